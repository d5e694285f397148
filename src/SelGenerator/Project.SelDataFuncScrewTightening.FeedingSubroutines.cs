/*
 * Builds the SEL steps for five screw-tightening subroutines: screw presence confirmation,
 * feeding, screw floating check, torque-up signal reset and return to the work home. Each method
 * appends to the shared stepList a blank step, a line comment, a BGSR header with its number from
 * specifiedNumber.Subroutine, the body and a closing EDSR, so the calling order fixes where each
 * block lands in the generated program. Bodies either read runtime values from local variables
 * numbered by specifiedNumber or bake in port numbers and times read from
 * m_project.ScrewTighteningSpecification while the program is generated. The presence and floating
 * checks save a shared working variable first and restore it before EDSR.
 */
using System;
using System.Collections.Generic;

namespace BranoFen.Windows.SelGenerator
{
    public partial class Project : IDisposable
    {
        private partial class SelDataFuncScrewTightening : SelDataFuncBase
        {
            private partial class GenerateSubProgramPositionScrewTightening : GenerateSubProgramPositionBase
            {
                /// <summary>
                /// Emits a loop that holds the program until the screw presence input matches its
                /// configured level, raising the absence output and waiting for a restart input on
                /// each failed check. Variable numbers are used indirectly, so ports and levels are
                /// read from variables when the program runs, not fixed here.
                /// </summary>
                protected void CreateSubroutineConfirmScrewPresence(List<Sel.StepData> stepList, List<Sel.PositionData> positionList, MovingPathList movingPathList)
                {
                    // The empty step separates this block from the previous one in the listing, as
                    // in each method below.
                    stepList.Add(new Sel.StepData());
                    stepList.AddRange(Sel.StepData.MakeLineComment("Confirm screw presence", true));
                    stepList.Add(Sel.StepData.MakeBGSR(specifiedNumber.Subroutine.ConfirmScrewPresence, string.Empty));

                    // Local integer 99 is copied to a backup because the read and compares below
                    // work through it; the LET before EDSR copies it back, so a caller's value in
                    // 99 survives the call.
                    stepList.Add(Sel.StepData.MakeLET(null, false, null, Sel.Direct.Array_Direct, specifiedNumber.LocalInt.BackupValueNumber99, Sel.Indirect.Array_Indirect, specifiedNumber.LocalInt.Number99));
                    // The same variable gives both the first and last port, so a single input is
                    // read.
                    stepList.Add(Sel.StepData.MakeIN(null, false, null, Sel.Indirect.Array_Indirect, specifiedNumber.LocalInt.ScrewPresenceSignalInportNumber, Sel.Indirect.Array_Indirect, specifiedNumber.LocalInt.ScrewPresenceSignalInportNumber));
                    // Everything up to EDIF runs only when the read value differs from the level
                    // held in ScrewPresenceSignalLevel, so a present screw skips straight to the
                    // restore.
                    stepList.Add(Sel.StepData.MakeIFNE(null, false, null, Sel.Direct.Array_Direct, specifiedNumber.LocalInt.Number99, Sel.Indirect.Array_Indirect, specifiedNumber.LocalInt.ScrewPresenceSignalLevel));
                    // The absence output is switched on once, before the wait loop, and is tied to
                    // the OutputScrewAbsenceDetectionSignal flag.
                    stepList.Add(Sel.StepData.MakeBTON(null, false, specifiedNumber.LocalFlag.OutputScrewAbsenceDetectionSignal, Sel.Indirect.Array_Indirect, specifiedNumber.LocalInt.ScrewAbsenceDetectionSignalOutportNumber, Sel.Indirect.Array_Indirect, null));
                    // The loop repeats until a fresh read matches the presence level; it has no
                    // retry limit, so it can wait indefinitely.
                    stepList.Add(Sel.StepData.MakeDWNE(null, false, null, Sel.Direct.Array_Direct, specifiedNumber.LocalInt.Number99, Sel.Indirect.Array_Indirect, specifiedNumber.LocalInt.ScrewPresenceSignalLevel));
                    stepList.Add(Sel.StepData.MakeSLCT(null, false, null));
                    // The SLCT block picks how the restart input is awaited from
                    // WaitRestartSignalLevel: 1 waits for on then off, 2 for off, 3 for off then
                    // on, 4 for on. Any other value matches no branch, so the loop re-reads the
                    // input without waiting.
                    stepList.Add(Sel.StepData.MakeWHEQ(null, false, null, Sel.Direct.Array_Direct, specifiedNumber.LocalInt.WaitRestartSignalLevel, Sel.Direct.Array_Direct, 1));
                    stepList.Add(Sel.StepData.MakeWTON(null, false, null, Sel.Indirect.Array_Indirect, specifiedNumber.LocalInt.WaitRestartSignalInportNumber, Sel.Direct.Array_Direct, null, Sel.Direct.Array_Direct));
                    stepList.Add(Sel.StepData.MakeWTOF(null, false, null, Sel.Indirect.Array_Indirect, specifiedNumber.LocalInt.WaitRestartSignalInportNumber, Sel.Direct.Array_Direct, null, Sel.Direct.Array_Direct));
                    // Case 2 proceeds as soon as the input is off, even if it was already off.
                    stepList.Add(Sel.StepData.MakeWHEQ(null, false, null, Sel.Direct.Array_Direct, specifiedNumber.LocalInt.WaitRestartSignalLevel, Sel.Direct.Array_Direct, 2));
                    stepList.Add(Sel.StepData.MakeWTOF(null, false, null, Sel.Indirect.Array_Indirect, specifiedNumber.LocalInt.WaitRestartSignalInportNumber, Sel.Direct.Array_Direct, null, Sel.Direct.Array_Direct));
                    // Case 3 waits for off then on, so an input already on must drop before it
                    // counts.
                    stepList.Add(Sel.StepData.MakeWHEQ(null, false, null, Sel.Direct.Array_Direct, specifiedNumber.LocalInt.WaitRestartSignalLevel, Sel.Direct.Array_Direct, 3));
                    stepList.Add(Sel.StepData.MakeWTOF(null, false, null, Sel.Indirect.Array_Indirect, specifiedNumber.LocalInt.WaitRestartSignalInportNumber, Sel.Direct.Array_Direct, null, Sel.Direct.Array_Direct));
                    stepList.Add(Sel.StepData.MakeWTON(null, false, null, Sel.Indirect.Array_Indirect, specifiedNumber.LocalInt.WaitRestartSignalInportNumber, Sel.Direct.Array_Direct, null, Sel.Direct.Array_Direct));
                    // Case 4 proceeds as soon as the input is on.
                    stepList.Add(Sel.StepData.MakeWHEQ(null, false, null, Sel.Direct.Array_Direct, specifiedNumber.LocalInt.WaitRestartSignalLevel, Sel.Direct.Array_Direct, 4));
                    stepList.Add(Sel.StepData.MakeWTON(null, false, null, Sel.Indirect.Array_Indirect, specifiedNumber.LocalInt.WaitRestartSignalInportNumber, Sel.Direct.Array_Direct, null, Sel.Direct.Array_Direct));
                    stepList.Add(Sel.StepData.MakeEDSL());
                    // Re-reading the input before EDDO gives the loop condition a fresh value;
                    // without it the loop would test the stale read forever.
                    stepList.Add(
                        Sel.StepData
                        .MakeIN(
                            null, false, null,
                            Sel.Indirect.Array_Indirect, specifiedNumber.LocalInt.ScrewPresenceSignalInportNumber,
                            Sel.Indirect.Array_Indirect, specifiedNumber.LocalInt.ScrewPresenceSignalInportNumber));
                    stepList.Add(Sel.StepData.MakeEDDO());
                    // The absence output is switched off only after the loop exits, so it stays on
                    // the whole time the program is waiting.
                    stepList.Add(Sel.StepData.MakeBTOF(null, false, specifiedNumber.LocalFlag.OutputScrewAbsenceDetectionSignal, Sel.Indirect.Array_Indirect, specifiedNumber.LocalInt.ScrewAbsenceDetectionSignalOutportNumber, Sel.Indirect.Array_Indirect, null));
                    stepList.Add(Sel.StepData.MakeEDIF());
                    // Restores variable 99 from the backup taken at the start.
                    stepList.Add(Sel.StepData.MakeLET(null, false, null, Sel.Direct.Array_Direct, specifiedNumber.LocalInt.Number99, Sel.Indirect.Array_Indirect, specifiedNumber.LocalInt.BackupValueNumber99));
                    stepList.Add(Sel.StepData.MakeEDSR());
                }

