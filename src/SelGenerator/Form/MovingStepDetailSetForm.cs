/*
 * Presents a fixed-border dialog that edits one movement step, held as a copy obtained from
 * StepInfo.GetCopy. The constructor keeps either the line-movement controls or the arc-movement
 * controls on the form and removes the other block. It then stacks the remaining blocks by hand
 * from their measured sizes and fills every box from the copy. Radio buttons, or clicks on their
 * pictures, choose between direction-and-distance entry and XY entry; only the chosen option's
 * table is enabled, and the help image changes to match. When the dialog closes with OK, the
 * closing handler reads the boxes back into the copy field by field, shows a message and cancels
 * the close at the first value that fails. The updated copy is exposed through StepInfoCopy, and
 * Return moves focus like Tab while Shift+Return moves it back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;

namespace BranoFen.Windows.SelGenerator.Form
{
    /// <summary>
    /// 移動ステップの詳細設定フォームを表すクラスです。
    /// </summary>
    public class MovingStepDetailSetForm : System.Windows.Forms.Form
    {
        #region メンバー

        /// <summary>
        /// Gap in pixels that the layout methods leave at the left edge and between side-by-side
        /// controls; it is also added after the right-most table to size a group box.
        /// </summary>
        private const int HorizontalSpace = 10;
        /// <summary>
        /// Gap in pixels between stacked controls and below the last picture in a group; for
        /// example, a control placed under one whose Bottom is 120 gets Top 130.
        /// </summary>
        private const int VerticalSpace = 10;

        /// <summary>
        /// ステップ情報の実体です。
        /// </summary>
        private StepInfo m_stepInfoCopy;

        /// <summary>
        /// 点吐出方式のステップであるかを表す値です。
        /// </summary>
        private bool m_isPointDispense;

        #endregion

        #region LifeCycle

        //コンポーネントを保持します。
        private System.ComponentModel.IContainer components = null;

        //OK, Cancelボタン
        private System.Windows.Forms.Button buttonCancel;
        /// <summary>
        /// buttonOk carries DialogResult.OK from InitializeComponent, and closing with that result
        /// is the only case in which MovingStepDetailSetForm_FormClosing reads the text boxes back
        /// into the step copy.
        /// </summary>
        private System.Windows.Forms.Button buttonOk;

        //数字入力のテキストボックス
        private NumericTextBox numericTextBoxAfterMovementWaitTime;
        /// <summary>
        /// Action boxes: velocity accepts up to four integer digits and no decimals, acceleration
        /// and deceleration one integer digit and two decimals, and wait time two and two; none of
        /// them allows a minus sign.
        /// </summary>
        private NumericTextBox numericTextBoxDispenseBackDcl;
        private NumericTextBox numericTextBoxDispenseBackAcc;
        private NumericTextBox numericTextBoxDispenseBackVel;

        //ラベル
        private System.Windows.Forms.Label labelDispenseBackVelUnit;
        /// <summary>
        /// Labels of the action rows and their units all sit in
        /// tableLayoutPanelActionSpecification, which both layouts keep.
        /// </summary>
        private System.Windows.Forms.Label labelDispenseBackDcl;
        private System.Windows.Forms.Label labelDispenseBackAcc;
        private System.Windows.Forms.Label labelDispenseBackVel;
        private System.Windows.Forms.Label labelAfterMovementWaitTime;
        private System.Windows.Forms.Label labelDispenseBackAccUnit;
        private System.Windows.Forms.Label labelDispenseBackDclUnit;
        private System.Windows.Forms.Label labelAfterMovementWaitTimeUnit;


        /// <summary>
        /// Holds the velocity, acceleration, deceleration and wait rows; each layout moves it under
        /// whatever block it keeps above it.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelActionSpecification;
        /// <summary>
        /// Arc angle entry with four integer digits, three decimals and a sign. For line movement
        /// its table is removed from the form, but the box is still filled and read back.
        /// </summary>
        private NumericTextBox numericTextBoxArcMovementCenterAngleDesignation;
        private System.Windows.Forms.Label labelArcMovementCenterAngleDesignation;
        private System.Windows.Forms.Label labelArcMovementCenterAngleDesignationUnit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelArcMovementCenterAngleDesignation;
        /// <summary>
        /// Z and R entries take five integer digits and three decimals, signed; each is filled and
        /// read back only when IsEffectiveZ or IsEffectiveR is true.
        /// </summary>
        private NumericTextBox numericTextBoxDispenseBackR;
        private NumericTextBox numericTextBoxDispenseBackZ;
        private System.Windows.Forms.Label labelDispenseBackR;
        private System.Windows.Forms.Label labelDispenseBackZ;
        private System.Windows.Forms.Label labelDispenseBackZUnit;
        private System.Windows.Forms.Label labelDispenseBackRUnit;
        /// <summary>
        /// Holds the Z and R rows and stays on the form only for line movement.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMovingComponentDesignation;
        /// <summary>
        /// Arc controls come in radio, picture and table triples: the direction-and-distance option
        /// first and the XY option second. The layout and handlers index them in that order.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxArcMoveMoveCylindricalCoordinate;
        private System.Windows.Forms.RadioButton radioButtonArcMoveDirectionAndDistance;
        private System.Windows.Forms.RadioButton radioButtonArcMoveXY;
        private System.Windows.Forms.PictureBox pictureBoxArcMoveCartesianCoordinate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelArcMoveDirectionAndDistance;
        private System.Windows.Forms.Label labelArcMoveHorizontalDirection;
        private System.Windows.Forms.Label labelArcMoveHorizontalDistance;
        private NumericTextBox numericTextBoxArcMoveHorizontalDistance;
        private NumericTextBox numericTextBoxArcMoveHorizontalDirection;
        private System.Windows.Forms.Label labelArcMoveHorizontalDirectionUnit;
        private System.Windows.Forms.Label labelArcMoveHorizontalDistanceUnit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelArcMoveXY;
        private System.Windows.Forms.Label labelArcMoveDispenseBackX;
        private System.Windows.Forms.Label labelArcMoveDispenseBackY;
        private NumericTextBox numericTextBoxArcMoveDispenseBackY;
        private NumericTextBox numericTextBoxArcMoveDispenseBackX;
        private System.Windows.Forms.Label labelArcMoveDispenseBackXUnit;
        private System.Windows.Forms.Label labelArcMoveDispenseBackYUnit;
        /// <summary>
        /// The arc controls live in this group box and the line controls in
        /// groupBoxMovingHorizontalComponent. The two pairs of radio buttons therefore form
        /// separate groups, and checking one pair never unchecks the other.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxArcCnterPoint;
        /// <summary>
        /// Line controls mirror the arc triples: cylindrical picture, radio and table first, XY
        /// second.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxLineMoveCylindricalCoordinate;
        private System.Windows.Forms.RadioButton radioButtonLineMoveDirectionAndDistance;
        private System.Windows.Forms.RadioButton radioButtonLineMoveXY;
        private System.Windows.Forms.PictureBox pictureBoxLineMoveCartesianCoordinate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelLineMoveDirectionAndDistance;
        private System.Windows.Forms.Label labelLineMoveHorizontalDirection;
        private System.Windows.Forms.Label labelLineMoveHorizontalMovementDistance;
        private NumericTextBox numericTextBoxLineMoveHorizontalMovementDistance;
        private NumericTextBox numericTextBoxLineMoveHorizontalDirection;
        private System.Windows.Forms.Label labelLineMoveHorizontalDirectionUnit;
        private System.Windows.Forms.Label labelLineMoveHorizontalMovementDistanceUnit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelLineMoveXY;
        private System.Windows.Forms.Label labelLineMoveDispenseBackX;
        private System.Windows.Forms.Label labelLineMoveDispenseBackY;
        private NumericTextBox numericTextBoxLineMoveDispenseBackY;
        private NumericTextBox numericTextBoxLineMoveDispenseBackX;
        private System.Windows.Forms.Label labelLineMoveDispenseBackXUnit;
        private System.Windows.Forms.Label labelLineMoveDispenseBackYUnit;
        private System.Windows.Forms.GroupBox groupBoxMovingHorizontalComponent;
        /// <summary>
        /// Holds the help picture; each layout sets only its Top, so that it lines up with the
        /// group box it keeps.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// The radio handlers replace its image with the picture for the checked option.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxHelpDisplay;

        #endregion

        #region プロパティ

        /// <summary>
        /// ステップ情報の実体を取得または設定します。
        /// </summary>
        public StepInfo StepInfoCopy
        {
            // Returns the working copy, which the FormClosing handler updates in place on OK.
            // Before that it holds the constructor's values, except that MovingTypeDetail is
            // forced to XYDistance for point dispense.
            get { return m_stepInfoCopy; }
            set { m_stepInfoCopy = value; }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// <see cref="MovingStepDetailSetForm"/> クラスのインスタンスを初期化します。
        /// </summary>
        public MovingStepDetailSetForm()
        {
            // Builds the controls of both movement types at their designer positions; only the
            // other constructor lays them out and fills them.
            InitializeComponent();
        }

        /// <summary>
        /// <see cref="MovingStepDetailSetForm"/> クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="stepInfo">ステップ情報。</param>
        /// <param name="isPointDispense">点吐出方式のステップであるかどうか。</param>
        public MovingStepDetailSetForm(StepInfo stepInfo, bool isPointDispense)
            : this()
        {
            // Every later edit goes to the object returned by GetCopy and never to stepInfo
            // itself; a null stepInfo fails here.
            m_stepInfoCopy = stepInfo.GetCopy();
            // Kept for the layout methods and SetupToTextBox, which disable or skip the
            // direction-and-distance entries when it is true.
            m_isPointDispense = isPointDispense;

            // The movement type picks one layout. For None or any other value neither layout runs,
            // so both groups stay on the form at their designer positions with no radio checked.
            switch (m_stepInfoCopy.MovingType)
            {
                case DispensingSpecification.MovingStepType.Line:
                    this.SetupDisplayFromLine();   //直線移動の場合
                    break;
                case DispensingSpecification.MovingStepType.Arc:
                    this.SetupDisplayFromArc();   //円弧移動の場合
                    break;
                case DispensingSpecification.MovingStepType.None: //移動指定方法なし
                default:
                    break;
            }
            // Runs for every movement type after the layout, so the boxes of the removed block are
            // filled too; the close handler later reads some of them.
            this.SetupToTextBox();
        }

        #endregion

        #region 入出力

        /// <summary>
        /// データコントローラクラスの内容で、画面表示を更新します。
        /// </summary>
        private void SetupToTextBox()
        {
            //共通項目
            numericTextBoxArcMoveDispenseBackX.SetValue(m_stepInfoCopy.PositionX.Value);
            numericTextBoxArcMoveDispenseBackY.SetValue(m_stepInfoCopy.PositionY.Value);

            // For point dispense the direction and distance boxes keep whatever
            // InitializeComponent left, which matches the options the layouts disable.
            if (!m_isPointDispense)
            {
                //点吐出方式でないとき
                numericTextBoxArcMoveHorizontalDirection.SetValue(m_stepInfoCopy.HorizontalDirection.Value);
                // The arc distance comes from HorizontalDistance, while the line box below uses
                // HorizontalMovingDistance; direction and the XY position are shared by both
                // groups.
                numericTextBoxArcMoveHorizontalDistance.SetValue(m_stepInfoCopy.HorizontalDistance.Value);
            }

            // Filled whatever the movement type, since setResultFromMovingTypeArc reads it back on
            // every OK close.
            numericTextBoxArcMovementCenterAngleDesignation.SetValue(m_stepInfoCopy.ArcMovementCenterAngle.Value);

            numericTextBoxLineMoveDispenseBackX.SetValue(m_stepInfoCopy.PositionX.Value);
            numericTextBoxLineMoveDispenseBackY.SetValue(m_stepInfoCopy.PositionY.Value);

            if (!m_isPointDispense)
            {
                //点吐出方式でないとき
                numericTextBoxLineMoveHorizontalDirection.SetValue(m_stepInfoCopy.HorizontalDirection.Value);
                numericTextBoxLineMoveHorizontalMovementDistance.SetValue(m_stepInfoCopy.HorizontalMovingDistance.Value);
            }

            // Z and R boxes are filled only when that axis is in use; otherwise they keep their
            // initial text and are never read back.
            if (m_stepInfoCopy.IsEffectiveZ)
            {
                //Z座標が有効な場合
                numericTextBoxDispenseBackZ.SetValue(m_stepInfoCopy.PositionZ.Value);
            }

            if (m_stepInfoCopy.IsEffectiveR)
            {
                //R座標が有効な場合
                numericTextBoxDispenseBackR.SetValue(m_stepInfoCopy.RotationR.Value);
            }

            //動作指定
            numericTextBoxDispenseBackVel.SetValue(m_stepInfoCopy.Velocity.Value);
            // Action values are shared by both movement types and are always filled.
            numericTextBoxDispenseBackAcc.SetValue(m_stepInfoCopy.Acceleration.Value);
            numericTextBoxDispenseBackDcl.SetValue(m_stepInfoCopy.Deceleration.Value);
            numericTextBoxAfterMovementWaitTime.SetValue(m_stepInfoCopy.WaitingTimeAfterMovement.Value);
        }

        #endregion

        #region Method

        /// <summary>
        /// 移動: 直線移動であった場合の画面表示をセットアップします。
        /// </summary>
        private void SetupDisplayFromLine()
        {
            //ラジオボタンを配列化する
            RadioButton[] radioButtons = new RadioButton[] { radioButtonLineMoveDirectionAndDistance, radioButtonLineMoveXY };
            //画像を配列化する
            PictureBox[] pictures =
                new PictureBox[] { pictureBoxLineMoveCylindricalCoordinate, pictureBoxLineMoveCartesianCoordinate };

            int maxWidth = Math.Max(ControlUtility.GetMaxWidth(radioButtons), ControlUtility.GetMaxWidth(pictures));
            for (int i = 0; i < radioButtons.Length; i++)
            {
                maxWidth = Math.Max(maxWidth, radioButtons[i].Width);
            }
            for (int i = 0; i < pictures.Length; i++)
            {
                maxWidth = Math.Max(maxWidth, pictures[i].Width);
            }

            //余分なコントロールを消す
            this.Controls.Remove(groupBoxArcCnterPoint);                                      //円弧 - 中心点
            // Removing these from Controls takes the arc block off the form, so it is neither
            // shown nor laid out. Its controls still exist, and its angle box is still filled and
            // read.
            this.Controls.Remove(tableLayoutPanelArcMovementCenterAngleDesignation);          //部品の移動 - 円弧中心位置角度

            ////直線移動 - 移動量 - 水平成分 (GB)
            //左にドッキングする
            this.groupBoxMovingHorizontalComponent.Left = HorizontalSpace;

            //上にドッキングする
            this.groupBoxMovingHorizontalComponent.Top = VerticalSpace;

            //有効に
            this.groupBoxMovingHorizontalComponent.Enabled = true;

            ////　直線移動 - 移動量 - 水平成分 - 方向と距離 (RB)
            //左にドッキングする
            this.radioButtonLineMoveDirectionAndDistance.Left = HorizontalSpace;

            //上方の隣にくっつける
            this.radioButtonLineMoveDirectionAndDistance.Top =
                ControlUtility.MeasureStringHeight(groupBoxMovingHorizontalComponent,
                                                   groupBoxMovingHorizontalComponent.Text) + VerticalSpace;


            ////　直線移動 - 移動量 - 水平成分 - 方向と距離 - 円筒形座標 (PictureBox)
            //左にドッキングする
            this.pictureBoxLineMoveCylindricalCoordinate.Left = HorizontalSpace;

            //上方の隣にくっつける
            this.pictureBoxLineMoveCylindricalCoordinate.Top = this.radioButtonLineMoveDirectionAndDistance.Bottom + VerticalSpace;

            // These run before the table's Height is read for the centring below, which puts the
            // table's middle at the picture's middle. With picture Top 40, picture Height 100 and
            // table Height 50, the table's Top is 40 + 50 - 25 = 65, so both middles sit at 90.
            numericTextBoxLineMoveHorizontalDirection.AdjustSize();
            numericTextBoxLineMoveHorizontalMovementDistance.AdjustSize();

            ////　直線移動 - 移動量 - 水平成分 - 方向と距離 - 指定方法 (TableLayoutPanel)
            //右方の隣にくっつける
            this.tableLayoutPanelLineMoveDirectionAndDistance.Left =
                this.pictureBoxLineMoveCylindricalCoordinate.Right + HorizontalSpace;

            //縦中の隣にくっつける
            this.tableLayoutPanelLineMoveDirectionAndDistance.Top = this.pictureBoxLineMoveCylindricalCoordinate.Top + this.pictureBoxLineMoveCylindricalCoordinate.Height / 2 - this.tableLayoutPanelLineMoveDirectionAndDistance.Height / 2;

            ////　直線移動 - 移動量 - 水平成分 - XY座標 (RB)
            //左にドッキングする
            this.radioButtonLineMoveXY.Left = HorizontalSpace;

            //上方の隣にくっつける
            this.radioButtonLineMoveXY.Top = this.pictureBoxLineMoveCylindricalCoordinate.Bottom + VerticalSpace;

            ////　直線移動 - 移動量 - 水平成分 - XY座標 - 画像 (画像)
            //左にドッキングする
            this.pictureBoxLineMoveCartesianCoordinate.Left = HorizontalSpace;

            //上方の隣にくっつける
            this.pictureBoxLineMoveCartesianCoordinate.Top = this.radioButtonLineMoveXY.Bottom + VerticalSpace;

            ////　直線移動 - 移動量 - 水平成分 - XY座標 - 指定方法 (TableLayoutPanel)
            //右方の隣にくっつける
            this.tableLayoutPanelLineMoveXY.Left = this.pictureBoxLineMoveCartesianCoordinate.Right + HorizontalSpace;

            //縦中の隣にくっつける
            this.tableLayoutPanelLineMoveXY.Top = this.pictureBoxLineMoveCartesianCoordinate.Top + this.pictureBoxLineMoveCartesianCoordinate.Height / 2 - this.tableLayoutPanelLineMoveXY.Height / 2;

            // The group is as wide as the further-right of the two tables plus the margin; table
            // Right values of 300 and 280 give a width of 310. The Cancel button's Left is later
            // derived from this group's Right.
            int width = Math.Max(this.tableLayoutPanelLineMoveDirectionAndDistance.Right, this.tableLayoutPanelLineMoveXY.Right) + HorizontalSpace;
            this.groupBoxMovingHorizontalComponent.Width = width;

            // Bottom is in the group's own coordinates, so the group ends one VerticalSpace below
            // the XY picture.
            this.groupBoxMovingHorizontalComponent.Height = this.pictureBoxLineMoveCartesianCoordinate.Bottom + VerticalSpace;

            //吐出戻し位置 - X (Txt)
            numericTextBoxLineMoveDispenseBackX.AdjustSize();

            //吐出戻し位置 - Y (Txt)
            numericTextBoxLineMoveDispenseBackY.AdjustSize();

            //部品の移動 (TableLayoutPanel)
            //左にドッキングする
            this.tableLayoutPanelMovingComponentDesignation.Left = HorizontalSpace;

            //上方の隣にくっつける
            this.tableLayoutPanelMovingComponentDesignation.Top = this.groupBoxMovingHorizontalComponent.Bottom + VerticalSpace;


            //動作指定 (TableLayoutPanel)
            //左方にドッキングする
            this.tableLayoutPanelActionSpecification.Left = HorizontalSpace;

            //上方の隣にくっつける
            this.tableLayoutPanelActionSpecification.Top = this.tableLayoutPanelMovingComponentDesignation.Bottom + VerticalSpace;


            //Cancelボタン
            //右方の隣にくっつける
            this.buttonCancel.Left = this.groupBoxMovingHorizontalComponent.Right - this.buttonCancel.Width;

            //上方の隣にくっつける
            this.buttonCancel.Top = this.tableLayoutPanelActionSpecification.Bottom + VerticalSpace;


            //OKボタン
            //左方の隣にくっつける
            this.buttonOk.Left = this.buttonCancel.Left - HorizontalSpace - this.buttonOk.Width;

            //上方の隣にくっつける
            this.buttonOk.Top = this.buttonCancel.Top;

            // The help panel keeps its designer Left and only follows the group's Top.
            this.panel1.Top = this.groupBoxMovingHorizontalComponent.Top;

            // Forcing XYDistance here, before the radio is checked at the end, means point
            // dispense always starts on the XY option. The disabled direction radio, picture and
            // table keep the user from choosing the other option.
            if (m_isPointDispense)
            {
                //点吐出方式のとき
                m_stepInfoCopy.MovingTypeDetail = StepInfo.MovingTypeDetails.XYDistance;
                this.radioButtonLineMoveDirectionAndDistance.Enabled = false;
                this.pictureBoxLineMoveCylindricalCoordinate.Enabled = false;
                this.tableLayoutPanelLineMoveDirectionAndDistance.Enabled = false;
            }

            // Only the line layout greys out the Z and R rows, because only it keeps the table
            // that holds them.
            if (!m_stepInfoCopy.IsEffectiveZ)
            {
                //Ｚ座標が無効のとき
                this.labelDispenseBackZ.Enabled = false;
                this.numericTextBoxDispenseBackZ.Enabled = false;
                this.labelDispenseBackZUnit.Enabled = false;
            }

            if (!m_stepInfoCopy.IsEffectiveR)
            {
                //Ｒ座標が無効のとき
                this.labelDispenseBackR.Enabled = false;
                this.numericTextBoxDispenseBackR.Enabled = false;
                this.labelDispenseBackRUnit.Enabled = false;
            }

            ////移動の指定方法
            //今の移動の詳細情報のラジオボタンをCheckする
            radioButtons[(int)m_stepInfoCopy.MovingTypeDetail].Checked = true;
            // The radio and picture arrays are indexed by the numeric value of MovingTypeDetail,
            // so their order must follow that enum: setResultFromMovingTypeLine writes
            // MovingDirection for the first radio and XYDistance for the second. Checking the
            // radio just above raises radioButtonLineMove_CheckedChanged, which enables that
            // option's table and shows its help image.
            pictures[(int)m_stepInfoCopy.MovingTypeDetail].BorderStyle = BorderStyle.FixedSingle;
        }

        /// <summary>
        /// 移動: 円弧移動であった場合の画面表示をセットアップします。
        /// </summary>
        private void SetupDisplayFromArc()
        {
            //ラジオボタンを配列化する
            RadioButton[] radioButtons = new RadioButton[] { radioButtonArcMoveDirectionAndDistance, radioButtonArcMoveXY };
            //画像を配列化する
            PictureBox[] pictures =
                new PictureBox[] { pictureBoxArcMoveMoveCylindricalCoordinate, pictureBoxArcMoveCartesianCoordinate };

            int maxWidth = Math.Max(ControlUtility.GetMaxWidth(radioButtons), ControlUtility.GetMaxWidth(pictures));
            for (int i = 0; i < radioButtons.Length; i++)
            {
                maxWidth = Math.Max(maxWidth, radioButtons[i].Width);
            }
            for (int i = 0; i < pictures.Length; i++)
            {
                maxWidth = Math.Max(maxWidth, pictures[i].Width);
            }

            //余分なコントロールを消す
            this.Controls.Remove(groupBoxMovingHorizontalComponent);     //移動 - 移動量 - 水平成分
            // The line block and the Z/R table leave the form, yet setResultFromMovingTypeLine
            // still reads the Z and R boxes when those axes are in use.
            this.Controls.Remove(tableLayoutPanelMovingComponentDesignation);

            ////円弧移動 - 中心点 (GB)
            //左にドッキングする
            this.groupBoxArcCnterPoint.Left = HorizontalSpace;

            //上にドッキングする
            this.groupBoxArcCnterPoint.Top = VerticalSpace;

            //有効に
            this.groupBoxArcCnterPoint.Enabled = true;

            ////　円弧移動 - 中心点 - 方向と距離 (RB)
            //左にドッキングする
            this.radioButtonArcMoveDirectionAndDistance.Left = HorizontalSpace;

            //上方の隣にくっつける
            this.radioButtonArcMoveDirectionAndDistance.Top =
                ControlUtility.MeasureStringHeight(groupBoxArcCnterPoint,
                                                   groupBoxArcCnterPoint.Text) + VerticalSpace;


            ////　円弧移動 - 中心点 - 方向と距離 - 円筒形座標 (PictureBox)
            //左にドッキングする
            this.pictureBoxArcMoveMoveCylindricalCoordinate.Left = HorizontalSpace;

            //上方の隣にくっつける
            this.pictureBoxArcMoveMoveCylindricalCoordinate.Top = this.radioButtonArcMoveDirectionAndDistance.Bottom + VerticalSpace;

            // As in the line layout, these run before the tables' Height is used to centre them on
            // their pictures.
            numericTextBoxArcMoveHorizontalDirection.AdjustSize();
            numericTextBoxArcMoveHorizontalDistance.AdjustSize();

            ////　円弧移動 - 中心点 - 方向と距離 - 指定方法 (TableLayoutPanel)
            //右方の隣にくっつける
            this.tableLayoutPanelArcMoveDirectionAndDistance.Left =
                this.pictureBoxArcMoveMoveCylindricalCoordinate.Right + HorizontalSpace;

            //縦中の隣にくっつける
            this.tableLayoutPanelArcMoveDirectionAndDistance.Top = this.pictureBoxArcMoveMoveCylindricalCoordinate.Top + (this.pictureBoxArcMoveMoveCylindricalCoordinate.Height / 2 - this.tableLayoutPanelArcMoveDirectionAndDistance.Height / 2);

            ////　円弧移動 - 中心点 - XY座標 (RB)
            //左にドッキングする
            this.radioButtonArcMoveXY.Left = HorizontalSpace;

            //上方の隣にくっつける
            this.radioButtonArcMoveXY.Top = this.pictureBoxArcMoveMoveCylindricalCoordinate.Bottom + VerticalSpace;

            ////　円弧移動 - 中心点 - XY座標 - 画像 (画像)
            //左にドッキングする
            this.pictureBoxArcMoveCartesianCoordinate.Left = HorizontalSpace;

            //上方の隣にくっつける
            this.pictureBoxArcMoveCartesianCoordinate.Top = this.radioButtonArcMoveXY.Bottom + VerticalSpace;

            //吐出戻し位置 - X (Txt)
            numericTextBoxArcMoveDispenseBackX.AdjustSize();

            //吐出戻し位置 - Y (Txt)
            numericTextBoxArcMoveDispenseBackY.AdjustSize();

            ////　円弧移動 - 中心点 - XY座標 - 指定方法 (TableLayoutPanel)
            //右方の隣にくっつける
            this.tableLayoutPanelArcMoveXY.Left = this.pictureBoxArcMoveCartesianCoordinate.Right + HorizontalSpace;

            //縦中の隣にくっつける
            this.tableLayoutPanelArcMoveXY.Top = this.pictureBoxArcMoveCartesianCoordinate.Top + (this.pictureBoxArcMoveCartesianCoordinate.Height / 2 - this.tableLayoutPanelArcMoveXY.Height / 2);

            // Same width rule as the line layout: the further-right table's Right plus
            // HorizontalSpace.
            int width = Math.Max(this.tableLayoutPanelArcMoveDirectionAndDistance.Right, this.tableLayoutPanelArcMoveXY.Right) + HorizontalSpace;
            this.groupBoxArcCnterPoint.Width = width;

            this.groupBoxArcCnterPoint.Height = this.pictureBoxArcMoveCartesianCoordinate.Bottom + VerticalSpace;

            ////　円弧移動 - 円弧中心位置角度 (TableLayoutPanel)
            //左にドッキングする
            this.tableLayoutPanelArcMovementCenterAngleDesignation.Left = HorizontalSpace;
            // The angle row sits directly under the centre-point group and above the action table,
            // which the next lines chain onto its Bottom.
            this.tableLayoutPanelArcMovementCenterAngleDesignation.Top = this.groupBoxArcCnterPoint.Bottom + VerticalSpace;

            //動作指定 (TableLayoutPanel)
            //左方にドッキングする
            this.tableLayoutPanelActionSpecification.Left = HorizontalSpace;

            //上方の隣にくっつける
            this.tableLayoutPanelActionSpecification.Top = this.tableLayoutPanelArcMovementCenterAngleDesignation.Bottom + VerticalSpace;


            //Cancelボタン
            //右方の隣にくっつける
            this.buttonCancel.Left = this.groupBoxArcCnterPoint.Right - this.buttonCancel.Width;

            //上方の隣にくっつける
            this.buttonCancel.Top = this.tableLayoutPanelActionSpecification.Bottom + VerticalSpace;


            //OKボタン
            //左方の隣にくっつける
            this.buttonOk.Left = this.buttonCancel.Left - HorizontalSpace - this.buttonOk.Width;

            //上方の隣にくっつける
            this.buttonOk.Top = this.buttonCancel.Top;
            // Aligns the help panel's Top with the centre-point group.
            this.panel1.Top = this.groupBoxArcCnterPoint.Top;

            // Point dispense forces the XY option here too; the Z and R rows are not disabled,
            // because their table was removed above.
            if (m_isPointDispense)
            {
                //点吐出方式のとき
                m_stepInfoCopy.MovingTypeDetail = StepInfo.MovingTypeDetails.XYDistance;
                this.radioButtonArcMoveDirectionAndDistance.Enabled = false;
                this.pictureBoxArcMoveMoveCylindricalCoordinate.Enabled = false;
                this.tableLayoutPanelArcMoveDirectionAndDistance.Enabled = false;
            }

            ////移動の指定方法
            //今の移動の詳細情報のラジオボタンをCheckする
            radioButtons[(int)m_stepInfoCopy.MovingTypeDetail].Checked = true;
            // Same indexing rule as the line layout; checking the radio raises
            // radioButtonArcMove_CheckedChanged.
            pictures[(int)m_stepInfoCopy.MovingTypeDetail].BorderStyle = BorderStyle.FixedSingle;
        }

        /// <summary>
        /// 画面に情報を設定し直します。
        /// </summary>
        private void radioButtonLineMove_CheckedChanged(object sender, EventArgs e)
        {
            //ラジオボタンを配列化する
            RadioButton[] radioButtons =
                new RadioButton[] { this.radioButtonLineMoveDirectionAndDistance, this.radioButtonLineMoveXY };
            //画像を配列化する
            PictureBox[] pictures =
                new PictureBox[] { this.pictureBoxLineMoveCylindricalCoordinate, this.pictureBoxLineMoveCartesianCoordinate };

            // Help images follow the same order as the radio buttons: index 0 is the cylindrical
            // one and index 1 the XY one.
            Image[] images =
                new Image[] { Resources.PSM_LinearMovement_CylindricalCoordinate,
                                  Resources.PSM_LinearMovement_XYcoordinate };

            // The table of each option, enabled only while its radio is checked.
            TableLayoutPanel[] tables =
                new TableLayoutPanel[] { this.tableLayoutPanelLineMoveDirectionAndDistance,
                                             this.tableLayoutPanelLineMoveXY };

            // Checking one radio unchecks the other in the same group box, so this runs for both
            // buttons; it ignores sender and rebuilds the whole state each time. Choosing XY
            // leaves index 1 checked: the XY help image shows, its picture gets a border and its
            // table is enabled, while index 0 loses its border and its table. If neither radio is
            // checked, the help image stays unchanged.
            for (int i = 0; i < radioButtons.Length; i++)
            {
                //ラジオボタンのCheckが付いているもの
                if (radioButtons[i].Checked)
                {
                    pictureBoxHelpDisplay.Image = images[i];

                    //ラジオボタンに対応する画像に印を 表示する
                    pictures[i].BorderStyle = BorderStyle.FixedSingle;

                    tables[i].Enabled = true;
                }
                else
                {
                    //ラジオボタンに対応する画像に印を 消す
                    pictures[i].BorderStyle = BorderStyle.None;
                    tables[i].Enabled = false;
                }
            }
        }

        /// <summary>
        /// 画面に情報を設定し直します。
        /// </summary>
        private void radioButtonArcMove_CheckedChanged(object sender, EventArgs e)
        {
            //ラジオボタンを配列化する
            RadioButton[] radioButtons =
                new RadioButton[] { this.radioButtonArcMoveDirectionAndDistance, this.radioButtonArcMoveXY };
            //画像を配列化する
            PictureBox[] pictures =
                new PictureBox[] { this.pictureBoxArcMoveMoveCylindricalCoordinate, this.pictureBoxArcMoveCartesianCoordinate };

            // Arc help images, in the same order as the arc radio buttons.
            Image[] images =
                new Image[] { Resources.PSM_HorizontalArcMovement_CylindricalCoordinate,
                                  Resources.PSM_HorizontalArcMovement_XYcoordinate };

            TableLayoutPanel[] tables =
                new TableLayoutPanel[] { this.tableLayoutPanelArcMoveDirectionAndDistance,
                                             this.tableLayoutPanelArcMoveXY };

            // Same full rebuild as the line handler, applied to the arc group.
            for (int i = 0; i < radioButtons.Length; i++)
            {
                //ラジオボタンのCheckが付いているもの
                if (radioButtons[i].Checked)
                {
                    pictureBoxHelpDisplay.Image = images[i];

                    //ラジオボタンに対応する画像に印を 表示する
                    pictures[i].BorderStyle = BorderStyle.FixedSingle;

                    tables[i].Enabled = true;
                }
                else
                {
                    //ラジオボタンに対応する画像に印を 消す
                    pictures[i].BorderStyle = BorderStyle.None;
                    tables[i].Enabled = false;
                }
            }
        }

        /// <summary>
        /// Returnキー押下イベントをハンドルし、別コントロールにフォーカスを移動します。
        /// </summary>
        /// <param name="sender">イベントの発行元。</param>
        /// <param name="e">イベントの情報。</param>
        private void MovingStepDetailSetForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The form sees Return before its controls because KeyPreview is set in
            // InitializeComponent, so Return acts like Tab here.
            if (e.KeyCode == Keys.Return)
            {
                // Only Shift on its own moves focus backward. Ctrl+Shift+Return gives Modifiers
                // equal to Control | Shift, which is not Shift, so it moves forward.
                bool MovingForward = !(e.Modifiers == Keys.Shift);

                // Collects the nested ContainerControls along the active chain, with the innermost
                // at index 0.
                List<ContainerControl> stack = new List<ContainerControl>();
                //アクティブなコントロールがコンテナである間、内側のコンテナを先頭に積む
                ContainerControl current = this;
                // Follows ActiveControl down while it is itself a ContainerControl; inserting at
                // the front leaves the deepest container first.
                while (current.ActiveControl is ContainerControl)
                {
                    current = (ContainerControl)current.ActiveControl;
                    stack.Insert(0, current);
                }

                //内側のコンテナから順にフォーカス移動を試みる
                foreach (ContainerControl container in stack)
                {
                    // Wrap is false here, so focus leaves a container at its last stop instead of
                    // cycling inside it; the first container that finds a next control ends the
                    // handling.
                    if (container.SelectNextControl(container.ActiveControl, MovingForward, true, true, false))
                    {
                        e.Handled = true;
                        return;
                    }
                }

                // No inner container could move on, so the form moves focus with wrapping on,
                // going from the last tab stop back to the first.
                this.SelectNextControl(this.ActiveControl, MovingForward, true, true, true);
                // Marking the key handled keeps it from also reaching the focused control.
                e.Handled = true;
            }
        }

        /// <summary>
        /// フォームが閉じられるときに、編集内容を反映します。
        /// </summary>
        /// <param name="sender">イベント ソース。</param>
        /// <param name="e">イベント データ。</param>
        private void MovingStepDetailSetForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any result other than OK, such as Cancel from buttonCancel, closes without reading
            // the boxes and leaves the copy as it was.
            if (DialogResult.OK != DialogResult)
            {
                return;
            }

            //移動
            try
            {
                //移動 - 直線移動
                setResultFromMovingTypeLine();

                //移動 - 円弧移動
                setResultFromMovingTypeArc();
            }
            catch
            {
                // Both helpers run whatever the movement type; each has already shown its message
                // before throwing, so here the close is only cancelled. Fields stored before the
                // failing one stay changed in the copy.
                e.Cancel = true;
                return;
            }


            //動作指定
            try
            {
                // Each action field uses the same two-level pattern. The inner catch turns a
                // failure into an Exception with a field-specific message, and the outer catch
                // shows it, cancels the close and returns, so later fields are not read.
                try
                {
                    //吐出戻しVEL
                    m_stepInfoCopy.Velocity = (int)numericTextBoxDispenseBackVel.GetValue();
                }
                catch (OverflowException)
                {
                    // An OverflowException gets its own message, distinct from the one used for
                    // every other failure of this field.
                    throw new Exception(Resources.ErrorString0155);
                }
                catch
                {
                    throw new Exception(Resources.ErrorString0154);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                e.Cancel = true;
                return;
            }

            // Reached only after velocity was stored; a bad acceleration leaves the new velocity
            // in the copy and stops before deceleration and wait time are read.
            try
            {
                try
                {
                    //吐出戻しACC
                    m_stepInfoCopy.Acceleration = numericTextBoxDispenseBackAcc.GetValue();
                }
                catch (OverflowException)
                {
                    throw new Exception(Resources.ErrorString0157);
                }
                catch
                {
                    throw new Exception(Resources.ErrorString0156);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                e.Cancel = true;
                return;
            }

            try
            {
                try
                {
                    //吐出戻しDCL
                    m_stepInfoCopy.Deceleration = numericTextBoxDispenseBackDcl.GetValue();
                }
                catch (OverflowException)
                {
                    throw new Exception(Resources.ErrorString0159);
                }
                catch
                {
                    throw new Exception(Resources.ErrorString0158);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                e.Cancel = true;
                return;
            }

            try
            {
                try
                {
                    //動作後待機時間
                    m_stepInfoCopy.WaitingTimeAfterMovement = numericTextBoxAfterMovementWaitTime.GetValue();
                }
                catch (OverflowException)
                {
                    throw new Exception(Resources.ErrorString0161);
                }
                catch
                {
                    throw new Exception(Resources.ErrorString0160);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // As the last field it needs no return: the close is cancelled, and the fields
                // above stay written.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 画像がクリックされたときに対応する項目をチェックします。
        /// </summary>
        private void pictureBoxPreventStringingMovement_Click(object sender, EventArgs e)
        {
            // Clicking a picture checks its radio, which raises that group's CheckedChanged
            // handler. A picture disabled for point dispense receives no clicks, so it cannot
            // select the direction option.
            if (sender == pictureBoxLineMoveCylindricalCoordinate)
            {
                this.radioButtonLineMoveDirectionAndDistance.Checked = true;
            }
            else if (sender == pictureBoxLineMoveCartesianCoordinate)
            {
                this.radioButtonLineMoveXY.Checked = true;
            }
            else if (sender == pictureBoxArcMoveMoveCylindricalCoordinate)
            {
                this.radioButtonArcMoveDirectionAndDistance.Checked = true;
            }
            else if (sender == pictureBoxArcMoveCartesianCoordinate)
            {
                this.radioButtonArcMoveXY.Checked = true;
            }
        }

        /// <summary>
        /// 画面に表示されている項目から、移動の直線移動の設定内容を行います。
        /// </summary>
        private void setResultFromMovingTypeLine()
        {
            // The checked option decides which pair of boxes is read and which MovingTypeDetail is
            // stored, and the other option's fields keep their previous values. With the arc
            // layout neither line radio is checked, so this whole block is skipped.
            if (this.radioButtonLineMoveDirectionAndDistance.Checked)
            {
                //水平成分
                try
                {
                    try
                    {
                        m_stepInfoCopy.HorizontalDirection = this.numericTextBoxLineMoveHorizontalDirection.
                                                                 GetValue();
                    }
                    catch (OverflowException)
                    {
                        throw new Exception(Resources.ErrorString0143);
                    }
                    catch
                    {
                        throw new Exception(Resources.ErrorString0142);
                    }
                }
                catch (Exception ex)
                {
                    // Shows the field's message and rethrows, so FormClosing only has to cancel;
                    // values after the failing one are not read.
                    System.Windows.Forms.MessageBox.Show(ex.Message, Resources.String0054, MessageBoxButtons.OK,
                                                         MessageBoxIcon.Hand);
                    throw;
                }

                //水平距離
                try
                {
                    try
                    {
                        m_stepInfoCopy.HorizontalMovingDistance =
                            numericTextBoxLineMoveHorizontalMovementDistance.GetValue();
                    }
                    catch (OverflowException)
                    {
                        throw new Exception(Resources.ErrorString0145);
                    }
                    catch
                    {
                        throw new Exception(Resources.ErrorString0144);
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, Resources.String0054, MessageBoxButtons.OK,
                                                         MessageBoxIcon.Hand);
                    throw;
                }

                // Set only after both values were stored, so a failure leaves the previous detail
                // in place.
                m_stepInfoCopy.MovingTypeDetail = StepInfo.MovingTypeDetails.MovingDirection;
            }
            else if (this.radioButtonLineMoveXY.Checked)
            {
                //XY点
                try
                {
                    try
                    {
                        m_stepInfoCopy.PositionX = numericTextBoxLineMoveDispenseBackX.GetValue();
                    }
                    catch (OverflowException)
                    {
                        throw new Exception(Resources.ErrorString0147);
                    }
                    catch
                    {
                        throw new Exception(Resources.ErrorString0146);
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, Resources.String0054, MessageBoxButtons.OK,
                                                         MessageBoxIcon.Hand);
                    throw;
                }

                try
                {
                    try
                    {
                        m_stepInfoCopy.PositionY = numericTextBoxLineMoveDispenseBackY.GetValue();
                    }
                    catch (OverflowException)
                    {
                        throw new Exception(Resources.ErrorString0149);
                    }
                    catch
                    {
                        throw new Exception(Resources.ErrorString0148);
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, Resources.String0054, MessageBoxButtons.OK,
                                                         MessageBoxIcon.Hand);
                    throw;
                }

                m_stepInfoCopy.MovingTypeDetail = StepInfo.MovingTypeDetails.XYDistance;
            }

            //Z座標
            try
            {
                // With IsEffectiveZ false the Z box is neither read nor checked. This part also
                // runs for the arc layout, where it reads the removed Z box that SetupToTextBox
                // filled.
                if (m_stepInfoCopy.IsEffectiveZ)
                {
                    try
                    {
                        m_stepInfoCopy.PositionZ = numericTextBoxDispenseBackZ.GetValue();
                    }
                    catch (OverflowException)
                    {
                        throw new Exception(Resources.ErrorString0151);
                    }
                    catch
                    {
                        throw new Exception(Resources.ErrorString0150);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Resources.String0054, MessageBoxButtons.OK,
                                                         MessageBoxIcon.Hand);
                throw;
            }

            //Ｒ座標
            try
            {
                // Same rule for R, which is read last.
                if (m_stepInfoCopy.IsEffectiveR)
                {
                    try
                    {
                        m_stepInfoCopy.RotationR = numericTextBoxDispenseBackR.GetValue();
                    }
                    catch (OverflowException)
                    {
                        throw new Exception(Resources.ErrorString0153);
                    }
                    catch
                    {
                        throw new Exception(Resources.ErrorString0152);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Resources.String0054, MessageBoxButtons.OK,
                                                         MessageBoxIcon.Hand);
                throw;
            }
        }

        /// <summary>
        /// 画面に表示されている項目から、移動の円弧移動の設定内容を行います。
        /// </summary>
        private void setResultFromMovingTypeArc()
        {
            // Same choice as the line method, made with the arc radio buttons; in the line layout
            // neither of them is checked and the block is skipped.
            if (this.radioButtonArcMoveDirectionAndDistance.Checked)
            {
                //水平成分
                try
                {

                    try
                    {
                        m_stepInfoCopy.HorizontalDirection =
                            this.numericTextBoxArcMoveHorizontalDirection.GetValue();
                    }
                    catch (OverflowException)
                    {
                        throw new Exception(Resources.ErrorString0143);
                    }
                    catch
                    {
                        throw new Exception(Resources.ErrorString0142);
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, Resources.String0054, MessageBoxButtons.OK,
                                                         MessageBoxIcon.Hand);
                    throw;
                }

                //水平距離
                try
                {
                    try
                    {
                        // The arc distance goes to HorizontalDistance with its own pair of
                        // messages, while the direction shares its messages with the line method.
                        m_stepInfoCopy.HorizontalDistance = this.numericTextBoxArcMoveHorizontalDistance.GetValue();
                    }
                    catch (OverflowException)
                    {
                        throw new Exception(Resources.ErrorString0163);
                    }
                    catch
                    {
                        throw new Exception(Resources.ErrorString0162);
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, Resources.String0054, MessageBoxButtons.OK,
                                                         MessageBoxIcon.Hand);
                    throw;
                }

                m_stepInfoCopy.MovingTypeDetail = StepInfo.MovingTypeDetails.MovingDirection;
            }
            else if (this.radioButtonArcMoveXY.Checked)
            {
                //XY点
                try
                {
                    try
                    {
                        // X and Y reuse the line method's messages and write the same PositionX
                        // and PositionY fields.
                        m_stepInfoCopy.PositionX = numericTextBoxArcMoveDispenseBackX.GetValue();
                    }
                    catch (OverflowException)
                    {
                        throw new Exception(Resources.ErrorString0147);
                    }
                    catch
                    {
                        throw new Exception(Resources.ErrorString0146);
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, Resources.String0054, MessageBoxButtons.OK,
                                                         MessageBoxIcon.Hand);
                    throw;
                }

                try
                {
                    try
                    {
                        m_stepInfoCopy.PositionY = numericTextBoxArcMoveDispenseBackY.GetValue();
                    }
                    catch (OverflowException)
                    {
                        throw new Exception(Resources.ErrorString0149);
                    }
                    catch
                    {
                        throw new Exception(Resources.ErrorString0148);
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, Resources.String0054, MessageBoxButtons.OK,
                                                         MessageBoxIcon.Hand);
                    throw;
                }

                m_stepInfoCopy.MovingTypeDetail = StepInfo.MovingTypeDetails.XYDistance;
            }

            // The angle is read on every OK close, in the line layout too, where its box holds the
            // value loaded by SetupToTextBox.
            try
            {
                try
                {
                    //円周方向移動角度
                    m_stepInfoCopy.ArcMovementCenterAngle =
                        numericTextBoxArcMovementCenterAngleDesignation.GetValue();
                }
                catch (OverflowException)
                {
                    throw new Exception(Resources.ErrorString0165);
                }
                catch
                {
                    throw new Exception(Resources.ErrorString0164);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Resources.String0054, MessageBoxButtons.OK,
                                                     MessageBoxIcon.Hand);
                throw;
            }
        }

        /// <summary>
        /// 使用しているリソースを破棄します。
        /// </summary>
        /// <param name="disposing">リソースを破棄する場合はtrue。そうでない場合はfalseを指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned after its null initialiser in this class, so this call
            // is skipped; controls still in Controls are disposed by the base call.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// コンポーネントの初期化を行います。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MovingStepDetailSetForm));
            this.tableLayoutPanelArcMovementCenterAngleDesignation = new System.Windows.Forms.TableLayoutPanel();
            this.numericTextBoxArcMovementCenterAngleDesignation = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.labelArcMovementCenterAngleDesignation = new System.Windows.Forms.Label();
            this.labelArcMovementCenterAngleDesignationUnit = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.labelDispenseBackVelUnit = new System.Windows.Forms.Label();
            this.labelDispenseBackDcl = new System.Windows.Forms.Label();
            this.labelDispenseBackAcc = new System.Windows.Forms.Label();
            this.labelDispenseBackVel = new System.Windows.Forms.Label();
            this.labelAfterMovementWaitTime = new System.Windows.Forms.Label();
            this.labelDispenseBackAccUnit = new System.Windows.Forms.Label();
            this.labelDispenseBackDclUnit = new System.Windows.Forms.Label();
            this.labelAfterMovementWaitTimeUnit = new System.Windows.Forms.Label();
            this.tableLayoutPanelActionSpecification = new System.Windows.Forms.TableLayoutPanel();
            this.numericTextBoxDispenseBackVel = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.numericTextBoxDispenseBackAcc = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.numericTextBoxDispenseBackDcl = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.numericTextBoxAfterMovementWaitTime = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.labelDispenseBackR = new System.Windows.Forms.Label();
            this.labelDispenseBackZ = new System.Windows.Forms.Label();
            this.labelDispenseBackZUnit = new System.Windows.Forms.Label();
            this.labelDispenseBackRUnit = new System.Windows.Forms.Label();
            this.tableLayoutPanelMovingComponentDesignation = new System.Windows.Forms.TableLayoutPanel();
            this.numericTextBoxDispenseBackZ = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.numericTextBoxDispenseBackR = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.pictureBoxArcMoveMoveCylindricalCoordinate = new System.Windows.Forms.PictureBox();
            this.radioButtonArcMoveDirectionAndDistance = new System.Windows.Forms.RadioButton();
            this.radioButtonArcMoveXY = new System.Windows.Forms.RadioButton();
            this.pictureBoxArcMoveCartesianCoordinate = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanelArcMoveDirectionAndDistance = new System.Windows.Forms.TableLayoutPanel();
            this.labelArcMoveHorizontalDirection = new System.Windows.Forms.Label();
            this.labelArcMoveHorizontalDistance = new System.Windows.Forms.Label();
            this.numericTextBoxArcMoveHorizontalDistance = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.numericTextBoxArcMoveHorizontalDirection = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.labelArcMoveHorizontalDirectionUnit = new System.Windows.Forms.Label();
            this.labelArcMoveHorizontalDistanceUnit = new System.Windows.Forms.Label();
            this.tableLayoutPanelArcMoveXY = new System.Windows.Forms.TableLayoutPanel();
            this.labelArcMoveDispenseBackX = new System.Windows.Forms.Label();
            this.labelArcMoveDispenseBackY = new System.Windows.Forms.Label();
            this.numericTextBoxArcMoveDispenseBackY = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.numericTextBoxArcMoveDispenseBackX = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.labelArcMoveDispenseBackXUnit = new System.Windows.Forms.Label();
            this.labelArcMoveDispenseBackYUnit = new System.Windows.Forms.Label();
            this.groupBoxArcCnterPoint = new System.Windows.Forms.GroupBox();
            this.pictureBoxLineMoveCylindricalCoordinate = new System.Windows.Forms.PictureBox();
            this.radioButtonLineMoveDirectionAndDistance = new System.Windows.Forms.RadioButton();
            this.radioButtonLineMoveXY = new System.Windows.Forms.RadioButton();
            this.pictureBoxLineMoveCartesianCoordinate = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanelLineMoveDirectionAndDistance = new System.Windows.Forms.TableLayoutPanel();
            this.labelLineMoveHorizontalDirection = new System.Windows.Forms.Label();
            this.labelLineMoveHorizontalMovementDistance = new System.Windows.Forms.Label();
            this.numericTextBoxLineMoveHorizontalMovementDistance = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.numericTextBoxLineMoveHorizontalDirection = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.labelLineMoveHorizontalDirectionUnit = new System.Windows.Forms.Label();
            this.labelLineMoveHorizontalMovementDistanceUnit = new System.Windows.Forms.Label();
            this.tableLayoutPanelLineMoveXY = new System.Windows.Forms.TableLayoutPanel();
            this.labelLineMoveDispenseBackX = new System.Windows.Forms.Label();
            this.labelLineMoveDispenseBackY = new System.Windows.Forms.Label();
            this.numericTextBoxLineMoveDispenseBackY = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.numericTextBoxLineMoveDispenseBackX = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.labelLineMoveDispenseBackXUnit = new System.Windows.Forms.Label();
            this.labelLineMoveDispenseBackYUnit = new System.Windows.Forms.Label();
            this.groupBoxMovingHorizontalComponent = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBoxHelpDisplay = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanelActionSpecification.SuspendLayout();
            this.tableLayoutPanelArcMovementCenterAngleDesignation.SuspendLayout();
            this.tableLayoutPanelMovingComponentDesignation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxArcMoveMoveCylindricalCoordinate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxArcMoveCartesianCoordinate)).BeginInit();
            this.tableLayoutPanelArcMoveDirectionAndDistance.SuspendLayout();
            this.tableLayoutPanelArcMoveXY.SuspendLayout();
            this.groupBoxArcCnterPoint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLineMoveCylindricalCoordinate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLineMoveCartesianCoordinate)).BeginInit();
            this.tableLayoutPanelLineMoveDirectionAndDistance.SuspendLayout();
            this.tableLayoutPanelLineMoveXY.SuspendLayout();
            this.groupBoxMovingHorizontalComponent.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpDisplay)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // labelDispenseBackVelUnit
            // 
            resources.ApplyResources(this.labelDispenseBackVelUnit, "labelDispenseBackVelUnit");
            this.labelDispenseBackVelUnit.Name = "labelDispenseBackVelUnit";
            // 
            // labelDispenseBackDcl
            // 
            resources.ApplyResources(this.labelDispenseBackDcl, "labelDispenseBackDcl");
            this.labelDispenseBackDcl.Name = "labelDispenseBackDcl";
            // 
            // labelDispenseBackAcc
            // 
            resources.ApplyResources(this.labelDispenseBackAcc, "labelDispenseBackAcc");
            this.labelDispenseBackAcc.Name = "labelDispenseBackAcc";
            // 
            // labelDispenseBackVel
            // 
            resources.ApplyResources(this.labelDispenseBackVel, "labelDispenseBackVel");
            this.labelDispenseBackVel.Name = "labelDispenseBackVel";
            // 
            // labelAfterMovementWaitTime
            // 
            resources.ApplyResources(this.labelAfterMovementWaitTime, "labelAfterMovementWaitTime");
            this.labelAfterMovementWaitTime.Name = "labelAfterMovementWaitTime";
            // 
            // labelDispenseBackAccUnit
            // 
            resources.ApplyResources(this.labelDispenseBackAccUnit, "labelDispenseBackAccUnit");
            this.labelDispenseBackAccUnit.Name = "labelDispenseBackAccUnit";
            // 
            // labelDispenseBackDclUnit
            // 
            resources.ApplyResources(this.labelDispenseBackDclUnit, "labelDispenseBackDclUnit");
            this.labelDispenseBackDclUnit.Name = "labelDispenseBackDclUnit";
            // 
            // labelAfterMovementWaitTimeUnit
            // 
            resources.ApplyResources(this.labelAfterMovementWaitTimeUnit, "labelAfterMovementWaitTimeUnit");
            this.labelAfterMovementWaitTimeUnit.Name = "labelAfterMovementWaitTimeUnit";
            // 
            // tableLayoutPanelActionSpecification
            // 
            resources.ApplyResources(this.tableLayoutPanelActionSpecification, "tableLayoutPanelActionSpecification");
            this.tableLayoutPanelActionSpecification.Controls.Add(this.labelAfterMovementWaitTimeUnit, 2, 3);
            this.tableLayoutPanelActionSpecification.Controls.Add(this.labelDispenseBackDclUnit, 2, 2);
            this.tableLayoutPanelActionSpecification.Controls.Add(this.labelDispenseBackAccUnit, 2, 1);
            this.tableLayoutPanelActionSpecification.Controls.Add(this.labelAfterMovementWaitTime, 0, 3);
            this.tableLayoutPanelActionSpecification.Controls.Add(this.labelDispenseBackVel, 0, 0);
            this.tableLayoutPanelActionSpecification.Controls.Add(this.labelDispenseBackAcc, 0, 1);
            this.tableLayoutPanelActionSpecification.Controls.Add(this.labelDispenseBackDcl, 0, 2);
            this.tableLayoutPanelActionSpecification.Controls.Add(this.labelDispenseBackVelUnit, 2, 0);
            this.tableLayoutPanelActionSpecification.Controls.Add(this.numericTextBoxDispenseBackVel, 1, 0);
            this.tableLayoutPanelActionSpecification.Controls.Add(this.numericTextBoxDispenseBackAcc, 1, 1);
            this.tableLayoutPanelActionSpecification.Controls.Add(this.numericTextBoxDispenseBackDcl, 1, 2);
            this.tableLayoutPanelActionSpecification.Controls.Add(this.numericTextBoxAfterMovementWaitTime, 1, 3);
            this.tableLayoutPanelActionSpecification.Name = "tableLayoutPanelActionSpecification";
            // 
            // numericTextBoxDispenseBackVel
            // 
            resources.ApplyResources(this.numericTextBoxDispenseBackVel, "numericTextBoxDispenseBackVel");
            this.numericTextBoxDispenseBackVel.DecimalDigits = 0;
            this.numericTextBoxDispenseBackVel.IntegerDigits = 4;
            this.numericTextBoxDispenseBackVel.MinusSignEnabled = false;
            this.numericTextBoxDispenseBackVel.Name = "numericTextBoxDispenseBackVel";
            // 
            // numericTextBoxDispenseBackAcc
            // 
            resources.ApplyResources(this.numericTextBoxDispenseBackAcc, "numericTextBoxDispenseBackAcc");
            this.numericTextBoxDispenseBackAcc.DecimalDigits = 2;
            this.numericTextBoxDispenseBackAcc.IntegerDigits = 1;
            this.numericTextBoxDispenseBackAcc.MinusSignEnabled = false;
            this.numericTextBoxDispenseBackAcc.Name = "numericTextBoxDispenseBackAcc";
            // 
            // numericTextBoxDispenseBackDcl
            // 
            resources.ApplyResources(this.numericTextBoxDispenseBackDcl, "numericTextBoxDispenseBackDcl");
            this.numericTextBoxDispenseBackDcl.DecimalDigits = 2;
            this.numericTextBoxDispenseBackDcl.IntegerDigits = 1;
            this.numericTextBoxDispenseBackDcl.MinusSignEnabled = false;
            this.numericTextBoxDispenseBackDcl.Name = "numericTextBoxDispenseBackDcl";
            // 
            // numericTextBoxAfterMovementWaitTime
            // 
            resources.ApplyResources(this.numericTextBoxAfterMovementWaitTime, "numericTextBoxAfterMovementWaitTime");
            this.numericTextBoxAfterMovementWaitTime.DecimalDigits = 2;
            this.numericTextBoxAfterMovementWaitTime.IntegerDigits = 2;
            this.numericTextBoxAfterMovementWaitTime.MinusSignEnabled = false;
            this.numericTextBoxAfterMovementWaitTime.Name = "numericTextBoxAfterMovementWaitTime";
            // 
            // labelArcMovementCenterAngleDesignation
            // 
            resources.ApplyResources(this.labelArcMovementCenterAngleDesignation, "labelArcMovementCenterAngleDesignation");
            this.labelArcMovementCenterAngleDesignation.Name = "labelArcMovementCenterAngleDesignation";
            // 
            // labelArcMovementCenterAngleDesignationUnit
            // 
            resources.ApplyResources(this.labelArcMovementCenterAngleDesignationUnit, "labelArcMovementCenterAngleDesignationUnit");
            this.labelArcMovementCenterAngleDesignationUnit.Name = "labelArcMovementCenterAngleDesignationUnit";
            // 
            // tableLayoutPanelArcMovementCenterAngleDesignation
            // 
            resources.ApplyResources(this.tableLayoutPanelArcMovementCenterAngleDesignation, "tableLayoutPanelArcMovementCenterAngleDesignation");
            this.tableLayoutPanelArcMovementCenterAngleDesignation.Controls.Add(this.labelArcMovementCenterAngleDesignationUnit, 2, 0);
            this.tableLayoutPanelArcMovementCenterAngleDesignation.Controls.Add(this.labelArcMovementCenterAngleDesignation, 0, 0);
            this.tableLayoutPanelArcMovementCenterAngleDesignation.Controls.Add(this.numericTextBoxArcMovementCenterAngleDesignation, 1, 0);
            this.tableLayoutPanelArcMovementCenterAngleDesignation.Name = "tableLayoutPanelArcMovementCenterAngleDesignation";
            // 
            // numericTextBoxArcMovementCenterAngleDesignation
            // 
            resources.ApplyResources(this.numericTextBoxArcMovementCenterAngleDesignation, "numericTextBoxArcMovementCenterAngleDesignation");
            this.numericTextBoxArcMovementCenterAngleDesignation.DecimalDigits = 3;
            this.numericTextBoxArcMovementCenterAngleDesignation.IntegerDigits = 4;
            this.numericTextBoxArcMovementCenterAngleDesignation.MinusSignEnabled = true;
            this.numericTextBoxArcMovementCenterAngleDesignation.Name = "numericTextBoxArcMovementCenterAngleDesignation";
            // 
            // labelDispenseBackR
            // 
            resources.ApplyResources(this.labelDispenseBackR, "labelDispenseBackR");
            this.labelDispenseBackR.Name = "labelDispenseBackR";
            // 
            // labelDispenseBackZ
            // 
            resources.ApplyResources(this.labelDispenseBackZ, "labelDispenseBackZ");
            this.labelDispenseBackZ.Name = "labelDispenseBackZ";
            // 
            // labelDispenseBackZUnit
            // 
            resources.ApplyResources(this.labelDispenseBackZUnit, "labelDispenseBackZUnit");
            this.labelDispenseBackZUnit.Name = "labelDispenseBackZUnit";
            // 
            // labelDispenseBackRUnit
            // 
            resources.ApplyResources(this.labelDispenseBackRUnit, "labelDispenseBackRUnit");
            this.labelDispenseBackRUnit.Name = "labelDispenseBackRUnit";
            // 
            // tableLayoutPanelMovingComponentDesignation
            // 
            resources.ApplyResources(this.tableLayoutPanelMovingComponentDesignation, "tableLayoutPanelMovingComponentDesignation");
            this.tableLayoutPanelMovingComponentDesignation.Controls.Add(this.labelDispenseBackRUnit, 2, 1);
            this.tableLayoutPanelMovingComponentDesignation.Controls.Add(this.labelDispenseBackZ, 0, 0);
            this.tableLayoutPanelMovingComponentDesignation.Controls.Add(this.labelDispenseBackR, 0, 1);
            this.tableLayoutPanelMovingComponentDesignation.Controls.Add(this.numericTextBoxDispenseBackZ, 1, 0);
            this.tableLayoutPanelMovingComponentDesignation.Controls.Add(this.numericTextBoxDispenseBackR, 1, 1);
            this.tableLayoutPanelMovingComponentDesignation.Controls.Add(this.labelDispenseBackZUnit, 2, 0);
            this.tableLayoutPanelMovingComponentDesignation.Name = "tableLayoutPanelMovingComponentDesignation";
            // 
            // numericTextBoxDispenseBackZ
            // 
            resources.ApplyResources(this.numericTextBoxDispenseBackZ, "numericTextBoxDispenseBackZ");
            this.numericTextBoxDispenseBackZ.DecimalDigits = 3;
            this.numericTextBoxDispenseBackZ.IntegerDigits = 5;
            this.numericTextBoxDispenseBackZ.MinusSignEnabled = true;
            this.numericTextBoxDispenseBackZ.Name = "numericTextBoxDispenseBackZ";
            // 
            // numericTextBoxDispenseBackR
            // 
            resources.ApplyResources(this.numericTextBoxDispenseBackR, "numericTextBoxDispenseBackR");
            this.numericTextBoxDispenseBackR.DecimalDigits = 3;
            this.numericTextBoxDispenseBackR.IntegerDigits = 5;
            this.numericTextBoxDispenseBackR.MinusSignEnabled = true;
            this.numericTextBoxDispenseBackR.Name = "numericTextBoxDispenseBackR";
            // 
            // pictureBoxArcMoveMoveCylindricalCoordinate
            // 
            resources.ApplyResources(this.pictureBoxArcMoveMoveCylindricalCoordinate, "pictureBoxArcMoveMoveCylindricalCoordinate");
            this.pictureBoxArcMoveMoveCylindricalCoordinate.Image = global::BranoFen.Windows.SelGenerator.Properties.Resources.糸引き解消円筒_100x100;
            this.pictureBoxArcMoveMoveCylindricalCoordinate.Name = "pictureBoxArcMoveMoveCylindricalCoordinate";
            this.pictureBoxArcMoveMoveCylindricalCoordinate.TabStop = false;
            this.pictureBoxArcMoveMoveCylindricalCoordinate.Click += new System.EventHandler(this.pictureBoxPreventStringingMovement_Click);
            // 
            // radioButtonArcMoveDirectionAndDistance
            // 
            resources.ApplyResources(this.radioButtonArcMoveDirectionAndDistance, "radioButtonArcMoveDirectionAndDistance");
            this.radioButtonArcMoveDirectionAndDistance.Name = "radioButtonArcMoveDirectionAndDistance";
            this.radioButtonArcMoveDirectionAndDistance.TabStop = true;
            this.radioButtonArcMoveDirectionAndDistance.UseVisualStyleBackColor = true;
            this.radioButtonArcMoveDirectionAndDistance.CheckedChanged += new System.EventHandler(this.radioButtonArcMove_CheckedChanged);
            // 
            // radioButtonArcMoveXY
            // 
            resources.ApplyResources(this.radioButtonArcMoveXY, "radioButtonArcMoveXY");
            this.radioButtonArcMoveXY.Name = "radioButtonArcMoveXY";
            this.radioButtonArcMoveXY.TabStop = true;
            this.radioButtonArcMoveXY.UseVisualStyleBackColor = true;
            this.radioButtonArcMoveXY.CheckedChanged += new System.EventHandler(this.radioButtonArcMove_CheckedChanged);
            // 
            // pictureBoxArcMoveCartesianCoordinate
            // 
            resources.ApplyResources(this.pictureBoxArcMoveCartesianCoordinate, "pictureBoxArcMoveCartesianCoordinate");
            this.pictureBoxArcMoveCartesianCoordinate.Image = global::BranoFen.Windows.SelGenerator.Properties.Resources.糸引き解消XY_100x100;
            this.pictureBoxArcMoveCartesianCoordinate.Name = "pictureBoxArcMoveCartesianCoordinate";
            this.pictureBoxArcMoveCartesianCoordinate.TabStop = false;
            this.pictureBoxArcMoveCartesianCoordinate.Click += new System.EventHandler(this.pictureBoxPreventStringingMovement_Click);
            // 
            // tableLayoutPanelArcMoveDirectionAndDistance
            // 
            resources.ApplyResources(this.tableLayoutPanelArcMoveDirectionAndDistance, "tableLayoutPanelArcMoveDirectionAndDistance");
            this.tableLayoutPanelArcMoveDirectionAndDistance.Controls.Add(this.labelArcMoveHorizontalDirection, 0, 0);
            this.tableLayoutPanelArcMoveDirectionAndDistance.Controls.Add(this.labelArcMoveHorizontalDistance, 0, 1);
            this.tableLayoutPanelArcMoveDirectionAndDistance.Controls.Add(this.numericTextBoxArcMoveHorizontalDistance, 1, 1);
            this.tableLayoutPanelArcMoveDirectionAndDistance.Controls.Add(this.numericTextBoxArcMoveHorizontalDirection, 1, 0);
            this.tableLayoutPanelArcMoveDirectionAndDistance.Controls.Add(this.labelArcMoveHorizontalDirectionUnit, 2, 0);
            this.tableLayoutPanelArcMoveDirectionAndDistance.Controls.Add(this.labelArcMoveHorizontalDistanceUnit, 2, 1);
            this.tableLayoutPanelArcMoveDirectionAndDistance.Name = "tableLayoutPanelArcMoveDirectionAndDistance";
            // 
            // labelArcMoveHorizontalDirection
            // 
            resources.ApplyResources(this.labelArcMoveHorizontalDirection, "labelArcMoveHorizontalDirection");
            this.labelArcMoveHorizontalDirection.Name = "labelArcMoveHorizontalDirection";
            // 
            // labelArcMoveHorizontalDistance
            // 
            resources.ApplyResources(this.labelArcMoveHorizontalDistance, "labelArcMoveHorizontalDistance");
            this.labelArcMoveHorizontalDistance.Name = "labelArcMoveHorizontalDistance";
            // 
            // numericTextBoxArcMoveHorizontalDistance
            // 
            resources.ApplyResources(this.numericTextBoxArcMoveHorizontalDistance, "numericTextBoxArcMoveHorizontalDistance");
            this.numericTextBoxArcMoveHorizontalDistance.DecimalDigits = 3;
            this.numericTextBoxArcMoveHorizontalDistance.IntegerDigits = 5;
            this.numericTextBoxArcMoveHorizontalDistance.MinusSignEnabled = true;
            this.numericTextBoxArcMoveHorizontalDistance.Name = "numericTextBoxArcMoveHorizontalDistance";
            // 
            // numericTextBoxArcMoveHorizontalDirection
            // 
            resources.ApplyResources(this.numericTextBoxArcMoveHorizontalDirection, "numericTextBoxArcMoveHorizontalDirection");
            this.numericTextBoxArcMoveHorizontalDirection.DecimalDigits = 3;
            this.numericTextBoxArcMoveHorizontalDirection.IntegerDigits = 5;
            this.numericTextBoxArcMoveHorizontalDirection.MinusSignEnabled = true;
            this.numericTextBoxArcMoveHorizontalDirection.Name = "numericTextBoxArcMoveHorizontalDirection";
            // 
            // labelArcMoveHorizontalDirectionUnit
            // 
            resources.ApplyResources(this.labelArcMoveHorizontalDirectionUnit, "labelArcMoveHorizontalDirectionUnit");
            this.labelArcMoveHorizontalDirectionUnit.Name = "labelArcMoveHorizontalDirectionUnit";
            // 
            // labelArcMoveHorizontalDistanceUnit
            // 
            resources.ApplyResources(this.labelArcMoveHorizontalDistanceUnit, "labelArcMoveHorizontalDistanceUnit");
            this.labelArcMoveHorizontalDistanceUnit.Name = "labelArcMoveHorizontalDistanceUnit";
            // 
            // tableLayoutPanelArcMoveXY
            // 
            resources.ApplyResources(this.tableLayoutPanelArcMoveXY, "tableLayoutPanelArcMoveXY");
            this.tableLayoutPanelArcMoveXY.Controls.Add(this.labelArcMoveDispenseBackX, 0, 0);
            this.tableLayoutPanelArcMoveXY.Controls.Add(this.labelArcMoveDispenseBackY, 0, 1);
            this.tableLayoutPanelArcMoveXY.Controls.Add(this.numericTextBoxArcMoveDispenseBackY, 1, 1);
            this.tableLayoutPanelArcMoveXY.Controls.Add(this.numericTextBoxArcMoveDispenseBackX, 1, 0);
            this.tableLayoutPanelArcMoveXY.Controls.Add(this.labelArcMoveDispenseBackXUnit, 2, 0);
            this.tableLayoutPanelArcMoveXY.Controls.Add(this.labelArcMoveDispenseBackYUnit, 2, 1);
            this.tableLayoutPanelArcMoveXY.Name = "tableLayoutPanelArcMoveXY";
            // 
            // labelArcMoveDispenseBackX
            // 
            resources.ApplyResources(this.labelArcMoveDispenseBackX, "labelArcMoveDispenseBackX");
            this.labelArcMoveDispenseBackX.Name = "labelArcMoveDispenseBackX";
            // 
            // labelArcMoveDispenseBackY
            // 
            resources.ApplyResources(this.labelArcMoveDispenseBackY, "labelArcMoveDispenseBackY");
            this.labelArcMoveDispenseBackY.Name = "labelArcMoveDispenseBackY";
            // 
            // numericTextBoxArcMoveDispenseBackY
            // 
            resources.ApplyResources(this.numericTextBoxArcMoveDispenseBackY, "numericTextBoxArcMoveDispenseBackY");
            this.numericTextBoxArcMoveDispenseBackY.DecimalDigits = 3;
            this.numericTextBoxArcMoveDispenseBackY.IntegerDigits = 5;
            this.numericTextBoxArcMoveDispenseBackY.MinusSignEnabled = true;
            this.numericTextBoxArcMoveDispenseBackY.Name = "numericTextBoxArcMoveDispenseBackY";
            // 
            // numericTextBoxArcMoveDispenseBackX
            // 
            resources.ApplyResources(this.numericTextBoxArcMoveDispenseBackX, "numericTextBoxArcMoveDispenseBackX");
            this.numericTextBoxArcMoveDispenseBackX.DecimalDigits = 3;
            this.numericTextBoxArcMoveDispenseBackX.IntegerDigits = 5;
            this.numericTextBoxArcMoveDispenseBackX.MinusSignEnabled = true;
            this.numericTextBoxArcMoveDispenseBackX.Name = "numericTextBoxArcMoveDispenseBackX";
            // 
            // labelArcMoveDispenseBackXUnit
            // 
            resources.ApplyResources(this.labelArcMoveDispenseBackXUnit, "labelArcMoveDispenseBackXUnit");
            this.labelArcMoveDispenseBackXUnit.Name = "labelArcMoveDispenseBackXUnit";
            // 
            // labelArcMoveDispenseBackYUnit
            // 
            resources.ApplyResources(this.labelArcMoveDispenseBackYUnit, "labelArcMoveDispenseBackYUnit");
            this.labelArcMoveDispenseBackYUnit.Name = "labelArcMoveDispenseBackYUnit";
            // 
            // groupBoxArcCnterPoint
            // 
            resources.ApplyResources(this.groupBoxArcCnterPoint, "groupBoxArcCnterPoint");
            this.groupBoxArcCnterPoint.Controls.Add(this.tableLayoutPanelArcMoveXY);
            this.groupBoxArcCnterPoint.Controls.Add(this.tableLayoutPanelArcMoveDirectionAndDistance);
            this.groupBoxArcCnterPoint.Controls.Add(this.pictureBoxArcMoveCartesianCoordinate);
            this.groupBoxArcCnterPoint.Controls.Add(this.radioButtonArcMoveXY);
            this.groupBoxArcCnterPoint.Controls.Add(this.radioButtonArcMoveDirectionAndDistance);
            this.groupBoxArcCnterPoint.Controls.Add(this.pictureBoxArcMoveMoveCylindricalCoordinate);
            this.groupBoxArcCnterPoint.Name = "groupBoxArcCnterPoint";
            this.groupBoxArcCnterPoint.TabStop = false;
            // 
            // pictureBoxLineMoveCylindricalCoordinate
            // 
            resources.ApplyResources(this.pictureBoxLineMoveCylindricalCoordinate, "pictureBoxLineMoveCylindricalCoordinate");
            this.pictureBoxLineMoveCylindricalCoordinate.Image = global::BranoFen.Windows.SelGenerator.Properties.Resources.糸引き解消円筒_100x100_Arrow;
            this.pictureBoxLineMoveCylindricalCoordinate.Name = "pictureBoxLineMoveCylindricalCoordinate";
            this.pictureBoxLineMoveCylindricalCoordinate.TabStop = false;
            this.pictureBoxLineMoveCylindricalCoordinate.Click += new System.EventHandler(this.pictureBoxPreventStringingMovement_Click);
            // 
            // radioButtonLineMoveDirectionAndDistance
            // 
            resources.ApplyResources(this.radioButtonLineMoveDirectionAndDistance, "radioButtonLineMoveDirectionAndDistance");
            this.radioButtonLineMoveDirectionAndDistance.Name = "radioButtonLineMoveDirectionAndDistance";
            this.radioButtonLineMoveDirectionAndDistance.TabStop = true;
            this.radioButtonLineMoveDirectionAndDistance.UseVisualStyleBackColor = true;
            this.radioButtonLineMoveDirectionAndDistance.CheckedChanged += new System.EventHandler(this.radioButtonLineMove_CheckedChanged);
            // 
            // radioButtonLineMoveXY
            // 
            resources.ApplyResources(this.radioButtonLineMoveXY, "radioButtonLineMoveXY");
            this.radioButtonLineMoveXY.Name = "radioButtonLineMoveXY";
            this.radioButtonLineMoveXY.TabStop = true;
            this.radioButtonLineMoveXY.UseVisualStyleBackColor = true;
            this.radioButtonLineMoveXY.CheckedChanged += new System.EventHandler(this.radioButtonLineMove_CheckedChanged);
            // 
            // pictureBoxLineMoveCartesianCoordinate
            // 
            resources.ApplyResources(this.pictureBoxLineMoveCartesianCoordinate, "pictureBoxLineMoveCartesianCoordinate");
            this.pictureBoxLineMoveCartesianCoordinate.Image = global::BranoFen.Windows.SelGenerator.Properties.Resources.糸引き解消XY_100x100_Arrow;
            this.pictureBoxLineMoveCartesianCoordinate.Name = "pictureBoxLineMoveCartesianCoordinate";
            this.pictureBoxLineMoveCartesianCoordinate.TabStop = false;
            this.pictureBoxLineMoveCartesianCoordinate.Click += new System.EventHandler(this.pictureBoxPreventStringingMovement_Click);
            // 
            // tableLayoutPanelLineMoveDirectionAndDistance
            // 
            resources.ApplyResources(this.tableLayoutPanelLineMoveDirectionAndDistance, "tableLayoutPanelLineMoveDirectionAndDistance");
            this.tableLayoutPanelLineMoveDirectionAndDistance.Controls.Add(this.labelLineMoveHorizontalDirection, 0, 0);
            this.tableLayoutPanelLineMoveDirectionAndDistance.Controls.Add(this.labelLineMoveHorizontalMovementDistance, 0, 1);
            this.tableLayoutPanelLineMoveDirectionAndDistance.Controls.Add(this.numericTextBoxLineMoveHorizontalMovementDistance, 1, 1);
            this.tableLayoutPanelLineMoveDirectionAndDistance.Controls.Add(this.numericTextBoxLineMoveHorizontalDirection, 1, 0);
            this.tableLayoutPanelLineMoveDirectionAndDistance.Controls.Add(this.labelLineMoveHorizontalDirectionUnit, 2, 0);
            this.tableLayoutPanelLineMoveDirectionAndDistance.Controls.Add(this.labelLineMoveHorizontalMovementDistanceUnit, 2, 1);
            this.tableLayoutPanelLineMoveDirectionAndDistance.Name = "tableLayoutPanelLineMoveDirectionAndDistance";
            // 
            // labelLineMoveHorizontalDirection
            // 
            resources.ApplyResources(this.labelLineMoveHorizontalDirection, "labelLineMoveHorizontalDirection");
            this.labelLineMoveHorizontalDirection.Name = "labelLineMoveHorizontalDirection";
            // 
            // labelLineMoveHorizontalMovementDistance
            // 
            resources.ApplyResources(this.labelLineMoveHorizontalMovementDistance, "labelLineMoveHorizontalMovementDistance");
            this.labelLineMoveHorizontalMovementDistance.Name = "labelLineMoveHorizontalMovementDistance";
            // 
            // numericTextBoxLineMoveHorizontalMovementDistance
            // 
            resources.ApplyResources(this.numericTextBoxLineMoveHorizontalMovementDistance, "numericTextBoxLineMoveHorizontalMovementDistance");
            this.numericTextBoxLineMoveHorizontalMovementDistance.DecimalDigits = 3;
            this.numericTextBoxLineMoveHorizontalMovementDistance.IntegerDigits = 5;
            this.numericTextBoxLineMoveHorizontalMovementDistance.MinusSignEnabled = true;
            this.numericTextBoxLineMoveHorizontalMovementDistance.Name = "numericTextBoxLineMoveHorizontalMovementDistance";
            // 
            // numericTextBoxLineMoveHorizontalDirection
            // 
            resources.ApplyResources(this.numericTextBoxLineMoveHorizontalDirection, "numericTextBoxLineMoveHorizontalDirection");
            this.numericTextBoxLineMoveHorizontalDirection.DecimalDigits = 3;
            this.numericTextBoxLineMoveHorizontalDirection.IntegerDigits = 5;
            this.numericTextBoxLineMoveHorizontalDirection.MinusSignEnabled = true;
            this.numericTextBoxLineMoveHorizontalDirection.Name = "numericTextBoxLineMoveHorizontalDirection";
            // 
            // labelLineMoveHorizontalDirectionUnit
            // 
            resources.ApplyResources(this.labelLineMoveHorizontalDirectionUnit, "labelLineMoveHorizontalDirectionUnit");
            this.labelLineMoveHorizontalDirectionUnit.Name = "labelLineMoveHorizontalDirectionUnit";
            // 
            // labelLineMoveHorizontalMovementDistanceUnit
            // 
            resources.ApplyResources(this.labelLineMoveHorizontalMovementDistanceUnit, "labelLineMoveHorizontalMovementDistanceUnit");
            this.labelLineMoveHorizontalMovementDistanceUnit.Name = "labelLineMoveHorizontalMovementDistanceUnit";
            // 
            // tableLayoutPanelLineMoveXY
            // 
            resources.ApplyResources(this.tableLayoutPanelLineMoveXY, "tableLayoutPanelLineMoveXY");
            this.tableLayoutPanelLineMoveXY.Controls.Add(this.labelLineMoveDispenseBackX, 0, 0);
            this.tableLayoutPanelLineMoveXY.Controls.Add(this.labelLineMoveDispenseBackY, 0, 1);
            this.tableLayoutPanelLineMoveXY.Controls.Add(this.numericTextBoxLineMoveDispenseBackY, 1, 1);
            this.tableLayoutPanelLineMoveXY.Controls.Add(this.numericTextBoxLineMoveDispenseBackX, 1, 0);
            this.tableLayoutPanelLineMoveXY.Controls.Add(this.labelLineMoveDispenseBackXUnit, 2, 0);
            this.tableLayoutPanelLineMoveXY.Controls.Add(this.labelLineMoveDispenseBackYUnit, 2, 1);
            this.tableLayoutPanelLineMoveXY.Name = "tableLayoutPanelLineMoveXY";
            // 
            // labelLineMoveDispenseBackX
            // 
            resources.ApplyResources(this.labelLineMoveDispenseBackX, "labelLineMoveDispenseBackX");
            this.labelLineMoveDispenseBackX.Name = "labelLineMoveDispenseBackX";
            // 
            // labelLineMoveDispenseBackY
            // 
            resources.ApplyResources(this.labelLineMoveDispenseBackY, "labelLineMoveDispenseBackY");
            this.labelLineMoveDispenseBackY.Name = "labelLineMoveDispenseBackY";
            // 
            // numericTextBoxLineMoveDispenseBackY
            // 
            resources.ApplyResources(this.numericTextBoxLineMoveDispenseBackY, "numericTextBoxLineMoveDispenseBackY");
            this.numericTextBoxLineMoveDispenseBackY.DecimalDigits = 3;
            this.numericTextBoxLineMoveDispenseBackY.IntegerDigits = 5;
            this.numericTextBoxLineMoveDispenseBackY.MinusSignEnabled = true;
            this.numericTextBoxLineMoveDispenseBackY.Name = "numericTextBoxLineMoveDispenseBackY";
            // 
            // numericTextBoxLineMoveDispenseBackX
            // 
            resources.ApplyResources(this.numericTextBoxLineMoveDispenseBackX, "numericTextBoxLineMoveDispenseBackX");
            this.numericTextBoxLineMoveDispenseBackX.DecimalDigits = 3;
            this.numericTextBoxLineMoveDispenseBackX.IntegerDigits = 5;
            this.numericTextBoxLineMoveDispenseBackX.MinusSignEnabled = true;
            this.numericTextBoxLineMoveDispenseBackX.Name = "numericTextBoxLineMoveDispenseBackX";
            // 
            // labelLineMoveDispenseBackXUnit
            // 
            resources.ApplyResources(this.labelLineMoveDispenseBackXUnit, "labelLineMoveDispenseBackXUnit");
            this.labelLineMoveDispenseBackXUnit.Name = "labelLineMoveDispenseBackXUnit";
            // 
            // labelLineMoveDispenseBackYUnit
            // 
            resources.ApplyResources(this.labelLineMoveDispenseBackYUnit, "labelLineMoveDispenseBackYUnit");
            this.labelLineMoveDispenseBackYUnit.Name = "labelLineMoveDispenseBackYUnit";
            // 
            // groupBoxMovingHorizontalComponent
            // 
            resources.ApplyResources(this.groupBoxMovingHorizontalComponent, "groupBoxMovingHorizontalComponent");
            this.groupBoxMovingHorizontalComponent.Controls.Add(this.tableLayoutPanelLineMoveXY);
            this.groupBoxMovingHorizontalComponent.Controls.Add(this.tableLayoutPanelLineMoveDirectionAndDistance);
            this.groupBoxMovingHorizontalComponent.Controls.Add(this.pictureBoxLineMoveCartesianCoordinate);
            this.groupBoxMovingHorizontalComponent.Controls.Add(this.radioButtonLineMoveXY);
            this.groupBoxMovingHorizontalComponent.Controls.Add(this.radioButtonLineMoveDirectionAndDistance);
            this.groupBoxMovingHorizontalComponent.Controls.Add(this.pictureBoxLineMoveCylindricalCoordinate);
            this.groupBoxMovingHorizontalComponent.Name = "groupBoxMovingHorizontalComponent";
            this.groupBoxMovingHorizontalComponent.TabStop = false;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.pictureBoxHelpDisplay);
            this.panel1.Name = "panel1";
            // 
            // pictureBoxHelpDisplay
            // 
            resources.ApplyResources(this.pictureBoxHelpDisplay, "pictureBoxHelpDisplay");
            this.pictureBoxHelpDisplay.Image = global::BranoFen.Windows.SelGenerator.Properties.Resources.PSM_HorizontalArcMovement_CylindricalCoordinate;
            this.pictureBoxHelpDisplay.Name = "pictureBoxHelpDisplay";
            this.pictureBoxHelpDisplay.TabStop = false;
            // 
            // MovingStepDetailSetForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.tableLayoutPanelActionSpecification);
            this.Controls.Add(this.tableLayoutPanelArcMovementCenterAngleDesignation);
            this.Controls.Add(this.tableLayoutPanelMovingComponentDesignation);
            this.Controls.Add(this.groupBoxArcCnterPoint);
            this.Controls.Add(this.groupBoxMovingHorizontalComponent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MovingStepDetailSetForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MovingStepDetailSetForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MovingStepDetailSetForm_KeyDown);
            this.tableLayoutPanelActionSpecification.ResumeLayout(false);
            this.tableLayoutPanelActionSpecification.PerformLayout();
            this.tableLayoutPanelArcMovementCenterAngleDesignation.ResumeLayout(false);
            this.tableLayoutPanelArcMovementCenterAngleDesignation.PerformLayout();
            this.tableLayoutPanelMovingComponentDesignation.ResumeLayout(false);
            this.tableLayoutPanelMovingComponentDesignation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxArcMoveMoveCylindricalCoordinate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxArcMoveCartesianCoordinate)).EndInit();
            this.tableLayoutPanelArcMoveDirectionAndDistance.ResumeLayout(false);
            this.tableLayoutPanelArcMoveDirectionAndDistance.PerformLayout();
            this.tableLayoutPanelArcMoveXY.ResumeLayout(false);
            this.tableLayoutPanelArcMoveXY.PerformLayout();
            this.groupBoxArcCnterPoint.ResumeLayout(false);
            this.groupBoxArcCnterPoint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLineMoveCylindricalCoordinate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLineMoveCartesianCoordinate)).EndInit();
            this.tableLayoutPanelLineMoveDirectionAndDistance.ResumeLayout(false);
            this.tableLayoutPanelLineMoveDirectionAndDistance.PerformLayout();
            this.tableLayoutPanelLineMoveXY.ResumeLayout(false);
            this.tableLayoutPanelLineMoveXY.PerformLayout();
            this.groupBoxMovingHorizontalComponent.ResumeLayout(false);
            this.groupBoxMovingHorizontalComponent.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpDisplay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
