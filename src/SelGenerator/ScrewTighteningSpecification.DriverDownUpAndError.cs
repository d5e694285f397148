/*
 * Holds settings for a descent/ascent motion (method, current limit, velocity, acceleration,
 * deceleration), four such groups in one container, and two error-signal groups, and moves them to
 * and from a list of indented tag lines. Each object serializes by appending start-tag, value and
 * end-tag lines, and nested objects are written at hierarchy + 1. Deserialization scans for start
 * tags at the object's own indent and uses the tag text, parsed as a private enum, to pick the
 * field to fill. Containers find each child's end tag, hand the enclosed slice of lines to the
 * child at hierarchy + 1, then skip past it. GetCopy clones a container and then replaces every
 * child with the child's own copy, so the copy shares no child objects with the original.
 */
using System;
using System.Collections.Generic;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator;

namespace BranoFen.Windows.SelGenerator
{
    public partial class ScrewTighteningSpecification
    {
        #region 下降・上昇
        public partial class DriverDownUpInfo
        {
            /// <summary>
            /// Static attribute objects used for the default of each field and for the Parse calls
            /// that turn saved text into typed values.
            /// </summary>
            private static class Attribute
            {
                /// <summary>
                /// This initializer reads the outer class's static AvailableDriverDownUpMethod
                /// array, which triggers the outer type's static initialization. That works only
                /// because those outer static arrays do not read Attribute in turn; making them
                /// depend on Attribute would create an initialization cycle.
                /// </summary>
                public static EnumAttribute<DriverDownUpMethod> Method = new EnumAttribute<DriverDownUpMethod> (
                    AvailableDriverDownUpMethod,
                    AvailableDriverDownUpMethod[0]
                );
                public static IntAttribute CurrentLimit = new IntAttribute (
                    1,
                    70,
                    20,
                    true
                );
                public static IntAttribute Velocity = new IntAttribute (
                    1,
                    9999,
                    10,
                    true
                );
                public static DoubleAttribute Acceleration = new DoubleAttribute (
                    0.01,
                    9.99,
                    0.1,
                    true
                );
                public static DoubleAttribute Deceleration = new DoubleAttribute (
                    0.01,
                    9.99,
                    0.1,
                    true
                );
            }

            /// <summary>
            /// Member names double as tag names: Enum.Parse maps the text of a start tag back to
            /// one of these members. Renaming a member therefore stops older saved files from
            /// loading.
            /// </summary>
            private enum HierarchyProperties
            {
                Method,
                CurrentLimit,
                Velocity,
                Acceleration,
                Deceleration,
            }

            /// <summary>
            /// Each field starts at its attribute's DefaultValue. It keeps that value when a file
            /// lacks the matching tag, because DeserializeProperties only touches fields whose tags
            /// it finds.
            /// </summary>
            private DriverDownUpMethod m_Method = Attribute.Method.DefaultValue;
            private int? m_CurrentLimit = Attribute.CurrentLimit.DefaultValue;
            private int? m_Velocity = Attribute.Velocity.DefaultValue;
            private double? m_Acceleration = Attribute.Acceleration.DefaultValue;
            private double? m_Deceleration = Attribute.Deceleration.DefaultValue;

            /// <summary>
            /// Pairs each selectable method with a display string from the resources, in the same
            /// order as AvailableDriverDownUpMethod below.
            /// </summary>
            public static CombinationEnumStrDriverDownUpMethod[] AvailableDriverDownUpMethodList = new CombinationEnumStrDriverDownUpMethod[]
            {
                new CombinationEnumStrDriverDownUpMethod (DriverDownUpMethod.Positioning,   Properties.Resources.String0159),
                new CombinationEnumStrDriverDownUpMethod (DriverDownUpMethod.Push,          Properties.Resources.String0160),
            };
            /// <summary>
            /// Attribute.Method is built from this array and its first element, Positioning, so
            /// reordering the array changes what that attribute receives.
            /// </summary>
            public static readonly DriverDownUpMethod[] AvailableDriverDownUpMethod = new DriverDownUpMethod[]
            {
                DriverDownUpMethod.Positioning,
                DriverDownUpMethod.Push,
            };

