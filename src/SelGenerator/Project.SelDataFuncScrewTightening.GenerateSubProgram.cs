/*
 * Builds the position slots and SEL steps of a generated screw-tightening sub program. One method
 * writes a bypass movement (via point before, work position, via point after) and the Z arch
 * points for each stage. Another writes retraction and evacuation positions for error conditions.
 * The third appends the main routine: initialize, home and work-home moves, a counted or endless
 * cycle loop over each linked action group, then a closing work-home subroutine call and exit.
 * Positions are written by index into positionList, so the list must already hold every slot the
 * offset objects name. The List indexer throws ArgumentOutOfRangeException for an index at or past
 * Count.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BranoFen.Windows.SelGenerator
{
    // Project class.

    public partial class Project
    {
        /// <summary>
        /// A class which has a function related to SEL.
        /// </summary>
        private partial class SelDataFuncScrewTightening : SelDataFuncBase
        {
            /// <summary>
            /// The class which makes the position in the sub program.
            /// </summary>
            private partial class GenerateSubProgramPositionScrewTightening : GenerateSubProgramPositionBase
            {
                /// <summary>
                /// Create the position which operation order specify.
                /// </summary>
                /// <param name="stepList">The step list.</param>
                /// <param name="positionList">The position list.</param>
                /// <param name="movingPathList">The moving path list.</param>
                /// <param name="bypassMovePosition">The position information which new it.</param>
                /// <param name="bypassMovement">The bypass movement infomation.</param>
                private void CreatePositionBypassMovement(
                    List<Sel.StepData> stepList,
                    List<Sel.PositionData> positionList,
                    MovingPathList movingPathList,
                    SpecifiedNumberScrewTightening.PositionOffsetScrewTightening.ScrewTighteningBypassMovePosition bypassMovePosition,
                    ScrewTighteningSpecification.ScrewTighteningBypassMovement bypassMovement)
                {
                    // Each of these stays null when its stage is not enabled. The arch sections
                    // below test for null, so a disabled stage gets neither a position nor arch Z
                    // entries.
                    Sel.PositionData viaPointBefore = null;
                    Sel.PositionData workPosition = null;
                    Sel.PositionData viaPointAfter = null;

                    // The via point before is checked only inside this branch, so it is written
                    // only when the work position is enabled too. The via point after is checked
                    // on its own below.
                    if (bypassMovement.WorkPosition.MoveToSpecifiedPosition == true)
                    {
                        if (bypassMovement.ViaPointBefore.MoveToSpecifiedPosition == true)
                        {
                            // Each enabled stage takes its coordinates from the configured
                            // position, then sets velocity, acceleration and deceleration from its
                            // own movement settings. The axis pattern comes from the project, and
                            // the result replaces whatever the slot held.
                            viaPointBefore = bypassMovement.ViaPointBefore.Position.GetPositionData();
                            viaPointBefore.Vel = (ushort)bypassMovement.ViaPointBefore.Movement.Velocity;
                            viaPointBefore.Acc = (double)bypassMovement.ViaPointBefore.Movement.Acceleration;
                            viaPointBefore.Dcl = (double)bypassMovement.ViaPointBefore.Movement.Deceleration;
                            viaPointBefore.AxisPattern = m_project.AxisPattern;
                            positionList[bypassMovePosition.ViaPointBefore] = viaPointBefore;
                        }
                        // The work position is written whenever its flag is set, whether or not
                        // the via point before was written.
                        workPosition = bypassMovement.WorkPosition.Position.GetPositionData();
                        workPosition.Vel = (ushort)bypassMovement.WorkPosition.Movement.Velocity;
                        workPosition.Acc = (double)bypassMovement.WorkPosition.Movement.Acceleration;
                        workPosition.Dcl = (double)bypassMovement.WorkPosition.Movement.Deceleration;
                        workPosition.AxisPattern = m_project.AxisPattern;
                        positionList[bypassMovePosition.WorkPosition] = workPosition;
                    }
                    if (bypassMovement.ViaPointAfter.MoveToSpecifiedPosition == true)
                    {
                        // The via point after does not depend on the work position being enabled.
                        // However, its relative arch points below need the work position.
                        viaPointAfter = bypassMovement.ViaPointAfter.Position.GetPositionData();
                        viaPointAfter.Vel = (ushort)bypassMovement.ViaPointAfter.Movement.Velocity;
                        viaPointAfter.Acc = (double)bypassMovement.ViaPointAfter.Movement.Acceleration;
                        viaPointAfter.Dcl = (double)bypassMovement.ViaPointAfter.Movement.Deceleration;
                        viaPointAfter.AxisPattern = m_project.AxisPattern;
                        positionList[bypassMovePosition.ViaPointAfter] = viaPointAfter;
                    }

                    // Arch positions of the via point before.
                    if (viaPointBefore != null)
                    {
                        // Only the absolute arch type is handled for the via point before. With a
                        // relative setting its three arch slots are left as they were.
                        if (bypassMovement.ViaPointBefore.Movement.Type == ArchType.Absolute)
                        {
                            double archStartTrigger = (double)bypassMovement.ViaPointBefore.Movement.StartTriggerZ;
                            double archEndTrigger = (double)bypassMovement.ViaPointBefore.Movement.EndTriggerZ;
                            double archTop = (double)bypassMovement.ViaPointBefore.Movement.TopZ;

                            // Arch slots are Z-only positions: X, Y and R are zero and the axis
                            // pattern is just the Z bit. Absolute settings are copied straight in
                            // as Z values.
                            positionList[bypassMovePosition.ViaPointBeforeArchStartTrigger] = new Sel.PositionData(0, 0, archStartTrigger, 0, Define.AxisPatternZ);
                            positionList[bypassMovePosition.ViaPointBeforeArchEndTrigger] = new Sel.PositionData(0, 0, archEndTrigger, 0, Define.AxisPatternZ);
                            positionList[bypassMovePosition.ViaPointBeforeArchTop] = new Sel.PositionData(0, 0, archTop, 0, Define.AxisPatternZ);
                        }
                    }

                    // Arch positions of the work position.
                    if (workPosition != null)
                    {
                        if (bypassMovement.WorkPosition.Movement.Type == ArchType.Absolute)
                        {
                            double archStartTrigger = (double)bypassMovement.WorkPosition.Movement.StartTriggerZ;
                            double archEndTrigger = (double)bypassMovement.WorkPosition.Movement.EndTriggerZ;
                            double archTop = (double)bypassMovement.WorkPosition.Movement.TopZ;

                            positionList[bypassMovePosition.WorkPositionArchStartTrigger] = new Sel.PositionData(0, 0, archStartTrigger, 0, Define.AxisPatternZ);
                            positionList[bypassMovePosition.WorkPositionArchEndTrigger] = new Sel.PositionData(0, 0, archEndTrigger, 0, Define.AxisPatternZ);
                            positionList[bypassMovePosition.WorkPositionArchTop] = new Sel.PositionData(0, 0, archTop, 0, Define.AxisPatternZ);
                        }
                        else if (bypassMovement.WorkPosition.Movement.Type == ArchType.Relative)
                        {
                            // Relative arch values are offsets from the Z values of the two points
                            // the move joins. The start trigger is measured from the via point
                            // before and the end trigger from the work position. Without a via
                            // point before, no arch slot is written for the work position.
                            if (viaPointBefore != null)
                            {
                                double archStartTrigger = viaPointBefore.Z + (double)bypassMovement.WorkPosition.Movement.StartTriggerZ;
                                double archEndTrigger = workPosition.Z + (double)bypassMovement.WorkPosition.Movement.EndTriggerZ;
                                double archTop;
                                // A negative top offset is measured down from the lower of the two
                                // Z values, otherwise up from the higher. Example: via before Z 10
                                // and work Z 30, with TopZ 5, gives 30 + 5 = 35. TopZ -5 gives 10
                                // - 5 = 5. StartTriggerZ 2 gives a start trigger of 12, and
                                // EndTriggerZ 3 gives an end trigger of 33.
                                if (bypassMovement.WorkPosition.Movement.TopZ < 0)
                                {
                                    archTop = Math.Min(viaPointBefore.Z, workPosition.Z) + (double)bypassMovement.WorkPosition.Movement.TopZ;
                                }
                                else
                                {
                                    archTop = Math.Max(viaPointBefore.Z, workPosition.Z) + (double)bypassMovement.WorkPosition.Movement.TopZ;
                                }

                                positionList[bypassMovePosition.WorkPositionArchStartTrigger] = new Sel.PositionData(0, 0, archStartTrigger, 0, Define.AxisPatternZ);
                                positionList[bypassMovePosition.WorkPositionArchEndTrigger] = new Sel.PositionData(0, 0, archEndTrigger, 0, Define.AxisPatternZ);
                                positionList[bypassMovePosition.WorkPositionArchTop] = new Sel.PositionData(0, 0, archTop, 0, Define.AxisPatternZ);
                            }
                        }
                    }

                    // Arch positions of the via point after.
                    if (viaPointAfter != null)
                    {
                        if (bypassMovement.ViaPointAfter.Movement.Type == ArchType.Absolute)
                        {
                            double archStartTrigger = (double)bypassMovement.ViaPointAfter.Movement.StartTriggerZ;
                            double archEndTrigger = (double)bypassMovement.ViaPointAfter.Movement.EndTriggerZ;
                            double archTop = (double)bypassMovement.ViaPointAfter.Movement.TopZ;

                            positionList[bypassMovePosition.ViaPointAfterArchStartTrigger] = new Sel.PositionData(0, 0, archStartTrigger, 0, Define.AxisPatternZ);
                            positionList[bypassMovePosition.ViaPointAfterArchEndTrigger] = new Sel.PositionData(0, 0, archEndTrigger, 0, Define.AxisPatternZ);
                            positionList[bypassMovePosition.ViaPointAfterArchTop] = new Sel.PositionData(0, 0, archTop, 0, Define.AxisPatternZ);
                        }
                        else if (bypassMovement.ViaPointAfter.Movement.Type == ArchType.Relative)
                        {
                            // The same relative rule applies to the move from the work position to
                            // the via point after. If the work position is disabled, these arch
                            // slots are not written.
                            if (workPosition != null)
                            {
                                double archStartTrigger = workPosition.Z + (double)bypassMovement.ViaPointAfter.Movement.StartTriggerZ;
                                double archEndTrigger = viaPointAfter.Z + (double)bypassMovement.ViaPointAfter.Movement.EndTriggerZ;
                                double archTop;

                                // Example: work Z 30 and via after Z 20, with TopZ 4, gives max 30
                                // + 4 = 34. TopZ -4 gives min 20 - 4 = 16.
                                if (bypassMovement.ViaPointAfter.Movement.TopZ < 0)
                                {
                                    archTop = Math.Min(workPosition.Z, viaPointAfter.Z) + (double)bypassMovement.ViaPointAfter.Movement.TopZ;
                                }
                                else
                                {
                                    archTop = Math.Max(workPosition.Z, viaPointAfter.Z) + (double)bypassMovement.ViaPointAfter.Movement.TopZ;
                                }

                                positionList[bypassMovePosition.ViaPointAfterArchStartTrigger] = new Sel.PositionData(0, 0, archStartTrigger, 0, Define.AxisPatternZ);
                                positionList[bypassMovePosition.ViaPointAfterArchEndTrigger] = new Sel.PositionData(0, 0, archEndTrigger, 0, Define.AxisPatternZ);
                                positionList[bypassMovePosition.ViaPointAfterArchTop] = new Sel.PositionData(0, 0, archTop, 0, Define.AxisPatternZ);

                            }
                        }
                    }
                }

                /// <summary>
                /// Create the retraction position.
                /// </summary>
                /// <param name="stepList">The step list.</param>
                /// <param name="positionList">The position list.</param>
                /// <param name="movingPathList">The moving path list.</param>
                /// <param name="conditionNumbers">The condition numbers.</param>
                public void CreatePositionRetractionPoint(
                    List<Sel.StepData> stepList,
                    List<Sel.PositionData> positionList,
                    MovingPathList movingPathList,
                    List<int> conditionNumbers)
                {
                    // Condition numbers are 1-based. Each selects the ConditionInfo entry and the
                    // ConditionRetraction offset at number minus one, so condition 3 reads entry 2
                    // of both.
                    foreach (int conditionNumber in conditionNumbers)
                    {
                        // Account the index.
                        int i = conditionNumber - 1;  
                        
                        ScrewTighteningSpecification.ConditionInfo conditionInfo = m_project.ScrewTighteningSpecification.Condition.ConditionInfo[conditionNumber - 1];
                        // Only MoveToTheRetractionPosition produces positions. Any other action
                        // type matches no case, and that condition writes no slot.
                        switch (conditionInfo.ErrorDetection.ActionOnErrorDetection.Type)
                        {
                            case ScrewTighteningSpecification.ConditionInfo.ConditionInfoErrorDetection.ActionOnErrorDetectionType.MoveToTheRetractionPosition:
                                {
                                    // Set information for the retraction position.
                                    RetractionPosition retractionPositionInfo = conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition;

                                    // The evacuation slot is written only when all three hold: the
                                    // project axis pattern includes Z, at least one of X, Y or R
                                    // is given, and EvacuationZ is set. A retraction that gives
                                    // only Z never gets an evacuation entry.
                                    if (Define.IsEffectiveZ(m_project.AxisPattern) == true)
                                    {
                                        if (retractionPositionInfo.X.HasValue == true ||
                                            retractionPositionInfo.Y.HasValue == true ||
                                            retractionPositionInfo.R.HasValue == true)
                                        {
                                            if (retractionPositionInfo.EvacuationZ.HasValue == true)
                                            {
                                                // Set the evacuation position in the Z axis.
                                                Sel.PositionData z = new Sel.PositionData();
                                                // The evacuation entry is Z-only, with the Z bit
                                                // ORed into its axis pattern. It uses the same
                                                // velocity, acceleration and deceleration as the
                                                // retraction position. It is stored through GetCopy
                                                // at the EvacuationTop offset.
                                                z.Z = (double)retractionPositionInfo.EvacuationZ;
                                                z.AxisPattern |= Define.AxisPatternZ;
                                                z.Vel = (ushort)retractionPositionInfo.Velocity;
                                                z.Acc = (double)retractionPositionInfo.Acceleration;
                                                z.Dcl = (double)retractionPositionInfo.Deceleration;

                                                // Set the position of the evacuation at the end.
                                                positionList[specifiedNumber.PositionOffset.ConditionRetraction[i].EvacuationTop] = z.GetCopy();
                                            }
                                        }
                                    }

                                    // Set position in the X axis, Y axis, Z axis, and the R axis.
                                    Sel.PositionData newPosition = new Sel.PositionData();
                                    // Only axes with a value are set, each ORing its bit into the
                                    // axis pattern. A retraction giving X and Z yields a position
                                    // whose pattern has just the X and Z bits. Unlike bypass
                                    // positions, the project axis pattern is not applied here.
                                    if (retractionPositionInfo.X.HasValue == true)
                                    {
                                        newPosition.X = (double)retractionPositionInfo.X;
                                        newPosition.AxisPattern |= Define.AxisPatternX;
                                    }
                                    if (retractionPositionInfo.Y.HasValue == true)
                                    {
                                        newPosition.Y = (double)retractionPositionInfo.Y;
                                        newPosition.AxisPattern |= Define.AxisPatternY;
                                    }
                                    if (retractionPositionInfo.Z.HasValue == true)
                                    {
                                        newPosition.Z = (double)retractionPositionInfo.Z;
                                        newPosition.AxisPattern |= Define.AxisPatternZ;
                                    }
                                    if (retractionPositionInfo.R.HasValue == true)
                                    {
                                        newPosition.R = (double)retractionPositionInfo.R;
                                        newPosition.AxisPattern |= Define.AxisPatternR;
                                    }

                                    // Speed values come from the retraction info for every
                                    // condition, however many axes were set above.
                                    newPosition.Vel = (ushort)retractionPositionInfo.Velocity;
                                    newPosition.Acc = (double)retractionPositionInfo.Acceleration;
                                    newPosition.Dcl = (double)retractionPositionInfo.Deceleration;

                                    // Set the position to the withdrawal.
                                    positionList[specifiedNumber.PositionOffset.ConditionRetraction[i].Retraction] = newPosition;
                                }
                                break;
                        }
                    }
                }

                /// <summary>
                /// Create the main routine.
                /// </summary>
                /// <param name="stepList">The step list.</param>
                /// <param name="positionList">The position list.</param>
                /// <param name="movingPathList">The moving path list.</param>
                /// <param name="cycleTime">The cycle time.</param>
                public void CreateMainRoutine(
                    List<Sel.StepData> stepList,
                    List<Sel.PositionData> positionList,
                    MovingPathList movingPathList,
                    CycleTime cycleTime)
                {
                    // 0000 : Initialize.
                    CreateProgramInitialize(
                        stepList,
                        positionList,
                        movingPathList);

                    // Change the acceleration for the arch motion.
                    if (Define.IsEffectiveZ(m_project.AxisPattern) == true)
                    {
                        // The ACHZ step is emitted only when the project axis pattern includes Z.
                        // It sits after initialization and before the home moves.
                        stepList.Add(Sel.StepData.MakeACHZ(
                            3,
                            "Z-axis for arch"));
                    }

                    // 0000 : Move to the home position
                    CreateProgramHomeReturn(
                        stepList,
                        positionList,
                        movingPathList);


                    // 0000 : Work Home movement.
                    CreateProgramWorkHomeReturn(
                        stepList,
                        positionList,
                        movingPathList);

                    // 0000 : Work processing.
                    stepList.AddRange(Sel.StepData.MakeLineComment("Cycle top", true));

                    // Initialize the cycle return point.
                    if (m_project.CycleCount > 0)
                    {
                        // With a positive cycle count, the loop head compares CycleCounter with
                        // CycleCount, and the ADD emitted before EDDO increments the counter each
                        // pass. With a count of 3 and the counter at 0 on entry, the body runs for
                        // 0, 1 and 2.
                        stepList.Add(Sel.StepData.MakeDWLT(
                            specifiedNumber.LocalInt.CycleCounter,
                            m_project.CycleCount,
                            string.Empty));
                    }
                    else
                    {
                        // Otherwise DWEQ compares FixedToZero with 0, so the loop lasts as long as
                        // that variable stays 0. No step in this method changes it. In both
                        // branches, the count saved just below is the list length including this
                        // loop-head step, which is that step's 1-based position.
                        stepList.Add(Sel.StepData.MakeDWEQ(
                            null,
                            false,
                            null,
                            default(Sel.Direct),
                            specifiedNumber.LocalInt.FixedToZero,
                            default(Sel.Direct),
                            0,
                            default(Sel.Direct),
                            null,
                            "Infinite loop"));
                    }

                    // Save number of step of step "DWLT" or step "DWEQ".
                    if (cycleTime != null)
                    {
                        // Save.
                        cycleTime.NoStepEndMeaurement = (ushort)stepList.Count;
                    }

                    // Waiting for cycle start.
                    if (m_project.CycleTriggerType != CycleTriggerType.None)
                    {
                        // The trigger wait is inside the loop, so every pass waits for its own
                        // start trigger. It is skipped entirely when the trigger type is None.
                        CreateProgramWaitForCycleStartTrigger(
                            stepList,
                            positionList,
                            movingPathList,
                            specifiedNumber);
                    }
                    // The BTOF on CompleteWorkHomeMove is emitted inside the loop for every pass.
                    // The EXSR after the loop uses this same flag as its condition.
                    stepList.Add(Sel.StepData.MakeBTOF(
                        specifiedNumber.LocalFlag.CompleteWorkHomeMove,
                        string.Empty));

                    // The first emitted action starts from the work-home slot's absolute position
                    // number: the project's top position number plus the WorkHome offset. Each
                    // pass begins at work home, because a work-home return is emitted before the
                    // loop and again at the end of every pass.
                    prevTighteningStartLoosenProcessEndPositionNumber = m_project.PositionNumberTop + specifiedNumber.PositionOffset.WorkHome;
                    // Group 0 acts only as the starting previous action point. The loop begins at
                    // 1, so group 0 emits no steps. m_linkedActionList and its first group must
                    // both be non-empty here.
                    prevActionPoint = m_linkedActionList[0][0].GetCopy();

                    // Loop keep going point (first stage).

                    // Optimum Route Position. (X, Y, R)
                    Sel.PositionData optimumRoutePosition = null;

                    // actionIndex numbers actions from 1 across all groups. For groups of sizes 1,
                    // 3 and 2, the labels are [0001], [0002]-[0004] and [0005]-[0006].
                    int actionIndex = 1;
                    for (int i = 1; i < m_linkedActionList.Count; i++)
                    {
                        List<Action.ActionBase> actions = m_linkedActionList[i];

                        // A group with several actions is labelled with the range of action
                        // numbers it covers. A single action gets just its own number.
                        if (actions.Count > 1)
                        {
                            stepList.AddRange(Sel.StepData.MakeLineComment(string.Format("[{0:D4}]-[{1:D4}]", actionIndex, actionIndex + actions.Count - 1), true));
                        }
                        else
                        {
                            stepList.AddRange(Sel.StepData.MakeLineComment(string.Format("[{0:D4}]", actionIndex), true));
                        }

                        try
                        {
                            // optimumRoutePosition is passed by ref, so a route position set while
                            // building one group is seen by the next group. It starts as null for
                            // the first group.
                            CreateProgramPositionLinkedFigures(
                                stepList,
                                positionList,
                                movingPathList,
                                actions,
                                ref optimumRoutePosition);
                        }
                        catch (Exception e)
                        {
                            // If the message contains one of three resource strings, String0284 is
                            // formatted with the group index i, not actionIndex. It is inserted
                            // after the message's first line break, preceded by a blank line.
                            // Every error is then rethrown as a plain Exception carrying only this
                            // message.
                            string message = e.Message;
                            if (message.Contains(Properties.Resources.ErrorString0134) == true ||
                                message.Contains(Properties.Resources.ErrorString0135) == true ||
                                message.Contains(Properties.Resources.ErrorString0136) == true)
                            {
                                message = message.Insert(message.IndexOf(Environment.NewLine), Environment.NewLine + Environment.NewLine + string.Format(Properties.Resources.String0284, i));
                            }
                            throw new Exception(message);
                        }

                        // The step index for next action.
                        actionIndex += actions.Count;
                    }

                    // Work Home movement.
                    CreateProgramWorkHomeReturn(
                        stepList,
                        positionList,
                        movingPathList);

                    // Loop keep going point (end stage).
                    stepList.AddRange(Sel.StepData.MakeLineComment("Cycle end", true));

                    // Return to the start of the cycle.
                    if (m_project.CycleCount > 0)
                    {
                        // The counter increment is the last step inside the loop, just before
                        // EDDO. It pairs with the DWLT comparison at the loop head.
                        stepList.Add(Sel.StepData.MakeADD(specifiedNumber.LocalInt.CycleCounter, 1, "Counter increment"));
                    }
                    else
                    {
                        // The endless loop has no counter step. Only this comment is added, and
                        // then the last two entries of stepList are swapped before EDDO closes the
                        // loop.
                        stepList.AddRange(Sel.StepData.MakeLineComment("(Infinite loop)                         *", false));

                        // Swap the last two steps.
                        stepList.Reverse(stepList.Count - 2, 2);
                    }

                    // End of the loop.
                    stepList.Add(Sel.StepData.MakeEDDO(string.Empty));

                    // Program end process.
                    stepList.AddRange(Sel.StepData.MakeLineComment(string.Format("[{0:D4}]", 0), true));

                    // After the loop, a "[0000]" comment block precedes a call of the
                    // WorkHomeReturn subroutine. The call is conditioned on the
                    // CompleteWorkHomeMove flag, which was switched by BTOF at the start of each
                    // pass.
                    stepList.Add(Sel.StepData.MakeEXSR(
                        null,
                        true,
                        specifiedNumber.LocalFlag.CompleteWorkHomeMove,
                        default(Sel.Direct),
                        specifiedNumber.Subroutine.WorkHomeReturn,
                        default(Sel.Direct),
                        null,
                        "Move to work home"));

                    // Program end.
                    stepList.AddRange(Sel.StepData.MakeLineComment("Program end", true));
                    // EXIT is the final step appended, after the "Program end" comment block, and
                    // ends the generated main routine.
                    stepList.Add(Sel.StepData.MakeEXIT("Program end"));
                }
            }
        }
    }
}
