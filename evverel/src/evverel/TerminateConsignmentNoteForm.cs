/*
 * Popup form that collects a remark and two optional fees, checks them, and sends the termination
 * request through the MessageService queue. The reply arrives later in HandleRecievedMsg through
 * IMessageControl. The request carries the note ID, the trimmed remark, both fees (null when left
 * blank) and a StaffDTO built from StaticDatas. The OK button stays disabled from sending until a
 * reply of any kind arrives.
 */
namespace evverel
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;

    /// <summary>
    /// 终止运单：填终止备注、终止接货费与其他费用，交服务器终止；终止成功时以 DialogResult.Yes 关闭
    /// </summary>
    public class TerminateConsignmentNoteForm : PopupContentForm, IMessageControl
    {
        private readonly string m_ConsignmentNoteId;
        private Label lblFreightInsurance;
        private Label lblFees;
        private TextBox txtRemark;
        private TextBox txtPickUpFee;
        private TextBox txtOtherFee;
        private Button btnOk;

        /// <param name="consignmentNoteId">运单ID</param>
        /// <param name="freightInsurance">运单的货运险金额（文本）</param>
        public TerminateConsignmentNoteForm(string consignmentNoteId, string freightInsurance)
        {
            this.m_ConsignmentNoteId = consignmentNoteId;
            this.InitializeComponent();
            this.lblTitle.Text = "终止运单";
            this.lblFreightInsurance.Text = "货运险：" + freightInsurance;
        }

        /// <summary>
        /// 费用为空是没有；不是金额时提示并不提交
        /// </summary>
        private bool TryGetFee(TextBox box, out decimal? fee)
        {
            // Blank text returns true with a null fee. A negative number or non-number moves focus
            // to the box, shows the error tip and returns false. For example, "12.5" gives 12.5,
            // and "-1" is rejected.
            decimal value;
            fee = null;
            if (string.IsNullOrWhiteSpace(box.Text))
            {
                return true;
            }
            if (decimal.TryParse(box.Text.Trim(), out value) && value >= 0)
            {
                fee = value;
                return true;
            }
            box.Focus();
            DataProcessing.ShowErrorTips(string.Empty, EnumUIDataType.TerminatedConsignmentNote, 400, null, this);
            return false;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            decimal? pickUpFee, otherFee;
            // Uses short-circuit evaluation: if the pickup fee fails, the other fee is not
            // checked, so only the first bad box gets focus and a single tip.
            if (!this.TryGetFee(this.txtPickUpFee, out pickUpFee) || !this.TryGetFee(this.txtOtherFee, out otherFee))
            {
                return;
            }
            StaffDTO staff = new StaffDTO
            {
                CompanyUserId = StaticDatas.CompanyUserId,
                StationId = StaticDatas.InputStationId,
                StationName = StaticDatas.InputStationName,
                StaffId = StaticDatas.StaffId,
                StaffName = StaticDatas.StaffName,
                StaffEeid = StaticDatas.StaffEeId,
            };
            // Disabled so a second click cannot send a duplicate request before the reply arrives.
            this.btnOk.Enabled = false;
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.TerminatedConsignmentNote, this, new object[] { this.m_ConsignmentNoteId, this.txtRemark.Text.Trim(), pickUpFee, otherFee, staff }));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            this.btnOk.Enabled = true;
            // Only result 200 closes the form. Any other result shows the message's own error tips
            // and leaves the form open with its inputs kept for correction.
            if (msg.Resut == 200)
            {
                // Yes tells the form that opened this one that the termination succeeded.
                this.DialogResult = DialogResult.Yes;
                this.Close();
                return;
            }
            DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg, this);
        }

        private void InitializeComponent()
        {
            this.lblFreightInsurance = new Label();
            this.lblFees = new Label();
            this.txtRemark = new TextBox();
            this.txtPickUpFee = new TextBox();
            this.txtOtherFee = new TextBox();
            this.btnOk = new Button();
            this.SuspendLayout();
            // lblFreightInsurance
            this.lblFreightInsurance.Location = new Point(20, 40);
            this.lblFreightInsurance.Name = "lblFreightInsurance";
            this.lblFreightInsurance.Size = new Size(320, 22);
            // txtRemark
            this.txtRemark.Location = new Point(20, 70);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(320, 60);
            // lblFees
            this.lblFees.Location = new Point(20, 134);
            this.lblFees.Name = "lblFees";
            this.lblFees.Size = new Size(320, 18);
            this.lblFees.Text = "终止接货费                          其他费用";
            // txtPickUpFee
            this.txtPickUpFee.Location = new Point(20, 154);
            this.txtPickUpFee.Name = "txtPickUpFee";
            this.txtPickUpFee.Size = new Size(150, 22);
            // txtOtherFee
            this.txtOtherFee.Location = new Point(190, 154);
            this.txtOtherFee.Name = "txtOtherFee";
            this.txtOtherFee.Size = new Size(150, 22);
            // btnOk
            this.btnOk.Location = new Point(130, 190);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(100, 30);
            this.btnOk.Text = "确定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // TerminateConsignmentNoteForm
            this.ClientSize = new Size(360, 240);
            this.Controls.Add(this.lblFreightInsurance);
            this.Controls.Add(this.lblFees);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.txtPickUpFee);
            this.Controls.Add(this.txtOtherFee);
            this.Controls.Add(this.btnOk);
            this.Name = "TerminateConsignmentNoteForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
