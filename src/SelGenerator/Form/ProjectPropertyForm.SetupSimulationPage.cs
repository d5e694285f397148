/*
 * Fills the simulation tab of the project property dialog from the project's simulation settings,
 * and handles the dialog's Enter-key focus moves, coordinate picture highlighting, home-back check
 * boxes and closing. SetupSimulationPage runs the parameter and track-data setups, then sizes the
 * simulation tab control around their panels. The handlers keep the view consistent while the user
 * edits. On closing, the selected tab indices are always stored; input is copied back into the
 * project only when the dialog ends with OK, and the close is cancelled if that copy throws.
 */
namespace BranoFen.Windows.SelGenerator.Form
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using BranoFen.Windows.SelGenerator.Properties;

    public partial class ProjectPropertyForm : Form
    {
        /// <summary>
        /// シミュレーションページを設定します。
        /// </summary>
        private void SetupSimulationPage()
        {
            // Both sub-pages fill and resize their input boxes before the tab control is measured
            // below, so the measurement sees the panels with their final box sizes.
            SetupSimulationPageParameter();
            SetupSimulationPageTrackData();

            List<Panel> panels = new List<Panel>()
            {
                this.tableLayoutPanelSimulationParameterBase,
                this.tableLayoutPanelSimulationTrackDataBase,
            };
            // The two panels are the content of the simulation sub-pages; the tab control is sized
            // from them rather than from its designer size.
            BranoFen.Windows.AllProject.Utility.ControlUtility.AdjustTabControlSize(this.tabControlSimulation, panels);
            // The measured size becomes the minimum before docking to Fill, so the docked tab
            // control can grow with the form but is not shrunk below its content.
            this.tabControlSimulation.MinimumSize = this.tabControlSimulation.Size;
            this.tabControlSimulation.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// シミュレーションページのパラメータを設定します。
        /// </summary>
        private void SetupSimulationPageParameter()
        {
            // The text boxes and combo boxes come from m_inputControlSimulation; this method only
            // sizes them, loads values into them and disables some of them.
            ProjectPropertyForm.CommonToAllAxesParameter<NumericTextBox> commonToAllAxesParameter = this.m_inputControlSimulation.CommonToAllAxesParameter;

            ProjectPropertyForm.AxisSpecificParameter<NumericTextBox, ComboBox> axisSpecificParameter = this.m_inputControlSimulation.AxisSpecificParameter;

            // Every axis's control is collected here, including axes disabled later, so sizing
            // treats all four columns alike.
            List<NumericTextBox> numericTextBoxes = new List<NumericTextBox>();
            List<ComboBox>       comboBoxes = new List<ComboBox>();
            numericTextBoxes.Add(commonToAllAxesParameter.AccelerationMax);
            numericTextBoxes.Add(commonToAllAxesParameter.DecelerationMax);
            numericTextBoxes.AddRange(axisSpecificParameter.DirectionMove);
            numericTextBoxes.AddRange(axisSpecificParameter.VelocityMaxEachAxis);
            comboBoxes.AddRange(axisSpecificParameter.ResolutionEncoder);
            comboBoxes.AddRange(axisSpecificParameter.RatioDivisionEncoder);
            numericTextBoxes.AddRange(axisSpecificParameter.AdjustmentLengthMeasurement);
            numericTextBoxes.AddRange(axisSpecificParameter.LeadScrew);
            numericTextBoxes.AddRange(axisSpecificParameter.NumeratorGearRatio);
            numericTextBoxes.AddRange(axisSpecificParameter.DenominatorGearRatio);
            numericTextBoxes.AddRange(axisSpecificParameter.PositionGain);
            numericTextBoxes.AddRange(axisSpecificParameter.ModeRotation);
            numericTextBoxes.AddRange(axisSpecificParameter.ControlShortCut);
            foreach (NumericTextBox box in numericTextBoxes)
            {
                box.AdjustSize();
            }
            foreach (ComboBox box in comboBoxes)
            {
                BranoFen.Windows.AllProject.Utility.ControlUtility.AdjustComboBoxSize(box);
            }
            List<Control> controls = new List<Control>();
            controls.AddRange(numericTextBoxes);
            controls.AddRange(comboBoxes);
            // Text boxes and combo boxes go to AdjustMaxWidth in one array, so any width matching
            // it does spans both kinds of control.
            BranoFen.Windows.AllProject.Utility.ControlUtility.AdjustMaxWidth(controls.ToArray());

            // Only element 0 of the AccelerationMax and DecelerationMax arrays is shown, since
            // these values are common to all axes; a null entry leaves the box empty instead of
            // showing zero.
            commonToAllAxesParameter.AccelerationMax.SetNullableValue((this.m_project.SimulationProperty.AccelerationMax[0] == null) ? ((double?)null) : ((double?)this.m_project.SimulationProperty.AccelerationMax[0]));
            commonToAllAxesParameter.DecelerationMax.SetNullableValue((this.m_project.SimulationProperty.DecelerationMax[0] == null) ? ((double?)null) : ((double?)this.m_project.SimulationProperty.DecelerationMax[0]));
            // Axes are handled in the order X, Y, Z, R, with index 0 to 3 into every per-axis
            // array; the default branch is unreachable because the counter never leaves that
            // range.
            for (int num_axes = 0; num_axes < 4; num_axes++)
            {
                bool isEffective;
                int axisIndex;
                Label label;
                switch (num_axes)
                {
                    case 0:
                        {
                            // Whether an axis is in use depends only on the project's AxisPattern;
                            // the same test is made per axis in the cases below.
                            isEffective = Define.IsEffectiveX(this.m_project.AxisPattern);
                            axisIndex = 0;
                            label = this.labelSimulationAxisSpecificParameterX;
                            break;
                        }
                    case 1:
                        {
                            isEffective = Define.IsEffectiveY(this.m_project.AxisPattern);
                            axisIndex = 1;
                            label = this.labelSimulationAxisSpecificParameterY;
                            break;
                        }
                    case 2:
                        {
                            isEffective = Define.IsEffectiveZ(this.m_project.AxisPattern);
                            axisIndex = 2;
                            label = this.labelSimulationAxisSpecificParameterZ;
                            break;
                        }
                    case 3:
                        {
                            isEffective = Define.IsEffectiveR(this.m_project.AxisPattern);
                            axisIndex = 3;
                            label = this.labelSimulationAxisSpecificParameterR;
                            break;
                        }
                    default:
                        return;
                }
                // An axis in use gets its stored values and skips the disabling below through
                // continue; an axis not in use keeps its boxes empty and disabled.
                if (isEffective)
                {
                    axisSpecificParameter.DirectionMove[axisIndex].SetNullableValue((this.m_project.SimulationProperty.DirectionMove[axisIndex] == null) ? ((double?)null) : ((double?)this.m_project.SimulationProperty.DirectionMove[axisIndex]));
                    axisSpecificParameter.VelocityMaxEachAxis[axisIndex].SetNullableValue((this.m_project.SimulationProperty.VelocityMaxEachAxis[axisIndex] == null) ? ((double?)null) : ((double?)this.m_project.SimulationProperty.VelocityMaxEachAxis[axisIndex]));
                    // The combo box is selected by the exact text of the stored value; if no item
                    // matches, FindStringExact returns -1 and setting SelectedIndex to -1 leaves
                    // nothing selected.
                    axisSpecificParameter.ResolutionEncoder[axisIndex].SelectedIndex = axisSpecificParameter.ResolutionEncoder[axisIndex].FindStringExact(BranoFen.Windows.AllProject.Utility.StringUtility.ToString(this.m_project.SimulationProperty.ResolutionEncoder[axisIndex]));
                    axisSpecificParameter.RatioDivisionEncoder[axisIndex].SelectedIndex = axisSpecificParameter.RatioDivisionEncoder[axisIndex].FindStringExact(BranoFen.Windows.AllProject.Utility.StringUtility.ToString(this.m_project.SimulationProperty.RatioDivisionEncoder[axisIndex]));
                    axisSpecificParameter.AdjustmentLengthMeasurement[axisIndex].SetNullableValue((this.m_project.SimulationProperty.AdjustmentLengthMeasurement[axisIndex] == null) ? ((double?)null) : ((double?)this.m_project.SimulationProperty.AdjustmentLengthMeasurement[axisIndex]));
                    axisSpecificParameter.LeadScrew[axisIndex].SetNullableValue((this.m_project.SimulationProperty.LeadScrew[axisIndex] == null) ? ((double?)null) : ((double?)this.m_project.SimulationProperty.LeadScrew[axisIndex]));
                    axisSpecificParameter.NumeratorGearRatio[axisIndex].SetNullableValue((this.m_project.SimulationProperty.NumeratorGearRatio[axisIndex] == null) ? ((double?)null) : ((double?)this.m_project.SimulationProperty.NumeratorGearRatio[axisIndex]));
                    axisSpecificParameter.DenominatorGearRatio[axisIndex].SetNullableValue((this.m_project.SimulationProperty.DenominatorGearRatio[axisIndex] == null) ? ((double?)null) : ((double?)this.m_project.SimulationProperty.DenominatorGearRatio[axisIndex]));
                    axisSpecificParameter.PositionGain[axisIndex].SetNullableValue((this.m_project.SimulationProperty.PositionGain[axisIndex] == null) ? ((double?)null) : ((double?)this.m_project.SimulationProperty.PositionGain[axisIndex]));
                    axisSpecificParameter.ModeRotation[axisIndex].SetNullableValue((this.m_project.SimulationProperty.ModeRotation[axisIndex] == null) ? ((double?)null) : ((double?)this.m_project.SimulationProperty.ModeRotation[axisIndex]));
                    axisSpecificParameter.ControlShortCut[axisIndex].SetNullableValue((this.m_project.SimulationProperty.ControlShortCut[axisIndex] == null) ? ((double?)null) : ((double?)this.m_project.SimulationProperty.ControlShortCut[axisIndex]));
                    continue;
                }
                // The axis label and all eleven of its input controls are disabled together, so
                // the whole column for an unused axis is greyed out.
                label.Enabled = false;
                axisSpecificParameter.DirectionMove[axisIndex].Enabled = false;
                axisSpecificParameter.VelocityMaxEachAxis[axisIndex].Enabled = false;
                axisSpecificParameter.ResolutionEncoder[axisIndex].Enabled = false;
                axisSpecificParameter.RatioDivisionEncoder[axisIndex].Enabled = false;
                axisSpecificParameter.AdjustmentLengthMeasurement[axisIndex].Enabled = false;
                axisSpecificParameter.LeadScrew[axisIndex].Enabled = false;
                axisSpecificParameter.NumeratorGearRatio[axisIndex].Enabled = false;
                axisSpecificParameter.DenominatorGearRatio[axisIndex].Enabled = false;
                axisSpecificParameter.PositionGain[axisIndex].Enabled = false;
                axisSpecificParameter.ModeRotation[axisIndex].Enabled = false;
                axisSpecificParameter.ControlShortCut[axisIndex].Enabled = false;
            }
        }

        private void SetupSimulationPageTrackData()
        {
            this.numericTextBoxSimulationTrackDataDispSpecificSectionPortFlagNumber.AdjustSize();
            this.numericTextBoxSimulationTrackDataVelFluctuationBaseVel.AdjustSize();
            // The display type's numeric value indexes the m_TrackDataDispType radio buttons, so
            // every enum value must have a button at that position.
            this.m_TrackDataDispType[(int)this.m_project.SimulationProperty.TrackData.DispType].Checked = true;
            this.numericTextBoxSimulationTrackDataDispSpecificSectionPortFlagNumber.SetNullableValue((this.m_project.SimulationProperty.TrackData.SpecificPortFlagNumber == null) ? ((double?)null) : ((double?)this.m_project.SimulationProperty.TrackData.SpecificPortFlagNumber));
            this.numericTextBoxSimulationTrackDataVelFluctuationBaseVel.SetNullableValue((this.m_project.SimulationProperty.TrackData.VelFluctuationBaseVel == null) ? ((double?)null) : ((double?)this.m_project.SimulationProperty.TrackData.VelFluctuationBaseVel));
            // The handler is called directly with a null sender because setting Checked to a value
            // it already holds raises no CheckedChanged event; this makes sure its work runs once
            // for the initial selection.
            this.radioButtonSimulationTrackDataDispType_CheckedChanged(null, new EventArgs());
        }

        /// <summary>
        /// ProjectPropertyForm に対するキー入力を処理します。
        /// ダイアログ表示を実現するため、ProjectPropertyForm に於いて、Enterキーが押された場合、
        /// KeyEventArgs.Handled のフラグを立てて”右下方向に検索してファーカス移動せよ。”という
        /// 捜査は終了する。
        /// 且つ、shiftキーが押されている場合は、左上 に移動する。
        /// </summary>
        /// <param name="sender">このイベントのソース。</param>
        /// <param name="e">イベント データを格納しているイベント データ。</param>
        private void ProjectPropertyForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter is handled; other keys pass through untouched.
            if ((e.KeyCode == Keys.Enter))
            {
                // Focus moves backward only when Shift alone is held; Enter with Ctrl+Shift, for
                // example, still moves forward.
                bool forward = ((e.Modifiers == Keys.Shift) == false);
                List<ContainerControl> controls = new List<ContainerControl>();
                ContainerControl ctrl;
                // The walk follows ActiveControl down through nested containers; inserting each
                // one at the front leaves the innermost container first in the list.
                ctrl = this;
                while ((ctrl.ActiveControl is ContainerControl))
                {
                    ctrl = (ContainerControl)ctrl.ActiveControl;
                    controls.Insert(0, ctrl);
                
                }
                // Each container is tried from the innermost outward with wrap off, so when focus
                // reaches the end of an inner container, the next outer one moves it instead of
                // cycling back inside.
                foreach (ContainerControl container1 in controls)
                {
                    // SelectNextControl returns true once it has moved focus, and then the search
                    // stops.
                    if (container1.SelectNextControl(container1.ActiveControl, forward, true, true, false))
                    {
                        e.Handled = true;
                        return;
                    
                    }
                
                }
                // If no container could move focus, the form itself moves it with wrap on, so
                // focus cycles from the last control to the first, or the reverse with Shift.
                this.SelectNextControl(this.ActiveControl, forward, true, true, true);
                e.Handled = true;
                //KeyEventArgs.Handled 本コントローラにフォームのフォーカス移動を委任.&&本コントローラにPrecessDialogKey(Enter)を禁止.
            
            }
        }

        /// <summary>
        /// All eight radio buttons are checked on each change, so one handler can serve the whole
        /// group and always leaves exactly the pictures of checked buttons framed.
        /// </summary>
        private void radioButtonCoordXY1_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton[] radioButtons1 = new[] { 
				this.radioButtonCoordXY1,
				this.radioButtonCoordXY2,
				this.radioButtonCoordXY3,
				this.radioButtonCoordXY4,
				this.radioButtonCoordXY5,
				this.radioButtonCoordXY6,
				this.radioButtonCoordXY7,
				this.radioButtonCoordXY8
				};
            // The pictures are paired with the radio buttons by array position; with
            // radioButtonCoordXY3 checked, only pictureBoxCoordXY3 gets a border.
            PictureBox[] pictureBoxes1 = new[] { 
				this.pictureBoxCoordXY1,
				this.pictureBoxCoordXY2,
				this.pictureBoxCoordXY3,
				this.pictureBoxCoordXY4,
				this.pictureBoxCoordXY5,
				this.pictureBoxCoordXY6,
				this.pictureBoxCoordXY7,
				this.pictureBoxCoordXY8
			};

            for (int commentOut = 0; (commentOut < radioButtons1.Length); commentOut++)
            {
                if ((radioButtons1[commentOut].Checked))
                {
                    pictureBoxes1[commentOut].BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    pictureBoxes1[commentOut].BorderStyle = BorderStyle.None;
                }
            }
        }

        /// <summary>
        /// チェックボックスのOFF->ONトグルが発生した場合側に、
        /// そのチェックボックスと同じ軸のチェックボックスをOFFとする.
        /// </summary>
        /// <param name="sender">このイベントのソース。</param>
        /// <param name="e">イベント データを格納しているイベント データ。</param>
        private void checkBoxHomeBack1stX_CheckedChanged(object sender, EventArgs e)
        {
            // Rows are the 1st to 4th home-back steps and columns the X, Y, Z and R axes, so
            // checkBoxes[row, axis] picks one box.
            CheckBox[,] checkBoxes = new[,] { 
				{ this.checkBoxHomeBack1stX,
				  this.checkBoxHomeBack1stY,
				  this.checkBoxHomeBack1stZ,
				  this.checkBoxHomeBack1stR
				},
				{ this.checkBoxHomeBack2ndX,
				  this.checkBoxHomeBack2ndY,
				  this.checkBoxHomeBack2ndZ,
				  this.checkBoxHomeBack2ndR
				},
				{ this.checkBoxHomeBack3rdX,
				  this.checkBoxHomeBack3rdY,
				  this.checkBoxHomeBack3rdZ,
				  this.checkBoxHomeBack3rdR
				},
				{ this.checkBoxHomeBack4thX,
				  this.checkBoxHomeBack4thY,
				  this.checkBoxHomeBack4thZ,
				  this.checkBoxHomeBack4thR
				} };
            // The loops search for the sender's row and axis; a sender not in the table leaves
            // every box unchanged.
            for (int commentOut = 0; (commentOut < 4); commentOut++)
            {
                for (int i = 0; (i < 4); i++)
                {
                    if ((sender == checkBoxes[commentOut, i]))
                    {
                        // Only a change to checked clears the other boxes; unchecking changes
                        // nothing, so each axis stays checked in at most one step. Checking 2nd Y,
                        // for example, clears 1st Y, 3rd Y and 4th Y.
                        if ((checkBoxes[commentOut, i].Checked))
                        {
                            for (int j = 0; (j < 4); j++)
                            {
                                if ((j != commentOut))
                                {
                                    // Clearing another box can raise its CheckedChanged event; if
                                    // that box uses this handler too, the re-entry finds it
                                    // unchecked and returns without further changes.
                                    checkBoxes[j, i].Checked = false;
                                }
                            }
                        }
                        return;
                    }
                }
            }

        }

        /// <param name="sender">このイベントのソース。</param>
        /// <param name="e">イベント データを格納しているイベント データ。</param>
        private void ProjectPropertyForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Selected tab indices are saved before the DialogResult check, so they are kept for
            // Cancel as well as for OK.
            LastSelectedIndexTabPageTabControl = tabControl.SelectedIndex;
            // A sub-tab index is saved only while its page is in the main tab control, because the
            // page can be absent.
            if (tabControl.Contains(this.tabPageSoldering))
            {
                LastSelectedIndexTabPageTabControlSoldering = tabControlSoldering.SelectedIndex;
            }
            if (tabControl.Contains(this.tabPageDispensing))
            {
                LastSelectedIndexTabPageTabControlDispensing = tabControlDispensing.SelectedIndex;
            }
            if (tabControl.Contains(this.tabPageScrewTightening))
            {
                LastSelectedIndexTabPageTabControlScrewTightening = tabControlScrewTightening.SelectedIndex;
            }
            if (tabControl.Contains(this.tabPageSimulation))
            {
                LastSelectedIndexTabPageTabControlSimulation = tabControlSimulation.SelectedIndex;
            }
            
            // Closing by any result other than OK discards the input without writing it to the
            // project.
            if (DialogResult.OK != this.DialogResult) { return; }   //OKボタン以外による終了はレターン

            try
            {
                // If copying the input throws, the exception message is shown and the form stays
                // open, so the user can correct the input and try again.
                SetInputDataToInstance();   //入力データをプロジェクトクラスに反映
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true; //フォームを閉じない
            }
        }
    }
}
