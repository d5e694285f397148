/*
 * Shows a dialog where the user picks an image file and sets its width and height in millimetres,
 * X and Y offsets and a transmission percentage, then returns them as a TextureSetting through
 * ImageSetting. A static TextureSetting shared by every instance remembers the last values. The
 * constructor copies it, the width and height checks and the file picker update its size, and an
 * accepted OK replaces it. Picking a file derives the size from the bitmap's pixels and
 * resolution, and leaving the width or height box rescales the other when aspect lock is on.
 * Closing with OK validates every field and cancels the close on any error.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;
using System.IO;

namespace BranoFen.Windows.SelGenerator.Form
{
	public class BackgroundImageImportForm : System.Windows.Forms.Form
	{
		private const int HorizontalSpace = 10;
		private const int VerticalSpace = 10;
		/// <summary>
		/// Millimetres per inch, used to turn a pixel size divided by its resolution into
		/// millimetres.
		/// </summary>
		private const double InchiToMilli = 25.4;
		/// <summary>
		/// Working copy edited by the dialog; after a successful OK close it holds the validated
		/// new setting that callers read through ImageSetting.
		/// </summary>
		private TextureSetting m_imageSetting;//表示するイメージの設定
		//＜Design＞
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox textBoxFileName;
		private System.Windows.Forms.Button buttonOpen;
		private System.Windows.Forms.GroupBox groupBoxSettings;
		private System.Windows.Forms.GroupBox groupBoxFileName;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFileName;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSettings;
		private System.Windows.Forms.CheckBox checkBoxHoldAspectRatio;
		private System.Windows.Forms.Label labelTransmissionUnit;
		private System.Windows.Forms.Label labelOffsetYUnit;
		private NumericTextBox numericTextBoxTransmission;
		private System.Windows.Forms.Label labelWidth;
		private System.Windows.Forms.Label labelTransmission;
		private NumericTextBox numericTextBoxOffsetY;
		private System.Windows.Forms.Label labelWidthUnit;
		private System.Windows.Forms.Label labelOffsetY;
		private System.Windows.Forms.Label labelOffsetX;
		private System.Windows.Forms.Label labelOffsetXUnit;
		private NumericTextBox numericTextBoxOffsetX;
		private NumericTextBox numericTextBoxWidth;
		private System.Windows.Forms.Label labelHeight;
		private NumericTextBox numericTextBoxHeight;
		private System.Windows.Forms.Label labelHeightUnit;
		//＜プロパティ＞
		//＜Get/Set＞
        /// <summary>
        /// Gets or sets the image setting.
        /// </summary>
        /// <value>
        /// The image setting.
        /// </value>
		public TextureSetting ImageSetting
		{
			get
			{
				return this.m_imageSetting;
			}
			set
			{
				this.m_imageSetting = value;
			}
		}
		//＜クラス変数＞
		private static TextureSetting ImageSettingLast = new TextureSetting();

		/// <summary>
		/// Starts from a copy of the static ImageSettingLast, so edits to m_imageSetting do not
		/// reach the shared cache except where the code writes to it explicitly;
		/// InitializeComponent must run first because Setup sizes and fills its controls.
		/// </summary>
		public BackgroundImageImportForm()
		{
			InitializeComponent();

			//プロパティのセットアップ
			m_imageSetting = ImageSettingLast.GetCopy();

			Setup();
		}
		#region Setup
		private void Setup()
		{
			textBoxFileName.Size = ControlUtility.GetTextBoxPrefferedSize(50, textBoxFileName.Font);
			// Each table panel sits one margin below its group box caption, and each group box is
			// sized to wrap its panel.
			tableLayoutPanelFileName.Size = new System.Drawing.Size(0, 0);
			tableLayoutPanelFileName.Left = HorizontalSpace;
			tableLayoutPanelFileName.Top = ControlUtility.MeasureStringHeight(groupBoxFileName, groupBoxFileName.Text) + VerticalSpace;
			groupBoxFileName.Width = tableLayoutPanelFileName.Right + HorizontalSpace;
			groupBoxFileName.Height = tableLayoutPanelFileName.Bottom + HorizontalSpace;
			NumericTextBox[] newCons = new NumericTextBox[] {
					numericTextBoxWidth,
					numericTextBoxHeight,
					numericTextBoxOffsetX,
					numericTextBoxOffsetY,
					numericTextBoxTransmission
				};
			foreach (NumericTextBox tempCon in newCons)
			{
				tempCon.AdjustSize();
			}
			ControlUtility.AdjustMaxSize(newCons);
			tableLayoutPanelSettings.Size = new System.Drawing.Size(0, 0);
			tableLayoutPanelSettings.Left = HorizontalSpace;
			tableLayoutPanelSettings.Top = ControlUtility.MeasureStringHeight(groupBoxSettings, groupBoxSettings.Text) + VerticalSpace;
			groupBoxSettings.Width = tableLayoutPanelSettings.Right + HorizontalSpace;
			groupBoxSettings.Height = tableLayoutPanelSettings.Bottom + VerticalSpace;
			ControlUtility.AdjustMaxWidth(
					new System.Windows.Forms.GroupBox[] { 
					groupBoxFileName,
					groupBoxSettings
				});
			// The two group boxes are stacked vertically with one margin between them and around
			// them.
			groupBoxFileName.Left = HorizontalSpace;
			groupBoxFileName.Top = VerticalSpace;
			groupBoxSettings.Left = groupBoxFileName.Left;
			groupBoxSettings.Top = groupBoxFileName.Bottom + VerticalSpace;
			ControlUtility.AdjustButtonSize(buttonOk);
			ControlUtility.AdjustButtonSize(buttonCancel);
			ControlUtility.AdjustMaxSize(new Control[] { buttonOk, buttonCancel });
			// Cancel's right edge lines up with the settings box and OK sits one margin to its
			// left, both one margin below it; the client area then wraps the buttons.
			buttonCancel.Left = groupBoxSettings.Right - buttonCancel.Width;
			buttonCancel.Top = groupBoxSettings.Bottom + VerticalSpace;
			buttonOk.Left = buttonCancel.Left - (buttonOk.Width + HorizontalSpace);
			buttonOk.Top = buttonCancel.Top;
			ClientSize = new System.Drawing.Size(buttonCancel.Right + HorizontalSpace, buttonCancel.Bottom + VerticalSpace);

			// Fills the fields from the working setting; offsets and transmission are read back
			// only at OK.
			textBoxFileName.Text = m_imageSetting.FileName;
			numericTextBoxWidth.SetValue(m_imageSetting.Width);
			numericTextBoxHeight.SetValue(m_imageSetting.Height);
			numericTextBoxOffsetX.SetValue(m_imageSetting.OffsetX);
			numericTextBoxOffsetY.SetValue(m_imageSetting.OffsetY);
			numericTextBoxTransmission.SetValue(m_imageSetting.Transmission);
		}
		#endregion Setup

		#region イベントハンドラ
		/// <summary>
		/// 幅・高さNumericTextBox共通処理
		/// </summary>
		private bool ChecknumericTextBoxValue()
		{
			// Compares both boxes with the cached ImageSettingLast size to tell which one the user
			// changed; width is tested first, so if both differ only the width drives the aspect
			// rescale.
			bool isValid = true;
			double gotWidth;
			double gotHeight;

			try
			{
				// A parse failure in either box puts both back to the cached size and reports
				// invalid without the other checks.
				gotWidth = numericTextBoxWidth.GetValue();
				gotHeight = numericTextBoxHeight.GetValue();
			}
			catch
			{
				//失敗したら、キャッシュした値で置換
				numericTextBoxWidth.SetValue(ImageSettingLast.Width);
				numericTextBoxHeight.SetValue(ImageSettingLast.Height);

				isValid = false;
				return isValid;
			}
			if (ImageSettingLast.Width != gotWidth)
			{//幅が変わった
				if (checkBoxHoldAspectRatio.Checked)
				{
					// Aspect lock scales height by the width's factor: cached 200 x 100 with new
					// width 300 gives height 100 * 300 / 200 = 150.
					gotHeight = ImageSettingLast.Height * gotWidth / ImageSettingLast.Width;
				}
				// 0.001 is the same minimum the OK check enforces.
				if (gotWidth < 0.001 || gotHeight < 0.001)
				{
					MessageBox.Show(Resources.ErrorString0014, Resources.String0054,
						MessageBoxButtons.OK,MessageBoxIcon.Error);
					isValid = false;
				}
			}
			else if (ImageSettingLast.Height != gotHeight)
			{//高さが変わった
				if (checkBoxHoldAspectRatio.Checked)
				{
					gotWidth = ImageSettingLast.Width * gotHeight / ImageSettingLast.Height;
				}
				if (gotWidth < 0.001 || gotHeight < 0.001)
				{
					MessageBox.Show(Resources.ErrorString0015, Resources.String0054,
						MessageBoxButtons.OK,MessageBoxIcon.Error);
					isValid = false;
				}
			}
            // On any error both sizes fall back to the cached pair rather than keeping the
            // rejected input.
            if (!isValid)
            {
                //エラーメッセージ表示後処理
                gotWidth = ImageSettingLast.Width;
                gotHeight = ImageSettingLast.Height;
            }
			//セットしてキャッシュに保存、リードする
			m_imageSetting.Width = gotWidth;
			m_imageSetting.Height = gotHeight;
			numericTextBoxWidth.SetValue(m_imageSetting.Width);
			numericTextBoxHeight.SetValue(m_imageSetting.Height);
			// The cache is updated on leaving the box, so the next comparison and later dialogs
			// start from these sizes even before OK is pressed.
			ImageSettingLast.Width = m_imageSetting.Width;
			ImageSettingLast.Height = m_imageSetting.Height;

			return isValid;
		}
		/// <summary>
		/// With KeyPreview on, Enter moves focus like Tab and Shift+Enter like Shift+Tab. The loop
		/// collects the nested active containers, innermost first, and tries to move within each
		/// without wrapping; only if none can move does the form itself move, with wrapping.
		/// </summary>
		private void BackgroundImageImportForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{//enter key
				bool forward = e.Modifiers != Keys.Shift;
				List<ContainerControl> hierarchy = new List<ContainerControl>();
				ContainerControl container = this;
				while (container.ActiveControl is ContainerControl)
				{
					container = container.ActiveControl as ContainerControl;
					hierarchy.Insert(0, container);
				}

				//Iterate through each level of containment
				foreach (ContainerControl cc in hierarchy)
				{
					if (cc.SelectNextControl(cc.ActiveControl, forward, true, true, false))
					{
						e.Handled = true; //focus within this container successful moved
						return; //thus don't do anything more
					}
				}
				this.SelectNextControl(this.ActiveControl, forward, true, true, true);
				e.Handled = true; //we might have already moved with the above statement
			}
		}
		/// <summary>
		/// Runs on every close but validates only when DialogResult is OK, as set by buttonOk. Each
		/// field failure becomes an exception carrying its own resource message, so the single
		/// catch below shows it and sets e.Cancel to keep the dialog open with the entered values.
		/// </summary>
		private void BackgroundImageImportForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (DialogResult != DialogResult.OK)
			{
				return;
			}
			try
			{
				TextureSetting newIs = new TextureSetting();
				newIs.FileName = textBoxFileName.Text;
				try
				{
					newIs.Width = numericTextBoxWidth.GetValue();
				}
				catch
				{
					throw new Exception(Resources.ErrorString0017);
				}
				try
				{
					newIs.Height = numericTextBoxHeight.GetValue();
				}
				catch
				{
					throw new Exception(Resources.ErrorString0018);
				}
				try
				{
					newIs.OffsetX = numericTextBoxOffsetX.GetValue();
				}
				catch
				{
					throw new Exception(Resources.ErrorString0019);
				}
				try
				{
					newIs.OffsetY = numericTextBoxOffsetY.GetValue();
				}
				catch
				{
					throw new Exception(Resources.ErrorString0020);
				}
				try
				{
					// Transmission is read as a double and truncated to int before the 0 to 100
					// check.
					newIs.Transmission = (int)numericTextBoxTransmission.GetValue();
				}
				catch
				{
					throw new Exception(Resources.ErrorString0021);
				}

				if (newIs.FileName == string.Empty)
				{
					throw new Exception(Resources.ErrorString0013);
				}
				// An empty name and a path that does not exist share the same message.
				if (!File.Exists(newIs.FileName))
				{
					throw new Exception(Resources.ErrorString0013);
				}
				if (newIs.Width < 0.001)
				{
					throw new Exception(Resources.ErrorString0014);
				}
				if (newIs.Height < 0.001)
				{
					throw new Exception(Resources.ErrorString0015);
				}
				if (newIs.Transmission < 0 || newIs.Transmission > 100)
				{
					throw new Exception(Resources.ErrorString0016);
				}

				// Only a fully valid setting replaces the working copy and, as a separate copy,
				// the shared cache.
				m_imageSetting = newIs;

				ImageSettingLast = m_imageSetting.GetCopy();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
				e.Cancel = true;
			}
		}
		/// <summary>
		/// open a file
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonOpen_Click(object sender, System.EventArgs e)
		{
			// Cancelling the file dialog changes nothing; choosing a file resets only the size,
			// leaving offsets and transmission as they were.
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.FileName = "";
			ofd.Filter = Resources.String0034;

			if (ofd.ShowDialog() == DialogResult.OK)
			{
				textBoxFileName.Text = ofd.FileName;
                Bitmap bm = new Bitmap(textBoxFileName.Text);
				// Pixels divided by dots per inch gives inches, times 25.4 gives mm: 960 px at 96
				// dpi is 10 in, 254 mm.
				// Mono's libgdiplus gives BMP files 0 dpi where GDI+ gives 96.
				double tempW = bm.Width / (bm.HorizontalResolution > 0 ? bm.HorizontalResolution : 96) * InchiToMilli;//mm

				double tempH = bm.Height / (bm.VerticalResolution > 0 ? bm.VerticalResolution : 96) * InchiToMilli;//mm
				// If either side would fall below the 0.001 minimum, both are rescaled so the
				// smaller side is exactly 0.001 and the ratio is kept: 0.0005 x 0.002 becomes
				// 0.001 x 0.004.
				if (tempW < 0.001 || tempH < 0.001)
				{//サイズが非常に小さい場合は最も小さい寸法側を基準とする
                    double fezi;//最も小さい数値
                    if (tempW <= tempH)
                    {
                        fezi = tempW;
                    }
                    else
                    {
                        fezi = tempH;
                    }
                    //無次元設定を行う
                    m_imageSetting.Width = tempW / fezi * 0.001;
                    m_imageSetting.Height = tempH / fezi * 0.001;
				}
				else
				{
					m_imageSetting.Width = tempW;
					m_imageSetting.Height = tempH;
				}
				numericTextBoxWidth.SetValue(m_imageSetting.Width);
				numericTextBoxHeight.SetValue(m_imageSetting.Height);
				// The cache takes its values back from the boxes rather than from m_imageSetting,
				// so the next Leave check compares against what the boxes hold.
				ImageSettingLast.Width = numericTextBoxWidth.GetValue();
				ImageSettingLast.Height = numericTextBoxHeight.GetValue();
			}
		}
		/// <summary>
		/// Wired to the Leave event of both the width and the height box.
		/// </summary>
		private void numericTextBoxWidth_Leave(object sender, System.EventArgs e)
		{
			ChecknumericTextBoxValue();
		}


		#endregion

		#region Windows フォーム デザイナで生成されたコード
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The OK and Cancel buttons carry the DialogResult values that FormClosing reads, the
		/// aspect lock starts checked, both size boxes share one Leave handler, and KeyPreview
		/// sends keys to the form's KeyDown before the focused control.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackgroundImageImportForm));
			this.textBoxFileName = new System.Windows.Forms.TextBox();
			this.buttonOpen = new System.Windows.Forms.Button();
			this.groupBoxSettings = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanelSettings = new System.Windows.Forms.TableLayoutPanel();
			this.labelTransmissionUnit = new System.Windows.Forms.Label();
			this.labelOffsetYUnit = new System.Windows.Forms.Label();
			this.labelWidth = new System.Windows.Forms.Label();
			this.labelTransmission = new System.Windows.Forms.Label();
			this.labelWidthUnit = new System.Windows.Forms.Label();
			this.labelOffsetY = new System.Windows.Forms.Label();
			this.labelOffsetX = new System.Windows.Forms.Label();
			this.labelOffsetXUnit = new System.Windows.Forms.Label();
			this.labelHeight = new System.Windows.Forms.Label();
			this.labelHeightUnit = new System.Windows.Forms.Label();
			this.checkBoxHoldAspectRatio = new System.Windows.Forms.CheckBox();
			this.groupBoxFileName = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanelFileName = new System.Windows.Forms.TableLayoutPanel();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.numericTextBoxTransmission = new NumericTextBox();
			this.numericTextBoxOffsetY = new NumericTextBox();
			this.numericTextBoxOffsetX = new NumericTextBox();
			this.numericTextBoxWidth = new NumericTextBox();
			this.numericTextBoxHeight = new NumericTextBox();
			this.groupBoxSettings.SuspendLayout();
			this.tableLayoutPanelSettings.SuspendLayout();
			this.groupBoxFileName.SuspendLayout();
			this.tableLayoutPanelFileName.SuspendLayout();
			this.SuspendLayout();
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
			// groupBoxSettings
			// 
			this.groupBoxSettings.Controls.Add(this.tableLayoutPanelSettings);
			resources.ApplyResources(this.groupBoxSettings, "groupBoxSettings");
			this.groupBoxSettings.Name = "groupBoxSettings";
			this.groupBoxSettings.TabStop = false;
			// 
			// tableLayoutPanelSettings
			// 
			resources.ApplyResources(this.tableLayoutPanelSettings, "tableLayoutPanelSettings");
			this.tableLayoutPanelSettings.Controls.Add(this.labelTransmissionUnit, 2, 3);
			this.tableLayoutPanelSettings.Controls.Add(this.labelOffsetYUnit, 6, 2);
			this.tableLayoutPanelSettings.Controls.Add(this.numericTextBoxTransmission, 1, 3);
			this.tableLayoutPanelSettings.Controls.Add(this.labelWidth, 0, 0);
			this.tableLayoutPanelSettings.Controls.Add(this.labelTransmission, 0, 3);
			this.tableLayoutPanelSettings.Controls.Add(this.numericTextBoxOffsetY, 5, 2);
			this.tableLayoutPanelSettings.Controls.Add(this.labelWidthUnit, 2, 0);
			this.tableLayoutPanelSettings.Controls.Add(this.labelOffsetY, 4, 2);
			this.tableLayoutPanelSettings.Controls.Add(this.labelOffsetX, 0, 2);
			this.tableLayoutPanelSettings.Controls.Add(this.labelOffsetXUnit, 2, 2);
			this.tableLayoutPanelSettings.Controls.Add(this.numericTextBoxOffsetX, 1, 2);
			this.tableLayoutPanelSettings.Controls.Add(this.numericTextBoxWidth, 1, 0);
			this.tableLayoutPanelSettings.Controls.Add(this.labelHeight, 4, 0);
			this.tableLayoutPanelSettings.Controls.Add(this.numericTextBoxHeight, 5, 0);
			this.tableLayoutPanelSettings.Controls.Add(this.labelHeightUnit, 6, 0);
			this.tableLayoutPanelSettings.Controls.Add(this.checkBoxHoldAspectRatio, 0, 1);
			this.tableLayoutPanelSettings.Name = "tableLayoutPanelSettings";
			// 
			// labelTransmissionUnit
			// 
			resources.ApplyResources(this.labelTransmissionUnit, "labelTransmissionUnit");
			this.labelTransmissionUnit.Name = "labelTransmissionUnit";
			// 
			// labelOffsetYUnit
			// 
			resources.ApplyResources(this.labelOffsetYUnit, "labelOffsetYUnit");
			this.labelOffsetYUnit.Name = "labelOffsetYUnit";
			// 
			// labelWidth
			// 
			resources.ApplyResources(this.labelWidth, "labelWidth");
			this.labelWidth.Name = "labelWidth";
			// 
			// labelTransmission
			// 
			resources.ApplyResources(this.labelTransmission, "labelTransmission");
			this.labelTransmission.Name = "labelTransmission";
			// 
			// labelWidthUnit
			// 
			resources.ApplyResources(this.labelWidthUnit, "labelWidthUnit");
			this.labelWidthUnit.Name = "labelWidthUnit";
			// 
			// labelOffsetY
			// 
			resources.ApplyResources(this.labelOffsetY, "labelOffsetY");
			this.labelOffsetY.Name = "labelOffsetY";
			// 
			// labelOffsetX
			// 
			resources.ApplyResources(this.labelOffsetX, "labelOffsetX");
			this.labelOffsetX.Name = "labelOffsetX";
			// 
			// labelOffsetXUnit
			// 
			resources.ApplyResources(this.labelOffsetXUnit, "labelOffsetXUnit");
			this.labelOffsetXUnit.Name = "labelOffsetXUnit";
			// 
			// labelHeight
			// 
			resources.ApplyResources(this.labelHeight, "labelHeight");
			this.labelHeight.Name = "labelHeight";
			// 
			// labelHeightUnit
			// 
			resources.ApplyResources(this.labelHeightUnit, "labelHeightUnit");
			this.labelHeightUnit.Name = "labelHeightUnit";
			// 
			// checkBoxHoldAspectRatio
			// 
			resources.ApplyResources(this.checkBoxHoldAspectRatio, "checkBoxHoldAspectRatio");
			this.checkBoxHoldAspectRatio.Checked = true;
			this.checkBoxHoldAspectRatio.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tableLayoutPanelSettings.SetColumnSpan(this.checkBoxHoldAspectRatio, 2);
			this.checkBoxHoldAspectRatio.Name = "checkBoxHoldAspectRatio";
			this.checkBoxHoldAspectRatio.UseVisualStyleBackColor = true;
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
			// numericTextBoxTransmission
			// 
			resources.ApplyResources(this.numericTextBoxTransmission, "numericTextBoxTransmission");
			this.numericTextBoxTransmission.DecimalDigits = 0;
			this.numericTextBoxTransmission.IntegerDigits = 3;
			this.numericTextBoxTransmission.MinusSignEnabled = false;
			this.numericTextBoxTransmission.Name = "numericTextBoxTransmission";
			// 
			// numericTextBoxOffsetY
			// 
			resources.ApplyResources(this.numericTextBoxOffsetY, "numericTextBoxOffsetY");
			this.numericTextBoxOffsetY.DecimalDigits = 3;
			this.numericTextBoxOffsetY.IntegerDigits = 4;
			this.numericTextBoxOffsetY.MinusSignEnabled = false;
			this.numericTextBoxOffsetY.Name = "numericTextBoxOffsetY";
			// 
			// numericTextBoxOffsetX
			// 
			resources.ApplyResources(this.numericTextBoxOffsetX, "numericTextBoxOffsetX");
			this.numericTextBoxOffsetX.DecimalDigits = 3;
			this.numericTextBoxOffsetX.IntegerDigits = 4;
			this.numericTextBoxOffsetX.MinusSignEnabled = false;
			this.numericTextBoxOffsetX.Name = "numericTextBoxOffsetX";
			// 
			// numericTextBoxWidth
			// 
			resources.ApplyResources(this.numericTextBoxWidth, "numericTextBoxWidth");
			this.numericTextBoxWidth.DecimalDigits = 3;
			this.numericTextBoxWidth.IntegerDigits = 4;
			this.numericTextBoxWidth.MinusSignEnabled = false;
			this.numericTextBoxWidth.Name = "numericTextBoxWidth";
			this.numericTextBoxWidth.Leave += new System.EventHandler(this.numericTextBoxWidth_Leave);
			// 
			// numericTextBoxHeight
			// 
			resources.ApplyResources(this.numericTextBoxHeight, "numericTextBoxHeight");
			this.numericTextBoxHeight.DecimalDigits = 3;
			this.numericTextBoxHeight.IntegerDigits = 4;
			this.numericTextBoxHeight.MinusSignEnabled = false;
			this.numericTextBoxHeight.Name = "numericTextBoxHeight";
			this.numericTextBoxHeight.Leave += new System.EventHandler(this.numericTextBoxWidth_Leave);
			// 
			// BackgroundImageImportForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.groupBoxFileName);
			this.Controls.Add(this.groupBoxSettings);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BackgroundImageImportForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BackgroundImageImportForm_FormClosing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BackgroundImageImportForm_KeyDown);
			this.groupBoxSettings.ResumeLayout(false);
			this.groupBoxSettings.PerformLayout();
			this.tableLayoutPanelSettings.ResumeLayout(false);
			this.tableLayoutPanelSettings.PerformLayout();
			this.groupBoxFileName.ResumeLayout(false);
			this.groupBoxFileName.PerformLayout();
			this.tableLayoutPanelFileName.ResumeLayout(false);
			this.tableLayoutPanelFileName.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
