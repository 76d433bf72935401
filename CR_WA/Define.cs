/*
 * Collects the CR_WA inspection program's shared constants in one static class. They cover column
 * labels for the summary CSV, barcode regular expressions, numeric limits for mic gain and speaker
 * volume, and stereo channel indices. They also cover access point and antenna codes,
 * error-location numbers for each inspection step, and the channel and rate tables for 2.4GHz
 * connection tests. Most members are const, so their values are compiled into each place that uses
 * them. The rate default, its index and the two tables are static fields, read at run time, and
 * initialized in textual order. Two enums describe audio sampling rate and sample format codes,
 * and the two getName methods turn an enum value into display text, or an empty string for any
 * undefined value.
 */
namespace CR_WA
{
    /// <summary>
    /// 定義名クラス
    /// </summary>
    /// <remarks>
    /// システム全体で使用する定義名を記載するクラス
    /// </remarks>
    public static class Define
    {
        /// <summary>
        /// システム関係
        /// </summary>   
        public const string SYSTEM_NAME = "CR_WA";
        //MUTEX定義領域
        public const string MUTEX_SYSTEM_NAME = "CR_WA_APPLICATION";
        //システム内無所属のエラーコード（この定数を使用した場合は、True値：systemNoerror でなくてもOKを示す）
        public const string SYSTEM_NO_ERROR_CODE = "60";
        #region CSVフォーマット関係
        /// <summary>
        /// 集計フォーマットCSVファイル 定数定義
        /// </summary>
        // ソフトウェアバージョン
        public const string SUMMARY_CSV_SOFTWARE_VERSION = "Software Version";
        // テストモード情報
        public const string SUMMARY_CSV_TEST_MODE_INFORMATION = "Test Mode Information";
        // 測定日
        public const string SUMMARY_CSV_MESUREMENT_DATE = "Date";
        // 測定時間
        public const string SUMMARY_CSV_MESUREMENT_TIME = "Mesurement Time(Sec)";
        // 測定結果
        public const string SUMMARY_CSV_MESUREMENT_RESULT = "Mesurement Result";
        // ファイルCRC値
        public const string SUMMARY_CSV_CRC_FILE_VALUE = "File CRC Value";
        // シーケンスCRC値
        public const string SUMMARY_CSV_CRC_SEQUENCE_VALUE = "Sequence CRC Value";
        // パラメータCRC値
        public const string SUMMARY_CSV_CRC_PARAMETER_VALUE = "Parameter CRC Value";
        // Line Number
        public const string SUMMARY_CSV_LINE_NUMBER = "Line Number";
        // PC ID
        public const string SUMMARY_CSV_PC_ID = "PC ID";
        // Serial Number
        public const string SUMMARY_CSV_SERIAL_NUMBER = "Serial Number";
        //スピーカ音量 スケール（左）
        public const string SUMMARY_CSV_MIC_INSPECT_SPEAKER_VOLUME_LEFT = "Mic Inspect Speaker Volume Left(%)";
        //スピーカ音量 スケール（右）
        public const string SUMMARY_CSV_MIC_INSPECT_SPEAKER_VOLUME_RIGHT = "Mic Inspect Speaker Volume Right(%)";
        // エラーカウンタ
        public const int SUMMARY_CSV_ERROR_COUNT = 80;

