/*
 * Copies a ConditionInfo into the controls of the screw tightening condition form and manages
 * keyboard focus and the selected tab. The Setup methods each read one section of the condition:
 * tightening motion, error detection, Z motion or name. Each one writes values straight into
 * checkboxes, combo boxes, numeric text boxes, radio button arrays or a user control. Rotation
 * speed and tightening type combos get their text by searching a static list of enum-to-caption
 * pairs. The KeyDown handler makes Return move focus like Tab through nested containers. The
 * FormClosing handler records which tab was selected.
 */
namespace BranoFen.Windows.SelGenerator.Form
{
    /// <summary>
    /// ӗ^ݒtH[
    /// </summary>
    public partial class ScrewTighteningConditionSettingForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the tightening motion controls in five independent blocks: type and feeder point,
        /// bit fitting, screw tightening, driving, and screw loosen with discard point. Each block
        /// finds a rotation speed caption in
        /// ScrewTighteningSpecification.ConditionInfo.AvailableRotationSpeedList by the same linear
        /// search.
        /// </summary>
        private void SetupTighteningMotion(ScrewTighteningSpecification.ConditionInfo conditionInfo)
        {
            {
                // Starts empty, so if the condition's type is not in
                // AvailableScrewTighteningTypeList the combo text is cleared rather than left
                // showing an earlier value.
                string caption = "";
                // Only the first entry whose enum matches is used; the break stops the search
                // there.
                foreach (ScrewTighteningSpecification.CombinationEnumStrScrewTighteningType item in ScrewTighteningSpecification.ConditionInfo.ConditionInfoTighteningMotion.AvailableScrewTighteningTypeList)
                {
                    if (item.ScrewTighteningType == conditionInfo.TighteningMotion.Type)
                    {
                        caption = item.Caption;
                        break;
                    }
                }
                this.comboBoxTighteningMotionType.Text = caption;
                // The feeder point number is turned into a string and looked up among the combo's
                // item texts, so it must equal an item exactly. IndexOf gives -1 when nothing
                // matches, and SelectedIndex = -1 leaves the combo with no selection.
                this.comboBoxTighteningMotionFeedingFeederPointNumber.SelectedIndex = this.comboBoxTighteningMotionFeedingFeederPointNumber.Items.IndexOf(BranoFen.Windows.AllProject.Utility.StringUtility.ToString(conditionInfo.TighteningMotion.FeederPointNumber));
            }
            {
                // The checkbox is set before the speed and time fields, but all values in this
                // block are loaded whatever the checkbox state.
                this.checkBoxTighteningMotionBitFittingBitFitting.Checked = conditionInfo.TighteningMotion.BitFitting.BitFitting;
                {
                    string caption = "";
                    // Same caption search as above, keyed on the bit fitting rotation speed; an
                    // unknown speed leaves the combo text empty.
                    foreach (ScrewTighteningSpecification.CombinationEnumStrDriverRotationSpeed item in ScrewTighteningSpecification.ConditionInfo.AvailableRotationSpeedList)
                    {
                        if (item.DriverRotationSpeed == conditionInfo.TighteningMotion.BitFitting.RotationSpeed)
                        {
                            caption = item.Caption;
                            break;
                        }
                    }
                    this.comboBoxTighteningMotionBitFittingDriverRotationSpeed.Text = caption;
                }
                // Times and positions are passed to SetNullableValue as they are, with no range
                // checks here.
                this.numericTextBoxTighteningMotionBitFittingDriverRotationTime.SetNullableValue(conditionInfo.TighteningMotion.BitFitting.RotationTime);
                this.numericTextBoxTighteningMotionBitFittingAfterbitfittingWaitTime.SetNullableValue(conditionInfo.TighteningMotion.BitFitting.AfterBitFittingWaitTime);
            }
            {
                {
                    string caption = "";
                    // Caption lookup for the screw tightening speed, same rules as the bit fitting
                    // block.
                    foreach (ScrewTighteningSpecification.CombinationEnumStrDriverRotationSpeed item in ScrewTighteningSpecification.ConditionInfo.AvailableRotationSpeedList)
                    {
                        if (item.DriverRotationSpeed == conditionInfo.TighteningMotion.ScrewTightening.RotationSpeed)
                        {
                            caption = item.Caption;
                            break;
                        }
                    }
                    this.comboBoxTighteningMotionScrewTighteningDriverRotationSpeed.Text = caption;
                }
                // Start and end Z are relative values and are loaded independently; nothing here
                // checks their order.
                this.numericTextBoxTighteningMotionScrewTighteningStartRelativeZPosition.SetNullableValue(conditionInfo.TighteningMotion.ScrewTightening.StartRelativeZ);
                this.numericTextBoxTighteningMotionScrewTighteningEndRelativeZPosition.SetNullableValue(conditionInfo.TighteningMotion.ScrewTightening.EndRelativeZ);
                this.numericTextBoxTighteningMotionScrewTighteningAfterScrewTighteningWaitTime.SetNullableValue(conditionInfo.TighteningMotion.ScrewTightening.AfterScrewTighteningWaitTime);
            }
            {
                this.checkBoxTighteningMotionDrivingOparate.Checked = conditionInfo.TighteningMotion.Driving.Operate;
                {
                    string caption = "";
                    // Caption lookup for the driving speed.
                    foreach (ScrewTighteningSpecification.CombinationEnumStrDriverRotationSpeed item in ScrewTighteningSpecification.ConditionInfo.AvailableRotationSpeedList)
                    {
                        if (item.DriverRotationSpeed == conditionInfo.TighteningMotion.Driving.RotationSpeed)
                        {
                            caption = item.Caption;
                            break;
                        }
                    }
                    this.comboBoxTighteningMotionDrivingDriverRotationSpeed.Text = caption;
                }
                this.numericTextBoxTighteningMotionDrivingEndRelativeZPosition.SetNullableValue(conditionInfo.TighteningMotion.Driving.EndRelativeZ);
                this.numericTextBoxTighteningMotionDrivingAfterDrivingWaitTime.SetNullableValue(conditionInfo.TighteningMotion.Driving.AfterDrivingWaitTime);
            }
            {
                {
                    string caption = "";
                    // Caption lookup for the screw loosen speed in the tightening motion section,
                    // separate from the error detection loosen speed set later.
                    foreach (ScrewTighteningSpecification.CombinationEnumStrDriverRotationSpeed item in ScrewTighteningSpecification.ConditionInfo.AvailableRotationSpeedList)
                    {
                        if (item.DriverRotationSpeed == conditionInfo.TighteningMotion.ScrewLoosen.RotationSpeed)
                        {
                            caption = item.Caption;
                            break;
                        }
                    }
                    this.comboBoxTighteningMotionScrewLoosenDriverRotationSpeed.Text = caption;
                }
                this.numericTextBoxTighteningMotionScrewLoosenEndRelativeZPosition.SetNullableValue(conditionInfo.TighteningMotion.ScrewLoosen.EndRelativeZ);
                this.numericTextBoxTighteningMotionScrewLoosenAfterScrewLoosenWaitTime.SetNullableValue(conditionInfo.TighteningMotion.ScrewLoosen.AfterScrewLoosenWaitTime);
                // Discard screw point uses the same string match against combo items as the feeder
                // point; no match clears the selection.
                this.comboBoxTighteningMotionDiscardScrewDiscardScrewPointNumber.SelectedIndex = this.comboBoxTighteningMotionDiscardScrewDiscardScrewPointNumber.Items.IndexOf(BranoFen.Windows.AllProject.Utility.StringUtility.ToString(conditionInfo.TighteningMotion.DiscardScrewPointNumber));
            }
        }

