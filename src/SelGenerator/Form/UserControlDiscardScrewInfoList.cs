/*
 * Shows discard screw positions in the inherited grid, one row per list element, and acts on them
 * through the base class's Edit, Copy and Clear buttons. Initialize must run first: it takes the
 * caller's list by reference, builds the rows and writes their 1-based numbers. Each button
 * handler changes list elements in place through the selected row index, then calls
 * RefreshDataGridView to rewrite the names, so the caller sees every change in its own list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;

namespace BranoFen.Windows.SelGenerator.Form
{
    /// <summary>
    /// ネジ排出位置情報を操作するユーザーコントロールです。
    /// </summary>
    public partial class UserControlDiscardScrewInfoList : UserControlWorkPositionInfoList
    {
        #region フィールド

        /// <summary>
        /// Axis pattern from Initialize, passed unchanged to the edit dialog.
        /// </summary>
        ushort m_axisPattern;

        /// <summary>
        /// Replaced by the caller's list in Initialize; the handlers write into that list, not into
        /// a copy.
        /// </summary>
        List<ScrewTighteningSpecification.DiscardScrewInfo> m_discardScrewInfoList = new List<ScrewTighteningSpecification.DiscardScrewInfo>();

        #endregion

        /// <summary>
        /// <see cref="UserControlDiscardScrewInfoList"/>の新しいインスタンスを初期化します。
        /// </summary>
        public UserControlDiscardScrewInfoList()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Row i shows list element i, so the grid must not have more rows than the list has
        /// entries. Only names are rewritten here; the number column is filled once in Initialize.
        /// </summary>
        /// <param name="rowIndex">表示対象の行。nullの場合は現在のセルを変更しない。</param>
        void RefreshDataGridView(int? rowIndex)
        {
            for (int i = 0; i < dataGridViewWorkPositionInfoList.RowCount; i++)
            {
                dataGridViewWorkPositionInfoList[ColumnWorkPositionInfoName.Index, i].Value = m_discardScrewInfoList[i].Name;
            }

            if (rowIndex != null)
            {
                dataGridViewWorkPositionInfoList.CurrentCell = dataGridViewWorkPositionInfoList[0, (int)rowIndex];
            }
        }

        protected override void buttonEdit_Click(object sender, EventArgs e)
        {
            // 押された編集コマンドボタンを特定
            int index;
            try
            {
                // SelectedRows[0] throws when nothing is selected; the catch turns that into the
                // error message.
                index = dataGridViewWorkPositionInfoList.SelectedRows[0].Index;
            }
            catch
            {
                // エラー：行が選択されていない
                MessageBox.Show(Resources.ErrorString0057, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // 編集
            using (var form = new ScrewTighteningWorkPositionInfoSettingForm(m_discardScrewInfoList, index, m_axisPattern))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // ダイアログの実行により、何らかの変更が行われた可能性がある
                    RefreshDataGridView(index);
                }
            }
        }

        protected override void buttonCopy_Click(object sender, EventArgs e)
        {
            // 押された編集コマンドボタンを特定
            int index;
            try
            {
                index = dataGridViewWorkPositionInfoList.SelectedRows[0].Index;
            }
            catch
            {
                // エラー：行が選択されていない
                MessageBox.Show(Resources.ErrorString0057, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // コピー先番号のコントロール取得
            int firstNumber = int.Parse(StringUtility.ToString(dataGridViewWorkPositionInfoList[ColumnWorkPositionInfoNumber.Index, 0].Value));
            // Numbers run from 1 to Rows.Count as written by Initialize, so the row count is the
            // highest number.
            int lastNumber = dataGridViewWorkPositionInfoList.Rows.Count;
            // The selected row's number is its 1-based position, for example row index 2 gives 3.
            int originalNumber = int.Parse(StringUtility.ToString(dataGridViewWorkPositionInfoList[ColumnWorkPositionInfoNumber.Index, index].Value));

            // コピー先番号を選択
            using (var form = new SelectCopyDestinationForm(firstNumber, lastNumber, originalNumber))
            {
                // Both numbers are 1-based, so each side subtracts 1: with number 3 selected and
                // destination 5, element 4 is overwritten by a copy of element 2, and the source
                // row stays current.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // 選択結果から、リストをコピー
                    m_discardScrewInfoList[form.DestinationNumber - 1] = m_discardScrewInfoList[originalNumber - 1].GetCopy();
                    RefreshDataGridView(index);
                }
            }
        }

        protected override void buttonClear_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridViewWorkPositionInfoList.SelectedRows)
            {
                // Entries are replaced with a new DiscardScrewInfo rather than removed, so row
                // count and numbering stay the same.
                m_discardScrewInfoList[row.Index] = new ScrewTighteningSpecification.DiscardScrewInfo();
            }

            // null leaves the current cell where it is, since several rows may have been cleared.
            RefreshDataGridView(null);
        }

        /// <summary>
        /// 表示するネジ排出位置情報のリストを設定します。
        /// </summary>
        /// <param name="discardScrewInfoList">ネジ排出位置情報のリスト。このリストが直接編集されます。</param>
        /// <param name="axisPattern">有効軸パターン。</param>
        public void Initialize(List<ScrewTighteningSpecification.DiscardScrewInfo> discardScrewInfoList, ushort axisPattern)
        {
            m_discardScrewInfoList = discardScrewInfoList;
            m_axisPattern = axisPattern;
            // 表示
            dataGridViewWorkPositionInfoList.Rows.Clear();
            // Adds one empty row per entry, so row i matches element i as RefreshDataGridView
            // requires.
            dataGridViewWorkPositionInfoList.Rows.Add(m_discardScrewInfoList.Count);
            for (int i = 0; i < m_discardScrewInfoList.Count; i++)
            {
                // Numbers are stored as 1-based text; the copy handler parses them back with
                // int.Parse.
                dataGridViewWorkPositionInfoList[ColumnWorkPositionInfoNumber.Index, i].Value = StringUtility.ToString(i + 1);
            }
            // Fills in the names and puts the current cell on the first row.
            RefreshDataGridView(0);
        }
    }
}
