using System;
using System.Collections.Generic;
using System.ServiceModel;
using EvveRel.Application.MainBoundedContext.DTO;

namespace EvveRel.DistributedServices.MainBoundedContextServices
{
    /// <summary>
    /// 定义“企业用户，员工合同”服务的操作
    /// </summary>
    [ServiceContractAttribute]
    public interface IRegisterCenterService : IDisposable
    {
        #region 系统初始化

            /// <summary>
        /// 系统初始化
        /// </summary>
        /// <param name="companyId">登录的公司用户code</param>
        /// <param name="staffId">登录的员工编码</param>
        /// <param name="initParams">系统参数对象</param>
        /// <returns>
        /// 返回0或大于0：成功。
        /// 返回-1系统异常
        /// </returns>
        [OperationContract]
        int SystemInitialization(string companyId, string staffId, out Dictionary<string, string> initParams);

        /// <summary>
        /// 获取站点列表
        /// </summary>
        /// <param name="companyId"></param>
        /// <returns></returns>
        [OperationContract]
        List<StationDTO> GetStationList(int companyId);

        #endregion 系统初始化

        /// <summary>
        /// 验证人员身份（登陆）
        /// </summary>
        /// <param name="loginName">登录名，企业主账号或内部员工账号</param>
        /// <param name="password">密码</param>
        /// <param name="loginType">登录类型，1企业主账号，2内部员工账号</param>
        /// <param name="modulePermission">返回，权限配制，code代表权限代码如：101|102|103等等，一个权限代码代表单个页面or按钮</param>
        /// <returns>
        /// 满足要求返回大于0，eeid</br>
        /// -1企业主账号用户不存在或密码错误</br>
        /// -2企业主账号未激活</br>
        /// -9系统维护中</br>
        /// </returns>
        [OperationContract]
        int VerifyIdentity(string loginName, string password, int loginType, out string modulePermission);

        /// <summary>
        /// 验证登录信息(根据CompanyUser登录)
        /// </summary>
        /// <param name="loginName">登录帐号</param>
        /// <param name="password">密码</param>
        /// <param name="companyUserDTO">具体企业用户数据</param>
        /// <returns>
        /// 成功返回>=0
        /// -2登录帐号不存在
        /// -3帐号未开通
        /// -4账号待激活
        /// -5员工账号未开通
        /// -6密码错误
        /// -7工号错误
        /// -8系统错误
        /// -9系统维护中
        /// </returns>
        [OperationContract(Name = "LoginByCompanyUser2")]
        int LoginByCompanyUser(string loginName, string password, out CompanyUserDTO companyUserDTO);

        /// <summary>
        /// 验证登录信息(根据Staff登录)ExtensionEEService调用
        /// </summary>
        /// <param name="loginName">登录账号</param>
        /// <param name="password">密码</param>
        /// <param name="loginState">登录结果随员工DTO返回状态描述，-2帐号不存在，-5未开通，-6密码错误，0锁定中,>0其他状态</param>
        /// <returns>
        /// 成功返回员工DTO值
        /// 失败返回null
        /// </returns>
        [OperationContract(Name = "LoginByStaff2")]
        StaffDTO LoginByStaff(string loginName, string password, out int loginState);

        /// <summary>
        /// 验证登录信息(根据Staff登录)客户端调用
        /// </summary>
        /// <param name="loginName">登录名</param>
        /// <param name="password">密码</param>
        /// <param name="staffDTO">登录的人员序列化实体</param>
        /// <returns>
        /// 成功返回>0
        /// -2登录帐号不存在
        /// -3账号被禁用
        /// -4营业厅账号未开通
        /// -5员工账号未开通
        /// -6员工账户密码错误
        /// -9系统维护中
        /// </returns>
        [OperationContract(Name = "LoginByStaff3")]
        int LoginByStaff(string loginName, string password, out StaffDTO staffDTO);

