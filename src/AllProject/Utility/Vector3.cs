/*
 * Provides a mutable three-component double vector with component-wise arithmetic, dot and cross
 * products, distance, midpoint and in-place normalization. Distance and Normalize are built on
 * CalculateDotProduct and the subtraction and division operators. Division and Normalize both ask
 * MathUtility.IsZero, with Double.Epsilon as the tolerance, whether the divisor is zero before
 * dividing. Being a struct, the vector is copied on assignment and when passed.
 */
using System;
namespace BranoFen.Windows.AllProject.Utility
{
    ///<summary>
    /// ３次元のベクトル
    ///</summary>
    public struct Vector3
    {
        ///<summary>
        /// 要素の並び(配列の添字)
        ///</summary>
        public enum Element
        {
            /// <summary>
            /// Component positions for array-style indexing.
            /// </summary>
            X = 0,
            Y = 1,
            Z = 2,
        }

        private double m_x;
        private double m_y;
        private double m_z;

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
        /// ｚ要素
        ///</summary>
        public double Z
        {
            get { return m_z; }
            set { this.m_z = value; }
        }

        ///<summary>
        /// 0ベクトル
        ///</summary>
        public static Vector3 Zero
        {
            // A new value is built on each access.
            get { return new Vector3(0.0, 0.0, 0.0); }
        }

        ///<summary>
        /// Y方向の単位ベクトル
        ///</summary>
        public static Vector3 UnitY
        {
            get { return new Vector3(0.0, 1.0, 0.0); }
        }

        ///<summary>
        /// Z方向の単位ベクトル
        ///</summary>
        public static Vector3 UnitZ
        {
            get { return new Vector3(0.0, 0.0, 1.0); }
        }

        ///<summary>
        /// コンストラクタ
        ///</summary>
        ///<param name="x">x値</param>
        ///<param name="y">y値</param>
        ///<param name="z">z値</param>
        public Vector3(double x, double y, double z)
        {
            this.m_x = x;
            this.m_y = y;
            this.m_z = z;
        }

        ///<summary>
        /// 二次元ベクトルに変換(Zは捨てる)
        ///</summary>
        public Vector2 ToVector2()
        {
            // Drops Z; (1, 2, 3) becomes (1, 2).
            return new Vector2(m_x, m_y);
        }

        ///<summary>
        /// ベクトルを単位ベクトルに変換する
        ///</summary>
        public void Normalize()
        {
            // Length is sqrt(v·v); for (3, 4, 0) this is 5, giving (0.6, 0.8, 0).
            double temp = Math.Sqrt(CalculateDotProduct(this, this));
            if (MathUtility.IsZero(temp, Double.Epsilon))
            {
                throw new Exception("Cannot normalize a zero vector");
            }
            // Replaces all three fields at once. Calling this on a copy, such as a property's
            // return value, leaves the original unchanged.
            this = this / temp;
        }

        /// <summary>
        /// ３次元ベクトルの内積を算出
        /// </summary>
        public static double CalculateDotProduct(Vector3 vect1, Vector3 vect2)
        {
            return vect1.X * vect2.X + vect1.Y * vect2.Y + vect1.Z * vect2.Z;
        }

        /// <summary>
        /// ３次元ベクトルの外積を算出(右手系)
        /// </summary>
        public static Vector3 CalculateCrossProduct(Vector3 vect1, Vector3 vect2)
        {
            // Right-handed: (1,0,0) × (0,1,0) gives (0*0-0*1, 0*0-1*0, 1*1-0*0) = (0,0,1).
            return new Vector3(vect1.Y * vect2.Z - vect1.Z * vect2.Y,
                               vect1.Z * vect2.X - vect1.X * vect2.Z,
                               vect1.X * vect2.Y - vect1.Y * vect2.X);
        }

        ///<summary>
        /// ３次元ベクトルの距離算出
        ///</summary>
        public static double CalculateDistance(Vector3 vect1, Vector3 vect2)
        {
            // For (1,2,3) and (4,6,3), the difference is (-3,-4,0) and the distance is 5.
            Vector3 difference = vect1 - vect2;
            return Math.Sqrt(CalculateDotProduct(difference, difference));
        }

        /// <summary>
        /// ３次元ベクトルの中心を求める
        /// </summary>
        public static Vector3 CalculateMidPoint(Vector3 vect1, Vector3 vect2)
        {
            return new Vector3((vect1.X + vect2.X) / 2, (vect1.Y + vect2.Y) / 2, (vect1.Z + vect2.Z) / 2);
        }

        ///<summary>
        /// 加算演算子
        ///</summary>
        public static Vector3 operator +(Vector3 vect1, Vector3 vect2)
        {
            return new Vector3(vect1.X + vect2.X, vect1.Y + vect2.Y, vect1.Z + vect2.Z);
        }

        ///<summary>
        ///減算演算子
        ///</summary>
        public static Vector3 operator -(Vector3 vect1, Vector3 vect2)
        {
            return new Vector3(vect1.X - vect2.X, vect1.Y - vect2.Y, vect1.Z - vect2.Z);
        }

        ///<summary>
        /// スカラー積演算子
        ///</summary>
        public static Vector3 operator *(Vector3 vect, double scalar)
        {
            // Only vector * scalar is defined, not scalar * vector.
            return new Vector3(vect.X * scalar, vect.Y * scalar, vect.Z * scalar);
        }

        ///<summary>
        /// スカラー除算
        ///</summary>
        ///<exception cref="System.DivideByZeroException">スカラ値に0が指定された場合</exception>
        public static Vector3 operator /(Vector3 vect, double scalar)
        {
            if (MathUtility.IsZero(scalar, Double.Epsilon))
            {
                throw new DivideByZeroException();
            }
            // Multiplies by the reciprocal; dividing by 4 scales by 0.25.
            return vect * (1 / scalar);
        }
    }
}
