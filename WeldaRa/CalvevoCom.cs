/*
 * Builds checksummed command frames on top of the serial port class and runs request/response
 * exchanges with two kinds of device. CalvevoCom puts a four-hex-digit byte-sum checksum in front
 * of each outgoing string. CalvevoCommunicateLA4440 sends newline-terminated text commands, and
 * CalvevoCommunicateDRC sends frames made of a command id, an argument length and the argument.
 * Each send writes the command, then polls the receive buffer of the base class until a complete
 * reply or the timeout text "Received Timeout Error!!" comes back, sleeps CommandIntervalTime, and
 * turns the reply into a CommunicationResult. Retry wrappers repeat a send and clear the receive
 * buffer between attempts. The port must be opened and the public Logger and timing fields set
 * before any send.
 */
using System;
using System.Text;
using System.Threading;

using ZenneLin;
using CalteviaDefine = ZenneLin.CalteviaDefine;

using static WeldaRa.CalvevoDefine;

namespace WeldaRa {
    /// <summary>
    /// ITW Question用RS232C共通ライブラリ
    /// Microsoft Visual StudioによるNTD用プリンタ・テストモジュール制御プログラム
    /// </summary>
    public class CalvevoCom : CalteviaCom {

        /// <summary>
        /// Only passes the port name to the base class; nothing here opens the port, so Open must
        /// be called before any Write method returns anything other than NOTYET_OPEN.
        /// </summary>
        public CalvevoCom( String inComportNo ) : base( inComportNo ) {
        }
        /// <summary>
        /// The parameterless base constructor keeps the default port name "com1".
        /// </summary>
        public CalvevoCom() {
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~CalvevoCom() {

        }

        /// <summary>
        /// チェックサム付きでコマンドを送信する
        /// </summary>
        /// <param name="sendData">コマンド文字列</param>
        /// <returns>送信メソッド成否判定結果</returns>
        public CalteviaDefine.ReturnValue WriteWithChecksum( String sendData ) {
            // The checksum covers only sendData and is sent in front of it with no separator. The
            // four wrappers differ only in using Write or WriteLine and in the byte-by-byte ASCII
            // flag.
            string checkSum = CalcCheckSum( sendData );
            return Write( checkSum + sendData, false );
        }

        /// <summary>
        /// チェックサム付きでASCIIコードをコマンドで送信する
        /// </summary>
        /// <param name="sendData">コマンド文字列</param>
        /// <returns>送信メソッド成否判定結果</returns>
        public CalteviaDefine.ReturnValue WriteSendAsciiStringWithChecksum( String sendData ) {
            // With the ASCII flag the framed text goes through SendAsciiString, one byte at a time
            // with a short sleep after each byte.
            string checkSum = CalcCheckSum( sendData );
            return Write( checkSum + sendData, true );
        }

        /// <summary>
        /// 改行コード付きでチェックサム付きでコマンドを送信する
        /// </summary>
        /// <param name="sendData">コマンド文字列</param>
        /// <returns>送信メソッド成否判定結果</returns>
        public CalteviaDefine.ReturnValue WriteLineWithChecksum( String sendData ) {
            // WriteLine adds the line terminator after the checksum and data, so the terminator is
            // not part of the checksum.
            string checkSum = CalcCheckSum( sendData );
            return WriteLine( checkSum + sendData, false );
        }

        /// <summary>
        /// 改行コード付きでチェックサム付きでASCIIコードをコマンドで送信する
        /// </summary>
        /// <param name="sendData">コマンド文字列</param>
        /// <returns>送信メソッド成否判定結果</returns>
        public CalteviaDefine.ReturnValue WriteLineSendAsciiStringWithChecksum( String sendData ) {
            // In ASCII mode WriteLine appends a literal '\r' instead of the configured NewLine.
            string checkSum = CalcCheckSum( sendData );
            return WriteLine( checkSum + sendData, true );
        }

        /// <summary>
        /// チェックサム付きでコマンドを送信する
        /// </summary>
        /// <param name="sendData">コマンド文字列</param>
        /// <param name="sendCommandWithoutArg">DRCコマンド文字列</param>
        /// <param name="_sendArgument">DRCコマンドの引数</param>
        /// <returns>送信メソッド成否判定結果</returns>
        public CalteviaDefine.ReturnValue WriteWithChecksum( String sendData, String sendCommandWithoutArg, byte[] _sendArgument ) {
            // The checksum is computed from sendData, but only sendCommandWithoutArg is written as
            // text, followed by the raw argument bytes. The caller must pass in sendData exactly
            // the content the checksum is meant to cover.
            string checkSum = CalcCheckSum( sendData );
            return Write( checkSum + sendCommandWithoutArg, false, _sendArgument );
        }

        /// <summary>
        /// 文字列を持っているコマンドからチェックサムを文字列にして返す
        /// </summary>
        /// <param name="strDatas">コマンド文字列</param>
        /// <returns>チェックサム文字列</returns>
        public String CalcCheckSum( String strDatas ) {

            // The local name Byte hides the System.Byte type name only inside this method.
            Byte[] Byte = null;

            try {
                // Encoding.ASCII turns any character above 0x7F into '?' (0x3F), so the checksum
                // of non-ASCII text counts 63 for each such character.
                Byte = Encoding.ASCII.GetBytes( strDatas );
                return CalcCheckSum( Byte );
            } catch( Exception ) {
                // Any failure, such as a null string, yields an empty checksum, so the callers
                // above then send the data with no checksum prefix at all.
                return "";
            }
        }

        /// <summary>
        /// byte配列を持っているコマンドからチェックサムを文字列にして返す
        /// </summary>
        /// <param name="byteDatas">コマンドのbyte配列</param>
        /// <returns>チェックサム文字列</returns>
        public string CalcCheckSum( Byte[] byteDatas ) {
            // The sum adds every byte as an unsigned value from 0 to 255. For "AB" this gives 65 +
            // 66 = 131.
            int sum = 0;
            foreach( byte b in byteDatas ) {
                sum += (int)b;
            }
            // Only the low 16 bits are kept, and X4 formats them as exactly four uppercase hex
            // digits. For example, 131 becomes "0083", and a sum of 70000 (0x11170) becomes
            // "1170". An empty array gives "0000".
            return string.Format( "{0,0:X4}", (int)( sum & 0xFFFF ) );
        }
    }

