/*
 * Sets the left and right channel levels of a chosen stereo output device, and the volume of each
 * audio session whose identifier contains "CR_WA", while a sound file plays. The first path is a
 * sequence of calls sharing the fields: initSettingForSpeakerVolume finds the device and prepares
 * a player, savePrevSpeakerVolume records the current levels and starts looping playback,
 * playSoundForSpeakerCalibAndInspect applies percentage levels, stopSoundForSpeakerCalibAndInspect
 * stops playback and puts the saved levels back, and finalizeSettingForSpeakerVolume drops the
 * player. speakerVolumeCorrect and speakerVolumeCorrect1 are each a complete calibration loop.
 * They read a level, either from microphone data fetched with CalvevoCommunicateFR or from
 * readings over a CalvevoCommunicateLA4440 port, and step both channels until it lies within a
 * tolerance of a configured reference. They then restore the device and hand back the last
 * computed levels through out parameters.
 */
using System;
using System.Media;
using System.Text.RegularExpressions;
using CoreAudioApi;
using System.Threading;
using System.Windows.Forms;
using System.Configuration;


using WeldaRa;

namespace CR_WA
{
    /// <summary>
    /// Holds state shared by the five sequence methods: the chosen device, the saved channel
    /// levels, the saved session volume, the session pattern and the player. speakerVolumeCorrect
    /// and speakerVolumeCorrect1 keep their own copies of everything except speakerDevice, which
    /// both of them overwrite. Running either one between init and stop therefore changes which
    /// device the later stop call restores. isSoundPlayLooping is the only public field; the play
    /// and stop calls set and clear it, and it reports whether playback was started.
    /// </summary>
    public class SpeakerSettingUtil
    {
        //V1.50 
        /// <summary>
        /// CaptureDevice.exeが使用するデバイスのボリューム調整MaxからMAXの設定値。ファイル保存するためにfloatを使用。
        /// </summary>
        private float[] prevScaleForDev = null;

        /// <summary>
        /// CaptureDevice.exe自身のボリューム調整MaxからMAXの設定値。
        /// </summary>
        private float prevScaleForCR_WA = 0f;

        /// <summary>
        /// プロセス検索方法で使用する正規表現検索具合。
        /// </summary>
        private Regex RegBarcode;

        /// <summary>
        /// プロセス検索方法で使用するマッチ戻り値。
        /// </summary>
        private Match mcCR_WA;

        /// <summary>
        /// サウンド再生で使用するプレーヤー
        /// </summary>
        private SoundPlayer wavePlayer;

        /// <summary>
        /// スピーカーボリューム調整をする際にチェック開始時に選択されたオーディオ機器がここにセットされる。
        /// </summary>
        private CoreAudioApi.MMDevice speakerDevice;

        /// <summary>
        /// 音声ループ状態かどうか。
        /// </summary>
        public bool isSoundPlayLooping = false;

        /// <summary>
        /// スピーカーボリューム調整開始時にサウンドを再生するための準備
        /// </summary>
        /// <returns>準備成功か。trueなら成功。falseは失敗。</returns>
        public bool initSettingForSpeakerVolume(string playSoundPath, string devId)
        {
            // Starts true and is set false by the first check that fails; every later check tests
            // it, so only the first failure is logged. The method returns the flag and throws
            // nothing of its own. An empty device id, an unknown device or a device without
            // exactly two channels returns false.
            bool funcResult = true;

            // 事前に呼出しておかないと既存一覧が取れない
            MMDeviceEnumerator DevEnum = new MMDeviceEnumerator();
            DevEnum.EnumerateAudioEndPoints(EDataFlow.eAll, EDeviceState.DEVICE_STATE_ACTIVE);

            #region スピーカーボリューム調整用

            // プロセス検索方法で必要
            prevScaleForDev = null;
            // Clears the results of a previous run. If stop is called before save has filled
            // prevScaleForDev again, it hits a null array inside its try block and returns false
            // without restoring the levels.
            prevScaleForCR_WA = 0f;
            // The pattern matches any session identifier that contains "CR_WA" anywhere. Every
            // session of this process on the device, and any other session whose identifier holds
            // that text, is therefore saved or changed by the loops below.
            RegBarcode = new Regex(@"^.*" + "CR_WA" + @".*$");

            //再生対象の音声ファイルをセットしておく。
            wavePlayer = new SoundPlayer(playSoundPath);

            #region スピーカーのデバイスがちゃんと入力されているか

            // Only an empty string is caught here. Whitespace passes this check and is trimmed
            // away before the lookup below, so it then fails as "not found".
            if (funcResult && devId == "")
            {
                Program.clsLogger.WriteWithDateTime("Target Device not selected. Please check parameter setting." + Environment.NewLine);
                funcResult = false;
            }

            #endregion

            // 設定されたスピーカーボリューム設定を行うデバイスが有効なデバイスかチェック
            if (funcResult)
            {
                // Stores the device in the shared field that save, play and stop read. Later
                // failures in this method do not clear it, so a device that fails the stereo check
                // below is still set.
                speakerDevice = DevEnum.GetDevice(devId.Trim());                // メインのAudio機器
                if (speakerDevice == null)
                {
                    Program.clsLogger.WriteWithDateTime("Target Device not found. Please check device connected." + Environment.NewLine);
                    funcResult = false;
                }
            }

            // ステレオ機器かチェック
            if (funcResult)
            {
                // デフォルトメインのAudio機器
                AudioEndpointVolume endpointVol = speakerDevice.AudioEndpointVolume;
                // 左右それぞれのChannelを取得
                AudioEndpointVolumeChannels channelVolLR = endpointVol.Channels;
                // The other methods write two channels through the FirstChannel and SecondChannel
                // indices. The device must have exactly two, so a mono or multichannel endpoint is
                // rejected here before any level is touched.
                if (channelVolLR.Count != 2)
                {
                    Program.clsLogger.WriteWithDateTime("Selected Device is not stereo device. Please check selected audio device in setting." + Environment.NewLine);
                    funcResult = false;
                }
            }
            #endregion

            // true means the device is found and stereo; playback and levels are untouched until
            // save is called.
            return funcResult;
        }

        /// <summary>
        /// 現在のスピーカーボリューム設定を保存
        /// </summary>
        /// <returns></returns>
        public bool savePrevSpeakerVolume()
        {
            // Needs initSettingForSpeakerVolume to have set speakerDevice, wavePlayer and
            // RegBarcode. Without a device it returns false at once and changes nothing.
            if(speakerDevice == null)
            {
                return false;
            }

            // funcResult is set false by a playback failure or by a missing session, but the steps
            // after it still run. The levels are therefore saved even when playback fails.
            bool funcResult = true;

            #region 現在のスピーカーボリューム設定を保存
            if (funcResult)
            {
                // デフォルトメインのAudio機器
                AudioEndpointVolume endpointVol = speakerDevice.AudioEndpointVolume;

                // 左右それぞれのChannelを取得
                AudioEndpointVolumeChannels channelVolLR = endpointVol.Channels;

                // CaptureDevice.exeが使用するデバイスのボリューム調整MaxからMAXの設定を保存
                prevScaleForDev = new float[2];
                // Creates a fresh two-element array and copies both channel scalars (0.0 to 1.0)
                // into it. This is the only place that fills prevScaleForDev, and
                // stopSoundForSpeakerCalibAndInspect reads it back, so save must run before stop.
                prevScaleForDev[(int)WeldaRa.CalvevoDefine.DeviceSpeakerChannelNo.FirstChannel] = channelVolLR[(int)WeldaRa.CalvevoDefine.DeviceSpeakerChannelNo.FirstChannel].VolumeLevelScalar;
                prevScaleForDev[(int)WeldaRa.CalvevoDefine.DeviceSpeakerChannelNo.SecondChannel] = channelVolLR[(int)WeldaRa.CalvevoDefine.DeviceSpeakerChannelNo.SecondChannel].VolumeLevelScalar;

                //設定された音声を再生
                try
                {
                    // Looping playback starts here, not in playSoundForSpeakerCalibAndInspect. The
                    // sound keeps playing through the play call until stop or finalize calls Stop.
                    wavePlayer.PlayLooping();
                }
                catch
                {
                    Program.clsLogger.WriteWithDateTime("Cannot play sound. Please check sound filepath." + Environment.NewLine);
                    // A failed start is logged but the session search still runs, so
                    // prevScaleForCR_WA is still captured for the later restore.
                    funcResult = false;
                }

                // セッションコレクションを取得
                AudioSessionManager asm = speakerDevice.AudioSessionManager;
                // The session list is read from the device after playback has been started.
                SessionCollection cols = asm.Sessions;

                // プロセス検索
                bool isSucc = false;

                // Every matching session overwrites prevScaleForCR_WA. With two matches, the value
                // of the later one in the list is the one stop restores, to all matches.
                for (int ctS = 0; ctS < cols.Count; ctS++)
                {
                    //////////////////////////////////////////////////////////
                    //
                    // 検索したセッション内のオブジェクトがアプリケーションか
                    // 確認したければ IAudioSessionControl2::IsSystemSoundsSession
                    // を呼び出せば良いらしい。
                    //
                    //////////////////////////////////////////////////////////

                    AudioSessionControl asc = cols[ctS];

                    // プロセスセッションの取得
                    mcCR_WA = RegBarcode.Match(asc.SessionIdentifier);
                    // Success is true for any identifier that contains the text. Sessions whose
                    // identifier lacks it are left unread.
                    if (mcCR_WA.Success)
                    {
                        // v1.4 自分を検索してそのプロセスの設定を制御する試み。
                        SimpleAudioVolume sav = asc.SimpleAudioVolume;//セッションのSimpleAudioVolumeを取得

                        // CaptureDevice.exe自身のボリューム調整MaxからMAXの設定を保存
                        prevScaleForCR_WA = sav.MasterVolume;

                        // Set on any match. Only the absence of every match turns the result
                        // false.
                        isSucc = true;

                        // Log出力
                        string wkLogStr = "<< save Prev >> Find Application CR_WA Volume. "
                            + "ctS = " + ctS
                            + Environment.NewLine
                            + "sav.MasterVolume = " + sav.MasterVolume
                            + Environment.NewLine
                            + "asc.SessionIdentifier = " + asc.SessionIdentifier
                            + Environment.NewLine;
                        // Logs the index, the saved master volume and the full identifier for each
                        // match, so several matches produce several entries.
                        Program.clsLogger.WriteWithDateTime(wkLogStr);
                    }
                }
                // No matching session means prevScaleForCR_WA stays 0f. If the caller still goes
                // on to stop, matching sessions found then are set to 0.
                if (!isSucc)
                {
                    Program.clsLogger.WriteWithDateTime("[WARN]Cannot Find Application CR_WA Volume!!!!!!!!!!" + Environment.NewLine);
                    // The channel levels are already saved at this point, so stop can still
                    // restore them even though this call returns false.
                    funcResult = false;
                }
            }
            #endregion

            // false can mean the sound could not be played, that no matching session was found, or
            // both; the log tells them apart.
            return funcResult;
        }

