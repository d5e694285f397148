/*
 * Combines a position editor and a movement editor under one check box that says whether the move
 * applies. Toggling the check box enables or disables both group boxes and raises
 * CheckBoxEffectiveChanged. SetAnytimeEffective switches to a mode with no check box and both
 * groups always enabled. GetValue and SetValue pass the data and the axis pattern through to the
 * two child controls and read or write the check box around them.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator.Form
{
    public class UserControlPositionMovement : UserControl
    {
        /// <summary>
        /// Only SetAnytimeEffective sets this, and nothing clears it. While it is true, the check
        /// box no longer decides whether the groups are enabled or what MoveToSpecifiedPosition
        /// holds.
        /// </summary>
        private Boolean m_AnytimeEffective;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanelPositionMovement;
        private CheckBox checkBoxEffective;
        private GroupBox groupBoxPosition;
        private UserControlPosition userControlPosition;
        private GroupBox groupBoxMovement;
        private UserControlMovement userControlMovement;

        #region イベント
        /// <summary>
        /// Raised from the check-box handler with the check box itself as sender, including when
        /// SetValue calls the handler directly.
        /// </summary>
        [Browsable(true)]
        [Description("CheckBoxEffectiveが変化したときに発生します")]
        [Category("ユーザーイベント")]

        public event EventHandler<EventArgs> CheckBoxEffectiveChanged;
        #endregion イベント

        public UserControlPositionMovement()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Unchecking disables both group boxes unless SetAnytimeEffective was called. A child's
        /// Enabled reads false under a disabled parent, so the inner GetValue calls then accept blank
        /// fields.
        /// </summary>
        private void checkBoxEffective_CheckedChanged(object sender, EventArgs e)
        {
            Boolean enabled = false;

            if (checkBoxEffective.Checked || this.m_AnytimeEffective)
            {
                enabled = true;
            }

            this.groupBoxPosition.Enabled = enabled;
            this.groupBoxMovement.Enabled = enabled;

            if (this.CheckBoxEffectiveChanged != null)
            {
                this.CheckBoxEffectiveChanged(checkBoxEffective, new EventArgs());
            }
        }

        public void SetVisibleAxisPattern(UInt16 axisPattern)
        {
            this.userControlPosition.SetVisibleAxisPattern(axisPattern);
        }

        /// <summary>
        /// Hiding the check box stops the user from turning the groups off. Its Checked value stays
        /// as it was, but GetValue and the handler ignore it from then on.
        /// </summary>
        public void SetAnytimeEffective()
        {
            this.m_AnytimeEffective = true;
            this.checkBoxEffective.Visible = false;
            this.groupBoxPosition.Enabled = true;
            this.groupBoxMovement.Enabled = true;
        }

        public void SetCheckBoxEffectiveCaption(String caption)
        {
            this.checkBoxEffective.Text = caption;
        }

        public PositionMovement GetValue()
        {
            PositionMovement positionMovement = new PositionMovement();

            if (this.m_AnytimeEffective)
            {
                positionMovement.MoveToSpecifiedPosition = true;
            }
            else
            {
                positionMovement.MoveToSpecifiedPosition = this.checkBoxEffective.Checked;
            }

            // 位置
            try
            {
                // Position is read before Movement, so a position error is reported and the
                // movement values are never checked. The resource string is prefixed to the
                // child's message; the inner text is kept, but the inner exception object is not.
                positionMovement.Position = this.userControlPosition.GetValue();
            }
            catch (Exception exception)
            {
                String message = exception.Message;
                message = Properties.Resources.ErrorString0108 + message;
                throw new Exception(message);
            }

            // 移動形態
            try
            {
                positionMovement.Movement = this.userControlMovement.GetValue();
            }
            catch (Exception exception)
            {
                String message = exception.Message;
                message = Properties.Resources.ErrorString0109 + message;
                throw new Exception(message);
            }

            return (positionMovement);
        }

        public void SetValue(PositionMovement positionMovement, UInt16 axisPattern)
        {
            this.checkBoxEffective.Checked = positionMovement.MoveToSpecifiedPosition;
            this.userControlPosition.SetValue(positionMovement.Position, axisPattern);
            this.userControlMovement.SetValue(positionMovement.Movement, axisPattern);
            // The handler is called directly because setting Checked to its current value raises
            // no CheckedChanged. This keeps the groups' Enabled state and the event in step with
            // the loaded data. When Checked did change, the handler runs twice.
            this.checkBoxEffective_CheckedChanged(this, new EventArgs());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlPositionMovement));
            this.tableLayoutPanelPositionMovement = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxEffective = new System.Windows.Forms.CheckBox();
            this.groupBoxPosition = new System.Windows.Forms.GroupBox();
            this.userControlPosition = new BranoFen.Windows.SelGenerator.Form.UserControlPosition();
            this.groupBoxMovement = new System.Windows.Forms.GroupBox();
            this.userControlMovement = new BranoFen.Windows.SelGenerator.Form.UserControlMovement();
            this.tableLayoutPanelPositionMovement.SuspendLayout();
            this.groupBoxPosition.SuspendLayout();
            this.groupBoxMovement.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPositionMovement
            // 
            resources.ApplyResources(this.tableLayoutPanelPositionMovement, "tableLayoutPanelPositionMovement");
            this.tableLayoutPanelPositionMovement.Controls.Add(this.checkBoxEffective, 0, 0);
            this.tableLayoutPanelPositionMovement.Controls.Add(this.groupBoxPosition, 0, 1);
            this.tableLayoutPanelPositionMovement.Controls.Add(this.groupBoxMovement, 0, 2);
            this.tableLayoutPanelPositionMovement.Name = "tableLayoutPanelPositionMovement";
            // 
            // checkBoxEffective
            // 
            resources.ApplyResources(this.checkBoxEffective, "checkBoxEffective");
            this.checkBoxEffective.Name = "checkBoxEffective";
            this.checkBoxEffective.UseVisualStyleBackColor = true;
            this.checkBoxEffective.CheckedChanged += new System.EventHandler(this.checkBoxEffective_CheckedChanged);
            // 
            // groupBoxPosition
            // 
            resources.ApplyResources(this.groupBoxPosition, "groupBoxPosition");
            this.groupBoxPosition.Controls.Add(this.userControlPosition);
            this.groupBoxPosition.Name = "groupBoxPosition";
            this.groupBoxPosition.TabStop = false;
            // 
            // userControlPosition
            // 
            resources.ApplyResources(this.userControlPosition, "userControlPosition");
            this.userControlPosition.Name = "userControlPosition";
            // 
            // groupBoxMovement
            // 
            resources.ApplyResources(this.groupBoxMovement, "groupBoxMovement");
            this.groupBoxMovement.Controls.Add(this.userControlMovement);
            this.groupBoxMovement.Name = "groupBoxMovement";
            this.groupBoxMovement.TabStop = false;
            // 
            // userControlMovement
            // 
            resources.ApplyResources(this.userControlMovement, "userControlMovement");
            this.userControlMovement.Name = "userControlMovement";
            // 
            // UserControlPositionMovement
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelPositionMovement);
            this.Name = "UserControlPositionMovement";
            this.tableLayoutPanelPositionMovement.ResumeLayout(false);
            this.tableLayoutPanelPositionMovement.PerformLayout();
            this.groupBoxPosition.ResumeLayout(false);
            this.groupBoxPosition.PerformLayout();
            this.groupBoxMovement.ResumeLayout(false);
            this.groupBoxMovement.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
