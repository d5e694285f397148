namespace BranoFen.Windows.SelGenerator
{
    /// <summary>
    /// Only CpMove is straight interpolation; both gate arch types need an end point.
    /// </summary>
    public enum ArchType
    {
        /// <summary>
        /// CP移動。直線補間。
        /// </summary>
        CpMove = 0,
        /// <summary>
        /// ゲートアーチ。終点の座標指定。
        /// </summary>
        Absolute,
        /// <summary>
        /// ゲートアーチ。終点の相対座標指定。
        /// </summary>
        Relative
    }
}
