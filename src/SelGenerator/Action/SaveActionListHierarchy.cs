namespace BranoFen.Windows.SelGenerator.Action
{
    /// <summary>
    /// Saved index of each action list field; ActionBase holds the actions, the rest are display
    /// settings. Keep the order so saved files still load.
    /// </summary>
    public enum SaveActionListHierarchy
    {
        /// <summary>
        /// 動作パターン
        /// </summary>
        ActionBase = 0,
        /// <summary>
        /// 平常時の線
        /// </summary>
        NormalLineColor,
        /// <summary>
        /// 吐出動作の平常時の線
        /// </summary>
        NormalDispenseLineColor,
        /// <summary>
        /// 選択している動作パターン
        /// </summary>
        SelectLineColor,
        /// <summary>
        /// 頂点を表示する
        /// </summary>
        DrawVertex,
        /// <summary>
        /// 移動アークの線を表示する
        /// </summary>
        DrawArchLine,
        /// <summary>
        /// 動作パターンの線の太さ
        /// </summary>
        ShapeLineWidth
    }
}
