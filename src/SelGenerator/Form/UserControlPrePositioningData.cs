/*
 * Edits pre-positioning data: a relative offset on four axes (X, Y, Z, R) plus velocity,
 * acceleration and deceleration, each shown as a label, a numeric box and a unit label. The
 * constructor sizes the seven boxes together. SetValue loads a
 * SolderingSpecification.PrePositioningData and enables the offset boxes by axis pattern. GetValue
 * reads the boxes back in the same order and treats a blank in an enabled box as an error. The
 * axis pattern never touches the three motion boxes, so they stay enabled unless a parent control
 * is disabled.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator.Form
{
    public class UserControlPrePositioningData : UserControl
    {
        private IContainer components;

        private TableLayoutPanel tableLayoutPanel1;
        private Label labelRelativeX;
        private Label labelRelativeXUnit;
        private Label labelRelativeYUnit;
        private Label labelRelativeZUnit;
        private Label labelRelativeRUnit;
        private NumericTextBox numericTextBoxRelativeX;
        private NumericTextBox numericTextBoxRelativeY;
        private NumericTextBox numericTextBoxRelativeZ;
        private NumericTextBox numericTextBoxRelativeR;
        private Label labelRelativeY;
        private Label labelRelativeZ;
        private Label labelRelativeR;
        private Label labelVelocity;
        private Label labelAcceleration;
        private Label labelDeceleration;
        private NumericTextBox numericTextBoxVelocity;
        private NumericTextBox numericTextBoxAcceleration;
        private NumericTextBox numericTextBoxDeceleration;
        private Label labelVelocityUnit;
        private Label label1AccelerationUnit;
        private Label labelDecelerationUnit;

        public UserControlPrePositioningData()
        {
            this.InitializeComponent();

            // The array holds all seven boxes, offsets and motion alike, so the single
            // AdjustMaxWidth call below covers both groups together.
            NumericTextBox[] numericTextBoxes =
            {
                this.numericTextBoxRelativeX,
                this.numericTextBoxRelativeY,
                this.numericTextBoxRelativeZ,
                this.numericTextBoxRelativeR,
                
                this.numericTextBoxVelocity,
                this.numericTextBoxAcceleration,
                this.numericTextBoxDeceleration,
            };

            foreach (NumericTextBox numericTextBox in numericTextBoxes)
            {
                numericTextBox.AdjustSize();
            }

            ControlUtility.AdjustMaxWidth(numericTextBoxes);
        }

        /// <summary>
        /// Seven blocks run in the order RelativeX, RelativeY, RelativeZ, RelativeR, Velocity,
        /// Acceleration, Deceleration. Each stores the box's nullable value and throws
        /// ArgumentNullException on a blank enabled box. Its own catch then rewraps that, or any
        /// reading error, with the field's resource string through Project.CreateExceptionMessage.
        /// The first failing field ends the read.
        /// </summary>
        public SolderingSpecification.PrePositioningData GetValue()
        {
            SolderingSpecification.PrePositioningData prePositioningData = new SolderingSpecification.PrePositioningData();

            //
            //	予圧位置
            //
            try
            {
                prePositioningData.RelativeX = this.numericTextBoxRelativeX.GetNullableValue();

                // Enabled is false here only for an axis that SetValue excluded or under a
                // disabled parent. Before any SetValue call, all four offset boxes count as
                // enabled, so every blank is rejected.
                if (!prePositioningData.RelativeX.HasValue && this.numericTextBoxRelativeX.Enabled)
                {
                    throw new ArgumentNullException();
                }
            }
            catch (Exception exception)
            {
                throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0080, exception));
            }

            //
            //	相対座標Y
            //
            try
            {
                prePositioningData.RelativeY = numericTextBoxRelativeY.GetNullableValue();

                if (!prePositioningData.RelativeY.HasValue && this.numericTextBoxRelativeY.Enabled)
                {
                    throw new ArgumentNullException();
                }
            }
            catch (Exception exception)
            {
                throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0081, exception));
            }

            //
            //	相対座標Z
            //
            try
            {
                prePositioningData.RelativeZ = numericTextBoxRelativeZ.GetNullableValue();

                if (!prePositioningData.RelativeZ.HasValue && this.numericTextBoxRelativeZ.Enabled)
                {
                    throw new ArgumentNullException();
                }
            }
            catch (Exception exception)
            {
                throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0082, exception));
            }

            //
            //	相対座標R
            //
            try
            {
                prePositioningData.RelativeR = numericTextBoxRelativeR.GetNullableValue();

                if (!prePositioningData.RelativeR.HasValue && this.numericTextBoxRelativeR.Enabled)
                {
                    throw new ArgumentNullException();
                }
            }
            catch (Exception exception)
            {
                throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0083, exception));
            }


            //
            //	速度
            //
            try
            {
                // The box's nullable value is cast to Int32?, so null stays null and a present
                // value becomes an integer. The box is set up with no decimal digits, so no
                // fraction is expected here.
                prePositioningData.Velocity = (Int32?)numericTextBoxVelocity.GetNullableValue();

                if (!prePositioningData.Velocity.HasValue && this.numericTextBoxVelocity.Enabled)
                {
                    throw new ArgumentNullException();
                }
            }
            catch (Exception exception)
            {
                throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0084, exception));
            }

            //
            //	加速度
            //
            try
            {
                prePositioningData.Acceleration = numericTextBoxAcceleration.GetNullableValue();

                // Nothing in this control toggles Enabled for Acceleration or Deceleration, so a
                // blank in either is always an error unless a parent disables the control.
                if (!prePositioningData.Acceleration.HasValue && this.numericTextBoxAcceleration.Enabled)
                {
                    throw new ArgumentNullException();
                }
            }
            catch (Exception exception)
            {
                throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0085, exception));
            }

            //
            //	減速度
            //
            try
            {
                prePositioningData.Deceleration = numericTextBoxDeceleration.GetNullableValue();

                if (!prePositioningData.Deceleration.HasValue && this.numericTextBoxDeceleration.Enabled)
                {
                    throw new ArgumentNullException();
                }
            }
            catch (Exception exception)
            {
                throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0086, exception));
            }

            return (prePositioningData);
        }

        /// <summary>
        /// All seven values are written first, and then only the four offset boxes get Enabled from
        /// the pattern. An excluded axis keeps its loaded value in a disabled box, and GetValue
        /// returns that value without the blank check.
        /// </summary>
        public void SetValue(SolderingSpecification.PrePositioningData prePositioningData, UInt16 axisPattern)
        {
            this.numericTextBoxRelativeX.SetNullableValue(prePositioningData.RelativeX);
            this.numericTextBoxRelativeY.SetNullableValue(prePositioningData.RelativeY);
            this.numericTextBoxRelativeZ.SetNullableValue(prePositioningData.RelativeZ);
            this.numericTextBoxRelativeR.SetNullableValue(prePositioningData.RelativeR);

            this.numericTextBoxVelocity.SetNullableValue(prePositioningData.Velocity);
            this.numericTextBoxAcceleration.SetNullableValue(prePositioningData.Acceleration);
            this.numericTextBoxDeceleration.SetNullableValue(prePositioningData.Deceleration);

            this.numericTextBoxRelativeX.Enabled = Define.IsEffectiveX(axisPattern);
            this.numericTextBoxRelativeY.Enabled = Define.IsEffectiveY(axisPattern);
            this.numericTextBoxRelativeZ.Enabled = Define.IsEffectiveZ(axisPattern);
            this.numericTextBoxRelativeR.Enabled = Define.IsEffectiveR(axisPattern);
        }

        /// <summary>
        /// Dispose releases components only when it is not null, then hands on to the base
        /// UserControl.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid rows 0 to 3 hold RelativeX to RelativeR, and rows 4 to 6 hold velocity,
        /// acceleration and deceleration. Column 0 holds the label, column 1 the box and column 2
        /// the unit label. Offset boxes take five integer digits, three decimals and a minus sign.
        /// Velocity takes four integer digits and no decimals, and acceleration and deceleration
        /// take one integer digit and two decimals; none of these three allows a minus sign.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlPrePositioningData));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.numericTextBoxRelativeX = new NumericTextBox();
            this.labelRelativeX = new System.Windows.Forms.Label();
            this.labelRelativeXUnit = new System.Windows.Forms.Label();
            this.labelRelativeYUnit = new System.Windows.Forms.Label();
            this.labelRelativeZUnit = new System.Windows.Forms.Label();
            this.labelRelativeRUnit = new System.Windows.Forms.Label();
            this.numericTextBoxRelativeY = new NumericTextBox();
            this.numericTextBoxRelativeZ = new NumericTextBox();
            this.numericTextBoxRelativeR = new NumericTextBox();
            this.labelRelativeY = new System.Windows.Forms.Label();
            this.labelRelativeZ = new System.Windows.Forms.Label();
            this.labelRelativeR = new System.Windows.Forms.Label();
            this.labelVelocity = new System.Windows.Forms.Label();
            this.labelAcceleration = new System.Windows.Forms.Label();
            this.labelDeceleration = new System.Windows.Forms.Label();
            this.numericTextBoxVelocity = new NumericTextBox();
            this.numericTextBoxAcceleration = new NumericTextBox();
            this.numericTextBoxDeceleration = new NumericTextBox();
            this.labelVelocityUnit = new System.Windows.Forms.Label();
            this.label1AccelerationUnit = new System.Windows.Forms.Label();
            this.labelDecelerationUnit = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.numericTextBoxRelativeX, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelRelativeX, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelRelativeXUnit, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelRelativeYUnit, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelRelativeZUnit, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelRelativeRUnit, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.numericTextBoxRelativeY, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.numericTextBoxRelativeZ, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.numericTextBoxRelativeR, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelRelativeY, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelRelativeZ, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelRelativeR, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelVelocity, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelAcceleration, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelDeceleration, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.numericTextBoxVelocity, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.numericTextBoxAcceleration, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.numericTextBoxDeceleration, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelVelocityUnit, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.label1AccelerationUnit, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelDecelerationUnit, 2, 6);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // numericTextBoxRelativeX
            // 
            resources.ApplyResources(this.numericTextBoxRelativeX, "numericTextBoxRelativeX");
            this.numericTextBoxRelativeX.DecimalDigits = 3;
            this.numericTextBoxRelativeX.IntegerDigits = 5;
            this.numericTextBoxRelativeX.MinusSignEnabled = true;
            this.numericTextBoxRelativeX.Name = "numericTextBoxRelativeX";
            // 
            // labelRelativeX
            // 
            resources.ApplyResources(this.labelRelativeX, "labelRelativeX");
            this.labelRelativeX.Name = "labelRelativeX";
            // 
            // labelRelativeXUnit
            // 
            resources.ApplyResources(this.labelRelativeXUnit, "labelRelativeXUnit");
            this.labelRelativeXUnit.Name = "labelRelativeXUnit";
            // 
            // labelRelativeYUnit
            // 
            resources.ApplyResources(this.labelRelativeYUnit, "labelRelativeYUnit");
            this.labelRelativeYUnit.Name = "labelRelativeYUnit";
            // 
            // labelRelativeZUnit
            // 
            resources.ApplyResources(this.labelRelativeZUnit, "labelRelativeZUnit");
            this.labelRelativeZUnit.Name = "labelRelativeZUnit";
            // 
            // labelRelativeRUnit
            // 
            resources.ApplyResources(this.labelRelativeRUnit, "labelRelativeRUnit");
            this.labelRelativeRUnit.Name = "labelRelativeRUnit";
            // 
            // numericTextBoxRelativeY
            // 
            resources.ApplyResources(this.numericTextBoxRelativeY, "numericTextBoxRelativeY");
            this.numericTextBoxRelativeY.DecimalDigits = 3;
            this.numericTextBoxRelativeY.IntegerDigits = 5;
            this.numericTextBoxRelativeY.MinusSignEnabled = true;
            this.numericTextBoxRelativeY.Name = "numericTextBoxRelativeY";
            // 
            // numericTextBoxRelativeZ
            // 
            resources.ApplyResources(this.numericTextBoxRelativeZ, "numericTextBoxRelativeZ");
            this.numericTextBoxRelativeZ.DecimalDigits = 3;
            this.numericTextBoxRelativeZ.IntegerDigits = 5;
            this.numericTextBoxRelativeZ.MinusSignEnabled = true;
            this.numericTextBoxRelativeZ.Name = "numericTextBoxRelativeZ";
            // 
            // numericTextBoxRelativeR
            // 
            resources.ApplyResources(this.numericTextBoxRelativeR, "numericTextBoxRelativeR");
            this.numericTextBoxRelativeR.DecimalDigits = 3;
            this.numericTextBoxRelativeR.IntegerDigits = 5;
            this.numericTextBoxRelativeR.MinusSignEnabled = true;
            this.numericTextBoxRelativeR.Name = "numericTextBoxRelativeR";
            // 
            // labelRelativeY
            // 
            resources.ApplyResources(this.labelRelativeY, "labelRelativeY");
            this.labelRelativeY.Name = "labelRelativeY";
            // 
            // labelRelativeZ
            // 
            resources.ApplyResources(this.labelRelativeZ, "labelRelativeZ");
            this.labelRelativeZ.Name = "labelRelativeZ";
            // 
            // labelRelativeR
            // 
            resources.ApplyResources(this.labelRelativeR, "labelRelativeR");
            this.labelRelativeR.Name = "labelRelativeR";
            // 
            // labelVelocity
            // 
            resources.ApplyResources(this.labelVelocity, "labelVelocity");
            this.labelVelocity.Name = "labelVelocity";
            // 
            // labelAcceleration
            // 
            resources.ApplyResources(this.labelAcceleration, "labelAcceleration");
            this.labelAcceleration.Name = "labelAcceleration";
            // 
            // labelDeceleration
            // 
            resources.ApplyResources(this.labelDeceleration, "labelDeceleration");
            this.labelDeceleration.Name = "labelDeceleration";
            // 
            // numericTextBoxVelocity
            // 
            resources.ApplyResources(this.numericTextBoxVelocity, "numericTextBoxVelocity");
            this.numericTextBoxVelocity.DecimalDigits = 0;
            this.numericTextBoxVelocity.IntegerDigits = 4;
            this.numericTextBoxVelocity.MinusSignEnabled = false;
            this.numericTextBoxVelocity.Name = "numericTextBoxVelocity";
            // 
            // numericTextBoxAcceleration
            // 
            resources.ApplyResources(this.numericTextBoxAcceleration, "numericTextBoxAcceleration");
            this.numericTextBoxAcceleration.DecimalDigits = 2;
            this.numericTextBoxAcceleration.IntegerDigits = 1;
            this.numericTextBoxAcceleration.MinusSignEnabled = false;
            this.numericTextBoxAcceleration.Name = "numericTextBoxAcceleration";
            // 
            // numericTextBoxDeceleration
            // 
            resources.ApplyResources(this.numericTextBoxDeceleration, "numericTextBoxDeceleration");
            this.numericTextBoxDeceleration.DecimalDigits = 2;
            this.numericTextBoxDeceleration.IntegerDigits = 1;
            this.numericTextBoxDeceleration.MinusSignEnabled = false;
            this.numericTextBoxDeceleration.Name = "numericTextBoxDeceleration";
            // 
            // labelVelocityUnit
            // 
            resources.ApplyResources(this.labelVelocityUnit, "labelVelocityUnit");
            this.labelVelocityUnit.Name = "labelVelocityUnit";
            // 
            // label1AccelerationUnit
            // 
            resources.ApplyResources(this.label1AccelerationUnit, "label1AccelerationUnit");
            this.label1AccelerationUnit.Name = "label1AccelerationUnit";
            // 
            // labelDecelerationUnit
            // 
            resources.ApplyResources(this.labelDecelerationUnit, "labelDecelerationUnit");
            this.labelDecelerationUnit.Name = "labelDecelerationUnit";
            // 
            // UserControlPrePositioningData
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UserControlPrePositioningData";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
