/*
 * Holds one optional integer setting, MovingPatternNo, and turns it into an indented one-line tag
 * entry in a list of strings and back. Each assignment, including the one made while reading, goes
 * through the shared Attribute descriptor, which also supplies the field's starting value.
 * SerializeProperties writes the line tagged with a HierarchyProperties member name, and
 * DeserializeProperties finds that tag again by name among the lines at the same hierarchy level.
 */
using BranoFen.Windows.AllProject.Utility;
using System;
using System.Collections.Generic;

namespace BranoFen.Windows.SelGenerator.Action
{
    /// <summary>
    /// DispenseData
    /// </summary>
    public class DispenseData
    {
        #region Field
        /// <summary>
        /// MovingPatternNo information
        /// </summary>
        private int? m_movingPatternNo = Attribute.MovingPatternNo.DefaultValue;
        #endregion
        #region Member
        public int? MovingPatternNo
        {
            get { return m_movingPatternNo; }
            // The field stores what Attribute.MovingPatternNo.Parse returns for the assigned
            // value, not the raw value.
            set { m_movingPatternNo = Attribute.MovingPatternNo.Parse(value); }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// constructor
        /// </summary>
        public DispenseData()
        {
        }
        #endregion
        #region Mehod
        /// <summary>
        /// call to change
        /// Get copy of this object
        /// </summary>
        /// <returns>copy object</returns>
        public DispenseData GetCopy()
        {
            //Copy!
            return (DispenseData)MemberwiseClone();
        }

        /// <summary>
        /// Serialize properties
        /// </summary>
        /// <param name="stringList">string list that serialize properties</param>
        /// <param name="hierarchy">hierarchy</param>
        public void SerializeProperties(List<string> stringList, int hierarchy)
        {
            string indent = FileUtility.CleateIndentSaveProject(hierarchy);
            stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(MovingPatternNo), typeof(HierarchyProperties), HierarchyProperties.MovingPatternNo));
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
                // Only lines whose text right after this level's indent opens a start tag are
                // handled; end tags and other lines are passed over.
                if (lineValue.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<")
                    && !lineValue.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</"))
                {
                    // The tag must name a HierarchyProperties member, or Enum.Parse throws an
                    // ArgumentException; that happens outside the try, so it is not wrapped with
                    // the String0249 message.
                    HierarchyProperties property = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(lineValue));
                    switch (property)
                    {
                        case HierarchyProperties.MovingPatternNo:
                            try
                            {
                                string strElement = FileUtility.GetElement1LineProject(lineValue);
                                // The text goes through Parse here and again inside the property
                                // setter.
                                MovingPatternNo = Attribute.MovingPatternNo.Parse(strElement);
                            }
                            catch (Exception ex)
                            {
                                // Any failure while reading or parsing the element becomes a new
                                // Exception whose message is built from String0249 and the caught
                                // exception.
                                throw (new Exception(Project.CreateExceptionMessage(Properties.Resources.String0249, ex)));
                            }
                            // Moves on to the next line, the same as break would, because nothing
                            // follows the switch in the loop body.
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
            public static BranoFen.Windows.AllProject.Utility.IntAttribute MovingPatternNo
                = new BranoFen.Windows.AllProject.Utility.IntAttribute(0, 512, null, true);
        }
        #endregion

        #region  HierarchyProperties
        /// <summary>
        /// Member names are written as tag names and parsed back from them, so renaming one changes
        /// the saved text and makes tags written earlier fail Enum.Parse.
        /// </summary>
        enum HierarchyProperties
        {
            MovingPatternNo,
        }
        #endregion
    }
}
