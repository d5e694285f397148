using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Action;
using BranoFen.Windows.SelGenerator.Viewer;
using Xunit;

namespace BranoFen.Windows.SelGenerator.Tests
{
    /// <summary>
    /// The viewer rules the selection and snapping jobs rest on, without a GL context: the rubber
    /// band rectangle, the grid pitch and the grid snap (Alt) of MainForm.GetNearestGridIntersectionLocation.
    /// </summary>
    public class ViewerLogicTests
    {
        // MainForm's snap range at 100 % and 96 DPI: SnapRange pixels over the rendering rate.
        private static readonly double SnapRange = Settings.DefaultSnapRange / (96 / 25.4);

        [Theory]
        [InlineData(2, 3, 8, 7)]
        [InlineData(8, 7, 2, 3)]
        [InlineData(2, 7, 8, 3)]
        [InlineData(8, 3, 2, 7)]
        public void RubberBandRectangleIsTheSameWhicheverWayItIsDragged(double startX, double startY, double endX, double endY)
        {
            var band = new RubberBand();
            band.BeginDrag(new Vector2(startX, startY), true);
            band.DoDrag(new Vector2(endX, endY));

            Vector2 min, max;
            band.GetRectangle(out min, out max);

            Assert.Equal(new Vector2(2, 3), min);
            Assert.Equal(new Vector2(8, 7), max);
        }

        /// <summary>The smallest of 1, 2, 5, 10, 20, 50 ... mm giving at most 50 cells on the longer side.</summary>
        [Theory]
        [InlineData(0, 0, 0, 0, 1)]
        [InlineData(0, 0, 50, 20, 1)]
        [InlineData(0, 0, 51, 20, 2)]
        [InlineData(-100, 0, 150, 100, 5)]
        [InlineData(0, 0, 300, 200, 10)]
        [InlineData(0, 0, 200, 600, 20)]
        [InlineData(0, 0, 2501, 100, 100)]
        public void GridSizeFitsTheWorkArea(double minX, double minY, double maxX, double maxY, int gridSize)
        {
            Assert.Equal(gridSize, Canvas.CalculateGridSize(new Vector2(minX, minY), new Vector2(maxX, maxY)));
        }

        /// <summary>
        /// The pointer snaps to the nearest grid intersection when it lies within the snap range,
        /// on either side of the origin; otherwise the location and range come back unchanged.
        /// </summary>
        [Theory]
        [InlineData(10, 21.2, 38.9, true, 20, 40)]
        [InlineData(10, 28.9, 11, true, 30, 10)]
        [InlineData(10, -21.2, -38.9, true, -20, -40)]
        [InlineData(10, -28.9, 11, true, -30, 10)]
        [InlineData(1, 3.7, 5.2, true, 4, 5)]
        [InlineData(10, 25, 25, false, 25, 25)]
        public void GridSnapTakesTheNearestIntersection(int gridSize, double x, double y, bool found, double snappedX, double snappedY)
        {
            Vector2 snapped;
            double distance;

            Assert.Equal(found, new ActionList().GetNearestGridIntersectionLocation(new Vector2(x, y), SnapRange, gridSize, out snapped, out distance));

            Assert.Equal(snappedX, snapped.X, 9);
            Assert.Equal(snappedY, snapped.Y, 9);
            Assert.Equal(found ? Vector2.CalculateDistance(new Vector2(x, y), snapped) : SnapRange, distance, 9);
        }
    }
}
