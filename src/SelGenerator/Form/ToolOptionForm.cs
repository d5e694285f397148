/*
 * A modal options dialog that copies values from Settings.Instance into controls on several tab
 * pages, lets the user edit them or reset single items to defaults, and writes them back only when
 * the dialog closes with OK. The constructor adjusts one label to the specification, drops the
 * simulation tab when no supported controller can simulate, runs each Setup*Page method to size
 * controls and load values, then measures every page to size the tab control and the form.
 * FormClosing records the selected tab in a static field on every close and, for OK only, copies
 * each control value back into Settings. One colour handler and one key filter are shared by many
 * controls through the sender argument.
 */
using System.Drawing;
using System.Windows.Forms;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;

namespace BranoFen.Windows.SelGenerator.Form
{
    /// <summary>
    /// ツールオプション。
    /// </summary>
    public partial class ToolOptionForm : System.Windows.Forms.Form
    {
    #region 定数

        /// <summary>
        /// 水平余白。
        /// </summary>
        private const int HorizontalSpace = 10;

        /// <summary>
        /// 垂直余白。
        /// </summary>
        private const int VerticalSpace = 10;
    #endregion

    #region 静的フィールド

        /// <summary>
        /// タブページの前回の選択インデックス。
        /// </summary>
        private static int? LastSelectedIndexTabPageTabControl1;
    #endregion

    #region コンストラクタ

        /// <summary>
        /// デフォルトコンストラクタ。
        /// </summary>
        public ToolOptionForm()
        {
            InitializeComponent();

            // Only the two listed specifications replace the label text; any other value keeps the
            // text applied from the resources in InitializeComponent.
            switch(Settings.SelGeneratorSpecification)
            {
                case SelGeneratorSpecification.Soldering:
                    labelDrawDispenseLineColor.Text = Resources.String0056;
                    break;
                case SelGeneratorSpecification.ScrewTightening:
                    labelDrawDispenseLineColor.Text = Resources.String0157;
                    break;
            }

            // Checks bits 0 to 2 of SupportedControllers, each bit paired with
            // Define.CodeSystemControllers[i]. For example, a mask of 5 (binary 101) tests indexes
            // 0 and 2 and skips 1. The loop stops at the first controller that can run a
            // simulation.
            bool exists = false;
            for(int i = 0; i < 3; i++)
            {
                if(0 == (Settings.SupportedControllers & (1 << i)))
                {
                    continue;
                }

                if(SimulationForm.IsExecutableSimulation(Define.CodeSystemControllers[i]))
                {
                    exists = true;
                    break;
                }
            }
            if(!exists)
            {
                // With the page removed, later code uses tabControl1.Contains(tabPageSimulation)
                // to decide whether the simulation page is set up and whether its value is saved.
                tabControl1.TabPages.Remove(tabPageSimulation);
            }

            // Order matters: the Draw, Dxf and Reference pages copy
            // numericUpDownCommonLineWidth.Width, so they rely on SetupCommonPage having set that
            // width first.
            SetupCommonPage();
            SetupDrawPage();
            SetupDxfPage();
            SetupReferencePage();
            SetupGeneratePage();
            // Guarded because the page may have been removed above; its track bar is then neither
            // loaded nor saved.
            if(tabControl1.Contains(tabPageSimulation))
            {
                SetupSimulationPage();
            }

            // Collects the largest Right and Bottom of any direct child across all remaining
            // pages, in page coordinates, so one size fits the widest and tallest page.
            Size tabControlSize = new Size();
            foreach(TabPage tabPage in tabControl1.TabPages)
            {
                foreach(Control control in tabPage.Controls)
                {
                    tabControlSize.Width  = System.Math.Max(tabControlSize.Width,  control.Bounds.Right);
                    tabControlSize.Height = System.Math.Max(tabControlSize.Height, control.Bounds.Bottom);
                }
            }
            // The difference between the tab control and a page is the space taken by the tab
            // strip and borders. For example, content bottom 200, VerticalSpace 10, control 300
            // and page 274 give a new height of 200 + 10 + 26 = 236.
            tabControl1.Height = tabControlSize.Height + VerticalSpace + (tabControl1.Height - this.tabPageCommon.Height);

            // The width is worked out the same way but used as the form's client width; the height
            // is a placeholder until the buttons are placed.
            Size formSize = new Size(tabControlSize.Width + HorizontalSpace + (tabControl1.Width - this.tabPageCommon.Width), 0);

            ControlUtility.AdjustButtonSize(buttonOk);
            ControlUtility.AdjustButtonSize(buttonCancel);
            // Both buttons are first sized to their own text and then passed together to
            // AdjustMaxSize so they end up matching.
            ControlUtility.AdjustMaxSize(new Control[] { buttonOk, buttonCancel });
            // Right-aligns Cancel with a HorizontalSpace margin. With a form width of 400 and a
            // button width of 75, Cancel.Left is 315 and OK.Left is 315 - 85 = 230.
            buttonCancel.Left = formSize.Width - (buttonCancel.Width + HorizontalSpace);
            // This must come after the tab control height is set at 891, because it reads
            // tabControl1.Bounds.Bottom.
            buttonCancel.Top  = this.tabControl1.Bounds.Bottom + VerticalSpace;

            buttonOk.Left = buttonCancel.Left - (buttonOk.Width + HorizontalSpace);
            buttonOk.Top  = buttonCancel.Top;

            // The client height ends VerticalSpace below the buttons, so the form fits the tallest
            // page and the button row.
            formSize.Height = buttonCancel.Bottom + VerticalSpace;
            this.ClientSize = formSize;

            // The static field outlives each dialog instance. This reopens the tab that was
            // selected when a previous instance closed.
            if(ToolOptionForm.LastSelectedIndexTabPageTabControl1.HasValue)
            {
                tabControl1.SelectedIndex = ToolOptionForm.LastSelectedIndexTabPageTabControl1.Value;
            }
        }
        #endregion

