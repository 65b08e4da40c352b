/*
 * Dialog that lists the goods of an outsourcing note or a reconsignment note with a tick box per
 * row, all ticked at first. On OK it sends one unload request per ticked row to the message
 * service and closes. Replies go to the receiver given by the caller, not to this dialog. The grid
 * rows are added in the same order as the goods list, so a row index is also an index into that
 * list.
 */
namespace evverel
{
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;

    /// <summary>
    /// 选择要从外包单或中转单卸下（R2L）的货物：勾选后确定，卸货请求的回复交给打开它的界面
    /// </summary>
    public class ChooseLoadingGoodsForm : Form
    {
        /// <summary>
        /// 卸下的单据类型
        /// </summary>
        public enum ChooseLoadingType
        {
            OutsourcingR2L,
            ReconsignmentR2L
        }

        /// <summary>
        /// Picks the detail DTO type to cast to and the request type to send for every ticked row.
        /// </summary>
        private readonly ChooseLoadingType m_Type;
        private readonly IList m_Goods;
        private readonly IMessageControl m_Receiver;
        private readonly DataGridView m_Grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false, AutoGenerateColumns = false };
        private readonly Button m_Confirm = new Button { Dock = DockStyle.Bottom, Height = 28, Text = "OK" };

        public ChooseLoadingGoodsForm(ChooseLoadingType type, IList goods, IMessageControl receiver)
        {
            this.m_Type = type;
            this.m_Goods = goods;
            this.m_Receiver = receiver;
            this.Size = new Size(420, 300);
            this.StartPosition = FormStartPosition.CenterParent;
            this.m_Grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "colChoose", Width = 40 });
            this.m_Grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "colNumber", Width = 340, ReadOnly = true });
            foreach (object item in goods)
            {
                OutsourcingNoteDetailDTO outsourcing = item as OutsourcingNoteDetailDTO;
                ReconsignmentNoteDetailDTO reconsignment = item as ReconsignmentNoteDetailDTO;
                // An outsourcing detail shows its split number when it has one, otherwise its
                // consignment note number. Any item that is not an outsourcing detail is read as a
                // reconsignment detail.
                string number = outsourcing != null ? (string.IsNullOrEmpty(outsourcing.SplitNumber) ? outsourcing.ConsignmentNoteNumber : outsourcing.SplitNumber) : reconsignment.ConsignmentNoteNumber;
                this.m_Grid.Rows.Add(true, number);
            }
            this.m_Confirm.Click += this.Confirm_Click;
            this.Controls.Add(this.m_Grid);
            this.Controls.Add(this.m_Confirm);
        }

        /// <summary>
        /// 勾选的货物逐条卸下
        /// </summary>
        private void Confirm_Click(object sender, EventArgs e)
        {
            // Loops over the goods count, which equals the row count because one row was added per
            // item.
            for (int i = 0; i < this.m_Goods.Count; i++)
            {
                // Only a cell value that is the boolean true counts as ticked. False and null are
                // skipped.
                if (!true.Equals(this.m_Grid.Rows[i].Cells[0].Value))
                {
                    continue;
                }
                object[] args;
                if (this.m_Type == ChooseLoadingType.OutsourcingR2L)
                {
                    OutsourcingNoteDetailDTO detail = (OutsourcingNoteDetailDTO)this.m_Goods[i];
                    args = new object[] { detail.OutsourcingNoteId, detail.OutsourcingNoteDetailId, 1 };
                    MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.OutsourcingNoteR2L, this.m_Receiver, args));
                }
                else
                {
                    ReconsignmentNoteDetailDTO detail = (ReconsignmentNoteDetailDTO)this.m_Goods[i];
                    args = new object[] { detail.ReconsignmentNoteId, detail.ConsignmentNoteId, detail.ReconsignmentNoteId };
                    MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.ReconsignmentNoteR2L, this.m_Receiver, args));
                }
            }
            // A closed dialog returns OK even when no row was ticked, in which case no request was
            // sent.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
