/*
 * Represents a full circle in the XY plane at the centre's Z, with a start point and two pass
 * points kept for display and for the three-point construction. Unlike Arc, the constructor stores
 * the angles as given without normalising them, since the outline always covers all 360 degrees.
 * It builds the marker positions and a closed polyline once, and LinePick checks only the distance
 * from the centre. The CalculateGeometryInfo overloads delegate to Arc with the two pass points in
 * Arc's pass and end slots, so the same collinearity rule and failure outputs apply.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator.Shape
{
  /// <summary>
  /// 円クラス
  /// </summary>
  public class Circle : ShapeBase
  {
    /// <summary>円始点</summary>
    Vector3 m_startLocation;
    /// <summary>円通過点1</summary>
    Vector3 m_pass1Location;
    /// <summary>円通過点2</summary>
    Vector3 m_pass2Location;

    /// <summary>円中心位置</summary>
    Vector3 m_centerLocation;
    /// <summary>円半径</summary>
    double m_radius;

    /// <summary>始点角度</summary>
    double m_startAngle;
    /// <summary>通過点1角度</summary>
    double m_pass1Angle;
    /// <summary>通過点2角度</summary>
    double m_pass2Angle;


    /// <summary>内挿点リスト</summary>
    List<Vector3> m_vertexList;

    /// <summary>
    /// 円中心位置取得
    /// </summary>
    public Vector3 CenterLocation
    {
      get { return m_centerLocation; }
    }
    /// <summary>
    /// 円半径取得
    /// </summary>
    public double Radius
    {
      get { return m_radius; }
    }
    /// <summary>
    /// 始点角度取得
    /// </summary>
    public double StartAngle
    {
      // Returned exactly as passed to the constructor; no normalisation is applied.
      get { return m_startAngle; }
    }
    /// <summary>
    /// 通過点1角度取得
    /// </summary>
    public double Pass1Angle
    {
      get { return m_pass1Angle; }
    }
    /// <summary>
    /// 通過点2角度取得
    /// </summary>
    public double Pass2Angle
    {
      get { return m_pass2Angle; }
    }
    /// <summary>
    /// Each mutable static colour starts from its readonly default and is shared by every circle.
    /// </summary>
    public static readonly Color DefaultStartPointColor = Color.Aqua;
    /// <summary>
    /// 始点色
    /// </summary>
    public static Color StartPointColor = DefaultStartPointColor;

    public static readonly Color DefaultPass1PointColor = Color.Yellow;
    /// <summary>
    /// 通過点1色
    /// </summary>
    public static Color Pass1PointColor = DefaultPass1PointColor;

    public static readonly Color DefaultPass2PointColor = Color.Orange;
    /// <summary>
    /// 通過点2色
    /// </summary>
    public static Color Pass2PointColor = DefaultPass2PointColor;

    public static readonly Color DefaultCenterPointColor = Color.White;
    /// <summary>
    /// 中心点色
    /// </summary>
    public static Color CenterPointColor = DefaultCenterPointColor;
    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="centerLocation">円中心位置</param>
    /// <param name="radius">円半径</param>
    /// <param name="startAngle">始点角度</param>
    /// <param name="pass1Angle">通過点1角度</param>
    /// <param name="pass2Angle">通過点2角度</param>
    public Circle(Vector3 centerLocation, double radius, double startAngle, double pass1Angle, double pass2Angle)
        : base(BranoFen.Windows.SelGenerator.Shape.ShapeType.Circle)
    {
      //メンバーの設定
      m_centerLocation = centerLocation;
      m_radius = radius;

      // The angles only place the three markers; they do not affect the outline that is drawn.
      m_startAngle = startAngle;
      m_pass1Angle = pass1Angle;
      m_pass2Angle = pass2Angle;
      //始点位置取得
      Vector2 positionXY = Vector2.CalculatePolarDegree(m_centerLocation.ToVector2(), m_radius, m_startAngle);
      m_startLocation = positionXY.ToVector3(m_centerLocation.Z);
      //通過点1位置取得
      positionXY = Vector2.CalculatePolarDegree(m_centerLocation.ToVector2(), m_radius, m_pass1Angle);
      m_pass1Location = positionXY.ToVector3(m_centerLocation.Z);
      //通過点2位置取得
      positionXY = Vector2.CalculatePolarDegree(m_centerLocation.ToVector2(), m_radius, m_pass2Angle);
      // The outline is computed from centre and radius alone, so it is identical for any three
      // angles.
      m_pass2Location = positionXY.ToVector3(m_centerLocation.Z);
      //内挿点生成
      m_vertexList = CreateInterpolationPoint(centerLocation, radius);
    }
    /// <summary>
    /// 描画
    /// </summary>
    protected override void RenderObject()
    {
      // Draws the polyline of vertices built in the constructor.
      DrawLineStrip(m_vertexList);
    }
    /// <summary>
    /// 点の描画
    /// </summary>
    /// <param name="frameColor">フレーム色</param>
    /// <param name="size">描画サイズ</param>
    protected override void RenderPoint(Color frameColor, float size)
    {
      float sizeFrame = size + PointFrameSize;
      //中心点をオプションによって書かないようにする
      if(EnableDrawCenterPoint)
      {
        // The centre marker is drawn only when the base-class option EnableDrawCenterPoint is set.
        DrawPoint(m_centerLocation, frameColor, sizeFrame, CenterPointColor, size);
      }
      DrawPoint(m_pass1Location,  frameColor, sizeFrame, Pass1PointColor,  size);
      DrawPoint(m_pass2Location,  frameColor, sizeFrame, Pass2PointColor,  size);
      DrawPoint(m_startLocation,  frameColor, sizeFrame, StartPointColor,  size);
    }
    /// <summary>
    /// 図形上にあるかを判断
    /// </summary>
    /// <param name="point">点の位置</param>
    /// <param name="range">許容誤差</param>
    /// <returns>true:点が図形上にある，false:点が図形上にない</returns>
    public override bool LinePick(Vector2 point, double range)
    {
      Vector2 center = m_centerLocation.ToVector2();
      // Any point within range of the radius counts, with no angle test. Example: radius 10 and
      // range 0.5 accept a distance of 9.6 but reject 10.5, because the comparison is strict.
      if(Math.Abs(Vector2.CalculateDistance(point, center) - m_radius) < range)
      {
        return true;
      }
      return false;
    }

    /// <summary>
    /// 内挿点生成
    /// </summary>
    /// <param name="centerLocation">中心位置</param>
    /// <param name="radius">半径</param>
    /// <returns>指定された内挿点の座標値(Z値には引数centerLocation.ZにセットされてはいるがZ独自の動作は無い)</returns>
    public static List<Vector3> CreateInterpolationPoint(Vector3 centerLocation, double radius)
    {
      List<Vector3> vertexList = new List<Vector3>();
      // Angles run from 0 up to and including 360, so when the step divides 360 the last vertex
      // coincides with the first and the line strip closes. With a step of 10 that gives 37
      // vertices. The integer loop variable means the step is a whole number of degrees.
      for(int angle = 0; angle <= 360; angle += StepAngleDrawCircleArc)
      {
        Vector2 positionXY = Vector2.CalculatePolarDegree(centerLocation.ToVector2(), radius, angle);
        vertexList.Add(positionXY.ToVector3(centerLocation.Z));
      }
      return vertexList;
    }
    /// <summary>
    /// 3点から円弧の要素を求める
    /// </summary>
    /// <param name="startLocation">始点</param>
    /// <param name="pass1Location">通過点1</param>
    /// <param name="pass2Location">通過点2</param>
    /// <param name="center">円の中心</param>
    /// <param name="radius">半径</param>
    /// <param name="startAngle">始点角度[deg]</param>
    /// <param name="pass1Angle">通過点1角度[deg]</param>
    /// <param name="pass2Angle">通過点2角度[deg]</param>
    /// <returns>true:正常，false:3点が一直線上に並んでいる</returns>
    public static bool CalculateGeometryInfo(Vector2 startLocation, Vector2 pass1Location, Vector2 pass2Location, out Vector2 center, out double radius, out double startAngle, out double pass1Angle, out double pass2Angle)
    {
      // Collinear input returns false with the centre at the start point. Pass2 takes the role of
      // Arc's end point, so pass2Angle is computed exactly like an arc end angle.
      return Arc.CalculateGeometryInfo(startLocation, pass1Location, pass2Location, out center, out radius, out startAngle, out pass1Angle, out pass2Angle);
    }
    /// <summary>
    /// 3点から円弧の要素を求める
    /// </summary>
    /// <param name="startLocation">始点</param>
    /// <param name="pass1Location">通過点1</param>
    /// <param name="pass2Location">通過点2</param>
    /// <param name="center">円の中心．Zはstart.Z</param>
    /// <param name="radius">半径</param>
    /// <param name="startAngle">始点角度[deg]</param>
    /// <param name="pass1Angle">通過点1角度[deg]</param>
    /// <param name="pass2Angle">通過点2角度[deg]</param>
    /// <returns>true:正常，false:3点が一直線上に並んでいる</returns>
    public static bool CalculateGeometryInfo(Vector3 startLocation, Vector3 pass1Location, Vector3 pass2Location, out Vector3 center, out double radius, out double startAngle, out double pass1Angle, out double pass2Angle)
    {
      // The 3D overload also works in XY only and gives the centre the start point's Z.
      return Arc.CalculateGeometryInfo(startLocation, pass1Location, pass2Location, out center, out radius, out startAngle, out pass1Angle, out pass2Angle);
    }
  }
}
