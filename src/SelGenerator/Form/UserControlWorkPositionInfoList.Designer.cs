namespace BranoFen.Windows.SelGenerator.Form
{
    partial class UserControlWorkPositionInfoList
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
            this.dataGridViewWorkPositionInfoList = new System.Windows.Forms.DataGridView();
            this.ColumnWorkPositionInfoNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnWorkPositionInfoName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flowLayoutPanelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonCopy = new System.Windows.Forms.Button();
            this.buttonClear = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWorkPositionInfoList)).BeginInit();
            this.flowLayoutPanelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewWorkPositionInfoList
            // 
            this.dataGridViewWorkPositionInfoList.AllowUserToAddRows = false;
            this.dataGridViewWorkPositionInfoList.AllowUserToDeleteRows = false;
            this.dataGridViewWorkPositionInfoList.AllowUserToResizeColumns = false;
            this.dataGridViewWorkPositionInfoList.AllowUserToResizeRows = false;
            this.dataGridViewWorkPositionInfoList.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dataGridViewWorkPositionInfoList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewWorkPositionInfoList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnWorkPositionInfoNumber,
            this.ColumnWorkPositionInfoName});
            this.dataGridViewWorkPositionInfoList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewWorkPositionInfoList.GridColor = System.Drawing.Color.DarkGray;
            this.dataGridViewWorkPositionInfoList.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewWorkPositionInfoList.Name = "dataGridViewWorkPositionInfoList";
            this.dataGridViewWorkPositionInfoList.ReadOnly = true;
            this.dataGridViewWorkPositionInfoList.RowHeadersVisible = false;
            this.dataGridViewWorkPositionInfoList.RowTemplate.Height = 21;
            this.dataGridViewWorkPositionInfoList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewWorkPositionInfoList.Size = new System.Drawing.Size(400, 263);
            this.dataGridViewWorkPositionInfoList.TabIndex = 0;
            this.dataGridViewWorkPositionInfoList.SelectionChanged += new System.EventHandler(this.dataGridViewWorkPositionInfoList_SelectionChanged);
            // 
            // ColumnWorkPositionInfoNumber
            // 
            this.ColumnWorkPositionInfoNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnWorkPositionInfoNumber.HeaderText = "No.";
            this.ColumnWorkPositionInfoNumber.MaxInputLength = 2;
            this.ColumnWorkPositionInfoNumber.Name = "ColumnWorkPositionInfoNumber";
            this.ColumnWorkPositionInfoNumber.ReadOnly = true;
            this.ColumnWorkPositionInfoNumber.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnWorkPositionInfoNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnWorkPositionInfoName
            // 
            this.ColumnWorkPositionInfoName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnWorkPositionInfoName.HeaderText = "Name";
            this.ColumnWorkPositionInfoName.MaxInputLength = 32;
            this.ColumnWorkPositionInfoName.Name = "ColumnWorkPositionInfoName";
            this.ColumnWorkPositionInfoName.ReadOnly = true;
            this.ColumnWorkPositionInfoName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnWorkPositionInfoName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // flowLayoutPanelButtons
            // 
            this.flowLayoutPanelButtons.Controls.Add(this.buttonClear);
            this.flowLayoutPanelButtons.Controls.Add(this.buttonCopy);
            this.flowLayoutPanelButtons.Controls.Add(this.buttonEdit);
            this.flowLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanelButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanelButtons.Location = new System.Drawing.Point(0, 263);
            this.flowLayoutPanelButtons.Name = "flowLayoutPanelButtons";
            this.flowLayoutPanelButtons.Size = new System.Drawing.Size(400, 37);
            this.flowLayoutPanelButtons.TabIndex = 1;
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(322, 3);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(75, 23);
            this.buttonClear.TabIndex = 2;
            this.buttonClear.Text = "Clear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonCopy
            // 
            this.buttonCopy.Location = new System.Drawing.Point(241, 3);
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(75, 23);
            this.buttonCopy.TabIndex = 1;
            this.buttonCopy.Text = "Copy...";
            this.buttonCopy.UseVisualStyleBackColor = true;
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(160, 3);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(75, 23);
            this.buttonEdit.TabIndex = 0;
            this.buttonEdit.Text = "Edit...";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // UserControlWorkPositionInfoList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridViewWorkPositionInfoList);
            this.Controls.Add(this.flowLayoutPanelButtons);
            this.Name = "UserControlWorkPositionInfoList";
            this.Size = new System.Drawing.Size(400, 300);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWorkPositionInfoList)).EndInit();
            this.flowLayoutPanelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected System.Windows.Forms.DataGridView dataGridViewWorkPositionInfoList;
        protected System.Windows.Forms.DataGridViewTextBoxColumn ColumnWorkPositionInfoNumber;
        protected System.Windows.Forms.DataGridViewTextBoxColumn ColumnWorkPositionInfoName;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelButtons;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Button buttonCopy;
        private System.Windows.Forms.Button buttonClear;
    }
}
