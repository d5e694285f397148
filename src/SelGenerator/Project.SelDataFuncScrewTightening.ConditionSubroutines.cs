using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Linq;
using BranoFen.Windows.SelGenerator.Sel;

namespace BranoFen.Windows.SelGenerator
{
//
// In some cases, data acquisition may be prohibited because the data is inconsistent.
// That control is not included. The calling party confirms consistency beforehand,
// and performs processing only when it is determined that it is normal.
//
    public partial class Project : IDisposable
    {

        #region Screw tightening
        //--------------------------------------------------------
        // Screw tightening data function class block
        //--------------------------------------------------------
         // Screw tightening data function class
        private partial class SelDataFuncScrewTightening: SelDataFuncBase
        {
            // Corresponding step generation class
            private partial class GenerateSubProgramPositionScrewTightening: GenerateSubProgramPositionBase
            {
                // Common subroutine creation
                protected void CreateSubroutineConditions(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList,
                                                        int conditionNumber)
                {
                    // This empty step only separates this subroutine from the preceding output in
                    // the generated program.
                    stepList.Add(new StepData());
                    stepList.AddRange(StepData.MakeLineComment(string.Format("Screw tightening condition {0:D}", conditionNumber), true));

                    // The subroutine number comes from the same one-based condition number, so
                    // conditions 1, 2, 3 use table entries 0, 1, 2. This BGSR must stay paired
                    // with the EDSR at the end of the method.
                    stepList.Add(StepData.MakeBGSR(specifiedNumber.Subroutine.Condition[conditionNumber - 1], string.Empty));

                    // Screw tightening condition
                    ScrewTighteningSpecification.ConditionInfo condition = m_project.ScrewTighteningSpecification.Condition.ConditionInfo[conditionNumber - 1];
                    // These flags decide which parameter blocks are emitted below. A type not
                    // listed in the switch leaves every flag false, so the subroutine holds only
                    // its header and EDSR.
                    bool pickupScrew = false;                   // Pick up a screw from the feeder
                    bool bitFitting = false;                    // Bit fitting
                    bool driving = false;                       // Driving when unscrewing
                    bool driverDown = false;                    // Driver down
                    bool checkScrewFloating = false;            // Check screw floating
                    bool checkScrewSlipping = false;            // Check screw slipping
                    bool driverUpCommon = false;                // Common driver up during screw loosening
                    // Only TightenThenReverse sets this flag. It wraps the output in a phase
                    // selection: phase 0 holds the tightening values and phase 1 holds the reverse
                    // (unscrew) loosening values.
                    bool setConditionPhase = false;             // Offset of the position of the status number (1) during screw loosening and the status number (2) during unscrewing is 1.
                    // Determine the processes to perform based on the tightening type
                    ScrewTighteningSpecification.ScrewTighteningType type = condition.TighteningMotion.Type;
                    // A condition number of 0 makes the index above -1 and throws
                    // ArgumentOutOfRangeException. Callers must pass numbers starting at 1.
                    switch (type)
                    {
                        case ScrewTighteningSpecification.ScrewTighteningType.FullTightening:       // Full tightening
                            pickupScrew = true;                         // Pick up a screw
                            driverDown = true;                          // Driver down
                            if (condition.ErrorDetection.ScrewFloating.Detect)                      // If screw floating is detected
                            {
                                checkScrewFloating = true;              // Check screw floating
                            }
                            if (condition.ErrorDetection.ScrewSlipping.Detect)                      // If screw slipping is detected
                            {
                                checkScrewSlipping = true;              // Check screw slipping
                            }
                            driverUpCommon = true;                      // Driver up after screw tightening
                            break;

                        case ScrewTighteningSpecification.ScrewTighteningType.TightenThenReverse:   // Tighten then Reverse
                            pickupScrew = true;                         // Pick up a screw
                            driverDown = true;                          // Driver down
                            if (condition.ErrorDetection.ScrewFloating.Detect)                      // If screw floating is detected
                            {
                                checkScrewFloating = true;              // Check screw floating
                            }
                            if (condition.ErrorDetection.ScrewSlipping.Detect)                      // If screw slipping is detected
                            {
                                checkScrewSlipping = true;              // Check screw slipping
                            }
                            driverUpCommon = true;                      // Driver up after screw tightening
                            setConditionPhase = true;                   // Status number is offset during screw loosening (back by 1 rotation) and unscrewing.
                            break;

                        case ScrewTighteningSpecification.ScrewTighteningType.LooseTightening:     // Loose tightening
                            pickupScrew = true;                         // Pick up a screw
                            driverDown = true;                          // Driver down
                            if (condition.ErrorDetection.ScrewFloating.Detect)                      // If screw floating is detected
                            {
                                checkScrewFloating = true;              // Check screw floating
                            }
                            driverUpCommon = true;                      // Driver up after screw tightening
                            break;

                        // Bit fitting is only considered for types without screw pickup. Pickup
                        // types never emit the bit-fitting values, whatever the BitFitting setting
                        // holds.
                        case ScrewTighteningSpecification.ScrewTighteningType.FullTighteningNoPickup:    // Full tightening(Pickup process is skipped.)
                            if (condition.TighteningMotion.BitFitting.BitFitting)               // With bit fitting
                            {
                                bitFitting = true;
                            }
                            driverDown = true;
                            if (condition.ErrorDetection.ScrewFloating.Detect)                      // If screw floating is detected
                            {
                                checkScrewFloating = true;              // Check screw floating
                            }
                            if (condition.ErrorDetection.ScrewSlipping.Detect)                      // If screw slipping is detected
                            {
                                checkScrewSlipping = true;              // Check screw slipping
                            }
                            driverUpCommon = true;                      // Driver up after screw tightening
                            break;


                        // Unscrew leaves driverDown false. The driver-up block below then takes
                        // its loosening values from TighteningMotion rather than ErrorDetection,
                        // and it skips the retry position setup.
                        case ScrewTighteningSpecification.ScrewTighteningType.Unscrew:             // Unscrew
                            if (condition.TighteningMotion.BitFitting.BitFitting)               // With bit fitting
                            {
                                bitFitting = true;
                            }
                            if (condition.TighteningMotion.Driving.Operate)                     // During driving operation when unscrewing
                            {
                                driving = true;
                            }
                            driverUpCommon = true;                      // Driver up after screw tightening
                            break;
                    }
                    
                    // Screw tightening phase setting
                    if (setConditionPhase)
                    {
                        // This opens a selection on SetConditionPhase, and the EDSL near the end
                        // closes it. Both are emitted only when setConditionPhase is true, so the
                        // open and close steps always match.
                        stepList.Add(StepData.MakeSLCT(null, false, null, Direct.P1, null,string.Empty));
                        // Every step emitted between this WHEQ 0 and the WHEQ 1 below runs only in
                        // phase 0. Moving the parameter blocks past the phase-1 case would put
                        // them in the wrong phase.
                        stepList.Add(StepData.MakeWHEQ(null, false, null, Direct.P1, specifiedNumber.LocalInt.SetConditionPhase, Direct.P1, 0, Direct.P1, null, string.Empty));
                    }

                    // FeederPointNumber is one-based like the condition number. Feeder point 1
                    // reads FeederInfo[0].
                    if (pickupScrew)                                                            // Pick up a screw
                    {
                        // Screw presence signal
                        // Get the screw presence signal when using a feeder
                        ScrewTighteningSpecification.FeederInfo.ScrewTighteningFeederInfoConfirmScrewPresence condirmScrewPresence =
                                    m_project.ScrewTighteningSpecification.Feeder.FeederInfo[(int)condition.TighteningMotion.FeederPointNumber - 1].ConfirmScrewPresence;

                        // With screw presence signal?
                        if (condirmScrewPresence.ConfirmScrewPresenceSignal)
                        {

                            // Inport number of the screw presence signal
                            stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.ScrewPresenceSignalInportNumber, (int)condirmScrewPresence.ScrewPresenceSignalInportNumber, string.Empty));

                            // Level of the screw presence signal
                            switch (condirmScrewPresence.ScrewPresenceSignalLevel)
                            {
                                // The presence level is written as 1 for ON and 0 for OFF. An edge
                                // level or any other value matches no case, emits nothing and
                                // leaves the local unchanged.
                                case SignalLevel.InportOnLevel:
                                    // 1: Detect ON
                                    stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.ScrewPresenceSignalLevel, 1, string.Empty));
                                    break;

