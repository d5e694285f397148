namespace BranoFen.Windows.SelGenerator
{
    /// <summary>
    /// Saved index of each arch field; Effective is 0 and the rest follow in order. The numbers are
    /// part of the stored layout, so reordering changes how saved arch data is read back. New
    /// entries go after Dcl.
    /// </summary>
    public enum SaveArchDataHierarchy
    {
        /// <summary>
        /// 有効フラグ
        /// </summary>
        Effective = 0,
        /// <summary>
        /// 移動種類
        /// </summary>
        Type,
        /// <summary>
        /// 搬送開始タイミングｚ座標値
        /// </summary>
        StartTriggerZ,
        /// <summary>
        /// 搬送終了タイミングｚ座標値
        /// </summary>
        EndTriggerZ,
        /// <summary>
        /// 軸構成
        /// </summary>
        AxisPattern,
        /// <summary>
        /// ゲートアーチのときの頂点座標のｚ
        /// </summary>
        TopZ,
        /// <summary>
        /// 速度
        /// </summary>
        Vel,
        /// <summary>
        /// 加速度
        /// </summary>
        Acc,
        /// <summary>
        /// 減速度
        /// </summary>
        Dcl
    }
}
