namespace BranoFen.Windows.SelGenerator.Sel
{
    /// <summary>
    /// Saved index of each position field, from X = 0 up to ParameterOutFunction2 = 11. The order
    /// is part of the file layout; inserting a member shifts every later index and breaks loading
    /// of existing files. New entries go at the end.
    /// </summary>
    public enum SavePositionDataHierarchy
    {
        /// <summary>
        /// X座標値
        /// </summary>
        X = 0,
        /// <summary>
        /// Y座標値
        /// </summary>
        Y,
        /// <summary>
        /// Z座標値
        /// </summary>
        Z,
        /// <summary>
        /// 軸回転角度
        /// </summary>
        R,
        /// <summary>
        /// 軸構成
        /// </summary>
        AxisPattern,
        /// <summary>
        /// 速度比率
        /// </summary>
        Vel,
        /// <summary>
        /// 加速度
        /// </summary>
        Acc,
        /// <summary>
        /// 減速度
        /// </summary>
        Dcl,
        /// <summary>
        /// 出力条件コード
        /// </summary>
        CodeOutFunction,
        /// <summary>
        /// 任意パラメータ指定。
        /// b0-b3は指定バイナリビットに相当するBIT番号を意味.b4-b5は0固定
        /// </summary>
        NumberOutPortFlag,
        /// <summary>
        /// 任意パラメータ指定1
        /// </summary>
        ParameterOutFunction1,
        /// <summary>
        /// 任意パラメータ指定2
        /// </summary>
        ParameterOutFunction2

    }
}
