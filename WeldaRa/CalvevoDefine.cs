/*
 * Shared definitions for the inspection device: log-mode bit flags, a status enum for each stage
 * of checking a response, result holders that carry those statuses, and command and error-code
 * numbers. A new CommunicationResult holds the zero member of every status (NotChecked,
 * RSC_SUCCESS) until response-checking code fills it in. The command enums supply the numbers
 * stored in F2USBCommand. Many enums give several names to one value, so those names compare equal
 * and cannot appear as separate case labels in one switch.
 */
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
        /// <summary>
        /// Equals 0x0F (1|2|4|8). A mode enables a kind of log when mode &amp; flag is non-zero, so
        /// this value turns on all four kinds.
        /// </summary>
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
            /// <summary>
            /// Being 0, NO_DEFINE is what an unassigned TestResult field holds.
            /// </summary>
            NO_DEFINE,
            OK,
            NG,
            ERROR,
            STOP,
            Testing,
            CHECKOK,
            CHECKNG,
        }

        /// <summary>
        /// 応答のRSC。01は機器がコマンドを受けてNGと答えたもの(リトライしない)
        /// </summary>
        public enum EnumResultStatusCode
        {
            /// <summary>
            /// RSC_SUCCESS is 0, so a new CommunicationResult reports it in RSC before any response
            /// has been read.
            /// </summary>
            RSC_SUCCESS = 0,
            RSC_SUM_ERROR = 1,
            RSC_COM_ERROR = 2,
            RSC_SEND_FAIL = 3,
            RSC_OTHER_ERROR = 99,
            /// <summary>
            /// These names and every name below reuse 1, 2 or 3, so Enum.ToString on the value 1
            /// may return any of the many names that share it.
            /// </summary>
            RSC_ERR1 = RSC_SUM_ERROR, RSC_ERR2 = RSC_COM_ERROR, RSC_ERR3 = RSC_SEND_FAIL,
            NG = RSC_SUM_ERROR, Success = RSC_SUM_ERROR,
            // 各ステップでの機器の拒否(01)の呼び名
            NG_RECEIVE = NG, NG_RECEIVE_DATA = NG, RSC_ERROR_SOURCE = NG, COM_NG = NG, ResultFail = NG, NG_Code = NG, NG_OK = NG,
            RES_OK = NG, RESULT_OK = NG, F2USB_FRAME_NACK_ARD_STABLE = NG, BASE_UCOM_FUNC_ID_NG = NG, ERROR = NG,
        }

        public enum EnumResponseCheckSumStatus
        {
            /// <summary>
            /// Zero, so a result whose checksum was never examined differs from one that failed.
            /// The two status enums below start the same way, and each OK is only an alias of
            /// Success.
            /// </summary>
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
            /// <summary>
            /// Every field starts at its default: false flags, zero-valued statuses and empty
            /// strings. Nothing in this class derives totalResult from the other fields; it stays
            /// false until some code sets it.
            /// </summary>
            public bool isResponseTimeout;
            public EnumResponseCheckSumStatus ResponseCheckSumStatus;
            public EnumResponseCommandIDStatus ResponseCommandIDStatus;
            public EnumResponseCommandArgumentLengthStatus ResponseCommandArgumentLengthStatus;
            public EnumResultStatusCode RSC;
            public string response = "";
            public string responseArgument = "";
            public bool totalResult;
        }

        /// <summary>
        /// Adds two flags for data-transfer commands; both start false.
        /// </summary>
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

        /// <summary>
        /// This struct's fields are reference types, so default leaves ColumnNames, Header and
        /// Error null. Copying the struct copies only the references, so both copies share the same
        /// arrays and dictionary.
        /// </summary>
        public struct SummaryCsvStruct
        {
            public string[] ColumnNames;
            public Dictionary<string, string> Header;
            public SummaryCsvContentsStruct[] Error;
        }

        /// <summary>
        /// F2USB_READ is 0, which is what an F2USBCommand built from an FR command keeps. WRITE and
        /// Write both equal F2USB_WRITE, which is 1.
        /// </summary>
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
            /// <summary>
            /// All three names equal 0x000004, so any of them denotes the same register.
            /// </summary>
            ONE_TIME_RESET = 0x000004,
            REG_AUDIO_CONTROL = ONE_TIME_RESET,
            cmdMode_SDRAM_ACCESS = ONE_TIME_RESET,
        }

        /// <summary>
        /// 読み取ったバーコードの種類
        /// </summary>
        public enum ScanningBarcodeType
        {
            NTDIndividualAssemblyDeviceParts,
        }

        /// <summary>
        /// スピーカーのチャンネル番号
        /// </summary>
        public enum DeviceSpeakerChannelNo
        {
            FirstChannel = 0,
            SecondChannel = 1,
        }

        /// <summary>
        /// エラーコードの要因区分(機器が拒否したブロック)
        /// </summary>
        public enum EnumBlockNuumber
        {
            ATH_COMMAND = 9,
        }

        /// <summary>
        /// FRコマンドID(4桁の16進で送る)。同じコマンドの別名は同じ値
        /// </summary>
        public enum EnumFRCommand
        {
            // 結果・シリアル番号
            ENUM_FR_COMMAND_SETT_WRI_PARING = 0x0101,
            /// <summary>
            /// Values are grouped by high byte: 0x01 for this block, 0x02 for audio, and 0x03 for
            /// WiFi and RFU. Each fits in four hex digits, for example 0x031A.
            /// </summary>
            ENUM_FR_COMMAND_COMM_PARING_CHECK = 0x0102,
            ENUM_FR_COMMAND_SHIPPING_READ = 0x0103,
            ENUM_FR_COMMAND_SETT_WRI_INSPECTION_OK = 0x0104,
            ENUM_FR_COMMAND_SETT_WRI_INSPECTION_NG = 0x0105,
            PC_GET_CTR_SERIAL_NUMBER = 0x0110,
            MT_RESPONCE_SERIAL_IN = PC_GET_CTR_SERIAL_NUMBER,
            PC_SET_CTR_SERIAL_NUMBER = 0x0111,
            PC_GET_CTR_EMS_LABEL = 0x0112,
            PC_GET_PLATFORM = 0x0113,
            NTD_CMD_FN_EEPROM_WRITE_INSPECTOR_START = 0x0120,
            NTD_CMD_FN_EEPROM_WRITE_INSPECTOR_CLOSE = 0x0121,
            // 音声
            ENUM_FR_COMMAND_AUDIO_STO_INIT = 0x0201,
            /// <summary>
            /// An alias takes the value of the member named on its right, so CMD_INIT_MIC and
            /// ENUM_FR_COMMAND_AUDIO_STO_INIT are both 0x0201.
            /// </summary>
            CMD_INIT_MIC = ENUM_FR_COMMAND_AUDIO_STO_INIT,
            AUDIO_SetSamplingRate = 0x0204,
            bR_Audio_TestCommand = 0x0207,
            bR_Audio_StandBySampling = 0x0210,
            CMD_PLAY_INSPECTION_SOUND_CALB_START = bR_Audio_StandBySampling,
            bR_Audio_TestCommandCmp = 0x0211,
            CMD_PLAY_INSPECTION_SOUND_CALB_STOP = bR_Audio_TestCommandCmp,
            bR_Audio_StartSampling = 0x0212,
            CMD_GET_MIC_INFO = bR_Audio_StartSampling,
            bR_Audio_SetMicCheck = 0x0216,
            AUDIO_ApplyMicCal = 0x0217,
            TELEPHONY_AUDIO_CHECK_MIC_STABLE = 0x0220,
            Command_SET_DEVICE_INIT = 0x0230,
            Command_SET_SOUND_VOLUME_DEFAULT = 0x0231,
            Command_CHANGE_SOUND_VOLUME = 0x0232,
            Command_SPEAKER_PRE_INSPECTION = 0x0233,
            // WiFi 2.4GHz
            BASE_WIFI_MACADDRESS_READ_REQ = 0x0301,
            BASE_MODULEID_VERSION_READ_REQ = 0x0302,
            BASE_FW_TYPE_READ_REQ = 0x0303,
            BASE_FW_VER_READ_REQ = 0x0304,
            BASE_REGION_READ_REQ = 0x0305,
            ATH_SetTxAntenna = 0x0310,
            ATH_SetSSID = 0x0311,
            ATH_SetIPAddress = 0x0312,
            ATH_SetSubMask = 0x0313,
            ATH_SetGatewayIPAddr = 0x0314,
            ATH_Connect = 0x0315,
            ATH_GetLinkStatus = 0x0316,
            ATH_GetIPAddress = 0x0317,
            ATH_GetChannel = 0x0318,
            EZN_SetHostIPAddr = 0x0319,
            EZN_SetUDPPortNum = 0x031A,
            NTD_CMD_FN_ATH_START_RX_TEST = 0x0320,
            NTD_CMD_FN_ATH_RX_RSSI = 0x0321,
            NTD_CMD_FN_ATH_GET_RSSI = 0x0322,
            ATHER_IRADIO_F2_Tx_TotalNumber = 0x0330,
            ATHER_IRADIO_F2_Packet_Lenth = 0x0331,
            ATHER_WRITE = 0x0332,
            ATHER_Wifi_Tx_Rate = 0x0333,
            PC_WIFI_DISCONNECT_FROM_AP_TP = 0x0340,
            PC_TE_TEST_FINALIZE = 0x0341,
            // RFU
            SET_SSID_NAME_TOCR = 0x0350,
            SET_CHANNEL_OF_SSID_TOCR = 0x0351,
            MP_StartActiveScan = 0x0352,
            ExecCWWIFIReceive = 0x0353,
            EXIT_RfResource = 0x0354,
        }

        public enum EnumDRCCommand
        {
            /// <summary>
            /// These values are written with six hex digits, unlike the four-digit FR codes.
            /// </summary>
            SET_TEST_MODE = 0x000101,
            SET_INK_RIBBON_BACK = 0x000102,
            SET_LOG_INFO = 0x000103,
            SET_LOG_MASSEGE = 0x000104,
        }

        /// <summary>
        /// This enum and the next two have no members, so their values come only from casts, and
        /// default gives 0 with no name.
        /// </summary>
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

    // エラーコード(検査項目、シーケンス)の区分
    public enum SEQUENCE_STEP
    {
        /// <summary>
        /// The values are not consecutive; the three WiFi steps are 10 apart (26, 36, 46).
        /// </summary>
        S_CTR_SETSERIALNUMBER = 2,
        CHECK_INSPECTION_ITEMS = 6,
        A_REGISTRYINSPECTION = 7,
        A_WIFI_24_GHZ_1 = 26,
        A_WIFI_24_GHZ_2 = 36,
        A_WIFI_24_GHZ_3 = 46,
    }

    public enum GENERAL_SUBITEM
    {
        SEND_COMMAND = 0,
    }

    public enum SERIAL_NUMBER_SUBITEM
    {
        GET_SERIAL_NUMBER = 1,
        GET_EMS_LABEL = 2,
        GET_PLATFORM = 3,
    }

    public enum FW_SUBITEM
    {
        NO_REWRITE = 4,
    }

    public enum WIFI_24GHZ_SUBITEM
    {
        DELETE_AP_INFOMATION = 0,
        /// <summary>
        /// TEST_TE_FINALIZE and RSSI_RX_FIX are both 1, so printing or parsing that value cannot
        /// tell them apart.
        /// </summary>
        TEST_TE_FINALIZE = 1,
        RSSI_RX_FIX = 1,
        RSSI_TX_FIX = 2,
        RSSI_RX_RAND = 3,
        RSSI_TX_RAND = 4,
        RSSI_RX_SYNC = 5,
        RSSI_TX_SYNC = 6,
        RSSI_RX_RFU = 7,
    }

    public enum MIC_SUBITEM
    {
        MIC_SENSITIVITY_16 = 8,
        MIC_SENSITIVITY_32 = 9,
    }

    public enum SPEAKERAMP_SUBITEM
    {
        SPEAKER_OUT = 0,
    }
}
