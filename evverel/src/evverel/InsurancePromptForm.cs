/*
 * Shows a consent prompt whose text depends on isLiability, covering either liability or cargo
 * insurance. Agree sets DialogResult to OK and Disagree sets it to Cancel, and each handler then
 * closes the form explicitly.
 */
namespace evverel
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 投保提示：请客户确认投保信息（同意 OK、不同意 Cancel）；isLiability 为责任险的提示
    /// </summary>
    public class InsurancePromptForm : PopupContentForm
    {
        private Label lblPrompt;
        private Button btnAgree;
        private Button btnDisagree;

        public InsurancePromptForm(bool isLiability)
        {
            this.InitializeComponent();
            this.lblPrompt.Text = isLiability ? "请确认承运人责任险的投保信息，同意后继续。" : "请确认货物运输险的投保信息与保险金额，同意后继续。";
        }

        private void btnAgree_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void btnDisagree_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void InitializeComponent()
        {
            this.lblPrompt = new Label();
            this.btnAgree = new Button();
            this.btnDisagree = new Button();
            base.SuspendLayout();
            this.lblPrompt.Location = new Point(20, 45);
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.Size = new Size(360, 90);
            this.btnAgree.Location = new Point(90, 150);
            this.btnAgree.Name = "btnAgree";
            this.btnAgree.Size = new Size(100, 28);
            this.btnAgree.Text = "同意";
            this.btnAgree.Click += new EventHandler(this.btnAgree_Click);
            this.btnDisagree.Location = new Point(210, 150);
            this.btnDisagree.Name = "btnDisagree";
            this.btnDisagree.Size = new Size(100, 28);
            this.btnDisagree.Text = "不同意";
            this.btnDisagree.Click += new EventHandler(this.btnDisagree_Click);
            base.ClientSize = new Size(400, 200);
            base.Controls.Add(this.lblPrompt);
            base.Controls.Add(this.btnAgree);
            base.Controls.Add(this.btnDisagree);
            base.Name = "InsurancePromptForm";
            base.StartPosition = FormStartPosition.CenterParent;
            base.StyleType = EnumPoupFormStyleType.INSURANCE;
            base.ResumeLayout(false);
        }
    }
}
