using System;
using System.Collections.Generic;
using System.IO;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Action;
using BranoFen.Windows.SelGenerator.Properties;
using BranoFen.Windows.SelGenerator.Sel;
using Xunit;

namespace BranoFen.Windows.SelGenerator.Tests
{
    /// <summary>
    /// DXF import: DxfConverter.ReadDxfFile on an ASCII DXF, and the options MainForm applies after it.
    /// </summary>
    public class DxfTests : IDisposable
    {
        // Block B1, base point (0,0,0): a line (0,0)-(5,0) and a point (1,1).
        const string BlockB1 = "0|BLOCK|8|0|2|B1|70|0|10|0|20|0|30|0|3|B1|"
                             + "0|LINE|8|0|10|0|20|0|30|0|11|5|21|0|31|0|0|POINT|8|0|10|1|20|1|30|0|0|ENDBLK|8|0|";

        const string Entities = "0|POINT|8|0|10|1.5|20|2.5|30|0|"
                              + "0|LINE|8|0|10|0|20|0|30|0|11|10|21|5|31|0|"
                              + "0|ARC|8|0|10|10|20|0|30|0|40|5|50|270|51|90|"
                              + "0|CIRCLE|8|0|10|0|20|0|30|2|40|3|"
                              + "0|LWPOLYLINE|8|0|90|3|70|1|10|0|20|0|42|1|10|10|20|0|10|10|20|5|"
                              + "0|INSERT|8|0|2|B1|10|100|20|50|30|0|";

        readonly string m_dir = Path.Combine(Path.GetTempPath(), "DxfTests-" + Guid.NewGuid().ToString("N"));

        public DxfTests()
        {
            Directory.CreateDirectory(m_dir);
        }

        public void Dispose()
        {
            Directory.Delete(m_dir, true);
        }

        /// <summary>Writes a DXF whose groups are given as "code|value|code|value|...".</summary>
        string WriteDxf(string blocks, string entities)
        {
            string groups = "0|SECTION|2|HEADER|9|$ACADVER|1|AC1015|0|ENDSEC|"
                          + "0|SECTION|2|BLOCKS|" + blocks + "0|ENDSEC|"
                          + "0|SECTION|2|ENTITIES|" + entities + "0|ENDSEC|0|EOF";
            string path = Path.Combine(m_dir, "drawing.dxf");
            File.WriteAllText(path, groups.Replace("|", "\n") + "\n");
            return path;
        }

        /// <summary>As MainForm.ReadDxfFile: the converter's lists joined into one ActionList.</summary>
        static ActionList ReadLikeMainForm(string path)
        {
            var list = new ActionList();
            foreach (List<ActionBase> group in DxfConverter.ReadDxfFile(path, Settings.Instance.SplineInterpolationInterval))
            {
                list.AddRange(group);
            }
            return list;
        }

        static void AssertAction<T>(ActionBase action, params double[] xy) where T : ActionBase
        {
            Assert.IsType<T>(action);
            PositionData[] positions = action.GetPositionArray();
            Assert.Equal(xy.Length / 2, positions.Length);
            for (int i = 0; i < positions.Length; i++)
            {
                Assert.Equal(xy[2 * i], positions[i].X, 9);
                Assert.Equal(xy[2 * i + 1], positions[i].Y, 9);
            }
        }

        [Fact]
        public void ReadDxfFile_EachEntityKindBecomesItsMoves()
        {
            List<List<ActionBase>> groups = DxfConverter.ReadDxfFile(WriteDxf(BlockB1, Entities), Settings.Instance.SplineInterpolationInterval);

            // One inner list per top-level entity, in file order.
            Assert.Equal(new[] { 1, 1, 1, 1, 3, 2 }, groups.ConvertAll(g => g.Count).ToArray());
            AssertAction<PointMove>(groups[0][0], 1.5, 2.5);
            AssertAction<LineMove>(groups[1][0], 0, 0, 10, 5);
            // Start 270 > end 90, so the end becomes 450 and the pass point lies at 360.
            AssertAction<ArcMove>(groups[2][0], 10, -5, 15, 0, 10, 5);
            // A circle is sent as its points at 0, 90 and 180 degrees, keeping the centre's Z.
            AssertAction<CircleMove>(groups[3][0], 3, 0, 0, 3, -3, 0);
            Assert.All(groups[3][0].GetPositionArray(), p => Assert.Equal(2.0, p.Z));
            // Bulge 1 on the first vertex: a counter-clockwise half circle; flag 70 = 1 closes it.
            AssertAction<ArcMove>(groups[4][0], 0, 0, 5, -5, 10, 0);
            AssertAction<LineMove>(groups[4][1], 10, 0, 10, 5);
            AssertAction<LineMove>(groups[4][2], 10, 5, 0, 0);
            // The block's entities, moved to the insert point.
            AssertAction<LineMove>(groups[5][0], 100, 50, 105, 50);
            AssertAction<PointMove>(groups[5][1], 101, 51);
        }

