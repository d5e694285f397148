/*
 * Appends the steps of one generated loose-tightening subroutine to a step list, opened by a BGSR
 * step and closed by an EDSR step. It reads the driver settings of the project's screw tightening
 * specification to choose the start signal output and to decide whether a torque-up clear call is
 * emitted. Rotation direction and speed steps come from CreateProgramSetDriverRotationDirection
 * and CreateProgramSetDriverRotationSpeed, which append to the same list. Steps run in the order
 * they are added, so each opening step here has its closing step added later in this method.
 */
using System;
using System.Collections.Generic;
using BranoFen.Windows.SelGenerator.Sel;

namespace BranoFen.Windows.SelGenerator
{
    public partial class Project
    {
        private partial class SelDataFuncScrewTightening : SelDataFuncBase
        {
            #region GenerateSubProgramPositionScrewTightening class

            private partial class GenerateSubProgramPositionScrewTightening : GenerateSubProgramPositionBase
            {
                /// <summary>
                /// positionList and movingPathList are not read here; they are only passed on to
                /// the direction and speed helpers.
                /// </summary>
                protected void CreateSubroutineLooseTightening(List<StepData> stepList, List<PositionData> positionList,
                    MovingPathList movingPathList)
                {
                    // An empty step goes first, to separate this subroutine from whatever the list
                    // already holds.
                    stepList.Add(new StepData());

                    // MakeLineComment returns several steps, so they are added with AddRange.
                    stepList.AddRange(StepData.MakeLineComment("Loose tightening", true));
                    stepList.Add(StepData.MakeBGSR(specifiedNumber.Subroutine.LooseTightening, string.Empty));

                    // The position number is PositionNumberTop plus the Retry offset; with a top
                    // of 100 and an offset of 5, for example, it would be 105.
                    stepList.Add(StepData.MakePRED(null, false, null, Direct.None, 4, Direct.None,
                        (int)(m_project.PositionNumberTop + specifiedNumber.PositionOffset.Retry), Direct.None, null, string.Empty));

                    // The retry counter is reset on every entry, so counting never carries over
                    // from an earlier call of the subroutine.
                    stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.ScrewFloatingRetryCounter, 0, "Counter clear"));

                    // This DWEQ step on FixedToZero against 0 is closed by the EDDO step at the
                    // end, so everything after it up to that step sits inside it.
                    stepList.Add(StepData.MakeDWEQ(null, false, null, Direct.None, specifiedNumber.LocalInt.FixedToZero, Direct.None, 0, Direct.None,
                        null, string.Empty));

                    stepList.Add(StepData.MakeCANC(null, false, null, Direct.None, (int?)m_project.ScrewTighteningSpecification.Driver.TorqueupSignal.InportNumber, Direct.None, null, Direct.None,
                        null, string.Empty));

                    int startSignalOutportNumber;
                    // Only the Individual start signal type uses the forward start output; every
                    // other type falls back to the common start output.
                    if (m_project.ScrewTighteningSpecification.Driver.StartSignal.Type == ScrewTighteningSpecification.ScrewTighteningDriver.StartSignalType.Individual)
                    {
                        startSignalOutportNumber = (int)m_project.ScrewTighteningSpecification.Driver.StartSignal.Individual.ForwardStartSignalOutportNumber;
                    }
                    else
                    {
                        startSignalOutportNumber = (int)m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.StartSignalOutportNumber;
                    }

                    // The IFEQ step on the start output wraps the optional torque-up clear call
                    // and the forward direction setting, up to the EDIF step below.
                    stepList.Add(StepData.MakeIFEQ(null, true, startSignalOutportNumber, Direct.None, specifiedNumber.LocalInt.FixedToZero, Direct.None,
                        0, Direct.None, null, string.Empty));
                    // This clearing step is only needed when the torque-up signal resets by a
                    // pulse on its own reset output.
                    if (m_project.ScrewTighteningSpecification.Driver.TorqueupSignal.ResetType == ScrewTighteningSpecification.ScrewTighteningDriver.ResetType.OutputResetPulse)
                    {
                        stepList.Add(StepData.MakeEXSR(specifiedNumber.Subroutine.ClearTorqueupSignal, string.Empty));
                    }
                    // Forward direction is requested, because tightening turns the screw forward
                    // and the Unscrew call below handles the reverse.
                    CreateProgramSetDriverRotationDirection(stepList, positionList, movingPathList, DriverRotationDirection.Forward);
                    stepList.Add(StepData.MakeEDIF(Direct.None, null, string.Empty));

                   
                    // Speed comes from the ScrewTighteningRotationSpeed local.
                    CreateProgramSetDriverRotationSpeed(stepList, positionList, movingPathList, specifiedNumber.LocalInt.ScrewTighteningRotationSpeed);

