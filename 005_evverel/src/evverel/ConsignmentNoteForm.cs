namespace evverel
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;

    /// <summary>
    /// 运单查看：按运单号（或 “字段='运单号'” 形式的条件）向服务器取本公司的运单并列出
    /// </summary>
    public class ConsignmentNoteForm : PopupForm, IMessageControl
    {
        private readonly string m_ConsignmentNoteNumber;
        private DataGridView dgvNote;

        /// <param name="isReadOnly">只查看，不修改</param>
        /// <param name="numberOrCondition">运单号，或 “字段='运单号'” 形式的条件（单引号写两遍）</param>
        public ConsignmentNoteForm(bool isReadOnly, string numberOrCondition)
        {
            this.InitializeComponent();
            this.dgvNote.ReadOnly = isReadOnly;
            this.m_ConsignmentNoteNumber = GetConsignmentNoteNumber(numberOrCondition);
            this.lblTitle.Text = this.m_ConsignmentNoteNumber;
            this.Shown += new EventHandler(ConsignmentNoteForm_Shown);
        }

        /// <summary>
        /// 条件中引号内的值即运单号；没有引号时整段就是运单号
        /// </summary>
        public static string GetConsignmentNoteNumber(string numberOrCondition)
        {
            string text = (numberOrCondition ?? string.Empty).Trim();
            int first = text.IndexOf('\'');
            int last = text.LastIndexOf('\'');
            return last > first ? text.Substring(first + 1, last - first - 1).Replace("''", "'") : text;
        }

        private void ConsignmentNoteForm_Shown(object sender, EventArgs e)
        {
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetConsignmentNoteByConsignmentNoteNumberAndCompanyUserId, this, new object[] { this.m_ConsignmentNoteNumber, StaticDatas.CompanyUserId }));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            ConsignmentNoteDTO note = msg.ContactObj as ConsignmentNoteDTO;
            if (msg.Resut == 200 && note != null)
            {
                this.dgvNote.DataSource = new List<ConsignmentNoteDTO> { note };
            }
            else
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut);
            }
        }

        private void InitializeComponent()
        {
            this.dgvNote = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)this.dgvNote).BeginInit();
            this.SuspendLayout();
            this.dgvNote.AllowUserToAddRows = false;
            this.dgvNote.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvNote.Location = new Point(10, 30);
            this.dgvNote.Name = "dgvNote";
            this.dgvNote.Size = new Size(780, 360);
            this.ClientSize = new Size(800, 400);
            this.Controls.Add(this.dgvNote);
            this.Name = "ConsignmentNoteForm";
            ((System.ComponentModel.ISupportInitialize)this.dgvNote).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
