using System;

namespace EvveRel.DistributedServices.MainBoundedContextServices
{
    #region 网站服务
    #region 服务契约
    /// <summary>
    /// 定义“网站服务”的服务契约
    /// </summary>
    [System.ServiceModel.ServiceContract]
    public interface IWebExtensionService: IDisposable
    {
        #region 用户

        /// <summary>
        /// 准备开通用户
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="email"></param>
        /// <returns>
        /// 0：系统忙
        /// 1：正常
        /// 2：注册名已存在
        /// 3：Email已存在
        /// </returns>
        [System.ServiceModel.OperationContract]
        string Register(string userName, string password, string email);

        /// <summary>
        /// 开通用户(手机访问所需要的)
        /// </summary>
        /// <param name="userName">用户名</param>
        /// <param name="password">密码</param>
        /// <returns>
        /// 0：系统忙
        /// 1：正常
        /// 2：登录用户名不存在
        /// 3：用户已激活
        /// </returns>
        [System.ServiceModel.OperationContract]
        string ActiveUser(string userName, string password);

        /// <summary>
        /// 身份验证
        /// </summary>
        /// <param name="loginName">登录名，企业主账号或内部员工账号</param>
        /// <param name="password">密码</param>
        /// <returns>
        /// 0：系统忙
        /// 1：正常
        /// 2：登录用户名不存在
        /// 3：用户未激活
        /// </returns>
        [System.ServiceModel.OperationContract]
        string AuthenticateUser(string loginName, string password);

        /// <summary>
        /// 激活前修改邮件
        /// </summary>
        /// <param name="userName">用户名</param>
        /// <param name="password">密码</param>
        /// <param name="email">新邮箱</param>
        /// <returns>
        /// 0：系统忙
        /// 1：正常
        /// 2：登录用户名不存在
        /// 3：密码错误
        /// 4：邮箱不存在
        /// </returns>
        [System.ServiceModel.OperationContract]
        string ModifyEmail(string userName, string password, string email);

        /// <summary>
        /// 激活邮件的功能(手机访问所需要的)
        /// </summary>
        /// <param name="userName">用户名</param>
        /// <param name="password">密码</param>
        /// <returns>
        /// 0：系统忙
        /// 1：正常
        /// 2：登录用户名不存在
        /// 3：用户已激活
        /// </returns>
        [System.ServiceModel.OperationContract]
        string ActiveEmail(string userName, string password);

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="userName">用户名</param>
        /// <param name="password">旧密码</param>
        /// <param name="newPassword">新密码</param>
        /// <returns>
        /// 0：系统忙
        /// 1：正常
        /// 2：登录用户名不存在
        /// 3：旧密码错误
        /// </returns>
        [System.ServiceModel.OperationContract]
        string ModifyPassword(string userName, string password, string newPassword);

        /// <summary>
        /// 发送重设密码邮件
        /// </summary>
        /// <param name="userName">用户名</param>
        /// <param name="email">邮箱</param>
        /// <returns>
        /// 0：系统忙
        /// 1：正常
        /// 2：订阅者只能管理自己账户的密码
        /// 3：订阅者账户修改密码授权码验证失败
        /// </returns>
        [System.ServiceModel.OperationContract]
        string ResetPasswordRequest(string userName, string email);

        /// <summary>
        /// 验证用户名，激活用户验证更换邮箱时使用
        /// </summary>
        /// <param name="userName">用户名</param>
        /// <returns></returns>
        [System.ServiceModel.OperationContract]
        string AuthenticateUserName(string userName);

        /// <summary>
        /// 验证邮件
        /// </summary>
        /// <param name="email"></param>
        /// <returns>
        /// 0：系统忙
        /// 1：正常
        /// 2：Email不可用
        /// </returns>
        [System.ServiceModel.OperationContract]
        string AuthenticateEmail(string email);

        /// <summary>
        /// 重新发送激活邮件
        /// </summary>
        /// <param name="email"></param>
        /// <returns>
        /// 0：系统忙
        /// 1：正常
        /// 2：邮箱不存在
        /// </returns>
        [System.ServiceModel.OperationContract]
        string ResendActiveEmail(string email);

        /// <summary>
        /// The result comes back as a string, like every operation in this contract, so clients
        /// parse the value rather than receive a typed code. The company is keyed by an int id
        /// here, while TrackGargo takes its company id as a string. With no Name set, WCF publishes
        /// this operation under the method name, so renaming the method changes the wire contract
        /// that existing clients call.
        /// </summary>
        [System.ServiceModel.OperationContract]
        string CheckPassword(int companyId);

