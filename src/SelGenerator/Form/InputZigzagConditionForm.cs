using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Action;
using BranoFen.Windows.SelGenerator.Properties;

namespace BranoFen.Windows.SelGenerator.Form
{
    /// <summary>
    /// Dialog displayed to input conditions of the zigzag movement
    /// </summary>
    public class InputZigzagConditionForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Left and right margin of the control installed on the dialog
        /// </summary>
        private const int HorizontalSpace = 10;

        /// <summary>
        /// Margin on the control installed on the dialog, upper edge and bottom
        /// </summary>
        private const int VerticalSpace = 10;

        /// <summary>
        /// Maximum number of decimals
        /// </summary>
        private const int DecimalLocation = 3;

        /// <summary>
        /// Direction saving previous dialog input content
        /// </summary>
        private static ZigzagMoveMaker.Direction m_direction = ZigzagMoveMaker.Direction.X;

        /// <summary>
        /// Start location saved by the previous dialog box input contents
        /// </summary>
        private Vector2 m_startLocation;

        /// <summary>
        /// To save the last dialog box input contents terminal position
        /// </summary>
        private Vector2 m_endLocation;

        /// <summary>
        /// Pitch saving the content entered in the previous dialog
        /// </summary>
        private static double m_pitch = 1.0;

        /// <summary>
        /// Direction of action
        /// </summary>
        public ZigzagMoveMaker.Direction Direction
        {
            get
            {
                // The direction is static, so it returns the last accepted direction from any
                // instance, or X if none has been accepted yet.
                return m_direction;
            }
        }

        /// <summary>
        /// Start location
        /// </summary>
        public Vector2 StartLocation
        {
            get
            {
                // This is assigned only when the dialog closes with OK and the input passes the
                // checks.
                return m_startLocation;
            }
        }

        /// <summary>
        /// The end point
        /// </summary>
        public Vector2 EndLocation
        {
            get
            {
                // This is assigned only when the dialog closes with OK and the input passes the
                // checks.
                return m_endLocation;
            }
        }

        /// <summary>
        /// pitch
        /// </summary>
        public double Pitch
        {
            get
            {
                // The pitch is static, shared by all instances. It starts at 1.0 until an input is
                // accepted.
                return m_pitch;
            }
        }

        /// <summary>
        /// Perform default initialization of dialog box graphics display
        /// </summary>
        /// <param name="startLocation">Start location</param>
        /// <param name="endLocation">Last end point</param>
        public InputZigzagConditionForm(Vector2 startLocation, Vector2 endLocation)
        {
            // Drawing screen designer コードの初期化します。
            InitializeComponent();

            NumericTextBox[] test = new NumericTextBox[] {
                numericTextBoxStartX, 
                numericTextBoxStartY, 
                numericTextBoxEndX, 
                numericTextBoxEndY, 
                numericTextBoxPitch
            };
            foreach (var work in test)
            {
                // Each box is sized first, and then all five are widened to the widest one, so the
                // columns line up.
                work.AdjustSize();
            }
            ControlUtility.AdjustMaxWidth(test);

            // ClientSize below is calculated from the panel size read after this reset.
            tableLayoutPanelAll.Size = new Size(0, 0);

            // The container control is placed in the upper left of the dialog box into a space of a constant size
            tableLayoutPanelAll.Left = VerticalSpace;
            tableLayoutPanelAll.Top = HorizontalSpace;

            // Restores the direction accepted last time. Any value other than X or Y keeps the
            // designer default, which is X.
            switch (m_direction)
            {
                case ZigzagMoveMaker.Direction.X:
                    radioButtonDirectionX.Checked = true;
                    radioButtonDirectionY.Checked = false;
                    break;
                case ZigzagMoveMaker.Direction.Y:
                    radioButtonDirectionX.Checked = false;
                    radioButtonDirectionY.Checked = true;
                    break;
            }

            // Shows the contents of initial dialog input
            numericTextBoxStartX.SetValue(startLocation.X);
            numericTextBoxStartY.SetValue(startLocation.Y);
            numericTextBoxEndX.SetValue(endLocation.X);
            numericTextBoxEndY.SetValue(endLocation.Y);
            // The pitch comes from the previous accepted input, while start and end come from the
            // caller.
            numericTextBoxPitch.SetValue(m_pitch);

            // This adds a margin on both sides. For a 400 x 200 panel at offset 10, ClientSize
            // becomes 420 x 220.
            ClientSize = new Size(tableLayoutPanelAll.Size.Width + tableLayoutPanelAll.Left + VerticalSpace,
                            tableLayoutPanelAll.Size.Height + tableLayoutPanelAll.Top + HorizontalSpace);
        }

