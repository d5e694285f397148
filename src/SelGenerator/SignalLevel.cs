namespace BranoFen.Windows.SelGenerator
{
    /// <summary>
    /// 出力または入力の制御指定。
    /// </summary>
    public enum SignalLevel
    {
        /// <summary>
        /// 制御しない
        /// </summary>
        None = 0,
        /// <summary>
        /// 出力をオン
        /// </summary>
        OutportOn,
        /// <summary>
        /// 出力をオフ
        /// </summary>
        OutportOff,
        /// <summary>
        /// 出力をオンして一定時間後にオフ
        /// </summary>
        OutportOnPulse,
        /// <summary>
        /// 出力をオフして一定時間後にオン
        /// </summary>
        OutportOffPulse,
        /// <summary>
        /// 入力がオンの場合
        /// </summary>
        InportOnLevel,
        /// <summary>
        /// 入力がオフの場合
        /// </summary>
        InportOffLevel,
        /// <summary>
        /// 入力の立ち上がりの時
        /// </summary>
        InportOnEdge,
        /// <summary>
        /// 入力の立下りの時
        /// </summary>
        InportOffEdge
    }
}
