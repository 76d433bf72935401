/*
 * Runs a UDP packet-count test between a sender and a receiver built on a base UDP class. StartTx
 * sends a start packet giving the packet count and length as three hex digits each. It then sends
 * that many data packets, each filled with one sequence byte, and then repeated END packets.
 * StartRx runs Receive on a background delegate that stores datagrams until END or a deadline.
 * WaitEndRx must come after StartRx: it joins that call, then scans the stored messages to read
 * the start packet and count good data packets.
 */
using System;
using System.Text;
using System.Threading;
using System.Net.Sockets;
using System.Net;
using ZenneLin;

namespace WeldaRa
{
    public class CalvevoUdp : CalteviaUdp
    {
        /// <summary>
        /// Lets Receive run through BeginInvoke and be joined later with EndInvoke.
        /// </summary>
        private delegate CalteviaDefine.ReturnValue DGCallASyncRecieve();

        /// <summary>
        /// Data packets judged correct by the last WaitEndRx scan; reset at the start of each scan.
        /// </summary>
        private int _ReceivedPacketSuccessNum;
        /// <summary>
        /// Handle and delegate from ASyncRecieve, kept so WaitEndRx calls EndInvoke on that same
        /// call.
        /// </summary>
        private IAsyncResult iarASyncRecieve;
        private DGCallASyncRecieve dgCallASyncRecieve;

        public bool isFoundStartPacket;

        /// <summary>
        /// Sleep times in milliseconds. Start and END packets are sent repeatedly, since any single
        /// UDP datagram can be lost.
        /// </summary>
        public int CTR_START_PACKET_SEND_LOOP_WAIT = 50;
        public int CTR_END_PACKET_SEND_LOOP_WAIT = 50;
        public int CTR_DATA_PACKET_SEND_LOOP_WAIT = 50;
        public int CTR_BEFORE_START_PACKET_SEND_WAIT = 1000;
        public int CTR_BEFORE_DATA_PACKET_SEND_WAIT = 1000;
        public int CTR_BEFORE_END_PACKET_SEND_WAIT = 1000;
        public int CTR_START_PACKET_SEND_NUM = 5;
        public int CTR_END_PACKET_SEND_NUM = 5;


        public int ReceivedPacketSuccessNum { get { return _ReceivedPacketSuccessNum; } }
        

       public CalvevoUdp()
           : base()
        {
            _ReceivedPacketSuccessNum = 0;
        }

        /// <summary>
        /// Blocks until Receive returns, then walks ReceiveMessageList in arrival order.
        /// </summary>
        public CalteviaDefine.ReturnValue WaitEndRx()
        {
            CalteviaDefine.ReturnValue rv;
            bool isStart = false;
            
            int packetLength = 0;

            rv = dgCallASyncRecieve.EndInvoke(iarASyncRecieve);

            isFoundStartPacket = false;
            _ReceivedPacketSuccessNum = 0;

            foreach (byte[] msg in ReceiveMessageList)
            {
                if (msg.Length > 0)
                {
                    if (isStart == false)
                    {
                        isStart = true;
                    }

                    // "START" plus two three-digit hex fields makes 11 bytes; StartTx(100, 64)
                    // sends "START064040", giving packetLength 0x040 = 64.
                    if (msg.Length == 11)
                    {
                        if (msg[0] == 0x53 && msg[1] == 0x54 && msg[2] == 0x41)
                        {
                            isFoundStartPacket = true;
                            char val;
                            string packetNumHexString;
                            val = Convert.ToChar(msg[5]);
                            packetNumHexString = val.ToString();
                            val = Convert.ToChar(msg[6]);
                            packetNumHexString += val.ToString();
                            val = Convert.ToChar(msg[7]);
                            packetNumHexString += val.ToString();

                            int.Parse(packetNumHexString, System.Globalization.NumberStyles.HexNumber);

                            char val1;
                            string packetLengthHexString;
                            val1 = Convert.ToChar(msg[8]);
                            packetLengthHexString = val1.ToString();
                            val1 = Convert.ToChar(msg[9]);
                            packetLengthHexString += val1.ToString();
                            val1 = Convert.ToChar(msg[10]);
                            packetLengthHexString += val1.ToString();

                            // Until a start packet sets this, packetLength stays 0, so no
                            // non-empty message can match it and data arriving earlier is never
                            // counted.
                            packetLength = int.Parse(packetLengthHexString, System.Globalization.NumberStyles.HexNumber);
                        }
                    }
                    else if (msg.Length == 3)
                    {
                        // The first END ends the scan; duplicate END packets and anything after
                        // them are ignored.
                        if (msg[0] == 0x45 && msg[1] == 0x4E && msg[2] == 0x44)
                        {
                            isStart = false;
                            break;
                        }
                    }
                    else if (isStart == true && msg.Length == packetLength)
                    {
                        byte checkData = msg[0];
                        bool isFindNotCorrectData = false;
                        for (int i=0;i<packetLength;i++)
                        {
                            if (msg[i] != checkData)
                            {
                                isFindNotCorrectData = true;
                                break;
                            }
                        }
                        if (isFindNotCorrectData==false)
                        _ReceivedPacketSuccessNum++;
                    }
                    
                }
            }
            return rv;
        }

