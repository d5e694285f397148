using System;
using System.Collections.Generic;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Action;
using Xunit;

namespace BranoFen.Windows.SelGenerator.Tests
{
    /// <summary>
    /// Drawing: each maker is fed the clicks a user gives, the way panelViewer_MouseMove
    /// (SetLocation) and panelViewer_MouseDown (ChangeNextPhase, then GetAction once completed)
    /// feed it. Dialog values are copied into the maker as MainForm copies them.
    /// </summary>
    public class DrawingTests
    {
        #region Helpers

        /// <summary>Moves the pointer to (x, y) with the given Ctrl state, then clicks there.</summary>
        internal static void Click(ActionMaker maker, double x, double y, bool ctrl = false)
        {
            var location = new Vector2(x, y);
            maker.SetLocation(location, location, ctrl);
            maker.ChangeNextPhase();
        }

        /// <summary>Clicks each (x, y) pair in turn; the last click must complete the maker.</summary>
        internal static List<ActionBase> Draw(ActionMaker maker, params double[] xy)
        {
            for (int i = 0; i < xy.Length; i += 2)
            {
                Click(maker, xy[i], xy[i + 1]);
            }
            Assert.True(maker.HasCompleted);
            return maker.GetAction();
        }

        /// <summary>Asserts the action's vertices, given as x, y pairs.</summary>
        internal static void AssertPoints(ActionBase action, params double[] xy)
        {
            var positions = action.GetPositionArray();
            Assert.Equal(xy.Length / 2, positions.Length);
            for (int i = 0; i < positions.Length; i++)
            {
                Assert.Equal(xy[2 * i], positions[i].X, 9);
                Assert.Equal(xy[2 * i + 1], positions[i].Y, 9);
            }
        }

        /// <summary>Asserts each action starts where the one before ended, and returns the path's first and last points.</summary>
        private static Vector2[] AssertContinuous(List<ActionBase> actions)
        {
            for (int i = 1; i < actions.Count; i++)
            {
                Assert.Equal(actions[i - 1].GetEndPosition().X, actions[i].GetStartPosition().X, 9);
                Assert.Equal(actions[i - 1].GetEndPosition().Y, actions[i].GetStartPosition().Y, 9);
            }
            return new[] { actions[0].GetStartPosition().GetVector2(), actions[actions.Count - 1].GetEndPosition().GetVector2() };
        }

        private static void AssertLocation(double x, double y, Vector2 actual)
        {
            Assert.Equal(x, actual.X, 9);
            Assert.Equal(y, actual.Y, 9);
        }

        #endregion

        #region One test per maker

        [Fact]
        public void PointMakerMakesOnePointMoveAtTheClick()
        {
            var actions = Draw(new PointMoveMaker(), 12.5, 7.25);

            Assert.Equal(ActionType.PointMove, Assert.Single(actions).Type);
            AssertPoints(actions[0], 12.5, 7.25);
        }

        [Fact]
        public void LineMakerMakesALineFromTheFirstToTheSecondClick()
        {
            var actions = Draw(new LineMoveMaker(), 0, 0, 10, 5);

            Assert.Equal(ActionType.LineMove, Assert.Single(actions).Type);
            AssertPoints(actions[0], 0, 0, 10, 5);
        }

        /// <summary>Clicks are start, end, pass; with Ctrl the pass point is pulled onto the half circle over the chord.</summary>
        [Theory]
        [InlineData(false, 5, 8)]
        [InlineData(true, 5, 5)]
        public void ArcMakerMakesAnArcThroughStartPassEnd(bool ctrl, double passX, double passY)
        {
            var maker = new ArcMoveMaker();
            Click(maker, 0, 0);
            Click(maker, 10, 0);
            Click(maker, 5, 8, ctrl);

            var actions = maker.GetAction();
            Assert.Equal(ActionType.ArcMove, Assert.Single(actions).Type);
            AssertPoints(actions[0], 0, 0, passX, passY, 10, 0);
        }

