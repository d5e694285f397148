/*
 * A modal dialog that asks for a rotation angle, a rotation-centre mode and an optional centre
 * coordinate. The constructor seeds the instance fields from static "last" values, and Setup
 * positions every control by hand and loads those values into the inputs. When the dialog closes
 * with OK, the FormClosing handler reads the inputs back into the instance fields and the statics,
 * so the next dialog opens with the last accepted settings. If an input fails to read, the handler
 * shows an error and keeps the dialog open. Return moves focus through the nested containers
 * instead of closing the dialog, and the radio buttons enable the coordinate table only in the
 * Specified mode.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;

namespace BranoFen.Windows.SelGenerator.Form
{
    /// <summary>
    /// 座標回転設定ダイアログ
    /// </summary>
    public class RotateForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// 回転角度
        /// </summary>
        public static double AngleLast = 0.0;

        /// <summary>
        /// 回転中心モード
        /// </summary>
        public static RotateCenterType CenterTypeLast = RotateCenterType.Specified;

        /// <summary>
        /// 回転中心座標
        /// </summary>
        public static Vector2 CenterLocationLast = default(Vector2);

        /// <summary>
        /// 垂直方向の空白
        /// </summary>
        private const int VerticalSpace = 10;

        /// <summary>
        /// 水平方向の空白
        /// </summary>
        private const int HorizontalSpace = 10;

        /// <summary>
        /// 回転中心モード
        /// </summary>
        private RotateCenterType m_centerType;
        /// <summary>
        /// 回転角度
        /// </summary>
        private double m_angle;
        /// <summary>
        /// 回転中心座標
        /// </summary>
        private Vector2 m_center;

        /// <summary>
        /// 回転中心モード
        /// </summary>
        public enum RotateCenterType
        {
            /// <summary>
            /// 開始点
            /// </summary>
            Start = 0,
            /// <summary>
            /// 中心
            /// </summary>
            Center = 1,
            /// <summary>
            /// 中心（形状選択）
            /// </summary>
            CenterSelectShape = 2,
            /// <summary>
            /// 指定座標
            /// </summary>
            Specified = 3
        };

        /// <summary>
        /// 回転中心モードを取得する
        /// </summary>
        public RotateCenterType CenterType
        {
            // Holds the seeded value until an OK close succeeds, so after Cancel it still reports
            // the value the dialog opened with.
            get { return (this.m_centerType); }
        }

        /// <summary>
        /// 回転角度を取得する
        /// </summary>
        public double Angle
        {
            get { return (this.m_angle); }
        }

        /// <summary>
        /// 回転中心座標を取得する
        /// </summary>
        public Vector2 CenterLocation
        {
            // Updated on close only when the Specified mode is chosen; for the other modes it
            // keeps the coordinate loaded from CenterLocationLast.
            get { return (this.m_center); }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RotateForm()
        {
            // Must run first because Setup and the field seeding below read and write the controls
            // it creates.
            this.InitializeComponent();

            // Copies the statics written by the last successful OK close, so a newly opened dialog
            // shows the previous settings.
            this.m_angle = RotateForm.AngleLast;
            this.m_center = RotateForm.CenterLocationLast;
            this.m_centerType = RotateForm.CenterTypeLast;

            // Setup uses m_angle, m_center and m_centerType, so it must run after they are seeded.
            this.Setup();
        }

        /// <summary>
        /// セットアップ
        /// </summary>
        private void Setup()
        {
            // 回転角度設定グループテキストボックスのサイズ調整
            this.numericTextBoxAngle.AdjustSize();

            // 回転角度設定グループ
            this.tableLayoutPanelAngle.Size = new Size(0, 0);
            // The table is set to zero size just above, then placed inside the group box before
            // the box is sized around it.
            this.tableLayoutPanelAngle.Left = RotateForm.HorizontalSpace;
            // The table sits below the group caption. For example, a caption 12 px high gives Top
            // = 10 + 12 = 22.
            this.tableLayoutPanelAngle.Top
                = RotateForm.VerticalSpace + ControlUtility.MeasureStringHeight(this.groupBoxAngle, this.groupBoxAngle.Text);

            // Sizes the group box to wrap the table, leaving a 10 px margin to the right and
            // below.
            this.groupBoxAngle.Width = this.tableLayoutPanelAngle.Right + RotateForm.HorizontalSpace;
            this.groupBoxAngle.Height = this.tableLayoutPanelAngle.Bottom + RotateForm.VerticalSpace;

            // 回転中心設定グループテキストボックスのサイズ調整
            this.numericTextBoxCenterX.AdjustSize();
            // Both coordinate boxes are adjusted before the centre table is measured, because the
            // group width is derived from the table's right edge.
            this.numericTextBoxCenterY.AdjustSize();

            // 回転中心設定グループ
            this.radioButtonStart.Left = RotateForm.HorizontalSpace;
            // Same caption offset as the angle table: the first radio button starts below the
            // group caption plus 10 px.
            this.radioButtonStart.Top
                = ControlUtility.MeasureStringHeight(this.groupBoxCenter, this.groupBoxCenter.Text) + RotateForm.VerticalSpace;
            // Each following radio button shares the first one's left edge and sits 10 px below
            // the previous one's bottom.
            this.radioButtonCenter.Left = this.radioButtonStart.Left;
            this.radioButtonCenter.Top = this.radioButtonStart.Bottom + RotateForm.VerticalSpace;
            this.radioButtonCenterSelectShape.Left = this.radioButtonStart.Left;
            this.radioButtonCenterSelectShape.Top = this.radioButtonCenter.Bottom + RotateForm.VerticalSpace;
            this.radioButtonSpecified.Left = this.radioButtonStart.Left;
            this.radioButtonSpecified.Top = this.radioButtonCenterSelectShape.Bottom + RotateForm.VerticalSpace;
            this.tableLayoutPanelCenter.Size = new Size(0, 0);
            // The coordinate table is indented a further 10 px beyond the radio buttons (Left 20)
            // and placed under the last radio button it belongs to.
            this.tableLayoutPanelCenter.Left = this.radioButtonStart.Left + RotateForm.HorizontalSpace;
            this.tableLayoutPanelCenter.Top = this.radioButtonSpecified.Bottom + RotateForm.VerticalSpace;

            // Takes the largest right edge among the four radio buttons and the table, so the
            // group box fits its widest child.
            int right = 0;
            right = Math.Max(right, this.radioButtonStart.Right);
            right = Math.Max(right, this.radioButtonCenter.Right);
            right = Math.Max(right, this.radioButtonCenterSelectShape.Right);
            right = Math.Max(right, this.radioButtonSpecified.Right);
            right = Math.Max(right, this.tableLayoutPanelCenter.Right);

            this.groupBoxCenter.Width = right + RotateForm.HorizontalSpace;
            // The table is the lowest child, so its bottom sets the group height.
            this.groupBoxCenter.Height = this.tableLayoutPanelCenter.Bottom + RotateForm.VerticalSpace;

            // 回転角度設定グループと回転中心設定グループの横幅調整
            this.groupBoxAngle.Width = Math.Max(this.groupBoxAngle.Width, this.groupBoxCenter.Width);
            // Both group boxes take the wider of the two widths, so their edges line up in a
            // single column.
            this.groupBoxCenter.Width = this.groupBoxAngle.Width;

            // 回転角度設定グループと回転中心設定グループの配置
            this.groupBoxAngle.Left = RotateForm.HorizontalSpace;
            this.groupBoxAngle.Top = RotateForm.VerticalSpace;
            this.groupBoxCenter.Left = this.groupBoxAngle.Left;
            // The centre group is stacked 10 px below the angle group.
            this.groupBoxCenter.Top = this.groupBoxAngle.Bottom + RotateForm.VerticalSpace;

            // ボタン調整
            ControlUtility.AdjustButtonSize(this.buttonOk);
            ControlUtility.AdjustButtonSize(this.buttonCancel);
            // Each button is sized on its own first, then both are passed together to
            // AdjustMaxSize.
            ControlUtility.AdjustMaxSize(new Control[] { this.buttonOk, this.buttonCancel });

            // ボタン設定
            this.buttonCancel.Left = this.groupBoxCenter.Right - this.buttonCancel.Width;
            // Cancel is right-aligned with the group boxes, directly below them.
            this.buttonCancel.Top = this.groupBoxCenter.Bottom + RotateForm.VerticalSpace;
            // OK sits left of Cancel with a 10 px gap. For example, Cancel.Left 200 and OK width
            // 75 give OK.Left = 200 − 85 = 115.
            this.buttonOk.Left = this.buttonCancel.Left - (this.buttonOk.Width + RotateForm.HorizontalSpace);
            this.buttonOk.Top = this.buttonCancel.Top;

            // ダイアログサイズ設定
            this.ClientSize = new Size(
                (this.buttonCancel.Right + RotateForm.VerticalSpace),
                (this.buttonCancel.Bottom + RotateForm.HorizontalSpace));

            // 回転角度設定グループ
            this.numericTextBoxAngle.SetValue(this.m_angle);

            // 回転中心設定グループ
            this.numericTextBoxCenterX.SetValue(this.m_center.X);
            // The coordinates are loaded whatever the mode, so switching to Specified shows the
            // last stored point.
            this.numericTextBoxCenterY.SetValue(this.m_center.Y);
            // Checking a button fires the shared CheckedChanged handler, which sets the coordinate
            // table's enabled state; the default branch also covers any undefined enum value.
            switch (this.m_centerType)
            {
                case RotateCenterType.Start:
                    this.radioButtonStart.Checked = true;
                    break;
                case RotateCenterType.Center:
                    this.radioButtonCenter.Checked = true;
                    break;
                case RotateCenterType.CenterSelectShape:
                    this.radioButtonCenterSelectShape.Checked = true;
                    break;
                default:
                    this.radioButtonSpecified.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// キー押し下げイベントハンドラ
        /// Returnキー押下でフォーカス移動
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント</param>
        private void RotateForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Return キー以外は何もしない
            if (e.KeyCode != System.Windows.Forms.Keys.Return)
            {
                // Other keys are left unhandled, so they reach the focused control as usual.
                return;
            }

            // 方向
            bool forward = (e.Modifiers != Keys.Shift);

            // アクティブコントロールの親から
            // 親がContainerControlの限り順にたどってフォーカスを持たせるコントロールを探す
            List<ContainerControl> list = new List<ContainerControl>();

            // Walks down the ActiveControl chain through nested containers. Insert(0) puts the
            // deepest container first in the list; the form itself is not added.
            ContainerControl control = this;
            while (control.ActiveControl is ContainerControl)
            {
                control = (ContainerControl)control.ActiveControl;
                list.Insert(0, control);
            }

            foreach (ContainerControl c in list)
            {
                // Wrapping is off here, so at the end of a container this returns false and the
                // next container outward is tried.
                if (c.SelectNextControl(c.ActiveControl, forward, true, true, false))
                {
                    e.Handled = true;
                    return;
                }
            }

            // 見当たらない場合はもう一度最上位階層から探す
            // if not found, search ContainerControl in a highest hierarchy to find again
            this.SelectNextControl(this.ActiveControl, forward, true, true, true);

            // Marks Return as handled even after the form-level fallback, which wraps.
            // InitializeComponent sets no AcceptButton, so Return moves focus rather than
            // confirming.
            e.Handled = true;
        }

        /// <summary>
        /// Closingイベントハンドラ
        /// 値を取得
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント</param>
        private void RotateForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelは設定値を返さない
            if (this.DialogResult == DialogResult.OK)
            {
                // Reading a text box can throw on input it cannot convert; the catch below handles
                // every value read in this block.
                try
                {
                    // 回転角度
                    this.m_angle = this.numericTextBoxAngle.GetValue();

                    // 回転中心モード
                    if (this.radioButtonStart.Checked)
                    {
                        this.m_centerType = RotateCenterType.Start;
                    }
                    else if (this.radioButtonCenter.Checked)
                    {
                        this.m_centerType = RotateCenterType.Center;
                    }
                    else if (this.radioButtonCenterSelectShape.Checked)
                    {
                        this.m_centerType = RotateCenterType.CenterSelectShape;
                    }
                    else
                    {
                        // Only the Specified mode reads the coordinate boxes; the other modes
                        // leave m_center as it was seeded.
                        this.m_centerType = RotateCenterType.Specified;
                        // 回転中心座標
                        this.m_center.X = this.numericTextBoxCenterX.GetValue();
                        this.m_center.Y = this.numericTextBoxCenterY.GetValue();
                    }

                    // The statics are written only after every read succeeds, so a failed read
                    // leaves the last accepted settings in place.
                    RotateForm.AngleLast = this.m_angle;
                    RotateForm.CenterLocationLast = this.m_center;
                    RotateForm.CenterTypeLast = this.m_centerType;
                }
                catch
                {
                    MessageBox.Show(Resources.ErrorString0022, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Cancelling the close keeps the dialog open so the user can correct the value
                    // and press OK again.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 中心設定のラジオボタンの選択が変更された
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント</param>
        private void radioButtonStart_CheckedChanged(object sender, EventArgs e)
        {
            // All four radio buttons share this handler, wired in InitializeComponent, so it
            // reruns for whichever button gains or loses the check. The coordinate inputs are
            // editable only while Specified is checked.
            this.tableLayoutPanelCenter.Enabled = this.radioButtonSpecified.Checked;
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose and only if it was
            // created.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources
                = new System.ComponentModel.ComponentResourceManager(typeof(RotateForm));
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.groupBoxAngle = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelAngle = new System.Windows.Forms.TableLayoutPanel();
            this.labelAngle = new System.Windows.Forms.Label();
            this.numericTextBoxAngle = new NumericTextBox();
            this.labelAngleUnit = new System.Windows.Forms.Label();
            this.groupBoxCenter = new System.Windows.Forms.GroupBox();
            this.radioButtonCenterSelectShape = new System.Windows.Forms.RadioButton();
            this.radioButtonSpecified = new System.Windows.Forms.RadioButton();
            this.radioButtonCenter = new System.Windows.Forms.RadioButton();
            this.radioButtonStart = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanelCenter = new System.Windows.Forms.TableLayoutPanel();
            this.labelCenterY = new System.Windows.Forms.Label();
            this.numericTextBoxCenterY = new NumericTextBox();
            this.labelCenterYUnit = new System.Windows.Forms.Label();
            this.labelCenterX = new System.Windows.Forms.Label();
            this.numericTextBoxCenterX = new NumericTextBox();
            this.labelCenterXUnit = new System.Windows.Forms.Label();
            this.groupBoxAngle.SuspendLayout();
            this.tableLayoutPanelAngle.SuspendLayout();
            this.groupBoxCenter.SuspendLayout();
            this.tableLayoutPanelCenter.SuspendLayout();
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
            // groupBoxAngle
            // 
            this.groupBoxAngle.Controls.Add(this.tableLayoutPanelAngle);
            resources.ApplyResources(this.groupBoxAngle, "groupBoxAngle");
            this.groupBoxAngle.Name = "groupBoxAngle";
            this.groupBoxAngle.TabStop = false;
            // 
            // tableLayoutPanelAngle
            // 
            resources.ApplyResources(this.tableLayoutPanelAngle, "tableLayoutPanelAngle");
            this.tableLayoutPanelAngle.Controls.Add(this.labelAngle, 0, 0);
            this.tableLayoutPanelAngle.Controls.Add(this.numericTextBoxAngle, 1, 0);
            this.tableLayoutPanelAngle.Controls.Add(this.labelAngleUnit, 2, 0);
            this.tableLayoutPanelAngle.Name = "tableLayoutPanelAngle";
            // 
            // labelAngle
            // 
            resources.ApplyResources(this.labelAngle, "labelAngle");
            this.labelAngle.Name = "labelAngle";
            // 
            // numericTextBoxAngle
            // 
            resources.ApplyResources(this.numericTextBoxAngle, "numericTextBoxAngle");
            this.numericTextBoxAngle.DecimalDigits = 3;
            this.numericTextBoxAngle.IntegerDigits = 3;
            this.numericTextBoxAngle.MinusSignEnabled = true;
            this.numericTextBoxAngle.Name = "numericTextBoxAngle";
            // 
            // labelAngleUnit
            // 
            resources.ApplyResources(this.labelAngleUnit, "labelAngleUnit");
            this.labelAngleUnit.Name = "labelAngleUnit";
            // 
            // groupBoxCenter
            // 
            this.groupBoxCenter.Controls.Add(this.radioButtonCenterSelectShape);
            this.groupBoxCenter.Controls.Add(this.radioButtonSpecified);
            this.groupBoxCenter.Controls.Add(this.radioButtonCenter);
            this.groupBoxCenter.Controls.Add(this.radioButtonStart);
            this.groupBoxCenter.Controls.Add(this.tableLayoutPanelCenter);
            resources.ApplyResources(this.groupBoxCenter, "groupBoxCenter");
            this.groupBoxCenter.Name = "groupBoxCenter";
            this.groupBoxCenter.TabStop = false;
            // 
            // radioButtonCenterSelectShape
            // 
            resources.ApplyResources(this.radioButtonCenterSelectShape, "radioButtonCenterSelectShape");
            this.radioButtonCenterSelectShape.Name = "radioButtonCenterSelectShape";
            this.radioButtonCenterSelectShape.TabStop = true;
            this.radioButtonCenterSelectShape.UseVisualStyleBackColor = true;
            this.radioButtonCenterSelectShape.CheckedChanged += new System.EventHandler(this.radioButtonStart_CheckedChanged);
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
            // tableLayoutPanelCenter
            // 
            resources.ApplyResources(this.tableLayoutPanelCenter, "tableLayoutPanelCenter");
            this.tableLayoutPanelCenter.Controls.Add(this.labelCenterY, 0, 1);
            this.tableLayoutPanelCenter.Controls.Add(this.numericTextBoxCenterY, 1, 1);
            this.tableLayoutPanelCenter.Controls.Add(this.labelCenterYUnit, 2, 1);
            this.tableLayoutPanelCenter.Controls.Add(this.labelCenterX, 0, 0);
            this.tableLayoutPanelCenter.Controls.Add(this.numericTextBoxCenterX, 1, 0);
            this.tableLayoutPanelCenter.Controls.Add(this.labelCenterXUnit, 2, 0);
            this.tableLayoutPanelCenter.Name = "tableLayoutPanelCenter";
            // 
            // labelCenterY
            // 
            resources.ApplyResources(this.labelCenterY, "labelCenterY");
            this.labelCenterY.Name = "labelCenterY";
            // 
            // numericTextBoxCenterY
            // 
            resources.ApplyResources(this.numericTextBoxCenterY, "numericTextBoxCenterY");
            this.numericTextBoxCenterY.DecimalDigits = 3;
            this.numericTextBoxCenterY.IntegerDigits = 4;
            this.numericTextBoxCenterY.MinusSignEnabled = true;
            this.numericTextBoxCenterY.Name = "numericTextBoxCenterY";
            // 
            // labelCenterYUnit
            // 
            resources.ApplyResources(this.labelCenterYUnit, "labelCenterYUnit");
            this.labelCenterYUnit.Name = "labelCenterYUnit";
            // 
            // labelCenterX
            // 
            resources.ApplyResources(this.labelCenterX, "labelCenterX");
            this.labelCenterX.Name = "labelCenterX";
            // 
            // numericTextBoxCenterX
            // 
            resources.ApplyResources(this.numericTextBoxCenterX, "numericTextBoxCenterX");
            this.numericTextBoxCenterX.DecimalDigits = 3;
            this.numericTextBoxCenterX.IntegerDigits = 4;
            this.numericTextBoxCenterX.MinusSignEnabled = true;
            this.numericTextBoxCenterX.Name = "numericTextBoxCenterX";
            // 
            // labelCenterXUnit
            // 
            resources.ApplyResources(this.labelCenterXUnit, "labelCenterXUnit");
            this.labelCenterXUnit.Name = "labelCenterXUnit";
            // 
            // RotateForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.groupBoxCenter);
            this.Controls.Add(this.groupBoxAngle);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RotateForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RotateForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RotateForm_KeyDown);
            this.groupBoxAngle.ResumeLayout(false);
            this.groupBoxAngle.PerformLayout();
            this.tableLayoutPanelAngle.ResumeLayout(false);
            this.tableLayoutPanelAngle.PerformLayout();
            this.groupBoxCenter.ResumeLayout(false);
            this.groupBoxCenter.PerformLayout();
            this.tableLayoutPanelCenter.ResumeLayout(false);
            this.tableLayoutPanelCenter.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// component container
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// キャンセルボタン
        /// cancel button
        /// </summary>
        private Button buttonCancel;

        /// <summary>
        /// OKボタン
        /// OK button
        /// </summary>
        private Button buttonOk;

        /// <summary>
        /// 回転中心設定グループボックス
        /// rotation center setting groupbox.
        /// </summary>
        private GroupBox groupBoxCenter;

        /// <summary>
        /// 回転角度設定テーブル
        /// rotation angle setting table.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelAngle;

        /// <summary>
        /// 回転角度設定ラベル
        /// rotation angle setting label.
        /// </summary>
        private Label labelAngle;

        /// <summary>
        /// 回転角度設定テキストボックス(数値入力機能付き)
        /// rotation angle setting text (numerical input function.)
        /// </summary>
        private NumericTextBox numericTextBoxAngle;

        /// <summary>
        /// 回転角度単位ラベル
        /// rotation angle unit label.
        /// </summary>
        private Label labelAngleUnit;

        /// <summary>
        /// 回転中心座標設定テーブル
        /// rotation center coordinate setting table.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelCenter;

        /// <summary>
        ///  回転中心座標Y値設定ラベル
        ///  rotation center coordinate Y-value setting label.
        /// </summary>
        private Label labelCenterY;

        /// <summary>
        /// 回転中心座標Y値設定テキストボックス (数値入力機能付き)
        /// rotation center coordinate Y-value setting text (numerical input function)
        /// </summary>
        private NumericTextBox numericTextBoxCenterY;

        /// <summary>
        /// 回転中心座標Y値単位ラベル
        /// rotation center coordinate Y-value unit label
        /// </summary>
        private Label labelCenterYUnit;

        /// <summary>
        /// 回転中心座標X値設定ラベル
        /// rotation center coordinate X-value setting label
        /// </summary>
        private Label labelCenterX;

        /// <summary>
        /// 回転中心座標X値設定テキストボックス (数値入力機能付き)
        /// rotation center coordinate X-value setting text (numerical input function)
        /// </summary>
        private NumericTextBox numericTextBoxCenterX;

        /// <summary>
        /// 回転中心座標X値単位ラベル
        /// rotation center coordinate X-value unit label
        /// </summary>
        private Label labelCenterXUnit;

        /// <summary>
        /// 回転中心の指定-指定座標選択ラジオボタン
        /// rotation center specification - specified coordinate radio button
        /// </summary>
        private RadioButton radioButtonSpecified;

        /// <summary>
        /// 回転中心の指定-中心選択ラジオボタン
        /// rotation center specification - center radio button
        /// </summary>
        private RadioButton radioButtonCenter;

        /// <summary>
        /// 回転中心の指定-開始点選択ラジオボタン
        /// rotation center specification - start point radio button
        /// </summary>
        private RadioButton radioButtonStart;

        /// <summary>
        /// 回転角度設定グループ
        /// rotation angle setting group
        /// </summary>
        private GroupBox groupBoxAngle;

        /// <summary>
        /// Radio button for the CenterSelectShape mode; like the other three, its CheckedChanged is
        /// wired to radioButtonStart_CheckedChanged.
        /// </summary>
        private RadioButton radioButtonCenterSelectShape;
    }
}