        //＜検査結果：検査結果チェック・検査必要項目チェック＞
        // DUT接続確認_ソフトバージョン
        public const string SUMMARY_CSV_INSPECTION_RESULT_CHECKDUTCONNECTION_TESTER_GETVERSION = "Tester Version";
        // DUT接続確認_Mic検査_AudioInit INIT_TV_MIC_SAMPLING_TYPE
        public const string SUMMARY_CSV_INSPECTION_RESULT_CHECKDUTCONNECTION_AUDIOINITMICSAMPLINGTYPE = "AUDIO_Init MicSamplingType";
        // DUT接続確認_Mic検査_AudioInit INIT_TV_MIC_SAMPLING_RATE
        public const string SUMMARY_CSV_INSPECTION_RESULT_CHECKDUTCONNECTION_AUDIOINITMICSAMPLINGRATE = "AUDIO_Init MicSamplingRate";
        // DUT接続確認_Mic検査_AudioInit INIT_TV_MIC_AMP_GAIN
        public const string SUMMARY_CSV_INSPECTION_RESULT_CHECKDUTCONNECTION_AUDIOINITMICAMPGAIN = "AUDIO_Init Micampgain";
        // シリアル番号書込_ソフト マイコンから取得したシリアル番号
        public const string SUMMARY_CSV_INSPECTION_RESULT_WRITESERIALNUMBER_CTR_GETSERIALNUMBER = "CTR SerialNumber";
        // シリアル番号書込_EMSから取得した情報 EMS Serial No.
        public const string SUMMARY_CSV_INSPECTION_RESULT_WRITESERIALNUMBER_EMSSERIALNO = "EMS Serial No";
        // シリアル番号書込_EMSから取得した情報 機種名
        public const string SUMMARY_CSV_INSPECTION_RESULT_WRITESERIALNUMBER_PLATFORM = "Platform";
        // Mic安定性チェック_時刻幅
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICSTABILITY_AUDIO_CHECKMICSTABLETIME_TIME = "Mic Stability stabletime";
        // Mic安定性チェック_マイクレベル
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICSTABILITY_AUDIO_CHECKMICSTABLETIME_INITLEVEL = "Mic Stability initLevel";
        //＜無線LAN24GHz検査：モジュール情報取得（CTR_TYPE_GET_VERSION・CTR_TYPE_GET_STATUS・CTR_TYPE_GET_CONFIG)＞
        // WiFiParam.MacAddress
        public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_GETMODULEINFO_CTR_GETMACADDRESS = "CTR MacAddress";
        // WiFiParam.MuduleID
        public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_GETMODULEINFO_CTR_GETMODULEID = "CTR ModuleID";
        // WiFiParam.FwType Only Version32Bit consider
        public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_GETMODULEINFO_CTR_GETFIRMWARETYPE = "CTR FirmwareType";
        // WiFiParam.FwVersion
        public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_GETMODULEINFO_CTR_GETFIRMWAREVERSION = "CTR FirmwareVersion";
        // WiFiParam.Region
        public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_GETMODULEINFO_CTR_GETREGION = "CTR Region";
        //＜サウンド検査：マイクキャリブレーションチェック＞
        // Calibration1 アンプ値
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_PGA_GAIN_HEX_1 = "Mic Calibration 1 pga_gain_Hex";
        // Calibration1 マイク入力音レベル（16Hz)
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_AMPLITUDE_1 = "Mic Calibration 1 Amplitude";
        // Calibration2 アンプ値
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_PGA_GAIN_HEX_2 = "Mic Calibration 2 pga_gain_Hex";
        // Calibration2 マイク入力音レベル（16Hz)
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_AMPLITUDE_2 = "Mic Calibration 2 Amplitude";
        // Calibration3 アンプ値
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_PGA_GAIN_HEX_3 = "Mic Calibration 3 pga_gain_Hex";
        // Calibration3 マイク入力音レベル（16Hz)
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_AMPLITUDE_3 = "Mic Calibration 3 Amplitude";
        // Calibration4 アンプ値
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_PGA_GAIN_HEX_4 = "Mic Calibration 4 pga_gain_Hex";
        // Calibration4 マイク入力音レベル（16Hz)
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_AMPLITUDE_4 = "Mic Calibration 4 Amplitude";
        // Calibration5 アンプ値
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_PGA_GAIN_HEX_5 = "Mic Calibration 5 pga_gain_Hex";
        // Calibration5 マイク入力音レベル（16Hz)
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_AMPLITUDE_5 = "Mic Calibration 5 Amplitude";
        // Calibration6 アンプ値
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_PGA_GAIN_HEX_6 = "Mic Calibration 6 pga_gain_Hex";
        // Calibration6 マイク入力音レベル（16Hz)
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_AMPLITUDE_6 = "Mic Calibration 6 Amplitude";
        // Calibration7 アンプ値
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_PGA_GAIN_HEX_7 = "Mic Calibration 7 pga_gain_Hex";
        // Calibration7 マイク入力音レベル（16Hz)
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_AMPLITUDE_7 = "Mic Calibration 7 Amplitude";
        // Calibration8 アンプ値
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_PGA_GAIN_HEX_8 = "Mic Calibration 8 pga_gain_Hex";
        // Calibration8 マイク入力音レベル（16Hz)
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_AMPLITUDE_8 = "Mic Calibration 8 Amplitude";
        // Calibration9 アンプ値
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_PGA_GAIN_HEX_9 = "Mic Calibration 9 pga_gain_Hex";
        // Calibration9 マイク入力音レベル（16Hz)
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_AMPLITUDE_9 = "Mic Calibration 9 Amplitude";
        // Calibration10 アンプ値
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_PGA_GAIN_HEX_10 = "Mic Calibration 10 pga_gain_Hex";
        // Calibration10 マイク入力音レベル（16Hz)
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_AMPLITUDE_10 = "Mic Calibration 10 Amplitude";
        // Calibration11 アンプ値
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_PGA_GAIN_HEX_11 = "Mic Calibration 11 pga_gain_Hex";
        // Calibration11 マイク入力音レベル（16Hz)
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_AMPLITUDE_11 = "Mic Calibration 11 Amplitude";
        // Calibration12 アンプ値
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_PGA_GAIN_HEX_12 = "Mic Calibration 12 pga_gain_Hex";
        // Calibration12 マイク入力音レベル（16Hz)
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_AMPLITUDE_12 = "Mic Calibration 12 Amplitude";
        // Calibration13 アンプ値
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_PGA_GAIN_HEX_13 = "Mic Calibration 13 pga_gain_Hex";
        // Calibration13 マイク入力音レベル（16Hz)
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_AMPLITUDE_13 = "Mic Calibration 13 Amplitude";
        // Calibration14 アンプ値
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_PGA_GAIN_HEX_14 = "Mic Calibration 14 pga_gain_Hex";
        // Calibration14 マイク入力音レベル（16Hz)
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_AMPLITUDE_14 = "Mic Calibration 14 Amplitude";
        // Calibration15 アンプ値
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_PGA_GAIN_HEX_15 = "Mic Calibration 15 pga_gain_Hex";
        // Calibration15 マイク入力音レベル（16Hz)
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_AMPLITUDE_15 = "Mic Calibration 15 Amplitude";
        // マイクキャリブレーションチェック　書込み　マイク入力音レベル（16Hz)
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICCALIBRATION_WRITE_PGA_GAIN_HEX = "Mic Calibration Write pga_gain_Hex";
        //＜サウンド検査：マイク感度チェック＞
        // アンプ値
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICSENSITIVITY_PGA_GAIN = "Mic Sensitivity pga_gain_Hex";
        // マイク感度チェック_16kHz　マイク入力音レベル平均
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICSENSITIVITY_16KHZ_AMPLITUDE_AVE = "Mic Sensitivity 16kHz Amplitude Ave";
        // マイク感度チェック_16kHz　マイク入力音レベルMax値
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICSENSITIVITY_16KHZ_MAX = "Mic Sensitivity 16kHz Amplitude Max";
        // マイク感度チェック_16kHz　マイク入力音レベルMin値
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICSENSITIVITY_16KHZ_MIN = "Mic Sensitivity 16kHz Amplitude Min";
        // マイク感度チェック_32kHz　マイク入力音レベル平均
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICSENSITIVITY_32KHZ_AMPLITUDE_AVE = "Mic Sensitivity 32kHz Amplitude Ave";
        // マイク感度チェック_32kHz　マイク入力音レベルMax値
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICSENSITIVITY_32KHZ_MAX = "Mic Sensitivity 32kHz Amplitude Max";
        // マイク感度チェック_32kHz　マイク入力音レベルMin値
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKMICSENSITIVITY_32KHZ_MIN = "Mic Sensitivity 32kHz Amplitude Min";
        //＜サウンド検査：スピーカ出力チェック_パラメータ1_スピーカ設定＞
        // SoundVolumeThreshold.SoundVolumeThresholdを元に、±1
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKSPEAKEROUT_PARAM1_AUDIO_SETSOUNDVOLUME_LEFT = "Param1 Speaker Out SoundVolume Left";
        /// <summary>
        /// Right-channel partner of the Param1 left volume column just above it; the note on the
        /// left column describes how both sides are derived, so a change to one label usually needs
        /// the matching change to the other.
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKSPEAKEROUT_PARAM1_AUDIO_SETSOUNDVOLUME_RIGHT = "Param1 Speaker Out SoundVolume Right";
        // SpeakerAmplitude.MicGainThreshold.scale
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKSPEAKEROUT_PARAM1_MICGAIN_SCALE = "Param1 Speaker Out MicGain scale";
        // CaptureVolume.FFTDataSeprateThreshold_msec
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKSPEAKEROUT_PARAM1_FFTDATASEPRATE_MSEC = "Param1 Speaker Out FFTDataSeprate msec";
        // CaptureVolume.FFTDataSeprateThreshold_num
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKSPEAKEROUT_PARAM1_FFTDATASEPRATE_NUM = "Param1 Speaker Out FFTDataSeprate num";
        // CaptureVolume.TargetDBAverage.TargetHz = [TargetHz]
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKSPEAKEROUT_PARAM1_TARGETDBAVERAGEINTARGETHZ = "Param1 Speaker Out TargetDBAverage in TargetHz";
        //＜サウンド検査：スピーカ出力チェック_パラメータ2_スピーカ設定＞
        // SoundVolumeThreshold.SoundVolumeThresholdを元に、±1
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKSPEAKEROUT_PARAM2_AUDIO_SETSOUNDVOLUME_LEFT = "Param2 Speaker Out SoundVolume Left";
        /// <summary>
        /// Right-channel partner of the Param2 left volume column; it mirrors the Param1 pair,
        /// differing only in the "Param2" prefix, so the two parameter sets produce separate
        /// columns in the summary CSV.
        /// </summary>
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKSPEAKEROUT_PARAM2_AUDIO_SETSOUNDVOLUME_RIGHT = "Param2 Speaker Out SoundVolume Right";
        // SpeakerAmplitude.MicGainThreshold.scale
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKSPEAKEROUT_PARAM2_MICGAIN_SCALE = "Param2 Speaker Out MicGain scale";
        // CaptureVolume.FFTDataSeprateThreshold_msec
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKSPEAKEROUT_PARAM2_FFTDATASEPRATE_MSEC = "Param2 Speaker Out FFTDataSeprate msec";
        // CaptureVolume.FFTDataSeprateThreshold_num
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKSPEAKEROUT_PARAM2_FFTDATASEPRATE_NUM = "Param2 Speaker Out FFTDataSeprate num";
        // CaptureVolume.TargetDBAverage.TargetHz = [TargetHz]
        public const string SUMMARY_CSV_INSPECTION_SOUND_CHECKSPEAKEROUT_PARAM2_TARGETDBAVERAGEINTARGETHZ = "Param2 Speaker Out TargetDBAverage in TargetHz";
        //＜無線LAN24GHz検査：無線LAN接続確認・疎通UDPErrRate試験1回線目＞
        // チャネル
        public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C1_UDPERRORRATERX_CHANNEL = "Wifi24GHz C1 CHANNEL";
        // 通信速度（Mbps）
        public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C1_UDPERRORRATERX_RATE = "Wifi24GHz C1 RATE";
        // UDPエラーレート（Rx）
        public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C1_UDPERRORRATERX = "Wifi24GHz C1 UDPErrorRateRx";
        // RSSI（Rx）
        public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C1_RSSIRX = "Wifi24GHz C1 RSSIRx";
        // UDPエラーレート（Tx）
        public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C1_UDPERRORRATETX = "Wifi24GHz C1 UDPErrorRateTx";
        // RSSI（Tx）
        public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C1_RSSITX = "Wifi24GHz C1 RSSITx";
        //＜無線LAN24GHz検査：無線LAN接続確認・疎通UDPErrRate試験2回線目＞
        // チャネル
        public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C2_UDPERRORRATERX_CHANNEL = "Wifi24GHz C2 CHANNEL";
        // 通信速度（Mbps）
        public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C2_UDPERRORRATERX_RATE = "Wifi24GHz C2 RATE";
        // UDPエラーレート（Rx）
        public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C2_UDPERRORRATERX = "Wifi24GHz C2 UDPErrorRateRx";
        // RSSI（Rx）
        public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C2_RSSIRX = "Wifi24GHz C2 RSSIRx";
        // UDPエラーレート（Tx）
        public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C2_UDPERRORRATETX = "Wifi24GHz C2 UDPErrorRateTx";
        // RSSI（Tx）
        public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C2_RSSITX = "Wifi24GHz C2 RSSITx";
        //＜無線LAN24GHz検査：無線LAN接続確認・疎通UDPErrRate試験3回線目＞
        // チャネル
        public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C3_UDPERRORRATERX_CHANNEL = "Wifi24GHz C3 CHANNEL";
        // 通信速度（Mbps）
        public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C3_UDPERRORRATERX_RATE = "Wifi24GHz C3 RATE";
        // UDPエラーレート（Rx）
        public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C3_UDPERRORRATERX = "Wifi24GHz C3 UDPErrorRateRx";
        // RSSI（Rx）
        public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C3_RSSIRX = "Wifi24GHz C3 RSSIRx";
        // UDPエラーレート（Tx）
        public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C3_UDPERRORRATETX = "Wifi24GHz C3 UDPErrorRateTx";
        // RSSI（Tx）
        public const string SUMMARY_CSV_INSPECTION_WIFI24GHZ_C3_RSSITX = "Wifi24GHz C3 RSSITx";
        //＜RFU検査：アンテナレベルチェック＞
        // RSSI（Rx）
        public const string SUMMARY_CSV_INSPECTION_RFU_RSSIRX = "RFU RSSIRx";
        // 検査結果チェック・検査必要項目チェック 2.4GHz帯でのRX側RSSI値_CH1
        public const string SUMMARY_CSV_INSPECTION_RESULT_CHECKINSPECTIONITEMS_WIFI24GHZ_RSSI_RX_C1 = "Wifi24GHz RSSI Rx C1";
        // 検査結果チェック・検査必要項目チェック 2.4GHz帯でのTXT側RSSI値_CH1
        public const string SUMMARY_CSV_INSPECTION_RESULT_CHECKINSPECTIONITEMS_WIFI24GHZ_RSSI_TX_C1 = "Wifi24GHz RSSI Tx C1";
        // 検査結果チェック・検査必要項目チェック 2.4GHz帯でのRX側RSSI値_CH3
        public const string SUMMARY_CSV_INSPECTION_RESULT_CHECKINSPECTIONITEMS_WIFI24GHZ_RSSI_RX_C2 = "Wifi24GHz RSSI Rx C2";
        // 検査結果チェック・検査必要項目チェック 2.4GHz帯でのTXT側RSSI値_CH3
        public const string SUMMARY_CSV_INSPECTION_RESULT_CHECKINSPECTIONITEMS_WIFI24GHZ_RSSI_TX_C2 = "Wifi24GHz RSSI Tx C2";
        // 検査結果チェック・検査必要項目チェック 2.4GHz帯でのRX側RSSI値_CH13
        public const string SUMMARY_CSV_INSPECTION_RESULT_CHECKINSPECTIONITEMS_WIFI24GHZ_RSSI_RX_C3 = "Wifi24GHz RSSI Rx C3";
        // 検査結果チェック・検査必要項目チェック 2.4GHz帯でのTXT側RSSI値_CH13
        public const string SUMMARY_CSV_INSPECTION_RESULT_CHECKINSPECTIONITEMS_WIFI24GHZ_RSSI_TX_C3 = "Wifi24GHz RSSI Tx C3";
        // 検査結果チェック・検査必要項目チェック RFU測定時のRSSI値
        public const string SUMMARY_CSV_INSPECTION_RESULT_CHECKINSPECTIONITEMS_WifiRFU_RSSI_Rx = "WifiRFU RSSI Rx";
        // 検査結果チェック・検査必要項目チェック マイク感度検査（16kHz）
        public const string SUMMARY_CSV_INSPECTION_RESULT_CHECKINSPECTIONITEMS_MicSensitivity_16kHz = "MicSensitivity 16kHz";
        // 検査結果チェック・検査必要項目チェック マイク感度検査（32kHz）
        public const string SUMMARY_CSV_INSPECTION_RESULT_CHECKINSPECTIONITEMS_MicSensitivity_32kHz = "MicSensitivity 32kHz";
        // 検査結果チェック・検査必要項目チェック スピーカ出力チェック1st
        public const string SUMMARY_CSV_INSPECTION_RESULT_CHECKINSPECTIONITEMS_SpeakerOut1st = "SpeakerOut1st";
        // 検査結果チェック・検査必要項目チェック スピーカ出力チェック2nd
        public const string SUMMARY_CSV_INSPECTION_RESULT_CHECKINSPECTIONITEMS_SpeakerOut2nd = "SpeakerOut2nd";
        #endregion
        #region 出力ファイルパスの名称

