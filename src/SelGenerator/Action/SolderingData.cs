/*
 * Holds one soldering step: an optional program number, a pre-positioning flag, a pre-positioning
 * block and a fixed list of 16 cleaning-process slots. Each object can be saved as nested,
 * indented tag lines and rebuilt from them. SerializeProperties writes the two simple values as
 * one-line tags, then wraps each nested object in start and end tags and has it write its own
 * lines one hierarchy level deeper. DeserializeProperties reads the simple tags directly. For each
 * block it locates the matching end tag, passes that slice of lines to the nested object and jumps
 * past it. GetCopy replaces the shared nested references so a copy can be edited on its own.
 */
using System;
using System.Resources;
using System.Collections.Generic;
using System.Linq;
using BranoFen.Windows.AllProject.Utility;
using System.Diagnostics;
using BranoFen.Windows.SelGenerator.Properties;
using BranoFen.Windows.SelGenerator.Action;

namespace BranoFen.Windows.SelGenerator.Action
{
    public class SolderingData
    {
        #region Field
        /// <summary>
        /// Both fields start from their Attribute descriptors' defaults, and the setters below
        /// parse every assignment through the same descriptors.
        /// </summary>
        private int? m_ProgramNumber = Attribute.ProgramNumber.DefaultValue;
        private bool m_EffectivePrePositioningData = Attribute.EffectivePrePositioningData.DefaultValue;
        #endregion
        #region Member
        /// <summary>
        /// Program No.
        /// </summary>
        public int? ProgramNumber
        {
            get { return m_ProgramNumber; }
            // Stores Parse's result, so text read from a file and values set in code pass the same
            // rule.
            set { m_ProgramNumber = Attribute.ProgramNumber.Parse(value); }
        }

        /// <summary>
        /// Pre-Position
        /// </summary>
        public SolderingSpecification.PrePositioningData PrePositioningData { get; set; }

        /// <summary>
        /// Effctive flag of prepositioning information
        /// Pre-Position Effective
        /// </summary>
        public bool EffectivePrePositioningData
        {
            get { return m_EffectivePrePositioningData; }
            set { m_EffectivePrePositioningData = Attribute.EffectivePrePositioningData.Parse(value); }
        }

        /// <summary>
        /// Process List
        /// </summary>
        public SolderingCleaningProcessList CleaningProcessList = new SolderingCleaningProcessList();
        #endregion
        #region Constructor
        /// <summary>
        /// constructor
        /// </summary>
        public SolderingData()
        {
            // Created here because GetCopy, SerializeProperties and DeserializeProperties all
            // dereference it; if a caller sets the property to null, those calls throw
            // NullReferenceException.
            PrePositioningData = new SolderingSpecification.PrePositioningData();
        }
        #endregion
        #region Mehod
        /// <summary>
        /// call to change
        /// Get copy of this object
        /// </summary>
        /// <returns>copy object</returns>
        public SolderingData GetCopy()
        {
            //Copy!
            SolderingData ret = (SolderingData)MemberwiseClone();
            // MemberwiseClone leaves the copy sharing both nested objects with this one, so each
            // is swapped for its own GetCopy result; without this, editing the copy's cleaning
            // slots would change the original's.
            ret.PrePositioningData = this.PrePositioningData.GetCopy();
            ret.CleaningProcessList = this.CleaningProcessList.GetCopy();
            return ret;
        }

