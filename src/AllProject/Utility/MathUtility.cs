/*
 * Collects floating-point comparisons, angle constants and 2D/3D geometry helpers built on Vector2
 * and Vector3. Zero and equality tests take a threshold that defaults to Epsilon, the smallest
 * positive double, so by default they accept only an exact zero difference. The geometric
 * predicates pass their threshold on to IsZero. The geometry methods combine dot and cross
 * products to test collinearity, find circumcentres and measure point-to-segment distance. They
 * also build an axis frame from a normal vector and express a vector given in that frame along the
 * coordinate axes.
 */
using System;

namespace BranoFen.Windows.AllProject.Utility
{
    class MathUtility
    {
        #region プロパティ
        /// <summary>
        /// 5E-324 is the smallest positive double, the same value as double.Epsilon. Used as a
        /// threshold, it lets through only 0 and ±5E-324.
        /// </summary>
        public const double Epsilon = 5E-324;

        /// <summary>
        /// 3点が同一線上にあると判断する閾値(3点が作る三角形の面積の2倍)。
        /// Well above the rounding of decimal coordinates and below the smallest triangle on a
        /// 0.001 grid (1E-6).
        /// </summary>
        public const double OnLineThreshold = 1E-7;

        /// <summary>
        /// Angle constants in radians. DegreeToRadian and RadianToDegree are multiplying factors;
        /// 90 * DegreeToRadian equals HalfPI.
        /// </summary>
        public const double HalfPI = Math.PI / 2;
        public const double PI = Math.PI;
        public const double ThreeHalfPI = Math.PI * 3 / 2;
        public const double TwoPI = Math.PI * 2;

        public const double DegreeToRadian = Math.PI / 180;
        public const double RadianToDegree = 180 / Math.PI;

        #endregion

        #region 基本演算

        /// <summary>
        /// 浮動小数系の値に対してゼロかを判定するメソッド
        /// </summary>
        /// <param name="number">判定する値</param>
        /// <param name="threshold">ゼロと判断される閾値</param>
        /// <returns>ゼロと判定された場合はTrue、それ以外はFalse</returns>
        public static bool IsZero(double number, double threshold = Epsilon)
        {
            // Inclusive on both sides, so a number exactly equal to threshold still counts as
            // zero.
            return ((number >= -threshold) && (number <= threshold));
        }

        /// <summary>
        /// 浮動小数系の値に対して等しいかを判定するメソッド
        /// </summary>
        /// <param name="data1">判定する値1</param>
        /// <param name="data2">判定する値2</param>
        /// <param name="threshold">等しいと判断される差分</param>
        /// <returns>等しいと判定された場合はTrue、それ以外の場合はFalse</returns>
        public static bool IsEqual(double data1, double data2, double threshold = Epsilon)
        {
            // Thresholds the difference. IsEqual(0.1 + 0.2, 0.3) is false with the default
            // threshold, because the sum is off by about 5.6E-17, but true with a threshold of
            // 1E-9.
            return MathUtility.IsZero(data1 - data2, threshold);
        }

        /// <summary>
        /// 指定した3点が同一線上にあるかを判断
        /// </summary>
        /// <param name="vect1">ベクトル1</param>
        /// <param name="vect2">ベクトル2</param>
        /// <param name="vect3">ベクトル3</param>
        /// <param name="threshold">ゼロと判断される閾値</param>
        /// <returns>同一線上にある場合はTrue、ない場合はFalse</returns>
        public static bool IsOnLine3Point(Vector2 vect1, Vector2 vect2, Vector2 vect3, double threshold = Epsilon)
        {
            // The three cross products sum to twice the signed area of the triangle. For (0,0),
            // (1,1), (2,2) each term is 0, so the points lie on one line. For (0,0), (1,0), (0,1)
            // the sum is 1.
            return IsZero(Vector2.CalculateCrossProduct(vect1, vect2)
                        + Vector2.CalculateCrossProduct(vect2, vect3)
                        + Vector2.CalculateCrossProduct(vect3, vect1), threshold);
        }

