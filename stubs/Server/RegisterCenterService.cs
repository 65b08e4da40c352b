// Stands in for the company's server: 企业用户、员工、网点、登录服务
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using EvveRel.Application.MainBoundedContext.DTO;
using EvveRel.DistributedServices.MainBoundedContextServices;

namespace StubServer
{
    /// <summary>
    /// 企业用户、员工、网点、登录服务
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class RegisterCenterService : IRegisterCenterService
    {
        private readonly DataStore m_data;

        public RegisterCenterService(DataStore data)
        {
            m_data = data;
        }

        public void Dispose()
        {
        }

        #region 登录

        /// <summary>
        /// 公司账号登录：账号不存在404，密码（客户端加密后的）不符401，账号停用（IsEnabled 为0）403，成功200并返回会话ID
        /// </summary>
        public int LoginByCompanyUser(string loginName, string password, string clientSessionId, out CompanyUserDTO companyUserDTO, out string currentSessionId)
        {
            currentSessionId = null;
            lock (m_data)
            {
                companyUserDTO = m_data.CompanyUsers.FirstOrDefault(c => c.UserName == loginName);
                if (companyUserDTO == null)
                {
                    return 404;
                }
                if (companyUserDTO.Password != password)
                {
                    companyUserDTO = null;
                    return 401;
                }
                if (companyUserDTO.IsEnabled == "0")
                {
                    companyUserDTO = null;
                    return 403;
                }
                currentSessionId = m_data.OpenSession(clientSessionId, companyUserDTO.CompanyEeid ?? 0);
                return 200;
            }
        }

        public int LoginByCompanyUser(string loginName, string password, out CompanyUserDTO companyUserDTO)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 员工登录（登录名为工号）：不存在404，密码不符401，账号停用（IsEnabled 为0）403，成功200并返回会话ID
        /// </summary>
        public int LoginByStaff(string loginName, string password, string clientSessionId, out StaffDTO staffDTO, out string currentSessionId)
        {
            currentSessionId = null;
            lock (m_data)
            {
                staffDTO = m_data.Staffs.FirstOrDefault(s => s.StaffId == loginName);
                if (staffDTO == null)
                {
                    return 404;
                }
                if (staffDTO.Password != password)
                {
                    staffDTO = null;
                    return 401;
                }
                if (staffDTO.IsEnabled == "0")
                {
                    staffDTO = null;
                    return 403;
                }
                currentSessionId = m_data.OpenSession(clientSessionId, staffDTO.StaffEeid);
                return 200;
            }
        }

        public int LoginByStaff(string loginName, string password, out StaffDTO staffDTO)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 验证身份：loginType 1公司账号，2员工（工号）；成功200并返回员工的模块权限
        /// </summary>
        public int VerifyIdentity(string loginName, string password, int loginType, out string modulePermission)
        {
            modulePermission = string.Empty;
            lock (m_data)
            {
                string storedPassword;
                if (loginType == 1)
                {
                    CompanyUserDTO companyUser = m_data.CompanyUsers.FirstOrDefault(c => c.UserName == loginName);
                    storedPassword = companyUser == null ? null : companyUser.Password;
                }
                else
                {
                    StaffDTO staff = m_data.Staffs.FirstOrDefault(s => s.StaffId == loginName);
                    storedPassword = staff == null ? null : staff.Password;
                    modulePermission = staff == null ? string.Empty : staff.ModulePermission;
                }
                return storedPassword == null ? 404 : storedPassword == password ? 200 : 401;
            }
        }

        /// <summary>
        /// 退出登录：会话存在200，否则404（客户端随后强制退出）
        /// </summary>
        public int UserLogout(string clientSessionId)
        {
            lock (m_data)
            {
                return clientSessionId != null && m_data.Sessions.Remove(clientSessionId) ? 200 : 404;
            }
        }

        /// <summary>
        /// 强制退出：结束该会话和该EEID的所有会话
        /// </summary>
        public int ForceUserLogout(int eeId, string clientSessionId)
        {
            lock (m_data)
            {
                if (clientSessionId != null)
                {
                    m_data.Sessions.Remove(clientSessionId);
                }
                foreach (string sessionId in m_data.Sessions.Where(s => s.Value == eeId).Select(s => s.Key).ToList())
                {
                    m_data.Sessions.Remove(sessionId);
                }
                return 200;
            }
        }

        public int ForceUserLogout(int eeId)
        {
            throw new NotSupportedException();
        }

        public void Heartbeat()
        {
        }

        #endregion 登录

        #region 系统初始化

        /// <summary>
        /// 系统参数：companyId 为公司用户ID；公司不存在404
        /// </summary>
        public int SystemInitialization(string companyId, string staffId, out Dictionary<string, string> initParams)
        {
            initParams = null;
            int companyUserId;
            lock (m_data)
            {
                if (!int.TryParse(companyId, out companyUserId) || m_data.FindCompanyUser(companyUserId) == null)
                {
                    return 404;
                }
                initParams = new Dictionary<string, string>(m_data.InitParams);
                return 200;
            }
        }

        public List<StationDTO> GetStationList(int companyId)
        {
            throw new NotSupportedException();
        }

        public CompanyUserDTO GetCompanyUser(int companyUserId)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 本服务器代为回答的保险公司（公司选用的保险公司）
        /// </summary>
        public const short InsuranceCompany = (short)StateEnum.InsuranceCompany.PINGAN;

        /// <summary>
        /// 投保用的公司信息（投保人）：取自公司账号的登记；没有这个公司时400（客户端视为没有信息并继续）。
        /// 每个公司都有保险账户，都可投保，nowTime、canInsurance 不再筛选
        /// </summary>
        public int GetEbtCompanyInfo(int companyUserId, DateTime? nowTime, int canInsurance, out EbtCompanyInfoDTO ebtCompanyInfoDTO)
        {
            lock (m_data)
            {
                CompanyUserDTO company = m_data.FindCompanyUser(companyUserId);
                ebtCompanyInfoDTO = company == null ? null : new EbtCompanyInfoDTO
                {
                    CompanyId = company.CompanyUserId,
                    CompanyName = company.CompanyName,
                    Name = company.ContactName,
                    Telephone = company.ContactPhone,
                    MobilePhone = company.Mobile,
                    Email = company.Email,
                    RegisterAddress = company.PovinceName + company.CityName + company.DistrictName + company.CompanyAddress,
                    EeNumber = company.CompanyEeid.ToString(),
                    SelectBx = InsuranceCompany,
                };
                return company == null ? 400 : 200;
            }
        }

        #endregion 系统初始化

        #region 账号、员工、网点

        /// <summary>
        /// 修改公司账号密码（均为客户端加密后的）：旧密码不符401
        /// </summary>
        public int ModifyPassword(int companyUserId, string oldPassword, string newPassword)
        {
            lock (m_data)
            {
                CompanyUserDTO companyUser = m_data.FindCompanyUser(companyUserId);
                if (companyUser == null)
                {
                    return 404;
                }
                if (companyUser.Password != oldPassword)
                {
                    return 401;
                }
                companyUser.Password = newPassword;
                return 200;
            }
        }

        /// <summary>
        /// 修改员工密码（均为客户端加密后的）：旧密码不符401
        /// </summary>
        public int ModifyStaffPassword(string staffId, string oldPassword, string newPassword)
        {
            lock (m_data)
            {
                StaffDTO staff = m_data.Staffs.FirstOrDefault(s => s.StaffId == staffId);
                if (staff == null)
                {
                    return 404;
                }
                if (staff.Password != oldPassword)
                {
                    return 401;
                }
                staff.Password = newPassword;
                return 200;
            }
        }

        public int ModifyCompanyUser(CompanyUserDTO companyUserDTO)
        {
            lock (m_data)
            {
                int index = m_data.CompanyUsers.FindIndex(c => c.CompanyUserId == companyUserDTO.CompanyUserId);
                if (index < 0)
                {
                    return 404;
                }
                companyUserDTO.Password = m_data.CompanyUsers[index].Password;
                m_data.CompanyUsers[index] = companyUserDTO;
                return 200;
            }
        }

        /// <summary>
        /// 公司员工的职位名（含关键字的，不重复）
        /// </summary>
        public int GetStaffPostList(int companyuserId, string postType, out List<string> staffPostNameList)
        {
            lock (m_data)
            {
                staffPostNameList = m_data.Staffs.Where(s => s.CompanyUserId == companyuserId && !string.IsNullOrEmpty(s.StaffPostName) && (string.IsNullOrEmpty(postType) || s.StaffPostName.Contains(postType))).Select(s => s.StaffPostName).Distinct().ToList();
                return 200;
            }
        }

        /// <summary>
        /// 新增员工：未给工号时编一个；工号已存在409
        /// </summary>
        public int AddStaff(StaffDTO staffDTO, out string staffId, out int? staffEeid)
        {
            lock (m_data)
            {
                if (string.IsNullOrEmpty(staffDTO.StaffId))
                {
                    staffDTO.StaffId = m_data.NextId().ToString();
                }
                staffId = staffDTO.StaffId;
                staffEeid = null;
                if (m_data.Staffs.Any(s => s.StaffId == staffDTO.StaffId))
                {
                    return 409;
                }
                staffDTO.StaffEeid = m_data.NextId();
                staffDTO.RegisteredTime = DateTime.Now;
                m_data.Staffs.Add(staffDTO);
                staffEeid = staffDTO.StaffEeid;
                return 200;
            }
        }

        public int ModifyStaff(StaffDTO staffDTO)
        {
            lock (m_data)
            {
                int index = m_data.Staffs.FindIndex(s => s.StaffId == staffDTO.StaffId);
                if (index < 0)
                {
                    return 404;
                }
                m_data.Staffs[index] = staffDTO;
                return 200;
            }
        }

        /// <summary>
        /// 新增网点：编网点ID
        /// </summary>
        public int AddStation(StationDTO stationDTO, out string stationId)
        {
            lock (m_data)
            {
                stationDTO.StationId = stationId = m_data.NextId().ToString();
                stationDTO.InputTime = DateTime.Now;
                m_data.Stations.Add(stationDTO);
                return 200;
            }
        }

        public int ModifyStation(StationDTO stationDTO)
        {
            lock (m_data)
            {
                int index = m_data.Stations.FindIndex(s => s.StationId == stationDTO.StationId);
                if (index < 0)
                {
                    return 404;
                }
                m_data.Stations[index] = stationDTO;
                return 200;
            }
        }

        /// <summary>
        /// 新增网点员工：网点ID是本公司已有网点的，员工登记在该网点；否则先新增网点
        /// </summary>
        public int AddStationStaff(StaffDTO staffDTO, StationDTO stationDTO, out string staffId, out int? staffEeid, out string stationId)
        {
            lock (m_data)
            {
                staffId = null;
                staffEeid = null;
                if (!string.IsNullOrEmpty(staffDTO.StaffId) && m_data.Staffs.Any(s => s.StaffId == staffDTO.StaffId))
                {
                    stationId = null;
                    return 409;
                }
                if (m_data.Stations.Any(s => s.StationId == stationDTO.StationId && s.CompanyUserId == stationDTO.CompanyUserId))
                {
                    stationId = stationDTO.StationId;
                }
                else
                {
                    this.AddStation(stationDTO, out stationId);
                }
                staffDTO.StationId = stationId;
                staffDTO.StationName = stationDTO.StationName;
                return this.AddStaff(staffDTO, out staffId, out staffEeid);
            }
        }

        public int ModifyStationStaff(StaffDTO staffDTO, StationDTO stationDTO)
        {
            lock (m_data)
            {
                int result = this.ModifyStation(stationDTO);
                return result == 200 ? this.ModifyStaff(staffDTO) : result;
            }
        }

        #endregion 账号、员工、网点

        #region 注册、账号

        public StaffDTO LoginByStaff(string loginName, string password, out int loginState)
        {
            throw new NotSupportedException();
        }

        public int UserLogout()
        {
            throw new NotSupportedException();
        }

        public int SendEmail(string email)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 重发激活邮件：用户名和邮箱须对得上（否则404）；本服务器不发信，只记发信时间
        /// </summary>
        public int RerequestActiveCompanyUser(string userName, string email)
        {
            lock (m_data)
            {
                CompanyUserDTO companyUser = m_data.CompanyUsers.FirstOrDefault(c => c.UserName == userName && c.Email == email);
                if (companyUser == null)
                {
                    return 404;
                }
                companyUser.MailTime = DateTime.Now;
                return 200;
            }
        }

        /// <summary>
        /// 用户名已有409，没有200
        /// </summary>
        public int VerifyUserName(string username)
        {
            lock (m_data)
            {
                return m_data.CompanyUsers.Any(c => c.UserName == username) ? 409 : 200;
            }
        }

        /// <summary>
        /// 邮箱已有409，没有200
        /// </summary>
        public int VerifyEmail(string email)
        {
            lock (m_data)
            {
                return m_data.CompanyUsers.Any(c => c.Email == email) ? 409 : 200;
            }
        }

        /// <summary>
        /// 注册公司：用户名或邮箱已有409；编公司用户ID、EEID和注册码
        /// </summary>
        public int AddCompanyUser(CompanyUserDTO companyUserDTO)
        {
            lock (m_data)
            {
                if (this.VerifyUserName(companyUserDTO.UserName) != 200 || this.VerifyEmail(companyUserDTO.Email) != 200)
                {
                    return 409;
                }
                companyUserDTO.CompanyUserId = m_data.CompanyUsers.Select(c => c.CompanyUserId).DefaultIfEmpty().Max() + 1;
                companyUserDTO.CompanyEeid = m_data.NextId();
                companyUserDTO.ActivationCode = companyUserDTO.ActivationCode ?? Guid.NewGuid().ToString("N");
                companyUserDTO.RegisteredTime = DateTime.Now;
                m_data.CompanyUsers.Add(companyUserDTO);
                return 200;
            }
        }

        /// <summary>
        /// 按注册码找公司：返回其邮箱和用户名；没有404
        /// </summary>
        public int ResetCertificate(string certificateName, int certificateType, out string email, out string userName)
        {
            lock (m_data)
            {
                CompanyUserDTO companyUser = m_data.CompanyUsers.FirstOrDefault(c => c.ActivationCode == certificateName);
                email = companyUser == null ? null : companyUser.Email;
                userName = companyUser == null ? null : companyUser.UserName;
                return companyUser == null ? 404 : 200;
            }
        }

        public int ModifyCompanyName(int companyUserId, string newCompanyName)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 改邮箱：旧邮箱不符401，新邮箱已被用409
        /// </summary>
        public int ModifyEmail(int companyUserId, string oldEmail, string newEmail)
        {
            lock (m_data)
            {
                CompanyUserDTO companyUser = m_data.FindCompanyUser(companyUserId);
                if (companyUser == null)
                {
                    return 404;
                }
                if (companyUser.Email != oldEmail)
                {
                    return 401;
                }
                if (newEmail != oldEmail && this.VerifyEmail(newEmail) != 200)
                {
                    return 409;
                }
                companyUser.Email = newEmail;
                return 200;
            }
        }

        #endregion 注册、账号

        #region 统计时间、数据初始化

        public int ModifyDailyStatisticalTime(int companyUserId, DateTime newDailyStatisticalTime)
        {
            throw new NotSupportedException();
        }

        public int GetNowStatisticalTime(int companyUserId, out List<DateTime> dateTimeList)
        {
            throw new NotSupportedException();
        }

        public int InitializeData(int companyUserId, int initializeType)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 系统数据初始化：清除业务数据（DataInitializationType 1），或连同登记数据（2）；其他400
        /// </summary>
        public int CompanyUserDataInitialization(int companyUserId, string dataInitializationType)
        {
            bool registered = dataInitializationType == ((int)StateEnum.DataInitializationType.ClearOperatingAndRegisteredData).ToString();
            if (!registered && dataInitializationType != ((int)StateEnum.DataInitializationType.ClearOperatingData).ToString())
            {
                return 400;
            }
            lock (m_data)
            {
                if (m_data.FindCompanyUser(companyUserId) == null)
                {
                    return 404;
                }
                this.ClearData(companyUserId, registered);
                return 200;
            }
        }

        /// <summary>
        /// 清除公司的业务数据（单据、结单、报表）；registered 时连同登记数据（车辆、司机、客户、线路价格、公告），账号、员工和网点留着
        /// </summary>
        private void ClearData(int id, bool registered)
        {
            m_data.ConsignmentNotes.RemoveAll(n => n.CompanyUserId == id);
            m_data.LoadingNotes.RemoveAll(n => n.CompanyUserId == id);
            m_data.OutsourcingNotes.RemoveAll(n => n.CompanyUserId == id);
            m_data.ReconsignmentNotes.RemoveAll(n => n.CompanyUserId == id);
            m_data.PickUpNotes.RemoveAll(n => n.CompanyUserId == id);
            m_data.PickUpAppointmentNotes.RemoveAll(n => n.CompanyUserId == id);
            m_data.PickUpSettlementNotes.RemoveAll(n => n.CompanyUserId == id);
            m_data.ArrivalReports.RemoveAll(r => r.CompanyUserId == id);
            m_data.ReceiveReports.RemoveAll(r => r.CompanyUserId == id);
            m_data.DeliveryReports.RemoveAll(r => r.CompanyUserId == id);
            m_data.CashReports.RemoveAll(r => r.CompanyUserId == id);
            m_data.ConcludeConsignments.RemoveAll(c => c.CompanyUserId == id);
            m_data.ConcludeLoadings.RemoveAll(c => c.CompanyUserId == id);
            m_data.ConcludeReconsignments.RemoveAll(c => c.CompanyUserId == id);
            m_data.ConcludePickUps.RemoveAll(c => c.CompanyUserId == id);
            m_data.ConcludeRemarks.RemoveAll(c => c.CompanyUserId == id);
            if (registered)
            {
                m_data.Vehicles.RemoveAll(v => v.CompanyUserId == id);
                m_data.Drivers.RemoveAll(d => d.CompanyUserId == id);
                m_data.Customers.RemoveAll(c => c.CompanyUserId == id);
                m_data.LinePrices.RemoveAll(p => p.CompanyUserId == id);
                m_data.Notices.RemoveAll(n => n.CompanyUserId == id);
            }
        }

        #endregion 统计时间、数据初始化

        #region 注册中心初始化、编号

        public List<StaffDTO> InitializeRegistrationCenter(int companyUserId)
        {
            throw new NotSupportedException();
        }

        public List<StationStaffDTO> InitializeStationRegistrationCenter(int companyUserId)
        {
            throw new NotSupportedException();
        }

        public int GetNumber(out int outputInt, int intputInt = 1)
        {
            throw new NotSupportedException();
        }

        #endregion 注册中心初始化、编号
    }
}
