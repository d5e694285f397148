namespace BranoFen.Windows.SelGenerator.Form
{
    partial class SolderingErrorMonitoringInfoSettingForm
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
            this.labelInportNumber = new System.Windows.Forms.Label();
            this.numericTextBoxInportNumber = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.labelSignalLevel = new System.Windows.Forms.Label();
            this.comboBoxSignalLevel = new System.Windows.Forms.ComboBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelInportNumber
            // 
            this.labelInportNumber.AutoSize = true;
            this.labelInportNumber.Location = new System.Drawing.Point(12, 18);
            this.labelInportNumber.Name = "labelInportNumber";
            this.labelInportNumber.Size = new System.Drawing.Size(100, 12);
            this.labelInportNumber.TabIndex = 0;
            this.labelInportNumber.Text = "Input port number:";
            // 
            // numericTextBoxInportNumber
            // 
            this.numericTextBoxInportNumber.DecimalDigits = 0;
            this.numericTextBoxInportNumber.IntegerDigits = 4;
            this.numericTextBoxInportNumber.Location = new System.Drawing.Point(130, 15);
            this.numericTextBoxInportNumber.MinusSignEnabled = false;
            this.numericTextBoxInportNumber.Name = "numericTextBoxInportNumber";
            this.numericTextBoxInportNumber.Size = new System.Drawing.Size(60, 19);
            this.numericTextBoxInportNumber.TabIndex = 1;
            this.numericTextBoxInportNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelSignalLevel
            // 
            this.labelSignalLevel.AutoSize = true;
            this.labelSignalLevel.Location = new System.Drawing.Point(12, 48);
            this.labelSignalLevel.Name = "labelSignalLevel";
            this.labelSignalLevel.Size = new System.Drawing.Size(100, 12);
            this.labelSignalLevel.TabIndex = 2;
            this.labelSignalLevel.Text = "Signal level:";
            // 
            // comboBoxSignalLevel
            // 
            this.comboBoxSignalLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSignalLevel.FormattingEnabled = true;
            this.comboBoxSignalLevel.Location = new System.Drawing.Point(130, 45);
            this.comboBoxSignalLevel.Name = "comboBoxSignalLevel";
            this.comboBoxSignalLevel.Size = new System.Drawing.Size(230, 20);
            this.comboBoxSignalLevel.TabIndex = 3;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(204, 85);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 4;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(285, 85);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // SolderingErrorMonitoringInfoSettingForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(372, 120);
            this.Controls.Add(this.labelInportNumber);
            this.Controls.Add(this.numericTextBoxInportNumber);
            this.Controls.Add(this.labelSignalLevel);
            this.Controls.Add(this.comboBoxSignalLevel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SolderingErrorMonitoringInfoSettingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Error Monitoring Signal";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SolderingErrorMonitoringInfoSettingForm_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelInportNumber;
        private NumericTextBox numericTextBoxInportNumber;
        private System.Windows.Forms.Label labelSignalLevel;
        private System.Windows.Forms.ComboBox comboBoxSignalLevel;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
    }
}
