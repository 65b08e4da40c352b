/*
 * Lets the user choose who receives a pick-up appointment text: the consignor contact, the driver,
 * or both, each selectable only when a number is present. The message text is prefilled from the
 * appointment and can be edited. On send, one SmsRecordDTO per ticked recipient goes into
 * ListSendSMS and the dialog closes with Yes.
 */
namespace evverel
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using ee56ControlLib;
    using EvveRel.Application.MainBoundedContext.DTO;

    /// <summary>
    /// 选择短信的收信人：发件人联系人、司机（有手机号的才可选），短信内容为提货时间、车辆和司机；发送为 Yes
    /// </summary>
    public class SendShortMessageSelectedForm : PopupFormBase
    {
        private readonly SMSType m_smsType;
        private readonly PickUpAppointmentNoteDTO m_note;
        private CheckBox chkConsignor;
        private CheckBox chkDriver;
        private TextBox txtContent;
        private XShadowButton btnSend;

        /// <summary>
        /// 要发送的短信
        /// </summary>
        public List<SmsRecordDTO> ListSendSMS { get; private set; }

        public SendShortMessageSelectedForm(SMSType smsType, PickUpAppointmentNoteDTO pickUpAppointmentNote)
        {
            this.m_smsType = smsType;
            this.m_note = pickUpAppointmentNote;
            this.InitializeComponent();
            this.lblHeadline.Text = "通知客户";
            this.lblTip.Text = "选择短信的收信人";
            this.chkConsignor.Text = string.Format("发件人：{0} {1}", pickUpAppointmentNote.ContactName, pickUpAppointmentNote.ContactPhone);
            // The consignor is ticked by default when a phone number exists. The driver below is
            // enabled the same way but starts unticked.
            this.chkConsignor.Enabled = this.chkConsignor.Checked = !string.IsNullOrWhiteSpace(pickUpAppointmentNote.ContactPhone);
            this.chkDriver.Text = string.Format("司机：{0} {1}", pickUpAppointmentNote.DriverName, pickUpAppointmentNote.DriverMobile);
            this.chkDriver.Enabled = !string.IsNullOrWhiteSpace(pickUpAppointmentNote.DriverMobile);
            // The appointment time is formatted as yyyy-MM-dd HH:mm, so an afternoon time of 2:05
            // shows as 14:05.
            this.txtContent.Text = string.Format("您的货物（运单{0}）将于{1:yyyy-MM-dd HH:mm}由{2}的车辆{3}提货，司机{4}，电话{5}。",
                pickUpAppointmentNote.ConsignmentNoteNumber, pickUpAppointmentNote.PickUpAppointmentTime, StaticDatas.InputStationName,
                pickUpAppointmentNote.VehicleNumber, pickUpAppointmentNote.DriverName, pickUpAppointmentNote.DriverMobile);
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            List<SmsRecordDTO> list = new List<SmsRecordDTO>();
            if (this.chkConsignor.Checked)
            {
                list.Add(this.CreateSms(this.m_note.ContactName, this.m_note.ContactPhone));
            }
            if (this.chkDriver.Checked)
            {
                list.Add(this.CreateSms(this.m_note.DriverName, this.m_note.DriverMobile));
            }
            // With no recipient ticked, the tip text changes to a prompt and the dialog stays
            // open; ListSendSMS keeps its earlier value.
            if (list.Count == 0)
            {
                this.lblTip.Text = "请选择短信的收信人！";
                return;
            }
            this.ListSendSMS = list;
            base.DialogResult = DialogResult.Yes;
        }

        private SmsRecordDTO CreateSms(string name, string mobile)
        {
            // Every record shares the same edited text and the same note and station details; only
            // the name and mobile differ. SmsType is stored as the enum's integer text, so 预约提货短信
            // becomes "1".
            return new SmsRecordDTO
            {
                ReceiveName = name,
                ReceiveMobile = mobile,
                SmsContent = this.txtContent.Text,
                SmsType = ((int)this.m_smsType).ToString(),
                StationId = StaticDatas.InputStationId,
                StationName = StaticDatas.InputStationName,
                StaffId = StaticDatas.StaffId,
                StaffName = StaticDatas.StaffName,
                ConsignmentNoteId = this.m_note.ConsignmentNoteId,
                ConsignmentNoteNumber = this.m_note.ConsignmentNoteNumber,
                NoteId = this.m_note.PickUpAppointmentNoteId
            };
        }

        private void InitializeComponent()
        {
            this.chkConsignor = new CheckBox();
            this.chkDriver = new CheckBox();
            this.txtContent = new TextBox();
            this.btnSend = new XShadowButton();
            this.panelContent.SuspendLayout();
            this.SuspendLayout();
            this.chkConsignor.Location = new Point(30, 84);
            this.chkConsignor.Name = "chkConsignor";
            this.chkConsignor.Size = new Size(380, 22);
            this.chkDriver.Location = new Point(30, 110);
            this.chkDriver.Name = "chkDriver";
            this.chkDriver.Size = new Size(380, 22);
            this.txtContent.Location = new Point(30, 138);
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new Size(380, 70);
            this.btnSend.Location = new Point(330, 216);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(80, 28);
            this.btnSend.Text = "发送";
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            SetControlStyle.SetNewBlueButtonStyle(this.btnSend, false);
            this.panelContent.Controls.Add(this.chkConsignor);
            this.panelContent.Controls.Add(this.chkDriver);
            this.panelContent.Controls.Add(this.txtContent);
            this.panelContent.Controls.Add(this.btnSend);
            this.ClientSize = new Size(440, 284);
            this.Name = "SendShortMessageSelectedForm";
            this.panelContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