        /// <summary>
        /// 指定した3点が同一線上にあるかを判断
        /// </summary>
        /// <param name="vect1">ベクトル1</param>
        /// <param name="vect2">ベクトル2</param>
        /// <param name="vect3">ベクトル3</param>
        /// <param name="threshold">ゼロと判断される閾値</param>
        /// <returns>同一線上にある場合はTrue、ない場合はFalse</returns>
        public static bool IsOnLine3Point(Vector3 vect1, Vector3 vect2, Vector3 vect3, double threshold = Epsilon)
        {
            // All three parts of the cross product are tested, so this checks for a line in
            // 3D space.
            Vector3 vectTemp1 = vect2 - vect1;
            Vector3 vectTemp2 = vect3 - vect1;
            
            // The cross product of the two edge vectors from vect1 is the zero vector exactly when
            // the points are collinear. Each component is tested against threshold separately.
            Vector3 cross = Vector3.CalculateCrossProduct(vectTemp1, vectTemp2);
            return IsZero(cross.X, threshold) && IsZero(cross.Y, threshold) && IsZero(cross.Z, threshold);
        }

        /// <summary>
        /// 指定した3点を通る円の中心を算出する。
        /// </summary>
        /// <param name="vect1">円周上の1点</param>
        /// <param name="vect2">円周上の1点</param>
        /// <param name="vect3">円周上の1点</param>
        /// <returns>円中心の座標</returns>
        /// <exception cref="System.Exception">指定した3点が同一直線上にある場合</exception>
        public static Vector2 CalculateCircleCenterBy3Points(Vector2 vect1, Vector2 vect2, Vector2 vect3)
        {
            // The denominator is four times the signed triangle area. It is zero for collinear
            // points, which have no circumcircle, and that case raises the exception.
            double denominator = (Vector2.CalculateCrossProduct(vect1, vect2)
                                + Vector2.CalculateCrossProduct(vect2, vect3)
                                + Vector2.CalculateCrossProduct(vect3, vect1)) * 2;
            if (MathUtility.IsZero(denominator, MathUtility.Epsilon))
            {
                throw new Exception("Three specified points are on the same and straight line.");
            }

            double temp1 = Vector2.CalculateDotProduct(vect1, vect1);
            double temp2 = Vector2.CalculateDotProduct(vect2, vect2);
            double temp3 = Vector2.CalculateDotProduct(vect3, vect3);

            Vector2 vectTemp1 = vect1 - vect2;
            Vector2 vectTemp2 = vect2 - vect3;
            Vector2 vectTemp3 = vect3 - vect1;

            // Closed-form circumcentre. For (1,0), (0,1), (-1,0): the denominator is 4, the
            // squared lengths are all 1 and the differences are (1,-1), (1,1), (-2,0). That gives
            // X = (1 + 0 - 1) / 4 = 0 and Y = -(1 - 2 + 1) / 4 = 0, the origin.
            return new Vector2()
            {
                X = (temp1 * vectTemp2.Y + temp2 * vectTemp3.Y + temp3 * vectTemp1.Y) / denominator,
                Y = -(temp1 * vectTemp2.X + temp2 * vectTemp3.X + temp3 * vectTemp1.X) / denominator
            };
        }

        /// <summary>
        /// 点と線分の距離を求める
        /// </summary>
        /// <param name="lineStart">線分の始点</param>
        /// <param name="lineEnd">線分の終点</param>
        /// <param name="point">点</param>
        /// <returns>点から線分への距離(点が線分の端点より外側にある場合は端点までの距離、それ以外は線分への符号付き垂直距離)</returns>
        public static double CalculateDistanceLineSegmentAndPoint(Vector2 lineStart, Vector2 lineEnd, Vector2 point)
        {
            //lineStartより後ろにpointが存在する場合
            if (Vector2.CalculateDotProduct((lineEnd - lineStart), (point - lineStart)) < MathUtility.Epsilon)
            {
                // A projection onto the segment direction below Epsilon puts the point at or
                // behind lineStart, so the distance to that end is returned. When lineStart equals
                // lineEnd the dot product is 0 and this branch returns, so the division below
                // never gets a zero length.
                return Vector2.CalculateDistance(point, lineStart);
            }

            //lineEndより後ろにpointが存在する場合
            if (Vector2.CalculateDotProduct((lineStart - lineEnd), (point - lineEnd)) < MathUtility.Epsilon)
            {
                return Vector2.CalculateDistance(point, lineEnd);
            }

            // Between the two ends, the cross product is divided by the segment length, giving a
            // signed perpendicular distance. For lineStart (0,0), lineEnd (4,0) and point (2,3) it
            // is 12 / 4 = 3, and (2,-3) gives -3. Points to the left of the start-to-end direction
            // give positive values.
            return Vector2.CalculateCrossProduct((lineEnd - lineStart), (point - lineStart)) / Vector2.CalculateDistance(lineStart, lineEnd);
        }

