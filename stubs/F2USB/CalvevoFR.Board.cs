// Stand-in for the F2USB USB writing board (its driver DLL is not available here).
// It keeps the board's register protocol that CalvevoCommunicateFR uses: a command frame goes to the
// device (F2USBDevice) and the board answers 'F' (write complete); the device's reply is then read by
// polling the count register 000008 and the data register 002000 ('D' = data header).
using System;
using System.Collections.Generic;
using System.Text;

namespace WeldaRa
{
    public partial class CalvevoFR : IDisposable
    {
        protected bool m_flag_UseAscii;
        protected bool m_flag_COUNT_W;
        protected byte[] m_readBuffer = new byte[512];
        protected uint m_readBuffer_Length;
        public byte[] ReceivedHeadByte = new byte[4];
        public string AsciiReceivedResult = "";

        private bool riseEvent;
        private F2USBDevice device;
        private readonly Queue<byte> fromDevice = new Queue<byte>();
        private string writeRegister = "";

        protected void InitMemberParam()
        {
            fromDevice.Clear();
            AsciiReceivedResult = "";
        }

        protected void UsbCreate()
        {
            device = new F2USBDevice();
        }

        protected void UsbDelete()
        {
            device = null;
        }

        public void Dispose()
        {
            device = null;
        }

        protected void ResetF2UsbRiseEventFlag()
        {
            riseEvent = false;
        }

        protected bool IsF2UsbRiseEvent()
        {
            return riseEvent;
        }

        protected void outputLog(string text)
        {
            System.Diagnostics.Trace.WriteLine(text);
        }

        /// <summary>FR frame to the device; the board reports the write as complete.</summary>
        protected void SendCommand(string frame)
        {
            if (device == null) return;
            foreach (byte b in Encoding.ASCII.GetBytes(device.Answer(frame))) fromDevice.Enqueue(b);
            Rise(0x46, 0);
        }

        /// <summary>Register access: mode R reads length bytes of the register, mode W announces a write that Data_Issue completes.</summary>
        protected void Command_Issue(string mode, string register, string length, int board)
        {
            if (device == null) return;
            if (mode != "R")
            {
                writeRegister = register;
                return;
            }
            int count = Convert.ToInt32(length, 16);
            if (register == "000008")
            {
                foreach (byte b in Encoding.ASCII.GetBytes(device.TakeLater())) fromDevice.Enqueue(b);
                Rise(0x44, Math.Min(fromDevice.Count, 255));
            }
            else if (register == "00000C")
            {
                // no binary block is waiting: the block size bytes 1 and 2 are zero
                m_readBuffer[0] = 0x44; m_readBuffer[1] = 0; m_readBuffer[2] = 0; m_readBuffer[3] = 0;
                m_readBuffer_Length = 4;
                Rise(0x44, 0);
            }
            else
            {
                StringBuilder text = new StringBuilder();
                m_readBuffer[0] = 0x44;
                int read = 0;
                while (read < count && fromDevice.Count > 0 && read < m_readBuffer.Length - 1)
                {
                    byte b = fromDevice.Dequeue();
                    m_readBuffer[++read] = b;
                    text.Append((char)b);
                }
                m_readBuffer_Length = (uint)read + 1;
                if (m_flag_UseAscii) AsciiReceivedResult += text.ToString();
                Rise(0x44, read);
            }
        }

        protected void Data_Issue(string mode, string data, int board)
        {
            if (device == null) return;
            device.WriteRegister(writeRegister, data);
            Rise(0x46, 0);
        }

        private void Rise(byte head, int count)
        {
            ReceivedHeadByte[0] = head;
            ReceivedHeadByte[1] = (byte)count;
            riseEvent = true;
        }
    }
}
