/*
 * Row for one outsourcing note under a carrier. The edit link hands the bound note to
 * OnReturnAndEditing subscribers. The return link posts a batch-modify request through
 * MessageService with this control as sender. HandleRecievedMsg raises OnRefreshCount when the
 * reply has result 200. IsLock disables both links, and IsLastItem makes painting draw a bottom
 * separator.
 */
namespace evverel
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;

    /// <summary>
    /// 外包货物列表里的一张外包单：序号、单号、票数件数；“回单”把单置为已回单，“编辑”交给列表的订阅者
    /// </summary>
    public class UCOutsourcingDownSubItem : UserControl, IMessageControl
    {
        /// <summary>返单、编辑</summary>
        public delegate void ReturnAndEditingDelegate(OutsourcingNoteDTO outsourcingNote);

        public event ReturnAndEditingDelegate OnReturnAndEditing;

        /// <summary>单据改过后，列表要重新取数</summary>
        public event EventHandler OnRefreshCount;

        private readonly Label m_Text = new Label { Location = new Point(30, 6), Size = new Size(700, 18) };
        private readonly LinkLabel m_Return = new LinkLabel { Location = new Point(760, 6), Size = new Size(80, 18), Text = "回单" };
        private readonly LinkLabel m_Edit = new LinkLabel { Location = new Point(850, 6), Size = new Size(80, 18), Text = "编辑" };
        /// <summary>
        /// The bound note. Both links do nothing while it is null.
        /// </summary>
        private OutsourcingNoteDTO m_Note;
        private bool m_IsLock;

        public UCOutsourcingDownSubItem()
        {
            this.Size = new Size(990, 28);
            this.m_Return.Click += this.Return_Click;
            this.m_Edit.Click += this.Edit_Click;
            this.Controls.Add(this.m_Text);
            this.Controls.Add(this.m_Return);
            this.Controls.Add(this.m_Edit);
        }

        /// <summary>承运人的最后一张单（下边画线）</summary>
        public bool IsLastItem { get; set; }

        /// <summary>在承运人下的序号（从1起）</summary>
        public int SubIndex { get; set; }

        public OutsourcingNoteDTO OutsourcingNoteDto
        {
            get { return this.m_Note; }
            set
            {
                this.m_Note = value;
                // SubIndex is read at this point, so it must be set before the note. For example,
                // SubIndex 2 with 3 votes and 10 pieces shows as "2  <number>  3/10".
                this.m_Text.Text = value == null ? string.Empty : string.Format("{0}  {1}  {2}/{3}", this.SubIndex, value.OutsourcingNoteNumber, value.TotalVotes, value.TotalQuantity);
            }
        }

        /// <summary>列表被他人占用时锁住，不能回单、编辑</summary>
        public bool IsLock
        {
            get { return this.m_IsLock; }
            // Both links are switched together, always to the opposite of the lock.
            set { this.m_IsLock = value; this.m_Return.Enabled = this.m_Edit.Enabled = !value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.IsLastItem)
            {
                // The line is drawn on the last pixel row so it stays inside the control.
                e.Graphics.DrawLine(Pens.Silver, 0, this.Height - 1, this.Width, this.Height - 1);
            }
        }

        private void Edit_Click(object sender, EventArgs e)
        {
            // Nothing happens without a subscriber or a bound note.
            if (this.OnReturnAndEditing != null && this.m_Note != null)
            {
                this.OnReturnAndEditing(this.m_Note);
            }
        }

        private void Return_Click(object sender, EventArgs e)
        {
            if (this.m_Note == null)
            {
                return;
            }
            Dictionary<string, object> fields = new Dictionary<string, object>();
            // The state is sent as the enum's integer value in string form, keyed by the field
            // name.
            fields.Add("OutsourcingNoteState", ((int)StateEnum.OutsourcingNoteState.HasReceived).ToString());
            // The payload is the id list, holding just this note, plus the field map. The reply
            // comes back to HandleRecievedMsg on this control.
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.BatchModifyOutsourcingNoteList, this, new object[] { new List<string> { this.m_Note.OutsourcingNoteId }, fields }));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            // Any other result leaves the list unchanged.
            if (msg.Resut == 200 && this.OnRefreshCount != null)
            {
                this.OnRefreshCount(this, EventArgs.Empty);
            }
        }
    }
}
