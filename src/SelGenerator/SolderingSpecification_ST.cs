/*
 * Holds the cleaning and error-monitoring settings of a soldering specification as nested classes,
 * each keeping its values in fields whose property setters pass input through a static Attribute
 * holder's Parse. Each class saves itself by appending indented text lines to a shared
 * List<string>: single values as one-line tags, child objects wrapped in start and end tags, with
 * the hierarchy depth choosing the indent and children written at hierarchy + 1. Loading runs the
 * other way, scanning a line list for start tags at exactly the class's own indent and mapping the
 * tag text to a private HierarchyProperties enum with Enum.Parse. SolderingCleaning cuts out each
 * child block and hands it down, while ErrorMonitoringInfo returns the port number it reads so the
 * caller can key it. GetCopy methods start from MemberwiseClone and then replace every list,
 * dictionary or child object with its own copy, so a copy shares none of those references with its
 * source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BranoFen.Windows.AllProject;
using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator
{
    // はんだ付け仕様クラス
    public partial class SolderingSpecification
    {
        #region "清掃情報クラス"
        //===========================================================================================
        // 清掃情報クラス
        //===========================================================================================
        public partial class CleaningInfo
        {

            #region "属性クラス：清掃詳細クラス"
            //===========================================================================================
            // 属性クラス：清掃詳細クラス
            //===========================================================================================
            public partial class CleaningInfoCleaningDetails
            {
                #region "属性クラス：清掃方法クラス"
                //===========================================================================================
                // 属性クラス：清掃方法クラス
                //===========================================================================================
                public partial class CleaningInfoCleaningMethod
                {
                    #region "属性クラス：その他"
                    //===========================================================================================
                    // 属性クラス：その他
                    //===========================================================================================
                    public class CleaningInfoCleaningMethodOther
                    {
                        #region "プロパティ・フィールド"
                        /// <summary>
                        /// Every assignment, including the ones made while loading, is routed
                        /// through Attribute.Type.Parse, so the stored level is whatever that
                        /// parser yields for the five levels in AvailableSignalLevel. A new
                        /// instance starts at the attribute's default, which is built from
                        /// AvailableSignalLevel[0], SignalLevel.None.
                        /// </summary>
                        public SignalLevel Type
                        {
                            get { return m_Type; } set { m_Type = Attribute.Type.Parse(value); }
                        }
                        /// <summary>
                        /// The initializer reads Attribute.Type.DefaultValue rather than a literal,
                        /// so changing the first entry of AvailableSignalLevel also changes the
                        /// starting value of every new instance.
                        /// </summary>
                        SignalLevel m_Type = Attribute.Type.DefaultValue;

                        /// <summary>
                        /// Nullable, so a port number can be absent; StringUtility.ToString
                        /// receives the nullable value as it is when the property is saved.
                        /// </summary>
                        public int? SignalPortNumber
                        {
                            // As with Type, the setter stores the result of
                            // Attribute.SignalPortNumber.Parse, not the raw argument, so reading
                            // the property back can give a different value than the one assigned.
                            get { return m_SignalPortNumber; } set { m_SignalPortNumber = Attribute.SignalPortNumber.Parse(value); }
                        }
                        int? m_SignalPortNumber = Attribute.SignalPortNumber.DefaultValue;

                        #endregion

                        #region "関数"
                        //=========================================================================
                        //  関数名      ：GetCopy
                        //　関数説明    ：プロパティのコピーを返す
                        //　戻り値      ：CleaningInfoCleaningMethodOther  コピー
                        //　引き数      ：なし
                        //　その他      ：なし
                        //=========================================================================
                        public CleaningInfoCleaningMethodOther GetCopy()
                        {
                            // MemberwiseClone is enough here because both fields are value types
                            // (an enum and an int?), so the copy and the source can be changed
                            // independently.
                            return (CleaningInfoCleaningMethodOther)MemberwiseClone();
                        }

                        //=========================================================================
                        //  関数名      ：SerializeProperties
                        //　関数説明    ：プロパティをシリアライズ
                        //　戻り値      ：なし
                        //　引き数      ：List<string>   文字列リスト
                        //              ：int            階層
                        //　その他      ：なし
                        //=========================================================================
                        public void SerializeProperties(List<string> stringList, int hierarchy)
                        {
                            // The indent for this depth is computed once and put in front of both
                            // property lines, so they sit one level deeper than the start tag the
                            // parent wrote around them.
                            string tabs = FileUtility.CleateIndentSaveProject(hierarchy);

                            // Type is cast to int, so the file holds the enum's numeric value, not
                            // its name; changing the numbering of SignalLevel would change what
                            // existing saved numbers mean when Attribute.Type.Parse reads them
                            // back.
                            stringList.Add(FileUtility.CleateSaveFile1LineProject(tabs, StringUtility.ToString((int)Type), typeof(HierarchyProperties), HierarchyProperties.Type));
                            // Written after Type; DeserializeProperties does not depend on this
                            // order because it picks lines by tag name.
                            stringList.Add(FileUtility.CleateSaveFile1LineProject(tabs, StringUtility.ToString(SignalPortNumber), typeof(HierarchyProperties), HierarchyProperties.SignalPortNumber));
                        }

                        //=========================================================================
                        //  関数名      ：DeserializeProperties
                        //　関数説明    ：プロパティをデシリアライズ
                        //　戻り値      ：なし
                        //　引き数      ：List<string>   読み込みテキストリスト
                        //              ：int            階層
                        //　その他      ：なし
                        //=========================================================================
                        public void DeserializeProperties(List<string> stringList, int hierarchy)
                        {
                            string tabs = FileUtility.CleateIndentSaveProject(hierarchy);

                            // Every line of the given range is checked. Only a line that starts
                            // with this depth's indent followed directly by "<", and is not a
                            // closing "</" tag, counts as a property; a line of a deeper level
                            // carries a longer indent, so the "<" is not where the test looks for
                            // it.
                            for (int i = 0; i < stringList.Count; i++)
                            {
                                // The tag name is passed to Enum.Parse outside any try block, so a
                                // start tag at this depth whose name is not a HierarchyProperties
                                // member throws ArgumentException and stops the whole load without
                                // the resource message.
                                string s = stringList[i];

                                // 階層ごとの開始タグ
                                if ((s.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<")) &&
                                    (!s.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</")))
                                {
                                    // プロパティ
                                    switch ((HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(s)))
                                    {
                                        // タイプ
                                        case HierarchyProperties.Type:
                                            // Extracting the element text and parsing it share one
                                            // try, so a malformed line and a value the attribute
                                            // rejects both end as a new Exception whose message
                                            // Project.CreateExceptionMessage builds from resource
                                            // String0119 and the caught exception.
                                            try
                                            {
                                                string element = FileUtility.GetElement1LineProject(s);
                                                // The value is parsed here and then parsed again by
                                                // the property setter; the second pass gets an
                                                // already parsed SignalLevel.
                                                Type = Attribute.Type.Parse(element);
                                            }
                                            catch (Exception ex)
                                            {
                                                throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0119, ex));
                                            }
                                            break;
                                        // 信号出力ポート
                                        case HierarchyProperties.SignalPortNumber:
                                            // Same pattern as the Type case, but failures are
                                            // reported with resource String0120 so the message
                                            // names the port property instead of the type.
                                            try
                                            {
                                                string element = FileUtility.GetElement1LineProject(s);
                                                SignalPortNumber = Attribute.SignalPortNumber.Parse(element);
                                            }
                                            catch (Exception ex)
                                            {
                                                throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0120, ex));
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                        #endregion

                        #region "配列"
                        /// <summary>
                        /// Pairs each of the five levels with a resource string. It lists the same
                        /// levels in the same order as AvailableSignalLevel below, so an index
                        /// taken from one list picks the same level in the other.
                        /// </summary>
                        public static CombinationEnumStrSignalLevel[] AvailableSignalLevelList = new CombinationEnumStrSignalLevel[]
                        {
                            new CombinationEnumStrSignalLevel( SignalLevel.None,        Properties.Resources.String0138),
                            new CombinationEnumStrSignalLevel( SignalLevel.OutportOff,  Properties.Resources.String0139),
                            new CombinationEnumStrSignalLevel( SignalLevel.OutportOn,   Properties.Resources.String0140),
                            new CombinationEnumStrSignalLevel( SignalLevel.InportOffLevel, Properties.Resources.String0141),
                            new CombinationEnumStrSignalLevel( SignalLevel.InportOnLevel,  Properties.Resources.String0142),
                        };

                        /// <summary>
                        /// The set of levels Attribute.Type is built from; its first entry, None,
                        /// also serves as that attribute's default, so reordering this array
                        /// changes the default of every new instance.
                        /// </summary>
                        private static readonly SignalLevel[] AvailableSignalLevel = new SignalLevel[]
                        {
                            SignalLevel.None,
                            SignalLevel.OutportOff,
                            SignalLevel.OutportOn,
                            SignalLevel.InportOffLevel,
                            SignalLevel.InportOnLevel,
                        };
                        #endregion

                        #region "属性クラスフィールド"
                        //===========================================================================================
                        // 属性クラスフィールド
                        //===========================================================================================
                        static class Attribute
                        {
                            // タイプ
                            public static EnumAttribute<SignalLevel> Type =
                                new EnumAttribute<SignalLevel>(AvailableSignalLevel, AvailableSignalLevel[0]);
                            // 信号出力ポート
                            public static IntAttribute SignalPortNumber =
                                new IntAttribute(0, 9999, null, true);
                        }
                        #endregion

                        #region "列挙体"
                        //===========================================================================================
                        // 列挙体
                        //===========================================================================================
                        enum HierarchyProperties
                        {
                            /// <summary>
                            /// The member names are the tag names in the saved text:
                            /// SerializeProperties writes them through typeof(HierarchyProperties),
                            /// and DeserializeProperties turns them back with Enum.Parse. Renaming
                            /// a member changes the tag written and makes lines with the former
                            /// name fail to parse.
                            /// </summary>
                            Type = 0,
                            SignalPortNumber,
                        }
                        #endregion
                    }
                    #endregion

                    #region "列挙体"
                    //===========================================================================================
                    // 列挙体
                    //===========================================================================================
                    public enum CleaningMethodType
                    {
                        /// <summary>
                        /// The kinds of cleaning method; Attribute.Type below takes its allowed
                        /// values from AvailableCleaningMethodType, whose first element becomes the
                        /// default kind.
                        /// </summary>
                        ExecuteCleaningProgram = 0,
                        Airblow,
                        Other,
                    }
                    /// <summary>
                    /// Tag names at the method level: one for the selected kind, then one per kind,
                    /// so the settings of each kind can have a block of their own.
                    /// </summary>
                    enum HierarchyProperties
                    {
                        Type = 0,
                        ExecuteCleaningProgram,
                        Airblow,
                        Other,
                    }
                    #endregion

                    #region "属性クラスフィールド"
                    //===========================================================================================
                    // 属性クラスフィールド
                    //===========================================================================================
                    static class Attribute
                    {
                        // タイプ
                        public static EnumAttribute<CleaningMethodType> Type =
                            new EnumAttribute<CleaningMethodType>(AvailableCleaningMethodType, AvailableCleaningMethodType[0]);
                    }
                    #endregion
                }
                #endregion
                #region "属性クラスフィールド"
                //===========================================================================================
                // 属性クラスフィールド
                //===========================================================================================
                static class Attribute
                {
                    /// <summary>
                    /// Both wait-time attributes are built with the same arguments (0, 99, 0,
                    /// false), so the wait before cleaning and the wait after it accept and default
                    /// the same way.
                    /// </summary>
                    public static DoubleAttribute BeforeCleaningWaitTime =
                     new DoubleAttribute(0d, 99d, 0d, false);
                    public static DoubleAttribute AfterCleaningWaitTime =
                     new DoubleAttribute(0d, 99d, 0d, false);
                }
                #endregion

                #region "列挙体"
                //===========================================================================================
                // 列挙体
                //===========================================================================================
                enum HierarchyProperties
                {
                    /// <summary>
                    /// Tags inside a cleaning-details block: the method child block first, then the
                    /// two wait times.
                    /// </summary>
                    Method = 0,
                    BeforeCleaningWaitTime,
                    AfterCleaningWaitTime,
                }
                #endregion
            }
            #endregion

            #region "属性クラスフィールド"
            //===========================================================================================
            // 属性クラスフィールド
            //===========================================================================================
            public static class Attribute
            {
                // 定義
                public static BoolAttribute Defined =
                new BoolAttribute(false);

                // 名称
                public static StringAttribute Name =
                new StringAttribute(0, 32, "");
            }
            #endregion

            #region "列挙体"
            //===========================================================================================
            // 列挙体
            //===========================================================================================
            enum HierarchyProperties
            {
                /// <summary>
                /// Tags inside one cleaning-info block. Defined and Name are checked by the public
                /// Attribute holder above (a BoolAttribute defaulting to false and a
                /// StringAttribute built with 0, 32 and an empty string); PositionMovement and
                /// CleaningDetails name child blocks.
                /// </summary>
                Defined = 0,
                Name,
                PositionMovement,
                CleaningDetails,
            }
            #endregion		
        }
        #endregion

        #region "はんだ付け清掃クラス"
        //===========================================================================================
        // はんだ付け清掃クラス
        //===========================================================================================
        public class SolderingCleaning
        {
            #region "定数"
            /// <summary>
            /// The constructor creates exactly this many cleaning-info slots, and loading only
            /// fills slots that already exist, so this also limits how many blocks a load can take
            /// in.
            /// </summary>
            public const int MaxCountCleaningInfoList = 16;
            public const int MaxCountCleaningProcess = 16;
            #endregion

            #region "プロパティ・フィールド"
            /// <summary>
            /// The setter swaps in any list without checking it; GetCopy uses it to install the
            /// copied list. A list of another length changes how many blocks SerializeProperties
            /// writes and how many DeserializeProperties can fill.
            /// </summary>
            public List<CleaningInfo> CleaningInfo { set { m_cleaningInfo = value; } get { return m_cleaningInfo; } }
            private List<CleaningInfo> m_cleaningInfo = new List<CleaningInfo>(); // 清掃情報リスト
            #endregion

            #region "コンストラクタ"
            /// <summary>
            /// Creates MaxCountCleaningInfoList default entries, 16 in all, so a fresh instance
            /// always has a full set of slots before any load writes into them by position.
            /// </summary>
            public SolderingCleaning()
            {
                // 清掃情報リスト
                m_cleaningInfo.Clear();
                // The list was only just created by its field initializer, so the Clear before
                // this loop meets an empty list; the loop alone decides the slot count.
                for (int i = 0; i < MaxCountCleaningInfoList; i++)
                {
                    m_cleaningInfo.Add(new CleaningInfo());
                }
            }
            #endregion

            #region "関数"
            //=========================================================================
            //  関数名      ：GetCopy
            //　関数説明    ：プロパティのコピーを返す
            //　戻り値      ：SolderingCleaning  コピー
            //　引き数      ：なし
            //　その他      ：なし
            //=========================================================================
            public SolderingCleaning GetCopy()
            {
                // MemberwiseClone alone would leave the copy pointing at the same list as this
                // object; the next line replaces it with a list of copied entries, so edits to the
                // copy do not reach the original.
                SolderingCleaning ret = (SolderingCleaning)MemberwiseClone();

                ret.CleaningInfo = GetCleaningInfoListCopy();

                return ret;
            }

            //=========================================================================
            //  関数名      ：GetCleaningInfoListCopy
            //　関数説明    ：清掃情報リストのコピーを返す
            //　戻り値      ：List<CleaningInfo>　清掃情報リスト
            //　引き数      ：なし
            //　その他      ：なし
            //=========================================================================
            public List<CleaningInfo> GetCleaningInfoListCopy()
            {
                // Keeps the source order, which matters because slot index is the only identity an
                // entry has in the saved text.
                List<CleaningInfo> ret = new List<CleaningInfo>();

                foreach (CleaningInfo value in m_cleaningInfo)
                {
                    // Each entry is copied through its own GetCopy, so how deep the copy goes
                    // below this level depends on CleaningInfo.GetCopy.
                    ret.Add(value.GetCopy());
                }

                return ret;
            }

            //=========================================================================
            //  関数名      ：SerializeProperties
            //　関数説明    ：プロパティをシリアライズ
            //　戻り値      ：なし
            //　引き数      ：List<string>   文字列リスト
            //              ：int            階層
            //　その他      ：なし
            //=========================================================================
            public void SerializeProperties(List<string> stringList, int hierarchy)
            {
                string tabs = FileUtility.CleateIndentSaveProject(hierarchy);

                // Entries carry no index in the file; the nth start/end pair written here is the
                // nth slot, and DeserializeProperties puts blocks back by that same count.
                for (int i = 0; i < CleaningInfo.Count; i++)
                {
                    stringList.Add(tabs + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.CleaningInfo));
                    // The child writes its lines at hierarchy + 1, between this start tag and the
                    // end tag on the next line; for 16 entries that gives 32 tag lines at this
                    // depth around the child lines.
                    CleaningInfo[i].SerializeProperties(stringList, hierarchy + 1);
                    stringList.Add(tabs + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.CleaningInfo));
                }
            }

            //=========================================================================
            //  関数名      ：DeserializeProperties
            //　関数説明    ：プロパティをデシリアライズ
            //　戻り値      ：なし
            //　引き数      ：List<string>   読み込みテキストリスト
            //              ：int            階層
            //　その他      ：なし
            //=========================================================================
            public void DeserializeProperties(List<string> stringList, int hierarchy)
            {
                // Counts the cleaning-info blocks met so far, so the first block goes to slot 0,
                // the second to slot 1, and so on.
                int i_cleaningInfo = 0;
                string tabs = FileUtility.CleateIndentSaveProject(hierarchy);

                for (int i = 0; i < stringList.Count; i++)
                {
                    string s = stringList[i];

                    // 階層ごとの開始タグ
                    if ((s.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<")) &&
                        (!s.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</")))
                    {
                        // プロパティ
                        switch ((HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(s)))
                        {
                            // 清掃情報
                            case HierarchyProperties.CleaningInfo:
                                // 清掃情報までのカーソル移動
                                int endIndex = FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.CleaningInfo);
                                // SearchEndTagXML gives the index of this block's end tag. Only
                                // when it lies after the start line is the block read; otherwise
                                // the case does nothing and the scan moves on to the next line.
                                if (i < endIndex)
                                {
                                    List<string> childList = stringList.GetRange(i, endIndex - i);
                                    // Blocks beyond the existing slots are passed over without an
                                    // error, yet the cursor below still jumps past them, so a
                                    // seventeenth block in a list of 16 slots is dropped.
                                    if (i_cleaningInfo < this.CleaningInfo.Count)
                                    {
                                        try
                                        {
                                            this.CleaningInfo[i_cleaningInfo].DeserializeProperties(childList, hierarchy + 1);
                                        }
                                        catch (Exception ex)
                                        {
                                            // Puts the 1-based block number in brackets after
                                            // resource String0058 in front of the child's message;
                                            // a failure in the third block (i_cleaningInfo = 2) is
                                            // marked with 3. Only the text is kept, and the new
                                            // exception has no inner exception.
                                            string m = ex.Message;
                                            m = "[" + Properties.Resources.String0058 + StringUtility.ToString(i_cleaningInfo + 1) + "] " + m;
                                            throw new Exception(m);
                                        }
                                        // Advanced only after a block has been read without error,
                                        // because any error has already left the method through
                                        // the throw above.
                                        i_cleaningInfo++;
                                    }
                                    // Jumps to the end tag line; the loop's i++ then moves past
                                    // it, so lines inside the block are not scanned again at this
                                    // depth.
                                    i = endIndex;
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            #endregion

            #region "列挙体"
            //===========================================================================================
            // 列挙体
            //===========================================================================================
            enum HierarchyProperties
            {
                /// <summary>
                /// The only tag at this depth, one pair of it wrapping each cleaning-info entry.
                /// </summary>
                CleaningInfo = 0,
            }
            #endregion
        }
        #endregion

        #region "エラー監視情報クラス"
        //===========================================================================================
        // エラー監視情報クラス
        //===========================================================================================
        public class ErrorMonitoringInfo
        {

            #region "プロパティ・フィールド"
            /// <summary>
            /// Only the two input levels in AvailableSignalLevel are offered to
            /// Attribute.SignalLevel, and its default is the first one, InportOnLevel.
            /// </summary>
            public SignalLevel SignalLevel
            {
                get { return m_SignalLevel; } set { m_SignalLevel = Attribute.SignalLevel.Parse(value); }
            }
            /// <summary>
            /// The port number is not a field of this class; it exists only as the key under which
            /// SolderingErrorMonitoring stores this object.
            /// </summary>
            SignalLevel m_SignalLevel = Attribute.SignalLevel.DefaultValue;
            #endregion

            #region "関数"
            //=========================================================================
            //  関数名      ：GetCopy
            //　関数説明    ：プロパティのコピーを返す
            //　戻り値      ：ErrorMonitoringInfo  コピー
            //　引き数      ：なし
            //　その他      ：なし
            //=========================================================================
            public ErrorMonitoringInfo GetCopy()
            {
                // A single enum field, so a shallow MemberwiseClone already gives an independent
                // copy.
                return (ErrorMonitoringInfo)MemberwiseClone();
            }

            //=========================================================================
            //  関数名      ：SerializeProperties
            //　関数説明    ：プロパティをシリアライズ
            //　戻り値      ：なし
            //　引き数      ：List<string>   文字列リスト
            //              ：int            階層
            //              ：int            入力ポート番号
            //　その他      ：なし
            //=========================================================================
            public void SerializeProperties(List<string> stringList, int hierarchy, int inportNumber)
            {
                // inportNumber comes from the caller's dictionary key and is written before the
                // level, so each saved block carries the key it has to be stored under again.
                string tabs = FileUtility.CleateIndentSaveProject(hierarchy);

                stringList.Add(FileUtility.CleateSaveFile1LineProject(tabs, StringUtility.ToString(inportNumber), typeof(HierarchyProperties), HierarchyProperties.InportNumber));
                stringList.Add(FileUtility.CleateSaveFile1LineProject(tabs, StringUtility.ToString((int)this.SignalLevel), typeof(HierarchyProperties), HierarchyProperties.SignalLevel));
            }

            //=========================================================================
            //  関数名      ：DeserializeProperties
            //　関数説明    ：プロパティをデシリアライズ
            //　戻り値      ：int            入力ポート番号
            //　引き数      ：List<string>   読み込みテキストリスト
            //              ：int            階層
            //　その他      ：なし
            //=========================================================================
            public int DeserializeProperties(List<string> stringList, int hierarchy)
            {
                // Stays null until an InportNumber line is found, which lets the check after the
                // loop tell "no key in the block" apart from any real port number; when the tag
                // occurs twice, the later one wins.
                int? inportNumberKey = null;
                string tabs = FileUtility.CleateIndentSaveProject(hierarchy);

                for (int i = 0; i < stringList.Count; i++)
                {
                    string s = stringList[i];

                    // 階層ごとの開始タグ
                    if ((s.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<")) &&
                        (!s.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</")))
                    {
                        // プロパティ
                        switch ((HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(s)))
                        {
                            // 入力ポート番号
                            case HierarchyProperties.InportNumber:
                                try
                                {
                                    string element = FileUtility.GetElement1LineProject(s);
                                    // Parsed with Attribute.InportNumber and held locally instead
                                    // of in a property, because this object has no port field and
                                    // returns the number to the caller.
                                    inportNumberKey = Attribute.InportNumber.Parse(element);
                                }
                                catch (Exception ex)
                                {
                                    throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0124, ex));
                                }
                                break;
                            // シグナルレベル
                            case HierarchyProperties.SignalLevel:
                                try
                                {
                                    string element = FileUtility.GetElement1LineProject(s);
                                    // Assigned through the property, so the setter passes the
                                    // parsed level through Attribute.SignalLevel.Parse once more.
                                    this.SignalLevel = Attribute.SignalLevel.Parse(element);
                                }
                                catch (Exception ex)
                                {
                                    // Like the port number case, a failure here becomes a new
                                    // Exception whose message is built from a resource string
                                    // (String0125) and the caught exception.
                                    throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0125, ex));
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }

                // 入力ポート番号(キー)が取得できなかったため、例外発生
                if (!inportNumberKey.HasValue)
                {
                    // A block without a port number cannot be stored in the keyed dictionary, so
                    // loading stops here with a bare KeyNotFoundException instead of a resource
                    // message.
                    throw new System.Collections.Generic.KeyNotFoundException(); ;
                }

                // The caller receives the key as a plain int and can use it to store this object,
                // the reverse of SolderingErrorMonitoring passing value.Key into
                // SerializeProperties.
                return inportNumberKey.Value;
            }
            #endregion

            #region "配列"
            /// <summary>
            /// The two input levels with their resource strings, in the same order (on, then off)
            /// as AvailableSignalLevel below.
            /// </summary>
            public static CombinationEnumStrSignalLevel[] AvailableSignalLevelList = new CombinationEnumStrSignalLevel[]
            {
                new CombinationEnumStrSignalLevel( SignalLevel.InportOnLevel,  Properties.Resources.String0060),
                new CombinationEnumStrSignalLevel( SignalLevel.InportOffLevel, Properties.Resources.String0061),
            };

            /// <summary>
            /// Allowed levels for Attribute.SignalLevel; its first entry is also the default, so
            /// swapping the order would change the level of every new instance.
            /// </summary>
            private static readonly SignalLevel[] AvailableSignalLevel = new SignalLevel[]
            {
                SignalLevel.InportOnLevel,
                SignalLevel.InportOffLevel,
            };
            #endregion

            #region "属性クラスフィールド"
            //===========================================================================================
            // 属性クラスフィールド
            //===========================================================================================
            static class Attribute
            {
                /// <summary>
                /// Built with 0, 9999 and a null third argument like the output-port attribute in
                /// CleaningInfoCleaningMethodOther, but with false as the last argument where that
                /// one passes true.
                /// </summary>
                public static IntAttribute InportNumber =
                    new IntAttribute(0, 9999, null, false);

                public static EnumAttribute<SignalLevel> SignalLevel =
                    new EnumAttribute<SignalLevel>(AvailableSignalLevel, AvailableSignalLevel[0]);
            }
            #endregion

            #region "列挙体"
            //===========================================================================================
            // 列挙体
            //===========================================================================================
            enum HierarchyProperties
            {
                /// <summary>
                /// Tag names within one error-monitoring block; InportNumber is written first but
                /// is found by name when read.
                /// </summary>
                InportNumber = 0,
                SignalLevel,
            }
            #endregion
        }
        #endregion

        #region "はんだ付けエラー監視クラス"
        //===========================================================================================
        // はんだ付けエラー監視クラス
        //===========================================================================================
        public partial class SolderingErrorMonitoring
        {

            #region "プロパティ・フィールド"
            /// <summary>
            /// Keyed by input port number; the value objects store only the signal level, so the
            /// key is the single record of which port a setting belongs to.
            /// </summary>
            public Dictionary<int, ErrorMonitoringInfo> ErrorMonitoringInfo
            {
                get { return m_errorMonitoringInfo; }
                set { m_errorMonitoringInfo = value; }
            }

            /// <summary>
            /// Like the other settings, the setter stores what Attribute.ResetSignalOutput.Parse
            /// returns, not the raw argument.
            /// </summary>
            public bool ResetSignalOutput
            {
                get { return m_ResetSignalOutput; }
                set { m_ResetSignalOutput = Attribute.ResetSignalOutput.Parse(value); }
            }

            /// <summary>
            /// Nullable, so the reset output port can be absent;
            /// Attribute.ResetSignalOutportNumber.Parse decides what is kept.
            /// </summary>
            public int? ResetSignalOutportNumber
            {
                get { return m_ResetSignalOutportNumber; }
                set { m_ResetSignalOutportNumber = Attribute.ResetSignalOutportNumber.Parse(value); }
            }

            /// <summary>
            /// Nullable double, passed through Attribute.ResetSignalPulseWidth.Parse on every
            /// assignment.
            /// </summary>
            public double? ResetSignalPulseWidth
            {
                get { return m_ResetSignalPulseWidth; }
                set { m_ResetSignalPulseWidth = Attribute.ResetSignalPulseWidth.Parse(value); }
            }

            #endregion

            #region "関数"
            //=========================================================================
            //  関数名      ：GetCopy
            //　関数説明    ：プロパティのコピーを返す
            //　戻り値      ：SolderingErrorMonitoring  コピー
            //　引き数      ：なし
            //　その他      ：なし
            //=========================================================================
            public SolderingErrorMonitoring GetCopy()
            {
                // MemberwiseClone copies the three reset values, which are value types, and copies
                // only references for everything else; the following lines give the copy its own
                // dictionary and its own four child objects.
                SolderingErrorMonitoring ret = (SolderingErrorMonitoring)MemberwiseClone();

                // Replacing the dictionary with a new one keeps edits made to the copy's port
                // entries from reaching this object.
                ret.ErrorMonitoringInfo = GetErrorMonitoringInfoListCopy();
                ret.TimeoutMonitoring = TimeoutMonitoring.GetCopy();
                ret.Retraction = Retraction.GetCopy();
                ret.ErrorDetectionSignal = ErrorDetectionSignal.GetCopy();
                ret.ProgramEndResume = ProgramEndResume.GetCopy();
                  
                return ret;
            }

            //=========================================================================
            //  関数名      ：GetErrorMonitoringInfoListCopy
            //　関数説明    ：エラー監視情報リストのコピーを返す
            //　戻り値      ：Dictionary<int, ErrorMonitoringInfo>　エラー監視情報リスト
            //　引き数      ：なし
            //　その他      ：なし
            //=========================================================================
            public Dictionary<int, ErrorMonitoringInfo> GetErrorMonitoringInfoListCopy()
            {
                // Keys are copied as they are and values through ErrorMonitoringInfo.GetCopy; Add
                // cannot meet a duplicate key because the source dictionary's keys are already
                // unique.
                Dictionary<int, ErrorMonitoringInfo> ret = new Dictionary<int, ErrorMonitoringInfo>();

                foreach (var value in m_errorMonitoringInfo)
                {
                    ret.Add(value.Key, value.Value.GetCopy());
                }

                return ret;
            }

            //=========================================================================
            //  関数名      ：SerializeProperties
            //　関数説明    ：プロパティをシリアライズ
            //　戻り値      ：なし
            //　引き数      ：List<string>   文字列リスト
            //              ：int            階層
            //　その他      ：なし
            //=========================================================================
            public void SerializeProperties(List<string> stringList, int hierarchy)
            {
                // Output order: one block per port entry, then blocks for timeout monitoring,
                // retraction, error detection signal and program end/resume, then three one-line
                // reset values. With two ports that gives two ErrorMonitoringInfo blocks before
                // the TimeoutMonitoring block.
                string tabs = FileUtility.CleateIndentSaveProject(hierarchy);

                // Entries are written in the dictionary's enumeration order, not sorted by port;
                // each block carries its own port number, so the order does not decide which port
                // a block belongs to.
                foreach (var value in m_errorMonitoringInfo)
                {
                    stringList.Add(tabs + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ErrorMonitoringInfo));
                    // The key goes down as the inportNumber argument because ErrorMonitoringInfo
                    // holds no port number of its own.
                    value.Value.SerializeProperties(stringList, hierarchy + 1, value.Key);
                    stringList.Add(tabs + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ErrorMonitoringInfo));
                }
                // タイムアウト監視
                stringList.Add(tabs + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.TimeoutMonitoring));
                // Each child object writes its lines at hierarchy + 1 between its own start and
                // end tags, in the same way as the error-monitoring blocks above.
                TimeoutMonitoring.SerializeProperties(stringList, hierarchy + 1);
                stringList.Add(tabs + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.TimeoutMonitoring));
                // リトラクション
                stringList.Add(tabs + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Retraction));
                Retraction.SerializeProperties(stringList, hierarchy + 1);
                stringList.Add(tabs + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Retraction));
                // エラー検出信号
                stringList.Add(tabs + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ErrorDetectionSignal));
                ErrorDetectionSignal.SerializeProperties(stringList, hierarchy + 1);
                stringList.Add(tabs + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ErrorDetectionSignal));
                // プログラム終了・再開方法
                stringList.Add(tabs + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ProgramEndResume));
                ProgramEndResume.SerializeProperties(stringList, hierarchy + 1);
                // After this child block come the reset values, written as one-line tags at this
                // object's own indent, so they are read at the same depth as the child block tags.
                stringList.Add(tabs + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ProgramEndResume));
                // エラー要因解除信号オン
                stringList.Add(FileUtility.CleateSaveFile1LineProject(tabs, StringUtility.ToString(ResetSignalOutput),         typeof(HierarchyProperties), HierarchyProperties.ResetSignalOutput));
                // エラー要因解除信号出力ポート
                stringList.Add(FileUtility.CleateSaveFile1LineProject(tabs, StringUtility.ToString(ResetSignalOutportNumber),  typeof(HierarchyProperties), HierarchyProperties.ResetSignalOutportNumber));
                // エラー要因解除信号オンパルス幅
                stringList.Add(FileUtility.CleateSaveFile1LineProject(tabs, StringUtility.ToString(ResetSignalPulseWidth),     typeof(HierarchyProperties), HierarchyProperties.ResetSignalPulseWidth));
            }
            #endregion
        }
        #endregion
    }
}
