using System;
using System.Drawing;
using System.Windows.Forms;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;
using System.Threading;
using BranoFen.Windows.AllProject;

using System.IO.Ports;




namespace BranoFen.Windows.SelGenerator.Form
{
	public partial class ProjectPropertyForm : System.Windows.Forms.Form
	{
		//------------------------------------------------
		#region "Arch" page.

		//Adjust the width of controls on "Arch" page.
		private void SetupArchMotionPage()
		{
			//Adjusts frame movement.
			NumericTextBox[] contorolArray = new NumericTextBox[]{	numericTextBoxArchStartTrigger, numericTextBoxArchEndTrigger,
																	numericTextBoxArchTop,
																	numericTextBoxArchVel, numericTextBoxArchAcc, numericTextBoxArchDcl };
			// Two passes: every box is sized to its own content first, then all are widened to the
			// largest, so the column lines up. For example, widths 40, 55 and 48 all become 55.
			int maxWidthControl = 0;
			foreach (NumericTextBox control in contorolArray)
			{
				control.AdjustSize();
				maxWidthControl = Math.Max(maxWidthControl, control.Width);
			}
			// Runs only after the first loop has found the maximum. Merging the loops would leave
			// earlier boxes narrower than later ones.
			foreach (NumericTextBox control in contorolArray)
			{
				control.Width = maxWidthControl;
			}

			//Adjusts the specification of frame movement.
			tableLayoutPanelArch.Size = new Size(0, 0);
			radioButtonArchTypeInterpolateMove.Left = pictureBoxInterpolateMove.Left = 10;
			radioButtonArchTypeInterpolateMove.Top = 10;
			pictureBoxInterpolateMove.Top = radioButtonArchTypeInterpolateMove.Bottom + 10;
			// Each arch type column starts 10 pixels right of the wider of the radio button above
			// and the picture below. If the radio button ends at 120 and the picture at 200, the
			// next column starts at 210.
			radioButtonArchTypeAbsolute.Left = pictureBoxAbsoluteCoordinates.Left = Math.Max(radioButtonArchTypeInterpolateMove.Right, pictureBoxInterpolateMove.Right) + 10;
			radioButtonArchTypeAbsolute.Top = radioButtonArchTypeInterpolateMove.Top;
			pictureBoxAbsoluteCoordinates.Top = pictureBoxInterpolateMove.Top;
			radioButtonArchTypeRelative.Left = pictureBoxRelativeCoordinates.Left = Math.Max(radioButtonArchTypeAbsolute.Right, pictureBoxAbsoluteCoordinates.Right) + 10;
			radioButtonArchTypeRelative.Top = radioButtonArchTypeInterpolateMove.Top;
			pictureBoxRelativeCoordinates.Top = pictureBoxInterpolateMove.Top;
			tableLayoutPanelArch.Left = radioButtonArchTypeInterpolateMove.Left;
			// The table sits 30 pixels below the pictures, so it depends on the picture positions
			// set above.
			tableLayoutPanelArch.Top = pictureBoxInterpolateMove.Bottom + 30;

			//Sets value of option controls.
			foreach (Control c in tabPage5.Controls)
			{
				// Every control on this page is enabled only when the axis pattern has an
				// effective Z axis.
				c.Enabled = Define.IsEffectiveZ(m_project.AxisPattern);
			}
			//Sets value of interpolation controls.
			if (Define.IsEffectiveZ(m_project.AxisPattern))
			{
				radioButtonArchTypeAbsolute.Checked = (m_project.ArchData.Type == ArchType.Absolute);
				radioButtonArchTypeRelative.Checked = (m_project.ArchData.Type == ArchType.Relative);
				radioButtonArchTypeInterpolateMove.Checked = (m_project.ArchData.Type == ArchType.CpMove);
				numericTextBoxArchStartTrigger.SetValue(m_project.ArchData.StartTriggerZ);
				numericTextBoxArchEndTrigger.SetValue(m_project.ArchData.EndTriggerZ);
				numericTextBoxArchTop.SetValue(m_project.ArchData.TopZ);
				numericTextBoxArchVel.SetValue(m_project.ArchData.Vel);
				numericTextBoxArchAcc.SetValue(m_project.ArchData.Acc);
				numericTextBoxArchDcl.SetValue(m_project.ArchData.Dcl);
			}
			else
			{
				// With no effective Z axis, the interpolate move type is always selected, whatever
				// arch type the project stores.
				radioButtonArchTypeAbsolute.Checked = false;
				radioButtonArchTypeRelative.Checked = false;
				radioButtonArchTypeInterpolateMove.Checked = true;
				// These are re-enabled after the loop above disabled everything on the page, so
				// velocity, acceleration and deceleration stay editable without Z.
				tableLayoutPanelArch.Enabled = true;
				numericTextBoxArchVel.Enabled = true;
				numericTextBoxArchAcc.Enabled = true;
				numericTextBoxArchDcl.Enabled = true;
				numericTextBoxArchVel.SetValue(m_project.ArchData.Vel);
				numericTextBoxArchAcc.SetValue(m_project.ArchData.Acc);
				numericTextBoxArchDcl.SetValue(m_project.ArchData.Dcl);
			}

			//Makes sure that the controls on the page are enabled or disabled as required here.
			this.radioButtonArchTypeAbsolute_CheckedChanged(this, new EventArgs());
		}

