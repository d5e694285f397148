namespace BranoFen.Windows.SelGenerator.Form
{
    partial class InputRectSpiralConditionForm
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelStartTitle = new System.Windows.Forms.Label();
            this.labelStartX = new System.Windows.Forms.Label();
            this.numericTextBoxStartX = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.labelStartXmm = new System.Windows.Forms.Label();
            this.labelStartY = new System.Windows.Forms.Label();
            this.numericTextBoxStartY = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.labelStartYmm = new System.Windows.Forms.Label();
            this.labelEndTitle = new System.Windows.Forms.Label();
            this.labelEndX = new System.Windows.Forms.Label();
            this.numericTextBoxEndX = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.labelEndXmm = new System.Windows.Forms.Label();
            this.labelEndY = new System.Windows.Forms.Label();
            this.numericTextBoxEndY = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.labelEndYmm = new System.Windows.Forms.Label();
            this.labelPitch = new System.Windows.Forms.Label();
            this.numericTextBoxPitch = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.labelPitchmm = new System.Windows.Forms.Label();
            this.labelTurnCount = new System.Windows.Forms.Label();
            this.numericTextBoxTurnCount = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.labelMoveDirection = new System.Windows.Forms.Label();
            this.panelMoveDirection = new System.Windows.Forms.Panel();
            this.radioButtonMoveDirectionX = new System.Windows.Forms.RadioButton();
            this.radioButtonMoveDirectionY = new System.Windows.Forms.RadioButton();
            this.labelSpiralDirection = new System.Windows.Forms.Label();
            this.panelSpiralDirection = new System.Windows.Forms.Panel();
            this.radioButtonInToOut = new System.Windows.Forms.RadioButton();
            this.radioButtonOutToIn = new System.Windows.Forms.RadioButton();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.panelMoveDirection.SuspendLayout();
            this.panelSpiralDirection.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelStartTitle
            // 
            this.labelStartTitle.AutoSize = true;
            this.labelStartTitle.Location = new System.Drawing.Point(12, 18);
            this.labelStartTitle.Name = "labelStartTitle";
            this.labelStartTitle.Size = new System.Drawing.Size(72, 12);
            this.labelStartTitle.TabIndex = 0;
            this.labelStartTitle.Text = "Start point:";
            // 
            // labelStartX
            // 
            this.labelStartX.AutoSize = true;
            this.labelStartX.Location = new System.Drawing.Point(100, 18);
            this.labelStartX.Name = "labelStartX";
            this.labelStartX.Size = new System.Drawing.Size(10, 12);
            this.labelStartX.TabIndex = 1;
            this.labelStartX.Text = "X";
            // 
            // numericTextBoxStartX
            // 
            this.numericTextBoxStartX.DecimalDigits = 3;
            this.numericTextBoxStartX.IntegerDigits = 4;
            this.numericTextBoxStartX.Location = new System.Drawing.Point(115, 15);
            this.numericTextBoxStartX.MinusSignEnabled = true;
            this.numericTextBoxStartX.Name = "numericTextBoxStartX";
            this.numericTextBoxStartX.Size = new System.Drawing.Size(70, 19);
            this.numericTextBoxStartX.TabIndex = 2;
            this.numericTextBoxStartX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelStartXmm
            // 
            this.labelStartXmm.AutoSize = true;
            this.labelStartXmm.Location = new System.Drawing.Point(190, 18);
            this.labelStartXmm.Name = "labelStartXmm";
            this.labelStartXmm.Size = new System.Drawing.Size(12, 12);
            this.labelStartXmm.TabIndex = 3;
            this.labelStartXmm.Text = "mm";
            // 
            // labelStartY
            // 
            this.labelStartY.AutoSize = true;
            this.labelStartY.Location = new System.Drawing.Point(225, 18);
            this.labelStartY.Name = "labelStartY";
            this.labelStartY.Size = new System.Drawing.Size(10, 12);
            this.labelStartY.TabIndex = 4;
            this.labelStartY.Text = "Y";
            // 
            // numericTextBoxStartY
            // 
            this.numericTextBoxStartY.DecimalDigits = 3;
            this.numericTextBoxStartY.IntegerDigits = 4;
            this.numericTextBoxStartY.Location = new System.Drawing.Point(240, 15);
            this.numericTextBoxStartY.MinusSignEnabled = true;
            this.numericTextBoxStartY.Name = "numericTextBoxStartY";
            this.numericTextBoxStartY.Size = new System.Drawing.Size(70, 19);
            this.numericTextBoxStartY.TabIndex = 5;
            this.numericTextBoxStartY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelStartYmm
            // 
            this.labelStartYmm.AutoSize = true;
            this.labelStartYmm.Location = new System.Drawing.Point(315, 18);
            this.labelStartYmm.Name = "labelStartYmm";
            this.labelStartYmm.Size = new System.Drawing.Size(12, 12);
            this.labelStartYmm.TabIndex = 6;
            this.labelStartYmm.Text = "mm";
            // 
            // labelEndTitle
            // 
            this.labelEndTitle.AutoSize = true;
            this.labelEndTitle.Location = new System.Drawing.Point(12, 48);
            this.labelEndTitle.Name = "labelEndTitle";
            this.labelEndTitle.Size = new System.Drawing.Size(60, 12);
            this.labelEndTitle.TabIndex = 7;
            this.labelEndTitle.Text = "End point:";
            // 
            // labelEndX
            // 
            this.labelEndX.AutoSize = true;
            this.labelEndX.Location = new System.Drawing.Point(100, 48);
            this.labelEndX.Name = "labelEndX";
            this.labelEndX.Size = new System.Drawing.Size(10, 12);
            this.labelEndX.TabIndex = 8;
            this.labelEndX.Text = "X";
            // 
            // numericTextBoxEndX
            // 
            this.numericTextBoxEndX.DecimalDigits = 3;
            this.numericTextBoxEndX.IntegerDigits = 4;
            this.numericTextBoxEndX.Location = new System.Drawing.Point(115, 45);
            this.numericTextBoxEndX.MinusSignEnabled = true;
            this.numericTextBoxEndX.Name = "numericTextBoxEndX";
            this.numericTextBoxEndX.Size = new System.Drawing.Size(70, 19);
            this.numericTextBoxEndX.TabIndex = 9;
            this.numericTextBoxEndX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelEndXmm
            // 
            this.labelEndXmm.AutoSize = true;
            this.labelEndXmm.Location = new System.Drawing.Point(190, 48);
            this.labelEndXmm.Name = "labelEndXmm";
            this.labelEndXmm.Size = new System.Drawing.Size(12, 12);
            this.labelEndXmm.TabIndex = 10;
            this.labelEndXmm.Text = "mm";
            // 
            // labelEndY
            // 
            this.labelEndY.AutoSize = true;
            this.labelEndY.Location = new System.Drawing.Point(225, 48);
            this.labelEndY.Name = "labelEndY";
            this.labelEndY.Size = new System.Drawing.Size(10, 12);
            this.labelEndY.TabIndex = 11;
            this.labelEndY.Text = "Y";
            // 
            // numericTextBoxEndY
            // 
            this.numericTextBoxEndY.DecimalDigits = 3;
            this.numericTextBoxEndY.IntegerDigits = 4;
            this.numericTextBoxEndY.Location = new System.Drawing.Point(240, 45);
            this.numericTextBoxEndY.MinusSignEnabled = true;
            this.numericTextBoxEndY.Name = "numericTextBoxEndY";
            this.numericTextBoxEndY.Size = new System.Drawing.Size(70, 19);
            this.numericTextBoxEndY.TabIndex = 12;
            this.numericTextBoxEndY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelEndYmm
            // 
            this.labelEndYmm.AutoSize = true;
            this.labelEndYmm.Location = new System.Drawing.Point(315, 48);
            this.labelEndYmm.Name = "labelEndYmm";
            this.labelEndYmm.Size = new System.Drawing.Size(12, 12);
            this.labelEndYmm.TabIndex = 13;
            this.labelEndYmm.Text = "mm";
            // 
            // labelPitch
            // 
            this.labelPitch.AutoSize = true;
            this.labelPitch.Location = new System.Drawing.Point(12, 78);
            this.labelPitch.Name = "labelPitch";
            this.labelPitch.Size = new System.Drawing.Size(36, 12);
            this.labelPitch.TabIndex = 14;
            this.labelPitch.Text = "Pitch:";
            // 
            // numericTextBoxPitch
            // 
            this.numericTextBoxPitch.DecimalDigits = 3;
            this.numericTextBoxPitch.IntegerDigits = 4;
            this.numericTextBoxPitch.Location = new System.Drawing.Point(115, 75);
            this.numericTextBoxPitch.MinusSignEnabled = false;
            this.numericTextBoxPitch.Name = "numericTextBoxPitch";
            this.numericTextBoxPitch.Size = new System.Drawing.Size(70, 19);
            this.numericTextBoxPitch.TabIndex = 15;
            this.numericTextBoxPitch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelPitchmm
            // 
            this.labelPitchmm.AutoSize = true;
            this.labelPitchmm.Location = new System.Drawing.Point(190, 78);
            this.labelPitchmm.Name = "labelPitchmm";
            this.labelPitchmm.Size = new System.Drawing.Size(12, 12);
            this.labelPitchmm.TabIndex = 16;
            this.labelPitchmm.Text = "mm";
            // 
            // labelTurnCount
            // 
            this.labelTurnCount.AutoSize = true;
            this.labelTurnCount.Location = new System.Drawing.Point(12, 108);
            this.labelTurnCount.Name = "labelTurnCount";
            this.labelTurnCount.Size = new System.Drawing.Size(36, 12);
            this.labelTurnCount.TabIndex = 17;
            this.labelTurnCount.Text = "Turns:";
            // 
            // numericTextBoxTurnCount
            // 
            this.numericTextBoxTurnCount.DecimalDigits = 0;
            this.numericTextBoxTurnCount.IntegerDigits = 3;
            this.numericTextBoxTurnCount.Location = new System.Drawing.Point(115, 105);
            this.numericTextBoxTurnCount.MinusSignEnabled = false;
            this.numericTextBoxTurnCount.Name = "numericTextBoxTurnCount";
            this.numericTextBoxTurnCount.Size = new System.Drawing.Size(70, 19);
            this.numericTextBoxTurnCount.TabIndex = 18;
            this.numericTextBoxTurnCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelMoveDirection
            // 
            this.labelMoveDirection.AutoSize = true;
            this.labelMoveDirection.Location = new System.Drawing.Point(12, 138);
            this.labelMoveDirection.Name = "labelMoveDirection";
            this.labelMoveDirection.Size = new System.Drawing.Size(66, 12);
            this.labelMoveDirection.TabIndex = 19;
            this.labelMoveDirection.Text = "First move:";
            // 
            // panelMoveDirection
            // 
            this.panelMoveDirection.Controls.Add(this.radioButtonMoveDirectionX);
            this.panelMoveDirection.Controls.Add(this.radioButtonMoveDirectionY);
            this.panelMoveDirection.Location = new System.Drawing.Point(115, 132);
            this.panelMoveDirection.Name = "panelMoveDirection";
            this.panelMoveDirection.Size = new System.Drawing.Size(240, 24);
            this.panelMoveDirection.TabIndex = 20;
            // 
            // radioButtonMoveDirectionX
            // 
            this.radioButtonMoveDirectionX.AutoSize = true;
            this.radioButtonMoveDirectionX.Location = new System.Drawing.Point(0, 4);
            this.radioButtonMoveDirectionX.Name = "radioButtonMoveDirectionX";
            this.radioButtonMoveDirectionX.Size = new System.Drawing.Size(100, 16);
            this.radioButtonMoveDirectionX.TabIndex = 0;
            this.radioButtonMoveDirectionX.TabStop = true;
            this.radioButtonMoveDirectionX.Text = "X direction";
            this.radioButtonMoveDirectionX.UseVisualStyleBackColor = true;
            // 
            // radioButtonMoveDirectionY
            // 
            this.radioButtonMoveDirectionY.AutoSize = true;
            this.radioButtonMoveDirectionY.Location = new System.Drawing.Point(110, 4);
            this.radioButtonMoveDirectionY.Name = "radioButtonMoveDirectionY";
            this.radioButtonMoveDirectionY.Size = new System.Drawing.Size(100, 16);
            this.radioButtonMoveDirectionY.TabIndex = 1;
            this.radioButtonMoveDirectionY.TabStop = true;
            this.radioButtonMoveDirectionY.Text = "Y direction";
            this.radioButtonMoveDirectionY.UseVisualStyleBackColor = true;
            // 
            // labelSpiralDirection
            // 
            this.labelSpiralDirection.AutoSize = true;
            this.labelSpiralDirection.Location = new System.Drawing.Point(12, 168);
            this.labelSpiralDirection.Name = "labelSpiralDirection";
            this.labelSpiralDirection.Size = new System.Drawing.Size(60, 12);
            this.labelSpiralDirection.TabIndex = 21;
            this.labelSpiralDirection.Text = "Direction:";
            // 
            // panelSpiralDirection
            // 
            this.panelSpiralDirection.Controls.Add(this.radioButtonInToOut);
            this.panelSpiralDirection.Controls.Add(this.radioButtonOutToIn);
            this.panelSpiralDirection.Location = new System.Drawing.Point(115, 162);
            this.panelSpiralDirection.Name = "panelSpiralDirection";
            this.panelSpiralDirection.Size = new System.Drawing.Size(240, 24);
            this.panelSpiralDirection.TabIndex = 22;
            // 
            // radioButtonInToOut
            // 
            this.radioButtonInToOut.AutoSize = true;
            this.radioButtonInToOut.Location = new System.Drawing.Point(0, 4);
            this.radioButtonInToOut.Name = "radioButtonInToOut";
            this.radioButtonInToOut.Size = new System.Drawing.Size(110, 16);
            this.radioButtonInToOut.TabIndex = 0;
            this.radioButtonInToOut.TabStop = true;
            this.radioButtonInToOut.Text = "Inside to outside";
            this.radioButtonInToOut.UseVisualStyleBackColor = true;
            // 
            // radioButtonOutToIn
            // 
            this.radioButtonOutToIn.AutoSize = true;
            this.radioButtonOutToIn.Location = new System.Drawing.Point(120, 4);
            this.radioButtonOutToIn.Name = "radioButtonOutToIn";
            this.radioButtonOutToIn.Size = new System.Drawing.Size(110, 16);
            this.radioButtonOutToIn.TabIndex = 1;
            this.radioButtonOutToIn.TabStop = true;
            this.radioButtonOutToIn.Text = "Outside to inside";
            this.radioButtonOutToIn.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(196, 200);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 23;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(277, 200);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 24;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // InputRectSpiralConditionForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(364, 235);
            this.Controls.Add(this.labelStartTitle);
            this.Controls.Add(this.labelStartX);
            this.Controls.Add(this.numericTextBoxStartX);
            this.Controls.Add(this.labelStartXmm);
            this.Controls.Add(this.labelStartY);
            this.Controls.Add(this.numericTextBoxStartY);
            this.Controls.Add(this.labelStartYmm);
            this.Controls.Add(this.labelEndTitle);
            this.Controls.Add(this.labelEndX);
            this.Controls.Add(this.numericTextBoxEndX);
            this.Controls.Add(this.labelEndXmm);
            this.Controls.Add(this.labelEndY);
            this.Controls.Add(this.numericTextBoxEndY);
            this.Controls.Add(this.labelEndYmm);
            this.Controls.Add(this.labelPitch);
            this.Controls.Add(this.numericTextBoxPitch);
            this.Controls.Add(this.labelPitchmm);
            this.Controls.Add(this.labelTurnCount);
            this.Controls.Add(this.numericTextBoxTurnCount);
            this.Controls.Add(this.labelMoveDirection);
            this.Controls.Add(this.panelMoveDirection);
            this.Controls.Add(this.labelSpiralDirection);
            this.Controls.Add(this.panelSpiralDirection);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputRectSpiralConditionForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rectangular Spiral";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InputRectSpiralConditionForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InputRectSpiralConditionForm_KeyDown);
            this.panelMoveDirection.ResumeLayout(false);
            this.panelMoveDirection.PerformLayout();
            this.panelSpiralDirection.ResumeLayout(false);
            this.panelSpiralDirection.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelStartTitle;
        private System.Windows.Forms.Label labelStartX;
        private NumericTextBox numericTextBoxStartX;
        private System.Windows.Forms.Label labelStartXmm;
        private System.Windows.Forms.Label labelStartY;
        private NumericTextBox numericTextBoxStartY;
        private System.Windows.Forms.Label labelStartYmm;
        private System.Windows.Forms.Label labelEndTitle;
        private System.Windows.Forms.Label labelEndX;
        private NumericTextBox numericTextBoxEndX;
        private System.Windows.Forms.Label labelEndXmm;
        private System.Windows.Forms.Label labelEndY;
        private NumericTextBox numericTextBoxEndY;
        private System.Windows.Forms.Label labelEndYmm;
        private System.Windows.Forms.Label labelPitch;
        private NumericTextBox numericTextBoxPitch;
        private System.Windows.Forms.Label labelPitchmm;
        private System.Windows.Forms.Label labelTurnCount;
        private NumericTextBox numericTextBoxTurnCount;
        private System.Windows.Forms.Label labelMoveDirection;
        private System.Windows.Forms.Panel panelMoveDirection;
        private System.Windows.Forms.RadioButton radioButtonMoveDirectionX;
        private System.Windows.Forms.RadioButton radioButtonMoveDirectionY;
        private System.Windows.Forms.Label labelSpiralDirection;
        private System.Windows.Forms.Panel panelSpiralDirection;
        private System.Windows.Forms.RadioButton radioButtonInToOut;
        private System.Windows.Forms.RadioButton radioButtonOutToIn;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
    }
}
