/*
 * Holds a tree of screw-tightening settings. A top-level specification owns driver, driver
 * up/down, feeder, discard, condition and error sub-objects plus a default condition number, and a
 * nested condition record owns tightening-motion, error-detection and Z-motion parts. Each shown
 * level offers the same three operations: GetCopy builds a deep copy from MemberwiseClone plus
 * child copies, SerializeProperties appends indented tagged lines to a caller's list, and
 * DeserializeProperties reads such lines back. Serialization wraps each child block in start and
 * end tags at the parent's indent and recurses with hierarchy + 1. Deserialization dispatches only
 * tags at its own depth and hands the enclosed slice of lines to the matching child with hierarchy
 * + 1.
 */
using System;
using System.Collections.Generic;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;
namespace BranoFen.Windows.SelGenerator
{
    /// <summary>
    /// ねじ締め仕様
    /// </summary>
    public partial class ScrewTighteningSpecification
    {

        #region New
        
        /// <summary>
        /// These are public constants of the type, not per-instance settings, and the shown
        /// SerializeProperties never writes them, so changing them does not alter what is stored in
        /// a saved file.
        /// </summary>
        public const int DefaultInputPortNumber = 0;

        public const int DefaultOutputPortNumber = 300;


        #endregion

        #region プロパティ

        /// <summary>
        /// ねじ締め動作ドライバの標準情報を取得または設定します。
        /// </summary>
        public ScrewTighteningDriver Driver { get; set; } = new ScrewTighteningDriver();

        /// <summary>
        /// ねじ締め動作ドライバ上下の標準情報を取得または設定します。
        /// </summary>
        public ScrewTighteningDriverDownUp DriverDownUp { get; set; } = new ScrewTighteningDriverDownUp();

        /// <summary>
        /// ねじ締め動作フィーダ部本体の標準情報を取得または設定します。
        /// </summary>
        public ScrewTighteningWorkPositionFeeder Feeder { get; set; } = new ScrewTighteningWorkPositionFeeder();

        /// <summary>
        /// ねじ締め動作排出部本体の標準情報を取得または設定します。
        /// </summary>
        public ScrewTighteningWorkPositionDiscardScrew DiscardScrew { get; set; } = new ScrewTighteningWorkPositionDiscardScrew();

        /// <summary>
        /// ねじ締め条件の標準情報を取得または設定します。
        /// </summary>
        public ScrewTighteningCondition Condition { get; set; } = new ScrewTighteningCondition();
        /// <summary>
        /// エラー検出の標準情報を取得または設定します。
        /// </summary>
        public ScrewTighteningError Error { get; set; } = new ScrewTighteningError();

        /// <summary>
        /// 図形作成の際に紐づける条件番号の標準値を取得または設定します。
        /// </summary>
        public int? DefaultConditionNumberForDrawingItems
        {
            get
            {
                return m_DefaultConditionNumberForDrawingItems;
            }
            set
            {
                // The value is never stored as given: every assignment, including the ones made by
                // DeserializeProperties, goes through
                // Attribute.DefaultConditionNumberForDrawingItems.Parse, and the backing field
                // keeps whatever that Parse returns.
                m_DefaultConditionNumberForDrawingItems = Attribute.DefaultConditionNumberForDrawingItems.Parse(value);
            }
        }
        /// <summary>
        /// 図形作成の際に紐づける条件番号の標準値
        /// </summary>
        private int? m_DefaultConditionNumberForDrawingItems = Attribute.DefaultConditionNumberForDrawingItems.DefaultValue;
        #endregion

        #region メソッド

