/*
 * Holds the cleaning position coordinates, the arch movement settings and the cleaning detail
 * settings of a soldering specification's cleaning info, and converts each to and from the
 * line-based project save format. Each class writes with SerializeProperties, one tagged line per
 * value at an indent derived from the hierarchy depth. It reads back with DeserializeProperties,
 * which scans the given lines for start tags at exactly that indent and dispatches on the tag
 * name. Values pass through per-class static Attribute descriptors, which also supply the field
 * defaults. CleaningInfoCleaningDetails nests its Method block one level deeper and hands that
 * slice of lines to the method's own deserializer, while the movement settings can also be turned
 * into an ArchData through GetArchData.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator
{
    partial class SolderingSpecification
    {
        public partial class CleaningInfo
        {
            public partial class CleaningInfoPositionMovement
            {
                public partial class CleaningInfoPosition
                {
                    #region プロパティ

                    /// <summary>
                    /// Backing value of the X coordinate; it starts at the X descriptor's default,
                    /// so a position that never had X loaded still serializes a value.
                    /// </summary>
                    private double? m_X = Attribute.X.DefaultValue;

                    /// <summary>
                    /// Backing value of the Y coordinate, starting at the Y descriptor's default.
                    /// </summary>
                    private double? m_Y = Attribute.Y.DefaultValue;

                    /// <summary>
                    /// Backing value of the Z coordinate, starting at the Z descriptor's default.
                    /// </summary>
                    private double? m_Z = Attribute.Z.DefaultValue;

                    /// <summary>
                    /// Backing value of the R coordinate, starting at the R descriptor's default.
                    /// </summary>
                    private double? m_R = Attribute.R.DefaultValue;

                    #endregion

                    /// <summary>
                    /// Per-coordinate descriptors that give the field defaults and parse text read
                    /// from the save file; all four are built from identical constructor arguments,
                    /// so X, Y, Z and R follow one rule.
                    /// </summary>
                    static class Attribute
                    {
                        /// <summary>
                        /// Changing these arguments changes both the default of a new position and
                        /// what DeserializeProperties accepts for X.
                        /// </summary>
                        public static readonly DoubleAttribute X = new DoubleAttribute(-99999.999, 99999.999, 0, true);
                        public static readonly DoubleAttribute Y = new DoubleAttribute(-99999.999, 99999.999, 0, true);
                        public static readonly DoubleAttribute Z = new DoubleAttribute(-99999.999, 99999.999, 0, true);
                        public static readonly DoubleAttribute R = new DoubleAttribute(-99999.999, 99999.999, 0, true);
                    }

                    #region プロパティタグ操作用

                    /// <summary>XMLタグの定義</summary>
                    enum HierarchyProperties
                    {
                        /// <summary>X座標</summary>
                        X,
                        /// <summary>Y座標</summary>
                        Y,
                        /// <summary>Z座標</summary>
                        Z,
                        /// <summary>R座標</summary>
                        R,
                    }

                    /// <summary>
                    /// プロパティ値をファイルに保存
                    /// </summary>
                    /// <param name="stringList">出力先</param>
                    /// <param name="hierarchy">階層</param>
                    public void SerializeProperties(List<string> stringList, int hierarchy)
                    {
                        // The indent for this depth is what marks a line as belonging to this
                        // level; DeserializeProperties must be called with the same hierarchy
                        // value to find these lines again.
                        string indent = FileUtility.CleateIndentSaveProject(hierarchy);

                        // Writes one self-contained line per coordinate, tagged with the enum
                        // member's name, in the order X, Y, Z, R; the reader matches by tag name,
                        // so the order is not required when loading.
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(X), typeof(HierarchyProperties), HierarchyProperties.X));
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(Y), typeof(HierarchyProperties), HierarchyProperties.Y));
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(Z), typeof(HierarchyProperties), HierarchyProperties.Z));
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(R), typeof(HierarchyProperties), HierarchyProperties.R));
                    }

                    /// <summary>
                    /// ファイルからプロパティ値を合成
                    /// </summary>
                    /// <param name="stringList">入力元</param>
                    /// <param name="hierarchy">階層</param>
                    public void DeserializeProperties(List<string> stringList, int hierarchy)
                    {
                        // Rebuilds the same indent as SerializeProperties, so a hierarchy mismatch
                        // makes every line fail the prefix test and leaves all coordinates
                        // unchanged.
                        string indent = FileUtility.CleateIndentSaveProject(hierarchy);

                        // Scans every line instead of reading fixed positions, so tags may appear
                        // in any order; a tag that occurs twice is applied twice and the later
                        // value wins, and a coordinate with no line keeps its current value.
                        for (int lineIndex = 0; lineIndex < stringList.Count; lineIndex++)
                        {
                            string line = stringList[lineIndex];
                            // Only opening tags sitting directly after this level's indent are
                            // handled; closing tags and lines whose "<" is not right after the
                            // indent are skipped.
                            if (line.StartsWith(indent + "<") && !line.StartsWith(indent + "</"))
                            {
                                // The tag name is turned into an enum member with Enum.Parse,
                                // which throws ArgumentException for a name that is not a member;
                                // that call is outside the try blocks, so such an error is not
                                // wrapped with a field message.
                                switch ((HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(line)))
                                {
                                    case HierarchyProperties.X:
                                        // Both extracting the element text and parsing it sit in
                                        // the try, so either failure is rethrown with the
                                        // X-specific resource message wrapped around the original
                                        // exception.
                                        try
                                        {
                                            string element = FileUtility.GetElement1LineProject(line);
                                            // Assigns through the X property rather than the
                                            // field, so whatever the property does on set also
                                            // applies to loaded values.
                                            this.X = Attribute.X.Parse(element);
                                        }
                                        catch (Exception ex) { throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0101, ex)); }
                                        break;
                                    case HierarchyProperties.Y:
                                        try
                                        {
                                            string element = FileUtility.GetElement1LineProject(line);
                                            // Same pattern as X, with the Y descriptor and its own
                                            // error message.
                                            this.Y = Attribute.Y.Parse(element);
                                        }
                                        catch (Exception ex) { throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0102, ex)); }
                                        break;
                                    case HierarchyProperties.Z:
                                        try
                                        {
                                            string element = FileUtility.GetElement1LineProject(line);
                                            // Same pattern as X, with the Z descriptor and its own
                                            // error message.
                                            this.Z = Attribute.Z.Parse(element);
                                        }
                                        catch (Exception ex) { throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0103, ex)); }
                                        break;
                                    case HierarchyProperties.R:
                                        try
                                        {
                                            string element = FileUtility.GetElement1LineProject(line);
                                            // Same pattern as X, with the R descriptor and its own
                                            // error message.
                                            this.R = Attribute.R.Parse(element);
                                        }
                                        catch (Exception ex) { throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0104, ex)); }
                                        break;
                                }
                            }
                        }
                    }

                    #endregion
                }

                /// <summary>
                /// Arch movement settings used when moving for cleaning. Every property setter
                /// passes the value through its Attribute descriptor, so values assigned in code
                /// and values loaded from file are treated alike.
                /// </summary>
                public class CleaningInfoMovement
                {
                    #region プロパティ

                    /// <summary>移動方法</summary>
                    public ArchType Type
                    {
                        get { return m_Type; }
                        // The setter re-parses the assigned value with the descriptor instead of
                        // storing it directly, so the descriptor decides what is kept.
                        set { m_Type = Attribute.Type.Parse(value); }
                    }
                    /// <summary>
                    /// The default comes from the Type descriptor, which is built with the first
                    /// entry of AvailableArchType.
                    /// </summary>
                    private ArchType m_Type = Attribute.Type.DefaultValue;

                    /// <summary>クリーニング開始位置回避高さ</summary>
                    public double? StartTriggerZ
                    {
                        get { return m_StartTriggerZ; }
                        // Like Type, the start avoidance height is normalised by its descriptor on
                        // every assignment, including a null value.
                        set { m_StartTriggerZ = Attribute.StartTriggerZ.Parse(value); }
                    }
                    private double? m_StartTriggerZ = Attribute.StartTriggerZ.DefaultValue;

                    /// <summary>移動最大高さ</summary>
                    public double? TopZ
                    {
                        get { return m_TopZ; }
                        set { m_TopZ = Attribute.TopZ.Parse(value); }
                    }
                    private double? m_TopZ = Attribute.TopZ.DefaultValue;

                    /// <summary>クリーニング終了位置回避高さ</summary>
                    public double? EndTriggerZ
                    {
                        get { return m_EndTriggerZ; }
                        set { m_EndTriggerZ = Attribute.EndTriggerZ.Parse(value); }
                    }
                    private double? m_EndTriggerZ = Attribute.EndTriggerZ.DefaultValue;

                    /// <summary>速度</summary>
                    public int? Velocity
                    {
                        get { return m_Velocity; }
                        // Velocity is an int here but is narrowed to ushort in GetArchData.
                        set { m_Velocity = Attribute.Velocity.Parse(value); }
                    }
                    private int? m_Velocity = Attribute.Velocity.DefaultValue;

                    /// <summary>加速度</summary>
                    public double? Acceleration
                    {
                        get { return m_Acceleration; }
                        set { m_Acceleration = Attribute.Acceleration.Parse(value); }
                    }
                    private double? m_Acceleration = Attribute.Acceleration.DefaultValue;

                    /// <summary>減速度</summary>
                    public double? Deceleration
                    {
                        get { return m_Deceleration; }
                        set { m_Deceleration = Attribute.Deceleration.Parse(value); }
                    }
                    private double? m_Deceleration = Attribute.Deceleration.DefaultValue;

                    #endregion

                    /// <summary>
                    /// 選択可能な移動方法
                    /// </summary>
                    public static readonly ArchType[] AvailableArchType = new ArchType[] { ArchType.CpMove, ArchType.Absolute, ArchType.Relative };

                    /// <summary>
                    /// Descriptors for the movement settings; they supply defaults and parse both
                    /// typed values and file text. Velocity uses IntAttribute, and Acceleration and
                    /// Deceleration use a narrower DoubleAttribute than the height values.
                    /// </summary>
                    static class Attribute
                    {
                        /// <summary>
                        /// The allowed types are the AvailableArchType array and the default is its
                        /// element 0 (CpMove), so reordering that array changes the default
                        /// movement type.
                        /// </summary>
                        public static readonly EnumAttribute<ArchType> Type = new EnumAttribute<ArchType>(AvailableArchType, AvailableArchType[0]);
                        public static readonly DoubleAttribute StartTriggerZ = new DoubleAttribute(-99999.999, 99999.999, 0, true);
                        public static readonly DoubleAttribute TopZ = new DoubleAttribute(-99999.999, 99999.999, 0, true);
                        public static readonly DoubleAttribute EndTriggerZ = new DoubleAttribute(-99999.999, 99999.999, 0, true);
                        /// <summary>
                        /// Velocity is built with IntAttribute arguments 1, 9999 and 30, unlike the
                        /// height descriptors.
                        /// </summary>
                        public static readonly IntAttribute Velocity = new IntAttribute(1, 9999, 30, true);
                        /// <summary>
                        /// Acceleration and Deceleration are built with identical arguments, so the
                        /// two behave the same.
                        /// </summary>
                        public static readonly DoubleAttribute Acceleration = new DoubleAttribute(0.01, 9.99, 0.3, true);
                        public static readonly DoubleAttribute Deceleration = new DoubleAttribute(0.01, 9.99, 0.3, true);
                    }

                    #region 表示用階層

                    /// <summary>
                    /// 移動データのコピーを取得して返します
                    /// </summary>
                    public CleaningInfoMovement GetCopy()
                    {
                        // A shallow MemberwiseClone is enough here because every field is an enum
                        // or a nullable number, so the copy shares no mutable object with the
                        // original.
                        return (CleaningInfoMovement)this.MemberwiseClone();
                    }

                    #endregion

                    #region ファイル出力とかそういうの

                    /// <summary>
                    /// SELのアーチ情報へ値を反映して返します。
                    /// </summary>
                    public ArchData GetArchData()
                    {
                        // Builds a fresh ArchData on each call; editing it later does not change
                        // this object.
                        ArchData arch = new ArchData();
                        // The arch is always marked effective here, whatever the settings.
                        arch.Effective = true;
                        // Type is always copied, since it is not nullable.
                        arch.Type = this.Type;
                        // A null setting is skipped, so ArchData keeps whatever value its own
                        // constructor gave that member instead of receiving a null.
                        if (this.StartTriggerZ != null) { arch.StartTriggerZ = (double)this.StartTriggerZ; }
                        if (this.EndTriggerZ != null) { arch.EndTriggerZ = (double)this.EndTriggerZ; }
                        if (this.TopZ != null) { arch.TopZ = (double)this.TopZ; }
                        // The nullable int is unwrapped and then narrowed to ushort, the type of
                        // ArchData.Vel; for example a Velocity of 30 becomes Vel 30.
                        if (this.Velocity != null) { arch.Vel = (ushort)(int)this.Velocity; }
                        if (this.Acceleration != null) { arch.Acc = (double)this.Acceleration; }
                        if (this.Deceleration != null) { arch.Dcl = (double)this.Deceleration; }
                        return arch;
                    }

                    #region プロパティタグ操作用

                    /// <summary>XMLタグの定義</summary>
                    enum HierarchyProperties
                    {
                        /// <summary>移動方法</summary>
                        Type,
                        /// <summary>クリーニング開始位置回避高さ</summary>
                        StartTriggerZ,
                        /// <summary>移動最大高さ</summary>
                        TopZ,
                        /// <summary>クリーニング終了位置回避高さ</summary>
                        EndTriggerZ,
                        /// <summary>速度</summary>
                        Velocity,
                        /// <summary>加速度</summary>
                        Acceleration,
                        /// <summary>減速度</summary>
                        Deceleration,
                    }

                    /// <summary>
                    /// プロパティ値をファイルに保存
                    /// </summary>
                    /// <param name="stringList">出力先</param>
                    /// <param name="hierarchy">階層</param>
                    public void SerializeProperties(List<string> stringList, int hierarchy)
                    {
                        string indent = FileUtility.CleateIndentSaveProject(hierarchy);

                        // Type is written as its integer value, not its name, and is read back
                        // through Attribute.Type.Parse.
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString((int)Type), typeof(HierarchyProperties), HierarchyProperties.Type));
                        // The remaining values are written through StringUtility.ToString of the
                        // nullable value, in declaration order; the reader matches by tag name, so
                        // this order is not required when loading.
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(StartTriggerZ), typeof(HierarchyProperties), HierarchyProperties.StartTriggerZ));
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(TopZ), typeof(HierarchyProperties), HierarchyProperties.TopZ));
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(EndTriggerZ), typeof(HierarchyProperties), HierarchyProperties.EndTriggerZ));
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(Velocity), typeof(HierarchyProperties), HierarchyProperties.Velocity));
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(Acceleration), typeof(HierarchyProperties), HierarchyProperties.Acceleration));
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(Deceleration), typeof(HierarchyProperties), HierarchyProperties.Deceleration));
                    }

                    /// <summary>
                    /// ファイルからプロパティ値を合成
                    /// </summary>
                    /// <param name="stringList">入力元</param>
                    /// <param name="hierarchy">階層</param>
                    public void DeserializeProperties(List<string> stringList, int hierarchy)
                    {
                        // Must use the same hierarchy as the matching SerializeProperties call, or
                        // no line will pass the indent test below.
                        string indent = FileUtility.CleateIndentSaveProject(hierarchy);

                        for (int lineIndex = 0; lineIndex < stringList.Count; lineIndex++)
                        {
                            string line = stringList[lineIndex];
                            // Only opening tags at exactly this level's indent are handled;
                            // closing tags are skipped.
                            if (line.StartsWith(indent + "<") && !line.StartsWith(indent + "</"))
                            {
                                // An unknown tag name makes Enum.Parse throw before any
                                // field-specific error handling, and that error is not wrapped.
                                switch ((HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(line)))
                                {
                                    case HierarchyProperties.Type:
                                        try
                                        {
                                            string element = FileUtility.GetElement1LineProject(line);
                                            // The parsed value goes through the Type setter, which
                                            // parses it once more with the same descriptor.
                                            this.Type = Attribute.Type.Parse(element);
                                        }
                                        catch (Exception ex) { throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0105, ex)); }
                                        break;
                                    case HierarchyProperties.StartTriggerZ:
                                        try
                                        {
                                            string element = FileUtility.GetElement1LineProject(line);
                                            this.StartTriggerZ = Attribute.StartTriggerZ.Parse(element);
                                        }
                                        catch (Exception ex) { throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0106, ex)); }
                                        break;
                                    case HierarchyProperties.TopZ:
                                        try
                                        {
                                            string element = FileUtility.GetElement1LineProject(line);
                                            this.TopZ = Attribute.TopZ.Parse(element);
                                        }
                                        catch (Exception ex) { throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0107, ex)); }
                                        break;
                                    case HierarchyProperties.EndTriggerZ:
                                        try
                                        {
                                            string element = FileUtility.GetElement1LineProject(line);
                                            this.EndTriggerZ = Attribute.EndTriggerZ.Parse(element);
                                        }
                                        catch (Exception ex) { throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0108, ex)); }
                                        break;

                                    case HierarchyProperties.Velocity:
                                        try
                                        {
                                            string element = FileUtility.GetElement1LineProject(line);
                                            // Velocity, Acceleration and Deceleration follow the
                                            // same pattern, each rethrowing with its own resource
                                            // message on failure.
                                            this.Velocity = Attribute.Velocity.Parse(element);
                                        }
                                        catch (Exception ex) { throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0084, ex)); }
                                        break;
                                    case HierarchyProperties.Acceleration:
                                        try
                                        {
                                            string element = FileUtility.GetElement1LineProject(line);
                                            this.Acceleration = Attribute.Acceleration.Parse(element);
                                        }
                                        catch (Exception ex) { throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0085, ex)); }
                                        break;
                                    case HierarchyProperties.Deceleration:
                                        try
                                        {
                                            string element = FileUtility.GetElement1LineProject(line);
                                            this.Deceleration = Attribute.Deceleration.Parse(element);
                                        }
                                        catch (Exception ex) { throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0086, ex)); }
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #endregion
                }

                /// <summary>
                /// Descriptor for the movement block's flag, which chooses whether to move to the
                /// specified position; it is built from false.
                /// </summary>
                static class Attribute
                {
                    public static readonly BoolAttribute MoveToSpecifiedPosition = new BoolAttribute(false);
                }

                /// <summary>XMLタグの定義</summary>
                enum HierarchyProperties
                {
                    /// <summary>指定位置へ移動するかどうか</summary>
                    MoveToSpecifiedPosition,
                    /// <summary>位置</summary>
                    Position,
                    /// <summary>移動</summary>
                    Movement,
                }
            }

            public partial class CleaningInfoCleaningDetails
            {
                #region プロパティ

                /// <summary>クリーニング作業前の待ち時間［秒］</summary>
                public double? BeforeCleaningWaitTime
                {
                    // Wait before cleaning in seconds; like the other properties, the setter
                    // passes the value through its descriptor.
                    get { return m_BeforeCleaningWaitTime; }
                    set { m_BeforeCleaningWaitTime = Attribute.BeforeCleaningWaitTime.Parse(value); }
                }
                private double? m_BeforeCleaningWaitTime = Attribute.BeforeCleaningWaitTime.DefaultValue;

                /// <summary>クリーニング作業後の待ち時間［秒］</summary>
                public double? AfterCleaningWaitTime
                {
                    get { return m_AfterCleaningWaitTime; }
                    set { m_AfterCleaningWaitTime = Attribute.AfterCleaningWaitTime.Parse(value); }
                }
                private double? m_AfterCleaningWaitTime = Attribute.AfterCleaningWaitTime.DefaultValue;

                /// <summary>クリーニングの設定やクリーニング時の動きを設定</summary>
                public CleaningInfoCleaningMethod Method { get; set; } = new CleaningInfoCleaningMethod();

                #endregion

                #region 表示用階層

                /// <summary>
                /// クリーニング詳細設定のコピーを取得して返します
                /// </summary>
                public CleaningInfoCleaningDetails GetCopy()
                {
                    // MemberwiseClone copies the wait times but shares the Method reference with
                    // the original.
                    CleaningInfoCleaningDetails copy = (CleaningInfoCleaningDetails)this.MemberwiseClone();
                    // Replacing Method with its own copy keeps edits to the copy's method from
                    // changing the original's method.
                    copy.Method = this.Method.GetCopy();
                    return copy;
                }

                #endregion

                #region ファイル出力とかそういうの

                /// <summary>
                /// 実行する項目が存在するかどうか
                /// </summary>
                public bool IsSomethingDo()
                {
                    // Returns false only when the method is Other with no signal (None) and both waits
                    // are exactly 0. A null wait time compares unequal to 0 under C# lifted
                    // comparison, so null still counts as something to do.
                    if (Method.Type == CleaningInfoCleaningMethod.CleaningMethodType.Other && Method.Other.Type == SignalLevel.None && BeforeCleaningWaitTime == 0 && AfterCleaningWaitTime == 0)
                    {
                        // For example, Other with signal None and both waits set to 0 gives false,
                        // while a before wait of 0.5 with the same method gives true.
                        return false;
                    }

                    return true;
                }

                #region プロパティタグ操作用

                /// <summary>
                /// プロパティ値をファイルに保存
                /// </summary>
                /// <param name="stringList">出力先</param>
                /// <param name="hierarchy">階層</param>
                public void SerializeProperties(List<string> stringList, int hierarchy)
                {
                    // Indent for this level; the Method block's children go one level deeper.
                    string indent = FileUtility.CleateIndentSaveProject(hierarchy);

                    // The method is written as a block: a start tag at this indent, its own lines
                    // at hierarchy + 1, then an end tag at this indent.
                    stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Method));
                    // Passing hierarchy + 1 is what lets DeserializeProperties tell the method's
                    // lines apart from this level's lines.
                    Method.SerializeProperties(stringList, hierarchy + 1);
                    stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Method));

                    // The two wait times are written as single lines after the Method block, at
                    // this level's indent.
                    stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(BeforeCleaningWaitTime), typeof(HierarchyProperties), HierarchyProperties.BeforeCleaningWaitTime));
                    stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(AfterCleaningWaitTime), typeof(HierarchyProperties), HierarchyProperties.AfterCleaningWaitTime));
                }

                /// <summary>
                /// ファイルからプロパティ値を合成
                /// </summary>
                /// <param name="stringList">入力元</param>
                /// <param name="hierarchy">階層</param>
                public void DeserializeProperties(List<string> stringList, int hierarchy)
                {
                    // Uses the same hierarchy value as SerializeProperties to find this level's
                    // lines.
                    string indent = FileUtility.CleateIndentSaveProject(hierarchy);

                    for (int lineIndex = 0; lineIndex < stringList.Count; lineIndex++)
                    {
                        string line = stringList[lineIndex];
                        // Only opening tags at this level's indent are dispatched; the method's
                        // inner lines sit deeper and do not match here.
                        if (line.StartsWith(indent + "<") && !line.StartsWith(indent + "</"))
                        {
                            // An unknown tag name throws from Enum.Parse without a field-specific
                            // message.
                            switch ((HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(line)))
                            {
                                case HierarchyProperties.Method:
                                    {
                                        // Finds the index of the end tag that closes this Method
                                        // block, searching from the start tag at this hierarchy.
                                        int endLineIndex = FileUtility.SearchEndTagXML(stringList, lineIndex, hierarchy, typeof(HierarchyProperties), HierarchyProperties.Method);
                                        // The block is only read when the end tag lies after the
                                        // start tag; otherwise Method keeps its current values and
                                        // scanning goes on with the next line.
                                        if (lineIndex < endLineIndex)
                                        {
                                            List<string> subList = stringList.GetRange(lineIndex, endLineIndex - lineIndex);
                                            // The method reads its slice at hierarchy + 1, so the
                                            // start tag line included at this level's indent is
                                            // not taken as one of its own tags.
                                            this.Method.DeserializeProperties(subList, hierarchy + 1);
                                            // Jumps to the end tag so the loop's increment resumes
                                            // right after the block and the method's inner lines
                                            // are not scanned again at this level.
                                            lineIndex = endLineIndex;
                                        }
                                    }
                                    break;

                                case HierarchyProperties.BeforeCleaningWaitTime:
                                    try
                                    {
                                        string element = FileUtility.GetElement1LineProject(line);
                                        // Any failure to extract or parse the wait time is
                                        // rethrown with the wait-time resource message wrapped
                                        // around the original exception.
                                        this.BeforeCleaningWaitTime = Attribute.BeforeCleaningWaitTime.Parse(element);
                                    }
                                    catch (Exception ex) { throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0122, ex)); }
                                    break;
                                case HierarchyProperties.AfterCleaningWaitTime:
                                    try
                                    {
                                        string element = FileUtility.GetElement1LineProject(line);
                                        // Same pattern as the before wait, with the after wait
                                        // descriptor and its own error message.
                                        this.AfterCleaningWaitTime = Attribute.AfterCleaningWaitTime.Parse(element);
                                    }
                                    catch (Exception ex) { throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0123, ex)); }
                                    break;
                            }
                        }
                    }
                }

                #endregion

                #endregion
            }
        }
    }
}
