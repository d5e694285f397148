using System;
using System.Collections.Generic;
using System.Linq;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Action;
using BranoFen.Windows.SelGenerator.Properties;
using BranoFen.Windows.SelGenerator.Sel;
using Xunit;
using CleaningMethodType = BranoFen.Windows.SelGenerator.SolderingSpecification.CleaningInfo.CleaningInfoCleaningDetails.CleaningInfoCleaningMethod.CleaningMethodType;
using AfterErrorOperation = BranoFen.Windows.SelGenerator.SolderingSpecification.SolderingErrorMonitoring.SolderingErrorMonitoringProgramEndResume.AfterErrorOperation;
using ScrewTighteningType = BranoFen.Windows.SelGenerator.ScrewTighteningSpecification.ScrewTighteningType;
using ErrorDetection = BranoFen.Windows.SelGenerator.ScrewTighteningSpecification.ConditionInfo.ConditionInfoErrorDetection;

namespace BranoFen.Windows.SelGenerator.Tests
{
    /// <summary>
    /// Generate: builds projects the way New project, the draw tools and the property
    /// dialog do, then calls Project.GenerateProgramPosition as MainForm.generateMenu_Click does.
    /// </summary>
    internal static class GenerateProject
    {
        /// <summary>
        /// NewProjectForm with 3 axes and strokes 200/200/100 (soft limits, Z homed first, then X
        /// and Y), then newProjectMenu_Click, which puts the work-home move first.
        /// </summary>
        public static Project New(long controllerType)
        {
            var project = new Project
            {
                ControllerType = controllerType,
                AxisPattern = 7,
                SoftLimitPlusX = 200,
                SoftLimitPlusY = 200,
                SoftLimitPlusZ = 100,
                HomeAxisPattern1 = 4,
                HomeAxisPattern2 = 3,
            };
            project.ActionList.Add(new WorkHomeMove(new PositionData { AxisPattern = project.AxisPattern }));
            project.ActionList.EnableOutFunction = project.OutFunctionPosition != 0;
            project.SimulationProperty = new SimulationProperty(project);
            return project;
        }

        /// <summary>
        /// One click per point with a point or line tool, then the defaults panelViewer_MouseDown
        /// gives each new action for the current variant.
        /// </summary>
        public static ActionBase Draw(Project project, params double[] xy)
        {
            ActionMaker maker = xy.Length == 2 ? (ActionMaker)new PointMoveMaker() : new LineMoveMaker();
            for (int i = 0; i < xy.Length; i += 2)
            {
                var location = new Vector2(xy[i], xy[i + 1]);
                maker.SetLocation(location, location, false);
                maker.ChangeNextPhase();
            }
            ActionBase action = maker.GetAction()[0];
            bool point = action.Type == ActionType.PointMove;
            switch (Settings.SelGeneratorSpecification)
            {
                case SelGeneratorSpecification.Dispensing:
                    if (project.DispenserMode == DispenserMode.Timer && !point)
                    {
                        action.Dispense = false;
                    }
                    action.DispenseData.MovingPatternNo = point
                        ? project.DispensingSpecification.DispensingPatternPoint.DefaultMovingPatternNo
                        : project.DispensingSpecification.DispensingPatternLine.DefaultMovingPatternNo;
                    break;
                case SelGeneratorSpecification.Soldering:
                    action.SolderingData.ProgramNumber = point
                        ? project.SolderingSpecification.Method.Point.DefaultProgramNumberForDrawingItems
                        : project.SolderingSpecification.Method.Line.DefaultProgramNumberForDrawingItems;
                    break;
                case SelGeneratorSpecification.ScrewTightening:
                    action.ScrewTighteningData.ConditionNumber = project.ScrewTighteningSpecification.DefaultConditionNumberForDrawingItems;
                    break;
            }
            action.Tag = 0;
            project.ActionList.Add(action);
            project.ActionList.Refresh();
            return action;
        }

        /// <summary>generateMenu_Click: refresh, then generate; the result is 0, or 1 for the soft-limit warning.</summary>
        public static int Generate(Project project, out List<string> rows, out List<PositionData> positions)
        {
            var steps = new List<StepData>();
            positions = new List<PositionData>();
            project.ActionList.Refresh();
            int result = project.GenerateProgramPosition(steps, positions, new MovingPathList(AllProject.OpenGL.RenderingDirection.Normal), null);
            rows = steps.Where(s => s.LineComment == string.Empty && (s.Cmnd != string.Empty || s.Cnd != string.Empty))
                        .Select(s => string.Join(",", s.Ext, s.Not, s.Cnd, s.Cmnd, s.Operand1, s.Operand2, s.Pst)).ToList();
            return result;
        }