    /// <summary>
    /// ITW Question用　LA4440通信ライブラリ
    /// Microsoft Visual StudioによるNTD用プリンタ・テストモジュール制御プログラム
    /// </summary>
    public class CalvevoCommunicateLA4440 : CalvevoCom {

        // LA4440状態(STTコマンドで取得)
        public enum StatusSTT {
            /// <summary>
            /// changeStateLA4440 compares the reply text with the member name through ToString, so
            /// the numeric values are never sent to the device.
            /// </summary>
            N = 0,
            T = 1,
            G = 2,
            P = 3,
            Z = 4,
            R = 5,
            S = 6,
            M = 7,
            O = 8,
        };

        /// <summary>
        /// Sleep in milliseconds before the first look at the receive buffer.
        /// SendCommandLA4440WithRetry always passes this value, and the sleep is skipped when data
        /// has already arrived.
        /// </summary>
        public const int WAIT_BEFORE_READ_DATA_MSEC_WITH_DRC = 100;

        //ステータス変更する際のリトライ回数
        private const int STE_STATUS_RETRY_LIMIT = 3;

        //Logger
        public CalvevoLogger Logger;

        //コマンド発行間隔(msec)
        public int CommandIntervalTime;

        // リトライ回数
        public int CommandRetryLimit;

        // レスポンスの受信を待つ時間(msec)
        public int DefaultReceivedDataWaitingMsec;