        /// <summary>
        /// スピーカー設定のために、機器に音声を流しながらスピーカーボリュームを設定
        /// </summary>
        /// <param name="MicInspectionVolumeLeft">左。ファイル保存するためにfloatを使用。</param>
        /// <param name="MicInspectionVolumeRight">右。ファイル保存するためにfloatを使用。</param>
        /// <returns></returns>
        public bool playSoundForSpeakerCalibAndInspect(int MicInspectionVolumeLeft, int MicInspectionVolumeRight)
        {
            // Sets the device channels to percentage levels and raises every matching session to
            // full volume. It expects init and save to have run, but only checks speakerDevice.
            if (speakerDevice == null)
            {
                return false;
            }

            // funcResult is only made false by a missing session or by an exception in the try
            // block below.
            bool funcResult = true;

            #region スピーカーボリューム調整開始

            if (funcResult)
            {
                // 調整するスピーカー設定はデフォルトメインのAudio機器変更
                try
                {
                    // The whole adjustment is inside one try block. An exception from any step,
                    // such as an endpoint that has been unplugged, skips the remaining steps,
                    // leaves isSoundPlayLooping unchanged and returns false.
                    AudioEndpointVolume endpointVol = speakerDevice.AudioEndpointVolume;
                    // 左右それぞれのChannelを取得
                    AudioEndpointVolumeChannels channelVolLR = endpointVol.Channels;

                    // 違うスケールにパーセンテージで変更、左右どうようのボリュームのが必要ならどちらも変更する
                    channelVolLR[(int)WeldaRa.CalvevoDefine.DeviceSpeakerChannelNo.FirstChannel].VolumeLevelScalar = ((float)MicInspectionVolumeLeft / (float)100);
                    // Each percentage is divided by 100 to give the 0.0 to 1.0 scalar the endpoint
                    // takes; for example Left 75 and Right 40 give 0.75 and 0.40. The two channels
                    // are set independently.
                    channelVolLR[(int)WeldaRa.CalvevoDefine.DeviceSpeakerChannelNo.SecondChannel].VolumeLevelScalar = ((float)MicInspectionVolumeRight / (float)100);

                    #region v1.4 自分を見つけてプロセスを調整

                    // セッションコレクションを取得
                    AudioSessionManager asm = speakerDevice.AudioSessionManager;
                    // The sessions are read again here, not reused from save, so sessions opened
                    // since save are also raised.
                    SessionCollection cols = asm.Sessions;

                    // プロセス検索

                    bool isSucc = false;

                    // Every session whose identifier contains "CR_WA" is set to full volume, not
                    // just the first one found.
                    for (int ctS = 0; ctS < cols.Count; ctS++)
                    {
                        //////////////////////////////////////////////////////////
                        //
                        // 検索したセッション内のオブジェクトがアプリケーションか
                        // 確認したければ IAudioSessionControl2::IsSystemSoundsSession
                        // を呼び出せば良いらしい。
                        //
                        //////////////////////////////////////////////////////////

                        AudioSessionControl asc = cols[ctS];

                        // プロセスセッションの取得
                        mcCR_WA = RegBarcode.Match(asc.SessionIdentifier);
                        if (mcCR_WA.Success)
                        {
                            // v1.4 自分を検索してそのプロセスの設定を制御する試み。
                            SimpleAudioVolume sav = asc.SimpleAudioVolume;//セッションのSimpleAudioVolumeを取得

                            //MasterVolumeを0.0～1.0の値で変更する (応答されるのはさらに実装を見てみないと分からない)
                            sav.MasterVolume = 1;

                            // One match is enough for success.
                            isSucc = true;

                            // Log出力
                            string wkLogStr = "<< set Max >> Find Application CR_WA Volume. "
                                + "ctS = " + ctS
                                + Environment.NewLine
                                + "sav.MasterVolume = " + sav.MasterVolume
                                + Environment.NewLine
                                + "asc.SessionIdentifier = " + asc.SessionIdentifier
                                + Environment.NewLine;
                            // The logged value is read back from the session after the write.
                            Program.clsLogger.WriteWithDateTime(wkLogStr);
                        }
                    }
                    // A missing session is reported, but the channel levels above have already
                    // been changed and are not undone.
                    if (!isSucc)
                    {
                        Program.clsLogger.WriteWithDateTime("[WARN]Cannot Find Application CR_WA Volume!!!!!!!!!!" + Environment.NewLine);
                        funcResult = false;
                    }
                    #endregion

                    // Set after the session search even when no session matched, so it reflects
                    // that levels were applied. It says nothing about whether the sound is
                    // actually playing.
                    isSoundPlayLooping = true;
                }
                catch (Exception err)
                {
                    // The exception message is appended to the log line; the levels already
                    // written before the failure stay in place.
                    funcResult = false;
                    Program.clsLogger.WriteWithDateTime("Failed to set Volume."
                        + err.Message + Environment.NewLine);
                }
            }

            #endregion

            // true only when both channels were set and at least one matching session was raised.
            return funcResult;
        }

        /// <summary>
        /// スピーカー設定のために、機器に音声を流しながらスピーカーボリュームを設定
        /// </summary>
        /// <returns></returns>
        public bool stopSoundForSpeakerCalibAndInspect()
        {
            // Stops playback and puts back the device levels and session volume that save
            // recorded. Without a device it returns false at once.
            if (speakerDevice == null)
            {
                return false;
            }

            // funcResult is only made false by a missing session or by an exception inside the try
            // block.
            bool funcResult = true;

            #region スピーカーボリューム調整終了

            try
            {
                // サウンドを停止
                if (wavePlayer != null)
                {
                    // The null check lets stop run after finalize, which sets wavePlayer to null.
                    wavePlayer.Stop();
                }

                // 調整するスピーカー設定はデフォルトメインのAudio機器変更
                AudioEndpointVolume endpointVol = speakerDevice.AudioEndpointVolume;
                // 左右それぞれのChannelを取得
                AudioEndpointVolumeChannels channelVolLR = endpointVol.Channels;

                // 設定された元のスピーカーボリュームに戻す
                channelVolLR[(int)WeldaRa.CalvevoDefine.DeviceSpeakerChannelNo.FirstChannel].VolumeLevelScalar = prevScaleForDev[(int)WeldaRa.CalvevoDefine.DeviceSpeakerChannelNo.FirstChannel];
                // Reads prevScaleForDev, which save fills. If save never ran the array is null,
                // the exception is caught below, the levels stay as they are and the method
                // returns false.
                channelVolLR[(int)WeldaRa.CalvevoDefine.DeviceSpeakerChannelNo.SecondChannel].VolumeLevelScalar = prevScaleForDev[(int)WeldaRa.CalvevoDefine.DeviceSpeakerChannelNo.SecondChannel];

                // セッションコレクションを取得
                AudioSessionManager asm = speakerDevice.AudioSessionManager;
                // The sessions are read again at stop time, so a session that has ended since save
                // is not restored.
                SessionCollection cols = asm.Sessions;

                // プロセス検索

                bool isSucc = false;

                // The RegBarcode check makes the loop run zero times once finalize has cleared the
                // pattern. isSucc then stays false and a warning is logged.
                for (int ctS = 0; RegBarcode != null && ctS < cols.Count; ctS++)
                {
                    //////////////////////////////////////////////////////////
                    //
                    // 検索したセッション内のオブジェクトがアプリケーションか
                    // 確認したければ IAudioSessionControl2::IsSystemSoundsSession
                    // を呼び出せば良いらしい。
                    //
                    //////////////////////////////////////////////////////////

                    AudioSessionControl asc = cols[ctS];

                    // プロセスセッションの取得
                    mcCR_WA = RegBarcode.Match(asc.SessionIdentifier);
                    if (mcCR_WA.Success)
                    {
                        // v1.4 自分を検索してそのプロセスの設定を制御する試み。
                        SimpleAudioVolume sav = asc.SimpleAudioVolume;//セッションのSimpleAudioVolumeを取得

                        //MasterVolumeを0.0～1.0の値で変更する (応答されるのはさらに実装を見てみないと分からない)
                        sav.MasterVolume = prevScaleForCR_WA;

                        // One match is enough for success; every match receives the same saved
                        // volume.
                        isSucc = true;

                        // Log出力
                        string wkLogStr = "<< undo MasterVolume >> Find Application CR_WA Volume. "
                            + "ctS = " + ctS
                            + Environment.NewLine
                            + "sav.MasterVolume = " + sav.MasterVolume
                            + Environment.NewLine
                            + "asc.SessionIdentifier = " + asc.SessionIdentifier
                            + Environment.NewLine;
                        Program.clsLogger.WriteWithDateTime(wkLogStr);
                    }
                }
                // The channel levels are already restored at this point, so a missing session only
                // affects the return value and the log.
                if (!isSucc)
                {
                    Program.clsLogger.WriteWithDateTime("[WARN]Cannot Find Application CR_WA Volume!!!!!!!!!!" + Environment.NewLine);
                    funcResult = false;
                }

                // Cleared only when no exception was thrown. After a failure the flag still reads
                // true even though the sound has been stopped.
                isSoundPlayLooping = false;
            }
            catch (Exception err)
            {
                // The message is logged; whatever was restored before the exception stays
                // restored.
                funcResult = false;
                Program.clsLogger.WriteWithDateTime("Failed to set Volume."
                    + err.Message + Environment.NewLine);
            }

            #endregion

            // true only when playback stopped, both channels were restored and at least one
            // session was restored.
            return funcResult;
        }

        /// <summary>
        /// スピーカーボリューム調整を終了する際に呼び出す終了関数
        /// </summary>
        public void finalizeSettingForSpeakerVolume()
        {
            // speakerDevice and the saved levels are kept. A later stop call still needs both; it
            // then puts back the channel levels only, as the session is no longer searched. The
            // sound is stopped here, as the player is dropped.
            if (wavePlayer != null)
            {
                // Stopped before the reference is dropped below, so the loop does not keep playing
                // from a player that can no longer be reached.
                wavePlayer.Stop();
            }
            // With the pattern cleared, a later savePrevSpeakerVolume would fail on the match
            // outside its try block. initSettingForSpeakerVolume must run again before a new save.
            RegBarcode = null;
            // Without the player, a later save cannot start playback and logs "Cannot play sound".
            // A later stop skips the Stop call.
            wavePlayer = null;
        }


