/*
 * Defines the inspection parameter set: four-slot firmware and ModuleId arrays, Wi-Fi thresholds,
 * packet counts and retry counts for channels C1 to C3 and for RFU, CheckModeThreshold
 * _Plus/_Minus pairs, mic calibration and sensitivity limits, two speaker-out parameter blocks,
 * USB speaker FFT values, and channel and rate indexes. Apart from the two arrays, every value is
 * an ExpInt, ExpDouble, ExpString or ExpBool created by its field initializer, so a newly built
 * object has no null scalar fields. The array slots start null and are filled only by the
 * constructor. The nested CheckSpeakerOutStruct creates its own eleven properties in its
 * constructor.
 */
using WeldaRa;
namespace WeldaRa
{
    #region SETTING_PARAMETER
    /// <summary>
    /// Derives from SettingBaseTmp, as the group, registry and sequence settings in this namespace
    /// do, while SettingApplicationCR_WA derives from SettingBase instead.
    /// </summary>
    public class SettingParameterCR_WA : SettingBaseTmp
    {
        // メーカー共通
        public FirmwareType[] firmware = new FirmwareType[4];
        /// <summary>
        /// Has the same length of 4 as firmware, but the constructor fills each array in its own
        /// loop, so changing one length does not affect the other.
        /// </summary>
        public ExpString[] ModuleId = new ExpString[4];