		#endregion


		//------------------------------------------------
		#region "About Dispensing" page.

		//Adjust the width of controls on page.
		private void SetupDispensePage()
		{
			//Adjusts controls in common.
			SetupDispensePageCommon();
			//Adjusts controls in point dispensing.
			SetupDispensePagePointDispense();
			//Adjusts controls in line dispensing.
			SetupDispensePageLineDispense();



			//Sets size of page.
			Control[] panels = new Control[]{ tabPageDispensingCommon, tabPageDispensingPointDispensing, tabPageDispensingLineDispensing };
			// Only panels whose size is not set by docking in a given direction count toward that
			// direction. A Fill-docked panel contributes to neither width nor height.
			Size minimumContentsSize = new Size(0, 0);
			foreach (Control panel in panels)
			{
				//Measures the width of content.
				if (panel.Dock == DockStyle.None || panel.Dock == DockStyle.Left || panel.Dock == DockStyle.Right)
				{
					// Right edge plus the parent's right padding. For example, a panel ending at
					// 400 with padding 3 needs 403.
					minimumContentsSize.Width = Math.Max(minimumContentsSize.Width, panel.Right + panel.Parent.Padding.Right);
				}
				//Measures the height of content.
				if (panel.Dock == DockStyle.None || panel.Dock == DockStyle.Top || panel.Dock == DockStyle.Bottom)
				{
					minimumContentsSize.Height = Math.Max(minimumContentsSize.Height, panel.Bottom + panel.Parent.Padding.Bottom);
				}
			}
			// Adds the space the tab control uses beyond its page, such as headers and borders.
			// For example, a control 420 wide with a page 412 wide adds 8, so 403 becomes 411.
			minimumContentsSize.Width += tabControlDispensing.Width - tabControlDispensing.TabPages[0].Width;
			minimumContentsSize.Height += tabControlDispensing.Height - tabControlDispensing.TabPages[0].Height;
			this.tabControlDispensing.MinimumSize = minimumContentsSize;
			// Fill is set only after measuring, because the measurement reads the current sizes of
			// the tab control and its pages.
			this.tabControlDispensing.Dock = DockStyle.Fill;
		}

		//Adjust the width of controls on page in common.
		private void SetupDispensePageCommon()
		{
			//Adjusts delay time specification area.
			NumericTextBox[] contorolArray = new NumericTextBox[]{	numericTextBoxDispenserCommand, numericTextBoxDispenserResponse };
			int maxWidthControl = 0;
			foreach (NumericTextBox control in contorolArray)
			{
				control.AdjustSize();
				maxWidthControl = Math.Max(maxWidthControl, control.Width);
			}
			foreach (NumericTextBox control in contorolArray)
			{
				control.Width = maxWidthControl;
			}

			//Adjusts dispenser interface area.
			tableLayoutPanelDispenserIf.Size = new Size(0, 0);
			tableLayoutPanelDispenserIf.Left = 10;
			// Starts the table just below the group box caption, whose height is measured from its
			// text.
			tableLayoutPanelDispenserIf.Top = groupBoxDispenserIf.MeasureStringHeight(groupBoxDispenserIf.Text) + 10;
			// The group box wraps the table with a 10 pixel margin on the right and bottom.
			groupBoxDispenserIf.Width = tableLayoutPanelDispenserIf.Right + 10;
			groupBoxDispenserIf.Height = tableLayoutPanelDispenserIf.Bottom + 10;
			groupBoxDispenserIf.Left = 10;
			groupBoxDispenserIf.Top = 10;



			//Reads the value on controls.
			numericTextBoxDispenserCommand.SetValue(m_project.DispenseCommandPortNumber);
			numericTextBoxDispenserResponse.SetValue(m_project.DispenseResponsePortNumber);
			// The response port applies only in timer mode. In any other mode its label and box
			// are disabled.
			if (m_project.DispenserMode != DispenserMode.Timer)
			{
				labelDispenserResponse.Enabled = false;
				numericTextBoxDispenserResponse.Enabled = false;
			}
		}

