/*
 * Holds the serial port and the optional send log as static state shared by every sender and
 * receiver. It counts users so that only the last teardown closes both.
 */
using System;
using NclTester;
using System.IO;
using System.Text;

namespace WeldaRa
{
    public class CalvevoLineControlBase
    {
        protected static SerialPortW sSerialPort;
        protected static StreamWriter sLogFile;
        private static int referenceCount = 0;

        /// <summary>
        /// Every successful call adds one user, even when the port is already open, and an open
        /// port is reused whatever name and baud rate are passed. For example, a receive loop holds
        /// count 1, a send raises it to 2, and that send's teardown drops it back to 1 without
        /// closing anything.
        /// </summary>
        protected static bool setup(string serialPortName, int baudrate, string outputlogpath)
        {
            referenceCount++;
            if (sSerialPort == null)
            {
                sSerialPort = new SerialPortW(serialPortName, baudrate);
                if (sSerialPort.Open() == false)
                {
                    // The caller tears nothing down after a failed setup: drop the port and the
                    // count here, so the next setup opens it again.
                    sSerialPort = null;
                    referenceCount--;
                    return false;
                }
            }

            // Only the first setup with a non-empty path opens the log, in append mode. Later
            // paths are ignored until teardown closes it.
            if (sLogFile == null)
            {
                if (outputlogpath != null && outputlogpath != "")
                {
                    sLogFile = new StreamWriter(outputlogpath, true, Encoding.UTF8);
                }
            }

            return true;
        }

        protected static void teardown()
        {
            referenceCount--;
            if (referenceCount == 0)
            {
                Console.WriteLine("referenceCount = 0. Execute teardown.");
                if (sLogFile != null)
                {
                    sLogFile.Close();
                    sLogFile = null;
                }
                if (sSerialPort != null)
                {
                    sSerialPort.Close();
                    sSerialPort = null;
                }
            }
        }

        /// <summary>
        /// True while some setup has not yet been matched by a teardown.
        /// </summary>
        public static bool isOpening()
        {
            if (referenceCount > 0)
                return true;

            return false;
        }
    }
}