        /// <summary>
        /// LA4440通信クラスのコントストラクタ。
        /// </summary>
        /// <param name="inComportNo">comポート番号</param>
        public CalvevoCommunicateLA4440( String inComportNo ) : base( inComportNo ) {
        }
        /// <summary>
        /// Uses the base default port "com1". The public fields below keep their C# defaults (null
        /// Logger, zero times and retry limit) until the caller sets them.
        /// </summary>
        public CalvevoCommunicateLA4440() {
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~CalvevoCommunicateLA4440() {
        }

        //:::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        //::　メソッド
        //:::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::

        //---------------------------------------------------------------------------
        /// <summary>
        /// LA4440に対しコマンドを送信する
        /// </summary>
        /// <param name="_sendCommand">送信コマンド</param>
        /// <param name="_responseWaitingMsec">応答待ち時間</param>
        /// <param name="isExistReturnValue">リターン値が存在するかどうか</param>
        /// <param name="waitBeforeReadData">レスポンス読み込みまで待機時間</param>
        /// <returns>普通のリターン値形式</returns>        
        public CalvevoDefine.CommunicationResult SendCommandLA4440( String _sendCommand, int _responseWaitingMsec, Boolean isExistReturnValue, int waitBeforeReadData ) {

            // Writes the command with a line terminator and, when a reply is expected, waits for
            // whatever data arrives first. A reply counts as a success if it is anything other
            // than the timeout text. No content check is made here.
            CalvevoDefine.CommunicationResult statusResult = new CalvevoDefine.CommunicationResult();

            // Logger is used unconditionally, so it must be assigned before the first send or this
            // line throws.
            Logger.WriteWithDateTime( CalvevoUtility.createCommandTitle( _sendCommand ) + Environment.NewLine );
            Logger.WriteWithDateTime( "Send Command =  " + _sendCommand + Environment.NewLine );

            // 送信メソッド
            WriteLine( _sendCommand, false );

            // 受信待ち
            if( isExistReturnValue ) {
                // GetReceivedDataWaiting returns as soon as any data has arrived. A reply that
                // arrives in pieces can therefore be returned only partly, and the rest stays in
                // the buffer for the next read.
                statusResult.response = GetReceivedDataWaiting( waitBeforeReadData, _responseWaitingMsec );
            } else {
                // Commands with no reply report success right after the write and skip the
                // CommandIntervalTime sleep.
                statusResult.totalResult = true;
                return statusResult;
            }

            // The pause comes after the reply has been read and before the result is judged, which
            // spaces consecutive commands at least CommandIntervalTime milliseconds apart.
            Thread.Sleep( CommandIntervalTime );

            // The timeout is recognised only by comparing with this exact text from the base
            // class, so a change to that text must be made in both places.
            if( statusResult.response != "Received Timeout Error!!" ) {
                Logger.WriteWithDateTime( "LA4440 Response = " + statusResult.response );
                // CR and LF are removed anywhere in the reply, not just at the end. "P\r\n"
                // becomes "P", which is what changeStateLA4440 compares.
                statusResult.responseArgument = statusResult.response.Replace( "\r", "" ).Replace( "\n", "" );
                statusResult.totalResult = true;
            } else {
                Logger.WriteWithDateTime( "ResponseResult = Received Timeout Error!!" + Environment.NewLine );
                statusResult.isResponseTimeout = true;
                statusResult.totalResult = false;
            }

            return statusResult;
        }

        //---------------------------------------------------------------------------
        /// <summary>
        /// LA4440に対しコマンドを送信する
        /// </summary>
        /// <param name="_sendCommand">送信コマンド</param>
        /// <param name="isExistReturnValue">リターン値が存在するかどうか</param>
        /// <returns>普通のリターン値形式</returns>        
        public CalvevoDefine.CommunicationResult SendCommandLA4440WithRetry( String _sendCommand, Boolean isExistReturnValue ) {

            // If CommandRetryLimit is zero or negative the loop never runs, and this new result is
            // returned without any command having been sent.
            CalvevoDefine.CommunicationResult statusResult = new CalvevoDefine.CommunicationResult();

            for( int i = 0; i < CommandRetryLimit; i++ ) {

                // Every attempt uses DefaultReceivedDataWaitingMsec as the timeout and the class's
                // 100 ms pre-read wait.
                statusResult = SendCommandLA4440( _sendCommand, DefaultReceivedDataWaitingMsec, isExistReturnValue, CalvevoCommunicateLA4440.WAIT_BEFORE_READ_DATA_MSEC_WITH_DRC );
                if( statusResult.totalResult == true ) {
                    break;
                }
                // Leftover bytes from a failed attempt are dropped, so that they are not read as
                // the reply to the next attempt.
                ClearReceivedData();
                Logger.WriteWithDateTime( _sendCommand + " Error. Retry Count = " + ( i + 1 ).ToString() + Environment.NewLine );

            }

            return statusResult;
        }

        /// <summary>
        /// Returns true when the status query reply matches the requested status within
        /// STE_STATUS_RETRY_LIMIT rounds. Each round is itself a retried send, so P can send up to
        /// 3 × CommandRetryLimit queries. Only status queries are sent here, never a command that
        /// changes the status.
        /// </summary>
        public bool changeStateLA4440( StatusSTT setStatus, bool isWithDST ) {

            CalvevoDefine.CommunicationResult result;
            bool isSendCommand = true;

            // Only P, Z and N have a case. For any other value no command is sent and
            // isSendCommand keeps its starting value true.
            switch( setStatus ) {
                case StatusSTT.P:
                    for( int i = 0; i < STE_STATUS_RETRY_LIMIT; i++ ) {
                        if( isWithDST ) {
                            result = SendCommandLA4440WithRetry( "DST PAS STS?", true );
                        } else {
                            result = SendCommandLA4440WithRetry( "PAS STS?", true );
                        }
                        // The reply, with line breaks removed, must equal the enum member name
                        // exactly, for example "P" for StatusSTT.P. Any other text or a timeout
                        // counts as a failed round.
                        if( result.responseArgument == setStatus.ToString() ) {
                            isSendCommand = true;
                            break;
                        }
                        // The flag ends false only if every round missed. A match in any round
                        // sets it back to true before leaving the loop.
                        isSendCommand = false;
                    }
                    break;
                case StatusSTT.Z:
                    for( int i = 0; i < STE_STATUS_RETRY_LIMIT; i++ ) {
                        result = SendCommandLA4440WithRetry( "DST PAS TRE1 STS?", true );
                        if( result.responseArgument == setStatus.ToString() ) {
                            isSendCommand = true;
                            break;
                        }
                        isSendCommand = false;
                    }
                    break;
                case StatusSTT.N:
                    for( int i = 0; i < STE_STATUS_RETRY_LIMIT; i++ ) {
                        result = SendCommandLA4440WithRetry( "STT STS?", true );
                        if( result.responseArgument == setStatus.ToString() ) {
                            isSendCommand = true;
                            break;
                        }
                        isSendCommand = false;
                    }
                    break;
            }


            // For P, Z and N this is the outcome of the last round; for every other status it is
            // true.
            return isSendCommand;

        }
    }



