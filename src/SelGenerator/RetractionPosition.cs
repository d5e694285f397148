/*
 * Holds one retraction position as eight nullable values: X, Y, Z, R, velocity, acceleration,
 * deceleration and an evacuation Z. Each value is bound to a range-and-default descriptor in the
 * nested Attribute class, and every property setter routes its value through that descriptor's
 * Parse. Fields start at the descriptor default and only ever hold what Parse returns.
 * SerializeProperties writes one indented line per value, tagged by the HierarchyProperties enum,
 * and DeserializeProperties reads such lines back at a given hierarchy depth. Both must be called
 * with the same hierarchy value for a save to load back.
 */
using System;
using System.Collections.Generic;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;

namespace BranoFen.Windows.SelGenerator
{
    public class RetractionPosition
    #region メンバ変数

    {
        /// <summary>
        /// Shared descriptors, built once by the static constructor before first use, give each
        /// value its minimum, maximum and default; the instance field initializers read
        /// DefaultValue from them, so every new RetractionPosition starts with these defaults.
        /// </summary>
        private static class Attribute
        {
            public static DoubleAttribute X;
            public static DoubleAttribute Y;
            public static DoubleAttribute Z;
            public static DoubleAttribute R;
            public static IntAttribute Velocity;
            public static DoubleAttribute Acceleration;
            public static DoubleAttribute Deceleration;
            public static DoubleAttribute EvacuationZ;

            static Attribute() {
                // Coordinates share the range -99999.999 to 99999.999 and have no default, so X,
                // Y, Z, R and EvacuationZ start out null.
                X = new DoubleAttribute(-99999.999, 99999.999, null, true);
                Y = new DoubleAttribute(-99999.999, 99999.999, null, true);
                Z = new DoubleAttribute(-99999.999, 99999.999, null, true);
                R = new DoubleAttribute(-99999.999, 99999.999, null, true);
                // Velocity is an integer from 1 to 9999 defaulting to 30; acceleration and
                // deceleration run from 0.01 to 9.99 and both default to 0.3.
                Velocity = new IntAttribute(1, 9999, 30, true);
                Acceleration = new DoubleAttribute(0.01, 9.99, 0.3, true);
                Deceleration = new DoubleAttribute(0.01, 9.99, 0.3, true);
                EvacuationZ = new DoubleAttribute(-99999.999, 99999.999, null, true);
            }
        }

        /// <summary>
        /// X
        /// </summary>
        private double? m_X = RetractionPosition.Attribute.X.DefaultValue;
        public double? X
        {
            get { return m_X; }
            // The incoming value is passed through the X descriptor's Parse rather than stored
            // directly, and each setter below does the same with its own descriptor.
            set { m_X = RetractionPosition.Attribute.X.Parse(value); }
        }

        /// <summary>
        /// Y
        /// </summary>
        private double? m_Y = RetractionPosition.Attribute.Y.DefaultValue;
        public double? Y
        {
            get { return m_Y; }
            set { m_Y = RetractionPosition.Attribute.Y.Parse(value); }
        }

        /// <summary>
        /// Z
        /// </summary>
        private double? m_Z = RetractionPosition.Attribute.Z.DefaultValue;
        public double? Z
        {
            get { return m_Z; }
            set { m_Z = RetractionPosition.Attribute.Z.Parse(value); }
        }

        /// <summary>
        /// R
        /// </summary>
        private double? m_R = RetractionPosition.Attribute.R.DefaultValue;
        public double? R
        {
            get { return m_R; }
            set { m_R = RetractionPosition.Attribute.R.Parse(value); }
        }

        /// <summary>
        /// 速度
        /// </summary>
        private int? m_Velocity = RetractionPosition.Attribute.Velocity.DefaultValue;
        public int? Velocity
        {
            get { return m_Velocity; }
            set { m_Velocity = RetractionPosition.Attribute.Velocity.Parse(value); }
        }

        /// <summary>
        /// 加速度
        /// </summary>
        private double? m_Acceleration = RetractionPosition.Attribute.Acceleration.DefaultValue;
        public double? Acceleration
        {
            get { return m_Acceleration; }
            set { m_Acceleration = RetractionPosition.Attribute.Acceleration.Parse(value); }
        }

        /// <summary>
        /// 減速度
        /// </summary>
        private double? m_Deceleration = RetractionPosition.Attribute.Deceleration.DefaultValue;
        public double? Deceleration
        {
            get { return m_Deceleration; }
            set { m_Deceleration = RetractionPosition.Attribute.Deceleration.Parse(value); }
        }

        /// <summary>
        /// 避難時Z
        /// </summary>
        private double? m_EvacuationZ = RetractionPosition.Attribute.EvacuationZ.DefaultValue;
        public double? EvacuationZ
        {
            get { return m_EvacuationZ; }
            set { m_EvacuationZ = RetractionPosition.Attribute.EvacuationZ.Parse(value); }
        }

        #endregion

        #region プロパティ定義

        /// <summary>
        /// Member names double as the tag names written to and read from the save file, so renaming
        /// one means files written with the old name no longer load; member order also sets the
        /// order lines are written in.
        /// </summary>
        private enum HierarchyProperties
        {
            X,
            Y,
            Z,
            R,
            Velocity,
            Acceleration,
            Deceleration,
            EvacuationZ,
        }

        #endregion

        #region メソッド

        /// <summary>
        /// 自身のコピー生成（浅いコピー）
        /// </summary>
        /// <returns></returns>
        public RetractionPosition GetCopy()
        {
            // Every field is a nullable value type, so the memberwise copy shares no state with
            // the original and changing either leaves the other untouched.
            RetractionPosition retractionPosition = (RetractionPosition)this.MemberwiseClone();
            return retractionPosition;
        }

        /// <summary>
        /// プロパティ保存
        /// </summary>
        /// <param name="stringList"></param>
        /// <param name="hierarchy"></param>
        public void SerializeProperties(List<string> stringList, int hierarchy)
        {
            // The indent built from hierarchy must match the one DeserializeProperties is given,
            // because reading only picks up tags at exactly that indent.
            string indent = FileUtility.CleateIndentSaveProject(hierarchy);
            // Eight lines are appended in enum order, one per property, each built from the
            // indent, the value's text and the enum member naming its tag; a null value is passed
            // to StringUtility.ToString as it is.
            stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.X), typeof(HierarchyProperties), HierarchyProperties.X));
            stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.Y), typeof(HierarchyProperties), HierarchyProperties.Y));
            stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.Z), typeof(HierarchyProperties), HierarchyProperties.Z));
            stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.R), typeof(HierarchyProperties), HierarchyProperties.R));
            stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.Velocity), typeof(HierarchyProperties), HierarchyProperties.Velocity));
            stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.Acceleration), typeof(HierarchyProperties), HierarchyProperties.Acceleration));
            stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.Deceleration), typeof(HierarchyProperties), HierarchyProperties.Deceleration));
            stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.EvacuationZ), typeof(HierarchyProperties), HierarchyProperties.EvacuationZ));
        }

        /// <summary>
        /// プロパティ読み込み
        /// </summary>
        /// <param name="stringList"></param>
        /// <param name="hierarchy"></param>
        public void DeserializeProperties(List<string> stringList, int hierarchy)
        {
            string indent = FileUtility.CleateIndentSaveProject(hierarchy);

            // Every line of the list is scanned, so the caller decides which lines belong to this
            // position. A property whose tag never appears keeps its current value, and a tag that
            // appears twice leaves the later value in place.
            for (int i = 0; i < stringList.Count; i++) {
                string line = stringList[i];

                // Only opening tags at exactly this indent are taken; closing tags and lines with
                // any other text right after the indent are skipped.
                if (line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<")
                    && !line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + @"</")) {

                    // The tag text must name a HierarchyProperties member. Enum.Parse throws for
                    // any other name, and because that happens before the try blocks below, that
                    // exception is not wrapped with a property message.
                    HierarchyProperties tag = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(line));

                    switch (tag) {
                        case HierarchyProperties.X:
                            // Each case extracts the element text, parses it with its descriptor
                            // and then assigns through the property, whose setter runs Parse on
                            // the result a second time.
                            try {
                                string element = FileUtility.GetElement1LineProject(line);
                                X = RetractionPosition.Attribute.X.Parse(element);
                            } catch (Exception e) {
                                // Any failure in extraction or parsing is rethrown as a new
                                // Exception whose message Project.CreateExceptionMessage builds
                                // from a per-property resource string and the original exception.
                                throw new Exception(Project.CreateExceptionMessage(Resources.String0101, e));
                            }
                            break;
                        case HierarchyProperties.Y:
                            try {
                                string element = FileUtility.GetElement1LineProject(line);
                                Y = RetractionPosition.Attribute.Y.Parse(element);
                            } catch (Exception e) {
                                throw new Exception(Project.CreateExceptionMessage(Resources.String0102, e));
                            }
                            break;
                        case HierarchyProperties.Z:
                            try {
                                string element = FileUtility.GetElement1LineProject(line);
                                Z = RetractionPosition.Attribute.Z.Parse(element);
                            } catch (Exception e) {
                                throw new Exception(Project.CreateExceptionMessage(Resources.String0103, e));
                            }
                            break;
                        case HierarchyProperties.R:
                            try {
                                string element = FileUtility.GetElement1LineProject(line);
                                R = RetractionPosition.Attribute.R.Parse(element);
                            } catch (Exception e) {
                                throw new Exception(Project.CreateExceptionMessage(Resources.String0104, e));
                            }
                            break;
                        case HierarchyProperties.Velocity:
                            try {
                                string element = FileUtility.GetElement1LineProject(line);
                                // Velocity goes through the integer descriptor, while the other
                                // seven values use DoubleAttribute.
                                Velocity = RetractionPosition.Attribute.Velocity.Parse(element);
                            } catch (Exception e) {
                                throw new Exception(Project.CreateExceptionMessage(Resources.String0084, e));
                            }
                            break;
                        case HierarchyProperties.Acceleration:
                            try {
                                string element = FileUtility.GetElement1LineProject(line);
                                Acceleration = RetractionPosition.Attribute.Acceleration.Parse(element);
                            } catch (Exception e) {
                                throw new Exception(Project.CreateExceptionMessage(Resources.String0085, e));
                            }
                            break;
                        case HierarchyProperties.Deceleration:
                            try {
                                string element = FileUtility.GetElement1LineProject(line);
                                Deceleration = RetractionPosition.Attribute.Deceleration.Parse(element);
                            } catch (Exception e) {
                                throw new Exception(Project.CreateExceptionMessage(Resources.String0086, e));
                            }
                            break;
                        case HierarchyProperties.EvacuationZ:
                            try {
                                string element = FileUtility.GetElement1LineProject(line);
                                EvacuationZ = RetractionPosition.Attribute.EvacuationZ.Parse(element);
                            } catch (Exception e) {
                                // As in every case, a failure here ends the whole load, while
                                // values already assigned from earlier lines stay set on this
                                // instance.
                                throw new Exception(Project.CreateExceptionMessage(Resources.String0130, e));
                            }
                            break;
                    }
                }
            }
        }

        #endregion
    }
}