		//Adjust the width of controls on page in point dispensing.
		private void SetupDispensePagePointDispense()
		{
			//Adjust the width of controls in "Dispensing Time" area.
			numericTextBoxDispenseTime.AdjustSize();
			tableLayoutPanelPointDispense.Size = new Size(0, 0);
			tableLayoutPanelPointDispense.Left = 10;

			//Adjusts the across controls in "Prevent Dispensing" area.
			numericTextBoxAfterStopPointDispensing.AdjustSize();
			labelAfterStopPointDispensing.Left = 10;
			// Places the label just below the group box caption.
			labelAfterStopPointDispensing.Top = groupBoxPreventPointSpraying.MeasureStringHeight(groupBoxPreventPointSpraying.Text) + 10;
			tableLayoutPanelPreventPointSpraying.Size = new Size(0, 0);
			if (labelAfterStopPointDispensing.Width > tableLayoutPanelPreventPointSpraying.Width)
			{
				tableLayoutPanelPreventPointSpraying.Left = labelAfterStopPointDispensing.Right - tableLayoutPanelPreventPointSpraying.Width;
			}
			else
			{
				tableLayoutPanelPreventPointSpraying.Left = labelAfterStopPointDispensing.Left;
			}
			tableLayoutPanelPreventPointSpraying.Top = labelAfterStopPointDispensing.Bottom + 10;
			tableLayoutPanelPreventPointSpraying.Left = 10;
			// The box width covers whichever is wider, the label or the table, plus a 10 pixel
			// margin.
			groupBoxPreventPointSpraying.Width = Math.Max(tableLayoutPanelPreventPointSpraying.Right, labelAfterStopPointDispensing.Right) + 10;
			groupBoxPreventPointSpraying.Height = tableLayoutPanelPreventPointSpraying.Bottom + 10;

			//Reads the value on controls.
			numericTextBoxDispenseTime.SetValue(m_project.PointDispenseTime);
			numericTextBoxAfterStopPointDispensing.SetValue(m_project.WaitTimeAfterPointDispense);

			//Sets value of list of information.
			m_pointDispensingPatternInfoListCopy = this.m_project.DispensingSpecification.DispensingPatternPoint.GetPatternInfoListCopy();
			// AxisPattern is assigned before Initialize so the list control has it when it builds
			// its contents.
			this.userControlDispensingPointDispensingPatternInfoList.AxisPattern = m_project.AxisPattern;
			this.userControlDispensingPointDispensingPatternInfoList.Initialize(
				m_pointDispensingPatternInfoListCopy,
				(DispensingSpecification.DispensingMethodBase)m_project.DispensingSpecification.DispensingPatternPoint.GetCopy()
			);
			// The list is placed below the group box, so it depends on the group box height
			// computed above.
			this.userControlDispensingPointDispensingPatternInfoList.Top = this.groupBoxPreventPointSpraying.Bottom + 10;
		}

