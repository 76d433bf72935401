// Stand-in for the line-control host at the other end of CR_WA's serial link: sends the cues its user
// types, answers each test trace with a Reply and prints every packet it receives.
using System;
using System.Threading;
using NclTester;

namespace LineControl
{
    class Program
    {
        private const int TargetCR = 5;                     // CalvevoLineControl.CR
        private const uint StartInspection = 0xFFFFFFF0u;   // sequence id of the start cue
        private const uint ShieldBox = 0x10000001u;         // sequence id of the shield box (test 18)

        private static SerialPortW port;
        private static int packetId;
        private static int traceReply = 1;                  // 1 OK, 2 retry

        static int Main(string[] args)
        {
            string portName = args.Length > 0 ? args[0] : "/tmp/ttyLINE";
            int baudrate = args.Length > 1 ? int.Parse(args[1]) : 19200;
            port = new SerialPortW(portName, baudrate);
            if (!port.Open())
            {
                Console.Error.WriteLine("Cannot open " + portName + ".");
                return 1;
            }
            Console.WriteLine("Line control on " + portName + ". Commands: start | shield | status TESTID SEQID(hex) STATUS | reply ok|retry | quit");
            new Thread(Receive) { IsBackground = true }.Start();

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] w = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (w.Length == 0)
                    continue;
                if (w[0] == "quit")
                    break;
                try
                {
                    if (w[0] == "start")
                        SendStatus(0, StartInspection, 1);
                    else if (w[0] == "shield")
                        SendStatus(18, ShieldBox, 1);
                    else if (w[0] == "status" && w.Length == 4)
                        SendStatus(int.Parse(w[1]), Convert.ToUInt32(w[2], 16), int.Parse(w[3]));
                    else if (w[0] == "reply" && w.Length == 2 && (w[1] == "ok" || w[1] == "retry"))
                    {
                        traceReply = w[1] == "ok" ? 1 : 2;
                        Console.WriteLine("Traces are now answered with status " + traceReply + ".");
                    }
                    else
                        Console.WriteLine("Unknown command: " + line);
                }
                catch (Exception e) when (e is FormatException || e is OverflowException)
                {
                    Console.WriteLine("Bad number in: " + line);
                }
            }
            port.Close();
            return 0;
        }

        private static void SendStatus(int testId, uint testSequenceId, int testStatusId)
        {
            var status = new TestStatus();
            Send(status, status.SetEntry(packetId, 0, TargetCR, testId, testSequenceId, testStatusId, 0, ""));
            packetId = (packetId + 1) & 0xFF;
        }

        private static void Send(MainData data, Result entry)
        {
            var packet = new Packet();
            Result result = entry.GetErrorType() == Error.OK ? packet.SetEntry(data) : entry;
            if (result.GetErrorType() == Error.OK)
                result = port.Send(packet);
            Console.WriteLine(result.GetErrorType() == Error.OK ? "Sent: " + packet : "Send failed: " + result.GetErrorType() + " : " + result.GetMsg());
        }

        private static void Receive()
        {
            while (true)
            {
                var packet = new Packet();
                Result result = port.Recv(ref packet, -1);
                Error error = result.GetErrorType();
                if (error == Error.OK)
                {
                    Console.WriteLine("Received: " + packet);
                    if (packet.mainData is TestTrace trace)
                    {
                        var reply = new Reply();
                        Send(reply, reply.SetEntry(trace.packetId, trace.retryCount, traceReply));
                    }
                }
                else if (error == Error.INVALID_COM_PORT)
                {
                    Console.WriteLine("Port closed: " + result.GetMsg());
                    return;
                }
                else
                {
                    Console.WriteLine("Bad packet skipped: " + error + " : " + result.GetMsg());
                    port.DiscardCurrentPacket(500);
                }
            }
        }
    }
}