        /// <summary>
        /// 激活公司用户
        /// </summary>
        /// <param name="encryptString">登陆名密钥加密串</param>
        /// <returns>
        /// 0：系统忙
        /// 1：正常
        /// 2：连接超时，您可以重新发送连接超时邮件
        /// 3：该账户已被激活
        /// 4：该账户已被锁定禁用
        /// 5：公司名称已存在
        /// </returns>
        [System.ServiceModel.OperationContract]
        string ActiveCompanyUser(string encryptString);

        /// <summary>
        /// 重新发送公司用户激活账号申请-注册后用户在激活账户时发现自己操作失误把公司名称、
        /// Email、账号等做了修改，没关系，我们这里有补救的方法，在这里可以重新提交激活请求。
        /// 提交后系统会覆盖原先在注册时输入的内容。
        /// </summary>
        /// <param name="userName">登陆账户名,登陆名不可修改</param>
        /// <param name="email">Email</param>
        /// <returns>
        /// 0：系统忙
        /// 1：正常
        /// 2：该公司账户已被激活
        /// 3：您的账户已经被锁定禁用，请联系客服开通帐号
        /// 4：无账户
        /// 56000重新发送激活账户成功
        /// 6000重新发送激活账户失败
        /// </returns>
        [System.ServiceModel.OperationContract]
        string RerequestActiveCompanyUser(string userName, string email);

        /// <summary>
        /// 发送修改邮箱邮件-提交申请修改Email
        /// </summary>
        /// <param name="userName">登陆名</param>
        /// <param name="email">邮箱</param>
        /// <returns>
        /// 0：系统忙
        /// 1：正常
        /// 2：客户端软件异常
        /// 3：用户不存在
        /// </returns>
        [System.ServiceModel.OperationContract]
        string RequestModifyEmail(string userName, string email);

        /// <summary>
        /// 发送修改邮箱邮件-发送验证新邮箱有效的连接
        /// </summary>
        /// <param name="userName">登陆名</param>
        /// <param name="email">Email</param>
        /// <param name="auCode">签名授权码</param>
        /// <returns>
        /// 0：系统忙
        /// 1：正常
        /// 2：系统异常
        /// 3：员工账户密码错误
        /// 4：账号处于其他在线状态
        /// </returns>
        [System.ServiceModel.OperationContract]
        string SendEmailForModifyEmail(string userName, string email, string auCode);

        /// <summary>
        /// 激活新邮箱
        /// </summary>
        /// <param name="encryptString">登陆名密钥加密串</param>
        /// <returns>
        /// 0：系统忙
        /// 1：正常
        /// 2：连接超时，您可以重新发送连接超时邮件
        /// 3：该账户已被禁用，请联系客服
        /// 4：该账户邮箱已经被激活
        /// </returns>
        [System.ServiceModel.OperationContract]
        string ActiveNewEmail(string encryptString);

        /// <summary>
        /// 用户重设密码
        /// </summary>
        /// <param name="encryptString">登陆名密钥加密串</param>
        /// <param name="encryptPassword">密码密钥加密串</param>
        /// <returns>
        /// 0：系统忙
        /// 1：正常
        /// 2：连接超时，您可以重新发送连接超时邮件
        /// </returns>
        [System.ServiceModel.OperationContract]
        string ResetPassword(string encryptString, string encryptPassword);

        /// <summary>
        /// 修改邮箱
        /// </summary>
        /// <param name="userName">用户账户名</param>
        /// <param name="email">Email</param>
        /// <returns>
        /// 0：系统忙
        /// 1：正常
        /// </returns>
        [System.ServiceModel.OperationContract]
        string ModifyAsNewEmail(string userName, string email);

        /// <summary>
        /// 取得当前邮箱
        /// </summary>
        /// <param name="companyUserName">水星账户名</param>
        /// <returns>返回当前邮箱</returns>
        [System.ServiceModel.OperationContract]
        string GetCurrentEmail(string companyUserName);

        /// <summary>
        /// 通过eeid取得用户名和用户Id
        /// </summary>
        /// <param name="eeid"></param>
        /// <returns></returns>
        [System.ServiceModel.OperationContract]
        string GetUserNameAndCompanyUserIdByEeid(int eeid);

        /// <summary>
        /// 通过用户名取得eeid和用户状态
        /// </summary>
        /// <param name="userName">用户名</param>
        /// <returns></returns>
        [System.ServiceModel.OperationContract]
        string GetEeidAndStateByUserName(string userName);

