namespace BranoFen.Windows.SelGenerator.Form
{
    partial class DispensingPatternInfoImportDetailsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DispensingPatternInfoImportDetailsForm));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxDuplicatePatternNumber = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.radioButtonOverwrite = new System.Windows.Forms.RadioButton();
            this.radioButtonDoNotRegister = new System.Windows.Forms.RadioButton();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.radioButtonRepalaceContents = new System.Windows.Forms.RadioButton();
            this.radioButtonAddContents = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBoxDuplicatePatternNumber.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.groupBoxDuplicatePatternNumber, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.radioButtonRepalaceContents, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.radioButtonAddContents, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // groupBoxDuplicatePatternNumber
            // 
            resources.ApplyResources(this.groupBoxDuplicatePatternNumber, "groupBoxDuplicatePatternNumber");
            this.groupBoxDuplicatePatternNumber.Controls.Add(this.flowLayoutPanel1);
            this.groupBoxDuplicatePatternNumber.Name = "groupBoxDuplicatePatternNumber";
            this.groupBoxDuplicatePatternNumber.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.radioButtonOverwrite);
            this.flowLayoutPanel1.Controls.Add(this.radioButtonDoNotRegister);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // radioButtonOverwrite
            // 
            resources.ApplyResources(this.radioButtonOverwrite, "radioButtonOverwrite");
            this.radioButtonOverwrite.Checked = true;
            this.radioButtonOverwrite.Name = "radioButtonOverwrite";
            this.radioButtonOverwrite.TabStop = true;
            this.radioButtonOverwrite.UseVisualStyleBackColor = true;
            // 
            // radioButtonDoNotRegister
            // 
            resources.ApplyResources(this.radioButtonDoNotRegister, "radioButtonDoNotRegister");
            this.radioButtonDoNotRegister.Name = "radioButtonDoNotRegister";
            this.radioButtonDoNotRegister.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel2
            // 
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Controls.Add(this.buttonCancel);
            this.flowLayoutPanel2.Controls.Add(this.buttonOK);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // radioButtonRepalaceContents
            // 
            resources.ApplyResources(this.radioButtonRepalaceContents, "radioButtonRepalaceContents");
            this.radioButtonRepalaceContents.Checked = true;
            this.radioButtonRepalaceContents.Name = "radioButtonRepalaceContents";
            this.radioButtonRepalaceContents.TabStop = true;
            this.radioButtonRepalaceContents.UseVisualStyleBackColor = true;
            this.radioButtonRepalaceContents.CheckedChanged += new System.EventHandler(this.radioButtonReplaceOrAddContents_CheckedChanged);
            // 
            // radioButtonAddContents
            // 
            resources.ApplyResources(this.radioButtonAddContents, "radioButtonAddContents");
            this.radioButtonAddContents.Name = "radioButtonAddContents";
            this.radioButtonAddContents.UseVisualStyleBackColor = true;
            this.radioButtonAddContents.CheckedChanged += new System.EventHandler(this.radioButtonReplaceOrAddContents_CheckedChanged);
            // 
            // DispensingPatternInfoImportDetailsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DispensingPatternInfoImportDetailsForm";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBoxDuplicatePatternNumber.ResumeLayout(false);
            this.groupBoxDuplicatePatternNumber.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBoxDuplicatePatternNumber;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.RadioButton radioButtonOverwrite;
        private System.Windows.Forms.RadioButton radioButtonDoNotRegister;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.RadioButton radioButtonRepalaceContents;
        private System.Windows.Forms.RadioButton radioButtonAddContents;
    }
}
