/*
 * Builds a spiral path out of arc moves from two clicks: a centre, and an end point whose distance
 * gives the outer radius and whose direction sets the final rotation. Phase handling matches the
 * other makers: SetLocation previews and stores the point for the current phase, and
 * ChangeNextPhase advances only after an accepted point. HasCompleted is raised in the last phase.
 * GetAction then combines the settable options (type, turn count, pitch, closing arc and
 * direction) with the two points and returns the list of ArcMove actions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Sel;
using BranoFen.Windows.SelGenerator.Shape;
using Rectangle = BranoFen.Windows.SelGenerator.Shape.Rectangle;

namespace BranoFen.Windows.SelGenerator.Action
{
    public class SpiralMoveMaker : ActionMaker
    {
        /// <summary>
        /// HalfCircle builds each turn from two 180-degree arcs, and QuarterCircle builds it from
        /// four 90-degree arcs.
        /// </summary>
        public enum SpiralType
        {
            HalfCircle = 0,
            QuarterCircle,
        };
        public enum SpiralDirection
        {
            InToOut = 0,
            OutToIn
        };
        public enum Phase
        {
            SelectCenterLocation = 0,
            SelectEndLocation,
        };
        Phase m_phase;

        Vector2 m_centerLocation;
        Vector2 m_endLocation;

        SpiralType m_type;
        int m_turnCount;
        bool m_closeOuter;
        SpiralDirection m_spiralDirection;
        /// <summary>
        /// Radius gained per full turn after the first turn; GetAction spreads it evenly over the
        /// arcs of each turn.
        /// </summary>
        double m_pitch;

        public override bool IsTopPhase
        {
            get
            {
                return ( m_phase == Phase.SelectCenterLocation );
            }
        }
        public SpiralType Type
        {
            get
            {
                return m_type;
            }
            set
            {
                m_type = value;
            }
        }
        public int TurnCount
        {
            get
            {
                return m_turnCount;
            }
            set
            {
                m_turnCount = value;
            }
        }
        public bool CloseOuter
        {
            get
            {
                return m_closeOuter;
            }
            set
            {
                m_closeOuter = value;
            }
        }
        public SpiralDirection Direction
        {
            get
            {
                return m_spiralDirection;
            }
            set
            {
                m_spiralDirection = value;
            }
        }
        public Vector2 CenterLocation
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
        public Vector2 EndLocation
        {
            get
            {
                return m_endLocation;
            }
            set
            {
                m_endLocation = value;
            }
        }
        public double Pitch
        {
            get
            {
                return m_pitch;
            }
            set
            {
                m_pitch = value;
            }
        }

        public SpiralMoveMaker()
        {
            m_phase = Phase.SelectCenterLocation;
            SetStringActionPhase();
            m_centerLocation = new Vector2();
            m_endLocation = new Vector2();
            m_type = SpiralType.HalfCircle;
            m_turnCount = 1;
            // Direction and pitch are not set here, so they start as InToOut and zero.
            m_closeOuter = false;
        }

        /// <summary>
        /// Places the start, pass and end points on one circle at the given angles in degrees, and
        /// builds an ArcMove through the three points.
        /// </summary>
        private ArcMove MakeArcMove(Vector2 centerLocation, double radius, double startAngle, double passAngle, double endAngle)
        {
            Vector2 startLocation = Vector2.CalculatePolarDegree(centerLocation, radius, startAngle);
            Vector2 passLocation = Vector2.CalculatePolarDegree(centerLocation, radius, passAngle);
            Vector2 endLocation = Vector2.CalculatePolarDegree(centerLocation, radius, endAngle);
            PositionData startPosition = new PositionData(startLocation);
            PositionData passPosition = new PositionData(passLocation);
            PositionData endPosition = new PositionData(endLocation);
            return new ArcMove(startPosition, passPosition, endPosition);
        }
        protected override void SetStringActionPhase()
        {
            switch (m_phase)
            {
                case Phase.SelectCenterLocation:
                    StringActionPhase = Properties.Resources.String0264;
                    break;
                case Phase.SelectEndLocation:
                    StringActionPhase = Properties.Resources.String0263;
                    break;
                default:
                    StringActionPhase = string.Empty;
                    break;
            }
        }
        public override Vector2 SetLocation(Vector2 currentLocation, Vector2 snapLocation, bool ortho)
        {
            LocationOk = false;
            Vector2 locationResult = snapLocation;
            switch (m_phase)
            {
                case Phase.SelectCenterLocation:
                    SetShape(new Rectangle(locationResult.ToVector3(), locationResult.ToVector3()));
                    m_centerLocation = locationResult;
                    LocationOk = true;
                    break;
                case Phase.SelectEndLocation:
                    if (ortho)
                    {
                        // In ortho mode the end point comes from the raw cursor, squared up
                        // against the centre.
                        locationResult = GetOrthogonalLocation(m_centerLocation, currentLocation);
                    }
                    if (ActionBase.CheckVertexDistance(m_centerLocation, locationResult))
                    {
                        // The distance from the centre becomes the outer radius that GetAction
                        // will reach, and the circle preview shows it.
                        double radius = Vector2.CalculateDistance(locationResult, m_centerLocation);
                        double angle = Vector2.CalculateAngleDegree(locationResult - m_centerLocation);
                        Circle shape = new Circle(m_centerLocation.ToVector3(), radius, angle, angle, angle);
                        SetShape(shape);
                        m_endLocation = locationResult;
                        LocationOk = true;
                    }
                    break;
            }
            return locationResult;
        }
        public override void ChangeNextPhase()
        {
            if (!LocationOk)
            {
                return;
            }
            LocationOk = false;
            switch (m_phase)
            {
                case Phase.SelectCenterLocation:
                    m_phase = Phase.SelectEndLocation;
                    break;
                case Phase.SelectEndLocation:
                    HasCompleted = true;
                    break;
            }
            SetStringActionPhase();
        }
        public override void ChangePreviousPhase()
        {
            switch (m_phase)
            {
                case Phase.SelectEndLocation:
                    m_phase = Phase.SelectCenterLocation;
                    // Replays SetLocation in the centre phase with the last end point, so the
                    // stored centre moves there and the preview becomes a point there.
                    SetLocation(m_endLocation, m_endLocation, false);
                    break;
            }
            // Cleared so that a newly accepted point is needed before advancing again.
            HasCompleted = false;
            LocationOk = false;
            SetStringActionPhase();
        }
        public override void Restart()
        {
            base.Restart();
            m_phase = Phase.SelectCenterLocation;
            SetStringActionPhase();
        }
        public override List<ActionBase> GetAction()
        {
            List<ActionBase> resultActionList = new List<ActionBase>();
            // A turn count of zero or less gives an empty list before any geometry is computed.
            if ( m_turnCount < 1)
            {
                return resultActionList;
            }
            // The spiral is first laid out so it ends on the positive X side of the centre, and it
            // is then turned by rotateAngle toward the chosen end point.
            double targetRadius = Vector2.CalculateDistance(m_endLocation, m_centerLocation);
            double rotateAngle = Vector2.CalculateAngleDegree(m_endLocation - m_centerLocation);
            int cutCount;
            double oneTurnAngle;
            double oneCircleAngle;
            Vector2[] centerLocationAry;
            switch (m_type)
            {
                case SpiralType.HalfCircle:
                    cutCount = 2;//1回転に対し分割する数
                    // oneTurnAngle is the radius added per arc after the first turn, which is
                    // Pitch split over the arcs of a turn. oneCircleAngle is the per-arc step of
                    // the first turn, sized so that the first turn covers what the later turns
                    // leave of targetRadius. Example: targetRadius 10, Pitch 2 and 3 turns give
                    // steps of 1 and (10 - 1*2*2)/2 = 3.
                    oneTurnAngle = Pitch / cutCount;
                    oneCircleAngle = ( targetRadius - oneTurnAngle * ( m_turnCount - 1 ) * cutCount ) / cutCount;
                    // Arc centres alternate between a point shifted toward -X by the step and the
                    // spiral centre. With step 3, the first arc has radius 3 and runs from the
                    // centre to 6 left of it. The second arc has radius 6 around the centre and
                    // runs to 6 right of it, so each arc starts where the previous one ended.
                    centerLocationAry = new Vector2[] { m_centerLocation + new Vector2(-oneCircleAngle, 0), m_centerLocation };
                    break;
                case SpiralType.QuarterCircle:
                    cutCount = 4;//1回転に対し分割する数
                    oneTurnAngle = Pitch / cutCount;
                    oneCircleAngle = ( targetRadius - oneTurnAngle * ( m_turnCount - 1 ) * cutCount ) / cutCount;
                    // The four centres walk around a square whose side equals the step, so each
                    // quarter arc grows the radius by one step and joins the previous arc's end.
                    centerLocationAry = new Vector2[] { m_centerLocation + new Vector2(-oneCircleAngle, 0), m_centerLocation + new Vector2(-oneCircleAngle, -oneCircleAngle), m_centerLocation + new Vector2(0, -oneCircleAngle), m_centerLocation };
                    break;
                default:
                    cutCount = 0;
                    oneTurnAngle = 0;
                    oneCircleAngle = 0;
                    centerLocationAry = new Vector2[0];
                    break;
            }
            double oneArcAngle = 360d / cutCount;//ある中心から指定範囲の弧を描く角度

            double radiusSum = 0;
            for (int turn = 0; turn < TurnCount; ++turn)
            {
                // Every turn restarts at angle zero, so the cuts of one turn cover 0 to 360
                // degrees in order.
                double startAngle = 0;
                for (int cut = 0; cut < cutCount; ++cut)
                {
                    if ( turn == 0 )
                    {
                        radiusSum += oneCircleAngle;
                    }
                    else
                    {
                        radiusSum += oneTurnAngle;
                    }
                    // Caps the running radius at targetRadius; in the example the radii run 3, 6,
                    // 7, 8, 9, 10 and reach it exactly.
                    if ( radiusSum > targetRadius )
                    {
                        radiusSum = targetRadius;
                    }
                    resultActionList.Add(MakeArcMove(
                        centerLocationAry[cut],
                        radiusSum,
                        startAngle,
                        startAngle + (oneArcAngle / 2),
                        startAngle + oneArcAngle));
                    startAngle += oneArcAngle;
                    // After the last arc of the first turn, the centres are rebuilt with the
                    // later-turn step, so every following turn uses the pitch-based offset.
                    if (turn == 0 && cut == (cutCount - 1))
                    {
                        switch (m_type)
                        {
                            case SpiralType.HalfCircle:
                                centerLocationAry = new Vector2[] { m_centerLocation + new Vector2(-oneTurnAngle, 0), m_centerLocation };
                                break;
                            case SpiralType.QuarterCircle:
                                centerLocationAry = new Vector2[] { m_centerLocation + new Vector2(-oneTurnAngle, 0), m_centerLocation + new Vector2(-oneTurnAngle, -oneTurnAngle), m_centerLocation + new Vector2(0, -oneTurnAngle), m_centerLocation };
                                break;
                        }
                    }
                }
            }

            if (m_closeOuter)
            {
                // The closing arc sweeps the rest of a full circle at the final radius: 180
                // degrees for HalfCircle and 270 for QuarterCircle. The rotation is reduced by
                // that sweep, so the closing arc's end points at the end location rather than the
                // spiral's end.
                double angle = 360 - oneArcAngle;
                resultActionList.Add(MakeArcMove(m_centerLocation, radiusSum, 0, angle / 2, angle));
                rotateAngle -= angle;
            }

            // Every arc, the closing one included, turns about the centre by the same angle.
            foreach (ActionBase actionBase in resultActionList)
            {
                actionBase.Rotate(m_centerLocation, rotateAngle);
            }
            // For OutToIn, each arc is reversed and the list order is flipped, so the path starts
            // on the outer edge and ends at the centre.
            if (SpiralDirection.OutToIn == m_spiralDirection)
            {
                foreach (ActionBase actionBase in resultActionList)
                {
                    actionBase.ExchangeStartEnd();
                }
                resultActionList.Reverse();
            }
            return resultActionList;
        }
    }
}
