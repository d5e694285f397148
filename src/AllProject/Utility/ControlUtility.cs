/*
 * Sizes and lines up WinForms controls so that their text fits. Text is measured in one of two
 * ways: with the control's own Graphics in the MeasureString methods, or by creating a throwaway
 * Label, TextBox or Button with a cloned font and reading its PreferredSize. The Adjust methods
 * write the measured value back to the control and add the fixed pixel margins declared at the
 * top. The array helpers find the largest width or height among several controls and apply it to
 * all of them, and AlignmentMiddle centres a row of controls vertically. AdjustTabControlSize
 * resizes a TabControl so that panels placed on its pages fit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using BranoFen.Windows.SelGenerator.Sel;

namespace BranoFen.Windows.AllProject.Utility
{
    ///<summary>
    /// フォームやタブと言ったUIにかかわるクラスのユーティリティ
    ///</summary>
    public static class ControlUtility
    {
        /// <summary>
        /// Pixel amounts added on top of the measured text size. Each one is applied only by the
        /// methods that size the matching kind of control.
        /// </summary>
        public const int ComboBoxWidthMargin = 30;
        public const int NumericUpDownWidthMargin = 20;
        public const int ButtonWidthMargin = 10;
        public const int ButtonHeightMargin = 2;

        ///<summary>
        /// 指定されたコントロール上で文字列を描画した場合に必要なサイズを取得する。
        ///</summary>
        ///<param name="control">文字列を描画する予定のコントロール</param>
        ///<param name="str">描画する文字列</param>
        ///<returns>必要描画エリア(幅, 高さ)</returns>
        public static Size MeasureStringSize(Control control, string str)
        {
            // MeasureString returns fractional pixels. Truncating and adding 1 rounds them up, so
            // 42.3 becomes 43; an exact 42.0 also becomes 43.
            SizeF size = control.CreateGraphics().MeasureString(str, control.Font);
            return new Size((int)size.Width + 1, (int)size.Height + 1);
        }

        ///<summary>
        /// 指定されたコントロール上で文字列を描画した場合に必要な幅を取得する。
        ///</summary>
        /// <param name="control">文字列を描画する予定のコントロール</param>
        ///<param name="str">描画する文字列</param>
        ///<returns>必要描画エリア(幅)</returns>
        public static int MeasureStringWidth(Control control, string str)
        {
            // Delegates to MeasureStringSize, so the same +1 rounding applies to the width.
            return MeasureStringSize(control, str).Width;
        }

        ///<summary>
        /// 指定されたコントロール上で文字列を描画した場合に必要な高さを取得する。
        ///</summary>
        ///<param name="control">文字列を描画する予定のコントロール</param>
        ///<param name="str">描画する文字列</param>
        ///<returns>必要描画エリア(高さ)</returns>
        public static int MeasureStringHeight(this Control control, string str)
        {
            // Declared as an extension method, so it can be called as
            // control.MeasureStringHeight(text) as well as through the class.
            return MeasureStringSize(control, str).Height;
        }

        ///<summary>
        /// コンボボックスの幅をコンボボックスに表示されているすべてのアイテムを表示できるような幅に調整する。
        ///</summary>
        ///<param name="comboBox">調整するコンボボックス</param>
        public static void AdjustComboBoxSize(ComboBox comboBox)
        {
            int Width = 0;

            // Every item is measured by its ToString text and the widest one wins. With no items
            // the width stays 0, so the combo box ends up ComboBoxWidthMargin (30) pixels wide.
            foreach (object Item in comboBox.Items)
            {
                int ItemWidth = MeasureStringWidth(comboBox, Item.ToString());
                Width = Math.Max(Width, ItemWidth);
            }

            comboBox.Width = Width + ComboBoxWidthMargin;
        }

        ///<summary>
        /// コンボボックスの幅を指定した文字列を表示できるような幅に調整する。
        ///</summary>
        ///<param name="comboBox">調整するコンボボックス</param>
        ///<param name="text">コンボボックスに表示する文字列</param>
        public static void AdjustComboBoxSize(ComboBox comboBox, string text)
        {
            // Sized for the given text alone, whatever items the list holds; text measuring 87
            // pixels gives a width of 117.
            comboBox.Width = MeasureStringWidth(comboBox, text) + ComboBoxWidthMargin;
        }

        ///<summary>
        /// NumericUpDownの幅を、最大値と最小値を表示できるような幅に調整する。
        ///</summary>
        ///<param name="numericUpDown">調整するNumericUpDown</param>
        public static void AdjustNumericUpDownSize(this NumericUpDown numericUpDown)
        {
            // The digit count comes from the integer parts of Minimum and Maximum, including a
            // minus sign. The decimal-to-int cast drops the fraction and throws OverflowException
            // when a bound lies outside the int range.
            int Digit = Math.Max(((int)numericUpDown.Minimum).ToString().Length, ((int)numericUpDown.Maximum).ToString().Length);

            // Fractional digits, plus one place for the separator, are added on. For Minimum -100,
            // Maximum 50 and DecimalPlaces 2, the lengths 4 and 2 give 4, and 4 + 2 + 1 = 7. Seven
            // '*' characters are then measured and 20 pixels added.
            if (numericUpDown.DecimalPlaces > 0)
            {
                Digit += numericUpDown.DecimalPlaces + 1;
            }

            // '*' stands in for every digit, so the width does not depend on the value currently
            // shown.
            numericUpDown.Width = ControlUtility.MeasureStringWidth(numericUpDown, new string('*', Digit)) + NumericUpDownWidthMargin;
        }

        ///<summary>
        /// テキストボックスの幅を指定した文字列を表示できるような幅に調整する。
        ///</summary>
        ///<param name="textBox">調整するテキストボックス</param>
        ///<param name="text">テキストボックスに表示する文字列</param>
        public static void AdjustTextBoxSize(TextBox textBox, string text)
        {
            // Sets the whole Size, height included, to what a fresh TextBox with the same font
            // prefers for this text.
            textBox.Size = GetTextBoxPrefferedSize(text, textBox.Font);
        }

        ///<summary>
        /// 指定したFontクラスでラベルに指定した文字列を表示した場合に必要なサイズを算出する。
        ///</summary>
        ///<param name="str">指定したフォントで表示する文字列</param>
        ///<param name="font">必要なサイズを計算するFontクラス</param>
        ///<returns>ラベルのサイズ</returns>
        public static Size GetLabelPrefferedSize(string str, Font font)
        {
            Size ret = new Size();
            // A temporary Label, disposed at the end of the using block, does the measuring. It is
            // given a clone of the font, so the caller's Font object is never attached to it.
            using (Label label = new Label())
            {
                label.Font = (Font)font.Clone();
                label.Text = str;
                ret = label.PreferredSize;
            }
            return ret;
        }

        ///<summary>
        /// 指定したFontクラスでラベルに指定した文字数の文字列を表示した場合に必要なサイズを算出する。
        ///</summary>
        ///<param name="stringLength">指定したフォントで表示する文字列の文字数</param>
        ///<param name="font">必要なサイズを計算するFontクラス</param>
        ///<returns>ラベルのサイズ</returns>
        public static Size GetLabelPrefferedSize(int stringLength, Font font)
        {
            string str = String.Empty;

            // Builds a string of stringLength '*' characters. A count of zero or less leaves the
            // string empty, and the size returned is that of an empty label.
            for (int cnt = 0; cnt < stringLength; cnt++)
            {
                str += "*";
            }

            return GetLabelPrefferedSize(str, font);
        }

        ///<summary>
        /// テキストボックスの幅をテキストボックスに表示されている文字列を表示できるような幅に調整する。
        ///</summary>
        ///<param name="textBox">調整するテキストボックス</param>
        public static void AdjustTextBoxSize(TextBox textBox)
        {
            textBox.Size = GetTextBoxPrefferedSize(textBox.Text, textBox.Font);
        }

        ///<summary>
        /// 指定したFontクラスでテキストボックスに指定した文字列を表示した場合に必要なサイズを算出する。
        ///</summary>
        ///<param name="str">指定したフォントで表示する文字列</param>
        ///<param name="font">必要なサイズを計算するFontクラス</param>
        ///<returns>テキストボックスのサイズ</returns>
        public static Size GetTextBoxPrefferedSize(string str, Font font)
        {
            Size ret = new Size();
            // Same approach as the label version, but measured with a temporary TextBox, so the
            // result is a TextBox's preferred size.
            using (TextBox textBox = new TextBox())
            {
                textBox.Font = (Font)font.Clone();
                textBox.Text = str;
                ret = textBox.PreferredSize;
            }
            return ret;
        }

        ///<summary>
        /// 指定したFontクラスでテキストボックスに指定した文字数の文字列を表示した場合に必要なサイズを算出する。
        ///</summary>
        ///<param name="stringLength">指定したフォントで表示する文字列の文字数</param>
        ///<param name="font">必要なサイズを計算するFontクラス</param>
        ///<returns>テキストボックスのサイズ</returns>
        public static Size GetTextBoxPrefferedSize(int stringLength, Font font)
        {
            string str = String.Empty;

            // A count of zero or less measures an empty TextBox.
            for (int cnt = 0; cnt < stringLength; cnt++)
            {
                str += "*";
            }

            return GetTextBoxPrefferedSize(str, font);
        }

        ///<summary>
        /// 指定したFontクラスでボタンに指定した文字列を表示した場合に必要なサイズを算出する。
        ///</summary>
        ///<param name="str">指定したフォントで表示する文字列</param>
        ///<param name="font">必要なサイズを計算するFontクラス</param>
        ///<returns>ボタンのサイズ</returns>
        public static Size GetButtonPrefferedSize(string str, Font font)
        {
            Size ret = new Size();
            using (Button button = new Button())
            {
                button.Font = (Font)font.Clone();
                button.Text = str;
                // AutoSize is switched on and the size reset to 0×0 before PreferredSize is read,
                // so the result depends on the text and font. The margins (10 wide, 2 high) are
                // added after the button has been disposed.
                button.AutoSize = true;
                button.Size = new Size(0, 0);
                ret = button.PreferredSize;
            }
            ret.Width += ControlUtility.ButtonWidthMargin;
            ret.Height += ControlUtility.ButtonHeightMargin;
            return ret;
        }

        ///<summary>
        /// ボタンの幅をボタンに表示されている文字列を表示できるような幅に調整する。
        ///</summary>
        ///<param name="button">調整するボタン</param>
        public static void AdjustButtonSize(Button button)
        {
            // The button's AutoSize setting is saved, switched on and later restored. Setting Size
            // to 0×0 while AutoSize is on means the size read back is the one auto-sizing settles
            // on, not the size the button had before. The margins are then added and the result is
            // assigned.
            bool prevAutoSize = button.AutoSize;
            button.AutoSize = true;
            button.Size = new Size(0, 0);
            Size size = button.Size;
            button.AutoSize = prevAutoSize;
            size.Width += ControlUtility.ButtonWidthMargin;
            size.Height += ControlUtility.ButtonHeightMargin;
            button.Size = size;
        }

        #region コントロールの幅調整ユーティリティ

        ///<summary>
        /// 指定したコントロール配列の中で最も大きい幅を返す。
        ///</summary>
        ///<param name="controls">最も大きな幅を検索するコントロール配列</param>
        ///<returns>指定したコントロール配列の幅。長さがゼロの配列の場合は0が返る。</returns>
        public static int GetMaxWidth(Control[] controls)
        {
            int width = 0;

            foreach (Control control in controls)
            {
                width = Math.Max(width, control.Width);
            }

            return width;
        }

        ///<summary>
        /// 指定したコントロール配列の中で最も大きい高さを返す。
        ///</summary>
        ///<param name="controls">最も大きな高さを検索するコントロール配列</param>
        ///<returns>指定したコントロール配列の高さ。長さがゼロの配列の場合は0が返る。</returns>
        public static int GetMaxHeight(Control[] controls)
        {
            int height = 0;

            foreach (Control control in controls)
            {
                height = Math.Max(height, control.Height);
            }

            return height;
        }

        ///<summary>
        /// 指定したコントロール配列すべてを同じ幅に調節する。
        ///</summary>
        ///<param name="controls">幅を揃えるコントロール配列</param>
        ///<returns>指定したコントロール配列の幅。長さがゼロの配列の場合は0</returns>
        public static int AdjustMaxWidth(this Control[] controls)
        {
            // Extension method that works in two passes: it finds the maximum width through
            // GetMaxWidth, then sets every control to it. Widths 80, 120 and 95 all become 120,
            // and 120 is returned.
            int width = GetMaxWidth(controls);

            foreach (Control control in controls)
            {
                control.Width = width;
            }

            return width;
        }

        ///<summary>
        /// 指定したコントロール配列すべてを同じ高さに調節する。
        ///</summary>
        ///<param name="controls">高さを揃えるコントロール配列</param>
        ///<returns>指定したコントロール配列の高さ。長さがゼロの配列の場合は0</returns>
        public static int AdjustMaxHeight(this Control[] controls)
        {
            // Same two-pass scheme as AdjustMaxWidth, with the maximum computed inline. An empty
            // array returns 0 and changes nothing.
            int height = 0;

            foreach (Control control in controls)
            {
                height = Math.Max(height, control.Height);
            }

            foreach (Control control in controls)
            {
                control.Height = height;
            }

            return height;
        }

        ///<summary>
        /// 指定したコントロール配列すべてを同じサイズに調節する。
        ///</summary>
        ///<param name="controls">サイズを揃えるコントロール配列</param>
        ///<returns>指定したコントロール配列のサイズ。長さがゼロの配列の場合はSize.Empty</returns>
        public static Size AdjustMaxSize(Control[] controls)
        {
            Size size = new Size();

            // The width and height maxima are taken independently, so the shared size may match no
            // single control. Sizes 80×30 and 120×20 both become 120×30.
            foreach (Control control in controls)
            {
                size.Width = Math.Max(size.Width, control.Width);
                size.Height = Math.Max(size.Height, control.Height);
            }

            foreach (Control control in controls)
            {
                control.Size = size;
            }

            return size;
        }

        #endregion

        #region コントロールの配置調整ユーティリティ

        ///<summary>
        /// 指定したコントロール配列を同じ列に位置させる
        ///</summary>
        ///<param name="controls">配置を揃えるコントロール配列</param>
        ///<param name="top">同じ列に配置するコントロールの配置場所</param>
        ///<returns>このメソッドで指定した最終のTopの位置。長さがゼロの配列の場合は指定したtopと同じ値</returns>
        public static int AlignmentMiddle(Control[] controls, int top)
        {
            // The row height is that of the tallest control, and each control is moved down by
            // half of its spare height; integer division drops any odd pixel. With top 10 and
            // heights 30 and 21, the taller control sits at 10 and the shorter at 10 + 9/2 = 14.
            // The method returns 40 as the top for the next row.
            int height = ControlUtility.GetMaxHeight(controls);

            foreach (Control control in controls)
            {
                control.Top = top + (height - control.Height) / 2;
            }

            return top + height;
        }

        #endregion

        #region TabControlに表示されているすべてのページに存在するコントロールが表示されるように調整する

        ///<summary>
        /// TabControlに表示されているすべてのページに存在するコントロールが表示されるように調整する
        ///</summary>
        ///<param name="tabControl">調整するTabControl</param>
        ///<param name="panels">表示されるようにしたいコントロールを格納したPanel</param>
        ///<remarks>パネルに充填するように置かれているものに関しては対応できていません。</remarks>
        public static void AdjustTabControlSize(TabControl tabControl, List<Panel> panels)
        {
            Size minSize = new Size(0, 0);

            foreach (Panel panel in panels)
            {
                // Contains is true for any descendant of the tab control, so only panels placed
                // somewhere inside it are counted; the rest are skipped.
                if (tabControl.Contains(panel.Parent))
                {
                    switch (panel.Dock)
                    {
                        // The empty DockStyle.None label falls through to the Left/Right case. An
                        // undocked panel therefore counts towards the width here and, in the next
                        // switch, towards the height. Fill-docked panels count towards neither.
                        case DockStyle.None:

                        case DockStyle.Left:
                        case DockStyle.Right:
                            // The width needed is the panel's right edge plus its parent's right
                            // padding; the largest value over all panels wins.
                            minSize.Width = Math.Max(minSize.Width, panel.Right + panel.Parent.Padding.Right);
                            break;
                        default:
                            break;
                    }

                    switch (panel.Dock)
                    {
                        case DockStyle.None:
                        case DockStyle.Top:
                        case DockStyle.Bottom:
                            minSize.Height = Math.Max(minSize.Height, panel.Bottom + panel.Parent.Padding.Bottom);
                            break;
                        default:
                            break;
                    }
                }
            }

            // Adds the difference between the TabControl's size and its first page's size, so the
            // page area becomes the computed minimum. A page 200 high inside a control 226 high
            // adds 26. TabPages[0] needs at least one page to exist. If no panel qualified, the
            // control shrinks to just this difference.
            minSize.Width += tabControl.Width - tabControl.TabPages[0].Width;
            minSize.Height += tabControl.Height - tabControl.TabPages[0].Height;
            tabControl.Size = minSize;
        }

        #endregion
    }
}
