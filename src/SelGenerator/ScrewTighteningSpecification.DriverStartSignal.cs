/*
 * Loads and saves the start-signal settings of a screw-tightening driver, plus the accessors of a
 * rotation-speed switching signal. The start signal holds a signal type, Individual or Common, and
 * keeps one settings object for each type side by side, so both can be filled whichever type is
 * chosen. Settings travel as a list of text lines, with each leaf value on a single line and an
 * indent prefix per hierarchy level marking which object a tag belongs to. The start-signal reader
 * handles its own tags and cuts each nested block out of the list, passing it one level deeper to
 * the matching settings class, which also writes its values back one line per property. Every
 * property setter, whether called directly or by a reader, passes its value through that
 * property's static attribute object before storing it.
 */
namespace BranoFen.Windows.SelGenerator
{
    /// <summary>
    /// ねじ締め仕様クラス
    /// </summary>
    public partial class ScrewTighteningSpecification
    {
        #region ドライバ

        /// <summary>
        /// ドライバクラス
        /// </summary>
        public partial class ScrewTighteningDriver
        {
            #region ドライバスタート信号
            /// <summary>
            /// ドライバスタート信号クラス
            /// </summary>
            public partial class ScrewTighteningDriverStartSignal
            {
                #region 基本属性

                /// <summary>
                /// 使用可能な信号種別一覧
                /// </summary>
                public static readonly StartSignalType[] AvailableStartSignalType = new StartSignalType[]
                    {
                        StartSignalType.Individual,
                        StartSignalType.Common
                    };

                /// <summary>
                /// 属性
                /// </summary>
                private static class Attribute
                {
                    /// <summary>
                    /// 信号種別
                    /// </summary>
                    public static BranoFen.Windows.AllProject.Utility.EnumAttribute<StartSignalType> Type = new BranoFen.Windows.AllProject.Utility.EnumAttribute<StartSignalType>(AvailableStartSignalType, AvailableStartSignalType[0]);

                }

                /// <summary>
                /// 信号種別
                /// </summary>
                private StartSignalType m_Type = Attribute.Type.DefaultValue;

                /// <summary>
                /// 個別信号情報
                /// </summary>
                public ScrewTighteningDriverStartSignalIndividual Individual { get; set; }= new ScrewTighteningDriverStartSignalIndividual();
                /// <summary>
                /// 単独信号情報
                /// </summary>
                public ScrewTighteningDriverStartSignalCommon Common { get; set; } = new ScrewTighteningDriverStartSignalCommon();

        #endregion 基本属性

                #region 属性

                /// <summary>
                /// ハイアラーキープロパティ
                /// </summary>
                private enum HierarchyProperties
                {
                    /// <summary>
                    /// 信号種別
                    /// <para>個別指定：Individual 単独：Common</para>
                    /// </summary>
                    Type,

                    /// <summary>
                    /// 個別指定時の設定値
                    /// </summary>
                    Individual,

                    /// <summary>
                    /// 単独指定時の設定値
                    /// </summary>
                    Common,

                }

                #endregion 属性

                #region XML(保存/読込)

                #endregion XML(保存/読込)

                #region XML（読込）