                /// <summary>
                /// Emits the feeding sequence: suction to its active level, speed and direction
                /// set, start output on, optional feeding wait, optional stop, optional settle
                /// wait. Suction and start port numbers are fixed from the specification at
                /// generation time, while the times and the stop flag are read from variables at
                /// runtime.
                /// </summary>
                protected void CreateSubroutineFeeding(List<Sel.StepData> stepList, List<Sel.PositionData> positionList, MovingPathList movingPathList)
                {
                    stepList.Add(new Sel.StepData());
                    stepList.AddRange(Sel.StepData.MakeLineComment("Feeding", true));
                    stepList.Add(Sel.StepData.MakeBGSR(specifiedNumber.Subroutine.Feeding, string.Empty));

                    // 吸引ON
                    int portNumber = m_project.ScrewTighteningSpecification.Driver.SuctionCommandSignal.OutputPortNumber.Value;

                    // The suction port is driven to whichever level the specification marks
                    // active: BTON for OutportOn, BTOF for any other level.
                    if (m_project.ScrewTighteningSpecification.Driver.SuctionCommandSignal.ActiveLevel == SignalLevel.OutportOn)
                    {
                        stepList.Add(Sel.StepData.MakeBTON(portNumber));
                    }
                    else
                    {
                        stepList.Add(Sel.StepData.MakeBTOF(portNumber));
                    }

                    // Speed and direction are set through the shared helpers before the start
                    // output goes on, so the driver turns at the feeding speed from the first
                    // moment.
                    CreateProgramSetDriverRotationSpeed(stepList, positionList, movingPathList, specifiedNumber.LocalInt.FeedingRotationSpeed);

                    CreateProgramSetDriverRotationDirection(stepList, positionList, movingPathList, DriverRotationDirection.Forward);

                    // スタートON
                    if (m_project.ScrewTighteningSpecification.Driver.StartSignal.Type == ScrewTighteningSpecification.ScrewTighteningDriver.StartSignalType.Individual)
                    {
                        // With individual start signals the forward start port is used, matching
                        // the Forward direction set just above; otherwise the common start port is
                        // used.
                        portNumber = m_project.ScrewTighteningSpecification.Driver.StartSignal.Individual.ForwardStartSignalOutportNumber.Value;
                    }
                    else
                    {
                        portNumber = m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.StartSignalOutportNumber.Value;
                    }

                    stepList.Add(Sel.StepData.MakeBTON(portNumber));

                    // The wait is emitted inside IF FeedingTime > 0, so a zero or negative feeding
                    // time skips it entirely instead of passing that value to TIMW.
                    stepList.Add(Sel.StepData.MakeIFGT(null, false, null, Sel.Direct.Array_Direct, specifiedNumber.LocalReal.FeedingTime, Sel.Direct.Array_Direct, 0, Sel.Direct.Array_Direct));
                    stepList.Add(Sel.StepData.MakeTIMW(null, false, null, Sel.Indirect.Array_Indirect, specifiedNumber.LocalReal.FeedingTime, Sel.Direct.Array_Direct));
                    stepList.Add(Sel.StepData.MakeEDIF(Sel.Direct.Array_Direct));

                    // The start output is switched off here tied to the RotationStopAfterFeeding
                    // flag; portNumber still holds the start port chosen above.
                    stepList.Add(Sel.StepData.MakeBTOF(null, false, specifiedNumber.LocalFlag.RotationStopAfterFeeding, Sel.Direct.Array_Direct, portNumber, Sel.Direct.Array_Direct, null, Sel.Direct.Array_Direct));

                    // Same guard as the feeding wait: AfterFeedingWaitTime of 0 or less emits no
                    // pause.
                    stepList.Add(Sel.StepData.MakeIFGT(null, false, null, Sel.Direct.Array_Direct, specifiedNumber.LocalReal.AfterFeedingWaitTime, Sel.Direct.Array_Direct, 0, Sel.Direct.Array_Direct));
                    stepList.Add(Sel.StepData.MakeTIMW(null, false, null, Sel.Indirect.Array_Indirect, specifiedNumber.LocalReal.AfterFeedingWaitTime, Sel.Direct.Array_Direct));
                    stepList.Add(Sel.StepData.MakeEDIF(Sel.Direct.Array_Direct));

                    stepList.Add(Sel.StepData.MakeEDSR());
                }

