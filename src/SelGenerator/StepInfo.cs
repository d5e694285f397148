/*
 * Holds one movement step: its number, move type and detail, horizontal direction and distances,
 * X/Y/Z/R target with an axis mask, arc angle, velocity, acceleration, deceleration and post-move
 * wait. Each numeric property setter passes its value through the matching rule in the nested
 * Attribute class. GetPositionCopy exports the target, mask, motion profile and four private
 * output-function fields as a PositionData, and SetupDispenseBackData loads those same fields back
 * plus a waiting time. SerializeProperties writes one tagged line per property, and
 * DeserializeProperties reads lines at the same indent level back and returns the step number
 * found. ClearDisUsedStepInfo resets fields the chosen detail does not use, and GetCopy duplicates
 * a step.
 */
using System;
using System.Collections.Generic;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;
using BranoFen.Windows.SelGenerator.Sel;

namespace BranoFen.Windows.SelGenerator
{
    /// <summary>ステップ情報クラス</summary>
    public class StepInfo
    {
        /// <summary>
        /// Shared per-field rules, each built from a lower bound, upper bound, default and nullable
        /// flag (for example Velocity allows 1 to 9999 with default 30). Every numeric setter and
        /// the deserializer go through the matching instance's Parse, so changing a range here
        /// changes what both accept. The fields are static and not readonly, so reassigning one
        /// changes the rule for every StepInfo at once.
        /// </summary>
        public static class Attribute
        {
            /// <summary>ステップ番号属性値</summary>
            public static IntAttribute StepNo
                = new IntAttribute(1, 8, null, nullable: true);

            /// <summary>水平移動方向属性値</summary>
            public static DoubleAttribute HorizontalDirection
                = new DoubleAttribute(-99999.999, 99999.999, 0.0, nullable: true);
            /// <summary>水平距離属性値</summary>
            public static DoubleAttribute HorizontalDistance
                = new DoubleAttribute(-99999.999, 99999.999, 0.0, nullable: true);
            /// <summary>水平移動距離属性値</summary>
            public static DoubleAttribute HorizontalMovingDistance
                = new DoubleAttribute(-99999.999, 99999.999, 0.0, nullable: true);

            /// <summary>座標X属性値</summary>
            public static DoubleAttribute PositionX
                = new DoubleAttribute(-99999.999, 99999.999, 0.0, nullable: true);
            /// <summary>座標Y属性値</summary>
            public static DoubleAttribute PositionY
                = new DoubleAttribute(-99999.999, 99999.999, 0.0, nullable: true);
            /// <summary>座標Z属性値</summary>
            public static DoubleAttribute PositionZ
                = new DoubleAttribute(-99999.999, 99999.999, 0.0, nullable: true);
            /// <summary>座標R属性値</summary>
            public static DoubleAttribute RotationR
                = new DoubleAttribute(-99999.999, 99999.999, 0.0, nullable: true);

            /// <summary>円弧移動中心角度属性値</summary>
            public static DoubleAttribute ArcMovementCenterAngle
                = new DoubleAttribute(-3600.0, 3600.0, 0.0, nullable: false);

            /// <summary>速度属性値</summary>
            public static IntAttribute Velocity
                = new IntAttribute(1, 9999, 30, nullable: false);
            /// <summary>加速度属性値</summary>
            public static DoubleAttribute Acceleration
                = new DoubleAttribute(0.01, 9.99, 0.3, nullable: false);
            /// <summary>減速度属性値</summary>
            public static DoubleAttribute Deceleration
                = new DoubleAttribute(0.01, 9.99, 0.3, nullable: false);
            /// <summary>移動後の待機時間属性値</summary>
            public static DoubleAttribute WaitingTimeAfterMovement
                = new DoubleAttribute(0.00, 99.00, 0.0, nullable: false);
        }

        /// <summary>動作種別詳細列挙子</summary>
        public enum MovingTypeDetails
        {
            /// <summary>移動座標による指定</summary>
            MovingDirection,
            /// <summary>移動方向と距離による指定</summary>
            XYDistance
        }

        /// <summary>コード出力機能</summary>
        private int m_codeOutFunction;
        /// <summary>出力ポート番号フラグ</summary>
        private int m_numberOutPortFlag;
        /// <summary>出力機能パラメータ1</summary>
        private double m_parameterOutFunction1;
        /// <summary>出力機能パラメータ2</summary>
        private double m_parameterOutFunction2;

