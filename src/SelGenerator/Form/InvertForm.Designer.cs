namespace BranoFen.Windows.SelGenerator.Form
{
  partial class InvertForm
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
    /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
    /// コード エディタで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvertForm));
      this.buttonCancel = new System.Windows.Forms.Button();
      this.buttonOk = new System.Windows.Forms.Button();
      this.groupBoxBasis = new System.Windows.Forms.GroupBox();
      this.radioButtonYPosition = new System.Windows.Forms.RadioButton();
      this.radioButtonXPosition = new System.Windows.Forms.RadioButton();
      this.groupBoxBasisPosition = new System.Windows.Forms.GroupBox();
      this.radioButtonCenterSelectShape = new System.Windows.Forms.RadioButton();
      this.radioButtonSpecified = new System.Windows.Forms.RadioButton();
      this.radioButtonCenter = new System.Windows.Forms.RadioButton();
      this.radioButtonStart = new System.Windows.Forms.RadioButton();
      this.tableLayoutPanelBasis = new System.Windows.Forms.TableLayoutPanel();
      this.labelBasis = new System.Windows.Forms.Label();
      this.numericTextBoxBasis = new BranoFen.Windows.SelGenerator.NumericTextBox();
      this.labelBasisUnit = new System.Windows.Forms.Label();
      this.groupBoxBasis.SuspendLayout();
      this.groupBoxBasisPosition.SuspendLayout();
      this.tableLayoutPanelBasis.SuspendLayout();
      this.SuspendLayout();
      // 
      // buttonCancel
      // 
      this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      resources.ApplyResources(this.buttonCancel, "buttonCancel");
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.UseVisualStyleBackColor = true;
      // 
      // buttonOk
      // 
      this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
      resources.ApplyResources(this.buttonOk, "buttonOk");
      this.buttonOk.Name = "buttonOk";
      this.buttonOk.UseVisualStyleBackColor = true;
      // 
      // groupBoxBasis
      // 
      this.groupBoxBasis.Controls.Add(this.radioButtonYPosition);
      this.groupBoxBasis.Controls.Add(this.radioButtonXPosition);
      resources.ApplyResources(this.groupBoxBasis, "groupBoxBasis");
      this.groupBoxBasis.Name = "groupBoxBasis";
      this.groupBoxBasis.TabStop = false;
      // 
      // radioButtonYPosition
      // 
      resources.ApplyResources(this.radioButtonYPosition, "radioButtonYPosition");
      this.radioButtonYPosition.Name = "radioButtonYPosition";
      this.radioButtonYPosition.TabStop = true;
      this.radioButtonYPosition.UseVisualStyleBackColor = true;
      this.radioButtonYPosition.CheckedChanged += new System.EventHandler(this.radioButtonXPosition_CheckedChanged);
      // 
      // radioButtonXPosition
      // 
      resources.ApplyResources(this.radioButtonXPosition, "radioButtonXPosition");
      this.radioButtonXPosition.Name = "radioButtonXPosition";
      this.radioButtonXPosition.TabStop = true;
      this.radioButtonXPosition.UseVisualStyleBackColor = true;
      this.radioButtonXPosition.CheckedChanged += new System.EventHandler(this.radioButtonXPosition_CheckedChanged);
      // 
      // groupBoxBasisPosition
      // 
      this.groupBoxBasisPosition.Controls.Add(this.radioButtonCenterSelectShape);
      this.groupBoxBasisPosition.Controls.Add(this.radioButtonSpecified);
      this.groupBoxBasisPosition.Controls.Add(this.radioButtonCenter);
      this.groupBoxBasisPosition.Controls.Add(this.radioButtonStart);
      this.groupBoxBasisPosition.Controls.Add(this.tableLayoutPanelBasis);
      resources.ApplyResources(this.groupBoxBasisPosition, "groupBoxBasisPosition");
      this.groupBoxBasisPosition.Name = "groupBoxBasisPosition";
      this.groupBoxBasisPosition.TabStop = false;
      // 
      // radioButtonCenterSelectShape
      // 
      resources.ApplyResources(this.radioButtonCenterSelectShape, "radioButtonCenterSelectShape");
      this.radioButtonCenterSelectShape.Name = "radioButtonCenterSelectShape";
      this.radioButtonCenterSelectShape.TabStop = true;
      this.radioButtonCenterSelectShape.UseVisualStyleBackColor = true;
      // 
      // radioButtonSpecified
      // 
      resources.ApplyResources(this.radioButtonSpecified, "radioButtonSpecified");
      this.radioButtonSpecified.Name = "radioButtonSpecified";
      this.radioButtonSpecified.TabStop = true;
      this.radioButtonSpecified.UseVisualStyleBackColor = true;
      this.radioButtonSpecified.CheckedChanged += new System.EventHandler(this.radioButtonStart_CheckedChanged);
      // 
      // radioButtonCenter
      // 
      resources.ApplyResources(this.radioButtonCenter, "radioButtonCenter");
      this.radioButtonCenter.Name = "radioButtonCenter";
      this.radioButtonCenter.TabStop = true;
      this.radioButtonCenter.UseVisualStyleBackColor = true;
      this.radioButtonCenter.CheckedChanged += new System.EventHandler(this.radioButtonStart_CheckedChanged);
      // 
      // radioButtonStart
      // 
      resources.ApplyResources(this.radioButtonStart, "radioButtonStart");
      this.radioButtonStart.Name = "radioButtonStart";
      this.radioButtonStart.TabStop = true;
      this.radioButtonStart.UseVisualStyleBackColor = true;
      this.radioButtonStart.CheckedChanged += new System.EventHandler(this.radioButtonStart_CheckedChanged);
      // 
      // tableLayoutPanelBasis
      // 
      resources.ApplyResources(this.tableLayoutPanelBasis, "tableLayoutPanelBasis");
      this.tableLayoutPanelBasis.Controls.Add(this.labelBasis, 0, 0);
      this.tableLayoutPanelBasis.Controls.Add(this.numericTextBoxBasis, 1, 0);
      this.tableLayoutPanelBasis.Controls.Add(this.labelBasisUnit, 2, 0);
      this.tableLayoutPanelBasis.Name = "tableLayoutPanelBasis";
      // 
      // labelBasis
      // 
      resources.ApplyResources(this.labelBasis, "labelBasis");
      this.labelBasis.Name = "labelBasis";
      // 
      // numericTextBoxBasis
      // 
      resources.ApplyResources(this.numericTextBoxBasis, "numericTextBoxBasis");
      this.numericTextBoxBasis.DecimalDigits = 3;
      this.numericTextBoxBasis.IntegerDigits = 4;
      this.numericTextBoxBasis.MinusSignEnabled = true;
      this.numericTextBoxBasis.Name = "numericTextBoxBasis";
      // 
      // labelBasisUnit
      // 
      resources.ApplyResources(this.labelBasisUnit, "labelBasisUnit");
      this.labelBasisUnit.Name = "labelBasisUnit";
      // 
      // InvertForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.buttonCancel;
      this.Controls.Add(this.groupBoxBasisPosition);
      this.Controls.Add(this.groupBoxBasis);
      this.Controls.Add(this.buttonCancel);
      this.Controls.Add(this.buttonOk);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "InvertForm";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InvertForm_FormClosing);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InvertForm_KeyDown);
      this.groupBoxBasis.ResumeLayout(false);
      this.groupBoxBasisPosition.ResumeLayout(false);
      this.groupBoxBasisPosition.PerformLayout();
      this.tableLayoutPanelBasis.ResumeLayout(false);
      this.tableLayoutPanelBasis.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Button buttonCancel;
    private System.Windows.Forms.Button buttonOk;
    private System.Windows.Forms.GroupBox groupBoxBasis;
    private System.Windows.Forms.GroupBox groupBoxBasisPosition;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBasis;
    private System.Windows.Forms.Label labelBasis;
    private NumericTextBox numericTextBoxBasis;
    private System.Windows.Forms.RadioButton radioButtonSpecified;
    private System.Windows.Forms.RadioButton radioButtonCenter;
    private System.Windows.Forms.RadioButton radioButtonStart;
    private System.Windows.Forms.RadioButton radioButtonCenterSelectShape;
    private System.Windows.Forms.Label labelBasisUnit;
    private System.Windows.Forms.RadioButton radioButtonYPosition;
    private System.Windows.Forms.RadioButton radioButtonXPosition;
  }
}
