/*
 * Collects encoder resolution, a dividing-rate exponent, screw lead, gear ratio and a measurement
 * offset, and turns them into one resolution value when the dialog is accepted. Setup lays the
 * controls out by hand, with the radio buttons on top, the input table below, and OK and Cancel
 * under the table's right edge, then loads defaults with rotary mode selected. The radio handlers
 * enable or disable the rotary-only inputs and swap the unit label. On an OK close, FormClosing
 * stores the result that EncoderResolutionCalculation returns. Enter moves focus like Tab.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BranoFen.Windows.SelGenerator.Form
{
	/// <summary>
	/// エンコーダ分解能計算機能のためのダイアログボックス
	/// </summary>
	public partial class EncoderResolutionCalculationForm : System.Windows.Forms.Form
	{
		#region 定数
		//左隣･右隣のコントロールとのマージン
		private const int HorizontalSpace = 10;
		//上下限のコントロールとのマージン
		private const int VerticalSpace = 10;
		//エンコーダ分解能の初期値
		private const int DefaultEncoderResolution = 131072;
		//エンコーダ分周率の初期値
		private const int DefaultRateOfEncoderDividingFrequency = 3;
        //測定オフセットの初期値
        private const int DefaultMeasureRevise = 0;
        //ボールねじリードの初期値
 		private const int DefaultScrewLead = 20000;
		//歯車比分子の初期値
		private const int DefaultMoleculeComparedWithGear = 1;
		//歯車比分母の初期値
		private const int DefaultDenominatorComparedWithGear = 1;

		#endregion
		#region プロパティ

		/// <summary>制御パルス分解能計算結果</summary>
		public double EncoderResolutionCalculation
		{
			// Holds 0 until an OK close computes it; a cancelled dialog leaves it unchanged.
			get{return m_encoderResolutionCalculation;}
		}

		double m_encoderResolutionCalculation;

		#endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
		public EncoderResolutionCalculationForm()
		{
			// この呼び出しは Windows フォーム デザイナで必要です。
			InitializeComponent();

            Setup();

        }

        /// <summary>
        /// 初期設定
        /// </summary>
        private void Setup()
		{
            //数値入力コントロールの文字列幅を調整
            numericTextBoxEncoderResolution.AdjustSize();
            numericTextBoxRateOfEncoderDividingFrequency.AdjustSize();
            numericTextBoxScrewLead.AdjustSize();
            numericTextBoxGearRatioNumerator.AdjustSize();
            numericTextBoxGearRatioDenominator.AdjustSize();
            numericTextBoxMeasureRevise.AdjustSize();

            //「回転系」が選択された時のコントロール位置を設定
            this.radioButtonRotary.Left = HorizontalSpace;
            this.radioButtonRotary.Top = VerticalSpace;
            // Linear sits to the right of rotary on the same row, HorizontalSpace apart.
            this.radioButtonLinear.Left = this.radioButtonRotary.Right + HorizontalSpace;
            this.radioButtonLinear.Top = this.radioButtonRotary.Top;
            //単位ラベルの文字列設定（「[p/rev.]」と「[p/mm]」のうち、長いほう）
            if (Properties.Resources.String0062.Length >= Properties.Resources.String0063.Length)
            {
                // Compares character counts, not pixel widths; putting the longer unit text in the
                // label before layout leaves room for it when the radio handlers switch texts
                // later.
                this.labelEncoderResolutionUnit.Text = Properties.Resources.String0062;
            }
            else
            {
                this.labelEncoderResolutionUnit.Text = Properties.Resources.String0063;
            }

            //テーブルレイアウトコントロールの位置を設定（この時点ではサイズは無視）
            this.tableLayoutPanelResolution.Size = new Size(0, 0);
            this.tableLayoutPanelResolution.Left = HorizontalSpace;
            this.tableLayoutPanelResolution.Top = this.radioButtonRotary.Bottom + VerticalSpace;

            //ボタンの位置を設定
            this.buttonCancel.Left = this.tableLayoutPanelResolution.Right - this.buttonCancel.Width;
            // Cancel is right-aligned with the table and placed VerticalSpace below it; OK goes to
            // its left with a HorizontalSpace gap, and the client size then adds one margin past
            // Cancel's right and bottom edges.
            this.buttonCancel.Top = this.tableLayoutPanelResolution.Bottom + VerticalSpace;
            this.buttonOk.Left = this.buttonCancel.Left - (this.buttonOk.Width + HorizontalSpace);
            this.buttonOk.Top = this.buttonCancel.Top;

            //フォームサイズを設定
            this.ClientSize = new Size(this.buttonCancel.Right + HorizontalSpace, this.buttonCancel.Bottom + VerticalSpace);


			//エンコーダ分解能
			this.numericTextBoxEncoderResolution.SetValue(DefaultEncoderResolution);
			//エンコーダ分周率
			this.numericTextBoxRateOfEncoderDividingFrequency.SetValue(DefaultRateOfEncoderDividingFrequency);
            //測定オフセット
            this.numericTextBoxMeasureRevise.SetValue(DefaultMeasureRevise);
			//ボールねじリード
			this.numericTextBoxScrewLead.SetValue(DefaultScrewLead);
			//ギヤヘッドの減速比のギヤ歯数比[分子]
			this.numericTextBoxGearRatioNumerator.SetValue(DefaultMoleculeComparedWithGear);
			//ギヤヘッドの減速比のギヤ歯数比[分母]
			this.numericTextBoxGearRatioDenominator.SetValue(DefaultDenominatorComparedWithGear);

			//「ロータリアクチュエータ」をデフォルトに
			this.radioButtonRotary.Checked = true;
			//単位ラベルの表示
			this.labelEncoderResolutionUnit.Text = Properties.Resources.String0062;

		}


        /// <summary>
        /// フォームキー押下
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        private void EncoderResolutionCalculationForm_KeyDown(System.Object sender, KeyEventArgs e)
        {
            // Enter acts like Tab: it moves backward only when the modifiers are exactly Shift, so
            // Ctrl+Enter also moves forward.
            if (e.KeyCode == Keys.Enter)
            {
                bool forward = (e.Modifiers != Keys.Shift);

                //SelectNextControl がコールされたパスをさかのぼる。
                List<ContainerControl> List = new List<ContainerControl>();
                ContainerControl C = this;
                // Descends the ActiveControl chain through nested containers, inserting each at
                // the front so the innermost container is tried first.
                while (C.ActiveControl is ContainerControl)
                {
                    C = (ContainerControl)(C.ActiveControl);
                    List.Insert(0, C);
                }
                //SelectNextControl を順にコールする。
                //ContainerControl が Child コントロールを返した時点で終了。
                foreach (ContainerControl E in List)
                {
                    // With wrap off, SelectNextControl returns false when focus is already at the
                    // end of that container, so the loop moves outward to the next container.
                    if (E.SelectNextControl(E.ActiveControl, forward, true, true, false))
                    {
                        e.Handled = true;
                        break;
                    }
                }

                //最上位のコントロールで SelectNextControl を呼ぶ。
                if (!e.Handled)
                {
                    // No nested container could move focus, so the form itself wraps around its
                    // controls; Handled is set either way, so Enter is always consumed here.
                    this.SelectNextControl(this.ActiveControl, forward, true, true, true);
                    e.Handled = true;
                }
            }

        }

        /// <summary>
        /// フォーム閉じる
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        private void EncoderResolutionCalculationForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
                return;

            // Rotary: (lead / 1000) / (resolution × 2^-rate) × (numerator / denominator) ×
            // (1000000 / (offset + 1000000)). With the defaults, lead 20000 gives 20, 131072 ×
            // 2^-3 = 16384, and gear 1/1 and offset 0 give factors of 1, so the result is 20 /
            // 16384 ≈ 0.00122. A negative rate, which its box allows, makes 2^-rate greater than
            // 1.
            try
            {
                //「回転系」が選択されているか
                if (this.radioButtonRotary.Checked)
                {
                    //演算内で、ねじリードの単位を実数変換する
                    m_encoderResolutionCalculation = ((this.numericTextBoxScrewLead.GetValue() / 1000) / (this.numericTextBoxEncoderResolution.GetValue()
                        * Math.Pow(2, -this.numericTextBoxRateOfEncoderDividingFrequency.GetValue())))
                        * (this.numericTextBoxGearRatioNumerator.GetValue() / this.numericTextBoxGearRatioDenominator.GetValue()
                        * (1000000 / (this.numericTextBoxMeasureRevise.GetValue() + 1000000)));

                }
                else
                {
                    // Linear: resolution / 1000000 × 2^rate, with the exponent's sign opposite to
                    // the rotary branch; screw lead, gear ratio and offset are not read.
                    m_encoderResolutionCalculation = (this.numericTextBoxEncoderResolution.GetValue() / 1000000) * Math.Pow(2, this.numericTextBoxRateOfEncoderDividingFrequency.GetValue());

                }
            }
            catch //変換エラーの時
            {
                // Any exception from reading or computing the inputs shows an error and cancels
                // the close, leaving the previously stored result in place.
                MessageBox.Show(Properties.Resources.ErrorString0022,
                    Properties.Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);

                e.Cancel = true;
                return;

            }
        }

        /// <summary>
        /// [回転系]エリアのRadioButton変化
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        private void radioButtonRotary_CheckedChanged(object sender, EventArgs e)
        {
            //ねじリード
            this.labelScrewLead.Enabled = true;
            // Runs on both checking and unchecking without testing Checked; the linear handler
            // does the opposite, so the final enabled state comes from whichever of the two runs
            // last.
            this.numericTextBoxScrewLead.Enabled = true;

            //歯車比
            this.labelGearRatioNumerator.Enabled = true;
            this.numericTextBoxGearRatioNumerator.Enabled = true;
            this.labelGearRatioDenominator.Enabled = true;
            this.numericTextBoxGearRatioDenominator.Enabled = true;

            //測定オフセット
            this.labelMeasureRevise.Enabled = true;
            this.numericTextBoxMeasureRevise.Enabled = true;

            //単位ラベルの表示
            this.labelEncoderResolutionUnit.Text = Properties.Resources.String0062;
        }


        /// <summary>
        /// [直線系]エリアのRadioButton変化
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        private void radioButtonLinear_CheckedChanged(object sender, EventArgs e)
        {
            //ねじリード
            this.labelScrewLead.Enabled = false;
            // Disabling the boxes does not clear them, so their values are reused if rotary is
            // chosen again.
            this.numericTextBoxScrewLead.Enabled = false;

            //歯車比
            this.labelGearRatioNumerator.Enabled = false;
            this.numericTextBoxGearRatioNumerator.Enabled = false;
            this.labelGearRatioDenominator.Enabled = false;
            this.numericTextBoxGearRatioDenominator.Enabled = false;

            //測定オフセット
            this.labelMeasureRevise.Enabled = false;
            this.numericTextBoxMeasureRevise.Enabled = false;

            //単位ラベルの表示
            this.labelEncoderResolutionUnit.Text = Properties.Resources.String0063;
        }
	}
}
