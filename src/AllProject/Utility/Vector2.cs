/*
 * Implements a mutable 2D vector of doubles, used both as a point and as a direction. As a struct
 * it is copied on assignment, so setters and Normalize change only the copy they are called on.
 * Instance members cover conversion, equality within a threshold, containment in an axis-aligned
 * rectangle, length and in-place normalization. Static members provide dot and cross products,
 * polar construction, angles in [0, 2π), distances, midpoints, operators, rounding and a
 * nearest-point search. Division and normalization reject only a divisor whose magnitude is at
 * most double.Epsilon.
 */
using System;
namespace BranoFen.Windows.AllProject.Utility
{
    ///<summary>
    /// ２次元のベクトル
    ///</summary>
    public struct Vector2
    {
        private double m_x;
        private double m_y;

        ///<summary>
        ///x要素
        ///</summary>
        public double X
        {
            get { return m_x; }
            set { this.m_x = value; }
        }

        ///<summary>
        /// ｙ要素
        ///</summary>
        public double Y
        {
            get { return m_y; }
            set { this.m_y = value; }
        }

        ///<summary>
        /// 0ベクトル
        ///</summary>
        public static Vector2 Zero
        {
            // These static properties build a new value on every access.
            get { return new Vector2(0.0, 0.0); }
        }

        ///<summary>
        /// X方向の単位ベクトル
        ///</summary>
        public static Vector2 UnitX
        {
            get { return new Vector2(1.0, 0.0); }
        }

        ///<summary>
        /// Y方向の単位ベクトル
        ///</summary>
        public static Vector2 UnitY
        {
            get { return new Vector2(0.0, 1.0); }
        }

        ///<summary>
        /// コンストラクタ
        ///</summary>
        ///<param name="x">x値</param>
        ///<param name="y">y値</param>
        public Vector2(double x, double y)
        {
            this.m_x = x;
            this.m_y = y;
        }

        ///<summary>
        /// 配列に変換
        ///</summary>
        ///<returns>xとyを要素とした配列</returns>
        public Double[] ToArray()
        {
            return new double[] { m_x, m_y };
        }

        ///<summary>
        /// 三次元ベクトルに変換
        ///</summary>
        ///<param name="zLocation">Z値</param>
        ///<returns>Zが指定値(既定は0)の三次元ベクトル</returns>
        public Vector3 ToVector3(double zLocation = 0.0)
        {
            // The default Z of 0.0 places the point on the XY plane.
            return new Vector3(m_x, m_y, zLocation);
        }

        ///<summary>
        /// ベクトルの同一性を確認する
        ///</summary>
        ///<param name="vect">比較対象のベクトル</param>
        ///<returns>ベクトルが同一である場合はtrue
        /// ベクトルが同一ではない場合はfalse</returns>
        public bool IsEqual(Vector2 vect, double threshold = 5e-324)
        {
            // The default threshold equals MathUtility.Epsilon, so by default both components must
            // match exactly. One threshold applies to both components.
            return (MathUtility.IsEqual(m_x, vect.X, threshold) && MathUtility.IsEqual(m_y, vect.Y, threshold));
        }

        /// <summary>
        /// ベクトルが矩形の内部にあるかを判定
        /// </summary>
        /// <param name="min">矩形の左下</param>
        /// <param name="max">矩形の右上</param>
        /// <returns>ベクトルが矩形の内部にある場合はTrue</returns>
        public bool IsInner(Vector2 min, Vector2 max)
        {
            // Bounds are inclusive and checked per axis. If min is above max on either axis, no
            // point is inside.
            if ((this.m_x >= min.X) && (this.m_x <= max.X) && (this.m_y >= min.Y) && (this.m_y <= max.Y)) 
            {
                return true;
            }

            return false;
        }

        ///<summary>
        /// ベクトルの大きさを算出
        ///</summary>
        ///<returns>ベクトルの大きさ</returns>
        public double Modulus()
        {
            // Length is the square root of the vector dotted with itself, so (3,4) gives 5.
            return Math.Sqrt(CalculateDotProduct(this, this));
        }

        ///<summary>
        /// ベクトルを単位ベクトルに変換する
        ///</summary>
        public void Normalize()
        {
            double temp = this.Modulus();
            // Only a length of at most double.Epsilon throws. Any larger length, however tiny, is
            // divided through.
            if (MathUtility.IsZero(temp, Double.Epsilon))
            {
                throw new Exception("Cannot normalize a zero vector");
            }
            else
            {
                // Assigning to this replaces the whole struct. Called on a temporary copy, such as
                // a value read from a property, the change is lost.
                this = this / temp;
            }
        }

        /// <summary>
        /// ２次元ベクトルの内積を算出
        /// </summary>
        /// <param name="vect1">ベクトル1</param>
        /// <param name="vect2">ベクトル2</param>
        /// <returns>２次元ベクトルの内積</returns>
        public static double CalculateDotProduct(Vector2 vect1, Vector2 vect2)
        {
            return vect1.X * vect2.X + vect1.Y * vect2.Y;
        }

