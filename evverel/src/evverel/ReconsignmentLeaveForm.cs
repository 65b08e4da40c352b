/*
 * Small dialog that collects a carrier name and asks the server, through the message service, to
 * batch-update every given reconsignment note to the sale-storage state with that carrier. The
 * button is disabled while the request is pending. The reply arrives in HandleRecievedMsg, which
 * re-enables the button and, on status 200, sets HasReturn and closes the dialog with OK.
 */
namespace evverel
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;

    /// <summary>
    /// 追单离开销售仓库：填承运人后，这些中转单转为销售仓库状态、交给该承运人
    /// </summary>
    public class ReconsignmentLeaveForm : Form, IMessageControl
    {
        private readonly List<ReconsignmentNoteDTO> m_Notes;
        private readonly TextBox m_Carrier = new TextBox { Location = new Point(12, 12), Width = 260 };
        private readonly Button m_Confirm = new Button { Location = new Point(12, 44), Width = 260, Height = 26, Text = "OK" };

        public ReconsignmentLeaveForm(List<ReconsignmentNoteDTO> notes)
        {
            this.m_Notes = notes;
            this.ClientSize = new Size(284, 82);
            this.StartPosition = FormStartPosition.CenterParent;
            // Pre-fills the carrier from the first note only, and an empty list leaves the box
            // blank.
            this.m_Carrier.Text = notes.Count > 0 ? notes[0].CarrierPartnerName : string.Empty;
            this.m_Confirm.Click += this.Confirm_Click;
            this.Controls.Add(this.m_Carrier);
            this.Controls.Add(this.m_Confirm);
        }

        /// <summary>已离开销售仓库（服务器已改）</summary>
        public bool HasReturn { get; private set; }

        /// <summary>接手的承运人</summary>
        public string CarrierPersonName
        {
            get { return this.m_Carrier.Text.Trim(); }
        }

        private void Confirm_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only carrier sends nothing.
            if (this.CarrierPersonName.Length == 0)
            {
                return;
            }
            this.m_Confirm.Enabled = false;
            Dictionary<string, object> fields = new Dictionary<string, object>();
            // The state is sent as its integer value in string form, alongside the carrier name,
            // as the field map applied to all ids.
            fields.Add("ReconsignmentNoteState", ((int)StateEnum.ReconsignmentNoteState.SaleStroage).ToString());
            fields.Add("CarrierPartnerName", this.CarrierPersonName);
            List<string> ids = this.m_Notes.ConvertAll(n => n.ReconsignmentNoteId);
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.BatchModifyReconsignmentNoteList, this, new object[] { ids, fields }));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            this.m_Confirm.Enabled = true;
            // Any other status leaves the dialog open with the button enabled, so the user can
            // retry.
            if (msg.Resut == 200)
            {
                this.HasReturn = true;
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
