namespace BranoFen.Windows.SelGenerator.Form
{
    partial class ResolutionSettingForm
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
            this.labelResolution = new System.Windows.Forms.Label();
            this.labelResolutionValue = new System.Windows.Forms.Label();
            this.labelScreenSize = new System.Windows.Forms.Label();
            this.numericTextBoxScreenSize = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.labelScreenSizeUnit = new System.Windows.Forms.Label();
            this.labelDpi = new System.Windows.Forms.Label();
            this.numericTextBoxDpi = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.labelDpiUnit = new System.Windows.Forms.Label();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelResolution
            // 
            this.labelResolution.AutoSize = true;
            this.labelResolution.Location = new System.Drawing.Point(12, 15);
            this.labelResolution.Name = "labelResolution";
            this.labelResolution.Size = new System.Drawing.Size(100, 12);
            this.labelResolution.TabIndex = 0;
            this.labelResolution.Text = "Screen (pixels):";
            // 
            // labelResolutionValue
            // 
            this.labelResolutionValue.AutoSize = true;
            this.labelResolutionValue.Location = new System.Drawing.Point(150, 15);
            this.labelResolutionValue.Name = "labelResolutionValue";
            this.labelResolutionValue.Size = new System.Drawing.Size(60, 12);
            this.labelResolutionValue.TabIndex = 1;
            this.labelResolutionValue.Text = "0 x 0";
            // 
            // labelScreenSize
            // 
            this.labelScreenSize.AutoSize = true;
            this.labelScreenSize.Location = new System.Drawing.Point(12, 45);
            this.labelScreenSize.Name = "labelScreenSize";
            this.labelScreenSize.Size = new System.Drawing.Size(130, 12);
            this.labelScreenSize.TabIndex = 2;
            this.labelScreenSize.Text = "Screen size (diagonal):";
            // 
            // numericTextBoxScreenSize
            // 
            this.numericTextBoxScreenSize.DecimalDigits = 1;
            this.numericTextBoxScreenSize.IntegerDigits = 3;
            this.numericTextBoxScreenSize.Location = new System.Drawing.Point(150, 42);
            this.numericTextBoxScreenSize.MinusSignEnabled = false;
            this.numericTextBoxScreenSize.Name = "numericTextBoxScreenSize";
            this.numericTextBoxScreenSize.Size = new System.Drawing.Size(60, 19);
            this.numericTextBoxScreenSize.TabIndex = 3;
            this.numericTextBoxScreenSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericTextBoxScreenSize.TextChanged += new System.EventHandler(this.numericTextBoxScreenSize_TextChanged);
            // 
            // labelScreenSizeUnit
            // 
            this.labelScreenSizeUnit.AutoSize = true;
            this.labelScreenSizeUnit.Location = new System.Drawing.Point(220, 45);
            this.labelScreenSizeUnit.Name = "labelScreenSizeUnit";
            this.labelScreenSizeUnit.Size = new System.Drawing.Size(30, 12);
            this.labelScreenSizeUnit.TabIndex = 4;
            this.labelScreenSizeUnit.Text = "inch";
            // 
            // labelDpi
            // 
            this.labelDpi.AutoSize = true;
            this.labelDpi.Location = new System.Drawing.Point(12, 75);
            this.labelDpi.Name = "labelDpi";
            this.labelDpi.Size = new System.Drawing.Size(100, 12);
            this.labelDpi.TabIndex = 5;
            this.labelDpi.Text = "Resolution:";
            // 
            // numericTextBoxDpi
            // 
            this.numericTextBoxDpi.DecimalDigits = 1;
            this.numericTextBoxDpi.IntegerDigits = 4;
            this.numericTextBoxDpi.Location = new System.Drawing.Point(150, 72);
            this.numericTextBoxDpi.MinusSignEnabled = false;
            this.numericTextBoxDpi.Name = "numericTextBoxDpi";
            this.numericTextBoxDpi.Size = new System.Drawing.Size(60, 19);
            this.numericTextBoxDpi.TabIndex = 6;
            this.numericTextBoxDpi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelDpiUnit
            // 
            this.labelDpiUnit.AutoSize = true;
            this.labelDpiUnit.Location = new System.Drawing.Point(220, 75);
            this.labelDpiUnit.Name = "labelDpiUnit";
            this.labelDpiUnit.Size = new System.Drawing.Size(30, 12);
            this.labelDpiUnit.TabIndex = 7;
            this.labelDpiUnit.Text = "dpi";
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(112, 110);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 8;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(193, 110);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // ResolutionSettingForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(280, 145);
            this.Controls.Add(this.labelResolution);
            this.Controls.Add(this.labelResolutionValue);
            this.Controls.Add(this.labelScreenSize);
            this.Controls.Add(this.numericTextBoxScreenSize);
            this.Controls.Add(this.labelScreenSizeUnit);
            this.Controls.Add(this.labelDpi);
            this.Controls.Add(this.numericTextBoxDpi);
            this.Controls.Add(this.labelDpiUnit);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ResolutionSettingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Screen Resolution";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ResolutionSettingForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ResolutionSettingForm_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelResolution;
        private System.Windows.Forms.Label labelResolutionValue;
        private System.Windows.Forms.Label labelScreenSize;
        private NumericTextBox numericTextBoxScreenSize;
        private System.Windows.Forms.Label labelScreenSizeUnit;
        private System.Windows.Forms.Label labelDpi;
        private NumericTextBox numericTextBoxDpi;
        private System.Windows.Forms.Label labelDpiUnit;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
    }
}