                /// <summary>
                /// Emits a check that sets DetectScrewFloatingError when the Z reached at torque-up
                /// falls short of FloatingPermissibleZ in the direction of tightening. Local real
                /// 199 is backed up and restored around the steps that use it.
                /// </summary>
                protected void CreateSubroutineScrewFloatingCheck(List<Sel.StepData> stepList, List<Sel.PositionData> positionList, MovingPathList movingPathList)
                {
                    stepList.Add(new Sel.StepData());
                    stepList.AddRange(Sel.StepData.MakeLineComment("Screw floating check", true));
                    stepList.Add(Sel.StepData.MakeBGSR(specifiedNumber.Subroutine.ScrewFloatingCheck, string.Empty));

                    // Real 199 is saved because each PGET below leaves its result there before the
                    // next LET copies it out.
                    stepList.Add(Sel.StepData.MakeLET(null, false, null, Sel.Direct.Array_Direct, specifiedNumber.LocalReal.BackupValueNumber199, Sel.Indirect.Array_Indirect, specifiedNumber.LocalReal.Number199));
                    // The same argument 3 goes to PRDQ and both PGETs, so the current position and
                    // both stored positions refer to one coordinate.
                    stepList.Add(Sel.StepData.MakePRDQ(null, false, null, Sel.Direct.Array_Direct, 3, Sel.Direct.Array_Direct, specifiedNumber.LocalReal.TorqueupZ, Sel.Direct.Array_Direct));
                    // The position number is read indirectly from TighteningStartPositionNumber,
                    // so the stored points used are chosen at runtime.
                    stepList.Add(Sel.StepData.MakePGET(null, false, null, Sel.Direct.Array_Direct, 3, Sel.Indirect.Array_Indirect, specifiedNumber.LocalInt.TighteningStartPositionNumber));
                    stepList.Add(Sel.StepData.MakeLET(null, false, null, Sel.Direct.Array_Direct, specifiedNumber.LocalReal.TighteningStartZ, Sel.Indirect.Array_Indirect, specifiedNumber.LocalReal.Number199));
                    stepList.Add(Sel.StepData.MakePGET(null, false, null, Sel.Direct.Array_Direct, 3, Sel.Indirect.Array_Indirect, specifiedNumber.LocalInt.TighteningEndPositionNumber));
                    stepList.Add(Sel.StepData.MakeLET(null, false, null, Sel.Direct.Array_Direct, specifiedNumber.LocalReal.TighteningEndZ, Sel.Indirect.Array_Indirect, specifiedNumber.LocalReal.Number199));
                    // Comparing start and end Z gives the travel direction. Example: start 10, end
                    // 30, permissible 28, torque-up at 25 takes this branch; 25 < 28, so the error
                    // flag is set.
                    stepList.Add(Sel.StepData.MakeIFLE(null, false, null, Sel.Direct.Array_Direct, specifiedNumber.LocalReal.TighteningStartZ, Sel.Indirect.Array_Indirect, specifiedNumber.LocalReal.TighteningEndZ));
                    stepList.Add(Sel.StepData.MakeCPLT(null, false, null, Sel.Direct.Array_Direct, specifiedNumber.LocalReal.TorqueupZ, Sel.Indirect.Array_Indirect, specifiedNumber.LocalReal.FloatingPermissibleZ, Sel.Direct.Array_Direct, specifiedNumber.LocalFlag.DetectScrewFloatingError));
                    stepList.Add(Sel.StepData.MakeELSE());
                    // Travel runs the other way here. Example: start 30, end 10, permissible 12,
                    // torque-up at 15: 15 > 12, so the flag is set.
                    stepList.Add(Sel.StepData.MakeCPGT(null, false, null, Sel.Direct.Array_Direct, specifiedNumber.LocalReal.TorqueupZ, Sel.Indirect.Array_Indirect, specifiedNumber.LocalReal.FloatingPermissibleZ, Sel.Direct.Array_Direct, specifiedNumber.LocalFlag.DetectScrewFloatingError));
                    stepList.Add(Sel.StepData.MakeEDIF());
                    // Restores real 199 after the last PGET has used it.
                    stepList.Add(Sel.StepData.MakeLET(null, false, null, Sel.Direct.Array_Direct, specifiedNumber.LocalReal.Number199, Sel.Indirect.Array_Indirect, specifiedNumber.LocalReal.BackupValueNumber199));
                    stepList.Add(Sel.StepData.MakeEDSR());
                }

