using System;
using System.Collections.Generic;
using BranoFen.Windows.AllProject;
using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator {
	/// <summary>
	/// Class that holds the setting items for the screw tightening
	/// </summary>
    public partial class ScrewTighteningSpecification {
		/// <summary>
		/// Screw tightening device setting item class (single tightening)
		/// </summary>
        public partial class ScrewTighteningDriver {
			/// <summary>
			/// Screw tightening device start signal type
			/// </summary>
			/// <comment>
			/// Common:Individual
			/// </comment>
            public enum StartSignalType {
                Individual,		// Individual
                Common          // Common
            }
			/// <summary>
			/// Screw tightening device rotation speed switching signal setting items
			/// </summary>
			public partial class ScrewTighteningDriverRotationSpeedSwitchingSignal {

				/// <summary>
				/// Properties information serialized
				/// </summary>
				/// <param name="stringList">text list</param>
				/// <param name="hierarchy">Indentation hierarchy</param>
				public void SerializeProperties(List<string> stringList, int hierarchy) {
					string indent = FileUtility.CleateIndentSaveProject(hierarchy);
					// The tag names are taken from the HierarchyProperties members, so renaming a
					// member changes the saved file format and breaks loading of existing project
					// files.
					stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.Use), typeof(HierarchyProperties), HierarchyProperties.Use));
					stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.OutputPortNumber), typeof(HierarchyProperties), HierarchyProperties.OutputPortNumber));
					// The level is written as its integer value, so reordering or inserting
					// SignalLevel members changes the meaning of saved files.
					stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString((int)this.LowModeSignalLevel), typeof(HierarchyProperties), HierarchyProperties.LowModeSignalLevel));
				}

				/// <summary>
				/// Load properties information
				/// </summary>
				/// <param name="stringList">text list</param>
				/// <param name="hierarchy">Indentation hierarchy</param>
				public void DeserializeProperties(List<string> stringList, int hierarchy) {
					string indent = FileUtility.CleateIndentSaveProject(hierarchy);
					// Convert the lines one by one
					for(int iLine = 0; iLine < stringList.Count; ++iLine) {
						string line = stringList[iLine];
						// Only opening tags at exactly this indent level are handled; closing tags
						// and lines from deeper levels are skipped. A tag name with no member in
						// HierarchyProperties makes Enum.Parse throw, and the load fails outside
						// any of the per-item catch blocks.
						if(line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<") && (false == line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</"))) {
							// Beginning line
							switch((HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(line))) {
								case HierarchyProperties.Use:
									try {
										string element = FileUtility.GetElement1LineProject(line);
										this.Use = ScrewTighteningSpecification.ScrewTighteningDriver.ScrewTighteningDriverRotationSpeedSwitchingSignal.Attribute.Use.Parse(element);
									} catch(Exception ex) {
										// The parse error is wrapped with a message naming this
										// item, so a bad file reports which setting failed.
										throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0181, ex));
									}
									break;

								case HierarchyProperties.OutputPortNumber:
									try {
										string element = FileUtility.GetElement1LineProject(line);
										this.OutputPortNumber = ScrewTighteningSpecification.ScrewTighteningDriver.ScrewTighteningDriverRotationSpeedSwitchingSignal.Attribute.OutputPortNumber.Parse(element);
									} catch(Exception ex) {
										throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0182, ex));
									}
									break;

								case HierarchyProperties.LowModeSignalLevel:
									try {
										string element = FileUtility.GetElement1LineProject(line);
										this.LowModeSignalLevel = ScrewTighteningSpecification.ScrewTighteningDriver.ScrewTighteningDriverRotationSpeedSwitchingSignal.Attribute.LowModeSignalLevel.Parse(element);
									} catch(Exception ex) {
										throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0183, ex));
									}
									break;
							}
						}
					}
				}

				/// <summary>
				/// Parameter attributes (maximum, minimum, values, parsing, etc.) for each setting item
				/// </summary>
				private static class Attribute {
					public static BoolAttribute Use = new BoolAttribute(false);
					public static IntAttribute OutputPortNumber = new IntAttribute(0, 9999, null, true);
					/// <summary>
					/// The default is taken by index from AvailableLowModeSignalLevel, so index 1
					/// is OutportOn. Changing the order of that array changes the default.
					/// </summary>
					public static EnumAttribute<SignalLevel> LowModeSignalLevel = new EnumAttribute<SignalLevel>(AvailableLowModeSignalLevel, AvailableLowModeSignalLevel[1]);
				};

				/// <summary>
				/// Setting items list used in KeyAndValue dialog (description, setting value caption pair) (low speed mode signal level setting specifications)
				/// </summary>
				public static CombinationEnumStrSignalLevel[] AvailableLowModeSignalLevelList = new[] {
					new CombinationEnumStrSignalLevel(SignalLevel.OutportOff, Properties.Resources.String0165),	// low signal
					new CombinationEnumStrSignalLevel(SignalLevel.OutportOn, Properties.Resources.String0166),	// High signal
				};
				/// <summary>
				/// Available output signals for low speed mode setting
				/// </summary>
				private static readonly SignalLevel[] AvailableLowModeSignalLevel = new SignalLevel[] {
					SignalLevel.OutportOff,
					SignalLevel.OutportOn
				};


				/// <summary>
				/// Each field is initialised from its attribute default, so a new object and any
				/// item missing from a loaded file keep these values.
				/// </summary>
				private bool m_Use = Attribute.Use.DefaultValue;
				private int? m_OutputPortNumber = Attribute.OutputPortNumber.DefaultValue;
				private SignalLevel m_LowModeSignalLevel = Attribute.LowModeSignalLevel.DefaultValue;

				/// <summary>
				/// Properties information (parent object)
				/// </summary>
				private enum HierarchyProperties {
					Use,
					OutputPortNumber,
					LowModeSignalLevel,
				}
			}

            /// <summary>
            /// Screw tightening device torque up signal setting item and parameter information
            /// </summary>
            public class ScrewTighteningDriverTorqueupSignal {
                /// <summary>
                /// Properties
                /// </summary>
                public int? InportNumber {
                    get { return m_InportNumber; }
                    // Each setter passes the value through its attribute's Parse, so range and
                    // option checks apply both on direct assignment and on file load.
                    set { m_InportNumber = Attribute.InportNumber.Parse(value); }
                }
                private int? m_InportNumber = Attribute.InportNumber.DefaultValue;

                public ResetType ResetType {
                    get { return m_ResetType; }
                    set { m_ResetType = Attribute.ResetType.Parse(value); }
                }
                private ResetType m_ResetType = Attribute.ResetType.DefaultValue;

                public int? ResetSignalOutportNumber {
                    get { return m_ResetSignalOutportNumber; }
                    set { m_ResetSignalOutportNumber = Attribute.ResetSignalOutportNumber.Parse(value); }
                }
                private int? m_ResetSignalOutportNumber = Attribute.ResetSignalOutportNumber.DefaultValue;

                public double? ResetSignalPulseWidth {
                    get { return m_ResetSignalPulseWidth; }
                    set { m_ResetSignalPulseWidth = Attribute.ResetSignalPulseWidth.Parse(value); }
                }
                private double? m_ResetSignalPulseWidth = Attribute.ResetSignalPulseWidth.DefaultValue;


                /// <summary>
                /// Get a shallow copy of this object
                /// </summary>
                public ScrewTighteningDriverTorqueupSignal GetCopy() {
                    // MemberwiseClone is enough here because every field is a value type or a
                    // nullable value type, so the copy shares no mutable state with the original.
                    return (ScrewTighteningDriverTorqueupSignal)this.MemberwiseClone();
                }

                /// <summary>
                /// Parameter attributes (maximum, minimum, values, parsing, etc.) for each setting item
                /// </summary>
                private static class Attribute {
                    /// <summary>
                    /// Port numbers are limited to 0 to 9999. The input port defaults to 0 and the
                    /// reset output port defaults to 300.
                    /// </summary>
                    public  static IntAttribute InportNumber = new IntAttribute(0, 9999, 0, false);
                    /// <summary>
                    /// Index 0 makes OutputResetPulse the default reset type.
                    /// </summary>
                    public static EnumAttribute<ResetType> ResetType = new EnumAttribute<ResetType>(AvailableResetType, AvailableResetType[0]);
                    public static IntAttribute ResetSignalOutportNumber = new IntAttribute(0, 9999, 300, true);
                    /// <summary>
                    /// The pulse width is limited to 0.01 to 99 and defaults to 0.1.
                    /// </summary>
                    public static DoubleAttribute ResetSignalPulseWidth = new DoubleAttribute(0.01, 99, 0.1, true);
                }

                /// <summary>
                /// Return available reset signal types
                /// </summary>
                public static readonly ResetType[] AvailableResetType = new ResetType[] {
					ResetType.OutputResetPulse,
					ResetType.StartSignalOff
				};

				/// <summary>
				/// Properties information serialized
				/// </summary>
				/// <param name="stringList">text list</param>
				/// <param name="hierarchy">Indentation hierarchy</param>
				public void SerializeProperties(List<string> stringList, int hierarchy) {
					string indent = FileUtility.CleateIndentSaveProject(hierarchy);
					// The tag names are taken from the HierarchyProperties members, so renaming a
					// member breaks loading of files saved earlier.
					stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.InportNumber), typeof(HierarchyProperties), HierarchyProperties.InportNumber));
					// The reset type is written as its integer value, so the order of ResetType
					// members is part of the file format.
					stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString((int)this.ResetType), typeof(HierarchyProperties), HierarchyProperties.ResetType));
					stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.ResetSignalOutportNumber), typeof(HierarchyProperties), HierarchyProperties.ResetSignalOutportNumber));
					stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.ResetSignalPulseWidth), typeof(HierarchyProperties), HierarchyProperties.ResetSignalPulseWidth));
				}

				/// <summary>
				/// Load properties information
				/// </summary>
				/// <param name="stringList">text list</param>
				/// <param name="hierarchy">Indentation hierarchy</param>
				public void DeserializeProperties(List<string> stringList, int hierarchy) {
					string indent = FileUtility.CleateIndentSaveProject(hierarchy);
					// Convert the lines one by one
					for(int iLine = 0; iLine < stringList.Count; ++iLine) {
						string line = stringList[iLine];
						// Only opening tags at exactly this indent level are handled; closing tags
						// and deeper lines are skipped. An unknown tag name makes Enum.Parse throw
						// before the per-item messages apply.
						if(line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<") && (false == line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</"))) {
							// Beginning line
							switch((HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(line))) {
								case HierarchyProperties.InportNumber:
									try {
										string element = FileUtility.GetElement1LineProject(line);
										this.InportNumber = Attribute.InportNumber.Parse(element);
									} catch(Exception ex) {
										throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0184, ex));
									}
									break;

								case HierarchyProperties.ResetType:
									try {
										string element = FileUtility.GetElement1LineProject(line);
										this.ResetType = Attribute.ResetType.Parse(element);
									} catch(Exception ex) {
										throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0185, ex));
									}
									break;

								case HierarchyProperties.ResetSignalOutportNumber:
									try {
										string element = FileUtility.GetElement1LineProject(line);
										this.ResetSignalOutportNumber = Attribute.ResetSignalOutportNumber.Parse(element);
									} catch(Exception ex) {
										throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0186, ex));
									}
									break;

								case HierarchyProperties.ResetSignalPulseWidth:
									try {
										string element = FileUtility.GetElement1LineProject(line);
										this.ResetSignalPulseWidth = Attribute.ResetSignalPulseWidth.Parse(element);
									} catch(Exception ex) {
										throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0187, ex));
									}
									break;
							}
						}
					}
				}

				/// <summary>
				/// Properties information (parent object)
				/// </summary>
				private enum HierarchyProperties {

					InportNumber,
					ResetType,
					ResetSignalOutportNumber,
					ResetSignalPulseWidth,
				}
            }

			/// <summary>
			/// Screw tightening device suction command signal setting item and parameter information
			/// </summary>
			public class ScrewTighteningDriverSuctionCommandSignal {
				/// <summary>
				/// Properties
				/// </summary>
				public int? OutputPortNumber {
					get {
						return m_OutputPortNumber;
					}
					set {
						m_OutputPortNumber = Attribute.OutputPortNumber.Parse(value);
					}
				}
				private int? m_OutputPortNumber = Attribute.OutputPortNumber.DefaultValue;

				public SignalLevel ActiveLevel {
					get {
						return m_ActiveLevel;
					}
					set {
						m_ActiveLevel = Attribute.ActiveLevel.Parse(value);
					}
				}
				private SignalLevel m_ActiveLevel = Attribute.ActiveLevel.DefaultValue;

				/// <summary>
				/// Get a shallow copy of this object
				/// </summary>
				public ScrewTighteningDriverSuctionCommandSignal GetCopy() {
					// MemberwiseClone is enough here because every field is a value type, so the
					// copy shares no mutable state with the original.
					return (ScrewTighteningDriverSuctionCommandSignal)this.MemberwiseClone();
				}

				/// <summary>
				/// Setting items list used in KeyAndValue dialog (description, setting value caption pair) (setting specifications for the level of the suction valid signal)
				/// </summary>
				public static CombinationEnumStrSignalLevel[] AvailableActiveLevelList = new[] {
					new CombinationEnumStrSignalLevel(SignalLevel.OutportOff, Properties.Resources.String0167),	// low signal
					new CombinationEnumStrSignalLevel(SignalLevel.OutportOn, Properties.Resources.String0168),	// High signal
				};

				/// <summary>
				/// Available suction valid signal level options
				/// </summary>
				private static readonly SignalLevel[] AvailableActiveLevel = new SignalLevel[] {
					SignalLevel.OutportOff,
					SignalLevel.OutportOn
				};

				/// <summary>
				/// Parameter attributes (maximum, minimum, values, parsing, etc.) for each setting item
				/// </summary>
				private static class Attribute {
					/// <summary>
					/// The port number is limited to 0 to 9999 and defaults to 300. The active
					/// level is taken by index 1 of AvailableActiveLevel, which is OutportOn.
					/// </summary>
					public static IntAttribute OutputPortNumber = new IntAttribute(0, 9999, 300, true);
					public static EnumAttribute<SignalLevel> ActiveLevel = new EnumAttribute<SignalLevel>(AvailableActiveLevel, AvailableActiveLevel[1]);
				}

				/// <summary>
				/// Properties information serialized
				/// </summary>
				/// <param name="stringList">text list</param>
				/// <param name="hierarchy">Indentation hierarchy</param>
				public void SerializeProperties(List<string> stringList, int hierarchy) {
					string indent = FileUtility.CleateIndentSaveProject(hierarchy);
					// The tag names are taken from the HierarchyProperties members, so renaming a
					// member breaks loading of files saved earlier.
					stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.OutputPortNumber), typeof(HierarchyProperties), HierarchyProperties.OutputPortNumber));
					// The level is written as its integer value, so the order of SignalLevel
					// members is part of the file format.
					stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString((int)this.ActiveLevel), typeof(HierarchyProperties), HierarchyProperties.ActiveLevel));
				}

				/// <summary>
				/// Load properties information
				/// </summary>
				/// <param name="stringList">text list</param>
				/// <param name="hierarchy">Indentation hierarchy</param>
				public void DeserializeProperties(List<string> stringList, int hierarchy) {
					string indent = FileUtility.CleateIndentSaveProject(hierarchy);
					// Convert the lines one by one
					for(int iLine = 0; iLine < stringList.Count; ++iLine) {
						string line = stringList[iLine];
						// Only opening tags at exactly this indent level are handled; closing tags
						// and deeper lines are skipped. An unknown tag name makes Enum.Parse throw
						// before the per-item messages apply.
						if(line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<") && (false == line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</"))) {
							// Beginning line
							switch((HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(line))) {
								case HierarchyProperties.OutputPortNumber:
									try {
										string element = FileUtility.GetElement1LineProject(line);
										this.OutputPortNumber = Attribute.OutputPortNumber.Parse(element);
									} catch(Exception ex) {
										throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0189, ex));
									}
									break;

								case HierarchyProperties.ActiveLevel:
									try {
										string element = FileUtility.GetElement1LineProject(line);
										this.ActiveLevel = Attribute.ActiveLevel.Parse(element);
									} catch(Exception ex) {
										throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0190, ex));
									}
									break;
							}
						}
					}
				}

				/// <summary>
				/// Properties information (parent object)
				/// </summary>
				private enum HierarchyProperties {

					OutputPortNumber,
					ActiveLevel,
				}
			}



            /// <summary>
            /// Properties information (parent object)
            /// </summary>
            private enum HierarchyProperties {

                StartSignal,
				RotationSpeedSwitchingSignal,
                TorqueupSignal,
				SuctionCommandSignal,
            }

			/// <summary>
			/// Screw tightening device torque up signal reset type
			/// </summary>
			/// <comment>
			/// Available items: output reset pulse type and source signal OFF type
			/// </comment>
			public enum ResetType {
				/// <summary>
				/// The integer values of these members are saved in project files, so new members
				/// should be appended at the end.
				/// </summary>
				OutputResetPulse,	// Output reset pulse type
				StartSignalOff		// Start signal OFF
			}

		}

		/// <summary>
		/// Below origin axis drive speed setting method and caption pair for CombinationBox of KeyAndValue dialog
		/// </summary>
		public class CombinationEnumStrDriverDownUpMethod {
			/// <summary>
			/// Enum for method for setting descent and ascent speed below the origin axis
			/// </summary>
			public DriverDownUpMethod DriverDownUpMethod { get; private set; }

			/// <summary>
			/// CombinationBox caption for descent and ascent speed setting method below the origin axis
			/// </summary>
			public string Caption { get; private set; }

			/// <summary>
			/// Constructor
			/// Set the method Enum and caption to be combined in the comboBox
			/// </summary>
			/// <param name="driverDownUpMethod">Method Enum</param>
			/// <param name="caption">Caption of the method</param>
			public CombinationEnumStrDriverDownUpMethod(DriverDownUpMethod driverDownUpMethod, string caption) {
				this.DriverDownUpMethod = driverDownUpMethod;
				this.Caption = caption;
			}

			/// <summary>
			/// Conversion to character string
			/// </summary>
			public override string ToString() {
				// The combo box shows the caption through ToString, so it must not return null.
				return (this.Caption);
			}
		}

		/// <summary>
		/// Tightening process Lower and Upper Speed Setting Method Settings
		/// </summary>
		public partial class DriverDownUpInfo {
			/// <summary>
			/// Method for setting lower and upper speed of tightening process
			/// </summary>
			public DriverDownUpMethod Method {
				get {
					return (this.m_Method);
				}
				set {
					this.m_Method = Attribute.Method.Parse(value);
				}
			}

			/// <summary>
			/// Maximum magnitude of electric current at the time of up and down of the setting method below the origin axis
			/// </summary>
			public int? CurrentLimit {
				get {
					return (this.m_CurrentLimit);
				}
				set {
					this.m_CurrentLimit = Attribute.CurrentLimit.Parse(value);
				}
			}

			/// <summary>
			/// Below origin axis ascending / descending speed (mm / s)
			/// </summary>
			public int? Velocity {
				get {
					return (this.m_Velocity);
				}
				set {
					this.m_Velocity = Attribute.Velocity.Parse(value);
				}
			}

			/// <summary>
			/// Value to be used to calculate the acceleration time below the origin axis (G)
			/// </summary>
			public double? Acceleration {
				get {
					return (this.m_Acceleration);
				}
				set {
					this.m_Acceleration = Attribute.Acceleration.Parse(value);
				}
			}

			/// <summary>
			/// Value to be used to calculate the deceleration time below the origin axis (G)
			/// </summary>
			public double? Deceleration {
				get {
					return (this.m_Deceleration);
				}
				set {
					this.m_Deceleration = Attribute.Deceleration.Parse(value);
				}
			}

			/// <summary>
			/// Get a shallow copy of this object
			/// </summary>
			public DriverDownUpInfo GetCopy() {
				// MemberwiseClone is enough here because every field is a value type or a nullable
				// value type.
				return (DriverDownUpInfo)this.MemberwiseClone();
			}

			/// <summary>
			/// Properties information serialized
			/// </summary>
			/// <param name="stringList">text list</param>
			/// <param name="hierarchy">Indentation hierarchy</param>
			public void SerializeProperties(List<string> stringList, int hierarchy) {
				string indent = FileUtility.CleateIndentSaveProject(hierarchy);
				// The tag names are taken from the HierarchyProperties members, so renaming a
				// member breaks loading of files saved earlier.
				stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString((int)this.Method), typeof(HierarchyProperties), HierarchyProperties.Method));
				stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.CurrentLimit), typeof(HierarchyProperties), HierarchyProperties.CurrentLimit));
				stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.Velocity), typeof(HierarchyProperties), HierarchyProperties.Velocity));
				stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.Acceleration), typeof(HierarchyProperties), HierarchyProperties.Acceleration));
				stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.Deceleration), typeof(HierarchyProperties), HierarchyProperties.Deceleration));
			}
		}
	}
}
