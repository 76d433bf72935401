/*
 * Copies the parameter screen's control values into the shared `setting` object, asks the user for
 * a file name through a separate dialog, and handles the overwrite button. The copy reads text
 * boxes as their raw text, combo boxes as their selected position and the one check box as a
 * boolean, and does no conversion itself. It hands each value straight to the `set` method of the
 * matching setting member. The overwrite handler runs `ValidateParameter` first, then asks for
 * confirmation showing the current `setting.fileName`, and only on Yes calls `SaveFile` and closes
 * the form. The file-name dialog changes `setting.fileName` only when it is accepted with Yes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using WeldaRa;
using ZenneLin;
using static ZenneLin.CalteviaDefine;
namespace CR_WA {
  public partial class FormParameter : CalteviaForm  {

    /// <summary>現在の画面の設定を保存</summary>
    private void ReadCurrentSettings() {
      //CheckDUTConnection
      setting.Inspection_Result_CheckDUTConnection_TESTER_GetVersionThresh.set(txtInspection_Result_CheckDUTConnection_TESTER_GetVersionThresh.Text);
      // These two combo boxes are stored by SelectedIndex rather than by their displayed text, so
      // the saved value is a position in the item list. Reordering or inserting items would make
      // indices saved earlier point at different entries, and a combo with nothing selected passes
      // -1.
      setting.Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType.set(cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType.SelectedIndex);
      setting.Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate.set(cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate.SelectedIndex);
      // The gain comes from a text box, so unlike the two lines above it is passed on as whatever
      // text the user typed.
      setting.Inspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain.set(txtInspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain.Text);
      //CheckMicStability
      setting.Inspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin.set(txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin.Text);
      // Minimum and maximum are copied as separate values; nothing in this method checks that the
      // minimum is below the maximum.
      setting.Inspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax.set(txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax.Text);
      setting.Inspection_Sound_CheckMicStability_StabletimeThreshMax.set(txtInspection_Sound_CheckMicStability_StabletimeThreshMax.Text);
      //CheckMicCalibration
      setting.Inspection_Sound_CheckMicCalibration_InitialPGAGain_db.set(txtInspection_Sound_CheckMicCalibration_InitialPGAGain_db.Text);
      // Each assignment stands on its own, so the order of lines within a group does not matter. A
      // new parameter needs only its own line pairing a setting member with its control.
      setting.Inspection_Sound_CheckMicCalibration_AmpTarget.set(txtInspection_Sound_CheckMicCalibration_AmpTarget.Text);
      setting.Inspection_Sound_CheckMicCalibration_AmpMargin.set(txtInspection_Sound_CheckMicCalibration_AmpMargin.Text);
      setting.Inspection_Sound_CheckMicCalibration_AmpFirstThresh.set(txtInspection_Sound_CheckMicCalibration_AmpFirstThresh.Text);
      // The retry count and the gain limits below are also passed as raw text; this method does no
      // numeric conversion or range check.
      setting.Inspection_Sound_CheckMicCalibration_CalibRetryMax_num.set(txtInspection_Sound_CheckMicCalibration_CalibRetryMax_num.Text);
      setting.Inspection_Sound_CheckMicCalibration_PGAGainMax_db.set(txtInspection_Sound_CheckMicCalibration_PGAGainMax_db.Text);
      setting.Inspection_Sound_CheckMicCalibration_PGAGainMin_db.set(txtInspection_Sound_CheckMicCalibration_PGAGainMin_db.Text);
      // The plot and measurement counts also appear in the sensitivity group below as separate
      // members bound to separate text boxes. Changing one on the screen does not change the
      // other.
      setting.Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num.set(txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num.Text);
      setting.Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num.set(txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num.Text);
      //CheckMicSensitivity
      setting.Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax.set(txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax.Text);
      // Step 1 has an average min and max for 16 kHz but only a diff max for 32 kHz, and the Step
      // 2 lines below follow the same pattern. A new rate or step therefore needs both a setting
      // member and a matching control on the form.
      setting.Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin.set(txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin.Text);
      setting.Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax.set(txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax.Text);
      setting.Inspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax.set(txtInspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax.Text);
      setting.Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax.set(txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax.Text);
      setting.Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin.set(txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin.Text);
      setting.Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax.set(txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax.Text);
      setting.Inspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax.set(txtInspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax.Text);
      setting.Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num.set(txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num.Text);
      setting.Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num.set(txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num.Text);
      //CheckSpeakerOut Param1
      setting.Inspection_Sound_CheckSpeakerOut_Param1.AUDIO_SetSoundVolume_left.set(txtInspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_left.Text);
      // Param1 and Param2 are two objects with the same member names, each filled from its own
      // prefixed set of text boxes. When copying this block for another set, every control
      // reference must be renamed, or two sets would read the same boxes.
      setting.Inspection_Sound_CheckSpeakerOut_Param1.AUDIO_SetSoundVolume_right.set(txtInspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_right.Text);
      setting.Inspection_Sound_CheckSpeakerOut_Param1.PreInspectWaitTime_msec.set(txtInspection_Sound_CheckSpeakerOut_Param1_PreInspectWaitTime_msec.Text);
      setting.Inspection_Sound_CheckSpeakerOut_Param1.FFTDataSeprate_msec.set(txtInspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_msec.Text);
      setting.Inspection_Sound_CheckSpeakerOut_Param1.FFTDataSeprate_num.set(txtInspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_num.Text);
      setting.Inspection_Sound_CheckSpeakerOut_Param1.FFTTargetHz_Hz.set(txtInspection_Sound_CheckSpeakerOut_Param1_FFTTargetHz_Hz.Text);
      setting.Inspection_Sound_CheckSpeakerOut_Param1.FFTTargetSamplingNum_num.set(txtInspection_Sound_CheckSpeakerOut_Param1_FFTTargetSamplingNum_num.Text);
      // Each step pairs a reference level with a permissible range, and both are copied as text
      // without comparing them.
      setting.Inspection_Sound_CheckSpeakerOut_Param1.Step1InspectReferenceDb_db.set(txtInspection_Sound_CheckSpeakerOut_Param1_Step1InspectReferenceDb_db.Text);
      setting.Inspection_Sound_CheckSpeakerOut_Param1.Step1InspectThreshPermissibleRangeDb_db.set(txtInspection_Sound_CheckSpeakerOut_Param1_Step1InspectThreshPermissibleRangeDb_db.Text);
      setting.Inspection_Sound_CheckSpeakerOut_Param1.Step2InspectReferenceDb_db.set(txtInspection_Sound_CheckSpeakerOut_Param1_Step2InspectReferenceDb_db.Text);
      setting.Inspection_Sound_CheckSpeakerOut_Param1.Step2InspectThreshPermissibleRangeDb_db.set(txtInspection_Sound_CheckSpeakerOut_Param1_Step2InspectThreshPermissibleRangeDb_db.Text);
      //CheckSpeakerOut Param2
      setting.Inspection_Sound_CheckSpeakerOut_Param2.AUDIO_SetSoundVolume_left.set(txtInspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_left.Text);
      // Same layout as the Param1 block, but every value is read from the Param2 controls.
      setting.Inspection_Sound_CheckSpeakerOut_Param2.AUDIO_SetSoundVolume_right.set(txtInspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_right.Text);
      setting.Inspection_Sound_CheckSpeakerOut_Param2.PreInspectWaitTime_msec.set(txtInspection_Sound_CheckSpeakerOut_Param2_PreInspectWaitTime_msec.Text);
      setting.Inspection_Sound_CheckSpeakerOut_Param2.FFTDataSeprate_msec.set(txtInspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_msec.Text);
      setting.Inspection_Sound_CheckSpeakerOut_Param2.FFTDataSeprate_num.set(txtInspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_num.Text);
      setting.Inspection_Sound_CheckSpeakerOut_Param2.FFTTargetHz_Hz.set(txtInspection_Sound_CheckSpeakerOut_Param2_FFTTargetHz_Hz.Text);
      setting.Inspection_Sound_CheckSpeakerOut_Param2.FFTTargetSamplingNum_num.set(txtInspection_Sound_CheckSpeakerOut_Param2_FFTTargetSamplingNum_num.Text);
      setting.Inspection_Sound_CheckSpeakerOut_Param2.Step1InspectReferenceDb_db.set(txtInspection_Sound_CheckSpeakerOut_Param2_Step1InspectReferenceDb_db.Text);
      setting.Inspection_Sound_CheckSpeakerOut_Param2.Step1InspectThreshPermissibleRangeDb_db.set(txtInspection_Sound_CheckSpeakerOut_Param2_Step1InspectThreshPermissibleRangeDb_db.Text);
      setting.Inspection_Sound_CheckSpeakerOut_Param2.Step2InspectReferenceDb_db.set(txtInspection_Sound_CheckSpeakerOut_Param2_Step2InspectReferenceDb_db.Text);
      setting.Inspection_Sound_CheckSpeakerOut_Param2.Step2InspectThreshPermissibleRangeDb_db.set(txtInspection_Sound_CheckSpeakerOut_Param2_Step2InspectThreshPermissibleRangeDb_db.Text);

      //CheckUSBSpeakerOut
      setting.Inspection_CheckUSBSpeakerOut_FFTDataseprate_msec.set(txtInspection_CheckUSBSpeakerOut_FFTDataseprate_msec.Text);
      // The USB speaker check has a single threshold instead of the per-step reference and range
      // pairs used by the speaker parameter sets above.
      setting.Inspection_CheckUSBSpeakerOut_FFTDataseprate_num.set(txtInspection_CheckUSBSpeakerOut_FFTDataseprate_num.Text);
      setting.Inspection_CheckUSBSpeakerOut_FFTTargetHz_Hz.set(txtInspection_CheckUSBSpeakerOut_FFTTargetHz_Hz.Text);
      setting.Inspection_CheckUSBSpeakerOut_FFTTargetsamplingnum_num.set(txtInspection_CheckUSBSpeakerOut_FFTTargetsamplingnum_num.Text);
      setting.Inspection_CheckUSBSpeakerOut_Threshold_db.set(txtInspection_CheckUSBSpeakerOut_Threshold_db.Text);
      //Wifi24GHz_Common
      setting.Inspection_Wifi24GHz_C1_Wifi24GHzConnect_ChannelIndex.set(cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Channel.SelectedIndex);
      // Channel and rate for C1 to C3 are all stored as indices into their own combo boxes. The
      // stored numbers keep their meaning only while each combo keeps its item order.
      setting.Inspection_Wifi24GHz_C2_Wifi24GHzConnect_ChannelIndex.set(cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Channel.SelectedIndex);
      setting.Inspection_Wifi24GHz_C3_Wifi24GHzConnect_ChannelIndex.set(cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Channel.SelectedIndex);
      setting.Inspection_Wifi24GHz_C1_Wifi24GHzConnect_RateIndex.set(cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Rate.SelectedIndex);
      setting.Inspection_Wifi24GHz_C2_Wifi24GHzConnect_RateIndex.set(cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Rate.SelectedIndex);
      setting.Inspection_Wifi24GHz_C3_Wifi24GHzConnect_RateIndex.set(cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Rate.SelectedIndex);
      //Wifi24GGz_C1
      setting.Inspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num.set(txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num.Text);
      // C1, C2 and C3 each get the same eleven values: packet count, min and max for Rx and Tx
      // error rate, min and max for Rx and Tx RSSI, and a Tx retry count.
      setting.Inspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min.set(txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min.Text);
      setting.Inspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max.set(txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max.Text);
      setting.Inspection_Wifi24GHz_C1_RSSIRx_Thresh_Min.set(txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Min.Text);
      setting.Inspection_Wifi24GHz_C1_RSSIRx_Thresh_Max.set(txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Max.Text);
      setting.Inspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num.set(txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num.Text);
      setting.Inspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min.set(txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min.Text);
      setting.Inspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max.set(txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max.Text);
      setting.Inspection_Wifi24GHz_C1_RSSITx_Thresh_Min.set(txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Min.Text);
      setting.Inspection_Wifi24GHz_C1_RSSITx_Thresh_Max.set(txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Max.Text);
      setting.Inspection_Wifi24GHz_C1_RSSITx_InspectRetry_num.set(txtInspection_Wifi24GHz_C1_RSSITx_InspectRetry_num.Text);
      //Wifi24GGz_C2
      setting.Inspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num.set(txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num.Text);
      // Mirrors the C1 block member for member, read from the C2 controls.
      setting.Inspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min.set(txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min.Text);
      setting.Inspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max.set(txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max.Text);
      setting.Inspection_Wifi24GHz_C2_RSSIRx_Thresh_Min.set(txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Min.Text);
      setting.Inspection_Wifi24GHz_C2_RSSIRx_Thresh_Max.set(txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Max.Text);
      setting.Inspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num.set(txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num.Text);
      setting.Inspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min.set(txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min.Text);
      setting.Inspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max.set(txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max.Text);
      setting.Inspection_Wifi24GHz_C2_RSSITx_Thresh_Min.set(txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Min.Text);
      setting.Inspection_Wifi24GHz_C2_RSSITx_Thresh_Max.set(txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Max.Text);
      setting.Inspection_Wifi24GHz_C2_RSSITx_InspectRetry_num.set(txtInspection_Wifi24GHz_C2_RSSITx_InspectRetry_num.Text);
      //Wifi24GGz_C3
      setting.Inspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num.set(txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num.Text);
      // Mirrors the C1 block member for member, read from the C3 controls.
      setting.Inspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min.set(txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min.Text);
      setting.Inspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max.set(txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max.Text);
      setting.Inspection_Wifi24GHz_C3_RSSIRx_Thresh_Min.set(txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Min.Text);
      setting.Inspection_Wifi24GHz_C3_RSSIRx_Thresh_Max.set(txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Max.Text);
      setting.Inspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num.set(txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num.Text);
      setting.Inspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min.set(txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min.Text);
      setting.Inspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max.set(txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max.Text);
      setting.Inspection_Wifi24GHz_C3_RSSITx_Thresh_Min.set(txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Min.Text);
      setting.Inspection_Wifi24GHz_C3_RSSITx_Thresh_Max.set(txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Max.Text);
      setting.Inspection_Wifi24GHz_C3_RSSITx_InspectRetry_num.set(txtInspection_Wifi24GHz_C3_RSSITx_InspectRetry_num.Text);
      //RFU				
      //WiFiInitialConditionRFU
      setting.Inspection_RFU_RSSIRx_InspectRetry_num.set(txtInspection_RFU_RSSIRx_InspectRetry_num.Text);
      // The RFU group has its own retry count and RSSI limits, separate from the three 2.4 GHz
      // connections above.
      setting.Inspection_RFU_RSSIRx_Thresh_Min.set(txtInspection_RFU_RSSIRx_Thresh_Min.Text);
      setting.Inspection_RFU_RSSIRx_Thresh_Max.set(txtInspection_RFU_RSSIRx_Thresh_Max.Text);
      // This is the only check box read here; its Checked state goes to the setting as a boolean
      // rather than as text.
      setting.Inspection_RFU_RSSIRx_Usedefaultrateinsteadof2MBps.set(chkInspection_RFU_RSSIRx_Usedefaultrateinsteadof2MBps.Checked);

      //Check Mode Threashold
      //Wifi24GHxRSSIRxCH1
      setting.CheckModeThreshold_Wifi24GHxRSSIRxCH1_Plus.set(txtCheckModeThreshold_Wifi24GHxRSSIRxCH1_Plus.Text);
      // Check-mode thresholds come in Plus and Minus pairs, each from its own text box. Rx and Tx
      // pairs are kept separately for each of the three channels.
      setting.CheckModeThreshold_Wifi24GHxRSSIRxCH1_Minus.set(txtCheckModeThreshold_Wifi24GHxRSSIRxCH1_Minus.Text);
      //Wifi24GHxRSSITxCH1
      setting.CheckModeThreshold_Wifi24GHxRSSITxCH1_Plus.set(txtCheckModeThreshold_Wifi24GHxRSSITxCH1_Plus.Text);
      setting.CheckModeThreshold_Wifi24GHxRSSITxCH1_Minus.set(txtCheckModeThreshold_Wifi24GHxRSSITxCH1_Minus.Text);

      //Wifi24GHxRSSIRxCH2
      setting.CheckModeThreshold_Wifi24GHxRSSIRxCH2_Plus.set(txtCheckModeThreshold_Wifi24GHxRSSIRxCH2_Plus.Text);
      setting.CheckModeThreshold_Wifi24GHxRSSIRxCH2_Minus.set(txtCheckModeThreshold_Wifi24GHxRSSIRxCH2_Minus.Text);
      //Wifi24GHxRSSITxCH2
      setting.CheckModeThreshold_Wifi24GHxRSSITxCH2_Plus.set(txtCheckModeThreshold_Wifi24GHxRSSITxCH2_Plus.Text);
      setting.CheckModeThreshold_Wifi24GHxRSSITxCH2_Minus.set(txtCheckModeThreshold_Wifi24GHxRSSITxCH2_Minus.Text);

      //Wifi24GHxRSSIRxCH3
      setting.CheckModeThreshold_Wifi24GHxRSSIRxCH3_Plus.set(txtCheckModeThreshold_Wifi24GHxRSSIRxCH3_Plus.Text);
      setting.CheckModeThreshold_Wifi24GHxRSSIRxCH3_Minus.set(txtCheckModeThreshold_Wifi24GHxRSSIRxCH3_Minus.Text);
      //Wifi24GHxRSSITxCH3
      setting.CheckModeThreshold_Wifi24GHxRSSITxCH3_Plus.set(txtCheckModeThreshold_Wifi24GHxRSSITxCH3_Plus.Text);
      setting.CheckModeThreshold_Wifi24GHxRSSITxCH3_Minus.set(txtCheckModeThreshold_Wifi24GHxRSSITxCH3_Minus.Text);

      //WifiRFURSSIRx
      setting.CheckModeThreshold_WifiRFURSSIRx_Plus.set(txtCheckModeThreshold_WifiRFURSSIRx_Plus.Text);
      // The RFU Rx pair follows the same Plus and Minus pattern as the channel pairs above.
      setting.CheckModeThreshold_WifiRFURSSIRx_Minus.set(txtCheckModeThreshold_WifiRFURSSIRx_Minus.Text);
      //CheckMicSensitivity
      setting.CheckModeThreshold_CheckMicSensitivity16kHz_Plus.set(txtCheckModeThreshold_CheckMicSensitivity16kHz_Plus.Text);
      // The 16 kHz and 32 kHz sensitivity checks each have their own Plus and Minus pair.
      setting.CheckModeThreshold_CheckMicSensitivity16kHz_Minus.set(txtCheckModeThreshold_CheckMicSensitivity16kHz_Minus.Text);
      setting.CheckModeThreshold_CheckMicSensitivity32kHz_Plus.set(txtCheckModeThreshold_CheckMicSensitivity32kHz_Plus.Text);
      setting.CheckModeThreshold_CheckMicSensitivity32kHz_Minus.set(txtCheckModeThreshold_CheckMicSensitivity32kHz_Minus.Text);
      //CheckSpeakerOut1st
      setting.CheckModeThreshold_CheckSpeakerOut1st_Plus.set(txtCheckModeThreshold_CheckSpeakerOut1st_Plus.Text);
      // First and second speaker output checks get separate Plus and Minus pairs.
      setting.CheckModeThreshold_CheckSpeakerOut1st_Minus.set(txtCheckModeThreshold_CheckSpeakerOut1st_Minus.Text);
      //CheckSpeakerOut2nd
      setting.CheckModeThreshold_CheckSpeakerOut2nd_Plus.set(txtCheckModeThreshold_CheckSpeakerOut2nd_Plus.Text);
      // The last value copied; after this, every control listed in the method has been written
      // into `setting`.
      setting.CheckModeThreshold_CheckSpeakerOut2nd_Minus.set(txtCheckModeThreshold_CheckSpeakerOut2nd_Minus.Text);
    }
    /// <summary>ファイル名の確認</summary>
    /// <returns>有無</returns>
    private bool confirmNewFileName() {
      // Starts false, so any dialog result other than Yes, including closing the window, reports
      // that no new name was chosen.
      bool confirmRslt = false;

      // The dialog gets the current file name and the parameter-file extension. It also gets a
      // suggested name, which `getNextFileName` works out from the setting-group directory, that
      // extension and an empty third argument.
      FormInputFileName formInputFileName = new FormInputFileName(setting.fileName, Program.clsMngApp.extensionParam, Program.clsMngApp.application.getNextFileName(Program.clsMngApp.settingGroupFilesDir, Program.clsMngApp.extensionParam, ""), true);
      formInputFileName.Icon = Properties.Resources.CR_WA;
      // Only DialogResult.Yes counts as acceptance, and only then is `setting.fileName` replaced.
      // Any other result leaves it unchanged.
      if (formInputFileName.ShowDialog() == DialogResult.Yes) {
        confirmRslt = true;
        setting.fileName = formInputFileName.NewFileName;
      }
      // A form shown with ShowDialog is not disposed when it closes, so it is released here.
      // NewFileName has to be read before this line.
      formInputFileName.Dispose();

      // True means `setting.fileName` now holds the name entered in the dialog; false means it
      // still holds the previous name.
      return confirmRslt;
    }
    /// <summary>ファイル上書きボタン押下処理</summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnOverWriteFile_Click(object sender, EventArgs e) {
      //入力されたパラメータを確認　エラーがあったらexitする
      if (!ValidateParameter()) {
        // Returning here when validation fails means no confirmation appears and nothing is saved.
        // The form stays open with the user's input so it can be corrected.
        return;
      }

      //ファイルの上書きの確認

      DialogResult rslt;
      // The prompt shows the name currently in `setting.fileName`. This handler does not call
      // `confirmNewFileName`, so that name is not changed before `SaveFile` runs.
      rslt = MessageBox.Show("Update File? : " + setting.fileName, "Update File", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
      if (rslt == DialogResult.Yes) {
        // SaveFile runs before Close, while the form and its controls still exist. Answering No
        // skips both, so the edited values stay on screen.
        SaveFile();
        Close();
      }
    }
  }
}
