using System;
using System.Collections.Generic;
using System.Text;



namespace EvveRel.Application.MainBoundedContext.DTO
{
	/// <summary>
	///托运保险保单
	/// </summary>
	/// <date>2016/11/15 10:28:48</date>
	public class FreightInsurancePolicyDTO 
	{		

        
        #region Model

		/// <summary>
		/// 托运保险保单ID
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string FreightInsurancePolicyId{get;set;}
		
		/// <summary>
		/// 系统用户ID
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
		public int CompanyUserId{get;set;}
		
		/// <summary>
		/// ar_cnote托运单数据
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string ConsignmentNoteId{get;set;}
		
		/// <summary>
		/// 托运单号
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string ConsignmentNoteNumber{get;set;}
		
		/// <summary>
		/// 托运单明细ID
		/// </summary>
		/// <date>2016/11/15 10:29:07</date>
        public string ConsignmentNoteDetailId{get;set;}
		
		/// <summary>
		/// 货物声明价值
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public decimal? DeclaredValue{get;set;}
		
		/// <summary>
		/// 生成时间
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
		public DateTime? InputTime{get;set;}
		
		/// <summary>
		/// 制单人ID
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string StaffId{get;set;}
		
		/// <summary>
		/// 制单人姓名
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string StaffName{get;set;}
		
		/// <summary>
		/// 制单人所属部门
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string StationId{get;set;}
		
		/// <summary>
		/// 制单人所属部门名称
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string StationName{get;set;}
		
		/// <summary>
		/// 打印原件次数
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
		public short? PrintOriginalCount{get;set;}
		
		/// <summary>
		/// 打印原件时间
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
		public DateTime? PrintOriginalTime{get;set;}
		
		/// <summary>
		/// 打印保险件次数
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
		public short? PrintDuplicateCount{get;set;}
		
		/// <summary>
		/// 打印保险件时间
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
		public DateTime? PrintDuplicateTime{get;set;}
		
		/// <summary>
		/// 保险公司生成的保单号
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string PolicyNumber{get;set;}
		
		/// <summary>
		/// 中国人保投保业务申请号
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string AppNumber{get;set;}
		
		/// <summary>
		/// 交易代码，62-托运保险，63-托运保险退保
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Tran_code{get;set;}
		
		/// <summary>
		/// 银行机构代码
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Bank_code{get;set;}
		
		/// <summary>
		/// 银行经办机构代码，核心系统分配机构代码
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Bank_deptno{get;set;}
		
		/// <summary>
		/// 银行核心系统交易日期 gyyyymmdd
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Bk_acct_date{get;set;}
		
		/// <summary>
		/// 银行系统交易时间
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Bk_acct_time{get;set;}
		
		/// <summary>
		/// 银行交易查询流水：
		/// 渠道日期+所属分行+交易渠道+所属分行流水
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Bk_serial{get;set;}
		
		/// <summary>
		/// 交易渠道
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Bk_tran_chnl{get;set;}
		
		/// <summary>
		/// 地区代码
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Region_code{get;set;}
		
		/// <summary>
		/// 核心系统分配的业务号
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Business_no{get;set;}
		
		/// <summary>
		/// 银行系统业务流水号
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Ft_serial{get;set;}
		
		/// <summary>
		/// 平安处理结果代码，000000为成功，其他为失败。
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Pa_rslt_code{get;set;}
		
		/// <summary>
		/// 平安处理结果说明
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Pa_rslt_mesg{get;set;}
		
		/// <summary>
		/// 在银行公布的投保提示或平台取得的条款费率中选择
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Plan_code{get;set;}
		
		/// <summary>
		/// 保险公司套餐配置，与保险期间资源打包定价
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public decimal Total_insured_amount{get;set;}
		
		/// <summary>
		/// 见字典
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
		public string Amount_currency_code{get;set;}
		
		/// <summary>
		/// 保险总保费
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public decimal Total_premium{get;set;}
		
		/// <summary>
		/// 见支付渠道应答参数key
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
		public string Premium_currency_code{get;set;}
		
		/// <summary>
		/// 投保日期
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string App_date{get;set;}
		
		/// <summary>
		/// 保险起期
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Insurance_begin_date{get;set;}
		
		/// <summary>
		/// 保险止期
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Insurance_end_date{get;set;}
		
		/// <summary>
		/// 保险时段：00:00:00~23:59:59
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Time_range{get;set;}
		
		/// <summary>
		/// 争议处理方式
		/// 1-诉讼；2-仲裁
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Disputed_settle_mode{get;set;}
		
		/// <summary>
		/// 经办人代码
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Agent_code{get;set;}
		
		/// <summary>
		/// 投保单类型 1-投保单；2- 保险单
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string App_type{get;set;}
		
		/// <summary>
		/// 投保人名称
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string App_name{get;set;}
		
		/// <summary>
		/// 投保人地址
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string App_address{get;set;}
		
		/// <summary>
		/// 投保人邮编
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string App_postcode{get;set;}
		
		/// <summary>
		/// 投保人证件类型
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string App_idtype{get;set;}
		
		/// <summary>
		/// 投保人证件号码
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string App_idno{get;set;}
		
		/// <summary>
		/// 投保联系人
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string App_linkman{get;set;}
		
		/// <summary>
		/// 投保人移动电话
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string App_mobile_tel{get;set;}
		
		/// <summary>
		/// 投保人办公电话
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string App_office_tel{get;set;}
		
		/// <summary>
		/// 被保险人类型
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Ins_type{get;set;}
		
		/// <summary>
		/// 被保险人名称
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Ins_name{get;set;}
		
		/// <summary>
		/// 被保险人地址
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Ins_address{get;set;}
		