        /// <summary>ステップ番号</summary>
        int? m_stepNo = Attribute.StepNo.DefaultValue;
        /// <summary>ステップ番号</summary>
        public int? StepNo
        {
            set
            {
                // Stores the .Value of what the attribute's Parse returns. Every nullable numeric
                // property below follows this same pattern, so any assignment, including those
                // made by GetCopy, SetupDispenseBackData and DeserializeProperties, goes through
                // Parse.
                m_stepNo = Attribute.StepNo.Parse(value).Value;
            }
            get { return m_stepNo; }
        }

         /// <summary>動作種別</summary>
        private DispensingSpecification.MovingStepType m_movingStepType;
        /// <summary>動作種別</summary>
        public DispensingSpecification.MovingStepType MovingType
        {
            // Stored as given with no Attribute check, unlike the numeric properties;
            // ClearDisUsedStepInfo uses it to tell Line from Arc.
            set { m_movingStepType = value; }
            get { return m_movingStepType; }
        }

        /// <summary>動作種別詳細</summary>
        private MovingTypeDetails m_movingTypeDetail;
        /// <summary>動作種別詳細</summary>
        public MovingTypeDetails MovingTypeDetail
        {
            // Stored as given; ClearDisUsedStepInfo branches on this value to decide which fields
            // to reset.
            set { m_movingTypeDetail = value; }
            get { return m_movingTypeDetail; }
        }

        /// <summary>水平移動方向</summary>
        double? m_horizontalDirection = Attribute.HorizontalDirection.DefaultValue;
        /// <summary>水平移動方向</summary>
        public double? HorizontalDirection
        {
            set
            {
                // Used with the MovingDirection detail; ClearDisUsedStepInfo resets it to its
                // default 0.0 whenever the detail is XYDistance.
                m_horizontalDirection =
                    Attribute.HorizontalDirection.Parse(value).Value;
            }
            get
            {
                return m_horizontalDirection;
            }
        }

        /// <summary>水平距離</summary>
        double? m_horizontalDistance = Attribute.HorizontalDistance.DefaultValue;
        /// <summary>水平距離</summary>
        public double? HorizontalDistance
        {
            set
            {
                // ClearDisUsedStepInfo resets this to 0.0 only for an Arc move with the XYDistance
                // detail.
                m_horizontalDistance =
                    Attribute.HorizontalDistance.Parse(value).Value;
            }
            get
            {
                return m_horizontalDistance;
            }
        }

        /// <summary>液だれ対策距離</summary>
        double? m_horizontalMovingDistance = Attribute.HorizontalMovingDistance.DefaultValue;
        /// <summary>液だれ対策距離</summary>
        public double? HorizontalMovingDistance
        {
            set
            {
                // The drip-guard distance; ClearDisUsedStepInfo resets it to 0.0 only for a Line
                // move with the XYDistance detail.
                m_horizontalMovingDistance =
                    Attribute.HorizontalMovingDistance.Parse(value).Value;
            }
            get
            {
                return m_horizontalMovingDistance;
            }
        }

        /// <summary>座標X</summary>
        double? m_positionX = Attribute.PositionX.DefaultValue;
        /// <summary>座標X</summary>
        public double? PositionX
        {
            set
            {
                // ClearDisUsedStepInfo resets X to 0.0 when the detail is MovingDirection.
                // GetPositionCopy casts it to double, so it must hold a value before export.
                m_positionX = Attribute.PositionX.Parse(value).Value;
            }
            get { return m_positionX; }
        }

        /// <summary>座標Y</summary>
        double? m_positionY = Attribute.PositionY.DefaultValue;
        /// <summary>座標Y</summary>
        public double? PositionY
        {
            set
            {
                // Reset together with X under the MovingDirection detail.
                m_positionY = Attribute.PositionY.Parse(value).Value;
            }
            get { return m_positionY; }
        }

        /// <summary>座標Z</summary>
        double? m_positionZ = Attribute.PositionZ.DefaultValue;
        /// <summary>座標Z</summary>
        public double? PositionZ
        {
            set
            {
                // Never reset by ClearDisUsedStepInfo, whatever the detail.
                m_positionZ = Attribute.PositionZ.Parse(value).Value;
            }
            get { return m_positionZ; }
        }

