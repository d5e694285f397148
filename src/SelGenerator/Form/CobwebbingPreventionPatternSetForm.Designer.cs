namespace BranoFen.Windows.SelGenerator.Form
{
    partial class CobwebbingPreventionPatternSetForm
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
            this.labelPatternNumber = new System.Windows.Forms.Label();
            this.numericTextBoxPatternNumber = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.labelPatternName = new System.Windows.Forms.Label();
            this.textBoxPatternName = new System.Windows.Forms.TextBox();
            this.dataGridViewStepInfoList = new System.Windows.Forms.DataGridView();
            this.ColumnStepNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMovingType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelMovingType = new System.Windows.Forms.Label();
            this.comboBoxMovingType = new System.Windows.Forms.ComboBox();
            this.buttonDetail = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewStepInfoList)).BeginInit();
            this.SuspendLayout();
            // 
            // labelPatternNumber
            // 
            this.labelPatternNumber.AutoSize = true;
            this.labelPatternNumber.Location = new System.Drawing.Point(12, 18);
            this.labelPatternNumber.Name = "labelPatternNumber";
            this.labelPatternNumber.Size = new System.Drawing.Size(90, 12);
            this.labelPatternNumber.TabIndex = 0;
            this.labelPatternNumber.Text = "Pattern number:";
            // 
            // numericTextBoxPatternNumber
            // 
            this.numericTextBoxPatternNumber.DecimalDigits = 0;
            this.numericTextBoxPatternNumber.IntegerDigits = 3;
            this.numericTextBoxPatternNumber.Location = new System.Drawing.Point(110, 15);
            this.numericTextBoxPatternNumber.MinusSignEnabled = false;
            this.numericTextBoxPatternNumber.Name = "numericTextBoxPatternNumber";
            this.numericTextBoxPatternNumber.Size = new System.Drawing.Size(50, 19);
            this.numericTextBoxPatternNumber.TabIndex = 1;
            this.numericTextBoxPatternNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelPatternName
            // 
            this.labelPatternName.AutoSize = true;
            this.labelPatternName.Location = new System.Drawing.Point(12, 48);
            this.labelPatternName.Name = "labelPatternName";
            this.labelPatternName.Size = new System.Drawing.Size(80, 12);
            this.labelPatternName.TabIndex = 2;
            this.labelPatternName.Text = "Pattern name:";
            // 
            // textBoxPatternName
            // 
            this.textBoxPatternName.Location = new System.Drawing.Point(110, 45);
            this.textBoxPatternName.Name = "textBoxPatternName";
            this.textBoxPatternName.Size = new System.Drawing.Size(230, 19);
            this.textBoxPatternName.TabIndex = 3;
            // 
            // dataGridViewStepInfoList
            // 
            this.dataGridViewStepInfoList.AllowUserToAddRows = false;
            this.dataGridViewStepInfoList.AllowUserToDeleteRows = false;
            this.dataGridViewStepInfoList.AllowUserToResizeColumns = false;
            this.dataGridViewStepInfoList.AllowUserToResizeRows = false;
            this.dataGridViewStepInfoList.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dataGridViewStepInfoList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewStepInfoList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnStepNumber,
            this.ColumnMovingType});
            this.dataGridViewStepInfoList.GridColor = System.Drawing.Color.DarkGray;
            this.dataGridViewStepInfoList.Location = new System.Drawing.Point(12, 75);
            this.dataGridViewStepInfoList.MultiSelect = false;
            this.dataGridViewStepInfoList.Name = "dataGridViewStepInfoList";
            this.dataGridViewStepInfoList.ReadOnly = true;
            this.dataGridViewStepInfoList.RowHeadersVisible = false;
            this.dataGridViewStepInfoList.RowTemplate.Height = 21;
            this.dataGridViewStepInfoList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewStepInfoList.Size = new System.Drawing.Size(328, 200);
            this.dataGridViewStepInfoList.TabIndex = 4;
            this.dataGridViewStepInfoList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewStepInfoList_CellDoubleClick);
            this.dataGridViewStepInfoList.SelectionChanged += new System.EventHandler(this.dataGridViewStepInfoList_SelectionChanged);
            // 
            // ColumnStepNumber
            // 
            this.ColumnStepNumber.HeaderText = "Step";
            this.ColumnStepNumber.Name = "ColumnStepNumber";
            this.ColumnStepNumber.ReadOnly = true;
            this.ColumnStepNumber.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnStepNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnStepNumber.Width = 60;
            // 
            // ColumnMovingType
            // 
            this.ColumnMovingType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnMovingType.HeaderText = "Movement";
            this.ColumnMovingType.Name = "ColumnMovingType";
            this.ColumnMovingType.ReadOnly = true;
            this.ColumnMovingType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnMovingType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // labelMovingType
            // 
            this.labelMovingType.AutoSize = true;
            this.labelMovingType.Location = new System.Drawing.Point(12, 291);
            this.labelMovingType.Name = "labelMovingType";
            this.labelMovingType.Size = new System.Drawing.Size(60, 12);
            this.labelMovingType.TabIndex = 5;
            this.labelMovingType.Text = "Movement:";
            // 
            // comboBoxMovingType
            // 
            this.comboBoxMovingType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMovingType.FormattingEnabled = true;
            this.comboBoxMovingType.Location = new System.Drawing.Point(110, 288);
            this.comboBoxMovingType.Name = "comboBoxMovingType";
            this.comboBoxMovingType.Size = new System.Drawing.Size(100, 20);
            this.comboBoxMovingType.TabIndex = 6;
            this.comboBoxMovingType.SelectedIndexChanged += new System.EventHandler(this.comboBoxMovingType_SelectedIndexChanged);
            // 
            // buttonDetail
            // 
            this.buttonDetail.Location = new System.Drawing.Point(265, 286);
            this.buttonDetail.Name = "buttonDetail";
            this.buttonDetail.Size = new System.Drawing.Size(75, 23);
            this.buttonDetail.TabIndex = 7;
            this.buttonDetail.Text = "Detail...";
            this.buttonDetail.UseVisualStyleBackColor = true;
            this.buttonDetail.Click += new System.EventHandler(this.buttonDetail_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(184, 330);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 8;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(265, 330);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // CobwebbingPreventionPatternSetForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(352, 365);
            this.Controls.Add(this.labelPatternNumber);
            this.Controls.Add(this.numericTextBoxPatternNumber);
            this.Controls.Add(this.labelPatternName);
            this.Controls.Add(this.textBoxPatternName);
            this.Controls.Add(this.dataGridViewStepInfoList);
            this.Controls.Add(this.labelMovingType);
            this.Controls.Add(this.comboBoxMovingType);
            this.Controls.Add(this.buttonDetail);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CobwebbingPreventionPatternSetForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Anti-Stringing Movement Pattern";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CobwebbingPreventionPatternSetForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewStepInfoList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelPatternNumber;
        private NumericTextBox numericTextBoxPatternNumber;
        private System.Windows.Forms.Label labelPatternName;
        private System.Windows.Forms.TextBox textBoxPatternName;
        private System.Windows.Forms.DataGridView dataGridViewStepInfoList;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStepNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMovingType;
        private System.Windows.Forms.Label labelMovingType;
        private System.Windows.Forms.ComboBox comboBoxMovingType;
        private System.Windows.Forms.Button buttonDetail;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
    }
}
