/*
 * Builds the step list for the full-tightening subroutine of a generated SEL program. Steps are
 * appended in the order the controller will run them, between BGSR and EDSR. Before the loop, the
 * subroutine clears a retry counter. Each pass of the DWEQ/EDDO loop drives the screw to its end
 * position, runs the floating and slipping checks, and optionally dwells. The loop is then either
 * left, or the counter is bumped and Unscrew runs before another pass. The direction and speed
 * steps come from helper methods that share the same step list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Security.AccessControl;
using System.Security.Principal;
using BranoFen.Windows.SelGenerator.Sel;

namespace BranoFen.Windows.SelGenerator
{
    /// <summary>
    /// プロジェクトのデータを扱うクラスです。 
    /// </summary>
    public partial class Project : IDisposable
    {
        //インナークラス 2017.03.07
        /// <summary>
        /// «インナークラス» 選択動作応用関数 [ネジ締め機能] 
        /// </summary>
        private partial class SelDataFuncScrewTightening : SelDataFuncBase
        {

            /// <summary>
            /// [ネジ締め機能付き] 作業位置決め用サブルーチンプログラムを作成するクラスです。
            /// </summary>
            private partial class GenerateSubProgramPositionScrewTightening
                : GenerateSubProgramPositionBase
            {
                /// <summary>
                /// Only appends to stepList. positionList and movingPathList are passed unchanged
                /// to the rotation-direction and rotation-speed helpers. The order of appends
                /// matters: the IF/ELSE/EDIF and DWEQ/EDDO steps must nest correctly in the output.
                /// </summary>
                protected void CreateSubroutineFullTightening(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList)
                {
                    // An empty step comes before the comment line, separating this subroutine from
                    // earlier output.
                    stepList.Add(new StepData());
                    stepList.AddRange(StepData.MakeLineComment("Full tightening", true));
                    stepList.Add(StepData.MakeBGSR(specifiedNumber.Subroutine.FullTightening));

                    // The position operand is an offset from the project's top position number, so
                    // a top of 100 plus the Retry offset gives the position this step uses.
                    stepList.Add(StepData.MakePRED(null, false, null, Direct.ZERO, 4, Direct.ZERO, m_project.PositionNumberTop + specifiedNumber.PositionOffset.Retry, Direct.ZERO, null));
                    // The counter is cleared outside the loop, so retries add up across passes
                    // instead of restarting each time.
                    stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.ScrewFloatingRetryCounter, 0, "Counter clear"));
                    // This opens the loop that EDDO closes at the end. It compares the local
                    // FixedToZero with 0, and the LEAV steps further down are its exits.
                    stepList.Add(StepData.MakeDWEQ(null, false, null, Direct.ZERO, specifiedNumber.LocalInt.FixedToZero, Direct.ZERO, 0, Direct.ZERO, null));
                    stepList.Add(StepData.MakeCANC(null, false, null, Direct.ZERO, m_project.ScrewTighteningSpecification.Driver.TorqueupSignal.InportNumber, Direct.ZERO, null, Direct.ZERO, null));
                    int forwardStartSignalOutportNumber;
                    // Individual and common start-signal types use different outports. Either
                    // Value access throws InvalidOperationException if that nullable port number
                    // is empty.
                    if (m_project.ScrewTighteningSpecification.Driver.StartSignal.Type == ScrewTighteningSpecification.ScrewTighteningDriver.StartSignalType.Individual)
                    {
                        forwardStartSignalOutportNumber = m_project.ScrewTighteningSpecification.Driver.StartSignal.Individual.ForwardStartSignalOutportNumber.Value;
                    }
                    else
                    {
                        forwardStartSignalOutportNumber = m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.StartSignalOutportNumber.Value;
                    }
                    // This conditional, closed by the EDIF below, is keyed on the forward start
                    // outport. It holds the optional torque-up clear and the forward-direction
                    // setup.
                    stepList.Add(StepData.MakeIFEQ(null, true, forwardStartSignalOutportNumber, Direct.ZERO, specifiedNumber.LocalInt.FixedToZero, Direct.ZERO, 0, Direct.ZERO, null));
                    // With a reset-pulse reset, the torque-up signal has to be cleared
                    // explicitly before the next tightening.
                    if (m_project.ScrewTighteningSpecification.Driver.TorqueupSignal.ResetType == ScrewTighteningSpecification.ScrewTighteningDriver.ResetType.OutputResetPulse)
                    {
                        stepList.Add(StepData.MakeEXSR(specifiedNumber.Subroutine.ClearTorqueupSignal));
                    }
                    // The direction setup sits inside the conditional above, but the speed setup
                    // after EDIF is emitted unconditionally for every pass.
                    CreateProgramSetDriverRotationDirection(stepList, positionList, movingPathList, DriverRotationDirection.Forward);
                    stepList.Add(StepData.MakeEDIF(Direct.ZERO, null));
                    CreateProgramSetDriverRotationSpeed(stepList, positionList, movingPathList, specifiedNumber.LocalInt.ScrewTighteningRotationSpeed);
                    // A push current limit above 0 selects the push path: torque limit, approach
                    // by distance and velocity, then PUSH. A limit of 0 takes the ELSE branch,
                    // which uses a plain MOVP to the same end position.
                    stepList.Add(StepData.MakeIFGT(null, false, null, Direct.ZERO, specifiedNumber.LocalInt.ScrewTighteningPushCurrentLimit, Direct.ZERO, 0, Direct.ZERO, null));
                    stepList.Add(StepData.MakePTRQ(null, false, null, Direct.ZERO, 4, Indirect.ONE, specifiedNumber.LocalInt.ScrewTighteningPushCurrentLimit, Direct.ZERO, null));
                    stepList.Add(StepData.MakePAPR(null, false, null, Indirect.ONE, specifiedNumber.LocalReal.ScrewTighteningPushDistance, Indirect.ONE, specifiedNumber.LocalInt.ScrewTighteningPushVelocity, Direct.ZERO, null));
                    // Both branches turn the start output on before moving, so the driver is
                    // already running while it advances.
                    stepList.Add(StepData.MakeBTON(forwardStartSignalOutportNumber));
                    stepList.Add(StepData.MakePUSH(null, false, null, Indirect.ONE, specifiedNumber.LocalInt.TighteningEndPositionNumber, Direct.ZERO, null));
                    stepList.Add(StepData.MakeELSE(Direct.ZERO, null));
                    stepList.Add(StepData.MakeBTON(forwardStartSignalOutportNumber));
                    stepList.Add(StepData.MakeMOVP(null, false, null, Indirect.ONE, specifiedNumber.LocalInt.TighteningEndPositionNumber, Direct.ZERO, null));
                    stepList.Add(StepData.MakeEDIF(Direct.ZERO, null));

                    // The condition line gates the next EXSR on the CheckScrewFloating flag.
                    stepList.Add(StepData.MakeConditionLine(null, false, specifiedNumber.LocalFlag.CheckScrewFloating));
                    // When m_cycleTime is set, the fixed operand 7001 replaces the torque-up input
                    // port in both the floating and slipping checks.
                    if (m_cycleTime != null)
                    {
                        stepList.Add(StepData.MakeEXSR(Ext.A, false, 7001, Direct.ZERO, specifiedNumber.Subroutine.ScrewFloatingCheck, Direct.ZERO, null, "Floating check"));
                    }
                    else
                    {
                        stepList.Add(StepData.MakeEXSR(Ext.A, false, m_project.ScrewTighteningSpecification.Driver.TorqueupSignal.InportNumber, Direct.ZERO, specifiedNumber.Subroutine.ScrewFloatingCheck, Direct.ZERO, null, "Floating check"));
                    }

                    stepList.Add(StepData.MakeConditionLine(null, false, specifiedNumber.LocalFlag.CheckScrewSlipping));
                    if (m_cycleTime != null)
                    {
                        stepList.Add(StepData.MakeIFGT(Ext.A, true, 7001, Direct.ZERO, specifiedNumber.LocalReal.TorqueupWaitTime, Direct.ZERO, 0, Direct.ZERO, null));
                    }
                    else
                    {
                        stepList.Add(StepData.MakeIFGT(Ext.A, true, m_project.ScrewTighteningSpecification.Driver.TorqueupSignal.InportNumber, Direct.ZERO, specifiedNumber.LocalReal.TorqueupWaitTime, Direct.ZERO, 0, Direct.ZERO, null));
                    }
                    // WTON waits on the torque-up input for TorqueupWaitTime and writes
                    // DetectScrewSlippingError. In the ELSE branch, that flag is turned on
                    // directly by BTON instead.
                    stepList.Add(StepData.MakeWTON(null, false, null, Direct.ZERO, m_project.ScrewTighteningSpecification.Driver.TorqueupSignal.InportNumber.Value, Indirect.ONE, specifiedNumber.LocalReal.TorqueupWaitTime, Direct.ZERO, specifiedNumber.LocalFlag.DetectScrewSlippingError));
                    stepList.Add(StepData.MakeELSE(Direct.ZERO, null));
                    stepList.Add(StepData.MakeBTON(null, false, null, Direct.ZERO, specifiedNumber.LocalFlag.DetectScrewSlippingError, Direct.ZERO, null, Direct.ZERO, null));
                    stepList.Add(StepData.MakeEDIF(Direct.ZERO, null));
                    // The start output is turned off only after the slipping check finishes.
                    stepList.Add(StepData.MakeBTOF(forwardStartSignalOutportNumber));
                    stepList.Add(StepData.MakeCANC(null, false, null, Direct.ZERO, null, Direct.ZERO, null, Direct.ZERO, null));

                    // The dwell after tightening runs only when its wait time is greater than 0.
                    stepList.Add(StepData.MakeIFGT(null, false, null, Direct.ZERO, specifiedNumber.LocalReal.AfterScrewTighteningWaitTime, Direct.ZERO, 0, Direct.ZERO, null));
                    stepList.Add(StepData.MakeTIMW(null, false, null, Indirect.ONE, specifiedNumber.LocalReal.AfterScrewTighteningWaitTime, Direct.ZERO, null));
                    stepList.Add(StepData.MakeEDIF(Direct.ZERO, null));
                    stepList.Add(StepData.MakeLEAV(null, true, specifiedNumber.LocalFlag.DetectScrewFloatingError, Direct.ZERO, null));
                    // CPEQ writes DetectScrewFloatingError when the retry counter equals
                    // MaxRetryCountScrewFloating, and the following LEAV tests that flag again.
                    // With a maximum of 2, for example, the third pass compares 2 with 2.
                    stepList.Add(StepData.MakeCPEQ(null, false, null, Direct.ZERO, specifiedNumber.LocalInt.ScrewFloatingRetryCounter, Indirect.ONE, specifiedNumber.LocalInt.MaxRetryCountScrewFloating, Direct.ZERO, specifiedNumber.LocalFlag.DetectScrewFloatingError));
                    stepList.Add(StepData.MakeLEAV(null, false, specifiedNumber.LocalFlag.DetectScrewFloatingError, Direct.ZERO, null));
                    // Any pass that reaches this point counts as a retry, unscrews, and loops back
                    // to tighten again.
                    stepList.Add(StepData.MakeADD(specifiedNumber.LocalInt.ScrewFloatingRetryCounter, 1, "Counter increment"));
                    stepList.Add(StepData.MakeEXSR(specifiedNumber.Subroutine.Unscrew, "Unscrew"));
                    stepList.Add(StepData.MakeEDDO());
                    // EDSR closes the subroutine opened by BGSR at the start.
                    stepList.Add(StepData.MakeEDSR());
                }
            }

        }
    }
}
