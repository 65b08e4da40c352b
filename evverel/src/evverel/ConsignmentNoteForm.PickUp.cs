/*
 * Adds the entry points used by plan-note (pick-up arrangement) screens. One constructor fetches a
 * note by ID and lists it. The other shows a single title-and-tip row without fetching anything.
 * Both record which plan-note operation opened the form.
 */
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    /// <summary>
    /// 运单查看：提货安排（计划单）打开的运单
    /// </summary>
    public partial class ConsignmentNoteForm
    {
        /// <summary>
        /// 打开运单的来源
        /// </summary>
        public enum FormSource
        {
            /// <summary>安排计划单</summary>
            ArrangePlanNote
        }

        /// <summary>
        /// 计划单上的操作
        /// </summary>
        public enum PlanNoteOperateEnum
        {
            /// <summary>空运单或摆卡单</summary>
            BlankConsignment,
            /// <summary>开单</summary>
            Consignment,
            /// <summary>返修接回入仓</summary>
            InStorage,
            /// <summary>费用外包</summary>
            Outsoring,
            /// <summary>确认送达</summary>
            Delivery
        }

        /// <summary>
        /// 计划单操作
        /// </summary>
        public PlanNoteOperateEnum PlanNoteOperate { get; private set; }

        /// <summary>
        /// 提货预约单
        /// </summary>
        public PickUpAppointmentNoteDTO PickUpAppointmentNoteDto { get; set; }

        /// <summary>
        /// 提货预约单ID
        /// </summary>
        public string PickUpNoteId { get; set; }

        /// <summary>
        /// 计划单上的运单：有运单ID时取回运单
        /// </summary>
        public ConsignmentNoteForm(FormSource formSource, PlanNoteOperateEnum planNoteOperate, string consignmentNoteId)
            : this()
        {
            // Recorded before any request is sent, so the operation is known by the time a reply
            // is handled.
            this.PlanNoteOperate = planNoteOperate;
            // With an empty ID no request is sent, and the grid stays empty with no title.
            if (!string.IsNullOrEmpty(consignmentNoteId))
            {
                // The grid is still read-only from InitializeComponent, so the reply is listed
                // field by field rather than opened for change.
                MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetConsignmentNoteById, this, consignmentNoteId));
            }
        }

        /// <summary>
        /// 计划单上的操作：标题为操作名，提示为要确认的内容
        /// </summary>
        public ConsignmentNoteForm(string title, PlanNoteOperateEnum planNoteOperate, string tip)
            : this()
        {
            // No request is sent here, so the title and row set below stay as they are.
            this.PlanNoteOperate = planNoteOperate;
            this.lblTitle.Text = title;
            // The title fills the field column and the tip fills the content column of the single
            // row.
            this.dgvNote.Rows.Add(title, tip);
        }
    }
}
