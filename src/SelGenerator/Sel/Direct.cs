/*
 * Overload resolution sees only this type, so the member passed never changes which direct-operand
 * Make* is called.
 */
namespace BranoFen.Windows.SelGenerator.Sel
{
    /// <summary>
    /// オペランドを直接指定する(StepDataのMake*のオーバーロードの選択にのみ使う)
    /// </summary>
    public enum Direct
    {
        Direct,
        Unspedified,
        None,
        POS,
        ZERO,
        P1,
        FWD,
        Abs,
        VeryFast,
        OFF,
        No,
        Array_Direct,
        Immediate,
        Constant,
    }
}
