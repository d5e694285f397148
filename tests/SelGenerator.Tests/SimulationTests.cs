/*
 * Builds a small dispensing project, generates its steps and positions, saves them as controller
 * 189's program and position files, and runs them through SimulationForm as a modal dialog; then
 * it checks the recorded track and the measured cycle time. ControllerCommunication is driven in a
 * fixed order: a Create call fills BufferCommand and LengthAllCommand, then repeated
 * SendAndReceiveQueueData calls alternate between sending a line to the VrcInterface and reading
 * its reply, with IndexCommandBuffer marking how far the buffer has been sent. ControllerError
 * turns an error number into a level and a display message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BranoFen.Windows.AllProject.OpenGL;
using BranoFen.Windows.SelGenerator.Action;
using BranoFen.Windows.SelGenerator.Form;
using BranoFen.Windows.SelGenerator.Properties;
using BranoFen.Windows.SelGenerator.Sel;
using VirtualRobotController;
using Xunit;
using Result = BranoFen.Windows.SelGenerator.ControllerCommunication.Result;

namespace BranoFen.Windows.SelGenerator.Tests
{
    /// <summary>
    /// Simulate > Start: one run of a generated project through SimulationForm on the controller stand-in
    /// </summary>
    public class SimulationRunTests
    {
        [Fact]
        public void SimulateStart_TrackHoldsTheProjectPositionsAndCycleTimeIsMeasured()
        {
            // Set before the Project is made, so everything built below runs under the dispensing
            // specification.
            Settings.SelGeneratorSpecification = SelGeneratorSpecification.Dispensing;
            // A project as MainForm.newProjectMenu_Click makes it (work home first), with a few moves
            var live = new Project();
            // Soft limits of 400 on X and Y leave room for every move below; the farthest reaches
            // X 110 and Y 80.
            live.ControllerType = 189;
            live.SoftLimitPlusX = 400;
            live.SoftLimitPlusY = 400;
            var home = new PositionData();
            // The home position takes the project's axis pattern, so the work home moves the same
            // axes as the project.
            home.AxisPattern = live.AxisPattern;
            live.ActionList.Add(new WorkHomeMove(home));
            live.SimulationProperty = new SimulationProperty(live);
            live.ActionList.Add(new LineMove(new PositionData(10, 20), new PositionData(110, 20)));
            live.ActionList.Add(new LineMove(new PositionData(110, 20), new PositionData(110, 80)));
            live.ActionList.Add(new PointMove(new PositionData(50, 50)));

            // MainForm.simulateStartMenu_Click, in its order
            live.SimulationProperty.AdjustmentCycleTime[0] = Settings.Instance.AdjustmentCycleTime;
            // The run uses a copy, so CycleCount and the generated data never touch the live
            // project.
            var project = live.GetCopy();
            project.CycleCount = 1;
            long controllerType = 189;
            var steps = new List<StepData>();
            var positions = new List<PositionData>();
            var cycleTime = new CycleTime();
            project.ActionList.Refresh();
            // A return of 0 means generation succeeded; it fills the steps, positions, moving
            // paths and the step range that cycleTime measures.
            Assert.Equal(0, project.GenerateProgramPosition(steps, positions, new MovingPathList(RenderingDirection.Opposite), cycleTime));
            // Measurement starts at the first real command after the end step: a row with no line
            // comment and a non-empty command. Step numbers are 1-based, so if steps[4] is the
            // first such row, NoStepStartMeaurement becomes 5.
            for (var i = cycleTime.NoStepEndMeaurement; i < steps.Count; i++)
            {
                if (string.Empty == steps[i].LineComment && string.Empty != steps[i].Cmnd)
                {
                    cycleTime.NoStepStartMeaurement = (ushort)(i + 1);
                    break;
                }
            }
            // The folder must exist before either SaveFile writes into it.
            Directory.CreateDirectory(SimulationForm.GetFolderPath());
            StepData.SaveFile(steps, SimulationForm.GetFilePath(controllerType, SimulationForm.TypeFile.SELProgram), controllerType);
            // The position file is written with output function 1 and numbered from the project's
            // first position number.
            PositionData.SaveFile(positions, SimulationForm.GetFilePath(controllerType, SimulationForm.TypeFile.Position), controllerType, 1, project.PositionNumberTop);

            // SimulationForm fills this list through its ref parameter while it runs.
            var trackList = new TrackList();
            DialogResult dialogResult;
            bool created;
            var watch = System.Diagnostics.Stopwatch.StartNew();
            // The named mutex is taken for the whole dialog and released on this thread before it
            // is disposed, because ReleaseMutex must come from the thread that owns it.
            using (var m = new Mutex(true, "SELProgramGeneratorSimulation", out created))
            using (var form = new SimulationForm(project, ref trackList, ref cycleTime))
            using (var watchdog = new System.Windows.Forms.Timer { Interval = 20000 })
            {
                // A failed run shows a message box; the watchdog closes it so the test fails instead of hanging.
                watchdog.Tick += (s, e) => { foreach (var f in Application.OpenForms.Cast<System.Windows.Forms.Form>().Reverse().ToList()) f.Close(); };
                // The timer ticks inside ShowDialog's message loop. After 20 s it closes every
                // open form, newest first, so a message box goes before the simulation form.
                watchdog.Start();
                dialogResult = form.ShowDialog();
                m.ReleaseMutex();
            }
            // The stopwatch covers the whole dialog, which gives an upper bound for the measured
            // cycle time.
            watch.Stop();
            // Every file type is removed for this controller, not only the two written above.
            foreach (SimulationForm.TypeFile type in Enum.GetValues(typeof(SimulationForm.TypeFile)))
            {
                File.Delete(SimulationForm.GetFilePath(controllerType, type));
            }

            Assert.Equal(DialogResult.OK, dialogResult);
            // Positions 2-9 in file order: the work home (0,0), three Z-only arch triggers that keep X/Y,
            // the two line starts and ends (one PATH), and the point.
            var expected = new[] { 0, 0, 0, 0, 0, 0, 0, 0, 10, 20, 110, 20, 110, 80, 50, 50 };
            var track = new List<double>();
            // The track is flattened into X,Y pairs in record order so it can be compared with the
            // flat expected array.
            for (int i = 0; i < trackList.Count; i++)
            {
                track.Add(trackList[i].Location.X);
                track.Add(trackList[i].Location.Y);
            }
            Assert.Equal(expected.Select(v => (double)v), track);
            Assert.Equal(CycleTime.StatusMeasurement.Completed, cycleTime.Status);
            // The cycle time must be at least 1 and no larger than the dialog's wall time in
            // milliseconds.
            Assert.InRange(cycleTime.Value, 1u, (uint)watch.ElapsedMilliseconds);
        }
    }

    /// <summary>
    /// ControllerCommunication: the "!99" lines it builds and the replies it takes apart
    /// </summary>
    public class SimulationCommunicationTests
    {
        /// <summary>
        /// Each case pairs a Create call with the exact text it must leave in the buffer. Pattern
        /// 0x0021 has bits 0 and 5 set, so it gives two lines. Steps 10 and 3 become 000A and 0003.
        /// Error 0x1A2B keeps A2B.
        /// </summary>
        public static IEnumerable<object[]> Commands()
        {
            // Text, byte sum of the text as two hex digits, CRLF; one line per set bit of the memory pattern
            yield return new object[] { (Action<ControllerCommunication>)(c => c.CreateMemoryInitializationCommand(0x0021)), "!9924F06F\r\n!9924F574\r\n" };
            // Step numbers as four hex digits
            yield return new object[] { (Action<ControllerCommunication>)(c => c.CreateCycleTimeMeasurementSettingCommand(10, 3)), "!9929D011000A000368\r\n" };
            // Only the low 12 bits of the error number
            yield return new object[] { (Action<ControllerCommunication>)(c => c.CreateErrorInfomationInquiryCommand(0x1A2B)), "!99216000A2B71\r\n" };
        }

        [Theory]
        [MemberData(nameof(Commands))]
        public void Create_BuildsLinesWithChecksumAndCrlf(Action<ControllerCommunication> create, string expected)
        {
            var communication = new ControllerCommunication();
            create(communication);
            Assert.Equal(expected, Encoding.ASCII.GetString(communication.BufferCommand, 0, communication.LengthAllCommand));
            // Creating a command sends nothing, so the send position is still at the start.
            Assert.Equal(0, communication.IndexCommandBuffer);
        }

        [Fact]
        public void SendAndReceive_SendsOneLineAtATimeAndCompletesAfterTheLastReply()
        {
            var communication = new ControllerCommunication();
            var vrc = new VrcInterface();
            var error = new ControllerError();
            communication.CreateMemoryInitializationCommand(0x0021);
            string message = "";
            byte[] response = null;
            var results = new List<string>();
            for (int i = 0; i < 4; i++)
            {
                // Rate is reset to -1 on each pass, so a send call that leaves it alone shows as
                // -1.
                int rate = -1;
                var result = communication.SendAndReceiveQueueData(ref message, ref response, vrc, ref rate, ref error);
                results.Add(result + " " + rate);
            }
            // Send, reply (11 of 22 bytes), send, reply (all)
            Assert.Equal(new[] { "Continued -1", "Continued 50", "Continued -1", "Completed 100" }, results);
            // The kept reply starts with '#' where the command had '!', and then the same 99 and
            // 24F.
            Assert.Equal("#9924F", Encoding.ASCII.GetString(response, 0, 6));
        }

        [Theory]
        [InlineData(3000, Result.Continued, 12)]
        [InlineData(3001, Result.Aborted, 0)]
        public void SendAndReceive_WithoutReply_AbortsAfterTimeoutAndRewinds(int timeElapsed, Result expected, int expectedIndex)
        {
            var communication = new ControllerCommunication();
            var vrc = new VrcInterface();
            var error = new ControllerError();
            string message = "";
            byte[] response = null;
            int rate = 0;
            communication.CreateProgramExcutionCommand();
            // Sends the whole 12-byte execution line, "!99253018E\r\n".
            communication.SendAndReceiveQueueData(ref message, ref response, vrc, ref rate, ref error);
            byte[] lost;
            // Taking the reply out of the VrcInterface leaves no reply for the next call to find.
            vrc.SendingIAIProtocolData(out lost);
            // At 3000 the call still waits and the index stays after the sent line. At 3001 it
            // aborts, rewinds to 0 and sets the message to ErrorString1004.
            communication.TimeElapsed = timeElapsed;

            Assert.Equal(expected, communication.SendAndReceiveQueueData(ref message, ref response, vrc, ref rate, ref error));
            Assert.Equal(expectedIndex, communication.IndexCommandBuffer);
            Assert.Equal(expected == Result.Aborted ? Resources.ErrorString1004 : "", message);
        }

        [Fact]
        public void SendAndReceive_ErrorReply_AbortsWithTheControllerErrorMessage()
        {
            var communication = new ControllerCommunication();
            var vrc = new VrcInterface();
            var error = new ControllerError();
            string message = "";
            byte[] response = null;
            int rate = 0;
            // A command the controller does not know; it answers "&99" + error 0A1
            communication.BufferCommand = Encoding.ASCII.GetBytes("!99FFF65\r\n");
            // Ten bytes: eight characters plus CRLF.
            communication.LengthAllCommand = 10;
            communication.SendAndReceiveQueueData(ref message, ref response, vrc, ref rate, ref error);

            Assert.Equal(Result.Aborted, communication.SendAndReceiveQueueData(ref message, ref response, vrc, ref rate, ref error));
            Assert.Equal(0xA1u, error.NoError);
            Assert.Equal(" Err:  A1  Controller error 0A1\n", message);
            // After the abort the send position is rewound to the start.
            Assert.Equal(0, communication.IndexCommandBuffer);
        }

        [Fact]
        public void CreateFileInfomationSendingCommand_MissingFile_FailsAndKeepsThePreviousCommand()
        {
            var communication = new ControllerCommunication();
            communication.CreateProgramExcutionCommand();
            Assert.False(communication.CreateFileInfomationSendingCommand(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")), ControllerCommunication.TypeFile.Position));
            // The buffer still holds the execution command made before the failed call.
            Assert.Equal("!99253018E\r\n", Encoding.ASCII.GetString(communication.BufferCommand, 0, communication.LengthAllCommand));
        }

        [Theory]
        [InlineData("#99212", 3, 3, true, 0x212u)]
        [InlineData("#99", 3, 3, false, 7u)]
        [InlineData("#99G12", 3, 3, false, 7u)]
        public void GetValueFromCommunicationMessage_ReadsHexFields(string message, int index, int length, bool expected, uint expectedValue)
        {
            uint value = 7;
            Assert.Equal(expected, new ControllerCommunication().GetValueFromCommunicationMessage(ref value, Encoding.ASCII.GetBytes(message), index, length));
            Assert.Equal(expectedValue, value);
        }
    }

    /// <summary>
    /// ControllerError: the level SimulationForm decides by and the message it shows
    /// </summary>
    public class SimulationErrorTests
    {
        [Theory]
        [InlineData(0x0A01u, ControllerError.Level.Message1)]
        [InlineData(0x1201u, ControllerError.Level.Message1)]
        [InlineData(0x0C23u, ControllerError.Level.ActionBreak1)]
        [InlineData(0x0423u, ControllerError.Level.ActionBreak1)]
        [InlineData(0x0E00u, ControllerError.Level.ColdStart1)]
        [InlineData(0x0500u, ControllerError.Level.ColdStart1)]
        [InlineData(0x0F00u, ControllerError.Level.SystemDown)]
        public void GetLevel_FoldsTheLevelNibble(uint noError, ControllerError.Level expected)
        {
            Assert.Equal(expected, new ControllerError().GetLevel(noError));
        }

        [Fact]
        public void GetMessage_NamesTheErrorAndTheNonzeroPlaces()
        {
            var error = new ControllerError { NoError = 0xC23, NoStep = 12, NoPosition = 7 };
            // The string argument does not appear in the expected text; the step and position
            // lines appear because both are nonzero.
            Assert.Equal(" Err:  C23 Controller error C23\n Step:12   \n Pos: 7    \n", error.GetMessage("ignored"));
        }
    }
}
