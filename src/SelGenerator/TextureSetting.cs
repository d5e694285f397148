/*
 * Holds one texture's settings as plain properties with no checks: a file name, width, height, X
 * and Y offsets, and a transmission value. GetCopy produces a separate instance with the same
 * values.
 */
namespace BranoFen.Windows.SelGenerator
{
    /// <summary>
    /// texture設定クラス
    /// </summary>
    public class TextureSetting
    {
        /// <summary>
        /// ﾌｧｲﾙ名
        /// </summary>
        private string m_fileName;

        /// <summary>
        /// 幅
        /// </summary>
        private double m_width;

        /// <summary>
        /// 高さ
        /// </summary>
        private double m_height;

        /// <summary>
        /// X offset
        /// </summary>
        private double m_offsetX;

        /// <summary>
        /// Y offset
        /// </summary>
        private double m_offsetY;

        /// <summary>
        /// 透過度
        /// </summary>
        private int m_transmission;

        /// <summary>
        /// FileName is stored as given; the constructor starts it as an empty string, not as null.
        /// </summary>
        public string FileName
        {
            get { return m_fileName; }
            set { m_fileName = value; }
        }
        public double Width
        {
            get { return m_width; }
            set { m_width = value; }
        }
        public double Height
        {
            get { return m_height; }
            set { m_height = value; }
        }
        public double OffsetX
        {
            get { return m_offsetX; }
            set { m_offsetX = value; }
        }
        public double OffsetY
        {
            get { return m_offsetY; }
            set { m_offsetY = value; }
        }
        /// <summary>
        /// Transmission is a plain int, and nothing here limits its range.
        /// </summary>
        public int Transmission
        {
            get { return m_transmission; }
            set { m_transmission = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TextureSetting()
        {
            // A new setting has an empty file name, and every number starts at zero.
            m_fileName = string.Empty;
            m_width = 0.0;
            m_height = 0.0;
            m_offsetX = 0.0;
            m_offsetY = 0.0;
            m_transmission = 0;
        }

        /// <summary>
        /// 自身のｺﾋﾟｰを作成する
        /// </summary>
        /// <returns></returns>
        public TextureSetting GetCopy()
        {
            // MemberwiseClone already copies every field. Strings are immutable, so sharing the
            // same file name between the copy and the original cannot let one change the other,
            // and changing a value on the copy leaves the original as it was.
            TextureSetting copy = (TextureSetting)MemberwiseClone();
            copy.m_fileName = m_fileName;
            return copy;
        }
    }    
}
