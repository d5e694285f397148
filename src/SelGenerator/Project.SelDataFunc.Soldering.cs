/*
 * Builds the soldering sequence program as two parallel lists: SEL step records and position
 * records. CreatePositionCommonData reserves one position slot per offset in
 * specifiedNumber.PositionOffset and fills the evacuation and retraction slots. Steps then refer
 * to those positions as PositionNumberTop plus the same offset. CreateMainRoutine emits
 * initialization, home returns, the heater and ready-signal handling, and a counted or endless
 * cycle loop. That loop hands each group in m_linkedActionList to
 * CreateProgramPositionLinkedFigures, then ends with the work-home return and program exit.
 * CreateProgramRestart emits the axis-grouped move back to the restart position.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BranoFen.Windows.SelGenerator
{
    public partial class Project
    {
        /// <summary>
        /// Project class soldering sel data function.
        /// </summary>
        private partial class SelDataFuncSoldering : SelDataFuncBase
        {
            /// <summary>
            /// Generate sub program position soldering class.
            /// </summary>
            private partial class GenerateSubProgramPositionSoldering : GenerateSubProgramPositionBase
            {
                /// <summary>
                /// Create the program for moving to the restart position.
                /// </summary>
                private void CreateProgramRestart(List<Sel.StepData> stepList, List<Sel.PositionData> positionList, MovingPathList movingPathList)
                {
                    // Set whenever a GRP step narrows the active axis group, so the method knows
                    // it must restore the full group with a final GRP.
                    bool hasBeenZMove = false;

                    // The Z-only lift to the evacuation height is emitted only when retraction is
                    // enabled, Z is effective, at least one of X, Y or R has a retraction
                    // coordinate, and an evacuation Z is configured.
                    if (m_project.SolderingSpecification.ErrorMonitoring.Retraction.MoveToRetractionPosition
                        && Define.IsEffectiveZ(m_project.AxisPattern))
                    {
                        if (m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.X != null
                            || m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.Y != null
                            || m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.R != null)
                        {
                            if (m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.EvacuationZ != null)
                            {
                                // Group 4 is the Z bit, the same bit CreatePositionCommonData sets
                                // for Z coordinates. The MOVP that follows moves only Z to the
                                // evacuation-top slot, which holds only the evacuation Z.
                                stepList.Add(Sel.StepData.MakeGRP(4, "Z-axis"));
                                hasBeenZMove = true;
                                stepList.Add(Sel.StepData.MakeMOVP(m_project.PositionNumberTop + specifiedNumber.PositionOffset.EvacuationTop));
                            }
                        }
                    }
                    if (Define.IsEffectiveZ(m_project.AxisPattern))
                    {
                        // Clearing bit 4 removes Z from the group. For example, pattern 15 (X 1, Y
                        // 2, Z 4, R 8) becomes 11, so the following MOVL moves X, Y and R while Z
                        // holds its height.
                        stepList.Add(Sel.StepData.MakeGRP((ushort)(m_project.AxisPattern & ~4), "Other axes"));
                        hasBeenZMove = true;
                    }

                    // Without an effective Z no group change is made, so this linear move drives
                    // every axis of the current group to the restart position at once.
                    stepList.Add(Sel.StepData.MakeMOVL(m_project.PositionNumberTop + specifiedNumber.PositionOffset.Restart));

                    if (Define.IsEffectiveZ(m_project.AxisPattern))
                    {
                        // Z alone then descends to the restart position's Z after the horizontal
                        // travel has finished.
                        stepList.Add(Sel.StepData.MakeGRP(4, "Z-axis"));
                        hasBeenZMove = true;
                        stepList.Add(Sel.StepData.MakeMOVP(m_project.PositionNumberTop + specifiedNumber.PositionOffset.Restart));
                    }
                    if (hasBeenZMove)
                    {
                        // Restores the project's full axis pattern so later steps are not left
                        // restricted to a sub-group.
                        stepList.Add(Sel.StepData.MakeGRP(m_project.AxisPattern, "All axes"));
                    }
                }

                /// <summary>
                /// Check the soft limit of the positions.
                /// </summary>
                public void CheckSoftLimit(List<Sel.PositionData> positionList)
                {
                    // Delegates to the shared overload, passing this class's specifiedNumber
                    // tables.
                    CheckSoftLimit(positionList, specifiedNumber);
                }

                /// <summary>
                /// Create position common data for motion program.
                /// </summary>
                public void CreatePositionCommonData(List<Sel.StepData> stepList, List<Sel.PositionData> positionList, MovingPathList movingPathList)
                {
                    Sel.PositionData positionData;

                    // Appends one empty slot per position offset. The indexed assignments below
                    // address slots by offset directly, which matches the intended slot only when
                    // the list held nothing before this loop.
                    for (int i = 0; i < specifiedNumber.PositionOffset.Count; i++)
                    {
                        positionList.Add(new Sel.PositionData());
                    }

                    CreatePositionCommonData(stepList, positionList, movingPathList, specifiedNumber);

                    // When retraction is disabled, the evacuation-top and retraction slots keep
                    // the empty PositionData added above.
                    if (m_project.SolderingSpecification.ErrorMonitoring.Retraction.MoveToRetractionPosition)
                    {
                        // The evacuation-top position carries only Z. The Z bit is set only when
                        // an evacuation Z exists. Speed and acceleration are copied only when Z is
                        // effective; otherwise the slot is overwritten with an empty position.
                        positionData = new Sel.PositionData();
                        if (Define.IsEffectiveZ(m_project.AxisPattern))
                        {
                            if (m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.EvacuationZ != null)
                            {
                                positionData.Z = (double)m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.EvacuationZ;
                                positionData.AxisPattern |= 4;
                            }
                            positionData.Vel = (ushort)m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.Velocity;
                            positionData.Acc = (double)m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.Acceleration;
                            positionData.Dcl = (double)m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.Deceleration;
                        }
                        positionList[specifiedNumber.PositionOffset.EvacuationTop] = positionData;

                        // Each configured coordinate adds its own axis bit. For example, X and Y
                        // set with Z and R null gives pattern 1|2 = 3, so the unset axes are not
                        // part of this position.
                        positionData = new Sel.PositionData();
                        if (m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.X != null)
                        {
                            positionData.X = (double)m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.X;
                            positionData.AxisPattern |= 1;
                        }
                        if (m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.Y != null)
                        {
                            positionData.Y = (double)m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.Y;
                            positionData.AxisPattern |= 2;
                        }
                        if (m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.Z != null)
                        {
                            positionData.Z = (double)m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.Z;
                            positionData.AxisPattern |= 4;
                        }
                        if (m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.R != null)
                        {
                            positionData.R = (double)m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.R;
                            positionData.AxisPattern |= 8;
                        }
                        // Velocity, acceleration and deceleration are copied even when no
                        // coordinate was set.
                        positionData.Vel = (ushort)m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.Velocity;
                        positionData.Acc = (double)m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.Acceleration;
                        positionData.Dcl = (double)m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.Deceleration;
                        positionList[specifiedNumber.PositionOffset.Retraction] = positionData;
                    }
                }

                /// <summary>
                /// Create the main routine of sequence program.
                /// </summary>
                public void CreateMainRoutine(List<Sel.StepData> stepList, List<Sel.PositionData> positionList, MovingPathList movingPathList, CycleTime cycleTime)
                {
                    // Initialization steps are emitted before the outer block opened below.
                    CreateProgramInitialize(stepList, positionList, movingPathList);

                    stepList.AddRange(Sel.StepData.MakeLineComment("Start process", true));
                    // Opens an outer DWEQ block tested on FixedToZero equal to 0. The block is
                    // closed by the EDDO after "End process". The LEAV steps inside it jump past
                    // that EDDO to the final work-home return.
                    stepList.Add(Sel.StepData.MakeDWEQ(null, false, null, Sel.Direct.Immediate,
                        specifiedNumber.LocalInt.FixedToZero, Sel.Direct.Immediate, 0, Sel.Direct.Immediate, null));

                    if (Define.IsEffectiveZ(m_project.AxisPattern))
                    {
                        // The arch-axis setting is emitted only when the axis pattern has an
                        // effective Z.
                        stepList.Add(Sel.StepData.MakeACHZ(3, "Z-axis for arch"));
                    }

                    // Home return and work-home return both run before the heater is switched on
                    // and before the ready signal is awaited.
                    CreateProgramHomeReturn(stepList, positionList, movingPathList);
                    CreateProgramWorkHomeReturn(stepList, positionList, movingPathList);

                    if (m_project.SolderingSpecification.HeaterPowerOnSignalOutput)
                    {
                        stepList.Add(Sel.StepData.MakeBTON((int)m_project.SolderingSpecification.HeaterPowerOnSignalOutportNumber, "Heater on"));
                    }
                    // With timeout monitoring, WTON waits up to the configured period and sets
                    // DetectTimeoutError on expiry. The conditional LEAV then exits the outer
                    // block, skipping the cycle loop.
                    if (m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.ReadySignalOn.Effective)
                    {
                        // When the m_cycleTime field is set, input 7001 is awaited instead of the
                        // configured ready inport. The same choice is made in the unmonitored
                        // branch.
                        if (m_cycleTime != null)
                        {
                            stepList.Add(Sel.StepData.MakeWTON(null, false, null, Sel.Direct.Immediate, 7001, Sel.Direct.Immediate,
                                m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.ReadySignalOn.Period, Sel.Direct.Immediate,
                                specifiedNumber.LocalFlag.DetectTimeoutError, "Ready check"));
                        }
                        else
                        {
                            stepList.Add(Sel.StepData.MakeWTON(null, false, null, Sel.Direct.Immediate, (int)m_project.SolderingSpecification.ReadySignalInportNumber, Sel.Direct.Immediate,
                                m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.ReadySignalOn.Period, Sel.Direct.Immediate,
                                specifiedNumber.LocalFlag.DetectTimeoutError, "Ready check"));
                        }
                        stepList.Add(Sel.StepData.MakeLEAV(null, false, specifiedNumber.LocalFlag.DetectTimeoutError, Sel.Direct.Immediate));
                    }
                    else
                    {
                        if (m_cycleTime != null)
                        {
                            stepList.Add(Sel.StepData.MakeWTON(7001, "Ready check"));
                        }
                        else
                        {
                            stepList.Add(Sel.StepData.MakeWTON((int)m_project.SolderingSpecification.ReadySignalInportNumber, "Ready check"));
                        }
                    }

                    stepList.AddRange(Sel.StepData.MakeLineComment("Cycle top", true));

                    // With CycleCount 5, DWLT keeps looping while CycleCounter is below 5, and the
                    // cycle-end ADD increments it. That gives five passes if the counter starts at
                    // 0.
                    if (m_project.CycleCount > 0)
                    {
                        stepList.Add(Sel.StepData.MakeDWLT(specifiedNumber.LocalInt.CycleCounter, m_project.CycleCount));
                    }
                    else
                    {
                        // With no positive count, the loop tests FixedToZero equal to 0, making it
                        // endless unless left by LEAV.
                        stepList.Add(Sel.StepData.MakeDWEQ(null, false, null, Sel.Direct.Immediate,
                            specifiedNumber.LocalInt.FixedToZero, Sel.Direct.Immediate, 0, Sel.Direct.Immediate, null, "Infinite loop"));
                    }

                    if (cycleTime != null)
                    {
                        // Stores the number of steps emitted so far, which is the index just past
                        // the loop head. Each cycle's measured span starts there. The value is
                        // truncated by the ushort cast beyond 65535 steps.
                        cycleTime.NoStepEndMeaurement = (ushort)stepList.Count;
                    }

                    if (m_project.CycleTriggerType != CycleTriggerType.None)
                    {
                        // Placed inside the loop, so the trigger is awaited at the start of every
                        // cycle.
                        CreateProgramWaitForCycleStartTrigger(stepList, positionList, movingPathList, specifiedNumber);
                    }

                    // Clears CompleteWorkHomeMove at the top of every cycle. The final work-home
                    // subroutine call after the outer block is conditioned on this flag.
                    stepList.Add(Sel.StepData.MakeBTOF(specifiedNumber.LocalFlag.CompleteWorkHomeMove));

                    int stepNo = 1;
                    // Starts at index 1, so entry 0 of m_linkedActionList is never emitted here.
                    // stepNo numbers actions from 1 for the banners: groups of sizes 1, 3 and 2
                    // give [0001], [0002]-[0004] and [0005]-[0006].
                    for (int i = 1; i < m_linkedActionList.Count; i++)
                    {
                        List<Action.ActionBase> linkedActionList = m_linkedActionList[i];
                        if (linkedActionList.Count > 1)
                        {
                            stepList.AddRange(Sel.StepData.MakeLineComment(string.Format("[{0:D4}]-[{1:D4}]", stepNo, stepNo + linkedActionList.Count - 1), true));
                        }
                        else
                        {
                            stepList.AddRange(Sel.StepData.MakeLineComment(string.Format("[{0:D4}]", stepNo), true));
                        }
                        CreateProgramPositionLinkedFigures(stepList, positionList, movingPathList, linkedActionList);
                        stepNo += linkedActionList.Count;
                    }

                    // Returns to work home at the end of each cycle, after all figure groups.
                    CreateProgramWorkHomeReturn(stepList, positionList, movingPathList);

                    stepList.AddRange(Sel.StepData.MakeLineComment("Cycle end", true));

                    if (m_project.CycleCount > 0)
                    {
                        stepList.Add(Sel.StepData.MakeADD(specifiedNumber.LocalInt.CycleCounter, 1, "Counter increment"));
                    }
                    else
                    {
                        // Endless case: there is no counter increment. Instead a marker comment is
                        // appended, and Reverse swaps the final two entries of the step list,
                        // reordering that comment with the entry before it.
                        stepList.AddRange(Sel.StepData.MakeLineComment("(Infinite loop)                         *", false));
                        stepList.Reverse(stepList.Count - 2, 2);
                    }
                    // Closes the cycle loop opened by DWLT or the endless DWEQ.
                    stepList.Add(Sel.StepData.MakeEDDO());

                    // An unconditional LEAV, so once the loop finishes the outer block is exited
                    // on its first pass.
                    stepList.Add(Sel.StepData.MakeLEAV(null, false, null));

                    stepList.AddRange(Sel.StepData.MakeLineComment("End process", true));

                    stepList.Add(Sel.StepData.MakeEDDO());
                    stepList.AddRange(Sel.StepData.MakeLineComment(string.Format("[{0:D4}]", 0), true));
                    // Reached both after normal completion and after a timeout LEAV. The
                    // subroutine call is conditioned on CompleteWorkHomeMove, which is cleared at
                    // each cycle top.
                    stepList.Add(Sel.StepData.MakeEXSR(null, true, specifiedNumber.LocalFlag.CompleteWorkHomeMove, Sel.Direct.Immediate,
                        specifiedNumber.Subroutine.WorkHomeReturn, Sel.Direct.Immediate, null, "Move to work home"));

                    // The heater is switched off only if it was switched on by this program and
                    // the turn-off-after-termination option is set.
                    if (m_project.SolderingSpecification.HeaterPowerOnSignalOutput
                        && m_project.SolderingSpecification.HeaterPowerOnSignalTurnOffAfterProgramTermination)
                    {
                        stepList.Add(Sel.StepData.MakeBTOF((int)m_project.SolderingSpecification.HeaterPowerOnSignalOutportNumber, "Heater off"));
                    }

                    stepList.AddRange(Sel.StepData.MakeLineComment("Program end", true));
                    // EXIT is the last step emitted, after the final banner.
                    stepList.Add(Sel.StepData.MakeEXIT("Program end"));
                }

                /// <summary>
                /// Create the program for a group of linked soldering figures.
                /// </summary>
                private void CreateProgramPositionLinkedFigures(List<Sel.StepData> stepList, List<Sel.PositionData> positionList, MovingPathList movingPathList, List<Action.ActionBase> linkedActionList)
                {
                    // Becomes true once the group emits a cleaning subroutine call or a
                    // program-selection pattern. Only then is the soldering wrapped in a block
                    // with error handling.
                    bool hasDoSomething = false;
                    // Remembers where this group's steps start, so a DWEQ can later be inserted in
                    // front of everything emitted for the group, cleaning included.
                    int stepIndex = stepList.Count;

                    // Before any motion, the down-complete output is turned off and the
                    // up-complete output on, each only if that output is enabled.
                    if (m_project.SolderingSpecification.Method.Point.ZAxisRobotMotionEffective
                        || m_project.SolderingSpecification.Method.Line.ZAxisRobotMotionEffective)
                    {
                        if (m_project.SolderingSpecification.Method.IronTipDownUp.DownMovementCompletionSignalOutput)
                        {
                            stepList.Add(Sel.StepData.MakeBTOF((int)m_project.SolderingSpecification.Method.IronTipDownUp.DownMovementCompletionSignalOutportNumber));
                        }
                        if (m_project.SolderingSpecification.Method.IronTipDownUp.UpMovementCompletionSignalOutput)
                        {
                            stepList.Add(Sel.StepData.MakeBTON((int)m_project.SolderingSpecification.Method.IronTipDownUp.UpMovementCompletionSignalOutportNumber));
                        }
                    }

                    // Reads 16 cleaning slots from the group's first action. Null or non-positive
                    // entries are skipped. Cleaning number n is 1-based and maps to
                    // CleaningInfo[n-1] and Subroutine.Cleaning[n-1].
                    for (int cleaningId = 0; cleaningId < 16; cleaningId++)
                    {
                        int? cleaningNumber = linkedActionList[0].SolderingData.CleaningProcessList[cleaningId];
                        if (cleaningNumber != null && cleaningNumber > 0)
                        {
                            SolderingSpecification.CleaningInfo cleaningInfo = m_project.SolderingSpecification.Cleaning.CleaningInfo[(int)cleaningNumber - 1];
                            if (cleaningInfo.PositionMovement.MoveToSpecifiedPosition)
                            {
                                // The cleaning target takes its speed settings from the arch data
                                // and the project's full axis pattern, whatever axes the stored
                                // position carries.
                                Sel.PositionData positionData = cleaningInfo.PositionMovement.Position.GetPositionData();
                                ArchData archData = cleaningInfo.PositionMovement.Movement.GetArchData();
                                positionData.Vel = archData.Vel;
                                positionData.Acc = archData.Acc;
                                positionData.Dcl = archData.Dcl;
                                positionData.AxisPattern = m_project.AxisPattern;

                                CreateProgramPositionArchMotion(stepList, positionList, movingPathList, positionData, archData, cleaningNumber);
                            }
                            if (cleaningInfo.CleaningDetails.IsSomethingDo())
                            {
                                // Each cleaning call is followed by an error-flag check, so a
                                // detected error is handled before the next cleaning or the
                                // soldering motion.
                                stepList.Add(Sel.StepData.MakeEXSR(specifiedNumber.Subroutine.Cleaning[(int)cleaningNumber - 1], string.Format("Cleaning {0:D}", cleaningNumber)));
                                CreateProgramCheckDetectErrorFlag(stepList, positionList, movingPathList);
                                hasDoSomething = true;
                            }
                        }
                    }

                    // Arch move to the group's first action, after any cleaning.
                    CreateProgramPositionArchMotion(stepList, positionList, movingPathList, specifiedNumber, linkedActionList[0]);

                    // An action with fewer than two positions is soldered as a point using
                    // Point.ProgramInfo. Otherwise the whole linked group is soldered as a line
                    // using Line.ProgramInfo.
                    if (linkedActionList[0].PositionCount < 2)
                    {
                        if (linkedActionList[0].SolderingData.ProgramNumber != null)
                        {
                            // ProgramNumber is used directly as the index into Point.ProgramInfo.
                            ushort programOutportPattern = m_project.SolderingSpecification.Method.Point.ProgramInfo[
                                (int)linkedActionList[0].SolderingData.ProgramNumber].OutportPattern;
                            // Keeps only the low ProgramSelectionSignalOutportCount bits. For
                            // example, with a count of 3 the mask is (1<<3)-1 = 7, so pattern 45
                            // becomes 5.
                            programOutportPattern &= (ushort)((1 << m_project.SolderingSpecification.ProgramSelectionSignalOutportCount) - 1);
                            stepList.Add(Sel.StepData.MakeLET(specifiedNumber.LocalInt.ProgramSelectionSignalPattern, programOutportPattern));
                            hasDoSomething = true;
                        }
                        // The point soldering call appends to stepList and also returns a separate
                        // step list. That separate list is placed into the program only when
                        // hasDoSomething is set.
                        List<Sel.StepData> subStepList = CreateProgramPositionPointSoldering(stepList,
                            positionList, movingPathList, linkedActionList[0]);
                        if (hasDoSomething)
                        {
                            // The DWEQ goes in at the group's start index, ahead of the cleaning
                            // and motion steps. The returned sub-steps follow it directly, and the
                            // appended LEAV and EDDO close the block after the steps already
                            // emitted.
                            stepList.Insert(stepIndex, Sel.StepData.MakeDWEQ(null, false, null, Sel.Direct.Immediate,
                                specifiedNumber.LocalInt.FixedToZero, Sel.Direct.Immediate, 0, Sel.Direct.Immediate));
                            ++stepIndex;
                            stepList.InsertRange(stepIndex, subStepList);
                            stepList.Add(Sel.StepData.MakeLEAV(null, false, null));

                            stepList.Add(Sel.StepData.MakeEDDO());
                            
                            // The condition line on DetectTimeoutError is joined through Sel.Ext.O
                            // with the DetectSolderingUnitError condition of the next EXSR, which
                            // calls the after-error subroutine.
                            stepList.Add(Sel.StepData.MakeConditionLine(null, false, specifiedNumber.LocalFlag.DetectTimeoutError));
                            stepList.Add(Sel.StepData.MakeEXSR(Sel.Ext.O, false, specifiedNumber.LocalFlag.DetectSolderingUnitError, Sel.Direct.Immediate, specifiedNumber.Subroutine.OperationAfterErrorDetection, Sel.Direct.Immediate));

                            CreateProgramCheckDetectErrorFlag(stepList, positionList, movingPathList);
                        }
                    }
                    else
                    {
                        if (linkedActionList[0].SolderingData.ProgramNumber != null)
                        {
                            // Mirrors the point branch but indexes Line.ProgramInfo. The same
                            // low-bit mask applies.
                            ushort programOutportPattern = m_project.SolderingSpecification.Method.Line.ProgramInfo[
                                (int)linkedActionList[0].SolderingData.ProgramNumber].OutportPattern;
                            programOutportPattern &= (ushort)((1 << m_project.SolderingSpecification.ProgramSelectionSignalOutportCount) - 1);
                            stepList.Add(Sel.StepData.MakeLET(specifiedNumber.LocalInt.ProgramSelectionSignalPattern, programOutportPattern));
                            hasDoSomething = true;
                        }
                        // Line soldering receives the whole linked action list, not only its first
                        // action.
                        List<Sel.StepData> subStepList = CreateProgramPositionLineSoldering(stepList, positionList,
                            movingPathList, linkedActionList);
                        if (hasDoSomething)
                        {
                            // Same wrapping as the point branch: the DWEQ at the group start, the
                            // sub-steps right after it, then LEAV, EDDO, the error-subroutine call
                            // and the flag check.
                            stepList.Insert(stepIndex, Sel.StepData.MakeDWEQ(null, false, null, Sel.Direct.Immediate,
                                specifiedNumber.LocalInt.FixedToZero, Sel.Direct.Immediate, 0, Sel.Direct.Immediate));
                            ++stepIndex;
                            stepList.InsertRange(stepIndex, subStepList);
                            stepList.Add(Sel.StepData.MakeLEAV(null, false, null));

                            stepList.Add(Sel.StepData.MakeEDDO());

                            stepList.Add(Sel.StepData.MakeConditionLine(null, false, specifiedNumber.LocalFlag.DetectTimeoutError));
                            stepList.Add(Sel.StepData.MakeEXSR(Sel.Ext.O, false, specifiedNumber.LocalFlag.DetectSolderingUnitError, Sel.Direct.Immediate, specifiedNumber.Subroutine.OperationAfterErrorDetection, Sel.Direct.Immediate));

                            CreateProgramCheckDetectErrorFlag(stepList, positionList, movingPathList);
                        }
                    }
                }
            }
        }
    }
}
