/*
 * Turns the entities of a DXF drawing into lists of motion actions: point moves, line moves,
 * three-point arc moves and three-point circle moves. ReadDxfFile stores the spline spacing in a
 * shared static field, reads the file with Reader, and passes each top-level entity with the block
 * list to ConvertDxfObjectToActionList, which picks a converter by entity type. Polyline bulges
 * become arcs through a computed middle point, while splines and ellipses are sampled and
 * approximated by chains of line moves. An INSERT takes a block from the block list, shifts the
 * block's entities by the insert point and feeds them back through the same dispatcher. The two
 * public static fields set the ellipse step and spline spacing for every conversion that runs
 * after they are set.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using BranoFen.Windows.AllProject.Dxf;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Action;
using BranoFen.Windows.SelGenerator.Sel;

namespace BranoFen.Windows.SelGenerator
{
    /// <summary>
    /// Holds only static state, so the divide settings below are shared by every conversion in the
    /// process.
    /// </summary>
    static class DxfConverter
    {
        #region メンバ

        /// <summary>
        /// Default ellipse step in degrees, since ConvertEllipse multiplies EllipseDivideAngle by
        /// PI/180, and the default minimum spline segment length that seeds SplineDivideDistance
        /// until ReadDxfFile overwrites it.
        /// </summary>
        public static readonly double defaultEllipseDivideAngle  = 10;
        public static readonly double defaultSplineDivideDistance = 1;

        /// <summary>
        /// CalculatePassPointsVector pads the sampled spline points with
        /// splineInterpolatePointSeparate (3) copies at each end, so splineInterpolatePointQuantity
        /// (6) is the total number of copies added and the padded list is always 6 longer than the
        /// sampled one.
        /// </summary>
        public static readonly int splineInterpolatePointQuantity = 6;
        public static readonly int splineInterpolatePointSeparate = 3;

        #endregion

        #region フィールド

        /// <summary>
        /// 楕円を分割する角度
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1051:VisibleFieldsCodeAnalysisRules",
            Justification = "ソースコード変更を最小にするため")]
        public static double EllipseDivideAngle = defaultEllipseDivideAngle;

        /// <summary>
        /// スプラインを補完する長さ
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1051:VisibleFieldsCodeAnalysisRules",
            Justification = "ソースコード変更を最小にするため")]
        public static double SplineDivideDistance = defaultSplineDivideDistance;

        /// <summary>
        /// Fraction of SplineDivideDistance below which the last stretch of a sampled spline is
        /// merged into the previous line; with a spacing of 1, a leftover shorter than 0.5 is
        /// merged.
        /// </summary>
        private static readonly double SplineBetweenLast2PointsShortDistanceJudgementConstant = 0.5;

        #endregion

        #region 単一のDXFオブジェクトをActionBaseリストに変換するメソッド

        /// <summary>
        /// 単一のDXFオブジェクトをActionBaseリストに変換
        /// </summary>
        /// <param name="dxfObject">DXFオブジェクト</param>
        /// <param name="dxfBlockList">図形ブロックリスト</param>
        /// <returns>ActionBaseリスト</returns>
        static List<ActionBase> ConvertDxfObjectToActionList(Entity dxfObject, List<Block> dxfBlockList)
        {
            // Entity types without a case in the switch leave this list empty, so the caller gets
            // an empty list for them rather than an error.
            var actionList = new List<ActionBase>();

            //----部品の追加----//
            switch (dxfObject.EntityType)
            {
                // 点 //
                case EntityType.POINT:
                    // Each single-action converter here builds its action from the entity's
                    // coordinates; the null check keeps a null result out of the list.
                    ActionBase action = ConvertPoint((EntityPoint)dxfObject);
                    if (null != action)
                        actionList.Add(action);

                    break;

                // 線分 //
                case EntityType.LINE:
                    ActionBase actionLine = ConvertLine((EntityLine)dxfObject);
                    if (null != actionLine)
                        actionList.Add(actionLine);

                    break;

                // 円弧 //
                case EntityType.ARC:
                    ActionBase actionArc = ConvertArc((EntityArc)dxfObject);
                    if (null != actionArc)
                        actionList.Add(actionArc);

                    break;

                // 円形 //
                case EntityType.CIRCLE:
                    ActionBase actionCircle = ConvertCircle((EntityCircle)dxfObject);
                    if (null != actionCircle)
                        actionList.Add(actionCircle);

                    break;

                // 2次元ポリライン //
                case EntityType.LWPOLYLINE:
                    List<ActionBase> actionListLwPolyline = ConvertLwPolyline((EntityLwPolyline)dxfObject);
                    if (actionListLwPolyline.Count > 0)
                    {
                        actionList.AddRange(actionListLwPolyline);
                    }

                    break;

                // 3次元ポリライン //
                case EntityType.POLYLINE:
                    List<ActionBase> actionListPolyline = ConvertPolyline((EntityPolyline)dxfObject);
                    if (actionListPolyline.Count > 0)
                    {
                        actionList.AddRange(actionListPolyline);
                    }

                    break;

                // NURBS(スプライン)曲線 //
                case EntityType.SPLINE:
                    List<ActionBase> actionListSpline = ConvertSpline((EntitySpline)dxfObject);
                    if (actionListSpline.Count > 0)
                    {
                        actionList.AddRange(actionListSpline);
                    }

                    break;

                // 楕円 //
                case EntityType.ELLIPSE:
                    List<ActionBase> actionListEllipse = ConvertEllipse((EntityEllipse)dxfObject);
                    if (actionListEllipse.Count > 0)
                    {
                        actionList.AddRange(actionListEllipse);
                    }

                    break;

                // ソリッド(中塗り有りの4角形) 2007/11/22 add -START-
                case EntityType.SOLID:
                    List<ActionBase> actionListSolid = ConvertSolid((EntitySolid)dxfObject);
                    if (actionListSolid.Count > 0)
                    {
                        actionList.AddRange(actionListSolid);
                    }

                    break;
                // ソリッド(中塗り有りの4角形) 2007/11/22 add -END-

                // トレース(線の太さを持つ単一ソリッド線) 2007/11/22 add -START-
                case EntityType.TRACE:
                    List<ActionBase> actionListTrace = ConvertTrace((EntityTrace)dxfObject);
                    if (actionListTrace.Count > 0)
                    {
                        actionList.AddRange(actionListTrace);
                    }

                    break;
                // トレース(線の太さを持つ単一ソリッド線) 2007/11/22 add -END-

                // ブロック挿入 2007/11/22 add -START-
                case EntityType.INSERT:
                    // Nested blocks are resolved against the same block list, so an INSERT inside
                    // a block is converted through this dispatcher again with its already shifted
                    // insert point.
                    List<ActionBase> actionListBlock = ConvertInsert((EntityInsert)dxfObject, dxfBlockList);
                    if (actionListBlock.Count > 0)
                    {
                        actionList.AddRange(actionListBlock);
                    }

                    break;
                // ブロック挿入 2007/11/22 add -END-
            }
            //----------//

            return actionList;
        }

        #endregion

        #region DXFオブジェクト（点）をActionBaseに変換するメソッド

        /// <summary>
        /// DXFオブジェクト（点）をActionBaseに変換
        /// 点 -> IC50で点移動動作
        /// </summary>
        /// <param name="dxf">DXFオブジェクト</param>
        /// <returns>ActionBase、NULL時は取込まない</returns>
        static ActionBase ConvertPoint(EntityPoint dxf)
        {
            // The point keeps its full 3D location, and the result is one point-move action.
            PositionData pdAddPos = new PositionData(dxf.Location);

            return new PointMove(pdAddPos);
        }

        #endregion

        #region DXFオブジェクト（線分）をActionBaseに変換するメソッド

        /// <summary>
        /// DXFオブジェクト（線分）をActionBaseに変換
        /// </summary>
        /// <param name="dxf">DXFオブジェクト</param>
        /// <returns>ActionBase</returns>
        static ActionBase ConvertLine(EntityLine dxf)
        {
            // The line keeps both 3D endpoints unchanged.
            PositionData pdStart = new PositionData(dxf.StartLocation);
            PositionData pdEnd = new PositionData(dxf.EndLocation);

            return new LineMove(pdStart, pdEnd);
        }

        #endregion

        #region DXFオブジェクト（円）をActionBaseに変換するメソッド

        /// <summary>
        /// DXFオブジェクト（円）をActionBaseに変換
        /// 0度、90度、180度の3点で円を変換
        /// </summary>
        /// <param name="dxf">DXFオブジェクト</param>
        /// <returns>ActionBase</returns>
        static ActionBase ConvertCircle(EntityCircle dxf)
        {
            // All three vectors start as the center so that the center's Z is carried into each
            // circle point below.
            Vector3 vec1 = dxf.CenterLocation;
            Vector3 vec2 = dxf.CenterLocation;
            Vector3 vec3 = dxf.CenterLocation;

            // The circle is described by three points on it, at polar angles 0, 90 and 180 degrees
            // around the center, which are enough to fix the circle for CircleMove.
            Vector2 vecCenter = vec1.ToVector2();
            Vector2 vecStart = Vector2.CalculatePolarDegree(vecCenter, dxf.Radius, 0);
            Vector2 vecMid = Vector2.CalculatePolarDegree(vecCenter, dxf.Radius, 90);
            Vector2 vecEnd = Vector2.CalculatePolarDegree(vecCenter, dxf.Radius, 180);

            vec1 = vecStart.ToVector3(vec1.Z);
            vec2 = vecMid.ToVector3(vec2.Z);
            vec3 = vecEnd.ToVector3(vec3.Z);

            PositionData pdStart = new PositionData(vec1);
            PositionData pdMid = new PositionData(vec2);
            PositionData pdEnd = new PositionData(vec3);

            return new CircleMove(pdStart, pdMid, pdEnd);
        }

        #endregion

        #region DXFオブジェクト（円弧）をActionBaseに変換するメソッド

        /// <summary>
        /// DXFオブジェクト（円弧）をActionBaseに変換
        /// </summary>
        /// <param name="dxf">DXFオブジェクト</param>
        /// <returns>ActionBase</returns>
        static ActionBase ConvertArc(EntityArc dxf)
        {
            // Angles are in degrees; the adjustment below makes the start no greater than the end
            // so that the middle angle, their average, lies on the arc.
            double dStartAngle = dxf.StartAngle;
            double dEndAngle = dxf.EndAngle;

            // 引数の開始角と終了角のパターンは以下のように変わるので、開始が終了角より小さくなるように
            // 値を調整する
            // 開始が270度	終了60度	の場合	→	開始が－90度	終了60度
            // 開始100度	終了60度	の場合	→	開始100度	終了420度(＝60度)
            // 開始270度	終了930度	の場合	→	開始	-90度	終了570度(=930度-360度)
            if (dStartAngle > dEndAngle)
            {
                // Traced: start 270 and end 60 skip this branch because 270 is below 360, then the
                // end loop raises 60 to 420, giving a middle angle of 345. Start 400 and end 30
                // first drop the start by whole turns to -320, which is already below 30.
                if (dStartAngle >= 360)
                {
                    while (dStartAngle > dEndAngle)
                    {
                        dStartAngle -= 360;
                    }
                }

                // Raises the end by whole turns until it is no longer below the start; when the
                // start was lowered above, this loop does not run.
                while (dStartAngle > dEndAngle)
                {
                    dEndAngle += 360;
                }
            }

            //回る円の中心を求める
            Vector3 vecStart = dxf.CenterLocation;
            // The center's Z is kept so all three arc points lie at the arc's elevation.
            Vector3 vecMid = dxf.CenterLocation;
            Vector3 vecEnd = dxf.CenterLocation;

            Vector2 vecCenter = vecStart.ToVector2();
            Vector2 vecStartRaw = Vector2.CalculatePolarDegree(vecCenter, dxf.Radius, dStartAngle);
            // Example: center (0,0), radius 1, start 0 and end 90 give a middle angle of 45, a
            // point halfway along the arc.
            Vector2 vecMidRaw = Vector2.CalculatePolarDegree(vecCenter, dxf.Radius, (dStartAngle + dEndAngle) / 2);
            Vector2 vecEndRaw = Vector2.CalculatePolarDegree(vecCenter, dxf.Radius, dEndAngle);

            //ベクトル取得
            vecStart = vecStartRaw.ToVector3(vecStart.Z);
            vecMid = vecMidRaw.ToVector3(vecMid.Z);
            vecEnd = vecEndRaw.ToVector3(vecEnd.Z);

            PositionData pdStart = new PositionData(vecStart);
            PositionData pdMid = new PositionData(vecMid);
            PositionData pdEnd = new PositionData(vecEnd);

            return new ArcMove(pdStart, pdMid, pdEnd);
        }

        #endregion

        #region DXFオブジェクト（2次元ポリライン）をActionBaseリストに変換するメソッド

        /// <summary>
        /// DXFオブジェクト（2Dポリライン）をActionBaseに変換
        /// </summary>
        /// <param name="dxf">DXFオブジェクト</param>
        /// <returns>ActionBase</returns>
        static List<ActionBase> ConvertLwPolyline(EntityLwPolyline dxf)
        {
            // Each pair of neighbouring vertices forms one segment, and the bulge stored on the
            // first vertex of the pair decides whether that segment is an arc or a line; a list
            // with fewer than two vertices yields no segments in this loop.
            var actionList = new List<ActionBase>();

            // Stops one short of the last vertex because every segment reads vertex cnt + 1; the
            // segment from the last vertex back to the first is handled after the loop.
            for (int cnt = 0; cnt < dxf.LwPolylineVertexList.Count - 1; cnt++)
            {
                // In DXF the bulge is the tangent of a quarter of the included angle, so 4 *
                // atan(bulge) recovers that angle with its sign; bulge 1 gives PI, a half circle.
                if (0 != dxf.LwPolylineVertexList[cnt].Bulge)
                {
                    //曲線の場合

                    // θ
                    double dTheta = 4 * Math.Atan(dxf.LwPolylineVertexList[cnt].Bulge);

                    // dist AB
                    double dDeltaX = dxf.LwPolylineVertexList[cnt].Location.X - dxf.LwPolylineVertexList[cnt + 1].Location.X;
                    double dDeltaY = dxf.LwPolylineVertexList[cnt].Location.Y - dxf.LwPolylineVertexList[cnt + 1].Location.Y;

                    // The chord length uses X and Y only; the radius follows as half the chord
                    // divided by sin(|theta| / 2), so a chord of 2 with bulge 1 gives a radius of
                    // 1.
                    double dDistAB = Math.Sqrt(Math.Pow(dDeltaX, 2) + Math.Pow(dDeltaY, 2));

                    //半径
                    double dRadius = dDistAB / 2 / Math.Sin(Math.Abs(dTheta / 2));

                    //中心までの距離
                    double dTempL;
                    // dTempL is the distance from the chord's midpoint to the center. When the
                    // radius and half chord are within 0.0001 of each other, as in a half circle,
                    // it is set to 0 so that a tiny negative difference from rounding never
                    // reaches Math.Sqrt.
                    if (Math.Abs(Math.Pow(dRadius, 2) - Math.Pow((dDistAB / 2), 2)) < 0.0001)
                    {
                        dTempL = 0;
                    }
                    else
                    {
                        dTempL = Math.Sqrt(Math.Pow(dRadius, 2) - Math.Pow((dDistAB / 2), 2));
                    }

                    //二時元ポリラインの円の中心を求める
                    // 円の中心AB
                    double dBaseAngleOfCenter = Math.Atan2(
                            dxf.LwPolylineVertexList[cnt + 1].Location.Y - dxf.LwPolylineVertexList[cnt].Location.Y,
                            dxf.LwPolylineVertexList[cnt + 1].Location.X - dxf.LwPolylineVertexList[cnt].Location.X);
                    // The center lies on the perpendicular to the chord: turned +90 degrees from
                    // the chord direction for a non-negative bulge (counterclockwise arc) and -90
                    // degrees for a negative one.
                    if (0 <= dxf.LwPolylineVertexList[cnt].Bulge)
                    {
                        dBaseAngleOfCenter += Math.PI / 2;
                    }
                    else
                    {
                        dBaseAngleOfCenter -= Math.PI / 2;
                    }

                    // An included angle above PI means more than half a circle, so the center sits
                    // on the opposite side of the chord and the direction is flipped by PI; bulge
                    // 2 gives about 4.43 radians and takes this branch.
                    if (Math.Abs(dTheta) > Math.PI)
                    {
                        dBaseAngleOfCenter += Math.PI;
                    }

                    // 中心からABl
                    double dCenterX = (dxf.LwPolylineVertexList[cnt].Location.X + dxf.LwPolylineVertexList[cnt + 1].Location.X) / 2;
                    double dCenterY = (dxf.LwPolylineVertexList[cnt].Location.Y + dxf.LwPolylineVertexList[cnt + 1].Location.Y) / 2;

                    // The center is the chord's midpoint moved dTempL along the chosen direction.
                    double dCenterAx = dCenterX + dTempL * Math.Cos(dBaseAngleOfCenter);
                    double dCenterAy = dCenterY + dTempL * Math.Sin(dBaseAngleOfCenter);

                    // ベクトルの方向
                    double dBaseAngle = Math.Atan2(dxf.LwPolylineVertexList[cnt].Location.Y - dCenterAy, dxf.LwPolylineVertexList[cnt].Location.X - dCenterAx);
                    // Adding the signed included angle makes the end angle larger than the start
                    // for a positive bulge and smaller for a negative one, so the average below
                    // always falls on the arc itself.
                    double dEndAngle = dBaseAngle + dTheta;

                    // 角度に変更
                    dBaseAngle = dBaseAngle * 180 / Math.PI;
                    dEndAngle = dEndAngle * 180 / Math.PI;

                    //ベクトル生成
                    var vecCenter = new Vector2(dCenterAx, dCenterAy);
                    // Worked example: vertices (0,0) and (2,0) with bulge 1 give theta PI, radius
                    // 1, dTempL 0 and center (1,0); the start angle is 180, the end 360 and the
                    // middle 270, so the arc passes through (1,-1) from (0,0) to (2,0).
                    Vector2 vecStart = Vector2.CalculatePolarDegree(vecCenter, dRadius, dBaseAngle);
                    Vector2 vecMid = Vector2.CalculatePolarDegree(vecCenter, dRadius, (dBaseAngle + dEndAngle) / 2);
                    Vector2 vecEnd = Vector2.CalculatePolarDegree(vecCenter, dRadius, dEndAngle);

                    PositionData pdStart = new PositionData(vecStart);
                    PositionData pdMid = new PositionData(vecMid);
                    PositionData pdEnd = new PositionData(vecEnd);

                    //円動作をAddListする
                    var arc = new ArcMove(pdStart, pdMid, pdEnd);

                    actionList.Add(arc);
                }
                else
                {
                    // 直線の場合
                    var pdStart = new PositionData(dxf.LwPolylineVertexList[cnt].Location);
                    // A zero bulge makes the segment a straight line between the two vertex
                    // locations.
                    var pdEnd = new PositionData(dxf.LwPolylineVertexList[cnt + 1].Location);
                    var line = new LineMove(pdStart, pdEnd);

                    actionList.Add(line);
                }
            }

            // クローズ図形の場合、最初図形へ繋げる動作とルーチンの設定
            if ((dxf.Flags & PolylineFlags.ClosedPolyline) == PolylineFlags.ClosedPolyline)
            {
                // This indexes vertex 0 and the last vertex, so a closed polyline is expected to
                // have at least one vertex. The last vertex's bulge belongs to this closing
                // segment, so a nonzero one makes it an arc.
                if (0 != dxf.LwPolylineVertexList[dxf.LwPolylineVertexList.Count - 1].Bulge)
                {
                    // The closing arc is built by ConvertPolylineARC from the last and first
                    // vertex locations and the last vertex's bulge; that helper returns those two
                    // locations as the arc's ends and only computes the middle point.
                    actionList.Add(ConvertPolylineARC(dxf.LwPolylineVertexList[dxf.LwPolylineVertexList.Count - 1].Location.ToVector3(),
                        dxf.LwPolylineVertexList[0].Location.ToVector3(), dxf.LwPolylineVertexList[dxf.LwPolylineVertexList.Count - 1].Bulge));
                }
                else
                {
                    // A zero bulge on the last vertex closes the figure with a straight line back
                    // to vertex 0.
                    var pdStart = new PositionData(dxf.LwPolylineVertexList[dxf.LwPolylineVertexList.Count - 1].Location);
                    var pdEnd = new PositionData(dxf.LwPolylineVertexList[0].Location);

                    var line = new LineMove(pdStart, pdEnd);

                    actionList.Add(line);
                }
            }

            return actionList;
        }

        #endregion

        #region DXFオブジェクト（3次元ポリライン）をActionBaseリストに変換するメソッド

        /// <summary>
        /// DXFオブジェクト（3Dポリライン）をActionBaseリストに変換
        /// </summary>
        /// <param name="dxf">DXFオブジェクト</param>
        /// <returns>ActionBase</returns>
        static List<ActionBase> ConvertPolyline(EntityPolyline dxf)
        {
            // An empty vertex list returns an empty list before any vertex is indexed, including
            // for a closed polyline.
            var actionList = new List<ActionBase>();

            if (0 == (dxf.VertexList.Count))
            {
                return actionList;
            }

            double startAngleDegree;
            double endAngleDegree;
            Vector3 vecStart;
            Vector3 vecMid;
            Vector3 vecEnd;
            // discriminateFirst records that the segment starting at the previous vertex carries a
            // bulge, and discriminateCurveFitting records that the vertex just passed was an extra
            // vertex added by curve fitting; both carry state from one loop pass to the next.
            bool discriminateFirst = false;
            bool discriminateCurveFitting = false;

            // Vertex 0's bulge is checked up front because the loop below only records bulges from
            // vertex 1 on.
            if (false == (MathUtility.CorrespondingDoubleValue(dxf.VertexList[0].Bulge, 0)))
            {
                discriminateFirst = true;
            }
            else
            {
                discriminateFirst = false;
            }

            // 一つ目の頂点を捨てるので、１からスタートする。
            for (int i = 1; i < dxf.VertexList.Count; i++)
            {
                // フレーム作成のために追加された頂点は無視して進める
                if ((dxf.VertexList[i - 1].Flags & EntityPolylineVertex.VertextFlags.SplineFrameControlPoint) != EntityPolylineVertex.VertextFlags.SplineFrameControlPoint
                    && (dxf.VertexList[i].Flags & EntityPolylineVertex.VertextFlags.SplineFrameControlPoint) != EntityPolylineVertex.VertextFlags.SplineFrameControlPoint)
                {
                    // A segment is skipped entirely, bookkeeping included, when either end is a
                    // spline frame control point. A curve-fit vertex emits nothing at its own
                    // step; it only raises the flag so that the next step builds one arc through
                    // it, which needs vertices i - 2, i - 1 and i.
                    if ((dxf.VertexList[i].Flags & EntityPolylineVertex.VertextFlags.ExtraVertexCreatedCurveFitting) == EntityPolylineVertex.VertextFlags.ExtraVertexCreatedCurveFitting)
                    {
                        // スプラインフィッティング頂点の場合
                        discriminateCurveFitting = true;
                    }
                    else if (discriminateCurveFitting == true)
                    {
                        // スプラインフィッティングの円弧
                        Vector3 vecCenterTemporaryPoint = GetCenterPointPolylineARC(dxf.VertexList[i - 2].Location, dxf.VertexList[i - 1].Location, dxf.VertexList[i - 2].Bulge);

                        // The flag is only raised at an earlier step, so i is at least 2 here. The
                        // center comes from vertex i - 2, vertex i - 1 and the bulge of vertex i -
                        // 2, and the three angles are those of vertices i - 2, i - 1 and i seen
                        // from that center.
                        startAngleDegree = Vector2.CalculateAngleDegree(dxf.VertexList[i - 2].Location.ToVector2(), vecCenterTemporaryPoint.ToVector2());
                        endAngleDegree = Vector2.CalculateAngleDegree(dxf.VertexList[i - 1].Location.ToVector2(), vecCenterTemporaryPoint.ToVector2());
                        double midAngleDegree = Vector2.CalculateAngleDegree(dxf.VertexList[i].Location.ToVector2(), vecCenterTemporaryPoint.ToVector2());

                        // For a non-negative bulge the later angles are raised by 360 whenever
                        // they fall below the start, so the angles grow along the arc; for a
                        // negative bulge they are adjusted so that they fall instead.
                        if (dxf.VertexList[i - 2].Bulge >= 0)
                        {
                            if (midAngleDegree < startAngleDegree) midAngleDegree += 360;
                            if (endAngleDegree < startAngleDegree) endAngleDegree += 360;
                        }
                        else
                        {
                            if (startAngleDegree < midAngleDegree) startAngleDegree += 360;
                            if (midAngleDegree < endAngleDegree) endAngleDegree += 360;
                        }

                        var vecCalcCenter = vecCenterTemporaryPoint.ToVector2();
                        var distance = Vector2.CalculateDistance(dxf.VertexList[i - 2].Location.ToVector2(), vecCenterTemporaryPoint.ToVector2());

                        // The middle position is built from the angle of vertex i - 1 and the end
                        // from the angle of vertex i, so the arc runs from vertex i - 2 through
                        // the curve-fit vertex to vertex i. All three use the distance from vertex
                        // i - 2 as radius and the center's Z, which is the midpoint Z of vertices
                        // i - 2 and i - 1.
                        vecStart = Vector2.CalculatePolarDegree(vecCalcCenter, distance, startAngleDegree).ToVector3(vecCenterTemporaryPoint.Z);
                        vecMid = Vector2.CalculatePolarDegree(vecCalcCenter, distance, endAngleDegree).ToVector3(vecCenterTemporaryPoint.Z);
                        vecEnd = Vector2.CalculatePolarDegree(vecCalcCenter, distance, midAngleDegree).ToVector3(vecCenterTemporaryPoint.Z);

                        var pdStart = new PositionData(vecStart);
                        var pdMid = new PositionData(vecMid);
                        var pdEnd = new PositionData(vecEnd);

                        //円動作をAddListする
                        ArcMove arc = new ArcMove(pdStart, pdMid, pdEnd);

                        actionList.Add(arc);

                        // Both flags are cleared because this arc has already used the bulge that
                        // discriminateFirst recorded.
                        discriminateCurveFitting = false;
                        discriminateFirst = false; // 次の頂点が円弧では無いので、フラグをレセット
                    }
                    else if (true == discriminateFirst)
                    {
                        // ポリラインの円弧
                        actionList.Add(ConvertPolylineARC(dxf.VertexList[i - 1].Location, dxf.VertexList[i].Location, dxf.VertexList[i - 1].Bulge));
                        discriminateFirst = false; // 次の頂点が円弧では無いので、フラグをレセット

                    }
                    else
                    {
                        // ラインパス
                        var pdStart = new PositionData(dxf.VertexList[i - 1].Location);
                        // Neither a pending bulge nor a curve-fit vertex applies, so the segment
                        // is a straight line.
                        var pdEnd = new PositionData(dxf.VertexList[i].Location);

                        var lm = new LineMove(pdStart, pdEnd);

                        actionList.Add(lm);
                    }

                    // このループの開始頂点が円弧だったら、次のループで判別できるように記録する
                    if (false == MathUtility.CorrespondingDoubleValue(dxf.VertexList[i].Bulge, 0))
                    {
                        // The bulge on vertex i belongs to the segment from i to i + 1, so it is
                        // recorded here for the next pass; a zero bulge leaves any earlier flag as
                        // it is.
                        discriminateFirst = true;
                    }
                }
            }

            // クローズ図形の場合、最初図形へ繋げる動作とルーチンの設定
            if ((dxf.Flags & PolylineFlags.ClosedPolyline) == PolylineFlags.ClosedPolyline)
            {
                // After the loop the flag reflects the last vertex's bulge, which DXF assigns to
                // the closing segment from the last vertex back to vertex 0.
                if (true == discriminateFirst)
                {
                    actionList.Add(ConvertPolylineARC(dxf.VertexList[dxf.VertexList.Count - 1].Location, dxf.VertexList[0].Location,
                        dxf.VertexList[dxf.VertexList.Count - 1].Bulge));
                    discriminateFirst = false; // 使用後フラグをfalseに戻す
                }
                else
                {
                    var pdStart = new PositionData(dxf.VertexList[dxf.VertexList.Count - 1].Location);
                    var pdEnd = new PositionData(dxf.VertexList[0].Location);

                    var line = new LineMove(pdStart, pdEnd);

                    actionList.Add(line);
                }
            }

            return actionList; // 生成終了
        }

        /// <summary>
        /// 3次元ポリラインの円弧計算
        /// </summary>
        /// <param name="startLocation">start点ベクトル</param>
        /// <param name="endLocation">end点ベクトル</param>
        /// <param name="bulge">膨らみ値</param>
        /// <returns>円弧</returns>
        static ArcMove ConvertPolylineARC(Vector3 startLocation, Vector3 endLocation, double bulge)
        {
            // 円弧の中心を求める
            Vector3 vecCenter = GetCenterPointPolylineARC(startLocation, endLocation, bulge);

            // Angles of both ends are taken around the computed center and then adjusted so that
            // they grow for a non-negative bulge and fall for a negative one, keeping their
            // average on the arc.
            double dPolylineStartAngleDegree = Vector2.CalculateAngleDegree(startLocation.ToVector2(), vecCenter.ToVector2());
            double dPolylineEndAngleDegree = Vector2.CalculateAngleDegree(endLocation.ToVector2(), vecCenter.ToVector2());

            // Example: start at 180 and end at 0 with a positive bulge raise the end to 360,
            // giving a middle of 270; with a negative bulge the start becomes 540 instead, giving
            // a middle of 270 as well, reached the other way round.
            if (bulge >= 0)
            {
                if (dPolylineEndAngleDegree < dPolylineStartAngleDegree) dPolylineEndAngleDegree += 360;
            }
            else
            {
                if (dPolylineStartAngleDegree < dPolylineEndAngleDegree) dPolylineStartAngleDegree += 360;
            }

            var vecCalcCenter = vecCenter.ToVector2();
            double dCalculateR = Vector2.CalculateDistance(startLocation.ToVector2(), vecCenter.ToVector2());
            // start - (start - end) / 2 is the average of the two angles; the radius is the planar
            // distance from start to center and the middle point takes the center's Z.
            var vecMid = Vector2.CalculatePolarDegree(vecCalcCenter, dCalculateR, dPolylineStartAngleDegree - (dPolylineStartAngleDegree - dPolylineEndAngleDegree) / 2).ToVector3(vecCenter.Z);

            var pdStart = new PositionData(startLocation);
            var pdMid = new PositionData(vecMid);
            var pdEnd = new PositionData(endLocation);

            return new ArcMove(pdStart, pdMid, pdEnd);
        }

        /// <summary>
        /// ポリラインの円中心を求める
        /// </summary>
        /// <param name="startLocation">始点</param>
        /// <param name="endLocation">終点</param>
        /// <param name="bulge">膨らみ値</param>
        /// <returns>中心点</returns>
        static Vector3 GetCenterPointPolylineARC(Vector3 startLocation, Vector3 endLocation, double bulge)
        {
            // Returns the arc center for a bulged segment using the same geometry as the
            // two-dimensional polyline loop: the included angle from the bulge, the radius from
            // the chord, then an offset from the chord midpoint along its perpendicular.
            Vector3 result = new Vector3();
            Vector2 vecCenter;

            // Example: start (0,0,0), end (2,0,4) and bulge 1 give theta PI, a planar chord of 2
            // and a radius of 1, so temporaryLength is 0 and the center is the chord midpoint
            // (1,0) with Z 2.
            double temporaryPolylineTheta = 4 * Math.Atan(bulge);
            double distanceAB = Vector2.CalculateDistance(startLocation.ToVector2(), endLocation.ToVector2());

            double temporaryLength;
            double radius = distanceAB / 2 / Math.Sin(Math.Abs(temporaryPolylineTheta / 2));
            // When the radius and half chord nearly coincide, as for a half circle, the offset is
            // set to 0 rather than passing a value that could be slightly negative to Math.Sqrt.
            if (Math.Abs(Math.Pow(radius, 2) - Math.Pow((distanceAB / 2), 2)) < 0.0001)
            { //上のElseの場所は0になるケースの例外処理
                temporaryLength = 0;
            }
            else
            {
                temporaryLength = Math.Sqrt(Math.Pow(radius, 2) - Math.Pow((distanceAB / 2), 2));

            }

            //回る中心の算出
            //円の中心AB
            double dBaseAngleOfCenter = Vector2.CalculateAngleRadian(endLocation.ToVector2(), startLocation.ToVector2());
            // The offset direction is turned a quarter turn one way or the other by the bulge
            // sign, and flipped by PI when the included angle exceeds a half circle, because the
            // center then lies beyond the chord on the other side.
            if (0 <= bulge)
            {
                dBaseAngleOfCenter += Math.PI / 2;
            }
            else
            {
                dBaseAngleOfCenter -= Math.PI / 2;
            }

            if (Math.Abs(temporaryPolylineTheta) > Math.PI)
            {
                dBaseAngleOfCenter += Math.PI;
            }

            // The center is found in the plane from the chord midpoint, so the Z of the inputs
            // does not affect its X and Y.
            vecCenter = Vector2.CalculatePolarRadian(Vector3.CalculateMidPoint(startLocation, endLocation).ToVector2(), temporaryLength, dBaseAngleOfCenter);
            result = vecCenter.ToVector3(0.0);

            // The center takes the midpoint Z of the two ends, so it sits between their
            // elevations.
            result.Z = Vector3.CalculateMidPoint(startLocation, endLocation).Z;

            return result;
        }

        #endregion

        #region DXFオブジェクト（NURBS曲線）をActionBaseリストに変換するメソッド

        /// <summary>
        /// NURBS（スプライン）曲線をアクションベースリストに変換するメソッド
        /// </summary>
        /// <param name="dxf">DXFオブジェクト</param>
        /// <returns>ActionBase</returns>
        static List<ActionBase> ConvertSpline(EntitySpline dxf)
        {
            // The spline is sampled into points, and those points are joined by line moves that
            // are at least SplineDivideDistance long, with a last line reaching the final point;
            // the spacing comes from the static field, so it must be set before this runs.
            var actionList = new List<ActionBase>();

            List<Vector3> weightControlPointVector = new List<Vector3>(); // 重みつけ制御点ベクトル
            List<Vector3> listPassPointVector = new List<Vector3>(); // 通過点ベクトル
            List<Vector3> listPassPointSeparateVector = new List<Vector3>(); // 補間点を含めた通過点ベクトル
            List<double> listWeight = new List<double>(); // 重みリスト
            List<double> listBSplineBaseFunctionValue = new List<double>(); // Bスプライン基底関数値リスト

            PositionData pdStartLineMove = new PositionData(new Vector2()); // 線動作始点情報
            PositionData pdEndLineMove;        // 線動作終点情報
            LineMove lineMove;        // 線動作情報

            double dDifferenceValue; // 媒介変数

            // 重みリスト作成

            if (dxf.WeightList.Count == dxf.NumberControlPoints)
            {
                listWeight.AddRange(dxf.WeightList);
            }
            else
            {
                // When the counts differ, one weight of 1 is added for each index from
                // WeightList.Count up to NumberControlPoints - 1; for a spline with no stored
                // weights that gives a weight of 1 for every control point.
                for (int i = dxf.WeightList.Count; i < dxf.NumberControlPoints; i++)
                {
                    listWeight.Add(1);
                }
            }

            // 重みつけ制御点の作成

            for (int i = 0; i < dxf.NumberControlPoints; i++)
            {
                // Each control point is multiplied by its weight, the homogeneous form that
                // CalculatePassPointsVector later divides by the blended weight; point (2,4,0)
                // with weight 0.5 becomes (1,2,0).
                weightControlPointVector.Add(new Vector3(
                    dxf.ControlPointsList[i].X * listWeight[i],
                    dxf.ControlPointsList[i].Y * listWeight[i],
                    dxf.ControlPointsList[i].Z * listWeight[i]));
            }

            // 制御点ベクトルを計算する

            double dAditionalAmount = 1.0 / 100.0;

            // The step of 0.01 is in knot parameter units, so a knot range of 0 to 1 is sampled at
            // about 100 points.
            CalculatePassPointsVector(dxf, listWeight, weightControlPointVector, dAditionalAmount,
                out listPassPointVector, out listPassPointSeparateVector);

            bool startFlag = true;
            int cntPass;
            // Starting at 2 and running to Count, with the sample read at cntPass + 1 in the
            // padded list, steps through sampled points 0 to Count - 2 once the three leading
            // copies are allowed for.
            for (cntPass = 2;
                cntPass <= listPassPointVector.Count;
                cntPass++)
            {
                dDifferenceValue = 0.0;

                // 近似点補完の計算
                listBSplineBaseFunctionValue.Clear();
                // These are the cubic Lagrange weights for points at -1, 0, 1 and 2. With the
                // parameter held at 0 they evaluate to 0, 1, 0, 0, so vectorTemporary equals
                // listPassPointSeparateVector[cntPass + 1].
                listBSplineBaseFunctionValue.Add(((-(dDifferenceValue * (dDifferenceValue - 1) * (dDifferenceValue - 2))) / 6));
                listBSplineBaseFunctionValue.Add((((dDifferenceValue + 1) * (dDifferenceValue - 1) * (dDifferenceValue - 2)) / 2));
                listBSplineBaseFunctionValue.Add((((-(dDifferenceValue + 1) * dDifferenceValue * (dDifferenceValue - 2))) / 2));
                listBSplineBaseFunctionValue.Add(((dDifferenceValue + 1) * dDifferenceValue * (dDifferenceValue - 1)) / 6);

                var vectorTemporary = new Vector3(
                    listPassPointSeparateVector[cntPass].X * listBSplineBaseFunctionValue[0] +
                    listPassPointSeparateVector[cntPass + 1].X * listBSplineBaseFunctionValue[1] +
                    listPassPointSeparateVector[cntPass + 2].X * listBSplineBaseFunctionValue[2] +
                    listPassPointSeparateVector[cntPass + 3].X * listBSplineBaseFunctionValue[3],

                    listPassPointSeparateVector[cntPass].Y * listBSplineBaseFunctionValue[0] +
                    listPassPointSeparateVector[cntPass + 1].Y * listBSplineBaseFunctionValue[1] +
                    listPassPointSeparateVector[cntPass + 2].Y * listBSplineBaseFunctionValue[2] +
                    listPassPointSeparateVector[cntPass + 3].Y * listBSplineBaseFunctionValue[3],

                    listPassPointSeparateVector[cntPass].Z * listBSplineBaseFunctionValue[0] +
                    listPassPointSeparateVector[cntPass + 1].Z * listBSplineBaseFunctionValue[1] +
                    listPassPointSeparateVector[cntPass + 2].Z * listBSplineBaseFunctionValue[2] +
                    listPassPointSeparateVector[cntPass + 3].Z * listBSplineBaseFunctionValue[3]);

                // The first sample only opens the run; no line is made from it yet.
                if (startFlag == true)
                {
                    pdStartLineMove = new PositionData(vectorTemporary);
                    startFlag = false;
                }
                else
                {
                    pdEndLineMove = new PositionData(vectorTemporary);

                    var distance = Math.Pow(pdEndLineMove.X - pdStartLineMove.X, 2) + Math.Pow(pdEndLineMove.Y - pdStartLineMove.Y, 2) + Math.Pow(pdEndLineMove.Z - pdStartLineMove.Z, 2);
                    distance = Math.Sqrt(distance);

                    // Samples closer than SplineDivideDistance to the current start are passed
                    // over, so each line spans several samples; with a spacing of 1 and samples
                    // 0.3 apart, a line is made at about every fourth sample.
                    if (SplineDivideDistance <= distance)
                    {
                        lineMove = new LineMove(pdStartLineMove, pdEndLineMove);

                        actionList.Add(lineMove);
                        // The next line starts from a copy of this end point, taken with GetCopy.
                        pdStartLineMove = pdEndLineMove.GetCopy();
                    }
                }
            }

            // 最後の捨てた補完された点を入れる
            PositionData endLineMove = new PositionData(new Vector3(
                listPassPointSeparateVector[listPassPointVector.Count + 1].X * listBSplineBaseFunctionValue[0] +
                listPassPointSeparateVector[listPassPointVector.Count + 1 + 1].X * listBSplineBaseFunctionValue[1] +
                listPassPointSeparateVector[listPassPointVector.Count + 1 + 2].X * listBSplineBaseFunctionValue[2] +
                listPassPointSeparateVector[listPassPointVector.Count + 1 + 3].X * listBSplineBaseFunctionValue[3],

                listPassPointSeparateVector[listPassPointVector.Count + 1].Y * listBSplineBaseFunctionValue[0] +
                listPassPointSeparateVector[listPassPointVector.Count + 1 + 1].Y * listBSplineBaseFunctionValue[1] +
                listPassPointSeparateVector[listPassPointVector.Count + 1 + 2].Y * listBSplineBaseFunctionValue[2] +
                listPassPointSeparateVector[listPassPointVector.Count + 1 + 3].Y * listBSplineBaseFunctionValue[3],

                listPassPointSeparateVector[listPassPointVector.Count + 1].Z * listBSplineBaseFunctionValue[0] +
                listPassPointSeparateVector[listPassPointVector.Count + 1 + 1].Z * listBSplineBaseFunctionValue[1] +
                listPassPointSeparateVector[listPassPointVector.Count + 1 + 2].Z * listBSplineBaseFunctionValue[2] +
                listPassPointSeparateVector[listPassPointVector.Count + 1 + 3].Z * listBSplineBaseFunctionValue[3]));

            // endLineMove reuses the weights 0, 1, 0, 0 left by the loop, so it is padded index
            // Count + 2, which is the final point CalculatePassPointsVector appended. If that
            // point is within half the spacing of the current start, the last line is removed and
            // its start is reused, so the final line becomes longer instead of leaving a short
            // tail; with spacing 1, a leftover of 0.3 gives a final line of about 1.3.
            if (actionList.Count >= 1)
            {
                var vec = new Vector3(endLineMove.X - pdStartLineMove.X, endLineMove.Y - pdStartLineMove.Y, endLineMove.Z - pdStartLineMove.Z);
                var tempvec = Math.Pow(vec.X, 2) + Math.Pow(vec.Y, 2) + Math.Pow(vec.Z, 2);
                var distance = Math.Sqrt(tempvec);

                if (distance < SplineDivideDistance * SplineBetweenLast2PointsShortDistanceJudgementConstant)
                {
                    pdStartLineMove = actionList[actionList.Count - 1].GetStartPosition();
                    actionList.RemoveAt(actionList.Count - 1);
                }
            }

            // The final line is added only when its ends differ in some coordinate according to
            // CorrespondingDoubleValue, so no zero-length line is made when the run already ends
            // on the final point.
            if (false == MathUtility.CorrespondingDoubleValue(pdStartLineMove.X, endLineMove.X)
                || false == MathUtility.CorrespondingDoubleValue(pdStartLineMove.Y, endLineMove.Y)
                || false == MathUtility.CorrespondingDoubleValue(pdStartLineMove.Z, endLineMove.Z))
            {
                lineMove = new LineMove(pdStartLineMove, endLineMove);
                actionList.Add(lineMove);
            }

            return actionList;
        }

        /// <summary>
        /// 通過点ベクトルを計算するメソッド
        /// </summary>
        /// <param name="dxf"></param>
        /// <param name="weightList">重みリスト</param>
        /// <param name="listControlPointsVector">制御点ベクトルリスト</param>
        /// <param name="additiveValue">算出点の幅</param>
        /// <param name="listPassPointsVector">算出通過点ベクトルリスト</param>
        /// <param name="listSeparatePointsVector">補完算出通過点ベクトルリスト</param>
        static void CalculatePassPointsVector(EntitySpline dxf, List<double> weightList, List<Vector3> listControlPointsVector, double additiveValue,
            out List<Vector3> listPassPointsVector, out List<Vector3> listSeparatePointsVector)
        {
            // Fills two lists for ConvertSpline: the sampled curve points with their end point
            // appended, and that same list padded with three copies of its first and last entries.
            listPassPointsVector = new List<Vector3>(); // 通過点
            listSeparatePointsVector = new List<Vector3>(); // 補間点を含んだ通過点

            List<double> listBSplineBaseFunctionValueCopy; // 制御点算出のBスプライン基底関数値の別名リスト
            Vector3 passVectorTemporary;

            // The variable holds the spline degree plus one, which is the number of control points
            // and basis values that shape each sample.
            var degree = dxf.DegreeSplineCurve + 1;

            passVectorTemporary = listControlPointsVector[0];

            // 通過点ベクトル算出
            double cntArvitrary;

            // The parameter runs from knot degree - 1 up to, but not including, knot
            // NumberControlPoints. With four control points, cubic degree and knots
            // 0,0,0,0,1,1,1,1 that is 0 up to 1 in steps of 0.01; the end value itself is never
            // sampled.
            for (cntArvitrary = dxf.KnotsList[degree - 1];
                 cntArvitrary < dxf.KnotsList[dxf.NumberControlPoints];
                 cntArvitrary += additiveValue)
            {
                // 運算する点の番号Kを算出
                int cntResultPoint = degree - 1;
                // Finds the knot span k with knot[k] <= t < knot[k + 1]. For the knots above and t
                // = 0.5, k is 3; repeated knots form empty spans and are passed over.
                for (; cntResultPoint < dxf.NumberControlPoints; cntResultPoint++)
                {
                    if (dxf.KnotsList[cntResultPoint] <= cntArvitrary &&
                        cntArvitrary < dxf.KnotsList[cntResultPoint + 1])
                    {
                        break;
                    }
                }

                // 求めた媒介変数値のBスプライン基底関数値を求める
                listBSplineBaseFunctionValueCopy =
                    CalculateBSplineBaseFunction(dxf, cntArvitrary, cntResultPoint);

                // 媒介変数値に対応する通過点を求める
                passVectorTemporary = new Vector3();

                var weightTemporary = 0.0;

                // Blends control points k - degree + 1 to k with the basis values and adds up
                // basis times weight in the same pass; for k = 3 and four values these are control
                // points 0 to 3.
                for (int cnt = 0; cnt < degree; cnt++)
                {
                    passVectorTemporary += listControlPointsVector[cntResultPoint - degree + 1 + cnt] *
                                            listBSplineBaseFunctionValueCopy[cnt];

                    weightTemporary +=
                        listBSplineBaseFunctionValueCopy[cnt] *
                        weightList[cntResultPoint - degree + 1 + cnt];
                }

                // The blended point is divided by the blended weight to leave homogeneous form; a
                // sum matching zero leaves the point undivided rather than dividing by it.
                if (false == MathUtility.CorrespondingDoubleValue(weightTemporary, 0))
                {
                    // 式で求めた重みで各点を割る
                    passVectorTemporary /= weightTemporary;
                }

                // 算出通過点ベクトルに加える
                listPassPointsVector.Add(passVectorTemporary);
            }

            // この時点のlistPassPointVectorの個数は、degree～NumberControlPointsまでの分だけ。
            // つまり、degree-1～NumberControlPoints-1番目まで。
            // listControlPointVectorのdegree-1番目とdegree-2番目の個数から最後の計算に足りない通過点を
            // 求めることによって補完する

            // 最後の２点を補間する
            if ((dxf.Flags & SplineFlags.ClosedSpline) != 0)
            {
                // Because the sampling stops short of the last knot, the curve's end is supplied
                // here: a closed spline repeats its first sampled point so that the path returns
                // to where it began.
                listPassPointsVector.Add(listPassPointsVector[0]);
            }
            else
            {
                // An open spline ends on its last control point as stored in the control point
                // list passed in.
                listPassPointsVector.Add(listControlPointsVector[dxf.NumberControlPoints - 1]);
            }

            // 近似多項式を求めるために通過点ベクトルの始めと終わりに補間点を3個ずつ加える
            int cntInterpolate;

            // Pads the list with three copies at each end so ConvertSpline can read up to index
            // Count + 4; points A, B, C become A, A, A, A, B, C, C, C, C, six longer than before.
            for (cntInterpolate = 0;
                cntInterpolate < listPassPointsVector.Count + splineInterpolatePointQuantity;
                cntInterpolate++)
            {
                if (cntInterpolate < splineInterpolatePointSeparate)
                {
                    listSeparatePointsVector.Add(listPassPointsVector[0]);
                }
                else if (cntInterpolate >= splineInterpolatePointSeparate &&
                         cntInterpolate < listPassPointsVector.Count + splineInterpolatePointSeparate)
                {
                    listSeparatePointsVector.Add(listPassPointsVector[cntInterpolate - splineInterpolatePointSeparate]);
                }
                else
                {
                    listSeparatePointsVector.Add(listPassPointsVector[listPassPointsVector.Count - 1]);
                }
            }
        }

        /// <summary>
        /// Bスプライン基底関数値を算出
        /// </summary>
        /// <param name="dxf"></param>
        /// <param name="mediationVariable">媒介変数</param>
        /// <param name="numberKnot">制御点ベクトルから順に並んでいるknotsリストの任意の数</param>
        /// <returns>Bスプライン基底関数値</returns>
        static List<double> CalculateBSplineBaseFunction(EntitySpline dxf, double mediationVariable, int numberKnot)
        {
            // 1次列を矩形関数値で初期化

            var retValue = new List<double>();

            // The table is sized for a degree-plus-one value of at most 10, using rows 0 to degree
            // - 1 and columns 0 to degree; the extra column stays 0 and serves as the right-hand
            // neighbour in the recursion.
            double[,] uDimensionFunctionValue = new double[10, 11];

            // 配列を0クリア

            var degree = dxf.DegreeSplineCurve + 1; // in listです


            for (int r = 0; r < degree; r++)
            {
                for (int c = 0; c < degree + 1; c++)
                {
                    uDimensionFunctionValue[r, c] = 0.0;
                }
            }

            // Row 0 holds the first-order basis: only the function for span numberKnot is 1,
            // stored in the last used column.
            uDimensionFunctionValue[0, degree - 1] = 1;

            // 2次元で終了する時1、3次元で終了する時2、4次元で終了する時3を格納する
            for (int row = 1;
                row < degree;
                row++)
            {
                // Row r holds the order r + 1 basis functions for knots numberKnot - r to
                // numberKnot, in columns degree - 1 - r to degree - 1, each built by the Cox-de
                // Boor recursion from two neighbours in the row above.
                int knot = numberKnot - row;
                int column = degree - 1 - row;

                while (knot <= numberKnot)
                {
                    // Equal knots would make the denominator zero, so the term is left out and
                    // counted as 0. The first term assigns and the second adds, so the cell keeps
                    // its zero when the first term is skipped.
                    if (!MathUtility.CorrespondingDoubleValue(dxf.KnotsList[row + knot], dxf.KnotsList[knot]))
                    {
                        uDimensionFunctionValue[row, column] =
                            (mediationVariable - dxf.KnotsList[knot]) /
                            (dxf.KnotsList[row + knot] - dxf.KnotsList[knot]) *
                            uDimensionFunctionValue[row - 1, column];
                    }

                    // Example with degree plus one equal to 2, knots 0,0,1,1, numberKnot 1 and t
                    // 0.5: row 0 is 0, 1; row 1 gets 0.5 from the second term in column 0 and 0.5
                    // from the first term in column 1, so the result is 0.5, 0.5.
                    if (!MathUtility.CorrespondingDoubleValue(dxf.KnotsList[row + knot + 1], dxf.KnotsList[knot + 1]))
                    {
                        uDimensionFunctionValue[row, column] +=
                            (dxf.KnotsList[row + knot + 1] - mediationVariable) /
                            (dxf.KnotsList[row + knot + 1] - dxf.KnotsList[knot + 1]) *
                            uDimensionFunctionValue[row - 1, column + 1];
                    }

                    knot++;
                    column++;
                }
            }

            // Bスプライン基底関数値をretValueにいれる
            for (int i = 0; i < degree; i++)
            {
                // The last row gives the basis values for control points numberKnot - degree + 1
                // to numberKnot, in that order.
                retValue.Add(uDimensionFunctionValue[degree - 1, i]);
            }

            return retValue;
        }

        #endregion

        #region DXFオブジェクト（楕円）をActionBaseに変換するメソッド

        /// <summary>
        /// DXFオブジェクト（楕円）をActionBaseリストに変換
        /// </summary>
        /// <param name="dxf">DXFオブジェクト</param>
        /// <returns>ActionBase</returns>
        static List<ActionBase> ConvertEllipse(EntityEllipse dxf)
        {
            // The ellipse is approximated by line moves whose points are spaced EllipseDivideAngle
            // degrees apart in the ellipse parameter, not in arc length.
            var retValue = new List<ActionBase>(); // 楕円の動作リスト

            Vector3 vecStart;
            Vector3 vecEnd;

            // The major radius is the length of EdgeLocation measured from the origin, and the
            // minor radius scales it by RatioMinorToMajor; an edge of (3,0) with ratio 0.5 gives
            // radii 3 and 1.5.
            double dMajorAxis = Vector2.CalculateDistance(dxf.EdgeLocation.ToVector2(), Vector2.Zero); // 長軸半径
            double dMinorAxis = dMajorAxis * dxf.RatioMinorToMajor;   // 短軸半径
            //tan = sin/cos なので、acos = cos^-1 で式使用
            double dRotateAngle = Math.Acos(dxf.EdgeLocation.X / dMajorAxis);
            //180～360度
            if (dxf.EdgeLocation.Y < 0)
            {
                // Acos alone yields 0 to PI, so a negative Y flips the sign to give the major axis
                // direction below the X axis; an edge of (0,-3) gives -PI/2.
                dRotateAngle = dRotateAngle * -1;
            }

            // 開始パラメータの位置を始点とする
            vecStart = MathUtility.CalculateRotatePoint(new Vector2(dMajorAxis * Math.Cos(dxf.StartParameter),
                dMinorAxis * Math.Sin(dxf.StartParameter)), dxf.CenterLocation.ToVector2(), dRotateAngle).ToVector3(0);
            // Each point is the parameter point (a cos p, b sin p), passed to CalculateRotatePoint
            // with the center and axis angle, then given the center's Z.
            vecStart.Z = dxf.CenterLocation.Z;

            // The default of 10 degrees gives a step of about 0.1745 radians.
            double dTheta = EllipseDivideAngle * (Math.PI / 180);  // ラジアン取得のため

            // An end parameter below the start means the arc crosses parameter 0, so the end is
            // taken one turn further on.
            double dEndParameter = dxf.EndParameter;
            if (dEndParameter < dxf.StartParameter)
            {
                dEndParameter += MathUtility.TwoPI;
            }

            // The strict < stops before the end parameter, so the final line below reaches the
            // exact end without a duplicate point. An end parameter equal to the start gives just
            // that one line.
            for (double stTheta = dxf.StartParameter + dTheta;
                stTheta < dEndParameter;
                stTheta += dTheta)
            {
                vecEnd = MathUtility.CalculateRotatePoint(new Vector2(dMajorAxis * Math.Cos(stTheta),
                dMinorAxis * Math.Sin(stTheta)), dxf.CenterLocation.ToVector2(), dRotateAngle).ToVector3(0);
                vecEnd.Z = dxf.CenterLocation.Z;

                retValue.Add(new LineMove(new PositionData(vecStart), new PositionData(vecEnd)));

                // Each new point becomes the start of the next line, so consecutive lines share
                // their ends.
                vecStart = vecEnd;
            }

            // 終端到達
            vecEnd = MathUtility.CalculateRotatePoint(new Vector2(dMajorAxis * Math.Cos(dxf.EndParameter),
            dMinorAxis * Math.Sin(dxf.EndParameter)), dxf.CenterLocation.ToVector2(), dRotateAngle).ToVector3(0);
            vecEnd.Z = dxf.CenterLocation.Z;

            // The last point is computed from the stored EndParameter, which lands on the same
            // point as the unwrapped end because cosine and sine repeat every full turn. For start
            // 0, end PI/2 and 10-degree steps, lines pass through 10 to 80 degrees, up to
            // rounding, and this final line reaches 90.
            retValue.Add(new LineMove(new PositionData(vecStart), new PositionData(vecEnd)));

            return retValue;
        }

        #endregion

        #region DXFオブジェクト（トレース＝線の太さをもつソリッド線）をActionBaseリストに変換するメソッド
        // 2007/11/22 add

        /// <summary>
        /// DXFオブジェクト（トレース＝線の太さをもつソリッド線）をActionBaseに変換
        /// </summary>
        /// <param name="dxf">DXFオブジェクト</param>
        /// <returns>ActionBase</returns>
        static List<ActionBase> ConvertTrace(EntityTrace dxf)
        {
            // Four lines trace the outline in corner order 1, 2, 4, 3 and back to 1, which follows
            // the edge without crossing when the corners are stored in the zigzag order DXF uses
            // for traces and solids; no fill is produced.
            var actionList = new List<ActionBase>(); // アクションリスト
            var lineL = new LineMove(new PositionData(dxf.FirstConnerLocation), new PositionData(dxf.SecondConnerLocation)); // 線分生成(始点xy、終点xy)
            var lineR = new LineMove(new PositionData(dxf.SecondConnerLocation), new PositionData(dxf.FourthConnerLocation));
            var lineU = new LineMove(new PositionData(dxf.FourthConnerLocation), new PositionData(dxf.ThirdConnerLocation));
            var lineB = new LineMove(new PositionData(dxf.ThirdConnerLocation), new PositionData(dxf.FirstConnerLocation));

            // アクションリストに追加
            actionList.Add(lineL);
            actionList.Add(lineR);
            actionList.Add(lineU);
            actionList.Add(lineB);
            // 線分生成処理終了

            return actionList; // アクションリスト出力
        }

        #endregion
        
        #region DXFオブジェクト（ソリッド＝中塗りありの4角形）をActionBaseリストに変換するメソッド
        // 2007/11/22 add

        /// <summary>
        /// DXFオブジェクト（ソリッド＝中塗りありの4角形）をActionBaseに変換
        /// </summary>
        /// <param name="dxf">DXFオブジェクト</param>
        /// <returns>ActionBase</returns>
        static List<ActionBase> ConvertSolid(EntitySolid dxf)
        {
            // Converted the same way as a trace: four lines around the outline in corner order 1,
            // 2, 4, 3, with no fill.
            var actionList = new List<ActionBase>(); // アクションリスト
            var lineL = new LineMove(new PositionData(dxf.FirstConnerLocation), new PositionData(dxf.SecondConnerLocation)); // 線分生成(始点xy、終点xy)
            var lineR = new LineMove(new PositionData(dxf.SecondConnerLocation), new PositionData(dxf.FourthConnerLocation));
            var lineU = new LineMove(new PositionData(dxf.FourthConnerLocation), new PositionData(dxf.ThirdConnerLocation));
            var lineB = new LineMove(new PositionData(dxf.ThirdConnerLocation), new PositionData(dxf.FirstConnerLocation));

            // アクションリストに追加
            actionList.Add(lineL);
            actionList.Add(lineR);
            actionList.Add(lineU);
            actionList.Add(lineB);
            // 線分生成処理終了

            return actionList; // アクションリスト出力
        }

        #endregion

        #region DXFオブジェクト（ブロック生成）をActionBaseリストに変換するメソッド
        // 2007/11/22 add

        /// <summary>
        /// DXFオブジェクト（ブロック生成のオブジェクト挿入時）をActionBaseリストに変換
        /// </summary>
        /// <param name="dxf">DXFオブジェクト</param>
        /// <param name="blockList">ブロックリスト</param>
        /// <returns>ActionBase</returns>
        static List<ActionBase> ConvertInsert(EntityInsert dxf, List<Block> blockList)
        {
            // Finds the block named by the insert, shifts the result of GetCopy to the insert
            // point, and converts each of its entities through the dispatcher.
            var actionList = new List<ActionBase>(); // アクションリスト
            // Indexing element 0 first requires a non-empty block list; the value is replaced by
            // the matching block's copy when the search succeeds.
            Block copyBlock = blockList[0];

            // 参照しているブロック図形情報を探す作業
            int i = 0;
            for (; i < blockList.Count; i++)
            {
                // Block names are compared with Equals, so the match is exact; the first matching
                // block in list order is used.
                if (dxf.NameBlock.Equals(blockList[i].NameBlock))
                {
                    copyBlock = blockList[i].GetCopy();
                    break;
                }
            }

            // The loop index reaching the end means no block matched, and the conversion stops
            // with an exception carrying a resource message.
            if (i >= blockList.Count)
            {
                throw new Exception(Properties.Resources.ErrorString0047);
            }

            // 挿入位置を適用
            ConvertInsertVectorBlock(copyBlock, dxf);

            // Entities are converted in block order and their actions flattened into one list for
            // the insert.
            for (i = 0; i < copyBlock.EntityList.Count; i++) // 参照したブロック図形の情報からアクションリストを作る
            {
                actionList.AddRange(ConvertDxfObjectToActionList(copyBlock.EntityList[i], blockList));
            }

            return actionList; // アクションリスト出力
        }

        /// <summary>
        /// Moves every supported entity of the block in place by the insert point minus the block's
        /// location, applying ConvertInsertVector to each stored coordinate, the extrusion
        /// direction included; radii, angles and bulges are left unchanged, and entity types
        /// without a case are not moved.
        /// </summary>
        static void ConvertInsertVectorBlock(Block dxfBlock, EntityInsert dxfInsert)
        {
            for (int i = 0; i < dxfBlock.EntityList.Count; i++)
            {
                switch (dxfBlock.EntityList[i].EntityType)
                {
                    // 点 //
                    case EntityType.POINT:
                        ((EntityPoint)(dxfBlock.EntityList[i])).Location = ConvertInsertVector(dxfInsert, dxfBlock.Location, ((EntityPoint)(dxfBlock.EntityList[i])).Location);
                        ((EntityPoint)(dxfBlock.EntityList[i])).ExtrusionDirectionVector = ConvertInsertVector(dxfInsert, dxfBlock.Location, ((EntityPoint)(dxfBlock.EntityList[i])).ExtrusionDirectionVector);
                        break;

                    // 線分 //
                    case EntityType.LINE:
                        ((EntityLine)(dxfBlock.EntityList[i])).StartLocation = ConvertInsertVector(dxfInsert, dxfBlock.Location, ((EntityLine)(dxfBlock.EntityList[i])).StartLocation);
                        ((EntityLine)(dxfBlock.EntityList[i])).EndLocation = ConvertInsertVector(dxfInsert, dxfBlock.Location, ((EntityLine)(dxfBlock.EntityList[i])).EndLocation);
                        ((EntityLine)(dxfBlock.EntityList[i])).ExtrusionDirectionVector = ConvertInsertVector(dxfInsert, dxfBlock.Location, ((EntityLine)(dxfBlock.EntityList[i])).ExtrusionDirectionVector);
                        break;

                    // 円形 //
                    case EntityType.CIRCLE:
                        ((EntityCircle)(dxfBlock.EntityList[i])).CenterLocation = ConvertInsertVector(dxfInsert, dxfBlock.Location, ((EntityCircle)(dxfBlock.EntityList[i])).CenterLocation);
                        ((EntityCircle)(dxfBlock.EntityList[i])).ExtrusionDirectionVector = ConvertInsertVector(dxfInsert, dxfBlock.Location, ((EntityCircle)(dxfBlock.EntityList[i])).ExtrusionDirectionVector);
                        break;

                    // 円弧 //
                    case EntityType.ARC:
                        ((EntityArc)(dxfBlock.EntityList[i])).CenterLocation = ConvertInsertVector(dxfInsert, dxfBlock.Location, ((EntityArc)(dxfBlock.EntityList[i])).CenterLocation);
                        ((EntityArc)(dxfBlock.EntityList[i])).ExtrusionDirectionVector = ConvertInsertVector(dxfInsert, dxfBlock.Location, ((EntityArc)(dxfBlock.EntityList[i])).ExtrusionDirectionVector);
                        break;

                    // 2次元ポリライン //
                    case EntityType.LWPOLYLINE:
                        // Two-dimensional vertices are lifted to Z 0, shifted, and cut back to X
                        // and Y, so the Z parts of the insert point and block location do not
                        // reach them.
                        for (int j = 0; j < ((EntityLwPolyline)(dxfBlock.EntityList[i])).LwPolylineVertexList.Count; j++)
                        {
                            ((EntityLwPolyline)(dxfBlock.EntityList[i])).LwPolylineVertexList[j].Location = ConvertInsertVector(dxfInsert, dxfBlock.Location, ((EntityLwPolyline)(dxfBlock.EntityList[i])).LwPolylineVertexList[j].Location.ToVector3(0)).ToVector2();
                        }
                        ((EntityLwPolyline)(dxfBlock.EntityList[i])).ExtrusionDirectionVector = ConvertInsertVector(dxfInsert, dxfBlock.Location, ((EntityLwPolyline)(dxfBlock.EntityList[i])).ExtrusionDirectionVector);
                        break;

                    // 3次元ポリライン //
                    case EntityType.POLYLINE:
                        for (int j = 0; j < ((EntityPolyline)(dxfBlock.EntityList[i])).VertexList.Count; j++)
                        {
                            ((EntityPolyline)(dxfBlock.EntityList[i])).VertexList[j].Location = ConvertInsertVector(dxfInsert, dxfBlock.Location, ((EntityPolyline)(dxfBlock.EntityList[i])).VertexList[j].Location);
                        }
                        ((EntityPolyline)(dxfBlock.EntityList[i])).ExtrusionDirectionVector = ConvertInsertVector(dxfInsert, dxfBlock.Location, ((EntityPolyline)(dxfBlock.EntityList[i])).ExtrusionDirectionVector);
                        break;

                    // NURBS(スプライン)曲線 //
                    case EntityType.SPLINE:
                        for (int j = 0; j < ((EntitySpline)(dxfBlock.EntityList[i])).ControlPointsList.Count; j++)
                        {
                            ((EntitySpline)(dxfBlock.EntityList[i])).ControlPointsList[j] = ConvertInsertVector(dxfInsert, dxfBlock.Location, ((EntitySpline)(dxfBlock.EntityList[i])).ControlPointsList[j]);
                        }
                        for (int j = 0; j < ((EntitySpline)(dxfBlock.EntityList[i])).FitPointsList.Count; j++)
                        {
                            ((EntitySpline)(dxfBlock.EntityList[i])).FitPointsList[j] = ConvertInsertVector(dxfInsert, dxfBlock.Location, ((EntitySpline)(dxfBlock.EntityList[i])).FitPointsList[j]);
                        }
                        ((EntitySpline)(dxfBlock.EntityList[i])).StartTangentOmitted = ConvertInsertVector(dxfInsert, dxfBlock.Location, ((EntitySpline)(dxfBlock.EntityList[i])).StartTangentOmitted);
                        ((EntitySpline)(dxfBlock.EntityList[i])).EndTangentOmitted = ConvertInsertVector(dxfInsert, dxfBlock.Location, ((EntitySpline)(dxfBlock.EntityList[i])).EndTangentOmitted);
                        ((EntitySpline)(dxfBlock.EntityList[i])).ExtrusionDirectionVector = ConvertInsertVector(dxfInsert, dxfBlock.Location, ((EntitySpline)(dxfBlock.EntityList[i])).ExtrusionDirectionVector);
                        break;

                    // 楕円 //
                    case EntityType.ELLIPSE:
                        ((EntityEllipse)(dxfBlock.EntityList[i])).CenterLocation = ConvertInsertVector(dxfInsert, dxfBlock.Location, ((EntityEllipse)(dxfBlock.EntityList[i])).CenterLocation);
                        ((EntityEllipse)(dxfBlock.EntityList[i])).EdgeLocation = ConvertInsertVector(dxfInsert, dxfBlock.Location, ((EntityEllipse)(dxfBlock.EntityList[i])).EdgeLocation);
                        ((EntityEllipse)(dxfBlock.EntityList[i])).ExtrusionDirectionVector = ConvertInsertVector(dxfInsert, dxfBlock.Location, ((EntityEllipse)(dxfBlock.EntityList[i])).ExtrusionDirectionVector);
                        break;

                    // トレース(線の太さを持つ単一ソリッド線) 2007/11/22 add -START-
                    case EntityType.TRACE:
                        ((EntityTrace)(dxfBlock.EntityList[i])).FirstConnerLocation = ConvertInsertVector(dxfInsert, dxfBlock.Location, ((EntityTrace)(dxfBlock.EntityList[i])).FirstConnerLocation);
                        ((EntityTrace)(dxfBlock.EntityList[i])).SecondConnerLocation = ConvertInsertVector(dxfInsert, dxfBlock.Location, ((EntityTrace)(dxfBlock.EntityList[i])).SecondConnerLocation);
                        ((EntityTrace)(dxfBlock.EntityList[i])).ThirdConnerLocation = ConvertInsertVector(dxfInsert, dxfBlock.Location, ((EntityTrace)(dxfBlock.EntityList[i])).ThirdConnerLocation);
                        ((EntityTrace)(dxfBlock.EntityList[i])).FourthConnerLocation = ConvertInsertVector(dxfInsert, dxfBlock.Location, ((EntityTrace)(dxfBlock.EntityList[i])).FourthConnerLocation);
                        ((EntityTrace)(dxfBlock.EntityList[i])).ExtrusionDirectionVector = ConvertInsertVector(dxfInsert, dxfBlock.Location, ((EntityTrace)(dxfBlock.EntityList[i])).ExtrusionDirectionVector);
                        break;
                    // トレース(線の太さを持つ単一ソリッド線) 2007/11/22 add -END-

                    // ソリッド(中塗り有の4角形) 2007/11/22 add -START-
                    case EntityType.SOLID:
                        ((EntitySolid)(dxfBlock.EntityList[i])).FirstConnerLocation = ConvertInsertVector(dxfInsert, dxfBlock.Location, ((EntitySolid)(dxfBlock.EntityList[i])).FirstConnerLocation);
                        ((EntitySolid)(dxfBlock.EntityList[i])).SecondConnerLocation = ConvertInsertVector(dxfInsert, dxfBlock.Location, ((EntitySolid)(dxfBlock.EntityList[i])).SecondConnerLocation);
                        ((EntitySolid)(dxfBlock.EntityList[i])).ThirdConnerLocation = ConvertInsertVector(dxfInsert, dxfBlock.Location, ((EntitySolid)(dxfBlock.EntityList[i])).ThirdConnerLocation);
                        ((EntitySolid)(dxfBlock.EntityList[i])).FourthConnerLocation = ConvertInsertVector(dxfInsert, dxfBlock.Location, ((EntitySolid)(dxfBlock.EntityList[i])).FourthConnerLocation);
                        ((EntitySolid)(dxfBlock.EntityList[i])).ExtrusionDirectionVector = ConvertInsertVector(dxfInsert, dxfBlock.Location, ((EntitySolid)(dxfBlock.EntityList[i])).ExtrusionDirectionVector);
                        break;
                    // ソリッド(中塗り有の4角形) 2007/11/22 add -END-

                    // ブロック生成 2007/11/22 add -START-
                    case EntityType.INSERT:
                        ((EntityInsert)(dxfBlock.EntityList[i])).Vector = ConvertInsertVector(dxfInsert, dxfBlock.Location, ((EntityInsert)(dxfBlock.EntityList[i])).Vector);
                        ((EntityInsert)(dxfBlock.EntityList[i])).ExtrusionDirectionVector = ConvertInsertVector(dxfInsert, dxfBlock.Location, ((EntityInsert)(dxfBlock.EntityList[i])).ExtrusionDirectionVector);
                        break;
                    // ブロック生成 2007/11/22 add -END-
                }
            }
        }

        /// <summary>
        /// The result is the insert point plus the entity coordinate minus the block location (its
        /// base point). For example, insert (10,0,0), block (1,1,0) and point (2,0,0) give (11,-1,0).
        /// </summary>
        static Vector3 ConvertInsertVector(EntityInsert dxf,Vector3 vectorRelative, Vector3 vectorSource)
        {
            return dxf.Vector + vectorSource - vectorRelative;
        }

        #endregion

        /// <summary>
        /// DXFファイルの読み込み
        /// </summary>
        /// <param name="fileName">ファイルパス</param>
        /// <param name="splineInterpolationInterval">スプラインの補間間隔</param>
        /// <returns>DXFから取得したActionBaseリスト</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods")]
        public static List<List<ActionBase>> ReadDxfFile(string fileName, double splineInterpolationInterval)
        {
            // ここにスプラインの補完値をセット
            SplineDivideDistance = splineInterpolationInterval;

            // The spline spacing has been written to the shared static field just above, before
            // any entity is converted, so every spline in the file, those inside blocks included,
            // uses it, and it stays set after the call.
            var retValue = new List<List<ActionBase>>();

            // DXFファイル読込開始
            using (var reader = new Reader())
            {
                // The reader is disposed when the using block ends, after every entity has been
                // converted.
                reader.ReadFile(fileName);

                // One inner list is added per top-level entity in file order, even when it is
                // empty, so the outer list lines up index for index with reader.EntityList.
                for (int i = 0; i < reader.EntityList.Count; i++)
                {
                    // DXFの1オブジェクトからActionBaseな集合を生成 
                    List<ActionBase> actionList =
                        ConvertDxfObjectToActionList(reader.EntityList[i], reader.BlockList);

                    retValue.Add(actionList);
                }
            }

            return retValue;
        }
    }
}
