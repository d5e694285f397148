namespace BranoFen.Windows.SelGenerator.Form
{
    partial class ProjectPropertyForm
    {
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponentPart2()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(ProjectPropertyForm));
            this.groupBoxScrewTighteningErrorErrorDetectionSignal.SuspendLayout();
            this.tableLayoutPanel20.SuspendLayout();
            this.groupBoxScrewTighteningErrorProgramEndResumeTriggerSignal.SuspendLayout();
            this.tableLayoutPanel21.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tableLayoutPanelCpVel.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tableLayoutPanelPositionNumber.SuspendLayout();
            this.tabPageSimulation.SuspendLayout();
            this.tabControlSimulation.SuspendLayout();
            this.tabPageSimulationParameter.SuspendLayout();
            this.tableLayoutPanelSimulationParameterBase.SuspendLayout();
            this.groupBoxSimulationCommonToAllAxesParameter.SuspendLayout();
            this.tableLayoutPanelSimulationCommonToAllAxesParameter.SuspendLayout();
            this.groupBoxSimulationAxisSpecificParameter.SuspendLayout();
            this.tableLayoutPanelSimulationAxisSpecificParameter.SuspendLayout();
            this.tabPageSimulationTrackData.SuspendLayout();
            this.tableLayoutPanelSimulationTrackDataBase.SuspendLayout();
            this.groupBoxSimulationTrackDataDisplay.SuspendLayout();
            this.flowLayoutPanelSimulationTrackDataDisplay.SuspendLayout();
            this.tableLayoutPanelSimulationTrackDataDispSpecificSectionPortFlagNumber.SuspendLayout();
            this.groupBoxSimulationTrackDataVelFluctuation.SuspendLayout();
            this.tableLayoutPanelSimulationTrackDataVelFluctuation.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Controls.Add(this.tabPage3);
            this.tabControl.Controls.Add(this.tabPage4);
            this.tabControl.Controls.Add(this.tabPage5);
            this.tabControl.Controls.Add(this.tabPageDispensing);
            this.tabControl.Controls.Add(this.tabPageSoldering);
            this.tabControl.Controls.Add(this.tabPageScrewTightening);
            this.tabControl.Controls.Add(this.tabPage7);
            this.tabControl.Controls.Add(this.tabPage8);
            this.tabControl.Controls.Add(this.tabPageSimulation);
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = global::System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.groupBoxCoordinateSystemZ);
            this.tabPage1.Controls.Add(this.groupBoxCoordinateSystemXY);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            // 
            // groupBoxCoordinateSystemZ
            // 
            this.groupBoxCoordinateSystemZ.Controls.Add(this.radioButtonZAxisLowerToUpper);
            this.groupBoxCoordinateSystemZ.Controls.Add(this.radioButtonZAxisUppderToLower);
            resources.ApplyResources(this.groupBoxCoordinateSystemZ, "groupBoxCoordinateSystemZ");
            this.groupBoxCoordinateSystemZ.Name = "groupBoxCoordinateSystemZ";
            this.groupBoxCoordinateSystemZ.TabStop = false;
            // 
            // radioButtonZAxisLowerToUpper
            // 
            resources.ApplyResources(this.radioButtonZAxisLowerToUpper, "radioButtonZAxisLowerToUpper");
            this.radioButtonZAxisLowerToUpper.Name = "radioButtonZAxisLowerToUpper";
            this.radioButtonZAxisLowerToUpper.UseVisualStyleBackColor = true;
            // 
            // radioButtonZAxisUppderToLower
            // 
            resources.ApplyResources(this.radioButtonZAxisUppderToLower, "radioButtonZAxisUppderToLower");
            this.radioButtonZAxisUppderToLower.Checked = true;
            this.radioButtonZAxisUppderToLower.Name = "radioButtonZAxisUppderToLower";
            this.radioButtonZAxisUppderToLower.TabStop = true;
            this.radioButtonZAxisUppderToLower.UseVisualStyleBackColor = true;
            // 
            // groupBoxCoordinateSystemXY
            // 
            this.groupBoxCoordinateSystemXY.Controls.Add(this.pictureBoxCoordXY8);
            this.groupBoxCoordinateSystemXY.Controls.Add(this.radioButtonCoordXY1);
            this.groupBoxCoordinateSystemXY.Controls.Add(this.pictureBoxCoordXY7);
            this.groupBoxCoordinateSystemXY.Controls.Add(this.pictureBoxCoordXY1);
            this.groupBoxCoordinateSystemXY.Controls.Add(this.pictureBoxCoordXY6);
            this.groupBoxCoordinateSystemXY.Controls.Add(this.pictureBoxCoordXY5);
            this.groupBoxCoordinateSystemXY.Controls.Add(this.radioButtonCoordXY4);
            this.groupBoxCoordinateSystemXY.Controls.Add(this.radioButtonCoordXY8);
            this.groupBoxCoordinateSystemXY.Controls.Add(this.pictureBoxCoordXY2);
            this.groupBoxCoordinateSystemXY.Controls.Add(this.radioButtonCoordXY7);
            this.groupBoxCoordinateSystemXY.Controls.Add(this.radioButtonCoordXY3);
            this.groupBoxCoordinateSystemXY.Controls.Add(this.radioButtonCoordXY6);
            this.groupBoxCoordinateSystemXY.Controls.Add(this.radioButtonCoordXY2);
            this.groupBoxCoordinateSystemXY.Controls.Add(this.radioButtonCoordXY5);
            this.groupBoxCoordinateSystemXY.Controls.Add(this.pictureBoxCoordXY4);
            this.groupBoxCoordinateSystemXY.Controls.Add(this.pictureBoxCoordXY3);
            resources.ApplyResources(this.groupBoxCoordinateSystemXY, "groupBoxCoordinateSystemXY");
            this.groupBoxCoordinateSystemXY.Name = "groupBoxCoordinateSystemXY";
            this.groupBoxCoordinateSystemXY.TabStop = false;
            // 
            // pictureBoxCoordXY8
            // 
            this.pictureBoxCoordXY8.BackColor = global::System.Drawing.SystemColors.Control;
            this.pictureBoxCoordXY8.Image = global::BranoFen.Windows.SelGenerator.Properties.Resources.軸方向TYPE_8;
            resources.ApplyResources(this.pictureBoxCoordXY8, "pictureBoxCoordXY8");
            this.pictureBoxCoordXY8.Name = "pictureBoxCoordXY8";
            this.pictureBoxCoordXY8.TabStop = false;
            this.pictureBoxCoordXY8.Click += new global::System.EventHandler(this.pictureBoxCoordXY1_Click);
            // 
            // radioButtonCoordXY1
            // 
            resources.ApplyResources(this.radioButtonCoordXY1, "radioButtonCoordXY1");
            this.radioButtonCoordXY1.Checked = true;
            this.radioButtonCoordXY1.Name = "radioButtonCoordXY1";
            this.radioButtonCoordXY1.TabStop = true;
            this.radioButtonCoordXY1.UseVisualStyleBackColor = true;
            this.radioButtonCoordXY1.CheckedChanged += new global::System.EventHandler(this.radioButtonCoordXY1_CheckedChanged);
            // 
            // pictureBoxCoordXY7
            // 
            this.pictureBoxCoordXY7.BackColor = global::System.Drawing.SystemColors.Control;
            this.pictureBoxCoordXY7.Image = global::BranoFen.Windows.SelGenerator.Properties.Resources.軸方向TYPE_7;
            resources.ApplyResources(this.pictureBoxCoordXY7, "pictureBoxCoordXY7");
            this.pictureBoxCoordXY7.Name = "pictureBoxCoordXY7";
            this.pictureBoxCoordXY7.TabStop = false;
            this.pictureBoxCoordXY7.Click += new global::System.EventHandler(this.pictureBoxCoordXY1_Click);
            // 
            // pictureBoxCoordXY1
            // 
            this.pictureBoxCoordXY1.BackColor = global::System.Drawing.SystemColors.Control;
            this.pictureBoxCoordXY1.Image = global::BranoFen.Windows.SelGenerator.Properties.Resources.軸方向TYPE_1;
            resources.ApplyResources(this.pictureBoxCoordXY1, "pictureBoxCoordXY1");
            this.pictureBoxCoordXY1.Name = "pictureBoxCoordXY1";
            this.pictureBoxCoordXY1.TabStop = false;
            this.pictureBoxCoordXY1.Click += new global::System.EventHandler(this.pictureBoxCoordXY1_Click);
            // 
            // pictureBoxCoordXY6
            // 
            this.pictureBoxCoordXY6.BackColor = global::System.Drawing.SystemColors.Control;
            this.pictureBoxCoordXY6.Image = global::BranoFen.Windows.SelGenerator.Properties.Resources.軸方向TYPE_6;
            resources.ApplyResources(this.pictureBoxCoordXY6, "pictureBoxCoordXY6");
            this.pictureBoxCoordXY6.Name = "pictureBoxCoordXY6";
            this.pictureBoxCoordXY6.TabStop = false;
            this.pictureBoxCoordXY6.Click += new global::System.EventHandler(this.pictureBoxCoordXY1_Click);
            // 
            // pictureBoxCoordXY5
            // 
            this.pictureBoxCoordXY5.BackColor = global::System.Drawing.SystemColors.Control;
            this.pictureBoxCoordXY5.Image = global::BranoFen.Windows.SelGenerator.Properties.Resources.軸方向TYPE_5;
            resources.ApplyResources(this.pictureBoxCoordXY5, "pictureBoxCoordXY5");
            this.pictureBoxCoordXY5.Name = "pictureBoxCoordXY5";
            this.pictureBoxCoordXY5.TabStop = false;
            this.pictureBoxCoordXY5.Click += new global::System.EventHandler(this.pictureBoxCoordXY1_Click);
            // 
            // radioButtonCoordXY4
            // 
            resources.ApplyResources(this.radioButtonCoordXY4, "radioButtonCoordXY4");
            this.radioButtonCoordXY4.Name = "radioButtonCoordXY4";
            this.radioButtonCoordXY4.UseVisualStyleBackColor = true;
            this.radioButtonCoordXY4.CheckedChanged += new global::System.EventHandler(this.radioButtonCoordXY1_CheckedChanged);
            // 
            // radioButtonCoordXY8
            // 
            resources.ApplyResources(this.radioButtonCoordXY8, "radioButtonCoordXY8");
            this.radioButtonCoordXY8.Name = "radioButtonCoordXY8";
            this.radioButtonCoordXY8.UseVisualStyleBackColor = true;
            this.radioButtonCoordXY8.CheckedChanged += new global::System.EventHandler(this.radioButtonCoordXY1_CheckedChanged);
            // 
            // pictureBoxCoordXY2
            // 
            this.pictureBoxCoordXY2.BackColor = global::System.Drawing.SystemColors.Control;
            this.pictureBoxCoordXY2.Image = global::BranoFen.Windows.SelGenerator.Properties.Resources.軸方向TYPE_2;
            resources.ApplyResources(this.pictureBoxCoordXY2, "pictureBoxCoordXY2");
            this.pictureBoxCoordXY2.Name = "pictureBoxCoordXY2";
            this.pictureBoxCoordXY2.TabStop = false;
            this.pictureBoxCoordXY2.Click += new global::System.EventHandler(this.pictureBoxCoordXY1_Click);
            // 
            // radioButtonCoordXY7
            // 
            resources.ApplyResources(this.radioButtonCoordXY7, "radioButtonCoordXY7");
            this.radioButtonCoordXY7.Name = "radioButtonCoordXY7";
            this.radioButtonCoordXY7.UseVisualStyleBackColor = true;
            this.radioButtonCoordXY7.CheckedChanged += new global::System.EventHandler(this.radioButtonCoordXY1_CheckedChanged);
            // 
            // radioButtonCoordXY3
            // 
            resources.ApplyResources(this.radioButtonCoordXY3, "radioButtonCoordXY3");
            this.radioButtonCoordXY3.Name = "radioButtonCoordXY3";
            this.radioButtonCoordXY3.UseVisualStyleBackColor = true;
            this.radioButtonCoordXY3.CheckedChanged += new global::System.EventHandler(this.radioButtonCoordXY1_CheckedChanged);
            // 
            // radioButtonCoordXY6
            // 
            resources.ApplyResources(this.radioButtonCoordXY6, "radioButtonCoordXY6");
            this.radioButtonCoordXY6.Name = "radioButtonCoordXY6";
            this.radioButtonCoordXY6.UseVisualStyleBackColor = true;
            this.radioButtonCoordXY6.CheckedChanged += new global::System.EventHandler(this.radioButtonCoordXY1_CheckedChanged);
            // 
            // radioButtonCoordXY2
            // 
            resources.ApplyResources(this.radioButtonCoordXY2, "radioButtonCoordXY2");
            this.radioButtonCoordXY2.Name = "radioButtonCoordXY2";
            this.radioButtonCoordXY2.UseVisualStyleBackColor = true;
            this.radioButtonCoordXY2.CheckedChanged += new global::System.EventHandler(this.radioButtonCoordXY1_CheckedChanged);
            // 
            // radioButtonCoordXY5
            // 
            resources.ApplyResources(this.radioButtonCoordXY5, "radioButtonCoordXY5");
            this.radioButtonCoordXY5.Name = "radioButtonCoordXY5";
            this.radioButtonCoordXY5.UseVisualStyleBackColor = true;
            this.radioButtonCoordXY5.CheckedChanged += new global::System.EventHandler(this.radioButtonCoordXY1_CheckedChanged);
            // 
            // pictureBoxCoordXY4
            // 
            this.pictureBoxCoordXY4.BackColor = global::System.Drawing.SystemColors.Control;
            this.pictureBoxCoordXY4.Image = global::BranoFen.Windows.SelGenerator.Properties.Resources.軸方向TYPE_4;
            resources.ApplyResources(this.pictureBoxCoordXY4, "pictureBoxCoordXY4");
            this.pictureBoxCoordXY4.Name = "pictureBoxCoordXY4";
            this.pictureBoxCoordXY4.TabStop = false;
            this.pictureBoxCoordXY4.Click += new global::System.EventHandler(this.pictureBoxCoordXY1_Click);
            // 
            // pictureBoxCoordXY3
            // 
            this.pictureBoxCoordXY3.BackColor = global::System.Drawing.SystemColors.Control;
            this.pictureBoxCoordXY3.Image = global::BranoFen.Windows.SelGenerator.Properties.Resources.軸方向TYPE_3;
            resources.ApplyResources(this.pictureBoxCoordXY3, "pictureBoxCoordXY3");
            this.pictureBoxCoordXY3.Name = "pictureBoxCoordXY3";
            this.pictureBoxCoordXY3.TabStop = false;
            this.pictureBoxCoordXY3.Click += new global::System.EventHandler(this.pictureBoxCoordXY1_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = global::System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.tableLayoutPanelSoftLimit);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            // 
            // tableLayoutPanelSoftLimit
            // 
            resources.ApplyResources(this.tableLayoutPanelSoftLimit, "tableLayoutPanelSoftLimit");
            this.tableLayoutPanelSoftLimit.Controls.Add(this.labelSoftLimitR, 0, 4);
            this.tableLayoutPanelSoftLimit.Controls.Add(this.labelSoftLimitZ, 0, 3);
            this.tableLayoutPanelSoftLimit.Controls.Add(this.labelSoftLimitY, 0, 2);
            this.tableLayoutPanelSoftLimit.Controls.Add(this.labelSoftLimitX, 0, 1);
            this.tableLayoutPanelSoftLimit.Controls.Add(this.numericTextBoxSoftLimitMinusR, 1, 4);
            this.tableLayoutPanelSoftLimit.Controls.Add(this.numericTextBoxSoftLimitMinusZ, 1, 3);
            this.tableLayoutPanelSoftLimit.Controls.Add(this.numericTextBoxSoftLimitMinusY, 1, 2);
            this.tableLayoutPanelSoftLimit.Controls.Add(this.numericTextBoxSoftLimitMinusX, 1, 1);
            this.tableLayoutPanelSoftLimit.Controls.Add(this.labelSoftLimitMinus, 1, 0);
            this.tableLayoutPanelSoftLimit.Controls.Add(this.labelSoftLimitPlus, 2, 0);
            this.tableLayoutPanelSoftLimit.Controls.Add(this.numericTextBoxSoftLimitPlusX, 2, 1);
            this.tableLayoutPanelSoftLimit.Controls.Add(this.numericTextBoxSoftLimitPlusY, 2, 2);
            this.tableLayoutPanelSoftLimit.Controls.Add(this.numericTextBoxSoftLimitPlusZ, 2, 3);
            this.tableLayoutPanelSoftLimit.Controls.Add(this.numericTextBoxSoftLimitPlusR, 2, 4);
            this.tableLayoutPanelSoftLimit.Name = "tableLayoutPanelSoftLimit";
            // 
            // labelSoftLimitR
            // 
            resources.ApplyResources(this.labelSoftLimitR, "labelSoftLimitR");
            this.labelSoftLimitR.Name = "labelSoftLimitR";
            // 
            // labelSoftLimitZ
            // 
            resources.ApplyResources(this.labelSoftLimitZ, "labelSoftLimitZ");
            this.labelSoftLimitZ.Name = "labelSoftLimitZ";
            // 
            // labelSoftLimitY
            // 
            resources.ApplyResources(this.labelSoftLimitY, "labelSoftLimitY");
            this.labelSoftLimitY.Name = "labelSoftLimitY";
            // 
            // labelSoftLimitX
            // 
            resources.ApplyResources(this.labelSoftLimitX, "labelSoftLimitX");
            this.labelSoftLimitX.Name = "labelSoftLimitX";
            // 
            // numericTextBoxSoftLimitMinusR
            // 
            resources.ApplyResources(this.numericTextBoxSoftLimitMinusR, "numericTextBoxSoftLimitMinusR");
            this.numericTextBoxSoftLimitMinusR.DecimalDigits = 3;
            this.numericTextBoxSoftLimitMinusR.IntegerDigits = 4;
            this.numericTextBoxSoftLimitMinusR.MinusSignEnabled = true;
            this.numericTextBoxSoftLimitMinusR.Name = "numericTextBoxSoftLimitMinusR";
            // 
            // numericTextBoxSoftLimitMinusZ
            // 
            resources.ApplyResources(this.numericTextBoxSoftLimitMinusZ, "numericTextBoxSoftLimitMinusZ");
            this.numericTextBoxSoftLimitMinusZ.DecimalDigits = 3;
            this.numericTextBoxSoftLimitMinusZ.IntegerDigits = 4;
            this.numericTextBoxSoftLimitMinusZ.MinusSignEnabled = true;
            this.numericTextBoxSoftLimitMinusZ.Name = "numericTextBoxSoftLimitMinusZ";
            // 
            // numericTextBoxSoftLimitMinusY
            // 
            resources.ApplyResources(this.numericTextBoxSoftLimitMinusY, "numericTextBoxSoftLimitMinusY");
            this.numericTextBoxSoftLimitMinusY.DecimalDigits = 3;
            this.numericTextBoxSoftLimitMinusY.IntegerDigits = 4;
            this.numericTextBoxSoftLimitMinusY.MinusSignEnabled = true;
            this.numericTextBoxSoftLimitMinusY.Name = "numericTextBoxSoftLimitMinusY";
            // 
            // numericTextBoxSoftLimitMinusX
            // 
            this.numericTextBoxSoftLimitMinusX.DecimalDigits = 3;
            this.numericTextBoxSoftLimitMinusX.IntegerDigits = 4;
            resources.ApplyResources(this.numericTextBoxSoftLimitMinusX, "numericTextBoxSoftLimitMinusX");
            this.numericTextBoxSoftLimitMinusX.MinusSignEnabled = true;
            this.numericTextBoxSoftLimitMinusX.Name = "numericTextBoxSoftLimitMinusX";
            // 
            // labelSoftLimitMinus
            // 
            resources.ApplyResources(this.labelSoftLimitMinus, "labelSoftLimitMinus");
            this.labelSoftLimitMinus.Name = "labelSoftLimitMinus";
            // 
            // labelSoftLimitPlus
            // 
            resources.ApplyResources(this.labelSoftLimitPlus, "labelSoftLimitPlus");
            this.labelSoftLimitPlus.Name = "labelSoftLimitPlus";
            // 
            // numericTextBoxSoftLimitPlusX
            // 
            resources.ApplyResources(this.numericTextBoxSoftLimitPlusX, "numericTextBoxSoftLimitPlusX");
            this.numericTextBoxSoftLimitPlusX.DecimalDigits = 3;
            this.numericTextBoxSoftLimitPlusX.IntegerDigits = 4;
            this.numericTextBoxSoftLimitPlusX.MinusSignEnabled = true;
            this.numericTextBoxSoftLimitPlusX.Name = "numericTextBoxSoftLimitPlusX";
            // 
            // numericTextBoxSoftLimitPlusY
            // 
            resources.ApplyResources(this.numericTextBoxSoftLimitPlusY, "numericTextBoxSoftLimitPlusY");
            this.numericTextBoxSoftLimitPlusY.DecimalDigits = 3;
            this.numericTextBoxSoftLimitPlusY.IntegerDigits = 4;
            this.numericTextBoxSoftLimitPlusY.MinusSignEnabled = true;
            this.numericTextBoxSoftLimitPlusY.Name = "numericTextBoxSoftLimitPlusY";
            // 
            // numericTextBoxSoftLimitPlusZ
            // 
            resources.ApplyResources(this.numericTextBoxSoftLimitPlusZ, "numericTextBoxSoftLimitPlusZ");
            this.numericTextBoxSoftLimitPlusZ.DecimalDigits = 3;
            this.numericTextBoxSoftLimitPlusZ.IntegerDigits = 4;
            this.numericTextBoxSoftLimitPlusZ.MinusSignEnabled = true;
            this.numericTextBoxSoftLimitPlusZ.Name = "numericTextBoxSoftLimitPlusZ";
            // 
            // numericTextBoxSoftLimitPlusR
            // 
            resources.ApplyResources(this.numericTextBoxSoftLimitPlusR, "numericTextBoxSoftLimitPlusR");
            this.numericTextBoxSoftLimitPlusR.DecimalDigits = 3;
            this.numericTextBoxSoftLimitPlusR.IntegerDigits = 4;
            this.numericTextBoxSoftLimitPlusR.MinusSignEnabled = true;
            this.numericTextBoxSoftLimitPlusR.Name = "numericTextBoxSoftLimitPlusR";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = global::System.Drawing.SystemColors.Control;
            this.tabPage3.Controls.Add(this.tableLayoutPanelHomeBack);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            // 
            // tableLayoutPanelHomeBack
            // 
            resources.ApplyResources(this.tableLayoutPanelHomeBack, "tableLayoutPanelHomeBack");
            this.tableLayoutPanelHomeBack.Controls.Add(this.labelHomeBack1st, 0, 0);
            this.tableLayoutPanelHomeBack.Controls.Add(this.checkBoxHomeBack4thR, 4, 3);
            this.tableLayoutPanelHomeBack.Controls.Add(this.labelHomeBack2nd, 0, 1);
            this.tableLayoutPanelHomeBack.Controls.Add(this.checkBoxHomeBack4thZ, 3, 3);
            this.tableLayoutPanelHomeBack.Controls.Add(this.checkBoxHomeBack1stX, 1, 0);
            this.tableLayoutPanelHomeBack.Controls.Add(this.checkBoxHomeBack4thY, 2, 3);
            this.tableLayoutPanelHomeBack.Controls.Add(this.checkBoxHomeBack2ndX, 1, 1);
            this.tableLayoutPanelHomeBack.Controls.Add(this.checkBoxHomeBack3rdR, 4, 2);
            this.tableLayoutPanelHomeBack.Controls.Add(this.checkBoxHomeBack4thX, 1, 3);
            this.tableLayoutPanelHomeBack.Controls.Add(this.checkBoxHomeBack3rdZ, 3, 2);
            this.tableLayoutPanelHomeBack.Controls.Add(this.labelHomeBack4th, 0, 3);
            this.tableLayoutPanelHomeBack.Controls.Add(this.checkBoxHomeBack3rdY, 2, 2);
            this.tableLayoutPanelHomeBack.Controls.Add(this.labelHomeBack3rd, 0, 2);
            this.tableLayoutPanelHomeBack.Controls.Add(this.checkBoxHomeBack2ndR, 4, 1);
            this.tableLayoutPanelHomeBack.Controls.Add(this.checkBoxHomeBack3rdX, 1, 2);
            this.tableLayoutPanelHomeBack.Controls.Add(this.checkBoxHomeBack2ndZ, 3, 1);
            this.tableLayoutPanelHomeBack.Controls.Add(this.checkBoxHomeBack1stY, 2, 0);
            this.tableLayoutPanelHomeBack.Controls.Add(this.checkBoxHomeBack2ndY, 2, 1);
            this.tableLayoutPanelHomeBack.Controls.Add(this.checkBoxHomeBack1stZ, 3, 0);
            this.tableLayoutPanelHomeBack.Controls.Add(this.checkBoxHomeBack1stR, 4, 0);
            this.tableLayoutPanelHomeBack.Name = "tableLayoutPanelHomeBack";
            // 
            // labelHomeBack1st
            // 
            resources.ApplyResources(this.labelHomeBack1st, "labelHomeBack1st");
            this.labelHomeBack1st.Name = "labelHomeBack1st";
            // 
            // checkBoxHomeBack4thR
            // 
            resources.ApplyResources(this.checkBoxHomeBack4thR, "checkBoxHomeBack4thR");
            this.checkBoxHomeBack4thR.Name = "checkBoxHomeBack4thR";
            this.checkBoxHomeBack4thR.UseVisualStyleBackColor = true;
            this.checkBoxHomeBack4thR.Click += new global::System.EventHandler(this.checkBoxHomeBack1stX_CheckedChanged);
            // 
            // labelHomeBack2nd
            // 
            resources.ApplyResources(this.labelHomeBack2nd, "labelHomeBack2nd");
            this.labelHomeBack2nd.Name = "labelHomeBack2nd";
            // 
            // checkBoxHomeBack4thZ
            // 
            resources.ApplyResources(this.checkBoxHomeBack4thZ, "checkBoxHomeBack4thZ");
            this.checkBoxHomeBack4thZ.Name = "checkBoxHomeBack4thZ";
            this.checkBoxHomeBack4thZ.UseVisualStyleBackColor = true;
            this.checkBoxHomeBack4thZ.Click += new global::System.EventHandler(this.checkBoxHomeBack1stX_CheckedChanged);
            // 
            // checkBoxHomeBack1stX
            // 
            resources.ApplyResources(this.checkBoxHomeBack1stX, "checkBoxHomeBack1stX");
            this.checkBoxHomeBack1stX.Name = "checkBoxHomeBack1stX";
            this.checkBoxHomeBack1stX.UseVisualStyleBackColor = true;
            this.checkBoxHomeBack1stX.CheckedChanged += new global::System.EventHandler(this.checkBoxHomeBack1stX_CheckedChanged);
            // 
            // checkBoxHomeBack4thY
            // 
            resources.ApplyResources(this.checkBoxHomeBack4thY, "checkBoxHomeBack4thY");
            this.checkBoxHomeBack4thY.Name = "checkBoxHomeBack4thY";
            this.checkBoxHomeBack4thY.UseVisualStyleBackColor = true;
            this.checkBoxHomeBack4thY.Click += new global::System.EventHandler(this.checkBoxHomeBack1stX_CheckedChanged);
            // 
            // checkBoxHomeBack2ndX
            // 
            resources.ApplyResources(this.checkBoxHomeBack2ndX, "checkBoxHomeBack2ndX");
            this.checkBoxHomeBack2ndX.Name = "checkBoxHomeBack2ndX";
            this.checkBoxHomeBack2ndX.UseVisualStyleBackColor = true;
            this.checkBoxHomeBack2ndX.Click += new global::System.EventHandler(this.checkBoxHomeBack1stX_CheckedChanged);
            // 
            // checkBoxHomeBack3rdR
            // 
            resources.ApplyResources(this.checkBoxHomeBack3rdR, "checkBoxHomeBack3rdR");
            this.checkBoxHomeBack3rdR.Name = "checkBoxHomeBack3rdR";
            this.checkBoxHomeBack3rdR.UseVisualStyleBackColor = true;
            this.checkBoxHomeBack3rdR.Click += new global::System.EventHandler(this.checkBoxHomeBack1stX_CheckedChanged);
            // 
            // checkBoxHomeBack4thX
            // 
            resources.ApplyResources(this.checkBoxHomeBack4thX, "checkBoxHomeBack4thX");
            this.checkBoxHomeBack4thX.Name = "checkBoxHomeBack4thX";
            this.checkBoxHomeBack4thX.UseVisualStyleBackColor = true;
            this.checkBoxHomeBack4thX.Click += new global::System.EventHandler(this.checkBoxHomeBack1stX_CheckedChanged);
            // 
            // checkBoxHomeBack3rdZ
            // 
            resources.ApplyResources(this.checkBoxHomeBack3rdZ, "checkBoxHomeBack3rdZ");
            this.checkBoxHomeBack3rdZ.Name = "checkBoxHomeBack3rdZ";
            this.checkBoxHomeBack3rdZ.UseVisualStyleBackColor = true;
            this.checkBoxHomeBack3rdZ.Click += new global::System.EventHandler(this.checkBoxHomeBack1stX_CheckedChanged);
            // 
            // labelHomeBack4th
            // 
            resources.ApplyResources(this.labelHomeBack4th, "labelHomeBack4th");
            this.labelHomeBack4th.Name = "labelHomeBack4th";
            // 
            // checkBoxHomeBack3rdY
            // 
            resources.ApplyResources(this.checkBoxHomeBack3rdY, "checkBoxHomeBack3rdY");
            this.checkBoxHomeBack3rdY.Name = "checkBoxHomeBack3rdY";
            this.checkBoxHomeBack3rdY.UseVisualStyleBackColor = true;
            this.checkBoxHomeBack3rdY.Click += new global::System.EventHandler(this.checkBoxHomeBack1stX_CheckedChanged);
            // 
            // labelHomeBack3rd
            // 
            resources.ApplyResources(this.labelHomeBack3rd, "labelHomeBack3rd");
            this.labelHomeBack3rd.Name = "labelHomeBack3rd";
            // 
            // checkBoxHomeBack2ndR
            // 
            resources.ApplyResources(this.checkBoxHomeBack2ndR, "checkBoxHomeBack2ndR");
            this.checkBoxHomeBack2ndR.Name = "checkBoxHomeBack2ndR";
            this.checkBoxHomeBack2ndR.UseVisualStyleBackColor = true;
            this.checkBoxHomeBack2ndR.Click += new global::System.EventHandler(this.checkBoxHomeBack1stX_CheckedChanged);
            // 
            // checkBoxHomeBack3rdX
            // 
            resources.ApplyResources(this.checkBoxHomeBack3rdX, "checkBoxHomeBack3rdX");
            this.checkBoxHomeBack3rdX.Name = "checkBoxHomeBack3rdX";
            this.checkBoxHomeBack3rdX.UseVisualStyleBackColor = true;
            this.checkBoxHomeBack3rdX.Click += new global::System.EventHandler(this.checkBoxHomeBack1stX_CheckedChanged);
            // 
            // checkBoxHomeBack2ndZ
            // 
            resources.ApplyResources(this.checkBoxHomeBack2ndZ, "checkBoxHomeBack2ndZ");
            this.checkBoxHomeBack2ndZ.Name = "checkBoxHomeBack2ndZ";
            this.checkBoxHomeBack2ndZ.UseVisualStyleBackColor = true;
            this.checkBoxHomeBack2ndZ.Click += new global::System.EventHandler(this.checkBoxHomeBack1stX_CheckedChanged);
            // 
            // checkBoxHomeBack1stY
            // 
            resources.ApplyResources(this.checkBoxHomeBack1stY, "checkBoxHomeBack1stY");
            this.checkBoxHomeBack1stY.Name = "checkBoxHomeBack1stY";
            this.checkBoxHomeBack1stY.UseVisualStyleBackColor = true;
            this.checkBoxHomeBack1stY.Click += new global::System.EventHandler(this.checkBoxHomeBack1stX_CheckedChanged);
            // 
            // checkBoxHomeBack2ndY
            // 
            resources.ApplyResources(this.checkBoxHomeBack2ndY, "checkBoxHomeBack2ndY");
            this.checkBoxHomeBack2ndY.Name = "checkBoxHomeBack2ndY";
            this.checkBoxHomeBack2ndY.UseVisualStyleBackColor = true;
            this.checkBoxHomeBack2ndY.Click += new global::System.EventHandler(this.checkBoxHomeBack1stX_CheckedChanged);
            // 
            // checkBoxHomeBack1stZ
            // 
            resources.ApplyResources(this.checkBoxHomeBack1stZ, "checkBoxHomeBack1stZ");
            this.checkBoxHomeBack1stZ.Name = "checkBoxHomeBack1stZ";
            this.checkBoxHomeBack1stZ.UseVisualStyleBackColor = true;
            this.checkBoxHomeBack1stZ.Click += new global::System.EventHandler(this.checkBoxHomeBack1stX_CheckedChanged);
            // 
            // checkBoxHomeBack1stR
            // 
            resources.ApplyResources(this.checkBoxHomeBack1stR, "checkBoxHomeBack1stR");
            this.checkBoxHomeBack1stR.Name = "checkBoxHomeBack1stR";
            this.checkBoxHomeBack1stR.UseVisualStyleBackColor = true;
            this.checkBoxHomeBack1stR.Click += new global::System.EventHandler(this.checkBoxHomeBack1stX_CheckedChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = global::System.Drawing.SystemColors.Control;
            this.tabPage4.Controls.Add(this.groupBoxCycleTrigger);
            this.tabPage4.Controls.Add(this.groupBoxCycleCount);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            // 
            // groupBoxCycleTrigger
            // 
            this.groupBoxCycleTrigger.Controls.Add(this.radioButtonCycleNoTrigger);
            this.groupBoxCycleTrigger.Controls.Add(this.radioButtonCycleTrigger);
            this.groupBoxCycleTrigger.Controls.Add(this.tableLayoutPanelCycleTrigger);
            resources.ApplyResources(this.groupBoxCycleTrigger, "groupBoxCycleTrigger");
            this.groupBoxCycleTrigger.Name = "groupBoxCycleTrigger";
            this.groupBoxCycleTrigger.TabStop = false;
            // 
            // radioButtonCycleNoTrigger
            // 
            resources.ApplyResources(this.radioButtonCycleNoTrigger, "radioButtonCycleNoTrigger");
            this.radioButtonCycleNoTrigger.Name = "radioButtonCycleNoTrigger";
            this.radioButtonCycleNoTrigger.TabStop = true;
            this.radioButtonCycleNoTrigger.UseVisualStyleBackColor = true;
            this.radioButtonCycleNoTrigger.CheckedChanged += new global::System.EventHandler(this.radioButtonCycleNoTrigger_CheckedChanged);
            // 
            // radioButtonCycleTrigger
            // 
            resources.ApplyResources(this.radioButtonCycleTrigger, "radioButtonCycleTrigger");
            this.radioButtonCycleTrigger.Name = "radioButtonCycleTrigger";
            this.radioButtonCycleTrigger.TabStop = true;
            this.radioButtonCycleTrigger.UseVisualStyleBackColor = true;
            this.radioButtonCycleTrigger.CheckedChanged += new global::System.EventHandler(this.radioButtonCycleNoTrigger_CheckedChanged);
            // 
            // tableLayoutPanelCycleTrigger
            // 
            resources.ApplyResources(this.tableLayoutPanelCycleTrigger, "tableLayoutPanelCycleTrigger");
            this.tableLayoutPanelCycleTrigger.Controls.Add(this.numericTextBoxCycleTriggerPort, 1, 1);
            this.tableLayoutPanelCycleTrigger.Controls.Add(this.comboBoxCycleTrigger, 2, 1);
            this.tableLayoutPanelCycleTrigger.Controls.Add(this.labelCycleTriggerPort, 0, 1);
            this.tableLayoutPanelCycleTrigger.Name = "tableLayoutPanelCycleTrigger";
            // 
            // numericTextBoxCycleTriggerPort
            // 
            resources.ApplyResources(this.numericTextBoxCycleTriggerPort, "numericTextBoxCycleTriggerPort");
            this.numericTextBoxCycleTriggerPort.DecimalDigits = 0;
            this.numericTextBoxCycleTriggerPort.IntegerDigits = 4;
            this.numericTextBoxCycleTriggerPort.MinusSignEnabled = false;
            this.numericTextBoxCycleTriggerPort.Name = "numericTextBoxCycleTriggerPort";
            // 
            // comboBoxCycleTrigger
            // 
            resources.ApplyResources(this.comboBoxCycleTrigger, "comboBoxCycleTrigger");
            this.comboBoxCycleTrigger.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCycleTrigger.FormattingEnabled = true;
            this.comboBoxCycleTrigger.Items.AddRange(new object[] {
            resources.GetString("comboBoxCycleTrigger.Items"),
            resources.GetString("comboBoxCycleTrigger.Items1"),
            resources.GetString("comboBoxCycleTrigger.Items2"),
            resources.GetString("comboBoxCycleTrigger.Items3")});
            this.comboBoxCycleTrigger.Name = "comboBoxCycleTrigger";
            // 
            // labelCycleTriggerPort
            // 
            resources.ApplyResources(this.labelCycleTriggerPort, "labelCycleTriggerPort");
            this.labelCycleTriggerPort.Name = "labelCycleTriggerPort";
            // 
            // groupBoxCycleCount
            // 
            this.groupBoxCycleCount.Controls.Add(this.radioButtonCycleInfinity);
            this.groupBoxCycleCount.Controls.Add(this.radioButtonCycleCount);
            this.groupBoxCycleCount.Controls.Add(this.tableLayoutPanelCycleCount);
            resources.ApplyResources(this.groupBoxCycleCount, "groupBoxCycleCount");
            this.groupBoxCycleCount.Name = "groupBoxCycleCount";
            this.groupBoxCycleCount.TabStop = false;
            // 
            // radioButtonCycleInfinity
            // 
            resources.ApplyResources(this.radioButtonCycleInfinity, "radioButtonCycleInfinity");
            this.radioButtonCycleInfinity.Name = "radioButtonCycleInfinity";
            this.radioButtonCycleInfinity.TabStop = true;
            this.radioButtonCycleInfinity.UseVisualStyleBackColor = true;
            this.radioButtonCycleInfinity.CheckedChanged += new global::System.EventHandler(this.radioButtonCycleInfinity_CheckedChanged);
            // 
            // radioButtonCycleCount
            // 
            resources.ApplyResources(this.radioButtonCycleCount, "radioButtonCycleCount");
            this.radioButtonCycleCount.Name = "radioButtonCycleCount";
            this.radioButtonCycleCount.TabStop = true;
            this.radioButtonCycleCount.UseVisualStyleBackColor = true;
            this.radioButtonCycleCount.CheckedChanged += new global::System.EventHandler(this.radioButtonCycleInfinity_CheckedChanged);
            // 
            // tableLayoutPanelCycleCount
            // 
            resources.ApplyResources(this.tableLayoutPanelCycleCount, "tableLayoutPanelCycleCount");
            this.tableLayoutPanelCycleCount.Controls.Add(this.numericTextBoxCycleCount, 1, 1);
            this.tableLayoutPanelCycleCount.Controls.Add(this.labelCycleCount, 0, 1);
            this.tableLayoutPanelCycleCount.Name = "tableLayoutPanelCycleCount";
            // 
            // numericTextBoxCycleCount
            // 
            resources.ApplyResources(this.numericTextBoxCycleCount, "numericTextBoxCycleCount");
            this.numericTextBoxCycleCount.DecimalDigits = 0;
            this.numericTextBoxCycleCount.IntegerDigits = 8;
            this.numericTextBoxCycleCount.MinusSignEnabled = false;
            this.numericTextBoxCycleCount.Name = "numericTextBoxCycleCount";
            // 
            // labelCycleCount
            // 
            resources.ApplyResources(this.labelCycleCount, "labelCycleCount");
            this.labelCycleCount.Name = "labelCycleCount";
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = global::System.Drawing.SystemColors.Control;
            this.tabPage5.Controls.Add(this.pictureBoxRelativeCoordinates);
            this.tabPage5.Controls.Add(this.pictureBoxAbsoluteCoordinates);
            this.tabPage5.Controls.Add(this.pictureBoxInterpolateMove);
            this.tabPage5.Controls.Add(this.tableLayoutPanelArch);
            this.tabPage5.Controls.Add(this.radioButtonArchTypeInterpolateMove);
            this.tabPage5.Controls.Add(this.radioButtonArchTypeRelative);
            this.tabPage5.Controls.Add(this.radioButtonArchTypeAbsolute);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            // 
            // pictureBoxRelativeCoordinates
            // 
            this.pictureBoxRelativeCoordinates.Image = global::BranoFen.Windows.SelGenerator.Properties.Resources.図形間移動相対位置;
            resources.ApplyResources(this.pictureBoxRelativeCoordinates, "pictureBoxRelativeCoordinates");
            this.pictureBoxRelativeCoordinates.Name = "pictureBoxRelativeCoordinates";
            this.pictureBoxRelativeCoordinates.TabStop = false;
            this.pictureBoxRelativeCoordinates.Click += new global::System.EventHandler(this.pictureBoxInterpolateMove_Click);
            // 
            // pictureBoxAbsoluteCoordinates
            // 
            this.pictureBoxAbsoluteCoordinates.Image = global::BranoFen.Windows.SelGenerator.Properties.Resources.図形間移動絶対位置;
            resources.ApplyResources(this.pictureBoxAbsoluteCoordinates, "pictureBoxAbsoluteCoordinates");
            this.pictureBoxAbsoluteCoordinates.Name = "pictureBoxAbsoluteCoordinates";
            this.pictureBoxAbsoluteCoordinates.TabStop = false;
            this.pictureBoxAbsoluteCoordinates.Click += new global::System.EventHandler(this.pictureBoxInterpolateMove_Click);
            // 
            // pictureBoxInterpolateMove
            // 
            this.pictureBoxInterpolateMove.Image = global::BranoFen.Windows.SelGenerator.Properties.Resources.図形間移動直線補間;
            resources.ApplyResources(this.pictureBoxInterpolateMove, "pictureBoxInterpolateMove");
            this.pictureBoxInterpolateMove.Name = "pictureBoxInterpolateMove";
            this.pictureBoxInterpolateMove.TabStop = false;
            this.pictureBoxInterpolateMove.Click += new global::System.EventHandler(this.pictureBoxInterpolateMove_Click);
            // 
            // tableLayoutPanelArch
            // 
            resources.ApplyResources(this.tableLayoutPanelArch, "tableLayoutPanelArch");
            this.tableLayoutPanelArch.Controls.Add(this.label1, 2, 5);
            this.tableLayoutPanelArch.Controls.Add(this.numericTextBoxArchDcl, 1, 5);
            this.tableLayoutPanelArch.Controls.Add(this.labelArchDcl, 0, 5);
            this.tableLayoutPanelArch.Controls.Add(this.labelArchAccUnit, 2, 4);
            this.tableLayoutPanelArch.Controls.Add(this.numericTextBoxArchAcc, 1, 4);
            this.tableLayoutPanelArch.Controls.Add(this.labelArchAcc, 0, 4);
            this.tableLayoutPanelArch.Controls.Add(this.labelArchVelUnit, 2, 3);
            this.tableLayoutPanelArch.Controls.Add(this.numericTextBoxArchVel, 1, 3);
            this.tableLayoutPanelArch.Controls.Add(this.labelArchVel, 0, 3);
            this.tableLayoutPanelArch.Controls.Add(this.labelArchStartTrigger, 0, 0);
            this.tableLayoutPanelArch.Controls.Add(this.numericTextBoxArchStartTrigger, 1, 0);
            this.tableLayoutPanelArch.Controls.Add(this.labelArchStartTriggerUnit, 2, 0);
            this.tableLayoutPanelArch.Controls.Add(this.labelArchEndTrigger, 0, 2);
            this.tableLayoutPanelArch.Controls.Add(this.labelArchTop, 0, 1);
            this.tableLayoutPanelArch.Controls.Add(this.numericTextBoxArchEndTrigger, 1, 2);
            this.tableLayoutPanelArch.Controls.Add(this.numericTextBoxArchTop, 1, 1);
            this.tableLayoutPanelArch.Controls.Add(this.labelArchEndTriggerUnit, 2, 2);
            this.tableLayoutPanelArch.Controls.Add(this.labelArchTopUnit, 2, 1);
            this.tableLayoutPanelArch.Name = "tableLayoutPanelArch";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // numericTextBoxArchDcl
            // 
            resources.ApplyResources(this.numericTextBoxArchDcl, "numericTextBoxArchDcl");
            this.numericTextBoxArchDcl.DecimalDigits = 2;
            this.numericTextBoxArchDcl.IntegerDigits = 1;
            this.numericTextBoxArchDcl.MinusSignEnabled = false;
            this.numericTextBoxArchDcl.Name = "numericTextBoxArchDcl";
            // 
            // labelArchDcl
            // 
            resources.ApplyResources(this.labelArchDcl, "labelArchDcl");
            this.labelArchDcl.Name = "labelArchDcl";
            // 
            // labelArchAccUnit
            // 
            resources.ApplyResources(this.labelArchAccUnit, "labelArchAccUnit");
            this.labelArchAccUnit.Name = "labelArchAccUnit";
            // 
            // numericTextBoxArchAcc
            // 
            resources.ApplyResources(this.numericTextBoxArchAcc, "numericTextBoxArchAcc");
            this.numericTextBoxArchAcc.DecimalDigits = 2;
            this.numericTextBoxArchAcc.IntegerDigits = 1;
            this.numericTextBoxArchAcc.MinusSignEnabled = false;
            this.numericTextBoxArchAcc.Name = "numericTextBoxArchAcc";
            // 
            // labelArchAcc
            // 
            resources.ApplyResources(this.labelArchAcc, "labelArchAcc");
            this.labelArchAcc.Name = "labelArchAcc";
            // 
            // labelArchVelUnit
            // 
            resources.ApplyResources(this.labelArchVelUnit, "labelArchVelUnit");
            this.labelArchVelUnit.Name = "labelArchVelUnit";
            // 
            // numericTextBoxArchVel
            // 
            resources.ApplyResources(this.numericTextBoxArchVel, "numericTextBoxArchVel");
            this.numericTextBoxArchVel.DecimalDigits = 0;
            this.numericTextBoxArchVel.IntegerDigits = 4;
            this.numericTextBoxArchVel.MinusSignEnabled = false;
            this.numericTextBoxArchVel.Name = "numericTextBoxArchVel";
            // 
            // labelArchVel
            // 
            resources.ApplyResources(this.labelArchVel, "labelArchVel");
            this.labelArchVel.Name = "labelArchVel";
            // 
            // labelArchStartTrigger
            // 
            resources.ApplyResources(this.labelArchStartTrigger, "labelArchStartTrigger");
            this.labelArchStartTrigger.Name = "labelArchStartTrigger";
            // 
            // numericTextBoxArchStartTrigger
            // 
            resources.ApplyResources(this.numericTextBoxArchStartTrigger, "numericTextBoxArchStartTrigger");
            this.numericTextBoxArchStartTrigger.DecimalDigits = 3;
            this.numericTextBoxArchStartTrigger.IntegerDigits = 4;
            this.numericTextBoxArchStartTrigger.MinusSignEnabled = true;
            this.numericTextBoxArchStartTrigger.Name = "numericTextBoxArchStartTrigger";
            // 
            // labelArchStartTriggerUnit
            // 
            resources.ApplyResources(this.labelArchStartTriggerUnit, "labelArchStartTriggerUnit");
            this.labelArchStartTriggerUnit.Name = "labelArchStartTriggerUnit";
            // 
            // labelArchEndTrigger
            // 
            resources.ApplyResources(this.labelArchEndTrigger, "labelArchEndTrigger");
            this.labelArchEndTrigger.Name = "labelArchEndTrigger";
            // 
            // labelArchTop
            // 
            resources.ApplyResources(this.labelArchTop, "labelArchTop");
            this.labelArchTop.Name = "labelArchTop";
            // 
            // numericTextBoxArchEndTrigger
            // 
            resources.ApplyResources(this.numericTextBoxArchEndTrigger, "numericTextBoxArchEndTrigger");
            this.numericTextBoxArchEndTrigger.DecimalDigits = 3;
            this.numericTextBoxArchEndTrigger.IntegerDigits = 4;
            this.numericTextBoxArchEndTrigger.MinusSignEnabled = true;
            this.numericTextBoxArchEndTrigger.Name = "numericTextBoxArchEndTrigger";
            // 
            // numericTextBoxArchTop
            // 
            resources.ApplyResources(this.numericTextBoxArchTop, "numericTextBoxArchTop");
            this.numericTextBoxArchTop.DecimalDigits = 3;
            this.numericTextBoxArchTop.IntegerDigits = 4;
            this.numericTextBoxArchTop.MinusSignEnabled = true;
            this.numericTextBoxArchTop.Name = "numericTextBoxArchTop";
            // 
            // labelArchEndTriggerUnit
            // 
            resources.ApplyResources(this.labelArchEndTriggerUnit, "labelArchEndTriggerUnit");
            this.labelArchEndTriggerUnit.Name = "labelArchEndTriggerUnit";
            // 
            // labelArchTopUnit
            // 
            resources.ApplyResources(this.labelArchTopUnit, "labelArchTopUnit");
            this.labelArchTopUnit.Name = "labelArchTopUnit";
            // 
            // radioButtonArchTypeInterpolateMove
            // 
            resources.ApplyResources(this.radioButtonArchTypeInterpolateMove, "radioButtonArchTypeInterpolateMove");
            this.radioButtonArchTypeInterpolateMove.Name = "radioButtonArchTypeInterpolateMove";
            this.radioButtonArchTypeInterpolateMove.TabStop = true;
            this.radioButtonArchTypeInterpolateMove.UseVisualStyleBackColor = true;
            this.radioButtonArchTypeInterpolateMove.CheckedChanged += new global::System.EventHandler(this.radioButtonArchTypeAbsolute_CheckedChanged);
            // 
            // radioButtonArchTypeRelative
            // 
            resources.ApplyResources(this.radioButtonArchTypeRelative, "radioButtonArchTypeRelative");
            this.radioButtonArchTypeRelative.Name = "radioButtonArchTypeRelative";
            this.radioButtonArchTypeRelative.UseVisualStyleBackColor = true;
            this.radioButtonArchTypeRelative.CheckedChanged += new global::System.EventHandler(this.radioButtonArchTypeAbsolute_CheckedChanged);
            // 
            // radioButtonArchTypeAbsolute
            // 
            resources.ApplyResources(this.radioButtonArchTypeAbsolute, "radioButtonArchTypeAbsolute");
            this.radioButtonArchTypeAbsolute.Checked = true;
            this.radioButtonArchTypeAbsolute.Name = "radioButtonArchTypeAbsolute";
            this.radioButtonArchTypeAbsolute.TabStop = true;
            this.radioButtonArchTypeAbsolute.UseVisualStyleBackColor = true;
            this.radioButtonArchTypeAbsolute.CheckedChanged += new global::System.EventHandler(this.radioButtonArchTypeAbsolute_CheckedChanged);
            // 
            // tabPageDispensing
            // 
            resources.ApplyResources(this.tabPageDispensing, "tabPageDispensing");
            this.tabPageDispensing.BackColor = global::System.Drawing.SystemColors.Control;
            this.tabPageDispensing.Controls.Add(this.tabControlDispensing);
            this.tabPageDispensing.Name = "tabPageDispensing";
            // 
            // tabControlDispensing
            // 
            this.tabControlDispensing.Controls.Add(this.tabPageDispensingCommon);
            this.tabControlDispensing.Controls.Add(this.tabPageDispensingPointDispensing);
            this.tabControlDispensing.Controls.Add(this.tabPageDispensingLineDispensing);
            resources.ApplyResources(this.tabControlDispensing, "tabControlDispensing");
            this.tabControlDispensing.Name = "tabControlDispensing";
            this.tabControlDispensing.SelectedIndex = 0;
            // 
            // tabPageDispensingCommon
            // 
            this.tabPageDispensingCommon.BackColor = global::System.Drawing.SystemColors.Control;
            this.tabPageDispensingCommon.Controls.Add(this.groupBoxDispenserIf);
            resources.ApplyResources(this.tabPageDispensingCommon, "tabPageDispensingCommon");
            this.tabPageDispensingCommon.Name = "tabPageDispensingCommon";
            // 
            // groupBoxDispenserIf
            // 
            this.groupBoxDispenserIf.Controls.Add(this.tableLayoutPanelDispenserIf);
            resources.ApplyResources(this.groupBoxDispenserIf, "groupBoxDispenserIf");
            this.groupBoxDispenserIf.Name = "groupBoxDispenserIf";
            this.groupBoxDispenserIf.TabStop = false;
            // 
            // tableLayoutPanelDispenserIf
            // 
            resources.ApplyResources(this.tableLayoutPanelDispenserIf, "tableLayoutPanelDispenserIf");
            this.tableLayoutPanelDispenserIf.Controls.Add(this.numericTextBoxDispenserResponse, 1, 1);
            this.tableLayoutPanelDispenserIf.Controls.Add(this.labelDispenserResponse, 0, 1);
            this.tableLayoutPanelDispenserIf.Controls.Add(this.labelDispenserCommand, 0, 0);
            this.tableLayoutPanelDispenserIf.Controls.Add(this.numericTextBoxDispenserCommand, 1, 0);
            this.tableLayoutPanelDispenserIf.Name = "tableLayoutPanelDispenserIf";
            // 
            // numericTextBoxDispenserResponse
            // 
            resources.ApplyResources(this.numericTextBoxDispenserResponse, "numericTextBoxDispenserResponse");
            this.numericTextBoxDispenserResponse.DecimalDigits = 0;
            this.numericTextBoxDispenserResponse.IntegerDigits = 4;
            this.numericTextBoxDispenserResponse.MinusSignEnabled = false;
            this.numericTextBoxDispenserResponse.Name = "numericTextBoxDispenserResponse";
            // 
            // labelDispenserResponse
            // 
            resources.ApplyResources(this.labelDispenserResponse, "labelDispenserResponse");
            this.labelDispenserResponse.Name = "labelDispenserResponse";
            // 
            // labelDispenserCommand
            // 
            resources.ApplyResources(this.labelDispenserCommand, "labelDispenserCommand");
            this.labelDispenserCommand.Name = "labelDispenserCommand";
            // 
            // numericTextBoxDispenserCommand
            // 
            resources.ApplyResources(this.numericTextBoxDispenserCommand, "numericTextBoxDispenserCommand");
            this.numericTextBoxDispenserCommand.DecimalDigits = 0;
            this.numericTextBoxDispenserCommand.IntegerDigits = 4;
            this.numericTextBoxDispenserCommand.MinusSignEnabled = false;
            this.numericTextBoxDispenserCommand.Name = "numericTextBoxDispenserCommand";
            // 
            // tabPageDispensingPointDispensing
            // 
            this.tabPageDispensingPointDispensing.BackColor = global::System.Drawing.SystemColors.Control;
            this.tabPageDispensingPointDispensing.Controls.Add(this.userControlDispensingPointDispensingPatternInfoList);
            this.tabPageDispensingPointDispensing.Controls.Add(this.tableLayoutPanelPointDispense);
            this.tabPageDispensingPointDispensing.Controls.Add(this.groupBoxPreventPointSpraying);
            resources.ApplyResources(this.tabPageDispensingPointDispensing, "tabPageDispensingPointDispensing");
            this.tabPageDispensingPointDispensing.Name = "tabPageDispensingPointDispensing";
            // 
            // userControlDispensingPointDispensingPatternInfoList
            // 
            resources.ApplyResources(this.userControlDispensingPointDispensingPatternInfoList, "userControlDispensingPointDispensingPatternInfoList");
            this.userControlDispensingPointDispensingPatternInfoList.DefaultPatternNumberForDrawingItems = null;
            this.userControlDispensingPointDispensingPatternInfoList.Name = "userControlDispensingPointDispensingPatternInfoList";
            // 
            // tableLayoutPanelPointDispense
            // 
            resources.ApplyResources(this.tableLayoutPanelPointDispense, "tableLayoutPanelPointDispense");
            this.tableLayoutPanelPointDispense.Controls.Add(this.labelDispenseTimeUnit, 2, 0);
            this.tableLayoutPanelPointDispense.Controls.Add(this.numericTextBoxDispenseTime, 1, 0);
            this.tableLayoutPanelPointDispense.Controls.Add(this.labelDispenseTime, 0, 0);
            this.tableLayoutPanelPointDispense.Name = "tableLayoutPanelPointDispense";
            // 
            // labelDispenseTimeUnit
            // 
            resources.ApplyResources(this.labelDispenseTimeUnit, "labelDispenseTimeUnit");
            this.labelDispenseTimeUnit.Name = "labelDispenseTimeUnit";
            // 
            // numericTextBoxDispenseTime
            // 
            resources.ApplyResources(this.numericTextBoxDispenseTime, "numericTextBoxDispenseTime");
            this.numericTextBoxDispenseTime.DecimalDigits = 2;
            this.numericTextBoxDispenseTime.IntegerDigits = 2;
            this.numericTextBoxDispenseTime.MinusSignEnabled = false;
            this.numericTextBoxDispenseTime.Name = "numericTextBoxDispenseTime";
            // 
            // labelDispenseTime
            // 
            resources.ApplyResources(this.labelDispenseTime, "labelDispenseTime");
            this.labelDispenseTime.Name = "labelDispenseTime";
            // 
            // groupBoxPreventPointSpraying
            // 
            this.groupBoxPreventPointSpraying.Controls.Add(this.labelAfterStopPointDispensing);
            this.groupBoxPreventPointSpraying.Controls.Add(this.tableLayoutPanelPreventPointSpraying);
            resources.ApplyResources(this.groupBoxPreventPointSpraying, "groupBoxPreventPointSpraying");
            this.groupBoxPreventPointSpraying.Name = "groupBoxPreventPointSpraying";
            this.groupBoxPreventPointSpraying.TabStop = false;
            // 
            // labelAfterStopPointDispensing
            // 
            resources.ApplyResources(this.labelAfterStopPointDispensing, "labelAfterStopPointDispensing");
            this.labelAfterStopPointDispensing.Name = "labelAfterStopPointDispensing";
            // 
            // tableLayoutPanelPreventPointSpraying
            // 
            resources.ApplyResources(this.tableLayoutPanelPreventPointSpraying, "tableLayoutPanelPreventPointSpraying");
            this.tableLayoutPanelPreventPointSpraying.Controls.Add(this.labelAfterStopPointDispensingUnit, 1, 0);
            this.tableLayoutPanelPreventPointSpraying.Controls.Add(this.numericTextBoxAfterStopPointDispensing, 0, 0);
            this.tableLayoutPanelPreventPointSpraying.Name = "tableLayoutPanelPreventPointSpraying";
            // 
            // labelAfterStopPointDispensingUnit
            // 
            resources.ApplyResources(this.labelAfterStopPointDispensingUnit, "labelAfterStopPointDispensingUnit");
            this.labelAfterStopPointDispensingUnit.Name = "labelAfterStopPointDispensingUnit";
            // 
            // numericTextBoxAfterStopPointDispensing
            // 
            resources.ApplyResources(this.numericTextBoxAfterStopPointDispensing, "numericTextBoxAfterStopPointDispensing");
            this.numericTextBoxAfterStopPointDispensing.DecimalDigits = 2;
            this.numericTextBoxAfterStopPointDispensing.IntegerDigits = 2;
            this.numericTextBoxAfterStopPointDispensing.MinusSignEnabled = false;
            this.numericTextBoxAfterStopPointDispensing.Name = "numericTextBoxAfterStopPointDispensing";
            // 
            // tabPageDispensingLineDispensing
            // 
            resources.ApplyResources(this.tabPageDispensingLineDispensing, "tabPageDispensingLineDispensing");
            this.tabPageDispensingLineDispensing.BackColor = global::System.Drawing.SystemColors.Control;
            this.tabPageDispensingLineDispensing.Controls.Add(this.userControlDispensingLineDispensingPatternInfoList);
            this.tabPageDispensingLineDispensing.Controls.Add(this.groupBoxPreventLiquidAccumulation);
            this.tabPageDispensingLineDispensing.Controls.Add(this.groupBoxPreventLineSpraying);
            this.tabPageDispensingLineDispensing.Controls.Add(this.groupBoxPreventFragmentedDispensing);
            this.tabPageDispensingLineDispensing.Name = "tabPageDispensingLineDispensing";
            // 
            // userControlDispensingLineDispensingPatternInfoList
            // 
            resources.ApplyResources(this.userControlDispensingLineDispensingPatternInfoList, "userControlDispensingLineDispensingPatternInfoList");
            this.userControlDispensingLineDispensingPatternInfoList.DefaultPatternNumberForDrawingItems = null;
            this.userControlDispensingLineDispensingPatternInfoList.Name = "userControlDispensingLineDispensingPatternInfoList";
            // 
            // groupBoxPreventLiquidAccumulation
            // 
            this.groupBoxPreventLiquidAccumulation.Controls.Add(this.tableLayoutPanelExhalationInstructionOffPosition);
            this.groupBoxPreventLiquidAccumulation.Controls.Add(this.checkBoxExhalationInstructionOff);
            resources.ApplyResources(this.groupBoxPreventLiquidAccumulation, "groupBoxPreventLiquidAccumulation");
            this.groupBoxPreventLiquidAccumulation.Name = "groupBoxPreventLiquidAccumulation";
            this.groupBoxPreventLiquidAccumulation.TabStop = false;
            // 
            // tableLayoutPanelExhalationInstructionOffPosition
            // 
            resources.ApplyResources(this.tableLayoutPanelExhalationInstructionOffPosition, "tableLayoutPanelExhalationInstructionOffPosition");
            this.tableLayoutPanelExhalationInstructionOffPosition.Controls.Add(this.labelExhalationInstructionOffPositionUnit, 1, 0);
            this.tableLayoutPanelExhalationInstructionOffPosition.Controls.Add(this.numericTextBoxExhalationInstructionOffPosition, 0, 0);
            this.tableLayoutPanelExhalationInstructionOffPosition.Name = "tableLayoutPanelExhalationInstructionOffPosition";
            // 
            // labelExhalationInstructionOffPositionUnit
            // 
            resources.ApplyResources(this.labelExhalationInstructionOffPositionUnit, "labelExhalationInstructionOffPositionUnit");
            this.labelExhalationInstructionOffPositionUnit.Name = "labelExhalationInstructionOffPositionUnit";
            // 
            // numericTextBoxExhalationInstructionOffPosition
            // 
            resources.ApplyResources(this.numericTextBoxExhalationInstructionOffPosition, "numericTextBoxExhalationInstructionOffPosition");
            this.numericTextBoxExhalationInstructionOffPosition.DecimalDigits = 3;
            this.numericTextBoxExhalationInstructionOffPosition.IntegerDigits = 5;
            this.numericTextBoxExhalationInstructionOffPosition.MinusSignEnabled = false;
            this.numericTextBoxExhalationInstructionOffPosition.Name = "numericTextBoxExhalationInstructionOffPosition";
            // 
            // checkBoxExhalationInstructionOff
            // 
            resources.ApplyResources(this.checkBoxExhalationInstructionOff, "checkBoxExhalationInstructionOff");
            this.checkBoxExhalationInstructionOff.Name = "checkBoxExhalationInstructionOff";
            this.checkBoxExhalationInstructionOff.UseVisualStyleBackColor = true;
            this.checkBoxExhalationInstructionOff.CheckedChanged += new global::System.EventHandler(this.checkBoxExhalationInstructionOff_CheckedChanged);
            // 
            // groupBoxPreventLineSpraying
            // 
            this.groupBoxPreventLineSpraying.BackColor = global::System.Drawing.SystemColors.Control;
            this.groupBoxPreventLineSpraying.Controls.Add(this.labelAfterStopLineDispensing);
            this.groupBoxPreventLineSpraying.Controls.Add(this.tableLayoutPanelPreventLineSpraying);
            resources.ApplyResources(this.groupBoxPreventLineSpraying, "groupBoxPreventLineSpraying");
            this.groupBoxPreventLineSpraying.Name = "groupBoxPreventLineSpraying";
            this.groupBoxPreventLineSpraying.TabStop = false;
            // 
            // labelAfterStopLineDispensing
            // 
            resources.ApplyResources(this.labelAfterStopLineDispensing, "labelAfterStopLineDispensing");
            this.labelAfterStopLineDispensing.Name = "labelAfterStopLineDispensing";
            // 
            // tableLayoutPanelPreventLineSpraying
            // 
            resources.ApplyResources(this.tableLayoutPanelPreventLineSpraying, "tableLayoutPanelPreventLineSpraying");
            this.tableLayoutPanelPreventLineSpraying.Controls.Add(this.labelAfterStopLineDispensingUnit, 1, 0);
            this.tableLayoutPanelPreventLineSpraying.Controls.Add(this.numericTextBoxAfterStopLineDispensing, 0, 0);
            this.tableLayoutPanelPreventLineSpraying.Name = "tableLayoutPanelPreventLineSpraying";
            // 
            // labelAfterStopLineDispensingUnit
            // 
            resources.ApplyResources(this.labelAfterStopLineDispensingUnit, "labelAfterStopLineDispensingUnit");
            this.labelAfterStopLineDispensingUnit.Name = "labelAfterStopLineDispensingUnit";
            // 
            // numericTextBoxAfterStopLineDispensing
            // 
            resources.ApplyResources(this.numericTextBoxAfterStopLineDispensing, "numericTextBoxAfterStopLineDispensing");
            this.numericTextBoxAfterStopLineDispensing.DecimalDigits = 2;
            this.numericTextBoxAfterStopLineDispensing.IntegerDigits = 2;
            this.numericTextBoxAfterStopLineDispensing.MinusSignEnabled = false;
            this.numericTextBoxAfterStopLineDispensing.Name = "numericTextBoxAfterStopLineDispensing";
            // 
            // groupBoxPreventFragmentedDispensing
            // 
            this.groupBoxPreventFragmentedDispensing.BackColor = global::System.Drawing.SystemColors.Control;
            this.groupBoxPreventFragmentedDispensing.Controls.Add(this.labelWaitTimePreventFragmentedDispensing);
            this.groupBoxPreventFragmentedDispensing.Controls.Add(this.tableLayoutPanelPreventFragmentedDispensing);
            resources.ApplyResources(this.groupBoxPreventFragmentedDispensing, "groupBoxPreventFragmentedDispensing");
            this.groupBoxPreventFragmentedDispensing.Name = "groupBoxPreventFragmentedDispensing";
            this.groupBoxPreventFragmentedDispensing.TabStop = false;
            // 
            // labelWaitTimePreventFragmentedDispensing
            // 
            resources.ApplyResources(this.labelWaitTimePreventFragmentedDispensing, "labelWaitTimePreventFragmentedDispensing");
            this.labelWaitTimePreventFragmentedDispensing.Name = "labelWaitTimePreventFragmentedDispensing";
            // 
            // tableLayoutPanelPreventFragmentedDispensing
            // 
            resources.ApplyResources(this.tableLayoutPanelPreventFragmentedDispensing, "tableLayoutPanelPreventFragmentedDispensing");
            this.tableLayoutPanelPreventFragmentedDispensing.Controls.Add(this.numericTextBoxWaitTimePreventFragmentedDispensing, 0, 0);
            this.tableLayoutPanelPreventFragmentedDispensing.Controls.Add(this.labelWaitTimePreventFragmentedDispensingUnit, 1, 0);
            this.tableLayoutPanelPreventFragmentedDispensing.Name = "tableLayoutPanelPreventFragmentedDispensing";
            // 
            // numericTextBoxWaitTimePreventFragmentedDispensing
            // 
            resources.ApplyResources(this.numericTextBoxWaitTimePreventFragmentedDispensing, "numericTextBoxWaitTimePreventFragmentedDispensing");
            this.numericTextBoxWaitTimePreventFragmentedDispensing.DecimalDigits = 2;
            this.numericTextBoxWaitTimePreventFragmentedDispensing.IntegerDigits = 2;
            this.numericTextBoxWaitTimePreventFragmentedDispensing.MinusSignEnabled = false;
            this.numericTextBoxWaitTimePreventFragmentedDispensing.Name = "numericTextBoxWaitTimePreventFragmentedDispensing";
            // 
            // labelWaitTimePreventFragmentedDispensingUnit
            // 
            resources.ApplyResources(this.labelWaitTimePreventFragmentedDispensingUnit, "labelWaitTimePreventFragmentedDispensingUnit");
            this.labelWaitTimePreventFragmentedDispensingUnit.Name = "labelWaitTimePreventFragmentedDispensingUnit";
            // 
            // tabPageSoldering
            // 
            this.tabPageSoldering.Controls.Add(this.tabControlSoldering);
            resources.ApplyResources(this.tabPageSoldering, "tabPageSoldering");
            this.tabPageSoldering.Name = "tabPageSoldering";
            // 
            // tabControlSoldering
            // 
            this.tabControlSoldering.Controls.Add(this.tabPageSolderingCommon);
            this.tabControlSoldering.Controls.Add(this.tabPageSolderingIronTipDownUp);
            this.tabControlSoldering.Controls.Add(this.tabPageSolderingPointSoldering);
            this.tabControlSoldering.Controls.Add(this.tabPageSolderingLineSoldering);
            this.tabControlSoldering.Controls.Add(this.tabPageSolderingIronTipCleaning);
            this.tabControlSoldering.Controls.Add(this.tabPageSolderingErrorMonitoring);
            this.tabControlSoldering.Controls.Add(this.tabPageSolderingOperationAfterErrorDetection);
            resources.ApplyResources(this.tabControlSoldering, "tabControlSoldering");
            this.tabControlSoldering.Name = "tabControlSoldering";
            this.tabControlSoldering.SelectedIndex = 0;
            this.tabControlSoldering.SelectedIndexChanged += new global::System.EventHandler(this.tabControlSoldering_SelectedIndexChanged);
            // 
            // tabPageSolderingCommon
            // 
            this.tabPageSolderingCommon.BackColor = global::System.Drawing.SystemColors.Control;
            this.tabPageSolderingCommon.Controls.Add(this.flowLayoutPanelSolderingCommonBase);
            resources.ApplyResources(this.tabPageSolderingCommon, "tabPageSolderingCommon");
            this.tabPageSolderingCommon.Name = "tabPageSolderingCommon";
            // 
            // flowLayoutPanelSolderingCommonBase
            // 
            resources.ApplyResources(this.flowLayoutPanelSolderingCommonBase, "flowLayoutPanelSolderingCommonBase");
            this.flowLayoutPanelSolderingCommonBase.Controls.Add(this.groupBoxSolderingCommonProgramSelectionSignal);
            this.flowLayoutPanelSolderingCommonBase.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanelSolderingCommonBase.Name = "flowLayoutPanelSolderingCommonBase";
            // 
            // groupBoxSolderingCommonProgramSelectionSignal
            // 
            resources.ApplyResources(this.groupBoxSolderingCommonProgramSelectionSignal, "groupBoxSolderingCommonProgramSelectionSignal");
            this.groupBoxSolderingCommonProgramSelectionSignal.Controls.Add(this.flowLayoutPanel5);
            this.groupBoxSolderingCommonProgramSelectionSignal.Name = "groupBoxSolderingCommonProgramSelectionSignal";
            this.groupBoxSolderingCommonProgramSelectionSignal.TabStop = false;
            // 
            // flowLayoutPanel5
            // 
            resources.ApplyResources(this.flowLayoutPanel5, "flowLayoutPanel5");
            this.flowLayoutPanel5.Controls.Add(this.tableLayoutPanel4);
            this.flowLayoutPanel5.Controls.Add(this.tableLayoutPanel2);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.labelSolderingCommonProgramSelectionSignalSetupTime, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.labelSolderingCommonProgramSelectionSignalOutportCount, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.numericTextBoxSolderingCommonProgramSelectionSignalSetupTime, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.labelSolderingCommonProgramSelectionSignalSetupTimeUnit, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // labelSolderingCommonProgramSelectionSignalSetupTime
            // 
            resources.ApplyResources(this.labelSolderingCommonProgramSelectionSignalSetupTime, "labelSolderingCommonProgramSelectionSignalSetupTime");
            this.labelSolderingCommonProgramSelectionSignalSetupTime.Name = "labelSolderingCommonProgramSelectionSignalSetupTime";
            // 
            // labelSolderingCommonProgramSelectionSignalOutportCount
            // 
            resources.ApplyResources(this.labelSolderingCommonProgramSelectionSignalOutportCount, "labelSolderingCommonProgramSelectionSignalOutportCount");
            this.labelSolderingCommonProgramSelectionSignalOutportCount.AutoEllipsis = true;
            this.labelSolderingCommonProgramSelectionSignalOutportCount.Name = "labelSolderingCommonProgramSelectionSignalOutportCount";
            // 
            // numericTextBoxSolderingCommonProgramSelectionSignalSetupTime
            // 
            resources.ApplyResources(this.numericTextBoxSolderingCommonProgramSelectionSignalSetupTime, "numericTextBoxSolderingCommonProgramSelectionSignalSetupTime");
            this.numericTextBoxSolderingCommonProgramSelectionSignalSetupTime.DecimalDigits = 2;
            this.numericTextBoxSolderingCommonProgramSelectionSignalSetupTime.IntegerDigits = 2;
            this.numericTextBoxSolderingCommonProgramSelectionSignalSetupTime.MinusSignEnabled = false;
            this.numericTextBoxSolderingCommonProgramSelectionSignalSetupTime.Name = "numericTextBoxSolderingCommonProgramSelectionSignalSetupTime";
            // 
            // labelSolderingCommonProgramSelectionSignalSetupTimeUnit
            // 
            resources.ApplyResources(this.labelSolderingCommonProgramSelectionSignalSetupTimeUnit, "labelSolderingCommonProgramSelectionSignalSetupTimeUnit");
            this.labelSolderingCommonProgramSelectionSignalSetupTimeUnit.Name = "labelSolderingCommonProgramSelectionSignalSetupTimeUnit";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.numericUpDownSolderingCommonProgramSelectionSignalOutportCount);
            this.panel1.Name = "panel1";
        }

        #endregion
    }
}
