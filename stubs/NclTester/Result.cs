// Stand-in for the NclTester DLL of the line-control serial link: result of each call.
namespace NclTester
{
    /// <summary>
    /// Outcome of a call. Errors from INVALID_CHECKSUM up and INVALID_PACKET leave a packet that
    /// SerialPortW.DiscardCurrentPacket skips; INVALID_HEADER and INVALID_PACKET_SIZE are skipped by Recv.
    /// </summary>
    public enum Error
    {
        OK = 0,
        TIMEOUT,
        INVALID_COM_PORT,
        INVALID_ENTRY,
        INVALID_HEADER,
        INVALID_PACKET_SIZE,
        INVALID_PACKET,
        INVALID_CHECKSUM,
    }

    public class Result
    {
        private readonly Error errorType;
        private readonly string msg;

        internal static readonly Result Ok = new Result(Error.OK, "");

        internal Result(Error errorType, string msg)
        {
            this.errorType = errorType;
            this.msg = msg;
        }

        public Error GetErrorType()
        {
            return errorType;
        }

        public string GetMsg()
        {
            return msg;
        }
    }
}
