/*
 * Runs one microphone sensitivity inspection against a unit over the F2USB command link and
 * records what it measures. Do walks a fixed chain of stages. It runs a speaker output check,
 * reads the applied mic calibration gain, and sends a gain setup in check mode only. It then makes
 * two rounds of setting a sampling rate, starting sampling and fetching amplitude statistics,
 * first at 16 kHz and then at 32 kHz, and ends with a closing command. Each stage runs only while
 * the inherited sequenceResult is still PASS, so the first stage that sets NG or NA skips all
 * later stages. Measured values go to the summary CSV header, the shared registry and two result
 * labels.
 */
using System;
using WeldaRa;
using static WeldaRa.CalvevoFR;

namespace CR_WA
{
    /// <summary>
    /// Inspection stage whose whole behaviour lives in Do. It relies on inherited state such as
    /// sequenceResult, inspectProperty, comFR, Logger, ownControl and the label-writing delegate.
    /// </summary>
    public class clsInspectionSoundCheckMicSensitivity : clsProcessCR_WA
    {
        #region Define

        #region Label
        /// <summary>
        /// Receives the derived sensitivity text as soon as it is computed, and the final result
        /// with that text at the end. It must be assigned before Do runs with isRunProcess set.
        /// </summary>
        public System.Windows.Forms.Label lblResult_Sound_CheckMicSensitivity_Calib;
        /// <summary>
        /// Receives the final result together with the last amplitude text held in strAmp. That
        /// text is either a plain average or a "16kHz/..." or "32kHz/..." message for an average or
        /// p-p failure.
        /// </summary>
        public System.Windows.Forms.Label lblResult_Sound_CheckMicSensitivity_DFT;
        #endregion
        #endregion
        #region Method

