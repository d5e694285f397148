/*
 * Describes one straight segment of a motion path for 3D display: its start and end points, line
 * color, width, stipple pattern, and a flag to draw it only as a point. Two static helpers turn
 * three points into a list of such segments. CreateArcPath has Shape.Arc work out the center,
 * radius and angles, normalize the angles and interpolate points along the arc. CreateCirclePath
 * has Shape.Circle compute the geometry and the points of a full circle. In both helpers, each
 * pair of neighbouring interpolated points becomes one segment; MovingPathList then draws these
 * segments.
 */
using System.Collections.Generic;

using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator
{
    /// <summary>
    /// 直線補間運動
    /// </summary>
    public class MovingPath
    {
        /// <summary>
        /// 開始位置
        /// </summary>
        private Vector3 m_startLocation;

        /// <summary>
        /// 終了位置
        /// </summary>
        private Vector3 m_endLocation;

        /// <summary>
        /// 線の色
        /// </summary>
        private System.Drawing.Color m_lineColor;

        /// <summary>
        /// 線の太さ
        /// </summary>
        private float m_lineWidth;

        /// <summary>
        /// 線の線種
        /// </summary>
        private Shape.LineStipplePattern m_linePattern;

        /// <summary>
        /// 線ではなく点としてﾚﾝﾀﾞﾘﾝｸﾞする
        /// </summary>
        private bool m_point;

        /// <summary>
        /// 開始位置
        /// </summary>
        public Vector3 StartLocation
        {
            get { return m_startLocation; }
            set { m_startLocation = value; }
        }

        /// <summary>
        /// 終了位置
        /// </summary>
        public Vector3 EndLocation
        {
            get { return m_endLocation; }
            set { m_endLocation = value; }
        }

        /// <summary>
        /// 線の色
        /// </summary>
        public System.Drawing.Color LineColor
        {
            get { return m_lineColor; }
            set { m_lineColor = value; }
        }

        /// <summary>
        /// 線の太さ
        /// </summary>
        public float LineWidth
        {
            get { return m_lineWidth; }
            set { m_lineWidth = value; }
        }

        /// <summary>
        /// 線の線種
        /// </summary>
        public Shape.LineStipplePattern LinePattern
        {
            get { return m_linePattern; }
            set { m_linePattern = value; }
        }

        /// <summary>
        /// 線ではなく点としてﾚﾝﾀﾞﾘﾝｸﾞする
        /// </summary>
        public bool Point
        {
            // When Point is true, MovingPathList draws only StartLocation, as a dot given
            // LineWidth, so EndLocation and LinePattern are not used for drawing.
            get { return m_point; }
            set { m_point = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="startLocation">開始座標</param>
        /// <param name="endLocation">終点座標</param>
        /// <param name="lineColor">線の色</param>
        /// <param name="lineWidth">線の太さ</param>
        /// <param name="linePattern">線の線種</param>
        /// <param name="point">線ではなく点としてﾚﾝﾀﾞﾘﾝｸﾞする</param>
        public MovingPath(Vector3 startLocation, Vector3 endLocation, System.Drawing.Color lineColor, float lineWidth, Shape.LineStipplePattern linePattern, bool point)
        {
            // Every value is stored exactly as given; the generated arc and circle segments always
            // pass false for point.
            m_startLocation = startLocation;
            m_endLocation = endLocation;
            m_lineColor = lineColor;
            m_lineWidth = lineWidth;
            m_linePattern = linePattern;
            m_point = point;
        }

        /// <summary>
        /// 円弧軌道から線分リストを作成
        /// </summary>
        /// <param name="startLocation"></param>
        /// <param name="passLocation"></param>
        /// <param name="endLocation"></param>
        /// <param name="lineColor"></param>
        /// <param name="lineWidth"></param>
        /// <param name="linePattern"></param>
        /// <returns></returns>
        public static List<MovingPath> CreateArcPath(Vector3 startLocation, Vector3 passLocation, Vector3 endLocation, System.Drawing.Color lineColor, float lineWidth, Shape.LineStipplePattern linePattern)
        {
            Vector3 centerLocation;
            double radius;
            double startAngle;
            double endAngle;
            double passAngle;
            // The helper creates a new list and returns it, so each call gives the caller a list
            // of its own.
            List<MovingPath> pathList = new List<MovingPath>();

            //-- 始点,通過点,終点から位置情報を求める
            Shape.Arc.CalculateGeometryInfo(startLocation, passLocation, endLocation, out centerLocation, out radius, out startAngle, out endAngle, out passAngle);

            //-- 角度を正規化
            Shape.Arc.NormalizeAngle(ref startAngle, ref endAngle, ref passAngle);

            // NormalizeAngle adjusts the angles in place through ref, so it must run before this
            // call. CreateInterpolationPoint then receives the center, the radius, startAngle and
            // the normalized passAngle.
            List<Vector3> interpolationPointList = Shape.Arc.CreateInterpolationPoint(centerLocation, radius, startAngle, passAngle);
            // N points give N-1 segments, each joining point i to point i+1. With 5 points the
            // segments are 0-1, 1-2, 2-3 and 3-4, and with fewer than two points the loop does not
            // run and the list stays empty.
            for (int i = 0; i < interpolationPointList.Count - 1; i++)
            {
                pathList.Add(
                    new MovingPath(
                        interpolationPointList[i],
                        interpolationPointList[i + 1],
                        lineColor,
                        lineWidth,
                        linePattern,
                        false));
            }
            return pathList;
        }

        /// <summary>
        /// 円軌道から線分リストを作成
        /// </summary>
        /// <param name="startLocation"></param>
        /// <param name="pass1Location"></param>
        /// <param name="pass2Location"></param>
        /// <param name="lineColor"></param>
        /// <param name="lineWidth"></param>
        /// <param name="linePattern"></param>
        /// <returns></returns>
        public static List<MovingPath> CreateCirclePath(Vector3 startLocation, Vector3 pass1Location, Vector3 pass2Location, System.Drawing.Color lineColor, float lineWidth, Shape.LineStipplePattern linePattern)
        {
            Vector3 centerLocation;
            double radius;
            double startAngle;
            double endAngle;
            double passAngle;
            List<MovingPath> pathList = new List<MovingPath>();

            //-- 始点,通過点,終点から位置情報を求める
            Shape.Circle.CalculateGeometryInfo(startLocation, pass1Location, pass2Location, out centerLocation, out radius, out startAngle, out endAngle, out passAngle);

            // Only the center and the radius reach the interpolation, so where the circle's points
            // begin is decided by Shape.Circle, not by startLocation.
            List<Vector3> interpolationPointList = Shape.Circle.CreateInterpolationPoint(centerLocation, radius);
            // Neighbouring points are joined the same way as in CreateArcPath. Whether the last
            // segment meets the first point depends on the points that Shape.Circle returns.
            for (int i = 0; i < interpolationPointList.Count - 1; i++)
            {
                pathList.Add(
                    new MovingPath(
                        interpolationPointList[i],
                        interpolationPointList[i + 1],
                        lineColor,
                        lineWidth,
                        linePattern,
                        false));
            }

            return pathList;
        }
    }
}
