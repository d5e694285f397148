/*
 * Models a polyline as an elevation, flags, default start and end widths, an extrusion vector and
 * a list of 3D vertices, and passes EntityType.POLYLINE to the base constructor. Each
 * EntityPolylineVertex carries its own location, widths, bulge and a VertextFlags value whose
 * members are distinct powers of two. No property in this file validates its value, and the vertex
 * list is held by reference.
 */
#region インポート
using BranoFen.Windows.AllProject.Utility;
using System;
using System.Collections.Generic;
#endregion

namespace BranoFen.Windows.AllProject.Dxf
{
    public class EntityPolyline : Entity
    {
        private double m_polylinesElevation;
        private PolylineFlags m_polylineFlags;
        private double m_defaultStartWidth;
        private double m_defaultEndWidth;
        private Vector3 m_extrusionDirectionVector;
        private List<EntityPolylineVertex> m_vertexList;

        public double PolylinesElevation
        {
            get { return this.m_polylinesElevation; }
            set { this.m_polylinesElevation = value; }
        }

        public PolylineFlags Flags
        {
            get { return this.m_polylineFlags; }
            set { this.m_polylineFlags = value; }
        }

        public double DefaultStartWidth
        {
            get { return this.m_defaultStartWidth; }
            set { this.m_defaultStartWidth = value; }
        }

        public double DefaultEndWidth
        {
            get { return this.m_defaultEndWidth; }
            set { this.m_defaultEndWidth = value; }
        }

        public Vector3 ExtrusionDirectionVector
        {
            get { return this.m_extrusionDirectionVector; }
            set { this.m_extrusionDirectionVector = value; }
        }

        public List<EntityPolylineVertex> VertexList
        {
            get { return this.m_vertexList; }
            // Accepts null or any list without copying it, so edits made to the caller's list
            // after assignment are seen here.
            set { this.m_vertexList = value; }
        }

        /// <summary>
        /// Private, so outside code must call the full constructor. This one gives zero elevation,
        /// flags and widths, extrusion (0, 0, 1), and a new empty vertex list.
        /// </summary>
        private EntityPolyline()
            : this(0, 0, 0, 0, new Vector3(0f, 0f, 1f), new List<EntityPolylineVertex>())
        {
        }

        //
        //コンストラクタ
        //
        public EntityPolyline(double polylinesElevation, PolylineFlags polylineFlags, double defaultStartWidth, double defaultEndWidth, Vector3 extrusionDirectionVector, List<EntityPolylineVertex> vertexList)
            : base(EntityType.POLYLINE)
        {
            this.m_polylinesElevation = polylinesElevation;

            this.m_polylineFlags = polylineFlags;

            this.m_defaultStartWidth = defaultStartWidth;

            this.m_defaultEndWidth = defaultEndWidth;

            this.m_extrusionDirectionVector = extrusionDirectionVector;

            // Stores the caller's list reference as is; a null argument is kept, and nothing here
            // replaces it with an empty list.
            this.m_vertexList = vertexList;
        }
    }

    public class EntityPolylineVertex
    {
        private Vector3 m_location;
        private double m_startWidth;
        private double m_endWidth;
        private double m_bulge;
        private VertextFlags m_vertextFlags;

        public Vector3 Location
        {
            get { return this.m_location; }
            set { this.m_location = value; }
        }

        public double StartWidth
        {
            get { return this.m_startWidth; }
            // Any value is stored, negatives included; no width in this class is range-checked.
            set { this.m_startWidth = value; }
        }

        public double EndWidth
        {
            get { return this.m_endWidth; }
            set { this.m_endWidth = value; }
        }

        public double Bulge
        {
            get { return this.m_bulge; }
            set { this.m_bulge = value; }
        }

        public VertextFlags Flags
        {
            get { return this.m_vertextFlags; }
            set { this.m_vertextFlags = value; }
        }

        /// <summary>
        /// Each member is a single bit, so members can be combined with bitwise OR and tested with
        /// AND. For example, PolylineVertex3D | ExtraVertexCreatedCurveFitting gives 32 + 1 = 33.
        /// </summary>
        public enum VertextFlags
        {
            ExtraVertexCreatedCurveFitting = 1,

            CurveFitTangentDefined = 2,

            NotUse = 4,

            SplineVertexCreatedSplineFitting = 8,

            SplineFrameControlPoint = 16,

            PolylineVertex3D = 32,

            PolygonMesh3D = 64,

            PolyfaceMeshVertex = 128
        }

        /// <summary>
        /// Passes 0 as the flags, which is not a named member and has no bit set; the literal
        /// converts to VertextFlags implicitly.
        /// </summary>
        public EntityPolylineVertex()
            : this(new BranoFen.Windows.AllProject.Utility.Vector3(), 0, 0, 0, 0)
        {
        }
        //
        //コンストラクタ
        //
        public EntityPolylineVertex(Vector3 location, double startWidth, double endWidth, double bulge, VertextFlags vertextFlags)
        {
            this.m_location = location;
            this.m_startWidth = startWidth;
            this.m_endWidth = endWidth;
            this.m_bulge = bulge;
            this.m_vertextFlags = vertextFlags;
        }
    }
}
