/*
 * Shows a generated program step list and position list in two read-only grids, draws the moving
 * path inside a soft-limit box in an OpenGL viewer on a third tab, and saves both lists to files.
 * The public constructor stores the lists and controller settings, sets up the viewer (size,
 * quality, render callback, starting rotation from the coordinate system, rotation centre between
 * the soft limits) and then fills both grids. Mouse events on the viewer panel run BeginTracking,
 * DoTracking and EndTracking sequences for spin, pan and zoom, each followed by Render. The save
 * button runs two dialogs in turn, steps first and then positions. Closing the form disposes the
 * path list, the cuboid and the viewer.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BranoFen.Windows.AllProject.OpenGL;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;

#endregion

namespace BranoFen.Windows.SelGenerator.Form
{
    public partial class ResultViewForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Label table for the output-function column, indexed directly by
        /// PositionData.CodeOutFunction in DisplayPosition, so that code must lie in 0..6 for the
        /// seven entries here or the lookup throws.
        /// </summary>
        private static readonly String[] CodeOutFunctionString =
            new[] { Resources.String0046, Resources.String0047, Resources.String0048, Resources.String0049, Resources.String0050, Resources.String0051, Resources.String0052 };

        /// <summary>
        /// 位置グリッドの列番号
        /// </summary>
        private enum NumberColumnsPosition : int
        {
            /// <summary>
            /// These values are used as column indexes into gridPosition, so their order must match
            /// the column order given to gridPosition.Columns.AddRange: X, Y, Z, R, Vel, Acc, Dcl,
            /// OutFn, OutNo, OutPara1, OutPara2. QntColumns equals that count, 11.
            /// </summary>
            AxisX = 0,
            AxisY = 1,
            AxisZ = 2,
            AxisR = 3,
            Vel = 4,
            Acc = 5,
            Dcl = 6,
            OutFn = 7,
            OutNo = 8,
            OutPara1 = 9,
            OutPara2 = 10,
            QntColumns = 11,
        }

        /// <summary>
        /// Row i of gridProgram shows element i of this list, and gridProgram_RowPostPaint reads it
        /// by e.RowIndex, so the list must not change size while the form is open.
        /// </summary>
        private readonly List<Sel.StepData> m_stepList;
        private readonly List<Sel.PositionData> m_positionList;
        /// <summary>
        /// Received from the caller but disposed by this form when it closes, so the caller must
        /// not use it afterwards.
        /// </summary>
        private readonly MovingPathList m_movingPathList;
        private readonly OpenGlViewer m_viewer;
        private readonly SoftLimitCuboid m_softLimitCuboid;
        /// <summary>
        /// Controller model code; saveButton_Click picks file filters by it (212, 220, 189 or any
        /// other) and passes it on to both SaveFile calls.
        /// </summary>
        private readonly long m_codeTypeController;
        /// <summary>
        /// Zero hides the four output-function columns, leaves their cells empty and changes the
        /// position file filter for model 189.
        /// </summary>
        private readonly long m_outFunctionPosition;

        /// <summary>
        /// Offset added to each zero-based row index for the position grid's header numbers, and
        /// also passed to PositionData.SaveFile.
        /// </summary>
        private int m_positionNumberTop;

        #region コンストラクタ

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private ResultViewForm()
        {
            // Runs first through the public constructor's this() chain, so panelViewer already
            // exists when its Handle is given to the viewer.
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="softLimitMinus">ソフトリミット -側</param>
        /// <param name="softLimitPlus">ソフトリミット +側</param>
        /// <param name="coordinateSystemXY">XY座標系</param>
        /// <param name="stepList">プログラムリスト</param>
        /// <param name="positionList">位置リスト</param>
        /// <param name="movingPathList">移動経路リスト</param>
        /// <param name="codeTypeController">コントローラの機種</param>
        /// <param name="outFunctionPosition">出力端子制御機能の存在位置</param>
        /// <param name="positionNumberTop">位置番号先頭</param>
        public ResultViewForm(
            Vector3 softLimitMinus, Vector3 softLimitPlus, CoordinateSystemXY coordinateSystemXY, List<Sel.StepData> stepList, List<Sel.PositionData> positionList, MovingPathList movingPathList, Int64 codeTypeController, Int64 outFunctionPosition, int positionNumberTop)
            : this()
        {
            m_stepList = stepList;
            m_positionList = positionList;
            m_movingPathList = movingPathList;
            m_codeTypeController = codeTypeController;
            m_outFunctionPosition = outFunctionPosition;
            m_positionNumberTop = positionNumberTop;

            #region OpenGLビュアー
            // The viewer draws into the panel's window handle with a white background and covers
            // the whole panel; later sizes come from panelViewer_Resize.
            m_viewer = new OpenGlViewer();
            m_viewer.Initialize(panelViewer.Handle, Color.White);
            m_viewer.ChangeSize(0, 0, panelViewer.Width, panelViewer.Height);
            // The stored setting is cast through int to the viewer's quality enum, so both enums
            // must share numeric values.
            m_viewer.ChangeRenderingQualityLevel(
                (RenderingQualityLevel)(int)Settings.Instance.RenderingQualityLevel);
            // Every Render call raises OnRender, which draws the soft-limit box and the path
            // through RenderEvent.
            m_viewer.OnRender += new OpenGlViewer.RenderEventHandler(RenderEvent);

            // Rotation angles in degrees, indexed by Vector3.Element. They start at zero, so Type1
            // or any type not listed leaves the view unrotated; Type5, for example, gives X = 180
            // and Z = -90.
            var rotate = new double[3];
            switch (coordinateSystemXY)
            {
                case CoordinateSystemXY.Type2: 
                    rotate[(int)Vector3.Element.Y] = 180.0; 
                    break;
                case CoordinateSystemXY.Type3: 
                    rotate[(int)Vector3.Element.X] = 180.0;
                    break;
                case CoordinateSystemXY.Type4: 
                    rotate[(int)Vector3.Element.Z] = 180.0;
                    break;
                case CoordinateSystemXY.Type5: 
                    rotate[(int)Vector3.Element.X] = 180.0;
                    rotate[(int)Vector3.Element.Z] = -90.0;
                    break;
                case CoordinateSystemXY.Type6: 
                    rotate[(int)Vector3.Element.Z] = 90.0;
                    break;
                case CoordinateSystemXY.Type7: 
                    rotate[(int)Vector3.Element.Z] = -90.0;
                    break;
                case CoordinateSystemXY.Type8: 
                    rotate[(int)Vector3.Element.X] = 180.0;
                    rotate[(int)Vector3.Element.Z] = 90.0;
                    break;
            }
            // Midpoint of the soft limits; limits (0,0,0) and (400,300,100) give (200,150,50). The
            // Z part is multiplied by the integer value of DirectionZ, so with a value of -1 the
            // centre Z becomes -50, matching the box drawn in that direction.
            var rotateCenter = (softLimitMinus + softLimitPlus) / 2.0;
            m_viewer.SetRotateCenter(rotateCenter.X, rotateCenter.Y, rotateCenter.Z * (int)m_movingPathList.DirectionZ);
            m_viewer.RotateAbs(rotate[(int)Vector3.Element.X], rotate[(int)Vector3.Element.Y], rotate[(int)Vector3.Element.Z]);
            // The cuboid gets the same DirectionZ as the path list, so the box and the path are
            // drawn with the same Z sign.
            m_softLimitCuboid = new SoftLimitCuboid(softLimitMinus, softLimitPlus, m_movingPathList.DirectionZ);
            // The wheel handler is attached in code, unlike the other panel events wired in
            // InitializeComponent.
            panelViewer.MouseWheel += new MouseEventHandler(panelViewer_MouseWheel);
            #endregion

            // Both grids are filled only once here; the lists are not read again except by the row
            // painters and the save button.
            InitializeProgramGrid();
            InitializePositionGrid();
            DisplayProgram();
            DisplayPosition();
        }

        #endregion

        #region OpenGLビュアー
        /// <summary>
        /// The box is drawn before the path on every render.
        /// </summary>
        private void RenderEvent()
        {
            m_softLimitCuboid.Render(true);
            m_movingPathList.Render(true);
        }
        #endregion

        #region 画面表示処理
        /// <summary>
        /// プログラムグリッドの初期化
        /// </summary>
        private void InitializeProgramGrid()
        {
            gridProgram.Rows.Clear();
        }

        /// <summary>
        /// 位置グリッドの初期化
        /// </summary>
        private void InitializePositionGrid()
        {
            gridPosition.Rows.Clear();
        }

        /// <summary>
        /// プログラムを画面表示
        /// </summary>
        private void DisplayProgram()
        {
            // Adding Count rows at once and then filling them by index keeps row i tied to
            // m_stepList[i], as gridProgram_RowPostPaint expects.
            gridProgram.Rows.Clear();
            gridProgram.Rows.Add(m_stepList.Count);
            for (var index = 0; index < m_stepList.Count; ++index)
            {
                // Cell indexes 0 to 7 follow the designer column order Ext, Not, Cnd, Cmnd,
                // Operand1, Operand2, Pst, Comment.
                gridProgram.Rows[index].Cells[0].Value = m_stepList[index].Ext;
                gridProgram.Rows[index].Cells[1].Value = m_stepList[index].Not;
                gridProgram.Rows[index].Cells[2].Value = m_stepList[index].Cnd;
                gridProgram.Rows[index].Cells[3].Value = m_stepList[index].Cmnd;
                gridProgram.Rows[index].Cells[4].Value = m_stepList[index].Operand1;
                gridProgram.Rows[index].Cells[5].Value = m_stepList[index].Operand2;
                gridProgram.Rows[index].Cells[6].Value = m_stepList[index].Pst;
                gridProgram.Rows[index].Cells[7].Value = m_stepList[index].Comment;
            }
        }
        
        /// <summary>
        /// 位置リストを画面表示
        /// </summary>
        private void DisplayPosition()
        {
            #region 出力端子制御機能が非存在
            // Hides the output-function columns before any rows are added; nothing in this form
            // makes them visible again.
            if (0 == m_outFunctionPosition)
            {
                gridPosition.Columns[(int)NumberColumnsPosition.OutFn].Visible = false;
                gridPosition.Columns[(int)NumberColumnsPosition.OutNo].Visible = false;
                gridPosition.Columns[(int)NumberColumnsPosition.OutPara1].Visible = false;
                gridPosition.Columns[(int)NumberColumnsPosition.OutPara2].Visible = false;
            }
            #endregion

            gridPosition.Rows.Clear();
            gridPosition.Rows.Add(m_positionList.Count);
            for (var index = 0; index < m_positionList.Count; ++index)
            {
                // Each value is written only when its IsEffective flag is set, so a cell stays
                // empty when that value does not apply. Axes pass 3 as the digit count, Acc and
                // Dcl pass 2, and Vel uses the overload without one.
                if (m_positionList[index].IsEffectiveX)
                {
                    gridPosition.Rows[index].Cells[(int)NumberColumnsPosition.AxisX].Value =
                        StringUtility.ToString(m_positionList[index].X, 3);
                }
                if (m_positionList[index].IsEffectiveY)
                {
                    gridPosition.Rows[index].Cells[(int)NumberColumnsPosition.AxisY].Value =
                        StringUtility.ToString(m_positionList[index].Y, 3);
                }
                if (m_positionList[index].IsEffectiveZ)
                {
                    gridPosition.Rows[index].Cells[(int)NumberColumnsPosition.AxisZ].Value =
                        StringUtility.ToString(m_positionList[index].Z, 3);
                }
                if (m_positionList[index].IsEffectiveR)
                {
                    gridPosition.Rows[index].Cells[(int)NumberColumnsPosition.AxisR].Value =
                        StringUtility.ToString(m_positionList[index].R, 3);
                }
                if (m_positionList[index].IsEffectiveVel)
                {
                    gridPosition.Rows[index].Cells[(int)NumberColumnsPosition.Vel].Value =
                        StringUtility.ToString(m_positionList[index].Vel);
                }
                if (m_positionList[index].IsEffectiveAcc)
                {
                    gridPosition.Rows[index].Cells[(int)NumberColumnsPosition.Acc].Value =
                        StringUtility.ToString(m_positionList[index].Acc, 2);
                }
                if (m_positionList[index].IsEffectiveDcl)
                {
                    gridPosition.Rows[index].Cells[(int)NumberColumnsPosition.Dcl].Value =
                        StringUtility.ToString(m_positionList[index].Dcl, 2);
                }

                // Also checks m_outFunctionPosition so the hidden columns stay empty. The function
                // code indexes CodeOutFunctionString, and the other three cells are filled only
                // together with it.
                if (m_positionList[index].IsEffectiveCodeOutFunction && 0 != m_outFunctionPosition)
                {
                    gridPosition.Rows[index].Cells[(int)NumberColumnsPosition.OutFn].Value = CodeOutFunctionString[m_positionList[index].CodeOutFunction];
                    gridPosition.Rows[index].Cells[(int)NumberColumnsPosition.OutNo].Value = StringUtility.ToString(m_positionList[index].NumberOutPortFlag);
                    gridPosition.Rows[index].Cells[(int)NumberColumnsPosition.OutPara1].Value = StringUtility.ToString(m_positionList[index].ParameterOutFunction1);
                    gridPosition.Rows[index].Cells[(int)NumberColumnsPosition.OutPara2].Value = StringUtility.ToString(m_positionList[index].ParameterOutFunction2);
                }
            }
        }

        #endregion

        #region イベントハンドラ
        private void SelGenerateForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposes the caller's path list as well as the form's own cuboid and viewer, in this
            // order.
            m_movingPathList.Dispose();
            m_softLimitCuboid.Dispose();
            m_viewer.Dispose();
        }

        private void panelViewer_Resize(object sender, EventArgs e)
        {
            // Resize can be raised while the designer code sizes the panel, before the constructor
            // has assigned m_viewer.
            if (m_viewer != null)
            {
                m_viewer.ChangeSize(0, 0, panelViewer.Width, panelViewer.Height);
                m_viewer.Render();
            }
        }

        private void panelViewer_Paint(object sender, PaintEventArgs e)
        {
            m_viewer.Render();
        }

        private void panelViewer_MouseEnter(object sender, EventArgs e)
        {
            // Gives the panel focus on hover so wheel messages, which go to the focused control,
            // reach panelViewer_MouseWheel.
            panelViewer.Select();
        }

        /// <summary>
        /// ＯｐｅｎＧｌビューワ　ホイールのイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        private void panelViewer_MouseWheel(object sender, MouseEventArgs e)
        {
            // With Ctrl held, the wheel is turned into a zoom drag from the cursor to a point
            // moved by -Delta on both axes; at (100,100) with Delta 120 the drag ends at
            // (-20,-20).
            if (Keys.Control == (ModifierKeys & Keys.Control))
            {
                var trackCenter = new Point(e.X - e.Delta, e.Y - e.Delta);
                m_viewer.BeginTracking(e.Location, TrackingMode.Zoom);
                m_viewer.DoTracking(trackCenter);
                m_viewer.EndTracking();
                m_viewer.Render();
            }
            else
            {
                // Without Ctrl, the wheel becomes a pan drag from the origin by a third of Delta;
                // Delta 120 moves 40 pixels, vertically, or horizontally when Shift is held.
                Point old = new Point();
                Point new_ = old;

                if (Keys.Shift == (ModifierKeys & Keys.Shift))
                {
                    new_.X = e.Delta / 3;
                }
                else
                {
                    new_.Y = e.Delta / 3;
                }
                // Begin, one DoTracking step and End are done together, so no tracking stays open
                // after a wheel event.
                m_viewer.BeginTracking(old, TrackingMode.Pan);
                m_viewer.DoTracking(new_);
                m_viewer.EndTracking();
                m_viewer.Render();
            }
        }

        /// <summary>
        /// ＯｐｅｎＧｌビューワ　ボタンを押下したイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        private void panelViewer_MouseDown(object sender, MouseEventArgs e)
        {
            // Left starts a spin and middle starts a pan; other buttons start no tracking, so
            // later moves with them do nothing.
            switch (e.Button)
            {
                // 左ボタンが押下されるとき
                case MouseButtons.Left:
                {
                    m_viewer.BeginTracking(e.Location, TrackingMode.Spin);
                }
                break;

                // 中央ボタンが押下されるとき
                case MouseButtons.Middle:
                {
                    m_viewer.BeginTracking(e.Location, TrackingMode.Pan);
                }
                break;
            }
        }

        /// <summary>
        /// ＯｐｅｎＧｌビューワ　マウスを移動したイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        private void panelViewer_MouseMove(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                case MouseButtons.Middle:
                {
                    // Redraws only when DoTracking reports a change, avoiding renders for moves
                    // that change nothing.
                    if (m_viewer.DoTracking(e.Location))
                    {
                        m_viewer.Render();
                    }
                }
                break;
            }
        }

        /// <summary>
        /// ＯｐｅｎＧｌビューワ　ボタンを放したイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        private void panelViewer_MouseUp(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                // Right is included although it starts no tracking, so EndTracking runs for it
                // too.
                case MouseButtons.Left:
                case MouseButtons.Right:
                case MouseButtons.Middle:
                {
                    m_viewer.EndTracking();
                }
                break;
            }
        }

        /// <summary>
        /// プログラムグリッド　行後塗りつぶしイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        private void gridProgram_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // DataGridViewではないとき、なにもせず処理を終える
            if (typeof(DataGridView) != sender.GetType())
            {
                // The exact-type check means a subclass of DataGridView also ends here without
                // painting.
                return;
            }
            var grid = (DataGridView)sender;

            // ヘッダ列が表示されているとき
            if (grid.RowHeadersVisible)
            {
                // 行番号を描画
                var rect = new Rectangle(
                    e.RowBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth, e.RowBounds.Height);
                // Shrinks the header rectangle by 2 pixels on each side before drawing the row
                // number, which starts at 1.
                rect.Inflate(-2, -2);
                TextRenderer.DrawText(
                    e.Graphics,
                    (e.RowIndex + 1).ToString(),
                    e.InheritedRowStyle.Font ?? grid.Font,
                    rect,
                    grid.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter);

                // プログラムをグリッド表示するとき
                if (grid == gridProgram && String.Empty != m_stepList[e.RowIndex].LineComment)
                {
                    // Total width of all columns, so the comment band spans every cell of the row.
                    var width = 0;
                    for (int index = 0; index < grid.Columns.Count; ++index)
                    {
                        width += grid.Columns[index].Width;
                    }
                    // 背景色描画を影付きにするため、1ドットずつ小さくして描画
                    rect = new Rectangle(
                        grid.RowHeadersWidth, e.RowBounds.Top, width, e.RowBounds.Height - 1);
                    // One pixel narrower on each side and one shorter at the bottom, leaving the
                    // grid lines visible around the band.
                    rect.Inflate(-1, 0);
                    // Paints over the row's cells, so a step with a line comment shows as one band
                    // of comment text instead of its cell values.
                    e.Graphics.FillRectangle(Brushes.WhiteSmoke, rect);

                    // ステップコメントを描画
                    rect = new Rectangle(
                        grid.RowHeadersWidth, e.RowBounds.Top, width, e.RowBounds.Height);
                    rect.Inflate(-2, -2);
                    // The comment is drawn left-aligned with a leading "*".
                    TextRenderer.DrawText(
                        e.Graphics,
                        "*" + m_stepList[e.RowIndex].LineComment,
                        e.InheritedRowStyle.Font ?? grid.Font,
                        rect,
                        grid.ForeColor,
                        TextFormatFlags.VerticalCenter);
                }
            }
        }

        /// <summary>
        /// 位置グリッド　行後塗りつぶしイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        private void gridPosition_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // DataGridViewではないとき、なにもせず処理を終える
            if (typeof(DataGridView) != sender.GetType())
            {
                return;
            }
            var grid = (DataGridView)sender;

            // ヘッダ列が表示されているとき
            if (grid.RowHeadersVisible)
            {
                // 行番号を描画
                var rect = new Rectangle(
                    e.RowBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth, e.RowBounds.Height);
                rect.Inflate(-2, -2);
                // Header numbers start at m_positionNumberTop; with 1, row index 0 shows "1", and
                // with 0 it shows "0".
                TextRenderer.DrawText(
                    e.Graphics,
                    (e.RowIndex + m_positionNumberTop).ToString(),
                    e.InheritedRowStyle.Font ?? grid.Font,
                    rect,
                    grid.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            }
        }

        #region ツールストリップ
        /// <summary>
        /// 保存ボタン押下イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        private void saveButton_Click(object sender, EventArgs e)
        {
            // First dialog saves the step list; its filter depends on the controller model, and
            // 189 shares the default filter.
            saveFileDialog1.Title = Resources.String0041;
            saveFileDialog1.FileName = String.Empty;

            switch (m_codeTypeController)
            {
                case 212L: saveFileDialog1.Filter = Resources.String0287; break;   // iXべーじC
                case 220L: saveFileDialog1.Filter = Resources.String1009; break;   // IXDA
                case 189L:   // iXべーじB
                default: 
                    saveFileDialog1.Filter = Resources.String0043; break;
            }

            // Cancelling the first dialog also skips the position save.
            if (DialogResult.OK != saveFileDialog1.ShowDialog())
            {
                return;
            }

            try
            {
                // On failure the error message is shown and the position save is skipped.
                Sel.StepData.SaveFile(
                    m_stepList,
                    saveFileDialog1.FileName,
                    m_codeTypeController);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // The same dialog is reused, so title, file name and filter are reset before it is
            // shown again for the position list.
            saveFileDialog1.Title = Resources.String0042;
            saveFileDialog1.FileName = String.Empty;

            switch (m_codeTypeController)
            {
                case 212L:   // iXべーじC
                    saveFileDialog1.Filter = Resources.String0288;
                    break;  
                case 220L:   // IXDA
                    saveFileDialog1.Filter = Resources.String1010;
                    break;
                case 189L:   // iXべーじB
                    // For model 189 the filter also depends on whether an output-function position
                    // exists.
                    saveFileDialog1.Filter = (0 == m_outFunctionPosition) ? Resources.String0044 : Resources.String0045;
                    break;
                default:
                    saveFileDialog1.Filter = Resources.String0044;
                    break;
            }

            if (DialogResult.OK != saveFileDialog1.ShowDialog())
            {
                return;
            }
            try
            {
                // The controller model, output-function position and number offset are passed so
                // the written file follows the same layout choices as the grid.
                Sel.PositionData.SaveFile(
                        m_positionList,
                        saveFileDialog1.FileName,
                        m_codeTypeController,
                        m_outFunctionPosition,
                        m_positionNumberTop);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        #endregion
        #endregion
    }
}