        #endregion 用户

        #region 缴费

        /// <summary>
        /// 取得订单号和支付URL
        /// </summary>
        /// <param name="companyId">公司id</param>
        /// <param name="companyName">公司名称</param>
        /// <returns>
        /// 0：生成订单失败；
        /// 1：有尚未支付的订单，需要走支付原有订单流程；
        /// -1：其他不可预知的异常
        /// </returns>
        [System.ServiceModel.OperationContract]
        string GetOrderNumberAndPayUrl(int companyId, string companyName);

        /// <summary>
        /// 取得支付宝订单号和支付URL
        /// </summary>
        /// <param name="companyId">公司id</param>
        /// <param name="companyName">公司名称</param>
        /// <returns>
        /// 0：生成订单失败；
        /// 1：有尚未支付的订单，需要走支付原有订单流程；
        /// -1：其他不可预知的异常
        /// </returns>
        [System.ServiceModel.OperationContract]
        string GetOrderNumberAndPayUrlForAlipay(int companyId, string companyName);

        /// <summary>
        /// 取得会员费发票打印按钮连接URL
        /// </summary>
        /// <param name="companyId">公司用户Id</param>
        /// <returns>0：无合法连接，正常一般不会出现这种情况；-1：返回正常连接</returns>
        [System.ServiceModel.OperationContract]
        string GetMemberFeePayRecord(int companyId);

        /// <summary>
        /// 根据支付接口返回的数据生成相应的支付记录
        /// </summary>
        /// <returns>返回0为正常，否则发生异常</returns>
        [System.ServiceModel.OperationContract]
        string AddPayResult();

        #endregion 缴费

        #region 短信服务

        /// <summary>
        /// 发短信验证码及确认
        /// </summary>
        /// <param name="smsContent">短信验证码及确认内容</param>
        /// <param name="receiveMobile">短信验证码及确认手机号码</param>
        /// <param name="receiveName">短信验证码及确认接收人姓名</param>
        /// <param name="smsAuCode">短信验证码及确认随机验证码</param>
        /// <returns>
        /// 0：系统忙
        /// 1：正常
        /// 56000成功发送短信
        /// 6000发送短信失败</returns>
        [System.ServiceModel.OperationContract]
        string SendSmsForValidate(string smsContent, string receiveMobile, string receiveName, string smsAuCode);

        #endregion 短信服务

        #region 货物跟踪，余户查询

        /// <summary>
        /// 获取运送过程信息
        /// </summary>
        /// <param name="companyId">公司Id</param>
        /// <param name="consignmentNoteNumber">运单号</param>
        /// <returns>返回Json格式字符串数据流</returns>
        [System.ServiceModel.OperationContract]
        string TrackGargo(string companyId, string consignmentNoteNumber);

        /// <summary>
        /// 会员账户查询
        /// </summary>
        /// <param name="queryCode">防伪码或定期对账单的编码</param>
        /// <returns>返回会员账户查询状态 1参数错误 0发生异常 -1未找到相当的记录 </returns>
        [System.ServiceModel.OperationContract]
        string QueryConsignmentNote(string queryCode);

        #endregion 货物跟踪，余户查询

        #region 百度分类

        /// <summary>
        /// 获得买家编码
        /// </summary>
        /// <returns>返回买家的凯联编码</returns>
        [System.ServiceModel.OperationContract]
        string GetBuyerEeid(); 

        /// <summary>
        /// 调用百度分类查询接口
        /// </summary>
        /// <param name="goodsName">输入文本</param>
        /// <returns>返回分类的json字符串</returns>
        [System.ServiceModel.OperationContract]
        string GetGoodsClassify(string goodsName);
        #endregion 百度分类

        #region 修改邮箱但用户没有激活情况

        /// <summary>
        /// 发送修改邮箱邮件-发送验证新邮箱有效的连接
        /// </summary>
        /// <param name="userName">登陆名</param>
        /// <param name="email">Email</param>
        /// <param name="auCode">签名授权码</param>
        /// <returns>
        /// 0：系统忙
        /// 1：正常
        /// 2：系统异常
        /// 3：员工账户密码错误
        /// 4：账号处于其他在线状态
        /// </returns>
        [System.ServiceModel.OperationContract]
        string SendEmailForModifyEmailNotCheck(string userName, string email, string auCode);

        #endregion
    }
    #endregion
    #endregion
}
