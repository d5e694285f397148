/*
 * Builds the robot-program step text for the soldering subroutines and appends it to a shared step
 * list. It also writes each cleaning move position into a shared position list. CreateSubroutines
 * is the entry point: it loops over the cleaning entries, then adds point, line, program
 * start/wait, reset, error-check, after-error, iron-tip and work-home subroutines as the soldering
 * specification requires. Each subroutine is a BGSR…EDSR span whose number comes from the
 * specifiedNumber tables, and callers reach shared subroutines through EXSR. Bodies that can fail
 * sit in a DWEQ block closed by an unconditional LEAV and EDDO, so error-flag checks can leave it
 * early.
 */
namespace BranoFen.Windows.SelGenerator
{
    using BranoFen.Windows.SelGenerator.Sel;
    using static BranoFen.Windows.SelGenerator.SolderingSpecification.SolderingErrorMonitoring;
    using static BranoFen.Windows.SelGenerator.SolderingSpecification;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System;

    public partial class Project : IDisposable
    {
        private partial class SelDataFuncSoldering : SelDataFuncBase
        {
            private partial class GenerateSubProgramPositionSoldering : GenerateSubProgramPositionBase
            {
                /// <summary>
                /// Appends subroutines in a fixed order to the three caller-owned lists. It fills
                /// indexed slots of positionList but only appends to stepList, so the caller must
                /// pre-size positionList.
                /// </summary>
                public void CreateSubroutines(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList)
                {
                    bool isSolderingProgramCalled = false;
                    // The loop index selects both the position slot (PositionOffset.Cleaning) and
                    // the subroutine number (Subroutine.Cleaning), so those tables must have an
                    // entry for every cleaning entry.
                    for (int index = 0; index < base.m_project.SolderingSpecification.Cleaning.CleaningInfo.Count; ++index)
                    {
                        CleaningInfo info = base.m_project.SolderingSpecification.Cleaning.CleaningInfo[index];
                        // The position is written whenever a specified move is requested, even if
                        // the entry is not Defined or does nothing.
                        if (info.PositionMovement.MoveToSpecifiedPosition)
                        {
                            PositionData item = info.PositionMovement.Position.GetPositionData();
                            ArchData archData = info.PositionMovement.Movement.GetArchData();
                            // Speed, acceleration and deceleration come from the movement's arch
                            // data, and the axis pattern comes from the project. Together they
                            // overwrite whatever the position data carried.
                            item.Vel = archData.Vel;
                            item.Acc = archData.Acc;
                            item.Dcl = archData.Dcl;
                            item.AxisPattern = base.m_project.AxisPattern;
                            // This overwrites an existing slot. If the offset is at or past
                            // positionList.Count, the List indexer throws
                            // ArgumentOutOfRangeException.
                            positionList[this.specifiedNumber.PositionOffset.Cleaning[index]] = item;
                        }
                        // A subroutine is emitted only when the entry is Defined and its details
                        // report something to do; other entries get no BGSR at all.
                        if (base.m_project.SolderingSpecification.Cleaning.CleaningInfo[index].Defined && base.m_project.SolderingSpecification.Cleaning.CleaningInfo[index].CleaningDetails.IsSomethingDo())
                        {
                            this.CreateSubroutineCleaning(stepList, positionList, movingPathList, index);
                            // Only the program-execution method calls SolderingProgramStart and
                            // WaitForSolderingProgramEnd, so only it sets isSolderingProgramCalled.
                            if (base.m_project.SolderingSpecification.Cleaning.CleaningInfo[index].CleaningDetails.Method.Type == CleaningInfo.CleaningInfoCleaningDetails.CleaningInfoCleaningMethod.CleaningMethodType.ExecuteCleaningProgram)
                            {
                                isSolderingProgramCalled = true;
                            }
                        }
                    }
                    // Point soldering always calls the program-start and wait-for-end subroutines,
                    // so it always sets the flag.
                    if (base.m_project.SolderingSpecification.Method.Point.ProgramInfo.Count > 0)
                    {
                        this.CreateSubroutinePointSoldering(stepList, positionList, movingPathList);
                        isSolderingProgramCalled = true;
                    }
                    if (base.m_project.SolderingSpecification.Method.Line.ProgramInfo.Count > 0)
                    {
                        this.CreateSubroutineLineSoldering(stepList, positionList, movingPathList);
                        isSolderingProgramCalled = true;
                    }
                    // Program start and wait-for-end are emitted once, however many cleaning,
                    // point or line callers use them.
                    if (isSolderingProgramCalled)
                    {
                        this.CreateSubroutineSolderingProgramStart(stepList, positionList, movingPathList);
                        this.CreateSubroutineWaitForSolderingProgramEnd(stepList, positionList, movingPathList);
                    }
                    // The line-soldering start-command subroutine is tied to line programs alone,
                    // not to the shared flag.
                    if (base.m_project.SolderingSpecification.Method.Line.ProgramInfo.Count > 0)
                    {
                        this.CreateSubroutineWaitForLineSolderingMovementStartCommand(stepList, positionList, movingPathList);
                    }
                    if (base.m_project.SolderingSpecification.ErrorMonitoring.ResetSignalOutput)
                    {
                        this.CreateSubroutineOutputResetSignalOnPulse(stepList, positionList, movingPathList);
                    }
                    if (base.m_project.SolderingSpecification.ErrorMonitoring.ErrorMonitoringInfo.Count > 0)
                    {
                        this.CreateSubroutineCheckErrorSignal(stepList, positionList, movingPathList);
                    }
                    // Any Type other than ProgramEnd or ResumeNext emits no after-error
                    // subroutine.
                    switch (base.m_project.SolderingSpecification.ErrorMonitoring.ProgramEndResume.SolderingUnitError.Type)
                    {
                        case SolderingErrorMonitoringProgramEndResume.AfterErrorOperation.ProgramEnd:
                            this.CreateSubroutineProgramEnd(stepList, positionList, movingPathList);
                            break;
                        
                        case SolderingErrorMonitoringProgramEndResume.AfterErrorOperation.ResumeNext:
                            this.CreateSubroutineResumeNext(stepList, positionList, movingPathList);
                            break;
                    }
                    // Z-axis motion on either point or line soldering emits both the down and up
                    // subroutines as a pair.
                    if (base.m_project.SolderingSpecification.Method.Point.ZAxisRobotMotionEffective || base.m_project.SolderingSpecification.Method.Line.ZAxisRobotMotionEffective)
                    {
                        this.CreateSubroutineIronTipDown(stepList, positionList, movingPathList);
                        this.CreateSubroutineIronTipUp(stepList, positionList, movingPathList);
                    }
                    // The work-home return subroutine is emitted unconditionally, last.
                    this.CreateSubroutineWorkHomeReturn(stepList, positionList, movingPathList, this.specifiedNumber);
                }
                