        /// <summary>The count rows that follow the first row equal to marker.</summary>
        public static string[] After(List<string> rows, string marker, int count)
        {
            return rows.Skip(rows.IndexOf(marker) + 1).Take(count).ToArray();
        }

        /// <summary>The body of subroutine number, between its BGSR and the next EDSR.</summary>
        public static string[] Subroutine(List<string> rows, int number)
        {
            return rows.Skip(rows.IndexOf(",,,BGSR," + number + ",,") + 1).TakeWhile(r => r != ",,,EDSR,,,").ToArray();
        }

        public static string Xyz(PositionData p)
        {
            return string.Format("{0} {1} {2} {3}", p.X, p.Y, p.Z, p.AxisPattern);
        }
    }

    /// <summary>Sets the variant for one test and puts it and the generation settings back afterwards.</summary>
    public abstract class GenerateTestBase : IDisposable
    {
        readonly SelGeneratorSpecification m_specification = Settings.SelGeneratorSpecification;
        readonly bool m_softLimitCoax = Settings.Instance.EnableSoftLimitCoax;
        readonly bool m_simpleArch = Settings.Instance.EnableSimpleArchConversion;

        protected GenerateTestBase(SelGeneratorSpecification specification)
        {
            Settings.SelGeneratorSpecification = specification;
        }

        public void Dispose()
        {
            Settings.SelGeneratorSpecification = m_specification;
            Settings.Instance.EnableSoftLimitCoax = m_softLimitCoax;
            Settings.Instance.EnableSimpleArchConversion = m_simpleArch;
        }
    }

    public class GenerateDispensingTests : GenerateTestBase
    {
        public GenerateDispensingTests() : base(SelGeneratorSpecification.Dispensing) { }

        /// <summary>
        /// Two joined lines and a point: the lines run as one PATH between BTON/BTOF, the point
        /// waits for the dispenser response; work home is entered and left through subroutine 99.
        /// </summary>
        [Fact]
        public void LinesAndPoint_GiveDrawnPositionsAndDispenseSteps()
        {
            Project project = GenerateProject.New(189);
            GenerateProject.Draw(project, 10, 10, 50, 10);
            GenerateProject.Draw(project, 50, 10, 50, 40);
            GenerateProject.Draw(project, 80, 80);

            Assert.Equal(0, GenerateProject.Generate(project, out List<string> rows, out List<PositionData> positions));

            Assert.Equal(new[] { "0 0 0 4", "0 0 0 7", "0 0 0 4", "0 0 0 4", "0 0 0 4", "10 10 0 7", "50 10 0 7", "50 40 0 7", "80 80 0 7" },
                positions.Select(GenerateProject.Xyz));
            Assert.Equal(new[] { ",,,BTOF,300,,", ",,,ACHZ,3,,", ",,,HOME,100,,", ",,,HOME,11,,", ",,,EXSR,99,,", ",,,TAG,1,,",
                ",,,MOVL,6,,", ",,,BTON,300,,", ",,,PATH,7,8,", ",,,BTOF,300,,",
                ",,,MOVL,9,,", ",,,BTON,300,,", ",,,WTON,0,,", ",,,BTOF,300,,", ",,,WTOF,0,,",
                ",,,EXSR,99,,", ",,,GOTO,1,,", ",,,EXIT,,," }, rows.Take(18));
            Assert.Equal(new[] { ",,,GRP,100,,", ",,,MOVP,1,,", ",,,GRP,11,,", ",,,MOVL,2,,", ",,,GRP,100,,", ",,,MOVP,2,,", ",,,GRP,111,," },
                GenerateProject.Subroutine(rows, 99));
        }

