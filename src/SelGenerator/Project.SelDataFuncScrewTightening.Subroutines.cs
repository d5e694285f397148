/*
 * Gathers the distinct screw-tightening condition numbers used by the linked actions and generates
 * one set of subroutines for each. From each condition's tightening type it also sets shared flags
 * and collects the feeder and discard-screw point numbers it needs. Error-detection subroutines
 * and one bypass-movement subroutine per point follow. Shared subroutines are then emitted once
 * each, gated by those flags. Position definitions for feeder, discard-screw and retraction points
 * come last, built from the same sorted lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BranoFen.Windows.AllProject.OpenGL;
using BranoFen.Windows.SelGenerator.Sel;

namespace BranoFen.Windows.SelGenerator
{
    public partial class Project : IDisposable
    {
        private partial class SelDataFuncScrewTightening : SelDataFuncBase
        {
            private partial class GenerateSubProgramPositionScrewTightening : SelDataFuncBase.GenerateSubProgramPositionBase
            {
                /// <summary>
                /// Reads the m_linkedActionList, m_project and specifiedNumber state and generates
                /// every subroutine in a fixed sequence.
                /// </summary>
                public void CreateSubroutines(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList)
                {
                    // These flags collect results across all conditions, so a shared subroutine
                    // such as unscrew is generated once, however many conditions need it.
                    bool fullTightening = false;
                    bool looseTightening = false;
                    bool unscrew = false;
                    bool bitFitting = false;
                    bool driving = false;
                    // Duplicates are dropped with Contains, so linked actions with conditions 3,
                    // 1, 3 give the list [1, 3] after sorting.
                    List<int> conditionNumberList = new List<int>();
                    // Entry 0 of m_linkedActionList, the work-home move, has no condition and is
                    // skipped. Only the first action of each later entry is read.
                    for (int index = 1; index < m_linkedActionList.Count; index++)
                    {
                        // Actions whose condition number is null add nothing to the list.
                        int? conditionNumber = m_linkedActionList[index][0].ScrewTighteningData.ConditionNumber;
                        if (conditionNumber.HasValue && conditionNumberList.Contains(conditionNumber.Value) == false) {
                            conditionNumberList.Add(conditionNumber.Value);
                        }
                    }
                    // Sorting makes subroutine generation follow ascending condition number, not
                    // the order of the linked actions.
                    conditionNumberList.Sort();
                    // Both point lists hold distinct numbers and are sorted after the loop, like
                    // the condition list.
                    List<int> feederPointNumberList = new List<int>();
                    List<int> discardScrewPointNumberList = new List<int>();
                    foreach (int conditionNumber in conditionNumberList) {
                        this.CreateSubroutineConditions(stepList, positionList, movingPathList, conditionNumber);

                        // Condition numbers are 1-based, so condition 1 reads ConditionInfo[0]; a
                        // number outside 1 to the array length throws when indexed.
                        ScrewTighteningSpecification.ConditionInfo conditionInfo = m_project.ScrewTighteningSpecification.Condition.ConditionInfo[conditionNumber - 1];
                        bool isFeederSubroutineRequired = false;
                        bool isDiscardScrewSubroutineRequired = false;
                        // FullTightening and TightenThenReverse set the same flags. A type that no
                        // case lists leaves every flag and requirement unchanged for this
                        // condition.
                        switch (conditionInfo.TighteningMotion.Type)
                        {
                        case ScrewTighteningSpecification.ScrewTighteningType.FullTightening:
                            fullTightening = true;
                            isFeederSubroutineRequired = true;
                            unscrew = true;
                            break;
                        case ScrewTighteningSpecification.ScrewTighteningType.TightenThenReverse:
                            fullTightening = true;
                            isFeederSubroutineRequired = true;
                            unscrew = true;
                            break;
                        case ScrewTighteningSpecification.ScrewTighteningType.LooseTightening:
                            looseTightening = true;
                            isFeederSubroutineRequired = true;
                            unscrew = true;
                            break;
                        // This type needs no feeder, so no feeder point is recorded; bit fitting
                        // is needed only when the condition enables it.
                        case ScrewTighteningSpecification.ScrewTighteningType.FullTighteningNoPickup:
                            fullTightening = true;
                            unscrew = true;
                            if (conditionInfo.TighteningMotion.BitFitting.BitFitting) {
                                bitFitting = true;
                            }
                            break;
                        // Unscrewing needs its own discard-screw point, read from TighteningMotion
                        // below, plus optional bit fitting and driving.
                        case ScrewTighteningSpecification.ScrewTighteningType.Unscrew:
                            unscrew = true;
                            isDiscardScrewSubroutineRequired = true;
                            if (conditionInfo.TighteningMotion.BitFitting.BitFitting) {
                                bitFitting = true;
                            }
                            if (conditionInfo.TighteningMotion.Driving.Operate) {
                                driving = true;
                            }
                            break;
                        }
                        if (isFeederSubroutineRequired)
                        {
                            // Calling .Value on the nullable throws InvalidOperationException if a
                            // pickup type has no feeder point number set.
                            int feederPointNumber = conditionInfo.TighteningMotion.FeederPointNumber.Value;
                            if (feederPointNumberList.Contains(feederPointNumber) == false)
                            {
                                feederPointNumberList.Add(feederPointNumber);
                            }
                        }
                        // The test here uses only this condition's own tightening type. The
                        // discard point must be set whenever this branch is taken.
                        if ((isFeederSubroutineRequired || conditionInfo.TighteningMotion.Type == ScrewTighteningSpecification.ScrewTighteningType.FullTighteningNoPickup) && conditionInfo.ErrorDetection.ActionOnErrorDetection.Type == ScrewTighteningSpecification.ConditionInfo.ConditionInfoErrorDetection.ActionOnErrorDetectionType.DiscardScrew) {
                            int discardScrewPointNumber = conditionInfo.ErrorDetection.ActionOnErrorDetection.DiscardScrewPointNumber.Value;
                            if (discardScrewPointNumberList.Contains(discardScrewPointNumber) == false) {
                                discardScrewPointNumberList.Add(discardScrewPointNumber);
                            }
                        }
                        // Unscrew discard points share the list with error-detection discard
                        // points, so one bypass subroutine is generated per distinct point number,
                        // whichever source it came from.
                        if (isDiscardScrewSubroutineRequired) {
                            int discardScrewPointNumber = conditionInfo.TighteningMotion.DiscardScrewPointNumber.Value;
                            if (discardScrewPointNumberList.Contains(discardScrewPointNumber) == false) {
                                discardScrewPointNumberList.Add(discardScrewPointNumber);
                            }
                        }
                    }
                    // Run as a separate loop, so every condition's subroutines come before any
                    // error-detection subroutine.
                    foreach(int conditionNumber in conditionNumberList) {
                        this.CreateSubroutineActionOnErrorDetection(stepList, positionList, movingPathList, conditionNumber);
                    }
                    feederPointNumberList.Sort();
                    foreach (int feederPointNumber in feederPointNumberList)
                    {
                        // Each bypass subroutine gets a fresh MovingPathList with normal rendering
                        // direction, not the shared movingPathList, so its paths stay apart from
                        // the others.
                        MovingPathList bypassMovingPathList = new MovingPathList(RenderingDirection.Normal);
                        this.CreateSubroutineBypassMovementFeeder(stepList, positionList, bypassMovingPathList, feederPointNumber);
                    }
                    discardScrewPointNumberList.Sort();
                    foreach (int discardScrewPointNumber in discardScrewPointNumberList)
                    {
                        MovingPathList bypassMovingPathList = new MovingPathList(RenderingDirection.Normal);
                        this.CreateSubroutineBypassMovementDiscardScrew(stepList, positionList, bypassMovingPathList, discardScrewPointNumber);
                    }
                    if (fullTightening) { this.CreateSubroutineFullTightening(stepList, positionList, movingPathList); }
                    if (looseTightening) { this.CreateSubroutineLooseTightening(stepList, positionList, movingPathList); }
                    if (unscrew) { this.CreateSubroutineUnscrew(stepList, positionList, movingPathList); }
                    if (bitFitting) { CreateSubroutineBitFitting(stepList, positionList, movingPathList); }
                    if (driving) { CreateSubroutineDriving(stepList, positionList, movingPathList); }
                    // Feeding and screw-presence subroutines are needed only when at least one
                    // condition picks screws from a feeder.
                    if (feederPointNumberList.Count > 0)
                    {
                        foreach (int feederPointNumber in feederPointNumberList)
                        {
                            // Feeder numbers are 1-based as well. The break makes the
                            // confirm-screw-presence subroutine appear once, as soon as any feeder
                            // enables the signal.
                            if (m_project.ScrewTighteningSpecification.Feeder.FeederInfo[feederPointNumber - 1].ConfirmScrewPresence.ConfirmScrewPresenceSignal)
                            {
                                CreateSubroutineConfirmScrewPresence(stepList, positionList, movingPathList);
                                break;
                            }
                        }
                        CreateSubroutineFeeding(stepList, positionList, movingPathList);
                    }
                    // These two subroutines are generated whatever the conditions are.
                    CreateSubroutineScrewFloatingCheck(stepList, positionList, movingPathList);
                    CreateSubroutineProgramEndResumeTriggerWait(stepList, positionList, movingPathList);
                    // Clearing the torque-up signal is needed only when the driver resets it with
                    // an output pulse.
                    if (m_project.ScrewTighteningSpecification.Driver.TorqueupSignal.ResetType == ScrewTighteningSpecification.ScrewTighteningDriver.ResetType.OutputResetPulse)
                    {
                        CreateSubroutineClearTorqueupSignal(stepList, positionList, movingPathList);
                    }
                    CreateSubroutineSimpleArchMotion(stepList, positionList, movingPathList, this.specifiedNumber);
                    CreateSubroutineWorkHomeReturn(stepList, positionList, movingPathList);
                    // The position definitions use the same sorted lists that drove the
                    // subroutines above, so each bypass subroutine has a matching point position.
                    CreatePositionFeederPoint(stepList, positionList, movingPathList, feederPointNumberList);
                    CreatePositionDiscardScrewPoint(stepList, positionList, movingPathList, discardScrewPointNumberList);
                    CreatePositionRetractionPoint(stepList, positionList, movingPathList, conditionNumberList);
                }
            }
        }
    }
}
