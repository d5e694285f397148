/*
 * Numbers the eight XY coordinate system choices from 1 to 8; there is no zero member.
 */
namespace BranoFen.Windows.SelGenerator
{
    /// <summary>
    /// XY軸の座系
    /// </summary>
    public enum CoordinateSystemXY
    {
        Type1 = 1,
        Type2 = 2,
        Type3 = 3,
        Type4 = 4,
        Type5 = 5,
        Type6 = 6,
        Type7 = 7,
        Type8 = 8
    }
}