        /// <summary>
        /// ２次元ベクトルの外積を算出
        /// </summary>
        /// <param name="vect1">ベクトル１</param>
        /// <param name="vect2">ベクトル２</param>
        /// <returns>２次元ベクトルの外積</returns>
        public static double CalculateCrossProduct(Vector2 vect1, Vector2 vect2)
        {
            // This is the z-component of the 3D cross product, positive when vect2 turns
            // counter-clockwise from vect1: (1,0) × (0,1) = 1.
            return vect1.X * vect2.Y - vect1.Y * vect2.X;
        }

        ///<summary>
        /// 始点から指定した距離と角度(ラジアン)の位置にあるベクトルを求める
        ///</summary>
        ///<param name="vect">始点</param>
        ///<param name="distance">始点からの距離</param>
        ///<param name="radian">始点からの回転角度</param>
        ///<returns>始点＋(距離,角度)で表される極座標のベクトル</returns>
        public static Vector2 CalculatePolarRadian(Vector2 vect, double distance, double radian)
        {
            // A unit direction is scaled by distance and added to the start. Start (1,1), distance
            // 2 and angle π/2 give (1,3), apart from rounding in Math.Cos.
            Vector2 polar = new Vector2(Math.Cos(radian), Math.Sin(radian));
            return vect + polar * distance;
        }

        ///<summary>
        /// 始点から指定した距離と角度(度)の位置にあるベクトルを求める
        ///</summary>
        ///<param name="vect">始点</param>
        ///<param name="distance">始点からの距離</param>
        ///<param name="degree">始点からの回転角度</param>
        ///<returns>始点＋(距離,角度)で表される極座標のベクトル</returns>
        public static Vector2 CalculatePolarDegree(Vector2 vect, double distance, double degree)
        {
            return CalculatePolarRadian(vect, distance, degree * MathUtility.DegreeToRadian);
        }

        /// <summary>
        /// ベクトルの角度をラジアン角で返す(X軸からのベクトル)
        /// </summary>
        /// <param name="vect">ベクトル</param>
        /// <returns>ベクトルの角度(X軸からの角度、0～2πまでの範囲)</returns>
        public static double CalculateAngleRadian(Vector2 vect)
        {
            // Atan2 returns values in (-π, π], and adding 2π to negative ones maps the range to
            // [0, 2π). (0,-1) first gives -π/2, then 3π/2. A zero vector gives 0.
            double radian = Math.Atan2(vect.Y, vect.X);
            
            //回転を考慮
            if (radian < 0.0)
            {
                radian += MathUtility.TwoPI;
            }

            return radian;
        }

        /// <summary>
        /// ベクトルの角度を角度で返す(X軸からのベクトル)
        /// </summary>
        /// <param name="vect">ベクトル</param>
        /// <returns>ベクトルの角度(X軸からの角度、0.0～360.0までの範囲)</returns>
        public static double CalculateAngleDegree(Vector2 vect)
        {
            // Multiplying by RadianToDegree keeps the range [0, 360), so (0,-1) gives 270.
            return CalculateAngleRadian(vect) * MathUtility.RadianToDegree;
        }

        /// <summary>
        /// 2つのベクトルの角度をラジアン角で返す
        /// </summary>
        /// <param name="vect1">ベクトル1</param>
        /// <param name="vect2">ベクトル2</param>
        /// <returns>ベクトル2からベクトル1へのベクトルの角度(0～2πまでの範囲)</returns>
        public static double CalculateAngleRadian(Vector2 vect1, Vector2 vect2)
        {
            // Measures the direction from vect2 to vect1, not the angle between the two vectors:
            // vect1 (1,1) with vect2 (1,0) gives π/2.
            double XPoint = vect1.X - vect2.X;
            double mRadian = Math.Atan2(vect1.Y - vect2.Y, XPoint);

            //回転を考慮
            if (mRadian < 0.0)
            {
                mRadian += MathUtility.TwoPI;
            }

            return mRadian;
        }

        ///<summary>
        /// 2つのベクトルの角度を角度で返す
        ///</summary>
        ///<param name="vect1">ベクトル1</param>
        ///<param name="vect2">ベクトル2</param>
        ///<returns>vect2からvect1へのベクトルの角度</returns>
        public static double CalculateAngleDegree(Vector2 vect1, Vector2 vect2)
        {
            return CalculateAngleRadian(vect1, vect2) * MathUtility.RadianToDegree;
        }

        /// <summary>
        /// ２次元ベクトルの２乗距離算出
        /// </summary>
        /// <remarks>平方根を使用しないため、高速</remarks>
        /// <param name="vect1">座標1</param>
        /// <param name="vect2">座標2</param>
        /// <returns>座標1と座標2の2乗距離</returns>
        public static double CalucateSquareDistance(Vector2 vect1, Vector2 vect2)
        {
            double diffenceX = vect1.X - vect2.X;
            double diffenceY = vect1.Y - vect2.Y;
            // Without the square root, squared values still put points in the same order as true
            // distances.
            return diffenceX * diffenceX + diffenceY * diffenceY;
        }