        /// <summary>
        /// 验证登录信息(根据CompanyUser登录)
        /// </summary>
        /// <param name="loginName">登录帐号</param>
        /// <param name="password">密码</param>
        /// <param name="clientSessionId">客户端用户登录生成的sessionId</param>
        /// <param name="companyUserDTO">具体企业用户数据</param>
        /// <param name="currentSessionId">返回当前用户唯一的sessionId</param>
        /// <returns>
        /// 成功返回>0
        /// -2登录帐号不存在
        /// -3帐号未开通
        /// -4账号待激活
        /// -5员工账号未开通
        /// -6密码错误
        /// -7工号错误
        /// -8系统错误
        /// -9系统维护中
        /// </returns>
        [OperationContract]
        int LoginByCompanyUser(string loginName, string password, string clientSessionId, out CompanyUserDTO companyUserDTO, out string currentSessionId);

        /// <summary>
        /// 验证登录信息(根据Staff登录)客户端调用
        /// </summary>
        /// <param name="loginName">登录名字段，对于员工登录名、电话登录都不能重复</param>
        /// <param name="password">密码</param>
        /// <param name="clientSessionId">客户端用户登录生成的sessionId</param>
        /// <param name="staffDTO">登录的人员序列化实体</param>
        /// <param name="currentSessionId">返回当前用户唯一的sessionId</param>
        /// <returns>
        /// 成功返回>0
        /// -2登录帐号不存在
        /// -3账号被禁用
        /// -4营业厅账号未开通
        /// -5员工账号未开通
        /// -6员工账户密码错误
        /// -9系统维护中
        /// </returns>
        [OperationContract]
        int LoginByStaff(string loginName, string password,string clientSessionId, out StaffDTO staffDTO, out string currentSessionId);

        /// <summary>
        /// 发送邮件
        /// </summary>
        /// <param name="email"></param>
        /// <returns></returns>
        [OperationContract]
        int SendEmail(string email);

        /// <summary>
        /// 重新发送公司用户激活账号申请
        /// </summary>
        /// <param name="userName">公司用户名</param>
        /// <param name="email">邮箱</param>
        /// <returns></returns>
        [OperationContract]
        int RerequestActiveCompanyUser(string userName, string email);

        /// <summary>
        /// 验证账户名是否已存在
        /// </summary>
        /// <param name="username"></param>
        /// <returns>
        /// 0：不存在
        /// 1：已存在
        /// </returns>
        [OperationContract]
        int VerifyUserName(string username);

        /// <summary>
        /// 验证邮件名是否已存在，证书范围内
        /// </summary>
        /// <param name="email"></param>
        /// <returns>
        /// 0：不存在
        /// 1：已存在
        /// </returns>
        [OperationContract]
        int VerifyEmail(string email);

        /// <summary>
        /// 增加公司用户
        /// </summary>
        /// <param name="companyUserDTO"></param>
        /// <returns></returns>
        [OperationContract]
        int AddCompanyUser(CompanyUserDTO companyUserDTO);

        /// <summary>
        /// 指定企业证书是否存在
        /// </summary>
        /// <param name="certificateName">证书编号</param>
        /// <param name="certificateType">证书类型 0为注册码，1为领取码</param>
        /// <param name="email">公司用户email</param>
        /// <param name="userName">公司用户名</param>
        /// <returns></returns>
        [OperationContract]
        int ResetCertificate(string certificateName, int certificateType, out string email, out string userName);

        /// <summary>
        /// 根据公司用户id查询其的DTO
        /// </summary>
        /// <param name="companyUserId"></param>
        /// <returns></returns>
        [OperationContract]
        CompanyUserDTO GetCompanyUser(int companyUserId);

        /// <summary>
        /// 修改公司名称
        /// </summary>
        /// <param name="companyUserId">公司用户Id</param>
        /// <param name="newCompanyName">新的公司名称</param>
        /// <returns>0为修改失败，1为修改成功</returns>
        [OperationContract]
        int ModifyCompanyName(int companyUserId, string newCompanyName);

        /// <summary>
        /// 修改每日统计日程时间
        /// </summary>
        /// <param name="companyUserId">公司用户Id</param>
        /// <param name="newDailyStatisticalTime">新时间</param>
        /// <returns></returns>
        [OperationContract]
        int ModifyDailyStatisticalTime(int companyUserId, DateTime newDailyStatisticalTime);

        /// <summary>
        /// 取得当前统计时间表（当前服务器时间）
        /// </summary>
        /// <param name="companyUserId">公司用户Id</param>
        /// <param name="dateTimeList">日时间表</param>
        /// <returns>本次及下一次的运行时间</returns>
        [OperationContract]
        int GetNowStatisticalTime(int companyUserId, out List<DateTime> dateTimeList);

