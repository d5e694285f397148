/*
 * A Windows Forms text box that filters typed characters so the text stays a number. It allows at
 * most IntegerDigits digits before the point and DecimalDigits after it, and a leading minus only
 * when MinusSignEnabled is set. Each of these three settings recomputes MaxLength. OnKeyPress
 * first removes any selection, counts the digits already on each side of the point, and then
 * accepts or rejects the key by setting Handled. Values go in and out through GetValue and
 * SetValue, with nullable forms that map empty text to null.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator
{
    /// <summary>
    /// 数値入力用ﾃｷｽﾄﾎﾞｯｸｽ
    /// </summary>
    internal class NumericTextBox : TextBox
    {
        /// <summary>
        /// 整数部桁数のﾃﾞﾌｫﾙﾄ
        /// </summary>
        private const int DefaultIntegerDigits = 1;

        /// <summary>
        /// 小数部桁数のﾃﾞﾌｫﾙﾄ
        /// </summary>
        private const int DefaultDecimalDigits = 0;

        /// <summary>
        /// -符号入力許可ﾌﾗｸﾞのﾃﾞﾌｫﾙﾄ
        /// </summary>
        private const bool DefaultMinusSignEnabled = false;

        /// <summary>
        /// 整数部桁数(符号を除いた桁数)
        /// </summary>
        private int m_integerDigits;

        /// <summary>
        /// 小数部桁数
        /// </summary>
        private int m_decimalDigits;

        /// <summary>
        /// -符号入力許可ﾌﾗｸﾞ
        /// </summary>
        private bool m_minusSignEnabled;

        /// <summary>
        /// 整数部桁数(符号を除いた桁数)
        /// </summary>
        [Browsable(true)]
        [Category("データ")]
        [Description("整数部桁数(符号を除いた桁数)を設定します。")]
        public int IntegerDigits
        {
            get { return m_integerDigits; }
            set
            {
                // Values below 1 are ignored and the old count stays, so the integer part always
                // allows at least one digit.
                if (value >= 1)
                {
                    m_integerDigits = value;
                    this.MaxLength = CaluculateMaxLength();
                }
            }
        }

        /// <summary>
        /// 小数部桁数
        /// </summary>
        [Browsable(true)]
        [Category("データ")]
        [Description("小数部桁数を設定します。")]
        public int DecimalDigits
        {
            get { return m_decimalDigits; }
            set
            {
                // Negative values are ignored; 0 means there is no decimal part and no decimal
                // point is accepted.
                if (value >= 0)
                {
                    m_decimalDigits = value;
                    this.MaxLength = CaluculateMaxLength();
                }
            }
        }

        /// <summary>
        /// -符号入力許可ﾌﾗｸﾞ
        /// </summary>
        [Browsable(true)]
        [Category("データ")]
        [Description("-符号入力許可ﾌﾗｸﾞを設定します。")]
        public bool MinusSignEnabled
        {
            get { return m_minusSignEnabled; }
            set
            {
                m_minusSignEnabled = value;
                this.MaxLength = CaluculateMaxLength();
            }
        }

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀ
        /// </summary>
        public NumericTextBox()
        {
            m_integerDigits = DefaultIntegerDigits;
            m_decimalDigits = DefaultDecimalDigits;
            m_minusSignEnabled = DefaultMinusSignEnabled;
            // MaxLength has to match the defaults too: one integer digit, no decimals and no sign
            // give 1.
            this.MaxLength = CaluculateMaxLength();
        }

        /// <summary>
        /// 入力可能な最大文字数を計算する
        /// </summary>
        /// <returns>最大文字数</returns>
        private int CaluculateMaxLength()
        {
            // The length is the digit count, plus one for the sign when a sign is allowed, plus
            // one for the point when decimals exist. With 3 integer digits, 2 decimals and the
            // minus sign on, this is 3+2+1+1 = 7, which is enough for -123.45.
            int maxLength = m_integerDigits + m_decimalDigits;

            if (m_minusSignEnabled)
            {
                maxLength++;
            }
            if (m_decimalDigits > 0)
            {
                maxLength++;
            }
            return maxLength;
        }

        /// <summary>
        /// ｷｰ入力時の処理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Enter goes straight to the base handler, with no filtering and no removal of the
            // selection.
            if (e.KeyChar == '\r')
            {
                base.OnKeyPress(e);
                return;
            }

            int pointIndex;
            int integerLength;
            int decimalLength;

            //-- 選択範囲を削除
            if (this.SelectionLength > 0 && !char.IsControl(e.KeyChar))
            {
                // The selection is removed before the digits are counted, so a replacement is
                // judged against the remaining text. The removal happens even when a printable
                // key is rejected below.
                int selectionStart = this.SelectionStart;
                string text = this.Text;
                this.Text = text.Remove(selectionStart, this.SelectionLength);
                this.SelectionStart = selectionStart;
            }

            //-- 整数部、小数部の桁数を求める
            pointIndex = this.Text.IndexOf('.');
            // integerLength counts the characters before the point, minus one if there is a minus
            // sign. For -12.3, pointIndex is 3, integerLength is 2 and decimalLength is 5-4 = 1.
            integerLength = (pointIndex >= 0) ? pointIndex : this.Text.Length;
            if (this.Text.IndexOf('-') >= 0)
            {
                integerLength--;
            }
            decimalLength = (pointIndex >= 0) ? this.Text.Length - (pointIndex + 1) : 0;

            //-- ','は'.'として扱う
            if (e.KeyChar == ',')
            {
                // A comma is turned into a point before the checks, so it is judged by the same
                // rules, and a point is what gets inserted.
                e.KeyChar = '.';
            }

            switch (e.KeyChar)
            {
                case '-':
                    // A minus is kept only when signs are enabled, the caret is at the very start
                    // and there is no minus yet.
                    if (!(m_minusSignEnabled && this.SelectionStart == 0 && this.Text.IndexOf('-') < 0))
                    {
                        e.Handled = true;
                    }
                    break;

                case '.':
                    // A point is rejected when no decimals are allowed, when a point already
                    // exists, or when no integer digit has been typed, so the input cannot begin
                    // with a point such as .5.
                    if (m_decimalDigits <= 0 || pointIndex >= 0 || integerLength < 1)
                    {
                        e.Handled = true;
                    }
                    break;

                // Backspace and the copy shortcut are always let through, whatever the digit counts.
                case '\b':
                case '\x03':
                    break;

                default:
                    if (e.KeyChar >= '0' && e.KeyChar <= '9')
                    {
                        // A caret at or before the point means the digit goes into the integer
                        // part. A digit typed at position 0 in front of an existing minus is also
                        // rejected, because it would land before the sign.
                        if (pointIndex < 0 || this.SelectionStart <= pointIndex)
                        {
                            //-- 整数部への入力
                            if (integerLength >= m_integerDigits || (this.SelectionStart == 0 && this.Text.StartsWith("-")))
                            {
                                e.Handled = true;
                            }
                        }
                        else if (decimalLength >= m_decimalDigits)
                        {
                            //-- 小数部への入力
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        // Any other character is swallowed, including letters and control
                        // characters other than backspace and the copy shortcut.
                        e.Handled = true;
                    }
                    break;
            }

            // base.OnKeyPress runs in every case, so KeyPress subscribers still see rejected keys,
            // with Handled already set to true.
            base.OnKeyPress(e);
        }

        /// <summary>
        /// 値を取得する
        /// </summary>
        /// <returns></returns>
        public double GetValue()
        {
            // The text is rounded to DecimalDigits using Math.Round's default round-half-to-even
            // rule. With one decimal, 2.46 gives 2.5 and 2.25 gives 2.2.
            return Math.Round(StringUtility.ToDouble(this.Text), m_decimalDigits);
        }

        /// <summary>
        /// 値を取得する(未入力時はnull)
        /// </summary>
        /// <returns></returns>
        public double? GetNullableValue()
        {
            // Only exactly empty text maps to null; any other text, even a lone minus sign, goes
            // through GetValue.
            if (this.Text == "")
            {
                return null;
            }
            return GetValue();
        }

        /// <summary>
        /// 値を設定する
        /// </summary>
        /// <param name="value"></param>
        public void SetValue(double value)
        {
            // Setting Text directly does not pass through OnKeyPress, so the digit limits are not
            // applied to values set here.
            this.Text = StringUtility.ToString(value, m_decimalDigits);
        }

        /// <summary>
        /// 値を設定する(nullの場合は空欄)
        /// </summary>
        /// <param name="value"></param>
        public void SetNullableValue(double? value)
        {
            if (!value.HasValue)
            {
                // A null value leaves the box empty, which GetNullableValue reads back as null.
                this.Text = "";
                return;
            }
            this.Text = StringUtility.ToString(value.Value, m_decimalDigits);
        }

        /// <summary>
        /// 最大文字数に合わせてｻｲｽﾞを調整する
        /// </summary>
        public void AdjustSize()
        {
            // The size is worked out from MaxLength and the current Font, so call this after
            // changing the digit settings or the font.
            this.Size = ControlUtility.GetTextBoxPrefferedSize(this.MaxLength, this.Font);
        }
    }
}