    /// <summary>
    /// ITW Question用DRC通信ライブラリ
    /// Microsoft Visual StudioによるNTD用プリンタ・テストモジュール制御プログラム
    /// </summary>
    public class CalvevoCommunicateDRC : CalvevoCom {

        /// <summary>
        /// Pre-read wait for DRC frames, 300 ms, used by the first SendCommand overload. The other
        /// overloads take this wait from the caller.
        /// </summary>
        public const int WAIT_BEFORE_READ_DATA_MSEC_WITH_DRC = 300;

        //Logger
        public CalvevoLogger Logger;

        //コマンド発行間隔(msec)
        public int CommandIntervalTime;

        // リトライ回数
        public int CommandRetryLimit;

        // レスポンスの受信を待つ時間(msec)
        public int DefaultReceivedDataWaitingMsec;

        //失敗時常にリトライする場合はtrue
        public bool isRetryWhenRscFail = false;

        // ログ出力方法
        public int comLogMode = ComLogModeAll;

        #region 基本メソッド・初期化
        /// <summary>
        /// 指定ポートで受信バッファサイズ・送信バッファで通信を開始する
        /// </summary>
        /// <param name="inComportNo">COMポート番号（"com1"）</param>
        public CalvevoCommunicateDRC( String inComportNo ) : base( inComportNo ) {
        }
        /// <summary>
        /// Uses the base default port "com1". isRetryWhenRscFail starts false, so a reply whose
        /// status code is NG stops the retry loops at once. comLogMode starts at ComLogModeAll.
        /// </summary>
        public CalvevoCommunicateDRC() {
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~CalvevoCommunicateDRC() {
        }
        #endregion

        #region DRC通信
        #region SendCommand

        //---------------------------------------------------------------------------
        /// <summary>
        /// 対応する任意のコマンドを、引数と応答待ち時間を任意に指定して、直接発行する
        /// </summary>
        /// <param name="_sendCommandID">送信コマンドID</param>
        /// <param name="_sendArgument">送信コマンドの引数</param>
        /// <param name="_responseWaitingMsec">応答待ち時間</param>
        /// <returns>送受信の成否／応答差チェックの成否を含む判定結果</returns>
        public CommunicationResult SendCommand( EnumDRCCommand _sendCommandID, String _sendArgument, int _responseWaitingMsec ) {

            // Builds the frame as command id field, argument length field and argument, sends it
            // with a checksum in front, and waits until the argument-length check on the buffered
            // reply reports OK. The reply's checksum, command id and status are then checked, and
            // totalResult is derived from those checks.
            CommunicationResult statusResult = new CommunicationResult();
            string response = "";

            // The command id is converted with a width argument of 6. This same string is later
            // used to check the command id echoed in the reply.
            string strCommandId = CalvevoCalc.ConvertIntegerToStringWithZeroAsHex( (int)_sendCommandID, 6 );

            // The length is the character count of _sendArgument. A null argument throws here
            // before anything is sent.
            string strArgumentLength = CalvevoCalc.ConvertIntegerToStringWithZeroAsHex( _sendArgument.Length, 2 );

            string strCommand = strCommandId + strArgumentLength + _sendArgument;

            // Each optional log line is written only when all bits of its flag are set in
            // comLogMode.
            if( ( comLogMode & CalvevoDefine.ComLogModeOther ) == CalvevoDefine.ComLogModeOther ) {
                Logger.WriteWithDateTime( CalvevoUtility.createCommandTitle( _sendCommandID.ToString() ) + Environment.NewLine );
            }

            // The logged frame uses CalvevoCalc.CalcCheckSum, while the transmitted frame uses
            // this class's CalcCheckSum.
            CalvevoUtility.WriteColorSendCommand( CalvevoCalc.CalcCheckSum( strCommand ).ToUpper() + strCommand, Logger, comLogMode );

            // 送信メソッド
            WriteWithChecksum( strCommand );

            // レスポンスを受信するまで待機する
            response = GetReceivedDataWaitingWithArgumentLength( CalvevoCommunicateDRC.WAIT_BEFORE_READ_DATA_MSEC_WITH_DRC, _responseWaitingMsec, 10, 2, 12 );
            // The raw reply, or the timeout text, is stored even on failure, so callers can log
            // what came back.
            statusResult.response = response;

            // The pause comes after the read and before the checks, which spaces commands by at
            // least CommandIntervalTime milliseconds.
            Thread.Sleep( CommandIntervalTime );

            // A timeout is detected only by comparing with the exact text returned by the base
            // class wait methods.
            if( response != "Received Timeout Error!!" ) {
                CalvevoUtility.WriteColorResponseCommand( response, Logger, comLogMode );

                // CheckForSuccessfulCommunication fills the status fields of statusResult through
                // ref. The command id passed in is compared with the echoed id.
                CalvevoComUtil.CheckForSuccessfulCommunication( response, strCommandId, ref statusResult );
                statusResult.responseArgument = CalvevoComUtil.GetArgumentByResponse( response );
                string resultString = CalvevoComUtil.GenerateStringFromResult( statusResult );
                if( ( comLogMode & CalvevoDefine.ComLogModeOther ) == CalvevoDefine.ComLogModeOther ) {
                    Logger.WriteWithDateTime( "ResponseResult = " + resultString + Environment.NewLine );
                }
            } else {
                if( ( comLogMode & CalvevoDefine.ComLogModeOther ) == CalvevoDefine.ComLogModeOther ) {
                    Logger.WriteWithDateTime( "ResponseResult = Received Timeout Error!!" + Environment.NewLine );
                }
                // On a timeout no content check runs, so only isResponseTimeout is set before
                // totalResult is computed.
                statusResult.isResponseTimeout = true;
            }

            // totalResult is recomputed from the combined status fields for both paths, including
            // timeouts.
            statusResult.totalResult = CalvevoComUtil.getTotalResult( statusResult );
            return statusResult;
        }


        //---------------------------------------------------------------------------
        /// <summary>
        /// 対応する任意のコマンドをリトライ回数、引数と応答待ち時間を任意に指定して、直接発行する。
        /// </summary>
        /// <param name="_sendCommandID">送信コマンドID</param>
        /// <param name="_sendArgument">送信コマンドの引数</param>
        /// <param name="_responseWaitingMsec">応答待ち時間</param>
        /// <param name="iRetry">リトライ回数</param>
        /// <returns>送受信の成否／応答差チェックの成否を含む判定結果</returns>
        public CommunicationResult SendCommandWithRetry( EnumDRCCommand _sendCommandID, String _sendArgument, int _responseWaitingMsec, int iRetry ) {

            // Returned unchanged when iRetry is zero or negative, in which case no command is
            // sent.
            CommunicationResult statusResult = new CommunicationResult();
            for( int i = 0; i < iRetry; i++ ) {
                statusResult = SendCommand( _sendCommandID, _sendArgument, _responseWaitingMsec );
                // Stops on success. It also stops on a reply whose status code is NG unless
                // isRetryWhenRscFail is true, because repeating the same command is then treated
                // as pointless. Timeouts and frame errors are always retried. With iRetry = 3 and
                // three timeouts, three sends are made and the last result is returned.
                if( statusResult.totalResult == true || ( !isRetryWhenRscFail && statusResult.RSC == EnumResultStatusCode.NG ) ) {
                    break;
                }
                // Clears partial or stale reply data so that the next attempt's wait starts from
                // an empty buffer.
                ClearReceivedData();
                if( ( comLogMode & CalvevoDefine.ComLogModeOther ) == CalvevoDefine.ComLogModeOther ) {
                    Logger.WriteWithDateTime( _sendCommandID.ToString() + " Error. Retry Count = " + ( i + 1 ).ToString() + Environment.NewLine );
                }
            }
            return statusResult;
        }

        //---------------------------------------------------------------------------
        /// <summary>
        /// 対応する任意のコマンドを、リトライ回数、引数と応答待ち時間を任意に指定して、直接発行する。
        /// </summary>
        /// <param name="_sendCommandID">送信コマンドID</param>
        /// <param name="_sendArgument">送信コマンドの引数</param>
        /// <returns>送受信の成否／応答差チェックの成否を含む判定結果</returns>
        public CommunicationResult SendCommandWithRetry( EnumDRCCommand _sendCommandID, String _sendArgument ) {
            // Uses the instance defaults. With the C# default of 0 for CommandRetryLimit nothing
            // would be sent, so it must be set first.
            return SendCommandWithRetry( _sendCommandID, _sendArgument, DefaultReceivedDataWaitingMsec, CommandRetryLimit );
        }

        //---------------------------------------------------------------------------
        /// <summary>
        /// 受信データ数がはじめから決まっている、任意のコマンドを、
        /// 送信待ち時間、応答待ち時間を任意に指定して、応答データを格納しながら、直接発行する
        /// SendNorData
        /// </summary>
        /// <param name="_sendCommandID">送信コマンドID</param>
        /// <param name="_sendArgument">送信コマンドの引数</param>
        /// <param name="_waitBeforeReadDataMsec">送信データ応答待ち時間</param>
        /// <param name="_responseWaitingMsec">応答待ち時間</param>
        /// <param name="_strReceiveData">応答データ格納変数</param>
        /// <returns>送受信の成否／応答差チェックの成否を含む判定結果</returns>
        public CommunicationResult SendCommand( CalvevoDefine.EnumDRCCommand _sendCommandID, String _sendArgument, int _waitBeforeReadDataMsec, int _responseWaitingMsec, ref string _strReceiveData ) {

            // Creates the data-transfer result type but returns it as CommunicationResult. The
            // reply is a block of data followed by a 14-character closing frame, and only that
            // closing frame is checked.
            CommunicationResult statusResult = new CommunicationResultDataTransfer();
            string strResponse = "";

            // The frame is built exactly as in the first overload. Only the waiting and the reply
            // handling differ.
            string strCommandId = CalvevoCalc.ConvertIntegerToStringWithZeroAsHex( (int)_sendCommandID, 6 );
            string strArgumentLength = CalvevoCalc.ConvertIntegerToStringWithZeroAsHex( _sendArgument.Length, 2 );
            string strCommand = strCommandId + strArgumentLength + _sendArgument;

            if( ( comLogMode & CalvevoDefine.ComLogModeOther ) == CalvevoDefine.ComLogModeOther ) {
                Logger.WriteWithDateTime( CalvevoUtility.createCommandTitle( _sendCommandID.ToString() ) + Environment.NewLine );
            }

            CalvevoUtility.WriteColorSendCommand( CalvevoCalc.CalcCheckSum( strCommand ).ToUpper() + strCommand, Logger, comLogMode );

            // 送信メソッド
            WriteWithChecksum( strCommand );

            // 応答メソッド
            strResponse = GetReceivedDataWaitingForSendNorData( _waitBeforeReadDataMsec, _responseWaitingMsec, strCommandId );
            // GetReceivedDataWaitingForSendNorData returns once the last 14 characters of the
            // buffer pass the checksum, id and length checks, so the data may be any length before
            // them.
            statusResult.response = strResponse;

            Thread.Sleep( CommandIntervalTime );

            if( strResponse != "Received Timeout Error!!" ) {
                if( ( comLogMode & CalvevoDefine.ComLogModeSEND_NOR_DATA ) == CalvevoDefine.ComLogModeSEND_NOR_DATA ) {
                    Logger.WriteWithDateTime( "Response(All) = " + strResponse + Environment.NewLine );
                }

                // Replies shorter than the 14-character closing frame fail at once. In this case
                // no status check runs and totalResult is not recomputed.
                if( strResponse.Length - 14 < 0 ) {
                    statusResult.totalResult = false;
                    return statusResult;
                }
                string strFinishResponse = "";
                // The closing frame is taken as the last 14 characters. For a 50-character reply
                // that is offset 36 to the end.
                strFinishResponse = strResponse.Substring( strResponse.Length - 14 );
                CalvevoUtility.WriteColorResponseCommand( strFinishResponse, Logger, comLogMode );
                CalvevoComUtil.CheckForSuccessfulCommunication( strFinishResponse, strCommandId, ref statusResult );

                // _strReceiveData is only written when the closing frame passes. Otherwise the
                // caller's variable keeps its earlier value.
                if( CalvevoComUtil.getTotalResult( statusResult ) ) {
                    _strReceiveData = CalvevoComUtil.GetArgumentByResponseForSendNorData( strResponse );
                }

                string resultString = CalvevoComUtil.GenerateStringFromResult( statusResult );
                if( ( comLogMode & CalvevoDefine.ComLogModeOther ) == CalvevoDefine.ComLogModeOther ) {
                    Logger.WriteWithDateTime( "ResponseResult = " + resultString + Environment.NewLine );
                }
            } else {
                if( ( comLogMode & CalvevoDefine.ComLogModeOther ) == CalvevoDefine.ComLogModeOther ) {
                    Logger.WriteWithDateTime( "ResponseResult = Received Timeout Error!!" + Environment.NewLine );
                }
                statusResult.isResponseTimeout = true;
            }

            statusResult.totalResult = CalvevoComUtil.getTotalResult( statusResult );
            return statusResult;
        }

        //---------------------------------------------------------------------------
        /// <summary>
        /// 受信データ数がはじめから決まっている、任意のコマンドを、
        /// 送信待ち時間、応答待ち時間を任意に指定して、応答データを格納しながら、直接発行する
        /// SendNorData リトライ付き
        /// </summary>
        /// <param name="_sendCommandID">送信コマンドID</param>
        /// <param name="_sendArgument">送信コマンドの引数</param>
        /// <param name="_waitBeforeReadDataMsec">送信データ応答待ち時間</param>
        /// <param name="_responseWaitingMsec">応答待ち時間</param>
        /// <param name="_strReceiveData">応答データ格納変数</param>
        /// <param name="iRetry">リトライ回数</param>
        /// <returns>送受信の成否／応答差チェックの成否を含む判定結果</returns>
        public CommunicationResult SendCommandWithRetry( CalvevoDefine.EnumDRCCommand _sendCommandID, String _sendArgument,
                                                          int _waitBeforeReadDataMsec, int _responseWaitingMsec, ref string _strReceiveData, int iRetry ) {

            // The same rules as the first retry overload apply. _strReceiveData is passed on by
            // ref, so a success on any attempt writes it.
            CommunicationResult statusResult = new CommunicationResult();
            for( int i = 0; i < iRetry; i++ ) {
                statusResult = SendCommand( _sendCommandID, _sendArgument, _waitBeforeReadDataMsec, _responseWaitingMsec, ref _strReceiveData );
                if( statusResult.totalResult == true || ( !isRetryWhenRscFail && statusResult.RSC == EnumResultStatusCode.NG ) ) {
                    break;
                }
                ClearReceivedData();
                if( ( comLogMode & CalvevoDefine.ComLogModeOther ) == CalvevoDefine.ComLogModeOther ) {
                    Logger.WriteWithDateTime( _sendCommandID.ToString() + " Error. Retry Count = " + ( i + 1 ).ToString() + Environment.NewLine );
                }
            }
            return statusResult;
        }

        //---------------------------------------------------------------------------
        /// <summary>
        /// 受信データ数がはじめから決まっている、任意のコマンドを、
        /// 送信待ち時間、応答待ち時間を任意に指定して、送信データを付けながら、直接発行する
        /// 
        /// </summary>
        /// <param name="_sendCommandID">送信コマンドID</param>
        /// <param name="_sendArgument">送信コマンドの引数</param>
        /// <param name="_waitBeforeReadDataMsec">送信データ応答待ち時間</param>
        /// <param name="_responseWaitingMsec">応答待ち時間</param>
        /// <param name="_strWithSendData">送信データ</param>
        /// <returns>送受信の成否／応答差チェックの成否を含む判定結果</returns>
        public CommunicationResult SendCommand( CalvevoDefine.EnumDRCCommand _sendCommandID, String _sendArgument, int _waitBeforeReadDataMsec, int _responseWaitingMsec, string _strWithSendData ) {

            // Sends the frame with a checksum, then appends the extra data _strWithSendData in the
            // same write. The checksum covers only the frame, not the extra data.
            CommunicationResult statusResult = new CommunicationResult();
            string strResponse = "";

            string strCommandId = CalvevoCalc.ConvertIntegerToStringWithZeroAsHex( (int)_sendCommandID, 6 );
            string strArgumentLength = CalvevoCalc.ConvertIntegerToStringWithZeroAsHex( _sendArgument.Length, 2 );
            string strCommand = strCommandId + strArgumentLength + _sendArgument;

            if( ( comLogMode & CalvevoDefine.ComLogModeOther ) == CalvevoDefine.ComLogModeOther ) {
                Logger.WriteWithDateTime( CalvevoUtility.createCommandTitle( _sendCommandID.ToString() ) + Environment.NewLine );
            }

            // Here the logged checksum is not converted to upper case, unlike in the other two
            // overloads.
            CalvevoUtility.WriteColorSendCommand( CalvevoCalc.CalcCheckSum( strCommand ) + strCommand, Logger, comLogMode );
            if( ( comLogMode & CalvevoDefine.ComLogModeRECEIVE_NOR_DATA ) == CalvevoDefine.ComLogModeRECEIVE_NOR_DATA ) {
                Logger.WriteWithDateTime( "With Data = " + _strWithSendData + Environment.NewLine );
            }

            // 送信メソッド
            Write( CalvevoCalc.CalcCheckSum( strCommand ) + strCommand + _strWithSendData, false );

            // This plain wait returns on the first arrival of any data, with no frame-length
            // check, so a reply split across reads may be judged from only its first part.
            strResponse = GetReceivedDataWaiting( _waitBeforeReadDataMsec, _responseWaitingMsec );
            statusResult.response = strResponse;

            Thread.Sleep( CommandIntervalTime );

            if( strResponse != "Received Timeout Error!!" ) {
                CalvevoUtility.WriteColorResponseCommand( strResponse, Logger, comLogMode );

                CalvevoComUtil.CheckForSuccessfulCommunication( strResponse, strCommandId, ref statusResult );

                // responseArgument is filled only when the checks pass, and stays at its default
                // otherwise.
                if( CalvevoComUtil.getTotalResult( statusResult ) ) {
                    statusResult.responseArgument = CalvevoComUtil.GetArgumentByResponse( strResponse );
                }
                string resultString = CalvevoComUtil.GenerateStringFromResult( statusResult );
                if( ( comLogMode & CalvevoDefine.ComLogModeOther ) == CalvevoDefine.ComLogModeOther ) {
                    Logger.WriteWithDateTime( "ResponseResult = " + resultString + Environment.NewLine );
                }
            } else {
                if( ( comLogMode & CalvevoDefine.ComLogModeOther ) == CalvevoDefine.ComLogModeOther ) {
                    Logger.WriteWithDateTime( "ResponseResult = Received Timeout Error!!" + Environment.NewLine );
                }
                statusResult.isResponseTimeout = true;
            }

            statusResult.totalResult = CalvevoComUtil.getTotalResult( statusResult );
            return statusResult;
        }
        #endregion
        #endregion
    }
}