    #region privateメソッド

        /// <summary>
        /// 共通ページをセットアップする。
        /// </summary>
        private void SetupCommonPage()
        {
            // These fields share one width. The combo box is sized to its items first, so its
            // width is counted when the widest control is chosen.
            Control[] controls = new Control[]
            {
                this.numericUpDownCommonLineWidth,
                this.numericUpDownCommonPointSize,
                this.numericUpDownCommonPickRange,
                this.numericUpDownCommonPickDistance,
                this.comboBoxCommonRenderingQuality,
            };
            ControlUtility.AdjustComboBoxSize(comboBoxCommonRenderingQuality);
            ControlUtility.GetMaxWidth(controls);
            // AutoSize is turned off on the numeric fields before AdjustMaxWidth assigns the
            // shared width.
            numericUpDownCommonLineWidth.  AutoSize = false;
            numericUpDownCommonPointSize.  AutoSize = false;
            numericUpDownCommonPickRange.  AutoSize = false;
            numericUpDownCommonPickDistance.AutoSize = false;
            ControlUtility.AdjustMaxWidth(controls);
            ControlUtility.AdjustButtonSize(buttonCommonDefaultLineWidth);
            ControlUtility.AdjustButtonSize(buttonCommonDefaultPointSize);
            ControlUtility.AdjustButtonSize(buttonCommonDefaultPickRange);
            ControlUtility.AdjustButtonSize(buttonCommonDefaultPickDistance);
            ControlUtility.AdjustButtonSize(buttonCommonDefaultRenderingQuality);

            //  表
            tableLayoutPanelCommon.Size = new Size();
            // The table sits one margin from the page corner. Its size was reset just before, and
            // the check box below is placed from its Bottom, so the check box depends on the
            // table's final height.
            tableLayoutPanelCommon.Left = HorizontalSpace;
            tableLayoutPanelCommon.Top  = VerticalSpace;

            //  中心点の文字を描画するかの、チェックボックス
            checkBoxCommonDrawCenterPoint.Left = this.tableLayoutPanelCommon.Left + HorizontalSpace;
            checkBoxCommonDrawCenterPoint.Top  = this.tableLayoutPanelCommon.Bottom + VerticalSpace;

            // The float settings are cast to int before becoming decimal, so a width of 2.7 shows
            // as 2. Stored values must lie within each field's range, for example 1 to 10 for line
            // width and pick range and 0 to 10 for point size, or NumericUpDown rejects them.
            this.numericUpDownCommonLineWidth.Value     = (decimal)(int)Settings.Instance.ShapeLineWidth;
            this.numericUpDownCommonPointSize.Value     = (decimal)(int)Settings.Instance.PointSize;
            this.numericUpDownCommonPickRange.Value     = (decimal)Settings.Instance.PickRange;
            this.numericUpDownCommonPickDistance.Value  = (decimal)Settings.Instance.PickDistance;
            // The index selects one of the two resource items, so the stored level must be 0 or 1.
            this.comboBoxCommonRenderingQuality.SelectedIndex = (int)Settings.Instance.RenderingQualityLevel;
            this.checkBoxCommonDrawCenterPoint.Checked  = Settings.Instance.EnableRenderCenterPoint;
        }
        /// <summary>
        /// 描画設定ページをセットアップする。
        /// </summary>
        private void SetupDrawPage()
        {
            // Matching the common line-width field keeps the value column the same width on every
            // page.
            Control[] controles = new Control[]
            {
                this.buttonDrawChangeNormalLineColor,
                this.buttonDrawChangeDispenseLineColor,
                this.buttonDrawChangeSelectedLineColor,
                this.numericUpDownDrawDecimal,
                this.numericUpDownDrawSnapRange
            };
            foreach(Control control in controles)
            {
                control.Width = numericUpDownCommonLineWidth.Width;
            }
            ControlUtility.AdjustButtonSize(buttonDrawDefaultNormalLineColor);
            ControlUtility.AdjustButtonSize(buttonDrawDefaultDispenseLineColor);
            ControlUtility.AdjustButtonSize(buttonDrawDefaultSelectedLineColor);
            ControlUtility.AdjustButtonSize(buttonDrawDefaultDecimal);
            ControlUtility.AdjustButtonSize(buttonDrawDefaultSnapRange);

            //  表
            this.tableLayoutPanelDraw.Size = new Size();
            this.tableLayoutPanelDraw.Left = HorizontalSpace;
            this.tableLayoutPanelDraw.Top  = VerticalSpace;

            this.buttonDrawChangeNormalLineColor.BackColor  = Settings.Instance.ActionNormalLineColor;
            this.buttonDrawChangeDispenseLineColor.BackColor = Settings.Instance.ActionDispenseLineColor;
            this.buttonDrawChangeSelectedLineColor.BackColor = Settings.Instance.ActionSelectLineColor;
            // DecimalDigits must be in the 0 to 3 range set in the designer. SnapRange keeps
            // NumericUpDown's default range of 0 to 100.
            this.numericUpDownDrawDecimal.Value              = Settings.Instance.DecimalDigits;
            this.numericUpDownDrawSnapRange.Value            = Settings.Instance.SnapRange;
        }
        /// <summary>
        /// Dxf取り込みページをセットアップする。
        /// </summary>
        private void SetupDxfPage()
        {
            Control[] controles = new Control[]
            {
                this.buttonDxfChangeNormalLineColor,
                this.buttonDxfChangeSelectedLineColor,
                this.numericUpDownSplineInterpolationInterval,
            };
            foreach(Control control in controles)
            {
                control.Width = numericUpDownCommonLineWidth.Width;
            }
            ControlUtility.AdjustButtonSize(this.buttonDxfDefaultNormalLineColor);
            ControlUtility.AdjustButtonSize(this.buttonDxfDefaultSelectedLineColor);
            ControlUtility.AdjustButtonSize(this.buttonSplineInterpolationInterval);

            //  表
            this.tableLayoutPanelDxf.Size = new Size();
            this.tableLayoutPanelDxf.Left = HorizontalSpace;
            this.tableLayoutPanelDxf.Top  = VerticalSpace;

            // The two check boxes span every column, so their text is not held to the width of the
            // first column.
            this.tableLayoutPanelDxf.SetColumnSpan(this.checkBoxDxfImportZ,        this.tableLayoutPanelDxf.ColumnCount);
            this.tableLayoutPanelDxf.SetColumnSpan(this.checkBoxDxfRemoveImported, this.tableLayoutPanelDxf.ColumnCount);

            this.buttonDxfChangeNormalLineColor.BackColor = Settings.Instance.DxfActionNormalLineColor;
            this.buttonDxfChangeSelectedLineColor.BackColor = Settings.Instance.DxfActionSelectLineColor;
            this.checkBoxDxfImportZ.Checked = Settings.Instance.EnableImportDxfZ;
            this.checkBoxDxfRemoveImported.Checked = Settings.Instance.EnableRemoveImportedDxf;
            // The designer gives this field one decimal place, a minimum of 0.1 and a step of 0.1,
            // so the stored interval must be at least 0.1.
            this.numericUpDownSplineInterpolationInterval.Value = (decimal)Settings.Instance.SplineInterpolationInterval;
        }
        /// <summary>
        /// 参照描画設定ページをセットアップする。
        /// </summary>
        private void SetupReferencePage()
        {
            // Same shared width as the other colour buttons, so the Reference page lines up with
            // the Draw and Dxf pages.
            this.buttonReferenceChangeLineColor.Width = numericUpDownCommonLineWidth.Width;
            ControlUtility.AdjustButtonSize(this.buttonReferenceDefaultLineColor);

            //  表
            this.tableLayoutPanelReference.Size = new Size();
            this.tableLayoutPanelReference.Left = HorizontalSpace;
            this.tableLayoutPanelReference.Top  = VerticalSpace;

            this.buttonReferenceChangeLineColor.BackColor = Settings.Instance.ReferenceActionLineColor;
        }
        /// <summary>
        /// プログラム生成ページをセットアップする。
        /// </summary>
        private void SetupGeneratePage()
        {
            //  表
            this.tableLayoutPanelGenerate.Size = new Size();
            this.tableLayoutPanelGenerate.Left = HorizontalSpace;
            this.tableLayoutPanelGenerate.Top  = VerticalSpace;

            // The column span works as on the Dxf page, letting each check box use the full table
            // width.
            this.tableLayoutPanelGenerate.SetColumnSpan(this.checkBoxSoftLimitCoax, this.tableLayoutPanelGenerate.ColumnCount);
            this.tableLayoutPanelGenerate.SetColumnSpan(this.checkBoxSimpleArch, this.tableLayoutPanelGenerate.ColumnCount);
            
            this.checkBoxSoftLimitCoax.Checked = Settings.Instance.EnableSoftLimitCoax;
            this.checkBoxSimpleArch.Checked = Settings.Instance.EnableSimpleArchConversion;
        }
        /// <summary>
        /// シミュレーションページをセットアップする。
        /// </summary>
        private void SetupSimulationPage()
        {
            // Maps the cycle time to the track bar's -5 to 20 range with integer division, which
            // truncates toward zero: 150 gives 5, 50 gives -5 and 155 also gives 5. Saving applies
            // the inverse at 1140, so 155 comes back as 150. A stored value outside about 41 to
            // 309 gives a position outside the track bar's range.
            int value = (Settings.Instance.AdjustmentCycleTime - 100) / 10;
            trackBarSimulationAdjustCycleTime.Value = value;
        }
        #endregion

