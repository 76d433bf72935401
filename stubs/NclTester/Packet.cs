// Stand-in for the NclTester DLL of the line-control serial link: packets and the records they carry.
using System;
using System.Collections.Generic;
using System.Text;

namespace NclTester
{
    /// <summary>
    /// One frame on the line: start byte 0x02, payload length (2 bytes, big-endian), payload, checksum.
    /// The payload is the format id byte and the record's fields; the checksum is the low byte of the
    /// sum of the length and payload bytes.
    /// </summary>
    public class Packet
    {
        internal const byte STX = 0x02;
        internal const int MaxPayload = 4096;

        public int formatId;
        public MainData mainData;
        private byte[] frame;

        internal byte[] Frame => frame;

        public Result SetEntry(MainData data)
        {
            if (data == null || !data.isSet)
                return new Result(Error.INVALID_ENTRY, "The record has no entry set.");
            var payload = new List<byte> { (byte)data.FormatId };
            data.Fields(new Codec(payload, null, null));
            if (payload.Count > MaxPayload)
                return new Result(Error.INVALID_PACKET_SIZE, "Payload of " + payload.Count + " bytes exceeds " + MaxPayload + ".");
            var bytes = new List<byte> { STX, (byte)(payload.Count >> 8), (byte)payload.Count };
            bytes.AddRange(payload);
            bytes.Add(0);
            frame = bytes.ToArray();
            frame[frame.Length - 1] = Sum(frame);
            formatId = data.FormatId;
            mainData = data;
            return Result.Ok;
        }

        /// <summary>Checksum of a whole frame: its length and payload bytes.</summary>
        internal static byte Sum(byte[] frame)
        {
            int sum = 0;
            for (int i = 1; i < frame.Length - 1; i++)
                sum += frame[i];
            return (byte)sum;
        }

        /// <summary>Reads a frame whose checksum matched; an unknown format id leaves mainData null.</summary>
        internal Result Parse(byte[] received)
        {
            frame = received;
            formatId = received[3];
            mainData = formatId == 1 ? new TestStatus() : formatId == 2 ? new Reply() : formatId == 4 ? (MainData)new TestTrace() : null;
            if (mainData == null)
                return Result.Ok;
            var payload = new byte[received.Length - 4];
            Array.Copy(received, 3, payload, 0, payload.Length);
            try
            {
                var codec = new Codec(null, payload, null);
                mainData.Fields(codec);
                if (!codec.AtEnd)
                    throw new FormatException("extra bytes after the record");
            }
            catch (FormatException e)
            {
                mainData = null;
                return new Result(Error.INVALID_PACKET, "Format " + formatId + " payload does not parse: " + e.Message);
            }
            mainData.isSet = true;
            return Result.Ok;
        }

        public override string ToString()
        {
            string hex = frame == null ? "" : BitConverter.ToString(frame).Replace('-', ' ');
            return "formatId=" + formatId + " " + mainData + " [" + hex + "]";
        }
    }

    /// <summary>Fields shared by every record; packetId and retryCount name the packet a Reply answers.</summary>
    public abstract class MainData
    {
        public int packetId;
        public int retryCount;
        internal bool isSet;

        internal abstract int FormatId { get; }

        /// <summary>Lists the fields in line order through the codec (encode, decode or print).</summary>
        internal abstract void Fields(Codec c);

        /// <summary>Ends a SetEntry: every text must fit its one-byte length.</summary>
        protected Result Done(params string[] texts)
        {
            foreach (string text in texts)
            {
                if (Encoding.UTF8.GetByteCount(text) > 255)
                    return new Result(Error.INVALID_ENTRY, "Text longer than 255 bytes: " + text);
            }
            isSet = true;
            return Result.Ok;
        }

        protected static Result SizeError(string name, int size, string text)
        {
            return new Result(Error.INVALID_ENTRY, name + " " + size + " does not match the length " + text.Length + " of \"" + text + "\".");
        }

