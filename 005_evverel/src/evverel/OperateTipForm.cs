using System;
using System.Drawing;
using System.Windows.Forms;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// 操作提示框：一到两行提示文字，“是”按钮返回 DialogResult.Yes，“否”按钮返回 DialogResult.No；
    /// 两个按钮都不显示时只能用标题栏的关闭按钮关闭。
    /// </summary>
    public class OperateTipForm : PopupFormBase
    {
        private Label lblTip2;
        private XShadowButton btnYes;
        private XShadowButton btnNo;

        /// <summary>
        /// 一行提示
        /// </summary>
        /// <param name="btnTrue_disable">显示“是”按钮</param>
        /// <param name="btnCancel_disable">显示“否”按钮</param>
        public OperateTipForm(string tip, bool btnTrue_disable, bool btnCancel_disable)
            : this(tip, null, btnTrue_disable, btnCancel_disable)
        {
        }

        /// <summary>
        /// 两行提示
        /// </summary>
        /// <param name="btnTrue_disable">显示“是”按钮</param>
        /// <param name="btnCancel_disable">显示“否”按钮</param>
        public OperateTipForm(string tip, string tip2, bool btnTrue_disable, bool btnCancel_disable)
        {
            this.InitializeComponent();
            this.lblTip.Text = tip;
            this.lblTip2.Text = tip2;
            this.btnYes.Visible = btnTrue_disable;
            this.btnNo.Visible = btnCancel_disable;
            this.PlaceButtons();
        }

        /// <summary>
        /// 标题和两行提示
        /// </summary>
        public OperateTipForm(string headline, string tip, string tip2, bool btnTrue_disable, bool btnCancel_disable)
            : this(tip, tip2, btnTrue_disable, btnCancel_disable)
        {
            if (!string.IsNullOrEmpty(headline))
            {
                this.lblHeadline.Text = headline;
            }
        }

        /// <summary>
        /// 两行提示和“是”“否”两个按钮（按钮文字为空时用默认文字）
        /// </summary>
        public OperateTipForm(string tip, string tip2, string yesText, string noText)
            : this(tip, tip2, yesText, noText, true)
        {
        }

        /// <summary>
        /// 两行提示、“是”按钮，btnCancel_disable 为 true 时还有“否”按钮
        /// </summary>
        public OperateTipForm(string tip, string tip2, string yesText, string noText, bool btnCancel_disable)
            : this(tip, tip2, true, btnCancel_disable)
        {
            if (!string.IsNullOrEmpty(yesText))
            {
                this.btnYes.Text = yesText;
            }
            if (!string.IsNullOrEmpty(noText))
            {
                this.btnNo.Text = noText;
            }
        }

        /// <summary>
        /// 显示的按钮在底部居中排开
        /// </summary>
        private void PlaceButtons()
        {
            int gap = 20;
            int width = (this.btnYes.Visible ? this.btnYes.Width : 0) + (this.btnNo.Visible ? this.btnNo.Width : 0)
                + (this.btnYes.Visible && this.btnNo.Visible ? gap : 0);
            int left = (this.ClientSize.Width - width) / 2;
            if (this.btnYes.Visible)
            {
                this.btnYes.Left = left;
                left += this.btnYes.Width + gap;
            }
            this.btnNo.Left = left;
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }

        private void InitializeComponent()
        {
            this.lblTip2 = new Label();
            this.btnYes = new XShadowButton();
            this.btnNo = new XShadowButton();
            this.panelContent.SuspendLayout();
            this.panelTipContent.SuspendLayout();
            this.SuspendLayout();
            // lblHeadline
            this.lblHeadline.Text = "操作提示";
            // panelTipContent
            this.panelTipContent.Controls.Add(this.lblTip2);
            // lblTip
            this.lblTip.AutoSize = false;
            this.lblTip.Location = new Point(4, 4);
            this.lblTip.Size = new Size(272, 34);
            // lblTip2
            this.lblTip2.Location = new Point(4, 38);
            this.lblTip2.Name = "lblTip2";
            this.lblTip2.Size = new Size(272, 32);
            // panelContent
            this.panelContent.Controls.Add(this.btnYes);
            this.panelContent.Controls.Add(this.btnNo);
            // btnYes
            this.btnYes.Location = new Point(100, 112);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new Size(62, 22);
            this.btnYes.Text = "是";
            this.btnYes.Click += new EventHandler(this.btnYes_Click);
            // btnNo
            this.btnNo.Location = new Point(182, 112);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new Size(62, 22);
            this.btnNo.Text = "否";
            this.btnNo.Click += new EventHandler(this.btnNo_Click);
            // OperateTipForm
            this.ClientSize = new Size(343, 180);
            this.Name = "OperateTipForm";
            this.panelTipContent.ResumeLayout(false);
            this.panelContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
