/*
 * Fills in dispensing-specific data for the generated SEL program. It sets output-function codes
 * on positions where dispensing switches on or off, or where it turns off a set distance before
 * the end of a move. It also checks positions against the soft limits, moving them back inside or
 * rejecting them. A nested generator supplies the dispensing position offsets and local and
 * subroutine numbers to the shared base generator, which builds the simple-arch-motion subroutine
 * from them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using BranoFen.Windows.AllProject;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Action;
using BranoFen.Windows.SelGenerator.Sel;

namespace BranoFen.Windows.SelGenerator
{
    public partial class Project : IDisposable
    {
        private partial class SelDataFuncDispensing : SelDataFuncBase
        {
            // 属性を設定
            private void SetOutFunction(ActionBase actionBaseCurrent, ActionBase actionBaseNext, PositionData positionData)
            {
                // Nothing is written unless an external output position is configured and the
                // current action runs straight into the next one, so positionData keeps whatever
                // output settings it already had.
                if (m_project.OutFunctionPosition != 0 && actionBaseCurrent.ConnectedNext)
                {
                    // Equal dispense flags mean no on/off transition, so no output code is needed.
                    if (actionBaseCurrent.Dispense != actionBaseNext.Dispense)
                    {
                        // Code 1 marks dispensing starting on the next action and code 2 marks it
                        // stopping; for example, current dispensing and next not gives 2.
                        if (actionBaseNext.Dispense)
                        {
                            positionData.CodeOutFunction = 1;
                        }
                        else
                        {
                            positionData.CodeOutFunction = 2;
                        }
                        // Both transition codes use the same dispense command port, with both
                        // parameters zeroed so no leftover values remain from an earlier
                        // assignment.
                        positionData.NumberOutPortFlag = m_project.DispenseCommandPortNumber;
                        positionData.ParameterOutFunction1 = 0;
                        positionData.ParameterOutFunction2 = 0;
                    }
                }
            }

            // オフ出力位置を比較して出力設定
            private void SetOutFunctionOffd(PositionData positionData, ActionBase tempActionList, double movingDistance)
            {
                // 外部出力位置が設定されているかどうか
                if (m_project.OutFunctionPosition != 0)
                {
                    // When the action's own exhalation-order setting is effective, its off flag
                    // and off position are used; otherwise the project's line-pattern defaults
                    // apply.
                    var setting = tempActionList.ExhalationOrderData.ExhalationOrderSettingEffective;

                    // The off output is added only if the chosen source enables it; an effective
                    // per-action setting with its off flag cleared suppresses the project default
                    // entirely.
                    if ((setting && tempActionList.ExhalationOrderData.ExhalationOrderOffEffective) ||
                        (!setting && m_project.DispensingSpecification.DispensingPatternLine.ExhalationOrderOff))
                    {
                        // A null or non-positive off position leaves positionData unchanged.
                        var off = setting ? tempActionList.ExhalationOrderData.ExhalationOrderOffPosition : m_project.DispensingSpecification.DispensingPatternLine.DefaultExhalationOrderOffPosition;
                        // オフ位置に値が設定されているか
                        if (off != null)
                        {
                            // オフ位置が0より大きいかどうか
                            if (off > 0)
                            {
                                // Code 4 is the distance-based off output on the dispense command
                                // port.
                                positionData.CodeOutFunction = 4;
                                positionData.NumberOutPortFlag = m_project.DispenseCommandPortNumber;

                                // 第2パラメータは常に0
                                positionData.ParameterOutFunction2 = 0;

                                // Parameter 1 is the point along the move where the output fires,
                                // measured from its start. For a 12.3456 move with off 2, it is
                                // 12.3456 - 2 = 10.3456, which rounds to 10.346. An off distance
                                // longer than the move fires at 0. An off distance equal to the
                                // move also gives 0.
                                var r = Math.Pow(10, 3);

                                // オフ位置が移動量を超えているかどうか
                                if (off > movingDistance)
                                {
                                    // 移動量の終点で出力
                                    positionData.ParameterOutFunction1 = 0;
                                }
                                else
                                {
                                    // オフ位置の差分で出力
                                    positionData.ParameterOutFunction1 = Math.Round((movingDistance - (double)off) * r / r, 3); // 小数第三位に丸める
                                }
                            }
                        }
                    }
                }
            }

            // 線分が交差したらtrueを返す
            private bool isLineIntersect(Vector2 startLocation, Vector2 endLocation, Vector2 passLocation, Vector2 center)
            {
                // True only when the two segments cross strictly. The first product is negative
                // when center and passLocation lie on opposite sides of start→end. The second is
                // negative when start and end lie on opposite sides of center→passLocation.
                // Touching or collinear cases give a zero product and return false.
                return Vector2.CalculateCrossProduct(endLocation - startLocation, center - startLocation) * Vector2.CalculateCrossProduct(endLocation - startLocation, passLocation - startLocation) < 0 && Vector2.CalculateCrossProduct(passLocation - center, startLocation - center) * Vector2.CalculateCrossProduct(passLocation - endLocation, passLocation - center) < 0;
            }

            // ソフトリミットのチェック
            public override void CheckSoftLimit(List<PositionData> positionList)
            {
                // Entries that breach a limit are replaced in place, so the caller's list holds
                // the adjusted positions after the call.
                for (int i = 0; i < positionList.Count; i++)
                {
                    // For relative arches, indices 2 to 4 are skipped. These match the
                    // CommonArchStartTrigger, CommonArchEndTrigger and CommonArchTop offsets set
                    // in PositionOffsetDispense.
                    if (m_project.ArchData.Type == ArchType.Relative)
                    {
                        switch (i)
                        {
                            case 2:
                            case 3:
                            case 4:
                                continue;
                        }
                    }

                    // The limits are inclusive: a coordinate exactly on a limit passes, and only
                    // one axis beyond its range triggers handling.
                    if (positionList[i].X < m_project.SoftLimitMinusX || m_project.SoftLimitPlusX < positionList[i].X ||
                        positionList[i].Y < m_project.SoftLimitMinusY || m_project.SoftLimitPlusY < positionList[i].Y ||
                        positionList[i].Z < m_project.SoftLimitMinusZ || m_project.SoftLimitPlusZ < positionList[i].Z ||
                        positionList[i].R < m_project.SoftLimitMinusR || m_project.SoftLimitPlusR < positionList[i].R)
                    {
                        // With coaxing enabled, the position is pulled back inside the limits
                        // instead of stopping generation.
                        if (Settings.Instance.EnableSoftLimitCoax)
                        {
                            positionList[i] = m_generateSubProgramPosition.CoaxSoftLimitPosition(positionList[i]);
                        }
                        else
                        {
                            // Without coaxing, the first out-of-range position aborts the check,
                            // and later entries are not examined.
                            throw new ArgumentOutOfRangeException();
                        }
                    }
                }
            }

            /// <summary>
            /// Adapts the base position generator to dispensing by giving it the dispensing
            /// numbering tables.
            /// </summary>
            private class GenerateSubProgramPositionDispense : SelDataFuncBase.GenerateSubProgramPositionBase
            {
                private SelDataFuncDispensing m_selDataFuncDispense;

                /// <summary>
                /// Holds the dispensing offsets and local and subroutine numbers that the base
                /// generator reads while building the subroutines.
                /// </summary>
                private SpecifiedNumberDispense specifiedNumber = new SpecifiedNumberDispense();

                public GenerateSubProgramPositionDispense(Project project, SelDataFuncDispensing selDataFuncDispense, CycleTime cycleTime)
                    : base(project, selDataFuncDispense, cycleTime)
                {
                    m_selDataFuncDispense = selDataFuncDispense;
                }

                public PositionData CoaxSoftLimitPosition(PositionData position)
                {
                    return CoaxSoftLimit(position);
                }

                public void CreateSubroutines(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList)
                {
                    // Only the simple arch motion subroutine is generated here, numbered through
                    // specifiedNumber.
                    CreateSubroutineSimpleArchMotion(stepList, positionList, movingPathList, specifiedNumber);
                }

                /// <summary>
                /// Each public field hides a base field of the base type. The constructor stores
                /// the same instances into the base fields, so base-class code and this class share
                /// one object per table.
                /// </summary>
                private class SpecifiedNumberDispense : SpecifiedNumberBase
                {
                    // ポジション番号のオフセット
                    public PositionOffsetDispense PositionOffset = new PositionOffsetDispense();
                    // 局所整数番号
                    public LocalIntDispense LocalInt = new LocalIntDispense();
                    // 局所Real番号
                    public LocalRealDispense LocalReal = new LocalRealDispense();
                    // 局所フラグ番号
                    public LocalFlagDispense LocalFlag = new LocalFlagDispense();
                    // サブルーチン番号
                    public SubroutineDispense Subroutine = new SubroutineDispense();

                    public SpecifiedNumberDispense()
                    {
                        // Without these assignments, base-class code would see its own tables
                        // rather than the dispensing values.
                        base.PositionOffset = PositionOffset;
                        base.LocalInt = LocalInt;
                        base.LocalReal = LocalReal;
                        base.LocalFlag = LocalFlag;
                        base.Subroutine = Subroutine;
                    }

                    // ポジション番号のオフセット
                    public class PositionOffsetDispense : PositionOffsetBase
                    {
                        /// <summary>
                        /// No setter is called in this class, so these stay 0.
                        /// </summary>
                        public int EvacuationTop { get; private set; }

                        public int Retraction { get; private set; }

                        public PositionOffsetDispense()
                        {
                            // These are indices into the position list; for example, Top is entry
                            // 0 and WorkHome is entry 1.
                            Top = 0;
                            WorkHome = 1;
                            CommonArchStartTrigger = 2;
                            CommonArchEndTrigger = 3;
                            CommonArchTop = 4;
                        }
                    }

                    // 局所整数番号
                    public class LocalIntDispense : LocalIntBase
                    {
                        public LocalIntDispense()
                        {
                            // The local integer numbers come from SelDataFuncDispensing's static
                            // members, so both places use the same numbers.
                            SimpleArchZ = SelDataFuncDispensing.SimpleArchZ;
                            SimpleArchDestination = SelDataFuncDispensing.SimpleArchDestination;
                        }
                    }

                    // 局所Real番号
                    public class LocalRealDispense : LocalRealBase
                    {
                        public LocalRealDispense()
                        {
                        }
                    }

                    // 局所フラグ番号
                    public class LocalFlagDispense : LocalFlagBase
                    {
                        public LocalFlagDispense()
                        {
                        }
                    }

                    // サブルーチン番号
                    public class SubroutineDispense : SubroutineBase
                    {
                        public SubroutineDispense()
                        {
                            // The subroutine number comes from the outer class, so calls and the
                            // subroutine definition agree on one number.
                            SimpleArchMotion = SelDataFuncDispensing.SimpleArchMotion;
                        }
                    }
                }
            }
        }
    }
}