        public override string ToString()
        {
            var text = new StringBuilder(GetType().Name);
            Fields(new Codec(null, null, text));
            return text.ToString();
        }
    }

    /// <summary>Format 1: a test's status, such as the line's start and shield-box cues.</summary>
    public class TestStatus : MainData
    {
        public int targetId;
        public int testId;
        public uint testSequenceId;
        public int testStatusId;
        public int errorCodeSize;
        private string errorCode = "";

        internal override int FormatId => 1;

        public Result SetEntry(int packetId, int retryCount, int targetId, int testId, uint testSequenceId, int testStatusId, int errorCodeSize, string errorCode)
        {
            this.packetId = packetId;
            this.retryCount = retryCount;
            this.targetId = targetId;
            this.testId = testId;
            this.testSequenceId = testSequenceId;
            this.testStatusId = testStatusId;
            this.errorCode = errorCode ?? "";
            if (errorCodeSize != this.errorCode.Length)
                return SizeError("errorCodeSize", errorCodeSize, this.errorCode);
            this.errorCodeSize = errorCodeSize;
            return Done(this.errorCode);
        }

        internal override void Fields(Codec c)
        {
            c.Int("packetId", ref packetId);
            c.Int("retryCount", ref retryCount);
            c.Int("targetId", ref targetId);
            c.Int("testId", ref testId);
            c.UInt("testSequenceId", ref testSequenceId);
            c.Int("testStatusId", ref testStatusId);
            c.Str("errorCode", ref errorCode);
            errorCodeSize = errorCode.Length;
        }
    }

    /// <summary>Format 2: the answer to a packet, status 1 OK or 2 retry.</summary>
    public class Reply : MainData
    {
        private int replyStatus;

        internal override int FormatId => 2;

        public Result SetEntry(int targetPacketId, int targetRetryCount, int replyStatus)
        {
            packetId = targetPacketId;
            retryCount = targetRetryCount;
            this.replyStatus = replyStatus;
            return Done();
        }

        internal override void Fields(Codec c)
        {
            c.Int("packetId", ref packetId);
            c.Int("retryCount", ref retryCount);
            c.Int("replyStatus", ref replyStatus);
        }
    }

    /// <summary>Format 4: the trace of one finished test.</summary>
    public class TestTrace : MainData
    {
        private int targetId, testId, testKindId, testResult;
        private string errorCode, testerProgramVer, testerSequenceCheckCode, testerConfigurationCheckCode, dutProgramVer,
            dutSequenceCheckCode, dutConfigurationCheckCode, jigNo, nclSerialNo, emsSerialNo, extendedEntry;

        internal override int FormatId => 4;

        public Result SetEntry(int packetId, int retryCount, int targetId, int testId, int testKindId, int testResult, string errorCode,
            string testerProgramVer, string testerSequenceCheckCode, string testerConfigurationCheckCode, string dutProgramVer,
            string dutSequenceCheckCode, string dutConfigurationCheckCode, string jigNo, string nclSerialNo,
            int emsSerialNoSize, string emsSerialNo, int extendedEntrySize, string extendedEntry)
        {
            this.packetId = packetId;
            this.retryCount = retryCount;
            this.targetId = targetId;
            this.testId = testId;
            this.testKindId = testKindId;
            this.testResult = testResult;
            this.errorCode = errorCode ?? "";
            this.testerProgramVer = testerProgramVer ?? "";
            this.testerSequenceCheckCode = testerSequenceCheckCode ?? "";
            this.testerConfigurationCheckCode = testerConfigurationCheckCode ?? "";
            this.dutProgramVer = dutProgramVer ?? "";
            this.dutSequenceCheckCode = dutSequenceCheckCode ?? "";
            this.dutConfigurationCheckCode = dutConfigurationCheckCode ?? "";
            this.jigNo = jigNo ?? "";
            this.nclSerialNo = nclSerialNo ?? "";
            this.emsSerialNo = emsSerialNo ?? "";
            this.extendedEntry = extendedEntry ?? "";
            if (emsSerialNoSize != this.emsSerialNo.Length)
                return SizeError("emsSerialNoSize", emsSerialNoSize, this.emsSerialNo);
            if (extendedEntrySize != this.extendedEntry.Length)
                return SizeError("extendedEntrySize", extendedEntrySize, this.extendedEntry);
            return Done(this.errorCode, this.testerProgramVer, this.testerSequenceCheckCode, this.testerConfigurationCheckCode,
                this.dutProgramVer, this.dutSequenceCheckCode, this.dutConfigurationCheckCode, this.jigNo, this.nclSerialNo,
                this.emsSerialNo, this.extendedEntry);
        }