        #endregion
        #region レジストリアクセス関連の名称
        #endregion
        #region エラーコード定義
        //＜検査結果：シリアル番号読込＞
        /// <summary>
        /// バーコードの正規表現
        /// </summary>
        public const string CR_WA_BARCORD_REGEX = @"^[a-zA-Z]{2,3}(\d{9})$";
        /// <summary>
        /// バーコードの国コードを除外しシリアルの正規表現
        /// </summary>
        public const string CR_WA_BARCORD_IS_COUNTRY_REGEX = @"^([a-zA-Z]{2,3})(\d{8})\d$";

        //＜サウンド検査：マイクキャリブレーションチェック＞
        public const int GET_MIC_DFT_EFFECTIVE_RANGE = 10;
        /// <summary>
        /// Lower end of the mic amp gain range; together with the maximum below it spans 59.5 (70 −
        /// 10.5), and the bound is a double, so non-integer gains such as 10.5 itself can be
        /// expressed.
        /// </summary>
        public const double AUDIO_INIT_MICAMPGAIN_MIN = 10.5;
        /// <summary>
        /// Upper end of the mic amp gain range; kept as a double literal so comparisons against the
        /// minimum are done in floating point rather than integer arithmetic.
        /// </summary>
        public const double AUDIO_INIT_MICAMPGAIN_MAX = 70;

