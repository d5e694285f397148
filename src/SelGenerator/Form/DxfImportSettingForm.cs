/*
 * Shows a modal dialog that gathers settings for reading a DXF file or for one adjustment to it:
 * invert about an axis position, rotate about a center, or offset. The constructor takes a form
 * type, loads the instance fields from static "last" values, and Setup lays the controls out by
 * hand, showing only the group box for that type under the file-name box. When the dialog closes
 * with OK, FormClosing parses every input, copies the results into the instance fields and the
 * static values, and cancels the close with a message box if any input fails. Callers read the
 * results through the properties. Enter moves focus the way Tab does.
 */
namespace BranoFen.Windows.SelGenerator.Form {
	using System;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Drawing;
	using BranoFen.Windows.SelGenerator.Properties;
	using BranoFen.Windows.AllProject.Utility;

	public class DxfImportSettingForm : System.Windows.Forms.Form {
		/// <summary>
		/// Picks which group box Setup shows under the file name; only DxfRead also enables the
		/// Open button.
		/// </summary>
		public enum DxfImportSettingFormType {
			DxfRead,
			Invert,
			Rotate,
			Offset,
		}

		/// <summary>
		/// Tells which coordinate the single position box edits and which component of
		/// InvertLocation is filled.
		/// </summary>
		public enum DxfInvertType {
			XPosition,
			YPosition,
		}

		/// <summary>
		/// Margin in pixels used throughout Setup, both around the inner panels and between group
		/// boxes and buttons.
		/// </summary>
		private const int HorizontalSpace = 10, VerticalSpace = 10;

		/// <summary>
		/// Shared by every instance of the dialog in the process, so each new dialog opens with the
		/// values of the last one closed with OK. They are written only in FormClosing, after every
		/// input has parsed.
		/// </summary>
		private static string FileNameLast = String.Empty;
		private static bool ExecuteInvertLast = false;
		private static bool ExecuteRotateLast = false;
		private static bool ExecuteOffsetLast = false;
		private static DxfInvertType InvertTypeLast = DxfInvertType.XPosition;
		private static Vector2 InvertLocationLast = new Vector2(0, 0);
		private static Vector2 RotateCenterLast = new Vector2(0, 0);
		private static double RotateAngleLast = 0;
		private static Vector2 OffsetLast = new Vector2(0, 0);

		/// <summary>
		/// Loaded from the static values in the constructor and replaced in FormClosing on a
		/// successful OK; they are never bound to the controls directly.
		/// </summary>
		private string m_fileName;
		private DxfImportSettingFormType m_formType;
		private DxfInvertType m_invertType;
		private Vector2 m_invertLocation;
		private Vector2 m_rotateCenter;
		private double m_rotateAngle;
		private Vector2 m_offset;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.GroupBox groupBoxOffset;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelOffset;
		private System.Windows.Forms.Label labelOffsetYUnit;
		private NumericTextBox numericTextBoxOffsetY;
		private System.Windows.Forms.Label labelOffsetXTitle;
		private System.Windows.Forms.Label labelOffsetYTitle;
		private NumericTextBox numericTextBoxOffsetX;
		private System.Windows.Forms.Label labelOffsetXUnit;
		private System.Windows.Forms.GroupBox groupBoxFileName;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFileName;
		private System.Windows.Forms.TextBox textBoxFileName;
		private System.Windows.Forms.Button buttonOpen;
		private System.Windows.Forms.GroupBox groupBoxRotate;
		private System.Windows.Forms.GroupBox groupBoxInvert;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelInvert;
		private NumericTextBox numericTextBoxPosition;
		private System.Windows.Forms.Label labelPositionUnit;
		private System.Windows.Forms.GroupBox groupBoxAdjust;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAdjust;
		private System.Windows.Forms.CheckBox checkBoxInvert;
		private System.Windows.Forms.CheckBox checkBoxRotate;
		private System.Windows.Forms.CheckBox checkBoxOffset;
		private System.Windows.Forms.RadioButton radioButtonYInvert;
		private System.Windows.Forms.RadioButton radioButtonXInvert;
		private System.Windows.Forms.Label labelPosition;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRotate;
		private System.Windows.Forms.Label labelCenterY;
		private NumericTextBox numericTextBoxCenterY;
		private System.Windows.Forms.Label labelCenterYUnit;
		private System.Windows.Forms.Label labelCenterX;
		private NumericTextBox numericTextBoxCenterX;
		private System.Windows.Forms.Label labelCenterXUnit;
		private System.Windows.Forms.Label labelAngle;
		private NumericTextBox numericTextBoxAngle;
		private System.Windows.Forms.Label labelAngleUnit;

		public string FileName {
			get { return this.m_fileName; }
			set { this.m_fileName = value; }
		}

