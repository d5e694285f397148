/*
 * Starts each of the three program variants as its own process under mono and waits, through
 * xdotool, for a visible window whose title matches one that MainForm builds in-process for the
 * same specification. The other tests drive a shown MainForm through its private fields and
 * methods by reflection. Answer runs a menu handler whose modal dialog is found by name, filled in
 * and confirmed with OK. The tests check a new project, the mapping of viewer clicks to drawing
 * millimetres, and the drawing of a background image, which is measured by counting red pixels
 * copied from the screen.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Action;
using BranoFen.Windows.SelGenerator.Form;
using Xunit;

namespace BranoFen.Windows.SelGenerator.Tests
{
    /// <summary>
    /// The three programs start as a user starts them, and the main window makes a new project
    /// and turns clicks in the viewer into drawing coordinates.
    /// </summary>
    public class StartTests
    {
        private static T Field<T>(object target, string name)
        {
            // GetField returns null for an unknown name, so a wrong field name fails here with a
            // NullReferenceException.
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        private static object Call(object target, string name, params object[] args)
        {
            // Exceptions thrown by the called method arrive wrapped in a
            // TargetInvocationException.
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        private static string TitleOf(SelGeneratorSpecification specification)
        {
            // The static specification is restored in finally, even if building the form throws.
            SelGeneratorSpecification saved = Settings.SelGeneratorSpecification;
            Settings.SelGeneratorSpecification = specification;
            try
            {
                using (var form = new MainForm())
                {
                    return form.Text;
                }
            }
            finally
            {
                Settings.SelGeneratorSpecification = saved;
            }
        }

        private static string Run(string command, string arguments)
        {
            var info = new ProcessStartInfo(command, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process process = Process.Start(info))
            {
                // All output is read before WaitForExit; waiting first could block once the child
                // fills the pipe.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        /// <summary>
        /// Runs a menu handler of the main window and presses OK in the dialog it opens, after
        /// <paramref name="fill"/> has filled it in as a user would.
        /// </summary>
        private static void Answer(MainForm form, string handler, string dialogName, Action<System.Windows.Forms.Form> fill)
        {
            // The handler's modal dialog blocks the call below, but this timer still ticks inside
            // that dialog's message loop. Every 200 ms it looks for the dialog by name, stops
            // itself so it acts only once, fills the dialog and clicks OK, which closes it and
            // lets the handler return.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                var dialog = Application.OpenForms[dialogName];
                if (dialog != null)
                {
                    timer.Stop();
                    fill(dialog);
                    Field<Button>(dialog, "buttonOk").PerformClick();
                }
            };
            timer.Start();
            // The form itself is passed as sender, as a menu click would pass it.
            Call(form, handler, form, EventArgs.Empty);
            timer.Dispose();
            // Handles messages left behind by the closed dialog before the test goes on.
            Application.DoEvents();
        }

        [Theory]
        [InlineData("SelGenDispense", SelGeneratorSpecification.Dispensing)]
        [InlineData("SelGenSoldering", SelGeneratorSpecification.Soldering)]
        [InlineData("SelGenScrewTightening", SelGeneratorSpecification.ScrewTightening)]
        public void Program_ShowsTheMainWindowOfTheVariantItsNameGives(string assemblyName, SelGeneratorSpecification specification)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            // Only SelGenDispense sits in the base folder; the other two are under
            // variants/<name>.
            if (assemblyName != "SelGenDispense")
            {
                folder = Path.Combine(folder, "variants", assemblyName);
            }
            string expectedTitle = TitleOf(specification);

            var info = new ProcessStartInfo("mono", "\"" + Path.Combine(folder, assemblyName + ".exe") + "\"") { UseShellExecute = false };
            using (Process process = Process.Start(info))
            {
                try
                {
                    string title = null;
                    // Polls every 500 ms up to 60 times, about 30 s, and stops early once the
                    // title is seen.
                    for (int wait = 0; wait < 60 && title != expectedTitle; wait++)
                    {
                        System.Threading.Thread.Sleep(500);
                        // The name pattern "." matches any window of the process; each window id
                        // is then asked for its title.
                        foreach (string window in Run("xdotool", "search --onlyvisible --pid " + process.Id + " --name .").Split('\n'))
                        {
                            if (window.Trim().Length > 0 && Run("xdotool", "getwindowname " + window.Trim()).TrimEnd('\n') == expectedTitle)
                            {
                                title = expectedTitle;
                            }
                        }
                    }
                    Assert.Equal(expectedTitle, title);
                }
                finally
                {
                    // Killed in finally so the process never outlives the test, whether it passed
                    // or failed.
                    process.Kill();
                }
            }
        }

        [Fact]
        public void NewProject_ShowsTheWorkHomeMoveAndMapsClicksToMillimetres()
        {
            var form = new MainForm();
            try
            {
                form.Show();
                // Showing the form and pumping messages gives the viewer its real size before
                // coordinates are asked for.
                Application.DoEvents();

                // File > New: the dialog is accepted with its defaults, as a user pressing OK.
                Answer(form, "newProjectMenu_Click", "NewProjectForm", dialog => { });

                Project project = Field<Project>(form, "m_project");
                // A new project holds exactly one action: the work home move.
                Assert.Equal(1, project.ActionList.Count);
                Assert.IsType<WorkHomeMove>(project.ActionList[0]);

                // At 100 % one screen inch is one inch of drawing: 96 pixels at 96 dpi are 25.4 mm.
                // The project's coordinate system decides which drawing axis each screen axis
                // shows, so the two moves are checked by length and by being perpendicular.
                Panel viewer = Field<Panel>(form, "panelViewer");
                var centre = new System.Drawing.Point(viewer.Width / 2, viewer.Height / 2);
                // Millimetres covered by 96 pixels at the form's dpi; at 120 dpi this is 96 × 25.4
                // / 120 = 20.32 mm.
                double inch = 96 * 25.4 / Field<double>(form, "m_screenDpi");
                var atCentre = (Vector2)Call(form, "GetViewerLocation", centre);
                // Differences from the centre remove the viewer's offset, so only scale and
                // direction remain.
                Vector2 right = (Vector2)Call(form, "GetViewerLocation", new System.Drawing.Point(centre.X + 96, centre.Y)) - atCentre;
                Vector2 down = (Vector2)Call(form, "GetViewerLocation", new System.Drawing.Point(centre.X, centre.Y + 96)) - atCentre;
                // Compared to one decimal place.
                Assert.Equal(inch, Vector2.CalculateDistance(right, Vector2.Zero), 1);
                Assert.Equal(inch, Vector2.CalculateDistance(down, Vector2.Zero), 1);
                Assert.Equal(0.0, Vector2.CalculateDotProduct(right, down), 1);
            }
            finally
            {
                // File > Exit closes the window, which saves the settings and releases the project.
                form.Close();
            }
        }

        [Fact]
        public void BackgroundImage_IsDrawnUnderTheCanvasAtItsPlace()
        {
            string image = Path.Combine(Path.GetTempPath(), "SelGeneratorTests-background.png");
            using (var bitmap = new Bitmap(8, 8))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(Color.Red);
                }
                bitmap.Save(image, System.Drawing.Imaging.ImageFormat.Png);
            }
            var form = new MainForm();
            try
            {
                form.Show();
                Application.DoEvents();
                Answer(form, "newProjectMenu_Click", "NewProjectForm", dialog => { });
                Panel viewer = Field<Panel>(form, "panelViewer");
                // Renders the viewer, copies its screen area and counts strongly red pixels (R
                // above 200, G and B below 60).
                Func<int> redPixels = () =>
                {
                    Application.DoEvents();
                    Field<BranoFen.Windows.AllProject.OpenGL.OpenGlViewer>(form, "m_viewer").Render();
                    var origin = viewer.PointToScreen(System.Drawing.Point.Empty);
                    using (var shot = new Bitmap(viewer.Width, viewer.Height))
                    {
                        using (Graphics graphics = Graphics.FromImage(shot))
                        {
                            graphics.CopyFromScreen(origin, System.Drawing.Point.Empty, shot.Size);
                        }
                        int count = 0;
                        for (int x = 0; x < shot.Width; x++)
                        {
                            for (int y = 0; y < shot.Height; y++)
                            {
                                Color pixel = shot.GetPixel(x, y);
                                count += (pixel.R > 200 && pixel.G < 60 && pixel.B < 60) ? 1 : 0;
                            }
                        }
                        return count;
                    }
                };
                // Before any image is loaded, nothing on the canvas is that red.
                Assert.Equal(0, redPixels());

                // File > Background Image > Open: a 20 x 10 mm opaque image 5 mm from the origin.
                Answer(form, "backgroundImageOpenMenu_Click", "BackgroundImageImportForm", dialog =>
                {
                    Field<TextBox>(dialog, "textBoxFileName").Text = image;
                    Field<NumericTextBox>(dialog, "numericTextBoxWidth").SetValue(20);
                    Field<NumericTextBox>(dialog, "numericTextBoxHeight").SetValue(10);
                    Field<NumericTextBox>(dialog, "numericTextBoxOffsetX").SetValue(5);
                    Field<NumericTextBox>(dialog, "numericTextBoxOffsetY").SetValue(5);
                    Field<NumericTextBox>(dialog, "numericTextBoxTransmission").SetValue(0);
                });

                // At 100 % and 96 dpi a millimetre is 96 / 25.4 pixels, so the image covers
                // about 75 x 37 pixels.
                double pixelsPerMillimetre = Field<double>(form, "m_screenDpi") / 25.4;
                // The area is 20 × 10 = 200 mm². At 96 dpi that is 3.78² × 200, about 2857 pixels,
                // and the count must lie within 10 % of it.
                Assert.InRange(redPixels(), 0.9 * 200 * pixelsPerMillimetre * pixelsPerMillimetre, 1.1 * 200 * pixelsPerMillimetre * pixelsPerMillimetre);
            }
            finally
            {
                form.Close();
                // The temporary image is deleted only after the form is closed.
                File.Delete(image);
            }
        }
    }
}
