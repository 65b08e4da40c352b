using System;
using System.Collections.Generic;
using System.Windows.Forms;
using log4net;

namespace evverel
{
    /// <summary>
    /// 静态类（静态数据）
    /// </summary>
    public static class StaticDatas
    {      
        /// <summary>
        /// 当前登录工号
        /// </summary>
        public static string StaffId = string.Empty;

        /// <summary>
        /// 当前登录员工的员工ＥＥＩＤ
        /// </summary>
        public static int StaffEeId = 0;

        /// <summary>
        /// 当前登录员工的职位名
        /// </summary>
        public static string staffPostName = string.Empty;

        /// <summary>
        /// 当前登录员工的模块权限
        /// </summary>
        public static int StaffModulePermission = 0;

        /// <summary>
        /// 当前登录的员工名字
        /// </summary>        
        public static string StaffName = string.Empty;

        /// <summary>
        /// 进入系统时所选择的供电所ID
        /// </summary>
        public static string InputStationId = string.Empty;

        /// <summary>
        /// 进入系统时所选择的供电所名
        /// </summary>
        public static string InputStationName = string.Empty;

        /// <summary>
        /// 网点员工的上班时段（资金预算明细报表算工资用）
        /// </summary>
        public static List<EvveRel.Application.MainBoundedContext.DTO.WorkHourTimeDTO> StationDispatch = new List<EvveRel.Application.MainBoundedContext.DTO.WorkHourTimeDTO>();

        /// <summary>
        /// 当前登录账号所能操作的供电所
        /// </summary>
        public static List<EvveRel.Application.MainBoundedContext.DTO.StationDTO> listStation = null;

        /// <summary>
        /// 供电所框下的员工
        /// </summary>
        public static List<EvveRel.Application.MainBoundedContext.DTO.StationStaffDTO> listStaff = null;

        /// <summary>
        /// 当前登录账号的公司名称
        /// </summary>
        public static string CompanyName = string.Empty;

        /// <summary>
        /// 当前登录账号的公司用户Id
        /// </summary>
        public static int CompanyUserId = 0;

        /// <summary>
        /// 当前登录账号的公司地址
        /// </summary>
        public static string CompanyAddress = string.Empty;

        /// <summary>
        /// 当前登录账号的公司用户的EE_ID
        /// </summary>
        public static int CompanyEeid = 0;

        /// <summary>
        /// 当前登录账号的公司用户名
        /// </summary>
        public static string CompanyUserName = string.Empty;

        /// <summary>
        /// 当前登录账号的公司的注册时间
        /// </summary>
        public static DateTime? CompanyRegisteredTime = null;

        /// <summary>
        /// 当前登录账号的公司用户密码
        /// </summary>
        public static string CompanyUserPwd = string.Empty;

        /// <summary>
        /// 当前登录账号的公司的相关信息
        /// </summary>
        public static EvveRel.Application.MainBoundedContext.DTO.EbtCompanyInfoDTO ebtCompanyInfoDTO = null;

        /// <summary>
        /// 员工登录的类型
        /// </summary>
        public static string LoginUserSessionId = string.Empty;

        /// <summary>
        /// 退出系统操作员的类目
        /// </summary>
        public static string LogoutUserSessionId = string.Empty;

        /// <summary>
        /// 保险账号id
        /// </summary>
        public static string InsuranceAccountBalanceId = string.Empty;

        /// <summary>
        /// 短信账号id
        /// </summary>
        public static string SMSAccountBalanceId = string.Empty;

        /// <summary>
        /// 初始化程序要设置的数据
        /// </summary>
        public static Dictionary<string, string> DicInitParams = null;

        /// <summary>
        /// 各种打印的报表数据源名：打印的键（EnumConfigCode）下，按数据的种类（PrintManager.ConsignmentList 等）
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> PrintData = new Dictionary<string, Dictionary<string, string>>
        {
            { EnumConfigCode.Print_Waybill, new Dictionary<string, string> { { PrintManager.ConsignmentList, "ConsignmentNoteDTO" }, { PrintManager.GoodsList, "ConsignmentNoteDetail" }, { PrintManager.ImageModel, "ImageModelCls" } } }
        };

