using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using galdalor.Client.BLL.Operate;

namespace evverel
{
    /// <summary>
    /// 运单详情：按运单ID（或按订单的运单号）向服务端取运单，逐项列出有值的字段
    /// </summary>
    public class ConsignmentNoteForm : PopupContentForm, IMessageControl
    {
        private DataGridView dgvNote;

        /// <summary>
        /// 按运单ID取运单
        /// </summary>
        public ConsignmentNoteForm(string consignmentNoteId)
            : this()
        {
            OperateConsignmentNotes operate = new OperateConsignmentNotes();
            operate.OnGetConsignmentNoteByIdCompelete += delegate(OperateConsignmentNotes sender, CMessage message, ConsignmentNoteDTO note) { this.ShowNote(message, note); };
            operate.GetConsignmentNoteById(consignmentNoteId);
        }

        /// <summary>
        /// 订单详情：按运单号（订单编号）取本公司的运单
        /// </summary>
        public ConsignmentNoteForm(bool isOrder, string consignmentNoteNumber)
            : this()
        {
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetConsignmentNoteByConsignmentNoteNumberAndCompanyUserId, this, new object[] { consignmentNoteNumber, StaticDatas.CompanyUserId }));
        }

        private ConsignmentNoteForm()
        {
            this.InitializeComponent();
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            this.ShowNote(msg, msg.ContactObj as ConsignmentNoteDTO);
        }

        private void ShowNote(CMessage message, ConsignmentNoteDTO note)
        {
            if (base.IsDisposed)
            {
                return;
            }
            if (note == null || message.Resut != 200)
            {
                DataProcessing.ShowErrorTips(message.ErrorTips, message.BussinessType, message.Resut, message, this);
                return;
            }
            this.lblTitle.Text = note.ConsignmentNoteNumber;
            foreach (PropertyInfo property in typeof(ConsignmentNoteDTO).GetProperties())
            {
                object value = property.GetIndexParameters().Length == 0 ? property.GetValue(note, null) : null;
                if (value != null && !(value is System.Collections.ICollection) && value.ToString() != string.Empty)
                {
                    this.dgvNote.Rows.Add(property.Name, value);
                }
            }
        }

        private void InitializeComponent()
        {
            this.dgvNote = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)this.dgvNote).BeginInit();
            this.SuspendLayout();
            // dgvNote
            this.dgvNote.AllowUserToAddRows = false;
            this.dgvNote.ReadOnly = true;
            this.dgvNote.RowHeadersVisible = false;
            this.dgvNote.BackgroundColor = Color.White;
            this.dgvNote.Columns.Add("colName", "字段");
            this.dgvNote.Columns.Add("colValue", "内容");
            this.dgvNote.Columns[0].Width = 200;
            this.dgvNote.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvNote.Location = new Point(1, 29);
            this.dgvNote.Name = "dgvNote";
            this.dgvNote.Size = new Size(558, 430);
            this.dgvNote.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // ConsignmentNoteForm
            this.ClientSize = new Size(560, 460);
            this.Controls.Add(this.dgvNote);
            this.Name = "ConsignmentNoteForm";
            ((System.ComponentModel.ISupportInitialize)this.dgvNote).EndInit();
            this.ResumeLayout(false);
        }
    }
}