        //＜サウンド検査：スピーカ出力チェック&スピーカ音量調整＞
        public const double AUDIO_SETSOUNDVOLUME_MIN = -64.0;
        /// <summary>
        /// Upper end of the speaker volume range; with the minimum of −64.0 the allowed span is
        /// 88.0, and zero lies inside it, so both negative and positive settings are valid.
        /// </summary>
        public const double AUDIO_SETSOUNDVOLUME_MAX = 24.0;
        /// <summary>
        /// Index of the left speaker in any two-element per-channel array; the left value is always
        /// at position 0.
        /// </summary>
        public const int STEREO_SPEAKER_LEFT_INDEX = 0;
        /// <summary>
        /// Index of the right speaker; it is one past the left index, so a loop from 0 to
        /// STEREO_SPEAKER_INDEX_COUNT − 1 visits left then right.
        /// </summary>
        public const int STEREO_SPEAKER_RIGHT_INDEX = 1;
        /// <summary>
        /// Number of stereo channels, equal to the right index plus one; an array sized with this
        /// value holds exactly the left and right entries, and adding a channel would need a new
        /// index and a larger count.
        /// </summary>
        public const int STEREO_SPEAKER_INDEX_COUNT = 2;
        //＜無線LAN2_4GHz検査：コマンドライン引数＞
        //2_4GHzアプリケーション名（比較文字列）
        public const string CR_WA_INCLUDE_APPLICATION_NAME_REGEX = @"^.*CR_WA.*$";

