using System;
using System.Collections.Generic;
using System.IO;
using BranoFen.Windows.AllProject.OpenGL;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Form;
using BranoFen.Windows.SelGenerator.Sel;
using Xunit;
using D = BranoFen.Windows.SelGenerator.Tests.ProjectFileTestsDialogs;

namespace BranoFen.Windows.SelGenerator.Tests
{
    /// <summary>
    /// The result view's Save (ResultViewForm.saveButton_Click): StepData.SaveFile, then PositionData.SaveFile.
    /// </summary>
    public class SelFileTests : IDisposable
    {
        readonly string m_file = Path.Combine(Path.GetTempPath(), "SelFileTests-" + Guid.NewGuid().ToString("N") + ".txt");

        public void Dispose()
        {
            File.Delete(m_file);
        }

        static List<StepData> Steps()
        {
            return new List<StepData> { StepData.MakeTAG(1, "start"), StepData.MakeLineComment("note"), StepData.MakeMOVP(5) };
        }

        /// <summary>
        /// Point 1: XY with speed data; point 2: AxisPattern 0 (skipped); point 3: X and Z only
        /// (pattern 5) with an output function.
        /// </summary>
        static List<PositionData> Positions()
        {
            var withOut = new PositionData(10, 20, 30, 0, 5) { CodeOutFunction = 1, NumberOutPortFlag = 305, ParameterOutFunction1 = 0.5 };
            return new List<PositionData> { new PositionData(1.5, -2) { Vel = 100, Acc = 0.3, Dcl = 0.25 }, new PositionData(), withOut };
        }

        /// <summary>Lines of the file, with the date line (";DSF=" + now) and the version line cut to their keys.</summary>
        string[] ReadBack()
        {
            return Array.ConvertAll(File.ReadAllLines(m_file), l =>
                l.StartsWith(";DSF=") ? ";DSF=" : l.StartsWith(";CMNT=SEL program generator V") ? ";CMNT=SEL program generator V" : l);
        }

        [Fact]
        public void SaveFile189_RowsOnly_PositionsWithOutFunctionHeader()
        {
            StepData.SaveFile(Steps(), m_file, 189);
            Assert.Equal(new[] { ",,,TAG,1,,,start", "//note", ",,,MOVP,5,,," }, ReadBack());
            Assert.Equal((byte)',', File.ReadAllBytes(m_file)[0]);   // UTF-8 without BOM

            PositionData.SaveFile(Positions(), m_file, 189, 1, 1);
            Assert.Equal(new[]
            {
                ";VFF=00020000", ";DSF=", ";CTL=000000BD", ";VMA=00000000", ";VPC=00000000", ";MNAPF=00000004", ";MLSPC=00000000", ";OFNC=00000001",
                "1,0.30,0.25,100,1.500,-2.000,,,,,,",
                "3,,,,10.000,,30.000,,1,305,0.500,0.000",
            }, ReadBack());
        }

        [Fact]
        public void SaveFile220_CommonHeader_QuotedComments_TrailingComma_Fend()
        {
            string[] commonHeader = { ";DSF=", ";CTL=000000DC", ";VMA=00000000", ";DMA=0000/00/00 00:00:00", ";SNM=", ";VPC=00000002", ";DPC=0000/00/00", ";CMNT=SEL program generator V" };

            StepData.SaveFile(Steps(), m_file, 220);
            var expected = new List<string>(commonHeader) { "Prog = 00,00000001", ",,,TAG,1,,,\"start\"", "//\"note\"", ",,,MOVP,5,,,", ";FEND" };
            Assert.Equal(expected.ToArray(), ReadBack());

            PositionData.SaveFile(Positions(), m_file, 220, 0, 1);
            expected = new List<string>(commonHeader)
            {
                ";VFF=00020000", ";COMMON", ";MLSPC=00000020", ";OFNC=00000000", ";GAX=00000000,00\"\"", ";MNAPF=00000004", ";MNPD=00008CA0", ";AXCNFG=00000000",
                "1,0.30,0.25,100,1.500,-2.000,,,,,,,",
                "3,,,,10.000,,30.000,,1,305,0.500,0.000,",
                ";FEND",
            };
            Assert.Equal(expected.ToArray(), ReadBack());
        }

        // Header by controller and output-function position: 189 without it is format 0 (only
        // CTL/VMA/VPC); 212 without it is format 0x10000 (no OFNC).
        [Theory]
        [InlineData(189L, ";CTL=000000BD|;VMA=00000000|;VPC=00000000")]
        [InlineData(212L, ";VFF=00010000|;DSF=|;CTL=000000D4|;VMA=00000000|;VPC=00000000|;MNAPF=00000004|;MLSPC=00000000")]
        public void PositionHeader_WithoutOutFunction(long controller, string header)
        {
            PositionData.SaveFile(new List<PositionData> { new PositionData(1, 2) }, m_file, controller, 0, 1);

            var expected = new List<string>(header.Split('|')) { "1,,,,1.000,2.000,,,,,," };
            Assert.Equal(expected.ToArray(), ReadBack());
        }

        /// <summary>
        /// Save with a step file that can't be written (no file can be made in /proc): a message
        /// says so, and no position file is asked for.
        /// </summary>
        [Fact]
        public void Save_UnwritableStepFile_IsReported()
        {
            using (var form = new ResultViewForm(new Vector3(), new Vector3(200, 200, 100), CoordinateSystemXY.Type1,
                Steps(), Positions(), new MovingPathList(RenderingDirection.Normal), 189, 1, 1))
            {
                var messages = D.Run(() => D.Click(form, "saveButton_Click"), D.File("/proc/SelFileTests.t2pg"));

                Assert.DoesNotContain("unexpected", Assert.Single(messages));
            }
        }
    }
}