        // The options of DxfDataOpenMenu_Click, applied to every DXF item as MainForm does.
        [Theory]
        [InlineData("InvertX", 19, 2, 16, 6)]
        [InlineData("InvertY", 1, 6, 4, 2)]
        [InlineData("Rotate", 1, 2, -3, 5)]
        [InlineData("Offset", 11, 0, 14, 4)]
        public void ImportOptions_MoveEveryItem(string option, double x1, double y1, double x2, double y2)
        {
            ActionList list = ReadLikeMainForm(WriteDxf("", "0|LINE|8|0|10|1|20|2|30|0|11|4|21|6|31|0|"));
            for (var idx = 0; idx < list.Count; idx++)
            {
                switch (option)
                {
                    case "InvertX": list[idx].InvertXPositionBase(new Vector2(10, 0)); break;
                    case "InvertY": list[idx].InvertYPositionBase(new Vector2(0, 4)); break;
                    case "Rotate": list[idx].Rotate(new Vector2(1, 2), 90); break;
                    case "Offset": list[idx].Translate(new Vector2(10, -2)); break;
                }
            }

            Assert.Equal(1, list.Count);
            AssertAction<LineMove>(list[0], x1, y1, x2, y2);
        }

        // Bulge = tan(sweep / 4); a negative one turns clockwise (the half circle passes above the
        // chord), and 1 + sqrt(2) sweeps 270 degrees, which puts the centre (5,-5) on the far side.
        [Theory]
        [InlineData("-1", 5, 5)]
        [InlineData("2.414213562373095", 5, -12.071067811865476)]
        public void LwPolylineBulge_GivesArcThroughTheRightSide(string bulge, double passX, double passY)
        {
            List<List<ActionBase>> groups = DxfConverter.ReadDxfFile(
                WriteDxf("", "0|LWPOLYLINE|8|0|90|2|70|0|10|0|20|0|42|" + bulge + "|10|10|20|0|"), 1.0);

            AssertAction<ArcMove>(Assert.Single(Assert.Single(groups)), 0, 0, passX, passY, 10, 0);
        }

        // Curves that run through angle 0: a closed LWPOLYLINE whose last vertex has bulge 1 closes
        // with a counter-clockwise half circle, and an ellipse from parameter 5 to 1 (radians)
        // runs on through parameter 0 in 10-degree lines.
        [Fact]
        public void ClosingBulgeAndEllipseThroughZero_KeepTheirShape()
        {
            string entities = "0|LWPOLYLINE|8|0|90|2|70|1|10|0|20|0|10|10|20|0|42|1|"
                            + "0|ELLIPSE|8|0|10|0|20|0|30|0|11|10|21|0|31|0|40|0.5|41|5|42|1|";

            List<List<ActionBase>> groups = DxfConverter.ReadDxfFile(WriteDxf("", entities), 1.0);

            Assert.Equal(2, groups[0].Count);
            AssertAction<ArcMove>(groups[0][1], 10, 0, 5, 5, 0, 0);
            Assert.Equal(14, groups[1].Count);
            AssertAction<LineMove>(groups[1][13], 10 * Math.Cos(5 + 13 * Math.PI / 18), 5 * Math.Sin(5 + 13 * Math.PI / 18), 10 * Math.Cos(1), 5 * Math.Sin(1));
        }

        // An INSERT puts the block's base point (here B1's (2,3)) on the insert point, each INSERT
        // on its own copy of the block, so a block placed twice lands at both points; an INSERT
        // inside a block adds its own offset to the outer one.
        [Fact]
        public void Insert_BasePointRepeatedAndNested()
        {
            string blocks = "0|BLOCK|8|0|2|B1|70|0|10|2|20|3|30|0|3|B1|0|LINE|8|0|10|0|20|0|30|0|11|5|21|0|31|0|0|ENDBLK|8|0|"
                          + "0|BLOCK|8|0|2|B2|70|0|10|0|20|0|30|0|3|B2|0|INSERT|8|0|2|B1|10|10|20|0|30|0|0|ENDBLK|8|0|";
            string entities = "0|INSERT|8|0|2|B1|10|100|20|0|30|0|0|INSERT|8|0|2|B1|10|200|20|0|30|0|0|INSERT|8|0|2|B2|10|300|20|50|30|0|";

            List<List<ActionBase>> groups = DxfConverter.ReadDxfFile(WriteDxf(blocks, entities), 1.0);

            Assert.Equal(3, groups.Count);
            AssertAction<LineMove>(Assert.Single(groups[0]), 98, -3, 103, -3);
            AssertAction<LineMove>(Assert.Single(groups[1]), 198, -3, 203, -3);
            AssertAction<LineMove>(Assert.Single(groups[2]), 308, 47, 313, 47);
        }

        [Fact]
        public void ReadDxfFile_NotADxf_Throws()
        {
            string path = Path.Combine(m_dir, "notes.txt");
            File.WriteAllText(path, "This is a text file,\nnot a drawing.\n");

            Assert.Throws<ArgumentException>(() => DxfConverter.ReadDxfFile(path, 1.0));
        }

        [Fact]
        public void ReadDxfFile_InsertOfUnknownBlock_ThrowsErrorString0047()
        {
            string path = WriteDxf(BlockB1, "0|INSERT|8|0|2|NOSUCH|10|0|20|0|30|0|");

            var ex = Assert.Throws<Exception>(() => DxfConverter.ReadDxfFile(path, 1.0));
            Assert.Equal(Resources.ErrorString0047, ex.Message);
        }
    }
}
