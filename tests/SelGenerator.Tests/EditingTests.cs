/*
 * Tests the editing operations of an ActionList: picking and rubber-band selection, vertex and
 * shape drags, distance measuring, dividing, reversing, cut and paste, reordering, translating,
 * rotating, mirroring, undo/redo snapshots and number-box key handling. Each test starts from
 * NewProject, which sets static state (the variant and ActionBase.DispenserMode) and keeps the
 * project in m_project. Scene then adds two lines through AddDrawn. Tests run the list operations
 * in the order the menu handlers use. After structural changes they call Refresh, then check
 * coordinates with DrawingTests.AssertPoints and check selection or ConnectedNext.
 */
using System.Collections.Generic;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Action;
using BranoFen.Windows.SelGenerator.Properties;
using BranoFen.Windows.SelGenerator.Sel;
using BranoFen.Windows.SelGenerator.Viewer;
using Xunit;

namespace BranoFen.Windows.SelGenerator.Tests
{
    /// <summary>
    /// Selecting, dragging, measuring and editing on a project made as newProjectMenu_Click makes
    /// it, with moves drawn by the makers and added as panelViewer_MouseDown adds them. The menu
    /// handlers' loops over the selection are repeated here in the same order; the viewer and grid
    /// parts are left out.
    /// </summary>
    public class EditingTests
    {
        #region Helpers

        // MainForm's pick and snap ranges (GetPickRange, GetNearestVertexLocation): the default
        // pixels over the rendering rate at 100 % and 96 DPI.
        private static readonly double PixelsPerMm = 96 / 25.4;
        /// <summary>
        /// 96 / 25.4 is about 3.78 pixels per millimetre, so a pick range of N pixels becomes N /
        /// 3.78 millimetres in drawing units.
        /// </summary>
        private static readonly double PickRange = Settings.DefaultPickRange / PixelsPerMm;
        /// <summary>
        /// Same conversion for the vertex snap distance, which GetNearestVertexLocation uses in the
        /// joint-drag test.
        /// </summary>
        private static readonly double SnapRange = Settings.DefaultSnapRange / PixelsPerMm;

        // Held for the whole test as MainForm holds m_project: a dropped Project's finalizer
        // clears its ActionList.
        private Project m_project;

        /// <summary>
        /// What newProjectMenu_Click leaves after NewProjectForm's OK (TTA, 3 axes, 200 x 200 x 100,
        /// steady dispenser, no out function) and the non-viewer part of SetProject.
        /// </summary>
        private Project NewProject()
        {
            // The variant is static, so it stays set after this test until something changes it.
            Settings.SelGeneratorSpecification = SelGeneratorSpecification.Dispensing;
            var project = new Project();
            project.ControllerType = 189L;
            // 3 | 4 is 7, the union of the two homing groups set below, so every homed axis is
            // also an enabled axis.
            project.AxisPattern = 3 | 4;
            project.SoftLimitPlusX = 200;
            project.SoftLimitPlusY = 200;
            project.SoftLimitPlusZ = 100;
            // The homing groups split the axis pattern: group 4 is homed first, then group 3.
            project.HomeAxisPattern1 = 4;
            project.HomeAxisPattern2 = 3;
            project.DispenserMode = DispenserMode.Steady;
            // Zero here makes EnableOutFunction false a few lines below.
            project.OutFunctionPosition = 0;

            var stepData = new PositionData();
            stepData.AxisPattern = project.AxisPattern;
            // The work-home move is always index 0. Later tests rely on that: Divide ignores it,
            // cut skips it, and SelectAll includes it.
            project.ActionList.Add(new WorkHomeMove(stepData));
            project.ActionList.EnableOutFunction = (project.OutFunctionPosition != 0);
            project.SimulationProperty = new SimulationProperty(project);

            // Refresh follows each Add batch; the tests read ConnectedNext and selection only
            // after a Refresh.
            project.ActionList.Refresh();
            // Static, so every action created afterwards sees the steady dispenser mode whatever
            // project it belongs to.
            ActionBase.DispenserMode = project.DispenserMode;
            // The field assignment keeps the project alive for the whole test.
            return m_project = project;
        }

