namespace evverel
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 太平洋保险的投保声明：按险种显示，接受 Yes、不接受 No
    /// </summary>
    public class CPICInsurancepolicyForm : PopupContentForm
    {
        /// <summary>险种</summary>
        public enum TypeofInsurance
        {
            /// <summary>货物运输险</summary>
            CargoInsurance,
        }

        private Label lblPolicy;
        private Button btnYes;
        private Button btnNo;

        public CPICInsurancepolicyForm(TypeofInsurance type)
        {
            this.InitializeComponent();
            this.lblPolicy.Text = type == TypeofInsurance.CargoInsurance ? "投保声明：投保人已阅读货物运输保险条款，了解责任免除与免赔约定。" : string.Empty;
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Yes;
            base.Close();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.No;
            base.Close();
        }

        private void InitializeComponent()
        {
            this.lblPolicy = new Label();
            this.btnYes = new Button();
            this.btnNo = new Button();
            base.SuspendLayout();
            this.lblPolicy.Location = new Point(20, 45);
            this.lblPolicy.Name = "lblPolicy";
            this.lblPolicy.Size = new Size(360, 90);
            this.btnYes.Location = new Point(90, 150);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new Size(100, 28);
            this.btnYes.Text = "接受";
            this.btnYes.Click += new EventHandler(this.btnYes_Click);
            this.btnNo.Location = new Point(210, 150);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new Size(100, 28);
            this.btnNo.Text = "不接受";
            this.btnNo.Click += new EventHandler(this.btnNo_Click);
            base.ClientSize = new Size(400, 200);
            base.Controls.Add(this.lblPolicy);
            base.Controls.Add(this.btnYes);
            base.Controls.Add(this.btnNo);
            base.Name = "CPICInsurancepolicyForm";
            base.StartPosition = FormStartPosition.CenterParent;
            base.StyleType = EnumPoupFormStyleType.INSURANCE;
            base.ResumeLayout(false);
        }
    }
}
