namespace BranoFen.Windows.SelGenerator
{
    /// <summary>
    /// Z軸の座標と上下方向の関係
    /// </summary>
    public enum ZaxisDirection
    {
        /// <summary>
        /// Z軸座標値が小さい時可動軸は上
        /// Z軸座標値が大きい時可動軸は下
        /// </summary>
        UpperToLower = 0,
        /// <summary>
        /// Z軸座標値が小さい時可動軸は下
        /// Z軸座標値が大きい時可動軸は上
        /// </summary>
        LowerToUpper = 1
    }
}
