/*
 * Runs a two-pass speaker output inspection: each pass sends a volume command to the unit over the
 * F2USB link, waits, records from a selected microphone, runs an FFT and checks the level near a
 * target frequency against a reference band. Pass 1 also sends a playback command before its wait.
 * Every step is gated on the shared sequenceResult field, so the first Warning or Error skips the
 * remaining measurement steps, while the two reset commands at the end still run when the
 * parameter set is enabled. checkSpeakerOut does one pass: it opens _input, records for a fixed
 * time, reduces the FFT output to one dB value, stores it in the registry and summary CSV,
 * disposes _input and returns a formatted string that Do joins into the result label.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using ZenneLin;

using WeldaRa;

using CoreAudioApi;
using System.Threading;
using System.Configuration;


namespace CR_WA
{
	public class clsInspectionSoundCheckSpeakerOut
		: clsProcessCR_WA
	{

		/// <summary>
		/// Capture object for one measurement pass; it is created and disposed inside
		/// checkSpeakerOut and set back to null afterwards, so it is null between passes.
		/// </summary>
		private AudioInput _input;

		#region "delegate public static "
		private delegate void updateDeviceListDelegate(List<ZenneLin.DeviceInfo> info);
		private delegate void updateDeviceDelegate(MMDevice dev);
		#endregion

		/// <summary>
		/// Returns false on every path; the outcome is carried by sequenceResult and shown through
		/// the result label.
		/// </summary>
		public override bool Do()
		{
			#region "Sequence Executing LOG."
			Logger.WriteWithDateTime(CalvevoUtility.createSeqTitle(this.sequenceTitle ,this.ErrorLocation)
					+ Environment.NewLine);
			#endregion

			#region "Error Check"
			// A disabled parameter set becomes an Error at once, which skips both passes and also
			// the two reset commands at the end, since those test the same flag.
			if ((this.sequenceResult == ResultType.Success)
				&& (!this.inspectProperty.Inspection_Sound_CheckSpeakerOut_IsEnableParameter))
			{

				Logger.WriteWithDateTime("[ERROR] Is Not Enable Audio Volume Setting" + Environment.NewLine);

				sequenceResult = WeldaRa.ResultType.Error;
			}
			#endregion

			#region "Parameter1 IPCommand 534"
			#region "Change Sound Volume"
			if (sequenceResult == ResultType.Success)
			{
				SummaryCsv.Header["Param1 Speaker Out SoundVolume Left"] = inspectProperty.Inspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_left.ToString();
				SummaryCsv.Header["Param1 Speaker Out SoundVolume Right"] = inspectProperty.Inspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_right.ToString();
				int volLeft = 0;
				int volRight = 0;

				// The configured volume is doubled and truncated toward zero, then formatted as at
				// least two uppercase hex digits; a longer string keeps only its last two.
				// Example: 30.5 gives 61, sent as "3D"; 200 gives 400, formatted "190" and sent as
				// "90".
				volLeft = (int)(this.inspectProperty.Inspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_left * 2);
				volRight = (int)(this.inspectProperty.Inspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_right * 2);

				string valLeftFixedLength = String.Format("{0,2:X2}", volLeft);
				string valRightFixedLength = String.Format("{0,2:X2}", volRight);

				if (valLeftFixedLength.Length > 2)
				{
					valLeftFixedLength = valLeftFixedLength.Remove(0, valLeftFixedLength.Length - 2);
				}
				if (valRightFixedLength.Length > 2)
				{
					valRightFixedLength = valRightFixedLength.Remove(0, valRightFixedLength.Length - 2);
				}

				// The payload is left and right joined by '#', e.g. "3D#3D".
				WeldaRa.CalvevoFR.F2USBCommand sendData =
					new WeldaRa.CalvevoFR.F2USBCommand(
						WeldaRa.CalvevoDefine.EnumFRCommand.Command_CHANGE_SOUND_VOLUME,
						valLeftFixedLength + "#" + valRightFixedLength);

				WeldaRa.CalvevoFR.CommunicationResultF2USB resFR =
					comFR.SendCommandWithRetry(sendData);

				// A failed exchange becomes a Warning when the unit answered with NG_Code and an
				// Error otherwise; only the NG case passes 9 and the response argument length to
				// SequenceError. Each step in this class passes its own second argument, so the
				// logged code tells the failing step apart.
				if (!resFR.totalResult)
				{
					this.sequenceResult =
						(resFR.RSC == CalvevoDefine.EnumResultStatusCode.NG_Code) ?
						ResultType.Warning : ResultType.Error;

					CalvevoErrorCodeFR.SequenceError(
						13,
						0,
						((resFR.RSC == CalvevoDefine.EnumResultStatusCode.NG_Code)) ?
						(ushort)9 : (ushort)0,
						((resFR.RSC == CalvevoDefine.EnumResultStatusCode.NG_Code)) ?
						resFR.responseArgument.Length : 0,
						"RSC = " + resFR.RSC);
				}
			}
			#endregion

			#region "Playing Wave."
			// Only the first pass sends this playback command; the second pass changes the volume
			// and waits without sending it.
			if (sequenceResult == ResultType.Success)
			{
				WeldaRa.CalvevoFR.F2USBCommand sendData =
					new WeldaRa.CalvevoFR.F2USBCommand(
						WeldaRa.CalvevoDefine.EnumFRCommand.Command_SPEAKER_PRE_INSPECTION,
						"");

				WeldaRa.CalvevoFR.CommunicationResultF2USB resFR =
					comFR.SendCommandWithRetry(sendData);

				if (!resFR.totalResult)
				{
					this.sequenceResult =
						(resFR.RSC == CalvevoDefine.EnumResultStatusCode.NG_Code) ?
						ResultType.Warning : ResultType.Error;

					CalvevoErrorCodeFR.SequenceError(
						13,
						1,
						((resFR.RSC == CalvevoDefine.EnumResultStatusCode.NG_Code)) ?
						(ushort)9 : (ushort)0,
						((resFR.RSC == CalvevoDefine.EnumResultStatusCode.NG_Code)) ?
						resFR.responseArgument.Length : 0,
						"RSC = " + resFR.RSC);
				}
			}
			#endregion
			#region "Wait For Wave"
			// Blocks the calling thread for the configured time before recording starts.
			if (sequenceResult == ResultType.Success)
			{
				System.Threading.Thread.Sleep(inspectProperty.Inspection_Sound_CheckSpeakerOut_Param1_PreInspectWaitTime_msec);
			}
			#endregion
			#region "FFT Culc And Set Culce Average Result"
			string paramString1 = "";
			// paramString1 stays empty when this pass is skipped, so the label then shows only the
			// separator and the other string.
			if (sequenceResult == ResultType.Success)
			{
				// paramIndex 0 selects the first-pass error codes and registry slot inside
				// checkSpeakerOut, while the CSV keys and the "Param1" tag keep this pass's
				// records apart from pass 2.
				paramString1 = checkSpeakerOut(
					"Param1 Speaker Out MicGain scale",
					"Param1 Speaker Out FFTDataSeprate msec",
					"Param1 Speaker Out FFTDataSeprate num",
					"Param1 Speaker Out TargetDBAverage in TargetHz",
					inspectProperty.Inspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_left,
					inspectProperty.Inspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_right,

					inspectProperty.Inspection_Sound_CheckSpeakerOut_Param1_PreInspectWaitTime_msec,

					inspectProperty.Inspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_msec,
					inspectProperty.Inspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_num,

					inspectProperty.Inspection_Sound_CheckSpeakerOut_Param1_FFTTargetHz_Hz,
					inspectProperty.Inspection_Sound_CheckSpeakerOut_Param1_FFTTargetSamplingNum_num,

					inspectProperty.Inspection_Sound_CheckSpeakerOut_Param1_Step1InspectReferenceDb_db,
					inspectProperty.Inspection_Sound_CheckSpeakerOut_Param1_Step1InspectThreshPermissibleRangeDb_db,

					inspectProperty.Inspection_Sound_CheckSpeakerOut_Param1_Step2InspectReferenceDb_db,
					inspectProperty.Inspection_Sound_CheckSpeakerOut_Param1_Step2InspectThreshPermissibleRangeDb_db,

					"Param1",
					0);

			}
			#endregion
			#endregion

			#region "Parameter2 IPCommand 534"
			// The second pass runs only if pass 1, including its range checks, left sequenceResult
			// at Success; a Warning from pass 1 skips it.
			if (sequenceResult == ResultType.Success)
			{
				SummaryCsv.Header["Param2 Speaker Out SoundVolume Left"] = inspectProperty.Inspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_left.ToString();
				SummaryCsv.Header["Param2 Speaker Out SoundVolume Right"] = inspectProperty.Inspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_right.ToString();

				int volLeft = 0;
				int volRight = 0;

				volLeft = (int)(this.inspectProperty.Inspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_left * 2);
				volRight = (int)(this.inspectProperty.Inspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_right * 2);

				string valLeftFixedLength = String.Format("{0,2:X2}", volLeft);
				string valRightFixedLength = String.Format("{0,2:X2}", volRight);

				if (valLeftFixedLength.Length > 2)
				{
					valLeftFixedLength = valLeftFixedLength.Remove(0, valLeftFixedLength.Length - 2);
				}
				if (valRightFixedLength.Length > 2)
				{
					valRightFixedLength = valRightFixedLength.Remove(0, valRightFixedLength.Length - 2);
				}

				WeldaRa.CalvevoFR.F2USBCommand sendData =
					new WeldaRa.CalvevoFR.F2USBCommand(
						WeldaRa.CalvevoDefine.EnumFRCommand.Command_CHANGE_SOUND_VOLUME,
						valLeftFixedLength + "#" + valRightFixedLength);

				WeldaRa.CalvevoFR.CommunicationResultF2USB resFR =
					comFR.SendCommandWithRetry(sendData);

				if (!resFR.totalResult)
				{
					this.sequenceResult =
						(resFR.RSC == CalvevoDefine.EnumResultStatusCode.NG_Code) ?
						ResultType.Warning : ResultType.Error;

					CalvevoErrorCodeFR.SequenceError(
						13,
						4,
						((resFR.RSC == CalvevoDefine.EnumResultStatusCode.NG_Code)) ?
						(ushort)9 : (ushort)0,
						((resFR.RSC == CalvevoDefine.EnumResultStatusCode.NG_Code)) ?
						resFR.responseArgument.Length : 0,
						"RSC = " + resFR.RSC);
				}
			}
			#endregion

			#region "Wait For Wave"
			if (sequenceResult == ResultType.Success)
			{
				// Pass 2 waits its own PreInspectWaitTime before recording.
				System.Threading.Thread.Sleep(inspectProperty.Inspection_Sound_CheckSpeakerOut_Param2_PreInspectWaitTime_msec);
			}
			#endregion
			#region "FFT Culc And Set Culce Average Result"
			string paramString2 = "";
			if (sequenceResult == ResultType.Success)
			{
				paramString2 = checkSpeakerOut(
					"Param2 Speaker Out MicGain scale",
					"Param2 Speaker Out FFTDataSeprate msec",
					"Param2 Speaker Out FFTDataSeprate num",
					"Param2 Speaker Out TargetDBAverage in TargetHz",
					inspectProperty.Inspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_left,
					inspectProperty.Inspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_right,

					inspectProperty.Inspection_Sound_CheckSpeakerOut_Param2_PreInspectWaitTime_msec,

					inspectProperty.Inspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_msec,
					inspectProperty.Inspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_num,

					inspectProperty.Inspection_Sound_CheckSpeakerOut_Param2_FFTTargetHz_Hz,
					inspectProperty.Inspection_Sound_CheckSpeakerOut_Param2_FFTTargetSamplingNum_num,

					inspectProperty.Inspection_Sound_CheckSpeakerOut_Param2_Step1InspectReferenceDb_db,
					inspectProperty.Inspection_Sound_CheckSpeakerOut_Param2_Step1InspectThreshPermissibleRangeDb_db,

					inspectProperty.Inspection_Sound_CheckSpeakerOut_Param2_Step2InspectReferenceDb_db,
					inspectProperty.Inspection_Sound_CheckSpeakerOut_Param2_Step2InspectThreshPermissibleRangeDb_db,

					"Param2",
					1);
			}
			#endregion


			#region "Rest Sound Cventure Device Volume."
			// These two reset commands do not test sequenceResult, so they also run after a failed
			// pass; a failure here overwrites the earlier result with Warning or Error.
			if (isRunProcess && inspectProperty.Inspection_Sound_CheckSpeakerOut_IsEnableParameter)
			{
				WeldaRa.CalvevoFR.F2USBCommand sendData =
					new WeldaRa.CalvevoFR.F2USBCommand(
						WeldaRa.CalvevoDefine.EnumFRCommand.Command_SET_SOUND_VOLUME_DEFAULT,
						"");

				WeldaRa.CalvevoFR.CommunicationResultF2USB resFR =
					comFR.SendCommandWithRetry(sendData);

				if (!resFR.totalResult)
				{
					this.sequenceResult =
						(resFR.RSC == CalvevoDefine.EnumResultStatusCode.NG_Code) ?
						ResultType.Warning : ResultType.Error;

					CalvevoErrorCodeFR.SequenceError(
						13,
						7,
						((resFR.RSC == CalvevoDefine.EnumResultStatusCode.NG_Code)) ?
						(ushort)9 : (ushort)0,
						((resFR.RSC == CalvevoDefine.EnumResultStatusCode.NG_Code)) ?
						resFR.responseArgument.Length : 0,
						"RSC = " + resFR.RSC);
				}
			}
			#endregion
			#region "Rest Sound Device Volume To default"
			// Sent after the volume reset and independent of it, so this runs even when the
			// previous command failed.
			if (isRunProcess && inspectProperty.Inspection_Sound_CheckSpeakerOut_IsEnableParameter)
			{
				WeldaRa.CalvevoFR.F2USBCommand sendData =
					new WeldaRa.CalvevoFR.F2USBCommand(
						WeldaRa.CalvevoDefine.EnumFRCommand.Command_SET_DEVICE_INIT,
						"");

				WeldaRa.CalvevoFR.CommunicationResultF2USB resFR =
					comFR.SendCommandWithRetry(sendData);

				if (!resFR.totalResult)
				{
					this.sequenceResult =
						(resFR.RSC == CalvevoDefine.EnumResultStatusCode.NG_Code) ?
						ResultType.Warning : ResultType.Error;

					CalvevoErrorCodeFR.SequenceError(
						13,
						8,
						((resFR.RSC == CalvevoDefine.EnumResultStatusCode.NG_Code)) ?
						(ushort)9 : (ushort)0,
						((resFR.RSC == CalvevoDefine.EnumResultStatusCode.NG_Code)) ?
						resFR.responseArgument.Length : 0,
						"RSC = " + resFR.RSC);
				}
			}
			#endregion

			#region "Writting Ret Value"

			// The label text is the two pass results joined by " : "; each may already carry "(L)"
			// or "(H)" lines from the range checks.
			WeldaRa.CalvevoUtility.WriteResultToResultLabel2(DelegeteWriteText, ownControl, lblResult, sequenceResult, paramString1 + " : " + paramString2);

			#endregion

			return false;
		}

		#region "Delegete Selete & Desion Audio Device"
		private void updateDeviceList(List<DeviceInfo> info)
		{
		}

		private void updateDevice(MMDevice dev)
		{
		}
		#endregion

		/// <summary>
		/// Performs one measurement pass and returns the averaged dB formatted to two decimals with
		/// range marks appended, or "0.00" when the average was never computed. The four string
		/// parameters are summary CSV column names; the numeric ones are this pass's settings.
		/// </summary>
		private string checkSpeakerOut(
			string SUMMARY_CSV_INSPECTION_SOUND_CHECKSPEAKEROUT_MICGAIN_SCALE,
			string SUMMARY_CSV_INSPECTION_SOUND_CHECKSPEAKEROUT_FFTDATASEPRATE_MSEC,
			string SUMMARY_CSV_INSPECTION_SOUND_CHECKSPEAKEROUT_FFTDATASEPRATE_NUM,
			string SUMMARY_CSV_INSPECTION_SOUND_CHECKSPEAKEROUT_TARGETDBAVERAGEINTARGETHZ,

			double Inspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_left,
			double Inspection_Sound_CheckSpeakerOut_AUDIO_SetSoundVolume_right,

			int Inspection_Sound_CheckSpeakerOut_PreInspectWaitTime_msec,

			int Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec,
			int Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num,

			double Inspection_Sound_CheckSpeakerOut_FFTTargetHz_Hz,
			int Inspection_Sound_CheckSpeakerOut_FFTTargetSamplingNum_num,

			double Inspection_Sound_CheckSpeakerOut_Step1InspectReferenceDb_db,
			double Inspection_Sound_CheckSpeakerOut_Step1InspectThreshPermissibleRangeDb_db,

			double Inspection_Sound_CheckSpeakerOut_Step2InspectReferenceDb_db,
			double Inspection_Sound_CheckSpeakerOut_Step2InspectThreshPermissibleRangeDb_db,

			string fileNameTag,
			int paramIndex)
		{
						 // Stays 0 unless the average step completes, which is why a skipped or
						 // failed pass returns "0.00".
						 double targetDBAverageinTargetHz = 0;

			#region "Set Mic Level"
			if (sequenceResult == ResultType.Success)
			{
				try
				{
					Logger.WriteWithDateTime("AudioInput Initialize. devId = "
									+ inspectProperty.Inspection_Sound_CheckSpeakerOut_SelectMicforSpeakerInspectDeviceID
									+ Environment.NewLine);

					// The waits below return once the audio API reports a device, and then a
					// capture device, for the selected ID. Past the deadline they throw.
					_input = new AudioInput();
					_input.UpdateDeviceInfo(false);
					// Device enumeration and capture-device selection share this one deadline,
					// each polling every 5 ms.
					DateTime waitDeadline = DateTime.Now.AddMilliseconds(CheckSpeakerOutUtil.DeviceWaitTimeoutMsec);

					while (_input.DeviceInfos.Count == 0)
					{
						if (DateTime.Now > waitDeadline)
						{
							throw new TimeoutException("No audio device found.");
						}
						Logger.WriteWithDateTime("Waiting. _input.DeviceInfos.Count == 0" + Environment.NewLine);
						Thread.Sleep(5);
					}

					// The device ID comes from the inspection settings, not from a parameter, so
					// both passes use the same microphone.
					_input.SelectDevice(inspectProperty.Inspection_Sound_CheckSpeakerOut_SelectMicforSpeakerInspectDeviceID);

					while (_input.CapDevice == null)
					{
						if (DateTime.Now > waitDeadline)
						{
							throw new TimeoutException("Capture device not found. devId = "
								+ inspectProperty.Inspection_Sound_CheckSpeakerOut_SelectMicforSpeakerInspectDeviceID);
						}
						Logger.WriteWithDateTime("Waiting. _input.CapDevice == null" + Environment.NewLine);
						Thread.Sleep(5);
					}

					Thread.Sleep(100);


					// MicGain_scale is a percentage: 80 becomes 0.8, matching the 0.0 to 1.0 range
					// MasterVolume takes.
					float micGainScale = inspectProperty.Inspection_Sound_CheckSpeakerOut_MicGain_scale / 100f;
					Logger.WriteWithDateTime("Set micGainScale = " + micGainScale + Environment.NewLine);
					var audioEndVol = _input.CapDevice.AudioClient.SimpleAudioVolume;


					Thread.Sleep(100);
					audioEndVol.MasterVolume = micGainScale;
					Thread.Sleep(100);


					SummaryCsv.Header[SUMMARY_CSV_INSPECTION_SOUND_CHECKSPEAKEROUT_MICGAIN_SCALE]
						= inspectProperty.Inspection_Sound_CheckSpeakerOut_MicGain_scale.ToString();
					// These CSV columns are written only when device setup succeeds.
					SummaryCsv.Header[SUMMARY_CSV_INSPECTION_SOUND_CHECKSPEAKEROUT_FFTDATASEPRATE_MSEC]
						= Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec.ToString();
					SummaryCsv.Header[SUMMARY_CSV_INSPECTION_SOUND_CHECKSPEAKEROUT_FFTDATASEPRATE_NUM]
						= Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num.ToString();

					Logger.WriteWithDateTime(" Done." + Environment.NewLine);
				}
				catch (Exception ex)
				{
					// Any failure here, including the timeouts above, ends the pass as Error,
					// passing 2 for pass 1 and 5 for pass 2. _input may already exist at this
					// point and is disposed further down.
					string errorLog = "[ERROR] Failed to AudioInput Initialize. Please check device setting in Parameter window. ex = "
											+ ex.Message;

					if (paramIndex == 0)
					{
						WeldaRa.CalvevoErrorCodeFR.SequenceError(
							13,
							2,
							0, 0, errorLog);
					}
					else if (paramIndex == 1)
					{
						WeldaRa.CalvevoErrorCodeFR.SequenceError(
							13,
							5,
							0, 0, errorLog);
					}

					sequenceResult = WeldaRa.ResultType.Error;
				}
			}
			#endregion


			#region "AudioInput Capture & Calc FFT."
			WaveData waveData = null;
			if (sequenceResult == ResultType.Success)
			{
				// This path is used only for the FFT log; it is the app setting plus a yyyyMMdd
				// folder taken from dtNow. The file name runs machine, serial, "FFT", tag, segment
				// msec, segment count, MacAddress, then the timestamp with no separator before it.
				string waveDataPath = ConfigurationSettings.AppSettings["Inspection_Sound_CheckSpeakerOut_WaveDataPath"]
										+ "/" + dtNow.ToString("yyyyMMdd");

				string waveDataFileName =
					Environment.MachineName + "_"
					+ inspectProperty.SerialNo + "_" + "FFT" + "_" + fileNameTag + "_"
					+ Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec.ToString()
					+ "_"
					+ Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num.ToString()
					+ "_"
					+ inspectProperty.MacAddress
					+ dtNow.ToString("yyyyMMdd_HHmmss")
					+ ".log";
				string waveDatapath = waveDataPath + "/" + waveDataFileName;


				#region "Start Capture"
				Logger.WriteWithDateTime("StartCapture. " + Environment.NewLine);

				waveData = new WaveData();
				// waveData is registered with _input before StartCapture; it is read afterwards
				// for the FFT and for the .wav file.
				_input.setWavWriterData(ref waveData);

				_input.StartCapture();

				Logger.WriteWithDateTime(" Done." + Environment.NewLine);
				#endregion

				#region "Wait For Recording "
				// Recording length is segment length times segment count, e.g. 100 ms × 20 = 2000
				// ms; fewer results than the count are caught below.
				int waitRecordingMsec =
					Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec * Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num;

				Logger.WriteWithDateTime("Wait For Recording. waitMsec = " + waitRecordingMsec + Environment.NewLine);
				Thread.Sleep(waitRecordingMsec);
				Logger.WriteWithDateTime(" Done." + Environment.NewLine);
				#endregion

				#region "Set Wave Header"
				// The header is filled from the capture format before StopCapture is called.
				ZenneLin.WaveWriter.setWaveDataHeader(ref waveData, _input.CapFormat);
				#endregion

				#region "Stop Capture"
				_input.StopCapture();
				#endregion


				#region "FFT Culc"
				Logger.WriteWithDateTime("CalcFFT. " +
						"sampleRatePerSec = " + waveData.sampleRate +
						" perMsec = " + Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec + Environment.NewLine);

				
				
				// The returned list is indexed by segment below; each entry holds parallel hzList
				// and dbList lists of getCount() entries.
				var fftResults =
					ZenneLin.CalcFFT.culcMain(
					waveData.conv16bitData().ToArray(),
					waveData.sampleRate,
					(uint)Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_msec);

				// The FFT log is written only when IsOuputFFTLOG is set.
				if (this.inspectProperty.Inspection_Sound_CheckSpeakerOut_IsOuputFFTLOG)
				{
					ZenneLin.CalcFFT.outputLogFile(fftResults, waveDatapath);
				}

				Logger.WriteWithDateTime(" Done." + Environment.NewLine);
				#endregion

				#region "Decide Target Hz"
				List<double> targeValues = null;

				// Fewer FFT results than FFTDataSeprate_num is an Error; results beyond that count
				// are ignored.
				if (Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num > fftResults.Count)
				{
					Logger.WriteWithDateTime("[ERROR] FFT Result Less than FFTDataSeprate_num." +
						"DataSeprate_num = ( " + Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num + " in " + fftResults.Count + " ) " + Environment.NewLine);

					sequenceResult = ResultType.Error;
				}
				else
				{
					Logger.WriteWithDateTime("Decide Target Hz. " +
						"DataSeprate_num = ( " + Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num + " in " + fftResults.Count + " ) " +
						" FFTTargetHz_Hz = " + Inspection_Sound_CheckSpeakerOut_FFTTargetHz_Hz +
						" FFTTargetSamplingNum_num = " + Inspection_Sound_CheckSpeakerOut_FFTTargetSamplingNum_num + Environment.NewLine);

					targeValues = new List<double>();
					for (int pos = 0; pos < Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num; ++pos)
					{
						var fftResult = fftResults[pos];
						List<double> nearTargets = new List<double>();

						// Looks for the first adjacent bin pair with hzPre < target <= hzPost and
						// centres on the lower bin. Example: bins at 990 and 1000 Hz with a target
						// of 1000 pick the 990 Hz bin.
						for (int dbPos = 0; dbPos < fftResult.getCount() - 1; ++dbPos)
						{
							double hzPre = fftResult.hzList[dbPos];
							double hzPost = fftResult.hzList[dbPos + 1];
							double dbPre = fftResult.dbList[dbPos];

							if (hzPre < Inspection_Sound_CheckSpeakerOut_FFTTargetHz_Hz
								&& hzPost >= Inspection_Sound_CheckSpeakerOut_FFTTargetHz_Hz)
							{
								nearTargets.Add(dbPre);

								// Adds bins dbPos−m and dbPos+m for m from 0 to
								// FFTTargetSamplingNum_num−1; with 3 that covers dbPos−2 to
								// dbPos+2. m = 0 adds the centre bin twice more, which does not
								// change the maximum. A window running off either end of the list
								// sets Error and stops collecting.
								for (int m = 0; m < Inspection_Sound_CheckSpeakerOut_FFTTargetSamplingNum_num; ++m)
								{
									int nearTargetsIndexPre = dbPos - m;
									int nearTargetsIndexPost = dbPos + m;

									if (nearTargetsIndexPre < 0)
									{
										Logger.WriteWithDateTime("[ERROR] nearTargets pre < 0. " +
											"Plase check FFTTargetSamplingNum_num." + Environment.NewLine);

										sequenceResult = ResultType.Error;
										break;
									}
									else if (nearTargetsIndexPost >= fftResult.getCount())
									{
										Logger.WriteWithDateTime("[ERROR] nearTargets post >= fftResult.getCount(). " +
											"Plase check FFTTargetSamplingNum_num." + Environment.NewLine);

										sequenceResult = ResultType.Error;
										break;
									}

									nearTargets.Add(fftResult.dbList[dbPos - m]);
									nearTargets.Add(fftResult.dbList[dbPos + m]);
								}

								// Only the first straddling pair is used.
								break;
							}
						}

						// Each segment contributes the loudest dB in its window; a segment where
						// the target was never straddled contributes nothing, which the count
						// check below turns into an Error.
						if (nearTargets.Count > 0)
						{
							targeValues.Add(nearTargets.Max());
						}
					}

					if (targeValues.Count < Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num)
					{
						Logger.WriteWithDateTime("[ERROR] After Decide Target Hz, targeValues Count Less than FFTDataSeprate_num. " +
							"targeValues.Count = " + targeValues.Count + " Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num "
							+ Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num + " ) " + Environment.NewLine);

						sequenceResult = ResultType.Error;
					}

					Logger.WriteWithDateTime(" Done." + Environment.NewLine);
				}
				#endregion

				#region "Calc Average"
				if (sequenceResult == ResultType.Success)
				{
					Logger.WriteWithDateTime("Calc Average." + Environment.NewLine);

					   double total = 0;

					   // Averages up to ten values around the median of the sorted list. With 20
					   // values len is 10 and indices 5 to 14 are averaged; with 11 values indices
					   // 0 to 9. Fewer than 10 values give len below 5, so all of them are
					   // averaged (9 values give len 4).
					   targeValues.Sort();
					   int len = targeValues.Count / 2;
					   int mgn = 5;
					   if (len >= mgn)
					   {
						   int sta = len - mgn;
						   int end = len + mgn;

						   for (int i = sta; i < end; ++i)
						   {
							   total += targeValues[i];
						   }

						   targetDBAverageinTargetHz = total / (end - sta);
					   }
					   else
					   {
						   targetDBAverageinTargetHz = targeValues.Average();
					   }


					Logger.WriteWithDateTime(" Done. targetDBAverageinTargetHz = " + targetDBAverageinTargetHz + Environment.NewLine);


					// Each pass stores its result in its own registry slot; any other paramIndex
					// stores nothing there.
					if (paramIndex == 0)
					{
						Program.clsMng.registry.SpeakerOut1st.set(targetDBAverageinTargetHz);
					}
					else if (paramIndex == 1)
					{
						Program.clsMng.registry.SpeakerOut2nd.set(targetDBAverageinTargetHz);
					}
					SummaryCsv.Header[SUMMARY_CSV_INSPECTION_SOUND_CHECKSPEAKEROUT_TARGETDBAVERAGEINTARGETHZ]
					  = targetDBAverageinTargetHz.ToString();
				}
				#endregion
			}

			// Runs whether or not the capture succeeded, so the device is released before the
			// range checks, including an _input created before an initialization failure.
			if (this._input != null)
			{
				this._input.Dispose();
				this._input = null;
			}
			#endregion 

			// Formatted to two decimals, e.g. -23.456 becomes "-23.46"; range marks are appended
			// on new lines.
			string dbgFormattedTargetDBAverageinTargetHz = targetDBAverageinTargetHz.ToString("0.00");


			#region "Step1 Inspection"
			// The Success test is made once here, so after a Step1 Warning the QC checks below
			// still run and can add their own mark. Bounds are inclusive: with reference −20 and
			// range 3, values from −23 to −17 pass.
			if (sequenceResult == ResultType.Success)
			{
				if (targetDBAverageinTargetHz < (Inspection_Sound_CheckSpeakerOut_Step1InspectReferenceDb_db
												- Inspection_Sound_CheckSpeakerOut_Step1InspectThreshPermissibleRangeDb_db))
				{

					string errorLog = "[Step1] Target Hz does not come with the target range. " +
										"Diff with reference = "
										+ (targetDBAverageinTargetHz - Inspection_Sound_CheckSpeakerOut_Step1InspectReferenceDb_db).ToString();

					sequenceResult = ResultType.Warning;
					dbgFormattedTargetDBAverageinTargetHz = dbgFormattedTargetDBAverageinTargetHz + Environment.NewLine + "(L)";

					if (paramIndex == 0)
					{
						WeldaRa.CalvevoErrorCodeFR.SequenceError(
							13,
							3,
							0, 0, errorLog);
					}
					else if (paramIndex == 1)
					{
						WeldaRa.CalvevoErrorCodeFR.SequenceError(
							13,
							6,
							0, 0, errorLog);
					}

				}
				// Both sides report the signed difference from the reference, negative for "(L)"
				// and positive for "(H)".
				if (targetDBAverageinTargetHz > (Inspection_Sound_CheckSpeakerOut_Step1InspectReferenceDb_db
												+ Inspection_Sound_CheckSpeakerOut_Step1InspectThreshPermissibleRangeDb_db))
				{
					string errorLog = "[Step1] Target Hz does not come with the target range. " +
															"Diff with reference = "
															+ (targetDBAverageinTargetHz - Inspection_Sound_CheckSpeakerOut_Step1InspectReferenceDb_db).ToString();

					sequenceResult = ResultType.Warning;
					dbgFormattedTargetDBAverageinTargetHz = dbgFormattedTargetDBAverageinTargetHz + Environment.NewLine + "(H)";

					if (paramIndex == 0)
					{
						WeldaRa.CalvevoErrorCodeFR.SequenceError(
							13,
							3,
							0, 0, errorLog);
					}
					else if (paramIndex == 1)
					{
						WeldaRa.CalvevoErrorCodeFR.SequenceError(
							13,
							6,
							0, 0, errorLog);
					}
				}
			#endregion
			#region "For QC"
				// Step2 applies only when the test mode is "QC"; it uses its own reference and
				// range and passes 1 as the fourth SequenceError argument, where Step1 passes 0.
				if (Program.clsMng.sequence.testMode.get() == "QC")
				{
					if (targetDBAverageinTargetHz < (Inspection_Sound_CheckSpeakerOut_Step2InspectReferenceDb_db
													- Inspection_Sound_CheckSpeakerOut_Step2InspectThreshPermissibleRangeDb_db))
					{

						string errorLog = "[Step2] Target Hz does not come with the target range. " +
													"Diff with reference = "
													+ (targetDBAverageinTargetHz - Inspection_Sound_CheckSpeakerOut_Step2InspectReferenceDb_db).ToString();

						sequenceResult = ResultType.Warning;
						dbgFormattedTargetDBAverageinTargetHz = dbgFormattedTargetDBAverageinTargetHz + Environment.NewLine + "(L)";

						if (paramIndex == 0)
						{
							WeldaRa.CalvevoErrorCodeFR.SequenceError(
								13,
								3,
								0, 1, errorLog);
						}
						else if (paramIndex == 1)
						{
							WeldaRa.CalvevoErrorCodeFR.SequenceError(
								13,
								6,
								0, 1, errorLog);
						}

					}
					if (targetDBAverageinTargetHz > (Inspection_Sound_CheckSpeakerOut_Step2InspectReferenceDb_db
													+ Inspection_Sound_CheckSpeakerOut_Step2InspectThreshPermissibleRangeDb_db))
					{
						string errorLog =
							"[Step2] Target Hz does not come with the target range. " +
						   "Diff with reference = "
						   + (targetDBAverageinTargetHz - Inspection_Sound_CheckSpeakerOut_Step2InspectReferenceDb_db).ToString();

						sequenceResult = ResultType.Warning;
						dbgFormattedTargetDBAverageinTargetHz = dbgFormattedTargetDBAverageinTargetHz + Environment.NewLine + "(H)";

						if (paramIndex == 0)
						{
							WeldaRa.CalvevoErrorCodeFR.SequenceError(
								13,
								3,
								0, 1, errorLog);
						}
						else if (paramIndex == 1)
						{
							WeldaRa.CalvevoErrorCodeFR.SequenceError(
								13,
								6,
								0, 1, errorLog);
						}
					}
				}
			}
			#endregion

			#region ""Save Wavn Data."
			// The .wav is considered whenever capture started, even if later steps failed. Mode 1
			// saves every time, mode 2 only when the result is Warning, and any other mode saves
			// nothing, so an Error result is not saved under mode 2.
			if (this.isRunProcess && waveData != null)
			{
				string waveDataPath = ConfigurationSettings.AppSettings["Inspection_Sound_CheckSpeakerOut_WaveDataPath"]
										+ "/" + dtNow.ToString("yyyyMMdd");
				// Unlike the FFT log name, MacAddress comes before the tag and an underscore
				// precedes the timestamp.
				string waveDataFileName = Environment.MachineName + "_"
											+ inspectProperty.SerialNo + "_" + inspectProperty.MacAddress + "_" + fileNameTag + "_" + dtNow.ToString("yyyyMMdd_HHmmss") + ".wav";
				string waveDatapath = waveDataPath + "/" + waveDataFileName;

				if ((this.inspectProperty.Inspection_Sound_CheckSpeakerOut_SaveWaveDataMode == 1)
						|| ((this.inspectProperty.Inspection_Sound_CheckSpeakerOut_SaveWaveDataMode == 2)
							&& (this.sequenceResult == ResultType.Warning)))
				{
					Logger.WriteWithDateTime("writeWaveFile. waveDataPath = " +
						 waveDatapath + Environment.NewLine);

					ZenneLin.WaveWriter.writeWaveFile(waveData, waveDatapath);

					Logger.WriteWithDateTime(" Done." + Environment.NewLine);
				}
			}
			#endregion

			return dbgFormattedTargetDBAverageinTargetHz;
		}
	}
}