                /// <summary>
                /// Emits one cleaning subroutine for entry index. The optional parts are, in order:
                /// the before wait, the method body, an error check, and the after wait.
                /// </summary>
                private void CreateSubroutineCleaning(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList, int index)
                {
                    CleaningInfo cleaningInfo = base.m_project.SolderingSpecification.Cleaning.CleaningInfo[index];
                    stepList.Add(new StepData());
                    // The label is 1-based: index 0 gives "Cleaning 1".
                    stepList.AddRange(StepData.MakeLineComment(string.Format("Cleaning {0:D}", index + 1), true));
                    stepList.Add(StepData.MakeBGSR(this.specifiedNumber.Subroutine.Cleaning[index], string.Empty));
                    // The one-pass block is used only when AfterCleaningWaitTime has a value above
                    // zero and the method is not Other with level None. For example, after-wait
                    // 0.5 with Airblow gives true; after-wait null or 0 gives false; Other/None
                    // with 0.5 gives false.
                    bool isOnePassBlock = true;
                    double? waitTime = cleaningInfo.CleaningDetails.AfterCleaningWaitTime;
                    // The condition is true only when the value is present and positive; null and
                    // values of 0 or less count as no wait.
                    if (waitTime.GetValueOrDefault() > 0.0 ? waitTime.HasValue : false)
                    {
                        if (cleaningInfo.CleaningDetails.Method.Type == CleaningInfo.CleaningInfoCleaningDetails.CleaningInfoCleaningMethod.CleaningMethodType.Other && cleaningInfo.CleaningDetails.Method.Other.Type == SignalLevel.None)
                        {
                            isOnePassBlock = false;
                        }
                    }
                    else
                    {
                        isOnePassBlock = false;
                    }
                    if (isOnePassBlock)
                    {
                        // Opens the one-pass block so a detected error flag can exit before the
                        // after-cleaning wait; closed by the LEAV and EDDO emitted near the end
                        // when isOnePassBlock is still true.
                        stepList.Add(StepData.MakeDWEQ(new Ext?(), false, new int?(), Direct.Unspedified, this.specifiedNumber.LocalInt.FixedToZero, Direct.Unspedified, 0, Direct.Unspedified, new int?(), string.Empty));
                    }
                    // The before-cleaning wait is emitted only for a positive value and sits
                    // inside the one-pass block when one is open.
                    waitTime = cleaningInfo.CleaningDetails.BeforeCleaningWaitTime;
                    if (waitTime.GetValueOrDefault() > 0.0 ? waitTime.HasValue : false)
                    {
                        waitTime = cleaningInfo.CleaningDetails.BeforeCleaningWaitTime;
                        stepList.Add(StepData.MakeTIMW(waitTime.Value, string.Empty));
                    }
                    double? airblowValue;
                    switch (cleaningInfo.CleaningDetails.Method.Type)
                    {
                        
                        // The program-execution method opens its own one-pass block, nested inside
                        // the outer one when isOnePassBlock is true. This lets its error check
                        // leave before the wait-for-end call.
                        case CleaningInfo.CleaningInfoCleaningDetails.CleaningInfoCleaningMethod.CleaningMethodType.ExecuteCleaningProgram:
                            stepList.Add(StepData.MakeDWEQ(new Ext?(), false, new int?(), Direct.Unspedified, this.specifiedNumber.LocalInt.FixedToZero, Direct.Unspedified, 0, Direct.Unspedified, new int?(), string.Empty));
                            // The selection-signal flag and pattern are local values set before
                            // EXSR, which the program-start subroutine reads. Setting the flag off
                            // means no pattern is loaded.
                            if (cleaningInfo.CleaningDetails.Method.ExecuteCleaningProgram.OutputProgramSelectionSignal)
                            {
                                stepList.Add(StepData.MakeBTON(this.specifiedNumber.LocalFlag.OutputProgramSelectionSignal, string.Empty));
                                int outputBits = cleaningInfo.CleaningDetails.Method.ExecuteCleaningProgram.OutputBits;
                                // Bits above the configured outport count are cleared. For
                                // example, a count of 3 gives mask 7, so OutputBits 13 (binary
                                // 1101) becomes 5 (binary 101).
                                outputBits &= (1 << base.m_project.SolderingSpecification.ProgramSelectionSignalOutportCount) - 1;
                                stepList.Add(StepData.MakeLET(this.specifiedNumber.LocalInt.ProgramSelectionSignalPattern, outputBits, string.Empty));
                            }
                            else
                            {
                                stepList.Add(StepData.MakeBTOF(this.specifiedNumber.LocalFlag.OutputProgramSelectionSignal, string.Empty));
                            }
                            // Value throws InvalidOperationException when the start port is unset,
                            // so this method requires a start port number.
                            stepList.Add(StepData.MakeLET(this.specifiedNumber.LocalInt.ProgramStartSignalPortNumber, cleaningInfo.CleaningDetails.Method.ExecuteCleaningProgram.StartSignalOutputPortNumber.Value, string.Empty));
                            stepList.Add(StepData.MakeEXSR(this.specifiedNumber.Subroutine.SolderingProgramStart, "Program start"));
                            // The error flag is checked between starting the program and waiting
                            // for its end, so a detected error skips the wait.
                            this.CreateProgramCheckDetectErrorFlag(stepList, positionList, movingPathList);
                            stepList.Add(StepData.MakeEXSR(this.specifiedNumber.Subroutine.WaitForSolderingProgramEnd, "Wait program end"));
                            // The unconditional LEAV makes the DWEQ…EDDO block run at most once.
                            stepList.Add(StepData.MakeLEAV(new Ext?(), false, new int?(), Direct.Unspedified, new int?(), string.Empty));
                            stepList.Add(StepData.MakeEDDO(string.Empty));
                            break;
                        
                        case CleaningInfo.CleaningInfoCleaningDetails.CleaningInfoCleaningMethod.CleaningMethodType.Airblow:
                            airblowValue = cleaningInfo.CleaningDetails.Method.Airblow.Repeat;
                            // A Repeat of exactly 1 emits one on/wait/off pulse with no loop.
                            // Repeat, Time and the port number must all have values, or Value
                            // throws.
                            if (airblowValue.Value == 1)
                            {
                                stepList.Add(StepData.MakeBTON(cleaningInfo.CleaningDetails.Method.Airblow.ControlSignalOutportNumber.Value, string.Empty));
                                airblowValue = cleaningInfo.CleaningDetails.Method.Airblow.Time;
                                stepList.Add(StepData.MakeTIMW(airblowValue.Value, string.Empty));
                                stepList.Add(StepData.MakeBTOF(cleaningInfo.CleaningDetails.Method.Airblow.ControlSignalOutportNumber.Value, string.Empty));
                            }
                            else
                            {
                                // The counter starts at Repeat and the loop-control flag is
                                // cleared before the loop, so a previous use of the shared local
                                // flag cannot end it early.
                                stepList.Add(StepData.MakeLET(this.specifiedNumber.LocalInt.LocalLoopCounter, cleaningInfo.CleaningDetails.Method.Airblow.Repeat.Value, string.Empty));
                                stepList.Add(StepData.MakeBTOF(this.specifiedNumber.LocalFlag.LocalLoopControl, string.Empty));
                                stepList.Add(StepData.MakeDWEQ(new Ext?(), false, new int?(), Direct.Unspedified, this.specifiedNumber.LocalInt.FixedToZero, Direct.Unspedified, 0, Direct.Unspedified, new int?(), string.Empty));
                                stepList.Add(StepData.MakeBTON(cleaningInfo.CleaningDetails.Method.Airblow.ControlSignalOutportNumber.Value, string.Empty));
                                airblowValue = cleaningInfo.CleaningDetails.Method.Airblow.Time;
                                stepList.Add(StepData.MakeTIMW(airblowValue.Value, string.Empty));
                                stepList.Add(StepData.MakeBTOF(cleaningInfo.CleaningDetails.Method.Airblow.ControlSignalOutportNumber.Value, string.Empty));
                                // SUB lowers the counter by 1 and is given the loop-control flag.
                                // The conditional LEAV on that flag comes before the interval
                                // TIMW, so a pass that leaves skips its interval wait.
                                stepList.Add(StepData.MakeSUB(new Ext?(), false, new int?(), Direct.Unspedified, this.specifiedNumber.LocalInt.LocalLoopCounter, Direct.Unspedified, 1, Direct.Unspedified, this.specifiedNumber.LocalFlag.LocalLoopControl, string.Empty));
                                stepList.Add(StepData.MakeLEAV(new Ext?(), false, this.specifiedNumber.LocalFlag.LocalLoopControl, Direct.Unspedified, new int?(), string.Empty));
                                double? interval = cleaningInfo.CleaningDetails.Method.Airblow.Interval;
                                stepList.Add(StepData.MakeTIMW(interval.Value, string.Empty));
                                stepList.Add(StepData.MakeEDDO(string.Empty));
                            }
                            break;
                        
                        case CleaningInfo.CleaningInfoCleaningDetails.CleaningInfoCleaningMethod.CleaningMethodType.Other:
                            // Level None emits no step, and it is the case that disables the
                            // one-pass block above.
                            switch (cleaningInfo.CleaningDetails.Method.Other.Type)
                            {
                                case SignalLevel.None:
                                    break;
                                
                                case SignalLevel.OutportOff:
                                    stepList.Add(StepData.MakeBTOF(cleaningInfo.CleaningDetails.Method.Other.SignalPortNumber.Value, string.Empty));
                                    break;
                                
                                case SignalLevel.OutportOn:
                                    stepList.Add(StepData.MakeBTON(cleaningInfo.CleaningDetails.Method.Other.SignalPortNumber.Value, string.Empty));
                                    break;
                                
                                case SignalLevel.InportOffLevel:
                                    // When m_cycleTime is set, a fixed input number replaces the
                                    // configured signal port; otherwise SignalPortNumber must have
                                    // a value.
                                    if (this.m_cycleTime != null)
                                    {
                                        stepList.Add(StepData.MakeWTOF(7000, string.Empty));
                                    }
                                    else
                                    {
                                        stepList.Add(StepData.MakeWTOF(cleaningInfo.CleaningDetails.Method.Other.SignalPortNumber.Value, string.Empty));
                                    }
                                    break;
                                
                                case SignalLevel.InportOnLevel:
                                    if (this.m_cycleTime != null)
                                    {
                                        stepList.Add(StepData.MakeWTON(7001, string.Empty));
                                    }
                                    else
                                    {
                                        stepList.Add(StepData.MakeWTON(cleaningInfo.CleaningDetails.Method.Other.SignalPortNumber.Value, string.Empty));
                                    }
                                    break;
                            }
                            break;
                    }
                    // Runs only inside the one-pass block, after the method steps. A detected
                    // error then leaves before the after-cleaning wait.
                    if (isOnePassBlock)
                    {
                        this.CreateProgramCheckDetectErrorFlag(stepList, positionList, movingPathList);
                    }
                    // The after-cleaning wait is emitted whenever it is positive, with or without
                    // the one-pass block.
                    waitTime = cleaningInfo.CleaningDetails.AfterCleaningWaitTime;
                    if (waitTime.GetValueOrDefault() > 0.0 ? waitTime.HasValue : false)
                    {
                        waitTime = cleaningInfo.CleaningDetails.AfterCleaningWaitTime;
                        stepList.Add(StepData.MakeTIMW(waitTime.Value, string.Empty));
                    }
                    // This closes the block opened before the before-wait, using the same
                    // isOnePassBlock value, so the DWEQ and EDDO always pair up.
                    if (isOnePassBlock)
                    {
                        stepList.Add(StepData.MakeLEAV(new Ext?(), false, new int?(), Direct.Unspedified, new int?(), string.Empty));
                        stepList.Add(StepData.MakeEDDO(string.Empty));
                    }
                    stepList.Add(StepData.MakeEDSR(string.Empty));
                }
                