        /// <summary>
        /// Event handler in a dialog box [Ok] button click
        /// </summary>
        /// <remarks>
        /// A message box is displayed by calling the static method MessageBox.Show if the value of an input control is incorrect,
        /// and closing is cancelled so that the user is prompted to re-enter.
        /// If all the input values can be obtained correctly, the stored values are updated.
        /// </remarks>
        private void InputZigzagConditionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing runs for every way of closing, so validation happens only for OK.
            // Cancel, Esc and the title-bar close skip it and leave the stored values untouched.
            if (DialogResult.OK != DialogResult)
                return;

            double pitch;
            try
            {
                // Checks the location of the text box of input error is empty
                if (!CheckInputText())
                {
                    // Throwing here sends both failures to the single message box in the catch
                    // block. A field holding only "-" counts as empty, because it has no number to
                    // read.
                    throw new Exception(Properties.Resources.ErrorString0022);
                }

                pitch = numericTextBoxPitch.GetValue();
                // The tolerance is Double.Epsilon, the smallest positive double. With three
                // decimals the smallest nonzero pitch the box can show is 0.001.
                if (MathUtility.IsZero(pitch, Double.Epsilon))
                {
                    throw new Exception(Properties.Resources.ErrorString0022);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Properties.Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Cancelling the close keeps the dialog open with the operator's text intact so it
                // can be corrected.
                e.Cancel = true;
                return;
            }

            // Anything other than X being checked is treated as Y.
            if (radioButtonDirectionX.Checked)
            {
                m_direction = ZigzagMoveMaker.Direction.X;
            }
            else
            {
                m_direction = ZigzagMoveMaker.Direction.Y;
            }
            m_startLocation = new Vector2(numericTextBoxStartX.GetValue(), numericTextBoxStartY.GetValue());
            m_endLocation = new Vector2(numericTextBoxEndX.GetValue(), numericTextBoxEndY.GetValue());
            // Values are stored only after every check has passed, so a rejected OK leaves the
            // previous pitch and direction for the next opening.
            m_pitch = pitch;
        }

