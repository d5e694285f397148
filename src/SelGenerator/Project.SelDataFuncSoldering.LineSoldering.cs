using System;
using System.Collections.Generic;

using BranoFen.Windows.SelGenerator.Properties;
using BranoFen.Windows.SelGenerator.Sel;

namespace BranoFen.Windows.SelGenerator
{
  public partial class Project : IDisposable
  {
    #region SEL data create function

    #region SelDataFuncSoldering class

    /// <summary>
    /// Soldering work SEL data create function
    /// </summary>
    private partial class SelDataFuncSoldering : SelDataFuncBase
    {
      #region Generate sub program position

      #region GenerateSubProgramPositionSoldering class

      /// <summary>
      /// Sub program position generation
      /// </summary>
      private partial class GenerateSubProgramPositionSoldering : GenerateSubProgramPositionBase
      {
        #region Create sub program
        #region Line soldering sub routine creation

        /// <summary>
        /// Line soldering subroutine creation
        /// </summary>
        /// <param name="stepList">Step data list</param>
        /// <param name="positionList">Position data list</param>
        /// <param name="movingPathList">Movement route list</param>
        private void CreateSubroutineLineSoldering(
          List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList)
        {
          // blank line
          stepList.Add(new StepData());

          // comment
          stepList.AddRange(StepData.MakeLineComment("Line soldering", true));

          // subroutine declaration
          stepList.Add(StepData.MakeBGSR(specifiedNumber.Subroutine.LineSoldering));

          // loop start
          stepList.Add(StepData.MakeDWEQ(default(Ext?), false, default(int?), Direct.FWD,
                       specifiedNumber.LocalInt.FixedToZero, Direct.FWD, 0, Direct.FWD));

          // program selection signal output flag on
          stepList.Add(StepData.MakeBTON(specifiedNumber.LocalFlag.OutputProgramSelectionSignal));

          // program start signal port number
          stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.ProgramStartSignalPortNumber,
                       m_project.SolderingSpecification.Method.Line.ProgramStartSignalOutportNumber.Value));

          // use: Soldering program start
          stepList.Add(StepData.MakeEXSR(specifiedNumber.Subroutine.SolderingProgramStart, "Program start"));

          // program check: Detection error flag off
          CreateProgramCheckDetectErrorFlag(stepList, positionList, movingPathList);

          // Use the Z-axis
          if (m_project.SolderingSpecification.Method.Line.ZAxisRobotMotionEffective)
          {
            // use: Iron tip decline
            stepList.Add(StepData.MakeEXSR(specifiedNumber.Subroutine.IronTipDown, "Iron tip down"));

            // program check: Detection error flag off
            CreateProgramCheckDetectErrorFlag(stepList, positionList, movingPathList);
          }

          // use: Movement start command waiting
          stepList.Add(StepData.MakeEXSR(specifiedNumber.Subroutine.WaitForLineSolderingMovementStartCommand,
                       "Wait move command"));

          // program check: Detection error flag off
          CreateProgramCheckDetectErrorFlag(stepList, positionList, movingPathList);

          // passing point movement
          stepList.Add(StepData.MakePATH(default(Ext?), false, default(int?), Indirect.INT,
                       specifiedNumber.LocalInt.LineSolderingFirstPassingPointPositionNumber,
                       Indirect.INT,
                       specifiedNumber.LocalInt.LineSolderingLastPassingPointPositionNumber, Direct.FWD,
                       default(int?), "Soldering move"));

          // If there is an output for the movement completion signal
          if (m_project.SolderingSpecification.Method.Line.MovementCompletionSignalOutput)
          {
            // If the waiting time before the final signal output is effective

            if (m_project.SolderingSpecification.Method.Line.MovementCompletionSignalBeforeSignalOutputWaitTime > 0)
            {
              // wait before completion signal output
              stepList.Add(StepData.MakeTIMW(
                            m_project.SolderingSpecification.Method.Line.
                              MovementCompletionSignalBeforeSignalOutputWaitTime.Value));
            }

            // Operation termination signal output
            stepList.Add(
              StepData.MakeBTON(
                m_project.SolderingSpecification.Method.Line.MovementCompletionSignalOutportNumber.Value));
          }