        /// <summary>
        /// The approach to a step (point at Z 0 after work home at Z 0; triggers 2 and 3, top 10):
        /// CP move; absolute with the project's arch reusing positions 3-5; absolute with the
        /// step's own arch adding three; relative adding triggers measured from both ends; relative
        /// whose end trigger equals the end turned into the simple arch subroutine.
        /// </summary>
        [Theory]
        [InlineData(ArchType.CpMove, false, 3, ",,,MOVL,6,,", "80 80 0 7")]
        [InlineData(ArchType.Absolute, false, 3, ",,,ATRG,3,4,|,,,ARCH,6,5,", "80 80 0 7")]
        [InlineData(ArchType.Absolute, true, 3, ",,,ATRG,6,7,|,,,ARCH,9,8,", "0 0 2 4|0 0 3 4|0 0 10 4|80 80 0 7")]
        [InlineData(ArchType.Relative, false, 3, ",,,ATRG,6,7,|,,,ARCH,9,8,", "0 0 2 4|0 0 3 4|0 0 10 4|80 80 0 7")]
        [InlineData(ArchType.Relative, false, 0, ",,,LET,1095,6,|,,,LET,1096,7,|,,,EXSR,98,,", "0 0 10 4|80 80 0 7")]
        public void ArchMotion_FollowsTheArchType(ArchType type, bool ownArch, double endTriggerZ, string approach, string added)
        {
            Settings.Instance.EnableSimpleArchConversion = true;
            Project project = GenerateProject.New(189);
            ActionBase point = GenerateProject.Draw(project, 80, 80);
            ArchData arch = ownArch ? point.ArchData : project.ArchData;
            arch.Effective = true;
            arch.Type = type;
            arch.StartTriggerZ = 2;
            arch.EndTriggerZ = endTriggerZ;
            arch.TopZ = 10;

            GenerateProject.Generate(project, out List<string> rows, out List<PositionData> positions);

            Assert.Equal(approach.Split('|').Concat(new[] { ",,,BTON,300,," }), GenerateProject.After(rows, ",,,TAG,1,,", approach.Split('|').Length + 1));
            Assert.Equal(added.Split('|'), positions.Skip(5).Select(GenerateProject.Xyz));
        }

        /// <summary>
        /// Moves after dispensing: a line pattern step goes 3 along the exit direction of the
        /// line and up 4, an all-zero step is skipped; a point pattern lifts 5 and waits.
        /// </summary>
        [Fact]
        public void MovesAfterDispensing_FollowThePatterns()
        {
            Project project = GenerateProject.New(189);
            var line = new DispensingSpecification.PatternInfo { PatternNo = 1 };
            line.StepInfoList.Add(1, new StepInfo { MovingType = DispensingSpecification.MovingStepType.Line, MovingTypeDetail = StepInfo.MovingTypeDetails.MovingDirection, HorizontalMovingDistance = 3, PositionZ = 4, AxisPattern = 7 });
            line.StepInfoList.Add(2, new StepInfo { MovingType = DispensingSpecification.MovingStepType.Line, MovingTypeDetail = StepInfo.MovingTypeDetails.XYDistance, AxisPattern = 7 });
            project.DispensingSpecification.DispensingPatternLine.DispensingPatternList.Add(1, line);
            var point = new DispensingSpecification.PatternInfo { PatternNo = 2 };
            point.StepInfoList.Add(1, new StepInfo { MovingType = DispensingSpecification.MovingStepType.Line, MovingTypeDetail = StepInfo.MovingTypeDetails.XYDistance, PositionZ = 5, AxisPattern = 7, WaitingTimeAfterMovement = 0.2 });
            project.DispensingSpecification.DispensingPatternPoint.DispensingPatternList.Add(2, point);
            project.DispensingSpecification.DispensingPatternLine.DefaultMovingPatternNo = 1;
            project.DispensingSpecification.DispensingPatternPoint.DefaultMovingPatternNo = 2;
            GenerateProject.Draw(project, 10, 50, 10, 10);
            GenerateProject.Draw(project, 80, 80);

            GenerateProject.Generate(project, out List<string> rows, out List<PositionData> positions);

            Assert.Equal(new[] { ",,,MOVL,6,,", ",,,BTON,300,,", ",,,MOVL,7,,", ",,,BTOF,300,,", ",,,MOVL,8,,",
                ",,,MOVL,9,,", ",,,BTON,300,,", ",,,WTON,0,,", ",,,BTOF,300,,", ",,,WTOF,0,,", ",,,MOVL,10,,", ",,,TIMW,0.20,,", ",,,EXSR,99,," },
                GenerateProject.After(rows, ",,,TAG,1,,", 13));
            Assert.Equal(new[] { "10 7 4 7", "80 80 0 7", "80 80 5 7" }, positions.Skip(7).Select(GenerateProject.Xyz));
        }

