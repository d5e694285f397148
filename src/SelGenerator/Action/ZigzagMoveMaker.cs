/*
 * Lets the user pick two corner points in turn and turns the rectangle between them into a zigzag
 * path of straight line moves. SetLocation records the point for the current phase and updates a
 * rectangle preview. ChangeNextPhase and ChangePreviousPhase move between the two phases and
 * refresh the prompt text. Once both corners are set, GetAction uses them with MoveDirection and
 * Pitch to emit alternating full-width passes joined by short steps of one pitch, ending on the
 * far edge of the rectangle.
 */
using System;
using System.Collections.Generic;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;
using BranoFen.Windows.SelGenerator.Sel;
using BranoFen.Windows.SelGenerator.Shape;

namespace BranoFen.Windows.SelGenerator.Action
{
    public class ZigzagMoveMaker : ActionMaker
    {
        /// <summary>
        /// True only while the first corner is being picked.
        /// </summary>
        public override bool IsTopPhase
        {
            get { return m_phase == Phase.SelectStartLocation; }
        }

        #region 列挙型

        public enum Phase
        {
            SelectStartLocation,
            SelectEndLocation,
        }

        public enum Direction{
            X,
            Y,
        }



        #endregion
        
        #region フィールド変数
        
        /// <summary>
        /// Two-step state: the start corner is picked, then the end corner. Completion is signalled
        /// through HasCompleted rather than through a third phase.
        /// </summary>
        private Phase m_phase;
        private Vector2 m_startLocation;//始点.
        private Vector2 m_endLocation;//終点.
        /// <summary>
        /// Selects the axis the long passes run along. X gives horizontal passes stepped in Y, and
        /// Y gives vertical passes stepped in X.
        /// </summary>
        private Direction m_direction;//方向.
        /// <summary>
        /// Distance between neighbouring passes. GetAction takes its magnitude and applies the sign
        /// of the start-to-end span.
        /// </summary>
        private double m_pitch;

        #endregion

        #region プロパティ等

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

        /// <summary>
        /// 始点.
        /// </summary>
        public Vector2 StartLocation
        {
            get { return m_startLocation; }
            set { m_startLocation = value; }
        }
        /// <summary>
        /// 終点.
        /// </summary>
        public Vector2 EndLocation
        {
            get { return m_endLocation; }
            set { m_endLocation = value; }
        }


        /// <summary>
        /// ピッチ.
        /// </summary>
        public double Pitch
        {
            get { return m_pitch; }
            set { m_pitch = value; }
        }
        

        #endregion

        #region コンストラクタ

        public ZigzagMoveMaker()
        {
            m_phase = Phase.SelectStartLocation;
            SetStringActionPhase();
            m_startLocation = new Vector2();
            m_endLocation = new Vector2();
            // A pitch of 1 is the default spacing until a caller sets Pitch.
            m_pitch = 1;

        }

        #endregion

        /// <summary>
        /// Chooses the prompt string for the current phase. Any value outside the two known phases
        /// leaves the prompt empty.
        /// </summary>
        protected override void SetStringActionPhase()
        {
            switch (m_phase)
            {
                case Phase.SelectStartLocation:
                    StringActionPhase = Resources.String0262;
                    break;

                case Phase.SelectEndLocation:
                    StringActionPhase = Resources.String0265;
                    break;

                default:
                    StringActionPhase = string.Empty;
                    break;
            }
        }

        /// <summary>
        /// Uses the snapped point and returns it unchanged. LocationOk is true afterwards only if
        /// the point was accepted for the current phase.
        /// </summary>
        public override Vector2 SetLocation(Vector2 currentLocation, Vector2 snapLocation, bool ortho)
        {
            LocationOk = false;

            //カーソル位置を直接利用.
            Vector2 vLocation = snapLocation;

            switch (m_phase)
            {
                case Phase.SelectStartLocation:
                    // The preview collapses to the single picked point until the second corner
                    // exists.
                    SetShape(new Rectangle(vLocation.ToVector3(), vLocation.ToVector3()));
                    m_startLocation = vLocation;
                    LocationOk = true;
                    break;

                case Phase.SelectEndLocation:
                    // The end point is accepted only when ActionBase.CheckVertexDistance approves
                    // it against the start. Otherwise LocationOk stays false, so ChangeNextPhase
                    // will not advance.
                    if (ActionBase.CheckVertexDistance(m_startLocation, vLocation))
                    {
                        SetShape(new Rectangle(m_startLocation.ToVector3(), vLocation.ToVector3()));
                        m_endLocation = vLocation;
                        LocationOk = true;
                    }
                    break;
            }
            return vLocation;
        }

