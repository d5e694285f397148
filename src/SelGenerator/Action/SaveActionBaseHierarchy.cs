/*
 * Orders the fields saved for an action, numbered from zero in declaration order, so inserting a
 * member shifts every later number.
 */
namespace BranoFen.Windows.SelGenerator.Action
{
    public enum SaveActionBaseHierarchy
    {
        VertexName = 0,
        Type,
        Name,
        Tag,
        ConnectedPrev,
        ConnectedNext,
        Connectable,
        PositionData,
        Dispense,
        DispenseTime,
        PointDispenseEffective,
        ArchData,
        DispenseBackData,
        DispenseData,
        ExhalationOrderData,
        SolderingData,
        ScrewTighteningData
    }
}