        /// <summary>panelViewer_MouseDown's add path for a line tool in Dispensing.</summary>
        private static void AddDrawn(Project project, List<ActionBase> actions)
        {
            foreach (var action in actions)
            {
                // The line pattern's default is used for every action, including the point move
                // the drag test adds through here.
                action.DispenseData.MovingPatternNo = project.DispensingSpecification.DispensingPatternLine.DefaultMovingPatternNo;
                action.Tag = 0;
                project.ActionList.Add(action);
            }
            // One Refresh after the whole batch, not one per action.
            project.ActionList.Refresh();
        }

        /// <summary>Work home (0,0), L1 (10,10)-(30,10) and L2 (30,10)-(30,30), joined at (30,10).</summary>
        private Project Scene()
        {
            var project = NewProject();
            // L1 ends at (30,10), where L2 starts, so after Refresh L1.ConnectedNext is true.
            // Indexes are 0 for work home, 1 for L1 and 2 for L2.
            AddDrawn(project, DrawingTests.Draw(new LineMoveMaker(), 10, 10, 30, 10));
            AddDrawn(project, DrawingTests.Draw(new LineMoveMaker(), 30, 10, 30, 30));
            return project;
        }

        /// <summary>undoMenu_Click / redoMenu_Click: the list takes copies of the popped snapshot.</summary>
        private static void Restore(ActionList list, ActionList popped)
        {
            // The list is cleared, then refilled with copies. The copies must be taken before
            // Dispose, because the snapshot is no longer used once disposed.
            list.Clear();
            for (int i = 0; i < popped.Count; i++)
            {
                list.Add(popped[i].GetCopy());
            }
            popped.Dispose();
            list.Refresh();
        }

        private static void AssertSelected(ActionList list, params int[] indexes)
        {
            // GetSelectedIndexList is compared in ascending order; an empty indexes array means
            // nothing is selected.
            Assert.Equal(indexes, list.GetSelectedIndexList());
        }

        #endregion

        #region Select

        /// <summary>Click, Shift+click (twice), a miss, a rubber band dragged up-left, Select all, Esc.</summary>
        [Fact]
        public void SelectByClickShiftClickRubberBandAllAndEsc()
        {
            var list = Scene().ActionList;

            // (20,10.5) is 0.5 from L1's body, and a false extend flag replaces the selection.
            Assert.True(list.Pick(new Vector2(20, 10.5), PickRange, false));
            AssertSelected(list, 1);
            Assert.True(list.Pick(new Vector2(30.5, 20), PickRange, true));
            AssertSelected(list, 1, 2);
            // Shift on an already selected line toggles it off, leaving only L2.
            Assert.True(list.Pick(new Vector2(20, 10.5), PickRange, true));
            AssertSelected(list, 2);
            // A miss returns false and, without Shift, clears the selection.
            Assert.False(list.Pick(new Vector2(100, 100), PickRange, false));
            AssertSelected(list);

            var band = new RubberBand();
            // The band is dragged from (35,35) to (5,5). GetRectangle returns its corners as min
            // and max whatever the drag direction.
            band.BeginDrag(new Vector2(35, 35), true);
            band.DoDrag(new Vector2(5, 5));
            Vector2 min, max;
            band.GetRectangle(out min, out max);
            list.RangePick(min, max);
            // The work-home move at (0,0) lies outside the band, so only the two lines are
            // selected.
            AssertSelected(list, 1, 2);

            list.SelectAll(true);
            // SelectAll includes the work-home move at index 0.
            AssertSelected(list, 0, 1, 2);
            list.SelectAll(false);
            AssertSelected(list);
        }