 // プロジェクト固有
        // Inspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num
        public ExpInt Inspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num = new ExpInt();
        // Inspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min
        public ExpDouble Inspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min = new ExpDouble();
        // Inspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max
        public ExpDouble Inspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max = new ExpDouble();
        // Inspection_Wifi24GHz_C1_RSSIRx_Thresh_Min
        public ExpDouble Inspection_Wifi24GHz_C1_RSSIRx_Thresh_Min = new ExpDouble();
        // Inspection_Wifi24GHz_C1_RSSIRx_Thresh_Max
        public ExpDouble Inspection_Wifi24GHz_C1_RSSIRx_Thresh_Max = new ExpDouble();
        // Inspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num
        public ExpInt Inspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num = new ExpInt();
        // Inspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min
        public ExpDouble Inspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min = new ExpDouble();
        // Inspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max
        public ExpDouble Inspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max = new ExpDouble();
        // Inspection_Wifi24GHz_C1_RSSITx_Thresh_Min
        public ExpDouble Inspection_Wifi24GHz_C1_RSSITx_Thresh_Min = new ExpDouble();
        // Inspection_Wifi24GHz_C1_RSSITx_Thresh_Max
        public ExpDouble Inspection_Wifi24GHz_C1_RSSITx_Thresh_Max = new ExpDouble();
        // Inspection_Wifi24GHz_C1_RSSITx_InspectRetry_num
        public ExpInt Inspection_Wifi24GHz_C1_RSSITx_InspectRetry_num = new ExpInt();
        // Inspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num
        public ExpInt Inspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num = new ExpInt();
        // Inspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min
        public ExpDouble Inspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min = new ExpDouble();
        // Inspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max
        public ExpDouble Inspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max = new ExpDouble();
        // Inspection_Wifi24GHz_C2_RSSIRx_Thresh_Min
        public ExpDouble Inspection_Wifi24GHz_C2_RSSIRx_Thresh_Min = new ExpDouble();
        // Inspection_Wifi24GHz_C2_RSSIRx_Thresh_Max
        public ExpDouble Inspection_Wifi24GHz_C2_RSSIRx_Thresh_Max = new ExpDouble();
        // Inspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num
        public ExpInt Inspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num = new ExpInt();
        // Inspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min
        public ExpDouble Inspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min = new ExpDouble();
        // Inspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max
        public ExpDouble Inspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max = new ExpDouble();
        // Inspection_Wifi24GHz_C2_RSSITx_Thresh_Min
        public ExpDouble Inspection_Wifi24GHz_C2_RSSITx_Thresh_Min = new ExpDouble();
        // Inspection_Wifi24GHz_C2_RSSITx_Thresh_Max
        public ExpDouble Inspection_Wifi24GHz_C2_RSSITx_Thresh_Max = new ExpDouble();
        // Inspection_Wifi24GHz_C2_RSSITx_InspectRetry_num
        public ExpInt Inspection_Wifi24GHz_C2_RSSITx_InspectRetry_num = new ExpInt();
        // Inspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num
        public ExpInt Inspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num = new ExpInt();
        // Inspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min
        public ExpDouble Inspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min = new ExpDouble();
        // Inspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max
        public ExpDouble Inspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max = new ExpDouble();
        // Inspection_Wifi24GHz_C3_RSSIRx_Thresh_Min
        public ExpDouble Inspection_Wifi24GHz_C3_RSSIRx_Thresh_Min = new ExpDouble();
        // Inspection_Wifi24GHz_C3_RSSIRx_Thresh_Max
        public ExpDouble Inspection_Wifi24GHz_C3_RSSIRx_Thresh_Max = new ExpDouble();
        // Inspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num
        public ExpInt Inspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num = new ExpInt();
        // Inspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min
        public ExpDouble Inspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min = new ExpDouble();
        // Inspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max
        public ExpDouble Inspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max = new ExpDouble();
        // Inspection_Wifi24GHz_C3_RSSITx_Thresh_Min
        public ExpDouble Inspection_Wifi24GHz_C3_RSSITx_Thresh_Min = new ExpDouble();
        // Inspection_Wifi24GHz_C3_RSSITx_Thresh_Max
        public ExpDouble Inspection_Wifi24GHz_C3_RSSITx_Thresh_Max = new ExpDouble();
        // Inspection_Wifi24GHz_C3_RSSITx_InspectRetry_num
        public ExpInt Inspection_Wifi24GHz_C3_RSSITx_InspectRetry_num = new ExpInt();
        // Inspection_RFU_RSSIRx_InspectRetry_num
        public ExpInt Inspection_RFU_RSSIRx_InspectRetry_num = new ExpInt();
        // Inspection_RFU_RSSIRx_Thresh_Min
        public ExpDouble Inspection_RFU_RSSIRx_Thresh_Min = new ExpDouble();
        // Inspection_RFU_RSSIRx_Thresh_Max
        public ExpDouble Inspection_RFU_RSSIRx_Thresh_Max = new ExpDouble();
        // Inspection_RFU_RSSIRx_Usedefaultrateinsteadof2MBps
        public ExpBool Inspection_RFU_RSSIRx_Usedefaultrateinsteadof2MBps = new ExpBool();
 // 判定基準自動更新パラメータ
        public ExpDouble CheckModeThreshold_Wifi24GHxRSSIRxCH1_Plus = new ExpDouble();
        /// <summary>
        /// Together with the CH1 Rx _Plus field just above, these fields form eleven _Plus/_Minus
        /// pairs: RSSI Rx and Tx on CH1, CH2 and CH3, RFU RSSI Rx, mic sensitivity at 16 kHz and 32
        /// kHz, and speaker out 1st and 2nd. By name these match the eleven ExpDouble values kept
        /// in SettingRegistryCR_WA.
        /// </summary>
        public ExpDouble CheckModeThreshold_Wifi24GHxRSSIRxCH1_Minus = new ExpDouble();
        public ExpDouble CheckModeThreshold_Wifi24GHxRSSITxCH1_Plus = new ExpDouble();
        public ExpDouble CheckModeThreshold_Wifi24GHxRSSITxCH1_Minus = new ExpDouble();
        /// <summary>
        /// CH2 and then CH3 repeat the CH1 order: Rx Plus, Rx Minus, Tx Plus, Tx Minus.
        /// </summary>
        public ExpDouble CheckModeThreshold_Wifi24GHxRSSIRxCH2_Plus = new ExpDouble();
        public ExpDouble CheckModeThreshold_Wifi24GHxRSSIRxCH2_Minus = new ExpDouble();
        public ExpDouble CheckModeThreshold_Wifi24GHxRSSITxCH2_Plus = new ExpDouble();
        public ExpDouble CheckModeThreshold_Wifi24GHxRSSITxCH2_Minus = new ExpDouble();
        public ExpDouble CheckModeThreshold_Wifi24GHxRSSIRxCH3_Plus = new ExpDouble();
        public ExpDouble CheckModeThreshold_Wifi24GHxRSSIRxCH3_Minus = new ExpDouble();
        public ExpDouble CheckModeThreshold_Wifi24GHxRSSITxCH3_Plus = new ExpDouble();
        public ExpDouble CheckModeThreshold_Wifi24GHxRSSITxCH3_Minus = new ExpDouble();
        /// <summary>
        /// RFU has only an Rx pair, just as its threshold fields above cover only RSSIRx.
        /// </summary>
        public ExpDouble CheckModeThreshold_WifiRFURSSIRx_Plus = new ExpDouble();
        public ExpDouble CheckModeThreshold_WifiRFURSSIRx_Minus = new ExpDouble();
        /// <summary>
        /// The mic sensitivity pairs are split by sampling frequency, 16 kHz and 32 kHz, as are the
        /// CheckMicSensitivity limits below.
        /// </summary>
        public ExpDouble CheckModeThreshold_CheckMicSensitivity16kHz_Plus = new ExpDouble();
        public ExpDouble CheckModeThreshold_CheckMicSensitivity16kHz_Minus = new ExpDouble();
        public ExpDouble CheckModeThreshold_CheckMicSensitivity32kHz_Plus = new ExpDouble();
        public ExpDouble CheckModeThreshold_CheckMicSensitivity32kHz_Minus = new ExpDouble();
        /// <summary>
        /// The speaker-out pairs are split into 1st and 2nd, the same split as SpeakerOut1st and
        /// SpeakerOut2nd in SettingRegistryCR_WA.
        /// </summary>
        public ExpDouble CheckModeThreshold_CheckSpeakerOut1st_Plus = new ExpDouble();
        public ExpDouble CheckModeThreshold_CheckSpeakerOut1st_Minus = new ExpDouble();
        public ExpDouble CheckModeThreshold_CheckSpeakerOut2nd_Plus = new ExpDouble();
        public ExpDouble CheckModeThreshold_CheckSpeakerOut2nd_Minus = new ExpDouble();
        /// <summary>
        /// The version threshold is held as an ExpString, unlike the numeric thresholds around it.
        /// </summary>
        public ExpString Inspection_Result_CheckDUTConnection_TESTER_GetVersionThresh = new ExpString();
        /// <summary>
        /// The mic sampling type and rate are ExpInt, while the amp gain on the next line is an
        /// ExpDouble.
        /// </summary>
        public ExpInt Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType = new ExpInt();
        public ExpInt Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate = new ExpInt();
        public ExpDouble Inspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain = new ExpDouble();
        // Inspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin
        public ExpInt Inspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin = new ExpInt();
        // Inspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax
        public ExpInt Inspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax = new ExpInt();
        // Inspection_Sound_CheckMicStability_StabletimeThreshMax
        public ExpInt Inspection_Sound_CheckMicStability_StabletimeThreshMax = new ExpInt();
        // Inspection_Sound_CheckMicCalibration_InitialPGAGain_db
        public ExpDouble Inspection_Sound_CheckMicCalibration_InitialPGAGain_db = new ExpDouble();
        // Inspection_Sound_CheckMicCalibration_AmpTarget
        public ExpInt Inspection_Sound_CheckMicCalibration_AmpTarget = new ExpInt();
        // Inspection_Sound_CheckMicCalibration_AmpMargin
        public ExpInt Inspection_Sound_CheckMicCalibration_AmpMargin = new ExpInt();
        // Inspection_Sound_CheckMicCalibration_AmpFirstThresh
        public ExpInt Inspection_Sound_CheckMicCalibration_AmpFirstThresh = new ExpInt();
        // Inspection_Sound_CheckMicCalibration_CalibRetryMax_num
        public ExpInt Inspection_Sound_CheckMicCalibration_CalibRetryMax_num = new ExpInt();
        // Inspection_Sound_CheckMicCalibration_PGAGainMax_db
        public ExpDouble Inspection_Sound_CheckMicCalibration_PGAGainMax_db = new ExpDouble();
        // Inspection_Sound_CheckMicCalibration_PGAGainMin_db
        public ExpDouble Inspection_Sound_CheckMicCalibration_PGAGainMin_db = new ExpDouble();
        // Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num
        public ExpInt Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num = new ExpInt();
        // Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num
        public ExpInt Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num = new ExpInt();
        // Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax
        public ExpInt Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax = new ExpInt();
        // Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin
        public ExpInt Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin = new ExpInt();
        // Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax
        public ExpInt Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax = new ExpInt();
        // Inspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax
        public ExpInt Inspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax = new ExpInt();
        // Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax
        public ExpInt Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax = new ExpInt();
        // Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin
        public ExpInt Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin = new ExpInt();
        // Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax
        public ExpInt Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax = new ExpInt();
        // Inspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax
        public ExpInt Inspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax = new ExpInt();
        // Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num
        public ExpInt Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num = new ExpInt();
        // Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num
        public ExpInt Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num = new ExpInt();
        /// <summary>
        /// Declared as a class, so Inspection_Sound_CheckSpeakerOut_Param1 and Param2 each refer to
        /// their own instance; assigning one to the other would make both names share a single
        /// object.
        /// </summary>
        public class CheckSpeakerOutStruct
        {
            // AUDIO_SetSoundVolume_left
            public ExpDouble AUDIO_SetSoundVolume_left { get; set; }
            // AUDIO_SetSoundVolume_right
            public ExpDouble AUDIO_SetSoundVolume_right { get; set; }
            // PreInspectWaitTime_msec
            public ExpInt PreInspectWaitTime_msec { get; set; }
            // FFTDataSeprate_msec
            public ExpInt FFTDataSeprate_msec { get; set; }
            // FFTDataSeprate_num
            public ExpInt FFTDataSeprate_num { get; set; }
            // FFTTargetHz_Hz
            public ExpDouble FFTTargetHz_Hz { get; set; }
            // FFTTargetSamplingNum_num
            public ExpInt FFTTargetSamplingNum_num { get; set; }
            // Step1InspectReferenceDb_db
            public ExpDouble Step1InspectReferenceDb_db { get; set; }
            // Step1InspectThreshPermissibleRangeDb_db
            public ExpDouble Step1InspectThreshPermissibleRangeDb_db { get; set; }
            // Step2InspectReferenceDb_db
            public ExpDouble Step2InspectReferenceDb_db { get; set; }
            // Step2InspectThreshPermissibleRangeDb_db
            public ExpDouble Step2InspectThreshPermissibleRangeDb_db { get; set; }
            /// <summary>
            /// Creates each property's wrapper so a new instance has no null members; a property
            /// added to this class must also be created here, or it will start null.
            /// </summary>
            public CheckSpeakerOutStruct()
            {
                // Left and right volume are separate objects, so each side holds its own value.
                AUDIO_SetSoundVolume_left = new ExpDouble();
                AUDIO_SetSoundVolume_right = new ExpDouble();
                PreInspectWaitTime_msec = new ExpInt();
                // The data split time and split count are both integers.
                FFTDataSeprate_msec = new ExpInt();
                FFTDataSeprate_num = new ExpInt();
                // The target frequency is an ExpDouble and can hold a non-integer Hz value, while
                // the sampling count below is an ExpInt.
                FFTTargetHz_Hz = new ExpDouble();
                FFTTargetSamplingNum_num = new ExpInt();
                // Step1 and Step2 each get a reference dB and a permissible range dB, four doubles
                // in all.
                Step1InspectReferenceDb_db = new ExpDouble();
                Step1InspectThreshPermissibleRangeDb_db = new ExpDouble();
                Step2InspectReferenceDb_db = new ExpDouble();
                Step2InspectThreshPermissibleRangeDb_db = new ExpDouble();
            }
        }
        // Inspection_Sound_CheckSpeakerOut_Param1
        public CheckSpeakerOutStruct Inspection_Sound_CheckSpeakerOut_Param1 = new CheckSpeakerOutStruct();
        // Inspection_Sound_CheckSpeakerOut_Param2
        public CheckSpeakerOutStruct Inspection_Sound_CheckSpeakerOut_Param2 = new CheckSpeakerOutStruct();
        // Inspection_CheckUSBSpeakerOut_FFTDataseprate_msec
        public ExpInt Inspection_CheckUSBSpeakerOut_FFTDataseprate_msec = new ExpInt();
        // Inspection_CheckUSBSpeakerOut_FFTDataseprate_num
        public ExpInt Inspection_CheckUSBSpeakerOut_FFTDataseprate_num = new ExpInt();
        // Inspection_CheckUSBSpeakerOut_FFTTargetHz_Hz
        public ExpDouble Inspection_CheckUSBSpeakerOut_FFTTargetHz_Hz = new ExpDouble();
        // Inspection_CheckUSBSpeakerOut_FFTTargetsamplingnum_num
        public ExpInt Inspection_CheckUSBSpeakerOut_FFTTargetsamplingnum_num = new ExpInt();
        // Inspection_CheckUSBSpeakerOut_Threshold_db
        public ExpDouble Inspection_CheckUSBSpeakerOut_Threshold_db = new ExpDouble();

