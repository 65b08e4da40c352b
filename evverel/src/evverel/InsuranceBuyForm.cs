/*
 * Buys liability insurance for a pick-up appointment note. The insured amount is the note's total
 * freight insurance, and the premium comes from a per-mille rate the user types. Each change to
 * the rate text recomputes the premium label through GetPremium. A click recomputes the premium,
 * writes it into the note as LiabilityInsuranceFee and sends the note through
 * OperatePickUpNote.AddPickUpAppointmentNote. When the completion callback gets a non-null result,
 * the policy id and premium are exposed as properties and the dialog closes with OK.
 */
namespace evverel
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using ee56ControlLib;
    using EvveRel.Application.MainBoundedContext.DTO;
    using galdalor.Client.BLL.Operate;

    /// <summary>
    /// 为提货投责任险：保额为运单保价，按输入的费率（‰）算出保费，投保成功为 OK，带回保单ID和保费
    /// </summary>
    public class InsuranceBuyForm : PopupFormBase
    {
        /// <summary>
        /// This is the caller's own note object; btnBuy_Click writes the premium into it, so the
        /// caller sees that change.
        /// </summary>
        private readonly PickUpAppointmentNoteDTO m_note;
        private XTextBox txtRate;
        private Label lblPremium;
        private XShadowButton btnBuy;

        /// <summary>
        /// 保单ID
        /// </summary>
        public string LiabilityInsurancePolicyId { get; private set; }

        /// <summary>
        /// 保费
        /// </summary>
        public decimal Total_premium { get; private set; }

        /// <param name="pickUpAppointmentNote">提货预约单</param>
        /// <param name="isAppointment">保存预约时投保（否则为调度时）</param>
        public InsuranceBuyForm(PickUpAppointmentNoteDTO pickUpAppointmentNote, bool isAppointment)
        {
            this.m_note = pickUpAppointmentNote;
            this.InitializeComponent();
            this.lblHeadline.Text = isAppointment ? "预约投保" : "调度投保";
            this.lblTip.Text = string.Format("运单{0}，保额{1}元", pickUpAppointmentNote.ConsignmentNoteNumber, pickUpAppointmentNote.TotalFreightInsurance.GetValueOrDefault());
        }

        /// <summary>
        /// 保费 = 保额 × 费率 / 1000，保留两位小数；费率不是非负数时为 null
        /// </summary>
        public decimal? GetPremium()
        {
            decimal rate;
            // Rejects text that does not parse and rejects negative rates; zero is accepted and
            // gives a zero premium.
            if (!decimal.TryParse(this.txtRate.Text.Trim(), out rate) || rate < 0)
            {
                return null;
            }
            // Example: an insured amount of 20000 at rate 1.5 gives 20000 × 1.5 / 1000 = 30.00. A
            // missing insured amount counts as 0.
            return Math.Round(this.m_note.TotalFreightInsurance.GetValueOrDefault() * rate / 1000m, 2);
        }

        private void txtRate_TextChanged(object sender, EventArgs e)
        {
            decimal? premium = this.GetPremium();
            this.lblPremium.Text = premium.HasValue ? string.Format("保费：{0}元", premium) : "保费：";
        }

        private void btnBuy_Click(object sender, EventArgs e)
        {
            decimal? premium = this.GetPremium();
            if (!premium.HasValue)
            {
                this.lblPremium.Text = "请输入费率！";
                return;
            }
            // The button stays disabled until the callback runs, so a second click cannot send
            // another request before then.
            this.btnBuy.Enabled = false;
            this.m_note.LiabilityInsuranceFee = premium;
            OperatePickUpNote op = new OperatePickUpNote();
            // On a null result the button is re-enabled and the dialog stays open, but the note
            // keeps the premium already written to LiabilityInsuranceFee.
            op.OnAddPickUpAppointmentNote += (insured) =>
            {
                this.btnBuy.Enabled = true;
                if (insured != null)
                {
                    this.LiabilityInsurancePolicyId = insured.LiabilityInsurancePolicyId;
                    // Stores the premium computed at click time, not a value recomputed from the
                    // text box.
                    this.Total_premium = premium.Value;
                    base.DialogResult = DialogResult.OK;
                }
            };
            op.AddPickUpAppointmentNote(this.m_note);
        }

        private void InitializeComponent()
        {
            this.txtRate = new XTextBox();
            this.lblPremium = new Label();
            this.btnBuy = new XShadowButton();
            this.panelContent.SuspendLayout();
            this.SuspendLayout();
            Label lblRate = new Label { Text = "费率（‰）：", Location = new Point(30, 84), Size = new Size(80, 20) };
            this.txtRate.Location = new Point(115, 80);
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new Size(100, 24);
            this.txtRate.TextChanged += new EventHandler(this.txtRate_TextChanged);
            this.lblPremium.Location = new Point(225, 84);
            this.lblPremium.Name = "lblPremium";
            this.lblPremium.Size = new Size(110, 20);
            this.lblPremium.Text = "保费：";
            this.btnBuy.Location = new Point(245, 120);
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.Size = new Size(80, 28);
            this.btnBuy.Text = "投保";
            this.btnBuy.Click += new EventHandler(this.btnBuy_Click);
            SetControlStyle.SetNewBlueButtonStyle(this.btnBuy, false);
            this.panelContent.Controls.Add(lblRate);
            this.panelContent.Controls.Add(this.txtRate);
            this.panelContent.Controls.Add(this.lblPremium);
            this.panelContent.Controls.Add(this.btnBuy);
            this.ClientSize = new Size(343, 190);
            this.Name = "InsuranceBuyForm";
            this.panelContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
