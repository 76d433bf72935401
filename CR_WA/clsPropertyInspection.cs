/*
 * Holds one test station's inspection settings and per-unit values as public fields and plain
 * wrapper properties, which other code reads and writes directly. readAppConfigSetting fills the
 * first group from the application config's appSettings section: it parses integers
 * (EEPROM_ADDRESS as hexadecimal), turns flags equal to 1 into true, and logs and returns false on
 * a FormatException. readAudioDeviceSetting copies audio values from a SettingApplicationCR_WA
 * object and from Program.clsMng.parameter into flat fields, marks two of the groups usable
 * through IsEnableParameter flags, and picks the Wi-Fi C1/C2/C3 option numbers from
 * Program.clsMng.sequence. Neither reader depends on the other, and each overwrites fields in
 * place, so calling one again refreshes its values.
 */
using System;
using System.Windows.Forms;
using WeldaRa;
using ZenneLin;

namespace CR_WA
{
    /// <summary>
    /// 이 Class는 Inspection(검사)에서 변경되여야 되는 상수를 선언하는 Class입니다.
    /// 초기에는 Program Class에 위치하고 있었으나 각각의 속성을 찾기 쉽게 하기 위하여 Class를 분리했습니다.
    /// </summary>
    public class clsPropertyInspection
    {
        /// <summary>
        /// Starts empty. readAppConfigSetting replaces it with the raw appSettings string, and a
        /// missing key turns it into null rather than keeping the empty string.
        /// </summary>
        public string MicInspectionSoundResourcePath = "";
        /// <summary>
        /// Defaults to true only until readAppConfigSetting runs. After that it stays true only
        /// when the config value is 1, and a missing key converts to 0 and gives false.
        /// </summary>
        public bool MicInspectionIsSoundPlay = true;

        #region ?? AppConfig ??
        /// <summary>
        /// Backing field for CommandRetryLimit, filled from appSettings as a decimal integer.
        /// </summary>
        private int iCommandRetryLimit;

        public int CommandRetryLimit { get { return iCommandRetryLimit; } set { iCommandRetryLimit = value; } }

        /// <summary>
        /// Backing field for EEPROM_ADDRESS. Unlike the other integers, it is parsed in base 16, so
        /// a config value of "100" stores 256.
        /// </summary>
        private int iEEPROM_ADDRESS;

        public int EEPROM_ADDRESS { get { return iEEPROM_ADDRESS; } set { iEEPROM_ADDRESS = value; } }

        /// <summary>
        /// Backing field for EEPROM_SIZE, parsed as a decimal integer, so "100" here stores 100,
        /// not 256.
        /// </summary>
        private int iEEPROM_SIZE;

        public int EEPROM_SIZE { get { return iEEPROM_SIZE; } set { iEEPROM_SIZE = value; } }

        /// <summary>
        /// Backing field for the repeat-IR flag. Only a config value of 1 sets it; 0, any other
        /// number or a missing key leave it false.
        /// </summary>
        private bool booIsRepeatIRCommandsThatBeCalledOnce;

        public bool IsRepeatIRCommandsThatBeCalledOnce { get { return booIsRepeatIRCommandsThatBeCalledOnce; } set { booIsRepeatIRCommandsThatBeCalledOnce = value; } }

        /// <summary>
        /// Backing field for OperationMode, which is inverted compared with the other flags: it is
        /// false only when the config string equals one exact literal, and true for every other
        /// value, including a missing key.
        /// </summary>
        private bool booOperationMode;

        public bool OperationMode { get { return booOperationMode; } set { booOperationMode = value; } }

        /// <summary>
        /// Backing field for RejectAbnormalMacAddressMode, true only when its config value is 1.
        /// </summary>
        private bool booRejectAbnormalMacAddressMode;

        public bool RejectAbnormalMacAddressMode { get { return booRejectAbnormalMacAddressMode; } set { booRejectAbnormalMacAddressMode = value; } }

        /// <summary>
        /// AppConfig에서 설정되는 정보들이다.
        /// </summary>
        public int Inspection_Sound_CheckSpeakerOut_SaveWaveDataMode;
        /// <summary>
        /// Set true only when its config value is 1. It sits next to the save-wave-data mode
        /// integer, which is kept as a number and not reduced to a flag.
        /// </summary>
        public bool Inspection_Sound_CheckSpeakerOut_IsOuputFFTLOG ;
        /// <summary>
        /// AppConfig에서 설정되는 정보들이다.
        /// </summary>
        public bool IsShowCloseAnechoicBoxDialog;
        /// <summary>
        /// AppConfig에서 설정되는 정보들이다.
        /// </summary>
        public int MicInspectionWaitingMsecAfterSoundPlay;
        /// <summary>
        /// 4.3.. NCB601 AccessPoint AppConfig 추가
        /// </summary>
        public int CiscoAP_Timeout;
        /// <summary>
        /// The three power values are parsed as decimal integers from appSettings. Any of them left
        /// out of the config reads as 0.
        /// </summary>
        public int CiscoAP_Init_PowerLocal_ofdm;
        public int CiscoAP_Init_PowerLocal_cck;
        public int CiscoAP_Init_PowerClient;