        //＜無線LAN2_4GHz検査：testmode-Airtelnet＞
        public const float VOLUME_MAX_SCALE = 1.0f;

        //＜無線LAN2_4GHz検査：Wifi-24GHz接続＞
        //アクセスポイントタイプ
        //    定数                        値//              名称                               備考
        public const int AP_TYPE_NEW = 0;//    新タイプアクセスポイント            FDE-1000E-WA-7ZA(AP-601)やFDE-IPB129で使用するタイプ
        /// <summary>
        /// Only two access point type codes exist, 0 and 1; any other integer has no named meaning
        /// in this class.
        /// </summary>
        public const int AP_TYPE_OLD = 1;//    旧タイプアクセスポイント            bf-964,fer-773x,FDE-1000E-WA-3ZA(AP-372)で使用するタイプ

        /// <summary>
        /// Antenna codes count up with the number of letters in their names, starting at 0 for the
        /// single antenna A.
        /// </summary>
        public const int AP_ANTENNA_A = 0;//    A                     RSSIスレショールド変更
        /// <summary>
        /// Code 1 for the AB configuration; it shares the value 1 with AP_TYPE_OLD, so a bare
        /// integer does not tell which of the two sets it came from.
        /// </summary>
        public const int AP_ANTENNA_AB = 1;//    AB                    RSSIスレショールド変更
        /// <summary>
        /// Code 2, the highest antenna code; the three codes are contiguous, so a value from 0 to 2
        /// covers every defined configuration.
        /// </summary>
        public const int AP_ANTENNA_ABC = 2;//    ABC                   RSSIスレショールド変更

