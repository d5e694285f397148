/*
 * Describes a full circle by its center, radius and extrusion direction, typed as
 * EntityType.CIRCLE; it has the same shape as the arc entity but no angles.
 */
using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.AllProject.Dxf
{
    /// <summary>
    /// 円を扱うクラス
    /// </summary>
    public class EntityCircle : Entity
    {
        //---------------------------------------------------------------------
        #region メンバ変数
        private Vector3 m_centerLocation;
        private double m_radius;
        /// <summary>
        /// The normal of the circle's plane. The default constructor uses (0,0,1), for which
        /// Entity.ConvertOCStoWCS leaves points unchanged.
        /// </summary>
        private Vector3 m_extrusionDirectionVector;
        #endregion

        //---------------------------------------------------------------------
        #region プロパティ
        /// <summary>
        /// 中心位置
        /// </summary>
        public Vector3 CenterLocation
        {
            get
            {
                return m_centerLocation;
            }
            set
            {
                m_centerLocation = value;
            }
        }

        /// <summary>
        /// 半径
        /// </summary>
        public double Radius
        {
            get
            {
                return m_radius;
            }
            set
            {
                // Zero is allowed. A negative value throws System.Exception and the previous
                // radius stays.
                if (value < 0.0f)
                {
                    throw (new System.Exception("Invalid radius"));
                }
                m_radius = value;
            }
        }

        /// <summary>
        /// 押し出し方向ベクトル
        /// </summary>
        public Vector3 ExtrusionDirectionVector
        {
            get
            {
                return m_extrusionDirectionVector;
            }
            set
            {
                m_extrusionDirectionVector = value;
            }
        }
        #endregion

        //---------------------------------------------------------------------
        #region コンストラクタ
        /// <summary>
        /// 既定のコンストラクタ
        /// </summary>
        public EntityCircle() :
            this(new Vector3(),
                 0.0,
                 new Vector3(0.0, 0.0, 1.0)
                 )
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EntityCircle(
            Vector3 centerLocation,
            double radius,
            Vector3 extrusionDirectionVector
        ) :
            base(EntityType.CIRCLE)
        {
            // The constructor bypasses the Radius setter, so a negative radius given here is
            // stored without the check.
            m_centerLocation = centerLocation;
            m_radius = radius;
            m_extrusionDirectionVector = extrusionDirectionVector;
        }
        #endregion
    }
}
