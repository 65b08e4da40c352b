namespace EvveRel.Application.MainBoundedContext.DTO
{
    using EvveRel.Domain.Seedwork;
    using System;
    
    public class StationFinancialCountDataDTO
     {
        private string _StationFinancialCountDataId;
        public string StationFinancialCountDataId 
     { 
         get
         {
             return _StationFinancialCountDataId;
         }
         set
         {
             _StationFinancialCountDataId = value;
         }
     }
     
        private int _CompanyUserId;
        public int CompanyUserId 
     { 
         get
         {
             return _CompanyUserId;
         }
         set
         {
             _CompanyUserId = value;
         }
     }
     
        private string _StationId;
        public string StationId 
     { 
         get
         {
             return _StationId;
         }
         set
         {
             _StationId = value;
         }
     }
     
        private string _StationName;
        public string StationName 
     { 
         get
         {
             return _StationName;
         }
         set
         {
             _StationName = value;
         }
     }
     
        private Nullable<DateTime> _DataDate;
        public Nullable<DateTime> DataDate 
     { 
         get
         {
             return _DataDate;
         }
         set
         {
             _DataDate = value;
         }
     }
     
        private Nullable<decimal> _PreviousBalance;
        public Nullable<decimal> PreviousBalance 
     { 
         get
         {
             return _PreviousBalance;
         }
         set
         {
             _PreviousBalance = value;
         }
     }
     
        private Nullable<decimal> _TodayRevenueAmount;
        public Nullable<decimal> TodayRevenueAmount 
     { 
         get
         {
             return _TodayRevenueAmount;
         }
         set
         {
             _TodayRevenueAmount = value;
         }
     }
     
        private Nullable<decimal> _TodayExpenditureAmount;
        public Nullable<decimal> TodayExpenditureAmount 
     { 
         get
         {
             return _TodayExpenditureAmount;
         }
         set
         {
             _TodayExpenditureAmount = value;
         }
     }
     
        private Nullable<decimal> _CurrentBalance;
        public Nullable<decimal> CurrentBalance 
     { 
         get
         {
             return _CurrentBalance;
         }
         set
         {
             _CurrentBalance = value;
         }
     }
     
        private Nullable<int> _CountTransportReceive;
        public Nullable<int> CountTransportReceive 
     { 
         get
         {
             return _CountTransportReceive;
         }
         set
         {
             _CountTransportReceive = value;
         }
     }
     
        private Nullable<decimal> _TransportReceiveAmount;
        public Nullable<decimal> TransportReceiveAmount 
     { 
         get
         {
             return _TransportReceiveAmount;
         }
         set
         {
             _TransportReceiveAmount = value;
         }
     }
     
        private Nullable<int> _CountReconsignmentReceive;
        public Nullable<int> CountReconsignmentReceive 
     { 
         get
         {
             return _CountReconsignmentReceive;
         }
         set
         {
             _CountReconsignmentReceive = value;
         }
     }
     
        private Nullable<decimal> _ReconsignmentReceiveAmount;
        public Nullable<decimal> ReconsignmentReceiveAmount 
     { 
         get
         {
             return _ReconsignmentReceiveAmount;
         }
         set
         {
             _ReconsignmentReceiveAmount = value;
         }
     }
     
        private Nullable<int> _CountDirectDeliveryReceive;
        public Nullable<int> CountDirectDeliveryReceive 
     { 
         get
         {
             return _CountDirectDeliveryReceive;
         }
         set
         {
             _CountDirectDeliveryReceive = value;
         }
     }
     
        private Nullable<decimal> _DirectDeliveryReceiveAmount;
        public Nullable<decimal> DirectDeliveryReceiveAmount 
     { 
         get
         {
             return _DirectDeliveryReceiveAmount;
         }
         set
         {
             _DirectDeliveryReceiveAmount = value;
         }
     }
     
        private Nullable<int> _CountLoadingDelivery;
        public Nullable<int> CountLoadingDelivery 
     { 
         get
         {
             return _CountLoadingDelivery;
         }
         set
         {
             _CountLoadingDelivery = value;
         }
     }
     
        private Nullable<decimal> _LoadingDeliveryAmount;
        public Nullable<decimal> LoadingDeliveryAmount 
     { 
         get
         {
             return _LoadingDeliveryAmount;
         }
         set
         {
             _LoadingDeliveryAmount = value;
         }
     }
     
        private Nullable<int> _CountOutsourcingDelivery;
        public Nullable<int> CountOutsourcingDelivery 
     { 
         get
         {
             return _CountOutsourcingDelivery;
         }
         set
         {
             _CountOutsourcingDelivery = value;
         }
     }
     
        private Nullable<decimal> _OutsourcingDeliveryAmount;
        public Nullable<decimal> OutsourcingDeliveryAmount 
     { 
         get
         {
             return _OutsourcingDeliveryAmount;
         }
         set
         {
             _OutsourcingDeliveryAmount = value;
         }
     }
     
        private Nullable<int> _CountReconsignmentDelivery;
        public Nullable<int> CountReconsignmentDelivery 
     { 
         get
         {
             return _CountReconsignmentDelivery;
         }
         set
         {
             _CountReconsignmentDelivery = value;
         }
     }
     
        private Nullable<decimal> _ReconsignmentDeliveryAmount;
        public Nullable<decimal> ReconsignmentDeliveryAmount 
     { 
         get
         {
             return _ReconsignmentDeliveryAmount;
         }
         set
         {
             _ReconsignmentDeliveryAmount = value;
         }
     }
     
        private Nullable<int> _CountLoadingArrival;
        public Nullable<int> CountLoadingArrival 
     { 
         get
         {
             return _CountLoadingArrival;
         }
         set
         {
             _CountLoadingArrival = value;
         }
     }
     
        private Nullable<decimal> _LoadingArrivalAmount;
        public Nullable<decimal> LoadingArrivalAmount 
     { 
         get
         {
             return _LoadingArrivalAmount;
         }
         set
         {
             _LoadingArrivalAmount = value;
         }
     }
     
        private Nullable<int> _CountOutsourcingArrival;
        public Nullable<int> CountOutsourcingArrival 
     { 
         get
         {
             return _CountOutsourcingArrival;
         }
         set
         {
             _CountOutsourcingArrival = value;
         }
     }
     
        private Nullable<decimal> _OutsourcingArrivalAmount;
        public Nullable<decimal> OutsourcingArrivalAmount 
     { 
         get
         {
             return _OutsourcingArrivalAmount;
         }
         set
         {
             _OutsourcingArrivalAmount = value;
         }
     }
     
        private Nullable<short> _UnauditedConsignmentReceive;
        public Nullable<short> UnauditedConsignmentReceive 
     { 
         get
         {
             return _UnauditedConsignmentReceive;
         }
         set
         {
             _UnauditedConsignmentReceive = value;
         }
     }
     
        private Nullable<short> _UnauditedConsignmentDelivery;
        public Nullable<short> UnauditedConsignmentDelivery 
     { 
         get
         {
             return _UnauditedConsignmentDelivery;
         }
         set
         {
             _UnauditedConsignmentDelivery = value;
         }
     }
     
        private Nullable<short> _UnauditedLoadingDelivery;
        public Nullable<short> UnauditedLoadingDelivery 
     { 
         get
         {
             return _UnauditedLoadingDelivery;
         }
         set
         {
             _UnauditedLoadingDelivery = value;
         }
     }
     
        private Nullable<short> _UnauditedLoadingArrival;
        public Nullable<short> UnauditedLoadingArrival 
     { 
         get
         {
             return _UnauditedLoadingArrival;
         }
         set
         {
             _UnauditedLoadingArrival = value;
         }
     }
     
        private Nullable<short> _UnauditedOutsourcingDelivery;
        public Nullable<short> UnauditedOutsourcingDelivery 
     { 
         get
         {
             return _UnauditedOutsourcingDelivery;
         }
         set
         {
             _UnauditedOutsourcingDelivery = value;
         }
     }
     
        private Nullable<short> _UnauditedOutsourcingArrival;
        public Nullable<short> UnauditedOutsourcingArrival 
     { 
         get
         {
             return _UnauditedOutsourcingArrival;
         }
         set
         {
             _UnauditedOutsourcingArrival = value;
         }
     }
     
        private Nullable<short> _UnauditedReconsignment;
        public Nullable<short> UnauditedReconsignment 
     { 
         get
         {
             return _UnauditedReconsignment;
         }
         set
         {
             _UnauditedReconsignment = value;
         }
     }
     
        private Nullable<short> _UnauditedCashReport;
        public Nullable<short> UnauditedCashReport 
     { 
         get
         {
             return _UnauditedCashReport;
         }
         set
         {
             _UnauditedCashReport = value;
         }
     }
     
        private Nullable<short> _UnauditedReceiveReport;
        public Nullable<short> UnauditedReceiveReport 
     { 
         get
         {
             return _UnauditedReceiveReport;
         }
         set
         {
             _UnauditedReceiveReport = value;
         }
     }
     
        private Nullable<short> _UnauditedDeliveryReport;
        public Nullable<short> UnauditedDeliveryReport 
     { 
         get
         {
             return _UnauditedDeliveryReport;
         }
         set
         {
             _UnauditedDeliveryReport = value;
         }
     }
     
        private Nullable<short> _UnauditedArrivalReport;
        public Nullable<short> UnauditedArrivalReport 
     { 
         get
         {
             return _UnauditedArrivalReport;
         }
         set
         {
             _UnauditedArrivalReport = value;
         }
     }
     
        private Nullable<DateTime> _LastSubmitCashReportDate;
        public Nullable<DateTime> LastSubmitCashReportDate 
     { 
         get
         {
             return _LastSubmitCashReportDate;
         }
         set
         {
             _LastSubmitCashReportDate = value;
         }
     }
     
        private Nullable<DateTime> _LastSubmitReceiveReportDate;
        public Nullable<DateTime> LastSubmitReceiveReportDate 
     { 
         get
         {
             return _LastSubmitReceiveReportDate;
         }
         set
         {
             _LastSubmitReceiveReportDate = value;
         }
     }
     
        private Nullable<DateTime> _LastSubmitDeliveryReportDate;
        public Nullable<DateTime> LastSubmitDeliveryReportDate 
     { 
         get
         {
             return _LastSubmitDeliveryReportDate;
         }
         set
         {
             _LastSubmitDeliveryReportDate = value;
         }
     }
     
        private Nullable<DateTime> _LastSubmitArrivalReportDate;
        public Nullable<DateTime> LastSubmitArrivalReportDate 
     { 
         get
         {
             return _LastSubmitArrivalReportDate;
         }
         set
         {
             _LastSubmitArrivalReportDate = value;
         }
     }
        public override string ToString()
        {
            return this.GetString<StationFinancialCountDataDTO>();
        }
    }
}
