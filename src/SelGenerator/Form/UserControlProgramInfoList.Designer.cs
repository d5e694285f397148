namespace BranoFen.Windows.SelGenerator.Form
{
    partial class UserControlProgramInfoList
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlProgramInfoList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxRegisterProgramInfo = new System.Windows.Forms.GroupBox();
            this.buttonExport = new System.Windows.Forms.Button();
            this.buttonImport = new System.Windows.Forms.Button();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonReset = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonSetAsDefaultProgram = new System.Windows.Forms.Button();
            this.dataGridViewProgramInfoList = new System.Windows.Forms.DataGridView();
            this.ColumnDefaultProgram = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnProgramNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnProgramName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnB15 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnB14 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnB13 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnB12 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnB11 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnB10 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnB9 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnB8 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnB7 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnB6 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnB5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnB4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnB3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnB2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnB1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnB0 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.groupBoxRegisterProgramInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewProgramInfoList)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxRegisterProgramInfo
            // 
            this.groupBoxRegisterProgramInfo.Controls.Add(this.buttonExport);
            this.groupBoxRegisterProgramInfo.Controls.Add(this.buttonImport);
            this.groupBoxRegisterProgramInfo.Controls.Add(this.buttonRemove);
            this.groupBoxRegisterProgramInfo.Controls.Add(this.buttonEdit);
            this.groupBoxRegisterProgramInfo.Controls.Add(this.buttonReset);
            this.groupBoxRegisterProgramInfo.Controls.Add(this.buttonAdd);
            this.groupBoxRegisterProgramInfo.Controls.Add(this.buttonSetAsDefaultProgram);
            this.groupBoxRegisterProgramInfo.Controls.Add(this.dataGridViewProgramInfoList);
            resources.ApplyResources(this.groupBoxRegisterProgramInfo, "groupBoxRegisterProgramInfo");
            this.groupBoxRegisterProgramInfo.Name = "groupBoxRegisterProgramInfo";
            this.groupBoxRegisterProgramInfo.TabStop = false;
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
            // buttonSetAsDefaultProgram
            // 
            resources.ApplyResources(this.buttonSetAsDefaultProgram, "buttonSetAsDefaultProgram");
            this.buttonSetAsDefaultProgram.Name = "buttonSetAsDefaultProgram";
            this.buttonSetAsDefaultProgram.UseVisualStyleBackColor = true;
            this.buttonSetAsDefaultProgram.Click += new System.EventHandler(this.buttonSetAsDefaultProgram_Click);
            // 
            // dataGridViewProgramInfoList
            // 
            this.dataGridViewProgramInfoList.AllowUserToAddRows = false;
            this.dataGridViewProgramInfoList.AllowUserToDeleteRows = false;
            this.dataGridViewProgramInfoList.AllowUserToResizeColumns = false;
            this.dataGridViewProgramInfoList.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dataGridViewProgramInfoList, "dataGridViewProgramInfoList");
            this.dataGridViewProgramInfoList.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewProgramInfoList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewProgramInfoList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewProgramInfoList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnDefaultProgram,
            this.ColumnProgramNumber,
            this.ColumnProgramName,
            this.ColumnB15,
            this.ColumnB14,
            this.ColumnB13,
            this.ColumnB12,
            this.ColumnB11,
            this.ColumnB10,
            this.ColumnB9,
            this.ColumnB8,
            this.ColumnB7,
            this.ColumnB6,
            this.ColumnB5,
            this.ColumnB4,
            this.ColumnB3,
            this.ColumnB2,
            this.ColumnB1,
            this.ColumnB0});
            this.dataGridViewProgramInfoList.GridColor = System.Drawing.Color.DarkGray;
            this.dataGridViewProgramInfoList.Name = "dataGridViewProgramInfoList";
            this.dataGridViewProgramInfoList.ReadOnly = true;
            this.dataGridViewProgramInfoList.RowHeadersVisible = false;
            this.dataGridViewProgramInfoList.RowTemplate.Height = 21;
            this.dataGridViewProgramInfoList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewProgramInfoList.SelectionChanged += new System.EventHandler(this.dataGridViewProgramInfoList_SelectionChanged);
            // 
            // ColumnDefaultProgram
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnDefaultProgram.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColumnDefaultProgram.Frozen = true;
            resources.ApplyResources(this.ColumnDefaultProgram, "ColumnDefaultProgram");
            this.ColumnDefaultProgram.Name = "ColumnDefaultProgram";
            this.ColumnDefaultProgram.ReadOnly = true;
            this.ColumnDefaultProgram.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnDefaultProgram.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnProgramNumber
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnProgramNumber.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColumnProgramNumber.Frozen = true;
            resources.ApplyResources(this.ColumnProgramNumber, "ColumnProgramNumber");
            this.ColumnProgramNumber.MaxInputLength = 5;
            this.ColumnProgramNumber.Name = "ColumnProgramNumber";
            this.ColumnProgramNumber.ReadOnly = true;
            this.ColumnProgramNumber.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnProgramNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnProgramName
            // 
            resources.ApplyResources(this.ColumnProgramName, "ColumnProgramName");
            this.ColumnProgramName.MaxInputLength = 32;
            this.ColumnProgramName.Name = "ColumnProgramName";
            this.ColumnProgramName.ReadOnly = true;
            this.ColumnProgramName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnProgramName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnB15
            // 
            this.ColumnB15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.ColumnB15, "ColumnB15");
            this.ColumnB15.Name = "ColumnB15";
            this.ColumnB15.ReadOnly = true;
            this.ColumnB15.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColumnB14
            // 
            this.ColumnB14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.ColumnB14, "ColumnB14");
            this.ColumnB14.Name = "ColumnB14";
            this.ColumnB14.ReadOnly = true;
            this.ColumnB14.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColumnB13
            // 
            this.ColumnB13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.ColumnB13, "ColumnB13");
            this.ColumnB13.Name = "ColumnB13";
            this.ColumnB13.ReadOnly = true;
            this.ColumnB13.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColumnB12
            // 
            this.ColumnB12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.ColumnB12, "ColumnB12");
            this.ColumnB12.Name = "ColumnB12";
            this.ColumnB12.ReadOnly = true;
            this.ColumnB12.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColumnB11
            // 
            this.ColumnB11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.ColumnB11, "ColumnB11");
            this.ColumnB11.Name = "ColumnB11";
            this.ColumnB11.ReadOnly = true;
            this.ColumnB11.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColumnB10
            // 
            this.ColumnB10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.ColumnB10, "ColumnB10");
            this.ColumnB10.Name = "ColumnB10";
            this.ColumnB10.ReadOnly = true;
            this.ColumnB10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColumnB9
            // 
            this.ColumnB9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.ColumnB9, "ColumnB9");
            this.ColumnB9.Name = "ColumnB9";
            this.ColumnB9.ReadOnly = true;
            this.ColumnB9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColumnB8
            // 
            this.ColumnB8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.ColumnB8, "ColumnB8");
            this.ColumnB8.Name = "ColumnB8";
            this.ColumnB8.ReadOnly = true;
            this.ColumnB8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColumnB7
            // 
            this.ColumnB7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.ColumnB7, "ColumnB7");
            this.ColumnB7.Name = "ColumnB7";
            this.ColumnB7.ReadOnly = true;
            this.ColumnB7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColumnB6
            // 
            this.ColumnB6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.ColumnB6, "ColumnB6");
            this.ColumnB6.Name = "ColumnB6";
            this.ColumnB6.ReadOnly = true;
            this.ColumnB6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColumnB5
            // 
            this.ColumnB5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.ColumnB5, "ColumnB5");
            this.ColumnB5.Name = "ColumnB5";
            this.ColumnB5.ReadOnly = true;
            this.ColumnB5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColumnB4
            // 
            this.ColumnB4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.ColumnB4, "ColumnB4");
            this.ColumnB4.Name = "ColumnB4";
            this.ColumnB4.ReadOnly = true;
            this.ColumnB4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColumnB3
            // 
            this.ColumnB3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.ColumnB3, "ColumnB3");
            this.ColumnB3.Name = "ColumnB3";
            this.ColumnB3.ReadOnly = true;
            this.ColumnB3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColumnB2
            // 
            this.ColumnB2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.ColumnB2, "ColumnB2");
            this.ColumnB2.Name = "ColumnB2";
            this.ColumnB2.ReadOnly = true;
            this.ColumnB2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColumnB1
            // 
            this.ColumnB1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.ColumnB1, "ColumnB1");
            this.ColumnB1.Name = "ColumnB1";
            this.ColumnB1.ReadOnly = true;
            this.ColumnB1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColumnB0
            // 
            this.ColumnB0.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.ColumnB0, "ColumnB0");
            this.ColumnB0.Name = "ColumnB0";
            this.ColumnB0.ReadOnly = true;
            this.ColumnB0.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // UserControlProgramInfoList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxRegisterProgramInfo);
            this.Name = "UserControlProgramInfoList";
            this.groupBoxRegisterProgramInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewProgramInfoList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxRegisterProgramInfo;
        private System.Windows.Forms.Button buttonExport;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonSetAsDefaultProgram;
        private System.Windows.Forms.DataGridView dataGridViewProgramInfoList;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDefaultProgram;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnProgramNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnProgramName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnB15;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnB14;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnB13;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnB12;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnB11;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnB10;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnB9;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnB8;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnB7;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnB6;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnB5;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnB4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnB3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnB2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnB1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnB0;
    }
}
