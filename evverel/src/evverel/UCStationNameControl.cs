/*
 * A clickable label that shows a carrier name with its ticket count. Each click flips a selection
 * flag, changes the background colour and raises one of two events for the new state.
 * CarrierPersonName must be set before CountTicket, because the text is only built when
 * CountTicket is assigned.
 */
namespace evverel
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 左边承运人列表的一项：承运人和他的票数；点一下选中，再点取消
    /// </summary>
    public class UCStationNameControl : Label
    {
        private int m_CountTicket;
        private bool m_Selected;

        /// <summary>选中时</summary>
        public event EventHandler ReverseSelectEvent;

        /// <summary>取消选中时</summary>
        public event EventHandler UnselectedEvent;

        public UCStationNameControl()
        {
            this.Size = new Size(180, 26);
            this.TextAlign = ContentAlignment.MiddleLeft;
            this.Cursor = Cursors.Hand;
        }

        /// <summary>承运人</summary>
        public string CarrierPersonName { get; set; }

        /// <summary>票数</summary>
        public int CountTicket
        {
            get { return this.m_CountTicket; }
            set
            {
                this.m_CountTicket = value;
                // The text uses the name as it is at this moment; for name "A" and value 5 it
                // reads "A (5)". Changing the name later leaves the text as it was until the count
                // is set again.
                this.Text = string.Format("{0} ({1})", this.CarrierPersonName, value);
            }
        }

        public bool IsSelected
        {
            get { return this.m_Selected; }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // The flag flips after base.OnClick, so Click subscribers still see the old
            // IsSelected.
            this.m_Selected = !this.m_Selected;
            this.BackColor = this.m_Selected ? Color.FromArgb(188, 226, 232) : Color.Transparent;
            // ReverseSelectEvent fires when this click selected the item, and UnselectedEvent
            // fires when it cleared it.
            EventHandler handler = this.m_Selected ? this.ReverseSelectEvent : this.UnselectedEvent;
            if (handler != null)
            {
                handler(this, e);
            }
        }
    }
}