        /// <summary>
        /// With an output-function position, joined lines switch the dispenser at their ends: 1
        /// (on) where the next dispenses, 2 (off) where it does not. Where dispensing stops, the
        /// off-before-end code 4 replaces that, at the line length minus the off position 5 (last
        /// line: 30 - 5), unless the line's own setting turns it off (first line).
        /// </summary>
        [Fact]
        public void OutFunction_SwitchesDispensingAtLineEnds()
        {
            Project project = GenerateProject.New(189);
            project.OutFunctionPosition = 1;
            project.ActionList.EnableOutFunction = true;
            project.DispensingSpecification.DispensingPatternLine.ExhalationOrderOff = true;
            project.DispensingSpecification.DispensingPatternLine.DefaultExhalationOrderOffPosition = 5;
            GenerateProject.Draw(project, 10, 10, 50, 10).ExhalationOrderData.ExhalationOrderSettingEffective = true;
            GenerateProject.Draw(project, 50, 10, 50, 40).Dispense = false;
            GenerateProject.Draw(project, 50, 40, 20, 40);

            GenerateProject.Generate(project, out List<string> rows, out List<PositionData> positions);

            Assert.Equal(new[] { "2 300 0", "1 300 0", "4 300 25" },
                positions.Skip(6).Select(p => string.Format("{0} {1} {2}", p.CodeOutFunction, p.NumberOutPortFlag, p.ParameterOutFunction1)));
            Assert.Contains(",,,PATH,7,9,", rows);
        }

        /// <summary>
        /// A point beyond the X stroke makes the soft-limit check fail, which generateMenu_Click
        /// only warns about; with soft-limit coaxing the position is pulled back to the limit.
        /// </summary>
        [Theory]
        [InlineData(false, 1, 250)]
        [InlineData(true, 0, 200)]
        public void PositionBeyondSoftLimit_WarnsOrIsCoaxed(bool coax, int result, double x)
        {
            Settings.Instance.EnableSoftLimitCoax = coax;
            Project project = GenerateProject.New(212);
            GenerateProject.Draw(project, 250, 80);

            Assert.Equal(result, GenerateProject.Generate(project, out List<string> rows, out List<PositionData> positions));
            Assert.Equal(x, positions[5].X);
        }
    }

    public class GenerateSolderingTests : GenerateTestBase
    {
        public GenerateSolderingTests() : base(SelGeneratorSpecification.Soldering) { }

        /// <summary>Point program 1 (pattern 5) and line program 2 (pattern 3) over two selection outputs.</summary>
        static Project NewSolderingProject()
        {
            Project project = GenerateProject.New(220);
            SolderingSpecification soldering = project.SolderingSpecification;
            soldering.ProgramSelectionSignalOutportCount = 2;
            soldering.ProgramSelectionSignalPortNumberList[0] = 301;
            soldering.ProgramSelectionSignalPortNumberList[1] = 302;
            soldering.Method.Point.ProgramInfo.Add(1, new SolderingSpecification.ProgramInfo { OutportPattern = 5 });
            soldering.Method.Line.ProgramInfo.Add(2, new SolderingSpecification.ProgramInfo { OutportPattern = 3 });
            soldering.Method.Point.DefaultProgramNumberForDrawingItems = 1;
            soldering.Method.Line.DefaultProgramNumberForDrawingItems = 2;
            return project;
        }

