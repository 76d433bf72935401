// Stand-in for the NclTester DLL of the line-control serial link: the serial port that carries the packets.
using System;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Threading;

namespace NclTester
{
    /// <summary>
    /// Sends and receives framed packets (see Packet) on one serial port. Reads wait in short slices, so
    /// Close from another thread ends a Recv that waits with no timeout.
    /// </summary>
    public class SerialPortW
    {
        private const int Slice = 100;        // ms of one read attempt
        private const int ByteTimeout = 500;  // ms allowed between the bytes of one packet
        private const int QuietGap = 50;      // ms of silence that ends a skipped packet

        private readonly string portName;
        private readonly int baudrate;
        private readonly object sendLock = new object();
        private SerialPort port;
        private volatile Stream stream;

        public SerialPortW(string portName, int baudrate)
        {
            this.portName = portName;
            this.baudrate = baudrate;
        }

        public bool Open()
        {
            if (stream != null)
                return true;
            try
            {
                port = new SerialPort(portName, baudrate);
                port.Open();
                stream = port.BaseStream;
            }
            catch (IOException) when (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                // Mono's SerialPort needs modem lines, which a pseudo terminal (socat) lacks.
                port = null;
                stream = PtyStream.Open(portName);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is InvalidOperationException)
            {
                Console.WriteLine("SerialPortW: cannot open " + portName + ": " + e.Message);
                port = null;
            }
            return stream != null;
        }

        public void Close()
        {
            Stream s = stream;
            stream = null;
            if (port != null)
                port.Close();
            else if (s != null)
                s.Dispose();
            port = null;
        }

        public Result Send(Packet packet)
        {
            if (packet == null || packet.Frame == null)
                return new Result(Error.INVALID_ENTRY, "The packet has no entry set.");
            Stream s = stream;
            if (s == null)
                return new Result(Error.INVALID_COM_PORT, portName + " is not open.");
            try
            {
                lock (sendLock)
                {
                    s.Write(packet.Frame, 0, packet.Frame.Length);
                    s.Flush();
                }
                return Result.Ok;
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is InvalidOperationException || e is TimeoutException)
            {
                return new Result(Error.INVALID_COM_PORT, e.Message);
            }
        }

        /// <summary>
        /// Waits up to timeout ms (-1: no limit) for the next packet. A bad start byte or length is skipped
        /// here; after a cut-off packet or a bad checksum, DiscardCurrentPacket skips the rest.
        /// </summary>
        public Result Recv(ref Packet packet, int timeout)
        {
            try
            {
                byte[] head = new byte[3];
                if (ReadSome(head, 0, 1, timeout) == 0)
                    return new Result(Error.TIMEOUT, "No packet within " + timeout + " ms.");
                if (head[0] != Packet.STX)
                {
                    SkipUntilQuiet(ByteTimeout);
                    return new Result(Error.INVALID_HEADER, "Start byte 0x" + head[0].ToString("X2") + " instead of 0x02.");
                }
                if (!ReadAll(head, 1, 2))
                    return new Result(Error.INVALID_PACKET, "The packet ends inside its length.");
                int length = head[1] << 8 | head[2];
                if (length == 0 || length > Packet.MaxPayload)
                {
                    SkipUntilQuiet(ByteTimeout);
                    return new Result(Error.INVALID_PACKET_SIZE, "Payload length " + length + " is not within 1.." + Packet.MaxPayload + ".");
                }
                byte[] frame = new byte[length + 4];
                Array.Copy(head, frame, 3);
                if (!ReadAll(frame, 3, length + 1))
                    return new Result(Error.INVALID_PACKET, "The packet ends before its " + length + " payload bytes and checksum.");
                byte sum = Packet.Sum(frame);
                if (sum != frame[frame.Length - 1])
                    return new Result(Error.INVALID_CHECKSUM, "Checksum 0x" + frame[frame.Length - 1].ToString("X2") + " instead of 0x" + sum.ToString("X2") + ".");
                if (packet == null)
                    packet = new Packet();
                return packet.Parse(frame);
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is InvalidOperationException)
            {
                if (stream != null)
                    Thread.Sleep(Slice); // the line failed while open: keep a caller that loops from spinning
                return new Result(Error.INVALID_COM_PORT, e.Message);
            }
        }

