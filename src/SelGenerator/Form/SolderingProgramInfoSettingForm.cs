/*
 * A dialog that edits one entry of a caller-owned sorted dictionary of program info, keyed by
 * program number. The constructor loads the entry for the given number into a number box, a name
 * box and sixteen bit checkboxes, and disables the checkboxes at or past the output count. OK
 * validates the number and rejects one already used by a different entry. It then packs the
 * checked boxes into a 16-bit pattern, replaces the initial entry with the new one, records
 * ProcessedProgramNumber and closes. Helper buttons clear the boxes, set every enabled box, or
 * copy the number's binary form into them.
 */
using BranoFen.Windows.SelGenerator.Properties;
using BranoFen.Windows.AllProject.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace BranoFen.Windows.SelGenerator.Form
{
  /// <summary>
  /// 溶接作業用プログラム情報設定用のダイアログクラス
  /// </summary>
  public class SolderingProgramInfoSettingForm : System.Windows.Forms.Form
  {
    #region メンバ変数

    /// <summary>
    /// 溶接作業用プログラム情報の参照
    /// </summary>
    private SortedDictionary<int, SolderingSpecification.ProgramInfo> m_programInfoList;

    /// <summary>
    /// プログラム選択信号出力点数
    /// </summary>
    private int m_programSelectionSignalOutportCount;

    /// <summary>
    /// 出力ポート設定チェックボックスコレクション
    /// </summary>
    private CheckBox[] m_checkBoxes;

    /// <summary>
    /// 初期プログラム番号
    /// </summary>
    private int m_initialProgramNumber;

    /// <summary>
    /// 処理を行ったプログラム番号
    /// </summary>
    public int? ProcessedProgramNumber
    {
      // Assigned only in buttonOk_Click, so it stays null when the dialog is cancelled.
      get;
      set;
    }

    #endregion


    #region コンストラクタ

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private SolderingProgramInfoSettingForm()
    {
      // Must run before the array below is built, because the checkbox fields are created here and
      // would otherwise be null entries.
      InitializeComponent();

      //各テキストボックスにもっとも右にあるであろう文字分のサイズを確保する
      numericTextBoxProgramNumber.AdjustSize();
      // Sizes the name box to fit MaxByteLength wide 'W' characters; the designer sets
      // MaxByteLength to 32.
      ControlUtility.AdjustTextBoxSize(maxByteLengthTextBoxProgramName, new string('W', maxByteLengthTextBoxProgramName.MaxByteLength));

      // Array index i is bit i of OutportPattern; every loop in this class relies on this order.
      m_checkBoxes = new CheckBox[]
      {
        checkBoxB0,
        checkBoxB1,
        checkBoxB2,
        checkBoxB3,
        checkBoxB4,
        checkBoxB5,
        checkBoxB6,
        checkBoxB7,
        checkBoxB8,
        checkBoxB9,
        checkBoxB10,
        checkBoxB11,
        checkBoxB12,
        checkBoxB13,
        checkBoxB14,
        checkBoxB15
      };
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="programInfoList">溶接作業用プログラム情報</param>
    /// <param name="programSelectionSignalOutportCount">プログラム選択信号出力点数</param>
    /// <param name="programNumber">プログラム番号</param>
    public SolderingProgramInfoSettingForm(
      SortedDictionary<int, SolderingSpecification.ProgramInfo> programInfoList,
      int programSelectionSignalOutportCount,
      int programNumber)
      : this()
    {
      // The dictionary is stored by reference, so buttonOk_Click edits the caller's collection
      // directly.
      m_programInfoList = programInfoList;
      m_programSelectionSignalOutportCount = programSelectionSignalOutportCount;
      m_initialProgramNumber = programNumber;

      //実際に有効なポートに対応するチェックボックスのみを有効にする
      for(int i = 0; i < m_checkBoxes.Length; i++)
      {
        // For example, a count of 8 disables B8 to B15, a count of 16 or more disables none, and a
        // count of 0 disables all.
        if(i >= m_programSelectionSignalOutportCount)
        {
          m_checkBoxes[i].Enabled = false;
        }
      }

      //初期値を設定する
      numericTextBoxProgramNumber.SetValue(programNumber);
      // When the number has no entry, the name and checkboxes keep their designer state.
      if(m_programInfoList.ContainsKey(programNumber))
      {
        SolderingSpecification.ProgramInfo programInfo = new SolderingSpecification.ProgramInfo();
        m_programInfoList.TryGetValue(programNumber, out programInfo);
        maxByteLengthTextBoxProgramName.Text = programInfo.Name;
        for(int i = 0; i < m_programSelectionSignalOutportCount; i++)
        {
          // Only bits below the output count are read. With pattern 0x0005 and count 4, B0 and B2
          // are checked and B1 and B3 are cleared.
          if((programInfo.OutportPattern & (1 << i)) != 0x00)
          {
            m_checkBoxes[i].Checked = true;
          }
          else
          {
            m_checkBoxes[i].Checked = false;
          }
        }
      }
    }

    #endregion


    #region 事象(とそれに関係するメソッド)

    /// <summary>
    /// 表示時イベント
    /// </summary>
    /// <param name="sender">イベント発生源</param>
    /// <param name="e">イベント追加引数</param>
    private void SolderingProgramInfoSettingForm_Shown(object sender, EventArgs e)
    {
      // Puts the caret in the name box, not in the program number box, when the dialog appears.
      maxByteLengthTextBoxProgramName.Focus();
    }

    /// <summary>
    /// キー押下時イベント
    /// </summary>
    /// <param name="sender">イベント発生源</param>
    /// <param name="e">イベント追加引数</param>
    private void SolderingProgramInfoSettingForm_KeyDown(object sender, KeyEventArgs e)
    {
      // KeyPreview is on, so the form sees Enter before the focused control does.
      if(e.KeyCode == Keys.Return)
      {
        // Only a bare Shift moves backward; Ctrl+Enter or Shift+Ctrl+Enter still moves forward.
        bool next = e.Modifiers != Keys.Shift;
        //ActiveControlにフォーカスを変える。機能: Enterで次のコントロールに移動
        List<ContainerControl> containers = new List<ContainerControl>();
        ContainerControl container = this;

        // Walks down the chain of nested active containers; Insert(0) puts the innermost first, so
        // it gets the first chance to move focus.
        while(container.ActiveControl is ContainerControl)
        {
          container = (ContainerControl)container.ActiveControl;
          containers.Insert(0, container);
        }

        foreach(ContainerControl c in containers)
        {
          // Wrap is off here, so stepping past a container's last control falls through to the
          // next outer container.
          if(c.SelectNextControl(c.ActiveControl, next, true, true, false))
          {
            e.Handled = true;
            return;
          }
        }

        // At form level wrap is on, so focus cycles back to the first control.
        this.SelectNextControl(this.ActiveControl, next, true, true, true);

        //ここが重要！処理を終了させる
        e.Handled = true;
      }
    }

    /// <summary>
    /// プログラム番号を入力コントロールから取得する
    /// </summary>
    /// <returns>プログラム番号</returns>
    private int GetProgramNumberFromInputField()
    {
      // Each failure throws with its own message: empty text gives ErrorString0054, a failed
      // conversion gives 0053, and out of range gives 0055. Callers show the message.
      if(numericTextBoxProgramNumber.Text == "")
      {
        throw new Exception(Resources.ErrorString0054);
      }

      int programNumber;
      try
      {
        programNumber = (int)numericTextBoxProgramNumber.GetValue();
      }
      catch
      {
        throw new Exception(Resources.ErrorString0053);
      }

      // The designer allows five digits without a minus sign, so inputs 65536 to 99999 are stopped
      // here.
      if(programNumber < 0 || programNumber > 65535)
      {
        throw new Exception(Resources.ErrorString0055);
      }

      return programNumber;
    }

    //OKボタン押下時
    private void buttonOk_Click(object sender, EventArgs e)
    {
      int programNumber;
      try
      {
        programNumber = GetProgramNumberFromInputField();
      }
      catch(Exception exp)
      {
        MessageBox.Show(exp.Message, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      // Keeping the initial number is allowed; only a number owned by another entry is rejected.
      if(m_programInfoList.ContainsKey(programNumber) && programNumber != m_initialProgramNumber)
      {
        MessageBox.Show(Resources.ErrorString0051, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }
      SolderingSpecification.ProgramInfo programInfo = new SolderingSpecification.ProgramInfo();
      programInfo.Name = maxByteLengthTextBoxProgramName.Text;
      programInfo.OutportPattern = 0x0000;

      //出力ポート値
      for(int i = 0; i < m_checkBoxes.Length; i++)
      {
        if(m_checkBoxes[i].Checked)
        {
          // All sixteen boxes are read, disabled ones included. Checking B0 and B3 gives 0x0009.
          programInfo.OutportPattern |= (UInt16)(0x0001 << i);
        }
      }

      // Removing before Add keeps Add from throwing on a duplicate key when the number is
      // unchanged. For a number that had no entry, only Add runs.
      if(m_programInfoList.ContainsKey(m_initialProgramNumber))
      {
        m_programInfoList.Remove(m_initialProgramNumber);
      }
      m_programInfoList.Add(programNumber, programInfo);

      ProcessedProgramNumber = programNumber;

      // Closes with OK only after the dictionary has been updated; buttonCancel closes through its
      // designer DialogResult without touching the dictionary.
      DialogResult = DialogResult.OK;
      Close();
    }

    //ポート設定 - 全OFFボタン押下時
    private void buttonCheckBoxAllOff_Click(object sender, EventArgs e)
    {
      // Clears disabled boxes as well.
      foreach(CheckBox checkBox in m_checkBoxes)
      {
        checkBox.Checked = false;
      }
    }

    //ポート設定 - 全ONボタン押下時
    private void buttonCheckBoxAllOn_Click(object sender, EventArgs e)
    {
      //有効なポートを全てONにする
      foreach(CheckBox checkBox in m_checkBoxes)
      {
        // Disabled boxes are forced off, so the resulting pattern has no bits at or above the
        // output count.
        if(checkBox.Enabled)
        {
          checkBox.Checked = true;
        }
        else
        {
          checkBox.Checked = false;
        }
      }
    }

    //ポート設定 - 2進数入力押下時
    private void buttonCheckBoxBinaryCodedProgramNumberSet_Click(object sender, EventArgs e)
    {
      int programNumber;
      try
      {
        programNumber = GetProgramNumberFromInputField();
      }
      catch(Exception exp)
      {
        MessageBox.Show(exp.Message, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      //制限値チェック
      if(programNumber >= (1u << m_programSelectionSignalOutportCount))
      {
        MessageBox.Show(Resources.ErrorString0059, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      //チェックボックス群にプログラム番号の2進数を反映している
      for(int i = 0; i < m_checkBoxes.Length; i++)
      {
        // With a count of 4 and number 10 (binary 1010), B1 and B3 are checked. Every box above
        // the number's highest bit is cleared.
        if((programNumber & (0x0001 << i)) != 0x00)
        {
          m_checkBoxes[i].Checked = true;
        }
        else
        {
          m_checkBoxes[i].Checked = false;
        }
      }
    }

    #endregion


    #region メソッド

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // Disposes the designer's component container; the controls themselves are released by
      // base.Dispose.
      if(disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SolderingProgramInfoSettingForm));
      this.labelProgramNumber = new System.Windows.Forms.Label();
      this.labelProgramName = new System.Windows.Forms.Label();
      this.labelProgramSelectionSignalOutput = new System.Windows.Forms.Label();
      this.checkBoxB15 = new System.Windows.Forms.CheckBox();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.numericTextBoxProgramNumber = new BranoFen.Windows.SelGenerator.NumericTextBox();
      this.panel2 = new System.Windows.Forms.Panel();
      this.buttonCheckBoxBinaryCodedProgramNumberSet = new System.Windows.Forms.Button();
      this.buttonCheckBoxAllOn = new System.Windows.Forms.Button();
      this.buttonCheckBoxAllOff = new System.Windows.Forms.Button();
      this.panel3 = new System.Windows.Forms.Panel();
      this.buttonCancel = new System.Windows.Forms.Button();
      this.buttonOk = new System.Windows.Forms.Button();
      this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
      this.checkBoxB14 = new System.Windows.Forms.CheckBox();
      this.checkBoxB13 = new System.Windows.Forms.CheckBox();
      this.checkBoxB12 = new System.Windows.Forms.CheckBox();
      this.checkBoxB11 = new System.Windows.Forms.CheckBox();
      this.checkBoxB10 = new System.Windows.Forms.CheckBox();
      this.checkBoxB9 = new System.Windows.Forms.CheckBox();
      this.checkBoxB8 = new System.Windows.Forms.CheckBox();
      this.checkBoxB7 = new System.Windows.Forms.CheckBox();
      this.checkBoxB6 = new System.Windows.Forms.CheckBox();
      this.checkBoxB5 = new System.Windows.Forms.CheckBox();
      this.checkBoxB4 = new System.Windows.Forms.CheckBox();
      this.checkBoxB3 = new System.Windows.Forms.CheckBox();
      this.checkBoxB2 = new System.Windows.Forms.CheckBox();
      this.checkBoxB1 = new System.Windows.Forms.CheckBox();
      this.checkBoxB0 = new System.Windows.Forms.CheckBox();
      this.maxByteLengthTextBoxProgramName = new BranoFen.Windows.SelGenerator.MaxByteLengthTextBox();
      this.tableLayoutPanel1.SuspendLayout();
      this.panel2.SuspendLayout();
      this.panel3.SuspendLayout();
      this.flowLayoutPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // labelProgramNumber
      // 
      resources.ApplyResources(this.labelProgramNumber, "labelProgramNumber");
      this.labelProgramNumber.Name = "labelProgramNumber";
      // 
      // labelProgramName
      // 
      resources.ApplyResources(this.labelProgramName, "labelProgramName");
      this.labelProgramName.Name = "labelProgramName";
      // 
      // labelProgramSelectionSignalOutput
      // 
      resources.ApplyResources(this.labelProgramSelectionSignalOutput, "labelProgramSelectionSignalOutput");
      this.labelProgramSelectionSignalOutput.Name = "labelProgramSelectionSignalOutput";
      // 
      // checkBoxB15
      // 
      resources.ApplyResources(this.checkBoxB15, "checkBoxB15");
      this.checkBoxB15.Name = "checkBoxB15";
      this.checkBoxB15.UseVisualStyleBackColor = true;
      // 
      // tableLayoutPanel1
      // 
      resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
      this.tableLayoutPanel1.Controls.Add(this.labelProgramNumber, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.labelProgramName, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.labelProgramSelectionSignalOutput, 0, 2);
      this.tableLayoutPanel1.Controls.Add(this.numericTextBoxProgramNumber, 1, 0);
      this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 3);
      this.tableLayoutPanel1.Controls.Add(this.panel3, 1, 4);
      this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 1, 2);
      this.tableLayoutPanel1.Controls.Add(this.maxByteLengthTextBoxProgramName, 1, 1);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      // 
      // numericTextBoxProgramNumber
      // 
      resources.ApplyResources(this.numericTextBoxProgramNumber, "numericTextBoxProgramNumber");
      this.numericTextBoxProgramNumber.DecimalDigits = 0;
      this.numericTextBoxProgramNumber.IntegerDigits = 5;
      this.numericTextBoxProgramNumber.MinusSignEnabled = false;
      this.numericTextBoxProgramNumber.Name = "numericTextBoxProgramNumber";
      // 
      // panel2
      // 
      resources.ApplyResources(this.panel2, "panel2");
      this.panel2.Controls.Add(this.buttonCheckBoxBinaryCodedProgramNumberSet);
      this.panel2.Controls.Add(this.buttonCheckBoxAllOn);
      this.panel2.Controls.Add(this.buttonCheckBoxAllOff);
      this.panel2.Name = "panel2";
      // 
      // buttonCheckBoxBinaryCodedProgramNumberSet
      // 
      resources.ApplyResources(this.buttonCheckBoxBinaryCodedProgramNumberSet, "buttonCheckBoxBinaryCodedProgramNumberSet");
      this.buttonCheckBoxBinaryCodedProgramNumberSet.Name = "buttonCheckBoxBinaryCodedProgramNumberSet";
      this.buttonCheckBoxBinaryCodedProgramNumberSet.UseVisualStyleBackColor = true;
      this.buttonCheckBoxBinaryCodedProgramNumberSet.Click += new System.EventHandler(this.buttonCheckBoxBinaryCodedProgramNumberSet_Click);
      // 
      // buttonCheckBoxAllOn
      // 
      resources.ApplyResources(this.buttonCheckBoxAllOn, "buttonCheckBoxAllOn");
      this.buttonCheckBoxAllOn.Name = "buttonCheckBoxAllOn";
      this.buttonCheckBoxAllOn.UseVisualStyleBackColor = true;
      this.buttonCheckBoxAllOn.Click += new System.EventHandler(this.buttonCheckBoxAllOn_Click);
      // 
      // buttonCheckBoxAllOff
      // 
      resources.ApplyResources(this.buttonCheckBoxAllOff, "buttonCheckBoxAllOff");
      this.buttonCheckBoxAllOff.Name = "buttonCheckBoxAllOff";
      this.buttonCheckBoxAllOff.UseVisualStyleBackColor = true;
      this.buttonCheckBoxAllOff.Click += new System.EventHandler(this.buttonCheckBoxAllOff_Click);
      // 
      // panel3
      // 
      resources.ApplyResources(this.panel3, "panel3");
      this.panel3.Controls.Add(this.buttonCancel);
      this.panel3.Controls.Add(this.buttonOk);
      this.panel3.Name = "panel3";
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
      this.buttonOk.Name = "buttonOk";
      this.buttonOk.UseVisualStyleBackColor = true;
      this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
      // 
      // flowLayoutPanel1
      // 
      resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
      this.flowLayoutPanel1.Controls.Add(this.checkBoxB15);
      this.flowLayoutPanel1.Controls.Add(this.checkBoxB14);
      this.flowLayoutPanel1.Controls.Add(this.checkBoxB13);
      this.flowLayoutPanel1.Controls.Add(this.checkBoxB12);
      this.flowLayoutPanel1.Controls.Add(this.checkBoxB11);
      this.flowLayoutPanel1.Controls.Add(this.checkBoxB10);
      this.flowLayoutPanel1.Controls.Add(this.checkBoxB9);
      this.flowLayoutPanel1.Controls.Add(this.checkBoxB8);
      this.flowLayoutPanel1.Controls.Add(this.checkBoxB7);
      this.flowLayoutPanel1.Controls.Add(this.checkBoxB6);
      this.flowLayoutPanel1.Controls.Add(this.checkBoxB5);
      this.flowLayoutPanel1.Controls.Add(this.checkBoxB4);
      this.flowLayoutPanel1.Controls.Add(this.checkBoxB3);
      this.flowLayoutPanel1.Controls.Add(this.checkBoxB2);
      this.flowLayoutPanel1.Controls.Add(this.checkBoxB1);
      this.flowLayoutPanel1.Controls.Add(this.checkBoxB0);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      // 
      // checkBoxB14
      // 
      resources.ApplyResources(this.checkBoxB14, "checkBoxB14");
      this.checkBoxB14.Name = "checkBoxB14";
      this.checkBoxB14.UseVisualStyleBackColor = true;
      // 
      // checkBoxB13
      // 
      resources.ApplyResources(this.checkBoxB13, "checkBoxB13");
      this.checkBoxB13.Name = "checkBoxB13";
      this.checkBoxB13.UseVisualStyleBackColor = true;
      // 
      // checkBoxB12
      // 
      resources.ApplyResources(this.checkBoxB12, "checkBoxB12");
      this.checkBoxB12.Name = "checkBoxB12";
      this.checkBoxB12.UseVisualStyleBackColor = true;
      // 
      // checkBoxB11
      // 
      resources.ApplyResources(this.checkBoxB11, "checkBoxB11");
      this.checkBoxB11.Name = "checkBoxB11";
      this.checkBoxB11.UseVisualStyleBackColor = true;
      // 
      // checkBoxB10
      // 
      resources.ApplyResources(this.checkBoxB10, "checkBoxB10");
      this.checkBoxB10.Name = "checkBoxB10";
      this.checkBoxB10.UseVisualStyleBackColor = true;
      // 
      // checkBoxB9
      // 
      resources.ApplyResources(this.checkBoxB9, "checkBoxB9");
      this.checkBoxB9.Name = "checkBoxB9";
      this.checkBoxB9.UseVisualStyleBackColor = true;
      // 
      // checkBoxB8
      // 
      resources.ApplyResources(this.checkBoxB8, "checkBoxB8");
      this.checkBoxB8.Name = "checkBoxB8";
      this.checkBoxB8.UseVisualStyleBackColor = true;
      // 
      // checkBoxB7
      // 
      resources.ApplyResources(this.checkBoxB7, "checkBoxB7");
      this.checkBoxB7.Name = "checkBoxB7";
      this.checkBoxB7.UseVisualStyleBackColor = true;
      // 
      // checkBoxB6
      // 
      resources.ApplyResources(this.checkBoxB6, "checkBoxB6");
      this.checkBoxB6.Name = "checkBoxB6";
      this.checkBoxB6.UseVisualStyleBackColor = true;
      // 
      // checkBoxB5
      // 
      resources.ApplyResources(this.checkBoxB5, "checkBoxB5");
      this.checkBoxB5.Name = "checkBoxB5";
      this.checkBoxB5.UseVisualStyleBackColor = true;
      // 
      // checkBoxB4
      // 
      resources.ApplyResources(this.checkBoxB4, "checkBoxB4");
      this.checkBoxB4.Name = "checkBoxB4";
      this.checkBoxB4.UseVisualStyleBackColor = true;
      // 
      // checkBoxB3
      // 
      resources.ApplyResources(this.checkBoxB3, "checkBoxB3");
      this.checkBoxB3.Name = "checkBoxB3";
      this.checkBoxB3.UseVisualStyleBackColor = true;
      // 
      // checkBoxB2
      // 
      resources.ApplyResources(this.checkBoxB2, "checkBoxB2");
      this.checkBoxB2.Name = "checkBoxB2";
      this.checkBoxB2.UseVisualStyleBackColor = true;
      // 
      // checkBoxB1
      // 
      resources.ApplyResources(this.checkBoxB1, "checkBoxB1");
      this.checkBoxB1.Name = "checkBoxB1";
      this.checkBoxB1.UseVisualStyleBackColor = true;
      // 
      // checkBoxB0
      // 
      resources.ApplyResources(this.checkBoxB0, "checkBoxB0");
      this.checkBoxB0.Name = "checkBoxB0";
      this.checkBoxB0.UseVisualStyleBackColor = true;
      // 
      // maxByteLengthTextBoxProgramName
      // 
      resources.ApplyResources(this.maxByteLengthTextBoxProgramName, "maxByteLengthTextBoxProgramName");
      this.maxByteLengthTextBoxProgramName.MaxByteLength = 32;
      this.maxByteLengthTextBoxProgramName.Name = "maxByteLengthTextBoxProgramName";
      // 
      // SolderingProgramInfoSettingForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tableLayoutPanel1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SolderingProgramInfoSettingForm";
      this.Shown += new System.EventHandler(this.SolderingProgramInfoSettingForm_Shown);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SolderingProgramInfoSettingForm_KeyDown);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.panel2.ResumeLayout(false);
      this.panel3.ResumeLayout(false);
      this.flowLayoutPanel1.ResumeLayout(false);
      this.flowLayoutPanel1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion


    #region コントロール

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Designer-created controls. checkBoxB0 to checkBoxB15 are bits 0 to 15 through m_checkBoxes,
    /// and the flow panel shows them from B15 down to B0.
    /// </summary>
    private System.Windows.Forms.Label labelProgramNumber;
    private BranoFen.Windows.SelGenerator.NumericTextBox numericTextBoxProgramNumber;
    private System.Windows.Forms.Label labelProgramName;
    private System.Windows.Forms.Label labelProgramSelectionSignalOutput;
    private System.Windows.Forms.CheckBox checkBoxB15;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.CheckBox checkBoxB0;
    private System.Windows.Forms.CheckBox checkBoxB1;
    private System.Windows.Forms.CheckBox checkBoxB2;
    private System.Windows.Forms.CheckBox checkBoxB3;
    private System.Windows.Forms.CheckBox checkBoxB4;
    private System.Windows.Forms.CheckBox checkBoxB5;
    private System.Windows.Forms.CheckBox checkBoxB6;
    private System.Windows.Forms.CheckBox checkBoxB7;
    private System.Windows.Forms.CheckBox checkBoxB8;
    private System.Windows.Forms.CheckBox checkBoxB9;
    private System.Windows.Forms.CheckBox checkBoxB10;
    private System.Windows.Forms.CheckBox checkBoxB11;
    private System.Windows.Forms.CheckBox checkBoxB12;
    private System.Windows.Forms.CheckBox checkBoxB13;
    private System.Windows.Forms.CheckBox checkBoxB14;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Button buttonCheckBoxBinaryCodedProgramNumberSet;
    private System.Windows.Forms.Button buttonCheckBoxAllOn;
    private System.Windows.Forms.Button buttonCheckBoxAllOff;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.Button buttonCancel;
    private System.Windows.Forms.Button buttonOk;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    private BranoFen.Windows.SelGenerator.MaxByteLengthTextBox maxByteLengthTextBoxProgramName;

    #endregion
  }
}