        /// <summary>
        /// A point and two joined lines: each group is a one-pass DWEQ loop that sets the
        /// positions and the masked selection pattern, then calls point (89) or line (90) soldering.
        /// </summary>
        [Fact]
        public void PointAndLines_GiveDrawnPositionsAndSolderingCalls()
        {
            Project project = NewSolderingProject();
            GenerateProject.Draw(project, 80, 80);
            GenerateProject.Draw(project, 10, 10, 50, 10);
            GenerateProject.Draw(project, 50, 10, 50, 40);

            Assert.Equal(0, GenerateProject.Generate(project, out List<string> rows, out List<PositionData> positions));

            Assert.Equal(new[] { "80 80 0 7", "10 10 0 7", "50 10 0 7", "50 40 0 7" }, positions.Skip(24).Select(GenerateProject.Xyz));
            Assert.Equal(new[] { ",,,BTOF,301,,", ",,,BTOF,302,,", ",,,BTOF,300,," }, rows.Take(3));
            Assert.Equal(new[] { ",,,DWEQ,1099,0,", ",,,LET,1094,25,", ",,,MOVL,25,,", ",,,LET,1092,1,", ",,,EXSR,89,,", ",,,LEAV,,,", ",,,EDDO,,," },
                GenerateProject.After(rows, ",,,BTOF,995,,", 7));
            Assert.Equal(new[] { ",,,DWEQ,1099,0,", ",,,LET,1095,27,", ",,,LET,1096,28,", ",,,LET,1094,28,", ",,,MOVL,26,,", ",,,LET,1092,3,", ",,,EXSR,90,,", ",,,LEAV,,,", ",,,EDDO,,," },
                GenerateProject.After(rows, "O,,999,LEAV,,,", 9));
            Assert.Equal(new[] { ",,,DWEQ,1099,0,", ",,,BTON,994,,", ",,,LET,1091,300,", ",,,EXSR,91,,", ",,998,,,,", "O,,999,LEAV,,,",
                ",,,EXSR,93,,", ",,998,,,,", "O,,999,LEAV,,,", ",,,PATH,*1095,*1096,", ",,,EXSR,92,,", ",,,LEAV,,,", ",,,EDDO,,," },
                GenerateProject.Subroutine(rows, 90));
        }

        /// <summary>
        /// Cleaning 1 at a set position: the group first moves to the cleaning's reserved position
        /// 9 and calls subroutine 73; one blow is written inline, more blows as a counted loop
        /// with the interval between them.
        /// </summary>
        [Theory]
        [InlineData(1, ",,,BTON,310,,|,,,TIMW,0.50,,|,,,BTOF,310,,")]
        [InlineData(2, ",,,LET,1090,2,|,,,BTOF,993,,|,,,DWEQ,1099,0,|,,,BTON,310,,|,,,TIMW,0.50,,|,,,BTOF,310,,|,,,SUB,1090,1,993|,,993,LEAV,,,|,,,TIMW,0.20,,|,,,EDDO,,,")]
        public void Cleaning_MovesToItsPositionAndBlows(int repeat, string body)
        {
            Project project = NewSolderingProject();
            SolderingSpecification.CleaningInfo cleaning = project.SolderingSpecification.Cleaning.CleaningInfo[0];
            cleaning.Defined = true;
            cleaning.PositionMovement.MoveToSpecifiedPosition = true;
            cleaning.PositionMovement.Position.X = 5;
            cleaning.PositionMovement.Position.Y = 6;
            cleaning.PositionMovement.Position.Z = 7;
            cleaning.CleaningDetails.Method.Type = CleaningMethodType.Airblow;
            cleaning.CleaningDetails.Method.Airblow.ControlSignalOutportNumber = 310;
            cleaning.CleaningDetails.Method.Airblow.Time = 0.5;
            cleaning.CleaningDetails.Method.Airblow.Repeat = repeat;
            cleaning.CleaningDetails.Method.Airblow.Interval = 0.2;
            GenerateProject.Draw(project, 80, 80).SolderingData.CleaningProcessList[0] = 1;

            GenerateProject.Generate(project, out List<string> rows, out List<PositionData> positions);

            Assert.Equal(new[] { ",,,MOVL,9,,", ",,,EXSR,73,,", ",,998,,,,", "O,,999,LEAV,,,", ",,,MOVL,25,," }, GenerateProject.After(rows, ",,,LET,1094,25,", 5));
            Assert.Equal("5 6 7 7", GenerateProject.Xyz(positions[8]));
            Assert.Equal(body.Split('|'), GenerateProject.Subroutine(rows, 73));
        }

