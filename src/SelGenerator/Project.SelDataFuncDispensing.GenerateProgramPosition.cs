using System;
using System.Xml.Schema;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Diagnostics;
using BranoFen.Windows;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Action;
using BranoFen.Windows.SelGenerator.Shape;
using BranoFen.Windows.SelGenerator.Sel;

namespace BranoFen.Windows.SelGenerator
{
    public partial class Project : IDisposable
    {
        #region "SelDataFuncDispensing"
        private partial class SelDataFuncDispensing : SelDataFuncBase
        {
            #region Public Method

            /// <summary>
            /// Rebuilds all three output lists from scratch, so callers get only this run's output.
            /// cycleTime may be null, in which case no step count is recorded. The code reads the
            /// first action without a check, so it assumes ActionList holds at least one action. It
            /// throws when the moving pattern number of a group's last action is not in the chosen
            /// dispensing pattern table.
            /// </summary>
            public override void GenerateProgramPosition( List<StepData> stepList,
                                                          List<PositionData> positionList,
                                                          MovingPathList movingPathList, CycleTime cycleTime )
            {
                // Cleared before anything is added because position numbers come from list
                // indices; leftover entries would shift every number the new steps refer to.
                stepList.Clear();
                positionList.Clear();
                movingPathList.Clear();

                // Each inner list is one group of consecutive actions joined by ConnectedNext. A
                // group is emitted as one block with a single approach move at its start and one
                // dispensing on/off pair around it.
                List<List<ActionBase>> actionSubroutineList = new List<List<ActionBase>>();

                // The outer loop has no increment; the inner loop advances startIndex. Example:
                // ConnectedNext flags false, true, true, false, false give the groups {0}, {1,2,3}
                // and {4}, because an action with ConnectedNext false closes its group.
                for( int startIndex = 0; startIndex < m_project.ActionList.Count; )
                {
                    List<ActionBase> subroutineList = new List<ActionBase>();

                    // The inner loop has no initializer; it resumes at startIndex and appends
                    // actions until one has ConnectedNext false or the list ends, so a trailing
                    // connected action still closes the last group.
                    for( ; startIndex < m_project.ActionList.Count; startIndex++ )
                    {
                        subroutineList.Add( m_project.ActionList[startIndex] );

                        if( m_project.ActionList[startIndex].ConnectedNext == false )
                        {
                            // The break skips the for increment, so startIndex is advanced here so
                            // that the next group begins after the closing action. Without it the
                            // closing action would be added again on every outer pass and the
                            // outer loop would never end.
                            startIndex++;
                            break;
                        }
                    }

                    if( subroutineList.Count > 0 )
                    {
                        actionSubroutineList.Add( subroutineList );
                    }
                }

                // destinationPosition holds the position the tool is at before the next emitted
                // move. This default-constructed value is the preview's starting point for the
                // work home move.
                PositionData destinationPosition = new PositionData();

                //
                // Prepare work home
                //
                PositionData workHomePosition = new PositionData();

                // Only with an effective Z axis does the work home entry get a Z value from the
                // first action, the 0x4 bit (the bit the work home subroutine groups as the Z
                // axis) and the project arch speeds. Otherwise a default PositionData still fills
                // this slot so the fixed position numbers stay in place.
                if( Define.IsEffectiveZ( m_project.AxisPattern ) == true )
                {
                    workHomePosition.Z = actionSubroutineList[0][0].WorkHomeZLocation;
                    workHomePosition.AxisPattern = (UInt16)( workHomePosition.AxisPattern | 0x4 );
                    workHomePosition.Vel = m_project.ArchData.Vel;
                    workHomePosition.Acc = m_project.ArchData.Acc;
                    workHomePosition.Dcl = m_project.ArchData.Dcl;
                }

                // Index 0, numbered PositionNumberTop, is the height the work home subroutine
                // moves Z to before the other axes travel.
                positionList.Add( workHomePosition );

                //
                // Prepare first point
                //
                PositionData archDestinationPosition = m_project.ActionList[0].GetStartPosition();

                // The first point is reached through the work home subroutine, so it takes the
                // project-wide arch speeds, not any per-action arch settings.
                archDestinationPosition.Vel = m_project.ArchData.Vel;
                archDestinationPosition.Acc = m_project.ArchData.Acc;
                archDestinationPosition.Dcl = m_project.ArchData.Dcl;

                // Index 1, numbered PositionNumberTop + 1, is the first action's start. The work
                // home subroutine moves the non-Z axes to it and then Z. The three entries after
                // it, indices 2 to 4 and numbered PositionNumberTop + 2 to + 4, hold the project
                // arch start trigger, end trigger and top as Z-only entries. Absolute arches that
                // use the project arch data link to these three entries instead of adding their
                // own.
                positionList.Add( archDestinationPosition );

                //
                // Prepare trigger
                //
                positionList.Add( new PositionData( 0, 0, m_project.ArchData.StartTriggerZ, 0, 0x4 ) );
                positionList.Add( new PositionData( 0, 0, m_project.ArchData.EndTriggerZ, 0, 0x4 ) );
                positionList.Add( new PositionData( 0, 0, m_project.ArchData.TopZ, 0, 0x4 ) );


                //
                // Header
                //

                stepList.AddRange( StepData.MakeLineComment( "*****************************************", false ) );

                // Local time at generation, written into the header's date line.
                DateTime date = DateTime.Now;

                // The header version comes from the file version resource of the assembly that
                // contains this code.
                FileVersionInfo info = FileVersionInfo.GetVersionInfo( System.Reflection.Assembly.GetExecutingAssembly().Location );

                stepList.AddRange( StepData.MakeLineComment( " This program was generated             *", false ) );

                string versionString = string.Format( "  by SEL program generator. V{0}", info.FileVersion );

                // Pads with spaces so the closing asterisk lands in a fixed column. A 35-character
                // string gets 5 spaces, so the asterisk is the 41st character. A string that is
                // already 40 or more characters long gets no padding, and its asterisk moves
                // further right.
                for( int length = versionString.Length; length < 40; length++ )
                {
                    versionString += " ";
                }

                versionString += "*";

                stepList.AddRange( StepData.MakeLineComment( versionString, false ) );
                // Year, month, day, hour, minute and second are zero-padded to fixed widths (four
                // digits for the year, two for the rest), so this header line keeps a constant
                // length.
                stepList.AddRange( StepData.MakeLineComment( string.Format( "                    {0:D4}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2} *", date.Year, date.Month, date.Day, date.Hour, date.Minute, date.Second ), false ) );
                stepList.AddRange( StepData.MakeLineComment( "*****************************************", false ) );

                // A default StepData is added as a separator between the header and the program
                // body. The same is done after the program end step.
                stepList.Add( new StepData() );

                //
                // Initialization
                //
                stepList.AddRange( StepData.MakeLineComment( "Initialize", true ) );
                // The program starts with a BTOF on the dispense command port. The same port gets
                // BTON and BTOF around each dispensing group.
                stepList.Add( StepData.MakeBTOF( m_project.DispenseCommandPortNumber, string.Empty ) );

                // Z axis arch operation is invalid when 2 axes or fewer are effective.
                if( Define.IsEffectiveZ( m_project.AxisPattern ) == true )
                {
                    // ACHZ names axis 3, labelled as the Z axis for arches. Without a Z axis the
                    // step is left out, and each group's arch type is later set to CpMove.
                    stepList.Add( StepData.MakeACHZ( 3, "Z-axis for arch" ) );
                }

                //
                // Home return
                //
                stepList.AddRange( StepData.MakeLineComment( "Home return", true ) );
                // Each of the four home patterns adds a HOME step only when it is nonzero, in the
                // order 1 to 4. Several axis sets can therefore be homed one after another, and
                // all-zero settings add no HOME step at all.
                if( m_project.HomeAxisPattern1 != 0 )
                {
                    stepList.Add( StepData.MakeHOME( m_project.HomeAxisPattern1, string.Empty ) );
                }
                if( m_project.HomeAxisPattern2 != 0 )
                {
                    stepList.Add( StepData.MakeHOME( m_project.HomeAxisPattern2, string.Empty ) );
                }
                if( m_project.HomeAxisPattern3 != 0 )
                {
                    stepList.Add( StepData.MakeHOME( m_project.HomeAxisPattern3, string.Empty ) );
                }
                if( m_project.HomeAxisPattern4 != 0 )
                {
                    stepList.Add( StepData.MakeHOME( m_project.HomeAxisPattern4, string.Empty ) );
                }


                //
                // Move to the first point
                //
                stepList.AddRange( StepData.MakeLineComment( string.Format( "[{0:D4}]", 0 ), true ) );
                // The first group is the work-home move alone, which never connects to the next
                // action. It is reached through the work home subroutine, labelled [0000], so the
                // step loop below begins with the second group.
                stepList.Add( StepData.MakeEXSR( m_project.WorkHomeSubroutineNumber, "Execute subroutine" ) );

                // Fetches the first action's start again. It is used for the preview path and as
                // the new current position.
                archDestinationPosition = m_project.ActionList[0].GetStartPosition();

                // Preview of the work home move. It runs from the default start through the work
                // home height (the Z of slot 0 after CoaxSoftLimitPosition) to the first point.
                movingPathList.AddRange( CreateWorkHomeMovingPath(
                                         m_generateSubProgramPosition.CoaxSoftLimitPosition( destinationPosition ).GetVector3(),
                                         m_generateSubProgramPosition.CoaxSoftLimitPosition( archDestinationPosition ).GetVector3(),
                                         m_generateSubProgramPosition.CoaxSoftLimitPosition( positionList[0] ).Z ) );


                // From here destinationPosition is the tool position at the first point. Each move
                // emitted later sets it from its own points, and relative arches and moving
                // patterns are computed from it.
                destinationPosition = archDestinationPosition.GetCopy();

                stepList.AddRange( StepData.MakeLineComment( "Cycle top", true ) );

                //Loop count is specified.
                if( m_project.CycleCount > 0 )
                {
                    // With a cycle count, DWLT on the counter variable opens a counted loop. The
                    // ADD and EDDO steps written at cycle end close it.
                    stepList.Add( StepData.MakeDWLT( m_project.CycleCountVariableNumber, m_project.CycleCount, string.Empty ) );
                }
                //Loop count isn't specified, loop eternally.
                else
                {
                    // The TAG number written here is the target of the GOTO at cycle end.
                    stepList.Add( StepData.MakeTAG( m_project.CycleTopTagNumber, string.Empty ) );
                }

                if( cycleTime != null )
                {
                    // Stores the number of steps written so far, up to and including the cycle top
                    // step, in cycleTime.NoStepEndMeaurement as a UInt16.
                    cycleTime.NoStepEndMeaurement = (UInt16)stepList.Count;
                }

                //
                // Cycle start trigger
                //
                if( m_project.CycleTriggerType != CycleTriggerType.None )
                {
                    // The trigger wait is placed after cycle top, so it is repeated at the start
                    // of every cycle.
                    stepList.AddRange( StepData.MakeLineComment( "Wait for cycle start trigger", true ) );

                    // When the m_cycleTime field is set, the trigger waits use the fixed numbers
                    // 7001 for the on wait and 7000 for the off wait in place of
                    // CycleTriggerPortNumber. This field is a different value from the cycleTime
                    // parameter checked above.
                    if( m_cycleTime != null )
                    {

                        switch( m_project.CycleTriggerType )
                        {
                            case CycleTriggerType.OnLevel:
                                // Level triggers wait once: OnLevel for the input on, OffLevel for
                                // it off.
                                stepList.Add( StepData.MakeWTON( 7001, string.Empty ) );
                                break;

                            case CycleTriggerType.OffLevel:
                                stepList.Add( StepData.MakeWTOF( 7000, string.Empty ) );
                                break;

                            case CycleTriggerType.OffEdge:
                                // OffEdge waits for on and then for off, so the cycle starts on a
                                // falling edge, and an input that is already off must first turn
                                // on. OnEdge uses the reverse order. Both branches keep the same
                                // order.
                                stepList.Add( StepData.MakeWTON( 7001, string.Empty ) );
                                stepList.Add( StepData.MakeWTOF( 7000, string.Empty ) );
                                break;

                            case CycleTriggerType.OnEdge:
                                stepList.Add( StepData.MakeWTOF( 7000, string.Empty ) );    // Wait off in advance.
                                stepList.Add( StepData.MakeWTON( 7001, string.Empty ) );    
                                break;
                        }
                    }

                    else
                    {
                        // Without m_cycleTime, the same four trigger waits use
                        // CycleTriggerPortNumber.
                        switch( m_project.CycleTriggerType )
                        {
                            case CycleTriggerType.OnLevel:
                                stepList.Add( StepData.MakeWTON( m_project.CycleTriggerPortNumber, string.Empty ) );
                                break;

                            case CycleTriggerType.OffLevel:
                                stepList.Add( StepData.MakeWTOF( m_project.CycleTriggerPortNumber, string.Empty ) );
                                break;

                            case CycleTriggerType.OffEdge:
                                stepList.Add( StepData.MakeWTON( m_project.CycleTriggerPortNumber, string.Empty ) );
                                stepList.Add( StepData.MakeWTOF( m_project.CycleTriggerPortNumber, string.Empty ) );
                                break;

                            case CycleTriggerType.OnEdge:
                                stepList.Add( StepData.MakeWTOF( m_project.CycleTriggerPortNumber, string.Empty ) );    // Wait off in advance.
                                stepList.Add( StepData.MakeWTON( m_project.CycleTriggerPortNumber, string.Empty ) );
                                break;
                        }
                    }
                }

                // stepNumber numbers actions across the whole program for the [nnnn] labels. It
                // advances once per action in the inner loop and is not reset per group. Group 0
                // is reached through the work home subroutine labelled [0000].
                int stepNumber = 1;

                //
                // Steps
                //
                for( int stepIndex = 1; stepIndex < actionSubroutineList.Count; stepIndex++ )
                {
                    // A group of several actions is labelled with its first and last step numbers.
                    // At stepNumber 3, a group of 4 actions gives [0003]-[0006].
                    if( actionSubroutineList[stepIndex].Count > 1 )
                    {
                        stepList.AddRange( StepData.MakeLineComment( string.Format( "[{0:D4}]-[{1:D4}]", stepNumber, stepNumber + actionSubroutineList[stepIndex].Count - 1 ), true ) );
                    }
                    else
                    {
                        stepList.AddRange( StepData.MakeLineComment( string.Format( "[{0:D4}]", stepNumber ), true ) );
                    }

                    ArchData currentArchData;
                    // Arch settings come from the group's first action when its ArchData is marked
                    // effective, and from the project otherwise.
                    if( actionSubroutineList[stepIndex][0].ArchData.Effective == true )
                    {
                        currentArchData = actionSubroutineList[stepIndex][0].ArchData;
                    }
                    else
                    {
                        currentArchData = m_project.ArchData;
                    }

                    if( Define.IsEffectiveZ( m_project.AxisPattern ) == false )
                    {
                        // Without a Z axis there is nothing to arch with. The type is set to
                        // CpMove, which falls to the default branch and gives a straight MOVL
                        // approach.
                        currentArchData.Type = ArchType.CpMove;
                    }


                    // Element 0 of the first action's positions is its start point, which is the
                    // target of the approach move.
                    PositionData[] arrayPosition = actionSubroutineList[stepIndex][0].GetPositionArray();

                    // The approach move runs at the chosen arch speeds, which are stored on its
                    // target point.
                    arrayPosition[0].Vel = currentArchData.Vel;
                    arrayPosition[0].Acc = currentArchData.Acc;
                    arrayPosition[0].Dcl = currentArchData.Dcl;

                    // controlPoint, radius and the three angles are filled by the arc and circle
                    // geometry calls further down.
                    Vector2 controlPoint;
                    double radius, startAngle, midAngle, endAngle;

                    // Every position of this action takes the project axis pattern, replacing the
                    // pattern returned by GetPositionArray.
                    foreach( PositionData posData in arrayPosition )
                    {
                        posData.AxisPattern = m_project.AxisPattern;
                    }

                    switch( currentArchData.Type )
                    {
                        case ArchType.Absolute:
                        {
                            int link1, link2, link3;

                            // ReferenceEquals shows whether the project arch data itself was
                            // chosen. Only in that case can the shared trigger entries at indices
                            // 2 to 4 be reused. Per-action arch data adds its own three Z-only
                            // entries.
                            if( ReferenceEquals( currentArchData, m_project.ArchData ) == true )
                            {
                                // Use the trigger positions prepared for the whole program.
                                link1 = m_project.PositionNumberTop + 2;
                                link2 = m_project.PositionNumberTop + 3;
                                link3 = m_project.PositionNumberTop + 4;
                            }
                            else
                            {
                                positionList.Add( new PositionData( 0, 0, currentArchData.StartTriggerZ, 0, 0x4 ) );                 // X-Y-R axis or P axis position is set to 0
                                // This is the number of the entry just added. With
                                // PositionNumberTop 1 and 12 entries after the add, it is 12 + 0 =
                                // 12, the entry at index 11.
                                link1 = positionList.Count + ( m_project.PositionNumberTop - 1 );
                                positionList.Add( new PositionData( 0, 0, currentArchData.EndTriggerZ, 0, 0x4 ) );                  // X-Y-R axis or P axis position is set to 0
                                link2 = positionList.Count + ( m_project.PositionNumberTop - 1 );
                                positionList.Add( new PositionData( 0, 0, currentArchData.TopZ, 0, 0x4 ) );                        // X-Y-R axis or P axis position is set to 0
                                link3 = positionList.Count + ( m_project.PositionNumberTop - 1 );
                            }
                            // The approach target is added after the trigger entries, and link4 is
                            // its number.
                            positionList.Add( arrayPosition[0] );
                            int link4 = positionList.Count + ( m_project.PositionNumberTop - 1 );
                            // ATRG takes the start and end trigger entries and is written before
                            // ARCH. ARCH takes the target and the top entry.
                            stepList.Add( StepData.MakeATRG( link1, link2, "Set arch triggers" ) );


                            // TopZ is less than Zmin.
                            double TopZ = currentArchData.TopZ;
                            // TopZ is clamped for the preview path only; the ARCH step links the
                            // top entry as stored. Example: TopZ 80 with SoftLimitPlusZ 50 draws
                            // the arch at 50.
                            if( Settings.Instance.EnableSoftLimitCoax == true )
                            {
                                if( TopZ < m_project.SoftLimitMinusZ )
                                {
                                    TopZ = m_project.SoftLimitMinusZ;
                                }
                                if( TopZ > m_project.SoftLimitPlusZ )
                                {
                                    TopZ = m_project.SoftLimitPlusZ;
                                }
                            }

                            stepList.Add( StepData.MakeARCH( link4, link3, "Arch motion" ) );
                            movingPathList.AddRange( CreateArchMovingPath(
                                                     m_generateSubProgramPosition.CoaxSoftLimitPosition( destinationPosition ).GetVector3(),
                                                     m_generateSubProgramPosition.CoaxSoftLimitPosition( arrayPosition[0] ).GetVector3(),
                                                     TopZ
                                                     ) );
                        }
                        break;


                        case ArchType.Relative:
                        {
                            // archDestination carries only the arch top Z. previousPosition is
                            // replaced below by the adjusted current position.
                            PositionData archDestination = new PositionData();   // Arch top position
                            PositionData previousPosition = new PositionData();

                            // The top is measured from one of the two end heights: from the
                            // smaller of the current and target Z when EndTriggerZ is negative,
                            // and from the larger otherwise. Example: current Z 10, target Z 30
                            // and TopZ 20 give 30 in the first case and 50 in the second.
                            if( currentArchData.EndTriggerZ < 0 )
                            {
                                // When Z axis top is smaller compared with the position of the command sentence.
                                if( destinationPosition.Z <= arrayPosition[0].Z )
                                {
                                    archDestination.Z = destinationPosition.Z + currentArchData.TopZ;
                                }
                                // When Z axis top is bigger compared with the position of the command sentence.
                                else
                                {
                                    archDestination.Z = arrayPosition[0].Z + currentArchData.TopZ;
                                }
                            }
                            else
                            {
                                // When Z axis top is smaller compared with the position of the command sentence.
                                if( destinationPosition.Z <= arrayPosition[0].Z )
                                {
                                    archDestination.Z = arrayPosition[0].Z + currentArchData.TopZ;
                                }
                                // When Z axis top is bigger compared with the position of the command sentence.
                                else
                                {
                                    archDestination.Z = destinationPosition.Z + currentArchData.TopZ;
                                }
                            }

                            // Both triggers are relative: the start trigger to the current Z, the
                            // end trigger to the target Z. With current Z 10, target Z 30,
                            // StartTriggerZ 5 and EndTriggerZ -5, they are 15 and 25.
                            double zStartTrigger = destinationPosition.Z + currentArchData.StartTriggerZ;
                            double zEndTrigger = arrayPosition[0].Z + currentArchData.EndTriggerZ;


                            // Each of the three heights is clamped into SoftLimitMinusZ to
                            // SoftLimitPlusZ, with the minimum checked first. With limits -50 and
                            // 0, a top of 12 becomes 0.
                            if( Settings.Instance.EnableSoftLimitCoax == true )
                            {
                                // Revise the limit by "software limit + and - ".
                                if( zStartTrigger < m_project.SoftLimitMinusZ )
                                {
                                    zStartTrigger = m_project.SoftLimitMinusZ;
                                }

                                if( zStartTrigger > m_project.SoftLimitPlusZ )
                                {
                                    zStartTrigger = m_project.SoftLimitPlusZ;
                                }

                                if( zEndTrigger < m_project.SoftLimitMinusZ )
                                {
                                    zEndTrigger = m_project.SoftLimitMinusZ;
                                }

                                if( zEndTrigger > m_project.SoftLimitPlusZ )
                                {
                                    zEndTrigger = m_project.SoftLimitPlusZ;
                                }

                                if( archDestination.Z < m_project.SoftLimitMinusZ )
                                {
                                    archDestination.Z = m_project.SoftLimitMinusZ;
                                }

                                if( archDestination.Z > m_project.SoftLimitPlusZ )
                                {
                                    archDestination.Z = m_project.SoftLimitPlusZ;
                                }
                            }

                            // The simple-arch test and the preview use these CoaxSoftLimitPosition
                            // results and the clamped heights. The test compares them with exact
                            // equality.
                            previousPosition = m_generateSubProgramPosition.CoaxSoftLimitPosition( destinationPosition );
                            PositionData destination = m_generateSubProgramPosition.CoaxSoftLimitPosition( arrayPosition[0] );

                            //201 When no real arch is needed, use the simple arch motion.
                            if( ( ( destination.Z == zEndTrigger ) || ( destination.Z == archDestination.Z ) ||
                                  ( ( previousPosition.Z == archDestination.Z ) && ( destination.Z > archDestination.Z ) ) )
                                && ( Settings.Instance.EnableSimpleArchConversion == true ) )
                            {
                                // Set the Z position in advance when the Z axis is effective.
                                if( Define.IsEffectiveZ( m_project.AxisPattern ) == true )
                                {
                                    // Only with a Z axis does SimpleArchZ get a Z-only entry at
                                    // the top height, carrying the target's speeds.
                                    PositionData archMotionPosition = new PositionData( 0, 0, archDestination.Z, 0, 0x4 );
                                    archMotionPosition.Vel = destination.Vel;
                                    archMotionPosition.Acc = destination.Acc;
                                    archMotionPosition.Dcl = destination.Dcl;
                                    positionList.Add( archMotionPosition );
                                    // LET assigns the number of the entry just added to
                                    // SimpleArchZ. SimpleArchDestination gets the target's number
                                    // below, before EXSR calls SimpleArchMotion.
                                    stepList.Add( StepData.MakeLET( SimpleArchZ, positionList.Count + ( m_project.PositionNumberTop - 1 ), string.Empty ) );
                                }

                                // In this branch the stored target is the CoaxSoftLimitPosition
                                // result, not arrayPosition[0].
                                positionList.Add( destination );
                                stepList.Add( StepData.MakeLET( SimpleArchDestination, positionList.Count + ( m_project.PositionNumberTop - 1 ), string.Empty ) );
                                stepList.Add( StepData.MakeEXSR( SimpleArchMotion, "Simple arch motion" ) );
                            }
                            else
                            {
                                // Full relative arch: the three computed heights become Z-only
                                // entries, followed by the target. They are paired with ATRG and
                                // ARCH in the same order as in the absolute case.
                                positionList.Add( new PositionData( 0, 0, zStartTrigger, 0, 0x4 ) );       // X-Y-R axis or P axis position is set to 0
                                int relativelink1 = positionList.Count + ( m_project.PositionNumberTop - 1 );
                                positionList.Add( new PositionData( 0, 0, zEndTrigger, 0, 0x4 ) );         // X-Y-R axis or P axis position is set to 0
                                int relativelink2 = positionList.Count + ( m_project.PositionNumberTop - 1 );
                                positionList.Add( new PositionData( 0, 0, archDestination.Z, 0, 0x4 ) );           // X-Y-R axis or P axis position is set to 0
                                int relativelink3 = positionList.Count + ( m_project.PositionNumberTop - 1 );
                                positionList.Add( arrayPosition[0] );
                                int relativelink4 = positionList.Count + ( m_project.PositionNumberTop - 1 );
                                stepList.Add( StepData.MakeATRG( relativelink1, relativelink2, "Set arch triggers" ) );
                                stepList.Add( StepData.MakeARCH( relativelink4, relativelink3, "Arch motion" ) );
                            }

                            // Both branches draw the preview from the adjusted current position
                            // over archDestination.Z to the adjusted target. destinationPosition
                            // is not changed here; each move in the group sets it from its own
                            // points.
                            movingPathList.AddRange( CreateArchMovingPath(
                                                     previousPosition.GetVector3(),
                                                     destination.GetVector3(),
                                                     archDestination.Z ) );
                        }
                        break;


                        default:
                        {
                            // Straight approach for CpMove or any other type: one MOVL to the
                            // start point, previewed with the arch line colour, width and stipple.
                            positionList.Add( arrayPosition[0] );
                            stepList.Add( StepData.MakeMOVL( positionList.Count + ( m_project.PositionNumberTop - 1 ), string.Empty ) );
                            movingPathList.AddRange( CreateLineMovingPath(
                                                     m_generateSubProgramPosition.CoaxSoftLimitPosition( destinationPosition ).GetVector3(),
                                                     m_generateSubProgramPosition.CoaxSoftLimitPosition( arrayPosition[0] ).GetVector3(),
                                                     ActionList.ArchLineColor,
                                                     ActionList.ArchLineWidth,
                                                     LineStipplePattern.ArchLine ) );
                        }
                        break;
                    }


                    // Dispensing for the group is switched on once, before the first action, and
                    // only when that first action dispenses. Later actions in the group add no
                    // further BTON.
                    if( actionSubroutineList[stepIndex][0].Dispense == true )
                    {
                        stepList.Add( StepData.MakeBTON( m_project.DispenseCommandPortNumber, string.Empty ) );
                        {
                            // The optional pre-move wait is written only when the first action is
                            // a line, arc or circle, not a point. A wait of zero, within
                            // double.Epsilon, is left out.
                            if( ( actionSubroutineList[stepIndex][0].Type != ActionType.PointMove )
                             && !MathUtility.IsZero( m_project.WaitTimeBeforeDispenseMove, double.Epsilon ) )
                            {
                                stepList.Add( StepData.MakeTIMW( m_project.WaitTimeBeforeDispenseMove ) );
                            }
                        }
                    }


                    // These values are written only by the arc and circle branches of a dispensing
                    // action and are read after the loop for the moving pattern heading. Resetting
                    // them per group keeps an earlier group's geometry out, and C# requires them
                    // to be assigned before that read.
                    radius = 0;
                    startAngle = 0;
                    midAngle = 0;
                    endAngle = 0;


                    //
                    // Add step and position
                    //
                    for( int actionIndex = 0; actionIndex < actionSubroutineList[stepIndex].Count; stepNumber++, actionIndex++ )
                    {
                        // Each action's own positions: element 0 is its start, element 1 is the
                        // end of a line or the second point of an arc or circle, and element 2 is
                        // the third point.
                        arrayPosition = actionSubroutineList[stepIndex][actionIndex].GetPositionArray();

                        foreach( PositionData posData in arrayPosition )
                        {
                            posData.AxisPattern = m_project.AxisPattern;
                        }

                        switch( actionSubroutineList[stepIndex][actionIndex].Type )
                        {
                            case ActionType.PointMove:
                            {
                                // In timer mode the dispense time is a plain wait. The action's
                                // own DispenseTime applies when PointDispenseEffective is set, and
                                // the project PointDispenseTime applies otherwise. This wait is
                                // written for every point action, whatever its Dispense flag.
                                if( m_project.DispenserMode == DispenserMode.Timer )
                                {
                                    if( actionSubroutineList[stepIndex][actionIndex].PointDispenseEffective == true )
                                    {
                                        stepList.Add( StepData.MakeTIMW( actionSubroutineList[stepIndex][actionIndex].DispenseTime, string.Empty ) );
                                    }
                                    else
                                    {
                                        stepList.Add( StepData.MakeTIMW( m_project.PointDispenseTime, string.Empty ) );
                                    }
                                }
                                else
                                {
                                    // Outside timer mode a handshake is written: wait for the
                                    // response input to turn on, BTOF the command port, then wait
                                    // for the response to turn off. When m_cycleTime is set, the
                                    // fixed numbers 7001 and 7000 replace
                                    // DispenseResponsePortNumber.
                                    if( m_cycleTime != null )
                                    {
                                        stepList.Add( StepData.MakeWTON( 7001 ) );
                                    }

                                    else
                                    {
                                        stepList.Add( StepData.MakeWTON( m_project.DispenseResponsePortNumber, string.Empty ) );
                                    }

                                    // Because this BTOF is already written here, the BTOF at the
                                    // end of the group is skipped when the group ends with a point
                                    // action outside timer mode.
                                    stepList.Add( StepData.MakeBTOF( m_project.DispenseCommandPortNumber, string.Empty ) );

                                    if( m_cycleTime != null )
                                    {
                                        stepList.Add( StepData.MakeWTOF( 7000 ) );
                                    }
                                    else
                                    {
                                        stepList.Add( StepData.MakeWTOF( m_project.DispenseResponsePortNumber, string.Empty ) );
                                    }
                                }

                                // The preview point is marked with the action's Dispense flag.
                                movingPathList.Add( CreatePoint(
                                                    m_generateSubProgramPosition.CoaxSoftLimitPosition( arrayPosition[0] ).GetVector3(),
                                                    actionSubroutineList[stepIndex][actionIndex].Dispense ) );

                                // A point move ends where it starts, so the current position
                                // becomes its start point.
                                destinationPosition = arrayPosition[0].GetCopy();
                            }
                            break;


                            case ActionType.LineMove:
                            {
                                // Zero speeds on the end point fall back to the project CP values.
                                // Vel is compared with 0 directly, while Acc and Dcl are tested
                                // with IsZero and double.Epsilon.
                                if( arrayPosition[1].Vel == 0 )
                                {
                                    arrayPosition[1].Vel = m_project.CpVel;
                                }

                                if( MathUtility.IsZero( arrayPosition[1].Acc, double.Epsilon ) == true )
                                {
                                    arrayPosition[1].Acc = m_project.CpAcc;
                                }

                                if( MathUtility.IsZero( arrayPosition[1].Dcl, double.Epsilon ) == true )
                                {
                                    arrayPosition[1].Dcl = m_project.CpDcl;
                                }

                                // SetOutFunction is called only when a following action exists in
                                // the same group. The last action of a group is not passed to it.
                                if( actionIndex + 1 < actionSubroutineList[stepIndex].Count )
                                {
                                    SetOutFunction( actionSubroutineList[stepIndex][actionIndex], actionSubroutineList[stepIndex][actionIndex + 1], arrayPosition[1] );
                                }

                                // GetVector2 leaves out Z, so the dispensing length is measured in
                                // the XY plane between the adjusted start and end.
                                if( actionSubroutineList[stepIndex][actionIndex].Dispense == true )
                                {
                                    double distance = Vector2.CalculateDistance( m_generateSubProgramPosition.CoaxSoftLimitPosition( arrayPosition[0] ).GetVector2(),
                                                                                 m_generateSubProgramPosition.CoaxSoftLimitPosition( arrayPosition[1] ).GetVector2() );

                                    // SetOutFunctionOffd runs where a dispensing stretch ends:
                                    // when the next connected action does not dispense, or when no
                                    // connected action follows. It is not called between two
                                    // connected dispensing actions. Reading actionIndex + 1
                                    // assumes that a connected action has a successor in its
                                    // group.
                                    if( actionSubroutineList[stepIndex][actionIndex].ConnectedNext == true )
                                    {
                                        if( actionSubroutineList[stepIndex][actionIndex + 1].Dispense == false )
                                        {
                                            SetOutFunctionOffd( arrayPosition[1], actionSubroutineList[stepIndex][actionIndex], distance );
                                        }
                                    }
                                    else
                                    {
                                        SetOutFunctionOffd( arrayPosition[1], actionSubroutineList[stepIndex][actionIndex], distance );
                                    }
                                }

                                // The end point is added before its step, so the number computed
                                // from Count is its own.
                                positionList.Add( arrayPosition[1] );

                                // A line joined to a neighbour in either direction becomes a PATH
                                // from and to its own end point, which the merge pass below can
                                // join with adjoining PATH steps. A line with no neighbour becomes
                                // MOVL.
                                if( ( actionSubroutineList[stepIndex][actionIndex].ConnectedPrev == true ) || ( actionSubroutineList[stepIndex][actionIndex].ConnectedNext == true ) )
                                {
                                    stepList.Add( StepData.MakePATH( positionList.Count + ( m_project.PositionNumberTop - 1 ), positionList.Count + ( m_project.PositionNumberTop - 1 ), string.Format( "[{0:D4}]", stepNumber ) ) );
                                }
                                else
                                {
                                    stepList.Add( StepData.MakeMOVL( positionList.Count + ( m_project.PositionNumberTop - 1 ), string.Format( "[{0:D4}]", stepNumber ) ) );
                                }

                                // The line's end becomes the current position for the next move or
                                // moving pattern.
                                destinationPosition = arrayPosition[1].GetCopy();

                                movingPathList.AddRange( CreateLineMovingPath(
                                                         m_generateSubProgramPosition.CoaxSoftLimitPosition( arrayPosition[0] ).GetVector3(),
                                                         m_generateSubProgramPosition.CoaxSoftLimitPosition( arrayPosition[1] ).GetVector3(),
                                                         actionSubroutineList[stepIndex][actionIndex].Dispense ) );
                            }
                            break;

                            case ActionType.ArcMove:
                            {
                                if( arrayPosition[1].Vel == 0 )
                                {
                                    arrayPosition[1].Vel = m_project.CpVel;
                                }

                                if( MathUtility.IsZero( arrayPosition[1].Acc, double.Epsilon ) == true )
                                {
                                    arrayPosition[1].Acc = m_project.CpAcc;
                                }

                                if( MathUtility.IsZero( arrayPosition[1].Dcl, double.Epsilon ) == true )
                                {
                                    arrayPosition[1].Dcl = m_project.CpDcl;
                                }


                                // Same speed defaulting and SetOutFunction rule as for a line,
                                // applied to the arc's second point.
                                if( actionIndex + 1 < actionSubroutineList[stepIndex].Count )
                                {
                                    SetOutFunction( actionSubroutineList[stepIndex][actionIndex], actionSubroutineList[stepIndex][actionIndex + 1], arrayPosition[1] );
                                }

                                if( actionSubroutineList[stepIndex][actionIndex].Dispense == true )
                                {
                                    // Arc geometry is computed only for a dispensing arc. The
                                    // angles also set the heading used by the moving pattern after
                                    // the loop.
                                    Arc.CalculateGeometryInfo( m_generateSubProgramPosition.CoaxSoftLimitPosition( arrayPosition[0] ).GetVector2(),
                                                               m_generateSubProgramPosition.CoaxSoftLimitPosition( arrayPosition[1] ).GetVector2(),
                                                               m_generateSubProgramPosition.CoaxSoftLimitPosition( arrayPosition[2] ).GetVector2(),
                                                               out controlPoint, out radius, out startAngle, out midAngle, out endAngle );

                                    // converse comes from isLineIntersect applied to the
                                    // start-to-end chord, the second point and controlPoint.
                                    bool converse = isLineIntersect( m_generateSubProgramPosition.CoaxSoftLimitPosition( arrayPosition[0] ).GetVector2(),
                                                                     m_generateSubProgramPosition.CoaxSoftLimitPosition( arrayPosition[2] ).GetVector2(),
                                                                     m_generateSubProgramPosition.CoaxSoftLimitPosition( arrayPosition[1] ).GetVector2(), controlPoint );

                                    // converse selects which of the two arc angles is used: true
                                    // keeps it at most 180 degrees, false at least 180. Example:
                                    // start 30 and end 120 give 90, which is kept when converse is
                                    // true and becomes 270 otherwise.
                                    double centralAngle = Math.Abs( endAngle - startAngle );

                                    if( converse == true )
                                    {
                                        if( centralAngle > 180 )
                                        {
                                            centralAngle = 360 - centralAngle;
                                        }
                                    }
                                    else
                                    {
                                        if( centralAngle < 180 )
                                        {
                                            centralAngle = 360 - centralAngle;
                                        }
                                    }

                                    // This is the arc length passed to SetOutFunctionOffd. Radius
                                    // 10 at 90 degrees gives 2 * pi * 10 * 90 / 360, about 15.71;
                                    // at 270 degrees it gives about 47.12.
                                    double distance = 2 * Math.PI * radius * centralAngle / 360;

                                    if( actionSubroutineList[stepIndex][actionIndex].ConnectedNext == true )
                                    {
                                        if( actionSubroutineList[stepIndex][actionIndex + 1].Dispense == false )
                                        {
                                            SetOutFunctionOffd( arrayPosition[1], actionSubroutineList[stepIndex][actionIndex], distance );
                                        }
                                    }
                                    else
                                    {
                                        SetOutFunctionOffd( arrayPosition[1], actionSubroutineList[stepIndex][actionIndex], distance );
                                    }
                                }

                                // Both arc points are added, then ARC2 names the second-to-last
                                // entry (the second point) and the last entry (the end). With
                                // PositionNumberTop 1 and 20 entries, these are positions 19 and
                                // 20.
                                positionList.Add( arrayPosition[1] );
                                positionList.Add( arrayPosition[2] );
                                stepList.Add( StepData.MakeARC2( positionList.Count - 1 + ( m_project.PositionNumberTop - 1 ), positionList.Count + ( m_project.PositionNumberTop - 1 ), string.Format( "[{0:D4}]", stepNumber ) ) );

                                // An arc ends at its third point.
                                destinationPosition = arrayPosition[2].GetCopy();
                                movingPathList.AddRange( CreateArcMovingPath(
                                                         m_generateSubProgramPosition.CoaxSoftLimitPosition( arrayPosition[0] ).GetVector3(),
                                                         m_generateSubProgramPosition.CoaxSoftLimitPosition( arrayPosition[1] ).GetVector3(),
                                                         m_generateSubProgramPosition.CoaxSoftLimitPosition( arrayPosition[2] ).GetVector3(),
                                                         actionSubroutineList[stepIndex][actionIndex].Dispense ) );
                            }
                            break;


                            case ActionType.CircleMove:
                            {
                                if( arrayPosition[1].Vel == 0 )
                                {
                                    arrayPosition[1].Vel = m_project.CpVel;
                                }

                                if( MathUtility.IsZero( arrayPosition[1].Acc, double.Epsilon ) == true )
                                {
                                    arrayPosition[1].Acc = m_project.CpAcc;
                                }

                                if( MathUtility.IsZero( arrayPosition[1].Dcl, double.Epsilon ) == true )
                                {
                                    arrayPosition[1].Dcl = m_project.CpDcl;
                                }

                                if( actionIndex + 1 < actionSubroutineList[stepIndex].Count )
                                {
                                    SetOutFunction( actionSubroutineList[stepIndex][actionIndex], actionSubroutineList[stepIndex][actionIndex + 1], arrayPosition[1] );
                                }

                                if( actionSubroutineList[stepIndex][actionIndex].Dispense == true )
                                {
                                    Circle.CalculateGeometryInfo( m_generateSubProgramPosition.CoaxSoftLimitPosition( arrayPosition[0] ).GetVector2(),
                                                                  m_generateSubProgramPosition.CoaxSoftLimitPosition( arrayPosition[1] ).GetVector2(),
                                                                  m_generateSubProgramPosition.CoaxSoftLimitPosition( arrayPosition[2] ).GetVector2(),
                                                                  out controlPoint, out radius, out startAngle, out midAngle, out endAngle );

                                    // A dispensing circle counts its full circumference, so radius
                                    // 5 gives about 31.42.
                                    double distance = 2 * radius * Math.PI;

                                    if( actionSubroutineList[stepIndex][actionIndex].ConnectedNext == true )
                                    {
                                        if( actionSubroutineList[stepIndex][actionIndex + 1].Dispense == false )
                                        {
                                            SetOutFunctionOffd( arrayPosition[1], actionSubroutineList[stepIndex][actionIndex], distance );
                                        }
                                    }

                                    else
                                    {
                                        SetOutFunctionOffd( arrayPosition[1], actionSubroutineList[stepIndex][actionIndex], distance );
                                    }
                                }

                                positionList.Add( arrayPosition[1] );
                                positionList.Add( arrayPosition[2] );
                                // CIR2 takes the same pair of numbers as ARC2: the second point
                                // and the third point.
                                stepList.Add( StepData.MakeCIR2( positionList.Count - 1 + ( m_project.PositionNumberTop - 1 ), positionList.Count + ( m_project.PositionNumberTop - 1 ), string.Format( "[{0:D4}]", stepNumber ) ) );

                                // A circle closes at its start point, so the current position
                                // returns to element 0.
                                destinationPosition = arrayPosition[0].GetCopy();

                                movingPathList.AddRange( CreateCircleMovingPath(
                                                         m_generateSubProgramPosition.CoaxSoftLimitPosition( arrayPosition[0] ).GetVector3(),
                                                         m_generateSubProgramPosition.CoaxSoftLimitPosition( arrayPosition[1] ).GetVector3(),
                                                         m_generateSubProgramPosition.CoaxSoftLimitPosition( arrayPosition[2] ).GetVector3(),
                                                         actionSubroutineList[stepIndex][actionIndex].Dispense ) );
                            }
                            break;
                        }
                    }


                    // Add step.
                    if( actionSubroutineList[stepIndex][actionSubroutineList[stepIndex].Count - 1].Dispense == true )
                    {

                        // BTOF ends dispensing after the group. It is skipped only for a final
                        // point action outside timer mode, whose handshake has already written it.
                        if( ( actionSubroutineList[stepIndex][actionSubroutineList[stepIndex].Count - 1].Type != ActionType.PointMove )
                            || ( m_project.DispenserMode == DispenserMode.Timer ) )
                        {
                            stepList.Add( StepData.MakeBTOF( m_project.DispenseCommandPortNumber, string.Empty ) );
                        }


                        // The post-dispense wait depends on the group's last action: point actions
                        // use WaitTimeAfterPointDispense and all other types use
                        // WaitTimeAfterLineDispense. A value of 0 or less adds nothing.
                        if( actionSubroutineList[stepIndex][actionSubroutineList[stepIndex].Count - 1].Type == ActionType.PointMove )
                        {
                            if( m_project.WaitTimeAfterPointDispense > 0 )
                            {
                                stepList.Add( StepData.MakeTIMW( m_project.WaitTimeAfterPointDispense, string.Empty ) );
                            }
                        }
                        else
                        {
                            // Waits right after finishing line dispensing.
                            if( m_project.WaitTimeAfterLineDispense > 0 )
                            {
                                stepList.Add( StepData.MakeTIMW( m_project.WaitTimeAfterLineDispense, string.Empty ) );
                            }
                        }


                        // Points use the point pattern table, while lines, arcs and circles use
                        // the line table. nextMovingDirection is the heading the last move ended
                        // with, in degrees, and stays 0 after a point.
                        SortedDictionary<int, DispensingSpecification.PatternInfo> dispensingPatternList = new SortedDictionary<int, DispensingSpecification.PatternInfo>();
                        double nextMovingDirection = 0;

                        switch( actionSubroutineList[stepIndex][actionSubroutineList[stepIndex].Count - 1].Type )
                        {
                            case ActionType.PointMove:
                                dispensingPatternList = m_project.m_dispensingSpecification.DispensingPatternPoint.DispensingPatternList;
                                break;

                            case ActionType.LineMove:
                                dispensingPatternList = m_project.m_dispensingSpecification.DispensingPatternLine.DispensingPatternList;
                                // arrayPosition still holds the last action of the group from the
                                // loop above. CalculateAngleDegree(end, start) is the direction
                                // from start toward end, so the moves go on along the line.
                                nextMovingDirection = Vector2.CalculateAngleDegree( arrayPosition[1].GetVector2(), arrayPosition[0].GetVector2() );
                                break;

                            case ActionType.ArcMove:
                                dispensingPatternList = m_project.m_dispensingSpecification.DispensingPatternLine.DispensingPatternList;

                                // The heading at the arc's end is perpendicular to the radius at
                                // endAngle. When midAngle lies between startAngle and endAngle,
                                // the arc sweeps directly from start to end, so rising angles give
                                // endAngle + 90 and falling ones endAngle - 90. Otherwise the
                                // sweep goes the other way round and the sign flips. Example:
                                // start 0, mid 45, end 90 gives 180; start 0, mid 200, end 90
                                // gives 0.
                                if( startAngle < endAngle )
                                {
                                    if( ( startAngle <= midAngle ) && ( midAngle <= endAngle ) )
                                    {
                                        nextMovingDirection = endAngle + 90;
                                    }
                                    else
                                    {
                                        nextMovingDirection = endAngle - 90;
                                    }
                                }
                                else
                                {
                                    if( ( endAngle <= midAngle ) && ( midAngle <= startAngle ) )
                                    {
                                        nextMovingDirection = endAngle - 90;
                                    }
                                    else
                                    {
                                        nextMovingDirection = endAngle + 90;
                                    }
                                }
                                break;


                            case ActionType.CircleMove:
                                dispensingPatternList = m_project.m_dispensingSpecification.DispensingPatternLine.DispensingPatternList;

                                // Same test for a circle, but the heading is taken at startAngle
                                // because a circle ends where it began. Example: start 0, mid 120,
                                // end 240 gives 90.
                                if( startAngle < endAngle )
                                {
                                    if( ( startAngle <= midAngle ) && ( midAngle <= endAngle ) )
                                    {
                                        nextMovingDirection = startAngle + 90;
                                    }
                                    else
                                    {
                                        nextMovingDirection = startAngle - 90;
                                    }
                                }
                                else
                                {
                                    if( ( endAngle <= midAngle ) && ( midAngle <= startAngle ) )
                                    {
                                        nextMovingDirection = startAngle - 90;
                                    }
                                    else
                                    {
                                        nextMovingDirection = startAngle + 90;
                                    }
                                }
                                break;
                        }


                        // A post-dispense moving pattern runs only when the group's last action
                        // names one.
                        if( actionSubroutineList[stepIndex][actionSubroutineList[stepIndex].Count - 1].DispenseData.MovingPatternNo != null )
                        {
                            PositionData movingPosition = new PositionData();
                            // MovingPatternNo is nullable, and its value is the key into the
                            // chosen pattern table.
                            int movingPatternNo = (int)actionSubroutineList[stepIndex][actionSubroutineList[stepIndex].Count - 1].DispenseData.MovingPatternNo;

                            // A missing pattern number stops generation. The message gets
                            // stepNumber - 1, the label of the group's last action, because
                            // stepNumber has already moved past it.
                            if( dispensingPatternList.ContainsKey( movingPatternNo ) == false )
                            {

                                throw new Exception( string.Format( Properties.Resources.ErrorString0174, stepNumber - 1 ) );
                            }

                            if( dispensingPatternList.Count > 0 )
                            {
                                // Pattern steps run in StepInfoList order. A step that would not
                                // move is skipped with continue, which also drops its waiting
                                // time.
                                foreach( var mpListData in dispensingPatternList[movingPatternNo].StepInfoList )
                                {
                                    movingPosition = mpListData.Value.GetPositionCopy();

                                    // For a direction-based line step, the skip checks depend on
                                    // the step's own axis pattern. With 0x03 a zero horizontal
                                    // distance alone skips it, 0x7 also needs a zero Z offset, and
                                    // 0xf also needs zero RotationR. Other patterns are not
                                    // skipped by this check.
                                    if( mpListData.Value.MovingTypeDetail == StepInfo.MovingTypeDetails.MovingDirection )
                                    {
                                        // Moving Direction of Horizontal (line)
                                        if( mpListData.Value.MovingType == DispensingSpecification.MovingStepType.Line )
                                        {
                                            if( movingPosition.AxisPattern == 0x03 )     // X,Y
                                            {
                                                if( MathUtility.IsZero( mpListData.Value.HorizontalMovingDistance.Value, double.Epsilon ) == true )
                                                {
                                                    continue;
                                                }
                                            }

                                            if( movingPosition.AxisPattern == 0x7 )      // X,Y,Z
                                            {
                                                if( ( MathUtility.IsZero( mpListData.Value.HorizontalMovingDistance.Value, double.Epsilon ) == true )
                                                    && ( MathUtility.IsZero( movingPosition.Z, double.Epsilon ) == true ) )
                                                {
                                                    continue;
                                                }
                                            }

                                            if( movingPosition.AxisPattern == 0xf )      // X,Y,Z,R
                                            {
                                                if( ( MathUtility.IsZero( mpListData.Value.HorizontalMovingDistance.Value, double.Epsilon ) == true )
                                                    && ( MathUtility.IsZero( movingPosition.Z, double.Epsilon ) == true ) )
                                                {
                                                    if( MathUtility.IsZero( mpListData.Value.RotationR.Value, double.Epsilon ) == true )
                                                    {
                                                        continue;
                                                    }
                                                }
                                            }
                                        }

                                        // Moving Direction of Horizontal (arc)
                                        if( mpListData.Value.MovingType == DispensingSpecification.MovingStepType.Arc )    // Inter-arc
                                        {
                                            // A direction-based arc step needs both a radius
                                            // (HorizontalDistance) and a center angle; either one
                                            // being zero skips the step.
                                            if( MathUtility.IsZero( mpListData.Value.HorizontalDistance.Value, double.Epsilon ) == true )
                                            {
                                                continue;
                                            }

                                            if( MathUtility.IsZero( mpListData.Value.ArcMovementCenterAngle.Value, double.Epsilon ) == true )
                                            {
                                                continue;
                                            }
                                        }
                                    }


                                    // Moving Amount of X,Y
                                    if( mpListData.Value.MovingTypeDetail == StepInfo.MovingTypeDetails.XYDistance )
                                    {
                                        // Interline movement
                                        if( mpListData.Value.MovingType == DispensingSpecification.MovingStepType.Line )
                                        {
                                            // XY-distance line steps are skipped when every offset
                                            // in the step's axis pattern is zero. With 0xf,
                                            // RotationR must also be zero.
                                            if( movingPosition.AxisPattern == 0x03 )     // X,Y
                                            {
                                                if( ( MathUtility.IsZero( movingPosition.X, double.Epsilon ) == true )
                                                    && ( MathUtility.IsZero( movingPosition.Y, double.Epsilon ) == true ) )
                                                {
                                                    continue;
                                                }
                                            }

                                            if( movingPosition.AxisPattern == 0x7 )      // X,Y,Z
                                            {
                                                if( ( MathUtility.IsZero( movingPosition.X, double.Epsilon ) == true )
                                                    && ( MathUtility.IsZero( movingPosition.Y, double.Epsilon ) == true )
                                                    && ( MathUtility.IsZero( movingPosition.Z, double.Epsilon ) == true ) )
                                                {
                                                    continue;
                                                }
                                            }

                                            if( movingPosition.AxisPattern == 0xf )      // X,Y,Z,R
                                            {
                                                if( ( MathUtility.IsZero( movingPosition.X, double.Epsilon ) == true )
                                                    && ( MathUtility.IsZero( movingPosition.Y, double.Epsilon ) == true )
                                                    && ( MathUtility.IsZero( movingPosition.Z, double.Epsilon ) == true ) )
                                                {
                                                    if( MathUtility.IsZero( mpListData.Value.RotationR.Value, double.Epsilon ) == true )
                                                    {
                                                        continue;
                                                    }
                                                }
                                            }
                                        }

                                        // Inter-arc movement
                                        if( mpListData.Value.MovingType == DispensingSpecification.MovingStepType.Arc )
                                        {
                                            // An XY-distance arc step needs a nonzero XY offset,
                                            // which places the center, and a nonzero center angle.
                                            if( ( MathUtility.IsZero( movingPosition.X, double.Epsilon ) == true )
                                                && ( MathUtility.IsZero( movingPosition.Y, double.Epsilon ) == true ) )
                                            {
                                                continue;
                                            }

                                            if( MathUtility.IsZero( mpListData.Value.ArcMovementCenterAngle.Value, double.Epsilon ) == true )
                                            {
                                                continue;
                                            }
                                        }
                                    }


                                    // Offsets become absolute by adding the current position.
                                    // Direction-based line steps then replace X and Y below and
                                    // keep the Z and R that were added here.
                                    movingPosition.X = movingPosition.X + destinationPosition.X;
                                    movingPosition.Y = movingPosition.Y + destinationPosition.Y;
                                    movingPosition.Z = movingPosition.Z + destinationPosition.Z;
                                    movingPosition.R = movingPosition.R + destinationPosition.R;

                                    switch( mpListData.Value.MovingType )
                                    {
                                        case DispensingSpecification.MovingStepType.Line:

                                            switch( mpListData.Value.MovingTypeDetail )
                                            {
                                                //
                                                // X and Y axes moving on the movement direction
                                                //
                                                case StepInfo.MovingTypeDetails.MovingDirection:
                                                    // The step's direction is relative to the heading
                                                    // the dispensing ended with. HorizontalDirection 30
                                                    // after a heading of 90 moves at 120 degrees,
                                                    // HorizontalMovingDistance away from the current XY.
                                                    Vector2 movedPosition = Vector2.CalculatePolarDegree( destinationPosition.GetVector2(),
                                                                                                            mpListData.Value.HorizontalMovingDistance.Value,
                                                                                                            ( mpListData.Value.HorizontalDirection.Value + nextMovingDirection ) );

                                                    movingPosition.X = movedPosition.X;
                                                    movingPosition.Y = movedPosition.Y;

                                                    // Each executed step is a MOVL to a new entry, and
                                                    // its target becomes the current position for the
                                                    // next step.
                                                    positionList.Add( movingPosition );
                                                    stepList.Add( StepData.MakeMOVL( positionList.Count + ( m_project.PositionNumberTop - 1 ), string.Empty ) );

                                                    movingPathList.AddRange( CreateDispenseBackMovingPath(
                                                                             m_generateSubProgramPosition.CoaxSoftLimitPosition( destinationPosition ).GetVector3(),
                                                                             m_generateSubProgramPosition.CoaxSoftLimitPosition( movingPosition ).GetVector3() ) );

                                                    destinationPosition = movingPosition.GetCopy();
                                                    break;

                                                //
                                                // The entered X and Y axes moving amount         
                                                //
                                                case StepInfo.MovingTypeDetails.XYDistance:
                                                    // XY-distance line steps move straight to the offset
                                                    // position.
                                                    positionList.Add( movingPosition );
                                                    stepList.Add( StepData.MakeMOVL( positionList.Count + ( m_project.PositionNumberTop - 1 ), string.Empty ) );

                                                    movingPathList.AddRange( CreateDispenseBackMovingPath(
                                                                             m_generateSubProgramPosition.CoaxSoftLimitPosition( destinationPosition ).GetVector3(),
                                                                             m_generateSubProgramPosition.CoaxSoftLimitPosition( movingPosition ).GetVector3() ) );

                                                    destinationPosition = movingPosition.GetCopy();
                                                    break;
                                            }
                                            break;

                                        case DispensingSpecification.MovingStepType.Arc:

                                            switch( mpListData.Value.MovingTypeDetail )
                                            {
                                                //
                                                // Arc inter wire movements of the movement direction
                                                //
                                                case StepInfo.MovingTypeDetails.MovingDirection:
                                                {
                                                    // movedPositionStart is the arc's center,
                                                    // HorizontalDistance away from the current XY along
                                                    // the step direction plus the heading. The tool
                                                    // therefore starts on the circle and sweeps
                                                    // ArcMovementCenterAngle around that center.
                                                    Vector2 movedPositionStart = Vector2.CalculatePolarDegree( destinationPosition.GetVector2(),
                                                                                                         mpListData.Value.HorizontalDistance.Value,
                                                                                                         mpListData.Value.HorizontalDirection.Value + nextMovingDirection );

                                                    // wdAngle is the direction from the center back to
                                                    // the current position (with the argument order of
                                                    // CalculateAngleDegree explained above). The sweep
                                                    // begins at this angle.
                                                    double wdAngle = Vector2.CalculateAngleDegree( destinationPosition.GetVector2(), movedPositionStart );

                                                    Vector2 midDestinetion;
                                                    Vector2 destinetion;
                                                    // The middle and end points lie on the circle at
                                                    // half and at the full center angle past wdAngle.
                                                    midDestinetion = Vector2.CalculatePolarDegree( movedPositionStart,
                                                                                 mpListData.Value.HorizontalDistance.Value,
                                                                                 mpListData.Value.ArcMovementCenterAngle.Value / 2 + wdAngle );
                                                    destinetion = Vector2.CalculatePolarDegree( movedPositionStart,
                                                                                         mpListData.Value.HorizontalDistance.Value,
                                                                                         mpListData.Value.ArcMovementCenterAngle.Value + wdAngle );

                                                    // arrayPosition is reused as a start, middle and end
                                                    // triple for the preview and the new position. All
                                                    // three points keep the current Z.
                                                    arrayPosition = new PositionData[3];
                                                    arrayPosition[0] = destinationPosition;
                                                    arrayPosition[1] = new PositionData( midDestinetion.ToVector3( destinationPosition.Z ) );
                                                    arrayPosition[2] = new PositionData( destinetion.ToVector3( destinationPosition.Z ) );
                                                    arrayPosition[1].Vel = movingPosition.Vel;
                                                    arrayPosition[1].Acc = movingPosition.Acc;
                                                    arrayPosition[1].Dcl = movingPosition.Dcl;

                                                    // ARCC gets the center entry, which carries the
                                                    // step's speeds, together with the center angle. The
                                                    // middle and end points serve only the preview and
                                                    // the new current position.
                                                    PositionData PositionArc = new PositionData( movedPositionStart.ToVector3( destinationPosition.Z ) );
                                                    PositionArc.Vel = movingPosition.Vel;
                                                    PositionArc.Acc = movingPosition.Acc;
                                                    PositionArc.Dcl = movingPosition.Dcl;

                                                    positionList.Add( PositionArc );
                                                    stepList.Add( StepData.MakeARCC( positionList.Count + ( m_project.PositionNumberTop - 1 ), mpListData.Value.ArcMovementCenterAngle.Value, string.Empty ) );

                                                    //201 Incorrect destination when circling around to the start point = not moving!!
                                                    if( Math.Abs( mpListData.Value.ArcMovementCenterAngle.Value ) < 360 )
                                                    {
                                                        movingPathList.AddRange( CreateArcMovingPath(
                                                                                 m_generateSubProgramPosition.CoaxSoftLimitPosition( arrayPosition[0] ).GetVector3(),
                                                                                 m_generateSubProgramPosition.CoaxSoftLimitPosition( arrayPosition[1] ).GetVector3(),
                                                                                 m_generateSubProgramPosition.CoaxSoftLimitPosition( arrayPosition[2] ).GetVector3(),
                                                                                 LineStipplePattern.DispenseBackLine ) );
                                                    }
                                                    else
                                                    {
                                                        // At 360 degrees or more the end meets the start, so
                                                        // the preview circle is drawn through the start, the
                                                        // opposite point (wdAngle + 180) and a point 45
                                                        // degrees on.
                                                        Vector2 MidDest = Vector2.CalculatePolarDegree( movedPositionStart, mpListData.Value.HorizontalDistance.Value, wdAngle + 180 );
                                                        Vector2 MidDest2 = Vector2.CalculatePolarDegree( movedPositionStart, mpListData.Value.HorizontalDistance.Value, wdAngle + 45 );
                                                        PositionData pos1 = new PositionData( MidDest.ToVector3( destinationPosition.Z ) );
                                                        PositionData pos2 = new PositionData( MidDest2.ToVector3( destinationPosition.Z ) );

                                                        movingPathList.AddRange( CreateCircleMovingPath(
                                                                                 m_generateSubProgramPosition.CoaxSoftLimitPosition( arrayPosition[0] ).GetVector3(),
                                                                                 m_generateSubProgramPosition.CoaxSoftLimitPosition( pos1 ).GetVector3(),
                                                                                 m_generateSubProgramPosition.CoaxSoftLimitPosition( pos2 ).GetVector3(),
                                                                                 LineStipplePattern.DispenseBackLine ) );
                                                    }

                                                    // The current position becomes the computed arc end
                                                    // at the current Z.
                                                    destinationPosition = arrayPosition[2].GetCopy();
                                                }
                                                break;


                                                //
                                                // The entered X and Y axes moving amount         
                                                //
                                                case StepInfo.MovingTypeDetails.XYDistance:
                                                {
                                                    // For an XY-distance arc, the offset position is the
                                                    // center and the radius is its distance from the
                                                    // current XY. Current (0,0) and offset (10,0) give
                                                    // center (10,0) and radius 10, with wdAngle pointing
                                                    // from the center back to the tool.
                                                    double distance = Vector2.CalculateDistance( destinationPosition.GetVector2(), movingPosition.GetVector2() );
                                                    double wdAngle = Vector2.CalculateAngleDegree( destinationPosition.GetVector2(), movingPosition.GetVector2() );
                                                    Vector2 midDestinetion = Vector2.CalculatePolarDegree( movingPosition.GetVector2(),
                                                                                          distance,
                                                                                          mpListData.Value.ArcMovementCenterAngle.Value / 2 + wdAngle );
                                                    Vector2 destinetion = Vector2.CalculatePolarDegree( movingPosition.GetVector2(),
                                                                                 distance,
                                                                                 mpListData.Value.ArcMovementCenterAngle.Value + wdAngle );
                                                    arrayPosition = new PositionData[3];
                                                    arrayPosition[0] = destinationPosition;
                                                    arrayPosition[1] = new PositionData( midDestinetion.ToVector3( destinationPosition.Z ) );
                                                    arrayPosition[2] = new PositionData( destinetion.ToVector3( destinationPosition.Z ) );
                                                    arrayPosition[1].Vel = movingPosition.Vel;
                                                    arrayPosition[1].Acc = movingPosition.Acc;
                                                    arrayPosition[1].Dcl = movingPosition.Dcl;

                                                    // Here the center entry is movingPosition itself, so
                                                    // its added Z and R offsets and its speeds are
                                                    // stored as they are.
                                                    positionList.Add( movingPosition );
                                                    stepList.Add( StepData.MakeARCC( positionList.Count + ( m_project.PositionNumberTop - 1 ), mpListData.Value.ArcMovementCenterAngle.Value, string.Empty ) );

                                                    if( Math.Abs( mpListData.Value.ArcMovementCenterAngle.Value ) < 360 )
                                                    {
                                                        movingPathList.AddRange( CreateArcMovingPath(
                                                                                 m_generateSubProgramPosition.CoaxSoftLimitPosition( arrayPosition[0] ).GetVector3(),
                                                                                 m_generateSubProgramPosition.CoaxSoftLimitPosition( arrayPosition[1] ).GetVector3(),
                                                                                 m_generateSubProgramPosition.CoaxSoftLimitPosition( arrayPosition[2] ).GetVector3(),
                                                                                 LineStipplePattern.DispenseBackLine ) );
                                                    }
                                                    else
                                                    {
                                                        // Same full-circle preview as in the direction case,
                                                        // around movingPosition.
                                                        Vector2 MidDest = Vector2.CalculatePolarDegree( movingPosition.GetVector2(), distance, wdAngle + 180 );
                                                        Vector2 MidDest2 = Vector2.CalculatePolarDegree( movingPosition.GetVector2(), distance, wdAngle + 45 );

                                                        PositionData pos1 = new PositionData( MidDest.ToVector3( destinationPosition.Z ) );
                                                        PositionData pos2 = new PositionData( MidDest2.ToVector3( destinationPosition.Z ) );

                                                        movingPathList.AddRange( CreateCircleMovingPath(
                                                                                 m_generateSubProgramPosition.CoaxSoftLimitPosition( arrayPosition[0] ).GetVector3(),
                                                                                 m_generateSubProgramPosition.CoaxSoftLimitPosition( pos1 ).GetVector3(),
                                                                                 m_generateSubProgramPosition.CoaxSoftLimitPosition( pos2 ).GetVector3(),
                                                                                 LineStipplePattern.DispenseBackLine ) );
                                                    }

                                                    // As before, the arc end at the current Z becomes
                                                    // the current position.
                                                    destinationPosition = arrayPosition[2].GetCopy();
                                                }
                                                break;
                                            }
                                            break;
                                    }


                                    // Each executed step may be followed by its own wait, which is
                                    // left out when it is zero within double.Epsilon.
                                    if( MathUtility.IsZero( mpListData.Value.WaitingTimeAfterMovement.Value, double.Epsilon ) == false )
                                    {
                                        stepList.Add( StepData.MakeTIMW( mpListData.Value.WaitingTimeAfterMovement.Value, string.Empty ) );
                                    }
                                }
                            }
                        }
                    }
                }

                //
                // Work home return
                //
                stepList.AddRange( StepData.MakeLineComment( string.Format( "[{0:D4}]", 0 ), true ) );
                // The work home subroutine runs again at the end of each cycle. Z goes to the work
                // home height and the tool returns to the first point before the next cycle.
                stepList.Add( StepData.MakeEXSR( m_project.WorkHomeSubroutineNumber, "Execute subroutine" ) );

                destinationPosition = positionList[1].GetCopy();

                if( m_project.CycleCount > 0 )
                { //
                  // Cycle end (with loop count setting)
                    stepList.AddRange( StepData.MakeLineComment( "Cycle end", true ) );
                    // In a counted loop the counter is incremented by 1 before EDDO jumps back to
                    // the DWLT at cycle top.
                    stepList.Add( StepData.MakeADD( m_project.CycleCountVariableNumber, 1, "Counter increment" ) );
                    stepList.Add( StepData.MakeEDDO( "Jump to cycle top" ) );
                }

                else
                { //
                  // Cycle end (without loop count setting)
                    stepList.AddRange( StepData.MakeLineComment( "Cycle end", true ) );
                    stepList.AddRange( StepData.MakeLineComment( "(Infinite loop)                         *", false ) );
                    // Swaps the last two steps written by the two comment calls above, so they
                    // appear in reverse order before the GOTO.
                    stepList.Reverse( stepList.Count - 2, 2 );
                    // GOTO jumps to the TAG written at cycle top.
                    stepList.Add( StepData.MakeGOTO( m_project.CycleTopTagNumber, "Jump to cycle top" ) );
                }

                //
                // Program end
                //
                stepList.AddRange( StepData.MakeLineComment( "Program end", true ) );
                // EXIT ends the main program, and the work home subroutine follows it in the step
                // list.
                stepList.Add( StepData.MakeEXIT( "Program end" ) );
                stepList.Add( new StepData() );

                //
                // Subroutine moving to the work home position
                //
                stepList.AddRange( StepData.MakeLineComment( "Move to the work home", true ) );
                // BGSR opens subroutine WorkHomeSubroutineNumber, which EXSR calls before the
                // first group and after the last.
                stepList.Add( StepData.MakeBGSR( m_project.WorkHomeSubroutineNumber, string.Empty ) );


                // Z axis arch operation is invalid when 2 axes or fewer are effective.
                if( Define.IsEffectiveZ( m_project.AxisPattern ) == true )
                {
                    // Z moves alone first, to the work home height in slot 0 (PositionNumberTop),
                    // so the other axes travel at that height.
                    stepList.Add( StepData.MakeGRP( 0x0004, "Z-axis" ) );
                    stepList.Add( StepData.MakeMOVP( m_project.PositionNumberTop ) );
                }

                // The group is then all project axes without Z, so AxisPattern 0x7 gives 0x3. The
                // MOVL to slot 1 takes these axes to the first point.
                stepList.Add( StepData.MakeGRP( (UInt16)( m_project.AxisPattern & ~0x04 ), "Other axes" ) );
                stepList.Add( StepData.MakeMOVL( m_project.PositionNumberTop + 1 ) );

                if( Define.IsEffectiveZ( m_project.AxisPattern ) == true )
                {
                    // Z alone then moves to slot 1's height, and GRP with the full pattern
                    // restores all axes before EDSR.
                    stepList.Add( StepData.MakeGRP( 0x0004, "Z-axis" ) );
                    stepList.Add( StepData.MakeMOVP( m_project.PositionNumberTop + 1 ) );
                }

                stepList.Add( StepData.MakeGRP( m_project.AxisPattern, "All axes" ) );
                stepList.Add( StepData.MakeEDSR() );

                // Associate PATH consecutively.
                for( int count = 0; count < stepList.Count; count++ )
                {
                    // Merges a run of PATH steps whose positions follow on, one position per step,
                    // into one PATH that covers the whole range.
                    if( stepList[count].Cmnd == "PATH" )
                    {
                        int startNumber = count;
                        int endNumber = startNumber + 1;

                        for( ; endNumber < stepList.Count; endNumber++ )
                        {
                            if( ( stepList[endNumber].Cmnd != "PATH" ) )
                            {
                                break;
                            }
                            // Operands are strings. A run ends at the first non-PATH step, or
                            // where the previous step's second operand plus 1 differs from this
                            // step's first operand, as when arc points or moving pattern entries
                            // lie between them.
                            int lastPosition = StringUtility.ToInt( stepList[endNumber - 1].Operand2 );
                            int nextPosition = StringUtility.ToInt( stepList[endNumber].Operand1 );

                            if( lastPosition + 1 != nextPosition )
                            {
                                break;
                            }
                        }

                        // endNumber stopped one past the run, so it steps back to the last PATH
                        // included. If that is startNumber, nothing is merged.
                        endNumber--;

                        if( startNumber < endNumber )
                        {
                            // Example: PATH 12 12 [0003], PATH 13 13 [0004] and PATH 14 14 [0005]
                            // become PATH 12 14 with the comment [0003]-[0005]. After the removal,
                            // the outer loop continues with the step after the merged one.
                            stepList[startNumber].Operand2 = stepList[endNumber].Operand1;
                            stepList[startNumber].Comment = stepList[startNumber].Comment + "-" + stepList[endNumber].Comment;
                            stepList.RemoveRange( startNumber + 1, endNumber - startNumber );
                        }
                    }
                }


                //
                // Create a sub-routine
                //
                m_generateSubProgramPosition.CreateSubroutines( stepList, positionList, movingPathList );
            }

            #endregion
        }
        #endregion
    }
}
