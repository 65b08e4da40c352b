/*
 * The main work window. On the left it lists each function type that either this form or
 * ManageForm can display. Selecting one hosts that function's control in the right panel or opens
 * a ManageForm for it. contentUIs maps each function to a factory, so every selection builds a
 * fresh control. NameOf supplies the text shown for each list entry. Closing the window clears the
 * current main form reference and posts a logout request.
 */
namespace evverel
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// 工作台主窗体：左侧列出 EnumFunctionUIType 中已有界面的功能（管理功能在其中心的 ManageForm 中打开），右侧显示所选功能的界面
    /// </summary>
    public partial class WorkForm : Form
    {
        /// <summary>
        /// 功能和它的界面；没有界面的功能不列出
        /// </summary>
        internal static readonly Dictionary<EnumFunctionUIType, Func<Control>> contentUIs = new Dictionary<EnumFunctionUIType, Func<Control>>
        {
            // #13 开单
            { EnumFunctionUIType.WorkCenter_ReceivingPlatform_Billing_Transport, () => new UCBilling(EnumFunctionUIType.WorkCenter_ReceivingPlatform_Billing_Transport) },
            { EnumFunctionUIType.WorkCenter_ReceivingPlatform_Billing_Reconsignment, () => new UCBilling(EnumFunctionUIType.WorkCenter_ReceivingPlatform_Billing_Reconsignment) },
            { EnumFunctionUIType.WorkCenter_ReceivingPlatform_Billing_DirectDelivery, () => new UCBilling(EnumFunctionUIType.WorkCenter_ReceivingPlatform_Billing_DirectDelivery) },
            { EnumFunctionUIType.WorkCenter_ReceivingPlatform_Billing_Appointment, () => new UCBilling(EnumFunctionUIType.WorkCenter_ReceivingPlatform_Billing_Appointment) },

            // #14 订单处理
            { EnumFunctionUIType.WorkCenter_ReceivingPlatform_OrderProcceding_TodayReceiving, () => new UCConsignmentNotes(EnumFunctionUIType.WorkCenter_ReceivingPlatform_OrderProcceding_TodayReceiving) },
            { EnumFunctionUIType.WorkCenter_ReceivingPlatform_OrderProcceding_HistoryReceiving, () => new UCConsignmentNotes(EnumFunctionUIType.WorkCenter_ReceivingPlatform_OrderProcceding_HistoryReceiving) },
            { EnumFunctionUIType.WorkCenter_ReceivingPlatform_OrderProcceding_VoidWayBill, () => new UCConsignmentNotes(EnumFunctionUIType.WorkCenter_ReceivingPlatform_OrderProcceding_VoidWayBill) },

            // #15 提货安排、网上订单
            { EnumFunctionUIType.WorkCenter_ReceivingPlatform_PickUp_ArrangeDelivery, () => new UCNewOrderForDelivery() },

            // #16 装车、送货、在途
            { EnumFunctionUIType.WorkCenter_DeliveryPlatform_LoadingCar, () => new UCLoadingGoods(EnumLoadingGoodsType.LoadingGoods) },
            { EnumFunctionUIType.WorkCenter_DeliveryPlatform_DeliveringCar, () => new UCConsignmentDelivery(DeliveryType.Delivery) },
            { EnumFunctionUIType.WorkCenter_DeliveryPlatform_DeliveringCar_WithoutInsurance, () => new UCConsignmentDelivery(DeliveryType.TakePlanDelivery) },
            { EnumFunctionUIType.WorkCenter_DeliveryPlatform_InTransit, () => new UCInTransit(EnumFunctionUIType.WorkCenter_DeliveryPlatform_InTransit) },
            { EnumFunctionUIType.WorkCenter_ArrivalPlatform_InTransit, () => new UCInTransit(EnumFunctionUIType.WorkCenter_ArrivalPlatform_InTransit) },

            // #17 外包、中转
            { EnumFunctionUIType.WorkCenter_DeliveryPlatform_Outsourcing, () => new OutsourcingAndReconsignmentDeliveryForm(false) { TopLevel = false, FormBorderStyle = FormBorderStyle.None, Visible = true } },
            { EnumFunctionUIType.WorkCenter_DeliveryPlatform_Reconsignment, () => new UCOutsourcingGoods() },

            // #18 现金日报
            { EnumFunctionUIType.WorkCenter_FinancialManage_CashReport, () => new UCCashBudgetSolutionControl() },

            // #19 统计
            { EnumFunctionUIType.WorkCenter_FinancialManage_ManageStatistics, () => new UCDynamicControl(EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.ReceiptsForMonth) },
            { EnumFunctionUIType.WorkCenter_FinancialManage_ManageData, () => new UCDynamicControl(EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.OneReceipt) },
            { EnumFunctionUIType.WorkCenter_FinancialManage_ReceiveStatistics, () => new UCDynamicControl(EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.ReceiptsForDate) },
            { EnumFunctionUIType.WorkCenter_FinancialManage_DeliveryStatistics, () => new UCDynamicControl(EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.CarForDate) },
            { EnumFunctionUIType.WorkCenter_FinancialManage_ArrivalStatistics, () => new UCDynamicControl(EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType.ArriverDelForDate) },

            // #20 导出
            { EnumFunctionUIType.WorkCenter_FinancialManage_ExportStatistics, () => new UCStaticsExports() },

            // #22 回单管理
            { EnumFunctionUIType.WorkCenter_DeliveryPlatform_ReceiveBillManage, () => new UCReceiveBillManage() },
            { EnumFunctionUIType.WorkCenter_FinaicalManage_ReceiptManage, () => new UCReconciliationStatement() },

            // #21 提交结论
            { EnumFunctionUIType.WorkCenter_FinancialManage_SubmitConclusion, () => new UCSubmitConclusion() },

        };

        public WorkForm()
        {
            this.InitializeComponent();
            // The header is company, station and staff name joined by two spaces. The company user
            // name is used when the staff name is null or empty.
            this.lblStaffInfo.Text = string.Format("{0}  {1}  {2}", StaticDatas.CompanyName, StaticDatas.InputStationName, string.IsNullOrEmpty(StaticDatas.StaffName) ? StaticDatas.CompanyUserName : StaticDatas.StaffName);
            // Enum.GetValues returns values in numeric order, so the list follows enum values and
            // not dictionary order. Names that share a value are returned once per name.
            foreach (EnumFunctionUIType type in Enum.GetValues(typeof(EnumFunctionUIType)))
            {
                // Boxed enum values compare equal by value, so the Contains check lists each value
                // once even when several names share it.
                if ((contentUIs.ContainsKey(type) || ManageForm.contentUIs.ContainsKey(type)) && !this.lstFunctions.Items.Contains(type))
                {
                    this.lstFunctions.Items.Add(type);
                }
            }
        }

        /// <summary>
        /// 功能自己的名称：同值的名称中最先声明的一个
        /// </summary>
        internal static string NameOf(EnumFunctionUIType type)
        {
            // Returns the first public static field, in reflection order, whose value equals the
            // type. When two names share a value, this fixes which one is shown.
            foreach (FieldInfo field in typeof(EnumFunctionUIType).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (type.Equals(field.GetValue(null)))
                {
                    return field.Name;
                }
            }
            // Reached only for a value that matches no named member.
            return type.ToString();
        }

        private void lstFunctions_Format(object sender, ListControlConvertEventArgs e)
        {
            // The list holds enum values but displays their names; this handler runs because
            // FormattingEnabled is set in the designer.
            e.Value = NameOf((EnumFunctionUIType)e.ListItem);
        }

        /// <summary>
        /// 左侧功能栏是否展开
        /// </summary>
        public bool IsExpand
        {
            // Expanded means the function list is visible.
            get { return this.lstFunctions.Visible; }
        }

        /// <summary>
        /// 显示所选功能的界面；管理功能打开其中心的 ManageForm
        /// </summary>
        private void lstFunctions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when the selection is cleared, and that case is ignored.
            if (!(this.lstFunctions.SelectedItem is EnumFunctionUIType))
            {
                return;
            }
            EnumFunctionUIType type = (EnumFunctionUIType)this.lstFunctions.SelectedItem;
            // The list is filled only from this map and ManageForm's map, so any type missing here
            // belongs to a ManageForm center. A new ManageForm is opened on every such selection,
            // modeless and owned by this window.
            if (!contentUIs.ContainsKey(type))
            {
                ManageForm manageForm = new ManageForm(ManageForm.CenterOf(type));
                manageForm.ShowContent(type);
                manageForm.Show(this);
                return;
            }
            // The factory runs on every selection, so switching back rebuilds the control and its
            // earlier state is not kept. A Form entry such as the outsourcing one is created with
            // TopLevel false so it can be hosted in the panel.
            Control content = contentUIs[type]();
            content.Dock = DockStyle.Fill;
            foreach (Control old in this.pnlContent.Controls)
            {
                old.Dispose();
            }
            this.pnlContent.Controls.Clear();
            // The panel holds only the newly created content.
            this.pnlContent.Controls.Add(content);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The reference is cleared before the base handler runs, so nothing reaches this
            // closing form through it.
            StaticDatas.CurrentMainForm = null;
            // A logout request with no receiver is posted every time this window closes.
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.UserLogout, null, null));
            base.OnFormClosed(e);
        }
    }
}
