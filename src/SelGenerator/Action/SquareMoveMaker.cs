/*
 * Builds a closed rectangular loop of four LineMove actions from three picks: a start corner, the
 * opposite corner, and a point that decides whether the loop first travels along X or Y.
 * SetLocation previews the rectangle for the current phase and sets LocationOk. ChangeNextPhase
 * advances from start to end to direction and then flags completion, while ChangePreviousPhase
 * steps back one phase. GetAction reads only StartLocation, EndLocation and MoveDirection, so
 * those can also be set directly.
 */
using System;
using System.Collections.Generic;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Sel;
using BranoFen.Windows.SelGenerator.Shape;

namespace BranoFen.Windows.SelGenerator.Action
{
    public class SquareMoveMaker : ActionMaker
    {
        #region Enumrator

        public enum Phase
        {
            SelectStartLocation,
            SelectEndLocation,
            SelectDirection
        }

        public enum Direction
        {
            X,
            Y
        }

        #endregion

        #region Fields

        /// <summary>
        /// Three steps in order. SelectDirection is the last, after which ChangeNextPhase only sets
        /// HasCompleted.
        /// </summary>
        private Phase m_phase;
        private Vector2 m_startLocation;
        private Vector2 m_endLocation;
        /// <summary>
        /// Set only by the SelectDirection phase of SetLocation or by the MoveDirection setter.
        /// Until then it holds the enum default, X.
        /// </summary>
        private Direction m_direction;

        #endregion

        #region Properties

        public override bool IsTopPhase
        {
            get
            {
                return m_phase == Phase.SelectStartLocation;
            }
        }

        public Direction MoveDirection
        {
            get
            {
                return m_direction;
            }
            set
            {
                m_direction = value;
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

        #endregion

        #region Methods

        public SquareMoveMaker()
            : base()
        {
            m_phase = Phase.SelectStartLocation;
            SetStringActionPhase();
            m_startLocation = new Vector2();
            m_endLocation = new Vector2();
        }

        protected override void SetStringActionPhase()
        {
            switch (m_phase)
            {
                case Phase.SelectStartLocation:
                    this.StringActionPhase = Properties.Resources.String0262; //SelectSquareStartLocation
                    break;
                case Phase.SelectEndLocation:
                    this.StringActionPhase = Properties.Resources.String0265; //SelectSquareEndLocation
                    break;
                case Phase.SelectDirection:
                    this.StringActionPhase = Properties.Resources.String0266; //SelectSquareDirection
                    break;
                default:
                    this.StringActionPhase = string.Empty;
                    break;
            }
        }

        /// <summary>
        /// currentLocation and ortho are ignored here. The snapped point is used and returned
        /// unchanged.
        /// </summary>
        public override Vector2 SetLocation(Vector2 currentLocation, Vector2 snapLocation, bool ortho)
        {
            LocationOk = false;
            Vector2 location = snapLocation;

            Phase phase = m_phase;

            switch (phase)
            {
                case Phase.SelectStartLocation:
                    SetShape(new Rectangle(location.ToVector3(), location.ToVector3()));
                    m_startLocation = location;
                    LocationOk = true;
                    break;
                case Phase.SelectEndLocation:
                    // A rejected end point leaves LocationOk false and the previous preview in
                    // place.
                    if (!ActionBase.CheckVertexDistance(m_startLocation, location))
                        break;
                    SetShape(new Rectangle(m_startLocation.ToVector3(), location.ToVector3()));
                    m_endLocation = location;
                    LocationOk = true;
                    break;
                case Phase.SelectDirection:
                    // These are the two corners that are neither start nor end. Whichever is
                    // nearer to the pointer marks the first leg of the loop.
                    Vector2[] orgnLocs = {new Vector2(m_startLocation.X, m_endLocation.Y),
                                          new Vector2(m_endLocation.X, m_startLocation.Y)};
                    Vector2 nearLoc = Vector2.GetNearestLocation(location, orgnLocs);

                    SetShape(new Rectangle(m_startLocation.ToVector3(), m_endLocation.ToVector3(), nearLoc.ToVector3()));
                    // The corner (start.X, end.Y) shares start's X, so choosing it makes the loop
                    // run along Y first, and the other corner gives X. If start and end share an X
                    // value, both corners match and Y is chosen.
                    if (nearLoc.X == m_startLocation.X)
                        m_direction = Direction.Y;
                    else
                        m_direction = Direction.X;
                    LocationOk = true;
                    break;
            }

            return location;
        }

        /// <summary>
        /// Advances only if the last SetLocation accepted its point, then clears the flag so the
        /// new phase needs a fresh point.
        /// </summary>
        public override void ChangeNextPhase()
        {
            if (!LocationOk)
                return;

            LocationOk = false;
            Phase phase = m_phase;

            switch (phase)
            {
                case Phase.SelectStartLocation:
                    m_phase = Phase.SelectEndLocation;
                    break;
                case Phase.SelectEndLocation:
                    m_phase = Phase.SelectDirection;
                    break;
                case Phase.SelectDirection:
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
                    // Called after the phase reset, so the start point moves to the last end point
                    // and the preview collapses there.
                    SetLocation(m_endLocation, m_endLocation, false);
                    break;
                // Going back to end selection does not redraw, so the direction preview remains
                // until the next SetLocation.
                case Phase.SelectDirection:
                    m_phase = Phase.SelectEndLocation;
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

        /// <summary>
        /// Both branches return four moves that close back at StartLocation. With start (0,0) and
        /// end (4,2), X gives (0,0)→(4,0)→(4,2)→(0,2)→(0,0). Y runs the same corners the other way
        /// round: (0,0)→(0,2)→(4,2)→(4,0)→(0,0).
        /// </summary>
        public override List<ActionBase> GetAction()
        {
            List<ActionBase> actionList = new List<ActionBase>();

            if (MoveDirection == Direction.X)
            {
                actionList.Add(new LineMove(new PositionData(new Vector2(StartLocation.X, StartLocation.Y))
                , new PositionData(new Vector2(EndLocation.X, StartLocation.Y))));
                actionList.Add(new LineMove(new PositionData(new Vector2(EndLocation.X, StartLocation.Y))
                , new PositionData(new Vector2(EndLocation.X, EndLocation.Y))));
                actionList.Add(new LineMove(new PositionData(new Vector2(EndLocation.X, EndLocation.Y))
                , new PositionData(new Vector2(StartLocation.X, EndLocation.Y))));
                actionList.Add(new LineMove(new PositionData(new Vector2(StartLocation.X, EndLocation.Y))
                , new PositionData(new Vector2(StartLocation.X, StartLocation.Y))));
            }
            else
            {
                actionList.Add(new LineMove(new PositionData(new Vector2(StartLocation.X, StartLocation.Y))
                , new PositionData(new Vector2(StartLocation.X, EndLocation.Y))));
                actionList.Add(new LineMove(new PositionData(new Vector2(StartLocation.X, EndLocation.Y))
                , new PositionData(new Vector2(EndLocation.X, EndLocation.Y))));
                actionList.Add(new LineMove(new PositionData(new Vector2(EndLocation.X, EndLocation.Y))
                , new PositionData(new Vector2(EndLocation.X, StartLocation.Y))));
                actionList.Add(new LineMove(new PositionData(new Vector2(EndLocation.X, StartLocation.Y))
                , new PositionData(new Vector2(StartLocation.X, StartLocation.Y))));
            }
            return actionList;
        }
        #endregion
    }
}