        /// <summary>
        /// Receive and transmit antennas are chosen by the same rule: a config value of 1 gives
        /// eAntenna.First, and any other number, including 0 from a missing key, gives
        /// eAntenna.Doubled.
        /// </summary>
        public MioApController.eAntenna CiscoAP_Init_AntennaReceive;
        public MioApController.eAntenna CiscoAP_Init_AntennaTransmit;

        /// <summary>
        /// Unlike the integer power settings above, these two keep the raw config text with no
        /// parsing, so they may be null when the key is absent.
        /// </summary>
        public String CiscoAP_New_Init_PowerClient;
        public String CiscoAP_New_Init_PowerLocal;
        #endregion

        #region ?? Communication Timer ??
        /// <summary>
        /// Communication timing values, each read as a decimal integer from the key of the same
        /// name. A missing key yields 0.
        /// </summary>
        public int COMMAND_LOOP_WAIT;
        public int CALLBACK_TIME_OUT;
        public int COMMAND_WAIT;
        #endregion

        #region ?? WAIT_RECEIVED_FROM_CTR ??
        /// <summary>
        /// Read from the appSettings key of the same name as a decimal integer; it stays 0 when the
        /// key is absent.
        /// </summary>
        public int WAIT_RECEIVED_FROM_CTR;
        #endregion

        /// <summary>
        /// Neither reader method here assigns this. It keeps the enum's zero value until something
        /// sets it through ScanningBarcodeType.
        /// </summary>
        private CalvevoDefine.ScanningBarcodeType eScanningBarcodeType;

        public CalvevoDefine.ScanningBarcodeType ScanningBarcodeType { get { return eScanningBarcodeType; } set { eScanningBarcodeType = value; } }

		#region --Wifi Service Number

        /// <summary>
        /// 4.3.. NCB601 WIFI2.4G 추가
        /// Define의 eserServicenumber 하단...
        /// </summary>
        public int isInspectionWifi24GHzInitialize_C = 1;
        /// <summary>
        /// Starts at 1, like the Initialize value above. readAudioDeviceSetting replaces both with
        /// 1, 2 or 3 only when at least one C-option sequence flag is set.
        /// </summary>
        public int isInspectionWifi24GHzFinalize_C = 1;
        #endregion
        
        #region ?? 측정에 필요한 값 표준 ??
        /// <summary>
        /// Starts empty. This class does not fill it; it is held for whoever sets it.
        /// </summary>
        public string testerVersion = "";

        #endregion

        /// <summary>
        /// Plain wrapper over strSerialNo, which starts as an empty string, so reads before any set
        /// return "" rather than null.
        /// </summary>
        public string SerialNo { get { return strSerialNo; } set { strSerialNo = value; } }

        private string strSerialNo = "";
        
        /// <summary>
        /// [Test_4] EMS - SerialNo를 저장하고 있다.
        /// </summary>
        public string EMSSerialNo = "";
        
        /// <summary>
        /// [Test_14] Inspection Setting.ini 파일의 위치 경로를 저장하고 있는 변수다.
        /// </summary>
        public string referenceRegistryFilePath = "";

        /// <summary>
        /// This property and the ones below are plain wrappers with no checks. Each backing field
        /// starts as "", so an unset value reads as an empty string.
        /// </summary>
        public string MacAddress { get { return strMacAddress; } set { strMacAddress = value; } }
        
        public string ServiceModeFWVersion { get { return strServiceModeFWVersion; } set { strServiceModeFWVersion = value; } }

        public string ReadServicemodeVersion { get { return strReadServicemodeVersion; } set { strReadServicemodeVersion = value; } }

        public string UicVersion { get { return strUicVersion; } set { strUicVersion = value; } }
  
        public string ProductFwVersion { get { return strProductFwVersion; } set { strProductFwVersion = value; } }

        public string ReadProductFwVersion { get { return strReadProductFwVersion; } set { strReadProductFwVersion = value; } }

        public string ProductFwRegion { get { return strProductFwRegion; } set { strProductFwRegion = value; } }

        public string ReadRegion { get { return strReadRegion; } set { strReadRegion = value; } }
        
        public string ReadLanguage { get { return strReadLanguage; } set { strReadLanguage = value; } }

        public string GetResourceLanguageInfo { get { return strGetResourceLanguageInfo; } set { strGetResourceLanguageInfo = value; } }

        public string ReadLangdata { get { return strReadLangdata; } set { strReadLangdata = value; } }

        public string GetTvRemoteData { get { return strGetTvRemoteData; } set { strGetTvRemoteData = value; } }

