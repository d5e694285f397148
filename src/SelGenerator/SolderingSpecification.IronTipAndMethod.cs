/*
 * Nested setting classes of a soldering specification: iron-tip down/up signal settings, a
 * soldering method that groups point, line and iron-tip settings, per-program information, a combo
 * box item, and the copy logic of an abstract method base. Settings are saved as indented text
 * lines with one tagged value per line. They are read back by scanning the lines at a given
 * hierarchy level and dispatching on the tag name, which is parsed into a private enum. Containers
 * wrap each child in start and end tags, call it with hierarchy + 1, and on reading pass it the
 * slice of lines up to the matching end tag. Copies start from MemberwiseClone and then replace
 * reference members with fresh copies.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator
{
    /// <summary>
    /// ハンダ用
    /// </summary>
    #region SolderingSpecification
    public partial class SolderingSpecification
    {
        #region SolderingErrorMonitoring
        /// <summary>
        /// ソルダー用適用異常監視設定情報
        /// </summary>
        public partial class SolderingErrorMonitoring
        {
            #region HierarchyProperties
            /// <summary>
            /// ソルダー用適用異常監視設定情報のHierarchy開始Tag/終了Tagのプロパティ
            /// </summary>
            private enum HierarchyProperties
            {
                /// <summary>
                /// ソルダー用適用異常監視設定情報
                /// </summary>
                ErrorMonitoringInfo,
                /// <summary>
                /// タイムアウト監視
                /// </summary>
                TimeoutMonitoring,
                /// <summary>
                /// リトラクト
                /// </summary>
                Retraction,
                /// <summary>
                /// エラー検出信号
                /// </summary>
                ErrorDetectionSignal,
                /// <summary>
                /// プログラム終了後再開
                /// </summary>
                ProgramEndResume,
                /// <summary>
                /// リセット信号(ロボットコントローラへの出力)
                /// </summary>
                ResetSignalOutput,
                /// <summary>
                /// リセット信号出力ポート番号
                /// </summary>
                ResetSignalOutportNumber,
                /// <summary>
                /// リセット信号パルス幅
                /// </summary>
                ResetSignalPulseWidth
            }
            #endregion

            #region Attribute
            /// <summary>
            /// ソルダー用適用異常監視設定情報 属性定義
            /// </summary>
            private static class Attribute
            {
                /// <summary>
                /// リセット信号(ロボットコントローラへの出力) 属性定義
                /// </summary>
                public static BoolAttribute ResetSignalOutput = new BoolAttribute(false);

                /// <summary>
                /// リセット信号出力ポート番号 属性定義
                /// </summary>
                public static IntAttribute ResetSignalOutportNumber = new IntAttribute(0, 9999, null, true);

                /// <summary>
                /// リセット信号パルス幅 属性定義
                /// </summary>
                public static DoubleAttribute ResetSignalPulseWidth = new DoubleAttribute(0.01, 99.0, 0.1, true);
            }
            #endregion
        }
        #endregion

        #region IronTipDownUp
        /// <summary>
        /// アイアンチップ下降上昇情報
        /// </summary>
        public class IronTipDownUp
        {
            #region HierarchyProperties
            /// <summary>
            /// アイアンチップ下降上昇情報のHierarchy開始Tag/終了Tagのプロパティ
            /// </summary>
            private enum HierarchyProperties
            {
                /// <summary>
                /// アイアンチップ下降指令信号 入力ポート番号
                /// </summary>
                DownCommandSignalInportNumber,
                /// <summary>
                /// アイアンチップ下降指令信号選択時 下降開始までの待機時間(秒)
                /// </summary>
                DownCommandSignalBeforeDownMovementWaitTime,
                /// <summary>
                /// アイアンチップ下降指令信号選択時 上昇開始までの待機時間(秒)
                /// </summary>
                DownCommandSignalBeforeUpMovementWaitTime,
                /// <summary>
                /// アイアンチップ下降完了信号 使用するか否か
                /// </summary>
                DownMovementCompletionSignalOutput,
                /// <summary>
                /// アイアンチップ下降完了信号 出力ポート番号
                /// </summary>
                DownMovementCompletionSignalOutportNumber,
                /// <summary>
                /// アイアンチップ上昇完了信号 使用するか否か
                /// </summary>
                UpMovementCompletionSignalOutput,
                /// <summary>
                /// アイアンチップ上昇完了信号 出力ポート番号
                /// </summary>
                UpMovementCompletionSignalOutportNumber
            }
            #endregion

            #region Member
            /// <summary>
            /// アイアンチップ下降指令信号 入力ポート番号
            /// </summary>
            private int? m_DownCommandSignalInportNumber = Attribute.DownCommandSignalInportNumber.DefaultValue;

            /// <summary>
            /// アイアンチップ下降指令信号選択時 下降開始までの待機時間(秒)
            /// </summary>
            private double? m_DownCommandSignalBeforeDownMovementWaitTime = Attribute.DownCommandSignalBeforeDownMovementWaitTime.DefaultValue;

            /// <summary>
            /// アイアンチップ下降指令信号選択時 上昇開始までの待機時間(秒)
            /// </summary>
            private double? m_DownCommandSignalBeforeUpMovementWaitTime = Attribute.DownCommandSignalBeforeUpMovementWaitTime.DefaultValue;

            /// <summary>
            /// アイアンチップ下降完了信号 使用するか否か
            /// </summary>
            private bool m_DownMovementCompletionSignalOutput = Attribute.DownMovementCompletionSignalOutput.DefaultValue;

            /// <summary>
            /// アイアンチップ下降完了信号 出力ポート番号
            /// </summary>
            private int? m_DownMovementCompletionSignalOutportNumber = Attribute.DownMovementCompletionSignalOutportNumber.DefaultValue;

            /// <summary>
            /// アイアンチップ上昇完了信号 使用するか否か
            /// </summary>
            private bool m_UpMovementCompletionSignalOutput = Attribute.UpMovementCompletionSignalOutput.DefaultValue;

            /// <summary>
            /// アイアンチップ上昇完了信号 出力ポート番号
            /// </summary>
            private int? m_UpMovementCompletionSignalOutportNumber = Attribute.UpMovementCompletionSignalOutportNumber.DefaultValue;
            #endregion

            #region プロパティ
            /// <summary>
            /// アイアンチップ下降指令信号 入力ポート番号
            /// </summary>
            public int? DownCommandSignalInportNumber
            {
                get
                {
                    return m_DownCommandSignalInportNumber;
                }
                set
                {
                    // The value goes through the static attribute's Parse, so whatever checking or
                    // adjustment IntAttribute applies happens on every assignment. This includes
                    // assignments made by DeserializeProperties.
                    m_DownCommandSignalInportNumber = Attribute.DownCommandSignalInportNumber.Parse(value);
                }
            }

            /// <summary>
            /// アイアンチップ下降指令信号選択時 下降開始までの待機時間(秒)
            /// </summary>
            public double? DownCommandSignalBeforeDownMovementWaitTime
            {
                get
                {
                    return m_DownCommandSignalBeforeDownMovementWaitTime;
                }
                set
                {
                    // The wait time uses a DoubleAttribute, so its checks can differ from those of
                    // the port numbers. The field starts at that attribute's DefaultValue.
                    m_DownCommandSignalBeforeDownMovementWaitTime = Attribute.DownCommandSignalBeforeDownMovementWaitTime.Parse(value);
                }
            }

            /// <summary>
            /// アイアンチップ下降指令信号選択時 上昇開始までの待機時間(秒)
            /// </summary>
            public double? DownCommandSignalBeforeUpMovementWaitTime
            {
                get
                {
                    return m_DownCommandSignalBeforeUpMovementWaitTime;
                }
                set
                {
                    m_DownCommandSignalBeforeUpMovementWaitTime = Attribute.DownCommandSignalBeforeUpMovementWaitTime.Parse(value);
                }
            }

            /// <summary>
            /// アイアンチップ下降完了信号 使用するか否か
            /// </summary>
            public bool DownMovementCompletionSignalOutput
            {
                get
                {
                    return m_DownMovementCompletionSignalOutput;
                }
                set
                {
                    // Even a plain bool assignment goes through BoolAttribute.Parse, which keeps
                    // one parsing path for every property of this class.
                    m_DownMovementCompletionSignalOutput = Attribute.DownMovementCompletionSignalOutput.Parse(value);
                }
            }

            /// <summary>
            /// アイアンチップ下降完了信号 出力ポート番号
            /// </summary>
            public int? DownMovementCompletionSignalOutportNumber
            {
                get
                {
                    return m_DownMovementCompletionSignalOutportNumber;
                }
                set
                {
                    // Setting this port number does not depend on
                    // DownMovementCompletionSignalOutput; the two values are stored and saved
                    // independently.
                    m_DownMovementCompletionSignalOutportNumber = Attribute.DownMovementCompletionSignalOutportNumber.Parse(value);
                }
            }

            /// <summary>
            /// アイアンチップ上昇完了信号 使用するか否か
            /// </summary>
            public bool UpMovementCompletionSignalOutput
            {
                get
                {
                    return m_UpMovementCompletionSignalOutput;
                }
                set
                {
                    m_UpMovementCompletionSignalOutput = Attribute.UpMovementCompletionSignalOutput.Parse(value);
                }
            }

            /// <summary>
            /// アイアンチップ上昇完了信号 出力ポート番号
            /// </summary>
            public int? UpMovementCompletionSignalOutportNumber
            {
                get
                {
                    return m_UpMovementCompletionSignalOutportNumber;
                }
                set
                {
                    // As with the other port numbers, the stored value is nullable and starts at
                    // the attribute's DefaultValue.
                    m_UpMovementCompletionSignalOutportNumber = Attribute.UpMovementCompletionSignalOutportNumber.Parse(value);
                }
            }
            #endregion

            #region コピー
            /// <summary>
            /// 設定情報をコピーする
            /// </summary>
            /// <returns></returns>
            public IronTipDownUp GetCopy()
            {
                // A shallow MemberwiseClone is a full copy here, because every field is a bool or
                // a nullable int or double. Changing the copy can never affect the original.
                return (IronTipDownUp)MemberwiseClone();
            }
            #endregion

            #region 保存
            /// <summary>
            /// アイアンチップ下降上昇情報の保存
            /// </summary>
            /// <param name="stringList">文字列リスト</param>
            /// <param name="hierarchy">プロパティ分類の階層レベル</param>
            public void SerializeProperties(List<string> stringList, int hierarchy)
            {
                // The indent is computed once from the hierarchy level and is placed in front of
                // every line written below.
                string indent = FileUtility.CleateIndentSaveProject(hierarchy);

                // Each property becomes one line built from the indent, the value converted by
                // StringUtility.ToString and the enum member used as the tag. A null port number
                // is handed to ToString like any other value.
                stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.DownCommandSignalInportNumber), typeof(HierarchyProperties), HierarchyProperties.DownCommandSignalInportNumber));
                stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.DownCommandSignalBeforeDownMovementWaitTime), typeof(HierarchyProperties), HierarchyProperties.DownCommandSignalBeforeDownMovementWaitTime));
                stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.DownCommandSignalBeforeUpMovementWaitTime), typeof(HierarchyProperties), HierarchyProperties.DownCommandSignalBeforeUpMovementWaitTime));
                // Booleans are written through the same ToString helper, so DeserializeProperties
                // must be able to read back whatever text it produces through BoolAttribute.Parse.
                stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.DownMovementCompletionSignalOutput), typeof(HierarchyProperties), HierarchyProperties.DownMovementCompletionSignalOutput));
                stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.DownMovementCompletionSignalOutportNumber), typeof(HierarchyProperties), HierarchyProperties.DownMovementCompletionSignalOutportNumber));
                stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.UpMovementCompletionSignalOutput), typeof(HierarchyProperties), HierarchyProperties.UpMovementCompletionSignalOutput));
                // The order of these lines does not matter for reading, because
                // DeserializeProperties picks values by tag name and not by position.
                stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.UpMovementCompletionSignalOutportNumber), typeof(HierarchyProperties), HierarchyProperties.UpMovementCompletionSignalOutportNumber));
            }
            #endregion

            #region 読込
            /// <summary>
            /// アイアンチップ下降上昇情報の読込
            /// </summary>
            /// <param name="stringList">文字列リスト</param>
            /// <param name="hierarchy">プロパティ分類の階層レベル</param>
            public void DeserializeProperties(List<string> stringList, int hierarchy)
            {
                string indent = FileUtility.CleateIndentSaveProject(hierarchy);

                // Every line is examined, but only lines that begin with this level's indent
                // immediately followed by "<" count as properties. Closing tags that start with
                // "</" at the same level are excluded.
                for (int index = 0; index < stringList.Count; index++)
                {
                    string inputString = stringList[index];
                    if (inputString.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<") &&
                        (!inputString.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</")))
                    {
                        // Enum.Parse throws ArgumentException when the tag text is not the name of
                        // a member of this enum, and it is case-sensitive. That exception is not
                        // caught here, so an unknown tag at this level aborts the whole read.
                        HierarchyProperties parseTag = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(inputString));
                        // All seven enum members have a case. If a tag appears twice, the later
                        // line overwrites the earlier value, and a tag that is absent leaves the
                        // current value unchanged.
                        switch (parseTag)
                        {
                            case HierarchyProperties.DownCommandSignalInportNumber:
                                try
                                {
                                    // GetElement1LineProject extracts the text between the tags.
                                    // Parse turns it into a nullable int, and the property setter
                                    // then applies the same attribute's Parse to that result.
                                    string value = FileUtility.GetElement1LineProject(inputString);
                                    this.DownCommandSignalInportNumber = Attribute.DownCommandSignalInportNumber.Parse(value);
                                }
                                catch (Exception ex)
                                {
                                    // Any failure while extracting or parsing is rethrown as a
                                    // plain Exception with this property's own resource message
                                    // and the original exception as its cause, so the error shows
                                    // which setting failed.
                                    throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0087, ex));
                                }
                                break;

                            case HierarchyProperties.DownCommandSignalBeforeDownMovementWaitTime:
                                try
                                {
                                    string value = FileUtility.GetElement1LineProject(inputString);
                                    // The wait time goes through DoubleAttribute.Parse, so text
                                    // that it rejects ends in the String0088 message below.
                                    this.DownCommandSignalBeforeDownMovementWaitTime = Attribute.DownCommandSignalBeforeDownMovementWaitTime.Parse(value);
                                }
                                catch (Exception ex)
                                {
                                    throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0088, ex));
                                }
                                break;

                            case HierarchyProperties.DownCommandSignalBeforeUpMovementWaitTime:
                                try
                                {
                                    string value = FileUtility.GetElement1LineProject(inputString);
                                    this.DownCommandSignalBeforeUpMovementWaitTime = Attribute.DownCommandSignalBeforeUpMovementWaitTime.Parse(value);
                                }
                                catch (Exception ex)
                                {
                                    throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0089, ex));
                                }
                                break;

                            case HierarchyProperties.DownMovementCompletionSignalOutput:
                                try
                                {
                                    string value = FileUtility.GetElement1LineProject(inputString);
                                    // Text that BoolAttribute.Parse cannot accept ends in the
                                    // String0090 message, and the flag keeps its previous value.
                                    this.DownMovementCompletionSignalOutput = Attribute.DownMovementCompletionSignalOutput.Parse(value);
                                }
                                catch (Exception ex)
                                {
                                    throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0090, ex));
                                }
                                break;
                                
                            case HierarchyProperties.DownMovementCompletionSignalOutportNumber:
                                try
                                {
                                    string value = FileUtility.GetElement1LineProject(inputString);
                                    // The same pattern holds for every case: extract, parse,
                                    // assign, and wrap any failure with a message specific to that
                                    // property.
                                    this.DownMovementCompletionSignalOutportNumber = Attribute.DownMovementCompletionSignalOutportNumber.Parse(value);
                                }
                                catch (Exception ex)
                                {
                                    throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0091, ex));
                                }
                                break;
                                
                            case HierarchyProperties.UpMovementCompletionSignalOutput:
                                try
                                {
                                    string value = FileUtility.GetElement1LineProject(inputString);
                                    this.UpMovementCompletionSignalOutput = Attribute.UpMovementCompletionSignalOutput.Parse(value);
                                }
                                catch (Exception ex)
                                {
                                    throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0092, ex));
                                }
                                break;

                            case HierarchyProperties.UpMovementCompletionSignalOutportNumber:
                                try
                                {
                                    string value = FileUtility.GetElement1LineProject(inputString);
                                    // This is the last property case. No lines other than property
                                    // tags at this level are acted on, so blank or deeper lines
                                    // are skipped silently.
                                    this.UpMovementCompletionSignalOutportNumber = Attribute.UpMovementCompletionSignalOutportNumber.Parse(value);
                                }
                                catch (Exception ex)
                                {
                                    throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0093, ex));
                                }
                                break;
                        }
                    }
                }
            }
            #endregion

            #region 属性定義
            /// <summary>
            /// アイアンチップ下降上昇情報 属性定義
            /// </summary>
            private static class Attribute
            {
                /// <summary>
                /// アイアンチップ下降指令信号 入力ポート番号 属性定義
                /// </summary>
                public static IntAttribute DownCommandSignalInportNumber = new IntAttribute(0, 9999, null, true);

                /// <summary>
                /// アイアンチップ下降指令信号選択時 下降開始までの待機時間(秒) 属性定義
                /// </summary>
                public static DoubleAttribute DownCommandSignalBeforeDownMovementWaitTime = new DoubleAttribute(0.0, 99.0, 0.0, true);

                /// <summary>
                /// アイアンチップ下降指令信号選択時 上昇開始までの待機時間(秒) 属性定義
                /// </summary>
                public static DoubleAttribute DownCommandSignalBeforeUpMovementWaitTime = new DoubleAttribute(0.0, 99.0, 0.0, true);

                /// <summary>
                /// アイアンチップ下降完了信号 使用するか否か 属性定義
                /// </summary>
                public static BoolAttribute DownMovementCompletionSignalOutput = new BoolAttribute(false);

                /// <summary>
                /// アイアンチップ下降完了信号 出力ポート番号 属性定義
                /// </summary>
                public static IntAttribute DownMovementCompletionSignalOutportNumber = new IntAttribute(0, 9999, null, true);
                
                /// <summary>
                /// アイアンチップ上昇完了信号 使用するか否か 属性定義
                /// </summary>
                public static BoolAttribute UpMovementCompletionSignalOutput = new BoolAttribute(false);

                /// <summary>
                /// アイアンチップ上昇完了信号 出力ポート番号 属性定義
                /// </summary>
                public static IntAttribute UpMovementCompletionSignalOutportNumber = new IntAttribute(0, 9999, null, true);
            }
            #endregion
        }
        #endregion

        #region SolderingMethod
        /// <summary>
        /// ソルダー用のスポットの溶着方法の情報
        /// </summary>
        public class SolderingMethod
        {
            #region コピー
            /// <summary>
            /// 設定情報をコピーする
            /// </summary>
            /// <returns></returns>
            public SolderingMethod GetCopy()
            {
                // MemberwiseClone copies the three property references, so each of them is
                // replaced below with its own copy. Without that, the clone and the original would
                // share and change the same child objects.
                SolderingMethod retInfo = (SolderingMethod)MemberwiseClone();
                // The result of Point.GetCopy is cast back to SolderingMethodPoint before it is
                // stored. If Point was set to null, this call throws NullReferenceException.
                retInfo.Point = (SolderingMethodPoint)this.Point.GetCopy();
                retInfo.Line = (SolderingMethodLine)this.Line.GetCopy();
                // IronTipDownUp.GetCopy already returns the concrete type, so no cast is needed
                // here.
                retInfo.IronTipDownUp = this.IronTipDownUp.GetCopy();
                return retInfo;
            }
            #endregion

            #region HierarchyProperties
            /// <summary>
            /// ソルダー用のスポットの溶着方法の情報のHierarchy開始Tag/終了Tagのプロパティ
            /// </summary>
            private enum HierarchyProperties
            {
                /// <summary>
                /// ポイント
                /// </summary>
                Point,

                /// <summary>
                /// 線
                /// </summary>
                Line,

                /// <summary>
                /// アイアンチップ下降上昇情報
                /// </summary>
                IronTipDownUp
            }
            #endregion

            #region プロパティ
            /// <summary>
            /// ポイント
            /// </summary>
            public SolderingSpecification.SolderingMethodPoint Point
            {
                // The auto-property starts with a new instance, so copy, save and load can use it
                // without a null check unless a caller assigns null.
                get;
                set;
            } = new SolderingSpecification.SolderingMethodPoint();

            /// <summary>
            /// 線
            /// </summary>
            public SolderingSpecification.SolderingMethodLine Line
            {
                // Line also starts as a new instance. Replacing it swaps in a whole object, and
                // GetCopy later copies whatever object is assigned.
                get;
                set;
            } = new SolderingSpecification.SolderingMethodLine();

            /// <summary>
            /// アイアンチップ下降上昇情報
            /// </summary>
            public IronTipDownUp IronTipDownUp
            {
                // The property has the same name as its type. Inside this class, the initializer
                // and GetCopy refer to the nested IronTipDownUp class.
                get;
                set;
            } = new IronTipDownUp();
            #endregion

            #region 保存
            /// <summary>
            /// ソルダー用のスポットの溶着方法の情報の保存
            /// </summary>
            /// <param name="stringList">文字列リスト</param>
            /// <param name="hierarchy">プロパティ分類の階層レベル</param>
            public void SerializeProperties(List<string> stringList, int hierarchy)
            {
                // Tags at this level use this indent, and each child writes its own lines with the
                // deeper indent from hierarchy + 1.
                string indent = FileUtility.CleateIndentSaveProject(hierarchy);

                // The start tag, then the child's lines, then the end tag form one block.
                // DeserializeProperties relies on this shape to find the block boundaries with
                // SearchEndTagXML.
                stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Point));
                // Passing hierarchy + 1 makes the child write one level deeper, which is the same
                // level the child is given when its block is read back.
                this.Point.SerializeProperties(stringList, hierarchy + 1);
                stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Point));

                // Line is written in its own block after Point. Because reading dispatches by tag,
                // the blocks can appear in any order.
                stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Line));
                this.Line.SerializeProperties(stringList, hierarchy + 1);
                stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Line));

                // The iron-tip block uses the IronTipDownUp.SerializeProperties method defined
                // above, which writes its seven single-line values.
                stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.IronTipDownUp));
                this.IronTipDownUp.SerializeProperties(stringList, hierarchy + 1);
                stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.IronTipDownUp));
            }
            #endregion

            #region 読込
            /// <summary>
            /// ソルダー用のスポットの溶着方法の情報の読込
            /// </summary>
            /// <param name="stringList">文字列リスト</param>
            /// <param name="hierarchy">プロパティ分類の階層レベル</param>
            public void DeserializeProperties(List<string> stringList, int hierarchy)
            {
                string indent = FileUtility.CleateIndentSaveProject(hierarchy);

                // The loop index is also moved forward inside the cases, so lines belonging to a
                // child's block are not scanned again at this level.
                for (int index = 0; index < stringList.Count; index++)
                {
                    string inputString = stringList[index];
                    if (inputString.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<") &&
                        (!inputString.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</")))
                    {
                        // A tag at this level that is not Point, Line or IronTipDownUp makes
                        // Enum.Parse throw, and that exception is not caught here.
                        HierarchyProperties parseTag = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(inputString));
                        switch (parseTag)
                        {
                            case HierarchyProperties.Point:
                                {
                                    // SearchEndTagXML looks for the matching end tag, starting
                                    // from the start tag's index, at this hierarchy level.
                                    int endIndex = FileUtility.SearchEndTagXML(stringList, index, hierarchy, typeof(HierarchyProperties), HierarchyProperties.Point);
                                    // The child is read only when the returned end index lies
                                    // after the start index. Otherwise the block is skipped, the
                                    // child keeps its current values, and scanning continues with
                                    // the next line.
                                    if (index < endIndex)
                                    {
                                        List<string> deserializeList = stringList.GetRange(index, endIndex - index);
                                        this.Point.DeserializeProperties(deserializeList, hierarchy + 1);
                                        // Setting index to the end tag's position lets the loop's
                                        // increment move to the line after the end tag.
                                        index = endIndex;
                                    }
                                }
                                break;

                            case HierarchyProperties.Line:
                                {
                                    int endIndex = FileUtility.SearchEndTagXML(stringList, index, hierarchy, typeof(HierarchyProperties), HierarchyProperties.Line);
                                    if (index < endIndex)
                                    {
                                        List<string> deserializeList = stringList.GetRange(index, endIndex - index);
                                        // The Line block is handled in the same way as the Point
                                        // block: slice the lines up to the end tag, read them one
                                        // level deeper, then jump past the block.
                                        this.Line.DeserializeProperties(deserializeList, hierarchy + 1);
                                        index = endIndex;
                                    }
                                }
                                break;

                            case HierarchyProperties.IronTipDownUp:
                                {
                                    int endIndex = FileUtility.SearchEndTagXML(stringList, index, hierarchy, typeof(HierarchyProperties), HierarchyProperties.IronTipDownUp);
                                    if (index < endIndex)
                                    {
                                        List<string> deserializeList = stringList.GetRange(index, endIndex - index);
                                        // The slice goes to IronTipDownUp.DeserializeProperties,
                                        // which reads only the lines at hierarchy + 1 that begin
                                        // with a tag.
                                        this.IronTipDownUp.DeserializeProperties(deserializeList, hierarchy + 1);
                                        index = endIndex;
                                    }
                                }
                                break;
                        }

                    }
                }
            }
            #endregion

        }
        #endregion

        #region ComboBoxアイテム
        /// <summary>
        /// プログラム番号 コンボボックスアイテム名作成クラス
        /// </summary>
        public class CombinationNumberStrProgramInfo
        {
            #region プロパティ
            /// <summary>
            /// プログラム番号
            /// </summary>
            public int? ProgramNumber { get; private set; }

            /// <summary>
            /// コンボボックスに表示する文字列
            /// </summary>
            public string Caption { get; private set; }
            #endregion

            #region コンストラクタ
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="programNumber">プログラム番号</param>
            /// <param name="caption">コンボボックス アイテム</param>
            public CombinationNumberStrProgramInfo(int? programNumber, string caption)
            {
                // The properties have private setters, so the number and caption are fixed once
                // the object is built.
                this.ProgramNumber = programNumber;
                this.Caption = caption;
            }
            #endregion

            #region メソッド
            /// <summary>
            /// 表示する文字列を返す
            /// </summary>
            /// <returns></returns>
            public override string ToString()
            {
                // A WinForms ComboBox shows an item's ToString when no DisplayMember is set, so
                // returning Caption makes the box show the caption while the item still carries
                // ProgramNumber.
                return this.Caption;
            }
            #endregion
        }
        #endregion

        #region ProgramInfo
        /// <summary>
        /// ハンダありり用プログラム情報
        /// </summary>
        public class ProgramInfo
        {
            #region HierarchyProperties
            /// <summary>
            /// ハンダありり用プログラム情報のHierarchy開始Tag/終了Tagのプロパティ
            /// </summary>
            private enum HierarchyProperties
            {
                /// <summary>
                /// プログラム番号
                /// </summary>
                ProgramNumber,

                /// <summary>
                /// プログラム名
                /// </summary>
                ProgramName,

                /// <summary>
                /// 出力ポートパターン
                /// </summary>
                OutportPattern
            }
            #endregion

            #region Attribute
            /// <summary>
            /// ハンダありり用プログラム情報 属性定義
            /// </summary>
            public static class Attribute
            {
                /// <summary>
                /// プログラム番号 属性定義
                /// </summary>
                public static IntAttribute ProgramNumber = new IntAttribute(0, 65535, 0, false);

                /// <summary>
                /// プログラム名 属性定義
                /// </summary>
                public static StringAttribute Name = new StringAttribute(0, 32, "");

                /// <summary>
                /// 出力ポートパターン 属性定義
                /// </summary>
                public static IntAttribute OutportPattern = new IntAttribute(0, 65535, 0, false);
            }
            #endregion

            #region Member
            /// <summary>
            /// プログラム名
            /// </summary>
            private string m_name = Attribute.Name.DefaultString;

            /// <summary>
            /// 出力ポートパターン
            /// </summary>
            private ushort m_outportPattern = (ushort)Attribute.OutportPattern.DefaultValue.Value;
            #endregion

            #region プロパティ
            /// <summary>
            /// プログラム名
            /// </summary>
            public string Name
            {
                get
                {
                    return m_name;
                }
                set
                {
                    // The name goes through StringAttribute.Parse on every assignment, including
                    // the one made while loading.
                    m_name = Attribute.Name.Parse(value);
                }
            }

            /// <summary>
            /// 出力ポートパターン
            /// </summary>
            public ushort OutportPattern
            {
                get
                {
                    return m_outportPattern;
                }
                set
                {
                    // The ushort is passed to Parse as an int, and the result is unwrapped with
                    // .Value, which throws InvalidOperationException if Parse yields null. The
                    // value is then narrowed back to ushort.
                    m_outportPattern = (ushort)Attribute.OutportPattern.Parse(value).Value;
                }
            }
            #endregion

            #region コピー
            /// <summary>
            /// 設定情報をコピーする
            /// </summary>
            /// <returns></returns>
            public ProgramInfo GetCopy()
            {
                // A shallow copy is enough because the only fields are an immutable string and a
                // ushort. The program number is not a field; it lives outside this object.
                return (ProgramInfo)this.MemberwiseClone();
            }
            #endregion

            #region 保存
            /// <summary>
            /// プログラム番号 の保存
            /// </summary>
            /// <param name="stringList">文字列リスト</param>
            /// <param name="hierarchy">プロパティ分類の階層レベル</param>
            /// <param name="programNumber">プログラム番号</param>
            public void SerializeProperties(List<string> stringList, int hierarchy, int programNumber)
            {
                // The program number is supplied by the caller because this object does not store
                // it; it is written as the first line of the block.
                string indent = FileUtility.CleateIndentSaveProject(hierarchy);

                stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(programNumber), typeof(HierarchyProperties), HierarchyProperties.ProgramNumber));
                // The name is written as it stands, without going through StringUtility.ToString
                // as the numeric values do.
                stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, this.Name, typeof(HierarchyProperties), HierarchyProperties.ProgramName));
                stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.OutportPattern), typeof(HierarchyProperties), HierarchyProperties.OutportPattern));
            }
            #endregion

            #region 読込
            /// <summary>
            /// プログラム番号 の読込
            /// </summary>
            /// <param name="stringList">文字列リスト</param>
            /// <param name="hierarchy">プロパティ分類の階層レベル</param>
            /// <returns>プログラム番号</returns>
            public int DeserializeProperties(List<string> stringList, int hierarchy)
            {
                // retNumber stays null until a ProgramNumber tag is read, which lets the method
                // tell a missing number apart from a parsed zero.
                int? retNumber = null;
                string indent = FileUtility.CleateIndentSaveProject(hierarchy);

                for (int index = 0; index < stringList.Count; index++)
                {
                    string inputString = stringList[index];
                    if (inputString.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<") &&
                        (!inputString.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</")))
                    {
                        // An unrecognised tag at this level makes Enum.Parse throw, and that
                        // exception is not caught here.
                        HierarchyProperties parseTag = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(inputString));
                        switch (parseTag)
                        {
                            case HierarchyProperties.ProgramNumber:
                                try
                                {
                                    string value = FileUtility.GetElement1LineProject(inputString);
                                    // The number is kept only in the local variable and returned
                                    // to the caller. It is never assigned to this object.
                                    retNumber = Attribute.ProgramNumber.Parse(value);
                                }
                                catch (Exception ex)
                                {
                                    throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0067, ex));
                                }
                                break;

                            case HierarchyProperties.ProgramName:
                                try
                                {
                                    string value = FileUtility.GetElement1LineProject(inputString);
                                    this.Name = Attribute.Name.Parse(value);
                                }
                                catch (Exception ex)
                                {
                                    throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0068, ex));
                                }
                                break;

                            case HierarchyProperties.OutportPattern:
                                try
                                {
                                    string value = FileUtility.GetElement1LineProject(inputString);
                                    // The value is narrowed to ushort the same way the
                                    // OutportPattern setter does it, and the setter then applies
                                    // Parse again.
                                    this.OutportPattern = (ushort)Attribute.OutportPattern.Parse(value).Value;
                                }
                                catch (Exception ex)
                                {
                                    throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0069, ex));
                                }
                                break;
                        }

                    }
                }

                // If no ProgramNumber tag was found, or Parse returned null for it, the method
                // throws KeyNotFoundException without a message. Name and OutportPattern may
                // already have been changed by then.
                if (retNumber == null)
                {
                    throw new System.Collections.Generic.KeyNotFoundException();
                }

                // The number is returned instead of stored, so the caller decides where it goes,
                // for example as a key of the ProgramInfo dictionary in SolderingMethodBase.
                return retNumber.Value;
            }
            #endregion
        }
        #endregion

        #region SolderingMethodBase
        /// <summary>
        /// ソルダーの溶着方法の情報
        /// </summary>
        public abstract partial class SolderingMethodBase
        {
            #region プロパティ
            /// <summary>
            /// スポット/ライン動作専用Z軸有効
            /// </summary>
            public bool ZAxisRobotMotionEffective
            {
                get
                {
                    return m_ZAxisRobotMotionEffective;
                }
                set
                {
                    // The flag passes through the attribute's Parse like the other scalar settings
                    // of this class.
                    m_ZAxisRobotMotionEffective = Attribute.ZAxisRobotMotionEffective.Parse(value);
                }
            }

            /// <summary>
            /// 予備位置復帰のデータ
            /// </summary>
            public PrePositioningData PrePositioningData
            {
                get
                {
                    return m_PrePositioningData;
                }
                set
                {
                    // The data object is stored by reference without any parsing. Assigning null
                    // is accepted here but makes GetCopy throw when it calls
                    // PrePositioningData.GetCopy.
                    m_PrePositioningData = value;
                }
            }

            /// <summary>
            /// プログラム情報
            /// </summary>
            public SortedDictionary<int, ProgramInfo> ProgramInfo
            {
                get
                {
                    return m_programInfo;
                }
                set
                {
                    // The dictionary is stored by reference, so a caller that keeps the same
                    // dictionary can still change this object's program list afterwards. Use
                    // GetProgramInfoListCopy for an independent copy.
                    m_programInfo = value;
                }
            }

            /// <summary>
            /// ロボットプログラム実行開始 出力ポート番号
            /// </summary>
            public int? ProgramStartSignalOutportNumber
            {
                get
                {
                    return m_ProgramStartSignalOutportNumber;
                }
                set
                {
                    // The port number passes through its attribute's Parse, the same way the port
                    // numbers of IronTipDownUp do.
                    m_ProgramStartSignalOutportNumber = Attribute.ProgramStartSignalOutportNumber.Parse(value);
                }
            }

            /// <summary>
            /// 溶着スポット点データ=データ一覧、動作順配置を行う際に使用するユーザープログラム番号
            /// </summary>
            public int? DefaultProgramNumberForDrawingItems
            {
                get
                {
                    return m_DefaultProgramNumberForDrawingItems;
                }
                set
                {
                    // This program number is stored separately and is not required to match any
                    // key in ProgramInfo.
                    m_DefaultProgramNumberForDrawingItems = Attribute.DefaultProgramNumberForDrawingItems.Parse(value);
                }
            }
            #endregion

            #region コピー
            /// <summary>
            /// 設定情報をコピーする
            /// </summary>
            /// <returns></returns>
            public virtual object GetCopy()
            {
                // The method is virtual and returns object, so derived classes can extend the
                // copy. Any reference members they add stay shared with the original unless an
                // override replaces them.
                SolderingMethodBase retInfo = (SolderingMethodBase)MemberwiseClone();
                // Replacing the copied reference keeps the clone's pre-positioning data
                // independent of the original's.
                retInfo.PrePositioningData = this.PrePositioningData.GetCopy();
                // The clone gets a new dictionary filled with copied entries, so adding, removing
                // or editing programs in either object does not affect the other.
                retInfo.ProgramInfo = this.GetProgramInfoListCopy();
                return retInfo;
            }

            /// <summary>
            /// プログラム情報の設定情報をコピーする
            /// </summary>
            /// <returns></returns>
            public SortedDictionary<int, ProgramInfo> GetProgramInfoListCopy()
            {
                // A new SortedDictionary with the default int comparer keeps the same key order as
                // the source, assuming the source also uses the default comparer.
                SortedDictionary<int, ProgramInfo> ret = new SortedDictionary<int, ProgramInfo>();
                // foreach over a null m_programInfo throws NullReferenceException, because the
                // setter does not prevent null.
                foreach (KeyValuePair<int, ProgramInfo> pair in m_programInfo)
                {
                    // Keys are ints and are copied by value. Each ProgramInfo is copied with its
                    // own GetCopy, so the entries share no objects with the source. Add cannot see
                    // duplicate keys here, because the source dictionary already has unique keys.
                    ret.Add(pair.Key, pair.Value.GetCopy());
                }
                return ret;
            }
            #endregion
        }
        #endregion
    }
    #endregion
}