        /// <summary>
        /// A click on the joint picks L1's end and L2's start together; when L2 is already
        /// selected its own start wins and L1 stays out.
        /// </summary>
        [Theory]
        [InlineData(false, new[] { 1, 2 })]
        [InlineData(true, new[] { 2 })]
        public void ClickOnAJointPicksBothEndsUnlessOneIsSelected(bool l2Selected, int[] selected)
        {
            var list = Scene().ActionList;
            if (l2Selected)
            {
                list.Pick(new Vector2(30.5, 20), PickRange, false);
            }

            // (30.5,10.3) is within pick range of both L1's end and L2's start.
            Assert.True(list.Pick(new Vector2(30.5, 10.3), PickRange, false));

            AssertSelected(list, selected);
            // In both cases L2's picked vertex is 0, its start.
            Assert.Equal(0, list[2].SelectedVertexNumber);
        }

        #endregion

        #region Drag

        /// <summary>Drag the joint; the pointer near the point move at (40,20) snaps onto it, and both lines follow.</summary>
        [Fact]
        public void DragJointSnapsToVertexAndMovesBothLines()
        {
            var project = Scene();
            // The point move at (40,20) becomes index 3 and serves only as a snap target.
            AddDrawn(project, DrawingTests.Draw(new PointMoveMaker(), 40, 20));
            var list = project.ActionList;

            Assert.True(list.Pick(new Vector2(30.5, 10.3), PickRange, false));
            list.BeginDrag(new Vector2(30.5, 10.3));
            // BeginDrag on a picked vertex gives Vertex mode; on a line's body it gives Shape
            // mode.
            Assert.Equal(DragMode.Vertex, list.GetDragMode());
            Vector2 snapped;
            double distance;
            // (40.8,19.5) is about 0.94 from (40,20); the snapped location returned is the vertex
            // itself, which the points asserted below show.
            Assert.True(list.GetNearestVertexLocation(new Vector2(40.8, 19.5), SnapRange, out snapped, out distance));
            list.DoDrag(snapped);
            list.EndDrag();
            // After Refresh, L1's end and L2's start are both at (40,20), so they stay joined. The
            // drag also leaves nothing selected.
            list.Refresh();

            DrawingTests.AssertPoints(list[1], 10, 10, 40, 20);
            DrawingTests.AssertPoints(list[2], 40, 20, 30, 30);
            Assert.True(list[1].ConnectedNext);
            AssertSelected(list);
        }

        [Fact]
        public void DragShapeMovesItByThePointerTravel()
        {
            var list = Scene().ActionList;

            Assert.True(list.Pick(new Vector2(20, 10.5), PickRange, false));
            list.BeginDrag(new Vector2(20, 10.5));
            Assert.Equal(DragMode.Shape, list.GetDragMode());
            // The pointer travels (25,15.5) - (20,10.5) = (5,5), so L1 moves from (10,10)-(30,10)
            // to (15,15)-(35,15).
            list.DoDrag(new Vector2(25, 15.5));
            list.EndDrag();
            list.Refresh();

            DrawingTests.AssertPoints(list[1], 15, 15, 35, 15);
            DrawingTests.AssertPoints(list[2], 30, 10, 30, 30);
            // L1's new end (35,15) no longer meets L2's start (30,10).
            Assert.False(list[1].ConnectedNext);
        }

        /// <summary>L1's start dragged onto L1's end would make it zero length: the last accepted place is kept.</summary>
        [Fact]
        public void VertexDraggedOntoTheOtherEndStaysAtTheLastAcceptedPlace()
        {
            var list = Scene().ActionList;

            Assert.True(list.Pick(new Vector2(10.3, 10.2), PickRange, false));
            list.BeginDrag(new Vector2(10.3, 10.2));
            // This place is accepted: (20,12) differs from L1's end at (30,10).
            list.DoDrag(new Vector2(20, 12));
            // (30,10) equals L1's end, which would leave a zero-length line, so this step is
            // rejected.
            list.DoDrag(new Vector2(30, 10));
            list.EndDrag();

            DrawingTests.AssertPoints(list[1], 20, 12, 30, 10);
        }

