/*
 * Edits a four-axis position (X, Y, Z, R), with one row per axis holding a label, a numeric box
 * and a unit label. The constructor sizes the boxes once. SetVisibleAxisPattern and SetValue then
 * apply an axis pattern: the first hides rows, and the second loads values and enables only the
 * boxes the pattern covers. GetValue reads the boxes back into a
 * PositionMovement.PositionMovementPosition and uses that Enabled state to decide which blank
 * boxes are errors.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator.Form
{
    public class UserControlPosition : UserControl
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanelPosition;
        private Label labelXPosition;
        private Label labelXPositionUnit;
        private Label labelYPosition;
        private Label labelZPosition;
        private Label labelRPosition;
        private Label labelYPositionUnit;
        private Label labelZPositionUnit;
        private Label labelRPositionUnit;
        private NumericTextBox numericTextBoxX;
        private NumericTextBox numericTextBoxY;
        private NumericTextBox numericTextBoxZ;
        private NumericTextBox numericTextBoxR;

        public UserControlPosition()
        {
            // InitializeComponent must run first, because it creates the boxes that the array
            // below collects.
            this.InitializeComponent();

            NumericTextBox[] numericTextBoxes =
			{
				this.numericTextBoxX,
				this.numericTextBoxY,
				this.numericTextBoxZ,
				this.numericTextBoxR
			};

            foreach (NumericTextBox numericTextBox in numericTextBoxes)
            {
                numericTextBox.AdjustSize();
            }

            // AdjustMaxWidth gets the whole array only after each box has gone through AdjustSize,
            // so it works on the adjusted sizes.
            ControlUtility.AdjustMaxWidth(numericTextBoxes);
        }

        /// <summary>
        /// This only ever sets Visible to false. An axis the pattern excludes loses its label, box
        /// and unit label, and covered axes are left as they are, so a row hidden by one call stays
        /// hidden after a later call with a wider pattern.
        /// </summary>
        public void SetVisibleAxisPattern(UInt16 axisPattern)
        {
            if (!Define.IsEffectiveX(axisPattern))
            {
                this.labelXPosition.Visible = false;
                this.numericTextBoxX.Visible = false;
                this.labelXPositionUnit.Visible = false;
            }

            if (!Define.IsEffectiveY(axisPattern))
            {
                this.labelYPosition.Visible = false;
                this.numericTextBoxY.Visible = false;
                this.labelYPositionUnit.Visible = false;
            }

            if (!Define.IsEffectiveZ(axisPattern))
            {
                this.labelZPosition.Visible = false;
                this.numericTextBoxZ.Visible = false;
                this.labelZPositionUnit.Visible = false;
            }

            if (!Define.IsEffectiveR(axisPattern))
            {
                this.labelRPosition.Visible = false;
                this.numericTextBoxR.Visible = false;
                this.labelRPositionUnit.Visible = false;
            }
        }

        /// <summary>
        /// Axes are read in the order X, Y, Z, R. A blank box yields null, which is accepted only
        /// when the box reports Enabled false: either SetValue excluded its axis or a parent
        /// control is disabled. The first axis that fails stops the read.
        /// </summary>
        public PositionMovement.PositionMovementPosition GetValue()
        {
            PositionMovement.PositionMovementPosition position = new PositionMovement.PositionMovementPosition();

            try
            {
                position.X = this.numericTextBoxX.GetNullableValue();

                if (!position.X.HasValue && this.numericTextBoxX.Enabled)
                {
                    // This is caught just below together with any error from GetNullableValue.
                    // Every failure therefore reaches the caller as a plain Exception whose
                    // message Project.CreateExceptionMessage builds from this axis's resource
                    // string and the inner exception.
                    throw new ArgumentNullException();
                }
            }
            catch (Exception exception)
            {
                throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0101, exception));
            }

            try
            {
                position.Y = this.numericTextBoxY.GetNullableValue();

                if (!position.Y.HasValue && this.numericTextBoxY.Enabled)
                {
                    throw new ArgumentNullException();
                }
            }
            catch (Exception exception)
            {
                throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0102, exception));
            }

            try
            {
                position.Z = this.numericTextBoxZ.GetNullableValue();

                if (!position.Z.HasValue && this.numericTextBoxZ.Enabled)
                {
                    throw new ArgumentNullException();
                }
            }
            catch (Exception exception)
            {
                throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0103, exception));
            }

            try
            {
                position.R = this.numericTextBoxR.GetNullableValue();

                if (!position.R.HasValue && this.numericTextBoxR.Enabled)
                {
                    throw new ArgumentNullException();
                }
            }
            catch (Exception exception)
            {
                throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0104, exception));
            }

            return (position);
        }

        /// <summary>
        /// Values are loaded before Enabled is set, so a value for an excluded axis still shows in
        /// its disabled box and GetValue returns it without the blank check.
        /// </summary>
        public void SetValue(PositionMovement.PositionMovementPosition position, UInt16 axisPattern)
        {
            this.numericTextBoxX.SetNullableValue(position.X);
            this.numericTextBoxY.SetNullableValue(position.Y);
            this.numericTextBoxZ.SetNullableValue(position.Z);
            this.numericTextBoxR.SetNullableValue(position.R);

            this.numericTextBoxX.Enabled = Define.IsEffectiveX(axisPattern);
            this.numericTextBoxY.Enabled = Define.IsEffectiveY(axisPattern);
            this.numericTextBoxZ.Enabled = Define.IsEffectiveZ(axisPattern);
            this.numericTextBoxR.Enabled = Define.IsEffectiveR(axisPattern);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid column 0 holds the label, column 1 the box and column 2 the unit label, and rows 0
        /// to 3 are X, Y, Z and R. Each box takes five integer digits, three decimals and a minus
        /// sign. Text and sizes come from the resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlPosition));
            this.tableLayoutPanelPosition = new System.Windows.Forms.TableLayoutPanel();
            this.labelXPosition = new System.Windows.Forms.Label();
            this.numericTextBoxX = new NumericTextBox();
            this.labelXPositionUnit = new System.Windows.Forms.Label();
            this.labelYPosition = new System.Windows.Forms.Label();
            this.labelZPosition = new System.Windows.Forms.Label();
            this.labelRPosition = new System.Windows.Forms.Label();
            this.labelYPositionUnit = new System.Windows.Forms.Label();
            this.labelZPositionUnit = new System.Windows.Forms.Label();
            this.labelRPositionUnit = new System.Windows.Forms.Label();
            this.numericTextBoxY = new NumericTextBox();
            this.numericTextBoxZ = new NumericTextBox();
            this.numericTextBoxR = new NumericTextBox();
            this.tableLayoutPanelPosition.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPosition
            // 
            resources.ApplyResources(this.tableLayoutPanelPosition, "tableLayoutPanelPosition");
            this.tableLayoutPanelPosition.Controls.Add(this.labelXPosition, 0, 0);
            this.tableLayoutPanelPosition.Controls.Add(this.numericTextBoxX, 1, 0);
            this.tableLayoutPanelPosition.Controls.Add(this.labelXPositionUnit, 2, 0);
            this.tableLayoutPanelPosition.Controls.Add(this.labelYPosition, 0, 1);
            this.tableLayoutPanelPosition.Controls.Add(this.labelZPosition, 0, 2);
            this.tableLayoutPanelPosition.Controls.Add(this.labelRPosition, 0, 3);
            this.tableLayoutPanelPosition.Controls.Add(this.labelYPositionUnit, 2, 1);
            this.tableLayoutPanelPosition.Controls.Add(this.labelZPositionUnit, 2, 2);
            this.tableLayoutPanelPosition.Controls.Add(this.labelRPositionUnit, 2, 3);
            this.tableLayoutPanelPosition.Controls.Add(this.numericTextBoxY, 1, 1);
            this.tableLayoutPanelPosition.Controls.Add(this.numericTextBoxZ, 1, 2);
            this.tableLayoutPanelPosition.Controls.Add(this.numericTextBoxR, 1, 3);
            this.tableLayoutPanelPosition.Name = "tableLayoutPanelPosition";
            // 
            // labelXPosition
            // 
            resources.ApplyResources(this.labelXPosition, "labelXPosition");
            this.labelXPosition.Name = "labelXPosition";
            // 
            // numericTextBoxX
            // 
            resources.ApplyResources(this.numericTextBoxX, "numericTextBoxX");
            this.numericTextBoxX.DecimalDigits = 3;
            this.numericTextBoxX.IntegerDigits = 5;
            this.numericTextBoxX.MinusSignEnabled = true;
            this.numericTextBoxX.Name = "numericTextBoxX";
            // 
            // labelXPositionUnit
            // 
            resources.ApplyResources(this.labelXPositionUnit, "labelXPositionUnit");
            this.labelXPositionUnit.Name = "labelXPositionUnit";
            // 
            // labelYPosition
            // 
            resources.ApplyResources(this.labelYPosition, "labelYPosition");
            this.labelYPosition.Name = "labelYPosition";
            // 
            // labelZPosition
            // 
            resources.ApplyResources(this.labelZPosition, "labelZPosition");
            this.labelZPosition.Name = "labelZPosition";
            // 
            // labelRPosition
            // 
            resources.ApplyResources(this.labelRPosition, "labelRPosition");
            this.labelRPosition.Name = "labelRPosition";
            // 
            // labelYPositionUnit
            // 
            resources.ApplyResources(this.labelYPositionUnit, "labelYPositionUnit");
            this.labelYPositionUnit.Name = "labelYPositionUnit";
            // 
            // labelZPositionUnit
            // 
            resources.ApplyResources(this.labelZPositionUnit, "labelZPositionUnit");
            this.labelZPositionUnit.Name = "labelZPositionUnit";
            // 
            // labelRPositionUnit
            // 
            resources.ApplyResources(this.labelRPositionUnit, "labelRPositionUnit");
            this.labelRPositionUnit.Name = "labelRPositionUnit";
            // 
            // numericTextBoxY
            // 
            resources.ApplyResources(this.numericTextBoxY, "numericTextBoxY");
            this.numericTextBoxY.DecimalDigits = 3;
            this.numericTextBoxY.IntegerDigits = 5;
            this.numericTextBoxY.MinusSignEnabled = true;
            this.numericTextBoxY.Name = "numericTextBoxY";
            // 
            // numericTextBoxZ
            // 
            resources.ApplyResources(this.numericTextBoxZ, "numericTextBoxZ");
            this.numericTextBoxZ.DecimalDigits = 3;
            this.numericTextBoxZ.IntegerDigits = 5;
            this.numericTextBoxZ.MinusSignEnabled = true;
            this.numericTextBoxZ.Name = "numericTextBoxZ";
            // 
            // numericTextBoxR
            // 
            resources.ApplyResources(this.numericTextBoxR, "numericTextBoxR");
            this.numericTextBoxR.DecimalDigits = 3;
            this.numericTextBoxR.IntegerDigits = 5;
            this.numericTextBoxR.MinusSignEnabled = true;
            this.numericTextBoxR.Name = "numericTextBoxR";
            // 
            // UserControlPosition
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelPosition);
            this.Name = "UserControlPosition";
            this.tableLayoutPanelPosition.ResumeLayout(false);
            this.tableLayoutPanelPosition.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