        /// <summary>Skips what is left of the current packet: true once the line has been quiet within timeout ms.</summary>
        public bool DiscardCurrentPacket(int timeout)
        {
            try
            {
                return SkipUntilQuiet(timeout);
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is InvalidOperationException)
            {
                return false;
            }
        }

        private bool SkipUntilQuiet(int timeout)
        {
            byte[] buffer = new byte[256];
            int start = Environment.TickCount;
            while (ReadSome(buffer, 0, buffer.Length, QuietGap) > 0)
            {
                if (Environment.TickCount - start > timeout)
                    return false;
            }
            return true;
        }

        private bool ReadAll(byte[] buffer, int offset, int count)
        {
            while (count > 0)
            {
                int n = ReadSome(buffer, offset, count, ByteTimeout);
                if (n == 0)
                    return false;
                offset += n;
                count -= n;
            }
            return true;
        }

        /// <summary>Reads what has come, waiting up to wait ms (-1: no limit); 0 when nothing came.</summary>
        private int ReadSome(byte[] buffer, int offset, int count, int wait)
        {
            int start = Environment.TickCount;
            while (true)
            {
                Stream s = stream ?? throw new IOException(portName + " is closed.");
                int left = wait < 0 ? Slice : wait - (Environment.TickCount - start);
                s.ReadTimeout = Math.Max(1, Math.Min(Slice, left));
                try
                {
                    int n = s.Read(buffer, offset, count);
                    if (n > 0)
                        return n;
                }
                catch (TimeoutException)
                {
                }
                if (wait >= 0 && Environment.TickCount - start >= wait)
                    return 0;
            }
        }
    }

    /// <summary>A pseudo terminal opened through libc, for Mono on Linux.</summary>
    internal sealed class PtyStream : Stream
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        private const int EINTR = 4;

        [DllImport("libc", SetLastError = true)]
        private static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)]
        private static extern int poll([In, Out] PollFd[] fds, uint nfds, int timeout);
        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")]
        private static extern int close(int fd);

        private readonly object readLock = new object();
        private readonly object writeLock = new object();
        private int fd;

        internal static PtyStream Open(string path)
        {
            int fd = open(path, 0x102); // O_RDWR | O_NOCTTY
            return fd < 0 ? null : new PtyStream { fd = fd };
        }

        /// <summary>
        /// ReadTimeout starts at -1, so a Read before any timeout is set waits in poll with no
        /// limit. WriteTimeout is not overridden, so writes never time out, and getting or setting
        /// it falls to Stream's base property, which throws InvalidOperationException even though
        /// CanTimeout is true; SerialPort's own stream supports a write timeout.
        /// </summary>
        public override int ReadTimeout { get; set; } = -1;

        public override int Read(byte[] buffer, int offset, int count)
        {
            lock (readLock)
            {
                if (fd < 0)
                    throw new ObjectDisposedException("PtyStream");
                var fds = new[] { new PollFd { fd = fd, events = 1 } }; // POLLIN
                int r = poll(fds, 1, ReadTimeout);
                if (r == 0 || r < 0 && Marshal.GetLastWin32Error() == EINTR)
                    throw new TimeoutException();
                byte[] data = new byte[count];
                long n = r < 0 ? -1 : (long)read(fd, data, (IntPtr)count);
                if (n <= 0)
                    throw new IOException("The pseudo terminal failed (errno " + Marshal.GetLastWin32Error() + ").");
                Array.Copy(data, 0, buffer, offset, n);
                return (int)n;
            }
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            lock (writeLock)
            {
                if (fd < 0)
                    throw new ObjectDisposedException("PtyStream");
                while (count > 0)
                {
                    byte[] data = new byte[count];
                    Array.Copy(buffer, offset, data, 0, count);
                    long n = (long)write(fd, data, (IntPtr)count);
                    if (n <= 0 && Marshal.GetLastWin32Error() != EINTR)
                        throw new IOException("The pseudo terminal failed (errno " + Marshal.GetLastWin32Error() + ").");
                    offset += (int)Math.Max(n, 0);
                    count -= (int)Math.Max(n, 0);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            lock (readLock)
            lock (writeLock)
            {
                if (fd >= 0)
                    close(fd);
                fd = -1;
            }
            base.Dispose(disposing);
        }

        public override bool CanRead => true;
        public override bool CanSeek => false;
        public override bool CanWrite => true;
        public override bool CanTimeout => true;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public override void Flush() { }
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
    }
}
