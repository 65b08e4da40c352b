/*
 * Read-only or editable view of one consignment note. Constructors queue a request to the message
 * service by note ID, or by note number together with the company user ID. The reply comes back
 * through HandleRecievedMsg to ShowNote. When the grid is read-only, ShowNote lists every
 * non-empty scalar property; when it is editable, it swaps in the change control. Because the grid
 * starts read-only, only the constructor that takes isReadOnly can open the change view.
 */
namespace evverel
{
    using System;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;

    /// <summary>
    /// 运单查看：按运单ID或运单号（或 “字段='运单号'” 形式的条件）向服务器取本公司的运单，逐项列出有值的字段。
    /// 各界面用到的其他构造在同名的分部文件中
    /// </summary>
    public partial class ConsignmentNoteForm : PopupContentForm, IMessageControl
    {
        /// <summary>
        /// Besides listing fields, its ReadOnly flag is the switch ShowNote uses to choose between
        /// listing and editing.
        /// </summary>
        private DataGridView dgvNote;

        /// <summary>
        /// 按运单ID取运单
        /// </summary>
        public ConsignmentNoteForm(string consignmentNoteId)
            : this()
        {
            // Leaves the title empty until the reply sets it to the note number.
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetConsignmentNoteById, this, consignmentNoteId));
        }

        /// <param name="isReadOnly">只查看</param>
        /// <param name="numberOrCondition">运单号，或 “字段='运单号'” 形式的条件（单引号写两遍）</param>
        public ConsignmentNoteForm(bool isReadOnly, string numberOrCondition)
            : this(StaticDatas.CompanyUserId, GetConsignmentNoteNumber(numberOrCondition))
        {
            // Set after the chained constructor queues the request. ShowNote reads it when the
            // reply comes, and false opens the change view.
            this.dgvNote.ReadOnly = isReadOnly;
        }

        /// <summary>
        /// 中转单上的运单：标题注明中转单号
        /// </summary>
        public ConsignmentNoteForm(bool isReadOnly, string consignmentNoteNumber, string reconsignmentNoteNumber)
            : this(isReadOnly, consignmentNoteNumber)
        {
            // The suffix lasts only until the reply, because ShowNote then sets the title to the
            // note number alone.
            this.lblTitle.Text += " / " + reconsignmentNoteNumber;
        }

        /// <summary>
        /// 按运单号取公司的运单
        /// </summary>
        public ConsignmentNoteForm(int companyUserId, string consignmentNoteNumber)
            : this()
        {
            // Shows the requested number until the reply replaces it with the number held on the
            // note.
            this.lblTitle.Text = consignmentNoteNumber;
            // Arguments go in the order note number, then company user ID.
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetConsignmentNoteByConsignmentNoteNumberAndCompanyUserId, this, new object[] { consignmentNoteNumber, companyUserId }));
        }

        private ConsignmentNoteForm()
        {
            this.InitializeComponent();
            // 回复只送到已有句柄的窗体：请求在构造时发出，句柄先建好，回复不会在窗体显示前到达而丢掉
            base.CreateHandle();
        }

        /// <summary>
        /// 条件中引号内的值即运单号；没有引号时整段就是运单号（“运单号*_*标记”形式的键取 *_* 之前）
        /// </summary>
        public static string GetConsignmentNoteNumber(string numberOrCondition)
        {
            // Null is treated as an empty string, so the result is never null.
            string text = (numberOrCondition ?? string.Empty).Trim();
            // Anything from the first "*_*" marker onward is dropped before quotes are looked for.
            int mark = text.IndexOf("*_*", StringComparison.Ordinal);
            text = mark >= 0 ? text.Substring(0, mark) : text;
            int first = text.IndexOf('\'');
            int last = text.LastIndexOf('\'');
            // Example: "No='AB12'" gives first = 3 and last = 8, so Substring(4, 4) returns
            // "AB12". With one quote or none, last is not greater than first, and the trimmed text
            // is returned unchanged.
            return last > first ? text.Substring(first + 1, last - first - 1).Replace("''", "'") : text;
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            // A reply whose object is not a ConsignmentNoteDTO arrives as null and takes the error
            // path.
            this.ShowNote(msg, msg.ContactObj as ConsignmentNoteDTO);
        }

        /// <summary>
        /// 取回的运单逐项列出；没有这个运单时提示
        /// </summary>
        private void ShowNote(CMessage message, ConsignmentNoteDTO note)
        {
            // A reply can come after the form has been closed, and then it is dropped.
            if (base.IsDisposed)
            {
                return;
            }
            if (note == null || message.Resut != 200)
            {
                // A successful call that returned no note is reported as 404 (not found) rather
                // than 200.
                DataProcessing.ShowErrorTips(message.ErrorTips, message.BussinessType, message.Resut == 200 ? 404 : message.Resut, message, this);
                return;
            }
            this.lblTitle.Text = note.ConsignmentNoteNumber;
            // In an editable view the fetched note goes to the change control and is not listed.
            if (!this.dgvNote.ReadOnly)
            {
                this.ShowChange(note);
                return;
            }
            // Clears any earlier rows so that a repeated reply does not list fields twice.
            this.dgvNote.Rows.Clear();
            foreach (PropertyInfo property in typeof(ConsignmentNoteDTO).GetProperties())
            {
                // Indexed properties cannot be read without arguments, so they count as having no
                // value.
                object value = property.GetIndexParameters().Length == 0 ? property.GetValue(note, null) : null;
                // Nulls, collections and values whose text is empty are left out. Everything else
                // is listed with ToString, so an unset number such as 0 still gets a row.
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
