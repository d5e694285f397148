/*
 * Orders a saved dispense-back record: an enable flag, then the position data.
 */
namespace BranoFen.Windows.SelGenerator
{
    public enum SaveDispenseBackDataHierarchy
    {
        /// <summary>
        /// 有効フラグ
        /// </summary>
        Effective = 0,
        PositionData
    }
}
