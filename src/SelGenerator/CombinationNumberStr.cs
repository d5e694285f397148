namespace BranoFen.Windows.SelGenerator
{
    /// <summary>
    /// 組み合わせIn/Outの番号と文字列を格納するクラス
    /// </summary>
    public class CombinationNumberStr
    {
        /// <summary>
        /// 組み合わせIn/Outの番号を取得します。
        /// </summary>
        public int? Number { get; private set; }
        /// <summary>
        /// 組み合わせIn/Outの文字列を取得します。
        /// </summary>
        public string Caption { get; private set; }

        /// <summary>
        /// 組み合わせIn/Outの番号/表示文字列格納クラス コンストラクタ
        /// </summary>
        /// <param name="number">組み合わせIn/Outの番号</param>
        /// <param name="caption">組み合わせIn/Outの文字列</param>
        public CombinationNumberStr(int? number, string caption)
        {
            // Number may be null, so a caption can stand for an entry with no In/Out number.
            this.Number = number;
            this.Caption = caption;
        }

        public override string ToString()
        {
            // ToString returns the caption so list controls show the caption text directly.
            return Caption;
        }
    }
}
