namespace BranoFen.Windows.SelGenerator.Form
{
    partial class ToolOptionForm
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
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToolOptionForm));
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.tabPageDxf = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelDxf = new System.Windows.Forms.TableLayoutPanel();
            this.labelDxfNormalLineColor = new System.Windows.Forms.Label();
            this.labelDxfSelectedLineColor = new System.Windows.Forms.Label();
            this.buttonDxfChangeNormalLineColor = new System.Windows.Forms.Button();
            this.buttonDxfDefaultSelectedLineColor = new System.Windows.Forms.Button();
            this.buttonDxfChangeSelectedLineColor = new System.Windows.Forms.Button();
            this.buttonDxfDefaultNormalLineColor = new System.Windows.Forms.Button();
            this.labelSplineInterpolationInterval = new System.Windows.Forms.Label();
            this.checkBoxDxfRemoveImported = new System.Windows.Forms.CheckBox();
            this.checkBoxDxfImportZ = new System.Windows.Forms.CheckBox();
            this.numericUpDownSplineInterpolationInterval = new System.Windows.Forms.NumericUpDown();
            this.buttonSplineInterpolationInterval = new System.Windows.Forms.Button();
            this.tabPageDraw = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelDraw = new System.Windows.Forms.TableLayoutPanel();
            this.buttonDrawDefaultSnapRange = new System.Windows.Forms.Button();
            this.buttonDrawDefaultDecimal = new System.Windows.Forms.Button();
            this.labelDrawNormalLineColor = new System.Windows.Forms.Label();
            this.buttonDrawDefaultSelectedLineColor = new System.Windows.Forms.Button();
            this.labelDrawDispenseLineColor = new System.Windows.Forms.Label();
            this.buttonDrawDefaultDispenseLineColor = new System.Windows.Forms.Button();
            this.labelDrawSnapRange = new System.Windows.Forms.Label();
            this.labelDrawSelectedLineColor = new System.Windows.Forms.Label();
            this.buttonDrawDefaultNormalLineColor = new System.Windows.Forms.Button();
            this.labelDrawDecimal = new System.Windows.Forms.Label();
            this.numericUpDownDrawDecimal = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownDrawSnapRange = new System.Windows.Forms.NumericUpDown();
            this.buttonDrawChangeNormalLineColor = new System.Windows.Forms.Button();
            this.buttonDrawChangeDispenseLineColor = new System.Windows.Forms.Button();
            this.buttonDrawChangeSelectedLineColor = new System.Windows.Forms.Button();
            this.tabPageCommon = new System.Windows.Forms.TabPage();
            this.checkBoxCommonDrawCenterPoint = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanelCommon = new System.Windows.Forms.TableLayoutPanel();
            this.labelCommonPointSize = new System.Windows.Forms.Label();
            this.buttonCommonDefaultPickRange = new System.Windows.Forms.Button();
            this.buttonCommonDefaultPointSize = new System.Windows.Forms.Button();
            this.labelCommonLineWidth = new System.Windows.Forms.Label();
            this.buttonCommonDefaultLineWidth = new System.Windows.Forms.Button();
            this.numericUpDownCommonLineWidth = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCommonPointSize = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCommonPickRange = new System.Windows.Forms.NumericUpDown();
            this.labelCommonPickRange = new System.Windows.Forms.Label();
            this.labelCommonRenderingQuality = new System.Windows.Forms.Label();
            this.comboBoxCommonRenderingQuality = new System.Windows.Forms.ComboBox();
            this.labelCommonPickDistance = new System.Windows.Forms.Label();
            this.numericUpDownCommonPickDistance = new System.Windows.Forms.NumericUpDown();
            this.buttonCommonDefaultRenderingQuality = new System.Windows.Forms.Button();
            this.buttonCommonDefaultPickDistance = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageReference = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelReference = new System.Windows.Forms.TableLayoutPanel();
            this.labelReferenceLineColor = new System.Windows.Forms.Label();
            this.buttonReferenceChangeLineColor = new System.Windows.Forms.Button();
            this.buttonReferenceDefaultLineColor = new System.Windows.Forms.Button();
            this.tabPageGenerate = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelGenerate = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxSimpleArch = new System.Windows.Forms.CheckBox();
            this.checkBoxSoftLimitCoax = new System.Windows.Forms.CheckBox();
            this.tabPageSimulation = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelSimulationCycleTime = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelSimulationAdjustCycleTimeSlow = new System.Windows.Forms.Label();
            this.labelSimulationAdjustCycleTimeZero = new System.Windows.Forms.Label();
            this.labelSimulationAdjustCycleTimeFast = new System.Windows.Forms.Label();
            this.trackBarSimulationAdjustCycleTime = new System.Windows.Forms.TrackBar();
            this.labelSimulationAdjustCycleTime = new System.Windows.Forms.Label();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.tabPageDxf.SuspendLayout();
            this.tableLayoutPanelDxf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSplineInterpolationInterval)).BeginInit();
            this.tabPageDraw.SuspendLayout();
            this.tableLayoutPanelDraw.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDrawDecimal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDrawSnapRange)).BeginInit();
            this.tabPageCommon.SuspendLayout();
            this.tableLayoutPanelCommon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCommonLineWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCommonPointSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCommonPickRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCommonPickDistance)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPageReference.SuspendLayout();
            this.tableLayoutPanelReference.SuspendLayout();
            this.tabPageGenerate.SuspendLayout();
            this.tableLayoutPanelGenerate.SuspendLayout();
            this.tabPageSimulation.SuspendLayout();
            this.tableLayoutPanelSimulationCycleTime.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSimulationAdjustCycleTime)).BeginInit();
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
            // tabPageDxf
            // 
            this.tabPageDxf.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageDxf.Controls.Add(this.tableLayoutPanelDxf);
            resources.ApplyResources(this.tabPageDxf, "tabPageDxf");
            this.tabPageDxf.Name = "tabPageDxf";
            // 
            // tableLayoutPanelDxf
            // 
            resources.ApplyResources(this.tableLayoutPanelDxf, "tableLayoutPanelDxf");
            this.tableLayoutPanelDxf.Controls.Add(this.labelDxfNormalLineColor, 0, 0);
            this.tableLayoutPanelDxf.Controls.Add(this.labelDxfSelectedLineColor, 0, 1);
            this.tableLayoutPanelDxf.Controls.Add(this.buttonDxfChangeNormalLineColor, 1, 0);
            this.tableLayoutPanelDxf.Controls.Add(this.buttonDxfDefaultSelectedLineColor, 2, 1);
            this.tableLayoutPanelDxf.Controls.Add(this.buttonDxfChangeSelectedLineColor, 1, 1);
            this.tableLayoutPanelDxf.Controls.Add(this.buttonDxfDefaultNormalLineColor, 2, 0);
            this.tableLayoutPanelDxf.Controls.Add(this.labelSplineInterpolationInterval, 0, 2);
            this.tableLayoutPanelDxf.Controls.Add(this.checkBoxDxfRemoveImported, 0, 4);
            this.tableLayoutPanelDxf.Controls.Add(this.checkBoxDxfImportZ, 0, 3);
            this.tableLayoutPanelDxf.Controls.Add(this.numericUpDownSplineInterpolationInterval, 1, 2);
            this.tableLayoutPanelDxf.Controls.Add(this.buttonSplineInterpolationInterval, 2, 2);
            this.tableLayoutPanelDxf.Name = "tableLayoutPanelDxf";
            // 
            // labelDxfNormalLineColor
            // 
            resources.ApplyResources(this.labelDxfNormalLineColor, "labelDxfNormalLineColor");
            this.labelDxfNormalLineColor.Name = "labelDxfNormalLineColor";
            // 
            // labelDxfSelectedLineColor
            // 
            resources.ApplyResources(this.labelDxfSelectedLineColor, "labelDxfSelectedLineColor");
            this.labelDxfSelectedLineColor.Name = "labelDxfSelectedLineColor";
            // 
            // buttonDxfChangeNormalLineColor
            // 
            resources.ApplyResources(this.buttonDxfChangeNormalLineColor, "buttonDxfChangeNormalLineColor");
            this.buttonDxfChangeNormalLineColor.Name = "buttonDxfChangeNormalLineColor";
            this.buttonDxfChangeNormalLineColor.UseVisualStyleBackColor = true;
            this.buttonDxfChangeNormalLineColor.Click += new System.EventHandler(this.buttonDrawChangeNormalLineColor_Click);
            // 
            // buttonDxfDefaultSelectedLineColor
            // 
            resources.ApplyResources(this.buttonDxfDefaultSelectedLineColor, "buttonDxfDefaultSelectedLineColor");
            this.buttonDxfDefaultSelectedLineColor.Name = "buttonDxfDefaultSelectedLineColor";
            this.buttonDxfDefaultSelectedLineColor.UseVisualStyleBackColor = true;
            this.buttonDxfDefaultSelectedLineColor.Click += new System.EventHandler(this.buttonDxfDefaultSelectedLineColor_Click);
            // 
            // buttonDxfChangeSelectedLineColor
            // 
            resources.ApplyResources(this.buttonDxfChangeSelectedLineColor, "buttonDxfChangeSelectedLineColor");
            this.buttonDxfChangeSelectedLineColor.Name = "buttonDxfChangeSelectedLineColor";
            this.buttonDxfChangeSelectedLineColor.UseVisualStyleBackColor = true;
            this.buttonDxfChangeSelectedLineColor.Click += new System.EventHandler(this.buttonDrawChangeNormalLineColor_Click);
            // 
            // buttonDxfDefaultNormalLineColor
            // 
            resources.ApplyResources(this.buttonDxfDefaultNormalLineColor, "buttonDxfDefaultNormalLineColor");
            this.buttonDxfDefaultNormalLineColor.Name = "buttonDxfDefaultNormalLineColor";
            this.buttonDxfDefaultNormalLineColor.UseVisualStyleBackColor = true;
            this.buttonDxfDefaultNormalLineColor.Click += new System.EventHandler(this.buttonDxfDefaultNormalLineColor_Click);
            // 
            // labelSplineInterpolationInterval
            // 
            resources.ApplyResources(this.labelSplineInterpolationInterval, "labelSplineInterpolationInterval");
            this.labelSplineInterpolationInterval.Name = "labelSplineInterpolationInterval";
            // 
            // checkBoxDxfRemoveImported
            // 
            resources.ApplyResources(this.checkBoxDxfRemoveImported, "checkBoxDxfRemoveImported");
            this.checkBoxDxfRemoveImported.Name = "checkBoxDxfRemoveImported";
            this.checkBoxDxfRemoveImported.UseVisualStyleBackColor = true;
            // 
            // checkBoxDxfImportZ
            // 
            resources.ApplyResources(this.checkBoxDxfImportZ, "checkBoxDxfImportZ");
            this.checkBoxDxfImportZ.Name = "checkBoxDxfImportZ";
            this.checkBoxDxfImportZ.UseVisualStyleBackColor = true;
            // 
            // numericUpDownSplineInterpolationInterval
            // 
            resources.ApplyResources(this.numericUpDownSplineInterpolationInterval, "numericUpDownSplineInterpolationInterval");
            this.numericUpDownSplineInterpolationInterval.DecimalPlaces = 1;
            this.numericUpDownSplineInterpolationInterval.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownSplineInterpolationInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownSplineInterpolationInterval.Name = "numericUpDownSplineInterpolationInterval";
            this.numericUpDownSplineInterpolationInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownSplineInterpolationInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownCommonLineWidth_KeyPress);
            // 
            // buttonSplineInterpolationInterval
            // 
            resources.ApplyResources(this.buttonSplineInterpolationInterval, "buttonSplineInterpolationInterval");
            this.buttonSplineInterpolationInterval.Name = "buttonSplineInterpolationInterval";
            this.buttonSplineInterpolationInterval.UseVisualStyleBackColor = true;
            this.buttonSplineInterpolationInterval.Click += new System.EventHandler(this.buttonSplineInterpolationInterval_Click);
            // 
            // tabPageDraw
            // 
            this.tabPageDraw.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageDraw.Controls.Add(this.tableLayoutPanelDraw);
            resources.ApplyResources(this.tabPageDraw, "tabPageDraw");
            this.tabPageDraw.Name = "tabPageDraw";
            // 
            // tableLayoutPanelDraw
            // 
            resources.ApplyResources(this.tableLayoutPanelDraw, "tableLayoutPanelDraw");
            this.tableLayoutPanelDraw.Controls.Add(this.buttonDrawDefaultSnapRange, 2, 4);
            this.tableLayoutPanelDraw.Controls.Add(this.buttonDrawDefaultDecimal, 2, 3);
            this.tableLayoutPanelDraw.Controls.Add(this.labelDrawNormalLineColor, 0, 0);
            this.tableLayoutPanelDraw.Controls.Add(this.buttonDrawDefaultSelectedLineColor, 2, 2);
            this.tableLayoutPanelDraw.Controls.Add(this.labelDrawDispenseLineColor, 0, 1);
            this.tableLayoutPanelDraw.Controls.Add(this.buttonDrawDefaultDispenseLineColor, 2, 1);
            this.tableLayoutPanelDraw.Controls.Add(this.labelDrawSnapRange, 0, 4);
            this.tableLayoutPanelDraw.Controls.Add(this.labelDrawSelectedLineColor, 0, 2);
            this.tableLayoutPanelDraw.Controls.Add(this.buttonDrawDefaultNormalLineColor, 2, 0);
            this.tableLayoutPanelDraw.Controls.Add(this.labelDrawDecimal, 0, 3);
            this.tableLayoutPanelDraw.Controls.Add(this.numericUpDownDrawDecimal, 1, 3);
            this.tableLayoutPanelDraw.Controls.Add(this.numericUpDownDrawSnapRange, 1, 4);
            this.tableLayoutPanelDraw.Controls.Add(this.buttonDrawChangeNormalLineColor, 1, 0);
            this.tableLayoutPanelDraw.Controls.Add(this.buttonDrawChangeDispenseLineColor, 1, 1);
            this.tableLayoutPanelDraw.Controls.Add(this.buttonDrawChangeSelectedLineColor, 1, 2);
            this.tableLayoutPanelDraw.Name = "tableLayoutPanelDraw";
            // 
            // buttonDrawDefaultSnapRange
            // 
            resources.ApplyResources(this.buttonDrawDefaultSnapRange, "buttonDrawDefaultSnapRange");
            this.buttonDrawDefaultSnapRange.Name = "buttonDrawDefaultSnapRange";
            this.buttonDrawDefaultSnapRange.UseVisualStyleBackColor = true;
            this.buttonDrawDefaultSnapRange.Click += new System.EventHandler(this.buttonDrawDefaultSnapRange_Click);
            // 
            // buttonDrawDefaultDecimal
            // 
            resources.ApplyResources(this.buttonDrawDefaultDecimal, "buttonDrawDefaultDecimal");
            this.buttonDrawDefaultDecimal.Name = "buttonDrawDefaultDecimal";
            this.buttonDrawDefaultDecimal.UseVisualStyleBackColor = true;
            this.buttonDrawDefaultDecimal.Click += new System.EventHandler(this.buttonDrawDefaultDecimal_Click);
            // 
            // labelDrawNormalLineColor
            // 
            resources.ApplyResources(this.labelDrawNormalLineColor, "labelDrawNormalLineColor");
            this.labelDrawNormalLineColor.Name = "labelDrawNormalLineColor";
            // 
            // buttonDrawDefaultSelectedLineColor
            // 
            resources.ApplyResources(this.buttonDrawDefaultSelectedLineColor, "buttonDrawDefaultSelectedLineColor");
            this.buttonDrawDefaultSelectedLineColor.Name = "buttonDrawDefaultSelectedLineColor";
            this.buttonDrawDefaultSelectedLineColor.UseVisualStyleBackColor = true;
            this.buttonDrawDefaultSelectedLineColor.Click += new System.EventHandler(this.buttonDrawDefaultSelectedLineColor_Click);
            // 
            // labelDrawDispenseLineColor
            // 
            resources.ApplyResources(this.labelDrawDispenseLineColor, "labelDrawDispenseLineColor");
            this.labelDrawDispenseLineColor.Name = "labelDrawDispenseLineColor";
            // 
            // buttonDrawDefaultDispenseLineColor
            // 
            resources.ApplyResources(this.buttonDrawDefaultDispenseLineColor, "buttonDrawDefaultDispenseLineColor");
            this.buttonDrawDefaultDispenseLineColor.Name = "buttonDrawDefaultDispenseLineColor";
            this.buttonDrawDefaultDispenseLineColor.UseVisualStyleBackColor = true;
            this.buttonDrawDefaultDispenseLineColor.Click += new System.EventHandler(this.buttonDrawDefaultDispenseLineColor_Click);
            // 
            // labelDrawSnapRange
            // 
            resources.ApplyResources(this.labelDrawSnapRange, "labelDrawSnapRange");
            this.labelDrawSnapRange.Name = "labelDrawSnapRange";
            // 
            // labelDrawSelectedLineColor
            // 
            resources.ApplyResources(this.labelDrawSelectedLineColor, "labelDrawSelectedLineColor");
            this.labelDrawSelectedLineColor.Name = "labelDrawSelectedLineColor";
            // 
            // buttonDrawDefaultNormalLineColor
            // 
            resources.ApplyResources(this.buttonDrawDefaultNormalLineColor, "buttonDrawDefaultNormalLineColor");
            this.buttonDrawDefaultNormalLineColor.Name = "buttonDrawDefaultNormalLineColor";
            this.buttonDrawDefaultNormalLineColor.UseVisualStyleBackColor = true;
            this.buttonDrawDefaultNormalLineColor.Click += new System.EventHandler(this.buttonDrawDefaultNormalLineColor_Click);
            // 
            // labelDrawDecimal
            // 
            resources.ApplyResources(this.labelDrawDecimal, "labelDrawDecimal");
            this.labelDrawDecimal.Name = "labelDrawDecimal";
            // 
            // numericUpDownDrawDecimal
            // 
            resources.ApplyResources(this.numericUpDownDrawDecimal, "numericUpDownDrawDecimal");
            this.numericUpDownDrawDecimal.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDownDrawDecimal.Name = "numericUpDownDrawDecimal";
            this.numericUpDownDrawDecimal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownCommonLineWidth_KeyPress);
            // 
            // numericUpDownDrawSnapRange
            // 
            resources.ApplyResources(this.numericUpDownDrawSnapRange, "numericUpDownDrawSnapRange");
            this.numericUpDownDrawSnapRange.Name = "numericUpDownDrawSnapRange";
            this.numericUpDownDrawSnapRange.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownCommonLineWidth_KeyPress);
            // 
            // buttonDrawChangeNormalLineColor
            // 
            resources.ApplyResources(this.buttonDrawChangeNormalLineColor, "buttonDrawChangeNormalLineColor");
            this.buttonDrawChangeNormalLineColor.Name = "buttonDrawChangeNormalLineColor";
            this.buttonDrawChangeNormalLineColor.UseVisualStyleBackColor = true;
            this.buttonDrawChangeNormalLineColor.Click += new System.EventHandler(this.buttonDrawChangeNormalLineColor_Click);
            // 
            // buttonDrawChangeDispenseLineColor
            // 
            resources.ApplyResources(this.buttonDrawChangeDispenseLineColor, "buttonDrawChangeDispenseLineColor");
            this.buttonDrawChangeDispenseLineColor.Name = "buttonDrawChangeDispenseLineColor";
            this.buttonDrawChangeDispenseLineColor.UseVisualStyleBackColor = true;
            this.buttonDrawChangeDispenseLineColor.Click += new System.EventHandler(this.buttonDrawChangeNormalLineColor_Click);
            // 
            // buttonDrawChangeSelectedLineColor
            // 
            resources.ApplyResources(this.buttonDrawChangeSelectedLineColor, "buttonDrawChangeSelectedLineColor");
            this.buttonDrawChangeSelectedLineColor.Name = "buttonDrawChangeSelectedLineColor";
            this.buttonDrawChangeSelectedLineColor.UseVisualStyleBackColor = true;
            this.buttonDrawChangeSelectedLineColor.Click += new System.EventHandler(this.buttonDrawChangeNormalLineColor_Click);
            // 
            // tabPageCommon
            // 
            this.tabPageCommon.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageCommon.Controls.Add(this.checkBoxCommonDrawCenterPoint);
            this.tabPageCommon.Controls.Add(this.tableLayoutPanelCommon);
            resources.ApplyResources(this.tabPageCommon, "tabPageCommon");
            this.tabPageCommon.Name = "tabPageCommon";
            // 
            // checkBoxCommonDrawCenterPoint
            // 
            resources.ApplyResources(this.checkBoxCommonDrawCenterPoint, "checkBoxCommonDrawCenterPoint");
            this.checkBoxCommonDrawCenterPoint.Name = "checkBoxCommonDrawCenterPoint";
            this.checkBoxCommonDrawCenterPoint.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelCommon
            // 
            resources.ApplyResources(this.tableLayoutPanelCommon, "tableLayoutPanelCommon");
            this.tableLayoutPanelCommon.Controls.Add(this.labelCommonPointSize, 0, 1);
            this.tableLayoutPanelCommon.Controls.Add(this.buttonCommonDefaultPickRange, 2, 2);
            this.tableLayoutPanelCommon.Controls.Add(this.buttonCommonDefaultPointSize, 2, 1);
            this.tableLayoutPanelCommon.Controls.Add(this.labelCommonLineWidth, 0, 0);
            this.tableLayoutPanelCommon.Controls.Add(this.buttonCommonDefaultLineWidth, 2, 0);
            this.tableLayoutPanelCommon.Controls.Add(this.numericUpDownCommonLineWidth, 1, 0);
            this.tableLayoutPanelCommon.Controls.Add(this.numericUpDownCommonPointSize, 1, 1);
            this.tableLayoutPanelCommon.Controls.Add(this.numericUpDownCommonPickRange, 1, 2);
            this.tableLayoutPanelCommon.Controls.Add(this.labelCommonPickRange, 0, 2);
            this.tableLayoutPanelCommon.Controls.Add(this.labelCommonRenderingQuality, 0, 4);
            this.tableLayoutPanelCommon.Controls.Add(this.comboBoxCommonRenderingQuality, 1, 4);
            this.tableLayoutPanelCommon.Controls.Add(this.labelCommonPickDistance, 0, 3);
            this.tableLayoutPanelCommon.Controls.Add(this.numericUpDownCommonPickDistance, 1, 3);
            this.tableLayoutPanelCommon.Controls.Add(this.buttonCommonDefaultRenderingQuality, 2, 4);
            this.tableLayoutPanelCommon.Controls.Add(this.buttonCommonDefaultPickDistance, 2, 3);
            this.tableLayoutPanelCommon.Name = "tableLayoutPanelCommon";
            // 
            // labelCommonPointSize
            // 
            resources.ApplyResources(this.labelCommonPointSize, "labelCommonPointSize");
            this.labelCommonPointSize.Name = "labelCommonPointSize";
            // 
            // buttonCommonDefaultPickRange
            // 
            resources.ApplyResources(this.buttonCommonDefaultPickRange, "buttonCommonDefaultPickRange");
            this.buttonCommonDefaultPickRange.Name = "buttonCommonDefaultPickRange";
            this.buttonCommonDefaultPickRange.UseVisualStyleBackColor = true;
            this.buttonCommonDefaultPickRange.Click += new System.EventHandler(this.buttonCommonDefaultPickRange_Click);
            // 
            // buttonCommonDefaultPointSize
            // 
            resources.ApplyResources(this.buttonCommonDefaultPointSize, "buttonCommonDefaultPointSize");
            this.buttonCommonDefaultPointSize.Name = "buttonCommonDefaultPointSize";
            this.buttonCommonDefaultPointSize.UseVisualStyleBackColor = true;
            this.buttonCommonDefaultPointSize.Click += new System.EventHandler(this.buttonCommonDefaultPointSize_Click);
            // 
            // labelCommonLineWidth
            // 
            resources.ApplyResources(this.labelCommonLineWidth, "labelCommonLineWidth");
            this.labelCommonLineWidth.Name = "labelCommonLineWidth";
            // 
            // buttonCommonDefaultLineWidth
            // 
            resources.ApplyResources(this.buttonCommonDefaultLineWidth, "buttonCommonDefaultLineWidth");
            this.buttonCommonDefaultLineWidth.Name = "buttonCommonDefaultLineWidth";
            this.buttonCommonDefaultLineWidth.UseVisualStyleBackColor = true;
            this.buttonCommonDefaultLineWidth.Click += new System.EventHandler(this.buttonCommonDefaultLineWidth_Click);
            // 
            // numericUpDownCommonLineWidth
            // 
            resources.ApplyResources(this.numericUpDownCommonLineWidth, "numericUpDownCommonLineWidth");
            this.numericUpDownCommonLineWidth.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownCommonLineWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownCommonLineWidth.Name = "numericUpDownCommonLineWidth";
            this.numericUpDownCommonLineWidth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownCommonLineWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownCommonLineWidth_KeyPress);
            // 
            // numericUpDownCommonPointSize
            // 
            resources.ApplyResources(this.numericUpDownCommonPointSize, "numericUpDownCommonPointSize");
            this.numericUpDownCommonPointSize.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownCommonPointSize.Name = "numericUpDownCommonPointSize";
            this.numericUpDownCommonPointSize.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownCommonPointSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownCommonLineWidth_KeyPress);
            // 
            // numericUpDownCommonPickRange
            // 
            resources.ApplyResources(this.numericUpDownCommonPickRange, "numericUpDownCommonPickRange");
            this.numericUpDownCommonPickRange.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownCommonPickRange.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownCommonPickRange.Name = "numericUpDownCommonPickRange";
            this.numericUpDownCommonPickRange.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownCommonPickRange.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownCommonLineWidth_KeyPress);
            // 
            // labelCommonPickRange
            // 
            resources.ApplyResources(this.labelCommonPickRange, "labelCommonPickRange");
            this.labelCommonPickRange.Name = "labelCommonPickRange";
            // 
            // labelCommonRenderingQuality
            // 
            resources.ApplyResources(this.labelCommonRenderingQuality, "labelCommonRenderingQuality");
            this.labelCommonRenderingQuality.Name = "labelCommonRenderingQuality";
            // 
            // comboBoxCommonRenderingQuality
            // 
            resources.ApplyResources(this.comboBoxCommonRenderingQuality, "comboBoxCommonRenderingQuality");
            this.comboBoxCommonRenderingQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCommonRenderingQuality.FormattingEnabled = true;
            this.comboBoxCommonRenderingQuality.Items.AddRange(new object[] {
            resources.GetString("comboBoxCommonRenderingQuality.Items"),
            resources.GetString("comboBoxCommonRenderingQuality.Items1")});
            this.comboBoxCommonRenderingQuality.Name = "comboBoxCommonRenderingQuality";
            // 
            // labelCommonPickDistance
            // 
            resources.ApplyResources(this.labelCommonPickDistance, "labelCommonPickDistance");
            this.labelCommonPickDistance.Name = "labelCommonPickDistance";
            // 
            // numericUpDownCommonPickDistance
            // 
            resources.ApplyResources(this.numericUpDownCommonPickDistance, "numericUpDownCommonPickDistance");
            this.numericUpDownCommonPickDistance.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownCommonPickDistance.Name = "numericUpDownCommonPickDistance";
            this.numericUpDownCommonPickDistance.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownCommonPickDistance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownCommonLineWidth_KeyPress);
            // 
            // buttonCommonDefaultRenderingQuality
            // 
            resources.ApplyResources(this.buttonCommonDefaultRenderingQuality, "buttonCommonDefaultRenderingQuality");
            this.buttonCommonDefaultRenderingQuality.Name = "buttonCommonDefaultRenderingQuality";
            this.buttonCommonDefaultRenderingQuality.UseVisualStyleBackColor = true;
            this.buttonCommonDefaultRenderingQuality.Click += new System.EventHandler(this.buttonCommonDefaultRenderingQuality_Click);
            // 
            // buttonCommonDefaultPickDistance
            // 
            resources.ApplyResources(this.buttonCommonDefaultPickDistance, "buttonCommonDefaultPickDistance");
            this.buttonCommonDefaultPickDistance.Name = "buttonCommonDefaultPickDistance";
            this.buttonCommonDefaultPickDistance.UseVisualStyleBackColor = true;
            this.buttonCommonDefaultPickDistance.Click += new System.EventHandler(this.buttonCommonDefaultPickDistance_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageCommon);
            this.tabControl1.Controls.Add(this.tabPageDraw);
            this.tabControl1.Controls.Add(this.tabPageDxf);
            this.tabControl1.Controls.Add(this.tabPageReference);
            this.tabControl1.Controls.Add(this.tabPageGenerate);
            this.tabControl1.Controls.Add(this.tabPageSimulation);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPageReference
            // 
            this.tabPageReference.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageReference.Controls.Add(this.tableLayoutPanelReference);
            resources.ApplyResources(this.tabPageReference, "tabPageReference");
            this.tabPageReference.Name = "tabPageReference";
            // 
            // tableLayoutPanelReference
            // 
            resources.ApplyResources(this.tableLayoutPanelReference, "tableLayoutPanelReference");
            this.tableLayoutPanelReference.Controls.Add(this.labelReferenceLineColor, 0, 0);
            this.tableLayoutPanelReference.Controls.Add(this.buttonReferenceChangeLineColor, 1, 0);
            this.tableLayoutPanelReference.Controls.Add(this.buttonReferenceDefaultLineColor, 2, 0);
            this.tableLayoutPanelReference.Name = "tableLayoutPanelReference";
            // 
            // labelReferenceLineColor
            // 
            resources.ApplyResources(this.labelReferenceLineColor, "labelReferenceLineColor");
            this.labelReferenceLineColor.Name = "labelReferenceLineColor";
            // 
            // buttonReferenceChangeLineColor
            // 
            resources.ApplyResources(this.buttonReferenceChangeLineColor, "buttonReferenceChangeLineColor");
            this.buttonReferenceChangeLineColor.Name = "buttonReferenceChangeLineColor";
            this.buttonReferenceChangeLineColor.UseVisualStyleBackColor = true;
            this.buttonReferenceChangeLineColor.Click += new System.EventHandler(this.buttonDrawChangeNormalLineColor_Click);
            // 
            // buttonReferenceDefaultLineColor
            // 
            resources.ApplyResources(this.buttonReferenceDefaultLineColor, "buttonReferenceDefaultLineColor");
            this.buttonReferenceDefaultLineColor.Name = "buttonReferenceDefaultLineColor";
            this.buttonReferenceDefaultLineColor.UseVisualStyleBackColor = true;
            this.buttonReferenceDefaultLineColor.Click += new System.EventHandler(this.buttonReferenceDefaultLineColor_Click);
            // 
            // tabPageGenerate
            // 
            this.tabPageGenerate.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageGenerate.Controls.Add(this.tableLayoutPanelGenerate);
            resources.ApplyResources(this.tabPageGenerate, "tabPageGenerate");
            this.tabPageGenerate.Name = "tabPageGenerate";
            // 
            // tableLayoutPanelGenerate
            // 
            resources.ApplyResources(this.tableLayoutPanelGenerate, "tableLayoutPanelGenerate");
            this.tableLayoutPanelGenerate.Controls.Add(this.checkBoxSimpleArch, 0, 1);
            this.tableLayoutPanelGenerate.Controls.Add(this.checkBoxSoftLimitCoax, 0, 0);
            this.tableLayoutPanelGenerate.Name = "tableLayoutPanelGenerate";
            // 
            // checkBoxSimpleArch
            // 
            resources.ApplyResources(this.checkBoxSimpleArch, "checkBoxSimpleArch");
            this.checkBoxSimpleArch.Name = "checkBoxSimpleArch";
            this.checkBoxSimpleArch.UseVisualStyleBackColor = true;
            // 
            // checkBoxSoftLimitCoax
            // 
            resources.ApplyResources(this.checkBoxSoftLimitCoax, "checkBoxSoftLimitCoax");
            this.checkBoxSoftLimitCoax.Name = "checkBoxSoftLimitCoax";
            this.checkBoxSoftLimitCoax.UseVisualStyleBackColor = true;
            // 
            // tabPageSimulation
            // 
            this.tabPageSimulation.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageSimulation.Controls.Add(this.tableLayoutPanelSimulationCycleTime);
            resources.ApplyResources(this.tabPageSimulation, "tabPageSimulation");
            this.tabPageSimulation.Name = "tabPageSimulation";
            // 
            // tableLayoutPanelSimulationCycleTime
            // 
            resources.ApplyResources(this.tableLayoutPanelSimulationCycleTime, "tableLayoutPanelSimulationCycleTime");
            this.tableLayoutPanelSimulationCycleTime.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanelSimulationCycleTime.Controls.Add(this.labelSimulationAdjustCycleTime, 0, 0);
            this.tableLayoutPanelSimulationCycleTime.Name = "tableLayoutPanelSimulationCycleTime";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.labelSimulationAdjustCycleTimeSlow);
            this.panel2.Controls.Add(this.labelSimulationAdjustCycleTimeZero);
            this.panel2.Controls.Add(this.labelSimulationAdjustCycleTimeFast);
            this.panel2.Controls.Add(this.trackBarSimulationAdjustCycleTime);
            this.panel2.Name = "panel2";
            // 
            // labelSimulationAdjustCycleTimeSlow
            // 
            resources.ApplyResources(this.labelSimulationAdjustCycleTimeSlow, "labelSimulationAdjustCycleTimeSlow");
            this.labelSimulationAdjustCycleTimeSlow.Name = "labelSimulationAdjustCycleTimeSlow";
            // 
            // labelSimulationAdjustCycleTimeZero
            // 
            resources.ApplyResources(this.labelSimulationAdjustCycleTimeZero, "labelSimulationAdjustCycleTimeZero");
            this.labelSimulationAdjustCycleTimeZero.Name = "labelSimulationAdjustCycleTimeZero";
            // 
            // labelSimulationAdjustCycleTimeFast
            // 
            resources.ApplyResources(this.labelSimulationAdjustCycleTimeFast, "labelSimulationAdjustCycleTimeFast");
            this.labelSimulationAdjustCycleTimeFast.Name = "labelSimulationAdjustCycleTimeFast";
            // 
            // trackBarSimulationAdjustCycleTime
            // 
            resources.ApplyResources(this.trackBarSimulationAdjustCycleTime, "trackBarSimulationAdjustCycleTime");
            this.trackBarSimulationAdjustCycleTime.Maximum = 20;
            this.trackBarSimulationAdjustCycleTime.Minimum = -5;
            this.trackBarSimulationAdjustCycleTime.Name = "trackBarSimulationAdjustCycleTime";
            // 
            // labelSimulationAdjustCycleTime
            // 
            resources.ApplyResources(this.labelSimulationAdjustCycleTime, "labelSimulationAdjustCycleTime");
            this.labelSimulationAdjustCycleTime.Name = "labelSimulationAdjustCycleTime";
            // 
            // ToolOptionForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ToolOptionForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ToolOptionForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ToolOptionForm_KeyDown);
            this.tabPageDxf.ResumeLayout(false);
            this.tabPageDxf.PerformLayout();
            this.tableLayoutPanelDxf.ResumeLayout(false);
            this.tableLayoutPanelDxf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSplineInterpolationInterval)).EndInit();
            this.tabPageDraw.ResumeLayout(false);
            this.tabPageDraw.PerformLayout();
            this.tableLayoutPanelDraw.ResumeLayout(false);
            this.tableLayoutPanelDraw.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDrawDecimal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDrawSnapRange)).EndInit();
            this.tabPageCommon.ResumeLayout(false);
            this.tabPageCommon.PerformLayout();
            this.tableLayoutPanelCommon.ResumeLayout(false);
            this.tableLayoutPanelCommon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCommonLineWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCommonPointSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCommonPickRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCommonPickDistance)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPageReference.ResumeLayout(false);
            this.tabPageReference.PerformLayout();
            this.tableLayoutPanelReference.ResumeLayout(false);
            this.tableLayoutPanelReference.PerformLayout();
            this.tabPageGenerate.ResumeLayout(false);
            this.tabPageGenerate.PerformLayout();
            this.tableLayoutPanelGenerate.ResumeLayout(false);
            this.tableLayoutPanelGenerate.PerformLayout();
            this.tabPageSimulation.ResumeLayout(false);
            this.tabPageSimulation.PerformLayout();
            this.tableLayoutPanelSimulationCycleTime.ResumeLayout(false);
            this.tableLayoutPanelSimulationCycleTime.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSimulationAdjustCycleTime)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.TabPage tabPageDxf;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDxf;
        private System.Windows.Forms.Label labelDxfNormalLineColor;
        private System.Windows.Forms.Label labelDxfSelectedLineColor;
        private System.Windows.Forms.Button buttonDxfChangeNormalLineColor;
        private System.Windows.Forms.Button buttonDxfDefaultSelectedLineColor;
        private System.Windows.Forms.Button buttonDxfChangeSelectedLineColor;
        private System.Windows.Forms.Button buttonDxfDefaultNormalLineColor;
        private System.Windows.Forms.CheckBox checkBoxDxfRemoveImported;
        private System.Windows.Forms.CheckBox checkBoxDxfImportZ;
        private System.Windows.Forms.TabPage tabPageDraw;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDraw;
        private System.Windows.Forms.Label labelDrawNormalLineColor;
        private System.Windows.Forms.Button buttonDrawDefaultSelectedLineColor;
        private System.Windows.Forms.Label labelDrawDispenseLineColor;
        private System.Windows.Forms.Button buttonDrawDefaultDispenseLineColor;
        private System.Windows.Forms.Label labelDrawSnapRange;
        private System.Windows.Forms.Label labelDrawSelectedLineColor;
        private System.Windows.Forms.Button buttonDrawDefaultNormalLineColor;
        private System.Windows.Forms.Label labelDrawDecimal;
        private System.Windows.Forms.NumericUpDown numericUpDownDrawDecimal;
        private System.Windows.Forms.NumericUpDown numericUpDownDrawSnapRange;
        private System.Windows.Forms.Button buttonDrawChangeNormalLineColor;
        private System.Windows.Forms.Button buttonDrawChangeDispenseLineColor;
        private System.Windows.Forms.Button buttonDrawChangeSelectedLineColor;
        private System.Windows.Forms.TabPage tabPageCommon;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCommon;
        private System.Windows.Forms.Label labelCommonPointSize;
        private System.Windows.Forms.Button buttonCommonDefaultPickRange;
        private System.Windows.Forms.ComboBox comboBoxCommonRenderingQuality;
        private System.Windows.Forms.Button buttonCommonDefaultPointSize;
        private System.Windows.Forms.Label labelCommonLineWidth;
        private System.Windows.Forms.Button buttonCommonDefaultLineWidth;
        private System.Windows.Forms.Label labelCommonRenderingQuality;
        private System.Windows.Forms.NumericUpDown numericUpDownCommonLineWidth;
        private System.Windows.Forms.NumericUpDown numericUpDownCommonPointSize;
        private System.Windows.Forms.NumericUpDown numericUpDownCommonPickRange;
        private System.Windows.Forms.Label labelCommonPickRange;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Button buttonDrawDefaultSnapRange;
        private System.Windows.Forms.Button buttonDrawDefaultDecimal;
        private System.Windows.Forms.Button buttonCommonDefaultRenderingQuality;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.TabPage tabPageReference;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelReference;
        private System.Windows.Forms.Label labelReferenceLineColor;
        private System.Windows.Forms.Button buttonReferenceChangeLineColor;
        private System.Windows.Forms.Button buttonReferenceDefaultLineColor;
        private System.Windows.Forms.CheckBox checkBoxCommonDrawCenterPoint;
        private System.Windows.Forms.Label labelCommonPickDistance;
        private System.Windows.Forms.NumericUpDown numericUpDownCommonPickDistance;
        private System.Windows.Forms.Button buttonCommonDefaultPickDistance;
        private System.Windows.Forms.Label labelSplineInterpolationInterval;
        private System.Windows.Forms.NumericUpDown numericUpDownSplineInterpolationInterval;
        private System.Windows.Forms.Button buttonSplineInterpolationInterval;
        private System.Windows.Forms.TabPage tabPageGenerate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelGenerate;
        private System.Windows.Forms.CheckBox checkBoxSimpleArch;
        private System.Windows.Forms.CheckBox checkBoxSoftLimitCoax;
        private System.Windows.Forms.TabPage tabPageSimulation;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSimulationCycleTime;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelSimulationAdjustCycleTimeSlow;
        private System.Windows.Forms.Label labelSimulationAdjustCycleTimeZero;
        private System.Windows.Forms.Label labelSimulationAdjustCycleTimeFast;
        private System.Windows.Forms.TrackBar trackBarSimulationAdjustCycleTime;
        private System.Windows.Forms.Label labelSimulationAdjustCycleTime;
    }
}
