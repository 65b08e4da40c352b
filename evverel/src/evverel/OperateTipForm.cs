/*
 * A popup with a title, a content line and two optional buttons. Every constructor chains down to
 * the four-argument one, which builds the controls and sets visibility. The other constructors add
 * a sub-line, custom button texts, or close-button visibility. Confirm returns ConfirmResult,
 * which is Yes unless a derived form changes it. Cancel returns Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// 操作提示框：标题、内容，以及可选的“确定”“取消”按钮（确定为 Yes，取消为 Cancel）
    /// </summary>
    public class OperateTipForm : PopupFormBase
    {
        private XShadowButton btnTrue;
        private XShadowButton btnCancel;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="content">内容</param>
        /// <param name="btnTrue_disable">是否显示“确定”按钮</param>
        /// <param name="btnCancel_disable">是否显示“取消”按钮</param>
        public OperateTipForm(string title, string content, bool btnTrue_disable, bool btnCancel_disable)
        {
            this.InitializeComponent();
            this.lblHeadline.Text = title;
            this.lblTip.Text = content;
            // A true value shows the button and false hides it, for both flags.
            this.btnTrue.Visible = btnTrue_disable;
            this.btnCancel.Visible = btnCancel_disable;
        }

        /// <summary>
        /// 只有内容的提示框
        /// </summary>
        public OperateTipForm(string content, bool btnTrue_disable, bool btnCancel_disable)
            : this(string.Empty, content, btnTrue_disable, btnCancel_disable)
        {
        }

        /// <summary>
        /// 内容下另有一行说明（为空时不加）
        /// </summary>
        public OperateTipForm(string title, string content, string subContent, bool btnTrue_disable, bool btnCancel_disable)
            : this(title, string.IsNullOrEmpty(subContent) ? content : content + Environment.NewLine + subContent, btnTrue_disable, btnCancel_disable)
        {
        }

        /// <summary>
        /// 两个按钮都显示的提示框；按钮文字为空时用默认的“确定”“取消”
        /// </summary>
        public OperateTipForm(string title, string content, string btnTrueText, string btnCancelText)
            : this(title, content, true, true)
        {
            // A null or empty text keeps the default 确定 or 取消 label.
            if (!string.IsNullOrEmpty(btnTrueText))
                this.btnTrue.Text = btnTrueText;
            if (!string.IsNullOrEmpty(btnCancelText))
                this.btnCancel.Text = btnCancelText;
        }

        /// <param name="isShowClose">是否显示标题栏的关闭按钮</param>
        public OperateTipForm(string title, string content, string btnTrueText, string btnCancelText, bool isShowClose)
            : this(title, content, btnTrueText, btnCancelText)
        {
            // Shows or hides the title-bar close button inherited from the base form.
            this.xCloseBtn1.Visible = isShowClose;
        }

        /// <summary>
        /// 确定按钮给出的结果（提示框的调用者都读 Yes；打印机设置提示的调用者读 OK）
        /// </summary>
        protected DialogResult ConfirmResult = DialogResult.Yes;

        private void btnTrue_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it, so no Close call is
            // needed.
            base.DialogResult = this.ConfirmResult;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel is returned regardless of ConfirmResult.
            base.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.btnTrue = new XShadowButton();
            this.btnCancel = new XShadowButton();
            this.panelContent.SuspendLayout();
            this.SuspendLayout();
            // btnTrue
            this.btnTrue.Location = new Point(150, 110);
            this.btnTrue.Name = "btnTrue";
            this.btnTrue.Size = new Size(80, 28);
            this.btnTrue.Text = "确定";
            this.btnTrue.Click += new EventHandler(this.btnTrue_Click);
            SetControlStyle.SetNewBlueButtonStyle(this.btnTrue, false);
            // btnCancel
            this.btnCancel.Location = new Point(245, 110);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 28);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            SetControlStyle.SetWhiteBackAndGrayForeButtonStyle(this.btnCancel);
            // OperateTipForm
            this.panelContent.Controls.Add(this.btnTrue);
            this.panelContent.Controls.Add(this.btnCancel);
            this.Name = "OperateTipForm";
            this.panelContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
