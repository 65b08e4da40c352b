// Stands in for the company's server: 单据服务中接货单明细（快递员的预约取件）的操作
using System.Linq;
using EvveRel.Application.MainBoundedContext.DTO;

namespace StubServer
{
    public partial class NoteService
    {
        /// <summary>
        /// 作废接货单上的一条预约取件明细（删除或替换上一预约时）：找不到该明细为404
        /// </summary>
        public int DeletePickUpNoteDetailForPickUpNote(string pickUpNoteDetailId)
        {
            lock (m_data)
            {
                PickUpNoteDetailDTO detail = m_data.PickUpNotes.Where(n => n.PickUpNoteDetailList != null)
                    .SelectMany(n => n.PickUpNoteDetailList).FirstOrDefault(d => d.PickUpNoteDetailId == pickUpNoteDetailId);
                if (detail == null)
                {
                    return 404;
                }
                detail.PickUpAppointmentNoteState = S(StateEnum.PickUpNoteDetailState.DeleteAppointment);
                return 200;
            }
        }
    }
}