        /// <summary>
        /// V3.30 スピーカーボリューム調整
        /// </summary>
        /// <param name="devId">使用するオーディオ機器</param>
        /// <param name="fSpeakerCorrectedVolumeLeft">調整が完了したスピーカー音量設定地。オーディオ機器へ設定するために戻り値をstringではなくfloat。調整に失敗すると0が返る。</param>
        /// <param name="fSpeakerCorrectedVolumeRight">調整が完了したスピーカー音量設定地。オーディオ機器へ設定するために戻り値をstringではなくfloat。調整に失敗すると0が返る。</param>
        /// <param name="strErrMsg">エラーメッセージ返し値</param>
        /// <returns></returns>
        public bool speakerVolumeCorrect(
            string devId,
            out float fSpeakerCorrectedVolumeLeft,
            out float fSpeakerCorrectedVolumeRight,
            out string strErrMsg)
        {
            // 返しにいろいろ入れとく変数
            fSpeakerCorrectedVolumeLeft = 0;
            // The out parameters start at 0 and the message at "". On an early configuration
            // return they keep these values, while false is returned.
            fSpeakerCorrectedVolumeRight = 0;

            // Every later step tests for an empty message, so the first error it records stops
            // most of the steps that follow. Setting up communication, waiting after playback and
            // disposing the connection still run.
            strErrMsg = "";

            #region デバイス設定条件取得

            // 最初の音量
            float SpeakerFirstVolumeLeft = 0;
            // Each setting is parsed from the application settings. A missing or unparsable value
            // shows a message box and returns false before any device, playback or communication
            // is touched.
            if (!float.TryParse(System.Configuration.ConfigurationSettings.AppSettings["SpeakerFirstVolumeLeft"], out SpeakerFirstVolumeLeft))
            {
                System.Windows.Forms.MessageBox.Show("Parameter Error SpeakerFirstVolumeLeft in execonfig.");
                return false;
            }
            float SpeakerFirstVolumeRight = 0;
            if (!float.TryParse(System.Configuration.ConfigurationSettings.AppSettings["SpeakerFirstVolumeRight"], out SpeakerFirstVolumeRight))
            {
                System.Windows.Forms.MessageBox.Show("Parameter Error SpeakerFirstVolumeRight in execonfig.");
                return false;
            }
            //v2.00 ボリューム設定最大ループ回数
            int MaxLoopNumSpeakerVolumeCalibration = 0;
            // The loop count is an upper bound on the number of correction steps. A value of 0 or
            // less skips the loop, and the method then returns false.
            if (!int.TryParse(System.Configuration.ConfigurationSettings.AppSettings["MaxLoopNumSpeakerVolumeCalibration"], out MaxLoopNumSpeakerVolumeCalibration))
            {
                System.Windows.Forms.MessageBox.Show("Parameter Error MaxLoopNumSpeakerVolumeCalibration in execonfig.");
                return false;
            }
            // ボリューム設定基準値
            float SpeakerCalbrationReferenceValue = 0;
            // The reference is compared with the microphone average, which the hardware returns as
            // a hex ushort. The reference is therefore in those raw units, not in decibels.
            if (!float.TryParse(System.Configuration.ConfigurationSettings.AppSettings["SpeakerCalbrationReferenceValue"], out SpeakerCalbrationReferenceValue))
            {
                System.Windows.Forms.MessageBox.Show("Parameter Error SpeakerCalbrationReferenceValue in execonfig.");
                return false;
            }
            // ボリューム設定許容値
            float SpeakerCalbrationTreshPermissibleRange = 0;
            // Acceptance is inclusive on both sides: a reference of 1000 with a range of 50
            // accepts averages from 950 to 1050.
            if (!float.TryParse(System.Configuration.ConfigurationSettings.AppSettings["SpeakerCalbrationTreshPermissibleRange"], out SpeakerCalbrationTreshPermissibleRange))
            {
                System.Windows.Forms.MessageBox.Show("Parameter Error SpeakerCalbrationTreshPermissibleRange in execonfig.");
                return false;
            }
            // 音源を鳴らしてから待つ時間
            int SpeakerCalibrationWaitingMsecAfterSoundPlay = 0;
            // Slept once after the looping sound starts and before the microphone is set up, so
            // the speaker is already playing when measuring begins.
            if (!int.TryParse(System.Configuration.ConfigurationSettings.AppSettings["SpeakerCalibrationWaitingMsecAfterSoundPlay"], out SpeakerCalibrationWaitingMsecAfterSoundPlay))
            {
                System.Windows.Forms.MessageBox.Show("Parameter Error SpeakerCalibrationWaitingMsecAfterSoundPlay in execonfig.");
                return false;
            }
            // スレッドで音を流している間にボリューム変更を行うので、
            // その合間に待つ時間
            int SpeakerCalibrationWaitingMsecWhileCalibration = 0;
            // Slept before every microphone read inside the loop, giving each new level time to
            // take effect before it is measured.
            if (!int.TryParse(System.Configuration.ConfigurationSettings.AppSettings["SpeakerCalibrationWaitingMsecWhileCalibration"], out SpeakerCalibrationWaitingMsecWhileCalibration))
            {
                System.Windows.Forms.MessageBox.Show("Parameter Error SpeakerCalibrationWaitingMsecWhileCalibration in execonfig.");
                return false;
            }
            #endregion

            // Becomes true only once looping playback has started. The final restore of levels and
            // session volume is tied to this flag, not to whether levels were changed.
            bool isSendSoundStart = false;
            // 事前に呼出しておかないと既存一覧が取れない
            MMDeviceEnumerator DevEnum = new MMDeviceEnumerator();
            // Each call builds its own enumerator, so a device plugged in since init is found here
            // as well.
            DevEnum.EnumerateAudioEndPoints(EDataFlow.eAll, EDeviceState.DEVICE_STATE_ACTIVE);


            #region 変数宣言

                #region スピーカーボリューム調整用

            //設定された音声ファイルをセットしておく。
            SoundPlayer playSoundForSpeakerVolumeCalibration = null;    // ファイル鳴らすスレッド用

            // Stays null if the device lookup fails. All later uses are behind the same
            // empty-message checks, so none of them is reached in that case.
            AudioEndpointVolumeChannels channelVolLR = null;    // メインオーディオ機器ボリューム操作用

            // プロセス検索方法で必要
            SessionCollection cols = null;
            // These locals stand in for prevScaleForDev, prevScaleForCR_WA and RegBarcode. This
            // method leaves those fields untouched and shares only speakerDevice with the sequence
            // methods.
            float[] prevBackUpScale = null;
            float prevScaleForCR_WA = 0;

            // Same pattern as RegBarcode, so the same sessions are matched as in the sequence
            // methods.
            Regex reg = new Regex(@"^.*" + "CR_WA" + @".*$");

            #endregion
            #endregion


            #region スピーカーボリューム調整開始

            #region v2.00 スピーカーのデバイスが選択されていれば取得

            // 設定されたスピーカーボリューム設定を行うデバイスが有効なデバイスかチェック
            if (strErrMsg == "")
            {
                // Overwrites the shared field that stopSoundForSpeakerCalibAndInspect later reads.
                speakerDevice = DevEnum.GetDevice(devId.Trim());                // メインのAudio機器
                if (speakerDevice == null)
                {
                    Program.clsLogger.WriteWithDateTime("Target Device not found. Please check device connected." + Environment.NewLine);
                    // The log line and the returned message differ; the caller sees only the
                    // second.
                    strErrMsg = "Can not find the speaker. Please choose After connecting the speaker." + Environment.NewLine;
                }
            }
            #endregion

            // 再生対象ファイルをセットしておく
            if (strErrMsg == "")
            {
                // The path comes from SpeakerCalibrationSoundPath; a missing key gives a player
                // with no file, which the Load below rejects.
                playSoundForSpeakerVolumeCalibration = new SoundPlayer(System.Configuration.ConfigurationSettings.AppSettings["SpeakerCalibrationSoundPath"]);
            }

            // デフォルトメインのAudio機器
            if (strErrMsg == "")
            {
                // The channel collection is kept in channelVolLR and reused for every later write
                // and for the restore.
                AudioEndpointVolume endpointVol = speakerDevice.AudioEndpointVolume;
                // 左右それぞれのChannelを取得
                channelVolLR = endpointVol.Channels;
            }

            // 調整する前のスピーカーボリューム取得
            if (strErrMsg == "")
            {
                // Both original scalars are copied before any level is changed; the restore after
                // the loop writes them back.
                prevBackUpScale = new float[2];
                prevBackUpScale[0] = channelVolLR[(int)WeldaRa.CalvevoDefine.DeviceSpeakerChannelNo.FirstChannel].VolumeLevelScalar;
                prevBackUpScale[1] = channelVolLR[(int)WeldaRa.CalvevoDefine.DeviceSpeakerChannelNo.SecondChannel].VolumeLevelScalar;

                #region 設定された音声を再生

                try
                {
                    // Loading checks that the file can be played before any volume is changed. A
                    // failure here leaves the device untouched. (Play followed at once by Stop did
                    // this; under Mono, Play loads and plays on a worker thread that may start after
                    // Stop and then plays and loads beside the looping play that follows.)
                    playSoundForSpeakerVolumeCalibration.Load();
                }
                catch
                {
                    // A file that cannot be loaded records the error, so no level is changed and
                    // playback never starts. The session search below still runs.
                    strErrMsg = strErrMsg + "Cannot play sound. Please check sound filepath." + Environment.NewLine;
                }
                #endregion

                #region プロセス検索方法対策

                // セッションコレクションを取得
                AudioSessionManager asm = speakerDevice.AudioSessionManager;
                // This list is kept and reused for raising and for restoring, so sessions that
                // start after this point are neither raised nor restored.
                cols = asm.Sessions;

                // プロセス検索
                for (int ctS = 0; ctS < cols.Count; ctS++)
                {
                    //////////////////////////////////////////////////////////
                    //
                    // 検索したセッション内のオブジェクトがアプリケーションか
                    // 確認したければ IAudioSessionControl2::IsSystemSoundsSession
                    // を呼び出せば良いらしい。
                    //
                    //////////////////////////////////////////////////////////

                    AudioSessionControl asc = cols[ctS];

                    // プロセスセッションの取得
                    Match mc = reg.Match(asc.SessionIdentifier);
                    // As in save, the last matching session in the list decides the value that
                    // every match gets back at the end.
                    if (mc.Success)
                    {
                        // v1.4 自分を検索してそのプロセスの設定を制御する試み。
                        SimpleAudioVolume sav = asc.SimpleAudioVolume;//セッションのSimpleAudioVolumeを取得

                        //MasterVolumeを0.0～1.0の値で変更する (応答されるのはさらに実装を見てみないと分からない)
                        prevScaleForCR_WA = sav.MasterVolume;
                    }
                }
                #endregion
            }

            #region スピーカーボリューム調整開始

            // The configured first levels are written directly as scalars, for example 0.5. No
            // percentage conversion is applied here, unlike playSoundForSpeakerCalibAndInspect.
            if (strErrMsg == "")
            {
                // 調整するスピーカー設定はデフォルトメインのAudio機器変更
                try
                {
                    // 左右に設定する音声の大きさを設定
                    channelVolLR[(int)WeldaRa.CalvevoDefine.DeviceSpeakerChannelNo.FirstChannel].VolumeLevelScalar = SpeakerFirstVolumeLeft;
                    channelVolLR[(int)WeldaRa.CalvevoDefine.DeviceSpeakerChannelNo.SecondChannel].VolumeLevelScalar = SpeakerFirstVolumeRight;

                    #region v1.4 自分を失って

                    for (int ctS = 0; ctS < cols.Count; ctS++)
                    {
                        //////////////////////////////////////////////////////////
                        //
                        // 検索したセッション内のオブジェクトがアプリケーションか
                        // 確認したければ IAudioSessionControl2::IsSystemSoundsSession
                        // を呼び出せば良いらしい。
                        //
                        //////////////////////////////////////////////////////////

                        AudioSessionControl asc = cols[ctS];

                        // プロセスセッションの取得
                        Match mc = reg.Match(asc.SessionIdentifier);
                        if (mc.Success)
                        {
                            // v1.4 自分を検索してそのプロセスの設定を制御する試み。
                            SimpleAudioVolume sav = asc.SimpleAudioVolume;//セッションのSimpleAudioVolumeを取得
                            // Every matching session is set to full volume, so only the endpoint
                            // channel levels decide how loud the sound is.
                            sav.MasterVolume = 1;// (高めに設定)
                        }
                    }
                    #endregion
                }
                catch (Exception err)
                {
                    // If an exception occurs after the first write, the channels may already be at
                    // their first levels. The restore after the loop depends on playback having
                    // started, which now does not happen.
                    strErrMsg = strErrMsg + "Can not find the speaker. Please choose After connecting the speaker." + err.Message + Environment.NewLine;
                }
            }
            #endregion

            #region 音声をループ再生

            if (strErrMsg == "")
            {
                try
                {
                    // Starts looping playback that keeps running through the whole correction loop
                    // until the restore section stops it.
                    playSoundForSpeakerVolumeCalibration.PlayLooping();
                    // Set only after a successful start, so the final restore runs only when
                    // playback really began.
                    isSendSoundStart = true;
                }
                catch (Exception err)
                {
                    strErrMsg = strErrMsg + "Can not find the speaker. Please choose After connecting the speaker." + err.Message + Environment.NewLine;
                }
            }

            // 音源を鳴らしてから指定時間待つ
            Thread.Sleep(SpeakerCalibrationWaitingMsecAfterSoundPlay);

            #endregion

            #region 通信設定

            // The connection is created and configured even when an error is already recorded, and
            // it is disposed at the end either way.
            WeldaRa.CalvevoCommunicateFR commFR = new WeldaRa.CalvevoCommunicateFR();
            clsPropertyInspection inspectProperty = new clsPropertyInspection();
            inspectProperty.readAppConfigSetting();
            inspectProperty.readAudioDeviceSetting(Program.clsMngApp.application);
            // setupComFR copies the timing, retry and logger settings from inspectProperty before
            // any command is sent.
            setupComFR(ref commFR, inspectProperty);

            #endregion

            #region マイク初期化

            if (strErrMsg == "")
            {
                // First of three writes to REG_AUDIO_CONTROL, sent in the order "01", "00", "01".
                // Each write is sent only if the one before succeeded.
                WeldaRa.CalvevoFR.F2USBCommand sendCommand = new WeldaRa.CalvevoFR.F2USBCommand(
                    WeldaRa.CalvevoDefine.F2USBCommandMode.Write,
                    WeldaRa.CalvevoDefine.EnumSPIAccessControlRegister.REG_AUDIO_CONTROL,
                    1,
                    "01");

                //Command送信
                WeldaRa.CalvevoFR.CommunicationResultF2USB result = commFR.SendCommandToF2UsbWithRetry(sendCommand);

                if (!result.totalResult)
                {
                    // All three register writes report the same code, so the RSC value is what
                    // tells them apart.
                    strErrMsg = "01, 0, RSC = " + result.RSC;
                }
            }

            if (strErrMsg == "")
            {
                // Second write of the sequence; it runs only after the first returned totalResult
                // true.
                WeldaRa.CalvevoFR.F2USBCommand sendCommand = new WeldaRa.CalvevoFR.F2USBCommand(
                    WeldaRa.CalvevoDefine.F2USBCommandMode.Write,
                    WeldaRa.CalvevoDefine.EnumSPIAccessControlRegister.REG_AUDIO_CONTROL,
                    1,
                    "00");

                //Command送信
                WeldaRa.CalvevoFR.CommunicationResultF2USB result = commFR.SendCommandToF2UsbWithRetry(sendCommand);

                if (!result.totalResult)
                {
                    strErrMsg = "01, 0, RSC = " + result.RSC;
                }
            }

            if (strErrMsg == "")
            {
                // Third write, repeating the first value after the "00" in between.
                WeldaRa.CalvevoFR.F2USBCommand sendCommand = new WeldaRa.CalvevoFR.F2USBCommand(
                    WeldaRa.CalvevoDefine.F2USBCommandMode.Write,
                    WeldaRa.CalvevoDefine.EnumSPIAccessControlRegister.REG_AUDIO_CONTROL,
                    1,
                    "01");

                //Command送信
                WeldaRa.CalvevoFR.CommunicationResultF2USB result = commFR.SendCommandToF2UsbWithRetry(sendCommand);

                if (!result.totalResult)
                {
                    strErrMsg = "01, 0, RSC = " + result.RSC;
                }
            }

            if (strErrMsg == "")
            {
                // マイクアンプゲインを設定値に変換
                int micAmpGain = (int)((inspectProperty.Inspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain - 10.5) * 2);
                // The gain setting is shifted by 10.5 and doubled, and the result is cut to an
                // int. For example 12.0 gives (12.0 - 10.5) * 2 = 3, written as two hex digits
                // "03"; 11.75 gives 2.5, cut to 2, "02".
                string micAmpGainArgument = string.Format("{0,2:X2}", micAmpGain);

                // The argument joins sampling type, sampling rate and the hex gain with "#", for
                // example "1#2#03" for type 1, rate 2 and gain 12.0.
                string sendCommandArgument =
                    inspectProperty.Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType.ToString() + "#"
                    + inspectProperty.Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate.ToString() + "#"
                    + micAmpGainArgument;

                WeldaRa.CalvevoFR.F2USBCommand sendCommand = new WeldaRa.CalvevoFR.F2USBCommand(
                    WeldaRa.CalvevoDefine.EnumFRCommand.CMD_INIT_MIC,
                    sendCommandArgument);

                //Command送信
                WeldaRa.CalvevoFR.CommunicationResultF2USB result = commFR.SendCommandWithRetry(sendCommand);

                // The init command goes through SendCommandWithRetry, unlike the register writes
                // above, which use SendCommandToF2UsbWithRetry.
                if (!result.totalResult)
                {
                    strErrMsg = "01, 4, RSC = " + result.RSC;
                }
            }

            if (strErrMsg == "")
            {
                //---------------------------------------------------
                // Calibreation Start コマンド送信
                //---------------------------------------------------
                WeldaRa.CalvevoFR.F2USBCommand sendCommand = new WeldaRa.CalvevoFR.F2USBCommand(
                    WeldaRa.CalvevoDefine.EnumFRCommand.CMD_PLAY_INSPECTION_SOUND_CALB_START,
                    "");

                //Command送信
                WeldaRa.CalvevoFR.CommunicationResultF2USB result = commFR.SendCommandWithRetry(sendCommand);

                if (!result.totalResult)
                {
                    // The calibration start command is sent only when every earlier step
                    // succeeded. The matching stop command is sent after the loop only if no error
                    // was recorded at any point.
                    strErrMsg = "11, 2, RSC = " + result.RSC;
                }
            }

            #endregion

            // The outputs start at the configured first levels. From here on they hold the last
            // levels computed, whether or not the loop ends in a match.
            fSpeakerCorrectedVolumeLeft = SpeakerFirstVolumeLeft;
            fSpeakerCorrectedVolumeRight = SpeakerFirstVolumeRight;

            // Only a judgment inside the loop sets this true. An error before the loop, or a loop
            // that runs out of tries, leaves it false.
            bool isSucsessSetup = false;

            // Each pass waits, reads the microphone average, compares it with the reference and,
            // on a miss, steps both channels. A hit or a recorded error ends the loop early.
            if (strErrMsg == "")
            {
                // 指定回数繰り返し
                for (int i = 0; i < MaxLoopNumSpeakerVolumeCalibration; i++)
                {
                    // データ取得前に待つ
                    Thread.Sleep(SpeakerCalibrationWaitingMsecWhileCalibration);

                    // MICサンプリング
                    ushort samplingAmpDataAverage = 0;
                    ushort samplingAmpDataMax = 0;
                    ushort samplingAmpDataMin = 0;
                    // All four values restart at 0 each pass, so a failed read leaves them at 0
                    // for the judgment that follows.
                    long samplingDataOffset = 0;

                    #region MICサンプリング結果データ取得

                    // Skipped once an error is recorded; the loop then ends at the check after the
                    // judgment.
                    if (strErrMsg == "")
                    {
                        int Check_MicSensitivity_AUDIO_GetMicAmplitudePlotNum_num = inspectProperty.Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num;
                        int Check_MicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num = inspectProperty.Inspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num;

                        // Both counts are sent as three hex digits joined by "#": a plot count of
                        // 100 and a measurement count of 10 give "064#00A".
                        string sendCommandArgument =
                                   string.Format("{0,0:X3}", Check_MicSensitivity_AUDIO_GetMicAmplitudePlotNum_num) + "#"
                                   + string.Format("{0,0:X3}", Check_MicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num);

                        // Commandをセット
                        WeldaRa.CalvevoFR.F2USBCommand sendCommand = new WeldaRa.CalvevoFR.F2USBCommand(
                            WeldaRa.CalvevoDefine.EnumFRCommand.CMD_GET_MIC_INFO,
                            sendCommandArgument);

                        //Command送信
                        WeldaRa.CalvevoFR.CommunicationResultF2USB result = commFR.SendCommandWithRetry(sendCommand);

                        if (!result.totalResult)
                        {
                            // A failed command records an error; the average stays 0 for this
                            // pass.
                            strErrMsg = "12, 4, RSC = " + result.RSC;
                        }
                        else
                        {
                            // The response must have at least four "#"-separated hex fields:
                            // average, maximum, minimum and offset. Any fields past the fourth are
                            // ignored.
                            string[] args = result.responseArgument.Split('#');

                            if (args.Length < 4)
                            {
                                strErrMsg = "[ERROR] args.Length is too few.";
                            }
                            else
                            {
                                // All four fields are parsed even after one fails. Each failure
                                // overwrites the message, so the last failing field is the one
                                // reported.
                                if (!ushort.TryParse(args[0], System.Globalization.NumberStyles.HexNumber, null, out samplingAmpDataAverage))
                                {
                                    strErrMsg = "[NG] Can not try parse samplingAmpDataAverage. args[0] = " + args[0];
                                }
                                if (!ushort.TryParse(args[1], System.Globalization.NumberStyles.HexNumber, null, out samplingAmpDataMax))
                                {
                                    strErrMsg = "[NG] Can not try parse samplingAmpDataMax. args[1] = " + args[1];
                                }
                                if (!ushort.TryParse(args[2], System.Globalization.NumberStyles.HexNumber, null, out samplingAmpDataMin))
                                {
                                    strErrMsg = "[NG] Can not try parse samplingAmpDataMin. args[2] = " + args[2];
                                }
                                if (!long.TryParse(args[3], System.Globalization.NumberStyles.HexNumber, null, out samplingDataOffset))
                                {
                                    strErrMsg = "[NG] Can not try parse samplingDataOffset. args[3] = " + args[3];
                                }

                                // Written to the console only, not to the log file.
                                Console.WriteLine("ave = " + samplingAmpDataAverage + " max = " + samplingAmpDataMax + " min = " + samplingAmpDataMin + " offset = " + samplingDataOffset);
                            }
                        }
                    }

                    #endregion


                    // 判定
                    if (
                            samplingAmpDataAverage >=SpeakerCalbrationReferenceValue - SpeakerCalbrationTreshPermissibleRange
                            &&
                            samplingAmpDataAverage <= SpeakerCalbrationReferenceValue + SpeakerCalbrationTreshPermissibleRange
                        )
                    {
                        // A hit ends the loop with the channels still at the levels that produced
                        // it. Those levels are also in the out parameters.
                        isSucsessSetup = true;
                        break;
                    }
                    else
                    {
                        // On a miss the average is turned into a decibel difference and then into
                        // a scalar step applied to both channels.
                        isSucsessSetup = false;

                        //データを取得
                        ushort MaxMicDataInSpeakerCorrect = 0;

                        //取得した結果から音量を下げるか上げるか判定 MM
                        MaxMicDataInSpeakerCorrect = samplingAmpDataAverage;

                        ushort WorkSpeakerDiff = 0;

                        WorkSpeakerDiff = MaxMicDataInSpeakerCorrect;
                        // 20 * log10(reference / average) gives the shortfall in decibels. A
                        // reference of 1000 and an average of 500 give about 6.02; an average of
                        // 2000 gives about -6.02. An average of 0 makes the ratio infinite, and
                        // the clamp below then caps the level at 1.
                        float SpeakerDiff = (float)(20 * Math.Log10((double)SpeakerCalbrationReferenceValue / (double)WorkSpeakerDiff));

                        float wkSpeakerDiff;

                        // プラスマイナス逆転

                        wkSpeakerDiff = -1 * SpeakerDiff;


                        // After the sign flip the value is positive when the microphone reads
                        // above the reference, so a positive value calls for lower volume.
                        string wkLogStr = "The difference between the measured value of the sound level meter = " + wkSpeakerDiff.ToString() + Environment.NewLine;
                        Program.clsLogger.WriteWithDateTime(wkLogStr);


                        // 0.2dBあたりの
                        float SpeakerLevel4MicAmp = 0;

                        if (wkSpeakerDiff > 0)
                        {
                            // Too loud: each 0.2 dB is one hundredth of scalar, plus one extra
                            // step, with the sign turned to lower the volume. For example 6.02
                            // gives 30.1 + 1 = 31.1, negated and truncated to -31, so the step is
                            // -0.31.
                            SpeakerLevel4MicAmp = (float)(Math.Truncate((wkSpeakerDiff / 0.2f + 1) * -1) / 100);
                        }
                        else
                        {
                            // Too quiet: -6.02 gives -30.1 - 1 = -31.1, negated to 31.1 and
                            // truncated to 31, so the step is +0.31. The extra step makes even a
                            // small miss move the level by at least 0.01.
                            SpeakerLevel4MicAmp = (float)(Math.Truncate((wkSpeakerDiff / 0.2f - 1) * -1) / 100);
                        }



                        string wkLogStr2 = "The value used to set the speaker = " + SpeakerLevel4MicAmp.ToString() + Environment.NewLine;
                        Program.clsLogger.WriteWithDateTime(wkLogStr2);

                        // A channel whose computed level is 0 is not stepped. A channel configured
                        // to start at 0, or clamped down to 0, stays at 0 for the rest of the
                        // loop.
                        if(fSpeakerCorrectedVolumeLeft != 0)
                        {
                            fSpeakerCorrectedVolumeLeft = fSpeakerCorrectedVolumeLeft + SpeakerLevel4MicAmp;
                        }
                        

                        // Checked apart from the left channel, so the two channels can stop moving
                        // at different points.
                        if (fSpeakerCorrectedVolumeRight != 0)
                        {
                            fSpeakerCorrectedVolumeRight = fSpeakerCorrectedVolumeRight + SpeakerLevel4MicAmp;
                        }

                        // The volume is kept within 0.0 to 1.0, the range the device takes.
                        if (fSpeakerCorrectedVolumeLeft > 1f)
                        {
                            fSpeakerCorrectedVolumeLeft = 1f;
                        }

                        if (fSpeakerCorrectedVolumeRight > 1f)
                        {
                            fSpeakerCorrectedVolumeRight = 1f;
                        }

                        // Clamping to 0 here also freezes the channel through the zero checks
                        // above. For example 0.2 with a step of -0.31 becomes 0 and then stays 0.
                        if (fSpeakerCorrectedVolumeLeft < 0f)
                        {
                            fSpeakerCorrectedVolumeLeft = 0f;
                        }

                        if (fSpeakerCorrectedVolumeRight < 0f)
                        {
                            fSpeakerCorrectedVolumeRight = 0f;
                        }

                        // なぜか無音状態になるから、0になったら処理しない
                        if (channelVolLR[(int)WeldaRa.CalvevoDefine.DeviceSpeakerChannelNo.FirstChannel].VolumeLevelScalar != 0)
                        {
                            // The check reads the level currently on the device, not the new
                            // value. A channel is written once when it becomes 0 and then never
                            // again: 0.02 becomes 0 and is written, and on the next pass the
                            // device reads 0, so no write follows.
                            channelVolLR[(int)WeldaRa.CalvevoDefine.DeviceSpeakerChannelNo.FirstChannel].VolumeLevelScalar = fSpeakerCorrectedVolumeLeft;
                        }

                        if (channelVolLR[(int)WeldaRa.CalvevoDefine.DeviceSpeakerChannelNo.SecondChannel].VolumeLevelScalar != 0)
                        {
                            channelVolLR[(int)WeldaRa.CalvevoDefine.DeviceSpeakerChannelNo.SecondChannel].VolumeLevelScalar = fSpeakerCorrectedVolumeRight;
                        }

                        // Only the left level is logged; the right one can differ if it stopped
                        // moving earlier.
                        string wkLogStr3 = "Volume that you set again = " + fSpeakerCorrectedVolumeLeft.ToString() + Environment.NewLine;
                        Program.clsLogger.WriteWithDateTime(wkLogStr3);
                    }

                    // The error check follows the judgment. A pass whose read failed still goes
                    // through the judgment and stepping once, with its zero values, before the
                    // loop stops.
                    if (strErrMsg != "")
                    {
                        break;
                    }
                }
            }

            #region 再生終了

            // サウンドを停止
            if (isSendSoundStart)
            {
                try
                {
                    // Playback, device levels and session volume are all put back here. The
                    // corrected levels survive only in the out parameters, so the caller must
                    // apply them to the device itself.
                    playSoundForSpeakerVolumeCalibration.Stop();

                    // 設定された元のスピーカーボリュームに戻す
                    channelVolLR[(int)WeldaRa.CalvevoDefine.DeviceSpeakerChannelNo.FirstChannel].VolumeLevelScalar = prevBackUpScale[(int)WeldaRa.CalvevoDefine.DeviceSpeakerChannelNo.FirstChannel];
                    // Writes back the scalars copied before the first change.
                    channelVolLR[(int)WeldaRa.CalvevoDefine.DeviceSpeakerChannelNo.SecondChannel].VolumeLevelScalar = prevBackUpScale[(int)WeldaRa.CalvevoDefine.DeviceSpeakerChannelNo.SecondChannel];

                    // プロセス検索
                    for (int ctS = 0; ctS < cols.Count; ctS++)
                    {
                        //////////////////////////////////////////////////////////
                        //
                        // 検索したセッション内のオブジェクトがアプリケーションか
                        // 確認したければ IAudioSessionControl2::IsSystemSoundsSession
                        // を呼び出せば良いらしい。
                        //
                        //////////////////////////////////////////////////////////

                        AudioSessionControl asc = cols[ctS];

                        // プロセスセッションの取得
                        Match mc = reg.Match(asc.SessionIdentifier);
                        // Every matching session in the list captured before the loop gets the
                        // single saved volume back.
                        if (mc.Success)
                        {
                            // v1.4 自分を検索してそのプロセスの設定を制御する試み。
                            SimpleAudioVolume sav = asc.SimpleAudioVolume;//セッションのSimpleAudioVolumeを取得

                            //MasterVolumeを0.0～1.0の値で変更する (応答されるのはさらに実装を見てみないと分からない)
                            sav.MasterVolume = prevScaleForCR_WA;
                        }
                    }
                }
                catch (Exception err)
                {
                    // An error here is added to the message but does not change the return value.
                    strErrMsg = strErrMsg + "Failed to set Volume."
                        + err.Message + Environment.NewLine;
                }
            }
            #endregion

            #region リークチェック終了

            // The calibration stop command is sent only when no error was recorded anywhere above.
            // A failed run therefore leaves the hardware without the matching stop.
            if (strErrMsg == "")
            {
                //---------------------------------------------------
                // Calibreation End コマンド送信
                //---------------------------------------------------
                WeldaRa.CalvevoFR.F2USBCommand sendCommand = new WeldaRa.CalvevoFR.F2USBCommand(
                    WeldaRa.CalvevoDefine.EnumFRCommand.CMD_PLAY_INSPECTION_SOUND_CALB_STOP,
                    "");

                //Command送信
                WeldaRa.CalvevoFR.CommunicationResultF2USB result = commFR.SendCommandWithRetry(sendCommand);

                if (!result.totalResult)
                {
                    strErrMsg = strErrMsg + "12, 7, RSC = " + result.RSC;
                }
            }
            #endregion

            #endregion

            #region 通信後終了処理

            // The connection is disposed on every path that reaches the end, including failed
            // ones.
            commFR.DisposeFR();
            commFR = null;

            #endregion

            // Returns only the judgment from the loop. A match followed by a failed restore or a
            // failed stop command returns true with a non-empty message.
            return isSucsessSetup;
        }

