/*
 * Shows error-monitoring settings, keyed by input port number, in a read-only grid and lets the
 * user add, edit and remove them. Initialize keeps the caller's dictionary by reference, so edits
 * made through the settings dialog and removals made here change the caller's data directly. Each
 * change ends in RefreshDataGridView, which rebuilds every row from the dictionary, limits Add to
 * 99 entries and sets the current row. The selection handler enables Edit for exactly one selected
 * row and Remove for one or more. Rows carry only text, so Edit and Remove get the key back by
 * parsing the port column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using static BranoFen.Windows.SelGenerator.SolderingSpecification;

namespace BranoFen.Windows.SelGenerator.Form
{
    /// <summary>
    /// 監視信号の異常監視設定リストユーザコントロールを表すクラスです。
    /// </summary>
    public class UserControlErrorMonitoringInfoList : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridViewSolderingErrorMonitoringMonitoringSignalList;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnInportNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSignalLevel;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserControlErrorMonitoringInfoList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 監視信号の異常監視設定リスト
        /// </summary>
        private Dictionary<int, ErrorMonitoringInfo> m_errorMonitoringInfoList = new Dictionary<int, ErrorMonitoringInfo>();

        /// <summary>
        /// データグリッドビュー再描画
        /// </summary>
        /// <param name="rowIndex">行インデックス(nullの場合は選択状態にしない)</param>
        private void RefreshDataGridView(int? rowIndex)
        {
            // Rebuilding from scratch keeps the grid in step with the dictionary after any add,
            // edit or remove.
            this.dataGridViewSolderingErrorMonitoringMonitoringSignalList.Rows.Clear();
            foreach (KeyValuePair<int, ErrorMonitoringInfo> errorMonitoringInfo in m_errorMonitoringInfoList)
            {
                object[] values = new object[this.dataGridViewSolderingErrorMonitoringMonitoringSignalList.Columns.Count];
                values[this.ColumnInportNumber.Index] = BranoFen.Windows.AllProject.Utility.StringUtility.ToString(errorMonitoringInfo.Key);

                // If the stored level matches no entry in AvailableSignalLevelList, the cell stays
                // empty.
                string signalLevelName = "";
                foreach (CombinationEnumStrSignalLevel avalableSignalLevel in ErrorMonitoringInfo.AvailableSignalLevelList)
                {
                    if (avalableSignalLevel.SignalLevel == errorMonitoringInfo.Value.SignalLevel)
                    {
                        signalLevelName = avalableSignalLevel.Caption;
                        break;
                    }
                }
                values[this.ColumnSignalLevel.Index] = signalLevelName;

                this.dataGridViewSolderingErrorMonitoringMonitoringSignalList.Rows.Add(values);
            }

            // 追加ボタンの有効様無効制御
            if (m_errorMonitoringInfoList.Count >= 99)
            {
                this.buttonAdd.Enabled = false;
            }
            else
            {
                this.buttonAdd.Enabled = true;
            }

            if (rowIndex == null)
            {
                // Null leaves no current row, which is used after Initialize and after Remove.
                this.dataGridViewSolderingErrorMonitoringMonitoringSignalList.CurrentCell = null;
            }
            else
            {
                // rowIndex must lie in 0..Count-1, otherwise the grid indexer throws
                // ArgumentOutOfRangeException.
                this.dataGridViewSolderingErrorMonitoringMonitoringSignalList.CurrentCell = dataGridViewSolderingErrorMonitoringMonitoringSignalList[0, (int)rowIndex];
            }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="errorMonitoringInfoList">監視信号の異常監視設定リスト</param>
        public void Initialize(Dictionary<int, ErrorMonitoringInfo> errorMonitoringInfoList)
        {
            this.m_errorMonitoringInfoList = errorMonitoringInfoList;
            this.RefreshDataGridView(null);
        }

        /// <summary>
        /// データグリッドビュー選択変更イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントハンドラ引数</param>
        private void dataGridViewSolderingErrorMonitoringMonitoringSignalList_SelectionChanged(object sender, EventArgs e)
        {
            // With FullRowSelect, this counts whole selected rows. Two selected rows give Edit
            // disabled and Remove enabled.
            int count = this.dataGridViewSolderingErrorMonitoringMonitoringSignalList.Rows.GetRowCount(DataGridViewElementStates.Selected);
            if (count == 1)
            {
                this.buttonEdit.Enabled = true;
            }
            else
            {
                this.buttonEdit.Enabled = false;
            }
            if (count > 0)
            {
                this.buttonRemove.Enabled = true;
            }
            else
            {
                this.buttonRemove.Enabled = false;
            }
        }

        /// <summary>
        /// 追加ボタンイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントハンドラ引数</param>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // A null second argument opens the dialog for a new entry. It gets the same
            // dictionary, and on OK the last row, index Count - 1, is selected: row 4 when there
            // are five entries.
            SolderingErrorMonitoringInfoSettingForm errorMonitoringInfoSettingForm = new SolderingErrorMonitoringInfoSettingForm(this.m_errorMonitoringInfoList, null);
            if (errorMonitoringInfoSettingForm.ShowDialog() == DialogResult.OK)
            {
                this.RefreshDataGridView(this.m_errorMonitoringInfoList.Count - 1);
            }
            // The dialog is disposed whatever the result, because a form shown with ShowDialog is
            // not disposed when it closes.
            errorMonitoringInfoSettingForm.Dispose();
        }

        /// <summary>
        /// 編集ボタンイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントハンドラ引数</param>
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            int selectedRowIndex;
            try
            {
                // SelectedRows[0] throws when nothing is selected; the handler then shows
                // ErrorString0057 and stops.
                selectedRowIndex = this.dataGridViewSolderingErrorMonitoringMonitoringSignalList.SelectedRows[0].Index;
            }
            catch
            {
                MessageBox.Show(Properties.Resources.ErrorString0057, Properties.Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int portNo;
            try
            {
                // The port number is recovered from the cell text. A parse failure shows
                // ErrorString0062 and stops.
                portNo = int.Parse(BranoFen.Windows.AllProject.Utility.StringUtility.ToString(this.dataGridViewSolderingErrorMonitoringMonitoringSignalList[this.ColumnInportNumber.Index, selectedRowIndex].Value));
            }
            catch
            {
                MessageBox.Show(Properties.Resources.ErrorString0062, Properties.Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The port number tells the dialog which entry to edit; on OK the same row index is
            // made current again.
            SolderingErrorMonitoringInfoSettingForm errorMonitoringInfoSettingForm = new SolderingErrorMonitoringInfoSettingForm(this.m_errorMonitoringInfoList, portNo);
            if (errorMonitoringInfoSettingForm.ShowDialog() == DialogResult.OK)
            {
                this.RefreshDataGridView(selectedRowIndex);
            }
            errorMonitoringInfoSettingForm.Dispose();
        }

        /// <summary>
        /// 削除ボタンイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントハンドラ引数</param>
        private void buttonRemove_Click(object sender, EventArgs e)
        {
            // Only the dictionary changes inside this loop, so the selected rows stay valid until
            // the single rebuild afterwards. Dictionary.Remove returns false for a missing key
            // instead of throwing.
            foreach (DataGridViewRow row in this.dataGridViewSolderingErrorMonitoringMonitoringSignalList.SelectedRows)
            {
                try
                {
                    int portNo = int.Parse(BranoFen.Windows.AllProject.Utility.StringUtility.ToString(row.Cells[this.ColumnInportNumber.Index].Value));
                    this.m_errorMonitoringInfoList.Remove(portNo);
                }
                catch
                {
                    // A row whose port cannot be parsed shows ErrorString0063, and the loop goes
                    // on with the remaining rows.
                    MessageBox.Show(Properties.Resources.ErrorString0063, Properties.Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            this.RefreshDataGridView(null);
        }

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

        /// <summary>
        /// Makes the grid read-only with whole-row selection and no user row adding or deleting. It
        /// has two non-sortable columns: the port column, right-aligned with at most 4 characters,
        /// and a signal-level column that fills the rest. Because sorting is off, row order stays
        /// the dictionary order that RefreshDataGridView writes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlErrorMonitoringInfoList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridViewSolderingErrorMonitoringMonitoringSignalList = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ColumnInportNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSignalLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flowLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSolderingErrorMonitoringMonitoringSignalList)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonRemove
            // 
            resources.ApplyResources(this.buttonRemove, "buttonRemove");
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonAdd
            // 
            resources.ApplyResources(this.buttonAdd, "buttonAdd");
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.buttonRemove);
            this.flowLayoutPanel1.Controls.Add(this.buttonEdit);
            this.flowLayoutPanel1.Controls.Add(this.buttonAdd);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // buttonEdit
            // 
            resources.ApplyResources(this.buttonEdit, "buttonEdit");
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.dataGridViewSolderingErrorMonitoringMonitoringSignalList, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // dataGridViewSolderingErrorMonitoringMonitoringSignalList
            // 
            this.dataGridViewSolderingErrorMonitoringMonitoringSignalList.AllowUserToAddRows = false;
            this.dataGridViewSolderingErrorMonitoringMonitoringSignalList.AllowUserToDeleteRows = false;
            this.dataGridViewSolderingErrorMonitoringMonitoringSignalList.AllowUserToResizeColumns = false;
            this.dataGridViewSolderingErrorMonitoringMonitoringSignalList.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dataGridViewSolderingErrorMonitoringMonitoringSignalList, "dataGridViewSolderingErrorMonitoringMonitoringSignalList");
            this.dataGridViewSolderingErrorMonitoringMonitoringSignalList.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewSolderingErrorMonitoringMonitoringSignalList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewSolderingErrorMonitoringMonitoringSignalList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewSolderingErrorMonitoringMonitoringSignalList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnInportNumber,
            this.ColumnSignalLevel});
            this.dataGridViewSolderingErrorMonitoringMonitoringSignalList.GridColor = System.Drawing.Color.DarkGray;
            this.dataGridViewSolderingErrorMonitoringMonitoringSignalList.Name = "dataGridViewSolderingErrorMonitoringMonitoringSignalList";
            this.dataGridViewSolderingErrorMonitoringMonitoringSignalList.ReadOnly = true;
            this.dataGridViewSolderingErrorMonitoringMonitoringSignalList.RowHeadersVisible = false;
            this.dataGridViewSolderingErrorMonitoringMonitoringSignalList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewSolderingErrorMonitoringMonitoringSignalList.RowTemplate.Height = 21;
            this.dataGridViewSolderingErrorMonitoringMonitoringSignalList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewSolderingErrorMonitoringMonitoringSignalList.SelectionChanged += new System.EventHandler(this.dataGridViewSolderingErrorMonitoringMonitoringSignalList_SelectionChanged);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // ColumnInportNumber
            // 
            this.ColumnInportNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnInportNumber.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.ColumnInportNumber, "ColumnInportNumber");
            this.ColumnInportNumber.MaxInputLength = 4;
            this.ColumnInportNumber.Name = "ColumnInportNumber";
            this.ColumnInportNumber.ReadOnly = true;
            this.ColumnInportNumber.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnInportNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnSignalLevel
            // 
            this.ColumnSignalLevel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.ColumnSignalLevel, "ColumnSignalLevel");
            this.ColumnSignalLevel.Name = "ColumnSignalLevel";
            this.ColumnSignalLevel.ReadOnly = true;
            this.ColumnSignalLevel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnSignalLevel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // UserControlErrorMonitoringInfoList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "UserControlErrorMonitoringInfoList";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSolderingErrorMonitoringMonitoringSignalList)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
