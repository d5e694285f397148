/*
 * Handles the error-detection controls of the screw tightening condition form by enabling or
 * disabling groups of controls as the user changes check boxes, radio buttons and numeric fields.
 * Most handlers change their own panels and then call SelectItemsForOnErrorDetection. That method
 * works out from the current control states which later groups (the action on error, program
 * end/resume, and screw loosen) can be edited. The loosen end-position click handlers store the
 * user's choice in the shared field m_EndPositionTypeVariable.
 */
using System;
using System.Windows.Forms;
namespace BranoFen.Windows.SelGenerator.Form
{
    public partial class ScrewTighteningConditionSettingForm : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// The retry count is one of the inputs that decide whether the screw loosen group is
        /// enabled, so every edit runs the shared recompute again.
        /// </summary>
        private void numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsRetryCount_TextChanged(object sender, global::System.EventArgs e)
        {
            this.SelectItemsForOnErrorDetection();
        }

        /// <summary>
        /// Shared by the action radio buttons. Only the panels of the checked action are enabled.
        /// The recompute runs last because choosing discard-screw can enable the screw loosen
        /// group.
        /// </summary>
        private void radioButtonErrorDetectionActionOnErrorDetection_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (this.radioButtonErrorDetectionActionOnErrorDetectionMoveToTheRetractionPosition.Checked)
            {
                this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Enabled = true;
            }
            else
            {
                this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Enabled = false;
            }
            if (this.radioButtonErrorDetectionActionOnErrorDetectionDiscardScrew.Checked)
            {
                this.tableLayoutPanelSolderingOparationAfterErrorDetectionDiscardScrew.Enabled = true;
                this.tableLayoutPanelErrorDetectionScrewLoosenDiscardScrewLoosenEndPosition.Enabled = true;
            }
            else
            {
                this.tableLayoutPanelSolderingOparationAfterErrorDetectionDiscardScrew.Enabled = false;
                this.tableLayoutPanelErrorDetectionScrewLoosenDiscardScrewLoosenEndPosition.Enabled = false;
            }
            this.SelectItemsForOnErrorDetection();
        }

        /// <summary>
        /// Enables the evacuation Z input when X or Y, or both, holds a value. Exceptions from
        /// GetNullableValue are swallowed and count as no value. For example, X empty and Y "5"
        /// enables Z, while X and Y both empty disables it.
        /// </summary>
        private void numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionXY_TextChanged(object sender, global::System.EventArgs e)
        {
            bool doubleNotNull = false;
            double? doubleNullable = 0.0;
            try
            {
                doubleNullable = this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionX.GetNullableValue();
                if (doubleNullable != null)
                {
                    doubleNotNull = true;
                }
            }
            catch
            {
            }
            try
            {
                doubleNullable = this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionY.GetNullableValue();
                if (doubleNullable != null)
                {
                    doubleNotNull = true;
                }
            }
            catch
            {
            }
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionEvacuationZ.Enabled = doubleNotNull;
        }

        /// <summary>
        /// Slip detection is one of the two detection inputs, so after toggling its panel the
        /// dependent groups are worked out again.
        /// </summary>
        private void checkBoxErrorDetectionScrewSlippingErrorDetectionConditionsDetect_CheckedChanged(object sender, global::System.EventArgs e)
        {
            if (this.checkBoxErrorDetectionScrewSlippingErrorDetectionConditionsDetect.Checked)
            {
                this.tableLayoutPanelErrorDetectionScrewSlippingErrorDetectionConditions.Enabled = true;
            }
            else
            {
                this.tableLayoutPanelErrorDetectionScrewSlippingErrorDetectionConditions.Enabled = false;
            }
            this.SelectItemsForOnErrorDetection();
        }

        /// <summary>
        /// Runs on Click rather than CheckedChanged, so the field changes only when the user clicks
        /// this radio button.
        /// </summary>
        private void radioButtonErrorDetectionScrewLoosenLooseToStartZ_Click(object sender, System.EventArgs e)
        {
            this.m_EndPositionTypeVariable = ScrewTighteningSpecification.ConditionInfo.ConditionInfoErrorDetection.ScrewLoosenEndPositionType.StartZ;
        }

        private void radioButtonErrorDetectionScrewLoosenLooseToSpecifiedZ_Click(object sender, System.EventArgs e)
        {
            this.m_EndPositionTypeVariable = ScrewTighteningSpecification.ConditionInfo.ConditionInfoErrorDetection.ScrewLoosenEndPositionType.SpecifiedZ;
        }

        /// <summary>
        /// Looks at the discard-screw specified-Z radio button, not at the sender. It enables the Z
        /// label, input and unit only while that button is checked.
        /// </summary>
        private void radioButtonErrorDetectionScrewLoosenLooseToSpecifiedZ_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.radioButtonErrorDetectionScrewLoosenDiscardScrewLooseToSpecifiedZ.Checked)
            {
                this.labelErrorDetectionScrewLoosenDiscardScrewSpecifiedZ.Enabled = true;
                this.numericTextBoxErrorDetectionScrewLoosenDiscardScrewSpecifiedZ.Enabled = true;
                this.labelErrorDetectionScrewLoosenDiscardScrewSpecifiedZUnit.Enabled = true;
            }
            else
            {
                this.labelErrorDetectionScrewLoosenDiscardScrewSpecifiedZ.Enabled = false;
                this.numericTextBoxErrorDetectionScrewLoosenDiscardScrewSpecifiedZ.Enabled = false;
                this.labelErrorDetectionScrewLoosenDiscardScrewSpecifiedZUnit.Enabled = false;
            }
        }

        /// <summary>
        /// Works out the enabled state of the later groups from the current control states and
        /// changes no values. Callers can run it after any change.
        /// </summary>
        private void SelectItemsForOnErrorDetection()
        {
            bool doDetectFloatError = false;
            bool doDetectSlipError = false;
            // A detection type counts only when its check box is both enabled and checked, so a
            // checked box that is disabled is ignored.
            if (this.checkBoxErrorDetectionScrewFloatingErrorDetectionConditionsDetect.Enabled)
            {
                if (this.checkBoxErrorDetectionScrewFloatingErrorDetectionConditionsDetect.Checked)
                {
                    doDetectFloatError = true;
                }
            }
            if (this.checkBoxErrorDetectionScrewSlippingErrorDetectionConditionsDetect.Enabled)
            {
                if (this.checkBoxErrorDetectionScrewSlippingErrorDetectionConditionsDetect.Checked)
                {
                    doDetectSlipError = true;
                }
            }
            if (doDetectFloatError | doDetectSlipError)
            {
                this.groupBoxErrorDetectionActionOnErrorDetection.Enabled = true;
                this.groupBoxErrorDetectionProgramEndResume.Enabled = true;
            }
            else
            {
                this.groupBoxErrorDetectionActionOnErrorDetection.Enabled = false;
                this.groupBoxErrorDetectionProgramEndResume.Enabled = false;
            }

            // An empty or unreadable retry count falls back to 0, and 0 never enables the loosen
            // group by itself.
            double retryCount = 0;
            try
            {
                retryCount = this.numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsRetryCount.GetNullableValue() ?? 0;
            }
            catch
            {
            }
            // Loosen is needed either when an error leads to discarding the screw or when floating
            // errors are retried. For example, slip on, float off and a non-discard action
            // disables it, while float on with a retry count of 2 enables it whatever action is
            // chosen.
            if (((doDetectFloatError | doDetectSlipError) && this.radioButtonErrorDetectionActionOnErrorDetectionDiscardScrew.Checked) ||
                (doDetectFloatError && retryCount > 0))
            {
                this.groupBoxErrorDetectionScrewLoosen.Enabled = true;
            }
            else
            {
                this.groupBoxErrorDetectionScrewLoosen.Enabled = false;
            }
        }

        private void checkBoxZMotionIndividualSetting_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxZMotionIndividualSetting.Checked)
            {
                this.userControlZMotionZMotions.Enabled = true;
            }
            else
            {
                this.userControlZMotionZMotions.Enabled = false;
            }
        }

        /// <summary>
        /// Disposes the component container only on an explicit dispose, not from a finalizer, then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
