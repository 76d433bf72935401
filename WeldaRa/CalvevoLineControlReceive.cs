/*
 * Waits on the shared serial port for an incoming status packet that matches the chosen wait mode.
 * It answers packets with replies and reports each outcome through a callback supplied by the
 * caller. The wait method calls setup, loops on Recv until a match clears processing, then calls
 * teardown. stopHandlingForRecevingStartInspectionCue clears the same flag from outside. reply
 * sends on the port the loop already holds, and the two constructor flags can suppress replies
 * with status 1 or status 2.
 */
using System;
using NclTester;

namespace WeldaRa
{
    public class CalvevoLineControlReceive : CalvevoLineControlBase
    {
        #region Callback
        /// <summary>
        /// Invoked with (true, null) once a match ends the wait. It is invoked with false and a
        /// message for every other outcome, so one wait can call it many times.
        /// </summary>
        public delegate void ReceivedMessageFromHandlingForRecevingStartInspectionCue(bool hasReceivedStartInspectionCue, string errormsg);
        #endregion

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
        public const int TestNg = 2;
        public const int TestOk = 1;

        public const string LOG_FILENAME = "SendLog.txt";

        public static int packetId;
        #endregion
        private bool processing;
        /// <summary>
        /// The constructor always overwrites these initializers with the caller's flags.
        /// </summary>
        private readonly bool isExecuteReplyOk = true;
        private readonly bool isExecuteReplyRetry = true;

        /// <summary>
        /// 受信するデータ
        /// </summary>
        public enum WaitMode
        {
            //StartInspectionCue
            StartInspection = 0,

            //CloseShieldBoxDialog
            CloseShieldBoxDialog = 1,

            /// <summary>
            /// The aliases share the two underlying values, so Main and Inspecion compare equal to
            /// StartInspection, and the other two compare equal to CloseShieldBoxDialog.
            /// </summary>
            Main = StartInspection, Inspecion = StartInspection,
            InspectionPreparing = CloseShieldBoxDialog, CloseShieldBox = CloseShieldBoxDialog,
        }

        public WaitMode currentWaitMode = WaitMode.StartInspection;

        public CalvevoLineControlReceive(bool flgIsExecuteReplyOk, bool flgIsExecuteReplyRetry)
        {
            this.isExecuteReplyOk = flgIsExecuteReplyOk;
            this.isExecuteReplyRetry = flgIsExecuteReplyRetry;
        }

