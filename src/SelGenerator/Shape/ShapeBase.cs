using System.Collections.Generic;
using System.Drawing;

using BranoFen.Windows.AllProject.OpenGL;
using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator.Shape
{
  /// <summary>
  /// 図形の基底クラス
  /// </summary>
  public abstract class ShapeBase : OpenGlObject
  {
    /// <summary>
    /// 点の枠のサイズ(点のサイズに加算する)[pixel]
    /// </summary>
    protected const float PointFrameSize = 2.0f;
    /// <summary>
    /// 円・円弧を描画する際の角度の刻み[deg]. It must be positive, or the interpolation loops
    /// never end.
    /// </summary>
    protected const int StepAngleDrawCircleArc = 5;
    /// <summary>
    /// 円・円弧の中心点を描画するか
    /// </summary>
    public static bool EnableDrawCenterPoint = false;
    /// <summary>図形の種類</summary>
    ShapeType m_type;
    /// <summary>
    /// 図形の種類取得
    /// </summary>
    public ShapeType Type
    {
      get { return m_type; }
    }
    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="type">図形の種類</param>
    protected ShapeBase(ShapeType type)
    {
      m_type = type;
    }
    /// <summary>
    /// 点の描画
    /// </summary>
    /// <param name="frameColor">フレームの色</param>
    /// <param name="size">描画サイズ</param>
    protected abstract void RenderPoint(Color frameColor, float size);
    /// <summary>
    /// 図形上にあるかを判断
    /// </summary>
    /// <param name="point">点の位置</param>
    /// <param name="range">許容誤差</param>
    /// <returns>true:点が図形上にある，false:点が図形上にない</returns>
    public abstract bool LinePick(Vector2 point, double range);
    /// <summary>
    /// 描画
    /// </summary>
    /// <param name="offset">描画位置のオフセット</param>
    /// <param name="lineColor">線の色(点の枠の色にも使う)</param>
    /// <param name="lineWidth">線の幅</param>
    /// <param name="pattern">線の模様</param>
    /// <param name="drawVertex">頂点を描画するか</param>
    /// <param name="pointSize">点のサイズ</param>
    /// <param name="useDisplayList">ディスプレイリストを使用するか</param>
    public void Render(Vector3 offset, Color lineColor, float lineWidth, LineStipplePattern pattern, bool drawVertex, float pointSize, bool useDisplayList)
    {
      OpenGl32.glPushMatrix();
      OpenGl32.glTranslated(offset.X, offset.Y, offset.Z);
      // Colour, width and stipple are set outside the display list, which holds only the
      // geometry, so one list serves every colour and pattern.
      OpenGl32.glColor3ub(lineColor.R, lineColor.G, lineColor.B);
      OpenGl32.glLineWidth(lineWidth);
      OpenGl32.glEnable(OpenGl32.GL_LINE_STIPPLE);
      OpenGl32.glLineStipple(1, (ushort)pattern);
      base.Render(useDisplayList);
      OpenGl32.glDisable(OpenGl32.GL_LINE_STIPPLE);
      // The vertex markers are drawn directly each time, after the outline, so they lie on top.
      if(drawVertex)
      {
        RenderPoint(lineColor, pointSize);
      }
      OpenGl32.glPopMatrix();
    }
    /// <summary>
    /// 点の描画
    /// </summary>
    /// <param name="location">位置</param>
    /// <param name="color">色</param>
    /// <param name="size">サイズ</param>
    public static void DrawPoint(Vector3 location, Color color, float size)
    {
      OpenGl32.glPointSize(size);
      OpenGl32.glColor3ub(color.R, color.G, color.B);
      OpenGl32.glBegin(OpenGl32.GL_POINTS);
      OpenGl32.glVertex3d(location.X, location.Y, location.Z);
      OpenGl32.glEnd();
    }
    /// <summary>
    /// 枠付きの点の描画
    /// </summary>
    /// <param name="location">位置</param>
    /// <param name="frameColor">枠の色</param>
    /// <param name="frameSize">枠のサイズ</param>
    /// <param name="fillColor">塗りつぶしの色</param>
    /// <param name="size">サイズ</param>
    protected static void DrawPoint(Vector3 location, Color frameColor, float frameSize, Color fillColor, float size)
    {
      // The smaller fill point is drawn at the same depth over the larger frame point; GL_LEQUAL
      // lets it through, so the frame shows as a ring.
      DrawPoint(location, frameColor, frameSize);
      DrawPoint(location, fillColor, size);
    }
    /// <summary>
    /// 線の描画(現在の色・幅・模様)
    /// </summary>
    /// <param name="startLocation">始点</param>
    /// <param name="endLocation">終点</param>
    protected static void DrawLine(Vector3 startLocation, Vector3 endLocation)
    {
      OpenGl32.glBegin(OpenGl32.GL_LINES);
      OpenGl32.glVertex3d(startLocation.X, startLocation.Y, startLocation.Z);
      OpenGl32.glVertex3d(endLocation.X, endLocation.Y, endLocation.Z);
      OpenGl32.glEnd();
    }
    /// <summary>
    /// 線の描画
    /// </summary>
    /// <param name="startLocation">始点</param>
    /// <param name="endLocation">終点</param>
    /// <param name="color">色</param>
    /// <param name="width">幅</param>
    /// <param name="pattern">模様</param>
    public static void DrawLine(Vector3 startLocation, Vector3 endLocation, Color color, float width, LineStipplePattern pattern)
    {
      OpenGl32.glColor3ub(color.R, color.G, color.B);
      OpenGl32.glLineWidth(width);
      OpenGl32.glEnable(OpenGl32.GL_LINE_STIPPLE);
      OpenGl32.glLineStipple(1, (ushort)pattern);
      DrawLine(startLocation, endLocation);
      OpenGl32.glDisable(OpenGl32.GL_LINE_STIPPLE);
    }
    /// <summary>
    /// 連続線の描画(現在の色・幅・模様). The strip is not closed; a closed outline repeats its
    /// first point at the end.
    /// </summary>
    /// <param name="vertexList">頂点リスト</param>
    protected static void DrawLineStrip(List<Vector3> vertexList)
    {
      OpenGl32.glBegin(OpenGl32.GL_LINE_STRIP);
      foreach(Vector3 vertex in vertexList)
      {
        OpenGl32.glVertex3d(vertex.X, vertex.Y, vertex.Z);
      }
      OpenGl32.glEnd();
    }
  }
}
