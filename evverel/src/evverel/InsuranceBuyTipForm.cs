/*
 * Asks whether to insure this pick-up against the note's freight insurance value. The two buttons
 * set DialogResult directly, OK to buy and No to decline, without click handlers.
 */
namespace evverel
{
    using System.Drawing;
    using System.Windows.Forms;
    using ee56ControlLib;
    using EvveRel.Application.MainBoundedContext.DTO;

    /// <summary>
    /// 投保提示：运单有保价，是否为这次提货投保责任险（投保为 OK，不投保为 No，关闭为 Cancel）
    /// </summary>
    public class InsuranceBuyTipForm : PopupFormBase
    {
        private XShadowButton btnBuy;
        private XShadowButton btnNotBuy;

        /// <param name="pickUpAppointmentNote">提货预约单</param>
        /// <param name="isAppointment">保存预约时投保（否则为调度时）</param>
        public InsuranceBuyTipForm(PickUpAppointmentNoteDTO pickUpAppointmentNote, bool isAppointment)
        {
            this.InitializeComponent();
            this.lblHeadline.Text = isAppointment ? "预约投保" : "调度投保";
            // TotalFreightInsurance is formatted as it is, so a null value prints as empty text.
            this.lblTip.Text = string.Format("运单{0}保价{1}元，是否为本次提货投保？", pickUpAppointmentNote.ConsignmentNoteNumber, pickUpAppointmentNote.TotalFreightInsurance);
        }

        private void InitializeComponent()
        {
            this.btnBuy = new XShadowButton();
            this.btnNotBuy = new XShadowButton();
            this.panelContent.SuspendLayout();
            this.SuspendLayout();
            this.btnBuy.Location = new Point(150, 110);
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.Size = new Size(80, 28);
            this.btnBuy.Text = "投保";
            this.btnBuy.DialogResult = DialogResult.OK;
            SetControlStyle.SetNewBlueButtonStyle(this.btnBuy, false);
            this.btnNotBuy.Location = new Point(245, 110);
            this.btnNotBuy.Name = "btnNotBuy";
            this.btnNotBuy.Size = new Size(80, 28);
            this.btnNotBuy.Text = "不投保";
            this.btnNotBuy.DialogResult = DialogResult.No;
            SetControlStyle.SetWhiteBackAndGrayForeButtonStyle(this.btnNotBuy);
            this.panelContent.Controls.Add(this.btnBuy);
            this.panelContent.Controls.Add(this.btnNotBuy);
            this.Name = "InsuranceBuyTipForm";
            this.panelContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