		/// <summary>
		/// 被保险人邮编
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Ins_postcode{get;set;}
		
		/// <summary>
		/// 被保险人证件类型
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Ins_idtype{get;set;}
		
		/// <summary>
		/// 被保险人证件号码
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Ins_idno{get;set;}
		
		/// <summary>
		/// 被保险联系人
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Ins_linkman{get;set;}
		
		/// <summary>
		/// 被投保人移动电话
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Ins_mobile_tel{get;set;}
		
		/// <summary>
		/// 被投保人办公电话
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Ins_office_tel{get;set;}
		
		/// <summary>
		/// 被保险人是否为连锁企业总公司（01–是；02–否）
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Varchar_1{get;set;}
		
		/// <summary>
		/// 被保险人代码
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Varchar_2{get;set;}
		
		/// <summary>
		/// 投连险被保人代码(持有投资帐户)
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Varchar_3{get;set;}
		
		/// <summary>
		/// 投保人传真
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Varchar_5{get;set;}
		
		/// <summary>
		/// 投保人住宅电话
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Varchar_6{get;set;}
		
		/// <summary>
		/// 被投保人传真
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Varchar_7{get;set;}
		
		/// <summary>
		/// 被投保人住宅电话
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Varchar_8{get;set;}
		
		/// <summary>
		/// 被投保人社会保险号码
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Varchar_9{get;set;}
		
		/// <summary>
		/// 投保人社会保险号码
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Varchar_10{get;set;}
		
		/// <summary>
		/// 客户对账方式发送保险回执时作为定投的账户信息必输（为被投保人银行 账户）01-邮局；02-银行
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Varchar_12{get;set;}
		
		/// <summary>
		/// 客户对账方式发送保险回执时作为定投的账户信息必输（为被投保人银行 账户）
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Varchar_13{get;set;}
		
		/// <summary>
		/// 客户对账方式发送保险回执时作为定投的账户信息必输（为被投保银行 帐户）
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Varchar_14{get;set;}
		
		/// <summary>
		/// 为投连险预留
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Varchar_15{get;set;}
		
		/// <summary>
		/// 能否享受优待
		/// 若为无优待保费，则必须录入“不能享受优待”
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public decimal? Number_1{get;set;}
		
		/// <summary>
		/// 无赔款优待折扣起期
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Date_1{get;set;}
		
		/// <summary>
		/// 为保险提供特别约定，只要不违反国家法令和社会公共利益，投保人和 保险人可以按照自己的意愿约定各种特别条件。
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Lvarchar_1{get;set;}
		
		/// <summary>
		/// 无赔款优待其他说明
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Lvarchar_2{get;set;}
		
		/// <summary>
		/// 其他约定事项 描述格式中各关键词之间的格式符号为 “,:,” 双引号内的分号
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Lvarchar_3{get;set;}
		
		/// <summary>
		/// 可变动特约批文号
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Alterable_special_promise{get;set;}
		
		/// <summary>
		/// 非连续性无赔款优待说明
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Noclaim_desc{get;set;}
		
		/// <summary>
		/// 收费类险种代码（CTT）
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Duty_code{get;set;}
		
		/// <summary>
		/// 主附险标志:1-主险，0-附险
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Master_duty_mark{get;set;}
		
		/// <summary>
		/// 该险种默认保额
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public decimal? Insured_amount{get;set;}
		
		/// <summary>
		/// 最高赔偿金额（损失保险金额）
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public decimal? Compensation_max_amount{get;set;}
		
		/// <summary>
		/// 险种费率：默认按1%处理，保险公司打折后计算
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public decimal? Premium_rate{get;set;}
		
		/// <summary>
		/// 标准总保费
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public decimal? Total_standard_premium{get;set;}
		
		/// <summary>
		/// 实际总保费
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public decimal? Total_actual_premium{get;set;}
		
		/// <summary>
		/// 保险公司赔偿地址
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Compensation_address{get;set;}
		
		/// <summary>
		/// 查勘代理人
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Survey_agent{get;set;}
		
		/// <summary>
		/// 投保人邮箱
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string App_email{get;set;}
		
		/// <summary>
		/// 被投保人邮箱
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Ins_email{get;set;}
		
		/// <summary>
		/// 记账日期
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Pa_acct_date{get;set;}
		
		/// <summary>
		/// 记账交易时间
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string Pa_acct_time{get;set;}
		
		/// <summary>
		/// 统计时间
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
		public DateTime? InputStatisticalTime{get;set;}
		
		/// <summary>
		/// 投保状态
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string InsuranceState{get;set;}
		
		/// <summary>
		/// 投保人类型
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string InsuredCustomerType{get;set;}
		
		/// <summary>
		/// 是否预约投保人
		/// </summary>
		/// <date>2016/11/15 10:28:48</date>
        public string IsAppointmentInsure{get;set;}
		
		/// <summary>
		/// The detail lines of this policy. The property has no initializer, so it stays null until
		/// a caller or a mapping fills it; code reading it must handle null as well as an empty
		/// list.
		/// </summary>
		public System.Collections.Generic.List<FreightInsuranceDetailDTO> FreightInsuranceDetailList{get;set;}
		#endregion
		
		/// <summary>
		/// The text form of the policy is built by the shared reflection helper in the domain
		/// seedwork, not assembled here, so new properties need no change to this method.
		/// </summary>
		public override string ToString()
		{
            // The type argument is fixed to FreightInsurancePolicyDTO at compile time, not taken
            // from GetType() at run time.
            return EvveRel.Domain.Seedwork.RefectionExtensionMethod.GetString<FreightInsurancePolicyDTO>(this);
		}
	}
}
