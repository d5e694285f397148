namespace BranoFen.Windows.SelGenerator
{
    /// <summary>
    /// ディスペンサの動作モード
    /// </summary>
    public enum DispenserMode
    {
        /// <summary>
        /// 定常作動モード
        /// </summary>
        Steady = 0,
        /// <summary>
        /// タイマ駆動モード
        /// </summary>
        Timer = 1
    }
}