                /// <summary>
                /// プロパティ設定項目を抽出し設定する。
                /// </summary>
                /// <param name="stringList">抽出対象リスト</param>
                /// <param name="hierarchy">階層</param>
                public void DeserializeProperties(System.Collections.Generic.List<string> stringList, int hierarchy)
                {
                    // Builds the indent prefix for this hierarchy level. A line is treated as one
                    // of this object's own start tags only when '<' comes directly after this
                    // exact prefix.
                    string sp = BranoFen.Windows.AllProject.Utility.FileUtility.CleateIndentSaveProject(hierarchy);

                    // Inside the Individual and Common cases the loop index is moved forward by
                    // hand, so a nested block is read once, by its own class, and its lines are
                    // not visited again at this level.
                    for (int i = 0; i < stringList.Count; i++)
                    {
                        string tmp = stringList[i];
                        // Only opening tags count here: closing tags at this level and any line
                        // without the prefix plus '<' are ignored. A one-line element such as the
                        // Type line still matches, because it begins with its opening tag.
                        if (tmp.StartsWith(sp + "<") && !tmp.StartsWith(sp + "</"))
                        {
                            // The tag name must be Type, Individual or Common. Enum.Parse with
                            // these arguments is case-sensitive and throws for any other name.
                            // That exception is not wrapped, so one unknown tag at this level ends
                            // the whole load.
                            HierarchyProperties temp = (HierarchyProperties)System.Enum.Parse(typeof(HierarchyProperties), BranoFen.Windows.AllProject.Utility.FileUtility.ExtractStartTagXML(tmp));
                            // Each recognised tag updates only its own member. A tag that never
                            // appears leaves the current value, which is the construction default
                            // unless something set it earlier. A repeated tag overwrites the
                            // earlier value because lines are handled in list order.
                            switch (temp)
                            {
                                // 信号種別
                                case HierarchyProperties.Type:
                                    // The element text on the same line goes through the
                                    // signal-type attribute's Parse and is then assigned through
                                    // Type. A failure in either step is rethrown as a plain
                                    // Exception. Its message comes from
                                    // Project.CreateExceptionMessage with a resource text, and the
                                    // original exception is passed along as well.
                                    try { Type = Attribute.Type.Parse(BranoFen.Windows.AllProject.Utility.FileUtility.GetElement1LineProject(tmp)); }
                                    catch (System.Exception e) { throw new System.Exception(Project.CreateExceptionMessage(BranoFen.Windows.SelGenerator.Properties.Resources.String0188, e)); }
                                    break;

                                // 個別指定時の設定値
                                case HierarchyProperties.Individual:
                                    {
                                        // SearchEndTagXML searches from line i for the end of the
                                        // Individual block at this hierarchy, and its result is
                                        // used only when it lies past i. Example: a start tag at
                                        // index 3 with j = 6 gives GetRange(3, 3), which is
                                        // indices 3, 4 and 5. The nested reader therefore gets the
                                        // opening line and the inner lines, but not line j.
                                        int j = BranoFen.Windows.AllProject.Utility.FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.Individual);
                                        // When j is not greater than i, nothing is cut out and i
                                        // is not moved. Individual keeps the values it already
                                        // had, and the loop simply goes on to the next line.
                                        if (i < j)
                                        {
                                            System.Collections.Generic.List<string> tmp2 = stringList.GetRange(i, (j - i));
                                            // The nested class receives hierarchy + 1, so it looks
                                            // for its tags one indent level deeper. GetRange
                                            // returns a new list, so the nested reader cannot add
                                            // lines to or remove lines from stringList.
                                            Individual.DeserializeProperties(tmp2, (hierarchy + 1));
                                            // Setting i to j and then letting the for-loop's i++
                                            // run means the next line examined is j + 1. In the
                                            // example above, scanning resumes at index 7.
                                            i = j;
                                        }
                                    }
                                    break;
                                // 単独指定時の設定値
                                case HierarchyProperties.Common:
                                    {
                                        // This is the same search as for Individual, except that
                                        // HierarchyProperties.Common is passed as the tag whose
                                        // end is sought.
                                        int j = BranoFen.Windows.AllProject.Utility.FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.Common);
                                        // The rule is the same as for Individual: without an end
                                        // tag after j, Common keeps its current values and
                                        // nothing is skipped.
                                        if (i < j)
                                        {
                                            // The range again runs from the Common start line up
                                            // to, but not including, line j. With the start at
                                            // index 8 and j = 15, the nested reader gets seven
                                            // lines, indices 8 to 14.
                                            System.Collections.Generic.List<string> tmp2 = stringList.GetRange(i, (j - i));
                                            // Common reads its six settings from that range one
                                            // level deeper. If one of them throws, the exception
                                            // leaves this method as well, and any settings already
                                            // read on either level stay applied.
                                            Common.DeserializeProperties(tmp2, (hierarchy + 1));
                                            // Skipping to j keeps the Common block's inner tags
                                            // from reaching this level's Enum.Parse, where names
                                            // such as StartSignalOutportNumber would not exist.
                                            i = j;
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                }

                #endregion XML（読込）

                #region 設定値クラス

                /// <summary>
                /// ドライバスタート信号設定（信号種別：個別）クラス
                /// </summary>
                public class ScrewTighteningDriverStartSignalIndividual
                {
                    #region 基本属性

                    /// <summary>
                    /// 属性
                    /// </summary>
                    private static class Attribute
                    {
                        /// <summary>
                        /// スタート信号の正転出力ポート番号
                        /// </summary>
                        public static BranoFen.Windows.AllProject.Utility.IntAttribute ForwardStartSignalOutportNumber = new BranoFen.Windows.AllProject.Utility.IntAttribute(0, 9999, 300, true);

                        /// <summary>
                        /// スタート信号の逆転出力ポート番号
                        /// </summary>
                        public static BranoFen.Windows.AllProject.Utility.IntAttribute ReverseStartSignalOutportNumber = new BranoFen.Windows.AllProject.Utility.IntAttribute(0, 9999, 300, true);
                    }

                    /// <summary>
                    /// 正転出力ポート番号
                    /// </summary>
                    private int? m_ForwardStartSignalOutportNumber = Attribute.ForwardStartSignalOutportNumber.DefaultValue;
                    /// <summary>
                    /// 逆転出力ポート番号
                    /// </summary>
                    private int? m_ReverseStartSignalOutportNumber = Attribute.ReverseStartSignalOutportNumber.DefaultValue;

                    /// <summary>
                    /// スタート信号の正転出力ポート番号
                    /// </summary>
                    public int? ForwardStartSignalOutportNumber
                    {
                        // Returns the field as last stored. It starts from the forward-port
                        // attribute's DefaultValue.
                        get { return m_ForwardStartSignalOutportNumber; }
                        // Every assignment, including those made while loading, goes through the
                        // attribute's Parse, so the stored value is Parse's result rather than the
                        // raw argument. DeserializeProperties already parses the text with the
                        // same attribute, so a loaded value passes through Parse twice: once on
                        // the text and once here.
                        set { m_ForwardStartSignalOutportNumber = Attribute.ForwardStartSignalOutportNumber.Parse(value); }
                    }

                    /// <summary>
                    /// スタート信号の逆転出力ポート番号
                    /// </summary>
                    public int? ReverseStartSignalOutportNumber
                    {
                        // Reverse-port getter, set up the same way as the forward port. Its
                        // attribute is a separate static object built with the same constructor
                        // arguments as the forward one.
                        get { return m_ReverseStartSignalOutportNumber; }
                        // As with the forward port, the stored value is what the reverse-port
                        // attribute's Parse returns.
                        set { m_ReverseStartSignalOutportNumber = Attribute.ReverseStartSignalOutportNumber.Parse(value); }
                    }

                    #endregion 基本属性

                    #region プロパティ

                    /// <summary>
                    /// コピーを返す。
                    /// </summary>
                    /// <returns>コピー</returns>
                    public ScrewTighteningDriverStartSignalIndividual GetCopy()
                    {
                        // MemberwiseClone copies both int? fields by value, so changing the copy
                        // leaves this object untouched. The copy is made directly, without running
                        // the setters' Parse again.
                        return (ScrewTighteningDriverStartSignalIndividual)MemberwiseClone();
                    }

                    #endregion プロパティ

                    #region 属性

                    /// <summary>
                    /// ハイアラーキープロパティ
                    /// </summary>
                    private enum HierarchyProperties
                    {
                        /// <summary>
                        /// スタート信号の正転出力ポート番号
                        /// </summary>
                        ForwardStartSignalOutportNumber,
                        /// <summary>
                    /// スタート信号の逆転出力ポート番号
                    /// </summary>
                    ReverseStartSignalOutportNumber,
                    }

                    #endregion 属性

                    #region XML(保存/読込)

                    #endregion XML(保存/読込)

                    #region XML（保存）

                    /// <summary>
                    /// プロパティ設定項目の現在の設定値を保存する。
                    /// </summary>
                    /// <param name="stringList">保存対象リスト</param>
                    /// <param name="hierarchy">階層</param>
                    public void SerializeProperties(System.Collections.Generic.List<string> stringList, int hierarchy)
                    {
                        // Writes exactly two lines at this object's indent, forward port first,
                        // then reverse. Each line is built from the indent, the value turned into
                        // text by StringUtility.ToString, and the matching HierarchyProperties
                        // member. Those member names are what DeserializeProperties later matches
                        // against.
                        string sp = BranoFen.Windows.AllProject.Utility.FileUtility.CleateIndentSaveProject(hierarchy);

                        // スタート信号の正転出力ポート番号
                        stringList.Add(BranoFen.Windows.AllProject.Utility.FileUtility.CleateSaveFile1LineProject(sp, BranoFen.Windows.AllProject.Utility.StringUtility.ToString(ForwardStartSignalOutportNumber), typeof(HierarchyProperties), HierarchyProperties.ForwardStartSignalOutportNumber));
                        // スタート信号の逆転出力ポート番号
                        stringList.Add(BranoFen.Windows.AllProject.Utility.FileUtility.CleateSaveFile1LineProject(sp, BranoFen.Windows.AllProject.Utility.StringUtility.ToString(ReverseStartSignalOutportNumber), typeof(HierarchyProperties), HierarchyProperties.ReverseStartSignalOutportNumber));
                    }

                    #endregion XML（保存）

                    #region XML（読込）

                    /// <summary>
                    /// プロパティ設定項目を抽出し設定する。
                    /// </summary>
                    /// <param name="stringList">抽出対象リスト</param>
                    /// <param name="hierarchy">階層</param>
                    public void DeserializeProperties(System.Collections.Generic.List<string> stringList, int hierarchy)
                    {
                        // Uses the same filter as the start-signal reader: an opening tag only
                        // counts when '<' follows this level's indent directly. Closing tags are
                        // skipped.
                        string sp = BranoFen.Windows.AllProject.Utility.FileUtility.CleateIndentSaveProject(hierarchy);

                        // Lines are handled in list order. If a tag appears twice, the later value
                        // wins; if a tag is absent, that port keeps its current value.
                        for (int i = 0; i < stringList.Count; i++)
                        {
                            string tmp = stringList[i];
                            if (tmp.StartsWith(sp + "<") && !tmp.StartsWith(sp + "</"))
                            {
                                // Only the two port names are accepted. Any other opening tag at
                                // this level makes Enum.Parse throw an exception that is not
                                // wrapped. For a known tag, the element text is parsed, and a
                                // failure is rethrown with a resource message specific to that
                                // port.
                                switch ((HierarchyProperties)System.Enum.Parse(typeof(HierarchyProperties), BranoFen.Windows.AllProject.Utility.FileUtility.ExtractStartTagXML(tmp)))
                                {
                                    // スタート信号の正転出力ポート番号
                                    case HierarchyProperties.ForwardStartSignalOutportNumber: try { ForwardStartSignalOutportNumber = Attribute.ForwardStartSignalOutportNumber.Parse(BranoFen.Windows.AllProject.Utility.FileUtility.GetElement1LineProject(tmp)); } catch (System.Exception e) { throw new System.Exception(Project.CreateExceptionMessage(BranoFen.Windows.SelGenerator.Properties.Resources.String0173, e)); } break;
                                
                                    // スタート信号の逆転出力ポート番号
                                    case HierarchyProperties.ReverseStartSignalOutportNumber: try { ReverseStartSignalOutportNumber = Attribute.ReverseStartSignalOutportNumber.Parse(BranoFen.Windows.AllProject.Utility.FileUtility.GetElement1LineProject(tmp)); } catch (System.Exception e) { throw new System.Exception(Project.CreateExceptionMessage(BranoFen.Windows.SelGenerator.Properties.Resources.String0174, e)); } break;
                                }
                            }
                        }
                    }

                    #endregion XML（読込）
                }

                /// <summary>
                /// ドライバスタート信号設定（信号種別：単独）クラス
                /// </summary>
                public class ScrewTighteningDriverStartSignalCommon
                {
                    #region 基本属性

                    // 方向信号出力アクティブレベルリスト
                    public static CombinationEnumStrSignalLevel[] AvailableDirectionSignalActiveLevelList = new CombinationEnumStrSignalLevel[]
                    {
                        new CombinationEnumStrSignalLevel(SignalLevel.OutportOff, BranoFen.Windows.SelGenerator.Properties.Resources.String0163),
                        new CombinationEnumStrSignalLevel(SignalLevel.OutportOn, BranoFen.Windows.SelGenerator.Properties.Resources.String0164)
                    };

                    /// <summary>
                    /// 方向信号出力アクティブレベル
                    /// </summary>
                    private static readonly SignalLevel[] AvailableDirectionSignalActiveLevel = new SignalLevel[]
                    {
                        SignalLevel.OutportOff,
                        SignalLevel.OutportOn
                    };

                    /// <summary>
                    /// 属性
                    /// </summary>
                    private static class Attribute
                    {
                        /// <summary>
                        /// スタート信号の出力ポート番号
                        /// </summary>
                        public static BranoFen.Windows.AllProject.Utility.IntAttribute StartSignalOutportNumber = new BranoFen.Windows.AllProject.Utility.IntAttribute(0, 9999, 300, true);

                        /// <summary>
                        /// 正転出力ポート番号
                        /// </summary>
                        public static BranoFen.Windows.AllProject.Utility.IntAttribute ForwardSignalOutportNumber = new BranoFen.Windows.AllProject.Utility.IntAttribute(0, 9999, 300, true);
                        /// <summary>
                        /// スタート信号正転出力アクティブレベル
                        /// </summary>
                        public static BranoFen.Windows.AllProject.Utility.EnumAttribute<SignalLevel> ForwardSignalActiveLevel = new BranoFen.Windows.AllProject.Utility.EnumAttribute<SignalLevel>(AvailableDirectionSignalActiveLevel, AvailableDirectionSignalActiveLevel[1]);

                        /// <summary>
                        /// 逆転出力ポート番号
                        /// </summary>
                        public static BranoFen.Windows.AllProject.Utility.IntAttribute ReverseSignalOutportNumber = new BranoFen.Windows.AllProject.Utility.IntAttribute(0, 9999, 300, true);
                        /// <summary>
                        /// スタート信号逆転出力アクティブレベル
                        /// </summary>
                        public static BranoFen.Windows.AllProject.Utility.EnumAttribute<SignalLevel> ReverseSignalActiveLevel = new BranoFen.Windows.AllProject.Utility.EnumAttribute<SignalLevel>(AvailableDirectionSignalActiveLevel, AvailableDirectionSignalActiveLevel[1]);


                        /// <summary>
                        /// 方向信号設定時間
                        /// </summary>
                        public static BranoFen.Windows.AllProject.Utility.DoubleAttribute DirectionSignalSetupTime = new BranoFen.Windows.AllProject.Utility.DoubleAttribute(0.0, 99, 0.2, true);
                    }
                    /// <summary>
                    /// スタート信号出力ポート番号
                    /// </summary>
                    private int? m_StartSignalOutportNumber = Attribute.StartSignalOutportNumber.DefaultValue;
                    /// <summary>
                    /// 正転出力ポート番号
                    /// </summary>
                    private int? m_ForwardSignalOutportNumber = Attribute.ForwardSignalOutportNumber.DefaultValue;
                    /// <summary>
                    /// 正転出力アクティブレベル
                    /// </summary>
                    private SignalLevel m_ForwardSignalActiveLevel = Attribute.ForwardSignalActiveLevel.DefaultValue;

                    /// <summary>
                    /// 逆転出力ポート番号
                    /// </summary>
                    private int? m_ReverseSignalOutportNumber = Attribute.ReverseSignalOutportNumber.DefaultValue;
                    /// <summary>
                    /// 逆転出力アクティブレベル
                    /// </summary>
                    private SignalLevel m_ReverseSignalActiveLevel = Attribute.ReverseSignalActiveLevel.DefaultValue;

                    /// <summary>
                    /// 方向信号設定時間
                    /// </summary>
                    private double? m_DirectionSignalSetupTime = Attribute.DirectionSignalSetupTime.DefaultValue;
                    
                    /// <summary>
                    /// スタート信号の出力ポート番号
                    /// </summary>
                    public int? StartSignalOutportNumber
                    {
                        // Getter for the single start-signal port. In these settings it sits
                        // beside separate forward and reverse direction ports.
                        get { return m_StartSignalOutportNumber; }
                        // Like every setter in this class, the value goes through its own static
                        // attribute's Parse before being stored. The start, forward and reverse
                        // port attributes are all built with the same constructor arguments.
                        set { m_StartSignalOutportNumber = Attribute.StartSignalOutportNumber.Parse(value); }
                    }
            
                    /// <summary>
                    /// スタート信号の正転出力ポート番号
                    /// </summary>
                    public int? ForwardSignalOutportNumber
                    {
                        // Forward direction port, read back exactly as its setter stored it.
                        get { return m_ForwardSignalOutportNumber; }
                        // The forward port uses its own attribute object, so its Parse result is
                        // stored independently of the start port.
                        set { m_ForwardSignalOutportNumber = Attribute.ForwardSignalOutportNumber.Parse(value); }
                    }

                    /// <summary>
                    /// スタート信号の正転出力アクティブレベル
                    /// </summary>
                    public SignalLevel ForwardSignalActiveLevel
                    {
                        // Forward active level. It starts as OutportOn, because its attribute's
                        // default is entry [1] of AvailableDirectionSignalActiveLevel, whose
                        // entries are OutportOff then OutportOn.
                        get { return m_ForwardSignalActiveLevel; }
                        // The attribute behind this setter was built from that two-entry level
                        // list. The reverse-level attribute was built from the same list.
                        set { m_ForwardSignalActiveLevel = Attribute.ForwardSignalActiveLevel.Parse(value); }
                    }

                    /// <summary>
                    /// スタート信号の逆転出力ポート番号
                    /// </summary>
                    public int? ReverseSignalOutportNumber
                    {
                        // Reverse direction port, read back as last stored.
                        get { return m_ReverseSignalOutportNumber; }
                        // Goes through the reverse-port attribute's Parse, like the other two
                        // ports.
                        set { m_ReverseSignalOutportNumber = Attribute.ReverseSignalOutportNumber.Parse(value); }
                    }
                    
                    /// <summary>
                    /// スタート信号の逆転出力アクティブレベル
                    /// </summary>
                    public SignalLevel ReverseSignalActiveLevel
                    {
                        // Reverse active level. It also starts as OutportOn, from the same default
                        // entry used for the forward level.
                        get { return m_ReverseSignalActiveLevel; }
                        // Parse comes from an attribute constructed from the same
                        // OutportOff/OutportOn list as the forward level.
                        set { m_ReverseSignalActiveLevel = Attribute.ReverseSignalActiveLevel.Parse(value); }
                    }

                    /// <summary>
                    /// 方向信号設定時間
                    /// </summary>
                    public double? DirectionSignalSetupTime
                    {
                        // Direction signal setup time is the only fractional setting here, held as
                        // double? and starting from its attribute's DefaultValue.
                        get { return m_DirectionSignalSetupTime; }
                        // The value is stored as returned by the DoubleAttribute's Parse.
                        set { m_DirectionSignalSetupTime = Attribute.DirectionSignalSetupTime.Parse(value); }
                    }

            #endregion 基本属性


                    #region プロパティ

                    /// <summary>
                    /// コピーを返す。
                    /// </summary>
                    /// <returns>コピー</returns>
                    public ScrewTighteningDriverStartSignalCommon GetCopy()
                    {
                        // The four nullable number fields are copied by value, and the two
                        // SignalLevel fields are copied as they stand. The copy therefore carries
                        // the same settings without going through any setter.
                        return (ScrewTighteningDriverStartSignalCommon)MemberwiseClone();
                    }

                    #endregion プロパティ

                    #region 属性

                    /// <summary>
                    /// ハイアラーキープロパティ
                    /// </summary>
                    private enum HierarchyProperties
                    {
                        /// <summary>
                        /// スタート信号の出力ポート番号
                        /// </summary>
                        StartSignalOutportNumber,
                        /// <summary>
                        /// スタート信号の正転出力ポート番号
                        /// </summary>
                        ForwardSignalOutportNumber,
                        /// <summary>
                        /// スタート信号の正転出力アクティブレベル
                        /// </summary>
                        ForwardSignalActiveLevel,

                        /// <summary>
                        /// スタート信号の逆転出力ポート番号
                        /// </summary>
                        ReverseSignalOutportNumber,
                        /// <summary>
                        /// スタート信号の逆転出力アクティブレベル
                        /// </summary>
                        ReverseSignalActiveLevel,

                        /// <summary>
                        /// 方向信号設定時間
                        /// </summary>
                        DirectionSignalSetupTime,
                    }

                    #endregion 属性

                    #region XML(保存/読込)

                    #endregion XML(保存/読込)

                    #region XML（保存）

                    /// <summary>
                    /// プロパティ設定項目の現在の設定値を保存する。
                    /// </summary>
                    /// <param name="stringList">保存対象リスト</param>
                    /// <param name="hierarchy">階層</param>
                    public void SerializeProperties(System.Collections.Generic.List<string> stringList, int hierarchy)
                    {
                        // Writes six lines in the order the HierarchyProperties members are
                        // declared: start port, forward port and level, reverse port and level,
                        // then setup time. Both active levels are cast to int first, so the saved
                        // text holds the level's numeric value rather than its name. On load, that
                        // numeric text is what the two level attributes' Parse receives.
                        string sp = BranoFen.Windows.AllProject.Utility.FileUtility.CleateIndentSaveProject(hierarchy);

                        // スタート信号の出力ポート番号
                        stringList.Add(BranoFen.Windows.AllProject.Utility.FileUtility.CleateSaveFile1LineProject(sp, BranoFen.Windows.AllProject.Utility.StringUtility.ToString(StartSignalOutportNumber), typeof(HierarchyProperties), HierarchyProperties.StartSignalOutportNumber));
                        // スタート信号の正転出力ポート番号
                        stringList.Add(BranoFen.Windows.AllProject.Utility.FileUtility.CleateSaveFile1LineProject(sp, BranoFen.Windows.AllProject.Utility.StringUtility.ToString(ForwardSignalOutportNumber), typeof(HierarchyProperties), HierarchyProperties.ForwardSignalOutportNumber));
                        // スタート信号の正転出力アクティブレベル
                        stringList.Add(BranoFen.Windows.AllProject.Utility.FileUtility.CleateSaveFile1LineProject(sp, BranoFen.Windows.AllProject.Utility.StringUtility.ToString((int)ForwardSignalActiveLevel), typeof(HierarchyProperties), HierarchyProperties.ForwardSignalActiveLevel));

                        // スタート信号の逆転出力ポート番号
                        stringList.Add(BranoFen.Windows.AllProject.Utility.FileUtility.CleateSaveFile1LineProject(sp, BranoFen.Windows.AllProject.Utility.StringUtility.ToString(ReverseSignalOutportNumber), typeof(HierarchyProperties), HierarchyProperties.ReverseSignalOutportNumber));
                        // スタート信号の逆転出力アクティブレベル
                        stringList.Add(BranoFen.Windows.AllProject.Utility.FileUtility.CleateSaveFile1LineProject(sp, BranoFen.Windows.AllProject.Utility.StringUtility.ToString((int)ReverseSignalActiveLevel), typeof(HierarchyProperties), HierarchyProperties.ReverseSignalActiveLevel));

                        // 方向信号設定時間
                        stringList.Add(BranoFen.Windows.AllProject.Utility.FileUtility.CleateSaveFile1LineProject(sp, BranoFen.Windows.AllProject.Utility.StringUtility.ToString(DirectionSignalSetupTime), typeof(HierarchyProperties), HierarchyProperties.DirectionSignalSetupTime));

                    }

                    #endregion XML（保存）

                    #region XML（読込）

                    /// <summary>
                    /// プロパティ設定項目を抽出し設定する。
                    /// </summary>
                    /// <param name="stringList">抽出対象リスト</param>
                    /// <param name="hierarchy">階層</param>
                    public void DeserializeProperties(System.Collections.Generic.List<string> stringList, int hierarchy)
                    {
                        // Same filter as the other readers: only opening tags at exactly this
                        // indent count. The order of lines does not matter, because each line is
                        // dispatched by its tag name.
                        string sp = BranoFen.Windows.AllProject.Utility.FileUtility.CleateIndentSaveProject(hierarchy);

                        // A tag that appears twice is applied twice, and the later value wins. A
                        // tag that is absent leaves that setting at its current value.
                        for (int i = 0; i < stringList.Count; i++)
                        {
                            string tmp = stringList[i];
                            if (tmp.StartsWith(sp + "<") && !tmp.StartsWith(sp + "</"))
                            {
                                // Only the six names of this class's HierarchyProperties, the same
                                // names SerializeProperties writes, are accepted. A line naming
                                // anything else throws from Enum.Parse without wrapping. A bad
                                // value inside a known tag is rethrown with that setting's own
                                // resource message and the original exception. Settings read
                                // before a failure stay applied.
                                switch ((HierarchyProperties)System.Enum.Parse(typeof(HierarchyProperties), BranoFen.Windows.AllProject.Utility.FileUtility.ExtractStartTagXML(tmp)))
                                {
                                    // スタート信号の出力ポート番号
                                    case HierarchyProperties.StartSignalOutportNumber: try { StartSignalOutportNumber = Attribute.StartSignalOutportNumber.Parse(BranoFen.Windows.AllProject.Utility.FileUtility.GetElement1LineProject(tmp)); } catch (System.Exception e) { throw new System.Exception(Project.CreateExceptionMessage(BranoFen.Windows.SelGenerator.Properties.Resources.String0175, e)); } break;
                                    // スタート信号の正転出力ポート番号
                                    case HierarchyProperties.ForwardSignalOutportNumber: try { ForwardSignalOutportNumber = Attribute.ForwardSignalOutportNumber.Parse(BranoFen.Windows.AllProject.Utility.FileUtility.GetElement1LineProject(tmp)); } catch (System.Exception e) { throw new System.Exception(Project.CreateExceptionMessage(BranoFen.Windows.SelGenerator.Properties.Resources.String0176, e)); } break;
                                    // スタート信号の正転出力アクティブレベル
                                    case HierarchyProperties.ForwardSignalActiveLevel: try { ForwardSignalActiveLevel = Attribute.ForwardSignalActiveLevel.Parse(BranoFen.Windows.AllProject.Utility.FileUtility.GetElement1LineProject(tmp)); } catch (System.Exception e) { throw new System.Exception(Project.CreateExceptionMessage(BranoFen.Windows.SelGenerator.Properties.Resources.String0177, e)); } break;

                                    // スタート信号の逆転出力ポート番号
                                    case HierarchyProperties.ReverseSignalOutportNumber: try { ReverseSignalOutportNumber = Attribute.ReverseSignalOutportNumber.Parse(BranoFen.Windows.AllProject.Utility.FileUtility.GetElement1LineProject(tmp)); } catch (System.Exception e) { throw new System.Exception(Project.CreateExceptionMessage(BranoFen.Windows.SelGenerator.Properties.Resources.String0178, e)); } break;
                                    // スタート信号の逆転出力アクティブレベル
                                    case HierarchyProperties.ReverseSignalActiveLevel: try { ReverseSignalActiveLevel = Attribute.ReverseSignalActiveLevel.Parse(BranoFen.Windows.AllProject.Utility.FileUtility.GetElement1LineProject(tmp)); } catch (System.Exception e) { throw new System.Exception(Project.CreateExceptionMessage(BranoFen.Windows.SelGenerator.Properties.Resources.String0179, e)); } break;

                                    // 方向信号設定時間
                                    case HierarchyProperties.DirectionSignalSetupTime: try { DirectionSignalSetupTime = Attribute.DirectionSignalSetupTime.Parse(BranoFen.Windows.AllProject.Utility.FileUtility.GetElement1LineProject(tmp)); } catch (System.Exception e) { throw new System.Exception(Project.CreateExceptionMessage(BranoFen.Windows.SelGenerator.Properties.Resources.String0180, e)); } break;
                                }
                            }
                        }
                    }

                    #endregion XML（読込）
                }

                #endregion 設定値クラス
            }

            #endregion ドライバスタート信号

            #region ドライバ回転速度切替信号
            /// <summary>
            /// ドライバ回転速度切替信号クラス
            /// </summary>
            public partial class ScrewTighteningDriverRotationSpeedSwitchingSignal
            {
                /// <summary>
                /// 使用するフラグ
                /// </summary>
                public bool Use
                {
                    // Returns the flag as last stored by the setter below.
                    get { return m_Use; }
                    // The flag is passed through Attribute.Use.Parse, so the stored flag is
                    // Parse's result.
                    set { m_Use = Attribute.Use.Parse(value); }
                }

                /// <summary>
                /// 出力ポート番号
                /// </summary>
                public int? OutputPortNumber
                {
                    // Returns the output port as last stored.
                    get { return m_OutputPortNumber; }
                    // The port number goes through Attribute.OutputPortNumber.Parse before being
                    // stored, like the start-signal ports.
                    set { m_OutputPortNumber = Attribute.OutputPortNumber.Parse(value); }
                }

                /// <summary>
                /// 低速モード時の信号レベル
                /// </summary>
                public SignalLevel LowModeSignalLevel
                {
                    // Returns the low-mode signal level as last stored.
                    get { return m_LowModeSignalLevel; }
                    // The level goes through Attribute.LowModeSignalLevel.Parse before being
                    // stored.
                    set { m_LowModeSignalLevel = Attribute.LowModeSignalLevel.Parse(value); }
                }
                /// <summary>
                /// Returns a MemberwiseClone. No setter runs, so each field is copied exactly as
                /// stored.
                /// </summary>
                public ScrewTighteningDriverRotationSpeedSwitchingSignal GetCopy()
                {
                    return (ScrewTighteningDriverRotationSpeedSwitchingSignal)MemberwiseClone();
                }
            }

            #endregion ドライバ回転速度切替信号
        }

        #endregion ドライバ

    }

}
