/*
 * Defines the condition part of the screw tightening specification: a fixed-size list of condition
 * entries, static attribute objects that validate and default settings, and the error-detection,
 * Z-motion and driver-signal sub-settings. Deep copies are made by MemberwiseClone, after which
 * every reference-type member is replaced with that member's own GetCopy result. Saving appends
 * indented tag lines to a shared List<string>, with child objects nested one hierarchy level
 * deeper between a start tag and an end tag. Loading walks the same lines, maps each start tag
 * name onto a private HierarchyProperties enum, and passes each nested block, cut out as a
 * sub-list, to the child's DeserializeProperties at hierarchy + 1.
 */
using System;
using System.Collections.Generic;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;

namespace BranoFen.Windows.SelGenerator
{
    public partial class ScrewTighteningSpecification
    {
        /// <summary>
        /// Holds the condition entries of one specification. Entries are addressed by position, so
        /// the order in which SerializeProperties writes them is the order in which
        /// DeserializeProperties refills them.
        /// </summary>
        public class ScrewTighteningCondition
        {
            #region メンバ変数
            /// <summary>
            /// 条件情報リストに格納できる最大数
            /// </summary>
            public const int MaxCountConditionInfo = 16;

            /// <summary>
            /// 条件情報リストを取得または設定します。
            /// </summary>
            public List<ConditionInfo> ConditionInfo
            {
                get { return m_conditionInfo; }
                // The setter accepts any list without checking its length against
                // MaxCountConditionInfo. Both serialization methods then work with whatever Count
                // the assigned list has.
                set { m_conditionInfo = value; }
            }
            /// <summary>
            /// 条件情報リスト
            /// </summary>
            private List<ConditionInfo> m_conditionInfo = new List<ConditionInfo>();

            #endregion

            /// <summary>
            /// インスタンスを初期化します。
            /// </summary>
            public ScrewTighteningCondition()
            {
                // 条件情報リストの要素数を最大数分追加
                m_conditionInfo.Clear();
                // Pre-fills the list with MaxCountConditionInfo (16) default entries so that
                // indices 0 to 15 exist before DeserializeProperties overwrites them in place.
                // Entries that have no block in the loaded data keep these defaults.
                for (int index = 0; index < MaxCountConditionInfo; index++)
                {
                    m_conditionInfo.Add(new ConditionInfo());
                }
            }

            /// <summary>
            /// ディープコピーしたインスタンスを返します。
            /// </summary>
            public ScrewTighteningCondition GetCopy()
            {
                // メンバのディープコピー
                ScrewTighteningCondition objCopy = (ScrewTighteningCondition)MemberwiseClone();
                // MemberwiseClone copies only the list reference. Without this assignment, the
                // copy and the original would share and mutate the same entries.
                objCopy.ConditionInfo = this.GetConditionInfoListCopy();
                return objCopy;
            }

            /// <summary>
            /// ディープコピーした条件情報リストのインスタンスを返します。
            /// </summary>
            public List<ConditionInfo> GetConditionInfoListCopy()
            {
                // Builds a new list of the same length and order, each element being the result of
                // that entry's own GetCopy. Adding or removing items in the returned list
                // therefore never changes m_conditionInfo.
                List<ConditionInfo> copyListConditionInfo = new List<ConditionInfo>();
                foreach (ConditionInfo val in m_conditionInfo)
                {
                    copyListConditionInfo.Add(val.GetCopy());
                }
                return copyListConditionInfo;
            }