                /// <summary>
                /// Point soldering always runs inside a one-pass block and always turns the
                /// selection-signal flag on. Unlike cleaning, it loads no pattern here.
                /// </summary>
                private void CreateSubroutinePointSoldering(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList)
                {
                    stepList.Add(new StepData());
                    stepList.AddRange(StepData.MakeLineComment("Point soldering", true));
                    stepList.Add(StepData.MakeBGSR(this.specifiedNumber.Subroutine.PointSoldering, string.Empty));
                    stepList.Add(StepData.MakeDWEQ(new Ext?(), false, new int?(), Direct.Unspedified, this.specifiedNumber.LocalInt.FixedToZero, Direct.Unspedified, 0, Direct.Unspedified, new int?(), string.Empty));
                    stepList.Add(StepData.MakeBTON(this.specifiedNumber.LocalFlag.OutputProgramSelectionSignal, string.Empty));
                    // Value throws when the point-soldering start outport is unset.
                    stepList.Add(StepData.MakeLET(this.specifiedNumber.LocalInt.ProgramStartSignalPortNumber, base.m_project.SolderingSpecification.Method.Point.ProgramStartSignalOutportNumber.Value, string.Empty));
                    stepList.Add(StepData.MakeEXSR(this.specifiedNumber.Subroutine.SolderingProgramStart, "Program start"));
                    this.CreateProgramCheckDetectErrorFlag(stepList, positionList, movingPathList);
                    // With Z-axis motion, the tip goes down and then up, with an error check after
                    // each step, so an error stops the sequence before the next move or the wait.
                    if (base.m_project.SolderingSpecification.Method.Point.ZAxisRobotMotionEffective)
                    {
                        stepList.Add(StepData.MakeEXSR(this.specifiedNumber.Subroutine.IronTipDown, "Iron tip down"));
                        this.CreateProgramCheckDetectErrorFlag(stepList, positionList, movingPathList);
                        stepList.Add(StepData.MakeEXSR(this.specifiedNumber.Subroutine.IronTipUp, "Iron tip up"));
                        this.CreateProgramCheckDetectErrorFlag(stepList, positionList, movingPathList);
                    }
                    stepList.Add(StepData.MakeEXSR(this.specifiedNumber.Subroutine.WaitForSolderingProgramEnd, "Wait program end"));
                    // Reaching this point means no error check left early; the LEAV ends the
                    // single pass, and EDSR closes the subroutine.
                    stepList.Add(StepData.MakeLEAV(new Ext?(), false, new int?(), Direct.Unspedified, new int?(), string.Empty));
                    stepList.Add(StepData.MakeEDDO(string.Empty));
                    stepList.Add(StepData.MakeEDSR(string.Empty));
                }
            }
        }
    }
}
