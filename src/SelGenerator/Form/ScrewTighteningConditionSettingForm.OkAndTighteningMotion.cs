/*
 * Turns the screw-tightening condition dialog into a ConditionInfo, and keeps its controls'
 * Enabled states in step with the chosen motion type and check boxes. The OK handler reads each
 * section into a fresh ConditionInfo and wraps any failure in layered exception messages. Only
 * when every read succeeds does it store the result at m_index in m_conditionInfoList and close
 * with DialogResult.OK. The type combo handler enables or disables whole group boxes for each
 * tightening type, and the check box handlers enable or disable their table layout panels. Those
 * Enabled states steer the OK handler: most numeric fields may be left blank only when their text
 * box reports Enabled false, which in WinForms is also the case when a parent group box or panel
 * is disabled.
 */
using System;
using System.Windows.Forms;
using BranoFen.Windows.SelGenerator.Properties;
namespace BranoFen.Windows.SelGenerator.Form {
    public partial class ScrewTighteningConditionSettingForm : System.Windows.Forms.Form {
        /// <summary>
        /// Builds the new condition in a local object, so m_conditionInfoList is written only after
        /// every field has been read. Any exception leaves the stored condition unchanged and the
        /// dialog open. Errors travel outward through up to four catch layers, and each layer
        /// prepends text. The final message reads: section prefix, group box caption,
        /// ErrorString0122, then the field-level message.
        /// </summary>
        private void buttonOk_Click(System.Object sender, System.EventArgs e)
        {
            // This is a new object, not a copy of the current list entry, so any member not
            // assigned below keeps whatever ConditionInfo's constructor gives it.
            ScrewTighteningSpecification.ConditionInfo conditionInfo = new ScrewTighteningSpecification.ConditionInfo();
            try {
                // Tightening-motion section. Any exception escaping it gets ErrorString0119
                // prepended by the matching catch further down.
                try {
                    // The combo items are CombinationEnumStrScrewTighteningType wrappers. With no
                    // selection the cast yields null and reading ScrewTighteningType throws
                    // NullReferenceException. Because this line sits outside every group box try,
                    // that error carries only the section prefix.
                    ScrewTighteningSpecification.CombinationEnumStrScrewTighteningType screwTighteningType = (ScrewTighteningSpecification.CombinationEnumStrScrewTighteningType)(comboBoxTighteningMotionType.SelectedItem);
                    conditionInfo.TighteningMotion.Type = screwTighteningType.ScrewTighteningType;
                    try {
                        // Int32.Parse works on the combo's Text, so typed text counts, not just
                        // list items. An empty string or "A1" throws FormatException, and a number
                        // beyond Int32 range throws OverflowException. Either one is reported
                        // under the feeding group box caption.
                        conditionInfo.TighteningMotion.FeederPointNumber = Int32.Parse(comboBoxTighteningMotionFeedingFeederPointNumber.Text);
                    }
                    catch (System.Exception ex) {
                        // Prepends the group box caption and ErrorString0122 to the inner message,
                        // then rethrows as a plain Exception. The new exception keeps only the
                        // text: the original type and inner exception are not passed on. The other
                        // group catches below follow the same pattern.
                        string Message=ex.Message;
                        Message=groupBoxTighteningMotionFeeding.Text+Resources.ErrorString0122+Message;
                        throw new System.Exception(Message);
                    }

                    try {
                        // The check box value is stored even when false. In that case its panel is
                        // disabled by checkBoxTighteningMotionBitFittingBitFitting_CheckedChanged,
                        // so the rotation time and wait time below may be left blank.
                        conditionInfo.TighteningMotion.BitFitting.BitFitting = checkBoxTighteningMotionBitFittingBitFitting.Checked;
                        // The combo is read whatever the group's Enabled state, so it still needs
                        // a selection. An empty selection fails here and is reported under the bit
                        // fitting caption.
                        ScrewTighteningSpecification.CombinationEnumStrDriverRotationSpeed driverRotationSpeed = (ScrewTighteningSpecification.CombinationEnumStrDriverRotationSpeed)(comboBoxTighteningMotionBitFittingDriverRotationSpeed.SelectedItem);
                        conditionInfo.TighteningMotion.BitFitting.RotationSpeed = driverRotationSpeed.DriverRotationSpeed;
                        try {
                            // GetNullableValue yields null for a blank box. Null is accepted only
                            // when the box reports Enabled false, which also holds when
                            // groupBoxTighteningMotionBitFitting or
                            // tableLayoutPanelTighteningMotionBitFitting is disabled. An enabled
                            // blank box throws ArgumentNullException just to reach the catch
                            // below.
                            conditionInfo.TighteningMotion.BitFitting.RotationTime = numericTextBoxTighteningMotionBitFittingDriverRotationTime.GetNullableValue();
                            if (!conditionInfo.TighteningMotion.BitFitting.RotationTime.HasValue && numericTextBoxTighteningMotionBitFittingDriverRotationTime.Enabled) {
                                throw new System.ArgumentNullException();
                            }
                        }
                        catch (System.Exception ex) {
                            // For a blank, enabled rotation time the user finally sees
                            // ErrorString0119, then the bit fitting group caption, then
                            // ErrorString0122, then the message Project.CreateExceptionMessage
                            // builds from String0230 and the ArgumentNullException.
                            throw new System.Exception(Project.CreateExceptionMessage(Resources.String0230, ex));
                        }

                        try {
                            // Same blank-versus-Enabled rule as the rotation time. Any exception
                            // from reading the box is wrapped the same way, using String0231.
                            conditionInfo.TighteningMotion.BitFitting.AfterBitFittingWaitTime = numericTextBoxTighteningMotionBitFittingAfterbitfittingWaitTime.GetNullableValue();
                            if (!conditionInfo.TighteningMotion.BitFitting.AfterBitFittingWaitTime.HasValue && numericTextBoxTighteningMotionBitFittingAfterbitfittingWaitTime.Enabled) {
                                throw new System.ArgumentNullException();
                            }
                        }
                        catch (System.Exception ex) {
                            throw new System.Exception(Project.CreateExceptionMessage(Resources.String0231, ex));
                        }

                    }
                    catch (System.Exception ex) {
                        string Message=ex.Message;
                        Message=groupBoxTighteningMotionBitFitting.Text+Resources.ErrorString0122+Message;
                        throw new System.Exception(Message);
                    }

                    try {
                        // The screw tightening group is disabled only for the Unscrew type, so
                        // only then may its blank boxes pass as null. The rotation speed combo
                        // still needs a selection in every case.
                        ScrewTighteningSpecification.CombinationEnumStrDriverRotationSpeed driverRotationSpeed = (ScrewTighteningSpecification.CombinationEnumStrDriverRotationSpeed)(comboBoxTighteningMotionScrewTighteningDriverRotationSpeed.SelectedItem);
                        conditionInfo.TighteningMotion.ScrewTightening.RotationSpeed = driverRotationSpeed.DriverRotationSpeed;
                        try {
                            // StartRelativeZ and EndRelativeZ are read independently; nothing here
                            // compares one with the other.
                            conditionInfo.TighteningMotion.ScrewTightening.StartRelativeZ = numericTextBoxTighteningMotionScrewTighteningStartRelativeZPosition.GetNullableValue();
                            if (!conditionInfo.TighteningMotion.ScrewTightening.StartRelativeZ.HasValue && numericTextBoxTighteningMotionScrewTighteningStartRelativeZPosition.Enabled) {
                                throw new System.ArgumentNullException();
                            }
                        }
                        catch (System.Exception ex) {
                            throw new System.Exception(Project.CreateExceptionMessage(Resources.String0232, ex));
                        }

                        try {
                            conditionInfo.TighteningMotion.ScrewTightening.EndRelativeZ = numericTextBoxTighteningMotionScrewTighteningEndRelativeZPosition.GetNullableValue();
                            if (!conditionInfo.TighteningMotion.ScrewTightening.EndRelativeZ.HasValue && numericTextBoxTighteningMotionScrewTighteningEndRelativeZPosition.Enabled) {
                                throw new System.ArgumentNullException();
                            }
                        }
                        catch (System.Exception ex) {
                            // String0233 also labels the Driving and ScrewLoosen end positions
                            // below. The three errors differ only by the group box caption added
                            // in the outer catch.
                            throw new System.Exception(Project.CreateExceptionMessage(Resources.String0233, ex));
                        }

                        try {
                            conditionInfo.TighteningMotion.ScrewTightening.AfterScrewTighteningWaitTime = numericTextBoxTighteningMotionScrewTighteningAfterScrewTighteningWaitTime.GetNullableValue();
                            if (!conditionInfo.TighteningMotion.ScrewTightening.AfterScrewTighteningWaitTime.HasValue && numericTextBoxTighteningMotionScrewTighteningAfterScrewTighteningWaitTime.Enabled) {
                                throw new System.ArgumentNullException();
                            }
                        }
                        catch (System.Exception ex) {
                            throw new System.Exception(Project.CreateExceptionMessage(Resources.String0234, ex));
                        }

                    }
                    catch (System.Exception ex) {
                        string Message=ex.Message;
                        Message=groupBoxTighteningMotionScrewTightening.Text+Resources.ErrorString0122+Message;
                        throw new System.Exception(Message);
                    }

                    try {
                        // Operate is saved from the check box. When it is unchecked,
                        // tableLayoutPanelTighteningMotionDriving is disabled, so the end position
                        // and wait time below may be blank.
                        conditionInfo.TighteningMotion.Driving.Operate = checkBoxTighteningMotionDrivingOparate.Checked;
                        ScrewTighteningSpecification.CombinationEnumStrDriverRotationSpeed driverRotationSpeed = (ScrewTighteningSpecification.CombinationEnumStrDriverRotationSpeed)(comboBoxTighteningMotionDrivingDriverRotationSpeed.SelectedItem);
                        conditionInfo.TighteningMotion.Driving.RotationSpeed = driverRotationSpeed.DriverRotationSpeed;
                        try {
                            conditionInfo.TighteningMotion.Driving.EndRelativeZ = numericTextBoxTighteningMotionDrivingEndRelativeZPosition.GetNullableValue();
                            if (!conditionInfo.TighteningMotion.Driving.EndRelativeZ.HasValue && numericTextBoxTighteningMotionDrivingEndRelativeZPosition.Enabled) {
                                throw new System.ArgumentNullException();
                            }
                        }
                        catch (System.Exception ex) {
                            // Same resource as the screw tightening end position; the driving
                            // group caption added at the next catch tells them apart.
                            throw new System.Exception(Project.CreateExceptionMessage(Resources.String0233, ex));
                        }

                        try {
                            conditionInfo.TighteningMotion.Driving.AfterDrivingWaitTime = numericTextBoxTighteningMotionDrivingAfterDrivingWaitTime.GetNullableValue();
                            if (!conditionInfo.TighteningMotion.Driving.AfterDrivingWaitTime.HasValue && numericTextBoxTighteningMotionDrivingAfterDrivingWaitTime.Enabled) {
                                throw new System.ArgumentNullException();
                            }
                        }
                        catch (System.Exception ex) {
                            throw new System.Exception(Project.CreateExceptionMessage(Resources.String0236, ex));
                        }

                    }
                    catch (System.Exception ex) {
                        string Message=ex.Message;
                        Message=groupBoxTighteningMotionDriving.Text+Resources.ErrorString0122+Message;
                        throw new System.Exception(Message);
                    }

                    try {
                        // The screw loosen group is enabled only for TightenThenReverse and
                        // Unscrew. Its blank text boxes pass as null otherwise, but this combo
                        // must have a selection for every type.
                        ScrewTighteningSpecification.CombinationEnumStrDriverRotationSpeed driverRotationSpeed = (ScrewTighteningSpecification.CombinationEnumStrDriverRotationSpeed)(comboBoxTighteningMotionScrewLoosenDriverRotationSpeed.SelectedItem);
                        conditionInfo.TighteningMotion.ScrewLoosen.RotationSpeed = driverRotationSpeed.DriverRotationSpeed;
                        try {
                            conditionInfo.TighteningMotion.ScrewLoosen.EndRelativeZ = numericTextBoxTighteningMotionScrewLoosenEndRelativeZPosition.GetNullableValue();
                            if (!conditionInfo.TighteningMotion.ScrewLoosen.EndRelativeZ.HasValue && numericTextBoxTighteningMotionScrewLoosenEndRelativeZPosition.Enabled) {
                                throw new System.ArgumentNullException();
                            }
                        }
                        catch (System.Exception ex) {
                            throw new System.Exception(Project.CreateExceptionMessage(Resources.String0233, ex));
                        }

                        try {
                            conditionInfo.TighteningMotion.ScrewLoosen.AfterScrewLoosenWaitTime = numericTextBoxTighteningMotionScrewLoosenAfterScrewLoosenWaitTime.GetNullableValue();
                            if (!conditionInfo.TighteningMotion.ScrewLoosen.AfterScrewLoosenWaitTime.HasValue && numericTextBoxTighteningMotionScrewLoosenAfterScrewLoosenWaitTime.Enabled) {
                                throw new System.ArgumentNullException();
                            }
                        }
                        catch (System.Exception ex) {
                            // String0237 is shared with the error-detection screw loosen wait time
                            // further down; the group captions separate the two messages.
                            throw new System.Exception(Project.CreateExceptionMessage(Resources.String0237, ex));
                        }

                    }
                    catch (System.Exception ex) {
                        string Message=ex.Message;
                        Message=groupBoxTighteningMotionScrewLoosen.Text+Resources.ErrorString0122+Message;
                        throw new System.Exception(Message);
                    }

                    try {
                        // Parsed with no Enabled check, so even when the discard screw group is
                        // disabled the combo text must be a valid Int32.
                        conditionInfo.TighteningMotion.DiscardScrewPointNumber = Int32.Parse(comboBoxTighteningMotionDiscardScrewDiscardScrewPointNumber.Text);
                    }
                    catch (System.Exception ex) {
                        string Message=ex.Message;
                        Message=groupBoxTighteningMotionDiscardScrew.Text+Resources.ErrorString0122+Message;
                        throw new System.Exception(Message);
                    }
                }
                catch (System.Exception ex) {
                    string Message=ex.Message;
                    // Section prefix for everything in tightening motion, placed in front of the
                    // group caption that the inner catches already added.
                    Message=Resources.ErrorString0119+Message;
                    throw new System.Exception(Message);
                }

                try {
                    // Error-detection section. Its failures get ErrorString0120 at the section
                    // catch.
                    try {
                        // The Detect flag is stored either way. Unchecking it disables the
                        // floating panel, which lets the two values below be blank.
                        conditionInfo.ErrorDetection.ScrewFloating.Detect = checkBoxErrorDetectionScrewFloatingErrorDetectionConditionsDetect.Checked;
                        try {
                            // The permissible amount is also disabled when ToBeOperationEnabled is
                            // false in the type handler, for LooseTightening and Unscrew. For
                            // those types a blank amount is stored as null.
                            conditionInfo.ErrorDetection.ScrewFloating.PermissibleAmount = numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmount.GetNullableValue();
                            if (!conditionInfo.ErrorDetection.ScrewFloating.PermissibleAmount.HasValue && numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmount.Enabled) {
                                throw new System.ArgumentNullException();
                            }
                        }
                        catch (System.Exception ex) {
                            throw new System.Exception(Project.CreateExceptionMessage(Resources.String0242, ex));
                        }

                        try {
                            // The explicit int? cast keeps null as null. A non-null value goes
                            // through C#'s explicit numeric conversion, so RetryCount receives the
                            // integer form of whatever GetNullableValue returns.
                            conditionInfo.ErrorDetection.ScrewFloating.RetryCount = (int?)numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsRetryCount.GetNullableValue();
                            if (!conditionInfo.ErrorDetection.ScrewFloating.RetryCount.HasValue && numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsRetryCount.Enabled) {
                                throw new System.ArgumentNullException();
                            }
                        }
                        catch (System.Exception ex) {
                            throw new System.Exception(Project.CreateExceptionMessage(Resources.String0243, ex));
                        }

                    }
                    catch (System.Exception ex) {
                        string Message=ex.Message;
                        Message=groupBoxErrorDetectionScrewFloatingErrorDetectionConditions.Text+Resources.ErrorString0122+Message;
                        throw new System.Exception(Message);
                    }

                    try {
                        // Starts from entry 0 of AvailableActionOnErrorDetectionType, so a value
                        // is set even when no radio button is checked. It then takes the first
                        // checked button. Index i addresses both arrays, so they must share order
                        // and the radio array must be no longer. For example,
                        // m_ActionOnErrorDetectionType[2] checked selects
                        // AvailableActionOnErrorDetectionType[2].
                        conditionInfo.ErrorDetection.ActionOnErrorDetection.Type = ScrewTighteningSpecification.ConditionInfo.ConditionInfoErrorDetection.AvailableActionOnErrorDetectionType[0];
                        for (int i = 0; i <= m_ActionOnErrorDetectionType.Length - 1; i++) {
                            if (m_ActionOnErrorDetectionType[i].Checked) {
                                conditionInfo.ErrorDetection.ActionOnErrorDetection.Type = ScrewTighteningSpecification.ConditionInfo.ConditionInfoErrorDetection.AvailableActionOnErrorDetectionType[i];
                                break;
                            }
                        }

                        // Retraction coordinates sub-block. Its errors get ErrorString0082 ahead
                        // of the field message and behind the action group caption.
                        try {
                            try {
                                // X and Y, unlike Z, have no blank check, so null is stored for
                                // them even while their boxes are enabled.
                                conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.X = numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionX.GetNullableValue();
                            }
                            catch (System.Exception ex) {
                                throw new System.Exception(Project.CreateExceptionMessage(Resources.String0101, ex));
                            }

                            try {
                                conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.Y = numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionY.GetNullableValue();
                            }
                            catch (System.Exception ex) {
                                throw new System.Exception(Project.CreateExceptionMessage(Resources.String0102, ex));
                            }

                            try {
                                conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.Z = numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionZ.GetNullableValue();
                                // Z follows the usual rule: blank is allowed only when the Z box
                                // reports Enabled false.
                                if (!conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.Z.HasValue && numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionZ.Enabled) {
                                    throw new System.ArgumentNullException();
                                }
                            }
                            catch (System.Exception ex) {
                                throw new System.Exception(Project.CreateExceptionMessage(Resources.String0103, ex));
                            }

                        }
                        catch (System.Exception ex) {
                            string Message=ex.Message;
                            Message=Resources.ErrorString0082+Message;
                            throw new System.Exception(Message);
                        }

                        // Motion parameters sub-block, prefixed with ErrorString0133. Velocity
                        // uses the same int? cast as RetryCount, while acceleration and
                        // deceleration keep GetNullableValue's type.
                        try {
                            try {
                                conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.Velocity = (int?)numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionVelocity.GetNullableValue();
                                if (!conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.Velocity.HasValue && numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionVelocity.Enabled) {
                                    throw new System.ArgumentNullException();
                                }
                            }
                            catch (System.Exception ex) {
                                throw new System.Exception(Project.CreateExceptionMessage(Resources.String0084, ex));
                            }

                            try {
                                conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.Acceleration = numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionAcceleration.GetNullableValue();
                                if (!conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.Acceleration.HasValue && numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionAcceleration.Enabled) {
                                    throw new System.ArgumentNullException();
                                }
                            }
                            catch (System.Exception ex) {
                                throw new System.Exception(Project.CreateExceptionMessage(Resources.String0085, ex));
                            }

                            try {
                                conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.Deceleration = numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionDeceleration.GetNullableValue();
                                if (!conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.Deceleration.HasValue && numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionDeceleration.Enabled) {
                                    throw new System.ArgumentNullException();
                                }
                            }
                            catch (System.Exception ex) {
                                throw new System.Exception(Project.CreateExceptionMessage(Resources.String0086, ex));
                            }

                        }
                        catch (System.Exception ex) {
                            string Message=ex.Message;
                            Message=Resources.ErrorString0133+Message;
                            throw new System.Exception(Message);
                        }

                        try {
                            // EvacuationZ has no blank check either, so null passes whatever the
                            // box's Enabled state.
                            conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.EvacuationZ = numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionEvacuationZ.GetNullableValue();
                        }
                        catch (System.Exception ex) {
                            throw new System.Exception(Project.CreateExceptionMessage(Resources.String0130, ex));
                        }

                        // Not in its own try, so a parse failure skips the field-level message and
                        // carries only the action group caption and ErrorString0122. Like the
                        // tightening-motion discard point, it is parsed with no Enabled check.
                        conditionInfo.ErrorDetection.ActionOnErrorDetection.DiscardScrewPointNumber = Int32.Parse(comboBoxErrorDetectionActionOnErrorDetectionDiscardScrewPointNumber.Text);
                    }
                    catch (System.Exception ex) {
                        string Message=ex.Message;
                        Message=groupBoxErrorDetectionActionOnErrorDetection.Text+Resources.ErrorString0122+Message;
                        throw new System.Exception(Message);
                    }

                    try {
                        // The slipping group is disabled for LooseTightening and Unscrew, so
                        // TorqueupWaitTime may be blank then. The Detect flag is stored in every
                        // case.
                        conditionInfo.ErrorDetection.ScrewSlipping.Detect = checkBoxErrorDetectionScrewSlippingErrorDetectionConditionsDetect.Checked;
                        try {
                            conditionInfo.ErrorDetection.ScrewSlipping.TorqueupWaitTime = numericTextBoxErrorDetectionScrewSlippingErrorDetectionConditionsTorqueupWaitTime.GetNullableValue();
                            if (!conditionInfo.ErrorDetection.ScrewSlipping.TorqueupWaitTime.HasValue && numericTextBoxErrorDetectionScrewSlippingErrorDetectionConditionsTorqueupWaitTime.Enabled) {
                                throw new System.ArgumentNullException();
                            }
                        }
                        catch (System.Exception ex) {
                            throw new System.Exception(Project.CreateExceptionMessage(Resources.String0245, ex));
                        }

                    }
                    catch (System.Exception ex) {
                        string Message=ex.Message;
                        Message=groupBoxErrorDetectionScrewSlippingErrorDetectionConditions.Text+Resources.ErrorString0122+Message;
                        throw new System.Exception(Message);
                    }

                    try {
                        // Error-detection screw loosen block. Its rotation speed combo needs a
                        // selection regardless of the group's state.
                        ScrewTighteningSpecification.CombinationEnumStrDriverRotationSpeed driverRotationSpeed = (ScrewTighteningSpecification.CombinationEnumStrDriverRotationSpeed)(comboBoxErrorDetectionScrewLoosenDriverRotationSpeed.SelectedItem);
                        conditionInfo.ErrorDetection.ScrewLoosen.RotationSpeed = driverRotationSpeed.DriverRotationSpeed;
                        // Same default-then-first-checked pattern as the action type, pairing
                        // m_EndPositionType[i] with AvailableScrewLoosenEndPositionType[i]. For
                        // FullTighteningNoPickup the type handler has already forced the
                        // SpecifiedZ radio button.
                        conditionInfo.ErrorDetection.ScrewLoosen.EndPositionType = ScrewTighteningSpecification.ConditionInfo.ConditionInfoErrorDetection.AvailableScrewLoosenEndPositionType[0];
                        for (int i = 0; i <= m_EndPositionType.Length - 1; i++) {
                            if (m_EndPositionType[i].Checked) {
                                conditionInfo.ErrorDetection.ScrewLoosen.EndPositionType = ScrewTighteningSpecification.ConditionInfo.ConditionInfoErrorDetection.AvailableScrewLoosenEndPositionType[i];
                                break;
                            }
                        }

                        try {
                            // The blank check looks only at this box's Enabled state, not at which
                            // end position radio button is checked.
                            conditionInfo.ErrorDetection.ScrewLoosen.SpecifiedZ = numericTextBoxErrorDetectionScrewLoosenDiscardScrewSpecifiedZ.GetNullableValue();
                            if (!conditionInfo.ErrorDetection.ScrewLoosen.SpecifiedZ.HasValue && numericTextBoxErrorDetectionScrewLoosenDiscardScrewSpecifiedZ.Enabled) {
                                throw new System.ArgumentNullException();
                            }
                        }
                        catch (System.Exception ex) {
                            throw new System.Exception(Project.CreateExceptionMessage(Resources.String0272, ex));
                        }

                        try {
                            conditionInfo.ErrorDetection.ScrewLoosen.BeforeScrewLoosenWaitTime = numericTextBoxErrorDetectionScrewLoosenBeforeScrewLoosenWaitTime.GetNullableValue();
                            if (!conditionInfo.ErrorDetection.ScrewLoosen.BeforeScrewLoosenWaitTime.HasValue && numericTextBoxErrorDetectionScrewLoosenBeforeScrewLoosenWaitTime.Enabled) {
                                throw new System.ArgumentNullException();
                            }
                        }
                        catch (System.Exception ex) {
                            throw new System.Exception(Project.CreateExceptionMessage(Resources.String0282, ex));
                        }

                        try {
                            conditionInfo.ErrorDetection.ScrewLoosen.AfterScrewLoosenWaitTime = numericTextBoxErrorDetectionScrewLoosenAfterScrewLoosenWaitTime.GetNullableValue();
                            if (!conditionInfo.ErrorDetection.ScrewLoosen.AfterScrewLoosenWaitTime.HasValue && numericTextBoxErrorDetectionScrewLoosenAfterScrewLoosenWaitTime.Enabled) {
                                throw new System.ArgumentNullException();
                            }
                        }
                        catch (System.Exception ex) {
                            // Same resource as the tightening-motion screw loosen wait time; the
                            // group caption added below distinguishes them.
                            throw new System.Exception(Project.CreateExceptionMessage(Resources.String0237, ex));
                        }

                    }
                    catch (System.Exception ex) {
                        string Message=ex.Message;
                        Message=groupBoxErrorDetectionScrewLoosen.Text+Resources.ErrorString0122+Message;
                        throw new System.Exception(Message);
                    }

                    try {
                        // Defaults to entry 0 of AvailableProgramEndResumeType, then takes the
                        // first checked button in m_ProgramEndResumeType. Both arrays must stay in
                        // the same order.
                        conditionInfo.ErrorDetection.ProgramEndResumeType = ScrewTighteningSpecification.ConditionInfo.ConditionInfoErrorDetection.AvailableProgramEndResumeType[0];
                        for (int i = 0; i <= m_ProgramEndResumeType.Length - 1; i++) {
                            if (m_ProgramEndResumeType[i].Checked) {
                                conditionInfo.ErrorDetection.ProgramEndResumeType = ScrewTighteningSpecification.ConditionInfo.ConditionInfoErrorDetection.AvailableProgramEndResumeType[i];
                                break;
                            }
                        }

                    }
                    catch (System.Exception ex) {
                        string Message=ex.Message;
                        Message=groupBoxErrorDetectionProgramEndResume.Text+Resources.ErrorString0122+Message;
                        throw new System.Exception(Message);
                    }

                }
                catch (System.Exception ex) {
                    string Message=ex.Message;
                    // Section prefix for every error-detection failure, placed ahead of the group
                    // caption.
                    Message=Resources.ErrorString0120+Message;
                    throw new System.Exception(Message);
                }

                try {
                    // Z motion section. Its failures are prefixed with ErrorString0121.
                    conditionInfo.ZMotion.Individual = checkBoxZMotionIndividualSetting.Checked;
                    try {
                        // userControlZMotionZMotions.GetValue supplies DriverDownUp whether or not
                        // Individual is checked.
                        conditionInfo.ZMotion.DriverDownUp = userControlZMotionZMotions.GetValue();
                    }
                    catch (System.Exception ex) {
                        // Rethrown with only the message text and no prefix of its own, so the
                        // user control's message appears right after ErrorString0121.
                        throw new System.Exception(ex.Message);
                    }

                }
                catch (System.Exception ex) {
                    string Message=ex.Message;
                    Message=Resources.ErrorString0121+Message;
                    throw new System.Exception(Message);
                }

                try {
                    try {
                        // The text is copied as typed; this handler does no trimming or empty
                        // check. Any failure from the Name setter is wrapped with String0217 and
                        // then ErrorString0113.
                        conditionInfo.Name = maxByteLengthTextBoxNameName.Text;
                    }
                    catch (System.Exception ex) {
                        throw new System.Exception(Project.CreateExceptionMessage(Resources.String0217, ex));
                    }

                }
                catch (System.Exception ex) {
                    string Message=ex.Message;
                    Message=Resources.ErrorString0113+Message;
                    throw new System.Exception(Message);
                }

            }
            catch (Exception ex) {
                // Shows the composed message with String0054 as caption, then returns.
                // m_conditionInfoList and DialogResult stay untouched, so the user can correct the
                // field and press OK again.
                MessageBox.Show(ex.Message, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The list slot at m_index is overwritten with the new object rather than edited in
            // place.
            m_conditionInfoList[m_index] = conditionInfo;
            // DialogResult is set before Close, so a caller using ShowDialog receives OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        
        
        /// <summary>
        /// Applies the group box enablement for the selected tightening type. Because the OK
        /// handler accepts blank fields only in disabled boxes, this table also decides which
        /// values may be left empty. A type matched by no case leaves every group's Enabled state
        /// as it was and both flags true.
        /// </summary>
        private void comboBoxTighteningMotionType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // bitFittingEnabled becomes false only for FullTighteningNoPickup, which then
            // restricts the error-detection screw loosen end position. ToBeOperationEnabled
            // becomes false for LooseTightening and Unscrew, which disables the permissible
            // amount.
            bool bitFittingEnabled = true;
            bool ToBeOperationEnabled = true;
            // With no selection, this cast-and-read throws NullReferenceException, which this
            // handler does not catch.
            switch (((ScrewTighteningSpecification.CombinationEnumStrScrewTighteningType)(comboBoxTighteningMotionType.SelectedItem)).ScrewTighteningType) {
                // Enables feeding, screw tightening and both detection groups; bit fitting,
                // driving, screw loosen and discard screw are off.
                case ScrewTighteningSpecification.ScrewTighteningType.FullTightening:
                    groupBoxTighteningMotionFeeding.Enabled = true;
                    groupBoxTighteningMotionBitFitting.Enabled = false;
                    groupBoxTighteningMotionScrewTightening.Enabled = true;
                    groupBoxTighteningMotionDriving.Enabled = false;
                    groupBoxTighteningMotionScrewLoosen.Enabled = false;
                    groupBoxTighteningMotionDiscardScrew.Enabled = false;
                    groupBoxErrorDetectionScrewFloatingErrorDetectionConditions.Enabled = true;
                    groupBoxErrorDetectionScrewSlippingErrorDetectionConditions.Enabled = true;
                    break;
                // Differs from FullTightening only by enabling
                // groupBoxTighteningMotionScrewLoosen.
                case ScrewTighteningSpecification.ScrewTighteningType.TightenThenReverse:
                    groupBoxTighteningMotionFeeding.Enabled = true;
                    groupBoxTighteningMotionBitFitting.Enabled = false;
                    groupBoxTighteningMotionScrewTightening.Enabled = true;
                    groupBoxTighteningMotionDriving.Enabled = false;
                    groupBoxTighteningMotionScrewLoosen.Enabled = true;
                    groupBoxTighteningMotionDiscardScrew.Enabled = false;
                    groupBoxErrorDetectionScrewFloatingErrorDetectionConditions.Enabled = true;
                    groupBoxErrorDetectionScrewSlippingErrorDetectionConditions.Enabled = true;
                    break;
                // Like FullTightening, but slipping detection is off. The floating group stays
                // enabled, while its permissible amount box is disabled through
                // ToBeOperationEnabled.
                case ScrewTighteningSpecification.ScrewTighteningType.LooseTightening:
                    groupBoxTighteningMotionFeeding.Enabled = true;
                    groupBoxTighteningMotionBitFitting.Enabled = false;
                    groupBoxTighteningMotionScrewTightening.Enabled = true;
                    groupBoxTighteningMotionDriving.Enabled = false;
                    groupBoxTighteningMotionScrewLoosen.Enabled = false;
                    groupBoxTighteningMotionDiscardScrew.Enabled = false;
                    groupBoxErrorDetectionScrewFloatingErrorDetectionConditions.Enabled = true;
                    groupBoxErrorDetectionScrewSlippingErrorDetectionConditions.Enabled = false;
                    ToBeOperationEnabled = false;
                    break;
                // Compared with FullTightening, swaps feeding for bit fitting and clears
                // bitFittingEnabled.
                case ScrewTighteningSpecification.ScrewTighteningType.FullTighteningNoPickup:
                    groupBoxTighteningMotionFeeding.Enabled = false;
                    groupBoxTighteningMotionBitFitting.Enabled = true;
                    groupBoxTighteningMotionScrewTightening.Enabled = true;
                    groupBoxTighteningMotionDriving.Enabled = false;
                    groupBoxTighteningMotionScrewLoosen.Enabled = false;
                    groupBoxTighteningMotionDiscardScrew.Enabled = false;
                    groupBoxErrorDetectionScrewFloatingErrorDetectionConditions.Enabled = true;
                    groupBoxErrorDetectionScrewSlippingErrorDetectionConditions.Enabled = true;
                    bitFittingEnabled = false;
                    break;
                // The only case that turns off screw tightening and both detection groups, while
                // turning on driving, screw loosen and discard screw.
                case ScrewTighteningSpecification.ScrewTighteningType.Unscrew:
                    groupBoxTighteningMotionFeeding.Enabled = false;
                    groupBoxTighteningMotionBitFitting.Enabled = true;
                    groupBoxTighteningMotionScrewTightening.Enabled = false;
                    groupBoxTighteningMotionDriving.Enabled = true;
                    groupBoxTighteningMotionScrewLoosen.Enabled = true;
                    groupBoxTighteningMotionDiscardScrew.Enabled = true;
                    groupBoxErrorDetectionScrewFloatingErrorDetectionConditions.Enabled = false;
                    groupBoxErrorDetectionScrewSlippingErrorDetectionConditions.Enabled = false;
                    ToBeOperationEnabled = false;
                    break;
            }
            // Covers the amount box and its two labels together. For LooseTightening the floating
            // group is enabled but this box is not, so OK stores a blank amount as null.
            if (ToBeOperationEnabled) {
                numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmount.Enabled = true;
                labelErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmount.Enabled = true;
                labelErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmountUnit.Enabled = true;
            }
            else {
                numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmount.Enabled = false;
                labelErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmount.Enabled = false;
                labelErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmountUnit.Enabled = false;
            }
            // Runs after the group boxes and the permissible amount controls have their new
            // Enabled states.
            SelectItemsForOnErrorDetection();
            if (!bitFittingEnabled) {
                // For FullTighteningNoPickup the StartZ end position is unavailable: that radio
                // button is disabled and SpecifiedZ is checked. The OK handler's loop over
                // m_EndPositionType therefore picks the SpecifiedZ entry.
                radioButtonErrorDetectionScrewLoosenDiscardScrewLooseToStartZ.Enabled = false;
                radioButtonErrorDetectionScrewLoosenDiscardScrewLooseToSpecifiedZ.Checked = true;
            }
            else {
                radioButtonErrorDetectionScrewLoosenDiscardScrewLooseToStartZ.Enabled = true;
                // Otherwise the StartZ button is re-enabled and the choice is restored from
                // m_EndPositionTypeVariable, not from the current radio state. This undoes a
                // selection forced by an earlier FullTighteningNoPickup pick. Any value other than
                // StartZ falls to SpecifiedZ.
                switch (m_EndPositionTypeVariable) {
                    case ScrewTighteningSpecification.ConditionInfo.ConditionInfoErrorDetection.ScrewLoosenEndPositionType.StartZ:
                        radioButtonErrorDetectionScrewLoosenDiscardScrewLooseToStartZ.Checked = true;
                        break;
                    case ScrewTighteningSpecification.ConditionInfo.ConditionInfoErrorDetection.ScrewLoosenEndPositionType.SpecifiedZ:
                    default:
                        radioButtonErrorDetectionScrewLoosenDiscardScrewLooseToSpecifiedZ.Checked = true;
                        break;
                }
            }
        }
        
        /// <summary>
        /// Mirrors the check box onto tableLayoutPanelTighteningMotionBitFitting. A disabled panel
        /// makes its child text boxes report Enabled false, so OK then stores null for blank
        /// rotation and wait times.
        /// </summary>
        private void checkBoxTighteningMotionBitFittingBitFitting_CheckedChanged(object sender, System.EventArgs e)
        {
            bool tableLayoutPanelTighteningMotionBitFittingEnabled;
            if (checkBoxTighteningMotionBitFittingBitFitting.Checked) {
                tableLayoutPanelTighteningMotionBitFittingEnabled = true;
            }
            else {
                tableLayoutPanelTighteningMotionBitFittingEnabled = false;
            }
            tableLayoutPanelTighteningMotionBitFitting.Enabled = tableLayoutPanelTighteningMotionBitFittingEnabled;
        }
        
        /// <summary>
        /// Same mirroring for the driving panel. When Oparate is unchecked, the driving end
        /// position and wait time may be blank at OK.
        /// </summary>
        private void checkBoxTighteningMotionDrivingOparate_CheckedChanged(object sender, System.EventArgs e)
        {
            bool tableLayoutPanelTighteningMotionDrivingEnabled;
            if (checkBoxTighteningMotionDrivingOparate.Checked) {
                tableLayoutPanelTighteningMotionDrivingEnabled = true;
            }
            else {
                tableLayoutPanelTighteningMotionDrivingEnabled = false;
            }
            tableLayoutPanelTighteningMotionDriving.Enabled = tableLayoutPanelTighteningMotionDrivingEnabled;
        }
        
        /// <summary>
        /// Mirrors the floating Detect check box onto its panel, so an unchecked Detect lets
        /// permissible amount and retry count be blank. It then calls
        /// SelectItemsForOnErrorDetection, as the type handler does after its own changes.
        /// </summary>
        private void checkBoxErrorDetectionScrewFloatingErrorDetectionConditionsDetect_CheckedChanged(object sender, System.EventArgs e)
        {
            bool tableLayoutPanelErrorDetectionScrewFloatingErrorDetectionConditionsEnabled;
            if (checkBoxErrorDetectionScrewFloatingErrorDetectionConditionsDetect.Checked) {
                tableLayoutPanelErrorDetectionScrewFloatingErrorDetectionConditionsEnabled = true;
            }
            else {
                tableLayoutPanelErrorDetectionScrewFloatingErrorDetectionConditionsEnabled = false;
            }
            tableLayoutPanelErrorDetectionScrewFloatingErrorDetectionConditions.Enabled = tableLayoutPanelErrorDetectionScrewFloatingErrorDetectionConditionsEnabled;
            SelectItemsForOnErrorDetection();
        }
    }
}
