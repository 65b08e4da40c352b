/*
 * Popup that shows one insurance policy. On load it requests either the freight or the liability
 * policy by policy number, and the reply fills a single label with the number, insured party, sum
 * insured and premium. A print button opens a modal print form, and the close button closes the
 * popup.
 */
namespace evverel
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;

    /// <summary>
    /// 保单查看：按保单号从服务器取货运险（isFreight）或责任险保单，显示保单号、被保险人、保险金额和保费；
    /// 可打开保单打印
    /// </summary>
    public class ResponsibleInsuranceBillForm : PopupContentForm, IMessageControl
    {
        private readonly bool m_isFreight;
        private readonly string m_policyId;
        private readonly string m_policyNumber;
        private Label lblPolicy;
        private Button btnPrint;
        private Button btnClose;

        public ResponsibleInsuranceBillForm(bool isFreight, string policyId, string policyNumber)
        {
            this.m_isFreight = isFreight;
            this.m_policyId = policyId;
            this.m_policyNumber = policyNumber;
            this.InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.lblPolicy.Text = string.Format("保单号：{0}", this.m_policyNumber);
            // Lookup is by policy number, not by policy id; the id only appears in the not-found
            // text.
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, this.m_isFreight ? EnumUIDataType.GetFreightInsurancePolicy : EnumUIDataType.GetLiabilityInsurancePolicy, this, this.m_policyNumber));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            // A failed status or an empty payload shows a not-found message instead of policy
            // details.
            if (msg.Resut != 200 || msg.ContactObj == null)
            {
                this.lblPolicy.Text = string.Format("保单号：{0}（保单ID {1}）未找到", this.m_policyNumber, this.m_policyId);
                return;
            }
            // The payload type, not m_isFreight, chooses the layout: a freight policy adds a line
            // for the consignment note number.
            FreightInsurancePolicyDTO freight = msg.ContactObj as FreightInsurancePolicyDTO;
            LiabilityInsurancePolicyDTO liability = msg.ContactObj as LiabilityInsurancePolicyDTO;
            this.lblPolicy.Text = freight != null
                ? string.Format("保单号：{0}\r\n运单号：{1}\r\n被保险人：{2}\r\n保险金额：{3}元\r\n保费：{4}元", freight.PolicyNumber, freight.ConsignmentNoteNumber, freight.Ins_name, freight.Total_insured_amount, freight.Total_premium)
                : string.Format("保单号：{0}\r\n被保险人：{1}\r\n保险金额：{2}元\r\n保费：{3}元", liability.PolicyNumber, liability.Ins_name, liability.Total_insured_amount, liability.Total_premium);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The print form is shown modally over this popup and disposed when it closes.
            using (WarrantyPrintForm print = new WarrantyPrintForm())
            {
                print.StartPosition = FormStartPosition.CenterParent;
                print.ShowDialog(this);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void InitializeComponent()
        {
            this.lblPolicy = new Label();
            this.btnPrint = new Button();
            this.btnClose = new Button();
            base.SuspendLayout();
            this.lblPolicy.Location = new Point(20, 45);
            this.lblPolicy.Name = "lblPolicy";
            this.lblPolicy.Size = new Size(360, 110);
            this.btnPrint.Location = new Point(90, 165);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(100, 28);
            this.btnPrint.Text = "打印保单";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.btnClose.Location = new Point(210, 165);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 28);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            base.ClientSize = new Size(400, 210);
            base.Controls.Add(this.lblPolicy);
            base.Controls.Add(this.btnPrint);
            base.Controls.Add(this.btnClose);
            base.Name = "ResponsibleInsuranceBillForm";
            base.StartPosition = FormStartPosition.CenterParent;
            base.StyleType = EnumPoupFormStyleType.INSURANCE;
            base.ResumeLayout(false);
        }
    }
}
