/*
 * Popup form in the INSURANCE style that shows fixed insurance clause text in a read-only,
 * vertically scrolling box, with a button that closes it.
 */
namespace evverel
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 货物运输保险条款的阅读窗体（只读，关闭即返回）
    /// </summary>
    public class InsArticleReadForm : PopupContentForm
    {
        private TextBox txtArticle;
        private Button btnClose;

        public InsArticleReadForm()
        {
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void InitializeComponent()
        {
            this.txtArticle = new TextBox();
            this.btnClose = new Button();
            base.SuspendLayout();
            this.txtArticle.Location = new Point(15, 40);
            this.txtArticle.Multiline = true;
            this.txtArticle.Name = "txtArticle";
            this.txtArticle.ReadOnly = true;
            this.txtArticle.ScrollBars = ScrollBars.Vertical;
            this.txtArticle.Size = new Size(470, 210);
            this.txtArticle.Text = "货物运输保险条款：保险责任、责任免除、保险金额、赔偿处理以保险公司出具的保险单及条款为准。";
            this.btnClose.Location = new Point(200, 262);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 28);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            base.ClientSize = new Size(500, 300);
            base.Controls.Add(this.txtArticle);
            base.Controls.Add(this.btnClose);
            base.Name = "InsArticleReadForm";
            base.StyleType = EnumPoupFormStyleType.INSURANCE;
            base.ResumeLayout(false);
        }
    }
}
