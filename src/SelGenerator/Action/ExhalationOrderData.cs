/*
 * Stores three exhalation-order settings: two flags and an optional position. Each property can be
 * written as a one-line tag entry in a list of strings and read back from one. Each setter sends
 * the value through one static descriptor in Attribute, and that descriptor also gives each field
 * its starting value. SerializeProperties writes one tagged line per property at the indent for
 * the given hierarchy level. DeserializeProperties scans a list of lines at that same level and
 * sends each recognised tag's text back through the same descriptors. So values read from a file
 * and values set in code obey the same parsing rules.
 */
using BranoFen.Windows.AllProject.Utility;
using System;
using System.Collections.Generic;

namespace BranoFen.Windows.SelGenerator.Action
{
    /// <summary>
    /// ExhalationOrderData
    /// </summary>
    public class ExhalationOrderData
    {
        #region Field
        /// <summary>
        /// ExhalationOrderData information
        /// Exhalation order setting. Effective flag
        /// </summary>
        private bool m_exhalationOrderSettingEffective = Attribute.ExhalationOrderSettingEffective.DefaultValue;

        /// <summary>
        /// ExhalationOrderData information
        /// Exhalation order off. Effective flag
        /// </summary>
        private bool m_exhalationOrderOffEffective = Attribute.ExhalationOrderOffEffective.DefaultValue;

        /// <summary>
        /// ExhalationOrderData information
        /// Exhalation order off.Position
        /// </summary>
        private double? m_exhalationOrderOffPosition = Attribute.ExhalationOrderOffPosition.DefaultValue;
        #endregion
        #region Member
        public bool ExhalationOrderSettingEffective
        {
            get { return m_exhalationOrderSettingEffective; }
            // The field always holds Parse's result, so anything the descriptor changes or rejects
            // applies to code assignments as much as to file reading.
            set { m_exhalationOrderSettingEffective = Attribute.ExhalationOrderSettingEffective.Parse(value); }
        }

        public bool ExhalationOrderOffEffective
        {
            get { return m_exhalationOrderOffEffective; }
            set { m_exhalationOrderOffEffective = Attribute.ExhalationOrderOffEffective.Parse(value); }
        }

