/*
 * Shape kinds used for drawing; None, which is zero, marks no shape.
 */
namespace BranoFen.Windows.SelGenerator.Shape
{
    public enum ShapeType
    {
        None = 0,

        Point,
        Line,
        Arc,
        Circle,
        Rectangle,
    }
}
