// Stand-in for the device's sound side (part of the F2USB device stand-in): its microphone as the
// sound steps see it. State keys (f2usb_device.txt): mic.stable_time_ms and mic.init_level answer the
// stability check; the sampled amplitude is mic.level.RATE * 10^((PGA gain dB - mic.gain_ref_db) / 20)
// * V / mic.speaker_ref_volume, RATE the sampling-rate code last set (1 = 16 kHz, 0 = 32 kHz, start
// mic.rate), V the volume of the speaker mic.speaker that the program set on the sound stand-in (mean of
// its channel scalars times its session volume; 0 when it is not plugged in; without mic.speaker the
// level does not follow a speaker), its max and min
// mic.level_pp apart, offset mic.offset. The gain the calibration accepts is kept as mic.calibrated_gain.
using System;
using System.Globalization;
using CoreAudioApi;

namespace WeldaRa
{
    public partial class F2USBDevice
    {
        partial void AddSoundHandlers()
        {
            handlers["TELEPHONY_AUDIO_CHECK_MIC_STABLE"] = argument => ((int)Number("mic.stable_time_ms")).ToString("X4") + "#" + ((int)Number("mic.init_level")).ToString("X4");
            // type#rate#amp gain
            handlers["ENUM_FR_COMMAND_AUDIO_STO_INIT"] = argument => Keep("mic.rate", argument.Split('#')[1]);
            handlers["AUDIO_SetSamplingRate"] = argument => Keep("mic.rate", argument);
            handlers["bR_Audio_TestCommand"] = argument => Keep("mic.pga_gain", argument);
            handlers["bR_Audio_SetMicCheck"] = argument => Set("mic.calibrated_gain", argument);
            handlers["AUDIO_ApplyMicCal"] = argument =>
            {
                string gain;
                state["mic.pga_gain"] = state.TryGetValue("mic.calibrated_gain", out gain) ? gain : "00";
                return state["mic.pga_gain"];
            };
            handlers["CMD_GET_MIC_INFO"] = argument => MicAmplitude();
        }

        private double Number(string key)
        {
            string value;
            return state.TryGetValue(key, out value) ? double.Parse(value, CultureInfo.InvariantCulture) : 0;
        }

        /// <summary>The volume the mic hears mic.speaker play at, against mic.speaker_ref_volume.</summary>
        private double SpeakerFactor()
        {
            string id;
            if (!state.TryGetValue("mic.speaker", out id))
            {
                return 1;
            }
            MMDeviceEnumerator endpoints = new MMDeviceEnumerator();
            endpoints.EnumerateAudioEndPoints(EDataFlow.eRender, EDeviceState.DEVICE_STATE_ACTIVE);
            MMDevice speaker = endpoints.GetDevice(id);
            if (speaker == null)
            {
                return 0;
            }
            AudioEndpointVolumeChannels channels = speaker.AudioEndpointVolume.Channels;
            double sum = 0;
            for (int i = 0; i < channels.Count; i++)
            {
                sum += channels[i].VolumeLevelScalar;
            }
            return sum / channels.Count * speaker.AudioSessionManager.Sessions[0].SimpleAudioVolume.MasterVolume / Number("mic.speaker_ref_volume");
        }

        /// <summary>average#max#min#offset in hex at the PGA gain set (hex of dB * 2, 6-bit two's complement).</summary>
        private string MicAmplitude()
        {
            string gainHex;
            int code = state.TryGetValue("mic.pga_gain", out gainHex) ? Convert.ToInt32(gainHex, 16) & 0x3F : 0;
            double gainDb = (code >= 32 ? code - 64 : code) / 2.0;
            string rate;
            state.TryGetValue("mic.rate", out rate);
            double average = Number("mic.level." + rate) * Math.Pow(10, (gainDb - Number("mic.gain_ref_db")) / 20) * SpeakerFactor();
            double half = Number("mic.level_pp") / 2;
            Func<double, string> hex = v => ((int)Math.Round(Math.Max(0, Math.Min(0xFFFF, v)))).ToString("X4");
            return hex(average) + "#" + hex(average + half) + "#" + hex(average - half) + "#" + ((long)Number("mic.offset")).ToString("X");
        }
    }
}
