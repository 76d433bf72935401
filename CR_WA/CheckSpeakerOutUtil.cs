/*
 * Measures whether a speaker is sounding by recording it through a chosen capture device and
 * reading the FFT level near one target frequency. Each stage runs only while the caller's ref
 * sequenceResult is still PASS: device setup, a timed recording, then an FFT split into time
 * slices. For each slice, the peak dB around the target frequency is taken. The middle of those
 * sorted peaks is averaged and compared with a dB threshold. The _input field is created and
 * disposed within one call, and the average is returned as a string formatted to two decimals.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using WeldaRa;

using System.Threading;
using System.Windows.Forms;

using ZenneLin;

using CoreAudioApi;
using System.Configuration;

namespace CR_WA
{
    public class CheckSpeakerOutUtil
    {
        /// <summary>
        /// Capture wrapper created at the start of each checkSpeakerOut call and disposed and
        /// nulled at its end, so nothing carries over between calls.
        /// </summary>
        private AudioInput _input;

        /// <summary>
        /// Each of the two device waits gets its own limit of this length, so setup can block for
        /// about twice this before timing out.
        /// </summary>
        public const int DeviceWaitTimeoutMsec = 5000;

        private delegate void updateDeviceDelegate(MMDevice dev);
        private delegate void updateDeviceListDelegate(List<DeviceInfo> info);

        private void updateDeviceList(List<DeviceInfo> info)
        {
        }

        private void updateDevice(MMDevice dev)
        {
        }

        /// <summary>
        /// Returns the averaged dB as "0.00"-formatted text. If any stage fails before the average
        /// is computed, result stays 0 and the text is "0.00". A reading below Threshold_db gets
        /// "(L)" appended on a new line.
        /// </summary>
        public string checkSpeakerOut(
            int Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec
            , int Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num
            , double Inspection_Sound_CheckSpeakerOut_FFTTargetHz_Hz
            , int Inspection_Sound_CheckSpeakerOut_FFTTargetSamplingNum_num
            , double Threshold_db
            , CalvevoLogger Logger
            , ref ResultType sequenceResult
            , clsPropertyInspection inspectProperty
            , DateTime dtNow
            , string fileNameTag)
        {
            // Stays 0 unless the averaging stage runs, which is what makes a failed run report
            // "0.00".
            double result = 0;

            // An incoming non-PASS result skips device setup entirely, and every later stage is
            // skipped with it.
            if (sequenceResult == ResultType.PASS)
            {
                try
                {
                    Logger.WriteWithDateTime("AudioInput Initialize. devId = " + inspectProperty.Inspection_Sound_CheckSpeakerOut_SelectMicforSpeakerInspectDeviceID + Environment.NewLine);

                    _input = new AudioInput();
                    _input.UpdateDeviceInfo(false);

                    // These waits time out, so if no capture device ever appears, or the
                    // device ID never resolves, the step fails here.
                    DateTime waitLimit = DateTime.Now.AddMilliseconds(DeviceWaitTimeoutMsec);
                    // Polls every 5 ms until the device list is filled or the limit passes.
                    while (_input.DeviceInfos.Count == 0)
                    {
                        if (DateTime.Now > waitLimit)
                        {
                            Logger.WriteWithDateTime("Waiting. _input.DeviceInfos.Count == 0" + Environment.NewLine);
                            throw new TimeoutException("_input.DeviceInfos.Count == 0");
                        }
                        Thread.Sleep(5);
                    }

                    // Selection alone does not make CapDevice usable at once, so the loop below
                    // polls it with a fresh time limit.
                    _input.SelectDevice(inspectProperty.Inspection_Sound_CheckSpeakerOut_SelectMicforSpeakerInspectDeviceID);

                    waitLimit = DateTime.Now.AddMilliseconds(DeviceWaitTimeoutMsec);
                    while (_input.CapDevice == null)
                    {
                        if (DateTime.Now > waitLimit)
                        {
                            Logger.WriteWithDateTime("Waiting. _input.CapDevice == null" + Environment.NewLine);
                            throw new TimeoutException("_input.CapDevice == null");
                        }
                        Thread.Sleep(5);
                    }

                    Thread.Sleep(100);

                    // The stored gain is a percentage turned into the 0.0–1.0 scale that
                    // SimpleAudioVolume.MasterVolume takes; for example, 80 becomes 0.8.
                    float micGainScale = inspectProperty.Inspection_Sound_CheckSpeakerOut_MicGain_scale / 100.0f;
                    Logger.WriteWithDateTime("Set micGainScale = " + micGainScale + Environment.NewLine);

                    SimpleAudioVolume audioInputVolume = _input.CapDevice.AudioClient.SimpleAudioVolume;
                    Thread.Sleep(100);
                    audioInputVolume.MasterVolume = micGainScale;
                    Thread.Sleep(100);

                    Logger.WriteWithDateTime(" Done." + Environment.NewLine);
                }
                catch (Exception ex)
                {
                    // Any exception in setup lands here, including both timeouts and a bad device
                    // ID. It is reported as error 90/0, and the later stages are skipped. _input
                    // may already exist and is still disposed after the stages.
                    string text = "[ERROR] Failed to AudioInput Initialize. Please check device setting in Parameter window. ex = " + ex.Message;
                    CalvevoErrorCodeFR.SequenceError(90, 0, 0, 0, text);
                    sequenceResult = ResultType.FAIL;
                }

            }

            //録音
            WaveData wavDataRecord = null;
            if (sequenceResult == ResultType.PASS)
            {
                // Files are grouped under a per-day folder below the configured base path.
                string targetDirPath = ConfigurationSettings.AppSettings["Inspection_Sound_CheckSpeakerOut_WaveDataPath"] + "/" + dtNow.ToString("yyyyMMdd");
                // The name joins machine name, serial number, "FFT", the tag, slice length, slice
                // count, MAC address and a timestamp. The MAC and the timestamp have no separator
                // between them.
                string fileName =
                     System.Environment.MachineName + "_"
                       + inspectProperty.SerialNo + "_"
                       + "FFT" + "_" + fileNameTag
                       + "_"
                       + Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec.ToString() + "_"
                       + Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num.ToString() + "_"
                       + inspectProperty.MacAddress
                       + dtNow.ToString("yyyyMMdd_HHmmss") + ".log";
                // Used only when FFT log output is enabled in the inspection properties.
                string targetFilePath = targetDirPath + "/" + fileName;

                Logger.WriteWithDateTime("StartCapture. " + Environment.NewLine);

                wavDataRecord = new WaveData();
                _input.setWavWriterData(ref wavDataRecord);// ＊＊これを実施しないと順次呼されるcallbackがなくなる
                _input.StartCapture();
                Logger.WriteWithDateTime(" Done." + Environment.NewLine);

                //録音時間分待つ
                int waitMsec = Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec * Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num;
                Logger.WriteWithDateTime("Wait For Recording. waitMsec = " + waitMsec + Environment.NewLine);
                Thread.Sleep(waitMsec);
                Logger.WriteWithDateTime(" Done." + Environment.NewLine);

                // The WAV header is filled from the capture format while capture is still running,
                // before StopCapture.
                WaveWriter.setWaveDataHeader(ref wavDataRecord, _input.CapFormat);
                _input.StopCapture();

                //フーリエー変換実施
                Logger.WriteWithDateTime("CalcFFT. sampleRatePerSec = " + wavDataRecord.sampleRate + " perMsec = " + Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec + Environment.NewLine);
                // The 16-bit samples are split into FFT results of FFTDataSeprate_msec each. Each
                // list entry is treated below as one slice.
                List<ZenneLin.CalcFFT.CalcFFTResult> fftResultList = ZenneLin.CalcFFT.culcMain(wavDataRecord.conv16bitData().ToArray(), wavDataRecord.sampleRate, (uint)Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec);
                if (inspectProperty.Inspection_Sound_CheckSpeakerOut_IsOuputFFTLOG)
                {
                    CalcFFT.outputLogFile(fftResultList, targetFilePath);
                }
                Logger.WriteWithDateTime(" Done." + Environment.NewLine);

                //フーリエー変換結果から対象周波数でのFFT値を切り出す
                List<double> targeValues = null;

                // Too few slices means the per-slice loop cannot index them. targeValues stays
                // null here, which is why averaging is guarded by the PASS check below.
                if (Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num > fftResultList.Count)
                {
                    Logger.WriteWithDateTime("[ERROR] FFT Result Less than FFTDataSeprate_num." +
                        "DataSeprate_num = ( " + Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num + " in " + fftResultList.Count + " ) "
                        + Environment.NewLine);
                    sequenceResult = ResultType.FAIL;
                }
                else
                {
                    Logger.WriteWithDateTime("Decide Target Hz. DataSeprate_num = ( " + Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num + " in " + fftResultList.Count + " )  "
                        + "FFTTargetHz_Hz = " + Inspection_Sound_CheckSpeakerOut_FFTTargetHz_Hz
                        + " FFTTargetSamplingNum_num = " + Inspection_Sound_CheckSpeakerOut_FFTTargetSamplingNum_num
                        + Environment.NewLine);

                    targeValues = new List<double>();
                    // Only the first FFTDataSeprate_num slices are used; any extra results are
                    // ignored.
                    for (int i = 0; i < Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num; i++)
                    {
                        ZenneLin.CalcFFT.CalcFFTResult fftResult = fftResultList[i];

                        List<double> nearTargets = new List<double>();

                        //解像度を実施する
                        for (int j = 0; j < fftResult.getCount() - 1; j++)
                        {
                            // Looks for the first adjacent bin pair whose frequencies straddle the
                            // target (lower < target <= upper) and anchors on the lower bin j.
                            double preHz = fftResult.hzList[j];
                            double postHz = fftResult.hzList[j + 1];
                            double targetDb = fftResult.dbList[j];

                            if (preHz < Inspection_Sound_CheckSpeakerOut_FFTTargetHz_Hz && postHz >= Inspection_Sound_CheckSpeakerOut_FFTTargetHz_Hz)
                            {
                                // The anchor bin's dB is always a candidate, even when the window
                                // expansion below stops early.
                                nearTargets.Add(targetDb);

                                //前後のindexを実施する
                                for (int k = 0; k < Inspection_Sound_CheckSpeakerOut_FFTTargetSamplingNum_num; k++)
                                {
                                    int pre = j - k;
                                    int post = j + k;

                                    // If the window runs off either end of the spectrum, the run
                                    // fails, but the bins already collected still feed the maximum
                                    // for this slice.
                                    if (pre < 0)
                                    {
                                        Logger.WriteWithDateTime("[ERROR] nearTargets pre < 0. Plase check FFTTargetSamplingNum_num." + Environment.NewLine);
                                        sequenceResult = ResultType.FAIL;
                                        break;
                                    }
                                    if (post >= fftResult.getCount())
                                    {
                                        Logger.WriteWithDateTime("[ERROR] nearTargets post >= fftResult.getCount(). Plase check FFTTargetSamplingNum_num." + Environment.NewLine);
                                        sequenceResult = ResultType.FAIL;
                                        break;
                                    }

                                    nearTargets.Add(fftResult.dbList[j - k]);
                                    nearTargets.Add(fftResult.dbList[j + k]);
                                }
                                // Stops the scan after the first straddling pair, so each slice
                                // contributes one window.
                                break;
                            }
                        }

                        //ターゲット周波数に跨ったデータが見つかった時はその最大値をtargeValuesへ追加
                        if (nearTargets.Count > 0)
                        {
                            targeValues.Add(nearTargets.Max());
                        }
                    }

                    // Any slice without a value fails the run, so the average always covers every
                    // requested slice.
                    if (targeValues.Count < Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num)
                    {
                        Logger.WriteWithDateTime("[ERROR] After Decide Target Hz, targeValues Count Less than FFTDataSeprate_num. targeValues.Count = " + targeValues.Count
                            + " Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num " + Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num
                            + " ) " + Environment.NewLine);
                        sequenceResult = ResultType.FAIL;
                    }

                    Logger.WriteWithDateTime(" Done." + Environment.NewLine);
                }

                if (sequenceResult == ResultType.PASS)
                {
                    Logger.WriteWithDateTime("Calc Average." + Environment.NewLine);

                    double sum = 0;
                    // Sorting lets the middle values be taken. With 20 values, targetHalf = 10,
                    // and indices 5 to 14 (ten values) are averaged. With 10 values, indices 0 to
                    // 9 are used. With 9 or fewer values, targetHalf < 5, and all of them are
                    // averaged.
                    targeValues.Sort();
                    int targetHalf = targeValues.Count / 2;
                    int step = 5;
                    if (targetHalf >= step)
                    {
                        int start = targetHalf - step;
                        int end = targetHalf + step;
                        for (int i = start; i < end; i++)
                        {
                            sum += targeValues[i];
                        }

                        // The divisor is always 2 × step = 10 on this branch.
                        result = sum / (end - start);
                    }
                    else
                    {
                        result = targeValues.Average(x => x);
                    }

                    Logger.WriteWithDateTime(" Done. targetDBAverageinTargetHz = " + result + Environment.NewLine);
                }

            }
            // Disposal runs after both passing and failing runs, including a failed setup.
            if (_input != null)
            {
                _input.Dispose();
                _input = null;
            }

            string string_result = result.ToString("0.00");

            if (sequenceResult == ResultType.PASS)
            {
                // A value equal to the threshold passes; only a strictly lower value fails with
                // error 90/1.
                if (result < Threshold_db)
                {
                    string text = "Target Hz is less than threshold. Maybe speaker couldn't sound.";
                    sequenceResult = ResultType.FAIL;

                    string_result = string_result + Environment.NewLine + "(L)";

                    CalvevoErrorCodeFR.SequenceError(90, 1, 0, 0, text);
                }
            }

            return string_result;
        }
    }
}
