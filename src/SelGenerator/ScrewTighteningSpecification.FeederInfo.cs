/*
 * Defines, for a feeder entry, the tag names, validators and allowed choices of its screw-presence
 * check and its screw-feeding settings, along with the entry's name validator and its own tag
 * names. The screw-feeding class holds four settings, each run through its static validator on
 * assignment. It writes them as one-line tagged values, which DeserializeProperties reads back by
 * tag name. Default signal levels and the default rotation speed are picked by index from the
 * private arrays of allowed values, so the order of those arrays decides the defaults.
 */
using System;
using System.Collections.Generic;

using Utility = BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator {
    public partial class ScrewTighteningSpecification {
        public partial class FeederInfo {

            public partial class ScrewTighteningFeederInfoConfirmScrewPresence {

                /// <summary>
                /// The member names are the tag names for the screw-presence settings in saved
                /// lines, so renaming one changes what is written and what Enum.Parse accepts.
                /// </summary>
                private enum HierarchyProperties {
                    ConfirmScrewPresenceSignal,
                    ScrewPresenceSignalInportNumber,
                    ScrewPresenceSignalLevel,
                    OutputScrewAbsenceDetectionSignal,
                    ScrewAbsenceDetectionSignalOutportNumber,
                    WaitRestartSignal,
                    RestartSignalInportNumber,
                    RestartSignalLevel
                }

                /// <summary>
                /// The validators' defaults become the starting values of the screw-presence
                /// settings, and the two enum validators are built from the Available arrays below.
                /// </summary>
                private static class Attribute {
                    public static Utility.BoolAttribute ConfirmScrewPresenceSignal
                        = new Utility.BoolAttribute(true);
                    public static Utility.IntAttribute ScrewPresenceSignalInportNumber
                        = new Utility.IntAttribute(0, 9999, 0, true);
                    /// <summary>
                    /// The default is AvailableScrewPresenceSignalLevel[1], which is InportOnLevel,
                    /// so reordering that array changes the default.
                    /// </summary>
                    public static Utility.EnumAttribute<SignalLevel> ScrewPresenceSignalLevel
                        = new Utility.EnumAttribute<SignalLevel>(AvailableScrewPresenceSignalLevel, FeederInfo.ScrewTighteningFeederInfoConfirmScrewPresence.AvailableScrewPresenceSignalLevel[1]);
                    public static Utility.BoolAttribute OutputScrewAbsenceDetectionSignal
                        = new Utility.BoolAttribute(false);
                    public static Utility.IntAttribute ScrewAbsenceDetectionSignalOutportNumber
                        = new Utility.IntAttribute(0, 9999, 300, true);
                    public static Utility.BoolAttribute WaitRestartSignal
                        = new Utility.BoolAttribute(false);
                    public static Utility.IntAttribute RestartSignalInportNumber
                        = new Utility.IntAttribute(0, 9999, 0, true);
                    /// <summary>
                    /// The default is AvailableRestartSignalLevel[3], which is InportOnEdge, the
                    /// last of its four allowed levels.
                    /// </summary>
                    public static Utility.EnumAttribute<SignalLevel> RestartSignalLevel
                        = new Utility.EnumAttribute<SignalLevel>(AvailableRestartSignalLevel, FeederInfo.ScrewTighteningFeederInfoConfirmScrewPresence.AvailableRestartSignalLevel[3]);
                }

                /// <summary>
                /// Pairs each screw-presence level with a resource string, in the same order as
                /// AvailableScrewPresenceSignalLevel.
                /// </summary>
                public static CombinationEnumStrSignalLevel[] AvailableScrewPresenceSignalLevelList = new CombinationEnumStrSignalLevel[] {
                    new CombinationEnumStrSignalLevel(SignalLevel.InportOffLevel, Windows.SelGenerator.Properties.Resources.String0126),
                    new CombinationEnumStrSignalLevel(SignalLevel.InportOnLevel, Windows.SelGenerator.Properties.Resources.String0127),
                };
                /// <summary>
                /// Only the two steady levels are allowed for screw presence, whereas the restart
                /// signal also allows the two edge levels.
                /// </summary>
                private static readonly SignalLevel[] AvailableScrewPresenceSignalLevel = {
                    SignalLevel.InportOffLevel,
                    SignalLevel.InportOnLevel,
                };
                /// <summary>
                /// Pairs each of the four restart levels with a resource string, in the same order
                /// as AvailableRestartSignalLevel.
                /// </summary>
                public static CombinationEnumStrSignalLevel[] AvailableRestartSignalLevelList = new CombinationEnumStrSignalLevel[] {
                    new CombinationEnumStrSignalLevel(SignalLevel.InportOffLevel, Windows.SelGenerator.Properties.Resources.String0126),
                    new CombinationEnumStrSignalLevel(SignalLevel.InportOnLevel, Windows.SelGenerator.Properties.Resources.String0127),
                    new CombinationEnumStrSignalLevel(SignalLevel.InportOffEdge, Windows.SelGenerator.Properties.Resources.String0128),
                    new CombinationEnumStrSignalLevel(SignalLevel.InportOnEdge, Windows.SelGenerator.Properties.Resources.String0129),
                };
                /// <summary>
                /// Allowed restart levels. Index 3 of this array supplies the restart default.
                /// </summary>
                private static readonly SignalLevel[] AvailableRestartSignalLevel = {
                    SignalLevel.InportOffLevel,
                    SignalLevel.InportOnLevel,
                    SignalLevel.InportOffEdge,
                    SignalLevel.InportOnEdge,
                };
            }

            /// <summary>
            /// Four feeding settings, each validated on assignment, copied with a plain clone, and
            /// saved as one tagged line per setting.
            /// </summary>
            public class ScrewTighteningFeederInfoScrewFeeding {

                private enum HierarchyProperties {
                    DriverRotationSpeed,
                    FeedingTime,
                    RotationStopEffective,
                    AfterRotationStopWaitTime
                }

                private static class Attribute {
                    /// <summary>
                    /// The default is AvailableDriverRotationSpeed[1], which is High.
                    /// </summary>
                    public static Utility.EnumAttribute<DriverRotationSpeed> DriverRotationSpeed
                        = new Utility.EnumAttribute<DriverRotationSpeed>(AvailableDriverRotationSpeed, FeederInfo.ScrewTighteningFeederInfoScrewFeeding.AvailableDriverRotationSpeed[1]);
                    public static Utility.DoubleAttribute FeedingTime
                        =  new Utility.DoubleAttribute(0, 99, 0.0, false);
                    public static Utility.BoolAttribute RotationStopEffective
                        = new Utility.BoolAttribute(false);
                    public static Utility.DoubleAttribute AfterRotationStopWaitTime
                        = new Utility.DoubleAttribute(0, 99, 0.0, true);
                }

                /// <summary>
                /// The fields start at the validators' defaults, so a new instance holds those
                /// values without any setter having run.
                /// </summary>
                private DriverRotationSpeed m_DriverRotationSpeed
                    = Attribute.DriverRotationSpeed.DefaultValue;
                public DriverRotationSpeed DriverRotationSpeed {
                    get { return m_DriverRotationSpeed; }
                    set {
                        m_DriverRotationSpeed = Attribute.DriverRotationSpeed.Parse(value);
                    }
                }
                private Double? m_FeedingTime
                    = Attribute.FeedingTime.DefaultValue;
                public Double? FeedingTime {
                    get { return m_FeedingTime; }
                    set {
                        m_FeedingTime = Attribute.FeedingTime.Parse(value);
                    }
                }

                private bool m_RotationStopEffective
                    = Attribute.RotationStopEffective.DefaultValue;
                public bool RotationStopEffective {
                    get { return m_RotationStopEffective; }
                    set {
                        m_RotationStopEffective = Attribute.RotationStopEffective.Parse(value);
                    }
                }

                private Double? m_AfterRotationStopWaitTime
                    = Attribute.AfterRotationStopWaitTime.DefaultValue;
                public Double? AfterRotationStopWaitTime {
                    get { return m_AfterRotationStopWaitTime; }
                    set {
                        m_AfterRotationStopWaitTime = Attribute.AfterRotationStopWaitTime.Parse(value);
                    }
                }

                #region コピー作成

                /// <summary>
                /// All four fields are value types or nullable value types, so MemberwiseClone
                /// already gives a fully independent copy.
                /// </summary>
                public ScrewTighteningFeederInfoScrewFeeding GetCopy() {
                    return (ScrewTighteningFeederInfoScrewFeeding)this.MemberwiseClone();
                }

                #endregion

                #region ドライバ回転スピード

                /// <summary>
                /// Pairs Low and High with resource strings, in the same order as
                /// AvailableDriverRotationSpeed.
                /// </summary>
                public static CombinationEnumStrDriverRotationSpeed[]
                    AvailableDriverRotationSpeedList
                    = new CombinationEnumStrDriverRotationSpeed[] {
                    new CombinationEnumStrDriverRotationSpeed(ScrewTighteningSpecification.DriverRotationSpeed.Low,
                        Windows.SelGenerator.Properties.Resources.String0193),
                    new CombinationEnumStrDriverRotationSpeed(ScrewTighteningSpecification.DriverRotationSpeed.High,
                        Windows.SelGenerator.Properties.Resources.String0194),
                };
                private static readonly DriverRotationSpeed[] AvailableDriverRotationSpeed = {
                    DriverRotationSpeed.Low,
                    DriverRotationSpeed.High,
                };

                #endregion

                #region プロパティリスト生成

                /// <summary>
                /// Writes the four settings in enum order, one line each, and appends them without
                /// clearing stringList.
                /// </summary>
                public void SerializeProperties(List<String> stringList, Int32 hierarchy) {

                    String indent = Utility.FileUtility.CleateIndentSaveProject(hierarchy);

                    // The rotation speed is saved as its integer enum value, not its name, so the
                    // enum's numbering is part of the saved text.
                    stringList.Add(Utility.FileUtility.CleateSaveFile1LineProject(indent,
                         Utility.StringUtility.ToString((int)DriverRotationSpeed), typeof(HierarchyProperties), HierarchyProperties.DriverRotationSpeed));

                    stringList.Add(Utility.FileUtility.CleateSaveFile1LineProject(indent,
                        Utility.StringUtility.ToString(FeedingTime), typeof(HierarchyProperties), HierarchyProperties.FeedingTime));

                    stringList.Add(Utility.FileUtility.CleateSaveFile1LineProject(indent,
                        Utility.StringUtility.ToString(RotationStopEffective), typeof(HierarchyProperties), HierarchyProperties.RotationStopEffective));

                    stringList.Add(Utility.FileUtility.CleateSaveFile1LineProject(indent,
                        Utility.StringUtility.ToString(AfterRotationStopWaitTime), typeof(HierarchyProperties), HierarchyProperties.AfterRotationStopWaitTime));

                }

                /// <summary>
                /// Each setting has its own try block, so a parse failure is rethrown with that
                /// setting's resource message. An unknown tag throws from Enum.Parse outside those
                /// blocks with no message added. Settings with no line keep their current values,
                /// and a repeated tag leaves the later value.
                /// </summary>
                public void DeserializeProperties(List<String> stringList, Int32 hierarchy) {

                    String indent = Utility.FileUtility.CleateIndentSaveProject(hierarchy);

                    for (Int32 i = 0; i < stringList.Count; i++) {
                        String item = stringList[i];

                        // Only start tags at this level's indent are handled, and closing tags at
                        // this level are skipped.
                        if (item.StartsWith(Utility.FileUtility.CleateIndentSaveProject(hierarchy) + "<")
                            && !item.StartsWith(Utility.FileUtility.CleateIndentSaveProject(hierarchy) + "</")) {

                            HierarchyProperties p = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), Utility.FileUtility.ExtractStartTagXML(item));
                            switch (p) {
                                case HierarchyProperties.DriverRotationSpeed:
                                    try {
                                        String val = Utility.FileUtility.GetElement1LineProject(item);
                                        DriverRotationSpeed = Attribute.DriverRotationSpeed.Parse(val);
                                    } catch (Exception e) {
                                        throw new Exception(Project.CreateExceptionMessage(Windows.SelGenerator.Properties.Resources.String0213, e));
                                    }
                                    break;
                                case HierarchyProperties.FeedingTime:
                                    try {
                                        String val = Utility.FileUtility.GetElement1LineProject(item);
                                        FeedingTime = Attribute.FeedingTime.Parse(val);
                                    } catch (Exception e) {
                                        throw new Exception(Project.CreateExceptionMessage(Windows.SelGenerator.Properties.Resources.String0214, e));
                                    }
                                    break;
                                case HierarchyProperties.RotationStopEffective:
                                    try {
                                        String val = Utility.FileUtility.GetElement1LineProject(item);
                                        RotationStopEffective = Attribute.RotationStopEffective.Parse(val);
                                    } catch (Exception e) {
                                        throw new Exception(Project.CreateExceptionMessage(Windows.SelGenerator.Properties.Resources.String0215, e));
                                    }
                                    break;
                                case HierarchyProperties.AfterRotationStopWaitTime:
                                    try {
                                        String val = Utility.FileUtility.GetElement1LineProject(item);
                                        AfterRotationStopWaitTime = Attribute.AfterRotationStopWaitTime.Parse(val);
                                    } catch (Exception e) {
                                        throw new Exception(Project.CreateExceptionMessage(Windows.SelGenerator.Properties.Resources.String0216, e));
                                    }
                                    break;
                            }
                        }
                    }
                }

                #endregion
            }

            /// <summary>
            /// Validator for the feeder entry's name, built with the same arguments as the
            /// discard-screw entry's name validator.
            /// </summary>
            public static class Attribute {
                public static Utility.StringAttribute Name
                    = new Utility.StringAttribute(0, 32, "");
            }

            #region プロパティリスト生成

            /// <summary>
            /// Tag names for the feeder entry's own fields and blocks. As elsewhere, these member
            /// names are the text Enum.Parse expects when reading.
            /// </summary>
            private enum HierarchyProperties {
                Name,
                BypassMovement,
                ConfirmScrewPresence,
                ScrewFeeding
            }

            #endregion
        }
    }
}