        /// <summary>
        /// Nullable, so an instance can carry no position at all; null is also what Parse receives
        /// when the property is cleared.
        /// </summary>
        public double? ExhalationOrderOffPosition
        {
            get { return m_exhalationOrderOffPosition; }
            set { m_exhalationOrderOffPosition = Attribute.ExhalationOrderOffPosition.Parse(value); }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// constructor
        /// </summary>
        public ExhalationOrderData()
        {
        }
        #endregion
        #region Mehod
        /// <summary>
        /// call to change
        /// Get copy of this object
        /// </summary>
        /// <returns>copy object</returns>
        public ExhalationOrderData GetCopy()
        {
            //Copy!
            return (ExhalationOrderData)MemberwiseClone();
        }

        /// <summary>
        /// Serialize properties
        /// </summary>
        /// <param name="stringList">string list that serialize properties</param>
        /// <param name="hierarchy">hierarchy</param>
        public void SerializeProperties(List<string> stringList, int hierarchy)
        {
            string indent = FileUtility.CleateIndentSaveProject(hierarchy);
            // Three lines are written in the order the HierarchyProperties members are declared,
            // all at the same indent, one per property.
            stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(ExhalationOrderSettingEffective), typeof(HierarchyProperties), HierarchyProperties.ExhalationOrderSettingEffective));
            stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(ExhalationOrderOffEffective), typeof(HierarchyProperties), HierarchyProperties.ExhalationOrderOffEffective));
            stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(ExhalationOrderOffPosition), typeof(HierarchyProperties), HierarchyProperties.ExhalationOrderOffPosition));
        }

        /// <summary>
        /// Deserialize properties
        /// </summary>
        /// <param name="stringList">string list that deserialize properties</param>
        /// <param name="hierarchy">hierarchy</param>
        public void DeserializeProperties(List<string> stringList, int hierarchy)
        {
            string indent = FileUtility.CleateIndentSaveProject(hierarchy);
            // Reading does not rely on that order, since each tag is matched by name. A tag that
            // appears twice sets its property twice and the later value wins. A missing tag leaves
            // the property at its current value, which for a new object is the Attribute default.
            for (int i = 0; i < stringList.Count; i++)
            {
                string lineValue = stringList[i];
                // A line counts only if the text right after this level's indent is a start tag,
                // so end tags and lines at other indents are skipped.
                if (lineValue.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<")
                    && !lineValue.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</"))
                {
                    // An unknown tag name makes Enum.Parse throw an ArgumentException here,
                    // outside any try, so it reaches the caller without the String0249 wrapping.
                    HierarchyProperties property = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(lineValue));
                    switch (property)
                    {
                        // Each case reads the element text, parses it, assigns it through the
                        // setter and, on any failure, throws a new Exception built from
                        // String0249; because all three cases use that resource, the message alone
                        // does not say which property failed.
                        case HierarchyProperties.ExhalationOrderSettingEffective:
                            try
                            {
                                string strElement = FileUtility.GetElement1LineProject(lineValue);
                                ExhalationOrderSettingEffective = Attribute.ExhalationOrderSettingEffective.Parse(strElement);
                            }
                            catch (Exception ex)
                            {
                                throw (new Exception(Project.CreateExceptionMessage(Properties.Resources.String0249, ex)));
                            }
                            // Leaves the switch; the loop then goes on to the next line, so one
                            // bad line stops reading only by the exception above.
                            break;
                        case HierarchyProperties.ExhalationOrderOffEffective:
                            try
                            {
                                string strElement = FileUtility.GetElement1LineProject(lineValue);
                                ExhalationOrderOffEffective = Attribute.ExhalationOrderOffEffective.Parse(strElement);
                            }
                            catch (Exception ex)
                            {
                                throw (new Exception(Project.CreateExceptionMessage(Properties.Resources.String0249, ex)));
                            }
                            break;
                        case HierarchyProperties.ExhalationOrderOffPosition:
                            try
                            {
                                string strElement = FileUtility.GetElement1LineProject(lineValue);
                                // Parse is applied here to the text and once more by the setter to
                                // the resulting double?.
                                ExhalationOrderOffPosition = Attribute.ExhalationOrderOffPosition.Parse(strElement);
                            }
                            catch (Exception ex)
                            {
                                throw (new Exception(Project.CreateExceptionMessage(Properties.Resources.String0249, ex)));
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        #endregion

        #region attribute
        /// <summary>
        /// One descriptor per property, static and shared by every instance, supplying both the
        /// initial field value and the Parse used by the setters and by reading.
        /// </summary>
        private static class Attribute
        {
            public static BranoFen.Windows.AllProject.Utility.BoolAttribute ExhalationOrderSettingEffective
                = new BranoFen.Windows.AllProject.Utility.BoolAttribute(false);

            public static BranoFen.Windows.AllProject.Utility.BoolAttribute ExhalationOrderOffEffective
                = new BranoFen.Windows.AllProject.Utility.BoolAttribute(false);

            public static BranoFen.Windows.AllProject.Utility.DoubleAttribute ExhalationOrderOffPosition
                = new BranoFen.Windows.AllProject.Utility.DoubleAttribute(0, 99999.999, null, true);
        }
        #endregion

        #region  HierarchyProperties
        /// <summary>
        /// The member names are the tag names in the saved text. Renaming one changes what is
        /// written and makes lines saved under the old name fail Enum.Parse.
        /// </summary>
        enum HierarchyProperties
        {
            ExhalationOrderSettingEffective,
            ExhalationOrderOffEffective,
            ExhalationOrderOffPosition,
        }
        #endregion
    }
}
