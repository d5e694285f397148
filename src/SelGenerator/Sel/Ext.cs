namespace BranoFen.Windows.SelGenerator.Sel
{
    /// <summary>
    /// ステートメントの拡張書式
    /// </summary>
    public enum Ext
    {
        /// <summary>
        /// 出力を制御する
        /// </summary>
        LD = 0,
        /// <summary>
        /// 論理積
        /// </summary>
        A,
        /// <summary>
        /// 論理和
        /// </summary>
        O,
        /// <summary>
        /// ( ( θi ) ( θi + 1 ) ・・・)の形
        /// </summary>
        AB,
        /// <summary>
        /// ( ( θi ) ( θi + 1 ) ・・・)の形
        /// </summary>
        OB
    }
}