        internal override void Fields(Codec c)
        {
            c.Int("packetId", ref packetId);
            c.Int("retryCount", ref retryCount);
            c.Int("targetId", ref targetId);
            c.Int("testId", ref testId);
            c.Int("testKindId", ref testKindId);
            c.Int("testResult", ref testResult);
            c.Str("errorCode", ref errorCode);
            c.Str("testerProgramVer", ref testerProgramVer);
            c.Str("testerSequenceCheckCode", ref testerSequenceCheckCode);
            c.Str("testerConfigurationCheckCode", ref testerConfigurationCheckCode);
            c.Str("dutProgramVer", ref dutProgramVer);
            c.Str("dutSequenceCheckCode", ref dutSequenceCheckCode);
            c.Str("dutConfigurationCheckCode", ref dutConfigurationCheckCode);
            c.Str("jigNo", ref jigNo);
            c.Str("nclSerialNo", ref nclSerialNo);
            c.Str("emsSerialNo", ref emsSerialNo);
            c.Str("extendedEntry", ref extendedEntry);
        }
    }

    /// <summary>
    /// Walks a record's fields: appends them to output, reads them from input (after the format id byte)
    /// or prints them to text. Numbers are 4 bytes big-endian; texts are a length byte and UTF-8 bytes.
    /// </summary>
    internal sealed class Codec
    {
        private readonly List<byte> output;
        private readonly byte[] input;
        private readonly StringBuilder text;
        private int pos = 1;

        internal Codec(List<byte> output, byte[] input, StringBuilder text)
        {
            this.output = output;
            this.input = input;
            this.text = text;
        }

        internal bool AtEnd => pos == input.Length;

        internal void Int(string name, ref int value)
        {
            uint v = (uint)value;
            Number(ref v, 4);
            value = (int)v;
            text?.Append(' ').Append(name).Append('=').Append(value);
        }

        internal void UInt(string name, ref uint value)
        {
            Number(ref value, 4);
            text?.Append(' ').Append(name).Append("=0x").Append(value.ToString("X8"));
        }

        internal void Str(string name, ref string value)
        {
            if (output != null)
            {
                byte[] bytes = Encoding.UTF8.GetBytes(value);
                output.Add((byte)bytes.Length);
                output.AddRange(bytes);
            }
            if (input != null)
            {
                uint length = 0;
                Number(ref length, 1);
                Need((int)length);
                value = Encoding.UTF8.GetString(input, pos, (int)length);
                pos += (int)length;
            }
            text?.Append(' ').Append(name).Append("=\"").Append(value).Append('"');
        }

        private void Number(ref uint value, int size)
        {
            if (output != null)
            {
                for (int shift = (size - 1) * 8; shift >= 0; shift -= 8)
                    output.Add((byte)(value >> shift));
            }
            if (input != null)
            {
                Need(size);
                value = 0;
                for (int i = 0; i < size; i++)
                    value = value << 8 | input[pos++];
            }
        }

        private void Need(int size)
        {
            if (pos + size > input.Length)
                throw new FormatException("payload ends at byte " + input.Length + ", " + size + " more needed at " + pos);
        }
    }
}
