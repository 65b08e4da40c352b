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
        /// 公司账号登录：账号不存在404，密码（客户端加密后的）不符401，成功200并返回会话ID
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
                currentSessionId = m_data.OpenSession(clientSessionId, companyUserDTO.CompanyEeid ?? 0);
                return 200;
            }
        }

        public int LoginByCompanyUser(string loginName, string password, out CompanyUserDTO companyUserDTO)
        {
            string sessionId;
            return this.LoginByCompanyUser(loginName, password, null, out companyUserDTO, out sessionId);
        }

        /// <summary>
        /// 员工登录（登录名为工号）：不存在404，密码不符401，成功200并返回会话ID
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
                currentSessionId = m_data.OpenSession(clientSessionId, staffDTO.StaffEeid);
                return 200;
            }
        }

        public int LoginByStaff(string loginName, string password, out StaffDTO staffDTO)
        {
            string sessionId;
            return this.LoginByStaff(loginName, password, null, out staffDTO, out sessionId);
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
                return this.ForceUserLogout(eeId);
            }
        }

        public int ForceUserLogout(int eeId)
        {
            lock (m_data)
            {
                foreach (string sessionId in m_data.Sessions.Where(s => s.Value == eeId).Select(s => s.Key).ToList())
                {
                    m_data.Sessions.Remove(sessionId);
                }
                return 200;
            }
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
            lock (m_data)
            {
                return m_data.Stations.Where(s => s.CompanyUserId == companyId).ToList();
            }
        }

        public CompanyUserDTO GetCompanyUser(int companyUserId)
        {
            lock (m_data)
            {
                return m_data.FindCompanyUser(companyUserId);
            }
        }

        /// <summary>
        /// 公司的保险资质信息：本服务器不保存，返回400（客户端视为没有信息并继续）
        /// </summary>
        public int GetEbtCompanyInfo(int companyUserId, DateTime? nowTime, int canInsurance, out EbtCompanyInfoDTO ebtCompanyInfoDTO)
        {
            ebtCompanyInfoDTO = null;
            return 400;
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
        /// 新增网点和它的员工（网点负责人）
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
                this.AddStation(stationDTO, out stationId);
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

        #region 未实现

        public StaffDTO LoginByStaff(string loginName, string password, out int loginState)
        {
            throw new NotImplementedException();
        }

        public int SendEmail(string email)
        {
            throw new NotImplementedException();
        }

        public int RerequestActiveCompanyUser(string userName, string email)
        {
            throw new NotImplementedException();
        }

        public int VerifyUserName(string username)
        {
            throw new NotImplementedException();
        }

        public int VerifyEmail(string email)
        {
            throw new NotImplementedException();
        }

        public int AddCompanyUser(CompanyUserDTO companyUserDTO)
        {
            throw new NotImplementedException();
        }

        public int ResetCertificate(string certificateName, int certificateType, out string email, out string userName)
        {
            throw new NotImplementedException();
        }

        public int ModifyCompanyName(int companyUserId, string newCompanyName)
        {
            throw new NotImplementedException();
        }

        public int ModifyDailyStatisticalTime(int companyUserId, DateTime newDailyStatisticalTime)
        {
            throw new NotImplementedException();
        }

        public int GetNowStatisticalTime(int companyUserId, out List<DateTime> dateTimeList)
        {
            throw new NotImplementedException();
        }

        public int InitializeData(int companyUserId, int initializeType)
        {
            throw new NotImplementedException();
        }

        public int ModifyEmail(int companyUserId, string oldEmail, string newEmail)
        {
            throw new NotImplementedException();
        }

        public List<StaffDTO> InitializeRegistrationCenter(int companyUserId)
        {
            throw new NotImplementedException();
        }

        public List<StationStaffDTO> InitializeStationRegistrationCenter(int companyUserId)
        {
            throw new NotImplementedException();
        }

        public int CompanyUserDataInitialization(int companyUserId, string dataInitializationType)
        {
            throw new NotImplementedException();
        }

        public int GetNumber(out int outputInt, int intputInt = 1)
        {
            throw new NotImplementedException();
        }

        public int UserLogout()
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
