/*
 * Holds error-detection settings for a screw-tightening condition: whether a floating screw is
 * detected and with what tolerance and retry count, what action to take when an error is detected,
 * whether a slipping screw is detected and its wait time, and how a screw is loosened. Each class
 * keeps its values in private fields seeded from the DefaultValue of static descriptors in its
 * nested Attribute class, and every property setter passes the value through that descriptor's
 * Parse. GetCopy produces a copy of each object. SerializeProperties writes one indented tagged
 * line per value through FileUtility, naming each tag after a member of a private
 * HierarchyProperties enum, and DeserializeProperties reads those tags back from a list of lines.
 * The action class also writes its RetractionPosition as a tagged block one level deeper, and when
 * reading it hands that block's lines to the nested object.
 */
using System;  
using System.Collections.Generic;
using System.Windows.Forms;

using BranoFen.Windows.AllProject;
using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator
{
    public partial class ScrewTighteningSpecification
    {
        public partial class ConditionInfo
        {
            public partial class ConditionInfoErrorDetection
            {
                public partial class ErrorDetectionScrewFloating
                {
                    /// <summary>
                    /// Starts from the Detect descriptor's default, so a new instance, or one whose
                    /// saved data has no Detect tag, keeps that value.
                    /// </summary>
                    private bool m_Detect = Attribute.Detect.DefaultValue;

                    private double? m_PermissibleAmount = Attribute.PermissibleAmount.DefaultValue;

                    /// <summary>
                    /// Backing field for RetryCount. It is nullable, so a missing count can be
                    /// stored as null rather than a number.
                    /// </summary>
                    private int? m_RetryCount = Attribute.RetryCount.DefaultValue;
                    public int? RetryCount
                    {
                        get { return m_RetryCount;}
                        // Every assignment, including the one DeserializeProperties makes, goes
                        // through Parse, so the stored value is whatever Parse returns for the
                        // input and not the raw value.
                        set { m_RetryCount = Attribute.RetryCount.Parse(value);}
                    }

                    /// <summary>
                    /// Shared static descriptors, one per stored value. Each one supplies the
                    /// default used by a field initializer and the Parse used by the setter and by
                    /// DeserializeProperties.
                    /// </summary>
                    public static class Attribute
                    {
                        public static readonly BoolAttribute Detect = 
                                new BoolAttribute(false);

                        public static readonly DoubleAttribute PermissibleAmount = 
                                new DoubleAttribute(0, 999.999, 1.5, true);

                        public static readonly IntAttribute RetryCount = 
                                new IntAttribute(0, 9, 0, true);
                    }

                    /// <summary>
                    /// Returns a shallow copy made with MemberwiseClone. All of this class's fields
                    /// declared here are value types or nullable value types, so changing them on
                    /// the copy leaves the source unchanged.
                    /// </summary>
                    public ErrorDetectionScrewFloating GetCopy()
                    {
                        ErrorDetectionScrewFloating ret = (ErrorDetectionScrewFloating)MemberwiseClone();
                        return ret;
                    }

                    /// <summary>
                    /// The member names become the tag names in the saved text, and
                    /// DeserializeProperties turns tag names back into members with Enum.Parse.
                    /// Renaming a member therefore changes the tag that is written, and files saved
                    /// with the old name no longer load.
                    /// </summary>
                    private enum HierarchyProperties
                    {
                        Detect,
                        PermissibleAmount,
                        RetryCount,
                    }

                    /// <summary>
                    /// Appends one line per value at the indentation for the given hierarchy depth,
                    /// in the order Detect, PermissibleAmount, RetryCount. The reader matches
                    /// values by tag, so it does not depend on this order.
                    /// </summary>
                    public void SerializeProperties(List<string> stringList, int hierarchy)
                    {
                        string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(Detect), 
                            typeof(HierarchyProperties), HierarchyProperties.Detect));
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(PermissibleAmount), 
                            typeof(HierarchyProperties), HierarchyProperties.PermissibleAmount));
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(RetryCount), 
                            typeof(HierarchyProperties), HierarchyProperties.RetryCount));
                    }

                    /// <summary>
                    /// Scans every line and assigns each recognised start tag found at this depth.
                    /// Values with no tag in the list keep their current values, an empty list
                    /// changes nothing, and if a tag appears twice the later line wins.
                    /// </summary>
                    public void DeserializeProperties(List<string> stringList, int hierarchy)
                    {
                        string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                        for (int i = 0; i < stringList.Count; i++)
                        {
                            string readData = stringList[i];
                            // Accepts only lines whose text right after this depth's indent is "<"
                            // but not "</". Closing tags are skipped, and so are lines whose "<"
                            // comes after a different indent.
                            if ((readData.StartsWith(indent + "<")) && (!readData.StartsWith(indent + "</")))
                            {
                                // Enum.Parse sits outside the try blocks. A tag name that is not a
                                // member of HierarchyProperties raises the framework's
                                // ArgumentException directly instead of a wrapped resource
                                // message.
                                switch ((HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(readData)))
                                {
                                    case HierarchyProperties.Detect:
                                        {
                                            try
                                            {
                                                // Takes the value text from the single-line element.
                                                // Any failure here or in Parse is caught below and
                                                // rethrown with a message built from a resource
                                                // string, with the original exception passed along.
                                                string strParam = FileUtility.GetElement1LineProject(readData);
                                                Detect = Attribute.Detect.Parse(strParam);
                                            }
                                            catch (Exception ex)
                                            {
                                                // This resource string is also used for the Detect
                                                // failure in ErrorDetectionScrewSlipping.
                                                throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0241, ex));
                                            }
                                        }
                                        break;
                                    case HierarchyProperties.PermissibleAmount:
                                        {
                                            try
                                            {
                                                string strParam = FileUtility.GetElement1LineProject(readData);
                                                PermissibleAmount = Attribute.PermissibleAmount.Parse(strParam);
                                            }
                                            catch (Exception ex)
                                            {
                                                throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0242, ex));
                                            }
                                        }
                                        break;
                                    case HierarchyProperties.RetryCount:
                                        {
                                            try
                                            {
                                                string strParam = FileUtility.GetElement1LineProject(readData);
                                                RetryCount = Attribute.RetryCount.Parse(strParam);
                                            }
                                            catch (Exception ex)
                                            {
                                                throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0243, ex));
                                            }
                                        }
                                        break;
                                }
                            }
                        }
                    }
                }

                /// <summary>
                /// Describes the action taken when an error is detected: an action type, a nested
                /// RetractionPosition, and a numbered discard point. Unlike its sibling classes it
                /// holds a reference-type member, which is why its GetCopy does extra work.
                /// </summary>
                public class ErrorDetectionActionOnErrorDetection
                {
                    private ActionOnErrorDetectionType m_Type = Attribute.Type.DefaultValue;
                    public ActionOnErrorDetectionType Type
                    {
                        get { return m_Type; }
                        // Routed through the descriptor's Parse like the other setters, so enum
                        // values read from a file and values assigned in code are treated the same
                        // way.
                        set { m_Type = Attribute.Type.Parse(value); }
                    }
                    /// <summary>
                    /// Created eagerly, so it is never null on a new instance. SerializeProperties
                    /// and DeserializeProperties both call into it without checking.
                    /// </summary>
                    public RetractionPosition RetractionPosition { get; set; } = new RetractionPosition();

                    private int? m_DiscardScrewPointNumber = Attribute.DiscardScrewPointNumber.DefaultValue;
                    public int? DiscardScrewPointNumber
                    {
                        get { return m_DiscardScrewPointNumber; }
                        set { m_DiscardScrewPointNumber = Attribute.DiscardScrewPointNumber.Parse(value); }
                    }

                    public static class Attribute
                    {
                        /// <summary>
                        /// Built from the AvailableActionOnErrorDetectionType collection and its
                        /// first element. That collection must therefore hold at least one entry
                        /// when these descriptors are first used, or the [0] index throws.
                        /// </summary>
                        public static readonly EnumAttribute<ActionOnErrorDetectionType> Type =
                                new EnumAttribute<ActionOnErrorDetectionType>(AvailableActionOnErrorDetectionType, AvailableActionOnErrorDetectionType[0]);
                        public static readonly IntAttribute DiscardScrewPointNumber =
                                new IntAttribute(1, 4, 1, false);
                    }
                    /// <summary>
                    /// MemberwiseClone alone would leave the copy and the source sharing one
                    /// RetractionPosition object. Replacing it with its own copy means edits made
                    /// through either one stay separate.
                    /// </summary>
                    public ErrorDetectionActionOnErrorDetection GetCopy()
                    {
                        ErrorDetectionActionOnErrorDetection ret = (ErrorDetectionActionOnErrorDetection)MemberwiseClone();
                        ret.RetractionPosition = this.RetractionPosition.GetCopy();
                        return ret;
                    }

                    /// <summary>
                    /// Tag names for this class. RetractionPosition names a block tag that wraps
                    /// nested lines, while the other two name single-line values.
                    /// </summary>
                    private enum HierarchyProperties
                    {
                        Type,
                        RetractionPosition,
                        DiscardScrewPointNumber,
                    }

                    /// <summary>
                    /// Writes Type as a one-line value, then RetractionPosition as a start tag, its
                    /// own lines at hierarchy + 1 and an end tag, then DiscardScrewPointNumber. The
                    /// deeper nesting keeps the inner lines from matching this level's start-tag
                    /// check when the file is read.
                    /// </summary>
                    public void SerializeProperties(List<string> stringList, int hierarchy)
                    {
                        string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                        // The enum is written as its integer value, and reading passes that text
                        // to the Type descriptor's Parse.
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString((int)Type), 
                            typeof(HierarchyProperties), HierarchyProperties.Type));
                        stringList.Add(indent + FileUtility.CleateStartTagSaveProject(
                            typeof(HierarchyProperties), HierarchyProperties.RetractionPosition));
                        RetractionPosition.SerializeProperties(stringList, hierarchy + 1);
                        stringList.Add(indent + FileUtility.CleateEndTagSaveProject(
                            typeof(HierarchyProperties), HierarchyProperties.RetractionPosition));
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(DiscardScrewPointNumber), 
                            typeof(HierarchyProperties), HierarchyProperties.DiscardScrewPointNumber));
                    }

                    /// <summary>
                    /// Works like the other readers, but the RetractionPosition tag opens a block
                    /// that is handed to the nested object. The loop then jumps past the block.
                    /// </summary>
                    public void DeserializeProperties(List<string> stringList, int hierarchy)
                    {
                        string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                        HierarchyProperties hp;
                        for (int i = 0; i < stringList.Count; i++)
                        {
                            string readData = stringList[i];
                            if ((readData.StartsWith(indent + "<")) && (!readData.StartsWith(indent + "</")))
                            {
                                hp = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(readData));
                                switch (hp)
                                {
                                    case HierarchyProperties.Type:
                                        {
                                            try
                                            {
                                                string strParam = FileUtility.GetElement1LineProject(readData);
                                                Type = Attribute.Type.Parse(strParam);
                                            }
                                            catch (Exception ex)
                                            {
                                                throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0244, ex));
                                            }
                                        }
                                        break;
                                    case HierarchyProperties.RetractionPosition:
                                        {
                                            // Finds the index of the matching end tag, searching
                                            // from the current line at this depth.
                                            int endIndex = FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.RetractionPosition);
                                            // Reads the block only if the end tag comes after the
                                            // start line. Otherwise the nested lines are left to
                                            // the normal scan, which skips them because of their
                                            // deeper indent, and RetractionPosition keeps its
                                            // current values.
                                            if (i < endIndex)
                                            {
                                                List<string> stringListRange = stringList.GetRange(i, endIndex - i);
                                                RetractionPosition.DeserializeProperties(stringListRange, hierarchy + 1);
                                                i = endIndex;
                                            }
                                        }
                                        break;
                                    case HierarchyProperties.DiscardScrewPointNumber:
                                        {
                                            try
                                            {
                                                string strParam = FileUtility.GetElement1LineProject(readData);
                                                DiscardScrewPointNumber = Attribute.DiscardScrewPointNumber.Parse(strParam);
                                            }
                                            catch (Exception ex)
                                            {
                                                // A failure while reading DiscardScrewPointNumber is
                                                // reported with this resource string and wraps the
                                                // original exception.
                                                throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0240, ex));
                                            }
                                        }
                                        break;
                                }
                            }
                        }
                    }
                }

                /// <summary>
                /// Holds the slipping-screw detection switch and its wait time, read and written
                /// with the same line format as the other classes.
                /// </summary>
                public class ErrorDetectionScrewSlipping
                {
                    private bool m_Detect = Attribute.Detect.DefaultValue;
                    public bool Detect
                    {
                        get { return m_Detect; }
                        set { m_Detect = Attribute.Detect.Parse(value); }
                    }

                    private double? m_TorqueupWaitTime = Attribute.TorqueupWaitTime.DefaultValue;
                    public double? TorqueupWaitTime
                    {
                        get { return m_TorqueupWaitTime; }
                        set { m_TorqueupWaitTime = Attribute.TorqueupWaitTime.Parse(value); }
                    }

                    public static class Attribute
                    {
                        public static readonly BoolAttribute Detect =
                                new BoolAttribute(false);

                        public static readonly DoubleAttribute TorqueupWaitTime =
                                new DoubleAttribute(0, 99, 0.5, true);
                    }

                    /// <summary>
                    /// A shallow copy is enough here because both fields are value types.
                    /// </summary>
                    public ErrorDetectionScrewSlipping GetCopy()
                    {
                        ErrorDetectionScrewSlipping ret = (ErrorDetectionScrewSlipping)MemberwiseClone();
                        return ret;
                    }

                    private enum HierarchyProperties
                    {
                        Detect,
                        TorqueupWaitTime,
                    }

                    /// <summary>
                    /// Writes Detect, then TorqueupWaitTime, each as one line at this depth.
                    /// </summary>
                    public void SerializeProperties(List<string> stringList, int hierarchy)
                    {
                        string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(Detect), 
                            typeof(HierarchyProperties), HierarchyProperties.Detect));
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(TorqueupWaitTime), 
                            typeof(HierarchyProperties), HierarchyProperties.TorqueupWaitTime));
                    }

                    /// <summary>
                    /// Same scan as the other readers. Lines with no matching tag leave the current
                    /// values in place, and a tag name that is not a member of HierarchyProperties
                    /// raises ArgumentException from Enum.Parse.
                    /// </summary>
                    public void DeserializeProperties(List<string> stringList, int hierarchy)
                    {
                        string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                        for (int i = 0; i < stringList.Count; i++)
                        {
                            string readData = stringList[i];
                            if ((readData.StartsWith(indent + "<")) && (!readData.StartsWith(indent + "</")))
                            {
                                switch ((HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(readData)))
                                {
                                    case HierarchyProperties.Detect:
                                        {
                                            try
                                            {
                                                string strParam = FileUtility.GetElement1LineProject(readData);
                                                Detect = Attribute.Detect.Parse(strParam);
                                            }
                                            catch (Exception ex)
                                            {
                                                // Shares its resource string with
                                                // ErrorDetectionScrewFloating's Detect failure.
                                                throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0241, ex));
                                            }
                                        }
                                        break;
                                    case HierarchyProperties.TorqueupWaitTime:
                                        {
                                            try
                                            {
                                                string strParam = FileUtility.GetElement1LineProject(readData);
                                                TorqueupWaitTime = Attribute.TorqueupWaitTime.Parse(strParam);
                                            }
                                            catch (Exception ex)
                                            {
                                                // This resource string is used only for
                                                // TorqueupWaitTime.
                                                throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0245, ex));
                                            }
                                        }
                                        break;
                                }
                            }
                        }
                    }
                }

                public partial class ErrorDetectionScrewLoosen
                {
                    /// <summary>
                    /// As in the other classes, each setter here stores the result of the matching
                    /// descriptor's Parse. The backing fields come after their properties, and
                    /// their initializers run in the order they are written.
                    /// </summary>
                    public DriverRotationSpeed RotationSpeed { 
                        get { return m_RotationSpeed; }
                        set { m_RotationSpeed = Attribute.RotationSpeed.Parse(value); }
                    }
                    private DriverRotationSpeed m_RotationSpeed = Attribute.RotationSpeed.DefaultValue;

                    public ScrewLoosenEndPositionType EndPositionType {
                        get { return m_EndPositionType; }
                        set { m_EndPositionType = Attribute.EndPositionType.Parse(value); }
                    }
                    private ScrewLoosenEndPositionType m_EndPositionType = Attribute.EndPositionType.DefaultValue;

                    public double? SpecifiedZ { 
                        get { return m_SpecifiedZ; }
                        set { m_SpecifiedZ = Attribute.SpecifiedZ.Parse(value); }
                    }
                    private double? m_SpecifiedZ = Attribute.SpecifiedZ.DefaultValue;

                    public double? BeforeScrewLoosenWaitTime { 
                        get { return m_BeforeScrewLoosenWaitTime; }
                        set { m_BeforeScrewLoosenWaitTime = Attribute.BeforeScrewLoosenWaitTime.Parse(value); }
                    }
                    private double? m_BeforeScrewLoosenWaitTime = Attribute.BeforeScrewLoosenWaitTime.DefaultValue;

                    public double? AfterScrewLoosenWaitTime {
                        get { return m_AfterScrewLoosenWaitTime; }
                        set { m_AfterScrewLoosenWaitTime = Attribute.AfterScrewLoosenWaitTime.Parse(value); }
                    }
                    private double? m_AfterScrewLoosenWaitTime = Attribute.AfterScrewLoosenWaitTime.DefaultValue;

                    /// <summary>
                    /// A shallow copy made with MemberwiseClone. The fields declared here are enums
                    /// and nullable doubles, so the copy's values change independently of the
                    /// source's.
                    /// </summary>
                    public ErrorDetectionScrewLoosen GetCopy()
                    {
                        ErrorDetectionScrewLoosen ret = (ErrorDetectionScrewLoosen)MemberwiseClone();
                        return ret;
                    }

                    /// <summary>
                    /// Writes the five loosening values as one line each at this depth. The two
                    /// enums are written as their integer values and the three nullable doubles go
                    /// through StringUtility.ToString.
                    /// </summary>
                    public void SerializeProperties(List<string> stringList, int hierarchy)
                    {
                        string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString((int)RotationSpeed), 
                            typeof(HierarchyProperties), HierarchyProperties.RotationSpeed));
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString((int)EndPositionType), 
                            typeof(HierarchyProperties), HierarchyProperties.EndPositionType));
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(SpecifiedZ), 
                            typeof(HierarchyProperties), HierarchyProperties.SpecifiedZ));
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(BeforeScrewLoosenWaitTime), 
                            typeof(HierarchyProperties), HierarchyProperties.BeforeScrewLoosenWaitTime));
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(AfterScrewLoosenWaitTime), 
                            typeof(HierarchyProperties), HierarchyProperties.AfterScrewLoosenWaitTime));
                    }
                }
            }
        }
    }
}