		//Adjust the width of controls on page in line dispensing.
		private void SetupDispensePageLineDispense()
		{
			//Adjusts the across controls in "Prevent Fragmented Dispensing" area.
			numericTextBoxWaitTimePreventFragmentedDispensing.AdjustSize();
			labelWaitTimePreventFragmentedDispensing.Left = 10;
			// Places the label just below the group box caption.
			labelWaitTimePreventFragmentedDispensing.Top = groupBoxPreventFragmentedDispensing.MeasureStringHeight(groupBoxPreventFragmentedDispensing.Text) + 10;
			tableLayoutPanelPreventFragmentedDispensing.Size = new Size(0, 0);
			if (labelWaitTimePreventFragmentedDispensing.Width > tableLayoutPanelPreventFragmentedDispensing.Width)
			{ 
				tableLayoutPanelPreventFragmentedDispensing.Left = labelWaitTimePreventFragmentedDispensing.Right - tableLayoutPanelPreventFragmentedDispensing.Width;
			}
			else
			{ 
				tableLayoutPanelPreventFragmentedDispensing.Left = labelWaitTimePreventFragmentedDispensing.Left;
			}
			tableLayoutPanelPreventFragmentedDispensing.Left = 10;
			tableLayoutPanelPreventFragmentedDispensing.Top = labelWaitTimePreventFragmentedDispensing.Bottom + 10;
			// The box width covers whichever is wider, the label or the table, plus a 10 pixel
			// margin.
			groupBoxPreventFragmentedDispensing.Width = Math.Max(tableLayoutPanelPreventFragmentedDispensing.Right, labelWaitTimePreventFragmentedDispensing.Right) + 10;
			groupBoxPreventFragmentedDispensing.Height = tableLayoutPanelPreventFragmentedDispensing.Bottom + 10;

			//Adjusts the across controls in "Prevent Liquid Accumulation" area.
			numericTextBoxExhalationInstructionOffPosition.AdjustSize();
			checkBoxExhalationInstructionOff.Left = 10;
			// Places the check box just below the group box caption.
			checkBoxExhalationInstructionOff.Top = groupBoxPreventLiquidAccumulation.MeasureStringHeight(groupBoxPreventLiquidAccumulation.Text) + 10;
			tableLayoutPanelExhalationInstructionOffPosition.Size = new Size(0, 0);
			if (checkBoxExhalationInstructionOff.Width > tableLayoutPanelExhalationInstructionOffPosition.Width)
			{ 
				tableLayoutPanelExhalationInstructionOffPosition.Left = checkBoxExhalationInstructionOff.Right - tableLayoutPanelExhalationInstructionOffPosition.Width;
			}
			else
			{ 
				tableLayoutPanelExhalationInstructionOffPosition.Left = checkBoxExhalationInstructionOff.Left;
			}
			tableLayoutPanelExhalationInstructionOffPosition.Top = checkBoxExhalationInstructionOff.Bottom + 10;
			tableLayoutPanelExhalationInstructionOffPosition.Left = checkBoxExhalationInstructionOff.Location.X + 10;
			groupBoxPreventLiquidAccumulation.Width = Math.Max(tableLayoutPanelExhalationInstructionOffPosition.Right, checkBoxExhalationInstructionOff.Right) + 10;
			groupBoxPreventLiquidAccumulation.Height = tableLayoutPanelExhalationInstructionOffPosition.Bottom + 10;

			//Adjusts the across controls in "Prevent Line Spraying" area.
			numericTextBoxAfterStopLineDispensing.AdjustSize();
			labelAfterStopLineDispensing.Left = 10;
			// Places the label just below the group box caption.
			labelAfterStopLineDispensing.Top = groupBoxPreventLineSpraying.MeasureStringHeight(groupBoxPreventLineSpraying.Text) + 10;
			tableLayoutPanelPreventLineSpraying.Size = new Size(0, 0);
			if (labelAfterStopLineDispensing.Width > tableLayoutPanelPreventLineSpraying.Width)
			{ 
				tableLayoutPanelPreventLineSpraying.Left = labelAfterStopLineDispensing.Right - tableLayoutPanelPreventLineSpraying.Width;
			}
			else
			{ 
				tableLayoutPanelPreventLineSpraying.Left = labelAfterStopLineDispensing.Left;
			}
			tableLayoutPanelPreventLineSpraying.Top = labelAfterStopLineDispensing.Bottom + 10;
			tableLayoutPanelPreventLineSpraying.Left = 10;
			groupBoxPreventLineSpraying.Width = Math.Max(tableLayoutPanelPreventLineSpraying.Right, labelAfterStopLineDispensing.Right) + 10;
			groupBoxPreventLineSpraying.Height = tableLayoutPanelPreventLineSpraying.Bottom + 10;

			//Adjust size of "Prevent" group box.
			GroupBox[] preventGroupBoxes = new GroupBox[] { groupBoxPreventFragmentedDispensing, groupBoxPreventLineSpraying, groupBoxPreventLiquidAccumulation };
			// The three boxes are made equal in width and height before they are placed in a row,
			// so each placement below depends on the common width.
			preventGroupBoxes.AdjustMaxWidth();
			preventGroupBoxes.AdjustMaxHeight();

			//Adjust place of "Prevent" group box.
			groupBoxPreventFragmentedDispensing.Left = 10;
			// Each box starts 10 pixels right of the previous one, in the order fragmented, liquid
			// accumulation, line spraying.
			groupBoxPreventLiquidAccumulation.Left = groupBoxPreventFragmentedDispensing.Right + 10;
			groupBoxPreventLineSpraying.Left = groupBoxPreventLiquidAccumulation.Right + 10;

			//Reads the value on controls.
			numericTextBoxWaitTimePreventFragmentedDispensing.SetValue(m_project.WaitTimeBeforeDispenseMove);
			// A missing default off position is shown as 0.0.
			numericTextBoxExhalationInstructionOffPosition.SetValue(m_project.DispensingSpecification.DispensingPatternLine.DefaultExhalationOrderOffPosition ?? 0.0);
			checkBoxExhalationInstructionOff.Checked = m_project.DispensingSpecification.DispensingPatternLine.ExhalationOrderOff;
			numericTextBoxAfterStopLineDispensing.SetValue(m_project.WaitTimeAfterLineDispense);

			// The point dispense time is editable only in steady mode.
			tableLayoutPanelPointDispense.Enabled = (m_project.DispenserMode == DispenserMode.Steady);
			// The off position table follows the check box, so it must be set after Checked is
			// loaded.
			tableLayoutPanelExhalationInstructionOffPosition.Enabled = (checkBoxExhalationInstructionOff.Checked);
			// Any non-zero OutFunctionPosition enables the liquid accumulation group.
			groupBoxPreventLiquidAccumulation.Enabled = Convert.ToBoolean(m_project.OutFunctionPosition);

			//Sets value of list of information.
			m_lineDispensingPatternInfoListCopy = this.m_project.DispensingSpecification.DispensingPatternLine.GetPatternInfoListCopy();
			// AxisPattern is assigned before Initialize so the list control has it when it builds
			// its contents.
			this.userControlDispensingLineDispensingPatternInfoList.AxisPattern = m_project.AxisPattern;
			this.userControlDispensingLineDispensingPatternInfoList.Initialize(m_lineDispensingPatternInfoListCopy,
				(DispensingSpecification.DispensingMethodBase)m_project.DispensingSpecification.DispensingPatternLine.GetCopy()
			);
			// The list is placed below the group boxes, whose height was equalized above.
			this.userControlDispensingLineDispensingPatternInfoList.Top = this.groupBoxPreventFragmentedDispensing.Bottom + 10;
		}
		#endregion