        /// <summary>
        /// フェーズを１つ進める(Spaceキー、右クリック時)
        /// </summary>
        public override void ChangeNextPhase()
        {
            // Advancing requires a point accepted by SetLocation since the last phase change.
            if (!LocationOk)
                return;

            // Cleared so the next phase needs its own accepted point before it can advance.
            LocationOk = false;

            switch (m_phase)
            {
                case Phase.SelectStartLocation:
                    m_phase = Phase.SelectEndLocation;
                    break;

                case Phase.SelectEndLocation:
                    // The phase stays on the end corner. Completion is only flagged here.
                    HasCompleted = true;
                    break;
            }

            SetStringActionPhase();
        }

        public override void ChangePreviousPhase()
        {
            var phase = m_phase;
            if (phase == Phase.SelectEndLocation)
            {
                m_phase = Phase.SelectStartLocation;
                // Replays the previous end point as a start-phase pick. m_startLocation takes that
                // value and the preview shrinks to that point.
                SetLocation(m_endLocation, m_endLocation, false);
            }

            HasCompleted = false;
            // Cleared after the replay, so a fresh pick is still needed before advancing again.
            LocationOk = false;

            SetStringActionPhase();
        }

        public override void Restart()
        {
            base.Restart();
            // The phase is reset here. The stored corners and pitch are left as they were.
            m_phase = Phase.SelectStartLocation;
            SetStringActionPhase();
        }