                                case SignalLevel.InportOffLevel:
                                    // 0: Detect OFF
                                    stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.ScrewPresenceSignalLevel, 0, string.Empty));
                                    break;
                            }

                            // Screw absence detection signal
                            if (condirmScrewPresence.OutputScrewAbsenceDetectionSignal)
                            {
                                // When outputting the screw absence detection signal

                                // Set the output signal to ON.
                                stepList.Add(StepData.MakeBTON(specifiedNumber.LocalFlag.OutputScrewAbsenceDetectionSignal, string.Empty));

                                // Outport number of the screw absence detection signal
                                stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.ScrewAbsenceDetectionSignalOutportNumber, (int)condirmScrewPresence.ScrewAbsenceDetectionSignalOutportNumber, string.Empty));
                            }
                            else
                            {
                                // When not outputting the screw absence detection signal
                                // Set the output signal to OFF.
                                stepList.Add(StepData.MakeBTOF(specifiedNumber.LocalFlag.OutputScrewAbsenceDetectionSignal, string.Empty));
                            }

                            // Restart signal
                            if (condirmScrewPresence.WaitRestartSignal)
                            {
                                // When getting the restart signal
                                // Inport number of the restart signal

                                stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.WaitRestartSignalInportNumber, (int)condirmScrewPresence.RestartSignalInportNumber, string.Empty));

                                // Restart signal level
                                switch (condirmScrewPresence.RestartSignalLevel)
                                {
                                    // The restart level uses its own code set: 0 no detection, 1
                                    // OFF edge, 2 OFF, 3 ON edge, 4 ON. It must not be confused
                                    // with the 1/0 presence coding above.
                                    case SignalLevel.InportOffLevel:
                                        // 2: Detect OFF
                                        stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.WaitRestartSignalLevel, 2, string.Empty));
                                        break;

                                    case SignalLevel.InportOnLevel:
                                        //4: Detect ON
                                        stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.WaitRestartSignalLevel, 4, string.Empty));
                                        break;

                                    case SignalLevel.InportOffEdge:
                                        // 1: Detect OFF edge
                                        stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.WaitRestartSignalLevel, 1, string.Empty));
                                        break;

                                    case SignalLevel.InportOnEdge:
                                        // 3: Detect ON edge
                                        stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.WaitRestartSignalLevel, 3, string.Empty));
                                        break;
                                }
                            }
                            else
                            {
                                // When not getting the restart signal
                                // Restart signal level: No detection
                                stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.WaitRestartSignalLevel, 0, string.Empty));
                            }
                        }
                    }

                    // Each rotation speed is written as 1 for High. Any other value, not just Low,
                    // becomes 0.
                    if (bitFitting)                                     // Bit fitting
                    {
                        // Rotation speed when bit fitting
                        // When the rotation speed is High, it is 1; when the rotation speed is Low, it is 0.
                        int speed = condition.TighteningMotion.BitFitting.RotationSpeed == ScrewTighteningSpecification.DriverRotationSpeed.High ? 1 : 0;
                        stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.BitFittingRotationSpeed, speed, string.Empty));

                        // Rotation time when bit fitting
                        double time = (double)condition.TighteningMotion.BitFitting.RotationTime.Value;
                        // Value throws InvalidOperationException when the nullable time is unset.
                        // A configured bit-fitting condition must therefore carry both times.
                        stepList.Add(StepData.MakeLET(null, false, null, Direct.P1, specifiedNumber.LocalReal.BitFittingRotationTime, Direct.P1, time, Direct.P1, null, string.Empty));

                        // The wait time after bit fitting
                        double waitTime = (double)condition.TighteningMotion.BitFitting.AfterBitFittingWaitTime.Value;
                        stepList.Add(StepData.MakeLET(null, false, null, Direct.P1, specifiedNumber.LocalReal.AfterBitFittingWaitTime, Direct.P1, waitTime, Direct.P1, null, string.Empty));
                    }

                    // Common process when unscrewing
                    if (driving)                                        // Driving when unscrewing
                    {
                        // Rotation speed when unscrewing
                        // When the rotation speed is High, it is 1; when the rotation speed is Low, it is 0.
                        int speed = condition.TighteningMotion.Driving.RotationSpeed == ScrewTighteningSpecification.DriverRotationSpeed.High ? 1 : 0;
                        stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.DrivingRotationSpeed, speed, string.Empty));

                        // The wait time after driving operation when unscrewing
                        double waitTime = (double)condition.TighteningMotion.Driving.AfterDrivingWaitTime.Value;
                        stepList.Add(StepData.MakeLET(null, false, null, Direct.P1, specifiedNumber.LocalReal.AfterDrivingWaitTime, Direct.P1, waitTime, Direct.P1, null, string.Empty));
                        // The down/up parameter set is picked by the driving rotation speed. With
                        // Individual, the set comes from this condition; otherwise it comes from
                        // the project-wide table.
                        ScrewTighteningSpecification.DriverDownUpInfo downUp;
                        // Set parameters based on the rotation speed
                        if (condition.ZMotion.Individual)                                 // Individual speed settings	
                        {
                            // For high speed
                            if (condition.TighteningMotion.Driving.RotationSpeed == ScrewTighteningSpecification.DriverRotationSpeed.High)
                            {
                                downUp = (condition.ZMotion.DriverDownUp.ScrewTighteningHighSpeed);
                            }

                            // For low speed
                            else
                            {
                                downUp = (condition.ZMotion.DriverDownUp.ScrewTighteningLowSpeed);
                            }

                        }
                        else
                        {
                            if (condition.TighteningMotion.Driving.RotationSpeed == ScrewTighteningSpecification.DriverRotationSpeed.High)
                            {
                                // During driving operation when unscrewing
                                // Driver down and up parameters / speed High
                                downUp = (m_project.ScrewTighteningSpecification.DriverDownUp.ScrewTighteningHighSpeed);
                            }
                            else
                            {
                                // During driving operation when unscrewing
                                // Driver down and up parameters / speed Low
                                downUp = (m_project.ScrewTighteningSpecification.DriverDownUp.ScrewTighteningLowSpeed);
                            }
                        }

                        // Set the push and release current limit based on the cording conditions
                        if (downUp.Method == ScrewTighteningSpecification.DriverDownUpMethod.Push)
                        {
                            // Push
                            stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.DrivingPushCurrentLimit, (int)(downUp.CurrentLimit ?? 0), string.Empty));
                        }
                        else
                        {
                            // Release
                            stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.DrivingPushCurrentLimit, 0, string.Empty));
                        }
                        // The velocity is written whatever the method is, so it is set for both
                        // Push and Release.
                        stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.DrivingPushVelocity, (int)downUp.Velocity, string.Empty));
                    }

                    if (driverDown)                                     // Driver down
                    {
                        // Rotation speed when screw tightening
                        // When the rotation speed is High, it is 1; when the rotation speed is Low, it is 0.
                        int speed = condition.TighteningMotion.ScrewTightening.RotationSpeed == ScrewTighteningSpecification.DriverRotationSpeed.High ? 1 : 0;
                        stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.ScrewTighteningRotationSpeed, speed, string.Empty));

                        // Waiting time after screw tightening
                        double waitTime = (double)condition.TighteningMotion.ScrewTightening.AfterScrewTighteningWaitTime.Value;
                        stepList.Add(StepData.MakeLET(null, false, null, Direct.P1, specifiedNumber.LocalReal.AfterScrewTighteningWaitTime, Direct.P1, waitTime, Direct.P1, null, string.Empty));
                        // This is the same selection as in the driving block, keyed by the
                        // tightening rotation speed instead.
                        ScrewTighteningSpecification.DriverDownUpInfo downUp;
                        // Set parameters based on the rotation speed
                        if (condition.ZMotion.Individual)                                 // Individual speed settings	
                        {
                            // For high speed
                            if (condition.TighteningMotion.ScrewTightening.RotationSpeed == ScrewTighteningSpecification.DriverRotationSpeed.High)
                            {
                                downUp = (condition.ZMotion.DriverDownUp.ScrewTighteningHighSpeed);
                            }

                            // For low speed
                            else
                            {
                                downUp = (condition.ZMotion.DriverDownUp.ScrewTighteningLowSpeed);
                            }

                        }
                        else
                        {
                            if (condition.TighteningMotion.ScrewTightening.RotationSpeed == ScrewTighteningSpecification.DriverRotationSpeed.High)
                            {
                                // Driver down and up parameters / speed High
                                downUp = (m_project.ScrewTighteningSpecification.DriverDownUp.ScrewTighteningHighSpeed);
                            }
                            else
                            {
                                // Driver down and up parameters / speed Low
                                downUp = (m_project.ScrewTighteningSpecification.DriverDownUp.ScrewTighteningLowSpeed);
                            }
                        }

                        // Set the push and release current limit based on the cording conditions
                        if (downUp.Method == ScrewTighteningSpecification.DriverDownUpMethod.Push)
                        {
                            // Push
                            stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.ScrewTighteningPushCurrentLimit, (int)(downUp.CurrentLimit ?? 0), string.Empty));
                        }
                        else
                        {
                            // Release
                            stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.ScrewTighteningPushCurrentLimit, 0, string.Empty));
                        }
                        stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.ScrewTighteningPushVelocity, (int)downUp.Velocity, string.Empty));

                        // Check screw floating
                        if (checkScrewFloating)
                        {
                            stepList.Add(StepData.MakeBTON(specifiedNumber.LocalFlag.CheckScrewFloating, string.Empty));

                            // Number of retries when screw floating is detected
                            int retryCount = condition.ErrorDetection.ScrewFloating.RetryCount ?? 0;
                            stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.MaxRetryCountScrewFloating, retryCount, string.Empty));
                        }
                        else
                        {
                            // The flag is switched off explicitly, so a condition without floating
                            // checks never inherits an ON state.
                            stepList.Add(StepData.MakeBTOF(specifiedNumber.LocalFlag.CheckScrewFloating, string.Empty));
                        }

                        // Check screw slipping
                        if (checkScrewSlipping)
                        {
                            stepList.Add(StepData.MakeBTON(specifiedNumber.LocalFlag.CheckScrewSlipping, string.Empty));

                            // Torqueup waiting time
                            stepList.Add(StepData.MakeLET(null, false, null, Direct.P1, specifiedNumber.LocalReal.TorqueupWaitTime, Direct.P1, (double)condition.ErrorDetection.ScrewSlipping.TorqueupWaitTime.Value, Direct.P1, null, string.Empty));
                        }
                        else
                        {
                            stepList.Add(StepData.MakeBTOF(specifiedNumber.LocalFlag.CheckScrewSlipping, string.Empty));
                        }
                    }

                    if (driverUpCommon)                                 // Driver up after screw tightening
                    {
                        // The rotation speed and waiting time for screw loosening and the driver up speed vary.
                        ScrewTighteningSpecification.DriverRotationSpeed rotationSpeedDriverUp;
                        double waitTimeDriverUp, waitTimeDriverUpLeft;
                        // After a driver down, the loosening values come from
                        // ErrorDetection.ScrewLoosen. Without one (Unscrew), they come from
                        // TighteningMotion.ScrewLoosen, with the before-loosen wait fixed at 0.
                        if (driverDown)                                 // When a driver down operation is performed
                        {
                            // Driver up parameters and driver up speed after screw tightening
                            rotationSpeedDriverUp = condition.ErrorDetection.ScrewLoosen.RotationSpeed;
                            waitTimeDriverUp = (double)condition.ErrorDetection.ScrewLoosen.BeforeScrewLoosenWaitTime.Value;
                            waitTimeDriverUpLeft = (double)condition.ErrorDetection.ScrewLoosen.AfterScrewLoosenWaitTime.Value;

                        }
                        else                                            // When a driver down operation is not performed
                        {
                            // Driver up parameters and driver up speed when loosening screw tightening
                            rotationSpeedDriverUp = condition.TighteningMotion.ScrewLoosen.RotationSpeed;
                            waitTimeDriverUp = 0;
                            waitTimeDriverUpLeft = (double)condition.TighteningMotion.ScrewLoosen.AfterScrewLoosenWaitTime.Value;

                        }
                        // The loosening speed choice also picks the ScrewLoosen high or low
                        // down/up set below, so the speed code and the motion parameters stay
                        // consistent.
                        int speedDriverUp = rotationSpeedDriverUp == ScrewTighteningSpecification.DriverRotationSpeed.High ? 1 : 0;
                        stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.ScrewLoosenRotationSpeed, speedDriverUp, string.Empty));
                        stepList.Add(StepData.MakeLET(null, false, null, Direct.P1, specifiedNumber.LocalReal.BeforeScrewLoosenWaitTime, Direct.P1, waitTimeDriverUp, Direct.P1, null, string.Empty));
                        stepList.Add(StepData.MakeLET(null, false, null, Direct.P1, specifiedNumber.LocalReal.AfterScrewLoosenWaitTime, Direct.P1, waitTimeDriverUpLeft, Direct.P1, null, string.Empty));
                        ScrewTighteningSpecification.DriverDownUpInfo downUpDriverUp;
                        // Set parameters based on the rotation speed
                        if (condition.ZMotion.Individual)                                 // Individual speed settings	
                        {
                            // For high speed
                            if (rotationSpeedDriverUp == ScrewTighteningSpecification.DriverRotationSpeed.High)
                            {
                                downUpDriverUp = (condition.ZMotion.DriverDownUp.ScrewLoosenHighSpeed);
                            }

                            // For low speed
                            else
                            {
                                downUpDriverUp = (condition.ZMotion.DriverDownUp.ScrewLoosenLowSpeed);
                            }

                        }
                        else
                        {
                            if (rotationSpeedDriverUp == ScrewTighteningSpecification.DriverRotationSpeed.High)
                            {
                                // Driver down and up parameters / speed High
                                downUpDriverUp = (m_project.ScrewTighteningSpecification.DriverDownUp.ScrewLoosenHighSpeed);
                            }
                            else
                            {
                                // Driver down and up parameters / speed Low
                                downUpDriverUp = (m_project.ScrewTighteningSpecification.DriverDownUp.ScrewLoosenLowSpeed);
                            }
                        }

                        // Set the push and release current limit based on the cording conditions
                        if (downUpDriverUp.Method == ScrewTighteningSpecification.DriverDownUpMethod.Push)
                        {
                            // Push
                            stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.ScrewLoosenPushCurrentLimit, (int)(downUpDriverUp.CurrentLimit ?? 0), string.Empty));
                        }
                        else
                        {
                            // Release
                            stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.ScrewLoosenPushCurrentLimit, 0, string.Empty));
                        }
                        stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.ScrewLoosenPushVelocity, (int)downUpDriverUp.Velocity, string.Empty));

                        // The retry position is set up only when the driver went down. Unscrew
                        // emits no retry data.
                        if (driverDown)                                 // When a driver down operation is performed
                        {
                            // Load the positional data that is executed at the time of a retry
                            int retryNumber = m_project.PositionNumberTop + specifiedNumber.PositionOffset.Retry;
                            // The retry position sits at PositionNumberTop plus the Retry offset.
                            // The velocity, acceleration and deceleration steps come after the
                            // copy and target that same number, so they apply to the copied
                            // position.
                            stepList.Add(StepData.MakePCPY(null, false, null, Direct.P1, retryNumber, Direct.P1, m_project.PositionNumberTop + specifiedNumber.PositionOffset.Top, Direct.P1, null,  string.Empty));
                            // The retry move uses the same velocity as ScrewLoosenPushVelocity,
                            // taken from the loosening down/up set.
                            stepList.Add(StepData.MakePVEL(null, false, null, Direct.P1, (int)downUpDriverUp.Velocity, Direct.P1, retryNumber, Direct.P1, null, string.Empty));
                            stepList.Add(StepData.MakePACC(null, false, null, Direct.P1, (double)downUpDriverUp.Acceleration.Value, Direct.P1, retryNumber, Direct.P1, null, string.Empty));
                            stepList.Add(StepData.MakePDCL(null, false, null, Direct.P1, (double)downUpDriverUp.Deceleration.Value, Direct.P1, retryNumber, Direct.P1, null, string.Empty));
                            // Set the end position of the target during a retry
                            stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.UnscrewEndPositionNumber, m_project.PositionNumberTop + specifiedNumber.PositionOffset.Retry, string.Empty));

                            // Push distance when driving upward is push
                            if (downUpDriverUp.Method == ScrewTighteningSpecification.DriverDownUpMethod.Push)
                            {
                                // The push distance is the absolute stroke between start and end,
                                // so the order of the two heights does not matter. For example,
                                // start 3.0 and end -2.0 give 5.0.
                                double distance = Math.Abs((double)condition.TighteningMotion.ScrewTightening.EndRelativeZ.Value
                                                         - (double)condition.TighteningMotion.ScrewTightening.StartRelativeZ.Value);
                                // With Release, no distance is written, and the local keeps
                                // whatever value it held before.
                                stepList.Add(StepData.MakeLET(null, false, null, Direct.P1, specifiedNumber.LocalReal.ScrewLoosenPushDistance, Direct.P1, distance, Direct.P1, null, string.Empty));
                            }
                        }
                    }

                    if (setConditionPhase)                              // Status number offset for unscrewing
                    {
                        // The phase-1 case re-emits the same loosening locals with values for the
                        // reverse motion. A phase-1 run sees these values instead of the phase-0
                        // ones.
                        stepList.Add(StepData.MakeWHEQ(null, false, null, Direct.P1, specifiedNumber.LocalInt.SetConditionPhase, Direct.P1, 1, Direct.P1, null, string.Empty));

                        // Driver up parameters and driver up speed when unscrewing
                        ScrewTighteningSpecification.DriverRotationSpeed rotationSpeedUnscrew = condition.TighteningMotion.ScrewLoosen.RotationSpeed;
                        // The reverse motion has no wait before loosening, so 0 is written rather
                        // than leaving the phase-0 value in place.
                        double waitTimeUnscrew = 0;
                        // The after-loosen wait here comes from TighteningMotion, not from
                        // ErrorDetection as in phase 0.
                        double waitTimeUnscrewLeft = (double)condition.TighteningMotion.ScrewLoosen.AfterScrewLoosenWaitTime.Value;
                        int speedUnscrew = rotationSpeedUnscrew == ScrewTighteningSpecification.DriverRotationSpeed.High ? 1 : 0;
                        stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.ScrewLoosenRotationSpeed, speedUnscrew, string.Empty));
                        stepList.Add(StepData.MakeLET(null, false, null, Direct.P1, specifiedNumber.LocalReal.BeforeScrewLoosenWaitTime, Direct.P1, waitTimeUnscrew, Direct.P1, null, string.Empty));
                        stepList.Add(StepData.MakeLET(null, false, null, Direct.P1, specifiedNumber.LocalReal.AfterScrewLoosenWaitTime, Direct.P1, waitTimeUnscrewLeft, Direct.P1, null, string.Empty));
                        ScrewTighteningSpecification.DriverDownUpInfo downUpUnscrew;
                        // Set parameters based on the rotation speed
                        if (condition.ZMotion.Individual)                                 // Individual speed settings
                        {
                            // For high speed
                            if (rotationSpeedUnscrew == ScrewTighteningSpecification.DriverRotationSpeed.High)
                            {
                                // The down/up set is chosen by the reverse loosening speed,
                                // independent of the speed used in phase 0.
                                downUpUnscrew = (condition.ZMotion.DriverDownUp.ScrewLoosenHighSpeed);
                            }

                            // For low speed
                            else
                            {
                                downUpUnscrew = (condition.ZMotion.DriverDownUp.ScrewLoosenLowSpeed);
                            }

                        }
                        else
                        {
                            if (rotationSpeedUnscrew == ScrewTighteningSpecification.DriverRotationSpeed.High)
                            {
                                // Driver down and up parameters / speed High
                                downUpUnscrew = (m_project.ScrewTighteningSpecification.DriverDownUp.ScrewLoosenHighSpeed);
                            }
                            else
                            {
                                // Driver down and up parameters / speed Low
                                downUpUnscrew = (m_project.ScrewTighteningSpecification.DriverDownUp.ScrewLoosenLowSpeed);
                            }
                        }

                        // Set the push and release current limit based on the cording conditions
                        if (downUpUnscrew.Method == ScrewTighteningSpecification.DriverDownUpMethod.Push)
                        {
                            // Push
                            stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.ScrewLoosenPushCurrentLimit, (int)(downUpUnscrew.CurrentLimit ?? 0), string.Empty));
                        }
                        else
                        {
                            // Release
                            stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.ScrewLoosenPushCurrentLimit, 0, string.Empty));
                        }
                        stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.ScrewLoosenPushVelocity, (int)downUpUnscrew.Velocity, string.Empty));

                        // End of the phase selection
                        stepList.Add(StepData.MakeEDSL(Direct.P1, null, string.Empty));
                    }
                    // This closes the BGSR opened at the top. It is emitted for every condition
                    // type, including ones that match no case.
                    stepList.Add(StepData.MakeEDSR(string.Empty));        // Process end
                }
            }
        }
        #endregion
    }
}
