/*
 * Holds the simulation settings of one project: whole-device and per-axis integer parameters kept
 * in ParameterArray objects, trace display settings, and sixteen cycle-time adjustment values. The
 * constructor seeds the arrays from a controller-type preset chosen by the low byte of the
 * project's controller type, then copies the axis pattern and the four soft limits scaled by 1000.
 * SerializeProperties writes each parameter array and the trace data between indented start and
 * end tag lines, and DeserializeProperties finds those tags at the same indent and hands the
 * enclosed lines to the matching object. SearchSimulationSettingParameter resolves a (type,
 * number) pair through a static table to one array and one device index, and
 * CheckResolutionRelatedParameter validates the encoder, lead screw and gear values of each axis
 * marked in a bit pattern.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using AttrEnum = BranoFen.Windows.AllProject.Utility.EnumAttribute<BranoFen.Windows.SelGenerator.SimulationProperty.SimulationPropertyTrackData.TrackDataDispType>;
using AttrInt = BranoFen.Windows.AllProject.Utility.IntAttribute;
using FileUtil = BranoFen.Windows.AllProject.Utility.FileUtility;
using Rse = BranoFen.Windows.SelGenerator.Properties.Resources;
using StrUtil = BranoFen.Windows.AllProject.Utility.StringUtility;

namespace BranoFen.Windows.SelGenerator
{
    /// <summary>
    /// Lớp thuộc tính mở phỏng
    /// </summary>
    public class SimulationProperty
    {
        #region Public property

        /// <summary>
        /// Số trục tối đa [RSA-MT/ASEL]
        /// </summary>
        public const int MaxQuantityAxis = 4;

        /// <summary>
        /// Số trục tối đa (VRC)
        /// </summary>
        public const int MaxQuantityAxisVRC = 8;

        /// <summary>
        /// Số phép đo thời gian chu kỳ tối đa
        /// </summary>
        public const int MaxQuantityCycleTimeMeasurement = 16;

        /// <summary>
        /// Số lượng tối đa của giám sát I/O
        /// </summary>
        public const int MaxQuantityIOMonitor = 8;

        /// <summary>
        /// Số lượng các phần tử trên bảng tham số mở phỏng
        /// </summary>
        /// <remarks>Số hàng</remarks>
        const int MaxQuantityTableParameter = 16;

        /// <summary>
        /// Số thành phần trên mỗi hàng của bảng tham số mở phỏng
        /// </summary>
        /// <remarks>Số cột</remarks>
        const int MaxQuantityTableParameterElement = 3;

        /// <summary>
        /// Số lượng các phần tử trong bảng phân giải [phục vụ cho CheckResolutionRelatedParameter]
        /// </summary>
        /// <remarks>Số hàng</remarks>
        const int MaxQuantityResolutionTable = 2;

        /// <summary>
        /// Số thành phần trên mỗi hàng của bảng phân giải [phục vụ cho CheckResolutionRelatedParameter]
        /// </summary>
        /// <remarks>Số cột</remarks>
        const int MaxQuantityResolutionTableElement = 3;

        /// <summary>
        /// <para>Phân giải kết hợp giá trị nhỏ nhất</para>
        /// Phục vụ cho <see cref="CheckResolutionRelatedParameter"/>
        /// </summary>
        const double MinResolutionCombined = 0.001;

        /// <summary>
        /// <para>Phân giải kết hợp giá trị lớn nhất</para>
        /// Phục vụ cho <see cref="CheckResolutionRelatedParameter"/>
        /// </summary>
        const double Mul_0001MM_to_PLS_TAN = 16.0;

        /// <summary>
        /// Số lượng tối đa của kiểu chuyển động trục
        /// </summary>
        const int MaxQuantityAxisMovementType = 2;

        /// <summary>
        /// Mảng tên trục
        /// </summary>
        string[] TableAxesString =
        {
            Rse.String0274, Rse.String0275, Rse.String0276, Rse.String0277
        };

        /// <summary>
        /// Thông báo giới hạn giá trị [phục vụ cho <see cref="CheckResolutionRelatedParameter"/>]
        /// </summary>
        string[] TableAxisResolutionMsg =
        {
            Rse.String1000,     // Linear
            Rse.String1001      // Rotary
        };
        #endregion

        #region public param
        /// <summary>
        /// Starts as a fresh instance holding attribute defaults; GetCopy, SerializeProperties and
        /// DeserializeProperties call into it directly, so it must stay non-null for those calls to
        /// succeed.
        /// </summary>
        public SimulationPropertyTrackData TrackData { get; set; } = new SimulationPropertyTrackData();
        #endregion
        #region private param
        /// <summary>
        /// Single-element array holding the axis pattern; its attribute allows 0 to 255 and
        /// defaults to 0x03, which has bits 0 and 1 set. The constructor overwrites element 0 from
        /// the project, and outside code reaches the value through
        /// SearchSimulationSettingParameter, serialization and GetCopy.
        /// </summary>
        private ParameterArray PatternAxis = new ParameterArray(Attribute.PatternAxis, 1);

        /// <summary>
        /// Whole-device value stored in one element, so SearchSimulationSettingParameter accepts
        /// only device 0 for it. The field is public and reassignable: SetInitialValueTTA and
        /// SetInitialValueMSEL_LINEAR replace this instance with one holding 999, the attribute
        /// maximum.
        /// </summary>
        public ParameterArray AccelerationMax = new ParameterArray(Attribute.AccelerationMax, 1);

        /// <summary>
        /// Same shape as AccelerationMax: one element, default 100 from its attribute, replaced
        /// with 999 by the two preset methods.
        /// </summary>
        public ParameterArray DecelerationMax = new ParameterArray(Attribute.DecelerationMax, 1);

        /// <summary>
        /// Per-axis arrays like this one have MaxQuantityAxis (4) elements, indexed 0 to 3 in the
        /// X, Y, Z, R order of ElementAxis; each element starts at its attribute default, here 1.
        /// </summary>
        public ParameterArray DirectionMove = new ParameterArray(Attribute.DirectionMove, MaxQuantityAxis);

        /// <summary>
        /// Positive soft limit per axis in thousandths of the project's unit, written by the
        /// constructor from the project's plus limits; it defaults to 50000 for each axis when no
        /// project is given.
        /// </summary>
        private ParameterArray SoftLimitPlus = new ParameterArray(Attribute.SoftLimitPlus, MaxQuantityAxis);

        /// <summary>
        /// Negative soft-limit counterpart, defaulting to 0 per axis. Neither preset method touches
        /// the soft-limit arrays.
        /// </summary>
        private ParameterArray SoftLimitMinus = new ParameterArray(Attribute.SoftLimitMinus, MaxQuantityAxis);

        /// <summary>
        /// Maximum velocity per axis, default 800 each; both preset methods raise every axis to
        /// 3000, the attribute maximum.
        /// </summary>
        public ParameterArray VelocityMaxEachAxis = new ParameterArray(Attribute.VelocityMaxEachAxis, MaxQuantityAxis);

        /// <summary>
        /// Encoder pulse count per axis. CheckResolutionRelatedParameter accepts only the pulse
        /// counts in TableResolutionRelatedParameter, 800 or 131072, even though the attribute
        /// range is 0 to 99,999,999; the default 0x0320 equals 800.
        /// </summary>
        public ParameterArray ResolutionEncoder = new ParameterArray(Attribute.ResolutionEncoder, MaxQuantityAxis);

        /// <summary>
        /// Shift count applied to ResolutionEncoder when computing the base resolution, where a
        /// positive value shifts right and a negative one shifts left. Which values pass the
        /// resolution check depends on the pulse count, as TableResolutionRelatedParameter defines.
        /// </summary>
        public ParameterArray RatioDivisionEncoder = new ParameterArray(Attribute.RatioDivisionEncoder, MaxQuantityAxis);

        /// <summary>
        /// Length correction added to 1,000,000 in the linear resolution formula, so a value of
        /// 1000 scales the combined resolution by 1.001. The R axis uses the rotary formula and
        /// ignores it.
        /// </summary>
        public ParameterArray AdjustmentLengthMeasurement = new ParameterArray(Attribute.AdjustmentLengthMeasurement, MaxQuantityAxis);

        /// <summary>
        /// Lead screw value per axis, a divisor in the linear resolution formula; the R-axis entry
        /// plays no part in that check because R uses the rotary formula.
        /// </summary>
        public ParameterArray LeadScrew = new ParameterArray(Attribute.LeadScrew, MaxQuantityAxis);

        /// <summary>
        /// In both resolution formulas the numerator divides and DenominatorGearRatio multiplies
        /// the combined resolution.
        /// </summary>
        public ParameterArray NumeratorGearRatio = new ParameterArray(Attribute.NumeratorGearRatio, MaxQuantityAxis);

        public ParameterArray DenominatorGearRatio = new ParameterArray(Attribute.DenominatorGearRatio, MaxQuantityAxis);

        /// <summary>
        /// No check in this class uses it; it is reachable through SearchSimulationSettingParameter
        /// with type EachAxis and parameter number 60, which maps to table index 13.
        /// </summary>
        public ParameterArray PositionGain = new ParameterArray(Attribute.PositionGain, MaxQuantityAxis);

        public ParameterArray ModeRotation = new ParameterArray(Attribute.ModeRotation, MaxQuantityAxis);

        public ParameterArray ControlShortCut = new ParameterArray(Attribute.ControlShortCut, MaxQuantityAxis);

        /// <summary>
        /// Sixteen cycle-time adjustment values (MaxQuantityCycleTimeMeasurement), each 50 to 300
        /// with default 100; GetCopy gives the copy its own array.
        /// </summary>
        public AdjustmentCycleTimeArray AdjustmentCycleTime = new AdjustmentCycleTimeArray();
        #endregion

        #region Constructor, Inits
        /// <summary>
        /// Khởi tạo đối tượng thuộc tính dự án bằng giá trị dự án
        /// </summary>
        /// <param name="project">Thuộc tính dự án</param>
        public SimulationProperty(Project project)
        {
            // With a null project no preset is applied and no project values are copied, so every
            // array keeps the defaults from its field initializer.
            if (project != null)
            {
                // The preset runs first. It replaces only the motion, encoder and gear arrays, so
                // the axis pattern and soft limits written below are not touched by it.
                SetControllerInitialValue(project.ControllerType);

                // Each write goes through the ParameterArray indexer, so the value passes through
                // the PatternAxis attribute's Parse before it is stored.
                PatternAxis[0] = (int)project.AxisPattern;
                // Project limits are scaled by 1000 and the int cast truncates toward zero:
                // 12.3456 becomes 12345.6 and then 12345, and -1.2345 becomes -1234, not -1235.
                // The attribute range of plus or minus 99,999,999 corresponds to plus or minus
                // 99,999.999 before scaling.
                SoftLimitPlus[0] = (int)(project.SoftLimitPlusX * 1000.0);
                SoftLimitPlus[1] = (int)(project.SoftLimitPlusY * 1000.0);
                SoftLimitPlus[2] = (int)(project.SoftLimitPlusZ * 1000.0);
                SoftLimitPlus[3] = (int)(project.SoftLimitPlusR * 1000.0);
                SoftLimitMinus[0] = (int)(project.SoftLimitMinusX * 1000.0);
                SoftLimitMinus[1] = (int)(project.SoftLimitMinusY * 1000.0);
                SoftLimitMinus[2] = (int)(project.SoftLimitMinusZ * 1000.0);
                SoftLimitMinus[3] = (int)(project.SoftLimitMinusR * 1000.0);
            }
        }
        
        private void SetControllerInitialValue(long controllerType)
        {
            // Only the low 8 bits of the long are compared, because the cast to byte drops the
            // higher bits in the default unchecked context. For example, 445 (0x1BD) has low byte
            // 0xBD = 189 and selects the same preset as 189. A value matching no case changes
            // nothing and leaves the field-initializer defaults.
            switch ((byte)controllerType)
            {
                case 189:
                    SetInitialValueTTA();
                    break;
                case 212:
                    SetInitialValueMSEL_LINEAR();
                    break;
                case 220:
                    SetInitialValueRSEL();
                    break;
            }
        }

        /// <summary>
        /// Replaces the arrays with fixed values through the int?[] constructor, which clones the
        /// array without calling the attribute's Parse, so these values are not passed through the
        /// attributes here. Traced through CheckResolutionRelatedParameter, X gives 800 × 24 ×
        /// 1,000,000 / (16000 × 36 × 1,000,000) ≈ 0.0333 and R gives 800 × 4 / 1 / 360000 ≈
        /// 0.00889, both inside 0.001 to 16.
        /// </summary>
        private void SetInitialValueTTA()
        {
            AccelerationMax = new ParameterArray(Attribute.AccelerationMax, new int?[] { 999, });
            DecelerationMax = new ParameterArray(Attribute.DecelerationMax, new int?[] { 999, });
            DirectionMove = new ParameterArray(Attribute.DirectionMove, new int?[] { 1, 1, 1, 1, });
            VelocityMaxEachAxis = new ParameterArray(Attribute.VelocityMaxEachAxis, new int?[] { 3000, 3000, 3000, 3000, });
            ResolutionEncoder = new ParameterArray(Attribute.ResolutionEncoder, new int?[] { 800, 800, 800, 800, });
            RatioDivisionEncoder = new ParameterArray(Attribute.RatioDivisionEncoder, new int?[] { 0, 0, 0, 0, });
            AdjustmentLengthMeasurement = new ParameterArray(Attribute.AdjustmentLengthMeasurement, new int?[] { 0, 0, 0, 0, });
            LeadScrew = new ParameterArray(Attribute.LeadScrew, new int?[] { 16000, 16000, 12000, 360000 });
            NumeratorGearRatio = new ParameterArray(Attribute.NumeratorGearRatio, new int?[] { 36, 36, 1, 1, });
            DenominatorGearRatio = new ParameterArray(Attribute.DenominatorGearRatio, new int?[] { 24, 24, 1, 4, });
            PositionGain = new ParameterArray(Attribute.PositionGain, new int?[] { 30, 30, 30, 30, });
            ModeRotation = new ParameterArray(Attribute.ModeRotation, new int?[] { 0, 0, 0, 0, });
            ControlShortCut = new ParameterArray(Attribute.ControlShortCut, new int?[] { 0, 0, 0, 0, });
        }

        /// <summary>
        /// Same arrays as SetInitialValueTTA, but with lead screw 54000 on X, Y and Z, unit gear
        /// ratios except an R denominator of 20, and position gains 10, 10, 10, 35. Traced through
        /// the resolution check, X gives 800 / 54000 ≈ 0.0148 and R gives 800 × 20 / 1 / 360000 ≈
        /// 0.0444.
        /// </summary>
        private void SetInitialValueMSEL_LINEAR()
        {
            AccelerationMax = new ParameterArray(Attribute.AccelerationMax, new int?[] { 999, });
            DecelerationMax = new ParameterArray(Attribute.DecelerationMax, new int?[] { 999, });
            DirectionMove = new ParameterArray(Attribute.DirectionMove, new int?[] { 1, 1, 1, 1, });
            VelocityMaxEachAxis = new ParameterArray(Attribute.VelocityMaxEachAxis, new int?[] { 3000, 3000, 3000, 3000, });
            ResolutionEncoder = new ParameterArray(Attribute.ResolutionEncoder, new int?[] { 800, 800, 800, 800, });
            RatioDivisionEncoder = new ParameterArray(Attribute.RatioDivisionEncoder, new int?[] { 0, 0, 0, 0, });
            AdjustmentLengthMeasurement = new ParameterArray(Attribute.AdjustmentLengthMeasurement, new int?[] { 0, 0, 0, 0, });
            LeadScrew = new ParameterArray(Attribute.LeadScrew, new int?[] { 54000, 54000, 54000, 360000 });
            NumeratorGearRatio = new ParameterArray(Attribute.NumeratorGearRatio, new int?[] { 1, 1, 1, 1, });
            DenominatorGearRatio = new ParameterArray(Attribute.DenominatorGearRatio, new int?[] { 1, 1, 1, 20, });
            PositionGain = new ParameterArray(Attribute.PositionGain, new int?[] { 10, 10, 10, 35, });
            ModeRotation = new ParameterArray(Attribute.ModeRotation, new int?[] { 0, 0, 0, 0, });
            ControlShortCut = new ParameterArray(Attribute.ControlShortCut, new int?[] { 0, 0, 0, 0, });
        }

        private void SetInitialValueRSEL()
        {
        }
        #endregion

        #region Model <-> ViewModel
        /// <summary>
        /// Lấy bản sao của kiến ​​thức đầy đủ
        /// </summary>
        public SimulationProperty GetCopy()
        {
            // MemberwiseClone copies every field reference, so each array and nested object is
            // then replaced with its own copy; without these lines, edits on the copy would change
            // the source. The two string tables stay shared, and this class only reads them.
            var other = (SimulationProperty)MemberwiseClone();
            other.PatternAxis = PatternAxis.GetCopy();
            other.AccelerationMax = AccelerationMax.GetCopy();
            other.DecelerationMax = DecelerationMax.GetCopy();
            other.DirectionMove = DirectionMove.GetCopy();
            other.SoftLimitPlus = SoftLimitPlus.GetCopy();
            other.SoftLimitMinus = SoftLimitMinus.GetCopy();
            other.VelocityMaxEachAxis = VelocityMaxEachAxis.GetCopy();
            other.ResolutionEncoder = ResolutionEncoder.GetCopy();
            other.RatioDivisionEncoder = RatioDivisionEncoder.GetCopy();
            other.AdjustmentLengthMeasurement = AdjustmentLengthMeasurement.GetCopy();
            other.LeadScrew = LeadScrew.GetCopy();
            other.NumeratorGearRatio = NumeratorGearRatio.GetCopy();
            other.DenominatorGearRatio = DenominatorGearRatio.GetCopy();
            other.PositionGain = PositionGain.GetCopy();
            other.ModeRotation = ModeRotation.GetCopy();
            other.ControlShortCut = ControlShortCut.GetCopy();
            // TrackData and AdjustmentCycleTime provide their own GetCopy. The trace data holds
            // only value-type fields, so its memberwise clone is already independent of the
            // source.
            other.TrackData = TrackData.GetCopy();
            other.AdjustmentCycleTime = AdjustmentCycleTime.GetCopy();
            return other;
        }
        #endregion

        #region Serialize / Deseriallize

        /// <summary>
        /// <para>=== Serialize ===</para>
        /// Đầu ra dữ liệu này cho <see cref="stringList"/>
        /// </summary>
        /// <param name="stringList">Danh sách đang được lưu</param>
        /// <param name="hierarchy">phân cấp</param>
        public void SerializeProperties(List<string> stringList, int hierarchy)
        {
            // Each block is written as a start-tag line at this indent, the child's lines at
            // hierarchy + 1, then an end-tag line at this indent. The order follows
            // HierarchyProperties, but reading dispatches by tag and does not depend on it.
            // Reading parses each start tag with Enum.Parse over HierarchyProperties, so renaming
            // or renumbering members affects files already written.
            var tag = FileUtil.CleateIndentSaveProject(hierarchy);

            stringList.Add(tag + FileUtil.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.PatternAxis));
            // Passing hierarchy + 1 makes the child write one indent deeper, which is the indent
            // its own DeserializeProperties scans for.
            PatternAxis.SerializeProperties(stringList, hierarchy + 1);
            stringList.Add(tag + FileUtil.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.PatternAxis));

            stringList.Add(tag + FileUtil.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.AccelerationMax));
            AccelerationMax.SerializeProperties(stringList, hierarchy + 1);
            stringList.Add(tag + FileUtil.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.AccelerationMax));

            stringList.Add(tag + FileUtil.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.DecelerationMax));
            DecelerationMax.SerializeProperties(stringList, hierarchy + 1);
            stringList.Add(tag + FileUtil.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.DecelerationMax));

            stringList.Add(tag + FileUtil.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.DirectionMove));
            DirectionMove.SerializeProperties(stringList, hierarchy + 1);
            stringList.Add(tag + FileUtil.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.DirectionMove));

            stringList.Add(tag + FileUtil.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.SoftLimitPlus));
            SoftLimitPlus.SerializeProperties(stringList, hierarchy + 1);
            stringList.Add(tag + FileUtil.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.SoftLimitPlus));

            stringList.Add(tag + FileUtil.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.SoftLimitMinus));
            SoftLimitMinus.SerializeProperties(stringList, hierarchy + 1);
            stringList.Add(tag + FileUtil.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.SoftLimitMinus));

            stringList.Add(tag + FileUtil.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.VelocityMaxEachAxis));
            VelocityMaxEachAxis.SerializeProperties(stringList, hierarchy + 1);
            stringList.Add(tag + FileUtil.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.VelocityMaxEachAxis));

            stringList.Add(tag + FileUtil.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ResolutionEncoder));
            ResolutionEncoder.SerializeProperties(stringList, hierarchy + 1);
            stringList.Add(tag + FileUtil.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ResolutionEncoder));

            stringList.Add(tag + FileUtil.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.RatioDivisionEncoder));
            RatioDivisionEncoder.SerializeProperties(stringList, hierarchy + 1);
            stringList.Add(tag + FileUtil.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.RatioDivisionEncoder));

            stringList.Add(tag + FileUtil.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.AdjustmentLengthMeasurement));
            AdjustmentLengthMeasurement.SerializeProperties(stringList, hierarchy + 1);
            stringList.Add(tag + FileUtil.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.AdjustmentLengthMeasurement));

            stringList.Add(tag + FileUtil.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.LeadScrew));
            LeadScrew.SerializeProperties(stringList, hierarchy + 1);
            stringList.Add(tag + FileUtil.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.LeadScrew));

            stringList.Add(tag + FileUtil.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.NumeratorGearRatio));
            NumeratorGearRatio.SerializeProperties(stringList, hierarchy + 1);
            stringList.Add(tag + FileUtil.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.NumeratorGearRatio));

            stringList.Add(tag + FileUtil.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.DenominatorGearRatio));
            DenominatorGearRatio.SerializeProperties(stringList, hierarchy + 1);
            stringList.Add(tag + FileUtil.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.DenominatorGearRatio));

            stringList.Add(tag + FileUtil.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.PositionGain));
            PositionGain.SerializeProperties(stringList, hierarchy + 1);
            stringList.Add(tag + FileUtil.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.PositionGain));

            stringList.Add(tag + FileUtil.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ModeRotation));
            ModeRotation.SerializeProperties(stringList, hierarchy + 1);
            stringList.Add(tag + FileUtil.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ModeRotation));

            stringList.Add(tag + FileUtil.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ControlShortCut));
            ControlShortCut.SerializeProperties(stringList, hierarchy + 1);
            stringList.Add(tag + FileUtil.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ControlShortCut));

            // TrackData is the last block; inside it the three trace values are single-line
            // elements rather than nested blocks.
            stringList.Add(tag + FileUtil.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.TrackData));
            TrackData.SerializeProperties(stringList, hierarchy + 1);
            stringList.Add(tag + FileUtil.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.TrackData));
        }

        /// <summary>
        /// <para>=== Deserialize ===</para>
        /// Nhập dữ liệu này từ <see cref="stringList"/>
        /// </summary>
        /// <param name="stringList">danh sách chứa thuộc tính</param>
        /// <param name="hierarchy">phân cấp</param>
        public void DeserializeProperties(List<string> stringList, int hierarchy)
        {
            // Only start tags at exactly this indent are dispatched: a line must begin with the
            // indent plus '<' and must not begin with the indent plus '</'. After each block is
            // read, the loop index moves to that block's end tag, so its inner lines are not
            // examined again at this level.
            var baseTag = FileUtil.CleateIndentSaveProject(hierarchy);
            for (int i = 0; i < stringList.Count; i++)
            {
                var temp = stringList[i];
                if ((temp.StartsWith(baseTag + "<") && !temp.StartsWith(baseTag + "</")))
                {
                    // Enum.Parse throws ArgumentException when the tag text names no
                    // HierarchyProperties member, and nothing here catches it, so one unknown tag
                    // at this level stops the whole read.
                    var hierarchyParam = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtil.ExtractStartTagXML(temp));
                    switch (hierarchyParam)
                    {
                        case HierarchyProperties.PatternAxis:
                            {
                                var endTag = FileUtil.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.PatternAxis);
                                if (i < endTag)
                                {
                                    var elements = stringList.GetRange(i, endTag - i);
                                    PatternAxis.DeserializeProperties(elements, hierarchy + 1);
                                    i = endTag;
                                }
                            }
                            break;
                        case HierarchyProperties.AccelerationMax:
                            {
                                var endTag = FileUtil.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.AccelerationMax);
                                if (i < endTag)
                                {
                                    var elements = stringList.GetRange(i, endTag - i);
                                    // The same find, slice and delegate pattern repeats for each
                                    // member. Because the child fills its array by position, a
                                    // stored block with more values than the one-element array
                                    // holds fails inside ParameterArray.DeserializeProperties.
                                    AccelerationMax.DeserializeProperties(elements, hierarchy + 1);
                                    i = endTag;
                                }
                            }
                            break;
                        case HierarchyProperties.DecelerationMax:
                            {
                                var endTag = FileUtil.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.DecelerationMax);
                                if (i < endTag)
                                {
                                    var elements = stringList.GetRange(i, endTag - i);
                                    DecelerationMax.DeserializeProperties(elements, hierarchy + 1);
                                    i = endTag;
                                }
                            }
                            break;
                        case HierarchyProperties.DirectionMove:
                            {
                                var endTag = FileUtil.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.DirectionMove);
                                if (i < endTag)
                                {
                                    var elements = stringList.GetRange(i, endTag - i);
                                    DirectionMove.DeserializeProperties(elements, hierarchy + 1);
                                    i = endTag;
                                }
                            }
                            break;
                        case HierarchyProperties.SoftLimitPlus:
                            {
                                var endTag = FileUtil.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.SoftLimitPlus);
                                if (i < endTag)
                                {
                                    var elements = stringList.GetRange(i, endTag - i);
                                    // If this object was built from a project, values read here
                                    // overwrite the scaled soft limits the constructor wrote.
                                    SoftLimitPlus.DeserializeProperties(elements, hierarchy + 1);
                                    i = endTag;
                                }
                            }
                            break;
                        case HierarchyProperties.SoftLimitMinus:
                            {
                                var endTag = FileUtil.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.SoftLimitMinus);
                                if (i < endTag)
                                {
                                    var elements = stringList.GetRange(i, endTag - i);
                                    SoftLimitMinus.DeserializeProperties(elements, hierarchy + 1);
                                    i = endTag;
                                }
                            }
                            break;
                        case HierarchyProperties.VelocityMaxEachAxis:
                            {
                                var endTag = FileUtil.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.VelocityMaxEachAxis);
                                if (i < endTag)
                                {
                                    var elements = stringList.GetRange(i, endTag - i);
                                    VelocityMaxEachAxis.DeserializeProperties(elements, hierarchy + 1);
                                    i = endTag;
                                }
                            }
                            break;
                        case HierarchyProperties.ResolutionEncoder:
                            {
                                var endTag = FileUtil.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.ResolutionEncoder);
                                if (i < endTag)
                                {
                                    var elements = stringList.GetRange(i, endTag - i);
                                    ResolutionEncoder.DeserializeProperties(elements, hierarchy + 1);
                                    i = endTag;
                                }
                            }
                            break;
                        case HierarchyProperties.RatioDivisionEncoder:
                            {
                                var endTag = FileUtil.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.RatioDivisionEncoder);
                                if (i < endTag)
                                {
                                    var elements = stringList.GetRange(i, endTag - i);
                                    RatioDivisionEncoder.DeserializeProperties(elements, hierarchy + 1);
                                    i = endTag;
                                }
                            }
                            break;
                        case HierarchyProperties.AdjustmentLengthMeasurement:
                            {
                                var endTag = FileUtil.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.AdjustmentLengthMeasurement);
                                if (i < endTag)
                                {
                                    var elements = stringList.GetRange(i, endTag - i);
                                    AdjustmentLengthMeasurement.DeserializeProperties(elements, hierarchy + 1);
                                    i = endTag;
                                }
                            }
                            break;
                        case HierarchyProperties.LeadScrew:
                            {
                                var endTag = FileUtil.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.LeadScrew);
                                if (i < endTag)
                                {
                                    var elements = stringList.GetRange(i, endTag - i);
                                    LeadScrew.DeserializeProperties(elements, hierarchy + 1);
                                    i = endTag;
                                }
                            }
                            break;
                        case HierarchyProperties.NumeratorGearRatio:
                            {
                                var endTag = FileUtil.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.NumeratorGearRatio);
                                if (i < endTag)
                                {
                                    var elements = stringList.GetRange(i, endTag - i);
                                    NumeratorGearRatio.DeserializeProperties(elements, hierarchy + 1);
                                    i = endTag;
                                }
                            }
                            break;
                        case HierarchyProperties.DenominatorGearRatio:
                            {
                                var endTag = FileUtil.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.DenominatorGearRatio);
                                if (i < endTag)
                                {
                                    var elements = stringList.GetRange(i, endTag - i);
                                    DenominatorGearRatio.DeserializeProperties(elements, hierarchy + 1);
                                    i = endTag;
                                }
                            }
                            break;
                        case HierarchyProperties.PositionGain:
                            {
                                var endTag = FileUtil.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.PositionGain);
                                if (i < endTag)
                                {
                                    var elements = stringList.GetRange(i, endTag - i);
                                    PositionGain.DeserializeProperties(elements, hierarchy + 1);
                                    i = endTag;
                                }
                            }
                            break;
                        case HierarchyProperties.ModeRotation:
                            {
                                var endTag = FileUtil.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.ModeRotation);
                                if (i < endTag)
                                {
                                    var elements = stringList.GetRange(i, endTag - i);
                                    ModeRotation.DeserializeProperties(elements, hierarchy + 1);
                                    i = endTag;
                                }
                            }
                            break;
                        case HierarchyProperties.ControlShortCut:
                            {
                                var endTag = FileUtil.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.ControlShortCut);
                                if (i < endTag)
                                {
                                    var elements = stringList.GetRange(i, endTag - i);
                                    ControlShortCut.DeserializeProperties(elements, hierarchy + 1);
                                    i = endTag;
                                }
                            }
                            break;
                        case HierarchyProperties.TrackData:
                            {
                                var endTag = FileUtil.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.TrackData);
                                if (i < endTag)
                                {
                                    var elements = stringList.GetRange(i, endTag - i);
                                    // TrackData receives its lines the same way and matches its
                                    // own three tags at hierarchy + 1.
                                    TrackData.DeserializeProperties(elements, hierarchy + 1);
                                    i = endTag;
                                }
                            }
                            break;
                    }
                }
            }
        }
        #endregion

        #region Phương pháp công khai khác
        /// <summary>
        /// Tìm kiếm tham số trong mỗi thiết bị
        /// </summary>
        /// <param name="parameterValue">Giá trị tham số tìm thấy</param>
        /// <param name="typeParameter">Loại tham số, được sử dụng để tìm kiếm</param>
        /// <param name="noParameter">Số tham số, được sử dụng để tìm kiếm</param>
        /// <param name="noDevice">Số thiết bị, được sử dụng để tìm kiếm</param>
        /// <returns>[true = tìm thấy, false = không tìm thấy hoặc số thiết bị bên ngoài]</returns>
        public bool SearchSimulationSettingParameter(ref int parameterValue, int typeParameter, int noParameter, int noDevice)
        {
            // Tìm kiếm loại tham số tương ứng
            bool isFoundTypeParameter = false;
            // Linear search over the 16 rows of TableParameterSimulationSetting; the first row
            // whose type column and number column both equal the arguments gives the row index.
            // Example: typeParameter 2 (EachAxis) with noParameter 47 matches row 10, whose third
            // column is NoTableParameterValue.LeadScrew = 10.
            int indexTableParameterSimulationSetting = 0;
            for ( int i = 0 ; i < MaxQuantityTableParameter ; i++ )
            {
                if ( TableParameterSimulationSetting[i, (int)ElementSimulationSettingTable.TypeParameter] == typeParameter
                        && TableParameterSimulationSetting[i, (int)ElementSimulationSettingTable.NoParameter] == noParameter )
                {
                    // đã tìm thấy Tham số 
                    isFoundTypeParameter = true;
                    indexTableParameterSimulationSetting = i;
                    break;
                }
            }
            // An unmatched pair returns false and leaves parameterValue unchanged, as do the two
            // later failure paths.
            if ( !isFoundTypeParameter )
            {
                // Không tìm thấy Tham số 
                return false;
            }

            // Gets the "No. of table parameter value" (phép lặp).
            int noTableParameterValue = TableParameterSimulationSetting[ indexTableParameterSimulationSetting, (int)ElementSimulationSettingTable.NoTableParameterValue ];

            // Lấy một nội dung Tham số 
            var parameterArray = new ParameterArray[] {
                PatternAxis,
                AccelerationMax,
                DecelerationMax,
                DirectionMove,
                SoftLimitPlus,
                SoftLimitMinus,
                VelocityMaxEachAxis,
                ResolutionEncoder,
                RatioDivisionEncoder,
                AdjustmentLengthMeasurement,
                LeadScrew,
                NumeratorGearRatio,
                DenominatorGearRatio,
                PositionGain,
                ModeRotation,
                ControlShortCut,
             };
            // The table's third column indexes this local array, so the array order must match the
            // NoTableParameterValue numbering. The device number is checked against the chosen
            // array's Count: the whole-device arrays have one element, so only device 0 succeeds
            // for them, while per-axis arrays accept 0 to 3. Example: noDevice 1 for
            // AccelerationMax returns false.
            if ( noDevice < 0 || parameterArray[noTableParameterValue].Count <= noDevice )
            {
                // Số thiết bị vượt giới hạn
                return false;
            }
            // Nullable attributes allow stored nulls, and a null entry is reported as not found
            // rather than converted.
            if ( !parameterArray[noTableParameterValue][noDevice].HasValue )
            {
                // Không lưu giá trị
                return false;
            }

            // Giá trị tham số nhận được
            parameterValue = (int)parameterArray[noTableParameterValue][noDevice];

            // Reached only when the pair matched, the device index was in range and a value was
            // stored.
            return true;
        }

        /// <summary>
        /// Kiểm tra các tham số có liên quan đến độ phân giải giá trị
        /// </summary>
        /// <param name="messageError">thông báo lỗi</param>
        /// <param name="patternAxis">bằng cách mã hóa nhị phân có trục hay không (bit tương ứng 1: có trục, 0: không có)</param>
        /// <returns>Kiểu trả về là [true = hợp lệ, false = không hợp lệ] và giá trị lỗi trong [error]</returns>
        public bool CheckResolutionRelatedParameter(ref string messageError, uint patternAxis)
        {
            // Kiểm tra các tham số có liên quan đến độ phân giải ở mỗi trục
            for ( int i = 0 ; i < MaxQuantityAxis && patternAxis != 0 ; i++, patternAxis >>= 1 )
            {
                // Bit i of patternAxis marks axis i, and the loop shifts it right once per axis,
                // ending early once no bits remain and never checking more than four axes.
                // Example: 9 (binary 1001) checks X at i = 0, skips Y and Z, checks R at i = 3,
                // then stops. Bits above bit 3 are ignored.
                if ( ( patternAxis & 1 ) == 0 )
                {
                    // Skip trục không có cấu trúc
                    continue;
                }

                // Kiểm tra sự hiện diện của nội dung thích hợp
                if ( ResolutionEncoder[i] == null || RatioDivisionEncoder[i] == null || AdjustmentLengthMeasurement[i] == null
                     || LeadScrew[i] == null || NumeratorGearRatio[i] == null || DenominatorGearRatio[i] == null )
                {
                    // giá trị chưa được khai báo trong phần thuộc tính.
                    messageError = Rse.ErrorString1006;
                    // The first axis with any of the six inputs null ends the whole check with
                    // ErrorString1006, and later axes are not examined.
                    return false;
                }

                // Tìm số phù hợp với ResolutionEncoder và tỷ lệ phân chia
                bool isFoundContent = false;
                // Each table row gives minimum ratio, maximum ratio and pulse count, in
                // ElementResolutionTable order. The encoder value must equal a row's pulse count
                // and the division ratio must lie within that row's inclusive bounds: 800 needs
                // ratio 0, and 131072 needs ratio 2 to 5. Example: 131072 with ratio 3 matches row
                // 1, but 800 with ratio 1 matches no row and fails with ErrorString1006.
                for ( int j = 0 ; j < MaxQuantityResolutionTable ; j++ )
                {
                    if ( ResolutionEncoder[i] == TableResolutionRelatedParameter[j, (int)ElementResolutionTable.QuantityPulsePerRevolution]
                         && RatioDivisionEncoder[i] >= TableResolutionRelatedParameter[j, (int)ElementResolutionTable.MinFrequencyDividingRate]
                         && RatioDivisionEncoder[i] <= TableResolutionRelatedParameter[j, (int)ElementResolutionTable.MaxFrequencyDividingRate] )
                    {
                        // Số nội dung xác định.
                        isFoundContent = true;
                        break;
                    }
                }
                if ( !isFoundContent )
                {
                    // giá trị chưa được khai báo trong phần thuộc tính.
                    messageError = Rse.ErrorString1006;
                    return false;
                }

                // Tính độ phân giải cơ sở
                double resolutionBase = 1.0;
                // The base resolution is the pulse count shifted by the division ratio: 131072 >>
                // 2 = 32768, 131072 >> 5 = 4096, and 800 with ratio 0 stays 800. The uint cast
                // shifts an unsigned value before the result is stored as a double.
                if ( RatioDivisionEncoder[i] > 0 )
                {
                    resolutionBase = (uint)ResolutionEncoder[i] >> (int)RatioDivisionEncoder[i];
                }
                else if ( RatioDivisionEncoder[i] < 0 )
                {
                    resolutionBase = (uint)ResolutionEncoder[i] << -(int)RatioDivisionEncoder[i];
                }
                else
                {
                    resolutionBase = (uint)ResolutionEncoder[i];
                }

                // Độ phân giải kết hợp
                double resolutionCombined = 0.0;
                // X, Y and Z use the linear formula, and only R (index 3) uses the rotary one.
                // Linear example with 131072, ratio 2, gears 1 and 1, adjustment 0 and lead screw
                // 16000: 32768 × 1 × 1,000,000 / (16000 × 1 × 1,000,000) = 2.048. The products are
                // computed in double, and with an adjustment inside its attribute range the int
                // sum stays below int.MaxValue.
                if ( i != (int)ElementAxis.R )
                {
                    // [tuyến tính]
                    // độ phân giải combined =
                    //      resolutionBase x denominatorGearRatio x (adjustmentLengthMeasurement + 1'000'000)
                    //      ----------------------------------------------------------------------------------
                    //                 leadScrew x numeratorGearRatio x 1'000'000
                    //
                    resolutionCombined = ( resolutionBase * DenominatorGearRatio[i].Value ) * ( AdjustmentLengthMeasurement[i].Value + 1000000 )
                                            / ( (double)LeadScrew[i].Value * NumeratorGearRatio[i].Value * 1000000.0 );
                }
                else
                {
                    // [quay]
                    // độ phân giải combined =
                    //      resolutionBase x denominatorGearRatio
                    //      -------------------------------------
                    //      numeratorGearRatio x 360,000
                    //
                    resolutionCombined = ( resolutionBase * DenominatorGearRatio[i].Value ) / NumeratorGearRatio[i].Value / 360000.0;
                }
                // The accepted range is 0.001 to 16 inclusive (MinResolutionCombined and
                // Mul_0001MM_to_PLS_TAN), so the exact endpoints pass. The linear example above
                // with lead screw 1000 instead of 16000 gives 32.768 and fails. A rotary axis with
                // 131072, ratio 5 and gears 1 and 1 gives 4096 / 360000 ≈ 0.0114 and passes.
                if ( resolutionCombined < MinResolutionCombined || Mul_0001MM_to_PLS_TAN < resolutionCombined )
                {
                    // Độ phân giải kết hợp nằm ngoài phạm vi
                    int indexAxisMovementType = 0;
                    // X, Y and Z keep index 0 (Linear), and R uses 1 (Rotary) to pick the range
                    // message from TableAxisResolutionMsg.
                    if ( i == (int)ElementAxis.R )
                    {
                        // xoay
                        indexAxisMovementType = (int)TypeAxisMovement.Rotary;
                    }
                    // The message joins the axis name from TableAxesString, ErrorString1011 and a
                    // blank line with the range text, formatted with the two bounds as arguments;
                    // the first out-of-range axis ends the check.
                    messageError = TableAxesString[i] + " " + Rse.ErrorString1011 + "\n\n"
                                    + String.Format( TableAxisResolutionMsg[indexAxisMovementType],
                                        MinResolutionCombined,
                                        Mul_0001MM_to_PLS_TAN
                                    );
                    return false;
                }
            }
            // Also reached when patternAxis is 0, because the loop body never runs.
            return true;
        }
        #endregion

        /// <summary>
        /// Kiểu độ phân giải
        /// </summary>
        public enum TypeResolution
        {
            /// <summary>
            /// The values equal the pulse counts in the third column of
            /// TableResolutionRelatedParameter; Normal (800) is also the default ResolutionEncoder
            /// value 0x0320, and High is 131072, which is 2 to the 17th.
            /// </summary>
            Normal = 800,
            High   = 131072,
        }
        public static readonly TypeResolution[] AvailableTypeResolution =
        {
            TypeResolution.Normal,
            TypeResolution.High,
        };

        #region Lớp thuộc tính mở phỏng
        /// <summary>
        /// Lớp mảng Tham số Mô phỏng
        /// </summary>
        public class ParameterArray
        {
            #region Item
            /// <summary>
            /// A read returns the stored entry, which may be null for nullable attributes. The
            /// catch rethrows unchanged, so an index outside 0 to Count - 1 surfaces as
            /// IndexOutOfRangeException.
            /// </summary>
            public int? this[int index]
            {
                get
                {
                    try
                    {
                        return m_Parameters[index];
                    }
                    catch
                    {
                        throw;
                    }
                }
                set
                {
                    try
                    {
                        // Each write through the indexer passes the attribute's Parse before
                        // storing; values handed to the int?[] constructor skip this step.
                        m_Parameters[index] = m_Attribute.Parse(value);
                    }
                    catch
                    {
                        throw;
                    }
                }
            }
            #endregion

            #region Property
            /// <summary>
            /// The length is fixed when the object is built, and nothing here resizes the array.
            /// </summary>
            public int Count
            {
                get { return m_Parameters.Length; }
            }
            #endregion

            #region filed
            private int?[] m_Parameters = null;
            #endregion

            #region Attribute
            private AttrInt m_Attribute;
            #endregion

            #region constructor
            /// <summary>
            /// Khởi tại đối tượng mảng Tham số mô phỏng
            /// </summary>
            /// <param name="intAttribute">Thuộc tính giá trị nguyên</param>
            /// <param name="size">độ dài mảng</param>
            public ParameterArray(AttrInt intAttribute, int size)
            {
                this.m_Attribute = intAttribute;
                // Every element starts at the attribute default, so DirectionMove with size 4
                // becomes {1, 1, 1, 1}.
                this.m_Parameters = Enumerable.Repeat(intAttribute.DefaultValue, size).ToArray();
            }

            /// <summary>
            /// Khởi tại đối tượng mảng Tham số mô phỏng
            /// </summary>
            /// <param name="intAttribute">Thuộc tính giá trị nguyên</param>
            /// <param name="defaultValues">The giá trị mặc định .  [Nếu là null thì chiều dài bằng 0]</param>
            public ParameterArray(AttrInt intAttribute, int?[] defaultValues)
            {
                this.m_Attribute = intAttribute;
                if ( defaultValues != null )
                {
                    // Cloning keeps later changes to the caller's array from reaching this object;
                    // the elements are nullable ints, so the shallow clone is fully independent.
                    this.m_Parameters = (int?[])defaultValues.Clone();
                }
            }
            #endregion

            #region Sao chép đối tượng
            /// <summary>
            /// Tạo bản sao của đối tượng mảng thiết lập mô phỏng
            /// </summary>
            /// <returns>Bản sao của đối tượng mảng cài đặt mô phỏng</returns>
            public ParameterArray GetCopy()
            {
                // The attribute reference is shared between copies, and only the value array is
                // duplicated.
                var other = (ParameterArray)MemberwiseClone();
                if ( m_Parameters != null )
                {
                    other.m_Parameters = (int?[])this.m_Parameters.Clone();
                }
                return other;
            }
            #endregion

            #region Phương thức sequence / deserialize Property
            /// <summary>
            /// Tuần tự hóa
            /// </summary>
            /// <param name="stringList">Danh sách chuỗi đích</param>
            /// <param name="hierarchy">phân cấp</param>
            public void SerializeProperties(List<string> stringList, int hierarchy)
            {
                // Writes one single-line Parameter element per entry in index order.
                // DeserializeProperties refills by position, so this order lets a saved array load
                // back into the same slots.
                var tag = FileUtil.CleateIndentSaveProject(hierarchy);
                for (int i = 0; i < this.Count; i++)
                {
                    stringList.Add(FileUtil.CleateSaveFile1LineProject(tag, StrUtil.ToString(this[i]),
                        typeof(HierarchyProperties), HierarchyProperties.Parameter));
                }
            }

            /// <summary>
            /// Deserialize
            /// </summary>
            /// <param name="stringList">Dãy chứa thuộc tính</param>
            /// <param name="hierarchy">phân cấp</param>
            public void DeserializeProperties(List<string> stringList, int hierarchy)
            {
                // index counts the Parameter lines read so far and selects the slot for the next
                // one; slots past the last line read keep their earlier values.
                int index = 0;
                var baseTag = FileUtil.CleateIndentSaveProject(hierarchy);
                for (int i = 0; i < stringList.Count; i++)
                {
                    var temp = stringList[i];
                    if ((temp.StartsWith(baseTag + "<") && !temp.StartsWith(baseTag + "</")))
                    {
                        var hierarchyParam = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties),
                            FileUtil.ExtractStartTagXML(temp));
                        switch (hierarchyParam)
                        {
                            case HierarchyProperties.Parameter:
                                {
                                    try
                                    {
                                        var element = FileUtil.GetElement1LineProject(temp);
                                        // The text is parsed by the attribute, and the indexer
                                        // setter then parses the result again. A line beyond Count
                                        // throws IndexOutOfRangeException, which the catch below
                                        // turns into an exception with ErrorString0130. Example:
                                        // three Parameter lines for a one-element AccelerationMax
                                        // store the first value and then fail on the second line.
                                        if (index < this.Count) this[index] = m_Attribute.Parse(element);
                                        else throw new IndexOutOfRangeException(); 
                                        index++;
                                    }
                                    catch (Exception ex)
                                    {
                                        // Any other exception is rethrown as a new exception whose
                                        // message Project.CreateExceptionMessage builds from
                                        // String0273 and the caught exception.
                                        if (ex is IndexOutOfRangeException) throw new Exception(Rse.ErrorString0130);
                                        else throw new Exception(Project.CreateExceptionMessage(Rse.String0273, ex));
                                    }
                                }
                                break;
                        }
                    }
                }
            }

            /// <summary>
            /// Writing and reading both use this enum for the tag of each entry line.
            /// </summary>
            private enum HierarchyProperties
            {
                Parameter = 0,
            }
            #endregion
        }

        /// <summary>
        /// Lớp thuộc tính theo dõi mở phỏng
        /// </summary>
        public class SimulationPropertyTrackData
        {
            /// <summary>
            /// Stored as 0 or 1, and SerializeProperties writes the numeric value.
            /// </summary>
            public enum TrackDataDispType
            {
                AllSection = 0,

                SpecificSection = 1,
            }

            /// <summary>
            /// Allowed values for Attribute.DispType; the first entry, AllSection, is also its
            /// default.
            /// </summary>
            public static readonly TrackDataDispType[] AvailableDispType =
            {
                TrackDataDispType.AllSection,
                TrackDataDispType.SpecificSection,
            };

            #region Biến thuộc tính truy vết

            /// <summary>
            /// Kiểu hiển thị theo dõi
            /// </summary>
            public TrackDataDispType DispType
            {
                get { return m_DispType; }
                // The setter passes the value through Attribute.DispType before casting it back to
                // the enum.
                set { m_DispType = (TrackDataDispType)Attribute.DispType.Parse(value); }
            }
            private TrackDataDispType m_DispType = (TrackDataDispType)Attribute.DispType.DefaultValue;

            /// <summary>
            /// Số cờ cổng được chỉ định theo dõi
            /// </summary>
            /// <remarks>
            /// Nó phải là Port flag number không phù hợp, nhưng nó được phép chọn giá trị chỉ định trong truy vết thông số trong tab mở phỏng trong Thuộc tính, và để tránh nhập nhầm, giá trị đã chọn sẽ rơi khi thiết lập thuộc tính giá trị bị vi phạm , Xử lý [900 <= value <= 6999]
            /// </remarks>
            public int? SpecificPortFlagNumber
            {
                get { return m_SpecificPortFlagNumber; }
                set
                {
                    // Values from 900 to 6999 inclusive are rejected with OverflowException before
                    // the attribute is consulted; null and values outside that band go on to the
                    // attribute, whose range is 0 to 7599. Example: 899 and 7000 reach Parse, but
                    // 900 throws. DeserializeProperties wraps this exception with String0279.
                    if (value.HasValue && 900 <= (int)value && (int)value <= 6999)
                    {
                        throw new OverflowException();
                    }
                    else
                    {
                        m_SpecificPortFlagNumber = (int?)Attribute.SpecificPortFlagNumber.Parse(value);
                    }
                }
            }
            /// <summary>
            /// Null by default, which the nullable attribute allows.
            /// </summary>
            private int? m_SpecificPortFlagNumber = (int?)Attribute.SpecificPortFlagNumber.DefaultValue;

            /// <summary>
            /// Giao động
            /// </summary>
            public int? VelFluctuationBaseVel
            {
                get { return m_VelFluctuationBaseVel; }
                // The setter parses through the attribute, whose range is 0 to 9999 with default 0
                // and no nulls.
                set { m_VelFluctuationBaseVel = (int?)Attribute.VelFluctuationBaseVel.Parse(value); }
            }
            private int? m_VelFluctuationBaseVel = (int?)Attribute.VelFluctuationBaseVel.DefaultValue;

            #endregion Biến thuộc tính truy vết

            #region Khởi tạo
            /// <summary>
            /// Tạo một đối tượng
            /// </summary>
            public SimulationPropertyTrackData()
            {
            }
            #endregion

            #region Sao chép
            /// <summary>
            /// Tạo bản sao của đối tượng thuộc tính theo dõi mở phỏng
            /// </summary>
            /// <returns>Bản sao của đối tượng thuộc tính theo dõi mở phỏng</returns>
            public SimulationPropertyTrackData GetCopy()
            {
                // A memberwise clone is enough because all three fields are value types.
                var other = (SimulationPropertyTrackData)MemberwiseClone();
                return other;
            }
            #endregion


            #region Phương pháp sắp xếp thứ tự hóa / giải mã
            /// <summary>
            /// Tuần tự hóa
            /// </summary>
            /// <param name="stringList">Danh sách chuỗi đích</param>
            /// <param name="hierarchy">phân cấp</param>
            public void SerializeProperties(List<string> stringList, int hierarchy)
            {
                // Writes three single-line elements in a fixed order. DispType is written as its
                // numeric value, and the other two go through StrUtil.ToString.
                string strPre = FileUtil.CleateIndentSaveProject(hierarchy);
                stringList.Add(
                    FileUtil.CleateSaveFile1LineProject(strPre, StrUtil.ToString((int)this.DispType), typeof(HierarchyProperties), HierarchyProperties.DispType)
                    );
                stringList.Add(
                    FileUtil.CleateSaveFile1LineProject(strPre, StrUtil.ToString(this.SpecificPortFlagNumber), typeof(HierarchyProperties), HierarchyProperties.SpecificPortFlagNumber)
                    );
                stringList.Add(
                    FileUtil.CleateSaveFile1LineProject(strPre, StrUtil.ToString(this.VelFluctuationBaseVel), typeof(HierarchyProperties), HierarchyProperties.VelFluctuationBaseVel)
                    );
            }

            /// <summary>
            /// Deserialize
            /// </summary>
            /// <param name="stringList">Dãy chứa thuộc tính</param>
            /// <param name="hierarchy">phân cấp</param>
            public void DeserializeProperties(List<string> stringList, int hierarchy)
            {
                // Matches single-line elements at this indent by tag name, in any order. A tag
                // absent from the lines leaves that property unchanged, and each assignment runs
                // the property setter, so values pass through the attribute twice.
                string strPre = FileUtil.CleateIndentSaveProject(hierarchy);
                for (int i = 0; i < stringList.Count; i++)
                {
                    var temp = stringList[i];
                    if ((temp.StartsWith(strPre + "<") && !temp.StartsWith(strPre + "</")))
                    {
                        var hierachyParam = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties),
                            FileUtil.ExtractStartTagXML(temp));
                        switch (hierachyParam)
                        {
                            case HierarchyProperties.DispType:
                                {
                                    try
                                    {
                                        var element = FileUtil.GetElement1LineProject(temp);
                                        // Any exception from reading or assigning is rethrown as a
                                        // new exception built from String0105 and the caught
                                        // exception.
                                        DispType = (TrackDataDispType)Attribute.DispType.Parse(element);
                                    }
                                    catch (Exception ex)
                                    {
                                        throw new Exception(Project.CreateExceptionMessage(Rse.String0105, ex));
                                    }
                                }
                                break;
                            case HierarchyProperties.SpecificPortFlagNumber:
                                {
                                    try
                                    {
                                        var element = FileUtil.GetElement1LineProject(temp);
                                        // The setter's OverflowException for 900 to 6999 lands in
                                        // this catch and is reported with String0279.
                                        SpecificPortFlagNumber = (int?)Attribute.SpecificPortFlagNumber.Parse(element);
                                    }
                                    catch (Exception ex)
                                    {
                                        throw new Exception(Project.CreateExceptionMessage(Rse.String0279, ex));
                                    }
                                }
                                break;
                            case HierarchyProperties.VelFluctuationBaseVel:
                                {
                                    try
                                    {
                                        var element = FileUtil.GetElement1LineProject(temp);
                                        // Parse's result is cast to int before assignment, and the
                                        // setter then parses it again.
                                        VelFluctuationBaseVel = (int)Attribute.VelFluctuationBaseVel.Parse(element);
                                    }
                                    catch (Exception ex)
                                    {
                                        throw new Exception(Project.CreateExceptionMessage(Rse.String0283, ex));
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            #endregion phương pháp serialize và deserialize

            /// <summary>
            /// Thuộc tính theo dõi mở phỏng
            /// </summary>
            private static class Attribute
            {
                /// <summary>
                /// An enum attribute over AvailableDispType with default AllSection.
                /// </summary>
                public static AttrEnum DispType = new AttrEnum(
                    AvailableDispType,
                    AvailableDispType[0]);

                /// <summary>
                /// Nullable, 0 to 7599, with no default value; the property setter additionally
                /// excludes 900 to 6999.
                /// </summary>
                public static AttrInt SpecificPortFlagNumber = new AttrInt(
                    minValue: 0,
                maxValue: 7599,
                defaultValue: null,
                nullable: true);

                public static AttrInt VelFluctuationBaseVel = new AttrInt(
                    minValue: 0,
                maxValue: 9999,
                defaultValue: 0,
                nullable: false);
            }

            /// <summary>
            /// Tag names of the three trace lines that SerializeProperties writes and
            /// DeserializeProperties matches.
            /// </summary>
            private enum HierarchyProperties
            {
                DispType = 0,
                SpecificPortFlagNumber = 1,
                VelFluctuationBaseVel = 2,
            }
        }

        /// <summary>
        /// Lớp mảng của thời gian chu kỳ điều chỉnh
        /// </summary>
        public class AdjustmentCycleTimeArray
        {
            #region Item
            /// <summary>
            /// A non-nullable view: reads return the stored int, and writes pass through
            /// Attribute.Value.Parse and are cast to int.
            /// </summary>
            public int this[int index]
            {
                get
                {
                    try
                    {
                        return (int)m_Value[index];
                    }
                    catch { throw; }
                }
                set
                {
                    try
                    {
                        m_Value[index] = (int)Attribute.Value.Parse(value);
                    }
                    catch { throw; }
                }
            }

            public int Count
            {
                get { return m_Value.Length; }
            }

            /// <summary>
            /// Fixed at MaxQuantityCycleTimeMeasurement (16) entries.
            /// </summary>
            private int[] m_Value = new int[MaxQuantityCycleTimeMeasurement];
            #endregion

            public AdjustmentCycleTimeArray()
            {
                // Fills each entry with the attribute default of 100.
                for (int i = 0; i < m_Value.Length; i++)
                {
                    m_Value[i] = (int)Attribute.Value.DefaultValue;
                }
            }

            /// <summary>
            /// Returns a new array with (value - 100) × 100 for each entry and leaves the stored
            /// values unchanged: 100 gives 0, 50 gives -5000 and 300 gives 20000, so the attribute
            /// range 50 to 300 maps to -5000 to 20000.
            /// </summary>
            public int[] ConversionUnit()
            {
                var n = new int[m_Value.Length];
                for (int i = 0; i < m_Value.Length; i++)
                {
                    n[i] = (m_Value[i] - 100) * 100;
                }
                return n;
            }

            #region Sao chép đối tượng
            /// <summary>
            /// Tạo một bản sao của đối tượng mảng thời gian điều chỉnh
            /// </summary>
            /// <returns>Đối tượng bản sao của mảng thiết lập mô phỏng</returns>
            public AdjustmentCycleTimeArray GetCopy()
            {
                // Duplicates the value array so the copy can change independently of the source.
                var other = (AdjustmentCycleTimeArray)MemberwiseClone();
                if ( m_Value != null )
                {
                    other.m_Value = (int[])this.m_Value.Clone();
                }
                return other;
            }
            #endregion

            /// <summary>
            /// Thuộc tính thời gian chu kỳ điều chỉnh
            /// </summary>
            private static class Attribute
            {
                /// <summary>
                /// 50 to 300, default 100, not nullable.
                /// </summary>
                public static AttrInt Value = new AttrInt(
                    minValue: 50,
                maxValue: 300,
                defaultValue: 100,
                nullable: false);
            }

            private enum HierarchyProperties
            {
                Value = 0,
            }
        }
        #endregion

        #region Thuộc tính
        /// <summary>
        /// Lớp thuộc tính mở phỏng
        /// </summary>
        public static class Attribute
        {
            /// <summary>
            /// Static range and default definitions for the outer class's arrays. Inside the nested
            /// trace and cycle-time classes the name Attribute refers to their own private classes,
            /// and within SimulationProperty this class hides System.Attribute. PatternAxis allows
            /// 0 to 255 with default 0x03.
            /// </summary>
            public static AttrInt PatternAxis = new AttrInt(
                minValue: 0,
            maxValue: 255,
            defaultValue: 0x03);

            /// <summary>
            /// AccelerationMax and DecelerationMax share the range 1 to 999 with default 100, and
            /// both preset methods use 999.
            /// </summary>
            public static AttrInt AccelerationMax = new AttrInt(
                minValue: 1,
            maxValue: 999,
            defaultValue: 100);

            public static AttrInt DecelerationMax = new AttrInt(
                minValue: 1,
            maxValue: 999,
            defaultValue: 100);

            /// <summary>
            /// Only 0 or 1, default 1.
            /// </summary>
            public static AttrInt DirectionMove = new AttrInt(
                minValue: 0,
            maxValue: 1,
            defaultValue: 1,
            nullable: true);

            /// <summary>
            /// Soft limits are stored multiplied by 1000, so plus or minus 99,999,999 covers plus
            /// or minus 99,999.999 in project units. The default is 50000 for the plus limit and 0
            /// for the minus limit.
            /// </summary>
            public static AttrInt SoftLimitPlus = new AttrInt(
                minValue: -99999999,
            maxValue: 99999999,
            defaultValue: 50000,
            nullable: true);

            public static AttrInt SoftLimitMinus = new AttrInt(
                minValue: -99999999,
            maxValue: 99999999,
            defaultValue: 0,
            nullable: true);

            /// <summary>
            /// 1 to 3000, default 800; the preset methods use the maximum.
            /// </summary>
            public static AttrInt VelocityMaxEachAxis = new AttrInt(
                minValue: 1,
            maxValue: 3000,
            defaultValue: 800,
                nullable: true
            );
            
            /// <summary>
            /// The default 0x0320 is 800, the Normal pulse count that
            /// CheckResolutionRelatedParameter accepts with ratio 0.
            /// </summary>
            public static AttrInt ResolutionEncoder = new AttrInt(
                minValue: 0,
            maxValue: 99999999,
            defaultValue: 0x0320,
            nullable: true);

            /// <summary>
            /// -7 to 7 overall; in CheckResolutionRelatedParameter a negative value shifts the
            /// pulse count left.
            /// </summary>
            public static AttrInt RatioDivisionEncoder = new AttrInt(
                minValue: -7,
            maxValue: 7,
            defaultValue: 0,
            nullable: true);
            /// <summary>
            /// Mirrors row 0 of TableResolutionRelatedParameter: ratio 0 only, with no default.
            /// </summary>
            public static AttrInt RatioDivisionEncoderNormal = new AttrInt(
                minValue: 0,
            maxValue: 0,
            defaultValue: null,
            nullable: true);
            /// <summary>
            /// Mirrors row 1 of TableResolutionRelatedParameter: ratio 2 to 5, with no default.
            /// </summary>
            public static AttrInt RatioDivisionEncoderHigh = new AttrInt(
                minValue: 2,
            maxValue: 5,
            defaultValue: null,
            nullable: true);

            /// <summary>
            /// With values in this range, the linear formula's (value + 1,000,000) stays within
            /// int.
            /// </summary>
            public static AttrInt AdjustmentLengthMeasurement = new AttrInt(
                minValue: -99999999,
            maxValue: 99999999,
            defaultValue: 0,
            nullable: true);

            /// <summary>
            /// For values within range, the minimum of 1 keeps the lead screw divisor in the linear
            /// formula nonzero; the default is 16000.
            /// </summary>
            public static AttrInt LeadScrew = new AttrInt(
                minValue: 1,
            maxValue: 99999999,
            defaultValue: 16000,
            nullable: true);

            /// <summary>
            /// Numerator and denominator both have minimum 1. Their defaults of 15 and 10 give a
            /// default X-axis combined resolution of 800 × 10 / (16000 × 15) ≈ 0.0333 and an R-axis
            /// one of 800 × 10 / 15 / 360000 ≈ 0.00148.
            /// </summary>
            public static AttrInt NumeratorGearRatio = new AttrInt(
                minValue: 1,
            maxValue: 99999999,
            defaultValue: 15,
            nullable: true);

            public static AttrInt DenominatorGearRatio = new AttrInt(
                minValue: 1,
            maxValue: 99999999,
            defaultValue: 10,
            nullable: true);

            /// <summary>
            /// 1 to 9999, default 50; the preset methods use 30 on each axis, or 10, 10, 10 and 35.
            /// </summary>
            public static AttrInt PositionGain = new AttrInt(
                minValue: 1,
            maxValue: 9999,
            defaultValue: 50,
            nullable: true);

            /// <summary>
            /// ModeRotation and ControlShortCut share the range 0 to 5 with default 0.
            /// </summary>
            public static AttrInt ModeRotation = new AttrInt(
                minValue: 0,
            maxValue: 5,
            defaultValue: 0,
            nullable: true);

            public static AttrInt ControlShortCut = new AttrInt(
                minValue: 0,
            maxValue: 5,
            defaultValue: 0,
            nullable: true);
        }
        #endregion

        #region Enum

        /// <summary>
        /// FEnum ốc Kiểu chuyển động
        /// </summary>
        private enum TypeAxisMovement
        {
            /// <summary>
            /// Index into TableAxisResolutionMsg: 0 for linear, 1 for rotary.
            /// </summary>
            Linear = 0,
            Rotary = 1,
        }

        /// <summary>
        /// Axis index, in the bit order of the axis pattern (X, Y, Z, R)
        /// </summary>
        private enum ElementAxis
        {
            X = 0,
            Y = 1,
            Z = 2,
            /// <summary>
            /// R = 3 is the only index that switches CheckResolutionRelatedParameter to the rotary
            /// formula and message.
            /// </summary>
            R = 3,
        }

        /// <summary>
        /// FEnum ốc Phần tử bảng phân giải [Phục vụ cho <see cref="CheckResolutionRelatedParameter"/>]
        /// </summary>
        private enum ElementResolutionTable
        {
            /// <summary>
            /// No. of Min frequency dividing rate [phục vụ cho <see cref="CheckResolutionRelatedParameter"/>]
            /// </summary>
            MinFrequencyDividingRate = 0,

            /// <summary>
            /// No. of Max frequency dividing rate
            /// </summary>
            MaxFrequencyDividingRate = 1,

            /// <summary>
            /// No. of Quantity pulse per revolution
            /// </summary>
            QuantityPulsePerRevolution = 2,
        }

        /// <summary>
        /// Values of the first column of TableParameterSimulationSetting and of the typeParameter
        /// argument of SearchSimulationSettingParameter.
        /// </summary>
        public enum TypeParameter {
            /// <summary>
            /// Mã nhận dạng được sử dụng để lưu Tham số trên mỗi thiết bị
            /// </summary>
            AllAxis = 0x01
            ,
            /// <summary>
            /// Mã nhận dạng được sử dụng để mỗi thiết bị Lưu tham số mỗi trục
            /// </summary>
            EachAxis = 0x02
        };

        /// <summary>
        /// FEnum ốc Phần tử bảng mở Phỏng
        /// </summary>
        private enum ElementSimulationSettingTable
        {
            /// <summary>
            /// Loại tham số
            /// </summary>
            TypeParameter = 0,
            /// <summary>
            /// Số tham số không. [= số dòng: phép lặp của 16]
            /// </summary>
            NoParameter = 1,
            /// <summary>
            /// Số giá trị tham số không [phép lặp, = số cột]
            /// </summary>
            NoTableParameterValue = 2,
        }

        /// <summary>
        /// FEnum tham số con số [Tham số mỗi thiết bị [Cho tất cả các trục]]
        /// </summary>
        public enum NoParameterAllAxis
        {
            /// <summary>
            /// Second-column numbers for whole-device parameters, which
            /// SearchSimulationSettingParameter pairs with TypeParameter.AllAxis.
            /// </summary>
            PatternAxis = 1,

            AccelerationMax = 22,//gia toc 

            DecelerationMax = 23,
        }

        /// <summary>
        /// FEnum tham số con số [Tham số mỗi thiết bị [Cho mỗi trục]]
        /// </summary>
        public enum NoParameterEachAxis
        {
            /// <summary>
            /// Second-column numbers for per-axis parameters, paired with TypeParameter.EachAxis.
            /// They do not overlap with NoParameterAllAxis, though the search still requires the
            /// type to match.
            /// </summary>
            DirectionMove = 6,

            SoftLimitPlus = 7,

            SoftLimitMinus = 8,

            VelocityMaxEachAxis = 28,//van toc toi da

            ResolutionEncoder = 42,

            RatioDivisionEncoder = 43,

            AdjustmentLengthMeasurement = 44,

            LeadScrew = 47,

            NumeratorGearRatio = 50,

            DenominatorGearRatio = 51,

            PositionGain = 60, //🄅 (V) Phạm vi hợp lý Độ lợi vòng kín

            ModeRotation = 66,

            ControlShortCut = 67,
        }

        /// <summary>
        /// FEnum "số lượng tham số bảng" giá trị
        /// </summary>
        public enum NoTableParameterValue
        {
            /// <summary>
            /// Third-column values: each is the position of the matching array in the local array
            /// built by SearchSimulationSettingParameter, so both must keep the same order.
            /// </summary>
            PatternAxis = 0,

            AccelerationMax = 1,

            DecelerationMax = 2,
            
            DirectionMove = 3,

            SoftLimitPlus = 4,

            SoftLimitMinus = 5,

            VelocityMaxEachAxis = 6,

            ResolutionEncoder = 7,

            RatioDivisionEncoder = 8,

            AdjustmentLengthMeasurement = 9,

            LeadScrew = 10,

            NumeratorGearRatio = 11,

            DenominatorGearRatio = 12,

            PositionGain = 13,

            ModeRotation = 14,

            ControlShortCut = 15,
        }

       
        /// <summary>
        /// FEnum đối tượng thuộc tính mở phỏng
        /// </summary>
        private enum HierarchyProperties
        {
            /// <summary>
            /// Tag names for the nested blocks, listed in the order SerializeProperties writes
            /// them.
            /// </summary>
            PatternAxis = 0,
            AccelerationMax = 1,
            DecelerationMax = 2,
            DirectionMove = 3,
            SoftLimitPlus = 4,
            SoftLimitMinus = 5,
            VelocityMaxEachAxis = 6,
            ResolutionEncoder = 7,
            RatioDivisionEncoder = 8,
            AdjustmentLengthMeasurement = 9,
            LeadScrew = 10,
            NumeratorGearRatio = 11,
            DenominatorGearRatio = 12,
            PositionGain = 13,
            ModeRotation = 14,
            ControlShortCut = 15,
            TrackData = 16,
        }
        #endregion
        /// <summary>
        /// Sixteen rows of (type, number, table index), matching MaxQuantityTableParameter and
        /// MaxQuantityTableParameterElement. Row i has table index i, so the row order also follows
        /// NoTableParameterValue. A new parameter needs a row here, members in the enums, an entry
        /// in the search method's local array and a larger MaxQuantityTableParameter.
        /// </summary>
        private static int[,] TableParameterSimulationSetting =
        {
            {
                (int)TypeParameter.AllAxis,
                (int)NoParameterAllAxis.PatternAxis,
                (int)NoTableParameterValue.PatternAxis
            },
            {
                (int)TypeParameter.AllAxis,
                (int)NoParameterAllAxis.AccelerationMax,
                (int)NoTableParameterValue.AccelerationMax
            },
            {
                (int)TypeParameter.AllAxis,
                (int)NoParameterAllAxis.DecelerationMax,
                (int)NoTableParameterValue.DecelerationMax
            },
            {
                (int)TypeParameter.EachAxis,
                (int)NoParameterEachAxis.DirectionMove,
                (int)NoTableParameterValue.DirectionMove
            },
            {
                (int)TypeParameter.EachAxis,
                (int)NoParameterEachAxis.SoftLimitPlus,
                (int)NoTableParameterValue.SoftLimitPlus
            },
            {
                (int)TypeParameter.EachAxis,
                (int)NoParameterEachAxis.SoftLimitMinus,
                (int)NoTableParameterValue.SoftLimitMinus
            },
            {
                (int)TypeParameter.EachAxis,
                (int)NoParameterEachAxis.VelocityMaxEachAxis,
                (int)NoTableParameterValue.VelocityMaxEachAxis
            },
            {
                (int)TypeParameter.EachAxis,
                (int)NoParameterEachAxis.ResolutionEncoder,
                (int)NoTableParameterValue.ResolutionEncoder
            },
            {
                (int)TypeParameter.EachAxis,
                (int)NoParameterEachAxis.RatioDivisionEncoder,
                (int)NoTableParameterValue.RatioDivisionEncoder
            },
            {
                (int)TypeParameter.EachAxis,
                (int)NoParameterEachAxis.AdjustmentLengthMeasurement,
                (int)NoTableParameterValue.AdjustmentLengthMeasurement
            },
            {
                (int)TypeParameter.EachAxis,
                (int)NoParameterEachAxis.LeadScrew,
                (int)NoTableParameterValue.LeadScrew
            },
            {
                (int)TypeParameter.EachAxis,
                (int)NoParameterEachAxis.NumeratorGearRatio,
                (int)NoTableParameterValue.NumeratorGearRatio
            },
            {
                (int)TypeParameter.EachAxis,
                (int)NoParameterEachAxis.DenominatorGearRatio,
                (int)NoTableParameterValue.DenominatorGearRatio
            },
            {
                (int)TypeParameter.EachAxis,
                (int)NoParameterEachAxis.PositionGain,
                (int)NoTableParameterValue.PositionGain
            },
            {
                (int)TypeParameter.EachAxis,
                (int)NoParameterEachAxis.ModeRotation,
                (int)NoTableParameterValue.ModeRotation
            },
            {
                (int)TypeParameter.EachAxis,
                (int)NoParameterEachAxis.ControlShortCut,
                (int)NoTableParameterValue.ControlShortCut
            }
        };
        
        /// <summary>
        /// Bảng "Liên quan đến độ phân giải cho tham số approval" [Phục vụ cho <see cref="CheckResolutionRelatedParameter"/>]
        /// </summary>
        private static int[,] TableResolutionRelatedParameter =
        {
            // Normal
            {   0,  0,  (int)TypeResolution.Normal,
            },
            // High
            {   2,  5,  (int)TypeResolution.High,
            },
        };


    }
}