        /// <summary>
        /// 現在のねじ締め仕様のコピーを作成します。
        /// </summary>
        /// <returns>
        /// 複製されたねじ締め仕様。
        /// </returns>
        public ScrewTighteningSpecification GetCopy()
        {
            // MemberwiseClone copies the nullable condition number by value but leaves every child
            // reference shared with this instance, so the lines below replace each child with its
            // own GetCopy. A child left out here would stay shared, and edits made through the
            // copy would also change the original. Every child must be non-null, because its
            // GetCopy is called directly.
            ScrewTighteningSpecification newSpec = (ScrewTighteningSpecification)this.MemberwiseClone();
            newSpec.Driver = this.Driver.GetCopy();
            newSpec.DriverDownUp = this.DriverDownUp.GetCopy();
            newSpec.Feeder = this.Feeder.GetCopy();
            newSpec.DiscardScrew = this.DiscardScrew.GetCopy();
            newSpec.Condition = this.Condition.GetCopy();
            newSpec.Error = this.Error.GetCopy();

            return newSpec;
        }

        /// <summary>
        /// 現在のねじ締め仕様の内容をシリアライズします。
        /// </summary>
        /// <param name="stringList">保存する内容の格納場所</param>
        /// <param name="hierarchy">深さ</param>
        public void SerializeProperties(List<string> stringList, int hierarchy)
        {
            // This indent marks this depth. Start and end tags of each child block are written at
            // it, while the child writes its own lines with hierarchy + 1; that difference is what
            // lets DeserializeProperties tell its own tags apart from the child's.
            string indentStr = FileUtility.CleateIndentSaveProject(hierarchy);

            //ねじ締め動作ドライバ
            stringList.Add(indentStr + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Driver));
            // The child's lines land between the start tag just added and the end tag added next.
            // These three calls must stay in this order, or the end-tag search used when reading
            // would not enclose the child's content.
            this.Driver.SerializeProperties(stringList, hierarchy + 1);
            stringList.Add(indentStr + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Driver));

