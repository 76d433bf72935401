/*
 * Runs the microphone calibration step. If sequenceResult is still NOTDONE after the speaker
 * output check, it repeatedly sends a PGA gain to the device over comFR, has the device sample the
 * microphone, and compares the average amplitude with a target window. The first attempt may jump
 * the gain by a computed dB correction, and later attempts move it by 0.5 dB. Each gain and
 * amplitude is shown on two labels and stored in SummaryCsv. Every device step is guarded by
 * sequenceResult still being NOTDONE, so the first command failure turns the later ones into
 * no-ops. A gain that lands in the window is sent with SetMicCheck and saved to the registry;
 * otherwise the step ends NG.
 */
using System;
using System.Runtime.InteropServices;
using WeldaRa;

using System.Windows.Forms;

namespace CR_WA
{
    public class clsInspectionSoundCheckMicCalibration : clsProcessCR_WA
    {
        /// <summary>
        /// Shows the dB gains tried so far as the comma-separated list built in csv_pga_gain_hex,
        /// or SKIP in check mode.
        /// </summary>
        public Label lblResult_Sound_CheckMicCalibration_Calib;
        /// <summary>
        /// Shows the average amplitudes measured so far as the comma-separated list built in
        /// csv_amp_input, or SKIP in check mode.
        /// </summary>
        public Label lblResult_Sound_CheckMicCalibration_DFT;