            /// <summary>
            /// Reads the lines of one element block and assigns every property whose start tag
            /// appears at exactly this hierarchy's indent. Lines of any other shape are ignored. If
            /// a tag repeats, the later line wins because it is assigned last.
            /// </summary>
            public void DeserializeProperties (List<string> stringList, int hierarchy)
            {
                FileUtility.CleateIndentSaveProject (hierarchy);
                for (int i = 0; i < stringList.Count; i++)
                {
                    string line = stringList[i];
                    // Accepts only opening tags that follow this level's indent directly, so end
                    // tags are excluded, and so is the parent's start tag when a container passes
                    // its slice.
                    if (line.StartsWith (FileUtility.CleateIndentSaveProject (hierarchy) + "<") && !line.StartsWith (FileUtility.CleateIndentSaveProject (hierarchy) + "</"))
                    {
                        // Enum.Parse sits outside the try blocks, so an unknown tag name throws
                        // its own ArgumentException without the resource message. Numeric tag
                        // text, such as "7", parses to an undefined member and falls to default.
                        HierarchyProperties eHierarchyProperties = (HierarchyProperties) Enum.Parse (typeof (HierarchyProperties), FileUtility.ExtractStartTagXML (line));
                        switch (eHierarchyProperties)
                        {
                            case HierarchyProperties.Method:
                                try
                                {
                                    // The value text is cut out of the line, then converted by the
                                    // attribute. Any failure from either call lands in the catch
                                    // below.
                                    string buf = FileUtility.GetElement1LineProject (line);
                                    Method = Attribute.Method.Parse (buf);
                                }
                                catch (Exception e)
                                {
                                    // The original exception reaches the new one only through the
                                    // message that CreateExceptionMessage builds. It is not set as
                                    // InnerException, so callers see a plain Exception whose text
                                    // names the failing property.
                                    throw new Exception (Project.CreateExceptionMessage (Properties.Resources.String0161, e));
                                }
                                break;
                            case HierarchyProperties.CurrentLimit:
                                try
                                {
                                    string buf = FileUtility.GetElement1LineProject (line);
                                    CurrentLimit = Attribute.CurrentLimit.Parse (buf);
                                }
                                catch (Exception e)
                                {
                                    throw new Exception (Project.CreateExceptionMessage (Properties.Resources.String0162, e));
                                }
                                break;
                            case HierarchyProperties.Velocity:
                                try
                                {
                                    string buf = FileUtility.GetElement1LineProject (line);
                                    Velocity = Attribute.Velocity.Parse (buf);
                                }
                                catch (Exception e)
                                {
                                    throw new Exception (Project.CreateExceptionMessage (Properties.Resources.String0084, e));
                                }
                                break;
                            case HierarchyProperties.Acceleration:
                                try
                                {
                                    string buf = FileUtility.GetElement1LineProject (line);
                                    Acceleration = Attribute.Acceleration.Parse (buf);
                                }
                                catch (Exception e)
                                {
                                    throw new Exception (Project.CreateExceptionMessage (Properties.Resources.String0085, e));
                                }
                                break;
                            case HierarchyProperties.Deceleration:
                                try
                                {
                                    string buf = FileUtility.GetElement1LineProject (line);
                                    Deceleration = Attribute.Deceleration.Parse (buf);
                                }
                                catch (Exception e)
                                {
                                    throw new Exception (Project.CreateExceptionMessage (Properties.Resources.String0086, e));
                                }
                                break;
                            // Reached only by numeric tag text that matches no member, and such
                            // lines are skipped silently.
                            default:
                                break;
                        }
                    }
                }
            }
        }
        #endregion

        #region 締付
        /// <summary>
        /// Groups four independent motion settings (tightening and loosening, each at high and low
        /// speed). Every one starts as a fresh DriverDownUpInfo, so none is null unless a caller
        /// assigns null.
        /// </summary>
        public class ScrewTighteningDriverDownUp
        {
            public DriverDownUpInfo ScrewTighteningHighSpeed { get; set; } = new DriverDownUpInfo();
            public DriverDownUpInfo ScrewTighteningLowSpeed { get; set; } = new DriverDownUpInfo();
            public DriverDownUpInfo ScrewLoosenHighSpeed { get; set; } = new DriverDownUpInfo();
            public DriverDownUpInfo ScrewLoosenLowSpeed { get; set; } = new DriverDownUpInfo();