        //＜無線LAN2_4GHz検査：UDPErrorRate測定＞
        public const int SERIALEXECUTE_ON = 0;// SerialExcute_ON 0 未測定             シリアル番号測定未実施
        /// <summary>
        /// Per the inline comments, 0 marks the not-yet-measured state and 1 the measured state, so
        /// the ON and OFF names do not follow the usual on-equals-1 reading; compare against these
        /// constants rather than against literals.
        /// </summary>
        public const int SERIALEXECUTE_OFF = 1;// SerialExcute_OFF 1 測定済            シリアル番号測定済

        #endregion
        #region エラー情報のerror_location行番号
        //＜検査結果：検査結果読み込み・創成＞
        public const int ERROR_LOCATION_INSPECTION_RESULT_SCANSERIALNUMBER = 101;   // 検査結果スキャンシリアルNO
        /// <summary>
        /// Result-step codes share the hundreds digit 1 and count up by one per step, so 101 (scan)
        /// through 105 (log start) follow the order of the result steps listed here.
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_RESULT_CHECKSERIALNUMBER = 102;   // 検査結果チェックシリアルNO
        /// <summary>
        /// Result-step code 103, for the DUT connection check; it sits between the serial-number
        /// check (102) and the serial-number write (104).
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_RESULT_CHECKDUTCONNECTION = 103;   // 検査結果チェックDUT接続
        /// <summary>
        /// Result-step code 104, for writing the serial number; like every location code here it is
        /// unique across all blocks.
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_RESULT_WRITESERIALNUMBER = 104;   // 検査結果シリアルnoの書き込み
        /// <summary>
        /// Last of the first run of result-step codes; the block continues at 106 to 108 further
        /// down, after the sound, 2.4GHz and RFU codes.
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_RESULT_WRITEINSPECTIONLOGSTART = 105;   // 検査結果検査ログの書き込み-開始
        //＜無線LAN24GHz検査-共通化_サウンド検査＞
        public const int ERROR_LOCATION_INSPECTION_SOUND_CHECKMICSTABILITY = 201;   // サウンド検査マイク安定性検査
        //＜無線LAN24GHz検査＞
        public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_GETMODULEINFO = 301;   // 無線LAN24GHz検査GetModuleInfo

        /// <summary>
        /// Start of the first 2.4GHz connection block; 301 is already taken by module info, so each
        /// per-connection sequence starts at x02. The last digit names the step (2 connect, 3
        /// RSSIRx, 4 UDPErrorRateRx, 5 RSSITx, 6 UDPErrorRateTx, 7 disconnect).
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C1_WIFI24GHZCONNECT = 302;   // 無線LAN24GHz検査_C1Wifi24GHz接続
        /// <summary>
        /// RSSIRx step of C1; it ends in 3 like its C2 (403) and C3 (503) counterparts.
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C1_RSSIRX = 303;   // 無線LAN24GHz検査_C1CheckRSSIRx
        /// <summary>
        /// UDPErrorRateRx step of C1; it ends in 4, matching 404 and 504.
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C1_UDPERRORRATERX = 304;   // 無線LAN24GHz検査_C1_UDPErrorRateRx確認
        /// <summary>
        /// RSSITx step of C1; it ends in 5, matching 405 and 505.
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C1_RSSITX = 305;   // 無線LAN24GHz検査_C1_CheckRSSITx
        /// <summary>
        /// UDPErrorRateTx step of C1; it ends in 6, matching 406 and 506.
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C1_UDPERRORRATETX = 306;   // 無線LAN24GHz検査_C1_UDPErrorRateTx確認
        /// <summary>
        /// Disconnect step closing the C1 block; 307 is the highest code in the 300 range.
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C1_WIFI24GHZDISCONNECT = 307;   // 無線LAN24GHz検査_C1Wifi24GHz接続切断