 // Camera固有設定値
        public ExpInt Inspection_Wifi24GHz_C1_Wifi24GHzConnect_ChannelIndex = new ExpInt();
        /// <summary>
        /// Each of C1, C2 and C3 gets a ChannelIndex here and a RateIndex below, matching the three
        /// per-channel threshold groups above.
        /// </summary>
        public ExpInt Inspection_Wifi24GHz_C2_Wifi24GHzConnect_ChannelIndex = new ExpInt();
        public ExpInt Inspection_Wifi24GHz_C3_Wifi24GHzConnect_ChannelIndex = new ExpInt();

        /// <summary>
        /// RateIndex values are integers parallel to the ChannelIndex fields, one for each of C1 to
        /// C3.
        /// </summary>
        public ExpInt Inspection_Wifi24GHz_C1_Wifi24GHzConnect_RateIndex = new ExpInt();
        public ExpInt Inspection_Wifi24GHz_C2_Wifi24GHzConnect_RateIndex = new ExpInt();
        public ExpInt Inspection_Wifi24GHz_C3_Wifi24GHzConnect_RateIndex = new ExpInt();

        /// <summary>
        /// C# runs the field initializers before this body, so both arrays already exist with four
        /// null slots when the loops start. The loops replace every slot with a new object; for
        /// example, firmware[3] is null right after the initializer and holds a FirmwareType once
        /// the first loop ends.
        /// </summary>
        public SettingParameterCR_WA()
        {
            // Bounding the loop by firmware.Length rather than a literal 4 keeps it matching the
            // array if the size changes.
            for (int i = 0; i < firmware.Length; i++)
            {
                firmware[i] = new FirmwareType();
            }

            for (int moduleIndex = 0; moduleIndex < ModuleId.Length; moduleIndex++)
            {
                // Each slot gets its own ExpString from the parameterless constructor, so the four
                // module IDs do not share one object.
                ModuleId[moduleIndex] = new ExpString();
            }
        }

        /// <summary>
        /// Groups three integers named for 6M, 11M and 54M. Each is created by its initializer, so
        /// a new UDPErrorRate has no null members.
        /// </summary>
        public class UDPErrorRate
        {
            public ExpInt Rate6M = new ExpInt();
            public ExpInt Rate11M = new ExpInt();
            public ExpInt Rate54M = new ExpInt();
        }
    }
    #endregion SETTING_PARAMETER
}
