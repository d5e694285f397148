/*
 * Saves and restores the soldering-motion settings as indented tag lines in a project file, for a
 * shared base motion and its line and point variants. Each SerializeProperties here appends
 * strings to a list supplied by the caller at one indent level. Nested blocks go to a child
 * serializer one level deeper, between start and end tags written at the current level. Each
 * loader here walks a list and acts only on start tags at its own indent. For a nested tag it
 * finds the matching end tag and passes the strings in between to the child loader at the next
 * level. Property setters and the loaders both route values through per-field attribute objects,
 * whose DefaultValue also seeds each field, and load errors are rethrown with a resource message
 * naming the field or block that failed.
 */
using System;
using System.Collections.Generic;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;

namespace BranoFen.Windows.SelGenerator
{
    /// <summary>
    /// 半田付けの動作を指定するクラス
    /// </summary>
    public partial class SolderingSpecification
    {
        /// <summary>
        /// 半田付け動作の抽象クラス
        /// </summary>
        public abstract partial class SolderingMethodBase
        {
            #region 属性

            /// <summary>
            /// パラメータ属性のみをプロパティとして持つクラス
            /// </summary>
            private static class Attribute
            {
                /// <summary>Zロボット動作の有無属性</summary>
                public static BoolAttribute ZAxisRobotMotionEffective = new BoolAttribute(false);
                /// <summary>半田付けプログラムの起動信号出力ポート番号属性</summary>
                public static IntAttribute ProgramStartSignalOutportNumber = new IntAttribute(0, 9999, 300, true);
                /// <summary>アイテムに対する半田付けプログラムの既定値属性</summary>
                public static IntAttribute DefaultProgramNumberForDrawingItems = new IntAttribute(0, 65535, null, true);
            }

            #endregion

            #region フィールド変数

            /// <summary>Zロボット動作の有無</summary>
            private bool m_ZAxisRobotMotionEffective = Attribute.ZAxisRobotMotionEffective.DefaultValue;

            /// <summary>位置出し動作時の移動・加減速度</summary>
            private PrePositioningData m_PrePositioningData = new PrePositioningData();

            /// <summary>プログラム番号をキーに持つ半田付けプログラム情報</summary>
            private SortedDictionary<int, ProgramInfo> m_programInfo = new SortedDictionary<int, ProgramInfo>();

            /// <summary>半田付けプログラムの起動信号出力</summary>
            private int? m_ProgramStartSignalOutportNumber = Attribute.ProgramStartSignalOutportNumber.DefaultValue;

            /// <summary>アイテムに対する半田付けプログラムの既定値</summary>
            private int? m_DefaultProgramNumberForDrawingItems = Attribute.DefaultProgramNumberForDrawingItems.DefaultValue;
            #endregion

