using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BranoFen.Windows.SelGenerator.Form
{
    partial class ActionEditForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private IContainer components = null;

        private Button buttonOk;
        private Button buttonCancel;
        private TabControl tabControl;
        private TabPage tabPageVertex;
        private TabPage tabPageArch;
        private CheckBox checkBoxArchIndividualSetting;
        private TabPage tabPageDispensing;
        private GroupBox groupBoxPointDispense;
        private CheckBox checkBoxDispense;
        private GroupBox groupBoxArch;
        private TableLayoutPanel tableLayoutPanelArch;
        private Label label1;
        private NumericTextBox numericTextBoxArchDcl;
        private Label labelArchDcl;
        private Label labelArchAccUnit;
        private NumericTextBox numericTextBoxArchAcc;
        private Label labelArchAcc;
        private Label labelArchVelUnit;
        private NumericTextBox numericTextBoxArchVel;
        private Label labelArchVel;
        private Label labelArchTopUnit;
        private Label labelArchEndTriggerUnit;
        private NumericTextBox numericTextBoxArchTop;
        private NumericTextBox numericTextBoxArchEndTrigger;
        private Label labelArchStartTrigger;
        private Label labelArchTop;
        private Label labelArchEndTrigger;
        private NumericTextBox numericTextBoxArchStartTrigger;
        private Label labelArchStartTriggerUnit;
        private RadioButton radioButtonArchTypeInterpolateMove;
        private RadioButton radioButtonArchTypeRelative;
        private RadioButton radioButtonArchTypeAbsolute;
        private TableLayoutPanel tableLayoutPanelPointDispense;
        private Label labelDispenseTimeUnit;
        private NumericTextBox numericTextBoxDispenseTime;
        private Label labelDispenseTime;
        private GroupBox groupBoxVertex1;
        private TableLayoutPanel tableLayoutPanelVertex1;
        private Label labelVertex1RUnit;
        private NumericTextBox numericTextBoxVertex1R;
        private Label labelVertex1R;
        private Label labelVertex1ZUnit;
        private NumericTextBox numericTextBoxVertex1Z;
        private Label labelVertex1Z;
        private Label labelVertex1YUnit;
        private NumericTextBox numericTextBoxVertex1Y;
        private Label labelVertex1Y;
        private Label labelVertex1XUnit;
        private Label labelVertex1X;
        private NumericTextBox numericTextBoxVertex1X;
        private GroupBox groupBoxVertex0;
        private TableLayoutPanel tableLayoutPanelVertex0;
        private Label labelVertex0RUnit;
        private NumericTextBox numericTextBoxVertex0R;
        private Label labelVertex0R;
        private Label labelVertex0ZUnit;
        private NumericTextBox numericTextBoxVertex0Z;
        private Label labelVertex0Z;
        private Label labelVertex0YUnit;
        private NumericTextBox numericTextBoxVertex0Y;
        private Label labelVertex0Y;
        private Label labelVertex0XUnit;
        private Label labelVertex0X;
        private NumericTextBox numericTextBoxVertex0X;
        private GroupBox groupBoxPreventStringingMovement;
        private GroupBox groupBoxVertex2;
        private TableLayoutPanel tableLayoutPanelVertex2;
        private Label labelVertex2RUnit;
        private NumericTextBox numericTextBoxVertex2R;
        private Label labelVertex2R;
        private Label labelVertex2ZUnit;
        private NumericTextBox numericTextBoxVertex2Z;
        private Label labelVertex2Z;
        private Label labelVertex2YUnit;
        private NumericTextBox numericTextBoxVertex2Y;
        private Label labelVertex2Y;
        private Label labelVertex2XUnit;
        private Label labelVertex2X;
        private NumericTextBox numericTextBoxVertex2X;
        private GroupBox groupBoxCpVel;
        private TableLayoutPanel tableLayoutPanelCpVel;
        private Label labelCpDclUnit;
        private Label labelCpAccUnit;
        private Label labelCpVelUnit;
        private Label labelCpVel;
        private Label labelCpAcc;
        private Label labelCpDcl;
        private NumericTextBox numericTextBoxCpVel;
        private NumericTextBox numericTextBoxCpAcc;
        private NumericTextBox numericTextBoxCpDcl;
        private CheckBox checkBoxPointDispense;
        private PictureBox pictureBoxInterpolateMove;
        private PictureBox pictureBoxAbsoluteCoordinates;
        private PictureBox pictureBoxRelativeCoordinates;
        private TableLayoutPanel tableLayoutPanelMoveWorkHome;
        private Label labelMoveWorkHome;
        private NumericTextBox numericTextBoxMoveWorkHome;
        private Label MoveWorkHomeUnit;
        private TabPage tabPageSoldering;
        private TabPage tabPageIronTipCleaning;
        private TableLayoutPanel tableLayoutPanel1;
        private Label labelSolderingProgramNumber;
        private ComboBox comboBoxSolderingProgramNumber;
        private CheckBox checkBoxSolderingIronTipDownUpPositionIndividualSetting;
        private UserControlPrePositioningData userControlSolderingPrePositioningData;
        private TableLayoutPanel tableLayoutPanel2;
        private Label labelIronTipCleaningProcess1;
        private ComboBox comboBoxIronTipCleaningProcess1;
        private Label labelIronTipCleaningProcess2;
        private ComboBox comboBoxIronTipCleaningProcess2;
        private ComboBox comboBoxIronTipCleaningProcess3;
        private ComboBox comboBoxIronTipCleaningProcess4;
        private ComboBox comboBoxIronTipCleaningProcess5;
        private ComboBox comboBoxIronTipCleaningProcess6;
        private ComboBox comboBoxIronTipCleaningProcess7;
        private ComboBox comboBoxIronTipCleaningProcess8;
        private ComboBox comboBoxIronTipCleaningProcess9;
        private ComboBox comboBoxIronTipCleaningProcess10;
        private ComboBox comboBoxIronTipCleaningProcess11;
        private ComboBox comboBoxIronTipCleaningProcess12;
        private ComboBox comboBoxIronTipCleaningProcess13;
        private ComboBox comboBoxIronTipCleaningProcess14;
        private ComboBox comboBoxIronTipCleaningProcess15;
        private ComboBox comboBoxIronTipCleaningProcess16;
        private Label labelIronTipCleaningProcess3;
        private Label labelIronTipCleaningProcess4;
        private Label labelIronTipCleaningProcess5;
        private Label labelIronTipCleaningProcess6;
        private Label labelIronTipCleaningProcess7;
        private Label labelIronTipCleaningProcess8;
        private Label labelIronTipCleaningProcess9;
        private Label labelIronTipCleaningProcess10;
        private Label labelIronTipCleaningProcess11;
        private Label labelIronTipCleaningProcess12;
        private Label labelIronTipCleaningProcess13;
        private Label labelIronTipCleaningProcess14;
        private Label labelIronTipCleaningProcess15;
        private Label labelIronTipCleaningProcess16;
        private TabPage tabPageScrewTightening;
        private TableLayoutPanel tableLayoutPanelScrewTightening;
        private Label labelScrewTighteningConditionNumber;
        private ComboBox comboBoxScrewTighteningConditionNumber;
        private GroupBox groupBoxLineDispense;
        private CheckBox checkBoxLineDispense;
        private TableLayoutPanel tableLayoutPanelExhalationInstructionOffPosition;
        private Label labelExhalationInstructionOffPositionUnit;
        private NumericTextBox numericTextBoxExhalationInstructionOffPosition;
        private CheckBox checkBoxExhalationInstructionOFF;
        private ComboBox comboBoxPreventStringingMovement;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActionEditForm));
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageVertex = new System.Windows.Forms.TabPage();
            this.groupBoxCpVel = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelCpVel = new System.Windows.Forms.TableLayoutPanel();
            this.labelCpDclUnit = new System.Windows.Forms.Label();
            this.labelCpAccUnit = new System.Windows.Forms.Label();
            this.labelCpVelUnit = new System.Windows.Forms.Label();
            this.labelCpVel = new System.Windows.Forms.Label();
            this.labelCpAcc = new System.Windows.Forms.Label();
            this.labelCpDcl = new System.Windows.Forms.Label();
            this.numericTextBoxCpVel = new NumericTextBox();
            this.numericTextBoxCpAcc = new NumericTextBox();
            this.numericTextBoxCpDcl = new NumericTextBox();
            this.groupBoxVertex2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelVertex2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelVertex2RUnit = new System.Windows.Forms.Label();
            this.numericTextBoxVertex2R = new NumericTextBox();
            this.labelVertex2R = new System.Windows.Forms.Label();
            this.labelVertex2ZUnit = new System.Windows.Forms.Label();
            this.numericTextBoxVertex2Z = new NumericTextBox();
            this.labelVertex2Z = new System.Windows.Forms.Label();
            this.labelVertex2YUnit = new System.Windows.Forms.Label();
            this.numericTextBoxVertex2Y = new NumericTextBox();
            this.labelVertex2Y = new System.Windows.Forms.Label();
            this.labelVertex2XUnit = new System.Windows.Forms.Label();
            this.labelVertex2X = new System.Windows.Forms.Label();
            this.numericTextBoxVertex2X = new NumericTextBox();
            this.groupBoxVertex1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelVertex1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelVertex1RUnit = new System.Windows.Forms.Label();
            this.numericTextBoxVertex1R = new NumericTextBox();
            this.labelVertex1R = new System.Windows.Forms.Label();
            this.labelVertex1ZUnit = new System.Windows.Forms.Label();
            this.numericTextBoxVertex1Z = new NumericTextBox();
            this.labelVertex1Z = new System.Windows.Forms.Label();
            this.labelVertex1YUnit = new System.Windows.Forms.Label();
            this.numericTextBoxVertex1Y = new NumericTextBox();
            this.labelVertex1Y = new System.Windows.Forms.Label();
            this.labelVertex1XUnit = new System.Windows.Forms.Label();
            this.labelVertex1X = new System.Windows.Forms.Label();
            this.numericTextBoxVertex1X = new NumericTextBox();
            this.groupBoxVertex0 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelVertex0 = new System.Windows.Forms.TableLayoutPanel();
            this.labelVertex0RUnit = new System.Windows.Forms.Label();
            this.numericTextBoxVertex0R = new NumericTextBox();
            this.labelVertex0R = new System.Windows.Forms.Label();
            this.labelVertex0ZUnit = new System.Windows.Forms.Label();
            this.numericTextBoxVertex0Z = new NumericTextBox();
            this.labelVertex0Z = new System.Windows.Forms.Label();
            this.labelVertex0YUnit = new System.Windows.Forms.Label();
            this.numericTextBoxVertex0Y = new NumericTextBox();
            this.labelVertex0Y = new System.Windows.Forms.Label();
            this.labelVertex0XUnit = new System.Windows.Forms.Label();
            this.labelVertex0X = new System.Windows.Forms.Label();
            this.numericTextBoxVertex0X = new NumericTextBox();
            this.tabPageArch = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelMoveWorkHome = new System.Windows.Forms.TableLayoutPanel();
            this.labelMoveWorkHome = new System.Windows.Forms.Label();
            this.numericTextBoxMoveWorkHome = new NumericTextBox();
            this.MoveWorkHomeUnit = new System.Windows.Forms.Label();
            this.groupBoxArch = new System.Windows.Forms.GroupBox();
            this.pictureBoxRelativeCoordinates = new System.Windows.Forms.PictureBox();
            this.pictureBoxAbsoluteCoordinates = new System.Windows.Forms.PictureBox();
            this.pictureBoxInterpolateMove = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanelArch = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.numericTextBoxArchDcl = new NumericTextBox();
            this.labelArchDcl = new System.Windows.Forms.Label();
            this.labelArchAccUnit = new System.Windows.Forms.Label();
            this.numericTextBoxArchAcc = new NumericTextBox();
            this.labelArchAcc = new System.Windows.Forms.Label();
            this.labelArchVelUnit = new System.Windows.Forms.Label();
            this.numericTextBoxArchVel = new NumericTextBox();
            this.labelArchVel = new System.Windows.Forms.Label();
            this.labelArchStartTrigger = new System.Windows.Forms.Label();
            this.numericTextBoxArchStartTrigger = new NumericTextBox();
            this.labelArchStartTriggerUnit = new System.Windows.Forms.Label();
            this.labelArchEndTrigger = new System.Windows.Forms.Label();
            this.labelArchTop = new System.Windows.Forms.Label();
            this.numericTextBoxArchEndTrigger = new NumericTextBox();
            this.numericTextBoxArchTop = new NumericTextBox();
            this.labelArchEndTriggerUnit = new System.Windows.Forms.Label();
            this.labelArchTopUnit = new System.Windows.Forms.Label();
            this.radioButtonArchTypeInterpolateMove = new System.Windows.Forms.RadioButton();
            this.radioButtonArchTypeRelative = new System.Windows.Forms.RadioButton();
            this.radioButtonArchTypeAbsolute = new System.Windows.Forms.RadioButton();
            this.checkBoxArchIndividualSetting = new System.Windows.Forms.CheckBox();
            this.tabPageDispensing = new System.Windows.Forms.TabPage();
            this.groupBoxLineDispense = new System.Windows.Forms.GroupBox();
            this.checkBoxExhalationInstructionOFF = new System.Windows.Forms.CheckBox();
            this.checkBoxLineDispense = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanelExhalationInstructionOffPosition = new System.Windows.Forms.TableLayoutPanel();
            this.labelExhalationInstructionOffPositionUnit = new System.Windows.Forms.Label();
            this.numericTextBoxExhalationInstructionOffPosition = new NumericTextBox();
            this.groupBoxPointDispense = new System.Windows.Forms.GroupBox();
            this.checkBoxPointDispense = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanelPointDispense = new System.Windows.Forms.TableLayoutPanel();
            this.labelDispenseTimeUnit = new System.Windows.Forms.Label();
            this.numericTextBoxDispenseTime = new NumericTextBox();
            this.labelDispenseTime = new System.Windows.Forms.Label();
            this.groupBoxPreventStringingMovement = new System.Windows.Forms.GroupBox();
            this.comboBoxPreventStringingMovement = new System.Windows.Forms.ComboBox();
            this.checkBoxDispense = new System.Windows.Forms.CheckBox();
            this.tabPageSoldering = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxSolderingIronTipDownUpPositionIndividualSetting = new System.Windows.Forms.CheckBox();
            this.labelSolderingProgramNumber = new System.Windows.Forms.Label();
            this.comboBoxSolderingProgramNumber = new System.Windows.Forms.ComboBox();
            this.userControlSolderingPrePositioningData = new UserControlPrePositioningData();
            this.tabPageIronTipCleaning = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelIronTipCleaningProcess1 = new System.Windows.Forms.Label();
            this.comboBoxIronTipCleaningProcess1 = new System.Windows.Forms.ComboBox();
            this.labelIronTipCleaningProcess2 = new System.Windows.Forms.Label();
            this.comboBoxIronTipCleaningProcess2 = new System.Windows.Forms.ComboBox();
            this.comboBoxIronTipCleaningProcess3 = new System.Windows.Forms.ComboBox();
            this.comboBoxIronTipCleaningProcess4 = new System.Windows.Forms.ComboBox();
            this.comboBoxIronTipCleaningProcess5 = new System.Windows.Forms.ComboBox();
            this.comboBoxIronTipCleaningProcess6 = new System.Windows.Forms.ComboBox();
            this.comboBoxIronTipCleaningProcess7 = new System.Windows.Forms.ComboBox();
            this.comboBoxIronTipCleaningProcess8 = new System.Windows.Forms.ComboBox();
            this.comboBoxIronTipCleaningProcess9 = new System.Windows.Forms.ComboBox();
            this.comboBoxIronTipCleaningProcess10 = new System.Windows.Forms.ComboBox();
            this.comboBoxIronTipCleaningProcess11 = new System.Windows.Forms.ComboBox();
            this.comboBoxIronTipCleaningProcess12 = new System.Windows.Forms.ComboBox();
            this.comboBoxIronTipCleaningProcess13 = new System.Windows.Forms.ComboBox();
            this.comboBoxIronTipCleaningProcess14 = new System.Windows.Forms.ComboBox();
            this.comboBoxIronTipCleaningProcess15 = new System.Windows.Forms.ComboBox();
            this.comboBoxIronTipCleaningProcess16 = new System.Windows.Forms.ComboBox();
            this.labelIronTipCleaningProcess3 = new System.Windows.Forms.Label();
            this.labelIronTipCleaningProcess4 = new System.Windows.Forms.Label();
            this.labelIronTipCleaningProcess5 = new System.Windows.Forms.Label();
            this.labelIronTipCleaningProcess6 = new System.Windows.Forms.Label();
            this.labelIronTipCleaningProcess7 = new System.Windows.Forms.Label();
            this.labelIronTipCleaningProcess8 = new System.Windows.Forms.Label();
            this.labelIronTipCleaningProcess9 = new System.Windows.Forms.Label();
            this.labelIronTipCleaningProcess10 = new System.Windows.Forms.Label();
            this.labelIronTipCleaningProcess11 = new System.Windows.Forms.Label();
            this.labelIronTipCleaningProcess12 = new System.Windows.Forms.Label();
            this.labelIronTipCleaningProcess13 = new System.Windows.Forms.Label();
            this.labelIronTipCleaningProcess14 = new System.Windows.Forms.Label();
            this.labelIronTipCleaningProcess15 = new System.Windows.Forms.Label();
            this.labelIronTipCleaningProcess16 = new System.Windows.Forms.Label();
            this.tabPageScrewTightening = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelScrewTightening = new System.Windows.Forms.TableLayoutPanel();
            this.labelScrewTighteningConditionNumber = new System.Windows.Forms.Label();
            this.comboBoxScrewTighteningConditionNumber = new System.Windows.Forms.ComboBox();
            this.tabControl.SuspendLayout();
            this.tabPageVertex.SuspendLayout();
            this.groupBoxCpVel.SuspendLayout();
            this.tableLayoutPanelCpVel.SuspendLayout();
            this.groupBoxVertex2.SuspendLayout();
            this.tableLayoutPanelVertex2.SuspendLayout();
            this.groupBoxVertex1.SuspendLayout();
            this.tableLayoutPanelVertex1.SuspendLayout();
            this.groupBoxVertex0.SuspendLayout();
            this.tableLayoutPanelVertex0.SuspendLayout();
            this.tabPageArch.SuspendLayout();
            this.tableLayoutPanelMoveWorkHome.SuspendLayout();
            this.groupBoxArch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRelativeCoordinates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAbsoluteCoordinates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInterpolateMove)).BeginInit();
            this.tableLayoutPanelArch.SuspendLayout();
            this.tabPageDispensing.SuspendLayout();
            this.groupBoxLineDispense.SuspendLayout();
            this.tableLayoutPanelExhalationInstructionOffPosition.SuspendLayout();
            this.groupBoxPointDispense.SuspendLayout();
            this.tableLayoutPanelPointDispense.SuspendLayout();
            this.groupBoxPreventStringingMovement.SuspendLayout();
            this.tabPageSoldering.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabPageIronTipCleaning.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tabPageScrewTightening.SuspendLayout();
            this.tableLayoutPanelScrewTightening.SuspendLayout();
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
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageVertex);
            this.tabControl.Controls.Add(this.tabPageArch);
            this.tabControl.Controls.Add(this.tabPageDispensing);
            this.tabControl.Controls.Add(this.tabPageSoldering);
            this.tabControl.Controls.Add(this.tabPageIronTipCleaning);
            this.tabControl.Controls.Add(this.tabPageScrewTightening);
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // tabPageVertex
            // 
            this.tabPageVertex.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageVertex.Controls.Add(this.groupBoxCpVel);
            this.tabPageVertex.Controls.Add(this.groupBoxVertex2);
            this.tabPageVertex.Controls.Add(this.groupBoxVertex1);
            this.tabPageVertex.Controls.Add(this.groupBoxVertex0);
            resources.ApplyResources(this.tabPageVertex, "tabPageVertex");
            this.tabPageVertex.Name = "tabPageVertex";
            // 
            // groupBoxCpVel
            // 
            this.groupBoxCpVel.Controls.Add(this.tableLayoutPanelCpVel);
            resources.ApplyResources(this.groupBoxCpVel, "groupBoxCpVel");
            this.groupBoxCpVel.Name = "groupBoxCpVel";
            this.groupBoxCpVel.TabStop = false;
            // 
            // tableLayoutPanelCpVel
            // 
            resources.ApplyResources(this.tableLayoutPanelCpVel, "tableLayoutPanelCpVel");
            this.tableLayoutPanelCpVel.Controls.Add(this.labelCpDclUnit, 2, 2);
            this.tableLayoutPanelCpVel.Controls.Add(this.labelCpAccUnit, 2, 1);
            this.tableLayoutPanelCpVel.Controls.Add(this.labelCpVelUnit, 2, 0);
            this.tableLayoutPanelCpVel.Controls.Add(this.labelCpVel, 0, 0);
            this.tableLayoutPanelCpVel.Controls.Add(this.labelCpAcc, 0, 1);
            this.tableLayoutPanelCpVel.Controls.Add(this.labelCpDcl, 0, 2);
            this.tableLayoutPanelCpVel.Controls.Add(this.numericTextBoxCpVel, 1, 0);
            this.tableLayoutPanelCpVel.Controls.Add(this.numericTextBoxCpAcc, 1, 1);
            this.tableLayoutPanelCpVel.Controls.Add(this.numericTextBoxCpDcl, 1, 2);
            this.tableLayoutPanelCpVel.Name = "tableLayoutPanelCpVel";
            // 
            // labelCpDclUnit
            // 
            resources.ApplyResources(this.labelCpDclUnit, "labelCpDclUnit");
            this.labelCpDclUnit.Name = "labelCpDclUnit";
            // 
            // labelCpAccUnit
            // 
            resources.ApplyResources(this.labelCpAccUnit, "labelCpAccUnit");
            this.labelCpAccUnit.Name = "labelCpAccUnit";
            // 
            // labelCpVelUnit
            // 
            resources.ApplyResources(this.labelCpVelUnit, "labelCpVelUnit");
            this.labelCpVelUnit.Name = "labelCpVelUnit";
            // 
            // labelCpVel
            // 
            resources.ApplyResources(this.labelCpVel, "labelCpVel");
            this.labelCpVel.Name = "labelCpVel";
            // 
            // labelCpAcc
            // 
            resources.ApplyResources(this.labelCpAcc, "labelCpAcc");
            this.labelCpAcc.Name = "labelCpAcc";
            // 
            // labelCpDcl
            // 
            resources.ApplyResources(this.labelCpDcl, "labelCpDcl");
            this.labelCpDcl.Name = "labelCpDcl";
            // 
            // numericTextBoxCpVel
            // 
            resources.ApplyResources(this.numericTextBoxCpVel, "numericTextBoxCpVel");
            this.numericTextBoxCpVel.DecimalDigits = 0;
            this.numericTextBoxCpVel.IntegerDigits = 4;
            this.numericTextBoxCpVel.MinusSignEnabled = false;
            this.numericTextBoxCpVel.Name = "numericTextBoxCpVel";
            // 
            // numericTextBoxCpAcc
            // 
            resources.ApplyResources(this.numericTextBoxCpAcc, "numericTextBoxCpAcc");
            this.numericTextBoxCpAcc.DecimalDigits = 2;
            this.numericTextBoxCpAcc.IntegerDigits = 1;
            this.numericTextBoxCpAcc.MinusSignEnabled = false;
            this.numericTextBoxCpAcc.Name = "numericTextBoxCpAcc";
            // 
            // numericTextBoxCpDcl
            // 
            resources.ApplyResources(this.numericTextBoxCpDcl, "numericTextBoxCpDcl");
            this.numericTextBoxCpDcl.DecimalDigits = 2;
            this.numericTextBoxCpDcl.IntegerDigits = 1;
            this.numericTextBoxCpDcl.MinusSignEnabled = false;
            this.numericTextBoxCpDcl.Name = "numericTextBoxCpDcl";
            // 
            // groupBoxVertex2
            // 
            this.groupBoxVertex2.Controls.Add(this.tableLayoutPanelVertex2);
            resources.ApplyResources(this.groupBoxVertex2, "groupBoxVertex2");
            this.groupBoxVertex2.Name = "groupBoxVertex2";
            this.groupBoxVertex2.TabStop = false;
            // 
            // tableLayoutPanelVertex2
            // 
            resources.ApplyResources(this.tableLayoutPanelVertex2, "tableLayoutPanelVertex2");
            this.tableLayoutPanelVertex2.Controls.Add(this.labelVertex2RUnit, 2, 3);
            this.tableLayoutPanelVertex2.Controls.Add(this.numericTextBoxVertex2R, 1, 3);
            this.tableLayoutPanelVertex2.Controls.Add(this.labelVertex2R, 0, 3);
            this.tableLayoutPanelVertex2.Controls.Add(this.labelVertex2ZUnit, 2, 2);
            this.tableLayoutPanelVertex2.Controls.Add(this.numericTextBoxVertex2Z, 1, 2);
            this.tableLayoutPanelVertex2.Controls.Add(this.labelVertex2Z, 0, 2);
            this.tableLayoutPanelVertex2.Controls.Add(this.labelVertex2YUnit, 2, 1);
            this.tableLayoutPanelVertex2.Controls.Add(this.numericTextBoxVertex2Y, 1, 1);
            this.tableLayoutPanelVertex2.Controls.Add(this.labelVertex2Y, 0, 1);
            this.tableLayoutPanelVertex2.Controls.Add(this.labelVertex2XUnit, 2, 0);
            this.tableLayoutPanelVertex2.Controls.Add(this.labelVertex2X, 0, 0);
            this.tableLayoutPanelVertex2.Controls.Add(this.numericTextBoxVertex2X, 1, 0);
            this.tableLayoutPanelVertex2.Name = "tableLayoutPanelVertex2";
            // 
            // labelVertex2RUnit
            // 
            resources.ApplyResources(this.labelVertex2RUnit, "labelVertex2RUnit");
            this.labelVertex2RUnit.Name = "labelVertex2RUnit";
            // 
            // numericTextBoxVertex2R
            // 
            resources.ApplyResources(this.numericTextBoxVertex2R, "numericTextBoxVertex2R");
            this.numericTextBoxVertex2R.DecimalDigits = 3;
            this.numericTextBoxVertex2R.IntegerDigits = 4;
            this.numericTextBoxVertex2R.MinusSignEnabled = true;
            this.numericTextBoxVertex2R.Name = "numericTextBoxVertex2R";
            // 
            // labelVertex2R
            // 
            resources.ApplyResources(this.labelVertex2R, "labelVertex2R");
            this.labelVertex2R.Name = "labelVertex2R";
            // 
            // labelVertex2ZUnit
            // 
            resources.ApplyResources(this.labelVertex2ZUnit, "labelVertex2ZUnit");
            this.labelVertex2ZUnit.Name = "labelVertex2ZUnit";
            // 
            // numericTextBoxVertex2Z
            // 
            resources.ApplyResources(this.numericTextBoxVertex2Z, "numericTextBoxVertex2Z");
            this.numericTextBoxVertex2Z.DecimalDigits = 3;
            this.numericTextBoxVertex2Z.IntegerDigits = 4;
            this.numericTextBoxVertex2Z.MinusSignEnabled = true;
            this.numericTextBoxVertex2Z.Name = "numericTextBoxVertex2Z";
            // 
            // labelVertex2Z
            // 
            resources.ApplyResources(this.labelVertex2Z, "labelVertex2Z");
            this.labelVertex2Z.Name = "labelVertex2Z";
            // 
            // labelVertex2YUnit
            // 
            resources.ApplyResources(this.labelVertex2YUnit, "labelVertex2YUnit");
            this.labelVertex2YUnit.Name = "labelVertex2YUnit";
            // 
            // numericTextBoxVertex2Y
            // 
            resources.ApplyResources(this.numericTextBoxVertex2Y, "numericTextBoxVertex2Y");
            this.numericTextBoxVertex2Y.DecimalDigits = 3;
            this.numericTextBoxVertex2Y.IntegerDigits = 4;
            this.numericTextBoxVertex2Y.MinusSignEnabled = true;
            this.numericTextBoxVertex2Y.Name = "numericTextBoxVertex2Y";
            // 
            // labelVertex2Y
            // 
            resources.ApplyResources(this.labelVertex2Y, "labelVertex2Y");
            this.labelVertex2Y.Name = "labelVertex2Y";
            // 
            // labelVertex2XUnit
            // 
            resources.ApplyResources(this.labelVertex2XUnit, "labelVertex2XUnit");
            this.labelVertex2XUnit.Name = "labelVertex2XUnit";
            // 
            // labelVertex2X
            // 
            resources.ApplyResources(this.labelVertex2X, "labelVertex2X");
            this.labelVertex2X.Name = "labelVertex2X";
            // 
            // numericTextBoxVertex2X
            // 
            resources.ApplyResources(this.numericTextBoxVertex2X, "numericTextBoxVertex2X");
            this.numericTextBoxVertex2X.DecimalDigits = 3;
            this.numericTextBoxVertex2X.IntegerDigits = 4;
            this.numericTextBoxVertex2X.MinusSignEnabled = true;
            this.numericTextBoxVertex2X.Name = "numericTextBoxVertex2X";
            // 
            // groupBoxVertex1
            // 
            this.groupBoxVertex1.Controls.Add(this.tableLayoutPanelVertex1);
            resources.ApplyResources(this.groupBoxVertex1, "groupBoxVertex1");
            this.groupBoxVertex1.Name = "groupBoxVertex1";
            this.groupBoxVertex1.TabStop = false;
            // 
            // tableLayoutPanelVertex1
            // 
            resources.ApplyResources(this.tableLayoutPanelVertex1, "tableLayoutPanelVertex1");
            this.tableLayoutPanelVertex1.Controls.Add(this.labelVertex1RUnit, 2, 3);
            this.tableLayoutPanelVertex1.Controls.Add(this.numericTextBoxVertex1R, 1, 3);
            this.tableLayoutPanelVertex1.Controls.Add(this.labelVertex1R, 0, 3);
            this.tableLayoutPanelVertex1.Controls.Add(this.labelVertex1ZUnit, 2, 2);
            this.tableLayoutPanelVertex1.Controls.Add(this.numericTextBoxVertex1Z, 1, 2);
            this.tableLayoutPanelVertex1.Controls.Add(this.labelVertex1Z, 0, 2);
            this.tableLayoutPanelVertex1.Controls.Add(this.labelVertex1YUnit, 2, 1);
            this.tableLayoutPanelVertex1.Controls.Add(this.numericTextBoxVertex1Y, 1, 1);
            this.tableLayoutPanelVertex1.Controls.Add(this.labelVertex1Y, 0, 1);
            this.tableLayoutPanelVertex1.Controls.Add(this.labelVertex1XUnit, 2, 0);
            this.tableLayoutPanelVertex1.Controls.Add(this.labelVertex1X, 0, 0);
            this.tableLayoutPanelVertex1.Controls.Add(this.numericTextBoxVertex1X, 1, 0);
            this.tableLayoutPanelVertex1.Name = "tableLayoutPanelVertex1";
            // 
            // labelVertex1RUnit
            // 
            resources.ApplyResources(this.labelVertex1RUnit, "labelVertex1RUnit");
            this.labelVertex1RUnit.Name = "labelVertex1RUnit";
            // 
            // numericTextBoxVertex1R
            // 
            resources.ApplyResources(this.numericTextBoxVertex1R, "numericTextBoxVertex1R");
            this.numericTextBoxVertex1R.DecimalDigits = 3;
            this.numericTextBoxVertex1R.IntegerDigits = 4;
            this.numericTextBoxVertex1R.MinusSignEnabled = true;
            this.numericTextBoxVertex1R.Name = "numericTextBoxVertex1R";
            // 
            // labelVertex1R
            // 
            resources.ApplyResources(this.labelVertex1R, "labelVertex1R");
            this.labelVertex1R.Name = "labelVertex1R";
            // 
            // labelVertex1ZUnit
            // 
            resources.ApplyResources(this.labelVertex1ZUnit, "labelVertex1ZUnit");
            this.labelVertex1ZUnit.Name = "labelVertex1ZUnit";
            // 
            // numericTextBoxVertex1Z
            // 
            resources.ApplyResources(this.numericTextBoxVertex1Z, "numericTextBoxVertex1Z");
            this.numericTextBoxVertex1Z.DecimalDigits = 3;
            this.numericTextBoxVertex1Z.IntegerDigits = 4;
            this.numericTextBoxVertex1Z.MinusSignEnabled = true;
            this.numericTextBoxVertex1Z.Name = "numericTextBoxVertex1Z";
            // 
            // labelVertex1Z
            // 
            resources.ApplyResources(this.labelVertex1Z, "labelVertex1Z");
            this.labelVertex1Z.Name = "labelVertex1Z";
            // 
            // labelVertex1YUnit
            // 
            resources.ApplyResources(this.labelVertex1YUnit, "labelVertex1YUnit");
            this.labelVertex1YUnit.Name = "labelVertex1YUnit";
            // 
            // numericTextBoxVertex1Y
            // 
            resources.ApplyResources(this.numericTextBoxVertex1Y, "numericTextBoxVertex1Y");
            this.numericTextBoxVertex1Y.DecimalDigits = 3;
            this.numericTextBoxVertex1Y.IntegerDigits = 4;
            this.numericTextBoxVertex1Y.MinusSignEnabled = true;
            this.numericTextBoxVertex1Y.Name = "numericTextBoxVertex1Y";
            // 
            // labelVertex1Y
            // 
            resources.ApplyResources(this.labelVertex1Y, "labelVertex1Y");
            this.labelVertex1Y.Name = "labelVertex1Y";
            // 
            // labelVertex1XUnit
            // 
            resources.ApplyResources(this.labelVertex1XUnit, "labelVertex1XUnit");
            this.labelVertex1XUnit.Name = "labelVertex1XUnit";
            // 
            // labelVertex1X
            // 
            resources.ApplyResources(this.labelVertex1X, "labelVertex1X");
            this.labelVertex1X.Name = "labelVertex1X";
            // 
            // numericTextBoxVertex1X
            // 
            resources.ApplyResources(this.numericTextBoxVertex1X, "numericTextBoxVertex1X");
            this.numericTextBoxVertex1X.DecimalDigits = 3;
            this.numericTextBoxVertex1X.IntegerDigits = 4;
            this.numericTextBoxVertex1X.MinusSignEnabled = true;
            this.numericTextBoxVertex1X.Name = "numericTextBoxVertex1X";
            // 
            // groupBoxVertex0
            // 
            this.groupBoxVertex0.Controls.Add(this.tableLayoutPanelVertex0);
            resources.ApplyResources(this.groupBoxVertex0, "groupBoxVertex0");
            this.groupBoxVertex0.Name = "groupBoxVertex0";
            this.groupBoxVertex0.TabStop = false;
            // 
            // tableLayoutPanelVertex0
            // 
            resources.ApplyResources(this.tableLayoutPanelVertex0, "tableLayoutPanelVertex0");
            this.tableLayoutPanelVertex0.Controls.Add(this.labelVertex0RUnit, 2, 3);
            this.tableLayoutPanelVertex0.Controls.Add(this.numericTextBoxVertex0R, 1, 3);
            this.tableLayoutPanelVertex0.Controls.Add(this.labelVertex0R, 0, 3);
            this.tableLayoutPanelVertex0.Controls.Add(this.labelVertex0ZUnit, 2, 2);
            this.tableLayoutPanelVertex0.Controls.Add(this.numericTextBoxVertex0Z, 1, 2);
            this.tableLayoutPanelVertex0.Controls.Add(this.labelVertex0Z, 0, 2);
            this.tableLayoutPanelVertex0.Controls.Add(this.labelVertex0YUnit, 2, 1);
            this.tableLayoutPanelVertex0.Controls.Add(this.numericTextBoxVertex0Y, 1, 1);
            this.tableLayoutPanelVertex0.Controls.Add(this.labelVertex0Y, 0, 1);
            this.tableLayoutPanelVertex0.Controls.Add(this.labelVertex0XUnit, 2, 0);
            this.tableLayoutPanelVertex0.Controls.Add(this.labelVertex0X, 0, 0);
            this.tableLayoutPanelVertex0.Controls.Add(this.numericTextBoxVertex0X, 1, 0);
            this.tableLayoutPanelVertex0.Name = "tableLayoutPanelVertex0";
            // 
            // labelVertex0RUnit
            // 
            resources.ApplyResources(this.labelVertex0RUnit, "labelVertex0RUnit");
            this.labelVertex0RUnit.Name = "labelVertex0RUnit";
            // 
            // numericTextBoxVertex0R
            // 
            resources.ApplyResources(this.numericTextBoxVertex0R, "numericTextBoxVertex0R");
            this.numericTextBoxVertex0R.DecimalDigits = 3;
            this.numericTextBoxVertex0R.IntegerDigits = 4;
            this.numericTextBoxVertex0R.MinusSignEnabled = true;
            this.numericTextBoxVertex0R.Name = "numericTextBoxVertex0R";
            // 
            // labelVertex0R
            // 
            resources.ApplyResources(this.labelVertex0R, "labelVertex0R");
            this.labelVertex0R.Name = "labelVertex0R";
            // 
            // labelVertex0ZUnit
            // 
            resources.ApplyResources(this.labelVertex0ZUnit, "labelVertex0ZUnit");
            this.labelVertex0ZUnit.Name = "labelVertex0ZUnit";
            // 
            // numericTextBoxVertex0Z
            // 
            resources.ApplyResources(this.numericTextBoxVertex0Z, "numericTextBoxVertex0Z");
            this.numericTextBoxVertex0Z.DecimalDigits = 3;
            this.numericTextBoxVertex0Z.IntegerDigits = 4;
            this.numericTextBoxVertex0Z.MinusSignEnabled = true;
            this.numericTextBoxVertex0Z.Name = "numericTextBoxVertex0Z";
            // 
            // labelVertex0Z
            // 
            resources.ApplyResources(this.labelVertex0Z, "labelVertex0Z");
            this.labelVertex0Z.Name = "labelVertex0Z";
            // 
            // labelVertex0YUnit
            // 
            resources.ApplyResources(this.labelVertex0YUnit, "labelVertex0YUnit");
            this.labelVertex0YUnit.Name = "labelVertex0YUnit";
            // 
            // numericTextBoxVertex0Y
            // 
            resources.ApplyResources(this.numericTextBoxVertex0Y, "numericTextBoxVertex0Y");
            this.numericTextBoxVertex0Y.DecimalDigits = 3;
            this.numericTextBoxVertex0Y.IntegerDigits = 4;
            this.numericTextBoxVertex0Y.MinusSignEnabled = true;
            this.numericTextBoxVertex0Y.Name = "numericTextBoxVertex0Y";
            // 
            // labelVertex0Y
            // 
            resources.ApplyResources(this.labelVertex0Y, "labelVertex0Y");
            this.labelVertex0Y.Name = "labelVertex0Y";
            // 
            // labelVertex0XUnit
            // 
            resources.ApplyResources(this.labelVertex0XUnit, "labelVertex0XUnit");
            this.labelVertex0XUnit.Name = "labelVertex0XUnit";
            // 
            // labelVertex0X
            // 
            resources.ApplyResources(this.labelVertex0X, "labelVertex0X");
            this.labelVertex0X.Name = "labelVertex0X";
            // 
            // numericTextBoxVertex0X
            // 
            resources.ApplyResources(this.numericTextBoxVertex0X, "numericTextBoxVertex0X");
            this.numericTextBoxVertex0X.DecimalDigits = 3;
            this.numericTextBoxVertex0X.IntegerDigits = 4;
            this.numericTextBoxVertex0X.MinusSignEnabled = true;
            this.numericTextBoxVertex0X.Name = "numericTextBoxVertex0X";
            // 
            // tabPageArch
            // 
            this.tabPageArch.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageArch.Controls.Add(this.tableLayoutPanelMoveWorkHome);
            this.tabPageArch.Controls.Add(this.groupBoxArch);
            this.tabPageArch.Controls.Add(this.checkBoxArchIndividualSetting);
            resources.ApplyResources(this.tabPageArch, "tabPageArch");
            this.tabPageArch.Name = "tabPageArch";
            // 
            // tableLayoutPanelMoveWorkHome
            // 
            resources.ApplyResources(this.tableLayoutPanelMoveWorkHome, "tableLayoutPanelMoveWorkHome");
            this.tableLayoutPanelMoveWorkHome.Controls.Add(this.labelMoveWorkHome, 0, 0);
            this.tableLayoutPanelMoveWorkHome.Controls.Add(this.numericTextBoxMoveWorkHome, 1, 0);
            this.tableLayoutPanelMoveWorkHome.Controls.Add(this.MoveWorkHomeUnit, 2, 0);
            this.tableLayoutPanelMoveWorkHome.Name = "tableLayoutPanelMoveWorkHome";
            // 
            // labelMoveWorkHome
            // 
            resources.ApplyResources(this.labelMoveWorkHome, "labelMoveWorkHome");
            this.labelMoveWorkHome.Name = "labelMoveWorkHome";
            // 
            // numericTextBoxMoveWorkHome
            // 
            resources.ApplyResources(this.numericTextBoxMoveWorkHome, "numericTextBoxMoveWorkHome");
            this.numericTextBoxMoveWorkHome.DecimalDigits = 3;
            this.numericTextBoxMoveWorkHome.IntegerDigits = 4;
            this.numericTextBoxMoveWorkHome.MinusSignEnabled = true;
            this.numericTextBoxMoveWorkHome.Name = "numericTextBoxMoveWorkHome";
            // 
            // MoveWorkHomeUnit
            // 
            resources.ApplyResources(this.MoveWorkHomeUnit, "MoveWorkHomeUnit");
            this.MoveWorkHomeUnit.Name = "MoveWorkHomeUnit";
            // 
            // groupBoxArch
            // 
            this.groupBoxArch.Controls.Add(this.pictureBoxRelativeCoordinates);
            this.groupBoxArch.Controls.Add(this.pictureBoxAbsoluteCoordinates);
            this.groupBoxArch.Controls.Add(this.pictureBoxInterpolateMove);
            this.groupBoxArch.Controls.Add(this.tableLayoutPanelArch);
            this.groupBoxArch.Controls.Add(this.radioButtonArchTypeInterpolateMove);
            this.groupBoxArch.Controls.Add(this.radioButtonArchTypeRelative);
            this.groupBoxArch.Controls.Add(this.radioButtonArchTypeAbsolute);
            resources.ApplyResources(this.groupBoxArch, "groupBoxArch");
            this.groupBoxArch.Name = "groupBoxArch";
            this.groupBoxArch.TabStop = false;
            // 
            // pictureBoxRelativeCoordinates
            // 
            this.pictureBoxRelativeCoordinates.Image = global::BranoFen.Windows.SelGenerator.Properties.Resources.図形間移動相対位置;
            resources.ApplyResources(this.pictureBoxRelativeCoordinates, "pictureBoxRelativeCoordinates");
            this.pictureBoxRelativeCoordinates.Name = "pictureBoxRelativeCoordinates";
            this.pictureBoxRelativeCoordinates.TabStop = false;
            this.pictureBoxRelativeCoordinates.Click += new System.EventHandler(this.pictureBoxInterpolateMove_Click);
            // 
            // pictureBoxAbsoluteCoordinates
            // 
            this.pictureBoxAbsoluteCoordinates.Image = global::BranoFen.Windows.SelGenerator.Properties.Resources.図形間移動絶対位置;
            resources.ApplyResources(this.pictureBoxAbsoluteCoordinates, "pictureBoxAbsoluteCoordinates");
            this.pictureBoxAbsoluteCoordinates.Name = "pictureBoxAbsoluteCoordinates";
            this.pictureBoxAbsoluteCoordinates.TabStop = false;
            this.pictureBoxAbsoluteCoordinates.Click += new System.EventHandler(this.pictureBoxInterpolateMove_Click);
            // 
            // pictureBoxInterpolateMove
            // 
            this.pictureBoxInterpolateMove.Image = global::BranoFen.Windows.SelGenerator.Properties.Resources.図形間移動直線補間;
            resources.ApplyResources(this.pictureBoxInterpolateMove, "pictureBoxInterpolateMove");
            this.pictureBoxInterpolateMove.Name = "pictureBoxInterpolateMove";
            this.pictureBoxInterpolateMove.TabStop = false;
            this.pictureBoxInterpolateMove.Click += new System.EventHandler(this.pictureBoxInterpolateMove_Click);
            // 
            // tableLayoutPanelArch
            // 
            resources.ApplyResources(this.tableLayoutPanelArch, "tableLayoutPanelArch");
            this.tableLayoutPanelArch.Controls.Add(this.label1, 2, 5);
            this.tableLayoutPanelArch.Controls.Add(this.numericTextBoxArchDcl, 1, 5);
            this.tableLayoutPanelArch.Controls.Add(this.labelArchDcl, 0, 5);
            this.tableLayoutPanelArch.Controls.Add(this.labelArchAccUnit, 2, 4);
            this.tableLayoutPanelArch.Controls.Add(this.numericTextBoxArchAcc, 1, 4);
            this.tableLayoutPanelArch.Controls.Add(this.labelArchAcc, 0, 4);
            this.tableLayoutPanelArch.Controls.Add(this.labelArchVelUnit, 2, 3);
            this.tableLayoutPanelArch.Controls.Add(this.numericTextBoxArchVel, 1, 3);
            this.tableLayoutPanelArch.Controls.Add(this.labelArchVel, 0, 3);
            this.tableLayoutPanelArch.Controls.Add(this.labelArchStartTrigger, 0, 0);
            this.tableLayoutPanelArch.Controls.Add(this.numericTextBoxArchStartTrigger, 1, 0);
            this.tableLayoutPanelArch.Controls.Add(this.labelArchStartTriggerUnit, 2, 0);
            this.tableLayoutPanelArch.Controls.Add(this.labelArchEndTrigger, 0, 2);
            this.tableLayoutPanelArch.Controls.Add(this.labelArchTop, 0, 1);
            this.tableLayoutPanelArch.Controls.Add(this.numericTextBoxArchEndTrigger, 1, 2);
            this.tableLayoutPanelArch.Controls.Add(this.numericTextBoxArchTop, 1, 1);
            this.tableLayoutPanelArch.Controls.Add(this.labelArchEndTriggerUnit, 2, 2);
            this.tableLayoutPanelArch.Controls.Add(this.labelArchTopUnit, 2, 1);
            this.tableLayoutPanelArch.Name = "tableLayoutPanelArch";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // numericTextBoxArchDcl
            // 
            resources.ApplyResources(this.numericTextBoxArchDcl, "numericTextBoxArchDcl");
            this.numericTextBoxArchDcl.DecimalDigits = 2;
            this.numericTextBoxArchDcl.IntegerDigits = 1;
            this.numericTextBoxArchDcl.MinusSignEnabled = false;
            this.numericTextBoxArchDcl.Name = "numericTextBoxArchDcl";
            // 
            // labelArchDcl
            // 
            resources.ApplyResources(this.labelArchDcl, "labelArchDcl");
            this.labelArchDcl.Name = "labelArchDcl";
            // 
            // labelArchAccUnit
            // 
            resources.ApplyResources(this.labelArchAccUnit, "labelArchAccUnit");
            this.labelArchAccUnit.Name = "labelArchAccUnit";
            // 
            // numericTextBoxArchAcc
            // 
            resources.ApplyResources(this.numericTextBoxArchAcc, "numericTextBoxArchAcc");
            this.numericTextBoxArchAcc.DecimalDigits = 2;
            this.numericTextBoxArchAcc.IntegerDigits = 1;
            this.numericTextBoxArchAcc.MinusSignEnabled = false;
            this.numericTextBoxArchAcc.Name = "numericTextBoxArchAcc";
            // 
            // labelArchAcc
            // 
            resources.ApplyResources(this.labelArchAcc, "labelArchAcc");
            this.labelArchAcc.Name = "labelArchAcc";
            // 
            // labelArchVelUnit
            // 
            resources.ApplyResources(this.labelArchVelUnit, "labelArchVelUnit");
            this.labelArchVelUnit.Name = "labelArchVelUnit";
            // 
            // numericTextBoxArchVel
            // 
            resources.ApplyResources(this.numericTextBoxArchVel, "numericTextBoxArchVel");
            this.numericTextBoxArchVel.DecimalDigits = 0;
            this.numericTextBoxArchVel.IntegerDigits = 4;
            this.numericTextBoxArchVel.MinusSignEnabled = false;
            this.numericTextBoxArchVel.Name = "numericTextBoxArchVel";
            // 
            // labelArchVel
            // 
            resources.ApplyResources(this.labelArchVel, "labelArchVel");
            this.labelArchVel.Name = "labelArchVel";
            // 
            // labelArchStartTrigger
            // 
            resources.ApplyResources(this.labelArchStartTrigger, "labelArchStartTrigger");
            this.labelArchStartTrigger.Name = "labelArchStartTrigger";
            // 
            // numericTextBoxArchStartTrigger
            // 
            resources.ApplyResources(this.numericTextBoxArchStartTrigger, "numericTextBoxArchStartTrigger");
            this.numericTextBoxArchStartTrigger.DecimalDigits = 3;
            this.numericTextBoxArchStartTrigger.IntegerDigits = 4;
            this.numericTextBoxArchStartTrigger.MinusSignEnabled = true;
            this.numericTextBoxArchStartTrigger.Name = "numericTextBoxArchStartTrigger";
            // 
            // labelArchStartTriggerUnit
            // 
            resources.ApplyResources(this.labelArchStartTriggerUnit, "labelArchStartTriggerUnit");
            this.labelArchStartTriggerUnit.Name = "labelArchStartTriggerUnit";
            // 
            // labelArchEndTrigger
            // 
            resources.ApplyResources(this.labelArchEndTrigger, "labelArchEndTrigger");
            this.labelArchEndTrigger.Name = "labelArchEndTrigger";
            // 
            // labelArchTop
            // 
            resources.ApplyResources(this.labelArchTop, "labelArchTop");
            this.labelArchTop.Name = "labelArchTop";
            // 
            // numericTextBoxArchEndTrigger
            // 
            resources.ApplyResources(this.numericTextBoxArchEndTrigger, "numericTextBoxArchEndTrigger");
            this.numericTextBoxArchEndTrigger.DecimalDigits = 3;
            this.numericTextBoxArchEndTrigger.IntegerDigits = 4;
            this.numericTextBoxArchEndTrigger.MinusSignEnabled = true;
            this.numericTextBoxArchEndTrigger.Name = "numericTextBoxArchEndTrigger";
            // 
            // numericTextBoxArchTop
            // 
            resources.ApplyResources(this.numericTextBoxArchTop, "numericTextBoxArchTop");
            this.numericTextBoxArchTop.DecimalDigits = 3;
            this.numericTextBoxArchTop.IntegerDigits = 4;
            this.numericTextBoxArchTop.MinusSignEnabled = true;
            this.numericTextBoxArchTop.Name = "numericTextBoxArchTop";
            // 
            // labelArchEndTriggerUnit
            // 
            resources.ApplyResources(this.labelArchEndTriggerUnit, "labelArchEndTriggerUnit");
            this.labelArchEndTriggerUnit.Name = "labelArchEndTriggerUnit";
            // 
            // labelArchTopUnit
            // 
            resources.ApplyResources(this.labelArchTopUnit, "labelArchTopUnit");
            this.labelArchTopUnit.Name = "labelArchTopUnit";
            // 
            // radioButtonArchTypeInterpolateMove
            // 
            resources.ApplyResources(this.radioButtonArchTypeInterpolateMove, "radioButtonArchTypeInterpolateMove");
            this.radioButtonArchTypeInterpolateMove.Name = "radioButtonArchTypeInterpolateMove";
            this.radioButtonArchTypeInterpolateMove.TabStop = true;
            this.radioButtonArchTypeInterpolateMove.UseVisualStyleBackColor = true;
            this.radioButtonArchTypeInterpolateMove.CheckedChanged += new System.EventHandler(this.radioButtonArchTypeCpMove_CheckedChanged);
            // 
            // radioButtonArchTypeRelative
            // 
            resources.ApplyResources(this.radioButtonArchTypeRelative, "radioButtonArchTypeRelative");
            this.radioButtonArchTypeRelative.Name = "radioButtonArchTypeRelative";
            this.radioButtonArchTypeRelative.UseVisualStyleBackColor = true;
            this.radioButtonArchTypeRelative.CheckedChanged += new System.EventHandler(this.radioButtonArchTypeCpMove_CheckedChanged);
            // 
            // radioButtonArchTypeAbsolute
            // 
            resources.ApplyResources(this.radioButtonArchTypeAbsolute, "radioButtonArchTypeAbsolute");
            this.radioButtonArchTypeAbsolute.Checked = true;
            this.radioButtonArchTypeAbsolute.Name = "radioButtonArchTypeAbsolute";
            this.radioButtonArchTypeAbsolute.TabStop = true;
            this.radioButtonArchTypeAbsolute.UseVisualStyleBackColor = true;
            this.radioButtonArchTypeAbsolute.CheckedChanged += new System.EventHandler(this.radioButtonArchTypeCpMove_CheckedChanged);
            // 
            // checkBoxArchIndividualSetting
            // 
            resources.ApplyResources(this.checkBoxArchIndividualSetting, "checkBoxArchIndividualSetting");
            this.checkBoxArchIndividualSetting.Name = "checkBoxArchIndividualSetting";
            this.checkBoxArchIndividualSetting.UseVisualStyleBackColor = true;
            this.checkBoxArchIndividualSetting.CheckedChanged += new System.EventHandler(this.checkBoxArchIndividualSetting_CheckedChanged);
            // 
            // tabPageDispensing
            // 
            this.tabPageDispensing.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageDispensing.Controls.Add(this.groupBoxLineDispense);
            this.tabPageDispensing.Controls.Add(this.groupBoxPointDispense);
            this.tabPageDispensing.Controls.Add(this.groupBoxPreventStringingMovement);
            this.tabPageDispensing.Controls.Add(this.checkBoxDispense);
            resources.ApplyResources(this.tabPageDispensing, "tabPageDispensing");
            this.tabPageDispensing.Name = "tabPageDispensing";
            // 
            // groupBoxLineDispense
            // 
            this.groupBoxLineDispense.Controls.Add(this.checkBoxExhalationInstructionOFF);
            this.groupBoxLineDispense.Controls.Add(this.checkBoxLineDispense);
            this.groupBoxLineDispense.Controls.Add(this.tableLayoutPanelExhalationInstructionOffPosition);
            resources.ApplyResources(this.groupBoxLineDispense, "groupBoxLineDispense");
            this.groupBoxLineDispense.Name = "groupBoxLineDispense";
            this.groupBoxLineDispense.TabStop = false;
            // 
            // checkBoxExhalationInstructionOFF
            // 
            resources.ApplyResources(this.checkBoxExhalationInstructionOFF, "checkBoxExhalationInstructionOFF");
            this.checkBoxExhalationInstructionOFF.Name = "checkBoxExhalationInstructionOFF";
            this.checkBoxExhalationInstructionOFF.UseVisualStyleBackColor = true;
            this.checkBoxExhalationInstructionOFF.CheckedChanged += new System.EventHandler(this.checkBoxExhalationInstructionOff_CheckedChanged);
            // 
            // checkBoxLineDispense
            // 
            resources.ApplyResources(this.checkBoxLineDispense, "checkBoxLineDispense");
            this.checkBoxLineDispense.Name = "checkBoxLineDispense";
            this.checkBoxLineDispense.UseVisualStyleBackColor = true;
            this.checkBoxLineDispense.CheckedChanged += new System.EventHandler(this.checkBoxLineDispense_CheckedChanged);
            // 
            // tableLayoutPanelExhalationInstructionOffPosition
            // 
            resources.ApplyResources(this.tableLayoutPanelExhalationInstructionOffPosition, "tableLayoutPanelExhalationInstructionOffPosition");
            this.tableLayoutPanelExhalationInstructionOffPosition.Controls.Add(this.labelExhalationInstructionOffPositionUnit, 1, 0);
            this.tableLayoutPanelExhalationInstructionOffPosition.Controls.Add(this.numericTextBoxExhalationInstructionOffPosition, 0, 0);
            this.tableLayoutPanelExhalationInstructionOffPosition.Name = "tableLayoutPanelExhalationInstructionOffPosition";
            // 
            // labelExhalationInstructionOffPositionUnit
            // 
            resources.ApplyResources(this.labelExhalationInstructionOffPositionUnit, "labelExhalationInstructionOffPositionUnit");
            this.labelExhalationInstructionOffPositionUnit.Name = "labelExhalationInstructionOffPositionUnit";
            // 
            // numericTextBoxExhalationInstructionOffPosition
            // 
            resources.ApplyResources(this.numericTextBoxExhalationInstructionOffPosition, "numericTextBoxExhalationInstructionOffPosition");
            this.numericTextBoxExhalationInstructionOffPosition.DecimalDigits = 3;
            this.numericTextBoxExhalationInstructionOffPosition.IntegerDigits = 5;
            this.numericTextBoxExhalationInstructionOffPosition.MinusSignEnabled = false;
            this.numericTextBoxExhalationInstructionOffPosition.Name = "numericTextBoxExhalationInstructionOffPosition";
            // 
            // groupBoxPointDispense
            // 
            this.groupBoxPointDispense.Controls.Add(this.checkBoxPointDispense);
            this.groupBoxPointDispense.Controls.Add(this.tableLayoutPanelPointDispense);
            resources.ApplyResources(this.groupBoxPointDispense, "groupBoxPointDispense");
            this.groupBoxPointDispense.Name = "groupBoxPointDispense";
            this.groupBoxPointDispense.TabStop = false;
            // 
            // checkBoxPointDispense
            // 
            resources.ApplyResources(this.checkBoxPointDispense, "checkBoxPointDispense");
            this.checkBoxPointDispense.Name = "checkBoxPointDispense";
            this.checkBoxPointDispense.UseVisualStyleBackColor = true;
            this.checkBoxPointDispense.CheckedChanged += new System.EventHandler(this.checkBoxPointDispense_CheckedChanged);
            // 
            // tableLayoutPanelPointDispense
            // 
            resources.ApplyResources(this.tableLayoutPanelPointDispense, "tableLayoutPanelPointDispense");
            this.tableLayoutPanelPointDispense.Controls.Add(this.labelDispenseTimeUnit, 2, 0);
            this.tableLayoutPanelPointDispense.Controls.Add(this.numericTextBoxDispenseTime, 1, 0);
            this.tableLayoutPanelPointDispense.Controls.Add(this.labelDispenseTime, 0, 0);
            this.tableLayoutPanelPointDispense.Name = "tableLayoutPanelPointDispense";
            // 
            // labelDispenseTimeUnit
            // 
            resources.ApplyResources(this.labelDispenseTimeUnit, "labelDispenseTimeUnit");
            this.labelDispenseTimeUnit.Name = "labelDispenseTimeUnit";
            // 
            // numericTextBoxDispenseTime
            // 
            resources.ApplyResources(this.numericTextBoxDispenseTime, "numericTextBoxDispenseTime");
            this.numericTextBoxDispenseTime.DecimalDigits = 2;
            this.numericTextBoxDispenseTime.IntegerDigits = 2;
            this.numericTextBoxDispenseTime.MinusSignEnabled = false;
            this.numericTextBoxDispenseTime.Name = "numericTextBoxDispenseTime";
            // 
            // labelDispenseTime
            // 
            resources.ApplyResources(this.labelDispenseTime, "labelDispenseTime");
            this.labelDispenseTime.Name = "labelDispenseTime";
            // 
            // groupBoxPreventStringingMovement
            // 
            resources.ApplyResources(this.groupBoxPreventStringingMovement, "groupBoxPreventStringingMovement");
            this.groupBoxPreventStringingMovement.Controls.Add(this.comboBoxPreventStringingMovement);
            this.groupBoxPreventStringingMovement.Name = "groupBoxPreventStringingMovement";
            this.groupBoxPreventStringingMovement.TabStop = false;
            // 
            // comboBoxPreventStringingMovement
            // 
            this.comboBoxPreventStringingMovement.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxPreventStringingMovement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPreventStringingMovement.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxPreventStringingMovement, "comboBoxPreventStringingMovement");
            this.comboBoxPreventStringingMovement.Name = "comboBoxPreventStringingMovement";
            this.comboBoxPreventStringingMovement.SelectedIndexChanged += new System.EventHandler(this.comboBoxPreventStringingMovement_SelectedIndexChanged);
            // 
            // checkBoxDispense
            // 
            resources.ApplyResources(this.checkBoxDispense, "checkBoxDispense");
            this.checkBoxDispense.Name = "checkBoxDispense";
            this.checkBoxDispense.UseVisualStyleBackColor = true;
            this.checkBoxDispense.CheckedChanged += new System.EventHandler(this.checkBoxDispense_CheckedChanged);
            // 
            // tabPageSoldering
            // 
            this.tabPageSoldering.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.tabPageSoldering, "tabPageSoldering");
            this.tabPageSoldering.Name = "tabPageSoldering";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.checkBoxSolderingIronTipDownUpPositionIndividualSetting, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelSolderingProgramNumber, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxSolderingProgramNumber, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.userControlSolderingPrePositioningData, 0, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // checkBoxSolderingIronTipDownUpPositionIndividualSetting
            // 
            resources.ApplyResources(this.checkBoxSolderingIronTipDownUpPositionIndividualSetting, "checkBoxSolderingIronTipDownUpPositionIndividualSetting");
            this.tableLayoutPanel1.SetColumnSpan(this.checkBoxSolderingIronTipDownUpPositionIndividualSetting, 2);
            this.checkBoxSolderingIronTipDownUpPositionIndividualSetting.Name = "checkBoxSolderingIronTipDownUpPositionIndividualSetting";
            this.checkBoxSolderingIronTipDownUpPositionIndividualSetting.UseVisualStyleBackColor = true;
            this.checkBoxSolderingIronTipDownUpPositionIndividualSetting.CheckedChanged += new System.EventHandler(this.checkBoxSolderingIronTipDownUpPositionIndividualSetting_CheckedChanged);
            // 
            // labelSolderingProgramNumber
            // 
            resources.ApplyResources(this.labelSolderingProgramNumber, "labelSolderingProgramNumber");
            this.labelSolderingProgramNumber.Name = "labelSolderingProgramNumber";
            // 
            // comboBoxSolderingProgramNumber
            // 
            resources.ApplyResources(this.comboBoxSolderingProgramNumber, "comboBoxSolderingProgramNumber");
            this.comboBoxSolderingProgramNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSolderingProgramNumber.FormattingEnabled = true;
            this.comboBoxSolderingProgramNumber.Name = "comboBoxSolderingProgramNumber";
            this.comboBoxSolderingProgramNumber.SelectedIndexChanged += new System.EventHandler(this.comboBoxSolderingProgramNumber_SelectedIndexChanged);
            // 
            // userControlSolderingPrePositioningData
            // 
            resources.ApplyResources(this.userControlSolderingPrePositioningData, "userControlSolderingPrePositioningData");
            this.tableLayoutPanel1.SetColumnSpan(this.userControlSolderingPrePositioningData, 2);
            this.userControlSolderingPrePositioningData.Name = "userControlSolderingPrePositioningData";
            // 
            // tabPageIronTipCleaning
            // 
            this.tabPageIronTipCleaning.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.tabPageIronTipCleaning, "tabPageIronTipCleaning");
            this.tabPageIronTipCleaning.Name = "tabPageIronTipCleaning";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.labelIronTipCleaningProcess1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxIronTipCleaningProcess1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelIronTipCleaningProcess2, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxIronTipCleaningProcess2, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxIronTipCleaningProcess3, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxIronTipCleaningProcess4, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxIronTipCleaningProcess5, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxIronTipCleaningProcess6, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxIronTipCleaningProcess7, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxIronTipCleaningProcess8, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxIronTipCleaningProcess9, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxIronTipCleaningProcess10, 1, 9);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxIronTipCleaningProcess11, 1, 10);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxIronTipCleaningProcess12, 1, 11);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxIronTipCleaningProcess13, 1, 12);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxIronTipCleaningProcess14, 1, 13);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxIronTipCleaningProcess15, 1, 14);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxIronTipCleaningProcess16, 1, 15);
            this.tableLayoutPanel2.Controls.Add(this.labelIronTipCleaningProcess3, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelIronTipCleaningProcess4, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.labelIronTipCleaningProcess5, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.labelIronTipCleaningProcess6, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.labelIronTipCleaningProcess7, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.labelIronTipCleaningProcess8, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.labelIronTipCleaningProcess9, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.labelIronTipCleaningProcess10, 0, 9);
            this.tableLayoutPanel2.Controls.Add(this.labelIronTipCleaningProcess11, 0, 10);
            this.tableLayoutPanel2.Controls.Add(this.labelIronTipCleaningProcess12, 0, 11);
            this.tableLayoutPanel2.Controls.Add(this.labelIronTipCleaningProcess13, 0, 12);
            this.tableLayoutPanel2.Controls.Add(this.labelIronTipCleaningProcess14, 0, 13);
            this.tableLayoutPanel2.Controls.Add(this.labelIronTipCleaningProcess15, 0, 14);
            this.tableLayoutPanel2.Controls.Add(this.labelIronTipCleaningProcess16, 0, 15);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // labelIronTipCleaningProcess1
            // 
            resources.ApplyResources(this.labelIronTipCleaningProcess1, "labelIronTipCleaningProcess1");
            this.labelIronTipCleaningProcess1.Name = "labelIronTipCleaningProcess1";
            // 
            // comboBoxIronTipCleaningProcess1
            // 
            resources.ApplyResources(this.comboBoxIronTipCleaningProcess1, "comboBoxIronTipCleaningProcess1");
            this.comboBoxIronTipCleaningProcess1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIronTipCleaningProcess1.FormattingEnabled = true;
            this.comboBoxIronTipCleaningProcess1.Name = "comboBoxIronTipCleaningProcess1";
            // 
            // labelIronTipCleaningProcess2
            // 
            resources.ApplyResources(this.labelIronTipCleaningProcess2, "labelIronTipCleaningProcess2");
            this.labelIronTipCleaningProcess2.Name = "labelIronTipCleaningProcess2";
            // 
            // comboBoxIronTipCleaningProcess2
            // 
            resources.ApplyResources(this.comboBoxIronTipCleaningProcess2, "comboBoxIronTipCleaningProcess2");
            this.comboBoxIronTipCleaningProcess2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIronTipCleaningProcess2.FormattingEnabled = true;
            this.comboBoxIronTipCleaningProcess2.Name = "comboBoxIronTipCleaningProcess2";
            // 
            // comboBoxIronTipCleaningProcess3
            // 
            resources.ApplyResources(this.comboBoxIronTipCleaningProcess3, "comboBoxIronTipCleaningProcess3");
            this.comboBoxIronTipCleaningProcess3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIronTipCleaningProcess3.FormattingEnabled = true;
            this.comboBoxIronTipCleaningProcess3.Name = "comboBoxIronTipCleaningProcess3";
            // 
            // comboBoxIronTipCleaningProcess4
            // 
            resources.ApplyResources(this.comboBoxIronTipCleaningProcess4, "comboBoxIronTipCleaningProcess4");
            this.comboBoxIronTipCleaningProcess4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIronTipCleaningProcess4.FormattingEnabled = true;
            this.comboBoxIronTipCleaningProcess4.Name = "comboBoxIronTipCleaningProcess4";
            // 
            // comboBoxIronTipCleaningProcess5
            // 
            resources.ApplyResources(this.comboBoxIronTipCleaningProcess5, "comboBoxIronTipCleaningProcess5");
            this.comboBoxIronTipCleaningProcess5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIronTipCleaningProcess5.FormattingEnabled = true;
            this.comboBoxIronTipCleaningProcess5.Name = "comboBoxIronTipCleaningProcess5";
            // 
            // comboBoxIronTipCleaningProcess6
            // 
            resources.ApplyResources(this.comboBoxIronTipCleaningProcess6, "comboBoxIronTipCleaningProcess6");
            this.comboBoxIronTipCleaningProcess6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIronTipCleaningProcess6.FormattingEnabled = true;
            this.comboBoxIronTipCleaningProcess6.Name = "comboBoxIronTipCleaningProcess6";
            // 
            // comboBoxIronTipCleaningProcess7
            // 
            resources.ApplyResources(this.comboBoxIronTipCleaningProcess7, "comboBoxIronTipCleaningProcess7");
            this.comboBoxIronTipCleaningProcess7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIronTipCleaningProcess7.FormattingEnabled = true;
            this.comboBoxIronTipCleaningProcess7.Name = "comboBoxIronTipCleaningProcess7";
            // 
            // comboBoxIronTipCleaningProcess8
            // 
            resources.ApplyResources(this.comboBoxIronTipCleaningProcess8, "comboBoxIronTipCleaningProcess8");
            this.comboBoxIronTipCleaningProcess8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIronTipCleaningProcess8.FormattingEnabled = true;
            this.comboBoxIronTipCleaningProcess8.Name = "comboBoxIronTipCleaningProcess8";
            // 
            // comboBoxIronTipCleaningProcess9
            // 
            resources.ApplyResources(this.comboBoxIronTipCleaningProcess9, "comboBoxIronTipCleaningProcess9");
            this.comboBoxIronTipCleaningProcess9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIronTipCleaningProcess9.FormattingEnabled = true;
            this.comboBoxIronTipCleaningProcess9.Name = "comboBoxIronTipCleaningProcess9";
            // 
            // comboBoxIronTipCleaningProcess10
            // 
            resources.ApplyResources(this.comboBoxIronTipCleaningProcess10, "comboBoxIronTipCleaningProcess10");
            this.comboBoxIronTipCleaningProcess10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIronTipCleaningProcess10.FormattingEnabled = true;
            this.comboBoxIronTipCleaningProcess10.Name = "comboBoxIronTipCleaningProcess10";
            // 
            // comboBoxIronTipCleaningProcess11
            // 
            resources.ApplyResources(this.comboBoxIronTipCleaningProcess11, "comboBoxIronTipCleaningProcess11");
            this.comboBoxIronTipCleaningProcess11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIronTipCleaningProcess11.FormattingEnabled = true;
            this.comboBoxIronTipCleaningProcess11.Name = "comboBoxIronTipCleaningProcess11";
            // 
            // comboBoxIronTipCleaningProcess12
            // 
            resources.ApplyResources(this.comboBoxIronTipCleaningProcess12, "comboBoxIronTipCleaningProcess12");
            this.comboBoxIronTipCleaningProcess12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIronTipCleaningProcess12.FormattingEnabled = true;
            this.comboBoxIronTipCleaningProcess12.Name = "comboBoxIronTipCleaningProcess12";
            // 
            // comboBoxIronTipCleaningProcess13
            // 
            resources.ApplyResources(this.comboBoxIronTipCleaningProcess13, "comboBoxIronTipCleaningProcess13");
            this.comboBoxIronTipCleaningProcess13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIronTipCleaningProcess13.FormattingEnabled = true;
            this.comboBoxIronTipCleaningProcess13.Name = "comboBoxIronTipCleaningProcess13";
            // 
            // comboBoxIronTipCleaningProcess14
            // 
            resources.ApplyResources(this.comboBoxIronTipCleaningProcess14, "comboBoxIronTipCleaningProcess14");
            this.comboBoxIronTipCleaningProcess14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIronTipCleaningProcess14.FormattingEnabled = true;
            this.comboBoxIronTipCleaningProcess14.Name = "comboBoxIronTipCleaningProcess14";
            // 
            // comboBoxIronTipCleaningProcess15
            // 
            resources.ApplyResources(this.comboBoxIronTipCleaningProcess15, "comboBoxIronTipCleaningProcess15");
            this.comboBoxIronTipCleaningProcess15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIronTipCleaningProcess15.FormattingEnabled = true;
            this.comboBoxIronTipCleaningProcess15.Name = "comboBoxIronTipCleaningProcess15";
            // 
            // comboBoxIronTipCleaningProcess16
            // 
            resources.ApplyResources(this.comboBoxIronTipCleaningProcess16, "comboBoxIronTipCleaningProcess16");
            this.comboBoxIronTipCleaningProcess16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIronTipCleaningProcess16.FormattingEnabled = true;
            this.comboBoxIronTipCleaningProcess16.Name = "comboBoxIronTipCleaningProcess16";
            // 
            // labelIronTipCleaningProcess3
            // 
            resources.ApplyResources(this.labelIronTipCleaningProcess3, "labelIronTipCleaningProcess3");
            this.labelIronTipCleaningProcess3.Name = "labelIronTipCleaningProcess3";
            // 
            // labelIronTipCleaningProcess4
            // 
            resources.ApplyResources(this.labelIronTipCleaningProcess4, "labelIronTipCleaningProcess4");
            this.labelIronTipCleaningProcess4.Name = "labelIronTipCleaningProcess4";
            // 
            // labelIronTipCleaningProcess5
            // 
            resources.ApplyResources(this.labelIronTipCleaningProcess5, "labelIronTipCleaningProcess5");
            this.labelIronTipCleaningProcess5.Name = "labelIronTipCleaningProcess5";
            // 
            // labelIronTipCleaningProcess6
            // 
            resources.ApplyResources(this.labelIronTipCleaningProcess6, "labelIronTipCleaningProcess6");
            this.labelIronTipCleaningProcess6.Name = "labelIronTipCleaningProcess6";
            // 
            // labelIronTipCleaningProcess7
            // 
            resources.ApplyResources(this.labelIronTipCleaningProcess7, "labelIronTipCleaningProcess7");
            this.labelIronTipCleaningProcess7.Name = "labelIronTipCleaningProcess7";
            // 
            // labelIronTipCleaningProcess8
            // 
            resources.ApplyResources(this.labelIronTipCleaningProcess8, "labelIronTipCleaningProcess8");
            this.labelIronTipCleaningProcess8.Name = "labelIronTipCleaningProcess8";
            // 
            // labelIronTipCleaningProcess9
            // 
            resources.ApplyResources(this.labelIronTipCleaningProcess9, "labelIronTipCleaningProcess9");
            this.labelIronTipCleaningProcess9.Name = "labelIronTipCleaningProcess9";
            // 
            // labelIronTipCleaningProcess10
            // 
            resources.ApplyResources(this.labelIronTipCleaningProcess10, "labelIronTipCleaningProcess10");
            this.labelIronTipCleaningProcess10.Name = "labelIronTipCleaningProcess10";
            // 
            // labelIronTipCleaningProcess11
            // 
            resources.ApplyResources(this.labelIronTipCleaningProcess11, "labelIronTipCleaningProcess11");
            this.labelIronTipCleaningProcess11.Name = "labelIronTipCleaningProcess11";
            // 
            // labelIronTipCleaningProcess12
            // 
            resources.ApplyResources(this.labelIronTipCleaningProcess12, "labelIronTipCleaningProcess12");
            this.labelIronTipCleaningProcess12.Name = "labelIronTipCleaningProcess12";
            // 
            // labelIronTipCleaningProcess13
            // 
            resources.ApplyResources(this.labelIronTipCleaningProcess13, "labelIronTipCleaningProcess13");
            this.labelIronTipCleaningProcess13.Name = "labelIronTipCleaningProcess13";
            // 
            // labelIronTipCleaningProcess14
            // 
            resources.ApplyResources(this.labelIronTipCleaningProcess14, "labelIronTipCleaningProcess14");
            this.labelIronTipCleaningProcess14.Name = "labelIronTipCleaningProcess14";
            // 
            // labelIronTipCleaningProcess15
            // 
            resources.ApplyResources(this.labelIronTipCleaningProcess15, "labelIronTipCleaningProcess15");
            this.labelIronTipCleaningProcess15.Name = "labelIronTipCleaningProcess15";
            // 
            // labelIronTipCleaningProcess16
            // 
            resources.ApplyResources(this.labelIronTipCleaningProcess16, "labelIronTipCleaningProcess16");
            this.labelIronTipCleaningProcess16.Name = "labelIronTipCleaningProcess16";
            // 
            // tabPageScrewTightening
            // 
            this.tabPageScrewTightening.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageScrewTightening.Controls.Add(this.tableLayoutPanelScrewTightening);
            resources.ApplyResources(this.tabPageScrewTightening, "tabPageScrewTightening");
            this.tabPageScrewTightening.Name = "tabPageScrewTightening";
            // 
            // tableLayoutPanelScrewTightening
            // 
            resources.ApplyResources(this.tableLayoutPanelScrewTightening, "tableLayoutPanelScrewTightening");
            this.tableLayoutPanelScrewTightening.Controls.Add(this.labelScrewTighteningConditionNumber, 0, 0);
            this.tableLayoutPanelScrewTightening.Controls.Add(this.comboBoxScrewTighteningConditionNumber, 1, 0);
            this.tableLayoutPanelScrewTightening.Name = "tableLayoutPanelScrewTightening";
            // 
            // labelScrewTighteningConditionNumber
            // 
            resources.ApplyResources(this.labelScrewTighteningConditionNumber, "labelScrewTighteningConditionNumber");
            this.labelScrewTighteningConditionNumber.Name = "labelScrewTighteningConditionNumber";
            // 
            // comboBoxScrewTighteningConditionNumber
            // 
            resources.ApplyResources(this.comboBoxScrewTighteningConditionNumber, "comboBoxScrewTighteningConditionNumber");
            this.comboBoxScrewTighteningConditionNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxScrewTighteningConditionNumber.FormattingEnabled = true;
            this.comboBoxScrewTighteningConditionNumber.Name = "comboBoxScrewTighteningConditionNumber";
            // 
            // ActionEditForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ActionEditForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ActionEditForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ActionEditForm_KeyDown);
            this.tabControl.ResumeLayout(false);
            this.tabPageVertex.ResumeLayout(false);
            this.groupBoxCpVel.ResumeLayout(false);
            this.groupBoxCpVel.PerformLayout();
            this.tableLayoutPanelCpVel.ResumeLayout(false);
            this.tableLayoutPanelCpVel.PerformLayout();
            this.groupBoxVertex2.ResumeLayout(false);
            this.groupBoxVertex2.PerformLayout();
            this.tableLayoutPanelVertex2.ResumeLayout(false);
            this.tableLayoutPanelVertex2.PerformLayout();
            this.groupBoxVertex1.ResumeLayout(false);
            this.groupBoxVertex1.PerformLayout();
            this.tableLayoutPanelVertex1.ResumeLayout(false);
            this.tableLayoutPanelVertex1.PerformLayout();
            this.groupBoxVertex0.ResumeLayout(false);
            this.groupBoxVertex0.PerformLayout();
            this.tableLayoutPanelVertex0.ResumeLayout(false);
            this.tableLayoutPanelVertex0.PerformLayout();
            this.tabPageArch.ResumeLayout(false);
            this.tabPageArch.PerformLayout();
            this.tableLayoutPanelMoveWorkHome.ResumeLayout(false);
            this.tableLayoutPanelMoveWorkHome.PerformLayout();
            this.groupBoxArch.ResumeLayout(false);
            this.groupBoxArch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRelativeCoordinates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAbsoluteCoordinates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInterpolateMove)).EndInit();
            this.tableLayoutPanelArch.ResumeLayout(false);
            this.tableLayoutPanelArch.PerformLayout();
            this.tabPageDispensing.ResumeLayout(false);
            this.tabPageDispensing.PerformLayout();
            this.groupBoxLineDispense.ResumeLayout(false);
            this.groupBoxLineDispense.PerformLayout();
            this.tableLayoutPanelExhalationInstructionOffPosition.ResumeLayout(false);
            this.tableLayoutPanelExhalationInstructionOffPosition.PerformLayout();
            this.groupBoxPointDispense.ResumeLayout(false);
            this.groupBoxPointDispense.PerformLayout();
            this.tableLayoutPanelPointDispense.ResumeLayout(false);
            this.tableLayoutPanelPointDispense.PerformLayout();
            this.groupBoxPreventStringingMovement.ResumeLayout(false);
            this.tabPageSoldering.ResumeLayout(false);
            this.tabPageSoldering.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tabPageIronTipCleaning.ResumeLayout(false);
            this.tabPageIronTipCleaning.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tabPageScrewTightening.ResumeLayout(false);
            this.tabPageScrewTightening.PerformLayout();
            this.tableLayoutPanelScrewTightening.ResumeLayout(false);
            this.tableLayoutPanelScrewTightening.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
