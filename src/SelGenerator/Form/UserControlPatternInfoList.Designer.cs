namespace BranoFen.Windows.SelGenerator.Form
{
    partial class UserControlPatternInfoList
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

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlPatternInfoList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxRegisterPatternInfo = new System.Windows.Forms.GroupBox();
            this.buttonExport = new System.Windows.Forms.Button();
            this.buttonImport = new System.Windows.Forms.Button();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonReset = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonSetAsDefaultPattern = new System.Windows.Forms.Button();
            this.dataGridViewPatternInfoList = new System.Windows.Forms.DataGridView();
            this.ColumnDefaultPattern = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPatternNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPatternName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxRegisterPatternInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPatternInfoList)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxRegisterPatternInfo
            // 
            this.groupBoxRegisterPatternInfo.Controls.Add(this.buttonExport);
            this.groupBoxRegisterPatternInfo.Controls.Add(this.buttonImport);
            this.groupBoxRegisterPatternInfo.Controls.Add(this.buttonRemove);
            this.groupBoxRegisterPatternInfo.Controls.Add(this.buttonEdit);
            this.groupBoxRegisterPatternInfo.Controls.Add(this.buttonReset);
            this.groupBoxRegisterPatternInfo.Controls.Add(this.buttonAdd);
            this.groupBoxRegisterPatternInfo.Controls.Add(this.buttonSetAsDefaultPattern);
            this.groupBoxRegisterPatternInfo.Controls.Add(this.dataGridViewPatternInfoList);
            resources.ApplyResources(this.groupBoxRegisterPatternInfo, "groupBoxRegisterPatternInfo");
            this.groupBoxRegisterPatternInfo.Name = "groupBoxRegisterPatternInfo";
            this.groupBoxRegisterPatternInfo.TabStop = false;
            // 
            // buttonExport
            // 
            resources.ApplyResources(this.buttonExport, "buttonExport");
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // buttonImport
            // 
            resources.ApplyResources(this.buttonImport, "buttonImport");
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // buttonRemove
            // 
            resources.ApplyResources(this.buttonRemove, "buttonRemove");
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonEdit
            // 
            resources.ApplyResources(this.buttonEdit, "buttonEdit");
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonReset
            // 
            resources.ApplyResources(this.buttonReset, "buttonReset");
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // buttonAdd
            // 
            resources.ApplyResources(this.buttonAdd, "buttonAdd");
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonSetAsDefaultPattern
            // 
            resources.ApplyResources(this.buttonSetAsDefaultPattern, "buttonSetAsDefaultPattern");
            this.buttonSetAsDefaultPattern.Name = "buttonSetAsDefaultPattern";
            this.buttonSetAsDefaultPattern.UseVisualStyleBackColor = true;
            this.buttonSetAsDefaultPattern.Click += new System.EventHandler(this.buttonSetAsDefaultPattern_Click);
            // 
            // dataGridViewPatternInfoList
            // 
            this.dataGridViewPatternInfoList.AllowUserToAddRows = false;
            this.dataGridViewPatternInfoList.AllowUserToDeleteRows = false;
            this.dataGridViewPatternInfoList.AllowUserToResizeColumns = false;
            this.dataGridViewPatternInfoList.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dataGridViewPatternInfoList, "dataGridViewPatternInfoList");
            this.dataGridViewPatternInfoList.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewPatternInfoList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewPatternInfoList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPatternInfoList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnDefaultPattern,
            this.ColumnPatternNumber,
            this.ColumnPatternName});
            this.dataGridViewPatternInfoList.GridColor = System.Drawing.Color.DarkGray;
            this.dataGridViewPatternInfoList.Name = "dataGridViewPatternInfoList";
            this.dataGridViewPatternInfoList.ReadOnly = true;
            this.dataGridViewPatternInfoList.RowHeadersVisible = false;
            this.dataGridViewPatternInfoList.RowTemplate.Height = 21;
            this.dataGridViewPatternInfoList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewPatternInfoList.SelectionChanged += new System.EventHandler(this.dataGridViewPatternInfoList_SelectionChanged);
            // 
            // ColumnDefaultPattern
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnDefaultPattern.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColumnDefaultPattern.Frozen = true;
            resources.ApplyResources(this.ColumnDefaultPattern, "ColumnDefaultPattern");
            this.ColumnDefaultPattern.Name = "ColumnDefaultPattern";
            this.ColumnDefaultPattern.ReadOnly = true;
            this.ColumnDefaultPattern.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnDefaultPattern.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnPatternNumber
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnPatternNumber.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColumnPatternNumber.Frozen = true;
            resources.ApplyResources(this.ColumnPatternNumber, "ColumnPatternNumber");
            this.ColumnPatternNumber.MaxInputLength = 5;
            this.ColumnPatternNumber.Name = "ColumnPatternNumber";
            this.ColumnPatternNumber.ReadOnly = true;
            this.ColumnPatternNumber.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnPatternNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnPatternName
            // 
            resources.ApplyResources(this.ColumnPatternName, "ColumnPatternName");
            this.ColumnPatternName.MaxInputLength = 32;
            this.ColumnPatternName.Name = "ColumnPatternName";
            this.ColumnPatternName.ReadOnly = true;
            this.ColumnPatternName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnPatternName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // UserControlPatternInfoList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxRegisterPatternInfo);
            this.Name = "UserControlPatternInfoList";
            this.groupBoxRegisterPatternInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPatternInfoList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxRegisterPatternInfo;
        private System.Windows.Forms.Button buttonExport;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonSetAsDefaultPattern;
        private System.Windows.Forms.DataGridView dataGridViewPatternInfoList;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDefaultPattern;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPatternNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPatternName;
    }
}