		//------------------------------------------------
		#region Screen "Soldering"

		//Adjust the width of controls on page.
		private void SetupSolderingPage()
		{
			//Adjusts controls in common.
			SetupSolderingPageCommon();
			//Adjusts controls in "Iron Tip Down/Up" page.
			SetupSolderingPageIronTipDownUp();
			//Adjusts controls in "Point Soldering" page.
			SetupSolderingPagePointSoldering();
			//Adjusts controls in "Line soldering" page.
			SetupSolderingPageLineSoldering();
			//Adjusts controls in "Iron Tip Cleaning" page.
			SetupSolderingPageIronTipCleaning();
			//Adjusts controls in "Error Monitoring" page.
			SetupSolderingPageErrorMonitoring();
			//Adjusts controls in "Operation after Error Detection" page.
			SetupSolderingPageOperationAfterErrorDetection();



			//Sets size of page.
			Control[] panels = new Control[]{ flowLayoutPanelSolderingCommonBase, flowLayoutPanel4,
				flowLayoutPanelSolderingPointSolderingBase, flowLayoutPanelSolderingLineSolderingBase,
				panelSolderingIronTipCleaningBase, tableLayoutPanelSolderingErrorMonitoringBase, tableLayoutPanelSolderingOperationAfterErrorDetectionBase };
			Size minimumContentsSize = new Size(0, 0);
			foreach (Control panel in panels)
			{
				//Measures the width of content.
				if (panel.Dock == DockStyle.None || panel.Dock == DockStyle.Left || panel.Dock == DockStyle.Right)
				{
					minimumContentsSize.Width = Math.Max(minimumContentsSize.Width, panel.Right + panel.Parent.Padding.Right);
				}
				//Measures the height of content.
				if (panel.Dock == DockStyle.None || panel.Dock == DockStyle.Top || panel.Dock == DockStyle.Bottom)
				{
					minimumContentsSize.Height = Math.Max(minimumContentsSize.Height, panel.Bottom + panel.Parent.Padding.Bottom);
				}
			}
			minimumContentsSize.Width += tabControlSoldering.Width - tabControlSoldering.TabPages[0].Width;
			minimumContentsSize.Height += tabControlSoldering.Height - tabControlSoldering.TabPages[0].Height;
			this.tabControlSoldering.MinimumSize = minimumContentsSize;
			this.tabControlSoldering.Dock = DockStyle.Fill;
		}