          // Use the Z-axis
          if (m_project.SolderingSpecification.Method.Line.ZAxisRobotMotionEffective)
          {
            // use: Iron tip rise
            stepList.Add(StepData.MakeEXSR(specifiedNumber.Subroutine.IronTipUp, "Iron tip up"));

            // program check: Detection error flag off
            CreateProgramCheckDetectErrorFlag(stepList, positionList, movingPathList);
          }

          // use: End of soldering program awaiting
          stepList.Add(StepData.MakeEXSR(specifiedNumber.Subroutine.WaitForSolderingProgramEnd,
                       "Wait program end"));

          // leave loop
          stepList.Add(StepData.MakeLEAV(default(Ext?), false, default(int?), Direct.FWD, default(int?)));

          // end of loop
          stepList.Add(StepData.MakeEDDO());

          // If there is an output for the movement completion signal
          if (m_project.SolderingSpecification.Method.Line.MovementCompletionSignalOutput)
          {
            // operation termination signal output
            stepList.Add(
              StepData.MakeBTOF(
                m_project.SolderingSpecification.Method.Line.MovementCompletionSignalOutportNumber.Value));
          }

          // Subroutine end
          stepList.Add(StepData.MakeEDSR());
        }

        #endregion

        #region Soldering program start sub routine creation

