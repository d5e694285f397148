/*
 * Edits one motion command in a modal dialog. The constructor first removes the tab pages that do
 * not fit the robot type in Settings.SelGeneratorSpecification. It then fills each remaining page
 * from the passed ActionBase and Project, sizes the tab control to the largest page content and
 * places the OK and Cancel buttons under it. While the user edits, the check boxes, radio buttons,
 * pictures and combo boxes run handlers that keep enable states, picture borders and the
 * anti-stringing pattern list in step. On an OK close, FormClosing calls SetInputDataToInstance,
 * which reads each page still present, validates it and writes it into the action; if that throws,
 * the message is shown and the dialog stays open. Two static fields carry the last tab index and
 * the last pattern combo index from one dialog to the next, and two properties hand the chosen
 * pattern number and the pattern dictionary back to the caller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using BranoFen.Windows.AllProject;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Action;
using BranoFen.Windows.SelGenerator.Form;
using BranoFen.Windows.SelGenerator.Properties;
using BranoFen.Windows.SelGenerator.Sel;

namespace BranoFen.Windows.SelGenerator.Form
{
    public partial class ActionEditForm : System.Windows.Forms.Form
    {
        private const int HorizontalSpace = 10; //水平方向の間隔
        private const int VerticalSpace = 10;  //垂直方向の間隔
        /// <summary>
        /// Shared by every instance for the life of the process. FormClosing stores the selected
        /// tab here on every close and the private constructor restores it, so the next dialog
        /// opens on the same tab index. The index is taken after tab pages have been removed, so it
        /// counts positions in the trimmed tab list.
        /// </summary>
        private static int? LastSelectedIndexTabPageTabControl = null;
        /// <summary>
        /// Fallback index for the anti-stringing combo, used when the new-pattern item is picked
        /// but no pattern gets created. SetupDispensePage resets it right after clearing the items,
        /// and the combo's SelectedIndexChanged handler overwrites it on every change.
        /// </summary>
        private static int? LastSelectedIndexPreventStringMovement = null;
        private readonly int m_index;
        /// <summary>
        /// The command being edited. SetInputDataToInstance writes the edited values into this
        /// object through its properties and SetPosition, and the Setup methods read their initial
        /// values from it.
        /// </summary>
        private readonly ActionBase m_action;
        /// <summary>
        /// Source of the axis pattern and of the dispensing, soldering and screw-tightening
        /// specifications. The Setup methods read it, and the new-pattern dialog receives its axis
        /// pattern.
        /// </summary>
        private Project m_project;

        /// <summary>
        /// Dictionary copied from the project in SetupDispensePage: the point pattern set for point
        /// moves, the line set otherwise. The same instance is handed to the new-pattern dialog,
        /// and it stays null when the dispensing tab was removed.
        /// </summary>
        public SortedDictionary<int, DispensingSpecification.PatternInfo> DispensingPatternInfoListCopy
        {
            get
            {
                return m_DispensingPatternInfoListCopy;
            }
        }

        /// <summary>
        /// Pattern number picked in the anti-stringing combo. It is set while the combo is filled,
        /// after a new pattern is created and, when dispensing is on, by SetInputDataToInstance.
        /// Null stands for no pattern, which is combo index 0.
        /// </summary>
        public int? DispensingPatternNumber
        {
            get
            {
                return m_dispensingPatternNumber;
            }
        }
        /// <summary>
        /// The sixteen cleaning combos in display order. Element i is loaded from and saved to
        /// SolderingData.CleaningProcessList[i], so this order must match the layout rows 1 to 16.
        /// </summary>
        private ComboBox[] m_comboBoxesIronTipCleaningProcess;
        private SortedDictionary<int, DispensingSpecification.PatternInfo> m_DispensingPatternInfoListCopy;
        private int? m_dispensingPatternNumber;

        /// <summary>
        /// Builds the controls, removes the pages that do not belong to the configured robot type,
        /// then restores the last tab index. Being private, it is reached only through the public
        /// constructor, which goes on to load an action.
        /// </summary>
        private ActionEditForm()
        {
            this.InitializeComponent();
            // Kept as an array so the cleaning setup and save loops can reach each combo by index
            // 0 to 15.
            this.m_comboBoxesIronTipCleaningProcess = new ComboBox[]
            {
                this.comboBoxIronTipCleaningProcess1, this.comboBoxIronTipCleaningProcess2,
                this.comboBoxIronTipCleaningProcess3, this.comboBoxIronTipCleaningProcess4,
                this.comboBoxIronTipCleaningProcess5, this.comboBoxIronTipCleaningProcess6,
                this.comboBoxIronTipCleaningProcess7, this.comboBoxIronTipCleaningProcess8,
                this.comboBoxIronTipCleaningProcess9, this.comboBoxIronTipCleaningProcess10,
                this.comboBoxIronTipCleaningProcess11, this.comboBoxIronTipCleaningProcess12,
                this.comboBoxIronTipCleaningProcess13, this.comboBoxIronTipCleaningProcess14,
                this.comboBoxIronTipCleaningProcess15, this.comboBoxIronTipCleaningProcess16,
            };
            //ロボットタイプにより、各タブページの表示/非表示を制御する
            switch (Settings.SelGeneratorSpecification)
            {
                // A specification not named in this switch matches no case and keeps all six
                // pages. The vertex and arch pages are never removed, so their setup always runs.
                case SelGeneratorSpecification.Dispensing:      //ディスペンサ
                    // Each removal makes the matching Contains check in the public constructor
                    // false, which skips both the setup and the save code for that page.
                    this.tabControl.TabPages.Remove(this.tabPageSoldering);
                    this.tabControl.TabPages.Remove(this.tabPageIronTipCleaning);
                    this.tabControl.TabPages.Remove(this.tabPageScrewTightening);
                    break;
                case SelGeneratorSpecification.Soldering:      //はんだ付け
                    this.tabControl.TabPages.Remove(this.tabPageDispensing);
                    this.tabControl.TabPages.Remove(this.tabPageScrewTightening);
                    break;
                case SelGeneratorSpecification.ScrewTightening:      //ねじ締め
                    this.tabControl.TabPages.Remove(this.tabPageDispensing);
                    this.tabControl.TabPages.Remove(this.tabPageSoldering);
                    this.tabControl.TabPages.Remove(this.tabPageIronTipCleaning);
                    break;
            }

            //前回値を復元する
            if (LastSelectedIndexTabPageTabControl.HasValue)
            {
                // Runs after the removals, so the stored index is applied to the trimmed page list
                // that the previous dialog also saw.
                this.tabControl.SelectedIndex = LastSelectedIndexTabPageTabControl.Value;
            }
        }
        /// <summary>
        /// タイトルを変更する為のコンストラクタ
        /// </summary>
        /// <param name="index"></param>
        /// <param name="action"></param>
        /// <param name="project">プロジェクト</param>
        public ActionEditForm(int index, ActionBase action, Project project)
            : this()
        {
            //受け取った情報をコピー
            this.m_index = index;
            // These fields must be set before the Setup calls below, which all read m_action and
            // m_project.
            this.m_action = action;
            this.m_project = project;

            //動作ページの生成
            this.SetupVertexPage();

            //円弧移動タブの生成
            this.SetupArchMotionPage();

            // 塗布タブの生成
            if (this.tabControl.Contains(this.tabPageDispensing))
            {
                // A page is set up only while it is still in the tab control; a removed page keeps
                // its designer state and SetInputDataToInstance skips it with the same check.
                this.SetupDispensePage();
            }

            // はんだ付けタブの生成
            if (this.tabControl.Contains(this.tabPageSoldering))
            {
                this.SetupSolderingPage();
            }

            // 鏝先清掃タブの生成
            if (this.tabControl.Contains(this.tabPageIronTipCleaning))
            {
                this.SetupIronTipCleaningPage();
            }

            // ねじ締めタブの生成
            if (this.tabControl.Contains(this.tabPageScrewTightening))
            {
                this.SetupScrewTighteningPage();
            }

            //タブコントロールとタブページの大きさを設定
            Size screenSize = new Size();
            // Finds the largest right and bottom edge among the direct children of every remaining
            // page. Hidden group boxes count as well, because only Bounds is read.
            foreach (TabPage tabPage in this.tabControl.TabPages)
            {
                foreach (Control control in tabPage.Controls)
                {
                    screenSize.Width = Math.Max(screenSize.Width, control.Bounds.Right);
                    screenSize.Height = Math.Max(screenSize.Height, control.Bounds.Bottom);
                }
            }
            // The gap between the tab control's height and its first page's height is the room
            // taken by the tab strip and borders. Adding it back to the content height plus a 10
            // pixel margin gives the control height. Example: content bottom 300, control 400 and
            // page 374 give 300 + 10 + 26 = 336.
            this.tabControl.Height = screenSize.Height + VerticalSpace + (this.tabControl.Height - this.tabPageVertex.Height);

            //OKボタンとキャンセルボタンと最低限の位置に表示するためにスクリーンサイズを変更
            Size resultSize = new Size(
                screenSize.Width + HorizontalSpace + (this.tabControl.Width - this.tabPageVertex.Width), 0);

            //ボタンのサイズ調整
            ControlUtility.AdjustButtonSize(this.buttonOk);
            // Both buttons are sized before their positions are computed, because the placement
            // below subtracts their widths.
            ControlUtility.AdjustButtonSize(this.buttonCancel);
            ControlUtility.AdjustMaxSize(new Control[] { this.buttonOk, this.buttonCancel });

            //OKボタンとキャンセルボタンの位置を調整
            this.buttonCancel.Left = resultSize.Width - (this.buttonCancel.Width + HorizontalSpace);
            this.buttonCancel.Top = this.tabControl.Bounds.Bottom + VerticalSpace;
            this.buttonOk.Left = this.buttonCancel.Left - (this.buttonOk.Width + HorizontalSpace);
            this.buttonOk.Top = this.buttonCancel.Top;
            // The client height ends 10 pixels under the buttons, so the dialog size follows the
            // tallest page rather than the designer size.
            resultSize.Height = this.buttonCancel.Bottom + VerticalSpace;
            this.ClientSize = resultSize;
            //ダイアログにアクション名を表示
            this.Text = action.Name;

        }

        /// <summary>
        /// 座標編集ページの初期化
        /// </summary>
        private void SetupVertexPage()
        {
            //頂点座標値入力に関する変数
            GroupBox[] groupBoxes = new GroupBox[] { this.groupBoxVertex0, this.groupBoxVertex1, this.groupBoxVertex2 };
            // The rows of these arrays are vertices 0 to 2 and the columns are the X, Y, Z and R
            // axes. The label, box and unit arrays share that layout, so one [vertex, axis] pair
            // addresses a whole input row.
            TableLayoutPanel[] tableLayoutPanels = new TableLayoutPanel[] { this.tableLayoutPanelVertex0, this.tableLayoutPanelVertex1, this.tableLayoutPanelVertex2 };
            Label[,] labels = new Label[,]
            {
                { this.labelVertex0X, this.labelVertex0Y, this.labelVertex0Z, this.labelVertex0R },
                { this.labelVertex1X, this.labelVertex1Y, this.labelVertex1Z, this.labelVertex1R },
                { this.labelVertex2X, this.labelVertex2Y, this.labelVertex2Z, this.labelVertex2R }
            };
            NumericTextBox[,] numericTextBoxes = new NumericTextBox[,]
            {
                { this.numericTextBoxVertex0X, this.numericTextBoxVertex0Y, this.numericTextBoxVertex0Z, this.numericTextBoxVertex0R },
                { this.numericTextBoxVertex1X, this.numericTextBoxVertex1Y, this.numericTextBoxVertex1Z, this.numericTextBoxVertex1R },
                { this.numericTextBoxVertex2X, this.numericTextBoxVertex2Y, this.numericTextBoxVertex2Z, this.numericTextBoxVertex2R }
            };
            Label[,] labels_Unit = new Label[,]
            {
                { this.labelVertex0XUnit, this.labelVertex0YUnit, this.labelVertex0ZUnit, this.labelVertex0RUnit },
                { this.labelVertex1XUnit, this.labelVertex1YUnit, this.labelVertex1ZUnit, this.labelVertex1RUnit },
                { this.labelVertex2XUnit, this.labelVertex2YUnit, this.labelVertex2ZUnit, this.labelVertex2RUnit }
            };
            // Project-wide axis availability, in the same X, Y, Z, R column order as the arrays
            // above.
            bool[] axisPattern_Vertex = new bool[] {Define.IsEffectiveX(m_project.AxisPattern), Define.IsEffectiveY(m_project.AxisPattern), Define.IsEffectiveZ(m_project.AxisPattern), Define.IsEffectiveR(m_project.AxisPattern) };

            //グループボックスの配置位置
            Point location = new Point(HorizontalSpace, VerticalSpace);

            //座標値入力画面の生成
            for (var 座標値入力画面 = 0; 座標値入力画面 < 3; 座標値入力画面++)
            {
                //軸単位表示の生成
                for (var 軸単位表示 = 0; 軸単位表示 < 4; 軸単位表示++)
                {
                    // Each box is sized before its panel is reset below, so the panel's extent
                    // reflects the box widths.
                    numericTextBoxes[座標値入力画面, 軸単位表示].AdjustSize();

                    //各軸の軸構成が無効な場合の表示機能
                    numericTextBoxes[座標値入力画面, 軸単位表示].Enabled = axisPattern_Vertex[軸単位表示];
                    // Each label is disabled together with its box, so for every vertex the greyed
                    // rows show which axes the project lacks.
                    labels[座標値入力画面, 軸単位表示].Enabled = axisPattern_Vertex[軸単位表示];
                    labels_Unit[座標値入力画面, 軸単位表示].Enabled = axisPattern_Vertex[軸単位表示];

                }

                //テーブルレイアウトパネルのサイズを調整
                tableLayoutPanels[座標値入力画面].Size = new Size(0, 0);

                //テーブルレイアウトパネルの位置を設定
                tableLayoutPanels[座標値入力画面].Left = HorizontalSpace;
                // The panel starts under the group box caption: the caption's text height plus 10
                // pixels.
                tableLayoutPanels[座標値入力画面].Top = ControlUtility.MeasureStringHeight(groupBoxes[座標値入力画面], groupBoxes[座標値入力画面].Text) + VerticalSpace;

                //グループボックスのサイズを調整
                groupBoxes[座標値入力画面].Width = tableLayoutPanels[座標値入力画面].Right + HorizontalSpace;
                // The group box wraps the panel with a 10 pixel margin on the right and at the
                // bottom.
                groupBoxes[座標値入力画面].Height = tableLayoutPanels[座標値入力画面].Bottom + VerticalSpace;

                //グループボックスの移動先を設定
                groupBoxes[座標値入力画面].Location = location;

                //グループボックスのテキスト変更
                if (座標値入力画面 < this.m_action.PositionCount)
                {
                    //横方向の配置位置を調整
                    groupBoxes[座標値入力画面].Text = m_action.VertexName[座標値入力画面];
                    // Only vertices that are shown move the next X position. Example: with
                    // PositionCount 2, vertex 0 sits at x = 10, vertex 1 at vertex 0's right edge
                    // plus 10, and vertex 2 is hidden. VertexName must hold at least PositionCount
                    // names.
                    location.X = groupBoxes[座標値入力画面].Right + HorizontalSpace;
                }
                else
                {
                    // Vertices at or beyond PositionCount are hidden and disabled; the save loop
                    // stops at PositionCount, so their boxes are never read.
                    groupBoxes[座標値入力画面].Visible = false;
                    groupBoxes[座標値入力画面].Enabled = false;
                }
            }

            //CPスピード変数値の調整
            this.numericTextBoxCpVel.AdjustSize();
            this.numericTextBoxCpAcc.AdjustSize();
            this.numericTextBoxCpDcl.AdjustSize();
            //CPスピードのテーブルレイアウトパネルのサイズ調整
            this.tableLayoutPanelCpVel.Size = new Size(0, 0);

            //CPスピードの移動先を設定
            this.tableLayoutPanelCpVel.Left = HorizontalSpace;
            this.tableLayoutPanelCpVel.Top = ControlUtility.MeasureStringHeight(this.groupBoxCpVel, this.groupBoxCpVel.Text) + VerticalSpace;

            //CPスピードグループボックスのサイズ調整
            this.groupBoxCpVel.Width = this.tableLayoutPanelCpVel.Right + HorizontalSpace;
            this.groupBoxCpVel.Height = this.tableLayoutPanelCpVel.Bottom + VerticalSpace;

            //CPスピードグループボックスの移動先を設定
            this.groupBoxCpVel.Left = this.groupBoxVertex0.Left;
            // The CP speed group is placed 10 pixels under vertex 0, aligned with its left edge.
            this.groupBoxCpVel.Top = this.groupBoxVertex0.Bottom + VerticalSpace;

            // With fewer than two positions there is no pd[1] to carry the speed values, so the
            // group is hidden; the loader and the saver both check PositionCount > 1 for the same
            // reason.
            if (this.m_action.PositionCount < 2)
            {
                this.groupBoxCpVel.Visible = false;
                this.groupBoxCpVel.Enabled = false;
            }

            //動作指令の種類に合わせて入力項目を制限
            switch (this.m_action.Type)
            {
                // This switch runs after the axis loop, so for arc moves the Z and R inputs of
                // vertices 1 and 2 end disabled even when the project has those axes. On save, a
                // disabled box leaves its axis bit unset.
                case ActionType.ArcMove:
                    //円弧移動の場合は第1,2頂点のZ,R軸入力を無効化
                    numericTextBoxes[1, 2].Enabled = false;
                    labels[1, 2].Enabled = false;
                    labels_Unit[1, 2].Enabled = false;

                    numericTextBoxes[1, 3].Enabled = false;
                    labels[1, 3].Enabled = false;
                    labels_Unit[1, 3].Enabled = false;

                    numericTextBoxes[2, 2].Enabled = false;
                    labels[2, 2].Enabled = false;
                    labels_Unit[2, 2].Enabled = false;

                    numericTextBoxes[2, 3].Enabled = false;
                    labels[2, 3].Enabled = false;
                    labels_Unit[2, 3].Enabled = false;
                    break;

                // Circle moves get the same lock on the Z and R inputs of vertices 1 and 2 as arc
                // moves.
                case ActionType.CircleMove:
                    //円移動の場合は第1,2頂点のZ,R軸入力を無効化
                    numericTextBoxes[1, 2].Enabled = false;
                    labels[1, 2].Enabled = false;
                    labels_Unit[1, 2].Enabled = false;

                    numericTextBoxes[1, 3].Enabled = false;
                    labels[1, 3].Enabled = false;
                    labels_Unit[1, 3].Enabled = false;

                    numericTextBoxes[2, 2].Enabled = false;
                    labels[2, 2].Enabled = false;
                    labels_Unit[2, 2].Enabled = false;

                    numericTextBoxes[2, 3].Enabled = false;
                    labels[2, 3].Enabled = false;
                    labels_Unit[2, 3].Enabled = false;
                    break;
                default:
                    break;
            }

            //座標値入力
            PositionData[] pd = m_action.GetPositionArray();
            // Rows of numericTextBoxes are indexed by position, so GetPositionArray must return no
            // more than three entries. A value is shown only when both the project and the stored
            // point enable that axis; otherwise the box keeps whatever text it had.
            for (int i = 0; i < pd.Length; i++)
            {
                if (Define.IsEffectiveX(m_project.AxisPattern) && pd[i].IsEffectiveX)
                {
                    numericTextBoxes[i, 0].SetValue(pd[i].X);
                }
                if (Define.IsEffectiveY(m_project.AxisPattern) && pd[i].IsEffectiveY)
                {
                    numericTextBoxes[i, 1].SetValue(pd[i].Y);
                }
                if (Define.IsEffectiveZ(m_project.AxisPattern) && pd[i].IsEffectiveZ)
                {
                    numericTextBoxes[i, 2].SetValue(pd[i].Z);
                }
                if (Define.IsEffectiveR(m_project.AxisPattern) && pd[i].IsEffectiveR)
                {
                    numericTextBoxes[i, 3].SetValue(pd[i].R);
                }
            }

            // Speed, acceleration and deceleration all come from the second point, pd[1], each
            // only when that point marks it effective.
            if (this.m_action.PositionCount > 1)
            {
                if (pd[1].IsEffectiveVel)
                {
                    this.numericTextBoxCpVel.SetValue(pd[1].Vel);
                }
                if (pd[1].IsEffectiveAcc)
                {
                    this.numericTextBoxCpAcc.SetValue(pd[1].Acc);
                }
                if (pd[1].IsEffectiveDcl)
                {
                    this.numericTextBoxCpDcl.SetValue(pd[1].Dcl);
                }
            }
        }

        /// <summary>
        /// 移動経路ページの初期化
        /// </summary>
        private void SetupArchMotionPage()
        {
            //動作内容が作業基準位置復帰の場合はタブページを作業基準位置復帰専用にする
            if (this.m_action.Type == ActionType.WorkHomeMove)
            {
                // A work-home return uses this tab only for its Z location, so the arch group and
                // its check box are hidden and the single-value panel is shown instead.
                this.numericTextBoxMoveWorkHome.SetValue(this.m_action.WorkHomeZLocation);
                this.checkBoxArchIndividualSetting.Visible = false;
                this.groupBoxArch.Visible = false;
                this.tableLayoutPanelMoveWorkHome.Visible = true;
            }
            else
            {
                this.checkBoxArchIndividualSetting.Visible = true;
                this.groupBoxArch.Visible = true;
                this.tableLayoutPanelMoveWorkHome.Visible = false;
            }

            //作業基準位置復帰の移動先を設定
            this.tableLayoutPanelMoveWorkHome.Left = HorizontalSpace;
            // The work-home panel is positioned and sized even when it stays hidden.
            this.tableLayoutPanelMoveWorkHome.Top = VerticalSpace;

            //作業基準位置復帰の座標入力の表示を変更
            this.numericTextBoxMoveWorkHome.AdjustSize();
            tableLayoutPanelMoveWorkHome.Size = new Size(0, 0);

            //作業基準位置復帰の入力を無効化
            if (Define.IsEffectiveZ(m_project.AxisPattern))
            {
                // The work-home Z input can be used only when the project has a Z axis.
                this.numericTextBoxMoveWorkHome.Enabled = true;
            }
            else
            {
                this.numericTextBoxMoveWorkHome.Enabled = false;
            }

            //円弧移動タブの初期化
            NumericTextBox[] numericTextBoxes = new NumericTextBox[] { this.numericTextBoxArchStartTrigger, this.numericTextBoxArchEndTrigger, this.numericTextBoxArchTop, this.numericTextBoxArchVel, this.numericTextBoxArchAcc, this.numericTextBoxArchDcl };

            //他の数値入力ボックスと横幅を合わせる
            var width = 0;
            // Two passes: each box sizes itself while the widest width is kept, then every box
            // gets that width so the column lines up. Example: widths 60, 72 and 48 all become 72.
            foreach (var numericTextBox in numericTextBoxes)
            {
                numericTextBox.AdjustSize();
                width = Math.Max(width, numericTextBox.Width);
            }
            foreach (var numericTextBox in numericTextBoxes)
            {
                numericTextBox.Width = width;
            }

            //テーブルレイアウトのサイズを一時的に最小に設定する
            this.tableLayoutPanelArch.Size = new Size(0, 0);

            //図の位置を調整する
            this.radioButtonArchTypeInterpolateMove.Left = HorizontalSpace;
            // The three arch types form columns: interpolated move, then absolute, then relative,
            // each picture under its radio button. Each column starts 10 pixels to the right of
            // the wider of the previous button and picture. VerticalSpace serves as a horizontal
            // gap here; both constants are 10.
            this.radioButtonArchTypeInterpolateMove.Top = ControlUtility.MeasureStringHeight(this.groupBoxArch, this.groupBoxArch.Text) + VerticalSpace;
            this.pictureBoxInterpolateMove.Left = this.radioButtonArchTypeInterpolateMove.Left;
            this.pictureBoxInterpolateMove.Top = this.radioButtonArchTypeInterpolateMove.Bottom + VerticalSpace;
            this.radioButtonArchTypeAbsolute.Left = Math.Max(this.radioButtonArchTypeInterpolateMove.Right, this.pictureBoxInterpolateMove.Right) + VerticalSpace;
            this.radioButtonArchTypeAbsolute.Top = this.radioButtonArchTypeInterpolateMove.Top;
            this.pictureBoxAbsoluteCoordinates.Left = this.radioButtonArchTypeAbsolute.Left;
            this.pictureBoxAbsoluteCoordinates.Top = this.pictureBoxInterpolateMove.Top;
            this.radioButtonArchTypeRelative.Left = Math.Max(this.radioButtonArchTypeAbsolute.Right, this.pictureBoxAbsoluteCoordinates.Right) + VerticalSpace;
            this.radioButtonArchTypeRelative.Top = this.radioButtonArchTypeInterpolateMove.Top;
            this.pictureBoxRelativeCoordinates.Left = this.radioButtonArchTypeRelative.Left;
            this.pictureBoxRelativeCoordinates.Top = this.pictureBoxInterpolateMove.Top;

            //円弧移動の移動先を設定
            this.tableLayoutPanelArch.Left = this.radioButtonArchTypeInterpolateMove.Left;
            // The speed and trigger table starts 30 pixels below the pictures.
            this.tableLayoutPanelArch.Top = this.pictureBoxInterpolateMove.Bottom + VerticalSpace * 3;

            //円弧移動グループボックスのサイズ調整
            var archControlsWidth = 0;
            // The width is the largest Right of any child plus 10. The height uses the table's
            // bottom, since the table is placed below the pictures.
            foreach (Control c in groupBoxArch.Controls)
            {
                archControlsWidth = Math.Max(archControlsWidth, c.Right);
            }
            this.groupBoxArch.Width = archControlsWidth + HorizontalSpace;
            this.groupBoxArch.Height = this.tableLayoutPanelArch.Bottom + VerticalSpace;

            //円弧移動グループボックスの移動先を設定
            this.groupBoxArch.Left = this.checkBoxArchIndividualSetting.Left;
            // The group box hangs 10 pixels under the individual-setting check box, so that check
            // box's designer position anchors the whole block.
            this.groupBoxArch.Top = this.checkBoxArchIndividualSetting.Bottom + VerticalSpace;

            //円弧移動の入力を無効化
            this.radioButtonArchTypeAbsolute.Enabled = Define.IsEffectiveZ(m_project.AxisPattern);
            // The type radios depend only on the project's Z axis; the individual-setting check
            // box below is always enabled.
            this.radioButtonArchTypeRelative.Enabled = Define.IsEffectiveZ(m_project.AxisPattern);
            this.radioButtonArchTypeInterpolateMove.Enabled = Define.IsEffectiveZ(m_project.AxisPattern);

            this.numericTextBoxArchStartTrigger.Enabled = Define.IsEffectiveZ(m_project.AxisPattern);
            this.numericTextBoxArchEndTrigger.Enabled = Define.IsEffectiveZ(m_project.AxisPattern);
            this.numericTextBoxArchTop.Enabled = Define.IsEffectiveZ(m_project.AxisPattern);

            //円弧移動設定の有効化チェック
            this.checkBoxArchIndividualSetting.Enabled = true;

            //円弧移動設定の数値入力ボックスを初期化
            this.checkBoxArchIndividualSetting.Checked = this.m_action.ArchData.Effective;
            // The group follows the stored Effective flag. Setting Checked can also raise
            // checkBoxArchIndividualSetting_CheckedChanged, which applies the same rule.
            this.groupBoxArch.Enabled = this.checkBoxArchIndividualSetting.Checked;

            //Z軸の軸構成が無効でない場合は最新の情報を設定
            if (Define.IsEffectiveZ(m_project.AxisPattern))
            {
                //円弧移動タイプ
                this.radioButtonArchTypeAbsolute.Checked = this.m_action.ArchData.Type == ArchType.Absolute;
                // Each assignment can raise the shared radio handler that redraws the picture
                // borders. The explicit call at the end of this method settles the final borders
                // and Z inputs.
                this.radioButtonArchTypeRelative.Checked = this.m_action.ArchData.Type == ArchType.Relative;
                this.radioButtonArchTypeInterpolateMove.Checked = this.m_action.ArchData.Type == ArchType.CpMove;

                //円弧移動Z軸位置
                this.numericTextBoxArchStartTrigger.SetValue(m_action.ArchData.StartTriggerZ);
                this.numericTextBoxArchEndTrigger.SetValue(m_action.ArchData.EndTriggerZ);
                this.numericTextBoxArchTop.SetValue(m_action.ArchData.TopZ);

                //円弧移動スピード
                this.numericTextBoxArchVel.SetValue(m_action.ArchData.Vel);
                this.numericTextBoxArchAcc.SetValue(m_action.ArchData.Acc);
                this.numericTextBoxArchDcl.SetValue(m_action.ArchData.Dcl);
            }
            //Z軸の軸構成が無効の場合は補間移動をチェックして入力できないようにする
            else
            {
                // Without a Z axis the interpolated move is forced and only speed, acceleration
                // and deceleration are loaded. The Z trigger and top boxes stay blank, and they
                // are not read on save because the type remains CpMove.
                this.radioButtonArchTypeAbsolute.Checked = false;
                this.radioButtonArchTypeRelative.Checked = false;
                this.radioButtonArchTypeInterpolateMove.Checked = true;
                this.tableLayoutPanelArch.Enabled = true;
                this.numericTextBoxArchVel.Enabled = true;
                this.numericTextBoxArchAcc.Enabled = true;
                this.numericTextBoxArchDcl.Enabled = true;

                //円弧移動スピード
                this.numericTextBoxArchVel.SetValue(m_action.ArchData.Vel);
                this.numericTextBoxArchAcc.SetValue(m_action.ArchData.Acc);
                this.numericTextBoxArchDcl.SetValue(m_action.ArchData.Dcl);
            }

            //円弧移動設定のユーザインタフェースを更新
            this.radioButtonArchTypeCpMove_CheckedChanged(
                this,
                new EventArgs());
        }

        /// <summary>
        /// 塗布ページの初期化
        /// </summary>
        private void SetupDispensePage()
        {
            //塗布の移動先を設定
            this.checkBoxDispense.Left = HorizontalSpace;
            // The Dispense check box is pinned to the top-left corner of the page, and both
            // dispense groups are placed under it.
            this.checkBoxDispense.Top = VerticalSpace;

            // Point moves get the point-dispense group and the point pattern list. Every other
            // type gets the line-dispense group and the line pattern list. The anti-stringing
            // group goes to the right of whichever group is shown, 10 pixels apart.
            if (m_action.Type == ActionType.PointMove)
            {
                //塗布時間入力表示位置の調整
                this.numericTextBoxDispenseTime.AdjustSize();
                tableLayoutPanelPointDispense.Size = new Size(0, 0);

                //ピッチ送りの移動先を設定
                this.checkBoxPointDispense.Left = HorizontalSpace;
                // The point-dispense check box starts under the group caption; the time panel
                // follows 10 pixels under it.
                this.checkBoxPointDispense.Top = ControlUtility.MeasureStringHeight(this.groupBoxPointDispense, this.groupBoxPointDispense.Text) + VerticalSpace;

                //テーブルレイアウトパネルの移動先を調整
                this.tableLayoutPanelPointDispense.Left = this.checkBoxPointDispense.Left;
                this.tableLayoutPanelPointDispense.Top = this.checkBoxPointDispense.Bottom + VerticalSpace;

                //指定位置グループボックスの表示位置を調整
                this.groupBoxPointDispense.Width = this.tableLayoutPanelPointDispense.Right + HorizontalSpace;
                this.groupBoxPointDispense.Height = this.tableLayoutPanelPointDispense.Bottom + VerticalSpace;

                // 使用有無・パターン番号のタブを表示する
                this.groupBoxPointDispense.Visible = true;
                // 線塗布停止時の当て塗りを表示しない
                this.groupBoxLineDispense.Visible = false;
                //ピッチ送りグループボックスの移動先を設定
                this.groupBoxPointDispense.Left = this.checkBoxDispense.Left;
                this.groupBoxPointDispense.Top = this.checkBoxDispense.Bottom + VerticalSpace;
                //蜘蛛糸防止パターングループボックスの表示位置を調整
                this.groupBoxPreventStringingMovement.Left = this.groupBoxPointDispense.Right + VerticalSpace;
                this.groupBoxPreventStringingMovement.Top = this.groupBoxPointDispense.Top;

                //蜘蛛糸防止パターンリストをコピー
                this.m_DispensingPatternInfoListCopy = this.m_project.DispensingSpecification.DispensingPatternPoint.GetPatternInfoListCopy();
            }
            else
            {
                //排出指令OFF位置入力表示位置の調整
                this.numericTextBoxDispenseTime.AdjustSize();
                tableLayoutPanelExhalationInstructionOffPosition.Size = new Size(0, 0);

                //線塗布停止時の当て塗りの移動先を設定
                this.checkBoxLineDispense.Left = HorizontalSpace;
                this.checkBoxLineDispense.Top = ControlUtility.MeasureStringHeight(this.groupBoxLineDispense, this.groupBoxLineDispense.Text) + VerticalSpace;

                // Each nested item is indented 10 pixels further: the OFF check box under the line
                // check box, then the position panel under the OFF check box.
                this.checkBoxExhalationInstructionOFF.Left = this.checkBoxLineDispense.Left + HorizontalSpace;
                this.checkBoxExhalationInstructionOFF.Top = this.checkBoxLineDispense.Bottom + VerticalSpace;
                //テーブルレイアウトパネルの移動先を調整
                this.tableLayoutPanelExhalationInstructionOffPosition.Left = this.checkBoxExhalationInstructionOFF.Left + HorizontalSpace;
                this.tableLayoutPanelExhalationInstructionOffPosition.Top = this.checkBoxExhalationInstructionOFF.Bottom + VerticalSpace;

                // 使用有無・パターン番号のタブを表示しない
                this.groupBoxPointDispense.Visible = false;
                // 線塗布停止時の当て塗りを表示する
                this.groupBoxLineDispense.Visible = true;
                // 線塗布停止時の当て塗りグループボックスの表示位置を調整
                this.groupBoxLineDispense.Left = this.checkBoxDispense.Left;
                this.groupBoxLineDispense.Top = this.checkBoxDispense.Bottom + VerticalSpace;
                //蜘蛛糸防止パターングループボックスの移動先を設定
                this.groupBoxPreventStringingMovement.Left = this.groupBoxLineDispense.Right + VerticalSpace;
                this.groupBoxPreventStringingMovement.Top = this.groupBoxLineDispense.Top;

                //蜘蛛糸防止パターンリストをコピー
                this.m_DispensingPatternInfoListCopy = this.m_project.DispensingSpecification.DispensingPatternLine.GetPatternInfoListCopy();
            }
            // In either branch, the combo is placed under the anti-stringing caption.
            this.comboBoxPreventStringingMovement.Left = HorizontalSpace;
            this.comboBoxPreventStringingMovement.Top = ControlUtility.MeasureStringHeight(this.groupBoxPreventStringingMovement, this.groupBoxPreventStringingMovement.Text) + VerticalSpace;

            // Every dispensing input starts disabled or cleared here; the switch below enables
            // only what the action type and dispenser mode allow.
            this.checkBoxDispense.Enabled = false;   //塗布
            this.checkBoxDispense.Checked = this.m_action.Dispense;

            this.checkBoxPointDispense.Enabled = false;
            this.checkBoxPointDispense.Checked = false;
            this.numericTextBoxDispenseTime.Enabled = false;
            this.numericTextBoxDispenseTime.Clear();

            //動作指令によるピッチ送りのチェック
            switch (this.m_action.Type)
            {
                // For point moves the Dispense check box is always usable, but the point-dispense
                // check box and the time box also need DispenserMode 0.
                case ActionType.PointMove:
                    this.checkBoxDispense.Enabled = true;
                    if (ActionBase.DispenserMode == 0)
                    {
                        this.checkBoxPointDispense.Enabled = true;  //ピッチ送り設定
                        this.numericTextBoxDispenseTime.Enabled = true;  //塗布時間
                    }

                    break;

                // Line, arc and circle moves can dispense only in DispenserMode 0. Work-home moves
                // and any type not listed leave every input disabled.
                case ActionType.LineMove:
                case ActionType.ArcMove:
                case ActionType.CircleMove:
                    if (ActionBase.DispenserMode == 0)
                    {
                        this.checkBoxDispense.Enabled = true;  //塗布
                    }
                    break;

                case ActionType.WorkHomeMove:
                    break;
            }

            //【ピッチ送り設定】と【塗布時間】の初期値を設定
            if (this.checkBoxPointDispense.Enabled)
            {
                // The point-dispense check box comes on only when the action has it effective and
                // a time above zero, so a stored time of 0.0 loads unchecked. The time box
                // receives the stored time in every branch.
                if (this.m_action.PointDispenseEffective)
                {
                    if (this.m_action.DispenseTime > 0.0)
                    {
                        this.checkBoxPointDispense.Checked = true;
                        this.numericTextBoxDispenseTime.SetValue(this.m_action.DispenseTime);
                    }
                    else
                    {
                        this.checkBoxPointDispense.Checked = false;
                        this.numericTextBoxDispenseTime.SetValue(this.m_action.DispenseTime);
                    }
                }
                else
                {
                    this.checkBoxPointDispense.Checked = false;
                    this.numericTextBoxDispenseTime.SetValue(this.m_action.DispenseTime);
                }
            }
            else
            {
                this.checkBoxPointDispense.Checked = false;
                this.numericTextBoxDispenseTime.SetValue(this.m_action.DispenseTime);
            }

            //【塗布】が無効化、もしくは【塗布】のチェックが外れていたら【指定位置】グループボックスを一律で無効化
            if ((ActionBase.DispenserMode != 0) || (!this.checkBoxDispense.Checked))
            {
                // A non-zero dispenser mode or an unchecked Dispense box disables the whole point
                // group.
                this.groupBoxPointDispense.Enabled = false;
            }

            //ユーザインタフェースの各設定を更新
            //線塗布停止時の当て塗り情報
            this.numericTextBoxExhalationInstructionOffPosition.SetValue(m_action.ExhalationOrderData.ExhalationOrderOffPosition ?? 0.0);
            // The OFF check box and the position panel follow the stored setting flag. When line
            // dispense is checked, the panel also needs the OFF flag. Example: setting on and OFF
            // off leave the check box enabled and the panel disabled.
            if (this.checkBoxLineDispense.Enabled)
            {
                this.checkBoxLineDispense.Checked = m_action.ExhalationOrderData.ExhalationOrderSettingEffective;
                this.checkBoxExhalationInstructionOFF.Checked = m_action.ExhalationOrderData.ExhalationOrderOffEffective;
                this.checkBoxExhalationInstructionOFF.Enabled = m_action.ExhalationOrderData.ExhalationOrderSettingEffective;
                this.tableLayoutPanelExhalationInstructionOffPosition.Enabled = m_action.ExhalationOrderData.ExhalationOrderSettingEffective;
                if (this.checkBoxLineDispense.Checked)
                {
                    this.tableLayoutPanelExhalationInstructionOffPosition.Enabled = m_action.ExhalationOrderData.ExhalationOrderOffEffective;
                }
            }
            //線塗布停止時の当て塗りの呼出設定条件チェック
            if ((Convert.ToBoolean(this.m_project.OutFunctionPosition) == false) || (!this.checkBoxDispense.Checked))
            {
                // Line dispense needs the project's OutFunctionPosition to convert to true and the
                // Dispense box to be checked.
                this.groupBoxLineDispense.Enabled = false;
            }

            //ピッチ送り数量のユーザインタフェースを変更
            this.groupBoxPointDispense.Enabled = this.numericTextBoxDispenseTime.Enabled;

            //ピッチ送りが有効でない場合はピッチ送り数値入力を無効化
            this.tableLayoutPanelPointDispense.Enabled = this.checkBoxPointDispense.Checked;

            //【塗布】のチェックが外れていたら蜘蛛糸防止動作グループボックスを無効化
            this.groupBoxPreventStringingMovement.Enabled = this.checkBoxDispense.Checked;

            // Index 0 is the fixed first item, which the save path maps to a null pattern number.
            // Patterns follow in ascending key order from the sorted dictionary, and the
            // new-pattern item is appended last.
            this.comboBoxPreventStringingMovement.Items.Clear();
            this.comboBoxPreventStringingMovement.Items.Add(Resources.String0291);
            // Read right after Clear and a single Add, before any item is selected, so the
            // fallback starts as the combo's unselected index.
            LastSelectedIndexPreventStringMovement = this.comboBoxPreventStringingMovement.SelectedIndex;
            this.m_dispensingPatternNumber = null;

            // 蜘蛛糸防止動作パターンを設定
            string formatText = "{0} [{1}]";
            // Each key is shown alone, or as key [name] when it has a name. The entry whose
            // PatternNo equals the action's MovingPatternNo is selected as soon as it is added,
            // which raises the selection handler and records that index. Example: keys 3 and 7
            // with MovingPatternNo 7 give the fixed item, 3 and 7 [name], with index 2 selected.
            foreach (var v in this.m_DispensingPatternInfoListCopy)
            {
                if (string.IsNullOrWhiteSpace(v.Value.PatternName))
                {
                    comboBoxPreventStringingMovement.Items.Add(v.Key.ToString());
                }
                else
                {
                    this.comboBoxPreventStringingMovement.Items.Add(string.Format(formatText, v.Key, v.Value.PatternName));
                }
                // 蜘蛛糸防止動作パターンで選択中の項目を設定する
                if (this.m_action.DispenseData.MovingPatternNo != null)
                {
                    if ((v.Value.PatternNo == this.m_action.DispenseData.MovingPatternNo))
                    {
                        this.comboBoxPreventStringingMovement.SelectedIndex = this.comboBoxPreventStringingMovement.Items.Count - 1;
                        this.m_dispensingPatternNumber = (int)this.m_action.DispenseData.MovingPatternNo;
                    }
                }
            }

            this.comboBoxPreventStringingMovement.Items.Add(Resources.String0294);

            // A null MovingPatternNo selects the fixed no-pattern item. A number that matches no
            // entry leaves nothing selected, which SetInputDataToInstance rejects when dispensing
            // is on.
            if (this.m_action.DispenseData.MovingPatternNo == null)
            {
                this.comboBoxPreventStringingMovement.SelectedIndex = 0;
            }

            //コンボボックスのサイズを調整
            string text = StringUtility.ToString(512) + " [" + new string('W', DispensingSpecification.PatternInfo.Attribute.PatternName.MaxLength) + "]";
            // The width comes from a sample made of the highest pattern number, 512, and a name of
            // MaxLength W characters, a wide glyph, so long entries fit.
            ControlUtility.AdjustComboBoxSize(this.comboBoxPreventStringingMovement, text);
        }

        /// <summary>
        /// はんだ付けページの初期化
        /// </summary>
        private void SetupSolderingPage()
        {
            SortedDictionary<int, SolderingSpecification.ProgramInfo> programInfo;

            //作成対象の動作指令が点付けの場合は点付けプログラム情報を、
            //線付けの場合は線付けプログラム情報をコピー
            if (this.m_action.PositionCount < 2)
            {
                // One-position actions pick from the point programs and all others from the line
                // programs.
                programInfo = this.m_project.SolderingSpecification.Method.Point.ProgramInfo;
            }
            else
            {
                programInfo = this.m_project.SolderingSpecification.Method.Line.ProgramInfo;
            }

            //コンボボックス用のデータ配列生成
            SolderingSpecification.CombinationNumberStrProgramInfo[] items_programInfoCollection = new SolderingSpecification.CombinationNumberStrProgramInfo[programInfo.Count + 1];
            // The array has one slot more than the dictionary, for the leading no-program item
            // whose number is null; programInfoCounter advances after each write.
            int programInfoCounter = 0;

            //プログラム未選択表示の生成
            items_programInfoCollection[programInfoCounter++] = new SolderingSpecification.CombinationNumberStrProgramInfo(null, Resources.String0064);

            //プログラム番号コンボ作成
            foreach (KeyValuePair<int, SolderingSpecification.ProgramInfo> v in programInfo)
            {
                // The item text is the program number, plus [name] when the name is not empty.
                // Example: program 12 named abc reads 12 [abc].
                string str = StringUtility.ToString(v.Key);
                if (v.Value.Name != string.Empty)
                {
                    str += " [" + v.Value.Name + "]";
                }
                items_programInfoCollection[programInfoCounter++] = new SolderingSpecification.CombinationNumberStrProgramInfo(v.Key, str);
            }
            this.comboBoxSolderingProgramNumber.Items.Clear();
            this.comboBoxSolderingProgramNumber.Items.AddRange(items_programInfoCollection);

            //プログラム情報コンボボックスのサイズを調整
            string text_SolderingProgram = StringUtility.ToString(65535) + " [" + new string('W', SolderingSpecification.ProgramInfo.Attribute.Name.MaxLength) + "]";
            // The width is measured from the largest 16-bit number, 65535, plus a name of
            // MaxLength W characters.
            ControlUtility.AdjustComboBoxSize(this.comboBoxSolderingProgramNumber, text_SolderingProgram);

            //現在のプログラム番号を選択する
            for (var i = 0; i < items_programInfoCollection.Length; i++)
            {
                // Items are matched by number, so a null ProgramNumber selects the no-program
                // item. Selecting raises comboBoxSolderingProgramNumber_SelectedIndexChanged,
                // which decides whether the pre-positioning check box is usable. With no match
                // nothing is selected, and saving then fails with ErrorString0064.
                if (items_programInfoCollection[i].ProgramNumber == this.m_action.SolderingData.ProgramNumber)
                {
                    this.comboBoxSolderingProgramNumber.SelectedIndex = i;
                    break;
                }
            }

            //鏝先下降位置を変更
            this.checkBoxSolderingIronTipDownUpPositionIndividualSetting.Checked = this.m_action.SolderingData.EffectivePrePositioningData;
            // The stored pre-positioning data is loaded together with the project's axis pattern;
            // the direct handler call after it applies the enable rule even when Checked did not
            // change.
            this.userControlSolderingPrePositioningData.SetValue(this.m_action.SolderingData.PrePositioningData, m_project.AxisPattern);

            //はんだ付けページのチェック変更時の処理を行う
            this.checkBoxSolderingIronTipDownUpPositionIndividualSetting_CheckedChanged(this, new EventArgs());

            //作業基準位置に復帰する場合は変更できないようにする
            switch (this.m_action.Type)
            {
                // A work-home move locks the whole soldering table after it has been loaded, so
                // the stored values stay visible but cannot be changed.
                case ActionType.WorkHomeMove:
                    this.tableLayoutPanel1.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// 鏝先清掃ページの初期化
        /// </summary>
        private void SetupIronTipCleaningPage()
        {
            //クリーニング情報リストの要素数分、プログラム番号コンボを作成
            List<SolderingSpecification.CleaningInfo> cleaningInfo = this.m_project.SolderingSpecification.Cleaning.CleaningInfo;
            // Item 0 is the no-cleaning entry with a null number. The same item list is added to
            // all sixteen combos.
            List<CombinationNumberStr> items_cleaningInfoList = new List<CombinationNumberStr>();

            //クリーニング未選択番号の生成
            items_cleaningInfoList.Add(new CombinationNumberStr(null, Resources.String0065));

            //クリーニング情報の編集用
            for (var i = 0; i < cleaningInfo.Count; i++)
            {
                //Definedの内容がTrueならば
                if (cleaningInfo[i].Defined)
                {
                    //インデックスは0始まりだが、動作指令で扱う数値は1始まりなので足す
                    var index = i + 1;
                    // Only defined entries are offered, numbered by list position plus 1, so
                    // numbers can skip. Example: with entries 0 and 2 defined, the items are
                    // numbered 1 and 3.
                    var text_cleaningInfo = Resources.String0058 + StringUtility.ToString(index);
                    if (cleaningInfo[i].Name != string.Empty)
                    {
                        text_cleaningInfo += " [" + cleaningInfo[i].Name + "]";
                    }
                    items_cleaningInfoList.Add(new CombinationNumberStr(index, text_cleaningInfo));
                }
            }

            //クリーニング情報コンボボックス設定
            for (var i = 0; i < this.m_comboBoxesIronTipCleaningProcess.Length; i++)
            {
                // CleaningProcessList must hold at least sixteen entries, one per combo. A null
                // entry selects the no-cleaning item, and a number that matches nothing leaves the
                // combo unselected, which fails on save with ErrorString0065.
                ComboBox cmb = this.m_comboBoxesIronTipCleaningProcess[i];
                cmb.Items.Clear();
                cmb.Items.AddRange(items_cleaningInfoList.ToArray());

                for (var j = 0; j < items_cleaningInfoList.Count; j++)
                {
                    if (items_cleaningInfoList[j].Number == this.m_action.SolderingData.CleaningProcessList[i])
                    {
                        cmb.SelectedIndex = j;
                        break;
                    }
                }
            }

            //クリーニング情報コンボボックスのサイズを調整
            var text = Resources.String0058 + StringUtility.ToString(cleaningInfo.Count) + " [" + new string('W', SolderingSpecification.CleaningInfo.Attribute.Name.MaxLength) + "]";
            // Every combo gets the same width, measured from the highest index and a name of
            // MaxLength W characters.
            foreach (ComboBox cmb in this.m_comboBoxesIronTipCleaningProcess)
            {
                ControlUtility.AdjustComboBoxSize(cmb, text);
            }

            //作業基準位置に復帰する場合は変更できないようにする
            switch (this.m_action.Type)
            {
                case ActionType.WorkHomeMove:
                    // A work-home move locks all sixteen combos after they have been filled.
                    this.tableLayoutPanel2.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// ねじ締めページの初期化
        /// </summary>
        private void SetupScrewTighteningPage()
        {
            //条件情報リストの要素数分、条件番号コンボを作成
            var conditionInfo = this.m_project.ScrewTighteningSpecification.Condition.ConditionInfo;
            //コンボボックス用のデータ配列生成
            List<CombinationNumberStr> items_conditionInfoList = new List<CombinationNumberStr>();

            //条件未選択番号の生成
            items_conditionInfoList.Add(new CombinationNumberStr(null, Resources.String0248));

            //条件番号情報の編集用
            for (var i = 0; i < conditionInfo.Count; i++)
            {
                //インデックスは0始まりだが、動作指令で扱う数値は1始まりなので足す
                var index = i + 1;
                // Every condition is listed, numbered 1 to Count in list order; unlike cleaning
                // entries, none is filtered out.
                var text_conditionInfo = StringUtility.ToString(index);
                if (conditionInfo[i].Name != string.Empty)
                {
                    text_conditionInfo += " [" + conditionInfo[i].Name + "]";
                }
                items_conditionInfoList.Add(new CombinationNumberStr(index, text_conditionInfo));
            }
            this.comboBoxScrewTighteningConditionNumber.Items.Clear();
            this.comboBoxScrewTighteningConditionNumber.Items.AddRange(items_conditionInfoList.ToArray());

            //条件番号の編集用
            for (var i = 0; i < items_conditionInfoList.Count; i++)
            {
                // A null ConditionNumber selects the no-condition item. A number that matches
                // nothing leaves the combo unselected, and saving then throws ErrorString0123.
                if (items_conditionInfoList[i].Number == this.m_action.ScrewTighteningData.ConditionNumber)
                {
                    this.comboBoxScrewTighteningConditionNumber.SelectedIndex = i;
                    break;
                }
            }

            //条件情報コンボボックスのサイズを調整
            var text = StringUtility.ToString(conditionInfo.Count) + " [" + new string('W', ScrewTighteningSpecification.ConditionInfo.Attribute.Name.MaxLength) + "]";
            ControlUtility.AdjustComboBoxSize(this.comboBoxScrewTighteningConditionNumber, text);

            //作業基準位置に復帰する場合は変更できないようにする
            switch (this.m_action.Type)
            {
                case ActionType.WorkHomeMove:
                    this.tableLayoutPanelScrewTightening.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// ダイアログ画面上でエンターキーを押された時のイベント
        /// <para> 次のコントロールフォーカスを取得する</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ActionEditForm_KeyDown(object sender, KeyEventArgs e)
        {
            //押されたキーがリターンならば
            if (e.KeyCode == Keys.Return)
            {
                //Shiftキーが押されていれば逆方向に移動する
                bool isForward = e.Modifiers != Keys.Shift;

                //アクティブなコンテナを内側から順にフォーカスを切り替える
                var containerControls = new List<ContainerControl>();
                // KeyPreview is on, so the form sees Return before the focused control does. Only
                // Shift alone moves backward; any other modifier set, Ctrl+Shift included, moves
                // forward.
                ContainerControl control = this;
                // Walks the chain of active nested containers from the form inward. Inserting at 0
                // puts the innermost container first in the list.
                while (control.ActiveControl is ContainerControl)
                {
                    control = (ContainerControl)control.ActiveControl;
                    //ListにActive状態のコントロールを格納する
                    containerControls.Insert(0, control);
                }

                // Each container first tries to move within itself without wrapping, and the first
                // success consumes the key. When every container is at its end, the form moves
                // with wrapping, so focus cycles through the dialog.
                foreach (ContainerControl container in containerControls)
                {
                    if (container.SelectNextControl(container.ActiveControl, isForward, true, true, false))
                    {
                        e.Handled = true;
                        return;
                    }
                }

                this.SelectNextControl(this.ActiveControl, isForward, true, true, true);
                e.Handled = true;
            }
        }

        /// <summary>
        /// The tab index is recorded on every close, Cancel included. Input is saved only for OK,
        /// which buttonOk sets through its DialogResult.
        /// </summary>
        private void ActionEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //前回値を記録する
            LastSelectedIndexTabPageTabControl = this.tabControl.SelectedIndex;

            if (this.DialogResult != DialogResult.OK)
            {
                return;
            }

            try
            {
                this.SetInputDataToInstance();
            }
            catch (Exception ex)
            {
                // The message shown is the exception's own text, so the resource strings thrown by
                // SetInputDataToInstance are what the user reads. Setting Cancel keeps the dialog
                // open for correction.
                MessageBox.Show(ex.Message, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Reads the pages back into m_action in a fixed order: positions, CP speed, then work home
        /// or arch, then dispensing, soldering, cleaning and screw tightening, the last four only
        /// when their page is present. It throws on the first invalid field, and values already
        /// written to the action stay written.
        /// </summary>
        public void SetInputDataToInstance()
        {
            try
            {
                // One new PositionData per position; rows at or beyond PositionCount are never
                // read.
                PositionData[] pd = new PositionData[m_action.PositionCount];

                var numericTextBoxes = new NumericTextBox[,] {
                        { this.numericTextBoxVertex0X, this.numericTextBoxVertex0Y, this.numericTextBoxVertex0Z, this.numericTextBoxVertex0R },
                        { this.numericTextBoxVertex1X, this.numericTextBoxVertex1Y, this.numericTextBoxVertex1Z, this.numericTextBoxVertex1R },
                        { this.numericTextBoxVertex2X, this.numericTextBoxVertex2Y, this.numericTextBoxVertex2Z, this.numericTextBoxVertex2R },
                    };

                //座標値情報の変更
                for (var 設定可能位置 = 0; 設定可能位置 < this.m_action.PositionCount; 設定可能位置++)
                {
                    try
                    {
                        // A box counts only when it is enabled and not empty; only then is its
                        // value stored and its axis bit added. Example: X 12.5 entered, Y blank
                        // and Z disabled leave only the X bit in AxisPattern.
                        pd[設定可能位置] = new PositionData();

                        // 各軸の入力項目が有効かつ、何かしら入力されていた場合は
                        // 座標値情報を更新する、軸構成のビット配置を更新する

                        // X軸
                        if (numericTextBoxes[設定可能位置, 0].Enabled && numericTextBoxes[設定可能位置, 0].Text != string.Empty)
                        {
                            pd[設定可能位置].X = numericTextBoxes[設定可能位置, 0].GetValue();
                            pd[設定可能位置].AxisPattern |= Define.AxisPatternX;     // 0x0001
                        }

                        // Y軸
                        if (numericTextBoxes[設定可能位置, 1].Enabled && numericTextBoxes[設定可能位置, 1].Text != string.Empty)
                        {
                            pd[設定可能位置].Y = numericTextBoxes[設定可能位置, 1].GetValue();
                            pd[設定可能位置].AxisPattern |= Define.AxisPatternY;     // 0x0002
                        }

                        // Z軸
                        if (numericTextBoxes[設定可能位置, 2].Enabled && numericTextBoxes[設定可能位置, 2].Text != string.Empty)
                        {
                            pd[設定可能位置].Z = numericTextBoxes[設定可能位置, 2].GetValue();
                            pd[設定可能位置].AxisPattern |= Define.AxisPatternZ;     // 0x0004
                        }

                        // R軸
                        if (numericTextBoxes[設定可能位置, 3].Enabled && numericTextBoxes[設定可能位置, 3].Text != string.Empty)
                        {
                            pd[設定可能位置].R = numericTextBoxes[設定可能位置, 3].GetValue();
                            pd[設定可能位置].AxisPattern |= Define.AxisPatternR;     // 0x0008
                        }
                    }
                    catch
                    {
                        // A read failure on any axis of any vertex is reported as the single
                        // message ErrorString0023.
                        throw new Exception(Resources.ErrorString0023);
                    }
                }

                //変更された座標値情報を動作指令に渡す。
                for (int i = 0; i < m_action.PositionCount; i++)
                {
                    this.m_action.SetPosition(i, pd[i]);
                }

                //CPスピード設定
                if (this.m_action.PositionCount > 1)
                {
                    //CPスピードが空白でない場合は値を取得する
                    if (this.numericTextBoxCpVel.Text != string.Empty)
                    {
                        // The cast to ushort is fed by a box limited to four integer digits
                        // without a sign.
                        pd[1].Vel = (ushort)this.numericTextBoxCpVel.GetValue();
                    }
                    if (this.numericTextBoxCpAcc.Text != string.Empty)
                    {
                        pd[1].Acc = this.numericTextBoxCpAcc.GetValue();
                    }
                    if (this.numericTextBoxCpDcl.Text != string.Empty)
                    {
                        pd[1].Dcl = this.numericTextBoxCpDcl.GetValue();
                    }
                }

                //作業基準位置復帰の場合
                if (this.m_action.Type == ActionType.WorkHomeMove)
                {
                    double moveWorkHome;
                    try
                    {
                        // A work-home move saves only its Z location; a read failure becomes
                        // ErrorString0009 and the arch data is left untouched.
                        moveWorkHome = this.numericTextBoxMoveWorkHome.GetValue();
                    }
                    catch
                    {
                        throw new Exception(Resources.ErrorString0009);
                    }
                    this.m_action.WorkHomeZLocation = moveWorkHome;
                }
                else
                {
                    //円弧移動の動作情報設定を更新
                    var archData = new ArchData();
                    // The Effective flag is written to the action's current ArchData. Only when
                    // the box is checked is ArchData replaced by the new object built below.
                    this.m_action.ArchData.Effective = this.checkBoxArchIndividualSetting.Checked;

                    //円弧移動設定の有効化チェックが付いていた場合
                    if (this.checkBoxArchIndividualSetting.Checked)
                    {
                        // The type follows the radios; interpolated move is the fallback when
                        // neither absolute nor relative is checked.
                        if (this.radioButtonArchTypeAbsolute.Checked)
                        {
                            archData.Type = ArchType.Absolute;
                        }
                        else if (this.radioButtonArchTypeRelative.Checked)
                        {
                            archData.Type = ArchType.Relative;
                        }
                        else
                        {
                            archData.Type = ArchType.CpMove;
                        }

                        // The Z trigger and top values are read only for absolute and relative
                        // types; for CpMove they are not set on the new object.
                        if (archData.Type != ArchType.CpMove)
                        {
                            try
                            {
                                archData.StartTriggerZ = this.numericTextBoxArchStartTrigger.GetValue();
                                archData.EndTriggerZ = this.numericTextBoxArchEndTrigger.GetValue();
                                archData.TopZ = this.numericTextBoxArchTop.GetValue();
                            }
                            catch
                            {
                                throw new Exception(Resources.ErrorString0009);
                            }

                            // A relative arch needs all three heights on one side of zero. A
                            // positive end trigger requires start and top not to be negative, a
                            // negative one requires both not to be positive, and zero is refused.
                            // Example: end 5 with start -1 fails; end -5, start -2 and top 0 pass.
                            if (archData.Type == ArchType.Relative)
                            {
                                if (archData.EndTriggerZ > 0.0)
                                {
                                    if (archData.StartTriggerZ < 0.0 || archData.TopZ < 0.0)
                                    {
                                        throw new Exception(Resources.ErrorString0009);
                                    }
                                }
                                else if (archData.EndTriggerZ < 0.0)
                                {
                                    if (archData.StartTriggerZ > 0.0 || archData.TopZ > 0.0)
                                    {
                                        throw new Exception(Resources.ErrorString0009);
                                    }
                                }
                                else
                                {
                                    throw new Exception(Resources.ErrorString0009);
                                }
                            }
                        }

                        try
                        {
                            // Speed, acceleration and deceleration each have their own error
                            // message, so the user learns which box failed.
                            archData.Vel = (ushort)this.numericTextBoxArchVel.GetValue();
                        }
                        catch
                        {
                            throw new Exception(Resources.ErrorString0010);
                        }
                        try
                        {
                            archData.Acc = this.numericTextBoxArchAcc.GetValue();
                        }
                        catch
                        {
                            throw new Exception(Resources.ErrorString0011);
                        }
                        try
                        {
                            archData.Dcl = this.numericTextBoxArchDcl.GetValue();
                        }
                        catch
                        {
                            throw new Exception(Resources.ErrorString0012);
                        }

                        archData.Effective = true;

                        // The action's ArchData is replaced only after every field above has
                        // passed.
                        this.m_action.ArchData = archData;
                    }
                }

                //塗布設定の動作情報設定を更新
                if (this.tabControl.Contains(this.tabPageDispensing))
                {
                    // Dispense counts only when the box is both enabled and checked, so a box
                    // disabled by the action type or the dispenser mode saves false.
                    this.m_action.Dispense = (this.checkBoxDispense.Enabled && this.checkBoxDispense.Checked);

                    //塗布設定がオンになっている場合
                    if (this.m_action.Dispense)
                    {
                        //ピッチ送り設定がオンになっている場合
                        if (this.checkBoxPointDispense.Checked)
                        {
                            this.m_action.PointDispenseEffective = true;
                            double buffer;
                            try
                            {
                                buffer = this.numericTextBoxDispenseTime.GetValue();
                            }
                            catch
                            {
                                throw new Exception(Resources.ErrorString0000);
                            }
                            // Accepted range is 0.01 to 99.0 inclusive. The box takes up to 99.99,
                            // so 99.5 reads fine but fails here with ErrorString0001.
                            if (buffer > 99.0 || buffer < 0.01)
                            {
                                throw new Exception(Resources.ErrorString0001);
                            }
                            this.m_action.DispenseTime = buffer;
                        }
                        else
                        {
                            this.m_action.PointDispenseEffective = false;
                            // Turning point dispense off also stores a time of 0.0, which
                            // SetupDispensePage loads as unchecked.
                            this.m_action.DispenseTime = 0.0;
                        }

                        //線塗布停止時の当て塗りを有効化するかチェック
                        //停止時の当て塗り指令フラグの変更
                        if (this.checkBoxLineDispense.Checked)
                        {
                            this.m_action.ExhalationOrderData.ExhalationOrderSettingEffective = true;
                            this.m_action.ExhalationOrderData.ExhalationOrderOffEffective = this.checkBoxExhalationInstructionOFF.Checked;

                            //停止時の当て塗り指令・排出指令OFF位置を変更
                            double exhalationInstructionOffPosition;
                            try
                            {
                                // A blank OFF position is taken as 0.0 only when its panel is
                                // disabled. Otherwise GetValue is called, and any exception it
                                // throws becomes ErrorString0140.
                                if (string.IsNullOrEmpty(this.numericTextBoxExhalationInstructionOffPosition.Text) && !this.tableLayoutPanelExhalationInstructionOffPosition.Enabled)
                                {
                                    exhalationInstructionOffPosition = 0.0;
                                }
                                else
                                {
                                    exhalationInstructionOffPosition = this.numericTextBoxExhalationInstructionOffPosition.GetValue();
                                }
                            }
                            catch
                            {
                                throw new Exception(Resources.ErrorString0140);
                            }
                            // 0 to 99999.999 matches the box's five integer digits and three
                            // decimal digits without a sign.
                            if (exhalationInstructionOffPosition < 0.0 || exhalationInstructionOffPosition > 99999.999)
                            {
                                throw new Exception(Resources.ErrorString0141);
                            }
                            this.m_action.ExhalationOrderData.ExhalationOrderOffPosition = exhalationInstructionOffPosition;
                        }
                        else
                        {
                            // When line dispense is off only the setting flag is cleared; the OFF
                            // flag and the position keep their stored values here.
                            this.m_action.ExhalationOrderData.ExhalationOrderSettingEffective = false;
                        }

                        //停止時の当て塗り指令OFF位置の入力が不可能であれば、0.0をデフォルト値として扱う
                        if (!this.tableLayoutPanelExhalationInstructionOffPosition.Enabled)
                        {
                            // Applied after the branch above, so a disabled panel always stores
                            // 0.0, even when a value was typed earlier.
                            this.m_action.ExhalationOrderData.ExhalationOrderOffPosition = 0.0;
                        }

                        //蜘蛛糸防止動作パターンが未選択の場合はエラー
                        if (this.comboBoxPreventStringingMovement.SelectedIndex == -1)
                        {
                            // An empty selection is refused only here, with dispensing on; with
                            // dispensing off the pattern choice is neither checked nor saved.
                            throw new Exception(Resources.ErrorString0175);
                        }
                        int? patternNumber;
                        if (this.comboBoxPreventStringingMovement.SelectedIndex == 0)
                        {
                            // Index 0, the fixed first item, is saved as no pattern.
                            patternNumber = null;
                        }
                        else
                        {
                            // 蜘蛛糸防止動作パターンで選択されている値を取得する
                            int index = -1;
                            foreach (var v in this.m_DispensingPatternInfoListCopy)
                            {
                                // The first space-separated token of the selected text is the key,
                                // because items read key or key [name]. Example: 7 [abc] gives 7,
                                // and the matching entry's PatternNo becomes the result.
                                string[] boxItems = this.comboBoxPreventStringingMovement.SelectedItem.ToString().Split(' ');
                                if (v.Key.ToString().Equals(boxItems[0]))  // 選択されているパターン番号と一致していた場合
                                {
                                    index = (int)v.Value.PatternNo;
                                }
                            }
                            patternNumber = index;
                        }
                        this.m_dispensingPatternNumber = patternNumber;
                    }
                }

                //はんだ付け設定の動作情報設定を更新
                if (this.tabControl.Contains(this.tabPageSoldering))
                {
                    try
                    {
                        // With nothing selected, reading ProgramNumber throws, and the error is
                        // reported as ErrorString0064.
                        SolderingSpecification.CombinationNumberStrProgramInfo item = (SolderingSpecification.CombinationNumberStrProgramInfo)this.comboBoxSolderingProgramNumber.SelectedItem;
                        this.m_action.SolderingData.ProgramNumber = item.ProgramNumber;
                    }
                    catch
                    {
                        throw new Exception(Resources.ErrorString0064);
                    }

                    // The individual-setting flag and the pre-positioning data are saved even when
                    // the check box is disabled.
                    this.m_action.SolderingData.EffectivePrePositioningData = this.checkBoxSolderingIronTipDownUpPositionIndividualSetting.Checked;
                    try
                    {
                        this.m_action.SolderingData.PrePositioningData = this.userControlSolderingPrePositioningData.GetValue();
                    }
                    catch (Exception e)
                    {
                        // The user control's own message is appended to ErrorString0084, so the
                        // failing field stays named.
                        String temp2 = e.Message;
                        String temp = Resources.ErrorString0084 + temp2;
                        throw new Exception(temp);
                    }
                }

                //鏝先清掃
                if (this.tabControl.Contains(this.tabPageIronTipCleaning))
                {
                    // Combo i writes CleaningProcessList[i]. An empty selection throws
                    // ErrorString0065 and stops at that combo.
                    for (var 鏝先番号 = 0; 鏝先番号 < this.m_comboBoxesIronTipCleaningProcess.Length; 鏝先番号++)
                    {
                        var cmb = this.m_comboBoxesIronTipCleaningProcess[鏝先番号];
                        try
                        {
                            CombinationNumberStr item = (CombinationNumberStr)cmb.SelectedItem;
                            this.m_action.SolderingData.CleaningProcessList[鏝先番号] = item.Number;
                        }
                        catch
                        {
                            throw new Exception(Resources.ErrorString0065);
                        }
                    }
                }

                //ねじ締め
                if (this.tabControl.Contains(this.tabPageScrewTightening))
                {
                    try
                    {
                        // An empty selection makes reading Number throw, which is reported as
                        // ErrorString0123.
                        CombinationNumberStr item = (CombinationNumberStr)this.comboBoxScrewTighteningConditionNumber.SelectedItem;
                        this.m_action.ScrewTighteningData.ConditionNumber = item.Number;
                    }
                    catch
                    {
                        throw new Exception(Resources.ErrorString0123);
                    }
                }
            }
            catch
            {
                // Rethrows unchanged so FormClosing shows the specific message chosen above.
                throw;
            }
        }

        /// <summary>
        /// 塗布のユーザインタフェースの更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxDispense_CheckedChanged(object sender, EventArgs e)
        {
            //【塗布】のチェックが入っている場合は各グループボックスを有効化
            //【塗布】のチェックが外れている場合は各グループボックスを無効化
            if (this.checkBoxDispense.Checked)
            {
                // Checking Dispense always enables the pattern group. Point moves disable the line
                // group and enable the point group only in DispenserMode 0. Other types enable the
                // line group only when OutFunctionPosition converts to true.
                this.groupBoxPreventStringingMovement.Enabled = true;
                //点移動の場合は線塗布停止時の当て塗りを無効化
                if (this.m_action.Type == ActionType.PointMove)
                {
                    this.groupBoxLineDispense.Enabled = false;
                    if (ActionBase.DispenserMode == 0)
                    {
                        this.groupBoxPointDispense.Enabled = true;
                    }
                }
                else
                {
                    //線塗布停止時の当て塗りの呼出設定条件チェック
                    if (Convert.ToBoolean(this.m_project.OutFunctionPosition))
                    {
                        this.groupBoxLineDispense.Enabled = true;
                    }
                }
            }
            else
            {
                // Unchecking disables all three groups, whatever the action type.
                this.groupBoxPointDispense.Enabled = false;
                this.groupBoxPreventStringingMovement.Enabled = false;
                this.groupBoxLineDispense.Enabled = false;
            }
        }

        /// <summary>
        /// 円弧移動設定のユーザインタフェースの更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxArchIndividualSetting_CheckedChanged(object sender, EventArgs e)
        {
            // The group follows the check box. The last three assignments set the final state of
            // the Z inputs: enabled only with a project Z axis and a type other than interpolated
            // move.
            this.groupBoxArch.Enabled = this.checkBoxArchIndividualSetting.Checked;

            //Z軸が有効な場合は円弧移動タイプを入力できるようにする
            this.radioButtonArchTypeAbsolute.Enabled = Define.IsEffectiveZ(this.m_project.AxisPattern);
            this.radioButtonArchTypeRelative.Enabled = Define.IsEffectiveZ(this.m_project.AxisPattern);
            this.numericTextBoxArchStartTrigger.Enabled = Define.IsEffectiveZ(this.m_project.AxisPattern);
            this.numericTextBoxArchEndTrigger.Enabled = Define.IsEffectiveZ(this.m_project.AxisPattern);
            this.numericTextBoxArchTop.Enabled = Define.IsEffectiveZ(this.m_project.AxisPattern);

            //Z軸が有効かつ補間移動チェックが付いていない場合は円弧移動Z軸位置を
            //入力できるようにする
            this.numericTextBoxArchStartTrigger.Enabled = Define.IsEffectiveZ(this.m_project.AxisPattern) && !(this.radioButtonArchTypeInterpolateMove.Checked);
            this.numericTextBoxArchEndTrigger.Enabled = this.numericTextBoxArchStartTrigger.Enabled;
            this.numericTextBoxArchTop.Enabled = this.numericTextBoxArchStartTrigger.Enabled;
        }

        /// <summary>
        /// ピッチ送りのユーザインタフェースの更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxPointDispense_CheckedChanged(object sender, EventArgs e)
        {
            // Only the time panel follows this check box; whether the check box itself is usable
            // is decided in SetupDispensePage by the dispenser mode.
            this.tableLayoutPanelPointDispense.Enabled = this.checkBoxPointDispense.Checked;
        }

        /// <summary>
        /// 円弧移動設定の円弧移動タイプ切り替え時の更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButtonArchTypeCpMove_CheckedChanged(object sender, EventArgs e)
        {
            // The radio and picture arrays are in the same order, so index i pairs a button with
            // its picture. The checked type's picture gets a single-line border and the others get
            // none.
            var radioButtons = new[] {
                    this.radioButtonArchTypeInterpolateMove,
                    this.radioButtonArchTypeAbsolute,
                    this.radioButtonArchTypeRelative};
            var pictureBoxes = new[] {
                    this.pictureBoxInterpolateMove,
                    this.pictureBoxAbsoluteCoordinates,
                    this.pictureBoxRelativeCoordinates};

            for (var i = 0; i < radioButtons.Length; i++)
            {
                if (radioButtons[i].Checked)
                {
                    pictureBoxes[i].BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    pictureBoxes[i].BorderStyle = BorderStyle.None;
                }
            }

            //Z軸位置入力の有効無効を切り替える
            this.numericTextBoxArchStartTrigger.Enabled = !this.radioButtonArchTypeInterpolateMove.Checked;
            // This handler ignores the project Z axis. In a project without one,
            // SetupArchMotionPage forces interpolated move and disables the radios, so these boxes
            // stay disabled.
            this.numericTextBoxArchEndTrigger.Enabled = !this.radioButtonArchTypeInterpolateMove.Checked;
            this.numericTextBoxArchTop.Enabled = !this.radioButtonArchTypeInterpolateMove.Checked;
        }

        /// <summary>
        /// 円弧移動タイプ設定の各図クリック時の更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBoxInterpolateMove_Click(object sender, EventArgs e)
        {
            // All three pictures share this handler, and the sender decides which radio gets
            // checked. Checking it raises the radio handler, which redraws the borders.
            if (sender == this.pictureBoxInterpolateMove)
            {
                this.radioButtonArchTypeInterpolateMove.Checked = true;
            }
            else if (sender == this.pictureBoxAbsoluteCoordinates)
            {
                this.radioButtonArchTypeAbsolute.Checked = true;
            }
            else if (sender == this.pictureBoxRelativeCoordinates)
            {
                this.radioButtonArchTypeRelative.Checked = true;
            }
        }

        /// <summary>
        /// プログラム情報コンボボックスの選択順変更時の処理
        /// <para> 【鏝先の降下位置】のグループボックスを有効化・無効化する</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxSolderingProgramNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            //初期値をtrueにしておき、<<鏝先の降下位置>>グループボックスを有効化する
            var enable = true;
            // Pre-positioning is offered only for point and line moves whose soldering method has
            // ZAxisRobotMotionEffective set. Any other type turns it off.
            switch (this.m_action.Type)
            {
                case ActionType.PointMove:
                    //Zを使用するスピードモードであれば有効化
                    if (!(this.m_project.SolderingSpecification.Method.Point.ZAxisRobotMotionEffective))
                    {
                        enable = false;
                    }
                    break;
                case ActionType.LineMove:
                    //Zを使用するスピードモードであれば有効化
                    if (!this.m_project.SolderingSpecification.Method.Line.ZAxisRobotMotionEffective)
                    {
                        enable = false;
                    }
                    break;
                default:
                    //ポイント移動、ライン移動以外使用しない
                    enable = false;
                    break;
            }
            //<<プログラム情報>>コンボボックスが未選択にされていたら使用不可とする
            if (this.comboBoxSolderingProgramNumber.SelectedIndex == 0)
            {
                // Index 0 is the no-program item, so pre-positioning needs a real program as well.
                enable = false;
            }
            //<<鏝先の降下位置>>を有効化、無効化する
            this.checkBoxSolderingIronTipDownUpPositionIndividualSetting.Enabled = enable;
            // Called directly so the user control follows the new Enabled state even when the
            // check box's Checked value stays the same.
            this.checkBoxSolderingIronTipDownUpPositionIndividualSetting_CheckedChanged(this, new EventArgs());

        }

        /// <summary>
        /// <para>鏝先の降下位置グループボックスを有効化・無効化する</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxSolderingIronTipDownUpPositionIndividualSetting_CheckedChanged(object sender, EventArgs e)
        {
            // The user control is enabled only when the check box is both enabled and checked; any
            // other combination disables it.
            bool enable;
            //<<鏝先の降下位置>>グループボックスを有効化する
            if (this.checkBoxSolderingIronTipDownUpPositionIndividualSetting.Enabled)
            {
                if (this.checkBoxSolderingIronTipDownUpPositionIndividualSetting.Checked)
                {
                    enable = true;
                }
                else
                {
                    enable = false;
                }
            }
            else
            {
                enable = false;
            }
            //処理の結果に応じて、<<鏝先下降位置>>グループボックスを有効化・無効化する
            this.userControlSolderingPrePositioningData.Enabled = enable;
        }

        // 線塗布停止時の当て塗りの有効化・無効化を切替える
        private void checkBoxLineDispense_CheckedChanged(object sender, EventArgs e)
        {
            // The OFF check box follows line dispense. The position panel needs both line dispense
            // and the OFF check, so line on with OFF off leaves the panel disabled.
            this.checkBoxExhalationInstructionOFF.Enabled = this.checkBoxLineDispense.Checked;
            this.tableLayoutPanelExhalationInstructionOffPosition.Enabled = this.checkBoxLineDispense.Checked;
            if (this.checkBoxLineDispense.Checked)
            {
                this.tableLayoutPanelExhalationInstructionOffPosition.Enabled = this.checkBoxExhalationInstructionOFF.Checked;
            }
        }

        // 停止時の当て塗り指令OFF位置の入力設定を切替える
        private void checkBoxExhalationInstructionOff_CheckedChanged(object sender, EventArgs e)
        {
            // Only the position panel follows this check box; whether the check box itself can be
            // used is decided by checkBoxLineDispense_CheckedChanged.
            this.tableLayoutPanelExhalationInstructionOffPosition.Enabled = this.checkBoxExhalationInstructionOFF.Checked;
        }

        // 蜘蛛糸防止動作パターンの選択変更時の処理
        // 【新規パターン】が選択された場合は空き番号でパターン設定画面を表示し、
        // 「OK」で終了した場合はコンボボックスの項目を再設定する。
        private void comboBoxPreventStringingMovement_SelectedIndexChanged(object sender, EventArgs e)
        {
            //【新規パターン】を選択した場合のみ有効判定及び動作する
            if (comboBoxPreventStringingMovement.SelectedIndex >= 0 && comboBoxPreventStringingMovement.SelectedItem.ToString().Equals(Resources.String0294))
            {
                //新規パターンNo
                int? newPatternNo = null;
                // 空いているパターンNoを取得する（0～512）
                for (int i = 0; i <= 512; i++)
                {
                    // Takes the lowest free key from 0 to 512 inclusive. Example: with keys 0, 1
                    // and 3 taken, the result is 2. When all 513 keys are taken, newPatternNo
                    // stays null.
                    if (!m_DispensingPatternInfoListCopy.ContainsKey(i))
                    {
                        newPatternNo = i;
                        break;
                    }
                }
                if (newPatternNo == null)
                {
                    MessageBox.Show(Resources.ErrorString0137, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The error leaves the list unchanged and restores the previous selection.
                    // That assignment raises this handler again, which only records the index,
                    // since the restored item is not the new-pattern item.
                    comboBoxPreventStringingMovement.SelectedIndex = (int)LastSelectedIndexPreventStringMovement;
                }
                else
                {
                    bool isSelectPointDispense = false;

                    // The dialog is told whether a point or a line pattern is being made, which
                    // matches the list copied in SetupDispensePage.
                    if (this.m_action.Type == ActionType.PointMove)
                    {
                        isSelectPointDispense = true;
                    }

                    // 入力つきのフォームを表示する
                    CobwebbingPreventionPatternSetForm f = new CobwebbingPreventionPatternSetForm(
                        m_DispensingPatternInfoListCopy, (int)newPatternNo, m_project.AxisPattern, isSelectPointDispense);
                    // Modal. The shared dictionary and the free number found above are passed in.
                    DialogResult dr = f.ShowDialog();

                    //前回値を復元する
                    comboBoxPreventStringingMovement.SelectedIndex = (int)LastSelectedIndexPreventStringMovement;

                    // The previous selection has already been restored at this point, so a
                    // cancelled dialog leaves the combo as it was and never leaves the new-pattern
                    // item selected.
                    if (dr == DialogResult.OK)
                    {
                        // 蜘蛛糸防止動作パターンを再設定する
                        comboBoxPreventStringingMovement.Items.Clear();
                        // Rebuilds the items from m_DispensingPatternInfoListCopy in the same
                        // layout as SetupDispensePage and selects the entry whose key equals the
                        // dialog's PatternNumber. Any entry the dialog added to that dictionary
                        // appears here.
                        comboBoxPreventStringingMovement.Items.Add(Resources.String0291);
                        string formatText = "{0} [{1}]";
                        foreach (var v in this.m_DispensingPatternInfoListCopy)
                        {
                            if (string.IsNullOrWhiteSpace(v.Value.PatternName))
                            {
                                comboBoxPreventStringingMovement.Items.Add(v.Key.ToString());
                            }
                            else
                            {
                                comboBoxPreventStringingMovement.Items.Add(string.Format(formatText, v.Key, v.Value.PatternName));
                            }
                            if (v.Key == f.PatternNumber)
                            {
                                comboBoxPreventStringingMovement.SelectedIndex = comboBoxPreventStringingMovement.Items.Count - 1;
                            }
                        }
                        comboBoxPreventStringingMovement.Items.Add(Resources.String0294);
                        // m_dispensingPatternNumber takes the dialog's number only when it is not
                        // null; otherwise the earlier value stays.
                        if (f.PatternNumber != null)
                        {
                            this.m_dispensingPatternNumber = (int)f.PatternNumber;
                        }
                    }
                    // リソース開放
                    f.Dispose();
                    f = null;
                }
            }
            // Runs on every change, including the nested calls caused by the assignments above, so
            // the fallback always holds the latest index.
            LastSelectedIndexPreventStringMovement = comboBoxPreventStringingMovement.SelectedIndex;
        }
    }
}
