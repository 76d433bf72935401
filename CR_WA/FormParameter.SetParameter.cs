/*
 * Copies the values held in setting into the form's controls. Numbers become text in text boxes,
 * stored numbers become combo box selections, and one flag drives a check box. It is the reverse
 * of the read that btnCancel_Click and SaveFile perform through ReadCurrentSettings. A value shown
 * here must read back to the same stored value, or the checksum compare on cancel will report a
 * change the user never made. Nothing is validated or clamped here; values are shown as stored.
 */
namespace CR_WA
{
    partial class FormParameter
    {
        /// <summary>
        /// Call this after setting is loaded or replaced, because the controls reflect setting only
        /// through these assignments. A control added to the form needs a line here and a matching
        /// read-back. Without the line here it keeps whatever text it had. Without the read-back
        /// its edits never reach setting or the checksum.
        /// </summary>
        private void SetParameter()
        {
            // Text boxes receive the value's default ToString form. For .NET numeric types this
            // follows the current culture, so a decimal separator shown here must be one the
            // read-back accepts, or a round trip changes the value.
            txtInspection_Result_CheckDUTConnection_TESTER_GetVersionThresh.Text = setting.Inspection_Result_CheckDUTConnection_TESTER_GetVersionThresh.get().ToString();
            // SelectedIndex treats the stored number as a position in the combo's item list, not
            // as the displayed text. WinForms throws ArgumentOutOfRangeException for anything
            // outside -1 to item count minus one. For example, a stored 3 on a combo with three
            // items throws instead of showing a selection. The order of the items therefore fixes
            // what each stored number means.
            cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType.SelectedIndex = setting.Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType.get(0);
            // The same position rule as the line above applies; reordering this combo's items
            // changes which rate an existing stored index selects.
            cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate.SelectedIndex = setting.Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate.get(0);
            txtInspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain.Text = setting.Inspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain.get().ToString();
            // Min and Max are written out as stored; nothing here checks that Min does not exceed
            // Max.
            txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin.Text = setting.Inspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin.get().ToString();
            txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax.Text = setting.Inspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax.get().ToString();
            txtInspection_Sound_CheckMicStability_StabletimeThreshMax.Text = setting.Inspection_Sound_CheckMicStability_StabletimeThreshMax.get().ToString();
            // The calibration block shows gain and amplitude limits as plain text. The PGA Max and
            // Min pair below is also not checked for order here.
            txtInspection_Sound_CheckMicCalibration_InitialPGAGain_db.Text = setting.Inspection_Sound_CheckMicCalibration_InitialPGAGain_db.get().ToString();
            txtInspection_Sound_CheckMicCalibration_AmpTarget.Text = setting.Inspection_Sound_CheckMicCalibration_AmpTarget.get().ToString();
            txtInspection_Sound_CheckMicCalibration_AmpMargin.Text = setting.Inspection_Sound_CheckMicCalibration_AmpMargin.get().ToString();
            txtInspection_Sound_CheckMicCalibration_AmpFirstThresh.Text = setting.Inspection_Sound_CheckMicCalibration_AmpFirstThresh.get().ToString();
            // A retry count is shown like any other number; a zero or negative stored value
            // appears unchanged.
            txtInspection_Sound_CheckMicCalibration_CalibRetryMax_num.Text = setting.Inspection_Sound_CheckMicCalibration_CalibRetryMax_num.get().ToString();
            txtInspection_Sound_CheckMicCalibration_PGAGainMax_db.Text = setting.Inspection_Sound_CheckMicCalibration_PGAGainMax_db.get().ToString();
            txtInspection_Sound_CheckMicCalibration_PGAGainMin_db.Text = setting.Inspection_Sound_CheckMicCalibration_PGAGainMin_db.get().ToString();
            txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num.Text = setting.Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num.get().ToString();
            txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num.Text = setting.Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num.get().ToString();

            // In both steps, the 16KHz fields have Max, Min and DiffMax, while the 32KHz fields
            // have only DiffMax. A new 32KHz limit needs its own control and its own line here.
            txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax.Text = setting.Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax.get().ToString();
            txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin.Text = setting.Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin.get().ToString();
            txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax.Text = setting.Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax.get().ToString();
            txtInspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax.Text = setting.Inspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax.get().ToString();
            txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax.Text = setting.Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax.get().ToString();
            txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin.Text = setting.Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin.get().ToString();
            txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax.Text = setting.Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax.get().ToString();
            txtInspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax.Text = setting.Inspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax.get().ToString();
            // The mic sensitivity plot and measurement counts are separate fields from the
            // calibration counts above, even though their names end the same way.
            txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num.Text = setting.Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num.get().ToString();
            txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num.Text = setting.Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num.get().ToString();

            // Speaker output values come from two nested groups, Param1 and Param2, with the same
            // eleven fields each. The lines are written out per group, so a field added to the
            // group type needs a line in both blocks.
            txtInspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_left.Text = setting.Inspection_Sound_CheckSpeakerOut_Param1.AUDIO_SetSoundVolume_left.get().ToString();
            txtInspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_right.Text = setting.Inspection_Sound_CheckSpeakerOut_Param1.AUDIO_SetSoundVolume_right.get().ToString();
            // The wait time and the FFT timing fields carry msec in their names, and the text
            // shows the stored number with no unit conversion.
            txtInspection_Sound_CheckSpeakerOut_Param1_PreInspectWaitTime_msec.Text = setting.Inspection_Sound_CheckSpeakerOut_Param1.PreInspectWaitTime_msec.get().ToString();
            txtInspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_msec.Text = setting.Inspection_Sound_CheckSpeakerOut_Param1.FFTDataSeprate_msec.get().ToString();
            txtInspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_num.Text = setting.Inspection_Sound_CheckSpeakerOut_Param1.FFTDataSeprate_num.get().ToString();
            txtInspection_Sound_CheckSpeakerOut_Param1_FFTTargetHz_Hz.Text = setting.Inspection_Sound_CheckSpeakerOut_Param1.FFTTargetHz_Hz.get().ToString();
            txtInspection_Sound_CheckSpeakerOut_Param1_FFTTargetSamplingNum_num.Text = setting.Inspection_Sound_CheckSpeakerOut_Param1.FFTTargetSamplingNum_num.get().ToString();
            // Each step has a reference value and a permissible range, shown as two separate
            // boxes. Any combining of the two happens outside this method.
            txtInspection_Sound_CheckSpeakerOut_Param1_Step1InspectReferenceDb_db.Text = setting.Inspection_Sound_CheckSpeakerOut_Param1.Step1InspectReferenceDb_db.get().ToString();
            txtInspection_Sound_CheckSpeakerOut_Param1_Step1InspectThreshPermissibleRangeDb_db.Text = setting.Inspection_Sound_CheckSpeakerOut_Param1.Step1InspectThreshPermissibleRangeDb_db.get().ToString();
            txtInspection_Sound_CheckSpeakerOut_Param1_Step2InspectReferenceDb_db.Text = setting.Inspection_Sound_CheckSpeakerOut_Param1.Step2InspectReferenceDb_db.get().ToString();
            txtInspection_Sound_CheckSpeakerOut_Param1_Step2InspectThreshPermissibleRangeDb_db.Text = setting.Inspection_Sound_CheckSpeakerOut_Param1.Step2InspectThreshPermissibleRangeDb_db.get().ToString();

            // This block has the same eleven fields as the block above, read from Param2 into the
            // Param2 text boxes. A mixed-up group prefix here would show one group's value in the
            // other group's box with no error at compile or run time.
            txtInspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_left.Text = setting.Inspection_Sound_CheckSpeakerOut_Param2.AUDIO_SetSoundVolume_left.get().ToString();
            txtInspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_right.Text = setting.Inspection_Sound_CheckSpeakerOut_Param2.AUDIO_SetSoundVolume_right.get().ToString();
            txtInspection_Sound_CheckSpeakerOut_Param2_PreInspectWaitTime_msec.Text = setting.Inspection_Sound_CheckSpeakerOut_Param2.PreInspectWaitTime_msec.get().ToString();
            txtInspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_msec.Text = setting.Inspection_Sound_CheckSpeakerOut_Param2.FFTDataSeprate_msec.get().ToString();
            txtInspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_num.Text = setting.Inspection_Sound_CheckSpeakerOut_Param2.FFTDataSeprate_num.get().ToString();
            txtInspection_Sound_CheckSpeakerOut_Param2_FFTTargetHz_Hz.Text = setting.Inspection_Sound_CheckSpeakerOut_Param2.FFTTargetHz_Hz.get().ToString();
            txtInspection_Sound_CheckSpeakerOut_Param2_FFTTargetSamplingNum_num.Text = setting.Inspection_Sound_CheckSpeakerOut_Param2.FFTTargetSamplingNum_num.get().ToString();
            txtInspection_Sound_CheckSpeakerOut_Param2_Step1InspectReferenceDb_db.Text = setting.Inspection_Sound_CheckSpeakerOut_Param2.Step1InspectReferenceDb_db.get().ToString();
            txtInspection_Sound_CheckSpeakerOut_Param2_Step1InspectThreshPermissibleRangeDb_db.Text = setting.Inspection_Sound_CheckSpeakerOut_Param2.Step1InspectThreshPermissibleRangeDb_db.get().ToString();
            txtInspection_Sound_CheckSpeakerOut_Param2_Step2InspectReferenceDb_db.Text = setting.Inspection_Sound_CheckSpeakerOut_Param2.Step2InspectReferenceDb_db.get().ToString();
            txtInspection_Sound_CheckSpeakerOut_Param2_Step2InspectThreshPermissibleRangeDb_db.Text = setting.Inspection_Sound_CheckSpeakerOut_Param2.Step2InspectThreshPermissibleRangeDb_db.get().ToString();

            // The USB speaker fields are flat members of setting, not a nested group, and they use
            // the lowercase spellings Dataseprate and Targetsamplingnum as they stand.
            txtInspection_CheckUSBSpeakerOut_FFTDataseprate_msec.Text = setting.Inspection_CheckUSBSpeakerOut_FFTDataseprate_msec.get().ToString();
            txtInspection_CheckUSBSpeakerOut_FFTDataseprate_num.Text = setting.Inspection_CheckUSBSpeakerOut_FFTDataseprate_num.get().ToString();
            txtInspection_CheckUSBSpeakerOut_FFTTargetHz_Hz.Text = setting.Inspection_CheckUSBSpeakerOut_FFTTargetHz_Hz.get().ToString();
            txtInspection_CheckUSBSpeakerOut_FFTTargetsamplingnum_num.Text = setting.Inspection_CheckUSBSpeakerOut_FFTTargetsamplingnum_num.get().ToString();
            txtInspection_CheckUSBSpeakerOut_Threshold_db.Text = setting.Inspection_CheckUSBSpeakerOut_Threshold_db.get().ToString();

            // Channel selections for C1, C2 and C3 are stored as combo positions, with the same
            // range rule and the same exception on out-of-range values as the audio combos above.
            cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Channel.SelectedIndex = setting.Inspection_Wifi24GHz_C1_Wifi24GHzConnect_ChannelIndex.get(0);
            cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Channel.SelectedIndex = setting.Inspection_Wifi24GHz_C2_Wifi24GHzConnect_ChannelIndex.get(0);
            cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Channel.SelectedIndex = setting.Inspection_Wifi24GHz_C3_Wifi24GHzConnect_ChannelIndex.get(0);

            // Rate selections follow the same index rule. The channel combo and the rate combo of
            // each of C1 to C3 are set independently, and nothing here checks that the pair fits
            // together.
            cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Rate.SelectedIndex = setting.Inspection_Wifi24GHz_C1_Wifi24GHzConnect_RateIndex.get(0);
            cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Rate.SelectedIndex = setting.Inspection_Wifi24GHz_C2_Wifi24GHzConnect_RateIndex.get(0);
            cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Rate.SelectedIndex = setting.Inspection_Wifi24GHz_C3_Wifi24GHzConnect_RateIndex.get(0);

            // From here on, the Wi-Fi and RFU text values are read with get(0), like the combo
            // indices, while the earlier text boxes call get() with no argument. The result is
            // converted with ToString the same way in both cases.
            txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num.Text = setting.Inspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num.get(0).ToString();
            txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min.Text = setting.Inspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min.get(0).ToString();
            txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max.Text = setting.Inspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max.get(0).ToString();
            // RSSI limits are shown as stored; any negative value keeps its minus sign in the
            // text, and that sign must survive the read-back.
            txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Min.Text = setting.Inspection_Wifi24GHz_C1_RSSIRx_Thresh_Min.get(0).ToString();
            txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Max.Text = setting.Inspection_Wifi24GHz_C1_RSSIRx_Thresh_Max.get(0).ToString();
            txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num.Text = setting.Inspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num.get(0).ToString();
            txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min.Text = setting.Inspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min.get(0).ToString();
            txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max.Text = setting.Inspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max.get(0).ToString();
            txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Min.Text = setting.Inspection_Wifi24GHz_C1_RSSITx_Thresh_Min.get(0).ToString();
            txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Max.Text = setting.Inspection_Wifi24GHz_C1_RSSITx_Thresh_Max.get(0).ToString();
            // Only the Tx RSSI check of each Wi-Fi group has a retry count on this form; there is
            // no Rx retry box for C1 to C3.
            txtInspection_Wifi24GHz_C1_RSSITx_InspectRetry_num.Text = setting.Inspection_Wifi24GHz_C1_RSSITx_InspectRetry_num.get(0).ToString();

            // The C2 block mirrors C1 field for field: a packet count and Min and Max limits for
            // the Rx error rate, Rx RSSI limits, the same three for Tx, Tx RSSI limits and one
            // retry count.
            txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num.Text = setting.Inspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num.get(0).ToString();
            txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min.Text = setting.Inspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min.get(0).ToString();
            txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max.Text = setting.Inspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max.get(0).ToString();
            txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Min.Text = setting.Inspection_Wifi24GHz_C2_RSSIRx_Thresh_Min.get(0).ToString();
            txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Max.Text = setting.Inspection_Wifi24GHz_C2_RSSIRx_Thresh_Max.get(0).ToString();
            txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num.Text = setting.Inspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num.get(0).ToString();
            txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min.Text = setting.Inspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min.get(0).ToString();
            txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max.Text = setting.Inspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max.get(0).ToString();
            txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Min.Text = setting.Inspection_Wifi24GHz_C2_RSSITx_Thresh_Min.get(0).ToString();
            txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Max.Text = setting.Inspection_Wifi24GHz_C2_RSSITx_Thresh_Max.get(0).ToString();
            txtInspection_Wifi24GHz_C2_RSSITx_InspectRetry_num.Text = setting.Inspection_Wifi24GHz_C2_RSSITx_InspectRetry_num.get(0).ToString();

            // The C3 block repeats the same eleven fields. Keeping the three groups in the same
            // order makes a missing or doubled line easy to spot.
            txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num.Text = setting.Inspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num.get(0).ToString();
            txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min.Text = setting.Inspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min.get(0).ToString();
            txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max.Text = setting.Inspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max.get(0).ToString();
            txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Min.Text = setting.Inspection_Wifi24GHz_C3_RSSIRx_Thresh_Min.get(0).ToString();
            txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Max.Text = setting.Inspection_Wifi24GHz_C3_RSSIRx_Thresh_Max.get(0).ToString();
            txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num.Text = setting.Inspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num.get(0).ToString();
            txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min.Text = setting.Inspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min.get(0).ToString();
            txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max.Text = setting.Inspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max.get(0).ToString();
            txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Min.Text = setting.Inspection_Wifi24GHz_C3_RSSITx_Thresh_Min.get(0).ToString();
            txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Max.Text = setting.Inspection_Wifi24GHz_C3_RSSITx_Thresh_Max.get(0).ToString();
            txtInspection_Wifi24GHz_C3_RSSITx_InspectRetry_num.Text = setting.Inspection_Wifi24GHz_C3_RSSITx_InspectRetry_num.get(0).ToString();

            // The RFU block has a retry count and Rx RSSI limits only, with no Tx side.
            txtInspection_RFU_RSSIRx_InspectRetry_num.Text = setting.Inspection_RFU_RSSIRx_InspectRetry_num.get(0).ToString();
            txtInspection_RFU_RSSIRx_Thresh_Min.Text = setting.Inspection_RFU_RSSIRx_Thresh_Min.get(0).ToString();
            txtInspection_RFU_RSSIRx_Thresh_Max.Text = setting.Inspection_RFU_RSSIRx_Thresh_Max.get(0).ToString();
            // Checked takes a bool, so this field's get() yields a boolean rather than a number.
            // It is the only check box this method fills.
            chkInspection_RFU_RSSIRx_Usedefaultrateinsteadof2MBps.Checked = setting.Inspection_RFU_RSSIRx_Usedefaultrateinsteadof2MBps.get();

            // Check mode thresholds come in Plus and Minus pairs. The pairs cover Rx and Tx RSSI
            // for each Wi-Fi channel, then RFU Rx, mic sensitivity at two rates and two speaker
            // steps. Each half of a pair is a separate field and a separate box. The Wifi24GHx
            // spelling is used as it stands in both control and field names.
            txtCheckModeThreshold_Wifi24GHxRSSIRxCH1_Plus.Text = setting.CheckModeThreshold_Wifi24GHxRSSIRxCH1_Plus.get().ToString();
            txtCheckModeThreshold_Wifi24GHxRSSIRxCH1_Minus.Text = setting.CheckModeThreshold_Wifi24GHxRSSIRxCH1_Minus.get().ToString();
            txtCheckModeThreshold_Wifi24GHxRSSITxCH1_Plus.Text = setting.CheckModeThreshold_Wifi24GHxRSSITxCH1_Plus.get().ToString();
            txtCheckModeThreshold_Wifi24GHxRSSITxCH1_Minus.Text = setting.CheckModeThreshold_Wifi24GHxRSSITxCH1_Minus.get().ToString();
            txtCheckModeThreshold_Wifi24GHxRSSIRxCH2_Plus.Text = setting.CheckModeThreshold_Wifi24GHxRSSIRxCH2_Plus.get().ToString();
            txtCheckModeThreshold_Wifi24GHxRSSIRxCH2_Minus.Text = setting.CheckModeThreshold_Wifi24GHxRSSIRxCH2_Minus.get().ToString();
            txtCheckModeThreshold_Wifi24GHxRSSITxCH2_Plus.Text = setting.CheckModeThreshold_Wifi24GHxRSSITxCH2_Plus.get().ToString();
            txtCheckModeThreshold_Wifi24GHxRSSITxCH2_Minus.Text = setting.CheckModeThreshold_Wifi24GHxRSSITxCH2_Minus.get().ToString();
            // Channel 3 closes the Wi-Fi pairs. As with CH1 and CH2, Rx comes before Tx and Plus
            // before Minus.
            txtCheckModeThreshold_Wifi24GHxRSSIRxCH3_Plus.Text = setting.CheckModeThreshold_Wifi24GHxRSSIRxCH3_Plus.get().ToString();
            txtCheckModeThreshold_Wifi24GHxRSSIRxCH3_Minus.Text = setting.CheckModeThreshold_Wifi24GHxRSSIRxCH3_Minus.get().ToString();
            txtCheckModeThreshold_Wifi24GHxRSSITxCH3_Plus.Text = setting.CheckModeThreshold_Wifi24GHxRSSITxCH3_Plus.get().ToString();
            txtCheckModeThreshold_Wifi24GHxRSSITxCH3_Minus.Text = setting.CheckModeThreshold_Wifi24GHxRSSITxCH3_Minus.get().ToString();
            // The RFU pair has only an Rx side, matching the RFU inspection block above.
            txtCheckModeThreshold_WifiRFURSSIRx_Plus.Text = setting.CheckModeThreshold_WifiRFURSSIRx_Plus.get().ToString();
            txtCheckModeThreshold_WifiRFURSSIRx_Minus.Text = setting.CheckModeThreshold_WifiRFURSSIRx_Minus.get().ToString();
            // The mic sensitivity pairs are split by rate only, not by step, unlike the
            // sensitivity limits above, which have separate Step1 and Step2 fields.
            txtCheckModeThreshold_CheckMicSensitivity16kHz_Plus.Text = setting.CheckModeThreshold_CheckMicSensitivity16kHz_Plus.get().ToString();
            txtCheckModeThreshold_CheckMicSensitivity16kHz_Minus.Text = setting.CheckModeThreshold_CheckMicSensitivity16kHz_Minus.get().ToString();
            txtCheckModeThreshold_CheckMicSensitivity32kHz_Plus.Text = setting.CheckModeThreshold_CheckMicSensitivity32kHz_Plus.get().ToString();
            txtCheckModeThreshold_CheckMicSensitivity32kHz_Minus.Text = setting.CheckModeThreshold_CheckMicSensitivity32kHz_Minus.get().ToString();
            // The speaker pairs are split into 1st and 2nd rather than Param1 and Param2. Any link
            // between those names is not made in this method.
            txtCheckModeThreshold_CheckSpeakerOut1st_Plus.Text = setting.CheckModeThreshold_CheckSpeakerOut1st_Plus.get().ToString();
            txtCheckModeThreshold_CheckSpeakerOut1st_Minus.Text = setting.CheckModeThreshold_CheckSpeakerOut1st_Minus.get().ToString();
            txtCheckModeThreshold_CheckSpeakerOut2nd_Plus.Text = setting.CheckModeThreshold_CheckSpeakerOut2nd_Plus.get().ToString();
            // This is the last assignment; controls not named in this method keep whatever content
            // they already had.
            txtCheckModeThreshold_CheckSpeakerOut2nd_Minus.Text = setting.CheckModeThreshold_CheckSpeakerOut2nd_Minus.get().ToString();
        }
    }
}
