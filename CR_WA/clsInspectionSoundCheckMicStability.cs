/*
 * Runs one inspection step that checks how long the microphone takes to become stable. If earlier
 * steps left the result OK, it sends the minimum and maximum stable-time limits to the FR over
 * F2USB, with retry. It then reads the measured stable time and initial level from the reply and
 * writes both to the summary CSV header. It also checks the stable time against a local maximum
 * and shows the outcome on the result label when the process is running.
 */
using System;
using WeldaRa;
using static WeldaRa.CalvevoDefine;
using CR_WA;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace CR_WA
{
    public class clsInspectionSoundCheckMicStability : clsProcessCR_WA
    {
        public override bool Do()
        {
            Logger.WriteWithDateTime(CalvevoUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);

            // These stay 0 unless parsing succeeds, and they reach the label either way, so a
            // skipped or failed exchange shows "0 ms" and 0.
            ushort stabletime = 0;
            int initData = 0;

            //Check Mic stability
            if (sequenceResult == ResultType.OK)
            {
                // Convert value to Hex string
                string minString = string.Format("{0,0:X5}", inspectProperty.Inspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin);
                // "{0,0:X5}" pads to at least five uppercase hex digits, so 100 becomes "00064";
                // the two limits are joined with '#' as the command argument.
                string maxString = string.Format("{0,0:X5}", inspectProperty.Inspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax);

                // Transmit the command to FR
                CalvevoFR.F2USBCommand command = new CalvevoFR.F2USBCommand(CalvevoDefine.EnumFRCommand.TELEPHONY_AUDIO_CHECK_MIC_STABLE, minString + "#" + maxString);
                CalvevoFR.CommunicationResultF2USB FRResult = comFR.SendCommandWithRetry(command);

                if (FRResult.totalResult == false)
                {
                    // Only NACK_ARD_STABLE counts as a product failure (NG) and passes the
                    // response argument length to the error record; any other status code is a
                    // communication ERROR recorded with zeros.
                    sequenceResult = (FRResult.RSC == EnumResultStatusCode.F2USB_FRAME_NACK_ARD_STABLE) ? ResultType.NG : ResultType.ERROR;
                    CalvevoErrorCodeFR.SequenceError(10, 0, (FRResult.RSC == EnumResultStatusCode.F2USB_FRAME_NACK_ARD_STABLE) ? 9 : 0, (FRResult.RSC == EnumResultStatusCode.F2USB_FRAME_NACK_ARD_STABLE) ? FRResult.responseArgument.Length : 0, "RSC = " + FRResult.RSC);
                }
                else
                {
                    // A reply such as "0064#01F4" gives stable time 100 and initial level 500; any
                    // fields after the second are ignored.
                    string[] args = FRResult.responseArgument.Split("#".ToCharArray());
                    if (args.Length < 2)
                    {
                        Logger.WriteWithDateTime("[ERROR] args.Length is too few." + Environment.NewLine);
                        sequenceResult = ResultType.ERROR;
                    }
                    else
                    {
                        // Both parses run even if the first fails, and a failed TryParse leaves 0;
                        // a stable time above 0xFFFF fails the ushort parse.
                        if (!ushort.TryParse(args[0], System.Globalization.NumberStyles.HexNumber, null, out stabletime))
                        {
                            Logger.WriteWithDateTime("[NG] Can not try parse stabletime. args[0] = " + args[0] + Environment.NewLine);
                            sequenceResult = ResultType.NG;
                        }
                        if (!int.TryParse(args[1], System.Globalization.NumberStyles.HexNumber, null, out initData))
                        {
                            Logger.WriteWithDateTime("[NG] Can not try parse samplingAmpDataMax. args[1] = " + args[1] + Environment.NewLine);
                            sequenceResult = ResultType.NG;
                        }
                        Logger.WriteWithDateTime("stabletime = " + stabletime + " initLevel = " + initData + Environment.NewLine);

                        SummaryCsv.Header["Mic Stability stabletime"] = "" + stabletime;
                        SummaryCsv.Header["Mic Stability initLevel"] = "" + initData;
                    }
                }
            }

            //Check threshold
            if (sequenceResult == ResultType.OK)
            {
                // Only the upper limit is checked here; with a maximum of 80 and a stable time of
                // 100 the result is NG and the logged difference is -20.
                if (stabletime > inspectProperty.Inspection_Sound_CheckMicStability_StabletimeThreshMax)
                {
                    string appendErrorInfo = "[NG] Stabletime max threshold over. Diff with threshold max = " + (inspectProperty.Inspection_Sound_CheckMicStability_StabletimeThreshMax - stabletime);
                    CalvevoErrorCodeFR.SequenceError(10, 1, 0, 0, appendErrorInfo);
                    sequenceResult = ResultType.NG;
                }
            }


            //Update Label
            if (isRunProcess)
            {
                CalvevoUtility.WriteResultToResultLabel2(DelegeteWriteText, ownControl, lblResult, sequenceResult, "" + stabletime + " ms" +Environment.NewLine + initData);
            }

            return false;
        }
    }
}