        /// <summary>
        /// 通信インスタンスをセットアップする
        /// </summary>
        /// <param name="comFR"></param>
        /// <param name="inspectProperty"></param>
        private void setupComFR(ref WeldaRa.CalvevoCommunicateFR comFR, clsPropertyInspection inspectProperty)
        {
            // データ受信前に通信インスタンスに渡すプロパティ
            comFR.COMMAND_LOOP_WAIT = inspectProperty.COMMAND_LOOP_WAIT;
            // Copies timeouts, waits, the logger and the retry limit from inspectProperty onto the
            // connection. ref is not needed for this, since only fields of the passed instance are
            // assigned.
            comFR.CALLBACK_TIME_OUT = inspectProperty.CALLBACK_TIME_OUT;
            comFR.COMMAND_WAIT = inspectProperty.COMMAND_WAIT;

            comFR.WAIT_RECEIVED_FROM_CTR = inspectProperty.WAIT_RECEIVED_FROM_CTR;

            // CaptureDevice.exeで使用するファイルロガーを渡す。
            comFR.Logger = Program.clsLogger;

            // F2USBコマンドリトライ上限を設定する
            comFR.CommandRetryLimit = inspectProperty.CommandRetryLimit;
        }

        /// <summary>
        /// 騒音計LA4440を使用して、スピーカーボリュームを設定する
        /// </summary>
        /// <param name="comPortLA4440">LA4440と通信するCOMポート</param>
        /// <param name="devId">使用するオーディオ機器</param>
        /// <param name="fSpeakerCorrectedVolumeLeft">調整が完了したスピーカー音量設定地。オーディオ機器へ設定するために戻り値をstringではなくfloat。調整に失敗すると0が返る。</param>
        /// <param name="fSpeakerCorrectedVolumeRight">調整が完了したスピーカー音量設定地。オーディオ機器へ設定するために戻り値をstringではなくfloat。調整に失敗すると0が返る。</param>
        /// <param name="strErrMsg">エラーメッセージ返し値</param>
        /// <returns></returns>
        public bool speakerVolumeCorrect1(
            string comPortLA4440,
            string devId,
            out float fSpeakerCorrectedVolumeLeft,
            out float fSpeakerCorrectedVolumeRight,
            out string strErrMsg)
        {
            // 返しにいろいろ入れとく変数
            fSpeakerCorrectedVolumeLeft = 0;
            // Same shape as speakerVolumeCorrect, but the level is read over a serial link from
            // commLA4440 instead of the microphone. Playback is started and stopped around each
            // measurement, and a difference beyond SpeakerCalibrationErrorThresh_LA4440 ends the
            // run.
            fSpeakerCorrectedVolumeRight = 0;

            strErrMsg = "";

            #region デバイス設定条件取得

            // 最初の音量
            float SpeakerFirstVolumeLeft = 0;
            // Every setting here has its own _LA4440 key, so this method can be tuned apart from
            // speakerVolumeCorrect.
            if (!float.TryParse(System.Configuration.ConfigurationSettings.AppSettings["SpeakerFirstVolumeLeft_LA4440"], out SpeakerFirstVolumeLeft))
            {
                System.Windows.Forms.MessageBox.Show("Parameter Error SpeakerFirstVolumeLeft_LA4440 in execonfig.");
                return false;
            }
            float SpeakerFirstVolumeRight = 0;
            if (!float.TryParse(System.Configuration.ConfigurationSettings.AppSettings["SpeakerFirstVolumeRight_LA4440"], out SpeakerFirstVolumeRight))
            {
                System.Windows.Forms.MessageBox.Show("Parameter Error SpeakerFirstVolumeRight_LA4440 in execonfig.");
                return false;
            }
            //v2.00 ボリューム設定最大ループ回数
            int MaxLoopNumSpeakerVolumeCalibration = 0;
            if (!int.TryParse(System.Configuration.ConfigurationSettings.AppSettings["MaxLoopNumSpeakerVolumeCalibration_LA4440"], out MaxLoopNumSpeakerVolumeCalibration))
            {
                System.Windows.Forms.MessageBox.Show("Parameter Error MaxLoopNumSpeakerVolumeCalibration_LA4440 in execonfig.");
                return false;
            }
            // ボリューム設定基準値
            float SpeakerCalbrationReferenceValue = 0;
            // Here the reference is compared with the averaged reading from the LA4440 link; the
            // log lines call it the sound level meter measurement.
            if (!float.TryParse(System.Configuration.ConfigurationSettings.AppSettings["SpeakerCalbrationReferenceValue_LA4440"], out SpeakerCalbrationReferenceValue))
            {
                System.Windows.Forms.MessageBox.Show("Parameter Error SpeakerCalbrationReferenceValue_LA4440 in execonfig.");
                return false;
            }
            // ボリューム設定許容値
            float SpeakerCalbrationTreshPermissibleRange = 0;
            if (!float.TryParse(System.Configuration.ConfigurationSettings.AppSettings["SpeakerCalbrationTreshPermissibleRange_LA4440"], out SpeakerCalbrationTreshPermissibleRange))
            {
                System.Windows.Forms.MessageBox.Show("Parameter Error SpeakerCalbrationTreshPermissibleRange_LA4440 in execonfig.");
                return false;
            }

            // リトライ差分設定値
            float SpeakerCalibrationErrorThresh = 0;
            // A maximum allowed difference, either way, between the averaged reading and the
            // reference. A larger difference ends the loop with an error instead of a correction
            // step.
            if (!float.TryParse(System.Configuration.ConfigurationSettings.AppSettings["SpeakerCalibrationErrorThresh_LA4440"], out SpeakerCalibrationErrorThresh))
            {
                System.Windows.Forms.MessageBox.Show("Parameter Error SpeakerCalibrationErrorThresh_LA4440 in execonfig.");
                return false;
            }

            // 音源を鳴らしてから待つ時間
            int SpeakerCalibrationWaitingMsecAfterSoundPlay = 0;
            // Slept after each start of playback inside the loop, so every measurement begins with
            // the sound already playing.
            if (!int.TryParse(System.Configuration.ConfigurationSettings.AppSettings["SpeakerCalibrationWaitingMsecAfterSoundPlay_LA4440"], out SpeakerCalibrationWaitingMsecAfterSoundPlay))
            {
                System.Windows.Forms.MessageBox.Show("Parameter Error SpeakerCalibrationWaitingMsecAfterSoundPlay_LA4440 in execonfig.");
                return false;
            }
            #endregion


            #region 通信設定

            // The link is opened on the COM port passed in and is disposed at the end of the
            // method.
            WeldaRa.CalvevoCommunicateLA4440 commLA4440
                = new WeldaRa.CalvevoCommunicateLA4440(comPortLA4440);
            // These two values use int.Parse, unlike the TryParse checks above. A missing or bad
            // value throws out of the method after the port object exists but before it is opened.
            commLA4440.DefaultReceivedDataWaitingMsec = int.Parse(System.Configuration.ConfigurationSettings.AppSettings["DefaultReceivedDataWaitingMsecForLA4440"]);
            commLA4440.CommandRetryLimit = int.Parse(System.Configuration.ConfigurationSettings.AppSettings["CommandRetryLimitForLA4440"]);
            commLA4440.Logger = Program.clsLogger;

            commLA4440.Handshake = System.IO.Ports.Handshake.None;
            // Commands and responses are framed with CR LF.
            commLA4440.NewLine = "\r\n";

            // An open result of -1 disposes the port and returns false with the out levels at 0
            // and an empty message.
            if ((int)commLA4440.Open() == -1)
            {
                commLA4440.Dispose();
                commLA4440 = null;
                Program.clsLogger.WriteWithDateTime("Failed open com port for communicate LA4440." + Environment.NewLine);
                return false;
            }

            // result holds the most recent response and is reused by later steps; the measurement
            // check below reads whichever command ran last.
            WeldaRa.CalvevoDefine.CommunicationResult result = null;
            #endregion

            #region LA4440初期設定

            if (strErrMsg == "")
            {
                // Enters state P before the settings commands; a failure skips every settings
                // command that follows.
                if (!commLA4440.changeStateLA4440(WeldaRa.CalvevoCommunicateLA4440.StatusSTT.P, false))
                {
                    strErrMsg = strErrMsg + "Failed to set status P of LA4440." + Environment.NewLine;
                }
            }
            if (strErrMsg == "")
            {
                // Each command string sends a setting and then its query, and the echoed answer
                // must equal the expected text exactly, here "A"; any other answer records an
                // error.
                result = commLA4440.SendCommandLA4440WithRetry("FREA FRE?", true);
                if (result.responseArgument != "A")
                {
                    strErrMsg = "Failed to set Frequency weighting of LA4440." + Environment.NewLine;
                }
            }
            if (strErrMsg == "")
            {
                result = commLA4440.SendCommandLA4440WithRetry("TRE1 TRE?", true);
                if (result.responseArgument != "1")
                {
                    strErrMsg = "Failed to set Time weighting of LA4440." + Environment.NewLine;
                }
            }
            if (strErrMsg == "")
            {
                result = commLA4440.SendCommandLA4440WithRetry("LVL4 LVL?", true);
                if (result.responseArgument != "4")
                {
                    strErrMsg = "Failed to set Level Range of LA4440." + Environment.NewLine;
                }
            }
            if (strErrMsg == "")
            {
                // Both commands in this block run. The second overwrites any error from the first
                // instead of appending, so only its message is kept.
                result = commLA4440.SendCommandLA4440WithRetry("DDO1000000000000 DDO?", true);
                if (result.responseArgument != "100000000000")
                {
                    strErrMsg = "Failed to set Leq display measurement item of LA4440." + Environment.NewLine;
                }

                result = commLA4440.SendCommandLA4440WithRetry("DDT02 DDT?", true);
                if (result.responseArgument != "02")
                {
                    strErrMsg = "Failed to set Measurement Leq of LA4440." + Environment.NewLine;
                }
            }
            if (strErrMsg == "")
            {
                // Last of the initial settings; an error from any of them skips the device lookup
                // and the whole loop.
                result = commLA4440.SendCommandLA4440WithRetry("MEM2 MEM?", true);
                if (result.responseArgument != "2")
                {
                    strErrMsg = "Failed to set MEM Mode of LA4440." + Environment.NewLine;
                }
            }
            #endregion

            // The same as in speakerVolumeCorrect: it is set once playback starts and decides
            // whether the final restore runs.
            bool isSendSoundStart = false;
            // 事前に呼出しておかないと既存一覧が取れない
            MMDeviceEnumerator DevEnum = new MMDeviceEnumerator();
            DevEnum.EnumerateAudioEndPoints(EDataFlow.eAll, EDeviceState.DEVICE_STATE_ACTIVE);


            #region 変数宣言

                #region スピーカーボリューム調整用

            //設定された音声ファイルをセットしておく。
            SoundPlayer playSoundForSpeakerVolumeCalibration = null;    // ファイル鳴らすスレッド用

            AudioEndpointVolumeChannels channelVolLR = null;    // メインオーディオ機器ボリューム操作用

            // プロセス検索方法で必要
            SessionCollection cols = null;
            float[] prevBackUpScale = null;
            float prevScaleForCR_WA = 0;

            Regex reg = new Regex(@"^.*" + "CR_WA" + @".*$");

            #endregion
            #endregion


            #region スピーカーボリューム調整開始

            #region v2.00 スピーカーのデバイスが選択されていれば取得

            // 設定されたスピーカーボリューム設定を行うデバイスが有効なデバイスかチェック
            if (strErrMsg == "")
            {
                // Overwrites the shared speakerDevice field, as speakerVolumeCorrect does.
                speakerDevice = DevEnum.GetDevice(devId.Trim());                // メインのAudio機器
                if (speakerDevice == null)
                {
                    Program.clsLogger.WriteWithDateTime("Target Device not found. Please check device connected." + Environment.NewLine);
                    strErrMsg = "Can not find the speaker. Please choose After connecting the speaker." + Environment.NewLine;
                }
            }
            #endregion

            // 再生対象ファイルをセットしておく
            if (strErrMsg == "")
            {
                // The sound path comes from the _LA4440 key, apart from the microphone method's
                // file.
                playSoundForSpeakerVolumeCalibration = new SoundPlayer(System.Configuration.ConfigurationSettings.AppSettings["SpeakerCalibrationSoundPath_LA4440"]);
            }

            // デフォルトメインのAudio機器
            if (strErrMsg == "")
            {
                AudioEndpointVolume endpointVol = speakerDevice.AudioEndpointVolume;
                // 左右それぞれのChannelを取得
                channelVolLR = endpointVol.Channels;
            }

            // 調整する前のスピーカーボリューム取得
            if (strErrMsg == "")
            {
                // Both original scalars are copied before any change; the restore after the loop
                // writes them back.
                prevBackUpScale = new float[2];
                prevBackUpScale[0] = channelVolLR[(int)WeldaRa.CalvevoDefine.DeviceSpeakerChannelNo.FirstChannel].VolumeLevelScalar;
                prevBackUpScale[1] = channelVolLR[(int)WeldaRa.CalvevoDefine.DeviceSpeakerChannelNo.SecondChannel].VolumeLevelScalar;

                #region 設定された音声を再生

                try
                {
                    // Loading checks the file (see speakerVolumeCorrect).
                    playSoundForSpeakerVolumeCalibration.Load();
                }
                catch
                {
                    strErrMsg = strErrMsg + "Cannot play sound. Please check sound filepath." + Environment.NewLine;
                }
                #endregion

                #region プロセス検索方法対策

                // セッションコレクションを取得
                AudioSessionManager asm = speakerDevice.AudioSessionManager;
                // Captured once and reused for raising and restoring the session volume.
                cols = asm.Sessions;

                // プロセス検索
                for (int ctS = 0; ctS < cols.Count; ctS++)
                {
                    //////////////////////////////////////////////////////////
                    //
                    // 検索したセッション内のオブジェクトがアプリケーションか
                    // 確認したければ IAudioSessionControl2::IsSystemSoundsSession
                    // を呼び出せば良いらしい。
                    //
                    //////////////////////////////////////////////////////////

                    AudioSessionControl asc = cols[ctS];

                    // プロセスセッションの取得
                    Match mc = reg.Match(asc.SessionIdentifier);
                    if (mc.Success)
                    {
                        // v1.4 自分を検索してそのプロセスの設定を制御する試み。
                        SimpleAudioVolume sav = asc.SimpleAudioVolume;//セッションのSimpleAudioVolumeを取得

                        //MasterVolumeを0.0～1.0の値で変更する (応答されるのはさらに実装を見てみないと分からない)
                        prevScaleForCR_WA = sav.MasterVolume;
                    }
                }
                #endregion
            }

            #region スピーカーボリューム調整開始

            if (strErrMsg == "")
            {
                // 調整するスピーカー設定はデフォルトメインのAudio機器変更
                try
                {
                    // 左右に設定する音声の大きさを設定
                    channelVolLR[(int)WeldaRa.CalvevoDefine.DeviceSpeakerChannelNo.FirstChannel].VolumeLevelScalar = SpeakerFirstVolumeLeft;
                    // The configured first scalars are written directly, with no percentage
                    // conversion.
                    channelVolLR[(int)WeldaRa.CalvevoDefine.DeviceSpeakerChannelNo.SecondChannel].VolumeLevelScalar = SpeakerFirstVolumeRight;

                    #region v1.4 自分を失って

                    for (int ctS = 0; ctS < cols.Count; ctS++)
                    {
                        //////////////////////////////////////////////////////////
                        //
                        // 検索したセッション内のオブジェクトがアプリケーションか
                        // 確認したければ IAudioSessionControl2::IsSystemSoundsSession
                        // を呼び出せば良いらしい。
                        //
                        //////////////////////////////////////////////////////////

                        AudioSessionControl asc = cols[ctS];

                        // プロセスセッションの取得
                        Match mc = reg.Match(asc.SessionIdentifier);
                        if (mc.Success)
                        {
                            // v1.4 自分を検索してそのプロセスの設定を制御する試み。
                            SimpleAudioVolume sav = asc.SimpleAudioVolume;//セッションのSimpleAudioVolumeを取得
                            // Matching sessions are raised to full volume so only the channel
                            // levels set the loudness being measured.
                            sav.MasterVolume = 1;// (高めに設定)
                        }
                    }
                    #endregion
                }
                catch (Exception err)
                {
                    strErrMsg = strErrMsg + "Can not find the speaker. Please choose After connecting the speaker." + err.Message + Environment.NewLine;
                }
            }
            #endregion



            // The outputs start at the first levels and then hold the last computed levels,
            // whether or not a match is found.
            fSpeakerCorrectedVolumeLeft = SpeakerFirstVolumeLeft;
            fSpeakerCorrectedVolumeRight = SpeakerFirstVolumeRight;

            bool isSucsessSetup = false;

            // Holds the averaged reading from the latest successful measurement. A failed
            // measurement does not reset it, so the judgment below then uses the previous pass's
            // reading, or 0 on the first pass.
            float SpeakerMeasurements = 0;

            #region リーク測定用サウンド起動

            // Each pass plays, measures, stops playback, judges and steps the levels; a hit, an
            // error or a difference beyond the error limit ends the loop.
            if (strErrMsg == "")
            {
                // 指定回数繰り返し
                for (int i = 0; i < MaxLoopNumSpeakerVolumeCalibration; i++)
                {
                    if (strErrMsg == "")
                    {

                        #region 設定された音声を再生

                        if (strErrMsg == "")
                        {
                            try
                            {
                                // Playback is restarted every pass because the end of each pass
                                // stops it.
                                playSoundForSpeakerVolumeCalibration.PlayLooping();

                                // 指定時間待つ
                                System.Threading.Thread.Sleep(SpeakerCalibrationWaitingMsecAfterSoundPlay);

                                // Once true it stays true, so the final restore runs even if a
                                // later pass fails to start playback.
                                isSendSoundStart = true;
                            }
                            catch (Exception err)
                            {
                                strErrMsg = strErrMsg + "Can not find the speaker. Please choose After connecting the speaker." + err.Message + Environment.NewLine;
                            }
                        }
                        #endregion

                        #region 計測開始

                        // 計測開始
                        if (strErrMsg == "")
                        {
                            //LA4440 EXE terminate
                            if (!commLA4440.changeStateLA4440(WeldaRa.CalvevoCommunicateLA4440.StatusSTT.Z, true))
                            {
                                strErrMsg = strErrMsg + "Failed to set status Z of LA4440." + Environment.NewLine;
                            }

                            #region AMCのチェック

                            if (strErrMsg == "")
                            {
                                result = commLA4440.SendCommandLA4440WithRetry("AMC MAS?", true);
                                // The answer must be exactly "0000" before the measurement is
                                // started.
                                if (result.responseArgument != "0000")
                                {
                                    strErrMsg = "Failed to set AMC of LA4440." + Environment.NewLine;
                                }
                            }

                            //LA4440 Start Measurement
                            //応答なし
                            if (strErrMsg == "")
                            {
                                // Its response is not checked; only result is replaced.
                                result = commLA4440.SendCommandLA4440WithRetry("STR", true);
                            }
                            #endregion
                        }



                        bool isChangedN = false;
                        //LA4440 Measurement waiting
                        if (strErrMsg == "")
                        {
                            if (!commLA4440.changeStateLA4440(WeldaRa.CalvevoCommunicateLA4440.StatusSTT.N, false))
                            {
                                strErrMsg = strErrMsg + "Failed to set status N of LA4440." + Environment.NewLine;
                            }
                            else
                            {
                                // Remembered so that the return to state S below happens only when
                                // state N was actually entered.
                                isChangedN = true;
                            }
                        }

                        //測定データ計測
                        int measureMasStatus = 0;

                        // Starts true, so the MBR request below is also sent when an earlier step
                        // of this pass recorded an error but no polling failed.
                        bool isSucsessMeasure = true;

                        int measureMasStatusErrCount = 0;

                        if (strErrMsg == "")
                        {
                            // Polls the status every 5 s until it reaches 50 or more.
                            while (measureMasStatus < 50)
                            {
                                System.Threading.Thread.Sleep(5000);
                                result = commLA4440.SendCommandLA4440WithRetry("MAS?", true);

                                // 基本的には50になるまでまわるので
                                // このパースは失敗しないはず
                                if (!int.TryParse(result.responseArgument, out measureMasStatus))
                                {
                                    // A non-numeric status ends the wait and marks the measurement
                                    // failed.
                                    isSucsessMeasure = false;
                                    break;
                                }

                                measureMasStatusErrCount++;

                                // The count is checked after the status is read. The third poll
                                // ends the wait as failed even when it reads 50, so only the first
                                // two polls, about 10 s, can end the wait successfully.
                                if (measureMasStatusErrCount > 2)
                                {
                                    isSucsessMeasure = false;
                                    break;
                                }
                            }
                        }

                        // 一度Nモードになったら戻す
                        if (isChangedN)
                        {
                            // Returns to state S after any wait that entered N, successful or not.
                            if (!commLA4440.changeStateLA4440(WeldaRa.CalvevoCommunicateLA4440.StatusSTT.S, true))
                            {
                                strErrMsg = strErrMsg + "Failed to set status P of LA4440." + Environment.NewLine;
                            }
                        }

                        //LA4440 measurement result at requetst command (Measurement data - FIFO mode)
                        if (isSucsessMeasure)
                        {
                            // Reads the stored measurement data with an extra wait of 2000 passed
                            // to SendCommandLA4440. It is sent once per pass, without the retry
                            // wrapper used elsewhere.
                            result = commLA4440.SendCommandLA4440("MBR001,0001,001,0050", commLA4440.DefaultReceivedDataWaitingMsec, true, 2000);
                        }

                        // A failed poll leaves result as the last MAS? answer, so the measurement
                        // error is recorded on the isSucsessMeasure test alone.
                        if (!result.totalResult || !isSucsessMeasure)
                        {
                            strErrMsg = strErrMsg + "Failed to get measurements of LA4440." + Environment.NewLine;
                        }
                        else
                        {
                            // The response is split on CR and the last piece, what follows the
                            // final CR, is dropped. A response with no CR gives an empty list.
                            string[] resDatas = result.response.Split('\r');

                            float[] TmpFloatList = new float[resDatas.Length - 1];

                            for (int x = 0; x < resDatas.Length - 1; x++)
                            {
                                string[] TmpStr = resDatas[x].Split(',');
                                try
                                {
                                    // Field 12 of each comma-separated line is the value used. A
                                    // line with fewer fields, or a field that cannot be parsed,
                                    // leaves 0 in its slot.
                                    TmpFloatList[x] = float.Parse(TmpStr[12]);
                                }
                                catch
                                { }
                            }
                            // Sorting puts the extremes at the ends for the trim below; 0s from
                            // failed lines sort to the low end.
                            Array.Sort(TmpFloatList);

                            // Two fifths are cut from each end, using integer division. 50
                            // readings give 50 / 5 * 2 = 20, so entries 20 to 29, ten in all, are
                            // averaged. 4 readings give 0, so all four are averaged.
                            int 測定1DataPlotIndex = ((TmpFloatList.Length / 5) * 2);
                            int 測定2DataPlotIndex = ((TmpFloatList.Length / 5) * 2);

                            float measureTmp = 0;
                            for (int x = 測定1DataPlotIndex; x < (TmpFloatList.Length - 測定2DataPlotIndex); x++)
                            {
                                measureTmp = measureTmp + TmpFloatList[x];
                            }

                            float 測定2DataPlots = (TmpFloatList.Length - (測定1DataPlotIndex + 測定2DataPlotIndex));


                            // The sum is divided by the count kept. With no lines the count is 0
                            // and the float average is NaN; NaN fails every comparison below and
                            // ends in the final else step of +0.01.
                            SpeakerMeasurements = measureTmp / 測定2DataPlots;

                            string wkLogStr = "Measurements of the sound level meter = " + SpeakerMeasurements.ToString() + Environment.NewLine;
                            Program.clsLogger.WriteWithDateTime(wkLogStr);
                        }
                        #endregion
                    }

                    #region 再生終了

                    // サウンドを停止
                    if (isSendSoundStart)
                    {
                        try
                        {
                            // Playback is stopped after each measurement; the final restore
                            // section stops it once more.
                            playSoundForSpeakerVolumeCalibration.Stop();
                        }
                        catch (Exception err)
                        {
                            strErrMsg = strErrMsg + "Failed to set Volume."
                                + err.Message + Environment.NewLine;
                        }
                    }
                    #endregion

                    #region 差があるかチェック

                    if (
                        SpeakerMeasurements >= SpeakerCalbrationReferenceValue - SpeakerCalbrationTreshPermissibleRange
                            &&
                            SpeakerMeasurements <= SpeakerCalbrationReferenceValue + SpeakerCalbrationTreshPermissibleRange
                        )
                    {
                        // A hit leaves the channels at the levels just measured, which are also in
                        // the out parameters.
                        isSucsessSetup = true;
                        break;
                    }
                    else
                    {
                        isSucsessSetup = false;

                        //データを取得
                        float wkSpeakerDiff = SpeakerMeasurements - SpeakerCalbrationReferenceValue;

                        // Here the difference is a direct subtraction, reading minus reference,
                        // with no logarithm: a reading of 71.0 against a reference of 70.0 gives
                        // +1.0.
                        string wkLogStr = "The difference between the measured value of the sound level meter = " + wkSpeakerDiff.ToString() + Environment.NewLine;
                        Program.clsLogger.WriteWithDateTime(wkLogStr);

                        // データバラつきすぎてたら終了
                        if (wkSpeakerDiff > SpeakerCalibrationErrorThresh
                            || wkSpeakerDiff < SpeakerCalibrationErrorThresh * -1)
                        {
                            // The limit applies on both sides: with a limit of 5, a difference of
                            // 6 or of -6 ends the loop with this report, and the levels are not
                            // stepped.
                            strErrMsg = strErrMsg
                                + "Difference is too over. " + Environment.NewLine
                                + "Leq Ave  (A)     = " + SpeakerMeasurements.ToString() + Environment.NewLine
                                + "Target   (B)     = " + SpeakerCalbrationReferenceValue.ToString() + Environment.NewLine
                                + "Diff     (A - B) = " + wkSpeakerDiff.ToString() + Environment.NewLine
                                + "Diff thresh(+/-) = " + SpeakerCalibrationErrorThresh.ToString() + Environment.NewLine;

                            break;
                        }


                        // 0.2dBあたりの
                        float SpeakerLevel4MicAmp = 0;

                        if (wkSpeakerDiff > 0)
                        {
                            // 以下の数字だとプラスに振れたら音をマイナスに
                            if (wkSpeakerDiff > 0.4)
                            {
                                // Above 0.4 the step uses the same rule as speakerVolumeCorrect:
                                // +1.0 gives 1.0 / 0.2 + 1 = 6, negated to -6, so the step is
                                // -0.06.
                                SpeakerLevel4MicAmp = (float)(Math.Truncate((wkSpeakerDiff / 0.2f + 1) * -1) / 100);
                            }
                            else
                            {
                                // A difference above 0 and at most 0.4 lowers the level by a fixed
                                // 0.01.
                                SpeakerLevel4MicAmp = -0.01f;
                            }
                        }
                        else if (wkSpeakerDiff < -0.4)
                        {
                            // 以下の数字だとマイナスに振れたら音をプラスに
                            SpeakerLevel4MicAmp = (float)(Math.Truncate((wkSpeakerDiff / 0.2f - 1) * -1) / 100);
                        }
                        else
                        {
                            // それ以外は上げる
                            SpeakerLevel4MicAmp = 0.01f;
                        }
                        // The step rule covers four bands: -0.06 for +1.0, -0.01 for +0.3, +0.01
                        // for -0.3 and 0, and +0.06 for -1.0.
                        wkLogStr = "The value used to set the speaker = " + SpeakerLevel4MicAmp.ToString() + Environment.NewLine;
                        Program.clsLogger.WriteWithDateTime(wkLogStr);

                        // Both channels are stepped even when they are 0, unlike
                        // speakerVolumeCorrect, which skips channels at 0.
                        fSpeakerCorrectedVolumeLeft = fSpeakerCorrectedVolumeLeft + SpeakerLevel4MicAmp;
                        fSpeakerCorrectedVolumeRight = fSpeakerCorrectedVolumeRight + SpeakerLevel4MicAmp;


                        // The four clamps keep both levels within 0.0 to 1.0 before anything is
                        // written to the device.
                        if (fSpeakerCorrectedVolumeLeft > 1f)
                        {
                            fSpeakerCorrectedVolumeLeft = 1f;
                        }

                        if (fSpeakerCorrectedVolumeRight > 1f)
                        {
                            fSpeakerCorrectedVolumeRight = 1f;
                        }

                        if (fSpeakerCorrectedVolumeLeft < 0f)
                        {
                            fSpeakerCorrectedVolumeLeft = 0f;
                        }

                        if (fSpeakerCorrectedVolumeRight < 0f)
                        {
                            fSpeakerCorrectedVolumeRight = 0f;
                        }

                        // 理由不明だけど、０が入って設定しようとするとエラーが起こる
                        // なお、０を設定しようとしたら元は０だった場合なぜか無音になる
                        if(channelVolLR[(int)WeldaRa.CalvevoDefine.DeviceSpeakerChannelNo.FirstChannel].VolumeLevelScalar != 0)
                        {
                            // The check reads the current device level, so a channel that reaches
                            // 0 is written once and then left alone for the rest of the loop.
                            channelVolLR[(int)WeldaRa.CalvevoDefine.DeviceSpeakerChannelNo.FirstChannel].VolumeLevelScalar = fSpeakerCorrectedVolumeLeft;
                        }

                        if (channelVolLR[(int)WeldaRa.CalvevoDefine.DeviceSpeakerChannelNo.SecondChannel].VolumeLevelScalar != 0)
                        {
                            channelVolLR[(int)WeldaRa.CalvevoDefine.DeviceSpeakerChannelNo.SecondChannel].VolumeLevelScalar = fSpeakerCorrectedVolumeRight;
                        }

                        string wkLogStr3 = "Volume that you set again = " + fSpeakerCorrectedVolumeLeft.ToString() + Environment.NewLine;
                        Program.clsLogger.WriteWithDateTime(wkLogStr3);
                    }
                    #endregion

                    // Any error ends the loop after this pass's stepping, including errors
                    // recorded before the judgment.
                    if (strErrMsg != "")
                    {
                        break;
                    }
                }
            }
            #endregion

            #region 再生終了

            // サウンドを停止
            if (isSendSoundStart)
            {
                try
                {
                    // Put back only when playback started at least once; the corrected levels
                    // survive only in the out parameters.
                    playSoundForSpeakerVolumeCalibration.Stop();

                    //// 設定された元のスピーカーボリュームに戻す
                    channelVolLR[(int)WeldaRa.CalvevoDefine.DeviceSpeakerChannelNo.FirstChannel].VolumeLevelScalar = prevBackUpScale[(int)WeldaRa.CalvevoDefine.DeviceSpeakerChannelNo.FirstChannel];
                    // Writes back the scalars copied before the first change.
                    channelVolLR[(int)WeldaRa.CalvevoDefine.DeviceSpeakerChannelNo.SecondChannel].VolumeLevelScalar = prevBackUpScale[(int)WeldaRa.CalvevoDefine.DeviceSpeakerChannelNo.SecondChannel];

                    // プロセス検索
                    for (int ctS = 0; ctS < cols.Count; ctS++)
                    {
                        //////////////////////////////////////////////////////////
                        //
                        // 検索したセッション内のオブジェクトがアプリケーションか
                        // 確認したければ IAudioSessionControl2::IsSystemSoundsSession
                        // を呼び出せば良いらしい。
                        //
                        //////////////////////////////////////////////////////////

                        AudioSessionControl asc = cols[ctS];

                        // プロセスセッションの取得
                        Match mc = reg.Match(asc.SessionIdentifier);
                        // Every matching session from the list captured before the loop gets the
                        // single saved volume back.
                        if (mc.Success)
                        {
                            // v1.4 自分を検索してそのプロセスの設定を制御する試み。
                            SimpleAudioVolume sav = asc.SimpleAudioVolume;//セッションのSimpleAudioVolumeを取得

                            //MasterVolumeを0.0～1.0の値で変更する (応答されるのはさらに実装を見てみないと分からない)
                            sav.MasterVolume = prevScaleForCR_WA;
                        }
                    }
                }
                catch (Exception err)
                {
                    // Added to the message without changing the return value.
                    strErrMsg = strErrMsg + "Failed to set Volume."
                        + err.Message + Environment.NewLine;
                }
            }
            #endregion

            #endregion

            #region 通信後終了処理

            // Disposed on every path that reaches here. The early return after a failed open has
            // already disposed it.
            commLA4440.Dispose();
            commLA4440 = null;

            #endregion

            // Returns only the result of the last judgment; the message can hold errors from the
            // restore even when the result is true.
            return isSucsessSetup;
        }
    }
}
