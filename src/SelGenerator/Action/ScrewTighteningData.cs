/*
 * Keeps one optional integer setting, ConditionNumber, which passes through the shared Attribute
 * descriptor both when it is assigned and when it starts out. The setting is written as a single
 * indented tag line at a given hierarchy level. It is read back by scanning lines at that level
 * for the matching start tag.
 */
using BranoFen.Windows.AllProject.Utility;
using System;
using System.Collections.Generic;

namespace BranoFen.Windows.SelGenerator.Action
{
    /// <summary>
    /// ScrewTighteningData
    /// </summary>
    public class ScrewTighteningData
    {
        #region Field
        /// <summary>
        /// TighteningData information
        /// Condition Number
        /// </summary>
        private int? m_ConditionNumber = Attribute.ConditionNumber.DefaultValue;
        #endregion
        #region Member
        public int? ConditionNumber
        {
            get { return m_ConditionNumber; }
            // The setter stores Parse's result rather than the assigned value, so reading from
            // text and setting in code obey the same rule.
            set { m_ConditionNumber = Attribute.ConditionNumber.Parse(value); }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// constructor
        /// </summary>
        public ScrewTighteningData()
        {
        }
        #endregion
        #region Mehod
        /// <summary>
        /// call to change
        /// Get copy of this object
        /// </summary>
        /// <returns>copy object</returns>
        public ScrewTighteningData GetCopy()
        {
            //Copy!
            return (ScrewTighteningData)MemberwiseClone();
        }

        /// <summary>
        /// Serialize properties
        /// </summary>
        /// <param name="stringList">string list that serialize properties</param>
        /// <param name="hierarchy">hierarchy</param>
        public void SerializeProperties(List<string> stringList, int hierarchy)
        {
            string indent = FileUtility.CleateIndentSaveProject(hierarchy);
            // Writes exactly one line, tagged with the ConditionNumber member name, at this
            // level's indent.
            stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(ConditionNumber), typeof(HierarchyProperties), HierarchyProperties.ConditionNumber));
        }

        /// <summary>
        /// Deserialize properties
        /// </summary>
        /// <param name="stringList">string list that deserialize properties</param>
        /// <param name="hierarchy">hierarchy</param>
        public void DeserializeProperties(List<string> stringList, int hierarchy)
        {
            string indent = FileUtility.CleateIndentSaveProject(hierarchy);
            for (int i = 0; i < stringList.Count; i++)
            {
                string lineValue = stringList[i];
                // Start tags must sit directly after this level's indent; closing tags and lines
                // with other leading text are ignored.
                if (lineValue.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<")
                    && !lineValue.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</"))
                {
                    // A tag name that is not a HierarchyProperties member makes Enum.Parse throw
                    // outside the try below, so that error is not wrapped.
                    HierarchyProperties property = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(lineValue));
                    switch (property)
                    {
                        case HierarchyProperties.ConditionNumber:
                            try
                            {
                                string strElement = FileUtility.GetElement1LineProject(lineValue);
                                // If the tag occurs more than once, the last occurrence decides
                                // the value; if it is absent, the current value stays.
                                ConditionNumber = Attribute.ConditionNumber.Parse(strElement);
                            }
                            catch (Exception ex)
                            {
                                // Reading or parsing failures become a new Exception with a
                                // message built from String0249 and the caught exception.
                                throw (new Exception(Project.CreateExceptionMessage(Properties.Resources.String0249, ex)));
                            }
                            // Goes straight to the next line, with the same effect as break here.
                            continue;
                        default:
                            break;
                    }
                }
            }
        }

        #endregion

        #region attribute
        private static class Attribute
        {
            public static BranoFen.Windows.AllProject.Utility.IntAttribute ConditionNumber
                = new BranoFen.Windows.AllProject.Utility.IntAttribute(1, 16, null, true);
        }
        #endregion

        #region  HierarchyProperties
        /// <summary>
        /// Member names serve as tag names in the saved text, so renaming one breaks reading lines
        /// written under the old name.
        /// </summary>
        enum HierarchyProperties
        {
            ConditionNumber,
        }
        #endregion
    }
}
