/*
 * Builds the position records, program steps and drawn movement paths for a screw-tightening
 * program. It covers feeder points, discard-screw points, the driving stroke, bypass moves to
 * feeders and discard points, and the response to a detected error. Each method appends positions
 * to positionList, steps to stepList and path segments to a MovingPathList. Position numbers
 * written into steps are either the list count plus PositionNumberTop minus 1, or
 * PositionNumberTop plus an offset taken from specifiedNumber.PositionOffset. The field
 * positionLast holds the last commanded position, and each drawn segment starts from it, so
 * callers must produce moves in program order.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Reflection.Emit;
#region UsingStatement

using BranoFen.Windows.AllProject.OpenGL;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Action;
using BranoFen.Windows.SelGenerator.Sel;
#endregion


namespace BranoFen.Windows.SelGenerator
{
    /// <summary>
    /// プロジェクトクラスです。
    /// </summary>
    public partial class Project : IDisposable
    {
        private partial class SelDataFuncScrewTightening : SelDataFuncBase
        {
            /// <summary>
            /// サブルーチンを生成します。
            /// </summary>
            private partial class GenerateSubProgramPositionScrewTightening : GenerateSubProgramPositionBase
            {


                #region 座標位置生成

                /// <summary>
                /// ソフトリミットをチェックします。
                /// </summary>
                /// <param name="positionList"></param>
                public void CheckSoftLimit(List<PositionData> positionList)
                {
                    // Passes this class's specifiedNumber to the two-argument overload, so callers
                    // only supply the position list.
                    this.CheckSoftLimit(positionList, specifiedNumber);
                }

                /// <summary>
                /// 共通データの座標位置を作成します。
                /// </summary>
                /// <param name="stepList"></param>
                /// <param name="positionList"></param>
                /// <param name="movingPathList"></param>
                public void CreatePositionCommonData(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList)
                {
                    // Appends one empty PositionData for each entry counted by
                    // specifiedNumber.PositionOffset, so positionList has grown by that count
                    // before the four-argument overload runs on the same lists.
                    for (int i = 0; i < specifiedNumber.PositionOffset.Count; i++)
                    {
                        positionList.Add(new PositionData());
                    }
                    this.CreatePositionCommonData(stepList, positionList, movingPathList, this.specifiedNumber);
                }

                /// <summary>
                /// 給材位置の座標位置を作成します。
                /// </summary>
                /// <param name="stepList"></param>
                /// <param name="positionList"></param>
                /// <param name="movingPathList"></param>
                /// <param name="feederPointNumbers"></param>
                public void CreatePositionFeederPoint(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList, List<int> feederPointNumbers)
                {
                    // Feeder point numbers are 1-based; for example, feeder point 1 becomes index
                    // 0 in both the offset table and FeederInfo. Each number must be at least 1
                    // and within both collections. An empty list adds nothing.
                    foreach (int feederPointNumber in feederPointNumbers)
                    {
                        int noIndex = feederPointNumber - 1;
                        // The same index selects both the position offsets and the specification
                        // entry, so offset entry N is always paired with feeder N's bypass
                        // settings.
                        Project.SelDataFuncScrewTightening.GenerateSubProgramPositionScrewTightening.SpecifiedNumberScrewTightening.PositionOffsetScrewTightening.ScrewTighteningBypassMovePosition bypassMovePosition = specifiedNumber.PositionOffset.FeederPoint[noIndex];
                        ScrewTighteningSpecification.ScrewTighteningBypassMovement bypassMovement = m_project.ScrewTighteningSpecification.Feeder.FeederInfo[noIndex].BypassMovement;
                        this.CreatePositionBypassMovement(stepList, positionList, movingPathList, bypassMovePosition, bypassMovement);
                    }
                }

                /// <summary>
                /// 捨てねじ位置の座標位置を作成します。
                /// </summary>
                /// <param name="stepList"></param>
                /// <param name="positionList"></param>
                /// <param name="movingPathList"></param>
                /// <param name="discardScrewPointNumbers"></param>
                public void CreatePositionDiscardScrewPoint(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList, List<int> discardScrewPointNumbers)
                {
                    // Same 1-based to 0-based conversion as the feeder loop: discard point 2 reads
                    // index 1 of DiscardScrewPoint and of DiscardScrewInfo.
                    foreach (int discardScrewPointNumber in discardScrewPointNumbers)
                    {
                        int noIndex = discardScrewPointNumber - 1;
                        Project.SelDataFuncScrewTightening.GenerateSubProgramPositionScrewTightening.SpecifiedNumberScrewTightening.PositionOffsetScrewTightening.ScrewTighteningBypassMovePosition bypassMovePosition = specifiedNumber.PositionOffset.DiscardScrewPoint[noIndex];
                        ScrewTighteningSpecification.ScrewTighteningBypassMovement bypassMovement = m_project.ScrewTighteningSpecification.DiscardScrew.DiscardScrewInfo[noIndex].BypassMovement;
                        this.CreatePositionBypassMovement(stepList, positionList, movingPathList, bypassMovePosition, bypassMovement);
                    }
                }

                /// <summary>
                /// ねじ締め動作の座標位置を作成します。
                /// </summary>
                /// <param name="stepList"></param>
                /// <param name="positionList"></param>
                /// <param name="movingPathList"></param>
                /// <param name="conditionInfo"></param>
                /// <param name="actionBase"></param>
                private void CreateProgramPositionDriving(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList, ScrewTighteningSpecification.ConditionInfo conditionInfo, ActionBase actionBase)
                {

                    // The driving end position is the action's start position shifted by
                    // EndRelativeZ; for example, a start Z of 10.0 with EndRelativeZ -5.0 gives
                    // 5.0.
                    PositionData positionStart = actionBase.GetStartPosition();
                    positionStart.Z += conditionInfo.TighteningMotion.Driving.EndRelativeZ.Value;
                    ScrewTighteningSpecification.DriverDownUpInfo driverDownUpInfo;

                    // Individual selects the condition's own down/up settings, otherwise the
                    // project-wide ones are used. In both branches, High rotation speed picks the
                    // high-speed entry and any other speed picks the low-speed entry.
                    if (conditionInfo.ZMotion.Individual)
                    {
                        if (
                            conditionInfo.TighteningMotion.Driving.RotationSpeed ==
                            ScrewTighteningSpecification.DriverRotationSpeed.High
                            )
                        {

                            driverDownUpInfo = conditionInfo.ZMotion.DriverDownUp.ScrewTighteningHighSpeed;
                        }
                        else
                        {
                            driverDownUpInfo = conditionInfo.ZMotion.DriverDownUp.ScrewTighteningLowSpeed;
                        }
                    }
                    else
                    {
                        if (
                            conditionInfo.TighteningMotion.Driving.RotationSpeed ==
                            ScrewTighteningSpecification.DriverRotationSpeed.High
                            )
                        {
                            driverDownUpInfo =
                                m_project.ScrewTighteningSpecification.DriverDownUp.ScrewTighteningHighSpeed;
                        }
                        else
                        {
                            driverDownUpInfo =
                                m_project.ScrewTighteningSpecification.DriverDownUp.ScrewTighteningLowSpeed;
                        }
                    }

                    // Motion parameters come from the chosen down/up settings; Vel is a ushort
                    // field, so the velocity value is cast.
                    positionStart.Vel = (ushort)driverDownUpInfo.Velocity.Value;
                    positionStart.Acc = driverDownUpInfo.Acceleration.Value;
                    positionStart.Dcl = driverDownUpInfo.Deceleration.Value;
                    // The driving stroke uses the fixed axis pattern 4 rather than
                    // m_project.AxisPattern, which the bypass moves in this class use.
                    positionStart.AxisPattern = 4;
                    positionList.Add(positionStart);
                    // Must follow the Add so that Count includes positionStart. With
                    // PositionNumberTop 1 and six entries, the stored number is 6 + (1 - 1) = 6,
                    // the number of the entry just added.
                    stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.DrivingEndPositionNumber, positionList.Count + (m_project.PositionNumberTop - 1), ""));
                    // For the Push method, the push distance is the Z gap between the driving end
                    // and the entry added before it (Count - 2), so positionList needs at least
                    // two entries here. For example, a previous Z of 20.0 and an end Z of 5.0 give
                    // 15.0. A zero gap throws with the resource message; the step already added is
                    // discarded along with the aborted build.
                    if (driverDownUpInfo.Method == ScrewTighteningSpecification.DriverDownUpMethod.Push)
                    {
                        PositionData tmpPositionData = positionList[positionList.Count - 2].GetCopy();
                        double length = Math.Abs(positionStart.Z - tmpPositionData.Z);
                        stepList.Add(
                            StepData.MakeLET(
                                null, false, null, 
                                Direct.No, specifiedNumber.LocalReal.DrivingPushDistance, 
                                Direct.No, length, 
                                Direct.No, null, ""
                            )
                        );
                        if (MathUtility.IsZero(length, double.Epsilon))
                            throw new Exception(SelGenerator.Properties.Resources.ErrorString0135);
                    }
                    // The subroutine call is added after the LET steps, so the end-position number
                    // and any push distance are set before it runs.
                    stepList.Add(StepData.MakeEXSR(specifiedNumber.Subroutine.Driving, "Driving"));

                    // The drawn segment runs from the previous commanded position to the driving
                    // end, with both ends passed through CoaxSoftLimit first. positionLast then
                    // takes a copy, so the next segment starts here and later changes to
                    // positionStart do not move it.
                    movingPathList.AddRange(
                        CreateScrewTightenLoosenMovingPath(
                        CoaxSoftLimit(positionLast).GetVector3(),
                        CoaxSoftLimit(positionStart).GetVector3())
                        );

                    positionLast = positionStart.GetCopy();
                }

                /// <summary>
                /// 給材位置への迂回移動の座標位置を作成します。
                /// </summary>
                /// <param name="stepList"></param>
                /// <param name="positionList"></param>
                /// <param name="movingPathList"></param>
                /// <param name="conditionInfo"></param>
                /// <param name="prevTighteningStartPosition"></param>
                private void CreateProgramPositionBypassMovementFeeder(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList, ScrewTighteningSpecification.ConditionInfo conditionInfo, PositionData prevTighteningStartPosition)
                {

                    // The condition's feeder point number is 1-based and indexes both FeederInfo
                    // and the FeederPoint offsets.
                    int noIndex = conditionInfo.TighteningMotion.FeederPointNumber.Value - 1;
                    ScrewTighteningSpecification.FeederInfo feederInfo = m_project.ScrewTighteningSpecification.Feeder.FeederInfo[noIndex];
                    Project.SelDataFuncScrewTightening.GenerateSubProgramPositionScrewTightening.SpecifiedNumberScrewTightening.PositionOffsetScrewTightening.ScrewTighteningBypassMovePosition bypassMovePosition = specifiedNumber.PositionOffset.FeederPoint[noIndex];

                    PositionData feedingPosition;
                    ArchData archData;
                    int feederPositionNumber;
                    // When the via-point before is enabled, the move targets it; otherwise it
                    // targets the work position. The position number is PositionNumberTop plus
                    // that point's offset; for example, a top of 1 and a via-point offset of 3
                    // give 4.
                    if (feederInfo.BypassMovement.ViaPointBefore.MoveToSpecifiedPosition == true)
                    {
                        feedingPosition = feederInfo.BypassMovement.ViaPointBefore.Position.GetPositionData();
                        archData = feederInfo.BypassMovement.ViaPointBefore.Movement.GetArchData();
                        feederPositionNumber = m_project.PositionNumberTop + bypassMovePosition.ViaPointBefore;
                    }
                    else
                    {
                        feedingPosition = feederInfo.BypassMovement.WorkPosition.Position.GetPositionData();
                        archData = feederInfo.BypassMovement.WorkPosition.Movement.GetArchData();
                        feederPositionNumber = m_project.PositionNumberTop + bypassMovePosition.WorkPosition;
                    }
                    // Velocity, acceleration and deceleration come from the chosen point's arch
                    // settings, and the axis pattern comes from the project.
                    feedingPosition.Vel = archData.Vel;
                    feedingPosition.Acc = archData.Acc;
                    feedingPosition.Dcl = archData.Dcl;
                    feedingPosition.AxisPattern = m_project.AxisPattern;

                    // For Absolute arches the point's offset table is passed and no previous start
                    // position is given. Every other type passes no offsets, but passes
                    // prevTighteningStartPosition instead.
                    switch (archData.Type)
                    {
                        case ArchType.Absolute:
                            this.CreateProgramPositionArchMotion(stepList, positionList, movingPathList, feedingPosition, archData, feederPositionNumber, bypassMovePosition, null);
                            break;
                        default:
                            this.CreateProgramPositionArchMotion(stepList, positionList, movingPathList, feedingPosition, archData, feederPositionNumber, null, prevTighteningStartPosition);
                            break;
                    }
                    // Calls the bypass subroutine for this feeder index; the call is added after
                    // the arch motion steps built above.
                    stepList.Add(StepData.MakeEXSR(specifiedNumber.Subroutine.BypassMovementFeeder[noIndex], "Feeding move"));

                    // The subroutine is built into a new step list and a new list holding the same
                    // position entries, so its steps and positions are not added to the caller's
                    // lists. movingPathList is shared, so its drawn path is still added.
                    List<StepData> stepList2 = new List<StepData>();
                    List<PositionData> positionList2 = new List<PositionData>(positionList);

                    this.CreateSubroutineBypassMovementFeeder(stepList2, positionList2, movingPathList, conditionInfo.TighteningMotion.FeederPointNumber.Value);
                }

                /// <summary>
                /// Picks the discard point from the error-detection settings when
                /// isActionOnErrorDetectionProcess is true, and otherwise from the tightening
                /// motion; both numbers are 1-based.
                /// </summary>
                private void CreateProgramPositionBypassMovementDiscardScrew(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList, ScrewTighteningSpecification.ConditionInfo conditionInfo, bool isActionOnErrorDetectionProcess)
                {
                    int noIndex;
                    if (isActionOnErrorDetectionProcess == true)
                    {
                        noIndex = conditionInfo.ErrorDetection.ActionOnErrorDetection.DiscardScrewPointNumber.Value - 1;
                    }
                    else
                    {
                        noIndex = conditionInfo.TighteningMotion.DiscardScrewPointNumber.Value - 1;
                    }

                    ScrewTighteningSpecification.DiscardScrewInfo discardScrewInfo = m_project.ScrewTighteningSpecification.DiscardScrew.DiscardScrewInfo[noIndex];
                    Project.SelDataFuncScrewTightening.GenerateSubProgramPositionScrewTightening.SpecifiedNumberScrewTightening.PositionOffsetScrewTightening.ScrewTighteningBypassMovePosition bypassMovePosition = specifiedNumber.PositionOffset.DiscardScrewPoint[noIndex];

                    // The arch motion is generated only when the work position is enabled;
                    // otherwise only the subroutine call follows. Inside, the via-point is
                    // preferred in the same way as for the feeder.
                    if (discardScrewInfo.BypassMovement.WorkPosition.MoveToSpecifiedPosition == true)
                    {
                        PositionData feedingPosition;
                        ArchData archData;
                        int feederPositionNumber;
                        if (discardScrewInfo.BypassMovement.ViaPointBefore.MoveToSpecifiedPosition == true)
                        {
                            feedingPosition = discardScrewInfo.BypassMovement.ViaPointBefore.Position.GetPositionData();
                            archData = discardScrewInfo.BypassMovement.ViaPointBefore.Movement.GetArchData();
                            feederPositionNumber = m_project.PositionNumberTop + bypassMovePosition.ViaPointBefore;
                        }
                        else
                        {
                            feedingPosition = discardScrewInfo.BypassMovement.WorkPosition.Position.GetPositionData();
                            archData = discardScrewInfo.BypassMovement.WorkPosition.Movement.GetArchData();
                            feederPositionNumber = m_project.PositionNumberTop + bypassMovePosition.WorkPosition;
                        }
                        feedingPosition.Vel = archData.Vel;
                        feedingPosition.Acc = archData.Acc;
                        feedingPosition.Dcl = archData.Dcl;
                        feedingPosition.AxisPattern = m_project.AxisPattern;

                        // Unlike the feeder move, non-Absolute arches here pass no previous
                        // tightening start position.
                        switch (archData.Type)
                        {
                            case ArchType.Absolute:
                                this.CreateProgramPositionArchMotion(stepList, positionList, movingPathList, feedingPosition, archData, feederPositionNumber, bypassMovePosition, null);
                                break;
                            default:
                                this.CreateProgramPositionArchMotion(stepList, positionList, movingPathList, feedingPosition, archData, feederPositionNumber, null, null);
                                break;
                        }
                    }
                    // The subroutine call is added whether or not an arch motion was generated
                    // above.
                    stepList.Add(StepData.MakeEXSR(specifiedNumber.Subroutine.BypassMovementDiscardScrew[noIndex], "Discard screw move"));

                    List<StepData> stepList2 = new List<StepData>();
                    List<PositionData> positionList2 = new List<PositionData>(positionList);

                    // The subroutine is built for the same discard point number as the index
                    // chosen above.
                    this.CreateSubroutineBypassMovementDiscardScrew(stepList2, positionList2, movingPathList, noIndex + 1);
                }

                /// <summary>
                /// conditionNumber is 1-based and selects both the condition settings and, at the
                /// end, the matching ActionOnErrorDetection subroutine. restartPositionNumber is
                /// written into a step or used as the return target, depending on the action type.
                /// </summary>
                private void CreateProgramPositionActionOnErrorDetection(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList, int conditionNumber, ActionBase currentActionBase, ActionBase prevActionBase, int restartPositionNumber)
                {
                    ScrewTighteningSpecification.ConditionInfo conditionInfo = m_project.ScrewTighteningSpecification.Condition.ConditionInfo[conditionNumber - 1];
                    switch (conditionInfo.ErrorDetection.ActionOnErrorDetection.Type)
                    {
                        case ScrewTighteningSpecification.ConditionInfo.ConditionInfoErrorDetection.ActionOnErrorDetectionType.MoveToTheRetractionPosition:

                            // For retraction, the only extra step stores restartPositionNumber in
                            // the local variable for the previous tightening start position.
                            stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.PrevTighteningStartPositionNumber, restartPositionNumber, ""));
                            break;

                        case ScrewTighteningSpecification.ConditionInfo.ConditionInfoErrorDetection.ActionOnErrorDetectionType.DiscardScrew:
                            double movePosZ;
                            // Works out the Z where loosening ends, measured from the first
                            // position of the current action.
                            switch (conditionInfo.ErrorDetection.ScrewLoosen.EndPositionType)
                            {
                                case ScrewTighteningSpecification.ConditionInfo.ConditionInfoErrorDetection.ScrewLoosenEndPositionType.SpecifiedZ:
                                    //保存                                                                          //Ex) Step No : Command (Option... : Comment)
                                    stepList.Add(StepData.MakeLET(null, false, null, Direct.No, specifiedNumber.LocalReal.BackupValueNumber199, Indirect.Symbol, specifiedNumber.LocalReal.Number199, Direct.No, null, ""));    // 04402 : LET        #0114 R0199(B0199)=R0199 (m) LOOSEN START POINT B
                                    // A missing SpecifiedZ counts as 0; for example, a
                                    // first-position Z of 12.0 with SpecifiedZ 3.0 gives 15.0.
                                    movePosZ = currentActionBase.GetPositionArray()[0].Z + conditionInfo.ErrorDetection.ScrewLoosen.SpecifiedZ.GetValueOrDefault();

                                    stepList.Add(StepData.MakeLET(null, false, null, Direct.No, specifiedNumber.LocalReal.Number199, Direct.No, movePosZ, Direct.No, null, ""));   //04403 : LET        #0115 R0199       =
                                    
                                    // The retry position number is PositionNumberTop plus the
                                    // Retry offset.
                                    stepList.Add(StepData.MakePPUT(null, false, null, Direct.No, 3, Direct.No, m_project.PositionNumberTop + specifiedNumber.PositionOffset.Retry, Direct.No, null, ""));    //#0116 P026 = P026 (m/s) RETRY1

                                    stepList.Add(StepData.MakeLET(null, false, null, Direct.No, specifiedNumber.LocalReal.Number199, Indirect.Symbol, specifiedNumber.LocalReal.BackupValueNumber199, Direct.No, null, ""));    //04405 : LET        #0117 R0199(B0199)=

                                    break;
                                case ScrewTighteningSpecification.ConditionInfo.ConditionInfoErrorDetection.ScrewLoosenEndPositionType.StartZ:
                                    // StartZ only computes the height, from StartRelativeZ (0 if
                                    // missing), and adds no steps.
                                    movePosZ = currentActionBase.GetPositionArray()[0].Z + conditionInfo.TighteningMotion.ScrewTightening.StartRelativeZ.GetValueOrDefault();
                                    break;
                                default:
                                    // Any other end-position type returns immediately, so no
                                    // unscrew step, discard move or final subroutine call is
                                    // added.
                                    return;
                             }

                            // 緩めへの移動
                            stepList.Add(StepData.MakeEXSR(specifiedNumber.Subroutine.Unscrew, "Unscrew"));                     //04406 : EXSR       #0119 MAKE UNSCREW (CONTACT)

                            // positionLast is saved and then set to the loosen Z, so the discard
                            // move is drawn from the loosened height. Those segments go to a
                            // separate path list rather than the caller's, and positionLast is
                            // restored afterwards.
                            PositionData positionEnd = this.positionLast.GetCopy();
                            MovingPathList movingPathList3 = new MovingPathList(RenderingDirection.Normal);
                            this.positionLast.Z = movePosZ;

                            // The trigger-wait flag is set on before the discard-screw move steps.
                            stepList.Add(StepData.MakeBTON(specifiedNumber.LocalFlag.TriggerWaitAfterDiscardScrew, ""));

                            // Passing true makes the discard point come from the error-detection
                            // settings.
                            CreateProgramPositionBypassMovementDiscardScrew(stepList, positionList, movingPathList3, conditionInfo, true);

                            ActionBase actionBase = null;
                            // ResumeSamePoint returns to the previous action's start and
                            // ResumeNextPoint to the current action's start. ProgramEnd adds no
                            // return move. Any other value returns immediately, before
                            // positionLast is restored and before the final subroutine call.
                            switch (conditionInfo.ErrorDetection.ProgramEndResumeType)
                            {
                                case ScrewTighteningSpecification.ConditionInfo.ConditionInfoErrorDetection.ErrorDetectionProgramEndResumeType.ResumeSamePoint:
                                    actionBase = prevActionBase;
                                    break;
                                case ScrewTighteningSpecification.ConditionInfo.ConditionInfoErrorDetection.ErrorDetectionProgramEndResumeType.ResumeNextPoint:
                                    actionBase = currentActionBase;
                                    break;
                                case ScrewTighteningSpecification.ConditionInfo.ConditionInfoErrorDetection.ErrorDetectionProgramEndResumeType.ProgramEnd:
                                    break;
                                default:
                                    return;
                            }
                            if (actionBase != null)
                            {
                                PositionData position = actionBase.GetStartPosition();
                                ArchData archData;
                                // Uses the action's own arch settings when they are marked
                                // effective, otherwise the project defaults.
                                if (actionBase.ArchData.Effective)
                                {
                                    archData = actionBase.ArchData;
                                }
                                else
                                {
                                    archData = m_project.ArchData;
                                }
                                position.Vel = archData.Vel;
                                position.Acc = archData.Acc;
                                position.Dcl = archData.Dcl;
                                position.AxisPattern = m_project.AxisPattern;

                                // The return move targets restartPositionNumber with no offset
                                // table and no previous start position, and is drawn into the
                                // separate path list.
                                this.CreateProgramPositionArchMotion(stepList, positionList, movingPathList3, position, archData, restartPositionNumber, null, null);
                            }

                            // Restores the saved position, so later segments in the main path
                            // continue from where they were before the error handling.
                            positionLast = positionEnd;

                            break;
                        // Waiting on the spot adds no steps of its own; only the final subroutine
                        // call follows.
                        case ScrewTighteningSpecification.ConditionInfo.ConditionInfoErrorDetection.ActionOnErrorDetectionType.WaitOnTheSpot:
                            break;
                        default:
                            break;
                    }

                    // Reached by every action type unless an early return above was taken; the
                    // subroutine is chosen by the 1-based condition number.
                    stepList.Add(StepData.MakeEXSR(specifiedNumber.Subroutine.ActionOnErrorDetection[conditionNumber - 1], ""));
                }

                #endregion
            }

        }


    }
}
