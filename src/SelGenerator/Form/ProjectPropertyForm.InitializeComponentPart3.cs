namespace BranoFen.Windows.SelGenerator.Form
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    public partial class ProjectPropertyForm : System.Windows.Forms.Form
    {
        private void InitializeComponentPart3()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectPropertyForm));
			//
			// numericUpDownSolderingCommonProgramSelectionSignalOutportCount
			// 
			resources.ApplyResources(this.numericUpDownSolderingCommonProgramSelectionSignalOutportCount, "numericUpDownSolderingCommonProgramSelectionSignalOutportCount");
			this.numericUpDownSolderingCommonProgramSelectionSignalOutportCount.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
			this.numericUpDownSolderingCommonProgramSelectionSignalOutportCount.Name = "numericUpDownSolderingCommonProgramSelectionSignalOutportCount";
			this.numericUpDownSolderingCommonProgramSelectionSignalOutportCount.ValueChanged += new System.EventHandler(this.numericUpDownSolderingCommonProgramSelectionSignalOutportCount_ValueChanged);
			// 
			// tableLayoutPanel2
			// 
			resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
			this.tableLayoutPanel2.Controls.Add(this.labelSolderingCommonProgramSelectionSignalPortNumber0to7, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.labelSolderingCommonProgramSelectionSignalPortNumberB0, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.labelSolderingCommonProgramSelectionSignalPortNumber8to15, 3, 0);
			this.tableLayoutPanel2.Controls.Add(this.labelSolderingCommonProgramSelectionSignalPortNumberB1, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.labelSolderingCommonProgramSelectionSignalPortNumberB2, 0, 3);
			this.tableLayoutPanel2.Controls.Add(this.labelSolderingCommonProgramSelectionSignalPortNumberB3, 0, 4);
			this.tableLayoutPanel2.Controls.Add(this.labelSolderingCommonProgramSelectionSignalPortNumberB4, 0, 5);
			this.tableLayoutPanel2.Controls.Add(this.labelSolderingCommonProgramSelectionSignalPortNumberB5, 0, 6);
			this.tableLayoutPanel2.Controls.Add(this.labelSolderingCommonProgramSelectionSignalPortNumberB6, 0, 7);
			this.tableLayoutPanel2.Controls.Add(this.labelSolderingCommonProgramSelectionSignalPortNumberB7, 0, 8);
			this.tableLayoutPanel2.Controls.Add(this.labelSolderingCommonProgramSelectionSignalPortNumberB8, 2, 1);
			this.tableLayoutPanel2.Controls.Add(this.labelSolderingCommonProgramSelectionSignalPortNumberB9, 2, 2);
			this.tableLayoutPanel2.Controls.Add(this.labelSolderingCommonProgramSelectionSignalPortNumberB10, 2, 3);
			this.tableLayoutPanel2.Controls.Add(this.labelSolderingCommonProgramSelectionSignalPortNumberB11, 2, 4);
			this.tableLayoutPanel2.Controls.Add(this.labelSolderingCommonProgramSelectionSignalPortNumberB12, 2, 5);
			this.tableLayoutPanel2.Controls.Add(this.labelSolderingCommonProgramSelectionSignalPortNumberB13, 2, 6);
			this.tableLayoutPanel2.Controls.Add(this.labelSolderingCommonProgramSelectionSignalPortNumberB14, 2, 7);
			this.tableLayoutPanel2.Controls.Add(this.labelSolderingCommonProgramSelectionSignalPortNumberB15, 2, 8);
			this.tableLayoutPanel2.Controls.Add(this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB0, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB8, 3, 1);
			this.tableLayoutPanel2.Controls.Add(this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB1, 1, 2);
			this.tableLayoutPanel2.Controls.Add(this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB2, 1, 3);
			this.tableLayoutPanel2.Controls.Add(this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB3, 1, 4);
			this.tableLayoutPanel2.Controls.Add(this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB4, 1, 5);
			this.tableLayoutPanel2.Controls.Add(this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB5, 1, 6);
			this.tableLayoutPanel2.Controls.Add(this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB6, 1, 7);
			this.tableLayoutPanel2.Controls.Add(this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB7, 1, 8);
			this.tableLayoutPanel2.Controls.Add(this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB9, 3, 2);
			this.tableLayoutPanel2.Controls.Add(this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB10, 3, 3);
			this.tableLayoutPanel2.Controls.Add(this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB11, 3, 4);
			this.tableLayoutPanel2.Controls.Add(this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB12, 3, 5);
			this.tableLayoutPanel2.Controls.Add(this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB13, 3, 6);
			this.tableLayoutPanel2.Controls.Add(this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB14, 3, 7);
			this.tableLayoutPanel2.Controls.Add(this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB15, 3, 8);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			// 
			// labelSolderingCommonProgramSelectionSignalPortNumber0to7
			// 
			resources.ApplyResources(this.labelSolderingCommonProgramSelectionSignalPortNumber0to7, "labelSolderingCommonProgramSelectionSignalPortNumber0to7");
			this.labelSolderingCommonProgramSelectionSignalPortNumber0to7.Name = "labelSolderingCommonProgramSelectionSignalPortNumber0to7";
			// 
			// labelSolderingCommonProgramSelectionSignalPortNumberB0
			// 
			resources.ApplyResources(this.labelSolderingCommonProgramSelectionSignalPortNumberB0, "labelSolderingCommonProgramSelectionSignalPortNumberB0");
			this.labelSolderingCommonProgramSelectionSignalPortNumberB0.Name = "labelSolderingCommonProgramSelectionSignalPortNumberB0";
			// 
			// labelSolderingCommonProgramSelectionSignalPortNumber8to15
			// 
			resources.ApplyResources(this.labelSolderingCommonProgramSelectionSignalPortNumber8to15, "labelSolderingCommonProgramSelectionSignalPortNumber8to15");
			this.labelSolderingCommonProgramSelectionSignalPortNumber8to15.Name = "labelSolderingCommonProgramSelectionSignalPortNumber8to15";
			// 
			// labelSolderingCommonProgramSelectionSignalPortNumberB1
			// 
			resources.ApplyResources(this.labelSolderingCommonProgramSelectionSignalPortNumberB1, "labelSolderingCommonProgramSelectionSignalPortNumberB1");
			this.labelSolderingCommonProgramSelectionSignalPortNumberB1.Name = "labelSolderingCommonProgramSelectionSignalPortNumberB1";
			// 
			// labelSolderingCommonProgramSelectionSignalPortNumberB2
			// 
			resources.ApplyResources(this.labelSolderingCommonProgramSelectionSignalPortNumberB2, "labelSolderingCommonProgramSelectionSignalPortNumberB2");
			this.labelSolderingCommonProgramSelectionSignalPortNumberB2.Name = "labelSolderingCommonProgramSelectionSignalPortNumberB2";
			// 
			// labelSolderingCommonProgramSelectionSignalPortNumberB3
			// 
			resources.ApplyResources(this.labelSolderingCommonProgramSelectionSignalPortNumberB3, "labelSolderingCommonProgramSelectionSignalPortNumberB3");
			this.labelSolderingCommonProgramSelectionSignalPortNumberB3.Name = "labelSolderingCommonProgramSelectionSignalPortNumberB3";
			// 
			// labelSolderingCommonProgramSelectionSignalPortNumberB4
			// 
			resources.ApplyResources(this.labelSolderingCommonProgramSelectionSignalPortNumberB4, "labelSolderingCommonProgramSelectionSignalPortNumberB4");
			this.labelSolderingCommonProgramSelectionSignalPortNumberB4.Name = "labelSolderingCommonProgramSelectionSignalPortNumberB4";
			// 
			// labelSolderingCommonProgramSelectionSignalPortNumberB5
			// 
			resources.ApplyResources(this.labelSolderingCommonProgramSelectionSignalPortNumberB5, "labelSolderingCommonProgramSelectionSignalPortNumberB5");
			this.labelSolderingCommonProgramSelectionSignalPortNumberB5.Name = "labelSolderingCommonProgramSelectionSignalPortNumberB5";
			// 
			// labelSolderingCommonProgramSelectionSignalPortNumberB6
			// 
			resources.ApplyResources(this.labelSolderingCommonProgramSelectionSignalPortNumberB6, "labelSolderingCommonProgramSelectionSignalPortNumberB6");
			this.labelSolderingCommonProgramSelectionSignalPortNumberB6.Name = "labelSolderingCommonProgramSelectionSignalPortNumberB6";
			// 
			// labelSolderingCommonProgramSelectionSignalPortNumberB7
			// 
			resources.ApplyResources(this.labelSolderingCommonProgramSelectionSignalPortNumberB7, "labelSolderingCommonProgramSelectionSignalPortNumberB7");
			this.labelSolderingCommonProgramSelectionSignalPortNumberB7.Name = "labelSolderingCommonProgramSelectionSignalPortNumberB7";
			// 
			// labelSolderingCommonProgramSelectionSignalPortNumberB8
			// 
			resources.ApplyResources(this.labelSolderingCommonProgramSelectionSignalPortNumberB8, "labelSolderingCommonProgramSelectionSignalPortNumberB8");
			this.labelSolderingCommonProgramSelectionSignalPortNumberB8.Name = "labelSolderingCommonProgramSelectionSignalPortNumberB8";
			// 
			// labelSolderingCommonProgramSelectionSignalPortNumberB9
			// 
			resources.ApplyResources(this.labelSolderingCommonProgramSelectionSignalPortNumberB9, "labelSolderingCommonProgramSelectionSignalPortNumberB9");
			this.labelSolderingCommonProgramSelectionSignalPortNumberB9.Name = "labelSolderingCommonProgramSelectionSignalPortNumberB9";
			// 
			// labelSolderingCommonProgramSelectionSignalPortNumberB10
			// 
			resources.ApplyResources(this.labelSolderingCommonProgramSelectionSignalPortNumberB10, "labelSolderingCommonProgramSelectionSignalPortNumberB10");
			this.labelSolderingCommonProgramSelectionSignalPortNumberB10.Name = "labelSolderingCommonProgramSelectionSignalPortNumberB10";
			// 
			// labelSolderingCommonProgramSelectionSignalPortNumberB11
			// 
			resources.ApplyResources(this.labelSolderingCommonProgramSelectionSignalPortNumberB11, "labelSolderingCommonProgramSelectionSignalPortNumberB11");
			this.labelSolderingCommonProgramSelectionSignalPortNumberB11.Name = "labelSolderingCommonProgramSelectionSignalPortNumberB11";
			// 
			// labelSolderingCommonProgramSelectionSignalPortNumberB12
			// 
			resources.ApplyResources(this.labelSolderingCommonProgramSelectionSignalPortNumberB12, "labelSolderingCommonProgramSelectionSignalPortNumberB12");
			this.labelSolderingCommonProgramSelectionSignalPortNumberB12.Name = "labelSolderingCommonProgramSelectionSignalPortNumberB12";
			// 
			// labelSolderingCommonProgramSelectionSignalPortNumberB13
			// 
			resources.ApplyResources(this.labelSolderingCommonProgramSelectionSignalPortNumberB13, "labelSolderingCommonProgramSelectionSignalPortNumberB13");
			this.labelSolderingCommonProgramSelectionSignalPortNumberB13.Name = "labelSolderingCommonProgramSelectionSignalPortNumberB13";
			// 
			// labelSolderingCommonProgramSelectionSignalPortNumberB14
			// 
			resources.ApplyResources(this.labelSolderingCommonProgramSelectionSignalPortNumberB14, "labelSolderingCommonProgramSelectionSignalPortNumberB14");
			this.labelSolderingCommonProgramSelectionSignalPortNumberB14.Name = "labelSolderingCommonProgramSelectionSignalPortNumberB14";
			// 
			// labelSolderingCommonProgramSelectionSignalPortNumberB15
			// 
			resources.ApplyResources(this.labelSolderingCommonProgramSelectionSignalPortNumberB15, "labelSolderingCommonProgramSelectionSignalPortNumberB15");
			this.labelSolderingCommonProgramSelectionSignalPortNumberB15.Name = "labelSolderingCommonProgramSelectionSignalPortNumberB15";
			// 
			// numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB0
			// 
			resources.ApplyResources(this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB0, "numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB0");
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB0.DecimalDigits = 0;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB0.IntegerDigits = 4;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB0.MinusSignEnabled = false;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB0.Name = "numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB0";
			// 
			// numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB8
			// 
			resources.ApplyResources(this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB8, "numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB8");
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB8.DecimalDigits = 0;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB8.IntegerDigits = 4;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB8.MinusSignEnabled = false;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB8.Name = "numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB8";
			// 
			// numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB1
			// 
			resources.ApplyResources(this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB1, "numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB1");
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB1.DecimalDigits = 0;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB1.IntegerDigits = 4;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB1.MinusSignEnabled = false;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB1.Name = "numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB1";
			// 
			// numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB2
			// 
			resources.ApplyResources(this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB2, "numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB2");
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB2.DecimalDigits = 0;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB2.IntegerDigits = 4;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB2.MinusSignEnabled = false;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB2.Name = "numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB2";
			// 
			// numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB3
			// 
			resources.ApplyResources(this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB3, "numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB3");
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB3.DecimalDigits = 0;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB3.IntegerDigits = 4;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB3.MinusSignEnabled = false;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB3.Name = "numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB3";
			// 
			// numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB4
			// 
			resources.ApplyResources(this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB4, "numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB4");
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB4.DecimalDigits = 0;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB4.IntegerDigits = 4;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB4.MinusSignEnabled = false;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB4.Name = "numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB4";
			// 
			// numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB5
			// 
			resources.ApplyResources(this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB5, "numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB5");
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB5.DecimalDigits = 0;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB5.IntegerDigits = 4;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB5.MinusSignEnabled = false;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB5.Name = "numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB5";
			// 
			// numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB6
			// 
			resources.ApplyResources(this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB6, "numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB6");
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB6.DecimalDigits = 0;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB6.IntegerDigits = 4;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB6.MinusSignEnabled = false;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB6.Name = "numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB6";
			// 
			// numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB7
			// 
			resources.ApplyResources(this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB7, "numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB7");
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB7.DecimalDigits = 0;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB7.IntegerDigits = 4;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB7.MinusSignEnabled = false;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB7.Name = "numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB7";
			// 
			// numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB9
			// 
			resources.ApplyResources(this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB9, "numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB9");
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB9.DecimalDigits = 0;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB9.IntegerDigits = 4;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB9.MinusSignEnabled = false;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB9.Name = "numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB9";
			// 
			// numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB10
			// 
			resources.ApplyResources(this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB10, "numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB10");
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB10.DecimalDigits = 0;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB10.IntegerDigits = 4;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB10.MinusSignEnabled = false;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB10.Name = "numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB10";
			// 
			// numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB11
			// 
			resources.ApplyResources(this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB11, "numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB11");
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB11.DecimalDigits = 0;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB11.IntegerDigits = 4;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB11.MinusSignEnabled = false;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB11.Name = "numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB11";
			// 
			// numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB12
			// 
			resources.ApplyResources(this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB12, "numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB12");
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB12.DecimalDigits = 0;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB12.IntegerDigits = 4;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB12.MinusSignEnabled = false;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB12.Name = "numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB12";
			// 
			// numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB13
			// 
			resources.ApplyResources(this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB13, "numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB13");
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB13.DecimalDigits = 0;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB13.IntegerDigits = 4;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB13.MinusSignEnabled = false;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB13.Name = "numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB13";
			// 
			// numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB14
			// 
			resources.ApplyResources(this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB14, "numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB14");
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB14.DecimalDigits = 0;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB14.IntegerDigits = 4;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB14.MinusSignEnabled = false;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB14.Name = "numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB14";
			// 
			// numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB15
			// 
			resources.ApplyResources(this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB15, "numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB15");
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB15.DecimalDigits = 0;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB15.IntegerDigits = 4;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB15.MinusSignEnabled = false;
			this.numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB15.Name = "numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB15";
			// 
			// flowLayoutPanel2
			// 
			resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
			this.flowLayoutPanel2.Controls.Add(this.groupBoxSolderingCommonReadySignal);
			this.flowLayoutPanel2.Controls.Add(this.groupBoxSolderingCommonHeaterPowerOnSignal);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			// 
			// groupBoxSolderingCommonReadySignal
			// 
			resources.ApplyResources(this.groupBoxSolderingCommonReadySignal, "groupBoxSolderingCommonReadySignal");
			this.groupBoxSolderingCommonReadySignal.Controls.Add(this.tableLayoutPanel5);
			this.groupBoxSolderingCommonReadySignal.Name = "groupBoxSolderingCommonReadySignal";
			this.groupBoxSolderingCommonReadySignal.TabStop = false;
			// 
			// tableLayoutPanel5
			// 
			resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
			this.tableLayoutPanel5.Controls.Add(this.labelSolderingCommonReadySignalInportNumber, 0, 0);
			this.tableLayoutPanel5.Controls.Add(this.numericTextBoxSolderingCommonReadySignalInportNumber, 1, 0);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			// 
			// labelSolderingCommonReadySignalInportNumber
			// 
			resources.ApplyResources(this.labelSolderingCommonReadySignalInportNumber, "labelSolderingCommonReadySignalInportNumber");
			this.labelSolderingCommonReadySignalInportNumber.Name = "labelSolderingCommonReadySignalInportNumber";
			// 
			// numericTextBoxSolderingCommonReadySignalInportNumber
			// 
			resources.ApplyResources(this.numericTextBoxSolderingCommonReadySignalInportNumber, "numericTextBoxSolderingCommonReadySignalInportNumber");
			this.numericTextBoxSolderingCommonReadySignalInportNumber.DecimalDigits = 0;
			this.numericTextBoxSolderingCommonReadySignalInportNumber.IntegerDigits = 4;
			this.numericTextBoxSolderingCommonReadySignalInportNumber.MinusSignEnabled = false;
			this.numericTextBoxSolderingCommonReadySignalInportNumber.Name = "numericTextBoxSolderingCommonReadySignalInportNumber";
			// 
			// groupBoxSolderingCommonHeaterPowerOnSignal
			// 
			resources.ApplyResources(this.groupBoxSolderingCommonHeaterPowerOnSignal, "groupBoxSolderingCommonHeaterPowerOnSignal");
			this.groupBoxSolderingCommonHeaterPowerOnSignal.Controls.Add(this.tableLayoutPanel7);
			this.groupBoxSolderingCommonHeaterPowerOnSignal.Name = "groupBoxSolderingCommonHeaterPowerOnSignal";
			this.groupBoxSolderingCommonHeaterPowerOnSignal.TabStop = false;
			// 
			// tableLayoutPanel7
			// 
			resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7");
			this.tableLayoutPanel7.Controls.Add(this.labelSolderingCommonHeaterPowerOnSignalOutportNumber, 0, 1);
			this.tableLayoutPanel7.Controls.Add(this.numericTextBoxSolderingCommonHeaterPowerOnSignalOutportNumber, 1, 1);
			this.tableLayoutPanel7.Controls.Add(this.checkBoxSolderingCommonHeaterPowerOnSignalOutput, 0, 0);
			this.tableLayoutPanel7.Controls.Add(this.checkBoxSolderingCommonHeaterPowerOnSignalTurnOffAfterProgramTermination, 0, 2);
			this.tableLayoutPanel7.Name = "tableLayoutPanel7";
			// 
			// labelSolderingCommonHeaterPowerOnSignalOutportNumber
			// 
			resources.ApplyResources(this.labelSolderingCommonHeaterPowerOnSignalOutportNumber, "labelSolderingCommonHeaterPowerOnSignalOutportNumber");
			this.labelSolderingCommonHeaterPowerOnSignalOutportNumber.Name = "labelSolderingCommonHeaterPowerOnSignalOutportNumber";
			// 
			// numericTextBoxSolderingCommonHeaterPowerOnSignalOutportNumber
			// 
			resources.ApplyResources(this.numericTextBoxSolderingCommonHeaterPowerOnSignalOutportNumber, "numericTextBoxSolderingCommonHeaterPowerOnSignalOutportNumber");
			this.numericTextBoxSolderingCommonHeaterPowerOnSignalOutportNumber.DecimalDigits = 0;
			this.numericTextBoxSolderingCommonHeaterPowerOnSignalOutportNumber.IntegerDigits = 4;
			this.numericTextBoxSolderingCommonHeaterPowerOnSignalOutportNumber.MinusSignEnabled = false;
			this.numericTextBoxSolderingCommonHeaterPowerOnSignalOutportNumber.Name = "numericTextBoxSolderingCommonHeaterPowerOnSignalOutportNumber";
			// 
			// checkBoxSolderingCommonHeaterPowerOnSignalOutput
			// 
			resources.ApplyResources(this.checkBoxSolderingCommonHeaterPowerOnSignalOutput, "checkBoxSolderingCommonHeaterPowerOnSignalOutput");
			this.checkBoxSolderingCommonHeaterPowerOnSignalOutput.Name = "checkBoxSolderingCommonHeaterPowerOnSignalOutput";
			this.checkBoxSolderingCommonHeaterPowerOnSignalOutput.UseVisualStyleBackColor = true;
			this.checkBoxSolderingCommonHeaterPowerOnSignalOutput.CheckedChanged += new System.EventHandler(this.checkBoxSolderingCommonHeaterPowerOnSignalOutput_CheckedChanged);
			// 
			// checkBoxSolderingCommonHeaterPowerOnSignalTurnOffAfterProgramTermination
			// 
			resources.ApplyResources(this.checkBoxSolderingCommonHeaterPowerOnSignalTurnOffAfterProgramTermination, "checkBoxSolderingCommonHeaterPowerOnSignalTurnOffAfterProgramTermination");
			this.tableLayoutPanel7.SetColumnSpan(this.checkBoxSolderingCommonHeaterPowerOnSignalTurnOffAfterProgramTermination, 2);
			this.checkBoxSolderingCommonHeaterPowerOnSignalTurnOffAfterProgramTermination.Name = "checkBoxSolderingCommonHeaterPowerOnSignalTurnOffAfterProgramTermination";
			this.checkBoxSolderingCommonHeaterPowerOnSignalTurnOffAfterProgramTermination.UseVisualStyleBackColor = true;
			// 
			// tabPageSolderingIronTipDownUp
			// 
			this.tabPageSolderingIronTipDownUp.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageSolderingIronTipDownUp.Controls.Add(this.flowLayoutPanelSolderingIronTipDownUpBase);
			resources.ApplyResources(this.tabPageSolderingIronTipDownUp, "tabPageSolderingIronTipDownUp");
			this.tabPageSolderingIronTipDownUp.Name = "tabPageSolderingIronTipDownUp";
			// 
			// flowLayoutPanelSolderingIronTipDownUpBase
			// 
			resources.ApplyResources(this.flowLayoutPanelSolderingIronTipDownUpBase, "flowLayoutPanelSolderingIronTipDownUpBase");
			this.flowLayoutPanelSolderingIronTipDownUpBase.Controls.Add(this.checkBoxSolderingIronTipDownUpPointSolderingZAxisRobotMotionEffective);
			this.flowLayoutPanelSolderingIronTipDownUpBase.Controls.Add(this.checkBoxSolderingIronTipDownUpLineSolderingZAxisRobotMotionEffective);
			this.flowLayoutPanelSolderingIronTipDownUpBase.Controls.Add(this.flowLayoutPanel4);
			this.flowLayoutPanelSolderingIronTipDownUpBase.Name = "flowLayoutPanelSolderingIronTipDownUpBase";
			// 
			// checkBoxSolderingIronTipDownUpPointSolderingZAxisRobotMotionEffective
			// 
			resources.ApplyResources(this.checkBoxSolderingIronTipDownUpPointSolderingZAxisRobotMotionEffective, "checkBoxSolderingIronTipDownUpPointSolderingZAxisRobotMotionEffective");
			this.checkBoxSolderingIronTipDownUpPointSolderingZAxisRobotMotionEffective.Name = "checkBoxSolderingIronTipDownUpPointSolderingZAxisRobotMotionEffective";
			this.checkBoxSolderingIronTipDownUpPointSolderingZAxisRobotMotionEffective.UseVisualStyleBackColor = true;
			this.checkBoxSolderingIronTipDownUpPointSolderingZAxisRobotMotionEffective.CheckedChanged += new System.EventHandler(this.checkBoxSolderingIronTipDownUpPointSolderingZAxisRobotMotionEffective_CheckedChanged);
			// 
			// checkBoxSolderingIronTipDownUpLineSolderingZAxisRobotMotionEffective
			// 
			resources.ApplyResources(this.checkBoxSolderingIronTipDownUpLineSolderingZAxisRobotMotionEffective, "checkBoxSolderingIronTipDownUpLineSolderingZAxisRobotMotionEffective");
			this.checkBoxSolderingIronTipDownUpLineSolderingZAxisRobotMotionEffective.Name = "checkBoxSolderingIronTipDownUpLineSolderingZAxisRobotMotionEffective";
			this.checkBoxSolderingIronTipDownUpLineSolderingZAxisRobotMotionEffective.UseVisualStyleBackColor = true;
			this.checkBoxSolderingIronTipDownUpLineSolderingZAxisRobotMotionEffective.CheckedChanged += new System.EventHandler(this.checkBoxSolderingIronTipDownUpLineSolderingZAxisRobotMotionEffective_CheckedChanged);
			// 
			// flowLayoutPanel4
			// 
			resources.ApplyResources(this.flowLayoutPanel4, "flowLayoutPanel4");
			this.flowLayoutPanel4.Controls.Add(this.flowLayoutPanel6);
			this.flowLayoutPanel4.Controls.Add(this.flowLayoutPanel7);
			this.flowLayoutPanel4.Name = "flowLayoutPanel4";
			// 
			// flowLayoutPanel6
			// 
			resources.ApplyResources(this.flowLayoutPanel6, "flowLayoutPanel6");
			this.flowLayoutPanel6.Controls.Add(this.groupBoxSolderingIronTipDownUpPointSoldering);
			this.flowLayoutPanel6.Controls.Add(this.groupBoxSolderingIronTipDownUpLineSoldering);
			this.flowLayoutPanel6.Name = "flowLayoutPanel6";
			// 
			// groupBoxSolderingIronTipDownUpPointSoldering
			// 
			resources.ApplyResources(this.groupBoxSolderingIronTipDownUpPointSoldering, "groupBoxSolderingIronTipDownUpPointSoldering");
			this.groupBoxSolderingIronTipDownUpPointSoldering.Controls.Add(this.userControlPrePositioningDataSolderingIronTipDownUpPointSoldering);
			this.groupBoxSolderingIronTipDownUpPointSoldering.Name = "groupBoxSolderingIronTipDownUpPointSoldering";
			this.groupBoxSolderingIronTipDownUpPointSoldering.TabStop = false;
			// 
			// userControlPrePositioningDataSolderingIronTipDownUpPointSoldering
			// 
			resources.ApplyResources(this.userControlPrePositioningDataSolderingIronTipDownUpPointSoldering, "userControlPrePositioningDataSolderingIronTipDownUpPointSoldering");
			this.userControlPrePositioningDataSolderingIronTipDownUpPointSoldering.Name = "userControlPrePositioningDataSolderingIronTipDownUpPointSoldering";
			// 
			// groupBoxSolderingIronTipDownUpLineSoldering
			// 
			resources.ApplyResources(this.groupBoxSolderingIronTipDownUpLineSoldering, "groupBoxSolderingIronTipDownUpLineSoldering");
			this.groupBoxSolderingIronTipDownUpLineSoldering.Controls.Add(this.userControlPrePositioningDataSolderingIronTipDownUpLineSoldering);
			this.groupBoxSolderingIronTipDownUpLineSoldering.Name = "groupBoxSolderingIronTipDownUpLineSoldering";
			this.groupBoxSolderingIronTipDownUpLineSoldering.TabStop = false;
			// 
			// userControlPrePositioningDataSolderingIronTipDownUpLineSoldering
			// 
			resources.ApplyResources(this.userControlPrePositioningDataSolderingIronTipDownUpLineSoldering, "userControlPrePositioningDataSolderingIronTipDownUpLineSoldering");
			this.userControlPrePositioningDataSolderingIronTipDownUpLineSoldering.Name = "userControlPrePositioningDataSolderingIronTipDownUpLineSoldering";
			// 
			// flowLayoutPanel7
			// 
			resources.ApplyResources(this.flowLayoutPanel7, "flowLayoutPanel7");
			this.flowLayoutPanel7.Controls.Add(this.groupBoxSolderingIronTipDownUpDownCommandSignal);
			this.flowLayoutPanel7.Controls.Add(this.groupBoxSolderingIronTipDownUpDownMovementCompletionSignal);
			this.flowLayoutPanel7.Controls.Add(this.groupBoxSolderingIronTipDownUpUpMovementCompletionSignal);
			this.flowLayoutPanel7.Name = "flowLayoutPanel7";
			// 
			// groupBoxSolderingIronTipDownUpDownCommandSignal
			// 
			resources.ApplyResources(this.groupBoxSolderingIronTipDownUpDownCommandSignal, "groupBoxSolderingIronTipDownUpDownCommandSignal");
			this.groupBoxSolderingIronTipDownUpDownCommandSignal.Controls.Add(this.tableLayoutPanel3);
			this.groupBoxSolderingIronTipDownUpDownCommandSignal.Name = "groupBoxSolderingIronTipDownUpDownCommandSignal";
			this.groupBoxSolderingIronTipDownUpDownCommandSignal.TabStop = false;
			// 
			// tableLayoutPanel3
			// 
			resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
			this.tableLayoutPanel3.Controls.Add(this.labelSolderingIronTipDownUpDownCommandSignalInportNumber, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.numericTextBoxSolderingIronTipDownUpDownCommandSignalInportNumber, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.labelSolderingIronTipDownUpDownCommandSignalBeforeDownMovementWaitTime, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.labelSolderingIronTipDownUpDownCommandSignalBeforeUpMovementWaitTime, 0, 2);
			this.tableLayoutPanel3.Controls.Add(this.numericTextBoxSolderingIronTipDownUpDownCommandSignalBeforeDownMovementWaitTime, 1, 1);
			this.tableLayoutPanel3.Controls.Add(this.numericTextBoxSolderingIronTipDownUpDownCommandSignalBeforeUpMovementWaitTime, 1, 2);
			this.tableLayoutPanel3.Controls.Add(this.labelSolderingIronTipDownUpDownCommandSignalBeforeDownMovementWaitTimeUnit, 2, 1);
			this.tableLayoutPanel3.Controls.Add(this.labelSolderingIronTipDownUpDownCommandSignalBeforeUpMovementWaitTimeUnit, 2, 2);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			// 
			// labelSolderingIronTipDownUpDownCommandSignalInportNumber
			// 
			resources.ApplyResources(this.labelSolderingIronTipDownUpDownCommandSignalInportNumber, "labelSolderingIronTipDownUpDownCommandSignalInportNumber");
			this.labelSolderingIronTipDownUpDownCommandSignalInportNumber.Name = "labelSolderingIronTipDownUpDownCommandSignalInportNumber";
			// 
			// numericTextBoxSolderingIronTipDownUpDownCommandSignalInportNumber
			// 
			resources.ApplyResources(this.numericTextBoxSolderingIronTipDownUpDownCommandSignalInportNumber, "numericTextBoxSolderingIronTipDownUpDownCommandSignalInportNumber");
			this.numericTextBoxSolderingIronTipDownUpDownCommandSignalInportNumber.DecimalDigits = 0;
			this.numericTextBoxSolderingIronTipDownUpDownCommandSignalInportNumber.IntegerDigits = 4;
			this.numericTextBoxSolderingIronTipDownUpDownCommandSignalInportNumber.MinusSignEnabled = false;
			this.numericTextBoxSolderingIronTipDownUpDownCommandSignalInportNumber.Name = "numericTextBoxSolderingIronTipDownUpDownCommandSignalInportNumber";
			// 
			// labelSolderingIronTipDownUpDownCommandSignalBeforeDownMovementWaitTime
			// 
			resources.ApplyResources(this.labelSolderingIronTipDownUpDownCommandSignalBeforeDownMovementWaitTime, "labelSolderingIronTipDownUpDownCommandSignalBeforeDownMovementWaitTime");
			this.labelSolderingIronTipDownUpDownCommandSignalBeforeDownMovementWaitTime.Name = "labelSolderingIronTipDownUpDownCommandSignalBeforeDownMovementWaitTime";
			// 
			// labelSolderingIronTipDownUpDownCommandSignalBeforeUpMovementWaitTime
			// 
			resources.ApplyResources(this.labelSolderingIronTipDownUpDownCommandSignalBeforeUpMovementWaitTime, "labelSolderingIronTipDownUpDownCommandSignalBeforeUpMovementWaitTime");
			this.labelSolderingIronTipDownUpDownCommandSignalBeforeUpMovementWaitTime.Name = "labelSolderingIronTipDownUpDownCommandSignalBeforeUpMovementWaitTime";
			// 
			// numericTextBoxSolderingIronTipDownUpDownCommandSignalBeforeDownMovementWaitTime
			// 
			resources.ApplyResources(this.numericTextBoxSolderingIronTipDownUpDownCommandSignalBeforeDownMovementWaitTime, "numericTextBoxSolderingIronTipDownUpDownCommandSignalBeforeDownMovementWaitTime");
			this.numericTextBoxSolderingIronTipDownUpDownCommandSignalBeforeDownMovementWaitTime.DecimalDigits = 2;
			this.numericTextBoxSolderingIronTipDownUpDownCommandSignalBeforeDownMovementWaitTime.IntegerDigits = 2;
			this.numericTextBoxSolderingIronTipDownUpDownCommandSignalBeforeDownMovementWaitTime.MinusSignEnabled = false;
			this.numericTextBoxSolderingIronTipDownUpDownCommandSignalBeforeDownMovementWaitTime.Name = "numericTextBoxSolderingIronTipDownUpDownCommandSignalBeforeDownMovementWaitTime";
			// 
			// numericTextBoxSolderingIronTipDownUpDownCommandSignalBeforeUpMovementWaitTime
			// 
			resources.ApplyResources(this.numericTextBoxSolderingIronTipDownUpDownCommandSignalBeforeUpMovementWaitTime, "numericTextBoxSolderingIronTipDownUpDownCommandSignalBeforeUpMovementWaitTime");
			this.numericTextBoxSolderingIronTipDownUpDownCommandSignalBeforeUpMovementWaitTime.DecimalDigits = 2;
			this.numericTextBoxSolderingIronTipDownUpDownCommandSignalBeforeUpMovementWaitTime.IntegerDigits = 2;
			this.numericTextBoxSolderingIronTipDownUpDownCommandSignalBeforeUpMovementWaitTime.MinusSignEnabled = false;
			this.numericTextBoxSolderingIronTipDownUpDownCommandSignalBeforeUpMovementWaitTime.Name = "numericTextBoxSolderingIronTipDownUpDownCommandSignalBeforeUpMovementWaitTime";
			// 
			// labelSolderingIronTipDownUpDownCommandSignalBeforeDownMovementWaitTimeUnit
			// 
			resources.ApplyResources(this.labelSolderingIronTipDownUpDownCommandSignalBeforeDownMovementWaitTimeUnit, "labelSolderingIronTipDownUpDownCommandSignalBeforeDownMovementWaitTimeUnit");
			this.labelSolderingIronTipDownUpDownCommandSignalBeforeDownMovementWaitTimeUnit.Name = "labelSolderingIronTipDownUpDownCommandSignalBeforeDownMovementWaitTimeUnit";
			// 
			// labelSolderingIronTipDownUpDownCommandSignalBeforeUpMovementWaitTimeUnit
			// 
			resources.ApplyResources(this.labelSolderingIronTipDownUpDownCommandSignalBeforeUpMovementWaitTimeUnit, "labelSolderingIronTipDownUpDownCommandSignalBeforeUpMovementWaitTimeUnit");
			this.labelSolderingIronTipDownUpDownCommandSignalBeforeUpMovementWaitTimeUnit.Name = "labelSolderingIronTipDownUpDownCommandSignalBeforeUpMovementWaitTimeUnit";
			// 
			// groupBoxSolderingIronTipDownUpDownMovementCompletionSignal
			// 
			resources.ApplyResources(this.groupBoxSolderingIronTipDownUpDownMovementCompletionSignal, "groupBoxSolderingIronTipDownUpDownMovementCompletionSignal");
			this.groupBoxSolderingIronTipDownUpDownMovementCompletionSignal.Controls.Add(this.tableLayoutPanel8);
			this.groupBoxSolderingIronTipDownUpDownMovementCompletionSignal.Name = "groupBoxSolderingIronTipDownUpDownMovementCompletionSignal";
			this.groupBoxSolderingIronTipDownUpDownMovementCompletionSignal.TabStop = false;
			// 
			// tableLayoutPanel8
			// 
			resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8");
			this.tableLayoutPanel8.Controls.Add(this.labelSolderingIronTipDownUpDownMovementCompletionSignalOutportNumber, 0, 1);
			this.tableLayoutPanel8.Controls.Add(this.checkBoxSolderingIronTipDownUpDownMovementCompletionSignalOutput, 0, 0);
			this.tableLayoutPanel8.Controls.Add(this.numericTextBoxSolderingIronTipDownUpDownMovementCompletionSignalOutportNumber, 1, 1);
			this.tableLayoutPanel8.Name = "tableLayoutPanel8";
			// 
			// labelSolderingIronTipDownUpDownMovementCompletionSignalOutportNumber
			// 
			resources.ApplyResources(this.labelSolderingIronTipDownUpDownMovementCompletionSignalOutportNumber, "labelSolderingIronTipDownUpDownMovementCompletionSignalOutportNumber");
			this.labelSolderingIronTipDownUpDownMovementCompletionSignalOutportNumber.Name = "labelSolderingIronTipDownUpDownMovementCompletionSignalOutportNumber";
			// 
			// checkBoxSolderingIronTipDownUpDownMovementCompletionSignalOutput
			// 
			resources.ApplyResources(this.checkBoxSolderingIronTipDownUpDownMovementCompletionSignalOutput, "checkBoxSolderingIronTipDownUpDownMovementCompletionSignalOutput");
			this.tableLayoutPanel8.SetColumnSpan(this.checkBoxSolderingIronTipDownUpDownMovementCompletionSignalOutput, 2);
			this.checkBoxSolderingIronTipDownUpDownMovementCompletionSignalOutput.Name = "checkBoxSolderingIronTipDownUpDownMovementCompletionSignalOutput";
			this.checkBoxSolderingIronTipDownUpDownMovementCompletionSignalOutput.UseVisualStyleBackColor = true;
			this.checkBoxSolderingIronTipDownUpDownMovementCompletionSignalOutput.CheckedChanged += new System.EventHandler(this.checkBoxSolderingIronTipDownUpDownMovementCompletionSignalOutput_CheckedChanged);
			// 
			// numericTextBoxSolderingIronTipDownUpDownMovementCompletionSignalOutportNumber
			// 
			resources.ApplyResources(this.numericTextBoxSolderingIronTipDownUpDownMovementCompletionSignalOutportNumber, "numericTextBoxSolderingIronTipDownUpDownMovementCompletionSignalOutportNumber");
			this.numericTextBoxSolderingIronTipDownUpDownMovementCompletionSignalOutportNumber.DecimalDigits = 0;
			this.numericTextBoxSolderingIronTipDownUpDownMovementCompletionSignalOutportNumber.IntegerDigits = 4;
			this.numericTextBoxSolderingIronTipDownUpDownMovementCompletionSignalOutportNumber.MinusSignEnabled = false;
			this.numericTextBoxSolderingIronTipDownUpDownMovementCompletionSignalOutportNumber.Name = "numericTextBoxSolderingIronTipDownUpDownMovementCompletionSignalOutportNumber";
			// 
			// groupBoxSolderingIronTipDownUpUpMovementCompletionSignal
			// 
			resources.ApplyResources(this.groupBoxSolderingIronTipDownUpUpMovementCompletionSignal, "groupBoxSolderingIronTipDownUpUpMovementCompletionSignal");
			this.groupBoxSolderingIronTipDownUpUpMovementCompletionSignal.Controls.Add(this.tableLayoutPanel9);
			this.groupBoxSolderingIronTipDownUpUpMovementCompletionSignal.Name = "groupBoxSolderingIronTipDownUpUpMovementCompletionSignal";
			this.groupBoxSolderingIronTipDownUpUpMovementCompletionSignal.TabStop = false;
			// 
			// tableLayoutPanel9
			// 
			resources.ApplyResources(this.tableLayoutPanel9, "tableLayoutPanel9");
			this.tableLayoutPanel9.Controls.Add(this.labelSolderingIronTipDownUpUpMovementCompletionSignalOutportNumber, 0, 1);
			this.tableLayoutPanel9.Controls.Add(this.checkBoxSolderingIronTipDownUpUpMovementCompletionSignalOutput, 0, 0);
			this.tableLayoutPanel9.Controls.Add(this.numericTextBoxSolderingIronTipDownUpUpMovementCompletionSignalOutportNumber, 1, 1);
			this.tableLayoutPanel9.Name = "tableLayoutPanel9";
			// 
			// labelSolderingIronTipDownUpUpMovementCompletionSignalOutportNumber
			// 
			resources.ApplyResources(this.labelSolderingIronTipDownUpUpMovementCompletionSignalOutportNumber, "labelSolderingIronTipDownUpUpMovementCompletionSignalOutportNumber");
			this.labelSolderingIronTipDownUpUpMovementCompletionSignalOutportNumber.Name = "labelSolderingIronTipDownUpUpMovementCompletionSignalOutportNumber";
			// 
			// checkBoxSolderingIronTipDownUpUpMovementCompletionSignalOutput
			// 
			resources.ApplyResources(this.checkBoxSolderingIronTipDownUpUpMovementCompletionSignalOutput, "checkBoxSolderingIronTipDownUpUpMovementCompletionSignalOutput");
			this.tableLayoutPanel9.SetColumnSpan(this.checkBoxSolderingIronTipDownUpUpMovementCompletionSignalOutput, 2);
			this.checkBoxSolderingIronTipDownUpUpMovementCompletionSignalOutput.Name = "checkBoxSolderingIronTipDownUpUpMovementCompletionSignalOutput";
			this.checkBoxSolderingIronTipDownUpUpMovementCompletionSignalOutput.UseVisualStyleBackColor = true;
			this.checkBoxSolderingIronTipDownUpUpMovementCompletionSignalOutput.CheckedChanged += new System.EventHandler(this.checkBoxSolderingIronTipDownUpUpMovementCompletionSignalOutput_CheckedChanged);
			// 
			// numericTextBoxSolderingIronTipDownUpUpMovementCompletionSignalOutportNumber
			// 
			resources.ApplyResources(this.numericTextBoxSolderingIronTipDownUpUpMovementCompletionSignalOutportNumber, "numericTextBoxSolderingIronTipDownUpUpMovementCompletionSignalOutportNumber");
			this.numericTextBoxSolderingIronTipDownUpUpMovementCompletionSignalOutportNumber.DecimalDigits = 0;
			this.numericTextBoxSolderingIronTipDownUpUpMovementCompletionSignalOutportNumber.IntegerDigits = 4;
			this.numericTextBoxSolderingIronTipDownUpUpMovementCompletionSignalOutportNumber.MinusSignEnabled = false;
			this.numericTextBoxSolderingIronTipDownUpUpMovementCompletionSignalOutportNumber.Name = "numericTextBoxSolderingIronTipDownUpUpMovementCompletionSignalOutportNumber";
			// 
			// tabPageSolderingPointSoldering
			// 
			this.tabPageSolderingPointSoldering.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageSolderingPointSoldering.Controls.Add(this.flowLayoutPanelSolderingPointSolderingBase);
			resources.ApplyResources(this.tabPageSolderingPointSoldering, "tabPageSolderingPointSoldering");
			this.tabPageSolderingPointSoldering.Name = "tabPageSolderingPointSoldering";
			// 
			// flowLayoutPanelSolderingPointSolderingBase
			// 
			resources.ApplyResources(this.flowLayoutPanelSolderingPointSolderingBase, "flowLayoutPanelSolderingPointSolderingBase");
			this.flowLayoutPanelSolderingPointSolderingBase.Controls.Add(this.userControlSolderingPointSolderingProgramInfoList);
			this.flowLayoutPanelSolderingPointSolderingBase.Controls.Add(this.groupBoxSolderingPointSolderingProgramStartSignal);
			this.flowLayoutPanelSolderingPointSolderingBase.Name = "flowLayoutPanelSolderingPointSolderingBase";
			// 
			// userControlSolderingPointSolderingProgramInfoList
			// 
			resources.ApplyResources(this.userControlSolderingPointSolderingProgramInfoList, "userControlSolderingPointSolderingProgramInfoList");
			this.userControlSolderingPointSolderingProgramInfoList.DefaultProgramNumberForDrawingItems = null;
			this.userControlSolderingPointSolderingProgramInfoList.Name = "userControlSolderingPointSolderingProgramInfoList";
			this.userControlSolderingPointSolderingProgramInfoList.DataGridViewChanged += new System.EventHandler<System.EventArgs>(this.userControlSolderingPointSolderingProgramInfoList_DataGridViewChanged);
			// 
			// groupBoxSolderingPointSolderingProgramStartSignal
			// 
			resources.ApplyResources(this.groupBoxSolderingPointSolderingProgramStartSignal, "groupBoxSolderingPointSolderingProgramStartSignal");
			this.groupBoxSolderingPointSolderingProgramStartSignal.Controls.Add(this.tableLayoutPanel12);
			this.groupBoxSolderingPointSolderingProgramStartSignal.Name = "groupBoxSolderingPointSolderingProgramStartSignal";
			this.groupBoxSolderingPointSolderingProgramStartSignal.TabStop = false;
			// 
			// tableLayoutPanel12
			// 
			resources.ApplyResources(this.tableLayoutPanel12, "tableLayoutPanel12");
			this.tableLayoutPanel12.Controls.Add(this.numericTextBoxSolderingPointSolderingProgramStartSignalOutportNumber, 1, 0);
			this.tableLayoutPanel12.Controls.Add(this.labelSolderingPointSolderingProgramStartSignalOutportNumber, 0, 0);
			this.tableLayoutPanel12.Name = "tableLayoutPanel12";
			// 
			// numericTextBoxSolderingPointSolderingProgramStartSignalOutportNumber
			// 
			resources.ApplyResources(this.numericTextBoxSolderingPointSolderingProgramStartSignalOutportNumber, "numericTextBoxSolderingPointSolderingProgramStartSignalOutportNumber");
			this.numericTextBoxSolderingPointSolderingProgramStartSignalOutportNumber.DecimalDigits = 0;
			this.numericTextBoxSolderingPointSolderingProgramStartSignalOutportNumber.IntegerDigits = 4;
			this.numericTextBoxSolderingPointSolderingProgramStartSignalOutportNumber.MinusSignEnabled = false;
			this.numericTextBoxSolderingPointSolderingProgramStartSignalOutportNumber.Name = "numericTextBoxSolderingPointSolderingProgramStartSignalOutportNumber";
			// 
			// labelSolderingPointSolderingProgramStartSignalOutportNumber
			// 
			resources.ApplyResources(this.labelSolderingPointSolderingProgramStartSignalOutportNumber, "labelSolderingPointSolderingProgramStartSignalOutportNumber");
			this.labelSolderingPointSolderingProgramStartSignalOutportNumber.Name = "labelSolderingPointSolderingProgramStartSignalOutportNumber";
			// 
			// tabPageSolderingLineSoldering
			// 
			this.tabPageSolderingLineSoldering.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageSolderingLineSoldering.Controls.Add(this.flowLayoutPanelSolderingLineSolderingBase);
			resources.ApplyResources(this.tabPageSolderingLineSoldering, "tabPageSolderingLineSoldering");
			this.tabPageSolderingLineSoldering.Name = "tabPageSolderingLineSoldering";
			// 
			// flowLayoutPanelSolderingLineSolderingBase
			// 
			resources.ApplyResources(this.flowLayoutPanelSolderingLineSolderingBase, "flowLayoutPanelSolderingLineSolderingBase");
			this.flowLayoutPanelSolderingLineSolderingBase.Controls.Add(this.userControlSolderingLineSolderingProgramInfoList);
			this.flowLayoutPanelSolderingLineSolderingBase.Controls.Add(this.flowLayoutPanel13);
			this.flowLayoutPanelSolderingLineSolderingBase.Name = "flowLayoutPanelSolderingLineSolderingBase";
			// 
			// userControlSolderingLineSolderingProgramInfoList
			// 
			resources.ApplyResources(this.userControlSolderingLineSolderingProgramInfoList, "userControlSolderingLineSolderingProgramInfoList");
			this.userControlSolderingLineSolderingProgramInfoList.DefaultProgramNumberForDrawingItems = null;
			this.userControlSolderingLineSolderingProgramInfoList.Name = "userControlSolderingLineSolderingProgramInfoList";
			this.userControlSolderingLineSolderingProgramInfoList.DataGridViewChanged += new System.EventHandler<System.EventArgs>(this.userControlSolderingLineSolderingProgramInfoList_DataGridViewChanged);
			// 
			// flowLayoutPanel13
			// 
			resources.ApplyResources(this.flowLayoutPanel13, "flowLayoutPanel13");
			this.flowLayoutPanel13.Controls.Add(this.groupBoxSolderingLineSolderingProgramStartSignal);
			this.flowLayoutPanel13.Controls.Add(this.groupBoxSolderingLineSolderingMovementStartCommandSignal);
			this.flowLayoutPanel13.Controls.Add(this.groupBoxSolderingLineSolderingMovementCompletionSignal);
			this.flowLayoutPanel13.Name = "flowLayoutPanel13";
			// 
			// groupBoxSolderingLineSolderingProgramStartSignal
			// 
			resources.ApplyResources(this.groupBoxSolderingLineSolderingProgramStartSignal, "groupBoxSolderingLineSolderingProgramStartSignal");
			this.groupBoxSolderingLineSolderingProgramStartSignal.Controls.Add(this.tableLayoutPanel11);
			this.groupBoxSolderingLineSolderingProgramStartSignal.Name = "groupBoxSolderingLineSolderingProgramStartSignal";
			this.groupBoxSolderingLineSolderingProgramStartSignal.TabStop = false;
			// 
			// tableLayoutPanel11
			// 
			resources.ApplyResources(this.tableLayoutPanel11, "tableLayoutPanel11");
			this.tableLayoutPanel11.Controls.Add(this.labelSolderingLineSolderingProgramStartSignalOutportNumber, 0, 0);
			this.tableLayoutPanel11.Controls.Add(this.numericTextBoxSolderingLineSolderingProgramStartSignalOutportNumber, 1, 0);
			this.tableLayoutPanel11.Name = "tableLayoutPanel11";
			// 
			// labelSolderingLineSolderingProgramStartSignalOutportNumber
			// 
			resources.ApplyResources(this.labelSolderingLineSolderingProgramStartSignalOutportNumber, "labelSolderingLineSolderingProgramStartSignalOutportNumber");
			this.labelSolderingLineSolderingProgramStartSignalOutportNumber.Name = "labelSolderingLineSolderingProgramStartSignalOutportNumber";
			// 
			// numericTextBoxSolderingLineSolderingProgramStartSignalOutportNumber
			// 
			resources.ApplyResources(this.numericTextBoxSolderingLineSolderingProgramStartSignalOutportNumber, "numericTextBoxSolderingLineSolderingProgramStartSignalOutportNumber");
			this.numericTextBoxSolderingLineSolderingProgramStartSignalOutportNumber.DecimalDigits = 0;
			this.numericTextBoxSolderingLineSolderingProgramStartSignalOutportNumber.IntegerDigits = 4;
			this.numericTextBoxSolderingLineSolderingProgramStartSignalOutportNumber.MinusSignEnabled = false;
			this.numericTextBoxSolderingLineSolderingProgramStartSignalOutportNumber.Name = "numericTextBoxSolderingLineSolderingProgramStartSignalOutportNumber";
			// 
			// groupBoxSolderingLineSolderingMovementStartCommandSignal
			// 
			resources.ApplyResources(this.groupBoxSolderingLineSolderingMovementStartCommandSignal, "groupBoxSolderingLineSolderingMovementStartCommandSignal");
			this.groupBoxSolderingLineSolderingMovementStartCommandSignal.Controls.Add(this.tableLayoutPanel1);
			this.groupBoxSolderingLineSolderingMovementStartCommandSignal.Name = "groupBoxSolderingLineSolderingMovementStartCommandSignal";
			this.groupBoxSolderingLineSolderingMovementStartCommandSignal.TabStop = false;
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.labelSolderingLineSolderingMovementStartCommandSignalInportNumber, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.labelSolderingLineSolderingMovementStartCommandSignalBeforeMovementWaitTimeUnit, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.labelSolderingLineSolderingMovementStartCommandSignalBeforeMovementWaitTime, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.numericTextBoxSolderingLineSolderingMovementStartCommandSignalInportNumber, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.numericTextBoxSolderingLineSolderingMovementStartCommandSignalBeforeMovementWaitTime, 1, 1);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// labelSolderingLineSolderingMovementStartCommandSignalInportNumber
			// 
			resources.ApplyResources(this.labelSolderingLineSolderingMovementStartCommandSignalInportNumber, "labelSolderingLineSolderingMovementStartCommandSignalInportNumber");
			this.labelSolderingLineSolderingMovementStartCommandSignalInportNumber.Name = "labelSolderingLineSolderingMovementStartCommandSignalInportNumber";
			// 
			// labelSolderingLineSolderingMovementStartCommandSignalBeforeMovementWaitTimeUnit
			// 
			resources.ApplyResources(this.labelSolderingLineSolderingMovementStartCommandSignalBeforeMovementWaitTimeUnit, "labelSolderingLineSolderingMovementStartCommandSignalBeforeMovementWaitTimeUnit");
			this.labelSolderingLineSolderingMovementStartCommandSignalBeforeMovementWaitTimeUnit.Name = "labelSolderingLineSolderingMovementStartCommandSignalBeforeMovementWaitTimeUnit";
			// 
			// labelSolderingLineSolderingMovementStartCommandSignalBeforeMovementWaitTime
			// 
			resources.ApplyResources(this.labelSolderingLineSolderingMovementStartCommandSignalBeforeMovementWaitTime, "labelSolderingLineSolderingMovementStartCommandSignalBeforeMovementWaitTime");
			this.labelSolderingLineSolderingMovementStartCommandSignalBeforeMovementWaitTime.Name = "labelSolderingLineSolderingMovementStartCommandSignalBeforeMovementWaitTime";
			// 
			// numericTextBoxSolderingLineSolderingMovementStartCommandSignalInportNumber
			// 
			resources.ApplyResources(this.numericTextBoxSolderingLineSolderingMovementStartCommandSignalInportNumber, "numericTextBoxSolderingLineSolderingMovementStartCommandSignalInportNumber");
			this.numericTextBoxSolderingLineSolderingMovementStartCommandSignalInportNumber.DecimalDigits = 0;
			this.numericTextBoxSolderingLineSolderingMovementStartCommandSignalInportNumber.IntegerDigits = 4;
			this.numericTextBoxSolderingLineSolderingMovementStartCommandSignalInportNumber.MinusSignEnabled = false;
			this.numericTextBoxSolderingLineSolderingMovementStartCommandSignalInportNumber.Name = "numericTextBoxSolderingLineSolderingMovementStartCommandSignalInportNumber";
			// 
			// numericTextBoxSolderingLineSolderingMovementStartCommandSignalBeforeMovementWaitTime
			// 
			resources.ApplyResources(this.numericTextBoxSolderingLineSolderingMovementStartCommandSignalBeforeMovementWaitTime, "numericTextBoxSolderingLineSolderingMovementStartCommandSignalBeforeMovementWaitTime");
			this.numericTextBoxSolderingLineSolderingMovementStartCommandSignalBeforeMovementWaitTime.DecimalDigits = 2;
			this.numericTextBoxSolderingLineSolderingMovementStartCommandSignalBeforeMovementWaitTime.IntegerDigits = 2;
			this.numericTextBoxSolderingLineSolderingMovementStartCommandSignalBeforeMovementWaitTime.MinusSignEnabled = false;
			this.numericTextBoxSolderingLineSolderingMovementStartCommandSignalBeforeMovementWaitTime.Name = "numericTextBoxSolderingLineSolderingMovementStartCommandSignalBeforeMovementWaitTime";
			// 
			// groupBoxSolderingLineSolderingMovementCompletionSignal
			// 
			resources.ApplyResources(this.groupBoxSolderingLineSolderingMovementCompletionSignal, "groupBoxSolderingLineSolderingMovementCompletionSignal");
			this.groupBoxSolderingLineSolderingMovementCompletionSignal.Controls.Add(this.tableLayoutPanelSolderingLineSolderingMovementCompletionSignal);
			this.groupBoxSolderingLineSolderingMovementCompletionSignal.Name = "groupBoxSolderingLineSolderingMovementCompletionSignal";
			this.groupBoxSolderingLineSolderingMovementCompletionSignal.TabStop = false;
			// 
			// tableLayoutPanelSolderingLineSolderingMovementCompletionSignal
			// 
			resources.ApplyResources(this.tableLayoutPanelSolderingLineSolderingMovementCompletionSignal, "tableLayoutPanelSolderingLineSolderingMovementCompletionSignal");
			this.tableLayoutPanelSolderingLineSolderingMovementCompletionSignal.Controls.Add(this.checkBoxSolderingLineSolderingMovementCompletionSignalOutput, 0, 0);
			this.tableLayoutPanelSolderingLineSolderingMovementCompletionSignal.Controls.Add(this.labelSolderingLineSolderingMovementCompletionSignalOutportNumber, 0, 1);
			this.tableLayoutPanelSolderingLineSolderingMovementCompletionSignal.Controls.Add(this.labelSolderingLineSolderingMovementCompletionSignalBeforeSignalOutputWaitTime, 0, 2);
			this.tableLayoutPanelSolderingLineSolderingMovementCompletionSignal.Controls.Add(this.labelSolderingLineSolderingMovementCompletionSignalBeforeSignalOutputWaitTimeUnit, 2, 2);
			this.tableLayoutPanelSolderingLineSolderingMovementCompletionSignal.Controls.Add(this.numericTextBoxSolderingLineSolderingMovementCompletionSignalBeforeSignalOutputWaitTime, 1, 2);
			this.tableLayoutPanelSolderingLineSolderingMovementCompletionSignal.Controls.Add(this.numericTextBoxSolderingLineSolderingMovementCompletionSignalOutportNumber, 1, 1);
			this.tableLayoutPanelSolderingLineSolderingMovementCompletionSignal.Name = "tableLayoutPanelSolderingLineSolderingMovementCompletionSignal";
			// 
			// checkBoxSolderingLineSolderingMovementCompletionSignalOutput
			// 
			resources.ApplyResources(this.checkBoxSolderingLineSolderingMovementCompletionSignalOutput, "checkBoxSolderingLineSolderingMovementCompletionSignalOutput");
			this.checkBoxSolderingLineSolderingMovementCompletionSignalOutput.Name = "checkBoxSolderingLineSolderingMovementCompletionSignalOutput";
			this.checkBoxSolderingLineSolderingMovementCompletionSignalOutput.UseVisualStyleBackColor = true;
			this.checkBoxSolderingLineSolderingMovementCompletionSignalOutput.CheckedChanged += new System.EventHandler(this.checkBoxSolderingLineSolderingMovementCompletionSignalOutput_CheckedChanged);
			// 
			// labelSolderingLineSolderingMovementCompletionSignalOutportNumber
			// 
			resources.ApplyResources(this.labelSolderingLineSolderingMovementCompletionSignalOutportNumber, "labelSolderingLineSolderingMovementCompletionSignalOutportNumber");
			this.labelSolderingLineSolderingMovementCompletionSignalOutportNumber.Name = "labelSolderingLineSolderingMovementCompletionSignalOutportNumber";
			// 
			// labelSolderingLineSolderingMovementCompletionSignalBeforeSignalOutputWaitTime
			// 
			resources.ApplyResources(this.labelSolderingLineSolderingMovementCompletionSignalBeforeSignalOutputWaitTime, "labelSolderingLineSolderingMovementCompletionSignalBeforeSignalOutputWaitTime");
			this.labelSolderingLineSolderingMovementCompletionSignalBeforeSignalOutputWaitTime.Name = "labelSolderingLineSolderingMovementCompletionSignalBeforeSignalOutputWaitTime";
			// 
			// labelSolderingLineSolderingMovementCompletionSignalBeforeSignalOutputWaitTimeUnit
			// 
			resources.ApplyResources(this.labelSolderingLineSolderingMovementCompletionSignalBeforeSignalOutputWaitTimeUnit, "labelSolderingLineSolderingMovementCompletionSignalBeforeSignalOutputWaitTimeUnit");
			this.labelSolderingLineSolderingMovementCompletionSignalBeforeSignalOutputWaitTimeUnit.Name = "labelSolderingLineSolderingMovementCompletionSignalBeforeSignalOutputWaitTimeUnit";
			// 
			// numericTextBoxSolderingLineSolderingMovementCompletionSignalBeforeSignalOutputWaitTime
			// 
			resources.ApplyResources(this.numericTextBoxSolderingLineSolderingMovementCompletionSignalBeforeSignalOutputWaitTime, "numericTextBoxSolderingLineSolderingMovementCompletionSignalBeforeSignalOutputWaitTime");
			this.numericTextBoxSolderingLineSolderingMovementCompletionSignalBeforeSignalOutputWaitTime.DecimalDigits = 2;
			this.numericTextBoxSolderingLineSolderingMovementCompletionSignalBeforeSignalOutputWaitTime.IntegerDigits = 2;
			this.numericTextBoxSolderingLineSolderingMovementCompletionSignalBeforeSignalOutputWaitTime.MinusSignEnabled = false;
			this.numericTextBoxSolderingLineSolderingMovementCompletionSignalBeforeSignalOutputWaitTime.Name = "numericTextBoxSolderingLineSolderingMovementCompletionSignalBeforeSignalOutputWaitTime";
			// 
			// numericTextBoxSolderingLineSolderingMovementCompletionSignalOutportNumber
			// 
			resources.ApplyResources(this.numericTextBoxSolderingLineSolderingMovementCompletionSignalOutportNumber, "numericTextBoxSolderingLineSolderingMovementCompletionSignalOutportNumber");
			this.numericTextBoxSolderingLineSolderingMovementCompletionSignalOutportNumber.DecimalDigits = 0;
			this.numericTextBoxSolderingLineSolderingMovementCompletionSignalOutportNumber.IntegerDigits = 4;
			this.numericTextBoxSolderingLineSolderingMovementCompletionSignalOutportNumber.MinusSignEnabled = false;
			this.numericTextBoxSolderingLineSolderingMovementCompletionSignalOutportNumber.Name = "numericTextBoxSolderingLineSolderingMovementCompletionSignalOutportNumber";
			// 
			// tabPageSolderingIronTipCleaning
			// 
			this.tabPageSolderingIronTipCleaning.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageSolderingIronTipCleaning.Controls.Add(this.panelSolderingIronTipCleaningBase);
			resources.ApplyResources(this.tabPageSolderingIronTipCleaning, "tabPageSolderingIronTipCleaning");
			this.tabPageSolderingIronTipCleaning.Name = "tabPageSolderingIronTipCleaning";
			// 
			// panelSolderingIronTipCleaningBase
			// 
			resources.ApplyResources(this.panelSolderingIronTipCleaningBase, "panelSolderingIronTipCleaningBase");
			this.panelSolderingIronTipCleaningBase.Controls.Add(this.userControlSolderingIronTipCleaningCleaningInfoList);
			this.panelSolderingIronTipCleaningBase.Name = "panelSolderingIronTipCleaningBase";
			// 
			// userControlSolderingIronTipCleaningCleaningInfoList
			// 
			resources.ApplyResources(this.userControlSolderingIronTipCleaningCleaningInfoList, "userControlSolderingIronTipCleaningCleaningInfoList");
			this.userControlSolderingIronTipCleaningCleaningInfoList.Name = "userControlSolderingIronTipCleaningCleaningInfoList";
			// 
			// tabPageSolderingErrorMonitoring
			// 
			this.tabPageSolderingErrorMonitoring.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageSolderingErrorMonitoring.Controls.Add(this.tableLayoutPanelSolderingErrorMonitoringBase);
			resources.ApplyResources(this.tabPageSolderingErrorMonitoring, "tabPageSolderingErrorMonitoring");
			this.tabPageSolderingErrorMonitoring.Name = "tabPageSolderingErrorMonitoring";
			// 
			// tableLayoutPanelSolderingErrorMonitoringBase
			// 
			resources.ApplyResources(this.tableLayoutPanelSolderingErrorMonitoringBase, "tableLayoutPanelSolderingErrorMonitoringBase");
			this.tableLayoutPanelSolderingErrorMonitoringBase.Controls.Add(this.flowLayoutPanel11, 1, 0);
			this.tableLayoutPanelSolderingErrorMonitoringBase.Controls.Add(this.userControlSolderingErrorMonitoringErrorMonitoringInfoList, 0, 0);
			this.tableLayoutPanelSolderingErrorMonitoringBase.Name = "tableLayoutPanelSolderingErrorMonitoringBase";
			// 
			// flowLayoutPanel11
			// 
			resources.ApplyResources(this.flowLayoutPanel11, "flowLayoutPanel11");
			this.flowLayoutPanel11.Controls.Add(this.groupBox2);
			this.flowLayoutPanel11.Name = "flowLayoutPanel11";
			// 
			// groupBox2
			// 
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Controls.Add(this.tableLayoutPanel10);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// tableLayoutPanel10
			// 
			resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10");
			this.tableLayoutPanel10.Controls.Add(this.checkBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOnTimeoutEffective, 0, 1);
        }
    }
}
