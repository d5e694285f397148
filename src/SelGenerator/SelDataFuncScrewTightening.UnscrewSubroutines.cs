/*
 * Builds three SEL subroutines for screw tightening (unscrew, bit fitting and driving) by
 * appending step data to the caller's step list in the order they will appear in the generated
 * program. Each method writes a blank step and a heading comment, then opens its subroutine with
 * BGSR under a number from specifiedNumber.Subroutine. Driver speed and direction are then set
 * through the shared helpers, which also receive the position and moving path lists. A start
 * signal output port is chosen from m_project's driver specification, and the subroutine is closed
 * with EDSR. Waits and push limits are read from local variable numbers and wrapped in IFGT/EDIF
 * blocks that compare the variable against 0, so the generated program decides at run time whether
 * they apply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BranoFen.Windows.SelGenerator.Sel;

namespace BranoFen.Windows.SelGenerator
{
    public partial class Project : IDisposable
    {
        /// <summary>
        /// Class to generate screw tightening SEL program data.
        /// </summary>
        private partial class SelDataFuncScrewTightening : SelDataFuncBase
        {
            #region Generate subroutine

            /// <summary>
            /// Class to generate sub program SEL program data.
            /// </summary>
            private partial class GenerateSubProgramPositionScrewTightening : GenerateSubProgramPositionBase
            {
                #region Create subroutine unscrew

                /// <summary>
                /// Create subroutine unscrew.
                /// </summary>
                /// <param name="stepList">Current SEL program step data list to which to add step data.</param>
                /// <param name="positionList">Current position data list to which to add position data.</param>
                /// <param name="movingPathList">Current moving path list to which to add moving path.</param>
                protected void CreateSubroutineUnscrew(
                    List<StepData> stepList,
                    List<PositionData> positionList,
                    MovingPathList movingPathList)
                {
                    #region Comment

                    // The empty step separates this subroutine from whatever the caller appended
                    // before it, and the heading comment lines follow it so the listing shows
                    // where the unscrew subroutine begins.
                    stepList.Add(new StepData());
                    stepList.AddRange(StepData.MakeLineComment("Unscrew", true));

                    #endregion

                    #region Unscrew

                    // BGSR opens the subroutine numbered specifiedNumber.Subroutine.Unscrew, and
                    // every step appended from here up to the EDSR at the end of this method
                    // belongs to it, so new steps must be inserted before that EDSR.
                    stepList.Add(StepData.MakeBGSR(specifiedNumber.Subroutine.Unscrew));

                    // The wait before loosening is emitted inside an IFGT/EDIF block comparing
                    // LocalReal.BeforeScrewLoosenWaitTime with 0; TIMW takes its time indirectly
                    // from the same variable, so the value set at run time is used and a setting
                    // of 0 skips the wait.
                    stepList.Add(StepData.MakeIFGT(null, false, null,
                        directOpe1: Direct.POS,
                        variableNumber: specifiedNumber.LocalReal.BeforeScrewLoosenWaitTime,
                        directOpe2: Direct.POS,
                        value: 0,
                        directPst: Direct.POS,
                        pst: null));
                    stepList.Add(StepData.MakeTIMW(null, false, null,
                        indirectOpe1: Indirect.POS,
                        time: specifiedNumber.LocalReal.BeforeScrewLoosenWaitTime,
                        directPst: Direct.POS,
                        pst: null));
                    stepList.Add(StepData.MakeEDIF(
                        directPst: Direct.POS,
                        pst: null));

                    // Speed and direction are set before the start signal is switched on, so the
                    // driver is configured before it runs; direction is Reverse because loosening
                    // turns the screw backwards.
                    CreateProgramSetDriverRotationSpeed(stepList, positionList, movingPathList, specifiedNumber.LocalInt.ScrewLoosenRotationSpeed);
                    CreateProgramSetDriverRotationDirection(stepList, positionList, movingPathList, DriverRotationDirection.Reverse);

                    // Axis pattern 4, labelled Z-axis, is the same pattern the PTRQ step below
                    // uses; the GRP with m_project.AxisPattern after the motion returns the group
                    // to all axes.
                    stepList.Add(StepData.MakeGRP(4, "Z-axis"));

                    // Start signal outport number
                    int startSignalOutportNumber = 0;
                    // In Individual mode each direction has its own output, so the reverse port is
                    // used here; in any other mode the single common port serves both directions,
                    // and the initial 0 is always overwritten by one branch.
                    if (m_project.ScrewTighteningSpecification.Driver.StartSignal.Type ==
                        ScrewTighteningSpecification.ScrewTighteningDriver.StartSignalType.Individual)
                    {
                        startSignalOutportNumber = (int)m_project.ScrewTighteningSpecification.Driver.StartSignal.Individual.ReverseStartSignalOutportNumber;
                    }
                    else
                    {
                        startSignalOutportNumber = (int)m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.StartSignalOutportNumber;
                    }

                    // Loosen
                    stepList.Add(StepData.MakeIFGT(null, false, null,
                        directOpe1: Direct.POS,
                        variableNumber: specifiedNumber.LocalInt.ScrewLoosenPushCurrentLimit,
                        directOpe2: Direct.POS,
                        value: 0,
                        directPst: Direct.POS,
                        pst: null));
                    // Runs only when LocalInt.ScrewLoosenPushCurrentLimit is above 0. PTRQ sets
                    // the limit for axis pattern 4 from that variable, and PAPR sets push distance
                    // and velocity from LocalReal.ScrewLoosenPushDistance and
                    // LocalInt.ScrewLoosenPushVelocity, so both are in place before the PUSH
                    // below.
                    stepList.Add(StepData.MakePTRQ(null, false, null,
                        directOpe1: Direct.POS,
                        axisPattern: 4,
                        indirectOpe2: Indirect.POS,
                        ratio: specifiedNumber.LocalInt.ScrewLoosenPushCurrentLimit,
                        directPst: 0,
                        pst: null));
                    stepList.Add(StepData.MakePAPR(null, false, null,
                        indirectOpe1: Indirect.POS,
                        distance: specifiedNumber.LocalReal.ScrewLoosenPushDistance,
                        indirectOpe2: Indirect.POS,
                        velocity: specifiedNumber.LocalInt.ScrewLoosenPushVelocity,
                        directPst: Direct.POS,
                        pst: null));
                    // The driver is switched on before the push starts, so the bit turns for the
                    // whole travel to LocalInt.UnscrewEndPositionNumber.
                    stepList.Add(StepData.MakeBTON(startSignalOutportNumber));
                    stepList.Add(StepData.MakePUSH(null, false,
                        cnd: null,
                        indirectOpe1: Indirect.POS,
                        positionNumber: specifiedNumber.LocalInt.UnscrewEndPositionNumber,
                        directPst: Direct.POS,
                        pst: null));
                    // With no push limit set (0 or less), the same start signal is switched on and
                    // a plain MOVP moves to the same end position without push settings.
                    stepList.Add(StepData.MakeELSE(
                        directPst: Direct.POS,
                        pst: null));
                    // This BTON repeats the one in the push branch because only one branch runs;
                    // the BTOF after EDIF turns the output off whichever branch ran.
                    stepList.Add(StepData.MakeBTON(startSignalOutportNumber));
                    stepList.Add(StepData.MakeMOVP(null, false,
                        cnd: null,
                        indirectOpe1: Indirect.POS,
                        positionNumber: specifiedNumber.LocalInt.UnscrewEndPositionNumber,
                        directPst: Direct.POS,
                        pst: null));
                    stepList.Add(StepData.MakeEDIF(
                        directPst: Direct.POS,
                        pst: null));

                    // Common
                    stepList.Add(StepData.MakeBTOF(startSignalOutportNumber));
                    // The Z-axis grouping is released after the driver stops, so later steps in
                    // the caller's program work with all of m_project's axes.
                    stepList.Add(StepData.MakeGRP(m_project.AxisPattern, "All axes"));
                    // The wait after loosening follows the same pattern as the wait before it,
                    // using LocalReal.AfterScrewLoosenWaitTime and skipped when that variable is 0
                    // or less.
                    stepList.Add(StepData.MakeIFGT(null, false, null,
                        directOpe1: Direct.POS,
                        variableNumber: specifiedNumber.LocalReal.AfterScrewLoosenWaitTime,
                        directOpe2: Direct.POS,
                        value: 0,
                        directPst: Direct.POS,
                        pst: null));
                    stepList.Add(StepData.MakeTIMW(null, false, null,
                        indirectOpe1: Indirect.POS,
                        time: specifiedNumber.LocalReal.AfterScrewLoosenWaitTime,
                        directPst: Direct.POS,
                        pst: null));
                    stepList.Add(StepData.MakeEDIF(
                        directPst: Direct.POS,
                        pst: null));
                    // EDSR closes the unscrew subroutine opened by BGSR; the caller appends any
                    // further subroutine after it.
                    stepList.Add(StepData.MakeEDSR());

                    #endregion
                }

                #endregion

                #region Create subroutine bit fitting

                /// <summary>
                /// Create subroutine bit fitting.
                /// </summary>
                /// <param name="stepList">Current SEL program step data list to which to add step data.</param>
                /// <param name="positionList">Current position data list to which to add position data.</param>
                /// <param name="movingPathList">Current moving path list to which to add moving path.</param>
                protected void CreateSubroutineBitFitting(
                    List<StepData> stepList,
                    List<PositionData> positionList,
                    MovingPathList movingPathList)
                {
                    #region Comment

                    // The blank step and heading mark the start of the bit fitting subroutine in
                    // the generated listing.
                    stepList.Add(new StepData());
                    stepList.AddRange(StepData.MakeLineComment("Bit fitting", true));

                    #endregion

                    #region Bit fitting

                    // The bit fitting subroutine only rotates the driver for a timed period; it
                    // emits no axis motion, push or axis group steps.
                    stepList.Add(StepData.MakeBGSR(specifiedNumber.Subroutine.BitFitting));

                    // Bit fitting turns in Reverse at LocalInt.BitFittingRotationSpeed, which is
                    // why the reverse output port is chosen below in Individual mode.
                    CreateProgramSetDriverRotationSpeed(stepList, positionList, movingPathList, specifiedNumber.LocalInt.BitFittingRotationSpeed);
                    CreateProgramSetDriverRotationDirection(stepList, positionList, movingPathList, DriverRotationDirection.Reverse);

                    // Start signal outport number
                    int startSignalOutportNumber = 0;
                    // Port selection matches the unscrew subroutine: the reverse port in
                    // Individual mode, otherwise the common port.
                    if (m_project.ScrewTighteningSpecification.Driver.StartSignal.Type ==
                        ScrewTighteningSpecification.ScrewTighteningDriver.StartSignalType.Individual)
                    {
                        startSignalOutportNumber = (int)m_project.ScrewTighteningSpecification.Driver.StartSignal.Individual.ReverseStartSignalOutportNumber;
                    }
                    else
                    {
                        startSignalOutportNumber = (int)m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.StartSignalOutportNumber;
                    }
                    
                    // Bit reverse rotation
                    stepList.Add(StepData.MakeBTON(startSignalOutportNumber));
                    // The driver is already on at this point, so the TIMW sets how long it
                    // rotates; if LocalReal.BitFittingRotationTime is 0 or less, the BTOF follows
                    // straight after and the output is only pulsed on and off.
                    stepList.Add(StepData.MakeIFGT(null, false, null,
                        directOpe1: Direct.POS,
                        variableNumber: specifiedNumber.LocalReal.BitFittingRotationTime,
                        directOpe2: Direct.POS,
                        value: 0,
                        directPst: Direct.POS,
                        pst: null));
                    stepList.Add(StepData.MakeTIMW(null, false, null,
                        indirectOpe1: Indirect.POS,
                        time: specifiedNumber.LocalReal.BitFittingRotationTime,
                        directPst: Direct.POS,
                        pst: null));
                    stepList.Add(StepData.MakeEDIF(
                        directPst: Direct.POS,
                        pst: null));
                    // Switching the output off here, before the settle wait, keeps the driver
                    // stopped during the wait after bit fitting.
                    stepList.Add(StepData.MakeBTOF(startSignalOutportNumber));

                    // After the bit fitting
                    stepList.Add(StepData.MakeIFGT(null, false, null,
                        directOpe1: Direct.POS,
                        variableNumber: specifiedNumber.LocalReal.AfterBitFittingWaitTime,
                        directOpe2: Direct.POS,
                        value: 0,
                        directPst: Direct.POS,
                        pst: null));
                    // This TIMW waits for LocalReal.AfterBitFittingWaitTime, inside a block that
                    // skips it when that variable is 0 or less.
                    stepList.Add(StepData.MakeTIMW(null, false, null,
                        indirectOpe1: Indirect.POS,
                        time: specifiedNumber.LocalReal.AfterBitFittingWaitTime,
                        directPst: Direct.POS,
                        pst: null));
                    stepList.Add(StepData.MakeEDIF(
                        directPst: Direct.POS,
                        pst: null));
                    // EDSR ends the bit fitting subroutine.
                    stepList.Add(StepData.MakeEDSR());

                    #endregion
                }

                #endregion

                #region Create subroutine driving

                /// <summary>
                /// Create subroutine driving.
                /// </summary>
                /// <param name="stepList">Current SEL program step data list to which to add step data.</param>
                /// <param name="positionList">Current position data list to which to add position data.</param>
                /// <param name="movingPathList">Current moving path list to which to add moving path.</param>
                protected void CreateSubroutineDriving(
                    List<StepData> stepList,
                    List<PositionData> positionList,
                    MovingPathList movingPathList)
                {
                    #region Comment

                    // The blank step and heading mark the start of the driving subroutine.
                    stepList.Add(new StepData());
                    stepList.AddRange(StepData.MakeLineComment("Driving", true));

                    #endregion

                    #region Driving

                    // The driving subroutine mirrors the unscrew subroutine's push-or-move
                    // structure but uses the driving variables and the forward direction.
                    stepList.Add(StepData.MakeBGSR(specifiedNumber.Subroutine.Driving));

                    // Speed comes from LocalInt.DrivingRotationSpeed and direction is Forward,
                    // both set before the start signal is switched on.
                    CreateProgramSetDriverRotationSpeed(stepList, positionList, movingPathList, specifiedNumber.LocalInt.DrivingRotationSpeed);
                    CreateProgramSetDriverRotationDirection(stepList, positionList, movingPathList, DriverRotationDirection.Forward);

                    // Start signal outport number
                    int startSignalOutportNumber = 0;
                    // In Individual mode the forward output is used to match the Forward direction
                    // set above; otherwise the common port is used.
                    if (m_project.ScrewTighteningSpecification.Driver.StartSignal.Type ==
                        ScrewTighteningSpecification.ScrewTighteningDriver.StartSignalType.Individual)
                    {
                        startSignalOutportNumber = (int)m_project.ScrewTighteningSpecification.Driver.StartSignal.Individual.ForwardStartSignalOutportNumber;
                    }
                    else
                    {
                        startSignalOutportNumber = (int)m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.StartSignalOutportNumber;
                    }

                    // Driving
                    stepList.Add(StepData.MakeIFGT(null, false, null,
                        directOpe1: Direct.POS,
                        variableNumber: specifiedNumber.LocalInt.DrivingPushCurrentLimit,
                        directOpe2: Direct.POS,
                        value: 0,
                        directPst: Direct.POS,
                        pst: null));
                    // Runs only when LocalInt.DrivingPushCurrentLimit is above 0; PTRQ and PAPR
                    // load the limit, push distance and push velocity from the driving variables
                    // before the push.
                    stepList.Add(StepData.MakePTRQ(null, false, null,
                        directOpe1: Direct.POS,
                        axisPattern: 4,
                        indirectOpe2: Indirect.POS,
                        ratio: specifiedNumber.LocalInt.DrivingPushCurrentLimit,
                        directPst: 0,
                        pst: null));
                    stepList.Add(StepData.MakePAPR(null, false, null,
                        indirectOpe1: Indirect.POS,
                        distance: specifiedNumber.LocalReal.DrivingPushDistance,
                        indirectOpe2: Indirect.POS,
                        velocity: specifiedNumber.LocalInt.DrivingPushVelocity,
                        directPst: Direct.POS,
                        pst: null));
                    // The driver starts before the PUSH, so the screw is driven while the axis
                    // travels to LocalInt.DrivingEndPositionNumber.
                    stepList.Add(StepData.MakeBTON(startSignalOutportNumber));
                    stepList.Add(StepData.MakePUSH(null, false,
                        cnd: null,
                        indirectOpe1: Indirect.POS,
                        positionNumber: specifiedNumber.LocalInt.DrivingEndPositionNumber,
                        directPst: Direct.POS,
                        pst: null));
                    // Without a push limit, the same output is switched on and MOVP moves to the
                    // same end position.
                    stepList.Add(StepData.MakeELSE(
                        directPst: Direct.POS,
                        pst: null));
                    stepList.Add(StepData.MakeBTON(startSignalOutportNumber));
                    stepList.Add(StepData.MakeMOVP(null, false,
                        cnd: null,
                        indirectOpe1: Indirect.POS,
                        positionNumber: specifiedNumber.LocalInt.DrivingEndPositionNumber,
                        directPst: Direct.POS,
                        pst: null));
                    // EDIF closes the push/move choice, so the BTOF after it runs for both
                    // branches.
                    stepList.Add(StepData.MakeEDIF(
                        directPst: Direct.POS,
                        pst: null));

                    // After driving
                    stepList.Add(StepData.MakeBTOF(startSignalOutportNumber));
                    // After the driver stops, an optional settle wait of
                    // LocalReal.AfterDrivingWaitTime runs, and it is skipped when that variable is
                    // 0 or less.
                    stepList.Add(StepData.MakeIFGT(null, false, null,
                        directOpe1: Direct.POS,
                        variableNumber: specifiedNumber.LocalReal.AfterDrivingWaitTime,
                        directOpe2: Direct.POS,
                        value: 0,
                        directPst: Direct.POS,
                        pst: null));
                    stepList.Add(StepData.MakeTIMW(null, false, null,
                        indirectOpe1: Indirect.POS,
                        time: specifiedNumber.LocalReal.AfterDrivingWaitTime,
                        directPst: Direct.POS,
                        pst: null));
                    stepList.Add(StepData.MakeEDIF(
                        directPst: Direct.POS,
                        pst: null));
                    // EDSR ends the driving subroutine.
                    stepList.Add(StepData.MakeEDSR());

                    #endregion
                }

                #endregion
            }

            #endregion
        }
    }
}
