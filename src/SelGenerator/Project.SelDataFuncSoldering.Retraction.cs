using System;
using System.Collections.Generic;
using BranoFen.Windows.SelGenerator.Sel;

namespace BranoFen.Windows.SelGenerator {
  /// <summary>Defines a project. It is the owner of all items which consist of this program.</summary>
  public partial class Project : IDisposable {
    #region SelDataFuncSoldering - Sel data generation function
    /// <summary>Sel data generation function.</summary>
    private partial class SelDataFuncSoldering : SelDataFuncBase {
      /// <summary>Provides methods that generates a subroutine program to put a position into a waiting state.</summary>
      private partial class GenerateSubProgramPositionSoldering : SelDataFuncBase.GenerateSubProgramPositionBase {
        #region Methods that generate the Sel program respectively
        /// <summary>Inserts the code to end-program-resume error monitoring wait.</summary>
        /// <param name="stepList">Add a Step data to specified list.</param>
        /// <param name="positionList">Add a Position data to specified dictionary.</param>
        /// <param name="movingPathList">Moving path data collection.</param>
        /// <param name="type">Specifies after processing of error.</param>
        /// <param name="loopCnd">Specified label of while statement if will be try recovery processsing after the error wait. Label line is inserted when this parameter is specified. This parameter is default.</param>
        private void CreateProgramEndResumeTriggerWait(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList, SolderingSpecification.SolderingErrorMonitoring.SolderingErrorMonitoringProgramEndResume.AfterErrorOperation type, int? loopCnd = null) {
          #region Creates a statement that wait the error trigger edge if turn the signal Output
          // Everything emitted between the DWEQ loop header and the closing EDDO repeats, because
          // the DWEQ compares FixedToZero with 0. It is left only through a LEAV below, so each
          // AfterErrorOperation path must emit its own LEAV, or the loop has no exit. Level modes
          // clear only AfterTriggerDetect before the loop. Edge modes also clear
          // BeforeTriggerDetect, since the edge test reads that flag.
          switch (m_project.SolderingSpecification.ErrorMonitoring.ProgramEndResume.TriggerSignalLevel) {
            /* Creates the statement that wait the error trigger signal level ON. */
            case SignalLevel.InportOnLevel:
            /* Creates the statement that wait the error trigger signal level OFF. */
            case SignalLevel.InportOffLevel:
              stepList.Add(StepData.MakeBTOF(specifiedNumber.LocalFlag.AfterTriggerDetect));
              break;
            /* Creates the statement that wait the error trigger signal level ON edge. */
            case SignalLevel.InportOnEdge:
              // The edge modes pass both the Before and the After flag, so no earlier sample is
              // left over when the loop begins.
              stepList.Add(StepData.MakeBTOF(null, false, null, Direct.Abs, specifiedNumber.LocalFlag.BeforeTriggerDetect, Direct.Abs, specifiedNumber.LocalFlag.AfterTriggerDetect, Direct.Abs));
              break;
            /* Creates the statement that wait the error trigger signal level OFF edge. */
            case SignalLevel.InportOffEdge:
              stepList.Add(StepData.MakeBTOF(null, false, null, Direct.Abs, specifiedNumber.LocalFlag.BeforeTriggerDetect, Direct.Abs, specifiedNumber.LocalFlag.AfterTriggerDetect, Direct.Abs));
              break;
          }  
          #endregion
          /* Moves to sel program created automatically. */
          stepList.Add(StepData.MakeDWEQ(null, false, loopCnd, Direct.Abs, specifiedNumber.LocalInt.FixedToZero, Direct.Abs, 0, Direct.Abs));
          /* The processing when the external device that shows an operation condition (such as a waiting sign light) is the signal level output. */
          if (m_cycleTime != null) {
            // When m_cycleTime is set, the trigger is read from the fixed ports 7001 and 7000
            // rather than from TriggerSignalInputPortNumber. The boolean argument picks the
            // polarity for each signal level.
            switch (m_project.SolderingSpecification.ErrorMonitoring.ProgramEndResume.TriggerSignalLevel) {
              case SignalLevel.InportOnLevel:
                stepList.Add(StepData.MakeBTON(null, false, 7001, Direct.Abs, specifiedNumber.LocalFlag.AfterTriggerDetect, Direct.Abs, null));
                break;
              case SignalLevel.InportOffLevel:
                stepList.Add(StepData.MakeBTON(null, true, 7000, Direct.Abs, specifiedNumber.LocalFlag.AfterTriggerDetect, Direct.Abs, null));
                break;
              case SignalLevel.InportOnEdge:
                // The edge test takes two samples. The first stores the opposite polarity in
                // BeforeTriggerDetect. The condition line and the Ext.A test that follows are
                // chained to it, so AfterTriggerDetect is set only when both samples match in the
                // required order. Keep these three steps together and in this order.
                stepList.Add(StepData.MakeBTON(null, true, 7000, Direct.Abs, specifiedNumber.LocalFlag.BeforeTriggerDetect, Direct.Abs, null));    
                stepList.Add(StepData.MakeConditionLine(null, false, specifiedNumber.LocalFlag.BeforeTriggerDetect));
                stepList.Add(StepData.MakeBTON(Ext.A, false, 7001, Direct.Abs, specifiedNumber.LocalFlag.AfterTriggerDetect, Direct.Abs, null));
                break;
              case SignalLevel.InportOffEdge:
                // This mirrors the ON edge with the polarities swapped: the first sample is
                // non-inverted on 7001, and the chained sample is inverted on 7000.
                stepList.Add(StepData.MakeBTON(null, false, 7001, Direct.Abs, specifiedNumber.LocalFlag.BeforeTriggerDetect, Direct.Abs, null));    
                stepList.Add(StepData.MakeConditionLine(null, false, specifiedNumber.LocalFlag.BeforeTriggerDetect));
                stepList.Add(StepData.MakeBTON(Ext.A, true, 7000, Direct.Abs, specifiedNumber.LocalFlag.AfterTriggerDetect, Direct.Abs, null));
                break;
            }
          }
          /* The processing when the external device that shows an operation condition (such as a waiting sign light) is a program start signal inputted. */
          else {
            switch (m_project.SolderingSpecification.ErrorMonitoring.ProgramEndResume.TriggerSignalLevel) {
              case SignalLevel.InportOnLevel:
                stepList.Add(StepData.MakeBTON(null, false, m_project.SolderingSpecification.ErrorMonitoring.ProgramEndResume.TriggerSignalInputPortNumber, Direct.Abs, specifiedNumber.LocalFlag.AfterTriggerDetect, Direct.Abs, null));
                break;
              case SignalLevel.InportOffLevel:
                stepList.Add(StepData.MakeBTON(null, true, m_project.SolderingSpecification.ErrorMonitoring.ProgramEndResume.TriggerSignalInputPortNumber, Direct.Abs, specifiedNumber.LocalFlag.AfterTriggerDetect, Direct.Abs, null));
                break;
              // This has the same three-step edge pattern as the fixed-port branch, using the
              // configured input port for both samples.
              case SignalLevel.InportOnEdge:
                stepList.Add(StepData.MakeBTON(null, true, m_project.SolderingSpecification.ErrorMonitoring.ProgramEndResume.TriggerSignalInputPortNumber, Direct.Abs, specifiedNumber.LocalFlag.BeforeTriggerDetect, Direct.Abs, null));
                stepList.Add(StepData.MakeConditionLine(null, false, specifiedNumber.LocalFlag.BeforeTriggerDetect));    
                stepList.Add(StepData.MakeBTON(Ext.A, false, m_project.SolderingSpecification.ErrorMonitoring.ProgramEndResume.TriggerSignalInputPortNumber, Direct.Abs, specifiedNumber.LocalFlag.AfterTriggerDetect, Direct.Abs, null));
                break;
              case SignalLevel.InportOffEdge:
                stepList.Add(StepData.MakeBTON(null, false, m_project.SolderingSpecification.ErrorMonitoring.ProgramEndResume.TriggerSignalInputPortNumber, Direct.Abs, specifiedNumber.LocalFlag.BeforeTriggerDetect, Direct.Abs, null));
                stepList.Add(StepData.MakeConditionLine(null, false, specifiedNumber.LocalFlag.BeforeTriggerDetect));    
                stepList.Add(StepData.MakeBTON(Ext.A, true, m_project.SolderingSpecification.ErrorMonitoring.ProgramEndResume.TriggerSignalInputPortNumber, Direct.Abs, specifiedNumber.LocalFlag.AfterTriggerDetect, Direct.Abs, null));    
                break;
            }
          }
          /* Moves the position according to the specified recovery movement. */
          switch (type) {
            /* Processing when a program continuation processing has become a program end. */
            case SolderingSpecification.SolderingErrorMonitoring.SolderingErrorMonitoringProgramEndResume.AfterErrorOperation.ProgramEnd:
              // For ProgramEnd, the loop exits as soon as the trigger has been seen. Any other
              // AfterErrorOperation value emits no LEAV here, and the method goes straight to
              // EDDO.
              stepList.Add(StepData.MakeLEAV(null, false, specifiedNumber.LocalFlag.AfterTriggerDetect));
              break;
            /* Processing when a program continuation processing becomes an operation at the beginning of a sel program,
             * and restart move. */
            case SolderingSpecification.SolderingErrorMonitoring.SolderingErrorMonitoringProgramEndResume.AfterErrorOperation.ResumeNext:
              #region Specific operation according to the content of the error that arises
              /* through if an timeout error occurs */
              if (loopCnd == specifiedNumber.LocalFlag.DetectTimeoutError) {
                // loopCnd is nullable. With no loopCnd, neither branch matches, and ResumeNext
                // emits no exit from the loop.
                stepList.Add(StepData.MakeLEAV(null, false, specifiedNumber.LocalFlag.AfterTriggerDetect));
              }
              /* through if a solder iron unit error occurs */
              else if (loopCnd == specifiedNumber.LocalFlag.DetectSolderingUnitError) {
                #region Specific operation according to the content of the error that arises, then confirms and resets signal level of each error
                // The reset pulse subroutine is called only when the trigger was detected, and
                // only if the specification asks for a reset output.
                if (m_project.SolderingSpecification.ErrorMonitoring.ResetSignalOutput) {
                  stepList.Add(StepData.MakeEXSR(null, false, specifiedNumber.LocalFlag.AfterTriggerDetect, Direct.Abs, specifiedNumber.Subroutine.OutputResetSignalOnPulse));
                }
                // This is the same split as in the wait above. Level modes clear
                // AfterTriggerDetect on the condition of that same flag. Edge modes clear both
                // detect flags, so the next pass must see a fresh edge.
                switch (m_project.SolderingSpecification.ErrorMonitoring.ProgramEndResume.TriggerSignalLevel) {
                  /* When confirms the error trigger signal by signal level ON. */
                  case SignalLevel.InportOnLevel:
                  /* When confirms the error trigger signal by signal level OFF. */
                  case SignalLevel.InportOffLevel:
                    stepList.Add(StepData.MakeBTOF(null, false, specifiedNumber.LocalFlag.AfterTriggerDetect, Direct.Abs, specifiedNumber.LocalFlag.AfterTriggerDetect, Direct.Abs, null));
                    break;
                  /* When confirms the error trigger signal by signal level ON edge or OFF edge.
                   * Waits the validity of detection only designated bytime after. */
                  case SignalLevel.InportOnEdge:
                  case SignalLevel.InportOffEdge:
                    // The leading AfterTriggerDetect argument is the condition. It is tested
                    // before the flags it clears.
                    stepList.Add(StepData.MakeBTOF(null, false, specifiedNumber.LocalFlag.AfterTriggerDetect, Direct.Abs, specifiedNumber.LocalFlag.BeforeTriggerDetect, Direct.Abs, specifiedNumber.LocalFlag.AfterTriggerDetect, Direct.Abs));
                    break;
                }
                #endregion
                /* Confirms the status of error trigger signal of the soldering iron unit error. */
                stepList.Add(StepData.MakeBTOF(specifiedNumber.LocalFlag.DetectSolderingUnitError));
                /* Executes reset operation if soldering iron unit error occurs.
                 * The soldering iron unit error has turned OFF, because error defined in the down I/O. */
                if (m_project.SolderingSpecification.ErrorMonitoring.ErrorMonitoringInfo.Count > 0) {
                  // The error-signal check subroutine is emitted only when there is at least one
                  // error monitoring entry. With an empty list, no subroutine call is generated.
                  stepList.Add(StepData.MakeEXSR(specifiedNumber.Subroutine.CheckErrorSignal));
                }
                /* Does not wait for external request if soldering iron retraction move was specified. */
                if (m_project.SolderingSpecification.ErrorMonitoring.Retraction.MoveToRetractionPosition) {
                  // With retraction enabled, the loop is left once the unit error flag is off or a
                  // restart move is requested. Without retraction, only the unit error flag
                  // decides.
                  stepList.Add(StepData.MakeLEAV(null, true, specifiedNumber.LocalFlag.DetectSolderingUnitError, Direct.Abs, specifiedNumber.LocalFlag.RequestRestartMove));
                }
                /* Waits for external request if soldering iron retraction move wasn't specified. */
                else {
                  stepList.Add(StepData.MakeLEAV(null, true, specifiedNumber.LocalFlag.DetectSolderingUnitError, Direct.Abs));
                }
              }    
              #endregion
              // A loopCnd value other than the two handled flags adds nothing here. The loop then
              // has no exit for this path.
              break;
          }
          /* Ends operation and return to sel program. */
          #region  Creates the error processing when done, and returns of move processing to sel program that called this
          stepList.Add(StepData.MakeEDDO());
          #endregion
        }

