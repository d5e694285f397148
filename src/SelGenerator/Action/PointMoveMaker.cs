/*
 * Builds a point move from one click. SetLocation stores the snapped point and previews it as a
 * Point shape. ChangeNextPhase marks the maker complete once a point was accepted, and GetAction
 * wraps the stored point in a PointMove.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Sel;
using BranoFen.Windows.SelGenerator.Shape;
using Point = BranoFen.Windows.SelGenerator.Shape.Point;

namespace BranoFen.Windows.SelGenerator.Action
{
    class PointMoveMaker : ActionMaker
    {
        public enum Phase
        {
            SelectLocation = 0,
        }
        Phase m_phase;

        Vector2 m_location;

        /// <summary>
        /// With a single phase, the maker is always at its first step.
        /// </summary>
        public override bool IsTopPhase
        {
            get
            {
                return true;
            }
        }

        public PointMoveMaker()
        {
            m_phase = Phase.SelectLocation;
            SetStringActionPhase();
            m_location = new Vector2();
        }
        protected override void SetStringActionPhase()
        {
            switch (m_phase)
            {
                case Phase.SelectLocation:
                    StringActionPhase = Properties.Resources.String0261;
                    break;
                default:
                    StringActionPhase = string.Empty;
                    break;
            }
        }
        /// <summary>
        /// The snap point is used as it is; ortho mode and the raw cursor position have no effect
        /// here.
        /// </summary>
        public override Vector2 SetLocation(Vector2 currentLocation, Vector2 snapLocation, bool ortho)
        {
            // Reset before the switch, so LocationOk reflects only this call.
            LocationOk = false;
            switch (m_phase)
            {
                case Phase.SelectLocation:
                    SetShape(new Point(snapLocation.ToVector3()));
                    m_location = snapLocation;
                    LocationOk = true;
                    break;
            }
            return snapLocation;
        }
        public override void ChangeNextPhase()
        {
            if (!LocationOk)
            {
                return;
            }
            // The flag is consumed here, so a second call without a new SetLocation does nothing.
            LocationOk = false;
            switch (m_phase)
            {
                case Phase.SelectLocation:
                    HasCompleted = true;
                    break;
            }
            SetStringActionPhase();
        }
        /// <summary>
        /// There is no earlier phase, so stepping back only clears completion and the accepted
        /// point, and a new click is needed.
        /// </summary>
        public override void ChangePreviousPhase()
        {
            HasCompleted = false;
            LocationOk = false;
            SetStringActionPhase();
        }
        public override void Restart()
        {
            base.Restart();
            m_phase = Phase.SelectLocation;
            SetStringActionPhase();
        }
        /// <summary>
        /// Reads m_location whatever the state; before any click it holds the value from new
        /// Vector2().
        /// </summary>
        public override List<ActionBase> GetAction()
        {
            PositionData position = new PositionData(m_location);
            return new List<ActionBase>()
            {
                new PointMove(position)
            };
        }
    }
}