        /// <summary>
        /// 操作日志
        /// </summary>
        public static ILog EvveRelLog = null;

        /// <summary>
        /// 服务器端的版本号
        /// </summary>
        public static string ServerVersion = string.Empty;

        /// <summary>
        /// 客户端可编辑配置文件的路径
        /// </summary>
        public readonly static string EditableConfigFileRootPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\EvveRelClient";

        /// <summary>
        /// 存储服务器环境时间
        /// </summary>
        public static DateTime EnvironmentDateTime = DateTime.Now;

        /// <summary>
        /// 版本号（日期+时间）
        /// </summary>
        public static string VersionId = "20140809103500";
        
        /// <summary>
        /// 当前主窗体
        /// </summary>
        public static Form CurrentMainForm = null;

        /// <summary>
        /// 已经执行过打开的弹幕公告ID（只在当前会话期间有效）
        /// </summary>
        public static int ContentGuidShowed = 0;

        /// <summary>
        /// 工控机AutoUpdate
        /// </summary>
        public static bool IsToUpdate = false;

        /// <summary>
        /// 工控机Updater
        /// </summary>
        public static bool IsToUpdateUpdater = false;

        /// <summary>
        /// 工控机Updater
        /// </summary>
        public static string UpdaterRemoteUrl = string.Empty;

        /// <summary>
        /// 工控机Updater
        /// </summary>
        public static string UpdaterMd5 = string.Empty;

        /// <summary>
        /// 工控机Updater
        /// </summary>
        public static bool IsToRestart = false;

        /// <summary>
        /// 是否测试版本
        /// </summary>
        public static bool isTestVersions = false;

        /// <summary>
        /// Web服务器地址
        /// </summary>
        public static string WebHost = string.Empty;

        /// <summary>
        /// Web服务器端口
        /// </summary>
        public static string WebPort = string.Empty;

        /// <summary>
        /// 主服务器地址
        /// </summary>
        public static string MainHost = string.Empty;

        /// <summary>
        /// 当前登录员工的密码（登录时记下，打开地图程序时带上）
        /// </summary>
        public static string StaffPassword = string.Empty;

        /// <summary>
        /// 选择的保险公司（StateEnum.InsuranceCompany 的值；未选为 null）
        /// </summary>
        public static int? selectBx = null;

        /// <summary>
        /// 是否有零担（Lh）权限
        /// </summary>
        public static bool IsLhPermission = false;

        /// <summary>
        /// 当前网点是否体验网点（所选网点的 ExperienceIdentification 为 "Experience"）
        /// </summary>
        public static bool ExperienceIdentification
        {
            get
            {
                if (listStation == null)
                    return false;
                EvveRel.Application.MainBoundedContext.DTO.StationDTO station = listStation.Find(s => s.StationId == InputStationId);
                return station != null && "Experience".Equals(station.ExperienceIdentification);
            }
        }

        /// <summary>
        /// 当前网点是否有调度人员
        /// </summary>
        public static bool HasDispatchStaff = false;

        /// <summary>
        /// 是否可使用调度（TL）公司
        /// </summary>
        public static bool CanUseTLCompany = false;

        /// <summary>
        /// 最高赔偿金额（输入项名称，用于格式错误的提示）
        /// </summary>
        public static string compensation_max_amount = "最高赔偿金额";

        /// <summary>
        /// 导出文本中含税列的标识
        /// </summary>
        public static string specialTax = "(含税)";

        /// <summary>
        /// 去掉含税标识后接上的文本
        /// </summary>
        public static string globalTax = string.Empty;

        /// <summary>
        /// 业务范围输入框的默认文本
        /// </summary>
        public static string SETTING_STRING = "请设置";
    }
}
