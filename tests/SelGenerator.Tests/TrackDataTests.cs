/*
 * Checks how a servo-monitor CSV log becomes a track. TrackList.ReadColumnHeader returns the label
 * row names. TrackDataImportSetting turns the chosen names into column numbers and resolutions.
 * TrackList.ReadFile then turns each data row into a TrackData with a summed location and a
 * display type. One test drives TrackDataImportSettingForm the way the menu does and passes its
 * FileName and Setting back into ReadFile, and a second class runs
 * EncoderResolutionCalculationForm modally and reads its result after OK.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BranoFen.Windows.SelGenerator.Form;
using BranoFen.Windows.SelGenerator.Properties;
using Xunit;
using D = BranoFen.Windows.SelGenerator.Tests.ProjectFileTestsDialogs;

namespace BranoFen.Windows.SelGenerator.Tests
{
    /// <summary>
    /// Track data: TrackList.ReadColumnHeader and TrackList.ReadFile on a servo-monitor log.
    /// </summary>
    public class TrackDataTests : IDisposable
    {
        /// <summary>
        /// Two header rows come before the single ';,' label row of this TTA log, VelFB values are
        /// per-row increments rather than positions, and the last data row leaves IO[0] empty.
        /// </summary>
        const string Log = ";System,TTA\n;Version,1.00\n;,Time,VelFB[0],VelFB[1],IO[0]\n"
                         + "1,0,100,0,1\n2,1,100,50,1\n3,2,0,50,0\n4,3,0,0,\n";

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own GUID-named file,
        /// which Dispose deletes.
        /// </summary>
        readonly string m_file = Path.Combine(Path.GetTempPath(), "TrackDataTests-" + Guid.NewGuid().ToString("N") + ".csv");

        public void Dispose()
        {
            File.Delete(m_file);
        }

        /// <summary>
        /// The dialog's column number for a header name: buttonOpen_Click puts its "none" entry in
        /// front of the names, so name k is data column k + 1; "none" is column 0.
        /// </summary>
        static int Column(List<string> names, string name)
        {
            // A name that is not in the list gives IndexOf -1, so it also lands on column 0, the
            // same as none.
            return name == null ? 0 : names.IndexOf(name) + 1;
        }

        /// <summary>
        /// Writes the log, reads its header and maps the three names to columns, with X at 0.001
        /// and Y at 0.002 per count, before reading the track; a null name leaves that axis or I/O
        /// at none.
        /// </summary>
        List<TrackData> Read(string x, string y, string io)
        {
            File.WriteAllText(m_file, Log);
            List<string> names = TrackList.ReadColumnHeader(m_file);
            var setting = new TrackDataImportSetting
            {
                AxisXColumnNumber = Column(names, x),
                AxisYColumnNumber = Column(names, y),
                IoColumnNumber = Column(names, io),
                AxisXResolution = 0.001,
                AxisYResolution = 0.002,
            };
            var track = new TrackList();
            track.ReadFile(m_file, setting);
            return track.List;
        }

        [Fact]
        public void ReadFile_SumsVelFBIncrementsTimesResolution_IoGivesVisibility()
        {
            File.WriteAllText(m_file, Log);
            // The ;System and ;Version rows are not label rows, so only the names of the ';,' row
            // come back.
            Assert.Equal(new[] { "Time", "VelFB[0]", "VelFB[1]", "IO[0]" }, TrackList.ReadColumnHeader(m_file).ToArray());

            List<TrackData> points = Read("VelFB[0]", "VelFB[1]", "IO[0]");

            Assert.Equal(4, points.Count);
            // X sums the VelFB[0] values 100, 100, 0, 0 to 100, 200, 200, 200 counts, and times
            // 0.001 that gives 0.1, 0.2, 0.2, 0.2; rounding to 9 places absorbs floating-point
            // error from the running sum.
            Assert.Equal(new[] { 0.1, 0.2, 0.2, 0.2 }, points.ConvertAll(p => Math.Round(p.Location.X, 9)).ToArray());
            // Y sums the VelFB[1] values 0, 50, 50, 0 to 0, 50, 100, 100 counts, and times 0.002
            // that gives 0, 0.1, 0.2, 0.2.
            Assert.Equal(new[] { 0.0, 0.1, 0.2, 0.2 }, points.ConvertAll(p => Math.Round(p.Location.Y, 9)).ToArray());
            // IO[0] reads 1, 1, 0 and then an empty field, so the last two points, the blank one
            // included, are invisible.
            Assert.Equal(new[] { TrackData.TrackDataDispType.Visible, TrackData.TrackDataDispType.Visible, TrackData.TrackDataDispType.Invisible,
                                 TrackData.TrackDataDispType.Invisible },
                         points.ConvertAll(p => p.DispType).ToArray());
        }

        [Fact]
        public void ReadFile_NoneColumn_LeavesAxisAtZeroAndEveryPointVisible()
        {
            List<TrackData> points = Read("VelFB[1]", null, null);

            // With VelFB[1] on X the sums are 0, 50, 100, 100 counts, and times 0.001 that gives
            // 0, 0.05, 0.1, 0.1.
            Assert.Equal(new[] { 0.0, 0.05, 0.1, 0.1 }, points.ConvertAll(p => Math.Round(p.Location.X, 9)).ToArray());
            // With Y and I/O at column 0, nothing is added to Y and no point is hidden.
            Assert.All(points, p => Assert.Equal(0.0, p.Location.Y));
            Assert.All(points, p => Assert.Equal(TrackData.TrackDataDispType.Visible, p.DispType));
        }

        /// <summary>
        /// An RSEL log through the track-data dialog as trackDataReadMenu_Click joins it: Open reads
        /// the three label rows after ;BFCY, the dialog offers the IOMon1 column for I/O, and after
        /// OK the track is visible only where that column is on.
        /// </summary>
        [Fact]
        public void RselLog_DialogOffersIoColumn_TrackVisibleWhereOn()
        {
            // Only the three rows after ;BFCY are label rows; IOMon1 sits in field 4 of the first
            // of them, and field 4 of the data rows reads 1, 1, 0.
            File.WriteAllText(m_file, ";System,RSEL\n;BFCY,1\n;,,0,0,IOMon1\n;,,0,1,1\n;,Time,VelFB,VelFB,300\n"
                                    + "1,0,100,0,1\n2,1,100,50,1\n3,2,0,50,0\n");
            using (var form = new TrackDataImportSettingForm(string.Empty, new TrackDataImportSetting()))
            {
                string[] ioChoices = null;
                var messages = D.Run(() => form.ShowDialog(), f =>
                {
                    // Open must run first, because it fills the combo boxes that the following
                    // lines read and select from.
                    D.Click(f, "buttonOpen_Click");
                    var io = D.Field<ComboBox>(f, "comboBoxIoColumnNumber");
                    ioChoices = io.Items.Cast<string>().ToArray();
                    D.Field<ComboBox>(f, "comboBoxAxisXColumnNumber").SelectedIndex = 1;
                    D.Field<ComboBox>(f, "comboBoxAxisYColumnNumber").SelectedIndex = 2;
                    // Index 0 of each combo box is none, so index 1 picks the first offered
                    // column.
                    io.SelectedIndex = 1;
                    D.Field<Button>(f, "buttonOk").PerformClick();
                }, D.File(m_file));

                Assert.Empty(messages);
                // IOMon1 must be the only I/O choice besides none.
                Assert.Equal(2, ioChoices.Length);
                Assert.StartsWith("IOMon1[", ioChoices[1]);
                // Selecting IOMon1 stores field number 4, its position in the first label row.
                Assert.Equal(4, form.Setting.IoColumnNumber);

                var track = new TrackList();
                // ReadFile uses the file name and setting the dialog kept after OK.
                track.ReadFile(form.FileName, form.Setting);
                Assert.Equal(new[] { TrackData.TrackDataDispType.Visible, TrackData.TrackDataDispType.Visible, TrackData.TrackDataDispType.Invisible },
                             track.List.ConvertAll(p => p.DispType).ToArray());
            }
        }

        // ;System picks the controller: TTA and MSEL-PC/PG (and unknown names, read as TTA) need
        // exactly one ';' label row; RSEL keeps label rows only after ;BFCY and needs three.
        [Theory]
        [InlineData(";System,MSEL-PC/PG\n;,Time,VelFB[0]\n", true)]
        [InlineData(";System,OTHER\n;,Time,VelFB[0]\n", true)]
        [InlineData(";System,RSEL\n;,Time,VelFB[0]\n", false)]
        [InlineData(";System,TTA\n;Version,1.00\n", false)]
        [InlineData(";System,TTA\n;,Time,VelFB[0]\n;,Time,VelFB[0]\n", false)]
        public void ReadColumnHeader_LabelRowsBySystem(string header, bool accepted)
        {
            // Every case has the same single data row, so only the header rows decide whether the
            // file is accepted.
            File.WriteAllText(m_file, header + "1,0,100\n");

            if (accepted)
            {
                Assert.Equal(new[] { "Time", "VelFB[0]" }, TrackList.ReadColumnHeader(m_file).ToArray());
            }
            else
            {
                // Assert.Throws matches the exact type, so the rejection must be a plain Exception
                // that carries ErrorString0025.
                var ex = Assert.Throws<Exception>(() => TrackList.ReadColumnHeader(m_file));
                Assert.Equal(Resources.ErrorString0025, ex.Message);
            }
        }
    }

    /// <summary>
    /// Encoder resolution: EncoderResolutionCalculationForm as the track dialog's buttonCalculateX/Y_Click uses
    /// it: ShowDialog, OK, then EncoderResolutionCalculation.
    /// </summary>
    public class TrackDataEncoderResolutionTests
    {
        static T Field<T>(object form, string name)
        {
            // Reads a private instance field by name; a misspelled name makes GetField return
            // null, and the GetValue call then throws.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        // Rotary: lead[um] / 1000 / (pulses * 2^-division) * gear * 1e6 / (correction + 1e6).
        // 10 / 4096 * 1/2 * 1/2. Linear: resolution / 1e6 * 2^division, 500 / 1e6 * 8.
        [Theory]
        [InlineData(true, 8192, 1, 10000, 1, 2, 1000000, 0.0006103515625)]
        [InlineData(false, 500, 3, 10000, 1, 2, 1000000, 0.004)]
        public void OkGivesMillimetresPerPulse(bool rotary, double pulses, double division, double lead,
                                               double numerator, double denominator, double correction, double expected)
        {
            using (var form = new EncoderResolutionCalculationForm())
            {
                // ShowDialog blocks in its own message loop, so the controls are filled from the
                // Shown handler, which runs inside that loop; the OK click must end the dialog
                // with DialogResult.OK, as the assertion on ShowDialog checks.
                form.Shown += (s, e) =>
                {
                    Field<RadioButton>(form, rotary ? "radioButtonRotary" : "radioButtonLinear").Checked = true;
                    Field<NumericTextBox>(form, "numericTextBoxEncoderResolution").SetValue(pulses);
                    Field<NumericTextBox>(form, "numericTextBoxRateOfEncoderDividingFrequency").SetValue(division);
                    Field<NumericTextBox>(form, "numericTextBoxScrewLead").SetValue(lead);
                    Field<NumericTextBox>(form, "numericTextBoxGearRatioNumerator").SetValue(numerator);
                    Field<NumericTextBox>(form, "numericTextBoxGearRatioDenominator").SetValue(denominator);
                    Field<NumericTextBox>(form, "numericTextBoxMeasureRevise").SetValue(correction);
                    Field<Button>(form, "buttonOk").PerformClick();
                };

                Assert.Equal(DialogResult.OK, form.ShowDialog());
                // Compared to 12 decimal places, which is enough to tell the rotary result
                // 0.0006103515625 from any rounding slip in the gear or correction factors.
                Assert.Equal(expected, form.EncoderResolutionCalculation, 12);
            }
        }
    }
}
