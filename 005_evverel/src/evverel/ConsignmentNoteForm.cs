namespace evverel
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;
    using ee56ControlLib;

    /// <summary>
    /// 单票查看：按运单号向服务器取运单，逐项列出运单的内容
    /// </summary>
    public class ConsignmentNoteForm : PopupManageForm, IMessageControl
    {
        private XDataGridViewBase dgvNote;
        private readonly string m_ConsignmentNoteNumber;

        /// <summary>
        /// isAudited：运单是否已审核（标题上注明）
        /// </summary>
        public ConsignmentNoteForm(bool isAudited, string consignmentNoteNumber)
            : this(StaticDatas.CompanyUserId, consignmentNoteNumber)
        {
            if (isAudited)
            {
                this.lblTitle.Text += " " + StateEnum.CurrentState.HaveAudid;
            }
        }

        /// <summary>
        /// 中转单上的运单：标题注明中转单号
        /// </summary>
        public ConsignmentNoteForm(bool isAudited, string consignmentNoteNumber, string reconsignmentNoteNumber)
            : this(isAudited, consignmentNoteNumber)
        {
            this.lblTitle.Text += " / " + reconsignmentNoteNumber;
        }

        public ConsignmentNoteForm(int companyUserId, string consignmentNoteNumber)
        {
            this.m_ConsignmentNoteNumber = consignmentNoteNumber;
            this.Size = new Size(520, 560);
            this.StartPosition = FormStartPosition.CenterParent;
            this.lblTitle.Text = consignmentNoteNumber;
            this.dgvNote = new XDataGridViewBase();
            this.dgvNote.Location = new Point(10, 40);
            this.dgvNote.Size = new Size(500, 510);
            this.dgvNote.AllowUserToAddRows = false;
            this.dgvNote.ReadOnly = true;
            this.dgvNote.RowHeadersVisible = false;
            this.dgvNote.Columns.Add("colName", "");
            this.dgvNote.Columns.Add("colValue", "");
            this.dgvNote.Columns[0].Width = 200;
            this.dgvNote.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Controls.Add(this.dgvNote);
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetConsignmentNoteListByNumberList, this, new object[] { companyUserId, null, new List<string> { consignmentNoteNumber }, 0, 0 }));
        }

        /// <summary>
        /// 取回的运单逐项列出；没有这个运单时提示
        /// </summary>
        public void HandleRecievedMsg(CMessage msg)
        {
            Dictionary<string, ConsignmentNoteDTO> notes = msg.ContactObj as Dictionary<string, ConsignmentNoteDTO>;
            if (msg.Resut != EnumAsyncResult.ar_OK || notes == null || !notes.ContainsKey(this.m_ConsignmentNoteNumber))
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut == EnumAsyncResult.ar_OK ? 404 : msg.Resut, null, this);
                return;
            }
            ConsignmentNoteDTO note = notes[this.m_ConsignmentNoteNumber];
            foreach (PropertyInfo property in typeof(ConsignmentNoteDTO).GetProperties())
            {
                object value = property.GetValue(note, null);
                if (value != null && !(value is System.Collections.ICollection))
                {
                    this.dgvNote.Rows.Add(property.Name, value);
                }
            }
        }
    }
}
