/*
 * Asks the server for today's consignment note count for the input station and shows it in a label
 * docked right inside the staff info header. Each call creates a short-lived hidden control that
 * posts the request through MessageService with itself as the receiver. Its reply handler updates
 * the form and then disposes the control. The label is created on the first successful reply and
 * reused after that.
 */
namespace evverel
{
    using System.Windows.Forms;

    /// <summary>
    /// 主窗口（开单）：今日开单数
    /// </summary>
    public partial class WorkForm
    {
        private Label lblTodayNumber;

        /// <summary>
        /// 本网点今天收的运单数（最近一次查询的结果）
        /// </summary>
        public int TodayConsignmentNoteNumber { get; private set; }

        /// <summary>
        /// 向服务器查本网点今天收的运单数，回复后显示在抬头右边
        /// </summary>
        public void GetTodayConsignmentNoteNumber()
        {
            // No reference is kept; the request control disposes itself when its reply is handled.
            new TodayNumberRequest(this).Send();
        }

        private void ShowTodayConsignmentNoteNumber(int number)
        {
            this.TodayConsignmentNoteNumber = number;
            // The label is built only once and its text is overwritten on later replies.
            if (this.lblTodayNumber == null)
            {
                this.lblTodayNumber = new Label();
                this.lblTodayNumber.Name = "lblTodayNumber";
                this.lblTodayNumber.Dock = DockStyle.Right;
                this.lblTodayNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.lblStaffInfo.Controls.Add(this.lblTodayNumber);
            }
            this.lblTodayNumber.Text = number.ToString();
        }

        /// <summary>
        /// 一次查询：回复经它的句柄送回界面线程
        /// </summary>
        private sealed class TodayNumberRequest : Control, IMessageControl
        {
            private readonly WorkForm m_Form;

            public TodayNumberRequest(WorkForm form)
            {
                this.m_Form = form;
                // The handle is created here, so it already exists when Send posts the request and
                // a reply comes back.
                base.CreateHandle();
            }

            public void Send()
            {
                // Sends the input station id, two empty strings and the company user id, in that
                // order.
                MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetConsignmentNoteListByTodayReceipt, this,
                    new object[] { StaticDatas.InputStationId, string.Empty, string.Empty, StaticDatas.CompanyUserId }));
            }

            public void HandleRecievedMsg(CMessage msg)
            {
                object[] lists = msg.ContactObj as object[];
                // The reply is used only with status 200 and at least four elements; element 3 is
                // the count, so {a, b, c, 7} shows 7. The IsDisposed check keeps a closed form
                // from being touched.
                if (msg.Resut == 200 && lists != null && lists.Length > 3 && !this.m_Form.IsDisposed)
                {
                    this.m_Form.ShowTodayConsignmentNoteNumber((int)lists[3]);
                }
                // The control is disposed after every reply, failed ones included, so each request
                // handles exactly one reply.
                this.Dispose();
            }
        }
    }
}