                /// <summary>
                /// Emits a fixed pulse on the torque-up reset output. The port and pulse width are
                /// written into the program as constants, so changing them in the specification
                /// needs regeneration.
                /// </summary>
                protected void CreateSubroutineClearTorqueupSignal(List<Sel.StepData> stepList, List<Sel.PositionData> positionList, MovingPathList movingPathList)
                {
                    int portNumber = default(int);
                    double time = default(double);

                    stepList.Add(new Sel.StepData());
                    stepList.AddRange(Sel.StepData.MakeLineComment("Clear torque-up signal", true));
                    stepList.Add(Sel.StepData.MakeBGSR(specifiedNumber.Subroutine.ClearTorqueupSignal, string.Empty));

                    portNumber = m_project.ScrewTighteningSpecification.Driver.TorqueupSignal.ResetSignalOutportNumber.Value;

                    stepList.Add(Sel.StepData.MakeBTON(portNumber));
                    // The pulse width is converted to double for the TIMW step.
                    time = (double)m_project.ScrewTighteningSpecification.Driver.TorqueupSignal.ResetSignalPulseWidth.Value;
                    stepList.Add(Sel.StepData.MakeTIMW(time));
                    // The same port is switched off after the wait, so the pulse lasts exactly
                    // ResetSignalPulseWidth.
                    stepList.Add(Sel.StepData.MakeBTOF(portNumber));

                    stepList.Add(Sel.StepData.MakeEDSR());
                }

