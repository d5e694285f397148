namespace BranoFen.Windows.SelGenerator.Form
{
    partial class EncoderResolutionCalculationForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EncoderResolutionCalculationForm));
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.tableLayoutPanelResolution = new System.Windows.Forms.TableLayoutPanel();
            this.labelEncoderResolution = new System.Windows.Forms.Label();
            this.labelEncoderResolutionUnit = new System.Windows.Forms.Label();
            this.numericTextBoxEncoderResolution = new NumericTextBox();
            this.labelRateOfEncoderDividingFrequency = new System.Windows.Forms.Label();
            this.numericTextBoxRateOfEncoderDividingFrequency = new NumericTextBox();
            this.labelMeasureRevise = new System.Windows.Forms.Label();
            this.labelScrewLead = new System.Windows.Forms.Label();
            this.numericTextBoxScrewLead = new NumericTextBox();
            this.labelScrewLeadUnit = new System.Windows.Forms.Label();
            this.numericTextBoxMeasureRevise = new NumericTextBox();
            this.labelMeasureReviseUnit = new System.Windows.Forms.Label();
            this.labelGearRatioNumerator = new System.Windows.Forms.Label();
            this.labelGearRatioDenominator = new System.Windows.Forms.Label();
            this.numericTextBoxGearRatioDenominator = new NumericTextBox();
            this.numericTextBoxGearRatioNumerator = new NumericTextBox();
            this.radioButtonRotary = new System.Windows.Forms.RadioButton();
            this.radioButtonLinear = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanelResolution.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelResolution
            // 
            resources.ApplyResources(this.tableLayoutPanelResolution, "tableLayoutPanelResolution");
            this.tableLayoutPanelResolution.Controls.Add(this.labelEncoderResolution, 0, 0);
            this.tableLayoutPanelResolution.Controls.Add(this.labelEncoderResolutionUnit, 2, 0);
            this.tableLayoutPanelResolution.Controls.Add(this.numericTextBoxEncoderResolution, 1, 0);
            this.tableLayoutPanelResolution.Controls.Add(this.labelRateOfEncoderDividingFrequency, 0, 1);
            this.tableLayoutPanelResolution.Controls.Add(this.numericTextBoxRateOfEncoderDividingFrequency, 1, 1);
            this.tableLayoutPanelResolution.Controls.Add(this.labelMeasureRevise, 0, 2);
            this.tableLayoutPanelResolution.Controls.Add(this.labelScrewLead, 0, 3);
            this.tableLayoutPanelResolution.Controls.Add(this.numericTextBoxScrewLead, 1, 3);
            this.tableLayoutPanelResolution.Controls.Add(this.labelScrewLeadUnit, 2, 3);
            this.tableLayoutPanelResolution.Controls.Add(this.numericTextBoxMeasureRevise, 1, 2);
            this.tableLayoutPanelResolution.Controls.Add(this.labelMeasureReviseUnit, 2, 2);
            this.tableLayoutPanelResolution.Controls.Add(this.labelGearRatioNumerator, 0, 4);
            this.tableLayoutPanelResolution.Controls.Add(this.labelGearRatioDenominator, 0, 5);
            this.tableLayoutPanelResolution.Controls.Add(this.numericTextBoxGearRatioDenominator, 1, 5);
            this.tableLayoutPanelResolution.Controls.Add(this.numericTextBoxGearRatioNumerator, 1, 4);
            this.tableLayoutPanelResolution.Name = "tableLayoutPanelResolution";
            // 
            // labelEncoderResolution
            // 
            resources.ApplyResources(this.labelEncoderResolution, "labelEncoderResolution");
            this.labelEncoderResolution.Name = "labelEncoderResolution";
            // 
            // labelEncoderResolutionUnit
            // 
            resources.ApplyResources(this.labelEncoderResolutionUnit, "labelEncoderResolutionUnit");
            this.labelEncoderResolutionUnit.Name = "labelEncoderResolutionUnit";
            // 
            // numericTextBoxEncoderResolution
            // 
            resources.ApplyResources(this.numericTextBoxEncoderResolution, "numericTextBoxEncoderResolution");
            this.numericTextBoxEncoderResolution.DecimalDigits = 0;
            this.numericTextBoxEncoderResolution.IntegerDigits = 8;
            this.numericTextBoxEncoderResolution.MinusSignEnabled = false;
            this.numericTextBoxEncoderResolution.Name = "numericTextBoxEncoderResolution";
            // 
            // labelRateOfEncoderDividingFrequency
            // 
            resources.ApplyResources(this.labelRateOfEncoderDividingFrequency, "labelRateOfEncoderDividingFrequency");
            this.labelRateOfEncoderDividingFrequency.Name = "labelRateOfEncoderDividingFrequency";
            // 
            // numericTextBoxRateOfEncoderDividingFrequency
            // 
            resources.ApplyResources(this.numericTextBoxRateOfEncoderDividingFrequency, "numericTextBoxRateOfEncoderDividingFrequency");
            this.numericTextBoxRateOfEncoderDividingFrequency.DecimalDigits = 0;
            this.numericTextBoxRateOfEncoderDividingFrequency.IntegerDigits = 1;
            this.numericTextBoxRateOfEncoderDividingFrequency.MinusSignEnabled = true;
            this.numericTextBoxRateOfEncoderDividingFrequency.Name = "numericTextBoxRateOfEncoderDividingFrequency";
            // 
            // labelMeasureRevise
            // 
            resources.ApplyResources(this.labelMeasureRevise, "labelMeasureRevise");
            this.labelMeasureRevise.Name = "labelMeasureRevise";
            // 
            // labelScrewLead
            // 
            resources.ApplyResources(this.labelScrewLead, "labelScrewLead");
            this.labelScrewLead.Name = "labelScrewLead";
            // 
            // numericTextBoxScrewLead
            // 
            resources.ApplyResources(this.numericTextBoxScrewLead, "numericTextBoxScrewLead");
            this.numericTextBoxScrewLead.DecimalDigits = 0;
            this.numericTextBoxScrewLead.IntegerDigits = 8;
            this.numericTextBoxScrewLead.MinusSignEnabled = false;
            this.numericTextBoxScrewLead.Name = "numericTextBoxScrewLead";
            // 
            // labelScrewLeadUnit
            // 
            resources.ApplyResources(this.labelScrewLeadUnit, "labelScrewLeadUnit");
            this.labelScrewLeadUnit.Name = "labelScrewLeadUnit";
            // 
            // numericTextBoxMeasureRevise
            // 
            resources.ApplyResources(this.numericTextBoxMeasureRevise, "numericTextBoxMeasureRevise");
            this.numericTextBoxMeasureRevise.DecimalDigits = 0;
            this.numericTextBoxMeasureRevise.IntegerDigits = 8;
            this.numericTextBoxMeasureRevise.MinusSignEnabled = false;
            this.numericTextBoxMeasureRevise.Name = "numericTextBoxMeasureRevise";
            // 
            // labelMeasureReviseUnit
            // 
            resources.ApplyResources(this.labelMeasureReviseUnit, "labelMeasureReviseUnit");
            this.labelMeasureReviseUnit.Name = "labelMeasureReviseUnit";
            // 
            // labelGearRatioNumerator
            // 
            resources.ApplyResources(this.labelGearRatioNumerator, "labelGearRatioNumerator");
            this.labelGearRatioNumerator.Name = "labelGearRatioNumerator";
            // 
            // labelGearRatioDenominator
            // 
            resources.ApplyResources(this.labelGearRatioDenominator, "labelGearRatioDenominator");
            this.labelGearRatioDenominator.Name = "labelGearRatioDenominator";
            // 
            // numericTextBoxGearRatioDenominator
            // 
            resources.ApplyResources(this.numericTextBoxGearRatioDenominator, "numericTextBoxGearRatioDenominator");
            this.numericTextBoxGearRatioDenominator.DecimalDigits = 0;
            this.numericTextBoxGearRatioDenominator.IntegerDigits = 8;
            this.numericTextBoxGearRatioDenominator.MinusSignEnabled = false;
            this.numericTextBoxGearRatioDenominator.Name = "numericTextBoxGearRatioDenominator";
            // 
            // numericTextBoxGearRatioNumerator
            // 
            resources.ApplyResources(this.numericTextBoxGearRatioNumerator, "numericTextBoxGearRatioNumerator");
            this.numericTextBoxGearRatioNumerator.DecimalDigits = 0;
            this.numericTextBoxGearRatioNumerator.IntegerDigits = 8;
            this.numericTextBoxGearRatioNumerator.MinusSignEnabled = false;
            this.numericTextBoxGearRatioNumerator.Name = "numericTextBoxGearRatioNumerator";
            // 
            // radioButtonRotary
            // 
            resources.ApplyResources(this.radioButtonRotary, "radioButtonRotary");
            this.radioButtonRotary.Checked = true;
            this.radioButtonRotary.Name = "radioButtonRotary";
            this.radioButtonRotary.TabStop = true;
            this.radioButtonRotary.UseVisualStyleBackColor = true;
            this.radioButtonRotary.CheckedChanged += new System.EventHandler(this.radioButtonRotary_CheckedChanged);
            // 
            // radioButtonLinear
            // 
            resources.ApplyResources(this.radioButtonLinear, "radioButtonLinear");
            this.radioButtonLinear.Name = "radioButtonLinear";
            this.radioButtonLinear.UseVisualStyleBackColor = true;
            this.radioButtonLinear.CheckedChanged += new System.EventHandler(this.radioButtonLinear_CheckedChanged);
            // 
            // EncoderResolutionCalculationForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.radioButtonLinear);
            this.Controls.Add(this.radioButtonRotary);
            this.Controls.Add(this.tableLayoutPanelResolution);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EncoderResolutionCalculationForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EncoderResolutionCalculationForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EncoderResolutionCalculationForm_KeyDown);
            this.tableLayoutPanelResolution.ResumeLayout(false);
            this.tableLayoutPanelResolution.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelResolution;
        private System.Windows.Forms.Label labelEncoderResolution;
        private System.Windows.Forms.Label labelEncoderResolutionUnit;
        private NumericTextBox numericTextBoxEncoderResolution;
        private System.Windows.Forms.Label labelRateOfEncoderDividingFrequency;
        private NumericTextBox numericTextBoxRateOfEncoderDividingFrequency;
        private System.Windows.Forms.Label labelGearRatioNumerator;
        private System.Windows.Forms.Label labelScrewLead;
        private NumericTextBox numericTextBoxScrewLead;
        private NumericTextBox numericTextBoxGearRatioNumerator;
        private System.Windows.Forms.Label labelScrewLeadUnit;
        private System.Windows.Forms.RadioButton radioButtonRotary;
        private System.Windows.Forms.RadioButton radioButtonLinear;
        private System.Windows.Forms.Label labelGearRatioDenominator;
        private NumericTextBox numericTextBoxGearRatioDenominator;
        private System.Windows.Forms.Label labelMeasureRevise;
        private NumericTextBox numericTextBoxMeasureRevise;
        private System.Windows.Forms.Label labelMeasureReviseUnit;
    }
}
