/*
 * Collects straight motion segments (MovingPath) and draws them as an OpenGL object. Segments can
 * be added one at a time, in ranges, or built from a line, or from an arc or circle given by three
 * points. Arcs and circles are split into short segments through the Shape helpers. RenderObject
 * draws each segment in list order, either as a line or, when its Point flag is set, as a dot at
 * its start. A Z direction setting flips the sign of every Z coordinate at draw time, and
 * ChangeRenderingDirectionZ changes that setting and calls DeleteDisplayList.
 */
using System.Collections.Generic;

using BranoFen.Windows.AllProject.OpenGL;
using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator
{
    /// <summary>
    /// 直線補間運動のリスト
    /// </summary>
    public class MovingPathList : OpenGlObject
    {
        /// <summary>
        /// 直線補間軌跡のリスト
        /// </summary>
        List<MovingPath> m_pathList;

        /// <summary>
        /// Zﾌﾟﾗｽ方向ﾚﾝﾀﾞﾘﾝｸﾞ方向
        /// </summary>
        private RenderingDirection m_directionZ;

        /// <summary>
        /// Zﾌﾟﾗｽ方向ﾚﾝﾀﾞﾘﾝｸﾞ方向
        /// </summary>
        public RenderingDirection DirectionZ
        {
            // Setting DirectionZ through this property only stores the value; unlike
            // ChangeRenderingDirectionZ, it does not call DeleteDisplayList.
            get { return m_directionZ; }
            set { m_directionZ = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MovingPathList(RenderingDirection directionZ)
        {
            // The list starts empty, so nothing is drawn until segments are added.
            m_pathList = new List<MovingPath>();
            m_directionZ = directionZ;
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~MovingPathList()
        {
            // Passes false, as the standard dispose pattern does when Dispose is reached from a
            // finalizer rather than from an explicit call.
            Dispose(false);
        }

        /// <summary>
        /// オブジェクトを描く
        /// </summary>
        protected override void RenderObject()
        {
            // Z is multiplied by 1.0 normally and by -1 when the direction is Opposite. In that
            // case a point at Z 5 is drawn at Z -5, while X and Y are left unchanged.
            double directionZCoefficient = 1.0;

            if (m_directionZ == RenderingDirection.Opposite)
            {
                directionZCoefficient = -1;
            }

            // Segments are drawn in the order in which they were added.
            foreach (MovingPath path in m_pathList)
            {
                Vector3 startLocation = path.StartLocation;
                Vector3 endLocation = path.EndLocation;

                startLocation.Z *= directionZCoefficient;
                endLocation.Z *= directionZCoefficient;


                // A line segment uses its color, width and stipple pattern. A point segment is
                // drawn at StartLocation only, with its color, and LineWidth is passed to
                // DrawPoint.
                if (path.Point == false)
                {
                    Shape.ShapeBase.DrawLine(
                        startLocation,
                        endLocation,
                        path.LineColor,
                        path.LineWidth,
                        path.LinePattern);
                }
                else
                {
                    Shape.ShapeBase.DrawPoint(
                        startLocation,
                        path.LineColor,
                        path.LineWidth);
                }
            }
        }

        /// <summary>
        /// 描画方向を変更する。
        /// </summary>
        /// <param name="direction">新描画方向</param>
        public void ChangeRenderingDirectionZ(RenderingDirection direction)
        {
            // DeleteDisplayList is called only when the direction actually changes, so repeated
            // calls with the same direction leave the current display list in place.
            if (m_directionZ != direction)
            {
                m_directionZ = direction;
                DeleteDisplayList();
            }
        }

        /// <summary>
        /// 全部直線補間軌跡をクリアー
        /// </summary>
        public void Clear()
        {
            // All segments are removed, but the Z direction setting is kept.
            m_pathList.Clear();
        }

        /// <summary>
        /// 直線補間軌跡を登録
        /// </summary>
        /// <param name="path"></param>
        public void Add(MovingPath path)
        {
            m_pathList.Add(path);
        }

        /// <summary>
        /// 直線補間軌跡を範囲登録
        /// </summary>
        public void AddRange(List<MovingPath> pathList)
        {
            m_pathList.AddRange(pathList);
        }

        /// <summary>
        /// 直線補間軌跡を範囲登録
        /// </summary>
        public void AddRange(MovingPath[] pathArray)
        {
            m_pathList.AddRange(pathArray);
        }

        /// <summary>
        /// 直線軌道を登録
        /// </summary>
        /// <param name="startLocation"></param>
        /// <param name="endLocation"></param>
        /// <param name="lineColor"></param>
        /// <param name="lineWidth"></param>
        /// <param name="linePattern"></param>
        public void AddLinePath(Vector3 startLocation, Vector3 endLocation, System.Drawing.Color lineColor, float lineWidth, Shape.LineStipplePattern linePattern)
        {
            // 始点と終点をそのまま追加
            m_pathList.Add(
                new MovingPath(
                    startLocation,
                    endLocation,
                    lineColor,
                    lineWidth,
                    linePattern,
                    false));
        }

        /// <summary>
        /// 円弧軌道を登録
        /// </summary>
        /// <param name="startLocation"></param>
        /// <param name="passLocation"></param>
        /// <param name="endLocation"></param>
        /// <param name="lineColor"></param>
        /// <param name="lineWidth"></param>
        /// <param name="linePattern"></param>
        public void AddArcPath(Vector3 startLocation, Vector3 passLocation, Vector3 endLocation, System.Drawing.Color lineColor, float lineWidth, Shape.LineStipplePattern linePattern)
        {
            // These are the same steps as MovingPath.CreateArcPath, except that the segments are
            // appended to this list instead of being returned.
            Vector3 centerLocation;
            double radius;
            double startAngle;
            double endAngle;
            double passAngle;

            //-- 始点,通過点,終点から位置情報を求める
            Shape.Arc.CalculateGeometryInfo(startLocation, passLocation, endLocation, out centerLocation, out radius, out startAngle, out endAngle, out passAngle);

            //-- 角度を正規化
            Shape.Arc.NormalizeAngle(ref startAngle, ref endAngle, ref passAngle);

            // NormalizeAngle changes the angles in place through ref, so it has to run before the
            // interpolation that uses them.
            List<Vector3> interpolationPointList = Shape.Arc.CreateInterpolationPoint(centerLocation, radius, startAngle, passAngle);
            // Each consecutive pair of points adds one segment, and fewer than two points add
            // none.
            for (int i = 0; i < interpolationPointList.Count - 1; i++)
            {
                m_pathList.Add(
                    new MovingPath(
                        interpolationPointList[i],
                        interpolationPointList[i + 1],
                        lineColor,
                        lineWidth,
                        linePattern,
                        false));
            }
        }

        /// <summary>
        /// 円軌道を登録
        /// </summary>
        /// <param name="startLocation"></param>
        /// <param name="pass1Location"></param>
        /// <param name="pass2Location"></param>
        /// <param name="lineColor"></param>
        /// <param name="lineWidth"></param>
        /// <param name="linePattern"></param>
        public void AddCirclePath(Vector3 startLocation, Vector3 pass1Location, Vector3 pass2Location, System.Drawing.Color lineColor, float lineWidth, Shape.LineStipplePattern linePattern)
        {
            // Mirrors MovingPath.CreateCirclePath: only the center and the radius reach
            // CreateInterpolationPoint, and each consecutive pair of points is appended as one
            // segment.
            Vector3 centerLocation;
            double radius;
            double startAngle;
            double endAngle;
            double passAngle;

            //-- 始点,通過点,終点から位置情報を求める
            Shape.Circle.CalculateGeometryInfo(startLocation, pass1Location, pass2Location, out centerLocation, out radius, out startAngle, out endAngle, out passAngle);

            List<Vector3> interpolationPointList = Shape.Circle.CreateInterpolationPoint(centerLocation, radius);
            for (int i = 0; i < interpolationPointList.Count - 1; i++)
            {
                m_pathList.Add(
                    new MovingPath(
                        interpolationPointList[i],
                        interpolationPointList[i + 1],
                        lineColor,
                        lineWidth,
                        linePattern,
                        false));
            }
        }
    }
}
