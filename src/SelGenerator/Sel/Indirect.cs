/*
 * As with Direct, only this type steers overload choice; the member named does not.
 */
namespace BranoFen.Windows.SelGenerator.Sel
{
    /// <summary>
    /// オペランドを変数で間接指定する(StepDataのMake*のオーバーロードの選択にのみ使う)
    /// </summary>
    public enum Indirect
    {
        Indirect,
        POS,
        INT,
        ONE,
        Always,
        Symbol,
        Array_Indirect,
        Variable,
    }
}
