/*
 * Turns controller commands into a byte stream of CRLF-terminated messages and exchanges them one
 * at a time with a VrcInterface. A Create method must run first:
 * CreateFileInfomationSendingCommand fills the buffer through FileInfoTrans.TransformToPrtIai,
 * while the other Create methods pass ASCII text to CreateSendCommand, which appends a checksum
 * and CRLF. Either way BufferCommand is replaced and the index and lengths are reset. The caller
 * then calls SendAndReceiveQueueData repeatedly, which alternates between sending the next message
 * and checking the reply's ID and checksum, until every message is acknowledged or an error
 * aborts. TimeElapsed is only reset here, so the caller must raise it for the 3000 ms timeout to
 * fire.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BranoFen.Windows.AllProject.Utility;
using VirtualRobotController;
using FileInfoTransAccessable;

namespace BranoFen.Windows.SelGenerator
{
    /// <summary>
    /// コントローラ通信クラス
    /// </summary>
    public class ControllerCommunication
    {
        /// <summary>
        /// コマンドは5MBを想定
        /// </summary>
        private const int MaxSizeCommand = 5120002;

        /// <summary>
        /// VRC通信の応答受信最大サイズ
        /// </summary>
        public const int MaxSizeVRCResponse = 2048;

        /// <summary>
        /// タイムアウト時間
        /// [msec]
        /// </summary>
        public const int TimeoutVRCResponse = 3000;

        ///-------------------- フィールド ------------------------------------

        /// <summary>
        /// 通信フェーズ
        /// </summary>
        PhaseCommunication m_phaseCommunication;

        /// <summary>
        /// 通信開始からの時間
        /// [msec]
        /// </summary>
        int m_timeElapsed;

        /// <summary>
        /// コマンドを格納するバイト列
        /// </summary>
        byte[] m_bufferCommand;

        /// <summary>
        /// コマンドバイト列長
        /// </summary>
        int m_lengthAllCommand;

        /// <summary>
        /// 送信中のコマンドの長さ
        /// </summary>
        int m_lengthSendingCommand;

        /// <summary>
        /// コマンドバイト列のインデックス
        /// </summary>
        int m_indexCommandBuffer;

        /// <summary>
        /// ID番号
        /// </summary>
        uint m_iDCommand;

        ///-------------------- プロパティ ------------------------------

        /// <summary>
        /// 通信フェーズプロパティ
        /// </summary>
        PhaseCommunication PhaseCommunicationController
        {
            // Phase is never set in the constructor, so a new instance starts in Sending, the
            // enum's zero value.
            get { return m_phaseCommunication; }
            set { m_phaseCommunication = value; }
        }

        /// <summary>
        /// 通信経過時間
        /// [msec]
        /// </summary>
        public int TimeElapsed
        {
            // Reset to 0 each time a message is sent; nothing in this class increases it, and the
            // Receiving phase aborts once it exceeds TimeoutVRCResponse.
            get { return m_timeElapsed; }
            set { m_timeElapsed = value; }
        }

        /// <summary>
        /// コマンド
        /// </summary>
        public byte[] BufferCommand
        {
            // Every Create method swaps in a new array, so the buffer allocated by the constructor
            // is replaced before any send.
            get { return m_bufferCommand; }
            set { m_bufferCommand = value; }
        }

        /// <summary>
        /// コマンドの長さ
        /// </summary>
        public int LengthAllCommand
        {
            // Count of valid bytes in BufferCommand; the CRLF search and the completion test stop
            // here, not at the array length.
            get { return m_lengthAllCommand; }
            set { m_lengthAllCommand = value; }
        }

        /// <summary>
        /// 送信中のコマンドの長さ
        /// </summary>
        public int LengthSendingCommand
        {
            // Length of the last message handed to the controller; the Receiving phase subtracts
            // it from IndexCommandBuffer so that message is sent again after a failure.
            get { return m_lengthSendingCommand; }
            set { m_lengthSendingCommand = value; }
        }

        /// <summary>
        /// インデックス
        /// </summary>
        public int IndexCommandBuffer
        {
            // Offset of the next unsent message; it moves forward only when a message is sent and
            // moves back by LengthSendingCommand when a reply is missing or rejected.
            get { return m_indexCommandBuffer; }
            set { m_indexCommandBuffer = value; }
        }

        /// <summary>
        /// ID番号
        /// </summary>
        uint IDCommand
        {
            // ID parsed from the last sent message; a reply is accepted only when its own ID
            // matches this value.
            get { return m_iDCommand; }
            set { m_iDCommand = value; }
        }
        //------------------- コンストラクタ ----------------


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ControllerCommunication()
        {
            //コマンド初期化
            m_bufferCommand = new byte[MaxSizeCommand];          
        }


        /// <summary>
        /// ファイル情報送信IAIプロトコルコマンド生成
        /// </summary>
        /// <param name="path">ファイルパス</param>
        /// <param name="typeTransformFile">ファイルの種類</param>
        public bool CreateFileInfomationSendingCommand(string path, TypeFile typeTransformFile)
        {
            //コマンド初期化
            int size = 0;
            // A separate buffer is filled so that, if the conversion fails, the current command
            // and its counters stay as they were.
            byte[] buff = new byte[MaxSizeCommand];

            //コマンド取得
            if (FileInfoTrans.TransformToPrtIai(buff, ref size, path, typeTransformFile) != 0)
            {
                // Any nonzero return from the converter is treated as failure; nothing in the
                // instance changes.
                return false;
            }

            //インスタンスに格納
            m_bufferCommand = buff;
            // The phase is not reset here; the next SendAndReceiveQueueData call starts from
            // offset 0 in whatever phase the instance is in.
            m_lengthAllCommand = size;
            m_lengthSendingCommand = 0;
            m_indexCommandBuffer = 0;

            //成功
            return true;
        }

        /// <summary>
        ///  キューに溜められたデータを送受信して、データを保持する
        /// </summary>
        /// <param name="messageError">エラーの場合はその箇所を返します</param>
        /// <param name="response">受信データ</param>
        /// <param name="IRC">RC制御インターフェース</param>
        /// <returns>戻り値は、Resultのタイプ</returns>
        public Result SendAndReceiveQueueData(ref string messageError, ref byte[] response,
                                                VrcInterface IRC, ref int rateProgress, ref ControllerError VRCError)
        {


            // Each call performs one step: a Sending call hands over one message and switches to
            // Receiving; a Receiving call waits, aborts, finishes, or switches back to Sending for
            // the next message.
            switch (PhaseCommunicationController)
            {
                //******* 通信処理　通信フェーズがSending　送信処理 ****************
                case PhaseCommunication.Sending:

                    //コマンド検索
                    int sizeSendingCommand = 0;
                    bool bEnd = false;

                    //送信コマンドの開始地点から終端コード(CRLF)までをサーチ
                    for (int i = 0; i < (LengthAllCommand - IndexCommandBuffer) - 1; i++)
                    {
                        // i runs up to LengthAllCommand - IndexCommandBuffer - 2, so j + 1 stays
                        // inside the valid data. Example: "!99250600B" with its checksum and CRLF
                        // is 14 bytes; from offset 0, CR is at 12 and LF at 13, giving
                        // sizeSendingCommand 14.
                        int j = IndexCommandBuffer + i;
                        if (BufferCommand[j] == 0x0d)
                        {
                            if (BufferCommand[j + 1] == 0x0a)
                            {
                                //終端コード(CRLF)格納
                                sizeSendingCommand = i + 2;
                                bEnd = true;
                                break;
                            }
                        }
                    }

                    //終端コード(CRLF)が見つからない
                    if (!bEnd)
                    {
                        //エラーメッセージを格納
                        messageError = Properties.Resources.ErrorString1003;
                        // Reached when the rest of the buffer holds no CRLF, including an empty
                        // command and a call made after every message was sent (IndexCommandBuffer
                        // equal to LengthAllCommand); the index is left unchanged.
                        return Result.Aborted;
                    }

                    //送信コマンドバッファ生成
                    byte[] commandSend = new byte[sizeSendingCommand];

                    //バッファにデータの格納
                    Array.Copy(BufferCommand, IndexCommandBuffer, commandSend, 0, sizeSendingCommand);

                    //ID番号取得
                    uint iD = 0;
                    // The ID is the three characters after the one-character header and
                    // two-character station, read as hex; for "!99250600B" that is "250", i.e.
                    // 0x250.
                    if (GetValueFromCommunicationMessage(ref iD, commandSend, (int)IndexCommand.ID, (int)Length.ID) == false)
                    {
                        //エラーメッセージを格納
                        messageError = Properties.Resources.ErrorString1006;
                        // Nothing has been sent and the index has not moved, so a later call tries
                        // the same message again.
                        return Result.Aborted;
                    }

                    IDCommand = iD;

                    //通信コマンド書き込み
                    LengthSendingCommand = sizeSendingCommand;

                    //VRCのAPIを使用して受信キューへ送信
                    IRC.ReceivingIAIProtocolData(commandSend, sizeSendingCommand);

                    //インデックスを送信した値分進めてあげる
                    IndexCommandBuffer += sizeSendingCommand;

                    //通信フェーズ受信に移行
                    PhaseCommunicationController = PhaseCommunication.Receiving;

                    //経過時間初期化
                    TimeElapsed = 0;

                    // The index already points past the sent message; if the reply fails,
                    // Receiving moves it back by LengthSendingCommand.
                    break;

                //*********** 通信フェーズ受信 受信開始 ***********
                case PhaseCommunication.Receiving:

                    //送信キューからデータ受信
                    if (IRC.SendingIAIProtocolData(out response) == 0)
                    {
                        //受信データ無し
                        //タイムアウト時間判定
                        if (TimeElapsed > ControllerCommunication.TimeoutVRCResponse)
                        {
                            //通信フェーズを送信に移行
                            PhaseCommunicationController = PhaseCommunication.Sending;

                            //インデックス戻す
                            IndexCommandBuffer -= LengthSendingCommand;

                            //エラーメッセージ格納
                            messageError = Properties.Resources.ErrorString1004;

                            //中断
                            return Result.Aborted;
                        }
                        else
                        {
                            //継続
                            return Result.Continued;
                        }
                    }

                    //通信フェーズを送信に移行
                    PhaseCommunicationController = PhaseCommunication.Sending;

                    //受信データ格納
                    uint iDResponse = 0;

                    // Before this point, a read returning 0 keeps returning Continued until
                    // TimeElapsed exceeds 3000, then rewinds the index and aborts. Once any reply
                    // arrives, the phase returns to Sending whatever the outcome. Normal and error
                    // replies both carry three characters at offset 3, so this parse runs on
                    // either kind; a reply whose characters there are not hex aborts here.
                    if (GetValueFromCommunicationMessage(ref iDResponse, response, (int)IndexNormalResponse.ID, (int)Length.ID) == false)
                    {
                        //エラーメッセージ格納
                        messageError = Properties.Resources.ErrorString1005;

                        //インデックス戻す
                        IndexCommandBuffer -= LengthSendingCommand;

                        //中断
                        return Result.Aborted;
                    }

                    //チェックサムチェック
                    bool bSumCheck = CheckSum(response);

                    //異常応答または番号異常または総和チェック異常の場合
                    if ((response[(int)IndexErrorResponse.Header] != Convert.ToByte('#')) ||
                        (response[(int)IndexErrorResponse.Station] != Convert.ToByte('9')) ||
                        (response[(int)IndexErrorResponse.Station + 1] != Convert.ToByte('9')) ||
                        (IDCommand != iDResponse) ||
                        (bSumCheck == false))
                    {
                        //エラーメッセージ格納
                        messageError = Properties.Resources.ErrorString1005;

                        //インデックス戻す
                        IndexCommandBuffer -= LengthSendingCommand;

                        //エラー情報取得

                        //異常応答でok
                        if (response[(int)IndexErrorResponse.Header] == Convert.ToByte('&') &&
                            response[(int)IndexErrorResponse.Station] == Convert.ToByte('9') &&
                            response[(int)IndexErrorResponse.Station + 1] == Convert.ToByte('9') &&
                            bSumCheck == true)
                        {
                            //エラー番号取得
                            uint uiErrorNO = 0;
                            // Reached only for a reply that failed the normal checks but starts
                            // with '&', has station "99" and a valid checksum. The error number
                            // sits in the same three characters already parsed as the ID, so it is
                            // read as hex and stored in VRCError, whose message replaces
                            // messageError; any other failing reply keeps ErrorString1005.
                            if (GetValueFromCommunicationMessage(ref uiErrorNO, response, (int)ControllerCommunication.IndexErrorResponse.ErrorNo, (int)ControllerCommunication.Length.ErrorNo) == true)
                            {
                                //エラー情報クリア
                                VRCError.ClearInfomation();

                                //エラー情報格納
                                VRCError.NoError = uiErrorNO;

                                //エラーメッセージ格納
                                messageError = VRCError.GetMessage(messageError);
                            }
                        }

                        //中断
                        return Result.Aborted;
                    }

                    //正常応答時

                    if (LengthAllCommand != 0)
                    {
                        //進捗格納
                        rateProgress = (100 * IndexCommandBuffer) / LengthAllCommand;
                    }

                    //通信終了判定
                    if (IndexCommandBuffer >= LengthAllCommand)
                    {
                        // Progress is the sent share of the buffer in percent, using integer
                        // division: 14 of 28 bytes gives 50. With the largest buffer, 100 times
                        // the index still fits in an int. The exchange completes once the index
                        // reaches LengthAllCommand, after the last message is acknowledged.
                        return Result.Completed;
                    }

                    // Falling out of the switch returns Continued; after a good reply the phase is
                    // already Sending, so the next call sends the following message.
                    break;

                //****** 通信フェーズの処理異常 ****
                default:
                    //エラーメッセージ格納
                    messageError = Properties.Resources.ErrorString1006;

                    //中断
                    return Result.Aborted;
            }

            //継続
            return Result.Continued;

        }


        
        /// <summary>
        /// 通信メッセージから値の取得
        /// </summary>
        /// <param name="value">値</param>
        /// <param name="message">メッセージ</param>
        /// <param name="index">開始位置</param>
        /// <param name="length">長さ</param>
        /// <returns>結果</returns>
        public bool GetValueFromCommunicationMessage(ref uint value, byte[] message, int index, int length)
        {
            //通信メッセージから値を取得
            uint uiResult = 0;
            try
            {
                // The slice is decoded as ASCII and parsed as hex, which also accepts leading and
                // trailing white space. Any exception, such as an index or length outside the
                // array, a non-hex character or a value above uint.MaxValue, returns false and
                // leaves value untouched.
                uiResult = uint.Parse(Encoding.ASCII.GetString(message, index, length), System.Globalization.NumberStyles.HexNumber);
            }
            catch
            {
                return false;
            }

            //格納
            value = uiResult;

            return true;
        }

        #region 各種送信生成コマンド作成

        /// <summary>
        /// コントローラ機能設定コマンド生成
        /// </summary>
        public void CreateControllerFunctionSettingCommand()
        {
            // !99 250 600 B
            //機能設定処理のFromデバイスにバックアップなし、
            //プログラム起動スイッチなし

            string[] command = new string[1];
            // Each Create method supplies only the message text; CreateSendCommand adds the
            // checksum and CRLF and resets the send index.
            command[0] = "!99250600B";

            //送信コマンド生成
            CreateSendCommand(command);
        }


        /// <summary>
        /// メモリ初期化コマンド生成
        /// </summary>
        /// <param name="patternMemoryInitial">メモリ初期化デバイスパターン</param>
        public void CreateMemoryInitializationCommand(ushort patternMemoryInitial)
        {
            //生成コマンドコレクション
            List<string> listCommandString = new List<string>();

            //パターン解析
            for(int i = 0; patternMemoryInitial != 0; i++)
            {
                //ビット判定
                if ((patternMemoryInitial & 0x01) != 0)
                {
                    // Each set bit i of the pattern yields one command ending in i as a single hex
                    // digit, and the loop stops when no set bits remain. Example: 0x0021 gives
                    // "!9924F0" and "!9924F5". A pattern of 0 gives no commands, so
                    // LengthAllCommand becomes 0 and the next Sending step aborts because there is
                    // no CRLF.
                    listCommandString.Add("!9924F" + i.ToString("X1"));
                }

                //ビットシフト
                patternMemoryInitial >>= 1;
            }

            //送信コマンド生成
            CreateSendCommand(listCommandString.ToArray());
        }


        /// <summary>
        /// FROM消去＆書き込み2コマンド生成
        /// </summary>
        public void CreateFROMClearingAndWritting2Command()
        {
            //コマンド生成
            // ! 99 26A 0000000F 00000000 00000000 00000000 00000000 00000000
            // FROMデバイスを全クリア->システム設定と絶対位置の書き込み

            string[] command = new string[1];
            command[0] = "!9926A0000000F00000000000000000000000000000000";

            //送信コマンド生成
            CreateSendCommand(command);
        }


        /// <summary>
        /// ソフトウェアリセットコマンド生成(コントロールボックス入力処理せず)
        /// </summary>
        public void CreateSoftwareResetCommand()
        {
            // ! 99 25B

            string[] command = new string[1];
            command[0] = "!9925B";

            //送信コマンド生成
            CreateSendCommand(command);
        }


        /// <summary>
        /// メンテナンス情報変更コマンド生成
        /// </summary>
        public void CreateMaintenanceInformationChangeCommand()
        {
            //!99 29 300
            string[] command = new string[1];
            command[0] = "!9929300";

            //送信コマンド生成
            CreateSendCommand(command);
        }


        /// <summary>
        /// サイクルタイム計測設定コマンド生成
        /// </summary>
        /// <param name="noStepStartMeasuring">計測開始スッテプ番号</param>
        /// <param name="noStepStopMeasuring">計測終了スッテプ番号</param>
        public void CreateCycleTimeMeasurementSettingCommand(ushort noStepStartMeasuring, ushort noStepStopMeasuring)
        {
            string[] command = new string[1];

            //!9929D01 T1 T2
            command[0] = "!9929D011";
            // "X4" always gives exactly four uppercase hex digits for a ushort. Example: start 1
            // and stop 0x10 append "0001" and "0010".
            command[0] += noStepStartMeasuring.ToString("X4") + noStepStopMeasuring.ToString("X4");

            //送信コマンド生成
            CreateSendCommand(command);
        }


        /// <summary>
        ///  プログラム実行コマンド生成
        /// </summary>
        public void CreateProgramExcutionCommand()
        {
            //コマンド生成
            string[] command = new string[1];
            command[0] = "!9925301";

            //送信コマンド生成
            CreateSendCommand(command);
        }


        /// <summary>
        /// システム状況問い合せコマンドの作成
        /// </summary>
        public void CreateSystemStatusInquiryCommand()
        {
            // !99 21 5
            string[] command = new string[1];
            command[0] = "!99215";

            //送信コマンド生成
            CreateSendCommand(command);
        }


        /// <summary>
        /// プログラムステータス問い合わせ2コマンド生成
        /// </summary>
        public void CreateProgramStatusInquiry2Command()
        {
            //コマンド生成
            string[] command = new string[1];
            command[0] = "!9929E01";

            //送信コマンド生成
            CreateSendCommand(command);
        }


        /// <summary>
        /// 軸ステータス問い合わせコマンド生成
        /// </summary>
        public void CreateAxisStatusInquiryCommand()
        {
            //コマンド生成
            // !99 21 20 F
            string[] command = new string[1];
            command[0] = "!992120F";

            //送信コマンド生成
            CreateSendCommand(command);
        }


        /// <summary>
        /// エラー情報問い合わせコマンド生成
        /// </summary>
        /// <param name="noError">エラー番号</param>
        public void CreateErrorInfomationInquiryCommand(uint noError)
        {
            // !99 21 60 00 aaa 
            // aaaはエラー番号
            string[] command = new string[1];
            command[0] = "!99216000";
            // Only the low 12 bits are kept so that "X3" always gives exactly three digits; 0x1234
            // becomes 0x234 and appends "234".
            noError &= 0xFFF;
            command[0] += noError.ToString("X3");

            //送信コマンド生成
            CreateSendCommand(command);
        }

        #endregion

        /// <summary>
        /// チェックサム計算
        /// </summary>
        /// <param name="source">計算元</param>
        /// <param name="size">サイズ</param>
        /// <returns>チェックサム</returns>
        byte CalculateByteCheckSum(byte[] source, int size)
        {
            //合計変数
            byte byteSum = 0;

            //合計計算
            for (int i = 0; i < size; i++)
            {
                // The byte sum wraps modulo 256 in the default unchecked context. Example:
                // "!99215" sums 0x21+0x39+0x39+0x32+0x31+0x35 = 0x12B, so the result is 0x2B.
                byteSum += source[i];
            }

            return byteSum;
        }


        /// <summary>
        /// チェクサム確認
        /// </summary>
        /// <param name="message">メッセージ</param>
        /// <returns>確認結果</returns>
        bool CheckSum(byte[] message)
        {

            int indexSum = 0;

            //終端コードに到達するまでの長さ
            bool bEnd = false;
            // The first CR followed by LF anywhere in the array ends the message. The two
            // characters before the CR are the checksum, and every byte before them is summed.
            // Example: "!99215" + "2B" + CRLF has CR at 8, so indexSum is 6, characters 6–7 read
            // "2B", and bytes 0–5 sum to 0x2B.
            for (int i = 0; i < message.Length - 1; i++)
            {
                if (message[i] == 0x0d)
                {
                    if (message[i + 1] == 0x0a)
                    {
                        //Sumまでの長さ格納
                        indexSum = i - 2;
                        bEnd = true;
                        break;
                    }
                }
            }

            //終端コード(CRLF)なし
            if (!bEnd)
            {
                return false;
            }

            //チェックサム値取得
            uint checkSum = 0;
            // If CR sits at index 0 or 1, indexSum is negative, the parse fails through its caught
            // exception, and the reply counts as bad.
            if (GetValueFromCommunicationMessage(ref checkSum, message, (int)indexSum, (int)Length.CheckSum) == false)
            {
                return false;
            }

            //チェックサム判定
            if (CalculateByteCheckSum(message, indexSum) != (byte)checkSum)
                return false;

            return true;
        }



        /// <summary>
        /// 送信コマンド生成
        /// </summary>
        /// <param name="stringCommand">生成コマンド</param>
        void CreateSendCommand(string[] stringCommand)
        {
            //コマンド変数
            this.BufferCommand = new byte[MaxSizeCommand];
            // Write position in the new buffer; it ends as the total length of all messages.
            int index = 0;

            // Each string becomes its ASCII bytes, then its checksum as two uppercase hex digits,
            // then CR and LF. size is the string length, which equals the byte count because ASCII
            // encoding yields one byte per character.
            for (int i = 0; i < stringCommand.Length; i++)
            {
                //格納文字列の長さ
                int size = stringCommand[i].Length;

                ///------バイトへ変換(ASCII変換)
                //コマンド変数
                byte[] command = new byte[size];

                //チェックサム変数
                byte[] byteSum = new byte[4];

                //文字列をbyte配列に変換
                command = Encoding.ASCII.GetBytes(stringCommand[i]);

                //チェックサム生成
                byte byteSumData = CalculateByteCheckSum(command, size);

                //終端部生成
                string endString = byteSumData.ToString("X2") + "\r\n";
                // endString is always four characters, two hex digits plus CR and LF, so it
                // converts to four bytes.
                byteSum = Encoding.ASCII.GetBytes(endString);

                //コマンド用変数にコマンドを格納
                if ((index + size) <= (MaxSizeCommand - 4))
                {
                    // The size test keeps four bytes free for the terminator; a string that does
                    // not fit is skipped, and the loop goes on to the next one.
                    command.CopyTo(this.BufferCommand, index);
                    index += size;

                    //終端部格納
                    byteSum.CopyTo(this.BufferCommand, index);
                    index += endString.Length;
                }
            }

            //送信コマンド生成
            this.LengthAllCommand = index;

            //送信コマンド初期化
            LengthSendingCommand = 0;

            //インデックス初期化
            IndexCommandBuffer = 0;
        }

        /// <summary>
        /// 通信で送る用enum
        /// </summary>
        public enum Result
        {
            /// <summary>
            /// Continued tells the caller to call SendAndReceiveQueueData again; Completed and
            /// Aborted end the exchange.
            /// </summary>
            Continued = -1,        //継続
            Completed = 0,         //完了
            Aborted = 1            //中断
        }

        /// <summary>
        /// 送信ファイル種類enum
        /// </summary>
        public enum TypeFile
        {
            SELProgram = 0x00,      //SELプログラム
            Position = 0x01,        //ポジションデータ
            Parameter = 0x03        //パラメータデータ
        }

        /// <summary>
        /// 通信フェーズ
        /// </summary>
        enum PhaseCommunication
        {
            /// <summary>
            /// Sending is 0, the default of an unset field.
            /// </summary>
            Sending = 0,
            Receiving = 1
        }

        //--------- 定数 -----------


        /// <summary>
        /// コマンド文字列長さ
        /// </summary>
        public enum Length
        {
            /// <summary>
            /// Lengths count ASCII characters; ID, CheckSum and ErrorNo are used here as hex field
            /// widths.
            /// </summary>
            ID = 3,
            ProgramStatus = 1,
            ProgramStepNo = 4,
            CycleTimeMeasuringQuantity = 1,
            CycleTimeMeasuringStatus = 4,
            CycleTimeValue = 8,
            CheckSum = 2,
            SystemStatus = 2,
            AxisStatus = 2,
            ErrorNo = 3,
            ErrorInfomation = 8
        }

        public enum IndexCommand
        {
            /// <summary>
            /// Message layout: a one-character header, a two-character station at 1–2, and the ID
            /// starting at 3.
            /// </summary>
            Header = 0,
            Station = 1,
            ID = 3
        }


        //プログラムステータス問い合わせ2コマンド
        public enum IndexProgramStatusInquiry2Cmnd
        {
            ProgramStatus = 8,
            ExecutingProgramStepNo = 9,
            CycleTimeMeasuringQuantity = 20,
            CycleTimeMeasuringStatus = 21,
            CycleTimeValue = 25
        }


        //システム状態問い合わせ　レスポンス
        public enum IndexSystemStatusInquiryCmnd
        {
            SeriousError = 7,
            NewError = 10,
            SystemStatus1 = 13,
            SystemStatus2 = 15,
            SystemStatus3 = 17,
            SystemStatus4 = 19,
        }

        [FlagsAttribute]
        public enum PatternSystemStatus2
        {
            FROMWriting = 0x0001,
            SlaveParameterWriting = 0x0002
        }

        //軸ステータス
        [FlagsAttribute]
        public enum PatternAxisStatus
        {
            Moving = 0x01
        }

        //メモリ初期化
        [FlagsAttribute]
        public enum PatternMemoryInitial
        {
            /// <summary>
            /// Each value is one bit, matching the bit positions CreateMemoryInitializationCommand
            /// turns into command digits: Position 0x0020 is bit 5, and
            /// SystemConfigurationParameter 0x0800 is bit 11, giving a final digit of B.
            /// </summary>
            SELData = 0x0004,
            GlobalVariable = 0x0001,
            Position = 0x0020,
            Parameter = 0x0002,
            SystemConfigurationParameter = 0x0800
        }

        //正常応答
        public enum IndexNormalResponse
        {
            Header = 0,
            Station = 1,
            ID = 3
        }

        //異常応答
        public enum IndexErrorResponse
        {
            /// <summary>
            /// ErrorNo shares offset 3 with IndexNormalResponse.ID, so both reply kinds are parsed
            /// at the same place.
            /// </summary>
            Header = 0,
            Station = 1,
            ErrorNo = 3
        }

        //エラー詳細情報の問い合せデータ

        public enum IndexErrorDetailInformationInquiryCmnd
        {
            NoError = 6,
            Infomation1 = 9,
            Infomation2 = 17,
            Infomation3 = 25,
            Infomation4 = 33,
            Infomation5 = 41,
            Infomation6 = 49,
            Infomation7 = 57,
            Infomation8 = 65
        }

        //マスク
        [FlagsAttribute]
        public enum PatternMask
        {
            /// <summary>
            /// Each mask selects one hex digit of a value, lowest first.
            /// </summary>
            digit1 = 0x00F,
            digit2 = 0x0F0,
            digit3 = 0xF00,
            digit4 = 0xF000
        }

        /// <summary>
        /// Maps a zero-based axis number to its offset; the offsets start at 8 and are 16 apart.
        /// </summary>
        public static ControllerCommunication.IndexAxisStatusInquiryCmnd[] IndexAxisStatusInCmnd = 
            new ControllerCommunication.IndexAxisStatusInquiryCmnd[]{ ControllerCommunication.IndexAxisStatusInquiryCmnd.Axis1Status,
            ControllerCommunication.IndexAxisStatusInquiryCmnd.Axis2Status,
            ControllerCommunication.IndexAxisStatusInquiryCmnd.Axis3Status,
            ControllerCommunication.IndexAxisStatusInquiryCmnd.Axis4Status };

        public enum IndexAxisStatusInquiryCmnd
        {
            Axis1Status = 8,
            Axis2Status = 24,
            Axis3Status = 40,
            Axis4Status = 56
        }
    }
}
