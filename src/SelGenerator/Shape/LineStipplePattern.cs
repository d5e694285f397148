namespace BranoFen.Windows.SelGenerator.Shape
{
    /// <summary>
    /// OpenGLで線のパターンを指定するのに使用
    /// 0は　𠮷判定結果が帰ってきた場合は𠮷描画なし
    /// 1と帰ってきた場合は𠮷描画する
    /// すべての判定結果を2byteの16進数で指定している。　例）0xFFFF
    /// </summary>
    public enum LineStipplePattern : ushort
    {
        /// <summary>
        /// 全てが描画
        /// </summary>
        Solid = 0xFFFF,
        /// <summary>
        /// 描画と描画なしを交互に繰り返す
        /// </summary>
        Dashed = 0x3333,
    }
}
