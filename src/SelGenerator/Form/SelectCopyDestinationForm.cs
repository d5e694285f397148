using System;
using System.Windows.Forms;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;

namespace BranoFen.Windows.SelGenerator.Form
{
    /// <summary>
    /// コピー先の番号を選択するフォームです。
    /// </summary>
    public partial class SelectCopyDestinationForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// 選択されたコピー先の番号(1から始まる番号)を取得します。OKで閉じた場合にのみ有効です。
        /// </summary>
        public int DestinationNumber
        {
            get;
            private set;
        }

        /// <summary>
        /// <see cref="SelectCopyDestinationForm"/>の新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="firstNumber">選択できる最初の番号。</param>
        /// <param name="lastNumber">選択できる最後の番号。</param>
        /// <param name="originalNumber">コピー元の番号。コピー先の候補から除きます。</param>
        public SelectCopyDestinationForm(int firstNumber, int lastNumber, int originalNumber)
        {
            InitializeComponent();

            labelOriginalNumber.Text = StringUtility.ToString(originalNumber);
            // Copying an entry onto itself changes nothing, so the source is not offered.
            for (int number = firstNumber; number <= lastNumber; number++)
            {
                if (number != originalNumber)
                {
                    comboBoxDestinationNumber.Items.Add(number);
                }
            }
            if (comboBoxDestinationNumber.Items.Count > 0)
            {
                comboBoxDestinationNumber.SelectedIndex = 0;
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // With a single entry there is no other number to copy to.
            if (comboBoxDestinationNumber.SelectedItem == null)
            {
                MessageBox.Show("Select a copy destination.", Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DestinationNumber = (int)comboBoxDestinationNumber.SelectedItem;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
