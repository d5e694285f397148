using System;
using System.Drawing;

using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator.Shape
{
  /// <summary>
  /// 点クラス
  /// </summary>
  public class Point : ShapeBase
  {
    /// <summary>上書き位置</summary>
    Vector3 m_location;
    /// <summary>
    /// 上書き位置取得
    /// </summary>
    public Vector3 Location
    {
      get { return m_location; }
    }
    public static readonly Color DefaultPointColor = Color.Aqua;
    /// <summary>
    /// 点色
    /// </summary>
    public static Color PointColor = DefaultPointColor;
    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="location">上書き位置</param>
    public Point(Vector3 location)
        : base(BranoFen.Windows.SelGenerator.Shape.ShapeType.Point)
    {
      m_location = location;
    }
    /// <summary>
    /// 図形の描画
    /// </summary>
    protected override void RenderObject()
    {
      // A point has no outline. It is shown only by its marker in RenderPoint.
      return;
    }
    /// <summary>
    /// 点の描画
    /// </summary>
    /// <param name="frameColor">フレームの色</param>
    /// <param name="size">描画サイズ</param>
    protected override void RenderPoint(Color frameColor, float size)
    {
      // The frame is drawn PointFrameSize larger than the fill, so the frame colour shows as a
      // ring.
      DrawPoint(m_location, frameColor, size + PointFrameSize, PointColor, size);
    }
    /// <summary>
    /// 図形上にあるかを判断
    /// </summary>
    /// <param name="point">点の位置</param>
    /// <param name="range">許容誤差</param>
    /// <returns>true:点が図形上にある，false:点が図形上にない</returns>
    public override bool LinePick(Vector2 point, double range)
    {
      // Distance is measured in XY only, so the picked radius equals range.
      if(Math.Abs(Vector2.CalculateDistance(m_location.ToVector2(), point)) < range)
      {
        return true;
      }
      return false;
    }
  }
}