        /// <summary>
        /// HWがPCに通知したパケットを検出した場合、制御を返す
        /// コールバック関数はデリゲートを利用すること
        /// </summary>
        public void startHandlingForRecevingStartInspectionCue(
            string comPortName, int baudrate, string outputlogpath,
            ReceivedMessageFromHandlingForRecevingStartInspectionCue Callback,
            WaitMode waitMode)
        {
            Console.WriteLine("---------------------------- startHandlingForRecevingStartInspectionCue start----------------------------");

            if (comPortName == null || comPortName == "")
            {
                Callback(false, "ComPortName is empty.");
                return;
            }

            // An empty name or a failed setup returns after one callback, with the reference count
            // unchanged, so no teardown follows.
            if (setup(comPortName, baudrate, outputlogpath) == false)
            {
                Callback(false, " Cannot Open Serial Port.");
                return;
            }

            // Only recorded here; the matching below reads the waitMode argument.
            this.currentWaitMode = waitMode;
            int errorCount = 0;

            // processing is the loop's only exit condition. A match or
            // stopHandlingForRecevingStartInspectionCue clears it, and the loop sees the change
            // only at the top of its next pass.
            processing = true;
            int count = 0;

            while (processing)
            {
                Console.WriteLine("********************************** count = " + count);
                count++;

                Packet inPacket = new Packet();
                Console.WriteLine("prev sSerialPort.Recv");
                Result result = sSerialPort.Recv(ref inPacket, -1);

                Console.WriteLine("after sSerialPort.Recv");
                Error errorType = result.GetErrorType();
                string replyErrorMessage;

                // The branches are tested in order, and the next one relies on the order of the
                // Error enum: every value at or after INVALID_CHECKSUM takes it, so such a value
                // never reaches the header and packet-size branch. A branch that does not continue
                // still lets the loop go on to the next Recv.
                if (errorType == Error.INVALID_COM_PORT)
                {
                    Callback(false, "Invalid Serial Port." + result.GetErrorType() + " : " + result.GetMsg());
                }
                else if (errorType >= Error.INVALID_CHECKSUM || errorType == Error.INVALID_PACKET)
                {
                    Console.WriteLine("Retry Recieve...");
                    if (sLogFile != null)
                    {
                        sLogFile.WriteLine("Retry Recieve...");
                        sLogFile.WriteLine("Error Type : " + errorType);
                        sLogFile.WriteLine(result.GetMsg());
                    }
                    // If the bad packet is discarded, it is only counted and the loop reads again
                    // without calling the callback.
                    if (sSerialPort.DiscardCurrentPacket(500) == true)
                    {
                        errorCount++;
                        continue;
                    }
                    Callback(false, "Cannot Retry Recieve." + result.GetErrorType() + " : " + result.GetMsg());
                }
                else if (errorType == Error.INVALID_HEADER || errorType == Error.INVALID_PACKET_SIZE)
                {
                    // invalid header or invalid packet size
                    replyErrorMessage = "";
                    // A packet that cannot be read yields no packet id or retry count, so -2 is
                    // sent for both, with status 2.
                    this.reply(out replyErrorMessage, -2, -2, 2);

                    Callback(false, "Fail to Recv Packet." + result.GetErrorType()
                        + " : " + result.GetMsg());
                }
                else if (errorType != Error.OK)
                {
                    replyErrorMessage = "";
                    this.reply(out replyErrorMessage, -2, -2, 2);

                    Callback(false,
                        "Unexpected Case." + result.GetErrorType() + " : " + result.GetMsg());
                }
                else
                {
                    // errorCount is never reset inside the loop, so it covers every packet
                    // discarded since this wait began.
                    Console.WriteLine("Recv : " + inPacket.ToString() + "ErrorCount : " + errorCount);
                    if (sLogFile != null)
                    {
                        sLogFile.WriteLine(inPacket.ToString() + "ErrorCount : " + errorCount);
                    }

                    if (inPacket.formatId == 1)
                    {
                        TestStatus testStatus = (TestStatus)inPacket.mainData;

                        int packetId = testStatus.packetId;
                        int retryCount = testStatus.retryCount;
                        int targetId = testStatus.targetId;
                        int testId = testStatus.testId;
                        uint testSequenceId = testStatus.testSequenceId;
                        int testStatusId = testStatus.testStatusId;
                        int errorCodeSize = testStatus.errorCodeSize;

                        bool isMatched = false;

                        // StartInspection matches on the sequence id alone. CloseShieldBoxDialog
                        // needs the test id, sequence id and status id to match together. For
                        // example, testId 18 with sequence 0x10000001 but status 0 is not a match
                        // and gets status 2.
                        if (waitMode == WaitMode.StartInspection)
                        {
                            if (testSequenceId == 0xFFFFFFF0u)
                            {
                                isMatched = true;
                            }
                        }
                        else if (waitMode == WaitMode.CloseShieldBoxDialog)
                        {
                            if (testId == 18 && testSequenceId == 0x10000001u && testStatusId == 1)
                            {
                                // 遮光箱の扉が閉じた場合（CloseShieldBoxのフラグが1になった場合）
                                isMatched = true;
                            }
                        }

                        replyErrorMessage = "";

                        // A match replies with status 1, echoing the packet's id and retry count,
                        // reports success and ends the loop. A miss replies with status 2 and
                        // keeps waiting.
                        if (isMatched == true)
                        {
                            this.reply(out replyErrorMessage, packetId, retryCount, 1);
                            Callback(true, null);
                            processing = false;
                        }
                        else
                        {
                            this.reply(out replyErrorMessage, packetId, retryCount, 2);   // まだ、遮光箱の扉が閉じていない場合
                            Callback(false, "retry");
                        }
                    }
                    else if (inPacket.formatId == 4)
                    {
                        TestTrace testTrace = (TestTrace)inPacket.mainData;
                    }
                    else
                    {
                        // Any other format gets the same -2 reply as a packet that could not be
                        // read.
                        replyErrorMessage = "";
                        this.reply(out replyErrorMessage, -2, -2, 2);

                        Callback(false, "Unknown FormatId.");
                    }
                }
            }
            // Reached only after processing is cleared; the teardown below balances the setup made
            // at the start.
            Console.WriteLine("Recieve Test Done.");

            teardown();
            Console.WriteLine("---------------------------- startHandlingForRecevingStartInspectionCue end ----------------------------");
        }

        /// <summary>
        /// startHandlingForRecevingStartInspectionCueを停止させる
        /// </summary>
        public void stopHandlingForRecevingStartInspectionCue()
        {
            // The loop exits at its next check of processing and then runs its own teardown.
            if (sSerialPort != null)
            {
                sSerialPort.Close();
            }
            processing = false;
        }


        /// <summary>
        /// パケットに対し、応答する
        /// </summary>
        public bool reply(out string errormsg, int argTargetPacketId, int argTargetRetryCount, int argReplyStatus)
        {
            // When the flag for status 1 or 2 is off, this returns false without sending. Any
            // other status is always sent.
            errormsg = "";

            if (argReplyStatus == 1 && this.isExecuteReplyOk == false)
            {
                Console.WriteLine("[NOTICE] isExecuteReplyOk is false.");
                return false;
            }

            if (argReplyStatus == 2 && this.isExecuteReplyRetry == false)
            {
                Console.WriteLine("[NOTICE] isExecuteReplyOk is false.");
                return false;
            }

            Reply mainData = new Reply();

            Result result = mainData.SetEntry(argTargetPacketId, argTargetRetryCount, argReplyStatus);
            if (result.GetErrorType() != Error.OK)
            {
                errormsg = "Fail to Get Main Data " + result.GetErrorType() + " : " + result.GetMsg();
                return false;
            }

            Packet packet = new Packet();

            result = packet.SetEntry(mainData);
            if (result.GetErrorType() != Error.OK)
            {
                errormsg = "Fail to Get Send Packet. " + result.GetErrorType() + " : " + result.GetMsg();
                return false;
            }

            // Relies on the port opened by the caller's setup, since reply calls neither setup nor
            // teardown. Unlike the send methods, it does not write to the log file.
            result = sSerialPort.Send(packet);
            Console.WriteLine("Send : " + packet.ToString());
            if (result.GetErrorType() != Error.OK)
            {
                errormsg = "Fail to Send Packet. " + result.GetErrorType() + " : " + result.GetMsg();
                return false;
            }
            return true;
        }
    }
}
