namespace BranoFen.Windows.AllProject.OpenGL
{
    /// <summary>
    /// トラッキングコントローラの制御モード
    /// </summary>
    public enum TrackingMode
    {
        /// <summary>
        /// 制御しない
        /// </summary>
        None = 0,
        /// <summary>
        /// 回転を制御する
        /// </summary>
        Spin,
        /// <summary>
        /// 平行移動の制御する
        /// </summary>
        Pan,
        /// <summary>
        /// ズームの制御を行う
        /// </summary>
        Zoom
    }
}
