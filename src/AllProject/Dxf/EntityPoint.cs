/*
 * Stores a single point entity as a location plus an extrusion vector, passing EntityType.POINT to
 * the base constructor. The public default constructor sets the extrusion to (0, 0, 1).
 */
using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.AllProject.Dxf
{
    public class EntityPoint : Entity
    {
        private Vector3 m_location;
        private Vector3 m_extrusionDirectionVector;

        public Vector3 Location
        {
            get { return this.m_location; }
            set { this.m_location = value; }
        }

        public Vector3 ExtrusionDirectionVector
        {
            get { return this.m_extrusionDirectionVector; }
            set { this.m_extrusionDirectionVector = value; }
        }

        public EntityPoint() : this(new Vector3(), new Vector3(0, 0, 1))
        {
        }
        //
        //コンストラクタ
        //
        public EntityPoint(Vector3 location, Vector3 extrusionDirectionVector) : base(EntityType.POINT)
        {
            this.m_location = location;
            this.m_extrusionDirectionVector = extrusionDirectionVector;
        }
    }
}
