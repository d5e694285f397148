/*
 * A TextBox that limits its text by its size in Shift_JIS bytes rather than by character count.
 * WndProc intercepts typed characters and paste messages and sends them to OnChar and OnPaste.
 * These measure the current text, the selection being replaced and the new text in Shift_JIS, then
 * reject or trim input that would exceed MaxByteLength.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;

namespace BranoFen.Windows.SelGenerator
{
    public class MaxByteLengthTextBox : TextBox
    {
        int m_maxByteLength;
        
        /// <summary>
        /// デフォルトコンストラクタです。
        /// </summary>
        public MaxByteLengthTextBox()
        {
            this.MaxByteLength = 65535;
        }

        /// <summary>
        /// コントロールに入力することが出来る最大の文字バイト数を設定または取得します。
        /// </summary>
        [Category("動作"), Description("エディット コントロールに入力できる最大文字バイト数を指定します。"), DefaultValue(65535)]
        public virtual int MaxByteLength
        {
            get
            {
                return m_maxByteLength;
            }
            set
            {
                if (m_maxByteLength != value)
                {
                    m_maxByteLength = value;
                }
            }
        }

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // A typed character that the byte check marks as handled is dropped by returning
                // before base.WndProc, so the control never inserts it.
                case 0x0102: // WM_CHAR
                    KeyPressEventArgs e = new KeyPressEventArgs((Char)m.WParam.ToInt32());
                    OnChar(e);
                    if (e.Handled)
                        return;
                    break;
                case 0x0302: // WM_PASTE
                    // The byte-based paste runs only when twice MaxLength exceeds MaxByteLength;
                    // for example, MaxByteLength 10 with MaxLength 32767 takes this path, and
                    // returning skips the default paste. Otherwise the paste goes to base.WndProc.
                    if (this.MaxLength * 2 > MaxByteLength)
                    {
                        OnPaste(new EventArgs());
                        return;
                    }
                    break;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// この<c>TextBoxBase</c>にDBCS文字のテキストを追加する/置換する方法を定義します。
        /// </summary>
        protected virtual void OnChar(KeyPressEventArgs e)
        {
            // Control characters such as backspace are not counted or blocked.
            if (!Char.IsControl(e.KeyChar))
            {
                Encoding encoding = Encoding.GetEncoding("Shift_JIS");
                int totalCharBytes = encoding.GetByteCount(this.Text);
                int addCharBytes = encoding.GetByteCount(e.KeyChar.ToString());
                int selected = encoding.GetByteCount(this.SelectedText);

                // The selection is replaced, so its bytes are freed. With MaxByteLength 10, 9
                // bytes of text and nothing selected, 'a' (1 byte) is accepted and 'あ' (2 bytes)
                // is rejected.
                if (totalCharBytes + addCharBytes - selected > this.MaxByteLength)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// この <c>TextBox</c> にDBCS文字の貼り付ける/置換する方法を定義します。
        /// </summary>
        protected virtual void OnPaste(EventArgs e)
        {
            object obj = Clipboard.GetDataObject().GetData(DataFormats.Text);
            if (obj == null)
                return;

            Encoding encoding = Encoding.GetEncoding("Shift_JIS");
            string stringText = obj.ToString();

            int totalCharBytes = encoding.GetByteCount(this.Text);
            int addCharBytes = encoding.GetByteCount(stringText);
            int selected = encoding.GetByteCount(this.SelectedText);
            // Bytes left once the selection is replaced; nothing is pasted when none remain.
            int remainBytes = this.MaxByteLength - (totalCharBytes - selected);

            if (remainBytes <= 0)
                return;

            if (remainBytes >= addCharBytes)
            {
                this.SelectedText = stringText;
            }
            else
            {
                string tmp = stringText;
                // Drops characters from the end until the text fits. With 3 bytes left, 'あいう' (6
                // bytes) becomes 'あい' (4 bytes) and then 'あ' (2 bytes), which is pasted.
                while (encoding.GetByteCount(tmp) > remainBytes)
                    tmp = tmp.Substring(0, tmp.Length - 1);

                this.SelectedText = tmp;
            }
        }
    }
}