        /// <summary>
        /// 実行メソッド
        /// </summary>
        /// <returns></returns>
        public override bool Do()
        {
            Logger.WriteWithDateTime(CalvevoUtility.createSeqTitle(sequenceTitle, ErrorLocation) + System.Environment.NewLine);

            //▽▽▽チェック機能▽▽▽
            if (inspectProperty.isCheckMode)
            {
                // In check mode the method returns without calibrating; the labels are marked SKIP
                // only when this process is enabled.
                if (isRunProcess)
                {
                    //ResultLabelへ結果書き込み
                    CalvevoUtility.WriteResultToResultLabel2(this.DelegeteWriteText, ownControl, lblResult_Sound_CheckMicCalibration_Calib, sequenceResult, "SKIP");
                    CalvevoUtility.WriteResultToResultLabel2(this.DelegeteWriteText, ownControl, lblResult_Sound_CheckMicCalibration_DFT, sequenceResult, "SKIP");

                    Logger.WriteWithDateTime("Now processing check mode. so skip mic calibration." + System.Environment.NewLine);
                }
                // Do returns false on every path; the outcome of the step is carried in
                // sequenceResult.
                return false;
            }
            //△△△チェック機能△△△


            #region 0.スピーカー出力確認 ▽▽▽
            if (sequenceResult == ResultType.NOTDONE)
            {
                // The speaker check gets sequenceResult by ref, so a failure there leaves it other
                // than NOTDONE and the whole calibration block below is skipped.
                CheckSpeakerOutUtil checkSpeakerOutUtil = new CheckSpeakerOutUtil();
                checkSpeakerOutUtil.checkSpeakerOut(inspectProperty.Inspection_CheckUSBSpeakerOut_FFTDataseprate_msec, 
                                                    inspectProperty.Inspection_CheckUSBSpeakerOut_FFTDataseprate_num,
                                                    inspectProperty.Inspection_CheckUSBSpeakerOut_FFTTargetHz_Hz,
                                                    inspectProperty.Inspection_CheckUSBSpeakerOut_FFTTargetsamplingnum_num,
                                                    inspectProperty.Inspection_CheckUSBSpeakerOut_Threshold_db,
                                                    Logger, ref sequenceResult, inspectProperty, dtNow, "CheckMicCalibration");
            }
            #endregion 0.スピーカー出力確認 △△△

            #region 1. 1kHz出力、録音回路アンプ調整、PGAゲイン設定 ▽▽▽

            #region 0.宣言 ▽▽▽
            // Each string gains one entry per attempt, e.g. "10,13,13.5,". It stays empty if no
            // attempt reaches the display update, and the final label write then shows "-". The
            // gain list holds the clamped gain in dB, not the hex byte.
            string csv_pga_gain_hex = "";
            string csv_amp_input = "";
            #endregion 0.宣言 △△△

            #region 1.bR_Audio_TestCommand ▽▽▽
            if (sequenceResult == ResultType.NOTDONE)
            {
                // This is the working gain in dB. calcPgaGainHex clamps it in place on each
                // attempt and the adjustment steps add to it, so it carries across iterations.
                float initPgaGain = (float)inspectProperty.Inspection_Sound_CheckMicCalibration_InitialPGAGain_db;
                byte pga_gain_Hex = (byte)0x00;
                float pga_gain_calib = 0f;
                ushort amp_input = 0x0000;
                // Target, margin and first threshold are truncated to ushort and compared directly
                // with the raw average amplitude.
                ushort amp_target = (ushort)inspectProperty.Inspection_Sound_CheckMicCalibration_AmpTarget_db;
                ushort amp_margin = (ushort)inspectProperty.Inspection_Sound_CheckMicCalibration_AmpMargin_db;
                ushort amp_firstThresh = (ushort)inspectProperty.Inspection_Sound_CheckMicCalibration_AmpFirstThresh_db;
                // This is the number of attempts; 0 skips the loop entirely, leaving isCorrectGain
                // false so the step ends NG. The CSV helpers record only the first 15 attempts.
                byte calibRetryMax = (byte)inspectProperty.Inspection_Sound_CheckMicCalibration_CalibRetryMax_num;
                float pgaGainMax = (float)inspectProperty.Inspection_Sound_CheckMicCalibration_PGAGainMax_db;
                float pgaGainMin = (float)inspectProperty.Inspection_Sound_CheckMicCalibration_PGAGainMin_db;

                // Both counts are sent to StartSampling as 3-digit hex fields.
                int numOfPlot = inspectProperty.Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num;
                int numOfFrinet = inspectProperty.Inspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num;

                // This is set only when an attempt measures an amplitude inside the target window,
                // and it decides the final NG after the loop.
                bool isCorrectGain = false;


                // Each attempt clamps and encodes the gain, sends it, arms and runs sampling, then
                // judges the average. The loop ends early on success, on a first reading below
                // amp_firstThresh, or on a command or parse failure.
                for (byte i = 0; i < calibRetryMax; i++)
                {
                    #region 1.Set pga_gain_Hex. ▽▽▽
                    Logger.WriteWithDateTime("==================================== calibration (" + (i + 1) + "/" + calibRetryMax + ") ====================================" + System.Environment.NewLine);
                    // initPgaGain is clamped to [pgaGainMin, pgaGainMax] and encoded; e.g. 6.5 dB
                    // becomes 13 (0x0D).
                    calcPgaGainHex(ref initPgaGain, ref pga_gain_Hex, pgaGainMin, pgaGainMax);

                    if (sequenceResult == ResultType.NOTDONE)
                    {
                        // The gain byte is sent as two uppercase hex digits, e.g. 13 becomes "0D".
                        WeldaRa.CalvevoFR.F2USBCommand tx_F2USBCommand_TestCommand
                            = new WeldaRa.CalvevoFR.F2USBCommand(WeldaRa.CalvevoDefine.EnumFRCommand.bR_Audio_TestCommand, String.Format("{0,0:X2}", pga_gain_Hex));
                        WeldaRa.CalvevoFR.CommunicationResultF2USB result_F2USBCommand_TestCommand
                            = comFR.SendCommandWithRetry(tx_F2USBCommand_TestCommand);                       

                        // Every command here follows the same error pattern. RSC ResultFail gives
                        // NG and any other failure NOTGOOD. The second SequenceError argument
                        // names the step (1 here), and for ResultFail the response argument length
                        // is also reported.
                        if (!result_F2USBCommand_TestCommand.totalResult)
                        {
                            sequenceResult = (result_F2USBCommand_TestCommand.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.ResultFail ? ResultType.NG : ResultType.NOTGOOD);
                            CalvevoErrorCodeFR.SequenceError(11, 1, result_F2USBCommand_TestCommand.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.ResultFail ? 9 : 0, result_F2USBCommand_TestCommand.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.ResultFail ? result_F2USBCommand_TestCommand.responseArgument.Length : 0, "RSC = " + result_F2USBCommand_TestCommand.RSC);
                        }
                        else
                        {
                            //表示更新
                            csv_pga_gain_hex = csv_pga_gain_hex + initPgaGain.ToString() + ",";

                            // The label shows the whole list, so every gain tried stays visible.
                            DelegeteWriteText.writeText(csv_pga_gain_hex, ownControl, lblResult_Sound_CheckMicCalibration_Calib);

                            //CSV出力
                            toCSVPga_gain_hex(pga_gain_Hex, i);
                        }
                    }
                    #endregion 1.Set pga_gain_Hex. △△△


                    #region 2.stand by sampling (超音波前待機) ▽▽▽
                    // Sampling is armed before StartSampling on each attempt; a failure reports
                    // step 2.
                    if (sequenceResult == ResultType.NOTDONE)
                    {
                        WeldaRa.CalvevoFR.F2USBCommand tx_F2USBCommand_StandBySampling
                            = new WeldaRa.CalvevoFR.F2USBCommand(WeldaRa.CalvevoDefine.EnumFRCommand.bR_Audio_StandBySampling, "");
                        WeldaRa.CalvevoFR.CommunicationResultF2USB result_F2USBCommand_StandBySampling
                            = comFR.SendCommandWithRetry(tx_F2USBCommand_StandBySampling);
                        

                        if (!result_F2USBCommand_StandBySampling.totalResult)
                        {
                            sequenceResult = (result_F2USBCommand_StandBySampling.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.ResultFail ? ResultType.NG : ResultType.NOTGOOD);
                            CalvevoErrorCodeFR.SequenceError(11, 2, result_F2USBCommand_StandBySampling.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.ResultFail ? 9 : 0, result_F2USBCommand_StandBySampling.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.ResultFail ? result_F2USBCommand_StandBySampling.responseArgument.Length : 0, "RSC = " + result_F2USBCommand_StandBySampling.RSC);
                        }
                    }
                    #endregion 2.stand by sampling  (超音波前待機) △△△
                    
                    
                    #region 3.start sampling (超音波のサンプリング) ▽▽▽
                    if (sequenceResult == ResultType.NOTDONE)
                    {
                        // e.g. numOfPlot 100 and numOfFrinet 10 give "064#00A".
                        string arg = String.Format("{0,0:X3}", numOfPlot) + "#" + String.Format("{0,0:X3}", numOfFrinet);

                        WeldaRa.CalvevoFR.F2USBCommand tx_F2USBCommand_StartSampling
                            = new WeldaRa.CalvevoFR.F2USBCommand(WeldaRa.CalvevoDefine.EnumFRCommand.bR_Audio_StartSampling, arg);
                        WeldaRa.CalvevoFR.CommunicationResultF2USB result_F2USBCommand_StartSampling
                            = comFR.SendCommandWithRetry(tx_F2USBCommand_StartSampling);
                        
                        if (!result_F2USBCommand_StartSampling.totalResult)
                        {
                            sequenceResult = (result_F2USBCommand_StartSampling.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.ResultFail ? ResultType.NG : ResultType.NOTGOOD);
                            CalvevoErrorCodeFR.SequenceError(11, 3, result_F2USBCommand_StartSampling.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.ResultFail ? 9 : 0, result_F2USBCommand_StartSampling.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.ResultFail ? result_F2USBCommand_StartSampling.responseArgument.Length : 0, "RSC = " + result_F2USBCommand_StartSampling.RSC);
                        }
                        else
                        {
                            //各変数へ代入
                            string[] args = result_F2USBCommand_StartSampling.responseArgument.Split("#".ToCharArray());

                            // The response must hold at least four '#'-separated hex fields:
                            // average, max, min and offset. Fewer fields give NOTGOOD and skip
                            // this attempt's amplitude update.
                            if (args.Length < 4)
                            {
                                Logger.WriteWithDateTime("[ERROR] args.Length is too few." + Environment.NewLine);
                                sequenceResult = ResultType.NOTGOOD;
                            }
                            else
                            {
                                //▽▽▽取得したデータを代入▽▽▽
                                ushort samplingAmpDataAverage;
                                // A field that fails to parse sets NG, but the other fields are
                                // still parsed and logged. The failed value is 0, and for the
                                // average that 0 becomes amp_input and is still judged in step 4.
                                if (!ushort.TryParse(args[0], System.Globalization.NumberStyles.HexNumber, null, out samplingAmpDataAverage))
                                {
                                    Logger.WriteWithDateTime("[NG] Can not try parse samplingAmpDataAverage. args[0] = " + args[0] + Environment.NewLine);
                                    sequenceResult = ResultType.NG;
                                }

                                ushort samplingAmpDataMax;
                                if (!ushort.TryParse(args[1], System.Globalization.NumberStyles.HexNumber, null, out samplingAmpDataMax))
                                {
                                    Logger.WriteWithDateTime("[NG] Can not try parse samplingAmpDataMax. args[1] = " + args[1] + Environment.NewLine);
                                    sequenceResult = ResultType.NG;
                                }

                                ushort samplingAmpDataMin;
                                if (!ushort.TryParse(args[2], System.Globalization.NumberStyles.HexNumber, null, out samplingAmpDataMin))
                                {
                                    Logger.WriteWithDateTime("[NG] Can not try parse samplingAmpDataMin. args[2] = " + args[2] + Environment.NewLine);
                                    sequenceResult = ResultType.NG;
                                }

                                long samplingDataOffset;
                                // The offset is parsed as long and is only logged.
                                if (!long.TryParse(args[3], System.Globalization.NumberStyles.HexNumber, null, out samplingDataOffset))
                                {
                                    Logger.WriteWithDateTime("[NG] Can not try parse samplingDataOffset. args[3] = " + args[3] + Environment.NewLine);
                                    sequenceResult = ResultType.NG;
                                }
                                Logger.WriteWithDateTime("ave = " + samplingAmpDataAverage + " max = " + samplingAmpDataMax + " min = " + samplingAmpDataMin + " offset = " + samplingDataOffset + Environment.NewLine);
                                //△△△取得したデータを代入△△△

                                amp_input = samplingAmpDataAverage;

                                //表示更新
                                csv_amp_input = csv_amp_input + amp_input.ToString() + ",";
                                // Like the gain label, this shows the running list of averages.
                                DelegeteWriteText.writeText(csv_amp_input, ownControl, lblResult_Sound_CheckMicCalibration_DFT);

                                //CSV出力
                                toCSVAmp_input(amp_input, i);
                            }
                        }
                    }
                    #endregion 3.start sampling (超音波のサンプリング) △△△


                    #region 4.音圧調整 ▽▽▽
                    // Only the first attempt may correct by a computed dB step; later attempts
                    // nudge the gain by 0.5 dB.
                    if(i == 0)
                    {
                        // The ushort operands are promoted to int, so target - margin can go below
                        // zero without wrapping. For example, target 1000 with margin 50 accepts
                        // 950 to 1050.
                        if ((amp_target - amp_margin) <= amp_input && amp_input <= (amp_target + amp_margin))
                        {
                            // SetMicCheck is sent only if nothing has failed, but the gain still
                            // counts as found below. A failure of this command is reported through
                            // sequenceResult.
                            if (sequenceResult == ResultType.NOTDONE)
                            {
                                string arg = String.Format("{0,0:X2}", pga_gain_Hex);
                                WeldaRa.CalvevoFR.F2USBCommand tx_F2USBCommand_MicCheck
                                    = new WeldaRa.CalvevoFR.F2USBCommand(WeldaRa.CalvevoDefine.EnumFRCommand.bR_Audio_SetMicCheck, arg);
                                WeldaRa.CalvevoFR.CommunicationResultF2USB result_F2USBCommand_MicCheck
                                    = comFR.SendCommandWithRetry(tx_F2USBCommand_MicCheck);

                                if (!result_F2USBCommand_MicCheck.totalResult)
                                {
                                    sequenceResult = (result_F2USBCommand_MicCheck.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.ResultFail ? ResultType.NG : ResultType.NOTGOOD);
                                    CalvevoErrorCodeFR.SequenceError(11, 5, result_F2USBCommand_MicCheck.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.ResultFail ? 9 : 0, result_F2USBCommand_MicCheck.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.ResultFail ? result_F2USBCommand_MicCheck.responseArgument.Length : 0, "RSC = " + result_F2USBCommand_MicCheck.RSC);
                                }
                                else
                                {
                                    //calibration adjust OK -> set pga_gain_hex
                                    SummaryCsv.Header["Mic Calibration Write pga_gain_Hex"] = pga_gain_Hex.ToString();
                                    // The registry gets the same two-digit hex string sent to the
                                    // device, while the summary header gets the byte in decimal.
                                    Program.clsMng.registry.Pga_Gain_Hex.set(arg);
                                }
                            }

                            isCorrectGain = true;
                            // This leaves the loop before step 5; TestCommandCmp after the loop
                            // still runs.
                            break;
                        }
                        else
                        {
                            // A first reading at or above amp_firstThresh is corrected by the
                            // rounded dB difference to the target. Below it the loop stops, and
                            // the step ends NG through isCorrectGain.
                            if (amp_input >= amp_firstThresh)
                            {
                                // e.g. target 1000 and input 700 give +3.0 dB, so a 10 dB gain
                                // becomes 13 dB (0x1A) on the next attempt.
                                calcAdjustVal(out pga_gain_calib, amp_target, amp_input);
                                initPgaGain += pga_gain_calib;

                                // continue skips the step 5 failure check, but every command in
                                // the next attempt is still guarded by NOTDONE.
                                continue;
                            }
                            else
                            {
                                // sequenceResult is not changed here; the NG comes from the
                                // isCorrectGain check after the loop.
                                CalvevoErrorCodeFR.SequenceError(11, 7, 0, 0, "Out of first thresh");
                                break;
                            }
                        }
                    }
                    else if(i >= 1)
                    {
                        // This uses the same inclusive window as the first attempt.
                        if ((amp_target - amp_margin) <= amp_input && amp_input <= (amp_target + amp_margin))
                        {
                            if (sequenceResult == ResultType.NOTDONE)
                            {
                                string arg = String.Format("{0,0:X2}", pga_gain_Hex);
                                WeldaRa.CalvevoFR.F2USBCommand tx_F2USBCommand_MicCheck
                                    = new WeldaRa.CalvevoFR.F2USBCommand(WeldaRa.CalvevoDefine.EnumFRCommand.bR_Audio_SetMicCheck, arg);
                                WeldaRa.CalvevoFR.CommunicationResultF2USB result_F2USBCommand_MicCheck
                                    = comFR.SendCommandWithRetry(tx_F2USBCommand_MicCheck);

                                if (!result_F2USBCommand_MicCheck.totalResult)
                                {
                                    sequenceResult = (result_F2USBCommand_MicCheck.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.ResultFail ? ResultType.NG : ResultType.NOTGOOD);
                                    CalvevoErrorCodeFR.SequenceError(11, 5, result_F2USBCommand_MicCheck.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.ResultFail ? 9 : 0, result_F2USBCommand_MicCheck.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.ResultFail ? result_F2USBCommand_MicCheck.responseArgument.Length : 0, "RSC = " + result_F2USBCommand_MicCheck.RSC);
                                }
                                else
                                {
                                    //calibration adjust OK -> set pga_gain_hex
                                    SummaryCsv.Header["Mic Calibration Write pga_gain_Hex"] = pga_gain_Hex.ToString();
                                    Program.clsMng.registry.Pga_Gain_Hex.set(arg);
                                }                                
                            }

                            isCorrectGain = true;
                            break;
                        }
                        else
                        {
                            // The gain moves a fixed 0.5 dB toward the window: it is raised when
                            // the reading is below the window and lowered when above. Exactly one
                            // branch applies because the reading is outside the window.
                            if ((amp_target - amp_margin) > amp_input)
                            {
                                pga_gain_calib = 0.5f;
                            }
                            else if ((amp_target + amp_margin) < amp_input)
                            {
                                pga_gain_calib = -0.5f;
                            }
                            // The next attempt clamps the new gain in calcPgaGainHex, so repeated
                            // steps stop at pgaGainMin or pgaGainMax.
                            initPgaGain += pga_gain_calib;
                        }
                    }
                    #endregion 4.音圧調整 △△△
                    
                    
                    #region 5.break ▽▽▽
                    // Retrying stops after any command or parse failure.
                    if (sequenceResult == ResultType.NG || sequenceResult == ResultType.NOTGOOD)
                    {
                        break;
                    }
                    #endregion 5. break △△△

                }

                #region 6.bR_Audio_TestCommandCmp ▽▽▽
                // This is sent after the loop whether or not a gain was found, as long as no
                // command has failed; a failure reports step 6.
                if (sequenceResult == ResultType.NOTDONE)
                {
                    WeldaRa.CalvevoFR.F2USBCommand tx_F2USBCommand_TestCommandCmp
                        = new WeldaRa.CalvevoFR.F2USBCommand(WeldaRa.CalvevoDefine.EnumFRCommand.bR_Audio_TestCommandCmp, "");
                    WeldaRa.CalvevoFR.CommunicationResultF2USB result_F2USBCommand_TestCommandCmp
                        = comFR.SendCommandWithRetry(tx_F2USBCommand_TestCommandCmp);

                    if (!result_F2USBCommand_TestCommandCmp.totalResult)
                    {
                        sequenceResult = (result_F2USBCommand_TestCommandCmp.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.ResultFail ? ResultType.NG : ResultType.NOTGOOD);
                        CalvevoErrorCodeFR.SequenceError(11, 6, result_F2USBCommand_TestCommandCmp.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.ResultFail ? 9 : 0, result_F2USBCommand_TestCommandCmp.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.ResultFail ? result_F2USBCommand_TestCommandCmp.responseArgument.Length : 0, "RSC = " + result_F2USBCommand_TestCommandCmp.RSC);
                    }
                }
                #endregion 6.bR_Audio_TestCommandCmp △△△

                //▽▽▽結果判定▽▽▽
                if (!isCorrectGain)
                {
                    // If no attempt reached the window, any earlier NOTGOOD from the loop becomes
                    // NG. This also applies when the loop never ran.
                    sequenceResult = WeldaRa.ResultType.NG;
                    CalvevoErrorCodeFR.SequenceError(11, 4, 0, 0, "Failed to calibrate");
                }
                //△△△結果判定△△△
            }
            #endregion 1.bR_Audio_TestCommand △△△

            #endregion 1. 1kHz出力、録音回路アンプ調整、PGAゲイン設定 △△△


            #region ResultLabelへ表示
            // With the process disabled the labels are left untouched; otherwise each shows the
            // result with its list, or "-" if the list is empty.
            if (isRunProcess)
            {
                WeldaRa.CalvevoUtility.WriteResultToResultLabel2(this.DelegeteWriteText, ownControl, lblResult_Sound_CheckMicCalibration_Calib, sequenceResult, csv_pga_gain_hex == "" ? "-" : csv_pga_gain_hex);
                WeldaRa.CalvevoUtility.WriteResultToResultLabel2(this.DelegeteWriteText, ownControl, lblResult_Sound_CheckMicCalibration_DFT, sequenceResult, csv_amp_input == "" ? "-" : csv_amp_input);
            }
            #endregion ResultLabelへ表示

            return false;
        }

