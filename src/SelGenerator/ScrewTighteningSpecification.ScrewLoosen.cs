/*
 * Holds the screw tightening motion's driver-drive and screw-loosen settings and the
 * error-detection settings, and converts each of them to and from the project file's
 * one-tag-per-line text. Every property setter passes its value through the Parse of a matching
 * static attribute object, so values assigned from code and values read while loading go through
 * the same check. SerializeProperties appends one indented line per value to a shared string list,
 * and a parent wraps each child's lines in start and end tags written one level shallower.
 * DeserializeProperties walks the list and acts only on start tags at its own indent level. For a
 * nested section it cuts out the lines up to the matching end tag and hands them to the child at
 * the next level. GetCopy builds an independent object by member-wise cloning and then replacing
 * the reference-typed sub-objects with their own copies.
 */
using System.Runtime.Serialization.Formatters.Binary;
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using BranoFen.Windows.AllProject;
using BranoFen.Windows.AllProject.Utility;
using Utility = BranoFen.Windows.AllProject.Utility;
using System.Linq.Expressions;

namespace BranoFen.Windows.SelGenerator
{
    public partial class ScrewTighteningSpecification
    {
        /// <summary>
        /// ネジ締め用の条件情報クラス
        /// </summary>
        public partial class ConditionInfo
        {
            /// <summary>
            /// ネジ締めモーションの条件情報
            /// </summary>
            public partial class ConditionInfoTighteningMotion
            {
                /// <summary>
                /// ドライバ駆動用条件情報のプロパティ属性を表現した静的クラス
                /// </summary>
                public static class Attribute
                {
                    /// <summary>
                    /// ネジ締めモーションの種類のプロパティ属性
                    /// </summary>
                    public static Utility.EnumAttribute<ScrewTighteningType> Type = new Utility.EnumAttribute<ScrewTighteningType>(AvailableScrewTighteningType, AvailableScrewTighteningType[0]);

                    /// <summary>
                    /// ネジ供給位置番号のプロパティ属性
                    /// </summary>
                    public static Utility.IntAttribute FeederPointNumber = new Utility.IntAttribute(1, 4, 1, false);

                    /// <summary>
                    /// ネジ廃棄位置番号のプロパティ属性
                    /// </summary>
                    public static Utility.IntAttribute DiscardScrewPointNumber = new Utility.IntAttribute(1, 4, 1, false);
                }