		//Adjust the width of controls on page in common.
		private void SetupSolderingPageCommon()
		{
			//Adjusts "Program Selection Signal I/F" group box.
			{
				// The setup time box and the out-port count control share one width after each is
				// sized to its own content.
				Control[] controlArray1 = new Control[]{numericTextBoxSolderingCommonProgramSelectionSignalSetupTime, numericUpDownSolderingCommonProgramSelectionSignalOutportCount};
				numericTextBoxSolderingCommonProgramSelectionSignalSetupTime.AdjustSize();
				numericUpDownSolderingCommonProgramSelectionSignalOutportCount.AdjustNumericUpDownSize();
				controlArray1.AdjustMaxWidth();

				NumericTextBox[] controlArray2 = new NumericTextBox[]{
					numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB0, numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB1,
					numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB2, numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB3,
					numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB4, numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB5,
					numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB6, numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB7,
					numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB8, numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB9,
					numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB10, numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB11,
					numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB12, numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB13,
					numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB14, numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB15
				};
				foreach (NumericTextBox control in controlArray2)
				{
					control.AdjustSize();
				}
				// All 16 port boxes take the width of the widest one.
				controlArray2.AdjustMaxWidth();
			}

			//Adjusts "Ready Signal I/F" group box.
			this.numericTextBoxSolderingCommonReadySignalInportNumber.AdjustSize();

			//Adjusts "Heater Power ON Signal I/F" group box.
			this.numericTextBoxSolderingCommonHeaterPowerOnSignalOutportNumber.AdjustSize();



			//Sets value of "Program Selection Signal I/F" group box.
			{
				// NumericUpDown.Value throws ArgumentOutOfRangeException if the stored count lies
				// outside the control's Minimum and Maximum.
				this.numericUpDownSolderingCommonProgramSelectionSignalOutportCount.Value = this.m_project.SolderingSpecification.ProgramSelectionSignalOutportCount;
				this.numericTextBoxSolderingCommonProgramSelectionSignalSetupTime.SetNullableValue(this.m_project.SolderingSpecification.ProgramSelectionSignalSetupTime);
				// Walks all 16 port entries, B0 to B15. The field array and the project's list
				// must each hold at least 16 items.
				for (int i = 0; i < 16; ++i)
				{
					this.m_numericTextBoxesSolderingCommonProgramSelectionSignalPortNumber[i].SetNullableValue(this.m_project.SolderingSpecification.ProgramSelectionSignalPortNumberList[i]);
				}
			}



			//Sets value of "Ready Signal I/F" group box.
			this.numericTextBoxSolderingCommonReadySignalInportNumber.SetNullableValue(this.m_project.SolderingSpecification.ReadySignalInportNumber);



			//Sets value of "Heater Power ON Signal I/F" group box.
			this.checkBoxSolderingCommonHeaterPowerOnSignalOutput.Checked = this.m_project.SolderingSpecification.HeaterPowerOnSignalOutput;
			// The out-port number is loaded even when output is off. Its enabled state is decided
			// by the handler call below.
			this.numericTextBoxSolderingCommonHeaterPowerOnSignalOutportNumber.SetNullableValue(this.m_project.SolderingSpecification.HeaterPowerOnSignalOutportNumber);
			this.checkBoxSolderingCommonHeaterPowerOnSignalTurnOffAfterProgramTermination.Checked = this.m_project.SolderingSpecification.HeaterPowerOnSignalTurnOffAfterProgramTermination;
			//Updates enabled / disabled of "Program Selection Signal I/F".
			this.numericUpDownSolderingCommonProgramSelectionSignalOutportCount_ValueChanged(this, new EventArgs());
			//Updates enabled / disabled of "Heater Power ON Signal I/F".
			this.checkBoxSolderingCommonHeaterPowerOnSignalOutput_CheckedChanged(this, new EventArgs());
		}