        /// <summary>
        /// Serialize properties
        /// </summary>
        /// <param name="stringList">string list that serialize properties</param>
        /// <param name="hierarchy">hierarchy</param>
        public void SerializeProperties(List<string> stringList, int hierarchy)
        {
            string indent = FileUtility.CleateIndentSaveProject(hierarchy);
            stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, (StringUtility.ToString(ProgramNumber)), typeof(HierarchyProperties), HierarchyProperties.ProgramNumber));
            stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, (StringUtility.ToString(EffectivePrePositioningData)), typeof(HierarchyProperties), HierarchyProperties.EffectivePrePositioningData));
            // Nested blocks are framed by start and end tags at this level's indent, while their
            // contents are written at hierarchy + 1. The reader depends on that indent difference
            // to tell the frame from the contents.
            stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.PrePositioningData));
            PrePositioningData.SerializeProperties(stringList, hierarchy + 1);
            stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.PrePositioningData));
            stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.CleaningProcessList));
            // Always emits all 16 slots, so this block is written even when every slot is empty.
            CleaningProcessList.SerializeProperties(stringList, hierarchy + 1);
            stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.CleaningProcessList));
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
                // Only start tags at exactly this level's indent are handled; the nested content
                // lines are skipped over via the index jumps below.
                if (lineValue.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<")
                    && !lineValue.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</"))
                {
                    // Enum.Parse throws an ArgumentException for a tag that is not a member, and
                    // since this is outside the try blocks, that error is not wrapped.
                    HierarchyProperties property = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(lineValue));
                    switch (property)
                    {
                        case HierarchyProperties.ProgramNumber:
                            try
                            {
                                string strElement = FileUtility.GetElement1LineProject(lineValue);
                                ProgramNumber = Attribute.ProgramNumber.Parse(strElement);
                            }
                            catch (Exception ex)
                            {
                                // Each simple property has its own resource message: String0143
                                // for the program number, String0144 for the flag.
                                throw (new Exception(Project.CreateExceptionMessage(Resources.String0143, ex)));
                            }
                            continue;

                        //Deserialize EffectivePrePositioningData
                        case HierarchyProperties.EffectivePrePositioningData:
                            try
                            {
                                string strElement = FileUtility.GetElement1LineProject(lineValue);
                                EffectivePrePositioningData = Attribute.EffectivePrePositioningData.Parse(strElement);
                            }
                            catch (Exception ex)
                            {
                                throw (new Exception(Project.CreateExceptionMessage(Resources.String0144, ex)));
                            }
                            continue;

                        //Deserialize PrePositioningData
                        case HierarchyProperties.PrePositioningData:
                            // Gets the index of the matching end tag for this block, searched from
                            // the start line i at this hierarchy level.
                            int endTagNum = FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.PrePositioningData);
                            // If the returned index is not past i, nothing is passed to the nested
                            // object and scanning simply continues with the next line.
                            if (i < endTagNum)
                            {
                                // The slice starts at the start-tag line and stops just before the
                                // end tag. Example: start at 2 and end at 20 give 18 lines,
                                // indices 2 to 19. The nested reader only considers lines at
                                // hierarchy + 1, so the outer start tag in the slice is passed
                                // over.
                                List<string> firstArray = stringList.GetRange(i, endTagNum - i);
                                PrePositioningData.DeserializeProperties(firstArray, hierarchy + 1);
                                // Setting i to the end-tag index makes the loop's i++ resume on
                                // the line after the end tag. In the example above, reading
                                // resumes at 21.
                                i = endTagNum;
                            }
                            // With nothing after the switch in the loop body, this has the same
                            // effect as the break used in the next case.
                            continue ;

                        //Deserialize ProcessList
                        case HierarchyProperties.CleaningProcessList:
                            //Deserialize
                            endTagNum = FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.CleaningProcessList);
                            if (i < endTagNum)
                            {
                                List<string> deserializeArray = stringList.GetRange(i, endTagNum - i);
                                // Errors thrown by the nested reader pass through unchanged,
                                // without a message from this class.
                                CleaningProcessList.DeserializeProperties(deserializeArray, hierarchy + 1);
                                i = endTagNum;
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
        private static class Attribute
        {
            public static BranoFen.Windows.AllProject.Utility.IntAttribute ProgramNumber
                = new BranoFen.Windows.AllProject.Utility.IntAttribute(0, 65535, null, true);
            public static BranoFen.Windows.AllProject.Utility.BoolAttribute EffectivePrePositioningData
                = new BranoFen.Windows.AllProject.Utility.BoolAttribute(false);
        }
        #endregion

        #region  HierarchyProperties
        enum HierarchyProperties
        {
            ProgramNumber,
            EffectivePrePositioningData,
            PrePositioningData,
            CleaningProcessList
        }
        #endregion

        #region SolderingCleaningProcessList
        /// <summary>
        /// A fixed array of 16 optional process numbers. It is written as 16 repeated Process tags,
        /// and their position in the list is the only thing that links each tag to its slot.
        /// </summary>
        public class SolderingCleaningProcessList
        {
            #region attribute
            private static class Attribute
            {
                /// <summary>
                /// Every slot assignment, from code or from a file, goes through this one
                /// descriptor's Parse.
                /// </summary>
                public static BranoFen.Windows.AllProject.Utility.IntAttribute Process
                    = new BranoFen.Windows.AllProject.Utility.IntAttribute(0, 16, null, true);
            }
            #endregion

            #region Field
            /// <summary>
            /// Cleaning process list
            /// </summary>
            private int?[] m_process = new int?[16];
            #endregion

            #region Member
            /// <summary>
            /// element indexer
            /// </summary>
            /// <param name="index">index</param>
            /// <returns>result object</returns>
            public int? this[int index]
            {
                // The index goes straight to the array, so any value outside 0 to 15 throws
                // IndexOutOfRangeException.
                get { return m_process[index]; }
                set { m_process[index] = Attribute.Process.Parse(value); }
            }

            /// <summary>
            /// total number of elements 
            /// </summary>
            /// <returns>result object</returns>
            public int Count
            {
                // Always 16, the length of the array created with the field.
                get { return m_process.Length; }
            }
            #endregion

            #region Mehod
            /// <summary>
            /// call to change
            /// Get copy of this object
            /// </summary>
            /// <returns>copy object</returns>
            public SolderingCleaningProcessList GetCopy()
            {
                //Copy!
                SolderingCleaningProcessList ret = (SolderingCleaningProcessList)MemberwiseClone();
                // Array.Clone copies the slots themselves, and since int? is a value type the
                // copy's slots are fully independent of this list's.
                ret.m_process = (int?[])(m_process.Clone());
                return ret;
            }

            /// <summary>
            /// Serialize properties
            /// </summary>
            /// <param name="stringList">string list that serialize properties</param>
            /// <param name="hierarchy">hierarchy</param>
            public void SerializeProperties(List<string> stringList, int hierarchy)
            {
                string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                for (int i = 0; i < this.Count; i++)
                {
                    // Null slots are written too, so every save has one line per slot in index
                    // order.
                    stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, (StringUtility.ToString(this[i])), typeof(HierarchyProperties), HierarchyProperties.Process));
                }
            }

            /// <summary>
            /// Deserialize properties
            /// </summary>
            /// <param name="stringList">string list that deserialize properties</param>
            /// <param name="hierarchy">hierarchy</param>
            public void DeserializeProperties(List<string> stringList, int hierarchy)
            {
                // Index of the next slot to fill. Each Process line fills slots in file order. If
                // there are fewer than 16 lines, the remaining slots keep their current values.
                int arrayNumber = 0;
                string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                for (int i = 0; i < stringList.Count; i++)
                {
                    string lineValue = stringList[i];
                    if (lineValue.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<")
                        && !lineValue.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</"))
                    {
                        HierarchyProperties property = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(lineValue));
                        switch (property)
                        {
                            case HierarchyProperties.Process:
                                try
                                {
                                    string strElement = FileUtility.GetElement1LineProject(lineValue);
                                    // A 17th Process line reaches this check with arrayNumber 16,
                                    // fails it and throws IndexOutOfRangeException inside the try.
                                    if (arrayNumber < this.Count)
                                    {
                                        this[arrayNumber] = Attribute.Process.Parse(strElement);
                                    }
                                    else
                                    {
                                        throw new IndexOutOfRangeException();
                                    }
                                    // Advances only after a successful assignment, because a
                                    // failure has already left through the catch.
                                    arrayNumber++;
                                }
                                catch (Exception ex)
                                {
                                    // The count overflow is reported with ErrorString0083 alone.
                                    // Any other failure gets a message built from String0145 and
                                    // the caught exception.
                                    if (ex is IndexOutOfRangeException)
                                    {
                                        throw (new Exception(Resources.ErrorString0083));
                                    }
                                    throw (new Exception(Project.CreateExceptionMessage(Resources.String0145, ex)));
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            #endregion

            #region HierarchyProperties
            /// <summary>
            /// The one member serves as the tag for every slot, so only how many tags there are and
            /// their order mean anything.
            /// </summary>
            enum HierarchyProperties
            {
                Process
            }
            #endregion
        }
        #endregion

    }
}
