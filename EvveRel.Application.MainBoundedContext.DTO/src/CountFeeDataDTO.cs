using System;
using System.Text;
using EvveRel.Domain.Seedwork;


namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 统计费用数据表信息
    /// </summary>
    public class CountFeeDataDTO
    {
        /// <summary>
        /// 财务_统计费用数据表主键
        /// </summary>
        public string FinancialCountFeeDataId {get;set;}			
    
        /// <summary>
        /// 账户
        /// </summary>
        public int CompanyUserId {get;set;}			
    
        /// <summary>
        /// 站点
        /// </summary>
        public string StationId {get;set;}			
    
        /// <summary>
        /// 日期
        /// </summary>
        public System.Nullable<System.DateTime> DataDate {get;set;}			
    
        /// <summary>
        /// 分类
        /// </summary>
        public string DataSort {get;set;}			
    
        /// <summary>
        /// 类型
        /// </summary>
        public string DataType {get;set;}			
    
        /// <summary>
        /// 值
        /// </summary>
        public System.Nullable<decimal> CountValue {get;set;}			
    
        /// <summary>
        /// 统计类型
        /// </summary>
        public string StatisticalType {get;set;}			
    
    
        /// <summary>
        /// Overridden so that string concatenation or logging of this record shows its field values
        /// instead of the type name.
        /// </summary>
        public override string ToString()
        {
            // GetString is not declared in this class, so it comes in through the
            // EvveRel.Domain.Seedwork import; removing that using stops this line from compiling.
            return this.GetString();
        }
    }
}
