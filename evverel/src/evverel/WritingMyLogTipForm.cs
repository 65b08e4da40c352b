/*
 * A confirmation popup whose two buttons set DialogResult to Yes or No and then close it, so a
 * caller using ShowDialog can read the choice from the result.
 */
namespace evverel
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using ee56ControlLib;

    /// <summary>
    /// 我的日志：写了一半的日志将不保存，是否离开（是 Yes，否 No）
    /// </summary>
    public class WritingMyLogTipForm : PopupFormBase
    {
        private Label lblMessage;
        private XShadowButton btnYes;
        private XShadowButton btnNo;

        public WritingMyLogTipForm()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.btnYes = new XShadowButton();
            this.btnNo = new XShadowButton();
            this.panelContent.SuspendLayout();
            base.SuspendLayout();
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new Point(99, 38);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Text = "日志还没有保存，确定离开吗？";
            this.btnYes.Location = new Point(91, 112);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new Size(45, 19);
            this.btnYes.Text = "是";
            this.btnYes.Click += new EventHandler(this.btnYes_Click);
            this.btnNo.Location = new Point(197, 112);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new Size(45, 19);
            this.btnNo.Text = "否";
            this.btnNo.Click += new EventHandler(this.btnNo_Click);
            this.panelContent.Controls.Add(this.btnNo);
            this.panelContent.Controls.Add(this.btnYes);
            this.panelContent.Controls.Add(this.lblMessage);
            base.ClientSize = new Size(343, 225);
            base.Name = "WritingMyLogTipForm";
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            base.ResumeLayout(false);
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close so that ShowDialog returns this value.
            base.DialogResult = DialogResult.No;
            base.Close();
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Yes;
            base.Close();
        }
    }
}
