/*
 * Builds a straight line move from two clicks. SetLocation records the point for the current phase
 * and shows a Line preview. ChangeNextPhase advances only after a point was accepted, and
 * ChangePreviousPhase steps back. Once both points are in, GetAction wraps them in a single
 * LineMove. The phase, the two points and the base flags LocationOk and HasCompleted are the state
 * these calls share.
 */
using System;
using System.Collections.Generic;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Sel;
using BranoFen.Windows.SelGenerator.Shape;

namespace BranoFen.Windows.SelGenerator.Action
{
    class LineMoveMaker : ActionMaker
    {
        public enum Phase
        {
            SelectStartLocation = 0,
            SelectEndLocation,
        };
        /// <summary>
        /// Current input step; IsTopPhase is true only in the first phase, and Restart returns
        /// there.
        /// </summary>
        Phase m_phase;

        Vector2 m_startLocation;
        Vector2 m_endLocation;

        public override bool IsTopPhase
        {
            get
            {
                return ( m_phase == Phase.SelectStartLocation );
            }
        }

        public LineMoveMaker()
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
                    StringActionPhase = Properties.Resources.String0256;
                    break;
                case Phase.SelectEndLocation:
                    StringActionPhase = Properties.Resources.String0257;
                    break;
                default:
                    StringActionPhase = string.Empty;
                    break;
            }
        }
        public override Vector2 SetLocation(Vector2 currentLocation, Vector2 snapLocation, bool ortho)
        {
            // Cleared first, so a rejected end point leaves the maker unable to advance.
            LocationOk = false;
            Vector2 locationResult = snapLocation;
            switch (m_phase)
            {
                case Phase.SelectStartLocation:
                    // The start preview is a zero-length line from the point to itself.
                    SetShape(new Line(locationResult.ToVector3(), locationResult.ToVector3()));
                    m_startLocation = locationResult;
                    LocationOk = true;
                    break;
                case Phase.SelectEndLocation:
                    if (ortho)
                    {
                        // Ortho mode derives the end from the raw cursor position relative to the
                        // start, not from the snap point.
                        locationResult = GetOrthogonalLocation(m_startLocation, currentLocation);
                    }
                    // An end point that fails the distance check against the start is neither
                    // stored nor previewed, and LocationOk stays false.
                    if (ActionBase.CheckVertexDistance(m_startLocation, locationResult))
                    {
                        SetShape(new Line(m_startLocation.ToVector3(), locationResult.ToVector3()));
                        m_endLocation = locationResult;
                        LocationOk = true;
                    }
                    break;
            }
            // Returns the point actually used, which differs from snapLocation when ortho mode
            // adjusted it.
            return locationResult;
        }
        public override void ChangeNextPhase()
        {
            // Nothing advances until SetLocation has accepted a point for this phase.
            if (!LocationOk)
            {
                return;
            }
            LocationOk = false;
            switch (m_phase)
            {
                case Phase.SelectStartLocation:
                    m_phase = Phase.SelectEndLocation;
                    break;
                case Phase.SelectEndLocation:
                    // The end phase is the last one: the phase stays there and only HasCompleted
                    // is raised.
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
                    // Replays SetLocation in the start phase with the last end point, so the
                    // preview collapses to that point and it becomes the stored start.
                    SetLocation(m_endLocation, m_endLocation, false);
                    break;
            }
            // Always cleared, so stepping back from a finished line reopens it and a fresh point
            // must be accepted before advancing.
            HasCompleted = false;
            LocationOk = false;
            SetStringActionPhase();
        }
        /// <summary>
        /// Base state is reset first, then the phase returns to the start point; this method leaves
        /// the stored points as they were.
        /// </summary>
        public override void Restart()
        {
            base.Restart();
            m_phase = Phase.SelectStartLocation;
            SetStringActionPhase();
        }
        public override List<ActionBase> GetAction()
        {
            // Each point becomes its own PositionData; the stored points are read whatever the
            // phase or HasCompleted says.
            PositionData startPosition = new PositionData(m_startLocation);
            PositionData endPosition = new PositionData(m_endLocation);
            return new List<ActionBase>()
            {
                new LineMove(startPosition, endPosition)
            };
        }
    }
}
