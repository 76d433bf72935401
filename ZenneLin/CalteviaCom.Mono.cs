using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace ZenneLin {
    /// <summary>
    /// Mono: its SerialPort never raises DataReceived, and cannot open a pseudo terminal (one end of a
    /// socat pair: it has no modem lines). There a thread reads what comes in, as BsCom_DataReceived
    /// does, and a port SerialPort cannot open is opened through libc as a pseudo terminal.
    /// </summary>
    public partial class CalteviaCom {

        private static readonly bool isMono = Type.GetType( "Mono.Runtime" ) != null;

        // the pseudo terminal's file descriptor; -1: a serial port
        private int ptyFd = -1;

        private Thread monoReader;
        private volatile bool isMonoReading = false;

        [DllImport( "libc", SetLastError = true )]
        private static extern int open( string path, int flags );
        [DllImport( "libc", SetLastError = true )]
        private static extern IntPtr read( int fd, byte[] buffer, IntPtr count );
        [DllImport( "libc", SetLastError = true )]
        private static extern IntPtr write( int fd, byte[] buffer, IntPtr count );
        [DllImport( "libc" )]
        private static extern int close( int fd );

        /// <summary>
        /// Mono only: opens the port as a pseudo terminal (read and write, not blocking), set up raw by
        /// the program at its other end.
        /// </summary>
        private bool openPty() {
            if( !isMono ) {
                return false;
            }
            ptyFd = open( __comportName, 0x902 ); // O_RDWR | O_NOCTTY | O_NONBLOCK
            return ptyFd >= 0;
        }

        /// <summary>
        /// Mono only: polls the port every 10 ms and appends what came to mReceivedData.
        /// </summary>
        private void startMonoReader() {
            if( !isMono ) {
                return;
            }
            isMonoReading = true;
            monoReader = new Thread( () => {
                byte[] buffer = new byte[rsvDataMaxLength];
                while( isMonoReading ) {
                    int readCount = ptyFd >= 0 ? (int)read( ptyFd, buffer, (IntPtr)buffer.Length ) : 0;
                    if( readCount > 0 ) {
                        lock( mReceivedLock ) {
                            char[] chars = new char[mReceivedDecoder.GetCharCount( buffer, 0, readCount )];
                            mReceivedDecoder.GetChars( buffer, 0, readCount, chars, 0 );
                            mReceivedData += new string( chars );
                            existReceivedDataFlag = true;
                        }
                        continue;
                    }
                    if( ptyFd < 0 && mcPort.BytesToRead > 0 ) {
                        BsCom_DataReceived( mcPort, null );
                    }
                    Thread.Sleep( 10 );
                }
            } );
            monoReader.IsBackground = true;
            monoReader.Start();
        }

        /// <summary>
        /// Ends the reading thread, then closes the pseudo terminal.
        /// </summary>
        private void stopMonoReader() {
            isMonoReading = false;
            if( monoReader != null ) {
                monoReader.Join();
                monoReader = null;
            }
            if( ptyFd >= 0 ) {
                close( ptyFd );
                ptyFd = -1;
            }
        }

        /// <summary>
        /// Writes to the pseudo terminal; false when the port is not one (SerialPort writes).
        /// </summary>
        private bool writePty( byte[] bytes, int offset, int count ) {
            if( ptyFd < 0 ) {
                return false;
            }
            byte[] part = new byte[count];
            Array.Copy( bytes, offset, part, 0, count );
            while( part.Length > 0 ) {
                int written = (int)write( ptyFd, part, (IntPtr)part.Length );
                if( written > 0 ) {
                    Array.Copy( part, written, part, 0, part.Length - written );
                    Array.Resize( ref part, part.Length - written );
                } else if( Marshal.GetLastWin32Error() == 11 ) { // EAGAIN: the other end has not read yet
                    Thread.Sleep( 1 );
                } else {
                    throw new System.IO.IOException( "Cannot write to " + __comportName + "." );
                }
            }
            return true;
        }

        private bool writePty( string text ) {
            byte[] bytes = mcPort.Encoding.GetBytes( text );
            return writePty( bytes, 0, bytes.Length );
        }
    }
}