        /// <summary>
        /// Bit mask of target axes as read by the IsEffective properties: bit 0 X, bit 1 Y, bit 2
        /// Z, bit 3 R. It starts at zero, meaning no axis is selected.
        /// </summary>
        ushort m_axisPattern = 0x0;
        /// <summary>移動目標座標軸パターン</summary>
        public ushort AxisPattern
        {
            // Only the low four bits are kept. For example, 0x1B becomes 0x0B, which selects X, Y
            // and R but not Z.
            set { m_axisPattern = (ushort)((ushort)value & 0x0F); }
            get { return m_axisPattern; }
        }

        /// <summary>座標R</summary>
        double? m_rotationR = Attribute.RotationR.DefaultValue;
        /// <summary>座標R</summary>
        public double? RotationR
        {
            set
            {
                // Fourth axis, tested through IsEffectiveR on bit 3 of the mask.
                m_rotationR = Attribute.RotationR.Parse(value).Value;
            }
            get { return m_rotationR; }
        }

        /// <summary>円弧移動中心角度</summary>
        double? m_arcMovementCenterAngle = Attribute.ArcMovementCenterAngle.DefaultValue;
        /// <summary>円弧移動中心角度</summary>
        public double? ArcMovementCenterAngle
        {
            set
            {
                // Not nullable, with range -3600 to 3600 and default 0.0. It is serialized but not
                // exported by GetPositionCopy.
                m_arcMovementCenterAngle =
                    Attribute.ArcMovementCenterAngle.Parse(value).Value;
            }
            get { return m_arcMovementCenterAngle; }
        }

        /// <summary>速度</summary>
        int? m_velocity = Attribute.Velocity.DefaultValue;
        /// <summary>速度</summary>
        public int? Velocity
        {
            set
            {
                // IsEffectiveVel tests this value for > 0. GetPositionCopy narrows it to UInt16,
                // and the 1 to 9999 range fits that type.
                m_velocity = Attribute.Velocity.Parse(value).Value;
            }
            get { return m_velocity; }
        }

        /// <summary>加速度</summary>
        double? m_acceleration = Attribute.Acceleration.DefaultValue;
        /// <summary>加速度</summary>
        public double? Acceleration
        {
            set
            {
                // Range 0.01 to 9.99 with default 0.3, non-nullable per its attribute;
                // IsEffectiveAcc reads the field set here.
                m_acceleration = Attribute.Acceleration.Parse(value).Value;
            }
            get { return m_acceleration; }
        }

        /// <summary>減速度</summary>
        double? m_deceleration = Attribute.Deceleration.DefaultValue;
        /// <summary>減速度</summary>
        public double? Deceleration
        {
            set
            {
                // Same range and default as acceleration; IsEffectiveDcl reads the field set here.
                m_deceleration = Attribute.Deceleration.Parse(value).Value;
            }
            get { return m_deceleration; }
        }

        /// <summary>移動後の待機時間[秒]</summary>
        double? m_waitingTimeAfterMovement = Attribute.WaitingTimeAfterMovement.DefaultValue;
        /// <summary>移動後の待機時間[秒]</summary>
        public double? WaitingTimeAfterMovement
        {
            set
            {
                // Range 0 to 99 seconds per its attribute. SetupDispenseBackData sets it from its
                // own argument, and GetPositionCopy does not export it.
                m_waitingTimeAfterMovement =
                    Attribute.WaitingTimeAfterMovement.Parse(value).Value;
            }
            get
            {
                return m_waitingTimeAfterMovement;
            }
        }
        
        /// <summary>X軸座標計算有効フラグ取得</summary>
        public bool IsEffectiveX
        {
            get
            {
                // Bit 0 of the mask. For example, pattern 0x05 makes X and Z effective.
                return (m_axisPattern & 0x0001) == 0x0001;
            }
        }

        /// <summary>Y軸座標計算有効フラグ取得</summary>
        public bool IsEffectiveY
        {
            get
            {
                // Bit 1. For example, pattern 0x03 selects both X and Y.
                return (m_axisPattern & 0x0002) == 0x0002;
            }
        }

