using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Windows.Forms;
using BranoFen.Windows.SelGenerator.Action;
using BranoFen.Windows.SelGenerator.Form;
using BranoFen.Windows.SelGenerator.Properties;
using BranoFen.Windows.SelGenerator.Sel;
using Xunit;

namespace BranoFen.Windows.SelGenerator.Tests
{
    /// <summary>
    /// Answers the modal forms a piece of program code opens, the way a user would, so that
    /// handlers with file dialogs and message boxes run unchanged.
    /// </summary>
    internal static class ProjectFileTestsDialogs
    {
        /// <summary>
        /// Runs <paramref name="run"/>. Message boxes are closed with OK and their texts returned;
        /// every other modal form goes to the next answer, and to the one after if it is still open
        /// after a message box; a form beyond the answers is cancelled and reported as "unexpected".
        /// </summary>
        public static List<string> Run(System.Action run, params Action<System.Windows.Forms.Form>[] answers)
        {
            // Mono's file dialog opens in the desktop folder and complains when a new machine has none.
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            var messages = new List<string>();
            var seen = new HashSet<System.Windows.Forms.Form>();
            var busy = new HashSet<System.Windows.Forms.Form>();
            var again = new HashSet<System.Windows.Forms.Form>();
            int next = 0;
            var deadline = DateTime.Now.AddSeconds(30);
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    if (DateTime.Now > deadline)
                    {
                        // A form that stays open past the deadline is reported and cancelled.
                        foreach (var f in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(o => o.Visible && o.Modal).ToList())
                        {
                            messages.Add("timeout " + f.GetType().Name);
                            f.DialogResult = DialogResult.Cancel;
                        }
                        return;
                    }
                    foreach (var f in Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList())
                    {
                        if (again.Contains(f) && !busy.Contains(f))
                        {
                            again.Remove(f);
                            seen.Remove(f);
                        }
                        if (!f.Visible || !f.Modal || !seen.Add(f)) continue;
                        System.Action answer;
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            messages.Add(Field<string>(f, "msgbox_text"));
                            answer = () => f.DialogResult = DialogResult.OK;
                            // A form still open after a message (a refused entry) is answered again
                            // once its answer has returned.
                            again.UnionWith(seen.Where(o => o.GetType().Name != "MessageBoxForm"));
                        }
                        else if (next < answers.Length)
                        {
                            var a = answers[next++];
                            answer = () =>
                            {
                                busy.Add(f);
                                a(f);
                                busy.Remove(f);
                            };
                        }
                        else
                        {
                            messages.Add("unexpected " + f.GetType().Name);
                            answer = () => f.DialogResult = DialogResult.Cancel;
                        }
                        // Answered after the tick returns, so nested dialogs keep the timer running.
                        f.BeginInvoke((MethodInvoker)(() => answer()));
                    }
                };
                timer.Start();
                run();
            }
            return messages;
        }

        /// <summary>Types the path into Mono's file dialog and presses its Open/Save button.</summary>
        public static Action<System.Windows.Forms.Form> File(string path)
        {
            return f =>
            {
                var dialog = Field<CommonDialog>(f, "owner");
                Field<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Field<Button>(dialog, "openSaveButton").PerformClick();
            };
        }

        public static T Field<T>(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static void SetField(object o, string name, object value)
        {
            o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(o, value);
        }

        public static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        /// <summary>Calls a private Click handler, as a press of that button does.</summary>
        public static void Click(object control, string handler)
        {
            Call(control, handler, null, EventArgs.Empty);
        }
    }

    public class ProjectFileTests : IDisposable
    {
        private readonly SelGeneratorSpecification m_savedSpecification = Settings.SelGeneratorSpecification;
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), "ProjectFileTests-" + Guid.NewGuid().ToString("N"));

        public ProjectFileTests()
        {
            Directory.CreateDirectory(m_dir);
        }

        public void Dispose()
        {
            Settings.SelGeneratorSpecification = m_savedSpecification;
            Directory.Delete(m_dir, true);
        }

        /// <summary>A 3-axis MSEL project with the work-home move, a point and a line, renamed and with 5 cycles.</summary>
        private static Project BuildProject()
        {
            var project = new Project { ControllerType = 212, AxisPattern = 7, SoftLimitPlusX = 300, SoftLimitPlusY = 200, SoftLimitPlusZ = 100, HomeAxisPattern1 = 4, HomeAxisPattern2 = 3 };
            project.ActionList.Add(new WorkHomeMove(new PositionData(0, 0, 0, 0, 7)));
            project.ActionList.Add(new PointMove(new PositionData(10, 20, 5, 0, 7)));
            project.ActionList.Add(new LineMove(new PositionData(30, 40, 5, 0, 7), new PositionData(60, 40.5, 5, 0, 7)));
            project.SimulationProperty = new SimulationProperty(project);
            project.Name = "Work A";
            project.CycleCount = 5;
            return project;
        }

        /// <summary>As MainForm.SaveProjectFile: SaveProjectClass, then File.WriteAllLines in UTF-8.</summary>
        private static List<string> Save(Project project, string fileName)
        {
            var lines = new List<string>();
            project.SaveProjectClass(lines, 0);
            File.WriteAllLines(fileName, lines.ToArray(), Encoding.GetEncoding("utf-8"));
            return lines;
        }

        /// <summary>As MainForm.ReadProjectFile.</summary>
        private static Project Read(string fileName)
        {
            var p = new Project();
            p.ReadProjectClass(new List<string>(File.ReadAllLines(fileName)), 0);
            p.FileName = fileName;
            return p;
        }

        /// <summary>
        /// New project: the dialog is filled and OK pressed, then the project is completed as
        /// newProjectMenu_Click does (MainForm.cs:2030-2034).
        /// </summary>
        [Theory]
        // TTA takes the strokes from the fixed combos; 4 axes home Z first, then X, Y and R.
        [InlineData(SelGeneratorSpecification.Dispensing, "TTA", 4, "300", "200", "150", "360", 189L, 15, 4, 11, 0L)]
        // MSEL takes typed strokes; with 2 axes an empty Z is accepted and left at 0.
        [InlineData(SelGeneratorSpecification.Soldering, "MSEL-PC/PG/PCF/PGF", 2, "250", "120", "", "", 212L, 3, 3, 0, 0L)]
        // RSEL forces the out function on; ScrewTightening offers 3 axes only.
        [InlineData(SelGeneratorSpecification.ScrewTightening, "RSEL", 3, "400", "300", "80", "", 220L, 7, 4, 3, 1L)]
        public void NewProject_OkBuildsProjectForController(SelGeneratorSpecification spec, string controller, int axes,
            string x, string y, string z, string r, long controllerType, int axisPattern, int home1, int home2, long outFunction)
        {
            Settings.SelGeneratorSpecification = spec;
            var newProject = new Project();
            var messages = RunNewProjectForm(newProject, controller, axes, x, y, z, r, out DialogResult result);

            Assert.Empty(messages);
            Assert.Equal(DialogResult.OK, result);
            var stepData = new PositionData();
            stepData.AxisPattern = newProject.AxisPattern;
            newProject.ActionList.Add(new WorkHomeMove(stepData));
            newProject.ActionList.EnableOutFunction = (newProject.OutFunctionPosition != 0);
            newProject.SimulationProperty = new SimulationProperty(newProject);

            Assert.Equal(controllerType, newProject.ControllerType);
            Assert.Equal(axisPattern, newProject.AxisPattern);
            Func<string, double> stroke = t => t == "" ? 0 : double.Parse(t);
            Assert.Equal(new[] { stroke(x), stroke(y), stroke(z), stroke(r), -stroke(r) },
                new[] { newProject.SoftLimitPlusX, newProject.SoftLimitPlusY, newProject.SoftLimitPlusZ, newProject.SoftLimitPlusR, newProject.SoftLimitMinusR });
            Assert.Equal(new[] { home1, home2, 0, 0 }, new int[] { newProject.HomeAxisPattern1, newProject.HomeAxisPattern2, newProject.HomeAxisPattern3, newProject.HomeAxisPattern4 });
            Assert.Equal(outFunction, newProject.OutFunctionPosition);
            Assert.Equal(outFunction != 0, newProject.ActionList.EnableOutFunction);
            Assert.Equal(1, newProject.ActionList.Count);
            Assert.Equal(ActionType.WorkHomeMove, newProject.ActionList[0].Type);
            Assert.Equal(axisPattern, newProject.ActionList[0].GetStartPosition().AxisPattern);
        }

        /// <summary>
        /// A zero X/Y stroke, or a zero Z stroke on 3 axes, shows ErrorString0022 and keeps the
        /// dialog open (it is then cancelled).
        /// </summary>
        [Theory]
        [InlineData("0", "120", "50")]
        [InlineData("250", "120", "")]
        public void NewProject_ZeroStrokeKeepsDialogOpen(string x, string y, string z)
        {
            var messages = RunNewProjectForm(new Project(), "MSEL-PC/PG/PCF/PGF", 3, x, y, z, "", out DialogResult result);

            Assert.Equal(new[] { Resources.ErrorString0022 }, messages);
            Assert.Equal(DialogResult.Cancel, result);
        }

        /// <summary>
        /// Shows NewProjectForm, fills it as a user would and presses OK; if it stays open after a
        /// message (a refused entry), presses Cancel.
        /// </summary>
        private static List<string> RunNewProjectForm(Project project, string controller, int axes,
            string x, string y, string z, string r, out DialogResult result)
        {
            var shown = DialogResult.None;
            List<string> messages;
            using (var form = new NewProjectForm(project))
            {
                messages = ProjectFileTestsDialogs.Run(() => shown = form.ShowDialog(), f =>
                {
                    ProjectFileTestsDialogs.Field<ComboBox>(f, "comboBoxOutFunction").SelectedIndex = 0;
                    ProjectFileTestsDialogs.Field<ComboBox>(f, "comboBoxRobotControllerType").SelectedItem = controller;
                    ProjectFileTestsDialogs.Field<ComboBox>(f, "comboBoxRobotNumAxis").SelectedItem = axes;
                    foreach (var axis in new[] { Tuple.Create("X", x), Tuple.Create("Y", y), Tuple.Create("Z", z), Tuple.Create("R", r) })
                    {
                        var combo = ProjectFileTestsDialogs.Field<ComboBox>(f, "comboBoxRobotStroke" + axis.Item1);
                        if (combo.Visible && axis.Item2 != "") combo.SelectedItem = int.Parse(axis.Item2);
                        ProjectFileTestsDialogs.Field<NumericTextBox>(f, "numericTextBoxStroke" + axis.Item1).Text = axis.Item2;
                    }
                    ProjectFileTestsDialogs.Field<Button>(f, "buttonOk").PerformClick();
                }, f => ProjectFileTestsDialogs.Field<Button>(f, "buttonCancel").PerformClick());
            }
            result = shown;
            return messages;
        }

        /// <summary>
        /// Save and open: a project saved as MainForm saves it opens again with the same actions and
        /// properties, in each variant (each writes only its own specification).
        /// </summary>
        [Theory]
        [InlineData(SelGeneratorSpecification.Dispensing, ".sgprjd")]
        [InlineData(SelGeneratorSpecification.Soldering, ".sgprjs")]
        [InlineData(SelGeneratorSpecification.ScrewTightening, ".sgprjt")]
        public void SaveThenOpen_GivesTheSameProject(SelGeneratorSpecification spec, string extension)
        {
            Settings.SelGeneratorSpecification = spec;
            var project = BuildProject();
            switch (spec)
            {
                case SelGeneratorSpecification.Dispensing:
                    project.DispensingSpecification.DispensingPatternPoint.DispensingPatternList.Add(3, new DispensingSpecification.PatternInfo { PatternName = "P3" });
                    break;
                case SelGeneratorSpecification.Soldering:
                    project.SolderingSpecification.Method.Point.ProgramInfo.Add(2, new SolderingSpecification.ProgramInfo { Name = "S2", OutportPattern = 2 });
                    break;
                case SelGeneratorSpecification.ScrewTightening:
                    project.ScrewTighteningSpecification.Condition.ConditionInfo[1].Name = "C2";
                    break;
            }
            var file = Path.Combine(m_dir, "work" + extension);

            var saved = Save(project, file);
            var read = Read(file);

            // UTF-8 with a byte order mark.
            Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, File.ReadAllBytes(file).Take(3));
            Assert.Equal(new List<ActionType> { ActionType.WorkHomeMove, ActionType.PointMove, ActionType.LineMove },
                Enumerable.Range(0, read.ActionList.Count).Select(i => read.ActionList[i].Type).ToList());
            Assert.Equal(60, read.ActionList[2].GetEndPosition().X);
            Assert.Equal(40.5, read.ActionList[2].GetEndPosition().Y);
            Assert.Equal("Work A", read.Name);
            Assert.Equal(5, read.CycleCount);
            var again = new List<string>();
            read.SaveProjectClass(again, 0);
            Assert.Equal(saved, again);
        }

        /// <summary>
        /// Project.Read.cs:300: a controller outside Settings.SupportedControllers (TTA-HR 185, none
        /// 255) is refused with ErrorString0013, the message fileOpenMenu_Click shows.
        /// </summary>
        [Theory]
        [InlineData(185L)]
        [InlineData(255L)]
        public void Open_RefusesUnsupportedController(long controllerType)
        {
            var project = BuildProject();
            project.ControllerType = controllerType;
            var file = Path.Combine(m_dir, "other.sgprjd");
            Save(project, file);

            var e = Assert.Throws<Exception>(() => Read(file));
            Assert.Equal(Resources.ErrorString0013, e.Message);
        }

        /// <summary>A file saved by another variant carries that variant's block and is refused.</summary>
        [Theory]
        [InlineData(SelGeneratorSpecification.Soldering, SelGeneratorSpecification.Dispensing)]
        [InlineData(SelGeneratorSpecification.ScrewTightening, SelGeneratorSpecification.Soldering)]
        [InlineData(SelGeneratorSpecification.Dispensing, SelGeneratorSpecification.ScrewTightening)]
        public void Open_RefusesFileOfAnotherVariant(SelGeneratorSpecification savedBy, SelGeneratorSpecification openedBy)
        {
            Settings.SelGeneratorSpecification = savedBy;
            var file = Path.Combine(m_dir, "variant.sgprj");
            Save(BuildProject(), file);
            Settings.SelGeneratorSpecification = openedBy;

            var e = Assert.Throws<Exception>(() => Read(file));
            Assert.Equal(Resources.ErrorString0013, e.Message);
        }

        /// <summary>
        /// The unsaved-changes rule (MainForm.CompareLastProject, run on a MainForm built without
        /// its constructor): styling lines do not count, any other change does.
        /// </summary>
        [Theory]
        [InlineData("", true)]
        [InlineData("NormalLineColor", true)]
        [InlineData("CycleCount", false)]
        [InlineData("AddAction", false)]
        public void CompareLastProject_CountsOnlyRealEdits(string edit, bool unchanged)
        {
            var form = (MainForm)FormatterServices.GetUninitializedObject(typeof(MainForm));
            GC.SuppressFinalize(form);
            var project = BuildProject();
            ProjectFileTestsDialogs.SetField(form, "m_project", project);
            ProjectFileTestsDialogs.SetField(form, "m_lastProject", project.GetCopy());
            switch (edit)
            {
                case "NormalLineColor": project.ActionList.NormalLineColor = System.Drawing.Color.Red; break;
                case "CycleCount": project.CycleCount = 6; break;
                case "AddAction": project.ActionList.Add(new PointMove(new PositionData(1, 2, 3, 0, 7))); break;
            }

            Assert.Equal(unchanged, (bool)ProjectFileTestsDialogs.Call(form, "CompareLastProject"));
        }
    }
}
