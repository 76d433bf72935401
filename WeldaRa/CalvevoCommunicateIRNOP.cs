namespace WeldaRa
{
    using System;
    using System.Threading;
    using System.IO.Ports;

    /// <summary>
    /// Class CalvevoCommunicateIRNOP: This class is a class related to IRNOP communication. Extends CalvevoCom.
    /// </summary>
    public class CalvevoCommunicateIRNOP : CalvevoCom
    {
        /// <summary>
        /// Time waiting to command by IRNOP [ms].
        /// </summary>
        public const int WAIT_BEFORE_READ_DATA_MSEC_WITH_IRNOP = 300;

        /// <summary>
        /// Logging output instance.
        /// </summary>
        public CalvevoLogger Logger;

        /// <summary>
        /// Time interval to send command (milliseconds).
        /// </summary>
        public Int32 CommandIntervalTime;

        /// <summary>
        /// Retry count limit.
        /// </summary>
        public Int32 CommandRetryLimit;

        /// <summary>
        /// Default time to waiting receiving data (milliseconds).
        /// </summary>
        public Int32 DefaultReceivedDataWaitingMsec;

        /// <summary>
        /// Indication whether retry is repeated when RSC error occurs.
        /// TRUE: Retry if an RSC error occurs.
        /// FALSE: Error not retry.
        /// </summary>
        public Boolean isRetryWhenRscFail;

        /// <summary>
        /// Command log output level.
        /// </summary>
        public Int32 comLogMode = CalvevoDefine.ComLogModeAll;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="inComportNo">Communication port name.</param>
        public CalvevoCommunicateIRNOP(string inComportNo) : base(inComportNo)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public CalvevoCommunicateIRNOP()
        {
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        ~CalvevoCommunicateIRNOP()
        {
        }

        /// <summary>
        /// Send command by IRNOP. (No retries even if RSC error occurs)
        /// </summary>
        /// <param name="_sendCommandID">Send command ID.</param>
        /// <param name="_sendArgument">Send argument.</param>
        /// <param name="_responseWaitingMsec">Response waiting time.</param>
        /// <returns>Communication results.</returns>
        public CalvevoDefine.CommunicationResult SendCommand(CalvevoDefine.EnumIRNOPCommand _sendCommandID, string _sendArgument, Int32 _responseWaitingMsec)
        {
            // Fresh result for each call; the retry wrappers replace it on every attempt, so
            // nothing carries over between attempts.
            CalvevoDefine.CommunicationResult result = new CalvevoDefine.CommunicationResult();
            string strResponse = "";

            // Frame header is a 6-digit hex command ID, then a 4-digit hex argument length, then
            // the argument text. For example, command 0x123 with the argument "AB" gives "000123"
            // + "0002" + "AB".
            string strCommandID = CalvevoCalc.ConvertIntegerToStringWithZeroAsHex(((Int32)_sendCommandID), 6);
            // The length counts characters of the argument string, not bytes, and is written as 4
            // hex digits. WUP uses only 2 digits here.
            string strArgumentLength = CalvevoCalc.ConvertIntegerToStringWithZeroAsHex(_sendArgument.Length, 4);

            // The checksum is not part of this string; WriteWithChecksum adds it when sending.
            string strSendWithoutChecksum = strCommandID + strArgumentLength + _sendArgument;

            // Logging is gated per bit of comLogMode, so a mode without the ComLogModeOther bit
            // still lets the colored traffic helpers decide for themselves.
            if ((this.comLogMode & CalvevoDefine.ComLogModeOther) == CalvevoDefine.ComLogModeOther)
            {
                // Create the command name of the Send packet, and output the Log.
                this.Logger.WriteWithDateTime(CalvevoUtility.createCommandTitle(_sendCommandID.ToString())
                                              + Environment.NewLine);
            }

            // Color the command in the send buffer.
            CalvevoUtility.WriteColorSendCommandIRNOP(CalvevoCalc.CalcCheckSum(strSendWithoutChecksum).ToUpper()
                                                 + strSendWithoutChecksum, this.Logger, this.comLogMode);

            // Send the command.
            WriteWithChecksum(strSendWithoutChecksum);

            // Receive the response from the receive buffer.
            strResponse = GetReceivedDataWaitingWithArgumentLength(WAIT_BEFORE_READ_DATA_MSEC_WITH_IRNOP,
                                                                   _responseWaitingMsec,
                                                                   10,
                                                                   4,
                                                                   14);

            // The raw reply, or the timeout sentinel text, is kept so callers can inspect exactly
            // what arrived.
            result.response = strResponse;

            // Wait for next command.
            Thread.Sleep(this.CommandIntervalTime);

            // Check for a response.
            if (strResponse != "Received Timeout Error!!")
            {
                // Colorize the response in the receive buffer.
                CalvevoUtility.WriteColorResponseCommandIRNOP(strResponse, this.Logger, this.comLogMode);

                // Check the response.
                CalvevoComUtil.CheckForSuccessfulCommunicationIRNOP(strResponse, strCommandID, ref result);

                // Extract content.
                result.responseArgument = CalvevoComUtil.GetArgumentByResponseIRNOP(strResponse);

                // Output the log result.
                string outString = CalvevoComUtil.GenerateStringFromResult(result);

                // The verdict string is built even when it will not be logged, because its inputs
                // are already filled into result.
                if ((this.comLogMode & CalvevoDefine.ComLogModeOther) == CalvevoDefine.ComLogModeOther)
                {
                    // Output log.
                    this.Logger.WriteWithDateTime("ResponseResult = " + outString + Environment.NewLine);
                }
            }
            else
            {
                // Output the log result.
                if ((this.comLogMode & CalvevoDefine.ComLogModeOther) == CalvevoDefine.ComLogModeOther)
                {
                    // Output log.
                    this.Logger.WriteWithDateTime("ResponseResult = Received Timeout Error!!"
                                             + Environment.NewLine);
                }

                // The checksum, ID, length and RSC fields keep their constructed values on
                // timeout; getTotalResult returns false on this flag before looking at them.
                result.isResponseTimeout = true;
            }

            // Specify the result of this command.
            result.totalResult = CalvevoComUtil.getTotalResult(result);

            // totalResult is true only when the timeout, checksum, command-ID, length and RSC
            // checks all pass.
            return result;
        }

        /// <summary>
        /// (Variant)Send command by IRNOP. (No retries even if RSC error occurs)
        /// </summary>
        /// <param name="_sendCommandID">Send command ID.</param>
        /// <param name="_sendArgument">Send argument.</param>
        /// <param name="_responseWaitingMsec">Response waiting time.</param>
        /// <returns>Communication results.</returns>
        public CalvevoDefine.CommunicationResult SendCommand(CalvevoDefine.EnumIRNOPCommand _sendCommandID, byte[] _sendArgument, Int32 _responseWaitingMsec)
        {
            // Byte-array form of SendCommand: the argument is sent as raw bytes, and only the
            // header takes part in the checksum passed to the writer.
            CalvevoDefine.CommunicationResult result = new CalvevoDefine.CommunicationResult();
            string strResponse = "";

            string strCommandID = CalvevoCalc.ConvertIntegerToStringWithZeroAsHex(((Int32)_sendCommandID), 6);
            // The length is the byte count, which equals the character count of the string built
            // below, because each byte maps to exactly one char.
            string strArgumentLength = CalvevoCalc.ConvertIntegerToStringWithZeroAsHex(_sendArgument.Length, 4);

            string _sendArgumentString = "";
            // Each byte becomes the char with the same code (0 to 255). This string is used only
            // for logging and for the full frame string, not as the bytes put on the wire.
            for (int i = 0; i < _sendArgument.Length; i++)
            {
                _sendArgumentString += (char)_sendArgument[i];
            }

            // Command ID plus length only. WriteWithChecksum receives this separately from the raw
            // argument bytes.
            string strSendChecksumTarget = strCommandID + strArgumentLength;

            // The logged frame below takes its checksum over this whole string, including the
            // argument characters.
            string strSendWithoutChecksum = strCommandID + strArgumentLength + _sendArgumentString;

            if ((this.comLogMode & CalvevoDefine.ComLogModeOther) == CalvevoDefine.ComLogModeOther)
            {
                // Create the command name of the Send packet, and output the Log.
                this.Logger.WriteWithDateTime(CalvevoUtility.createCommandTitle(_sendCommandID.ToString())
                                              + Environment.NewLine);
            }

            // Color the command in the send buffer.
            CalvevoUtility.WriteColorSendCommandIRNOP(CalvevoCalc.CalcCheckSum(strSendWithoutChecksum).ToUpper()
                                                 + strSendWithoutChecksum, this.Logger, this.comLogMode);

            // Send the command.
            WriteWithChecksum(strSendWithoutChecksum, strSendChecksumTarget, _sendArgument);

            // Receive the response from the receive buffer.
            strResponse = GetReceivedDataWaitingWithArgumentLength(WAIT_BEFORE_READ_DATA_MSEC_WITH_IRNOP,
                                                                   _responseWaitingMsec,
                                                                   10,
                                                                   4,
                                                                   14);

            // The rest of this method matches the string form: same reply framing (header 14, RSC
            // at 14, payload from 16) and the same checks.
            result.response = strResponse;

            // Wait for next command.
            Thread.Sleep(this.CommandIntervalTime);

            // Check for a response.
            if (strResponse != "Received Timeout Error!!")
            {
                // Colorize the response in the receive buffer.
                CalvevoUtility.WriteColorResponseCommandIRNOP(strResponse, this.Logger, this.comLogMode);

                // Check the response.
                CalvevoComUtil.CheckForSuccessfulCommunicationIRNOP(strResponse, strCommandID, ref result);

                // Extract content.
                result.responseArgument = CalvevoComUtil.GetArgumentByResponseIRNOP(strResponse);

                // Output the log result.
                string outString = CalvevoComUtil.GenerateStringFromResult(result);

                if ((this.comLogMode & CalvevoDefine.ComLogModeOther) == CalvevoDefine.ComLogModeOther)
                {
                    // Output log.
                    this.Logger.WriteWithDateTime("ResponseResult = " + outString + Environment.NewLine);
                }
            }
            else
            {
                // Output the log result.
                if ((this.comLogMode & CalvevoDefine.ComLogModeOther) == CalvevoDefine.ComLogModeOther)
                {
                    // Output log.
                    this.Logger.WriteWithDateTime("ResponseResult = Received Timeout Error!!"
                                             + Environment.NewLine);
                }

                // The per-field statuses stay untouched on timeout; the total verdict relies on
                // this flag.
                result.isResponseTimeout = true;
            }

            // Specify the result of this command.
            result.totalResult = CalvevoComUtil.getTotalResult(result);

            // Same completion rule as the string form.
            return result;
        }

        /// <summary>
        /// Send command by IRNOP. (Retry when RSC error)
        /// </summary>
        /// <param name="_sendCommandID">Send command ID.</param>
        /// <param name="_sendArgument">Send argument.</param>
        /// <param name="_responseWaitingMsec">Response waiting time.</param>
        /// <param name="iRetry">Number of retries.</param>
        /// <returns>Communication results.</returns>
        public CalvevoDefine.CommunicationResult SendCommandWithRetry(CalvevoDefine.EnumIRNOPCommand _sendCommandID, string _sendArgument, Int32 _responseWaitingMsec, Int32 iRetry)
        {
            // If iRetry is zero or negative, the loop never runs and this unsent, constructed
            // result is returned.
            CalvevoDefine.CommunicationResult result = new CalvevoDefine.CommunicationResult();

            // iRetry is the total number of attempts, not the number of extra attempts after the
            // first.
            for (int i = 0; i < iRetry; i++)
            {
                // Each attempt sends again and waits again, including CommandIntervalTime, so the
                // worst-case time grows with iRetry.
                result = SendCommand(_sendCommandID, _sendArgument, _responseWaitingMsec);

                // Stop on success. Also stop on a device checksum error (RSC 01) when
                // isRetryWhenRscFail is false. Every other failure is retried while attempts
                // remain.
                if (result.totalResult || ((this.isRetryWhenRscFail == false)
                                           && (result.RSC == CalvevoDefine.EnumResultStatusCode.RSC_SUM_ERROR)))
                {
                    // The result of the last attempt is what the caller sees, whether it passed or
                    // failed.
                    break;
                }

                // error retry
                ClearReceivedData();

                // Output log.
                if ((this.comLogMode & CalvevoDefine.ComLogModeOther) == CalvevoDefine.ComLogModeOther)
                {
                    // The count logged is 1-based; the last failed attempt is logged too, even
                    // though no further attempt follows.
                    this.Logger.WriteWithDateTime(_sendCommandID.ToString()
                                                  + " Error. Retry Count = " + (i + 1) + Environment.NewLine);
                }
            }

            // After all attempts fail, this holds the last failure, not the first one.
            return result;
        }

        /// <summary>
        /// (Variant)Send command by IRNOP. (Retry when RSC error)
        /// </summary>
        /// <param name="_sendCommandID">Send command ID.</param>
        /// <param name="_sendArgument">Send argument.</param>
        /// <param name="_responseWaitingMsec">Response waiting time.</param>
        /// <param name="iRetry">Number of retries.</param>
        /// <returns>Communication results.</returns>
        public CalvevoDefine.CommunicationResult SendCommandWithRetry(CalvevoDefine.EnumIRNOPCommand _sendCommandID, byte[] _sendArgument, Int32 _responseWaitingMsec, Int32 iRetry)
        {
            // Same loop as the string overload, but it retries with the raw byte argument.
            CalvevoDefine.CommunicationResult result = new CalvevoDefine.CommunicationResult();

            for (int i = 0; i < iRetry; i++)
            {
                // The byte array is reused unchanged on every attempt.
                result = SendCommand(_sendCommandID, _sendArgument, _responseWaitingMsec);

                if (result.totalResult || ((this.isRetryWhenRscFail == false)
                                           && (result.RSC == CalvevoDefine.EnumResultStatusCode.RSC_SUM_ERROR)))
                {
                    // The break rule matches the string overload: success, or RSC_SUM_ERROR while
                    // isRetryWhenRscFail is false.
                    break;
                }

                // error retry
                ClearReceivedData();

                // Output log.
                if ((this.comLogMode & CalvevoDefine.ComLogModeOther) == CalvevoDefine.ComLogModeOther)
                {
                    // The retry log line is emitted after ClearReceivedData, so stale bytes are
                    // already dropped before the next send.
                    this.Logger.WriteWithDateTime(_sendCommandID.ToString()
                                                  + " Error. Retry Count = " + (i + 1) + Environment.NewLine);
                }
            }

            // Returns the last attempt's result.
            return result;
        }

        /// <summary>
        /// Send command by IRNOP. (Retry when RSC error)
        /// </summary>
        /// <param name="_sendCommandID">Send command ID.</param>
        /// <param name="_sendArgument">Send argument.</param>
        /// <returns>Communication results.</returns>
        public CalvevoDefine.CommunicationResult SendCommandWithRetry(CalvevoDefine.EnumIRNOPCommand _sendCommandID, string _sendArgument)
        {
            // Uses the instance defaults. If CommandRetryLimit is still 0, no command is sent at
            // all.
            return SendCommandWithRetry(_sendCommandID, _sendArgument, this.DefaultReceivedDataWaitingMsec, this.CommandRetryLimit);
        }

        /// <summary>
        /// (Variant)Send command by IRNOP. (Retry when RSC error)
        /// </summary>
        /// <param name="_sendCommandID">Send command ID.</param>
        /// <param name="_sendArgument">Send argument.</param>
        /// <returns>Communication results.</returns>
        public CalvevoDefine.CommunicationResult SendCommandWithRetry(CalvevoDefine.EnumIRNOPCommand _sendCommandID, byte[] _sendArgument)
        {
            // Same defaults as the string overload; a CommandRetryLimit of 0 means no send.
            return SendCommandWithRetry(_sendCommandID, _sendArgument, this.DefaultReceivedDataWaitingMsec, this.CommandRetryLimit);
        }
    } // CalvevoCommunicateIRNOP
} // WeldaRa
