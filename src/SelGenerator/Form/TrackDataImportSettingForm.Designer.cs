namespace BranoFen.Windows.SelGenerator.Form
{
	partial class TrackDataImportSettingForm
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Windows Form デザイナで生成されたコード

		/// <summary>
		/// デザイン サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrackDataImportSettingForm));
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.groupBoxColumnNumber = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanelColumnNumber = new System.Windows.Forms.TableLayoutPanel();
			this.comboBoxIoColumnNumber = new System.Windows.Forms.ComboBox();
			this.comboBoxAxisYColumnNumber = new System.Windows.Forms.ComboBox();
			this.labelAxisXColumnNumber = new System.Windows.Forms.Label();
			this.labelAxisYColumnNumber = new System.Windows.Forms.Label();
			this.labelIoColumnNumber = new System.Windows.Forms.Label();
			this.comboBoxAxisXColumnNumber = new System.Windows.Forms.ComboBox();
			this.groupBoxResolution = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanelResolution = new System.Windows.Forms.TableLayoutPanel();
			this.buttonCalculateY = new System.Windows.Forms.Button();
			this.labelAxisXResolution = new System.Windows.Forms.Label();
			this.labelAxisXResolutionUnit = new System.Windows.Forms.Label();
			this.numericTextBoxAxisXResolution = new NumericTextBox();
			this.labelAxisYResolution = new System.Windows.Forms.Label();
			this.numericTextBoxAxisYResolution = new NumericTextBox();
			this.labelAxisYResolutionUnit = new System.Windows.Forms.Label();
			this.buttonCalculateX = new System.Windows.Forms.Button();
			this.groupBoxVelFluctuation = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanelVelFluctuation = new System.Windows.Forms.TableLayoutPanel();
			this.labelBaseVelUnit = new System.Windows.Forms.Label();
			this.labelBaseVel = new System.Windows.Forms.Label();
			this.numericTextBoxBaseVel = new NumericTextBox();
			this.groupBoxFileName = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanelFileName = new System.Windows.Forms.TableLayoutPanel();
			this.textBoxFileName = new System.Windows.Forms.TextBox();
			this.buttonOpen = new System.Windows.Forms.Button();
			this.groupBoxColumnNumber.SuspendLayout();
			this.tableLayoutPanelColumnNumber.SuspendLayout();
			this.groupBoxResolution.SuspendLayout();
			this.tableLayoutPanelResolution.SuspendLayout();
			this.groupBoxVelFluctuation.SuspendLayout();
			this.tableLayoutPanelVelFluctuation.SuspendLayout();
			this.groupBoxFileName.SuspendLayout();
			this.tableLayoutPanelFileName.SuspendLayout();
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
			// groupBoxColumnNumber
			// 
			this.groupBoxColumnNumber.Controls.Add(this.tableLayoutPanelColumnNumber);
			resources.ApplyResources(this.groupBoxColumnNumber, "groupBoxColumnNumber");
			this.groupBoxColumnNumber.Name = "groupBoxColumnNumber";
			this.groupBoxColumnNumber.TabStop = false;
			// 
			// tableLayoutPanelColumnNumber
			// 
			resources.ApplyResources(this.tableLayoutPanelColumnNumber, "tableLayoutPanelColumnNumber");
			this.tableLayoutPanelColumnNumber.Controls.Add(this.comboBoxIoColumnNumber, 1, 2);
			this.tableLayoutPanelColumnNumber.Controls.Add(this.comboBoxAxisYColumnNumber, 1, 1);
			this.tableLayoutPanelColumnNumber.Controls.Add(this.labelAxisXColumnNumber, 0, 0);
			this.tableLayoutPanelColumnNumber.Controls.Add(this.labelAxisYColumnNumber, 0, 1);
			this.tableLayoutPanelColumnNumber.Controls.Add(this.labelIoColumnNumber, 0, 2);
			this.tableLayoutPanelColumnNumber.Controls.Add(this.comboBoxAxisXColumnNumber, 1, 0);
			this.tableLayoutPanelColumnNumber.Name = "tableLayoutPanelColumnNumber";
			// 
			// comboBoxIoColumnNumber
			// 
			this.comboBoxIoColumnNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxIoColumnNumber.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxIoColumnNumber, "comboBoxIoColumnNumber");
			this.comboBoxIoColumnNumber.Name = "comboBoxIoColumnNumber";
			// 
			// comboBoxAxisYColumnNumber
			// 
			this.comboBoxAxisYColumnNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAxisYColumnNumber.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxAxisYColumnNumber, "comboBoxAxisYColumnNumber");
			this.comboBoxAxisYColumnNumber.Name = "comboBoxAxisYColumnNumber";
			// 
			// labelAxisXColumnNumber
			// 
			resources.ApplyResources(this.labelAxisXColumnNumber, "labelAxisXColumnNumber");
			this.labelAxisXColumnNumber.Name = "labelAxisXColumnNumber";
			// 
			// labelAxisYColumnNumber
			// 
			resources.ApplyResources(this.labelAxisYColumnNumber, "labelAxisYColumnNumber");
			this.labelAxisYColumnNumber.Name = "labelAxisYColumnNumber";
			// 
			// labelIoColumnNumber
			// 
			resources.ApplyResources(this.labelIoColumnNumber, "labelIoColumnNumber");
			this.labelIoColumnNumber.Name = "labelIoColumnNumber";
			// 
			// comboBoxAxisXColumnNumber
			// 
			this.comboBoxAxisXColumnNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAxisXColumnNumber.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxAxisXColumnNumber, "comboBoxAxisXColumnNumber");
			this.comboBoxAxisXColumnNumber.Name = "comboBoxAxisXColumnNumber";
			// 
			// groupBoxResolution
			// 
			this.groupBoxResolution.Controls.Add(this.tableLayoutPanelResolution);
			resources.ApplyResources(this.groupBoxResolution, "groupBoxResolution");
			this.groupBoxResolution.Name = "groupBoxResolution";
			this.groupBoxResolution.TabStop = false;
			// 
			// tableLayoutPanelResolution
			// 
			resources.ApplyResources(this.tableLayoutPanelResolution, "tableLayoutPanelResolution");
			this.tableLayoutPanelResolution.Controls.Add(this.buttonCalculateY, 3, 1);
			this.tableLayoutPanelResolution.Controls.Add(this.labelAxisXResolution, 0, 0);
			this.tableLayoutPanelResolution.Controls.Add(this.labelAxisXResolutionUnit, 2, 0);
			this.tableLayoutPanelResolution.Controls.Add(this.numericTextBoxAxisXResolution, 1, 0);
			this.tableLayoutPanelResolution.Controls.Add(this.labelAxisYResolution, 0, 1);
			this.tableLayoutPanelResolution.Controls.Add(this.numericTextBoxAxisYResolution, 1, 1);
			this.tableLayoutPanelResolution.Controls.Add(this.labelAxisYResolutionUnit, 2, 1);
			this.tableLayoutPanelResolution.Controls.Add(this.buttonCalculateX, 3, 0);
			this.tableLayoutPanelResolution.Name = "tableLayoutPanelResolution";
			// 
			// buttonCalculateY
			// 
			resources.ApplyResources(this.buttonCalculateY, "buttonCalculateY");
			this.buttonCalculateY.Name = "buttonCalculateY";
			this.buttonCalculateY.UseVisualStyleBackColor = true;
			this.buttonCalculateY.Click += new System.EventHandler(this.buttonCalculateY_Click);
			// 
			// labelAxisXResolution
			// 
			resources.ApplyResources(this.labelAxisXResolution, "labelAxisXResolution");
			this.labelAxisXResolution.Name = "labelAxisXResolution";
			// 
			// labelAxisXResolutionUnit
			// 
			resources.ApplyResources(this.labelAxisXResolutionUnit, "labelAxisXResolutionUnit");
			this.labelAxisXResolutionUnit.Name = "labelAxisXResolutionUnit";
			// 
			// numericTextBoxAxisXResolution
			// 
			resources.ApplyResources(this.numericTextBoxAxisXResolution, "numericTextBoxAxisXResolution");
			this.numericTextBoxAxisXResolution.DecimalDigits = 11;
			this.numericTextBoxAxisXResolution.IntegerDigits = 1;
			this.numericTextBoxAxisXResolution.MinusSignEnabled = false;
			this.numericTextBoxAxisXResolution.Name = "numericTextBoxAxisXResolution";
			// 
			// labelAxisYResolution
			// 
			resources.ApplyResources(this.labelAxisYResolution, "labelAxisYResolution");
			this.labelAxisYResolution.Name = "labelAxisYResolution";
			// 
			// numericTextBoxAxisYResolution
			// 
			resources.ApplyResources(this.numericTextBoxAxisYResolution, "numericTextBoxAxisYResolution");
			this.numericTextBoxAxisYResolution.DecimalDigits = 11;
			this.numericTextBoxAxisYResolution.IntegerDigits = 1;
			this.numericTextBoxAxisYResolution.MinusSignEnabled = false;
			this.numericTextBoxAxisYResolution.Name = "numericTextBoxAxisYResolution";
			// 
			// labelAxisYResolutionUnit
			// 
			resources.ApplyResources(this.labelAxisYResolutionUnit, "labelAxisYResolutionUnit");
			this.labelAxisYResolutionUnit.Name = "labelAxisYResolutionUnit";
			// 
			// buttonCalculateX
			// 
			resources.ApplyResources(this.buttonCalculateX, "buttonCalculateX");
			this.buttonCalculateX.Name = "buttonCalculateX";
			this.buttonCalculateX.UseVisualStyleBackColor = true;
			this.buttonCalculateX.Click += new System.EventHandler(this.buttonCalculateX_Click);
			// 
			// groupBoxVelFluctuation
			// 
			this.groupBoxVelFluctuation.Controls.Add(this.tableLayoutPanelVelFluctuation);
			resources.ApplyResources(this.groupBoxVelFluctuation, "groupBoxVelFluctuation");
			this.groupBoxVelFluctuation.Name = "groupBoxVelFluctuation";
			this.groupBoxVelFluctuation.TabStop = false;
			// 
			// tableLayoutPanelVelFluctuation
			// 
			resources.ApplyResources(this.tableLayoutPanelVelFluctuation, "tableLayoutPanelVelFluctuation");
			this.tableLayoutPanelVelFluctuation.Controls.Add(this.labelBaseVelUnit, 2, 0);
			this.tableLayoutPanelVelFluctuation.Controls.Add(this.labelBaseVel, 0, 0);
			this.tableLayoutPanelVelFluctuation.Controls.Add(this.numericTextBoxBaseVel, 1, 0);
			this.tableLayoutPanelVelFluctuation.Name = "tableLayoutPanelVelFluctuation";
			// 
			// labelBaseVelUnit
			// 
			resources.ApplyResources(this.labelBaseVelUnit, "labelBaseVelUnit");
			this.labelBaseVelUnit.Name = "labelBaseVelUnit";
			// 
			// labelBaseVel
			// 
			resources.ApplyResources(this.labelBaseVel, "labelBaseVel");
			this.labelBaseVel.Name = "labelBaseVel";
			// 
			// numericTextBoxBaseVel
			// 
			resources.ApplyResources(this.numericTextBoxBaseVel, "numericTextBoxBaseVel");
			this.numericTextBoxBaseVel.DecimalDigits = 0;
			this.numericTextBoxBaseVel.IntegerDigits = 4;
			this.numericTextBoxBaseVel.MinusSignEnabled = false;
			this.numericTextBoxBaseVel.Name = "numericTextBoxBaseVel";
			// 
			// groupBoxFileName
			// 
			this.groupBoxFileName.Controls.Add(this.tableLayoutPanelFileName);
			resources.ApplyResources(this.groupBoxFileName, "groupBoxFileName");
			this.groupBoxFileName.Name = "groupBoxFileName";
			this.groupBoxFileName.TabStop = false;
			// 
			// tableLayoutPanelFileName
			// 
			resources.ApplyResources(this.tableLayoutPanelFileName, "tableLayoutPanelFileName");
			this.tableLayoutPanelFileName.Controls.Add(this.textBoxFileName, 0, 0);
			this.tableLayoutPanelFileName.Controls.Add(this.buttonOpen, 1, 0);
			this.tableLayoutPanelFileName.Name = "tableLayoutPanelFileName";
			// 
			// textBoxFileName
			// 
			resources.ApplyResources(this.textBoxFileName, "textBoxFileName");
			this.textBoxFileName.Name = "textBoxFileName";
			this.textBoxFileName.ReadOnly = true;
			this.textBoxFileName.TabStop = false;
			// 
			// buttonOpen
			// 
			resources.ApplyResources(this.buttonOpen, "buttonOpen");
			this.buttonOpen.Name = "buttonOpen";
			this.buttonOpen.UseVisualStyleBackColor = true;
			this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
			// 
			// TrackDataImportSettingForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.Controls.Add(this.groupBoxFileName);
			this.Controls.Add(this.groupBoxVelFluctuation);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.groupBoxResolution);
			this.Controls.Add(this.groupBoxColumnNumber);
			this.Controls.Add(this.buttonOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TrackDataImportSettingForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TrackDataImportSettingForm_FormClosing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TrackDataImportSettingForm_KeyDown);
			this.groupBoxColumnNumber.ResumeLayout(false);
			this.groupBoxColumnNumber.PerformLayout();
			this.tableLayoutPanelColumnNumber.ResumeLayout(false);
			this.tableLayoutPanelColumnNumber.PerformLayout();
			this.groupBoxResolution.ResumeLayout(false);
			this.groupBoxResolution.PerformLayout();
			this.tableLayoutPanelResolution.ResumeLayout(false);
			this.tableLayoutPanelResolution.PerformLayout();
			this.groupBoxVelFluctuation.ResumeLayout(false);
			this.groupBoxVelFluctuation.PerformLayout();
			this.tableLayoutPanelVelFluctuation.ResumeLayout(false);
			this.tableLayoutPanelVelFluctuation.PerformLayout();
			this.groupBoxFileName.ResumeLayout(false);
			this.groupBoxFileName.PerformLayout();
			this.tableLayoutPanelFileName.ResumeLayout(false);
			this.tableLayoutPanelFileName.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.GroupBox groupBoxColumnNumber;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelColumnNumber;
		private System.Windows.Forms.ComboBox comboBoxIoColumnNumber;
		private System.Windows.Forms.ComboBox comboBoxAxisYColumnNumber;
		private System.Windows.Forms.Label labelAxisXColumnNumber;
		private System.Windows.Forms.Label labelAxisYColumnNumber;
		private System.Windows.Forms.Label labelIoColumnNumber;
		private System.Windows.Forms.ComboBox comboBoxAxisXColumnNumber;
		private System.Windows.Forms.GroupBox groupBoxResolution;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelResolution;
		private System.Windows.Forms.Label labelAxisXResolution;
		private System.Windows.Forms.Label labelAxisYResolution;
		private System.Windows.Forms.GroupBox groupBoxVelFluctuation;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelVelFluctuation;
		private System.Windows.Forms.Label labelBaseVel;
		private NumericTextBox numericTextBoxAxisYResolution;
		private System.Windows.Forms.Label labelAxisYResolutionUnit;
		private System.Windows.Forms.Label labelAxisXResolutionUnit;
		private NumericTextBox numericTextBoxAxisXResolution;
		private System.Windows.Forms.Label labelBaseVelUnit;
		private NumericTextBox numericTextBoxBaseVel;
		private System.Windows.Forms.GroupBox groupBoxFileName;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFileName;
		private System.Windows.Forms.TextBox textBoxFileName;
		private System.Windows.Forms.Button buttonOpen;
		private System.Windows.Forms.Button buttonCalculateY;
		private System.Windows.Forms.Button buttonCalculateX;
	}
}
