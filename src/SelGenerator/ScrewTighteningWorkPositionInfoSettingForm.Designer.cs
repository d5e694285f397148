namespace BranoFen.Windows.SelGenerator {
    partial class ScrewTighteningWorkPositionInfoSettingForm {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScrewTighteningWorkPositionInfoSettingForm));
			this.tabControlBase = new System.Windows.Forms.TabControl();
			this.tabPageWorkPosition = new System.Windows.Forms.TabPage();
			this.panelWorkPositionBase = new System.Windows.Forms.Panel();
			this.userControlWorkPositionPositionMovement = new BranoFen.Windows.SelGenerator.Form.UserControlPositionMovement();
			this.tabPageViaPointBefore = new System.Windows.Forms.TabPage();
			this.panelViaPointBeforeBase = new System.Windows.Forms.Panel();
			this.userControlViaPointBeforePositionMovement = new BranoFen.Windows.SelGenerator.Form.UserControlPositionMovement();
			this.tabPageViaPointAfter = new System.Windows.Forms.TabPage();
			this.panelViaPointAfterBase = new System.Windows.Forms.Panel();
			this.userControlViaPointAfterPositionMovement = new BranoFen.Windows.SelGenerator.Form.UserControlPositionMovement();
			this.tabPageFeedingMotion = new System.Windows.Forms.TabPage();
			this.flowLayoutPanelFeedingMotionBase = new System.Windows.Forms.FlowLayoutPanel();
			this.groupBoxFeedingMotionConfirmScrewPresence = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.labelFeedingMotionConfirmScrewPresenceWaitRestartSignalInportNumber = new System.Windows.Forms.Label();
			this.checkBoxFeedingMotionConfirmScrewPresenceWaitRestartSignal = new System.Windows.Forms.CheckBox();
			this.numericTextBoxFeedingMotionConfirmScrewPresenceWaitRestartSignalInportNumber = new NumericTextBox();
			this.labelFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutportNumber = new System.Windows.Forms.Label();
			this.comboBoxFeedingMotionConfirmScrewPresenceWaitRestartSignalLevel = new System.Windows.Forms.ComboBox();
			this.checkBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutput = new System.Windows.Forms.CheckBox();
			this.numericTextBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutportNumber = new NumericTextBox();
			this.labelFeedingMotionConfirmScrewPresenceSignalInportNumber = new System.Windows.Forms.Label();
			this.checkBoxFeedingMotionConfirmScrewPresenceSignal = new System.Windows.Forms.CheckBox();
			this.numericTextBoxFeedingMotionConfirmScrewPresenceSignalInportNumber = new NumericTextBox();
			this.comboBoxFeedingMotionConfirmScrewPresenceSignalLevel = new System.Windows.Forms.ComboBox();
			this.groupBoxFeedingMotionScrewFeeding = new System.Windows.Forms.GroupBox();
			this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
			this.tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
			this.labelFeedingMotionScrewFeedingFeedingTime = new System.Windows.Forms.Label();
			this.numericTextBoxFeedingMotionScrewFeedingFeedingTime = new NumericTextBox();
			this.comboBoxFeedingMotionScrewFeedingDriverRotationSpeed = new System.Windows.Forms.ComboBox();
			this.labelFeedingMotionScrewFeedingFeedingTimeUnit = new System.Windows.Forms.Label();
			this.labelFeedingMotionScrewFeedingDriverRotationSpeed = new System.Windows.Forms.Label();
			this.checkBoxFeedingMotionScrewFeedingDriverRotationStopAfterFeeding = new System.Windows.Forms.CheckBox();
			this.tableLayoutPanelFeedingMotionScrewFeedingAfterRotationStopWaitTime = new System.Windows.Forms.TableLayoutPanel();
			this.labelFeedingMotionScrewFeedingAfterRotationStopWaitTime = new System.Windows.Forms.Label();
			this.numericTextBoxFeedingMotionScrewFeedingAfterRotationStopWaitTime = new NumericTextBox();
			this.labelFeedingMotionScrewFeedingAfterRotationStopWaitTimeUnit = new System.Windows.Forms.Label();
			this.tabPageDiscardingMotion = new System.Windows.Forms.TabPage();
			this.tableLayoutPanelDiscardingMotionBase = new System.Windows.Forms.TableLayoutPanel();
			this.labelDiscardScrewMotionAfterDiscardingWaitTime = new System.Windows.Forms.Label();
			this.numericTextBoxDiscardScrewMotionAfterDiscardingWaitTime = new NumericTextBox();
			this.labelDiscardScrewMotionAfterDiscardingWaitTimeUnit = new System.Windows.Forms.Label();
			this.tabPageName = new System.Windows.Forms.TabPage();
			this.flowLayoutPanelNameBase = new System.Windows.Forms.FlowLayoutPanel();
			this.labelNameName = new System.Windows.Forms.Label();
			this.maxByteLengthTextBoxNameName = new MaxByteLengthTextBox();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOk = new System.Windows.Forms.Button();
			this.tabControlBase.SuspendLayout();
			this.tabPageWorkPosition.SuspendLayout();
			this.panelWorkPositionBase.SuspendLayout();
			this.tabPageViaPointBefore.SuspendLayout();
			this.panelViaPointBeforeBase.SuspendLayout();
			this.tabPageViaPointAfter.SuspendLayout();
			this.panelViaPointAfterBase.SuspendLayout();
			this.tabPageFeedingMotion.SuspendLayout();
			this.flowLayoutPanelFeedingMotionBase.SuspendLayout();
			this.groupBoxFeedingMotionConfirmScrewPresence.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.groupBoxFeedingMotionScrewFeeding.SuspendLayout();
			this.flowLayoutPanel4.SuspendLayout();
			this.tableLayoutPanel17.SuspendLayout();
			this.tableLayoutPanelFeedingMotionScrewFeedingAfterRotationStopWaitTime.SuspendLayout();
			this.tabPageDiscardingMotion.SuspendLayout();
			this.tableLayoutPanelDiscardingMotionBase.SuspendLayout();
			this.tabPageName.SuspendLayout();
			this.flowLayoutPanelNameBase.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.flowLayoutPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControlBase
			// 
			resources.ApplyResources(this.tabControlBase, "tabControlBase");
			this.tabControlBase.Controls.Add(this.tabPageWorkPosition);
			this.tabControlBase.Controls.Add(this.tabPageViaPointBefore);
			this.tabControlBase.Controls.Add(this.tabPageViaPointAfter);
			this.tabControlBase.Controls.Add(this.tabPageFeedingMotion);
			this.tabControlBase.Controls.Add(this.tabPageDiscardingMotion);
			this.tabControlBase.Controls.Add(this.tabPageName);
			this.tabControlBase.Name = "tabControlBase";
			this.tabControlBase.SelectedIndex = 0;
			// 
			// tabPageWorkPosition
			// 
			resources.ApplyResources(this.tabPageWorkPosition, "tabPageWorkPosition");
			this.tabPageWorkPosition.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageWorkPosition.Controls.Add(this.panelWorkPositionBase);
			this.tabPageWorkPosition.Name = "tabPageWorkPosition";
			// 
			// panelWorkPositionBase
			// 
			resources.ApplyResources(this.panelWorkPositionBase, "panelWorkPositionBase");
			this.panelWorkPositionBase.Controls.Add(this.userControlWorkPositionPositionMovement);
			this.panelWorkPositionBase.Name = "panelWorkPositionBase";
			// 
			// userControlWorkPositionPositionMovement
			// 
			resources.ApplyResources(this.userControlWorkPositionPositionMovement, "userControlWorkPositionPositionMovement");
			this.userControlWorkPositionPositionMovement.Name = "userControlWorkPositionPositionMovement";
			this.userControlWorkPositionPositionMovement.CheckBoxEffectiveChanged += new System.EventHandler<System.EventArgs>(this.userControlWorkPositionPositionMovement_CheckBoxEffectiveChanged);
			// 
			// tabPageViaPointBefore
			// 
			resources.ApplyResources(this.tabPageViaPointBefore, "tabPageViaPointBefore");
			this.tabPageViaPointBefore.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageViaPointBefore.Controls.Add(this.panelViaPointBeforeBase);
			this.tabPageViaPointBefore.Name = "tabPageViaPointBefore";
			// 
			// panelViaPointBeforeBase
			// 
			resources.ApplyResources(this.panelViaPointBeforeBase, "panelViaPointBeforeBase");
			this.panelViaPointBeforeBase.Controls.Add(this.userControlViaPointBeforePositionMovement);
			this.panelViaPointBeforeBase.Name = "panelViaPointBeforeBase";
			// 
			// userControlViaPointBeforePositionMovement
			// 
			resources.ApplyResources(this.userControlViaPointBeforePositionMovement, "userControlViaPointBeforePositionMovement");
			this.userControlViaPointBeforePositionMovement.Name = "userControlViaPointBeforePositionMovement";
			// 
			// tabPageViaPointAfter
			// 
			resources.ApplyResources(this.tabPageViaPointAfter, "tabPageViaPointAfter");
			this.tabPageViaPointAfter.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageViaPointAfter.Controls.Add(this.panelViaPointAfterBase);
			this.tabPageViaPointAfter.Name = "tabPageViaPointAfter";
			// 
			// panelViaPointAfterBase
			// 
			resources.ApplyResources(this.panelViaPointAfterBase, "panelViaPointAfterBase");
			this.panelViaPointAfterBase.Controls.Add(this.userControlViaPointAfterPositionMovement);
			this.panelViaPointAfterBase.Name = "panelViaPointAfterBase";
			// 
			// userControlViaPointAfterPositionMovement
			// 
			resources.ApplyResources(this.userControlViaPointAfterPositionMovement, "userControlViaPointAfterPositionMovement");
			this.userControlViaPointAfterPositionMovement.Name = "userControlViaPointAfterPositionMovement";
			// 
			// tabPageFeedingMotion
			// 
			resources.ApplyResources(this.tabPageFeedingMotion, "tabPageFeedingMotion");
			this.tabPageFeedingMotion.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageFeedingMotion.Controls.Add(this.flowLayoutPanelFeedingMotionBase);
			this.tabPageFeedingMotion.Name = "tabPageFeedingMotion";
			// 
			// flowLayoutPanelFeedingMotionBase
			// 
			resources.ApplyResources(this.flowLayoutPanelFeedingMotionBase, "flowLayoutPanelFeedingMotionBase");
			this.flowLayoutPanelFeedingMotionBase.Controls.Add(this.groupBoxFeedingMotionConfirmScrewPresence);
			this.flowLayoutPanelFeedingMotionBase.Controls.Add(this.groupBoxFeedingMotionScrewFeeding);
			this.flowLayoutPanelFeedingMotionBase.Name = "flowLayoutPanelFeedingMotionBase";
			// 
			// groupBoxFeedingMotionConfirmScrewPresence
			// 
			resources.ApplyResources(this.groupBoxFeedingMotionConfirmScrewPresence, "groupBoxFeedingMotionConfirmScrewPresence");
			this.groupBoxFeedingMotionConfirmScrewPresence.Controls.Add(this.tableLayoutPanel1);
			this.groupBoxFeedingMotionConfirmScrewPresence.Name = "groupBoxFeedingMotionConfirmScrewPresence";
			this.groupBoxFeedingMotionConfirmScrewPresence.TabStop = false;
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.labelFeedingMotionConfirmScrewPresenceWaitRestartSignalInportNumber, 0, 5);
			this.tableLayoutPanel1.Controls.Add(this.checkBoxFeedingMotionConfirmScrewPresenceWaitRestartSignal, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.numericTextBoxFeedingMotionConfirmScrewPresenceWaitRestartSignalInportNumber, 1, 5);
			this.tableLayoutPanel1.Controls.Add(this.labelFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutportNumber, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.comboBoxFeedingMotionConfirmScrewPresenceWaitRestartSignalLevel, 2, 5);
			this.tableLayoutPanel1.Controls.Add(this.checkBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutput, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.numericTextBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutportNumber, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.labelFeedingMotionConfirmScrewPresenceSignalInportNumber, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.checkBoxFeedingMotionConfirmScrewPresenceSignal, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.numericTextBoxFeedingMotionConfirmScrewPresenceSignalInportNumber, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.comboBoxFeedingMotionConfirmScrewPresenceSignalLevel, 2, 1);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// labelFeedingMotionConfirmScrewPresenceWaitRestartSignalInportNumber
			// 
			resources.ApplyResources(this.labelFeedingMotionConfirmScrewPresenceWaitRestartSignalInportNumber, "labelFeedingMotionConfirmScrewPresenceWaitRestartSignalInportNumber");
			this.labelFeedingMotionConfirmScrewPresenceWaitRestartSignalInportNumber.Name = "labelFeedingMotionConfirmScrewPresenceWaitRestartSignalInportNumber";
			// 
			// checkBoxFeedingMotionConfirmScrewPresenceWaitRestartSignal
			// 
			resources.ApplyResources(this.checkBoxFeedingMotionConfirmScrewPresenceWaitRestartSignal, "checkBoxFeedingMotionConfirmScrewPresenceWaitRestartSignal");
			this.tableLayoutPanel1.SetColumnSpan(this.checkBoxFeedingMotionConfirmScrewPresenceWaitRestartSignal, 3);
			this.checkBoxFeedingMotionConfirmScrewPresenceWaitRestartSignal.Name = "checkBoxFeedingMotionConfirmScrewPresenceWaitRestartSignal";
			this.checkBoxFeedingMotionConfirmScrewPresenceWaitRestartSignal.UseVisualStyleBackColor = true;
			this.checkBoxFeedingMotionConfirmScrewPresenceWaitRestartSignal.CheckedChanged += new System.EventHandler(this.checkBoxFeedingMotionConfirmScrewPresenceWaitRestartSignal_CheckedChanged);
			// 
			// numericTextBoxFeedingMotionConfirmScrewPresenceWaitRestartSignalInportNumber
			// 
			resources.ApplyResources(this.numericTextBoxFeedingMotionConfirmScrewPresenceWaitRestartSignalInportNumber, "numericTextBoxFeedingMotionConfirmScrewPresenceWaitRestartSignalInportNumber");
			this.numericTextBoxFeedingMotionConfirmScrewPresenceWaitRestartSignalInportNumber.DecimalDigits = 0;
			this.numericTextBoxFeedingMotionConfirmScrewPresenceWaitRestartSignalInportNumber.IntegerDigits = 4;
			this.numericTextBoxFeedingMotionConfirmScrewPresenceWaitRestartSignalInportNumber.MinusSignEnabled = false;
			this.numericTextBoxFeedingMotionConfirmScrewPresenceWaitRestartSignalInportNumber.Name = "numericTextBoxFeedingMotionConfirmScrewPresenceWaitRestartSignalInportNumber";
			// 
			// labelFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutportNumber
			// 
			resources.ApplyResources(this.labelFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutportNumber, "labelFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutportNumber");
			this.labelFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutportNumber.Name = "labelFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutportNumber";
			// 
			// comboBoxFeedingMotionConfirmScrewPresenceWaitRestartSignalLevel
			// 
			resources.ApplyResources(this.comboBoxFeedingMotionConfirmScrewPresenceWaitRestartSignalLevel, "comboBoxFeedingMotionConfirmScrewPresenceWaitRestartSignalLevel");
			this.comboBoxFeedingMotionConfirmScrewPresenceWaitRestartSignalLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxFeedingMotionConfirmScrewPresenceWaitRestartSignalLevel.FormattingEnabled = true;
			this.comboBoxFeedingMotionConfirmScrewPresenceWaitRestartSignalLevel.Name = "comboBoxFeedingMotionConfirmScrewPresenceWaitRestartSignalLevel";
			// 
			// checkBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutput
			// 
			resources.ApplyResources(this.checkBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutput, "checkBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutput");
			this.tableLayoutPanel1.SetColumnSpan(this.checkBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutput, 3);
			this.checkBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutput.Name = "checkBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutput";
			this.checkBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutput.UseVisualStyleBackColor = true;
			this.checkBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutput.CheckedChanged += new System.EventHandler(this.checkBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutput_CheckedChanged);
			// 
			// numericTextBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutportNumber
			// 
			resources.ApplyResources(this.numericTextBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutportNumber, "numericTextBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutportNumber");
			this.numericTextBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutportNumber.DecimalDigits = 0;
			this.numericTextBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutportNumber.IntegerDigits = 4;
			this.numericTextBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutportNumber.MinusSignEnabled = false;
			this.numericTextBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutportNumber.Name = "numericTextBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutportNumber";
			// 
			// labelFeedingMotionConfirmScrewPresenceSignalInportNumber
			// 
			resources.ApplyResources(this.labelFeedingMotionConfirmScrewPresenceSignalInportNumber, "labelFeedingMotionConfirmScrewPresenceSignalInportNumber");
			this.labelFeedingMotionConfirmScrewPresenceSignalInportNumber.Name = "labelFeedingMotionConfirmScrewPresenceSignalInportNumber";
			// 
			// checkBoxFeedingMotionConfirmScrewPresenceSignal
			// 
			resources.ApplyResources(this.checkBoxFeedingMotionConfirmScrewPresenceSignal, "checkBoxFeedingMotionConfirmScrewPresenceSignal");
			this.tableLayoutPanel1.SetColumnSpan(this.checkBoxFeedingMotionConfirmScrewPresenceSignal, 3);
			this.checkBoxFeedingMotionConfirmScrewPresenceSignal.Name = "checkBoxFeedingMotionConfirmScrewPresenceSignal";
			this.checkBoxFeedingMotionConfirmScrewPresenceSignal.UseVisualStyleBackColor = true;
			this.checkBoxFeedingMotionConfirmScrewPresenceSignal.CheckedChanged += new System.EventHandler(this.checkBoxFeedingMotionConfirmScrewPresenceSignal_CheckedChanged);
			// 
			// numericTextBoxFeedingMotionConfirmScrewPresenceSignalInportNumber
			// 
			resources.ApplyResources(this.numericTextBoxFeedingMotionConfirmScrewPresenceSignalInportNumber, "numericTextBoxFeedingMotionConfirmScrewPresenceSignalInportNumber");
			this.numericTextBoxFeedingMotionConfirmScrewPresenceSignalInportNumber.DecimalDigits = 0;
			this.numericTextBoxFeedingMotionConfirmScrewPresenceSignalInportNumber.IntegerDigits = 4;
			this.numericTextBoxFeedingMotionConfirmScrewPresenceSignalInportNumber.MinusSignEnabled = false;
			this.numericTextBoxFeedingMotionConfirmScrewPresenceSignalInportNumber.Name = "numericTextBoxFeedingMotionConfirmScrewPresenceSignalInportNumber";
			// 
			// comboBoxFeedingMotionConfirmScrewPresenceSignalLevel
			// 
			resources.ApplyResources(this.comboBoxFeedingMotionConfirmScrewPresenceSignalLevel, "comboBoxFeedingMotionConfirmScrewPresenceSignalLevel");
			this.comboBoxFeedingMotionConfirmScrewPresenceSignalLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxFeedingMotionConfirmScrewPresenceSignalLevel.FormattingEnabled = true;
			this.comboBoxFeedingMotionConfirmScrewPresenceSignalLevel.Name = "comboBoxFeedingMotionConfirmScrewPresenceSignalLevel";
			// 
			// groupBoxFeedingMotionScrewFeeding
			// 
			resources.ApplyResources(this.groupBoxFeedingMotionScrewFeeding, "groupBoxFeedingMotionScrewFeeding");
			this.groupBoxFeedingMotionScrewFeeding.Controls.Add(this.flowLayoutPanel4);
			this.groupBoxFeedingMotionScrewFeeding.Name = "groupBoxFeedingMotionScrewFeeding";
			this.groupBoxFeedingMotionScrewFeeding.TabStop = false;
			// 
			// flowLayoutPanel4
			// 
			resources.ApplyResources(this.flowLayoutPanel4, "flowLayoutPanel4");
			this.flowLayoutPanel4.Controls.Add(this.tableLayoutPanel17);
			this.flowLayoutPanel4.Controls.Add(this.checkBoxFeedingMotionScrewFeedingDriverRotationStopAfterFeeding);
			this.flowLayoutPanel4.Controls.Add(this.tableLayoutPanelFeedingMotionScrewFeedingAfterRotationStopWaitTime);
			this.flowLayoutPanel4.Name = "flowLayoutPanel4";
			// 
			// tableLayoutPanel17
			// 
			resources.ApplyResources(this.tableLayoutPanel17, "tableLayoutPanel17");
			this.tableLayoutPanel17.Controls.Add(this.labelFeedingMotionScrewFeedingFeedingTime, 0, 1);
			this.tableLayoutPanel17.Controls.Add(this.numericTextBoxFeedingMotionScrewFeedingFeedingTime, 1, 1);
			this.tableLayoutPanel17.Controls.Add(this.comboBoxFeedingMotionScrewFeedingDriverRotationSpeed, 1, 0);
			this.tableLayoutPanel17.Controls.Add(this.labelFeedingMotionScrewFeedingFeedingTimeUnit, 2, 1);
			this.tableLayoutPanel17.Controls.Add(this.labelFeedingMotionScrewFeedingDriverRotationSpeed, 0, 0);
			this.tableLayoutPanel17.Name = "tableLayoutPanel17";
			// 
			// labelFeedingMotionScrewFeedingFeedingTime
			// 
			resources.ApplyResources(this.labelFeedingMotionScrewFeedingFeedingTime, "labelFeedingMotionScrewFeedingFeedingTime");
			this.labelFeedingMotionScrewFeedingFeedingTime.Name = "labelFeedingMotionScrewFeedingFeedingTime";
			// 
			// numericTextBoxFeedingMotionScrewFeedingFeedingTime
			// 
			resources.ApplyResources(this.numericTextBoxFeedingMotionScrewFeedingFeedingTime, "numericTextBoxFeedingMotionScrewFeedingFeedingTime");
			this.numericTextBoxFeedingMotionScrewFeedingFeedingTime.DecimalDigits = 2;
			this.numericTextBoxFeedingMotionScrewFeedingFeedingTime.IntegerDigits = 2;
			this.numericTextBoxFeedingMotionScrewFeedingFeedingTime.MinusSignEnabled = false;
			this.numericTextBoxFeedingMotionScrewFeedingFeedingTime.Name = "numericTextBoxFeedingMotionScrewFeedingFeedingTime";
			// 
			// comboBoxFeedingMotionScrewFeedingDriverRotationSpeed
			// 
			resources.ApplyResources(this.comboBoxFeedingMotionScrewFeedingDriverRotationSpeed, "comboBoxFeedingMotionScrewFeedingDriverRotationSpeed");
			this.tableLayoutPanel17.SetColumnSpan(this.comboBoxFeedingMotionScrewFeedingDriverRotationSpeed, 2);
			this.comboBoxFeedingMotionScrewFeedingDriverRotationSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxFeedingMotionScrewFeedingDriverRotationSpeed.FormattingEnabled = true;
			this.comboBoxFeedingMotionScrewFeedingDriverRotationSpeed.Name = "comboBoxFeedingMotionScrewFeedingDriverRotationSpeed";
			// 
			// labelFeedingMotionScrewFeedingFeedingTimeUnit
			// 
			resources.ApplyResources(this.labelFeedingMotionScrewFeedingFeedingTimeUnit, "labelFeedingMotionScrewFeedingFeedingTimeUnit");
			this.labelFeedingMotionScrewFeedingFeedingTimeUnit.Name = "labelFeedingMotionScrewFeedingFeedingTimeUnit";
			// 
			// labelFeedingMotionScrewFeedingDriverRotationSpeed
			// 
			resources.ApplyResources(this.labelFeedingMotionScrewFeedingDriverRotationSpeed, "labelFeedingMotionScrewFeedingDriverRotationSpeed");
			this.labelFeedingMotionScrewFeedingDriverRotationSpeed.Name = "labelFeedingMotionScrewFeedingDriverRotationSpeed";
			// 
			// checkBoxFeedingMotionScrewFeedingDriverRotationStopAfterFeeding
			// 
			resources.ApplyResources(this.checkBoxFeedingMotionScrewFeedingDriverRotationStopAfterFeeding, "checkBoxFeedingMotionScrewFeedingDriverRotationStopAfterFeeding");
			this.checkBoxFeedingMotionScrewFeedingDriverRotationStopAfterFeeding.Name = "checkBoxFeedingMotionScrewFeedingDriverRotationStopAfterFeeding";
			this.checkBoxFeedingMotionScrewFeedingDriverRotationStopAfterFeeding.UseVisualStyleBackColor = true;
			this.checkBoxFeedingMotionScrewFeedingDriverRotationStopAfterFeeding.CheckedChanged += new System.EventHandler(this.checkBoxFeedingMotionScrewFeedingDriverRotationStopAfterFeeding_CheckedChanged);
			// 
			// tableLayoutPanelFeedingMotionScrewFeedingAfterRotationStopWaitTime
			// 
			resources.ApplyResources(this.tableLayoutPanelFeedingMotionScrewFeedingAfterRotationStopWaitTime, "tableLayoutPanelFeedingMotionScrewFeedingAfterRotationStopWaitTime");
			this.tableLayoutPanelFeedingMotionScrewFeedingAfterRotationStopWaitTime.Controls.Add(this.labelFeedingMotionScrewFeedingAfterRotationStopWaitTime, 0, 0);
			this.tableLayoutPanelFeedingMotionScrewFeedingAfterRotationStopWaitTime.Controls.Add(this.numericTextBoxFeedingMotionScrewFeedingAfterRotationStopWaitTime, 1, 0);
			this.tableLayoutPanelFeedingMotionScrewFeedingAfterRotationStopWaitTime.Controls.Add(this.labelFeedingMotionScrewFeedingAfterRotationStopWaitTimeUnit, 2, 0);
			this.tableLayoutPanelFeedingMotionScrewFeedingAfterRotationStopWaitTime.Name = "tableLayoutPanelFeedingMotionScrewFeedingAfterRotationStopWaitTime";
			// 
			// labelFeedingMotionScrewFeedingAfterRotationStopWaitTime
			// 
			resources.ApplyResources(this.labelFeedingMotionScrewFeedingAfterRotationStopWaitTime, "labelFeedingMotionScrewFeedingAfterRotationStopWaitTime");
			this.labelFeedingMotionScrewFeedingAfterRotationStopWaitTime.Name = "labelFeedingMotionScrewFeedingAfterRotationStopWaitTime";
			// 
			// numericTextBoxFeedingMotionScrewFeedingAfterRotationStopWaitTime
			// 
			resources.ApplyResources(this.numericTextBoxFeedingMotionScrewFeedingAfterRotationStopWaitTime, "numericTextBoxFeedingMotionScrewFeedingAfterRotationStopWaitTime");
			this.numericTextBoxFeedingMotionScrewFeedingAfterRotationStopWaitTime.DecimalDigits = 2;
			this.numericTextBoxFeedingMotionScrewFeedingAfterRotationStopWaitTime.IntegerDigits = 2;
			this.numericTextBoxFeedingMotionScrewFeedingAfterRotationStopWaitTime.MinusSignEnabled = false;
			this.numericTextBoxFeedingMotionScrewFeedingAfterRotationStopWaitTime.Name = "numericTextBoxFeedingMotionScrewFeedingAfterRotationStopWaitTime";
			// 
			// labelFeedingMotionScrewFeedingAfterRotationStopWaitTimeUnit
			// 
			resources.ApplyResources(this.labelFeedingMotionScrewFeedingAfterRotationStopWaitTimeUnit, "labelFeedingMotionScrewFeedingAfterRotationStopWaitTimeUnit");
			this.labelFeedingMotionScrewFeedingAfterRotationStopWaitTimeUnit.Name = "labelFeedingMotionScrewFeedingAfterRotationStopWaitTimeUnit";
			// 
			// tabPageDiscardingMotion
			// 
			resources.ApplyResources(this.tabPageDiscardingMotion, "tabPageDiscardingMotion");
			this.tabPageDiscardingMotion.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageDiscardingMotion.Controls.Add(this.tableLayoutPanelDiscardingMotionBase);
			this.tabPageDiscardingMotion.Name = "tabPageDiscardingMotion";
			// 
			// tableLayoutPanelDiscardingMotionBase
			// 
			resources.ApplyResources(this.tableLayoutPanelDiscardingMotionBase, "tableLayoutPanelDiscardingMotionBase");
			this.tableLayoutPanelDiscardingMotionBase.Controls.Add(this.labelDiscardScrewMotionAfterDiscardingWaitTime, 0, 0);
			this.tableLayoutPanelDiscardingMotionBase.Controls.Add(this.numericTextBoxDiscardScrewMotionAfterDiscardingWaitTime, 1, 0);
			this.tableLayoutPanelDiscardingMotionBase.Controls.Add(this.labelDiscardScrewMotionAfterDiscardingWaitTimeUnit, 2, 0);
			this.tableLayoutPanelDiscardingMotionBase.Name = "tableLayoutPanelDiscardingMotionBase";
			// 
			// labelDiscardScrewMotionAfterDiscardingWaitTime
			// 
			resources.ApplyResources(this.labelDiscardScrewMotionAfterDiscardingWaitTime, "labelDiscardScrewMotionAfterDiscardingWaitTime");
			this.labelDiscardScrewMotionAfterDiscardingWaitTime.Name = "labelDiscardScrewMotionAfterDiscardingWaitTime";
			// 
			// numericTextBoxDiscardScrewMotionAfterDiscardingWaitTime
			// 
			resources.ApplyResources(this.numericTextBoxDiscardScrewMotionAfterDiscardingWaitTime, "numericTextBoxDiscardScrewMotionAfterDiscardingWaitTime");
			this.numericTextBoxDiscardScrewMotionAfterDiscardingWaitTime.DecimalDigits = 2;
			this.numericTextBoxDiscardScrewMotionAfterDiscardingWaitTime.IntegerDigits = 2;
			this.numericTextBoxDiscardScrewMotionAfterDiscardingWaitTime.MinusSignEnabled = false;
			this.numericTextBoxDiscardScrewMotionAfterDiscardingWaitTime.Name = "numericTextBoxDiscardScrewMotionAfterDiscardingWaitTime";
			// 
			// labelDiscardScrewMotionAfterDiscardingWaitTimeUnit
			// 
			resources.ApplyResources(this.labelDiscardScrewMotionAfterDiscardingWaitTimeUnit, "labelDiscardScrewMotionAfterDiscardingWaitTimeUnit");
			this.labelDiscardScrewMotionAfterDiscardingWaitTimeUnit.Name = "labelDiscardScrewMotionAfterDiscardingWaitTimeUnit";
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
			// flowLayoutPanel1
			// 
			resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
			this.flowLayoutPanel1.Controls.Add(this.tabControlBase);
			this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel2);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			// 
			// flowLayoutPanel2
			// 
			resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
			this.flowLayoutPanel2.Controls.Add(this.buttonCancel);
			this.flowLayoutPanel2.Controls.Add(this.buttonOk);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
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
			// ScrewTighteningWorkPositionInfoSettingForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.flowLayoutPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ScrewTighteningWorkPositionInfoSettingForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ScrewTighteningWorkPositionInfoSettingForm_FormClosing);
			this.Load += new System.EventHandler(this.ScrewTighteningWorkPositionInfoSettingForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ScrewTighteningWorkPositionInfoSettingForm_KeyDown);
			this.tabControlBase.ResumeLayout(false);
			this.tabPageWorkPosition.ResumeLayout(false);
			this.tabPageWorkPosition.PerformLayout();
			this.panelWorkPositionBase.ResumeLayout(false);
			this.panelWorkPositionBase.PerformLayout();
			this.tabPageViaPointBefore.ResumeLayout(false);
			this.tabPageViaPointBefore.PerformLayout();
			this.panelViaPointBeforeBase.ResumeLayout(false);
			this.panelViaPointBeforeBase.PerformLayout();
			this.tabPageViaPointAfter.ResumeLayout(false);
			this.tabPageViaPointAfter.PerformLayout();
			this.panelViaPointAfterBase.ResumeLayout(false);
			this.panelViaPointAfterBase.PerformLayout();
			this.tabPageFeedingMotion.ResumeLayout(false);
			this.tabPageFeedingMotion.PerformLayout();
			this.flowLayoutPanelFeedingMotionBase.ResumeLayout(false);
			this.flowLayoutPanelFeedingMotionBase.PerformLayout();
			this.groupBoxFeedingMotionConfirmScrewPresence.ResumeLayout(false);
			this.groupBoxFeedingMotionConfirmScrewPresence.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.groupBoxFeedingMotionScrewFeeding.ResumeLayout(false);
			this.groupBoxFeedingMotionScrewFeeding.PerformLayout();
			this.flowLayoutPanel4.ResumeLayout(false);
			this.flowLayoutPanel4.PerformLayout();
			this.tableLayoutPanel17.ResumeLayout(false);
			this.tableLayoutPanel17.PerformLayout();
			this.tableLayoutPanelFeedingMotionScrewFeedingAfterRotationStopWaitTime.ResumeLayout(false);
			this.tableLayoutPanelFeedingMotionScrewFeedingAfterRotationStopWaitTime.PerformLayout();
			this.tabPageDiscardingMotion.ResumeLayout(false);
			this.tabPageDiscardingMotion.PerformLayout();
			this.tableLayoutPanelDiscardingMotionBase.ResumeLayout(false);
			this.tableLayoutPanelDiscardingMotionBase.PerformLayout();
			this.tabPageName.ResumeLayout(false);
			this.tabPageName.PerformLayout();
			this.flowLayoutPanelNameBase.ResumeLayout(false);
			this.flowLayoutPanelNameBase.PerformLayout();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.flowLayoutPanel2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlBase;
        private System.Windows.Forms.TabPage tabPageWorkPosition;
        private System.Windows.Forms.TabPage tabPageViaPointBefore;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.TabPage tabPageViaPointAfter;
        private System.Windows.Forms.TabPage tabPageFeedingMotion;
        private System.Windows.Forms.TabPage tabPageDiscardingMotion;
        private System.Windows.Forms.TabPage tabPageName;
        private BranoFen.Windows.SelGenerator.Form.UserControlPositionMovement userControlWorkPositionPositionMovement;
        private BranoFen.Windows.SelGenerator.Form.UserControlPositionMovement userControlViaPointBeforePositionMovement;
        private BranoFen.Windows.SelGenerator.Form.UserControlPositionMovement userControlViaPointAfterPositionMovement;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelNameBase;
        private MaxByteLengthTextBox maxByteLengthTextBoxNameName;
        private System.Windows.Forms.Label labelNameName;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelFeedingMotionBase;
        private System.Windows.Forms.GroupBox groupBoxFeedingMotionConfirmScrewPresence;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDiscardingMotionBase;
        private System.Windows.Forms.Label labelDiscardScrewMotionAfterDiscardingWaitTime;
        private NumericTextBox numericTextBoxDiscardScrewMotionAfterDiscardingWaitTime;
        private System.Windows.Forms.Label labelDiscardScrewMotionAfterDiscardingWaitTimeUnit;
        private System.Windows.Forms.CheckBox checkBoxFeedingMotionConfirmScrewPresenceSignal;
        private System.Windows.Forms.Label labelFeedingMotionConfirmScrewPresenceSignalInportNumber;
        private NumericTextBox numericTextBoxFeedingMotionConfirmScrewPresenceSignalInportNumber;
        private System.Windows.Forms.ComboBox comboBoxFeedingMotionConfirmScrewPresenceSignalLevel;
        private System.Windows.Forms.CheckBox checkBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutput;
        private System.Windows.Forms.Label labelFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutportNumber;
        private NumericTextBox numericTextBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutportNumber;
        private System.Windows.Forms.CheckBox checkBoxFeedingMotionConfirmScrewPresenceWaitRestartSignal;
        private System.Windows.Forms.Label labelFeedingMotionConfirmScrewPresenceWaitRestartSignalInportNumber;
        private NumericTextBox numericTextBoxFeedingMotionConfirmScrewPresenceWaitRestartSignalInportNumber;
        private System.Windows.Forms.ComboBox comboBoxFeedingMotionConfirmScrewPresenceWaitRestartSignalLevel;
        private System.Windows.Forms.GroupBox groupBoxFeedingMotionScrewFeeding;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
        private System.Windows.Forms.CheckBox checkBoxFeedingMotionScrewFeedingDriverRotationStopAfterFeeding;
        private System.Windows.Forms.Label labelFeedingMotionScrewFeedingFeedingTime;
        private NumericTextBox numericTextBoxFeedingMotionScrewFeedingFeedingTime;
        private System.Windows.Forms.ComboBox comboBoxFeedingMotionScrewFeedingDriverRotationSpeed;
        private System.Windows.Forms.Label labelFeedingMotionScrewFeedingFeedingTimeUnit;
        private System.Windows.Forms.Label labelFeedingMotionScrewFeedingDriverRotationSpeed;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFeedingMotionScrewFeedingAfterRotationStopWaitTime;
        private System.Windows.Forms.Label labelFeedingMotionScrewFeedingAfterRotationStopWaitTime;
        private NumericTextBox numericTextBoxFeedingMotionScrewFeedingAfterRotationStopWaitTime;
        private System.Windows.Forms.Label labelFeedingMotionScrewFeedingAfterRotationStopWaitTimeUnit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panelWorkPositionBase;
        private System.Windows.Forms.Panel panelViaPointBeforeBase;
        private System.Windows.Forms.Panel panelViaPointAfterBase;
    }
}