        /// <summary>
        /// Error monitoring: inputs 20 (error when on) and 21 (error when off) are ORed into flag
        /// 999; after an error the iron retracts (Z to the evacuation height 2 at position 6, X
        /// to 150 at position 7, Z down there), then ends or, with resume next, also returns to
        /// the restart position 8 rebuilt from the last position.
        /// </summary>
        [Theory]
        [InlineData(AfterErrorOperation.ProgramEnd, ",,,BTOF,990,991,")]
        [InlineData(AfterErrorOperation.ResumeNext, ",,,BTOF,992,,")]
        public void ErrorMonitoring_ChecksInputsAndRetracts(AfterErrorOperation operation, string afterRetraction)
        {
            Project project = NewSolderingProject();
            SolderingSpecification.SolderingErrorMonitoring monitoring = project.SolderingSpecification.ErrorMonitoring;
            monitoring.ErrorMonitoringInfo.Add(20, new SolderingSpecification.ErrorMonitoringInfo());
            monitoring.ErrorMonitoringInfo.Add(21, new SolderingSpecification.ErrorMonitoringInfo { SignalLevel = SignalLevel.InportOffLevel });
            monitoring.Retraction.MoveToRetractionPosition = true;
            monitoring.Retraction.RetractionPosition.X = 150;
            monitoring.Retraction.RetractionPosition.EvacuationZ = 2;
            monitoring.ProgramEndResume.SolderingUnitError.Type = operation;
            GenerateProject.Draw(project, 80, 80);

            GenerateProject.Generate(project, out List<string> rows, out List<PositionData> positions);

            Assert.Equal(new[] { ",,20,,,,", "O,N,21,BTON,999,," }, GenerateProject.Subroutine(rows, 95));
            Assert.Equal(new[] { "0 0 2 4", "150 0 0 1" }, positions.Skip(5).Take(2).Select(GenerateProject.Xyz));
            string[] onError = GenerateProject.Subroutine(rows, 96);
            Assert.Equal(new[] { ",,,GRP,100,,", ",,,MOVP,6,,", ",,,GRP,11,,", ",,,MOVL,7,,", ",,,GRP,100,,", ",,,MOVP,7,,", ",,,GRP,111,,", afterRetraction }, onError.Take(8));
            Assert.Equal(operation == AfterErrorOperation.ResumeNext, onError.Contains(",,,PCPY,8,*1094,"));
        }

        /// <summary>
        /// Before anything is cleared, a step naming an undefined program or an undefined cleaning
        /// stops generation with the message for its action index.
        /// </summary>
        [Theory]
        [InlineData(7, null)]
        [InlineData(1, 2)]
        public void UndefinedProgramOrCleaning_IsRefused(int program, int? cleaning)
        {
            Project project = NewSolderingProject();
            ActionBase point = GenerateProject.Draw(project, 80, 80);
            point.SolderingData.ProgramNumber = program;
            point.SolderingData.CleaningProcessList[0] = cleaning;

            var error = Assert.Throws<Exception>(() => GenerateProject.Generate(project, out List<string> rows, out List<PositionData> positions));

            Assert.Equal(string.Format(cleaning == null ? Resources.ErrorString0125 : Resources.ErrorString0126, 1), error.Message);
        }
    }

    public class GenerateScrewTighteningTests : GenerateTestBase
    {
        public GenerateScrewTighteningTests() : base(SelGeneratorSpecification.ScrewTightening) { }

        /// <summary>Condition 1 of the given type, starting 5 above the work and stopping 1 above it; feeder 1 at (150, 10, 20).</summary>
        static Project NewScrewProject(ScrewTighteningType type)
        {
            Project project = GenerateProject.New(212);
            ScrewTighteningSpecification screw = project.ScrewTighteningSpecification;
            screw.DefaultConditionNumberForDrawingItems = 1;
            ScrewTighteningSpecification.ConditionInfo condition = screw.Condition.ConditionInfo[0];
            condition.TighteningMotion.Type = type;
            condition.TighteningMotion.ScrewTightening.StartRelativeZ = 5;
            condition.TighteningMotion.ScrewTightening.EndRelativeZ = 1;
            PositionMovement feeder = screw.Feeder.FeederInfo[0].BypassMovement.WorkPosition;
            feeder.Position.X = 150;
            feeder.Position.Y = 10;
            feeder.Position.Z = 20;
            return project;
        }