        /// <summary>Clicks are start, pass 2 (the far end of a diameter), pass 1 (pulled onto the circle).</summary>
        [Fact]
        public void CircleMakerMakesACircleOnTheDiameterStartPass2()
        {
            var actions = Draw(new CircleMoveMaker(), 0, 0, 10, 0, 5, 8);

            Assert.Equal(ActionType.CircleMove, Assert.Single(actions).Type);
            AssertPoints(actions[0], 0, 0, 5, 5, 10, 0);
        }

        /// <summary>
        /// Centre (0,0), end (0,10); dialog: half circles, 3 turns, pitch 2, inside out. Radii 3, 6,
        /// 7, 8, 9, 10, built towards +X and turned by 90 degrees to face the end.
        /// </summary>
        [Fact]
        public void SpiralMakerMakesHalfCircleArcsOutToTheEnd()
        {
            var maker = new SpiralMoveMaker();
            Draw(maker, 0, 0, 0, 10);
            maker.Type = SpiralMoveMaker.SpiralType.HalfCircle;
            maker.TurnCount = 3;
            maker.CloseOuter = false;
            maker.Direction = SpiralMoveMaker.SpiralDirection.InToOut;
            maker.Pitch = 2;

            var actions = maker.GetAction();

            Assert.Equal(6, actions.Count);
            Assert.All(actions, a => Assert.Equal(ActionType.ArcMove, a.Type));
            AssertPoints(actions[0], 0, 0, -3, -3, 0, -6);
            AssertPoints(actions[1], 0, -6, 6, 0, 0, 6);
            AssertPoints(actions[2], 0, 6, -7, -1, 0, -8);
            AssertPoints(actions[3], 0, -8, 8, 0, 0, 8);
            AssertPoints(actions[4], 0, 8, -9, -1, 0, -10);
            AssertPoints(actions[5], 0, -10, 10, 0, 0, 10);
        }

        /// <summary>Dialog: 1 turn, X first, pitch 2, outside in. Three outer edges, then one pitch inwards per corner.</summary>
        [Fact]
        public void RectSpiralMakerMakesEdgesWindingInwards()
        {
            var maker = new RectSpiralMoveMaker();
            Draw(maker, 0, 0, 10, 10);
            maker.TurnCount = 1;
            maker.MoveStartDirection = RectSpiralMoveMaker.MoveDirection.X;
            maker.SpiralMoveDirection = RectSpiralMoveMaker.SpiralDirection.OutToIn;
            maker.Pitch = 2;

            var actions = maker.GetAction();

            Assert.Equal(7, actions.Count);
            AssertPoints(actions[0], 0, 0, 10, 0);
            AssertPoints(actions[1], 10, 0, 10, 10);
            AssertPoints(actions[2], 10, 10, 0, 10);
            AssertPoints(actions[3], 0, 10, 0, 2);
            AssertPoints(actions[4], 0, 2, 8, 2);
            AssertPoints(actions[5], 8, 2, 8, 8);
            AssertPoints(actions[6], 8, 8, 2, 8);
        }

        /// <summary>Dialog: X passes, pitch 2 over a 4 mm span: pass, step, pass back, step, last pass on the end edge.</summary>
        [Fact]
        public void ZigzagMakerMakesPassesOnePitchApart()
        {
            var maker = new ZigzagMoveMaker();
            Draw(maker, 0, 0, 10, 4);
            maker.MoveDirection = ZigzagMoveMaker.Direction.X;
            maker.Pitch = 2;

            var actions = maker.GetAction();

            Assert.Equal(5, actions.Count);
            AssertPoints(actions[0], 0, 0, 10, 0);
            AssertPoints(actions[1], 10, 0, 10, 2);
            AssertPoints(actions[2], 10, 2, 0, 2);
            AssertPoints(actions[3], 0, 2, 0, 4);
            AssertPoints(actions[4], 0, 4, 10, 4);
        }