        /// <summary>Z軸座標計算有効フラグ取得</summary>
        public bool IsEffectiveZ
        {
            get
            {
                // Bit 2. For example, pattern 0x04 alone selects only Z.
                return (m_axisPattern & 0x0004) == 0x0004;
            }
        }

        /// <summary>R軸座標計算有効フラグ取得</summary>
        public bool IsEffectiveR
        {
            get
            {
                // Bit 3, the highest bit the AxisPattern setter keeps, so 0x0F selects all four
                // axes.
                return (m_axisPattern & 0x0008) == 0x0008;
            }
        }

        /// <summary>
        /// 速度計算有効フラグ取得
        /// </summary>
        public bool IsEffectiveVel
        {
             get
             {
                 // A null velocity makes the lifted comparison false, so an unset velocity counts
                 // as not effective rather than throwing.
                 return (m_velocity > 0);
             }
        }

        /// <summary>
        /// 加速度計算有効フラグ取得
        /// </summary>
        public bool IsEffectiveAcc
        {
             get
             {
                 // The cast to double needs a value, because a null acceleration throws
                 // InvalidOperationException. Otherwise the result is the negation of
                 // MathUtility.IsZero with Double.Epsilon, the smallest positive double, as the
                 // tolerance.
                 return ! MathUtility.IsZero((double)m_acceleration, Double.Epsilon);
             }
        }

        /// <summary>
        /// 減速度計算有効フラグ取得
        /// </summary>
        public bool IsEffectiveDcl
        {
             get
             {
                 // Same test as IsEffectiveAcc applied to deceleration, including the
                 // InvalidOperationException on a null field.
                 return ! MathUtility.IsZero((double)m_deceleration, Double.Epsilon);
             }
        }

        /// <summary>コンストラクタ</summary>
        public StepInfo()
        {
        }

        /// <summary>ステップ情報をコピーして返す。</summary>
        public StepInfo GetCopy()
        {
            // MemberwiseClone copies every field, including the axis mask and the four
            // output-function fields. Those four have no setters, so this clone is the only way
            // they reach the copy.
            StepInfo stepInfo = (StepInfo)this.MemberwiseClone();

            // The properties are then assigned again through their setters, so each copied value
            // passes its attribute's Parse once more. AxisPattern is not reassigned and keeps the
            // cloned mask.
            stepInfo.StepNo                  = this.StepNo;
            stepInfo.MovingType              = this.MovingType;
            stepInfo.MovingTypeDetail        = this.MovingTypeDetail;

            stepInfo.HorizontalDirection     = HorizontalDirection;
            stepInfo.HorizontalDistance      = HorizontalDistance;
            stepInfo.HorizontalMovingDistance  = HorizontalMovingDistance;

            stepInfo.PositionX               = this.PositionX;
            stepInfo.PositionY               = this.PositionY;
            stepInfo.PositionZ               = this.PositionZ;
            stepInfo.RotationR               = this.RotationR;

            stepInfo.ArcMovementCenterAngle    = this.ArcMovementCenterAngle;

            stepInfo.Velocity                = this.Velocity;
            stepInfo.Acceleration            = this.Acceleration;
            stepInfo.Deceleration            = this.Deceleration;

            stepInfo.WaitingTimeAfterMovement = this.WaitingTimeAfterMovement;

            return stepInfo;
        }

        /// <summary>位置指定データに移動点情報をコピーして返す。</summary>
        public PositionData GetPositionCopy()
        {
            // Starts from a zeroed PositionData and fills it from this step. The horizontal
            // fields, arc angle and waiting time are not part of the result.
            PositionData addPosData = new PositionData(0, 0, 0, 0);

            addPosData.AxisPattern = AxisPattern;
            // These nullable casts throw InvalidOperationException if a coordinate is null, so X,
            // Y, Z and R must all hold values before calling.
            addPosData.X = (double)PositionX;
            addPosData.Y = (double)PositionY;
            addPosData.Z = (double)PositionZ;
            addPosData.R = (double)RotationR;

            // Velocity is narrowed to UInt16; within its 1 to 9999 range the value is unchanged
            // (30 stays 30). A null acceleration or deceleration throws on the casts below, as the
            // coordinates do.
            addPosData.Vel = (UInt16) Velocity;
            addPosData.Acc = (double) Acceleration;
            addPosData.Dcl = (double) Deceleration;

            // These hold what SetupDispenseBackData last copied in, or what a GetCopy clone
            // inherited; on any other step they are zero.
            addPosData.CodeOutFunction = this.m_codeOutFunction;
            addPosData.NumberOutPortFlag = this.m_numberOutPortFlag;
            addPosData.ParameterOutFunction1 = this.m_parameterOutFunction1;
            addPosData.ParameterOutFunction2 = this.m_parameterOutFunction2;

            return addPosData;
        }

