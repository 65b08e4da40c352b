// Stands in for the company's server: 车辆服务（装车单的配载员）
using System.Collections.Generic;
using System.Linq;
using EvveRel.Application.MainBoundedContext.DTO;

namespace StubServer
{
    public partial class VehicleService
    {
        /// <summary>
        /// 绑定在装车单上的配载员的 ApplyState
        /// </summary>
        public const string AttendantBound = "2";

        /// <summary>
        /// 装车单所属公司的司机即可选的配载员；装车单现在的司机 ApplyState 为"2"。没有该装车单404
        /// </summary>
        public int GetAttendantInfoList(string loadingNoteNumber, out List<AttendantInfoDTO> attendantInfoList)
        {
            attendantInfoList = null;
            lock (m_data)
            {
                LoadingNoteDTO note = FindLoadingNote(loadingNoteNumber);
                if (note == null)
                {
                    return 404;
                }
                attendantInfoList = m_data.Drivers.Where(d => d.CompanyUserId == note.CompanyUserId).Select(d => new AttendantInfoDTO
                {
                    DriverId = d.DriverId,
                    CompanyUserId = d.CompanyUserId,
                    StationId = d.StationId,
                    StationName = d.StationName,
                    DriverName = d.DriverName,
                    ContactPhone = d.ContactPhone,
                    MobileUserId = d.MobileUserId,
                    UserEeid = d.UserEeid,
                    MobileState = d.MobileState,
                    ApplyState = d.DriverId == note.DriverId ? AttendantBound : null
                }).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 换装车单的配载员：没有该装车单或新司机不属同公司404；装车单现在的司机不是 currentDriverId（空即未绑定）409
        /// </summary>
        public int ChangeAttendant(string loadingNoteNumber, string currentDriverId, string changeDriverId)
        {
            lock (m_data)
            {
                LoadingNoteDTO note = FindLoadingNote(loadingNoteNumber);
                DriverDTO driver = note == null ? null : m_data.Drivers.FirstOrDefault(d => d.DriverId == changeDriverId && d.CompanyUserId == note.CompanyUserId);
                if (driver == null)
                {
                    return 404;
                }
                if ((note.DriverId ?? string.Empty) != (currentDriverId ?? string.Empty))
                {
                    return 409;
                }
                note.DriverId = driver.DriverId;
                note.DriverName = driver.DriverName;
                note.DriverMobile = driver.ContactPhone;
                return 200;
            }
        }

        /// <summary>
        /// 调用者公司（没有会话时不限）的装车单
        /// </summary>
        private LoadingNoteDTO FindLoadingNote(string loadingNoteNumber)
        {
            int? companyUserId = m_data.CallerCompanyUserId();
            return m_data.LoadingNotes.FirstOrDefault(l => l.LoadingNoteNumber == loadingNoteNumber && (companyUserId == null || l.CompanyUserId == companyUserId));
        }
    }
}
