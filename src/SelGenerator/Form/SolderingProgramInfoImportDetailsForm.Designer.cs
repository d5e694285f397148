namespace BranoFen.Windows.SelGenerator.Form
{
    partial class SolderingProgramInfoImportDetailsForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.radioButtonReplaceContents = new System.Windows.Forms.RadioButton();
            this.radioButtonAddContents = new System.Windows.Forms.RadioButton();
            this.groupBoxDuplicateProgramNumber = new System.Windows.Forms.GroupBox();
            this.radioButtonOverwrite = new System.Windows.Forms.RadioButton();
            this.radioButtonDoNotRegister = new System.Windows.Forms.RadioButton();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxDuplicateProgramNumber.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButtonReplaceContents
            // 
            this.radioButtonReplaceContents.AutoSize = true;
            this.radioButtonReplaceContents.Checked = true;
            this.radioButtonReplaceContents.Location = new System.Drawing.Point(12, 12);
            this.radioButtonReplaceContents.Name = "radioButtonReplaceContents";
            this.radioButtonReplaceContents.Size = new System.Drawing.Size(200, 16);
            this.radioButtonReplaceContents.TabIndex = 0;
            this.radioButtonReplaceContents.TabStop = true;
            this.radioButtonReplaceContents.Text = "Replace all programs";
            this.radioButtonReplaceContents.UseVisualStyleBackColor = true;
            this.radioButtonReplaceContents.CheckedChanged += new System.EventHandler(this.radioButtonReplaceOrAddContents_CheckedChanged);
            // 
            // radioButtonAddContents
            // 
            this.radioButtonAddContents.AutoSize = true;
            this.radioButtonAddContents.Location = new System.Drawing.Point(12, 36);
            this.radioButtonAddContents.Name = "radioButtonAddContents";
            this.radioButtonAddContents.Size = new System.Drawing.Size(200, 16);
            this.radioButtonAddContents.TabIndex = 1;
            this.radioButtonAddContents.Text = "Merge with the current programs";
            this.radioButtonAddContents.UseVisualStyleBackColor = true;
            this.radioButtonAddContents.CheckedChanged += new System.EventHandler(this.radioButtonReplaceOrAddContents_CheckedChanged);
            // 
            // groupBoxDuplicateProgramNumber
            // 
            this.groupBoxDuplicateProgramNumber.Controls.Add(this.radioButtonOverwrite);
            this.groupBoxDuplicateProgramNumber.Controls.Add(this.radioButtonDoNotRegister);
            this.groupBoxDuplicateProgramNumber.Location = new System.Drawing.Point(30, 60);
            this.groupBoxDuplicateProgramNumber.Name = "groupBoxDuplicateProgramNumber";
            this.groupBoxDuplicateProgramNumber.Size = new System.Drawing.Size(250, 72);
            this.groupBoxDuplicateProgramNumber.TabIndex = 2;
            this.groupBoxDuplicateProgramNumber.TabStop = false;
            this.groupBoxDuplicateProgramNumber.Text = "When a program number already exists";
            // 
            // radioButtonOverwrite
            // 
            this.radioButtonOverwrite.AutoSize = true;
            this.radioButtonOverwrite.Checked = true;
            this.radioButtonOverwrite.Location = new System.Drawing.Point(12, 20);
            this.radioButtonOverwrite.Name = "radioButtonOverwrite";
            this.radioButtonOverwrite.Size = new System.Drawing.Size(200, 16);
            this.radioButtonOverwrite.TabIndex = 0;
            this.radioButtonOverwrite.TabStop = true;
            this.radioButtonOverwrite.Text = "Overwrite";
            this.radioButtonOverwrite.UseVisualStyleBackColor = true;
            // 
            // radioButtonDoNotRegister
            // 
            this.radioButtonDoNotRegister.AutoSize = true;
            this.radioButtonDoNotRegister.Location = new System.Drawing.Point(12, 44);
            this.radioButtonDoNotRegister.Name = "radioButtonDoNotRegister";
            this.radioButtonDoNotRegister.Size = new System.Drawing.Size(200, 16);
            this.radioButtonDoNotRegister.TabIndex = 1;
            this.radioButtonDoNotRegister.Text = "Do not register";
            this.radioButtonDoNotRegister.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(124, 145);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(205, 145);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // SolderingProgramInfoImportDetailsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 180);
            this.Controls.Add(this.radioButtonReplaceContents);
            this.Controls.Add(this.radioButtonAddContents);
            this.Controls.Add(this.groupBoxDuplicateProgramNumber);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SolderingProgramInfoImportDetailsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import";
            this.groupBoxDuplicateProgramNumber.ResumeLayout(false);
            this.groupBoxDuplicateProgramNumber.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.RadioButton radioButtonReplaceContents;
        private System.Windows.Forms.RadioButton radioButtonAddContents;
        private System.Windows.Forms.GroupBox groupBoxDuplicateProgramNumber;
        private System.Windows.Forms.RadioButton radioButtonOverwrite;
        private System.Windows.Forms.RadioButton radioButtonDoNotRegister;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
