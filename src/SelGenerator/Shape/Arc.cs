/*
 * Represents a circular arc in the XY plane at the centre's Z, defined by a centre, a radius and
 * three angles in degrees for a start, a pass and an end point. The constructor first normalises
 * the angles so the pass angle lies numerically between the other two. It then derives the three
 * marker positions and a polyline of interpolated vertices once; the shape does not change
 * afterwards. Rendering draws that polyline and the markers, and LinePick tests a point against
 * both the ring and the covered angle span. The static CalculateGeometryInfo overloads derive
 * centre, radius and angles from three points, and Circle reuses them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator.Shape
{
  /// <summary>
  /// 円弧クラス
  /// </summary>
  public class Arc : ShapeBase
  {
    /// <summary>円弧始点</summary>
    Vector3 m_startLocation;
    /// <summary>円弧通過点(円弧始点、円弧終点では指定できない)</summary>
    Vector3 m_passLocation;
    /// <summary>円弧終点</summary>
    Vector3 m_endLocation;

    /// <summary>円弧中心位置</summary>
    Vector3 m_centerLocation;
    /// <summary>円弧半径</summary>
    double m_radius;

    /// <summary>始点角度</summary>
    double m_startAngle;
    /// <summary>通過点角度</summary>
    double m_passAngle;
    /// <summary>終点角度</summary>
    double m_endAngle;

    /// <summary>内挿点リスト</summary>
    List<Vector3> m_vertexList;
    /// <summary>
    /// 円弧中心位置取得
    /// </summary>
    public Vector3 CenterLocation
    {
      get { return m_centerLocation; }
    }
    /// <summary>
    /// 円弧半径取得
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
      // Returns the normalised value, which can be negative or differ by 360 from the angle given
      // to the constructor.
      get { return m_startAngle; }
    }
    /// <summary>
    /// 通過点角度取得
    /// </summary>
    public double PassAngle
    {
      get { return m_passAngle; }
    }
    /// <summary>
    /// 終点角度取得
    /// </summary>
    public double EndAngle
    {
      get { return m_endAngle; }
    }
    /// <summary>
    /// Each mutable static colour starts from its readonly default and is shared by all arcs, so
    /// changing it affects every instance.
    /// </summary>
    public static readonly Color DefaultStartPointColor = Color.Aqua;
    /// <summary>
    /// 始点色
    /// </summary>
    public static Color StartPointColor = DefaultStartPointColor;

    public static readonly Color DefaultPassPointColor = Color.Orange;
    /// <summary>
    /// 通過点色
    /// </summary>
    public static Color PassPointColor = DefaultPassPointColor;

    public static readonly Color DefaultEndPointColor = Color.Magenta;
    /// <summary>
    /// 終点色
    /// </summary>
    public static Color EndPointColor = DefaultEndPointColor;

    public static readonly Color DefaultCenterPointColor = Color.White;
    /// <summary>
    /// 中心点色
    /// </summary>
    public static Color CenterPointColor = DefaultCenterPointColor;
    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="centerLocation">円弧中心位置</param>
    /// <param name="radius">円弧半径</param>
    /// <param name="startAngle">円弧始点角度</param>
    /// <param name="passAngle">円弧通過点角度</param>
    /// <param name="endAngle">円弧終点角度</param>
    public Arc(Vector3 centerLocation, double radius, double startAngle, double passAngle, double endAngle)
        : base(BranoFen.Windows.SelGenerator.Shape.ShapeType.Arc)
    {
      //角度の正規化
      NormalizeAngle(ref startAngle, ref passAngle, ref endAngle);

      // The angles were normalised before being stored, so every later step, including the
      // polyline, follows the direction that passes through the pass point.
      m_centerLocation = centerLocation;
      m_radius = radius;

      m_startAngle = startAngle;
      m_passAngle = passAngle;
      m_endAngle = endAngle;
      //始点位置取得
      Vector2 positionXY = Vector2.CalculatePolarDegree(m_centerLocation.ToVector2(), m_radius, m_startAngle);
      // CalculatePolarDegree gives the XY position at the radius and angle, and the marker is then
      // placed in the centre's plane.
      m_startLocation = positionXY.ToVector3(m_centerLocation.Z);
      //通過点位置取得
      positionXY      = Vector2.CalculatePolarDegree(m_centerLocation.ToVector2(), m_radius, m_passAngle);
      m_passLocation  = positionXY.ToVector3(m_centerLocation.Z);
      //終点位置取得
      positionXY      = Vector2.CalculatePolarDegree(m_centerLocation.ToVector2(), m_radius, m_endAngle);
      m_endLocation   = positionXY.ToVector3(m_centerLocation.Z);
      //内挿点生成
      m_vertexList = CreateInterpolationPoint(m_centerLocation, m_radius, m_startAngle, m_endAngle);
    }
    /// <summary>
    /// 描画
    /// </summary>
    protected override void RenderObject()
    {
      // The vertex list was built once in the constructor, so drawing does no geometry.
      DrawLineStrip(m_vertexList);
    }
    /// <summary>
    /// 点の描画
    /// </summary>
    /// <param name="frameColor">フレーム色</param>
    /// <param name="size">描画サイズ</param>
    protected override void RenderPoint(Color frameColor, float size)
    {
      // The frame marker is drawn PointFrameSize larger than the coloured point.
      float sizeFrame = size + PointFrameSize;
      //中心点をオプションによって書かないようにする
      if (EnableDrawCenterPoint)
      {
        // The centre marker appears only when the base-class option EnableDrawCenterPoint is set.
        DrawPoint(m_centerLocation, frameColor, sizeFrame, CenterPointColor, size);
      }
      DrawPoint(m_passLocation,   frameColor, sizeFrame, PassPointColor, size);
      DrawPoint(m_endLocation,    frameColor, sizeFrame, EndPointColor, size);
      DrawPoint(m_startLocation,  frameColor, sizeFrame, StartPointColor, size);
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
      // First test: the point's distance from the centre must differ from the radius by less than
      // range, so it lies inside a ring of that half-width. The angle checks below then decide
      // whether the point falls on the covered part of the circle.
      if(Math.Abs(Vector2.CalculateDistance(point, center) - m_radius) < range)
      {
        double angle = Vector2.CalculateAngleDegree(point - center);
        double startAngle = m_startAngle;
        double endAngle = m_endAngle;
        // Normalisation can leave one end negative. Each branch therefore tests either a plain
        // interval, or, after shifting the negative end up by 360, the complement of the uncovered
        // gap.
        if(startAngle <= endAngle)
        {
          if(startAngle >= 0)
          {
            if(angle >= startAngle && angle <= endAngle)
            {
              return true;
            }
          }
          else
          {
            // Example: start -30 and end 60 make startAngle 330. The point then counts as on the
            // arc unless its angle lies between 60 and 330, so 10 and 350 pass while 200 fails.
            startAngle += 360;
            if(!(angle >= endAngle && angle <= startAngle))
            {
              return true;
            }
          }
        }
        else
        {
          if(endAngle >= 0)
          {
            if(angle >= endAngle && angle <= startAngle)
            {
              return true;
            }
          }
          else
          {
            // Mirror case: start 60 and end -30 make endAngle 330, so angles between 60 and 330
            // are rejected.
            endAngle += 360;
            if(!(angle >= startAngle && angle <= endAngle))
            {
              return true;
            }
          }
        }
      }
      return false;
    }
    /// <summary>
    /// 角度の正規化
    /// </summary>
    /// <param name="startAngle">始点角度</param>
    /// <param name="passAngle">通過点角度</param>
    /// <param name="endAngle">終点角度</param>
    public static void NormalizeAngle(ref double startAngle, ref double passAngle, ref double endAngle)
    {
      // Shifts angles by 360 so that afterwards pass lies numerically between start and end, which
      // fixes the direction of travel. This holds when the three inputs lie within one 360-degree
      // span. Example: start 30, pass 10, end 90 has pass below start, so end becomes -270 and the
      // arc runs downward from 30 through 10.
      if(startAngle <= endAngle)
      {
        if(passAngle < startAngle)
        {
          endAngle -= 360;
        }
        else if(passAngle > endAngle)
        {
          // Example: start 30, pass 120, end 90 becomes pass -240 and end -270, giving 30 >= -240
          // >= -270.
          passAngle -= 360;
          endAngle -= 360;
        }
      }
      else
      {
        if(passAngle < endAngle)
        {
          // Example: start 90, pass 10, end 30 becomes start -270, giving -270 <= 10 <= 30.
          startAngle -= 360;
        }
        else if(passAngle > startAngle)
        {
          // Example: start 90, pass 120, end 30 becomes start -270 and pass -240, giving -270 <=
          // -240 <= 30.
          startAngle -= 360;
          passAngle -= 360;
        }
      }
    }
    /// <summary>
    /// 内挿点生成
    /// </summary>
    /// <param name="centerLocation">中心位置</param>
    /// <param name="radius">半径</param>
    /// <param name="startAngle">始点角度</param>
    /// <param name="endAngle">終点角度</param>
    /// <returns>指定された内挿点の座標値(Z値には引数centerLocation.ZにセットされてはいるがZ独自の動作は無い)</returns>
    public static List<Vector3> CreateInterpolationPoint(Vector3 centerLocation, double radius, double startAngle, double endAngle)
    {
      List<Vector3> vertexList = new List<Vector3>();
      
      // Direction is discarded here: the vertices always run from the smaller angle to the larger.
      if(startAngle > endAngle)
      {
        MathUtility.SwapDouble(ref startAngle, ref endAngle);
      }
      // Vertices are placed every StepAngleDrawCircleArc degrees, strictly below the larger angle.
      for(double angle = startAngle; angle < endAngle; angle += StepAngleDrawCircleArc)
      {
        Vector2 positionXY = Vector2.CalculatePolarDegree(centerLocation.ToVector2(), radius, angle);
        vertexList.Add(positionXY.ToVector3(centerLocation.Z));
      }
      // The exact end angle is appended so the polyline ends on it even when the span is not a
      // multiple of the step. With a step of 10, angles 0 to 25 give 0, 10, 20 and 25. Equal
      // angles yield a single vertex.
      Vector2 positionEndXY = Vector2.CalculatePolarDegree(centerLocation.ToVector2(), radius, endAngle);
      vertexList.Add(positionEndXY.ToVector3(centerLocation.Z));
      return vertexList;
    }
    /// <summary>
    /// 3点から円弧の要素を求める
    /// </summary>
    /// <param name="startLocation">始点</param>
    /// <param name="passLocation">通過点</param>
    /// <param name="endLocation">終点</param>
    /// <param name="center">円の中心</param>
    /// <param name="radius">半径</param>
    /// <param name="startAngle">始点角度[deg]</param>
    /// <param name="passAngle">通過点角度[deg]</param>
    /// <param name="endAngle">終点角度[deg]</param>
    /// <returns>true:正常，false:3点が一直線上に並んでいる</returns>
    public static bool CalculateGeometryInfo(Vector2 startLocation, Vector2 passLocation, Vector2 endLocation, out Vector2 center, out double radius, out double startAngle, out double passAngle, out double endAngle)
    {
      // OnLineThreshold also rejects points that lie on one line only up to the rounding of
      // their coordinates, which would give a huge centre and radius.
      if(MathUtility.IsOnLine3Point(startLocation, passLocation, endLocation, MathUtility.OnLineThreshold))
      {
        // On failure the out parameters are still assigned, because C# requires it: the start
        // point becomes the centre and everything else is zero.
        center = startLocation;
        radius = 0;
        startAngle = 0;
        passAngle = 0;
        endAngle = 0;
        return false;
      }
      else
      {
        center = MathUtility.CalculateCircleCenterBy3Points(startLocation, passLocation, endLocation);
        // The radius is measured to the start point only, and each angle comes from the vector
        // from the centre to its own point.
        radius = Vector2.CalculateDistance(startLocation, center);
        startAngle = Vector2.CalculateAngleDegree(startLocation - center);
        passAngle = Vector2.CalculateAngleDegree(passLocation - center);
        endAngle = Vector2.CalculateAngleDegree(endLocation - center);
        return true;
      }
    }
    /// <summary>
    /// 3点から円弧の要素を求める
    /// </summary>
    /// <param name="startLocation">始点</param>
    /// <param name="passLocation">通過点</param>
    /// <param name="endLocation">終点</param>
    /// <param name="center">円の中心．Zはstart.Z</param>
    /// <param name="radius">半径</param>
    /// <param name="startAngle">始点角度[deg]</param>
    /// <param name="passAngle">通過点角度[deg]</param>
    /// <param name="endAngle">終点角度[deg]</param>
    /// <returns>true:正常，false:3点が一直線上に並んでいる</returns>
    public static bool CalculateGeometryInfo(Vector3 startLocation, Vector3 passLocation, Vector3 endLocation, out Vector3 center, out double radius, out double startAngle, out double passAngle, out double endAngle)
    {
      Vector2 centerXY;
      // Works in XY only, so the Z values of the pass and end points are ignored.
      bool ret = CalculateGeometryInfo(startLocation.ToVector2(), passLocation.ToVector2(), endLocation.ToVector2(), out centerXY, out radius, out startAngle, out passAngle, out endAngle);
      // The centre takes the start point's Z, even when false is returned.
      center = centerXY.ToVector3(startLocation.Z);
      return ret;
    }
  }
}
