/*
 * Models a spline entity as a degree, flags, three tolerances, start and end tangents, and four
 * lists: knots, weights, control points and fit points. The constructor passes EntityType.SPLINE
 * to the base constructor. The three count fields are stored apart from the lists, and nothing
 * here keeps them equal to the lists' lengths. No property validates its value, and each list is
 * held by the reference it was given.
 */
using BranoFen.Windows.AllProject.Utility;
using System;
using System.Collections.Generic;

namespace BranoFen.Windows.AllProject.Dxf
{
    public class EntitySpline : Entity
    {
        private Vector3 m_extrusionDirectionVector;
        private SplineFlags m_splineFlags;
        private int m_degreeSplineCurve;
        /// <summary>
        /// Independent of KnotsList.Count: changing the list does not change this number, and
        /// changing this number does not change the list.
        /// </summary>
        private int m_numberKnots;
        /// <summary>
        /// Likewise unrelated to ControlPointsList.Count, as NumberFitPoints is to
        /// FitPointsList.Count. Each count must be set alongside its list to stay equal to it.
        /// </summary>
        private int m_numberControlPoints;
        private int m_numberFitPoints;
        private double m_knotTolerance;
        private double m_controlPointTolerance;
        private double m_fitTolerance;
        private Vector3 m_startTangentOmitted;
        private Vector3 m_endTangentOmitted;
        private List<double> m_knotsList;
        private List<double> m_weightList;
        private List<Vector3> m_controlPointsList;
        private List<Vector3> m_fitPointsList;

        public Vector3 ExtrusionDirectionVector
        {
            get { return this.m_extrusionDirectionVector; }
            set { this.m_extrusionDirectionVector = value; }
        }

        public SplineFlags Flags
        {
            get { return this.m_splineFlags; }
            set { this.m_splineFlags = value; }
        }

        /// <summary>
        /// Any integer is accepted, including zero and negatives; nothing checks the degree against
        /// the number of control points or knots.
        /// </summary>
        public int DegreeSplineCurve
        {
            get { return this.m_degreeSplineCurve; }
            set { this.m_degreeSplineCurve = value; }
        }

        public int NumberKnots
        {
            get { return this.m_numberKnots; }
            set { this.m_numberKnots = value; }
        }

        public int NumberControlPoints
        {
            get { return this.m_numberControlPoints; }
            set { this.m_numberControlPoints = value; }
        }

        public int NumberFitPoints
        {
            get { return this.m_numberFitPoints; }
            set { this.m_numberFitPoints = value; }
        }

        public double KnotTolerance
        {
            get { return this.m_knotTolerance; }
            set { this.m_knotTolerance = value; }
        }

        public double ControlPointTolerance
        {
            get { return this.m_controlPointTolerance; }
            set { this.m_controlPointTolerance = value; }
        }

        public double FitTolerance
        {
            get { return this.m_fitTolerance; }
            set { this.m_fitTolerance = value; }
        }

        public Vector3 StartTangentOmitted
        {
            get { return this.m_startTangentOmitted; }
            set { this.m_startTangentOmitted = value; }
        }

        public Vector3 EndTangentOmitted
        {
            get { return this.m_endTangentOmitted; }
            set { this.m_endTangentOmitted = value; }
        }

        /// <summary>
        /// The setters for all four lists accept null and store the reference without copying it.
        /// </summary>
        public List<double> KnotsList
        {
            get { return this.m_knotsList; }
            set { this.m_knotsList = value; }
        }

        public List<double> WeightList
        {
            get { return this.m_weightList; }
            set { this.m_weightList = value; }
        }

        public List<Vector3> ControlPointsList
        {
            get { return this.m_controlPointsList; }
            set { this.m_controlPointsList = value; }
        }

        public List<Vector3> FitPointsList
        {
            get { return this.m_fitPointsList; }
            set { this.m_fitPointsList = value; }
        }

        /// <summary>
        /// Default spline: extrusion (0, 0, 1); zero flags, degree and counts; knot and
        /// control-point tolerances of 1E-07; fit tolerance 1E-10; new tangent vectors; and four
        /// new lists. The call new List&lt;double&gt;(1) only reserves room for one weight, so its
        /// Count is 0 and the weight list starts empty like the other three.
        /// </summary>
        public EntitySpline()
            : this(
            new BranoFen.Windows.AllProject.Utility.Vector3(0f, 0f, 1f),
            0, 0, 0, 0, 0,
            1E-07, 1E-07, 1E-10,
            new BranoFen.Windows.AllProject.Utility.Vector3(),
            new BranoFen.Windows.AllProject.Utility.Vector3(),
            new List<double>(),
            new List<double>(1),
            new List<BranoFen.Windows.AllProject.Utility.Vector3>(),
            new List<BranoFen.Windows.AllProject.Utility.Vector3>())
        {
        }
        //
        //コンストラクタ
        //
        public EntitySpline(Vector3 extrusionDirectionVector, SplineFlags splineFlags, int degreeSplineCurve, int numberKnots, int numberControlPoints, int numberFitPoints, double knotTolerance, double controlPointTolerance, double fitTolerance, Vector3 startTangentOmitted, Vector3 endTangentOmitted, List<double> knotsList, List<double> weightList, List<Vector3> controlPointsList, List<Vector3> fitPointsList)
            : base(EntityType.SPLINE)
        {
            // Each argument is copied into its field by position with no checks. The four lists
            // are kept by reference, so the caller and this entity share them.
            this.m_extrusionDirectionVector = extrusionDirectionVector;
            this.m_splineFlags = splineFlags;
            this.m_degreeSplineCurve = degreeSplineCurve;
            this.m_numberKnots = numberKnots;
            this.m_numberControlPoints = numberControlPoints;
            this.m_numberFitPoints = numberFitPoints;

            this.m_knotTolerance = knotTolerance;
            this.m_controlPointTolerance = controlPointTolerance;
            this.m_fitTolerance = fitTolerance;
            this.m_startTangentOmitted = startTangentOmitted;
            this.m_endTangentOmitted = endTangentOmitted;
            this.m_knotsList = knotsList;
            this.m_weightList = weightList;
            this.m_controlPointsList = controlPointsList;
            this.m_fitPointsList = fitPointsList;
        }
    }
}