        [Fact]
        public void EscAbortsADrag()
        {
            var list = Scene().ActionList;

            list.Pick(new Vector2(20, 10.5), PickRange, false);
            list.BeginDrag(new Vector2(20, 10.5));
            list.DoDrag(new Vector2(50, 50));
            // AbortDrag puts L1 back at its original points and leaves no drag mode.
            list.AbortDrag();

            Assert.Equal(DragMode.Null, list.GetDragMode());
            DrawingTests.AssertPoints(list[1], 10, 10, 30, 10);
        }

        #endregion

        #region Measure

        /// <summary>Start (0,0), pointer at (3,4); with Ctrl the end is held on the vertical through the start.</summary>
        [Theory]
        [InlineData(false, "    5.000")]
        [InlineData(true, "    4.000")]
        public void MeasureShowsTheDistanceToThePointer(bool ctrl, string distance)
        {
            var measurer = new DistanceMeasurer();
            measurer.SetLocation(new Vector2(0, 0), new Vector2(0, 0), false);
            // The first phase fixes the start at (0,0); ChangeNextPhase moves on to the end point.
            measurer.ChangeNextPhase();

            // Without Ctrl the distance is sqrt(3*3 + 4*4) = 5. With Ctrl the end is held at
            // (0,4), giving 4.
            measurer.SetLocation(new Vector2(3, 4), new Vector2(3, 4), ctrl);

            Assert.True(measurer.HasCompleted);
            // The expected text is the label resource followed by the distance right-aligned in
            // nine characters with three decimals.
            Assert.Equal(Resources.String0267 + distance, measurer.StringMeasureResult);
            measurer.ChangeNextPhase();
            // After completion, Restart returns the measurer to its first phase with no result.
            measurer.Restart();
            Assert.True(measurer.IsTopPhase);
            Assert.False(measurer.HasCompleted);
        }

        #endregion

        #region Divide, exchange, cut/copy/paste/delete, reorder

        [Fact]
        public void DivideSplitsTheSelectedLineAtItsMidpoint()
        {
            var list = Scene().ActionList;
            list.Pick(new Vector2(20, 10.5), PickRange, false);

            // Assert.Single returns the only selected index, 1, which is the index Divide
            // receives.
            list.Divide(Assert.Single(list.GetSelectedIndexList()));
            list.Refresh();

            // L1 is split at (20,10). The second half is inserted at 2, and L2 shifts to 3.
            Assert.Equal(4, list.Count);
            DrawingTests.AssertPoints(list[1], 10, 10, 20, 10);
            DrawingTests.AssertPoints(list[2], 20, 10, 30, 10);
            DrawingTests.AssertPoints(list[3], 30, 10, 30, 30);
            Assert.True(list[1].ConnectedNext && list[2].ConnectedNext);
        }

        [Fact]
        public void DivideHalvesEveryAxis()
        {
            var list = new ActionList();
            // Four-axis positions, so halving is checked on every coordinate, not only X and Y.
            list.Add(new LineMove(new PositionData(0, 0, 10, 0), new PositionData(10, 20, 30, 90)));

            list.Divide(0);

            // Each axis is the midpoint: (0+10)/2 = 5, (0+20)/2 = 10, (10+30)/2 = 20 and (0+90)/2
            // = 45.
            Assert.Equal(new double[] { 5, 10, 20, 45 }, list[0].GetEndPosition().Location);
            Assert.Equal(new double[] { 5, 10, 20, 45 }, list[1].GetStartPosition().Location);
            Assert.Equal(new double[] { 10, 20, 30, 90 }, list[1].GetEndPosition().Location);
        }

