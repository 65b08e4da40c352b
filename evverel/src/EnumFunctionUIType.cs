/*
 * Lists screen and mode identifiers: the WorkCenter and Manager screens come first, then in-screen
 * mode values, then three members with explicit numbers. All but the last three get implicit
 * values counting up from zero in declaration order. Each member's position is therefore its
 * number, and inserting or reordering members changes the number of every member after it.
 */
namespace evverel
{
    /// <summary>
    /// 功能界面类型
    /// </summary>
    public enum EnumFunctionUIType
    {
        /// <summary>
        /// Implicit numbering starts here at 0. For example,
        /// WorkCenter_DeliveryPlatform_Outsourcing is 12 and
        /// WorkCenter_FinancialManage_ExportStatistics is 27.
        /// </summary>
        WorkCenter_ReceivingPlatform_Billing_Transport,
        WorkCenter_ReceivingPlatform_Billing_Reconsignment,
        WorkCenter_ReceivingPlatform_Billing_DirectDelivery,
        WorkCenter_ReceivingPlatform_Billing_Appointment,
        WorkCenter_ReceivingPlatform_PickUp_ArrangeDelivery,
        WorkCenter_ReceivingPlatform_PickUp_ArrangeDelivery_Popup,
        WorkCenter_ReceivingPlatform_PickUp_DeliveryCarsInfo,
        WorkCenter_ReceivingPlatform_PickUp_DeleteDelivery,
        WorkCenter_ReceivingPlatform_OrderProcceding_TodayReceiving,
        WorkCenter_ReceivingPlatform_OrderProcceding_HistoryReceiving,
        WorkCenter_ReceivingPlatform_OrderProcceding_VoidWayBill,
        WorkCenter_DeliveryPlatform_LoadingCar,
        WorkCenter_DeliveryPlatform_Outsourcing,
        WorkCenter_DeliveryPlatform_Reconsignment,
        WorkCenter_DeliveryPlatform_InTransit,
        WorkCenter_DeliveryPlatform_ReceiveBillManage,
        WorkCenter_DeliveryPlatform_DeliveringCar,
        WorkCenter_DeliveryPlatform_DeliveringCar_WithoutInsurance,
        WorkCenter_ArrivalPlatform_ArrivalProcess,
        WorkCenter_ArrivalPlatform_SelfLifting,
        WorkCenter_ArrivalPlatform_InTransit,
        WorkCenter_FinancialManage_CashReport,
        WorkCenter_FinancialManage_ManageStatistics,
        WorkCenter_FinancialManage_ManageData,
        WorkCenter_FinancialManage_ReceiveStatistics,
        WorkCenter_FinancialManage_DeliveryStatistics,
        WorkCenter_FinancialManage_ArrivalStatistics,
        WorkCenter_FinancialManage_ExportStatistics,
        WorkCenter_FinancialManage_SubmitConclusion,
        WorkCenter_FinaicalManage_ReceiptManage,
        Manager_FinancialCenter_Main,
        Manager_FinancialCenter_ConsignmentConcluded,
        Manager_FinancialCenter_CarConcluded,
        Manager_FinancialCenter_ReConsignmentConcluded,
        Manager_FinancialCenter_OutsourcingConcluded,
        Manager_FinancialCenter_PickUpFeeConcluded,
        Manager_FinancialCenter_HandlingFeeConcluded,
        Manager_FinancialCenter_FinancialReport,
        Manager_FinancialCenter_LinePrice,
        Manager_FinancialCenter_CorpNotification,
        Manager_FinancialCenter_Ansurance,
        Manager_FinancialCenter_MMS,
        Manager_OperateCenter_Main,
        /// <summary>
        /// This is the last screen member, with value 43; the mode values that follow continue from
        /// 44.
        /// </summary>
        Manager_RegisteCenter_Main,
        /// <summary>
        /// 以下为各界面内部的功能类型（界面用来区分自己的模式）
        /// </summary>
        Turnout,
        Immutable,
        Send,
        Receive,
        MODIFY,
        JuMaoPickUp,
        PickUp,
        InTickets,
        ConfirmConsignmentNote,
        StationCentre,
        INSERT_BILL_SHOWPRAM,
        inOrder,
        IndexView,
        List,
        FrmExportStaticReport,
        FrmExportCheckingReport,
        ExportReport,
        ExportReportVPPs,
        PHYSICS_RETURNPAYKJJ,
        交付分析表导出,
        /// <summary>
        /// Value 64, the highest implicit number in the enum.
        /// </summary>
        收发存数据导出,
        /// <summary>
        /// 代码按数值写的值
        /// </summary>
        EnumFunctionUIType_I12 = 12,
        EnumFunctionUIType_I13 = 13,
        EnumFunctionUIType_I27 = 27,
    }
}
