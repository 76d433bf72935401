/*
 * Runs one 2.4 GHz Wi-Fi transmit check on a device and reports the outcome through the shared
 * sequenceResult and a result label. It first checks the wiring fields, then uses comFR to send
 * the device a packet count (in hex), a packet length and up to four raw writes read from
 * App.config. A retry loop then starts asynchronous UDP reception on the PC, tells the device to
 * transmit, and turns the received-packet count into an error-rate percentage. A second retry loop
 * reads the device's signal strength from the AP controller by MAC address and checks it against
 * the min/max window. Wifi24GHz_C chooses which error-code group and which per-chain result slots
 * are used.
 */
using System;
using System.Configuration;
using System.Threading;
using ZenneLin;
using WeldaRa;
using static WeldaRa.CalvevoFR;

namespace CR_WA
{
	public class clsInspectionWifi24GHzRSSITx : clsProcessCR_WA
	{
		/// <summary>
		/// PC-side UDP receiver. StartRx starts reception without blocking, WaitEndRx blocks until
		/// it ends, and ReceivedPacketSuccessNum is read after that.
		/// </summary>
		public WeldaRa.CalvevoUdp calvevoUdp;

		/// <summary>
		/// Number of packets the device is told to send. It is sent in hex and is also the
		/// denominator of the error rate, so it must match what the device really transmits.
		/// </summary>
		public int UDPErrorRateTx_Packets_num;

		/// <summary>
		/// Gives the RSSI as a string for a MAC address. The string must parse as an int, or that
		/// attempt counts as a read error.
		/// </summary>
		public ZenneLin.MioApController clsApController;

		/// <summary>
		/// Lower bound on the offset RSSI scale (dBm + 100). A reading equal to the bound passes,
		/// because only a strictly smaller value fails.
		/// </summary>
		public double RSSITx_Thresh_Min;

		/// <summary>
		/// Upper bound on the same offset scale. A reading equal to it passes.
		/// </summary>
		public double RSSITx_Thresh_Max;

		/// <summary>
		/// Both retry loops run from 0 to this value inclusive. So 0 gives one attempt and 2 gives
		/// up to three.
		/// </summary>
		public int InspectRetry_num;

		/// <summary>
		/// Only checked to be nonzero before the step runs when the incoming result is OK_AUTO.
		/// </summary>
		public int connectChannel;

		public int connectRateIndex;

		/// <summary>
		/// Chain selector. 1, 2 and 3 map to error groups 24, 34 and 44 and to the C1/C2/C3 result
		/// slots. Any other value still changes sequenceResult but records no error code and stores
		/// no result.
		/// </summary>
		public int Wifi24GHz_C;

