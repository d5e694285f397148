/*
 * Represents an axis-aligned rectangle in the XY plane given by two opposite corners, with an
 * optional pass point that is shown only as a marker. The class has no access modifier, so it is
 * internal to its assembly. Drawing and picking build the same four corners in the same order:
 * start, (start.X, end.Y), end, (end.X, start.Y). The outline and the pick test therefore trace
 * the same edges.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator.Shape
{
  /// <summary>
  /// 矩形クラス
  /// </summary>
  class Rectangle : ShapeBase
  {
    /// <summary>矩形始点</summary>
    Vector3 m_startLocation;
    /// <summary>矩形終点</summary>
    Vector3 m_endLocation;
    /// <summary>矩形通過点</summary>
    Vector3 m_passLocation;
    /// <summary>
    /// Set by whichever constructor runs: false for two points, true when a pass point is given.
    /// </summary>
    bool m_enablePass;
    /// <summary>
    /// 矩形始点取得
    /// </summary>
    public Vector3 StartLocation
    {
      get { return m_startLocation; }
    }
    /// <summary>
    /// 矩形終点取得
    /// </summary>
    public Vector3 EndLocation
    {
      get { return m_endLocation; }
    }
    /// <summary>
    /// 矩形通過点取得
    /// </summary>
    public Vector3 PassLocation
    {
      get { return m_passLocation; }
    }
    /// <summary>
    /// When false, PassLocation holds the default vector rather than a supplied point.
    /// </summary>
    public bool EnablePass
    {
      get { return m_enablePass; }
    }
    public static readonly Color DefaultStartPointColor = Color.White;
    /// <summary>
    /// 始点色
    /// </summary>
    public static Color StartPointColor = DefaultStartPointColor;

    public static readonly Color DefaultEndPointColor = Color.White;
    /// <summary>
    /// 終点色
    /// </summary>
    public static Color EndPointColor = DefaultEndPointColor;

    public static readonly Color DefaultPassPointColor = Color.Yellow;
    /// <summary>
    /// 通過点色
    /// </summary>
    public static Color Pass1PointColor = DefaultPassPointColor;
    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="startLocation">始点の位置</param>
    /// <param name="endLocation">終点の位置</param>
    public Rectangle(Vector3 startLocation, Vector3 endLocation)
        : base(BranoFen.Windows.SelGenerator.Shape.ShapeType.Rectangle)
    {
      m_startLocation = startLocation;
      m_endLocation = endLocation;
      m_enablePass = false;
    }
    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="startLocation">始点の位置</param>
    /// <param name="endLocation">終点の位置</param>
    /// <param name="passLocation">通過点の位置</param>
    public Rectangle(Vector3 startLocation, Vector3 endLocation, Vector3 passLocation)
        : base(BranoFen.Windows.SelGenerator.Shape.ShapeType.Rectangle)
    {
      m_startLocation = startLocation;
      m_endLocation = endLocation;
      m_passLocation = passLocation;
      m_enablePass = true;
    }
    /// <summary>
    /// 描画
    /// </summary>
    protected override void RenderObject()
    {
      // The corner vertices are given Z 0, whatever Z the two stored points have.
      List<Vector3> verxList = new List<Vector3>() {new Vector3(m_startLocation.X, m_startLocation.Y, 0),
                                                    new Vector3(m_startLocation.X, m_endLocation.Y, 0), 
                                                    new Vector3(m_endLocation.X, m_endLocation.Y, 0),
                                                    new Vector3(m_endLocation.X, m_startLocation.Y, 0),
      };
      // Repeating the first corner closes the strip, so the fourth edge back to the start is
      // drawn.
      verxList.Add(verxList[0]);

      DrawLineStrip(verxList);
    }
    /// <summary>
    /// 点の描画
    /// </summary>
    /// <param name="frameColor">フレーム色</param>
    /// <param name="size">描画サイズ</param>
    protected override void RenderPoint(Color frameColor, float size)
    {
      float sizeFrame = size + PointFrameSize;
      DrawPoint(m_endLocation,    frameColor, sizeFrame, EndPointColor, size);
      DrawPoint(m_startLocation,  frameColor, sizeFrame, StartPointColor, size);
      // The pass marker appears only when a pass point was supplied.
      if(m_enablePass)
      {
        DrawPoint(m_passLocation,  frameColor, sizeFrame, Pass1PointColor, size);
      }
    }
    /// <summary>
    /// 図形上にあるかを判断
    /// </summary>
    /// <param name="point">点の位置</param>
    /// <param name="range">許容誤差</param>
    /// <returns>true:点が図形上にある，false:点が図形上にない</returns>
    public override bool LinePick(Vector2 point, double range)
    {
      // Picking tests the outline only, not the interior, and ignores the pass point.
      Vector2[] corners = new Vector2[] { m_startLocation.ToVector2(),
                                          new Vector3(m_startLocation.X, m_endLocation.Y, 0).ToVector2(),
                                          m_endLocation.ToVector2(),
                                          new Vector3(m_endLocation.X, m_startLocation.Y, 0).ToVector2() };
      // The index (i + 1) % 4 wraps the last corner back to index 0, so all four edges are tested.
      // The first edge closer than range returns true.
      for(int i = 0; i < corners.Length; i++)
      {
        if(Math.Abs(MathUtility.CalculateDistanceLineSegmentAndPoint(corners[i],
                                                                     corners[(i + 1) % corners.Length],
                                                                     point)) < range)
        {
          return true;
        }
      }
      return false;
    }
  }
}
