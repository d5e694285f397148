/*
 * Builds and fills a Windows Forms dialog for editing one entry of a list of screw-tightening
 * conditions. The parameterless constructor groups related radio buttons into arrays, fills the
 * combo boxes with the rotation-speed list, the tightening-type list and the point numbers 1 to 4,
 * and sizes each control group before sizing the tab control around its four base panels. The
 * list-and-index constructor runs that setup first, then keeps the caller's list and index, copies
 * the selected entry into each tab through the Setup methods, and finally calls the change
 * handlers directly in a fixed order so that enabled states and layout match the loaded values.
 * The static last-tab index is shared by every instance of the form, and when it has a value the
 * constructor reopens that tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BranoFen.Windows.AllProject.Utility;
using static BranoFen.Windows.SelGenerator.ScrewTighteningSpecification;

namespace BranoFen.Windows.SelGenerator.Form {
	/// <summary>
	/// 螺子締めコマンド設定画面を表すクラスです。
	/// </summary>
	public partial class ScrewTighteningConditionSettingForm:System.Windows.Forms.Form {

		/// <summary>
		/// Static, so one value is shared by all instances of this form. It starts as null, and
		/// while it stays null the constructor leaves the tab control on its default page; once it
		/// holds a value, every new instance opens on that tab index.
		/// </summary>
		private static int? LastSelectedIndexTabPageTabControl=null;
		/// <summary>
		/// The caller's own list object, stored by reference and not copied, so any change made to
		/// its elements through this field is seen by the caller.
		/// </summary>
		private List<ConditionInfo> m_conditionInfoList;
		/// <summary>
		/// Zero-based position of the entry being edited in m_conditionInfoList; the title bar
		/// shows it one-based.
		/// </summary>
		private int m_index;
		/// <summary>
		/// Holds the three action-on-error radio buttons in a fixed order set in the constructor:
		/// wait on the spot, move to the retraction position, discard the screw.
		/// </summary>
		private RadioButton[] m_ActionOnErrorDetectionType;
		/// <summary>
		/// Holds the two loosen end-position radio buttons, in the order loosen to start Z, then
		/// loosen to a specified Z.
		/// </summary>
		private RadioButton[] m_EndPositionType;
		/// <summary>
		/// Holds a value of the screw-loosen end-position enum nested in
		/// ConditionInfo.ConditionInfoErrorDetection.
		/// </summary>
		private ConditionInfo.ConditionInfoErrorDetection.ScrewLoosenEndPositionType m_EndPositionTypeVariable;
		/// <summary>
		/// Holds the three after-error radio buttons, in the order end the program, resume at the
		/// same point, resume at the next point.
		/// </summary>
		private RadioButton[] m_ProgramEndResumeType;

		private IContainer components;
		/// <summary>
		/// The fields from here on are the form's controls; the constructors read them only after
		/// InitializeComponent has run.
		/// </summary>
		private TabControl tabControl;
		private TabPage tabPageTighteningMotion;
		private TabPage tabPageErrorDetection;
		private TabPage tabPageZMotion;
		private TabPage tabPageName;
		private FlowLayoutPanel flowLayoutPanelTighteningMotionBase;
		private TableLayoutPanel tableLayoutPanel16;
		private Label labelTighteningMotionType;
		private ComboBox comboBoxTighteningMotionType;
		private TableLayoutPanel tableLayoutPanel15;
		private FlowLayoutPanel flowLayoutPanel21;
		private FlowLayoutPanel flowLayoutPanel23;
		private GroupBox groupBoxTighteningMotionFeeding;
		private GroupBox groupBoxTighteningMotionBitFitting;
		private TableLayoutPanel tableLayoutPanelTighteningMotionBitFitting;
		private CheckBox checkBoxTighteningMotionBitFittingBitFitting;
		private Label labelTighteningMotionBitFittingDriverRotationSpeed;
		private Label labelTighteningMotionBitFittingDriverRotationTime;
		private Label labelTighteningMotionBitFittingAfterbitfittingWaitTime;
		private NumericTextBox numericTextBoxTighteningMotionBitFittingDriverRotationTime;
		private Label labelTighteningMotionBitFittingAfterbitfittingWaitTimeUnit;
		private Label labelTighteningMotionBitFittingDriverRotationTimeUnit;
		private ComboBox comboBoxTighteningMotionBitFittingDriverRotationSpeed;
		private NumericTextBox numericTextBoxTighteningMotionBitFittingAfterbitfittingWaitTime;
		private GroupBox groupBoxTighteningMotionScrewTightening;
		private TableLayoutPanel tableLayoutPanel1;
		private Label labelTighteningMotionScrewTighteningStartRelativeZPosition;
		private Label labelTighteningMotionScrewTighteningEndRelativeZPosition;
		private NumericTextBox numericTextBoxTighteningMotionScrewTighteningStartRelativeZPosition;
		private Label labelTighteningMotionScrewTighteningStartRelativeZPositionUnit;
		private ComboBox comboBoxTighteningMotionScrewTighteningDriverRotationSpeed;
		private NumericTextBox numericTextBoxTighteningMotionScrewTighteningEndRelativeZPosition;
		private Label labelTighteningMotionScrewTighteningDriverRotationSpeed;
		private Label labelTighteningMotionScrewTighteningEndRelativeZPositionUnit;
		private Label labelTighteningMotionScrewTighteningAfterScrewTighteningWaitTimeUnit;
		private NumericTextBox numericTextBoxTighteningMotionScrewTighteningAfterScrewTighteningWaitTime;
		private Label labelTighteningMotionScrewTighteningAfterScrewTighteningWaitTime;
		private GroupBox groupBoxTighteningMotionDriving;
		private TableLayoutPanel tableLayoutPanelTighteningMotionDriving;
		private CheckBox checkBoxTighteningMotionDrivingOparate;
		private Label labelTighteningMotionDrivingDriverRotationSpeed;
		private Label labelTighteningMotionDrivingEndRelativeZPosition;
		private Label labelTighteningMotionDrivingAfterDrivingWaitTime;
		private NumericTextBox numericTextBoxTighteningMotionDrivingEndRelativeZPosition;
		private Label labelTighteningMotionDrivingAfterDrivingWaitTimeUnit;
		private Label labelTighteningMotionDrivingEndRelativeZPositionUnit;
		private ComboBox comboBoxTighteningMotionDrivingDriverRotationSpeed;
		private NumericTextBox numericTextBoxTighteningMotionDrivingAfterDrivingWaitTime;
		private GroupBox groupBoxTighteningMotionScrewLoosen;
		private TableLayoutPanel tableLayoutPanel3;
		private Label labelTighteningMotionScrewLoosenDriverRotationSpeed;
		private Label labelTighteningMotionScrewLoosenEndRelativeZPosition;
		private Label labelTighteningMotionScrewLoosenAfterScrewLoosenWaitTime;
		private NumericTextBox numericTextBoxTighteningMotionScrewLoosenEndRelativeZPosition;
		private Label labelTighteningMotionScrewLoosenAfterScrewLoosenWaitTimeUnit;
		private Label labelTighteningMotionScrewLoosenEndRelativeZPositionUnit;
		private ComboBox comboBoxTighteningMotionScrewLoosenDriverRotationSpeed;
		private NumericTextBox numericTextBoxTighteningMotionScrewLoosenAfterScrewLoosenWaitTime;
		private GroupBox groupBoxTighteningMotionDiscardScrew;
		private TableLayoutPanel tableLayoutPanel4;
		private Label labelTighteningMotionDiscardScrewDiscardScrewPointNumber;
		private ComboBox comboBoxTighteningMotionDiscardScrewDiscardScrewPointNumber;
		private TableLayoutPanel tableLayoutPanel5;
		private Label labelTighteningMotionFeedingFeederPointNumber;
		private ComboBox comboBoxTighteningMotionFeedingFeederPointNumber;
		private TableLayoutPanel tableLayoutPanelErrorDetectionBase;
		private FlowLayoutPanel flowLayoutPanel1;
		private GroupBox groupBoxErrorDetectionScrewFloatingErrorDetectionConditions;
		private TableLayoutPanel tableLayoutPanelErrorDetectionScrewFloatingErrorDetectionConditions;
		private CheckBox checkBoxErrorDetectionScrewFloatingErrorDetectionConditionsDetect;
		private Label labelErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmount;
		private Label labelErrorDetectionScrewFloatingErrorDetectionConditionsRetryCount;
		private NumericTextBox numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmount;
		private Label labelErrorDetectionScrewFloatingErrorDetectionConditionsRetryCountUnit;
		private Label labelErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmountUnit;
		private NumericTextBox numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsRetryCount;
		private FlowLayoutPanel flowLayoutPanel2;
		private GroupBox groupBoxErrorDetectionScrewSlippingErrorDetectionConditions;
		private TableLayoutPanel tableLayoutPanelErrorDetectionScrewSlippingErrorDetectionConditions;
		private CheckBox checkBoxErrorDetectionScrewSlippingErrorDetectionConditionsDetect;
		private Label labelErrorDetectionScrewSlippingErrorDetectionConditionsTorqueupWaitTime;
		private NumericTextBox numericTextBoxErrorDetectionScrewSlippingErrorDetectionConditionsTorqueupWaitTime;
		private Label labelErrorDetectionScrewSlippingErrorDetectionConditionsTorqueupWaitTimeUnit;
		private GroupBox groupBoxErrorDetectionActionOnErrorDetection;
		private FlowLayoutPanel flowLayoutPanel3;
		private RadioButton radioButtonErrorDetectionActionOnErrorDetectionWaitOnTheSpot;
		private RadioButton radioButtonErrorDetectionActionOnErrorDetectionMoveToTheRetractionPosition;
		private TableLayoutPanel tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition;
		private Label labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionX;
		private NumericTextBox numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionX;
		private Label labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionXUnit;
		private Label labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionYUnit;
		private Label labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionZUnit;
		private Label labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionVelocityUnit;
		private Label labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionAccelerationUnit;
		private Label labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionDecelerationUnit;
		private Label labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionEvacuationZUnit;
		private NumericTextBox numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionY;
		private NumericTextBox numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionZ;
		private NumericTextBox numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionVelocity;
		private NumericTextBox numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionAcceleration;
		private NumericTextBox numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionDeceleration;
		private NumericTextBox numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionEvacuationZ;
		private Label labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionY;
		private Label labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionZ;
		private Label labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionVelocity;
		private Label labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionAcceleration;
		private Label labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionDeceleration;
		private Label labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionEvacuationZ;
		private RadioButton radioButtonErrorDetectionActionOnErrorDetectionDiscardScrew;
		private TableLayoutPanel tableLayoutPanelSolderingOparationAfterErrorDetectionDiscardScrew;
		private Label labelErrorDetectionActionOnErrorDetectionDiscardScrewPointNumber;
		private ComboBox comboBoxErrorDetectionActionOnErrorDetectionDiscardScrewPointNumber;
		private GroupBox groupBoxErrorDetectionScrewLoosen;
		private TableLayoutPanel tableLayoutPanel10;
		private Label labelErrorDetectionScrewLoosenDriverRotationSpeed;
		private Label labelErrorDetectionScrewLoosenAfterScrewLoosenWaitTime;
		private NumericTextBox numericTextBoxErrorDetectionScrewLoosenAfterScrewLoosenWaitTime;
		private Label labelErrorDetectionScrewLoosenAfterScrewLoosenWaitTimeUnit;
		private ComboBox comboBoxErrorDetectionScrewLoosenDriverRotationSpeed;
		private GroupBox groupBoxErrorDetectionProgramEndResume;
		private FlowLayoutPanel flowLayoutPanel4;
		private RadioButton radioButtonErrorDetectionProgramEndResumeProgramEnd;
		private RadioButton radioButtonErrorDetectionProgramEndResumeResumeSamePoint;
		private RadioButton radioButtonErrorDetectionProgramEndResumeResumeNextPoint;
		private UserControlDriverZMotions userControlZMotionZMotions;
		private FlowLayoutPanel flowLayoutPanelNameBase;
		private Label labelNameName;
		private MaxByteLengthTextBox maxByteLengthTextBoxNameName;
		private FlowLayoutPanel flowLayoutPanelZMotionBase;
		private CheckBox checkBoxZMotionIndividualSetting;
		private FlowLayoutPanel flowLayoutPanel5;
		private FlowLayoutPanel flowLayoutPanel6;
		private Button buttonCancel;
		private Button buttonOk;
		private FlowLayoutPanel flowLayoutPanel7;
		private FlowLayoutPanel flowLayoutPanel8;
		private FlowLayoutPanel flowLayoutPanel9;
		private FlowLayoutPanel flowLayoutPanel10;
		private RadioButton radioButtonErrorDetectionScrewLoosenDiscardScrewLooseToStartZ;
		private RadioButton radioButtonErrorDetectionScrewLoosenDiscardScrewLooseToSpecifiedZ;
		private Label labelErrorDetectionScrewLoosenDiscardScrewSpecifiedZ;
		private NumericTextBox numericTextBoxErrorDetectionScrewLoosenDiscardScrewSpecifiedZ;
		private Label labelErrorDetectionScrewLoosenDiscardScrewSpecifiedZUnit;
		private Label labelErrorDetectionScrewLoosenDiscardScrewLoosenEndPosition;
		private TableLayoutPanel tableLayoutPanelErrorDetectionScrewLoosenDiscardScrewLoosenEndPosition;
		private Label labelErrorDetectionScrewLoosenBeforeScrewLoosenWaitTime;
		private NumericTextBox numericTextBoxErrorDetectionScrewLoosenBeforeScrewLoosenWaitTime;
		private Label labelErrorDetectionScrewLoosenBeforeScrewLoosenWaitTimeUnit;

		#region コンストラクタ

		/// <summary>
		/// 新しく作成した螺子締めコマンド設定クラスのインスタンスを初期化します。
		/// </summary>
		public ScrewTighteningConditionSettingForm() {

			// Has to run before anything below, since every later line reads the control fields.
			// If a field were still null here, the next statement would throw a
			// NullReferenceException.
			InitializeComponent();
			// The array order is fixed here, so code that walks or indexes these buttons by
			// position depends on this sequence.
			this.m_ActionOnErrorDetectionType=new RadioButton[] {
				this.radioButtonErrorDetectionActionOnErrorDetectionWaitOnTheSpot,
				this.radioButtonErrorDetectionActionOnErrorDetectionMoveToTheRetractionPosition,
				this.radioButtonErrorDetectionActionOnErrorDetectionDiscardScrew
			};
			// Only two choices are grouped here, so index 0 is loosen to start Z and index 1 is
			// loosen to the specified Z.
			this.m_EndPositionType=new RadioButton[] {
				this.radioButtonErrorDetectionScrewLoosenDiscardScrewLooseToStartZ,
				this.radioButtonErrorDetectionScrewLoosenDiscardScrewLooseToSpecifiedZ
			};
			// The order here is end, resume at the same point, resume at the next point.
			this.m_ProgramEndResumeType=new RadioButton[] {
				this.radioButtonErrorDetectionProgramEndResumeProgramEnd,
				this.radioButtonErrorDetectionProgramEndResumeResumeSamePoint,
				this.radioButtonErrorDetectionProgramEndResumeResumeNextPoint
			};

			// Adds the objects from the list as they are. A ComboBox shows each item through its
			// ToString, and SelectedItem gives back the same object.
			this.comboBoxTighteningMotionType.Items.AddRange(ConditionInfo.ConditionInfoTighteningMotion.AvailableScrewTighteningTypeList);

			// Enumerable.Range(1, 4) yields 1, 2, 3, 4, which become the strings "1" to "4".
			// Because the items are strings, a selected item read back from this box is text and
			// not a number.
			this.comboBoxTighteningMotionFeedingFeederPointNumber.Items.AddRange(
				Enumerable.Range(1, 4)
				.Select(x => x.ToString())
				.ToArray()
			);
			// The same speed list is used for five combo boxes: bit fitting, screw tightening,
			// driving, screw loosen and error-detection loosen. A change to the list therefore
			// shows up in all five.
			this.comboBoxTighteningMotionBitFittingDriverRotationSpeed.Items.AddRange(ConditionInfo.AvailableRotationSpeedList);

			this.comboBoxTighteningMotionScrewTighteningDriverRotationSpeed.Items.AddRange(ConditionInfo.AvailableRotationSpeedList);

			this.comboBoxTighteningMotionDrivingDriverRotationSpeed.Items.AddRange(ConditionInfo.AvailableRotationSpeedList);

			this.comboBoxTighteningMotionScrewLoosenDriverRotationSpeed.Items.AddRange(ConditionInfo.AvailableRotationSpeedList);

			// Holds the same four strings, "1" to "4", as the feeder point box.
			this.comboBoxTighteningMotionDiscardScrewDiscardScrewPointNumber.Items.AddRange(
				Enumerable.Range(1, 4)
				.Select(x => x.ToString())
				.ToArray()
			);

			// A third box with the strings "1" to "4", used for the discard point in the
			// error-handling action.
			this.comboBoxErrorDetectionActionOnErrorDetectionDiscardScrewPointNumber.Items.AddRange(
				Enumerable.Range(1, 4)
				.Select(x => x.ToString())
				.ToArray()
			);

			// The last of the five speed boxes, placed on the error-detection tab.
			this.comboBoxErrorDetectionScrewLoosenDriverRotationSpeed.Items.AddRange(ConditionInfo.AvailableRotationSpeedList);

			// This sizing runs only after every Items list has been filled, so each box is sized
			// with its full list already in place.
			ControlUtility.AdjustComboBoxSize(this.comboBoxTighteningMotionType);

			ControlUtility.AdjustComboBoxSize(this.comboBoxTighteningMotionFeedingFeederPointNumber);

			// Each motion group follows the same pattern: size each control by itself, then pass
			// the whole group to AdjustMaxWidth. Keeping that order means the group step works on
			// the sizes the single steps produced.
			var controlsTighteningMotionBitFitting=new Control[] {
				this.comboBoxTighteningMotionBitFittingDriverRotationSpeed,
				this.numericTextBoxTighteningMotionBitFittingDriverRotationTime,
				this.numericTextBoxTighteningMotionBitFittingAfterbitfittingWaitTime
			};
			ControlUtility.AdjustComboBoxSize(this.comboBoxTighteningMotionBitFittingDriverRotationSpeed);
			this.numericTextBoxTighteningMotionBitFittingDriverRotationTime.AdjustSize();
			this.numericTextBoxTighteningMotionBitFittingAfterbitfittingWaitTime.AdjustSize();
			// Runs last in this group, after the combo box and both numeric boxes have been sized.
			ControlUtility.AdjustMaxWidth(controlsTighteningMotionBitFitting);

			var controlsTighteningMotionScrewTightening=new Control[] {
				this.comboBoxTighteningMotionScrewTighteningDriverRotationSpeed,
				this.numericTextBoxTighteningMotionScrewTighteningStartRelativeZPosition,
				this.numericTextBoxTighteningMotionScrewTighteningEndRelativeZPosition,
				this.numericTextBoxTighteningMotionScrewTighteningAfterScrewTighteningWaitTime
			};
			// The screw-tightening group has four controls, which is one more than the bit-fitting
			// group.
			ControlUtility.AdjustComboBoxSize(this.comboBoxTighteningMotionScrewTighteningDriverRotationSpeed);
			this.numericTextBoxTighteningMotionScrewTighteningStartRelativeZPosition.AdjustSize();
			this.numericTextBoxTighteningMotionScrewTighteningEndRelativeZPosition.AdjustSize();
			this.numericTextBoxTighteningMotionScrewTighteningAfterScrewTighteningWaitTime.AdjustSize();
			// Runs over the combo box and all three numeric boxes of the screw-tightening group.
			ControlUtility.AdjustMaxWidth(controlsTighteningMotionScrewTightening);

			var controlsTighteningMotionDriving=new Control[] {
				this.comboBoxTighteningMotionDrivingDriverRotationSpeed,
				this.numericTextBoxTighteningMotionDrivingEndRelativeZPosition,
				this.numericTextBoxTighteningMotionDrivingAfterDrivingWaitTime
			};
			ControlUtility.AdjustComboBoxSize(this.comboBoxTighteningMotionDrivingDriverRotationSpeed);
			this.numericTextBoxTighteningMotionDrivingEndRelativeZPosition.AdjustSize();
			this.numericTextBoxTighteningMotionDrivingAfterDrivingWaitTime.AdjustSize();
			// Same order as the other motion groups: single sizing first, group width second.
			ControlUtility.AdjustMaxWidth(controlsTighteningMotionDriving);

			var controlsTighteningMotionScrewLoosen=new Control[] {
				this.comboBoxTighteningMotionScrewLoosenDriverRotationSpeed,
				this.numericTextBoxTighteningMotionScrewLoosenEndRelativeZPosition,
				this.numericTextBoxTighteningMotionScrewLoosenAfterScrewLoosenWaitTime
			};
			ControlUtility.AdjustComboBoxSize(this.comboBoxTighteningMotionScrewLoosenDriverRotationSpeed);
			this.numericTextBoxTighteningMotionScrewLoosenEndRelativeZPosition.AdjustSize();
			this.numericTextBoxTighteningMotionScrewLoosenAfterScrewLoosenWaitTime.AdjustSize();
			// Ends the sizing of the four motion groups that share the speed list.
			ControlUtility.AdjustMaxWidth(controlsTighteningMotionScrewLoosen);

			// The discard point box is sized alone and belongs to no width group.
			ControlUtility.AdjustComboBoxSize(this.comboBoxTighteningMotionDiscardScrewDiscardScrewPointNumber);
			// This group has no combo box, so only the two numeric boxes are sized before the
			// group step.
			var controlsErrorDetectionScrewFloatingErrorDetectionConditions=new Control[] {
				this.numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmount,
				this.numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsRetryCount
			};
			this.numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmount.AdjustSize();
			this.numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsRetryCount.AdjustSize();
			ControlUtility.AdjustMaxWidth(controlsErrorDetectionScrewFloatingErrorDetectionConditions);

			// Declared as NumericTextBox[] rather than Control[], so the loop below can call
			// AdjustSize on each item without a cast.
			var controlsErrorDetectionActionOnErrorDetection=new NumericTextBox[] {
				numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionX,
				numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionY,
				numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionZ,
				numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionVelocity,
				numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionAcceleration,
				numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionDeceleration,
				numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionEvacuationZ
			};
			// Sizes all seven retraction fields (X, Y, Z, velocity, acceleration, deceleration and
			// evacuation Z) one by one before the group step.
			foreach (var item in controlsErrorDetectionActionOnErrorDetection) {
				item.AdjustSize();
			}
			ControlUtility.AdjustMaxWidth(controlsErrorDetectionActionOnErrorDetection);
			// The discard point box on the error tab is sized alone, outside the retraction group.
			ControlUtility.AdjustComboBoxSize(this.comboBoxErrorDetectionActionOnErrorDetectionDiscardScrewPointNumber);

			// The torque-up wait time box is sized alone and belongs to no group.
			this.numericTextBoxErrorDetectionScrewSlippingErrorDetectionConditionsTorqueupWaitTime.AdjustSize();

			// The before and after loosen wait times are grouped with the error-detection loosen
			// speed box.
			var controlsErrorDetectionScrewLoosen=new Control[] {
				this.comboBoxErrorDetectionScrewLoosenDriverRotationSpeed,
				this.numericTextBoxErrorDetectionScrewLoosenBeforeScrewLoosenWaitTime,
				this.numericTextBoxErrorDetectionScrewLoosenAfterScrewLoosenWaitTime
			};
			ControlUtility.AdjustComboBoxSize(this.comboBoxErrorDetectionScrewLoosenDriverRotationSpeed);
			this.numericTextBoxErrorDetectionScrewLoosenBeforeScrewLoosenWaitTime.AdjustSize();
			this.numericTextBoxErrorDetectionScrewLoosenAfterScrewLoosenWaitTime.AdjustSize();
			ControlUtility.AdjustMaxWidth(controlsErrorDetectionScrewLoosen);

			// The specified Z box is sized alone, outside the loosen group above.
			this.numericTextBoxErrorDetectionScrewLoosenDiscardScrewSpecifiedZ.AdjustSize();

			// Builds a sample string of MaxLength copies of 'W', so a MaxLength of 4 gives "WWWW",
			// and passes it in for sizing the name box.
			ControlUtility.AdjustTextBoxSize(this.maxByteLengthTextBoxNameName,
				new string('W', ConditionInfo.Attribute.Name.MaxLength)
			);

			// One base panel for each tab, in tab order: tightening motion, error detection, Z
			// motion and name. This runs after all the inner sizing above, so it sees the panels
			// with their controls already sized.
			List<Panel> controls=new List<Panel>() { this.flowLayoutPanelTighteningMotionBase, this.tableLayoutPanelErrorDetectionBase, this.flowLayoutPanelZMotionBase, this.flowLayoutPanelNameBase };
			// Sizes the tab control from the four base panels listed just above.
			ControlUtility.AdjustTabControlSize(this.tabControl, controls);

			// When no tab index has been stored, this step is skipped and the tab control stays on
			// its default page.
			if (LastSelectedIndexTabPageTabControl.HasValue) {
				this.tabControl.SelectedIndex=LastSelectedIndexTabPageTabControl.Value;
			}
		}

		/// <summary>
		/// 新しく作成した螺子締めコマンド設定クラスのインスタンスを初期化します。
		/// </summary>
		/// <param name="conditionInfoList">螺子締め条件情報</param>
		/// <param name="index">選択している螺子締めコマンドのインデックス</param>
		public ScrewTighteningConditionSettingForm(List<ConditionInfo> conditionInfoList, int index) : this() {
			// Keeps the caller's list so that the form works on that same list object.
			this.m_conditionInfoList=conditionInfoList;
			// Stored as given; the title and the indexer below use this same value.
			this.m_index=index;
			// Adds the one-based number to the title: an index of 0 gives "[No.1]" and an index of
			// 4 gives "[No.5]".
			this.Text+="[No."+BranoFen.Windows.AllProject.Utility.StringUtility.ToString(index+1)+"]";

			// List<T> indexing throws ArgumentOutOfRangeException when index is negative or not
			// less than Count, and a null list throws NullReferenceException. Either way the form
			// is not filled.
			ConditionInfo data=conditionInfoList[index];

			// 螺子締めモーション
			SetupTighteningMotion(data);

			// エラー検知
			SetupErrorDetection(data);

			// Zモーション
			SetupZMotion(data);

			// 名前
			SetupName(data.Name);

			// 有効なコントロールの位置がずれることがあるため、有効なコントロール以外を編集可能にして一瞬配置が正しくなるようにしてから
			// 有効なコントロールを編集可能にする
			checkBoxTighteningMotionBitFittingBitFitting_CheckedChanged(null,new EventArgs());
			// The handlers are called directly with a null sender, so each one must work without
			// reading sender. They run after all the Setup calls, which means they act on the
			// values just loaded and not on the designer defaults.
			checkBoxTighteningMotionDrivingOparate_CheckedChanged(null,new EventArgs());
			// Runs after the bit-fitting and driving handlers, inside the same first group of
			// handler calls.
			checkBoxErrorDetectionScrewFloatingErrorDetectionConditionsDetect_CheckedChanged(null,new EventArgs());
			// Runs once for the whole radio group instead of once per button, and is called with a
			// null sender like the others.
			radioButtonErrorDetectionActionOnErrorDetection_CheckedChanged(null,new EventArgs());

			// 有効なコントロールの位置がずれることがあるため、指定締め付け面X位置、指定締め付け面Y位置の正常を再度呼んで初期化する
			numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionXY_TextChanged(null,new EventArgs());

			// 有効なコントロールの位置がずれることがあるため、有効なコントロール以外を編集可能にして一瞬配置が正しくなるようにしてから
			// 有効なコントロールを編集可能にする
			checkBoxErrorDetectionScrewSlippingErrorDetectionConditionsDetect_CheckedChanged(null,new EventArgs());
			// Runs after the slip-detection handler, so the loosen end-position state is set after
			// the slip-detection state.
			radioButtonErrorDetectionScrewLoosenLooseToSpecifiedZ_CheckedChanged(null,new EventArgs());

			// 有効なコントロールの位置がずれることがあるため、有効なコントロール以外を編集可能にして一瞬配置が正しくなるようにしてから
			// 有効なコントロールを編集可能にする
			comboBoxTighteningMotionType_SelectedIndexChanged(null,new EventArgs());
			// The last handler call in the constructor, made after the tightening-type handler and
			// again with a null sender.
			checkBoxZMotionIndividualSetting_CheckedChanged(null,new EventArgs());
		}
		#endregion
	}
}
