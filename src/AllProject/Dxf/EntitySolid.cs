/*
 * Holds a solid entity as four corner points and an extrusion vector, and passes EntityType.SOLID
 * to the base constructor. Corners are stored in the order passed, with no reordering, order check
 * or test for repeated points. Each one can be replaced later through its property.
 */
using BranoFen.Windows.AllProject.Utility;


namespace BranoFen.Windows.AllProject.Dxf
{
    public class EntitySolid : Entity
    {
        private Vector3 m_firstConnerLocation;
        private Vector3 m_secondConnerLocation;
        private Vector3 m_thirdConnerLocation;
        private Vector3 m_fourthConnerLocation;
        private Vector3 m_extrusionDirectionVector;

        public Vector3 FirstConnerLocation
        {
            get { return m_firstConnerLocation; }
            set { m_firstConnerLocation = value; }
        }

        public Vector3 SecondConnerLocation
        {
            get { return m_secondConnerLocation; }
            set { m_secondConnerLocation = value; }
        }

        public Vector3 ThirdConnerLocation
        {
            get { return m_thirdConnerLocation; }
            set { m_thirdConnerLocation = value; }
        }

        public Vector3 FourthConnerLocation
        {
            get { return m_fourthConnerLocation; }
            set { m_fourthConnerLocation = value; }
        }

        public Vector3 ExtrusionDirectionVector
        {
            get { return m_extrusionDirectionVector; }
            set { m_extrusionDirectionVector = value; }
        }

        /// <summary>
        /// Private, so outside code must pass all four corners and the extrusion. This one supplies
        /// new vectors for the corners and (0, 0, 1) for the extrusion.
        /// </summary>
        private EntitySolid() : this(new Vector3(), new Vector3(), new Vector3(), new Vector3(), new Vector3(0f, 0f, 1f))
        {
        }
        //
        //コンストラクタ
        //
        public EntitySolid (Vector3 firstConnerLocation , Vector3 secondConnerLocation , Vector3  thirdConnerLocation , Vector3 fourthConnerLocation, Vector3  extrusionDirectionVector) : base ( EntityType .SOLID )
        {
           // Each argument goes to the field in the same position, so swapping two arguments swaps
           // the stored corners.
           m_firstConnerLocation  = firstConnerLocation ;
  
           m_secondConnerLocation  = secondConnerLocation ;
  
           m_thirdConnerLocation  = thirdConnerLocation ;
  
           m_fourthConnerLocation  = fourthConnerLocation ;
  
           m_extrusionDirectionVector = extrusionDirectionVector;
        }
    }
}
