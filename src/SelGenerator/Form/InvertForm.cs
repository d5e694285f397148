/*
 * Shows a dialog that collects an invert axis (X or Y) and a way to choose the basis position,
 * lays out its controls in code, and remembers the last accepted choices in static fields. The
 * constructor copies those static values into the instance fields, and Setup sizes the controls
 * and reflects the values in them. On closing with OK, FormClosing reads the radio buttons and the
 * numeric box back into the instance fields and saves them to the statics. If reading fails, it
 * shows an error and keeps the dialog open. Callers read the Type, BasisType and BasisLocation
 * properties after the dialog closes.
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
  /// 反転パターン用ダイアログフォームクラス
  /// </summary>
  public partial class InvertForm : System.Windows.Forms.Form
  {
    public enum InvertType
    {
      XPosition,  // X軸上の指定のX位置を反転軸とする
      YPosition   // Y軸上の指定のY位置を反転軸とする
    }

    public enum InvertBasisType
    {
      Start,              // 最初の形状の始点
      Center,             // 指定したすべての形状のバウンダリボックス中心
      CenterSelectShape,  // 選択したすべての形状のバウンダリボックス中心
      Specified           // 指定
    }

    /// <summary>水平方向の間隔</summary>
    private const int HorizontalSpace = 10;

    /// <summary>垂直方向の間隔</summary>
    private const int VerticalSpace = 10;

    /// <summary>
    /// 直前に開いたときの反転タイプ
    /// </summary>
    private static InvertType TypeLast = InvertType.XPosition;

    /// <summary>
    /// 直前に開いたときの基準点タイプ
    /// </summary>
    private static InvertBasisType BasisTypeLast = InvertBasisType.Specified;

    /// <summary>
    /// 直前に開いたときの基準点(XまたはY)
    /// </summary>
    private static Vector2 BasisLocationLast = default(Vector2);

    /// <summary>反転タイプ</summary>
    private InvertType m_type;
    /// <summary>反転タイプの取得</summary>
    public InvertType Type { get { return m_type; } }

    /// <summary>基準位置の指定タイプ</summary>
    private InvertBasisType m_basisType;
    /// <summary>基準位置の指定タイププロパティ</summary>
    public InvertBasisType BasisType { get { return m_basisType; } }

    /// <summary>基準位置</summary>
    private Vector2 m_basis;
    /// <summary>基準位置プロパティ</summary>
    public Vector2 BasisLocation { get { return m_basis; } }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public InvertForm()
    {
      // Setup moves and reads the designer-created controls, so this call must come before Setup.
      InitializeComponent();

      //data
      m_type = TypeLast;
      // The basis keeps both X and Y, but only the component for the current axis is edited.
      // Switching the axis on a later opening therefore shows the other axis's last value.
      m_basis = BasisLocationLast;
      m_basisType = BasisTypeLast;

      Setup();
    }

    /// <summary>
    /// UI設定
    /// </summary>
    private void Setup()
    {
      //反転タイプグループ
      radioButtonXPosition.Left = HorizontalSpace;
      // Places the first radio button below the group box caption, using the caption text's
      // measured height plus spacing.
      radioButtonXPosition.Top = ControlUtility.MeasureStringHeight(groupBoxBasis, groupBoxBasis.Text) + VerticalSpace;
      radioButtonYPosition.Left = radioButtonXPosition.Left;
      radioButtonYPosition.Top = radioButtonXPosition.Bottom + VerticalSpace;
      // The group width comes from the X button's right edge. For example, a right edge of 80
      // gives a width of 90.
      groupBoxBasis.Width = radioButtonXPosition.Right + HorizontalSpace;
      groupBoxBasis.Height = radioButtonYPosition.Bottom + VerticalSpace;

      //基準位置指定
      numericTextBoxBasis.AdjustSize();

      //基準位置タイプグループ
      radioButtonStart.Left = HorizontalSpace;
      radioButtonStart.Top = ControlUtility.MeasureStringHeight(groupBoxBasisPosition, groupBoxBasisPosition.Text) + VerticalSpace;
      radioButtonCenter.Left = radioButtonStart.Left;
      radioButtonCenter.Top = radioButtonStart.Bottom + VerticalSpace;
      radioButtonCenterSelectShape.Left = radioButtonStart.Left;
      radioButtonCenterSelectShape.Top = radioButtonCenter.Bottom + VerticalSpace;
      radioButtonSpecified.Left = radioButtonStart.Left;
      radioButtonSpecified.Top = radioButtonCenterSelectShape.Bottom + VerticalSpace;
      // The panel is set to an empty size before it is positioned; its resulting Right and Bottom
      // are read below to size the group.
      tableLayoutPanelBasis.Size = System.Drawing.Size.Empty;
      tableLayoutPanelBasis.Left = radioButtonStart.Left + HorizontalSpace;
      tableLayoutPanelBasis.Top = radioButtonSpecified.Bottom + VerticalSpace;

      // The group width is the largest right edge among its children plus spacing. For example, a
      // Specified right edge of 120 and a panel right edge of 150 give a width of 160.
      int right = 0;
      right = Math.Max(right, radioButtonStart.Right);
      right = Math.Max(right, radioButtonCenter.Right);
      right = Math.Max(right, radioButtonCenterSelectShape.Right);
      right = Math.Max(right, radioButtonSpecified.Right);
      right = Math.Max(right, tableLayoutPanelBasis.Right);
      groupBoxBasisPosition.Width = right + HorizontalSpace;
      groupBoxBasisPosition.Height = tableLayoutPanelBasis.Bottom + VerticalSpace;

      // Both groups get the wider of the two widths so their edges line up.
      groupBoxBasis.Width = Math.Max(groupBoxBasis.Width,
          groupBoxBasisPosition.Width);
      groupBoxBasisPosition.Width = groupBoxBasis.Width;
      groupBoxBasis.Left = HorizontalSpace;
      groupBoxBasis.Top = VerticalSpace;
      groupBoxBasisPosition.Left = groupBoxBasis.Left;
      groupBoxBasisPosition.Top = groupBoxBasis.Bottom + VerticalSpace;

      // ボタン
      ControlUtility.AdjustButtonSize(buttonOk);
      ControlUtility.AdjustButtonSize(buttonCancel);
      ControlUtility.AdjustMaxSize(new Control[] { buttonOk, buttonCancel });

      // The buttons align to the lower group's right edge: Cancel is rightmost, with OK to its
      // left, separated by HorizontalSpace.
      buttonCancel.Left = groupBoxBasisPosition.Right - buttonCancel.Width;
      buttonCancel.Top = groupBoxBasisPosition.Bottom + VerticalSpace;

      buttonOk.Left = buttonCancel.Left - (buttonOk.Width + HorizontalSpace);
      buttonOk.Top = buttonCancel.Top;

      // The client area ends a margin past the Cancel button, which is the bottom-right control.
      ClientSize = new System.Drawing.Size(buttonCancel.Right + HorizontalSpace,
                      buttonCancel.Bottom + VerticalSpace);

      //data
      numericTextBoxBasis.SetValue(m_type == InvertType.XPosition ? m_basis.X : m_basis.Y);
      // Any type other than XPosition checks the Y button.
      switch (m_type)
      {
        case InvertType.XPosition:
          radioButtonXPosition.Checked = true;
          break;

        default:
          radioButtonYPosition.Checked = true;
          break;
      }
      // Any basis type not listed, including Specified, checks the Specified button.
      switch (m_basisType)
      {
        case InvertBasisType.Start:
          radioButtonStart.Checked = true;
          break;

        case InvertBasisType.Center:
          radioButtonCenter.Checked = true;
          break;

        case InvertBasisType.CenterSelectShape:
          radioButtonCenterSelectShape.Checked = true;
          break;

        default:
          radioButtonSpecified.Checked = true;
          break;
      }

      // The handlers are called directly so the input row's enabled state and the label text match
      // the initial selection, even when setting Checked raised no change event.
      radioButtonStart_CheckedChanged(this, new EventArgs());
      radioButtonXPosition_CheckedChanged(this, new EventArgs());
    }

    /// <summary>
    /// キーが押されたときの処理
    /// </summary>
    /// <param name="sender">イベントの発生源</param>
    /// <param name="e">イベント引数</param>
    private void InvertForm_KeyDown(object sender, KeyEventArgs e)
    {
      // Enter moves focus forward like Tab, and Shift+Enter moves it backward.
      if (e.KeyCode == Keys.Return)
      {
        bool forward = !(e.Modifiers == Keys.Shift);
        List<ContainerControl> containers = new List<ContainerControl>();
        ContainerControl container = this;
        // Walks down the chain of nested active containers, inserting each at the front so the
        // innermost container is tried first.
        while (container.ActiveControl is ContainerControl)
        {
          container = (ContainerControl)container.ActiveControl;
          containers.Insert(0, container);
        }
        foreach (ContainerControl c in containers)
        {
          // Each container tries to move within itself without wrapping; the first one that
          // succeeds ends the handling.
          if (c.SelectNextControl(c.ActiveControl, forward, true, true, false))
          {
            e.Handled = true;
            return;
          }
        }
        // When no nested container could move, the form moves focus itself and wraps around.
        this.SelectNextControl(this.ActiveControl, forward, true, true, true);
        e.Handled = true;
      }
    }

    private void InvertForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Only an OK result stores values, so a cancelled dialog leaves the remembered values
      // untouched.
      if (DialogResult == System.Windows.Forms.DialogResult.OK)
      {
        try
        {
          if (this.radioButtonXPosition.Checked)
          {
            m_type = InvertType.XPosition;
          }
          else
          {
            m_type = InvertType.YPosition;
          }

          // The numeric box is read only for Specified, so the other basis modes keep the previous
          // basis location.
          if (this.radioButtonStart.Checked)
          {
            m_basisType = InvertBasisType.Start;
          }
          else if (this.radioButtonCenter.Checked)
          {
            m_basisType = InvertBasisType.Center;
          }
          else if (this.radioButtonCenterSelectShape.Checked)
          {
            m_basisType = InvertBasisType.CenterSelectShape;
          }
          else
          {
            m_basisType = InvertBasisType.Specified;

            if (m_type == InvertType.XPosition)
            {
              m_basis.X = this.numericTextBoxBasis.GetValue();
            }
            else
            {
              m_basis.Y = this.numericTextBoxBasis.GetValue();
            }
          }

          //save
          TypeLast = m_type;
          // The statics are updated only after every read succeeds, so a failed read does not
          // change the remembered values.
          BasisLocationLast = m_basis;
          BasisTypeLast = m_basisType;
        }
        catch
        {
          // If any read throws, the error is shown and the close is cancelled so the user can
          // correct the input.
          MessageBox.Show(BranoFen.Windows.SelGenerator.Properties.Resources.ErrorString0127,
              BranoFen.Windows.SelGenerator.Properties.Resources.String0054,
              MessageBoxButtons.OK, MessageBoxIcon.Error);
          e.Cancel = true;
        }
      }
    }

    /// <summary>
    /// Shared by the Start, Center and Specified buttons. The basis input row is enabled only while
    /// Specified is checked.
    /// </summary>
    private void radioButtonStart_CheckedChanged(object sender, EventArgs e)
    {
      tableLayoutPanelBasis.Enabled = radioButtonSpecified.Checked;
    }

    /// <summary>
    /// Shared by the X and Y buttons. It sets the basis label to the resource string for the
    /// selected axis.
    /// </summary>
    private void radioButtonXPosition_CheckedChanged(object sender, EventArgs e)
    {
      if (radioButtonXPosition.Checked)
      {
        labelBasis.Text = Resources.String0019;
      }
      else
      {
        labelBasis.Text = Resources.String0020;
      }
    }
  }
}