        /// <summary>
        /// Builds the path from the stored corners, MoveDirection and Pitch. Each loop iteration
        /// emits a forward pass, a step, a return pass and another step. The first step that lands
        /// within one pitch of the far edge is followed by a final move onto that edge and one last
        /// full pass, which ends the loop.
        /// </summary>
        public override List<ActionBase> GetAction()
        {
            List<ActionBase> actions = new List<ActionBase>();
            Vector2 currentPos = StartLocation;
            double pitch;

            // Direction.X: passes run from StartLocation.X to EndLocation.X, and currentPos.Y
            // advances toward EndLocation.Y.
            if (MoveDirection == Direction.X)
            {
                //0初期値回避.
                if (EndLocation.Y - StartLocation.Y > 0)
                {
                    pitch = Pitch;
                }
                else
                {
                    pitch = -Pitch;
                }

                // Pass count is ceil(|span| / Pitch), where span is the Y distance for X passes.
                // The loop usually ends earlier through one of the break branches. With span 10
                // or -10 and Pitch 3 the bound is 4.
                for (int i = 0; i < Math.Ceiling(Math.Abs(EndLocation.Y - StartLocation.Y) / Pitch); i++)
                {
                    // Forward pass at the current Y, from the start X to the end X.
                    actions.Add(new LineMove(
                       new PositionData(new Vector2(StartLocation.X, currentPos.Y)),
                       new PositionData(new Vector2(EndLocation.X, currentPos.Y))));

                    // Worked example with start (0,0), end (10,10) and Pitch 3. Passes are made at
                    // y = 0, 3, 6 and 9. At y = 9 the remaining distance is 1, which is within one
                    // pitch, so the path moves to y = 10, runs a final pass there and breaks in
                    // the second iteration.
                    if (Math.Abs(EndLocation.Y - currentPos.Y) <= Pitch)
                    {
                        actions.Add(new LineMove(new PositionData(new Vector2(EndLocation.X, currentPos.Y)), new PositionData(new Vector2(EndLocation.X, EndLocation.Y))));
                        actions.Add(new LineMove(new PositionData(new Vector2(EndLocation.X, EndLocation.Y)), new PositionData(new Vector2(StartLocation.X, EndLocation.Y))));
                        break;
                    }
                    else
                    {
                        // Not yet near the edge, so the path steps by one signed pitch at the
                        // end-X side.
                        actions.Add(new LineMove(new PositionData(new Vector2(EndLocation.X, currentPos.Y)), new PositionData(new Vector2(EndLocation.X, currentPos.Y + pitch))));
                        currentPos.Y += pitch;
                    }
                    // Return pass at the new Y, back to the start X.
                    actions.Add(new LineMove(new PositionData(new Vector2(EndLocation.X, currentPos.Y)), new PositionData(new Vector2(StartLocation.X, currentPos.Y))));

                    // The same edge test as above, made on the start-X side after the return pass.
                    if (Math.Abs(EndLocation.Y - currentPos.Y) <= Pitch)
                    {
                        // Closes at the edge on the start-X side, then runs the last pass to the
                        // end corner itself.
                        actions.Add(new LineMove(new PositionData(new Vector2(StartLocation.X, currentPos.Y)), new PositionData(new Vector2(StartLocation.X, EndLocation.Y))));
                        actions.Add(new LineMove(new PositionData(new Vector2(StartLocation.X, EndLocation.Y)), new PositionData(new Vector2(EndLocation.X, EndLocation.Y))));
                        break;
                    }
                    else
                    {
                        // Steps by one signed pitch at the start-X side, ready for the next
                        // forward pass.
                        actions.Add(new LineMove(new PositionData(new Vector2(StartLocation.X, currentPos.Y)), new PositionData(new Vector2(StartLocation.X, currentPos.Y + pitch))));
                        currentPos.Y += pitch;
                    }
                }
            }
            else
            {
                //0初期値回避.
                if (EndLocation.X - StartLocation.X > 0)
                {
                    pitch = Pitch;
                }
                else
                {
                    pitch = -Pitch;
                }


                // Direction.Y mirrors the X case with the axes swapped: vertical passes between
                // StartLocation.Y and EndLocation.Y, stepping currentPos.X toward EndLocation.X.
                for (int i = 0; i < Math.Ceiling(Math.Abs(EndLocation.X - StartLocation.X) / Pitch); i++)
                {
                    actions.Add(new LineMove(
                        new PositionData(new Vector2(currentPos.X,StartLocation.Y)),
                        new PositionData(new Vector2(currentPos.X,EndLocation.Y))));

                    // Within one pitch of the far X edge, so the path moves onto it at
                    // EndLocation.Y and finishes with a pass back to StartLocation.Y.
                    if (Math.Abs(EndLocation.X - currentPos.X) <= Pitch)
                    {
                        actions.Add(new LineMove(new PositionData(new Vector2(currentPos.X,EndLocation.Y)), new PositionData(new Vector2(EndLocation.X, EndLocation.Y))));
                        actions.Add(new LineMove(new PositionData(new Vector2(EndLocation.X, EndLocation.Y)), new PositionData(new Vector2(EndLocation.X,StartLocation.Y))));
                        break;
                    }
                    else
                    {
                        actions.Add(new LineMove(new PositionData(new Vector2(currentPos.X,EndLocation.Y)), new PositionData(new Vector2(currentPos.X+pitch ,EndLocation.Y))));
                        currentPos.X += pitch;
                    }
                    actions.Add(new LineMove(new PositionData(new Vector2(currentPos.X,EndLocation.Y)), new PositionData(new Vector2(currentPos.X,StartLocation.Y))));

                    // Edge test on the start-Y side. On a match the path moves onto EndLocation.X
                    // there and finishes with a pass up to the end corner.
                    if (Math.Abs(EndLocation.X - currentPos.X) <= Pitch)
                    {
                        actions.Add(new LineMove(new PositionData(new Vector2(currentPos.X,StartLocation.Y)), new PositionData(new Vector2(EndLocation.X, StartLocation.Y))));
                        actions.Add(new LineMove(new PositionData(new Vector2(EndLocation.X,StartLocation.Y)), new PositionData(new Vector2(EndLocation.X,EndLocation.Y))));
                        break;
                    }
                    else
                    {
                        actions.Add(new LineMove(new PositionData(new Vector2(currentPos.X,StartLocation.Y)), new PositionData(new Vector2(currentPos.X + pitch, StartLocation.Y))));
                        currentPos.X += pitch;
                    }
                }
            }
            // When the span along the stepping axis is zero, the loop bound is 0 and the returned
            // list is empty.
            return actions;
        }
    }
}
