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
        /// <summary>
        /// 破線(Dashedと同じ)
        /// </summary>
        Dash = Dashed,
        /// <summary>
        /// アーチ動作の線(編集画面のアーチ線ActionList.ArchLinePatternと同じ破線)
        /// </summary>
        ArchLine = Dashed,
        /// <summary>
        /// アーチ動作の線(ArchLineと同じ)
        /// </summary>
        ArchLineStipplePattern = Dashed,
        /// <summary>
        /// ディスペンスバック(退避)動作の線: 8描画・3描画なし・2描画・3描画なしの一点鎖線(下位ビットから)
        /// </summary>
        DispenseBackLine = 0x18FF,
    }
}
