/*
 * Shows a one-button notice popup on top of PopupFormBase, whose inherited header and content
 * panels are filled in by InitializeComponent. The message constructor chains to the parameterless
 * one, so the controls exist before the label text is replaced. The close button only closes the
 * form.
 */
using System;
using System.Windows.Forms;

namespace evverel
{
    /// <summary>
    /// 保存预约病人单提示
    /// </summary>
    public class SaveAppointmentTipForm : PopupFormBase
    {
        /// <summary>
        /// 设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 消息内容标签
        /// </summary>
        private System.Windows.Forms.Label lblMessage;

        /// <summary>
        /// 关闭按钮
        /// </summary>
        private ee56ControlLib.XShadowButton btnClose;

        /// <summary>
        /// 构造函数
        /// </summary>
        public SaveAppointmentTipForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="msg">消息内容</param>
        public SaveAppointmentTipForm(string msg)
            : this()
        {
            // lblMessage is created by InitializeComponent through this(), and its designer text
            // "lblMessage" is replaced here.
            this.lblMessage.Text = msg;
        }

        /// <summary>
        /// 关闭按钮事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void BtnCloseClick(object sender, EventArgs e)
        {
            // No DialogResult is set, so a modal caller gets Cancel when the form closes.
            this.Close();
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so only the base cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化界面控件
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnClose = new ee56ControlLib.XShadowButton();
            this.panelHeader.SuspendLayout();
            this.panelTipContent.SuspendLayout();
            this.panelContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xCloseBtn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeadline
            // 
            this.lblHeadline.Size = new System.Drawing.Size(52, 16);
            this.lblHeadline.Text = "提示";
            // 
            // lblTip
            // 
            this.lblTip.Size = new System.Drawing.Size(261, 16);
            this.lblTip.Text = "预约病人单保存提示";
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.btnClose);
            this.panelContent.Controls.Add(this.lblMessage);
            this.panelContent.Controls.SetChildIndex(this.lblMessage, 0);
            this.panelContent.Controls.SetChildIndex(this.pictureBox1, 0);
            this.panelContent.Controls.SetChildIndex(this.btnClose, 0);
            // 
            // xCloseBtn1
            // 
            this.xCloseBtn1.Location = new System.Drawing.Point(354, 5);
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(109, 45);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(96, 16);
            this.lblMessage.TabIndex = 2;
            this.lblMessage.Text = "lblMessage";
            // 
            // btnClose
            // 
            this.btnClose.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
            this.btnClose.BottomColor = System.Drawing.Color.FromArgb(188, 226, 232);
            this.btnClose.ButtonImage = null;
            this.btnClose.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnClose.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnClose.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnClose.LeftOrRight = false;
            this.btnClose.Location = new System.Drawing.Point(151, 111);
            this.btnClose.Name = "btnClose";
            this.btnClose.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
            this.btnClose.SelectBottomColor = System.Drawing.Color.FromArgb(230, 248, 251);
            this.btnClose.SelectFontColor = System.Drawing.Color.Empty;
            this.btnClose.SelectTopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnClose.Size = new System.Drawing.Size(49, 19);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "关闭";
            this.btnClose.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.BtnCloseClick);
            // 
            // SaveAppointmentTipForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(343, 225);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "SaveAppointmentTipForm";
            this.Text = "SaveAppointmentTipForm";
            this.TopMost = false;
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.panelTipContent.ResumeLayout(false);
            this.panelTipContent.PerformLayout();
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xCloseBtn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