		//Adjusts size on page of "Iron Tip Down/Up".
		private void SetupSolderingPageIronTipDownUp()
		{
			//Adjusts "Down Command Signal I/F" group box.
			{
				NumericTextBox[] controlArray = new NumericTextBox[]{
					numericTextBoxSolderingIronTipDownUpDownCommandSignalInportNumber,
					numericTextBoxSolderingIronTipDownUpDownCommandSignalBeforeDownMovementWaitTime, numericTextBoxSolderingIronTipDownUpDownCommandSignalBeforeUpMovementWaitTime
				};
				foreach (NumericTextBox control in controlArray)
				{
					control.AdjustSize();
				}
				controlArray.AdjustMaxWidth();
			}

            //Adjusts "Down Movement Completion Signal I/F" group box.
			this.numericTextBoxSolderingIronTipDownUpDownMovementCompletionSignalOutportNumber.AdjustSize();

            //Adjusts "Up Movement Completion Signal I/F" group box.
			this.numericTextBoxSolderingIronTipDownUpUpMovementCompletionSignalOutportNumber.AdjustSize();



            //Sets value of "Down Up Axis Motion Method" group box.
			this.checkBoxSolderingIronTipDownUpPointSolderingZAxisRobotMotionEffective.Checked = this.m_project.SolderingSpecification.Method.Point.ZAxisRobotMotionEffective;
			// These check boxes are loaded before the handler calls at the end of the method,
			// which enable or disable the pre-positioning controls from them.
			this.checkBoxSolderingIronTipDownUpLineSolderingZAxisRobotMotionEffective.Checked = this.m_project.SolderingSpecification.Method.Line.ZAxisRobotMotionEffective;
			// The axis pattern is passed along with the data so the control can match the
			// project's axes.
			this.userControlPrePositioningDataSolderingIronTipDownUpPointSoldering.SetValue(this.m_project.SolderingSpecification.Method.Point.PrePositioningData, this.m_project.AxisPattern);
			this.userControlPrePositioningDataSolderingIronTipDownUpLineSoldering.SetValue(this.m_project.SolderingSpecification.Method.Line.PrePositioningData, this.m_project.AxisPattern);

            //Sets value of "Down Command Signal I/F" group box.
			this.numericTextBoxSolderingIronTipDownUpDownCommandSignalInportNumber.SetNullableValue(this.m_project.SolderingSpecification.Method.IronTipDownUp.DownCommandSignalInportNumber);
			this.numericTextBoxSolderingIronTipDownUpDownCommandSignalBeforeDownMovementWaitTime.SetNullableValue(this.m_project.SolderingSpecification.Method.IronTipDownUp.DownCommandSignalBeforeDownMovementWaitTime);
			this.numericTextBoxSolderingIronTipDownUpDownCommandSignalBeforeUpMovementWaitTime.SetNullableValue(this.m_project.SolderingSpecification.Method.IronTipDownUp.DownCommandSignalBeforeUpMovementWaitTime);

            //Sets value of "Down Movement Completion Signal I/F" group box.
			this.checkBoxSolderingIronTipDownUpDownMovementCompletionSignalOutput.Checked = this.m_project.SolderingSpecification.Method.IronTipDownUp.DownMovementCompletionSignalOutput;
			// The number is loaded even when output is off. The handler call below decides whether
			// it can be edited.
			this.numericTextBoxSolderingIronTipDownUpDownMovementCompletionSignalOutportNumber.SetNullableValue(this.m_project.SolderingSpecification.Method.IronTipDownUp.DownMovementCompletionSignalOutportNumber);

            //Sets value of "Up Movement Completion Signal I/F" group box.
			this.checkBoxSolderingIronTipDownUpUpMovementCompletionSignalOutput.Checked = this.m_project.SolderingSpecification.Method.IronTipDownUp.UpMovementCompletionSignalOutput;
			this.numericTextBoxSolderingIronTipDownUpUpMovementCompletionSignalOutportNumber.SetNullableValue(this.m_project.SolderingSpecification.Method.IronTipDownUp.UpMovementCompletionSignalOutportNumber);



			//Updates enabled / disabled of user control "Pre-positioning Data".
			this.checkBoxSolderingIronTipDownUpPointSolderingZAxisRobotMotionEffective_CheckedChanged(this, new EventArgs());
			// The handlers are called only after every value is loaded, so the enabled states
			// reflect the project rather than the designer defaults.
			this.checkBoxSolderingIronTipDownUpLineSolderingZAxisRobotMotionEffective_CheckedChanged(this, new EventArgs());
			//Updates enabled / disabled of "Down Movement Completion Signal I/F".
			this.checkBoxSolderingIronTipDownUpDownMovementCompletionSignalOutput_CheckedChanged(this, new EventArgs());
			//Updates enabled / disabled of "Up Movement Completion Signal I/F".
			this.checkBoxSolderingIronTipDownUpUpMovementCompletionSignalOutput_CheckedChanged(this, new EventArgs());
		}

