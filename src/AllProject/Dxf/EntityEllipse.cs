/*
 * Holds the geometry of an ellipse entity as mutable fields behind get/set properties, and passes
 * EntityType.ELLIPSE to the base constructor. Code outside the class builds it through the
 * six-argument constructor. After that, every value can be replaced through its property, and only
 * RatioMinorToMajor is range-checked.
 */
using BranoFen.Windows.AllProject.Utility;
using System;

namespace BranoFen.Windows.AllProject.Dxf
{
    public class EntityEllipse : Entity
    {
        private Vector3 m_centerLocation;
        /// <summary>
        /// Stored exactly as passed; nothing here relates it to the center or checks that the two
        /// points differ.
        /// </summary>
        private Vector3 m_edgeLocation;
        private Vector3 m_extrusionDirectionVector;
        private double m_ratioMinorToMajor;
        private double m_startParameter;
        private double m_endParameter;

        public Vector3 CenterLocation
        {
            get { return this.m_centerLocation; }
            set { this.m_centerLocation = value; }
        }

        public Vector3 EdgeLocation
        {
            get { return this.m_edgeLocation; }
            set { this.m_edgeLocation = value; }
        }

        public double RatioMinorToMajor
        {
            get { return this.m_ratioMinorToMajor; }
            set
            {
                // Only negatives are rejected: -0.5 throws, while 0.5 and 0 are both stored.
                if (value < 0)
                {
                    throw new Exception("Invalid length of a short axis");
                }
                this.m_ratioMinorToMajor = value;
            }
        }

        public Vector3 ExtrusionDirectionVector
        {
            get { return this.m_extrusionDirectionVector; }
            set { this.m_extrusionDirectionVector = value; }
        }

        public double StartParameter
        {
            get { return this.m_startParameter; }
            set { this.m_startParameter = value; }
        }

        public double EndParameter
        {
            get { return this.m_endParameter; }
            set { this.m_endParameter = value; }
        }

        /// <summary>
        /// Being private, this cannot be called from outside the class. It fixes the extrusion to
        /// (0, 0, 1) and sets the ratio and both parameters to zero.
        /// </summary>
        private EntityEllipse() : this(new Vector3(), new Vector3(), new Vector3(0f, 0f, 1f), 0f, 0f, 0f)
        {
        }
        //
        //コンストラクタ
        //
        public EntityEllipse(Vector3 centerLocation, Vector3 edgeLocation, Vector3 extrusionDirectionVector, double ratioMinorToMajor, double startParameter, double endParameter)
            : base(EntityType.ELLIPSE)
        {
            // Fields are written directly rather than through the properties, so a negative ratio
            // given here is stored without the check the RatioMinorToMajor setter makes.
            this.m_centerLocation = centerLocation;
            this.m_edgeLocation = edgeLocation;
            this.m_startParameter = startParameter;
            this.m_endParameter = endParameter;
            this.m_ratioMinorToMajor = ratioMinorToMajor;
            this.m_extrusionDirectionVector = extrusionDirectionVector;
        }
    }
}
