/*
 * Stores a line entity as a start point, an end point and an extrusion vector, and passes
 * EntityType.LINE to the base constructor. All three can be replaced later through properties that
 * do no checking.
 */
using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.AllProject.Dxf
{
    public class EntityLine : Entity
    {
        private Vector3 m_startLocation;
        private Vector3 m_endLocation;
        private Vector3 m_extrusionDirectionVector;

        public Vector3 StartLocation
        {
            get { return this.m_startLocation; }
            set { this.m_startLocation = value; }
        }

        public Vector3 EndLocation
        {
            get { return this.m_endLocation; }
            set { this.m_endLocation = value; }
        }

        public Vector3 ExtrusionDirectionVector
        {
            get { return this.m_extrusionDirectionVector; }
            set { this.m_extrusionDirectionVector = value; }
        }

        /// <summary>
        /// Public default that delegates to the full constructor with extrusion (0, 0, 1), so the
        /// direction is set even when no arguments are given.
        /// </summary>
        public EntityLine()
            : this(new Vector3(), new Vector3(), new Vector3(0f, 0f, 1f))
        {
        }
        //
        //コンストラクタ
        //
        public EntityLine(Vector3 startLocation, Vector3 endLocation, Vector3 extrusionDirectionVector)
            : base(EntityType.LINE)
        {
            this.m_startLocation = startLocation;
            this.m_endLocation = endLocation;
            this.m_extrusionDirectionVector = extrusionDirectionVector;
        }
    }
}