        /// <summary>
        /// C2 repeats the C1 last digits with hundreds digit 4, so connect is 402. For example, the
        /// C2 RSSITx code is 400 + 5 = 405. No 401 exists, because only the 300 block has a
        /// module-info step.
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C2_WIFI24GHZCONNECT = 402;   // 無線LAN24GHz検査_C2Wifi24GHz接続
        /// <summary>
        /// RSSIRx step of C2, 400 + 3.
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C2_RSSIRX = 403;   // 無線LAN24GHz検査_C2CheckRSSIRx
        /// <summary>
        /// UDPErrorRateRx step of C2, 400 + 4.
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C2_UDPERRORRATERX = 404;   // 無線LAN24GHz検査_C2_UDPErrorRateRx確認
        /// <summary>
        /// RSSITx step of C2, 400 + 5.
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C2_RSSITX = 405;   // 無線LAN24GHz検査_C2_CheckRSSITx
        /// <summary>
        /// UDPErrorRateTx step of C2, 400 + 6.
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C2_UDPERRORRATETX = 406;   // 無線LAN24GHz検査_C2_UDPErrorRateTx確認
        /// <summary>
        /// Disconnect step closing the C2 block, 400 + 7.
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C2_WIFI24GHZDISCONNECT = 407;   // 無線LAN24GHz検査_C2Wifi24GHz接続切断

        /// <summary>
        /// The C3 block uses hundreds digit 5 with the same last digits, so the three blocks differ
        /// only in that digit and a code's connection can be read from it alone.
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C3_WIFI24GHZCONNECT = 502;   // 無線LAN24GHz検査_C3Wifi24GHz接続
        /// <summary>
        /// RSSIRx step of C3, 500 + 3.
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C3_RSSIRX = 503;   // 無線LAN24GHz検査_C3CheckRSSIRx
        /// <summary>
        /// UDPErrorRateRx step of C3, 500 + 4.
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C3_UDPERRORRATERX = 504;   // 無線LAN24GHz検査_C3_UDPErrorRateRx確認
        /// <summary>
        /// RSSITx step of C3, 500 + 5.
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C3_RSSITX = 505;   // 無線LAN24GHz検査_C3_CheckRSSITx
        /// <summary>
        /// UDPErrorRateTx step of C3, 500 + 6.
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C3_UDPERRORRATETX = 506;   // 無線LAN24GHz検査_C3_UDPErrorRateTx確認
        /// <summary>
        /// Disconnect step closing the C3 block, 500 + 7; the 600 range after it holds the RFU code
        /// 601.
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_WIFI24GHZ_C3_WIFI24GHZDISCONNECT = 507;   // 無線LAN24GHz検査_C3Wifi24GHz接続切断

        //＜無線LAN24GHz検査-共通化_サウンド検査＞

        public const int ERROR_LOCATION_INSPECTION_SOUND_CHECKMICCALIBRATION = 202;   // サウンド検査マイクキャリブレーションチェック

        //＜無線LAN24GHz検査-共通化_RFU検査＞

        public const int ERROR_LOCATION_INSPECTION_RFU_RSSIRX = 601;   // RFU検査RSSIチェック

        //＜無線LAN24GHz検査-共通化_サウンド検査＞

        public const int ERROR_LOCATION_INSPECTION_SOUND_CHECKMICSENSITIVITY = 203;   // サウンド検査マイク感度チェック

        //＜無線LAN24GHz検査-共通化_サウンド検査＞

        public const int ERROR_LOCATION_INSPECTION_SOUND_CHECKSPEAKEROUT = 204;   // サウンド検査スピーカー出力チェック

        //＜検査結果：検査結果読み込み・創成＞

        public const int ERROR_LOCATION_INSPECTION_RESULT_CHECKINSPECTIONITEMS = 106;   // 検査結果検査必要項目チェック
        /// <summary>
        /// Continues the result-step run after 106, keeping the 1xx codes contiguous from 101 to
        /// 108.
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_RESULT_REGISTRYINSPECTIONITEMS = 107;   // 検査結果検査必要項目登録
        /// <summary>
        /// Highest result-step code; with it the 100 block is 101 to 108 with no gaps.
        /// </summary>
        public const int ERROR_LOCATION_INSPECTION_RESULT_WRITEINSPECTIONLOGOKNG = 108;   // 検査結果検査OK/NG判定の書き込み
        //＜サウンド検査：無線LAN24GHz検査サウンド検査チャネル構成＞
        /// <summary>
        /// 試験に使用する周波数
        /// </summary>
        /// <remarks>
        /// OTAPコマンド変更に伴い、テスト用のテーブルを用意、要望が出てきた場合だけ変更を加える。
        /// </remarks>
        public static int[] Inspection_Wifi24GHz_Wifi24GHzConnect_Channel = { 01, 02, 03, 04, 05, 06, 07, 08, 09, 10, 11, 12, 13 };
        /// <summary>
        /// Sits as the last entry of the rate table below. It is a static field rather than a
        /// const, so code can reassign it, but the table keeps the value it had when the class was
        /// initialized.
        /// </summary>
        public static double INSPECTION_WIFI24GHZ_WIFI24GHZCONNECT_RATE_DEFAULT = 999;
        /// <summary>
        /// Position of the default rate in the rate table: indices 0 to 11 hold 1.0 to 54.0 and
        /// index 12 holds the default. This number must move with the default if entries are added
        /// or removed.
        /// </summary>
        public static int INSPECTION_WIFI24GHZ_WIFI24GHZCONNECT_RATE_DEFAULT_INDEX = 12;
        /// <summary>
        /// Thirteen entries, the same count as the channel table above. C# runs static field
        /// initializers in textual order, so the default rate field is already set to 999 when this
        /// array is built. If that field were declared below this line, the last entry would be 0
        /// instead.
        /// </summary>
        public static double[] Inspection_Wifi24GHz_Wifi24GHzConnect_Rate = {1.0,2.0,5.5,6.0,9.0,11.0,12.0,18.0,24.0,36.0,48.0,54.0, INSPECTION_WIFI24GHZ_WIFI24GHZCONNECT_RATE_DEFAULT };
        #endregion