        /// <summary>
        /// Fills the error detection controls: screw floating, the action taken on error, screw
        /// slipping, error-time screw loosening, and the resume type after program end. Radio
        /// button groups are chosen by casting an enum to int and using it as an index into an
        /// array of radio buttons.
        /// </summary>
        private void SetupErrorDetection(ScrewTighteningSpecification.ConditionInfo conditionInfo)
        {
            // ~p
            this.checkBoxErrorDetectionScrewFloatingErrorDetectionConditionsDetect.Checked = conditionInfo.ErrorDetection.ScrewFloating.Detect;
            // Permissible amount and retry count are loaded even when Detect is false.
            this.numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmount.SetNullableValue(conditionInfo.ErrorDetection.ScrewFloating.PermissibleAmount);
            this.numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsRetryCount.SetNullableValue(conditionInfo.ErrorDetection.ScrewFloating.RetryCount);
            //// G[֓
            m_ActionOnErrorDetectionType[(int)conditionInfo.ErrorDetection.ActionOnErrorDetection.Type].Checked = true;
            // The retraction position fields X, Y, Z, velocity, acceleration, deceleration and
            // evacuation Z are copied one by one.
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionX.SetNullableValue(conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.X);
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionY.SetNullableValue(conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.Y);
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionZ.SetNullableValue(conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.Z);
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionVelocity.SetNullableValue(conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.Velocity);
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionAcceleration.SetNullableValue(conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.Acceleration);
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionDeceleration.SetNullableValue(conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.Deceleration);
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionEvacuationZ.SetNullableValue(conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.EvacuationZ);
            // Same string match as the other point number combos; a number not among the items
            // leaves nothing selected.
            this.comboBoxErrorDetectionActionOnErrorDetectionDiscardScrewPointNumber.SelectedIndex = this.comboBoxErrorDetectionActionOnErrorDetectionDiscardScrewPointNumber.Items.IndexOf(BranoFen.Windows.AllProject.Utility.StringUtility.ToString(conditionInfo.ErrorDetection.ActionOnErrorDetection.DiscardScrewPointNumber));
            //// gh~p
            this.checkBoxErrorDetectionScrewSlippingErrorDetectionConditionsDetect.Checked = conditionInfo.ErrorDetection.ScrewSlipping.Detect;
            // The torque-up wait time is loaded regardless of the Detect checkbox.
            this.numericTextBoxErrorDetectionScrewSlippingErrorDetectionConditionsTorqueupWaitTime.SetNullableValue(conditionInfo.ErrorDetection.ScrewSlipping.TorqueupWaitTime);

            // ~Ux𜮉
            {
                // Caption lookup for the error-time screw loosen speed.
                string caption = "";
                foreach (ScrewTighteningSpecification.CombinationEnumStrDriverRotationSpeed item in ScrewTighteningSpecification.ConditionInfo.AvailableRotationSpeedList)
                {
                    if (item.DriverRotationSpeed == conditionInfo.ErrorDetection.ScrewLoosen.RotationSpeed)
                    {
                        caption = item.Caption;
                        break;
                    }
                }
                this.comboBoxErrorDetectionScrewLoosenDriverRotationSpeed.Text = caption;
            }
            //// ~
            this.m_EndPositionType[(int)conditionInfo.ErrorDetection.ScrewLoosen.EndPositionType].Checked = true;
            // The end position type is kept in this field as well as in the checked radio button,
            // so both start out matching the loaded condition.
            this.m_EndPositionTypeVariable = conditionInfo.ErrorDetection.ScrewLoosen.EndPositionType;
            // Specified Z is loaded whatever end position type is selected.
            this.numericTextBoxErrorDetectionScrewLoosenDiscardScrewSpecifiedZ.SetNullableValue(conditionInfo.ErrorDetection.ScrewLoosen.SpecifiedZ);
            this.numericTextBoxErrorDetectionScrewLoosenBeforeScrewLoosenWaitTime.SetNullableValue(conditionInfo.ErrorDetection.ScrewLoosen.BeforeScrewLoosenWaitTime);
            this.numericTextBoxErrorDetectionScrewLoosenAfterScrewLoosenWaitTime.SetNullableValue(conditionInfo.ErrorDetection.ScrewLoosen.AfterScrewLoosenWaitTime);

            // ߕ쎞
            this.m_ProgramEndResumeType[(int)conditionInfo.ErrorDetection.ProgramEndResumeType].Checked = true;
        }

