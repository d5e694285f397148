namespace BranoFen.Windows.SelGenerator.Form
{
    partial class UserControlDriverZMotion
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlDriverZMotion));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelDeceleration = new System.Windows.Forms.Label();
            this.labelMethod = new System.Windows.Forms.Label();
            this.labelCurrentLimit = new System.Windows.Forms.Label();
            this.labelVelocity = new System.Windows.Forms.Label();
            this.labelAcceleration = new System.Windows.Forms.Label();
            this.comboBoxMethod = new System.Windows.Forms.ComboBox();
            this.numericTextBoxCurrentLimit = new NumericTextBox();
            this.numericTextBoxVelocity = new NumericTextBox();
            this.numericTextBoxAcceleration = new NumericTextBox();
            this.numericTextBoxDeceleration = new NumericTextBox();
            this.labelCurrentLimitUnit = new System.Windows.Forms.Label();
            this.labelVelocityUnit = new System.Windows.Forms.Label();
            this.labelAccelerationUnit = new System.Windows.Forms.Label();
            this.labelDecelerationUnit = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.labelDeceleration, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelMethod, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelCurrentLimit, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelVelocity, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelAcceleration, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxMethod, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.numericTextBoxCurrentLimit, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.numericTextBoxVelocity, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.numericTextBoxAcceleration, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.numericTextBoxDeceleration, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelCurrentLimitUnit, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelVelocityUnit, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelAccelerationUnit, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelDecelerationUnit, 2, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // labelDeceleration
            // 
            resources.ApplyResources(this.labelDeceleration, "labelDeceleration");
            this.labelDeceleration.Name = "labelDeceleration";
            // 
            // labelMethod
            // 
            resources.ApplyResources(this.labelMethod, "labelMethod");
            this.labelMethod.Name = "labelMethod";
            // 
            // labelCurrentLimit
            // 
            resources.ApplyResources(this.labelCurrentLimit, "labelCurrentLimit");
            this.labelCurrentLimit.Name = "labelCurrentLimit";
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
            // comboBoxMethod
            // 
            resources.ApplyResources(this.comboBoxMethod, "comboBoxMethod");
            this.comboBoxMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMethod.FormattingEnabled = true;
            this.comboBoxMethod.Name = "comboBoxMethod";
            this.comboBoxMethod.SelectedIndexChanged += new System.EventHandler(this.comboBoxMethod_SelectedIndexChanged);
            // 
            // numericTextBoxCurrentLimit
            // 
            resources.ApplyResources(this.numericTextBoxCurrentLimit, "numericTextBoxCurrentLimit");
            this.numericTextBoxCurrentLimit.DecimalDigits = 0;
            this.numericTextBoxCurrentLimit.IntegerDigits = 2;
            this.numericTextBoxCurrentLimit.MinusSignEnabled = false;
            this.numericTextBoxCurrentLimit.Name = "numericTextBoxCurrentLimit";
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
            // labelCurrentLimitUnit
            // 
            resources.ApplyResources(this.labelCurrentLimitUnit, "labelCurrentLimitUnit");
            this.labelCurrentLimitUnit.Name = "labelCurrentLimitUnit";
            // 
            // labelVelocityUnit
            // 
            resources.ApplyResources(this.labelVelocityUnit, "labelVelocityUnit");
            this.labelVelocityUnit.Name = "labelVelocityUnit";
            // 
            // labelAccelerationUnit
            // 
            resources.ApplyResources(this.labelAccelerationUnit, "labelAccelerationUnit");
            this.labelAccelerationUnit.Name = "labelAccelerationUnit";
            // 
            // labelDecelerationUnit
            // 
            resources.ApplyResources(this.labelDecelerationUnit, "labelDecelerationUnit");
            this.labelDecelerationUnit.Name = "labelDecelerationUnit";
            // 
            // UserControlDriverZMotion
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UserControlDriverZMotion";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label labelMethod;
        private System.Windows.Forms.Label labelDeceleration;
        private System.Windows.Forms.Label labelCurrentLimit;
        private System.Windows.Forms.Label labelVelocity;
        private System.Windows.Forms.Label labelAcceleration;
        private System.Windows.Forms.ComboBox comboBoxMethod;
        private NumericTextBox numericTextBoxCurrentLimit;
        private NumericTextBox numericTextBoxVelocity;
        private NumericTextBox numericTextBoxAcceleration;
        private NumericTextBox numericTextBoxDeceleration;
        private System.Windows.Forms.Label labelCurrentLimitUnit;
        private System.Windows.Forms.Label labelVelocityUnit;
        private System.Windows.Forms.Label labelAccelerationUnit;
        private System.Windows.Forms.Label labelDecelerationUnit;
    }
}
