/*
 * Shows a fixed-size dialog that asks for an X and Y move distance and returns it through
 * Distance. The constructor builds the controls, creates m_distance, then runs Setup, which
 * positions everything by hand and fills both numeric boxes from m_distance. While the dialog is
 * open, KeyDown turns Enter into focus movement. FormClosing copies the two box values into
 * m_distance only when the dialog closes with OK, and keeps the dialog open if a value cannot be
 * read.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator.Form
{
    public class TranslateForm : System.Windows.Forms.Form
    {
        #region 属性

        /// <summary>
        /// PosXが移動距離のx成分、PosYが移動距離のy成分
        /// </summary>
        public Vector2 Distance
        {
            get
            {
                // Holds the values stored by FormClosing on an OK close; until then, whatever the
                // Vector2 constructor produced.
                return m_distance;
            }
        }

        #endregion

        /// <summary>
        /// メンバ変数をイニシャライズする
        /// </summary>
        public TranslateForm()
        {
            InitializeComponent();

            // Must exist before Setup runs, because Setup reads its X and Y into the text boxes.
            m_distance = new Vector2();

            Setup();
        }        

        /// <summary>
        /// フォームの領域を調整し，表示する。
        /// </summary>
        private void Setup()
        {
            numericTextBoxDistanceX.AdjustSize();
            numericTextBoxDistanceY.AdjustSize();

            // The Right and Bottom of this panel are read just below to size the group box around
            // it.
            tableLayoutPanelDistance.Size = new System.Drawing.Size(0, 0);

            tableLayoutPanelDistance.Left = HorizontalSpace;
            // Adds the measured caption height so the panel sits below the group box title instead
            // of over it.
            tableLayoutPanelDistance.Top = VerticalSpace
                + ControlUtility.MeasureStringHeight(groupBoxDistance, groupBoxDistance.Text);

            groupBoxDistance.Width = tableLayoutPanelDistance.Right + HorizontalSpace;
            groupBoxDistance.Height = tableLayoutPanelDistance.Bottom + VerticalSpace;
            groupBoxDistance.Left = HorizontalSpace;
            groupBoxDistance.Top = VerticalSpace;

            ControlUtility.AdjustButtonSize(buttonOk);
            ControlUtility.AdjustButtonSize(buttonCancel);
            ControlUtility.AdjustMaxSize(new Control[] { buttonOk, buttonCancel });

            // Buttons are right-aligned under the group box with a 10-pixel gap. For example, a
            // group Right of 200 and button widths of 75 give Cancel Left 125 and OK Left 125 -
            // (75 + 10) = 40, and a client width of 200 + 10 = 210.
            buttonCancel.Left = groupBoxDistance.Right - buttonCancel.Width;
            buttonCancel.Top = groupBoxDistance.Bottom + VerticalSpace;
            buttonOk.Left = buttonCancel.Left - (buttonOk.Width + HorizontalSpace);
            buttonOk.Top = buttonCancel.Top;
            this.ClientSize = new System.Drawing.Size(buttonCancel.Right + HorizontalSpace, buttonCancel.Bottom + VerticalSpace);

            numericTextBoxDistanceX.SetValue(m_distance.X);
            numericTextBoxDistanceY.SetValue(m_distance.Y);
        }

        /// <summary>
        /// キーボードのハンドリング<br />
        /// Enterキーでフォーカスの移動<br />
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">キーイベント</param>
        private void TranslateForm_KeyDown(
            object sender
            , KeyEventArgs e
            )
        {
            // Shift+Enter moves focus backward; any other modifier combination moves forward,
            // since the test is exact equality with Keys.Shift.
            if (e.KeyCode == Keys.Enter)
            {
                // Shiftキーが押されていなければ前にフォーカスを移動する
                bool forward = (e.Modifiers != Keys.Shift);

                // コンテナ等の展開を解く
                // 有効なコンテナの親から順に並ぶようにリストに詰める
                List<ContainerControl> parents = new List<ContainerControl>();
                // Walks down the ActiveControl chain from the form. Each nested ContainerControl
                // is inserted at index 0, so the innermost one is tried first. The walk stops at
                // the first active control that is not a ContainerControl.
                for (ContainerControl parent = this;
                    parent.ActiveControl is ContainerControl;
                    )
                {
                    parent = (ContainerControl)parent.ActiveControl;
                    parents.Insert(0, parent);
                }

                // 次のコントロールへフォーカスを移動する
                // 順にフォーカスを移動させ，移動できたときはそのまま抜ける
                // 有効なコンテナでフォーカスの移動に成功したときは true が返る
                foreach (ContainerControl parent in parents)
                {
                    // Arguments mean tab stops only, include nested children, and no wrap. A
                    // container already at its last control returns false, so the search moves
                    // outward to its parent.
                    if (parent.SelectNextControl(
                        parent.ActiveControl
                        , forward
                        , true
                        , true
                        , false
                        ))
                    {
                        // Marking the key handled keeps Enter from reaching the focused control;
                        // KeyPreview, set in InitializeComponent, lets the form see the key first.
                        e.Handled = true;
                        return;
                    }
                }

                // Trueで制御を[親コンテナ]のExternalNextControlにまわす
                this.SelectNextControl(
                    this.ActiveControl
                    , forward
                    , true
                    , true
                    , true
                    );

                // キーイベントはここで打ち止めにする
                e.Handled = true;
            }
        }

        /// <summary>
        /// フォームが閉じられるとき
        /// </summary>
        private void TranslateForm_FormClosing(
            object sender
            , FormClosingEventArgs e
            )
        {
            // buttonOk sets DialogResult to OK, so values are read only for that button; Cancel
            // closes without touching m_distance.
            if (this.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // If Y fails after X succeeded, m_distance.X already holds the new value while
                    // the dialog stays open.
                    m_distance.X = numericTextBoxDistanceX.GetValue();
                    m_distance.Y = numericTextBoxDistanceY.GetValue();
                }
                catch
                {
                    MessageBox.Show(
                      Properties.Resources.ErrorString0022
                    , Properties.Resources.String0054
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Error
                        );
                    // Any exception from GetValue lands here, and cancelling the close lets the
                    // user correct the value.
                    e.Cancel = true;
                }
            }
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(
            bool disposing
            )
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // フィールド
        /// <summary>横方向の間隔</summary>
        private const int HorizontalSpace = 10;
        /// <summary>縦方向の間隔</summary>
        private const int VerticalSpace = 10;
        /// <summary>
        /// Result of the dialog, written only in FormClosing and exposed by Distance.
        /// </summary>
        private Vector2 m_distance;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TranslateForm));
            this.groupBoxDistance = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelDistance = new System.Windows.Forms.TableLayoutPanel();
            this.labelDistanceYUnit = new System.Windows.Forms.Label();
            this.numericTextBoxDistanceY = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.labelDistanceX = new System.Windows.Forms.Label();
            this.labelDistanceY = new System.Windows.Forms.Label();
            this.numericTextBoxDistanceX = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.labelDistanceXUnit = new System.Windows.Forms.Label();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxDistance.SuspendLayout();
            this.tableLayoutPanelDistance.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxDistance
            // 
            this.groupBoxDistance.Controls.Add(this.tableLayoutPanelDistance);
            resources.ApplyResources(this.groupBoxDistance, "groupBoxDistance");
            this.groupBoxDistance.Name = "groupBoxDistance";
            this.groupBoxDistance.TabStop = false;
            // 
            // tableLayoutPanelDistance
            // 
            resources.ApplyResources(this.tableLayoutPanelDistance, "tableLayoutPanelDistance");
            this.tableLayoutPanelDistance.Controls.Add(this.labelDistanceYUnit, 2, 1);
            this.tableLayoutPanelDistance.Controls.Add(this.numericTextBoxDistanceY, 1, 1);
            this.tableLayoutPanelDistance.Controls.Add(this.labelDistanceX, 0, 0);
            this.tableLayoutPanelDistance.Controls.Add(this.labelDistanceY, 0, 1);
            this.tableLayoutPanelDistance.Controls.Add(this.numericTextBoxDistanceX, 1, 0);
            this.tableLayoutPanelDistance.Controls.Add(this.labelDistanceXUnit, 2, 0);
            this.tableLayoutPanelDistance.Name = "tableLayoutPanelDistance";
            // 
            // labelDistanceYUnit
            // 
            resources.ApplyResources(this.labelDistanceYUnit, "labelDistanceYUnit");
            this.labelDistanceYUnit.Name = "labelDistanceYUnit";
            // 
            // numericTextBoxDistanceY
            // 
            resources.ApplyResources(this.numericTextBoxDistanceY, "numericTextBoxDistanceY");
            this.numericTextBoxDistanceY.DecimalDigits = 3;
            this.numericTextBoxDistanceY.IntegerDigits = 4;
            this.numericTextBoxDistanceY.MinusSignEnabled = true;
            this.numericTextBoxDistanceY.Name = "numericTextBoxDistanceY";
            // 
            // labelDistanceX
            // 
            resources.ApplyResources(this.labelDistanceX, "labelDistanceX");
            this.labelDistanceX.Name = "labelDistanceX";
            // 
            // labelDistanceY
            // 
            resources.ApplyResources(this.labelDistanceY, "labelDistanceY");
            this.labelDistanceY.Name = "labelDistanceY";
            // 
            // numericTextBoxDistanceX
            // 
            resources.ApplyResources(this.numericTextBoxDistanceX, "numericTextBoxDistanceX");
            this.numericTextBoxDistanceX.DecimalDigits = 3;
            this.numericTextBoxDistanceX.IntegerDigits = 4;
            this.numericTextBoxDistanceX.MinusSignEnabled = true;
            this.numericTextBoxDistanceX.Name = "numericTextBoxDistanceX";
            // 
            // labelDistanceXUnit
            // 
            resources.ApplyResources(this.labelDistanceXUnit, "labelDistanceXUnit");
            this.labelDistanceXUnit.Name = "labelDistanceXUnit";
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
            // TranslateForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.groupBoxDistance);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TranslateForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TranslateForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TranslateForm_KeyDown);
            this.groupBoxDistance.ResumeLayout(false);
            this.groupBoxDistance.PerformLayout();
            this.tableLayoutPanelDistance.ResumeLayout(false);
            this.tableLayoutPanelDistance.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBoxDistance;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDistance;
        private System.Windows.Forms.Label labelDistanceX;
        private System.Windows.Forms.Label labelDistanceY;
        private System.Windows.Forms.Label labelDistanceYUnit;
        /// <summary>
        /// Both numeric boxes accept up to 4 integer digits, 3 decimal digits and a minus sign, as
        /// set in InitializeComponent.
        /// </summary>
        private NumericTextBox numericTextBoxDistanceY;
        private NumericTextBox numericTextBoxDistanceX;
        private System.Windows.Forms.Label labelDistanceXUnit;
        #endregion
    }
}