        /// <summary>The work-home move and indexes outside the list are left alone.</summary>
        [Theory]
        [InlineData(0)]
        [InlineData(-1)]
        [InlineData(3)]
        public void DivideIgnoresAnythingButALineMove(int index)
        {
            var list = Scene().ActionList;

            list.Divide(index);

            // Index 0 is the work-home move, and -1 and 3 lie outside the three-item list, so
            // nothing is split.
            Assert.Equal(3, list.Count);
        }

        [Fact]
        public void ExchangeStartEndReversesTheSelectedLine()
        {
            var list = Scene().ActionList;
            list.Pick(new Vector2(20, 10.5), PickRange, false);

            foreach (var i in list.GetSelectedIndexList())
            {
                list[i].ExchangeStartEnd();
            }
            list.Refresh();

            DrawingTests.AssertPoints(list[1], 30, 10, 10, 10);
            // The reversed L1 ends at (10,10), which is not L2's start, so the joint is gone.
            Assert.False(list[1].ConnectedNext);
        }

        /// <summary>
        /// Select all, Cut (copyMenu_Click then RemoveSelectedAction), Paste twice: the work-home
        /// move is neither copied nor deleted, and pasted moves are copies of the clipboard.
        /// </summary>
        [Fact]
        public void CutAndPasteKeepTheWorkHomeMove()
        {
            var list = Scene().ActionList;
            var clipboard = new ActionList();
            list.SelectAll(true);

            // Copying runs upwards, so the clipboard keeps the list order.
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].Selected && list[i].Type != ActionType.WorkHomeMove)
                {
                    clipboard.Add(list[i].GetCopy());
                }
            }
            // Deletion runs downwards, so RemoveAt never shifts an index that is still to be
            // visited.
            for (int i = list.Count - 1; 0 <= i; i--)
            {
                if (list[i].Selected && list[i].Type != ActionType.WorkHomeMove)
                {
                    list.RemoveAt(i);
                }
            }
            list.Refresh();
            Assert.Equal(1, list.Count);
            Assert.Equal(ActionType.WorkHomeMove, list[0].Type);

            for (int paste = 0; paste < 2; paste++)
            {
                // Each paste first deselects everything, so only the latest pasted copies stay
                // selected.
                list.SelectAll(false);
                for (int i = 0; i < clipboard.Count; i++)
                {
                    var action = clipboard[i].GetCopy();
                    action.SelectLine(true);
                    list.Add(action);
                }
                list.Refresh();
            }

            // One work-home move plus two lines from each of two pastes; the second paste's lines
            // are at 3 and 4.
            Assert.Equal(5, list.Count);
            AssertSelected(list, 3, 4);
            DrawingTests.AssertPoints(list[3], 10, 10, 30, 10);
            DrawingTests.AssertPoints(list[4], 30, 10, 30, 30);
            // Moving a pasted line leaves both the clipboard entry and the first paste unchanged,
            // so no positions are shared.
            list[3].Translate(new Vector2(1, 1));
            DrawingTests.AssertPoints(clipboard[0], 10, 10, 30, 10);
            DrawingTests.AssertPoints(list[1], 10, 10, 30, 10);
        }

        /// <summary>The grid's Up button on L2 swaps it with L1; the work-home move stays first.</summary>
        [Fact]
        public void ReorderSwapsTheSelectedMoveWithTheOneAbove()
        {
            var list = Scene().ActionList;

            // The work-home move is not part of the swap, so it stays first.
            list.Swap(1, 2);
            list.Refresh();

            Assert.Equal(ActionType.WorkHomeMove, list[0].Type);
            DrawingTests.AssertPoints(list[1], 30, 10, 30, 30);
            DrawingTests.AssertPoints(list[2], 10, 10, 30, 10);
            // L2, now first, ends at (30,30), which is not L1's start (10,10).
            Assert.False(list[1].ConnectedNext);
        }

        [Theory]
        [InlineData(1, 1)]
        [InlineData(-1, 1)]
        [InlineData(1, 3)]
        public void SwapIgnoresEqualOrOutsideIndexes(int index1, int index2)
        {
            var list = Scene().ActionList;

            // Equal indexes, -1, and 3 (past the end of the three-item list) all leave the order
            // unchanged.
            list.Swap(index1, index2);

            DrawingTests.AssertPoints(list[1], 10, 10, 30, 10);
            DrawingTests.AssertPoints(list[2], 30, 10, 30, 30);
        }

        #endregion

        #region Translate, rotate, invert

        [Fact]
        public void TranslateMovesOnlyTheSelection()
        {
            var list = Scene().ActionList;
            list.Pick(new Vector2(20, 10.5), PickRange, false);

            foreach (var i in list.GetSelectedIndexList())
            {
                // L1 moves from (10,10)-(30,10) to (15,8)-(35,8). L2 is not selected and stays
                // put, so the joint breaks.
                list[i].Translate(new Vector2(5, -2));
            }
            list.Refresh();

            DrawingTests.AssertPoints(list[1], 15, 8, 35, 8);
            DrawingTests.AssertPoints(list[2], 30, 10, 30, 30);
            Assert.False(list[1].ConnectedNext);
        }

        /// <summary>RotateForm: 90 degrees about the start point, or about the shape's own centre.</summary>
        [Theory]
        [InlineData(false, new double[] { 10, 10, 10, 30 })]
        [InlineData(true, new double[] { 20, 0, 20, 20 })]
        public void RotateTurnsTheSelectionAboutTheChosenCentre(bool shapeCentre, double[] expected)
        {
            var list = Scene().ActionList;
            list.Pick(new Vector2(20, 10.5), PickRange, false);

            foreach (var i in list.GetSelectedIndexList())
            {
                // A positive 90 turns anticlockwise. About the start (10,10), the end (30,10) goes
                // to (10,30). About the centre (20,10), the start goes to (20,0) and the end to
                // (20,20).
                var centre = shapeCentre ? list[i].GetCenterXY() : list[i].GetStartPosition().GetVector2();
                list[i].Rotate(centre, 90);
            }

            DrawingTests.AssertPoints(list[1], expected);
        }

        /// <summary>InvertForm about the selection's centre (the mean of (20,10) and (30,20)): the lines mirror and stay joined.</summary>
        [Theory]
        [InlineData(true, new double[] { 40, 10, 20, 10 }, new double[] { 20, 10, 20, 30 })]
        [InlineData(false, new double[] { 10, 20, 30, 20 }, new double[] { 30, 20, 30, 0 })]
        public void InvertMirrorsTheSelectionAboutItsCentre(bool invertX, double[] l1, double[] l2)
        {
            var list = Scene().ActionList;
            list.Pick(new Vector2(20, 10.5), PickRange, false);
            list.Pick(new Vector2(30.5, 20), PickRange, true);

            // L1's centre (20,10) plus L2's centre (30,20), divided by the two selected moves,
            // gives (25,15).
            var centre = new Vector2(0, 0);
            foreach (var i in list.GetSelectedIndexList())
            {
                centre += list[i].GetCenterXY();
            }
            // The divisor is fixed at 2, matching the two lines picked above.
            centre /= 2;
            foreach (var i in list.GetSelectedIndexList())
            {
                if (invertX)
                {
                    // Mirroring about x = 25 maps x to 50 - x, so L1 becomes (40,10)-(20,10) and
                    // L2 becomes (20,10)-(20,30).
                    list[i].InvertXPositionBase(centre);
                }
                else
                {
                    // Mirroring about y = 15 maps y to 30 - y, so L2 becomes (30,20)-(30,0). Start
                    // and end keep their order, so the lines stay joined.
                    list[i].InvertYPositionBase(centre);
                }
            }
            list.Refresh();

            DrawingTests.AssertPoints(list[1], l1);
            DrawingTests.AssertPoints(list[2], l2);
            Assert.True(list[1].ConnectedNext);
        }

        #endregion

        #region Undo / redo

        /// <summary>Draw a line (undo pushed first), Undo removes it, Redo brings it back.</summary>
        [Fact]
        public void UndoRemovesTheDrawnLineAndRedoRestoresIt()
        {
            var project = NewProject();
            var list = project.ActionList;
            var undo = new UndoManager();
            // The snapshot is pushed before the edit and the redo list is cleared, so undo returns
            // to the state before drawing.
            undo.PushUndoList(list);
            undo.ClearRedoList();
            AddDrawn(project, DrawingTests.Draw(new LineMoveMaker(), 10, 10, 30, 10));

            var popped = undo.PopUndoList();
            // The current state goes onto the redo list before the snapshot replaces it, so Redo
            // can bring the line back.
            undo.PushRedoList(list);
            Restore(list, popped);
            Assert.Equal(1, list.Count);
            Assert.Equal(1, undo.RedoListCount);

            popped = undo.PopRedoList();
            // Redo mirrors undo: the current state is pushed onto the undo list before restoring.
            undo.PushUndoList(list);
            Restore(list, popped);
            Assert.Equal(2, list.Count);
            DrawingTests.AssertPoints(list[1], 10, 10, 30, 10);
            Assert.Equal(1, undo.UndoListCount);
            Assert.Equal(0, undo.RedoListCount);
        }

        /// <summary>51 edits keep the latest 50 snapshots: the oldest (work home alone) is dropped.</summary>
        [Fact]
        public void UndoKeepsTheLatestFiftySnapshots()
        {
            var project = NewProject();
            var undo = new UndoManager();
            for (int i = 1; i <= 51; i++)
            {
                // On pass i the list holds the work-home move plus i - 1 points, so the snapshots
                // pushed hold 1 to 51 actions.
                undo.PushUndoList(project.ActionList);
                undo.ClearRedoList();
                AddDrawn(project, DrawingTests.Draw(new PointMoveMaker(), i, 0));
            }

            var counts = new List<int>();
            // The for increment disposes each snapshot after its count is read; the loop stops
            // when PopUndoList returns null.
            for (ActionList snapshot; (snapshot = undo.PopUndoList()) != null; snapshot.Dispose())
            {
                counts.Add(snapshot.Count);
            }

            Assert.Equal(50, counts.Count);
            // Pops come newest first, so 51 comes first and 2 comes last; the snapshot of 1 was
            // dropped.
            Assert.Equal(51, counts[0]);
            Assert.Equal(2, counts[49]);
        }

        #endregion

        #region Typing into a number box

        /// <summary>The number box of the edit dialogs, taking keys as typing does.</summary>
        private class TypedNumericTextBox : NumericTextBox
        {
            public bool Type(char key)
            {
                var e = new System.Windows.Forms.KeyPressEventArgs(key);
                // Handled true means the box refused the key; false leaves the key to the box.
                OnKeyPress(e);
                return e.Handled;
            }
        }

        /// <summary>
        /// Backspace over a selection is left to the box, so only the selection goes; a digit in
        /// front of the minus sign is refused.
        /// </summary>
        [Fact]
        public void NumberBoxKeepsItsTextANumber()
        {
            using (var box = new TypedNumericTextBox { IntegerDigits = 4, MinusSignEnabled = true, Text = "-123" })
            {
                box.Select(2, 1);
                // Backspace over the selected "2" is not handled, and the text is still -123 after
                // the call.
                Assert.False(box.Type('\b'));
                Assert.Equal("-123", box.Text);

                box.Select(0, 0);
                // With the caret at 0, a digit would precede the minus sign, so it is refused.
                Assert.True(box.Type('5'));
            }
        }

        #endregion
    }
}