        /// <summary>The third click near corner (10,0) runs along X first, near (0,5) along Y first.</summary>
        [Theory]
        [InlineData(9, 1, new double[] { 0, 0, 10, 0, 10, 5, 0, 5 })]
        [InlineData(1, 4, new double[] { 0, 0, 0, 5, 10, 5, 10, 0 })]
        public void SquareMakerMakesAClosedLoopFromTheStart(double x, double y, double[] corners)
        {
            var actions = Draw(new SquareMoveMaker(), 0, 0, 10, 5, x, y);

            Assert.Equal(4, actions.Count);
            for (int i = 0; i < 4; i++)
            {
                int j = (i + 1) % 4;
                AssertPoints(actions[i], corners[2 * i], corners[2 * i + 1], corners[2 * j], corners[2 * j + 1]);
            }
        }

        #endregion

        #region Rules

        /// <summary>
        /// Esc in the end phase steps back to the start phase (panelViewer_PreviewKeyDown); a click
        /// before the pointer moves again is ignored, and the next two clicks draw the line.
        /// </summary>
        [Fact]
        public void EscStepsBackOnePhase()
        {
            var maker = new LineMoveMaker();
            Click(maker, 0, 0);
            maker.SetLocation(new Vector2(10, 5), new Vector2(10, 5), false);
            Assert.False(maker.IsTopPhase);

            maker.ChangePreviousPhase();
            Assert.True(maker.IsTopPhase);
            maker.ChangeNextPhase();
            Assert.True(maker.IsTopPhase);

            AssertPoints(Assert.Single(Draw(maker, 2, 2, 4, 2)), 2, 2, 4, 2);
        }

        /// <summary>
        /// A click the maker refuses (on the start point, or a pass point on the chord, also where
        /// decimal coordinates put it there only up to rounding) keeps the phase, so the maker
        /// completes only on the last click.
        /// </summary>
        [Theory]
        [InlineData(typeof(LineMoveMaker), new double[] { 5, 5, 5, 5, 8, 9 })]
        [InlineData(typeof(ArcMoveMaker), new double[] { 0, 0, 10, 0, 5, 0, 5, 5 })]
        [InlineData(typeof(ArcMoveMaker), new double[] { 0.1, 0.3, 0.3, 0.9, 0.2, 0.6, 0, 1 })]
        [InlineData(typeof(CircleMoveMaker), new double[] { 0, 0, 10, 0, 5, 0, 5, 5 })]
        [InlineData(typeof(SpiralMoveMaker), new double[] { 5, 5, 5, 5, 8, 9 })]
        [InlineData(typeof(RectSpiralMoveMaker), new double[] { 5, 5, 5, 5, 8, 9 })]
        [InlineData(typeof(ZigzagMoveMaker), new double[] { 5, 5, 5, 5, 8, 9 })]
        [InlineData(typeof(SquareMoveMaker), new double[] { 5, 5, 5, 5, 8, 9, 6, 9 })]
        public void RefusedClickKeepsThePhase(Type makerType, double[] xy)
        {
            var maker = (ActionMaker)Activator.CreateInstance(makerType);
            for (int i = 0; i < xy.Length; i += 2)
            {
                Assert.False(maker.HasCompleted);
                Click(maker, xy[i], xy[i + 1]);
            }
            Assert.True(maker.HasCompleted);
        }

        /// <summary>
        /// Centre (0,0), end (10,0), 3 turns, pitch 2: the arcs join up, run from the centre to
        /// the end (or back with OutToIn), and CloseOuter adds one arc closing the outer circle.
        /// </summary>
        [Theory]
        [InlineData(SpiralMoveMaker.SpiralType.HalfCircle, SpiralMoveMaker.SpiralDirection.InToOut, false, 6)]
        [InlineData(SpiralMoveMaker.SpiralType.QuarterCircle, SpiralMoveMaker.SpiralDirection.InToOut, false, 12)]
        [InlineData(SpiralMoveMaker.SpiralType.HalfCircle, SpiralMoveMaker.SpiralDirection.OutToIn, false, 6)]
        [InlineData(SpiralMoveMaker.SpiralType.HalfCircle, SpiralMoveMaker.SpiralDirection.InToOut, true, 7)]
        [InlineData(SpiralMoveMaker.SpiralType.QuarterCircle, SpiralMoveMaker.SpiralDirection.OutToIn, true, 13)]
        public void SpiralRunsUnbrokenBetweenCentreAndEnd(SpiralMoveMaker.SpiralType type, SpiralMoveMaker.SpiralDirection direction, bool closeOuter, int count)
        {
            var maker = new SpiralMoveMaker();
            Draw(maker, 0, 0, 10, 0);
            maker.Type = type;
            maker.TurnCount = 3;
            maker.CloseOuter = closeOuter;
            maker.Direction = direction;
            maker.Pitch = 2;

            var actions = maker.GetAction();

            Assert.Equal(count, actions.Count);
            var ends = AssertContinuous(actions);
            bool inToOut = direction == SpiralMoveMaker.SpiralDirection.InToOut;
            AssertLocation(inToOut ? 0 : 10, 0, ends[0]);
            AssertLocation(inToOut ? 10 : 0, 0, ends[1]);
        }

