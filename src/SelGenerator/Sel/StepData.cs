/*
 * Represents one row of a controller program as nine text fields. Static factories fill those
 * fields for each command keyword, and SaveFile writes a list of rows to a text file. Rows are
 * built in one of two ways. The short factories use the public default constructor with an object
 * initializer and leave the Ext, Not, Cnd and Pst columns empty. The fuller overloads go through
 * the private constructor, which turns a nullable extension, a negation flag and a nullable
 * condition into their column text. Callers gather the rows into a List<StepData> and pass it to
 * SaveFile. SaveFile asks SelCommonData, per controller type, whether to write a header, whether
 * to wrap comments in double quotes and whether to write a footer.
 */
namespace BranoFen.Windows.SelGenerator.Sel
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using BranoFen.Windows.AllProject.Utility;
    using static BranoFen.Windows.SelGenerator.Project;

    /// <summary>
    /// データ1行分を表現するクラス
    /// </summary>
    public class StepData
    {
        /// <summary>
        /// 19コントローラの仕様上，42文字までのコメントしかつけられない
        /// </summary>
        public const int MaxLineCommentLength = 41;

        /// <summary>
        /// These keyword strings are what the factories put into Cmnd, and SaveFile writes them as
        /// the fourth comma-separated column. Changing a value here changes the text of every
        /// generated row that uses it, because no other mapping exists between a command and its
        /// keyword.
        /// </summary>
        public const string CommandTag = "TAG";
        public const string CommandGoto = "GOTO";
        public const string CommandExit = "EXIT";
        public const string CommandLet = "LET";
        public const string CommandAdd = "ADD";
        public const string CommandSub = "SUB";
        public const string CommandDiv = "DIV";
        public const string CommandIfeq = "IFEQ";
        public const string CommandIfne = "IFNE";
        public const string CommandIfgt = "IFGT";
        public const string CommandIfle = "IFLE";
        public const string CommandElse = "ELSE";
        public const string CommandEdif = "EDIF";
        public const string CommandDweq = "DWEQ";
        public const string CommandDwne = "DWNE";
        public const string CommandDwlt = "DWLT";
        public const string CommandEddo = "EDDO";
        public const string CommandLeav = "LEAV";
        public const string CommandBgsr = "BGSR";
        public const string CommandEdsr = "EDSR";
        public const string CommandExsr = "EXSR";
        public const string CommandBton = "BTON";
        public const string CommandBtof = "BTOF";
        public const string CommandBtpn = "BTPN";
        public const string CommandWton = "WTON";
        public const string CommandWtof = "WTOF";
        public const string CommandIn = "IN";
        public const string CommandOut = "OUT";
        public const string CommandTimw = "TIMW";
        public const string CommandGrp = "GRP";
        public const string CommandHome = "HOME";
        public const string CommandAchz = "ACHZ";
        public const string CommandAtrg = "ATRG";
        public const string CommandArch = "ARCH";
        public const string CommandMovp = "MOVP";
        public const string CommandMovl = "MOVL";
        public const string CommandPath = "PATH";
        public const string CommandArc2 = "ARC2";
        public const string CommandArcc = "ARCC";
        public const string CommandCir2 = "CIR2";
        public const string CommandPtrq = "PTRQ";
        public const string CommandPapr = "PAPR";
        public const string CommandPush = "PUSH";
        public const string CommandCanc = "CANC";
        public const string CommandPred = "PRED";
        public const string CommandPcpy = "PCPY";
        public const string CommandPvel = "PVEL";
        public const string CommandPacc = "PACC";
        public const string CommandPdcl = "PDCL";
        public const string CommandGvel = "GVEL";
        public const string CommandGacc = "GACC";
        public const string CommandGdcl = "GDCL";
        public const string CommandPget = "PGET";
        public const string CommandPput = "PPUT";
        public const string CommandPrdq = "PRDQ";
        public const string CommandCpeq = "CPEQ";
        public const string CommandCpne = "CPNE";
        public const string CommandCpgt = "CPGT";
        public const string CommandCplt = "CPLT";
        public const string CommandSlct = "SLCT";
        public const string CommandEdsl = "EDSL";
        public const string CommandWheq = "WHEQ";

        #region フィールド

        /// <summary>
        /// 行コメント
        /// </summary>
        string lineComment = string.Empty;

        /// <summary>
        /// 拡張コマンド
        /// </summary>
        string ext = string.Empty;

        /// <summary>
        /// 否定判定
        /// </summary>
        string not = string.Empty;

        /// <summary>
        /// 条件
        /// </summary>
        string cnd = string.Empty;

        /// <summary>
        /// コマンド
        /// </summary>
        string cmnd = string.Empty;

        /// <summary>
        /// 第一オペランド
        /// </summary>
        string operand1 = string.Empty;

        /// <summary>
        /// 第二オペランド
        /// </summary>
        string operand2 = string.Empty;

        /// <summary>
        /// 後処理
        /// </summary>
        string pst = string.Empty;

        /// <summary>
        /// コメント
        /// </summary>
        string comment = string.Empty;

        #endregion

        #region プロパティ

        /// <summary>
        /// 行コメント
        /// </summary>
        public string LineComment
        {
            // When LineComment is not the empty string, SaveFile writes the row as a "//" comment
            // line and ignores all other fields. Setting it on a command row therefore hides that
            // command from the output.
            get { return lineComment; }
            set { lineComment = value; }
        }

        /// <summary>
        /// 拡張コマンド
        /// </summary>
        public string Ext
        {
            // Ext is the first output column. It stays empty unless the private constructor
            // receives a non-null extension value or a caller sets it directly.
            get { return ext; }
            set { ext = value; }
        }

        /// <summary>
        /// 否定判定
        /// </summary>
        public string Not
        {
            // The private constructor sets Not to "N" only when its negation flag is true, so the
            // second column is either "N" or empty for rows built by the factories.
            get { return not; }
            set { not = value; }
        }

        /// <summary>
        /// 条件
        /// </summary>
        public string Cnd
        {
            // Cnd is the third output column. It holds the text of the condition number from
            // StringUtility.ToString, or stays empty when the private constructor receives null.
            get { return cnd; }
            set { cnd = value; }
        }

        /// <summary>
        /// コマンド
        /// </summary>
        public string Cmnd
        {
            // Cmnd is the fourth output column. The factories fill it with one of the Command
            // constants above, and MakeComment and MakeConditionLine leave it empty.
            get { return cmnd; }
            set { cmnd = value; }
        }

        /// <summary>
        /// 第一オペランド
        /// </summary>
        public string Operand1
        {
            // Operand1 is the fifth output column. In the indirect overloads it starts with "*",
            // in GRP, HOME, PTRQ and PRED it holds the bit text from AxisPatternToString, and
            // otherwise it holds a number converted by StringUtility.
            get { return operand1; }
            set { operand1 = value; }
        }

        /// <summary>
        /// 第二オペランド
        /// </summary>
        public string Operand2
        {
            // Operand2 is the sixth output column. It uses the same "*" prefix for indirect
            // values, or it is left empty by commands that take only one operand.
            get { return operand2; }
            set { operand2 = value; }
        }

        /// <summary>
        /// 後処理
        /// </summary>
        public string Pst
        {
            // Pst is the seventh output column. It is filled from the nullable post-processing
            // number by the overloads that take one, and stays empty in the short factories.
            get { return pst; }
            set { pst = value; }
        }

        /// <summary>
        /// コメント
        /// </summary>
        public string Comment
        {
            // Comment is the last output column. SaveFile may wrap it in double quotes, but only
            // when it is non-empty and the controller type asks for quoting.
            get { return comment; }
            set { comment = value; }
        }

        #endregion

        #region 公開メソッド
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public StepData()
        {
        }

        /// <summary>
        /// プライベートコンストラクタ
        /// </summary>
        /// <param name="lineComment">行コメント</param>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="cmnd">コマンド</param>
        /// <param name="operand1">第一オペランド</param>
        /// <param name="operand2">第二オペランド</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        private StepData(string lineComment, Ext? ext, bool not, int? cnd, string cmnd, string operand1, string operand2, string pst, string comment)
        {
            // The line comment is stored as given; every factory that uses this constructor passes
            // string.Empty, so rows built this way are written as command rows by SaveFile.
            this.LineComment = lineComment;
            // With a null extension the assignment is skipped and Ext keeps its initial empty
            // string, which gives an empty first column in the saved file.
            if (ext != null) this.Ext = StringUtility.ToString(ext);
            // Only a true flag writes anything. With false, Not stays empty rather than being set
            // to some explicit "not negated" marker.
            if (not) this.Not = "N";
            // As with Ext, a null condition leaves Cnd empty. ELSE, EDIF and EDSL pass null here,
            // so their third column is empty in every case.
            if (cnd != null) this.Cnd = StringUtility.ToString(cnd);
            // The remaining fields are copied without any check. A null passed for cmnd, an
            // operand, pst or comment would replace the empty-string default with null.
            this.Cmnd = cmnd;
            this.Operand1 = operand1;
            this.Operand2 = operand2;
            this.Pst = pst;
            this.Comment = comment;
        }

        /// <summary>
        /// コピーを取得します
        /// </summary>
        /// <returns></returns>
        public StepData GetCopy()
        {
            // MemberwiseClone makes a shallow copy. All nine fields are strings, which are
            // immutable, so assigning a property on the copy leaves the original row unchanged.
            // This lets a caller reuse a row as a template.
            return (StepData)this.MemberwiseClone();
        }

        /// <summary>
        /// SELファイルを保存します
        /// </summary>
        /// <param name="stepList">データ1行格納リスト</param>
        /// <param name="fileName">ファイル名</param>
        public static void SaveFile(
            List<StepData> stepList, string fileName,
            long controllerType)
        {
            // The bare catch rethrows with "throw;", so the original exception and its stack trace
            // reach the caller. The using block has already disposed the writer by the time the
            // exception leaves.
            try
            {
                // The second argument false opens the file for overwriting rather than appending,
                // so an existing file is replaced. Text is written in the StreamWriter default
                // encoding, UTF-8 without a byte order mark.
                using (var sw = new System.IO.StreamWriter(fileName, false))
                {
                    // ファイルヘッダをセットする必要がある？
                    if (SelCommonData.IsSupportCommonFileHeader(controllerType))
                    {
                        // SetCommonFileHeader fills this list. Each entry is written as one whole
                        // line, in list order, ahead of the fixed "Prog" line.
                        List<string> nameValueList = new List<string>();

                        // 保存対象の名前，値のリスト作成
                        SelCommonData.SetCommonFileHeader(nameValueList, controllerType);

                        // Header lines are written exactly as SetCommonFileHeader produced them;
                        // no quoting or escaping is applied here.
                        foreach (string nameValue in nameValueList)
                        {
                            sw.WriteLine(nameValue);
                        }
                        // This fixed line is written only inside the header branch. A controller
                        // type without header support gets neither the header lines nor this line,
                        // and the file starts directly with the first row.
                        sw.WriteLine("Prog = 00,00000001");
                    }

                    // The row count is read once before the loop. With an empty list, no rows are
                    // written, but the header and footer still appear when the controller type
                    // supports them.
                    int cnt = stepList.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        // Each list element becomes exactly one output line, chosen by the branch
                        // below. Rows are never merged or split here.
                        string sLine = "";

                        // The test excludes only the empty string. A row whose LineComment was set
                        // to null also takes this branch, because null is not equal to
                        // string.Empty.
                        if (string.Empty != stepList[i].LineComment)
                        {
                            string tmpLineComment = stepList[i].LineComment;

                            // コメント箇所をダブルクオートで囲む必要がある場合は，囲む
                            if (SelCommonData.IsEncloseCommentStringInDoubleQuotes(controllerType))
                            {
                                // Quoting is applied to the line comment text before the "//"
                                // prefix is added, so the marker stays outside the quotes. For
                                // example, text ABC becomes //"ABC" if EncloseStringInDoubleQuotes
                                // adds plain quotes.
                                tmpLineComment = SelCommonData.EncloseStringInDoubleQuotes(tmpLineComment);
                            }
                            // A line comment row writes only "//" followed by the comment. Ext,
                            // Cmnd, operands and Comment of the same row are dropped from the
                            // output.
                            sLine = string.Format("//{0}", tmpLineComment);
                        }
                        else
                        {
                            // The row comment is copied to a local so that quoting does not change
                            // the stored Comment. Saving the same list twice therefore does not
                            // add a second pair of quotes.
                            string tmpComment = stepList[i].Comment;

                            // Empty comments are never quoted, so a row without a comment ends in
                            // a trailing comma instead of a pair of empty quotes.
                            if (string.Empty != tmpComment
                                && SelCommonData.IsEncloseCommentStringInDoubleQuotes(controllerType))
                            {
                                tmpComment = SelCommonData.EncloseStringInDoubleQuotes(tmpComment);
                            }

                            // The eight fields are joined by commas with no escaping, so a comma
                            // inside any field adds an extra column in the file. For example, a
                            // TAG row with empty Ext, Not, Cnd, Operand2 and Pst is written as
                            // ",,,TAG,{Operand1},,,{comment}".
                            sLine = string.Format(
                                "{0},{1},{2},{3},{4},{5},{6},{7}",
                                stepList[i].Ext,
                                stepList[i].Not,
                                stepList[i].Cnd,
                                stepList[i].Cmnd,
                                stepList[i].Operand1,
                                stepList[i].Operand2,
                                stepList[i].Pst,
                                tmpComment);
                        }
                        // WriteLine appends the writer's newline after each row, so the file has
                        // one line per row in list order.
                        sw.WriteLine(sLine);
                    }

                    // The footer is checked after all rows and only for controller types that
                    // support it. It is written before the using block closes and flushes the
                    // file.
                    if (SelCommonData.IsSupportFileFooter(controllerType))
                    {
                        // The footer is a fixed marker line that follows the last row. No row
                        // content can replace it.
                        sw.WriteLine(";FEND");
                    }
                }
            }
            catch
            {
                // Rethrowing keeps the original exception type. An I/O error, or a null stepList
                // or fileName, therefore reaches the caller unchanged, and a partly written file
                // may remain on disk.
                throw;
            }
        }

        /// <summary>
        /// 軸パターンを文字列に変換する
        /// </summary>
        /// <param name="axisPattern">軸パターン</param>
        /// <returns>軸パターン</returns>
        public static string AxisPatternToString(ushort axisPattern)
        {
            // The result is built from the highest of the four low bits down to the lowest, and
            // leading zeros are suppressed. For example, 5 (binary 0101) gives "101", 8 gives
            // "1000" and 0 gives the empty string.
            string sAxisPattern = "";

            // 軸パターンに変換
            for (int i = 4; i >= 1; i--)
            {
                // Only bits 0 to 3 are tested because i runs from 4 down to 1. A value such as 16
                // (bit 4 only) has no tested bit set and yields an empty string.
                if (0 != (axisPattern & (1 << (i - 1))))
                {
                    sAxisPattern += "1";
                }
                else if (string.Empty != sAxisPattern)
                {
                    // A zero is appended only after the first "1" has been written, which is how
                    // leading zeros are dropped. For example, tracing 6 (0110): bit 3 is skipped,
                    // then bit 2 gives "1", bit 1 gives "11" and bit 0 gives "110".
                    sAxisPattern += "0";

                }
            }

            // The returned text is at most four characters long and contains only '1' and '0'.
            // GRP, HOME, PTRQ and PRED use it directly as Operand1.
            return sAxisPattern;
        }

        #region コメント行を作成メソッド
        /// <summary>
        /// コメントを作成します
        /// </summary>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeComment(string comment)
        {
            // A comment-only row has an empty Cmnd and LineComment, so SaveFile writes it as a
            // command row with seven empty columns followed by the comment, for example
            // ",,,,,,,note".
            StepData data = new StepData()
            {
                Comment = comment,
            };

            return data;
        }

        /// <summary>
        /// 行コメント行を作成します
        /// </summary>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeLineComment(string comment)
        {
            // コメント部分が上限を超えたら文字列を調整
            StepData data = new StepData();
            // Comments longer than MaxLineCommentLength (41) characters are cut. A null comment
            // throws a NullReferenceException here because Length is read before any check.
            if (comment.Length > StepData.MaxLineCommentLength)
            {
                // Remove keeps the first 41 characters and drops the rest. For example, a
                // 50-character comment is stored as its first 41 characters.
                comment = comment.Remove(StepData.MaxLineCommentLength);
            }
            // Only LineComment is set, so SaveFile writes this row in its "//" form and the other
            // fields stay empty.
            data.LineComment = comment;

            return data;
        }

        /// <summary>
        /// 文字列を装飾する行コメント行を作成します
        /// </summary>
        /// <param name="comment">コメント</param>
        /// <param name="splitter">装飾するか</param>
        /// <returns>データ1行分</returns>
        public static List<StepData> MakeLineComment(string comment, bool splitter)
        {
            // コメント部分が上限を超えたら文字列を調整
            List<StepData> result = new List<StepData>();
            // With splitter set to false the result still is a list, holding one line comment that
            // has been truncated in the same way.
            if (splitter)
            {
                // The border is 41 asterisks, exactly MaxLineCommentLength, so it passes through
                // MakeLineComment without being truncated.
                string tmpStr = string.Empty.PadRight(StepData.MaxLineCommentLength, '*');
                result.Add(MakeLineComment(tmpStr));

                // Padding to 40 characters and then appending "*" makes a boxed middle line of 41
                // characters. For example, "ABC" becomes "ABC", 37 spaces and "*".
                comment = comment.PadRight(StepData.MaxLineCommentLength - 1);
                // If the comment is already 41 characters or longer, PadRight adds nothing. The
                // appended "*" is then cut off by the truncation in MakeLineComment, so the middle
                // line keeps only the first 41 characters of the comment and has no closing star.
                comment += "*";
                // The boxed comment is added between the two borders, so the list holds three rows
                // in the order border, comment, border.
                result.Add(MakeLineComment(comment));

                // The same border string is reused for the closing line, so the two borders are
                // identical.
                result.Add(MakeLineComment(tmpStr));
            }
            else
            {
                // Without decoration, the single row goes through the same length cut as the
                // decorated middle line.
                result.Add(MakeLineComment(comment));
            }

            return result;
        }
        #endregion

        #region 条件分岐の行を作成メソッド
        /// <summary>
        /// 条件分岐の行を作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeConditionLine(Ext? ext, bool not, int cnd, string comment = "")
        {
            // The row carries only the extension, negation flag, condition and comment. Cmnd and
            // both operands are empty. A true not gives "N" in the second column, and the
            // condition number fills the third.
            return new StepData(
                string.Empty,
                ext,
                not,
                cnd,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                comment
            );
        }
        #endregion

        #region プログラムフロー制御コマンドの行を作成するメソッド（共通コマンド）
        /// <summary>
        /// TAGコマンドを作成します
        /// </summary>
        /// <param name="tagNumber">TAG番号</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeTAG(int tagNumber, string comment)
        {
            // TAG uses the short construction, so Ext, Not, Cnd, Operand2 and Pst stay empty. The
            // tag number is the only operand.
            StepData data = new StepData()
            {
                Cmnd = CommandTag,
                Operand1 = StringUtility.ToString(tagNumber),
                Comment = comment,
            };

            return data;
        }

        /// <summary>
        /// GOTOコマンドを作成します
        /// </summary>
        /// <param name="tagNumber">TAG番号</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeGOTO(int tagNumber, string comment)
        {
            // GOTO fills the same columns as TAG: the tag number goes into Operand1.
            StepData data = new StepData()
            {
                Cmnd = CommandGoto,
                Operand1 = StringUtility.ToString(tagNumber),
                Comment = comment
            };

            return data;
        }

        /// <summary>
        /// EXITコマンドを作成します
        /// </summary>
        /// <returns>データ1行分</returns>
        public static StepData MakeEXIT(string comment)
        {
            // EXIT has no operands. Only Cmnd and Comment are filled, so the row has empty columns
            // in every operand position.
            StepData data = new StepData()
            {
                Cmnd = CommandExit,
                Comment = comment,
            };

            return data;
        }
        #endregion

        #region 変数を用いた演算を行う行を作成するメソッド（共通コマンド）

        /// <summary>
        /// LETコマンドを作成します
        /// </summary>
        /// <param name="variableNumber">変数番号</param>
        /// <param name="value">値</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeLET(int variableNumber, int value, string comment = "")
        {
            // This short LET writes both integers as direct operands, with Operand1 the variable
            // number and Operand2 the value, and leaves the prefix columns and Pst empty.
            StepData data = new StepData()
            {
                Cmnd = CommandLet,
                Operand1 = StringUtility.ToString(variableNumber),
                Operand2 = StringUtility.ToString(value),
                Comment = comment,
            };

            return data;
        }

        /// <summary>
        /// LETコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="variableNumber">変数番号</param>
        /// <param name="directOpe2">第二オペランドの直接／間接</param>
        /// <param name="value">値</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeLET(Ext? ext, bool not, int? cnd, Direct directOpe1, int variableNumber, Direct directOpe2, double value, Direct directPst = default, int? pst = null, string comment = "")
        {
            string sOperand1 = StringUtility.ToString(variableNumber);
            // The value is a double here, converted by ToStringMaxLengthDecimalDot with 8 as its
            // second argument, while the other overloads convert integers with the plain ToString.
            string sOperand2 = StringUtility.ToStringMaxLengthDecimalDot(value, 8);
            string sPst = StringUtility.ToString(pst);

            // The full overloads pass string.Empty as the line comment so that SaveFile writes a
            // command row. Ext, Not and Cnd are resolved by the private constructor.
            return new StepData(string.Empty, ext, not, cnd, CommandLet, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// LETコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="variableNumber">変数番号</param>
        /// <param name="indirectOpe2">第二オペランドの直接／間接</param>
        /// <param name="value">値</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeLET(Ext? ext, bool not, int? cnd, Direct directOpe1, int variableNumber, Indirect indirectOpe2, int value, Direct directPst = default, int? pst = null, string comment = "")
        {
            string sOperand1 = StringUtility.ToString(variableNumber);
            // Choosing the Indirect overload puts "*" in front of the second operand, so Operand2
            // reads "*" followed by the number, while Operand1 stays a plain number.
            string sOperand2 = "*" + StringUtility.ToString(value);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandLet, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// ADDコマンドを作成します
        /// </summary>
        /// <param name="variableNumber">変数番号</param>
        /// <param name="value">値</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeADD(int variableNumber, int value, string comment)
        {
            // ADD has no optional comment parameter, so callers must pass one; both operands are
            // written as direct numbers.
            StepData data = new StepData()
            {
                Cmnd = CommandAdd,
                Operand1 = StringUtility.ToString(variableNumber),
                Operand2 = StringUtility.ToString(value),
                Comment = comment,
            };

            return data;
        }

        /// <summary>
        /// SUBコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="variableNumber">変数番号</param>
        /// <param name="directOpe2">第二オペランドの直接／間接</param>
        /// <param name="value">値</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeSUB(Ext? ext, bool not, int? cnd, Direct directOpe1, int variableNumber, Direct directOpe2, int value, Direct directPst, int? pst, string comment)
        {
            string sOperand1 = StringUtility.ToString(variableNumber);
            // Both operands are written as plain numbers without a "*" prefix in this Direct
            // overload.
            string sOperand2 = StringUtility.ToString(value);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandSub, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// SUBコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="variableNumber">変数番号</param>
        /// <param name="indirectOpe2">第二オペランドの直接／間接</param>
        /// <param name="value">値</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeSUB(Ext? ext, bool not, int? cnd, Direct directOpe1, int variableNumber, Indirect indirectOpe2, int value, Direct directPst, int? pst, string comment)
        {
            string sOperand1 = StringUtility.ToString(variableNumber);
            // Passing an Indirect second operand selects this SUB overload, which writes Operand2
            // as "*" followed by the number.
            string sOperand2 = "*" + StringUtility.ToString(value);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandSub, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// DIVコマンドを作成します
        /// </summary>
        /// <param name="variableNumber">変数番号</param>
        /// <param name="value">値</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeDIV(int variableNumber, int value, string comment = "")
        {
            // DIV uses the short construction: Operand1 is the variable number and Operand2 the
            // divisor value, both written directly.
            StepData data = new StepData()
            {
                Cmnd = CommandDiv,
                Operand1 = StringUtility.ToString(variableNumber),
                Operand2 = StringUtility.ToString(value),
                Comment = comment,
            };

            return data;
        }
        #endregion

        #region 条件分岐フロー制御コマンドの行を作成するメソッド（共通コマンド）
        /// <summary>
        /// IFEQコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="variableNumber">変数番号</param>
        /// <param name="directOpe2">第二オペランドの直接／間接</param>
        /// <param name="value">値</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeIFEQ(Ext? ext, bool not, int? cnd, Direct directOpe1, int variableNumber, Direct directOpe2, int value, Direct directPst = default, int? pst = null, string comment = "")
        {
            // IFEQ writes both operands as plain numbers. The Ext, Not and Cnd columns come from
            // the private constructor, so a null extension and condition leave them empty.
            string sOperand1 = StringUtility.ToString(variableNumber);
            string sOperand2 = StringUtility.ToString(value);
            string sPst = StringUtility.ToString(pst);

            // IFEQ rows are written as ordinary command rows with the IFEQ keyword in the fourth
            // column.
            return new StepData(string.Empty, ext, not, cnd, CommandIfeq, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// IFNEコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="variableNumber">変数番号</param>
        /// <param name="indirectOpe2">第二オペランドの直接／間接</param>
        /// <param name="value">値</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeIFNE(Ext? ext, bool not, int? cnd, Direct directOpe1, int variableNumber, Indirect indirectOpe2, int value, Direct directPst = default, int? pst = null, string comment = "")
        {
            string sOperand1 = StringUtility.ToString(variableNumber);
            // This IFNE overload takes an Indirect second operand, so Operand2 is prefixed with
            // "*". No direct IFNE overload is provided in this class.
            string sOperand2 = "*" + StringUtility.ToString(value);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandIfne, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// IFLEコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="variableNumber">変数番号</param>
        /// <param name="indirectOpe2">第二オペランドの直接／間接</param>
        /// <param name="value">値</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeIFLE(Ext? ext, bool not, int? cnd, Direct directOpe1, int variableNumber, Indirect indirectOpe2, int value, Direct directPst = default, int? pst = null, string comment = "")
        {
            string sOperand1 = StringUtility.ToString(variableNumber);
            // IFLE likewise writes its second operand with the "*" prefix, while the first stays a
            // plain variable number.
            string sOperand2 = "*" + StringUtility.ToString(value);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandIfle, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// IFGTコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="variableNumber">変数番号</param>
        /// <param name="directOpe2">第二オペランドの直接／間接</param>
        /// <param name="value">値</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeIFGT(Ext? ext, bool not, int? cnd, Direct directOpe1, int variableNumber, Direct directOpe2, int value, Direct directPst = default, int? pst = null, string comment = "")
        {
            string sOperand1 = StringUtility.ToString(variableNumber);
            string sOperand2 = StringUtility.ToString(value);
            string sPst = StringUtility.ToString(pst);

            // IFGT takes a Direct second operand, so both operands are plain numbers.
            return new StepData(string.Empty, ext, not, cnd, CommandIfgt, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// ELSEコマンドを作成します
        /// </summary>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeELSE(Direct directPst = default, int? pst = null, string comment = "")
        {
            string sPst = StringUtility.ToString(pst);

            // ELSE passes null extension, false and null condition, so its first three columns are
            // always empty. Both operands are empty, and only Pst and Comment can carry values.
            return new StepData(string.Empty, null, false, null, CommandElse, string.Empty, string.Empty, sPst, comment);
        }

        /// <summary>
        /// EDIFコマンドを作成します
        /// </summary>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeEDIF(Direct directPst = default, int? pst = null, string comment = "")
        {
            string sPst = StringUtility.ToString(pst);

            // EDIF is built the same way as ELSE, with empty prefix and operand columns and
            // optional Pst and Comment.
            return new StepData(string.Empty, null, false, null, CommandEdif, string.Empty, string.Empty, sPst, comment);
        }

        /// <summary>
        /// DWEQコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="variableNumber">変数番号</param>
        /// <param name="directOpe2">第二オペランドの直接／間接</param>
        /// <param name="value">値</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeDWEQ(Ext? ext, bool not, int? cnd, Direct directOpe1, int variableNumber, Direct directOpe2, int value, Direct directPst = default, int? pst = null, string comment = "")
        {
            string sOperand1 = StringUtility.ToString(variableNumber);
            string sOperand2 = StringUtility.ToString(value);
            string sPst = StringUtility.ToString(pst);

            // DWEQ writes both operands directly and keeps the caller's extension, negation and
            // condition.
            return new StepData(string.Empty, ext, not, cnd, CommandDweq, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// DWNEコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="variableNumber">変数番号</param>
        /// <param name="indirectOpe2">第二オペランドの直接／間接</param>
        /// <param name="value">値</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeDWNE(Ext? ext, bool not, int? cnd, Direct directOpe1, int variableNumber, Indirect indirectOpe2, int value, Direct directPst = default, int? pst = null, string comment = "")
        {
            string sOperand1 = StringUtility.ToString(variableNumber);
            // DWNE marks the second operand as indirect with the "*" prefix.
            string sOperand2 = "*" + StringUtility.ToString(value);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandDwne, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// DWLTコマンドを作成します
        /// </summary>
        /// <param name="variableNumber">変数番号</param>
        /// <param name="value">値</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeDWLT(int variableNumber, int value, string comment = "")
        {
            // This DWLT uses the short construction, so its Ext, Not, Cnd and Pst columns are
            // empty, and both operands are direct numbers.
            StepData data = new StepData()
            {
                Cmnd = CommandDwlt,
                Operand1 = StringUtility.ToString(variableNumber),
                Operand2 = StringUtility.ToString(value),
                Comment = comment,
            };

            return data;
        }

        /// <summary>
        /// EDDOコマンドを作成します
        /// </summary>
        /// <returns>データ1行分</returns>
        public static StepData MakeEDDO(string comment = "")
        {
            // EDDO carries only its keyword and an optional comment.
            StepData data = new StepData()
            {
                Cmnd = CommandEddo,
                Comment = comment,
            };

            return data;
        }

        /// <summary>
        /// LEAVコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeLEAV(Ext? ext, bool not, int? cnd, Direct directPst = default, int? pst = null, string comment = "")
        {
            string sPst = StringUtility.ToString(pst);

            // LEAV has no operands, but unlike ELSE it keeps the caller's extension, negation and
            // condition, so it can be conditional.
            return new StepData(string.Empty, ext, not, cnd, CommandLeav, string.Empty, string.Empty, sPst, comment);
        }
        #endregion

        #region サブルーチン系プログラムの行を作成するメソッド（共通コマンド）
        /// <summary>
        /// BGSRコマンドを作成します
        /// </summary>
        /// <param name="subroutineNumber">サブルーチン番号</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeBGSR(int subroutineNumber, string comment = "")
        {
            // BGSR puts the subroutine number in Operand1. The short construction leaves the
            // prefix columns empty.
            StepData data = new StepData()
            {
                Cmnd = CommandBgsr,
                Operand1 = StringUtility.ToString(subroutineNumber),
                Comment = comment,
            };

            return data;
        }

        /// <summary>
        /// EDSRコマンドを作成します
        /// </summary>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeEDSR(string comment = "")
        {
            // EDSR carries only the keyword and an optional comment.
            StepData data = new StepData()
            {
                Cmnd = CommandEdsr,
                Comment = comment,
            };

            return data;
        }

        /// <summary>
        /// EXSRコマンドを作成します
        /// </summary>
        /// <param name="subroutineNumber">サブルーチン番号</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeEXSR(int subroutineNumber, string comment = "")
        {
            // This short EXSR writes the subroutine number directly and leaves Ext, Not, Cnd and
            // Pst empty.
            StepData data = new StepData()
            {
                Cmnd = CommandExsr,
                Operand1 = StringUtility.ToString(subroutineNumber),
                Comment = comment,
            };

            return data;
        }

        /// <summary>
        /// EXSRコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="subroutineNumber">サブルーチン番号</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeEXSR(Ext? ext, bool not, int? cnd, Direct directOpe1, int subroutineNumber, Direct directPst = default, int? pst = null, string comment = "")
        {
            string sOperand1 = StringUtility.ToString(subroutineNumber);
            string sPst = StringUtility.ToString(pst);

            // The full EXSR keeps Operand2 empty because the command takes one operand, while the
            // prefix columns and Pst come from the arguments.
            return new StepData(string.Empty, ext, not, cnd, CommandExsr, sOperand1, string.Empty, sPst, comment);
        }
        #endregion

        #region I/O制御を行う行を作成するメソッド（共通コマンド：一つのI/Oポートの場合）
        /// <summary>
        /// BTONコマンドを作成します
        /// </summary>
        /// <param name="portNumber">ポート番号</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeBTON(int portNumber, string comment = "")
        {
            // The single-port BTON fills only Operand1 with the port number.
            StepData data = new StepData()
            {
                Cmnd = CommandBton,
                Operand1 = StringUtility.ToString(portNumber),
                Comment = comment,
            };

            return data;
        }

        /// <summary>
        /// BTONコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="startPortNumber">開始ポート番号</param>
        /// <param name="directOpe2">第二オペランドの直接／間接</param>
        /// <param name="endPortNumber">終了ポート番号</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeBTON(Ext? ext, bool not, int? cnd, Direct directOpe1, int startPortNumber, Direct directOpe2, int? endPortNumber, Direct directPst = default, int? pst = null, string comment = "")
        {
            // Both port numbers go through StringUtility.ToString, and the end port is nullable
            // here. How a null end port is written depends on that helper.
            string sOperand1 = StringUtility.ToString(startPortNumber);
            string sOperand2 = StringUtility.ToString(endPortNumber);
            string sPst = StringUtility.ToString(pst);

            // A BTON row with start and end ports covers a range of ports through its two operand
            // columns.
            return new StepData(string.Empty, ext, not, cnd, CommandBton, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// BTONコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="indirectOpe1">第一オペランドの直接／間接</param>
        /// <param name="startPortNumber">開始ポート番号</param>
        /// <param name="indirectOpe2">第二オペランドの直接／間接</param>
        /// <param name="endPortNumber">終了ポート番号</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeBTON(Ext? ext, bool not, int? cnd, Indirect indirectOpe1, int startPortNumber, Indirect indirectOpe2, int? endPortNumber, Direct directPst = default, int? pst = null, string comment = "")
        {
            // The start port always gets the "*" prefix in this Indirect overload.
            string sOperand1 = "*" + StringUtility.ToString(startPortNumber);
            // A null end port gives an empty Operand2 instead of a lone "*". For example, start 10
            // and end null give "*10" followed by an empty column.
            string sOperand2 = endPortNumber == null ? string.Empty : "*" + StringUtility.ToString(endPortNumber);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandBton, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// BTOFコマンドを作成します
        /// </summary>
        /// <param name="portNumber">ポート番号</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeBTOF(int portNumber, string comment = "")
        {
            // The single-port BTOF mirrors the single-port BTON, with the port number in Operand1.
            StepData data = new StepData()
            {
                Cmnd = CommandBtof,
                Operand1 = StringUtility.ToString(portNumber),
                Comment = comment,
            };

            return data;
        }

        /// <summary>
        /// BTOFコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="startPortNumber">開始ポート番号</param>
        /// <param name="directOpe2">第二オペランドの直接／間接</param>
        /// <param name="endPortNumber">終了ポート番号</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeBTOF(Ext? ext, bool not, int? cnd, Direct directOpe1, int startPortNumber, Direct directOpe2, int? endPortNumber, Direct directPst = default, int? pst = null, string comment = "")
        {
            string sOperand1 = StringUtility.ToString(startPortNumber);
            string sOperand2 = StringUtility.ToString(endPortNumber);
            string sPst = StringUtility.ToString(pst);

            // The direct BTOF range row writes both port numbers through StringUtility.ToString
            // without a prefix.
            return new StepData(string.Empty, ext, not, cnd, CommandBtof, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// BTOFコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="indirectOpe1">第一オペランドの直接／間接</param>
        /// <param name="startPortNumber">開始ポート番号</param>
        /// <param name="indirectOpe2">第二オペランドの直接／間接</param>
        /// <param name="endPortNumber">終了ポート番号</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeBTOF(Ext? ext, bool not, int? cnd, Indirect indirectOpe1, int startPortNumber, Indirect indirectOpe2, int? endPortNumber, Direct directPst = default, int? pst = null, string comment = "")
        {
            // As in the indirect BTON, the start port is prefixed with "*" and a null end port
            // gives an empty Operand2.
            string sOperand1 = "*" + StringUtility.ToString(startPortNumber);
            string sOperand2 = endPortNumber == null ? string.Empty : "*" + StringUtility.ToString(endPortNumber);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandBtof, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// BTPNコマンドを作成します
        /// </summary>
        /// <param name="portNumber">ポート番号</param>
        /// <param name="period">時間</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeBTPN(int portNumber, double period, string comment = "")
        {
            // The period is a double converted by ToStringDecimalDot with 2 as its second
            // argument, while the port number uses the integer conversion.
            StepData data = new StepData()
            {
                Cmnd = CommandBtpn,
                Operand1 = StringUtility.ToString(portNumber),
                Operand2 = StringUtility.ToStringDecimalDot(period, 2),
                Comment = comment,
            };

            return data;
        }

        /// <summary>
        /// WTONコマンドを作成します
        /// </summary>
        /// <param name="portNumber">ポート番号</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeWTON(int portNumber, string comment = "")
        {
            // The short WTON writes only the port number, so no timeout column is filled.
            StepData data = new StepData()
            {
                Cmnd = CommandWton,
                Operand1 = StringUtility.ToString(portNumber),
                Comment = comment,
            };

            return data;
        }

        /// <summary>
        /// WTONコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="portNumber">ポート番号</param>
        /// <param name="directOpe2">第二オペランドの直接／間接</param>
        /// <param name="timeout">タイムアウト時間</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeWTON(Ext? ext, bool not, int? cnd, Direct directOpe1, int portNumber, Direct directOpe2, double? timeout, Direct directPst, int? pst, string comment)
        {
            string sOperand1 = StringUtility.ToString(portNumber);
            // Operand2 starts empty so that a null timeout leaves the sixth column blank.
            string sOperand2 = string.Empty;
            // A timeout is formatted only when one is given. For example, null gives an empty
            // Operand2, and a value goes through ToStringDecimalDot with 2.
            if (timeout != null)
            {
                sOperand2 = StringUtility.ToStringDecimalDot((double)timeout, 2);
            }
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandWton, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// WTONコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="portNumber">ポート番号</param>
        /// <param name="indirectOpe2">第二オペランドの直接／間接</param>
        /// <param name="timeout">タイムアウト時間</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeWTON(Ext? ext, bool not, int? cnd, Direct directOpe1, int portNumber, Indirect indirectOpe2, int timeout, Direct directPst = default, int? pst = null, string comment = "")
        {
            string sOperand1 = StringUtility.ToString(portNumber);
            // In this overload the timeout is an int and is written as "*" followed by the number,
            // which marks it as indirect.
            string sOperand2 = "*" + StringUtility.ToString(timeout);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandWton, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// WTONコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="indirectOpe1">第一オペランドの直接／間接</param>
        /// <param name="portNumber">ポート番号</param>
        /// <param name="directOpe2">第二オペランドの直接／間接</param>
        /// <param name="timeout">タイムアウト時間</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeWTON(Ext? ext, bool not, int? cnd, Indirect indirectOpe1, int portNumber, Direct directOpe2, double? timeout, Direct directPst = default, int? pst = null, string comment = "")
        {
            // Here the port is indirect ("*" prefix) while the timeout stays a direct value that
            // is optional and uses the same null check as the direct overload.
            string sOperand1 = "*" + StringUtility.ToString(portNumber);
            string sOperand2 = string.Empty;
            if (timeout != null)
            {
                sOperand2 = StringUtility.ToStringDecimalDot((double)timeout, 2);
            }
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandWton, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// WTOFコマンドを作成します
        /// </summary>
        /// <param name="portNumber">ポート番号</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeWTOF(int portNumber, string comment = "")
        {
            // The short WTOF mirrors the short WTON, with the port number in Operand1 only.
            StepData data = new StepData()
            {
                Cmnd = CommandWtof,
                Operand1 = StringUtility.ToString(portNumber),
                Comment = comment,
            };
            return data;
        }

        /// <summary>
        /// WTOFコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="portNumber">ポート番号</param>
        /// <param name="directOpe2">第二オペランドの直接／間接</param>
        /// <param name="timeout">タイムアウト時間</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeWTOF(Ext? ext, bool not, int? cnd, Direct directOpe1, int portNumber, Direct directOpe2, double? timeout, Direct directPst, int? pst, string comment)
        {
            string sOperand1 = StringUtility.ToString(portNumber);
            string sOperand2 = string.Empty;
            // The timeout handling matches WTON: a null timeout leaves Operand2 empty.
            if (timeout != null)
            {
                sOperand2 = StringUtility.ToStringDecimalDot((double)timeout, 2);
            }
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandWtof, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// WTOFコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="indirectOpe1">第一オペランドの直接／間接</param>
        /// <param name="portNumber">ポート番号</param>
        /// <param name="directOpe2">第二オペランドの直接／間接</param>
        /// <param name="timeout">タイムアウト時間</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeWTOF(Ext? ext, bool not, int? cnd, Indirect indirectOpe1, int portNumber, Direct directOpe2, double? timeout, Direct directPst = default, int? pst = null, string comment = "")
        {
            // This WTOF overload writes the port with the "*" prefix and keeps the timeout direct
            // and optional.
            string sOperand1 = "*" + StringUtility.ToString(portNumber);
            string sOperand2 = string.Empty;
            if (timeout != null)
            {
                sOperand2 = StringUtility.ToStringDecimalDot((double)timeout, 2);
            }
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandWtof, sOperand1, sOperand2, sPst, comment);
        }
        #endregion

        #region I/O制御を行う行を作成するメソッド（共通コマンド：複数のI/Oポートの場合）
        /// <summary>
        /// INコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="indirectOpe1">第一オペランドの直接／間接</param>
        /// <param name="startPortNumber">開始ポート番号</param>
        /// <param name="indirectOpe2">第二オペランドの直接／間接</param>
        /// <param name="endPortNumber">終了ポート番号</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeIN(Ext? ext, bool not, int? cnd, Indirect indirectOpe1, int startPortNumber, Indirect indirectOpe2, int endPortNumber, Direct directPst = default, int? pst = null, string comment = "")
        {
            // IN takes both port numbers as indirect, so both operands are written with the "*"
            // prefix.
            string sOperand1 = "*" + StringUtility.ToString(startPortNumber);
            string sOperand2 = "*" + StringUtility.ToString(endPortNumber);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandIn, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// OUTコマンドを作成します
        /// </summary>
        /// <param name="startPortNumber">開始ポート番号</param>
        /// <param name="endPortNumber">終了ポート番号</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeOUT(int startPortNumber, int endPortNumber, string comment = "")
        {
            // This OUT uses the short construction and writes both port numbers directly.
            StepData data = new StepData()
            {
                Cmnd = CommandOut,
                Operand1 = StringUtility.ToString(startPortNumber),
                Operand2 = StringUtility.ToString(endPortNumber),
                Comment = comment,
            };

            return data;
        }
        #endregion

        #region タイマー制御を行う行を作成するメソッド（共通コマンド）
        /// <summary>
        /// TIMWコマンドを作成します
        /// </summary>
        /// <param name="time">時間</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeTIMW(double time, string comment = "")
        {
            // The wait time is a double converted by ToStringDecimalDot with 2. TIMW uses only
            // Operand1.
            StepData data = new StepData()
            {
                Cmnd = CommandTimw,
                Operand1 = StringUtility.ToStringDecimalDot(time, 2),
                Comment = comment,
            };

            return data;
        }

        /// <summary>
        /// TIMWコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="time">時間</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeTIMW(Ext? ext, bool not, int? cnd, Direct directOpe1, double time, Direct directPst = default, int? pst = null, string comment = "")
        {
            // The direct TIMW formats the time in the same way as the short overload, but keeps
            // the prefix columns and Pst.
            string sOperand1 = StringUtility.ToStringDecimalDot(time, 2);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandTimw, sOperand1, string.Empty, sPst, comment);
        }

        /// <summary>
        /// TIMWコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="indirectOpe1">第一オペランドの直接／間接</param>
        /// <param name="time">時間</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeTIMW(Ext? ext, bool not, int? cnd, Indirect indirectOpe1, int time, Direct directPst = default, int? pst = null, string comment = "")
        {
            // The indirect TIMW takes an int and writes it as "*" followed by the number.
            string sOperand1 = "*" + StringUtility.ToString(time);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandTimw, sOperand1, string.Empty, sPst, comment);
        }
        #endregion

        #region AC制御を行う行を作成するメソッド（共通コマンド）
        /// <summary>
        /// GRPコマンドを作成します
        /// </summary>
        /// <param name="axisPattern">軸パターン</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeGRP(ushort axisPattern, string comment)
        {
            // Operand1 comes from AxisPatternToString. For example, axisPattern 3 is written as
            // "11" and 4 as "100".
            StepData data = new StepData()
            {
                Cmnd = CommandGrp,
                Operand1 = AxisPatternToString(axisPattern),
                Comment = comment,
            };

            return data;
        }

        /// <summary>
        /// HOMEコマンドを作成します
        /// </summary>
        /// <param name="axisPattern">軸パターン</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeHOME(ushort axisPattern, string comment)
        {
            // HOME formats its axis pattern in the same way as GRP, so bits above bit 3 have no
            // effect on the output.
            StepData data = new StepData()
            {
                Cmnd = CommandHome,
                Operand1 = AxisPatternToString(axisPattern),
                Comment = comment,
            };

            return data;
        }

        /// <summary>
        /// ACHZコマンドを作成します
        /// </summary>
        /// <param name="zAxisNumber">Z軸番号</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeACHZ(int zAxisNumber, string comment)
        {
            // ACHZ writes the Z axis number as a plain integer in Operand1.
            StepData data = new StepData()
            {
                Cmnd = CommandAchz,
                Operand1 = StringUtility.ToString(zAxisNumber),
                Comment = comment,
            };

            return data;
        }

        /// <summary>
        /// ATRGコマンドを作成します
        /// </summary>
        /// <param name="startTriggerPositionNumber">開始トリガー位置座標番号</param>
        /// <param name="endTriggerPositionNumber">終了トリガー位置座標番号</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeATRG(int startTriggerPositionNumber, int endTriggerPositionNumber, string comment)
        {
            // ATRG writes the start and end trigger position numbers directly into the two operand
            // columns.
            StepData data = new StepData()
            {
                Cmnd = CommandAtrg,
                Operand1 = StringUtility.ToString(startTriggerPositionNumber),
                Operand2 = StringUtility.ToString(endTriggerPositionNumber),
                Comment = comment,
            };

            return data;
        }

        /// <summary>
        /// ARCHコマンドを作成します
        /// </summary>
        /// <param name="endPositionNumber">終了位置座標番号</param>
        /// <param name="topPositionNumber">頂点位置座標番号</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeARCH(int endPositionNumber, int topPositionNumber, string comment)
        {
            // ARCH puts the end position number in Operand1 and the top position number in
            // Operand2.
            StepData data = new StepData()
            {
                Cmnd = CommandArch,
                Operand1 = StringUtility.ToString(endPositionNumber),
                Operand2 = StringUtility.ToString(topPositionNumber),
                Comment = comment,
            };

            return data;
        }

        /// <summary>
        /// MOVPコマンドを作成します
        /// </summary>
        /// <param name="positionNumber">位置座標番号</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeMOVP(int positionNumber, string comment = "")
        {
            // The short MOVP writes the position number directly.
            StepData data = new StepData()
            {
                Cmnd = CommandMovp,
                Operand1 = StringUtility.ToString(positionNumber),
                Comment = comment,
            };

            return data;
        }

        /// <summary>
        /// MOVPコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="indirectOpe1">第一オペランドの直接／間接</param>
        /// <param name="positionNumber">位置座標番号</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeMOVP(Ext? ext, bool not, int? cnd, Indirect indirectOpe1, int positionNumber, Direct directPst = default, int? pst = null, string comment = "")
        {
            // The indirect MOVP prefixes the position number with "*" and leaves Operand2 empty.
            string sOperand1 = "*" + StringUtility.ToString(positionNumber);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandMovp, sOperand1, string.Empty, sPst, comment);
        }

        /// <summary>
        /// MOVLコマンドを作成します
        /// </summary>
        /// <param name="positionNumber">位置座標番号</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeMOVL(int positionNumber, string comment = "")
        {
            // The short MOVL writes the position number directly in Operand1.
            StepData data = new StepData()
            {
                Cmnd = CommandMovl,
                Operand1 = StringUtility.ToString(positionNumber),
                Comment = comment,
            };

            return data;
        }

        /// <summary>
        /// MOVLコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="indirectOpe1">第一オペランドの直接／間接</param>
        /// <param name="positionNumber">位置座標番号</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeMOVL(Ext? ext, bool not, int? cnd, Indirect indirectOpe1, int positionNumber, Direct directPst, int? pst, string comment)
        {
            // The indirect MOVL prefixes the position with "*". All of its parameters must be
            // passed, because none have defaults.
            string sOperand1 = "*" + StringUtility.ToString(positionNumber);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandMovl, sOperand1, string.Empty, sPst, comment);
        }

        /// <summary>
        /// PATHコマンドを作成します
        /// </summary>
        /// <param name="startPositionNumber">開始位置座標番号</param>
        /// <param name="endPositionNumber">終了位置座標番号</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakePATH(int startPositionNumber, int endPositionNumber, string comment)
        {
            // PATH writes the start and end position numbers directly.
            StepData data = new StepData()
            {
                Cmnd = CommandPath,
                Operand1 = StringUtility.ToString(startPositionNumber),
                Operand2 = StringUtility.ToString(endPositionNumber),
                Comment = comment,
            };

            return data;
        }

        /// <summary>
        /// PATHコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="indirectOpe1">第一オペランドの直接／間接</param>
        /// <param name="startPositionNumber">開始位置座標番号</param>
        /// <param name="indirectOpe2">第二オペランドの直接／間接</param>
        /// <param name="endPositionNumber">終了位置座標番号</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakePATH(Ext? ext, bool not, int? cnd, Indirect indirectOpe1, int startPositionNumber, Indirect indirectOpe2, int endPositionNumber, Direct directPst, int? pst, string comment)
        {
            // The indirect PATH prefixes both position numbers with "*".
            string sOperand1 = "*" + StringUtility.ToString(startPositionNumber);
            string sOperand2 = "*" + StringUtility.ToString(endPositionNumber);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandPath, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// ARC2コマンドを作成します
        /// </summary>
        /// <param name="passPositionNumber">通過位置座標番号</param>
        /// <param name="endPositionNumber">終了位置座標番号</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeARC2(int passPositionNumber, int endPositionNumber, string comment)
        {
            // ARC2 puts the pass position in Operand1 and the end position in Operand2.
            StepData data = new StepData()
            {
                Cmnd = CommandArc2,
                Operand1 = StringUtility.ToString(passPositionNumber),
                Operand2 = StringUtility.ToString(endPositionNumber),
                Comment = comment,
            };

            return data;
        }

        /// <summary>
        /// ARCCコマンドを作成します
        /// </summary>
        /// <param name="centerPositionNumber">中心位置座標番号</param>
        /// <param name="centerAngle">中心角</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeARCC(int centerPositionNumber, double centerAngle, string comment)
        {
            // The center angle is a double converted by the plain StringUtility.ToString overload,
            // not by ToStringDecimalDot as in BTPN or TIMW, so its text follows that overload's
            // formatting.
            StepData data = new StepData()
            {
                Cmnd = CommandArcc,
                Operand1 = StringUtility.ToString(centerPositionNumber),
                Operand2 = StringUtility.ToString(centerAngle),
                Comment = comment,
            };

            return data;
        }

        /// <summary>
        /// CIR2コマンドを作成します
        /// </summary>
        /// <param name="pass1PositionNumber">始点／通過1位置座標番号</param>
        /// <param name="pass2PositionNumber">通過2位置座標番号</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeCIR2(int pass1PositionNumber, int pass2PositionNumber, string comment)
        {
            // CIR2 writes its two pass position numbers directly.
            StepData data = new StepData()
            {
                Cmnd = CommandCir2,
                Operand1 = StringUtility.ToString(pass1PositionNumber),
                Operand2 = StringUtility.ToString(pass2PositionNumber),
                Comment = comment,
            };

            return data;
        }

        /// <summary>
        /// PTRQコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="axisPattern">軸パターン</param>
        /// <param name="indirectOpe2">第二オペランドの直接／間接</param>
        /// <param name="ratio">％</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakePTRQ(Ext? ext, bool not, int? cnd, Direct directOpe1, ushort axisPattern, Indirect indirectOpe2, int ratio, Direct directPst = default, int? pst = null, string comment = "")
        {
            // Operand1 for PTRQ is the axis pattern text rather than a number. For example,
            // axisPattern 5 gives "101".
            string sAxisPattern = AxisPatternToString(axisPattern);

            string sOperand2 = "*" + StringUtility.ToString(ratio);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandPtrq, sAxisPattern, sOperand2, sPst, comment);
        }

        /// <summary>
        /// PAPRコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="indirectOpe1">第一オペランドの直接／間接</param>
        /// <param name="distance">距離</param>
        /// <param name="indirectOpe2">第二オペランドの直接／間接</param>
        /// <param name="velocity">速度</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakePAPR(Ext? ext, bool not, int? cnd, Indirect indirectOpe1, int distance, Indirect indirectOpe2, int velocity, Direct directPst = default, int? pst = null, string comment = "")
        {
            // PAPR writes both distance and velocity with the "*" prefix, as two indirect
            // operands.
            string sOperand1 = "*" + StringUtility.ToString(distance);
            string sOperand2 = "*" + StringUtility.ToString(velocity);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandPapr, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// PUSHコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="indirectOpe1">第一オペランドの直接／間接</param>
        /// <param name="positionNumber">位置座標番号</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakePUSH(Ext? ext, bool not, int? cnd, Indirect indirectOpe1, int? positionNumber, Direct directPst = default, int? pst = null, string comment = "")
        {
            // The "*" prefix is added even though positionNumber is nullable, so the operand
            // always begins with "*" and what follows depends on how StringUtility.ToString writes
            // a null.
            string sOperand1 = "*" + StringUtility.ToString(positionNumber);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandPush, sOperand1, string.Empty, sPst, comment);
        }

        /// <summary>
        /// CANCコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="portNumber">ポート番号</param>
        /// <param name="directOpe2">第二オペランドの直接／間接</param>
        /// <param name="type">直線動作中判定タイプ</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeCANC(Ext? ext, bool not, int? cnd, Direct directOpe1, int? portNumber, Direct directOpe2, int? type, Direct directPst = default, int? pst = null, string comment = "")
        {
            // CANC takes a nullable port number and a nullable type. Both go through
            // StringUtility.ToString without a prefix.
            string sOperand1 = StringUtility.ToString(portNumber);
            string sOperand2 = StringUtility.ToString(type);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandCanc, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// PREDコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="axisPattern">軸パターン</param>
        /// <param name="directOpe2">第二オペランドの直接／間接</param>
        /// <param name="targetPositionNumber">目標位置座標番号</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakePRED(Ext? ext, bool not, int? cnd, Direct directOpe1, ushort axisPattern, Direct directOpe2, int targetPositionNumber, Direct directPst = default, int? pst = null, string comment = "")
        {
            // PRED uses the axis pattern text as Operand1 and a direct target position number as
            // Operand2.
            string sAxisPattern = AxisPatternToString(axisPattern);

            string sOperand2 = StringUtility.ToString(targetPositionNumber);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandPred, sAxisPattern, sOperand2, sPst, comment);
        }

        /// <summary>
        /// PCPYコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="dstPositionNumber">複製先位置座標番号</param>
        /// <param name="directOpe2">第二オペランドの直接／間接</param>
        /// <param name="srcPositionNumber">複製元位置座標番号</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakePCPY(Ext? ext, bool not, int? cnd, Direct directOpe1, int dstPositionNumber, Direct directOpe2, int srcPositionNumber, Direct directPst, int? pst, string comment)
        {
            // The direct PCPY puts the destination position in Operand1 and the source position in
            // Operand2.
            string sOperand1 = StringUtility.ToString(dstPositionNumber);
            string sOperand2 = StringUtility.ToString(srcPositionNumber);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandPcpy, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// PCPYコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="dstPositionNumber">複製先位置座標番号</param>
        /// <param name="indirectOpe2">第二オペランドの直接／間接</param>
        /// <param name="srcPositionNumber">複製元位置座標番号</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakePCPY(Ext? ext, bool not, int? cnd, Direct directOpe1, int dstPositionNumber, Indirect indirectOpe2, int srcPositionNumber, Direct directPst = default, int? pst = null, string comment = "")
        {
            string sOperand1 = StringUtility.ToString(dstPositionNumber);
            // The indirect PCPY prefixes only the source position with "*". The destination stays
            // direct.
            string sOperand2 = "*" + StringUtility.ToString(srcPositionNumber);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandPcpy, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// PVELコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="vel">速度</param>
        /// <param name="directOpe2">第二オペランドの直接／間接</param>
        /// <param name="targetPositionNumber">目標位置座標番号</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakePVEL(Ext? ext, bool not, int? cnd, Direct directOpe1, int vel, Direct directOpe2, int targetPositionNumber, Direct directPst = default, int? pst = null, string comment = "")
        {
            // The direct PVEL writes the integer velocity and the target position as plain
            // numbers.
            string sOperand1 = StringUtility.ToString(vel);
            string sOperand2 = StringUtility.ToString(targetPositionNumber);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandPvel, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// PVELコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="indirectOpe1">第一オペランドの直接／間接</param>
        /// <param name="vel">速度</param>
        /// <param name="directOpe2">第二オペランドの直接／間接</param>
        /// <param name="targetPositionNumber">目標位置座標番号</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakePVEL(Ext? ext, bool not, int? cnd, Indirect indirectOpe1, int vel, Direct directOpe2, int targetPositionNumber, Direct directPst, int? pst, string comment)
        {
            // The indirect PVEL prefixes the velocity with "*" and keeps the target position
            // direct.
            string sOperand1 = "*" + StringUtility.ToString(vel);
            string sOperand2 = StringUtility.ToString(targetPositionNumber);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandPvel, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// PACCコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="acc">加速度</param>
        /// <param name="directOpe2">第二オペランドの直接／間接</param>
        /// <param name="targetPositionNumber">目標位置座標番号</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakePACC(Ext? ext, bool not, int? cnd, Direct directOpe1, double acc, Direct directOpe2, int targetPositionNumber, Direct directPst = default, int? pst = null, string comment = "")
        {
            // The direct PACC takes a double acceleration, converted by ToStringDecimalDot with 2.
            string sOperand1 = StringUtility.ToStringDecimalDot(acc, 2);
            string sOperand2 = StringUtility.ToString(targetPositionNumber);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandPacc, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// PACCコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="indirectOpe1">第一オペランドの直接／間接</param>
        /// <param name="acc">加速度</param>
        /// <param name="directOpe2">第二オペランドの直接／間接</param>
        /// <param name="targetPositionNumber">目標位置座標番号</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakePACC(Ext? ext, bool not, int? cnd, Indirect indirectOpe1, int acc, Direct directOpe2, int targetPositionNumber, Direct directPst, int? pst, string comment)
        {
            // The indirect PACC takes an int instead and writes it as "*" followed by the number.
            string sOperand1 = "*" + StringUtility.ToString(acc);
            string sOperand2 = StringUtility.ToString(targetPositionNumber);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandPacc, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// PDCLコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="dcl">減速度</param>
        /// <param name="directOpe2">第二オペランドの直接／間接</param>
        /// <param name="targetPositionNumber">目標位置座標番号</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakePDCL(Ext? ext, bool not, int? cnd, Direct directOpe1, double dcl, Direct directOpe2, int targetPositionNumber, Direct directPst = default, int? pst = null, string comment = "")
        {
            // The direct PDCL formats the double deceleration in the same way as PACC.
            string sOperand1 = StringUtility.ToStringDecimalDot(dcl, 2);
            string sOperand2 = StringUtility.ToString(targetPositionNumber);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandPdcl, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// PDCLコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="indirectOpe1">第一オペランドの直接／間接</param>
        /// <param name="dcl">減速度</param>
        /// <param name="directOpe2">第二オペランドの直接／間接</param>
        /// <param name="targetPositionNumber">目標位置座標番号</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakePDCL(Ext? ext, bool not, int? cnd, Indirect indirectOpe1, int dcl, Direct directOpe2, int targetPositionNumber, Direct directPst, int? pst, string comment)
        {
            // The indirect PDCL writes the deceleration with the "*" prefix.
            string sOperand1 = "*" + StringUtility.ToString(dcl);
            string sOperand2 = StringUtility.ToString(targetPositionNumber);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandPdcl, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// GVELコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="variableNumber">変数番号</param>
        /// <param name="directOpe2">第二オペランドの直接／間接</param>
        /// <param name="positionNumber">位置座標番号</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeGVEL(Ext? ext, bool not, int? cnd, Direct directOpe1, int variableNumber, Direct directOpe2, int positionNumber, Direct directPst, int? pst, string comment)
        {
            // GVEL writes the variable number and position number directly. All of its parameters
            // must be supplied.
            string sOperand1 = StringUtility.ToString(variableNumber);
            string sOperand2 = StringUtility.ToString(positionNumber);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandGvel, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// GACCコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="variableNumber">変数番号</param>
        /// <param name="directOpe2">第二オペランドの直接／間接</param>
        /// <param name="positionNumber">位置座標番号</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeGACC(Ext? ext, bool not, int? cnd, Direct directOpe1, int variableNumber, Direct directOpe2, int positionNumber, Direct directPst, int? pst, string comment)
        {
            // GACC uses the same column layout as GVEL with its own keyword.
            string sOperand1 = StringUtility.ToString(variableNumber);
            string sOperand2 = StringUtility.ToString(positionNumber);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandGacc, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// GDCLコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="variableNumber">変数番号</param>
        /// <param name="directOpe2">第二オペランドの直接／間接</param>
        /// <param name="positionNumber">位置座標番号</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeGDCL(Ext? ext, bool not, int? cnd, Direct directOpe1, int variableNumber, Direct directOpe2, int positionNumber, Direct directPst, int? pst, string comment)
        {
            // GDCL uses the same layout again, so GVEL, GACC and GDCL differ only in the Cmnd
            // column.
            string sOperand1 = StringUtility.ToString(variableNumber);
            string sOperand2 = StringUtility.ToString(positionNumber);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandGdcl, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// PGETコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="axisNumber">軸番号</param>
        /// <param name="indirectOpe2">第二オペランドの直接／間接</param>
        /// <param name="positionNumber">位置座標番号</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakePGET(Ext? ext, bool not, int? cnd, Direct directOpe1, int axisNumber, Indirect indirectOpe2, int positionNumber, Direct directPst = default, int? pst = null, string comment = "")
        {
            string sOperand1 = StringUtility.ToString(axisNumber);
            // PGET keeps the axis number direct and writes the position number with the "*"
            // prefix.
            string sOperand2 = "*" + StringUtility.ToString(positionNumber);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandPget, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// PPUTコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="axisNumber">軸番号</param>
        /// <param name="directOpe2">第二オペランドの直接／間接</param>
        /// <param name="positionNumber">位置座標番号</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakePPUT(Ext? ext, bool not, int? cnd, Direct directOpe1, int axisNumber, Direct directOpe2, int positionNumber, Direct directPst, int? pst, string comment)
        {
            // PPUT writes both the axis number and the position number directly.
            string sOperand1 = StringUtility.ToString(axisNumber);
            string sOperand2 = StringUtility.ToString(positionNumber);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandPput, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// PRDQコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="axisNumber">軸番号</param>
        /// <param name="directOpe2">第二オペランドの直接／間接</param>
        /// <param name="variableNumber">変数番号</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakePRDQ(Ext? ext, bool not, int? cnd, Direct directOpe1, int axisNumber, Direct directOpe2, int variableNumber, Direct directPst = default, int? pst = null, string comment = "")
        {
            // PRDQ puts the axis number in Operand1 and the variable number in Operand2, both
            // direct.
            string sOperand1 = StringUtility.ToString(axisNumber);
            string sOperand2 = StringUtility.ToString(variableNumber);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandPrdq, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// CPEQコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="variableNumber">変数番号</param>
        /// <param name="indirectOpe2">第二オペランドの直接／間接</param>
        /// <param name="value">値</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeCPEQ(Ext? ext, bool not, int? cnd, Direct directOpe1, int variableNumber, Indirect indirectOpe2, int value, Direct directPst = default, int? pst = null, string comment = "")
        {
            string sOperand1 = StringUtility.ToString(variableNumber);
            // CPEQ, CPGT and CPLT take an Indirect second operand, so Operand2 starts with "*".
            string sOperand2 = "*" + StringUtility.ToString(value);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandCpeq, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// CPNEコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="variableNumber">変数番号</param>
        /// <param name="directOpe2">第二オペランドの直接／間接</param>
        /// <param name="value">値</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeCPNE(Ext? ext, bool not, int? cnd, Direct directOpe1, int variableNumber, Direct directOpe2, int value, Direct directPst = default, int? pst = null, string comment = "")
        {
            // CPNE is the only CP command here with a Direct second operand, so both of its
            // operands are plain numbers.
            string sOperand1 = StringUtility.ToString(variableNumber);
            string sOperand2 = StringUtility.ToString(value);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandCpne, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// CPGTコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="variableNumber">変数番号</param>
        /// <param name="indirectOpe2">第二オペランドの直接／間接</param>
        /// <param name="value">値</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeCPGT(Ext? ext, bool not, int? cnd, Direct directOpe1, int variableNumber, Indirect indirectOpe2, int value, Direct directPst = default, int? pst = null, string comment = "")
        {
            string sOperand1 = StringUtility.ToString(variableNumber);
            // CPGT is built like CPEQ, with an indirect value in Operand2.
            string sOperand2 = "*" + StringUtility.ToString(value);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandCpgt, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// CPLTコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="variableNumber">変数番号</param>
        /// <param name="indirectOpe2">第二オペランドの直接／間接</param>
        /// <param name="value">値</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeCPLT(Ext? ext, bool not, int? cnd, Direct directOpe1, int variableNumber, Indirect indirectOpe2, int value, Direct directPst = default, int? pst = null, string comment = "")
        {
            string sOperand1 = StringUtility.ToString(variableNumber);
            // CPLT is built like CPEQ and CPGT, with an indirect value in Operand2.
            string sOperand2 = "*" + StringUtility.ToString(value);
            string sPst = StringUtility.ToString(pst);

            return new StepData(string.Empty, ext, not, cnd, CommandCplt, sOperand1, sOperand2, sPst, comment);
        }

        /// <summary>
        /// SLCTコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeSLCT(Ext? ext, bool not, int? cnd, Direct directPst = default, int? pst = null, string comment = "")
        {
            string sPst = StringUtility.ToString(pst);

            // SLCT has no operands but keeps the caller's extension, negation and condition,
            // unlike EDSL.
            return new StepData(string.Empty, ext, not, cnd, CommandSlct, string.Empty, string.Empty, sPst, comment);
        }

        /// <summary>
        /// EDSLコマンドを作成します
        /// </summary>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeEDSL(Direct directPst = default, int? pst = null, string comment = "")
        {
            string sPst = StringUtility.ToString(pst);

            // EDSL passes null, false and null like ELSE and EDIF, so its first three columns are
            // always empty.
            return new StepData(string.Empty, null, false, null, CommandEdsl, string.Empty, string.Empty, sPst, comment);
        }
        #endregion

        #region データの読込み／書き込みを行う行を作成するメソッド（共通コマンド）
        /// <summary>
        /// WHEQコマンドを作成します
        /// </summary>
        /// <param name="ext">拡張コマンド</param>
        /// <param name="not">否定判定</param>
        /// <param name="cnd">条件</param>
        /// <param name="directOpe1">第一オペランドの直接／間接</param>
        /// <param name="variableNumber">変数番号</param>
        /// <param name="directOpe2">第二オペランドの直接／間接</param>
        /// <param name="value">値</param>
        /// <param name="directPst">後処理の直接／間接</param>
        /// <param name="pst">後処理</param>
        /// <param name="comment">コメント</param>
        /// <returns>データ1行分</returns>
        public static StepData MakeWHEQ(Ext? ext, bool not, int? cnd, Direct directOpe1, int variableNumber, Direct directOpe2, int value, Direct directPst = default, int? pst = null, string comment = "")
        {
            string sOperand1 = StringUtility.ToString(variableNumber);
            string sOperand2 = StringUtility.ToString(value);
            string sPst = StringUtility.ToString(pst);

            // WHEQ writes the variable number and value directly and keeps the caller's prefix
            // columns.
            return new StepData(string.Empty, ext, not, cnd, CommandWheq, sOperand1, sOperand2, sPst, comment);
        }
        #endregion

        #endregion

    }
}
