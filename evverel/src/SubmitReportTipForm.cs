/*
 * Asks whether to submit a report. The caller passes the prompt text, shows the form modally and
 * reads DialogResult. The 确定 button sets that result to Yes and the 不提交 button sets it to No, and
 * each then closes the form.
 */
using System;
using System.Windows.Forms;

namespace evverel
{
    /// <summary>
    /// 提交报告单提示
    /// </summary>
    public class SubmitReportTipForm : PopupFormBase
    {
        /// <summary>
        /// 设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 提示内容标签
        /// </summary>
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// 不提交按钮
        /// </summary>
        private ee56ControlLib.XShadowButton btnCancel;

        /// <summary>
        /// 确定按钮
        /// </summary>
        private ee56ControlLib.XShadowButton btnAccept;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="text">提交报告单提示</param>
        public SubmitReportTipForm(string text)
        {
            this.InitializeComponent();
            // label1 exists only after InitializeComponent, so this assignment has to come second.
            // Its designer text "label1" is replaced here, and AutoSize lets the label widen to
            // fit the text.
            this.label1.Text = text;
        }

        /// <summary>
        /// 确定按钮事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void AcceptButtonClick(object sender, EventArgs e)
        {
            // DialogResult is set before Close, so ShowDialog returns Yes rather than Cancel.
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        /// <summary>
        /// 不提交按钮事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void BtnCancelClick(object sender, EventArgs e)
        {
            // This sets No for the same reason, and the caller can then tell a refusal apart from
            // any other way of closing.
            this.DialogResult = System.Windows.Forms.DialogResult.No;
            this.Close();
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so the guard skips it and only
            // the base cleanup runs.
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
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new ee56ControlLib.XShadowButton();
            this.btnAccept = new ee56ControlLib.XShadowButton();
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
            this.lblTip.Size = new System.Drawing.Size(55, 16);
            this.lblTip.Text = "提示信息";
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.label1);
            this.panelContent.Controls.Add(this.btnCancel);
            this.panelContent.Controls.Add(this.btnAccept);
            this.panelContent.Controls.SetChildIndex(this.pictureBox1, 0);
            this.panelContent.Controls.SetChildIndex(this.btnAccept, 0);
            this.panelContent.Controls.SetChildIndex(this.btnCancel, 0);
            this.panelContent.Controls.SetChildIndex(this.label1, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(82, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "label1";
            // 
            // btnCancel
            // 
            this.btnCancel.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
            this.btnCancel.BottomColor = System.Drawing.Color.FromArgb(188, 226, 232);
            this.btnCancel.ButtonImage = null;
            this.btnCancel.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnCancel.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnCancel.LeftOrRight = false;
            this.btnCancel.Location = new System.Drawing.Point(193, 113);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
            this.btnCancel.SelectBottomColor = System.Drawing.Color.FromArgb(230, 248, 251);
            this.btnCancel.SelectFontColor = System.Drawing.Color.Empty;
            this.btnCancel.SelectTopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnCancel.Size = new System.Drawing.Size(49, 19);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "不提交";
            this.btnCancel.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
            // 
            // btnAccept
            // 
            this.btnAccept.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
            this.btnAccept.BottomColor = System.Drawing.Color.FromArgb(188, 226, 232);
            this.btnAccept.ButtonImage = null;
            this.btnAccept.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnAccept.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnAccept.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnAccept.LeftOrRight = false;
            this.btnAccept.Location = new System.Drawing.Point(89, 113);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
            this.btnAccept.SelectBottomColor = System.Drawing.Color.FromArgb(230, 248, 251);
            this.btnAccept.SelectFontColor = System.Drawing.Color.Empty;
            this.btnAccept.SelectTopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnAccept.Size = new System.Drawing.Size(49, 19);
            this.btnAccept.TabIndex = 6;
            this.btnAccept.Text = "确定";
            this.btnAccept.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.AcceptButtonClick);
            // 
            // SubmitReportTipForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CanMove = false;
            this.ClientSize = new System.Drawing.Size(343, 225);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "SubmitReportTipForm";
            this.Text = "SubmitReportTipForm";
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
