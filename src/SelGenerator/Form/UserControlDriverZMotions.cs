/*
 * Combines four Z-motion editors, each in its own group box in a two-by-two table, into one
 * control that reads and writes a whole ScrewTighteningDriverDownUp. GetValue builds a new object
 * and fills its four members in a fixed order: tightening high speed, tightening low speed, loosen
 * high speed, loosen low speed. If a child throws, the read stops, and the child's message is
 * thrown again with its group box caption and the ErrorString0122 resource in front. SetValue
 * pushes the four members back into the same children. The constructor must run
 * InitializeComponent first, because both methods use the child fields it creates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using static BranoFen.Windows.SelGenerator.ScrewTighteningSpecification;

namespace BranoFen.Windows.SelGenerator.Form
{
    /// <summary>
    /// ドライバZ軸動作ユーザコントロールを表すクラスです。
    /// </summary>
    public class UserControlDriverZMotions : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        /// <summary>
        /// Each group box holds one child editor, and its Text, applied from resources, becomes the
        /// label at the front of GetValue's error messages.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxScrewTighteningZMotionScrewTighteningLowSpeed;
        private UserControlDriverZMotion userControlScrewTighteningZMotionScrewTighteningLowSpeed;
        private System.Windows.Forms.GroupBox groupBoxScrewTighteningZMotionScrewLoosenLowSpeed;
        private UserControlDriverZMotion userControlScrewTighteningZMotionScrewLoosenLowSpeed;
        private System.Windows.Forms.GroupBox groupBoxScrewTighteningZMotionScrewTighteningHighSpeed;
        private UserControlDriverZMotion userControlScrewTighteningZMotionScrewTighteningHighSpeed;
        private System.Windows.Forms.GroupBox groupBoxScrewTighteningZMotionScrewLoosenHighSpeed;
        private UserControlDriverZMotion userControlScrewTighteningZMotionScrewLoosenHighSpeed;

        /// <summary>
        /// 構築
        /// </summary>
        public UserControlDriverZMotions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ユーザコントロールの値を取得します。
        /// </summary>
        /// <returns>ドライバ降下／上昇情報</returns>
        /// <exception cref="System.Exception">ネジ締め上昇(高速)・ネジ締め降下(低速)・ネジ緩め上昇(高速)・ネジ緩め降下(低速)のいずれかの設定が不正です。</exception>
        public ScrewTighteningDriverDownUp GetValue()
        {
            // A new object is built on each call, so a failed read returns nothing rather than a
            // partly filled instance.
            ScrewTighteningDriverDownUp driverDownUp = new ScrewTighteningDriverDownUp();
            try
            {
                // The order of these blocks decides which error is shown: when several children
                // are invalid, only the first in this order is reported.
                driverDownUp.ScrewTighteningHighSpeed = userControlScrewTighteningZMotionScrewTighteningHighSpeed.GetValue();
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
                // The message becomes caption + ErrorString0122 + inner message; only the text
                // survives, because the new plain Exception does not keep the original as
                // InnerException.
                errorMessage = this.groupBoxScrewTighteningZMotionScrewTighteningHighSpeed.Text + Properties.Resources.ErrorString0122 + errorMessage;

                throw new Exception(errorMessage);
            }

            try
            {
                driverDownUp.ScrewTighteningLowSpeed = userControlScrewTighteningZMotionScrewTighteningLowSpeed.GetValue();
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
                errorMessage = this.groupBoxScrewTighteningZMotionScrewTighteningLowSpeed.Text + Properties.Resources.ErrorString0122 + errorMessage;

                throw new Exception(errorMessage);
            }

            try
            {
                driverDownUp.ScrewLoosenHighSpeed = userControlScrewTighteningZMotionScrewLoosenHighSpeed.GetValue();
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
                errorMessage = this.groupBoxScrewTighteningZMotionScrewLoosenHighSpeed.Text + Properties.Resources.ErrorString0122 + errorMessage;

                throw new Exception(errorMessage);
            }

            try
            {
                driverDownUp.ScrewLoosenLowSpeed = userControlScrewTighteningZMotionScrewLoosenLowSpeed.GetValue();
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
                errorMessage = this.groupBoxScrewTighteningZMotionScrewLoosenLowSpeed.Text + Properties.Resources.ErrorString0122 + errorMessage;

                throw new Exception(errorMessage);
            }
            return driverDownUp;
        }

        /// <summary>
        /// ユーザコントロールに値を設定します。
        /// </summary>
        /// <param name="driverDownUp">ドライバ降下／上昇情報</param>
        public void SetValue(ScrewTighteningDriverDownUp driverDownUp)
        {
            // A null driverDownUp throws NullReferenceException here, before any child is changed.
            userControlScrewTighteningZMotionScrewTighteningHighSpeed.SetValue(driverDownUp.ScrewTighteningHighSpeed);
            userControlScrewTighteningZMotionScrewTighteningLowSpeed.SetValue(driverDownUp.ScrewTighteningLowSpeed);
            userControlScrewTighteningZMotionScrewLoosenHighSpeed.SetValue(driverDownUp.ScrewLoosenHighSpeed);
            userControlScrewTighteningZMotionScrewLoosenLowSpeed.SetValue(driverDownUp.ScrewLoosenLowSpeed);
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Child controls are disposed by base.Dispose through the Controls collection;
            // components is only checked because InitializeComponent never assigns it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the high-speed boxes in row 0 and the low-speed boxes in row 1, with tightening
        /// in column 0 and loosening in column 1. Sizes and captions come from the resource file
        /// through ApplyResources, and layout stays suspended until every control is added.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlDriverZMotions));
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxScrewTighteningZMotionScrewTighteningLowSpeed = new System.Windows.Forms.GroupBox();
            this.userControlScrewTighteningZMotionScrewTighteningLowSpeed = new UserControlDriverZMotion();
            this.groupBoxScrewTighteningZMotionScrewLoosenLowSpeed = new System.Windows.Forms.GroupBox();
            this.userControlScrewTighteningZMotionScrewLoosenLowSpeed = new UserControlDriverZMotion();
            this.groupBoxScrewTighteningZMotionScrewTighteningHighSpeed = new System.Windows.Forms.GroupBox();
            this.userControlScrewTighteningZMotionScrewTighteningHighSpeed = new UserControlDriverZMotion();
            this.groupBoxScrewTighteningZMotionScrewLoosenHighSpeed = new System.Windows.Forms.GroupBox();
            this.userControlScrewTighteningZMotionScrewLoosenHighSpeed = new UserControlDriverZMotion();
            this.tableLayoutPanel13.SuspendLayout();
            this.groupBoxScrewTighteningZMotionScrewTighteningLowSpeed.SuspendLayout();
            this.groupBoxScrewTighteningZMotionScrewLoosenLowSpeed.SuspendLayout();
            this.groupBoxScrewTighteningZMotionScrewTighteningHighSpeed.SuspendLayout();
            this.groupBoxScrewTighteningZMotionScrewLoosenHighSpeed.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel13
            // 
            resources.ApplyResources(this.tableLayoutPanel13, "tableLayoutPanel13");
            this.tableLayoutPanel13.Controls.Add(this.groupBoxScrewTighteningZMotionScrewTighteningLowSpeed, 0, 1);
            this.tableLayoutPanel13.Controls.Add(this.groupBoxScrewTighteningZMotionScrewLoosenLowSpeed, 1, 1);
            this.tableLayoutPanel13.Controls.Add(this.groupBoxScrewTighteningZMotionScrewTighteningHighSpeed, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.groupBoxScrewTighteningZMotionScrewLoosenHighSpeed, 1, 0);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            // 
            // groupBoxScrewTighteningZMotionScrewTighteningLowSpeed
            // 
            resources.ApplyResources(this.groupBoxScrewTighteningZMotionScrewTighteningLowSpeed, "groupBoxScrewTighteningZMotionScrewTighteningLowSpeed");
            this.groupBoxScrewTighteningZMotionScrewTighteningLowSpeed.Controls.Add(this.userControlScrewTighteningZMotionScrewTighteningLowSpeed);
            this.groupBoxScrewTighteningZMotionScrewTighteningLowSpeed.Name = "groupBoxScrewTighteningZMotionScrewTighteningLowSpeed";
            this.groupBoxScrewTighteningZMotionScrewTighteningLowSpeed.TabStop = false;
            // 
            // userControlScrewTighteningZMotionScrewTighteningLowSpeed
            // 
            resources.ApplyResources(this.userControlScrewTighteningZMotionScrewTighteningLowSpeed, "userControlScrewTighteningZMotionScrewTighteningLowSpeed");
            this.userControlScrewTighteningZMotionScrewTighteningLowSpeed.Name = "userControlScrewTighteningZMotionScrewTighteningLowSpeed";
            // 
            // groupBoxScrewTighteningZMotionScrewLoosenLowSpeed
            // 
            resources.ApplyResources(this.groupBoxScrewTighteningZMotionScrewLoosenLowSpeed, "groupBoxScrewTighteningZMotionScrewLoosenLowSpeed");
            this.groupBoxScrewTighteningZMotionScrewLoosenLowSpeed.Controls.Add(this.userControlScrewTighteningZMotionScrewLoosenLowSpeed);
            this.groupBoxScrewTighteningZMotionScrewLoosenLowSpeed.Name = "groupBoxScrewTighteningZMotionScrewLoosenLowSpeed";
            this.groupBoxScrewTighteningZMotionScrewLoosenLowSpeed.TabStop = false;
            // 
            // userControlScrewTighteningZMotionScrewLoosenLowSpeed
            // 
            resources.ApplyResources(this.userControlScrewTighteningZMotionScrewLoosenLowSpeed, "userControlScrewTighteningZMotionScrewLoosenLowSpeed");
            this.userControlScrewTighteningZMotionScrewLoosenLowSpeed.Name = "userControlScrewTighteningZMotionScrewLoosenLowSpeed";
            // 
            // groupBoxScrewTighteningZMotionScrewTighteningHighSpeed
            // 
            resources.ApplyResources(this.groupBoxScrewTighteningZMotionScrewTighteningHighSpeed, "groupBoxScrewTighteningZMotionScrewTighteningHighSpeed");
            this.groupBoxScrewTighteningZMotionScrewTighteningHighSpeed.Controls.Add(this.userControlScrewTighteningZMotionScrewTighteningHighSpeed);
            this.groupBoxScrewTighteningZMotionScrewTighteningHighSpeed.Name = "groupBoxScrewTighteningZMotionScrewTighteningHighSpeed";
            this.groupBoxScrewTighteningZMotionScrewTighteningHighSpeed.TabStop = false;
            // 
            // userControlScrewTighteningZMotionScrewTighteningHighSpeed
            // 
            resources.ApplyResources(this.userControlScrewTighteningZMotionScrewTighteningHighSpeed, "userControlScrewTighteningZMotionScrewTighteningHighSpeed");
            this.userControlScrewTighteningZMotionScrewTighteningHighSpeed.Name = "userControlScrewTighteningZMotionScrewTighteningHighSpeed";
            // 
            // groupBoxScrewTighteningZMotionScrewLoosenHighSpeed
            // 
            resources.ApplyResources(this.groupBoxScrewTighteningZMotionScrewLoosenHighSpeed, "groupBoxScrewTighteningZMotionScrewLoosenHighSpeed");
            this.groupBoxScrewTighteningZMotionScrewLoosenHighSpeed.Controls.Add(this.userControlScrewTighteningZMotionScrewLoosenHighSpeed);
            this.groupBoxScrewTighteningZMotionScrewLoosenHighSpeed.Name = "groupBoxScrewTighteningZMotionScrewLoosenHighSpeed";
            this.groupBoxScrewTighteningZMotionScrewLoosenHighSpeed.TabStop = false;
            // 
            // userControlScrewTighteningZMotionScrewLoosenHighSpeed
            // 
            resources.ApplyResources(this.userControlScrewTighteningZMotionScrewLoosenHighSpeed, "userControlScrewTighteningZMotionScrewLoosenHighSpeed");
            this.userControlScrewTighteningZMotionScrewLoosenHighSpeed.Name = "userControlScrewTighteningZMotionScrewLoosenHighSpeed";
            // 
            // UserControlDriverZMotions
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel13);
            this.Name = "UserControlDriverZMotions";
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel13.PerformLayout();
            this.groupBoxScrewTighteningZMotionScrewTighteningLowSpeed.ResumeLayout(false);
            this.groupBoxScrewTighteningZMotionScrewTighteningLowSpeed.PerformLayout();
            this.groupBoxScrewTighteningZMotionScrewLoosenLowSpeed.ResumeLayout(false);
            this.groupBoxScrewTighteningZMotionScrewLoosenLowSpeed.PerformLayout();
            this.groupBoxScrewTighteningZMotionScrewTighteningHighSpeed.ResumeLayout(false);
            this.groupBoxScrewTighteningZMotionScrewTighteningHighSpeed.PerformLayout();
            this.groupBoxScrewTighteningZMotionScrewLoosenHighSpeed.ResumeLayout(false);
            this.groupBoxScrewTighteningZMotionScrewLoosenHighSpeed.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
