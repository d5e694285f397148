/*
 * Describes an arc entity by its center, radius, start and end angles and extrusion direction, and
 * registers itself as EntityType.ARC through the base constructor.
 */
using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.AllProject.Dxf
{
    /// <summary>
    /// 円弧を扱うクラス
    /// </summary>
    public class EntityArc : Entity
    {
        //---------------------------------------------------------------------
        #region メンバ変数
        private Vector3 m_centerLocation;
        private double m_radius;
        private double m_startAngle;
        private double m_endAngle;
        /// <summary>
        /// The normal of the arc's plane. The default of (0,0,1) is the normal for which
        /// Entity.ConvertOCStoWCS returns points unchanged.
        /// </summary>
        private Vector3 m_extrusionDirectionVector;
        #endregion

        //---------------------------------------------------------------------
        #region プロパティ
        /// <summary>
        /// 中心位置座標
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
                // Zero passes, so a degenerate arc is accepted. A negative value throws a plain
                // System.Exception and leaves the previous radius in place.
                if (value < 0.0f)
                {
                    throw (new System.Exception("Invalid radius"));
                }
                m_radius = value;
            }
        }

        /// <summary>
        /// 開始角度
        /// </summary>
        public double StartAngle
        {
            get
            {
                return m_startAngle;
            }
            set
            {
                m_startAngle = value;
            }
        }

        /// <summary>
        /// 終了角度
        /// </summary>
        public double EndAngle
        {
            get
            {
                return m_endAngle;
            }
            set
            {
                m_endAngle = value;
            }
        }

        /// <summary>
        /// 押し出し方向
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
        public EntityArc()
            : this(new Vector3(),
                   0.0,
                   0.0,
                   0.0,
                   new Vector3(0.0, 0.0, 1.0))
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EntityArc(
            Vector3 centerLocation,
            double radius,
            double startAngle,
            double endAngle,
            Vector3 extrusionDirectionVector
            ) :
            base(EntityType.ARC)
        {
            // Arguments are stored without checks: a negative radius given here is kept, unlike
            // through the Radius setter, and the angles are not normalized or ordered.
            m_centerLocation = centerLocation;
            m_radius = radius;
            m_startAngle = startAngle;
            m_endAngle = endAngle;
            m_extrusionDirectionVector = extrusionDirectionVector;
        }
        #endregion
    }
}
