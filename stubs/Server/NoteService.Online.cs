// Stands in for the company's server: the note operations of the online reconsignment between companies
// (a reconsignment note locked for its handover, the transport's refusal confirmed by the distribution station).
using System.Linq;
using EvveRel.Application.MainBoundedContext.DTO;

namespace StubServer
{
    public partial class NoteService
    {
        /// <summary>
        /// 取配转单（按ID）并锁给本人（arg1 员工ID，arg2 员工名，arg3 锁的用途）；他人锁着时409并回锁定人
        /// </summary>
        public int GetUnlockedReconsignmentNote(string arg0, string arg1, string arg2, string inputStationId, string inputStationName, short arg3, out string userId, out string inputUserName, out ReconsignmentNoteDTO reconsignmentNote)
        {
            lock (m_data)
            {
                ReconsignmentNoteDTO note = Reconsignment(arg0);
                int code = Lock(note, arg0, note?.CompanyUserId ?? 0, arg3, arg1, arg2, inputStationId, inputStationName, out userId, out inputUserName, out reconsignmentNote);
                if (code == 200)
                {
                    reconsignmentNote.Locker = m_data.Locks.First(l => l.ResourceId == arg0);
                }
                return code;
            }
        }

        /// <summary>
        /// 配送网点确认转站一方的拒绝：单据须交给该网点配送且已拒绝（否则400），改为拒绝结算并退出该网点的交接
        /// </summary>
        public int ModifyReconsignmentNoteForTransportOnlineRefuse(string reconsignmentNoteId, string stationId, string stationName)
        {
            lock (m_data)
            {
                ReconsignmentNoteDTO note = Reconsignment(reconsignmentNoteId);
                if (note == null)
                {
                    return 404;
                }
                if (note.DistributionStationId != stationId || note.RefuseTime == null)
                {
                    return 400;
                }
                note.ReconsignmentNoteState = ((int)StateEnum.ReconsignmentNoteState.BalanceRefuse).ToString();
                note.DistributionStationId = null;
                note.DistributionStationName = null;
                return 200;
            }
        }
        /// <summary>
        /// 收到的一方拒绝（作废）合作公司交来的网上配转单：单据须交给本公司配送（否则400），记下拒绝时间和说明，不再待补录
        /// </summary>
        public int RefuseOnlineNoteForTransport(int companyUserId, string consignmentNoteId, string consignmentNoteNumber, string reconsignmentNoteId, string reason, string staffId, string staffName)
        {
            lock (m_data)
            {
                ReconsignmentNoteDTO note = Reconsignment(reconsignmentNoteId);
                if (note == null)
                {
                    return 404;
                }
                if (note.RefuseTime != null || !m_data.ConsignmentRelations.Any(r => r.NoteId == reconsignmentNoteId && r.CompanyUserId == companyUserId && r.ConsignmentNoteNumber == consignmentNoteNumber))
                {
                    return 400;
                }
                note.RefuseTime = System.DateTime.Now;
                note.RefuseRemark = reason;
                return 200;
            }
        }
    }
}