        /// <summary>
        /// Sets the individual-setting checkbox and passes the DriverDownUp data whole to
        /// userControlZMotionZMotions.SetValue.
        /// </summary>
        private void SetupZMotion(ScrewTighteningSpecification.ConditionInfo conditionInfo)
        {
            this.checkBoxZMotionIndividualSetting.Checked = conditionInfo.ZMotion.Individual;
            userControlZMotionZMotions.SetValue(conditionInfo.ZMotion.DriverDownUp);
        }

        /// <summary>
        /// m̒ݒ
        /// </summary>
        /// <param name="name"></param>
        private void SetupName(string name)
        {
            // Assigned directly, with no length check in this method.
            maxByteLengthTextBoxNameName.Text = name;
        }

        /// <summary>
        /// tH[L[
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ScrewTighteningConditionSettingForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Return̂ݏ
            if (e.KeyCode != System.Windows.Forms.Keys.Return)
            {
                // Any key other than Return is left unhandled and keeps its normal behaviour.
                return;
            }

            // Backward only when Shift is the sole modifier. For example, Shift+Return gives
            // false, while Ctrl+Shift+Return has Modifiers = Shift|Control, which is not equal to
            // Shift, so it moves forward.
            bool isForward = (e.Modifiers != System.Windows.Forms.Keys.Shift);
            System.Collections.Generic.List<System.Windows.Forms.ContainerControl> parents = new System.Collections.Generic.List<System.Windows.Forms.ContainerControl>();

            System.Windows.Forms.ContainerControl current = this;

            // Follows the chain of active controls down while each one is a ContainerControl.
            // Inserting at 0 puts the innermost container first; for form → A → B, parents ends as
            // [B, A]. The form itself is not added.
            while (current.ActiveControl is System.Windows.Forms.ContainerControl)
            {
                current = (System.Windows.Forms.ContainerControl)current.ActiveControl;

                parents.Insert(0, current);
            }

            // TabControlȂǕŁAL[͈͠őIĴꍇ́A
            // ΏۂŎ̍ڂSelectNextControl݂̂Ăяo΂ݒ肳
            foreach (System.Windows.Forms.ContainerControl parent in parents)
            {
                // No wrap here, so a container returns false once focus would pass its last (or
                // first) tab stop, and the next outer container gets to try. The first container
                // that moves focus ends the search.
                if (parent.SelectNextControl(parent.ActiveControl, isForward, true, true, false))
                {
                    e.Handled = true;

                    return;
                }
            }

            // ΏۂޯɌŏɖ߂
            // ޯ̐L͈͂document[عق]ɕύX
            this.SelectNextControl(this.ActiveControl, isForward, true, true, true);
            // The form-level call above wraps, so going past the last tab stop returns to the
            // first, or to the last when going backward. Handled is set whether or not a control
            // was found.
            e.Handled = true;
        }

        /// <summary>
        /// tH[(Condition.Setting.Form)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ScrewTighteningConditionSettingForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Copies the tab control's current index into LastSelectedIndexTabPageTabControl each
            // time the form raises FormClosing.
            LastSelectedIndexTabPageTabControl = this.tabControl.SelectedIndex;
        }
    }
}
