/*
 * Data shapes for FR commands sent through the F2USB board and for their results, plus thin
 * wrappers that forward FR response checks to CalvevoComUtil. An F2USBCommand is built either
 * around an FR command ID with its argument text, or around a mode, a register and a read length.
 * The result type extends the common result with the kind of callback the board reported.
 */
using System;

namespace WeldaRa
{
    /// <summary>
    /// F2USBボード越しのFR通信の型。ボード操作のメンバはstubs/F2USBにある。
    /// </summary>
    public partial class CalvevoFR
    {
        /// <summary>
        /// F2USBからのコールバック種別
        /// </summary>
        public enum F2USB_RECEIVED_TYPE
        {
            /// <summary>
            /// Non is 0, the value receivedType holds until something sets it.
            /// </summary>
            Non,
            WriteComplete,
            ReceivedDataHeader,
            OtherResponse,
            TimeOutError,
            ReceivedLengthError,
            TIMEOUT = TimeOutError,
            UNMATCH = ReceivedLengthError,
            EEPROM_INVALID = OtherResponse,
        }

        /// <summary>
        /// エラーコードの要因区分
        /// </summary>
        public enum SequenceStatus
        {
            NONE = 0,
            DATA_IS_NOT_NULL = 9,
        }

        /// <summary>
        /// F2USBに送るコマンド(FRコマンド、またはレジスタの読み書き)
        /// </summary>
        public class F2USBCommand
        {
            public CalvevoDefine.EnumFRCommand sendFRCommand;
            public string sendArgument = "";
            public CalvevoDefine.F2USBCommandMode commandMode;
            public CalvevoDefine.EnumSPIAccessControlRegister register;
            public int readLength;

            /// <summary>
            /// Leaves commandMode at F2USB_READ, register at 0 (which has no named member) and
            /// readLength at 0.
            /// </summary>
            public F2USBCommand(CalvevoDefine.EnumFRCommand command, string argument)
            {
                sendFRCommand = command;
                sendArgument = argument;
            }

            /// <summary>
            /// Leaves sendFRCommand at 0, a value with no EnumFRCommand member.
            /// </summary>
            public F2USBCommand(CalvevoDefine.F2USBCommandMode mode, CalvevoDefine.EnumSPIAccessControlRegister register, int readLength, string argument)
            {
                commandMode = mode;
                this.register = register;
                this.readLength = readLength;
                sendArgument = argument;
            }
        }

        /// <summary>
        /// F2USB通信の結果
        /// </summary>
        public class CommunicationResultF2USB : CalvevoDefine.CommunicationResult
        {
            public F2USB_RECEIVED_TYPE receivedType;
        }
    }

    /// <summary>
    /// FR応答の判定(チェックサム4桁、コマンドID4桁、長さ2桁、RSC2桁、引数)
    /// </summary>
    public static class CalvevoFRUtil
    {
        public static void CheckForSuccessfulCommunication(string response, string sendCommandID, ref CalvevoFR.CommunicationResultF2USB result)
        {
            // A ref argument must match the parameter type exactly, so the result goes through a
            // base-typed local. Changes made to the object reach the caller's result, but if the
            // callee assigns r a new object, result still refers to the old one.
            CalvevoDefine.CommunicationResult r = result;
            CalvevoComUtil.CheckForSuccessfulCommunicationFR(response, sendCommandID, ref r);
        }

        public static string GetArgumentByResponse(string response)
        {
            return CalvevoComUtil.GetArgumentByResponseFR(response);
        }

        public static string GenerateStringFromResult(CalvevoDefine.CommunicationResult result)
        {
            return CalvevoComUtil.GenerateStringFromResult(result);
        }

        public static bool getTotalResult(CalvevoDefine.CommunicationResult result)
        {
            return CalvevoComUtil.getTotalResult(result);
        }

        public static CalvevoDefine.EnumResponseCommandArgumentLengthStatus Check_ResponseCommandArgumentLengthStatus(string response)
        {
            // The numbers match the layout in the class summary: the 2-character length field
            // starts at 8 (4 checksum plus 4 command ID) and is followed at 10 by the RSC.
            return CalvevoComUtil.Check_ResponseCommandArgumentLengthStatus(response, 8, 2, 10);
        }
    }
}
