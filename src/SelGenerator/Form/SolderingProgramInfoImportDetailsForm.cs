using System;
using System.Windows.Forms;

namespace BranoFen.Windows.SelGenerator.Form
{
    /// <summary>
    /// はんだ付けプログラム情報の詳細（インポート）フォーム
    /// </summary>
    public partial class SolderingProgramInfoImportDetailsForm : System.Windows.Forms.Form
    {
        /// <summary>プログラム情報はマージか</summary>
        public bool IsMerge
        {
            // True only when merge is chosen; false means the list is replaced.
            get { return this.radioButtonAddContents.Checked; }
        }

        /// <summary>上書きするか</summary>
        public bool IsOverwrite
        {
            // Reads the button even while its group is disabled in replace mode; the designer
            // leaves it checked.
            get { return this.radioButtonOverwrite.Checked; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SolderingProgramInfoImportDetailsForm()
        {
            // The designer sets Checked before hooking this handler, so no event fired; this call
            // syncs the group's Enabled state once.
            InitializeComponent();

            //コントロールの状態を確認する
            radioButtonReplaceOrAddContents_CheckedChanged(this, new System.EventArgs());
        }

        /// <summary>
        /// 「置換」「マージ」のRadioButton変化
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        private void radioButtonReplaceOrAddContents_CheckedChanged(object sender, System.EventArgs e)
        {
            //「マージ」が指定されているか
            this.groupBoxDuplicateProgramNumber.Enabled = this.radioButtonAddContents.Checked;
        }
    }
}
