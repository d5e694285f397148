/*
 * Shows a list of parts feeder entries in the inherited grid and lets the user edit, copy or clear
 * them in place. Initialize must be called first: it takes the caller's list and axis pattern,
 * creates one row per entry numbered from 1, and fills in the names. The edit, copy and clear
 * handlers each change the shared list and then call RefreshDataGridView, which rewrites every
 * row's name from the list so that grid and list stay in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;
using static BranoFen.Windows.SelGenerator.ScrewTighteningSpecification;

namespace BranoFen.Windows.SelGenerator.Form {
    /// <summary>
    /// パーツフィーダ情報を操作するユーザーコントロールです。
    /// </summary>
    public class UserControlFeederInfoList : UserControlWorkPositionInfoList {
        #region フィールド

        /// <summary>
        /// Set by Initialize and only passed on to the edit dialog; nothing else in this control
        /// reads it.
        /// </summary>
        ushort m_axisPattern;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// After Initialize this is the caller's own list, not a copy, so edits, copies and clears
        /// made here change that list directly; grid row i shows entry i.
        /// </summary>
        List<ScrewTighteningSpecification.FeederInfo> m_feederInfoList = new List<ScrewTighteningSpecification.FeederInfo>();

        #endregion

        public UserControlFeederInfoList()
            : base() {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs pe) {
            base.OnPaint(pe);
        }

        /// <summary>
        /// Rewrites the name column from the list for every row, then moves the current cell to
        /// column 0 of the given row; null leaves the current cell where it is. It relies on
        /// Initialize having made the row count equal to the list count.
        /// </summary>
        void RefreshDataGridView(int? rowIndex) {
            for (int i = 0; i < dataGridViewWorkPositionInfoList.RowCount; i++) {
                dataGridViewWorkPositionInfoList[ColumnWorkPositionInfoName.Index, i].Value = m_feederInfoList[i].Name;
            }

            if (rowIndex != null) {
                dataGridViewWorkPositionInfoList.CurrentCell = dataGridViewWorkPositionInfoList[0, (int)rowIndex];
            }
        }

        protected override void buttonEdit_Click(object sender, EventArgs e) {
            // 押された編集コマンドボタンを特定
            int index;
            try {
                // With no row selected, SelectedRows[0] throws, so the catch turns a missing
                // selection into an error message and returns without changing anything.
                index = dataGridViewWorkPositionInfoList.SelectedRows[0].Index;
            } catch {
                // エラー：行が選択されていない
                MessageBox.Show(Resources.ErrorString0057, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // 編集
            using (var form = new ScrewTighteningWorkPositionInfoSettingForm(m_feederInfoList, index, m_axisPattern)) {
                // The dialog receives the shared list and the index; only an OK result refreshes,
                // and passing index keeps the edited row current.
                if (form.ShowDialog() == DialogResult.OK) {
                    // ダイアログの実行により、何らかの変更が行われた可能性がある
                    RefreshDataGridView(index);
                }
            }
        }

        protected override void buttonCopy_Click(object sender, EventArgs e) {
            // 押された編集コマンドボタンを特定
            int index;
            try {
                index = dataGridViewWorkPositionInfoList.SelectedRows[0].Index;
            } catch {
                // エラー：行が選択されていない
                MessageBox.Show(Resources.ErrorString0057, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // コピー先番号のコントロール取得
            int firstNumber = int.Parse(StringUtility.ToString(dataGridViewWorkPositionInfoList[ColumnWorkPositionInfoNumber.Index, 0].Value));
            int lastNumber = dataGridViewWorkPositionInfoList.Rows.Count;
            int originalNumber = int.Parse(StringUtility.ToString(dataGridViewWorkPositionInfoList[ColumnWorkPositionInfoNumber.Index, index].Value));

            // コピー先番号を選択
            using (var form = new SelectCopyDestinationForm(firstNumber, lastNumber, originalNumber)) {
                if (form.ShowDialog() == DialogResult.OK) {
                    // 選択結果から、リストをコピー
                    m_feederInfoList[form.DestinationNumber - 1] = m_feederInfoList[originalNumber - 1].GetCopy();
                    RefreshDataGridView(index);
                }
            }
        }

        protected override void buttonClear_Click(object sender, EventArgs e) {
            // Every selected row's entry is replaced by a new FeederInfo in one pass; refreshing
            // with null keeps the current cell.
            foreach (DataGridViewRow row in dataGridViewWorkPositionInfoList.SelectedRows) {
                m_feederInfoList[row.Index] = new FeederInfo();
            }

            RefreshDataGridView(null);
        }

        public void Initialize(List<FeederInfo> feederInfoList, ushort axisPattern) {
            m_feederInfoList = feederInfoList;
            m_axisPattern = axisPattern;
            // 表示
            dataGridViewWorkPositionInfoList.Rows.Clear();
            // Adds one blank row per entry so row indexes match list indexes, numbers them
            // 1..Count, then fills names and makes row 0 current.
            dataGridViewWorkPositionInfoList.Rows.Add(m_feederInfoList.Count);
            for (int i = 0; i < m_feederInfoList.Count; i++) {
                dataGridViewWorkPositionInfoList[ColumnWorkPositionInfoNumber.Index, i].Value = StringUtility.ToString(i + 1);
            }
            RefreshDataGridView(0);
        }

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

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