        /// <summary>
        /// 動作種別に対し不要なステップ情報に初期値を再設定する。
        /// </summary>
        public void ClearDisUsedStepInfo()
        {
            // Only the detail and, for XYDistance, the move type decide what is reset. Each reset
            // value is the attribute default cast to double, 0.0 for all fields touched here.
            switch ( MovingTypeDetail )
            {
                // Here X and Y go back to 0.0, while Z, R and all horizontal fields keep their
                // values.
                case MovingTypeDetails.MovingDirection:
                    //移動方向指定の場合は、座標X,Yを使用しない
                    {
                        PositionX = (double)Attribute.PositionX.DefaultValue;
                        PositionY = (double)Attribute.PositionY.DefaultValue;
                    }
                    break;
                // The direction is always reset here. Of the two distances, Line clears only the
                // drip-guard one and Arc clears only the horizontal one, and any other MovingType
                // keeps both. For example, an Arc step ends with HorizontalDirection and
                // HorizontalDistance at 0.0 while HorizontalMovingDistance is kept.
                case MovingTypeDetails.XYDistance:
                    {
                        //XY距離指定の場合は、水平移動方向を使用しない
                        {
                            // Reset regardless of MovingType, before the Line/Arc test below.
                            HorizontalDirection = (double)Attribute.HorizontalDirection.DefaultValue;

                            //直線移動の場合、液だれ対策距離は使用しない
                            if( MovingType == DispensingSpecification.MovingStepType.Line )
                            {
                                HorizontalMovingDistance = (double)Attribute.HorizontalMovingDistance.DefaultValue;
                            }
                            //円弧移動の場合、水平距離は使用しない
                            else if( MovingType == DispensingSpecification.MovingStepType.Arc )
                            {
                                HorizontalDistance = (double)Attribute.HorizontalDistance.DefaultValue;
                            }
                        }
                    }
                    break;
            }
        }

         /// <summary>
        /// 指定のステップ情報に液だれ対策動作時のステップ情報を設定する。
        /// </summary>
        /// <param name="position" >設定するステップ情報</param>
        /// <param name="waitTimeAfterDispenseBack" >液だれ対策動作後の待機時間</param>
        public void SetupDispenseBackData( PositionData position, 
                                           double       waitTimeAfterDispenseBack )
        {
            // Reverse of GetPositionCopy, writing through the property setters. The axis mask is
            // cut to four bits and the numeric values go through their attribute Parse. Vel
            // arrives as a PositionData value and widens into the int? Velocity.
            AxisPattern = position.AxisPattern;
            PositionX = position.X;
            PositionY = position.Y;
            PositionZ = position.Z;
            RotationR = position.R;
            Velocity = position.Vel;
            Acceleration = position.Acc;
            Deceleration = position.Dcl;

            // The output-function fields have no properties and are copied straight into the
            // private fields, which GetPositionCopy later hands back out.
            m_codeOutFunction = position.CodeOutFunction;
            m_numberOutPortFlag = position.NumberOutPortFlag;
            m_parameterOutFunction1 = position.ParameterOutFunction1;
            m_parameterOutFunction2 = position.ParameterOutFunction2;

            // The waiting time comes from the caller's argument rather than from position.
            WaitingTimeAfterMovement = waitTimeAfterDispenseBack;
        }

