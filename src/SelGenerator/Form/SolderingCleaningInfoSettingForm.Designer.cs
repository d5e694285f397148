using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;

namespace BranoFen.Windows.SelGenerator.Form
{
    partial class SolderingCleaningInfoSettingForm
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SolderingCleaningInfoSettingForm));
            this.tabControlBase = new System.Windows.Forms.TabControl();
            this.tabPagePositionMovement = new System.Windows.Forms.TabPage();
            this.flowLayoutPanelPositionMovementBase = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBoxPositionMovementMoveToSpecifiedPosition = new System.Windows.Forms.CheckBox();
            this.groupBoxPositionMovementSpecifiedPosition = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition = new System.Windows.Forms.TableLayoutPanel();
            this.labelPositionMovementSpecifiedPositionX = new System.Windows.Forms.Label();
            this.numericTextBoxPositionMovementSpecifiedPositionX = new NumericTextBox();
            this.labelPositionMovementSpecifiedPositionXUnit = new System.Windows.Forms.Label();
            this.labelPositionMovementSpecifiedPositionYUnit = new System.Windows.Forms.Label();
            this.labelPositionMovementSpecifiedPositionZUnit = new System.Windows.Forms.Label();
            this.labelPositionMovementSpecifiedPositionRUnit = new System.Windows.Forms.Label();
            this.numericTextBoxPositionMovementSpecifiedPositionY = new NumericTextBox();
            this.numericTextBoxPositionMovementSpecifiedPositionZ = new NumericTextBox();
            this.numericTextBoxPositionMovementSpecifiedPositionR = new NumericTextBox();
            this.labelPositionMovementSpecifiedPositionY = new System.Windows.Forms.Label();
            this.labelPositionMovementSpecifiedPositionZ = new System.Windows.Forms.Label();
            this.labelPositionMovementSpecifiedPositionR = new System.Windows.Forms.Label();
            this.groupBoxPositionMovementMovement = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.radioButtonPositionMovementMovementInterpolateMove = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBoxInterpolateMove = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBoxAbsoluteCoordinates = new System.Windows.Forms.PictureBox();
            this.radioButtonPositionMovementMovementAbsoluteCoordinates = new System.Windows.Forms.RadioButton();
            this.radioButtonPositionMovementMovementRelativeCoordinates = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBoxRelativeCoordinate = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.labelPositionMovementMovementStartTriggerZUnit = new System.Windows.Forms.Label();
            this.labelPositionMovementMovementTopZUnit = new System.Windows.Forms.Label();
            this.labelPositionMovementMovementEndTriggerZUnit = new System.Windows.Forms.Label();
            this.labelPositionMovementMovementVelocityUnit = new System.Windows.Forms.Label();
            this.labelPositionMovementMovementAccelerationUnit = new System.Windows.Forms.Label();
            this.labelPositionMovementMovementDecelerationUnit = new System.Windows.Forms.Label();
            this.numericTextBoxPositionMovementMovementStartTriggerZ = new NumericTextBox();
            this.numericTextBoxPositionMovementMovementTopZ = new NumericTextBox();
            this.numericTextBoxPositionMovementMovementEndTriggerZ = new NumericTextBox();
            this.numericTextBoxPositionMovementMovementVelocity = new NumericTextBox();
            this.numericTextBoxPositionMovementMovementAcceleration = new NumericTextBox();
            this.numericTextBoxPositionMovementMovementDeceleration = new NumericTextBox();
            this.labelPositionMovementMovementStartTriggerZ = new System.Windows.Forms.Label();
            this.labelPositionMovementMovementTopZ = new System.Windows.Forms.Label();
            this.labelPositionMovementMovementEndTriggerZ = new System.Windows.Forms.Label();
            this.labelPositionMovementMovementVelocity = new System.Windows.Forms.Label();
            this.labelPositionMovementMovementAcceleration = new System.Windows.Forms.Label();
            this.labelPositionMovementMovementDeceleration = new System.Windows.Forms.Label();
            this.tabPageCleaningDetails = new System.Windows.Forms.TabPage();
            this.flowLayoutPanelCleaningBase = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBoxCleaningMethod = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.radioButtonCleaningMethodExecuteCleaningProgram = new System.Windows.Forms.RadioButton();
            this.flowLayoutPanelCleaningMethodExecuteCleaningProgram = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.numericTextBoxCleaningMethodExecuteCleaningProgramStartSignalOutportNumber = new NumericTextBox();
            this.labelCleaningMethodExecuteCleaningProgramStartSignalOutportNumber = new System.Windows.Forms.Label();
            this.checkBoxCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanelCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxB15 = new System.Windows.Forms.CheckBox();
            this.checkBoxB14 = new System.Windows.Forms.CheckBox();
            this.checkBoxB13 = new System.Windows.Forms.CheckBox();
            this.checkBoxB12 = new System.Windows.Forms.CheckBox();
            this.checkBoxB11 = new System.Windows.Forms.CheckBox();
            this.checkBoxB10 = new System.Windows.Forms.CheckBox();
            this.checkBoxB9 = new System.Windows.Forms.CheckBox();
            this.checkBoxB8 = new System.Windows.Forms.CheckBox();
            this.checkBoxB7 = new System.Windows.Forms.CheckBox();
            this.checkBoxB6 = new System.Windows.Forms.CheckBox();
            this.checkBoxB5 = new System.Windows.Forms.CheckBox();
            this.checkBoxB4 = new System.Windows.Forms.CheckBox();
            this.checkBoxB3 = new System.Windows.Forms.CheckBox();
            this.checkBoxB2 = new System.Windows.Forms.CheckBox();
            this.checkBoxB1 = new System.Windows.Forms.CheckBox();
            this.checkBoxB0 = new System.Windows.Forms.CheckBox();
            this.radioButtonCleaningMethodAirblow = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanelCleaningMethodAirblow = new System.Windows.Forms.TableLayoutPanel();
            this.numericTextBoxCleaningMethodAirblowControlSignalOutportNumber = new NumericTextBox();
            this.labelCleaningMethodAirblowControlSignalOutportNumber = new System.Windows.Forms.Label();
            this.labelCleaningMethodAirblowTime = new System.Windows.Forms.Label();
            this.labelCleaningMethodAirblowRepeat = new System.Windows.Forms.Label();
            this.labelCleaningMethodAirblowInterval = new System.Windows.Forms.Label();
            this.numericTextBoxCleaningMethodAirblowTime = new NumericTextBox();
            this.numericTextBoxCleaningMethodAirblowInterval = new NumericTextBox();
            this.numericTextBoxCleaningMethodAirblowRepeat = new NumericTextBox();
            this.labelCleaningMethodAirblowTimeUnit = new System.Windows.Forms.Label();
            this.labelCleaningMethodAirblowRepeatUnit = new System.Windows.Forms.Label();
            this.labelCleaningMethodAirblowIntervalUnit = new System.Windows.Forms.Label();
            this.radioButtonCleaningMethodOther = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanelCleaningMethodOther = new System.Windows.Forms.TableLayoutPanel();
            this.numericTextBoxCleaningMethodOtherSignalPortNumber = new NumericTextBox();
            this.labelCleaningMethodOtherType = new System.Windows.Forms.Label();
            this.labelCleaningMethodOtherSignalPortNumber = new System.Windows.Forms.Label();
            this.comboBoxCleaningMethodOtherType = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBoxCleaningWaitTime = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.labelCleaningWaitTimeBeforeCleaningWaitTime = new System.Windows.Forms.Label();
            this.labelCleaningWaitTimeAfterCleaningWaitTime = new System.Windows.Forms.Label();
            this.numericTextBoxCleaningWaitTimeBeforeCleaningWaitTime = new NumericTextBox();
            this.numericTextBoxCleaningWaitTimeAfterCleaningWaitTime = new NumericTextBox();
            this.labelCleaningWaitTimeBeforeCleaningWaitTimeUnit = new System.Windows.Forms.Label();
            this.labelCleaningWaitTimeAfterCleaningWaitTimeUnit = new System.Windows.Forms.Label();
            this.groupBoxCleaningName = new System.Windows.Forms.GroupBox();
            this.maxByteLengthTextBoxCleaningName = new MaxByteLengthTextBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.tabControlBase.SuspendLayout();
            this.tabPagePositionMovement.SuspendLayout();
            this.flowLayoutPanelPositionMovementBase.SuspendLayout();
            this.groupBoxPositionMovementSpecifiedPosition.SuspendLayout();
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.SuspendLayout();
            this.groupBoxPositionMovementMovement.SuspendLayout();
            this.flowLayoutPanel8.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInterpolateMove)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAbsoluteCoordinates)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRelativeCoordinate)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            this.tabPageCleaningDetails.SuspendLayout();
            this.flowLayoutPanelCleaningBase.SuspendLayout();
            this.groupBoxCleaningMethod.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanelCleaningMethodExecuteCleaningProgram.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanelCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal.SuspendLayout();
            this.tableLayoutPanelCleaningMethodAirblow.SuspendLayout();
            this.tableLayoutPanelCleaningMethodOther.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.groupBoxCleaningWaitTime.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.groupBoxCleaningName.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlBase
            // 
            resources.ApplyResources(this.tabControlBase, "tabControlBase");
            this.tabControlBase.Controls.Add(this.tabPagePositionMovement);
            this.tabControlBase.Controls.Add(this.tabPageCleaningDetails);
            this.tabControlBase.Name = "tabControlBase";
            this.tabControlBase.SelectedIndex = 0;
            // 
            // tabPagePositionMovement
            // 
            resources.ApplyResources(this.tabPagePositionMovement, "tabPagePositionMovement");
            this.tabPagePositionMovement.BackColor = System.Drawing.SystemColors.Control;
            this.tabPagePositionMovement.Controls.Add(this.flowLayoutPanelPositionMovementBase);
            this.tabPagePositionMovement.Name = "tabPagePositionMovement";
            // 
            // flowLayoutPanelPositionMovementBase
            // 
            resources.ApplyResources(this.flowLayoutPanelPositionMovementBase, "flowLayoutPanelPositionMovementBase");
            this.flowLayoutPanelPositionMovementBase.Controls.Add(this.checkBoxPositionMovementMoveToSpecifiedPosition);
            this.flowLayoutPanelPositionMovementBase.Controls.Add(this.groupBoxPositionMovementSpecifiedPosition);
            this.flowLayoutPanelPositionMovementBase.Controls.Add(this.groupBoxPositionMovementMovement);
            this.flowLayoutPanelPositionMovementBase.Name = "flowLayoutPanelPositionMovementBase";
            // 
            // checkBoxPositionMovementMoveToSpecifiedPosition
            // 
            resources.ApplyResources(this.checkBoxPositionMovementMoveToSpecifiedPosition, "checkBoxPositionMovementMoveToSpecifiedPosition");
            this.checkBoxPositionMovementMoveToSpecifiedPosition.Name = "checkBoxPositionMovementMoveToSpecifiedPosition";
            this.checkBoxPositionMovementMoveToSpecifiedPosition.UseVisualStyleBackColor = true;
            this.checkBoxPositionMovementMoveToSpecifiedPosition.CheckedChanged += new System.EventHandler(this.checkBoxPositionMovementMoveToSpecifiedPosition_CheckedChanged);
            // 
            // groupBoxPositionMovementSpecifiedPosition
            // 
            resources.ApplyResources(this.groupBoxPositionMovementSpecifiedPosition, "groupBoxPositionMovementSpecifiedPosition");
            this.groupBoxPositionMovementSpecifiedPosition.Controls.Add(this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition);
            this.groupBoxPositionMovementSpecifiedPosition.Name = "groupBoxPositionMovementSpecifiedPosition";
            this.groupBoxPositionMovementSpecifiedPosition.TabStop = false;
            // 
            // tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition
            // 
            resources.ApplyResources(this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition, "tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition");
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelPositionMovementSpecifiedPositionX, 0, 0);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.numericTextBoxPositionMovementSpecifiedPositionX, 1, 0);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelPositionMovementSpecifiedPositionXUnit, 2, 0);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelPositionMovementSpecifiedPositionYUnit, 2, 1);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelPositionMovementSpecifiedPositionZUnit, 2, 2);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelPositionMovementSpecifiedPositionRUnit, 2, 3);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.numericTextBoxPositionMovementSpecifiedPositionY, 1, 1);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.numericTextBoxPositionMovementSpecifiedPositionZ, 1, 2);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.numericTextBoxPositionMovementSpecifiedPositionR, 1, 3);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelPositionMovementSpecifiedPositionY, 0, 1);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelPositionMovementSpecifiedPositionZ, 0, 2);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelPositionMovementSpecifiedPositionR, 0, 3);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Name = "tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition";
            // 
            // labelPositionMovementSpecifiedPositionX
            // 
            resources.ApplyResources(this.labelPositionMovementSpecifiedPositionX, "labelPositionMovementSpecifiedPositionX");
            this.labelPositionMovementSpecifiedPositionX.Name = "labelPositionMovementSpecifiedPositionX";
            // 
            // numericTextBoxPositionMovementSpecifiedPositionX
            // 
            resources.ApplyResources(this.numericTextBoxPositionMovementSpecifiedPositionX, "numericTextBoxPositionMovementSpecifiedPositionX");
            this.numericTextBoxPositionMovementSpecifiedPositionX.DecimalDigits = 3;
            this.numericTextBoxPositionMovementSpecifiedPositionX.IntegerDigits = 5;
            this.numericTextBoxPositionMovementSpecifiedPositionX.MinusSignEnabled = true;
            this.numericTextBoxPositionMovementSpecifiedPositionX.Name = "numericTextBoxPositionMovementSpecifiedPositionX";
            // 
            // labelPositionMovementSpecifiedPositionXUnit
            // 
            resources.ApplyResources(this.labelPositionMovementSpecifiedPositionXUnit, "labelPositionMovementSpecifiedPositionXUnit");
            this.labelPositionMovementSpecifiedPositionXUnit.Name = "labelPositionMovementSpecifiedPositionXUnit";
            // 
            // labelPositionMovementSpecifiedPositionYUnit
            // 
            resources.ApplyResources(this.labelPositionMovementSpecifiedPositionYUnit, "labelPositionMovementSpecifiedPositionYUnit");
            this.labelPositionMovementSpecifiedPositionYUnit.Name = "labelPositionMovementSpecifiedPositionYUnit";
            // 
            // labelPositionMovementSpecifiedPositionZUnit
            // 
            resources.ApplyResources(this.labelPositionMovementSpecifiedPositionZUnit, "labelPositionMovementSpecifiedPositionZUnit");
            this.labelPositionMovementSpecifiedPositionZUnit.Name = "labelPositionMovementSpecifiedPositionZUnit";
            // 
            // labelPositionMovementSpecifiedPositionRUnit
            // 
            resources.ApplyResources(this.labelPositionMovementSpecifiedPositionRUnit, "labelPositionMovementSpecifiedPositionRUnit");
            this.labelPositionMovementSpecifiedPositionRUnit.Name = "labelPositionMovementSpecifiedPositionRUnit";
            // 
            // numericTextBoxPositionMovementSpecifiedPositionY
            // 
            resources.ApplyResources(this.numericTextBoxPositionMovementSpecifiedPositionY, "numericTextBoxPositionMovementSpecifiedPositionY");
            this.numericTextBoxPositionMovementSpecifiedPositionY.DecimalDigits = 3;
            this.numericTextBoxPositionMovementSpecifiedPositionY.IntegerDigits = 5;
            this.numericTextBoxPositionMovementSpecifiedPositionY.MinusSignEnabled = true;
            this.numericTextBoxPositionMovementSpecifiedPositionY.Name = "numericTextBoxPositionMovementSpecifiedPositionY";
            // 
            // numericTextBoxPositionMovementSpecifiedPositionZ
            // 
            resources.ApplyResources(this.numericTextBoxPositionMovementSpecifiedPositionZ, "numericTextBoxPositionMovementSpecifiedPositionZ");
            this.numericTextBoxPositionMovementSpecifiedPositionZ.DecimalDigits = 3;
            this.numericTextBoxPositionMovementSpecifiedPositionZ.IntegerDigits = 5;
            this.numericTextBoxPositionMovementSpecifiedPositionZ.MinusSignEnabled = true;
            this.numericTextBoxPositionMovementSpecifiedPositionZ.Name = "numericTextBoxPositionMovementSpecifiedPositionZ";
            // 
            // numericTextBoxPositionMovementSpecifiedPositionR
            // 
            resources.ApplyResources(this.numericTextBoxPositionMovementSpecifiedPositionR, "numericTextBoxPositionMovementSpecifiedPositionR");
            this.numericTextBoxPositionMovementSpecifiedPositionR.DecimalDigits = 3;
            this.numericTextBoxPositionMovementSpecifiedPositionR.IntegerDigits = 5;
            this.numericTextBoxPositionMovementSpecifiedPositionR.MinusSignEnabled = true;
            this.numericTextBoxPositionMovementSpecifiedPositionR.Name = "numericTextBoxPositionMovementSpecifiedPositionR";
            // 
            // labelPositionMovementSpecifiedPositionY
            // 
            resources.ApplyResources(this.labelPositionMovementSpecifiedPositionY, "labelPositionMovementSpecifiedPositionY");
            this.labelPositionMovementSpecifiedPositionY.Name = "labelPositionMovementSpecifiedPositionY";
            // 
            // labelPositionMovementSpecifiedPositionZ
            // 
            resources.ApplyResources(this.labelPositionMovementSpecifiedPositionZ, "labelPositionMovementSpecifiedPositionZ");
            this.labelPositionMovementSpecifiedPositionZ.Name = "labelPositionMovementSpecifiedPositionZ";
            // 
            // labelPositionMovementSpecifiedPositionR
            // 
            resources.ApplyResources(this.labelPositionMovementSpecifiedPositionR, "labelPositionMovementSpecifiedPositionR");
            this.labelPositionMovementSpecifiedPositionR.Name = "labelPositionMovementSpecifiedPositionR";
            // 
            // groupBoxPositionMovementMovement
            // 
            resources.ApplyResources(this.groupBoxPositionMovementMovement, "groupBoxPositionMovementMovement");
            this.groupBoxPositionMovementMovement.Controls.Add(this.flowLayoutPanel8);
            this.groupBoxPositionMovementMovement.Name = "groupBoxPositionMovementMovement";
            this.groupBoxPositionMovementMovement.TabStop = false;
            // 
            // flowLayoutPanel8
            // 
            resources.ApplyResources(this.flowLayoutPanel8, "flowLayoutPanel8");
            this.flowLayoutPanel8.Controls.Add(this.tableLayoutPanel6);
            this.flowLayoutPanel8.Controls.Add(this.tableLayoutPanel5);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.Controls.Add(this.radioButtonPositionMovementMovementInterpolateMove, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.panel3, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.panel2, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.radioButtonPositionMovementMovementAbsoluteCoordinates, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.radioButtonPositionMovementMovementRelativeCoordinates, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.panel1, 2, 1);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // radioButtonPositionMovementMovementInterpolateMove
            // 
            resources.ApplyResources(this.radioButtonPositionMovementMovementInterpolateMove, "radioButtonPositionMovementMovementInterpolateMove");
            this.radioButtonPositionMovementMovementInterpolateMove.Name = "radioButtonPositionMovementMovementInterpolateMove";
            this.radioButtonPositionMovementMovementInterpolateMove.UseVisualStyleBackColor = true;
            this.radioButtonPositionMovementMovementInterpolateMove.CheckedChanged += new System.EventHandler(this.radioButtonPositionMovementMovementType_CheckedChanged);
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.pictureBoxInterpolateMove);
            this.panel3.Name = "panel3";
            // 
            // pictureBoxInterpolateMove
            // 
            resources.ApplyResources(this.pictureBoxInterpolateMove, "pictureBoxInterpolateMove");
            this.pictureBoxInterpolateMove.Image = global::BranoFen.Windows.SelGenerator.Properties.Resources.図形間移動直線補間;
            this.pictureBoxInterpolateMove.Name = "pictureBoxInterpolateMove";
            this.pictureBoxInterpolateMove.TabStop = false;
            this.pictureBoxInterpolateMove.Click += new System.EventHandler(this.pictureBoxInterpolateMove_Click);
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.pictureBoxAbsoluteCoordinates);
            this.panel2.Name = "panel2";
            // 
            // pictureBoxAbsoluteCoordinates
            // 
            resources.ApplyResources(this.pictureBoxAbsoluteCoordinates, "pictureBoxAbsoluteCoordinates");
            this.pictureBoxAbsoluteCoordinates.Image = global::BranoFen.Windows.SelGenerator.Properties.Resources.図形間移動絶対位置;
            this.pictureBoxAbsoluteCoordinates.Name = "pictureBoxAbsoluteCoordinates";
            this.pictureBoxAbsoluteCoordinates.TabStop = false;
            this.pictureBoxAbsoluteCoordinates.Click += new System.EventHandler(this.pictureBoxAbsoluteCoordinates_Click);
            // 
            // radioButtonPositionMovementMovementAbsoluteCoordinates
            // 
            resources.ApplyResources(this.radioButtonPositionMovementMovementAbsoluteCoordinates, "radioButtonPositionMovementMovementAbsoluteCoordinates");
            this.radioButtonPositionMovementMovementAbsoluteCoordinates.Name = "radioButtonPositionMovementMovementAbsoluteCoordinates";
            this.radioButtonPositionMovementMovementAbsoluteCoordinates.UseVisualStyleBackColor = true;
            this.radioButtonPositionMovementMovementAbsoluteCoordinates.CheckedChanged += new System.EventHandler(this.radioButtonPositionMovementMovementType_CheckedChanged);
            // 
            // radioButtonPositionMovementMovementRelativeCoordinates
            // 
            resources.ApplyResources(this.radioButtonPositionMovementMovementRelativeCoordinates, "radioButtonPositionMovementMovementRelativeCoordinates");
            this.radioButtonPositionMovementMovementRelativeCoordinates.Name = "radioButtonPositionMovementMovementRelativeCoordinates";
            this.radioButtonPositionMovementMovementRelativeCoordinates.UseVisualStyleBackColor = true;
            this.radioButtonPositionMovementMovementRelativeCoordinates.CheckedChanged += new System.EventHandler(this.radioButtonPositionMovementMovementType_CheckedChanged);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.pictureBoxRelativeCoordinate);
            this.panel1.Name = "panel1";
            // 
            // pictureBoxRelativeCoordinate
            // 
            resources.ApplyResources(this.pictureBoxRelativeCoordinate, "pictureBoxRelativeCoordinate");
            this.pictureBoxRelativeCoordinate.Image = global::BranoFen.Windows.SelGenerator.Properties.Resources.図形間移動相対位置;
            this.pictureBoxRelativeCoordinate.Name = "pictureBoxRelativeCoordinate";
            this.pictureBoxRelativeCoordinate.TabStop = false;
            this.pictureBoxRelativeCoordinate.Click += new System.EventHandler(this.pictureBoxRelativeCoordinates_Click);
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.labelPositionMovementMovementStartTriggerZUnit, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelPositionMovementMovementTopZUnit, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.labelPositionMovementMovementEndTriggerZUnit, 2, 2);
            this.tableLayoutPanel5.Controls.Add(this.labelPositionMovementMovementVelocityUnit, 2, 3);
            this.tableLayoutPanel5.Controls.Add(this.labelPositionMovementMovementAccelerationUnit, 2, 4);
            this.tableLayoutPanel5.Controls.Add(this.labelPositionMovementMovementDecelerationUnit, 2, 5);
            this.tableLayoutPanel5.Controls.Add(this.numericTextBoxPositionMovementMovementStartTriggerZ, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.numericTextBoxPositionMovementMovementTopZ, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.numericTextBoxPositionMovementMovementEndTriggerZ, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.numericTextBoxPositionMovementMovementVelocity, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.numericTextBoxPositionMovementMovementAcceleration, 1, 4);
            this.tableLayoutPanel5.Controls.Add(this.numericTextBoxPositionMovementMovementDeceleration, 1, 5);
            this.tableLayoutPanel5.Controls.Add(this.labelPositionMovementMovementStartTriggerZ, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelPositionMovementMovementTopZ, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.labelPositionMovementMovementEndTriggerZ, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.labelPositionMovementMovementVelocity, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.labelPositionMovementMovementAcceleration, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.labelPositionMovementMovementDeceleration, 0, 5);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // labelPositionMovementMovementStartTriggerZUnit
            // 
            resources.ApplyResources(this.labelPositionMovementMovementStartTriggerZUnit, "labelPositionMovementMovementStartTriggerZUnit");
            this.labelPositionMovementMovementStartTriggerZUnit.Name = "labelPositionMovementMovementStartTriggerZUnit";
            // 
            // labelPositionMovementMovementTopZUnit
            // 
            resources.ApplyResources(this.labelPositionMovementMovementTopZUnit, "labelPositionMovementMovementTopZUnit");
            this.labelPositionMovementMovementTopZUnit.Name = "labelPositionMovementMovementTopZUnit";
            // 
            // labelPositionMovementMovementEndTriggerZUnit
            // 
            resources.ApplyResources(this.labelPositionMovementMovementEndTriggerZUnit, "labelPositionMovementMovementEndTriggerZUnit");
            this.labelPositionMovementMovementEndTriggerZUnit.Name = "labelPositionMovementMovementEndTriggerZUnit";
            // 
            // labelPositionMovementMovementVelocityUnit
            // 
            resources.ApplyResources(this.labelPositionMovementMovementVelocityUnit, "labelPositionMovementMovementVelocityUnit");
            this.labelPositionMovementMovementVelocityUnit.Name = "labelPositionMovementMovementVelocityUnit";
            // 
            // labelPositionMovementMovementAccelerationUnit
            // 
            resources.ApplyResources(this.labelPositionMovementMovementAccelerationUnit, "labelPositionMovementMovementAccelerationUnit");
            this.labelPositionMovementMovementAccelerationUnit.Name = "labelPositionMovementMovementAccelerationUnit";
            // 
            // labelPositionMovementMovementDecelerationUnit
            // 
            resources.ApplyResources(this.labelPositionMovementMovementDecelerationUnit, "labelPositionMovementMovementDecelerationUnit");
            this.labelPositionMovementMovementDecelerationUnit.Name = "labelPositionMovementMovementDecelerationUnit";
            // 
            // numericTextBoxPositionMovementMovementStartTriggerZ
            // 
            resources.ApplyResources(this.numericTextBoxPositionMovementMovementStartTriggerZ, "numericTextBoxPositionMovementMovementStartTriggerZ");
            this.numericTextBoxPositionMovementMovementStartTriggerZ.DecimalDigits = 3;
            this.numericTextBoxPositionMovementMovementStartTriggerZ.IntegerDigits = 5;
            this.numericTextBoxPositionMovementMovementStartTriggerZ.MinusSignEnabled = true;
            this.numericTextBoxPositionMovementMovementStartTriggerZ.Name = "numericTextBoxPositionMovementMovementStartTriggerZ";
            // 
            // numericTextBoxPositionMovementMovementTopZ
            // 
            resources.ApplyResources(this.numericTextBoxPositionMovementMovementTopZ, "numericTextBoxPositionMovementMovementTopZ");
            this.numericTextBoxPositionMovementMovementTopZ.DecimalDigits = 3;
            this.numericTextBoxPositionMovementMovementTopZ.IntegerDigits = 5;
            this.numericTextBoxPositionMovementMovementTopZ.MinusSignEnabled = true;
            this.numericTextBoxPositionMovementMovementTopZ.Name = "numericTextBoxPositionMovementMovementTopZ";
            // 
            // numericTextBoxPositionMovementMovementEndTriggerZ
            // 
            resources.ApplyResources(this.numericTextBoxPositionMovementMovementEndTriggerZ, "numericTextBoxPositionMovementMovementEndTriggerZ");
            this.numericTextBoxPositionMovementMovementEndTriggerZ.DecimalDigits = 3;
            this.numericTextBoxPositionMovementMovementEndTriggerZ.IntegerDigits = 5;
            this.numericTextBoxPositionMovementMovementEndTriggerZ.MinusSignEnabled = true;
            this.numericTextBoxPositionMovementMovementEndTriggerZ.Name = "numericTextBoxPositionMovementMovementEndTriggerZ";
            // 
            // numericTextBoxPositionMovementMovementVelocity
            // 
            resources.ApplyResources(this.numericTextBoxPositionMovementMovementVelocity, "numericTextBoxPositionMovementMovementVelocity");
            this.numericTextBoxPositionMovementMovementVelocity.DecimalDigits = 0;
            this.numericTextBoxPositionMovementMovementVelocity.IntegerDigits = 4;
            this.numericTextBoxPositionMovementMovementVelocity.MinusSignEnabled = false;
            this.numericTextBoxPositionMovementMovementVelocity.Name = "numericTextBoxPositionMovementMovementVelocity";
            // 
            // numericTextBoxPositionMovementMovementAcceleration
            // 
            resources.ApplyResources(this.numericTextBoxPositionMovementMovementAcceleration, "numericTextBoxPositionMovementMovementAcceleration");
            this.numericTextBoxPositionMovementMovementAcceleration.DecimalDigits = 2;
            this.numericTextBoxPositionMovementMovementAcceleration.IntegerDigits = 1;
            this.numericTextBoxPositionMovementMovementAcceleration.MinusSignEnabled = false;
            this.numericTextBoxPositionMovementMovementAcceleration.Name = "numericTextBoxPositionMovementMovementAcceleration";
            // 
            // numericTextBoxPositionMovementMovementDeceleration
            // 
            resources.ApplyResources(this.numericTextBoxPositionMovementMovementDeceleration, "numericTextBoxPositionMovementMovementDeceleration");
            this.numericTextBoxPositionMovementMovementDeceleration.DecimalDigits = 2;
            this.numericTextBoxPositionMovementMovementDeceleration.IntegerDigits = 1;
            this.numericTextBoxPositionMovementMovementDeceleration.MinusSignEnabled = false;
            this.numericTextBoxPositionMovementMovementDeceleration.Name = "numericTextBoxPositionMovementMovementDeceleration";
            // 
            // labelPositionMovementMovementStartTriggerZ
            // 
            resources.ApplyResources(this.labelPositionMovementMovementStartTriggerZ, "labelPositionMovementMovementStartTriggerZ");
            this.labelPositionMovementMovementStartTriggerZ.Name = "labelPositionMovementMovementStartTriggerZ";
            // 
            // labelPositionMovementMovementTopZ
            // 
            resources.ApplyResources(this.labelPositionMovementMovementTopZ, "labelPositionMovementMovementTopZ");
            this.labelPositionMovementMovementTopZ.Name = "labelPositionMovementMovementTopZ";
            // 
            // labelPositionMovementMovementEndTriggerZ
            // 
            resources.ApplyResources(this.labelPositionMovementMovementEndTriggerZ, "labelPositionMovementMovementEndTriggerZ");
            this.labelPositionMovementMovementEndTriggerZ.Name = "labelPositionMovementMovementEndTriggerZ";
            // 
            // labelPositionMovementMovementVelocity
            // 
            resources.ApplyResources(this.labelPositionMovementMovementVelocity, "labelPositionMovementMovementVelocity");
            this.labelPositionMovementMovementVelocity.Name = "labelPositionMovementMovementVelocity";
            // 
            // labelPositionMovementMovementAcceleration
            // 
            resources.ApplyResources(this.labelPositionMovementMovementAcceleration, "labelPositionMovementMovementAcceleration");
            this.labelPositionMovementMovementAcceleration.Name = "labelPositionMovementMovementAcceleration";
            // 
            // labelPositionMovementMovementDeceleration
            // 
            resources.ApplyResources(this.labelPositionMovementMovementDeceleration, "labelPositionMovementMovementDeceleration");
            this.labelPositionMovementMovementDeceleration.Name = "labelPositionMovementMovementDeceleration";
            // 
            // tabPageCleaningDetails
            // 
            resources.ApplyResources(this.tabPageCleaningDetails, "tabPageCleaningDetails");
            this.tabPageCleaningDetails.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageCleaningDetails.Controls.Add(this.flowLayoutPanelCleaningBase);
            this.tabPageCleaningDetails.Name = "tabPageCleaningDetails";
            // 
            // flowLayoutPanelCleaningBase
            // 
            resources.ApplyResources(this.flowLayoutPanelCleaningBase, "flowLayoutPanelCleaningBase");
            this.flowLayoutPanelCleaningBase.Controls.Add(this.groupBoxCleaningMethod);
            this.flowLayoutPanelCleaningBase.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanelCleaningBase.Name = "flowLayoutPanelCleaningBase";
            // 
            // groupBoxCleaningMethod
            // 
            resources.ApplyResources(this.groupBoxCleaningMethod, "groupBoxCleaningMethod");
            this.groupBoxCleaningMethod.Controls.Add(this.flowLayoutPanel3);
            this.groupBoxCleaningMethod.Name = "groupBoxCleaningMethod";
            this.groupBoxCleaningMethod.TabStop = false;
            // 
            // flowLayoutPanel3
            // 
            resources.ApplyResources(this.flowLayoutPanel3, "flowLayoutPanel3");
            this.flowLayoutPanel3.Controls.Add(this.radioButtonCleaningMethodExecuteCleaningProgram);
            this.flowLayoutPanel3.Controls.Add(this.flowLayoutPanelCleaningMethodExecuteCleaningProgram);
            this.flowLayoutPanel3.Controls.Add(this.radioButtonCleaningMethodAirblow);
            this.flowLayoutPanel3.Controls.Add(this.tableLayoutPanelCleaningMethodAirblow);
            this.flowLayoutPanel3.Controls.Add(this.radioButtonCleaningMethodOther);
            this.flowLayoutPanel3.Controls.Add(this.tableLayoutPanelCleaningMethodOther);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            // 
            // radioButtonCleaningMethodExecuteCleaningProgram
            // 
            resources.ApplyResources(this.radioButtonCleaningMethodExecuteCleaningProgram, "radioButtonCleaningMethodExecuteCleaningProgram");
            this.radioButtonCleaningMethodExecuteCleaningProgram.Checked = true;
            this.radioButtonCleaningMethodExecuteCleaningProgram.Name = "radioButtonCleaningMethodExecuteCleaningProgram";
            this.radioButtonCleaningMethodExecuteCleaningProgram.TabStop = true;
            this.radioButtonCleaningMethodExecuteCleaningProgram.UseVisualStyleBackColor = true;
            this.radioButtonCleaningMethodExecuteCleaningProgram.CheckedChanged += new System.EventHandler(this.radioButtonCleaningMethod_CheckedChanged);
            // 
            // flowLayoutPanelCleaningMethodExecuteCleaningProgram
            // 
            resources.ApplyResources(this.flowLayoutPanelCleaningMethodExecuteCleaningProgram, "flowLayoutPanelCleaningMethodExecuteCleaningProgram");
            this.flowLayoutPanelCleaningMethodExecuteCleaningProgram.Controls.Add(this.tableLayoutPanel1);
            this.flowLayoutPanelCleaningMethodExecuteCleaningProgram.Controls.Add(this.checkBoxCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal);
            this.flowLayoutPanelCleaningMethodExecuteCleaningProgram.Controls.Add(this.flowLayoutPanelCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal);
            this.flowLayoutPanelCleaningMethodExecuteCleaningProgram.Name = "flowLayoutPanelCleaningMethodExecuteCleaningProgram";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.numericTextBoxCleaningMethodExecuteCleaningProgramStartSignalOutportNumber, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelCleaningMethodExecuteCleaningProgramStartSignalOutportNumber, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // numericTextBoxCleaningMethodExecuteCleaningProgramStartSignalOutportNumber
            // 
            resources.ApplyResources(this.numericTextBoxCleaningMethodExecuteCleaningProgramStartSignalOutportNumber, "numericTextBoxCleaningMethodExecuteCleaningProgramStartSignalOutportNumber");
            this.numericTextBoxCleaningMethodExecuteCleaningProgramStartSignalOutportNumber.DecimalDigits = 0;
            this.numericTextBoxCleaningMethodExecuteCleaningProgramStartSignalOutportNumber.IntegerDigits = 4;
            this.numericTextBoxCleaningMethodExecuteCleaningProgramStartSignalOutportNumber.MinusSignEnabled = false;
            this.numericTextBoxCleaningMethodExecuteCleaningProgramStartSignalOutportNumber.Name = "numericTextBoxCleaningMethodExecuteCleaningProgramStartSignalOutportNumber";
            // 
            // labelCleaningMethodExecuteCleaningProgramStartSignalOutportNumber
            // 
            resources.ApplyResources(this.labelCleaningMethodExecuteCleaningProgramStartSignalOutportNumber, "labelCleaningMethodExecuteCleaningProgramStartSignalOutportNumber");
            this.labelCleaningMethodExecuteCleaningProgramStartSignalOutportNumber.Name = "labelCleaningMethodExecuteCleaningProgramStartSignalOutportNumber";
            // 
            // checkBoxCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal
            // 
            resources.ApplyResources(this.checkBoxCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal, "checkBoxCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal");
            this.checkBoxCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal.Name = "checkBoxCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal";
            this.checkBoxCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal.UseVisualStyleBackColor = true;
            this.checkBoxCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal.CheckedChanged += new System.EventHandler(this.checkBoxCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal_CheckedChanged);
            // 
            // flowLayoutPanelCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal
            // 
            resources.ApplyResources(this.flowLayoutPanelCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal, "flowLayoutPanelCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal");
            this.flowLayoutPanelCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal.Controls.Add(this.label1);
            this.flowLayoutPanelCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal.Controls.Add(this.checkBoxB15);
            this.flowLayoutPanelCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal.Controls.Add(this.checkBoxB14);
            this.flowLayoutPanelCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal.Controls.Add(this.checkBoxB13);
            this.flowLayoutPanelCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal.Controls.Add(this.checkBoxB12);
            this.flowLayoutPanelCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal.Controls.Add(this.checkBoxB11);
            this.flowLayoutPanelCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal.Controls.Add(this.checkBoxB10);
            this.flowLayoutPanelCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal.Controls.Add(this.checkBoxB9);
            this.flowLayoutPanelCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal.Controls.Add(this.checkBoxB8);
            this.flowLayoutPanelCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal.Controls.Add(this.checkBoxB7);
            this.flowLayoutPanelCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal.Controls.Add(this.checkBoxB6);
            this.flowLayoutPanelCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal.Controls.Add(this.checkBoxB5);
            this.flowLayoutPanelCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal.Controls.Add(this.checkBoxB4);
            this.flowLayoutPanelCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal.Controls.Add(this.checkBoxB3);
            this.flowLayoutPanelCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal.Controls.Add(this.checkBoxB2);
            this.flowLayoutPanelCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal.Controls.Add(this.checkBoxB1);
            this.flowLayoutPanelCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal.Controls.Add(this.checkBoxB0);
            this.flowLayoutPanelCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal.Name = "flowLayoutPanelCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // checkBoxB15
            // 
            resources.ApplyResources(this.checkBoxB15, "checkBoxB15");
            this.checkBoxB15.Name = "checkBoxB15";
            this.checkBoxB15.UseVisualStyleBackColor = true;
            // 
            // checkBoxB14
            // 
            resources.ApplyResources(this.checkBoxB14, "checkBoxB14");
            this.checkBoxB14.Name = "checkBoxB14";
            this.checkBoxB14.UseVisualStyleBackColor = true;
            // 
            // checkBoxB13
            // 
            resources.ApplyResources(this.checkBoxB13, "checkBoxB13");
            this.checkBoxB13.Name = "checkBoxB13";
            this.checkBoxB13.UseVisualStyleBackColor = true;
            // 
            // checkBoxB12
            // 
            resources.ApplyResources(this.checkBoxB12, "checkBoxB12");
            this.checkBoxB12.Name = "checkBoxB12";
            this.checkBoxB12.UseVisualStyleBackColor = true;
            // 
            // checkBoxB11
            // 
            resources.ApplyResources(this.checkBoxB11, "checkBoxB11");
            this.checkBoxB11.Name = "checkBoxB11";
            this.checkBoxB11.UseVisualStyleBackColor = true;
            // 
            // checkBoxB10
            // 
            resources.ApplyResources(this.checkBoxB10, "checkBoxB10");
            this.checkBoxB10.Name = "checkBoxB10";
            this.checkBoxB10.UseVisualStyleBackColor = true;
            // 
            // checkBoxB9
            // 
            resources.ApplyResources(this.checkBoxB9, "checkBoxB9");
            this.checkBoxB9.Name = "checkBoxB9";
            this.checkBoxB9.UseVisualStyleBackColor = true;
            // 
            // checkBoxB8
            // 
            resources.ApplyResources(this.checkBoxB8, "checkBoxB8");
            this.checkBoxB8.Name = "checkBoxB8";
            this.checkBoxB8.UseVisualStyleBackColor = true;
            // 
            // checkBoxB7
            // 
            resources.ApplyResources(this.checkBoxB7, "checkBoxB7");
            this.checkBoxB7.Name = "checkBoxB7";
            this.checkBoxB7.UseVisualStyleBackColor = true;
            // 
            // checkBoxB6
            // 
            resources.ApplyResources(this.checkBoxB6, "checkBoxB6");
            this.checkBoxB6.Name = "checkBoxB6";
            this.checkBoxB6.UseVisualStyleBackColor = true;
            // 
            // checkBoxB5
            // 
            resources.ApplyResources(this.checkBoxB5, "checkBoxB5");
            this.checkBoxB5.Name = "checkBoxB5";
            this.checkBoxB5.UseVisualStyleBackColor = true;
            // 
            // checkBoxB4
            // 
            resources.ApplyResources(this.checkBoxB4, "checkBoxB4");
            this.checkBoxB4.Name = "checkBoxB4";
            this.checkBoxB4.UseVisualStyleBackColor = true;
            // 
            // checkBoxB3
            // 
            resources.ApplyResources(this.checkBoxB3, "checkBoxB3");
            this.checkBoxB3.Name = "checkBoxB3";
            this.checkBoxB3.UseVisualStyleBackColor = true;
            // 
            // checkBoxB2
            // 
            resources.ApplyResources(this.checkBoxB2, "checkBoxB2");
            this.checkBoxB2.Name = "checkBoxB2";
            this.checkBoxB2.UseVisualStyleBackColor = true;
            // 
            // checkBoxB1
            // 
            resources.ApplyResources(this.checkBoxB1, "checkBoxB1");
            this.checkBoxB1.Name = "checkBoxB1";
            this.checkBoxB1.UseVisualStyleBackColor = true;
            // 
            // checkBoxB0
            // 
            resources.ApplyResources(this.checkBoxB0, "checkBoxB0");
            this.checkBoxB0.Name = "checkBoxB0";
            this.checkBoxB0.UseVisualStyleBackColor = true;
            // 
            // radioButtonCleaningMethodAirblow
            // 
            resources.ApplyResources(this.radioButtonCleaningMethodAirblow, "radioButtonCleaningMethodAirblow");
            this.radioButtonCleaningMethodAirblow.Name = "radioButtonCleaningMethodAirblow";
            this.radioButtonCleaningMethodAirblow.UseVisualStyleBackColor = true;
            this.radioButtonCleaningMethodAirblow.CheckedChanged += new System.EventHandler(this.radioButtonCleaningMethod_CheckedChanged);
            // 
            // tableLayoutPanelCleaningMethodAirblow
            // 
            resources.ApplyResources(this.tableLayoutPanelCleaningMethodAirblow, "tableLayoutPanelCleaningMethodAirblow");
            this.tableLayoutPanelCleaningMethodAirblow.Controls.Add(this.numericTextBoxCleaningMethodAirblowControlSignalOutportNumber, 1, 0);
            this.tableLayoutPanelCleaningMethodAirblow.Controls.Add(this.labelCleaningMethodAirblowControlSignalOutportNumber, 0, 0);
            this.tableLayoutPanelCleaningMethodAirblow.Controls.Add(this.labelCleaningMethodAirblowTime, 0, 1);
            this.tableLayoutPanelCleaningMethodAirblow.Controls.Add(this.labelCleaningMethodAirblowRepeat, 0, 2);
            this.tableLayoutPanelCleaningMethodAirblow.Controls.Add(this.labelCleaningMethodAirblowInterval, 0, 3);
            this.tableLayoutPanelCleaningMethodAirblow.Controls.Add(this.numericTextBoxCleaningMethodAirblowTime, 1, 1);
            this.tableLayoutPanelCleaningMethodAirblow.Controls.Add(this.numericTextBoxCleaningMethodAirblowInterval, 1, 3);
            this.tableLayoutPanelCleaningMethodAirblow.Controls.Add(this.numericTextBoxCleaningMethodAirblowRepeat, 1, 2);
            this.tableLayoutPanelCleaningMethodAirblow.Controls.Add(this.labelCleaningMethodAirblowTimeUnit, 2, 1);
            this.tableLayoutPanelCleaningMethodAirblow.Controls.Add(this.labelCleaningMethodAirblowRepeatUnit, 2, 2);
            this.tableLayoutPanelCleaningMethodAirblow.Controls.Add(this.labelCleaningMethodAirblowIntervalUnit, 2, 3);
            this.tableLayoutPanelCleaningMethodAirblow.Name = "tableLayoutPanelCleaningMethodAirblow";
            // 
            // numericTextBoxCleaningMethodAirblowControlSignalOutportNumber
            // 
            resources.ApplyResources(this.numericTextBoxCleaningMethodAirblowControlSignalOutportNumber, "numericTextBoxCleaningMethodAirblowControlSignalOutportNumber");
            this.numericTextBoxCleaningMethodAirblowControlSignalOutportNumber.DecimalDigits = 0;
            this.numericTextBoxCleaningMethodAirblowControlSignalOutportNumber.IntegerDigits = 4;
            this.numericTextBoxCleaningMethodAirblowControlSignalOutportNumber.MinusSignEnabled = false;
            this.numericTextBoxCleaningMethodAirblowControlSignalOutportNumber.Name = "numericTextBoxCleaningMethodAirblowControlSignalOutportNumber";
            // 
            // labelCleaningMethodAirblowControlSignalOutportNumber
            // 
            resources.ApplyResources(this.labelCleaningMethodAirblowControlSignalOutportNumber, "labelCleaningMethodAirblowControlSignalOutportNumber");
            this.labelCleaningMethodAirblowControlSignalOutportNumber.Name = "labelCleaningMethodAirblowControlSignalOutportNumber";
            // 
            // labelCleaningMethodAirblowTime
            // 
            resources.ApplyResources(this.labelCleaningMethodAirblowTime, "labelCleaningMethodAirblowTime");
            this.labelCleaningMethodAirblowTime.Name = "labelCleaningMethodAirblowTime";
            // 
            // labelCleaningMethodAirblowRepeat
            // 
            resources.ApplyResources(this.labelCleaningMethodAirblowRepeat, "labelCleaningMethodAirblowRepeat");
            this.labelCleaningMethodAirblowRepeat.Name = "labelCleaningMethodAirblowRepeat";
            // 
            // labelCleaningMethodAirblowInterval
            // 
            resources.ApplyResources(this.labelCleaningMethodAirblowInterval, "labelCleaningMethodAirblowInterval");
            this.labelCleaningMethodAirblowInterval.Name = "labelCleaningMethodAirblowInterval";
            // 
            // numericTextBoxCleaningMethodAirblowTime
            // 
            resources.ApplyResources(this.numericTextBoxCleaningMethodAirblowTime, "numericTextBoxCleaningMethodAirblowTime");
            this.numericTextBoxCleaningMethodAirblowTime.DecimalDigits = 2;
            this.numericTextBoxCleaningMethodAirblowTime.IntegerDigits = 2;
            this.numericTextBoxCleaningMethodAirblowTime.MinusSignEnabled = false;
            this.numericTextBoxCleaningMethodAirblowTime.Name = "numericTextBoxCleaningMethodAirblowTime";
            // 
            // numericTextBoxCleaningMethodAirblowInterval
            // 
            resources.ApplyResources(this.numericTextBoxCleaningMethodAirblowInterval, "numericTextBoxCleaningMethodAirblowInterval");
            this.numericTextBoxCleaningMethodAirblowInterval.DecimalDigits = 2;
            this.numericTextBoxCleaningMethodAirblowInterval.IntegerDigits = 2;
            this.numericTextBoxCleaningMethodAirblowInterval.MinusSignEnabled = false;
            this.numericTextBoxCleaningMethodAirblowInterval.Name = "numericTextBoxCleaningMethodAirblowInterval";
            // 
            // numericTextBoxCleaningMethodAirblowRepeat
            // 
            resources.ApplyResources(this.numericTextBoxCleaningMethodAirblowRepeat, "numericTextBoxCleaningMethodAirblowRepeat");
            this.numericTextBoxCleaningMethodAirblowRepeat.DecimalDigits = 0;
            this.numericTextBoxCleaningMethodAirblowRepeat.IntegerDigits = 8;
            this.numericTextBoxCleaningMethodAirblowRepeat.MinusSignEnabled = false;
            this.numericTextBoxCleaningMethodAirblowRepeat.Name = "numericTextBoxCleaningMethodAirblowRepeat";
            this.numericTextBoxCleaningMethodAirblowRepeat.TextChanged += new System.EventHandler(this.numericTextBoxCleaningMethodAirblowRepeat_TextChanged);
            // 
            // labelCleaningMethodAirblowTimeUnit
            // 
            resources.ApplyResources(this.labelCleaningMethodAirblowTimeUnit, "labelCleaningMethodAirblowTimeUnit");
            this.labelCleaningMethodAirblowTimeUnit.Name = "labelCleaningMethodAirblowTimeUnit";
            // 
            // labelCleaningMethodAirblowRepeatUnit
            // 
            resources.ApplyResources(this.labelCleaningMethodAirblowRepeatUnit, "labelCleaningMethodAirblowRepeatUnit");
            this.labelCleaningMethodAirblowRepeatUnit.Name = "labelCleaningMethodAirblowRepeatUnit";
            // 
            // labelCleaningMethodAirblowIntervalUnit
            // 
            resources.ApplyResources(this.labelCleaningMethodAirblowIntervalUnit, "labelCleaningMethodAirblowIntervalUnit");
            this.labelCleaningMethodAirblowIntervalUnit.Name = "labelCleaningMethodAirblowIntervalUnit";
            // 
            // radioButtonCleaningMethodOther
            // 
            resources.ApplyResources(this.radioButtonCleaningMethodOther, "radioButtonCleaningMethodOther");
            this.radioButtonCleaningMethodOther.Name = "radioButtonCleaningMethodOther";
            this.radioButtonCleaningMethodOther.UseVisualStyleBackColor = true;
            this.radioButtonCleaningMethodOther.CheckedChanged += new System.EventHandler(this.radioButtonCleaningMethod_CheckedChanged);
            // 
            // tableLayoutPanelCleaningMethodOther
            // 
            resources.ApplyResources(this.tableLayoutPanelCleaningMethodOther, "tableLayoutPanelCleaningMethodOther");
            this.tableLayoutPanelCleaningMethodOther.Controls.Add(this.numericTextBoxCleaningMethodOtherSignalPortNumber, 3, 0);
            this.tableLayoutPanelCleaningMethodOther.Controls.Add(this.labelCleaningMethodOtherType, 0, 0);
            this.tableLayoutPanelCleaningMethodOther.Controls.Add(this.labelCleaningMethodOtherSignalPortNumber, 2, 0);
            this.tableLayoutPanelCleaningMethodOther.Controls.Add(this.comboBoxCleaningMethodOtherType, 1, 0);
            this.tableLayoutPanelCleaningMethodOther.Name = "tableLayoutPanelCleaningMethodOther";
            // 
            // numericTextBoxCleaningMethodOtherSignalPortNumber
            // 
            resources.ApplyResources(this.numericTextBoxCleaningMethodOtherSignalPortNumber, "numericTextBoxCleaningMethodOtherSignalPortNumber");
            this.numericTextBoxCleaningMethodOtherSignalPortNumber.DecimalDigits = 0;
            this.numericTextBoxCleaningMethodOtherSignalPortNumber.IntegerDigits = 4;
            this.numericTextBoxCleaningMethodOtherSignalPortNumber.MinusSignEnabled = false;
            this.numericTextBoxCleaningMethodOtherSignalPortNumber.Name = "numericTextBoxCleaningMethodOtherSignalPortNumber";
            // 
            // labelCleaningMethodOtherType
            // 
            resources.ApplyResources(this.labelCleaningMethodOtherType, "labelCleaningMethodOtherType");
            this.labelCleaningMethodOtherType.Name = "labelCleaningMethodOtherType";
            // 
            // labelCleaningMethodOtherSignalPortNumber
            // 
            resources.ApplyResources(this.labelCleaningMethodOtherSignalPortNumber, "labelCleaningMethodOtherSignalPortNumber");
            this.labelCleaningMethodOtherSignalPortNumber.Name = "labelCleaningMethodOtherSignalPortNumber";
            // 
            // comboBoxCleaningMethodOtherType
            // 
            resources.ApplyResources(this.comboBoxCleaningMethodOtherType, "comboBoxCleaningMethodOtherType");
            this.comboBoxCleaningMethodOtherType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCleaningMethodOtherType.FormattingEnabled = true;
            this.comboBoxCleaningMethodOtherType.Name = "comboBoxCleaningMethodOtherType";
            this.comboBoxCleaningMethodOtherType.SelectedIndexChanged += new System.EventHandler(this.comboBoxCleaningMethodOtherType_SelectedIndexChanged);
            // 
            // flowLayoutPanel2
            // 
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Controls.Add(this.groupBoxCleaningWaitTime);
            this.flowLayoutPanel2.Controls.Add(this.groupBoxCleaningName);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // groupBoxCleaningWaitTime
            // 
            resources.ApplyResources(this.groupBoxCleaningWaitTime, "groupBoxCleaningWaitTime");
            this.groupBoxCleaningWaitTime.Controls.Add(this.tableLayoutPanel4);
            this.groupBoxCleaningWaitTime.Name = "groupBoxCleaningWaitTime";
            this.groupBoxCleaningWaitTime.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.labelCleaningWaitTimeBeforeCleaningWaitTime, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.labelCleaningWaitTimeAfterCleaningWaitTime, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.numericTextBoxCleaningWaitTimeBeforeCleaningWaitTime, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.numericTextBoxCleaningWaitTimeAfterCleaningWaitTime, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.labelCleaningWaitTimeBeforeCleaningWaitTimeUnit, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.labelCleaningWaitTimeAfterCleaningWaitTimeUnit, 2, 1);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // labelCleaningWaitTimeBeforeCleaningWaitTime
            // 
            resources.ApplyResources(this.labelCleaningWaitTimeBeforeCleaningWaitTime, "labelCleaningWaitTimeBeforeCleaningWaitTime");
            this.labelCleaningWaitTimeBeforeCleaningWaitTime.Name = "labelCleaningWaitTimeBeforeCleaningWaitTime";
            // 
            // labelCleaningWaitTimeAfterCleaningWaitTime
            // 
            resources.ApplyResources(this.labelCleaningWaitTimeAfterCleaningWaitTime, "labelCleaningWaitTimeAfterCleaningWaitTime");
            this.labelCleaningWaitTimeAfterCleaningWaitTime.Name = "labelCleaningWaitTimeAfterCleaningWaitTime";
            // 
            // numericTextBoxCleaningWaitTimeBeforeCleaningWaitTime
            // 
            resources.ApplyResources(this.numericTextBoxCleaningWaitTimeBeforeCleaningWaitTime, "numericTextBoxCleaningWaitTimeBeforeCleaningWaitTime");
            this.numericTextBoxCleaningWaitTimeBeforeCleaningWaitTime.DecimalDigits = 2;
            this.numericTextBoxCleaningWaitTimeBeforeCleaningWaitTime.IntegerDigits = 2;
            this.numericTextBoxCleaningWaitTimeBeforeCleaningWaitTime.MinusSignEnabled = false;
            this.numericTextBoxCleaningWaitTimeBeforeCleaningWaitTime.Name = "numericTextBoxCleaningWaitTimeBeforeCleaningWaitTime";
            // 
            // numericTextBoxCleaningWaitTimeAfterCleaningWaitTime
            // 
            resources.ApplyResources(this.numericTextBoxCleaningWaitTimeAfterCleaningWaitTime, "numericTextBoxCleaningWaitTimeAfterCleaningWaitTime");
            this.numericTextBoxCleaningWaitTimeAfterCleaningWaitTime.DecimalDigits = 2;
            this.numericTextBoxCleaningWaitTimeAfterCleaningWaitTime.IntegerDigits = 2;
            this.numericTextBoxCleaningWaitTimeAfterCleaningWaitTime.MinusSignEnabled = false;
            this.numericTextBoxCleaningWaitTimeAfterCleaningWaitTime.Name = "numericTextBoxCleaningWaitTimeAfterCleaningWaitTime";
            // 
            // labelCleaningWaitTimeBeforeCleaningWaitTimeUnit
            // 
            resources.ApplyResources(this.labelCleaningWaitTimeBeforeCleaningWaitTimeUnit, "labelCleaningWaitTimeBeforeCleaningWaitTimeUnit");
            this.labelCleaningWaitTimeBeforeCleaningWaitTimeUnit.Name = "labelCleaningWaitTimeBeforeCleaningWaitTimeUnit";
            // 
            // labelCleaningWaitTimeAfterCleaningWaitTimeUnit
            // 
            resources.ApplyResources(this.labelCleaningWaitTimeAfterCleaningWaitTimeUnit, "labelCleaningWaitTimeAfterCleaningWaitTimeUnit");
            this.labelCleaningWaitTimeAfterCleaningWaitTimeUnit.Name = "labelCleaningWaitTimeAfterCleaningWaitTimeUnit";
            // 
            // groupBoxCleaningName
            // 
            resources.ApplyResources(this.groupBoxCleaningName, "groupBoxCleaningName");
            this.groupBoxCleaningName.Controls.Add(this.maxByteLengthTextBoxCleaningName);
            this.groupBoxCleaningName.Name = "groupBoxCleaningName";
            this.groupBoxCleaningName.TabStop = false;
            // 
            // maxByteLengthTextBoxCleaningName
            // 
            resources.ApplyResources(this.maxByteLengthTextBoxCleaningName, "maxByteLengthTextBoxCleaningName");
            this.maxByteLengthTextBoxCleaningName.MaxByteLength = 32;
            this.maxByteLengthTextBoxCleaningName.Name = "maxByteLengthTextBoxCleaningName";
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.tabControlBase);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // flowLayoutPanel5
            // 
            resources.ApplyResources(this.flowLayoutPanel5, "flowLayoutPanel5");
            this.flowLayoutPanel5.Controls.Add(this.buttonCancel);
            this.flowLayoutPanel5.Controls.Add(this.buttonOk);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            // 
            // SolderingCleaningInfoSettingForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SolderingCleaningInfoSettingForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SolderingCleaningInfoSettingForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SolderingCleaningInfoSettingForm_KeyDown);
            this.tabControlBase.ResumeLayout(false);
            this.tabPagePositionMovement.ResumeLayout(false);
            this.tabPagePositionMovement.PerformLayout();
            this.flowLayoutPanelPositionMovementBase.ResumeLayout(false);
            this.flowLayoutPanelPositionMovementBase.PerformLayout();
            this.groupBoxPositionMovementSpecifiedPosition.ResumeLayout(false);
            this.groupBoxPositionMovementSpecifiedPosition.PerformLayout();
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.ResumeLayout(false);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.PerformLayout();
            this.groupBoxPositionMovementMovement.ResumeLayout(false);
            this.groupBoxPositionMovementMovement.PerformLayout();
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel8.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInterpolateMove)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAbsoluteCoordinates)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRelativeCoordinate)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tabPageCleaningDetails.ResumeLayout(false);
            this.tabPageCleaningDetails.PerformLayout();
            this.flowLayoutPanelCleaningBase.ResumeLayout(false);
            this.flowLayoutPanelCleaningBase.PerformLayout();
            this.groupBoxCleaningMethod.ResumeLayout(false);
            this.groupBoxCleaningMethod.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanelCleaningMethodExecuteCleaningProgram.ResumeLayout(false);
            this.flowLayoutPanelCleaningMethodExecuteCleaningProgram.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanelCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal.ResumeLayout(false);
            this.flowLayoutPanelCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal.PerformLayout();
            this.tableLayoutPanelCleaningMethodAirblow.ResumeLayout(false);
            this.tableLayoutPanelCleaningMethodAirblow.PerformLayout();
            this.tableLayoutPanelCleaningMethodOther.ResumeLayout(false);
            this.tableLayoutPanelCleaningMethodOther.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.groupBoxCleaningWaitTime.ResumeLayout(false);
            this.groupBoxCleaningWaitTime.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.groupBoxCleaningName.ResumeLayout(false);
            this.groupBoxCleaningName.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TabControl tabControlBase;
        private System.Windows.Forms.TabPage tabPagePositionMovement;
        private System.Windows.Forms.TabPage tabPageCleaningDetails;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelCleaningBase;
        private System.Windows.Forms.GroupBox groupBoxCleaningMethod;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.RadioButton radioButtonCleaningMethodExecuteCleaningProgram;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelCleaningMethodExecuteCleaningProgram;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.RadioButton radioButtonCleaningMethodAirblow;
        private System.Windows.Forms.RadioButton radioButtonCleaningMethodOther;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.GroupBox groupBoxCleaningWaitTime;
        private System.Windows.Forms.GroupBox groupBoxCleaningName;
        private MaxByteLengthTextBox maxByteLengthTextBoxCleaningName;
        private System.Windows.Forms.Label labelCleaningMethodExecuteCleaningProgramStartSignalOutportNumber;
        private NumericTextBox numericTextBoxCleaningMethodExecuteCleaningProgramStartSignalOutportNumber;
        private System.Windows.Forms.CheckBox checkBoxCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxB15;
        private System.Windows.Forms.CheckBox checkBoxB14;
        private System.Windows.Forms.CheckBox checkBoxB13;
        private System.Windows.Forms.CheckBox checkBoxB12;
        private System.Windows.Forms.CheckBox checkBoxB11;
        private System.Windows.Forms.CheckBox checkBoxB10;
        private System.Windows.Forms.CheckBox checkBoxB9;
        private System.Windows.Forms.CheckBox checkBoxB8;
        private System.Windows.Forms.CheckBox checkBoxB7;
        private System.Windows.Forms.CheckBox checkBoxB6;
        private System.Windows.Forms.CheckBox checkBoxB5;
        private System.Windows.Forms.CheckBox checkBoxB4;
        private System.Windows.Forms.CheckBox checkBoxB3;
        private System.Windows.Forms.CheckBox checkBoxB2;
        private System.Windows.Forms.CheckBox checkBoxB1;
        private System.Windows.Forms.CheckBox checkBoxB0;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCleaningMethodAirblow;
        private NumericTextBox numericTextBoxCleaningMethodAirblowControlSignalOutportNumber;
        private System.Windows.Forms.Label labelCleaningMethodAirblowControlSignalOutportNumber;
        private System.Windows.Forms.Label labelCleaningMethodAirblowTime;
        private System.Windows.Forms.Label labelCleaningMethodAirblowRepeat;
        private System.Windows.Forms.Label labelCleaningMethodAirblowInterval;
        private NumericTextBox numericTextBoxCleaningMethodAirblowTime;
        private NumericTextBox numericTextBoxCleaningMethodAirblowInterval;
        private NumericTextBox numericTextBoxCleaningMethodAirblowRepeat;
        private System.Windows.Forms.Label labelCleaningMethodAirblowTimeUnit;
        private System.Windows.Forms.Label labelCleaningMethodAirblowRepeatUnit;
        private System.Windows.Forms.Label labelCleaningMethodAirblowIntervalUnit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCleaningMethodOther;
        private NumericTextBox numericTextBoxCleaningMethodOtherSignalPortNumber;
        private System.Windows.Forms.Label labelCleaningMethodOtherType;
        private System.Windows.Forms.Label labelCleaningMethodOtherSignalPortNumber;
        private System.Windows.Forms.ComboBox comboBoxCleaningMethodOtherType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label labelCleaningWaitTimeBeforeCleaningWaitTime;
        private System.Windows.Forms.Label labelCleaningWaitTimeAfterCleaningWaitTime;
        private NumericTextBox numericTextBoxCleaningWaitTimeBeforeCleaningWaitTime;
        private NumericTextBox numericTextBoxCleaningWaitTimeAfterCleaningWaitTime;
        private System.Windows.Forms.Label labelCleaningWaitTimeBeforeCleaningWaitTimeUnit;
        private System.Windows.Forms.Label labelCleaningWaitTimeAfterCleaningWaitTimeUnit;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelPositionMovementBase;
        private System.Windows.Forms.CheckBox checkBoxPositionMovementMoveToSpecifiedPosition;
        private System.Windows.Forms.GroupBox groupBoxPositionMovementSpecifiedPosition;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition;
        private System.Windows.Forms.Label labelPositionMovementSpecifiedPositionX;
        private NumericTextBox numericTextBoxPositionMovementSpecifiedPositionX;
        private System.Windows.Forms.Label labelPositionMovementSpecifiedPositionXUnit;
        private System.Windows.Forms.Label labelPositionMovementSpecifiedPositionYUnit;
        private System.Windows.Forms.Label labelPositionMovementSpecifiedPositionZUnit;
        private System.Windows.Forms.Label labelPositionMovementSpecifiedPositionRUnit;
        private NumericTextBox numericTextBoxPositionMovementSpecifiedPositionY;
        private NumericTextBox numericTextBoxPositionMovementSpecifiedPositionZ;
        private NumericTextBox numericTextBoxPositionMovementSpecifiedPositionR;
        private System.Windows.Forms.Label labelPositionMovementSpecifiedPositionY;
        private System.Windows.Forms.Label labelPositionMovementSpecifiedPositionZ;
        private System.Windows.Forms.Label labelPositionMovementSpecifiedPositionR;
        private System.Windows.Forms.GroupBox groupBoxPositionMovementMovement;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.RadioButton radioButtonPositionMovementMovementInterpolateMove;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label labelPositionMovementMovementStartTriggerZUnit;
        private System.Windows.Forms.Label labelPositionMovementMovementTopZUnit;
        private System.Windows.Forms.Label labelPositionMovementMovementEndTriggerZUnit;
        private System.Windows.Forms.Label labelPositionMovementMovementVelocityUnit;
        private System.Windows.Forms.Label labelPositionMovementMovementAccelerationUnit;
        private System.Windows.Forms.Label labelPositionMovementMovementDecelerationUnit;
        private NumericTextBox numericTextBoxPositionMovementMovementStartTriggerZ;
        private NumericTextBox numericTextBoxPositionMovementMovementTopZ;
        private NumericTextBox numericTextBoxPositionMovementMovementEndTriggerZ;
        private NumericTextBox numericTextBoxPositionMovementMovementVelocity;
        private NumericTextBox numericTextBoxPositionMovementMovementAcceleration;
        private NumericTextBox numericTextBoxPositionMovementMovementDeceleration;
        private System.Windows.Forms.Label labelPositionMovementMovementStartTriggerZ;
        private System.Windows.Forms.Label labelPositionMovementMovementTopZ;
        private System.Windows.Forms.Label labelPositionMovementMovementEndTriggerZ;
        private System.Windows.Forms.Label labelPositionMovementMovementVelocity;
        private System.Windows.Forms.Label labelPositionMovementMovementAcceleration;
        private System.Windows.Forms.Label labelPositionMovementMovementDeceleration;
        private System.Windows.Forms.PictureBox pictureBoxAbsoluteCoordinates;
        private System.Windows.Forms.PictureBox pictureBoxInterpolateMove;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel8;
        private System.Windows.Forms.RadioButton radioButtonPositionMovementMovementAbsoluteCoordinates;
        private System.Windows.Forms.RadioButton radioButtonPositionMovementMovementRelativeCoordinates;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBoxRelativeCoordinate;
    }
}