        /// <summary>
        /// Two full-tightening points: each sets condition 1 (48), checks the screw (93), fetches
        /// one at the feeder (80), moves 5 above the point, records start and stop positions and
        /// the floating limit (work Z plus the permissible 1.5, as it tightens downwards) for the
        /// tightening subroutine (88) and releases suction unless floating or slipping was seen.
        /// </summary>
        [Fact]
        public void FullTighteningPoints_GiveFeederArchAndTighteningSteps()
        {
            Project project = NewScrewProject(ScrewTighteningType.FullTightening);
            GenerateProject.Draw(project, 10, 20);
            GenerateProject.Draw(project, 30, 20);

            Assert.Equal(0, GenerateProject.Generate(project, out List<string> rows, out List<PositionData> positions));

            Assert.Equal("150 10 20 7", GenerateProject.Xyz(positions[16]));
            Assert.Equal(new[] { "10 20 5 7", "10 20 1 4", "30 20 5 7", "30 20 1 4" }, positions.Skip(137).Select(GenerateProject.Xyz));
            Assert.Equal(new[] { ",,,EXSR,48,,", ",,,EXSR,93,,", ",,,MOVL,17,,", ",,,EXSR,80,,", ",,,MOVL,138,,", ",,,LET,1079,138,", ",,,LET,1080,139,",
                ",,,LET,1199,1.5,", ",,,EXSR,88,,", ",N,998,,,,", "A,N,999,BTOF,300,," }, GenerateProject.After(rows, ",,,BTOF,995,,", 11));
            Assert.Contains(",,,MOVL,140,,", rows);
            Assert.Equal(new[] { ",,,LET,1090,1,", ",,,LET,1193,0,", ",,,BTOF,992,,", ",,,LET,1194,0,", ",,,EXSR,94,," }, GenerateProject.Subroutine(rows, 80).Skip(1));
        }

        /// <summary>
        /// The subroutines one point calls, by tightening type: pickup types go to the feeder
        /// (80) first; tighten-then-reverse runs condition 1 again in phase 1 and unscrews (90);
        /// loose tightening uses 89; no-pickup skips the feeder; unscrew goes on to discard point
        /// 1 (84). All but unscrew end with the error action of condition 1 (64).
        /// </summary>
        [Theory]
        [InlineData(ScrewTighteningType.FullTightening, "48 93 80 88 64")]
        [InlineData(ScrewTighteningType.TightenThenReverse, "48 93 80 88 48 90 64")]
        [InlineData(ScrewTighteningType.LooseTightening, "48 93 80 89 64")]
        [InlineData(ScrewTighteningType.FullTighteningNoPickup, "48 88 64")]
        [InlineData(ScrewTighteningType.Unscrew, "48 90 84")]
        public void TighteningType_ChoosesTheSubroutines(ScrewTighteningType type, string calls)
        {
            Project project = NewScrewProject(type);
            GenerateProject.Draw(project, 10, 20);

            GenerateProject.Generate(project, out List<string> rows, out List<PositionData> positions);

            string[] point = rows.SkipWhile(r => r != ",,,BTOF,995,,").Skip(1).TakeWhile(r => r != ",,,EXSR,99,,995").ToArray();
            Assert.Equal(calls, string.Join(" ", point.Where(r => r.StartsWith(",,,EXSR,")).Select(r => r.Split(',')[4])));
        }