        #region Method ▽▽▽
        /// <summary>
        /// Clamps pga_gain in place to [pga_gain_min, pga_gain_max], then encodes it in 0.5 dB
        /// steps: gain*2 for non-negative values and gain*2 + 64 for negative ones. For example,
        /// 6.5 gives 13 (0x0D) and -3.5 gives 57 (0x39). The float-to-byte cast truncates, so 1.3
        /// dB encodes as 2, the same as 1.0 dB.
        /// </summary>
        void calcPgaGainHex(ref float pga_gain, ref byte pga_gain_Hex, float pga_gain_min, float pga_gain_max)
        {
            //下限判定
            if (pga_gain < pga_gain_min)
            {
                pga_gain = pga_gain_min;
            }

            //上限判定
            if (pga_gain_max < pga_gain)
            {
                pga_gain = pga_gain_max;
            }

            if (pga_gain >= 0)
            {
                pga_gain_Hex = (byte)(pga_gain * 2);
            }
            else
            {
                pga_gain_Hex = (byte)((pga_gain * 2) + 64);
            }
        }



        /// <summary>
        /// Computes the dB change 20*log10(target/input) and rounds it to a 0.5 dB step. The
        /// fractional part val lies in [0,1): up to 0.3 rounds down, above 0.3 up to 0.8 gives .5,
        /// and above 0.8 rounds up. For example, target 1000 and input 1500 give -3.52 dB; the
        /// floor is -4 and the fraction 0.48, so the result is -3.5.
        /// </summary>
        void calcAdjustVal(out float adjust_val, ushort amp_target, ushort amp_input)
        {
            // The double cast keeps the division of the two ushorts from being integer division.
            adjust_val = (float)(20 * Math.Log10(amp_target / (double)amp_input));

            float val = adjust_val - (float)Math.Floor(adjust_val);

            if (-1.0f < val && val <= -0.8f)
            {
                adjust_val = (float)Math.Floor(adjust_val) + (-1.0f);
            }
            else if (-0.8f < val && val <= -0.3f)
            {
                adjust_val = (float)Math.Floor(adjust_val) + (-0.5f);
            }
            else if(-0.3f < val && val <= 0.3f)
            {
                adjust_val = (float)Math.Floor(adjust_val) + 0.0f;
            }
            else if (0.3f < val && val <= 0.8f)
            {
                adjust_val = (float)Math.Floor(adjust_val) + 0.5f;
            }
            else if (0.8f < val && val < 1.0f)
            {
                adjust_val = (float)Math.Floor(adjust_val) + 1.0f;
            }
        }


