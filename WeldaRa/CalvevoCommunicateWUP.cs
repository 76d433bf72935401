namespace WeldaRa
{
    using System;
    using System.Threading;

    /// <summary>
    /// Class CalvevoCommunicateWUP: Class related to WUP communication. Extends CalvevoCom.
    /// </summary>
    public class CalvevoCommunicateWUP : CalvevoCom
    {
        /// <summary>
        /// WUP's time to wait before reading.
        /// </summary>
        private const Int32 WAIT_BEFORE_READ_DATA_MSEC_WITH_WUP = 500;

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
        public CalvevoCommunicateWUP(string inComportNo) : base(inComportNo)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public CalvevoCommunicateWUP()
        {
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        ~CalvevoCommunicateWUP()
        {
        }

        /// <summary>
        /// Send command by WUP. (No retries even if RSC error occurs)
        /// </summary>
        /// <param name="_sendCommandID">Send command ID.</param>
        /// <param name="_sendArgument">Send argument.</param>
        /// <param name="_responseWaitingMsec">Time to wait for response from WUP.</param>
        /// <returns>Communication results.</returns>
        public CalvevoDefine.CommunicationResult SendCommand(CalvevoDefine.EnumWUPCommand _sendCommandID, string _sendArgument, Int32 _responseWaitingMsec)
        {
            // A fresh result for each call; the retry wrapper replaces it every attempt.
            CalvevoDefine.CommunicationResult result = new CalvevoDefine.CommunicationResult();
            string strResponse = "";

            // The WUP header is a 6-digit hex command ID followed by a 2-digit hex length. The
            // 2-digit field cannot express more than 0xFF characters.
            string strCommandID = CalvevoCalc.ConvertIntegerToStringWithZeroAsHex(((Int32)_sendCommandID), 6);
            string strArgumentLength = CalvevoCalc.ConvertIntegerToStringWithZeroAsHex(_sendArgument.Length, 2);

            // The checksum is added by WriteSendAsciiStringWithChecksum, not here.
            string strSendWithoutChecksum = strCommandID + strArgumentLength + _sendArgument;

            if ((this.comLogMode & CalvevoDefine.ComLogModeOther) == CalvevoDefine.ComLogModeOther)
            {
                // Create the command name of the Send packet, and output the Log.
                this.Logger.WriteWithDateTime(CalvevoUtility.createCommandTitle(_sendCommandID.ToString())
                                              + Environment.NewLine);
            }

            // Color the command in the send buffer.
            CalvevoUtility.WriteColorSendCommand(CalvevoCalc.CalcCheckSum(strSendWithoutChecksum).ToUpper()
                                                 + strSendWithoutChecksum, this.Logger, this.comLogMode);

            // Send the command.
            WriteSendAsciiStringWithChecksum(strSendWithoutChecksum);

            // Receive the response from the receive buffer.
            strResponse = GetReceivedDataWaiting(WAIT_BEFORE_READ_DATA_MSEC_WITH_WUP, _responseWaitingMsec);

            // The raw reply or the timeout sentinel is kept for callers.
            result.response = strResponse;

            // Wait for next command.
            Thread.Sleep(this.CommandIntervalTime);

            // Check for a response.
            if (strResponse != "Received Timeout Error!!")
            {
                // Colorize the response in the receive buffer.
                CalvevoUtility.WriteColorResponseCommand(strResponse, this.Logger, this.comLogMode);

                // Check the response.
                result = CalvevoComUtil.CheckForSuccessfulCommunication(strResponse, strCommandID, ref result);

                // Extract content.
                result.responseArgument = CalvevoComUtil.GetArgumentByResponse(strResponse);

                // Output the log result.
                string outString = CalvevoComUtil.GenerateStringFromResult(result);

                // The verdict string is built before the log-mode test, at the same cost either
                // way.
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

                // The field statuses stay at their constructed values; getTotalResult tests this
                // flag first.
                result.isResponseTimeout = true;
            }

            // Specify the result of this command.
            result.totalResult = CalvevoComUtil.getTotalResult(result);

            // totalResult is the single pass/fail flag the retry loop reads.
            return result;
        }

        /// <summary>
        /// Send command by WUP. (Retry when RSC error)
        /// </summary>
        /// <param name="_sendCommandID">Send command ID.</param>
        /// <param name="_sendArgument">Send argument.</param>
        /// <param name="_responseWaitingMsec">Time to wait for response from WUP.</param>
        /// <param name="iRetry">Number of retries.</param>
        /// <returns>Communication results.</returns>
        public CalvevoDefine.CommunicationResult SendCommandWithRetry(CalvevoDefine.EnumWUPCommand _sendCommandID, string _sendArgument, Int32 _responseWaitingMsec, Int32 iRetry)
        {
            // A non-positive iRetry skips the loop and returns this unsent result.
            CalvevoDefine.CommunicationResult result = new CalvevoDefine.CommunicationResult();

            // iRetry counts total attempts, the first one included.
            for (int i = 0; i < iRetry; i++)
            {
                result = SendCommand(_sendCommandID, _sendArgument, _responseWaitingMsec);

                // Stop on success, or on a device checksum error (RSC 01) when isRetryWhenRscFail
                // is false. Timeouts and other failures always retry while attempts remain.
                if (result.totalResult
                    || ((this.isRetryWhenRscFail == false)
                        && (result.RSC == CalvevoDefine.EnumResultStatusCode.RSC_SUM_ERROR)))
                {
                    // The last attempt's result is returned as is.
                    break;
                }

                // error retry
                ClearReceivedData();

                // Output log.
                if ((this.comLogMode & CalvevoDefine.ComLogModeOther) == CalvevoDefine.ComLogModeOther)
                {
                    // 1-based attempt number; it is logged after the last failure too.
                    this.Logger.WriteWithDateTime(_sendCommandID.ToString()
                                              + " Error. Retry Count = " + (i + 1) + Environment.NewLine);
                }
            }

            return result;
        }

        /// <summary>
        /// Send command by WUP. (Retry when RSC error)
        /// </summary>
        /// <param name="_sendCommandID">Send command ID.</param>
        /// <param name="_sendArgument">Send argument.</param>
        /// <returns>Communication results.</returns>
        public CalvevoDefine.CommunicationResult SendCommandWithRetry(CalvevoDefine.EnumWUPCommand _sendCommandID, string _sendArgument)
        {
            // Uses the instance defaults; a CommandRetryLimit of 0 sends nothing.
            return SendCommandWithRetry(_sendCommandID, _sendArgument, this.DefaultReceivedDataWaitingMsec, this.CommandRetryLimit);
        }
    } // CalvevoCommunicateWUP
} // WeldaRa
