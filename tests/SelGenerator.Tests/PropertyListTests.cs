using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BranoFen.Windows.SelGenerator.Form;
using BranoFen.Windows.SelGenerator.Properties;
using Xunit;
using D = BranoFen.Windows.SelGenerator.Tests.ProjectFileTestsDialogs;

namespace BranoFen.Windows.SelGenerator.Tests
{
    /// <summary>
    /// Project properties: the simulation-parameter import of ProjectPropertyForm and the pattern and
    /// program list exports/imports, run through their button handlers with the dialogs answered.
    /// </summary>
    public class PropertyListTests : IDisposable
    {
        private readonly SelGeneratorSpecification m_savedSpecification = Settings.SelGeneratorSpecification;
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), "PropertyListTests-" + Guid.NewGuid().ToString("N"));

        public PropertyListTests()
        {
            Directory.CreateDirectory(m_dir);
        }

        public void Dispose()
        {
            Settings.SelGeneratorSpecification = m_savedSpecification;
            Directory.Delete(m_dir, true);
        }

        private static Project NewProject(long controllerType)
        {
            var project = new Project { ControllerType = controllerType, AxisPattern = 3, SoftLimitPlusX = 300, SoftLimitPlusY = 200 };
            project.SimulationProperty = new SimulationProperty(project);
            return project;
        }

        /// <summary>
        /// Opens ProjectPropertyForm, presses Import with the given file, then OK (or Cancel), as
        /// projectPropertyMenu_Click shows it.
        /// </summary>
        private List<string> ImportParameters(Project project, string extension, string[] lines, bool ok)
        {
            var file = Path.Combine(m_dir, "parameter" + extension);
            File.WriteAllLines(file, lines);
            using (var form = new ProjectPropertyForm(project))
            {
                return D.Run(() => form.ShowDialog(), f =>
                {
                    D.Click(f, "buttonImport_Click");
                    D.Field<Button>(f, ok ? "buttonOk" : "buttonCancel").PerformClick();
                }, D.File(file));
            }
        }

        /// <summary>
        /// A TTA parameter file sets the shared and per-axis simulation parameters, for the
        /// axes both the file's PatternAxis and the project have; OK stores them in the project.
        /// Lines of another field count, an out-of-range axis, a shared entry with axis 1 and an
        /// unknown number are passed over.
        /// </summary>
        [Fact]
        public void ImportT2pm_AppliesParametersOnOk()
        {
            var project = NewProject(189);

            var messages = ImportParameters(project, ".t2pm", new[]
            {
                ";CTL=BD", ";comment",
                "01,00,01,7",       // PatternAxis X|Y|Z
                "01,00,16,1F4",     // AccelerationMax 500
                "01,00,17,190",     // DecelerationMax 400
                "01,01,16,9",       // shared entry on axis 1: ignored
                "02,00,1C,3E8",     // X VelocityMaxEachAxis 1000
                "02,01,1C,258",     // Y 600
                "02,02,1C,190",     // Z 400: Z is not in the project's axes
                "02,04,1C,9",       // axis 4: dropped
                "02,00,63,5",       // unknown number
                "1,2",
            }, ok: true);

            Assert.Empty(messages);
            var simulation = project.SimulationProperty;
            // Z is off in the project: its box stays empty and OK stores null.
            Assert.Equal(new int?[] { 500, 400, 1000, 600, null },
                new[] { simulation.AccelerationMax[0], simulation.DecelerationMax[0], simulation.VelocityMaxEachAxis[0], simulation.VelocityMaxEachAxis[1], simulation.VelocityMaxEachAxis[2] });
        }

        /// <summary>The controller/VCFGPAR pairs that are taken: plain 189 or 212, 1 with 191, 2 with 185.</summary>
        [Theory]
        [InlineData(189L, ".t2pm", "#VCFGPAR=1|;CTL=BF")]
        [InlineData(189L, ".t2pm", "#VCFGPAR=2|;CTL=B9")]
        [InlineData(212L, ".m5pm", ";CTL=D4")]
        public void ImportParameterFile_AcceptedHeaders(long controllerType, string extension, string header)
        {
            var project = NewProject(controllerType);

            var messages = ImportParameters(project, extension, (header + "|01,00,01,3|01,00,16,1F4").Split('|'), ok: true);

            Assert.Empty(messages);
            Assert.Equal(500, project.SimulationProperty.AccelerationMax[0]);
        }

        /// <summary>
        /// Refused files show ErrorString0013 and leave the screen as it was, so OK keeps the
        /// project's preset (999).
        /// </summary>
        [Theory]
        // A pair outside the accepted ones.
        [InlineData(189L, ".t2pm", "#VCFGPAR=1|;CTL=BD|01,00,16,1F4")]
        // A '#' line other than VCFGPAR.
        [InlineData(189L, ".t2pm", "#OTHER=1|;CTL=BD|01,00,16,1F4")]
        // A .t2pm file on an MSEL project: the extension belongs to another controller.
        [InlineData(212L, ".t2pm", ";CTL=D4|01,00,16,1F4")]
        // Header lines only: the scan runs past the end.
        [InlineData(189L, ".t2pm", ";CTL=BD")]
        public void ImportParameterFile_RefusedFiles(long controllerType, string extension, string text)
        {
            var project = NewProject(controllerType);

            var messages = ImportParameters(project, extension, text.Split('|'), ok: true);

            Assert.Equal(new[] { Resources.ErrorString0013 }, messages);
            Assert.Equal(999, project.SimulationProperty.AccelerationMax[0]);
        }

        /// <summary>Answers the import-details dialog: replace, or merge with overwrite or keep.</summary>
        private static Action<System.Windows.Forms.Form> Details(string replaceButton, string mode)
        {
            return f =>
            {
                D.Field<RadioButton>(f, mode == "replace" ? replaceButton : "radioButtonAddContents").Checked = true;
                D.Field<RadioButton>(f, mode == "keep" ? "radioButtonDoNotRegister" : "radioButtonOverwrite").Checked = true;
                D.Field<Button>(f, "buttonOK").PerformClick();
            };
        }

        /// <summary>
        /// The point pattern list exported to .sgpsmpd is imported into another list, as
        /// ProjectPropertyForm sets the lists up (AxisPattern, then Initialize with copies). An
        /// existing list asks replace or merge; on merge, a clashing number is overwritten or kept.
        /// Imported steps take the target's axes: Z is reset on an XY target.
        /// </summary>
        [Theory]
        [InlineData("replace", "1:A,2:B")]
        [InlineData("overwrite", "1:A,2:B,5:Old5")]
        [InlineData("keep", "1:A,2:Old2,5:Old5")]
        public void PatternList_ExportThenImport(string mode, string expected)
        {
            var step = new StepInfo { StepNo = 1, AxisPattern = 7, PositionX = 1.5, PositionZ = 3 };
            var source = PatternList(7, Pattern(1, "A", step), Pattern(2, "B"));
            var file = Path.Combine(m_dir, "patterns.sgpsmpd");
            Assert.Empty(D.Run(() => D.Click(source, "buttonExport_Click"), D.File(file)));

            var target = PatternList(3, Pattern(2, "Old2"), Pattern(5, "Old5"));
            Assert.Empty(D.Run(() => D.Click(target, "buttonImport_Click"), D.File(file), Details("radioButtonRepalaceContents", mode)));

            var list = D.Field<SortedDictionary<int, DispensingSpecification.PatternInfo>>(target, "m_patternInfoList");
            Assert.Equal(expected, string.Join(",", list.Select(p => p.Key + ":" + p.Value.PatternName)));
            var imported = list[1].StepInfoList.Values.Single();
            Assert.Equal(new double?[] { 1.5, 0 }, new[] { imported.PositionX, imported.PositionZ });
        }

        private static DispensingSpecification.PatternInfo Pattern(int number, string name, params StepInfo[] steps)
        {
            var pattern = new DispensingSpecification.PatternInfo { PatternNo = number, PatternName = name };
            for (int i = 0; i < steps.Length; i++) pattern.StepInfoList.Add(i + 1, steps[i]);
            return pattern;
        }

        private static UserControlPatternInfoList PatternList(ushort axisPattern, params DispensingSpecification.PatternInfo[] patterns)
        {
            var control = new UserControlPatternInfoList();
            control.AxisPattern = axisPattern;
            control.Initialize(new SortedDictionary<int, DispensingSpecification.PatternInfo>(patterns.ToDictionary(p => p.PatternNo.Value)), new DispensingSpecification.DispensingMethodPoint());
            return control;
        }

        /// <summary>A line-pattern file offered to the point list is refused and the list kept.</summary>
        [Fact]
        public void PatternList_ImportRefusesOtherMethodsFile()
        {
            var file = Path.Combine(m_dir, "patterns.sgpsmld");
            File.WriteAllLines(file, new[] { "<PatternInfo>", "</PatternInfo>" });
            var target = PatternList(3, Pattern(2, "Old2"));

            var messages = D.Run(() => D.Click(target, "buttonImport_Click"), D.File(file));

            Assert.Equal(new[] { Resources.ErrorString0013 }, messages);
            Assert.Equal(new[] { 2 }, D.Field<SortedDictionary<int, DispensingSpecification.PatternInfo>>(target, "m_patternInfoList").Keys);
        }

        /// <summary>
        /// The soldering point program list exported to .sgprgps and imported into another
        /// list, with the same replace/merge choices.
        /// </summary>
        [Theory]
        [InlineData("replace", "1:A/3,2:B/0")]
        [InlineData("overwrite", "1:A/3,2:B/0,5:Old5/0")]
        [InlineData("keep", "1:A/3,2:Old2/0,5:Old5/0")]
        public void ProgramList_ExportThenImport(string mode, string expected)
        {
            var source = ProgramList(Program(1, "A", 3), Program(2, "B", 0));
            var file = Path.Combine(m_dir, "programs.sgprgps");
            Assert.Empty(D.Run(() => D.Click(source, "buttonExport_Click"), D.File(file)));

            var target = ProgramList(Program(2, "Old2", 0), Program(5, "Old5", 0));
            Assert.Empty(D.Run(() => D.Click(target, "buttonImport_Click"), D.File(file), Details("radioButtonReplaceContents", mode)));

            var list = D.Field<SortedDictionary<int, SolderingSpecification.ProgramInfo>>(target, "m_programInfoList");
            Assert.Equal(expected, string.Join(",", list.Select(p => p.Key + ":" + p.Value.Name + "/" + p.Value.OutportPattern)));
        }

        private static KeyValuePair<int, SolderingSpecification.ProgramInfo> Program(int number, string name, ushort outport)
        {
            return new KeyValuePair<int, SolderingSpecification.ProgramInfo>(number, new SolderingSpecification.ProgramInfo { Name = name, OutportPattern = outport });
        }

        private static UserControlProgramInfoList ProgramList(params KeyValuePair<int, SolderingSpecification.ProgramInfo>[] programs)
        {
            var control = new UserControlProgramInfoList();
            control.Initialize(new SortedDictionary<int, SolderingSpecification.ProgramInfo>(programs.ToDictionary(p => p.Key, p => p.Value)), new SolderingSpecification.SolderingMethodPoint());
            return control;
        }
    }
}