        /// <summary>
        /// Stores the gain byte in decimal under a per-attempt summary header numbered from 1;
        /// attempts after the 15th (index 14) are not recorded.
        /// </summary>
        void toCSVPga_gain_hex(byte pga_gain_Hex, byte calibRetryNum)
        {
            if (calibRetryNum == 0)
            {
                SummaryCsv.Header["Mic Calibration 1 pga_gain_Hex"] = pga_gain_Hex.ToString();
            }
            else if (calibRetryNum == 1)
            {
                SummaryCsv.Header["Mic Calibration 2 pga_gain_Hex"] = pga_gain_Hex.ToString();
            }
            else if (calibRetryNum == 2)
            {
                SummaryCsv.Header["Mic Calibration 3 pga_gain_Hex"] = pga_gain_Hex.ToString();
            }
            else if (calibRetryNum == 3)
            {
                SummaryCsv.Header["Mic Calibration 4 pga_gain_Hex"] = pga_gain_Hex.ToString();
            }
            else if (calibRetryNum == 4)
            {
                SummaryCsv.Header["Mic Calibration 5 pga_gain_Hex"] = pga_gain_Hex.ToString();
            }
            else if (calibRetryNum == 5)
            {
                SummaryCsv.Header["Mic Calibration 6 pga_gain_Hex"] = pga_gain_Hex.ToString();
            }
            else if (calibRetryNum == 6)
            {
                SummaryCsv.Header["Mic Calibration 7 pga_gain_Hex"] = pga_gain_Hex.ToString();
            }
            else if (calibRetryNum == 7)
            {
                SummaryCsv.Header["Mic Calibration 8 pga_gain_Hex"] = pga_gain_Hex.ToString();
            }
            else if (calibRetryNum == 8)
            {
                SummaryCsv.Header["Mic Calibration 9 pga_gain_Hex"] = pga_gain_Hex.ToString();
            }
            else if (calibRetryNum == 9)
            {
                SummaryCsv.Header["Mic Calibration 10 pga_gain_Hex"] = pga_gain_Hex.ToString();
            }
            else if (calibRetryNum == 10)
            {
                SummaryCsv.Header["Mic Calibration 11 pga_gain_Hex"] = pga_gain_Hex.ToString();
            }
            else if (calibRetryNum == 11)
            {
                SummaryCsv.Header["Mic Calibration 12 pga_gain_Hex"] = pga_gain_Hex.ToString();
            }
            else if (calibRetryNum == 12)
            {
                SummaryCsv.Header["Mic Calibration 13 pga_gain_Hex"] = pga_gain_Hex.ToString();
            }
            else if (calibRetryNum == 13)
            {
                SummaryCsv.Header["Mic Calibration 14 pga_gain_Hex"] = pga_gain_Hex.ToString();
            }
            else if (calibRetryNum == 14)
            {
                SummaryCsv.Header["Mic Calibration 15 pga_gain_Hex"] = pga_gain_Hex.ToString();
            }
        }

