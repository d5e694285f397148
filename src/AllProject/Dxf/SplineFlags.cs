namespace BranoFen.Windows.AllProject.Dxf
{
    /// <summary>
    /// スプラインのフラグ（閉曲線、）
    /// </summary>
    public enum SplineFlags
    {
        /// <summary>
        /// 閉曲線
        /// </summary>
        ClosedSpline = 1,
        /// <summary>
        /// 周期的スプライン
        /// </summary>
        PeriodicSpline = 2,
        /// <summary>
        /// 有理スプライン
        /// </summary>
        RationalSpline = 4,
        /// <summary>
        /// 平面
        /// </summary>
        Planar = 8,
        /// <summary>
        /// 直線の押し出し方向制約線（SPLINEのみ）
        /// </summary>
        Linear = 16,
    }
}