            /// <summary>
            /// プロパティに階層情報を加えて記録する
            /// </summary>
            /// <param name="stringList">半田付けプロパティが記録されたリスト</param>
            /// <param name="hierarchy">階層情報（半田付け情報は既定値0）</param>
            public void SerializeProperties(List<string> stringList, int hierarchy)
            {
                // The indent encodes nesting depth. The loader at the same depth acts only on
                // strings that begin with this indent followed by '<', so every entry of this
                // level must be written with it, and nested content is written one level deeper.
                string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                // Zロボット動作の有無
                stringList.Add(FileUtility.CleateSaveFile1LineProject(
                    indent, StringUtility.ToString(ZAxisRobotMotionEffective), typeof(HierarchyProperties), HierarchyProperties.ZAxisRobotMotionEffective));
                // 位置出し動作移動・加減速度情報
                stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.PrePositioningData));
                // The positioning values are written one level deeper, framed by start and end
                // tags at this level. The loader locates that pair by tag name and indent and
                // hands the strings in between to PrePositioningData's loader.
                PrePositioningData.SerializeProperties(stringList, hierarchy + 1);
                stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.PrePositioningData));
                // 半田付けプログラム種別情報
                foreach (KeyValuePair<int, ProgramInfo> a in this.m_programInfo)
                {
                    // One tagged block is written per program entry. Because m_programInfo is a
                    // SortedDictionary, the blocks come out in ascending program number: keys
                    // added as 5 and then 2 are written as 2, then 5.
                    stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ProgramInfo));
                    // The key is handed to the entry's serializer so it is stored inside the
                    // block. On load, ProgramInfo.DeserializeProperties returns it again and it
                    // becomes the dictionary key.
                    a.Value.SerializeProperties(stringList, hierarchy + 1, a.Key);
                    stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ProgramInfo));
                }
                // 半田付けプログラムの起動信号出力ポート番号
                stringList.Add(FileUtility.CleateSaveFile1LineProject(
                    indent, StringUtility.ToString(ProgramStartSignalOutportNumber), typeof(HierarchyProperties), HierarchyProperties.ProgramStartSignalOutportNumber));
                // アイテムに対する半田付けプログラムの既定値
                stringList.Add(FileUtility.CleateSaveFile1LineProject(
                    indent, StringUtility.ToString(DefaultProgramNumberForDrawingItems), typeof(HierarchyProperties), HierarchyProperties.DefaultProgramNumberForDrawingItems));
            }

            /// <summary>
            /// プロパティに階層情報を加えて読み込む
            /// </summary>
            /// <param name="stringList">
            /// 半田付けプロパティが記録されたリスト
            /// このリストを先頭から読み込み、半田付けプロパティ範囲のみをプロパティの
            /// 取得処理に渡して捨てていく
            /// </param>
            /// <param name="hierarchy">階層情報（半田付け情報は既定値0）</param>
            public void DeserializeProperties(List<string> stringList, int hierarchy)
            {
                // Program entries are rebuilt from the input, so the old ones are dropped first.
                // The other fields are not reset, so any tag absent from the list leaves its field
                // at the value it had before the call.
                m_programInfo.Clear();

                string indent = FileUtility.CleateIndentSaveProject(hierarchy);

                // Inside the nested-block cases, i is moved by hand, so the loop resumes after a
                // block instead of rereading its inner strings one by one.
                for (int i = 0; i < stringList.Count; ++i)
                {
                    string line = stringList[i];

                    // Only start tags at exactly this indent are handled. End tags at this level
                    // are skipped, as is any string that does not begin with this indent followed
                    // by '<'.
                    if (!line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<")
                     || line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</"))
                        continue;

                    // 開始タグ、終了タグのチェック
                    HierarchyProperties property = (HierarchyProperties)Enum.Parse(
                        typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(line));
                    // The tag name was converted by Enum.Parse just above, outside any try block.
                    // A start tag whose name is not a member of this class's HierarchyProperties
                    // therefore throws ArgumentException without the project-file message. Every
                    // member of the enum has a case below.
                    switch (property)
                    {
                        // Zロボット動作の有無
                        case HierarchyProperties.ZAxisRobotMotionEffective:
                            {
                                // A bad value stops the whole load: the failure is rethrown with a
                                // resource message naming this field, built by
                                // Project.CreateExceptionMessage from the caught exception.
                                try
                                {
                                    // The value sits on the same string as its tag, in the
                                    // one-line form produced by CleateSaveFile1LineProject on
                                    // save.
                                    string element = FileUtility.GetElement1LineProject(line);
                                    // The text is parsed by the field's attribute and then
                                    // assigned through the property, so the property setter also
                                    // runs on the loaded value.
                                    ZAxisRobotMotionEffective = Attribute.ZAxisRobotMotionEffective.Parse(element);
                                }
                                catch (Exception e)
                                {
                                    // プロジェクトファイルの読み込みに失敗しました
                                    throw new Exception(Project.CreateExceptionMessage(Resources.String0079, e));
                                }
                                break;
                            }

                        // 位置出し動作移動・加減速度情報
                        case HierarchyProperties.PrePositioningData:
                            {
                                // The search starts at the current index and matches the tag at
                                // this level. Its result is used as the exclusive stop of the
                                // block.
                                int endIndex = FileUtility.SearchEndTagXML(stringList, i, hierarchy,
                                    typeof(HierarchyProperties), HierarchyProperties.PrePositioningData);
                                // When the result is not past i, the block is ignored and the loop
                                // simply moves on to the next string without reading the nested
                                // data.
                                if (i < endIndex)
                                {
                                    try
                                    {
                                        // GetRange(i, endIndex - i) copies the strings from i
                                        // through endIndex - 1. For example, a start tag at 3 and
                                        // an endIndex of 7 pass indices 3, 4, 5 and 6: the start
                                        // tag goes down with the block, but the string at endIndex
                                        // does not.
                                        List<string> stringListPrePositionSpec = stringList.GetRange(i, endIndex - i);
                                        // The child reads at hierarchy + 1, the same depth its
                                        // serializer was given when saving.
                                        PrePositioningData.DeserializeProperties(stringListPrePositionSpec, hierarchy + 1);
                                    }
                                    catch (Exception e)
                                    {
                                        // プロジェクトファイルの読み込みに失敗しました
                                        string message = e.Message;
                                        // The rethrown message is prefixed with a resource string
                                        // chosen by the runtime type, so a point motion and a line
                                        // motion give different texts. Any other subtype gets the
                                        // inner message alone.
                                        Type type = this.GetType();
                                        if (type == typeof(SolderingMethodPoint))
                                        {
                                            message = Resources.ErrorString0072 + message;
                                        }
                                        else if (type == typeof(SolderingMethodLine))
                                        {
                                            message = Resources.ErrorString0073 + message;
                                        }
                                        // Only the message text is carried into the new exception.
                                        throw new Exception(message);
                                    }
                                    // Setting i to endIndex lets the loop's ++i step past that
                                    // index. With endIndex 7, scanning resumes at 8.
                                    i = endIndex;
                                }
                                break;
                            }

                        // 半田付けプログラム種別情報
                        case HierarchyProperties.ProgramInfo:
                            {
                                // Each ProgramInfo start tag at this level is one program entry,
                                // and several such blocks may follow one another.
                                int endIndex = FileUtility.SearchEndTagXML(stringList, i, hierarchy,
                                    typeof(HierarchyProperties), HierarchyProperties.ProgramInfo);
                                if (i < endIndex)
                                {
                                    // The slice is taken the same way as for the positioning
                                    // block: the start tag is included and the string at endIndex
                                    // is excluded.
                                    List<string> stringInfo = stringList.GetRange(i, endIndex - i);
                                    try
                                    {
                                        // A fresh ProgramInfo is filled from the slice. It returns
                                        // the program number it read, which is used as its key.
                                        ProgramInfo p = new ProgramInfo();
                                        int key = p.DeserializeProperties(stringInfo, hierarchy + 1);
                                        // Add throws ArgumentException when two blocks carry the
                                        // same program number. That error is caught below and
                                        // rethrown with the prefix for this motion type, so a
                                        // duplicate number stops the load.
                                        this.m_programInfo.Add(key, p);
                                    }
                                    catch (Exception e)
                                    {
                                        // プロジェクトファイルの読み込みに失敗しました
                                        string message = e.Message;
                                        // The prefix is chosen by runtime type as for the
                                        // positioning block, but with the program-entry resource
                                        // strings.
                                        Type type = this.GetType();
                                        if (type == typeof(SolderingMethodPoint))
                                        {
                                            message = Resources.ErrorString0069 + message;
                                        }
                                        else if (type == typeof(SolderingMethodLine))
                                        {
                                            message = Resources.ErrorString0070 + message;
                                        }
                                        throw new Exception(message);
                                    }
                                    // This skips past the block's end tag, as in the positioning
                                    // case.
                                    i = endIndex;
                                }
                                break;
                            }

                        // 半田付けプログラムの起動信号出力ポート番号
                        case HierarchyProperties.ProgramStartSignalOutportNumber:
                            {
                                // The output port number is parsed like the Z robot flag, and a
                                // failure is reported with its own resource message.
                                try
                                {
                                    string element = FileUtility.GetElement1LineProject(line);
                                    // The parsed value is assigned through the property, so the
                                    // setter's Parse runs a second time on the already typed
                                    // value.
                                    ProgramStartSignalOutportNumber = Attribute.ProgramStartSignalOutportNumber.Parse(element);
                                }
                                catch (Exception e)
                                {
                                    // プロジェクトファイルの読み込みに失敗しました
                                    throw new Exception(Project.CreateExceptionMessage(Resources.String0094, e));
                                }
                                break;
                            }
                        // アイテムに対する半田付けプログラムの既定値
                        case HierarchyProperties.DefaultProgramNumberForDrawingItems:
                            {
                                // The default program number is handled in the same way, with a
                                // separate resource message identifying it when parsing fails.
                                try
                                {
                                    string element = FileUtility.GetElement1LineProject(line);
                                    DefaultProgramNumberForDrawingItems = Attribute.DefaultProgramNumberForDrawingItems.Parse(element);
                                }
                                catch (Exception e)
                                {
                                    // プロジェクトファイルの読み込みに失敗しました
                                    throw new Exception(Project.CreateExceptionMessage(Resources.String0095, e));
                                }
                                break;
                            }
                    }
                }
            }

            /// <summary>
            /// プロパティ階層構造定義用列挙型
            /// </summary>
            private enum HierarchyProperties
            {
                /// <summary>Zロボット動作の有無</summary>
                ZAxisRobotMotionEffective,
                /// <summary>動作位置出し時の移動・加減速度情報</summary>
                PrePositioningData,
                /// <summary>半田付けプログラム種別情報</summary>
                ProgramInfo,
                /// <summary>半田付けプログラムの起動信号出力ポート番号</summary>
                ProgramStartSignalOutportNumber,
                /// <summary>アイテムに対する半田付けプログラムの既定値</summary>
                DefaultProgramNumberForDrawingItems
            }
        }

        /// <summary>
        /// ライン動作
        /// </summary>
        public class SolderingMethodLine : SolderingMethodBase
        {
            #region 属性

            /// <summary>
            /// パラメータ属性のみをプロパティとして持つクラス
            /// </summary>
            private static class Attribute
            {
                /// <summary>半田付け動作の移動起動信号入力ポート番号属性</summary>
                public static IntAttribute MovementStartCommandSignalInportNumber = new IntAttribute(0, 9999, 0, true);
                /// <summary>半田付け動作の移動起動信号移動開始前ウエイト時間属性</summary>
                public static DoubleAttribute MovementStartCommandSignalBeforeMovementWaitTime = new DoubleAttribute(0, 99, 0, true);
                /// <summary>半田付け動作の移動完了信号出力有無属性</summary>
                public static BoolAttribute MovementCompletionSignalOutput = new BoolAttribute(false);
                /// <summary>半田付け動作の移動完了信号出力ポート番号</summary>
                public static IntAttribute MovementCompletionSignalOutportNumber = new IntAttribute(0, 9999, null, true);
                /// <summary>半田付け動作の移動完了信号出力前ウエイト時間属性</summary>
                public static DoubleAttribute MovementCompletionSignalBeforeSignalOutputWaitTime = new DoubleAttribute(0, 99, 0, true);
            }

            #endregion

            #region プロパティ

            /// <summary>半田付け動作の移動起動信号入力ポート番号プロパティ</summary>
            public int? MovementStartCommandSignalInportNumber
            {
                // The getter returns the stored value. The field starts at the attribute's
                // DefaultValue until it is set or loaded.
                get { return m_MovementStartCommandSignalInportNumber; }
                // Every assignment, including those from the loader below, passes through the
                // attribute's typed Parse before being stored.
                set { m_MovementStartCommandSignalInportNumber = Attribute.MovementStartCommandSignalInportNumber.Parse(value); }
            }

            /// <summary>半田付け動作の移動起動信号移動開始前ウエイト時間プロパティ</summary>
            public double? MovementStartCommandSignalBeforeMovementWaitTime
            {
                get { return m_MovementStartCommandSignalBeforeMovementWaitTime; }
                // The wait time is routed through its DoubleAttribute's Parse on every assignment.
                set { m_MovementStartCommandSignalBeforeMovementWaitTime = Attribute.MovementStartCommandSignalBeforeMovementWaitTime.Parse(value); }
            }

            /// <summary>半田付け動作の移動完了信号出力有無プロパティ</summary>
            public bool MovementCompletionSignalOutput
            {
                get { return m_MovementCompletionSignalOutput; }
                // The flag also passes through its attribute's Parse, keeping all setters on the
                // same path.
                set { m_MovementCompletionSignalOutput = Attribute.MovementCompletionSignalOutput.Parse(value); }
            }

            /// <summary>半田付け動作の移動完了信号出力ポート番号プロパティ</summary>
            public int? MovementCompletionSignalOutportNumber
            {
                get { return m_MovementCompletionSignalOutportNumbernew; }
                // The backing field is m_MovementCompletionSignalOutportNumbernew. The getter and
                // the setter both use it.
                set { m_MovementCompletionSignalOutportNumbernew = Attribute.MovementCompletionSignalOutportNumber.Parse(value); }
            }

            /// <summary>半田付け動作の移動完了信号出力前ウエイト時間プロパティ</summary>
            public double? MovementCompletionSignalBeforeSignalOutputWaitTime
            {
                get { return m_MovementCompletionSignalBeforeSignalOutputWaitTime; }
                // Like the other setters, this stores only the attribute-parsed value.
                set { m_MovementCompletionSignalBeforeSignalOutputWaitTime = Attribute.MovementCompletionSignalBeforeSignalOutputWaitTime.Parse(value); }
            }

            #endregion

            #region フィールド変数

            /// <summary>半田付け動作の移動起動信号入力ポート番号</summary>
            private int? m_MovementStartCommandSignalInportNumber = Attribute.MovementStartCommandSignalInportNumber.DefaultValue;

            /// <summary>半田付け動作の移動起動信号移動開始前ウエイト時間</summary>
            private double? m_MovementStartCommandSignalBeforeMovementWaitTime = Attribute.MovementStartCommandSignalBeforeMovementWaitTime.DefaultValue;

            /// <summary>半田付け動作の移動完了信号出力有無</summary>
            private bool m_MovementCompletionSignalOutput = Attribute.MovementCompletionSignalOutput.DefaultValue;

            /// <summary>半田付け動作の移動完了信号出力ポート番号</summary>
            private int? m_MovementCompletionSignalOutportNumbernew = Attribute.MovementCompletionSignalOutportNumber.DefaultValue;

            /// <summary>半田付け動作の移動完了信号出力前ウエイト時間</summary>
            private double? m_MovementCompletionSignalBeforeSignalOutputWaitTime = Attribute.MovementCompletionSignalBeforeSignalOutputWaitTime.DefaultValue;
            #endregion

            /// <summary>
            /// 要素をコピーして新たに生成し返す
            /// </summary>
            /// <returns>半田付け動作ライン動作のコピー</returns>
            public override object GetCopy()
            {
                // base.GetCopy builds the copy. The cast checks at run time that the copy is a
                // SolderingMethodLine and throws InvalidCastException if it is not, while the
                // declared return type stays object as the override requires.
                return (SolderingMethodLine)base.GetCopy();
            }

            /// <summary>
            /// プロパティに階層情報を加えて記録する
            /// </summary>
            /// <param name="stringList">半田付けプロパティが記録されたリスト</param>
            /// <param name="hierarchy">階層情報（半田付け情報は既定値0）</param>
            public void SerializeProperties(List<string> stringList, int hierarchy)
            {
                // The output is a Base block with the shared settings one level deeper, then the
                // five line-only values at this level. The loader matches entries by tag name, so
                // the order of these single-line values is not relied on when reading.
                string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                // Here HierarchyProperties is SolderingMethodLine's own nested enum, so the
                // wrapper tag text comes from its Base member.
                stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Base));
                // The base serializer writes its own entries at hierarchy + 1 and the contents of
                // its nested blocks at hierarchy + 2. This method hides the base one, so the call
                // must go through base.
                base.SerializeProperties(stringList, hierarchy + 1);
                stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Base));
                // 半田付け動作の移動起動信号入力ポート番号
                stringList.Add(FileUtility.CleateSaveFile1LineProject(
                    indent, StringUtility.ToString(MovementStartCommandSignalInportNumber), typeof(HierarchyProperties), HierarchyProperties.MovementStartCommandSignalInportNumber));
                // 半田付け動作の移動起動信号移動開始前ウエイト時間
                stringList.Add(FileUtility.CleateSaveFile1LineProject(
                    indent, StringUtility.ToString(MovementStartCommandSignalBeforeMovementWaitTime), typeof(HierarchyProperties), HierarchyProperties.MovementStartCommandSignalBeforeMovementWaitTime));
                // 半田付け動作の移動完了信号出力有無
                stringList.Add(FileUtility.CleateSaveFile1LineProject(
                    indent, StringUtility.ToString(MovementCompletionSignalOutput), typeof(HierarchyProperties), HierarchyProperties.MovementCompletionSignalOutput));
                // 半田付け動作の移動完了信号出力ポート番号
                stringList.Add(FileUtility.CleateSaveFile1LineProject(
                    indent, StringUtility.ToString(MovementCompletionSignalOutportNumber), typeof(HierarchyProperties), HierarchyProperties.MovementCompletionSignalOutportNumber));
                // 半田付け動作の移動完了信号出力前ウエイト時間
                stringList.Add(FileUtility.CleateSaveFile1LineProject(
                    indent, StringUtility.ToString(MovementCompletionSignalBeforeSignalOutputWaitTime), typeof(HierarchyProperties), HierarchyProperties.MovementCompletionSignalBeforeSignalOutputWaitTime));
            }

            /// <summary>
            /// プロパティに階層情報を加えて読み込む
            /// </summary>
            /// <param name="stringList">
            /// 半田付けプロパティが記録されたリスト
            /// このリストを先頭から読み込み、半田付けプロパティ範囲のみをプロパティの
            /// 取得処理に渡して捨てていく
            /// </param>
            /// <param name="hierarchy">階層情報（半田付け情報は既定値0）</param>
            public new void DeserializeProperties(List<string> stringList, int hierarchy)
            {
                // Declared new, this hides the base loader, so which one runs depends on the
                // static type of the reference used. This version expects the shared settings
                // inside a Base block and resets none of its own fields, so absent tags keep their
                // previous values.
                string indent = FileUtility.CleateIndentSaveProject(hierarchy);

                for (int i = 0; i < stringList.Count; ++i)
                {
                    string line = stringList[i];

                    if (!line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<")
                     || line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</"))
                        continue;

                    // 開始タグ、終了タグのチェック
                    HierarchyProperties property = (HierarchyProperties)Enum.Parse(
                                typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(line));
                    // The tag name is parsed against this class's enum. A base-level tag such as
                    // ProgramInfo appearing at this level is not a member, so Enum.Parse throws
                    // ArgumentException.
                    switch (property)
                    {
                        // 半田付け動作
                        case HierarchyProperties.Base:
                            // This case has no braces, so endIndex is scoped to the whole switch
                            // block. A new case that declares its own endIndex would clash with it
                            // unless this case is braced too.
                            int endIndex = FileUtility.SearchEndTagXML(stringList, i, hierarchy,
                                typeof(HierarchyProperties), HierarchyProperties.Base);
                            if (i < endIndex)
                            {
                                // The slice keeps the Base start tag at its head. The base loader
                                // scans it at hierarchy + 1, where the shared settings were
                                // written, and clears and refills the program entries.
                                List<string> stringListZAxisRobotMotion = stringList.GetRange(i, endIndex - i);
                                base.DeserializeProperties(stringListZAxisRobotMotion, hierarchy + 1);
                                // Scanning resumes after the Base end tag, so the shared settings
                                // are not read a second time at this level.
                                i = endIndex;
                            }
                            break;
                        // 半田付け動作の移動起動信号入力ポート番号プロパティ
                        case HierarchyProperties.MovementStartCommandSignalInportNumber:
                            {
                                try
                                {
                                    string element = FileUtility.GetElement1LineProject(line);
                                    // Each line-only value is wrapped with its own resource
                                    // message on failure, so the error names the exact setting
                                    // that could not be read.
                                    MovementStartCommandSignalInportNumber = Attribute.MovementStartCommandSignalInportNumber.Parse(element);
                                }
                                catch (Exception e)
                                {
                                    // プロジェクトファイルの読み込みに失敗しました
                                    throw new Exception(Project.CreateExceptionMessage(Resources.String0096, e));
                                }
                                break;
                            }

                            // 半田付け動作の移動起動信号移動開始前ウエイト時間プロパティ
                        case HierarchyProperties.MovementStartCommandSignalBeforeMovementWaitTime:
                            {
                                try
                                {
                                    string element = FileUtility.GetElement1LineProject(line);
                                    // The wait time is parsed from text by the DoubleAttribute and
                                    // then parsed again by the property setter on assignment.
                                    MovementStartCommandSignalBeforeMovementWaitTime = Attribute.MovementStartCommandSignalBeforeMovementWaitTime.Parse(element);
                                }
                                catch (Exception e)
                                {
                                    // プロジェクトファイルの読み込みに失敗しました
                                    throw new Exception(Project.CreateExceptionMessage(Resources.String0097, e));
                                }
                                break;
                            }

                            // 半田付け動作の移動完了信号出力有無プロパティ
                        case HierarchyProperties.MovementCompletionSignalOutput:
                            {
                                try
                                {
                                    string element = FileUtility.GetElement1LineProject(line);
                                    // The completion signal flag is read from its one-line entry
                                    // and assigned through its property.
                                    MovementCompletionSignalOutput = Attribute.MovementCompletionSignalOutput.Parse(element);
                                }
                                catch (Exception e)
                                {
                                    // プロジェクトファイルの読み込みに失敗しました
                                    throw new Exception(Project.CreateExceptionMessage(Resources.String0098, e));
                                }
                                break;
                            }

                            // 半田付け動作の移動完了信号出力ポート番号プロパティ
                        case HierarchyProperties.MovementCompletionSignalOutportNumber:
                            {
                                try
                                {
                                    string element = FileUtility.GetElement1LineProject(line);
                                    // The parsed port number is stored in
                                    // m_MovementCompletionSignalOutportNumbernew through the
                                    // property setter.
                                    MovementCompletionSignalOutportNumber = Attribute.MovementCompletionSignalOutportNumber.Parse(element);
                                }
                                catch (Exception e)
                                {
                                    // プロジェクトファイルの読み込みに失敗しました
                                    throw new Exception(Project.CreateExceptionMessage(Resources.String0099, e));
                                }
                                break;
                            }

                            // 半田付け動作の移動完了信号出力前ウエイト時間プロパティ
                        case HierarchyProperties.MovementCompletionSignalBeforeSignalOutputWaitTime:
                            {
                                try
                                {
                                    string element = FileUtility.GetElement1LineProject(line);
                                    // This is the last line-only setting, and it has its own
                                    // resource message for a failed parse.
                                    MovementCompletionSignalBeforeSignalOutputWaitTime = Attribute.MovementCompletionSignalBeforeSignalOutputWaitTime.Parse(element);
                                }
                                catch (Exception e)
                                {
                                    // プロジェクトファイルの読み込みに失敗しました
                                    throw new Exception(Project.CreateExceptionMessage(Resources.String0100, e));
                                }
                                break;
                            }
                    }
                }
            }

            /// <summary>
            /// プロパティ階層構造定義用列挙型
            /// </summary>
            private new enum HierarchyProperties
            {
                /// <summary>
                /// Each member name is the literal tag text written and read. Renaming a member
                /// changes the saved format, so files saved under the old name would fail in
                /// Enum.Parse on load.
                /// </summary>
                Base,
                /// <summary>半田付け動作の移動起動信号入力ポート番号</summary>
                MovementStartCommandSignalInportNumber,
                /// <summary>半田付け動作の移動起動信号移動開始前ウエイト時間</summary>
                MovementStartCommandSignalBeforeMovementWaitTime,
                /// <summary>半田付け動作の移動完了信号出力有無</summary>
                MovementCompletionSignalOutput,
                /// <summary>半田付け動作の移動完了信号出力ポート番号</summary>
                MovementCompletionSignalOutportNumber,
                /// <summary>半田付け動作の移動完了信号出力前ウエイト時間</summary>
                MovementCompletionSignalBeforeSignalOutputWaitTime
            }

        }

        /// <summary>
        /// 点動作
        /// </summary>
        public class SolderingMethodPoint : SolderingMethodBase
        {
            /// <summary>
            /// 要素をコピーして新たに生成し返す
            /// </summary>
            /// <returns>半田付け動作点動作のコピー</returns>
            public override object GetCopy()
            {
                // As in the line motion, the cast checks the runtime type of the copy produced by
                // base.GetCopy.
                return (SolderingMethodPoint)base.GetCopy();
            }

            /// <summary>
            /// プロパティに階層情報を加えて記録する
            /// </summary>
            /// <param name="stringList">半田付けプロパティが記録されたリスト</param>
            /// <param name="hierarchy">階層情報（半田付け情報は既定値0）</param>
            public void SerializeProperties(List<string> stringList, int hierarchy)
            {
                // A point motion has no settings of its own. Its output is only the Base block
                // wrapping the shared settings one level deeper, the same layout the line motion
                // begins with.
                string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Base));
                // The shared settings, with their positioning and program blocks, are written at
                // hierarchy + 1 inside the wrapper.
                base.SerializeProperties(stringList, hierarchy + 1);
                stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Base));
            }

            /// <summary>
            /// プロパティに階層情報を加えて読み込む
            /// </summary>
            /// <param name="stringList">
            /// 半田付けプロパティが記録されたリスト
            /// このリストを先頭から読み込み、半田付けプロパティ範囲のみをプロパティの
            /// 取得処理に渡して捨てていく
            /// </param>
            /// <param name="hierarchy">階層情報（半田付け情報は既定値0）</param>
            public new void DeserializeProperties(List<string> stringList, int hierarchy)
            {
                // This hides the base loader rather than overriding it. Base is the only member of
                // this enum, so any other start tag at this level fails in Enum.Parse.
                string indent = FileUtility.CleateIndentSaveProject(hierarchy);

                for (int i = 0; i < stringList.Count; ++i)
                {
                    string line = stringList[i];

                    if (!line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<")
                     || line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</"))
                        continue;

                    // 開始タグ、終了タグのチェック
                    HierarchyProperties property = (HierarchyProperties)Enum.Parse(
                                typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(line));
                    switch (property)
                    {
                        // 半田付け動作
                        case HierarchyProperties.Base:
                            // The end of the Base block is located the same way as in the line
                            // motion.
                            int endIndex = FileUtility.SearchEndTagXML(stringList, i, hierarchy,
                                typeof(HierarchyProperties), HierarchyProperties.Base);
                            if (i < endIndex)
                            {
                                // The slice runs from the Base start tag up to, but not including,
                                // endIndex. It is read by the base loader one level deeper.
                                List<string> stringListZAxisRobotMotion = stringList.GetRange(i, endIndex - i);
                                base.DeserializeProperties(stringListZAxisRobotMotion, hierarchy + 1);
                                // Scanning resumes after the end tag, so the shared settings are
                                // not examined again at this level.
                                i = endIndex;
                            }
                            break;
                    }
                }
            }

            /// <summary>
            /// プロパティ階層構造定義用列挙型
            /// </summary>
            private new enum HierarchyProperties
            {
                /// <summary>
                /// The member name is the wrapper tag text. Renaming it breaks reading of files
                /// saved with the old name.
                /// </summary>
                Base,
            }
        }

        /// <summary>
        /// 位置出し動作時の移動・加減速度
        /// </summary>
        public partial class PrePositioningData
        {
            #region プロパティ

            /// <summary>動性位置出し時のX座標移動量プロパティ</summary>
            public double? RelativeX
            {
                get { return m_RelativeX; }
                // Each setter routes the value through its attribute's Parse, so every assignment
                // from code takes the same path before it is stored.
                set { m_RelativeX = Attribute.RelativeX.Parse(value);  }
            }

            /// <summary>動性位置出し時のY座標移動量プロパティ</summary>
            public double? RelativeY
            {
                get { return m_RelativeY; }
                set { m_RelativeY = Attribute.RelativeY.Parse(value); }
            }

            /// <summary>動性位置出し時のZ座標移動量プロパティ</summary>
            public double? RelativeZ
            {
                get { return m_RelativeZ; }
                set { m_RelativeZ = Attribute.RelativeZ.Parse(value); }
            }

            /// <summary>動性位置出し時のR座標移動量プロパティ</summary>
            public double? RelativeR
            {
                get { return m_RelativeR; }
                set { m_RelativeR = Attribute.RelativeR.Parse(value); }
            }

            /// <summary>動性位置出し時の移動速度プロパティ</summary>
            public int? Velocity
            {
                get { return m_Velocity; }
                // Velocity alone is an int?, while the other six settings here are double?.
                set { m_Velocity = Attribute.Velocity.Parse(value); }
            }

            /// <summary>動性位置出し時の位置決め加減速度プロパティ</summary>
            public double? Acceleration
            {
                get { return m_Acceleration; }
                set { m_Acceleration = Attribute.Acceleration.Parse(value); }
            }

            /// <summary>動性位置出し時の減速度プロパティ</summary>
            public double? Deceleration
            {
                get { return m_Deceleration; }
                set { m_Deceleration = Attribute.Deceleration.Parse(value); }
            }

            #endregion

            #region フィールド変数

            /// <summary>動性位置出し時のX座標移動量</summary>
            private double? m_RelativeX = Attribute.RelativeX.DefaultValue;

            /// <summary>動性位置出し時のY座標移動量</summary>
            private double? m_RelativeY = Attribute.RelativeY.DefaultValue;

            /// <summary>動性位置出し時のZ座標移動量</summary>
            private double? m_RelativeZ = Attribute.RelativeZ.DefaultValue;

            /// <summary>動性位置出し時のR座標移動量</summary>
            private double? m_RelativeR = Attribute.RelativeR.DefaultValue;

            /// <summary>動性位置出し時の移動速度</summary>
            private int? m_Velocity = Attribute.Velocity.DefaultValue;

            /// <summary>動性位置出し時の位置決め加減速度</summary>
            private double? m_Acceleration = Attribute.Acceleration.DefaultValue;

            /// <summary>動性位置出し時の減速度</summary>
            private double? m_Deceleration = Attribute.Deceleration.DefaultValue;

            #endregion

            /// <summary>
            /// プロパティのコピーを返す
            /// </summary>
            /// <returns>プロパティの複製</returns>
            public PrePositioningData GetCopy()
            {
                // MemberwiseClone gives a shallow copy. The fields declared here are all nullable
                // value types, so the copy does not share them with the original.
                return (PrePositioningData)this.MemberwiseClone();
            }

            /// <summary>
            /// プロパティに階層情報を加えて記録する
            /// </summary>
            /// <param name="stringList">動作プロパティが記録されたリスト</param>
            /// <param name="hierarchy">階層情報</param>
            public void SerializeProperties(List<string> stringList, int hierarchy)
            {
                // This writes seven single-line entries at the given indent, with no tags of its
                // own. The enclosing PrePositioningData start and end tags are written by
                // SolderingMethodBase one level up.
                string indent = FileUtility.CleateIndentSaveProject(hierarchy);

                // 動性位置出し時のX座標移動量
                stringList.Add(FileUtility.CleateSaveFile1LineProject(
                    indent, StringUtility.ToString(RelativeX), typeof(HierarchyProperties), HierarchyProperties.RelativeX));

                // 動性位置出し時のY座標移動量
                stringList.Add(FileUtility.CleateSaveFile1LineProject(
                    indent, StringUtility.ToString(RelativeY), typeof(HierarchyProperties), HierarchyProperties.RelativeY));

                // 動性位置出し時のZ座標移動量
                stringList.Add(FileUtility.CleateSaveFile1LineProject(
                    indent, StringUtility.ToString(RelativeZ), typeof(HierarchyProperties), HierarchyProperties.RelativeZ));

                // 動性位置出し時のR座標移動量
                stringList.Add(FileUtility.CleateSaveFile1LineProject(
                    indent, StringUtility.ToString(RelativeR), typeof(HierarchyProperties), HierarchyProperties.RelativeR));

                // 動性位置出し時の移動速度
                stringList.Add(FileUtility.CleateSaveFile1LineProject(
                    indent, StringUtility.ToString(Velocity), typeof(HierarchyProperties), HierarchyProperties.Velocity));

                // 動性位置出し時の位置決め加減速度
                stringList.Add(FileUtility.CleateSaveFile1LineProject(
                    indent, StringUtility.ToString(Acceleration), typeof(HierarchyProperties), HierarchyProperties.Acceleration));

                // 動性位置出し時の減速度
                stringList.Add(FileUtility.CleateSaveFile1LineProject(
                    indent, StringUtility.ToString(Deceleration), typeof(HierarchyProperties), HierarchyProperties.Deceleration));
            }
        }
    }
}
