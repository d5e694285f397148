/*
 * Holds the cleaning-method setting as a selected method type plus three child settings, one per
 * method, and keeps all three whatever type is selected. It saves the setting as indented tag
 * lines. SerializeProperties writes the type as a one-line element, then wraps each child's lines
 * in a start and end tag, with the child writing one hierarchy level deeper. DeserializeProperties
 * looks only at lines at its own indent, picks the field by parsing the tag name into its private
 * enum, and hands each child the lines between that child's tags. Every setter passes values
 * through a static attribute's Parse, and GetCopy duplicates the children too.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;

namespace BranoFen.Windows.SelGenerator
{
    // 2019/9/30 はんだ付け仕様クラス
    // 追加
    public partial class SolderingSpecification
    {
        // 2019/9/30 クリーニング情報
        // 追加
        public partial class CleaningInfo
        {
            // 2019/10/1 クリーニング情報：クリーニングの詳細
            // 追加
            public partial class CleaningInfoCleaningDetails
            {
                // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法
                // 追加
                public partial class CleaningInfoCleaningMethod
                {
                    // 2019/10/1 クリーニング方法の定義
                    public static readonly CleaningMethodType[] AvailableCleaningMethodType = { CleaningMethodType.ExecuteCleaningProgram, CleaningMethodType.Airblow, CleaningMethodType.Other
                    };

                    // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：クリーニング方法
                    public CleaningMethodType Type { get { return m_Type; } set { m_Type = Attribute.Type.Parse(value); } }
                    /// <summary>
                    /// The field starts at the attribute's default and changes only through the
                    /// Type setter, which stores whatever Attribute.Type.Parse returns. The reader
                    /// below also calls Parse before assigning, so a loaded value goes through
                    /// Parse once when read and again in the setter.
                    /// </summary>
                    private CleaningMethodType m_Type = Attribute.Type.DefaultValue;

                    // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：クリーニングプログラムを実行
                    public CleaningInfoCleaningMethodExecuteCleaningProgram ExecuteCleaningProgram { get; set; } = new CleaningInfoCleaningMethodExecuteCleaningProgram();

                    // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：エアブロー
                    public CleaningInfoCleaningMethodAirblow Airblow { get; set; } = new CleaningInfoCleaningMethodAirblow();

                    // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：Other
                    public CleaningInfoCleaningMethodOther Other { get; set; } = new CleaningInfoCleaningMethodOther();

                    // 2021/3/10
                    // コピーを作成する
                    public CleaningInfoCleaningMethod GetCopy()
                    {
                        // MemberwiseClone copies m_Type and the three child references as they
                        // are. Without the reassignments that follow, the copy and the original
                        // would share, and edit, the same child objects.
                        CleaningInfoCleaningMethod mCopy = (CleaningInfoCleaningMethod)this.MemberwiseClone();
                        // Each child is given its own copy rather than the shared reference.
                        // Changing a setting on the copy, for example its Airblow time, then
                        // leaves the original's Airblow untouched.
                        mCopy.ExecuteCleaningProgram = ExecuteCleaningProgram.GetCopy();
                        mCopy.Airblow = Airblow.GetCopy();
                        mCopy.Other = Other.GetCopy();
                        // The copy is made without going through any setter, so it holds the
                        // original's stored values exactly, not reparsed ones.
                        return mCopy;
                    }

                    #region クリーニング情報：クリーニングの詳細：クリーニングの方法
                    // 2019/10/1 ファイルのプロパティ情報を作成する
                    // 追加
                    public void SerializeProperties(List<string> stringList, int hierarchy)
                    {
                        // 2019/10/1
                        // 階層文字列を作成する
                        string mindent = FileUtility.CleateIndentSaveProject(hierarchy);

                        // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：クリーニング方法
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(
                            mindent,
                            StringUtility.ToString((int)this.Type),
                            typeof(HierarchyProperties),
                            HierarchyProperties.Type));

                        // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：クリーニングプログラムを実行
                        stringList.Add(mindent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ExecuteCleaningProgram));
                        // The child writes at hierarchy + 1, so its lines sit one indent level
                        // deeper than these tags. The reader below hands the block to the child
                        // with the same hierarchy + 1, so the writer and reader levels must stay
                        // in step.
                        ExecuteCleaningProgram.SerializeProperties(stringList, hierarchy + 1);
                        // The closing tag marks where the block ends. When reading,
                        // SearchEndTagXML looks for this tag at this hierarchy to find how many
                        // lines belong to the child.
                        stringList.Add(mindent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ExecuteCleaningProgram));

                        // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：エアブロー
                        stringList.Add(mindent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Airblow));
                        // Blocks are written after the type line in the order execute program,
                        // airblow, other. The reader matches each block by tag name, not by
                        // position, so loading does not depend on this order.
                        Airblow.SerializeProperties(stringList, hierarchy + 1);
                        // The end tag must use the same enum member as the start tag, or the
                        // reader's end-tag search keyed on Airblow will not find where this block
                        // stops.
                        stringList.Add(mindent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Airblow));

                        // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：Other
                        stringList.Add(mindent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Other));
                        // The Other block is written unconditionally, like the other two blocks,
                        // so every child setting is saved whatever Type currently holds.
                        Other.SerializeProperties(stringList, hierarchy + 1);
                        stringList.Add(mindent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Other));
                    }

                    // 2019/10/1 ファイルのプロパティ情報を読み込む
                    // 追加
                    public void DeserializeProperties(List<string> stringList, int hierarchy)
                    {
                        // 2019/10/1
                        // 階層文字列を作成する
                        string mindent = FileUtility.CleateIndentSaveProject(hierarchy);

                        // 2019/10/1
                        // 一行ずつ処理を行う
                        for (int i = 0; i < stringList.Count; i++)
                        {
                            // 2019/10/1
                            // 文字列を取り出す
                            string msrc = stringList[i];

                            // 2019/10/1
                            // 開始タグでない場合は読み飛ばす
                            if (!msrc.StartsWith(mindent + "<"))
                                continue;

                            // 2019/10/1
                            // 終了タグの場合は読み飛ばす
                            if (msrc.StartsWith(mindent + "</"))
                                continue;

                            // 2019/10/1
                            // 解析を行う
                            switch ((HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(msrc)))
                            {
                                // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：クリーニング方法
                                case HierarchyProperties.Type: try
                                    {
                                        // 2019/10/1
                                        // 1行ファイルを取得する
                                        string mElement = FileUtility.GetElement1LineProject(msrc);

                                        // 2019/10/1
                                        // クリーニング情報：クリーニングの詳細：クリーニングの方法
                                        Type = Attribute.Type.Parse(mElement);
                                    }
                                    catch (Exception ex) { throw new Exception(Project.CreateExceptionMessage(Resources.String0121, ex)); } break;

                                // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：クリーニングプログラムを実行
                                case HierarchyProperties.ExecuteCleaningProgram:
                                    {
                                        // 2019/10/1
                                        // 終了タグを検索する
                                        int mEnd = FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.ExecuteCleaningProgram);
                                        // A block counts only when the returned index lies after
                                        // the start line. Otherwise nothing is passed to the
                                        // child, the child keeps its current values, and the loop
                                        // goes on with the next line.
                                        if (i < mEnd)
                                        {
                                            // GetRange takes the lines from the start-tag line up
                                            // to, but not including, the end-tag line. With the
                                            // start tag at index 5 and the end tag found at 9,
                                            // this passes indexes 5 to 8, which is four lines: the
                                            // start tag at this level and the child's three value
                                            // lines one level deeper.
                                            List<string> mList = stringList.GetRange(i, mEnd - i);
                                            // The child parses these lines with hierarchy + 1, the
                                            // same depth the writer used for it. It fills its own
                                            // fields in place, so the existing child object is
                                            // kept rather than replaced.
                                            ExecuteCleaningProgram.DeserializeProperties(mList, hierarchy + 1);
                                            // Setting i to the end-tag index makes the loop's i++
                                            // resume on the line after the end tag. The child's
                                            // lines are therefore not scanned again at this level,
                                            // and the end-tag line itself is stepped over by this
                                            // jump.
                                            i = mEnd;
                                        }
                                    }
                                    break;

                                // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：エアブロー
                                case HierarchyProperties.Airblow:
                                    {
                                        // 2019/10/1
                                        // 終了タグを検索する
                                        int mEnd = FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.Airblow);
                                        // This is the same block search as for the execute
                                        // program, keyed by the Airblow tag, so it stops at this
                                        // child's own end tag and not at another child's.
                                        if (i < mEnd)
                                        {
                                            // For example, a start tag at 10 and an end tag at 15
                                            // gives GetRange(10, 5). That is the start-tag line
                                            // plus the four airblow value lines its
                                            // SerializeProperties writes.
                                            List<string> mList = stringList.GetRange(i, mEnd - i);
                                            Airblow.DeserializeProperties(mList, hierarchy + 1);
                                            // Without this jump, the loop would also walk through
                                            // the airblow block's inner lines at this level.
                                            i = mEnd;
                                        }
                                    }
                                    break;

                                // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：Other
                                case HierarchyProperties.Other:
                                    {
                                        // 2019/10/1
                                        // 終了タグを検索する
                                        int mEnd = FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.Other);
                                        // The Other block is located and cut out the same way as
                                        // the two blocks above. How its inner lines are read is
                                        // left entirely to that child's own reader.
                                        if (i < mEnd)
                                        {
                                            List<string> mList = stringList.GetRange(i, mEnd - i);
                                            // Like the other children, Other updates its existing
                                            // fields in place from the lines it is given.
                                            Other.DeserializeProperties(mList, hierarchy + 1);
                                            i = mEnd;
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                    #endregion

                    // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：クリーニングプログラムを実行
                    public class CleaningInfoCleaningMethodExecuteCleaningProgram
                    {
                        // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：クリーニングプログラムを開始する出力端子
                        public int? StartSignalOutputPortNumber { get { return m_StartSignalOutputPortNumber; } set { m_StartSignalOutputPortNumber = Attribute.StartSignalOutputPortNumber.Parse(value); } }
                        /// <summary>
                        /// The type is nullable, so the port number can hold no value.
                        /// Serialization writes it through StringUtility.ToString, and loading
                        /// sends the text through this same attribute's Parse before the setter
                        /// parses it again.
                        /// </summary>
                        private int? m_StartSignalOutputPortNumber = Attribute.StartSignalOutputPortNumber.DefaultValue;

                        // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：クリーニングプログラム選択信号を出力するか
                        public bool OutputProgramSelectionSignal { get { return m_OutputProgramSelectionSignal; } set { m_OutputProgramSelectionSignal = Attribute.OutputProgramSelectionSignal.Parse(value); } }
                        /// <summary>
                        /// The field starts at the attribute default. Like every field in these
                        /// classes, it changes only through its property, whose setter reparses the
                        /// value.
                        /// </summary>
                        private bool m_OutputProgramSelectionSignal = Attribute.OutputProgramSelectionSignal.DefaultValue;

                        // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：出力ビット
                        public int OutputBits { get { return m_OutputBits; } set { m_OutputBits = (int)Attribute.OutputBits.Parse(value); } }
                        /// <summary>
                        /// Results of IntAttribute are assigned directly to int? fields elsewhere
                        /// in this file. Here they are cast to int to fit this non-nullable field,
                        /// both for the default and in the setter.
                        /// </summary>
                        private int m_OutputBits = (int)Attribute.OutputBits.DefaultValue;

                        // 2021/3/10
                        // コピーを作成する
                        public CleaningInfoCleaningMethodExecuteCleaningProgram GetCopy()
                        {
                            // A memberwise copy is enough here because all three fields are value
                            // types (int?, bool and int). The copy shares nothing with the
                            // original, so changing one does not affect the other.
                            return (CleaningInfoCleaningMethodExecuteCleaningProgram)this.MemberwiseClone();
                        }

                        #region クリーニング情報：クリーニングの詳細：クリーニングの方法：クリーニングプログラムを実行
                        // 2019/10/1 ファイルのプロパティ情報を作成する
                        // 追加
                        public void SerializeProperties(List<string> stringList, int hierarchy)
                        {
                            // 2019/10/1
                            // 階層文字列を作成する
                            string mindent = FileUtility.CleateIndentSaveProject(hierarchy);

                            // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：クリーニングプログラムを開始する出力端子
                            stringList.Add(FileUtility.CleateSaveFile1LineProject(
                                mindent,
                                StringUtility.ToString(this.StartSignalOutputPortNumber),
                                typeof(HierarchyProperties),
                                HierarchyProperties.StartSignalOutputPortNumber));

                            // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：クリーニングプログラム選択信号を出力するか
                            stringList.Add(FileUtility.CleateSaveFile1LineProject(
                                mindent,
                                StringUtility.ToString(this.OutputProgramSelectionSignal),
                                typeof(HierarchyProperties),
                                HierarchyProperties.OutputProgramSelectionSignal));

                            // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：出力ビット
                            stringList.Add(FileUtility.CleateSaveFile1LineProject(
                                mindent,
                                StringUtility.ToString(this.OutputBits),
                                typeof(HierarchyProperties),
                                HierarchyProperties.OutputBits));
                        }

                        // 2019/10/1 ファイルのプロパティ情報を読み込む
                        // 追加
                        public void DeserializeProperties(List<string> stringList, int hierarchy)
                        {
                            // 2019/10/1
                            // 階層文字列を作成する
                            string mindent = FileUtility.CleateIndentSaveProject(hierarchy);

                            // 2019/10/1
                            // 一行ずつ処理を行う
                            for (int i = 0; i < stringList.Count; i++)
                            {
                                // 2019/10/1
                                // 文字列を取り出す
                                string msrc = stringList[i];

                                // 2019/10/1
                                // 開始タグでない場合は読み飛ばす
                                if (!msrc.StartsWith(mindent + "<"))
                                    continue;

                                // 2019/10/1
                                // 終了タグの場合は読み飛ばす
                                if (msrc.StartsWith(mindent + "</"))
                                    continue;

                                // 2019/10/1
                                // 解析を行う
                                switch ((HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(msrc)))
                                {
                                    // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：クリーニングプログラムを開始する出力端子
                                    case HierarchyProperties.StartSignalOutputPortNumber: try
                                        {
                                            // 2019/10/1
                                            // 1行ファイルを取得する
                                            string mElement = FileUtility.GetElement1LineProject(msrc);

                                            // 2019/10/1
                                            // クリーニング情報：クリーニングの詳細：クリーニングの方法
                                            StartSignalOutputPortNumber = Attribute.StartSignalOutputPortNumber.Parse(mElement);
                                        }
                                        catch (Exception ex) { throw new Exception(Project.CreateExceptionMessage(Resources.String0112, ex)); } break;

                                    // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：クリーニングプログラム選択信号を出力するか
                                    case HierarchyProperties.OutputProgramSelectionSignal: try
                                        {
                                            // 2019/10/1
                                            // 1行ファイルを取得する
                                            string mElement = FileUtility.GetElement1LineProject(msrc);

                                            // 2019/10/1
                                            // クリーニング情報：クリーニングの詳細：クリーニングの方法
                                            OutputProgramSelectionSignal = Attribute.OutputProgramSelectionSignal.Parse(mElement);
                                        }
                                        catch (Exception ex) { throw new Exception(Project.CreateExceptionMessage(Resources.String0113, ex)); } break;

                                    // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：出力ビット
                                    case HierarchyProperties.OutputBits: try
                                        {
                                            // 2019/10/1
                                            // 1行ファイルを取得する
                                            string mElement = FileUtility.GetElement1LineProject(msrc);

                                            // 2019/10/1
                                            // クリーニング情報：クリーニングの詳細：クリーニングの方法
                                            OutputBits = (int)Attribute.OutputBits.Parse(mElement);
                                        }
                                        catch (Exception ex) { throw new Exception(Project.CreateExceptionMessage(Resources.String0114, ex)); } break;
                                }
                            }
                        }
                        #endregion
                        // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：クリーニングプログラムを実行
                        // 追加
                        private static class Attribute
                        {
                            // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：クリーニングプログラムを開始する出力端子
                            public static IntAttribute StartSignalOutputPortNumber = new IntAttribute(0, 9999, 300, true);

                            // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：クリーニングプログラム選択信号を出力するか
                            public static BoolAttribute OutputProgramSelectionSignal = new BoolAttribute(false);

                            // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：出力ビット
                            public static IntAttribute OutputBits = new IntAttribute(0, 65535, 0, false);
                        }

                        // 2019/10/1
                        // ハイアラキパラメータ
                        private enum HierarchyProperties
                        {
                            /// <summary>
                            /// These member names are written out as tag names and read back with
                            /// Enum.Parse, so they are the file format. Renaming a member makes
                            /// Enum.Parse throw for lines saved under the old name. Reordering
                            /// members does not matter, because their numeric values are never
                            /// written.
                            /// </summary>
                            StartSignalOutputPortNumber,
                            OutputProgramSelectionSignal,
                            /// <summary>
                            /// Adding a member here also needs a write call and a read case. The
                            /// read switch has no default branch, so a parsed member with no case
                            /// is ignored silently.
                            /// </summary>
                            OutputBits,
                        }
                    }

                    // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：エアブロー
                    public class CleaningInfoCleaningMethodAirblow
                    {
                        // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：コントロール信号出力ポートNo.
                        public int? ControlSignalOutportNumber { get { return m_ControlSignalOutportNumber; } set { m_ControlSignalOutportNumber = Attribute.ControlSignalOutportNumber.Parse(value); } }
                        /// <summary>
                        /// The nullable port number starts at the attribute default. Parse is
                        /// applied on every assignment, including the one made while loading.
                        /// </summary>
                        private int? m_ControlSignalOutportNumber = Attribute.ControlSignalOutportNumber.DefaultValue;

                        // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：時間
                        public double? Time { get { return m_Time; } set { m_Time = Attribute.Time.Parse(value); } }
                        /// <summary>
                        /// Time and Interval are nullable doubles, written with
                        /// StringUtility.ToString and read back through DoubleAttribute.Parse. The
                        /// saved text therefore has to be in a form that this Parse accepts.
                        /// </summary>
                        private double? m_Time = Attribute.Time.DefaultValue;

                        // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：繰り返し
                        public int? Repeat { get { return m_Repeat; } set { m_Repeat = Attribute.Repeat.Parse(value); } }
                        /// <summary>
                        /// Repeat has its own IntAttribute, built with different arguments from the
                        /// port number's attribute. The two fields are therefore parsed with
                        /// different settings even though both are int?.
                        /// </summary>
                        private int? m_Repeat = Attribute.Repeat.DefaultValue;

                        // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：間隔
                        public double? Interval { get { return m_Interval; } set { m_Interval = Attribute.Interval.Parse(value); } }
                        /// <summary>
                        /// Interval's attribute is built with the same arguments as Time's but is a
                        /// separate object. Either one can be changed without affecting the other.
                        /// </summary>
                        private double? m_Interval = Attribute.Interval.DefaultValue;

                        // 2021/3/10
                        // コピーを作成する
                        public CleaningInfoCleaningMethodAirblow GetCopy()
                        {
                            // All four fields are nullable value types, so the memberwise copy is
                            // fully independent of the original and needs no per-field copying.
                            return (CleaningInfoCleaningMethodAirblow)this.MemberwiseClone();
                        }

                        #region クリーニング情報：クリーニングの詳細：クリーニングの方法：エアブロー
                        // 2019/10/1 ファイルのプロパティ情報を作成する
                        // 追加
                        public void SerializeProperties(List<string> stringList, int hierarchy)
                        {
                            // 2019/10/1
                            // 階層文字列を作成する
                            string mindent = FileUtility.CleateIndentSaveProject(hierarchy);

                            // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：コントロール信号出力ポートNo.
                            stringList.Add(FileUtility.CleateSaveFile1LineProject(
                                mindent,
                                StringUtility.ToString(this.ControlSignalOutportNumber),
                                typeof(HierarchyProperties),
                                HierarchyProperties.ControlSignalOutportNumber));

                            // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：時間
                            stringList.Add(FileUtility.CleateSaveFile1LineProject(
                                mindent,
                                StringUtility.ToString(this.Time),
                                typeof(HierarchyProperties),
                                HierarchyProperties.Time));

                            // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：繰り返し
                            stringList.Add(FileUtility.CleateSaveFile1LineProject(
                                mindent,
                                StringUtility.ToString(this.Repeat),
                                typeof(HierarchyProperties),
                                HierarchyProperties.Repeat));

                            // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：間隔
                            stringList.Add(FileUtility.CleateSaveFile1LineProject(
                                mindent,
                                StringUtility.ToString(this.Interval),
                                typeof(HierarchyProperties),
                                HierarchyProperties.Interval));
                        }

                        // 2019/10/1 ファイルのプロパティ情報を読み込む
                        // 追加
                        public void DeserializeProperties(List<string> stringList, int hierarchy)
                        {
                            // 2019/10/1
                            // 階層文字列を作成する
                            string mindent = FileUtility.CleateIndentSaveProject(hierarchy);

                            // 2019/10/1
                            // 一行ずつ処理を行う
                            for (int i = 0; i < stringList.Count; i++)
                            {
                                // 2019/10/1
                                // 文字列を取り出す
                                string msrc = stringList[i];

                                // 2019/10/1
                                // 開始タグでない場合は読み飛ばす
                                if (!msrc.StartsWith(mindent + "<"))
                                    continue;

                                // 2019/10/1
                                // 終了タグの場合は読み飛ばす
                                if (msrc.StartsWith(mindent + "</"))
                                    continue;

                                // 2019/10/1
                                // 解析を行う
                                switch ((HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(msrc)))
                                {
                                    // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：コントロール信号出力ポートNo.
                                    case HierarchyProperties.ControlSignalOutportNumber: try
                                        {
                                            // 2019/10/1
                                            // 1行ファイルを取得する
                                            string mElement = FileUtility.GetElement1LineProject(msrc);

                                            // 2019/10/1
                                            // クリーニング情報：クリーニングの詳細：クリーニングの方法
                                            ControlSignalOutportNumber = Attribute.ControlSignalOutportNumber.Parse(mElement);
                                        }
                                        catch (Exception ex) { throw new Exception(Project.CreateExceptionMessage(Resources.String0115, ex)); } break;

                                    // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：時間
                                    case HierarchyProperties.Time: try
                                        {
                                            // 2019/10/1
                                            // 1行ファイルを取得する
                                            string mElement = FileUtility.GetElement1LineProject(msrc);

                                            // 2019/10/1
                                            // クリーニング情報：クリーニングの詳細：クリーニングの方法
                                            Time = Attribute.Time.Parse(mElement);
                                        }
                                        catch (Exception ex) { throw new Exception(Project.CreateExceptionMessage(Resources.String0116, ex)); } break;

                                    // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：繰り返し
                                    case HierarchyProperties.Repeat: try
                                        {
                                            // 2019/10/1
                                            // 1行ファイルを取得する
                                            string mElement = FileUtility.GetElement1LineProject(msrc);

                                            // 2019/10/1
                                            // クリーニング情報：クリーニングの詳細：クリーニングの方法
                                            Repeat = Attribute.Repeat.Parse(mElement);
                                        }
                                        catch (Exception ex) { throw new Exception(Project.CreateExceptionMessage(Resources.String0117, ex)); } break;

                                    // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：間隔
                                    case HierarchyProperties.Interval: try
                                        {
                                            // 2019/10/1
                                            // 1行ファイルを取得する
                                            string mElement = FileUtility.GetElement1LineProject(msrc);

                                            // 2019/10/1
                                            // クリーニング情報：クリーニングの詳細：クリーニングの方法
                                            Interval = Attribute.Interval.Parse(mElement);
                                        }
                                        catch (Exception ex) { throw new Exception(Project.CreateExceptionMessage(Resources.String0118, ex)); } break;
                                }
                            }
                        }
                        #endregion
                        // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：エアブロー
                        // 追加
                        private static class Attribute
                        {
                            // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：コントロール信号出力ポートNo.
                            public static IntAttribute ControlSignalOutportNumber = new IntAttribute(0, 9999, 300, true);

                            // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：時間
                            public static DoubleAttribute Time = new DoubleAttribute(0.01, 99, 0.5, true);

                            // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：繰り返し
                            public static IntAttribute Repeat = new IntAttribute(1, 99999999, 1, true);

                            // 2019/10/1 クリーニング情報：クリーニングの詳細：クリーニングの方法：間隔
                            public static DoubleAttribute Interval = new DoubleAttribute(0.01, 99, 0.5, true);
                        }

                        // 2019/10/1
                        // ハイアラキパラメータ
                        private enum HierarchyProperties
                        {
                            /// <summary>
                            /// As in the other enum, these names are the tags that are written and
                            /// parsed back. Each member has exactly one write call in
                            /// SerializeProperties and one case in DeserializeProperties, four of
                            /// each in all.
                            /// </summary>
                            ControlSignalOutportNumber,
                            Time,
                            Repeat,
                            Interval,
                        }
                    }
                }
            }
        }
    }
}