            //ねじ締め動作ドライバ上下
            stringList.Add(indentStr + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.DriverDownUp));
            this.DriverDownUp.SerializeProperties(stringList, hierarchy + 1);
            stringList.Add(indentStr + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.DriverDownUp));

            //ねじ締め動作ワーク位置フィーダ部
            stringList.Add(indentStr + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Feeder));
            this.Feeder.SerializeProperties(stringList, hierarchy + 1);
            stringList.Add(indentStr + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Feeder));

            //ねじ締め動作ワーク位置排出部
            stringList.Add(indentStr + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.DiscardScrew));
            this.DiscardScrew.SerializeProperties(stringList, hierarchy + 1);
            stringList.Add(indentStr + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.DiscardScrew));

            //ねじ締め条件
            stringList.Add(indentStr + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Condition));
            this.Condition.SerializeProperties(stringList, hierarchy + 1);
            stringList.Add(indentStr + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Condition));

            //エラー検出
            stringList.Add(indentStr + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Error));
            // The Error block is the last wrapped block. After it, the default condition number is
            // written as one self-contained element line at this same indent, and
            // DeserializeProperties reads it back from that line alone.
            this.Error.SerializeProperties(stringList, hierarchy + 1);
            stringList.Add(indentStr + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Error));

            // 図形作成の際に紐づける条件番号の標準値
            stringList.Add(FileUtility.CleateSaveFile1LineProject(indentStr, StringUtility.ToString(this.DefaultConditionNumberForDrawingItems), typeof(HierarchyProperties), HierarchyProperties.DefaultConditionNumberForDrawingItems));
        }

        /// <summary>
        /// ねじ締め仕様プロパティのエントリを取得するときに使用されます。
        /// </summary>
        /// <param name="stringList">読込み項目一覧</param>
        /// <param name="hierarchy">深さ</param>
        public void DeserializeProperties(List<string> stringList, int hierarchy)
        {
            // This indent must match the one SerializeProperties used for the same hierarchy;
            // otherwise no line passes the test below and nothing at this level is loaded.
            string indentStr = FileUtility.CleateIndentSaveProject(hierarchy);

            //複数のプロパティが設定されているため、FormatExceptionの場合に発生箇所が分からなくなるのを防ぐためにあえてfor文でまわしている。
            for (int lineNo = 0; lineNo < stringList.Count; lineNo++)
            {
                string line = stringList[lineNo];
                // Only opening tags placed directly after this depth's indent are handled. Lines
                // written by a child at hierarchy + 1 are expected to fail the first test because
                // their tag begins after a longer indent, and closing tags at this depth are
                // rejected by the second test.
                if (!line.StartsWith(indentStr + "<") || line.StartsWith(indentStr + "</"))
                {
                    continue;
                }
                // Enum.Parse throws ArgumentException when the tag name is not a
                // HierarchyProperties member, so an unknown tag at this depth ends the whole load.
                // A known member with no case in the switch below is passed over without effect.
                HierarchyProperties property = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(line));
                switch (property)
                {
                    case HierarchyProperties.Driver:
                        int driverEndLine = FileUtility.SearchEndTagXML(stringList, lineNo, hierarchy, typeof(HierarchyProperties), HierarchyProperties.Driver);
                        if (lineNo < driverEndLine)
                        {
                            List<string> subStringList = stringList.GetRange(lineNo, driverEndLine - lineNo);
                            // The child gets hierarchy + 1, so it dispatches only lines one level
                            // deeper. The slice's first line, the start tag at this shallower
                            // depth, fails the child's own indent test.
                            this.Driver.DeserializeProperties(subStringList, hierarchy + 1);
                            lineNo = driverEndLine;
                        }
                        break;
                    case HierarchyProperties.DriverDownUp:
                        // This follows the same slice-and-skip pattern as the Driver case. If the
                        // DriverDownUp end tag is not found after this line, the object keeps its
                        // current values.
                        int driverDownUpEndLine = FileUtility.SearchEndTagXML(stringList, lineNo, hierarchy, typeof(HierarchyProperties), HierarchyProperties.DriverDownUp);
                        if (lineNo < driverDownUpEndLine)
                        {
                            List<string> subStringList = stringList.GetRange(lineNo, driverDownUpEndLine - lineNo);
                            this.DriverDownUp.DeserializeProperties(subStringList, hierarchy + 1);
                            lineNo = driverDownUpEndLine;
                        }
                        break;
                    case HierarchyProperties.Feeder:
                        int feederEndLine = FileUtility.SearchEndTagXML(stringList, lineNo, hierarchy, typeof(HierarchyProperties), HierarchyProperties.Feeder);
                        if (lineNo < feederEndLine)
                        {
                            List<string> subStringList = stringList.GetRange(lineNo, feederEndLine - lineNo);
                            this.Feeder.DeserializeProperties(subStringList, hierarchy + 1);
                            lineNo = feederEndLine;
                        }
                        break;
                    case HierarchyProperties.DiscardScrew:
                        int discardScrewEndLine = FileUtility.SearchEndTagXML(stringList, lineNo, hierarchy, typeof(HierarchyProperties), HierarchyProperties.DiscardScrew);
                        if (lineNo < discardScrewEndLine)
                        {
                            List<string> subStringList = stringList.GetRange(lineNo, discardScrewEndLine - lineNo);
                            this.DiscardScrew.DeserializeProperties(subStringList, hierarchy + 1);
                            lineNo = discardScrewEndLine;
                        }
                        break;
                    case HierarchyProperties.Condition:
                        int conditionEndLine = FileUtility.SearchEndTagXML(stringList, lineNo, hierarchy, typeof(HierarchyProperties), HierarchyProperties.Condition);
                        if (lineNo < conditionEndLine)
                        {
                            List<string> subStringList = stringList.GetRange(lineNo, conditionEndLine - lineNo);
                            this.Condition.DeserializeProperties(subStringList, hierarchy + 1);
                            lineNo = conditionEndLine;
                        }
                        break;
                    case HierarchyProperties.Error:
                        int errorEndLine = FileUtility.SearchEndTagXML(stringList, lineNo, hierarchy, typeof(HierarchyProperties), HierarchyProperties.Error);
                        if (lineNo < errorEndLine)
                        {
                            List<string> subStringList = stringList.GetRange(lineNo, errorEndLine - lineNo);
                            this.Error.DeserializeProperties(subStringList, hierarchy + 1);
                            lineNo = errorEndLine;
                        }
                        break;
                    // No end-tag search is needed here: the value sits inside the start line
                    // itself, so lineNo is not advanced and the loop simply moves to the next
                    // line.
                    case HierarchyProperties.DefaultConditionNumberForDrawingItems:
                        try
                        {
                            // A failure of any exception type while extracting or parsing the
                            // element is replaced by a plain Exception. Its message is built by
                            // Project.CreateExceptionMessage from the String0250 resource and the
                            // caught exception, so the message names this field.
                            string element = FileUtility.GetElement1LineProject(line);
                            this.DefaultConditionNumberForDrawingItems = Attribute.DefaultConditionNumberForDrawingItems.Parse(element);
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(Project.CreateExceptionMessage(Resources.String0250, ex));
                        }
                        break;
                }
            }
        }
        #endregion

        /// <summary>
        /// This pairs a ScrewTighteningType with a display caption. Both are set only by the
        /// constructor and have private setters, so an instance does not change after it is built.
        /// </summary>
        public class CombinationEnumStrScrewTighteningType
        {
            public ScrewTighteningType ScrewTighteningType { get; private set; }
            public string Caption { get; private set; }

            public CombinationEnumStrScrewTighteningType(ScrewTighteningType screwTighteningType, string caption)
            {
                this.ScrewTighteningType = screwTighteningType;
                this.Caption = caption;
            }

            /// <summary>
            /// Returning Caption means that anything displaying items through ToString, such as a
            /// list control with no display member set, shows the caption, while code reading the
            /// selection still gets the enum value from ScrewTighteningType.
            /// </summary>
            public override string ToString()
            {
                return this.Caption;
            }
        }

        #region 条件情報

        /// <summary>
        /// 条件情報
        /// </summary>
        public partial class ConditionInfo
        {
            #region プロパティ

            /// <summary>
            /// 名称を取得または設定します。
            /// </summary>
            public string Name
            {
                get
                {
                    return m_Name;
                }
                set
                {
                    // Assignments pass through Attribute.Name.Parse. The field itself starts from
                    // Attribute.Name.DefaultString without going through that Parse.
                    m_Name = Attribute.Name.Parse(value);
                }
            }
            string m_Name = Attribute.Name.DefaultString;

            /// <summary>
            /// ねじ締め動作の標準情報を取得または設定します。
            /// </summary>
            public ConditionInfoTighteningMotion TighteningMotion { get; set; } = new ConditionInfoTighteningMotion();
            /// <summary>
            /// エラー検出の標準情報を取得または設定します。
            /// </summary>
            public ConditionInfoErrorDetection ErrorDetection { get; set; } = new ConditionInfoErrorDetection();
            /// <summary>
            /// Z駆動動作の標準情報を取得または設定します。
            /// </summary>
            public ConditionInfoZMotion ZMotion { get; set; } = new ConditionInfoZMotion();


            /// <summary>
            /// This static array is built once, when ConditionInfo's static fields are initialized.
            /// The two captions are read from Resources at that moment and are not refreshed
            /// afterward. The field is public and not readonly, so any code can replace the array
            /// or its items for all users. Entries are ordered Low, then High.
            /// </summary>
            public static CombinationEnumStrDriverRotationSpeed[] AvailableRotationSpeedList = {
                new CombinationEnumStrDriverRotationSpeed(DriverRotationSpeed.Low, Resources.String0193),
                new CombinationEnumStrDriverRotationSpeed(DriverRotationSpeed.High, Resources.String0194)
            };

            static readonly DriverRotationSpeed[] AvailableRotationSpeed = {
                DriverRotationSpeed.Low,
                DriverRotationSpeed.High
            };
            #endregion


            /// <summary>
            /// クラスのインスタンスを初期化します。
            /// </summary>
            public ConditionInfo()
            {
            }
            #region メソッド

            /// <summary>
            /// 現在の条件情報のコピーを作成します。
            /// </summary>
            /// <returns>
            /// 複製された条件情報。
            /// </returns>
            public ConditionInfo GetCopy()
            {
                // MemberwiseClone shares the Name string, which is harmless because strings are
                // immutable. It would also share the three child objects, so each one is replaced
                // with its own copy here, and all three must be non-null.
                ConditionInfo newConditionInfo = (ConditionInfo)this.MemberwiseClone();
                newConditionInfo.TighteningMotion = this.TighteningMotion.GetCopy();
                newConditionInfo.ErrorDetection = this.ErrorDetection.GetCopy();
                newConditionInfo.ZMotion = this.ZMotion.GetCopy();

                return newConditionInfo;
            }

            /// <summary>
            /// 現在の条件情報の内容をシリアライズします。
            /// </summary>
            /// <param name="stringList">保存する内容の格納場所</param>
            /// <param name="hierarchy">深さ</param>
            public void SerializeProperties(List<string> stringList, int hierarchy)
            {
                // Name is written first, as a single-line element at this indent. Then the three
                // child blocks follow, each wrapped in start and end tags at this indent, with
                // their content written one level deeper.
                string indentStr = FileUtility.CleateIndentSaveProject(hierarchy);

                stringList.Add(FileUtility.CleateSaveFile1LineProject(indentStr, this.Name, typeof(HierarchyProperties), HierarchyProperties.Name));

                //ねじ締め動作
                stringList.Add(indentStr + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.TighteningMotion));
                this.TighteningMotion.SerializeProperties(stringList, hierarchy + 1);
                stringList.Add(indentStr + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.TighteningMotion));

                //エラー検出
                stringList.Add(indentStr + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ErrorDetection));
                this.ErrorDetection.SerializeProperties(stringList, hierarchy + 1);
                stringList.Add(indentStr + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ErrorDetection));

                //ねじ締め動作Z駆動
                stringList.Add(indentStr + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ZMotion));
                this.ZMotion.SerializeProperties(stringList, hierarchy + 1);
                stringList.Add(indentStr + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ZMotion));
            }

            /// <summary>
            /// 条件情報の内容をデシリアライズします。
            /// </summary>
            /// <param name="stringList">読込み項目一覧</param>
            /// <param name="hierarchy">深さ</param>
            public void DeserializeProperties(List<string> stringList, int hierarchy)
            {
                // This uses the same scheme as the outer DeserializeProperties. Only tags at this
                // depth are dispatched, each block is sliced from its start tag up to but not
                // including its end tag, and lineNo jumps to the end tag so the block's inner
                // lines are not scanned again here.
                string indentStr = FileUtility.CleateIndentSaveProject(hierarchy);

                //複数のプロパティが設定されているため、FormatExceptionの場合に発生箇所が分からなくなるのを防ぐためにあえてfor文でまわしている。
                for (int lineNo = 0; lineNo < stringList.Count; lineNo++)
                {
                    string line = stringList[lineNo];
                    if (!line.StartsWith(indentStr + "<") || line.StartsWith(indentStr + "</"))
                    {
                        continue;
                    }
                    HierarchyProperties property = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(line));
                    switch (property)
                    {
                        case HierarchyProperties.Name:
                            try
                            {
                                string element = FileUtility.GetElement1LineProject(line);
                                // A parse failure here is rethrown with a message built from the
                                // String0217 resource and the caught exception. Because each field
                                // has its own resource text, the message tells which field failed.
                                this.Name = Attribute.Name.Parse(element);
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(Project.CreateExceptionMessage(Resources.String0217, ex));
                            }
                            break;
                        case HierarchyProperties.TighteningMotion:
                            int tighteningMotionEndLine = FileUtility.SearchEndTagXML(stringList, lineNo, hierarchy, typeof(HierarchyProperties), HierarchyProperties.TighteningMotion);
                            // When the end index is not past the start line, TighteningMotion is
                            // left unchanged and the scan continues with the next line.
                            if (lineNo < tighteningMotionEndLine)
                            {
                                List<string> subStringList = stringList.GetRange(lineNo, tighteningMotionEndLine - lineNo);
                                this.TighteningMotion.DeserializeProperties(subStringList, hierarchy + 1);
                                lineNo = tighteningMotionEndLine;
                            }
                            break;
                        case HierarchyProperties.ErrorDetection:
                            int errorDetectionEndLine = FileUtility.SearchEndTagXML(stringList, lineNo, hierarchy, typeof(HierarchyProperties), HierarchyProperties.ErrorDetection);
                            if (lineNo < errorDetectionEndLine)
                            {
                                List<string> subStringList = stringList.GetRange(lineNo, errorDetectionEndLine - lineNo);
                                this.ErrorDetection.DeserializeProperties(subStringList, hierarchy + 1);
                                lineNo = errorDetectionEndLine;
                            }
                            break;
                        case HierarchyProperties.ZMotion:
                            int zMotionEndLine = FileUtility.SearchEndTagXML(stringList, lineNo, hierarchy, typeof(HierarchyProperties), HierarchyProperties.ZMotion);
                            if (lineNo < zMotionEndLine)
                            {
                                List<string> subStringList = stringList.GetRange(lineNo, zMotionEndLine - lineNo);
                                this.ZMotion.DeserializeProperties(subStringList, hierarchy + 1);
                                lineNo = zMotionEndLine;
                            }
                            break;
                    }
                }
            }
            #endregion



            #region ねじ締め 一個の情報

            /// <summary>
            /// ねじ締め動作条件情報
            /// </summary>
            public partial class ConditionInfoTighteningMotion
            {
                #region プロパティ

                /// <summary>
                /// 締め動作の種類を取得または設定します。
                /// </summary>
                public ScrewTighteningType Type
                {
                    get
                    {
                        return m_Type;
                    }
                    set
                    {
                        // Every assignment of the tightening type passes through
                        // Attribute.Type.Parse. The initial value comes from
                        // Attribute.Type.DefaultValue and does not pass through Parse.
                        m_Type = Attribute.Type.Parse(value);
                    }
                }
                ScrewTighteningType m_Type = Attribute.Type.DefaultValue;

                /// <summary>
                /// フィーダ部の動作(締め動作前)を取得または設定します。
                /// </summary>
                public TighteningMotionBitFitting BitFitting { get; set; } = new TighteningMotionBitFitting();
                /// <summary>
                /// ねじ締め動作(締め動作中)を取得または設定します。
                /// </summary>
                public TighteningMotionScrewTightening ScrewTightening { get; set; } = new TighteningMotionScrewTightening();
                /// <summary>
                /// ドライバ軸 駆動動作(締め動作中)を取得または設定します。
                /// </summary>
                public TighteningMotionDriving Driving { get; set; } = new TighteningMotionDriving();


                /// <summary>
                /// ねじ緩め動作(締め動作後)を取得または設定します。
                /// </summary>
                public TighteningMotionScrewLoosen ScrewLoosen { get; set; } = new TighteningMotionScrewLoosen();

              
                /// <summary>
                /// フィーダ取得位置点番号を取得または設定します。
                /// </summary>
                public int? FeederPointNumber
                {
                    get
                    {
                        return m_FeederPointNumber;
                    }
                    set
                    {
                        // The point number is a nullable int, so null can be assigned. What is
                        // finally stored is whatever Attribute.FeederPointNumber.Parse returns for
                        // the given value.
                        m_FeederPointNumber = Attribute.FeederPointNumber.Parse(value);
                    }
                }
                int? m_FeederPointNumber = Attribute.FeederPointNumber.DefaultValue;


                /// <summary>
                /// ねじ排出位置点番号を取得または設定します。
                /// </summary>
                public int? DiscardScrewPointNumber
                {
                    get
                    {
                        return m_DiscardScrewPointNumber;
                    }
                    set
                    {
                        // This behaves like FeederPointNumber: the value passes through its own
                        // Attribute Parse, and null is a possible input.
                        m_DiscardScrewPointNumber = Attribute.DiscardScrewPointNumber.Parse(value);
                    }
                }
                int? m_DiscardScrewPointNumber = Attribute.DiscardScrewPointNumber.DefaultValue;

                #endregion


                #region メソッド

                /// <summary>
                /// 現在のねじ締め動作条件情報のコピーを作成します。
                /// </summary>
                /// <returns>
                /// 複製されたねじ締め動作条件情報。
                /// </returns>
                public ConditionInfoTighteningMotion GetCopy()
                {
                    // Type and both point numbers are value types, so MemberwiseClone already
                    // gives the copy its own values. The four child objects would otherwise be
                    // shared, so each is replaced by its own GetCopy, and all four must be
                    // non-null.
                    ConditionInfoTighteningMotion newConditionInfoTighteningMotion = (ConditionInfoTighteningMotion)this.MemberwiseClone();
                    newConditionInfoTighteningMotion.BitFitting = this.BitFitting.GetCopy();
                    newConditionInfoTighteningMotion.ScrewTightening = this.ScrewTightening.GetCopy();
                    newConditionInfoTighteningMotion.Driving = this.Driving.GetCopy();
                    newConditionInfoTighteningMotion.ScrewLoosen = this.ScrewLoosen.GetCopy();

                    return newConditionInfoTighteningMotion;
                }

                /// <summary>
                /// 現在のねじ締め動作条件情報の内容をシリアライズします。
                /// </summary>
                /// <param name="stringList">保存する内容の格納場所</param>
                /// <param name="hierarchy">深さ</param>
                public void SerializeProperties(List<string> stringList, int hierarchy)
                {
                    // Output order is Type, FeederPointNumber, the four wrapped child blocks, and
                    // finally DiscardScrewPointNumber. The scalars are single lines at this
                    // indent, and each child block's content sits one level deeper.
                    string indentStr = FileUtility.CleateIndentSaveProject(hierarchy);

                    // Type is cast to int before conversion, so only its numeric value reaches the
                    // saved line, not the member name.
                    stringList.Add(FileUtility.CleateSaveFile1LineProject(indentStr, StringUtility.ToString((int)this.Type), typeof(HierarchyProperties), HierarchyProperties.Type));
                    stringList.Add(FileUtility.CleateSaveFile1LineProject(indentStr, StringUtility.ToString(this.FeederPointNumber), typeof(HierarchyProperties), HierarchyProperties.FeederPointNumber));

                    // フィーダ部の動作(締め動作前)
                    stringList.Add(indentStr + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.BitFitting));
                    // The BitFitting content goes between the start tag just added and the end tag
                    // added next, matching the slice-by-tags reading used by the shown
                    // deserializers.
                    this.BitFitting.SerializeProperties(stringList, hierarchy + 1);
                    stringList.Add(indentStr + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.BitFitting));

                    // ねじ締め動作(締め動作中)
                    stringList.Add(indentStr + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ScrewTightening));
                    this.ScrewTightening.SerializeProperties(stringList, hierarchy + 1);
                    stringList.Add(indentStr + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ScrewTightening));

                    // ドライバ軸 駆動動作(締め動作中)
                    stringList.Add(indentStr + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Driving));
                    this.Driving.SerializeProperties(stringList, hierarchy + 1);
                    stringList.Add(indentStr + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Driving));

                    // ねじ緩め動作(締め動作後)
                    stringList.Add(indentStr + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ScrewLoosen));
                    this.ScrewLoosen.SerializeProperties(stringList, hierarchy + 1);
                    stringList.Add(indentStr + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ScrewLoosen));

                    // ねじ排出位置点番号
                    stringList.Add(FileUtility.CleateSaveFile1LineProject(indentStr, StringUtility.ToString(this.DiscardScrewPointNumber), typeof(HierarchyProperties), HierarchyProperties.DiscardScrewPointNumber));
                }
                #endregion
            }
            #endregion
        }
        #endregion
    }
}
