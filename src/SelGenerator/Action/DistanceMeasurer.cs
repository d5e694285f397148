/*
 * Measures a two-click distance. The first accepted point fixes the start, and later points
 * preview a dashed line from it and write the formatted length into StringMeasureResult. The
 * caller feeds pointer positions to SetLocation and then calls ChangeNextPhase to commit.
 * ChangeNextPhase only advances when the last SetLocation set LocationOk, and ChangePreviousPhase
 * or Restart return to the start phase. Each phase change refreshes StringMeasurePhase with that
 * phase's prompt.
 */
using System;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Shape;
using BranoFen.Windows.SelGenerator.Sel;

namespace BranoFen.Windows.SelGenerator.Action
{
    internal class DistanceMeasurer : Measurer
    {
        #region enum

        public enum Phase
        {
            SelectStartLocation,
            SelectEndLocation
        }

        #endregion

        /// <summary>
        /// The current step only moves between SelectStartLocation and SelectEndLocation, so
        /// IsTopPhase is true until the start point has been committed.
        /// </summary>
        private Phase m_phase;
        private Vector2 m_startLocation;
        private Vector2 m_endLocation;

        public override bool IsTopPhase
        {
            get
            {
                return m_phase == Phase.SelectStartLocation;
            }
        }

        public DistanceMeasurer()
        {
            m_phase = Phase.SelectStartLocation;
            SetStringMeasurePhase();
            m_startLocation = new Vector2();
            m_endLocation = new Vector2();
        }

        protected override void SetStringMeasurePhase()
        {
            switch (m_phase)
            {
                case Phase.SelectStartLocation:
                    this.StringMeasurePhase = Properties.Resources.String0256; //SelectMeasureStartLocation
                    break;
                case Phase.SelectEndLocation:
                    this.StringMeasurePhase = Properties.Resources.String0257; //SelectMeasureEndLocation
                    break;
                default :
                    this.StringMeasurePhase =  string.Empty;
                    break;
            }
        }

        /// <summary>
        /// Uses snapLocation as the point, except that with ortho in the end phase the point is
        /// recomputed from the raw currentLocation. The point actually used is returned so the
        /// caller can show it.
        /// </summary>
        public override Vector2 SetLocation(Vector2 currentLocation, Vector2 snapLocation, bool ortho)
        {
            LocationOk = false;
            Vector2 location = snapLocation;
            switch (m_phase)
            {
                case Phase.SelectStartLocation:
                    SetShape(new Line(location.ToVector3(), location.ToVector3()));
                    m_startLocation = location;
                    LocationOk = true;
                    break;
                case Phase.SelectEndLocation:
                    if (ortho)
                    {
                        location = GetOrthogonalLocation(m_startLocation, currentLocation);
                    }
                    // A rejected end point leaves LocationOk false and clears HasCompleted, so the
                    // previous preview line and result text stay as they were.
                    if (!ActionBase.CheckVertexDistance(m_startLocation, location))
                    {
                        HasCompleted = false;
                        break;
                    }
                    SetShape(new Line(m_startLocation.ToVector3(), location.ToVector3()));

                    double lineLength = Vector2.CalculateDistance(m_startLocation, location);
                    // Width 9 with three decimals, so a length of 12.5 is appended as "   12.500".
                    StringMeasureResult = Properties.Resources.String0267 + string.Format("{0, 9:F3}" ,lineLength);  //StringMeasureDistanceResult
                    lineLength.ToString(); //debug
                    m_endLocation = location;
                    LocationOk = true;
                    // Completion is flagged here as soon as an accepted end point is previewed,
                    // not only when ChangeNextPhase is called.
                    HasCompleted = true;
                    break;
            }

            return location;
        }

        public override void ChangeNextPhase()
        {
            // Advances only if the last SetLocation accepted its point, then clears the flag so
            // the next phase needs a fresh point.
            if (!LocationOk)
                return;

            LocationOk = false;

            switch (m_phase)
            {
                case Phase.SelectStartLocation:
                    m_phase = Phase.SelectEndLocation;
                    break;
                // The phase stays SelectEndLocation, so further SetLocation calls keep updating
                // the line and result.
                case Phase.SelectEndLocation:
                    HasCompleted = true;
                    break;
            }

            SetStringMeasurePhase();
        }

        public override void ChangePreviousPhase()
        {
            switch (m_phase)
            {
                case Phase.SelectEndLocation:
                    m_phase = Phase.SelectStartLocation;
                    // This runs after the phase switch, so the last end point becomes the new
                    // start and the preview collapses to a zero-length line there. LocationOk is
                    // then cleared below, so that point must be set again before advancing.
                    SetLocation(m_endLocation, m_endLocation, false);
                    break;
            }
            HasCompleted = false;
            LocationOk = false;

            SetStringMeasurePhase();
        }

        public override void Restart()
        {
            base.Restart();
            m_phase = Phase.SelectStartLocation;
            SetStringMeasurePhase();
        }
    }
}
