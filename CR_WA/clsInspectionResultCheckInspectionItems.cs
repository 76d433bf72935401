/*
 * Checks the current unit's measured values in Program.clsMng.registry against a reference record
 * loaded from inspectProperty.referenceRegistryFilePath. The allowed window for each item comes
 * from the Plus/Minus offsets in Program.clsMng.parameter. Do works only when sequenceResult
 * arrives as STEP_OK and isCheckMode is set. It then reads and logs the reference values, reads
 * the offsets, copies the measured values into SummaryCsv.Header, and tests eleven items in turn.
 * A failing item records a SequenceError and sets STEP_OUT, and the remaining items are still
 * tested, so one run can report several failures. The result label is written from sequenceResult
 * on every path.
 */
using System;

using WeldaRa;
using System.Windows.Forms;

namespace CR_WA
{
    /// <summary>
    /// Check-mode step that compares this run's measurements against a reference record loaded from
    /// file. Each item is checked against a window around its reference value. Items whose
    /// reference equals SettingRegistryCR_WA.UNDEFINE_VALUE are skipped. This step only runs its
    /// checks when isCheckMode is set; otherwise it logs a skip.
    /// </summary>
    public class clsInspectionResultCheckInspectionItems : clsProcessCR_WA
    {
        /// <summary>
        /// 処理を実行する
        /// </summary>
        /// <returns>true:正常終了 false:異常終了</returns>
        public override bool Do()
        {
            // The title is logged before the STEP_OK gate, so it appears even when an earlier step
            // has already failed and nothing else in this method runs.
            Logger.WriteWithDateTime(CalvevoUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);

            // Execute function
            if (this.sequenceResult == ResultType.STEP_OK)
            {
                // When sequenceResult arrives as anything other than STEP_OK, neither the Done nor
                // the Skipped line is logged, and control goes straight to writing the result
                // label. Outside check mode the reference file is never loaded, so a bad reference
                // path only matters when isCheckMode is true.
                if (this.inspectProperty.isCheckMode == true)
                {
                    // The local registry holds the reference values read from
                    // referenceRegistryFilePath. Program.clsMng.registry holds the values measured
                    // on the current unit.
                    SettingRegistryCR_WA registry;
                    // LoadRegistry fills the out parameter with the reference record. Every value
                    // read from it below is only compared against, and this step writes nothing
                    // back to that file.
                    Program.clsMng.LoadRegistry(this.inspectProperty.referenceRegistryFilePath, out registry);
                    // Each .get().Value reads a nullable value, so a reference record missing one
                    // of these items throws here rather than skipping the check.
                    double Wifi24GHz_RSSI_Rx_C1 = registry.Wifi24GHz_RSSI_Rx_C1.get().Value;
                    double Wifi24GHz_RSSI_Tx_C1 = registry.Wifi24GHz_RSSI_Tx_C1.get().Value;
                    double Wifi24GHz_RSSI_Rx_C2 = registry.Wifi24GHz_RSSI_Rx_C2.get().Value;
                    double Wifi24GHz_RSSI_Tx_C2 = registry.Wifi24GHz_RSSI_Tx_C2.get().Value;
                    double Wifi24GHz_RSSI_Rx_C3 = registry.Wifi24GHz_RSSI_Rx_C3.get().Value;
                    double Wifi24GHz_RSSI_Tx_C3 = registry.Wifi24GHz_RSSI_Tx_C3.get().Value;
                    double Wifi24RFU_RSSI_Rx = registry.WifiRFU_RSSI_Rx.get().Value;
                    // Pga_Gain_Hex is only logged; no range check is applied to it.
                    string PgaGainHex = registry.Pga_Gain_Hex.get();
                    double MicSensitivity16kHz = registry.MicSensitivity_16kHz.get().Value;
                    double MicSensitivity32kHz = registry.MicSensitivity_32kHz.get().Value;
                    double SpeakerOut1st = registry.SpeakerOut1st.get().Value;
                    double SpeakerOut2st = registry.SpeakerOut2nd.get().Value;
                    // Only the reference values are logged here. The measured values for the
                    // current unit appear only in the summary CSV columns set further down.
                    Logger.WriteWithDateTime("Wifi24GHz_RSSI_Rx_C1 = " + Wifi24GHz_RSSI_Rx_C1 + Environment.NewLine);
                    Logger.WriteWithDateTime("Wifi24GHz_RSSI_Tx_C1 = " + Wifi24GHz_RSSI_Tx_C1 + Environment.NewLine);
                    Logger.WriteWithDateTime("Wifi24GHz_RSSI_Rx_C2 = " + Wifi24GHz_RSSI_Rx_C2 + Environment.NewLine);
                    Logger.WriteWithDateTime("Wifi24GHz_RSSI_Tx_C2 = " + Wifi24GHz_RSSI_Tx_C2 + Environment.NewLine);
                    Logger.WriteWithDateTime("Wifi24GHz_RSSI_Rx_C3 = " + Wifi24GHz_RSSI_Rx_C3 + Environment.NewLine);
                    Logger.WriteWithDateTime("Wifi24GHz_RSSI_Tx_C3 = " + Wifi24GHz_RSSI_Tx_C3 + Environment.NewLine);
                    Logger.WriteWithDateTime("WifiRFU_RSSI_Rx = " + Wifi24RFU_RSSI_Rx + Environment.NewLine);
                    // PgaGainHex is a string, so a null reference value is concatenated as empty
                    // text instead of throwing like the numeric items above.
                    Logger.WriteWithDateTime("Pga_Gain_Hex = " + PgaGainHex + Environment.NewLine);
                    Logger.WriteWithDateTime("MicSensitivity_16kHz = " + MicSensitivity16kHz + Environment.NewLine);
                    Logger.WriteWithDateTime("MicSensitivity_32kHz = " + MicSensitivity32kHz + Environment.NewLine);
                    Logger.WriteWithDateTime("SpeakerOut1st = " + SpeakerOut1st + Environment.NewLine);
                    Logger.WriteWithDateTime("SpeakerOut2st = " + SpeakerOut2st + Environment.NewLine);

                    // Threshold offsets are added to the reference value rather than subtracted,
                    // so the Minus values are expected to be zero or negative. For example, with a
                    // reference of -40, Minus -3 and Plus 3, the accepted range is -43 to -37
                    // inclusive.
                    double CheckModeThreshold_Wifi24GHxRSSIRxCH1_Plus = Program.clsMng.parameter.CheckModeThreshold_Wifi24GHxRSSIRxCH1_Plus.get().Value;
                    // Each Plus/Minus pair is read with .get().Value, so a parameter set missing
                    // any one offset throws before any item is compared, including items whose
                    // reference is UNDEFINE_VALUE.
                    double CheckModeThreshold_Wifi24GHxRSSIRxCH1_Minus = Program.clsMng.parameter.CheckModeThreshold_Wifi24GHxRSSIRxCH1_Minus.get().Value;
                    double CheckModeThreshold_Wifi24GHxRSSITxCH1_Plus = Program.clsMng.parameter.CheckModeThreshold_Wifi24GHxRSSITxCH1_Plus.get().Value;
                    double CheckModeThreshold_Wifi24GHxRSSITxCH1_Minus = Program.clsMng.parameter.CheckModeThreshold_Wifi24GHxRSSITxCH1_Minus.get().Value;
                    double CheckModeThreshold_Wifi24GHxRSSIRxCH2_Plus = Program.clsMng.parameter.CheckModeThreshold_Wifi24GHxRSSIRxCH2_Plus.get().Value;
                    double CheckModeThreshold_Wifi24GHxRSSIRxCH2_Minus = Program.clsMng.parameter.CheckModeThreshold_Wifi24GHxRSSIRxCH2_Minus.get().Value;
                    double CheckModeThreshold_Wifi24GHxRSSITxCH2_Plus = Program.clsMng.parameter.CheckModeThreshold_Wifi24GHxRSSITxCH2_Plus.get().Value;
                    double CheckModeThreshold_Wifi24GHxRSSITxCH2_Minus = Program.clsMng.parameter.CheckModeThreshold_Wifi24GHxRSSITxCH2_Minus.get().Value;
                    double CheckModeThreshold_Wifi24GHxRSSIRxCH3_Plus = Program.clsMng.parameter.CheckModeThreshold_Wifi24GHxRSSIRxCH3_Plus.get().Value;
                    double CheckModeThreshold_Wifi24GHxRSSIRxCH3_Minus = Program.clsMng.parameter.CheckModeThreshold_Wifi24GHxRSSIRxCH3_Minus.get().Value;
                    double CheckModeThreshold_Wifi24GHxRSSITxCH3_Plus = Program.clsMng.parameter.CheckModeThreshold_Wifi24GHxRSSITxCH3_Plus.get().Value;
                    double CheckModeThreshold_Wifi24GHxRSSITxCH3_Minus = Program.clsMng.parameter.CheckModeThreshold_Wifi24GHxRSSITxCH3_Minus.get().Value;

                    // The RFU, microphone and speaker pairs follow the same pattern as the
                    // per-channel Wi-Fi pairs, and each pair below is used by exactly one check.
                    double CheckModeThreshold_WifiRFURSSIRx_Plus = Program.clsMng.parameter.CheckModeThreshold_WifiRFURSSIRx_Plus.get().Value;
                    double CheckModeThreshold_WifiRFURSSIRx_Minus = Program.clsMng.parameter.CheckModeThreshold_WifiRFURSSIRx_Minus.get().Value;
                    // The microphone and speaker parameter properties carry a Check prefix that
                    // these local names leave out, so search by the parameter name when tracing
                    // where an offset comes from.
                    double CheckModeThreshold_MicSensitivity16kHz_Plus = Program.clsMng.parameter.CheckModeThreshold_CheckMicSensitivity16kHz_Plus.get().Value;
                    double CheckModeThreshold_MicSensitivity16kHz_Minus = Program.clsMng.parameter.CheckModeThreshold_CheckMicSensitivity16kHz_Minus.get().Value;
                    double CheckModeThreshold_MicSensitivity32kHz_Plus = Program.clsMng.parameter.CheckModeThreshold_CheckMicSensitivity32kHz_Plus.get().Value;
                    double CheckModeThreshold_MicSensitivity32kHz_Minus = Program.clsMng.parameter.CheckModeThreshold_CheckMicSensitivity32kHz_Minus.get().Value;
                    double CheckModeThreshold_SpeakerOut1st_Plus = Program.clsMng.parameter.CheckModeThreshold_CheckSpeakerOut1st_Plus.get().Value;
                    double CheckModeThreshold_SpeakerOut1st_Minus = Program.clsMng.parameter.CheckModeThreshold_CheckSpeakerOut1st_Minus.get().Value;
                    double CheckModeThreshold_SpeakerOut2nd_Plus = Program.clsMng.parameter.CheckModeThreshold_CheckSpeakerOut2nd_Plus.get().Value;
                    double CheckModeThreshold_SpeakerOut2nd_Minus = Program.clsMng.parameter.CheckModeThreshold_CheckSpeakerOut2nd_Minus.get().Value;

                    // These are the current unit's measured values. They are also the values
                    // copied into the summary CSV below, whether or not they pass.
                    double registry_Wifi24GHz_RSSI_Rx_C1 = Program.clsMng.registry.Wifi24GHz_RSSI_Rx_C1.get().Value;
                    // Measured values are read for every item, including items whose reference is
                    // UNDEFINE_VALUE, so a missing measured value throws here even for an item
                    // that would later be skipped.
                    double registry_Wifi24GHz_RSSI_Tx_C1 = Program.clsMng.registry.Wifi24GHz_RSSI_Tx_C1.get().Value;
                    double registry_Wifi24GHz_RSSI_Rx_C2 = Program.clsMng.registry.Wifi24GHz_RSSI_Rx_C2.get().Value;
                    double registry_Wifi24GHz_RSSI_Tx_C2 = Program.clsMng.registry.Wifi24GHz_RSSI_Tx_C2.get().Value;
                    double registry_Wifi24GHz_RSSI_Rx_C3 = Program.clsMng.registry.Wifi24GHz_RSSI_Rx_C3.get().Value;
                    double registry_Wifi24GHz_RSSI_Tx_C3 = Program.clsMng.registry.Wifi24GHz_RSSI_Tx_C3.get().Value;
                    double registry_WifiRFU_RSSI_Rx = Program.clsMng.registry.WifiRFU_RSSI_Rx.get().Value;
                    double registry_MicSensitivity_16kHz = Program.clsMng.registry.MicSensitivity_16kHz.get().Value;
                    double registry_MicSensitivity_32kHz = Program.clsMng.registry.MicSensitivity_32kHz.get().Value;
                    double registry_SpeakerOut1st = Program.clsMng.registry.SpeakerOut1st.get().Value;
                    double registry_SpeakerOut2nd = Program.clsMng.registry.SpeakerOut2nd.get().Value;

                    // The summary CSV columns are filled before any comparison, so the measured
                    // values are recorded even when the step ends STEP_OUT.
                    SummaryCsv.Header["Wifi24GHz RSSI Rx C1"] = registry_Wifi24GHz_RSSI_Rx_C1.ToString();
                    // Each double is turned into text with the default ToString, which follows the
                    // current culture's number format, so the CSV text depends on the PC's
                    // regional settings.
                    SummaryCsv.Header["Wifi24GHz RSSI Tx C1"] = registry_Wifi24GHz_RSSI_Tx_C1.ToString();
                    SummaryCsv.Header["Wifi24GHz RSSI Rx C2"] = registry_Wifi24GHz_RSSI_Rx_C2.ToString();
                    SummaryCsv.Header["Wifi24GHz RSSI Tx C2"] = registry_Wifi24GHz_RSSI_Tx_C2.ToString();
                    SummaryCsv.Header["Wifi24GHz RSSI Rx C3"] = registry_Wifi24GHz_RSSI_Rx_C3.ToString();
                    SummaryCsv.Header["Wifi24GHz RSSI Tx C3"] = registry_Wifi24GHz_RSSI_Tx_C3.ToString();
                    SummaryCsv.Header["WifiRFU RSSI Rx"] = registry_WifiRFU_RSSI_Rx.ToString();
                    SummaryCsv.Header["MicSensitivity 16kHz"] = registry_MicSensitivity_16kHz.ToString();
                    SummaryCsv.Header["MicSensitivity 32kHz"] = registry_MicSensitivity_32kHz.ToString();
                    SummaryCsv.Header["SpeakerOut1st"] = registry_SpeakerOut1st.ToString();
                    SummaryCsv.Header["SpeakerOut2nd"] = registry_SpeakerOut2nd.ToString();

                    // Both bounds are inclusive; only a value strictly outside [reference + Minus,
                    // reference + Plus] fails. Comparisons are exact on double, so a reference
                    // that is not exactly UNDEFINE_VALUE is always checked.
                    if (Wifi24GHz_RSSI_Rx_C1 != SettingRegistryCR_WA.UNDEFINE_VALUE)
                    {
                        // Worked case: with a reference of -55, Minus -5 and Plus 5, a measured
                        // -60 passes because it is not below -60, while -60.5 fails on the first
                        // condition and 50.5 fails on the second.
                        if (registry_Wifi24GHz_RSSI_Rx_C1 < Wifi24GHz_RSSI_Rx_C1 + CheckModeThreshold_Wifi24GHxRSSIRxCH1_Minus ||
                            registry_Wifi24GHz_RSSI_Rx_C1 > Wifi24GHz_RSSI_Rx_C1 + CheckModeThreshold_Wifi24GHxRSSIRxCH1_Plus)
                        {
                            // The channel 1 Rx failure is reported under its own
                            // WIFI_24GHZ_SUBITEM value. Each of the six channel Rx/Tx items uses a
                            // different subitem, so the error code shows which item went out of
                            // range.
                            CalvevoErrorCodeFR.SequenceError((int)SEQUENCE_STEP.CHECK_INSPECTION_ITEMS, (int)WIFI_24GHZ_SUBITEM.RSSI_RX_FIX, 0, 0, "Wifi24GHz_RSSI_Rx_C1 is out of range.");
                            // STEP_OUT is set without leaving the method. Later items are still
                            // compared and may add further error records, but no later check sets
                            // STEP_OK again.
                            this.sequenceResult = ResultType.STEP_OUT;
                        }
                    }

                    // Tx checks use the Tx threshold pair, which is read separately from the Rx
                    // pair of the same channel and can differ from it.
                    if (Wifi24GHz_RSSI_Tx_C1 != SettingRegistryCR_WA.UNDEFINE_VALUE)
                    {
                        if (registry_Wifi24GHz_RSSI_Tx_C1 < Wifi24GHz_RSSI_Tx_C1 + CheckModeThreshold_Wifi24GHxRSSITxCH1_Minus ||
                            registry_Wifi24GHz_RSSI_Tx_C1 > Wifi24GHz_RSSI_Tx_C1 + CheckModeThreshold_Wifi24GHxRSSITxCH1_Plus)
                        {
                            CalvevoErrorCodeFR.SequenceError((int)SEQUENCE_STEP.CHECK_INSPECTION_ITEMS, (int)WIFI_24GHZ_SUBITEM.RSSI_TX_FIX, 0, 0, "Wifi24GHz_RSSI_Tx_C1 is out of range.");
                            this.sequenceResult = ResultType.STEP_OUT;
                        }
                    }
                    if (Wifi24GHz_RSSI_Rx_C2 != SettingRegistryCR_WA.UNDEFINE_VALUE)
                    {
                        // Channel 2 and channel 3 Rx/Tx use their own CH2 and CH3 threshold pairs
                        // read above.
                        if (registry_Wifi24GHz_RSSI_Rx_C2 < Wifi24GHz_RSSI_Rx_C2 + CheckModeThreshold_Wifi24GHxRSSIRxCH2_Minus ||
                            registry_Wifi24GHz_RSSI_Rx_C2 > Wifi24GHz_RSSI_Rx_C2 + CheckModeThreshold_Wifi24GHxRSSIRxCH2_Plus)
                        {
                            // Channel 2 Rx failures are recorded under a different subitem from
                            // channel 1 Rx, even though the step code is the same
                            // CHECK_INSPECTION_ITEMS.
                            CalvevoErrorCodeFR.SequenceError((int)SEQUENCE_STEP.CHECK_INSPECTION_ITEMS, (int)WIFI_24GHZ_SUBITEM.RSSI_RX_RAND, 0, 0, "Wifi24GHz_RSSI_Rx_C2 is out of range.");
                            this.sequenceResult = ResultType.STEP_OUT;
                        }
                    }
                    if (Wifi24GHz_RSSI_Tx_C2 != SettingRegistryCR_WA.UNDEFINE_VALUE)
                    {
                        if (registry_Wifi24GHz_RSSI_Tx_C2 < Wifi24GHz_RSSI_Tx_C2 + CheckModeThreshold_Wifi24GHxRSSITxCH2_Minus ||
                            registry_Wifi24GHz_RSSI_Tx_C2 > Wifi24GHz_RSSI_Tx_C2 + CheckModeThreshold_Wifi24GHxRSSITxCH2_Plus)
                        {
                            CalvevoErrorCodeFR.SequenceError((int)SEQUENCE_STEP.CHECK_INSPECTION_ITEMS, (int)WIFI_24GHZ_SUBITEM.RSSI_TX_RAND, 0, 0, "Wifi24GHz_RSSI_Tx_C2 is out of range.");
                            this.sequenceResult = ResultType.STEP_OUT;
                        }
                    }
                    if (Wifi24GHz_RSSI_Rx_C3 != SettingRegistryCR_WA.UNDEFINE_VALUE)
                    {
                        // Channel 3 uses the CH3 threshold pair and its own subitems. A channel 3
                        // failure changes only sequenceResult and the error record, not the CSV
                        // values already written.
                        if (registry_Wifi24GHz_RSSI_Rx_C3 < Wifi24GHz_RSSI_Rx_C3 + CheckModeThreshold_Wifi24GHxRSSIRxCH3_Minus ||
                            registry_Wifi24GHz_RSSI_Rx_C3 > Wifi24GHz_RSSI_Rx_C3 + CheckModeThreshold_Wifi24GHxRSSIRxCH3_Plus)
                        {
                            CalvevoErrorCodeFR.SequenceError((int)SEQUENCE_STEP.CHECK_INSPECTION_ITEMS, (int)WIFI_24GHZ_SUBITEM.RSSI_RX_SYNC, 0, 0, "Wifi24GHz_RSSI_Rx_C3 is out of range.");
                            this.sequenceResult = ResultType.STEP_OUT;
                        }
                    }
                    if (Wifi24GHz_RSSI_Tx_C3 != SettingRegistryCR_WA.UNDEFINE_VALUE)
                    {
                        if (registry_Wifi24GHz_RSSI_Tx_C3 < Wifi24GHz_RSSI_Tx_C3 + CheckModeThreshold_Wifi24GHxRSSITxCH3_Minus ||
                            registry_Wifi24GHz_RSSI_Tx_C3 > Wifi24GHz_RSSI_Tx_C3 + CheckModeThreshold_Wifi24GHxRSSITxCH3_Plus)
                        {
                            CalvevoErrorCodeFR.SequenceError((int)SEQUENCE_STEP.CHECK_INSPECTION_ITEMS, (int)WIFI_24GHZ_SUBITEM.RSSI_TX_SYNC, 0, 0, "Wifi24GHz_RSSI_Tx_C3 is out of range.");
                            this.sequenceResult = ResultType.STEP_OUT;
                        }
                    }
                    // The RFU item has its own threshold pair and is reported under the
                    // WIFI_24GHZ_SUBITEM group, though its name carries no channel number.
                    if (Wifi24RFU_RSSI_Rx != SettingRegistryCR_WA.UNDEFINE_VALUE)
                    {
                        if (registry_WifiRFU_RSSI_Rx < Wifi24RFU_RSSI_Rx + CheckModeThreshold_WifiRFURSSIRx_Minus ||
                            registry_WifiRFU_RSSI_Rx > Wifi24RFU_RSSI_Rx + CheckModeThreshold_WifiRFURSSIRx_Plus)
                        {
                            CalvevoErrorCodeFR.SequenceError((int)SEQUENCE_STEP.CHECK_INSPECTION_ITEMS, (int)WIFI_24GHZ_SUBITEM.RSSI_RX_RFU, 0, 0, "WifiRFU_RSSI_Rx is out of range.");
                            this.sequenceResult = ResultType.STEP_OUT;
                        }
                    }
                    // From here on, the microphone items report under MIC_SUBITEM and the speaker
                    // items under SPEAKERAMP_SUBITEM, while the step code stays
                    // CHECK_INSPECTION_ITEMS.
                    if (MicSensitivity16kHz != SettingRegistryCR_WA.UNDEFINE_VALUE)
                    {
                        // Worked case: for a reference of -38 with Minus -1.5 and Plus 1.5, the
                        // accepted range is -39.5 to -36.5, so a measured -36.4 fails on the
                        // second condition and -39.5 passes.
                        if (registry_MicSensitivity_16kHz < MicSensitivity16kHz + CheckModeThreshold_MicSensitivity16kHz_Minus ||
                            registry_MicSensitivity_16kHz > MicSensitivity16kHz + CheckModeThreshold_MicSensitivity16kHz_Plus)
                        {
                            CalvevoErrorCodeFR.SequenceError((int)SEQUENCE_STEP.CHECK_INSPECTION_ITEMS, (int)MIC_SUBITEM.MIC_SENSITIVITY_16, 0, 0, "MicSensitivity_16kHz is out of range.");
                            this.sequenceResult = ResultType.STEP_OUT;
                        }
                    }
                    if (MicSensitivity32kHz != SettingRegistryCR_WA.UNDEFINE_VALUE)
                    {
                        // The 32kHz item is compared with its own 32kHz offsets, independently of
                        // the 16kHz result just above.
                        if (registry_MicSensitivity_32kHz < MicSensitivity32kHz + CheckModeThreshold_MicSensitivity32kHz_Minus ||
                            registry_MicSensitivity_32kHz > MicSensitivity32kHz + CheckModeThreshold_MicSensitivity32kHz_Plus)
                        {
                            CalvevoErrorCodeFR.SequenceError((int)SEQUENCE_STEP.CHECK_INSPECTION_ITEMS, (int)MIC_SUBITEM.MIC_SENSITIVITY_32, 0, 0, "MicSensitivity_32kHz is out of range.");
                            this.sequenceResult = ResultType.STEP_OUT;
                        }
                    }
                    if (SpeakerOut1st != SettingRegistryCR_WA.UNDEFINE_VALUE)
                    {
                        if (registry_SpeakerOut1st < SpeakerOut1st + CheckModeThreshold_SpeakerOut1st_Minus ||
                            registry_SpeakerOut1st > SpeakerOut1st + CheckModeThreshold_SpeakerOut1st_Plus)
                        {
                            // Both speaker outputs report the same subitem SPEAKER_OUT; the third
                            // argument, 1 or 2, tells the first and second output apart.
                            CalvevoErrorCodeFR.SequenceError((int)SEQUENCE_STEP.CHECK_INSPECTION_ITEMS, (int)SPEAKERAMP_SUBITEM.SPEAKER_OUT, 1, 0, "SpeakerOut1st is out of range.");
                            this.sequenceResult = ResultType.STEP_OUT;
                        }
                    }
                    // The reference local is named SpeakerOut2st but is read from SpeakerOut2nd.
                    // It is compared with the measured SpeakerOut2nd value using the SpeakerOut2nd
                    // threshold pair.
                    if (SpeakerOut2st != SettingRegistryCR_WA.UNDEFINE_VALUE)
                    {
                        if (registry_SpeakerOut2nd < SpeakerOut2st + CheckModeThreshold_SpeakerOut2nd_Minus ||
                            registry_SpeakerOut2nd > SpeakerOut2st + CheckModeThreshold_SpeakerOut2nd_Plus)
                        {
                            CalvevoErrorCodeFR.SequenceError((int)SEQUENCE_STEP.CHECK_INSPECTION_ITEMS, (int)SPEAKERAMP_SUBITEM.SPEAKER_OUT, 2, 0, "SpeakerOut2nd is out of range.");
                            this.sequenceResult = ResultType.STEP_OUT;
                        }
                    }

                    // Done is logged even when one or more items set STEP_OUT. The outcome is
                    // visible only through sequenceResult, the error records and the result label.
                    Logger.WriteWithDateTime("Done CheckInspectionItems." + Environment.NewLine);
                }
                else
                {
                    // The skip leaves sequenceResult at STEP_OK, so outside check mode the result
                    // label shows this step with the STEP_OK result.
                    Logger.WriteWithDateTime("Skipped CheckInspectionItems." + Environment.NewLine);
                }
            }

            // Write result
            CalvevoUtility.WriteResultToResultLabel2(DelegeteWriteText, this.ownControl, this.lblResult, this.sequenceResult, "-");
            // Do returns false on every path, so callers learn the outcome from sequenceResult and
            // the result label rather than from the return value.
            return false;
        }
    }
}