            #region 入出力
            /// <summary>
            /// The member names double as tag names. DeserializeProperties passes the extracted tag
            /// text to Enum.Parse, which matches names case-sensitively, so a saved tag must equal
            /// a member name exactly, and renaming a member stops lines with the old name from
            /// being read.
            /// </summary>
            private enum HierarchyProperties
            {
                ConditionInfo,
            }
            /// <summary>
            /// プロパティの入出力を実行する
            /// </summary>
            public void SerializeProperties(List<string> stringList, int hierarchy) // [290]
            {
                // This level's indent is prefixed to every tag written here, and
                // DeserializeProperties uses the same indent to recognise tags of this level.
                string indent = FileUtility.CleateIndentSaveProject(hierarchy);

                // 条件情報リストはクラスのリスト
                for (int index = 0; index < this.ConditionInfo.Count; index++)
                {
                    // Every entry gets its own start and end tag, and all of them carry the
                    // identical name ConditionInfo, so on reading only their order tells the
                    // entries apart.
                    stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ConditionInfo));
                    // The entry's fields are written between its tags at hierarchy + 1, which is
                    // the level the matching DeserializeProperties call passes to the entry.
                    this.ConditionInfo[index].SerializeProperties(stringList, hierarchy + 1);
                    stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ConditionInfo));
                }
            }

            /// <summary>
            /// プロパティの入出力を実行する
            /// </summary>
            public void DeserializeProperties(List<string> stringList, int hierarchy) // [290]
            {
                // Counts the ConditionInfo blocks loaded so far, which makes it the index of the
                // list entry that the next block is loaded into.
                int listIndex = 0;

                string indent = FileUtility.CleateIndentSaveProject(hierarchy);

                // 条件情報リストはクラスのリスト
                for (int rowIndex = 0; rowIndex < stringList.Count; rowIndex++)
                {
                    string eachIndentStr = stringList[rowIndex];

                    // Only lines that start a tag at exactly this level's indent are inspected;
                    // every other line is passed over by the loop.
                    if (eachIndentStr.StartsWith(indent + "<"))
                    {
                        // 終了タグでない場合は読み込み対象

                        if (eachIndentStr.StartsWith(indent + "</"))
                        {
                            // 終了タグの場合はスキップ
                        }
                        else
                        {
                            // タグ部を取得
                            HierarchyProperties hierarchyProperty
                                = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties),
                                FileUtility.ExtractStartTagXML(eachIndentStr));

                            // A tag name that is not a HierarchyProperties member makes Enum.Parse
                            // throw before this switch is reached. That call sits outside any try
                            // block here, so the exception reaches the caller without the
                            // entry-number prefix.
                            switch (hierarchyProperty)
                            {
                                // [条件情報]
                                case HierarchyProperties.ConditionInfo:
                                    {
                                        // 終了タグの位置を取得する
                                        int eachEndIndex = FileUtility.SearchEndTagXML(
                                            stringList, rowIndex, hierarchy, typeof(HierarchyProperties), HierarchyProperties.ConditionInfo);

                                        // SearchEndTagXML gives the closing position of the block
                                        // that starts at rowIndex. If that position is not beyond
                                        // rowIndex, the block is not loaded, listIndex does not
                                        // advance, and scanning resumes on the next line.
                                        if (rowIndex < eachEndIndex)
                                        {
                                            List<string> copyStringList;
                                            // The sub-list runs from the start-tag line up to, but
                                            // not including, eachEndIndex. For example, a block
                                            // starting at row 3 with end index 10 gives
                                            // GetRange(3, 7), so rows 3 to 9 are passed to the
                                            // entry.
                                            copyStringList = stringList.GetRange(
                                                rowIndex, eachEndIndex - rowIndex);

                                            // Blocks beyond the list's Count are not loaded but
                                            // are still jumped over below, so surplus entries in
                                            // the data are dropped without an error.
                                            if (listIndex < this.ConditionInfo.Count)
                                            {
                                                try
                                                {
                                                    // The entry receives only its own block, so tags
                                                    // inside it cannot be confused with those of
                                                    // neighbouring entries.
                                                    this.ConditionInfo[listIndex].DeserializeProperties(
                                                        copyStringList, hierarchy + 1);
                                                }
                                                catch (Exception exception)
                                                {
                                                    // NOTE:「exception」からメッセージを抽出する
                                                    string currentErrorMessage = exception.Message;
                                                    // Only the message text is carried into the new
                                                    // exception. It is prefixed with the 1-based entry
                                                    // number, so a failure in the first entry (listIndex
                                                    // 0) reads "[No.1] " followed by the inner message.
                                                    currentErrorMessage = "[No." + StringUtility.ToString(listIndex + 1) + "] " + currentErrorMessage;
                                                    throw new Exception(currentErrorMessage);
                                                }
                                                // Advanced only after a successful load. A thrown
                                                // exception abandons the whole method, and any
                                                // entries loaded before it stay updated.
                                                listIndex++;
                                            }

                                            // 次行がこの条件情報クラスの最終行なので
                                            // 終了タグ直前に移動する
                                            rowIndex = eachEndIndex;
                                        }
                                    }
                                    // Because rowIndex was set to eachEndIndex, the loop's
                                    // increment makes eachEndIndex + 1 the next inspected line.
                                    // Nothing inside the block is therefore examined a second time
                                    // at this level.
                                    break;
                            }
                        }
                    }
                }
            }

            #endregion
        }

        public partial class ConditionInfo
        {
            #region 属性

            /// <summary>
            /// Shared validation and default objects for the entry's settings. Being static, they
            /// are common to every ConditionInfo instance.
            /// </summary>
            public static class Attribute
            {
                /// <summary> 条件情報名称属性 </summary>
                public static StringAttribute Name = new StringAttribute(0, 32, "");
            }

            #endregion

            #region メンバ変数

            #region 条件情報名称
            #endregion

            #region もみ込み動作
            #region 使用可能なドライバ回転速度
            #endregion

            #endregion

            #region エラー検出
            public partial class ConditionInfoErrorDetection
            {
                #region 属性

                /// <summary>
                /// The default resume type is the first element of AvailableProgramEndResumeType,
                /// so reordering that array changes the default used by this attribute.
                /// </summary>
                public static class Attribute
                {
                    /// <summary> プログラム終了後の再開方法属性 </summary>
                    public static EnumAttribute<ErrorDetectionProgramEndResumeType> ProgramEndResumeType =
                        new EnumAttribute<ErrorDetectionProgramEndResumeType>(AvailableProgramEndResumeType, AvailableProgramEndResumeType[0]);
                }

                #endregion

                #region エラー検出途中で中断した場合の動作
                /// <summary>
                /// エラー検出種類
                /// </summary>
                public enum ActionOnErrorDetectionType
                {
                    /// <summary>
                    /// 停止
                    /// </summary>
                    WaitOnTheSpot,

                    /// <summary>退避位置に移動</summary>
                    MoveToTheRetractionPosition,

                    /// <summary>ネジ破棄</summary>
                    DiscardScrew,
                }
                /// <summary>
                /// エラー検索後の続行方法種類
                /// </summary>
                public enum ErrorDetectionProgramEndResumeType
                {
                    /// <summary>
                    /// プログラムを終了する
                    /// </summary>
                    ProgramEnd,

                    /// <summary>
                    /// エラーの発生した位置から再開
                    /// </summary>
                    ResumeSamePoint,

                    /// <summary>
                    /// 次位置から再開
                    /// </summary>
                    ResumeNextPoint,
                }
                #endregion
                #region ネジ浮き検出
                #endregion
                #region ネジすべり検出
                #endregion
                #region ネジ緩み検出
                /// <summary>
                /// ネジ緩み検出のエンド位置種類
                /// </summary>
                public enum ScrewLoosenEndPositionType
                {
                    /// <summary>開始Z</summary>
                    StartZ,

                    /// <summary>指定Z</summary>
                    SpecifiedZ,
                }

                public partial class ErrorDetectionScrewLoosen
                {
                    #region 属性

                    /// <summary>
                    /// RotationSpeed defaults to the second element of
                    /// ConditionInfo.AvailableRotationSpeed, and EndPositionType defaults to the
                    /// first element of AvailableScrewLoosenEndPositionType. Those arrays must hold
                    /// at least two elements and one element respectively, or indexing throws while
                    /// this static class is initialised.
                    /// </summary>
                    public static class Attribute
                    {
                        /// <summary> ドライバ回転速度属性 </summary>
                        public static EnumAttribute<DriverRotationSpeed> RotationSpeed =
                            new EnumAttribute<DriverRotationSpeed>(ConditionInfo.AvailableRotationSpeed, ConditionInfo.AvailableRotationSpeed[1]);
                        /// <summary> エンド位置タイプ属性 </summary>
                        public static EnumAttribute<ScrewLoosenEndPositionType> EndPositionType =
                            new EnumAttribute<ScrewLoosenEndPositionType>(AvailableScrewLoosenEndPositionType, AvailableScrewLoosenEndPositionType[0]);
                        /// <summary> 指定Z属性 </summary>
                        public static DoubleAttribute SpecifiedZ = new DoubleAttribute(-99999.999, 99999.999, null, true);
                        /// <summary> ネジ緩み検出前のドライバ待機時間 </summary>
                        public static DoubleAttribute BeforeScrewLoosenWaitTime = new DoubleAttribute(0.0, 99.0, 0.0, true);
                        /// <summary> ネジ緩み検出後のドライバ待機時間 </summary>
                        public static DoubleAttribute AfterScrewLoosenWaitTime = new DoubleAttribute(0.0, 99.0, 0.0, true);
                    }

                    #endregion

                    #region 入出力
                    /// <summary>
                    /// 階層タグ
                    /// </summary>
                    private enum HierarchyProperties
                    {
                        /// <summary>
                        /// Tag names read by DeserializeProperties below. Each member is handled by
                        /// exactly one case of its switch.
                        /// </summary>
                        RotationSpeed,
                        EndPositionType,
                        SpecifiedZ,
                        BeforeScrewLoosenWaitTime,
                        AfterScrewLoosenWaitTime,
                    }
                    /// <summary>
                    /// プロパティの入出力を実行する
                    /// </summary>
                    public void DeserializeProperties(List<string> stringList, int hierarchy) // [320]
                    {
                        // Each setting of this object is a single-line element at this level, not
                        // a nested block, so no end-tag search is needed here.
                        string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                        for (int cntString = 0; cntString < stringList.Count; cntString++)
                        {
                            string eachLineStr = stringList[cntString];

                            if (eachLineStr.StartsWith(indent + "<"))
                            {
                                // 終了タグでない場合は読み込み対象
                                if (eachLineStr.StartsWith(indent + "</"))
                                {
                                    // 終了タグの場合はスキップ
                                }
                                else
                                {
                                    // タグ部を取得
                                    HierarchyProperties hierarchyProperty
                                        = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties),
                                            FileUtility.ExtractStartTagXML(eachLineStr));

                                    // Each case reads one setting on its own. Tags may come in any
                                    // order, a repeated tag overwrites the earlier value, and a
                                    // missing tag leaves the current property value unchanged.
                                    switch (hierarchyProperty)
                                    {
                                        // ドライバ回転速度
                                        case HierarchyProperties.RotationSpeed:
                                            {
                                                string eachElementStr;
                                                try
                                                {
                                                    // GetElement1LineProject extracts the element text
                                                    // from the line, and the attribute's Parse then
                                                    // converts it. A failure in either call is caught by
                                                    // the same handler.
                                                    eachElementStr = FileUtility.GetElement1LineProject(eachLineStr);
                                                    RotationSpeed = Attribute.RotationSpeed.Parse(eachElementStr);
                                                }
                                                catch (Exception exception)
                                                {
                                                    // The caught exception is replaced by one whose
                                                    // message Project.CreateExceptionMessage builds from
                                                    // this setting's resource string and the original
                                                    // exception. Each case passes a different resource
                                                    // string.
                                                    throw new Exception(Project.CreateExceptionMessage(Resources.String0229, exception));
                                                }
                                            }
                                            break;

                                        // エンド位置タイプ
                                        case HierarchyProperties.EndPositionType:
                                            {
                                                string eachElementStr;
                                                try
                                                {
                                                    eachElementStr = FileUtility.GetElement1LineProject(eachLineStr);
                                                    EndPositionType = Attribute.EndPositionType.Parse(eachElementStr);
                                                }
                                                catch (Exception exception)
                                                {
                                                    throw new Exception(Project.CreateExceptionMessage(Resources.String0271, exception));
                                                }
                                            }
                                            break;

                                        // 指定Z
                                        case HierarchyProperties.SpecifiedZ:
                                            {
                                                string eachElementStr;
                                                try
                                                {
                                                    eachElementStr = FileUtility.GetElement1LineProject(eachLineStr);
                                                    // SpecifiedZ is read whenever its tag is present,
                                                    // whatever EndPositionType holds, so a stored value
                                                    // is kept even when the end position is StartZ.
                                                    SpecifiedZ = Attribute.SpecifiedZ.Parse(eachElementStr);
                                                }
                                                catch (Exception exception)
                                                {
                                                    throw new Exception(Project.CreateExceptionMessage(Resources.String0272, exception));
                                                }
                                            }
                                            break;

                                        // ネジ緩み検出前のドライバ待機時間
                                        case HierarchyProperties.BeforeScrewLoosenWaitTime:
                                            {
                                                string eachElementStr;
                                                try
                                                {
                                                    eachElementStr = FileUtility.GetElement1LineProject(eachLineStr);
                                                    BeforeScrewLoosenWaitTime = Attribute.BeforeScrewLoosenWaitTime.Parse(eachElementStr);
                                                }
                                                catch (Exception exception)
                                                {
                                                    throw new Exception(Project.CreateExceptionMessage(Resources.String0282, exception));
                                                }
                                            }
                                            break;

                                        // ネジ緩み検出後のドライバ待機時間
                                        case HierarchyProperties.AfterScrewLoosenWaitTime:
                                            {
                                                string eachElementStr;
                                                try
                                                {
                                                    eachElementStr = FileUtility.GetElement1LineProject(eachLineStr);
                                                    // Both wait times go through their own attribute
                                                    // objects, so the accepted values for the time
                                                    // before and the time after detection are set
                                                    // separately.
                                                    AfterScrewLoosenWaitTime = Attribute.AfterScrewLoosenWaitTime.Parse(eachElementStr);
                                                }
                                                catch (Exception exception)
                                                {
                                                    throw new Exception(Project.CreateExceptionMessage(Resources.String0237, exception));
                                                }
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    #endregion
                }
                #endregion
                #region プログラム終了後の再開方法
                #endregion

                #region 入出力
                /// <summary>
                /// 階層タグ
                /// </summary>
                private enum HierarchyProperties
                {
                    /// <summary>
                    /// These member names serve as the tag names of the error detection settings,
                    /// so renaming one changes the tag text that is matched.
                    /// </summary>
                    ScrewFloating,
                    ActionOnErrorDetection,
                    ScrewSlipping,
                    ScrewLoosen,
                    ProgramEndResumeType,
                }
                #endregion
            }
            #endregion

            #region ねじしめ動作Z
            /// <summary>
            /// Settings of the Z-axis tightening motion: a validated individual flag plus a nested
            /// driver down/up object, which is copied and serialized as a child block.
            /// </summary>
            public class ConditionInfoZMotion
            {
                #region 属性

                public static class Attribute
                {
                    /// <summary> 個別仕様属性 </summary>
                    public static BoolAttribute Individual = new BoolAttribute(false);
                }

                #endregion

                #region メンバ変数

                /// <summary>
                /// 個別仕様を取得または設定します。内部で許容値の確認がされる。
                /// </summary>
                public bool Individual
                {
                    get { return m_Individual; }
                    // Every assigned value, including those set by DeserializeProperties, passes
                    // through Attribute.Individual.Parse before it is stored in m_Individual.
                    set { m_Individual = Attribute.Individual.Parse(value); }
                }
                /// <summary> 個別仕様 </summary>
                private bool m_Individual = Attribute.Individual.DefaultValue;

                #region ドライバ昇降
                /// <summary> ドライバ昇降位置 </summary>
                public ScrewTighteningDriverDownUp DriverDownUp { get; set; } = new ScrewTighteningDriverDownUp();
                #endregion

                #endregion

                #region フォーム使用メンバ
                /// <summary>
                /// ディープコピーしたインスタンスを返します。
                /// </summary>
                public ConditionInfoZMotion GetCopy()
                {
                    // メンバのディープコピー
                    ConditionInfoZMotion objCopy = (ConditionInfoZMotion)MemberwiseClone();
                    // MemberwiseClone has already copied the bool. Only DriverDownUp, which is a
                    // reference, needs its own copy so that the two instances do not share it.
                    objCopy.DriverDownUp = this.DriverDownUp.GetCopy();
                    return objCopy;
                }
                #endregion

                #region 入出力
                private enum HierarchyProperties
                {
                    Individual,
                    DriverDownUp,
                }
                /// <summary>
                /// プロパティの入出力を実行する
                /// </summary>
                public void SerializeProperties(List<string> stringList, int hierarchy) // [280]
                {
                    string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                    // Individual is written as a single-line element at this level. Its text comes
                    // from StringUtility.ToString and must be a form that
                    // Attribute.Individual.Parse accepts on load.
                    stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(Individual), typeof(HierarchyProperties), HierarchyProperties.Individual));
                    // DriverDownUp is enclosed in its own start and end tags, with its fields one
                    // level deeper. This is the shape DeserializeProperties expects when it
                    // searches for the matching end tag.
                    stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.DriverDownUp));
                    // ドライバ昇降
                    DriverDownUp.SerializeProperties(stringList, hierarchy + 1);

                    stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.DriverDownUp));
                }
                /// <summary>
                /// プロパティの入出力を実行する
                /// </summary>
                public void DeserializeProperties(List<string> stringList, int hierarchy) // [280]
                {
                    string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                    // Tags at this level may come in any order. A missing Individual line leaves
                    // the current flag, and a missing DriverDownUp block leaves that object
                    // unchanged.
                    for (int cntString = 0; cntString < stringList.Count; cntString++)
                    {
                        string lineStr = stringList[cntString];

                        if (lineStr.StartsWith(indent + "<"))
                        {
                            // 終了タグでない場合は読み込み対象
                            if (lineStr.StartsWith(indent + "</"))
                            {
                                // 終了タグの場合はスキップ
                            }
                            else
                            {
                                // タグ部を取得
                                HierarchyProperties hierarchyProperty
                                    = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties),
                                        FileUtility.ExtractStartTagXML(lineStr));

                                switch (hierarchyProperty)
                                {
                                    // 個別仕様
                                    case HierarchyProperties.Individual:
                                        {
                                            string elementStr;
                                            try
                                            {
                                                elementStr = FileUtility.GetElement1LineProject(lineStr);
                                                // Attribute.Individual.Parse turns the text into a
                                                // bool here, and the property setter then runs the
                                                // result through Parse once more.
                                                Individual = Attribute.Individual.Parse(elementStr);
                                            }
                                            catch (Exception exception)
                                            {
                                                // Project.CreateExceptionMessage receives the
                                                // original exception together with the resource
                                                // string specific to the Individual setting.
                                                throw new Exception(Project.CreateExceptionMessage(Resources.String0247, exception));
                                            }
                                        }
                                        break;

                                    // ドライバ昇降
                                    case HierarchyProperties.DriverDownUp:
                                        {
                                            // The end position is searched from the start tag at
                                            // this hierarchy. When it is not after cntString, the
                                            // block is ignored and scanning continues line by
                                            // line.
                                            int endIndex =
                                                FileUtility.SearchEndTagXML(stringList, cntString, hierarchy, typeof(HierarchyProperties), HierarchyProperties.DriverDownUp);
                                            if (cntString < endIndex)
                                            {
                                                // The slice from the start-tag line up to, but not
                                                // including, endIndex goes to DriverDownUp, which
                                                // reads it at hierarchy + 1.
                                                List<string> copyList = stringList.GetRange(cntString, endIndex - cntString);
                                                // ドライバ昇降
                                                DriverDownUp.DeserializeProperties(copyList, hierarchy + 1);

                                                // Setting the cursor to endIndex, followed by the
                                                // loop's increment, continues the scan just past the
                                                // block, so its inner lines are not read at this
                                                // level.
                                                cntString = endIndex;
                                            }
                                        }
                                        break;
                                }
                            }
                        }
                    }
                }
                #endregion
            }
            #endregion

            #endregion

            #region 入出力
            /// <summary>
            /// Tag names for a condition entry's sections. As with the other HierarchyProperties
            /// enums, each member's name is the literal tag text.
            /// </summary>
            private enum HierarchyProperties
            {
                Name,
                TighteningMotion,
                ErrorDetection,
                ZMotion,
            }
            #endregion
        }

        public partial class ScrewTighteningDriver
        {
            #region メンバ変数
            /// <summary> ドライバスタート信号 </summary>
            public ScrewTighteningDriverStartSignal StartSignal { get; set; } = new ScrewTighteningDriverStartSignal();

            /// <summary> ドライバの回転速度切替信号 </summary>
            public ScrewTighteningDriverRotationSpeedSwitchingSignal RotationSpeedSwitchingSignal { get; set; } = new ScrewTighteningDriverRotationSpeedSwitchingSignal();

            /// <summary> ドライバのトルクアップ信号 </summary>
            public ScrewTighteningDriverTorqueupSignal TorqueupSignal { get; set; } = new ScrewTighteningDriverTorqueupSignal();

            /// <summary> ドライバの吸着コマンド信号 </summary>
            public ScrewTighteningDriverSuctionCommandSignal SuctionCommandSignal { get; set; } = new ScrewTighteningDriverSuctionCommandSignal();

            public partial class ScrewTighteningDriverStartSignal
            {
                #region メンバ変数
                /// <summary>
                /// ドライバスタート信号種類を取得または設定します。内部で許容値の確認がされる。
                /// </summary>
                public StartSignalType Type
                {
                    get { return m_Type; }
                    // Every assignment goes through Attribute.Type.Parse, and the value stored in
                    // m_Type is whatever that call returns.
                    set { m_Type = Attribute.Type.Parse(value); }
                }

                #region 個別仕様
                #endregion

                #region 共通仕様
                #endregion

                #endregion

                #region フォーム使用メンバ
                /// <summary>
                /// ディープコピーしたインスタンスを返します。
                /// </summary>
                public ScrewTighteningDriverStartSignal GetCopy()
                {
                    // メンバのディープコピー
                    ScrewTighteningDriverStartSignal objCopy = (ScrewTighteningDriverStartSignal)MemberwiseClone();
                    // Individual and Common are reference members that MemberwiseClone would leave
                    // shared, so both are replaced with their own copies.
                    objCopy.Individual = this.Individual.GetCopy();
                    objCopy.Common = this.Common.GetCopy();
                    return objCopy;
                }
                #endregion

                #region 入出力
                /// <summary>
                /// プロパティの入出力を実行する
                /// </summary>
                public void SerializeProperties(List<string> stringList, int hierarchy) // [280]
                {
                    string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                    // Type is written as its integer value rather than its name, so the number
                    // stored in the data is tied to the enum's underlying values.
                    stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString((int)Type), typeof(HierarchyProperties), HierarchyProperties.Type));

                    // 個別仕様
                    stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Individual));
                    // Individual and then Common are each wrapped in their own start and end tags,
                    // with their fields at hierarchy + 1.
                    this.Individual.SerializeProperties(stringList, hierarchy + 1);
                    stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Individual));

                    // 共通仕様
                    stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Common));
                    this.Common.SerializeProperties(stringList, hierarchy + 1);
                    stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Common));
                }

                #endregion
            }
            #endregion

            #region フォーム使用メンバ
            /// <summary>
            /// ディープコピーしたインスタンスを返します。
            /// </summary>
            public ScrewTighteningDriver GetCopy()
            {
                // メンバのディープコピー
                ScrewTighteningDriver objCopy = (ScrewTighteningDriver)MemberwiseClone();
                // All four signal objects are replaced by their own copies, so editing a copied
                // driver does not change the original's signals.
                objCopy.StartSignal = this.StartSignal.GetCopy();
                objCopy.RotationSpeedSwitchingSignal = this.RotationSpeedSwitchingSignal.GetCopy();
                objCopy.TorqueupSignal = this.TorqueupSignal.GetCopy();
                objCopy.SuctionCommandSignal = this.SuctionCommandSignal.GetCopy();
                return objCopy;
            }
            #endregion

            #region 入出力
            /// <summary>
            /// プロパティの入出力を実行する
            /// </summary>
            public void SerializeProperties(List<string> stringList, int hierarchy) // [280]
            {
                // The four signal blocks are written in a fixed order. DeserializeProperties does
                // not rely on that order, because it dispatches by tag name.
                string indent = FileUtility.CleateIndentSaveProject(hierarchy);

                // ドライバスタート信号を設定
                // ドライバの回転速度切替信号を設定
                // ドライバのトロクアップ信号を設定
                // ドライバの吸着コマンド信号を設定

                stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.StartSignal));
                this.StartSignal.SerializeProperties(stringList, hierarchy + 1);
                stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.StartSignal));

                stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.RotationSpeedSwitchingSignal));
                this.RotationSpeedSwitchingSignal.SerializeProperties(stringList, hierarchy + 1);
                stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.RotationSpeedSwitchingSignal));

                stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.TorqueupSignal));
                this.TorqueupSignal.SerializeProperties(stringList, hierarchy + 1);
                stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.TorqueupSignal));

                stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.SuctionCommandSignal));
                this.SuctionCommandSignal.SerializeProperties(stringList, hierarchy + 1);
                stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.SuctionCommandSignal));
            }

            /// <summary>
            /// プロパティの入出力を実行する
            /// </summary>
            public void DeserializeProperties(List<string> stringList, int hierarchy) // [280]
            {
                // Reverses SerializeProperties: each signal block is found by its start tag and
                // passed to the matching signal object.
                string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                for (int cntString = 0; cntString < stringList.Count; cntString++)
                {
                    string lineStr = stringList[cntString];

                    // As in the other loaders, only start tags at this level's indent are
                    // dispatched. End tags and all other lines fall through.
                    if (lineStr.StartsWith(indent + "<"))
                    {
                        // 終了タグでない場合は読み込み対象
                        if (lineStr.StartsWith(indent + "</"))
                        {
                            // 終了タグの場合はスキップ
                        }
                        else
                        {
                            // タグ部を取得
                            HierarchyProperties hierarchyProperty
                                = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties),
                                    FileUtility.ExtractStartTagXML(lineStr));

                            switch (hierarchyProperty)
                            {
                                // ドライバスタート信号
                                case HierarchyProperties.StartSignal:
                                    {
                                        // Each signal block is located by its own end tag and
                                        // passed over as a slice. A block that is absent from the
                                        // data leaves that signal object with its existing values.
                                        int endIndex =
                                            FileUtility.SearchEndTagXML(stringList, cntString, hierarchy, typeof(HierarchyProperties), HierarchyProperties.StartSignal);
                                        if (cntString < endIndex)
                                        {
                                            List<string> copyList = stringList.GetRange(cntString, endIndex - cntString);
                                            // ドライバスタート信号
                                            this.StartSignal.DeserializeProperties(copyList, hierarchy + 1);

                                            // Jumping to endIndex keeps the block's inner lines
                                            // from being scanned again at this level.
                                            cntString = endIndex;
                                        }
                                    }
                                    break;

                                // ドライバの回転速度切替信号
                                case HierarchyProperties.RotationSpeedSwitchingSignal:
                                    {
                                        int endIndex =
                                            FileUtility.SearchEndTagXML(stringList, cntString, hierarchy, typeof(HierarchyProperties), HierarchyProperties.RotationSpeedSwitchingSignal);
                                        if (cntString < endIndex)
                                        {
                                            List<string> copyList = stringList.GetRange(cntString, endIndex - cntString);
                                            // ドライバの回転速度切替信号
                                            this.RotationSpeedSwitchingSignal.DeserializeProperties(copyList, hierarchy + 1);

                                            cntString = endIndex;
                                        }
                                    }
                                    break;

                                // ドライバのトロクアップ信号
                                case HierarchyProperties.TorqueupSignal:
                                    {
                                        int endIndex =
                                            FileUtility.SearchEndTagXML(stringList, cntString, hierarchy, typeof(HierarchyProperties), HierarchyProperties.TorqueupSignal);
                                        if (cntString < endIndex)
                                        {
                                            List<string> copyList = stringList.GetRange(cntString, endIndex - cntString);
                                            // ドライバのトロクアップ信号
                                            this.TorqueupSignal.DeserializeProperties(copyList, hierarchy + 1);

                                            cntString = endIndex;
                                        }
                                    }
                                    break;

                                // ドライバの吸着コマンド信号
                                case HierarchyProperties.SuctionCommandSignal:
                                    {
                                        int endIndex =
                                            FileUtility.SearchEndTagXML(stringList, cntString, hierarchy, typeof(HierarchyProperties), HierarchyProperties.SuctionCommandSignal);
                                        if (cntString < endIndex)
                                        {
                                            List<string> copyList = stringList.GetRange(cntString, endIndex - cntString);
                                            // ドライバの吸着コマンド信号
                                            this.SuctionCommandSignal.DeserializeProperties(copyList, hierarchy + 1);

                                            // As in the other three cases, a block whose end
                                            // position is not after its start line is not loaded,
                                            // and the scan moves on one line.
                                            cntString = endIndex;
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
            #endregion
        }
    }
}