        /// <summary>
        /// Sampling rate codes 0 to 3, where each rate equals 32.73 divided by (code + 1). For
        /// example, code 2 gives 32.73 / 3 = 10.91 and code 3 gives 32.73 / 4 ≈ 8.18.
        /// </summary>
        public enum FR_AUDIO_SamplingRate : int
        {
            /// <summary>
            /// Code 0, the highest rate, 32.73 / 1.
            /// </summary>
            kHZ_32_73 = 0,
            /// <summary>
            /// Code 1, 32.73 / 2 ≈ 16.36.
            /// </summary>
            kHZ_16_36 = 1,
            /// <summary>
            /// Code 2, 32.73 / 3 = 10.91.
            /// </summary>
            kHZ_10_91 = 2,
            /// <summary>
            /// Code 3, 32.73 / 4 ≈ 8.18, the lowest defined rate.
            /// </summary>
            kHZ_8_18 = 3 
        }
        
        /// <summary>
        /// The two low bits of the code encode the format: bit 0 set means 16-bit and clear means
        /// 8-bit, and bit 1 set means the signed variants. So 3 (binary 11) is the signed 16-bit
        /// form.
        /// </summary>
        public enum FR_AUDIO_SamplingType : int
        {
            /// <summary>
            /// Code 0: both bits clear, the 8-bit form without sign.
            /// </summary>
            unsinged_8bit = 0,
            /// <summary>
            /// Code 1: only bit 0 set, the 16-bit form without sign.
            /// </summary>
            unsinged_16bit = 1,
            /// <summary>
            /// Code 2: only bit 1 set, the 8-bit signed form.
            /// </summary>
            singed_8bit = 2,
            /// <summary>
            /// Code 3: both bits set, the 16-bit signed form.
            /// </summary>
            singed_16bit =3
        }

        /// <summary>
        /// Maps a sampling rate code to its display text by a switch on each defined member, with
        /// no lookup table or shared state.
        /// </summary>
        public static string getNameFR_AUDIO_SamplingRate(FR_AUDIO_SamplingRate type)
        {
            // An enum parameter can still hold any int through a cast, so the switch has to cover
            // values outside 0 to 3 as well.
            switch (type)
            {
                // Each case returns directly, so no fall-through or break handling is needed.
                case FR_AUDIO_SamplingRate.kHZ_32_73:
                    // The text keeps two decimals and appends "kHz", matching the digits in the
                    // member name.
                    return "32.73kHz";
                case FR_AUDIO_SamplingRate.kHZ_16_36:
                    // Code 1 text; the digits match the member name kHZ_16_36 with the underscore
                    // turned into a decimal point.
                    return "16.36kHz";
                case FR_AUDIO_SamplingRate.kHZ_10_91:
                    // Code 2 text, the same pattern as the other cases.
                    return "10.91kHz";
                case FR_AUDIO_SamplingRate.kHZ_8_18:
                    // Code 3 text, the last defined member.
                    return "8.18kHz";
                // Reached for any value without a named member, for example
                // (FR_AUDIO_SamplingRate)4 or a negative cast.
                default:
                    // No exception is raised for an undefined code; the caller receives an empty
                    // string and has to treat that case itself.
                    return "";
            }
        }

        /// <summary>
        /// Maps a sample format code to display text. Each string is the member name with the
        /// underscore replaced by a space, for example unsinged_16bit gives "unsinged 16bit".
        /// </summary>
        public static string getNameFR_AUDIO_SamplingType(FR_AUDIO_SamplingType type)
        {
            // As with the rate method, the switch must also handle integers cast to the enum that
            // match no member.
            switch (type)
            {
                case FR_AUDIO_SamplingType.unsinged_8bit:
                    // Text for code 0, the member name with a space in place of the underscore.
                    return "unsinged 8bit";
                case FR_AUDIO_SamplingType.unsinged_16bit:
                    // Text for code 1.
                    return "unsinged 16bit";
                case FR_AUDIO_SamplingType.singed_8bit:
                    // Text for code 2.
                    return "singed 8bit";
                case FR_AUDIO_SamplingType.singed_16bit:
                    // Text for code 3, the last defined member.
                    return "singed 16bit";
                // Taken for any code outside 0 to 3.
                default:
                    // An empty string is returned instead of throwing, the same behaviour as the
                    // sampling rate method.
                    return "";
            }
        }
    }
}
