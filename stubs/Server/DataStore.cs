// Stands in for the company's server: its database, kept in memory and seeded from seed.xml.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Xml.Linq;
using EvveRel.Application.MainBoundedContext.DTO;

namespace StubServer
{
    /// <summary>
    /// 服务器数据（内存中），由种子文件初始化；访问时锁定本对象
    /// </summary>
    public partial class DataStore
    {
        /// <summary>
        /// 维护公告，空为未维护
        /// </summary>
        public string MaintainNotice = string.Empty;

        /// <summary>
        /// 最新的客户端版本
        /// </summary>
        public string ClientVersion = string.Empty;

        /// <summary>
        /// 系统参数（SystemInitialization 返回）
        /// </summary>
        public readonly Dictionary<string, string> InitParams = new Dictionary<string, string>();

        public readonly List<CompanyUserDTO> CompanyUsers = new List<CompanyUserDTO>();

        public readonly List<StaffDTO> Staffs = new List<StaffDTO>();

        public readonly List<StationDTO> Stations = new List<StationDTO>();

        public readonly List<VehicleDTO> Vehicles = new List<VehicleDTO>();

        public readonly List<ConsignmentNoteDTO> ConsignmentNotes = new List<ConsignmentNoteDTO>();

        public readonly List<StaffLogDTO> StaffLogs = new List<StaffLogDTO>();

        public readonly List<NoticeDTO> Notices = new List<NoticeDTO>();

        /// <summary>
        /// 登录会话：sessionId 对应登录者的EEID
        /// </summary>
        public readonly Dictionary<string, int> Sessions = new Dictionary<string, int>();

        private int m_lastId = 100000;

        /// <summary>
        /// 新的编号（新单据、新员工等）
        /// </summary>
        public int NextId()
        {
            return ++m_lastId;
        }

        /// <summary>
        /// 开始登录会话：客户端上次的会话属于同一登录者时沿用，否则新建
        /// </summary>
        public string OpenSession(string clientSessionId, int eeid)
        {
            int owner;
            string sessionId = !string.IsNullOrEmpty(clientSessionId) && Sessions.TryGetValue(clientSessionId, out owner) && owner == eeid ? clientSessionId : Guid.NewGuid().ToString("N");
            Sessions[sessionId] = eeid;
            return sessionId;
        }

        /// <summary>
        /// 调用者的公司用户ID：请求头 SessionId（客户端的 SessionHeaderBehavior）所属登录者（员工或公司账号）的公司；没有会话为null
        /// </summary>
        public int? CallerCompanyUserId()
        {
            OperationContext context = OperationContext.Current;
            int index = context == null ? -1 : context.IncomingMessageHeaders.FindHeader("SessionId", "urn:evverel:session");
            int eeid;
            if (index < 0 || !Sessions.TryGetValue(context.IncomingMessageHeaders.GetHeader<string>(index), out eeid))
            {
                return null;
            }
            StaffDTO staff = Staffs.FirstOrDefault(s => s.StaffEeid == eeid);
            CompanyUserDTO user = CompanyUsers.FirstOrDefault(c => c.CompanyEeid == eeid);
            return staff != null ? staff.CompanyUserId : user == null ? (int?)null : user.CompanyUserId;
        }

        public CompanyUserDTO FindCompanyUser(int companyUserId)
        {
            return CompanyUsers.FirstOrDefault(c => c.CompanyUserId == companyUserId);
        }

        /// <summary>
        /// 读种子文件：根元素下 Maintain、ClientVersion 的文本，Param 的 Key/Value，
        /// 以及 CompanyUser、Staff、Station、Vehicle、PickUpAppointmentNote、Carrier（承运商）、LoadingNote（干线单，子元素 LoadingNoteDetail 为明细；有发车人而无 DepartureTime 的以载入时为发车时间）、PickUpSettlementNote（接货结算单；无 SettlementTime 的以载入时为结算时间）、ConsignmentNote（内含 ConsignmentNoteDetail；无 InputTime 的以载入时为开单时间）元素（属性名即DTO的属性名）
        /// </summary>
        public static DataStore Load(string path)
        {
            XElement root = XDocument.Load(path).Root;
            DataStore data = new DataStore();
            data.MaintainNotice = (string)root.Element("Maintain") ?? string.Empty;
            data.ClientVersion = (string)root.Element("ClientVersion") ?? string.Empty;
            foreach (XElement e in root.Elements("Param"))
            {
                data.InitParams[(string)e.Attribute("Key")] = (string)e.Attribute("Value");
            }
            data.CompanyUsers.AddRange(root.Elements("CompanyUser").Select(Fill<CompanyUserDTO>));
            data.Staffs.AddRange(root.Elements("Staff").Select(Fill<StaffDTO>));
            data.Stations.AddRange(root.Elements("Station").Select(Fill<StationDTO>));
            data.Vehicles.AddRange(root.Elements("Vehicle").Select(Fill<VehicleDTO>));
            data.PickUpAppointmentNotes.AddRange(root.Elements("PickUpAppointmentNote").Select(Fill<PickUpAppointmentNoteDTO>));
            data.Carriers.AddRange(root.Elements("Carrier").Select(Fill<CompanyCarrierDTO>));
            data.LoadingNotes.AddRange(root.Elements("LoadingNote").Select(e =>
            {
                LoadingNoteDTO n = Fill<LoadingNoteDTO>(e);
                n.LoadingNoteDetailList = e.Elements("LoadingNoteDetail").Select(Fill<LoadingNoteDetailDTO>).ToList();
                n.DepartureTime = n.DepartureTime ?? (n.DepartureStaffId == null ? (DateTime?)null : DateTime.Now);
                return n;
            }));
            data.PickUpSettlementNotes.AddRange(root.Elements("PickUpSettlementNote").Select(Fill<PickUpSettlementNoteDTO>));
            data.PickUpSettlementNotes.ForEach(s => s.SettlementTime = s.SettlementTime ?? DateTime.Now);
            foreach (XElement e in root.Elements("ConsignmentNote"))
            {
                ConsignmentNoteDTO note = Fill<ConsignmentNoteDTO>(e);
                note.InputTime = note.InputTime ?? DateTime.Now;
                note.ConsignmentNoteDetailList = e.Elements("ConsignmentNoteDetail").Select(Fill<ConsignmentNoteDetailDTO>).ToList();
                data.ConsignmentNotes.Add(note);
            }
            return data;
        }

        private static T Fill<T>(XElement element) where T : new()
        {
            T item = new T();
            foreach (XAttribute attribute in element.Attributes())
            {
                PropertyInfo property = typeof(T).GetProperty(attribute.Name.LocalName);
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                property.SetValue(item, Convert.ChangeType(attribute.Value, type, CultureInfo.InvariantCulture), null);
            }
            return item;
        }
    }
}