        /// <summary>
        /// Reports its outcome only through sequenceResult, error codes, logs and labels. A failed
        /// command becomes NG when the status code is NG_RECEIVE_DATA and NA for any other code.
        /// Each failing stage passes its own second code to SequenceError.
        /// </summary>
        public override bool Do()
        {
            // Writes the sequence title header to the log before any command is sent.
            Logger.WriteWithDateTime(CalvevoUtility.createSeqTitle(sequenceTitle,ErrorLocation) + Environment.NewLine);

            // Both texts stay empty when their stages are skipped, and the result block then shows
            // "-" instead.
            string strSensitivity = "";
            string strAmp = "";

            #region CheckSpeakerOut
            // Starts only if sequenceResult is still PASS on entry. The helper updates the result
            // through the ref argument, so a speaker failure stops every later stage.
            if (sequenceResult == ResultType.PASS)
            {
                CheckSpeakerOutUtil checkSpeakerOutUtil = new CheckSpeakerOutUtil();
                checkSpeakerOutUtil.checkSpeakerOut(inspectProperty.Inspection_CheckUSBSpeakerOut_FFTDataseprate_msec,
                                                    inspectProperty.Inspection_CheckUSBSpeakerOut_FFTDataseprate_num,
                                                    inspectProperty.Inspection_CheckUSBSpeakerOut_FFTTargetHz_Hz,
                                                    inspectProperty.Inspection_CheckUSBSpeakerOut_FFTTargetsamplingnum_num,
                                                    inspectProperty.Inspection_CheckUSBSpeakerOut_Threshold_db,
                                                    Logger,
                                                    ref sequenceResult,
                                                    inspectProperty,
                                                    dtNow,
                                                    "CheckMicCalibration"
                                                    );
            }
            #endregion

            #region AUDIO_ApplyMicCal
            // Stays 0 when the read below is skipped or fails. In both cases sequenceResult is no
            // longer PASS, so 0 is never turned into a sensitivity.
            byte appliedGain = 0;
            if (sequenceResult == ResultType.PASS)
            {
                // Sent with an empty argument; the reply text is parsed below as the applied gain.
                F2USBCommand FRcmd = new F2USBCommand((CalvevoDefine.EnumFRCommand)0x217, "");
                CommunicationResultF2USB result = comFR.SendCommandWithRetry(FRcmd);
                if (!result.totalResult)
                {
                    // NG_RECEIVE_DATA maps to NG and any other status code to NA. For
                    // NG_RECEIVE_DATA the error record also carries 9 and the response length;
                    // otherwise it carries two zeros.
                    sequenceResult = result.RSC == CalvevoDefine.EnumResultStatusCode.NG_RECEIVE_DATA ? ResultType.NG : ResultType.NA;
                    CalvevoErrorCodeFR.SequenceError(12, 1, result.RSC == CalvevoDefine.EnumResultStatusCode.NG_RECEIVE_DATA ? 9 : 0, result.RSC == CalvevoDefine.EnumResultStatusCode.NG_RECEIVE_DATA ? result.responseArgument.Length : 0,
                                                 "RSC = " + result.RSC);
                }
                else
                {
                    // The reply must be one hex byte, so "1E" gives 30. Empty text, non-hex text
                    // or a value above FF fails the parse and marks the sequence NA rather than
                    // NG.
                    if (!byte.TryParse(result.responseArgument, System.Globalization.NumberStyles.HexNumber, null, out appliedGain))
                    {
                        Logger.WriteWithDateTime("[ERROR] Can not parse AUDIO_ApplyMicCal. result.responseArgument = [" + result.responseArgument + "]" + Environment.NewLine);
                        sequenceResult = ResultType.NA;
                    }
                }
            }
            #endregion

            #region SETUP_SETTING Gain
            // Runs only in check mode; in any other mode no gain command is sent here.
            if (sequenceResult == ResultType.PASS && inspectProperty.isCheckMode)
            {
                // #126 SETUP_SETTINGの内容を参照値を使用するように変更
                SettingRegistryCR_WA registry = null;
                // The gain is loaded into a fresh registry object from the file at
                // referenceRegistryFilePath, not taken from Program.clsMng.registry.
                Program.clsMng.LoadRegistry(inspectProperty.referenceRegistryFilePath, out registry);

                // Sends the Pga_Gain_Hex text unchanged as the argument. The gain was already read
                // above, so this value plays no part in the sensitivity computed below.
                F2USBCommand FRcmd = new F2USBCommand((CalvevoDefine.EnumFRCommand)0x0207, registry.Pga_Gain_Hex.get());
                CommunicationResultF2USB result = comFR.SendCommandWithRetry(FRcmd);
                if (!result.totalResult)
                {
                    sequenceResult = result.RSC == CalvevoDefine.EnumResultStatusCode.NG_RECEIVE_DATA ? ResultType.NG : ResultType.NA;
                    CalvevoErrorCodeFR.SequenceError(12, 1, result.RSC == CalvevoDefine.EnumResultStatusCode.NG_RECEIVE_DATA ? 9 : 0, result.RSC == CalvevoDefine.EnumResultStatusCode.NG_RECEIVE_DATA ? result.responseArgument.Length : 0,
                                                 "RSC = " + result.RSC);
                }
            }
            #endregion

            #region Sensitivity. mic calibration pagGain.
            if (sequenceResult == ResultType.PASS)
            {
                float sensitivity = 0;
                // A gain up to twice the configured maximum is halved directly, while a larger raw
                // value has 64 subtracted first. With a maximum of 20 the limit is 40: a gain of
                // 30 gives 15, and a gain of 60 gives (60 - 64) / 2 = -2. The product is cast to
                // byte, so its fraction is dropped and 20.25 also gives a limit of 40.
                float pga_gain_max = (float)inspectProperty.Inspection_Sound_CheckMicCalibration_PGAGainMax_db;
                if (appliedGain <= (byte)(pga_gain_max * 2))
                {
                    sensitivity = (float)appliedGain / 2;
                }
                else
                {
                    sensitivity = ((float)appliedGain - 64) / 2;
                }
                // Uses the float's default text in the current culture, so -2 shows as "-2" and
                // 15.5 as "15.5". The same label is written again with the verdict in the result
                // block.
                strSensitivity = sensitivity.ToString();
                DelegeteWriteText.writeText(strSensitivity, ownControl, lblResult_Sound_CheckMicSensitivity_Calib);
                // This column holds the decimal sensitivity text, not the raw hex gain.
                SummaryCsv.Header["Mic Sensitivity pga_gain_Hex"] = strSensitivity;
            }
            #endregion

            #region AUDIO_SetSamplingRate 16kHz
            if (sequenceResult == ResultType.PASS)
            {
                // Casting the enum member to int and calling GetHashCode yields that same int. The
                // argument is therefore the member's underlying value as decimal text.
                F2USBCommand FRcmd = new F2USBCommand((CalvevoDefine.EnumFRCommand)0x204, ((int)Define.FR_AUDIO_SamplingRate.kHZ_16_36).GetHashCode().ToString());
                CommunicationResultF2USB result = comFR.SendCommandWithRetry(FRcmd);
                if (!result.totalResult)
                {
                    sequenceResult = result.RSC == CalvevoDefine.EnumResultStatusCode.NG_RECEIVE_DATA ? ResultType.NG : ResultType.NA;
                    CalvevoErrorCodeFR.SequenceError(12, 2, result.RSC == CalvevoDefine.EnumResultStatusCode.NG_RECEIVE_DATA ? 9 : 0, result.RSC == CalvevoDefine.EnumResultStatusCode.NG_RECEIVE_DATA ? result.responseArgument.Length : 0,
                                                 "RSC = " + result.RSC);
                }
            }
            #endregion

            #region AUDIO_StartSampling
            if (sequenceResult == ResultType.PASS)
            {
                // Sent only after the rate command succeeded and before the amplitude request, so
                // each amplitude read follows a start at the rate just set.
                F2USBCommand FRcmd = new F2USBCommand((CalvevoDefine.EnumFRCommand)0x210, "");
                CommunicationResultF2USB result = comFR.SendCommandWithRetry(FRcmd);
                if (!result.totalResult)
                {
                    sequenceResult = result.RSC == CalvevoDefine.EnumResultStatusCode.NG_RECEIVE_DATA ? ResultType.NG : ResultType.NA;
                    CalvevoErrorCodeFR.SequenceError(12, 3, result.RSC == CalvevoDefine.EnumResultStatusCode.NG_RECEIVE_DATA ? 9 : 0, result.RSC == CalvevoDefine.EnumResultStatusCode.NG_RECEIVE_DATA ? result.responseArgument.Length : 0,
                                                 "RSC = " + result.RSC);
                }
            }
            #endregion

            #region AUDIO_GetMicAmplitude
            // These four values are shared by the 16 kHz and 32 kHz rounds; the second request
            // overwrites them. A field that fails to parse leaves its value at 0.
            ushort samplingAmpDataAverage = 0;
            ushort samplingAmpDataMax = 0;
            ushort samplingAmpDataMin = 0;
            Int64 samplingDataOffset = 0;
            if (sequenceResult == ResultType.PASS)
            {
                int num1 = inspectProperty.Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num; 
                int num2 = inspectProperty.Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num; 
                // Each count becomes at least three upper-case hex digits, and the two are joined
                // by '#'. For example, 100 and 10 give "064#00A"; a count above 0xFFF yields four
                // or more digits.
                string arg = string.Format("{0,0:X3}", num1) + "#" + string.Format("{0,0:X3}", num2);

                // Both counts come from inspectProperty and are the same for both rounds.
                F2USBCommand FRcmd = new F2USBCommand((CalvevoDefine.EnumFRCommand)0x212, arg);
                CommunicationResultF2USB result = comFR.SendCommandWithRetry(FRcmd);
                if (!result.totalResult)
                {
                    sequenceResult = result.RSC == CalvevoDefine.EnumResultStatusCode.NG_RECEIVE_DATA ? ResultType.NG : ResultType.NA;
                    // An amplitude request failure uses code 4 in both rounds, so the error code
                    // alone does not show which rate was active.
                    CalvevoErrorCodeFR.SequenceError(12, 4, result.RSC == CalvevoDefine.EnumResultStatusCode.NG_RECEIVE_DATA ? 9 : 0, result.RSC == CalvevoDefine.EnumResultStatusCode.NG_RECEIVE_DATA ? result.responseArgument.Length : 0,
                                                 "RSC = " + result.RSC);
                }
                else
                {
                    // The reply must carry at least four '#'-separated hex fields: average,
                    // maximum, minimum and offset. Any extra fields are ignored.
                    string[] args = result.responseArgument.Split("#".ToCharArray());
                    // Too few fields gives NA, whereas an unparsable field below gives NG.
                    if (args.Length < 4)
                    {
                        Logger.WriteWithDateTime("[ERROR] args.Length is too few." + Environment.NewLine);
                        sequenceResult = ResultType.NA;
                    }
                    else
                    {
                        // PARAM1<UINT16>: Absolute value of average amplitude of DUT
                        if (!ushort.TryParse(args[0], System.Globalization.NumberStyles.HexNumber, null, out samplingAmpDataAverage))
                        {
                            // A failing field does not stop the others from being parsed; each bad
                            // field is logged and sets NG.
                            Logger.WriteWithDateTime("[NG] Can not try parse samplingAmpDataAverage. args[0] = " + args[0] + Environment.NewLine);
                            sequenceResult = ResultType.NG;
                        }

                        // PARAM2<UINT16>: Maximum amplitude of DUT
                        if (!ushort.TryParse(args[1], System.Globalization.NumberStyles.HexNumber, null, out samplingAmpDataMax))
                        {
                            Logger.WriteWithDateTime("[NG] Can not try parse samplingAmpDataMax. args[1] = " + args[1] + Environment.NewLine);
                            sequenceResult = ResultType.NG;
                        }
                        // PARAM3<UINT16>: Minimum amplitude of DUT
                        if (!ushort.TryParse(args[2], System.Globalization.NumberStyles.HexNumber, null, out samplingAmpDataMin))
                        {
                            Logger.WriteWithDateTime("[NG] Can not try parse samplingAmpDataMin. args[2] = " + args[2] + Environment.NewLine);
                            sequenceResult = ResultType.NG;
                        }
                        // The offset is parsed as a 64-bit value and is only written to the log;
                        // it takes part in no limit check.
                        if (!Int64.TryParse(args[3], System.Globalization.NumberStyles.HexNumber, null, out samplingDataOffset))
                        {
                            Logger.WriteWithDateTime("[NG] Can not try parse samplingDataOffset. args[3] = " + args[3] + Environment.NewLine);
                            sequenceResult = ResultType.NG;
                        }
                        // The log line and CSV columns are written even when a field failed to
                        // parse, so a failed field appears as 0.
                        Logger.WriteWithDateTime("ave = " + samplingAmpDataAverage + " max = " + samplingAmpDataMax + " min = " + samplingAmpDataMin + " offset = " + samplingDataOffset + Environment.NewLine);
                        SummaryCsv.Header["Mic Sensitivity 16kHz Amplitude Ave"] = samplingAmpDataAverage.ToString();
                        SummaryCsv.Header["Mic Sensitivity 16kHz Amplitude Max"] = samplingAmpDataMax.ToString();
                        SummaryCsv.Header["Mic Sensitivity 16kHz Amplitude Min"] = samplingAmpDataMin.ToString();
                    }
                }
            }
            #endregion

            #region Step1 Setting Flag for logfile
            // Runs only if every field parsed. Limits come from inspectProperty, and the average
            // range includes both ends.
            if (sequenceResult == ResultType.PASS)
            {
                ushort step1SamplingAmpDataAverageMax = inspectProperty.Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax;
                ushort step1SamplingAmpDataAverageMin = inspectProperty.Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin;
                ushort step1SamplingAmpDataAverageDiffMax = inspectProperty.Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax;

                // PARAM1<UINT16> abs() < max
                if (samplingAmpDataAverage > step1SamplingAmpDataAverageMax)
                {
                    // Averages above the maximum and below the minimum produce the same message
                    // and the same error code.
                    strAmp = "16kHz/Ave/" + samplingAmpDataAverage.ToString();
                    sequenceResult = ResultType.NG;
                    // Step1 failures in the 16 kHz round use code 5, with zeros in the third and
                    // fourth arguments.
                    CalvevoErrorCodeFR.SequenceError(12, 5, 0, 0, strAmp);
                }
                else if (samplingAmpDataAverage < step1SamplingAmpDataAverageMin)
                {
                    strAmp = "16kHz/Ave/" + samplingAmpDataAverage.ToString();
                    sequenceResult = ResultType.NG;
                    CalvevoErrorCodeFR.SequenceError(12, 5, 0, 0, strAmp);
                }
                else
                {
                    strAmp = samplingAmpDataAverage.ToString();
                    // Only an average inside the Step1 range is stored in the shared registry. The
                    // store happens before the p-p check, so a unit can store its 16 kHz value and
                    // still fail on p-p below.
                    Program.clsMng.registry.MicSensitivity_16kHz.set(samplingAmpDataAverage);
                }

                // PARAM2<UINT16> & PARAM3<UINT16>
                if (samplingAmpDataMax - samplingAmpDataMin > step1SamplingAmpDataAverageDiffMax)
                {
                    // The difference is computed as int because the ushort operands are promoted.
                    // A minimum above the maximum therefore gives a negative value that never
                    // exceeds the limit. When both the average and the p-p fail, this message
                    // replaces the average message in strAmp.
                    strAmp = "16kHz/p-p/" + (samplingAmpDataMax - samplingAmpDataMin).ToString();
                    CalvevoErrorCodeFR.SequenceError(12, 5, 0, 0, strAmp);
                    sequenceResult = ResultType.NG;
                }

                #region Step2 for QC
                // change the threshold of measurement value for QC
                if (Program.clsMng.sequence.testMode.get() == "QC")
                {
                    // This block still runs when Step1 already set NG, so in QC mode a unit is
                    // checked against both limit sets and can log errors from each. Step2 errors
                    // use 1 instead of 0 as the fourth SequenceError argument.
                    ushort step2SamplingAmpDataAverageMax = inspectProperty.Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax;
                    ushort step2SamplingAmpDataAverageMin = inspectProperty.Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin;
                    ushort step2SamplingAmpDataAverageDiffMax = inspectProperty.Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax;
                    // PARAM1<UINT16> abs() < max
                    if (samplingAmpDataAverage > step2SamplingAmpDataAverageMax)
                    {
                        strAmp = "16kHz/Ave/" + samplingAmpDataAverage.ToString();
                        sequenceResult = ResultType.NG;
                        CalvevoErrorCodeFR.SequenceError(12, 5, 0, 1, strAmp);
                    }
                    else if (samplingAmpDataAverage < step2SamplingAmpDataAverageMin)
                    {
                        strAmp = "16kHz/Ave/" + samplingAmpDataAverage.ToString();
                        sequenceResult = ResultType.NG;
                        CalvevoErrorCodeFR.SequenceError(12, 5, 0, 1, strAmp);
                    }
                    else
                    {
                        // Unlike Step1, an in-range Step2 average is not written to the registry.
                        strAmp = samplingAmpDataAverage.ToString();
                    }
                    // PARAM2<UINT16> & PARAM3<UINT16>
                    if (samplingAmpDataMax - samplingAmpDataMin > step2SamplingAmpDataAverageDiffMax)
                    {
                        strAmp = "16kHz/p-p/" + (samplingAmpDataMax - samplingAmpDataMin).ToString();
                        CalvevoErrorCodeFR.SequenceError(12, 5, 0, 1, strAmp);
                        sequenceResult = ResultType.NG;
                    }
                }
                #endregion
            }
            #endregion

            #region AUDIO_SetSamplingRate 32kHz
            if (sequenceResult == ResultType.PASS)
            {
                // Sends the same rate command as the 16 kHz round with the other enum member, and
                // a failure again uses rate error code 2.
                F2USBCommand FRcmd = new F2USBCommand((CalvevoDefine.EnumFRCommand)0x204, ((int)Define.FR_AUDIO_SamplingRate.kHZ_32_73).GetHashCode().ToString());
                CommunicationResultF2USB result = comFR.SendCommandWithRetry(FRcmd);
                if (!result.totalResult)
                {
                    sequenceResult = result.RSC == CalvevoDefine.EnumResultStatusCode.NG_RECEIVE_DATA ? ResultType.NG : ResultType.NA;
                    CalvevoErrorCodeFR.SequenceError(12, 2, result.RSC == CalvevoDefine.EnumResultStatusCode.NG_RECEIVE_DATA ? 9 : 0, result.RSC == CalvevoDefine.EnumResultStatusCode.NG_RECEIVE_DATA ? result.responseArgument.Length : 0,
                                                 "RSC = " + result.RSC);
                }
            }
            #endregion

            #region AUDIO_StartSampling
            if (sequenceResult == ResultType.PASS)
            {
                F2USBCommand FRcmd = new F2USBCommand((CalvevoDefine.EnumFRCommand)0x210, "");
                CommunicationResultF2USB result = comFR.SendCommandWithRetry(FRcmd);
                if (!result.totalResult)
                {
                    sequenceResult = result.RSC == CalvevoDefine.EnumResultStatusCode.NG_RECEIVE_DATA ? ResultType.NG : ResultType.NA;
                    CalvevoErrorCodeFR.SequenceError(12, 3, result.RSC == CalvevoDefine.EnumResultStatusCode.NG_RECEIVE_DATA ? 9 : 0, result.RSC == CalvevoDefine.EnumResultStatusCode.NG_RECEIVE_DATA ? result.responseArgument.Length : 0,
                                                 "RSC = " + result.RSC);
                }
            }
            #endregion

            #region AUDIO_GetMicAmplitude
            // Repeats the amplitude request with the same counts, overwriting the shared values
            // and filling the 32 kHz CSV columns instead.
            if (sequenceResult == ResultType.PASS)
            {
                int num1 = inspectProperty.Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num;
                int num2 = inspectProperty.Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num;
                string arg = string.Format("{0,0:X3}", num1) + "#" + string.Format("{0,0:X3}", num2);

                F2USBCommand FRcmd = new F2USBCommand((CalvevoDefine.EnumFRCommand)0x212, arg);
                CommunicationResultF2USB result = comFR.SendCommandWithRetry(FRcmd);
                if (!result.totalResult)
                {
                    sequenceResult = result.RSC == CalvevoDefine.EnumResultStatusCode.NG_RECEIVE_DATA ? ResultType.NG : ResultType.NA;
                    CalvevoErrorCodeFR.SequenceError(12, 4, result.RSC == CalvevoDefine.EnumResultStatusCode.NG_RECEIVE_DATA ? 9 : 0, result.RSC == CalvevoDefine.EnumResultStatusCode.NG_RECEIVE_DATA ? result.responseArgument.Length : 0,
                                                 "RSC = " + result.RSC);
                }
                else
                {
                    string[] args = result.responseArgument.Split("#".ToCharArray());
                    if (args.Length < 4)
                    {
                        Logger.WriteWithDateTime("[ERROR] args.Length is too few." + Environment.NewLine);
                        sequenceResult = ResultType.NA;
                    }
                    else
                    {
                        // PARAM1<UINT16>: Absolute value of average amplitude of DUT
                        if (!ushort.TryParse(args[0], System.Globalization.NumberStyles.HexNumber, null, out samplingAmpDataAverage))
                        {
                            Logger.WriteWithDateTime("[NG] Can not try parse samplingAmpDataAverage. args[0] = " + args[0] + Environment.NewLine);
                            sequenceResult = ResultType.NG;
                        }
                        // PARAM2<UINT16>: Maximum amplitude of DUT
                        if (!ushort.TryParse(args[1], System.Globalization.NumberStyles.HexNumber, null, out samplingAmpDataMax))
                        {
                            Logger.WriteWithDateTime("[NG] Can not try parse samplingAmpDataMax. args[1] = " + args[1] + Environment.NewLine);
                            sequenceResult = ResultType.NG;
                        }
                        // PARAM3<UINT16>: Minimum amplitude of DUT
                        if (!ushort.TryParse(args[2], System.Globalization.NumberStyles.HexNumber, null, out samplingAmpDataMin))
                        {
                            Logger.WriteWithDateTime("[NG] Can not try parse samplingAmpDataMin. args[2] = " + args[2] + Environment.NewLine);
                            sequenceResult = ResultType.NG;
                        }
                        if (!Int64.TryParse(args[3], System.Globalization.NumberStyles.HexNumber, null, out samplingDataOffset))
                        {
                            Logger.WriteWithDateTime("[NG] Can not try parse samplingDataOffset. args[3] = " + args[3] + Environment.NewLine);
                            sequenceResult = ResultType.NG;
                        }
                        Logger.WriteWithDateTime("ave = " + samplingAmpDataAverage + " max = " + samplingAmpDataMax + " min = " + samplingAmpDataMin + " offset = " + samplingDataOffset + Environment.NewLine);
                        SummaryCsv.Header["Mic Sensitivity 32kHz Amplitude Ave"] = samplingAmpDataAverage.ToString();
                        SummaryCsv.Header["Mic Sensitivity 32kHz Amplitude Max"] = samplingAmpDataMax.ToString();
                        SummaryCsv.Header["Mic Sensitivity 32kHz Amplitude Min"] = samplingAmpDataMin.ToString();
                    }
                }
            }
            #endregion

            #region Step1
            if (sequenceResult == ResultType.PASS)
            {
                // The average range here comes from the same 16 kHz properties as the first round;
                // only the p-p limit has a 32 kHz property.
                ushort step1SamplingAmpDataAverageMax = inspectProperty.Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax;
                ushort step1SamplingAmpDataAverageMin = inspectProperty.Inspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin;
                ushort step1SamplingAmpDataAverageDiffMax = inspectProperty.Inspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax;

                // PARAM1<UINT16> abs() < max
                if (samplingAmpDataAverage > step1SamplingAmpDataAverageMax)
                {
                    strAmp = "32kHz/Ave/" + samplingAmpDataAverage.ToString();
                    sequenceResult = ResultType.NG;
                    // Step1 failures in the 32 kHz round use code 6, with zeros in the third and
                    // fourth arguments.
                    CalvevoErrorCodeFR.SequenceError(12, 6, 0, 0, strAmp);
                }
                else if (samplingAmpDataAverage < step1SamplingAmpDataAverageMin)
                {
                    strAmp = "32kHz/Ave/" + samplingAmpDataAverage.ToString();
                    sequenceResult = ResultType.NG;
                    CalvevoErrorCodeFR.SequenceError(12, 6, 0, 0, strAmp);
                }
                else
                {
                    strAmp = samplingAmpDataAverage.ToString();
                    // As in the 16 kHz round, only an in-range Step1 average reaches the registry,
                    // and it does so before the p-p check runs.
                    Program.clsMng.registry.MicSensitivity_32kHz.set(samplingAmpDataAverage);
                }
                // PARAM2<UINT16> & PARAM3<UINT16>
                if (samplingAmpDataMax - samplingAmpDataMin > step1SamplingAmpDataAverageDiffMax)
                {
                    strAmp = "32kHz/p-p/" + (samplingAmpDataMax - samplingAmpDataMin).ToString();
                    sequenceResult = ResultType.NG;
                    CalvevoErrorCodeFR.SequenceError(12, 6, 0, 0, strAmp);
                }

                #region Step2 for QC
                // change the threshold of measurement value for QC
                if (Program.clsMng.sequence.testMode.get() == "QC")
                {
                    // The QC average limits again come from the 16 kHz properties, with a 32 kHz
                    // p-p limit. Failures here use code 6 with 1 as the fourth argument.
                    ushort step2SamplingAmpDataAverageMax = inspectProperty.Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax;
                    ushort step2SamplingAmpDataAverageMin = inspectProperty.Inspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin;
                    ushort step2SamplingAmpDataAverageDiffMax = inspectProperty.Inspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax;
                    // PARAM1<UINT16> abs() < max
                    if (samplingAmpDataAverage > step2SamplingAmpDataAverageMax)
                    {
                        strAmp = "32kHz/Ave/" + samplingAmpDataAverage.ToString();
                        sequenceResult = ResultType.NG;
                        CalvevoErrorCodeFR.SequenceError(12, 6, 0, 1, strAmp);
                    }
                    else if (samplingAmpDataAverage < step2SamplingAmpDataAverageMin)
                    {
                        strAmp = "32kHz/Ave/" + samplingAmpDataAverage.ToString();
                        sequenceResult = ResultType.NG;
                        CalvevoErrorCodeFR.SequenceError(12, 6, 0, 1, strAmp);
                    }
                    else
                    {
                        strAmp = samplingAmpDataAverage.ToString();
                    }
                    // PARAM2<UINT16> & PARAM3<UINT16>
                    if (samplingAmpDataMax - samplingAmpDataMin > step2SamplingAmpDataAverageDiffMax)
                    {
                        strAmp = "32kHz/p-p/" + (samplingAmpDataMax - samplingAmpDataMin).ToString();
                        sequenceResult = ResultType.NG;
                        CalvevoErrorCodeFR.SequenceError(12, 6, 0, 1, strAmp);
                    }
                }
                #endregion
            }
            #endregion

            #region AUDIO_SetMicPhasingTestOff
            if (sequenceResult == ResultType.PASS)
            {
                // Sent only if both rounds passed every check; after any earlier NG or NA it is
                // skipped.
                F2USBCommand FRcmd = new F2USBCommand((CalvevoDefine.EnumFRCommand)0x211, "");
                CommunicationResultF2USB result = comFR.SendCommandWithRetry(FRcmd);
                if (!result.totalResult)
                {
                    sequenceResult = result.RSC == CalvevoDefine.EnumResultStatusCode.NG_RECEIVE_DATA ? ResultType.NG : ResultType.NA;
                    CalvevoErrorCodeFR.SequenceError(12, 7, result.RSC == CalvevoDefine.EnumResultStatusCode.NG_RECEIVE_DATA ? 9 : 0, result.RSC == CalvevoDefine.EnumResultStatusCode.NG_RECEIVE_DATA ? result.responseArgument.Length : 0,
                                                 "RSC = " + result.RSC);
                }
            }
            #endregion

            #region Result
            // Labels are updated only when isRunProcess is set. strAmp holds the last text
            // written: the 32 kHz text when that limit block ran, the 16 kHz text when only the
            // first round got that far, otherwise "-".
            if (isRunProcess)
            {
                // Each label gets the shared verdict plus its own text, so a label can show the 16
                // kHz sensitivity next to an NG caused later at 32 kHz.
                CalvevoUtility.WriteResultToResultLabel2(DelegeteWriteText, ownControl, lblResult_Sound_CheckMicSensitivity_Calib, sequenceResult, strSensitivity == "" ? "-" : strSensitivity);
                CalvevoUtility.WriteResultToResultLabel2(DelegeteWriteText, ownControl, lblResult_Sound_CheckMicSensitivity_DFT, sequenceResult, strAmp == "" ? "-" : strAmp);
            }
            #endregion

            // Callers get false whatever the outcome; the verdict is held in sequenceResult.
            return false;

        }
        #endregion
    }
}
