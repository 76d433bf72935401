using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Diagnostics;

namespace ZenneLin
{
	public class CalteviaUdp
	{
		protected struct structUdpClient
		{
			public UdpClient udp;
			public IPEndPoint ipEndPoint;
		}

		/// <summary>
		/// Only stored; nothing shown reads the buffer size or timeouts.
		/// </summary>
		private const int DEFAUL_RECEIVE_BUFFER_SIZE = 2048;
		protected int _ReceiveBufferSize;
		public int ReceiveBufferSize { set { _ReceiveBufferSize = value; } }

		private const int DEFAUL_RECEIVE_PROCESS_TIMEOUT = 5000;
		private const int DEFAUL_RECEIVE_TIMEOUT = 100;
		protected int _ReceiveTimeout;
		public int ReceiveTimeout { set { _ReceiveTimeout = value; } }
		protected long _ReceiveProcessTimeout;
		public long ReceiveProcessTimeout { set { _ReceiveProcessTimeout = value; } }

		protected structUdpClient _Receiver;
		protected structUdpClient _Sender;

		/// <summary>
		/// Created empty once per instance; nothing shown adds to it.
		/// </summary>
		protected List<byte[]> _ReceivedMessageList;
		public List<byte[]> ReceiveMessageList { get { return _ReceivedMessageList; } }

		public CalteviaUdp()
		{
			this._ReceiveBufferSize	= DEFAUL_RECEIVE_BUFFER_SIZE;
			this._ReceiveProcessTimeout = DEFAUL_RECEIVE_PROCESS_TIMEOUT;
			this._ReceiveTimeout = DEFAUL_RECEIVE_TIMEOUT;

			this._ReceivedMessageList = new List<byte[]>();
		}

		/// <summary>
		/// 受信用UDPをオープンする
		/// </summary>
		/// <param name="address"></param>
		/// <param name="port"></param>
		/// <returns>false when the port cannot be bound, such as when another program holds it</returns>
		public bool OpenReceiver(string address, int port)
		{
			// The address only fills the stored endpoint; the socket below binds to the port on
			// all local interfaces. A bad address throws here before any socket is made.
			this._Receiver.ipEndPoint = new IPEndPoint(IPAddress.Parse(address), port);
			// A receiver opened before is closed first. A bind failure such as a port already in
			// use leaves udp unbound and returns false; CloseReceiver tolerates that.
			CloseReceiver();
			try
			{
				//指定したポートにバインド (address reuse: a socket on one address of this port, as the
				// device's on this machine, may share it, as Windows allows without the option)
				this._Receiver.udp = new UdpClient();
				this._Receiver.udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
				this._Receiver.udp.Client.Bind(new IPEndPoint(IPAddress.Any, port));
			}
			catch (SocketException)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// 受信用UDPをクローズする
		/// </summary>
		public void CloseReceiver()
		{
			if (this._Receiver.udp != null)
				this._Receiver.udp.Close();
		}


		/// <summary>
		/// 送信用UDPをオープンする
		/// </summary>
		/// <param name="address"></param>
		/// <param name="port"></param>
		public void OpenSender(string address, int port)
		{
			this._Sender.ipEndPoint = new IPEndPoint(IPAddress.Parse(address), port);
			this._Sender.udp = new UdpClient();
		}

		/// <summary>
		/// 送信用UDPをクローズする
		/// </summary>
		public void CloseSender()
		{
			// Closing does not reset the field, so a second call closes the same client again.
			if (this._Sender.udp != null)
				this._Sender.udp.Close();
		}

		/// <summary>
		/// データ送信
		/// </summary>
		/// <param name="byteSendMessage"></param>
		public void Send(byte[] byteSendMessage)
		{
			// Throws NullReferenceException, caught below, if OpenSender was never called or the
			// message is null.
			try
			{
				this._Sender.udp.Send(byteSendMessage, byteSendMessage.Length, this._Sender.ipEndPoint);
			}
			catch(Exception e)
			{
				Debug.WriteLine( e.Message );
			}
		}
	}
}