		/// <summary>
		/// Reads the check box at call time rather than a stored field; after an OK close this
		/// matches what was saved to ExecuteInvertLast.
		/// </summary>
		public bool ExecuteInvert {
			get { return checkBoxInvert.Checked; }
		}

		public bool ExecuteRotate {
			get { return checkBoxRotate.Checked; }
		}

		public bool ExecuteOffset {
			get { return checkBoxOffset.Checked; }
		}

		public DxfInvertType InvertType {
			get { return this.m_invertType; }
			set { m_invertType = value; }
		}

		/// <summary>
		/// Only the component chosen by InvertType is read from the position box; the other is
		/// whatever new Vector2() leaves in it.
		/// </summary>
		public Vector2 InvertLocation {
			get { return this.m_invertLocation; }
		}

		public double RotateAngle {
			get { return this.m_rotateAngle; }
		}

		public Vector2 RotateCenterLocation {
			get { return this.m_rotateCenter; }
		}

		public Vector2 Offset {
			get { return this.m_offset; }
			set { this.m_offset = value; }
		}

		public DxfImportSettingForm(DxfImportSettingFormType formType) {
			// 
			// required designer variable set.
			//
			InitializeComponent();

			// 
			// The application- defined code is added.
			//
			this.m_formType = formType;

			// The saved values must be in the fields before Setup runs, because Setup copies them
			// into the text boxes and radio buttons.
			this.m_fileName = FileNameLast;
			this.m_invertType = InvertTypeLast;
			this.m_invertLocation = InvertLocationLast;
			this.m_rotateCenter = RotateCenterLast;
			this.m_rotateAngle = RotateAngleLast;
			this.m_offset = OffsetLast;

			// Called after InitializeComponent so that every control Setup measures and fills
			// already exists.
			this.Setup();
		}

