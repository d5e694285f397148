namespace BranoFen.Windows.SelGenerator.Form
{
    public partial class ScrewTighteningConditionSettingForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// This method initializes the components required to display this form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(
                    typeof(ScrewTighteningConditionSettingForm));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageTighteningMotion = new System.Windows.Forms.TabPage();
            this.flowLayoutPanelTighteningMotionBase =
                new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel16 =
                new System.Windows.Forms.TableLayoutPanel();
            this.labelTighteningMotionType = new System.Windows.Forms.Label();
            this.comboBoxTighteningMotionType =
                new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel15 =
                new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel21 =
                new System.Windows.Forms.FlowLayoutPanel();
            this.groupBoxTighteningMotionFeeding =
                new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 =
                new System.Windows.Forms.TableLayoutPanel();
            this.labelTighteningMotionFeedingFeederPointNumber =
                new System.Windows.Forms.Label();
            this.comboBoxTighteningMotionFeedingFeederPointNumber =
                new System.Windows.Forms.ComboBox();
            this.groupBoxTighteningMotionBitFitting =
                new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel7 =
                new System.Windows.Forms.FlowLayoutPanel();
            this.checkBoxTighteningMotionBitFittingBitFitting =
                new System.Windows.Forms.CheckBox();
            this.tableLayoutPanelTighteningMotionBitFitting =
                new System.Windows.Forms.TableLayoutPanel();
            this.labelTighteningMotionBitFittingDriverRotationSpeed =
                new System.Windows.Forms.Label();
            this.labelTighteningMotionBitFittingDriverRotationTime =
                new System.Windows.Forms.Label();
            this.labelTighteningMotionBitFittingAfterbitfittingWaitTime =
                new System.Windows.Forms.Label();
            this.numericTextBoxTighteningMotionBitFittingDriverRotationTime =
                new NumericTextBox();
            this.labelTighteningMotionBitFittingAfterbitfittingWaitTimeUnit =
                new System.Windows.Forms.Label();
            this.labelTighteningMotionBitFittingDriverRotationTimeUnit =
                new System.Windows.Forms.Label();
            this.comboBoxTighteningMotionBitFittingDriverRotationSpeed =
                new System.Windows.Forms.ComboBox();
            this.
                numericTextBoxTighteningMotionBitFittingAfterbitfittingWaitTime =
                    new NumericTextBox();
            this.groupBoxTighteningMotionScrewTightening =
                new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 =
                new System.Windows.Forms.TableLayoutPanel();
            this.labelTighteningMotionScrewTighteningStartRelativeZPosition =
                new System.Windows.Forms.Label();
            this.labelTighteningMotionScrewTighteningEndRelativeZPosition =
                new System.Windows.Forms.Label();
            this.
                numericTextBoxTighteningMotionScrewTighteningStartRelativeZPosition =
                    new NumericTextBox();
            this.
                labelTighteningMotionScrewTighteningStartRelativeZPositionUnit =
                    new System.Windows.Forms.Label();
            this.
                comboBoxTighteningMotionScrewTighteningDriverRotationSpeed =
                    new System.Windows.Forms.ComboBox();
            this.
                numericTextBoxTighteningMotionScrewTighteningEndRelativeZPosition =
                    new NumericTextBox();
            this.
                labelTighteningMotionScrewTighteningDriverRotationSpeed =
                    new System.Windows.Forms.Label();
            this.
                labelTighteningMotionScrewTighteningEndRelativeZPositionUnit =
                    new System.Windows.Forms.Label();
            this.
                labelTighteningMotionScrewTighteningAfterScrewTighteningWaitTimeUnit =
                    new System.Windows.Forms.Label();
            this.
                numericTextBoxTighteningMotionScrewTighteningAfterScrewTighteningWaitTime =
                    new NumericTextBox();
            this.
                labelTighteningMotionScrewTighteningAfterScrewTighteningWaitTime =
                    new System.Windows.Forms.Label();
            this.flowLayoutPanel23 =
                new System.Windows.Forms.FlowLayoutPanel();
            this.groupBoxTighteningMotionDriving =
                new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel8 =
                new System.Windows.Forms.FlowLayoutPanel();
            this.checkBoxTighteningMotionDrivingOparate =
                new System.Windows.Forms.CheckBox();
            this.tableLayoutPanelTighteningMotionDriving =
                new System.Windows.Forms.TableLayoutPanel();
            this.labelTighteningMotionDrivingDriverRotationSpeed =
                new System.Windows.Forms.Label();
            this.labelTighteningMotionDrivingEndRelativeZPosition =
                new System.Windows.Forms.Label();
            this.labelTighteningMotionDrivingAfterDrivingWaitTime =
                new System.Windows.Forms.Label();
            this.
                numericTextBoxTighteningMotionDrivingEndRelativeZPosition =
                    new NumericTextBox();
            this.labelTighteningMotionDrivingAfterDrivingWaitTimeUnit =
                new System.Windows.Forms.Label();
            this.labelTighteningMotionDrivingEndRelativeZPositionUnit =
                new System.Windows.Forms.Label();
            this.
                comboBoxTighteningMotionDrivingDriverRotationSpeed =
                    new System.Windows.Forms.ComboBox();
            this.numericTextBoxTighteningMotionDrivingAfterDrivingWaitTime =
                new NumericTextBox();
            this.groupBoxTighteningMotionScrewLoosen =
                new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 =
                new System.Windows.Forms.TableLayoutPanel();
            this.labelTighteningMotionScrewLoosenDriverRotationSpeed =
                new System.Windows.Forms.Label();
            this.labelTighteningMotionScrewLoosenEndRelativeZPosition =
                new System.Windows.Forms.Label();
            this.labelTighteningMotionScrewLoosenAfterScrewLoosenWaitTime =
                new System.Windows.Forms.Label();
            this.
                numericTextBoxTighteningMotionScrewLoosenEndRelativeZPosition =
                    new NumericTextBox();
            this.
                labelTighteningMotionScrewLoosenAfterScrewLoosenWaitTimeUnit =
                    new System.Windows.Forms.Label();
            this.
                labelTighteningMotionScrewLoosenEndRelativeZPositionUnit =
                    new System.Windows.Forms.Label();
            this.
                comboBoxTighteningMotionScrewLoosenDriverRotationSpeed =
                    new System.Windows.Forms.ComboBox();
            this.
                numericTextBoxTighteningMotionScrewLoosenAfterScrewLoosenWaitTime =
                    new NumericTextBox();
            this.groupBoxTighteningMotionDiscardScrew =
                new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 =
                new System.Windows.Forms.TableLayoutPanel();
            this.labelTighteningMotionDiscardScrewDiscardScrewPointNumber =
                new System.Windows.Forms.Label();
            this.
                comboBoxTighteningMotionDiscardScrewDiscardScrewPointNumber =
                    new System.Windows.Forms.ComboBox();
            this.tabPageErrorDetection = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelErrorDetectionBase =
                new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 =
                new System.Windows.Forms.FlowLayoutPanel();
            this.groupBoxErrorDetectionScrewFloatingErrorDetectionConditions =
                new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel9 =
                new System.Windows.Forms.FlowLayoutPanel();
            this.
                checkBoxErrorDetectionScrewFloatingErrorDetectionConditionsDetect =
                    new System.Windows.Forms.CheckBox();
            this.
                tableLayoutPanelErrorDetectionScrewFloatingErrorDetectionConditions =
                    new System.Windows.Forms.TableLayoutPanel();
            this.
                labelErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmount =
                    new System.Windows.Forms.Label();
            this.
                labelErrorDetectionScrewFloatingErrorDetectionConditionsRetryCount =
                    new System.Windows.Forms.Label();
            this.
                numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmount =
                    new NumericTextBox();
            this.
                labelErrorDetectionScrewFloatingErrorDetectionConditionsRetryCountUnit =
                    new System.Windows.Forms.Label();
            this.
                labelErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmountUnit =
                    new System.Windows.Forms.Label();
            this.
                numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsRetryCount =
                    new NumericTextBox();
            this.groupBoxErrorDetectionActionOnErrorDetection =
                new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel3 =
                new System.Windows.Forms.FlowLayoutPanel();
            this.
                radioButtonErrorDetectionActionOnErrorDetectionWaitOnTheSpot =
                    new System.Windows.Forms.RadioButton();
            this.
                radioButtonErrorDetectionActionOnErrorDetectionMoveToTheRetractionPosition =
                    new System.Windows.Forms.RadioButton();
            this.
                tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition =
                    new System.Windows.Forms.TableLayoutPanel();
            this.
                labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionX =
                    new System.Windows.Forms.Label();
            this.
                numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionX =
                    new NumericTextBox();
            this.
                labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionXUnit =
                    new System.Windows.Forms.Label();
            this.
                labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionYUnit =
                    new System.Windows.Forms.Label();
            this.
                labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionZUnit =
                    new System.Windows.Forms.Label();
            this.
                labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionVelocityUnit =
                    new System.Windows.Forms.Label();
            this.
                labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionAccelerationUnit =
                    new System.Windows.Forms.Label();
            this.
                labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionDecelerationUnit =
                    new System.Windows.Forms.Label();
            this.
                labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionEvacuationZUnit =
                    new System.Windows.Forms.Label();
            this.
                numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionY =
                    new NumericTextBox();
            this.
                numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionZ =
                    new NumericTextBox();
            this.
                numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionVelocity =
                    new NumericTextBox();
            this.
                numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionAcceleration =
                    new NumericTextBox();
            this.
                numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionDeceleration =
                    new NumericTextBox();
            this.
                numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionEvacuationZ =
                    new NumericTextBox();
            this.
                labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionY =
                    new System.Windows.Forms.Label();
            this.
                labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionZ =
                    new System.Windows.Forms.Label();
            this.
                labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionVelocity =
                    new System.Windows.Forms.Label();
            this.
                labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionAcceleration =
                    new System.Windows.Forms.Label();
            this.
                labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionDeceleration =
                    new System.Windows.Forms.Label();
            this.
                labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionEvacuationZ =
                    new System.Windows.Forms.Label();
            this.
                radioButtonErrorDetectionActionOnErrorDetectionDiscardScrew =
                    new System.Windows.Forms.RadioButton();
            this.
                tableLayoutPanelSolderingOparationAfterErrorDetectionDiscardScrew =
                    new System.Windows.Forms.TableLayoutPanel();
            this.
                labelErrorDetectionActionOnErrorDetectionDiscardScrewPointNumber =
                    new System.Windows.Forms.Label();
            this.
                comboBoxErrorDetectionActionOnErrorDetectionDiscardScrewPointNumber =
                    new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel2 =
                new System.Windows.Forms.FlowLayoutPanel();
            this.groupBoxErrorDetectionScrewSlippingErrorDetectionConditions =
                new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel10 =
                new System.Windows.Forms.FlowLayoutPanel();
            this.
                checkBoxErrorDetectionScrewSlippingErrorDetectionConditionsDetect =
                    new System.Windows.Forms.CheckBox();
            this.
                tableLayoutPanelErrorDetectionScrewSlippingErrorDetectionConditions =
                    new System.Windows.Forms.TableLayoutPanel();
            this.
                labelErrorDetectionScrewSlippingErrorDetectionConditionsTorqueupWaitTime =
                    new System.Windows.Forms.Label();
            this.
                numericTextBoxErrorDetectionScrewSlippingErrorDetectionConditionsTorqueupWaitTime =
                    new NumericTextBox();
            this.
                labelErrorDetectionScrewSlippingErrorDetectionConditionsTorqueupWaitTimeUnit =
                    new System.Windows.Forms.Label();
            this.groupBoxErrorDetectionScrewLoosen =
                new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel10 =
                new System.Windows.Forms.TableLayoutPanel();
            this.labelErrorDetectionScrewLoosenDriverRotationSpeed =
                new System.Windows.Forms.Label();
            this.labelErrorDetectionScrewLoosenAfterScrewLoosenWaitTime =
                new System.Windows.Forms.Label();
            this.
                numericTextBoxErrorDetectionScrewLoosenAfterScrewLoosenWaitTime =
                    new NumericTextBox();
            this.
                labelErrorDetectionScrewLoosenAfterScrewLoosenWaitTimeUnit =
                    new System.Windows.Forms.Label();
            this.
                comboBoxErrorDetectionScrewLoosenDriverRotationSpeed =
                    new System.Windows.Forms.ComboBox();
            this.
                tableLayoutPanelErrorDetectionScrewLoosenDiscardScrewLoosenEndPosition =
                    new System.Windows.Forms.TableLayoutPanel();
            this.labelErrorDetectionScrewLoosenDiscardScrewLoosenEndPosition =
                new System.Windows.Forms.Label();
            this.
                radioButtonErrorDetectionScrewLoosenDiscardScrewLooseToStartZ =
                    new System.Windows.Forms.RadioButton();
            this.
                radioButtonErrorDetectionScrewLoosenDiscardScrewLooseToSpecifiedZ =
                    new System.Windows.Forms.RadioButton();
            this.labelErrorDetectionScrewLoosenDiscardScrewSpecifiedZ =
                new System.Windows.Forms.Label();
            this.
                numericTextBoxErrorDetectionScrewLoosenDiscardScrewSpecifiedZ =
                    new NumericTextBox();
            this.
                labelErrorDetectionScrewLoosenDiscardScrewSpecifiedZUnit =
                    new System.Windows.Forms.Label();
            this.
                labelErrorDetectionScrewLoosenBeforeScrewLoosenWaitTime =
                    new System.Windows.Forms.Label();
            this.
                numericTextBoxErrorDetectionScrewLoosenBeforeScrewLoosenWaitTime =
                    new NumericTextBox();
            this.
                labelErrorDetectionScrewLoosenBeforeScrewLoosenWaitTimeUnit =
                    new System.Windows.Forms.Label();
            this.groupBoxErrorDetectionProgramEndResume =
                new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel4 =
                new System.Windows.Forms.FlowLayoutPanel();
            this.radioButtonErrorDetectionProgramEndResumeProgramEnd =
                new System.Windows.Forms.RadioButton();
            this.
                radioButtonErrorDetectionProgramEndResumeResumeSamePoint =
                    new System.Windows.Forms.RadioButton();
            this.
                radioButtonErrorDetectionProgramEndResumeResumeNextPoint =
                    new System.Windows.Forms.RadioButton();
            this.tabPageZMotion = new System.Windows.Forms.TabPage();
            this.flowLayoutPanelZMotionBase =
                new System.Windows.Forms.FlowLayoutPanel();
            this.checkBoxZMotionIndividualSetting =
                new System.Windows.Forms.CheckBox();
            this.userControlZMotionZMotions =
                new UserControlDriverZMotions();
            this.tabPageName = new System.Windows.Forms.TabPage();
            this.flowLayoutPanelNameBase =
                new System.Windows.Forms.FlowLayoutPanel();
            this.labelNameName = new System.Windows.Forms.Label();
            this.maxByteLengthTextBoxNameName = new MaxByteLengthTextBox();
            this.flowLayoutPanel5 =
                new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel6 =
                new System.Windows.Forms.FlowLayoutPanel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.tabPageTighteningMotion.SuspendLayout();
            this.flowLayoutPanelTighteningMotionBase.SuspendLayout();
            this.tableLayoutPanel16.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            this.flowLayoutPanel21.SuspendLayout();
            this.groupBoxTighteningMotionFeeding.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.groupBoxTighteningMotionBitFitting.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.tableLayoutPanelTighteningMotionBitFitting
                .SuspendLayout();
            this.groupBoxTighteningMotionScrewTightening.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel23.SuspendLayout();
            this.groupBoxTighteningMotionDriving.SuspendLayout();
            this.flowLayoutPanel8.SuspendLayout();
            this.tableLayoutPanelTighteningMotionDriving.SuspendLayout();
            this.groupBoxTighteningMotionScrewLoosen.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBoxTighteningMotionDiscardScrew.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tabPageErrorDetection.SuspendLayout();
            this.tableLayoutPanelErrorDetectionBase.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this
                .groupBoxErrorDetectionScrewFloatingErrorDetectionConditions
                .SuspendLayout();
            this.flowLayoutPanel9.SuspendLayout();
            this
                .tableLayoutPanelErrorDetectionScrewFloatingErrorDetectionConditions
                .SuspendLayout();
            this.groupBoxErrorDetectionActionOnErrorDetection.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this
                .tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition
                .SuspendLayout();
            this
                .tableLayoutPanelSolderingOparationAfterErrorDetectionDiscardScrew
                .SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this
                .groupBoxErrorDetectionScrewSlippingErrorDetectionConditions
                .SuspendLayout();
            this.flowLayoutPanel10.SuspendLayout();
            this
                .tableLayoutPanelErrorDetectionScrewSlippingErrorDetectionConditions
                .SuspendLayout();
            this.groupBoxErrorDetectionScrewLoosen.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this
                .tableLayoutPanelErrorDetectionScrewLoosenDiscardScrewLoosenEndPosition
                .SuspendLayout();
            this.groupBoxErrorDetectionProgramEndResume.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.tabPageZMotion.SuspendLayout();
            this.flowLayoutPanelZMotionBase.SuspendLayout();
            this.tabPageName.SuspendLayout();
            this.flowLayoutPanelNameBase.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Controls.Add(this.tabPageTighteningMotion);
            this.tabControl.Controls.Add(this.tabPageErrorDetection);
            this.tabControl.Controls.Add(this.tabPageZMotion);
            this.tabControl.Controls.Add(this.tabPageName);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // tabPageTighteningMotion
            // 
            resources.ApplyResources(this.tabPageTighteningMotion, "tabPageTighteningMotion");
            this.tabPageTighteningMotion.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageTighteningMotion.Controls.Add(this.flowLayoutPanelTighteningMotionBase);
            this.tabPageTighteningMotion.Name = "tabPageTighteningMotion";
            // 
            // flowLayoutPanelTighteningMotionBase
            // 
            resources.ApplyResources(this.flowLayoutPanelTighteningMotionBase, "flowLayoutPanelTighteningMotionBase");
            this.flowLayoutPanelTighteningMotionBase.Controls.Add(this.tableLayoutPanel16);
            this.flowLayoutPanelTighteningMotionBase.Controls.Add(this.tableLayoutPanel15);
            this.flowLayoutPanelTighteningMotionBase.Name = "flowLayoutPanelTighteningMotionBase";
            // 
            // tableLayoutPanel16
            // 
            resources.ApplyResources(this.tableLayoutPanel16, "tableLayoutPanel16");
            this.tableLayoutPanel16.Controls.Add(this.labelTighteningMotionType, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.comboBoxTighteningMotionType, 1, 0);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            // 
            // labelTighteningMotionType
            // 
            resources.ApplyResources(this.labelTighteningMotionType, "labelTighteningMotionType");
            this.labelTighteningMotionType.Name = "labelTighteningMotionType";
            // 
            // comboBoxTighteningMotionType
            // 
            resources.ApplyResources(this.comboBoxTighteningMotionType, "comboBoxTighteningMotionType");
            this.comboBoxTighteningMotionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTighteningMotionType.FormattingEnabled = true;
            this.comboBoxTighteningMotionType.Name = "comboBoxTighteningMotionType";
            this.comboBoxTighteningMotionType.SelectedIndexChanged += new System.EventHandler(this.comboBoxTighteningMotionType_SelectedIndexChanged);
            // 
            // tableLayoutPanel15
            // 
            resources.ApplyResources(this.tableLayoutPanel15, "tableLayoutPanel15");
            this.tableLayoutPanel15.Controls.Add(this.flowLayoutPanel21, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.flowLayoutPanel23, 1, 0);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            // 
            // flowLayoutPanel21
            // 
            resources.ApplyResources(this.flowLayoutPanel21, "flowLayoutPanel21");
            this.flowLayoutPanel21.Controls.Add(this.groupBoxTighteningMotionFeeding);
            this.flowLayoutPanel21.Controls.Add(this.groupBoxTighteningMotionBitFitting);
            this.flowLayoutPanel21.Controls.Add(this.groupBoxTighteningMotionScrewTightening);
            this.flowLayoutPanel21.Name = "flowLayoutPanel21";
            // 
            // groupBoxTighteningMotionFeeding
            // 
            resources.ApplyResources(this.groupBoxTighteningMotionFeeding, "groupBoxTighteningMotionFeeding");
            this.groupBoxTighteningMotionFeeding.Controls.Add(this.tableLayoutPanel5);
            this.groupBoxTighteningMotionFeeding.Name = "groupBoxTighteningMotionFeeding";
            this.groupBoxTighteningMotionFeeding.TabStop = false;
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.labelTighteningMotionFeedingFeederPointNumber, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.comboBoxTighteningMotionFeedingFeederPointNumber, 1, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // labelTighteningMotionFeedingFeederPointNumber
            // 
            resources.ApplyResources(this.labelTighteningMotionFeedingFeederPointNumber, "labelTighteningMotionFeedingFeederPointNumber");
            this.labelTighteningMotionFeedingFeederPointNumber.Name = "labelTighteningMotionFeedingFeederPointNumber";
            // 
            // comboBoxTighteningMotionFeedingFeederPointNumber
            // 
            resources.ApplyResources(this.comboBoxTighteningMotionFeedingFeederPointNumber, "comboBoxTighteningMotionFeedingFeederPointNumber");
            this.comboBoxTighteningMotionFeedingFeederPointNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTighteningMotionFeedingFeederPointNumber.FormattingEnabled = true;
            this.comboBoxTighteningMotionFeedingFeederPointNumber.Name = "comboBoxTighteningMotionFeedingFeederPointNumber";
            // 
            // groupBoxTighteningMotionBitFitting
            // 
            resources.ApplyResources(this.groupBoxTighteningMotionBitFitting, "groupBoxTighteningMotionBitFitting");
            this.groupBoxTighteningMotionBitFitting.Controls.Add(this.flowLayoutPanel7);
            this.groupBoxTighteningMotionBitFitting.Name = "groupBoxTighteningMotionBitFitting";
            this.groupBoxTighteningMotionBitFitting.TabStop = false;
            // 
            // flowLayoutPanel7
            // 
            resources.ApplyResources(this.flowLayoutPanel7, "flowLayoutPanel7");
            this.flowLayoutPanel7.Controls.Add(this.checkBoxTighteningMotionBitFittingBitFitting);
            this.flowLayoutPanel7.Controls.Add(this.tableLayoutPanelTighteningMotionBitFitting);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            // 
            // checkBoxTighteningMotionBitFittingBitFitting
            // 
            resources.ApplyResources(this.checkBoxTighteningMotionBitFittingBitFitting, "checkBoxTighteningMotionBitFittingBitFitting");
            this.checkBoxTighteningMotionBitFittingBitFitting.Name = "checkBoxTighteningMotionBitFittingBitFitting";
            this.checkBoxTighteningMotionBitFittingBitFitting.UseVisualStyleBackColor = true;
            this.checkBoxTighteningMotionBitFittingBitFitting.CheckedChanged += new System.EventHandler(this.checkBoxTighteningMotionBitFittingBitFitting_CheckedChanged);
            // 
            // tableLayoutPanelTighteningMotionBitFitting
            // 
            resources.ApplyResources(this.tableLayoutPanelTighteningMotionBitFitting, "tableLayoutPanelTighteningMotionBitFitting");
            this.tableLayoutPanelTighteningMotionBitFitting.Controls.Add(this.labelTighteningMotionBitFittingDriverRotationSpeed, 0, 0);
            this.tableLayoutPanelTighteningMotionBitFitting.Controls.Add(this.labelTighteningMotionBitFittingDriverRotationTime, 0, 1);
            this.tableLayoutPanelTighteningMotionBitFitting.Controls.Add(this.labelTighteningMotionBitFittingAfterbitfittingWaitTime, 0, 2);
            this.tableLayoutPanelTighteningMotionBitFitting.Controls.Add(this.numericTextBoxTighteningMotionBitFittingDriverRotationTime, 1, 1);
            this.tableLayoutPanelTighteningMotionBitFitting.Controls.Add(this.labelTighteningMotionBitFittingAfterbitfittingWaitTimeUnit, 2, 2);
            this.tableLayoutPanelTighteningMotionBitFitting.Controls.Add(this.labelTighteningMotionBitFittingDriverRotationTimeUnit, 2, 1);
            this.tableLayoutPanelTighteningMotionBitFitting.Controls.Add(this.comboBoxTighteningMotionBitFittingDriverRotationSpeed, 1, 0);
            this.tableLayoutPanelTighteningMotionBitFitting.Controls.Add(this.numericTextBoxTighteningMotionBitFittingAfterbitfittingWaitTime, 1, 2);
            this.tableLayoutPanelTighteningMotionBitFitting.Name = "tableLayoutPanelTighteningMotionBitFitting";
            // 
            // labelTighteningMotionBitFittingDriverRotationSpeed
            // 
            resources.ApplyResources(this.labelTighteningMotionBitFittingDriverRotationSpeed, "labelTighteningMotionBitFittingDriverRotationSpeed");
            this.labelTighteningMotionBitFittingDriverRotationSpeed.Name = "labelTighteningMotionBitFittingDriverRotationSpeed";
            // 
            // labelTighteningMotionBitFittingDriverRotationTime
            // 
            resources.ApplyResources(this.labelTighteningMotionBitFittingDriverRotationTime, "labelTighteningMotionBitFittingDriverRotationTime");
            this.labelTighteningMotionBitFittingDriverRotationTime.Name = "labelTighteningMotionBitFittingDriverRotationTime";
            // 
            // labelTighteningMotionBitFittingAfterbitfittingWaitTime
            // 
            resources.ApplyResources(this.labelTighteningMotionBitFittingAfterbitfittingWaitTime, "labelTighteningMotionBitFittingAfterbitfittingWaitTime");
            this.labelTighteningMotionBitFittingAfterbitfittingWaitTime.Name = "labelTighteningMotionBitFittingAfterbitfittingWaitTime";
            // 
            // numericTextBoxTighteningMotionBitFittingDriverRotationTime
            // 
            resources.ApplyResources(this.numericTextBoxTighteningMotionBitFittingDriverRotationTime, "numericTextBoxTighteningMotionBitFittingDriverRotationTime");
            this.numericTextBoxTighteningMotionBitFittingDriverRotationTime.DecimalDigits = 2;
            this.numericTextBoxTighteningMotionBitFittingDriverRotationTime.IntegerDigits = 2;
            this.numericTextBoxTighteningMotionBitFittingDriverRotationTime.MinusSignEnabled =
                false;
            this.numericTextBoxTighteningMotionBitFittingDriverRotationTime.Name = "numericTextBoxTighteningMotionBitFittingDriverRotationTime";
            // 
            // labelTighteningMotionBitFittingAfterbitfittingWaitTimeUnit
            // 
            resources.ApplyResources(this.labelTighteningMotionBitFittingAfterbitfittingWaitTimeUnit, "labelTighteningMotionBitFittingAfterbitfittingWaitTimeUnit");
            this.labelTighteningMotionBitFittingAfterbitfittingWaitTimeUnit.Name = "labelTighteningMotionBitFittingAfterbitfittingWaitTimeUnit";
            // 
            // labelTighteningMotionBitFittingDriverRotationTimeUnit
            // 
            resources.ApplyResources(this.labelTighteningMotionBitFittingDriverRotationTimeUnit, "labelTighteningMotionBitFittingDriverRotationTimeUnit");
            this.labelTighteningMotionBitFittingDriverRotationTimeUnit.Name = "labelTighteningMotionBitFittingDriverRotationTimeUnit";
            // 
            // comboBoxTighteningMotionBitFittingDriverRotationSpeed
            // 
            resources.ApplyResources(this.comboBoxTighteningMotionBitFittingDriverRotationSpeed, "comboBoxTighteningMotionBitFittingDriverRotationSpeed");
            this.comboBoxTighteningMotionBitFittingDriverRotationSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTighteningMotionBitFittingDriverRotationSpeed.FormattingEnabled = true;
            this.comboBoxTighteningMotionBitFittingDriverRotationSpeed.Name = "comboBoxTighteningMotionBitFittingDriverRotationSpeed";
            // 
            // numericTextBoxTighteningMotionBitFittingAfterbitfittingWaitTime
            // 
            resources.ApplyResources(this.numericTextBoxTighteningMotionBitFittingAfterbitfittingWaitTime, "numericTextBoxTighteningMotionBitFittingAfterbitfittingWaitTime");
            this.numericTextBoxTighteningMotionBitFittingAfterbitfittingWaitTime.DecimalDigits = 2;
            this.numericTextBoxTighteningMotionBitFittingAfterbitfittingWaitTime.IntegerDigits = 2;
            this.numericTextBoxTighteningMotionBitFittingAfterbitfittingWaitTime.MinusSignEnabled =
                false;
            this.numericTextBoxTighteningMotionBitFittingAfterbitfittingWaitTime.Name = "numericTextBoxTighteningMotionBitFittingAfterbitfittingWaitTime";
            // 
            // groupBoxTighteningMotionScrewTightening
            // 
            resources.ApplyResources(this.groupBoxTighteningMotionScrewTightening, "groupBoxTighteningMotionScrewTightening");
            this.groupBoxTighteningMotionScrewTightening.Controls.Add(this.tableLayoutPanel1);
            this.groupBoxTighteningMotionScrewTightening.Name = "groupBoxTighteningMotionScrewTightening";
            this.groupBoxTighteningMotionScrewTightening.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.labelTighteningMotionScrewTighteningStartRelativeZPosition, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelTighteningMotionScrewTighteningEndRelativeZPosition, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.numericTextBoxTighteningMotionScrewTighteningStartRelativeZPosition, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelTighteningMotionScrewTighteningStartRelativeZPositionUnit, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxTighteningMotionScrewTighteningDriverRotationSpeed, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.numericTextBoxTighteningMotionScrewTighteningEndRelativeZPosition, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelTighteningMotionScrewTighteningDriverRotationSpeed, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelTighteningMotionScrewTighteningEndRelativeZPositionUnit, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelTighteningMotionScrewTighteningAfterScrewTighteningWaitTimeUnit, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.numericTextBoxTighteningMotionScrewTighteningAfterScrewTighteningWaitTime, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelTighteningMotionScrewTighteningAfterScrewTighteningWaitTime, 0, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // labelTighteningMotionScrewTighteningStartRelativeZPosition
            // 
            resources.ApplyResources(this.labelTighteningMotionScrewTighteningStartRelativeZPosition, "labelTighteningMotionScrewTighteningStartRelativeZPosition");
            this.labelTighteningMotionScrewTighteningStartRelativeZPosition.Name = "labelTighteningMotionScrewTighteningStartRelativeZPosition";
            // 
            // labelTighteningMotionScrewTighteningEndRelativeZPosition
            // 
            resources.ApplyResources(this.labelTighteningMotionScrewTighteningEndRelativeZPosition, "labelTighteningMotionScrewTighteningEndRelativeZPosition");
            this.labelTighteningMotionScrewTighteningEndRelativeZPosition.Name = "labelTighteningMotionScrewTighteningEndRelativeZPosition";
            // 
            // numericTextBoxTighteningMotionScrewTighteningStartRelativeZPosition
            // 
            resources.ApplyResources(this.numericTextBoxTighteningMotionScrewTighteningStartRelativeZPosition, "numericTextBoxTighteningMotionScrewTighteningStartRelativeZPosition");
            this.numericTextBoxTighteningMotionScrewTighteningStartRelativeZPosition.DecimalDigits = 3;
            this.numericTextBoxTighteningMotionScrewTighteningStartRelativeZPosition.IntegerDigits = 5;
            this.numericTextBoxTighteningMotionScrewTighteningStartRelativeZPosition.MinusSignEnabled = true;
            this.numericTextBoxTighteningMotionScrewTighteningStartRelativeZPosition.Name = "numericTextBoxTighteningMotionScrewTighteningStartRelativeZPosition";
            // 
            // labelTighteningMotionScrewTighteningStartRelativeZPositionUnit
            // 
            resources.ApplyResources(this.labelTighteningMotionScrewTighteningStartRelativeZPositionUnit, "labelTighteningMotionScrewTighteningStartRelativeZPositionUnit");
            this.labelTighteningMotionScrewTighteningStartRelativeZPositionUnit.Name = "labelTighteningMotionScrewTighteningStartRelativeZPositionUnit";
            // 
            // comboBoxTighteningMotionScrewTighteningDriverRotationSpeed
            // 
            resources.ApplyResources(this.comboBoxTighteningMotionScrewTighteningDriverRotationSpeed, "comboBoxTighteningMotionScrewTighteningDriverRotationSpeed");
            this.comboBoxTighteningMotionScrewTighteningDriverRotationSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTighteningMotionScrewTighteningDriverRotationSpeed.FormattingEnabled = true;
            this.comboBoxTighteningMotionScrewTighteningDriverRotationSpeed.Name = "comboBoxTighteningMotionScrewTighteningDriverRotationSpeed";
            // 
            // numericTextBoxTighteningMotionScrewTighteningEndRelativeZPosition
            // 
            resources.ApplyResources(this.numericTextBoxTighteningMotionScrewTighteningEndRelativeZPosition, "numericTextBoxTighteningMotionScrewTighteningEndRelativeZPosition");
            this.numericTextBoxTighteningMotionScrewTighteningEndRelativeZPosition.DecimalDigits = 3;
            this.numericTextBoxTighteningMotionScrewTighteningEndRelativeZPosition.IntegerDigits = 5;
            this.numericTextBoxTighteningMotionScrewTighteningEndRelativeZPosition.MinusSignEnabled = true;
            this.numericTextBoxTighteningMotionScrewTighteningEndRelativeZPosition.Name = "numericTextBoxTighteningMotionScrewTighteningEndRelativeZPosition";
            // 
            // labelTighteningMotionScrewTighteningDriverRotationSpeed
            // 
            resources.ApplyResources(this.labelTighteningMotionScrewTighteningDriverRotationSpeed, "labelTighteningMotionScrewTighteningDriverRotationSpeed");
            this.labelTighteningMotionScrewTighteningDriverRotationSpeed.Name = "labelTighteningMotionScrewTighteningDriverRotationSpeed";
            // 
            // labelTighteningMotionScrewTighteningEndRelativeZPositionUnit
            // 
            resources.ApplyResources(this.labelTighteningMotionScrewTighteningEndRelativeZPositionUnit, "labelTighteningMotionScrewTighteningEndRelativeZPositionUnit");
            this.labelTighteningMotionScrewTighteningEndRelativeZPositionUnit.Name = "labelTighteningMotionScrewTighteningEndRelativeZPositionUnit";
            // 
            // labelTighteningMotionScrewTighteningAfterScrewTighteningWaitTimeUnit
            // 
            resources.ApplyResources(this.labelTighteningMotionScrewTighteningAfterScrewTighteningWaitTimeUnit, "labelTighteningMotionScrewTighteningAfterScrewTighteningWaitTimeUnit");
            this.labelTighteningMotionScrewTighteningAfterScrewTighteningWaitTimeUnit.Name = "labelTighteningMotionScrewTighteningAfterScrewTighteningWaitTimeUnit";
            // 
            // numericTextBoxTighteningMotionScrewTighteningAfterScrewTighteningWaitTime
            // 
            resources.ApplyResources(this.numericTextBoxTighteningMotionScrewTighteningAfterScrewTighteningWaitTime, "numericTextBoxTighteningMotionScrewTighteningAfterScrewTighteningWaitTime");
            this.numericTextBoxTighteningMotionScrewTighteningAfterScrewTighteningWaitTime.DecimalDigits = 2;
            this.numericTextBoxTighteningMotionScrewTighteningAfterScrewTighteningWaitTime.IntegerDigits = 2;
            this.numericTextBoxTighteningMotionScrewTighteningAfterScrewTighteningWaitTime.MinusSignEnabled =
                false;
            this.numericTextBoxTighteningMotionScrewTighteningAfterScrewTighteningWaitTime.Name = "numericTextBoxTighteningMotionScrewTighteningAfterScrewTighteningWaitTime";
            // 
            // labelTighteningMotionScrewTighteningAfterScrewTighteningWaitTime
            // 
            resources.ApplyResources(this.labelTighteningMotionScrewTighteningAfterScrewTighteningWaitTime, "labelTighteningMotionScrewTighteningAfterScrewTighteningWaitTime");
            this.labelTighteningMotionScrewTighteningAfterScrewTighteningWaitTime.Name = "labelTighteningMotionScrewTighteningAfterScrewTighteningWaitTime";
            // 
            // flowLayoutPanel23
            // 
            resources.ApplyResources(this.flowLayoutPanel23, "flowLayoutPanel23");
            this.flowLayoutPanel23.Controls.Add(this.groupBoxTighteningMotionDriving);
            this.flowLayoutPanel23.Controls.Add(this.groupBoxTighteningMotionScrewLoosen);
            this.flowLayoutPanel23.Controls.Add(this.groupBoxTighteningMotionDiscardScrew);
            this.flowLayoutPanel23.Name = "flowLayoutPanel23";
            // 
            // groupBoxTighteningMotionDriving
            // 
            resources.ApplyResources(this.groupBoxTighteningMotionDriving, "groupBoxTighteningMotionDriving");
            this.groupBoxTighteningMotionDriving.Controls.Add(this.flowLayoutPanel8);
            this.groupBoxTighteningMotionDriving.Name = "groupBoxTighteningMotionDriving";
            this.groupBoxTighteningMotionDriving.TabStop = false;
            // 
            // flowLayoutPanel8
            // 
            resources.ApplyResources(this.flowLayoutPanel8, "flowLayoutPanel8");
            this.flowLayoutPanel8.Controls.Add(this.checkBoxTighteningMotionDrivingOparate);
            this.flowLayoutPanel8.Controls.Add(this.tableLayoutPanelTighteningMotionDriving);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            // 
            // checkBoxTighteningMotionDrivingOparate
            // 
            resources.ApplyResources(this.checkBoxTighteningMotionDrivingOparate, "checkBoxTighteningMotionDrivingOparate");
            this.checkBoxTighteningMotionDrivingOparate.Name = "checkBoxTighteningMotionDrivingOparate";
            this.checkBoxTighteningMotionDrivingOparate.UseVisualStyleBackColor = true;
            this.checkBoxTighteningMotionDrivingOparate.CheckedChanged += new System.EventHandler(this.checkBoxTighteningMotionDrivingOparate_CheckedChanged);
            // 
            // tableLayoutPanelTighteningMotionDriving
            // 
            resources.ApplyResources(this.tableLayoutPanelTighteningMotionDriving, "tableLayoutPanelTighteningMotionDriving");
            this.tableLayoutPanelTighteningMotionDriving.Controls.Add(this.labelTighteningMotionDrivingDriverRotationSpeed, 0, 0);
            this.tableLayoutPanelTighteningMotionDriving.Controls.Add(this.labelTighteningMotionDrivingEndRelativeZPosition, 0, 1);
            this.tableLayoutPanelTighteningMotionDriving.Controls.Add(this.labelTighteningMotionDrivingAfterDrivingWaitTime, 0, 2);
            this.tableLayoutPanelTighteningMotionDriving.Controls.Add(this.numericTextBoxTighteningMotionDrivingEndRelativeZPosition, 1, 1);
            this.tableLayoutPanelTighteningMotionDriving.Controls.Add(this.labelTighteningMotionDrivingAfterDrivingWaitTimeUnit, 2, 2);
            this.tableLayoutPanelTighteningMotionDriving.Controls.Add(this.labelTighteningMotionDrivingEndRelativeZPositionUnit, 2, 1);
            this.tableLayoutPanelTighteningMotionDriving.Controls.Add(this.comboBoxTighteningMotionDrivingDriverRotationSpeed, 1, 0);
            this.tableLayoutPanelTighteningMotionDriving.Controls.Add(this.numericTextBoxTighteningMotionDrivingAfterDrivingWaitTime, 1, 2);
            this.tableLayoutPanelTighteningMotionDriving.Name = "tableLayoutPanelTighteningMotionDriving";
            // 
            // labelTighteningMotionDrivingDriverRotationSpeed
            // 
            resources.ApplyResources(this.labelTighteningMotionDrivingDriverRotationSpeed, "labelTighteningMotionDrivingDriverRotationSpeed");
            this.labelTighteningMotionDrivingDriverRotationSpeed.Name = "labelTighteningMotionDrivingDriverRotationSpeed";
            // 
            // labelTighteningMotionDrivingEndRelativeZPosition
            // 
            resources.ApplyResources(this.labelTighteningMotionDrivingEndRelativeZPosition, "labelTighteningMotionDrivingEndRelativeZPosition");
            this.labelTighteningMotionDrivingEndRelativeZPosition.Name = "labelTighteningMotionDrivingEndRelativeZPosition";
            // 
            // labelTighteningMotionDrivingAfterDrivingWaitTime
            // 
            resources.ApplyResources(this.labelTighteningMotionDrivingAfterDrivingWaitTime, "labelTighteningMotionDrivingAfterDrivingWaitTime");
            this.labelTighteningMotionDrivingAfterDrivingWaitTime.Name = "labelTighteningMotionDrivingAfterDrivingWaitTime";
            // 
            // numericTextBoxTighteningMotionDrivingEndRelativeZPosition
            // 
            resources.ApplyResources(this.numericTextBoxTighteningMotionDrivingEndRelativeZPosition, "numericTextBoxTighteningMotionDrivingEndRelativeZPosition");
            this.numericTextBoxTighteningMotionDrivingEndRelativeZPosition.DecimalDigits = 3;
            this.numericTextBoxTighteningMotionDrivingEndRelativeZPosition.IntegerDigits = 5;
            this.numericTextBoxTighteningMotionDrivingEndRelativeZPosition.MinusSignEnabled = true;
            this.numericTextBoxTighteningMotionDrivingEndRelativeZPosition.Name = "numericTextBoxTighteningMotionDrivingEndRelativeZPosition";
            // 
            // labelTighteningMotionDrivingAfterDrivingWaitTimeUnit
            // 
            resources.ApplyResources(this.labelTighteningMotionDrivingAfterDrivingWaitTimeUnit, "labelTighteningMotionDrivingAfterDrivingWaitTimeUnit");
            this.labelTighteningMotionDrivingAfterDrivingWaitTimeUnit.Name = "labelTighteningMotionDrivingAfterDrivingWaitTimeUnit";
            // 
            // labelTighteningMotionDrivingEndRelativeZPositionUnit
            // 
            resources.ApplyResources(this.labelTighteningMotionDrivingEndRelativeZPositionUnit, "labelTighteningMotionDrivingEndRelativeZPositionUnit");
            this.labelTighteningMotionDrivingEndRelativeZPositionUnit.Name = "labelTighteningMotionDrivingEndRelativeZPositionUnit";
            // 
            // comboBoxTighteningMotionDrivingDriverRotationSpeed
            // 
            resources.ApplyResources(this.comboBoxTighteningMotionDrivingDriverRotationSpeed, "comboBoxTighteningMotionDrivingDriverRotationSpeed");
            this.comboBoxTighteningMotionDrivingDriverRotationSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTighteningMotionDrivingDriverRotationSpeed.FormattingEnabled = true;
            this.comboBoxTighteningMotionDrivingDriverRotationSpeed.Name = "comboBoxTighteningMotionDrivingDriverRotationSpeed";
            // 
            // numericTextBoxTighteningMotionDrivingAfterDrivingWaitTime
            // 
            resources.ApplyResources(this.numericTextBoxTighteningMotionDrivingAfterDrivingWaitTime, "numericTextBoxTighteningMotionDrivingAfterDrivingWaitTime");
            this.numericTextBoxTighteningMotionDrivingAfterDrivingWaitTime.DecimalDigits = 2;
            this.numericTextBoxTighteningMotionDrivingAfterDrivingWaitTime.IntegerDigits = 2;
            this.numericTextBoxTighteningMotionDrivingAfterDrivingWaitTime.MinusSignEnabled =
                false;
            this.numericTextBoxTighteningMotionDrivingAfterDrivingWaitTime.Name = "numericTextBoxTighteningMotionDrivingAfterDrivingWaitTime";
            // 
            // groupBoxTighteningMotionScrewLoosen
            // 
            resources.ApplyResources(this.groupBoxTighteningMotionScrewLoosen, "groupBoxTighteningMotionScrewLoosen");
            this.groupBoxTighteningMotionScrewLoosen.Controls.Add(this.tableLayoutPanel3);
            this.groupBoxTighteningMotionScrewLoosen.Name = "groupBoxTighteningMotionScrewLoosen";
            this.groupBoxTighteningMotionScrewLoosen.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.labelTighteningMotionScrewLoosenDriverRotationSpeed, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelTighteningMotionScrewLoosenEndRelativeZPosition, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.labelTighteningMotionScrewLoosenAfterScrewLoosenWaitTime, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.numericTextBoxTighteningMotionScrewLoosenEndRelativeZPosition, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.labelTighteningMotionScrewLoosenAfterScrewLoosenWaitTimeUnit, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.labelTighteningMotionScrewLoosenEndRelativeZPositionUnit, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.comboBoxTighteningMotionScrewLoosenDriverRotationSpeed, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.numericTextBoxTighteningMotionScrewLoosenAfterScrewLoosenWaitTime, 1, 2);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // labelTighteningMotionScrewLoosenDriverRotationSpeed
            // 
            resources.ApplyResources(this.labelTighteningMotionScrewLoosenDriverRotationSpeed, "labelTighteningMotionScrewLoosenDriverRotationSpeed");
            this.labelTighteningMotionScrewLoosenDriverRotationSpeed.Name = "labelTighteningMotionScrewLoosenDriverRotationSpeed";
            // 
            // labelTighteningMotionScrewLoosenEndRelativeZPosition
            // 
            resources.ApplyResources(this.labelTighteningMotionScrewLoosenEndRelativeZPosition, "labelTighteningMotionScrewLoosenEndRelativeZPosition");
            this.labelTighteningMotionScrewLoosenEndRelativeZPosition.Name = "labelTighteningMotionScrewLoosenEndRelativeZPosition";
            // 
            // labelTighteningMotionScrewLoosenAfterScrewLoosenWaitTime
            // 
            resources.ApplyResources(this.labelTighteningMotionScrewLoosenAfterScrewLoosenWaitTime, "labelTighteningMotionScrewLoosenAfterScrewLoosenWaitTime");
            this.labelTighteningMotionScrewLoosenAfterScrewLoosenWaitTime.Name = "labelTighteningMotionScrewLoosenAfterScrewLoosenWaitTime";
            // 
            // numericTextBoxTighteningMotionScrewLoosenEndRelativeZPosition
            // 
            resources.ApplyResources(this.numericTextBoxTighteningMotionScrewLoosenEndRelativeZPosition, "numericTextBoxTighteningMotionScrewLoosenEndRelativeZPosition");
            this.numericTextBoxTighteningMotionScrewLoosenEndRelativeZPosition.DecimalDigits = 3;
            this.numericTextBoxTighteningMotionScrewLoosenEndRelativeZPosition.IntegerDigits = 5;
            this.numericTextBoxTighteningMotionScrewLoosenEndRelativeZPosition.MinusSignEnabled = true;
            this.numericTextBoxTighteningMotionScrewLoosenEndRelativeZPosition.Name = "numericTextBoxTighteningMotionScrewLoosenEndRelativeZPosition";
            // 
            // labelTighteningMotionScrewLoosenAfterScrewLoosenWaitTimeUnit
            // 
            resources.ApplyResources(this.labelTighteningMotionScrewLoosenAfterScrewLoosenWaitTimeUnit, "labelTighteningMotionScrewLoosenAfterScrewLoosenWaitTimeUnit");
            this.labelTighteningMotionScrewLoosenAfterScrewLoosenWaitTimeUnit.Name = "labelTighteningMotionScrewLoosenAfterScrewLoosenWaitTimeUnit";
            // 
            // labelTighteningMotionScrewLoosenEndRelativeZPositionUnit
            // 
            resources.ApplyResources(this.labelTighteningMotionScrewLoosenEndRelativeZPositionUnit, "labelTighteningMotionScrewLoosenEndRelativeZPositionUnit");
            this.labelTighteningMotionScrewLoosenEndRelativeZPositionUnit.Name = "labelTighteningMotionScrewLoosenEndRelativeZPositionUnit";
            // 
            // comboBoxTighteningMotionScrewLoosenDriverRotationSpeed
            // 
            resources.ApplyResources(this.comboBoxTighteningMotionScrewLoosenDriverRotationSpeed, "comboBoxTighteningMotionScrewLoosenDriverRotationSpeed");
            this.comboBoxTighteningMotionScrewLoosenDriverRotationSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTighteningMotionScrewLoosenDriverRotationSpeed.FormattingEnabled = true;
            this.comboBoxTighteningMotionScrewLoosenDriverRotationSpeed.Name = "comboBoxTighteningMotionScrewLoosenDriverRotationSpeed";
            // 
            // numericTextBoxTighteningMotionScrewLoosenAfterScrewLoosenWaitTime
            // 
            resources.ApplyResources(this.numericTextBoxTighteningMotionScrewLoosenAfterScrewLoosenWaitTime, "numericTextBoxTighteningMotionScrewLoosenAfterScrewLoosenWaitTime");
            this.numericTextBoxTighteningMotionScrewLoosenAfterScrewLoosenWaitTime.DecimalDigits = 2;
            this.numericTextBoxTighteningMotionScrewLoosenAfterScrewLoosenWaitTime.IntegerDigits = 2;
            this.numericTextBoxTighteningMotionScrewLoosenAfterScrewLoosenWaitTime.MinusSignEnabled =
                false;
            this.numericTextBoxTighteningMotionScrewLoosenAfterScrewLoosenWaitTime.Name = "numericTextBoxTighteningMotionScrewLoosenAfterScrewLoosenWaitTime";
            // 
            // groupBoxTighteningMotionDiscardScrew
            // 
            resources.ApplyResources(this.groupBoxTighteningMotionDiscardScrew, "groupBoxTighteningMotionDiscardScrew");
            this.groupBoxTighteningMotionDiscardScrew.Controls.Add(this.tableLayoutPanel4);
            this.groupBoxTighteningMotionDiscardScrew.Name = "groupBoxTighteningMotionDiscardScrew";
            this.groupBoxTighteningMotionDiscardScrew.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.labelTighteningMotionDiscardScrewDiscardScrewPointNumber, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.comboBoxTighteningMotionDiscardScrewDiscardScrewPointNumber, 1, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // labelTighteningMotionDiscardScrewDiscardScrewPointNumber
            // 
            resources.ApplyResources(this.labelTighteningMotionDiscardScrewDiscardScrewPointNumber, "labelTighteningMotionDiscardScrewDiscardScrewPointNumber");
            this.labelTighteningMotionDiscardScrewDiscardScrewPointNumber.Name = "labelTighteningMotionDiscardScrewDiscardScrewPointNumber";
            // 
            // comboBoxTighteningMotionDiscardScrewDiscardScrewPointNumber
            // 
            resources.ApplyResources(this.comboBoxTighteningMotionDiscardScrewDiscardScrewPointNumber, "comboBoxTighteningMotionDiscardScrewDiscardScrewPointNumber");
            this.comboBoxTighteningMotionDiscardScrewDiscardScrewPointNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTighteningMotionDiscardScrewDiscardScrewPointNumber.FormattingEnabled = true;
            this.comboBoxTighteningMotionDiscardScrewDiscardScrewPointNumber.Name = "comboBoxTighteningMotionDiscardScrewDiscardScrewPointNumber";
            // 
            // tabPageErrorDetection
            // 
            resources.ApplyResources(this.tabPageErrorDetection, "tabPageErrorDetection");
            this.tabPageErrorDetection.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageErrorDetection.Controls.Add(this.tableLayoutPanelErrorDetectionBase);
            this.tabPageErrorDetection.Name = "tabPageErrorDetection";
            // 
            // tableLayoutPanelErrorDetectionBase
            // 
            resources.ApplyResources(this.tableLayoutPanelErrorDetectionBase, "tableLayoutPanelErrorDetectionBase");
            this.tableLayoutPanelErrorDetectionBase.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanelErrorDetectionBase.Controls.Add(this.flowLayoutPanel2, 1, 0);
            this.tableLayoutPanelErrorDetectionBase.Name = "tableLayoutPanelErrorDetectionBase";
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.groupBoxErrorDetectionScrewFloatingErrorDetectionConditions);
            this.flowLayoutPanel1.Controls.Add(this.groupBoxErrorDetectionActionOnErrorDetection);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // groupBoxErrorDetectionScrewFloatingErrorDetectionConditions
            // 
            resources.ApplyResources(this.groupBoxErrorDetectionScrewFloatingErrorDetectionConditions, "groupBoxErrorDetectionScrewFloatingErrorDetectionConditions");
            this.groupBoxErrorDetectionScrewFloatingErrorDetectionConditions.Controls.Add(this.flowLayoutPanel9);
            this.groupBoxErrorDetectionScrewFloatingErrorDetectionConditions.Name = "groupBoxErrorDetectionScrewFloatingErrorDetectionConditions";
            this.groupBoxErrorDetectionScrewFloatingErrorDetectionConditions.TabStop = false;
            // 
            // flowLayoutPanel9
            // 
            resources.ApplyResources(this.flowLayoutPanel9, "flowLayoutPanel9");
            this.flowLayoutPanel9.Controls.Add(this.checkBoxErrorDetectionScrewFloatingErrorDetectionConditionsDetect);
            this.flowLayoutPanel9.Controls.Add(this.tableLayoutPanelErrorDetectionScrewFloatingErrorDetectionConditions);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            // 
            // checkBoxErrorDetectionScrewFloatingErrorDetectionConditionsDetect
            // 
            resources.ApplyResources(this.checkBoxErrorDetectionScrewFloatingErrorDetectionConditionsDetect, "checkBoxErrorDetectionScrewFloatingErrorDetectionConditionsDetect");
            this.checkBoxErrorDetectionScrewFloatingErrorDetectionConditionsDetect.Name = "checkBoxErrorDetectionScrewFloatingErrorDetectionConditionsDetect";
            this.checkBoxErrorDetectionScrewFloatingErrorDetectionConditionsDetect.UseVisualStyleBackColor = true;
            this.checkBoxErrorDetectionScrewFloatingErrorDetectionConditionsDetect.CheckedChanged += new System.EventHandler(this.checkBoxErrorDetectionScrewFloatingErrorDetectionConditionsDetect_CheckedChanged);
            // 
            // tableLayoutPanelErrorDetectionScrewFloatingErrorDetectionConditions
            // 
            resources.ApplyResources(this.tableLayoutPanelErrorDetectionScrewFloatingErrorDetectionConditions, "tableLayoutPanelErrorDetectionScrewFloatingErrorDetectionConditions");
            this.tableLayoutPanelErrorDetectionScrewFloatingErrorDetectionConditions.Controls.Add(this.labelErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmount, 0, 0);
            this.tableLayoutPanelErrorDetectionScrewFloatingErrorDetectionConditions.Controls.Add(this.labelErrorDetectionScrewFloatingErrorDetectionConditionsRetryCount, 0, 1);
            this.tableLayoutPanelErrorDetectionScrewFloatingErrorDetectionConditions.Controls.Add(this.numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmount, 1, 0);
            this.tableLayoutPanelErrorDetectionScrewFloatingErrorDetectionConditions.Controls.Add(this.labelErrorDetectionScrewFloatingErrorDetectionConditionsRetryCountUnit, 2, 1);
            this.tableLayoutPanelErrorDetectionScrewFloatingErrorDetectionConditions.Controls.Add(this.labelErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmountUnit, 2, 0);
            this.tableLayoutPanelErrorDetectionScrewFloatingErrorDetectionConditions.Controls.Add(this.numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsRetryCount, 1, 1);
            this.tableLayoutPanelErrorDetectionScrewFloatingErrorDetectionConditions.Name = "tableLayoutPanelErrorDetectionScrewFloatingErrorDetectionConditions";
            // 
            // labelErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmount
            // 
            resources.ApplyResources(this.labelErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmount, "labelErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmount");
            this.labelErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmount.Name = "labelErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmount";
            // 
            // labelErrorDetectionScrewFloatingErrorDetectionConditionsRetryCount
            // 
            resources.ApplyResources(this.labelErrorDetectionScrewFloatingErrorDetectionConditionsRetryCount, "labelErrorDetectionScrewFloatingErrorDetectionConditionsRetryCount");
            this.labelErrorDetectionScrewFloatingErrorDetectionConditionsRetryCount.Name = "labelErrorDetectionScrewFloatingErrorDetectionConditionsRetryCount";
            // 
            // numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmount
            // 
            resources.ApplyResources(this.numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmount, "numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmount");
            this.numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmount.DecimalDigits = 3;
            this.numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmount.IntegerDigits = 3;
            this.numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmount.MinusSignEnabled =
                false;
            this.numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmount.Name = "numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmount";
            // 
            // labelErrorDetectionScrewFloatingErrorDetectionConditionsRetryCountUnit
            // 
            resources.ApplyResources(this.labelErrorDetectionScrewFloatingErrorDetectionConditionsRetryCountUnit, "labelErrorDetectionScrewFloatingErrorDetectionConditionsRetryCountUnit");
            this.labelErrorDetectionScrewFloatingErrorDetectionConditionsRetryCountUnit.Name = "labelErrorDetectionScrewFloatingErrorDetectionConditionsRetryCountUnit";
            // 
            // labelErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmountUnit
            // 
            resources.ApplyResources(this.labelErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmountUnit, "labelErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmountUnit");
            this.labelErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmountUnit.Name = "labelErrorDetectionScrewFloatingErrorDetectionConditionsPermissibleAmountUnit";
            // 
            // numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsRetryCount
            // 
            resources.ApplyResources(this.numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsRetryCount, "numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsRetryCount");
            this.numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsRetryCount.DecimalDigits = 0;
            this.numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsRetryCount.IntegerDigits = 1;
            this.numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsRetryCount.MinusSignEnabled =
                false;
            this.numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsRetryCount.Name = "numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsRetryCount";
            this.numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsRetryCount.TextChanged += new System.EventHandler(this.numericTextBoxErrorDetectionScrewFloatingErrorDetectionConditionsRetryCount_TextChanged);
            // 
            // groupBoxErrorDetectionActionOnErrorDetection
            // 
            resources.ApplyResources(this.groupBoxErrorDetectionActionOnErrorDetection, "groupBoxErrorDetectionActionOnErrorDetection");
            this.groupBoxErrorDetectionActionOnErrorDetection.Controls.Add(this.flowLayoutPanel3);
            this.groupBoxErrorDetectionActionOnErrorDetection.Name = "groupBoxErrorDetectionActionOnErrorDetection";
            this.groupBoxErrorDetectionActionOnErrorDetection.TabStop = false;
            // 
            // flowLayoutPanel3
            // 
            resources.ApplyResources(this.flowLayoutPanel3, "flowLayoutPanel3");
            this.flowLayoutPanel3.Controls.Add(this.radioButtonErrorDetectionActionOnErrorDetectionWaitOnTheSpot);
            this.flowLayoutPanel3.Controls.Add(this.radioButtonErrorDetectionActionOnErrorDetectionMoveToTheRetractionPosition);
            this.flowLayoutPanel3.Controls.Add(this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition);
            this.flowLayoutPanel3.Controls.Add(this.radioButtonErrorDetectionActionOnErrorDetectionDiscardScrew);
            this.flowLayoutPanel3.Controls.Add(this.tableLayoutPanelSolderingOparationAfterErrorDetectionDiscardScrew);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            // 
            // radioButtonErrorDetectionActionOnErrorDetectionWaitOnTheSpot
            // 
            resources.ApplyResources(this.radioButtonErrorDetectionActionOnErrorDetectionWaitOnTheSpot, "radioButtonErrorDetectionActionOnErrorDetectionWaitOnTheSpot");
            this.radioButtonErrorDetectionActionOnErrorDetectionWaitOnTheSpot.Name = "radioButtonErrorDetectionActionOnErrorDetectionWaitOnTheSpot";
            this.radioButtonErrorDetectionActionOnErrorDetectionWaitOnTheSpot.TabStop =
                true;
            this.radioButtonErrorDetectionActionOnErrorDetectionWaitOnTheSpot.UseVisualStyleBackColor = true;
            this.radioButtonErrorDetectionActionOnErrorDetectionWaitOnTheSpot.CheckedChanged += new System.EventHandler(this.radioButtonErrorDetectionActionOnErrorDetection_CheckedChanged);
            // 
            // radioButtonErrorDetectionActionOnErrorDetectionMoveToTheRetractionPosition
            // 
            resources.ApplyResources(this.radioButtonErrorDetectionActionOnErrorDetectionMoveToTheRetractionPosition, "radioButtonErrorDetectionActionOnErrorDetectionMoveToTheRetractionPosition");
            this.radioButtonErrorDetectionActionOnErrorDetectionMoveToTheRetractionPosition.Name = "radioButtonErrorDetectionActionOnErrorDetectionMoveToTheRetractionPosition";
            this.radioButtonErrorDetectionActionOnErrorDetectionMoveToTheRetractionPosition.TabStop =
                true;
            this.radioButtonErrorDetectionActionOnErrorDetectionMoveToTheRetractionPosition.UseVisualStyleBackColor = true;
            this.radioButtonErrorDetectionActionOnErrorDetectionMoveToTheRetractionPosition.CheckedChanged += new System.EventHandler(this.radioButtonErrorDetectionActionOnErrorDetection_CheckedChanged);
            // 
            // tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition
            // 
            resources.ApplyResources(this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition, "tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition");
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionX, 0, 0);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionX, 1, 0);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionXUnit, 2, 0);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionYUnit, 2, 1);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionZUnit, 2, 2);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionVelocityUnit, 2, 3);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionAccelerationUnit, 2, 4);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionDecelerationUnit, 2, 5);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionEvacuationZUnit, 2, 6);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionY, 1, 1);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionZ, 1, 2);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionVelocity, 1, 3);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionAcceleration, 1, 4);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionDeceleration, 1, 5);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionEvacuationZ, 1, 6);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionY, 0, 1);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionZ, 0, 2);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionVelocity, 0, 3);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionAcceleration, 0, 4);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionDeceleration, 0, 5);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionEvacuationZ, 0, 6);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Name = "tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition";
            // 
            // labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionX
            // 
            resources.ApplyResources(this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionX, "labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionX");
            this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionX.Name = "labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionX";
            // 
            // numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionX
            // 
            resources.ApplyResources(this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionX, "numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionX");
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionX.DecimalDigits = 3;
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionX.IntegerDigits = 5;
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionX.MinusSignEnabled = true;
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionX.Name = "numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionX";
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionX.TextChanged += new System.EventHandler(this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionXY_TextChanged);
            // 
            // labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionXUnit
            // 
            resources.ApplyResources(this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionXUnit, "labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionXUnit");
            this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionXUnit.Name = "labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionXUnit";
            // 
            // labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionYUnit
            // 
            resources.ApplyResources(this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionYUnit, "labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionYUnit");
            this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionYUnit.Name = "labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionYUnit";
            // 
            // labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionZUnit
            // 
            resources.ApplyResources(this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionZUnit, "labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionZUnit");
            this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionZUnit.Name = "labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionZUnit";
            // 
            // labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionVelocityUnit
            // 
            resources.ApplyResources(this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionVelocityUnit, "labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionVelocityUnit");
            this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionVelocityUnit.Name = "labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionVelocityUnit";
            // 
            // labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionAccelerationUnit
            // 
            resources.ApplyResources(this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionAccelerationUnit, "labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionAccelerationUnit");
            this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionAccelerationUnit.Name = "labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionAccelerationUnit";
            // 
            // labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionDecelerationUnit
            // 
            resources.ApplyResources(this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionDecelerationUnit, "labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionDecelerationUnit");
            this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionDecelerationUnit.Name = "labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionDecelerationUnit";
            // 
            // labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionEvacuationZUnit
            // 
            resources.ApplyResources(this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionEvacuationZUnit, "labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionEvacuationZUnit");
            this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionEvacuationZUnit.Name = "labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionEvacuationZUnit";
            // 
            // numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionY
            // 
            resources.ApplyResources(this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionY, "numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionY");
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionY.DecimalDigits = 3;
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionY.IntegerDigits = 5;
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionY.MinusSignEnabled =
                true;
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionY.Name = "numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionY";
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionY.TextChanged += new System.EventHandler(this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionXY_TextChanged);
            // 
            // numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionZ
            // 
            resources.ApplyResources(this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionZ, "numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionZ");
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionZ.DecimalDigits = 3;
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionZ.IntegerDigits = 5;
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionZ.MinusSignEnabled =
                true;
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionZ.Name = "numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionZ";
            // 
            // numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionVelocity
            // 
            resources.ApplyResources(this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionVelocity, "numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionVelocity");
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionVelocity.DecimalDigits = 0;
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionVelocity.IntegerDigits = 4;
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionVelocity.MinusSignEnabled =
                false;
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionVelocity.Name = "numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionVelocity";
            // 
            // numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionAcceleration
            // 
            resources.ApplyResources(this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionAcceleration, "numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionAcceleration");
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionAcceleration.DecimalDigits = 2;
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionAcceleration.IntegerDigits = 1;
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionAcceleration.MinusSignEnabled =
                false;
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionAcceleration.Name = "numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionAcceleration";
            // 
            // numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionDeceleration
            // 
            resources.ApplyResources(this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionDeceleration, "numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionDeceleration");
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionDeceleration.DecimalDigits = 2;
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionDeceleration.IntegerDigits = 1;
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionDeceleration.MinusSignEnabled =
                false;
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionDeceleration.Name = "numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionDeceleration";
            // 
            // numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionEvacuationZ
            // 
            resources.ApplyResources(this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionEvacuationZ, "numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionEvacuationZ");
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionEvacuationZ.DecimalDigits = 3;
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionEvacuationZ.IntegerDigits = 5;
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionEvacuationZ.MinusSignEnabled =
                true;
            this.numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionEvacuationZ.Name = "numericTextBoxErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionEvacuationZ";
            // 
            // labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionY
            // 
            resources.ApplyResources(this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionY, "labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionY");
            this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionY.Name = "labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionY";
            // 
            // labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionZ
            // 
            resources.ApplyResources(this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionZ, "labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionZ");
            this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionZ.Name = "labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionZ";
            // 
            // labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionVelocity
            // 
            resources.ApplyResources(this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionVelocity, "labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionVelocity");
            this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionVelocity.Name = "labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionVelocity";
            // 
            // labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionAcceleration
            // 
            resources.ApplyResources(this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionAcceleration, "labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionAcceleration");
            this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionAcceleration.Name = "labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionAcceleration";
            // 
            // labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionDeceleration
            // 
            resources.ApplyResources(this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionDeceleration, "labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionDeceleration");
            this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionDeceleration.Name = "labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionDeceleration";
            // 
            // labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionEvacuationZ
            // 
            resources.ApplyResources(this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionEvacuationZ, "labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionEvacuationZ");
            this.labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionEvacuationZ.Name = "labelErrorDetectionActionOnErrorDetectionMoveToTheRetractionPositionEvacuationZ";
            // 
            // radioButtonErrorDetectionActionOnErrorDetectionDiscardScrew
            // 
            resources.ApplyResources(this.radioButtonErrorDetectionActionOnErrorDetectionDiscardScrew, "radioButtonErrorDetectionActionOnErrorDetectionDiscardScrew");
            this.radioButtonErrorDetectionActionOnErrorDetectionDiscardScrew.Name = "radioButtonErrorDetectionActionOnErrorDetectionDiscardScrew";
            this.radioButtonErrorDetectionActionOnErrorDetectionDiscardScrew.TabStop = true
                ;
            this.radioButtonErrorDetectionActionOnErrorDetectionDiscardScrew.UseVisualStyleBackColor = true;
            this.radioButtonErrorDetectionActionOnErrorDetectionDiscardScrew.CheckedChanged += new System.EventHandler(this.radioButtonErrorDetectionActionOnErrorDetection_CheckedChanged);
            // 
            // tableLayoutPanelSolderingOparationAfterErrorDetectionDiscardScrew
            // 
            resources.ApplyResources(this.tableLayoutPanelSolderingOparationAfterErrorDetectionDiscardScrew, "tableLayoutPanelSolderingOparationAfterErrorDetectionDiscardScrew");
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionDiscardScrew.Controls.Add(this.labelErrorDetectionActionOnErrorDetectionDiscardScrewPointNumber, 0, 0);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionDiscardScrew.Controls.Add(this.comboBoxErrorDetectionActionOnErrorDetectionDiscardScrewPointNumber, 1, 0);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionDiscardScrew.Name = "tableLayoutPanelSolderingOparationAfterErrorDetectionDiscardScrew";
            // 
            // labelErrorDetectionActionOnErrorDetectionDiscardScrewPointNumber
            // 
            resources.ApplyResources(this.labelErrorDetectionActionOnErrorDetectionDiscardScrewPointNumber, "labelErrorDetectionActionOnErrorDetectionDiscardScrewPointNumber");
            this.labelErrorDetectionActionOnErrorDetectionDiscardScrewPointNumber.Name = "labelErrorDetectionActionOnErrorDetectionDiscardScrewPointNumber";
            // 
            // comboBoxErrorDetectionActionOnErrorDetectionDiscardScrewPointNumber
            // 
            resources.ApplyResources(this.comboBoxErrorDetectionActionOnErrorDetectionDiscardScrewPointNumber, "comboBoxErrorDetectionActionOnErrorDetectionDiscardScrewPointNumber");
            this.comboBoxErrorDetectionActionOnErrorDetectionDiscardScrewPointNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxErrorDetectionActionOnErrorDetectionDiscardScrewPointNumber.FormattingEnabled = true;
            this.comboBoxErrorDetectionActionOnErrorDetectionDiscardScrewPointNumber.Name = "comboBoxErrorDetectionActionOnErrorDetectionDiscardScrewPointNumber";
            // 
            // flowLayoutPanel2
            // 
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Controls.Add(this.groupBoxErrorDetectionScrewSlippingErrorDetectionConditions);
            this.flowLayoutPanel2.Controls.Add(this.groupBoxErrorDetectionScrewLoosen);
            this.flowLayoutPanel2.Controls.Add(this.groupBoxErrorDetectionProgramEndResume);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // groupBoxErrorDetectionScrewSlippingErrorDetectionConditions
            // 
            resources.ApplyResources(this.groupBoxErrorDetectionScrewSlippingErrorDetectionConditions, "groupBoxErrorDetectionScrewSlippingErrorDetectionConditions");
            this.groupBoxErrorDetectionScrewSlippingErrorDetectionConditions.Controls.Add(this.flowLayoutPanel10);
            this.groupBoxErrorDetectionScrewSlippingErrorDetectionConditions.Name = "groupBoxErrorDetectionScrewSlippingErrorDetectionConditions";
            this.groupBoxErrorDetectionScrewSlippingErrorDetectionConditions.TabStop = false;
            // 
            // flowLayoutPanel10
            // 
            resources.ApplyResources(this.flowLayoutPanel10, "flowLayoutPanel10");
            this.flowLayoutPanel10.Controls.Add(this.checkBoxErrorDetectionScrewSlippingErrorDetectionConditionsDetect);
            this.flowLayoutPanel10.Controls.Add(this.tableLayoutPanelErrorDetectionScrewSlippingErrorDetectionConditions);
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            // 
            // checkBoxErrorDetectionScrewSlippingErrorDetectionConditionsDetect
            // 
            resources.ApplyResources(this.checkBoxErrorDetectionScrewSlippingErrorDetectionConditionsDetect, "checkBoxErrorDetectionScrewSlippingErrorDetectionConditionsDetect");
            this.checkBoxErrorDetectionScrewSlippingErrorDetectionConditionsDetect.Name = "checkBoxErrorDetectionScrewSlippingErrorDetectionConditionsDetect";
            this.checkBoxErrorDetectionScrewSlippingErrorDetectionConditionsDetect.UseVisualStyleBackColor = true;
            this.checkBoxErrorDetectionScrewSlippingErrorDetectionConditionsDetect.CheckedChanged += new System.EventHandler(this.checkBoxErrorDetectionScrewSlippingErrorDetectionConditionsDetect_CheckedChanged);
            // 
            // tableLayoutPanelErrorDetectionScrewSlippingErrorDetectionConditions
            // 
            resources.ApplyResources(this.tableLayoutPanelErrorDetectionScrewSlippingErrorDetectionConditions, "tableLayoutPanelErrorDetectionScrewSlippingErrorDetectionConditions");
            this.tableLayoutPanelErrorDetectionScrewSlippingErrorDetectionConditions.Controls.Add(this.labelErrorDetectionScrewSlippingErrorDetectionConditionsTorqueupWaitTime, 0, 0);
            this.tableLayoutPanelErrorDetectionScrewSlippingErrorDetectionConditions.Controls.Add(this.numericTextBoxErrorDetectionScrewSlippingErrorDetectionConditionsTorqueupWaitTime, 1, 0);
            this.tableLayoutPanelErrorDetectionScrewSlippingErrorDetectionConditions.Controls.Add(this.labelErrorDetectionScrewSlippingErrorDetectionConditionsTorqueupWaitTimeUnit, 2, 0);
            this.tableLayoutPanelErrorDetectionScrewSlippingErrorDetectionConditions.Name = "tableLayoutPanelErrorDetectionScrewSlippingErrorDetectionConditions";
            // 
            // labelErrorDetectionScrewSlippingErrorDetectionConditionsTorqueupWaitTime
            // 
            resources.ApplyResources(this.labelErrorDetectionScrewSlippingErrorDetectionConditionsTorqueupWaitTime, "labelErrorDetectionScrewSlippingErrorDetectionConditionsTorqueupWaitTime");
            this.labelErrorDetectionScrewSlippingErrorDetectionConditionsTorqueupWaitTime.Name = "labelErrorDetectionScrewSlippingErrorDetectionConditionsTorqueupWaitTime";
            // 
            // numericTextBoxErrorDetectionScrewSlippingErrorDetectionConditionsTorqueupWaitTime
            // 
            resources.ApplyResources(this.numericTextBoxErrorDetectionScrewSlippingErrorDetectionConditionsTorqueupWaitTime, "numericTextBoxErrorDetectionScrewSlippingErrorDetectionConditionsTorqueupWaitTime");
            this.numericTextBoxErrorDetectionScrewSlippingErrorDetectionConditionsTorqueupWaitTime.DecimalDigits = 2;
            this.numericTextBoxErrorDetectionScrewSlippingErrorDetectionConditionsTorqueupWaitTime.IntegerDigits = 2;
            this.numericTextBoxErrorDetectionScrewSlippingErrorDetectionConditionsTorqueupWaitTime.MinusSignEnabled =
                false;
            this.numericTextBoxErrorDetectionScrewSlippingErrorDetectionConditionsTorqueupWaitTime.Name = "numericTextBoxErrorDetectionScrewSlippingErrorDetectionConditionsTorqueupWaitTime";
            // 
            // labelErrorDetectionScrewSlippingErrorDetectionConditionsTorqueupWaitTimeUnit
            // 
            resources.ApplyResources(this.labelErrorDetectionScrewSlippingErrorDetectionConditionsTorqueupWaitTimeUnit, "labelErrorDetectionScrewSlippingErrorDetectionConditionsTorqueupWaitTimeUnit");
            this.labelErrorDetectionScrewSlippingErrorDetectionConditionsTorqueupWaitTimeUnit.Name = "labelErrorDetectionScrewSlippingErrorDetectionConditionsTorqueupWaitTimeUnit";
            // 
            // groupBoxErrorDetectionScrewLoosen
            // 
            resources.ApplyResources(this.groupBoxErrorDetectionScrewLoosen, "groupBoxErrorDetectionScrewLoosen");
            this.groupBoxErrorDetectionScrewLoosen.Controls.Add(this.tableLayoutPanel10);
            this.groupBoxErrorDetectionScrewLoosen.Name = "groupBoxErrorDetectionScrewLoosen";
            this.groupBoxErrorDetectionScrewLoosen.TabStop = false;
            // 
            // tableLayoutPanel10
            // 
            resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10");
            this.tableLayoutPanel10.Controls.Add(this.labelErrorDetectionScrewLoosenDriverRotationSpeed, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.labelErrorDetectionScrewLoosenAfterScrewLoosenWaitTime, 0, 3);
            this.tableLayoutPanel10.Controls.Add(this.numericTextBoxErrorDetectionScrewLoosenAfterScrewLoosenWaitTime, 1, 3);
            this.tableLayoutPanel10.Controls.Add(this.labelErrorDetectionScrewLoosenAfterScrewLoosenWaitTimeUnit, 2, 3);
            this.tableLayoutPanel10.Controls.Add(this.comboBoxErrorDetectionScrewLoosenDriverRotationSpeed, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.tableLayoutPanelErrorDetectionScrewLoosenDiscardScrewLoosenEndPosition, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.labelErrorDetectionScrewLoosenBeforeScrewLoosenWaitTime, 0, 2);
            this.tableLayoutPanel10.Controls.Add(this.numericTextBoxErrorDetectionScrewLoosenBeforeScrewLoosenWaitTime, 1, 2);
            this.tableLayoutPanel10.Controls.Add(this.labelErrorDetectionScrewLoosenBeforeScrewLoosenWaitTimeUnit, 2, 2);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            // 
            // labelErrorDetectionScrewLoosenDriverRotationSpeed
            // 
            resources.ApplyResources(this.labelErrorDetectionScrewLoosenDriverRotationSpeed, "labelErrorDetectionScrewLoosenDriverRotationSpeed");
            this.labelErrorDetectionScrewLoosenDriverRotationSpeed.Name = "labelErrorDetectionScrewLoosenDriverRotationSpeed";
            // 
            // labelErrorDetectionScrewLoosenAfterScrewLoosenWaitTime
            // 
            resources.ApplyResources(this.labelErrorDetectionScrewLoosenAfterScrewLoosenWaitTime, "labelErrorDetectionScrewLoosenAfterScrewLoosenWaitTime");
            this.labelErrorDetectionScrewLoosenAfterScrewLoosenWaitTime.Name = "labelErrorDetectionScrewLoosenAfterScrewLoosenWaitTime";
            // 
            // numericTextBoxErrorDetectionScrewLoosenAfterScrewLoosenWaitTime
            // 
            resources.ApplyResources(this.numericTextBoxErrorDetectionScrewLoosenAfterScrewLoosenWaitTime, "numericTextBoxErrorDetectionScrewLoosenAfterScrewLoosenWaitTime");
            this.numericTextBoxErrorDetectionScrewLoosenAfterScrewLoosenWaitTime.DecimalDigits = 2;
            this.numericTextBoxErrorDetectionScrewLoosenAfterScrewLoosenWaitTime.IntegerDigits = 2;
            this.numericTextBoxErrorDetectionScrewLoosenAfterScrewLoosenWaitTime.MinusSignEnabled =
                false;
            this.numericTextBoxErrorDetectionScrewLoosenAfterScrewLoosenWaitTime.Name = "numericTextBoxErrorDetectionScrewLoosenAfterScrewLoosenWaitTime";
            // 
            // labelErrorDetectionScrewLoosenAfterScrewLoosenWaitTimeUnit
            // 
            resources.ApplyResources(this.labelErrorDetectionScrewLoosenAfterScrewLoosenWaitTimeUnit, "labelErrorDetectionScrewLoosenAfterScrewLoosenWaitTimeUnit");
            this.labelErrorDetectionScrewLoosenAfterScrewLoosenWaitTimeUnit.Name = "labelErrorDetectionScrewLoosenAfterScrewLoosenWaitTimeUnit";
            // 
            // comboBoxErrorDetectionScrewLoosenDriverRotationSpeed
            // 
            resources.ApplyResources(this.comboBoxErrorDetectionScrewLoosenDriverRotationSpeed, "comboBoxErrorDetectionScrewLoosenDriverRotationSpeed");
            this.comboBoxErrorDetectionScrewLoosenDriverRotationSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxErrorDetectionScrewLoosenDriverRotationSpeed.FormattingEnabled = true;
            this.comboBoxErrorDetectionScrewLoosenDriverRotationSpeed.Name = "comboBoxErrorDetectionScrewLoosenDriverRotationSpeed";
            // 
            // tableLayoutPanelErrorDetectionScrewLoosenDiscardScrewLoosenEndPosition
            // 
            resources.ApplyResources(this.tableLayoutPanelErrorDetectionScrewLoosenDiscardScrewLoosenEndPosition, "tableLayoutPanelErrorDetectionScrewLoosenDiscardScrewLoosenEndPosition");
            this.tableLayoutPanel10.SetColumnSpan(this.tableLayoutPanelErrorDetectionScrewLoosenDiscardScrewLoosenEndPosition, 3);
            this.tableLayoutPanelErrorDetectionScrewLoosenDiscardScrewLoosenEndPosition.Controls.Add(this.labelErrorDetectionScrewLoosenDiscardScrewLoosenEndPosition, 0, 0);
            this.tableLayoutPanelErrorDetectionScrewLoosenDiscardScrewLoosenEndPosition.Controls.Add(this.radioButtonErrorDetectionScrewLoosenDiscardScrewLooseToStartZ, 0, 1);
            this.tableLayoutPanelErrorDetectionScrewLoosenDiscardScrewLoosenEndPosition.Controls.Add(this.radioButtonErrorDetectionScrewLoosenDiscardScrewLooseToSpecifiedZ, 0, 2);
            this.tableLayoutPanelErrorDetectionScrewLoosenDiscardScrewLoosenEndPosition.Controls.Add(this.labelErrorDetectionScrewLoosenDiscardScrewSpecifiedZ, 0, 3);
            this.tableLayoutPanelErrorDetectionScrewLoosenDiscardScrewLoosenEndPosition.Controls.Add(this.numericTextBoxErrorDetectionScrewLoosenDiscardScrewSpecifiedZ, 1, 3);
            this.tableLayoutPanelErrorDetectionScrewLoosenDiscardScrewLoosenEndPosition.Controls.Add(this.labelErrorDetectionScrewLoosenDiscardScrewSpecifiedZUnit, 2, 3);
            this.tableLayoutPanelErrorDetectionScrewLoosenDiscardScrewLoosenEndPosition.Name = "tableLayoutPanelErrorDetectionScrewLoosenDiscardScrewLoosenEndPosition";
            // 
            // labelErrorDetectionScrewLoosenDiscardScrewLoosenEndPosition
            // 
            resources.ApplyResources(this.labelErrorDetectionScrewLoosenDiscardScrewLoosenEndPosition, "labelErrorDetectionScrewLoosenDiscardScrewLoosenEndPosition");
            this.tableLayoutPanelErrorDetectionScrewLoosenDiscardScrewLoosenEndPosition.SetColumnSpan(this.labelErrorDetectionScrewLoosenDiscardScrewLoosenEndPosition, 3);
            this.labelErrorDetectionScrewLoosenDiscardScrewLoosenEndPosition.Name = "labelErrorDetectionScrewLoosenDiscardScrewLoosenEndPosition";
            // 
            // radioButtonErrorDetectionScrewLoosenDiscardScrewLooseToStartZ
            // 
            resources.ApplyResources(this.radioButtonErrorDetectionScrewLoosenDiscardScrewLooseToStartZ, "radioButtonErrorDetectionScrewLoosenDiscardScrewLooseToStartZ");
            this.tableLayoutPanelErrorDetectionScrewLoosenDiscardScrewLoosenEndPosition.SetColumnSpan(this.radioButtonErrorDetectionScrewLoosenDiscardScrewLooseToStartZ, 3);
            this.radioButtonErrorDetectionScrewLoosenDiscardScrewLooseToStartZ.Name = "radioButtonErrorDetectionScrewLoosenDiscardScrewLooseToStartZ";
            this.radioButtonErrorDetectionScrewLoosenDiscardScrewLooseToStartZ.TabStop =
                true;
            this.radioButtonErrorDetectionScrewLoosenDiscardScrewLooseToStartZ.UseVisualStyleBackColor = true;
            this.radioButtonErrorDetectionScrewLoosenDiscardScrewLooseToStartZ.Click += new System.EventHandler(this.radioButtonErrorDetectionScrewLoosenLooseToStartZ_Click);
            // 
            // radioButtonErrorDetectionScrewLoosenDiscardScrewLooseToSpecifiedZ
            // 
            resources.ApplyResources(this.radioButtonErrorDetectionScrewLoosenDiscardScrewLooseToSpecifiedZ, "radioButtonErrorDetectionScrewLoosenDiscardScrewLooseToSpecifiedZ");
            this.tableLayoutPanelErrorDetectionScrewLoosenDiscardScrewLoosenEndPosition.SetColumnSpan(this.radioButtonErrorDetectionScrewLoosenDiscardScrewLooseToSpecifiedZ, 3);
            this.radioButtonErrorDetectionScrewLoosenDiscardScrewLooseToSpecifiedZ.Name = "radioButtonErrorDetectionScrewLoosenDiscardScrewLooseToSpecifiedZ";
            this.radioButtonErrorDetectionScrewLoosenDiscardScrewLooseToSpecifiedZ.TabStop =
                true;
            this.radioButtonErrorDetectionScrewLoosenDiscardScrewLooseToSpecifiedZ.UseVisualStyleBackColor = true;
            this.radioButtonErrorDetectionScrewLoosenDiscardScrewLooseToSpecifiedZ.CheckedChanged += new System.EventHandler(this.radioButtonErrorDetectionScrewLoosenLooseToSpecifiedZ_CheckedChanged);
            this.radioButtonErrorDetectionScrewLoosenDiscardScrewLooseToSpecifiedZ.Click += new System.EventHandler(this.radioButtonErrorDetectionScrewLoosenLooseToSpecifiedZ_Click);
            // 
            // labelErrorDetectionScrewLoosenDiscardScrewSpecifiedZ
            // 
            resources.ApplyResources(this.labelErrorDetectionScrewLoosenDiscardScrewSpecifiedZ, "labelErrorDetectionScrewLoosenDiscardScrewSpecifiedZ");
            this.labelErrorDetectionScrewLoosenDiscardScrewSpecifiedZ.Name = "labelErrorDetectionScrewLoosenDiscardScrewSpecifiedZ";
            // 
            // numericTextBoxErrorDetectionScrewLoosenDiscardScrewSpecifiedZ
            // 
            resources.ApplyResources(this.numericTextBoxErrorDetectionScrewLoosenDiscardScrewSpecifiedZ, "numericTextBoxErrorDetectionScrewLoosenDiscardScrewSpecifiedZ");
            this.numericTextBoxErrorDetectionScrewLoosenDiscardScrewSpecifiedZ.DecimalDigits = 3;
            this.numericTextBoxErrorDetectionScrewLoosenDiscardScrewSpecifiedZ.IntegerDigits = 5;
            this.numericTextBoxErrorDetectionScrewLoosenDiscardScrewSpecifiedZ.MinusSignEnabled =
                true;
            this.numericTextBoxErrorDetectionScrewLoosenDiscardScrewSpecifiedZ.Name = "numericTextBoxErrorDetectionScrewLoosenDiscardScrewSpecifiedZ";
            // 
            // labelErrorDetectionScrewLoosenDiscardScrewSpecifiedZUnit
            // 
            resources.ApplyResources(this.labelErrorDetectionScrewLoosenDiscardScrewSpecifiedZUnit, "labelErrorDetectionScrewLoosenDiscardScrewSpecifiedZUnit");
            this.labelErrorDetectionScrewLoosenDiscardScrewSpecifiedZUnit.Name = "labelErrorDetectionScrewLoosenDiscardScrewSpecifiedZUnit";
            // 
            // labelErrorDetectionScrewLoosenBeforeScrewLoosenWaitTime
            // 
            resources.ApplyResources(this.labelErrorDetectionScrewLoosenBeforeScrewLoosenWaitTime, "labelErrorDetectionScrewLoosenBeforeScrewLoosenWaitTime");
            this.labelErrorDetectionScrewLoosenBeforeScrewLoosenWaitTime.Name = "labelErrorDetectionScrewLoosenBeforeScrewLoosenWaitTime";
            // 
            // numericTextBoxErrorDetectionScrewLoosenBeforeScrewLoosenWaitTime
            // 
            resources.ApplyResources(this.numericTextBoxErrorDetectionScrewLoosenBeforeScrewLoosenWaitTime, "numericTextBoxErrorDetectionScrewLoosenBeforeScrewLoosenWaitTime");
            this.numericTextBoxErrorDetectionScrewLoosenBeforeScrewLoosenWaitTime.DecimalDigits = 2;
            this.numericTextBoxErrorDetectionScrewLoosenBeforeScrewLoosenWaitTime.IntegerDigits = 2;
            this.numericTextBoxErrorDetectionScrewLoosenBeforeScrewLoosenWaitTime.MinusSignEnabled =
                false;
            this.numericTextBoxErrorDetectionScrewLoosenBeforeScrewLoosenWaitTime.Name = "numericTextBoxErrorDetectionScrewLoosenBeforeScrewLoosenWaitTime";
            // 
            // labelErrorDetectionScrewLoosenBeforeScrewLoosenWaitTimeUnit
            // 
            resources.ApplyResources(this.labelErrorDetectionScrewLoosenBeforeScrewLoosenWaitTimeUnit, "labelErrorDetectionScrewLoosenBeforeScrewLoosenWaitTimeUnit");
            this.labelErrorDetectionScrewLoosenBeforeScrewLoosenWaitTimeUnit.Name = "labelErrorDetectionScrewLoosenBeforeScrewLoosenWaitTimeUnit";
            // 
            // groupBoxErrorDetectionProgramEndResume
            // 
            resources.ApplyResources(this.groupBoxErrorDetectionProgramEndResume, "groupBoxErrorDetectionProgramEndResume");
            this.groupBoxErrorDetectionProgramEndResume.Controls.Add(this.flowLayoutPanel4);
            this.groupBoxErrorDetectionProgramEndResume.Name = "groupBoxErrorDetectionProgramEndResume";
            this.groupBoxErrorDetectionProgramEndResume.TabStop = false;
            // 
            // flowLayoutPanel4
            // 
            resources.ApplyResources(this.flowLayoutPanel4, "flowLayoutPanel4");
            this.flowLayoutPanel4.Controls.Add(this.radioButtonErrorDetectionProgramEndResumeProgramEnd);
            this.flowLayoutPanel4.Controls.Add(this.radioButtonErrorDetectionProgramEndResumeResumeSamePoint);
            this.flowLayoutPanel4.Controls.Add(this.radioButtonErrorDetectionProgramEndResumeResumeNextPoint);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            // 
            // radioButtonErrorDetectionProgramEndResumeProgramEnd
            // 
            resources.ApplyResources(this.radioButtonErrorDetectionProgramEndResumeProgramEnd, "radioButtonErrorDetectionProgramEndResumeProgramEnd");
            this.radioButtonErrorDetectionProgramEndResumeProgramEnd.Name = "radioButtonErrorDetectionProgramEndResumeProgramEnd";
            this.radioButtonErrorDetectionProgramEndResumeProgramEnd.TabStop = true;
            this.radioButtonErrorDetectionProgramEndResumeProgramEnd.UseVisualStyleBackColor = true;
            // 
            // radioButtonErrorDetectionProgramEndResumeResumeSamePoint
            // 
            resources.ApplyResources(this.radioButtonErrorDetectionProgramEndResumeResumeSamePoint, "radioButtonErrorDetectionProgramEndResumeResumeSamePoint");
            this.radioButtonErrorDetectionProgramEndResumeResumeSamePoint.Name = "radioButtonErrorDetectionProgramEndResumeResumeSamePoint";
            this.radioButtonErrorDetectionProgramEndResumeResumeSamePoint.TabStop = true;
            this.radioButtonErrorDetectionProgramEndResumeResumeSamePoint.UseVisualStyleBackColor = true;
            // 
            // radioButtonErrorDetectionProgramEndResumeResumeNextPoint
            // 
            resources.ApplyResources(this.radioButtonErrorDetectionProgramEndResumeResumeNextPoint, "radioButtonErrorDetectionProgramEndResumeResumeNextPoint");
            this.radioButtonErrorDetectionProgramEndResumeResumeNextPoint.Name = "radioButtonErrorDetectionProgramEndResumeResumeNextPoint";
            this.radioButtonErrorDetectionProgramEndResumeResumeNextPoint.TabStop = true;
            this.radioButtonErrorDetectionProgramEndResumeResumeNextPoint.UseVisualStyleBackColor = true;
            // 
            // tabPageZMotion
            // 
            resources.ApplyResources(this.tabPageZMotion, "tabPageZMotion");
            this.tabPageZMotion.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageZMotion.Controls.Add(this.flowLayoutPanelZMotionBase);
            this.tabPageZMotion.Name = "tabPageZMotion";
            // 
            // flowLayoutPanelZMotionBase
            // 
            resources.ApplyResources(this.flowLayoutPanelZMotionBase, "flowLayoutPanelZMotionBase");
            this.flowLayoutPanelZMotionBase.Controls.Add(this.checkBoxZMotionIndividualSetting);
            this.flowLayoutPanelZMotionBase.Controls.Add(this.userControlZMotionZMotions);
            this.flowLayoutPanelZMotionBase.Name = "flowLayoutPanelZMotionBase";
            // 
            // checkBoxZMotionIndividualSetting
            // 
            resources.ApplyResources(this.checkBoxZMotionIndividualSetting, "checkBoxZMotionIndividualSetting");
            this.checkBoxZMotionIndividualSetting.Name = "checkBoxZMotionIndividualSetting";
            this.checkBoxZMotionIndividualSetting.UseVisualStyleBackColor = true;
            this.checkBoxZMotionIndividualSetting.CheckedChanged += new System.EventHandler(this.checkBoxZMotionIndividualSetting_CheckedChanged);
            // 
            // userControlZMotionZMotions
            // 
            resources.ApplyResources(this.userControlZMotionZMotions, "userControlZMotionZMotions");
            this.userControlZMotionZMotions.Name = "userControlZMotionZMotions";
            // 
            // tabPageName
            // 
            resources.ApplyResources(this.tabPageName, "tabPageName");
            this.tabPageName.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageName.Controls.Add(this.flowLayoutPanelNameBase);
            this.tabPageName.Name = "tabPageName";
            // 
            // flowLayoutPanelNameBase
            // 
            resources.ApplyResources(this.flowLayoutPanelNameBase, "flowLayoutPanelNameBase");
            this.flowLayoutPanelNameBase.Controls.Add(this.labelNameName);
            this.flowLayoutPanelNameBase.Controls.Add(this.maxByteLengthTextBoxNameName);
            this.flowLayoutPanelNameBase.Name = "flowLayoutPanelNameBase";
            // 
            // labelNameName
            // 
            resources.ApplyResources(this.labelNameName, "labelNameName");
            this.labelNameName.Name = "labelNameName";
            // 
            // maxByteLengthTextBoxNameName
            // 
            resources.ApplyResources(this.maxByteLengthTextBoxNameName, "maxByteLengthTextBoxNameName");
            this.maxByteLengthTextBoxNameName.MaxByteLength = 32;
            this.maxByteLengthTextBoxNameName.Name = "maxByteLengthTextBoxNameName";
            // 
            // flowLayoutPanel5
            // 
            resources.ApplyResources(this.flowLayoutPanel5, "flowLayoutPanel5");
            this.flowLayoutPanel5.Controls.Add(this.tabControl);
            this.flowLayoutPanel5.Controls.Add(this.flowLayoutPanel6);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            // 
            // flowLayoutPanel6
            // 
            resources.ApplyResources(this.flowLayoutPanel6, "flowLayoutPanel6");
            this.flowLayoutPanel6.Controls.Add(this.buttonCancel);
            this.flowLayoutPanel6.Controls.Add(this.buttonOk);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // ScrewTighteningConditionSettingForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScrewTighteningConditionSettingForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ScrewTighteningConditionSettingForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ScrewTighteningConditionSettingForm_KeyDown);
            this.tabControl.ResumeLayout(false);
            this.tabPageTighteningMotion.ResumeLayout(false);
            this.tabPageTighteningMotion.PerformLayout();
            this.flowLayoutPanelTighteningMotionBase.ResumeLayout(false);
            this.flowLayoutPanelTighteningMotionBase.PerformLayout();
            this.tableLayoutPanel16.ResumeLayout(false);
            this.tableLayoutPanel16.PerformLayout();
            this.tableLayoutPanel15.ResumeLayout(false);
            this.tableLayoutPanel15.PerformLayout();
            this.flowLayoutPanel21.ResumeLayout(false);
            this.flowLayoutPanel21.PerformLayout();
            this.groupBoxTighteningMotionFeeding.ResumeLayout(false);
            this.groupBoxTighteningMotionFeeding.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.groupBoxTighteningMotionBitFitting.ResumeLayout(false);
            this.groupBoxTighteningMotionBitFitting.PerformLayout();
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            this.tableLayoutPanelTighteningMotionBitFitting.ResumeLayout(
                false);
            this.tableLayoutPanelTighteningMotionBitFitting.PerformLayout();
            this.groupBoxTighteningMotionScrewTightening.ResumeLayout(false);
            this.groupBoxTighteningMotionScrewTightening.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel23.ResumeLayout(false);
            this.flowLayoutPanel23.PerformLayout();
            this.groupBoxTighteningMotionDriving.ResumeLayout(false);
            this.groupBoxTighteningMotionDriving.PerformLayout();
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel8.PerformLayout();
            this.tableLayoutPanelTighteningMotionDriving.ResumeLayout(false);
            this.tableLayoutPanelTighteningMotionDriving.PerformLayout();
            this.groupBoxTighteningMotionScrewLoosen.ResumeLayout(false);
            this.groupBoxTighteningMotionScrewLoosen.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupBoxTighteningMotionDiscardScrew.ResumeLayout(false);
            this.groupBoxTighteningMotionDiscardScrew.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tabPageErrorDetection.ResumeLayout(false);
            this.tabPageErrorDetection.PerformLayout();
            this.tableLayoutPanelErrorDetectionBase.ResumeLayout(false);
            this.tableLayoutPanelErrorDetectionBase.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.
                groupBoxErrorDetectionScrewFloatingErrorDetectionConditions
                    .ResumeLayout(false);
            this.
                groupBoxErrorDetectionScrewFloatingErrorDetectionConditions
                    .PerformLayout();
            this.flowLayoutPanel9.ResumeLayout(false);
            this.flowLayoutPanel9.PerformLayout();
            this.
                tableLayoutPanelErrorDetectionScrewFloatingErrorDetectionConditions
                    .ResumeLayout(false);
            this.
                tableLayoutPanelErrorDetectionScrewFloatingErrorDetectionConditions
                    .PerformLayout();
            this.groupBoxErrorDetectionActionOnErrorDetection
                .ResumeLayout(false);
            this.groupBoxErrorDetectionActionOnErrorDetection.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.
                tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition
                    .ResumeLayout(false);
            this.
                tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition
                    .PerformLayout();
            this.
                tableLayoutPanelSolderingOparationAfterErrorDetectionDiscardScrew
                    .ResumeLayout(false);
            this.
                tableLayoutPanelSolderingOparationAfterErrorDetectionDiscardScrew
                    .PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.
                groupBoxErrorDetectionScrewSlippingErrorDetectionConditions
                    .ResumeLayout(false);
            this.
                groupBoxErrorDetectionScrewSlippingErrorDetectionConditions
                    .PerformLayout();
            this.flowLayoutPanel10.ResumeLayout(false);
            this.flowLayoutPanel10.PerformLayout();
            this.
                tableLayoutPanelErrorDetectionScrewSlippingErrorDetectionConditions
                    .ResumeLayout(false);
            this.
                tableLayoutPanelErrorDetectionScrewSlippingErrorDetectionConditions
                    .PerformLayout();
            this.groupBoxErrorDetectionScrewLoosen.ResumeLayout(false);
            this.groupBoxErrorDetectionScrewLoosen.PerformLayout();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.
                tableLayoutPanelErrorDetectionScrewLoosenDiscardScrewLoosenEndPosition
                    .ResumeLayout(false);
            this.
                tableLayoutPanelErrorDetectionScrewLoosenDiscardScrewLoosenEndPosition
                    .PerformLayout();
            this.groupBoxErrorDetectionProgramEndResume.ResumeLayout(false);
            this.groupBoxErrorDetectionProgramEndResume.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.tabPageZMotion.ResumeLayout(false);
            this.tabPageZMotion.PerformLayout();
            this.flowLayoutPanelZMotionBase.ResumeLayout(false);
            this.flowLayoutPanelZMotionBase.PerformLayout();
            this.tabPageName.ResumeLayout(false);
            this.tabPageName.PerformLayout();
            this.flowLayoutPanelNameBase.ResumeLayout(false);
            this.flowLayoutPanelNameBase.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