                /// <summary>
                /// Emits a move to the work home by passing two position numbers to the simple arch
                /// motion subroutine through local variables.
                /// </summary>
                protected void CreateSubroutineWorkHomeReturn(List<Sel.StepData> stepList, List<Sel.PositionData> positionList, MovingPathList movingPathList)
                {
                    stepList.Add(new Sel.StepData());
                    stepList.AddRange(Sel.StepData.MakeLineComment("Move to the work home", true));
                    stepList.Add(Sel.StepData.MakeBGSR(specifiedNumber.Subroutine.WorkHomeReturn, string.Empty));

                    // Both parameters must be set before EXSR, because the arch subroutine reads
                    // them from these variables. They are absolute numbers, PositionNumberTop plus
                    // a fixed offset, computed now and stored as constants.
                    stepList.Add(Sel.StepData.MakeLET(specifiedNumber.LocalInt.SimpleArchZ, m_project.PositionNumberTop + specifiedNumber.PositionOffset.Top));
                    stepList.Add(Sel.StepData.MakeLET(specifiedNumber.LocalInt.SimpleArchDestination, m_project.PositionNumberTop + specifiedNumber.PositionOffset.WorkHome));
                    // The arch motion itself lives in a separate subroutine called here; this one
                    // only supplies its inputs.
                    stepList.Add(Sel.StepData.MakeEXSR(specifiedNumber.Subroutine.SimpleArchMotion, "Simple arch motion"));

                    stepList.Add(Sel.StepData.MakeEDSR());
                }
            }
        }
    }
}
