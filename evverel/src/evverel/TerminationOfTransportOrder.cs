/*
 * Marks one reconsignment note as terminated and closes with OK once the reply succeeds. The
 * constructor shows the note number and carrier name, and disables the confirm button when
 * read-only. Confirm_Click sends a batch-modify request with this form as the sender, and
 * HandleRecievedMsg receives the reply. The button stays disabled from the send until the reply
 * arrives.
 */
namespace evverel
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;

    /// <summary>
    /// 终止（退回）一张中转单：确定后该单为已终止；只查看时不能确定
    /// </summary>
    public class TerminationOfTransportOrder : Form, IMessageControl
    {
        private readonly ReconsignmentNoteDTO m_Note;
        private readonly Label m_Text = new Label { Location = new Point(12, 12), Size = new Size(260, 24) };
        private readonly Button m_Confirm = new Button { Location = new Point(12, 44), Width = 260, Height = 26, Text = "OK" };

        public TerminationOfTransportOrder(ReconsignmentNoteDTO note, bool isReadOnly)
        {
            this.m_Note = note;
            this.ClientSize = new Size(284, 82);
            this.StartPosition = FormStartPosition.CenterParent;
            this.m_Text.Text = string.Format("{0}  {1}", note.ReconsignmentNoteNumber, note.CarrierPartnerName);
            this.m_Confirm.Enabled = !isReadOnly;
            this.m_Confirm.Click += this.Confirm_Click;
            this.Controls.Add(this.m_Text);
            this.Controls.Add(this.m_Confirm);
        }

        private void Confirm_Click(object sender, EventArgs e)
        {
            // Disabling here stops a second request from going out while one is pending; the reply
            // handler turns the button back on.
            this.m_Confirm.Enabled = false;
            Dictionary<string, object> fields = new Dictionary<string, object>();
            // The state is sent as the enum's integer in string form, together with the id and
            // name of the staff member who terminates it.
            fields.Add("ReconsignmentNoteState", ((int)StateEnum.ReconsignmentNoteState.HasTerminated).ToString());
            fields.Add("TerminateStaffId", StaticDatas.StaffId);
            fields.Add("TerminateStaffName", StaticDatas.StaffName);
            // The batch request takes a list of ids plus one field dictionary; here the list holds
            // only this note's id.
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.BatchModifyReconsignmentNoteList, this, new object[] { new List<string> { this.m_Note.ReconsignmentNoteId }, fields }));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            this.m_Confirm.Enabled = true;
            if (msg.Resut == 200)
            {
                // Setting DialogResult closes a form shown with ShowDialog; any other result code
                // leaves the dialog open with the button enabled again.
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