                    // A push current limit above zero selects the push branch; with a limit of 0
                    // the ELSE branch turns the start output on and moves straight to the end
                    // position instead.
                    stepList.Add(StepData.MakeIFGT(null, false, null, Direct.None, specifiedNumber.LocalInt.ScrewTighteningPushCurrentLimit,
                        Direct.None, 0, Direct.None, null, string.Empty));
                    stepList.Add(StepData.MakePTRQ(null, false, null, Direct.None, 4,
                        Indirect.Always, specifiedNumber.LocalInt.ScrewTighteningPushCurrentLimit, Direct.None, null,
                        string.Empty));

                    stepList.Add(StepData.MakePAPR(null, false, null, Indirect.Always,
                        specifiedNumber.LocalReal.ScrewTighteningPushDistance, Indirect.Always,
                        specifiedNumber.LocalInt.ScrewTighteningPushVelocity, Direct.None, null, string.Empty));
                    // In both branches the start output is switched on before the motion step, so
                    // the driver is already turning when the axis advances.
                    stepList.Add(StepData.MakeBTON(startSignalOutportNumber, string.Empty));
                    stepList.Add(StepData.MakePUSH(null, false, null, Indirect.Always, specifiedNumber.LocalInt.TighteningEndPositionNumber, Direct.None,
                        null, string.Empty));
                    stepList.Add(StepData.MakeELSE(Direct.None, null, string.Empty));
                    stepList.Add(StepData.MakeBTON(startSignalOutportNumber, string.Empty));
                    stepList.Add(StepData.MakeMOVP(null, false, null, Indirect.Always, specifiedNumber.LocalInt.TighteningEndPositionNumber,
                        Direct.None, null, string.Empty));
                    stepList.Add(StepData.MakeEDIF(Direct.None, null, string.Empty));

                    // The BTON step that follows is guarded by the CheckScrewFloating flag and
                    // writes DetectScrewFloatingError from the torque-up input.
                    stepList.Add(StepData.MakeConditionLine(null, false, specifiedNumber.LocalFlag.CheckScrewFloating, string.Empty));
                    stepList.Add(StepData.MakeBTON(Ext.A, false, (int?)m_project.ScrewTighteningSpecification.Driver.TorqueupSignal.InportNumber, Direct.None,
                        specifiedNumber.LocalFlag.DetectScrewFloatingError, Direct.None, null, Direct.None,
                        null, string.Empty));

                    // The start output is switched off only after the motion step, then a CANC
                    // step without arguments follows.
                    stepList.Add(StepData.MakeBTOF(startSignalOutportNumber, string.Empty));
                    stepList.Add(StepData.MakeCANC(null, false, null, Direct.None, null, Direct.None,
                        null, Direct.None, null, string.Empty));
                    // The wait is emitted inside an IFGT, so a wait time of 0 skips the TIMW step.
                    stepList.Add(StepData.MakeIFGT(null, false, null, Direct.None, specifiedNumber.LocalReal.AfterScrewTighteningWaitTime,
                        Direct.None, 0, Direct.None,
                        null, string.Empty));
                    stepList.Add(StepData.MakeTIMW(null, false, null, Indirect.Always, specifiedNumber.LocalReal.AfterScrewTighteningWaitTime,
                        Direct.None, null,
                        string.Empty));
                    stepList.Add(StepData.MakeEDIF(Direct.None, null, string.Empty));

                    // Retry handling reads DetectScrewFloatingError. CPEQ compares the counter
                    // with MaxRetryCountScrewFloating and writes that same flag, which is then
                    // read again.
                    stepList.Add(StepData.MakeLEAV(null, true, specifiedNumber.LocalFlag.DetectScrewFloatingError, Direct.None,
                        null, string.Empty));
                    stepList.Add(StepData.MakeCPEQ(null, false,
                        null, Direct.None, specifiedNumber.LocalInt.ScrewFloatingRetryCounter,
                        Indirect.Always, specifiedNumber.LocalInt.MaxRetryCountScrewFloating, Direct.None, specifiedNumber.LocalFlag.DetectScrewFloatingError,
                        string.Empty));
                    stepList.Add(StepData.MakeLEAV(null, false, specifiedNumber.LocalFlag.DetectScrewFloatingError, Direct.None,
                        null, string.Empty));
                    // The counter is raised before Unscrew is called, so the next CPEQ comparison
                    // sees one more attempt.
                    stepList.Add(StepData.MakeADD(specifiedNumber.LocalInt.ScrewFloatingRetryCounter, 1, "Counter increment"));
                    stepList.Add(StepData.MakeEXSR(specifiedNumber.Subroutine.Unscrew, "Unscrew"));

                    // EDDO closes the DWEQ step, and EDSR then closes the BGSR step opened at the
                    // top.
                    stepList.Add(StepData.MakeEDDO(string.Empty));
                    stepList.Add(StepData.MakeEDSR(string.Empty));
                }
            }
            #endregion
        }
    }
}
