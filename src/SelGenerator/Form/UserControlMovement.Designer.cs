namespace BranoFen.Windows.SelGenerator.Form
{
    partial class UserControlMovement
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlMovement));
            this.flowLayoutPanelMovement = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.radioButtonInterpolateMove = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBoxInterpolateMove = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBoxAbsoluteCoordinates = new System.Windows.Forms.PictureBox();
            this.radioButtonAbsoluteCoordinates = new System.Windows.Forms.RadioButton();
            this.radioButtonRelativeCoordinates = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBoxRelativeCoordinate = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.labelStartTriggerZUnit = new System.Windows.Forms.Label();
            this.labelTopZPositionUnit = new System.Windows.Forms.Label();
            this.labelEndTriggerZUnit = new System.Windows.Forms.Label();
            this.labelVelocityUnit = new System.Windows.Forms.Label();
            this.labelAccelerationUnit = new System.Windows.Forms.Label();
            this.labelDecelerationUnit = new System.Windows.Forms.Label();
            this.numericTextBoxStartTriggerZ = new NumericTextBox();
            this.numericTextBoxTopZPosition = new NumericTextBox();
            this.numericTextBoxEndTriggerZ = new NumericTextBox();
            this.numericTextBoxVelocity = new NumericTextBox();
            this.numericTextBoxAcceleration = new NumericTextBox();
            this.numericTextBoxDeceleration = new NumericTextBox();
            this.labelMovementStartTriggerZ = new System.Windows.Forms.Label();
            this.labelTopZPosition = new System.Windows.Forms.Label();
            this.labelEndTriggerZ = new System.Windows.Forms.Label();
            this.labelVelocity = new System.Windows.Forms.Label();
            this.labelAcceleration = new System.Windows.Forms.Label();
            this.labelDeceleration = new System.Windows.Forms.Label();
            this.flowLayoutPanelMovement.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInterpolateMove)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAbsoluteCoordinates)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRelativeCoordinate)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanelMovement
            // 
            resources.ApplyResources(this.flowLayoutPanelMovement, "flowLayoutPanelMovement");
            this.flowLayoutPanelMovement.Controls.Add(this.tableLayoutPanel6);
            this.flowLayoutPanelMovement.Controls.Add(this.tableLayoutPanel5);
            this.flowLayoutPanelMovement.Name = "flowLayoutPanelMovement";
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.Controls.Add(this.radioButtonInterpolateMove, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.panel3, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.panel2, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.radioButtonAbsoluteCoordinates, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.radioButtonRelativeCoordinates, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.panel1, 2, 1);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // radioButtonInterpolateMove
            // 
            resources.ApplyResources(this.radioButtonInterpolateMove, "radioButtonInterpolateMove");
            this.radioButtonInterpolateMove.Name = "radioButtonInterpolateMove";
            this.radioButtonInterpolateMove.UseVisualStyleBackColor = true;
            this.radioButtonInterpolateMove.CheckedChanged += new System.EventHandler(this.radioButtonType_CheckedChanged);
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.pictureBoxInterpolateMove);
            this.panel3.Name = "panel3";
            // 
            // pictureBoxInterpolateMove
            // 
            resources.ApplyResources(this.pictureBoxInterpolateMove, "pictureBoxInterpolateMove");
            this.pictureBoxInterpolateMove.Image = global::BranoFen.Windows.SelGenerator.Properties.Resources.図形間移動直線補間;
            this.pictureBoxInterpolateMove.Name = "pictureBoxInterpolateMove";
            this.pictureBoxInterpolateMove.TabStop = false;
            this.pictureBoxInterpolateMove.Click += new System.EventHandler(this.pictureBoxInterpolateMove_Click);
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.pictureBoxAbsoluteCoordinates);
            this.panel2.Name = "panel2";
            // 
            // pictureBoxAbsoluteCoordinates
            // 
            resources.ApplyResources(this.pictureBoxAbsoluteCoordinates, "pictureBoxAbsoluteCoordinates");
            this.pictureBoxAbsoluteCoordinates.Image = global::BranoFen.Windows.SelGenerator.Properties.Resources.図形間移動絶対位置;
            this.pictureBoxAbsoluteCoordinates.Name = "pictureBoxAbsoluteCoordinates";
            this.pictureBoxAbsoluteCoordinates.TabStop = false;
            this.pictureBoxAbsoluteCoordinates.Click += new System.EventHandler(this.pictureBoxAbsoluteCoordinates_Click);
            // 
            // radioButtonAbsoluteCoordinates
            // 
            resources.ApplyResources(this.radioButtonAbsoluteCoordinates, "radioButtonAbsoluteCoordinates");
            this.radioButtonAbsoluteCoordinates.Name = "radioButtonAbsoluteCoordinates";
            this.radioButtonAbsoluteCoordinates.UseVisualStyleBackColor = true;
            this.radioButtonAbsoluteCoordinates.CheckedChanged += new System.EventHandler(this.radioButtonType_CheckedChanged);
            // 
            // radioButtonRelativeCoordinates
            // 
            resources.ApplyResources(this.radioButtonRelativeCoordinates, "radioButtonRelativeCoordinates");
            this.radioButtonRelativeCoordinates.Name = "radioButtonRelativeCoordinates";
            this.radioButtonRelativeCoordinates.UseVisualStyleBackColor = true;
            this.radioButtonRelativeCoordinates.CheckedChanged += new System.EventHandler(this.radioButtonType_CheckedChanged);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.pictureBoxRelativeCoordinate);
            this.panel1.Name = "panel1";
            // 
            // pictureBoxRelativeCoordinate
            // 
            resources.ApplyResources(this.pictureBoxRelativeCoordinate, "pictureBoxRelativeCoordinate");
            this.pictureBoxRelativeCoordinate.Image = global::BranoFen.Windows.SelGenerator.Properties.Resources.図形間移動相対位置;
            this.pictureBoxRelativeCoordinate.Name = "pictureBoxRelativeCoordinate";
            this.pictureBoxRelativeCoordinate.TabStop = false;
            this.pictureBoxRelativeCoordinate.Click += new System.EventHandler(this.pictureBoxRelativeCoordinates_Click);
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.labelStartTriggerZUnit, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelTopZPositionUnit, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.labelEndTriggerZUnit, 2, 2);
            this.tableLayoutPanel5.Controls.Add(this.labelVelocityUnit, 2, 3);
            this.tableLayoutPanel5.Controls.Add(this.labelAccelerationUnit, 2, 4);
            this.tableLayoutPanel5.Controls.Add(this.labelDecelerationUnit, 2, 5);
            this.tableLayoutPanel5.Controls.Add(this.numericTextBoxStartTriggerZ, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.numericTextBoxTopZPosition, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.numericTextBoxEndTriggerZ, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.numericTextBoxVelocity, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.numericTextBoxAcceleration, 1, 4);
            this.tableLayoutPanel5.Controls.Add(this.numericTextBoxDeceleration, 1, 5);
            this.tableLayoutPanel5.Controls.Add(this.labelMovementStartTriggerZ, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelTopZPosition, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.labelEndTriggerZ, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.labelVelocity, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.labelAcceleration, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.labelDeceleration, 0, 5);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // labelStartTriggerZUnit
            // 
            resources.ApplyResources(this.labelStartTriggerZUnit, "labelStartTriggerZUnit");
            this.labelStartTriggerZUnit.Name = "labelStartTriggerZUnit";
            // 
            // labelTopZPositionUnit
            // 
            resources.ApplyResources(this.labelTopZPositionUnit, "labelTopZPositionUnit");
            this.labelTopZPositionUnit.Name = "labelTopZPositionUnit";
            // 
            // labelEndTriggerZUnit
            // 
            resources.ApplyResources(this.labelEndTriggerZUnit, "labelEndTriggerZUnit");
            this.labelEndTriggerZUnit.Name = "labelEndTriggerZUnit";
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
            // numericTextBoxStartTriggerZ
            // 
            resources.ApplyResources(this.numericTextBoxStartTriggerZ, "numericTextBoxStartTriggerZ");
            this.numericTextBoxStartTriggerZ.DecimalDigits = 3;
            this.numericTextBoxStartTriggerZ.IntegerDigits = 5;
            this.numericTextBoxStartTriggerZ.MinusSignEnabled = true;
            this.numericTextBoxStartTriggerZ.Name = "numericTextBoxStartTriggerZ";
            // 
            // numericTextBoxTopZPosition
            // 
            resources.ApplyResources(this.numericTextBoxTopZPosition, "numericTextBoxTopZPosition");
            this.numericTextBoxTopZPosition.DecimalDigits = 3;
            this.numericTextBoxTopZPosition.IntegerDigits = 5;
            this.numericTextBoxTopZPosition.MinusSignEnabled = true;
            this.numericTextBoxTopZPosition.Name = "numericTextBoxTopZPosition";
            // 
            // numericTextBoxEndTriggerZ
            // 
            resources.ApplyResources(this.numericTextBoxEndTriggerZ, "numericTextBoxEndTriggerZ");
            this.numericTextBoxEndTriggerZ.DecimalDigits = 3;
            this.numericTextBoxEndTriggerZ.IntegerDigits = 5;
            this.numericTextBoxEndTriggerZ.MinusSignEnabled = true;
            this.numericTextBoxEndTriggerZ.Name = "numericTextBoxEndTriggerZ";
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
            // labelMovementStartTriggerZ
            // 
            resources.ApplyResources(this.labelMovementStartTriggerZ, "labelMovementStartTriggerZ");
            this.labelMovementStartTriggerZ.Name = "labelMovementStartTriggerZ";
            // 
            // labelTopZPosition
            // 
            resources.ApplyResources(this.labelTopZPosition, "labelTopZPosition");
            this.labelTopZPosition.Name = "labelTopZPosition";
            // 
            // labelEndTriggerZ
            // 
            resources.ApplyResources(this.labelEndTriggerZ, "labelEndTriggerZ");
            this.labelEndTriggerZ.Name = "labelEndTriggerZ";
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
            // UserControlMovement
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanelMovement);
            this.Name = "UserControlMovement";
            this.flowLayoutPanelMovement.ResumeLayout(false);
            this.flowLayoutPanelMovement.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInterpolateMove)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAbsoluteCoordinates)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRelativeCoordinate)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelMovement;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.RadioButton radioButtonInterpolateMove;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBoxInterpolateMove;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBoxAbsoluteCoordinates;
        private System.Windows.Forms.RadioButton radioButtonAbsoluteCoordinates;
        private System.Windows.Forms.RadioButton radioButtonRelativeCoordinates;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBoxRelativeCoordinate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label labelStartTriggerZUnit;
        private System.Windows.Forms.Label labelTopZPositionUnit;
        private System.Windows.Forms.Label labelEndTriggerZUnit;
        private System.Windows.Forms.Label labelVelocityUnit;
        private System.Windows.Forms.Label labelAccelerationUnit;
        private System.Windows.Forms.Label labelDecelerationUnit;
        private NumericTextBox numericTextBoxStartTriggerZ;
        private NumericTextBox numericTextBoxTopZPosition;
        private NumericTextBox numericTextBoxEndTriggerZ;
        private NumericTextBox numericTextBoxVelocity;
        private NumericTextBox numericTextBoxAcceleration;
        private NumericTextBox numericTextBoxDeceleration;
        private System.Windows.Forms.Label labelMovementStartTriggerZ;
        private System.Windows.Forms.Label labelTopZPosition;
        private System.Windows.Forms.Label labelEndTriggerZ;
        private System.Windows.Forms.Label labelVelocity;
        private System.Windows.Forms.Label labelAcceleration;
        private System.Windows.Forms.Label labelDeceleration;
    }
}