    #region イベント受信

        /// <summary>
        /// キーダウン。
        /// </summary>
        private void ToolOptionForm_KeyDown(object sender, KeyEventArgs e)
        {
            //  Enterキーが押下されたら、次のコントロールにフォーカス移動
            if(e.KeyCode == Keys.Return)
            {
                // Only an exact Shift modifier moves backward. Enter with any other modifier, such
                // as Ctrl, moves forward.
                bool forward = (e.Modifiers != Keys.Shift);

                //  フォーカスがあるコントロールの親を兄弟も含めて順に辿って、フォーカスが移動できるものなら移動して抜ける
                //  移動できるのはタブ(UserControl)だったり下方のリストブックだったりする
                //  (SelectNextControl*()はComboBoxのドロップダウンリストを移動したりする)
                System.Collections.Generic.List<ContainerControl> containers = new System.Collections.Generic.List<ContainerControl>();
                // KeyPreview lets the form see Enter before the focused control. This walks down
                // the chain of active nested containers and inserts each one at the front, so the
                // innermost container is tried first.
                ContainerControl target = this;
                while(target.ActiveControl is ContainerControl)
                {
                    target = (ContainerControl)target.ActiveControl;
                    containers.Insert(0, target);
                }
                foreach(ContainerControl container in containers)
                {
                    // Wrapping is off here, so a container whose last control already has focus
                    // returns false and the next outer container is tried.
                    if(container.SelectNextControl(container.ActiveControl, forward, true, true, false))
                    {
                        e.Handled = true;
                        return;
                    }
                }
                // Falls back to the form itself with wrapping on. Handled is set either way, so
                // the key is not passed on to the focused control.
                SelectNextControl(this.ActiveControl, forward, true, true, true);
                e.Handled = true;
            }
        }
        /// <summary>
        /// フォームの終了。
        /// </summary>
        private void ToolOptionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This is stored before the DialogResult check, so a cancelled dialog also remembers
            // its tab.
            ToolOptionForm.LastSelectedIndexTabPageTabControl1 = tabControl1.SelectedIndex;