		private void Setup() {
			// 
			// The size of each control of the form is set.
			//

			//File
			textBoxFileName.Size = ControlUtility.GetTextBoxPrefferedSize(50, textBoxFileName.Font);
			// The inner panel is reset to zero size before its edges are read; each group box
			// below then takes its size from the panel. Example: panel Left 10 and width 300 gives
			// Right 310, so the group box is 320 wide.
			tableLayoutPanelFileName.Size = new System.Drawing.Size(0, 0);
			tableLayoutPanelFileName.Left = HorizontalSpace;
			// Measured caption height plus the margin keeps the panel below the group box's title
			// text.
			tableLayoutPanelFileName.Top = ControlUtility.MeasureStringHeight(groupBoxFileName, groupBoxFileName.Text) + VerticalSpace;
			groupBoxFileName.Width = tableLayoutPanelFileName.Right + HorizontalSpace;
			groupBoxFileName.Height = tableLayoutPanelFileName.Bottom + VerticalSpace;

			//Adjust
			tableLayoutPanelAdjust.Size = new System.Drawing.Size(0, 0);
			tableLayoutPanelAdjust.Left = HorizontalSpace;
			tableLayoutPanelAdjust.Top = VerticalSpace + ControlUtility.MeasureStringHeight(groupBoxAdjust, groupBoxAdjust.Text);
			groupBoxAdjust.Width = tableLayoutPanelAdjust.Right + HorizontalSpace;
			groupBoxAdjust.Height = tableLayoutPanelAdjust.Bottom + VerticalSpace;
			groupBoxAdjust.Left = HorizontalSpace;
			groupBoxAdjust.Top = VerticalSpace;

			//Invert
			numericTextBoxPosition.AdjustSize();
			radioButtonXInvert.Left = HorizontalSpace;
			radioButtonXInvert.Top = VerticalSpace + ControlUtility.MeasureStringHeight(groupBoxInvert, groupBoxInvert.Text);
			radioButtonYInvert.Left = radioButtonXInvert.Left;
			// The Y radio button goes under the X one, and the position panel under both, so the
			// Invert box stacks three rows.
			radioButtonYInvert.Top = VerticalSpace + radioButtonXInvert.Bottom;
			tableLayoutPanelInvert.Size = new System.Drawing.Size(0, 0);
			tableLayoutPanelInvert.Left = HorizontalSpace;
			tableLayoutPanelInvert.Top = VerticalSpace + radioButtonYInvert.Bottom;
			groupBoxInvert.Width = tableLayoutPanelInvert.Right + HorizontalSpace;
			groupBoxInvert.Height = tableLayoutPanelInvert.Bottom + VerticalSpace;
			groupBoxInvert.Left = HorizontalSpace;
			groupBoxInvert.Top = VerticalSpace;

			//Rotate
			numericTextBoxAngle.AdjustSize();
			numericTextBoxCenterX.AdjustSize();
			numericTextBoxCenterY.AdjustSize();
			// The angle and center boxes are passed together so the rotate rows are sized as one
			// set after each box has set its own size.
			ControlUtility.AdjustMaxWidth(new Control[] { numericTextBoxAngle, numericTextBoxCenterX, numericTextBoxCenterY });
			tableLayoutPanelRotate.Size = new System.Drawing.Size(0, 0);
			tableLayoutPanelRotate.Left = HorizontalSpace;
			tableLayoutPanelRotate.Top = VerticalSpace + ControlUtility.MeasureStringHeight(groupBoxRotate, groupBoxRotate.Text);
			groupBoxRotate.Width = tableLayoutPanelRotate.Right + HorizontalSpace;
			groupBoxRotate.Height = tableLayoutPanelRotate.Bottom + VerticalSpace;
			groupBoxRotate.Left = HorizontalSpace;
			groupBoxRotate.Top = VerticalSpace;

			//Offset
			numericTextBoxOffsetX.AdjustSize();
			numericTextBoxOffsetY.AdjustSize();
			tableLayoutPanelOffset.Size = new System.Drawing.Size(0, 0);
			tableLayoutPanelOffset.Left = HorizontalSpace;
			tableLayoutPanelOffset.Top = VerticalSpace + ControlUtility.MeasureStringHeight(groupBoxOffset, groupBoxOffset.Text);
			groupBoxOffset.Width = tableLayoutPanelOffset.Right + HorizontalSpace;
			groupBoxOffset.Height = tableLayoutPanelOffset.Bottom + VerticalSpace;
			groupBoxOffset.Left = HorizontalSpace;
			groupBoxOffset.Top = VerticalSpace;

			// Sizes are settled here for all five group boxes before placement. The four mode
			// boxes then share one spot under the file box, and only one of them is made visible.
			ControlUtility.AdjustMaxWidth(new Control[] { groupBoxFileName, groupBoxOffset, groupBoxAdjust, groupBoxInvert, groupBoxRotate });
			groupBoxFileName.Left = HorizontalSpace;
			groupBoxFileName.Top = VerticalSpace;
			groupBoxOffset.Left = groupBoxFileName.Left;
			groupBoxOffset.Top = groupBoxFileName.Bottom + VerticalSpace;
			groupBoxAdjust.Left = groupBoxFileName.Left;
			groupBoxAdjust.Top = groupBoxFileName.Bottom + VerticalSpace;
			groupBoxInvert.Left = groupBoxFileName.Left;
			groupBoxInvert.Top = groupBoxFileName.Bottom + VerticalSpace;
			groupBoxRotate.Left = groupBoxFileName.Left;
			groupBoxRotate.Top = groupBoxFileName.Bottom + VerticalSpace;

			ControlUtility.AdjustButtonSize(buttonOk);
			ControlUtility.AdjustButtonSize(buttonCancel);
			ControlUtility.AdjustMaxSize(new Control[] { buttonOk, buttonCancel });

			// Every mode box starts hidden and Open starts disabled; the switch turns on the one
			// box for this form type.
			groupBoxAdjust.Visible = false;
			groupBoxInvert.Visible = false;
			groupBoxRotate.Visible = false;
			groupBoxOffset.Visible = false;
			buttonOpen.Enabled = false;
			switch (m_formType) {
			case DxfImportSettingFormType.DxfRead:
				// Cancel is right-aligned to the visible box and OK sits to its left. Example: box
				// Right 330 and buttons 75 wide give Cancel.Left 255 and OK.Left 255 - 85 = 170.
				buttonCancel.Left = groupBoxAdjust.Right - buttonCancel.Width;
				buttonCancel.Top = groupBoxAdjust.Bottom + VerticalSpace;
				buttonOk.Left = buttonCancel.Left - (buttonOk.Width + HorizontalSpace);
				buttonOk.Top = buttonCancel.Top;
				this.groupBoxAdjust.Visible = true;
				buttonOpen.Enabled = true;
				break;
			case DxfImportSettingFormType.Invert:
				buttonCancel.Left = groupBoxInvert.Right - buttonCancel.Width;
				buttonCancel.Top = groupBoxInvert.Bottom + VerticalSpace;
				buttonOk.Left = buttonCancel.Left - (buttonOk.Width + HorizontalSpace);
				buttonOk.Top = buttonCancel.Top;
				this.groupBoxInvert.Visible = true;
				break;
			case DxfImportSettingFormType.Rotate:
				buttonCancel.Left = groupBoxRotate.Right - buttonCancel.Width;
				buttonCancel.Top = groupBoxRotate.Bottom + VerticalSpace;
				buttonOk.Left = buttonCancel.Left - (buttonOk.Width + HorizontalSpace);
				buttonOk.Top = buttonCancel.Top;
				this.groupBoxRotate.Visible = true;
				break;
			case DxfImportSettingFormType.Offset:
				buttonCancel.Left = groupBoxOffset.Right - buttonCancel.Width;
				buttonCancel.Top = groupBoxOffset.Bottom + VerticalSpace;
				buttonOk.Left = buttonCancel.Left - (buttonOk.Width + HorizontalSpace);
				buttonOk.Top = buttonCancel.Top;
				this.groupBoxOffset.Visible = true;
				break;
			}
			// The client area ends one margin past the Cancel button, so it also fits the visible
			// group box, whose right edge Cancel is aligned to.
			this.ClientSize = new System.Drawing.Size(buttonCancel.Right + HorizontalSpace, buttonCancel.Bottom + VerticalSpace);

			//
			// Late bound data write to screen.
			//
			textBoxFileName.Text = this.m_fileName;
			// Saved values are written after layout. Checking a radio button can raise
			// CheckedChanged, which sets the position label text.
			this.checkBoxInvert.Checked = ExecuteInvertLast;
			this.checkBoxRotate.Checked = ExecuteRotateLast;
			this.checkBoxOffset.Checked = ExecuteOffsetLast;
			// Only one coordinate of the saved location is shown, matching the saved axis.
			if (this.m_invertType == DxfInvertType.XPosition) {
				this.radioButtonXInvert.Checked = true;
				this.numericTextBoxPosition.SetValue(m_invertLocation.X);
			} else {
				this.radioButtonYInvert.Checked = true;
				this.numericTextBoxPosition.SetValue(m_invertLocation.Y);
			}
			this.numericTextBoxAngle.SetValue(this.m_rotateAngle);
			this.numericTextBoxCenterX.SetValue(m_rotateCenter.X);
			this.numericTextBoxCenterY.SetValue(m_rotateCenter.Y);
			this.numericTextBoxOffsetX.SetValue(m_offset.X);
			this.numericTextBoxOffsetY.SetValue(m_offset.Y);
		}