        /// <summary>
        /// ステップ情報の各プロパティの値をリストへ保存用ファイルを作成する文字列として追加する。
        /// </summary>
        /// <param name="stringList">文字列を追加するリスト</param>
        /// <param name="hierarchy">階層座位置</param>
        /// <param name="stepNo">ステップ番号</param>
        public void SerializeProperties(List<String> stringList, int hierarchy, int stepNo)
        {
            // Every line below uses this one indent and a tag named after a HierarchyProperties
            // member, so DeserializeProperties given the same hierarchy can find them. Fifteen
            // lines are appended in enum order. AxisPattern and the four output-function fields
            // are not among them.
            string strIndent = FileUtility
                                    .CleateIndentSaveProject(hierarchy);

            //------------------
            //ステップ番号
            stringList.Add(FileUtility
                            .CleateSaveFile1LineProject(strIndent,
                                           StringUtility.ToString(StepNo), 
                                           typeof(HierarchyProperties),
                                           HierarchyProperties.StepNo));
            //------------------
            //動作種別
            stringList.Add(FileUtility
                            .CleateSaveFile1LineProject(strIndent,
                                           StringUtility.ToString(MovingType),
                                           typeof(HierarchyProperties),
                                           HierarchyProperties.MovingType));
            //------------------
            //動作種別詳細
            stringList.Add(FileUtility
                            .CleateSaveFile1LineProject(strIndent,
                                           StringUtility.ToString(MovingTypeDetail),
                                           typeof(HierarchyProperties),
                                           HierarchyProperties.MovingTypeDetail));
            //------------------
            //水平移動方向
            stringList.Add(FileUtility
                            .CleateSaveFile1LineProject(strIndent,
                                           StringUtility.ToString(HorizontalDirection),
                                           typeof(HierarchyProperties),
                                           HierarchyProperties.HorizontalDirection));
            //------------------
            //水平距離
            stringList.Add(FileUtility
                            .CleateSaveFile1LineProject(strIndent,
                                           StringUtility.ToString(HorizontalDistance),
                                           typeof(HierarchyProperties),
                                           HierarchyProperties.HorizontalDistance));
            //------------------
            //液だれ対策距離
            stringList.Add(FileUtility
                            .CleateSaveFile1LineProject(strIndent,
                                           StringUtility.ToString(HorizontalMovingDistance),
                                           typeof(HierarchyProperties),
                                           HierarchyProperties.HorizontalMovingDistance));
            //------------------
            //移動点情報の座標X
            stringList.Add(FileUtility
                            .CleateSaveFile1LineProject(strIndent,
                                          StringUtility.ToString(PositionX),
                                          typeof(HierarchyProperties),
                                          HierarchyProperties.PositionX));
            //------------------
            //移動点情報の座標Y
            stringList.Add(FileUtility
                            .CleateSaveFile1LineProject(strIndent,
                                          StringUtility.ToString(PositionY),
                                          typeof(HierarchyProperties),
                                          HierarchyProperties.PositionY));
            //------------------
            //移動点情報の座標Z
            stringList.Add(FileUtility
                            .CleateSaveFile1LineProject(strIndent,
                                          StringUtility.ToString(PositionZ),
                                          typeof(HierarchyProperties),
                                          HierarchyProperties.PositionZ));
            //------------------
            //移動点情報の座標R
            stringList.Add(FileUtility
                            .CleateSaveFile1LineProject(strIndent,
                                          StringUtility.ToString(RotationR),
                                          typeof(HierarchyProperties),
                                          HierarchyProperties.RotationR));
            //------------------
            //円弧の中心角度
            stringList.Add(FileUtility
                            .CleateSaveFile1LineProject(strIndent,
                                          StringUtility.ToString(ArcMovementCenterAngle),
                                          typeof(HierarchyProperties),
                                          HierarchyProperties.ArcMovementCenterAngle));
            //------------------
            //速度
            stringList.Add(FileUtility
                            .CleateSaveFile1LineProject(strIndent,
                                          StringUtility.ToString(Velocity),
                                          typeof(HierarchyProperties),
                                          HierarchyProperties.Velocity));
            //------------------
            //加速度
            stringList.Add(FileUtility
                            .CleateSaveFile1LineProject(strIndent,
                                          StringUtility.ToString(Acceleration),
                                          typeof(HierarchyProperties),
                                          HierarchyProperties.Acceleration));
            //------------------
            //減速度
            stringList.Add(FileUtility
                            .CleateSaveFile1LineProject(strIndent,
                                          StringUtility.ToString(Deceleration),
                                          typeof(HierarchyProperties),
                                          HierarchyProperties.Deceleration));
            //------------------
            //移動後の待機時間
            stringList.Add(FileUtility
                            .CleateSaveFile1LineProject(strIndent,
                                          StringUtility.ToString(WaitingTimeAfterMovement),
                                          typeof(HierarchyProperties),
                                          HierarchyProperties.WaitingTimeAfterMovement));
        }

