/*
 * Stores the timeout monitoring settings for five signal events, each an Info object holding an
 * enabled flag and a detection period. GetCopy deep-copies all five. SerializeProperties writes
 * each one as a start tag, its nested lines one hierarchy level deeper, and an end tag.
 * DeserializeProperties reverses that: it finds each start tag at its own indent, cuts out the
 * lines up to the matching end tag and hands them to the matching Info object. Tag names are the
 * member names of the private HierarchyProperties enums, so the writer and reader stay in step
 * only through those names.
 */
using System;
using System.Collections.Generic;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;

namespace BranoFen.Windows.SelGenerator
{
    public partial class SolderingSpecification
    {
        public partial class SolderingErrorMonitoring
        {
            /// <summary>
            /// タイム アウト監視の仕様
            /// </summary>
            public class SolderingErrorMonitoringTimeoutMontoring
            {
                #region プロパティ

                /// <summary>
                /// 準備完了信号 ON
                /// </summary>
                public SolderingErrorMonitoringTimeoutMontoringInfo ReadySignalOn { get; set; }
                    = new SolderingErrorMonitoringTimeoutMontoringInfo();
                /// <summary>
                /// 準備完了信号 OFF
                /// </summary>
                public SolderingErrorMonitoringTimeoutMontoringInfo ReadySignalOff { get; set; }
                    = new SolderingErrorMonitoringTimeoutMontoringInfo();
                /// <summary>
                /// タクタイルスイッチプローブ接触検知 ON
                /// </summary>
                public SolderingErrorMonitoringTimeoutMontoringInfo IronTipDownSignalOn { get; set; }
                    = new SolderingErrorMonitoringTimeoutMontoringInfo();
                /// <summary>
                /// タクタイルスイッチプローブ接触検知 OFF
                /// </summary>
                public SolderingErrorMonitoringTimeoutMontoringInfo IronTipDownSignalOff { get; set; }
                    = new SolderingErrorMonitoringTimeoutMontoringInfo();
                /// <summary>
                /// 直線半田付け時移動開始(EndPosition移動時)信号 ON
                /// </summary>
                public SolderingErrorMonitoringTimeoutMontoringInfo LineSolderingMovementStartSignalOn { get; set; }
                    = new SolderingErrorMonitoringTimeoutMontoringInfo();

                #endregion

                public SolderingErrorMonitoringTimeoutMontoring GetCopy()
                {
                    // MemberwiseClone alone would leave the copy sharing the five Info objects
                    // with the original. Each one is replaced by its own GetCopy so that editing
                    // the copy cannot change the source.
                    var copy = (SolderingErrorMonitoringTimeoutMontoring)MemberwiseClone();
                    copy.ReadySignalOn = ReadySignalOn.GetCopy();
                    copy.ReadySignalOff = ReadySignalOff.GetCopy();
                    copy.IronTipDownSignalOn = IronTipDownSignalOn.GetCopy();
                    copy.IronTipDownSignalOff = IronTipDownSignalOff.GetCopy();
                    copy.LineSolderingMovementStartSignalOn = LineSolderingMovementStartSignalOn.GetCopy();
                    return copy;
                }
                public void SerializeProperties(List<string> stringList, int hierarchy)
                {
                    // Writes the five blocks in a fixed order. Each block's tag is the enum
                    // member's name at the caller's indent, and the Info lines inside are written
                    // at hierarchy + 1, the level at which DeserializeProperties hands them back
                    // to the Info reader.
                    string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                    stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ReadySignalOn));
                    ReadySignalOn.SerializeProperties(stringList, hierarchy + 1);
                    stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ReadySignalOn));

