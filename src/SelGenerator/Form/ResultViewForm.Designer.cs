namespace BranoFen.Windows.SelGenerator.Form
{
    partial class ResultViewForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResultViewForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.saveButton = new System.Windows.Forms.ToolStripButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gridProgram = new System.Windows.Forms.DataGridView();
            this.Ext = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Not = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cmnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Operand1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Operand2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gridPosition = new System.Windows.Forms.DataGridView();
            this.X = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Y = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Z = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Acc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dcl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OutFn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OutNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OutPara1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OutPara2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panelViewer = new System.Windows.Forms.Panel();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProgram)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPosition)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveButton});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // saveButton
            // 
            resources.ApplyResources(this.saveButton, "saveButton");
            this.saveButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveButton.Image = global::BranoFen.Windows.SelGenerator.Properties.Resources.file;
            this.saveButton.Name = "saveButton";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Controls.Add(this.gridProgram);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gridProgram
            // 
            resources.ApplyResources(this.gridProgram, "gridProgram");
            this.gridProgram.AllowUserToAddRows = false;
            this.gridProgram.AllowUserToDeleteRows = false;
            this.gridProgram.AllowUserToResizeColumns = false;
            this.gridProgram.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Azure;
            this.gridProgram.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridProgram.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.gridProgram.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridProgram.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Ext,
            this.Not,
            this.Cnd,
            this.Cmnd,
            this.Operand1,
            this.Operand2,
            this.Pst,
            this.Comment});
            this.gridProgram.Name = "gridProgram";
            this.gridProgram.ReadOnly = true;
            this.gridProgram.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridProgram.RowTemplate.Height = 21;
            this.gridProgram.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.gridProgram_RowPostPaint);
            // 
            // Ext
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Ext.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.Ext, "Ext");
            this.Ext.Name = "Ext";
            this.Ext.ReadOnly = true;
            this.Ext.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Ext.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Not
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Not.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.Not, "Not");
            this.Not.Name = "Not";
            this.Not.ReadOnly = true;
            this.Not.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Cnd
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Cnd.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.Cnd, "Cnd");
            this.Cnd.Name = "Cnd";
            this.Cnd.ReadOnly = true;
            this.Cnd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Cmnd
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Cmnd.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.Cmnd, "Cmnd");
            this.Cmnd.Name = "Cmnd";
            this.Cmnd.ReadOnly = true;
            this.Cmnd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Operand1
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Operand1.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.Operand1, "Operand1");
            this.Operand1.Name = "Operand1";
            this.Operand1.ReadOnly = true;
            this.Operand1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Operand2
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Operand2.DefaultCellStyle = dataGridViewCellStyle7;
            resources.ApplyResources(this.Operand2, "Operand2");
            this.Operand2.Name = "Operand2";
            this.Operand2.ReadOnly = true;
            this.Operand2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Pst
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Pst.DefaultCellStyle = dataGridViewCellStyle8;
            resources.ApplyResources(this.Pst, "Pst");
            this.Pst.Name = "Pst";
            this.Pst.ReadOnly = true;
            this.Pst.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Comment
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Comment.DefaultCellStyle = dataGridViewCellStyle9;
            resources.ApplyResources(this.Comment, "Comment");
            this.Comment.Name = "Comment";
            this.Comment.ReadOnly = true;
            this.Comment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Controls.Add(this.gridPosition);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // gridPosition
            // 
            resources.ApplyResources(this.gridPosition, "gridPosition");
            this.gridPosition.AllowUserToAddRows = false;
            this.gridPosition.AllowUserToDeleteRows = false;
            this.gridPosition.AllowUserToResizeColumns = false;
            this.gridPosition.AllowUserToResizeRows = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.Azure;
            this.gridPosition.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.gridPosition.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.gridPosition.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPosition.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.X,
            this.Y,
            this.Z,
            this.R,
            this.Vel,
            this.Acc,
            this.Dcl,
            this.OutFn,
            this.OutNo,
            this.OutPara1,
            this.OutPara2});
            this.gridPosition.Name = "gridPosition";
            this.gridPosition.ReadOnly = true;
            this.gridPosition.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridPosition.RowTemplate.Height = 21;
            this.gridPosition.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.gridPosition_RowPostPaint);
            // 
            // X
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.X.DefaultCellStyle = dataGridViewCellStyle11;
            resources.ApplyResources(this.X, "X");
            this.X.Name = "X";
            this.X.ReadOnly = true;
            this.X.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Y
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Y.DefaultCellStyle = dataGridViewCellStyle12;
            resources.ApplyResources(this.Y, "Y");
            this.Y.Name = "Y";
            this.Y.ReadOnly = true;
            this.Y.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Z
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Z.DefaultCellStyle = dataGridViewCellStyle13;
            resources.ApplyResources(this.Z, "Z");
            this.Z.Name = "Z";
            this.Z.ReadOnly = true;
            this.Z.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // R
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.R.DefaultCellStyle = dataGridViewCellStyle14;
            resources.ApplyResources(this.R, "R");
            this.R.Name = "R";
            this.R.ReadOnly = true;
            this.R.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Vel
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Vel.DefaultCellStyle = dataGridViewCellStyle15;
            resources.ApplyResources(this.Vel, "Vel");
            this.Vel.Name = "Vel";
            this.Vel.ReadOnly = true;
            this.Vel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Acc
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Acc.DefaultCellStyle = dataGridViewCellStyle16;
            resources.ApplyResources(this.Acc, "Acc");
            this.Acc.Name = "Acc";
            this.Acc.ReadOnly = true;
            this.Acc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Dcl
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Dcl.DefaultCellStyle = dataGridViewCellStyle17;
            resources.ApplyResources(this.Dcl, "Dcl");
            this.Dcl.Name = "Dcl";
            this.Dcl.ReadOnly = true;
            this.Dcl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // OutFn
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.OutFn.DefaultCellStyle = dataGridViewCellStyle18;
            resources.ApplyResources(this.OutFn, "OutFn");
            this.OutFn.Name = "OutFn";
            this.OutFn.ReadOnly = true;
            this.OutFn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // OutNo
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.OutNo.DefaultCellStyle = dataGridViewCellStyle19;
            resources.ApplyResources(this.OutNo, "OutNo");
            this.OutNo.Name = "OutNo";
            this.OutNo.ReadOnly = true;
            this.OutNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // OutPara1
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.OutPara1.DefaultCellStyle = dataGridViewCellStyle20;
            resources.ApplyResources(this.OutPara1, "OutPara1");
            this.OutPara1.Name = "OutPara1";
            this.OutPara1.ReadOnly = true;
            this.OutPara1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // OutPara2
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.OutPara2.DefaultCellStyle = dataGridViewCellStyle21;
            resources.ApplyResources(this.OutPara2, "OutPara2");
            this.OutPara2.Name = "OutPara2";
            this.OutPara2.ReadOnly = true;
            this.OutPara2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPage3
            // 
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Controls.Add(this.panelViewer);
            this.tabPage3.Name = "tabPage3";
            // 
            // panelViewer
            // 
            resources.ApplyResources(this.panelViewer, "panelViewer");
            this.panelViewer.Name = "panelViewer";
            this.panelViewer.Paint += new System.Windows.Forms.PaintEventHandler(this.panelViewer_Paint);
            this.panelViewer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelViewer_MouseDown);
            this.panelViewer.MouseEnter += new System.EventHandler(this.panelViewer_MouseEnter);
            this.panelViewer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelViewer_MouseMove);
            this.panelViewer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelViewer_MouseUp);
            this.panelViewer.Resize += new System.EventHandler(this.panelViewer_Resize);
            // 
            // saveFileDialog1
            // 
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            // 
            // ResultViewForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.MinimizeBox = false;
            this.Name = "ResultViewForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SelGenerateForm_FormClosed);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridProgram)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPosition)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.DataGridView gridProgram;
        private System.Windows.Forms.DataGridView gridPosition;
        private System.Windows.Forms.Panel panelViewer;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ext;
        private System.Windows.Forms.DataGridViewTextBoxColumn Not;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cnd;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cmnd;
        private System.Windows.Forms.DataGridViewTextBoxColumn Operand1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Operand2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pst;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comment;
        private System.Windows.Forms.ToolStripButton saveButton;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.DataGridViewTextBoxColumn X;
        private System.Windows.Forms.DataGridViewTextBoxColumn Y;
        private System.Windows.Forms.DataGridViewTextBoxColumn Z;
        private System.Windows.Forms.DataGridViewTextBoxColumn R;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Acc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dcl;
        private System.Windows.Forms.DataGridViewTextBoxColumn OutFn;
        private System.Windows.Forms.DataGridViewTextBoxColumn OutNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn OutPara1;
        private System.Windows.Forms.DataGridViewTextBoxColumn OutPara2;
    }
}