        /// <summary>
        /// 数据初始化
        /// </summary>
        /// <param name="companyUserId"></param>
        /// <param name="initializeType">初始化类型：0公司用户初始化，1营业厅初始化，2人员、车辆初始化，3客户初始化，4客户其他信息初始化
        /// 5产品初始化，6发货记录初始化，7发货卡录入记录初始化，8登录记录初始化，9营业日报本月初始化，10费用记录，11现金提交，
        /// 12车辆调度计划，13计划提货单，14车辆登记</param>
        /// <returns>返回1成功，0失败</returns>
        [OperationContract]
        int InitializeData(int companyUserId, int initializeType);

        #region 人员中心

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="companyUserId">公司用户Id</param>
        /// <param name="oldPassword">旧密码</param>
        /// <param name="newPassword">新密码</param>
        /// <returns>正常返回大于0/-5：管理员登录了该账号，-6：密码错误，-8：系统异常</returns>
        [OperationContract]
        int ModifyPassword(int companyUserId, string oldPassword, string newPassword);

        /// <summary>
        /// 修改内部账户的密码
        /// </summary>
        /// <param name="staffId">内部账户编号</param>
        /// <param name="oldPassword">原始密码</param>
        /// <param name="newPassword">新密码</param>
        /// <returns>正常返回大于0/-6：密码错误，-8：系统异常</returns>
        [OperationContract]
        int ModifyStaffPassword(string staffId, string oldPassword, string newPassword);

        /// <summary>
        /// 修改Email
        /// </summary>
        /// <param name="companyUserId">公司用户Id</param>
        /// <param name="oldEmail">旧Email</param>
        /// <param name="newEmail">新Email</param>
        /// <returns>1为成功</returns>
        [OperationContract]
        int ModifyEmail(int companyUserId, string oldEmail, string newEmail);

        /// <summary>
        /// RC初始化
        /// </summary>
        /// <param name="companyUserId">公司用户Id</param>
        /// <returns>返回界面初始化的营业厅及员工信息DTO</returns>
        [OperationContract]
        List<StationStaffDTO> InitializeStationRegistrationCenter(int companyUserId); 

        /// <summary>
        ///  RC初始化
        /// </summary>
        /// <param name="companyUserId">公司用户Id</param>
        /// <returns>返回界面初始化人员DTO，3营业厅员工，2调度员，，0远程操作员</returns>
        [OperationContract]
        List<StaffDTO>InitializeRegistrationCenter(int companyUserId);

        /// <summary>
        /// 修改员工信息
        /// </summary>
        /// <param name="staffDTO"></param>
        /// <returns>1为成功</returns>
        [OperationContract]
        int ModifyStaff(StaffDTO staffDTO);

        /// <summary>
        /// 增加内部员工
        /// </summary>
        /// <param name="staffDTO">员工对象</param>
        /// <param name="staffId">员工编号</param>
        /// <param name="staffEeid">员工凯联身份证号</param>
        /// <returns>1成功，-2已存在</returns>
        [OperationContract]
        int AddStaff(StaffDTO staffDTO,out string staffId, out int? staffEeid);

        /// <summary>
        /// 增加营业厅员工
        /// </summary>
        /// <param name="staffDTO">员工对象</param>
        /// <param name="stationDTO">营业厅对象</param>
        /// <param name="staffId">员工编号</param>
        /// <param name="staffEeid">员工凯联身份证号</param>
        /// <param name="stationId">营业厅编号</param>
        /// <returns>
        /// 1成功
        /// 0失败
        /// </returns>
        [OperationContract]
        int AddStationStaff(StaffDTO staffDTO, StationDTO stationDTO, out string staffId, out int? staffEeid, out string stationId);

        /// <summary>
        /// 修改营业厅员工
        /// </summary>
        /// <param name="staffDTO">员工对象</param>
        /// <param name="stationDTO">营业厅对象</param>
        /// <returns></returns>
        [OperationContract]
        int ModifyStationStaff(StaffDTO staffDTO, StationDTO stationDTO);