            // Any result other than OK leaves Settings untouched, which discards every edit,
            // including colours changed on the buttons.
            if(DialogResult.OK != this.DialogResult)
            {
                return;
            }
            // If any assignment throws, the close is cancelled and the dialog stays open.
            // Assignments made before the failing one have already been written to
            // Settings.Instance.
            try
            {
                //  共通
                Settings.Instance.ShapeLineWidth          = (float)this.numericUpDownCommonLineWidth.Value;
                Settings.Instance.PointSize               = (float)this.numericUpDownCommonPointSize.Value;
                // Casting decimal to int truncates toward zero. These fields step in whole
                // numbers, so the typed value is kept.
                Settings.Instance.PickRange               = (int)this.numericUpDownCommonPickRange.Value;
                Settings.Instance.PickDistance            = (int)this.numericUpDownCommonPickDistance.Value;
                Settings.Instance.RenderingQualityLevel   = (uint)this.comboBoxCommonRenderingQuality.SelectedIndex;
                Settings.Instance.EnableRenderCenterPoint = this.checkBoxCommonDrawCenterPoint.Checked;
                //  図形設定
                Settings.Instance.ActionNormalLineColor   = this.buttonDrawChangeNormalLineColor.BackColor;
                Settings.Instance.ActionDispenseLineColor = this.buttonDrawChangeDispenseLineColor.BackColor;
                Settings.Instance.ActionSelectLineColor   = this.buttonDrawChangeSelectedLineColor.BackColor;
                Settings.Instance.DecimalDigits           = (int)this.numericUpDownDrawDecimal.Value;
                Settings.Instance.SnapRange               = (int)this.numericUpDownDrawSnapRange.Value;
                //  Dxf
                Settings.Instance.DxfActionNormalLineColor    = this.buttonDxfChangeNormalLineColor.BackColor;
                Settings.Instance.DxfActionSelectLineColor    = this.buttonDxfChangeSelectedLineColor.BackColor;
                Settings.Instance.EnableImportDxfZ            = this.checkBoxDxfImportZ.Checked;
                Settings.Instance.EnableRemoveImportedDxf    = this.checkBoxDxfRemoveImported.Checked;
                // The one-decimal value returns to a double. For example, 0.5 in the field becomes
                // 0.5 in settings.
                Settings.Instance.SplineInterpolationInterval = (double)this.numericUpDownSplineInterpolationInterval.Value;
                //  参照描画設定
                Settings.Instance.ReferenceActionLineColor = this.buttonReferenceChangeLineColor.BackColor;
                //  生成
                Settings.Instance.EnableSoftLimitCoax         = this.checkBoxSoftLimitCoax.Checked;
                Settings.Instance.EnableSimpleArchConversion  = this.checkBoxSimpleArch.Checked;
                // シミュレーション
                if(tabControl1.Contains(tabPageSimulation))
                {
                    // The inverse of the mapping at 1061: a position of 5 gives (5 + 10) × 10 =
                    // 150, and -5 gives 50.
                    int cycleTime = (this.trackBarSimulationAdjustCycleTime.Value + 10) * 10;
                    Settings.Instance.AdjustmentCycleTime = cycleTime;
                }
            }
            catch
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// デフォルト - 線幅クリック。
        /// </summary>
        private void buttonCommonDefaultLineWidth_Click(object sender, System.EventArgs e)
        {
            // The default goes through the same int truncation as the load path at 951, so the
            // reset shows what a fresh load of that default would show.
            numericUpDownCommonLineWidth.Value = (decimal)(int)Settings.DefaultShapeLineWidth;
        }
        /// <summary>
        /// デフォルト - 黒点サイズをクリック。
        /// </summary>
        private void buttonCommonDefaultPointSize_Click(object sender, System.EventArgs e)
        {
            numericUpDownCommonPointSize.Value = (decimal)(int)Settings.DefaultPointSize;
        }
        /// <summary>
        /// デフォルト - ピック範囲をクリック。
        /// </summary>
        private void buttonCommonDefaultPickRange_Click(object sender, System.EventArgs e)
        {
            // The default must also fall within the field's 1 to 10 range.
            numericUpDownCommonPickRange.Value = (decimal)Settings.DefaultPickRange;
        }
        /// <summary>
        /// デフォルト - ピック距離をクリック。
        /// </summary>
        private void buttonCommonDefaultPickDistance_Click(object sender, System.EventArgs e)
        {
            numericUpDownCommonPickDistance.Value = (decimal)Settings.DefaultPickDistance;
        }
        /// <summary>
        /// デフォルト - 描画品質をクリック。
        /// </summary>
        private void buttonCommonDefaultRenderingQuality_Click(object sender, System.EventArgs e)
        {
            // The default level is used as a combo index, so it must be 0 or 1, as at 955.
            comboBoxCommonRenderingQuality.SelectedIndex = (int)Settings.DefaultRenderingQualityLevel;
        }
        /// <summary>
        /// デフォルト - 通常図形の色クリック。
        /// </summary>
        private void buttonDrawDefaultNormalLineColor_Click(object sender, System.EventArgs e)
        {
            // Only the button colour changes here. Settings receives it in FormClosing, and only
            // if the dialog closes with OK.
            buttonDrawChangeNormalLineColor.BackColor = Settings.DefualtActionNormalLineColor;
        }
        /// <summary>
        /// デフォルト - ポイント間移動の色クリック。
        /// </summary>
        private void buttonDrawDefaultDispenseLineColor_Click(object sender, System.EventArgs e)
        {
            buttonDrawChangeDispenseLineColor.BackColor = Settings.DefualtActionDispenseLineColor;
        }
        /// <summary>
        /// デフォルト - 選択時の図形色クリック。
        /// </summary>
        private void buttonDrawDefaultSelectedLineColor_Click(object sender, System.EventArgs e)
        {
            buttonDrawChangeSelectedLineColor.BackColor = Settings.DefaultActionSelectLineColor;
        }
        /// <summary>
        /// デフォルト - 自動スナップの有効桁数をクリック。
        /// </summary>
        private void buttonDrawDefaultDecimal_Click(object sender, System.EventArgs e)
        {
            // The default digit count must stay within 0 to 3, like the loaded value.
            numericUpDownDrawDecimal.Value = Settings.DefaultDecimalDigits;
        }
        /// <summary>
        /// デフォルト - 自動スナップの対象範囲をクリック。
        /// </summary>
        private void buttonDrawDefaultSnapRange_Click(object sender, System.EventArgs e)
        {
            numericUpDownDrawSnapRange.Value = Settings.DefaultSnapRange;
        }
        /// <summary>
        /// デフォルト - 図形の描画色をクリック。
        /// </summary>
        private void buttonDxfDefaultNormalLineColor_Click(object sender, System.EventArgs e)
        {
            buttonDxfChangeNormalLineColor.BackColor = Settings.DefualtDxfActionNormalLineColor;
        }
        /// <summary>
        /// デフォルト - 図形の描画色をクリック。
        /// </summary>
        private void buttonDxfDefaultSelectedLineColor_Click(object sender, System.EventArgs e)
        {
            buttonDxfChangeSelectedLineColor.BackColor = Settings.DefaultDxfActionSelectLineColor;
        }
        /// <summary>
        /// デフォルト - スプライン解析 - 補完間隔。
        /// </summary>
        private void buttonSplineInterpolationInterval_Click(object sender, System.EventArgs e)
        {
            // The default interval must be at least the field's 0.1 minimum.
            numericUpDownSplineInterpolationInterval.Value = (decimal)Settings.DefaultDxfSplineInterpolationInterval;
        }
        /// <summary>
        /// 変更押下。
        /// </summary>
        private void buttonDrawChangeNormalLineColor_Click(object sender, System.EventArgs e)
        {
            // This handler serves all six colour-change buttons, and the button's BackColor holds
            // the working colour that FormClosing later reads. The dialog's result is not checked;
            // because the dialog starts from the button's colour, cancelling leaves Color at that
            // value and the button unchanged.
            Button button = (Button)sender;
            colorDialog1.Color = button.BackColor;
            colorDialog1.ShowDialog();
            button.BackColor = colorDialog1.Color;
        }
        /// <summary>
        /// デフォルト - 図形色クリック。
        /// </summary>
        private void buttonReferenceDefaultLineColor_Click(object sender, System.EventArgs e)
        {
            buttonReferenceChangeLineColor.BackColor = Settings.DefaultReferenceActionLineColor;
        }
        /// <summary>
        /// キープレス。
        /// </summary>
        private void numericUpDownCommonLineWidth_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This filter serves every numeric field. Digits, backspace and '.' pass through to
            // the control; every other character is suppressed, including the minus sign and
            // control characters such as Ctrl+V.
            if(('0' <= e.KeyChar) && (e.KeyChar <= '9'))
            {
                return;
            }

            // '.' is accepted even on whole-number fields; NumericUpDown parses and limits the
            // text itself when it validates.
            if((e.KeyChar == '\b') || (e.KeyChar == '.'))
            {
                return;
            }

            e.Handled = true;
        }
        #endregion
    }
}
