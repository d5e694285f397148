/*
 * Builds a rectangular spiral of straight LineMove actions inside the rectangle spanned by two
 * picked corners. SetLocation previews a rectangle and sets LocationOk, and ChangeNextPhase
 * commits the point. GetAction then reads StartLocation, EndLocation, TurnCount,
 * MoveStartDirection, SpiralMoveDirection and Pitch. It walks the outline and steps inward by
 * Pitch on each side, stopping after TurnCount laps or once the remaining gap is no wider than the
 * pitch. It can reverse the whole path so that it runs from the centre outward.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Shape;
using BranoFen.Windows.SelGenerator.Sel;

namespace BranoFen.Windows.SelGenerator.Action
{
    public class RectSpiralMoveMaker : ActionMaker
    {
        #region Enums

        public enum Phase
        {
            SelectStartLocation,
            SelectEndLocation
        }

        public enum MoveDirection
        {
            X,
            Y
        }

        public enum SpiralDirection
        {
            InToOut,
            OutToIn
        }


        #endregion

        #region Fields

        private Phase m_phase;
        private Vector2 m_startLocation;
        private Vector2 m_endLocation;
        /// <summary>
        /// Number of inward laps after the outer outline. It starts at 1, and any value below 1
        /// makes GetAction return an empty list.
        /// </summary>
        private int m_turnCount;
        private MoveDirection m_moveDirection;
        private SpiralDirection m_spiralDirection;
        /// <summary>
        /// Step between laps. GetAction takes only its magnitude and replaces the sign with the
        /// drag direction on each axis.
        /// </summary>
        private double m_pitch;

        #endregion

        #region Properties

        public override bool IsTopPhase
        {
            get
            {
                return m_phase == Phase.SelectStartLocation;
            }
        }

        #endregion

        #region Properties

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

        public MoveDirection MoveStartDirection
        {
            get
            {
                return m_moveDirection;
            }

            set
            {
                m_moveDirection = value;
            }
        }

        public SpiralDirection SpiralMoveDirection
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

        public Vector2 StartLocation
        {
            get
            {
                return m_startLocation;
            }

            set
            {
                m_startLocation = value;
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
        #endregion

        #region Methods

        public RectSpiralMoveMaker()
            : base()
        {
            m_phase = Phase.SelectStartLocation;
            SetStringActionPhase();
            m_startLocation = new Vector2();
            m_endLocation = new Vector2();
            m_turnCount = 1;
            m_pitch = 1.0;
        }

        /// <summary>
        /// Reports whether a step of pitch still leaves room. For a positive pitch, largeLocation
        /// must exceed smallLocation by more than the pitch; for a negative pitch, the reverse must
        /// hold. A gap equal to the pitch gives false, and a zero pitch always gives false, so the
        /// spiral then stops after the outer edges.
        /// </summary>
        private bool CheckedOverLocation(double largeLocation, double smallLocation, double pitch)
        {
            if ((pitch > 0.0 && (largeLocation - smallLocation) > Math.Abs(pitch)) || 
                (pitch < 0.0 && (smallLocation - largeLocation) > Math.Abs(pitch)))
                return true;

            return false;
        }

        protected override void SetStringActionPhase()
        {
            switch (m_phase)
            {
                case Phase.SelectStartLocation:
                    this.StringActionPhase = Properties.Resources.String0295; //SelectRectSpiralMove1
                    break;
                case Phase.SelectEndLocation:
                    this.StringActionPhase = Properties.Resources.String0296; //SelectRectSpiralMove2
                    break;
                default:
                    this.StringActionPhase = string.Empty;
                    break;
            }
        }

        public override Vector2 SetLocation(Vector2 currentLocation, Vector2 snapLocation, bool ortho)
        {
            LocationOk = false;
            Vector2 location = snapLocation;
            switch (m_phase)
            {
                case Phase.SelectStartLocation:
                    SetShape(new Rectangle(location.ToVector3(), location.ToVector3()));
                    m_startLocation = location;
                    LocationOk = true;
                    break;
                case Phase.SelectEndLocation:
                    // A rejected end point leaves LocationOk false and keeps the earlier preview
                    // and end location.
                    if (!ActionBase.CheckVertexDistance(m_startLocation, location))
                        break;
                    SetShape(new Rectangle(m_startLocation.ToVector3(), location.ToVector3()));
                    m_endLocation = location;
                    LocationOk = true;
                    break;
            }

            return location;
        }

        /// <summary>
        /// Advances only if the last SetLocation accepted its point, then clears the flag so each
        /// phase needs its own point.
        /// </summary>
        public override void ChangeNextPhase()
        {
            if (!LocationOk)
                return;

            LocationOk = false;

            switch (m_phase)
            {
                case Phase.SelectStartLocation:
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
                    m_phase = Phase.SelectStartLocation;
                    // Called with the phase already reset, so the last end point becomes the start
                    // and the preview collapses to a point there.
                    SetLocation(m_endLocation, m_endLocation, false);
                    break;
            }
            HasCompleted = false;
            LocationOk = false;

            SetStringActionPhase();
        }

        public override void Restart()
        {
            base.Restart();
            m_phase = Phase.SelectStartLocation;
            SetStringActionPhase();
        }

        public override List<ActionBase> GetAction()
        {
            List<ActionBase> actionList = new List<ActionBase>();

            if (m_turnCount < 1)
                return actionList;

            // Each axis pitch points from start toward end, and an equal coordinate falls to the
            // negative branch. For example, start (0,0), end (10,6) and Pitch 1 give pitchX 1 and
            // pitchY 1.
            double pitchX;
            if (this.EndLocation.X - this.StartLocation.X > 0.0)
                pitchX = this.Pitch;
            else
                pitchX = -this.Pitch;

            double pitchY;
            if (this.EndLocation.Y - this.StartLocation.Y > 0.0)
                pitchY = this.Pitch;
            else
                pitchY = -this.Pitch;

            if (this.MoveStartDirection == MoveDirection.X)
            {
                // Corners in travel order when starting along X: start, (end.X, start.Y), end,
                // (start.X, end.Y). The loop then shrinks this array in place, moving each corner
                // inward as it passes.
                Vector2[] orgLoc = {StartLocation,
                                   new Vector2(EndLocation.X, StartLocation.Y),
                                   EndLocation,
                                   new Vector2(StartLocation.X, EndLocation.Y)};

                actionList.Add(new LineMove(new PositionData(orgLoc[0])
                , new PositionData(orgLoc[1])));
                actionList.Add(new LineMove(new PositionData(orgLoc[1])
                , new PositionData(orgLoc[2])));
                actionList.Add(new LineMove(new PositionData(orgLoc[2])
                , new PositionData(orgLoc[3])));
               

                // Each lap adds up to four edges, each one pitch shorter than the last, and checks
                // the gap before each edge. Traced with the example above and TurnCount 1: after
                // the outer edges (0,0)→(10,0)→(10,6)→(0,6), the lap adds (0,6)→(0,1),
                // (0,1)→(9,1), (9,1)→(9,5) and (9,5)→(1,5), seven moves in all.
                for (int i = 0; i < TurnCount; i++ )
                {
                    // The outer edge back to the start is never drawn. This edge replaces it and
                    // ends pitchY short of the start, and it is skipped, ending the spiral, when
                    // the sides are no more than one pitch apart.
                    if (!CheckedOverLocation(orgLoc[3].Y, orgLoc[0].Y, pitchY))
                        break;
                    // The corner takes the X of the previous corner and moves inward by pitchY, so
                    // every edge stays axis-aligned.
                    orgLoc[0].X = orgLoc[3].X;
                    orgLoc[0].Y = orgLoc[0].Y + pitchY;
                    actionList.Add(new LineMove(new PositionData(orgLoc[3])
                    , new PositionData(orgLoc[0])));

                    if (!CheckedOverLocation(orgLoc[1].X, orgLoc[0].X, pitchX))
                        break;
                    orgLoc[1].Y = orgLoc[0].Y;
                    orgLoc[1].X = orgLoc[1].X - pitchX;
                    actionList.Add(new LineMove(new PositionData(orgLoc[0])
                    , new PositionData(orgLoc[1])));

                    if (!CheckedOverLocation(orgLoc[2].Y, orgLoc[1].Y, pitchY))
                        break;
                    orgLoc[2].X = orgLoc[1].X;
                    orgLoc[2].Y = orgLoc[2].Y - pitchY;
                    actionList.Add(new LineMove(new PositionData(orgLoc[1])
                    , new PositionData(orgLoc[2])));

                    if (!CheckedOverLocation(orgLoc[2].X, orgLoc[3].X, pitchX))
                        break;
                    orgLoc[3].Y = orgLoc[2].Y;
                    orgLoc[3].X = orgLoc[3].X + pitchX;

                    actionList.Add(new LineMove(new PositionData(orgLoc[2])
                    , new PositionData(orgLoc[3])));
                }
            }
            else
            {
                // Mirror of the X branch with the axes swapped. The corners are start, (start.X,
                // end.Y), end, (end.X, start.Y), and each lap tests and shifts X where the other
                // branch uses Y.
                Vector2[] orgLoc = {StartLocation,
                                   new Vector2(StartLocation.X, EndLocation.Y),
                                   EndLocation,
                                   new Vector2(EndLocation.X, StartLocation.Y)};
                actionList.Add(new LineMove(new PositionData(orgLoc[0])
                , new PositionData(orgLoc[1])));
                actionList.Add(new LineMove(new PositionData(orgLoc[1])
                , new PositionData(orgLoc[2])));
                actionList.Add(new LineMove(new PositionData(orgLoc[2])
                , new PositionData(orgLoc[3])));

                for (int i = 0; i < TurnCount; i++)
                {
                    if (!CheckedOverLocation(orgLoc[3].X, orgLoc[0].X, pitchX))
                        break;
                    orgLoc[0].Y = orgLoc[3].Y;
                    orgLoc[0].X = orgLoc[0].X + pitchX;
                    actionList.Add(new LineMove(new PositionData(orgLoc[3])
                    , new PositionData(orgLoc[0])));

                    if (!CheckedOverLocation(orgLoc[1].Y, orgLoc[0].Y, pitchY))
                        break;
                    orgLoc[1].X = orgLoc[0].X;
                    orgLoc[1].Y = orgLoc[1].Y - pitchY;
                    actionList.Add(new LineMove(new PositionData(orgLoc[0])
                    , new PositionData(orgLoc[1])));

                    if (!CheckedOverLocation(orgLoc[2].X, orgLoc[1].X, pitchX))
                        break;
                    orgLoc[2].Y = orgLoc[1].Y;
                    orgLoc[2].X = orgLoc[2].X - pitchX;
                    actionList.Add(new LineMove(new PositionData(orgLoc[1])
                    , new PositionData(orgLoc[2])));

                    if (!CheckedOverLocation(orgLoc[2].Y, orgLoc[3].Y, pitchY))
                        break;
                    orgLoc[3].X = orgLoc[2].X;
                    orgLoc[3].Y = orgLoc[3].Y + pitchY;

                    actionList.Add(new LineMove(new PositionData(orgLoc[2])
                    , new PositionData(orgLoc[3])));
                }
            }

            // For InToOut, every move's endpoints are swapped and the list is reversed. The same
            // path is then traversed from the innermost edge back out to StartLocation.
            if (m_spiralDirection == SpiralDirection.InToOut)
            {
                foreach (ActionBase actionBase in actionList)
                {
                    actionBase.ExchangeStartEnd();
                }
                actionList.Reverse();
            }
            return actionList;
        }

        #endregion
    }
}
