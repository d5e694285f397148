/*
 * Lists the DXF entity kinds as enum values, each named by its DXF entity keyword.
 */
namespace BranoFen.Windows.AllProject.Dxf
{
    /// <summary>
    /// DXFの種類
    /// </summary>
    public enum EntityType
    {
        POINT,
        LINE,
        CIRCLE,
        ARC,
        LWPOLYLINE,
        POLYLINE,
        SPLINE,
        ELLIPSE,
        TRACE,
        SOLID,
        INSERT,
    }
}