            /// <summary>
            /// Gives back a deep copy: editing the copy's children leaves the original's children
            /// unchanged.
            /// </summary>
            public ScrewTighteningDriverDownUp GetCopy ()
            {
                // MemberwiseClone alone would leave both objects pointing at the same four
                // children. Each is therefore replaced by its own GetCopy result.
                ScrewTighteningDriverDownUp newThis = (ScrewTighteningDriverDownUp) MemberwiseClone ();
                newThis.ScrewTighteningHighSpeed = ScrewTighteningHighSpeed.GetCopy ();
                newThis.ScrewTighteningLowSpeed = ScrewTighteningLowSpeed.GetCopy ();
                newThis.ScrewLoosenHighSpeed = ScrewLoosenHighSpeed.GetCopy ();
                newThis.ScrewLoosenLowSpeed = ScrewLoosenLowSpeed.GetCopy ();
                return newThis;
            }

            /// <summary>
            /// These names are the wrapper tags written around each child block and matched again
            /// on load.
            /// </summary>
            private enum HierarchyProperties
            {
                ScrewTighteningHighSpeed,
                ScrewTighteningLowSpeed,
                ScrewLoosenHighSpeed,
                ScrewLoosenLowSpeed,
            }
            /// <summary>
            /// Writes, for each child in a fixed order, a start tag at this indent, the child's
            /// lines one level deeper, then the matching end tag.
            /// </summary>
            public void SerializeProperties (List<string> stringList, int hierarchy)
            {
                string indent = FileUtility.CleateIndentSaveProject (hierarchy);
                stringList.Add (indent + FileUtility.CleateStartTagSaveProject (typeof (HierarchyProperties), HierarchyProperties.ScrewTighteningHighSpeed));
                // The child writes at hierarchy + 1. Its lines must stay deeper than this level's
                // tags, or DeserializeProperties here would read them as sibling wrapper tags.
                ScrewTighteningHighSpeed.SerializeProperties (stringList, hierarchy + 1);
                stringList.Add (indent + FileUtility.CleateEndTagSaveProject (typeof (HierarchyProperties), HierarchyProperties.ScrewTighteningHighSpeed));
                stringList.Add (indent + FileUtility.CleateStartTagSaveProject (typeof (HierarchyProperties), HierarchyProperties.ScrewTighteningLowSpeed));
                ScrewTighteningLowSpeed.SerializeProperties (stringList, hierarchy + 1);
                stringList.Add (indent + FileUtility.CleateEndTagSaveProject (typeof (HierarchyProperties), HierarchyProperties.ScrewTighteningLowSpeed));
                stringList.Add (indent + FileUtility.CleateStartTagSaveProject (typeof (HierarchyProperties), HierarchyProperties.ScrewLoosenHighSpeed));
                ScrewLoosenHighSpeed.SerializeProperties (stringList, hierarchy + 1);
                stringList.Add (indent + FileUtility.CleateEndTagSaveProject (typeof (HierarchyProperties), HierarchyProperties.ScrewLoosenHighSpeed));
                stringList.Add (indent + FileUtility.CleateStartTagSaveProject (typeof (HierarchyProperties), HierarchyProperties.ScrewLoosenLowSpeed));
                ScrewLoosenLowSpeed.SerializeProperties (stringList, hierarchy + 1);
                stringList.Add (indent + FileUtility.CleateEndTagSaveProject (typeof (HierarchyProperties), HierarchyProperties.ScrewLoosenLowSpeed));
            }
            /// <summary>
            /// Splits the lines into one block per wrapper tag and passes each block to the
            /// matching child. Wrappers missing from the file leave that child at its current
            /// values.
            /// </summary>
            public void DeserializeProperties (List<string> stringList, int hierarchy)
            {
                FileUtility.CleateIndentSaveProject (hierarchy);
                for (int i = 0; i < stringList.Count; i++)
                {
                    string line = stringList[i];
                    if (line.StartsWith (FileUtility.CleateIndentSaveProject (hierarchy) + "<") && !line.StartsWith (FileUtility.CleateIndentSaveProject (hierarchy) + "</"))
                    {
                        HierarchyProperties eHierarchyProperties = (HierarchyProperties) Enum.Parse (typeof (HierarchyProperties), FileUtility.ExtractStartTagXML (line));
                        switch (eHierarchyProperties)
                        {
                            case HierarchyProperties.ScrewTighteningHighSpeed:
                                // Finds the line of this element's end tag, searching from the
                                // start tag at index i.
                                int screwTighteningHighSpeedEndLine = FileUtility.SearchEndTagXML (stringList, i, hierarchy, typeof (HierarchyProperties), HierarchyProperties.ScrewTighteningHighSpeed);
                                // Only a result past i yields a non-empty block. Otherwise the
                                // element is skipped and scanning goes on from the next line.
                                if (i < screwTighteningHighSpeedEndLine)
                                {
                                    List<string> buf = stringList.GetRange (i, screwTighteningHighSpeedEndLine - i);
                                    // The child filters on the deeper indent, so the wrapper's
                                    // start-tag line included at the head of the slice is ignored
                                    // there.
                                    ScrewTighteningHighSpeed.DeserializeProperties (buf, hierarchy + 1);
                                    // Sets i to the end-tag line, and the loop's i++ then moves
                                    // past it. In the example, scanning resumes at index 9, so the
                                    // child's inner lines are never parsed at this level.
                                    i = screwTighteningHighSpeedEndLine;
                                }
                                break;
                            case HierarchyProperties.ScrewTighteningLowSpeed:
                                int screwTighteningLowSpeedEndLine = FileUtility.SearchEndTagXML (stringList, i, hierarchy, typeof (HierarchyProperties), HierarchyProperties.ScrewTighteningLowSpeed);
                                if (i < screwTighteningLowSpeedEndLine)
                                {
                                    List<string> buf = stringList.GetRange (i, screwTighteningLowSpeedEndLine - i);
                                    ScrewTighteningLowSpeed.DeserializeProperties (buf, hierarchy + 1);
                                    i = screwTighteningLowSpeedEndLine;
                                }
                                break;
                            case HierarchyProperties.ScrewLoosenHighSpeed:
                                int screwLoosenHighSpeedEndLine = FileUtility.SearchEndTagXML (stringList, i, hierarchy, typeof (HierarchyProperties), HierarchyProperties.ScrewLoosenHighSpeed);
                                if (i < screwLoosenHighSpeedEndLine)
                                {
                                    List<string> buf = stringList.GetRange (i, screwLoosenHighSpeedEndLine - i);
                                    ScrewLoosenHighSpeed.DeserializeProperties (buf, hierarchy + 1);
                                    i = screwLoosenHighSpeedEndLine;
                                }
                                break;
                            case HierarchyProperties.ScrewLoosenLowSpeed:
                                int screwLoosenLowSpeedEndLine = FileUtility.SearchEndTagXML (stringList, i, hierarchy, typeof (HierarchyProperties), HierarchyProperties.ScrewLoosenLowSpeed);
                                if (i < screwLoosenLowSpeedEndLine)
                                {
                                    List<string> buf = stringList.GetRange (i, screwLoosenLowSpeedEndLine - i);
                                    ScrewLoosenLowSpeed.DeserializeProperties (buf, hierarchy + 1);
                                    i = screwLoosenLowSpeedEndLine;
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
        }
        #endregion

        #region エラー
        public partial class ScrewTighteningError
        {
            /// <summary>
            /// Both error groups start as new instances and are written and read under wrapper tags
            /// in the same way as the motion settings.
            /// </summary>
            public ScrewTighteningErrorErrorDetectionSignal ErrorDetectionSignal { get; set; } = new ScrewTighteningErrorErrorDetectionSignal();
            public ScrewTighteningErrorProgramEndResumeTriggerSignal ProgramEndResumeTriggerSignal { get; set; } = new ScrewTighteningErrorProgramEndResumeTriggerSignal();

            /// <summary>
            /// Gives back a deep copy: the clone gets its own copy of each signal group instead of
            /// sharing them.
            /// </summary>
            public ScrewTighteningError GetCopy ()
            {
                ScrewTighteningError newThis = (ScrewTighteningError) MemberwiseClone ();
                newThis.ErrorDetectionSignal = ErrorDetectionSignal.GetCopy ();
                newThis.ProgramEndResumeTriggerSignal = ProgramEndResumeTriggerSignal.GetCopy ();
                return newThis;
            }

            /// <summary>
            /// Emits the ErrorDetectionSignal block first and then the
            /// ProgramEndResumeTriggerSignal block. Each sits between wrapper tags, with its
            /// contents at hierarchy + 1.
            /// </summary>
            public void SerializeProperties (List<string> stringList, int hierarchy)
            {
                string indent = FileUtility.CleateIndentSaveProject (hierarchy);
                stringList.Add (indent + FileUtility.CleateStartTagSaveProject (typeof (HierarchyProperties), HierarchyProperties.ErrorDetectionSignal));
                ErrorDetectionSignal.SerializeProperties (stringList, hierarchy + 1);
                stringList.Add (indent + FileUtility.CleateEndTagSaveProject (typeof (HierarchyProperties), HierarchyProperties.ErrorDetectionSignal));
                stringList.Add (indent + FileUtility.CleateStartTagSaveProject (typeof (HierarchyProperties), HierarchyProperties.ProgramEndResumeTriggerSignal));
                ProgramEndResumeTriggerSignal.SerializeProperties (stringList, hierarchy + 1);
                stringList.Add (indent + FileUtility.CleateEndTagSaveProject (typeof (HierarchyProperties), HierarchyProperties.ProgramEndResumeTriggerSignal));
            }
            /// <summary>
            /// Follows the same slice-and-skip pattern as
            /// ScrewTighteningDriverDownUp.DeserializeProperties, with two children in place of
            /// four.
            /// </summary>
            public void DeserializeProperties (List<string> stringList, int hierarchy)
            {
                FileUtility.CleateIndentSaveProject (hierarchy);
                for (int i = 0; i < stringList.Count; i++)
                {
                    string line = stringList[i];
                    if (line.StartsWith (FileUtility.CleateIndentSaveProject (hierarchy) + "<") && !line.StartsWith (FileUtility.CleateIndentSaveProject (hierarchy) + "</"))
                    {
                        HierarchyProperties eHierarchyProperties = (HierarchyProperties) Enum.Parse (typeof (HierarchyProperties), FileUtility.ExtractStartTagXML (line));
                        switch (eHierarchyProperties)
                        {
                            case HierarchyProperties.ErrorDetectionSignal:
                                // The end-tag search and the i < end guard work as in the driver
                                // container. A block without a usable end tag is skipped.
                                int errorDetectionSignalEndLine = FileUtility.SearchEndTagXML (stringList, i, hierarchy, typeof (HierarchyProperties), HierarchyProperties.ErrorDetectionSignal);
                                if (i < errorDetectionSignalEndLine)
                                {
                                    List<string> buf = stringList.GetRange (i, errorDetectionSignalEndLine - i);
                                    ErrorDetectionSignal.DeserializeProperties (buf, hierarchy + 1);
                                    i = errorDetectionSignalEndLine;
                                }
                                break;
                            case HierarchyProperties.ProgramEndResumeTriggerSignal:
                                int programEndResumeTriggerSignalEndLine = FileUtility.SearchEndTagXML (stringList, i, hierarchy, typeof (HierarchyProperties), HierarchyProperties.ProgramEndResumeTriggerSignal);
                                if (i < programEndResumeTriggerSignalEndLine)
                                {
                                    List<string> buf = stringList.GetRange (i, programEndResumeTriggerSignalEndLine - i);
                                    ProgramEndResumeTriggerSignal.DeserializeProperties (buf, hierarchy + 1);
                                    i = programEndResumeTriggerSignalEndLine;
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
            }

            #region ErrorDetectionSignal Class
            /// <summary>
            /// A flag and an optional port number, each stored as one tag line.
            /// </summary>
            public class ScrewTighteningErrorErrorDetectionSignal
            {
                private static class Attribute
                {
                    public static BoolAttribute Output = new BoolAttribute (
                        false
                    );
                    /// <summary>
                    /// Unlike the integer attributes above, this one receives null as its third
                    /// argument, so the nullable field below starts from whatever DefaultValue that
                    /// yields.
                    /// </summary>
                    public static IntAttribute OutputPortNumber = new IntAttribute (
                        0,
                        9999,
                        null,
                        true
                    );
                };
                private enum HierarchyProperties
                {
                    Output,
                    OutputPortNumber,
                }

                /// <summary>
                /// The fields hold only a bool and an int?, both value types.
                /// </summary>
                private bool m_Output = Attribute.Output.DefaultValue;
                private int? m_OutputPortNumber = Attribute.OutputPortNumber.DefaultValue;

                public bool Output
                {
                    get { return m_Output; }
                    // Every assignment, including those made during deserialization, goes through
                    // the attribute's Parse overload for the typed value.
                    set { m_Output = Attribute.Output.Parse (value); }
                }
                public int? OutputPortNumber
                {
                    get { return m_OutputPortNumber; }
                    set { m_OutputPortNumber = Attribute.OutputPortNumber.Parse (value); }
                }

                /// <summary>
                /// A shallow clone is already a fully independent copy here, since the class has
                /// only value-type fields.
                /// </summary>
                public ScrewTighteningErrorErrorDetectionSignal GetCopy ()
                {
                    return (ScrewTighteningErrorErrorDetectionSignal) MemberwiseClone ();
                }

                /// <summary>
                /// Writes one self-contained line per property, Output first, through
                /// StringUtility.ToString. DeserializeProperties reads these back with
                /// GetElement1LineProject.
                /// </summary>
                public void SerializeProperties (List<string> stringList, int hierarchy)
                {
                    string indent = FileUtility.CleateIndentSaveProject (hierarchy);
                    stringList.Add (FileUtility.CleateSaveFile1LineProject (indent, StringUtility.ToString (Output), typeof (HierarchyProperties), HierarchyProperties.Output));
                    stringList.Add (FileUtility.CleateSaveFile1LineProject (indent, StringUtility.ToString (OutputPortNumber), typeof (HierarchyProperties), HierarchyProperties.OutputPortNumber));
                }
                /// <summary>
                /// Reads single-line elements at this indent. Both properties keep their defaults
                /// when their lines are absent.
                /// </summary>
                public void DeserializeProperties (List<string> stringList, int hierarchy)
                {
                    FileUtility.CleateIndentSaveProject (hierarchy);
                    for (int i = 0; i < stringList.Count; i++)
                    {
                        string line = stringList[i];
                        if (line.StartsWith (FileUtility.CleateIndentSaveProject (hierarchy) + "<") && !line.StartsWith (FileUtility.CleateIndentSaveProject (hierarchy) + "</"))
                        {
                            HierarchyProperties eHierarchyProperties = (HierarchyProperties) Enum.Parse (typeof (HierarchyProperties), FileUtility.ExtractStartTagXML (line));
                            switch (eHierarchyProperties)
                            {
                                case HierarchyProperties.Output:
                                    try
                                    {
                                        string buf = FileUtility.GetElement1LineProject (line);
                                        // The value is parsed twice: Parse turns the text into a
                                        // bool here, then the Output setter runs it through Parse
                                        // again.
                                        Output = Attribute.Output.Parse (buf);
                                    }
                                    catch (Exception e)
                                    {
                                        throw new Exception (Project.CreateExceptionMessage (Properties.Resources.String0132, e));
                                    }
                                    break;
                                case HierarchyProperties.OutputPortNumber:
                                    try
                                    {
                                        string buf = FileUtility.GetElement1LineProject (line);
                                        OutputPortNumber = Attribute.OutputPortNumber.Parse (buf);
                                    }
                                    catch (Exception e)
                                    {
                                        throw new Exception (Project.CreateExceptionMessage (Properties.Resources.String0133, e));
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
            }
            #endregion

            #region ProgramEndResumeTriggerSignal Class
            public partial class ScrewTighteningErrorProgramEndResumeTriggerSignal
            {
                /// <summary>
                /// As with the error-detection signal, assignments pass through the attribute's
                /// Parse before they are stored.
                /// </summary>
                public int? InputPortNumber
                {
                    get { return m_InputPortNumber; }
                    set { m_InputPortNumber = Attribute.InputPortNumber.Parse (value); }
                }
                public SignalLevel SignalLevel
                {
                    get { return m_SignalLevel; }
                    set { m_SignalLevel = Attribute.SignalLevel.Parse (value); }
                }

                /// <summary>
                /// A shallow clone; its callers treat it as this group's full copy.
                /// </summary>
                public ScrewTighteningErrorProgramEndResumeTriggerSignal GetCopy ()
                {
                    return (ScrewTighteningErrorProgramEndResumeTriggerSignal) MemberwiseClone ();
                }

                /// <summary>
                /// Writes InputPortNumber and then SignalLevel, one line each, at this hierarchy's
                /// indent.
                /// </summary>
                public void SerializeProperties (List<string> stringList, int hierarchy)
                {
                    string indent = FileUtility.CleateIndentSaveProject (hierarchy);
                    stringList.Add (FileUtility.CleateSaveFile1LineProject (indent, StringUtility.ToString (InputPortNumber), typeof (HierarchyProperties), HierarchyProperties.InputPortNumber));
                    // SignalLevel is saved as its underlying integer, not its name, so changing
                    // the numeric values of the enum's members changes what existing files mean.
                    stringList.Add (FileUtility.CleateSaveFile1LineProject (indent, StringUtility.ToString ((int) SignalLevel), typeof (HierarchyProperties), HierarchyProperties.SignalLevel));
                }
            }
            #endregion
        }
        #endregion
    }
}