        /// <summary>Inserts the code to retraction move.</summary>
        /// <param name="stepList">Add a Step data to specified list.</param>
        /// <param name="positionList">Add a Position data to specified dictionary.</param>
        /// <param name="movingPathList">Moving path data collection.</param>
        private void CreateProgramRetruction(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList) {
          /* Neither out_perf of GRP statement, nor completion wait statement of movement are not generated, unless movement to the retraction position is needful.
           * Move the z-axis top once. */
          bool isCompleteWait = false;
          #region Moves the z-axis at first
          // This runs only when the axis pattern includes Z. The iron is lifted first so the other
          // axes never move while it is low.
          if (Define.IsEffectiveZ(m_project.AxisPattern)) {
            int zOffset = specifiedNumber.PositionOffset.Retraction;
            // If any of X, Y or R is set and EvacuationZ is given, Z first rises to the evacuation
            // height. It is lowered to the retraction height after the horizontal move. Otherwise
            // Z goes straight to the retraction position.
            if (m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.X != null || m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.Y != null || m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.R != null) {
              if (m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.EvacuationZ != null) {
                zOffset = specifiedNumber.PositionOffset.EvacuationTop;
              }
            }
            // Axis group 4 limits the following MOVP to the Z axis only.
            stepList.Add(StepData.MakeGRP(4, "Z-axis"));
            // Any GRP change sets this flag, so the full axis group is restored at the end.
            isCompleteWait = true;
            // The target is PositionNumberTop plus an offset. For example, a top of 100 with an
            // offset of 5 addresses position 105.
            stepList.Add(StepData.MakeMOVP(m_project.PositionNumberTop + zOffset));
          }          
          #endregion
          /* Moves it near the retraction position if the retraction position is defined. */
          if (m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.X != null || m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.Y != null || m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.R != null) {
            /* Designates already completed z-axis and overtakes move completion wait if move was specified. */
            if (Define.IsEffectiveZ(m_project.AxisPattern)) {
              // Clearing bit 4 removes Z from the group, so the horizontal move leaves the lifted
              // Z alone. For example, pattern 7 becomes 3. The group is switched only when Z is in
              // the pattern; otherwise the current group already excludes it.
              stepList.Add(StepData.MakeGRP((ushort)(m_project.AxisPattern & ~4), "Other axes"));                
              isCompleteWait = true;
            }
            // This uses the same retraction position number as the Z target, so one position
            // record holds both the horizontal and the final Z coordinates.
            stepList.Add(StepData.MakeMOVL(m_project.PositionNumberTop + specifiedNumber.PositionOffset.Retraction));
          }
          /* Generate height position separately if the retraction position is moment defined. */
          if (Define.IsEffectiveZ(m_project.AxisPattern)) {
            if (m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.X != null || m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.Y != null || m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.R != null) {
              if (m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.EvacuationZ != null) {
                // Z is lowered from the evacuation height to the retraction height only after the
                // horizontal move. It is done only in the case where it was raised to
                // EvacuationTop.
                stepList.Add(StepData.MakeGRP(4, "Z-axis"));
                isCompleteWait = true;
                stepList.Add(StepData.MakeMOVP(m_project.PositionNumberTop + specifiedNumber.PositionOffset.Retraction));                                  
              }
            }
          }
          /* Completes if move to retraction position is designated. */
          if (isCompleteWait) {
            // The full axis pattern is restored whenever a narrower group was selected, so later
            // steps act on all axes again. It is skipped when no GRP was emitted.
            stepList.Add(StepData.MakeGRP(m_project.AxisPattern, "All axes"));
          }
        }
        #endregion
      }      
    }
    #endregion
  }
}