                /// <summary>
                /// ドライバ駆動用条件情報クラス
                /// </summary>
                public partial class TighteningMotionDriving
                {
                    /// <summary>
                    /// プロパティをXML形式に変換して文字列リストに格納
                    /// </summary>
                    /// <param name="stringList">文字列リスト</param>
                    /// <param name="hierarchy">ネスト階層</param>
                    public void SerializeProperties(List<string> stringList, int hierarchy)
                    {
                        // The indent string for this level is built once and passed to every line
                        // builder, so all four values land at the same nesting depth. The enum
                        // member passed with each value becomes the tag name that
                        // DeserializeProperties later parses back.
                        string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                        //ドライバ電源
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.Operate), typeof(HierarchyProperties), HierarchyProperties.Operate));
                        //ドライバ回転速度
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString((int)this.RotationSpeed), typeof(HierarchyProperties), HierarchyProperties.RotationSpeed));
                        //駆動終了基準座標
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.EndRelativeZ), typeof(HierarchyProperties), HierarchyProperties.EndRelativeZ));
                        //駆動終了待ち時間
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.AfterDrivingWaitTime), typeof(HierarchyProperties), HierarchyProperties.AfterDrivingWaitTime));
                    }

                    /// <summary>
                    /// プロパティのデシリアライズ
                    /// </summary>
                    /// <param name="stringList">文字列リスト</param>
                    /// <param name="hierarchy">ネスト階層</param>
                    public void DeserializeProperties(List<string> stringList, int hierarchy)
                    {
                        string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                        // Lines are matched by tag name, not by position, so their order in the
                        // list does not matter. A property whose line is absent keeps its current
                        // value, which is the attribute default on a fresh object. If the same tag
                        // appears twice, the later line wins.
                        for (int i = 0; i < stringList.Count; i++)
                        {
                            string s = stringList[i];

                            // Only lines with '<' immediately after this level's indent are
                            // examined; any other line is skipped, so only entries written at this
                            // depth are handled here.
                            if (s.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<") == false)
                            {
                                continue;
                            }
                            // An end tag also begins with the indent followed by '<', so it has to
                            // be excluded separately before the tag name is parsed.
                            if (s.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</") == true)
                            {
                                continue;
                            }
                            // The start tag's text must be the exact name of a member of this
                            // class's private enum; Enum.Parse throws for any other name, and
                            // because this call sits outside the try blocks, that exception
                            // reaches the caller without a resource message.
                            HierarchyProperties hierarchyProperties = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(s));

                            switch (hierarchyProperties)
                            {
                                case HierarchyProperties.Operate:
                                    // Any failure while reading or parsing the element is rethrown
                                    // as a new Exception built by Project.CreateExceptionMessage
                                    // from a property-specific resource string and the original
                                    // exception, so the caller can tell which setting could not be
                                    // loaded.
                                    try
                                    {
                                        string element = FileUtility.GetElement1LineProject(s);
                                        // Operate is stored as a bool, and its element text is
                                        // turned back into one by the bool attribute before the
                                        // setter stores it.
                                        this.Operate = Attribute.Operate.Parse(element);
                                    }
                                    catch (Exception e)
                                    {
                                        throw new Exception(Project.CreateExceptionMessage(global::BranoFen.Windows.SelGenerator.Properties.Resources.String0235, e));
                                    }
                                    break;
                                case HierarchyProperties.RotationSpeed:
                                    try
                                    {
                                        string element = FileUtility.GetElement1LineProject(s);
                                        // SerializeProperties wrote the rotation speed as its
                                        // integer value, so this Parse receives digits rather than
                                        // an enum name, and reading depends on the attribute
                                        // accepting that form.
                                        this.RotationSpeed = Attribute.RotationSpeed.Parse(element);
                                    }
                                    catch (Exception e)
                                    {
                                        throw new Exception(Project.CreateExceptionMessage(global::BranoFen.Windows.SelGenerator.Properties.Resources.String0229, e));
                                    }
                                    break;
                                case HierarchyProperties.EndRelativeZ:
                                    try
                                    {
                                        string element = FileUtility.GetElement1LineProject(s);
                                        // EndRelativeZ and AfterDrivingWaitTime are nullable
                                        // doubles; their text goes through the double attribute's
                                        // Parse, and any exception from it is caught and wrapped
                                        // just below.
                                        this.EndRelativeZ = Attribute.EndRelativeZ.Parse(element);
                                    }
                                    catch (Exception e)
                                    {
                                        throw new Exception(Project.CreateExceptionMessage(global::BranoFen.Windows.SelGenerator.Properties.Resources.String0233, e));
                                    }
                                    break;
                                case HierarchyProperties.AfterDrivingWaitTime:
                                    try
                                    {
                                        string element = FileUtility.GetElement1LineProject(s);
                                        this.AfterDrivingWaitTime = Attribute.AfterDrivingWaitTime.Parse(element);
                                    }
                                    catch (Exception e)
                                    {
                                        throw new Exception(Project.CreateExceptionMessage(global::BranoFen.Windows.SelGenerator.Properties.Resources.String0236, e));
                                    }
                                    break;
                            }
                        }
                    }

                    /// <summary>
                    /// ドライバ駆動用条件情報のプロパティ属性
                    /// </summary>
                    public static class Attribute
                    {
                        /// <summary>
                        /// ドライバ電源のプロパティ属性
                        /// </summary>
                        public static Utility.BoolAttribute Operate = new Utility.BoolAttribute(false);

                        /// <summary>
                        /// ドライバ回転速度のプロパティ属性
                        /// </summary>
                        public static Utility.EnumAttribute<DriverRotationSpeed> RotationSpeed = new Utility.EnumAttribute<DriverRotationSpeed>(AvailableRotationSpeed, AvailableRotationSpeed[1]);

                        /// <summary>
                        /// 駆動終了基準座標のプロパティ属性
                        /// </summary>
                        public static Utility.DoubleAttribute EndRelativeZ = new Utility.DoubleAttribute(-99999.999, 99999.999, 0, true);

                        /// <summary>
                        /// 駆動終了待ち時間のプロパティ属性
                        /// </summary>
                        public static Utility.DoubleAttribute AfterDrivingWaitTime = new Utility.DoubleAttribute(0, 99, 0, true);
                    }

                    /// <summary>
                    /// Member names are the tag names used for the driver-drive settings, so
                    /// renaming a member changes what is written and makes lines saved earlier fail
                    /// in Enum.Parse. Being private and nested, this enum is separate from the
                    /// enums of the same name in the sibling classes.
                    /// </summary>
                    private enum HierarchyProperties
                    {
                        Operate,
                        RotationSpeed,
                        EndRelativeZ,
                        AfterDrivingWaitTime
                    }
                }

                /// <summary>
                /// ネジ緩め用条件情報クラス
                /// </summary>
                public class TighteningMotionScrewLoosen
                {
                    /// <summary>
                    /// ドライバ回転速度
                    /// </summary>
                    public DriverRotationSpeed RotationSpeed
                    {
                        get
                        {
                            return m_RotationSpeed;
                        }

                        set
                        {
                            // Each setter passes the value through the attribute's Parse before
                            // storing it, so the field gets the same treatment whether it is set
                            // from code or from DeserializeProperties.
                            m_RotationSpeed = Attribute.RotationSpeed.Parse(value);
                        }
                    }

                    /// <summary>
                    /// 緩め終了基準座標
                    /// </summary>
                    public double? EndRelativeZ
                    {
                        get
                        {
                            return m_EndRelativeZ;
                        }

                        set
                        {
                            // The attribute behind this nullable coordinate is built with the same
                            // arguments as the driver-drive EndRelativeZ attribute, so both
                            // motions handle the end coordinate alike.
                            m_EndRelativeZ = Attribute.EndRelativeZ.Parse(value);
                        }
                    }

                    /// <summary>
                    /// ネジ緩めモーション終了後待ち時間
                    /// </summary>
                    public double? AfterScrewLoosenWaitTime
                    {
                        get
                        {
                            return m_AfterScrewLoosenWaitTime;
                        }

                        set
                        {
                            // The wait-time attribute here uses the same constructor arguments as
                            // the driver-drive wait time, so the two waits accept the same values.
                            m_AfterScrewLoosenWaitTime = Attribute.AfterScrewLoosenWaitTime.Parse(value);
                        }
                    }

                    /// <summary>
                    /// ドライバ回転速度
                    /// </summary>
                    private DriverRotationSpeed m_RotationSpeed = Attribute.RotationSpeed.DefaultValue;

                    /// <summary>
                    /// 緩め終了基準座標
                    /// </summary>
                    private double? m_EndRelativeZ = Attribute.EndRelativeZ.DefaultValue;

                    /// <summary>
                    /// ネジ緩めモーション終了後待ち時間
                    /// </summary>
                    private double? m_AfterScrewLoosenWaitTime = Attribute.AfterScrewLoosenWaitTime.DefaultValue;

                    /// <summary>
                    /// デフォルトコンストラクタ
                    /// </summary>
                    public TighteningMotionScrewLoosen()
                    {
                    }

                    /// <summary>
                    /// コピーを作成
                    /// </summary>
                    /// <returns>オブジェクト</returns>
                    public TighteningMotionScrewLoosen GetCopy()
                    {
                        // All three fields are value types (an enum and two nullable doubles), so
                        // a member-wise clone already yields a copy that shares nothing with the
                        // original.
                        return (TighteningMotionScrewLoosen)this.MemberwiseClone();
                    }

                    /// <summary>
                    /// プロパティをXML形式に変換して文字列リストに格納
                    /// </summary>
                    /// <param name="stringList">文字列リスト</param>
                    /// <param name="hierarchy">ネスト階層</param>
                    public void SerializeProperties(List<string> stringList, int hierarchy)
                    {
                        // Writes the rotation speed as its integer value, then the end coordinate,
                        // then the wait time, each on its own line at this indent. A null nullable
                        // is passed to StringUtility.ToString unchanged, so how it is written is
                        // decided by that helper.
                        string indent = FileUtility.CleateIndentSaveProject(hierarchy);

                        //ドライバ回転速度
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString((int)this.RotationSpeed), typeof(HierarchyProperties), HierarchyProperties.RotationSpeed));

                        //緩め終了基準座標
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.EndRelativeZ), typeof(HierarchyProperties), HierarchyProperties.EndRelativeZ));

                        //ネジ緩めモーション終了後待ち時間
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.AfterScrewLoosenWaitTime), typeof(HierarchyProperties), HierarchyProperties.AfterScrewLoosenWaitTime));
                    }

                    /// <summary>
                    /// プロパティのデシリアライズ
                    /// </summary>
                    /// <param name="stringList">文字列リスト</param>
                    /// <param name="hierarchy">ネスト階層</param>
                    public void DeserializeProperties(List<string> stringList, int hierarchy)
                    {
                        string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                        // This is the same tag-matching loop as in the driver-drive class: order
                        // does not matter, missing entries keep their defaults, and the last line
                        // of a repeated tag wins.
                        for (int i = 0; i < stringList.Count; i++)
                        {
                            string s = stringList[i];

                            if (s.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<") == false)
                            {
                                continue;
                            }
                            if (s.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</") == true)
                            {
                                continue;
                            }
                            // The tag is parsed against this class's own three-member enum, so a
                            // driver-only tag such as Operate is not a valid name here and
                            // Enum.Parse throws.
                            HierarchyProperties hierarchyProperties = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(s));

                            switch (hierarchyProperties)
                            {
                                case HierarchyProperties.RotationSpeed:
                                    try
                                    {
                                        string element = FileUtility.GetElement1LineProject(s);
                                        // Receives the integer text written by SerializeProperties
                                        // and turns it back into a DriverRotationSpeed through the
                                        // attribute.
                                        this.RotationSpeed = Attribute.RotationSpeed.Parse(element);
                                    }
                                    catch (Exception e)
                                    {
                                        // The rotation speed and end coordinate reuse the same
                                        // message resources as the driver-drive class, while the
                                        // loosen wait time below uses a different resource from
                                        // the driver-drive wait time.
                                        throw new Exception(Project.CreateExceptionMessage(global::BranoFen.Windows.SelGenerator.Properties.Resources.String0229, e));
                                    }
                                    break;
                                case HierarchyProperties.EndRelativeZ:
                                    try
                                    {
                                        string element = FileUtility.GetElement1LineProject(s);
                                        this.EndRelativeZ = Attribute.EndRelativeZ.Parse(element);
                                    }
                                    catch (Exception e)
                                    {
                                        throw new Exception(Project.CreateExceptionMessage(global::BranoFen.Windows.SelGenerator.Properties.Resources.String0233, e));
                                    }
                                    break;
                                case HierarchyProperties.AfterScrewLoosenWaitTime:
                                    try
                                    {
                                        string element = FileUtility.GetElement1LineProject(s);
                                        this.AfterScrewLoosenWaitTime = Attribute.AfterScrewLoosenWaitTime.Parse(element);
                                    }
                                    catch (Exception e)
                                    {
                                        throw new Exception(Project.CreateExceptionMessage(global::BranoFen.Windows.SelGenerator.Properties.Resources.String0237, e));
                                    }
                                    break;
                            }
                        }
                    }

                    /// <summary>
                    /// ネジ緩め用条件情報のプロパティ属性
                    /// </summary>
                    public static class Attribute
                    {
                        /// <summary>
                        /// ドライバ回転速度のプロパティ属性
                        /// </summary>
                        public static Utility.EnumAttribute<DriverRotationSpeed> RotationSpeed = new Utility.EnumAttribute<DriverRotationSpeed>(AvailableRotationSpeed, AvailableRotationSpeed[1]);

                        /// <summary>
                        /// 緩め終了基準座標のプロパティ属性
                        /// </summary>
                        public static Utility.DoubleAttribute EndRelativeZ = new Utility.DoubleAttribute(-99999.999, 99999.999, 0, true);

                        /// <summary>
                        /// ネジ緩めモーション終了後待ち時間のプロパティ属性
                        /// </summary>
                        public static Utility.DoubleAttribute AfterScrewLoosenWaitTime = new Utility.DoubleAttribute(0, 99, 0, true);
                    }

                    /// <summary>
                    /// These are the tag names for the screw-loosen settings; as with the other
                    /// private enums, renaming a member changes the saved format.
                    /// </summary>
                    private enum HierarchyProperties
                    {
                        RotationSpeed,
                        EndRelativeZ,
                        AfterScrewLoosenWaitTime
                    }
                }

                /// <summary>
                /// This private enum belongs to the tightening-motion level. The nested classes
                /// declare their own HierarchyProperties, which hides this one inside their bodies,
                /// so their tags are parsed against their own member lists and not against this
                /// one.
                /// </summary>
                private enum HierarchyProperties
                {
                    Type,
                    FeederPointNumber,
                    BitFitting,
                    ScrewTightening,
                    Driving,
                    ScrewLoosen,
                    DiscardScrewPointNumber
                }
            }

            /// <summary>
            /// エラー検出用の条件情報クラス
            /// </summary>
            public partial class ConditionInfoErrorDetection
            {
                /// <summary>
                /// 利用可能なエラー検出後の処理タイプ
                /// </summary>
                public static readonly ActionOnErrorDetectionType[] AvailableActionOnErrorDetectionType = {
                        ActionOnErrorDetectionType.WaitOnTheSpot,
                        ActionOnErrorDetectionType.MoveToTheRetractionPosition,
                        ActionOnErrorDetectionType.DiscardScrew
                };

                /// <summary>
                /// 利用可能なネジ緩め終了位置タイプ
                /// </summary>
                public static readonly ScrewLoosenEndPositionType[] AvailableScrewLoosenEndPositionType = {
                        ScrewLoosenEndPositionType.StartZ,
                        ScrewLoosenEndPositionType.SpecifiedZ
                };

                /// <summary>
                /// 利用可能なPG終了後の継続動作タイプ
                /// </summary>
                public static readonly ErrorDetectionProgramEndResumeType[] AvailableProgramEndResumeType = {
                        ErrorDetectionProgramEndResumeType.ProgramEnd,
                        ErrorDetectionProgramEndResumeType.ResumeSamePoint,
                        ErrorDetectionProgramEndResumeType.ResumeNextPoint
                };

                /// <summary>
                /// ネジ浮き検出範囲のプロパティ
                /// </summary>
                public ErrorDetectionScrewFloating ScrewFloating { get; set; } = new ErrorDetectionScrewFloating();

                /// <summary>
                /// エラー検出後の処理のプロパティ
                /// </summary>
                public ErrorDetectionActionOnErrorDetection ActionOnErrorDetection { get; set; } = new ErrorDetectionActionOnErrorDetection();

                /// <summary>
                /// ネジ空転検出範囲のプロパティ
                /// </summary>
                public ErrorDetectionScrewSlipping ScrewSlipping { get; set; } = new ErrorDetectionScrewSlipping();

                /// <summary>
                /// ネジ緩め条件のプロパティ
                /// </summary>
                public ErrorDetectionScrewLoosen ScrewLoosen { get; set; } = new ErrorDetectionScrewLoosen();

                /// <summary>
                /// The field starts at the attribute's default, so an object that is never
                /// deserialized, or whose saved text lacks this tag, still holds that default.
                /// </summary>
                private ErrorDetectionProgramEndResumeType m_ProgramEndResumeType = Attribute.ProgramEndResumeType.DefaultValue;

                #region プロパティ

                /// <summary>
                /// PG終了後の継続動作のプロパティ
                /// </summary>
                public ErrorDetectionProgramEndResumeType ProgramEndResumeType
                {
                    get
                    {
                        return m_ProgramEndResumeType;
                    }

                    set
                    {
                        // As with the other setters, the value goes through the attribute's Parse
                        // before it is stored.
                        m_ProgramEndResumeType = Attribute.ProgramEndResumeType.Parse(value);
                    }
                }

                #endregion

                #region メンバ

                /// <summary>
                /// デフォルトコンストラクタ
                /// </summary>
                public ConditionInfoErrorDetection()
                {
                }

                /// <summary>
                /// コピーを作成
                /// </summary>
                /// <returns>オブジェクト</returns>
                public ConditionInfoErrorDetection GetCopy()
                {
                    // MemberwiseClone copies the enum field by value but leaves the four
                    // sub-object properties pointing at this instance's objects. Each one is
                    // therefore replaced below; without those lines, editing the copy's
                    // sub-settings would also change the original.
                    ConditionInfoErrorDetection copy = (ConditionInfoErrorDetection)this.MemberwiseClone();
                    copy.ScrewFloating = this.ScrewFloating.GetCopy();
                    copy.ActionOnErrorDetection = this.ActionOnErrorDetection.GetCopy();
                    copy.ScrewSlipping = this.ScrewSlipping.GetCopy();
                    copy.ScrewLoosen = this.ScrewLoosen.GetCopy();
                    // The copy shares no sub-object with this instance as long as each child's
                    // GetCopy returns a separate object.
                    return copy;
                }

                /// <summary>
                /// プロパティをXML形式に変換して文字列リストに格納
                /// </summary>
                /// <param name="stringList">文字列リスト</param>
                /// <param name="hierarchy">ネスト階層</param>
                public void SerializeProperties(List<string> stringList, int hierarchy)
                {
                    // Each nested section is written as a start tag at this indent, then the
                    // child's own lines at hierarchy + 1, then an end tag at this indent again.
                    // DeserializeProperties depends on this bracketing to find where a section
                    // ends. ProgramEndResumeType follows the four sections as a single line
                    // holding its integer value.
                    string indent = FileUtility.CleateIndentSaveProject(hierarchy);

                    //ネジ浮き検出範囲
                    stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ScrewFloating));
                    {
                        ScrewFloating.SerializeProperties(stringList, hierarchy + 1);
                    }
                    stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ScrewFloating));

                    //エラー検出後の処理
                    stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ActionOnErrorDetection));
                    {
                        ActionOnErrorDetection.SerializeProperties(stringList, hierarchy + 1);
                    }
                    stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ActionOnErrorDetection));

                    //ネジ空転検出範囲
                    stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ScrewSlipping));
                    {
                        ScrewSlipping.SerializeProperties(stringList, hierarchy + 1);
                    }
                    stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ScrewSlipping));

                    //ネジ緩め条件
                    stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ScrewLoosen));
                    {
                        ScrewLoosen.SerializeProperties(stringList, hierarchy + 1);
                    }
                    stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ScrewLoosen));

                    //PG終了後の継続動作
                    stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString((int)this.ProgramEndResumeType), typeof(HierarchyProperties), HierarchyProperties.ProgramEndResumeType));
                }

                /// <summary>
                /// プロパティのデシリアライズ
                /// </summary>
                /// <param name="stringList">文字列リスト</param>
                /// <param name="hierarchy">ネスト階層</param>
                public void DeserializeProperties(List<string> stringList, int hierarchy)
                {
                    string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                    // Start tags at this indent are either one of the four nested sections or the
                    // single ProgramEndResumeType line. Lines inside a section are consumed by
                    // that section's case, and moving i skips over them.
                    for (int i = 0; i < stringList.Count; i++)
                    {
                        string s = stringList[i];

                        if (s.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<") == false)
                        {
                            continue;
                        }
                        if (s.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</") == true)
                        {
                            continue;
                        }
                        // The tag text is parsed against this class's enum, whose member names
                        // match the section tags written by SerializeProperties.
                        HierarchyProperties hierarchyProperties = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(s));

                        switch (hierarchyProperties)
                        {
                            case HierarchyProperties.ScrewFloating:
                                {
                                    //ネジ浮き検出範囲
                                    int endIndex = FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.ScrewFloating);
                                    // SearchEndTagXML looks for the matching end tag from start
                                    // line i at this hierarchy. The section is read only when it
                                    // reports an index beyond i; otherwise the start line is
                                    // passed over and the loop continues with the next line.
                                    if (i < endIndex)
                                    {
                                        List<string> sublist = stringList.GetRange(i, endIndex - i);
                                        // The child reads the sublist at hierarchy + 1, so it acts
                                        // only on its own entries one level deeper.
                                        ScrewFloating.DeserializeProperties(sublist, hierarchy + 1);
                                        // Setting i to the end tag's index lets the loop's i++
                                        // resume on the line after it. In the example above the
                                        // next line examined is 8, so the child's lines are not
                                        // scanned again at this level.
                                        i = endIndex;
                                    }
                                }
                                break;
                            case HierarchyProperties.ActionOnErrorDetection:
                                {
                                    //エラー検出後の処理
                                    int endIndex = FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.ActionOnErrorDetection);
                                    // The range is handled as for the floating section: the
                                    // sublist runs from the start tag up to, but not including,
                                    // the end tag.
                                    if (i < endIndex)
                                    {
                                        List<string> sublist = stringList.GetRange(i, endIndex - i);
                                        ActionOnErrorDetection.DeserializeProperties(sublist, hierarchy + 1);
                                        i = endIndex;
                                    }
                                }
                                break;
                            case HierarchyProperties.ScrewSlipping:
                                {
                                    //ネジ空転検出範囲
                                    int endIndex = FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.ScrewSlipping);
                                    if (i < endIndex)
                                    {
                                        List<string> sublist = stringList.GetRange(i, endIndex - i);
                                        ScrewSlipping.DeserializeProperties(sublist, hierarchy + 1);
                                        i = endIndex;
                                    }
                                }
                                break;
                            case HierarchyProperties.ScrewLoosen:
                                {
                                    //ネジ緩め条件
                                    int endIndex = FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.ScrewLoosen);
                                    // This property holds the ErrorDetectionScrewLoosen type, not
                                    // the tightening motion's TighteningMotionScrewLoosen,
                                    // although both sections carry a ScrewLoosen tag at their own
                                    // level.
                                    if (i < endIndex)
                                    {
                                        List<string> sublist = stringList.GetRange(i, endIndex - i);
                                        ScrewLoosen.DeserializeProperties(sublist, hierarchy + 1);
                                        i = endIndex;
                                    }
                                }
                                break;
                            case HierarchyProperties.ProgramEndResumeType:
                                try
                                {
                                    string element = FileUtility.GetElement1LineProject(s);
                                    // The enum was saved as an integer, so the attribute's Parse
                                    // turns that text back into an
                                    // ErrorDetectionProgramEndResumeType, and the setter passes it
                                    // through Parse once more.
                                    this.ProgramEndResumeType = Attribute.ProgramEndResumeType.Parse(element);
                                }
                                catch (Exception e)
                                {
                                    // Unlike the four nested sections, this value is read directly
                                    // at this level, and a failure is wrapped with its own
                                    // resource message.
                                    throw new Exception(Project.CreateExceptionMessage(global::BranoFen.Windows.SelGenerator.Properties.Resources.String0246, e));
                                }
                                break;
                        }
                    }
                }

                #endregion

                /// <summary>
                /// ネジ浮き検出範囲のプロパティを持つクラス
                /// </summary>
                public partial class ErrorDetectionScrewFloating
                {
                    #region プロパティ

                    /// <summary>
                    /// 検出の有無のプロパティ
                    /// </summary>
                    public bool Detect
                    {
                        get
                        {
                            return m_Detect;
                        }

                        set
                        {
                            // Every assignment to the detection flag goes through the Detect
                            // attribute's Parse.
                            m_Detect = Attribute.Detect.Parse(value);
                        }
                    }

                    /// <summary>
                    /// 許容量cのプロパティ
                    /// </summary>
                    public double? PermissibleAmount
                    {
                        get
                        {
                            return m_PermissibleAmount;
                        }

                        set
                        {
                            // The nullable amount, null included, is handed to the
                            // PermissibleAmount attribute's Parse rather than stored directly.
                            m_PermissibleAmount = Attribute.PermissibleAmount.Parse(value);
                        }
                    }
                    #endregion
                }
            }
        }
    }
}