        /// <summary>
        /// Check to see if is empty in a number of locations control input control.
        /// </summary>
        /// <returns>
        /// True - There are no empty control
        /// False - it contains an empty control
        /// </returns>
        private bool CheckInputLocation()
        {
            // An empty field or a lone minus sign cannot be read as a coordinate.
            if ((numericTextBoxStartX.Text.Length == 0)
                || (numericTextBoxStartY.Text.Length == 0)
                || (numericTextBoxEndX.Text.Length == 0)
                || (numericTextBoxEndY.Text.Length == 0)
                || ((numericTextBoxStartX.Text.IndexOf('-') >= 0) && (numericTextBoxStartX.Text.Length == 1))
                || ((numericTextBoxStartY.Text.IndexOf('-') >= 0) && (numericTextBoxStartY.Text.Length == 1))
                || ((numericTextBoxEndX.Text.IndexOf('-') >= 0) && (numericTextBoxEndX.Text.Length == 1))
                || ((numericTextBoxEndY.Text.IndexOf('-') >= 0) && (numericTextBoxEndY.Text.Length == 1)))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Check to see if is empty in a number of pitch the input control.
        /// </summary>
        /// <returns>
        /// True - There are no empty control
        /// False - it contains an empty control
        /// </returns>
        private bool CheckInputPitch()
        {
            // The pitch box has MinusSignEnabled set to false, so only emptiness is checked here.
            if (numericTextBoxPitch.Text.Length == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Check to see if is empty input control.
        /// </summary>
        /// <returns>
        /// True - There are no empty control
        /// False - it contains an empty control
        /// </returns>
        private bool CheckInputText()
        {
            if (!CheckInputLocation() || !CheckInputPitch())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clean up the resources used
        /// </summary>
        /// <param name="disposing">True if resources are managed to dispose must, otherwise false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so the null test is what keeps Dispose
            // from failing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// When the Enter key is pressed, the focus moves to the next control instead of closing the dialog.
        /// The only movement is that the focus moves to the next control
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Arguments of the event</param>
        private void InputZigzagConditionForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Only a plain Shift+Enter moves backwards. Ctrl+Shift+Enter moves forwards.
                bool forward = (e.Modifiers != Keys.Shift);

                // Gets the chain of nested container controls holding the active control, deepest first
                List<ContainerControl> array = new List<ContainerControl>();
                ContainerControl active = this;
                while (active.ActiveControl is ContainerControl)
                {
                    active = (ContainerControl)active.ActiveControl;
                    // Inserting at the front puts the deepest container first, so focus first
                    // tries to move within the innermost group.
                    array.Insert(0, active);
                }

                // Focus on the next control
                foreach (ContainerControl work in array)
                {
                    // No wrapping inside nested containers, so leaving the last control of a group
                    // falls through to the next outer level.
                    if (work.SelectNextControl(work.ActiveControl, forward, true, true, false))
                    {
                        e.Handled = true;
                        return;
                    }
                }
                // At form level the focus wraps around from the last control back to the first.
                SelectNextControl(ActiveControl, forward, true, true, true);

                // Enter is always consumed, even if no control took the focus.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Perform initialization of graphics display dialog box to be displayed based on the language environment
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputZigzagConditionForm));
            this.tableLayoutPanelAll = new System.Windows.Forms.TableLayoutPanel();
            this.labelStartTitle = new System.Windows.Forms.Label();
            this.labelEndX = new System.Windows.Forms.Label();
            this.labelEndY = new System.Windows.Forms.Label();
            this.labelStartX = new System.Windows.Forms.Label();
            this.numericTextBoxStartX = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.labelPitch = new System.Windows.Forms.Label();
            this.labelStartXmm = new System.Windows.Forms.Label();
            this.labelStartY = new System.Windows.Forms.Label();
            this.numericTextBoxStartY = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.labelEndYmm = new System.Windows.Forms.Label();
            this.numericTextBoxEndY = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.labelStartYmm = new System.Windows.Forms.Label();
            this.numericTextBoxEndX = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.labelEndTitle = new System.Windows.Forms.Label();
            this.labelEndXmm = new System.Windows.Forms.Label();
            this.labelDirection = new System.Windows.Forms.Label();
            this.panelDirection = new System.Windows.Forms.Panel();
            this.radioButtonDirectionY = new System.Windows.Forms.RadioButton();
            this.radioButtonDirectionX = new System.Windows.Forms.RadioButton();
            this.labelPitchmm = new System.Windows.Forms.Label();
            this.numericTextBoxPitch = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.tableLayoutPanelAll.SuspendLayout();
            this.panelDirection.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelAll
            // 
            resources.ApplyResources(this.tableLayoutPanelAll, "tableLayoutPanelAll");
            this.tableLayoutPanelAll.Controls.Add(this.labelStartTitle, 0, 0);
            this.tableLayoutPanelAll.Controls.Add(this.labelEndX, 1, 1);
            this.tableLayoutPanelAll.Controls.Add(this.labelEndY, 5, 1);
            this.tableLayoutPanelAll.Controls.Add(this.labelStartX, 1, 0);
            this.tableLayoutPanelAll.Controls.Add(this.numericTextBoxStartX, 2, 0);
            this.tableLayoutPanelAll.Controls.Add(this.labelPitch, 0, 3);
            this.tableLayoutPanelAll.Controls.Add(this.labelStartXmm, 3, 0);
            this.tableLayoutPanelAll.Controls.Add(this.labelStartY, 5, 0);
            this.tableLayoutPanelAll.Controls.Add(this.numericTextBoxStartY, 6, 0);
            this.tableLayoutPanelAll.Controls.Add(this.labelEndYmm, 7, 1);
            this.tableLayoutPanelAll.Controls.Add(this.numericTextBoxEndY, 6, 1);
            this.tableLayoutPanelAll.Controls.Add(this.labelStartYmm, 7, 0);
            this.tableLayoutPanelAll.Controls.Add(this.numericTextBoxEndX, 2, 1);
            this.tableLayoutPanelAll.Controls.Add(this.labelEndTitle, 0, 1);
            this.tableLayoutPanelAll.Controls.Add(this.labelEndXmm, 3, 1);
            this.tableLayoutPanelAll.Controls.Add(this.labelDirection, 0, 5);
            this.tableLayoutPanelAll.Controls.Add(this.panelDirection, 1, 5);
            this.tableLayoutPanelAll.Controls.Add(this.labelPitchmm, 3, 3);
            this.tableLayoutPanelAll.Controls.Add(this.numericTextBoxPitch, 2, 3);
            this.tableLayoutPanelAll.Controls.Add(this.buttonOk, 6, 6);
            this.tableLayoutPanelAll.Controls.Add(this.buttonCancel, 7, 6);
            this.tableLayoutPanelAll.Name = "tableLayoutPanelAll";
            // 
            // labelStartTitle
            // 
            resources.ApplyResources(this.labelStartTitle, "labelStartTitle");
            this.labelStartTitle.Name = "labelStartTitle";
            // 
            // labelEndX
            // 
            resources.ApplyResources(this.labelEndX, "labelEndX");
            this.labelEndX.Name = "labelEndX";
            // 
            // labelEndY
            // 
            resources.ApplyResources(this.labelEndY, "labelEndY");
            this.labelEndY.Name = "labelEndY";
            // 
            // labelStartX
            // 
            resources.ApplyResources(this.labelStartX, "labelStartX");
            this.labelStartX.Name = "labelStartX";
            // 
            // numericTextBoxStartX
            // 
            resources.ApplyResources(this.numericTextBoxStartX, "numericTextBoxStartX");
            this.numericTextBoxStartX.DecimalDigits = 3;
            this.numericTextBoxStartX.IntegerDigits = 4;
            this.numericTextBoxStartX.MinusSignEnabled = true;
            this.numericTextBoxStartX.Name = "numericTextBoxStartX";
            // 
            // labelPitch
            // 
            resources.ApplyResources(this.labelPitch, "labelPitch");
            this.labelPitch.Name = "labelPitch";
            // 
            // labelStartXmm
            // 
            resources.ApplyResources(this.labelStartXmm, "labelStartXmm");
            this.labelStartXmm.Name = "labelStartXmm";
            // 
            // labelStartY
            // 
            resources.ApplyResources(this.labelStartY, "labelStartY");
            this.labelStartY.Name = "labelStartY";
            // 
            // numericTextBoxStartY
            // 
            resources.ApplyResources(this.numericTextBoxStartY, "numericTextBoxStartY");
            this.numericTextBoxStartY.DecimalDigits = 3;
            this.numericTextBoxStartY.IntegerDigits = 4;
            this.numericTextBoxStartY.MinusSignEnabled = true;
            this.numericTextBoxStartY.Name = "numericTextBoxStartY";
            // 
            // labelEndYmm
            // 
            resources.ApplyResources(this.labelEndYmm, "labelEndYmm");
            this.labelEndYmm.Name = "labelEndYmm";
            // 
            // numericTextBoxEndY
            // 
            resources.ApplyResources(this.numericTextBoxEndY, "numericTextBoxEndY");
            this.numericTextBoxEndY.DecimalDigits = 3;
            this.numericTextBoxEndY.IntegerDigits = 4;
            this.numericTextBoxEndY.MinusSignEnabled = true;
            this.numericTextBoxEndY.Name = "numericTextBoxEndY";
            // 
            // labelStartYmm
            // 
            resources.ApplyResources(this.labelStartYmm, "labelStartYmm");
            this.labelStartYmm.Name = "labelStartYmm";
            // 
            // numericTextBoxEndX
            // 
            resources.ApplyResources(this.numericTextBoxEndX, "numericTextBoxEndX");
            this.numericTextBoxEndX.DecimalDigits = 3;
            this.numericTextBoxEndX.IntegerDigits = 4;
            this.numericTextBoxEndX.MinusSignEnabled = true;
            this.numericTextBoxEndX.Name = "numericTextBoxEndX";
            // 
            // labelEndTitle
            // 
            resources.ApplyResources(this.labelEndTitle, "labelEndTitle");
            this.labelEndTitle.Name = "labelEndTitle";
            // 
            // labelEndXmm
            // 
            resources.ApplyResources(this.labelEndXmm, "labelEndXmm");
            this.labelEndXmm.Name = "labelEndXmm";
            // 
            // labelDirection
            // 
            resources.ApplyResources(this.labelDirection, "labelDirection");
            this.labelDirection.Name = "labelDirection";
            // 
            // panelDirection
            // 
            resources.ApplyResources(this.panelDirection, "panelDirection");
            this.tableLayoutPanelAll.SetColumnSpan(this.panelDirection, 5);
            this.panelDirection.Controls.Add(this.radioButtonDirectionY);
            this.panelDirection.Controls.Add(this.radioButtonDirectionX);
            this.panelDirection.Name = "panelDirection";
            // 
            // radioButtonDirectionY
            // 
            resources.ApplyResources(this.radioButtonDirectionY, "radioButtonDirectionY");
            this.radioButtonDirectionY.Name = "radioButtonDirectionY";
            this.radioButtonDirectionY.TabStop = true;
            this.radioButtonDirectionY.UseVisualStyleBackColor = true;
            // 
            // radioButtonDirectionX
            // 
            resources.ApplyResources(this.radioButtonDirectionX, "radioButtonDirectionX");
            this.radioButtonDirectionX.Checked = true;
            this.radioButtonDirectionX.Name = "radioButtonDirectionX";
            this.radioButtonDirectionX.TabStop = true;
            this.radioButtonDirectionX.UseVisualStyleBackColor = true;
            // 
            // labelPitchmm
            // 
            resources.ApplyResources(this.labelPitchmm, "labelPitchmm");
            this.labelPitchmm.Name = "labelPitchmm";
            // 
            // numericTextBoxPitch
            // 
            resources.ApplyResources(this.numericTextBoxPitch, "numericTextBoxPitch");
            this.numericTextBoxPitch.DecimalDigits = 3;
            this.numericTextBoxPitch.IntegerDigits = 4;
            this.numericTextBoxPitch.MinusSignEnabled = false;
            this.numericTextBoxPitch.Name = "numericTextBoxPitch";
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // InputZigzagConditionForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.tableLayoutPanelAll);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputZigzagConditionForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InputZigzagConditionForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InputZigzagConditionForm_KeyDown);
            this.tableLayoutPanelAll.ResumeLayout(false);
            this.tableLayoutPanelAll.PerformLayout();
            this.panelDirection.ResumeLayout(false);
            this.panelDirection.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Required designer variable
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Container control which accommodates a number of control
        /// </summary>
        private TableLayoutPanel tableLayoutPanelAll;

        /// <summary>
        /// Label to explain the start position of the movement
        /// </summary>
        private Label labelStartTitle;

        private Label labelEndX;

        /// <summary>
        /// Label stating the Y coordinate of the end point of the movement
        /// </summary>
        private Label labelEndY;

        private Label labelStartX;

        /// <summary>
        /// Start X: minus allowed, up to 4 integer and 3 decimal digits.
        /// </summary>
        private NumericTextBox numericTextBoxStartX;

        private Label labelPitch;

        /// <summary>
        /// Label that represents the unit of the X-coordinate of the movement start position
        /// </summary>
        private Label labelStartXmm;

        /// <summary>
        /// Label stating the Y coordinate of the movement start position
        /// </summary>
        private Label labelStartY;

        /// <summary>
        /// Input control the Y coordinate of the movement start position
        /// </summary>
        private NumericTextBox numericTextBoxStartY;

        /// <summary>
        /// Label that represents the Y coordinate unit of end position of the movement
        /// </summary>
        private Label labelEndYmm;

        /// <summary>
        /// Input control the Y coordinate of end position of the movement
        /// </summary>
        private NumericTextBox numericTextBoxEndY;

        /// <summary>
        /// Label that represents the Y coordinate unit of the movement start position
        /// </summary>
        private Label labelStartYmm;

        /// <summary>
        /// End X: minus allowed, up to 4 integer and 3 decimal digits.
        /// </summary>
        private NumericTextBox numericTextBoxEndX;

        /// <summary>
        /// Label stating the end position of the movement
        /// </summary>
        private Label labelEndTitle;

        private Label labelEndXmm;

        /// <summary>
        /// Label stating the direction of the move
        /// </summary>
        private Label labelDirection;

        /// <summary>
        /// Container control that houses radio buttons select the direction of the move
        /// </summary>
        private Panel panelDirection;

        /// <summary>
        /// Radio button to select the action forward in the Y direction
        /// </summary>
        private RadioButton radioButtonDirectionY;

        /// <summary>
        /// Radio button to select the action forward in the X direction
        /// </summary>
        private RadioButton radioButtonDirectionX;

        /// <summary>
        /// Label representing the unit of pitch
        /// </summary>
        private Label labelPitchmm;

        /// <summary>
        /// Input control pitch
        /// </summary>
        private NumericTextBox numericTextBoxPitch;

        /// <summary>
        /// Button to determine the input result [Ok]
        /// </summary>
        private Button buttonOk;

        /// <summary>
        /// Button to cancel [Cancel]
        /// </summary>
        private Button buttonCancel;
    }
}
