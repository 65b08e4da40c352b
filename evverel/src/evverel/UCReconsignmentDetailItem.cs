/*
 * One-line item showing a reconsignment note: its number, its carrier and the consignment number
 * of its first detail row. All of it is cleared when the note is null.
 */
namespace evverel
{
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;

    /// <summary>
    /// 中转单条目：一张中转单的单号、承运人和运单
    /// </summary>
    public class UCReconsignmentDetailItem : UserControl
    {
        /// <summary>
        /// The label fills the whole item and centers the text vertically in the 24-pixel height.
        /// </summary>
        private readonly Label m_Text = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        private ReconsignmentNoteDTO m_ReconsignmentNoteDto;

        public UCReconsignmentDetailItem()
        {
            this.Height = 24;
            this.Controls.Add(this.m_Text);
        }

        /// <summary>
        /// 条目的中转单
        /// </summary>
        public ReconsignmentNoteDTO ReconsignmentNoteDto
        {
            get { return this.m_ReconsignmentNoteDto; }
            set
            {
                this.m_ReconsignmentNoteDto = value;
                // The consignment part is blank when the detail list is null or empty. Only the
                // first detail is shown, even when there are more.
                this.m_Text.Text = value == null ? string.Empty : string.Format("{0}  {1}  {2}", value.ReconsignmentNoteNumber, value.CarrierPartnerName,
                    value.ReconsignmentNoteDetailList != null && value.ReconsignmentNoteDetailList.Count > 0 ? value.ReconsignmentNoteDetailList[0].ConsignmentNoteNumber : string.Empty);
            }
        }
    }
}