		/// <summary>
		/// Always returns false when it returns. The outcome is left in sequenceResult and shown on
		/// lblResult. Device failures do not stop the sequence: each failed command records an
		/// error and the steps after it still run.
		/// </summary>
		public override bool Do()
		{
			// The title is logged before the isRunProcess check, so skipped steps still appear in
			// the log.
			Logger.WriteWithDateTime(CalvevoUtility.createSeqTitle(this.sequenceTitle, this.ErrorLocation) + Environment.NewLine);
			// A disabled step leaves sequenceResult untouched.
			if (!this.isRunProcess)
			{
				return false;
			}
			// These preconditions are checked only when the incoming result is OK_AUTO. With any
			// other incoming result the steps below still run, and a null calvevoUdp or
			// clsApController will throw.
			if (this.sequenceResult == ResultType.OK_AUTO)
			{
				// Each failed check below sets NG_CONTINUE and returns before any command is sent
				// to the device.
				if (this.calvevoUdp == null)
				{
					this.Logger.WriteWithDateTime("[ERROR] calvevoUdp == null" + Environment.NewLine);
					this.sequenceResult = ResultType.NG_CONTINUE;
					return false;
				}
				if (!this.inspectProperty.isSuccessATH_Connect)
				{
					this.Logger.WriteWithDateTime("[ERROR] isSuccessATH_Connect == false" + Environment.NewLine);
					this.sequenceResult = ResultType.NG_CONTINUE;
					return false;
				}
				if (this.clsApController == null)
				{
					this.Logger.WriteWithDateTime("[ERROR] clsApController == null" + Environment.NewLine);
					this.sequenceResult = ResultType.NG_CONTINUE;
					return false;
				}
				// A zero count would make every transmit test meaningless, so it is rejected
				// before the device is configured.
				if (this.UDPErrorRateTx_Packets_num == 0)
				{
					this.Logger.WriteWithDateTime("[ERROR] UDPErrorRateTx_Packets_num == 0" + Environment.NewLine);
					this.sequenceResult = ResultType.NG_CONTINUE;
					return false;
				}
				if (this.connectChannel == 0)
				{
					this.Logger.WriteWithDateTime("[ERROR] connectChannel == 0" + Environment.NewLine);
					this.sequenceResult = ResultType.NG_CONTINUE;
					return false;
				}
			}
			string value = "";
			string value2 = "";
			string text9 = "";
			string text10 = "";
			string text11 = "";
			string text12 = "";
			// ReadConfig throws if a key is missing. An empty value is allowed for the four TX_
			// keys and makes the matching write be skipped.
			text9 = this.ReadConfig("TX_START_PACKET_NUMBER");
			text10 = this.ReadConfig("TX_START_PACKET_WAIT");
			text11 = this.ReadConfig("TX_START_PACKET_INTERVAL");
			text12 = this.ReadConfig("TX_DATA_PACKET_WAIT");
			// int.Parse throws if the value is not an integer. This wait, in milliseconds, runs on
			// every transmit attempt.
			int millisecondsTimeout = int.Parse(this.ReadConfig("PC_START_RX_AFTER_WAIT"));
			value = this.ReadConfig("PACKET_LENGTH");
			// Uppercase hex with no prefix. For example, 1000 becomes "3E8" and 255 becomes "FF".
			value2 = this.UDPErrorRateTx_Packets_num.ToString("X");
			this.Logger.WriteWithDateTime("-- Set CTR Tx Packet Number --" + Environment.NewLine);
			this.Logger.WriteWithDateTime("CTR Tx Packet Num (HEX) = " + value2.ToString() + Environment.NewLine);
			F2USBCommand command = new F2USBCommand(CalvevoDefine.EnumFRCommand.ATHER_IRADIO_F2_Tx_TotalNumber, value2);
			CommunicationResultF2USB communicationResultF2USB = this.comFR.SendCommandWithRetry(command);
			// Failure mapping used by every command below. RSC RESULT_OK with totalResult false
			// gives OK_MANUAL, and any other RSC gives NG_CONTINUE. A later failure overwrites an
			// earlier result, but a later success does not reset it.
			if (!communicationResultF2USB.totalResult)
			{
				this.sequenceResult = ((communicationResultF2USB.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? ResultType.OK_MANUAL : ResultType.NG_CONTINUE);
				if (this.Wifi24GHz_C == 1)
				{
					// The second argument is the stage code: 0 for packet count, 1 for length, 2
					// shared by all four optional writes, 3 for the transmit trigger, 4 for an
					// unreadable RSSI and 5 for an out-of-range RSSI. The response length is
					// reported only when RSC is RESULT_OK.
					CalvevoErrorCodeFR.SequenceError(24, 0, (communicationResultF2USB.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? 9 : 0, (communicationResultF2USB.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? communicationResultF2USB.responseArgument.Length : 0, "RSC = " + communicationResultF2USB.RSC.ToString());
				}
				else if (this.Wifi24GHz_C == 2)
				{
					CalvevoErrorCodeFR.SequenceError(34, 0, (communicationResultF2USB.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? 9 : 0, (communicationResultF2USB.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? communicationResultF2USB.responseArgument.Length : 0, "RSC = " + communicationResultF2USB.RSC.ToString());
				}
				else if (this.Wifi24GHz_C == 3)
				{
					CalvevoErrorCodeFR.SequenceError(44, 0, (communicationResultF2USB.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? 9 : 0, (communicationResultF2USB.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? communicationResultF2USB.responseArgument.Length : 0, "RSC = " + communicationResultF2USB.RSC.ToString());
				}
			}
			this.Logger.WriteWithDateTime("-- Set CTR Tx Packet Length --" + Environment.NewLine);
			// PACKET_LENGTH goes to the device exactly as written in App.config.
			F2USBCommand command2 = new F2USBCommand(CalvevoDefine.EnumFRCommand.ATHER_IRADIO_F2_Packet_Lenth, value);
			CommunicationResultF2USB communicationResultF2USB2 = this.comFR.SendCommandWithRetry(command2);
			if (!communicationResultF2USB2.totalResult)
			{
				this.sequenceResult = ((communicationResultF2USB2.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? ResultType.OK_MANUAL : ResultType.NG_CONTINUE);
				if (this.Wifi24GHz_C == 1)
				{
					CalvevoErrorCodeFR.SequenceError(24, 1, (communicationResultF2USB2.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? 9 : 0, (communicationResultF2USB2.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? communicationResultF2USB2.responseArgument.Length : 0, "RSC = " + communicationResultF2USB2.RSC.ToString());
				}
				else if (this.Wifi24GHz_C == 2)
				{
					CalvevoErrorCodeFR.SequenceError(34, 1, (communicationResultF2USB2.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? 9 : 0, (communicationResultF2USB2.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? communicationResultF2USB2.responseArgument.Length : 0, "RSC = " + communicationResultF2USB2.RSC.ToString());
				}
				else if (this.Wifi24GHz_C == 3)
				{
					CalvevoErrorCodeFR.SequenceError(44, 1, (communicationResultF2USB2.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? 9 : 0, (communicationResultF2USB2.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? communicationResultF2USB2.responseArgument.Length : 0, "RSC = " + communicationResultF2USB2.RSC.ToString());
				}
			}
			// Each non-empty setting is sent as the argument of a raw ATHER_WRITE. The order is
			// fixed: packet number, then start wait, start interval and data wait.
			if (text9.CompareTo("") != 0)
			{
				F2USBCommand command3 = new F2USBCommand(CalvevoDefine.EnumFRCommand.ATHER_WRITE, text9);
				CommunicationResultF2USB communicationResultF2USB3 = this.comFR.SendCommandWithRetry(command3);
				if (!communicationResultF2USB3.totalResult)
				{
					this.sequenceResult = ((communicationResultF2USB3.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? ResultType.OK_MANUAL : ResultType.NG_CONTINUE);
					if (this.Wifi24GHz_C == 1)
					{
						CalvevoErrorCodeFR.SequenceError(24, 2, (communicationResultF2USB3.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? 9 : 0, (communicationResultF2USB3.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? communicationResultF2USB3.responseArgument.Length : 0, "RSC = " + communicationResultF2USB3.RSC.ToString());
					}
					else if (this.Wifi24GHz_C == 2)
					{
						CalvevoErrorCodeFR.SequenceError(34, 2, (communicationResultF2USB3.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? 9 : 0, (communicationResultF2USB3.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? communicationResultF2USB3.responseArgument.Length : 0, "RSC = " + communicationResultF2USB3.RSC.ToString());
					}
					else if (this.Wifi24GHz_C == 3)
					{
						CalvevoErrorCodeFR.SequenceError(44, 2, (communicationResultF2USB3.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? 9 : 0, (communicationResultF2USB3.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? communicationResultF2USB3.responseArgument.Length : 0, "RSC = " + communicationResultF2USB3.RSC.ToString());
					}
				}
			}
			// Same as above for TX_START_PACKET_WAIT. A failure here also reports stage code 2.
			if (text10.CompareTo("") != 0)
			{
				F2USBCommand command4 = new F2USBCommand(CalvevoDefine.EnumFRCommand.ATHER_WRITE, text10);
				CommunicationResultF2USB communicationResultF2USB4 = this.comFR.SendCommandWithRetry(command4);
				if (!communicationResultF2USB4.totalResult)
				{
					this.sequenceResult = ((communicationResultF2USB4.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? ResultType.OK_MANUAL : ResultType.NG_CONTINUE);
					if (this.Wifi24GHz_C == 1)
					{
						CalvevoErrorCodeFR.SequenceError(24, 2, (communicationResultF2USB4.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? 9 : 0, (communicationResultF2USB4.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? communicationResultF2USB4.responseArgument.Length : 0, "RSC = " + communicationResultF2USB4.RSC.ToString());
					}
					else if (this.Wifi24GHz_C == 2)
					{
						CalvevoErrorCodeFR.SequenceError(34, 2, (communicationResultF2USB4.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? 9 : 0, (communicationResultF2USB4.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? communicationResultF2USB4.responseArgument.Length : 0, "RSC = " + communicationResultF2USB4.RSC.ToString());
					}
					else if (this.Wifi24GHz_C == 3)
					{
						CalvevoErrorCodeFR.SequenceError(44, 2, (communicationResultF2USB4.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? 9 : 0, (communicationResultF2USB4.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? communicationResultF2USB4.responseArgument.Length : 0, "RSC = " + communicationResultF2USB4.RSC.ToString());
					}
				}
			}
			// Same pattern for TX_START_PACKET_INTERVAL.
			if (text11.CompareTo("") != 0)
			{
				F2USBCommand command5 = new F2USBCommand(CalvevoDefine.EnumFRCommand.ATHER_WRITE, text11);
				CommunicationResultF2USB communicationResultF2USB5 = this.comFR.SendCommandWithRetry(command5);
				if (!communicationResultF2USB5.totalResult)
				{
					this.sequenceResult = ((communicationResultF2USB5.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? ResultType.OK_MANUAL : ResultType.NG_CONTINUE);
					if (this.Wifi24GHz_C == 1)
					{
						CalvevoErrorCodeFR.SequenceError(24, 2, (communicationResultF2USB5.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? 9 : 0, (communicationResultF2USB5.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? communicationResultF2USB5.responseArgument.Length : 0, "RSC = " + communicationResultF2USB5.RSC.ToString());
					}
					else if (this.Wifi24GHz_C == 2)
					{
						CalvevoErrorCodeFR.SequenceError(34, 2, (communicationResultF2USB5.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? 9 : 0, (communicationResultF2USB5.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? communicationResultF2USB5.responseArgument.Length : 0, "RSC = " + communicationResultF2USB5.RSC.ToString());
					}
					else if (this.Wifi24GHz_C == 3)
					{
						CalvevoErrorCodeFR.SequenceError(44, 2, (communicationResultF2USB5.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? 9 : 0, (communicationResultF2USB5.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? communicationResultF2USB5.responseArgument.Length : 0, "RSC = " + communicationResultF2USB5.RSC.ToString());
					}
				}
			}
			// Same pattern for TX_DATA_PACKET_WAIT, the last configuration write before the
			// transmit loop.
			if (text12.CompareTo("") != 0)
			{
				F2USBCommand command6 = new F2USBCommand(CalvevoDefine.EnumFRCommand.ATHER_WRITE, text12);
				CommunicationResultF2USB communicationResultF2USB6 = this.comFR.SendCommandWithRetry(command6);
				if (!communicationResultF2USB6.totalResult)
				{
					this.sequenceResult = ((communicationResultF2USB6.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? ResultType.OK_MANUAL : ResultType.NG_CONTINUE);
					if (this.Wifi24GHz_C == 1)
					{
						CalvevoErrorCodeFR.SequenceError(24, 2, (communicationResultF2USB6.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? 9 : 0, (communicationResultF2USB6.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? communicationResultF2USB6.responseArgument.Length : 0, "RSC = " + communicationResultF2USB6.RSC.ToString());
					}
					else if (this.Wifi24GHz_C == 2)
					{
						CalvevoErrorCodeFR.SequenceError(34, 2, (communicationResultF2USB6.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? 9 : 0, (communicationResultF2USB6.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? communicationResultF2USB6.responseArgument.Length : 0, "RSC = " + communicationResultF2USB6.RSC.ToString());
					}
					else if (this.Wifi24GHz_C == 3)
					{
						CalvevoErrorCodeFR.SequenceError(44, 2, (communicationResultF2USB6.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? 9 : 0, (communicationResultF2USB6.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? communicationResultF2USB6.responseArgument.Length : 0, "RSC = " + communicationResultF2USB6.RSC.ToString());
					}
				}
			}
			this.Logger.WriteWithDateTime("-- Start CTR Tx Test --" + Environment.NewLine);
			this.Logger.WriteWithDateTime("Start Tx Test." + Environment.NewLine);
			// Each attempt restarts reception and re-sends the trigger. Only the last attempt's
			// error rate stays in inspectProperty and the CSV.
			for (int i = 0; i <= this.InspectRetry_num; i++)
			{
				this.Logger.WriteWithDateTime("Tx Test #" + i.ToString() + "/" + this.InspectRetry_num.ToString() + Environment.NewLine);
				this.Logger.WriteWithDateTime("-- Test Data Initialize --" + Environment.NewLine);
				this.Logger.WriteWithDateTime("-- RSSI New Flow(Tx) AP Get SignalStrength From AP -- " + Environment.NewLine);
				this.Logger.WriteWithDateTime("-- UDP PC Rx Packet Recieve (AnSyncronised) Start --" + Environment.NewLine);
				// Reception is started and given PC_START_RX_AFTER_WAIT ms before the trigger, so
				// the PC is already receiving when the device starts sending.
				this.calvevoUdp.StartRx();
				this.Logger.WriteWithDateTime("Wait : " + millisecondsTimeout.ToString() + "(PC_START_RX_AFTER_WAIT)" + Environment.NewLine);
				Thread.Sleep(millisecondsTimeout);
				this.Logger.WriteWithDateTime("-- RSSI New Flow(Tx) Start Tx TEST -- " + Environment.NewLine);
				// The trigger takes an empty argument. Packet count and length come from the
				// earlier configuration commands.
				F2USBCommand command9 = new F2USBCommand(CalvevoDefine.EnumFRCommand.ATHER_Wifi_Tx_Rate, "");
				CommunicationResultF2USB communicationResultF2USB7 = this.comFR.SendCommandWithRetry(command9);
				// A failed trigger records stage 3 but does not skip WaitEndRx below.
				if (!communicationResultF2USB7.totalResult)
				{
					this.sequenceResult = ((communicationResultF2USB7.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? ResultType.OK_MANUAL : ResultType.NG_CONTINUE);
					if (this.Wifi24GHz_C == 1)
					{
						CalvevoErrorCodeFR.SequenceError(24, 3, (communicationResultF2USB7.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? 9 : 0, (communicationResultF2USB7.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? communicationResultF2USB7.responseArgument.Length : 0, "RSC = " + communicationResultF2USB7.RSC.ToString());
					}
					else if (this.Wifi24GHz_C == 2)
					{
						CalvevoErrorCodeFR.SequenceError(34, 3, (communicationResultF2USB7.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? 9 : 0, (communicationResultF2USB7.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? communicationResultF2USB7.responseArgument.Length : 0, "RSC = " + communicationResultF2USB7.RSC.ToString());
					}
					else if (this.Wifi24GHz_C == 3)
					{
						CalvevoErrorCodeFR.SequenceError(44, 3, (communicationResultF2USB7.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? 9 : 0, (communicationResultF2USB7.RSC == CalvevoDefine.EnumResultStatusCode.RESULT_OK) ? communicationResultF2USB7.responseArgument.Length : 0, "RSC = " + communicationResultF2USB7.RSC.ToString());
					}
				}
				this.Logger.WriteWithDateTime("Wait for ATH_StartTxTest" + Environment.NewLine);
				// Blocks until the receiver finishes, so ReceivedPacketSuccessNum is final when
				// read.
				this.calvevoUdp.WaitEndRx();
				this.Logger.WriteWithDateTime("Wait for ATH_StartTxTest END" + Environment.NewLine);
				int receivedPacketSuccessNum = this.calvevoUdp.ReceivedPacketSuccessNum;
				this.Logger.WriteWithDateTime("Success Packet Num = " + receivedPacketSuccessNum + Environment.NewLine);
				double num2 = 0.0;
				// The guard keeps the rate at 0.0 when the count is not positive. That can only
				// get here if the OK_AUTO checks were skipped.
				if (this.UDPErrorRateTx_Packets_num > 0)
				{
					// Lost packets as a percentage of expected. For example, 1000 expected and 990
					// received gives (10/1000)*100 = 1.00. Receiving more than expected gives a
					// negative rate.
					num2 = (double)(this.UDPErrorRateTx_Packets_num - receivedPacketSuccessNum) / (double)this.UDPErrorRateTx_Packets_num * 100.0;
				}
				// Two decimal places, so 1 becomes "1.00".
				string text13 = num2.ToString("0.00");
				this.Logger.WriteWithDateTime("Tx Error Rate : " + text13 + Environment.NewLine);
				if (this.Wifi24GHz_C == 1)
				{
					this.inspectProperty.txErrorRate_C1 = num2;
				}
				else if (this.Wifi24GHz_C == 2)
				{
					this.inspectProperty.txErrorRate_C2 = num2;
				}
				else if (this.Wifi24GHz_C == 3)
				{
					this.inspectProperty.txErrorRate_C3 = num2;
				}
				// The CSV column name includes the chain, for example "Wifi24GHz C2
				// UDPErrorRateTx".
				if (this.Wifi24GHz_C == 1)
				{
					this.SummaryCsv.Header["Wifi24GHz C1 UDPErrorRateTx"] = num2.ToString("0.00");
				}
				else if (this.Wifi24GHz_C == 2)
				{
					this.SummaryCsv.Header["Wifi24GHz C2 UDPErrorRateTx"] = num2.ToString("0.00");
				}
				else if (this.Wifi24GHz_C == 3)
				{
					this.SummaryCsv.Header["Wifi24GHz C3 UDPErrorRateTx"] = num2.ToString("0.00");
				}
				// Retry depends only on sequenceResult, not on the error rate. An unchanged
				// OK_AUTO stops after one attempt, while an NG_CONTINUE set during configuration
				// makes every attempt run.
				if (this.sequenceResult == ResultType.OK_MANUAL || this.sequenceResult == ResultType.OK_AUTO)
				{
					break;
				}
			}
			// text15 keeps the last parsed RSSI for the result label. flag2 becomes true only when
			// a reading is inside the window.
			string text15 = "";
			bool flag2 = false;
			for (int j = 0; j <= this.InspectRetry_num; j++)
			{
				this.Logger.WriteWithDateTime("Rx Test #" + j.ToString() + "/" + this.InspectRetry_num.ToString() + Environment.NewLine);
				// The AP is asked for the device's signal by the MAC address kept in
				// inspectProperty.
				string rSSIdBm = this.clsApController.getRSSIdBm(this.inspectProperty.MacAddress);
				this.Logger.WriteWithDateTime("getRSSIdBm => " + rSSIdBm.ToString() + Environment.NewLine);
				int num3 = 0;
				// An unparseable reply sets NG_CONTINUE, records stage 4 and moves on to the next
				// attempt.
				if (int.TryParse(rSSIdBm, out num3))
				{
					int num4 = 0;
					// Shifts dBm onto the threshold scale. For example, -45 dBm becomes 55.
					num4 = num3 + 100;
					// Out of range is OK_MANUAL, not NG. The reported difference is negative: with
					// a minimum of 60, a value of 55 gives -5.
					if ((double)num4 < this.RSSITx_Thresh_Min)
					{
						string @string = "[NG] RSSI min threshold over. Diff with threshold min = " + ((double)num4 - this.RSSITx_Thresh_Min).ToString();
						this.sequenceResult = ResultType.OK_MANUAL;
						if (this.Wifi24GHz_C == 1)
						{
							CalvevoErrorCodeFR.SequenceError(24, 5, 0, 0, @string);
						}
						else if (this.Wifi24GHz_C == 2)
						{
							CalvevoErrorCodeFR.SequenceError(34, 5, 0, 0, @string);
						}
						else if (this.Wifi24GHz_C == 3)
						{
							CalvevoErrorCodeFR.SequenceError(44, 5, 0, 0, @string);
						}
					}
					else if ((double)num4 > this.RSSITx_Thresh_Max)
					{
						// With a maximum of 70, a value of 75 gives 70 - 75 = -5.
						string string2 = "[NG] RSSI max threshold over. Diff with threshold max = " + (this.RSSITx_Thresh_Max - (double)num4).ToString();
						this.sequenceResult = ResultType.OK_MANUAL;
						if (this.Wifi24GHz_C == 1)
						{
							CalvevoErrorCodeFR.SequenceError(24, 5, 0, 0, string2);
						}
						else if (this.Wifi24GHz_C == 2)
						{
							CalvevoErrorCodeFR.SequenceError(34, 5, 0, 0, string2);
						}
						else if (this.Wifi24GHz_C == 3)
						{
							CalvevoErrorCodeFR.SequenceError(44, 5, 0, 0, string2);
						}
					}
					else
					{
						// An in-range reading does not reset sequenceResult, so an OK_MANUAL from
						// an earlier attempt remains.
						flag2 = true;
					}
					// For example, "55 dB". It is set for in-range and out-of-range readings
					// alike.
					text15 = num4.ToString() + " dB";
					// The CSV and registry are written on every parsed attempt, so the last
					// reading wins.
					if (this.Wifi24GHz_C == 1)
					{
						this.SummaryCsv.Header["Wifi24GHz C1 RSSITx"] = num4.ToString();
						Program.clsMng.registry.Wifi24GHz_RSSI_Tx_C1.set(num4);
					}
					else if (this.Wifi24GHz_C == 2)
					{
						this.SummaryCsv.Header["Wifi24GHz C2 RSSITx"] = num4.ToString();
						Program.clsMng.registry.Wifi24GHz_RSSI_Tx_C2.set(num4);
					}
					else if (this.Wifi24GHz_C == 3)
					{
						this.SummaryCsv.Header["Wifi24GHz C3 RSSITx"] = num4.ToString();
						Program.clsMng.registry.Wifi24GHz_RSSI_Tx_C3.set(num4);
					}
					// Only an in-range reading ends the loop early. Out-of-range readings are
					// retried until the attempts run out.
					if (flag2)
					{
						break;
					}
				}
				else
				{
					// Unlike an out-of-range reading, an unreadable value is NG_CONTINUE.
					this.sequenceResult = ResultType.NG_CONTINUE;
					string string4 = "Tx : getRSSIdBm Value Recieve Error.";
					if (this.Wifi24GHz_C == 1)
					{
						CalvevoErrorCodeFR.SequenceError(24, 4, 0, 0, string4);
					}
					else if (this.Wifi24GHz_C == 2)
					{
						CalvevoErrorCodeFR.SequenceError(34, 4, 0, 0, string4);
					}
					else if (this.Wifi24GHz_C == 3)
					{
						CalvevoErrorCodeFR.SequenceError(44, 4, 0, 0, string4);
					}
				}
			}
			// Shows the final sequenceResult, with the last parsed RSSI text or "-" if no reading
			// parsed.
			CalvevoUtility.WriteResultToResultLabel2(this.DelegeteWriteText, this.ownControl, this.lblResult, this.sequenceResult, (!(text15 != "")) ? "-" : text15);
			return false;
		}

		/// <summary>
		/// Returns the raw App.config value. A missing key throws, naming the key, and an empty
		/// string is returned as is.
		/// </summary>
		private string ReadConfig(string name)
		{
			string text = ConfigurationManager.AppSettings.Get(name);
			if (text == null)
			{
				throw new Exception(name + " is not set in App.config");
			}
			return text;
		}

        /// <summary>
        /// Adds nothing to the base constructor. The public fields stay null or 0 until assigned,
        /// and with those defaults the OK_AUTO checks in Do fail.
        /// </summary>
        public clsInspectionWifi24GHzRSSITx()
            : base()
        {
        }
    }
}
