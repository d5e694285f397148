/*
 * Lists screw tightening conditions in a read-only, full-row-select grid with number, default-mark
 * and name columns, and lets the user edit, copy or clear entries and pick one as the default for
 * drawing. Initialize hands over the caller's list and the starting default, builds one row per
 * entry numbered from 1, and fills them in. Every button handler changes the shared list or the
 * default number and then calls RefreshDataGridView, which rewrites the names and the "*" mark
 * from that state. The selection-changed handler enables each button according to how many rows
 * are selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;
using static BranoFen.Windows.SelGenerator.ScrewTighteningSpecification;

namespace BranoFen.Windows.SelGenerator.Form {
    /// <summary>
    /// ネジ締め条件情報を修正するためのユーザコントロールです。
    /// </summary>
    public class UserControlScrewTighteningConditionInfoList : UserControl {
        #region Fields

        private System.ComponentModel.IContainer components;
        private DataGridView dataGridViewScrewTighteningConditionInfoList;
        private TableLayoutPanel tableLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button buttonSetToDefault;
        private Button buttonResetDefault;
        private FlowLayoutPanel flowLayoutPanel2;
        private Button buttonClear;
        private Button buttonCopy;
        private Button buttonEdit;
        private DataGridViewTextBoxColumn ColumnNumber;
        private DataGridViewTextBoxColumn ColumnDefault;
        private DataGridViewTextBoxColumn ColumnName;
        /// <summary>
        /// After Initialize this is the caller's own list, so edits, copies and clears here change
        /// it directly; grid row i shows entry i.
        /// </summary>
        List<ScrewTighteningSpecification.ConditionInfo> m_conditionInfoList = new List<ScrewTighteningSpecification.ConditionInfo>();

        #endregion

        #region Properties

        /// <summary>
        /// 図形表示の基準となるネジ締め条件情報のインデックスを取得します。
        /// </summary>
        public int? DefaultConditionNumberForDrawingItems {
            // Holds a 1-based display number as shown in the number column, not a list index; null
            // means no row is marked. It is changed only by Initialize and the set and reset
            // buttons.
            get;
            private set;
        }

        #endregion

        /// <summary>
        /// <see cref="UserControlScrewTighteningConditionInfoList"/>の新しいインスタンスを初期化します。
        /// </summary>
        public UserControlScrewTighteningConditionInfoList() {
            InitializeComponent();
        }

        /// <summary>
        /// DataGridViewを効率的に表示します。
        /// </summary>
        /// <para>列情報の設定後に必要なメソッド。</para>
        /// <param name="rowIndex">表示対象の行。</param>
        void RefreshDataGridView(int? rowIndex) {
            // For each row, writes the name, then parses the number cell and puts "*" in the
            // default column when it equals the default number; for example, a default of 3 marks
            // only the row numbered 3, and null matches no row, so every mark is cleared.
            for (int i = 0; i < dataGridViewScrewTighteningConditionInfoList.RowCount; i++) {
                dataGridViewScrewTighteningConditionInfoList[ColumnName.Index, i].Value = m_conditionInfoList[i].Name;

                var displayNumber = int.Parse(StringUtility.ToString(dataGridViewScrewTighteningConditionInfoList[ColumnNumber.Index, i].Value));

                if (displayNumber == DefaultConditionNumberForDrawingItems) {
                    dataGridViewScrewTighteningConditionInfoList[ColumnDefault.Index, i].Value = "*";
                } else {
                    dataGridViewScrewTighteningConditionInfoList[ColumnDefault.Index, i].Value = string.Empty;
                }
            }

            // A non-null rowIndex makes column 0 of that row current; null leaves the current cell
            // unchanged.
            if (rowIndex != null) {
                dataGridViewScrewTighteningConditionInfoList.CurrentCell = dataGridViewScrewTighteningConditionInfoList[0, (int)rowIndex];
            }

            // Reset is enabled only while a default is set, so it cannot be pressed when there is
            // nothing to reset.
            if (DefaultConditionNumberForDrawingItems != null) {
                buttonResetDefault.Enabled = true;
            } else {
                buttonResetDefault.Enabled = false;
            }
        }

        private void dataGridViewScrewTighteningConditionInfoList_SelectionChanged(object sender, EventArgs e) {
            // Exactly one selected row enables set-default, edit and copy, which each act on a
            // single row; clear works on any non-zero number of selected rows.
            int count = dataGridViewScrewTighteningConditionInfoList.Rows.GetRowCount(DataGridViewElementStates.Selected);
            if (count == 1) {
                buttonSetToDefault.Enabled = true;
                buttonEdit.Enabled = true;
                buttonCopy.Enabled = true;
            } else {
                buttonSetToDefault.Enabled = false;
                buttonEdit.Enabled = false;
                buttonCopy.Enabled = false;
            }
            if (count > 0) {
                buttonClear.Enabled = true;
            } else {
                buttonClear.Enabled = false;
            }
        }

        private void buttonSetToDefault_Click(object sender, EventArgs e) {
            // The handler checks the single-row rule itself too, showing the no-selection error
            // for any other count.
            if (dataGridViewScrewTighteningConditionInfoList.Rows.GetRowCount(DataGridViewElementStates.Selected) != 1) {
                MessageBox.Show(Resources.ErrorString0057, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int displayNumber;
            try {
                // Takes the number cell rather than the row index, so the default is kept in the
                // same 1-based numbering the refresh compares against; a value that fails to parse
                // shows its own error and leaves the default unchanged.
                displayNumber = int.Parse(StringUtility.ToString(dataGridViewScrewTighteningConditionInfoList.SelectedRows[0].Cells[ColumnNumber.Index].Value));
            } catch {
                MessageBox.Show(Resources.ErrorString0124, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // 表示基準に設定
            DefaultConditionNumberForDrawingItems = displayNumber;

            // Refreshing with null moves the mark to the chosen row and enables reset without
            // moving the current cell.
            RefreshDataGridView(null);
        }

        private void buttonResetDefault_Click(object sender, EventArgs e) {
            // Clearing the default and refreshing removes every mark and disables reset.
            DefaultConditionNumberForDrawingItems = null;

            RefreshDataGridView(null);
        }

        private void buttonEdit_Click(object sender, EventArgs e) {
            // 押された編集コマンドボタンを特定
            int index;
            try {
                // With no row selected, SelectedRows[0] throws, so the catch shows an error and
                // returns without changes.
                index = dataGridViewScrewTighteningConditionInfoList.SelectedRows[0].Index;
            } catch {
                // エラー：行が選択されていない
                MessageBox.Show(Resources.ErrorString0057, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // ネジ締め条件情報編集フォームを表示
            using (var form = new ScrewTighteningConditionSettingForm(m_conditionInfoList, index)) {
                // Only an OK result refreshes; passing index keeps the edited row current.
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    // ダイアログの実行により、何らかの変更が行われた可能性がある
                    RefreshDataGridView(index);
                }
            }
        }

        protected void buttonCopy_Click(object sender, EventArgs e) {
            // 押された編集コマンドボタンを特定
            int index;
            try {
                index = dataGridViewScrewTighteningConditionInfoList.SelectedRows[0].Index;
            } catch {
                // エラー：行が選択されていない
                MessageBox.Show(Resources.ErrorString0057, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // コピー先番号のコントロール取得
            int firstNumber = int.Parse(StringUtility.ToString(dataGridViewScrewTighteningConditionInfoList[ColumnNumber.Index, 0].Value));
            int lastNumber = dataGridViewScrewTighteningConditionInfoList.Rows.Count;
            int originalNumber = int.Parse(StringUtility.ToString(dataGridViewScrewTighteningConditionInfoList[ColumnNumber.Index, index].Value));

            // コピー先番号を選択
            using (var form = new SelectCopyDestinationForm(firstNumber, lastNumber, originalNumber)) {
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    // 選択結果から、リストをコピー
                    m_conditionInfoList[form.DestinationNumber - 1] = m_conditionInfoList[originalNumber - 1].GetCopy();
                    RefreshDataGridView(index);
                }
            }
        }

        protected void buttonClear_Click(object sender, EventArgs e) {
            // Each selected entry becomes a new ConditionInfo; the default number is left as it
            // is, so a cleared row that was the default keeps its mark.
            foreach (DataGridViewRow row in dataGridViewScrewTighteningConditionInfoList.SelectedRows) {
                m_conditionInfoList[row.Index] = new ConditionInfo();
            }

            RefreshDataGridView(null);
        }

        public void Initialize(List<ScrewTighteningSpecification.ConditionInfo> discardScrewInfoList, int? defaultConditionNumberForDrawingItems) {
            // Stores the caller's list and default as given; a default outside 1..Count marks no
            // row but still enables reset.
            m_conditionInfoList = discardScrewInfoList;
            DefaultConditionNumberForDrawingItems = defaultConditionNumberForDrawingItems;
            // 表示
            dataGridViewScrewTighteningConditionInfoList.Rows.Clear();
            // One blank row per entry, numbered 1..Count, so row indexes match list indexes before
            // names and marks are filled and row 0 is made current.
            dataGridViewScrewTighteningConditionInfoList.Rows.Add(m_conditionInfoList.Count);
            for (int i = 0; i < m_conditionInfoList.Count; i++) {
                dataGridViewScrewTighteningConditionInfoList[ColumnNumber.Index, i].Value = StringUtility.ToString(i + 1);
            }
            RefreshDataGridView(0);
        }

        #region フォームデザイナによって生成されたコード

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// Initialize Component.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlScrewTighteningConditionInfoList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewScrewTighteningConditionInfoList = new System.Windows.Forms.DataGridView();
            this.ColumnNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDefault = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonSetToDefault = new System.Windows.Forms.Button();
            this.buttonResetDefault = new System.Windows.Forms.Button();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonClear = new System.Windows.Forms.Button();
            this.buttonCopy = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewScrewTighteningConditionInfoList)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewScrewTighteningConditionInfoList
            // 
            this.dataGridViewScrewTighteningConditionInfoList.AllowUserToAddRows = false;
            this.dataGridViewScrewTighteningConditionInfoList.AllowUserToDeleteRows = false;
            this.dataGridViewScrewTighteningConditionInfoList.AllowUserToResizeColumns = false;
            this.dataGridViewScrewTighteningConditionInfoList.AllowUserToResizeRows = false;
            this.dataGridViewScrewTighteningConditionInfoList.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewScrewTighteningConditionInfoList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewScrewTighteningConditionInfoList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewScrewTighteningConditionInfoList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.ColumnNumber,
			this.ColumnDefault,
			this.ColumnName});
            this.tableLayoutPanel1.SetColumnSpan(this.dataGridViewScrewTighteningConditionInfoList, 2);
            this.dataGridViewScrewTighteningConditionInfoList.GridColor = System.Drawing.Color.DarkGray;
            resources.ApplyResources(this.dataGridViewScrewTighteningConditionInfoList, "dataGridViewScrewTighteningConditionInfoList");
            this.dataGridViewScrewTighteningConditionInfoList.Name = "dataGridViewScrewTighteningConditionInfoList";
            this.dataGridViewScrewTighteningConditionInfoList.ReadOnly = true;
            this.dataGridViewScrewTighteningConditionInfoList.RowHeadersVisible = false;
            this.dataGridViewScrewTighteningConditionInfoList.RowTemplate.Height = 21;
            this.dataGridViewScrewTighteningConditionInfoList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewScrewTighteningConditionInfoList.SelectionChanged += new System.EventHandler(this.dataGridViewScrewTighteningConditionInfoList_SelectionChanged);
            // 
            // ColumnNumber
            // 
            this.ColumnNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnNumber.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColumnNumber.Frozen = true;
            resources.ApplyResources(this.ColumnNumber, "ColumnNumber");
            this.ColumnNumber.MaxInputLength = 2;
            this.ColumnNumber.Name = "ColumnNumber";
            this.ColumnNumber.ReadOnly = true;
            this.ColumnNumber.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnDefault
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnDefault.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColumnDefault.Frozen = true;
            resources.ApplyResources(this.ColumnDefault, "ColumnDefault");
            this.ColumnDefault.Name = "ColumnDefault";
            this.ColumnDefault.ReadOnly = true;
            this.ColumnDefault.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnDefault.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnName
            // 
            resources.ApplyResources(this.ColumnName, "ColumnName");
            this.ColumnName.MaxInputLength = 32;
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            this.ColumnName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.dataGridViewScrewTighteningConditionInfoList, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.buttonSetToDefault);
            this.flowLayoutPanel1.Controls.Add(this.buttonResetDefault);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // buttonSetToDefault
            // 
            resources.ApplyResources(this.buttonSetToDefault, "buttonSetToDefault");
            this.buttonSetToDefault.Name = "buttonSetToDefault";
            this.buttonSetToDefault.UseVisualStyleBackColor = true;
            this.buttonSetToDefault.Click += new System.EventHandler(this.buttonSetToDefault_Click);
            // 
            // buttonResetDefault
            // 
            resources.ApplyResources(this.buttonResetDefault, "buttonResetDefault");
            this.buttonResetDefault.Name = "buttonResetDefault";
            this.buttonResetDefault.UseVisualStyleBackColor = true;
            this.buttonResetDefault.Click += new System.EventHandler(this.buttonResetDefault_Click);
            // 
            // flowLayoutPanel2
            // 
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Controls.Add(this.buttonClear);
            this.flowLayoutPanel2.Controls.Add(this.buttonCopy);
            this.flowLayoutPanel2.Controls.Add(this.buttonEdit);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // buttonClear
            // 
            resources.ApplyResources(this.buttonClear, "buttonClear");
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonCopy
            // 
            resources.ApplyResources(this.buttonCopy, "buttonCopy");
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.UseVisualStyleBackColor = true;
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // buttonEdit
            // 
            resources.ApplyResources(this.buttonEdit, "buttonEdit");
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // UserControlScrewTighteningConditionInfoList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UserControlScrewTighteningConditionInfoList";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewScrewTighteningConditionInfoList)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
