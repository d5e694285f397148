/*
 * Shows a list of cleaning point entries in a read-only grid and lets the user edit or reset the
 * selected one. Initialize stores the caller's list and axis pattern, then RefreshDataGridView
 * rebuilds every row from that list and paints undefined entries gray. The edit button opens
 * SolderingCleaningInfoSettingForm with the same list and the row index, and redraws only when the
 * dialog returns OK. The clear button replaces the selected entry with a new CleaningInfo and
 * redraws. UpdateProgramSelectionSignalBits only stores a count that is later handed to the
 * settings form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;

namespace BranoFen.Windows.SelGenerator.Form
{
    /// <summary>
    /// クリーニングポイント情報のリストをDataGridView形式で表示するユーザーコントロール。
    /// </summary>
    public partial class UserControlCleaningInfoList : System.Windows.Forms.UserControl
    {
        #region フィールド

        /// <summary>
        /// クリーニングポイント情報のリスト。
        /// </summary>
        private List<SolderingSpecification.CleaningInfo> m_cleaningInfoList = new List<SolderingSpecification.CleaningInfo>();

        /// <summary>
        /// 登録済みのクリーニングポイントのデータセルのスタイル。
        /// </summary>
        private DataGridViewCellStyle m_registeredCleaningInfoCellStyle;

        /// <summary>
        /// 未登録のクリーニングポイントのデータセルのスタイル。
        /// </summary>
        private DataGridViewCellStyle m_unregisteredCleaningInfoCellStyle;

        /// <summary>
        /// コントローラーの接続状態。接続できなかったら0。
        /// </summary>
        private ushort m_axisPattern;

        /// <summary>
        /// 外部出力部の汎用信号出力ポートの数だけの信号のコンボボックスを出すための値。
        /// </summary>
        private int m_programSelectionSignalOutportCount;

        #endregion

        #region メソッド

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public UserControlCleaningInfoList()
        {
            // Must run first: the style copies below read the grid's DefaultCellStyle, which
            // exists only after the designer code has built the grid.
            InitializeComponent();

            // Copy-constructed, so changing either style later leaves the grid default and the
            // other style alone; one instance is then shared by every name cell of its kind.
            m_registeredCleaningInfoCellStyle = new DataGridViewCellStyle(dataGridViewCleaningInfoList.DefaultCellStyle);
            m_unregisteredCleaningInfoCellStyle = new DataGridViewCellStyle(dataGridViewCleaningInfoList.DefaultCellStyle);
            // Only the background differs, so undefined entries stand out in gray while font and
            // alignment match the rest of the grid.
            m_unregisteredCleaningInfoCellStyle.BackColor = Color.Gray;
        }

        /// <summary>
        /// DataGridViewの表示内容を更新する。
        /// </summary>
        /// <param name="cleaningNumber">更新開始行の番号。</param>
        private void RefreshDataGridView(int cleaningNumber)
        {
            // Rows are discarded and recreated on each call, so the grid follows the current list
            // length and content instead of patching only the changed rows.
            dataGridViewCleaningInfoList.Rows.Clear();
            dataGridViewCleaningInfoList.RowCount = m_cleaningInfoList.Count;
            // Grid row i matches list index i; the number column shows the prefix resource plus i
            // + 1, so row 0 reads as point 1.
            for (int i = 0; i < dataGridViewCleaningInfoList.RowCount; i++)
            {
                // クリーニングポイント番号
                dataGridViewCleaningInfoList[ColumnCleaningNumber.Index, i].Value = Resources.String0058 + StringUtility.ToString(i + 1);
                // クリーニングポイント名。クリーニングポイント情報が未登録だったら「クリーニング情報設定」。
                if (m_cleaningInfoList[i].Defined)
                {
                    dataGridViewCleaningInfoList[ColumnCleaningName.Index, i].Style = m_registeredCleaningInfoCellStyle;
                    dataGridViewCleaningInfoList[ColumnCleaningName.Index, i].Value = m_cleaningInfoList[i].Name;
                }
                else
                {
                    // Undefined entries show a fixed caption instead of a stored name.
                    dataGridViewCleaningInfoList[ColumnCleaningName.Index, i].Style = m_unregisteredCleaningInfoCellStyle;
                    dataGridViewCleaningInfoList[ColumnCleaningName.Index, i].Value = Resources.String0059;
                }
            }

            // Moves the current cell to the row just worked on, in column 0 (the number column).
            // Initialize passes 0, while edit and clear pass the selected row, so the selection
            // stays on that row after the redraw.
            dataGridViewCleaningInfoList.CurrentCell = dataGridViewCleaningInfoList[0, cleaningNumber];
        }

        /// <summary>
        /// 初期化処理。
        /// </summary>
        /// <param name="cleaningInfoList">クリーニングポイント情報のリスト。</param>
        /// <param name="axisPattern">コントローラーの接続状態。接続できなかったら0。</param>
        public void Initialize(List<SolderingSpecification.CleaningInfo> cleaningInfoList, UInt16 axisPattern)
        {
            // The list is stored by reference, not copied, so clearing an entry here replaces the
            // element in the caller's own list.
            m_cleaningInfoList = cleaningInfoList;
            // Kept only to be passed to the settings form when editing.
            m_axisPattern = axisPattern;

            RefreshDataGridView(0);
        }

        /// <summary>
        /// 外部出力部の汎用信号出力ポートのビット数だけの信号のコンボボックスを出すための値の変更処理。
        /// </summary>
        /// <param name="programSelectionSignalOutportCount">外部出力部の汎用信号出力ポートの数。</param>
        public void UpdateProgramSelectionSignalBits(int programSelectionSignalOutportCount)
        {
            // Only stored; the value takes effect the next time the edit button opens the settings
            // form.
            m_programSelectionSignalOutportCount = programSelectionSignalOutportCount;
        }

        /// <summary>
        /// 選択行が変更された時のイベント。
        /// </summary>
        private void dataGridViewCleaningInfoList_SelectionChanged(object sender, System.EventArgs e)
        {
            // With MultiSelect off and full-row selection, the count is 0 or 1, so in practice
            // both buttons are enabled or disabled together.
            int rowSelectedCount = dataGridViewCleaningInfoList.Rows.GetRowCount(DataGridViewElementStates.Selected);

            // 編集ボタンの制御
            if (rowSelectedCount == 1)
                buttonEdit.Enabled = true;
            else
                buttonEdit.Enabled = false;

            // クリアボタンの制御
            if (rowSelectedCount > 0)
                buttonClear.Enabled = true;
            else
                buttonClear.Enabled = false;
        }

        /// <summary>
        /// 編集ボタンが押された時のイベント。
        /// </summary>
        private void buttonEdit_Click(object sender, System.EventArgs e)
        {
            int selectedRowIndex;
            try
            {
                // SelectedRows[0] throws when no row is selected; the catch turns that into an
                // error box and leaves without opening the form.
                selectedRowIndex = dataGridViewCleaningInfoList.SelectedRows[0].Index;
            }
            catch
            {
                MessageBox.Show(Resources.ErrorString0057, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The displayed label text, prefix plus one-based number, is passed to the form
            // unchanged.
            string cleaningPointNumber = (string)dataGridViewCleaningInfoList[ColumnCleaningNumber.Index, selectedRowIndex].Value;

            // The form gets the same list instance this control holds, and the row index picks the
            // entry it works on.
            SolderingCleaningInfoSettingForm form = new SolderingCleaningInfoSettingForm(m_cleaningInfoList, m_programSelectionSignalOutportCount, selectedRowIndex,
                                                                                         cleaningPointNumber, m_axisPattern);

            // 設定画面
            if (form.ShowDialog() == DialogResult.OK)
            {
                // データグリッドビューの更新
                RefreshDataGridView(selectedRowIndex);
            }

            // クリーニングポイントの設定画面を破棄する
            form.Dispose();
        }

        /// <summary>
        /// クリアボタンが押された時のイベント。
        /// </summary>
        private void buttonClear_Click(object sender, System.EventArgs e)
        {
            // 選択されている行数を取得
            int selectedRowIndex;
            try
            {
                // Same guard as the edit button: with no selection, an error box appears and the
                // list is not changed.
                selectedRowIndex = dataGridViewCleaningInfoList.SelectedRows[0].Index;
            }
            catch
            {
                MessageBox.Show(Resources.ErrorString0057, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // クリーニング情報を初期状態
            m_cleaningInfoList[selectedRowIndex] = new SolderingSpecification.CleaningInfo();

            // データグリッドビューの表示変更
            RefreshDataGridView(selectedRowIndex);
        }

        #endregion
    }
}