        /// <summary>
        /// After an error the point resumes by type: same point wraps the point in a DWEQ loop
        /// that restarts from work home (2); next point and program end call the error action
        /// in an IF, program end then leaves. Retraction raises Z to the evacuation height 1
        /// (position 106), moves X to 5 (107), lowers Z there and waits for the trigger.
        /// </summary>
        [Theory]
        [InlineData(ErrorDetection.ErrorDetectionProgramEndResumeType.ResumeSamePoint, ",N,998,,,,|A,N,999,LEAV,,,|,,,LET,1069,2,|,,,EXSR,64,,|,,,EDDO,,,")]
        [InlineData(ErrorDetection.ErrorDetectionProgramEndResumeType.ResumeNextPoint, ",,998,,,,|O,,999,IFEQ,1099,0,|,,,LET,1069,138,|,,,EXSR,64,,|,,,EDIF,,,")]
        [InlineData(ErrorDetection.ErrorDetectionProgramEndResumeType.ProgramEnd, ",,998,,,,|O,,999,IFEQ,1099,0,|,,,LET,1069,138,|,,,EXSR,64,,|,,,EDIF,,,|,,998,,,,|O,,999,LEAV,,,")]
        public void ErrorDetection_ResumesAndRetracts(ErrorDetection.ErrorDetectionProgramEndResumeType resume, string afterTightening)
        {
            Project project = NewScrewProject(ScrewTighteningType.FullTightening);
            ErrorDetection errorDetection = project.ScrewTighteningSpecification.Condition.ConditionInfo[0].ErrorDetection;
            errorDetection.ProgramEndResumeType = resume;
            errorDetection.ActionOnErrorDetection.Type = ErrorDetection.ActionOnErrorDetectionType.MoveToTheRetractionPosition;
            errorDetection.ActionOnErrorDetection.RetractionPosition.X = 5;
            errorDetection.ActionOnErrorDetection.RetractionPosition.EvacuationZ = 1;
            GenerateProject.Draw(project, 10, 20);

            GenerateProject.Generate(project, out List<string> rows, out List<PositionData> positions);

            Assert.Equal(afterTightening.Split('|'), GenerateProject.After(rows, "A,N,999,BTOF,300,,", afterTightening.Split('|').Length));
            Assert.Equal(resume == ErrorDetection.ErrorDetectionProgramEndResumeType.ResumeSamePoint, GenerateProject.After(rows, ",,,BTOF,995,,", 1)[0] == ",,,DWEQ,1099,0,");
            Assert.Equal(new[] { "0 0 1 4", "5 0 0 1" }, positions.Skip(105).Take(2).Select(GenerateProject.Xyz));
            Assert.Equal(new[] { ",,,BTOF,300,,", ",,,GRP,100,,", ",,,MOVP,106,,", ",,,GRP,11,,", ",,,MOVL,107,,", ",,,GRP,100,,", ",,,MOVP,107,,", ",,,GRP,111,,", ",,,EXSR,96,," },
                GenerateProject.Subroutine(rows, 64).Take(9));
        }

        /// <summary>
        /// Only the tightening types act on errors: an unscrew condition's error discard point 2
        /// gets no subroutine, also after a full-tightening condition; its screws go to discard
        /// point 1 (84).
        /// </summary>
        [Fact]
        public void UnscrewErrorDiscardPoint_GetsNoSubroutine()
        {
            Project project = NewScrewProject(ScrewTighteningType.FullTightening);
            ScrewTighteningSpecification.ConditionInfo unscrew = project.ScrewTighteningSpecification.Condition.ConditionInfo[1];
            unscrew.TighteningMotion.Type = ScrewTighteningType.Unscrew;
            unscrew.ErrorDetection.ActionOnErrorDetection.Type = ErrorDetection.ActionOnErrorDetectionType.DiscardScrew;
            unscrew.ErrorDetection.ActionOnErrorDetection.DiscardScrewPointNumber = 2;
            GenerateProject.Draw(project, 10, 20);
            project.ScrewTighteningSpecification.DefaultConditionNumberForDrawingItems = 2;
            GenerateProject.Draw(project, 30, 20);

            GenerateProject.Generate(project, out List<string> rows, out List<PositionData> positions);

            Assert.Contains(",,,BGSR,84,,", rows);
            Assert.DoesNotContain(",,,BGSR,85,,", rows);
        }

        /// <summary>
        /// A push descent needs travel: with the tightening stop at the start height the push
        /// distance is 0 and generation stops, naming the action and the condition.
        /// </summary>
        [Fact]
        public void PushDescentWithoutTravel_IsRefused()
        {
            Project project = NewScrewProject(ScrewTighteningType.FullTightening);
            project.ScrewTighteningSpecification.Condition.ConditionInfo[0].TighteningMotion.ScrewTightening.EndRelativeZ = 5;
            project.ScrewTighteningSpecification.DriverDownUp.ScrewTighteningHighSpeed.Method = ScrewTighteningSpecification.DriverDownUpMethod.Push;
            project.ScrewTighteningSpecification.DriverDownUp.ScrewTighteningLowSpeed.Method = ScrewTighteningSpecification.DriverDownUpMethod.Push;
            GenerateProject.Draw(project, 10, 20);

            var error = Assert.Throws<Exception>(() => GenerateProject.Generate(project, out List<string> rows, out List<PositionData> positions));

            string nl = Environment.NewLine;
            Assert.Equal(Resources.ErrorString0134 + nl + nl + string.Format(Resources.String0284, 1) + nl + string.Format(Resources.String0285, 1), error.Message);
        }
    }
}