        public void StartRx()
        {
            // Each reception counts only its own packets.
            _ReceivedMessageList.Clear();
            // Returns at once; Receive keeps running until WaitEndRx collects it.
            ASyncRecieve();
        }

        public void StartTx(int intPacketNum, int intPacketLength)
        {
            // X3 pads to three uppercase hex digits, so both values must stay at or below 0xFFF
            // for the packet to be the 11 bytes WaitEndRx looks for.
            byte[] startSendData = Encoding.ASCII.GetBytes("START" + String.Format("{0,0:X3}", intPacketNum) + String.Format("{0,0:X3}", intPacketLength));
            byte[] endSendData = Encoding.ASCII.GetBytes("END");

            Thread.Sleep(CTR_BEFORE_START_PACKET_SEND_WAIT);

            for (int i=0;i<CTR_START_PACKET_SEND_NUM;i++)
            {
                Send(startSendData);
                Thread.Sleep(CTR_START_PACKET_SEND_LOOP_WAIT);
            }

            Thread.Sleep(CTR_BEFORE_DATA_PACKET_SEND_WAIT);
            // One buffer is reused and refilled before each Send.
            byte[] tmp = new byte[intPacketLength];
            

            
            int seq = 0;
            for (int i=0;i<intPacketNum;i++)
            {
                for (int j=0;j<intPacketLength;j++)
                {
                    // The third packet is all 2s, and the 257th is all 0s again after the wrap
                    // below.
                    tmp[j] = byte.Parse(seq.ToString());
                }

                Send(tmp);
                seq++;
                // Keeps seq within 0–255 so byte.Parse on the next fill succeeds.
                if (seq>255)
                {
                    seq = 0;
                }
                Thread.Sleep(CTR_DATA_PACKET_SEND_LOOP_WAIT);
            }

            Thread.Sleep(CTR_BEFORE_END_PACKET_SEND_WAIT);
            for (int i = 0; i < CTR_END_PACKET_SEND_NUM; i++)
            {
                Send(endSendData);
                Thread.Sleep(CTR_END_PACKET_SEND_LOOP_WAIT);
            }

        }

        /// <summary>
        /// Sends only END packets, which stop a receiver's Receive loop as soon as one arrives.
        /// </summary>
        public void SendEndPacketForCTRRxTestExit(int endMessageSendNum)
        {
            byte[] sendData = Encoding.ASCII.GetBytes("END");
            for (int i=0;i<endMessageSendNum;i++)
            {
                Send(sendData);
                Thread.Sleep(CTR_END_PACKET_SEND_LOOP_WAIT);
            }
        }


        public void ASyncRecieve()
        {
            dgCallASyncRecieve = Receive;
            // Calling this again before WaitEndRx replaces the stored handle, so only the latest
            // call can be joined.
            iarASyncRecieve = dgCallASyncRecieve.BeginInvoke(null, null);
        }

        public CalteviaDefine.ReturnValue Receive()
        {
            CalteviaDefine.ReturnValue rv = CalteviaDefine.ReturnValue.Ok;

            // With ReceiveTimeout set, UdpClient.Receive throws SocketException when nothing
            // arrives. That exception is swallowed below so the loop can check the overall
            // deadline.
            _Receiver.udp.Client.ReceiveBufferSize = _ReceiveBufferSize;
            _Receiver.udp.Client.ReceiveTimeout = _ReceiveTimeout;
            int StartTime = System.Environment.TickCount;

            bool bReceiveEnd = false;
            while (!bReceiveEnd)
            {
                try
                {
                    IPEndPoint remoteIPEndPoint = null;
                    byte[] recvData = _Receiver.udp.Receive(ref remoteIPEndPoint);
                    _ReceivedMessageList.Add(recvData);

                    // The END datagram is stored too, and WaitEndRx uses it to stop its scan.
                    if (recvData.Length == 3 && recvData[0] == 0x45 && recvData[1] == 0x4E && recvData[2] == 0x44)
                    {
                        bReceiveEnd = true;
                    }
                    System.Threading.Thread.Sleep(1);
                }
                catch (SocketException)
                {
                }
                catch (System.Exception)
                {
                    // Any other exception ends reception with GeneralError; messages stored so far
                    // are kept.
                    bReceiveEnd = true;
                    rv = CalteviaDefine.ReturnValue.GeneralError;
                }

                // Checked after every datagram or timeout, so a steady stream without END still
                // stops once _ReceiveProcessTimeout milliseconds have passed.
                if (System.Environment.TickCount - StartTime > _ReceiveProcessTimeout)
                {
                    bReceiveEnd = true;
                }
            }

            return rv;
        }

    }
}