		//Adjusts size on page of "Point Soldering".
		private void SetupSolderingPagePointSoldering()
		{
			//Adjusts "Program start Signal I/F" group box.
			this.numericTextBoxSolderingPointSolderingProgramStartSignalOutportNumber.AdjustSize();



			//Sets value of "Program start Signal I/F" group box.
			this.numericTextBoxSolderingPointSolderingProgramStartSignalOutportNumber.SetNullableValue(this.m_project.SolderingSpecification.Method.Point.ProgramStartSignalOutportNumber);



			//Gets copy data of "Program instruction" list of "Point Soldering".
			this.m_pointSolderingProgramInfoListCopy = this.m_project.SolderingSpecification.Method.Point.GetProgramInfoListCopy();
			//Sets value of list of "Program instruction" list.
			this.userControlSolderingPointSolderingProgramInfoList.Initialize(this.m_pointSolderingProgramInfoListCopy, this.m_project.SolderingSpecification.Method.Point);
		}

		//Adjusts size on page of "Line Soldering".
		private void SetupSolderingPageLineSoldering()
		{
			//Adjusts "Program start Signal I/F" group box.
			this.numericTextBoxSolderingLineSolderingProgramStartSignalOutportNumber.AdjustSize();

            //Adjusts "Movement start Command Signal I/F" group box.
			{
				NumericTextBox[] controlArray = new NumericTextBox[]{
					numericTextBoxSolderingLineSolderingMovementStartCommandSignalInportNumber, numericTextBoxSolderingLineSolderingMovementStartCommandSignalBeforeMovementWaitTime};
				foreach (NumericTextBox control in controlArray)
				{
					control.AdjustSize();
				}
				controlArray.AdjustMaxWidth();
			}

            //Adjusts "Movement Completion Signal I/F" group box.
			{
				NumericTextBox[] controlArray = new NumericTextBox[]{
					numericTextBoxSolderingLineSolderingMovementCompletionSignalOutportNumber, numericTextBoxSolderingLineSolderingMovementCompletionSignalBeforeSignalOutputWaitTime};
				foreach (NumericTextBox control in controlArray)
				{
					control.AdjustSize();
				}
				controlArray.AdjustMaxWidth();
			}



			//Sets value of "Program start Signal I/F" group box.
			this.numericTextBoxSolderingLineSolderingProgramStartSignalOutportNumber.SetNullableValue(this.m_project.SolderingSpecification.Method.Line.ProgramStartSignalOutportNumber);

            //Sets value of "Movement start Command Signal I/F" group box.
			this.numericTextBoxSolderingLineSolderingMovementStartCommandSignalInportNumber.SetNullableValue(this.m_project.SolderingSpecification.Method.Line.MovementStartCommandSignalInportNumber);
			this.numericTextBoxSolderingLineSolderingMovementStartCommandSignalBeforeMovementWaitTime.SetNullableValue(this.m_project.SolderingSpecification.Method.Line.MovementStartCommandSignalBeforeMovementWaitTime);

            //Sets value of "Movement Completion Signal I/F" group box.
			this.checkBoxSolderingLineSolderingMovementCompletionSignalOutput.Checked = this.m_project.SolderingSpecification.Method.Line.MovementCompletionSignalOutput;
			// The port and wait time are loaded even when output is off. The handler call at the
			// end of the method decides whether they can be edited.
			this.numericTextBoxSolderingLineSolderingMovementCompletionSignalOutportNumber.SetNullableValue(this.m_project.SolderingSpecification.Method.Line.MovementCompletionSignalOutportNumber);
			this.numericTextBoxSolderingLineSolderingMovementCompletionSignalBeforeSignalOutputWaitTime.SetNullableValue(this.m_project.SolderingSpecification.Method.Line.MovementCompletionSignalBeforeSignalOutputWaitTime);



			//Gets copy data of "Program instruction" list of "Line Soldering".
			this.m_lineSolderingProgramInfoListCopy = this.m_project.SolderingSpecification.Method.Line.GetProgramInfoListCopy();
			//Sets value of list of "Program instruction" list.
			this.userControlSolderingLineSolderingProgramInfoList.Initialize(this.m_lineSolderingProgramInfoListCopy, this.m_project.SolderingSpecification.Method.Line);
			//Updates enabled / disabled of "Movement Completion Signal I/F".
			this.checkBoxSolderingLineSolderingMovementCompletionSignalOutput_CheckedChanged(this, new EventArgs());
		}

		//Adjusts size on page of "Iron Tip Cleaning".
		private void SetupSolderingPageIronTipCleaning()
		{
			// The field keeps what GetCleaningInfoListCopy returned, and the list control is
			// initialized with that field.
			this.m_cleaningInfoListCopy = this.m_project.SolderingSpecification.Cleaning.GetCleaningInfoListCopy();
			this.userControlSolderingIronTipCleaningCleaningInfoList.Initialize(this.m_cleaningInfoListCopy, this.m_project.AxisPattern);
		}
		#endregion
	}
}