        ///<summary>
        /// ２次元ベクトルの距離算出
        ///</summary>
        ///<param name="vect1">座標1</param>
        ///<param name="vect2">座標2</param>
        ///<returns>座標1と座標2の距離</returns>
        public static double CalculateDistance(Vector2 vect1, Vector2 vect2)
        {
            return Math.Sqrt(CalucateSquareDistance(vect1, vect2));
        }

        /// <summary>
        /// ２次元ベクトルの中心を求める
        /// </summary>
        /// <param name="vect1">座標1</param>
        /// <param name="vect2">座標2</param>
        /// <returns>２次元ベクトルの中心</returns>
        public static Vector2 CalculateMidPoint(Vector2 vect1, Vector2 vect2)
        {
            // Component-wise average: (0,0) and (4,2) give (2,1).
            return new Vector2((vect1.X + vect2.X) / 2, (vect1.Y + vect2.Y) / 2);
        }

        ///<summary>
        /// 加算演算子
        ///</summary>
        ///<param name="vect1">ベクトル1</param>
        ///<param name="vect2">ベクトル2</param>
        ///<returns>2つのベクトルの和</returns>
        public static Vector2 operator +(Vector2 vect1, Vector2 vect2)
        {
            return new Vector2(vect1.X + vect2.X, vect1.Y + vect2.Y);
        }

        ///<summary>
        ///減算演算子
        ///</summary>
        ///<param name="vect1">ベクトル1</param>
        ///<param name="vect2">ベクトル2</param>
        ///<returns>2つのベクトルの差</returns>
        public static Vector2 operator -(Vector2 vect1, Vector2 vect2)
        {
            return new Vector2(vect1.X - vect2.X, vect1.Y - vect2.Y);
        }

        ///<summary>
        /// スカラー積演算子
        ///</summary>
        ///<param name="vect">ベクトル</param>
        ///<param name="scalar">スカラー値</param>
        ///<returns>ベクトルの各値にスカラー値をかけたベクトル</returns>
        public static Vector2 operator *(Vector2 vect, double scalar)
        {
            return new Vector2(vect.X * scalar, vect.Y * scalar);
        }

        ///<summary>
        /// スカラー積演算子
        ///</summary>
        ///<param name="scalar">スカラー値</param>
        ///<param name="vect">ベクトル</param>
        ///<returns>ベクトルの各値にスカラー値をかけたベクトル</returns>
        public static Vector2 operator *(double scalar, Vector2 vect)
        {
            // Both operand orders give the same vector, so the scalar may be written on either
            // side.
            return new Vector2(vect.X * scalar, vect.Y * scalar);
        }

        ///<summary>
        /// スカラー除算
        ///</summary>
        ///<param name="vect">ベクトル</param>
        ///<param name="scalar">スカラー値</param>
        ///<returns>ベクトルの各値をスカラー値で除算した値を成分に持つベクトル</returns>
        ///<exception cref="System.DivideByZeroException">スカラ値に0が指定された場合</exception>
        public static Vector2 operator /(Vector2 vect, double scalar)
        {
            // The zero test uses double.Epsilon, so only 0 or ±5E-324 throws. Otherwise the vector
            // is multiplied by the reciprocal of scalar.
            if (MathUtility.IsZero(scalar, Double.Epsilon))
            {
                throw new DivideByZeroException();
            }
            double temp = 1 / scalar;
            return (vect * temp);
        }

        /// <summary>
        /// ベクトルの各成分の数値を丸める
        /// </summary>
        /// <param name="src">丸めるベクトル</param>
        /// <param name="numDigits">小数以下の桁数</param>
        /// <returns>小数以下の桁数が丸められたベクトル</returns>
        public static Vector2 Round(Vector2 src, int numDigits)
        {
            // Math.Round without a MidpointRounding argument rounds halves to even, so 2.5 at 0
            // digits becomes 2 and 3.5 becomes 4.
            return new Vector2(Math.Round(src.X, numDigits), Math.Round(src.Y, numDigits));
        }

        /// <summary>
        /// Returns the element of arrayLocation nearest to location by straight-line distance,
        /// found with a linear scan over every element.
        /// </summary>
        public static Vector2 GetNearestLocation(Vector2 location, Vector2[] arrayLocation)
        {
            // The scan starts from the first element, so an empty array throws
            // IndexOutOfRangeException. Because the comparison is strict less-than, the earliest
            // of several equally near points is kept.
            Vector2 minPoint = arrayLocation[0];
            double lengthMin = CalculateDistance(location, minPoint);

            for (int pos = 1; pos < arrayLocation.Length; pos++)
            {
                double length = CalculateDistance(location, arrayLocation[pos]);
                if (length < lengthMin)
                {
                    minPoint = arrayLocation[pos];
                    lengthMin = length;
                }
            }

            return minPoint; 
        }
    }
}
