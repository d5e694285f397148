/*
 * Keeps the project property dialog's inputs consistent with the options the user picks. Each
 * handler reads the current state of a check box, radio button, numeric field or list, then
 * enables or disables the controls that only matter for that choice. Most handlers ignore their
 * sender and read control state directly, so calling one again just reapplies its rule for the
 * current state. Picture-box clicks are routed to the matching radio button by comparing the
 * sender. The simulation handler rebuilds one axis's encoder division choices from the range tied
 * to the selected resolution.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator.Form
{
    // ========================= partial class =========================
    public partial class ProjectPropertyForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reads radioButtonCycleCount rather than the sender, so it gives the same result
        /// whichever button in the cycle group raised the event.
        /// </summary>
        private void radioButtonCycleInfinity_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonCycleCount.Checked)
            {
                // The count field is editable only while counted cycles are chosen; any other
                // choice greys it out but leaves its text in place.
                numericTextBoxCycleCount.Enabled = true;
            }
            else
            {
                numericTextBoxCycleCount.Enabled = false;
            }
        }

        /// <summary>
        /// Like the cycle-count handler, this decides from radioButtonCycleTrigger itself, not from
        /// the sender.
        /// </summary>
        private void radioButtonCycleNoTrigger_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonCycleTrigger.Checked)
            {
                // The trigger port and trigger condition are enabled and disabled together, so
                // neither can be set without the other.
                numericTextBoxCycleTriggerPort.Enabled = true;
                comboBoxCycleTrigger.Enabled = true;
            }
            else
            {
                numericTextBoxCycleTriggerPort.Enabled = false;
                comboBoxCycleTrigger.Enabled = false;
            }
        }

        /// <summary>
        /// Applies to the whole arch-type group, so it works for whichever of the three buttons
        /// changed.
        /// </summary>
        private void radioButtonArchTypeAbsolute_CheckedChanged(object sender, System.EventArgs e)
        {
            // The start trigger, end trigger and top height are disabled only when interpolate
            // move is chosen; absolute and relative both leave them editable.
            numericTextBoxArchStartTrigger.Enabled = !(radioButtonArchTypeInterpolateMove.Checked);
            numericTextBoxArchEndTrigger.Enabled = !(radioButtonArchTypeInterpolateMove.Checked);
            numericTextBoxArchTop.Enabled = !(radioButtonArchTypeInterpolateMove.Checked);

            // The two arrays are paired by index: the button at position i owns the picture at
            // position i, so both must list the types in the same order.
            RadioButton[] bRadioButtonArray = { radioButtonArchTypeInterpolateMove, radioButtonArchTypeAbsolute, radioButtonArchTypeRelative };
            PictureBox[] boxPictureArray = { pictureBoxInterpolateMove, pictureBoxAbsoluteCoordinates, pictureBoxRelativeCoordinates };
            // Every picture is visited, so the old selection loses its border in the same pass
            // that gives the new one a border.
            for (int i = 0; i < bRadioButtonArray.Length; i++)
            {
                if (bRadioButtonArray[i].Checked)
                {
                    // The single-line border marks the picture of the checked arch type; if no
                    // button is checked, no picture has a border.
                    boxPictureArray[i].BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    boxPictureArray[i].BorderStyle = BorderStyle.None;
                }
            }
        }

        /// <summary>
        /// One click handler serves the eight coordinate pictures; it compares the sender with each
        /// picture box and does nothing for any other sender.
        /// </summary>
        private void pictureBoxCoordXY1_Click(object sender, System.EventArgs e)
        {
            if (sender == pictureBoxCoordXY1)
            {
                // Checking the radio button, not the picture, is what records the choice, so a
                // picture click has the same effect as a click on its button.
                radioButtonCoordXY1.Checked = true;
            }
            else if (sender == pictureBoxCoordXY2)
            {
                radioButtonCoordXY2.Checked = true;
            }
            else if (sender == pictureBoxCoordXY3)
            {
                radioButtonCoordXY3.Checked = true;
            }
            else if (sender == pictureBoxCoordXY4)
            {
                radioButtonCoordXY4.Checked = true;
            }
            else if (sender == pictureBoxCoordXY5)
            {
                radioButtonCoordXY5.Checked = true;
            }
            else if (sender == pictureBoxCoordXY6)
            {
                radioButtonCoordXY6.Checked = true;
            }
            else if (sender == pictureBoxCoordXY7)
            {
                radioButtonCoordXY7.Checked = true;
            }
            else if (sender == pictureBoxCoordXY8)
            {
                radioButtonCoordXY8.Checked = true;
            }
        }

        /// <summary>
        /// Shared by the three arch-type pictures, it checks the matching radio button so the arch
        /// handler above can update fields and borders.
        /// </summary>
        private void pictureBoxInterpolateMove_Click(object sender, System.EventArgs e)
        {
            if (sender == pictureBoxInterpolateMove)
            {
                radioButtonArchTypeInterpolateMove.Checked = true;
            }
            else if (sender == pictureBoxAbsoluteCoordinates)
            {
                radioButtonArchTypeAbsolute.Checked = true;
            }
            else if (sender == pictureBoxRelativeCoordinates)
            {
                radioButtonArchTypeRelative.Checked = true;
            }
        }

        // =========================================================================================
        // 半田付けタブのイベント
        // =========================================================================================
        private void tabControlSoldering_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The common output count can change while another tab is showing, so each list is
            // brought up to date only when its tab is selected; the cast drops any fraction of the
            // decimal value.
            if (tabControlSoldering.SelectedTab == tabPageSolderingPointSoldering)
            {
                // 共通プログラム選択信号出力数欄を更新する
                userControlSolderingPointSolderingProgramInfoList.MaskUnusedProgramSelectionSignalBits((int)numericUpDownSolderingCommonProgramSelectionSignalOutportCount.Value);
            }
            else if (tabControlSoldering.SelectedTab == tabPageSolderingLineSoldering)
            {
                // 共通プログラム選択信号出力数欄を更新する
                userControlSolderingLineSolderingProgramInfoList.MaskUnusedProgramSelectionSignalBits((int)numericUpDownSolderingCommonProgramSelectionSignalOutportCount.Value);
            }
            else if (tabControlSoldering.SelectedTab == tabPageSolderingIronTipCleaning)
            {
                // 共通プログラム選択信号出力数欄を更新する
                userControlSolderingIronTipCleaningCleaningInfoList.UpdateProgramSelectionSignalBits((int)numericUpDownSolderingCommonProgramSelectionSignalOutportCount.Value);
            }
        }

        private void numericUpDownSolderingCommonProgramSelectionSignalOutportCount_ValueChanged(object sender, System.EventArgs e)
        {
            // Holds the port boxes for bits B0 to B15 in bit order, so a box's array index is its
            // bit number.
            NumericTextBox[] bNumericTextBoxArray = {numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB0
                                                    ,numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB1
                                                    ,numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB2
                                                    ,numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB3
                                                    ,numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB4
                                                    ,numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB5
                                                    ,numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB6
                                                    ,numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB7
                                                    ,numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB8
                                                    ,numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB9
                                                    ,numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB10
                                                    ,numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB11
                                                    ,numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB12
                                                    ,numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB13
                                                    ,numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB14
                                                    ,numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB15
                                                    };
            // Each box is enabled or disabled on every change, so lowering the count also disables
            // boxes that were on before.
            for (int i = 0; i < bNumericTextBoxArray.Length; i++)
            {
                // Bit i is enabled only when i is below the count: a count of 4 enables B0 to B3
                // and disables B4 to B15, 0 disables all sixteen, and any count above 15 enables
                // all of them.
                bool effectiveFlag = (i < numericUpDownSolderingCommonProgramSelectionSignalOutportCount.Value ? true : false);
                bNumericTextBoxArray[i].Enabled = effectiveFlag;
            }
        }

        private void checkBoxSolderingCommonHeaterPowerOnSignalOutput_CheckedChanged(object sender, System.EventArgs e)
        {
            // The port number and the turn-off-after-termination option only apply when the heater
            // power-on signal is output, so all three follow this box.
            bool effectiveFlag = (checkBoxSolderingCommonHeaterPowerOnSignalOutput.Checked ? true : false);

            labelSolderingCommonHeaterPowerOnSignalOutportNumber.Enabled = effectiveFlag;
            numericTextBoxSolderingCommonHeaterPowerOnSignalOutportNumber.Enabled = effectiveFlag;
            checkBoxSolderingCommonHeaterPowerOnSignalTurnOffAfterProgramTermination.Enabled = effectiveFlag;
        }

        private void checkBoxSolderingIronTipDownUpPointSolderingZAxisRobotMotionEffective_CheckedChanged(object sender, System.EventArgs e)
        {
            bool effectiveFlag = (checkBoxSolderingIronTipDownUpPointSolderingZAxisRobotMotionEffective.Checked ? true : false);

            // Enables or disables the whole point-soldering down/up group at once, with every
            // control inside it.
            groupBoxSolderingIronTipDownUpPointSoldering.Enabled = effectiveFlag;

            // Runs after the group update so the signal groups shared by point and line soldering
            // reflect both boxes, including the one that just changed.
            this.checkBoxSolderingIronTipDownUpSolderingRobotMotionEffective_CheckedChanged();
        }

        private void checkBoxSolderingIronTipDownUpLineSolderingZAxisRobotMotionEffective_CheckedChanged(object sender, System.EventArgs e)
        {
            bool effectiveFlag = (checkBoxSolderingIronTipDownUpLineSolderingZAxisRobotMotionEffective.Checked ? true : false);

            groupBoxSolderingIronTipDownUpLineSoldering.Enabled = effectiveFlag;

            // Calls the same helper as the point handler, so the shared signal groups follow
            // whichever Z-axis box changed last.
            this.checkBoxSolderingIronTipDownUpSolderingRobotMotionEffective_CheckedChanged();
        }

        /// <summary>
        /// Called by both Z-axis handlers; it has no event parameters and reads both check boxes
        /// itself, so it can be called at any time.
        /// </summary>
        private void checkBoxSolderingIronTipDownUpSolderingRobotMotionEffective_CheckedChanged()
        {
            // The shared groups stay enabled while either point or line soldering uses Z-axis
            // motion, and are disabled only when both boxes are clear.
            bool effectiveFlag = ((checkBoxSolderingIronTipDownUpPointSolderingZAxisRobotMotionEffective.Checked || checkBoxSolderingIronTipDownUpLineSolderingZAxisRobotMotionEffective.Checked) ? true : false);

            groupBoxSolderingIronTipDownUpDownCommandSignal.Enabled = effectiveFlag;
            groupBoxSolderingIronTipDownUpDownMovementCompletionSignal.Enabled = effectiveFlag;
            groupBoxSolderingIronTipDownUpUpMovementCompletionSignal.Enabled = effectiveFlag;
        }

        private void checkBoxSolderingIronTipDownUpDownMovementCompletionSignalOutput_CheckedChanged(object sender, System.EventArgs e)
        {
            // The output port of the down completion signal is editable only while that signal is
            // set to be output.
            bool effectiveFlag = (checkBoxSolderingIronTipDownUpDownMovementCompletionSignalOutput.Checked ? true : false);

            labelSolderingIronTipDownUpDownMovementCompletionSignalOutportNumber.Enabled = effectiveFlag;
            numericTextBoxSolderingIronTipDownUpDownMovementCompletionSignalOutportNumber.Enabled = effectiveFlag;
        }

        private void checkBoxSolderingIronTipDownUpUpMovementCompletionSignalOutput_CheckedChanged(object sender, System.EventArgs e)
        {
            // Mirrors the down-completion handler for the up completion signal's port.
            bool effectiveFlag = (checkBoxSolderingIronTipDownUpUpMovementCompletionSignalOutput.Checked ? true : false);

            labelSolderingIronTipDownUpUpMovementCompletionSignalOutportNumber.Enabled = effectiveFlag;
            numericTextBoxSolderingIronTipDownUpUpMovementCompletionSignalOutportNumber.Enabled = effectiveFlag;
        }

        private void userControlSolderingPointSolderingProgramInfoList_DataGridViewChanged(object sender, System.EventArgs e)
        {
            // Decides from the count of m_pointSolderingProgramInfoListCopy, not from the sender;
            // the start-signal group is disabled while that list is empty.
            bool effectiveFlag = ((m_pointSolderingProgramInfoListCopy.Count > 0) ? true : false);
            groupBoxSolderingPointSolderingProgramStartSignal.Enabled = effectiveFlag;
        }
        
        private void userControlSolderingLineSolderingProgramInfoList_DataGridViewChanged(object sender, System.EventArgs e)
        {
            // An empty m_lineSolderingProgramInfoListCopy disables the start signal, the start
            // command and the completion signal groups together.
            bool effectiveFlag = ((m_lineSolderingProgramInfoListCopy.Count > 0) ? true : false);
            groupBoxSolderingLineSolderingProgramStartSignal.Enabled = effectiveFlag;
            groupBoxSolderingLineSolderingMovementStartCommandSignal.Enabled = effectiveFlag;
            groupBoxSolderingLineSolderingMovementCompletionSignal.Enabled = effectiveFlag;
        }

        private void checkBoxSolderingLineSolderingMovementCompletionSignalOutput_CheckedChanged(object sender, System.EventArgs e)
        {
            // The port, the wait time before output and its unit label only apply when the
            // completion signal is output, so all five controls follow this box.
            bool effectiveFlag = (checkBoxSolderingLineSolderingMovementCompletionSignalOutput.Checked ? true : false);

            labelSolderingLineSolderingMovementCompletionSignalOutportNumber.Enabled = effectiveFlag;
            numericTextBoxSolderingLineSolderingMovementCompletionSignalOutportNumber.Enabled = effectiveFlag;
            labelSolderingLineSolderingMovementCompletionSignalBeforeSignalOutputWaitTime.Enabled = effectiveFlag;
            numericTextBoxSolderingLineSolderingMovementCompletionSignalBeforeSignalOutputWaitTime.Enabled = effectiveFlag;
            labelSolderingLineSolderingMovementCompletionSignalBeforeSignalOutputWaitTimeUnit.Enabled = effectiveFlag;
        }

        // =========================================================================================
        // エラー監視タブのイベント
        // =========================================================================================
        private void checkBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOnTimeoutEffective_CheckedChanged(object sender, System.EventArgs e)
        {
            // Each timeout handler in this tab follows the same rule: the period field is editable
            // only while its timeout check is on.
            bool effectiveFlag = (checkBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOnTimeoutEffective.Checked ? true : false);

            numericTextBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOnTimeoutPeriod.Enabled = effectiveFlag;
        }

        private void checkBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOffTimeoutEffective_CheckedChanged(object sender, System.EventArgs e)
        {
            bool effectiveFlag = (checkBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOffTimeoutEffective.Checked ? true : false);

            numericTextBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOffTimeoutPeriod.Enabled = effectiveFlag;
        }

        private void checkBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOnTimeoutEffective_CheckedChanged(object sender, System.EventArgs e)
        {
            bool effectiveFlag = (checkBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOnTimeoutEffective.Checked ? true : false);

            numericTextBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOnTimeoutPeriod.Enabled = effectiveFlag;
        }

        private void checkBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOffTimeoutEffective_CheckedChanged(object sender, System.EventArgs e)
        {
            bool effectiveFlag = (checkBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOffTimeoutEffective.Checked ? true : false);

            numericTextBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOffTimeoutPeriod.Enabled = effectiveFlag;
        }

        private void checkBoxSolderingErrorMonitoringTimeoutMonitoringLineSolderingMovementStartSignalOnTimeoutEffective_CheckedChanged(object sender, System.EventArgs e)
        {
            bool effectiveFlag = (checkBoxSolderingErrorMonitoringTimeoutMonitoringLineSolderingMovementStartSignalOnTimeoutEffective.Checked ? true : false);

            numericTextBoxSolderingErrorMonitoringTimeoutMonitoringLineSolderingMovementStartSignalOnTimeoutPeriod.Enabled = effectiveFlag;
        }

        private void checkBoxSolderingOparationAfterErrorDetectionRetractionPositionEffective_CheckedChanged(object sender, System.EventArgs e)
        {
            // The retraction position panel is enabled or disabled as a whole, with the X, Y, R
            // and Z fields inside it.
            bool effectiveFlag = (checkBoxSolderingOparationAfterErrorDetectionRetractionPositionEffective.Checked ? true : false);

            tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Enabled = effectiveFlag;
        }

        /// <summary>
        /// Decides whether the Z retraction field is usable: it is enabled if at least one enabled
        /// X, Y or R field holds a value.
        /// </summary>
        private void numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionXYR_TextChanged(object sender, System.EventArgs e)
        {
            // Starts false, so if all of X, Y and R are blank, disabled or unreadable, Z is
            // disabled.
            bool effectiveFlag = false;

            // A disabled field is skipped, even if text is still left in it.
            if (numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionX.Enabled)
            {
                try
                {
                    double? d = numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionX.GetNullableValue();
                    if (d != null)
                    {
                        // One filled field is enough: with X blank and Y holding 10, the flag is
                        // already true before R is read.
                        effectiveFlag = true;
                    }
                }
                catch { }
            }
            
            if (numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionY.Enabled)
            {
                try
                {
                    double? d = numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionY.GetNullableValue();
                    if (d != null)
                    {
                        effectiveFlag = true;
                    }
                }
                catch { }
            }
            
            if (numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionR.Enabled)
            {
                try
                {
                    double? d = numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionR.GetNullableValue();
                    if (d != null)
                    {
                        effectiveFlag = true;
                    }
                }
                catch { }
            }

            // Z is changed only when the project's axis pattern has an effective Z axis; otherwise
            // its Enabled state is left as it was.
            if (Define.IsEffectiveZ(m_project.AxisPattern))
            {
                numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionEvacuationZ.Enabled = effectiveFlag;
            }
        }

        private void checkBoxSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignal_CheckedChanged(object sender, System.EventArgs e)
        {
            bool effectiveFlag = (checkBoxSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignal.Checked ? true : false);

            // The error detection signal settings panel is enabled as a whole only while that
            // signal is output.
            tableLayoutPanelSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignal.Enabled = effectiveFlag;
        }

        private void checkBoxSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignal_CheckedChanged(object sender, System.EventArgs e)
        {
            bool effectiveFlag = (checkBoxSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignal.Checked ? true : false);

            // Same rule as the unit error signal, applied to the timeout error detection signal's
            // panel.
            tableLayoutPanelSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignal.Enabled = effectiveFlag;
        }

        private void checkBoxSolderingOparationAfterErrorDetectionResetSignalOutput_CheckedChanged(object sender, System.EventArgs e)
        {
            // The reset port, pulse width and their labels only apply when a reset signal is
            // output, so all five follow this box.
            bool effectiveFlag = (checkBoxSolderingOparationAfterErrorDetectionResetSignalOutput.Checked ? true : false);

            labelSolderingOparationAfterErrorDetectionResetSignalOutportNumber.Enabled = effectiveFlag;
            numericTextBoxSolderingOparationAfterErrorDetectionResetSignalOutportNumber.Enabled = effectiveFlag;
            labelSolderingOparationAfterErrorDetectionResetSignalPulseWidth.Enabled = effectiveFlag;
            numericTextBoxSolderingOparationAfterErrorDetectionResetSignalPulseWidth.Enabled = effectiveFlag;
            labelSolderingOparationAfterErrorDetectionResetSignalPulseWidthUnit.Enabled = effectiveFlag;
        }

        // =========================================================================================
        // ネジ締め設定タブのイベント
        // =========================================================================================
        private void radioButtonScrewTighteningDriverStartSignalType_CheckedChanged(object sender, System.EventArgs e)
        {
            // Each start-signal panel follows its own radio button, so if neither individual nor
            // common is checked, both panels end up disabled.
            bool effectiveFlag = (radioButtonScrewTighteningDriverStartSignalIndividual.Checked ? true : false);
            tableLayoutPanelScrewTighteningDriverStartSignalIndividual.Enabled = effectiveFlag;

            effectiveFlag = (radioButtonScrewTighteningDriverStartSignalCommon.Checked ? true : false);
            tableLayoutPanelScrewTighteningDriverStartSignalCommon.Enabled = effectiveFlag;
        }

        private void checkBoxScrewTighteningDriverRotationSpeedSwitchingSignalUse_CheckedChanged(object sender, System.EventArgs e)
        {
            // The speed switching port and its output level combo are editable only while the
            // switching signal is in use.
            bool effectiveFlag = (checkBoxScrewTighteningDriverRotationSpeedSwitchingSignalUse.Checked ? true : false);

            labelScrewTighteningDriverRotationSpeedSwitchingSignalOutportNumber.Enabled = effectiveFlag;
            numericTextBoxScrewTighteningDriverRotationSpeedSwitchingSignalOutportNumber.Enabled = effectiveFlag;
            comboBoxScrewTighteningDriverRotationSpeedSwitchingSignalLevel.Enabled = effectiveFlag;
        }

        private void radioButtonScrewTighteningDriverTorqueupSignalResetType_CheckedChanged(object sender, System.EventArgs e)
        {
            // The reset-signal settings panel is editable only when the torque-up signal is reset
            // by a reset signal; any other reset type disables it.
            bool effectiveFlag = (radioButtonScrewTighteningDriverTorqueupSignalResetByResetSignal.Checked ? true : false);

            tableLayoutPanelScrewTighteningDriverTorqueupSignalResetByResetSignal.Enabled = effectiveFlag;
        }

        private void checkBoxScrewTighteningErrorErrorDetectionSignalOutput_CheckedChanged(object sender, System.EventArgs e)
        {
            // The error detection output port follows the output check box.
            bool effectiveFlag = (checkBoxScrewTighteningErrorErrorDetectionSignalOutput.Checked ? true : false);

            labelScrewTighteningErrorErrorDetectionSignalOutportNumber.Enabled = effectiveFlag;
            numericTextBoxScrewTighteningErrorErrorDetectionSignalOutportNumber.Enabled = effectiveFlag;
        }

        // =========================================================================================
        // シミュレ設定タブのイベント
        // =========================================================================================
        private void comboBoxSimulationAxisSpecificParameterResolutionEncoder_TextChanged(object sender, System.EventArgs e)
        {
            // Finds which axis raised the event by its position among the resolution combos; the
            // division combo at the same index belongs to that axis, and a sender not in the array
            // gives -1 and nothing changes.
            int index = Array.IndexOf(m_inputControlSimulation.AxisSpecificParameter.ResolutionEncoder, sender);
            if (0 <= index)
            {
                // The list is cleared first, so if no resolution is selected or the type is not
                // recognized, that axis has no division choices left.
                m_inputControlSimulation.AxisSpecificParameter.RatioDivisionEncoder[index].Items.Clear();

                IntAttribute attribute = null;
                // The code assumes the combo's items are in the same order as
                // AvailableTypeResolution, so the selected index is used to look up the type.
                int resolutionSelectedIndex = ((ComboBox)sender).SelectedIndex;
                if (0 <= resolutionSelectedIndex)
                {
                    switch (SimulationProperty.AvailableTypeResolution[resolutionSelectedIndex])
                    {
                        case SimulationProperty.TypeResolution.Normal:
                            attribute = SimulationProperty.Attribute.RatioDivisionEncoderNormal;
                            break;
                        case SimulationProperty.TypeResolution.High:
                            attribute = SimulationProperty.Attribute.RatioDivisionEncoderHigh;
                            break;
                        default:
                            // Returns after the clear, leaving the division list empty for any
                            // resolution type other than Normal or High.
                            return;
                    }

                    // Builds every whole number from MinValue to MaxValue inclusive as text: for
                    // example, a minimum of 1 and a maximum of 4 gives a count of 4 - 1 + 1 = 4,
                    // producing "1", "2", "3" and "4".
                    var list = Enumerable.Range(attribute.MinValue, attribute.MaxValue - attribute.MinValue + 1).Select(x => x.ToString()).ToArray();

                    // Only the item list is refilled here; no division value is selected in the
                    // rebuilt list.
                    m_inputControlSimulation.AxisSpecificParameter.RatioDivisionEncoder[index].Items.AddRange(list);
                }
            }
        }
    } // end of class ProjectPropertyForm
} // end of namespace BranoFen.Windows.SelGenerator.Form
