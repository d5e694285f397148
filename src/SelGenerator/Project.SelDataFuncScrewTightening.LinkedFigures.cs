/*
 * Appends to the shared step and position lists the program for one group of linked
 * screw-tightening actions, driven by the tightening condition that the first action names.
 * Control runs in a fixed order: a condition subroutine call, an optional feeder pickup, an arch
 * motion to a raised start point, suction and bit fitting for the no-pickup and unscrew types, and
 * the tightening or unscrew motion itself. After that come steps that release suction or discard
 * the screw, and then an error-detection block. The start position passed by reference, together
 * with the prevActionPoint and prevTighteningStartLoosenProcessEndPositionNumber fields, carries
 * state from one call to the next, so calls must be made in program order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BranoFen.Windows.SelGenerator.Action;
using BranoFen.Windows.SelGenerator.Sel;
using BranoFen.Windows.SelGenerator.Properties;

namespace BranoFen.Windows.SelGenerator {
    /// <summary>
    /// プロジェクトクラス
    /// </summary>
    public partial class Project : IDisposable {
        private partial class SelDataFuncScrewTightening : Project.SelDataFuncBase {
            private partial class GenerateSubProgramPositionScrewTightening : Project.SelDataFuncBase.GenerateSubProgramPositionBase {
                /// <summary>
                /// Only the first entry of linkedActionList is read, and its copies supply every
                /// position used here. prevTighteningStartPosition is where the previous figure
                /// left off. It is consumed as the start of the feeder bypass or the arch motion,
                /// set to null once used, and on return holds the point the next figure starts
                /// from. Exceptions from the tightening stages are rethrown as a plain Exception
                /// that carries only the message text.
                /// </summary>
                private void CreateProgramPositionLinkedFigures(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList, List<ActionBase> linkedActionList, ref PositionData prevTighteningStartPosition) {
                    SelGenerator.ScrewTighteningSpecification.ConditionInfo conditionInfo = null;
                    // ConditionNumber is 1-based, so condition 3 reads ConditionInfo[2]. With no
                    // number, the method builds only the arch motion and the bookkeeping at the
                    // end.
                    int? conditionNumber = linkedActionList[0].ScrewTighteningData.ConditionNumber;
                    if (conditionNumber.HasValue) {
                        conditionInfo = this.m_project.ScrewTighteningSpecification.Condition.ConditionInfo[conditionNumber.Value - 1];
                    }
                    // Remembers where this figure's steps begin, so the ResumeSamePoint case can
                    // later insert its loop head before the condition subroutine call and repeat
                    // the whole figure.
                    int conditionLineNumber = stepList.Count;
                    bool isErrorDetectionRequired = false;
                    if (conditionNumber.HasValue) {
                        SelGenerator.ScrewTighteningSpecification.ScrewTighteningType type = conditionInfo.TighteningMotion.Type;
                        // TightenThenReverse calls the condition subroutine twice. Phase 0 is set
                        // before this first call, and phase 1 before the second call that precedes
                        // the reverse motion.
                        if (type == SelGenerator.ScrewTighteningSpecification.ScrewTighteningType.TightenThenReverse) {
                            stepList.Add(StepData.MakeLET(this.specifiedNumber.LocalInt.SetConditionPhase, 0, string.Empty));
                        }
                        stepList.Add(StepData.MakeEXSR(this.specifiedNumber.Subroutine.Condition[conditionNumber.Value - 1]));
                    }
                    if (conditionNumber.HasValue) {
                        // FeederPointNumber is also 1-based. The lookup runs for every condition
                        // type, so it must be set even for types that never use the feeder,
                        // because .Value on a null int? throws InvalidOperationException.
                        SelGenerator.ScrewTighteningSpecification.FeederInfo feederInfo = this.m_project.ScrewTighteningSpecification.Feeder.FeederInfo[conditionInfo.TighteningMotion.FeederPointNumber.Value - 1];
                        SelGenerator.ScrewTighteningSpecification.ScrewTighteningType type = conditionInfo.TighteningMotion.Type;
                        switch (type) {
                            case SelGenerator.ScrewTighteningSpecification.ScrewTighteningType.FullTightening:
                            case SelGenerator.ScrewTighteningSpecification.ScrewTighteningType.TightenThenReverse:
                            case SelGenerator.ScrewTighteningSpecification.ScrewTighteningType.LooseTightening: {
                                    if (feederInfo.ConfirmScrewPresence.ConfirmScrewPresenceSignal) {
                                        stepList.Add(StepData.MakeEXSR(this.specifiedNumber.Subroutine.ConfirmScrewPresence, "Confirm screw"));
                                    }
                                    // The bypass starts from the previous figure's end point.
                                    // Clearing the reference afterwards means the arch motion
                                    // below is passed null instead of that old point.
                                    this.CreateProgramPositionBypassMovementFeeder(stepList, positionList, movingPathList, conditionInfo, prevTighteningStartPosition);
                                    prevTighteningStartPosition = null;
                                    break;
                                }
                        }
                    }
                    // linkedAction is what the tightening, unscrew and error stages receive; the
                    // two lifted actions below are copied from it.
                    ActionBase linkedAction = linkedActionList[0].GetCopy();
                    double offsetZ;
                    // offsetZ raises the start point by the condition's StartRelativeZ for the
                    // tightening types, and a null StartRelativeZ counts as 0. Conditionless
                    // figures and Unscrew use 0.
                    if (!conditionNumber.HasValue) {
                        offsetZ = 0.0;
                    }
                    else {
                        SelGenerator.ScrewTighteningSpecification.ScrewTighteningType type = conditionInfo.TighteningMotion.Type;
                        switch (type) {
                            // Any type not listed below ends the method here, leaving the steps
                            // already added, prevTighteningStartPosition and the fields as they
                            // are.
                            default: {
                                    return;
                                }
                            case SelGenerator.ScrewTighteningSpecification.ScrewTighteningType.FullTightening:
                            case SelGenerator.ScrewTighteningSpecification.ScrewTighteningType.TightenThenReverse:
                            case SelGenerator.ScrewTighteningSpecification.ScrewTighteningType.LooseTightening:
                            case SelGenerator.ScrewTighteningSpecification.ScrewTighteningType.FullTighteningNoPickup: {
                                    offsetZ = ((conditionInfo.TighteningMotion.ScrewTightening.StartRelativeZ == null) ? 0.0 : conditionInfo.TighteningMotion.ScrewTightening.StartRelativeZ.Value);
                                    break;
                                }
                            case SelGenerator.ScrewTighteningSpecification.ScrewTighteningType.Unscrew: {
                                    offsetZ = 0.0;
                                    break;
                                }
                        }
                    }
                    // Both copies get the same raised start. The first drives the arch motion and
                    // becomes prevActionPoint for tightening types; the second is kept only as
                    // prevActionPoint for Unscrew. Example: a start Z of 20.0 with StartRelativeZ
                    // 5.0 gives 25.0 in both.
                    ActionBase loosenActionLiftUpHandFirst = linkedAction.GetCopy();
                    PositionData loosenActionLiftUpHandFirstStartPosition = loosenActionLiftUpHandFirst.GetStartPosition();
                    loosenActionLiftUpHandFirstStartPosition.Z += offsetZ;
                    loosenActionLiftUpHandFirst.SetPosition(0, loosenActionLiftUpHandFirstStartPosition);
                    ActionBase loosenActionLiftUpHandSecond = linkedAction.GetCopy();
                    PositionData loosenActionLiftUpHandSecondStartPosition = loosenActionLiftUpHandSecond.GetStartPosition();
                    loosenActionLiftUpHandSecondStartPosition.Z += offsetZ;
                    loosenActionLiftUpHandSecond.SetPosition(0, loosenActionLiftUpHandSecondStartPosition);
                    this.CreateProgramPositionArchMotion(stepList, positionList, movingPathList, loosenActionLiftUpHandFirst, prevTighteningStartPosition);
                    prevTighteningStartPosition = null;
                    // Captured right after the arch motion, so this index and number refer to the
                    // last position that motion left in the list. The number is the index offset
                    // by PositionNumberTop: with PositionNumberTop 101 and 6 positions, index 5
                    // maps to number 106.
                    int indexOfLastPoint = positionList.Count - 1;
                    int noOfCurrPosition = positionList.Count + (this.m_project.PositionNumberTop - 1);
                    // The suction output port must be configured whenever this method runs, even
                    // without a condition, since .Value is taken unconditionally.
                    int? outputPortNumber = this.m_project.ScrewTighteningSpecification.Driver.SuctionCommandSignal.OutputPortNumber;
                    int outputPortNumberSuction = outputPortNumber.Value;
                    if (conditionNumber.HasValue) {
                        SelGenerator.ScrewTighteningSpecification.ScrewTighteningType type = conditionInfo.TighteningMotion.Type;
                        // These two types skip the feeder, so suction is switched to its active
                        // level here: BTON when the active level is OutportOn, BTOF otherwise. Any
                        // bit fitting motion follows.
                        if (type == SelGenerator.ScrewTighteningSpecification.ScrewTighteningType.FullTighteningNoPickup || type == SelGenerator.ScrewTighteningSpecification.ScrewTighteningType.Unscrew) {
                            if (this.m_project.ScrewTighteningSpecification.Driver.SuctionCommandSignal.ActiveLevel == SignalLevel.OutportOn) {
                                stepList.Add(StepData.MakeBTON(outputPortNumberSuction));
                            }
                            else {
                                stepList.Add(StepData.MakeBTOF(outputPortNumberSuction));
                            }
                            if (conditionInfo.TighteningMotion.BitFitting.BitFitting) {
                                this.CreateProgramPositionBitFitting(stepList, positionList, movingPathList, conditionInfo);
                            }
                        }
                    }
                    // Only the tightening types (full, tighten-then-reverse, no-pickup and loose)
                    // set isErrorDetectionRequired. Unscrew never gets the error block, and its
                    // driving motion is generated only when Driving.Operate is set.
                    if (conditionNumber.HasValue) {
                        try {
                            SelGenerator.ScrewTighteningSpecification.ScrewTighteningType type = conditionInfo.TighteningMotion.Type;
                            switch (type) {
                                case SelGenerator.ScrewTighteningSpecification.ScrewTighteningType.FullTightening:
                                case SelGenerator.ScrewTighteningSpecification.ScrewTighteningType.TightenThenReverse:
                                case SelGenerator.ScrewTighteningSpecification.ScrewTighteningType.FullTighteningNoPickup: {
                                        this.CreateProgramPositionFullTightening(stepList, positionList, movingPathList, conditionInfo, linkedAction);
                                        isErrorDetectionRequired = true;
                                        break;
                                    }
                                case SelGenerator.ScrewTighteningSpecification.ScrewTighteningType.LooseTightening: {
                                        this.CreateProgramPositionLooseTightening(stepList, positionList, movingPathList, conditionInfo, linkedAction);
                                        isErrorDetectionRequired = true;
                                        break;
                                    }
                                case SelGenerator.ScrewTighteningSpecification.ScrewTighteningType.Unscrew: {
                                        if (conditionInfo.TighteningMotion.Driving.Operate) {
                                            this.CreateProgramPositionDriving(stepList, positionList, movingPathList, conditionInfo, linkedAction);
                                        }
                                        break;
                                    }
                            }
                        }
                        catch (Exception ex) {
                            string message = ex.Message;
                            // When the message contains one of the three listed resource texts,
                            // String0285 formatted with the condition number is appended on a new
                            // line, so the text names the failing condition. Other messages pass
                            // through unchanged.
                            if (message.Contains(Resources.ErrorString0134) || message.Contains(Resources.ErrorString0135) || message.Contains(Resources.ErrorString0136)) {
                                message = message + Environment.NewLine + string.Format(Resources.String0285, new object[]
				{
					conditionNumber
				});
                            }
                            throw new Exception(message);
                        }
                    }
                    // Recomputed after the tightening motion with the same index-to-number
                    // mapping. The Unscrew case below may replace both with a discard-screw
                    // position.
                    int indexOfLastPointAfterTightening = positionList.Count - 1;
                    int noOfCurrPositionAfterTightening = positionList.Count + (this.m_project.PositionNumberTop - 1);
                    if (conditionNumber.HasValue) {
                        try {
                            SelGenerator.ScrewTighteningSpecification.ScrewTighteningType type = conditionInfo.TighteningMotion.Type;
                            switch(type) {
                                // The reverse half runs inside an IF block guarded by the floating
                                // and slipping error flags. Inside it, phase 1 is set, the
                                // condition subroutine is called again, the unscrew motion is
                                // generated, and suction is switched to its inactive level before
                                // EDIF closes the block.
                                case SelGenerator.ScrewTighteningSpecification.ScrewTighteningType.TightenThenReverse: {
                                        stepList.Add(StepData.MakeConditionLine(null, true, this.specifiedNumber.LocalFlag.DetectScrewFloatingError));
                                        stepList.Add(StepData.MakeIFEQ(Ext.A, true, new int?(this.specifiedNumber.LocalFlag.DetectScrewSlippingError), Direct.OFF, this.specifiedNumber.LocalInt.FixedToZero, Direct.OFF, 0, Direct.OFF, null));
                                        stepList.Add(StepData.MakeLET(this.specifiedNumber.LocalInt.SetConditionPhase, 1, string.Empty));
                                        stepList.Add(StepData.MakeEXSR(this.specifiedNumber.Subroutine.Condition[conditionNumber.Value - 1]));
                                        this.CreateProgramPositionUnscrew(stepList, positionList, movingPathList, conditionInfo, linkedAction);
                                        if (this.m_project.ScrewTighteningSpecification.Driver.SuctionCommandSignal.ActiveLevel == SignalLevel.OutportOn) {
                                            stepList.Add(StepData.MakeBTOF(outputPortNumberSuction));
                                        }
                                        else {
                                            stepList.Add(StepData.MakeBTON(outputPortNumberSuction));
                                        }
                                        stepList.Add(StepData.MakeEDIF(Direct.OFF, null));
                                        break;
                                    }
                                case SelGenerator.ScrewTighteningSpecification.ScrewTighteningType.Unscrew: {
                                        // After unscrewing, TriggerWaitAfterDiscardScrew is
                                        // cleared and a bypass to the discard-screw point is
                                        // built. DiscardScrewPointNumber is 1-based and must be
                                        // set.
                                        this.CreateProgramPositionUnscrew(stepList, positionList, movingPathList, conditionInfo, linkedAction);
                                        stepList.Add(StepData.MakeBTOF(this.specifiedNumber.LocalFlag.TriggerWaitAfterDiscardScrew, string.Empty));
                                        this.CreateProgramPositionBypassMovementDiscardScrew(stepList, positionList, movingPathList, conditionInfo, false);
                                        int discardScrewPointNumberIndex = conditionInfo.TighteningMotion.DiscardScrewPointNumber.Value - 1;
                                        ScrewTighteningSpecification.DiscardScrewInfo discardScrewInfo = this.m_project.ScrewTighteningSpecification.DiscardScrew.DiscardScrewInfo[discardScrewPointNumberIndex];
                                        GenerateSubProgramPositionScrewTightening.SpecifiedNumberScrewTightening.PositionOffsetScrewTightening.ScrewTighteningBypassMovePosition positionOffset = this.specifiedNumber.PositionOffset.DiscardScrewPoint[discardScrewPointNumberIndex];
                                        // The figure's end point becomes the last enabled discard
                                        // stage. If the work position and the via point after it
                                        // are both enabled, it is the via point; if only the work
                                        // position is enabled, it is the work position; otherwise
                                        // it is the last position in the list.
                                        if (discardScrewInfo.BypassMovement.WorkPosition.MoveToSpecifiedPosition) {
                                            if (discardScrewInfo.BypassMovement.ViaPointAfter.MoveToSpecifiedPosition) {
                                                indexOfLastPointAfterTightening = positionOffset.ViaPointAfter;
                                            }
                                            else {
                                                indexOfLastPointAfterTightening = positionOffset.WorkPosition;
                                            }
                                        }
                                        else {
                                            indexOfLastPointAfterTightening = positionList.Count - 1;
                                        }
                                        // The offsets are indices, so the number is
                                        // PositionNumberTop plus the index, the same mapping as
                                        // the Count-based formula used earlier.
                                        noOfCurrPositionAfterTightening = this.m_project.PositionNumberTop + indexOfLastPointAfterTightening;
                                        break;
                                    }
                                // FullTightening, LooseTightening and FullTighteningNoPickup
                                // release suction here by writing the opposite of the active
                                // level. The step is guarded by the floating and slipping flags,
                                // combined with A.
                                default: {
                                        if (this.m_project.ScrewTighteningSpecification.Driver.SuctionCommandSignal.ActiveLevel == SignalLevel.OutportOn) {
                                            stepList.Add(StepData.MakeConditionLine(null, true, this.specifiedNumber.LocalFlag.DetectScrewFloatingError));
                                            stepList.Add(StepData.MakeBTOF(Ext.A, true, new int?(this.specifiedNumber.LocalFlag.DetectScrewSlippingError), Direct.OFF, outputPortNumberSuction, Direct.OFF, null, Direct.OFF, null));
                                        }
                                        else {
                                            stepList.Add(StepData.MakeConditionLine(null, true, this.specifiedNumber.LocalFlag.DetectScrewFloatingError));
                                            stepList.Add(StepData.MakeBTON(Ext.A, true, new int?(this.specifiedNumber.LocalFlag.DetectScrewSlippingError), Direct.OFF, outputPortNumberSuction, Direct.OFF, null, Direct.OFF, null));
                                        }
                                        break;
                                    }
                            }
                        }
                        catch (Exception ex) {
                            string message = ex.Message;
                            if (message.Contains(Resources.ErrorString0134) || message.Contains(Resources.ErrorString0135) || message.Contains(Resources.ErrorString0136)) {
                                message = message + Environment.NewLine + string.Format(Resources.String0285, new object[]
				{
					conditionNumber
				});
                            }
                            throw new Exception(message);
                        }
                    }
                    // The error block reads prevActionPoint and
                    // prevTighteningStartLoosenProcessEndPositionNumber before the end of this
                    // method overwrites them, so they still describe the previous figure. Moving
                    // that update above this block would change what the error action receives.
                    if (isErrorDetectionRequired && conditionNumber.HasValue) {
                        switch (conditionInfo.ErrorDetection.ProgramEndResumeType) {
                            // ResumeSamePoint wraps the figure in a DO loop. The DWEQ comparing
                            // FixedToZero with 0 is inserted at the saved start index, shifting
                            // every later step by one. A LEAV guarded by both flags, combined with
                            // A, exits the loop. The error action gets the previous figure's end
                            // position number, and EDDO closes the loop.
                            case SelGenerator.ScrewTighteningSpecification.ConditionInfo.ConditionInfoErrorDetection.ErrorDetectionProgramEndResumeType.ResumeSamePoint: {
                                    stepList.Insert(conditionLineNumber,StepData.MakeDWEQ(null, false, null, Direct.OFF, this.specifiedNumber.LocalInt.FixedToZero, Direct.OFF, 0, Direct.OFF, null));
                                    stepList.Add(StepData.MakeConditionLine(null, true, this.specifiedNumber.LocalFlag.DetectScrewFloatingError));
                                    stepList.Add(StepData.MakeLEAV(Ext.A, true, new int?(this.specifiedNumber.LocalFlag.DetectScrewSlippingError), Direct.OFF, null));
                                    this.CreateProgramPositionActionOnErrorDetection(stepList, positionList, movingPathList, conditionNumber.Value, linkedAction, this.prevActionPoint, this.prevTighteningStartLoosenProcessEndPositionNumber);
                                    stepList.Add(StepData.MakeEDDO());
                                    break;
                                }
                            // ResumeNextPoint runs the error action inside an IF block whose two
                            // flags are combined with O. It passes noOfCurrPosition, the number of
                            // this figure's last position after the arch motion.
                            case SelGenerator.ScrewTighteningSpecification.ConditionInfo.ConditionInfoErrorDetection.ErrorDetectionProgramEndResumeType.ResumeNextPoint: {
                                    stepList.Add(StepData.MakeConditionLine(null, false, this.specifiedNumber.LocalFlag.DetectScrewFloatingError));
                                    stepList.Add(StepData.MakeIFEQ(Ext.O, false, new int?(this.specifiedNumber.LocalFlag.DetectScrewSlippingError), Direct.OFF, this.specifiedNumber.LocalInt.FixedToZero, Direct.OFF, 0, Direct.OFF, null));
                                    this.CreateProgramPositionActionOnErrorDetection(stepList, positionList, movingPathList, conditionNumber.Value, linkedAction, this.prevActionPoint, noOfCurrPosition);
                                    stepList.Add(StepData.MakeEDIF(Direct.OFF, null));
                                    break;
                                }
                            // ProgramEnd builds the same IF block as ResumeNextPoint, then adds a
                            // LEAV guarded by the same two flags after its EDIF.
                            case SelGenerator.ScrewTighteningSpecification.ConditionInfo.ConditionInfoErrorDetection.ErrorDetectionProgramEndResumeType.ProgramEnd: {
                                    stepList.Add(StepData.MakeConditionLine(null, false, this.specifiedNumber.LocalFlag.DetectScrewFloatingError));
                                    stepList.Add(StepData.MakeIFEQ(Ext.O, false, new int?(this.specifiedNumber.LocalFlag.DetectScrewSlippingError), Direct.OFF, this.specifiedNumber.LocalInt.FixedToZero, Direct.OFF, 0, Direct.OFF, null));
                                    this.CreateProgramPositionActionOnErrorDetection(stepList, positionList, movingPathList, conditionNumber.Value, linkedAction, this.prevActionPoint, noOfCurrPosition);
                                    stepList.Add(StepData.MakeEDIF(Direct.OFF, null));
                                    stepList.Add(StepData.MakeConditionLine(null, false, this.specifiedNumber.LocalFlag.DetectScrewFloatingError));
                                    stepList.Add(StepData.MakeLEAV(Ext.O, false, new int?(this.specifiedNumber.LocalFlag.DetectScrewSlippingError), Direct.OFF, null));
                                    break;
                                }
                                // Any other resume type adds no error-handling steps.
                                default: {
                                    break;
                                }
                            }
                    }
                    // Tightening types and conditionless figures hand on the position captured
                    // after the arch motion, with the first lifted copy as prevActionPoint.
                    // Unscrew hands on the discard-screw or last position chosen above, with the
                    // second copy.
                    if (conditionNumber.HasValue) {
                        SelGenerator.ScrewTighteningSpecification.ScrewTighteningType type = conditionInfo.TighteningMotion.Type;
                        if (type != SelGenerator.ScrewTighteningSpecification.ScrewTighteningType.Unscrew) {
                            this.prevTighteningStartLoosenProcessEndPositionNumber = noOfCurrPosition;
                            this.prevActionPoint = loosenActionLiftUpHandFirst;
                            prevTighteningStartPosition = positionList[indexOfLastPoint].GetCopy();
                        }
                        else {
                            this.prevTighteningStartLoosenProcessEndPositionNumber = noOfCurrPositionAfterTightening;
                            this.prevActionPoint = loosenActionLiftUpHandSecond;
                            prevTighteningStartPosition = positionList[indexOfLastPointAfterTightening].GetCopy();
                        }
                    }
                    else {
                        this.prevTighteningStartLoosenProcessEndPositionNumber = noOfCurrPosition;
                        this.prevActionPoint = loosenActionLiftUpHandFirst;
                        prevTighteningStartPosition = positionList[indexOfLastPoint].GetCopy();
                    }
                }
            }
        }
    }
}