        /// <summary>
        /// Start (0,0), end (10,10), pitch 2: each turn adds four edges until the gap left is no
        /// more than one pitch; InToOut runs the same path backwards; a turn count below 1 makes nothing.
        /// </summary>
        [Theory]
        [InlineData(RectSpiralMoveMaker.MoveDirection.X, 1, RectSpiralMoveMaker.SpiralDirection.OutToIn, 7, 0, 0, 2, 8)]
        [InlineData(RectSpiralMoveMaker.MoveDirection.X, 3, RectSpiralMoveMaker.SpiralDirection.OutToIn, 11, 0, 0, 4, 6)]
        [InlineData(RectSpiralMoveMaker.MoveDirection.X, 1, RectSpiralMoveMaker.SpiralDirection.InToOut, 7, 2, 8, 0, 0)]
        [InlineData(RectSpiralMoveMaker.MoveDirection.Y, 1, RectSpiralMoveMaker.SpiralDirection.OutToIn, 7, 0, 0, 8, 2)]
        [InlineData(RectSpiralMoveMaker.MoveDirection.X, 0, RectSpiralMoveMaker.SpiralDirection.OutToIn, 0, 0, 0, 0, 0)]
        public void RectSpiralStopsWhenThePitchNoLongerFits(RectSpiralMoveMaker.MoveDirection moveDirection, int turns, RectSpiralMoveMaker.SpiralDirection direction,
            int count, double firstX, double firstY, double lastX, double lastY)
        {
            var maker = new RectSpiralMoveMaker();
            Draw(maker, 0, 0, 10, 10);
            maker.TurnCount = turns;
            maker.MoveStartDirection = moveDirection;
            maker.SpiralMoveDirection = direction;
            maker.Pitch = 2;

            var actions = maker.GetAction();

            Assert.Equal(count, actions.Count);
            if (count > 0)
            {
                var ends = AssertContinuous(actions);
                AssertLocation(firstX, firstY, ends[0]);
                AssertLocation(lastX, lastY, ends[1]);
            }
        }

        /// <summary>
        /// The zigzag joins up and closes exactly on the far edge, also when the pitch does not
        /// divide the span and when the span runs negative, by less than one pitch too.
        /// </summary>
        [Theory]
        [InlineData(ZigzagMoveMaker.Direction.X, 0, 0, 10, 5, 7, 0, 5)]
        [InlineData(ZigzagMoveMaker.Direction.X, 0, 5, 10, 0, 7, 0, 0)]
        [InlineData(ZigzagMoveMaker.Direction.X, 0, 0, 10, -1, 3, 0, -1)]
        [InlineData(ZigzagMoveMaker.Direction.Y, 0, 0, 4, 10, 5, 4, 10)]
        public void ZigzagClosesOnTheFarEdge(ZigzagMoveMaker.Direction direction, double startX, double startY, double endX, double endY,
            int count, double lastX, double lastY)
        {
            var maker = new ZigzagMoveMaker();
            Draw(maker, startX, startY, endX, endY);
            maker.MoveDirection = direction;
            maker.Pitch = 2;

            var actions = maker.GetAction();

            Assert.Equal(count, actions.Count);
            var ends = AssertContinuous(actions);
            AssertLocation(startX, startY, ends[0]);
            AssertLocation(lastX, lastY, ends[1]);
        }

        #endregion
    }
}
