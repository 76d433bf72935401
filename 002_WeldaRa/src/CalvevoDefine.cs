using System;
using System.Collections.Generic;

namespace WeldaRa
{
    /// <summary>
    /// 検査装置の共通定義
    /// </summary>
    public static class CalvevoDefine
    {
        // 通信ログの出力モード(ビットフラグ)
        public const int ComLogModeArg = 0x01;
        public const int ComLogModeOther = 0x02;
        public const int ComLogModeSEND_NOR_DATA = 0x04;
        public const int ComLogModeRECEIVE_NOR_DATA = 0x08;
        public const int ComLogModeAll = ComLogModeArg | ComLogModeOther | ComLogModeSEND_NOR_DATA | ComLogModeRECEIVE_NOR_DATA;

        /// <summary>
        /// 地域コードと地域名
        /// </summary>
        public static readonly Dictionary<int, string> REGION_HASH = new Dictionary<int, string>();

        /// <summary>
        /// 総合試験結果
        /// </summary>
        public enum TestResult
        {
            RES_NO_DEFINE,
            RES_OK,
            RES_NG,
            RES_ERROR,
            RES_STOP,
            Testing,
            CHECKOK,
            CHECKNG,
        }

        /// <summary>
        /// 応答のRSC。01は機器がコマンドを受けてNGと答えたもの(リトライしない)
        /// </summary>
        public enum EnumResultStatusCode
        {
            RSC_SUCCESS = 0,
            RSC_SUM_ERROR = 1,
            RSC_COM_ERROR = 2,
            RSC_SEND_FAIL = 3,
            RSC_OTHER_ERROR = 99,
            RSC_ERR1 = RSC_SUM_ERROR, RSC_ERR2 = RSC_COM_ERROR, RSC_ERR3 = RSC_SEND_FAIL,
            NG = RSC_SUM_ERROR, Success = RSC_SUM_ERROR,
        }

        public enum EnumResponseCheckSumStatus
        {
            NotChecked = 0,
            Success,
            CheckSumError,
            Failed,
            SHORT_RESPONSE,
            OK = Success,
        }

        public enum EnumResponseCommandIDStatus
        {
            NotChecked = 0,
            Success,
            ResCommandIDError,
            Failed,
            BAD_COMMAND_ID = ResCommandIDError,
            OK = Success,
        }

        public enum EnumResponseCommandArgumentLengthStatus
        {
            NotChecked = 0,
            Success,
            ResArgLen_Error,
            Failed,
            InComplete,
            SIZE_OVER_FLOW,
            BAD_RESPONSE = ResArgLen_Error,
            OK = Success,
        }

        /// <summary>
        /// 通信結果
        /// </summary>
        public class CommunicationResult
        {
            public bool isResponseTimeout;
            public EnumResponseCheckSumStatus ResponseCheckSumStatus;
            public EnumResponseCommandIDStatus ResponseCommandIDStatus;
            public EnumResponseCommandArgumentLengthStatus ResponseCommandArgumentLengthStatus;
            public EnumResultStatusCode RSC;
            public string response = "";
            public string responseArgument = "";
            public bool totalResult;
        }

        public class CommunicationResultDataTransfer : CommunicationResult
        {
            public bool isDifferentReceiveDataRequestedData;
            public bool isFailedTextHexToBinary;
        }

        public struct SummaryCsvContentsStruct
        {
            public string name;
            public string value;
        }

        public struct SummaryCsvStruct
        {
            public string[] ColumnNames;
            public Dictionary<string, string> Header;
            public SummaryCsvContentsStruct[] Error;
        }

        public enum F2USBCommandMode
        {
            F2USB_READ,
            F2USB_WRITE,
            F2USB_DOWNLOAD,
            F2USB_UPLOAD,
            WRITE = F2USB_WRITE,
            Write = F2USB_WRITE,
        }

        /// <summary>
        /// SPIアクセス制御レジスタ(01,00,01の書き込みで対象をリセットする)
        /// </summary>
        public enum EnumSPIAccessControlRegister
        {
            ONE_TIME_RESET = 0x000004,
            REG_AUDIO_CONTROL = ONE_TIME_RESET,
            cmdMode_SDRAM_ACCESS = ONE_TIME_RESET,
        }

        public enum EnumFRCommand
        {
        }

        public enum EnumDRCCommand
        {
            SET_TEST_MODE = 0x000101,
            SET_INK_RIBBON_BACK = 0x000102,
            SET_LOG_INFO = 0x000103,
            SET_LOG_MASSEGE = 0x000104,
        }

        public enum EnumWUPCommand
        {
        }

        public enum EnumIRNOPCommand
        {
        }

        public enum ErrorCategory
        {
        }
    }
}