		/// <summary>
		/// Runs before the focused control sees the key because KeyPreview is set in
		/// InitializeComponent.
		/// </summary>
		private void DxfImportSettingForm_KeyDown(object sender, KeyEventArgs e) {
			//Instead of TAB key, the cursor moves by the Enter key.
			if (e.KeyCode == Keys.Return) {
				//Move the focus and advance the control with Enter key. (or backward when Shift key is pressed bale.)
				bool forward = !(e.Modifiers == Keys.Shift);

				//Search the kept hierarchy of ContainerControl.
				System.Collections.Generic.List<ContainerControl> containerList = new System.Collections.Generic.List<ContainerControl>();
				// Walks down through nested active containers; inserting at index 0 puts the
				// innermost one first in the list.
				ContainerControl container = this;
				while (container.ActiveControl is ContainerControl) {
					container = (ContainerControl)container.ActiveControl;
					containerList.Insert(0, container); //Since it calls forward from the front child controls in order.
				}
				//The loop that searchs the ContainerControl immediately under the active control from between in its childen control through a list, and carries out SelectNextControl.
				foreach (ContainerControl childContainer in containerList) {
					// wrap is false here, so an inner container returns false at its last control
					// and the loop moves on to the next container out.
					if (childContainer.SelectNextControl(childContainer.ActiveControl, forward, true, true, false)) {
						e.Handled = true;
						return;
					}
				}

				//When the focus does not agree also from which child control, it calls SelectNextControl also to a form.
				this.SelectNextControl(this.ActiveControl, forward, true, true, true);
				// Marking the key handled keeps Enter from also reaching the focused control.
				e.Handled = true;
			}
		}