        /// <summary>
        /// Soldering program start subroutine creation
        /// </summary>
        /// <param name="stepList">Step data list</param>
        /// <param name="positionList">Position data list</param>
        /// <param name="movingPathList">Movement route list</param>
        private void CreateSubroutineSolderingProgramStart(
          List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList)
        {
          // blank line
          stepList.Add(new StepData());

          // comment
          stepList.AddRange(StepData.MakeLineComment("Soldering program start", true));

          // subroutine declaration
          stepList.Add(StepData.MakeBGSR(specifiedNumber.Subroutine.SolderingProgramStart));

          // Back up variable 99
          stepList.Add(StepData.MakeLET(default(Ext?), false, default(int?), Direct.FWD,
                       specifiedNumber.LocalInt.BackupValueNumber99,
                       Indirect.INT, specifiedNumber.LocalInt.Number99, Direct.FWD));

          // loop start
          stepList.Add(StepData.MakeDWEQ(default(Ext?), false, default(int?), Direct.FWD,
                       specifiedNumber.LocalInt.FixedToZero, Direct.FWD, 0, Direct.FWD));

          // timeout monitoring
          if (m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.ReadySignalOn.Effective)
          {
            // Soldering status
            if (m_cycleTime != null)
            {
              // wait for on with timeout
              stepList.Add(StepData.MakeWTON(default(Ext?), false, default(int?), Direct.FWD,
                           7001, Direct.FWD,
                           m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.ReadySignalOn.Period,
                           Direct.FWD, specifiedNumber.LocalFlag.DetectTimeoutError, "Ready check"));
            }
            else
            {
              // wait for on with timeout
              stepList.Add(StepData.MakeWTON(default(Ext?), false, default(int?), Direct.FWD,
                           m_project.SolderingSpecification.ReadySignalInportNumber.Value, Direct.FWD,
                           m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.ReadySignalOn.Period,
                           Direct.FWD, specifiedNumber.LocalFlag.DetectTimeoutError, "Ready check"));
            }

            // leave on timeout
            stepList.Add(StepData.MakeLEAV(default(Ext?), false, specifiedNumber.LocalFlag.DetectTimeoutError,
                         Direct.FWD));
          }
          else
          {
            // Soldering status
            if (m_cycleTime != null)
            {
              // Waiting command port wait for on
              stepList.Add(StepData.MakeWTON(7001, "Ready check"));
            }
            else
            {
              // Waiting command port wait for on
              stepList.Add(StepData.MakeWTON(m_project.SolderingSpecification.ReadySignalInportNumber.Value,
                           "Ready check"));
            }
          }

          // Number of option signal ports
          if (m_project.SolderingSpecification.ProgramSelectionSignalOutportCount > 0)
          {
            // if program selection signal output flag is on
            stepList.Add(StepData.MakeIFEQ(default(Ext?), false, specifiedNumber.LocalFlag.OutputProgramSelectionSignal,
                         Direct.FWD, specifiedNumber.LocalInt.FixedToZero, Direct.FWD, 0, Direct.FWD));

            // program selection signal pattern
            stepList.Add(StepData.MakeLET(default(Ext?), false, default(int?), Direct.FWD,
                         specifiedNumber.LocalInt.Number99, Indirect.INT,
                         specifiedNumber.LocalInt.ProgramSelectionSignalPattern, Direct.FWD));

            // program selection signal output
            stepList.Add(
              StepData.MakeOUT(m_project.SolderingSpecification.ProgramSelectionSignalPortNumberList[0].Value,
                               m_project.SolderingSpecification.ProgramSelectionSignalPortNumberList[0].Value));

            // Index 0 was written just above, so this loop starts at 1. Each pass halves variable
            // 99 before writing the next port. With a count of N ports, the pattern is halved N-1
            // times. For example, pattern 5 with three ports leaves variable 99 at 5, then 2, then
            // 1 for ports 0, 1 and 2. So the later ports take the higher bits of the pattern, in
            // list order. The port list must hold at least that many entries, each with a value,
            // or Value throws while generating. Variable 99 is saved on entry and restored before
            // the subroutine ends, so this halving does not change what the caller sees there.
            for (int i = 1; i < m_project.SolderingSpecification.ProgramSelectionSignalOutportCount; i++)
            {
              // shift the pattern to the next bit
              stepList.Add(StepData.MakeDIV(specifiedNumber.LocalInt.Number99, 2));

              // program selection signal output
              stepList.Add(StepData.MakeOUT(m_project.SolderingSpecification.ProgramSelectionSignalPortNumberList[i].Value,
                           m_project.SolderingSpecification.ProgramSelectionSignalPortNumberList[i].Value));
            }

            // Waiting for the option signal to be set
            stepList.Add(StepData.MakeTIMW(m_project.SolderingSpecification.ProgramSelectionSignalSetupTime.Value));

            // end of control column
            stepList.Add(StepData.MakeEDIF(Direct.FWD, default(int?)));
          }

          // program start signal output
          stepList.Add(StepData.MakeBTON(default(Ext?), false, default(int?), Indirect.INT,
                       specifiedNumber.LocalInt.ProgramStartSignalPortNumber, Indirect.INT,
                       default(int?), Direct.FWD));

          // timeout monitoring
          if (m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.ReadySignalOff.Effective)
          {
            // Soldering status
            if (m_cycleTime != null)
            {
              // wait for off with timeout
              stepList.Add(StepData.MakeWTOF(default(Ext?), false, default(int?), Direct.FWD,
                           7000, Direct.FWD,
                           m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.ReadySignalOff.Period,
                           Direct.FWD, specifiedNumber.LocalFlag.DetectTimeoutError, "Ready off check"));
            }
            else
            {
              // wait for off with timeout
              stepList.Add(StepData.MakeWTOF(default(Ext?), false, default(int?), Direct.FWD,
                           m_project.SolderingSpecification.ReadySignalInportNumber.Value, Direct.FWD,
                           m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.ReadySignalOff.Period,
                           Direct.FWD, specifiedNumber.LocalFlag.DetectTimeoutError, "Ready off check"));
            }
          }
          else
          {
            // Soldering status
            if (m_cycleTime != null)
            {
              // Waiting command port wait for off
              stepList.Add(StepData.MakeWTOF(7000, "Ready off check"));
            }
            else
            {
              // Waiting command port wait for off
              stepList.Add(StepData.MakeWTOF(m_project.SolderingSpecification.ReadySignalInportNumber.Value,
                           "Ready off check"));
            }
          }

          // program start signal off
          stepList.Add(StepData.MakeBTOF(default(Ext?), false, default(int?), Indirect.INT,
                       specifiedNumber.LocalInt.ProgramStartSignalPortNumber, Indirect.INT, default(int?),
                       Direct.FWD));


          // leave loop
          stepList.Add(StepData.MakeLEAV(default(Ext?), false, default(int?), Direct.FWD));

          // end of loop
          stepList.Add(StepData.MakeEDDO());


          // Restore variable 99
          stepList.Add(StepData.MakeLET(default(Ext?), false, default(int?), Direct.FWD, specifiedNumber.LocalInt.Number99,
                       Indirect.INT, specifiedNumber.LocalInt.BackupValueNumber99, Direct.FWD));

          // Subroutine end
          stepList.Add(StepData.MakeEDSR());
        }

