/*
 * Represents a straight segment between two 3D points, stored as given. It draws one line between
 * them, marks both ends, and treats a point as picked when its XY distance to the line falls below
 * a tolerance.
 */
using System;
using System.Drawing;

using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator.Shape
{
  /// <summary>
  /// 直線クラス
  /// </summary>
  public class Line : ShapeBase
  {
    /// <summary>直線始点</summary>
    Vector3 m_startLocation;
    /// <summary>直線終点</summary>
    Vector3 m_endLocation;
    /// <summary>
    /// 直線始点取得
    /// </summary>
    public Vector3 StartLocation
    {
      get { return m_startLocation; }
    }
    /// <summary>
    /// 直線終点取得
    /// </summary>
    public Vector3 EndLocation
    {
      get { return m_endLocation; }
    }
    /// <summary>
    /// These static colours are shared by every line, and the readonly defaults keep their starting
    /// values.
    /// </summary>
    public static readonly Color DefaultStartPointColor = Color.Aqua;
    /// <summary>
    /// 始点色
    /// </summary>
    public static Color StartPointColor = DefaultStartPointColor;

    public static readonly Color DefaultEndPointColor = Color.Magenta;
    /// <summary>
    /// 終点色
    /// </summary>
    public static Color EndPointColor = DefaultEndPointColor;
    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="startLocation">始点の位置</param>
    /// <param name="endLocation">終点の位置</param>
    public Line(Vector3 startLocation, Vector3 endLocation)
        : base(BranoFen.Windows.SelGenerator.Shape.ShapeType.Line)
    {
      m_startLocation = startLocation;
      m_endLocation = endLocation;
    }
    /// <summary>
    /// 描画
    /// </summary>
    protected override void RenderObject()
    {
      // Draws directly from the two stored points; no vertex list is kept.
      DrawLine(m_startLocation, m_endLocation);
    }
    /// <summary>
    /// 点の描画
    /// </summary>
    /// <param name="frameColor">フレーム色</param>
    /// <param name="size">描画サイズ</param>
    protected override void RenderPoint(Color frameColor, float size)
    {
      float sizeFrame = size + PointFrameSize;
      // The end marker is drawn before the start marker.
      DrawPoint(m_endLocation,    frameColor, sizeFrame, EndPointColor,     size);
      DrawPoint(m_startLocation,  frameColor, sizeFrame, StartPointColor,   size);
    }
    /// <summary>
    /// 図形上にあるかを判断
    /// </summary>
    /// <param name="point">点の位置</param>
    /// <param name="range">許容誤差</param>
    /// <returns>true:点が図形上にある，false:点が図形上にない</returns>
    public override bool LinePick(Vector2 point, double range)
    {
      // Picking ignores Z and compares both ends and the point in XY. The comparison is strict, so
      // a distance equal to range does not count.
      if(Math.Abs(MathUtility.CalculateDistanceLineSegmentAndPoint(m_startLocation.ToVector2(),
                                                                   m_endLocation.ToVector2(),
                                                                   point)) < range)
      {
        return true;
      }
      return false;
    }
  }
}
