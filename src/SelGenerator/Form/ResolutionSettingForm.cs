using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;

namespace BranoFen.Windows.SelGenerator.Form
{
    /// <summary>
    /// 画面の解像度(dpi)を設定するフォームです。
    /// </summary>
    /// <remarks>
    /// The viewer converts millimetres to pixels with this value, so a drawing shown at 100 %
    /// has its real size on the screen only when the value matches the monitor. The operator may
    /// type the dpi directly, or type the monitor's diagonal in inches and let the dpi be
    /// calculated from the screen's pixel size.
    /// </remarks>
    public partial class ResolutionSettingForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Length of the screen diagonal in pixels.
        /// </summary>
        private double m_diagonalPixels;

        /// <summary>
        /// 設定された解像度(dpi)を取得します。OKで閉じた場合にのみ有効です。
        /// </summary>
        public double Dpi
        {
            get;
            private set;
        }

        /// <summary>
        /// <see cref="ResolutionSettingForm"/>の新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="screenWidth">画面の幅(ピクセル)。</param>
        /// <param name="screenHeight">画面の高さ(ピクセル)。</param>
        /// <param name="dpiX">現在の水平方向の解像度(dpi)。</param>
        public ResolutionSettingForm(int screenWidth, int screenHeight, float dpiX)
        {
            InitializeComponent();

            m_diagonalPixels = Math.Sqrt((double)screenWidth * screenWidth + (double)screenHeight * screenHeight);
            labelResolutionValue.Text = string.Format("{0} x {1}", screenWidth, screenHeight);
            Dpi = dpiX;

            numericTextBoxScreenSize.SetValue(m_diagonalPixels / dpiX);
            numericTextBoxDpi.SetValue(dpiX);
        }

        /// <summary>
        /// 画面サイズが変更されたときに解像度を再計算します。
        /// </summary>
        private void numericTextBoxScreenSize_TextChanged(object sender, EventArgs e)
        {
            // Only the focused box drives the calculation, so filling the boxes in the
            // constructor does not overwrite the dpi the caller passed in.
            if (!numericTextBoxScreenSize.Focused)
            {
                return;
            }
            double size;
            // A size that is empty, unreadable or zero leaves the dpi box as it is.
            if (double.TryParse(numericTextBoxScreenSize.Text, out size) && size > 0.0)
            {
                numericTextBoxDpi.SetValue(m_diagonalPixels / size);
            }
        }

        private void ResolutionSettingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // OK以外なら入力値を反映しない
            if (DialogResult.OK != DialogResult)
            {
                return;
            }

            double dpi;
            // The dpi divides the zoom, so an empty or zero value is refused with the same
            // message the other input dialogs use for a missing value.
            if (!double.TryParse(numericTextBoxDpi.Text, out dpi) || MathUtility.IsZero(dpi, double.Epsilon))
            {
                MessageBox.Show(Resources.ErrorString0022, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }
            Dpi = numericTextBoxDpi.GetValue();
        }

        #region フォームで Enter キーが押されたイベント
        /// <summary>
        /// フォームで Enter キーが押されたイベント
        /// </summary>
        private void ResolutionSettingForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter キーのとき
            if (e.KeyCode == Keys.Return)
            {
                // Shift キーを押し下げているときは前へ、それ以外は次へ移動
                bool forward = !(e.Modifiers == Keys.Shift);

                // アクティブなコンテナコントロールを内側のものから順に並べる
                List<ContainerControl> containerList = new List<ContainerControl>();
                ContainerControl container = this;
                while (container.ActiveControl is ContainerControl)
                {
                    container = (ContainerControl)container.ActiveControl;
                    containerList.Insert(0, container);
                }
                foreach (ContainerControl containerControl in containerList)
                {
                    if (containerControl.SelectNextControl(containerControl.ActiveControl, forward, true, true, false))
                    {
                        e.Handled = true;
                        return;
                    }
                }
                SelectNextControl(this.ActiveControl, forward, true, true, true);

                // Enter is always consumed, so it never reaches a default button.
                e.Handled = true;
            }
        }
        #endregion
    }
}
