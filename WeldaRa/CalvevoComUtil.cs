namespace WeldaRa
{
    using System;

    /// <summary>
    /// Communication Util.
    /// </summary>
    public static class CalvevoComUtil
    {
        /// <summary>
        /// Checks the response data for normal data.
        /// </summary>
        /// <param name="_strResponseString">Response string.</param>
        /// <param name="_sendCommandID">Command ID to send.</param>
        /// <param name="result"> Result to store the results. </param>
        /// <returns> Communication result structure.</returns>
        public static CalvevoDefine.CommunicationResult CheckForSuccessfulCommunication(string _strResponseString, string _sendCommandID, ref CalvevoDefine.CommunicationResult result)
        {
            // The timeout sentinel short-circuits here, so none of the field statuses are
            // evaluated.
            if (_strResponseString == "Received Timeout Error!!")
            {
                result.isResponseTimeout = true;
                return result;
            }

            // WUP reply layout: 4-char checksum, 6-char command ID at 4, 2-char length at 10,
            // 2-char RSC at 12, payload from 14.
            CalvevoDefine.EnumResponseCheckSumStatus _ResCheck = CalvevoComUtil.Check_CheckSumStatus(_strResponseString, 4);
            result.ResponseCheckSumStatus = _ResCheck;

            CalvevoDefine.EnumResponseCommandIDStatus _ResCmdID = CalvevoComUtil.Check_ResponseCommandIDStatus(_strResponseString, _sendCommandID, 4, 6);
            result.ResponseCommandIDStatus = _ResCmdID;

            // The declared length is compared with everything from offset 12 to the end, which is
            // the RSC plus the payload.
            CalvevoDefine.EnumResponseCommandArgumentLengthStatus _ResArgLen = CalvevoComUtil.Check_ResponseCommandArgumentLengthStatus(_strResponseString, 10, 2, 12);
            result.ResponseCommandArgumentLengthStatus = _ResArgLen;

            // The RSC sits right after the 2-digit length field.
            CalvevoDefine.EnumResultStatusCode _rsc = CalvevoComUtil.Check_ResultStatusCode(_strResponseString, 12);
            result.RSC = _rsc;

            return result;
        }

        /// <summary>
        /// Check the response data for normal data.
        /// </summary>
        /// <param name="_strResponseString">Response string.</param>
        /// <param name="_sendCommandID">Command ID to sequence.</param>
        /// <param name="result">Result to store the results.</param>
        /// <returns> Communication result structure. </returns>
        public static CalvevoDefine.CommunicationResult CheckForSuccessfulCommunicationFR(string _strResponseString, string _sendCommandID, ref CalvevoDefine.CommunicationResult result)
        {
            // The timeout sentinel skips every field check.
            if (_strResponseString == "Received Timeout Error!!")
            {
                result.isResponseTimeout = true;
                return result;
            }

            // FR reply layout: 4-char checksum, 4-char command ID at 4, 2-char length at 8, 2-char
            // RSC at 10, payload from 12.
            CalvevoDefine.EnumResponseCheckSumStatus _ResCheck = CalvevoComUtil.Check_CheckSumStatus(_strResponseString, 4);
            result.ResponseCheckSumStatus = _ResCheck;

            // With a 4-digit ID, the offset the echo must carry is 0xA000, not 0xA00000.
            CalvevoDefine.EnumResponseCommandIDStatus _ResCmdID = CalvevoComUtil.Check_ResponseCommandIDStatus(_strResponseString, _sendCommandID, 4, 4);
            result.ResponseCommandIDStatus = _ResCmdID;

            CalvevoDefine.EnumResponseCommandArgumentLengthStatus _ResArgLen = CalvevoComUtil.Check_ResponseCommandArgumentLengthStatus(_strResponseString, 8, 2, 10);
            // The length counts the RSC and payload from offset 10.
            result.ResponseCommandArgumentLengthStatus = _ResArgLen;

            CalvevoDefine.EnumResultStatusCode _rsc = CalvevoComUtil.Check_ResultStatusCode(_strResponseString, 10);
            result.RSC = _rsc;

            return result;
        }

        /// <summary>
        /// Checks the response data for normal data.
        /// </summary>
        /// <param name="_strResponseString">Response string.</param>
        /// <param name="_sendCommandID">Command ID to send.</param>
        /// <param name="result"> Result to store the results. </param>
        /// <returns> Communication result structure.</returns>
        public static CalvevoDefine.CommunicationResult CheckForSuccessfulCommunicationIRNOP(string _strResponseString, string _sendCommandID, ref CalvevoDefine.CommunicationResult result)
        {
            // The timeout sentinel skips every field check.
            if (_strResponseString == "Received Timeout Error!!")
            {
                result.isResponseTimeout = true;
                return result;
            }

            // IRNOP reply layout: 4-char checksum, 6-char command ID at 4, 4-char length at 10,
            // 2-char RSC at 14, payload from 16.
            CalvevoDefine.EnumResponseCheckSumStatus _ResCheck = CalvevoComUtil.Check_CheckSumStatus(_strResponseString, 4);
            result.ResponseCheckSumStatus = _ResCheck;

            CalvevoDefine.EnumResponseCommandIDStatus _ResCmdID = CalvevoComUtil.Check_ResponseCommandIDStatus(_strResponseString, _sendCommandID, 4, 6);
            result.ResponseCommandIDStatus = _ResCmdID;

            // Unlike WUP, the length field here is 4 hex digits and covers the RSC plus payload
            // from offset 14.
            CalvevoDefine.EnumResponseCommandArgumentLengthStatus _ResArgLen = CalvevoComUtil.Check_ResponseCommandArgumentLengthStatus(_strResponseString, 10, 4, 14);
            result.ResponseCommandArgumentLengthStatus = _ResArgLen;

            // The RSC follows the 4-digit length field.
            CalvevoDefine.EnumResultStatusCode _rsc = CalvevoComUtil.Check_ResultStatusCode(_strResponseString, 14);
            result.RSC = _rsc;

            return result;
        }

        /// <summary>
        /// Generate a string from the CheckSum of the result.
        /// </summary>
        /// <param name="result">Result.</param>
        private static string GenerateStringFromResultCheckSum(CalvevoDefine.CommunicationResult result)
        {
            // Enum.GetName returns null for a value the enum does not define, so the brackets are
            // then empty.
            return "CheckSum [" + Enum.GetName(typeof(CalvevoDefine.EnumResponseCheckSumStatus), ((Int32)result.ResponseCheckSumStatus)) + "]";
        }

        /// <summary>
        /// Generate a string from the response command ID of the result.
        /// </summary>
        /// <param name="result">Result.</param>
        private static string GenerateStringFromResultResponseCommandID(CalvevoDefine.CommunicationResult result)
        {
            return "ResCmdID [" + Enum.GetName(typeof(CalvevoDefine.EnumResponseCommandIDStatus), ((Int32)result.ResponseCommandIDStatus)) + "]";
        }

        /// <summary>
        /// Generate a string from the argument of the result.
        /// </summary>
        /// <param name="result">Result.</param>
        private static string GenerateStringFromResultArgumentLength(CalvevoDefine.CommunicationResult result)
        {
            return "ArgLen [" + Enum.GetName(typeof(CalvevoDefine.EnumResponseCommandArgumentLengthStatus), ((Int32)result.ResponseCommandArgumentLengthStatus)) + "]";
        }

        /// <summary>
        /// Generate a string from the RSC of the result.
        /// </summary>
        /// <param name="result">Result.</param>
        private static string GenerateStringFromResultRSC(CalvevoDefine.CommunicationResult result)
        {
            return "RSC [" + Enum.GetName(typeof(CalvevoDefine.EnumResultStatusCode), ((Int32)result.RSC)) + "]";
        }

        /// <summary>
        /// Generate a string from the communication result.
        /// </summary>
        /// <param name="result">Result.</param>
        /// <returns> String. </returns>
        public static string GenerateStringFromResult(CalvevoDefine.CommunicationResult result)
        {
            // Fixed "| a | b | c | d |" layout; log readers may split on the bars.
            return "| " + GenerateStringFromResultCheckSum(result)
                + " | " + GenerateStringFromResultResponseCommandID(result)
                + " | " + GenerateStringFromResultArgumentLength(result)
                + " | " + GenerateStringFromResultRSC(result)
                + " |";
        }

        /// <summary>
        /// Check CheckSum section in response.
        /// </summary>
        /// <param name="targetStr">Response.</param>
        /// <param name="length_check_sum"> Checksum length. </param>
        /// <returns> Inspection results. </returns>
        public static CalvevoDefine.EnumResponseCheckSumStatus Check_CheckSumStatus(string targetStr, Int32 length_check_sum)
        {
            try
            {
                // A reply shorter than the checksum width throws and is reported as Failed, not as
                // CheckSumError.
                string CheckSumResponseString = targetStr.Substring(0, length_check_sum);

                // The checksum covers everything after the checksum field. The comparison is
                // case-sensitive against the uppercased value, so a lowercase checksum in the
                // reply counts as a mismatch.
                return CheckSumResponseString == CalvevoCalc.CalcCheckSum(targetStr.Substring(length_check_sum)).ToUpper() ? CalvevoDefine.EnumResponseCheckSumStatus.Success : CalvevoDefine.EnumResponseCheckSumStatus.CheckSumError;
            }
            catch
            {
                // Any exception from Substring or CalcCheckSum ends up here.
                return CalvevoDefine.EnumResponseCheckSumStatus.Failed;
            }
        }

        /// <summary>
        /// Check the command ID section in the response.
        /// </summary>
        /// <param name="strResponseCommnad">Response to check.</param>
        /// <param name="sendCommand">Send command ID.</param>
        /// <param name="length_check_sum">Number of digits to the command ID.</param>
        /// <param name="length_response_command">The number of digits in the command ID part.</param>
        /// <returns> Confirmation results in response.</returns>
        public static CalvevoDefine.EnumResponseCommandIDStatus Check_ResponseCommandIDStatus(string strResponseCommnad, string sendCommand, Int32 length_check_sum, Int32 length_response_command)
        {
            try
            {
                // A missing or short ID field throws and yields Failed.
                string responseCommand = strResponseCommnad.Substring(length_check_sum, length_response_command);

                // Response subtracted a number from the transmitted command ID
                Int32 responseSubtractedId = Int32.Parse(responseCommand, System.Globalization.NumberStyles.HexNumber);
                // The echo is the sent ID plus "A" followed by (length-1) zeros in hex. For length
                // 6 that is 0xA00000, so a sent 000123 must come back as A00123.
                string subNumber = "A" + string.Format("{0,0:X" + (length_response_command - 1) + "}", 0);
                // A reply ID below the offset goes negative and simply fails the comparison.
                responseSubtractedId -= Int32.Parse(subNumber, System.Globalization.NumberStyles.HexNumber);
                // sendCommand must be hex text. A non-hex ID throws and is reported as Failed, not
                // as a mismatch.
                Int32 sendId = Int32.Parse(sendCommand, System.Globalization.NumberStyles.HexNumber);

                return responseSubtractedId == sendId ? CalvevoDefine.EnumResponseCommandIDStatus.Success : CalvevoDefine.EnumResponseCommandIDStatus.ResCommandIDError;
            }
            catch
            {
                return CalvevoDefine.EnumResponseCommandIDStatus.Failed;
            }
        }

        /// <summary>
        /// Make the response command ID.
        /// Add a number to the command ID.
        /// </summary>
        /// <param name="sendCommand">Send command ID.</param>
        /// <param name="length_response_command"> The number of digits in the command ID area. </param>
        /// <returns> Response command ID. </returns>
        public static string createResponseCommandID(Int32 sendCommand, Int32 length_response_command)
        {
            try
            {
                // The same "A000..." offset as the check above, so a value built here passes
                // Check_ResponseCommandIDStatus with the same length.
                string subNumber = "A" + string.Format("{0,0:X" + (length_response_command - 1) + "}", 0);
                sendCommand += Int32.Parse(subNumber, System.Globalization.NumberStyles.HexNumber);
                // Formats to at least the given number of digits. For example, 0x123 with length 6
                // gives "A00123".
                return string.Format("{0,0:X" + length_response_command + "}", sendCommand);
            }
            catch
            {
                // Callers get null, not an exception, when the length is 0 or below, because the
                // format string or parse then fails.
                return null;
            }
        }

        /// <summary>
        /// Check argument length part of response.
        /// </summary>
        /// <param name="targetStr">Response to check.</param>
        /// <param name="length_to_argument_length_in_response_string">The number of digits to the argument length part.</param>
        /// <param name="length_response_command_argument_length">The number of digits in the argument length part.</param>
        /// <param name="length_to_rsc_in_response_string">Number of digits to RSC part.</param>
        /// <returns> Confirmation results in response.</returns>
        public static CalvevoDefine.EnumResponseCommandArgumentLengthStatus Check_ResponseCommandArgumentLengthStatus(string targetStr, Int32 length_to_argument_length_in_response_string, Int32 length_response_command_argument_length, Int32 length_to_rsc_in_response_string)
        {
            try
            {
                // The length field is parsed as hex, so "0003" means 3 characters.
                string responseArgumentLength = targetStr.Substring(length_to_argument_length_in_response_string, length_response_command_argument_length);

                Int32 responseLength = Int32.Parse(responseArgumentLength, System.Globalization.NumberStyles.HexNumber);
                // Counts from the RSC position to the end. A reply ending exactly at that position
                // gives an empty string, and only a declared length of 0 matches it.
                string sumString = targetStr.Substring(length_to_rsc_in_response_string, targetStr.Length - length_to_rsc_in_response_string);

                // The comparison is in characters of the received text, the same unit the sender
                // uses.
                return responseLength == sumString.Length ? CalvevoDefine.EnumResponseCommandArgumentLengthStatus.Success : CalvevoDefine.EnumResponseCommandArgumentLengthStatus.ResArgLen_Error;
            }
            catch
            {
                // A reply too short to hold the length field, or a non-hex length, lands here.
                return CalvevoDefine.EnumResponseCommandArgumentLengthStatus.Failed;
            }
        }

        /// <summary>
        /// Determine RSC value.
        /// </summary>
        /// <param name="targetStr"> Target to check. </param>
        /// <param name="length_to_rsc_in_response_string"> Position of RSC in the response. </param>
        /// <returns> Confirmation results in response. </returns>
        public static CalvevoDefine.EnumResultStatusCode Check_ResultStatusCode(string targetStr, Int32 length_to_rsc_in_response_string)
        {
            // The default is never returned as-is; every path below sets a status.
            Int32 res = 0;

            try
            {
                // Parsed as decimal, not hex, so "0A" fails and maps to RSC_OTHER_ERROR. A short
                // reply also lands in the catch.
                res = Int32.Parse(targetStr.Substring(length_to_rsc_in_response_string, 2));
            }
            catch
            {
                // Convert failed.
                return CalvevoDefine.EnumResultStatusCode.RSC_OTHER_ERROR;
            }

            // Only 00 to 03 have their own meanings; every other number falls through to
            // RSC_OTHER_ERROR.
            if (res == 0)
            {
                return CalvevoDefine.EnumResultStatusCode.RSC_SUCCESS;
            }

            if (res == 1)
            {
                // This is the value the retry loops test against isRetryWhenRscFail.
                return CalvevoDefine.EnumResultStatusCode.RSC_SUM_ERROR;
            }

            if (res == 2)
            {
                return CalvevoDefine.EnumResultStatusCode.RSC_COM_ERROR;
            }

            if (res == 3)
            {
                return CalvevoDefine.EnumResultStatusCode.RSC_SEND_FAIL;
            }

            return CalvevoDefine.EnumResultStatusCode.RSC_OTHER_ERROR;
        }

        /// <summary>
        /// Extract only the argument part from the response.
        /// </summary>
        /// <param name="targetStr">Response to be extracted.</param>
        /// <returns> Argument.</returns>
        public static string GetArgumentByResponse(string targetStr)
        {
            string returnStr = "";

            try
            {
                // Payload from offset 14 for WUP framing (after the 2-char RSC at 12). A shorter
                // reply gives the error text, not an empty string, so callers cannot tell the two
                // apart by emptiness.
                returnStr = targetStr.Substring(14, targetStr.Length - 14);
            }
            catch
            {
                return "ERROR: GetArgumentByResponse Substring";
            }

            return returnStr;
        }

        /// <summary>
        /// Extract only the argument part from the response.
        /// </summary>
        /// <param name="targetStr">Response to be extracted.</param>
        /// <returns> Argument.</returns>
        public static string GetArgumentByResponseFR(string targetStr)
        {
            string returnStr = "";

            try
            {
                // Payload from offset 12 for FR framing.
                returnStr = targetStr.Substring(12, targetStr.Length - 12);
            }
            catch
            {
                return "ERROR: GetArgumentByResponse Substring";
            }

            return returnStr;
        }

        /// <summary>
        /// Extract only the argument part from the response.
        /// </summary>
        /// <param name="targetStr">Response to be extracted.</param>
        /// <returns> Argument.</returns>
        public static string GetArgumentByResponseIRNOP(string targetStr)
        {
            string returnStr = "";

            try
            {
                // Payload from offset 16 for IRNOP framing. The call sites run this even after
                // failed checks, so the value may be this error text.
                returnStr = targetStr.Substring(16, targetStr.Length - 16);
            }
            catch
            {
                return "ERROR: GetArgumentByResponse Substring";
            }

            return returnStr;
        }

        /// <summary>
        /// Extract command data.
        /// </summary>
        /// <param name="targetStr">Response string to be extracted.</param>
        /// <returns> Argument.</returns>
        public static string GetArgumentByResponseForSendNorData(string targetStr)
        {
            string returnStr = "";

            try
            {
                // Drops the last 14 characters instead of a leading header. Input shorter than 14
                // characters gives an empty string.
                returnStr = targetStr.Substring(0, targetStr.Length - 14);
            }
            catch
            {
                return string.Empty;
            }

            return returnStr;
        }

        /// <summary>
        /// Judge the command result.
        /// </summary>
        /// <param name="result">Communication result.</param>
        public static Boolean getTotalResult(CalvevoDefine.CommunicationResult result)
        {
            // Timeout.
            if (result.isResponseTimeout == true)
            {
                // Timeout is tested first because the field statuses are not filled in on a
                // timeout.
                return false;
            }

            // CheckSum.
            if (result.ResponseCheckSumStatus != CalvevoDefine.EnumResponseCheckSumStatus.Success)
            {
                return false;
            }

            // CommandID.
            if (result.ResponseCommandIDStatus != CalvevoDefine.EnumResponseCommandIDStatus.Success)
            {
                return false;
            }

            // ArgumentLength.
            if (result.ResponseCommandArgumentLengthStatus != CalvevoDefine.EnumResponseCommandArgumentLengthStatus.Success)
            {
                return false;
            }

            // RSC.
            if (result.RSC != CalvevoDefine.EnumResultStatusCode.RSC_SUCCESS)
            {
                return false;
            }

            // Reached only when every check reports Success and the RSC is 00.
            return true;
        }

        #region IR_GET_STATUS Command Argument Analysis process

        /// <summary>
        /// IRNOP transmit buffer remainder.
        /// </summary>
        public enum IR_GET_STATUSSendingBusyState
        {
            /// <summary>
            /// Nodefine is left in place only when parsing never reached the field assignments.
            /// </summary>
            Nodefine = 0,
            DataRemaining = 1,
            DataNotRemained = 2
        }

        /// <summary>
        /// Whether IRNOP mode is possible.
        /// </summary>
        public enum IR_GET_STATUSIsEnableIRNOPMode
        {
            Nodefine = 0,
            Enable = 1,
            Disable = 2
        }

        /// <summary>
        /// Whether IRNOP session exists.
        /// </summary>
        public enum IR_GET_STATUSIsExistIRNOPSession
        {
            Nodefine = 0,
            Exist = 1,
            NotExist = 2
        }

        /// <summary>
        /// Analyze the IR_GET_STATUS command response.
        /// </summary>
        /// <param name="input">Command response string.</param>
        /// <param name="datalength">Received data length.</param>
        /// <param name="sendingBusyState">IRNOP transmit buffer remaining data status.</param>
        /// <param name="isEnableIRNOPMode">Link status display (availability of NFC / IRNOP mode).</param>
        /// <param name="isExistIRNOPSession">Session status display.</param>
        /// <returns>Outputting success / failure.</returns>
        public static Boolean getArgumentsIR_GET_STATUS(string input,
                                                        out Int32 datalength,
                                                        out IR_GET_STATUSSendingBusyState sendingBusyState,
                                                        out IR_GET_STATUSIsEnableIRNOPMode isEnableIRNOPMode,
                                                        out IR_GET_STATUSIsExistIRNOPSession isExistIRNOPSession)
        {
            // All out values are reset first, so a false return still leaves defined values.
            datalength = 0;
            sendingBusyState = IR_GET_STATUSSendingBusyState.Nodefine;
            isEnableIRNOPMode = IR_GET_STATUSIsEnableIRNOPMode.Nodefine;
            isExistIRNOPSession = IR_GET_STATUSIsExistIRNOPSession.Nodefine;

            // Format determination.
            Boolean result = true;

            // Divider "#" exists.
            if ((result == true) && (input.IndexOf("#") < 0))
            {
                // A null input throws a NullReferenceException on IndexOf instead of returning
                // false.
                result = false;
            }

            // Exactly four fields means exactly three '#' characters, for example "1A#1#0#1" gives
            // a data length of 0x1A = 26.
            string[] strings = null;
            if (result == true)
            {
                // Split and store by separator "#".
                strings = input.Split("#".ToCharArray());
            }

            // The number of detected segments is 4.
            if ((result == true) && (strings.Length != 4))
            {
                // An extra or trailing '#' makes five fields and rejects the whole reply.
                result = false;
            }

            // TryParse leaves a failed field at 0, and the fields are still assigned below.
            int[] ints = new int[4];
            if (result == true)
            {
                // Make all strings into numbers.
                if (Int32.TryParse(strings[0], System.Globalization.NumberStyles.HexNumber, null, out ints[0]) == false)
                {
                    // The later fields are still parsed and assigned; a false return can come with
                    // partly filled outputs.
                    result = false;
                }

                if (Int32.TryParse(strings[1], System.Globalization.NumberStyles.HexNumber, null, out ints[1]) == false)
                {
                    result = false;
                }

                if (Int32.TryParse(strings[2], System.Globalization.NumberStyles.HexNumber, null, out ints[2]) == false)
                {
                    result = false;
                }

                if (Int32.TryParse(strings[3], System.Globalization.NumberStyles.HexNumber, null, out ints[3]) == false)
                {
                    // Fields are hex, so "10" in the first field means 16.
                    result = false;
                }

                // First argument "Received data length"
                datalength = ints[0];

                // Second argument "Whether there is send data"
                sendingBusyState =
                    (ints[1] == 1)
                        ? IR_GET_STATUSSendingBusyState.DataRemaining
                        : IR_GET_STATUSSendingBusyState.DataNotRemained;

                // Third argument "Link status display (availability of NFC / IRNOP mode)"
                isEnableIRNOPMode =
                    (ints[2] == 1)
                        ? IR_GET_STATUSIsEnableIRNOPMode.Enable
                        : IR_GET_STATUSIsEnableIRNOPMode.Disable;

                // Fourth argument "Session status display"
                isExistIRNOPSession =
                    (ints[3] == 1)
                        ? IR_GET_STATUSIsExistIRNOPSession.Exist
                        : IR_GET_STATUSIsExistIRNOPSession.NotExist;
            }

            // True only if the separator, the field count and all four hex parses succeeded.
            return result;
        }
        #endregion
    } // CalvevoComUtil
} // WeldaRa
