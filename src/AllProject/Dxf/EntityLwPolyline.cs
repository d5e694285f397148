/*
 * Models a lightweight polyline as a flag value, a constant width, an extrusion vector and a list
 * of 2D vertices, with each vertex carrying its own widths and bulge. The polyline holds the
 * vertex list by reference. It also keeps a separate NumberVertices count that nothing here ties
 * to the list's length.
 */
using System;
using System.Collections.Generic;
using BranoFen.Windows.AllProject.Utility;


namespace BranoFen.Windows.AllProject.Dxf
{
    public class EntityLwPolyline : Entity
    {
        /// <summary>
        /// Set independently of LwPolylineVertexList.Count; adding or removing vertices does not
        /// update it.
        /// </summary>
        private int m_numberVertices;
        private PolylineFlags m_polylineFlags;
        private double m_constWidth;
        private List<EntityLwPolylineVertex> m_lwPolylineVertexList;
        private Vector3 m_extrusionDirectionVector;

        public int NumberVertices
        {
            get { return this.m_numberVertices; }
            set
            {
                // Rejects only negatives; 0 is valid and matches the empty list the default
                // constructor creates.
                if (value < 0)
                {
                    throw new Exception("Invalid a number of vertex");
                }
                this.m_numberVertices = value;
            }
        }

        public PolylineFlags Flags
        {
            get { return this.m_polylineFlags; }
            set { this.m_polylineFlags = value; }
        }

        public double ConstWidth
        {
            get { return this.m_constWidth; }
            set { this.m_constWidth = value; }
        }

        public List<EntityLwPolylineVertex> LwPolylineVertexList
        {
            get { return this.m_lwPolylineVertexList; }
            set
            {
                // Null is refused here, but the constructor assigns its list argument without this
                // test, so a null list can still arrive that way.
                if (value == null)
                {
                    throw new Exception("Invalid vertex list");
                }
                this.m_lwPolylineVertexList = value;
            }
        }

        public Vector3 ExtrusionDirectionVector
        {
            get { return this.m_extrusionDirectionVector; }
            set { this.m_extrusionDirectionVector = value; }
        }

        /// <summary>
        /// Starts with zero vertices, zero flags, zero width, a new empty list and extrusion (0, 0,
        /// 1). The literal 0 converts implicitly to PolylineFlags.
        /// </summary>
        public EntityLwPolyline()
            : this(0, 0, 0, new List<EntityLwPolylineVertex>(), new Vector3(0f, 0f, 1f))
        {
        }
        //
        //コンストラクタ
        //
        public EntityLwPolyline(int numberVertices, PolylineFlags polylineFlags, double constWidth, List<EntityLwPolylineVertex> lwPolylineVertexList, Vector3 extrusionDirectionVector)
            : base(EntityType.LWPOLYLINE)
        {
            this.m_polylineFlags = polylineFlags;
            this.m_constWidth = constWidth;
            // The list reference is kept, not copied, so later changes the caller makes to that
            // list show up in this entity.
            this.m_lwPolylineVertexList = lwPolylineVertexList;
            this.m_extrusionDirectionVector = extrusionDirectionVector;
            this.m_numberVertices = numberVertices;
        }
    }

    public class EntityLwPolylineVertex
    {
        private Vector2 m_Location;
        private double m_startingWidth;
        private double m_endWidth;
        private double m_bulge;

        public Vector2 Location
        {
            get { return this.m_Location; }
            set { this.m_Location = value; }
        }

        public double StartingWidth
        {
            get { return this.m_startingWidth; }
            set
            {
                // A width below zero, such as -0.1, throws; zero is accepted and is the default.
                if (value < 0)
                {
                    throw new Exception("Invalid width of starting");
                }
                this.m_startingWidth = value;
            }
        }

        public double EndWidth
        {
            get { return this.m_endWidth; }
            set
            {
                // Same rule as StartingWidth, applied to the end width.
                if (value < 0)
                {
                    throw new Exception("Invalid width of endding");
                }
                this.m_endWidth = value;
            }
        }

        public double Bulge
        {
            get { return this.m_bulge; }
            set { this.m_bulge = value; }
        }

        public EntityLwPolylineVertex()
            : this(new Vector2(), 0, 0, 0)
        {
        }
        //
        //コンストラクタ
        //
        public EntityLwPolylineVertex(Vector2 location, double startingWidth, double endWidth, double bulge)
        {
            this.m_Location = location;
            this.m_startingWidth = startingWidth;
            this.m_endWidth = endWidth;
            this.m_bulge = bulge;
        }
    }
}
