/*
 * Models how soldering error monitoring reacts to faults: a retraction move with its position, two
 * error-detection output signals (soldering-unit error and timeout), and a choice between ending
 * the program and resuming, with a trigger input port and signal level. Scalar property setters
 * pass every value through a static Attribute descriptor, and each backing field starts from that
 * descriptor's default. SerializeProperties appends one text line per scalar and wraps each
 * sub-object in start and end tag lines, with the sub-object written one hierarchy level deeper.
 * DeserializeProperties scans for start tags at its own indent, parses scalars in place and hands
 * the lines of each sub-object block to that sub-object at hierarchy + 1. The GetCopy methods
 * clone an object and then replace its sub-object references with their own copies, so a copy and
 * its original do not share sub-objects.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using BranoFen.Windows.AllProject;
using Utility = BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator
{
    public partial class SolderingSpecification
    {
        public partial class SolderingErrorMonitoring
        {
            public partial class SolderingErrorMonitoringRetraction
            {
                /// <summary>
                /// Static descriptor that supplies the initial value and the parsing rule for the
                /// retraction flag. Fields that start from it pick up its default when an instance
                /// is constructed.
                /// </summary>
                private static class Attribute
                {
                    //初期値 = false, 型 = bool
                    public static Utility.BoolAttribute MoveToRetractionPosition = new Utility.BoolAttribute(false);
                }

                /// <summary>
                /// Member names double as the tag names looked up by Enum.Parse in
                /// DeserializeProperties, so renaming a member stops older saved tags from being
                /// recognised.
                /// </summary>
                private enum HierarchyProperties
                {
                    MoveToRetractionPosition,
                    RetractionPosition,
                }

                /// <summary>
                /// Starts at the descriptor's default, which the comment in Attribute gives as
                /// false.
                /// </summary>
                private bool m_MoveToRetractionPosition
                    = Attribute.MoveToRetractionPosition.DefaultValue;

                /// <summary>
                /// Initialised to a fresh instance so DeserializeProperties can fill it in place
                /// without a null check.
                /// </summary>
                public RetractionPosition RetractionPosition
                {
                    get;
                    set;
                } = new RetractionPosition();

                #region "XML"

                /// <summary>
                /// Reads only lines that start a tag at this hierarchy's indent; deeper lines are
                /// consumed by the child block they belong to. An unknown tag name at this level
                /// throws from Enum.Parse, outside any try, and stops the load.
                /// </summary>
                public void DeserializeProperties(List<string> stringList, int hierarchy)
                {
                    // The indent for this level is the prefix that identifies lines belonging
                    // directly to this object rather than to a nested child.
                    string indent = Utility.FileUtility.CleateIndentSaveProject(hierarchy);
                    for (int indexa = 0; indexa < stringList.Count; indexa++)
                    {
                        string line = stringList[indexa];
                        // These prefixes are rebuilt on every pass but depend only on the indent,
                        // so they are the same for every line.
                        string startTagHierarchy = indent + "<";
                        string endTagHierarchy = indent + "</";
                        if (line.StartsWith(startTagHierarchy))
                        {
                            // End-tag lines at this level are skipped here. A nested block's end
                            // tag is also jumped over through the indexa assignment below.
                            if (!line.StartsWith(endTagHierarchy))
                            {
                                // The tag text must match a HierarchyProperties member exactly;
                                // Enum.Parse is case-sensitive in this overload and throws on an
                                // unknown name.
                                HierarchyProperties hierarchyProperties
                                    = (HierarchyProperties)Enum.Parse(
                                            typeof(HierarchyProperties),
                                            Utility.FileUtility.ExtractStartTagXML(line));
                                switch (hierarchyProperties)
                                {
                                    case HierarchyProperties.MoveToRetractionPosition:
                                        try
                                        {
                                            // The value sits on the same line as its tag, so a
                                            // single line is enough to read it.
                                            string elementString
                                                = Utility.FileUtility.GetElement1LineProject(line);
                                            MoveToRetractionPosition
                                                = Attribute.MoveToRetractionPosition.Parse(elementString);
                                        }
                                        catch (Exception e)
                                        {
                                            // Any parse failure is rethrown with a resource
                                            // message specific to this property, and the original
                                            // exception is handed to CreateExceptionMessage so its
                                            // detail is kept.
                                            throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0131, e));
                                        }
                                        break;
                                    case HierarchyProperties.RetractionPosition:
                                        {
                                            // Finds the index of the matching end tag at this same
                                            // hierarchy, searching from the current start-tag
                                            // line.
                                            int indexb
                                                = Utility.FileUtility.SearchEndTagXML(
                                                        stringList,
                                                        indexa,
                                                        hierarchy,
                                                        typeof(HierarchyProperties),
                                                        HierarchyProperties.RetractionPosition);
                                            // Only a block whose end tag lies after its start tag
                                            // is read; otherwise the child keeps its current
                                            // values and the scan moves on to the next line.
                                            if (indexa < indexb)
                                            {
                                                List<string> childStrList
                                                    = stringList.GetRange(
                                                            indexa,
                                                            indexb - indexa);
                                                // The child parses with hierarchy + 1, so it matches
                                                // its own deeper indent. The parent's start-tag line
                                                // at the head of the slice does not carry that
                                                // indent and is not read as a child field.
                                                this.RetractionPosition.DeserializeProperties(
                                                        childStrList,
                                                        hierarchy + 1);
                                                // Setting indexa to the end-tag index makes the
                                                // loop's increment resume on the line after the end
                                                // tag. The child's lines are therefore never re-read
                                                // as fields of this level.
                                                indexa = indexb;
                                            }
                                            break;
                                        }
                                }
                            }
                        }
                    }
                }

                #endregion
            }

            /// <summary>
            /// Groups the two output signals raised on a soldering-unit error and on a timeout,
            /// each with its own enable flag and port number.
            /// </summary>
            public class SolderingErrorMonitoringErrorDetectionSignal
            {
                public SolderingErrorMonitoringErrorDetectionSignalInfo
                        SolderingUnitError
                {
                    get;
                    set;
                } = new SolderingErrorMonitoringErrorDetectionSignalInfo();

                public SolderingErrorMonitoringErrorDetectionSignalInfo
                        TimeoutError
                {
                    get;
                    set;
                } = new SolderingErrorMonitoringErrorDetectionSignalInfo();

                /// <summary>
                /// MemberwiseClone alone would leave the copy pointing at the same two Info
                /// objects. Both are therefore replaced with their own copies, so editing the copy
                /// does not change the original.
                /// </summary>
                public SolderingErrorMonitoringErrorDetectionSignal GetCopy()
                {
                    var copySolderingErrorMonitoringErrorDetectionSignal
                        = (SolderingErrorMonitoringErrorDetectionSignal)MemberwiseClone();
                    copySolderingErrorMonitoringErrorDetectionSignal.SolderingUnitError
                        = this.SolderingUnitError.GetCopy();
                    copySolderingErrorMonitoringErrorDetectionSignal.TimeoutError
                        = this.TimeoutError.GetCopy();
                    return copySolderingErrorMonitoringErrorDetectionSignal;
                }

                /// <summary>
                /// One output signal: whether it is emitted, and on which port. The port is
                /// nullable, so "no port" is a valid state.
                /// </summary>
                public class SolderingErrorMonitoringErrorDetectionSignalInfo
                {
                    /// <summary>
                    /// The in-code comments give the ranges: Output defaults to false, and
                    /// OutputPortNumber defaults to null and is limited to 0 to 9999. The trailing
                    /// true passed to IntAttribute sits beside that null default.
                    /// </summary>
                    private static class Attribute
                    {
                        //初期値 = false, 型 = bool
                        public static Utility.BoolAttribute
                                Output
                            = new Utility.BoolAttribute(false);

                        //初期値 = null, 最小値 = 0, 最大値 = 9999, 型 = int
                        public static Utility.IntAttribute
                                OutputPortNumber
                            = new Utility.IntAttribute(0, 9999, null, true);
                    }

                    /// <summary>
                    /// Backing fields start from the descriptor defaults and change only through
                    /// the setters below.
                    /// </summary>
                    private bool m_Output
                        = Attribute.Output.DefaultValue;
                    public bool Output
                    {
                        get
                        {
                            return m_Output;
                        }
                        set
                        {
                            // Assignments are routed through the descriptor's Parse even when a
                            // typed bool is given, so the descriptor's rules apply to code and
                            // file values alike.
                            m_Output = Attribute.Output.Parse(value);
                        }
                    }

                    /// <summary>
                    /// Nullable, so an unset port (the default) can be told apart from port 0.
                    /// </summary>
                    private int? m_OutputPortNumber
                        = Attribute.OutputPortNumber.DefaultValue;
                    public int? OutputPortNumber
                    {
                        get
                        {
                            return m_OutputPortNumber;
                        }
                        set
                        {
                            // The value passes through the descriptor's Parse, which is configured
                            // with the 0 to 9999 range shown in Attribute.
                            m_OutputPortNumber = Attribute.OutputPortNumber.Parse(value);
                        }
                    }

                    /// <summary>
                    /// Tag names for this object's two scalar lines; the same members are parsed
                    /// back on load, so names must stay in step between save and load.
                    /// </summary>
                    private enum HierarchyProperties
                    {
                        Output,
                        OutputPortNumber,
                    }

                    /// <summary>
                    /// A shallow clone is a full copy here, because every instance field is a bool
                    /// or a nullable int.
                    /// </summary>
                    public SolderingErrorMonitoringErrorDetectionSignalInfo GetCopy()
                    {
                        return (SolderingErrorMonitoringErrorDetectionSignalInfo)MemberwiseClone();
                    }

                    #region "XML"

                    /// <summary>
                    /// Writes exactly two single-line elements, Output then OutputPortNumber, both
                    /// at this hierarchy's indent. This is the layout DeserializeProperties reads
                    /// back.
                    /// </summary>
                    public void SerializeProperties(List<string> stringList, int hierarchy)
                    {
                        string indent = Utility.FileUtility.CleateIndentSaveProject(hierarchy);
                        stringList
                            .Add(Utility.FileUtility.CleateSaveFile1LineProject(indent,
                                   Utility.StringUtility.ToString(Output),
                                   typeof(HierarchyProperties),
                                   HierarchyProperties.Output));
                        // A null port number is handed to StringUtility.ToString as is; reading it
                        // back depends on the descriptor's Parse accepting that text.
                        stringList
                            .Add(Utility.FileUtility.CleateSaveFile1LineProject(indent,
                                   Utility.StringUtility.ToString(OutputPortNumber),
                                   typeof(HierarchyProperties),
                                   HierarchyProperties.OutputPortNumber));
                    }

                    /// <summary>
                    /// Has the same line-scanning scheme as the other readers, but without nested
                    /// blocks: each recognised tag is parsed from its own line.
                    /// </summary>
                    public void DeserializeProperties(List<string> stringList, int hierarchy)
                    {
                        string indent = Utility.FileUtility.CleateIndentSaveProject(hierarchy);
                        for (int indexa = 0; indexa < stringList.Count; indexa++)
                        {
                            string line = stringList[indexa];
                            string startTagHierarchy = indent + "<";
                            string endTagHierarchy = indent + "</";
                            if (line.StartsWith(startTagHierarchy))
                            {
                                if (!line.StartsWith(endTagHierarchy))
                                {
                                    // A tag that is not Output or OutputPortNumber throws here and
                                    // aborts the load.
                                    HierarchyProperties hierarchyProperties
                                        = (HierarchyProperties)Enum.Parse(
                                                typeof(HierarchyProperties),
                                                Utility.FileUtility.ExtractStartTagXML(line));
                                    switch (hierarchyProperties)
                                    {
                                        case HierarchyProperties.Output:
                                            try
                                            {
                                                string elementString
                                                    = Utility.FileUtility.GetElement1LineProject(line);
                                                Output
                                                    = Attribute.Output.Parse(elementString);
                                            }
                                            catch (Exception e)
                                            {
                                                // Each property has its own resource message, so a
                                                // load error points at the element that failed.
                                                throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0132, e));
                                            }
                                            break;
                                        // The parsed value is assigned through the property
                                        // setter, so it goes through the descriptor's Parse a
                                        // second time.
                                        case HierarchyProperties.OutputPortNumber:
                                            try
                                            {
                                                string elementString
                                                    = Utility.FileUtility.GetElement1LineProject(line);
                                                OutputPortNumber
                                                    = Attribute.OutputPortNumber.Parse(elementString);
                                            }
                                            catch (Exception e)
                                            {
                                                throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0133, e));
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    #endregion
                }

                /// <summary>
                /// The names of these members become the wrapper tags around each Info block, both
                /// when writing and when Enum.Parse reads them back.
                /// </summary>
                private enum HierarchyProperties
                {
                    SolderingUnitError,
                    TimeoutError,
                }

                #region "XML"

                /// <summary>
                /// Writes a start tag, the Info's lines at hierarchy + 1, and an end tag for
                /// SolderingUnitError, then the same for TimeoutError. The deeper indent is what
                /// lets DeserializeProperties tell the wrapper lines apart from the Info's own
                /// lines.
                /// </summary>
                public void SerializeProperties(List<string> stringList, int hierarchy)
                {
                    string indent = Utility.FileUtility.CleateIndentSaveProject(hierarchy);
                    // The indent is prepended here to the tag text returned by
                    // CleateStartTagSaveProject, whereas CleateSaveFile1LineProject takes the
                    // indent as an argument.
                    stringList.Add(indent + Utility.FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.SolderingUnitError));
                    this.SolderingUnitError.SerializeProperties(stringList, hierarchy + 1);
                    stringList.Add(indent + Utility.FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.SolderingUnitError));

                    // TimeoutError is written after SolderingUnitError. The reader matches blocks
                    // by tag name, so either order loads.
                    stringList.Add(indent + Utility.FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.TimeoutError));
                    this.TimeoutError.SerializeProperties(stringList, hierarchy + 1);
                    stringList.Add(indent + Utility.FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.TimeoutError));
                }

                /// <summary>
                /// Finds each wrapper block at this indent and passes its lines to the matching
                /// Info object, one level deeper.
                /// </summary>
                public void DeserializeProperties(List<string> stringList, int hierarchy)
                {
                    string indent = Utility.FileUtility.CleateIndentSaveProject(hierarchy);
                    for (int indexa = 0; indexa < stringList.Count; indexa++)
                    {
                        string line = stringList[indexa];
                        string startTagHierarchy = indent + "<";
                        string endTagHierarchy = indent + "</";
                        if (line.StartsWith(startTagHierarchy))
                        {
                            if (!line.StartsWith(endTagHierarchy))
                            {
                                HierarchyProperties hierarchyProperties
                                    = (HierarchyProperties)Enum.Parse(
                                            typeof(HierarchyProperties),
                                            Utility.FileUtility.ExtractStartTagXML(line));
                                switch (hierarchyProperties)
                                {
                                    // Each case delegates to its own Info instance; the
                                    // slice-and-skip logic is otherwise identical between the two
                                    // cases.
                                    case HierarchyProperties.SolderingUnitError:
                                        {
                                            int indexb
                                                = Utility.FileUtility.SearchEndTagXML(
                                                        stringList,
                                                        indexa,
                                                        hierarchy,
                                                        typeof(HierarchyProperties),
                                                        HierarchyProperties.SolderingUnitError);
                                            // If no end tag is found after the start tag, this
                                            // Info keeps its current values.
                                            if (indexa < indexb)
                                            {
                                                List<string> childStrList
                                                    = stringList.GetRange(
                                                            indexa,
                                                            indexb - indexa);
                                                this.SolderingUnitError.DeserializeProperties(
                                                        childStrList,
                                                        hierarchy + 1);
                                                indexa = indexb;
                                            }
                                            break;
                                        }
                                    // Same handling as SolderingUnitError, but matched against the
                                    // TimeoutError end tag.
                                    case HierarchyProperties.TimeoutError:
                                        {
                                            int indexb
                                                = Utility.FileUtility.SearchEndTagXML(
                                                        stringList,
                                                        indexa,
                                                        hierarchy,
                                                        typeof(HierarchyProperties),
                                                        HierarchyProperties.TimeoutError);
                                            if (indexa < indexb)
                                            {
                                                List<string> childStrList
                                                    = stringList.GetRange(
                                                            indexa,
                                                            indexb - indexa);
                                                this.TimeoutError.DeserializeProperties(
                                                        childStrList,
                                                        hierarchy + 1);
                                                // Skipping to the end tag prevents the Info's Output
                                                // and OutputPortNumber lines from reaching this
                                                // level's Enum.Parse. They would fail there, because
                                                // this enum has no such members.
                                                indexa = indexb;
                                            }
                                            break;
                                        }
                                }
                            }
                        }
                    }
                }

                #endregion
            }

            /// <summary>
            /// Settings for what to do after an error: the action taken on a soldering-unit error,
            /// plus the input port and signal level that act as the trigger.
            /// </summary>
            public class SolderingErrorMonitoringProgramEndResume
            {
                /// <summary>
                /// TriggerSignalInputPortNumber is limited to 0 to 9999 with a default of 0, and it
                /// is built with false where OutputPortNumber uses true. TriggerSignalLevel's
                /// default is AvailableSignalLevel[3], which is InportOnEdge, so reordering that
                /// array changes the default.
                /// </summary>
                private static class Attribute
                {
                    //初期値 = 0, 最小値 = 0, 最大値 = 9999, 型 = int
                    public static Utility.IntAttribute
                            TriggerSignalInputPortNumber
                        = new Utility.IntAttribute(0, 9999, 0, false);

                    //初期値 = InportOnEdge, 型 = enum
                    public static Utility.EnumAttribute<SignalLevel>
                            TriggerSignalLevel
                        = new Utility.EnumAttribute<SignalLevel>(
                                AvailableSignalLevel,
                                AvailableSignalLevel[3]);
                }

                /// <summary>
                /// Tag names for one nested block and two single-line values. The reader resolves
                /// them with Enum.Parse, so names must match saved files exactly.
                /// </summary>
                private enum HierarchyProperties
                {
                    SolderingUnitError,
                    TriggerSignalInputPortNumber,
                    TriggerSignalLevel,
                }

                /// <summary>
                /// Initialised to a fresh instance so loading can fill it in place, and so GetCopy
                /// can copy it without a null check.
                /// </summary>
                public SolderingErrorMonitoringProgramEndResumeSolderingUnitError
                        SolderingUnitError
                {
                    get;
                    set;
                } = new SolderingErrorMonitoringProgramEndResumeSolderingUnitError();

                /// <summary>
                /// Declared nullable, but it starts from the descriptor's default of 0 instead of
                /// null.
                /// </summary>
                private int? m_TriggerSignalInputPortNumber
                    = Attribute.TriggerSignalInputPortNumber.DefaultValue;
                public int? TriggerSignalInputPortNumber
                {
                    get
                    {
                        return m_TriggerSignalInputPortNumber;
                    }
                    set
                    {
                        // Assignments pass through the descriptor's Parse, which is built with the
                        // 0 to 9999 range.
                        m_TriggerSignalInputPortNumber = Attribute.TriggerSignalInputPortNumber.Parse(value);
                    }
                }

                /// <summary>
                /// Pairs each signal level with a resource string, in the same order as
                /// AvailableSignalLevel, so that an index into one matches the same level in the
                /// other.
                /// </summary>
                public static CombinationEnumStrSignalLevel[] AvailableSignalLevelList = {
                            new CombinationEnumStrSignalLevel(SignalLevel.InportOffLevel,Properties.Resources.String0126),
                            new CombinationEnumStrSignalLevel(SignalLevel.InportOnLevel,Properties.Resources.String0127),
                            new CombinationEnumStrSignalLevel(SignalLevel.InportOffEdge,Properties.Resources.String0128),
                            new CombinationEnumStrSignalLevel(SignalLevel.InportOnEdge,Properties.Resources.String0129),
                        };
                /// <summary>
                /// The set of levels the TriggerSignalLevel descriptor is built with; it is also
                /// indexed by position for the default.
                /// </summary>
                private static readonly SignalLevel[] AvailableSignalLevel
                    = {
                            SignalLevel.InportOffLevel,
                            SignalLevel.InportOnLevel,
                            SignalLevel.InportOffEdge,
                            SignalLevel.InportOnEdge,
                        };
                /// <summary>
                /// Saved as its integer value, so ProgramEnd is 0 and ResumeNext is 1. Reordering
                /// or inserting members would change what existing saved values mean.
                /// </summary>
                public enum AfterErrorOperation
                {
                    ProgramEnd,
                    ResumeNext,
                }

                /// <summary>
                /// Starts at the descriptor's default, InportOnEdge.
                /// </summary>
                private SignalLevel
                        m_TriggerSignalLevel
                    = Attribute.TriggerSignalLevel.DefaultValue;
                public SignalLevel
                        TriggerSignalLevel
                {
                    get
                    {
                        return m_TriggerSignalLevel;
                    }
                    set
                    {
                        // The value goes through the descriptor's Parse, which was built with the
                        // four levels in AvailableSignalLevel.
                        m_TriggerSignalLevel = Attribute.TriggerSignalLevel.Parse(value);
                    }
                }

                /// <summary>
                /// Scalar fields are copied by MemberwiseClone, and the SolderingUnitError
                /// reference is replaced with its own copy so the clone does not share it.
                /// </summary>
                public SolderingErrorMonitoringProgramEndResume GetCopy()
                {
                    var copySolderingErrorMonitoringProgramEndResume
                        = (SolderingErrorMonitoringProgramEndResume)MemberwiseClone();
                    copySolderingErrorMonitoringProgramEndResume.SolderingUnitError
                        = this.SolderingUnitError.GetCopy();
                    return copySolderingErrorMonitoringProgramEndResume;
                }

                /// <summary>
                /// Holds the single choice of what happens after a soldering-unit error.
                /// </summary>
                public class SolderingErrorMonitoringProgramEndResumeSolderingUnitError
                {
                    /// <summary>
                    /// The default is AvailableAfterErrorOperation[0], which is ProgramEnd, so
                    /// reordering that array changes the default.
                    /// </summary>
                    private static class Attribute
                    {
                        //初期値 = "ProgramEnd"
                        public static Utility.EnumAttribute<SolderingErrorMonitoringProgramEndResume.AfterErrorOperation>
                                Type
                            = new Utility.EnumAttribute<SolderingErrorMonitoringProgramEndResume.AfterErrorOperation>(
                                    AvailableAfterErrorOperation,
                                    AvailableAfterErrorOperation[0]);
                    }

                    /// <summary>
                    /// Starts at ProgramEnd, taken from the descriptor.
                    /// </summary>
                    private SolderingErrorMonitoringProgramEndResume.AfterErrorOperation
                            m_Type
                        = Attribute.Type.DefaultValue;

                    /// <summary>
                    /// Its single member gives the tag name for the one line this block writes and
                    /// reads.
                    /// </summary>
                    private enum HierarchyProperties
                    {
                        Type,
                    }

                    /// <summary>
                    /// Lists the operations the Type descriptor is built with; its first entry is
                    /// the default.
                    /// </summary>
                    public static readonly SolderingErrorMonitoringProgramEndResume.AfterErrorOperation[] AvailableAfterErrorOperation
                        = {
                                SolderingErrorMonitoringProgramEndResume.AfterErrorOperation.ProgramEnd,
                                SolderingErrorMonitoringProgramEndResume.AfterErrorOperation.ResumeNext,
                            };

                    public SolderingErrorMonitoringProgramEndResume.AfterErrorOperation
                            Type
                    {
                        get
                        {
                            return m_Type;
                        }
                        set
                        {
                            // Assignments pass through the descriptor's Parse, which was built
                            // with both operations in AvailableAfterErrorOperation.
                            m_Type = Attribute.Type.Parse(value);
                        }
                    }

                    /// <summary>
                    /// A shallow clone is a complete copy here, because the only instance field
                    /// holds an enum value.
                    /// </summary>
                    public SolderingErrorMonitoringProgramEndResumeSolderingUnitError GetCopy()
                    {
                        return (SolderingErrorMonitoringProgramEndResumeSolderingUnitError)MemberwiseClone();
                    }

                    #region "Xml"

                    /// <summary>
                    /// Writes one line holding Type as its integer value; for example, ResumeNext
                    /// is saved as 1.
                    /// </summary>
                    public void SerializeProperties(List<string> stringList, int hierarchy)
                    {
                        string indent = Utility.FileUtility.CleateIndentSaveProject(hierarchy);
                        stringList
                            .Add(Utility.FileUtility.CleateSaveFile1LineProject(
                                    indent,
                                    Utility.StringUtility.ToString((int)Type),
                                    typeof(HierarchyProperties), HierarchyProperties.Type));
                    }

                    /// <summary>
                    /// Reads the integer text written by SerializeProperties back through the Type
                    /// descriptor's Parse.
                    /// </summary>
                    public void DeserializeProperties(List<string> stringList, int hierarchy)
                    {
                        string indent = Utility.FileUtility.CleateIndentSaveProject(hierarchy);
                        for (int indexa = 0; indexa < stringList.Count; indexa++)
                        {
                            string line = stringList[indexa];
                            string startTagHierarchy = indent + "<";
                            string endTagHierarchy = indent + "</";
                            if (line.StartsWith(startTagHierarchy))
                            {
                                if (!line.StartsWith(endTagHierarchy))
                                {
                                    // A tag other than Type at this indent throws from Enum.Parse
                                    // before reaching the switch.
                                    HierarchyProperties hierarchyProperties
                                        = (HierarchyProperties)Enum.Parse(
                                                typeof(HierarchyProperties),
                                                Utility.FileUtility.ExtractStartTagXML(line));
                                    switch (hierarchyProperties)
                                    {
                                        case HierarchyProperties.Type:
                                            try
                                            {
                                                string elementString
                                                    = Utility.FileUtility.GetElement1LineProject(line);
                                                // The parsed value is assigned through the Type
                                                // setter, so it passes through the descriptor a
                                                // second time.
                                                Type = Attribute.Type.Parse(elementString);
                                            }
                                            catch (Exception e)
                                            {
                                                throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0134, e));
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    #endregion
                }

                /// <summary>
                /// The order is the nested SolderingUnitError block at hierarchy + 1, then the port
                /// line, then the signal-level line. The reader finds each by tag name, not by
                /// position.
                /// </summary>
                public void SerializeProperties(List<string> stringList, int hierarchy)
                {
                    string indent = Utility.FileUtility.CleateIndentSaveProject(hierarchy);
                    // Only the wrapper tags carry this level's indent; the child's lines come out
                    // one level deeper.
                    stringList.Add(indent + Utility.FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.SolderingUnitError));
                    this.SolderingUnitError.SerializeProperties(stringList, hierarchy + 1);
                    stringList.Add(indent + Utility.FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.SolderingUnitError));
                    // A null port number is passed through StringUtility.ToString unchanged.
                    stringList
                        .Add(Utility.FileUtility.CleateSaveFile1LineProject(
                                indent,
                                Utility.StringUtility.ToString(TriggerSignalInputPortNumber),
                                typeof(HierarchyProperties),
                                HierarchyProperties.TriggerSignalInputPortNumber));
                    // The level is saved as its integer value instead of its name, so changing the
                    // numeric values of SignalLevel would change what saved settings mean when
                    // they are loaded.
                    stringList
                        .Add(Utility.FileUtility.CleateSaveFile1LineProject(
                                indent,
                                Utility.StringUtility.ToString((int)TriggerSignalLevel),
                                typeof(HierarchyProperties),
                                HierarchyProperties.TriggerSignalLevel));
                }

                /// <summary>
                /// Combines both schemes: the nested SolderingUnitError block is sliced out and
                /// delegated, while the port number and signal level are parsed from their own
                /// lines.
                /// </summary>
                public void DeserializeProperties(List<string> stringList, int hierarchy)
                {
                    string indent = Utility.FileUtility.CleateIndentSaveProject(hierarchy);
                    for (int indexa = 0; indexa < stringList.Count; indexa++)
                    {
                        string line = stringList[indexa];
                        string startTagHierarchy = indent + "<";
                        string endTagHierarchy = indent + "</";
                        if (line.StartsWith(startTagHierarchy))
                        {
                            if (!line.StartsWith(endTagHierarchy))
                            {
                                HierarchyProperties hierarchyProperties
                                    = (HierarchyProperties)Enum.Parse(
                                            typeof(HierarchyProperties),
                                            Utility.FileUtility.ExtractStartTagXML(line));
                                switch (hierarchyProperties)
                                {
                                    // The slice from the start tag up to, but not including, the
                                    // end tag goes to the child at hierarchy + 1. indexa then
                                    // jumps to the end tag so the child's Type line is not parsed
                                    // here.
                                    case HierarchyProperties.SolderingUnitError:
                                        {
                                            int indexb
                                                = Utility.FileUtility.SearchEndTagXML(
                                                        stringList,
                                                        indexa,
                                                        hierarchy,
                                                        typeof(HierarchyProperties),
                                                        HierarchyProperties.SolderingUnitError);
                                            if (indexa < indexb)
                                            {
                                                List<string> childStrList
                                                    = stringList.GetRange(
                                                            indexa,
                                                            indexb - indexa);
                                                this.SolderingUnitError.DeserializeProperties(
                                                        childStrList,
                                                        hierarchy + 1);
                                                indexa = indexb;
                                            }
                                            break;
                                        }
                                    // The port text is parsed by the descriptor and then assigned
                                    // through the setter, which parses it again.
                                    case HierarchyProperties.TriggerSignalInputPortNumber:
                                        try
                                        {
                                            string elementString
                                                = Utility.FileUtility.GetElement1LineProject(line);
                                            TriggerSignalInputPortNumber
                                                = Attribute.TriggerSignalInputPortNumber.Parse(elementString);
                                        }
                                        catch (Exception e)
                                        {
                                            throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0136, e));
                                        }
                                        break;
                                    // The integer text written by SerializeProperties is turned
                                    // back into a SignalLevel by the descriptor's Parse.
                                    case HierarchyProperties.TriggerSignalLevel:
                                        try
                                        {
                                            string elementString
                                                = Utility.FileUtility.GetElement1LineProject(line);
                                            TriggerSignalLevel
                                                = Attribute.TriggerSignalLevel.Parse(elementString);
                                        }
                                        catch (Exception e)
                                        {
                                            // The failure is wrapped with a message specific to
                                            // the signal level, keeping the original exception.
                                            throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0137, e));
                                        }
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
