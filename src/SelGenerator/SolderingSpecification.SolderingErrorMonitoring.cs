/*
 * Holds the error monitoring specification as four nested setting objects, a table of
 * ErrorMonitoringInfo entries keyed by number, and three reset-signal values, and rebuilds them
 * from saved text. DeserializeProperties walks the lines at one hierarchy level. Block tags are
 * cut out up to their end tag and handed to the matching nested object or to a new
 * ErrorMonitoringInfo, while one-line tags are parsed directly into the reset-signal properties.
 * Parse failures on the one-line values are rethrown with a message built from a per-field
 * resource string.
 */
using System;
using System.Collections.Generic;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;

namespace BranoFen.Windows.SelGenerator
{
    public partial class SolderingSpecification
    {
        /// <summary>
        /// 異常監視の仕様を表すクラス
        /// </summary>
        public partial class SolderingErrorMonitoring
        {
            #region プロパティ

            /// <summary>
            /// タイム アウト監視の仕様
            /// </summary>
            public SolderingErrorMonitoringTimeoutMontoring TimeoutMonitoring { get; set; } = new SolderingErrorMonitoringTimeoutMontoring();
            /// <summary>
            /// 退避の仕様
            /// </summary>
            public SolderingErrorMonitoringRetraction Retraction { get; set; } = new SolderingErrorMonitoringRetraction();
            /// <summary>
            /// 異常検知信号
            /// </summary>
            public SolderingErrorMonitoringErrorDetectionSignal ErrorDetectionSignal { get; set; } = new SolderingErrorMonitoringErrorDetectionSignal();
            /// <summary>
            /// プログラム終了再開検知
            /// </summary>
            public SolderingErrorMonitoringProgramEndResume ProgramEndResume { get; set; } = new SolderingErrorMonitoringProgramEndResume();

            #endregion

            #region フィールド

            /// <summary>
            /// Keyed by the number that ErrorMonitoringInfo.DeserializeProperties returns, and
            /// emptied at the start of each read.
            /// </summary>
            private Dictionary<int, ErrorMonitoringInfo> m_errorMonitoringInfo = new Dictionary<int, ErrorMonitoringInfo>();
            /// <summary>
            /// The three reset-signal fields start from their attribute defaults and keep them when
            /// their tags are absent from the text being read.
            /// </summary>
            private bool m_ResetSignalOutput = Attribute.ResetSignalOutput.DefaultValue;
            private int? m_ResetSignalOutportNumber = Attribute.ResetSignalOutportNumber.DefaultValue;
            private double? m_ResetSignalPulseWidth = Attribute.ResetSignalPulseWidth.DefaultValue;

            #endregion

