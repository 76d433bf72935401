/*
 * Builds outgoing line-control packets and sends them over the serial port shared through
 * CalvevoLineControlBase. sendDataCR_WA and sendDataBS_W fill in fixed defaults and pass
 * everything to sendDataDataFormat04, which wraps a TestTrace entry in a Packet.
 * sendDataDataFormat01 does the same with a TestStatus entry. Each send runs the same steps:
 * validate, setup, build the entry, build the packet, send, log, teardown. The shared reference
 * count therefore ends where it started whether the call succeeds or fails.
 */
using System;
using NclTester;

namespace WeldaRa
{
    public class CalvevoLineControl : CalvevoLineControlBase
    {
        #region const
        public const int CTR = 1;
        public const int SPR = 2;
        public const int FTR = 3;
        public const int SE = 4;
        public const int CR = 5;

        public const int Accept = 3;
        public const int FormatId = 4;
        public const int Line = 1;
        public const int Qc = 2;
        public const int Repair = 4;
        public const int Check = 5;
        public const int TestNg = 2;
        public const int TestOk = 1;
        public const int TestError = 3;

        public const string LOG_FILENAME = "SendLog.txt";
        /// <summary>
        /// Shared by both formats and every caller in the process, so ids from Format 01 and Format
        /// 04 form one sequence. It is copied into each entry and advanced only after a successful
        /// send, so a failed send leaves the next attempt with the same id.
        /// </summary>
        public static int sPacketId;
        #endregion

        public CalvevoLineControl()
        {
        }

        #region Data Format Send

        
        /// <summary>
        /// Sends a Format 04 trace with retry count 0, empty DUT sequence and configuration codes,
        /// and no extended entry. emsSerialNo must not be null, because its Length is read here to
        /// fill the size field.
        /// </summary>
        public static bool sendDataCR_WA(string comPortName, int baudrate, out string errormsg, string outputlogpath
        , int targetId, int testId, int testKindId, int testResult, string errorCode, string testerProgramVer, string testerSequenceCheckCode, string testerConfigurationCheckCode
        , string dutProgramVer, string jigNo, string nclSerialNo, string emsSerialNo)
        {
            bool result = sendDataDataFormat04(
               comPortName, baudrate, out errormsg, outputlogpath
                 , 0 // retryCount
                 , targetId
                 , testId
                 , testKindId
                 , testResult
                 , errorCode
                 , testerProgramVer
                 , testerSequenceCheckCode
                 , testerConfigurationCheckCode
                 , dutProgramVer
                 , ""   // dutSequenceCheckCode
                 , ""   // dutConfigurationCheckCode
                 , jigNo
                 , nclSerialNo
                 , emsSerialNo.Length
                 , emsSerialNo
                 , 0
                 , ""
                 ) ;

            return result;
        }
        
        public static bool sendDataBS_W(string comPortName, int baudrate, out string errormsg, string outputlogpath
        , int targetId, int testResult, string errorCode, string testerProgramVer, string testerSequenceCheckCode, string testerConfigurationCheckCode
        , string dutProgramVer, string jigNo, string nclSerialNo, string emsSerialNo)
        {
			// Unlike sendDataCR_WA, the test kind and test id are fixed here instead of taken from
			// the caller; the other defaults are the same.
			int testKindId = 1; //WRITE_PROGRAM
			int yogisTestId = 14; //Yogis
			bool result = sendDataDataFormat04(
				comPortName, baudrate, out errormsg, outputlogpath
				, 0 // retryCount
				, targetId
				, yogisTestId
				, testKindId
				, testResult
				, errorCode
                , testerProgramVer
				, testerSequenceCheckCode
				, testerConfigurationCheckCode
				, dutProgramVer
				, ""   // dutSequenceCheckCode
				, ""   // dutConfigurationCheckCode
				, jigNo
				, nclSerialNo
				, emsSerialNo.Length
				, emsSerialNo
				, 0
				, ""
			) ;

            return result;
        }