        /// <summary>
        /// Stores the measured average amplitude under a per-attempt summary header numbered from
        /// 1; attempts after the 15th are not recorded.
        /// </summary>
        void toCSVAmp_input(ushort amp_input, byte calibRetryNum)
        {
            if (calibRetryNum == 0)
            {
                SummaryCsv.Header["Mic Calibration 1 Amplitude"] = amp_input.ToString();
            }
            else if (calibRetryNum == 1)
            {
                SummaryCsv.Header["Mic Calibration 2 Amplitude"] = amp_input.ToString();
            }
            else if (calibRetryNum == 2)
            {
                SummaryCsv.Header["Mic Calibration 3 Amplitude"] = amp_input.ToString();
            }
            else if (calibRetryNum == 3)
            {
                SummaryCsv.Header["Mic Calibration 4 Amplitude"] = amp_input.ToString();
            }
            else if (calibRetryNum == 4)
            {
                SummaryCsv.Header["Mic Calibration 5 Amplitude"] = amp_input.ToString();
            }
            else if (calibRetryNum == 5)
            {
                SummaryCsv.Header["Mic Calibration 6 Amplitude"] = amp_input.ToString();
            }
            else if (calibRetryNum == 6)
            {
                SummaryCsv.Header["Mic Calibration 7 Amplitude"] = amp_input.ToString();
            }
            else if (calibRetryNum == 7)
            {
                SummaryCsv.Header["Mic Calibration 8 Amplitude"] = amp_input.ToString();
            }
            else if (calibRetryNum == 8)
            {
                SummaryCsv.Header["Mic Calibration 9 Amplitude"] = amp_input.ToString();
            }
            else if (calibRetryNum == 9)
            {
                SummaryCsv.Header["Mic Calibration 10 Amplitude"] = amp_input.ToString();
            }
            else if (calibRetryNum == 10)
            {
                SummaryCsv.Header["Mic Calibration 11 Amplitude"] = amp_input.ToString();
            }
            else if (calibRetryNum == 11)
            {
                SummaryCsv.Header["Mic Calibration 12 Amplitude"] = amp_input.ToString();
            }
            else if (calibRetryNum == 12)
            {
                SummaryCsv.Header["Mic Calibration 13 Amplitude"] = amp_input.ToString();
            }
            else if (calibRetryNum == 13)
            {
                SummaryCsv.Header["Mic Calibration 14 Amplitude"] = amp_input.ToString();
            }
            else if (calibRetryNum == 14)
            {
                SummaryCsv.Header["Mic Calibration 15 Amplitude"] = amp_input.ToString();
            }
        }
        #endregion Method △△△
    }
}
