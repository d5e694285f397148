namespace BranoFen.Windows.SelGenerator
{
    /// <summary>
    /// サイクルトリガのタイプ
    /// </summary>
    public enum CycleTriggerType
    {
        /// <summary>
        /// サイクルの起動なし
        /// </summary>
        None = -1,
        /// <summary>
        /// オフレベル
        /// </summary>
        OffLevel = 0,
        /// <summary>
        /// オンレベル
        /// </summary>
        OnLevel = 1,
        /// <summary>
        /// 立下りエッジ
        /// </summary>
        OffEdge = 2,
        /// <summary>
        /// 立ち上がりエッジ
        /// </summary>
        OnEdge = 3
    }
}
