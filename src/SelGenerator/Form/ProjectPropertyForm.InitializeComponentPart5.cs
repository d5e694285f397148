namespace BranoFen.Windows.SelGenerator.Form
{
    partial class ProjectPropertyForm
    {
        /// <summary>
        /// Designer layout; each control's texts and placement come from ProjectPropertyForm's
        /// resources.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectPropertyForm));
            // 
            // tableLayoutPanelScrewTighteningDriverStartSignalCommon
            // 
            tableLayoutPanelScrewTighteningDriverStartSignalCommon.Controls.Add(this.labelScrewTighteningDriverStartSignalCommonReverseSignalOutportNumber, 0, 2);
            tableLayoutPanelScrewTighteningDriverStartSignalCommon.Controls.Add(this.labelScrewTighteningDriverStartSignalCommonDirectionSignalSetupTime, 0, 3);
            tableLayoutPanelScrewTighteningDriverStartSignalCommon.Controls.Add(this.numericTextBoxScrewTighteningDriverStartSignalCommonReverseSignalOutportNumber, 1, 2);
            tableLayoutPanelScrewTighteningDriverStartSignalCommon.Controls.Add(this.numericTextBoxScrewTighteningDriverStartSignalCommonDirectionSignalSetupTime, 1, 3);
            tableLayoutPanelScrewTighteningDriverStartSignalCommon.Controls.Add(this.labelScrewTighteningDriverStartSignalCommonDirectionSignalSetupTimeUnit, 2, 3);
            tableLayoutPanelScrewTighteningDriverStartSignalCommon.Controls.Add(this.comboBoxScrewTighteningDriverStartSignalCommonForwardSignalActiveLevel, 2, 1);
            tableLayoutPanelScrewTighteningDriverStartSignalCommon.Controls.Add(this.comboBoxScrewTighteningDriverStartSignalCommonReverseSignalActiveLevel, 2, 2);
            tableLayoutPanelScrewTighteningDriverStartSignalCommon.Name = "tableLayoutPanelScrewTighteningDriverStartSignalCommon";
            // 
            // labelScrewTighteningDriverStartSignalCommonStartSignalOutportNumber
            // 
            resources.ApplyResources(this.labelScrewTighteningDriverStartSignalCommonStartSignalOutportNumber, "labelScrewTighteningDriverStartSignalCommonStartSignalOutportNumber");
            this.labelScrewTighteningDriverStartSignalCommonStartSignalOutportNumber.Name = "labelScrewTighteningDriverStartSignalCommonStartSignalOutportNumber";
            // 
            // numericTextBoxScrewTighteningDriverStartSignalCommonStartSignalOutportNumber
            // 
            resources.ApplyResources(this.numericTextBoxScrewTighteningDriverStartSignalCommonStartSignalOutportNumber, "numericTextBoxScrewTighteningDriverStartSignalCommonStartSignalOutportNumber");
            this.numericTextBoxScrewTighteningDriverStartSignalCommonStartSignalOutportNumber.DecimalDigits = 0;
            this.numericTextBoxScrewTighteningDriverStartSignalCommonStartSignalOutportNumber.IntegerDigits = 4;
            this.numericTextBoxScrewTighteningDriverStartSignalCommonStartSignalOutportNumber.MinusSignEnabled = false;
            this.numericTextBoxScrewTighteningDriverStartSignalCommonStartSignalOutportNumber.Name = "numericTextBoxScrewTighteningDriverStartSignalCommonStartSignalOutportNumber";
            // 
            // labelScrewTighteningDriverStartSignalCommonForwardSignalOutportNumber
            // 
            resources.ApplyResources(this.labelScrewTighteningDriverStartSignalCommonForwardSignalOutportNumber, "labelScrewTighteningDriverStartSignalCommonForwardSignalOutportNumber");
            this.labelScrewTighteningDriverStartSignalCommonForwardSignalOutportNumber.Name = "labelScrewTighteningDriverStartSignalCommonForwardSignalOutportNumber";
            // 
            // numericTextBoxScrewTighteningDriverStartSignalCommonForwardSignalOutportNumber
            // 
            resources.ApplyResources(this.numericTextBoxScrewTighteningDriverStartSignalCommonForwardSignalOutportNumber, "numericTextBoxScrewTighteningDriverStartSignalCommonForwardSignalOutportNumber");
            this.numericTextBoxScrewTighteningDriverStartSignalCommonForwardSignalOutportNumber.DecimalDigits = 0;
            this.numericTextBoxScrewTighteningDriverStartSignalCommonForwardSignalOutportNumber.IntegerDigits = 4;
            this.numericTextBoxScrewTighteningDriverStartSignalCommonForwardSignalOutportNumber.MinusSignEnabled = false;
            this.numericTextBoxScrewTighteningDriverStartSignalCommonForwardSignalOutportNumber.Name = "numericTextBoxScrewTighteningDriverStartSignalCommonForwardSignalOutportNumber";
            // 
            // labelScrewTighteningDriverStartSignalCommonReverseSignalOutportNumber
            // 
            resources.ApplyResources(this.labelScrewTighteningDriverStartSignalCommonReverseSignalOutportNumber, "labelScrewTighteningDriverStartSignalCommonReverseSignalOutportNumber");
            this.labelScrewTighteningDriverStartSignalCommonReverseSignalOutportNumber.Name = "labelScrewTighteningDriverStartSignalCommonReverseSignalOutportNumber";
            // 
            // labelScrewTighteningDriverStartSignalCommonDirectionSignalSetupTime
            // 
            resources.ApplyResources(this.labelScrewTighteningDriverStartSignalCommonDirectionSignalSetupTime, "labelScrewTighteningDriverStartSignalCommonDirectionSignalSetupTime");
            this.labelScrewTighteningDriverStartSignalCommonDirectionSignalSetupTime.Name = "labelScrewTighteningDriverStartSignalCommonDirectionSignalSetupTime";
            // 
            // numericTextBoxScrewTighteningDriverStartSignalCommonReverseSignalOutportNumber
            // 
            resources.ApplyResources(this.numericTextBoxScrewTighteningDriverStartSignalCommonReverseSignalOutportNumber, "numericTextBoxScrewTighteningDriverStartSignalCommonReverseSignalOutportNumber");
            this.numericTextBoxScrewTighteningDriverStartSignalCommonReverseSignalOutportNumber.DecimalDigits = 0;
            this.numericTextBoxScrewTighteningDriverStartSignalCommonReverseSignalOutportNumber.IntegerDigits = 4;
            this.numericTextBoxScrewTighteningDriverStartSignalCommonReverseSignalOutportNumber.MinusSignEnabled = false;
            this.numericTextBoxScrewTighteningDriverStartSignalCommonReverseSignalOutportNumber.Name = "numericTextBoxScrewTighteningDriverStartSignalCommonReverseSignalOutportNumber";
            // 
            // numericTextBoxScrewTighteningDriverStartSignalCommonDirectionSignalSetupTime
            // 
            resources.ApplyResources(this.numericTextBoxScrewTighteningDriverStartSignalCommonDirectionSignalSetupTime, "numericTextBoxScrewTighteningDriverStartSignalCommonDirectionSignalSetupTime");
            this.numericTextBoxScrewTighteningDriverStartSignalCommonDirectionSignalSetupTime.DecimalDigits = 2;
            this.numericTextBoxScrewTighteningDriverStartSignalCommonDirectionSignalSetupTime.IntegerDigits = 2;
            this.numericTextBoxScrewTighteningDriverStartSignalCommonDirectionSignalSetupTime.MinusSignEnabled = false;
            this.numericTextBoxScrewTighteningDriverStartSignalCommonDirectionSignalSetupTime.Name = "numericTextBoxScrewTighteningDriverStartSignalCommonDirectionSignalSetupTime";
            // 
            // labelScrewTighteningDriverStartSignalCommonDirectionSignalSetupTimeUnit
            // 
            resources.ApplyResources(this.labelScrewTighteningDriverStartSignalCommonDirectionSignalSetupTimeUnit, "labelScrewTighteningDriverStartSignalCommonDirectionSignalSetupTimeUnit");
            this.labelScrewTighteningDriverStartSignalCommonDirectionSignalSetupTimeUnit.Name = "labelScrewTighteningDriverStartSignalCommonDirectionSignalSetupTimeUnit";
            // 
            // comboBoxScrewTighteningDriverStartSignalCommonForwardSignalActiveLevel
            // 
            resources.ApplyResources(this.comboBoxScrewTighteningDriverStartSignalCommonForwardSignalActiveLevel, "comboBoxScrewTighteningDriverStartSignalCommonForwardSignalActiveLevel");
            this.comboBoxScrewTighteningDriverStartSignalCommonForwardSignalActiveLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxScrewTighteningDriverStartSignalCommonForwardSignalActiveLevel.FormattingEnabled = true;
            this.comboBoxScrewTighteningDriverStartSignalCommonForwardSignalActiveLevel.Name = "comboBoxScrewTighteningDriverStartSignalCommonForwardSignalActiveLevel";
            // 
            // comboBoxScrewTighteningDriverStartSignalCommonReverseSignalActiveLevel
            // 
            resources.ApplyResources(this.comboBoxScrewTighteningDriverStartSignalCommonReverseSignalActiveLevel, "comboBoxScrewTighteningDriverStartSignalCommonReverseSignalActiveLevel");
            this.comboBoxScrewTighteningDriverStartSignalCommonReverseSignalActiveLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxScrewTighteningDriverStartSignalCommonReverseSignalActiveLevel.FormattingEnabled = true;
            this.comboBoxScrewTighteningDriverStartSignalCommonReverseSignalActiveLevel.Name = "comboBoxScrewTighteningDriverStartSignalCommonReverseSignalActiveLevel";
            // 
            // groupBoxScrewTighteningDriverRotationSpeedSwitchingSignal
            // 
            resources.ApplyResources(this.groupBoxScrewTighteningDriverRotationSpeedSwitchingSignal, "groupBoxScrewTighteningDriverRotationSpeedSwitchingSignal");
            this.groupBoxScrewTighteningDriverRotationSpeedSwitchingSignal.Controls.Add(this.tableLayoutPanel17);
            this.groupBoxScrewTighteningDriverRotationSpeedSwitchingSignal.Name = "groupBoxScrewTighteningDriverRotationSpeedSwitchingSignal";
            this.groupBoxScrewTighteningDriverRotationSpeedSwitchingSignal.TabStop = false;
            // 
            // tableLayoutPanel17
            // 
            resources.ApplyResources(this.tableLayoutPanel17, "tableLayoutPanel17");
            this.tableLayoutPanel17.Controls.Add(this.checkBoxScrewTighteningDriverRotationSpeedSwitchingSignalUse, 0, 0);
            this.tableLayoutPanel17.Controls.Add(this.labelScrewTighteningDriverRotationSpeedSwitchingSignalOutportNumber, 0, 1);
            this.tableLayoutPanel17.Controls.Add(this.numericTextBoxScrewTighteningDriverRotationSpeedSwitchingSignalOutportNumber, 1, 1);
            this.tableLayoutPanel17.Controls.Add(this.comboBoxScrewTighteningDriverRotationSpeedSwitchingSignalLevel, 2, 1);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            // 
            // checkBoxScrewTighteningDriverRotationSpeedSwitchingSignalUse
            // 
            resources.ApplyResources(this.checkBoxScrewTighteningDriverRotationSpeedSwitchingSignalUse, "checkBoxScrewTighteningDriverRotationSpeedSwitchingSignalUse");
            this.tableLayoutPanel17.SetColumnSpan(this.checkBoxScrewTighteningDriverRotationSpeedSwitchingSignalUse, 3);
            this.checkBoxScrewTighteningDriverRotationSpeedSwitchingSignalUse.Name = "checkBoxScrewTighteningDriverRotationSpeedSwitchingSignalUse";
            this.checkBoxScrewTighteningDriverRotationSpeedSwitchingSignalUse.UseVisualStyleBackColor = true;
            this.checkBoxScrewTighteningDriverRotationSpeedSwitchingSignalUse.CheckedChanged += new System.EventHandler(this.checkBoxScrewTighteningDriverRotationSpeedSwitchingSignalUse_CheckedChanged);
            // 
            // labelScrewTighteningDriverRotationSpeedSwitchingSignalOutportNumber
            // 
            resources.ApplyResources(this.labelScrewTighteningDriverRotationSpeedSwitchingSignalOutportNumber, "labelScrewTighteningDriverRotationSpeedSwitchingSignalOutportNumber");
            this.labelScrewTighteningDriverRotationSpeedSwitchingSignalOutportNumber.Name = "labelScrewTighteningDriverRotationSpeedSwitchingSignalOutportNumber";
            // 
            // numericTextBoxScrewTighteningDriverRotationSpeedSwitchingSignalOutportNumber
            // 
            resources.ApplyResources(this.numericTextBoxScrewTighteningDriverRotationSpeedSwitchingSignalOutportNumber, "numericTextBoxScrewTighteningDriverRotationSpeedSwitchingSignalOutportNumber");
            this.numericTextBoxScrewTighteningDriverRotationSpeedSwitchingSignalOutportNumber.DecimalDigits = 0;
            this.numericTextBoxScrewTighteningDriverRotationSpeedSwitchingSignalOutportNumber.IntegerDigits = 4;
            this.numericTextBoxScrewTighteningDriverRotationSpeedSwitchingSignalOutportNumber.MinusSignEnabled = false;
            this.numericTextBoxScrewTighteningDriverRotationSpeedSwitchingSignalOutportNumber.Name = "numericTextBoxScrewTighteningDriverRotationSpeedSwitchingSignalOutportNumber";
            // 
            // comboBoxScrewTighteningDriverRotationSpeedSwitchingSignalLevel
            // 
            resources.ApplyResources(this.comboBoxScrewTighteningDriverRotationSpeedSwitchingSignalLevel, "comboBoxScrewTighteningDriverRotationSpeedSwitchingSignalLevel");
            this.comboBoxScrewTighteningDriverRotationSpeedSwitchingSignalLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxScrewTighteningDriverRotationSpeedSwitchingSignalLevel.FormattingEnabled = true;
            this.comboBoxScrewTighteningDriverRotationSpeedSwitchingSignalLevel.Name = "comboBoxScrewTighteningDriverRotationSpeedSwitchingSignalLevel";
            // 
            // flowLayoutPanel19
            // 
            resources.ApplyResources(this.flowLayoutPanel19, "flowLayoutPanel19");
            this.flowLayoutPanel19.Controls.Add(this.groupBoxScrewTighteningDriverTorqueupSignal);
            this.flowLayoutPanel19.Controls.Add(this.groupBoxScrewTighteningDriverSuctionCommandSignal);
            this.flowLayoutPanel19.Name = "flowLayoutPanel19";
            // 
            // groupBoxScrewTighteningDriverTorqueupSignal
            // 
            resources.ApplyResources(this.groupBoxScrewTighteningDriverTorqueupSignal, "groupBoxScrewTighteningDriverTorqueupSignal");
            this.groupBoxScrewTighteningDriverTorqueupSignal.Controls.Add(this.flowLayoutPanel22);
            this.groupBoxScrewTighteningDriverTorqueupSignal.Name = "groupBoxScrewTighteningDriverTorqueupSignal";
            this.groupBoxScrewTighteningDriverTorqueupSignal.TabStop = false;
            // 
            // flowLayoutPanel22
            // 
            resources.ApplyResources(this.flowLayoutPanel22, "flowLayoutPanel22");
            this.flowLayoutPanel22.Controls.Add(this.tableLayoutPanel18);
            this.flowLayoutPanel22.Controls.Add(this.radioButtonScrewTighteningDriverTorqueupSignalResetByResetSignal);
            this.flowLayoutPanel22.Controls.Add(this.tableLayoutPanelScrewTighteningDriverTorqueupSignalResetByResetSignal);
            this.flowLayoutPanel22.Controls.Add(this.radioButtonScrewTighteningDriverTorqueupSignalResetByStartSignalOff);
            this.flowLayoutPanel22.Name = "flowLayoutPanel22";
            // 
            // tableLayoutPanel18
            // 
            resources.ApplyResources(this.tableLayoutPanel18, "tableLayoutPanel18");
            this.tableLayoutPanel18.Controls.Add(this.labelScrewTighteningDriverTorqueupSignalInportNumber, 0, 0);
            this.tableLayoutPanel18.Controls.Add(this.numericTextBoxScrewTighteningDriverTorqueupSignalInportNumber, 1, 0);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            // 
            // labelScrewTighteningDriverTorqueupSignalInportNumber
            // 
            resources.ApplyResources(this.labelScrewTighteningDriverTorqueupSignalInportNumber, "labelScrewTighteningDriverTorqueupSignalInportNumber");
            this.labelScrewTighteningDriverTorqueupSignalInportNumber.Name = "labelScrewTighteningDriverTorqueupSignalInportNumber";
            // 
            // numericTextBoxScrewTighteningDriverTorqueupSignalInportNumber
            // 
            resources.ApplyResources(this.numericTextBoxScrewTighteningDriverTorqueupSignalInportNumber, "numericTextBoxScrewTighteningDriverTorqueupSignalInportNumber");
            this.numericTextBoxScrewTighteningDriverTorqueupSignalInportNumber.DecimalDigits = 0;
            this.numericTextBoxScrewTighteningDriverTorqueupSignalInportNumber.IntegerDigits = 4;
            this.numericTextBoxScrewTighteningDriverTorqueupSignalInportNumber.MinusSignEnabled = false;
            this.numericTextBoxScrewTighteningDriverTorqueupSignalInportNumber.Name = "numericTextBoxScrewTighteningDriverTorqueupSignalInportNumber";
            // 
            // radioButtonScrewTighteningDriverTorqueupSignalResetByResetSignal
            // 
            resources.ApplyResources(this.radioButtonScrewTighteningDriverTorqueupSignalResetByResetSignal, "radioButtonScrewTighteningDriverTorqueupSignalResetByResetSignal");
            this.radioButtonScrewTighteningDriverTorqueupSignalResetByResetSignal.Name = "radioButtonScrewTighteningDriverTorqueupSignalResetByResetSignal";
            this.radioButtonScrewTighteningDriverTorqueupSignalResetByResetSignal.TabStop = true;
            this.radioButtonScrewTighteningDriverTorqueupSignalResetByResetSignal.UseVisualStyleBackColor = true;
            this.radioButtonScrewTighteningDriverTorqueupSignalResetByResetSignal.CheckedChanged += new System.EventHandler(this.radioButtonScrewTighteningDriverTorqueupSignalResetType_CheckedChanged);
            // 
            // tableLayoutPanelScrewTighteningDriverTorqueupSignalResetByResetSignal
            // 
            resources.ApplyResources(this.tableLayoutPanelScrewTighteningDriverTorqueupSignalResetByResetSignal, "tableLayoutPanelScrewTighteningDriverTorqueupSignalResetByResetSignal");
            this.tableLayoutPanelScrewTighteningDriverTorqueupSignalResetByResetSignal.Controls.Add(this.labelScrewTighteningDriverTorqueupSignalResetSignalOutportNumber, 0, 0);
            this.tableLayoutPanelScrewTighteningDriverTorqueupSignalResetByResetSignal.Controls.Add(this.numericTextBoxScrewTighteningDriverTorqueupSignalResetSignalOutportNumber, 1, 0);
            this.tableLayoutPanelScrewTighteningDriverTorqueupSignalResetByResetSignal.Controls.Add(this.labelScrewTighteningDriverTorqueupSignalResetSignalPulseWidth, 0, 1);
            this.tableLayoutPanelScrewTighteningDriverTorqueupSignalResetByResetSignal.Controls.Add(this.numericTextBoxScrewTighteningDriverTorqueupSignalResetSignalPulseWidth, 1, 1);
            this.tableLayoutPanelScrewTighteningDriverTorqueupSignalResetByResetSignal.Controls.Add(this.labelScrewTighteningDriverTorqueupSignalResetSignalPulseWidthUnit, 2, 1);
            this.tableLayoutPanelScrewTighteningDriverTorqueupSignalResetByResetSignal.Name = "tableLayoutPanelScrewTighteningDriverTorqueupSignalResetByResetSignal";
            // 
            // labelScrewTighteningDriverTorqueupSignalResetSignalOutportNumber
            // 
            resources.ApplyResources(this.labelScrewTighteningDriverTorqueupSignalResetSignalOutportNumber, "labelScrewTighteningDriverTorqueupSignalResetSignalOutportNumber");
            this.labelScrewTighteningDriverTorqueupSignalResetSignalOutportNumber.Name = "labelScrewTighteningDriverTorqueupSignalResetSignalOutportNumber";
            // 
            // numericTextBoxScrewTighteningDriverTorqueupSignalResetSignalOutportNumber
            // 
            resources.ApplyResources(this.numericTextBoxScrewTighteningDriverTorqueupSignalResetSignalOutportNumber, "numericTextBoxScrewTighteningDriverTorqueupSignalResetSignalOutportNumber");
            this.numericTextBoxScrewTighteningDriverTorqueupSignalResetSignalOutportNumber.DecimalDigits = 0;
            this.numericTextBoxScrewTighteningDriverTorqueupSignalResetSignalOutportNumber.IntegerDigits = 4;
            this.numericTextBoxScrewTighteningDriverTorqueupSignalResetSignalOutportNumber.MinusSignEnabled = false;
            this.numericTextBoxScrewTighteningDriverTorqueupSignalResetSignalOutportNumber.Name = "numericTextBoxScrewTighteningDriverTorqueupSignalResetSignalOutportNumber";
            // 
            // labelScrewTighteningDriverTorqueupSignalResetSignalPulseWidth
            // 
            resources.ApplyResources(this.labelScrewTighteningDriverTorqueupSignalResetSignalPulseWidth, "labelScrewTighteningDriverTorqueupSignalResetSignalPulseWidth");
            this.labelScrewTighteningDriverTorqueupSignalResetSignalPulseWidth.Name = "labelScrewTighteningDriverTorqueupSignalResetSignalPulseWidth";
            // 
            // numericTextBoxScrewTighteningDriverTorqueupSignalResetSignalPulseWidth
            // 
            resources.ApplyResources(this.numericTextBoxScrewTighteningDriverTorqueupSignalResetSignalPulseWidth, "numericTextBoxScrewTighteningDriverTorqueupSignalResetSignalPulseWidth");
            this.numericTextBoxScrewTighteningDriverTorqueupSignalResetSignalPulseWidth.DecimalDigits = 2;
            this.numericTextBoxScrewTighteningDriverTorqueupSignalResetSignalPulseWidth.IntegerDigits = 2;
            this.numericTextBoxScrewTighteningDriverTorqueupSignalResetSignalPulseWidth.MinusSignEnabled = false;
            this.numericTextBoxScrewTighteningDriverTorqueupSignalResetSignalPulseWidth.Name = "numericTextBoxScrewTighteningDriverTorqueupSignalResetSignalPulseWidth";
            // 
            // labelScrewTighteningDriverTorqueupSignalResetSignalPulseWidthUnit
            // 
            resources.ApplyResources(this.labelScrewTighteningDriverTorqueupSignalResetSignalPulseWidthUnit, "labelScrewTighteningDriverTorqueupSignalResetSignalPulseWidthUnit");
            this.labelScrewTighteningDriverTorqueupSignalResetSignalPulseWidthUnit.Name = "labelScrewTighteningDriverTorqueupSignalResetSignalPulseWidthUnit";
            // 
            // radioButtonScrewTighteningDriverTorqueupSignalResetByStartSignalOff
            // 
            resources.ApplyResources(this.radioButtonScrewTighteningDriverTorqueupSignalResetByStartSignalOff, "radioButtonScrewTighteningDriverTorqueupSignalResetByStartSignalOff");
            this.radioButtonScrewTighteningDriverTorqueupSignalResetByStartSignalOff.Name = "radioButtonScrewTighteningDriverTorqueupSignalResetByStartSignalOff";
            this.radioButtonScrewTighteningDriverTorqueupSignalResetByStartSignalOff.TabStop = true;
            this.radioButtonScrewTighteningDriverTorqueupSignalResetByStartSignalOff.UseVisualStyleBackColor = true;
            this.radioButtonScrewTighteningDriverTorqueupSignalResetByStartSignalOff.CheckedChanged += new System.EventHandler(this.radioButtonScrewTighteningDriverTorqueupSignalResetType_CheckedChanged);
            // 
            // groupBoxScrewTighteningDriverSuctionCommandSignal
            // 
            resources.ApplyResources(this.groupBoxScrewTighteningDriverSuctionCommandSignal, "groupBoxScrewTighteningDriverSuctionCommandSignal");
            this.groupBoxScrewTighteningDriverSuctionCommandSignal.Controls.Add(this.tableLayoutPanel13);
            this.groupBoxScrewTighteningDriverSuctionCommandSignal.Name = "groupBoxScrewTighteningDriverSuctionCommandSignal";
            this.groupBoxScrewTighteningDriverSuctionCommandSignal.TabStop = false;
            // 
            // tableLayoutPanel13
            // 
            resources.ApplyResources(this.tableLayoutPanel13, "tableLayoutPanel13");
            this.tableLayoutPanel13.Controls.Add(this.labelScrewTighteningDriverSuctionCommandSignalOutportNumber, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.numericTextBoxScrewTighteningDriverSuctionCommandSignalOutportNumber, 1, 0);
            this.tableLayoutPanel13.Controls.Add(this.comboBoxScrewTighteningDriverSuctionCommandSignalActiveLevel, 2, 0);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            // 
            // labelScrewTighteningDriverSuctionCommandSignalOutportNumber
            // 
            resources.ApplyResources(this.labelScrewTighteningDriverSuctionCommandSignalOutportNumber, "labelScrewTighteningDriverSuctionCommandSignalOutportNumber");
            this.labelScrewTighteningDriverSuctionCommandSignalOutportNumber.Name = "labelScrewTighteningDriverSuctionCommandSignalOutportNumber";
            // 
            // numericTextBoxScrewTighteningDriverSuctionCommandSignalOutportNumber
            // 
            resources.ApplyResources(this.numericTextBoxScrewTighteningDriverSuctionCommandSignalOutportNumber, "numericTextBoxScrewTighteningDriverSuctionCommandSignalOutportNumber");
            this.numericTextBoxScrewTighteningDriverSuctionCommandSignalOutportNumber.DecimalDigits = 0;
            this.numericTextBoxScrewTighteningDriverSuctionCommandSignalOutportNumber.IntegerDigits = 4;
            this.numericTextBoxScrewTighteningDriverSuctionCommandSignalOutportNumber.MinusSignEnabled = false;
            this.numericTextBoxScrewTighteningDriverSuctionCommandSignalOutportNumber.Name = "numericTextBoxScrewTighteningDriverSuctionCommandSignalOutportNumber";
            // 
            // comboBoxScrewTighteningDriverSuctionCommandSignalActiveLevel
            // 
            resources.ApplyResources(this.comboBoxScrewTighteningDriverSuctionCommandSignalActiveLevel, "comboBoxScrewTighteningDriverSuctionCommandSignalActiveLevel");
            this.comboBoxScrewTighteningDriverSuctionCommandSignalActiveLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxScrewTighteningDriverSuctionCommandSignalActiveLevel.FormattingEnabled = true;
            this.comboBoxScrewTighteningDriverSuctionCommandSignalActiveLevel.Name = "comboBoxScrewTighteningDriverSuctionCommandSignalActiveLevel";
            // 
            // tabPageScrewTighteningZMotion
            // 
            this.tabPageScrewTighteningZMotion.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageScrewTighteningZMotion.Controls.Add(this.panelScrewTighteningZMotionDriverZMotionsBase);
            resources.ApplyResources(this.tabPageScrewTighteningZMotion, "tabPageScrewTighteningZMotion");
            this.tabPageScrewTighteningZMotion.Name = "tabPageScrewTighteningZMotion";
            // 
            // panelScrewTighteningZMotionDriverZMotionsBase
            // 
            resources.ApplyResources(this.panelScrewTighteningZMotionDriverZMotionsBase, "panelScrewTighteningZMotionDriverZMotionsBase");
            this.panelScrewTighteningZMotionDriverZMotionsBase.Controls.Add(this.userControlScrewTighteningZMotionDriverZMotions);
            this.panelScrewTighteningZMotionDriverZMotionsBase.Name = "panelScrewTighteningZMotionDriverZMotionsBase";
            // 
            // userControlScrewTighteningZMotionDriverZMotions
            // 
            resources.ApplyResources(this.userControlScrewTighteningZMotionDriverZMotions, "userControlScrewTighteningZMotionDriverZMotions");
            this.userControlScrewTighteningZMotionDriverZMotions.Name = "userControlScrewTighteningZMotionDriverZMotions";
            // 
            // tabPageScrewTighteningFeederPoint
            // 
            this.tabPageScrewTighteningFeederPoint.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageScrewTighteningFeederPoint.Controls.Add(this.panelScrewTighteningFeederPointBase);
            resources.ApplyResources(this.tabPageScrewTighteningFeederPoint, "tabPageScrewTighteningFeederPoint");
            this.tabPageScrewTighteningFeederPoint.Name = "tabPageScrewTighteningFeederPoint";
            // 
            // panelScrewTighteningFeederPointBase
            // 
            resources.ApplyResources(this.panelScrewTighteningFeederPointBase, "panelScrewTighteningFeederPointBase");
            this.panelScrewTighteningFeederPointBase.Controls.Add(this.userControlScrewTighteningFeederInfoList);
            this.panelScrewTighteningFeederPointBase.Name = "panelScrewTighteningFeederPointBase";
            // 
            // userControlScrewTighteningFeederInfoList
            // 
            resources.ApplyResources(this.userControlScrewTighteningFeederInfoList, "userControlScrewTighteningFeederInfoList");
            this.userControlScrewTighteningFeederInfoList.Name = "userControlScrewTighteningFeederInfoList";
            // 
            // tabPageScrewTighteningDiscardScrewPoint
            // 
            this.tabPageScrewTighteningDiscardScrewPoint.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageScrewTighteningDiscardScrewPoint.Controls.Add(this.panelScrewTighteningDiscardScrewPointBase);
            resources.ApplyResources(this.tabPageScrewTighteningDiscardScrewPoint, "tabPageScrewTighteningDiscardScrewPoint");
            this.tabPageScrewTighteningDiscardScrewPoint.Name = "tabPageScrewTighteningDiscardScrewPoint";
            // 
            // panelScrewTighteningDiscardScrewPointBase
            // 
            resources.ApplyResources(this.panelScrewTighteningDiscardScrewPointBase, "panelScrewTighteningDiscardScrewPointBase");
            this.panelScrewTighteningDiscardScrewPointBase.Controls.Add(this.userControlScrewTighteningWorkPositionDiscardScrewInfoList);
            this.panelScrewTighteningDiscardScrewPointBase.Name = "panelScrewTighteningDiscardScrewPointBase";
            // 
            // userControlScrewTighteningWorkPositionDiscardScrewInfoList
            // 
            resources.ApplyResources(this.userControlScrewTighteningWorkPositionDiscardScrewInfoList, "userControlScrewTighteningWorkPositionDiscardScrewInfoList");
            this.userControlScrewTighteningWorkPositionDiscardScrewInfoList.Name = "userControlScrewTighteningWorkPositionDiscardScrewInfoList";
            // 
            // tabPageScrewTighteningCondition
            // 
            this.tabPageScrewTighteningCondition.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageScrewTighteningCondition.Controls.Add(this.panelScrewTighteningConditionBase);
            resources.ApplyResources(this.tabPageScrewTighteningCondition, "tabPageScrewTighteningCondition");
            this.tabPageScrewTighteningCondition.Name = "tabPageScrewTighteningCondition";
            // 
            // panelScrewTighteningConditionBase
            // 
            resources.ApplyResources(this.panelScrewTighteningConditionBase, "panelScrewTighteningConditionBase");
            this.panelScrewTighteningConditionBase.Controls.Add(this.userControlScrewTighteningConditionInfoList);
            this.panelScrewTighteningConditionBase.Name = "panelScrewTighteningConditionBase";
            // 
            // userControlScrewTighteningConditionInfoList
            // 
            resources.ApplyResources(this.userControlScrewTighteningConditionInfoList, "userControlScrewTighteningConditionInfoList");
            this.userControlScrewTighteningConditionInfoList.Name = "userControlScrewTighteningConditionInfoList";
            // 
            // tabPageScrewTighteningError
            // 
            this.tabPageScrewTighteningError.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageScrewTighteningError.Controls.Add(this.flowLayoutPanelScrewTighteningErrorBase);
            resources.ApplyResources(this.tabPageScrewTighteningError, "tabPageScrewTighteningError");
            this.tabPageScrewTighteningError.Name = "tabPageScrewTighteningError";
            // 
            // flowLayoutPanelScrewTighteningErrorBase
            // 
            resources.ApplyResources(this.flowLayoutPanelScrewTighteningErrorBase, "flowLayoutPanelScrewTighteningErrorBase");
            this.flowLayoutPanelScrewTighteningErrorBase.Controls.Add(this.groupBoxScrewTighteningErrorErrorDetectionSignal);
            this.flowLayoutPanelScrewTighteningErrorBase.Controls.Add(this.groupBoxScrewTighteningErrorProgramEndResumeTriggerSignal);
            this.flowLayoutPanelScrewTighteningErrorBase.Name = "flowLayoutPanelScrewTighteningErrorBase";
            // 
            // groupBoxScrewTighteningErrorErrorDetectionSignal
            // 
            resources.ApplyResources(this.groupBoxScrewTighteningErrorErrorDetectionSignal, "groupBoxScrewTighteningErrorErrorDetectionSignal");
            this.groupBoxScrewTighteningErrorErrorDetectionSignal.Controls.Add(this.tableLayoutPanel20);
            this.groupBoxScrewTighteningErrorErrorDetectionSignal.Name = "groupBoxScrewTighteningErrorErrorDetectionSignal";
            this.groupBoxScrewTighteningErrorErrorDetectionSignal.TabStop = false;
            // 
            // tableLayoutPanel20
            // 
            resources.ApplyResources(this.tableLayoutPanel20, "tableLayoutPanel20");
            this.tableLayoutPanel20.Controls.Add(this.checkBoxScrewTighteningErrorErrorDetectionSignalOutput, 0, 0);
            this.tableLayoutPanel20.Controls.Add(this.labelScrewTighteningErrorErrorDetectionSignalOutportNumber, 0, 1);
            this.tableLayoutPanel20.Controls.Add(this.numericTextBoxScrewTighteningErrorErrorDetectionSignalOutportNumber, 1, 1);
            this.tableLayoutPanel20.Name = "tableLayoutPanel20";
            // 
            // checkBoxScrewTighteningErrorErrorDetectionSignalOutput
            // 
            resources.ApplyResources(this.checkBoxScrewTighteningErrorErrorDetectionSignalOutput, "checkBoxScrewTighteningErrorErrorDetectionSignalOutput");
            this.tableLayoutPanel20.SetColumnSpan(this.checkBoxScrewTighteningErrorErrorDetectionSignalOutput, 2);
            this.checkBoxScrewTighteningErrorErrorDetectionSignalOutput.Name = "checkBoxScrewTighteningErrorErrorDetectionSignalOutput";
            this.checkBoxScrewTighteningErrorErrorDetectionSignalOutput.UseVisualStyleBackColor = true;
            this.checkBoxScrewTighteningErrorErrorDetectionSignalOutput.CheckedChanged += new System.EventHandler(this.checkBoxScrewTighteningErrorErrorDetectionSignalOutput_CheckedChanged);
            // 
            // labelScrewTighteningErrorErrorDetectionSignalOutportNumber
            // 
            resources.ApplyResources(this.labelScrewTighteningErrorErrorDetectionSignalOutportNumber, "labelScrewTighteningErrorErrorDetectionSignalOutportNumber");
            this.labelScrewTighteningErrorErrorDetectionSignalOutportNumber.Name = "labelScrewTighteningErrorErrorDetectionSignalOutportNumber";
            // 
            // numericTextBoxScrewTighteningErrorErrorDetectionSignalOutportNumber
            // 
            resources.ApplyResources(this.numericTextBoxScrewTighteningErrorErrorDetectionSignalOutportNumber, "numericTextBoxScrewTighteningErrorErrorDetectionSignalOutportNumber");
            this.numericTextBoxScrewTighteningErrorErrorDetectionSignalOutportNumber.DecimalDigits = 0;
            this.numericTextBoxScrewTighteningErrorErrorDetectionSignalOutportNumber.IntegerDigits = 4;
            this.numericTextBoxScrewTighteningErrorErrorDetectionSignalOutportNumber.MinusSignEnabled = false;
            this.numericTextBoxScrewTighteningErrorErrorDetectionSignalOutportNumber.Name = "numericTextBoxScrewTighteningErrorErrorDetectionSignalOutportNumber";
            // 
            // groupBoxScrewTighteningErrorProgramEndResumeTriggerSignal
            // 
            resources.ApplyResources(this.groupBoxScrewTighteningErrorProgramEndResumeTriggerSignal, "groupBoxScrewTighteningErrorProgramEndResumeTriggerSignal");
            this.groupBoxScrewTighteningErrorProgramEndResumeTriggerSignal.Controls.Add(this.tableLayoutPanel21);
            this.groupBoxScrewTighteningErrorProgramEndResumeTriggerSignal.Name = "groupBoxScrewTighteningErrorProgramEndResumeTriggerSignal";
            this.groupBoxScrewTighteningErrorProgramEndResumeTriggerSignal.TabStop = false;
            // 
            // tableLayoutPanel21
            // 
            resources.ApplyResources(this.tableLayoutPanel21, "tableLayoutPanel21");
            this.tableLayoutPanel21.Controls.Add(this.labelScrewTighteningErrorProgramEndResumeTriggerSignalInportNumber, 0, 0);
            this.tableLayoutPanel21.Controls.Add(this.numericTextBoxScrewTighteningErrorProgramEndResumeTriggerSignalInportNumber, 1, 0);
            this.tableLayoutPanel21.Controls.Add(this.comboBoxScrewTighteningErrorProgramEndResumeTriggerSignalLevel, 2, 0);
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            // 
            // labelScrewTighteningErrorProgramEndResumeTriggerSignalInportNumber
            // 
            resources.ApplyResources(this.labelScrewTighteningErrorProgramEndResumeTriggerSignalInportNumber, "labelScrewTighteningErrorProgramEndResumeTriggerSignalInportNumber");
            this.labelScrewTighteningErrorProgramEndResumeTriggerSignalInportNumber.Name = "labelScrewTighteningErrorProgramEndResumeTriggerSignalInportNumber";
            // 
            // numericTextBoxScrewTighteningErrorProgramEndResumeTriggerSignalInportNumber
            // 
            resources.ApplyResources(this.numericTextBoxScrewTighteningErrorProgramEndResumeTriggerSignalInportNumber, "numericTextBoxScrewTighteningErrorProgramEndResumeTriggerSignalInportNumber");
            this.numericTextBoxScrewTighteningErrorProgramEndResumeTriggerSignalInportNumber.DecimalDigits = 0;
            this.numericTextBoxScrewTighteningErrorProgramEndResumeTriggerSignalInportNumber.IntegerDigits = 4;
            this.numericTextBoxScrewTighteningErrorProgramEndResumeTriggerSignalInportNumber.MinusSignEnabled = false;
            this.numericTextBoxScrewTighteningErrorProgramEndResumeTriggerSignalInportNumber.Name = "numericTextBoxScrewTighteningErrorProgramEndResumeTriggerSignalInportNumber";
            // 
            // comboBoxScrewTighteningErrorProgramEndResumeTriggerSignalLevel
            // 
            resources.ApplyResources(this.comboBoxScrewTighteningErrorProgramEndResumeTriggerSignalLevel, "comboBoxScrewTighteningErrorProgramEndResumeTriggerSignalLevel");
            this.comboBoxScrewTighteningErrorProgramEndResumeTriggerSignalLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxScrewTighteningErrorProgramEndResumeTriggerSignalLevel.FormattingEnabled = true;
            this.comboBoxScrewTighteningErrorProgramEndResumeTriggerSignalLevel.Name = "comboBoxScrewTighteningErrorProgramEndResumeTriggerSignalLevel";
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage7.Controls.Add(this.tableLayoutPanelCpVel);
            resources.ApplyResources(this.tabPage7, "tabPage7");
            this.tabPage7.Name = "tabPage7";
            // 
            // tableLayoutPanelCpVel
            // 
            resources.ApplyResources(this.tableLayoutPanelCpVel, "tableLayoutPanelCpVel");
            this.tableLayoutPanelCpVel.Controls.Add(this.numericTextBoxCpDcl, 1, 2);
            this.tableLayoutPanelCpVel.Controls.Add(this.labelCpDcl, 0, 2);
            this.tableLayoutPanelCpVel.Controls.Add(this.labelCpAccUnit, 2, 1);
            this.tableLayoutPanelCpVel.Controls.Add(this.numericTextBoxCpAcc, 1, 1);
            this.tableLayoutPanelCpVel.Controls.Add(this.labelCpAcc, 0, 1);
            this.tableLayoutPanelCpVel.Controls.Add(this.labelCpVelUnit, 2, 0);
            this.tableLayoutPanelCpVel.Controls.Add(this.labelCpVel, 0, 0);
            this.tableLayoutPanelCpVel.Controls.Add(this.numericTextBoxCpVel, 1, 0);
            this.tableLayoutPanelCpVel.Controls.Add(this.label3, 2, 2);
            this.tableLayoutPanelCpVel.Name = "tableLayoutPanelCpVel";
            // 
            // numericTextBoxCpDcl
            // 
            resources.ApplyResources(this.numericTextBoxCpDcl, "numericTextBoxCpDcl");
            this.numericTextBoxCpDcl.DecimalDigits = 2;
            this.numericTextBoxCpDcl.IntegerDigits = 1;
            this.numericTextBoxCpDcl.MinusSignEnabled = false;
            this.numericTextBoxCpDcl.Name = "numericTextBoxCpDcl";
            // 
            // labelCpDcl
            // 
            resources.ApplyResources(this.labelCpDcl, "labelCpDcl");
            this.labelCpDcl.Name = "labelCpDcl";
            // 
            // labelCpAccUnit
            // 
            resources.ApplyResources(this.labelCpAccUnit, "labelCpAccUnit");
            this.labelCpAccUnit.Name = "labelCpAccUnit";
            // 
            // numericTextBoxCpAcc
            // 
            resources.ApplyResources(this.numericTextBoxCpAcc, "numericTextBoxCpAcc");
            this.numericTextBoxCpAcc.DecimalDigits = 2;
            this.numericTextBoxCpAcc.IntegerDigits = 1;
            this.numericTextBoxCpAcc.MinusSignEnabled = false;
            this.numericTextBoxCpAcc.Name = "numericTextBoxCpAcc";
            // 
            // labelCpAcc
            // 
            resources.ApplyResources(this.labelCpAcc, "labelCpAcc");
            this.labelCpAcc.Name = "labelCpAcc";
            // 
            // labelCpVelUnit
            // 
            resources.ApplyResources(this.labelCpVelUnit, "labelCpVelUnit");
            this.labelCpVelUnit.Name = "labelCpVelUnit";
            // 
            // labelCpVel
            // 
            resources.ApplyResources(this.labelCpVel, "labelCpVel");
            this.labelCpVel.Name = "labelCpVel";
            // 
            // numericTextBoxCpVel
            // 
            resources.ApplyResources(this.numericTextBoxCpVel, "numericTextBoxCpVel");
            this.numericTextBoxCpVel.DecimalDigits = 0;
            this.numericTextBoxCpVel.IntegerDigits = 4;
            this.numericTextBoxCpVel.MinusSignEnabled = false;
            this.numericTextBoxCpVel.Name = "numericTextBoxCpVel";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage8.Controls.Add(this.tableLayoutPanelPositionNumber);
            resources.ApplyResources(this.tabPage8, "tabPage8");
            this.tabPage8.Name = "tabPage8";
            // 
            // tableLayoutPanelPositionNumber
            // 
            resources.ApplyResources(this.tableLayoutPanelPositionNumber, "tableLayoutPanelPositionNumber");
            this.tableLayoutPanelPositionNumber.Controls.Add(this.numericTextBoxPotisionNumber, 1, 1);
            this.tableLayoutPanelPositionNumber.Controls.Add(this.labelOutputPositionNumber, 0, 1);
            this.tableLayoutPanelPositionNumber.Name = "tableLayoutPanelPositionNumber";
            // 
            // numericTextBoxPotisionNumber
            // 
            resources.ApplyResources(this.numericTextBoxPotisionNumber, "numericTextBoxPotisionNumber");
            this.numericTextBoxPotisionNumber.DecimalDigits = 0;
            this.numericTextBoxPotisionNumber.IntegerDigits = 8;
            this.numericTextBoxPotisionNumber.MinusSignEnabled = false;
            this.numericTextBoxPotisionNumber.Name = "numericTextBoxPotisionNumber";
            // 
            // labelOutputPositionNumber
            // 
            resources.ApplyResources(this.labelOutputPositionNumber, "labelOutputPositionNumber");
            this.labelOutputPositionNumber.Name = "labelOutputPositionNumber";
            // 
            // tabPageSimulation
            // 
            this.tabPageSimulation.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageSimulation.Controls.Add(this.tabControlSimulation);
            resources.ApplyResources(this.tabPageSimulation, "tabPageSimulation");
            this.tabPageSimulation.Name = "tabPageSimulation";
            // 
            // tabControlSimulation
            // 
            this.tabControlSimulation.Controls.Add(this.tabPageSimulationParameter);
            this.tabControlSimulation.Controls.Add(this.tabPageSimulationTrackData);
            resources.ApplyResources(this.tabControlSimulation, "tabControlSimulation");
            this.tabControlSimulation.Name = "tabControlSimulation";
            this.tabControlSimulation.SelectedIndex = 0;
            // 
            // tabPageSimulationParameter
            // 
            this.tabPageSimulationParameter.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageSimulationParameter.Controls.Add(this.tableLayoutPanelSimulationParameterBase);
            resources.ApplyResources(this.tabPageSimulationParameter, "tabPageSimulationParameter");
            this.tabPageSimulationParameter.Name = "tabPageSimulationParameter";
            // 
            // tableLayoutPanelSimulationParameterBase
            // 
            resources.ApplyResources(this.tableLayoutPanelSimulationParameterBase, "tableLayoutPanelSimulationParameterBase");
            this.tableLayoutPanelSimulationParameterBase.Controls.Add(this.groupBoxSimulationCommonToAllAxesParameter, 0, 0);
            this.tableLayoutPanelSimulationParameterBase.Controls.Add(this.groupBoxSimulationAxisSpecificParameter, 0, 1);
            this.tableLayoutPanelSimulationParameterBase.Controls.Add(this.buttonImport, 0, 2);
            this.tableLayoutPanelSimulationParameterBase.Name = "tableLayoutPanelSimulationParameterBase";
            // 
            // groupBoxSimulationCommonToAllAxesParameter
            // 
            resources.ApplyResources(this.groupBoxSimulationCommonToAllAxesParameter, "groupBoxSimulationCommonToAllAxesParameter");
            this.groupBoxSimulationCommonToAllAxesParameter.Controls.Add(this.tableLayoutPanelSimulationCommonToAllAxesParameter);
            this.groupBoxSimulationCommonToAllAxesParameter.Name = "groupBoxSimulationCommonToAllAxesParameter";
            this.groupBoxSimulationCommonToAllAxesParameter.TabStop = false;
            // 
            // tableLayoutPanelSimulationCommonToAllAxesParameter
            // 
            resources.ApplyResources(this.tableLayoutPanelSimulationCommonToAllAxesParameter, "tableLayoutPanelSimulationCommonToAllAxesParameter");
            this.tableLayoutPanelSimulationCommonToAllAxesParameter.Controls.Add(this.labelSimulationCommonToAllAxesParameterAccelerationMaxUnit, 3, 1);
            this.tableLayoutPanelSimulationCommonToAllAxesParameter.Controls.Add(this.labelSimulationCommonToAllAxesParameterAccelerationMax, 1, 1);
            this.tableLayoutPanelSimulationCommonToAllAxesParameter.Controls.Add(this.numericTextBoxSimulationCommonToAllAxesParameterAccelerationMax, 2, 1);
            this.tableLayoutPanelSimulationCommonToAllAxesParameter.Controls.Add(this.labelSimulationCommonToAllAxesParameterDecelerationMax, 1, 2);
            this.tableLayoutPanelSimulationCommonToAllAxesParameter.Controls.Add(this.numericTextBoxSimulationCommonToAllAxesParameterDecelerationMax, 2, 2);
            this.tableLayoutPanelSimulationCommonToAllAxesParameter.Controls.Add(this.labelSimulationCommonToAllAxesParameterDecelerationMaxUnit, 3, 2);
            this.tableLayoutPanelSimulationCommonToAllAxesParameter.Controls.Add(this.labelSimulationCommonToAllAxesParameterUnit, 3, 0);
            this.tableLayoutPanelSimulationCommonToAllAxesParameter.Controls.Add(this.labelSimulationCommonToAllAxesParameterNumber, 0, 0);
            this.tableLayoutPanelSimulationCommonToAllAxesParameter.Controls.Add(this.labelSimulationCommonToAllAxesParameterAccelerationMaxNumber, 0, 1);
            this.tableLayoutPanelSimulationCommonToAllAxesParameter.Controls.Add(this.labelSimulationCommonToAllAxesParameterDecelerationMaxNumber, 0, 2);
            this.tableLayoutPanelSimulationCommonToAllAxesParameter.Controls.Add(this.labelSimulationCommonToAllAxesParameterName, 1, 0);
            this.tableLayoutPanelSimulationCommonToAllAxesParameter.Controls.Add(this.labelSimulationCommonToAllAxesParameterValue, 2, 0);
            this.tableLayoutPanelSimulationCommonToAllAxesParameter.Name = "tableLayoutPanelSimulationCommonToAllAxesParameter";
            // 
            // labelSimulationCommonToAllAxesParameterAccelerationMaxUnit
            // 
            resources.ApplyResources(this.labelSimulationCommonToAllAxesParameterAccelerationMaxUnit, "labelSimulationCommonToAllAxesParameterAccelerationMaxUnit");
            this.labelSimulationCommonToAllAxesParameterAccelerationMaxUnit.Name = "labelSimulationCommonToAllAxesParameterAccelerationMaxUnit";
            // 
            // labelSimulationCommonToAllAxesParameterAccelerationMax
            // 
            resources.ApplyResources(this.labelSimulationCommonToAllAxesParameterAccelerationMax, "labelSimulationCommonToAllAxesParameterAccelerationMax");
            this.labelSimulationCommonToAllAxesParameterAccelerationMax.Name = "labelSimulationCommonToAllAxesParameterAccelerationMax";
            // 
            // numericTextBoxSimulationCommonToAllAxesParameterAccelerationMax
            // 
            resources.ApplyResources(this.numericTextBoxSimulationCommonToAllAxesParameterAccelerationMax, "numericTextBoxSimulationCommonToAllAxesParameterAccelerationMax");
            this.numericTextBoxSimulationCommonToAllAxesParameterAccelerationMax.DecimalDigits = 0;
            this.numericTextBoxSimulationCommonToAllAxesParameterAccelerationMax.IntegerDigits = 3;
            this.numericTextBoxSimulationCommonToAllAxesParameterAccelerationMax.MinusSignEnabled = false;
            this.numericTextBoxSimulationCommonToAllAxesParameterAccelerationMax.Name = "numericTextBoxSimulationCommonToAllAxesParameterAccelerationMax";
            // 
            // labelSimulationCommonToAllAxesParameterDecelerationMax
            // 
            resources.ApplyResources(this.labelSimulationCommonToAllAxesParameterDecelerationMax, "labelSimulationCommonToAllAxesParameterDecelerationMax");
            this.labelSimulationCommonToAllAxesParameterDecelerationMax.Name = "labelSimulationCommonToAllAxesParameterDecelerationMax";
            // 
            // numericTextBoxSimulationCommonToAllAxesParameterDecelerationMax
            // 
            resources.ApplyResources(this.numericTextBoxSimulationCommonToAllAxesParameterDecelerationMax, "numericTextBoxSimulationCommonToAllAxesParameterDecelerationMax");
            this.numericTextBoxSimulationCommonToAllAxesParameterDecelerationMax.DecimalDigits = 0;
            this.numericTextBoxSimulationCommonToAllAxesParameterDecelerationMax.IntegerDigits = 3;
            this.numericTextBoxSimulationCommonToAllAxesParameterDecelerationMax.MinusSignEnabled = false;
            this.numericTextBoxSimulationCommonToAllAxesParameterDecelerationMax.Name = "numericTextBoxSimulationCommonToAllAxesParameterDecelerationMax";
            // 
            // labelSimulationCommonToAllAxesParameterDecelerationMaxUnit
            // 
            resources.ApplyResources(this.labelSimulationCommonToAllAxesParameterDecelerationMaxUnit, "labelSimulationCommonToAllAxesParameterDecelerationMaxUnit");
            this.labelSimulationCommonToAllAxesParameterDecelerationMaxUnit.Name = "labelSimulationCommonToAllAxesParameterDecelerationMaxUnit";
            // 
            // labelSimulationCommonToAllAxesParameterUnit
            // 
            resources.ApplyResources(this.labelSimulationCommonToAllAxesParameterUnit, "labelSimulationCommonToAllAxesParameterUnit");
            this.labelSimulationCommonToAllAxesParameterUnit.Name = "labelSimulationCommonToAllAxesParameterUnit";
            // 
            // labelSimulationCommonToAllAxesParameterNumber
            // 
            resources.ApplyResources(this.labelSimulationCommonToAllAxesParameterNumber, "labelSimulationCommonToAllAxesParameterNumber");
            this.labelSimulationCommonToAllAxesParameterNumber.Name = "labelSimulationCommonToAllAxesParameterNumber";
            // 
            // labelSimulationCommonToAllAxesParameterAccelerationMaxNumber
            // 
            resources.ApplyResources(this.labelSimulationCommonToAllAxesParameterAccelerationMaxNumber, "labelSimulationCommonToAllAxesParameterAccelerationMaxNumber");
            this.labelSimulationCommonToAllAxesParameterAccelerationMaxNumber.Name = "labelSimulationCommonToAllAxesParameterAccelerationMaxNumber";
            // 
            // labelSimulationCommonToAllAxesParameterDecelerationMaxNumber
            // 
            resources.ApplyResources(this.labelSimulationCommonToAllAxesParameterDecelerationMaxNumber, "labelSimulationCommonToAllAxesParameterDecelerationMaxNumber");
            this.labelSimulationCommonToAllAxesParameterDecelerationMaxNumber.Name = "labelSimulationCommonToAllAxesParameterDecelerationMaxNumber";
            // 
            // labelSimulationCommonToAllAxesParameterName
            // 
            resources.ApplyResources(this.labelSimulationCommonToAllAxesParameterName, "labelSimulationCommonToAllAxesParameterName");
            this.labelSimulationCommonToAllAxesParameterName.Name = "labelSimulationCommonToAllAxesParameterName";
            // 
            // labelSimulationCommonToAllAxesParameterValue
            // 
            resources.ApplyResources(this.labelSimulationCommonToAllAxesParameterValue, "labelSimulationCommonToAllAxesParameterValue");
            this.labelSimulationCommonToAllAxesParameterValue.Name = "labelSimulationCommonToAllAxesParameterValue";
            // 
            // groupBoxSimulationAxisSpecificParameter
            // 
            resources.ApplyResources(this.groupBoxSimulationAxisSpecificParameter, "groupBoxSimulationAxisSpecificParameter");
            this.groupBoxSimulationAxisSpecificParameter.Controls.Add(this.tableLayoutPanelSimulationAxisSpecificParameter);
            this.groupBoxSimulationAxisSpecificParameter.Name = "groupBoxSimulationAxisSpecificParameter";
            this.groupBoxSimulationAxisSpecificParameter.TabStop = false;
            // 
            // tableLayoutPanelSimulationAxisSpecificParameter
            // 
            resources.ApplyResources(this.tableLayoutPanelSimulationAxisSpecificParameter, "tableLayoutPanelSimulationAxisSpecificParameter");
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.labelSimulationAxisSpecificParameterX, 2, 0);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.labelSimulationAxisSpecificParameterY, 3, 0);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.labelSimulationAxisSpecificParameterZ, 4, 0);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.labelSimulationAxisSpecificParameterR, 5, 0);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.labelSimulationAxisSpecificParameterResolutionEncoder, 1, 3);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.labelSimulationAxisSpecificParameterRatioDivisionEncoder, 1, 4);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.labelSimulationAxisSpecificParameterAdjustmentLengthMeasurement, 1, 5);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.labelSimulationAxisSpecificParameterLeadScrew, 1, 6);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.labelSimulationAxisSpecificParameterNumeratorGearRatio, 1, 7);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.labelSimulationAxisSpecificParameterDenominatorGearRatio, 1, 8);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementX, 2, 5);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterLeadScrewX, 2, 6);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioX, 2, 7);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioX, 2, 8);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.labelSimulationAxisSpecificParameterResolutionEncoderUnit, 6, 3);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.labelSimulationAxisSpecificParameterAdjustmentLengthMeasurementUnit, 6, 5);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.labelSimulationAxisSpecificParameterLeadScrewUnit, 6, 6);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementY, 3, 5);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementZ, 4, 5);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementR, 5, 5);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterLeadScrewY, 3, 6);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterLeadScrewZ, 4, 6);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterLeadScrewR, 5, 6);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioY, 3, 7);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioZ, 4, 7);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioR, 5, 7);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioY, 3, 8);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioZ, 4, 8);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioR, 5, 8);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.labelSimulationAxisSpecificParameterUnit, 6, 0);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.labelSimulationAxisSpecificParameterVelocityMaxEachAxisUnit, 6, 2);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisR, 5, 2);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisZ, 4, 2);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisY, 3, 2);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisX, 2, 2);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterDirectionMoveR, 5, 1);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterDirectionMoveZ, 4, 1);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterDirectionMoveY, 3, 1);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterDirectionMoveX, 2, 1);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.labelSimulationAxisSpecificParameterVelocityMaxEachAxis, 1, 2);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.labelSimulationAxisSpecificParameterDirectionMove, 1, 1);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.labelSimulationAxisSpecificParameterPositionGainUnit, 6, 9);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterControlShortCutR, 5, 11);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterModeRotationR, 5, 10);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterPositionGainR, 5, 9);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterControlShortCutZ, 4, 11);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterModeRotationZ, 4, 10);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterPositionGainZ, 4, 9);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterControlShortCutY, 3, 11);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterModeRotationY, 3, 10);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterPositionGainY, 3, 9);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterControlShortCutX, 2, 11);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterModeRotationX, 2, 10);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.numericTextBoxSimulationAxisSpecificParameterPositionGainX, 2, 9);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.labelSimulationAxisSpecificParameterControlShortCut, 1, 11);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.labelSimulationAxisSpecificParameterModeRotation, 1, 10);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.labelSimulationAxisSpecificParameterPositionGain, 1, 9);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.labelSimulationAxisSpecificParameterNumber, 0, 0);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.labelSimulationAxisSpecificParameterDirectionMoveNumber, 0, 1);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.labelSimulationAxisSpecificParameterVelocityMaxEachAxisNumber, 0, 2);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.labelSimulationAxisSpecificParameterResolutionEncoderNumber, 0, 3);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.labelSimulationAxisSpecificParameterRatioDivisionEncoderNumber, 0, 4);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.labelSimulationAxisSpecificParameterAdjustmentLengthMeasurementNumber, 0, 5);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.labelSimulationAxisSpecificParameterLeadScrewNumber, 0, 6);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.labelSimulationAxisSpecificParameterNumeratorGearRatioNumber, 0, 7);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.labelSimulationAxisSpecificParameterDenominatorGearRatioNumber, 0, 8);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.labelSimulationAxisSpecificParameterPositionGainNumber, 0, 9);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.labelSimulationAxisSpecificParameterModeRotationNumber, 0, 10);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.labelSimulationAxisSpecificParameterControlShortCutNumber, 0, 11);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.labelSimulationAxisSpecificParameterName, 1, 0);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.comboBoxSimulationAxisSpecificParameterResolutionEncoderX, 2, 3);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.comboBoxSimulationAxisSpecificParameterResolutionEncoderY, 3, 3);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.comboBoxSimulationAxisSpecificParameterResolutionEncoderZ, 4, 3);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.comboBoxSimulationAxisSpecificParameterResolutionEncoderR, 5, 3);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderX, 2, 4);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderY, 3, 4);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderZ, 4, 4);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Controls.Add(this.comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderR, 5, 4);
            this.tableLayoutPanelSimulationAxisSpecificParameter.Name = "tableLayoutPanelSimulationAxisSpecificParameter";
            // 
            // labelSimulationAxisSpecificParameterX
            // 
            resources.ApplyResources(this.labelSimulationAxisSpecificParameterX, "labelSimulationAxisSpecificParameterX");
            this.labelSimulationAxisSpecificParameterX.Name = "labelSimulationAxisSpecificParameterX";
            // 
            // labelSimulationAxisSpecificParameterY
            // 
            resources.ApplyResources(this.labelSimulationAxisSpecificParameterY, "labelSimulationAxisSpecificParameterY");
            this.labelSimulationAxisSpecificParameterY.Name = "labelSimulationAxisSpecificParameterY";
            // 
            // labelSimulationAxisSpecificParameterZ
            // 
            resources.ApplyResources(this.labelSimulationAxisSpecificParameterZ, "labelSimulationAxisSpecificParameterZ");
            this.labelSimulationAxisSpecificParameterZ.Name = "labelSimulationAxisSpecificParameterZ";
            // 
            // labelSimulationAxisSpecificParameterR
            // 
            resources.ApplyResources(this.labelSimulationAxisSpecificParameterR, "labelSimulationAxisSpecificParameterR");
            this.labelSimulationAxisSpecificParameterR.Name = "labelSimulationAxisSpecificParameterR";
            // 
            // labelSimulationAxisSpecificParameterResolutionEncoder
            // 
            resources.ApplyResources(this.labelSimulationAxisSpecificParameterResolutionEncoder, "labelSimulationAxisSpecificParameterResolutionEncoder");
            this.labelSimulationAxisSpecificParameterResolutionEncoder.Name = "labelSimulationAxisSpecificParameterResolutionEncoder";
            // 
            // labelSimulationAxisSpecificParameterRatioDivisionEncoder
            // 
            resources.ApplyResources(this.labelSimulationAxisSpecificParameterRatioDivisionEncoder, "labelSimulationAxisSpecificParameterRatioDivisionEncoder");
            this.labelSimulationAxisSpecificParameterRatioDivisionEncoder.Name = "labelSimulationAxisSpecificParameterRatioDivisionEncoder";
            // 
            // labelSimulationAxisSpecificParameterAdjustmentLengthMeasurement
            // 
            resources.ApplyResources(this.labelSimulationAxisSpecificParameterAdjustmentLengthMeasurement, "labelSimulationAxisSpecificParameterAdjustmentLengthMeasurement");
            this.labelSimulationAxisSpecificParameterAdjustmentLengthMeasurement.Name = "labelSimulationAxisSpecificParameterAdjustmentLengthMeasurement";
            // 
            // labelSimulationAxisSpecificParameterLeadScrew
            // 
            resources.ApplyResources(this.labelSimulationAxisSpecificParameterLeadScrew, "labelSimulationAxisSpecificParameterLeadScrew");
            this.labelSimulationAxisSpecificParameterLeadScrew.Name = "labelSimulationAxisSpecificParameterLeadScrew";
            // 
            // labelSimulationAxisSpecificParameterNumeratorGearRatio
            // 
            resources.ApplyResources(this.labelSimulationAxisSpecificParameterNumeratorGearRatio, "labelSimulationAxisSpecificParameterNumeratorGearRatio");
            this.labelSimulationAxisSpecificParameterNumeratorGearRatio.Name = "labelSimulationAxisSpecificParameterNumeratorGearRatio";
            // 
            // labelSimulationAxisSpecificParameterDenominatorGearRatio
            // 
            resources.ApplyResources(this.labelSimulationAxisSpecificParameterDenominatorGearRatio, "labelSimulationAxisSpecificParameterDenominatorGearRatio");
            this.labelSimulationAxisSpecificParameterDenominatorGearRatio.Name = "labelSimulationAxisSpecificParameterDenominatorGearRatio";
            // 
            // numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementX
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementX, "numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementX");
            this.numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementX.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementX.IntegerDigits = 8;
            this.numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementX.MinusSignEnabled = true;
        }
    }
}
