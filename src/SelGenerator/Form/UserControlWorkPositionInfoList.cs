using System;
using System.Windows.Forms;

namespace BranoFen.Windows.SelGenerator.Form
{
    /// <summary>
    /// 作業位置情報のリストをDataGridView形式で表示するユーザーコントロールの基底クラスです。
    /// </summary>
    /// <remarks>
    /// The grid, its two columns and the Edit, Copy and Clear buttons live here. What the buttons
    /// do depends on the list a derived class holds, so the three handlers are virtual and do
    /// nothing in this class.
    /// </remarks>
    public partial class UserControlWorkPositionInfoList : UserControl
    {
        /// <summary>
        /// <see cref="UserControlWorkPositionInfoList"/>の新しいインスタンスを初期化します。
        /// </summary>
        public UserControlWorkPositionInfoList()
        {
            InitializeComponent();
        }

        private void dataGridViewWorkPositionInfoList_SelectionChanged(object sender, EventArgs e)
        {
            // Edit and copy act on a single row, so they are enabled only when exactly one row is
            // selected. Clear accepts any non-empty selection.
            int count = dataGridViewWorkPositionInfoList.Rows.GetRowCount(DataGridViewElementStates.Selected);
            buttonEdit.Enabled = (count == 1);
            buttonCopy.Enabled = (count == 1);
            buttonClear.Enabled = (count > 0);
        }

        /// <summary>
        /// 編集ボタンがクリックされたときの処理です。
        /// </summary>
        protected virtual void buttonEdit_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// コピーボタンがクリックされたときの処理です。
        /// </summary>
        protected virtual void buttonCopy_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// クリアボタンがクリックされたときの処理です。
        /// </summary>
        protected virtual void buttonClear_Click(object sender, EventArgs e)
        {
        }
    }
}
