using System;
using BranoFen.Windows.AllProject.Dxf;
using BranoFen.Windows.AllProject.Utility;
using Xunit;

namespace BranoFen.Windows.SelGenerator.Tests
{
    /// <summary>
    /// The MathUtility rules that ArcMove/CircleMove (centre), Line (pick distance) and the DXF
    /// entities (OCS to WCS) rest on.
    /// </summary>
    public class GeometryTests
    {
        [Fact]
        public void CircleCenterBy3Points_GivesCircumcentre_AndRejectsPointsOnOneLine()
        {
            Vector2 center = MathUtility.CalculateCircleCenterBy3Points(new Vector2(0, 0), new Vector2(4, 0), new Vector2(0, 6));
            Assert.Equal(2.0, center.X, 12);
            Assert.Equal(3.0, center.Y, 12);

            var ex = Assert.Throws<Exception>(() =>
                MathUtility.CalculateCircleCenterBy3Points(new Vector2(0, 0), new Vector2(1, 1), new Vector2(3, 3)));
            Assert.Equal("Three specified points are on the same and straight line.", ex.Message);
        }

        // The Vector3 form tests the line in space, the Vector2 form the view from above.
        [Theory]
        [InlineData(0, 0, 0, 1, 1, 5, 2, 2, -3, false, true)]
        [InlineData(0, 0, 0, 1, 0, 0, 0, 1, 0, false, false)]
        [InlineData(1, 2, 0, 3, 6, 0, -1, -2, 0, true, true)]
        public void IsOnLine3Point_Vector3InSpaceAndVector2FromAbove(double x1, double y1, double z1, double x2, double y2, double z2,
                                                                    double x3, double y3, double z3, bool expected, bool expectedFromAbove)
        {
            Assert.Equal(expected, MathUtility.IsOnLine3Point(new Vector3(x1, y1, z1), new Vector3(x2, y2, z2), new Vector3(x3, y3, z3)));
            Assert.Equal(expectedFromAbove, MathUtility.IsOnLine3Point(new Vector2(x1, y1), new Vector2(x2, y2), new Vector2(x3, y3)));
        }

        // Signed (left of start→end is positive) beside the segment, unsigned distance to the
        // nearer end beyond it.
        [Theory]
        [InlineData(5, 3, 3)]
        [InlineData(5, -3, -3)]
        [InlineData(-3, 4, 5)]
        [InlineData(13, -4, 5)]
        public void DistanceLineSegmentAndPoint(double px, double py, double expected)
        {
            Assert.Equal(expected, MathUtility.CalculateDistanceLineSegmentAndPoint(new Vector2(0, 0), new Vector2(10, 0), new Vector2(px, py)), 12);
        }

        // Arbitrary-axis rule: a normal within 1/64 of Z derives the x axis from world Y, others
        // from world Z. (0,0,-1) mirrors X and Z; (1,0,0) maps (x,y,z) to (z,x,y).
        [Theory]
        [InlineData(0, 0, 1, 1, 2, 3)]
        [InlineData(0, 0, -1, -1, 2, -3)]
        [InlineData(1, 0, 0, 3, 1, 2)]
        public void ConvertOCStoWCS_ArbitraryAxis(double nx, double ny, double nz, double ex, double ey, double ez)
        {
            var normal = new Vector3(nx, ny, nz);
            var source = new Vector3(1, 2, 3);
            foreach (Vector3 wcs in new[] { MathUtility.ConvertOCStoWCS(source, normal), Entity.ConvertOCStoWCS(source, normal) })
            {
                Assert.Equal(ex, wcs.X, 12);
                Assert.Equal(ey, wcs.Y, 12);
                Assert.Equal(ez, wcs.Z, 12);
            }
        }
    }
}
