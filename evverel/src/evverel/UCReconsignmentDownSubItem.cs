/*
 * Collapsible group of one carrier's reconsignment notes. DataBind stores the list, writes a title
 * with the note count and fills a hidden list box. Clicking the title toggles the list and the row
 * height. The depart link posts one request for all bound notes through MessageService, and
 * HandleRecievedMsg raises OnRefreshCount on a 200 result.
 */
namespace evverel
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;

    /// <summary>
    /// 中转货物列表里一个承运人的中转单：展开时列出各单；“发车”把这些单发车
    /// </summary>
    public class UCReconsignmentDownSubItem : UserControl, IMessageControl
    {
        /// <summary>单据改过后，列表要重新取数</summary>
        public event EventHandler OnRefreshCount;

        private readonly Label m_Title = new Label { Location = new Point(10, 6), Size = new Size(700, 18), Cursor = Cursors.Hand };
        private readonly LinkLabel m_Depart = new LinkLabel { Location = new Point(850, 6), Size = new Size(80, 18), Text = "发车" };
        private readonly ListBox m_Notes = new ListBox { Location = new Point(30, 28), Size = new Size(900, 80), Visible = false };
        /// <summary>
        /// Shared by DataBind and the depart click. It is never null, since DataBind replaces null
        /// with an empty list.
        /// </summary>
        private List<ReconsignmentNoteDTO> m_List = new List<ReconsignmentNoteDTO>();
        private bool m_IsLock;

        public UCReconsignmentDownSubItem()
        {
            this.Size = new Size(990, 28);
            // The new state is the opposite of the list's current visibility, so each click
            // toggles it.
            this.m_Title.Click += (s, e) => this.PerformExpand(!this.m_Notes.Visible);
            this.m_Depart.Click += this.Depart_Click;
            this.Controls.Add(this.m_Title);
            this.Controls.Add(this.m_Depart);
            this.Controls.Add(this.m_Notes);
        }

        /// <summary>承运人（列表的键）</summary>
        public string CarrierPartnerName { get; set; }

        /// <summary>列表被他人占用时锁住，不能发车</summary>
        public bool IsLock
        {
            get { return this.m_IsLock; }
            // Locking disables only the depart link. The title can still be expanded.
            set { this.m_IsLock = value; this.m_Depart.Enabled = !value; }
        }

        /// <summary>
        /// 显示这个承运人的中转单
        /// </summary>
        public void DataBind(List<ReconsignmentNoteDTO> list)
        {
            this.m_List = list ?? new List<ReconsignmentNoteDTO>();
            // CarrierPartnerName is read at this point, so set it before binding. For example,
            // carrier X with three notes shows "X (3)".
            this.m_Title.Text = string.Format("{0} ({1})", this.CarrierPartnerName, this.m_List.Count);
            this.m_Notes.Items.Clear();
            foreach (ReconsignmentNoteDTO note in this.m_List)
            {
                this.m_Notes.Items.Add(string.Format("{0}  {1}", note.ReconsignmentNoteNumber, note.ConsignmentNoteNumber));
            }
        }

        /// <summary>
        /// 展开或收起单据列表
        /// </summary>
        public void PerformExpand(bool expand)
        {
            this.m_Notes.Visible = expand;
            // 112 pixels covers the list box at y=28 with height 80, which ends at 108. 28 pixels
            // shows only the title line.
            this.Height = expand ? 112 : 28;
        }

        private void Depart_Click(object sender, EventArgs e)
        {
            List<string> ids = this.m_List.ConvertAll(n => n.ReconsignmentNoteId);
            // An empty group sends no request.
            if (ids.Count > 0)
            {
                // The payload order is: note ids, current staff id, current staff name, then a
                // null last argument. The reply comes back to HandleRecievedMsg on this control.
                MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.ModifyReconsignmentNoteListForDeparture, this, new object[] { ids, StaticDatas.StaffId, StaticDatas.StaffName, null }));
            }
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            if (msg.Resut == 200 && this.OnRefreshCount != null)
            {
                this.OnRefreshCount(this, EventArgs.Empty);
            }
        }
    }
}
