/*
 * Base type for drawing entities: it fixes an entity type at construction, provides a
 * field-by-field copy, and offers a static transform to world coordinates from an object
 * coordinate system given by a normal vector. Subclasses pass their type to the base constructor
 * and inherit GetCopy.
 */
using BranoFen.Windows.AllProject.Dxf;
using BranoFen.Windows.AllProject.Utility;
using System;

namespace BranoFen.Windows.AllProject.Dxf
{
    /// <summary>
    /// 図形要素の基底クラス
    /// </summary>
    public abstract class Entity
    {
        //---------------------------------------------------------------------
        #region メンバ変数
        private readonly EntityType m_entityType;
        #endregion

        //---------------------------------------------------------------------
        #region プロパティ
        /// <summary>
        /// 図形種別
        /// </summary>
        public EntityType EntityType
        {
            get
            {
                return this.m_entityType;
            }
        }
        #endregion

        //---------------------------------------------------------------------
        #region コンストラクタ
        /// <summary>
        /// 既定のコンストラクタ
        /// </summary>
        private Entity()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="entityType"></param>
        /// <returns></returns>
        public Entity(EntityType entityType)
        {
            // The field is readonly, so the type is fixed for the life of the object and carried
            // unchanged into copies.
            this.m_entityType = entityType;
        }
        #endregion

        //---------------------------------------------------------------------
        #region メソッド
        /// <summary>
        /// ディープコピーを行う
        /// </summary>
        /// <returns></returns>
        public Entity GetCopy()
        {
            // MemberwiseClone creates an object of the runtime subclass and copies every field
            // value; a reference-type field then points at the same object in both instances.
            Entity entityAns = (Entity)this.MemberwiseClone();
            return entityAns;
        }
        #endregion

        //---------------------------------------------------------------------
        #region 静的メソッド
        /// <summary>
        /// 回転行列LtoGを基に、OCSの座標をWCSの座標に変換する
        /// </summary>
        /// <param name="vectorSrc">座標</param>
        /// <param name="nomalVector">法線方向ベクトル</param>
        /// <returns>WCSの座標</returns>
        public static Vector3 ConvertOCStoWCS(Vector3 vectorSrc, Vector3 nomalVector)
        {
            Vector3 vectorWx;  //変換行列のx成分
            // When both the X and Y parts of the normal are under 1/64, the helper axis switches
            // from UnitZ to UnitY. Crossing UnitZ with a normal that nearly parallels it would
            // give an almost zero vector.
            if (Math.Abs(nomalVector.X) < 0.015625 && Math.Abs(nomalVector.Y) < 0.015625)
            {
                vectorWx = Vector3.CalculateCrossProduct(Vector3.UnitY, nomalVector);
            }
            else
            {
                vectorWx = Vector3.CalculateCrossProduct(Vector3.UnitZ, nomalVector);
            }
            // Taking cross products as first × second, a normal of (0,0,1) gives Wx=(1,0,0) and
            // Wy=(0,1,0), which is an identity transform. A normal of (0,0,-1) gives Wx=(-1,0,0)
            // and Wy=(0,1,0), so (2,3,0) maps to (-2,3,0).
            Vector3 vectorWy = Vector3.CalculateCrossProduct(nomalVector, vectorWx);
            // The normal is used as passed and is not normalized, so it must already be unit
            // length for the matrix to be a pure rotation.
            Vector3 vectorWz = nomalVector;
            double normVectorWx = Vector3.CalculateDistance(vectorWx, Vector3.Zero);
            double normVectorWy = Vector3.CalculateDistance(vectorWy, Vector3.Zero);
            vectorWx /= normVectorWx;
            vectorWy /= normVectorWy;

            // 回転行列の算出
            Vector3 transformX = new Vector3(vectorWx.X, vectorWy.X, vectorWz.X);
            Vector3 transformY = new Vector3(vectorWx.Y, vectorWy.Y, vectorWz.Y);
            Vector3 transformZ = new Vector3(vectorWx.Z, vectorWy.Z, vectorWz.Z);

            // The three vectors hold the X, Y and Z components of the axes. The dot products
            // therefore compute Wx*src.X + Wy*src.Y + Wz*src.Z, placing the source coordinates
            // along the new axes.
            return new Vector3(
               Vector3.CalculateDotProduct(transformX, vectorSrc),
               Vector3.CalculateDotProduct(transformY, vectorSrc),
               Vector3.CalculateDotProduct(transformZ, vectorSrc)
               );
        }
        #endregion
    }
}
