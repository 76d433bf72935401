/*
 * Wraps a SerialPort, either directly or through a pseudo-terminal fallback, for sending text or
 * bytes and collecting replies. Writes go to writePty first and to the SerialPort only when
 * writePty returns false. Incoming bytes are handled by the DataReceived handler, which decodes
 * them as Shift_JIS and appends them under a lock to one shared string, setting a flag. The
 * waiting methods poll that flag or string every 10 ms until their own condition holds or the
 * timeout expires. They then take and clear the whole buffer in one step, or return the text
 * "Received Timeout Error!!". Open must be called first, and Close or Dispose ends the session.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using WeldaRa;
using static WeldaRa.CalvevoDefine;
using CalteviaDefine = ZenneLin.CalteviaDefine;

namespace ZenneLin {
    /// <summary>
    /// RS232C制御クラス
    /// Microsoft Visual StudioによるTSTカートリッジ用（NTDバイオミオ）RS232C制御プログラム
    /// </summary>
    public partial class CalteviaCom {

        //送信時に送信バッファあふれ回避のために、1文字送るたびに送信バッファ指定ms Sleep
        private const int SEND_DATA_WAIT_PAR_CHAR = 1;


        //RS232C制御クラス
        private SerialPort mcPort;

        //受信時最大データ長
        private int rsvDataMaxLength = 1024;

        //受信データの物理的な破損を防ぐためのフラグ
        private bool existReceivedDataFlag = false;

        //ポートオープンフラグ
        private bool isOpenFlag = false;

        /// <summary>
        /// Used when the parameterless constructor is called. These settings are copied onto the
        /// SerialPort only when Open creates it.
        /// </summary>
        private String __comportName = "com1";
        private int mBaudRate = 115200;
        /// <summary>
        /// The SerialPort read and write timeouts, in milliseconds. They limit how long a single
        /// blocking write can block, and are separate from the polling timeouts passed to the
        /// waiting methods.
        /// </summary>
        private int mReadTimeout = 6000;
        private int mWriteTimeout = 6000;
        private Handshake mHandshake = Handshake.RequestToSend;
        /// <summary>
        /// Line terminator added by WriteLine in normal mode. The ASCII-mode path ignores it and
        /// always appends '\r'.
        /// </summary>
        private string mNewLine = "\r";

        //バッファサイズ
        private int READ_BUF_SIZE = 1024 * 4;
        /// <summary>
        /// The read and write buffer sizes (4096 bytes each) are handed to the SerialPort on Open
        /// and cannot be changed after construction.
        /// </summary>
        private int WRITE_BUF_SIZE = 1024 * 4;

        // 受信データ格納変数
        private String mReceivedData = "";

        // 受信データ排他用オブジェクト
        private readonly object mReceivedLock = new object();

        // 受信バイト列の文字デコーダ（読み取り間で途中のバイトを保持する）
        private Decoder mReceivedDecoder = Encoding.GetEncoding( "Shift_JIS" ).GetDecoder();

        /// <summary>
        /// 指定ポートで受信バッファサイズ4096bite（1024*4）、送信バッファ4096bite（1024*4）で通信を開始する
        /// </summary>
        /// <param name="comportName">COMポート番号（"com1"）</param>
        public CalteviaCom( String comportName ) {
            // Only stores the name, so the port is not touched until Open.
            __comportName = comportName;
        }
        public CalteviaCom() {

        }

        #region Set/Get

        /// <summary>
        /// Each setter stores the value and, once Open has created the port, also applies it to the
        /// live port. Values set before Open take effect when Open runs.
        /// </summary>
        public int BaudRate {
            get {
                return mBaudRate;
            }
            set {
                mBaudRate = value;
                if( mcPort != null ) mcPort.BaudRate = value;
            }
        }
        public Handshake Handshake {
            get {
                return mHandshake;
            }
            set {
                mHandshake = value;
                if( mcPort != null ) mcPort.Handshake = value;
            }
        }
        public string NewLine {
            get {
                return mNewLine;
            }
            set {
                mNewLine = value;
                if( mcPort != null ) mcPort.NewLine = value;
            }
        }
        public bool IsOpen {
            get {
                return isOpenFlag;
            }
        }

        #endregion

        /// <summary>
        /// ポートを開く
        /// </summary>
        public CalteviaDefine.ReturnValue Open() {

            // A second Open leaves the existing port and flag as they are.
            if( IsOpen )
                return CalteviaDefine.ReturnValue.ALREADY_OPEN;

            mcPort = new SerialPort();

            mcPort.PortName = __comportName;
            mcPort.BaudRate = mBaudRate;
            mcPort.Parity = Parity.None;
            mcPort.DataBits = 8;
            mcPort.StopBits = StopBits.One;
            mcPort.Handshake = mHandshake;
            // This encoding applies only to strings written through the SerialPort. Received bytes
            // are decoded separately with the Shift_JIS decoder in the handler.
            mcPort.Encoding = Encoding.UTF8;
            mcPort.NewLine = mNewLine;
            // The handler fills mReceivedData, which every GetReceivedData* method reads.
            mcPort.DataReceived += BsCom_DataReceived;

            mcPort.ReadTimeout = mReadTimeout;
            mcPort.WriteTimeout = mWriteTimeout;
            mcPort.ReadBufferSize = READ_BUF_SIZE;
            mcPort.WriteBufferSize = WRITE_BUF_SIZE;
            mcPort.DataReceived += BsCom_DataReceived;

            // If the real port fails to open, the pseudo-terminal path from openPty is tried. Only
            // when that also fails does Open return OPEN_FAILED, and IsOpen stays false.
            try {
                mcPort.Open();
                isOpenFlag = true;
            } catch( Exception ) {
                // Mono: a pseudo terminal (CalteviaCom.Mono.cs)
                if( !openPty() ) {
                    return CalteviaDefine.ReturnValue.OPEN_FAILED;
                }
                isOpenFlag = true;
            }
            // Runs after either path has opened, before the line settings below.
            startMonoReader();

            // DTR is raised on every successful open.
            mcPort.DtrEnable = true;


            // RTS is set by hand only when the handshake does not drive it, because SerialPort
            // throws InvalidOperationException when RtsEnable is set under an RTS-based handshake.
            if( mcPort.Handshake != Handshake.RequestToSendXOnXOff && mcPort.Handshake != Handshake.RequestToSend ) {
                mcPort.RtsEnable = true;
            }
            return CalteviaDefine.ReturnValue.SUCCEEDED;
        }

        /// <summary>
        /// LA4440通信で改行を付けて指定コマンドを送信する
        /// </summary>
        /// <param name="sendData">LA4440送信コマンド文字列</param>
        /// <param name="booSendAsciiString">送信ASCII文字</param>
        /// <returns>送信メソッド成否判定結果</returns>
        public CalteviaDefine.ReturnValue WriteLine( string sendData, bool booSendAsciiString ) {

            // Returns NOTYET_OPEN without writing when Open has not succeeded. Unlike Write,
            // exceptions from the writes below are not caught here.
            if( mcPort == null || !IsOpen )
                return CalteviaDefine.ReturnValue.NOTYET_OPEN;

            // The ASCII path appends a literal '\r', while the normal path relies on mNewLine,
            // which is also "\r" by default.
            if( booSendAsciiString ) {
                // ASCIIモード送信
                SendAsciiString( sendData + '\r' );
            } else {
                // 通常送信
                if( !writePty( sendData + mNewLine ) ) mcPort.WriteLine( sendData );
            }

            return CalteviaDefine.ReturnValue.SUCCEEDED;
        }

        /// <summary>
        /// LA4440通信で改行を付けずに指定コマンドを送信する
        /// </summary>
        /// <param name="sendData">LA4440送信コマンド文字列</param>
        /// <param name="booSendAsciiString">送信ASCII文字</param>
        /// <returns>送信メソッド成否判定結果</returns>
        public CalteviaDefine.ReturnValue Write( string sendData, bool booSendAsciiString ) {

            // The result only tells NOTYET_OPEN apart from SUCCEEDED. Exceptions raised while
            // writing are caught below and do not change it.
            if( mcPort == null || !IsOpen ) {
                return CalteviaDefine.ReturnValue.NOTYET_OPEN;
            }

            // A false from writePty sends the text through the SerialPort, encoded with the port's
            // UTF-8 encoding.
            try {
                if( booSendAsciiString ) {
                    // ASCIIモード送信
                    SendAsciiString( sendData );

                } else {
                    // 通常送信
                    if( !writePty( sendData ) ) mcPort.Write( sendData );

                }
            } catch( Exception ) {

            }

            return CalteviaDefine.ReturnValue.SUCCEEDED;
        }

        /// <summary>
        /// DRC通信で改行を付けずに指定コマンドを送信する
        /// </summary>
        /// <param name="sendData">DRC送信コマンド文字列</param>
        /// <param name="booSendAsciiString">送信ASCII文字</param>
        /// <param name="_sendArgument">DRCコマンドの引数</param>
        /// <returns>送信メソッド成否判定結果</returns>
        public CalteviaDefine.ReturnValue Write( string sendData, bool booSendAsciiString, byte[] _sendArgument ) {

            // Sends the text part, then the raw argument bytes straight after it, with no
            // separator.
            if( mcPort == null || !IsOpen ) {
                return CalteviaDefine.ReturnValue.NOTYET_OPEN;
            }

            try {
                if( booSendAsciiString ) {
                    // ASCIIモード送信
                    SendAsciiString( sendData );

                } else {
                    // 通常送信
                    if( !writePty( sendData ) ) mcPort.Write( sendData );
                    // In normal mode the byte argument must not be null. Its Length is read here,
                    // and the exception is caught below, leaving the text part already sent. In
                    // ASCII mode the byte argument is not sent at all.
                    if( !writePty( _sendArgument, 0, _sendArgument.Length ) ) mcPort.Write( _sendArgument, 0, _sendArgument.Length );

                }
            } catch( Exception ) {

            }

            return CalteviaDefine.ReturnValue.SUCCEEDED;
        }

        /// <summary>
        /// 文字列をASCIIバイト配列に変換し、指定数の数ずつ送信する
        /// 送信時に送信バッファあふれ回避のために、分割送信
        /// </summary>
        /// <param name="text">LA4440 or DRCコマンド文字列</param>
        public void SendAsciiString( string text ) {

            // Splits the text into single-byte writes to avoid overrunning the send buffer. Any
            // exception ends the sending at once, leaving the rest of the text unsent.
            try {
                // ASCII encoding gives exactly one byte per character, so the character count
                // equals the byte count.
                int num = text.Length;
                byte[] bytes = Encoding.ASCII.GetBytes( text );
                for( int i = 0; i < num; i++ ) {
                    if( !writePty( bytes, i, 1 ) ) mcPort.Write( bytes, i, 1 );//1バイトずつ送信
                    // Each byte is followed by a sleep of at least 1 ms, so a 20-character command
                    // takes at least 20 ms to send.
                    Thread.Sleep( SEND_DATA_WAIT_PAR_CHAR );//送信バッファ溢れ防止のため指定ms待機
                }
            } catch( Exception ) {
            }
        }

        /// <summary>
        /// mReceivedDataに受信データがあるかどうかチェック
        /// </summary>
        /// <returns>受信データの有無フラグ</returns>
        public bool ExistReceivedData() {
            // The flag is set by the receive handler and cleared only by ClearReceivedData, so a
            // true value can refer to data left over from an earlier command.
            return existReceivedDataFlag;
        }

        /// <summary>
        /// mReceviedDataを初期化
        /// </summary>
        public void ClearReceivedData() {
            // Both are reset together, so that an empty buffer never reports data present.
            mReceivedData = "";
            existReceivedDataFlag = false;
        }


        /// <summary>
        /// 受信データ（mReceived）を取得し、初期化する
        /// </summary>
        /// <returns>受信データ（mReceived）</returns>
        public string GetReceivedData() {
            // Taking the text and clearing it happen under the handler's lock, so bytes that
            // arrive in between are not lost and are not read twice.
            lock( mReceivedLock ) {
                String tmpData = mReceivedData;
                ClearReceivedData();
                return tmpData;
            }
        }

        /// <summary>
        /// 受信データ（mReceived）をCOMポートで受信できるまで待機し、受信後に返すメソッド
        /// </summary>
        /// <param name="waitBeforeReadData">受信データ（mReceived）を読む前の待機時間</param>
        /// <param name="timeOut">送受信タイムアウト</param>
        /// <returns>受信データ（mReceived）</returns>
        public string GetReceivedDataWaiting( int waitBeforeReadData, int timeOut ) {

            // The pre-read sleep is skipped when data is already waiting. Data that arrived
            // earlier therefore ends the wait at once.
            if( !existReceivedDataFlag ) {
                Thread.Sleep( waitBeforeReadData );
            }

            // The timeout is counted from after the pre-read sleep. With 300 ms and a timeOut of
            // 3000 ms the call can take about 3.3 s in total.
            long startTickCount = Environment.TickCount;
            int count = 0;
            bool isError = false;

            // Any received data ends the wait, even an incomplete reply. The flag is checked every
            // 10 ms.
            while( !existReceivedDataFlag ) {
                count++;
                Thread.Sleep( 10 );
                if( Environment.TickCount - startTickCount > timeOut ) {
                    isError = true;
                    break;
                }
            }

            // On a timeout the buffer is left as it is, so the next wait or a ClearReceivedData
            // call decides what happens to late data.
            if( isError ) {
                return "Received Timeout Error!!";
            }

            return GetReceivedData();
        }

        /// <summary>
        /// 受信データ（mReceived）を正規表現とマッチする文字列が受信できるまで待機し、受信後に返すメソッド
        /// </summary>
        /// <param name="waitBeforeReadData">受信データ（mReceived）を読む前の待機時間</param>
        /// <param name="timeOut">送受信タイムアウト</param>
        /// <param name="targetReg">正規表現</param>
        /// <returns>受信データ（mReceived）</returns>
        public string GetReceivedDataWaitingForRegularExpressions( int waitBeforeReadData, int timeOut, Regex targetReg ) {

            // Follows the same pre-read rule as GetReceivedDataWaiting.
            if( !existReceivedDataFlag ) {
                Thread.Sleep( waitBeforeReadData );
            }

            long startTickCount = Environment.TickCount;
            int count = 0;
            bool isError = false;

            // The pattern is tried against the whole accumulated text, checked once before the
            // loop and then every 10 ms.
            Match m = targetReg.Match( mReceivedData );
            while( !m.Success ) {
                m = targetReg.Match( mReceivedData );
                count++;
                Thread.Sleep( 10 );
                if( Environment.TickCount - startTickCount > timeOut ) {
                    isError = true;
                    break;
                }
            }
            if( isError ) {
                return "Received Timeout Error!!";
            }

            // Returns and clears the entire buffer, not just the matched part.
            return GetReceivedData();
        }

        /// <summary>
        /// 受信データ（mReceived）をレスポンスコマンドの引数のサイズを確認しつつ、受信できるまで待機し、
        /// 受信後に返すメソッド
        /// </summary>
        /// <param name="waitBeforeReadData">受信データ（mReceived）を読む前の待機時間</param>
        /// <param name="timeOut">送受信タイムアウト</param>
        /// <param name="length_to_argument_length_in_response_string">レスポンス文字列内でのAL（レスポンスコマンドの引数の長さ)の位置</param>
        /// <param name="length_response_command_argument_length">レスポンス文字列内でのALサイズ</param>
        /// <param name="length_to_rsc_in_response_string">レスポンス文字列内でのSC（ステータスコード)の位置</param>
        /// <returns>受信データ（mReceived）</returns>
        public string GetReceivedDataWaitingWithArgumentLength( int waitBeforeReadData, int timeOut, int length_to_argument_length_in_response_string, int length_response_command_argument_length, int length_to_rsc_in_response_string ) {

            if( !existReceivedDataFlag ) {
                Thread.Sleep( waitBeforeReadData );
            }

            long startTickCount = Environment.TickCount;
            int count = 0;
            bool isError = false;

            // The starting value exists only to force at least one check.
            EnumResponseCommandArgumentLengthStatus status = EnumResponseCommandArgumentLengthStatus.SIZE_OVER_FLOW;
            while( status != EnumResponseCommandArgumentLengthStatus.OK ) {
                // Processes pending Windows Forms messages during each 10 ms poll, so a UI thread
                // that calls this stays responsive.
                Application.DoEvents();
                // The three offsets passed by the DRC sender tell the check where the
                // argument-length field and the status code lie in the buffered reply.
                status = CalvevoComUtil.Check_ResponseCommandArgumentLengthStatus( mReceivedData, length_to_argument_length_in_response_string,
                                                                     length_response_command_argument_length, length_to_rsc_in_response_string );
                count++;
                Thread.Sleep( 10 );
                if( Environment.TickCount - startTickCount > timeOut ) {
                    isError = true;
                    break;
                }
            }

            if( isError ) {
                return "Received Timeout Error!!";
            }

            return GetReceivedData();
        }

        /// <summary>
        /// 受信データ（mReceived）をコマンド送信時にそのコマンドに依存して返されるデータが、受信できるまで待機し、
        /// 受信後に返すメソッド
        /// </summary>
        /// <param name="waitBeforeReadData">受信データ（mReceived）を読む前の待機時間</param>
        /// <param name="timeOut">送受信タイムアウト</param>
        /// <param name="strSendCommandID">コマンドＩＤ</param>
        /// <returns>受信データ（mReceived）</returns>
        public string GetReceivedDataWaitingForSendNorData( int waitBeforeReadData, int timeOut, string strSendCommandID ) {

            if( !existReceivedDataFlag ) {
                Thread.Sleep( waitBeforeReadData );
            }

            long startTickCount = Environment.TickCount;
            int count = 0;
            bool isError = false;

            // Collects the check results across polls. It is only filled once at least 14
            // characters are buffered.
            CommunicationResult statusResult = new CommunicationResult();
            do {

                // 最後の14バイト抜き出す
                if( mReceivedData.Length - 14 >= 0 ) {
                    // Only the last 14 characters are checked as the closing frame. Any data block
                    // before them is not examined while waiting.
                    string strFinishResponse = mReceivedData.Substring( mReceivedData.Length - 14 );
                    CalvevoComUtil.CheckForSuccessfulCommunication( strFinishResponse, strSendCommandID, ref statusResult );
                }
                // The wait ends when the checksum, command id and argument length of the closing
                // frame are all OK. The status code is not required here and is judged later by
                // the caller.
                if( statusResult.ResponseCheckSumStatus == EnumResponseCheckSumStatus.OK &&
                    statusResult.ResponseCommandIDStatus == EnumResponseCommandIDStatus.OK &&
                    statusResult.ResponseCommandArgumentLengthStatus == EnumResponseCommandArgumentLengthStatus.OK ) {
                    break;
                }

                count++;
                Thread.Sleep( 10 );

                if( Environment.TickCount - startTickCount > timeOut ) {
                    isError = true;
                    break;
                }
            } while( true );

            if( isError ) {
                return "Received Timeout Error!!";
            }

            return GetReceivedData();
        }

        /// <summary>
        /// シリアルポートにデータ受信時のハンドラーメソッド
        /// データ受信時に受信データ（mReceived）に

        //参照
        //https://stackoverflow.com/questions/3313102/c-sharp-serial-port-constant-receiving-does-not-stop/4537554#4537554
        //http://social.msdn.microsoft.com/Forums/ja-JP/72020090-a0e7-4484-bd4b-8d2fe66ccc4f/250011192500425092255017250011012500101e250011012500101250024850136250011012500101e250092255017250011012500101e250024850136250011042500332d
        //https://social.msdn.microsoft.com/Forums/en-US/067a9518-2a37-4200-856a-b34327df2ef1/rs232-datareceived-event-data-recover-incorrectly?forum=netfxbcl
        //http://social.msdn.microsoft.com/Forums/vstudio/en-US/b684c13d-fe52-465f-8922-f3203f6f0990/datareceived-event-does-not-fire-when-data-is-sent-fast?forum=netfxbcl
        /// 
        /// </summary>
        /// <param name="sender">シリアルポートオブジェクト</param>
        /// <param name="e">イベントのイベントデータ</param>
        private void BsCom_DataReceived( object sender, SerialDataReceivedEventArgs e ) {

            // SerialPort raises DataReceived on a thread of its own, so this method runs at the
            // same time as the polling loops.
            SerialPort calteviaPort = (SerialPort)sender;

            if( IsOpen ) {
                // Each Read takes at most 1024 bytes, and the loop repeats until the port reports
                // no more bytes.
                byte[] _DataByte = new byte[rsvDataMaxLength];
                int loop = 0;
                // The same lock used by GetReceivedData keeps the appends here from interleaving
                // with taking and clearing the buffer.
                lock( mReceivedLock ) {
                    while( calteviaPort.BytesToRead > 0 ) {
                        loop++;
                        int readCount = calteviaPort.Read( _DataByte, 0, rsvDataMaxLength );
                        // The decoder keeps its state between calls, so a two-byte Shift_JIS
                        // character split across two reads is decoded once its second byte
                        // arrives.
                        char[] _DataChar = new char[mReceivedDecoder.GetCharCount( _DataByte, 0, readCount )];
                        mReceivedDecoder.GetChars( _DataByte, 0, readCount, _DataChar, 0 );
                        string _ReceivedData = new string( _DataChar );
                        mReceivedData += _ReceivedData;
                    }
                    // Set after the whole burst has been appended, so a polling wait sees the flag
                    // only after all the text read in this call is in the buffer.
                    existReceivedDataFlag = true;
                }
            }
        }

        /// <summary>
        /// ポートを閉じる
        /// </summary>
        public CalteviaDefine.ReturnValue Close() {
            // Closing a port that is not open only logs to the console and returns NOTYET_OPEN.
            if( !IsOpen ) {
                Console.WriteLine( "Close() Error : オープンされていません。" );
                return CalteviaDefine.ReturnValue.NOTYET_OPEN;
            }
            try {
                // stopMonoReader runs before the port is closed.
                stopMonoReader();
                mcPort.Close();
                isOpenFlag = false;
            } catch( Exception ex ) {
                Console.WriteLine( "Close() Error : " + ex.Message );
                return CalteviaDefine.ReturnValue.CLOSE_FAILED;
            }
            return CalteviaDefine.ReturnValue.SUCCEEDED;

        }

        /// <summary>
        /// Calls Close, then marks the port closed and disposes it. Errors from disposing are only
        /// written to the console.
        /// </summary>
        public void Dispose() {
            Close();
            isOpenFlag = false;

            try {
                mcPort.Dispose();
            } catch( Exception ex ) {
                Console.WriteLine( "Dispose() Error : " + ex.Message );
            }
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~CalteviaCom() {
            // The finalizer runs the same shutdown as Dispose.
            Dispose();
        }
    }
}
