/*
 * A popup shows one notice in a label, with OK and Cancel buttons that set the matching
 * DialogResult and close the form. All three constructors end in the string constructor, which
 * builds the controls before setting the label. The fee constructor formats the amount into the
 * sentence, adding a prefix for advance orders. For example, 12.5 with isAdvanceRight true gives
 * "预约单投保，保费 12.5 元，…".
 */
namespace evverel
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 投保须知：付款前告知保费（确定 OK、取消 Cancel）；也用来看服务条款（"ServiceItems"），
    /// 或在未出单时确认放弃投保
    /// </summary>
    public class NoticeInsForm : PopupContentForm
    {
        /// <summary>投保单上货物名称、件数、重量（数值、单位）、体积、包装的每段格式，段间以“/”隔开</summary>
        public static string goodsStr = "{0}/";
        public static string quantityStr = "{0}/";
        public static string weightStr = "{0}{1}/";
        public static string volumeStr = "{0}/";
        public static string packageStr = "{0}/";

        private Label lblNotice;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// 未出单就关闭保险单时确认放弃
        /// </summary>
        public NoticeInsForm()
            : this("放弃本次投保？")
        {
        }

        /// <summary>
        /// 付款前的须知：本次保费 insuranceMoney 元；isAdvanceRight 为预约单投保
        /// </summary>
        public NoticeInsForm(decimal insuranceMoney, bool isAdvanceRight)
            : this(string.Format("{0}保费 {1} 元，确定后从保险账户扣款并提交保险公司。", isAdvanceRight ? "预约单投保，" : string.Empty, insuranceMoney))
        {
        }

        /// <summary>
        /// 显示一段须知（"ServiceItems" 为服务条款）
        /// </summary>
        public NoticeInsForm(string notice)
        {
            this.InitializeComponent();
            // Only the exact text "ServiceItems" is swapped for the fixed terms sentence; any
            // other string is shown as given.
            this.lblNotice.Text = notice == "ServiceItems" ? "保险服务条款：以保险公司出具的保险单及条款为准。" : notice;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The caller reads OK from the return value of ShowDialog.
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void InitializeComponent()
        {
            this.lblNotice = new Label();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            base.SuspendLayout();
            this.lblNotice.Location = new Point(20, 45);
            this.lblNotice.Name = "lblNotice";
            this.lblNotice.Size = new Size(360, 90);
            this.btnOK.Location = new Point(90, 150);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(100, 28);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(210, 150);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 28);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            base.ClientSize = new Size(400, 200);
            base.Controls.Add(this.lblNotice);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.btnCancel);
            base.Name = "NoticeInsForm";
            base.StartPosition = FormStartPosition.CenterParent;
            base.StyleType = EnumPoupFormStyleType.INSURANCE;
            base.ResumeLayout(false);
        }
    }
}