		private void DxfImportSettingForm_FormClosing(object sender, FormClosingEventArgs e) {
			//Value The read to screen is checked.
			if (this.DialogResult == DialogResult.OK) {
				try {
					//File
					string fileName = textBoxFileName.Text;
					// This check runs for every form type, but only in DxfRead mode is the Open
					// button enabled to change the file name.
					if (fileName == String.Empty) {
						throw new Exception(Resources.ErrorString0013);
					}

					Vector2 invertLocation;
					invertLocation = new Vector2();
					// Any exception from GetValue is turned into a message from resources and
					// reaches the outer catch, ending validation at the first bad box.
					try {
						if (this.radioButtonXInvert.Checked) {
							invertLocation.X = this.numericTextBoxPosition.GetValue();
						} else {
							invertLocation.Y = this.numericTextBoxPosition.GetValue();
						}
					} catch {
						throw new Exception(Resources.ErrorString0127);
					}

					double rotateAngle; 
					// Inputs in hidden group boxes are parsed too; they hold the values Setup
					// wrote, so they fail only if those values cannot be read back.
					try {
						rotateAngle = this.numericTextBoxAngle.GetValue();
					} catch {
						throw new Exception(Resources.ErrorString0128);
					}

					Vector2 rotateCenter;
					rotateCenter = new Vector2();
					try {
						rotateCenter.X = this.numericTextBoxCenterX.GetValue();
						rotateCenter.Y = this.numericTextBoxCenterY.GetValue();
					} catch {
						throw new Exception(Resources.ErrorString0127);
					}

					Vector2 offset;
					offset = new Vector2();
					try {
						offset.X = this.numericTextBoxOffsetX.GetValue();
					} catch {
						throw new Exception(Resources.ErrorString0019);
					}
					// The two offset coordinates are parsed separately so each failure gets its
					// own message.
					try {
						offset.Y = this.numericTextBoxOffsetY.GetValue();
					} catch {
						throw new Exception(Resources.ErrorString0020);
					}

					//
					//It substitutes for a member valiable.
					//
					this.m_fileName = fileName;

					// The axis is read again from the radio buttons, matching the branch used when
					// parsing the position.
					if (this.radioButtonXInvert.Checked) {
						this.m_invertType = DxfInvertType.XPosition;
					} else {
						this.m_invertType = DxfInvertType.YPosition;
					}
					this.m_invertLocation = invertLocation;

					this.m_rotateAngle = rotateAngle;

					this.m_rotateCenter = rotateCenter;

					this.m_offset = offset;

					// Save late bound data.
					FileNameLast = m_fileName;
					// The check boxes are saved as they are for every form type, even when the
					// Adjust box was hidden.
					ExecuteInvertLast = checkBoxInvert.Checked;
					ExecuteRotateLast = checkBoxRotate.Checked;
					ExecuteOffsetLast = checkBoxOffset.Checked;
					InvertTypeLast = m_invertType;
					InvertLocationLast = m_invertLocation;
					RotateAngleLast = m_rotateAngle;
					RotateCenterLast = m_rotateCenter;
					OffsetLast = m_offset;
				} catch (Exception ex) {
					//If a check is NG, it carries out the message and it will not close a dialog.
					MessageBox.Show(ex.Message, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
					// Cancelling the close keeps the dialog open with the user's input still in
					// place so it can be corrected.
					e.Cancel = true;
				}
			}
		}

		private void buttonOpen_Click(object sender, System.EventArgs e) {
			OpenFileDialog openFileDialog = new OpenFileDialog();

			// Starting with an empty name means the dialog does not preselect the current file.
			openFileDialog.FileName = "";
			openFileDialog.Filter =
				Resources.String0001;

			// The text box is read-only, so this handler and the saved value are the only ways its
			// text changes.
			if (openFileDialog.ShowDialog() == DialogResult.OK) {
				//Since pathfile is returned, not only a file name, it get back.
				textBoxFileName.Text = openFileDialog.FileName;
			}
		}

		/// <summary>
		/// Both radio buttons share this handler, so it runs for the button being unchecked and the
		/// one being checked; the label follows the X button's state either way.
		/// </summary>
		private void radioButtonInvert_CheckedChanged(object sender, EventArgs e) {
			//For the display exchange machine
			if (this.radioButtonXInvert.Checked) {
				this.labelPosition.Text = Resources.String0019;
			} else {
				this.labelPosition.Text = Resources.String0020;
			}
		}

		/// <summary>
		/// Releases the unmanaged resources used by the System.Windows.Forms.Form and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing) {
			// components is only disposed when it was created and disposing is true.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// The method about the designer support and does not change the contents with a source editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DxfImportSettingForm));
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.groupBoxOffset = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanelOffset = new System.Windows.Forms.TableLayoutPanel();
			this.labelOffsetXTitle = new System.Windows.Forms.Label();
			this.numericTextBoxOffsetX = new NumericTextBox();
			this.labelOffsetXUnit = new System.Windows.Forms.Label();
			this.labelOffsetYTitle = new System.Windows.Forms.Label();
			this.numericTextBoxOffsetY = new NumericTextBox();
			this.labelOffsetYUnit = new System.Windows.Forms.Label();
			this.groupBoxFileName = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanelFileName = new System.Windows.Forms.TableLayoutPanel();
			this.textBoxFileName = new System.Windows.Forms.TextBox();
			this.buttonOpen = new System.Windows.Forms.Button();
			this.groupBoxRotate = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanelRotate = new System.Windows.Forms.TableLayoutPanel();
			this.labelAngleUnit = new System.Windows.Forms.Label();
			this.labelAngle = new System.Windows.Forms.Label();
			this.labelCenterYUnit = new System.Windows.Forms.Label();
			this.numericTextBoxCenterY = new NumericTextBox();
			this.labelCenterY = new System.Windows.Forms.Label();
			this.labelCenterXUnit = new System.Windows.Forms.Label();
			this.numericTextBoxCenterX = new NumericTextBox();
			this.labelCenterX = new System.Windows.Forms.Label();
			this.numericTextBoxAngle = new NumericTextBox();
			this.groupBoxInvert = new System.Windows.Forms.GroupBox();
			this.radioButtonYInvert = new System.Windows.Forms.RadioButton();
			this.radioButtonXInvert = new System.Windows.Forms.RadioButton();
			this.tableLayoutPanelInvert = new System.Windows.Forms.TableLayoutPanel();
			this.numericTextBoxPosition = new NumericTextBox();
			this.labelPositionUnit = new System.Windows.Forms.Label();
			this.labelPosition = new System.Windows.Forms.Label();
			this.groupBoxAdjust = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanelAdjust = new System.Windows.Forms.TableLayoutPanel();
			this.checkBoxInvert = new System.Windows.Forms.CheckBox();
			this.checkBoxRotate = new System.Windows.Forms.CheckBox();
			this.checkBoxOffset = new System.Windows.Forms.CheckBox();
			this.groupBoxOffset.SuspendLayout();
			this.tableLayoutPanelOffset.SuspendLayout();
			this.groupBoxFileName.SuspendLayout();
			this.tableLayoutPanelFileName.SuspendLayout();
			this.groupBoxRotate.SuspendLayout();
			this.tableLayoutPanelRotate.SuspendLayout();
			this.groupBoxInvert.SuspendLayout();
			this.tableLayoutPanelInvert.SuspendLayout();
			this.groupBoxAdjust.SuspendLayout();
			this.tableLayoutPanelAdjust.SuspendLayout();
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
			// groupBoxOffset
			// 
			this.groupBoxOffset.Controls.Add(this.tableLayoutPanelOffset);
			resources.ApplyResources(this.groupBoxOffset, "groupBoxOffset");
			this.groupBoxOffset.Name = "groupBoxOffset";
			this.groupBoxOffset.TabStop = false;
			// 
			// tableLayoutPanelOffset
			// 
			resources.ApplyResources(this.tableLayoutPanelOffset, "tableLayoutPanelOffset");
			this.tableLayoutPanelOffset.Controls.Add(this.labelOffsetXTitle, 0, 0);
			this.tableLayoutPanelOffset.Controls.Add(this.numericTextBoxOffsetX, 1, 0);
			this.tableLayoutPanelOffset.Controls.Add(this.labelOffsetXUnit, 2, 0);
			this.tableLayoutPanelOffset.Controls.Add(this.labelOffsetYTitle, 0, 1);
			this.tableLayoutPanelOffset.Controls.Add(this.numericTextBoxOffsetY, 1, 1);
			this.tableLayoutPanelOffset.Controls.Add(this.labelOffsetYUnit, 2, 1);
			this.tableLayoutPanelOffset.Name = "tableLayoutPanelOffset";
			// 
			// labelOffsetXTitle
			// 
			resources.ApplyResources(this.labelOffsetXTitle, "labelOffsetXTitle");
			this.labelOffsetXTitle.Name = "labelOffsetXTitle";
			// 
			// numericTextBoxOffsetX
			// 
			resources.ApplyResources(this.numericTextBoxOffsetX, "numericTextBoxOffsetX");
			this.numericTextBoxOffsetX.DecimalDigits = 3;
			this.numericTextBoxOffsetX.IntegerDigits = 4;
			this.numericTextBoxOffsetX.MinusSignEnabled = true;
			this.numericTextBoxOffsetX.Name = "numericTextBoxOffsetX";
			// 
			// labelOffsetXUnit
			// 
			resources.ApplyResources(this.labelOffsetXUnit, "labelOffsetXUnit");
			this.labelOffsetXUnit.Name = "labelOffsetXUnit";
			// 
			// labelOffsetYTitle
			// 
			resources.ApplyResources(this.labelOffsetYTitle, "labelOffsetYTitle");
			this.labelOffsetYTitle.Name = "labelOffsetYTitle";
			// 
			// numericTextBoxOffsetY
			// 
			resources.ApplyResources(this.numericTextBoxOffsetY, "numericTextBoxOffsetY");
			this.numericTextBoxOffsetY.DecimalDigits = 3;
			this.numericTextBoxOffsetY.IntegerDigits = 4;
			this.numericTextBoxOffsetY.MinusSignEnabled = true;
			this.numericTextBoxOffsetY.Name = "numericTextBoxOffsetY";
			// 
			// labelOffsetYUnit
			// 
			resources.ApplyResources(this.labelOffsetYUnit, "labelOffsetYUnit");
			this.labelOffsetYUnit.Name = "labelOffsetYUnit";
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
			// groupBoxRotate
			// 
			this.groupBoxRotate.Controls.Add(this.tableLayoutPanelRotate);
			resources.ApplyResources(this.groupBoxRotate, "groupBoxRotate");
			this.groupBoxRotate.Name = "groupBoxRotate";
			this.groupBoxRotate.TabStop = false;
			// 
			// tableLayoutPanelRotate
			// 
			resources.ApplyResources(this.tableLayoutPanelRotate, "tableLayoutPanelRotate");
			this.tableLayoutPanelRotate.Controls.Add(this.labelAngleUnit, 2, 0);
			this.tableLayoutPanelRotate.Controls.Add(this.labelAngle, 0, 0);
			this.tableLayoutPanelRotate.Controls.Add(this.labelCenterYUnit, 2, 2);
			this.tableLayoutPanelRotate.Controls.Add(this.numericTextBoxCenterY, 1, 2);
			this.tableLayoutPanelRotate.Controls.Add(this.labelCenterY, 0, 2);
			this.tableLayoutPanelRotate.Controls.Add(this.labelCenterXUnit, 2, 1);
			this.tableLayoutPanelRotate.Controls.Add(this.numericTextBoxCenterX, 1, 1);
			this.tableLayoutPanelRotate.Controls.Add(this.labelCenterX, 0, 1);
			this.tableLayoutPanelRotate.Controls.Add(this.numericTextBoxAngle, 1, 0);
			this.tableLayoutPanelRotate.Name = "tableLayoutPanelRotate";
			// 
			// labelAngleUnit
			// 
			resources.ApplyResources(this.labelAngleUnit, "labelAngleUnit");
			this.labelAngleUnit.Name = "labelAngleUnit";
			// 
			// labelAngle
			// 
			resources.ApplyResources(this.labelAngle, "labelAngle");
			this.labelAngle.Name = "labelAngle";
			// 
			// labelCenterYUnit
			// 
			resources.ApplyResources(this.labelCenterYUnit, "labelCenterYUnit");
			this.labelCenterYUnit.Name = "labelCenterYUnit";
			// 
			// numericTextBoxCenterY
			// 
			resources.ApplyResources(this.numericTextBoxCenterY, "numericTextBoxCenterY");
			this.numericTextBoxCenterY.DecimalDigits = 3;
			this.numericTextBoxCenterY.IntegerDigits = 4;
			this.numericTextBoxCenterY.MinusSignEnabled = true;
			this.numericTextBoxCenterY.Name = "numericTextBoxCenterY";
			// 
			// labelCenterY
			// 
			resources.ApplyResources(this.labelCenterY, "labelCenterY");
			this.labelCenterY.Name = "labelCenterY";
			// 
			// labelCenterXUnit
			// 
			resources.ApplyResources(this.labelCenterXUnit, "labelCenterXUnit");
			this.labelCenterXUnit.Name = "labelCenterXUnit";
			// 
			// numericTextBoxCenterX
			// 
			resources.ApplyResources(this.numericTextBoxCenterX, "numericTextBoxCenterX");
			this.numericTextBoxCenterX.DecimalDigits = 3;
			this.numericTextBoxCenterX.IntegerDigits = 4;
			this.numericTextBoxCenterX.MinusSignEnabled = true;
			this.numericTextBoxCenterX.Name = "numericTextBoxCenterX";
			// 
			// labelCenterX
			// 
			resources.ApplyResources(this.labelCenterX, "labelCenterX");
			this.labelCenterX.Name = "labelCenterX";
			// 
			// numericTextBoxAngle
			// 
			resources.ApplyResources(this.numericTextBoxAngle, "numericTextBoxAngle");
			this.numericTextBoxAngle.DecimalDigits = 3;
			this.numericTextBoxAngle.IntegerDigits = 3;
			this.numericTextBoxAngle.MinusSignEnabled = true;
			this.numericTextBoxAngle.Name = "numericTextBoxAngle";
			// 
			// groupBoxInvert
			// 
			this.groupBoxInvert.Controls.Add(this.radioButtonYInvert);
			this.groupBoxInvert.Controls.Add(this.radioButtonXInvert);
			this.groupBoxInvert.Controls.Add(this.tableLayoutPanelInvert);
			resources.ApplyResources(this.groupBoxInvert, "groupBoxInvert");
			this.groupBoxInvert.Name = "groupBoxInvert";
			this.groupBoxInvert.TabStop = false;
			// 
			// radioButtonYInvert
			// 
			resources.ApplyResources(this.radioButtonYInvert, "radioButtonYInvert");
			this.radioButtonYInvert.Name = "radioButtonYInvert";
			this.radioButtonYInvert.UseVisualStyleBackColor = true;
			this.radioButtonYInvert.CheckedChanged += new System.EventHandler(this.radioButtonInvert_CheckedChanged);
			// 
			// radioButtonXInvert
			// 
			resources.ApplyResources(this.radioButtonXInvert, "radioButtonXInvert");
			this.radioButtonXInvert.Checked = true;
			this.radioButtonXInvert.Name = "radioButtonXInvert";
			this.radioButtonXInvert.TabStop = true;
			this.radioButtonXInvert.UseVisualStyleBackColor = true;
			this.radioButtonXInvert.CheckedChanged += new System.EventHandler(this.radioButtonInvert_CheckedChanged);
			// 
			// tableLayoutPanelInvert
			// 
			resources.ApplyResources(this.tableLayoutPanelInvert, "tableLayoutPanelInvert");
			this.tableLayoutPanelInvert.Controls.Add(this.numericTextBoxPosition, 1, 0);
			this.tableLayoutPanelInvert.Controls.Add(this.labelPositionUnit, 2, 0);
			this.tableLayoutPanelInvert.Controls.Add(this.labelPosition, 0, 0);
			this.tableLayoutPanelInvert.Name = "tableLayoutPanelInvert";
			// 
			// numericTextBoxPosition
			// 
			resources.ApplyResources(this.numericTextBoxPosition, "numericTextBoxPosition");
			this.numericTextBoxPosition.DecimalDigits = 3;
			this.numericTextBoxPosition.IntegerDigits = 4;
			this.numericTextBoxPosition.MinusSignEnabled = true;
			this.numericTextBoxPosition.Name = "numericTextBoxPosition";
			// 
			// labelPositionUnit
			// 
			resources.ApplyResources(this.labelPositionUnit, "labelPositionUnit");
			this.labelPositionUnit.Name = "labelPositionUnit";
			// 
			// labelPosition
			// 
			resources.ApplyResources(this.labelPosition, "labelPosition");
			this.labelPosition.Name = "labelPosition";
			// 
			// groupBoxAdjust
			// 
			this.groupBoxAdjust.Controls.Add(this.tableLayoutPanelAdjust);
			resources.ApplyResources(this.groupBoxAdjust, "groupBoxAdjust");
			this.groupBoxAdjust.Name = "groupBoxAdjust";
			this.groupBoxAdjust.TabStop = false;
			// 
			// tableLayoutPanelAdjust
			// 
			resources.ApplyResources(this.tableLayoutPanelAdjust, "tableLayoutPanelAdjust");
			this.tableLayoutPanelAdjust.Controls.Add(this.checkBoxInvert, 0, 0);
			this.tableLayoutPanelAdjust.Controls.Add(this.checkBoxRotate, 0, 1);
			this.tableLayoutPanelAdjust.Controls.Add(this.checkBoxOffset, 0, 2);
			this.tableLayoutPanelAdjust.Name = "tableLayoutPanelAdjust";
			// 
			// checkBoxInvert
			// 
			resources.ApplyResources(this.checkBoxInvert, "checkBoxInvert");
			this.checkBoxInvert.Name = "checkBoxInvert";
			this.checkBoxInvert.UseVisualStyleBackColor = true;
			// 
			// checkBoxRotate
			// 
			resources.ApplyResources(this.checkBoxRotate, "checkBoxRotate");
			this.checkBoxRotate.Name = "checkBoxRotate";
			this.checkBoxRotate.UseVisualStyleBackColor = true;
			// 
			// checkBoxOffset
			// 
			resources.ApplyResources(this.checkBoxOffset, "checkBoxOffset");
			this.checkBoxOffset.Name = "checkBoxOffset";
			this.checkBoxOffset.UseVisualStyleBackColor = true;
			// 
			// DxfImportSettingForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.Controls.Add(this.groupBoxInvert);
			this.Controls.Add(this.groupBoxRotate);
			this.Controls.Add(this.groupBoxAdjust);
			this.Controls.Add(this.groupBoxFileName);
			this.Controls.Add(this.groupBoxOffset);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DxfImportSettingForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DxfImportSettingForm_FormClosing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DxfImportSettingForm_KeyDown);
			this.groupBoxOffset.ResumeLayout(false);
			this.groupBoxOffset.PerformLayout();
			this.tableLayoutPanelOffset.ResumeLayout(false);
			this.tableLayoutPanelOffset.PerformLayout();
			this.groupBoxFileName.ResumeLayout(false);
			this.groupBoxFileName.PerformLayout();
			this.tableLayoutPanelFileName.ResumeLayout(false);
			this.tableLayoutPanelFileName.PerformLayout();
			this.groupBoxRotate.ResumeLayout(false);
			this.groupBoxRotate.PerformLayout();
			this.tableLayoutPanelRotate.ResumeLayout(false);
			this.tableLayoutPanelRotate.PerformLayout();
			this.groupBoxInvert.ResumeLayout(false);
			this.groupBoxInvert.PerformLayout();
			this.tableLayoutPanelInvert.ResumeLayout(false);
			this.tableLayoutPanelInvert.PerformLayout();
			this.groupBoxAdjust.ResumeLayout(false);
			this.groupBoxAdjust.PerformLayout();
			this.tableLayoutPanelAdjust.ResumeLayout(false);
			this.tableLayoutPanelAdjust.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