            /// <summary>
            /// Rebuilds this object from lines at the given hierarchy level. The dictionary is
            /// cleared first so that a second read does not mix or collide with old entries. The
            /// four nested objects are not replaced, so they overwrite only what their own blocks
            /// supply. An unknown tag name makes Enum.Parse throw outside any try block.
            /// </summary>
            public void DeserializeProperties(List<string> stringList, int hierarchy)
            {
                m_errorMonitoringInfo.Clear();
                string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                for (int lineNumber = 0; lineNumber < stringList.Count; lineNumber++)
                {
                    string line = stringList[lineNumber];
                    if (line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<") && !line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</"))
                    {
                        HierarchyProperties hp = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(line));
                        // Block tags and one-line tags share this enum; which kind a tag is
                        // depends only on the case that handles it.
                        switch (hp)
                        {
                            case HierarchyProperties.ErrorMonitoringInfo:
                                {
                                    var endLineNumber = FileUtility.SearchEndTagXML(stringList, lineNumber, hierarchy, typeof(HierarchyProperties), HierarchyProperties.ErrorMonitoringInfo);
                                    if (lineNumber < endLineNumber)
                                    {
                                        var newStringList = stringList.GetRange(lineNumber, endLineNumber - lineNumber);
                                        try
                                        {
                                            var errorMonitoringInfo = new ErrorMonitoringInfo();
                                            // Each entry reads its own number from its lines. A
                                            // number already in the dictionary makes
                                            // Dictionary.Add throw an ArgumentException, and that
                                            // or any read error is rethrown as a plain Exception
                                            // carrying only the original message.
                                            var no = errorMonitoringInfo.DeserializeProperties(newStringList, hierarchy + 1);
                                            m_errorMonitoringInfo.Add(no, errorMonitoringInfo);
                                        }
                                        catch(Exception ex)
                                        {
                                            throw new Exception(ex.Message);
                                        }
                                        // Jumping to the end tag lets the loop continue after the
                                        // block instead of scanning its inner lines.
                                        lineNumber = endLineNumber;
                                    }
                                }
                                break;
                            case HierarchyProperties.TimeoutMonitoring:
                                {
                                    var endLineNumber = FileUtility.SearchEndTagXML(stringList, lineNumber, hierarchy, typeof(HierarchyProperties), HierarchyProperties.TimeoutMonitoring);
                                    if (lineNumber < endLineNumber)
                                    {
                                        var newStringList = stringList.GetRange(lineNumber, endLineNumber - lineNumber);
                                        // Each of the four nested objects receives its own block,
                                        // read at hierarchy + 1.
                                        TimeoutMonitoring.DeserializeProperties(newStringList, hierarchy + 1);
                                        lineNumber = endLineNumber;
                                    }
                                }
                                break;
                            case HierarchyProperties.Retraction:
                                {
                                    var endLineNumber = FileUtility.SearchEndTagXML(stringList, lineNumber, hierarchy, typeof(HierarchyProperties), HierarchyProperties.Retraction);
                                    if (lineNumber < endLineNumber)
                                    {
                                        var newStringList = stringList.GetRange(lineNumber, endLineNumber - lineNumber);
                                        Retraction.DeserializeProperties(newStringList, hierarchy + 1);
                                        lineNumber = endLineNumber;
                                    }
                                }
                                break;
                            case HierarchyProperties.ErrorDetectionSignal:
                                {
                                    var endLineNumber = FileUtility.SearchEndTagXML(stringList, lineNumber, hierarchy, typeof(HierarchyProperties), HierarchyProperties.ErrorDetectionSignal);
                                    if (lineNumber < endLineNumber)
                                    {
                                        var newStringList = stringList.GetRange(lineNumber, endLineNumber - lineNumber);
                                        ErrorDetectionSignal.DeserializeProperties(newStringList, hierarchy + 1);
                                        lineNumber = endLineNumber;
                                    }
                                }
                                break;
                            case HierarchyProperties.ProgramEndResume:
                                {
                                    var endLineNumber = FileUtility.SearchEndTagXML(stringList, lineNumber, hierarchy, typeof(HierarchyProperties), HierarchyProperties.ProgramEndResume);
                                    if (lineNumber < endLineNumber)
                                    {
                                        var newStringList = stringList.GetRange(lineNumber, endLineNumber - lineNumber);
                                        ProgramEndResume.DeserializeProperties(newStringList, hierarchy + 1);
                                        lineNumber = endLineNumber;
                                    }
                                }
                                break;
                            case HierarchyProperties.ResetSignalOutput:
                                {
                                    try
                                    {
                                        // The value is taken from the same line as the tag, parsed
                                        // by the matching attribute and assigned through the
                                        // property. Any failure becomes a new Exception built by
                                        // Project.CreateExceptionMessage from String0073,
                                        // String0074 or String0075 and the caught exception.
                                        var value = FileUtility.GetElement1LineProject(line);
                                        ResetSignalOutput = Attribute.ResetSignalOutput.Parse(value);
                                    }
                                    catch (Exception ex)
                                    {
                                        throw new Exception(Project.CreateExceptionMessage(Resources.String0073, ex));
                                    }
                                }
                                break;
                            case HierarchyProperties.ResetSignalOutportNumber:
                                {
                                    try
                                    {
                                        var value = FileUtility.GetElement1LineProject(line);
                                        ResetSignalOutportNumber = Attribute.ResetSignalOutportNumber.Parse(value);
                                    }
                                    catch (Exception ex)
                                    {
                                        throw new Exception(Project.CreateExceptionMessage(Resources.String0074, ex));
                                    }
                                }
                                break;
                            case HierarchyProperties.ResetSignalPulseWidth:
                                {
                                    try
                                    {
                                        var value = FileUtility.GetElement1LineProject(line);
                                        // Parse returns a nullable double here. If it yields null,
                                        // .Value throws InvalidOperationException, which the catch
                                        // below turns into the String0075 error, so a pulse width
                                        // that parses to null fails the read instead of being
                                        // stored.
                                        ResetSignalPulseWidth = Attribute.ResetSignalPulseWidth.Parse(value).Value;
                                    }
                                    catch (Exception ex)
                                    {
                                        throw new Exception(Project.CreateExceptionMessage(Resources.String0075, ex));
                                    }
                                }
                                break;
                        }
                    }
                }
            }
        }
    }
}
