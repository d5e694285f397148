/*
 * Emits the soldering-specific parts of a generated robot program: an initialization block of
 * output-port steps, the approach motion to each soldering target, and the point or line soldering
 * calls. Each generator appends instruction steps to the shared stepList, appends positions to
 * positionList, and appends preview geometry to movingPathList. A position's number is
 * positionList.Count + (PositionNumberTop - 1) at the moment it is added. The positionLast field
 * carries the previous tool position between calls: arch generation reads it as the motion start
 * and overwrites it with the end, and line soldering advances it along the passing points. The
 * soldering methods return their LET steps separately so the caller decides where to place them.
 */
using BranoFen.Windows.SelGenerator.Sel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BranoFen.Windows.SelGenerator
{
    public partial class Project
    {
        private partial class SelDataFuncSoldering : SelDataFuncBase
        {
            private partial class GenerateSubProgramPositionSoldering : GenerateSubProgramPositionBase
            {
                /// <summary>
                /// Builds the Initialize block in a fixed order: a line comment, the heater-off
                /// BTOF when the heater output is enabled, the down and up completion BTOFs when
                /// either method uses Z-axis robot motion, then one BTOF for each distinct port
                /// gathered from program selection, program start, line movement completion,
                /// cleaning and error monitoring.
                /// </summary>
                private void CreateProgramInitialize(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList)
                {
                    // Initialize
                    stepList.AddRange(StepData.MakeLineComment("Initialize", true));
                    if (m_project.SolderingSpecification.HeaterPowerOnSignalOutput)
                    {
                        // Heater off signal
                        stepList.Add(StepData.MakeBTOF((int)m_project.SolderingSpecification.HeaterPowerOnSignalOutportNumber, "Heater off"));
                    }

                    // Collects port numbers in first-seen order. The Contains check before every
                    // Add keeps each port only once, so a port shared by two signals gets a single
                    // BTOF step.
                    List<int> list = new List<int>();

                    // Program selection signal
                    for (int i = 0; i < m_project.SolderingSpecification.ProgramSelectionSignalOutportCount; i++)
                    {
                        if (!list.Contains(m_project.SolderingSpecification.ProgramSelectionSignalPortNumberList[i].Value))
                        {
                            list.Add(m_project.SolderingSpecification.ProgramSelectionSignalPortNumberList[i].Value);
                        }
                    }

                    // These two completion signals go straight into stepList rather than into the
                    // collected list. They therefore come before the collected ports and are not
                    // checked against them: if the down completion port equals the reset port,
                    // that port gets two BTOF steps.
                    if (m_project.SolderingSpecification.Method.Point.ZAxisRobotMotionEffective || m_project.SolderingSpecification.Method.Line.ZAxisRobotMotionEffective)
                    {
                        // Down movement completion signal
                        if (m_project.SolderingSpecification.Method.IronTipDownUp.DownMovementCompletionSignalOutput)
                        {
                            stepList.Add(StepData.MakeBTOF((int)m_project.SolderingSpecification.Method.IronTipDownUp.DownMovementCompletionSignalOutportNumber));
                        }

                        // Up movement completion signal
                        if (m_project.SolderingSpecification.Method.IronTipDownUp.UpMovementCompletionSignalOutput)
                        {
                            stepList.Add(StepData.MakeBTOF((int)m_project.SolderingSpecification.Method.IronTipDownUp.UpMovementCompletionSignalOutportNumber));
                        }
                    }

                    // The point method's program start port is counted only when at least one
                    // point program is defined.
                    if (m_project.SolderingSpecification.Method.Point.ProgramInfo.Count > 0)
                    {
                        // Program start signal
                        if (!list.Contains(m_project.SolderingSpecification.Method.Point.ProgramStartSignalOutportNumber.Value))
                        {
                            list.Add(m_project.SolderingSpecification.Method.Point.ProgramStartSignalOutportNumber.Value);
                        }
                    }

                    // For the line method, the start port and, if enabled, the movement completion
                    // port are counted only when at least one line program is defined.
                    if (m_project.SolderingSpecification.Method.Line.ProgramInfo.Count > 0)
                    {
                        // Program start signal
                        if (!list.Contains(m_project.SolderingSpecification.Method.Line.ProgramStartSignalOutportNumber.Value))
                        {
                            list.Add(m_project.SolderingSpecification.Method.Line.ProgramStartSignalOutportNumber.Value);
                        }

                        // Movement completion signal
                        if (m_project.SolderingSpecification.Method.Line.MovementCompletionSignalOutput)
                        {
                            if (!list.Contains(m_project.SolderingSpecification.Method.Line.MovementCompletionSignalOutportNumber.Value))
                            {
                                list.Add(m_project.SolderingSpecification.Method.Line.MovementCompletionSignalOutportNumber.Value);
                            }
                        }
                    }

                    // Cleaning
                    foreach (SolderingSpecification.CleaningInfo cleaning in m_project.SolderingSpecification.Cleaning.CleaningInfo)
                    {
                        // Cleaning entries that are not defined contribute nothing.
                        if (cleaning.Defined)
                        {
                            // Each defined cleaning entry contributes at most one port, chosen by
                            // its method type: the start signal port for a cleaning program, the
                            // control port for airblow, or the signal port for Other. Any other
                            // method type adds no port.
                            switch (cleaning.CleaningDetails.Method.Type)
                            {
                                case SolderingSpecification.CleaningInfo.CleaningInfoCleaningDetails.CleaningInfoCleaningMethod.CleaningMethodType.ExecuteCleaningProgram:
                                    if (!list.Contains(cleaning.CleaningDetails.Method.ExecuteCleaningProgram.StartSignalOutputPortNumber.Value))
                                    {
                                        list.Add(cleaning.CleaningDetails.Method.ExecuteCleaningProgram.StartSignalOutputPortNumber.Value);
                                    }
                                    break;
                                case SolderingSpecification.CleaningInfo.CleaningInfoCleaningDetails.CleaningInfoCleaningMethod.CleaningMethodType.Airblow:
                                    if (!list.Contains(cleaning.CleaningDetails.Method.Airblow.ControlSignalOutportNumber.Value))
                                    {
                                        list.Add(cleaning.CleaningDetails.Method.Airblow.ControlSignalOutportNumber.Value);
                                    }
                                    break;
                                case SolderingSpecification.CleaningInfo.CleaningInfoCleaningDetails.CleaningInfoCleaningMethod.CleaningMethodType.Other:
                                    // Only the four outport signal levels carry an output port;
                                    // any other SignalLevel falls out of the inner switch without
                                    // adding one.
                                    switch (cleaning.CleaningDetails.Method.Other.Type)
                                    {
                                        case SignalLevel.OutportOn:
                                        case SignalLevel.OutportOff:
                                        case SignalLevel.OutportOnPulse:
                                        case SignalLevel.OutportOffPulse:
                                            if (!list.Contains(cleaning.CleaningDetails.Method.Other.SignalPortNumber.Value))
                                            {
                                                list.Add(cleaning.CleaningDetails.Method.Other.SignalPortNumber.Value);
                                            }
                                            break;
                                    }
                                    break;
                            }
                        }
                    }

                    // ErrorDetectionSignal
                    if (m_project.SolderingSpecification.ErrorMonitoring.ErrorDetectionSignal.SolderingUnitError.Output)
                    {
                        // The soldering unit error, timeout error and reset ports are added only
                        // when their own output flag is set.
                        if (!list.Contains(m_project.SolderingSpecification.ErrorMonitoring.ErrorDetectionSignal.SolderingUnitError.OutputPortNumber.Value))
                        {
                            list.Add(m_project.SolderingSpecification.ErrorMonitoring.ErrorDetectionSignal.SolderingUnitError.OutputPortNumber.Value);
                        }
                    }
                    if (m_project.SolderingSpecification.ErrorMonitoring.ErrorDetectionSignal.TimeoutError.Output)
                    {
                        if (!list.Contains(m_project.SolderingSpecification.ErrorMonitoring.ErrorDetectionSignal.TimeoutError.OutputPortNumber.Value))
                        {
                            list.Add(m_project.SolderingSpecification.ErrorMonitoring.ErrorDetectionSignal.TimeoutError.OutputPortNumber.Value);
                        }
                    }
                    if (m_project.SolderingSpecification.ErrorMonitoring.ResetSignalOutput)
                    {
                        if (!list.Contains(m_project.SolderingSpecification.ErrorMonitoring.ResetSignalOutportNumber.Value))
                        {
                            list.Add(m_project.SolderingSpecification.ErrorMonitoring.ResetSignalOutportNumber.Value);
                        }
                    }

                    // Every collected port gets a BTOF step without comment text, in collection
                    // order.
                    foreach (int port in list)
                    {
                        stepList.Add(StepData.MakeBTOF(port));
                    }
                }

                /// <summary>
                /// Prepares the end point of the approach motion to an action's first position,
                /// then hands it to the overload below. The action's own arch data is used when its
                /// Effective flag is set; otherwise the project-wide arch data is used.
                /// </summary>
                private void CreateProgramPositionArchMotion(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList, SpecifiedNumberBase specifiedNumber, Action.ActionBase actionBase)
                {
                    ArchData archData;
                    if (actionBase.ArchData.Effective)
                    {
                        archData = actionBase.ArchData;
                    }
                    else
                    {
                        archData = m_project.ArchData;
                    }

                    // For scara robot
                    if (!Define.IsEffectiveZ(m_project.AxisPattern))
                    {
                        // On axis patterns without an effective Z axis, the type becomes CpMove.
                        // That matches neither Absolute nor Relative in the overload below, so a
                        // single MOVL line motion is generated instead of an arch.
                        archData.Type = ArchType.CpMove;
                    }

                    // The approach always targets the action's first position.
                    PositionData archEndPositionData = actionBase.GetPositionArray()[0];

                    SolderingSpecification.SolderingMethodBase method;
                    // The soldering method is picked by position count: one position selects the
                    // Point method, two or more select the Line method.
                    if (actionBase.PositionCount < 2)
                    {
                        method = m_project.SolderingSpecification.Method.Point;
                    }
                    else
                    {
                        method = m_project.SolderingSpecification.Method.Line;
                    }

                    // The pre-positioning offset is applied only when the chosen method uses
                    // Z-axis robot motion and the action has a program number. The action's own
                    // pre-positioning data wins when it is marked effective; otherwise the method
                    // default is used.
                    if (method.ZAxisRobotMotionEffective)
                    {
                        // To defined soldering
                        if (actionBase.SolderingData.ProgramNumber != null)
                        {
                            SolderingSpecification.PrePositioningData prePositioningData;
                            if (actionBase.SolderingData.EffectivePrePositioningData)
                            {
                                prePositioningData = actionBase.SolderingData.PrePositioningData;
                            }
                            else
                            {
                                prePositioningData = method.PrePositioningData;
                            }
                            // The arch ends at the offset point, not on the target itself.
                            // Example: a target Z of 20.0 with RelativeZ 5.0 gives an arch end Z
                            // of 25.0; X, Y and R are shifted the same way.
                            archEndPositionData.X += (double)prePositioningData.RelativeX;
                            archEndPositionData.Y += (double)prePositioningData.RelativeY;
                            archEndPositionData.Z += (double)prePositioningData.RelativeZ;
                            archEndPositionData.R += (double)prePositioningData.RelativeR;
                        }
                    }

                    // Speed values come from the arch data, not from the action's position, and
                    // the axis pattern from the project.
                    archEndPositionData.Vel = archData.Vel;
                    archEndPositionData.Acc = archData.Acc;
                    archEndPositionData.Dcl = archData.Dcl;
                    archEndPositionData.AxisPattern = m_project.AxisPattern;

                    CreateProgramPositionArchMotion(stepList, positionList, movingPathList, archEndPositionData, archData);
                }

                /// <summary>
                /// Generates the motion from positionLast to archEndPositionData according to the
                /// arch type, adding whatever positions it needs, and finally stores the end as the
                /// new positionLast. A non-null cleaningNumber means the target is a reserved
                /// cleaning position: archEndPositionData is then not added to positionList and
                /// serves only for preview and positionLast. Its number is taken from
                /// PositionOffset.Cleaning[cleaningNumber - 1], so cleaningNumber is 1-based; 2
                /// selects Cleaning[1].
                /// </summary>
                private void CreateProgramPositionArchMotion(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList, PositionData archEndPositionData, ArchData archData, int? cleaningNumber = null)
                {
                    int triggerStartNumber, triggerEndNumber, topNumber, movePointNumber;
                    PositionData positionLastCoaxSoftLimit;
                    PositionData archEndPositionDataCoaxSoftLimit;

                    switch (archData.Type)
                    {
                        // Absolute: the start trigger, end trigger and top heights are used as Z
                        // values as they stand. Reserved common numbers are used only when
                        // archData is the very same instance as the project's arch data, tested by
                        // reference. A different instance gets three new Z-only positions, even
                        // when its values are identical.
                        case ArchType.Absolute:
                            // Absolute
                            if (object.ReferenceEquals(archData, m_project.ArchData))
                            {
                                // Common arch positions
                                triggerStartNumber = m_project.PositionNumberTop + specifiedNumber.PositionOffset.CommonArchStartTrigger;
                                // Common arch positions sit at fixed offsets from
                                // PositionNumberTop, so no new positions are added for them.
                                triggerEndNumber = m_project.PositionNumberTop + specifiedNumber.PositionOffset.CommonArchEndTrigger;
                                topNumber = m_project.PositionNumberTop + specifiedNumber.PositionOffset.CommonArchTop;
                            }
                            else
                            {
                                // Each Z-only position has X, Y and R set to zero and axis pattern
                                // 4. Reading Count right after the Add gives that position's
                                // number. Example: with PositionNumberTop 1001 and 6 positions
                                // already listed, the start trigger is 1007, the end trigger 1008
                                // and the top 1009.
                                positionList.Add(new PositionData(0, 0, archData.StartTriggerZ, 0, 4));
                                triggerStartNumber = positionList.Count + (m_project.PositionNumberTop - 1);

                                positionList.Add(new PositionData(0, 0, archData.EndTriggerZ, 0, 4));
                                triggerEndNumber = positionList.Count + (m_project.PositionNumberTop - 1);

                                positionList.Add(new PositionData(0, 0, archData.TopZ, 0, 4));
                                topNumber = positionList.Count + (m_project.PositionNumberTop - 1);
                            }

                            // Without a cleaning number, the end point is appended and numbered
                            // the same way as the triggers.
                            if (cleaningNumber == null)
                            {
                                positionList.Add(archEndPositionData);
                                movePointNumber = positionList.Count + (m_project.PositionNumberTop - 1);
                            }
                            else
                            {
                                movePointNumber = m_project.PositionNumberTop + specifiedNumber.PositionOffset.Cleaning[(int)cleaningNumber - 1];
                            }
                            // ATRG sets the trigger pair first, and ARCH then moves to
                            // movePointNumber through topNumber.
                            stepList.Add(StepData.MakeATRG(triggerStartNumber, triggerEndNumber, "Set arch triggers"));
                            stepList.Add(StepData.MakeARCH(movePointNumber, topNumber, "Arch motion"));

                            // For simulator
                            double topZVisualize = archData.TopZ;
                            // This clamp changes only the preview height; the program still uses
                            // archData.TopZ. Example: a TopZ of -5 with SoftLimitMinusZ 0 is
                            // previewed at 0.
                            if (Settings.Instance.EnableSoftLimitCoax)
                            {
                                if (topZVisualize < m_project.SoftLimitMinusZ)
                                {
                                    topZVisualize = m_project.SoftLimitMinusZ;
                                }
                                if (topZVisualize > m_project.SoftLimitPlusZ)
                                {
                                    topZVisualize = m_project.SoftLimitPlusZ;
                                }
                            }
                            // The preview arch runs from the soft-limited last position to the
                            // soft-limited end.
                            movingPathList.AddRange(m_selDataFuncSoldering.CreateArchMovingPath(CoaxSoftLimit(positionLast).GetVector3(), CoaxSoftLimit(archEndPositionData).GetVector3(), topZVisualize));
                            break;
                        // Relative: the arch heights are offsets from the actual Z values of the
                        // two endpoints.
                        case ArchType.Relative:
                            positionLastCoaxSoftLimit = new PositionData();
                            archEndPositionDataCoaxSoftLimit = new PositionData();
                            double topZ;
                            double triggerStartZ;
                            double triggerEndZ;

                            // Relative
                            if (archData.EndTriggerZ < 0.0d)
                            {
                                // The sign of EndTriggerZ chooses the base for the top height. A
                                // negative value bases it on the lower of the two Z values; zero
                                // or positive bases it on the higher one. Example: last Z 10, end
                                // Z 30 and TopZ 5 give 15 when EndTriggerZ is negative, and 35
                                // otherwise.
                                if (positionLast.Z <= archEndPositionData.Z)
                                {
                                    topZ = positionLast.Z + archData.TopZ;
                                }
                                else
                                {
                                    topZ = archEndPositionData.Z + archData.TopZ;
                                }
                            }
                            else
                            {
                                if (positionLast.Z <= archEndPositionData.Z)
                                {
                                    topZ = archEndPositionData.Z + archData.TopZ;
                                }
                                else
                                {
                                    topZ = positionLast.Z + archData.TopZ;
                                }
                            }
                            // The start trigger is offset from the start Z and the end trigger
                            // from the end Z. Example: last Z 10 with StartTriggerZ 3 gives 13;
                            // end Z 30 with EndTriggerZ -2 gives 28.
                            triggerStartZ = positionLast.Z + archData.StartTriggerZ;
                            triggerEndZ = archEndPositionData.Z + archData.EndTriggerZ;

                            // Check soft-limit
                            if (Settings.Instance.EnableSoftLimitCoax)
                            {
                                // Unlike the absolute case, this clamp changes the values written
                                // to the program. Each height is held inside [SoftLimitMinusZ,
                                // SoftLimitPlusZ]; for example, topZ 35 with SoftLimitPlusZ 32
                                // becomes 32.
                                if (triggerStartZ < m_project.SoftLimitMinusZ)
                                {
                                    triggerStartZ = m_project.SoftLimitMinusZ;
                                }
                                if (triggerStartZ > m_project.SoftLimitPlusZ)
                                {
                                    triggerStartZ = m_project.SoftLimitPlusZ;
                                }

                                if (triggerEndZ < m_project.SoftLimitMinusZ)
                                {
                                    triggerEndZ = m_project.SoftLimitMinusZ;
                                }
                                if (triggerEndZ > m_project.SoftLimitPlusZ)
                                {
                                    triggerEndZ = m_project.SoftLimitPlusZ;
                                }

                                if (topZ < m_project.SoftLimitMinusZ)
                                {
                                    topZ = m_project.SoftLimitMinusZ;
                                }
                                if (topZ > m_project.SoftLimitPlusZ)
                                {
                                    topZ = m_project.SoftLimitPlusZ;
                                }
                            }

                            // The soft-limited copies are used for the comparisons below and for
                            // the preview. The program positions still use the unclamped end
                            // point.
                            positionLastCoaxSoftLimit = CoaxSoftLimit(positionLast);
                            archEndPositionDataCoaxSoftLimit = CoaxSoftLimit(archEndPositionData);

                            // Exact double comparisons. The test matches when the end Z equals the
                            // end trigger or the top, or when the start sits at the top and the
                            // end lies above it. A zero EndTriggerZ or TopZ, or clamping two
                            // values to the same limit, produces these equalities.
                            if (archEndPositionDataCoaxSoftLimit.Z == triggerEndZ
                                || archEndPositionDataCoaxSoftLimit.Z == topZ
                                || (positionLastCoaxSoftLimit.Z == topZ && archEndPositionDataCoaxSoftLimit.Z > topZ))
                            {
                                // With simple arch conversion off, these cases fall through to the
                                // normal arch motion below.
                                if (Settings.Instance.EnableSimpleArchConversion)
                                {
                                    // When the pattern has a Z axis, Z first rises alone to topZ
                                    // through a new Z-only position.
                                    if (Define.IsEffectiveZ(m_project.AxisPattern))
                                    {
                                        // To TOP
                                        PositionData positionZTransitMove = new PositionData(0, 0, topZ, 0, 4);
                                        // The rise uses the end position's speed values. For a
                                        // cleaning target it uses that cleaning entry's movement
                                        // arch data instead, indexed by cleaningNumber - 1.
                                        if (cleaningNumber == null)
                                        {
                                            positionZTransitMove.Vel = archEndPositionData.Vel;
                                            positionZTransitMove.Acc = archEndPositionData.Acc;
                                            positionZTransitMove.Dcl = archEndPositionData.Dcl;
                                        }
                                        else
                                        {
                                            ArchData archDataCleaning = m_project.SolderingSpecification.Cleaning.CleaningInfo[(int)cleaningNumber - 1].PositionMovement.Movement.GetArchData();
                                            positionZTransitMove.Vel = archDataCleaning.Vel;
                                            positionZTransitMove.Acc = archDataCleaning.Acc;
                                            positionZTransitMove.Dcl = archDataCleaning.Dcl;
                                        }
                                        positionList.Add(positionZTransitMove);
                                        // GRP(4) limits the following MOVP to Z; the number is
                                        // that of the Z-only position just added.
                                        stepList.Add(StepData.MakeGRP(4, "Z-axis"));
                                        stepList.Add(StepData.MakeMOVP(positionList.Count + (m_project.PositionNumberTop - 1)));
                                    }

                                    // Position move
                                    int archEndPositionNumber;
                                    if (cleaningNumber == null)
                                    {
                                        positionList.Add(archEndPositionData);
                                        archEndPositionNumber = positionList.Count + (m_project.PositionNumberTop - 1);
                                    }
                                    else
                                    {
                                        // For a cleaning target, the reserved cleaning number is
                                        // used and nothing is added to the list.
                                        archEndPositionNumber = m_project.PositionNumberTop + specifiedNumber.PositionOffset.Cleaning[(int)cleaningNumber - 1];
                                    }
                                    // Clearing bit 4 leaves every axis except Z; for example,
                                    // pattern 15 becomes 11. MOVL then moves those axes in a
                                    // straight line to the end point while Z stays at topZ.
                                    stepList.Add(StepData.MakeGRP((ushort)(m_project.AxisPattern & ~4), "Other axes"));
                                    stepList.Add(StepData.MakeMOVL(archEndPositionNumber));

                                    // Determine Z
                                    if (Define.IsEffectiveZ(m_project.AxisPattern))
                                    {
                                        // Z is then moved alone to the end point's height, using
                                        // the same position number.
                                        stepList.Add(StepData.MakeGRP(4, "Z-axis"));
                                        stepList.Add(StepData.MakeMOVP(archEndPositionNumber));
                                    }

                                    // The full axis pattern is restored after the partial-group
                                    // moves.
                                    stepList.Add(StepData.MakeGRP(m_project.AxisPattern, "All axes"));

                                    // For simulator
                                    movingPathList.AddRange(m_selDataFuncSoldering.CreateArchMovingPath(positionLastCoaxSoftLimit.GetVector3(), archEndPositionDataCoaxSoftLimit.GetVector3(), topZ));
                                    // This break leaves the whole switch and skips the arch steps
                                    // below; positionLast is still updated after the switch.
                                    break;
                                }
                            }

                            // Arch motion
                            positionList.Add(new PositionData(0, 0, triggerStartZ, 0, 4));
                            // The relative case always adds three new Z-only positions for the
                            // computed heights; it has no reserved common numbers.
                            triggerStartNumber = positionList.Count + (m_project.PositionNumberTop - 1);

                            positionList.Add(new PositionData(0, 0, triggerEndZ, 0, 4));
                            triggerEndNumber = positionList.Count + (m_project.PositionNumberTop - 1);

                            positionList.Add(new PositionData(0, 0, topZ, 0, 4));
                            topNumber = positionList.Count + (m_project.PositionNumberTop - 1);

                            if (cleaningNumber == null)
                            {
                                positionList.Add(archEndPositionData);
                                movePointNumber = positionList.Count + (m_project.PositionNumberTop - 1);
                            }
                            else
                            {
                                movePointNumber = m_project.PositionNumberTop + specifiedNumber.PositionOffset.Cleaning[(int)cleaningNumber - 1];
                            }
                            // Same ATRG-then-ARCH order as in the absolute case; the preview uses
                            // the clamped topZ.
                            stepList.Add(StepData.MakeATRG(triggerStartNumber, triggerEndNumber, "Set arch triggers"));
                            stepList.Add(StepData.MakeARCH(movePointNumber, topNumber, "Arch motion"));

                            // For simulator
                            movingPathList.AddRange(m_selDataFuncSoldering.CreateArchMovingPath(positionLastCoaxSoftLimit.GetVector3(), archEndPositionDataCoaxSoftLimit.GetVector3(), topZ));
                            break;
                        // Any other type, including the CpMove forced for patterns without Z,
                        // becomes a single MOVL with no triggers or top. The preview draws it with
                        // the arch line color, width and stipple.
                        default:
                            // Line motion
                            if (cleaningNumber == null)
                            {
                                positionList.Add(archEndPositionData);
                                movePointNumber = positionList.Count + (m_project.PositionNumberTop - 1);
                            }
                            else
                            {
                                movePointNumber = m_project.PositionNumberTop + specifiedNumber.PositionOffset.Cleaning[(int)cleaningNumber - 1];
                            }
                            stepList.Add(StepData.MakeMOVL(movePointNumber));
                            movingPathList.AddRange(m_selDataFuncSoldering.CreateLineMovingPath(CoaxSoftLimit(positionLast).GetVector3(), CoaxSoftLimit(archEndPositionData).GetVector3(), Action.ActionList.ArchLineColor, Action.ActionList.ArchLineWidth, Shape.LineStipplePattern.ArchLineStipplePattern));
                            break;
                    }

                    // The unclamped end, not its soft-limited copy, becomes the start of the next
                    // motion and preview segment. For a cleaning target, this is the passed-in
                    // point even though it was never added to positionList.
                    positionLast = archEndPositionData.GetCopy();
                }

                /// <summary>
                /// Generates point soldering for one action. To stepList it appends only an EXSR
                /// call, or a "Not soldered" comment. It adds down and up positions when Z robot
                /// motion is used and draws the preview. It returns LET steps that store position
                /// numbers into local integers, leaving their placement to the caller.
                /// </summary>
                private List<StepData> CreateProgramPositionPointSoldering(
                    List<StepData> stepList,
                    List<PositionData> positionList,
                    MovingPathList movingPathList,
                    Action.ActionBase actionBase
                    )
                {
                    List<StepData> stepListPostProcessing = new List<StepData>();

                    // Up movement completion signal destination (Actual transmission is delayed)
                    int? ironTipUpPositionCompletionSignalNumber = positionList.Count + (m_project.PositionNumberTop - 1);

                    // A null ProgramNumber means the point is not soldered.
                    if (actionBase.SolderingData.ProgramNumber != null)
                    {
                        // Call subroutine (soldered)
                        stepList.Add(StepData.MakeEXSR(specifiedNumber.Subroutine.PointSoldering, "Point soldering"));

                        PositionData startPositionData;
                        // With Z robot motion, two positions are added: the soldering point itself
                        // at pre-positioning speeds as the down target, then the offset point as
                        // the up target. The action's pre-positioning data is used when it is
                        // marked effective; otherwise the Point method's data is used.
                        if (m_project.SolderingSpecification.Method.Point.ZAxisRobotMotionEffective)
                        {
                            if (actionBase.SolderingData.EffectivePrePositioningData)
                            {
                                startPositionData = actionBase.GetPositionArray()[0];
                                startPositionData.Vel = (ushort)actionBase.SolderingData.PrePositioningData.Velocity;
                                startPositionData.Acc = (double)actionBase.SolderingData.PrePositioningData.Acceleration;
                                startPositionData.Dcl = (double)actionBase.SolderingData.PrePositioningData.Deceleration;
                                startPositionData.AxisPattern = m_project.AxisPattern;
                                positionList.Add(startPositionData);
                                // The number of the down position just added is stored for
                                // IronTipDownPositionNumber.
                                stepListPostProcessing.Add(StepData.MakeLET(specifiedNumber.LocalInt.IronTipDownPositionNumber, positionList.Count + (m_project.PositionNumberTop - 1)));
                            }
                            else
                            {
                                startPositionData = actionBase.GetPositionArray()[0];
                                startPositionData.Vel = (ushort)m_project.SolderingSpecification.Method.Point.PrePositioningData.Velocity;
                                startPositionData.Acc = (double)m_project.SolderingSpecification.Method.Point.PrePositioningData.Acceleration;
                                startPositionData.Dcl = (double)m_project.SolderingSpecification.Method.Point.PrePositioningData.Deceleration;
                                startPositionData.AxisPattern = m_project.AxisPattern;
                                positionList.Add(startPositionData);
                                stepListPostProcessing.Add(StepData.MakeLET(specifiedNumber.LocalInt.IronTipDownPositionNumber, positionList.Count + (m_project.PositionNumberTop - 1)));
                            }

                            // To up movement completion signal destination (depends upon arch)
                            if (actionBase.SolderingData.EffectivePrePositioningData)
                            {
                                // The up target is the first position shifted by the relative
                                // offsets. The arch overload shifts its end by the same amount
                                // when the same pre-positioning data applies.
                                startPositionData = actionBase.GetPositionArray()[0];
                                startPositionData.X += (double)actionBase.SolderingData.PrePositioningData.RelativeX;
                                startPositionData.Y += (double)actionBase.SolderingData.PrePositioningData.RelativeY;
                                startPositionData.Z += (double)actionBase.SolderingData.PrePositioningData.RelativeZ;
                                startPositionData.R += (double)actionBase.SolderingData.PrePositioningData.RelativeR;
                                startPositionData.Vel = (ushort)actionBase.SolderingData.PrePositioningData.Velocity;
                                startPositionData.Acc = (double)actionBase.SolderingData.PrePositioningData.Acceleration;
                                startPositionData.Dcl = (double)actionBase.SolderingData.PrePositioningData.Deceleration;
                                startPositionData.AxisPattern = m_project.AxisPattern;
                                positionList.Add(startPositionData);
                                stepListPostProcessing.Add(StepData.MakeLET(specifiedNumber.LocalInt.IronTipUpPositionNumber, positionList.Count + (m_project.PositionNumberTop - 1)));
                                // An explicit up position now exists, so the fallback is cleared
                                // and no second LET is written for IronTipUpPositionNumber.
                                ironTipUpPositionCompletionSignalNumber = null;
                            }
                            else
                            {
                                startPositionData = actionBase.GetPositionArray()[0];
                                startPositionData.X += (double)m_project.SolderingSpecification.Method.Point.PrePositioningData.RelativeX;
                                startPositionData.Y += (double)m_project.SolderingSpecification.Method.Point.PrePositioningData.RelativeY;
                                startPositionData.Z += (double)m_project.SolderingSpecification.Method.Point.PrePositioningData.RelativeZ;
                                startPositionData.R += (double)m_project.SolderingSpecification.Method.Point.PrePositioningData.RelativeR;
                                startPositionData.Vel = (ushort)m_project.SolderingSpecification.Method.Point.PrePositioningData.Velocity;
                                startPositionData.Acc = (double)m_project.SolderingSpecification.Method.Point.PrePositioningData.Acceleration;
                                startPositionData.Dcl = (double)m_project.SolderingSpecification.Method.Point.PrePositioningData.Deceleration;
                                startPositionData.AxisPattern = m_project.AxisPattern;
                                positionList.Add(startPositionData);
                                stepListPostProcessing.Add(StepData.MakeLET(specifiedNumber.LocalInt.IronTipUpPositionNumber, positionList.Count + (m_project.PositionNumberTop - 1)));
                                ironTipUpPositionCompletionSignalNumber = null;
                            }
                        }

                        // The preview uses the action's start position as the soldering point.
                        startPositionData = actionBase.GetStartPosition();

                        if (m_project.SolderingSpecification.Method.Point.ZAxisRobotMotionEffective)
                        {
                            // Move down
                            movingPathList.AddRange(CreateIronTipDownUpMovingPath(CoaxSoftLimit(positionLast).GetVector3(), CoaxSoftLimit(startPositionData).GetVector3()));
                        }

                        // Point model
                        movingPathList.Add(m_selDataFuncSoldering.CreatePoint(CoaxSoftLimit(startPositionData).GetVector3(), true));

                        if (m_project.SolderingSpecification.Method.Point.ZAxisRobotMotionEffective)
                        {
                            // Move up
                            movingPathList.AddRange(CreateIronTipDownUpMovingPath(CoaxSoftLimit(startPositionData).GetVector3(), CoaxSoftLimit(positionLast).GetVector3()));
                        }
                    }
                    else
                    {
                        // Not soldered
                        stepList.Add(StepData.MakeComment("Not soldered"));

                        // Point model
                        movingPathList.Add(m_selDataFuncSoldering.CreatePoint(CoaxSoftLimit(positionLast).GetVector3(), false));
                    }

                    // The fallback LET is written only when no explicit up position was added,
                    // which happens when the point is not soldered or Z robot motion is off.
                    if (ironTipUpPositionCompletionSignalNumber != null)
                    {
                        stepListPostProcessing.Add(StepData.MakeLET(specifiedNumber.LocalInt.IronTipUpPositionNumber, (int)ironTipUpPositionCompletionSignalNumber));
                    }

                    return stepListPostProcessing;
                }

                /// <summary>
                /// Generates line soldering over a chain of linked actions. The first action's
                /// soldering data decides both whether to solder and the pre-positioning data. The
                /// list must not be empty, since [0] is read unconditionally. A soldered chain gets
                /// an EXSR, an optional down position, one passing position per action end and an
                /// optional raised up position, with LETs returned. An unsoldered chain gets its
                /// passing positions and a PATH step directly.
                /// </summary>
                private List<StepData> CreateProgramPositionLineSoldering(
                    List<StepData> stepList,
                    List<PositionData> positionList,
                    MovingPathList movingPathList,
                    List<Action.ActionBase> linkedActionList
                    )
                {
                    List<StepData> stepListPostProcessing = new List<StepData>();

                    // Up movement completion signal destination (Actual transmission is delayed)
                    int? ironTipUpPositionCompletionSignalNumber = positionList.Count + (m_project.PositionNumberTop - 1);

                    if (linkedActionList[0].SolderingData.ProgramNumber != null)
                    {
                        // Call subroutine (soldered)
                        stepList.Add(StepData.MakeEXSR(specifiedNumber.Subroutine.LineSoldering, "Line soldering"));

                        // The down target is the first action's start position.
                        PositionData startPositionData = linkedActionList[0].GetStartPosition();
                        PositionData positionData;
                        if (m_project.SolderingSpecification.Method.Line.ZAxisRobotMotionEffective)
                        {
                            SolderingSpecification.PrePositioningData prePositioningData;
                            if (linkedActionList[0].SolderingData.EffectivePrePositioningData)
                            {
                                prePositioningData = linkedActionList[0].SolderingData.PrePositioningData;
                            }
                            else
                            {
                                prePositioningData = m_project.SolderingSpecification.Method.Line.PrePositioningData;
                            }
                            startPositionData.Vel = (ushort)prePositioningData.Velocity;
                            startPositionData.Acc = (double)prePositioningData.Acceleration;
                            startPositionData.Dcl = (double)prePositioningData.Deceleration;
                            startPositionData.AxisPattern = m_project.AxisPattern;
                            positionList.Add(startPositionData);
                            // The down position's number is stored for IronTipDownPositionNumber.
                            stepListPostProcessing.Add(StepData.MakeLET(specifiedNumber.LocalInt.IronTipDownPositionNumber, positionList.Count + (m_project.PositionNumberTop - 1)));
                        }

                        // Passing point start
                        stepListPostProcessing.Add(StepData.MakeLET(specifiedNumber.LocalInt.LineSolderingFirstPassingPointPositionNumber, positionList.Count + 1 + (m_project.PositionNumberTop - 1)));
                        // The first passing point number is computed before the loop as the number
                        // the next added position will get. Example: PositionNumberTop 1001 with 5
                        // positions gives 1006; after three passing points the count is 8, so the
                        // last is 1008.
                        for (int i = 0; i < linkedActionList.Count; i++)
                        {
                            PositionData positionDataWork = linkedActionList[i].GetEndPosition();
                            // A zero Vel, or an Acc or Dcl that IsZero reports as zero, is treated
                            // as unset and replaced by the project's CP values.
                            if (positionDataWork.Vel == 0)
                            {
                                positionDataWork.Vel = m_project.CpVel;
                            }
                            if (AllProject.Utility.MathUtility.IsZero(positionDataWork.Acc, double.Epsilon))
                            {
                                positionDataWork.Acc = m_project.CpAcc;
                            }
                            if (AllProject.Utility.MathUtility.IsZero(positionDataWork.Dcl, double.Epsilon))
                            {
                                positionDataWork.Dcl = m_project.CpDcl;
                            }
                            positionDataWork.AxisPattern = m_project.AxisPattern;
                            positionList.Add(positionDataWork);
                        }
                        // Passing point end
                        stepListPostProcessing.Add(StepData.MakeLET(specifiedNumber.LocalInt.LineSolderingLastPassingPointPositionNumber, positionList.Count + (m_project.PositionNumberTop - 1)));

                        // To up movement completion signal destination (depends upon arch)
                        ironTipUpPositionCompletionSignalNumber = positionList.Count + (m_project.PositionNumberTop - 1);
                        // The raised end is the last action's end shifted by the offsets, but the
                        // offsets come from the first action's pre-positioning setting. Before
                        // this, the fallback up number has been set to the last passing point.
                        positionData = linkedActionList[linkedActionList.Count - 1].GetEndPosition();
                        if (m_project.SolderingSpecification.Method.Line.ZAxisRobotMotionEffective)
                        {
                            SolderingSpecification.PrePositioningData prePositioningData;
                            if (linkedActionList[0].SolderingData.EffectivePrePositioningData)
                            {
                                prePositioningData = linkedActionList[0].SolderingData.PrePositioningData;
                            }
                            else
                            {
                                prePositioningData = m_project.SolderingSpecification.Method.Line.PrePositioningData;
                            }
                            positionData.X += (double)prePositioningData.RelativeX;
                            positionData.Y += (double)prePositioningData.RelativeY;
                            positionData.Z += (double)prePositioningData.RelativeZ;
                            positionData.R += (double)prePositioningData.RelativeR;
                            positionData.Vel = (ushort)prePositioningData.Velocity;
                            positionData.Acc = (double)prePositioningData.Acceleration;
                            positionData.Dcl = (double)prePositioningData.Deceleration;
                            positionData.AxisPattern = m_project.AxisPattern;
                            positionList.Add(positionData);
                            stepListPostProcessing.Add(StepData.MakeLET(specifiedNumber.LocalInt.IronTipUpPositionNumber, positionList.Count + (m_project.PositionNumberTop - 1)));
                            // The explicit up position replaces the fallback, which is then
                            // skipped.
                            ironTipUpPositionCompletionSignalNumber = null;
                        }

                        // The down preview runs from positionLast to the start, and positionLast
                        // then moves to the start so the first line segment begins there.
                        if (m_project.SolderingSpecification.Method.Line.ZAxisRobotMotionEffective)
                        {
                            // Move down to soldering starting point
                            movingPathList.AddRange(CreateIronTipDownUpMovingPath(CoaxSoftLimit(positionLast).GetVector3(), CoaxSoftLimit(startPositionData).GetVector3()));
                            positionLast = startPositionData.GetCopy();
                        }

                        // Each action is drawn as a soldered segment from the previous end, with
                        // positionLast advancing one action at a time.
                        for (int i = 0; i < linkedActionList.Count; i++)
                        {
                            PositionData endPositionData = linkedActionList[i].GetEndPosition();

                            // Line model
                            movingPathList.AddRange(m_selDataFuncSoldering.CreateLineMovingPath(CoaxSoftLimit(positionLast).GetVector3(), CoaxSoftLimit(endPositionData).GetVector3(), true));

                            positionLast = endPositionData.GetCopy();
                        }

                        // Draws the segment between the raised end and the last passing point.
                        // positionLast then becomes the raised end, which is where the next
                        // approach will start.
                        if (m_project.SolderingSpecification.Method.Line.ZAxisRobotMotionEffective)
                        {
                            // Move up from soldering end point
                            movingPathList.AddRange(CreateIronTipDownUpMovingPath(CoaxSoftLimit(positionData).GetVector3(), CoaxSoftLimit(positionLast).GetVector3()));
                            positionLast = positionData.GetCopy();
                        }
                    }
                    else
                    {
                        // Not soldered

                        PositionData positionData;

                        // cp is the 1-based list index the first passing point will take. Example:
                        // PositionNumberTop 1001 with 4 positions gives cp 5; after three
                        // additions PATH spans 1005 to 1007.
                        int cp = positionList.Count + 1;
                        for (int i = 0; i < linkedActionList.Count; i++)
                        {
                            positionData = linkedActionList[i].GetEndPosition();

                            if (positionData.Vel == 0)
                            {
                                positionData.Vel = m_project.CpVel;
                            }
                            if (AllProject.Utility.MathUtility.IsZero(positionData.Acc, double.Epsilon))
                            {
                                positionData.Acc = m_project.CpAcc;
                            }
                            if (AllProject.Utility.MathUtility.IsZero(positionData.Dcl, double.Epsilon))
                            {
                                positionData.Dcl = m_project.CpDcl;
                            }
                            positionData.AxisPattern = m_project.AxisPattern;

                            positionList.Add(positionData);
                        }
                        // The fallback up number is the last passing point, the same number that
                        // ends the PATH range.
                        ironTipUpPositionCompletionSignalNumber = positionList.Count + (m_project.PositionNumberTop - 1);
                        stepList.Add(StepData.MakePATH(cp + (m_project.PositionNumberTop - 1), positionList.Count + (m_project.PositionNumberTop - 1), "Not soldered"));

                        // The unsoldered segments are previewed in order, and positionLast ends at
                        // the last action's end.
                        for (int i = 0; i < linkedActionList.Count; i++)
                        {
                            positionData = linkedActionList[i].GetEndPosition();

                            // Line model
                            movingPathList.AddRange(m_selDataFuncSoldering.CreateLineMovingPath(CoaxSoftLimit(positionLast).GetVector3(), CoaxSoftLimit(positionData).GetVector3(), false));

                            positionLast = positionData.GetCopy();
                        }
                    }

                    // Written only when no raised up position was added, that is, for an
                    // unsoldered chain or when Z robot motion is off.
                    if (ironTipUpPositionCompletionSignalNumber != null)
                    {
                        stepListPostProcessing.Add(StepData.MakeLET(specifiedNumber.LocalInt.IronTipUpPositionNumber, (int)ironTipUpPositionCompletionSignalNumber));
                    }

                    return stepListPostProcessing;
                }
            }
        }
    }
}