        /// <summary>
        /// 階層構造と吐出プロパティ用の列挙体を並列にさせる
        /// </summary>
        private enum HierarchyProperties
        {
            /// <summary>ステップ番号</summary>
            StepNo,
            /// <summary>動作種別</summary>
            MovingType,
            /// <summary>動作種別詳細</summary>
            MovingTypeDetail,

            /// <summary>水平移動方向</summary>
            HorizontalDirection,
            /// <summary>水平距離</summary>
            HorizontalDistance,
            /// <summary>液だれ対策距離</summary>
            HorizontalMovingDistance,

            /// <summary>座標X</summary>
            PositionX,
            /// <summary>座標Y</summary>
            PositionY,  
            /// <summary>座標Z</summary>
            PositionZ,
            /// <summary>座標R</summary>
            RotationR,

            /// <summary>円弧移動の円の角度に使用</summary>
            ArcMovementCenterAngle,

            /// <summary>速度</summary>
            Velocity,
            /// <summary>加速度</summary>
            Acceleration,
            /// <summary>減速度</summary>
            Deceleration,

            /// <summary>移動後の待機時間</summary>
            WaitingTimeAfterMovement
        }

        /// <summary>
        /// 保存用ファイルからステップ情報のプロパティへ値をデシリアライズする。
        /// </summary>
        /// <param name="stringList">デシリアライズ開始階層の配列</param>
        /// <param name="hierarchy">配列内の"<"の数の階層</param>
        public int DeserializeProperties(List<String> stringList, int hierarchy)
        {
            // Set only by the StepNo case below, so the last StepNo line wins if the list holds
            // several.
            int stepNo = 0;
            
            string strIndent = FileUtility.CleateIndentSaveProject(hierarchy);

            // Scans the whole list without stopping at a closing tag, so every matching line at
            // this level is applied in list order.
            for ( int pos = 0 ; pos < stringList.Count; pos ++ )
            {
                // Only lines where this level's indent is directly followed by an opening tag are
                // handled. Closing tags at the same indent are skipped, and all other lines are
                // ignored.
                string strLine = stringList[pos];

                //階層と"<"の数の条件に合致するか
                if ( strLine.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<")
                            && ( ! strLine.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</") ) )
                {
                    //列挙型タグ名の文字列を列挙型の値に変換する
                    HierarchyProperties state = (HierarchyProperties)
                                                    Enum.Parse(typeof(HierarchyProperties),
                                                               FileUtility.ExtractStartTagXML(strLine));
                    // The tag name is turned into a HierarchyProperties member before this try, so
                    // an unknown tag throws Enum.Parse's ArgumentException without the wrapping
                    // below. The enum's member names therefore serve as the file's tag names.
                    // Inside the try, any exception is replaced by a new Exception built from
                    // Project.CreateExceptionMessage, Resources.String0096 and the caught
                    // exception, with no InnerException set.
                    try
                    {
                        //状況に応じた処理
                        switch (state)
                        {
                            case HierarchyProperties.StepNo:
                                {
                                    string val = FileUtility.GetElement1LineProject(strLine);

                                    // A single Parse result feeds both the returned local and the
                                    // property. .Value throws if Parse yields null, and the catch
                                    // wraps that exception.
                                    StepNo = (int)(stepNo = Attribute.StepNo.Parse(val).Value);
                                }
                                break;
                            //------------------
                            case HierarchyProperties.MovingType:
                                {
                                    string val = FileUtility.GetElement1LineProject(strLine);

                                    // Expects text that Enum.Parse can match to a MovingStepType
                                    // member. Unmatched text raises ArgumentException, which the
                                    // catch wraps.
                                    MovingType = (DispensingSpecification.MovingStepType)Enum.Parse(typeof(DispensingSpecification.MovingStepType),
                                                                             val);
                                }
                                break;
                            //------------------
                            case HierarchyProperties.MovingTypeDetail:
                                {
                                    string val = FileUtility.GetElement1LineProject(strLine);

                                    // Read the same way as MovingType; ClearDisUsedStepInfo later
                                    // depends on the value restored here.
                                    MovingTypeDetail = (MovingTypeDetails)Enum.Parse(typeof(MovingTypeDetails),
                                                                             val);
                                }
                                break;
                            //------------------
                            case HierarchyProperties.HorizontalDirection:
                                {
                                    string val = FileUtility.GetElement1LineProject(strLine);

                                    // The text is parsed by the attribute here, and the result
                                    // passes through the setter's Parse again. Every remaining
                                    // numeric case follows the same two-step pattern.
                                    HorizontalDirection = Attribute.HorizontalDirection.Parse(val);
                                }
                                break;
                            //------------------
                            case HierarchyProperties.HorizontalDistance:
                                {
                                    string val = FileUtility.GetElement1LineProject(strLine);

                                    HorizontalDistance = Attribute.HorizontalDistance.Parse(val);
                                }
                                break;
                            //------------------
                            case HierarchyProperties.HorizontalMovingDistance:
                                {
                                    string val = FileUtility.GetElement1LineProject(strLine);

                                    HorizontalMovingDistance = Attribute.HorizontalMovingDistance.Parse(val);
                                }
                                break;
                            //------------------
                            case HierarchyProperties.PositionX:
                                {
                                    string val = FileUtility.GetElement1LineProject(strLine);

                                    PositionX = Attribute.PositionX.Parse(val);
                                }
                                break;
                            //------------------
                            case HierarchyProperties.PositionY:
                                {
                                    string val = FileUtility.GetElement1LineProject(strLine);

                                    PositionY = Attribute.PositionY.Parse(val);
                                }
                                break;
                            //------------------
                            case HierarchyProperties.PositionZ:
                                {
                                    string val = FileUtility.GetElement1LineProject(strLine);

                                    PositionZ = Attribute.PositionZ.Parse(val);
                                }
                                break;
                            //------------------
                            case HierarchyProperties.RotationR:
                                {
                                    string val = FileUtility.GetElement1LineProject(strLine);

                                    RotationR = Attribute.RotationR.Parse(val);
                                }
                                break;
                            //------------------
                            case HierarchyProperties.ArcMovementCenterAngle:
                                {
                                    string val = FileUtility.GetElement1LineProject(strLine);

                                    ArcMovementCenterAngle = Attribute.ArcMovementCenterAngle.Parse(val);
                                }
                                break;
                            //------------------
                            case HierarchyProperties.Velocity:
                                {
                                    string val = FileUtility.GetElement1LineProject(strLine);

                                    // Parsed with the Velocity rule (1 to 9999). An unset velocity
                                    // would later make IsEffectiveVel false.
                                    Velocity = Attribute.Velocity.Parse(val);
                                }
                                break;
                            //------------------
                            case HierarchyProperties.Acceleration:
                                {
                                    string val = FileUtility.GetElement1LineProject(strLine);

                                    Acceleration = Attribute.Acceleration.Parse(val);
                                }
                                break;
                            //------------------
                            case HierarchyProperties.Deceleration:
                                {
                                    string val = FileUtility.GetElement1LineProject(strLine);

                                    Deceleration = Attribute.Deceleration.Parse(val);
                                }
                                break;
                            //------------------
                            case HierarchyProperties.WaitingTimeAfterMovement:
                                {
                                    string val = FileUtility.GetElement1LineProject(strLine);

                                    // Last of the fifteen tags. Tag order in the list does not
                                    // matter because the switch keys on the tag name.
                                    WaitingTimeAfterMovement = Attribute.WaitingTimeAfterMovement.Parse(val);
                                }
                                break;
                        }
                    }
                    catch (Exception ex) //例外発生なら
                    {
                        //宣言を抜けた時に例外が発生した位置を識別できるように独自メッセージを付けて
                        //再送出する
                        throw new Exception(Project.CreateExceptionMessage(Resources.String0096, ex));
                    }
                }
            }
            // Returns the local copy rather than the property. With no StepNo line this is 0, even
            // though the StepNo property keeps whatever value it held before.
            return stepNo;
        }
    }
}
