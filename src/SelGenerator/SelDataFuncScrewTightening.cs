/*
 * Builds the screw-tightening program as a step list, a position list and the preview moving
 * paths. GenerateProgramPosition empties all three and calls the nested generator in a fixed
 * order: rebuild the linked actions, common position data, header, main routine, then subroutines.
 * Later stages read what earlier ones produced, such as the linked action groups and the Top
 * position entry. The nested generator's helpers emit driver speed and direction signals, the
 * start-up output levels and the work-home return, and move to each action's start by arch motion.
 * The work-home return also updates the shared last-position state that later path segments start
 * from.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Action;
using BranoFen.Windows.SelGenerator.Sel;

namespace BranoFen.Windows.SelGenerator
{
    public partial class Project : IDisposable
    {
        private partial class SelDataFuncScrewTightening : SelDataFuncBase
        {
            /// <summary>
            /// Created once in the constructor and reused on every generation, so its fields carry
            /// state between the stages of one run.
            /// </summary>
            private GenerateSubProgramPositionScrewTightening m_generateSubProgramPosition;

            public SelDataFuncScrewTightening(Project project, CycleTime cycleTime)
                : base(project, cycleTime)
            {
                m_generateSubProgramPosition = new GenerateSubProgramPositionScrewTightening(project, this, cycleTime);
            }

            public override void GenerateProgramPosition(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList, CycleTime cycleTime)
            {
                // The lists are outputs filled by the stages below; clearing them keeps a second
                // call from appending to the previous result.
                stepList.Clear();
                positionList.Clear();
                movingPathList.Clear();

                // アクション情報を再構築
                m_generateSubProgramPosition.ConstructConnectedActionList();

                // 座標位置リストの座標共通情報を作成する
                m_generateSubProgramPosition.CreatePositionCommonData(stepList, positionList, movingPathList);
                // プログラムヘッダーを作成する
                m_generateSubProgramPosition.CreateProgramHeader(stepList, positionList, movingPathList);
                // メインルーチンを作成する 
                m_generateSubProgramPosition.CreateMainRoutine(stepList, positionList, movingPathList, cycleTime);
                // サブルーチンを作成する
                m_generateSubProgramPosition.CreateSubroutines(stepList, positionList, movingPathList);
            }

            public override void CheckSoftLimit(List<PositionData> positionList)
            {
                // ソフトリミットを超えていたらエラーが発生する
                m_generateSubProgramPosition.CheckSoftLimit(positionList);
            }

            private partial class GenerateSubProgramPositionScrewTightening : SelDataFuncBase.GenerateSubProgramPositionBase
            {
                private SelDataFuncScrewTightening m_selDataFuncScrewTightening;
                private int prevTighteningStartLoosenProcessEndPositionNumber;
                private ActionBase prevActionPoint;
                /// <summary>
                /// Supplies the subroutine, local flag and position offset numbers used by the
                /// helpers below, for example WorkHomeReturn, CompleteWorkHomeMove and Top.
                /// </summary>
                private SpecifiedNumberScrewTightening specifiedNumber = new SpecifiedNumberScrewTightening();

                public GenerateSubProgramPositionScrewTightening(Project project, SelDataFuncScrewTightening selDataFuncScrewTightening, CycleTime cycleTime)
                    : base(project, selDataFuncScrewTightening, cycleTime)
                {
                    m_selDataFuncScrewTightening = selDataFuncScrewTightening;
                }

                // Tighten then reverseのリバース移動とLooseTighteningの外し移動をする経路を作成する
                private List<MovingPath> CreateScrewTightenLoosenMovingPath(Vector3 start, Vector3 end)
                {
                    // Reverse and loosen moves are drawn as straight segments in the normal line
                    // color with the arch line width and pattern.
                    return m_selDataFuncScrewTightening.CreateLineMovingPath(start, end, m_project.ActionList.NormalLineColor, ActionList.ArchLineWidth, ActionList.ArchLinePattern);
                }

                // ドライバの回転速度切替え
                private void CreateProgramSetDriverRotationSpeed(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList, int localIntNumber)
                {
                    // When the switching signal is unused, no step is added.
                    if (m_project.ScrewTighteningSpecification.Driver.RotationSpeedSwitchingSignal.Use)
                    {
                        // Only the constant differs between the branches: 0 when low speed is
                        // signalled by the port being off, 1 when it is signalled by it being on.
                        // The local integer and port number are the same in both.
                        if (m_project.ScrewTighteningSpecification.Driver.RotationSpeedSwitchingSignal.LowModeSignalLevel == SignalLevel.OutportOff)
                        {
                            stepList.Add(StepData.MakeCPNE(null, false, null, Direct.None, localIntNumber, Direct.None, 0, Direct.None, m_project.ScrewTighteningSpecification.Driver.RotationSpeedSwitchingSignal.OutputPortNumber));
                        }
                        else
                        {
                            stepList.Add(StepData.MakeCPNE(null, false, null, Direct.None, localIntNumber, Direct.None, 1, Direct.None, m_project.ScrewTighteningSpecification.Driver.RotationSpeedSwitchingSignal.OutputPortNumber));
                        }
                    }
                }

                // ドライバの回転方向信号
                private void CreateProgramSetDriverRotationDirection(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList, DriverRotationDirection direction)
                {

                    // Only the common start-signal type drives direction outputs; the individual
                    // type emits nothing, including no setup wait.
                    if (m_project.ScrewTighteningSpecification.Driver.StartSignal.Type == ScrewTighteningSpecification.ScrewTighteningDriver.StartSignalType.Common)
                    {

                        switch (direction)
                        {
                            // The forward output goes to its inactive level before the reverse
                            // output goes active, so both are never active at once. Active-high
                            // outputs are set with BTON/BTOF and active-low ones inverted.
                            case DriverRotationDirection.Reverse:
                                // 順方向
                                if (m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.ForwardSignalActiveLevel == SignalLevel.OutportOn)
                                {
                                    stepList.Add(StepData.MakeBTOF((int)m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.ForwardSignalOutportNumber, String.Empty));
                                }
                                else
                                {
                                    stepList.Add(StepData.MakeBTON((int)m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.ForwardSignalOutportNumber, String.Empty));
                                }

                                // 逆方向
                                if (m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.ReverseSignalActiveLevel == SignalLevel.OutportOn)
                                {
                                    stepList.Add(StepData.MakeBTON((int)m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.ReverseSignalOutportNumber, String.Empty));
                                }
                                else
                                {
                                    stepList.Add(StepData.MakeBTOF((int)m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.ReverseSignalOutportNumber, String.Empty));
                                }
                                break;
                            // Neutral drives both outputs to their inactive levels, so neither
                            // direction is requested.
                            case DriverRotationDirection.Neutral:
                                // 逆方向
                                if (m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.ReverseSignalActiveLevel == SignalLevel.OutportOn)
                                {
                                    stepList.Add(StepData.MakeBTOF((int)m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.ReverseSignalOutportNumber, String.Empty));
                                }
                                else
                                {
                                    stepList.Add(StepData.MakeBTON((int)m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.ReverseSignalOutportNumber, String.Empty));
                                }

                                // 順方向
                                if (m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.ForwardSignalActiveLevel == SignalLevel.OutportOn)
                                {
                                    stepList.Add(StepData.MakeBTOF((int)m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.ForwardSignalOutportNumber, String.Empty));
                                }
                                else
                                {
                                    stepList.Add(StepData.MakeBTON((int)m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.ForwardSignalOutportNumber, String.Empty));
                                }
                                break;
                            // Forward mirrors Reverse: reverse is released first, then forward is
                            // driven to its active level.
                            case DriverRotationDirection.Forward:
                                // 逆方向
                                if (m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.ReverseSignalActiveLevel == SignalLevel.OutportOn)
                                {
                                    stepList.Add(StepData.MakeBTOF((int)m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.ReverseSignalOutportNumber, String.Empty));
                                }
                                else
                                {
                                    stepList.Add(StepData.MakeBTON((int)m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.ReverseSignalOutportNumber, String.Empty));
                                }

                                // 順方向
                                if (m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.ForwardSignalActiveLevel == SignalLevel.OutportOn)
                                {
                                    stepList.Add(StepData.MakeBTON((int)m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.ForwardSignalOutportNumber, String.Empty));
                                }
                                else
                                {
                                    stepList.Add(StepData.MakeBTOF((int)m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.ForwardSignalOutportNumber, String.Empty));
                                }
                                break;
                            // An unknown direction returns before the setup wait, so no steps at
                            // all are added.
                            default:
                                return;
                        }

                        // ドライバ回転方向信号成立時間
                        if (m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.DirectionSignalSetupTime > 0)
                        {
                            stepList.Add(StepData.MakeTIMW((double)m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.DirectionSignalSetupTime, String.Empty));
                        }
                    }
                }

                // ワークホーム帰還
                private void CreateProgramWorkHomeReturn(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList)
                {
                    // コメントを前に置く
                    stepList.AddRange(StepData.MakeLineComment(string.Format("[{0:D4}]", 0), true));

                    // ワークホーム帰還
                    stepList.Add(StepData.MakeEXSR(null, false, null, Direct.None, specifiedNumber.Subroutine.WorkHomeReturn, Direct.None, specifiedNumber.LocalFlag.CompleteWorkHomeMove, comment: "Move to work home"));

                    // 移動先の座標
                    var lastActionPoint = m_project.ActionList[0].GetStartPosition();

                    // The preview path runs from the last generated position to the first action's
                    // start, with both ends pulled inside the soft limits. It uses the Z of the
                    // Top entry, so positionList must already hold that entry. ActionList must
                    // also be non-empty.
                    movingPathList.AddRange(m_selDataFuncScrewTightening.CreateWorkHomeMovingPath(CoaxSoftLimit(positionLast).GetVector3(), CoaxSoftLimit(lastActionPoint).GetVector3(), CoaxSoftLimit(positionList[specifiedNumber.PositionOffset.Top]).Z));

                    // Later moves are planned from the first action's start, since the robot is
                    // there after the return.
                    positionLast = lastActionPoint.GetCopy();
                }

                // 初期化
                private void CreateProgramInitialize(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList)
                {
                    // コメントを前に置く
                    stepList.AddRange(StepData.MakeLineComment("Initialize", true));

                    // Ports in offList get a BTOF step and ports in onList a BTON step. Each
                    // signal is placed so that it starts at its inactive level.
                    List<int> offList = new List<int>();
                    List<int> onList = new List<int>();
                    ScrewTighteningSpecification.ScrewTighteningDriver driver = m_project.ScrewTighteningSpecification.Driver;

                    // ビットトランスミッタを使用しないものをリストに入れる
                    switch (driver.StartSignal.Type)
                    {
                        // For individual start signals, both start outputs are simply turned off.
                        case ScrewTighteningSpecification.ScrewTighteningDriver.StartSignalType.Individual:
                            offList.Add((int)driver.StartSignal.Individual.ForwardStartSignalOutportNumber);
                            offList.Add((int)driver.StartSignal.Individual.ReverseStartSignalOutportNumber);
                            break;
                        // For the common type, the start output goes off. Each direction output
                        // goes to its inactive level: off when active-high, on when active-low.
                        case ScrewTighteningSpecification.ScrewTighteningDriver.StartSignalType.Common:
                            offList.Add((int)driver.StartSignal.Common.StartSignalOutportNumber);
                            if (driver.StartSignal.Common.ForwardSignalActiveLevel == SignalLevel.OutportOn)
                            {
                                offList.Add((int)driver.StartSignal.Common.ForwardSignalOutportNumber);
                            }
                            else
                            {
                                onList.Add((int)driver.StartSignal.Common.ForwardSignalOutportNumber);
                            }
                            if (driver.StartSignal.Common.ReverseSignalActiveLevel == SignalLevel.OutportOn)
                            {
                                offList.Add((int)driver.StartSignal.Common.ReverseSignalOutportNumber);
                            }
                            else
                            {
                                onList.Add((int)driver.StartSignal.Common.ReverseSignalOutportNumber);
                            }
                            break;
                    }
                    // The torque-up reset output is cleared only when the reset is done by an
                    // output pulse.
                    if (driver.TorqueupSignal.ResetType == ScrewTighteningSpecification.ScrewTighteningDriver.ResetType.OutputResetPulse)
                    {
                        offList.Add((int)driver.TorqueupSignal.ResetSignalOutportNumber);
                    }

                    // Suction is set inactive, using the same active-level rule as the direction
                    // outputs.
                    if (driver.SuctionCommandSignal.ActiveLevel == SignalLevel.OutportOn)
                    {
                        offList.Add((int)driver.SuctionCommandSignal.OutputPortNumber);
                    }
                    else
                    {
                        onList.Add((int)driver.SuctionCommandSignal.OutputPortNumber);
                    }

                    // 使用するネジ締め条件番号を求める
                    List<int> udingConditionNumberList = new List<int>();
                    // The loop starts at 1: linked group 0 is the work-home move, which has no
                    // condition. Only the first action of each group supplies the condition number.
                    for (var j = 1; j < m_linkedActionList.Count; j++)
                    {
                        // Groups with no condition number are skipped, so they add no feeder or
                        // screw-absence output.
                        if (m_linkedActionList[j][0].ScrewTighteningData.ConditionNumber != null)
                        {
                            udingConditionNumberList.Add((int)m_linkedActionList[j][0].ScrewTighteningData.ConditionNumber);
                        }
                    }

                    // 使用するネジ送り条件番号を求める
                    List<int> usingFeederConditionNumberList = new List<int>();
                    // Duplicate condition numbers are handled once. The numbers are 1-based, so
                    // condition 3 reads ConditionInfo[2], and a number outside the list throws.
                    foreach (int conditionNumber in udingConditionNumberList.Distinct())
                    {
                        ScrewTighteningSpecification.ConditionInfo conditionInfo = m_project.ScrewTighteningSpecification.Condition.ConditionInfo[conditionNumber - 1];
                        // Only full tightening, tighten-then-reverse and loose tightening use a
                        // feeder; other motion types add no feeder point.
                        switch (conditionInfo.TighteningMotion.Type)
                        {
                            case ScrewTighteningSpecification.ScrewTighteningType.FullTightening:
                            case ScrewTighteningSpecification.ScrewTighteningType.TightenThenReverse:
                            case ScrewTighteningSpecification.ScrewTighteningType.LooseTightening:
                                usingFeederConditionNumberList.Add((int)conditionInfo.TighteningMotion.FeederPointNumber);
                                break;
                        }
                    }

                    // ネジあり出力をoffに出来るかどうか
                    foreach (int feederConditionNumber in usingFeederConditionNumberList.Distinct())
                    {
                        // Feeder point numbers are also 1-based, so feeder 1 reads FeederInfo[0].
                        ScrewTighteningSpecification.FeederInfo feederInfo = m_project.ScrewTighteningSpecification.Feeder.FeederInfo[feederConditionNumber - 1];
                        // The screw-absence output is cleared only for feeders that are set to
                        // output it.
                        if (feederInfo.ConfirmScrewPresence.OutputScrewAbsenceDetectionSignal)
                        {
                            offList.Add((int)feederInfo.ConfirmScrewPresence.ScrewAbsenceDetectionSignalOutportNumber);
                        }
                    }

                    // ビットトランスミッタを使用しないものをSELプログラムに書き込む
                    foreach (int item in offList.Distinct())
                    {
                        stepList.Add(StepData.MakeBTOF(item, String.Empty));
                    }
                    foreach (int item in onList.Distinct())
                    {
                        stepList.Add(StepData.MakeBTON(item, String.Empty));
                    }
                }

                // アーチモーションで動作開始位置に移動する
                private void CreateProgramPositionArchMotion(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList, ActionBase actionBase, PositionData prevTighteningStartPosition)
                {
                    ArchData archData;
                    // Per-action arch settings override the project's arch settings only when
                    // marked effective.
                    if (actionBase.ArchData.Effective)
                    {
                        archData = actionBase.ArchData;
                    }
                    else
                    {
                        archData = m_project.ArchData;
                    }

                    // Z軸が無効な場合はCP移動にする
                    if (!Define.IsEffectiveZ(m_project.AxisPattern))
                    {
                        archData.Type = ArchType.CpMove;
                    }

                    // The first point of the action is the target, and it takes its speed,
                    // acceleration and deceleration from the chosen arch data.
                    PositionData position = actionBase.GetPositionArray()[0];
                    position.Vel = archData.Vel;
                    position.Acc = archData.Acc;
                    position.Dcl = archData.Dcl;
                    position.AxisPattern = m_project.AxisPattern;

                    // No bypass position is used for a plain move to the action start. The
                    // overload receives null for this and for its other optional argument, along
                    // with the previous tightening start position.
                    SpecifiedNumberScrewTightening.PositionOffsetScrewTightening.ScrewTighteningBypassMovePosition bypassMovePosition = null;
                    CreateProgramPositionArchMotion(stepList, positionList, movingPathList, position, archData, null, bypassMovePosition, prevTighteningStartPosition);
                }
            }
        }
    }
}