        /// <summary>
        /// 二つの値をswapする
        /// </summary>
        /// <param name="value1">値1</param>
        /// <param name="value2">値2</param>
        public static void SwapDouble(ref double value1, ref double value2)
        {
            double temp1 = value1;
            value1 = value2;
            value2 = temp1;
        }

        /// <summary>
        /// OCSにおけるベクトルをWCSにおけるベクトルに変換する
        /// </summary>
        /// <param name="vectorSrc">変換予定のベクトル</param>
        /// <param name="nomalVector">法線ベクトル(Extrusion)</param>
        /// <returns>WCSにおけるベクトル</returns>
        public static Vector3 ConvertOCStoWCS(Vector3 vectorSrc, Vector3 nomalVector)
        {
            Vector3 vect1;
            Vector3 vect2;
            Vector3 vect3;

            Vector3 temp;

            //あくまでCADに表示すべき方向ベクトルを取り出すだけのため、Epsilonでの比較はしない
            if ((Math.Abs(nomalVector.X) < (1.0 / 64)) && (Math.Abs(nomalVector.Y) < (1.0 / 64)))
            {
                // If both the X and Y of the normal are under 1/64 in size, the first axis comes
                // from crossing UnitY with the normal; otherwise it comes from crossing UnitZ with
                // it.
                temp = Vector3.CalculateCrossProduct(Vector3.UnitY, nomalVector);
            }
            else
            {
                temp = Vector3.CalculateCrossProduct(Vector3.UnitZ, nomalVector);
            }

            vect1 = temp;
            // The second axis is the normal crossed with the first. The normal itself serves as
            // the third axis and, unlike the other two, is not passed to Normalize.
            vect2 = Vector3.CalculateCrossProduct(nomalVector, vect1);
            vect3 = nomalVector;

            vect1.Normalize();
            vect2.Normalize();

            // Each output component dots one row of the axis matrix with vectorSrc. The result is
            // vectorSrc.X times the first axis, plus vectorSrc.Y times the second, plus
            // vectorSrc.Z times the normal.
            return new Vector3
                (
                    Vector3.CalculateDotProduct(new Vector3(vect1.X, vect2.X, vect3.X), vectorSrc),
                    Vector3.CalculateDotProduct(new Vector3(vect1.Y, vect2.Y, vect3.Y), vectorSrc),
                    Vector3.CalculateDotProduct(new Vector3(vect1.Z, vect2.Z, vect3.Z), vectorSrc)
                );
        }

        /// <summary>
        /// ある平面上の点をある点を原点としてラジアン角だけ回転させた場合の回転後のベクトルを求める
        /// </summary>
        /// <param name="vectorSrc">ベクトル</param>
        /// <param name="vectorBase">原点</param>
        /// <param name="radius">ラジアン角</param>
        /// <returns>回転後のベクトル</returns>
        public static Vector2 CalculateRotatePoint(Vector2 vectorSrc, Vector2 vectorBase, double radius)
        {
            // Rotates vectorSrc about the origin by the angle held in radius, counter-clockwise
            // for positive values, then adds vectorBase. vectorSrc is therefore taken relative to
            // the base point. (1,0) with base (5,5) and π/2 gives about (5,6).
            return new Vector2
                (
                    vectorSrc.X * Math.Cos(radius) - vectorSrc.Y * Math.Sin(radius) + vectorBase.X,
                    vectorSrc.Y * Math.Cos(radius) + vectorSrc.X * Math.Sin(radius) + vectorBase.Y
                );
        }
        #endregion

        #region ダブル値の比較
        /// <summary>
        /// ダブル値同士の比較
        /// </summary>
        /// <param name="dval1">比較するダブル値1</param>
        /// <param name="dval2">比較するダブル値2</param>
        /// <returns>等しい場合はtrue、等しくない場合はfalse</returns>
        public static bool CorrespondingDoubleValue(double dval1, double dval2)
        {
            // The strict less-than against Epsilon passes only an exact zero difference. That is
            // slightly narrower than IsEqual, whose inclusive test also admits ±5E-324.
            if (Math.Abs(dval1 - dval2) < Epsilon)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
    }
}
