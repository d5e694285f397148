using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BranoFen.Windows.SelGenerator.Form
{
    public partial class ProjectPropertyForm : System.Windows.Forms.Form
    {
        #region メソッド

        /// <summary>
        /// コンポーネントの初期化を行います。
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectPropertyForm));
            this.tableLayoutPanel10.Controls.Add(this.checkBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOffTimeoutEffective, 0, 2);
            this.tableLayoutPanel10.Controls.Add(this.checkBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOnTimeoutEffective, 0, 3);
            this.tableLayoutPanel10.Controls.Add(this.checkBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOffTimeoutEffective, 0, 4);
            this.tableLayoutPanel10.Controls.Add(this.checkBoxSolderingErrorMonitoringTimeoutMonitoringLineSolderingMovementStartSignalOnTimeoutEffective, 0, 5);
            this.tableLayoutPanel10.Controls.Add(this.flowLayoutPanel8, 1, 1);
            this.tableLayoutPanel10.Controls.Add(this.label5, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.label6, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOnTimeoutPeriod, 2, 1);
            this.tableLayoutPanel10.Controls.Add(this.label7, 2, 0);
            this.tableLayoutPanel10.Controls.Add(this.label8, 3, 1);
            this.tableLayoutPanel10.Controls.Add(this.flowLayoutPanel12, 1, 2);
            this.tableLayoutPanel10.Controls.Add(this.flowLayoutPanel14, 1, 3);
            this.tableLayoutPanel10.Controls.Add(this.flowLayoutPanel15, 1, 4);
            this.tableLayoutPanel10.Controls.Add(this.flowLayoutPanel16, 1, 5);
            this.tableLayoutPanel10.Controls.Add(this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOffTimeoutPeriod, 2, 2);
            this.tableLayoutPanel10.Controls.Add(this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOnTimeoutPeriod, 2, 3);
            this.tableLayoutPanel10.Controls.Add(this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOffTimeoutPeriod, 2, 4);
            this.tableLayoutPanel10.Controls.Add(this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringLineSolderingMovementStartSignalOnTimeoutPeriod, 2, 5);
            this.tableLayoutPanel10.Controls.Add(this.label17, 3, 2);
            this.tableLayoutPanel10.Controls.Add(this.label18, 3, 3);
            this.tableLayoutPanel10.Controls.Add(this.label19, 3, 4);
            this.tableLayoutPanel10.Controls.Add(this.label20, 3, 5);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            // 
            // checkBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOnTimeoutEffective
            // 
            resources.ApplyResources(this.checkBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOnTimeoutEffective, "checkBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOnTimeoutEffective");
            this.checkBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOnTimeoutEffective.Name = "checkBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOnTimeoutEffective";
            this.checkBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOnTimeoutEffective.UseVisualStyleBackColor = true;
            this.checkBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOnTimeoutEffective.CheckedChanged += new System.EventHandler(this.checkBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOnTimeoutEffective_CheckedChanged);
            // 
            // checkBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOffTimeoutEffective
            // 
            resources.ApplyResources(this.checkBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOffTimeoutEffective, "checkBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOffTimeoutEffective");
            this.checkBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOffTimeoutEffective.Name = "checkBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOffTimeoutEffective";
            this.checkBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOffTimeoutEffective.UseVisualStyleBackColor = true;
            this.checkBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOffTimeoutEffective.CheckedChanged += new System.EventHandler(this.checkBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOffTimeoutEffective_CheckedChanged);
            // 
            // checkBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOnTimeoutEffective
            // 
            resources.ApplyResources(this.checkBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOnTimeoutEffective, "checkBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOnTimeoutEffective");
            this.checkBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOnTimeoutEffective.Name = "checkBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOnTimeoutEffective";
            this.checkBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOnTimeoutEffective.UseVisualStyleBackColor = true;
            this.checkBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOnTimeoutEffective.CheckedChanged += new System.EventHandler(this.checkBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOnTimeoutEffective_CheckedChanged);
            // 
            // checkBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOffTimeoutEffective
            // 
            resources.ApplyResources(this.checkBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOffTimeoutEffective, "checkBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOffTimeoutEffective");
            this.checkBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOffTimeoutEffective.Name = "checkBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOffTimeoutEffective";
            this.checkBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOffTimeoutEffective.UseVisualStyleBackColor = true;
            this.checkBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOffTimeoutEffective.CheckedChanged += new System.EventHandler(this.checkBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOffTimeoutEffective_CheckedChanged);
            // 
            // checkBoxSolderingErrorMonitoringTimeoutMonitoringLineSolderingMovementStartSignalOnTimeoutEffective
            // 
            resources.ApplyResources(this.checkBoxSolderingErrorMonitoringTimeoutMonitoringLineSolderingMovementStartSignalOnTimeoutEffective, "checkBoxSolderingErrorMonitoringTimeoutMonitoringLineSolderingMovementStartSignalOnTimeoutEffective");
            this.checkBoxSolderingErrorMonitoringTimeoutMonitoringLineSolderingMovementStartSignalOnTimeoutEffective.Name = "checkBoxSolderingErrorMonitoringTimeoutMonitoringLineSolderingMovementStartSignalOnTimeoutEffective";
            this.checkBoxSolderingErrorMonitoringTimeoutMonitoringLineSolderingMovementStartSignalOnTimeoutEffective.UseVisualStyleBackColor = true;
            this.checkBoxSolderingErrorMonitoringTimeoutMonitoringLineSolderingMovementStartSignalOnTimeoutEffective.CheckedChanged += new System.EventHandler(this.checkBoxSolderingErrorMonitoringTimeoutMonitoringLineSolderingMovementStartSignalOnTimeoutEffective_CheckedChanged);
            // 
            // flowLayoutPanel8
            // 
            resources.ApplyResources(this.flowLayoutPanel8, "flowLayoutPanel8");
            this.flowLayoutPanel8.Controls.Add(this.label2);
            this.flowLayoutPanel8.Controls.Add(this.label4);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // numericTextBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOnTimeoutPeriod
            // 
            resources.ApplyResources(this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOnTimeoutPeriod, "numericTextBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOnTimeoutPeriod");
            this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOnTimeoutPeriod.DecimalDigits = 2;
            this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOnTimeoutPeriod.IntegerDigits = 2;
            this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOnTimeoutPeriod.MinusSignEnabled = false;
            this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOnTimeoutPeriod.Name = "numericTextBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOnTimeoutPeriod";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // flowLayoutPanel12
            // 
            resources.ApplyResources(this.flowLayoutPanel12, "flowLayoutPanel12");
            this.flowLayoutPanel12.Controls.Add(this.label9);
            this.flowLayoutPanel12.Controls.Add(this.label10);
            this.flowLayoutPanel12.Name = "flowLayoutPanel12";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // flowLayoutPanel14
            // 
            resources.ApplyResources(this.flowLayoutPanel14, "flowLayoutPanel14");
            this.flowLayoutPanel14.Controls.Add(this.label11);
            this.flowLayoutPanel14.Controls.Add(this.label12);
            this.flowLayoutPanel14.Name = "flowLayoutPanel14";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // flowLayoutPanel15
            // 
            resources.ApplyResources(this.flowLayoutPanel15, "flowLayoutPanel15");
            this.flowLayoutPanel15.Controls.Add(this.label13);
            this.flowLayoutPanel15.Controls.Add(this.label14);
            this.flowLayoutPanel15.Name = "flowLayoutPanel15";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // flowLayoutPanel16
            // 
            resources.ApplyResources(this.flowLayoutPanel16, "flowLayoutPanel16");
            this.flowLayoutPanel16.Controls.Add(this.label15);
            this.flowLayoutPanel16.Controls.Add(this.label16);
            this.flowLayoutPanel16.Name = "flowLayoutPanel16";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // numericTextBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOffTimeoutPeriod
            // 
            resources.ApplyResources(this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOffTimeoutPeriod, "numericTextBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOffTimeoutPeriod");
            this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOffTimeoutPeriod.DecimalDigits = 2;
            this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOffTimeoutPeriod.IntegerDigits = 2;
            this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOffTimeoutPeriod.MinusSignEnabled = false;
            this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOffTimeoutPeriod.Name = "numericTextBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOffTimeoutPeriod";
            // 
            // numericTextBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOnTimeoutPeriod
            // 
            resources.ApplyResources(this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOnTimeoutPeriod, "numericTextBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOnTimeoutPeriod");
            this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOnTimeoutPeriod.DecimalDigits = 2;
            this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOnTimeoutPeriod.IntegerDigits = 2;
            this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOnTimeoutPeriod.MinusSignEnabled = false;
            this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOnTimeoutPeriod.Name = "numericTextBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOnTimeoutPeriod";
            // 
            // numericTextBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOffTimeoutPeriod
            // 
            resources.ApplyResources(this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOffTimeoutPeriod, "numericTextBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOffTimeoutPeriod");
            this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOffTimeoutPeriod.DecimalDigits = 2;
            this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOffTimeoutPeriod.IntegerDigits = 2;
            this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOffTimeoutPeriod.MinusSignEnabled = false;
            this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOffTimeoutPeriod.Name = "numericTextBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOffTimeoutPeriod";
            // 
            // numericTextBoxSolderingErrorMonitoringTimeoutMonitoringLineSolderingMovementStartSignalOnTimeoutPeriod
            // 
            resources.ApplyResources(this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringLineSolderingMovementStartSignalOnTimeoutPeriod, "numericTextBoxSolderingErrorMonitoringTimeoutMonitoringLineSolderingMovementStartSignalOnTimeoutPeriod");
            this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringLineSolderingMovementStartSignalOnTimeoutPeriod.DecimalDigits = 2;
            this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringLineSolderingMovementStartSignalOnTimeoutPeriod.IntegerDigits = 2;
            this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringLineSolderingMovementStartSignalOnTimeoutPeriod.MinusSignEnabled = false;
            this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringLineSolderingMovementStartSignalOnTimeoutPeriod.Name = "numericTextBoxSolderingErrorMonitoringTimeoutMonitoringLineSolderingMovementStartSignalOnTimeoutPeriod";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // userControlSolderingErrorMonitoringErrorMonitoringInfoList
            // 
            resources.ApplyResources(this.userControlSolderingErrorMonitoringErrorMonitoringInfoList, "userControlSolderingErrorMonitoringErrorMonitoringInfoList");
            this.userControlSolderingErrorMonitoringErrorMonitoringInfoList.Name = "userControlSolderingErrorMonitoringErrorMonitoringInfoList";
            // 
            // tabPageSolderingOperationAfterErrorDetection
            // 
            this.tabPageSolderingOperationAfterErrorDetection.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageSolderingOperationAfterErrorDetection.Controls.Add(this.tableLayoutPanelSolderingOperationAfterErrorDetectionBase);
            resources.ApplyResources(this.tabPageSolderingOperationAfterErrorDetection, "tabPageSolderingOperationAfterErrorDetection");
            this.tabPageSolderingOperationAfterErrorDetection.Name = "tabPageSolderingOperationAfterErrorDetection";
            // 
            // tableLayoutPanelSolderingOperationAfterErrorDetectionBase
            // 
            resources.ApplyResources(this.tableLayoutPanelSolderingOperationAfterErrorDetectionBase, "tableLayoutPanelSolderingOperationAfterErrorDetectionBase");
            this.tableLayoutPanelSolderingOperationAfterErrorDetectionBase.Controls.Add(this.flowLayoutPanel3, 0, 0);
            this.tableLayoutPanelSolderingOperationAfterErrorDetectionBase.Controls.Add(this.flowLayoutPanel9, 1, 0);
            this.tableLayoutPanelSolderingOperationAfterErrorDetectionBase.Name = "tableLayoutPanelSolderingOperationAfterErrorDetectionBase";
            // 
            // flowLayoutPanel3
            // 
            resources.ApplyResources(this.flowLayoutPanel3, "flowLayoutPanel3");
            this.flowLayoutPanel3.Controls.Add(this.groupBoxSolderingOparationAfterErrorDetectionRetractionPosition);
            this.flowLayoutPanel3.Controls.Add(this.groupBox10);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            // 
            // groupBoxSolderingOparationAfterErrorDetectionRetractionPosition
            // 
            resources.ApplyResources(this.groupBoxSolderingOparationAfterErrorDetectionRetractionPosition, "groupBoxSolderingOparationAfterErrorDetectionRetractionPosition");
            this.groupBoxSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.flowLayoutPanel1);
            this.groupBoxSolderingOparationAfterErrorDetectionRetractionPosition.Name = "groupBoxSolderingOparationAfterErrorDetectionRetractionPosition";
            this.groupBoxSolderingOparationAfterErrorDetectionRetractionPosition.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.checkBoxSolderingOparationAfterErrorDetectionRetractionPositionEffective);
            this.flowLayoutPanel1.Controls.Add(this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // checkBoxSolderingOparationAfterErrorDetectionRetractionPositionEffective
            // 
            resources.ApplyResources(this.checkBoxSolderingOparationAfterErrorDetectionRetractionPositionEffective, "checkBoxSolderingOparationAfterErrorDetectionRetractionPositionEffective");
            this.checkBoxSolderingOparationAfterErrorDetectionRetractionPositionEffective.Name = "checkBoxSolderingOparationAfterErrorDetectionRetractionPositionEffective";
            this.checkBoxSolderingOparationAfterErrorDetectionRetractionPositionEffective.UseVisualStyleBackColor = true;
            this.checkBoxSolderingOparationAfterErrorDetectionRetractionPositionEffective.CheckedChanged += new System.EventHandler(this.checkBoxSolderingOparationAfterErrorDetectionRetractionPositionEffective_CheckedChanged);
            // 
            // tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition
            // 
            resources.ApplyResources(this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition, "tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition");
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelSolderingOparationAfterErrorDetectionRetractionPositionX, 0, 0);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionX, 1, 0);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelSolderingOparationAfterErrorDetectionRetractionPositionXUnit, 2, 0);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelSolderingOparationAfterErrorDetectionRetractionPositionYUnit, 2, 1);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelSolderingOparationAfterErrorDetectionRetractionPositionZUnit, 2, 2);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelSolderingOparationAfterErrorDetectionRetractionPositionRUnit, 2, 3);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelSolderingOparationAfterErrorDetectionRetractionPositionVelocityUnit, 2, 4);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelSolderingOparationAfterErrorDetectionRetractionPositionAccelerationUnit, 2, 5);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelSolderingOparationAfterErrorDetectionRetractionPositionDecelerationUnit, 2, 6);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelSolderingOparationAfterErrorDetectionRetractionPositionEvacuationZUnit, 2, 7);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionY, 1, 1);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionZ, 1, 2);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionR, 1, 3);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionVelocity, 1, 4);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionAcceleration, 1, 5);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionDeceleration, 1, 6);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionEvacuationZ, 1, 7);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelSolderingOparationAfterErrorDetectionRetractionPositionY, 0, 1);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelSolderingOparationAfterErrorDetectionRetractionPositionZ, 0, 2);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelSolderingOparationAfterErrorDetectionRetractionPositionR, 0, 3);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelSolderingOparationAfterErrorDetectionRetractionPositionVelocity, 0, 4);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelSolderingOparationAfterErrorDetectionRetractionPositionAcceleration, 0, 5);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelSolderingOparationAfterErrorDetectionRetractionPositionDeceleration, 0, 6);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Controls.Add(this.labelSolderingOparationAfterErrorDetectionRetractionPositionEvacuationZ, 0, 7);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition.Name = "tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition";
            // 
            // labelSolderingOparationAfterErrorDetectionRetractionPositionX
            // 
            resources.ApplyResources(this.labelSolderingOparationAfterErrorDetectionRetractionPositionX, "labelSolderingOparationAfterErrorDetectionRetractionPositionX");
            this.labelSolderingOparationAfterErrorDetectionRetractionPositionX.Name = "labelSolderingOparationAfterErrorDetectionRetractionPositionX";
            // 
            // numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionX
            // 
            resources.ApplyResources(this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionX, "numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionX");
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionX.DecimalDigits = 3;
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionX.IntegerDigits = 5;
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionX.MinusSignEnabled = true;
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionX.Name = "numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionX";
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionX.TextChanged += new System.EventHandler(this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionXYR_TextChanged);
            // 
            // labelSolderingOparationAfterErrorDetectionRetractionPositionXUnit
            // 
            resources.ApplyResources(this.labelSolderingOparationAfterErrorDetectionRetractionPositionXUnit, "labelSolderingOparationAfterErrorDetectionRetractionPositionXUnit");
            this.labelSolderingOparationAfterErrorDetectionRetractionPositionXUnit.Name = "labelSolderingOparationAfterErrorDetectionRetractionPositionXUnit";
            // 
            // labelSolderingOparationAfterErrorDetectionRetractionPositionYUnit
            // 
            resources.ApplyResources(this.labelSolderingOparationAfterErrorDetectionRetractionPositionYUnit, "labelSolderingOparationAfterErrorDetectionRetractionPositionYUnit");
            this.labelSolderingOparationAfterErrorDetectionRetractionPositionYUnit.Name = "labelSolderingOparationAfterErrorDetectionRetractionPositionYUnit";
            // 
            // labelSolderingOparationAfterErrorDetectionRetractionPositionZUnit
            // 
            resources.ApplyResources(this.labelSolderingOparationAfterErrorDetectionRetractionPositionZUnit, "labelSolderingOparationAfterErrorDetectionRetractionPositionZUnit");
            this.labelSolderingOparationAfterErrorDetectionRetractionPositionZUnit.Name = "labelSolderingOparationAfterErrorDetectionRetractionPositionZUnit";
            // 
            // labelSolderingOparationAfterErrorDetectionRetractionPositionRUnit
            // 
            resources.ApplyResources(this.labelSolderingOparationAfterErrorDetectionRetractionPositionRUnit, "labelSolderingOparationAfterErrorDetectionRetractionPositionRUnit");
            this.labelSolderingOparationAfterErrorDetectionRetractionPositionRUnit.Name = "labelSolderingOparationAfterErrorDetectionRetractionPositionRUnit";
            // 
            // labelSolderingOparationAfterErrorDetectionRetractionPositionVelocityUnit
            // 
            resources.ApplyResources(this.labelSolderingOparationAfterErrorDetectionRetractionPositionVelocityUnit, "labelSolderingOparationAfterErrorDetectionRetractionPositionVelocityUnit");
            this.labelSolderingOparationAfterErrorDetectionRetractionPositionVelocityUnit.Name = "labelSolderingOparationAfterErrorDetectionRetractionPositionVelocityUnit";
            // 
            // labelSolderingOparationAfterErrorDetectionRetractionPositionAccelerationUnit
            // 
            resources.ApplyResources(this.labelSolderingOparationAfterErrorDetectionRetractionPositionAccelerationUnit, "labelSolderingOparationAfterErrorDetectionRetractionPositionAccelerationUnit");
            this.labelSolderingOparationAfterErrorDetectionRetractionPositionAccelerationUnit.Name = "labelSolderingOparationAfterErrorDetectionRetractionPositionAccelerationUnit";
            // 
            // labelSolderingOparationAfterErrorDetectionRetractionPositionDecelerationUnit
            // 
            resources.ApplyResources(this.labelSolderingOparationAfterErrorDetectionRetractionPositionDecelerationUnit, "labelSolderingOparationAfterErrorDetectionRetractionPositionDecelerationUnit");
            this.labelSolderingOparationAfterErrorDetectionRetractionPositionDecelerationUnit.Name = "labelSolderingOparationAfterErrorDetectionRetractionPositionDecelerationUnit";
            // 
            // labelSolderingOparationAfterErrorDetectionRetractionPositionEvacuationZUnit
            // 
            resources.ApplyResources(this.labelSolderingOparationAfterErrorDetectionRetractionPositionEvacuationZUnit, "labelSolderingOparationAfterErrorDetectionRetractionPositionEvacuationZUnit");
            this.labelSolderingOparationAfterErrorDetectionRetractionPositionEvacuationZUnit.Name = "labelSolderingOparationAfterErrorDetectionRetractionPositionEvacuationZUnit";
            // 
            // numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionY
            // 
            resources.ApplyResources(this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionY, "numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionY");
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionY.DecimalDigits = 3;
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionY.IntegerDigits = 5;
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionY.MinusSignEnabled = true;
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionY.Name = "numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionY";
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionY.TextChanged += new System.EventHandler(this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionXYR_TextChanged);
            // 
            // numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionZ
            // 
            resources.ApplyResources(this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionZ, "numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionZ");
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionZ.DecimalDigits = 3;
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionZ.IntegerDigits = 5;
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionZ.MinusSignEnabled = true;
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionZ.Name = "numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionZ";
            // 
            // numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionR
            // 
            resources.ApplyResources(this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionR, "numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionR");
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionR.DecimalDigits = 3;
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionR.IntegerDigits = 5;
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionR.MinusSignEnabled = true;
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionR.Name = "numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionR";
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionR.TextChanged += new System.EventHandler(this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionXYR_TextChanged);
            // 
            // numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionVelocity
            // 
            resources.ApplyResources(this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionVelocity, "numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionVelocity");
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionVelocity.DecimalDigits = 0;
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionVelocity.IntegerDigits = 4;
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionVelocity.MinusSignEnabled = false;
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionVelocity.Name = "numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionVelocity";
            // 
            // numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionAcceleration
            // 
            resources.ApplyResources(this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionAcceleration, "numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionAcceleration");
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionAcceleration.DecimalDigits = 2;
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionAcceleration.IntegerDigits = 1;
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionAcceleration.MinusSignEnabled = false;
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionAcceleration.Name = "numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionAcceleration";
            // 
            // numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionDeceleration
            // 
            resources.ApplyResources(this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionDeceleration, "numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionDeceleration");
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionDeceleration.DecimalDigits = 2;
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionDeceleration.IntegerDigits = 1;
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionDeceleration.MinusSignEnabled = false;
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionDeceleration.Name = "numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionDeceleration";
            // 
            // numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionEvacuationZ
            // 
            resources.ApplyResources(this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionEvacuationZ, "numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionEvacuationZ");
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionEvacuationZ.DecimalDigits = 3;
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionEvacuationZ.IntegerDigits = 5;
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionEvacuationZ.MinusSignEnabled = true;
            this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionEvacuationZ.Name = "numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionEvacuationZ";
            // 
            // labelSolderingOparationAfterErrorDetectionRetractionPositionY
            // 
            resources.ApplyResources(this.labelSolderingOparationAfterErrorDetectionRetractionPositionY, "labelSolderingOparationAfterErrorDetectionRetractionPositionY");
            this.labelSolderingOparationAfterErrorDetectionRetractionPositionY.Name = "labelSolderingOparationAfterErrorDetectionRetractionPositionY";
            // 
            // labelSolderingOparationAfterErrorDetectionRetractionPositionZ
            // 
            resources.ApplyResources(this.labelSolderingOparationAfterErrorDetectionRetractionPositionZ, "labelSolderingOparationAfterErrorDetectionRetractionPositionZ");
            this.labelSolderingOparationAfterErrorDetectionRetractionPositionZ.Name = "labelSolderingOparationAfterErrorDetectionRetractionPositionZ";
            // 
            // labelSolderingOparationAfterErrorDetectionRetractionPositionR
            // 
            resources.ApplyResources(this.labelSolderingOparationAfterErrorDetectionRetractionPositionR, "labelSolderingOparationAfterErrorDetectionRetractionPositionR");
            this.labelSolderingOparationAfterErrorDetectionRetractionPositionR.Name = "labelSolderingOparationAfterErrorDetectionRetractionPositionR";
            // 
            // labelSolderingOparationAfterErrorDetectionRetractionPositionVelocity
            // 
            resources.ApplyResources(this.labelSolderingOparationAfterErrorDetectionRetractionPositionVelocity, "labelSolderingOparationAfterErrorDetectionRetractionPositionVelocity");
            this.labelSolderingOparationAfterErrorDetectionRetractionPositionVelocity.Name = "labelSolderingOparationAfterErrorDetectionRetractionPositionVelocity";
            // 
            // labelSolderingOparationAfterErrorDetectionRetractionPositionAcceleration
            // 
            resources.ApplyResources(this.labelSolderingOparationAfterErrorDetectionRetractionPositionAcceleration, "labelSolderingOparationAfterErrorDetectionRetractionPositionAcceleration");
            this.labelSolderingOparationAfterErrorDetectionRetractionPositionAcceleration.Name = "labelSolderingOparationAfterErrorDetectionRetractionPositionAcceleration";
            // 
            // labelSolderingOparationAfterErrorDetectionRetractionPositionDeceleration
            // 
            resources.ApplyResources(this.labelSolderingOparationAfterErrorDetectionRetractionPositionDeceleration, "labelSolderingOparationAfterErrorDetectionRetractionPositionDeceleration");
            this.labelSolderingOparationAfterErrorDetectionRetractionPositionDeceleration.Name = "labelSolderingOparationAfterErrorDetectionRetractionPositionDeceleration";
            // 
            // labelSolderingOparationAfterErrorDetectionRetractionPositionEvacuationZ
            // 
            resources.ApplyResources(this.labelSolderingOparationAfterErrorDetectionRetractionPositionEvacuationZ, "labelSolderingOparationAfterErrorDetectionRetractionPositionEvacuationZ");
            this.labelSolderingOparationAfterErrorDetectionRetractionPositionEvacuationZ.Name = "labelSolderingOparationAfterErrorDetectionRetractionPositionEvacuationZ";
            // 
            // groupBox10
            // 
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Controls.Add(this.flowLayoutPanel10);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // flowLayoutPanel10
            // 
            resources.ApplyResources(this.flowLayoutPanel10, "flowLayoutPanel10");
            this.flowLayoutPanel10.Controls.Add(this.checkBoxSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignal);
            this.flowLayoutPanel10.Controls.Add(this.tableLayoutPanelSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignal);
            this.flowLayoutPanel10.Controls.Add(this.checkBoxSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignal);
            this.flowLayoutPanel10.Controls.Add(this.tableLayoutPanelSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignal);
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            // 
            // checkBoxSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignal
            // 
            resources.ApplyResources(this.checkBoxSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignal, "checkBoxSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignal");
            this.checkBoxSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignal.Name = "checkBoxSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignal";
            this.checkBoxSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignal.UseVisualStyleBackColor = true;
            this.checkBoxSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignal.CheckedChanged += new System.EventHandler(this.checkBoxSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignal_CheckedChanged);
            // 
            // tableLayoutPanelSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignal
            // 
            resources.ApplyResources(this.tableLayoutPanelSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignal, "tableLayoutPanelSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignal");
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignal.Controls.Add(this.numericTextBoxSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignalOutportNumber, 1, 0);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignal.Controls.Add(this.labelSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignalOutportNumber, 0, 0);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignal.Name = "tableLayoutPanelSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignal";
            // 
            // numericTextBoxSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignalOutportNumber
            // 
            resources.ApplyResources(this.numericTextBoxSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignalOutportNumber, "numericTextBoxSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignalOutportNumber");
            this.numericTextBoxSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignalOutportNumber.DecimalDigits = 0;
            this.numericTextBoxSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignalOutportNumber.IntegerDigits = 4;
            this.numericTextBoxSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignalOutportNumber.MinusSignEnabled = false;
            this.numericTextBoxSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignalOutportNumber.Name = "numericTextBoxSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignalOutportNumber";
            // 
            // labelSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignalOutportNumber
            // 
            resources.ApplyResources(this.labelSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignalOutportNumber, "labelSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignalOutportNumber");
            this.labelSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignalOutportNumber.Name = "labelSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignalOutportNumber";
            // 
            // checkBoxSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignal
            // 
            resources.ApplyResources(this.checkBoxSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignal, "checkBoxSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignal");
            this.checkBoxSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignal.Name = "checkBoxSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignal";
            this.checkBoxSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignal.UseVisualStyleBackColor = true;
            this.checkBoxSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignal.CheckedChanged += new System.EventHandler(this.checkBoxSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignal_CheckedChanged);
            // 
            // tableLayoutPanelSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignal
            // 
            resources.ApplyResources(this.tableLayoutPanelSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignal, "tableLayoutPanelSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignal");
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignal.Controls.Add(this.numericTextBoxSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignalOutportNumber, 1, 0);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignal.Controls.Add(this.labelSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignalOutportNumber, 0, 0);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignal.Name = "tableLayoutPanelSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignal";
            // 
            // numericTextBoxSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignalOutportNumber
            // 
            resources.ApplyResources(this.numericTextBoxSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignalOutportNumber, "numericTextBoxSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignalOutportNumber");
            this.numericTextBoxSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignalOutportNumber.DecimalDigits = 0;
            this.numericTextBoxSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignalOutportNumber.IntegerDigits = 4;
            this.numericTextBoxSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignalOutportNumber.MinusSignEnabled = false;
            this.numericTextBoxSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignalOutportNumber.Name = "numericTextBoxSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignalOutportNumber";
            // 
            // labelSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignalOutportNumber
            // 
            resources.ApplyResources(this.labelSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignalOutportNumber, "labelSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignalOutportNumber");
            this.labelSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignalOutportNumber.Name = "labelSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignalOutportNumber";
            // 
            // flowLayoutPanel9
            // 
            resources.ApplyResources(this.flowLayoutPanel9, "flowLayoutPanel9");
            this.flowLayoutPanel9.Controls.Add(this.groupBoxSolderingOparationAfterErrorDetectionProgramEndResumeForSolderingUnitError);
            this.flowLayoutPanel9.Controls.Add(this.groupBox1);
            this.flowLayoutPanel9.Controls.Add(this.groupBoxSolderingOparationAfterErrorDetectionResetSignal);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            // 
            // groupBoxSolderingOparationAfterErrorDetectionProgramEndResumeForSolderingUnitError
            // 
            resources.ApplyResources(this.groupBoxSolderingOparationAfterErrorDetectionProgramEndResumeForSolderingUnitError, "groupBoxSolderingOparationAfterErrorDetectionProgramEndResumeForSolderingUnitError");
            this.groupBoxSolderingOparationAfterErrorDetectionProgramEndResumeForSolderingUnitError.Controls.Add(this.tableLayoutPanel14);
            this.groupBoxSolderingOparationAfterErrorDetectionProgramEndResumeForSolderingUnitError.Name = "groupBoxSolderingOparationAfterErrorDetectionProgramEndResumeForSolderingUnitError";
            this.groupBoxSolderingOparationAfterErrorDetectionProgramEndResumeForSolderingUnitError.TabStop = false;
            // 
            // tableLayoutPanel14
            // 
            resources.ApplyResources(this.tableLayoutPanel14, "tableLayoutPanel14");
            this.tableLayoutPanel14.Controls.Add(this.radioButtonSolderingOparationAfterErrorDetectionProgramEndResumeForSolderingUnitErrorProgramEnd, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.radioButtonSolderingOparationAfterErrorDetectionProgramEndResumeForSolderingUnitErrorResumeNext, 2, 0);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            // 
            // radioButtonSolderingOparationAfterErrorDetectionProgramEndResumeForSolderingUnitErrorProgramEnd
            // 
            resources.ApplyResources(this.radioButtonSolderingOparationAfterErrorDetectionProgramEndResumeForSolderingUnitErrorProgramEnd, "radioButtonSolderingOparationAfterErrorDetectionProgramEndResumeForSolderingUnitErrorProgramEnd");
            this.radioButtonSolderingOparationAfterErrorDetectionProgramEndResumeForSolderingUnitErrorProgramEnd.Checked = true;
            this.radioButtonSolderingOparationAfterErrorDetectionProgramEndResumeForSolderingUnitErrorProgramEnd.Name = "radioButtonSolderingOparationAfterErrorDetectionProgramEndResumeForSolderingUnitErrorProgramEnd";
            this.radioButtonSolderingOparationAfterErrorDetectionProgramEndResumeForSolderingUnitErrorProgramEnd.TabStop = true;
            this.radioButtonSolderingOparationAfterErrorDetectionProgramEndResumeForSolderingUnitErrorProgramEnd.UseVisualStyleBackColor = true;
            // 
            // radioButtonSolderingOparationAfterErrorDetectionProgramEndResumeForSolderingUnitErrorResumeNext
            // 
            resources.ApplyResources(this.radioButtonSolderingOparationAfterErrorDetectionProgramEndResumeForSolderingUnitErrorResumeNext, "radioButtonSolderingOparationAfterErrorDetectionProgramEndResumeForSolderingUnitErrorResumeNext");
            this.radioButtonSolderingOparationAfterErrorDetectionProgramEndResumeForSolderingUnitErrorResumeNext.Name = "radioButtonSolderingOparationAfterErrorDetectionProgramEndResumeForSolderingUnitErrorResumeNext";
            this.radioButtonSolderingOparationAfterErrorDetectionProgramEndResumeForSolderingUnitErrorResumeNext.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.tableLayoutPanelSolderingOparationAfterErrorDetectionProgramEndResumeTriggerWait);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanelSolderingOparationAfterErrorDetectionProgramEndResumeTriggerWait
            // 
            resources.ApplyResources(this.tableLayoutPanelSolderingOparationAfterErrorDetectionProgramEndResumeTriggerWait, "tableLayoutPanelSolderingOparationAfterErrorDetectionProgramEndResumeTriggerWait");
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionProgramEndResumeTriggerWait.Controls.Add(this.labelSolderingOparationAfterErrorDetectionProgramEndResumeTriggerSignalInportNumber, 0, 0);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionProgramEndResumeTriggerWait.Controls.Add(this.numericTextBoxSolderingOparationAfterErrorDetectionProgramEndResumeTriggerSignalInportNumber, 1, 0);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionProgramEndResumeTriggerWait.Controls.Add(this.comboBoxSolderingOparationAfterErrorDetectionProgramEndResumeTriggerSignalLevel, 2, 0);
            this.tableLayoutPanelSolderingOparationAfterErrorDetectionProgramEndResumeTriggerWait.Name = "tableLayoutPanelSolderingOparationAfterErrorDetectionProgramEndResumeTriggerWait";
            // 
            // labelSolderingOparationAfterErrorDetectionProgramEndResumeTriggerSignalInportNumber
            // 
            resources.ApplyResources(this.labelSolderingOparationAfterErrorDetectionProgramEndResumeTriggerSignalInportNumber, "labelSolderingOparationAfterErrorDetectionProgramEndResumeTriggerSignalInportNumber");
            this.labelSolderingOparationAfterErrorDetectionProgramEndResumeTriggerSignalInportNumber.Name = "labelSolderingOparationAfterErrorDetectionProgramEndResumeTriggerSignalInportNumber";
            // 
            // numericTextBoxSolderingOparationAfterErrorDetectionProgramEndResumeTriggerSignalInportNumber
            // 
            resources.ApplyResources(this.numericTextBoxSolderingOparationAfterErrorDetectionProgramEndResumeTriggerSignalInportNumber, "numericTextBoxSolderingOparationAfterErrorDetectionProgramEndResumeTriggerSignalInportNumber");
            this.numericTextBoxSolderingOparationAfterErrorDetectionProgramEndResumeTriggerSignalInportNumber.DecimalDigits = 0;
            this.numericTextBoxSolderingOparationAfterErrorDetectionProgramEndResumeTriggerSignalInportNumber.IntegerDigits = 4;
            this.numericTextBoxSolderingOparationAfterErrorDetectionProgramEndResumeTriggerSignalInportNumber.MinusSignEnabled = false;
            this.numericTextBoxSolderingOparationAfterErrorDetectionProgramEndResumeTriggerSignalInportNumber.Name = "numericTextBoxSolderingOparationAfterErrorDetectionProgramEndResumeTriggerSignalInportNumber";
            // 
            // comboBoxSolderingOparationAfterErrorDetectionProgramEndResumeTriggerSignalLevel
            // 
            this.comboBoxSolderingOparationAfterErrorDetectionProgramEndResumeTriggerSignalLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSolderingOparationAfterErrorDetectionProgramEndResumeTriggerSignalLevel.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxSolderingOparationAfterErrorDetectionProgramEndResumeTriggerSignalLevel, "comboBoxSolderingOparationAfterErrorDetectionProgramEndResumeTriggerSignalLevel");
            this.comboBoxSolderingOparationAfterErrorDetectionProgramEndResumeTriggerSignalLevel.Name = "comboBoxSolderingOparationAfterErrorDetectionProgramEndResumeTriggerSignalLevel";
            // 
            // groupBoxSolderingOparationAfterErrorDetectionResetSignal
            // 
            resources.ApplyResources(this.groupBoxSolderingOparationAfterErrorDetectionResetSignal, "groupBoxSolderingOparationAfterErrorDetectionResetSignal");
            this.groupBoxSolderingOparationAfterErrorDetectionResetSignal.Controls.Add(this.tableLayoutPanel6);
            this.groupBoxSolderingOparationAfterErrorDetectionResetSignal.Name = "groupBoxSolderingOparationAfterErrorDetectionResetSignal";
            this.groupBoxSolderingOparationAfterErrorDetectionResetSignal.TabStop = false;
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.Controls.Add(this.labelSolderingOparationAfterErrorDetectionResetSignalOutportNumber, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.numericTextBoxSolderingOparationAfterErrorDetectionResetSignalOutportNumber, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.checkBoxSolderingOparationAfterErrorDetectionResetSignalOutput, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.labelSolderingOparationAfterErrorDetectionResetSignalPulseWidthUnit, 2, 2);
            this.tableLayoutPanel6.Controls.Add(this.labelSolderingOparationAfterErrorDetectionResetSignalPulseWidth, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.numericTextBoxSolderingOparationAfterErrorDetectionResetSignalPulseWidth, 1, 2);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // labelSolderingOparationAfterErrorDetectionResetSignalOutportNumber
            // 
            resources.ApplyResources(this.labelSolderingOparationAfterErrorDetectionResetSignalOutportNumber, "labelSolderingOparationAfterErrorDetectionResetSignalOutportNumber");
            this.labelSolderingOparationAfterErrorDetectionResetSignalOutportNumber.Name = "labelSolderingOparationAfterErrorDetectionResetSignalOutportNumber";
            // 
            // numericTextBoxSolderingOparationAfterErrorDetectionResetSignalOutportNumber
            // 
            resources.ApplyResources(this.numericTextBoxSolderingOparationAfterErrorDetectionResetSignalOutportNumber, "numericTextBoxSolderingOparationAfterErrorDetectionResetSignalOutportNumber");
            this.numericTextBoxSolderingOparationAfterErrorDetectionResetSignalOutportNumber.DecimalDigits = 0;
            this.numericTextBoxSolderingOparationAfterErrorDetectionResetSignalOutportNumber.IntegerDigits = 4;
            this.numericTextBoxSolderingOparationAfterErrorDetectionResetSignalOutportNumber.MinusSignEnabled = false;
            this.numericTextBoxSolderingOparationAfterErrorDetectionResetSignalOutportNumber.Name = "numericTextBoxSolderingOparationAfterErrorDetectionResetSignalOutportNumber";
            // 
            // checkBoxSolderingOparationAfterErrorDetectionResetSignalOutput
            // 
            resources.ApplyResources(this.checkBoxSolderingOparationAfterErrorDetectionResetSignalOutput, "checkBoxSolderingOparationAfterErrorDetectionResetSignalOutput");
            this.checkBoxSolderingOparationAfterErrorDetectionResetSignalOutput.Name = "checkBoxSolderingOparationAfterErrorDetectionResetSignalOutput";
            this.checkBoxSolderingOparationAfterErrorDetectionResetSignalOutput.UseVisualStyleBackColor = true;
            this.checkBoxSolderingOparationAfterErrorDetectionResetSignalOutput.CheckedChanged += new System.EventHandler(this.checkBoxSolderingOparationAfterErrorDetectionResetSignalOutput_CheckedChanged);
            // 
            // labelSolderingOparationAfterErrorDetectionResetSignalPulseWidthUnit
            // 
            resources.ApplyResources(this.labelSolderingOparationAfterErrorDetectionResetSignalPulseWidthUnit, "labelSolderingOparationAfterErrorDetectionResetSignalPulseWidthUnit");
            this.labelSolderingOparationAfterErrorDetectionResetSignalPulseWidthUnit.Name = "labelSolderingOparationAfterErrorDetectionResetSignalPulseWidthUnit";
            // 
            // labelSolderingOparationAfterErrorDetectionResetSignalPulseWidth
            // 
            resources.ApplyResources(this.labelSolderingOparationAfterErrorDetectionResetSignalPulseWidth, "labelSolderingOparationAfterErrorDetectionResetSignalPulseWidth");
            this.labelSolderingOparationAfterErrorDetectionResetSignalPulseWidth.Name = "labelSolderingOparationAfterErrorDetectionResetSignalPulseWidth";
            // 
            // numericTextBoxSolderingOparationAfterErrorDetectionResetSignalPulseWidth
            // 
            resources.ApplyResources(this.numericTextBoxSolderingOparationAfterErrorDetectionResetSignalPulseWidth, "numericTextBoxSolderingOparationAfterErrorDetectionResetSignalPulseWidth");
            this.numericTextBoxSolderingOparationAfterErrorDetectionResetSignalPulseWidth.DecimalDigits = 2;
            this.numericTextBoxSolderingOparationAfterErrorDetectionResetSignalPulseWidth.IntegerDigits = 2;
            this.numericTextBoxSolderingOparationAfterErrorDetectionResetSignalPulseWidth.MinusSignEnabled = false;
            this.numericTextBoxSolderingOparationAfterErrorDetectionResetSignalPulseWidth.Name = "numericTextBoxSolderingOparationAfterErrorDetectionResetSignalPulseWidth";
            // 
            // tabPageScrewTightening
            // 
            this.tabPageScrewTightening.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageScrewTightening.Controls.Add(this.tabControlScrewTightening);
            resources.ApplyResources(this.tabPageScrewTightening, "tabPageScrewTightening");
            this.tabPageScrewTightening.Name = "tabPageScrewTightening";
            // 
            // tabControlScrewTightening
            // 
            this.tabControlScrewTightening.Controls.Add(this.tabPageScrewTighteningDriver);
            this.tabControlScrewTightening.Controls.Add(this.tabPageScrewTighteningZMotion);
            this.tabControlScrewTightening.Controls.Add(this.tabPageScrewTighteningFeederPoint);
            this.tabControlScrewTightening.Controls.Add(this.tabPageScrewTighteningDiscardScrewPoint);
            this.tabControlScrewTightening.Controls.Add(this.tabPageScrewTighteningCondition);
            this.tabControlScrewTightening.Controls.Add(this.tabPageScrewTighteningError);
            resources.ApplyResources(this.tabControlScrewTightening, "tabControlScrewTightening");
            this.tabControlScrewTightening.Name = "tabControlScrewTightening";
            this.tabControlScrewTightening.SelectedIndex = 0;
            // 
            // tabPageScrewTighteningDriver
            // 
            this.tabPageScrewTighteningDriver.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageScrewTighteningDriver.Controls.Add(this.flowLayoutPanelScrewTighteningDriverBase);
            resources.ApplyResources(this.tabPageScrewTighteningDriver, "tabPageScrewTighteningDriver");
            this.tabPageScrewTighteningDriver.Name = "tabPageScrewTighteningDriver";
            // 
            // flowLayoutPanelScrewTighteningDriverBase
            // 
            resources.ApplyResources(this.flowLayoutPanelScrewTighteningDriverBase, "flowLayoutPanelScrewTighteningDriverBase");
            this.flowLayoutPanelScrewTighteningDriverBase.Controls.Add(this.flowLayoutPanel18);
            this.flowLayoutPanelScrewTighteningDriverBase.Controls.Add(this.flowLayoutPanel19);
            this.flowLayoutPanelScrewTighteningDriverBase.Name = "flowLayoutPanelScrewTighteningDriverBase";
            // 
            // flowLayoutPanel18
            // 
            resources.ApplyResources(this.flowLayoutPanel18, "flowLayoutPanel18");
            this.flowLayoutPanel18.Controls.Add(this.groupBoxScrewTighteningDriverStartSignal);
            this.flowLayoutPanel18.Controls.Add(this.groupBoxScrewTighteningDriverRotationSpeedSwitchingSignal);
            this.flowLayoutPanel18.Name = "flowLayoutPanel18";
            // 
            // groupBoxScrewTighteningDriverStartSignal
            // 
            resources.ApplyResources(this.groupBoxScrewTighteningDriverStartSignal, "groupBoxScrewTighteningDriverStartSignal");
            this.groupBoxScrewTighteningDriverStartSignal.Controls.Add(this.flowLayoutPanel20);
            this.groupBoxScrewTighteningDriverStartSignal.Name = "groupBoxScrewTighteningDriverStartSignal";
            this.groupBoxScrewTighteningDriverStartSignal.TabStop = false;
            // 
            // flowLayoutPanel20
            // 
            resources.ApplyResources(this.flowLayoutPanel20, "flowLayoutPanel20");
            this.flowLayoutPanel20.Controls.Add(this.radioButtonScrewTighteningDriverStartSignalIndividual);
            this.flowLayoutPanel20.Controls.Add(this.tableLayoutPanelScrewTighteningDriverStartSignalIndividual);
            this.flowLayoutPanel20.Controls.Add(this.radioButtonScrewTighteningDriverStartSignalCommon);
            this.flowLayoutPanel20.Controls.Add(this.tableLayoutPanelScrewTighteningDriverStartSignalCommon);
            this.flowLayoutPanel20.Name = "flowLayoutPanel20";
            // 
            // radioButtonScrewTighteningDriverStartSignalIndividual
            // 
            resources.ApplyResources(this.radioButtonScrewTighteningDriverStartSignalIndividual, "radioButtonScrewTighteningDriverStartSignalIndividual");
            this.radioButtonScrewTighteningDriverStartSignalIndividual.Name = "radioButtonScrewTighteningDriverStartSignalIndividual";
            this.radioButtonScrewTighteningDriverStartSignalIndividual.TabStop = true;
            this.radioButtonScrewTighteningDriverStartSignalIndividual.UseVisualStyleBackColor = true;
            this.radioButtonScrewTighteningDriverStartSignalIndividual.CheckedChanged += new System.EventHandler(this.radioButtonScrewTighteningDriverStartSignalType_CheckedChanged);
            // 
            // tableLayoutPanelScrewTighteningDriverStartSignalIndividual
            // 
            resources.ApplyResources(this.tableLayoutPanelScrewTighteningDriverStartSignalIndividual, "tableLayoutPanelScrewTighteningDriverStartSignalIndividual");
            this.tableLayoutPanelScrewTighteningDriverStartSignalIndividual.Controls.Add(this.labelScrewTighteningDriverStartSignalIndividualForwardStartSignalOutportNumber, 0, 0);
            this.tableLayoutPanelScrewTighteningDriverStartSignalIndividual.Controls.Add(this.numericTextBoxScrewTighteningDriverStartSignalIndividualForwardStartSignalOutportNumber, 1, 0);
            this.tableLayoutPanelScrewTighteningDriverStartSignalIndividual.Controls.Add(this.labelScrewTighteningDriverStartSignalIndividualReverseStartSignalOutportNumber, 0, 1);
            this.tableLayoutPanelScrewTighteningDriverStartSignalIndividual.Controls.Add(this.numericTextBoxScrewTighteningDriverStartSignalIndividualReverseStartSignalOutportNumber, 1, 1);
            this.tableLayoutPanelScrewTighteningDriverStartSignalIndividual.Name = "tableLayoutPanelScrewTighteningDriverStartSignalIndividual";
            // 
            // labelScrewTighteningDriverStartSignalIndividualForwardStartSignalOutportNumber
            // 
            resources.ApplyResources(this.labelScrewTighteningDriverStartSignalIndividualForwardStartSignalOutportNumber, "labelScrewTighteningDriverStartSignalIndividualForwardStartSignalOutportNumber");
            this.labelScrewTighteningDriverStartSignalIndividualForwardStartSignalOutportNumber.Name = "labelScrewTighteningDriverStartSignalIndividualForwardStartSignalOutportNumber";
            // 
            // numericTextBoxScrewTighteningDriverStartSignalIndividualForwardStartSignalOutportNumber
            // 
            resources.ApplyResources(this.numericTextBoxScrewTighteningDriverStartSignalIndividualForwardStartSignalOutportNumber, "numericTextBoxScrewTighteningDriverStartSignalIndividualForwardStartSignalOutportNumber");
            this.numericTextBoxScrewTighteningDriverStartSignalIndividualForwardStartSignalOutportNumber.DecimalDigits = 0;
            this.numericTextBoxScrewTighteningDriverStartSignalIndividualForwardStartSignalOutportNumber.IntegerDigits = 4;
            this.numericTextBoxScrewTighteningDriverStartSignalIndividualForwardStartSignalOutportNumber.MinusSignEnabled = false;
            this.numericTextBoxScrewTighteningDriverStartSignalIndividualForwardStartSignalOutportNumber.Name = "numericTextBoxScrewTighteningDriverStartSignalIndividualForwardStartSignalOutportNumber";
            // 
            // labelScrewTighteningDriverStartSignalIndividualReverseStartSignalOutportNumber
            // 
            resources.ApplyResources(this.labelScrewTighteningDriverStartSignalIndividualReverseStartSignalOutportNumber, "labelScrewTighteningDriverStartSignalIndividualReverseStartSignalOutportNumber");
            this.labelScrewTighteningDriverStartSignalIndividualReverseStartSignalOutportNumber.Name = "labelScrewTighteningDriverStartSignalIndividualReverseStartSignalOutportNumber";
            // 
            // numericTextBoxScrewTighteningDriverStartSignalIndividualReverseStartSignalOutportNumber
            // 
            resources.ApplyResources(this.numericTextBoxScrewTighteningDriverStartSignalIndividualReverseStartSignalOutportNumber, "numericTextBoxScrewTighteningDriverStartSignalIndividualReverseStartSignalOutportNumber");
            this.numericTextBoxScrewTighteningDriverStartSignalIndividualReverseStartSignalOutportNumber.DecimalDigits = 0;
            this.numericTextBoxScrewTighteningDriverStartSignalIndividualReverseStartSignalOutportNumber.IntegerDigits = 4;
            this.numericTextBoxScrewTighteningDriverStartSignalIndividualReverseStartSignalOutportNumber.MinusSignEnabled = false;
            this.numericTextBoxScrewTighteningDriverStartSignalIndividualReverseStartSignalOutportNumber.Name = "numericTextBoxScrewTighteningDriverStartSignalIndividualReverseStartSignalOutportNumber";
            // 
            // radioButtonScrewTighteningDriverStartSignalCommon
            // 
            resources.ApplyResources(this.radioButtonScrewTighteningDriverStartSignalCommon, "radioButtonScrewTighteningDriverStartSignalCommon");
            this.radioButtonScrewTighteningDriverStartSignalCommon.Name = "radioButtonScrewTighteningDriverStartSignalCommon";
            this.radioButtonScrewTighteningDriverStartSignalCommon.TabStop = true;
            this.radioButtonScrewTighteningDriverStartSignalCommon.UseVisualStyleBackColor = true;
            this.radioButtonScrewTighteningDriverStartSignalCommon.CheckedChanged += new System.EventHandler(this.radioButtonScrewTighteningDriverStartSignalType_CheckedChanged);
            // 
            // tableLayoutPanelScrewTighteningDriverStartSignalCommon
            // 
            resources.ApplyResources(this.tableLayoutPanelScrewTighteningDriverStartSignalCommon, "tableLayoutPanelScrewTighteningDriverStartSignalCommon");
            this.tableLayoutPanelScrewTighteningDriverStartSignalCommon.Controls.Add(this.labelScrewTighteningDriverStartSignalCommonStartSignalOutportNumber, 0, 0);
            this.tableLayoutPanelScrewTighteningDriverStartSignalCommon.Controls.Add(this.numericTextBoxScrewTighteningDriverStartSignalCommonStartSignalOutportNumber, 1, 0);
            this.tableLayoutPanelScrewTighteningDriverStartSignalCommon.Controls.Add(this.labelScrewTighteningDriverStartSignalCommonForwardSignalOutportNumber, 0, 1);
            this.tableLayoutPanelScrewTighteningDriverStartSignalCommon.Controls.Add(this.numericTextBoxScrewTighteningDriverStartSignalCommonForwardSignalOutportNumber, 1, 1);
        }

        #endregion
    }
}
