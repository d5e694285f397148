namespace BranoFen.Windows.SelGenerator
{
    /// <summary>
    /// Absolute is 0, the default.
    /// </summary>
    public enum PositionType
    {
        /// <summary>
        /// 絶対位置指定
        /// </summary>
        Absolute = 0,
        /// <summary>
        /// 相対移動指定
        /// </summary>
        Relative
    }
}