        /// <summary>
        /// 获取员工岗位列表
        /// </summary>
        /// <param name="companyuserId">公司用户ID</param>
        /// <param name="postType">员工岗位id</param>
        /// <param name="staffPostNameList">输出的参数，返回岗位名称列表</param>
        /// <returns>返回0是失败，返回1是成功</returns>
        [OperationContract]
        int GetStaffPostList(int companyuserId, string postType, out List<string> staffPostNameList);

        #endregion 人员中心

        #region 系统参数

        /// <summary>
        /// 查询运输公司信息
        /// </summary>
        /// <param name="companyUserId">公司用户Id</param>
        /// <param name="nowTime">当前时间</param>
        /// <param name="canInsurance">是否可投保，大于0为可投保</param>
        /// <param name="ebtCompanyInfoDTO">输出响应map，集合连接</param>
        /// <returns>0为正常，1为发生异常</returns>
        [OperationContract]
        int GetEbtCompanyInfo(int companyUserId, DateTime? nowTime, int canInsurance, out EbtCompanyInfoDTO ebtCompanyInfoDTO);

        /// <summary>
        /// 增加营业厅
        /// </summary>
        /// <param name="stationDTO">营业厅</param>
        /// <param name="stationId">输出营业厅编码</param>
        /// <returns>
        /// 1成功
        /// 0失败
        /// -2已存在
        /// </returns>
        [OperationContract]
        int AddStation(StationDTO stationDTO, out string stationId);

        /// <summary>
        /// 修改营业厅
        /// </summary>
        /// <param name="stationDTO">营业厅DTO</param>
        /// <returns>1成功，0不成功</returns>
        [OperationContract]
        int ModifyStation(StationDTO stationDTO);

        /// <summary>
        /// 系统数据初始化
        /// </summary>
        /// <param name="companyUserId">公司用户Id</param>
        /// <param name="dataInitializationType">初始化数据的类型</param>
        /// <returns>1成功，0不成功</returns>
        [OperationContract]
        int CompanyUserDataInitialization(int companyUserId, string dataInitializationType);

        /// <summary>
        /// 修改公司用户信息方法
        /// </summary>
        /// <param name="companyUserDTO">公司用户实体</param>
        /// <returns>为1表示修改成功，为0表示修改失败</returns>
        [OperationContract]
        int ModifyCompanyUser(CompanyUserDTO companyUserDTO);

        /// <summary>
        /// 系统获得凯联身份证号
        /// </summary>
        /// <param name="outputInt">输出值</param>
        /// <param name="intputInt">需要获取数量，默认1</param>
        /// <returns>小于0为异常，-1为系统异常，-2没有营业厅记录，大于0则为正常，我取得的下一个可用值</returns>
        [OperationContract]
        int GetNumber(out int outputInt, int intputInt = 1);
        #endregion 系统参数

        #region 用户登录心跳、用户退出接口
            /// <summary>
            /// 心跳方法
            /// </summary>
            [OperationContract(IsOneWay = true)]
            void Heartbeat();

            /// <summary>
            /// 用户退出系统
            /// </summary>
            /// <returns>正常返回大于0：-3 登录账户被禁用，返回-9：系统在维护中</returns>
            [OperationContract(Name = "UserLogout2")]
            int UserLogout();

            /// <summary>
            /// 强制用户退出
            /// </summary>
            /// <param name="eeId">想让退出eeid</param>
            /// <returns>正常返回大于0：-9：系统在维护中</returns>
            [OperationContract(Name = "ForceUserLogout2")]
            int ForceUserLogout(int eeId);

            /// <summary>
            /// 用户退出系统
            /// </summary>
            /// <param name="clientSessionId">客户端sessionid</param>
            /// <returns>-1参数错误，-5登录出现异常，-9系统维护中，1成功</returns>
            [OperationContract]
            int UserLogout(string clientSessionId);

            /// <summary>
            /// 强制用户退出
            /// </summary>
            /// <param name="eeId">退出用户eeid</param>
            /// <param name="clientSessionId">客户端sessionid</param>
            /// <returns>-1参数错误，-5登录出现异常，-8系统异常，-9系统维护中，1成功</returns>
            [OperationContract]
            int ForceUserLogout(int eeId, string clientSessionId);
        #endregion 用户登录心跳、用户退出
    }
}