        /// <summary>
        /// Returns false with errormsg set on any failure, and true once the packet is sent. Each
        /// size argument is passed to TestTrace.SetEntry as given beside its string, with no check
        /// here.
        /// </summary>
        public static bool sendDataDataFormat04 (string comPortName, int baudrate, out string errormsg, string outputlogpath
         , int retryCount
         , int targetId
         , int testId
		 ,int testKindId
         , int testResult
         , string errorCode
         , string testerProgramVer
         , string testerSequenceCheckCode
         , string testerConfigurationCheckCode
         , string dutProgramVer
         , string dutSequenceCheckCode
         , string dutConfigurationCheckCode
         , string jigNo
         , string nclSerialNo
         , int emsSerialNoSize
         , string emsSerialNo
         , int extendedEntrySize
         , string extendedEntry
        )
        {
            errormsg = "";

            // Rejected before setup, so an empty name never raises the reference count and needs
            // no teardown.
            if (comPortName == null || comPortName == "")
            {
                errormsg = "ComPortName is empty.";
                return false;
            }

            // A failed setup leaves nothing to tear down.
            if (setup(comPortName, baudrate, outputlogpath) == false)
            {
                errormsg = " Cannot Open Serial Port.";
                return false;
            }

			Result result;

            TestTrace mainData = new TestTrace();

            // The current sPacketId is copied into the entry here, but the field itself advances
            // only at the end.
            result = mainData.SetEntry(
				sPacketId,
				retryCount,
				targetId,
				testId,
				testKindId,
				testResult,
				errorCode,
				testerProgramVer,
				testerSequenceCheckCode,
				testerConfigurationCheckCode,
				dutProgramVer,
				dutSequenceCheckCode,
				dutConfigurationCheckCode,
				jigNo,
				nclSerialNo,
				emsSerialNoSize,
				emsSerialNo,
				extendedEntrySize,
				extendedEntry);

            // Setup has succeeded by this point, so every failure path calls teardown before
            // returning. Without it this call's share of the reference count would keep the port
            // open after the last user finished.
            if (result.GetErrorType() != Error.OK)
            {
                errormsg = "Fail to Get Main Data " + result.GetErrorType() + " : " + result.GetMsg();
                teardown();
                return false;
            }

            Packet packet = new Packet();

            result = packet.SetEntry(mainData);
            if (result.GetErrorType() != Error.OK)
            {
                errormsg = "Fail to Get Send Packet. " + result.GetErrorType() + " : " + result.GetMsg();
                teardown();
                return false;
            }

            result = sSerialPort.Send(packet);
            // The packet is printed and logged before the send result is checked, so the log also
            // holds failed attempts. sLogFile is null when the setup that opened the port had no
            // log path.
            Console.WriteLine("Send : " + packet.ToString());

            if (sLogFile != null)
            {
                sLogFile.WriteLine(packet.ToString());
            }
            if (result.GetErrorType() != Error.OK)
            {
                errormsg = "Fail to Send Packet. " + result.GetErrorType() + " : " + result.GetMsg();
                teardown();
                return false;
            }

            Console.WriteLine("Send Test Normally Finished.");

            // Closes the port and log only if this call held the last reference.
            teardown();

            sPacketId++;
            // Keeps the id in 0 to 255. For example, a successful send at 255 makes it 256, which
            // fails this bound and resets it to 0.
            if (sPacketId > 0xFF)
            {
                sPacketId = 0;
            }
            return true;
        }

        //Format01----------------------------------------------
        public static bool sendDataDataFormat01(string comPortName, int baudrate, out string errormsg, string outputlogpath
        , int retryCount
        , int targetId
        , int testId
        , uint testSequenceId //uint32
		, int testStatusId
        , int errorCodeSize
        , string errorCode
        )
        {
            // Follows the same steps and failure handling as sendDataDataFormat04, but with a
            // TestStatus entry. testSequenceId is an unsigned 32-bit value, and errorCodeSize is
            // passed beside errorCode without a check here.
            errormsg = "";

            if (comPortName == null || comPortName == "")
            {
                errormsg = "ComPortName is empty.";
                return false;
            }

            if (setup(comPortName, baudrate, outputlogpath) == false)
            {
                errormsg = " Cannot Open Serial Port.";
                return false;
            }
			Result result;

			TestStatus mainData = new TestStatus();

            result = mainData.SetEntry(
			sPacketId,
			retryCount,
			targetId,
			testId,
			testSequenceId,//uint32
			testStatusId,
			errorCodeSize,
			errorCode
			);

            if (result.GetErrorType() != Error.OK)
            {
                errormsg = "Fail to Get Main Data " + result.GetErrorType() + " : " + result.GetMsg();
                teardown();
                return false;
            }

            Packet packet = new Packet();

            result = packet.SetEntry(mainData);
            if (result.GetErrorType() != Error.OK)
            {
                errormsg = "Fail to Get Send Packet. " + result.GetErrorType() + " : " + result.GetMsg();
                teardown();
                return false;
            }

            result = sSerialPort.Send(packet);
            Console.WriteLine("Send : " + packet.ToString());

            if (sLogFile != null)
            {
                sLogFile.WriteLine(packet.ToString());
            }
            if (result.GetErrorType() != Error.OK)
            {
                errormsg = "Fail to Send Packet. " + result.GetErrorType() + " : " + result.GetMsg();
                teardown();
                return false;
            }

            Console.WriteLine("Send Test Normally Finished.");

            teardown();

            sPacketId++;
            if (sPacketId > 0xFF)
            {
                sPacketId = 0;
            }
            return true;
        }
        #endregion
    }
}