        public string ReadTvRemoteData { get { return strReadTvRemoteData; } set { strReadTvRemoteData = value; } }

        private string strMacAddress = "";

        /// <summary>
        /// Replaced in readAudioDeviceSetting only when the matching setting member is non-null;
        /// otherwise the previous value, initially "", stays.
        /// </summary>
        public string SelectSpeakerforMicInspectDeviceID = "";

        private string strServiceModeFWVersion = "";

        private string strReadServicemodeVersion = "";

        private string strUicVersion = "";
        
        private string strProductFwVersion = "";

        private string strReadProductFwVersion = "";

        private string strProductFwRegion = "";

        private string strReadRegion = "";

        private string strReadLanguage = "";

        private string strGetResourceLanguageInfo = "";

        private string strReadLangdata = "";

        private string strGetTvRemoteData = "";

        private string strReadTvRemoteData = "";

        private string strTestMode = "";

        /// <summary>
        /// Plain wrapper over strTestMode, which starts as an empty string.
        /// </summary>
        public string TestMode
        {
            get { return strTestMode; }
            set { strTestMode = value; }
        }

        /// <summary>
        /// Class의 생성자
        /// </summary>
        public clsPropertyInspection()
        {
            
        }

        #region ApplicationSettings_Instance을 읽어서 Property의 속성에 대입하는 함수
        /// <summary>
        /// [CR-WA 설정] AppConfig 에 설정되어 있는 것을 Property에 대입한다.
        /// </summary>
        /// <returns></returns>
        public bool readAppConfigSetting()
        {
            //AppConfig에 설정된것들을 읽어서 Property에 대입한다.
            //출력 오류가 발생하면 False를 복귀한다.
            try
            {
                // Each line converts one appSettings entry. A missing key gives null, which
                // Convert.ToInt32 turns into 0, so absent integers become 0 and absent flags
                // become false instead of failing.
                CommandRetryLimit = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["CommandRetryLimit"]);
                // Base-16 parse. For example "1F" stores 31. Text that is not valid hexadecimal
                // throws FormatException, which ends the whole read.
                EEPROM_ADDRESS = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["EEPROM_ADDRESS"], 16);
                EEPROM_SIZE = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["EEPROM_SIZE"]);
                // The flag is true for exactly 1. A value of 2, for example, still yields false.
                IsRepeatIRCommandsThatBeCalledOnce = (Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["IsRepeatIRCommandsThatBeCalledOnce"]) == 1) ? true : false;
                // This comparison is on the raw string, so no number conversion happens here and
                // no FormatException can come from this line.
                OperationMode = (System.Configuration.ConfigurationSettings.AppSettings["OperationMode"] == "0xDC11=56337") ? false : true;
                RejectAbnormalMacAddressMode = (Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["RejectAbnormalMacAddressMode"]) == 1) ? true : false;

                // Kept as an integer mode rather than a flag, so values other than 0 and 1 pass
                // through unchanged.
                Inspection_Sound_CheckSpeakerOut_SaveWaveDataMode = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["Inspection_Sound_CheckSpeakerOut_SaveWaveDataMode"]);
                Inspection_Sound_CheckSpeakerOut_IsOuputFFTLOG = (Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["Inspection_Sound_CheckSpeakerOut_IsOuputFFTLOG"]) == 1) ? true : false;

                IsShowCloseAnechoicBoxDialog = (Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["IsShowCloseAnechoicBoxDialog"]) == 1) ? true : false;

                // Copied as text without conversion. It overwrites the field's initial empty
                // string, with null when the key is missing.
                MicInspectionSoundResourcePath = System.Configuration.ConfigurationSettings.AppSettings["MicInspectionSoundResourcePath"];
                MicInspectionWaitingMsecAfterSoundPlay = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["MicInspectionWaitingMsecAfterSoundPlay"]);
                // This overrides the field's initial true. A config lacking the key therefore
                // turns sound playback off.
                MicInspectionIsSoundPlay = (Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["MicInspectionIsSoundPlay"]) == 1) ? true : false;
                CiscoAP_Timeout = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["CiscoAP_Timeout"]);
                CiscoAP_Init_PowerLocal_ofdm = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["CiscoAP_Init_PowerLocal_ofdm"]);
                CiscoAP_Init_PowerLocal_cck = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["CiscoAP_Init_PowerLocal_cck"]);
                CiscoAP_Init_PowerClient = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["CiscoAP_Init_PowerClient"]);
                // A config value of 1 gives First. Anything else, such as 0 or 2, gives Doubled.
                CiscoAP_Init_AntennaReceive = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["CiscoAP_Init_AntennaReceive"]) == 1 ? MioApController.eAntenna.First : MioApController.eAntenna.Doubled;
                CiscoAP_Init_AntennaTransmit = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["CiscoAP_Init_AntennaTransmit"]) == 1 ? MioApController.eAntenna.First : MioApController.eAntenna.Doubled;

                // Stored as raw strings, so format errors in these values are not detected here.
                CiscoAP_New_Init_PowerClient = System.Configuration.ConfigurationSettings.AppSettings["CiscoAP_New_Init_PowerClient"];
                CiscoAP_New_Init_PowerLocal = System.Configuration.ConfigurationSettings.AppSettings["CiscoAP_New_Init_PowerLocal"];
                
                // Timer settings are parsed last. If an earlier entry throws, these keep whatever
                // values they held before the call.
                COMMAND_LOOP_WAIT = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["COMMAND_LOOP_WAIT"]);
                CALLBACK_TIME_OUT = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["CALLBACK_TIME_OUT"]);
                COMMAND_WAIT = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["COMMAND_WAIT"]);

                WAIT_RECEIVED_FROM_CTR = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["WAIT_RECEIVED_FROM_CTR"]);
            }
            catch (FormatException exception)
            {
                // Only FormatException is caught here. Fields assigned before the failing entry
                // keep their new values, and later ones keep their old values. The method logs the
                // message and reports false.
                Program.clsLogger.WriteWithDateTime("Error: ReadAppConfigSetting " + Environment.NewLine + exception.Message + Environment.NewLine);
                return false;
            }
            // Reached only when every entry parsed, so true means all fields above were refreshed
            // from the config.
            return true;
        }
        /// <summary>
        /// View 폼에서 쓰고 데이타 읽어서 여기다 값을 쓰는 부분
        /// [CR-WA 설정] Audio 장치에 대한 설정을 넣는 함수
        /// </summary>
        /// <param name="setting"></param>
        public void readAudioDeviceSetting(SettingApplicationCR_WA setting)
        {
            #region land|male|main|common|General|AmpTarget
            // land|male|main|common|General|AmpTarget

            if (setting.SelectSpeakerforMicInspectDeviceID != null)
            {
                // The null check guards only this member. Every other setting or parameter member
                // used below is dereferenced without a check.
                SelectSpeakerforMicInspectDeviceID = setting.SelectSpeakerforMicInspectDeviceID.get();
            }

            //Main 화면에서 check하는 Audio 장치 관련 설정을 읽는다.
            MicInspectionVolumeLeft = setting.MicInspectionVolumeLeft.get(0);
            // Both volumes come from the setting object with 0 passed to get. Neither sits inside
            // a try, so a failure here ends the method before any later group is read.
            MicInspectionVolumeRight = setting.MicInspectionVolumeRight.get(0);
            #endregion paramList

            #region embedded land|male|main|common|General
            // embedded land|male|main|common|General

            #region Inspection_Result_CheckDUTConnection
            try
            {
                //TESTER_GetVersion was updated.
                Inspection_Result_CheckDUTConnection_TESTER_GetVersionThresh = Program.clsMng.parameter.Inspection_Result_CheckDUTConnection_TESTER_GetVersionThresh.get();
                // The sampling type, rate and gain are read through get().Value and then cast to
                // int or double. They share the try block with the version threshold above it.
                Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType = (int)(Program.clsMng.parameter.Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType.get().Value);
                Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate = (int)Program.clsMng.parameter.Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate.get().Value;
                Inspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain = (double)Program.clsMng.parameter.Inspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain.get().Value;
                // Set only after all four reads above succeed, so callers can test this flag
                // before trusting the group's fields.
                Inspection_Result_CheckDUTConnection_IsEnableParameter = true;
            }
            catch
            {
                // Any exception in the group lands here. Fields assigned before the failing read
                // keep their new values, so only this flag tells whether the group is complete.
                Inspection_Result_CheckDUTConnection_IsEnableParameter = false;
            }

            #endregion Inspection_Result_CheckDUTConnection


            #region Inspection_Sound_CheckMicStability
            // The stability, calibration and sensitivity groups are outside any try, so an
            // exception in them stops the method and skips every later group, including the Wi-Fi
            // option selection.
            Inspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin = Program.clsMng.parameter.Inspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin.get(0);
            Inspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax = Program.clsMng.parameter.Inspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax.get(0);
            Inspection_Sound_CheckMicStability_StabletimeThreshMax = (int)Program.clsMng.parameter.Inspection_Sound_CheckMicStability_StabletimeThreshMax.get(0);
            #endregion Inspection_Sound_CheckMicStability

            #region Inspection_Sound_CheckMicCalibration
            // The PGA gains are read with a double default and cast to double. Target, margin,
            // first threshold, retry count and the two amplitude counts are kept as integers.
            Inspection_Sound_CheckMicCalibration_InitialPGAGain_db = (double)Program.clsMng.parameter.Inspection_Sound_CheckMicCalibration_InitialPGAGain_db.get(0d);
            Inspection_Sound_CheckMicCalibration_AmpTarget_db = Program.clsMng.parameter.Inspection_Sound_CheckMicCalibration_AmpTarget.get(0);
            Inspection_Sound_CheckMicCalibration_AmpMargin_db = Program.clsMng.parameter.Inspection_Sound_CheckMicCalibration_AmpMargin.get(0);
            Inspection_Sound_CheckMicCalibration_AmpFirstThresh_db = Program.clsMng.parameter.Inspection_Sound_CheckMicCalibration_AmpFirstThresh.get(0);
            Inspection_Sound_CheckMicCalibration_CalibRetryMax_num = Program.clsMng.parameter.Inspection_Sound_CheckMicCalibration_CalibRetryMax_num.get(0);
            Inspection_Sound_CheckMicCalibration_PGAGainMax_db = (double)Program.clsMng.parameter.Inspection_Sound_CheckMicCalibration_PGAGainMax_db.get(0d);
            Inspection_Sound_CheckMicCalibration_PGAGainMin_db = (double)Program.clsMng.parameter.Inspection_Sound_CheckMicCalibration_PGAGainMin_db.get(0d);
            Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num = Program.clsMng.parameter.Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num.get(0);
            Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num = Program.clsMng.parameter.Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num.get(0);
            #endregion Inspection_Sound_CheckMicCalibration

            #region Inspection_Sound_CheckMicSensitivity
            // The explicit ushort cast runs in the default unchecked context. If the getter
            // returns an integer, only its low 16 bits survive, so 70000 would become 4464 and -1
            // would become 65535.
            Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax = (ushort)Program.clsMng.parameter.Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax.get(0);
            Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin = (ushort)Program.clsMng.parameter.Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin.get(0);

            // The 16 kHz and 32 kHz limits for each step are stored separately, so each sampling
            // rate can be checked against its own bound.
            Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax = (ushort)Program.clsMng.parameter.Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax.get(0);
            Inspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax = (ushort)Program.clsMng.parameter.Inspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax.get(0);

            Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax = (ushort)Program.clsMng.parameter.Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax.get(0);
            Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin = (ushort)Program.clsMng.parameter.Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin.get(0);

            Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax = (ushort)Program.clsMng.parameter.Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax.get(0);
            Inspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax = (ushort)Program.clsMng.parameter.Inspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax.get(0);

            // The sensitivity check has its own plot and measurement counts, separate from the
            // calibration counts read above.
            Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num = Program.clsMng.parameter.Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num.get(0);
            Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num = Program.clsMng.parameter.Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num.get(0);
            #endregion Inspection_Sound_CheckMicSensitivity

            #region Inspection_Sound_CheckSpeakerOut
            // The speaker-out group is read as one unit. Any exception in the device ID, Param1,
            // Param2 or the mic gain leaves the group marked disabled.
            try
            {
                Inspection_Sound_CheckSpeakerOut_SelectMicforSpeakerInspectDeviceID = setting.Inspection_Sound_CheckSpeakerOut_SelectMicforSpeakerInspectDeviceID.get();

                #region param1
                // Param1 and Param2 hold the same eleven settings taken from two parameter blocks:
                // volume, waits, FFT slicing, target frequency and the reference and permissible
                // range for steps 1 and 2.
                Inspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_left = (double)Program.clsMng.parameter.Inspection_Sound_CheckSpeakerOut_Param1.AUDIO_SetSoundVolume_left.get(0d);
                Inspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_right = (double)Program.clsMng.parameter.Inspection_Sound_CheckSpeakerOut_Param1.AUDIO_SetSoundVolume_right.get(0d);
                Inspection_Sound_CheckSpeakerOut_Param1_PreInspectWaitTime_msec = Program.clsMng.parameter.Inspection_Sound_CheckSpeakerOut_Param1.PreInspectWaitTime_msec.get(0);
                Inspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_msec = Program.clsMng.parameter.Inspection_Sound_CheckSpeakerOut_Param1.FFTDataSeprate_msec.get(0);
                Inspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_num = Program.clsMng.parameter.Inspection_Sound_CheckSpeakerOut_Param1.FFTDataSeprate_num.get(0);
                Inspection_Sound_CheckSpeakerOut_Param1_FFTTargetHz_Hz = (double)Program.clsMng.parameter.Inspection_Sound_CheckSpeakerOut_Param1.FFTTargetHz_Hz.get(0d);
                Inspection_Sound_CheckSpeakerOut_Param1_FFTTargetSamplingNum_num = Program.clsMng.parameter.Inspection_Sound_CheckSpeakerOut_Param1.FFTTargetSamplingNum_num.get(0);
                Inspection_Sound_CheckSpeakerOut_Param1_Step1InspectReferenceDb_db = (double)Program.clsMng.parameter.Inspection_Sound_CheckSpeakerOut_Param1.Step1InspectReferenceDb_db.get(0d);
                Inspection_Sound_CheckSpeakerOut_Param1_Step1InspectThreshPermissibleRangeDb_db = (double)Program.clsMng.parameter.Inspection_Sound_CheckSpeakerOut_Param1.Step1InspectThreshPermissibleRangeDb_db.get(0d);
                Inspection_Sound_CheckSpeakerOut_Param1_Step2InspectReferenceDb_db = (double)Program.clsMng.parameter.Inspection_Sound_CheckSpeakerOut_Param1.Step2InspectReferenceDb_db.get(0d);
                Inspection_Sound_CheckSpeakerOut_Param1_Step2InspectThreshPermissibleRangeDb_db = (double)Program.clsMng.parameter.Inspection_Sound_CheckSpeakerOut_Param1.Step2InspectThreshPermissibleRangeDb_db.get(0d);
                #endregion param1

                #region param2
                // Mirrors Param1 field for field, so a change to one set usually needs the same
                // change here and in the field declarations below.
                Inspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_left = (double)Program.clsMng.parameter.Inspection_Sound_CheckSpeakerOut_Param2.AUDIO_SetSoundVolume_left.get(0d);
                Inspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_right = (double)Program.clsMng.parameter.Inspection_Sound_CheckSpeakerOut_Param2.AUDIO_SetSoundVolume_right.get(0d);
                Inspection_Sound_CheckSpeakerOut_Param2_PreInspectWaitTime_msec = Program.clsMng.parameter.Inspection_Sound_CheckSpeakerOut_Param2.PreInspectWaitTime_msec.get(0);
                Inspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_msec = Program.clsMng.parameter.Inspection_Sound_CheckSpeakerOut_Param2.FFTDataSeprate_msec.get(0);
                Inspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_num = Program.clsMng.parameter.Inspection_Sound_CheckSpeakerOut_Param2.FFTDataSeprate_num.get(0);
                Inspection_Sound_CheckSpeakerOut_Param2_FFTTargetHz_Hz = (double)Program.clsMng.parameter.Inspection_Sound_CheckSpeakerOut_Param2.FFTTargetHz_Hz.get(0d);
                Inspection_Sound_CheckSpeakerOut_Param2_FFTTargetSamplingNum_num = Program.clsMng.parameter.Inspection_Sound_CheckSpeakerOut_Param2.FFTTargetSamplingNum_num.get(0);
                Inspection_Sound_CheckSpeakerOut_Param2_Step1InspectReferenceDb_db = (double)Program.clsMng.parameter.Inspection_Sound_CheckSpeakerOut_Param2.Step1InspectReferenceDb_db.get(0d);
                Inspection_Sound_CheckSpeakerOut_Param2_Step1InspectThreshPermissibleRangeDb_db = (double)Program.clsMng.parameter.Inspection_Sound_CheckSpeakerOut_Param2.Step1InspectThreshPermissibleRangeDb_db.get(0d);
                Inspection_Sound_CheckSpeakerOut_Param2_Step2InspectReferenceDb_db = (double)Program.clsMng.parameter.Inspection_Sound_CheckSpeakerOut_Param2.Step2InspectReferenceDb_db.get(0d);
                Inspection_Sound_CheckSpeakerOut_Param2_Step2InspectThreshPermissibleRangeDb_db = (double)Program.clsMng.parameter.Inspection_Sound_CheckSpeakerOut_Param2.Step2InspectThreshPermissibleRangeDb_db.get(0d);
                #endregion param2

                #region GainForSpeakerInspection apply
                // Taken from the setting object, not from Program.clsMng.parameter. It is the last
                // read before the group is marked usable.
                Inspection_Sound_CheckSpeakerOut_MicGain_scale = setting.MicGainForSpeakerInspection.get(0);
                #endregion GainForSpeakerInspection apply
                // Reached only after every assignment in the try succeeds.
                Inspection_Sound_CheckSpeakerOut_IsEnableParameter = true;
            }
            catch
            {
                // Leaves the speaker-out fields as they were partly updated, so callers should
                // rely on the flag rather than on the field values.
                Inspection_Sound_CheckSpeakerOut_IsEnableParameter = false;
            }
            #endregion Inspection_Sound_CheckSpeakerOut

            #region Inspection_CheckUSBSpeakerOut
            // The USB speaker check is outside any try. An exception here skips the Wi-Fi option
            // selection that follows.
            Inspection_CheckUSBSpeakerOut_FFTDataseprate_msec = Program.clsMng.parameter.Inspection_CheckUSBSpeakerOut_FFTDataseprate_msec.get(0);
            Inspection_CheckUSBSpeakerOut_FFTDataseprate_num = Program.clsMng.parameter.Inspection_CheckUSBSpeakerOut_FFTDataseprate_num.get(0);
            Inspection_CheckUSBSpeakerOut_FFTTargetHz_Hz = (double)Program.clsMng.parameter.Inspection_CheckUSBSpeakerOut_FFTTargetHz_Hz.get(0d);
            Inspection_CheckUSBSpeakerOut_FFTTargetsamplingnum_num = Program.clsMng.parameter.Inspection_CheckUSBSpeakerOut_FFTTargetsamplingnum_num.get(0);
            Inspection_CheckUSBSpeakerOut_Threshold_db = (double)Program.clsMng.parameter.Inspection_CheckUSBSpeakerOut_Threshold_db.get(0d);
            #endregion Inspection_CheckUSBSpeakerOut

            #endregion enbedded land|male|main|common|General

            #region Wifi Service Configuration (C1/C2/C3)
            // Finalize prefers the highest enabled option, C3, then C2, then C1. For example, with
            // both C1 and C3 enabled, Finalize becomes 3.
            if (Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C3_Wifi24GHzConnect)
                this.isInspectionWifi24GHzFinalize_C = 3; // Finalize의 Default Option은 Default값 입니다.    => sequencev5.xml[C3]
            else if (Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C2_Wifi24GHzConnect)
                this.isInspectionWifi24GHzFinalize_C = 2;                                                       // => sequencev5.xml[C2]
            else if (Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C1_Wifi24GHzConnect)
                this.isInspectionWifi24GHzFinalize_C = 1;                                                       // => sequencev5.xml[C1]

            // Initialize uses the reverse order, C1 first. With both C1 and C3 enabled it becomes
            // 1. With no flag set, both values keep their previous numbers, which start at 1.
            if (Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C1_Wifi24GHzConnect)
                this.isInspectionWifi24GHzInitialize_C = 1; // Initialize의 Default Option은 Default값 입니다.    =>  sequencev5.xml[C1]
            else if (Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C2_Wifi24GHzConnect)
                this.isInspectionWifi24GHzInitialize_C = 2;                                                     //  => sequencev5.xml[C2]
            else if (Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C3_Wifi24GHzConnect)
                this.isInspectionWifi24GHzInitialize_C = 3;                                                     //  => sequencev5.xml[C3]

            #endregion Wifi Service Configuration

        }
        #endregion ApplicationSettings_Instance
        #region ApplicationSettings_Instance을 읽어서 Property의 속성에 대입하는 함수
        #region paramList land|male|main|common|General|AmpTarget
        /// <summary>
        /// Written by readAudioDeviceSetting from the setting object; each stays 0 until that runs.
        /// </summary>
        public int MicInspectionVolumeLeft;
        public int MicInspectionVolumeRight;
        #endregion paramList

        #region embedded land|male|main|common|General
         
        #region Inspection_Result_CheckDUTConnection
        /// <summary>
        /// False by default and until readAudioDeviceSetting completes the DUT-connection group.
        /// Read it before using the four fields below.
        /// </summary>
        public bool Inspection_Result_CheckDUTConnection_IsEnableParameter;
        /// <summary>
        /// The version threshold is kept as a string, while the sampling type and rate are integers
        /// converted from the parameter values.
        /// </summary>
        public string Inspection_Result_CheckDUTConnection_TESTER_GetVersionThresh;
        public int Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType;
        public int Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate;
        public double Inspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain;
        #endregion Inspection_Result_CheckDUTConnection

        #region Inspection_Sound_CheckMicStability
        /// <summary>
        /// Minimum and maximum stable time for the mic, plus the stable-time threshold cast to int
        /// when read.
        /// </summary>
        public int Inspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin;
        public int Inspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax;
        public int Inspection_Sound_CheckMicStability_StabletimeThreshMax;
        #endregion Inspection_Sound_CheckMicStability

        #region Inspection_Sound_CheckMicCalibration
        /// <summary>
        /// Filled on every call to readAudioDeviceSetting, with no enable flag, so a successful
        /// return means all of these were refreshed.
        /// </summary>
        public double Inspection_Sound_CheckMicCalibration_InitialPGAGain_db;
        public int Inspection_Sound_CheckMicCalibration_AmpTarget_db;
        public int Inspection_Sound_CheckMicCalibration_AmpMargin_db;
        public int Inspection_Sound_CheckMicCalibration_AmpFirstThresh_db;
        public int Inspection_Sound_CheckMicCalibration_CalibRetryMax_num;
        public double Inspection_Sound_CheckMicCalibration_PGAGainMax_db;
        public double Inspection_Sound_CheckMicCalibration_PGAGainMin_db;
        public int Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num;
        public int Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num;
        #endregion Inspection_Sound_CheckMicCalibration

        #region Inspection_Sound_CheckMicSensitivity
        /// <summary>
        /// Step 1 and step 2 each have an average range at 16 kHz and separate maximum differences
        /// for 16 kHz and 32 kHz. All are narrowed to ushort when read.
        /// </summary>
        public ushort Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax;
        public ushort Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin;
        public ushort Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax;
        public ushort Inspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax;

        public ushort Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax;
        public ushort Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin;
        public ushort Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax;
        public ushort Inspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax;

        /// <summary>
        /// Amplitude plot and measurement counts for the sensitivity check, separate from the
        /// calibration counts above.
        /// </summary>
        public int Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num;
        public int Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num;
        #endregion

        #region Inspection_Sound_CheckSpeakerOut
        /// <summary>
        /// The device ID starts empty and the enable flag starts false. The flag turns true only
        /// after every speaker-out value below is read.
        /// </summary>
        public string Inspection_Sound_CheckSpeakerOut_SelectMicforSpeakerInspectDeviceID = "";
        public bool Inspection_Sound_CheckSpeakerOut_IsEnableParameter = false;

        #region param1
        /// <summary>
        /// Param1 settings. Volumes, target frequency and dB values are doubles; waits, slice sizes
        /// and sample counts are integers.
        /// </summary>
        public double Inspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_left;
        public double Inspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_right;
        public int Inspection_Sound_CheckSpeakerOut_Param1_PreInspectWaitTime_msec;
        public int Inspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_msec;
        public int Inspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_num;
        public double Inspection_Sound_CheckSpeakerOut_Param1_FFTTargetHz_Hz;
        public int Inspection_Sound_CheckSpeakerOut_Param1_FFTTargetSamplingNum_num;
        public double Inspection_Sound_CheckSpeakerOut_Param1_Step1InspectReferenceDb_db;
        public double Inspection_Sound_CheckSpeakerOut_Param1_Step1InspectThreshPermissibleRangeDb_db;
        public double Inspection_Sound_CheckSpeakerOut_Param1_Step2InspectReferenceDb_db;
        public double Inspection_Sound_CheckSpeakerOut_Param1_Step2InspectThreshPermissibleRangeDb_db;
        #endregion param1

        #region param2
        /// <summary>
        /// Param2 settings, with the same layout and types as Param1.
        /// </summary>
        public double Inspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_left;
        public double Inspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_right;
        public int Inspection_Sound_CheckSpeakerOut_Param2_PreInspectWaitTime_msec;
        public int Inspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_msec;
        public int Inspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_num;
        public double Inspection_Sound_CheckSpeakerOut_Param2_FFTTargetHz_Hz;
        public int Inspection_Sound_CheckSpeakerOut_Param2_FFTTargetSamplingNum_num;
        public double Inspection_Sound_CheckSpeakerOut_Param2_Step1InspectReferenceDb_db;
        public double Inspection_Sound_CheckSpeakerOut_Param2_Step1InspectThreshPermissibleRangeDb_db;
        public double Inspection_Sound_CheckSpeakerOut_Param2_Step2InspectReferenceDb_db;
        public double Inspection_Sound_CheckSpeakerOut_Param2_Step2InspectThreshPermissibleRangeDb_db;
        #endregion param2

        #region GainForSpeakerInspection
        /// <summary>
        /// Filled from the setting object's MicGainForSpeakerInspection inside the speaker-out try
        /// block.
        /// </summary>
        public int Inspection_Sound_CheckSpeakerOut_MicGain_scale;
        #endregion GainForSpeakerInspection
        #endregion Inspection_Sound_CheckSpeakerOut

        #region Inspection_CheckUSBSpeakerOut
        /// <summary>
        /// USB speaker-out values, read outside any try and without an enable flag.
        /// </summary>
        public int Inspection_CheckUSBSpeakerOut_FFTDataseprate_msec;
        public int Inspection_CheckUSBSpeakerOut_FFTDataseprate_num;
        public double Inspection_CheckUSBSpeakerOut_FFTTargetHz_Hz;
        public int Inspection_CheckUSBSpeakerOut_FFTTargetsamplingnum_num;
        public double Inspection_CheckUSBSpeakerOut_Threshold_db;
        #endregion Inspection_CheckUSBSpeakerOut
        #endregion embedded land|male|main|common|General
        #endregion ApplicationSettings_Instance을 읽어서 Property의 속성에 대입하는 함수

        #region for Operator-Tester communication (93600)
        /// <summary>
        /// Starts false. This class does not change it.
        /// </summary>
        public bool isCheckMode = false;
        #endregion for Operator-Tester communication (93600)

        #region targetIdOfCTRPlatform - CTRPlaftform 식별자
        /// <summary>
        /// CTRPlatformUI의 TargetId가 설정되어 있습니다.
        /// </summary>
        public int targetIdOfCTRPlatform = 0;
        #endregion targetIdOfCTRPlatform - CTRPlaftform 식별자

        #region[2.10.13] 4협력사
        /// <summary>
        /// Connection flag and per-option receive and transmit error rates, one for each of C1, C2
        /// and C3, matching the Wi-Fi option numbers chosen in readAudioDeviceSetting. None are
        /// assigned in this class; the rates start at 0.
        /// </summary>
        public bool isSuccessATH_Connect = false;
        public double rxErrorRate_C1;
        public double rxErrorRate_C2;
        public double rxErrorRate_C3;
        public double txErrorRate_C1;
        public double txErrorRate_C2;
        public double txErrorRate_C3;
        #endregion
    }
}
