namespace BranoFen.Windows.SelGenerator.Sel
{
    /// <summary>
    /// 出力条件コードおよび出力条件(b11から8)。性質及び任意パラメータ指定１、２
    /// </summary>
    public enum OutFunction
    {
        /// <summary>
        /// 制御しない
        /// </summary>
        Non = 0,
        /// <summary>
        /// パラメータOut1で示される出力をオンし、要求完了
        /// </summary>
        ON = 1,
        /// <summary>
        /// パラメータOut1で示される出力をオフし、要求完了
        /// </summary>
        OFF = 2,
        /// <summary>
        /// パラメータOut1で示される出力をオンし、Out2の時間経過後オフ、要求完了
        /// </summary>
        OND = 3,
        /// <summary>
        /// パラメータOut1で示される出力をオフし、Out2の時間経過後オン、要求完了
        /// </summary>
        OFFD = 4,
        /// <summary>
        /// パラメータOut1で示される出力をオンすると同時に要求完了
        /// </summary>
        ONR = 5,
        /// <summary>
        /// パラメータOut1で示される出力をオフすると同時に要求完了
        /// </summary>
        OFFR = 6
    }
}