                    stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ReadySignalOff));
                    ReadySignalOff.SerializeProperties(stringList, hierarchy + 1);
                    stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ReadySignalOff));

                    stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.IronTipDownSignalOn));
                    IronTipDownSignalOn.SerializeProperties(stringList, hierarchy + 1);
                    stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.IronTipDownSignalOn));

                    stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.IronTipDownSignalOff));
                    IronTipDownSignalOff.SerializeProperties(stringList, hierarchy + 1);
                    stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.IronTipDownSignalOff));

                    stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.LineSolderingMovementStartSignalOn));
                    LineSolderingMovementStartSignalOn.SerializeProperties(stringList, hierarchy + 1);
                    stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.LineSolderingMovementStartSignalOn));
                }
                public void DeserializeProperties(List<string> stringList, int hierarchy)
                {
                    // Scans the given lines for start tags at this hierarchy's indent, and tags
                    // may come in any order. A tag whose name is not a member of
                    // HierarchyProperties makes Enum.Parse throw an ArgumentException, which is
                    // not caught here. When SearchEndTagXML returns no line after the start line,
                    // the block is skipped and its Info object keeps its current values, as does
                    // any Info whose tag is absent.
                    string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                    for (int lineNumber = 0; lineNumber < stringList.Count; lineNumber++)
                    {
                        string line = stringList[lineNumber];
                        // Only lines that begin with this hierarchy's indent followed by "<" are
                        // handled, and the "</" test keeps end tags out.
                        if (line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<") && !line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</"))
                        {
                            // ExtractStartTagXML yields the tag name and Enum.Parse maps it onto a
                            // member. This overload is case-sensitive, so the saved tag must match
                            // the member name exactly.
                            HierarchyProperties hp = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(line));

                            switch (hp)
                            {
                                case HierarchyProperties.ReadySignalOn:
                                    {
                                        var endLineNumber = FileUtility.SearchEndTagXML(stringList, lineNumber, hierarchy, typeof(HierarchyProperties), HierarchyProperties.ReadySignalOn);
                                        if (lineNumber < endLineNumber)
                                        {
                                            var newStringList = stringList.GetRange(lineNumber, endLineNumber - lineNumber);
                                            // The sub-list is read at hierarchy + 1, the same
                                            // level SerializeProperties used for the nested lines.
                                            ReadySignalOn.DeserializeProperties(newStringList, hierarchy + 1);
                                            lineNumber = endLineNumber;
                                        }
                                    }
                                    break;
                                // This case and the three after it repeat the same find, slice,
                                // delegate and skip steps; only the tag and the target Info object
                                // differ.
                                case HierarchyProperties.ReadySignalOff:
                                    {
                                        var endLineNumber = FileUtility.SearchEndTagXML(stringList, lineNumber, hierarchy, typeof(HierarchyProperties), HierarchyProperties.ReadySignalOff);
                                        if (lineNumber < endLineNumber)
                                        {
                                            var newStringList = stringList.GetRange(lineNumber, endLineNumber - lineNumber);
                                            ReadySignalOff.DeserializeProperties(newStringList, hierarchy + 1);
                                            lineNumber = endLineNumber;
                                        }
                                    }
                                    break;
                                case HierarchyProperties.IronTipDownSignalOn:
                                    {
                                        var endLineNumber = FileUtility.SearchEndTagXML(stringList, lineNumber, hierarchy, typeof(HierarchyProperties), HierarchyProperties.IronTipDownSignalOn);
                                        if (lineNumber < endLineNumber)
                                        {
                                            var newStringList = stringList.GetRange(lineNumber, endLineNumber - lineNumber);
                                            IronTipDownSignalOn.DeserializeProperties(newStringList, hierarchy + 1);
                                            lineNumber = endLineNumber;
                                        }
                                    }
                                    break;
                                case HierarchyProperties.IronTipDownSignalOff:
                                    {
                                        var endLineNumber = FileUtility.SearchEndTagXML(stringList, lineNumber, hierarchy, typeof(HierarchyProperties), HierarchyProperties.IronTipDownSignalOff);
                                        if (lineNumber < endLineNumber)
                                        {
                                            var newStringList = stringList.GetRange(lineNumber, endLineNumber - lineNumber);
                                            IronTipDownSignalOff.DeserializeProperties(newStringList, hierarchy + 1);
                                            lineNumber = endLineNumber;
                                        }
                                    }
                                    break;
                                case HierarchyProperties.LineSolderingMovementStartSignalOn:
                                    {
                                        var endLineNumber = FileUtility.SearchEndTagXML(stringList, lineNumber, hierarchy, typeof(HierarchyProperties), HierarchyProperties.LineSolderingMovementStartSignalOn);
                                        if (lineNumber < endLineNumber)
                                        {
                                            var newStringList = stringList.GetRange(lineNumber, endLineNumber - lineNumber);
                                            LineSolderingMovementStartSignalOn.DeserializeProperties(newStringList, hierarchy + 1);
                                            lineNumber = endLineNumber;
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                }

                /// <summary>
                /// 異常監視の仕様の詳細を表すクラス
                /// </summary>
                public class SolderingErrorMonitoringTimeoutMontoringInfo
                {
                    #region プロパティ

                    /// <summary>
                    /// 有効/無効
                    /// </summary>
                    public bool Effective
                    {
                        get { return m_Effective; }
                        // The setter stores only what Attribute.Effective.Parse returns, so values
                        // set from code and values read from a file go through the same parser.
                        set { m_Effective = Attribute.Effective.Parse(value); }
                    }
                    /// <summary>
                    /// 検知時間
                    /// </summary>
                    public double? Period
                    {
                        get { return m_Period; }
                        // Period is nullable, and whatever is assigned passes through
                        // Attribute.Period.Parse, which is configured by the DoubleAttribute built
                        // in Attribute.
                        set { m_Period = Attribute.Period.Parse(value); }
                    }

                    #endregion

                    #region フィールド

                    /// <summary>
                    /// Both fields start from their attribute defaults, so an Info object that was
                    /// never read, or whose tags were missing, carries those defaults.
                    /// </summary>
                    private bool m_Effective = Attribute.Effective.DefaultValue;
                    private double? m_Period = Attribute.Period.DefaultValue;

                    #endregion

                    public SolderingErrorMonitoringTimeoutMontoringInfo GetCopy()
                    {
                        // A shallow copy is enough here because both fields are value types (bool
                        // and Nullable<double>), so the copy shares no state with the original.
                        return (SolderingErrorMonitoringTimeoutMontoringInfo)MemberwiseClone();
                    }
                    public void SerializeProperties(List<string> stringList, int hierarchy)
                    {
                        // Effective is written before Period, each as one line at this Info's
                        // indent after conversion by StringUtility.ToString.
                        string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(Effective),
                                typeof(HierarchyProperties), HierarchyProperties.Effective));
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(Period),
                                typeof(HierarchyProperties), HierarchyProperties.Period));
                    }
                    public void DeserializeProperties(List<string> stringList, int hierarchy)
                    {
                        // Reads one-line elements at this hierarchy's indent. Tags may appear in
                        // any order, and a missing tag leaves its property unchanged.
                        string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                        for (int lineNumber = 0; lineNumber < stringList.Count; lineNumber++)
                        {
                            string line = stringList[lineNumber];
                            // The test matches the outer reader's, but here each matched line is a
                            // complete element, so no end tag search or slicing is needed.
                            if (line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<") && !line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</"))
                            {
                                HierarchyProperties hp = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(line));

                                switch (hp)
                                {
                                    case HierarchyProperties.Effective:
                                        try
                                        {
                                            // A failure while extracting or parsing the value is
                                            // rethrown as a new Exception. Its message is built by
                                            // Project.CreateExceptionMessage from the caught
                                            // exception and a per-field resource string:
                                            // String0154 for Effective and String0155 for Period.
                                            var value = FileUtility.GetElement1LineProject(line);
                                            Effective = Attribute.Effective.Parse(value);
                                        }
                                        catch (Exception ex)
                                        {
                                            throw new Exception(Project.CreateExceptionMessage(Resources.String0154, ex));
                                        }
                                        break;
                                    case HierarchyProperties.Period:
                                        try
                                        {
                                            var value = FileUtility.GetElement1LineProject(line);
                                            Period = Attribute.Period.Parse(value);
                                        }
                                        catch (Exception ex)
                                        {
                                            throw new Exception(Project.CreateExceptionMessage(Resources.String0155, ex));
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    #region 内部クラス

                    /// <summary>
                    /// Holds the static parsers that supply each property's default value and parse
                    /// its input, shared by every Info instance.
                    /// </summary>
                    private static class Attribute
                    {
                        /// <summary>
                        /// 有効/無効
                        /// </summary>
                        public static BoolAttribute Effective = new BoolAttribute(false);

                        /// <summary>
                        /// 検知時間
                        /// </summary>
                        public static DoubleAttribute Period = new DoubleAttribute(0.01, 99, null, true);
                    }

                    #endregion

                    /// <summary>
                    /// Member names are the tag names in the saved text and are matched by
                    /// Enum.Parse on read, so renaming a member stops previously written files from
                    /// loading. Inside the Info class this enum hides the outer
                    /// HierarchyProperties.
                    /// </summary>
                    private enum HierarchyProperties
                    {
                        Effective,
                        Period,
                    }
                }

                /// <summary>
                /// Tag names for the five blocks: SerializeProperties writes these names and
                /// DeserializeProperties parses them back, so renaming or removing a member changes
                /// both what is written and what can be read.
                /// </summary>
                private enum HierarchyProperties
                {
                    ReadySignalOn,
                    ReadySignalOff,
                    IronTipDownSignalOn,
                    IronTipDownSignalOff,
                    LineSolderingMovementStartSignalOn,
                }
            }
        }
    }
}
