/*
 * A modal dialog that collects robot and dispenser settings for a new Project and writes them into
 * that Project when it closes with OK. The constructor fills the lists, lays out label and control
 * pairs in two computed columns, and restores the previous choices from static fields. It then
 * calls both SelectedIndexChanged handlers so that visibility and enabled state match those
 * choices. The chosen controller type decides whether strokes come from fixed-list combo boxes or
 * from numeric text boxes placed over them. On OK, the FormClosing handler checks the strokes,
 * sets the axis and home-axis bit patterns, and saves the choices into static fields that every
 * later instance in the process starts from.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BranoFen.Windows.SelGenerator.Form
{
    public class NewProjectForm : System.Windows.Forms.Form
    {
        #region - Enumeration variable -

        /// <summary>
        /// The member order matches the rows of the ctls array built in the constructor. QntItem
        /// equals the row count, 8, and is used as the loop bound. StrokeR and OutFunction index
        /// the last row of each group box when that box is sized.
        /// </summary>
        private enum SettingItem
        {
            ControllerType,
            NumAxis,
            StrokeX,
            StrokeY,
            StrokeZ,
            StrokeR,
            DispenserMode,
            OutFunction,
            // --------------
            QntItem
        };

        private enum SettingItemDispenser
        {
            DispenserMode,
            OutFunction,
            // --------------
            QntItem
        };

        private enum SettingItemRobot
        {
            ControllerType,
            NumAxis,
            StrokeX,
            StrokeY,
            StrokeZ,
            StrokeR,
            // --------------
            QntItem
        };

        #endregion

        #region - Member variable -

        /// <summary>
        /// Pixel gaps used between the two columns, between rows, around the group boxes and around
        /// the buttons.
        /// </summary>
        const int HorizontalSpace = 10;
        const int VerticalSpace = 10;

        /// <summary>
        /// Entry i is listed only when bit i of Settings.SupportedControllers is set. Both handlers
        /// map the displayed text back to its index here with Array.IndexOf, so this order decides
        /// which switch case runs: index 0 uses combo boxes, 1 and 2 use text boxes.
        /// </summary>
        private static readonly string[] ControllerTypeString = {
            "TTA", "MSEL-PC/PG/PCF/PGF", "RSEL",};

        /// <summary>
        /// Bound as the axis-count data source. Element [2], the value 4, is tested with
        /// Items.Contains to decide whether the R stroke row exists at all.
        /// </summary>
        private static readonly int[] RobotNumAxis =
            { 2, 3, 4 };

        /// <summary>
        /// Offered instead of RobotNumAxis for the ScrewTightening specification. Because it lacks
        /// 4, the R row is hidden and collapsed onto the Z row.
        /// </summary>
        private static readonly int[] RobotNumAxisScrewTightening =
            { 3 };

        /// <summary>
        /// Fixed stroke lists bound to the combo boxes. The selected items are cast back to int on
        /// close, so they must stay int arrays.
        /// </summary>
        private static readonly int[] RobotStrokeX =
            { 200, 300, 400, 500 };

        private static readonly int[] RobotStrokeY =
            { 150, 200, 250, 300, 350, 400, 450, 500 };

        private static readonly int[] RobotStrokeZ =
            { 100, 150 };

        private static readonly int[] RobotStrokeR =
            { 180, 360 };

        private static readonly int[] RobotStrokeMinusR =
            { -180, -360 };

        /// <summary>
        /// The selected index is cast directly to DispenserMode on close, so the order of these
        /// entries decides the stored enum value.
        /// </summary>
        private static readonly string[] DispenserModeString = {
            Properties.Resources.String0017,
            Properties.Resources.String0018
        };

        /// <summary>
        /// Its selected index is stored as OutFunctionPosition. The third controller type forces
        /// index 1 and disables the list.
        /// </summary>
        private static readonly string[] OutFunctionEnableString = {
            Properties.Resources.String0040,
            Properties.Resources.String0039
        };

        /// <summary>
        /// The project passed to the public constructor. It is written only by the FormClosing
        /// handler, and only on an OK close.
        /// </summary>
        private Project m_project;

        private IContainer components;
        private Button buttonOk;
        private Button buttonCancel;
        private GroupBox groupBoxRobot;
        private ComboBox comboBoxRobotStrokeR;
        private ComboBox comboBoxRobotStrokeZ;
        private ComboBox comboBoxRobotStrokeX;
        private ComboBox comboBoxRobotNumAxis;
        private Label labelRobotStrokeR;
        private Label labelRobotStrokeZ;
        private Label labelRobotStrokeX;
        private Label labelRobotNumAxis;
        private GroupBox groupBoxDispenser;
        private ComboBox comboBoxDispenserMode;
        private Label labelDispenserMode;
        private ComboBox comboBoxRobotControllerType;
        private Label labelRobotControllerType;
        private ComboBox comboBoxRobotStrokeY;
        private Label labelRobotStrokeY;
        private ComboBox comboBoxOutFunction;
        private Label labelOutFunction;
        /// <summary>
        /// Each text box is given the exact bounds of its stroke combo box. The controller-type
        /// handler shows only one control of each pair at a time.
        /// </summary>
        private NumericTextBox numericTextBoxStrokeR;
        private NumericTextBox numericTextBoxStrokeZ;
        private NumericTextBox numericTextBoxStrokeY;
        private NumericTextBox numericTextBoxStrokeX;

        #endregion

        #region - Last time parameter setting value -

        /// <summary>
        /// Static, so the values persist across dialog instances for the life of the process. They
        /// are written only after a successful OK close and reapplied only when they are in range
        /// of the current lists. The default of 1 selects the value 3 in RobotNumAxis but is out of
        /// range for the one-item ScrewTightening list, so it is skipped there.
        /// </summary>
        static int RobotControllerTypeSelectedIndexLast = 0;
        static int RobotNumAxisSelectedIndexLast = 1;
        static int RobotStrokeXSelectedIndexLast = 0;
        static int RobotStrokeYSelectedIndexLast = 0;
        static int RobotStrokeZSelectedIndexLast = 0;
        static int RobotStrokeRSelectedIndexLast = 0;
        static int DispenserModeSelectedIndexLast = 0;
        static int OutFunctionSelectedIndexLast = 0;
        /// <summary>
        /// Initial text for the stroke text boxes. On close they receive the stroke values actually
        /// used, including values read from the combo boxes under the first controller type.
        /// </summary>
        static int RobotStrokeXInputLast = 25;
        static int RobotStrokeYInputLast = 25;
        static int RobotStrokeZInputLast = 25;
        static int RobotStrokeRInputLast = 180;

        #endregion

        #region - Constructor and destructor -

        /// <summary>
        /// Only builds the designer controls. The public constructor chains to it before doing its
        /// own setup.
        /// </summary>
        private NewProjectForm()
        {
            InitializeComponent();
        }

        public NewProjectForm(Project project)
            : this()
        {
            int i;
            m_project = project;

            //----------------------------------------------------------
            // Controller type
            comboBoxRobotControllerType.Items.Clear();
            // Only controllers whose bit is set in the mask are added, so a mask of 5 (binary 101)
            // lists entries 0 and 2. Combo indices then stop matching array indices, which is why
            // the controller is identified by its text and not by SelectedIndex.
            for (i = 0; i < ControllerTypeString.Length; i++)
            {
                if ((Settings.SupportedControllers & (1 << i)) != 0)
                {
                    comboBoxRobotControllerType.Items.Add(ControllerTypeString[i]);
                }
            }

            // Number axis
            if (Settings.SelGeneratorSpecification == SelGeneratorSpecification.ScrewTightening)
            {
                // Binding a DataSource makes the items the boxed ints of the array, which is what
                // the (int) casts on SelectedItem depend on.
                comboBoxRobotNumAxis.DataSource = RobotNumAxisScrewTightening;
            }
            else
            {
                comboBoxRobotNumAxis.DataSource = RobotNumAxis;
            }
            comboBoxRobotStrokeX.DataSource = RobotStrokeX;
            comboBoxRobotStrokeY.DataSource = RobotStrokeY;
            comboBoxRobotStrokeZ.DataSource = RobotStrokeZ;
            comboBoxRobotStrokeR.DataSource = RobotStrokeR;
            //----------------------------------------------------------
            // Dispenser Mode
            comboBoxDispenserMode.DataSource = DispenserModeString;
            comboBoxOutFunction.DataSource = OutFunctionEnableString;
            //----------------------------------------------------------
            Control[,] ctls ={{labelRobotControllerType,comboBoxRobotControllerType},
                                {labelRobotNumAxis,comboBoxRobotNumAxis},
                                {labelRobotStrokeX,comboBoxRobotStrokeX},
                                {labelRobotStrokeY,comboBoxRobotStrokeY},
                                {labelRobotStrokeZ,comboBoxRobotStrokeZ},
                                {labelRobotStrokeR,comboBoxRobotStrokeR},
                                {labelDispenserMode,comboBoxDispenserMode},
                                {labelOutFunction,comboBoxOutFunction}
                           };
            // maxWidths[0] collects the widest label and maxWidths[1] the widest control, so every
            // row shares the same two column widths.
            int[] maxWidths = new int[2];

            // First pass: each label is sized to its text, each combo box is adjusted, and both
            // controls of a row take the taller of the two heights.
            for (i = 0; i < (int)SettingItem.QntItem; i++)
            {
                ctls[i, 0].AutoSize = false;
                // AutoSize is turned off first; otherwise the label would keep resizing itself and
                // ignore the assigned Size.
                ctls[i, 0].Size = ctls[i, 0].PreferredSize;
                ((Label)ctls[i, 0]).TextAlign = ContentAlignment.MiddleLeft;
                ctls[i, 0].Left = HorizontalSpace;

                BranoFen.Windows.AllProject.Utility.ControlUtility.AdjustComboBoxSize((ComboBox)ctls[i, 1]);
                if (ctls[i, 0].Height >= ctls[i, 1].Height)
                {
                    ctls[i, 1].Height = ctls[i, 0].Height;
                }
                else
                {
                    ctls[i, 0].Height = ctls[i, 1].Height;
                }
                maxWidths[0] = Math.Max(maxWidths[0], ctls[i, 0].Width);
                maxWidths[1] = Math.Max(maxWidths[1], ctls[i, 1].Width);
            }

            // Rows start below the measured height of the group box caption plus one gap, so the
            // first row clears the caption.
            int top = BranoFen.Windows.AllProject.Utility.ControlUtility.MeasureStringHeight(groupBoxRobot, groupBoxRobot.Text) + VerticalSpace;
            // Second pass: widths are equalised, each control is placed one gap right of its
            // label, and rows are stacked downward. For example, a label at Left 10 and width 80
            // puts the control at Left 100, and a row at top 25 with height 21 puts the next row
            // at 56.
            for (i = 0; i < (int)SettingItem.QntItem; i++)
            {
                ctls[i, 0].Width = maxWidths[0];
                ctls[i, 1].Width = maxWidths[1];

                ctls[i, 1].Left = ctls[i, 0].Bounds.Right + HorizontalSpace;
                ctls[i, 0].Top = top;
                ctls[i, 1].Top = top;

                top += ctls[i, 0].Height + VerticalSpace;
            }

            // Rows 6 and 7 belong to the dispenser group box, whose coordinates are relative to
            // that box, so they reuse the tops of rows 0 and 1 instead of continuing below the
            // robot rows.
            for (i = 6; i < (int)SettingItem.QntItem; i++)
            {
                ctls[i, 0].Top = ctls[i - 6, 0].Top;
                ctls[i, 1].Top = ctls[i - 6, 1].Top;
            }

            // Without a 4-axis choice, the R row is hidden and moved onto the Z row's top (Bottom
            // minus Height). The group box height, which is taken from the R row, then ends at the
            // Z row.
            if (!comboBoxRobotNumAxis.Items.Contains(RobotNumAxis[2]))
            {
                labelRobotStrokeR.Visible = false;
                comboBoxRobotStrokeR.Visible = false;
                numericTextBoxStrokeR.Visible = false;

                labelRobotStrokeR.Top = labelRobotStrokeZ.Bottom - labelRobotStrokeZ.Height;
                comboBoxRobotStrokeR.Top = comboBoxRobotStrokeZ.Bottom - comboBoxRobotStrokeZ.Height;
                numericTextBoxStrokeR.Top = numericTextBoxStrokeZ.Bottom - numericTextBoxStrokeZ.Height;
            }
            // Adjust the size and position of grop box Robot.
            groupBoxRobot.Width = ctls[(int)SettingItem.StrokeR, 1].Bounds.Right + HorizontalSpace;
            // The width comes from the R control's right edge, which equals every control's right
            // edge because all rows share column widths. The height is taken from the R row's
            // bottom.
            groupBoxRobot.Height = ctls[(int)SettingItem.StrokeR, 1].Bounds.Bottom + VerticalSpace;
            groupBoxRobot.Left = HorizontalSpace;
            groupBoxRobot.Top = VerticalSpace;

            // Adjust the size and position of grop box Dispenser.
            groupBoxDispenser.Width = groupBoxRobot.Width;
            // The height follows the bottom of the OutFunction row, the last dispenser row.
            groupBoxDispenser.Height = ctls[(int)SettingItem.OutFunction, 1].Bounds.Bottom + VerticalSpace;
            groupBoxDispenser.Left = groupBoxRobot.Left;
            // Stacked one gap below the robot box, at the same width, so both boxes line up.
            groupBoxDispenser.Top = groupBoxRobot.Bounds.Bottom + VerticalSpace;

            // The dispenser settings are shown only for the Dispensing specification.
            if (Settings.SelGeneratorSpecification != SelGeneratorSpecification.Dispensing)
            {
                // Non-display dispenser mode setting
                groupBoxDispenser.Visible = false;
                // The hidden box is moved up so its bottom matches the robot box's bottom. The
                // buttons and ClientSize are placed from the dispenser box's bottom, so the dialog
                // then ends just below the robot box.
                groupBoxDispenser.Top = groupBoxRobot.Bottom - groupBoxDispenser.Height;
            }
            // Determine the width of buttonCancel and buttonOk and Adjust the size of the form
            BranoFen.Windows.AllProject.Utility.ControlUtility.AdjustButtonSize(buttonOk);
            BranoFen.Windows.AllProject.Utility.ControlUtility.AdjustButtonSize(buttonCancel);
            BranoFen.Windows.AllProject.Utility.ControlUtility.AdjustMaxSize(new Control[] { buttonOk, buttonCancel });

            // Cancel is right-aligned to the group boxes, and OK sits one gap to its left on the
            // same line.
            buttonCancel.Left = groupBoxDispenser.Bounds.Right - buttonCancel.Width;
            buttonCancel.Top = groupBoxDispenser.Bounds.Bottom + VerticalSpace;
            buttonOk.Left = buttonCancel.Left - (buttonOk.Width + HorizontalSpace);
            buttonOk.Top = buttonCancel.Top;

            // The client area reaches Cancel's bottom-right corner plus one gap on each axis.
            ClientSize = new Size(
                    buttonCancel.Bounds.Right + HorizontalSpace,
                    buttonCancel.Bounds.Bottom + VerticalSpace);

            // Same rectangle and size as ComboBox
            numericTextBoxStrokeX.Size = comboBoxRobotStrokeX.Size;
            numericTextBoxStrokeY.Size = comboBoxRobotStrokeY.Size;
            numericTextBoxStrokeZ.Size = comboBoxRobotStrokeZ.Size;
            numericTextBoxStrokeR.Size = comboBoxRobotStrokeR.Size;

            // Copying Bounds after the layout passes puts each text box exactly over its combo
            // box, so swapping Visible switches between them without any shift.
            numericTextBoxStrokeX.Bounds = comboBoxRobotStrokeX.Bounds;
            numericTextBoxStrokeY.Bounds = comboBoxRobotStrokeY.Bounds;
            numericTextBoxStrokeZ.Bounds = comboBoxRobotStrokeZ.Bounds;
            numericTextBoxStrokeR.Bounds = comboBoxRobotStrokeR.Bounds;

            // Last time selection
            if (RobotControllerTypeSelectedIndexLast >= 0 && RobotControllerTypeSelectedIndexLast < comboBoxRobotControllerType.Items.Count)
            {
                // Each stored index is applied only when it falls inside the current list, because
                // the controller list depends on the mask and the axis list on the specification,
                // and either can be shorter than in an earlier dialog.
                comboBoxRobotControllerType.SelectedIndex = RobotControllerTypeSelectedIndexLast;
            }
            //----------------------------------------------------------
            if (RobotNumAxisSelectedIndexLast >= 0 && RobotNumAxisSelectedIndexLast < comboBoxRobotNumAxis.Items.Count)
            {
                comboBoxRobotNumAxis.SelectedIndex = RobotNumAxisSelectedIndexLast;
            }
            if (RobotStrokeXSelectedIndexLast >= 0 && RobotStrokeXSelectedIndexLast < comboBoxRobotStrokeX.Items.Count)
            {
                comboBoxRobotStrokeX.SelectedIndex = RobotStrokeXSelectedIndexLast;
            }
            if (RobotStrokeYSelectedIndexLast >= 0 && RobotStrokeYSelectedIndexLast < comboBoxRobotStrokeY.Items.Count)
            {
                comboBoxRobotStrokeY.SelectedIndex = RobotStrokeYSelectedIndexLast;
            }
            if (RobotStrokeZSelectedIndexLast >= 0 && RobotStrokeZSelectedIndexLast < comboBoxRobotStrokeZ.Items.Count)
            {
                comboBoxRobotStrokeZ.SelectedIndex = RobotStrokeZSelectedIndexLast;
            }
            if (RobotStrokeRSelectedIndexLast >= 0 && RobotStrokeRSelectedIndexLast < comboBoxRobotStrokeR.Items.Count)
            {
                comboBoxRobotStrokeR.SelectedIndex = RobotStrokeRSelectedIndexLast;
            }
            if (DispenserModeSelectedIndexLast >= 0 && DispenserModeSelectedIndexLast < comboBoxDispenserMode.Items.Count)
            {
                comboBoxDispenserMode.SelectedIndex = DispenserModeSelectedIndexLast;
            }
            if (OutFunctionSelectedIndexLast >= 0 && OutFunctionSelectedIndexLast < comboBoxOutFunction.Items.Count)
            {
                comboBoxOutFunction.SelectedIndex = OutFunctionSelectedIndexLast;
            }

            // The text boxes always get the last used values, even when the combo boxes are the
            // ones shown.
            numericTextBoxStrokeX.Text = BranoFen.Windows.AllProject.Utility.StringUtility.ToString(RobotStrokeXInputLast);
            numericTextBoxStrokeY.Text = BranoFen.Windows.AllProject.Utility.StringUtility.ToString(RobotStrokeYInputLast);
            numericTextBoxStrokeZ.Text = BranoFen.Windows.AllProject.Utility.StringUtility.ToString(RobotStrokeZInputLast);
            numericTextBoxStrokeR.Text = BranoFen.Windows.AllProject.Utility.StringUtility.ToString(RobotStrokeRInputLast);
            //----------------------------------------------------------

            comboBoxRobotControllerType_SelectedIndexChanged(null, new EventArgs());
            // Together with the call above, this applies visibility and enabled state for the
            // restored selections even if restoring raised no change event. Both handlers ignore
            // their sender and arguments.
            comboBoxRobotNumAxis_SelectedIndexChanged(null, new EventArgs());
        }
        #endregion - Constructor and destructor -

        #region - Event handler -

        /// <summary>
        /// With nothing selected, numAxis stays 0 and every stroke row is disabled. X and Y need 2
        /// axes, Z needs 3 and R needs 4, so selecting 3 enables X, Y and Z only. The labels and
        /// text boxes copy the combo box's state, so whichever control of a pair is visible follows
        /// the same rule.
        /// </summary>
        private void comboBoxRobotNumAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            int numAxis = 0;
            if (comboBoxRobotNumAxis.SelectedItem != null)
            {
                numAxis = (int)comboBoxRobotNumAxis.SelectedItem;
            }

            comboBoxRobotStrokeX.Enabled = numAxis >= 2;
            comboBoxRobotStrokeY.Enabled = numAxis >= 2;
            comboBoxRobotStrokeZ.Enabled = numAxis >= 3;
            comboBoxRobotStrokeR.Enabled = numAxis >= 4;

            labelRobotStrokeX.Enabled = comboBoxRobotStrokeX.Enabled;
            labelRobotStrokeY.Enabled = comboBoxRobotStrokeY.Enabled;
            labelRobotStrokeZ.Enabled = comboBoxRobotStrokeZ.Enabled;
            labelRobotStrokeR.Enabled = comboBoxRobotStrokeR.Enabled;

            numericTextBoxStrokeX.Enabled = comboBoxRobotStrokeX.Enabled;
            numericTextBoxStrokeY.Enabled = comboBoxRobotStrokeY.Enabled;
            numericTextBoxStrokeZ.Enabled = comboBoxRobotStrokeZ.Enabled;
            numericTextBoxStrokeR.Enabled = comboBoxRobotStrokeR.Enabled;
        }

        /// <summary>
        /// Runs before the focused control sees the key, because KeyPreview is set. Enter moves
        /// forward, and backward only when Shift is the sole modifier.
        /// </summary>
        private void NewProjectForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Move to next control by pressing the Enter key
                bool forward = (e.Modifiers != Keys.Shift);

                // The chain of nested active containers is built with the innermost container
                // first, descending only while ActiveControl is itself a ContainerControl.
                var containers = new List<ContainerControl>();
                ContainerControl container = this;
                while (container.ActiveControl is ContainerControl)
                {
                    container = (ContainerControl)container.ActiveControl;
                    containers.Insert(0, container);
                }

                // Each container, innermost first, tries to move focus without wrapping. The first
                // one that succeeds handles the key, so focus leaves a nested container only when
                // it has no further control.
                foreach (ContainerControl c in containers)
                {
                    if (c.SelectNextControl(c.ActiveControl, forward, true, true, false))
                    {
                        e.Handled = true;
                        return;
                    }
                }

                // When no nested container could move, the form moves focus itself with wrapping,
                // so Enter on the last control returns to the first.
                this.SelectNextControl(this.ActiveControl, forward, true, true, true);
                e.Handled = true;

            }
        }

        /// <summary>
        /// Setting of project
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">FormClosingEventArgs</param>
        private void NewProjectForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close other than OK leaves the project and the stored last values untouched.
            if (DialogResult.OK != DialogResult) return;

            int valueStrokeX;
            int valueStrokeY;
            int valueStrokeZ;
            int valueStrokeR;

            // The controller is found by its displayed text because the list may be filtered by
            // the mask. Each case writes its own fixed code into ControllerType and reads the
            // strokes from the matching control set.
            switch (Array.IndexOf(ControllerTypeString, comboBoxRobotControllerType.Text))
            {
                // TTA
                case 0:
                    m_project.ControllerType = 189L;
                    valueStrokeX = (int)comboBoxRobotStrokeX.SelectedItem;
                    valueStrokeY = (int)comboBoxRobotStrokeY.SelectedItem;
                    valueStrokeZ = (int)comboBoxRobotStrokeZ.SelectedItem;
                    valueStrokeR = (int)comboBoxRobotStrokeR.SelectedItem;
                    break;
                // MSEL-PC/PG/PCF/PGF
                case 1:
                    m_project.ControllerType = 212L;
                    try
                    {
                        // Any exception from GetValue or from the cast leaves the stroke at 0,
                        // which the checks below reject wherever that axis is required.
                        valueStrokeX = (int)numericTextBoxStrokeX.GetValue();
                    }
                    catch
                    {
                        valueStrokeX = 0;
                    }

                    try
                    {
                        valueStrokeY = (int)numericTextBoxStrokeY.GetValue();
                    }
                    catch
                    {
                        valueStrokeY = 0;
                    }

                    try
                    {
                        valueStrokeZ = (int)numericTextBoxStrokeZ.GetValue();
                    }
                    catch
                    {
                        valueStrokeZ = 0;
                    }

                    try
                    {
                        valueStrokeR = (int)numericTextBoxStrokeR.GetValue();
                    }
                    catch
                    {
                        valueStrokeR = 0;
                    }
                    break;
                // RSEL
                case 2:
                    m_project.ControllerType = 220L;
                    try
                    {
                        valueStrokeX = (int)numericTextBoxStrokeX.GetValue();
                    }
                    catch
                    {
                        valueStrokeX = 0;
                    }

                    try
                    {
                        valueStrokeY = (int)numericTextBoxStrokeY.GetValue();
                    }
                    catch
                    {
                        valueStrokeY = 0;
                    }

                    try
                    {
                        valueStrokeZ = (int)numericTextBoxStrokeZ.GetValue();
                    }
                    catch
                    {
                        valueStrokeZ = 0;
                    }

                    try
                    {
                        valueStrokeR = (int)numericTextBoxStrokeR.GetValue();
                    }
                    catch
                    {
                        valueStrokeR = 0;
                    }
                    break;
                // If you select other models
                default:
                    // Reached when the text matches no entry, for example when nothing is
                    // selected. All strokes become 0, so the X and Y check always refuses the
                    // close.
                    m_project.ControllerType = 255L;
                    valueStrokeX = 0;
                    valueStrokeY = 0;
                    valueStrokeZ = 0;
                    valueStrokeR = 0;
                    break;
            }

            // Number axis
            int numAxis = (int)comboBoxRobotNumAxis.SelectedItem;

            // Setting of operation axis and operation stroke of robot
            m_project.AxisPattern = 3; // Fixed X axis, Y axis

            // AxisPattern starts at 3 for X and Y. It gains 4 at three axes and 8 at four, so four
            // axes give 3|4|8 = 15. Each failed check shows the error and sets e.Cancel, which
            // keeps the dialog open for correction.
            if (valueStrokeX == 0 || valueStrokeY == 0)
            {
                MessageBox.Show(
                        Properties.Resources.ErrorString0022,
                        Properties.Resources.String0054,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }

            // Only the plus soft limits are set for X, Y and Z. R is the only axis that also gets
            // a minus limit.
            m_project.SoftLimitPlusX = valueStrokeX;
            m_project.SoftLimitPlusY = valueStrokeY;

            if (numAxis >= 3) // If it is 3 axis or more
            {
                // The Z value is checked and stored only when the axis count includes Z, so a zero
                // Z stroke is accepted for two axes.
                m_project.AxisPattern |= 4; // z-axis add

                if (valueStrokeZ == 0)
                {
                    MessageBox.Show(
                        Properties.Resources.ErrorString0022,
                        Properties.Resources.String0054,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    e.Cancel = true;
                    return;
                }
                m_project.SoftLimitPlusZ = valueStrokeZ;
            }

            if (numAxis >= 4) // If it is 4 axis or more
            {
                m_project.AxisPattern |= 8; // With R axis

                if (valueStrokeR == 0)
                {
                    MessageBox.Show(
                        Properties.Resources.ErrorString0022,
                        Properties.Resources.String0054,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    e.Cancel = true;
                    return;
                }
                m_project.SoftLimitPlusR = valueStrokeR;
                // The R limits are symmetric around zero, so a stroke of 180 gives +180 and -180.
                m_project.SoftLimitMinusR = -valueStrokeR;
            }

            // home sequence
            m_project.HomeAxisPattern1 = 0;
            // All four home patterns are cleared and then rebuilt from the axis count, using the
            // same bit values as AxisPattern. Two axes give pattern1 = 3. Three axes give pattern1
            // = 4 and pattern2 = 3. Four axes give pattern1 = 4 and pattern2 = 11.
            m_project.HomeAxisPattern2 = 0;
            m_project.HomeAxisPattern3 = 0;
            m_project.HomeAxisPattern4 = 0;

            switch (numAxis)
            {
                case 1:
                    m_project.HomeAxisPattern1 |= 1;
                    break;
                case 2:
                    m_project.HomeAxisPattern1 |= 1;
                    m_project.HomeAxisPattern1 |= 2;
                    break;
                case 3:
                    m_project.HomeAxisPattern1 |= 4;
                    m_project.HomeAxisPattern2 |= 1;
                    m_project.HomeAxisPattern2 |= 2;
                    break;
                case 4:
                    m_project.HomeAxisPattern1 |= 4;
                    m_project.HomeAxisPattern2 |= 1;
                    m_project.HomeAxisPattern2 |= 2;
                    m_project.HomeAxisPattern2 |= 8;
                    break;
            }

            // Specification setting of dispenser
            m_project.DispenserMode = (DispenserMode)comboBoxDispenserMode.SelectedIndex;
            // Both dispenser values are written from the selected indices even when the dispenser
            // group box is hidden.
            m_project.OutFunctionPosition = comboBoxOutFunction.SelectedIndex;

            // Last time setting
            RobotControllerTypeSelectedIndexLast = comboBoxRobotControllerType.SelectedIndex;
            // Stored only here, after every check has passed, so a refused close does not change
            // what the next dialog restores.
            RobotNumAxisSelectedIndexLast = comboBoxRobotNumAxis.SelectedIndex;
            RobotStrokeXSelectedIndexLast = comboBoxRobotStrokeX.SelectedIndex;
            RobotStrokeYSelectedIndexLast = comboBoxRobotStrokeY.SelectedIndex;
            RobotStrokeZSelectedIndexLast = comboBoxRobotStrokeZ.SelectedIndex;
            RobotStrokeRSelectedIndexLast = comboBoxRobotStrokeR.SelectedIndex;
            DispenserModeSelectedIndexLast = comboBoxDispenserMode.SelectedIndex;
            OutFunctionSelectedIndexLast = comboBoxOutFunction.SelectedIndex;

            // These are the values actually used, so under the first controller type the combo box
            // strokes become the next dialog's text box values. Z and R are stored even when the
            // axis count did not use them.
            RobotStrokeXInputLast = valueStrokeX;
            RobotStrokeYInputLast = valueStrokeY;
            RobotStrokeZInputLast = valueStrokeZ;
            RobotStrokeRInputLast = valueStrokeR;
        }

        /// <summary>
        /// Swaps which control of each stroke pair is visible. The R pair is touched only when 4 is
        /// in the axis list; otherwise it stays hidden as the constructor left it. Text that
        /// matches no entry gives -1 and changes nothing.
        /// </summary>
        private void comboBoxRobotControllerType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int tempControllerType = Array.IndexOf(ControllerTypeString, comboBoxRobotControllerType.Text);

            switch (tempControllerType)
            {
                // TTA
                case 0:
                    numericTextBoxStrokeX.Visible = false;
                    numericTextBoxStrokeY.Visible = false;
                    numericTextBoxStrokeZ.Visible = false;

                    comboBoxRobotStrokeX.Visible = true;
                    comboBoxRobotStrokeY.Visible = true;
                    comboBoxRobotStrokeZ.Visible = true;

                    if (comboBoxRobotNumAxis.Items.Contains(RobotNumAxis[2]))
                    {

                        numericTextBoxStrokeR.Visible = false;

                        comboBoxRobotStrokeR.Visible = true;
                    }
                    comboBoxOutFunction.Enabled = true;
                    break;

                // MSEL-PC/PG/PCF/PGF
                case 1:
                    numericTextBoxStrokeX.Visible = true;
                    numericTextBoxStrokeY.Visible = true;
                    numericTextBoxStrokeZ.Visible = true;

                    comboBoxRobotStrokeX.Visible = false;
                    comboBoxRobotStrokeY.Visible = false;
                    comboBoxRobotStrokeZ.Visible = false;

                    if (comboBoxRobotNumAxis.Items.Contains(RobotNumAxis[2]))
                    {
                        numericTextBoxStrokeR.Visible = true;

                        comboBoxRobotStrokeR.Visible = false;
                    }
                    comboBoxOutFunction.Enabled = true;
                    break;

                // RSEL
                case 2:
                    numericTextBoxStrokeX.Visible = true;
                    numericTextBoxStrokeY.Visible = true;
                    numericTextBoxStrokeZ.Visible = true;

                    comboBoxRobotStrokeX.Visible = false;
                    comboBoxRobotStrokeY.Visible = false;
                    comboBoxRobotStrokeZ.Visible = false;

                    if (comboBoxRobotNumAxis.Items.Contains(RobotNumAxis[2]))
                    {
                        numericTextBoxStrokeR.Visible = true;

                        comboBoxRobotStrokeR.Visible = false;
                    }
                    comboBoxOutFunction.Enabled = false;
                    // Forcing index 1 while the list is disabled means this value is what gets
                    // stored as OutFunctionPosition and as the last selection.
                    comboBoxOutFunction.SelectedIndex = 1;
                    break;
            }
        }

        /// <summary>
        /// When called with disposing true, releases the components container if one exists, then
        /// lets the base form release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion - Event handler -
        /// <summary>
        /// Creates the controls, applies sizes, positions and text from the form's resources, and
        /// wires the events. The constructor then overrides the resource layout. The OK and Cancel
        /// buttons carry a DialogResult, so clicking either closes the dialog with the result that
        /// FormClosing checks. CancelButton maps Esc to Cancel, and KeyPreview lets the form-level
        /// KeyDown handler run first.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NewProjectForm));
            buttonOk = new Button();
            buttonCancel = new Button();
            groupBoxRobot = new GroupBox();
            numericTextBoxStrokeR = new NumericTextBox();
            numericTextBoxStrokeZ = new NumericTextBox();
            numericTextBoxStrokeY = new NumericTextBox();
            numericTextBoxStrokeX = new NumericTextBox();
            comboBoxRobotControllerType = new ComboBox();
            labelRobotControllerType = new Label();
            comboBoxRobotStrokeY = new ComboBox();
            labelRobotStrokeY = new Label();
            comboBoxRobotStrokeR = new ComboBox();
            comboBoxRobotStrokeZ = new ComboBox();
            comboBoxRobotStrokeX = new ComboBox();
            comboBoxRobotNumAxis = new ComboBox();
            labelRobotStrokeR = new Label();
            labelRobotStrokeZ = new Label();
            labelRobotStrokeX = new Label();
            labelRobotNumAxis = new Label();
            groupBoxDispenser = new GroupBox();
            comboBoxOutFunction = new ComboBox();
            labelOutFunction = new Label();
            comboBoxDispenserMode = new ComboBox();
            labelDispenserMode = new Label();
            groupBoxRobot.SuspendLayout();
            groupBoxDispenser.SuspendLayout();
            SuspendLayout();
            // 
            // buttonOk
            // 
            buttonOk.DialogResult = DialogResult.OK;
            resources.ApplyResources(buttonOk, "buttonOk");
            buttonOk.Name = "buttonOk";
            buttonOk.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            buttonCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(buttonCancel, "buttonCancel");
            buttonCancel.Name = "buttonCancel";
            buttonCancel.UseVisualStyleBackColor = true;
            // 
            // groupBoxRobot
            // 
            groupBoxRobot.Controls.Add(numericTextBoxStrokeR);
            groupBoxRobot.Controls.Add(numericTextBoxStrokeZ);
            groupBoxRobot.Controls.Add(numericTextBoxStrokeY);
            groupBoxRobot.Controls.Add(numericTextBoxStrokeX);
            groupBoxRobot.Controls.Add(comboBoxRobotControllerType);
            groupBoxRobot.Controls.Add(labelRobotControllerType);
            groupBoxRobot.Controls.Add(comboBoxRobotStrokeY);
            groupBoxRobot.Controls.Add(labelRobotStrokeY);
            groupBoxRobot.Controls.Add(comboBoxRobotStrokeR);
            groupBoxRobot.Controls.Add(comboBoxRobotStrokeZ);
            groupBoxRobot.Controls.Add(comboBoxRobotStrokeX);
            groupBoxRobot.Controls.Add(comboBoxRobotNumAxis);
            groupBoxRobot.Controls.Add(labelRobotStrokeR);
            groupBoxRobot.Controls.Add(labelRobotStrokeZ);
            groupBoxRobot.Controls.Add(labelRobotStrokeX);
            groupBoxRobot.Controls.Add(labelRobotNumAxis);
            resources.ApplyResources(groupBoxRobot, "groupBoxRobot");
            groupBoxRobot.Name = "groupBoxRobot";
            groupBoxRobot.TabStop = false;
            // 
            // numericTextBoxStrokeR
            // 
            numericTextBoxStrokeR.DecimalDigits = 0;
            numericTextBoxStrokeR.IntegerDigits = 4;
            resources.ApplyResources(numericTextBoxStrokeR, "numericTextBoxStrokeR");
            numericTextBoxStrokeR.MinusSignEnabled = false;
            numericTextBoxStrokeR.Name = "numericTextBoxStrokeR";
            // 
            // numericTextBoxStrokeZ
            // 
            numericTextBoxStrokeZ.DecimalDigits = 0;
            numericTextBoxStrokeZ.IntegerDigits = 4;
            resources.ApplyResources(numericTextBoxStrokeZ, "numericTextBoxStrokeZ");
            numericTextBoxStrokeZ.MinusSignEnabled = false;
            numericTextBoxStrokeZ.Name = "numericTextBoxStrokeZ";
            // 
            // numericTextBoxStrokeY
            // 
            numericTextBoxStrokeY.DecimalDigits = 0;
            numericTextBoxStrokeY.IntegerDigits = 4;
            resources.ApplyResources(numericTextBoxStrokeY, "numericTextBoxStrokeY");
            numericTextBoxStrokeY.MinusSignEnabled = false;
            numericTextBoxStrokeY.Name = "numericTextBoxStrokeY";
            // 
            // numericTextBoxStrokeX
            // 
            numericTextBoxStrokeX.DecimalDigits = 0;
            numericTextBoxStrokeX.IntegerDigits = 4;
            resources.ApplyResources(numericTextBoxStrokeX, "numericTextBoxStrokeX");
            numericTextBoxStrokeX.MinusSignEnabled = false;
            numericTextBoxStrokeX.Name = "numericTextBoxStrokeX";
            // 
            // comboBoxRobotControllerType
            // 
            comboBoxRobotControllerType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxRobotControllerType.FormattingEnabled = true;
            resources.ApplyResources(comboBoxRobotControllerType, "comboBoxRobotControllerType");
            comboBoxRobotControllerType.Name = "comboBoxRobotControllerType";
            comboBoxRobotControllerType.SelectedIndexChanged += comboBoxRobotControllerType_SelectedIndexChanged;
            // 
            // labelRobotControllerType
            // 
            resources.ApplyResources(labelRobotControllerType, "labelRobotControllerType");
            labelRobotControllerType.Name = "labelRobotControllerType";
            // 
            // comboBoxRobotStrokeY
            // 
            comboBoxRobotStrokeY.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxRobotStrokeY.FormattingEnabled = true;
            resources.ApplyResources(comboBoxRobotStrokeY, "comboBoxRobotStrokeY");
            comboBoxRobotStrokeY.Name = "comboBoxRobotStrokeY";
            // 
            // labelRobotStrokeY
            // 
            resources.ApplyResources(labelRobotStrokeY, "labelRobotStrokeY");
            labelRobotStrokeY.Name = "labelRobotStrokeY";
            // 
            // comboBoxRobotStrokeR
            // 
            comboBoxRobotStrokeR.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxRobotStrokeR.FormattingEnabled = true;
            resources.ApplyResources(comboBoxRobotStrokeR, "comboBoxRobotStrokeR");
            comboBoxRobotStrokeR.Name = "comboBoxRobotStrokeR";
            // 
            // comboBoxRobotStrokeZ
            // 
            comboBoxRobotStrokeZ.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxRobotStrokeZ.FormattingEnabled = true;
            resources.ApplyResources(comboBoxRobotStrokeZ, "comboBoxRobotStrokeZ");
            comboBoxRobotStrokeZ.Name = "comboBoxRobotStrokeZ";
            // 
            // comboBoxRobotStrokeX
            // 
            comboBoxRobotStrokeX.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxRobotStrokeX.FormattingEnabled = true;
            resources.ApplyResources(comboBoxRobotStrokeX, "comboBoxRobotStrokeX");
            comboBoxRobotStrokeX.Name = "comboBoxRobotStrokeX";
            // 
            // comboBoxRobotNumAxis
            // 
            comboBoxRobotNumAxis.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxRobotNumAxis.FormattingEnabled = true;
            resources.ApplyResources(comboBoxRobotNumAxis, "comboBoxRobotNumAxis");
            comboBoxRobotNumAxis.Name = "comboBoxRobotNumAxis";
            comboBoxRobotNumAxis.SelectedIndexChanged += comboBoxRobotNumAxis_SelectedIndexChanged;
            // 
            // labelRobotStrokeR
            // 
            resources.ApplyResources(labelRobotStrokeR, "labelRobotStrokeR");
            labelRobotStrokeR.Name = "labelRobotStrokeR";
            // 
            // labelRobotStrokeZ
            // 
            resources.ApplyResources(labelRobotStrokeZ, "labelRobotStrokeZ");
            labelRobotStrokeZ.Name = "labelRobotStrokeZ";
            // 
            // labelRobotStrokeX
            // 
            resources.ApplyResources(labelRobotStrokeX, "labelRobotStrokeX");
            labelRobotStrokeX.Name = "labelRobotStrokeX";
            // 
            // labelRobotNumAxis
            // 
            resources.ApplyResources(labelRobotNumAxis, "labelRobotNumAxis");
            labelRobotNumAxis.Name = "labelRobotNumAxis";
            // 
            // groupBoxDispenser
            // 
            groupBoxDispenser.Controls.Add(comboBoxOutFunction);
            groupBoxDispenser.Controls.Add(labelOutFunction);
            groupBoxDispenser.Controls.Add(comboBoxDispenserMode);
            groupBoxDispenser.Controls.Add(labelDispenserMode);
            resources.ApplyResources(groupBoxDispenser, "groupBoxDispenser");
            groupBoxDispenser.Name = "groupBoxDispenser";
            groupBoxDispenser.TabStop = false;
            // 
            // comboBoxOutFunction
            // 
            comboBoxOutFunction.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxOutFunction.FormattingEnabled = true;
            resources.ApplyResources(comboBoxOutFunction, "comboBoxOutFunction");
            comboBoxOutFunction.Name = "comboBoxOutFunction";
            // 
            // labelOutFunction
            // 
            resources.ApplyResources(labelOutFunction, "labelOutFunction");
            labelOutFunction.Name = "labelOutFunction";
            // 
            // comboBoxDispenserMode
            // 
            comboBoxDispenserMode.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxDispenserMode.FormattingEnabled = true;
            resources.ApplyResources(comboBoxDispenserMode, "comboBoxDispenserMode");
            comboBoxDispenserMode.Name = "comboBoxDispenserMode";
            // 
            // labelDispenserMode
            // 
            resources.ApplyResources(labelDispenserMode, "labelDispenserMode");
            labelDispenserMode.Name = "labelDispenserMode";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = buttonCancel;
            Controls.Add(groupBoxDispenser);
            Controls.Add(groupBoxRobot);
            Controls.Add(buttonCancel);
            Controls.Add(buttonOk);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "NewProjectForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            FormClosing += NewProjectForm_FormClosing;
            KeyDown += NewProjectForm_KeyDown;
            groupBoxRobot.ResumeLayout(false);
            groupBoxRobot.PerformLayout();
            groupBoxDispenser.ResumeLayout(false);
            groupBoxDispenser.PerformLayout();
            ResumeLayout(false);

        }
    }
}