        #endregion
        #region Wait for soldering program end sub routine creation

        /// <summary>
        /// Wait for soldering program end subroutine creation
        /// </summary>
        /// <param name="stepList">Step data list</param>
        /// <param name="positionList">Position data list</param>
        /// <param name="movingPathList">Movement route list</param>
        private void CreateSubroutineWaitForSolderingProgramEnd(
          List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList)
        {
          // blank line
          stepList.Add(new StepData());

          // comment
          stepList.AddRange(StepData.MakeLineComment("Wait for soldering program end", true));

          // subroutine declaration
          stepList.Add(StepData.MakeBGSR(specifiedNumber.Subroutine.WaitForSolderingProgramEnd));

          // timeout monitoring
          if (m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.ReadySignalOn.Effective)
          {
            // sign the under timeout
            stepList.Add(StepData.MakeBTPN(specifiedNumber.LocalFlag.UnderTimeoutMonitoring,
                         (double) m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.ReadySignalOn
                           .Period.Value));
          }

          // loop start
          stepList.Add(StepData.MakeDWEQ(default(Ext?), false, default(int?), Direct.FWD,
                       specifiedNumber.LocalInt.FixedToZero, Direct.FWD, 0, Direct.FWD));

          // Soldering status
          if (m_cycleTime != null)
          {
            // leave when ready signal is on
            stepList.Add(StepData.MakeLEAV(default(Ext?), false, 7001,
                         Direct.FWD));
          }
          else
          {
            // leave when ready signal is on
            stepList.Add(StepData.MakeLEAV(default(Ext?), false,
                         m_project.SolderingSpecification.ReadySignalInportNumber, Direct.FWD));
          }

          // Error detection available
          if (m_project.SolderingSpecification.ErrorMonitoring.ErrorMonitoringInfo.Count > 0)
          {
            // Error signal check
            stepList.Add(StepData.MakeEXSR(specifiedNumber.Subroutine.CheckErrorSignal));

            // leave on error
            stepList.Add(StepData.MakeLEAV(default(Ext?), false, specifiedNumber.LocalFlag.DetectSolderingUnitError,
                         Direct.FWD));
          }

          // timeout monitoring
          if (m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.ReadySignalOn.Effective)
          {
            // set timeout flag when monitoring timer expired
            stepList.Add(StepData.MakeBTON(default(Ext?), true, specifiedNumber.LocalFlag.UnderTimeoutMonitoring,
                         Direct.FWD, specifiedNumber.LocalFlag.DetectTimeoutError, Direct.FWD, null));

            // leave on timeout
            stepList.Add(StepData.MakeLEAV(default(Ext?), false, specifiedNumber.LocalFlag.DetectTimeoutError,
                         Direct.FWD));
          }

          // end of loop
          stepList.Add(StepData.MakeEDDO());

          // subroutine end
          stepList.Add(StepData.MakeEDSR());
        }

        #endregion
        #endregion
      }

      #endregion

      #endregion
    }

    #endregion

    #endregion
  }
}
