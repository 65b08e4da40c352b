/*
 * Hosts one management centre per window. The constructor lists, in enum order, each function that
 * has a UI factory in contentUIs and whose name places it in this window's centre. Selecting a
 * function builds a fresh control from its factory and swaps it into the content panel in place of
 * the old one. CenterOf derives the centre from the second underscore-separated part of the
 * function name, which lets ShowContent and SwitchPlatformClick route a function to the right
 * window. When the window registered as the current main form closes, a logout request is sent.
 */
namespace evverel
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// 管理主窗体（登记中心、财务中心、运作中心）：左侧列出本中心已有界面的 Manager_ 功能，右侧显示所选功能的界面
    /// </summary>
    public partial class ManageForm : Form
    {
        /// <summary>
        /// 管理功能和它的界面；没有界面的功能不列出
        /// </summary>
        internal static readonly Dictionary<EnumFunctionUIType, Func<Control>> contentUIs = new Dictionary<EnumFunctionUIType, Func<Control>>
        {
            // #21 结算
            { EnumFunctionUIType.Manager_FinancialCenter_ConsignmentConcluded, () => new UCSubmitConclusionContrns(EnumFunctionUIType.Manager_FinancialCenter_ConsignmentConcluded) },
            { EnumFunctionUIType.Manager_FinancialCenter_CarConcluded, () => new UCSubmitConclusionContrns(EnumFunctionUIType.Manager_FinancialCenter_CarConcluded) },
            { EnumFunctionUIType.Manager_FinancialCenter_ReConsignmentConcluded, () => new UCSubmitConclusionContrns(EnumFunctionUIType.Manager_FinancialCenter_ReConsignmentConcluded) },
            { EnumFunctionUIType.Manager_FinancialCenter_OutsourcingConcluded, () => new UCSubmitConclusionContrns(EnumFunctionUIType.Manager_FinancialCenter_OutsourcingConcluded) },
            { EnumFunctionUIType.Manager_FinancialCenter_PickUpFeeConcluded, () => new UCSubmitConclusionContrns(EnumFunctionUIType.Manager_FinancialCenter_PickUpFeeConcluded) },
            { EnumFunctionUIType.Manager_FinancialCenter_HandlingFeeConcluded, () => new UCSubmitConclusionContrns(EnumFunctionUIType.Manager_FinancialCenter_HandlingFeeConcluded) },

            // #23 保险、线路价格
            { EnumFunctionUIType.Manager_FinancialCenter_LinePrice, () => new LinePriceForm { TopLevel = false, Visible = true } },
            { EnumFunctionUIType.Manager_FinancialCenter_Ansurance, () => new InsuranceBuyPingAnForm { TopLevel = false, Visible = true } },

            // #24 登记中心、运作中心
            { EnumFunctionUIType.Manager_RegisteCenter_Main, () => new UCRegisteContent() },
            { EnumFunctionUIType.Manager_OperateCenter_Main, () => new UCTrayUseRecord() },

        };

        public ManageForm(EnumManageContentType contentType)
        {
            this.InitializeComponent();
            this.ContentType = contentType;
            // Shows the staff name, or the company user name when no staff name is set.
            this.lblStaffInfo.Text = string.Format("{0}  {1}", StaticDatas.CompanyName, string.IsNullOrEmpty(StaticDatas.StaffName) ? StaticDatas.CompanyUserName : StaticDatas.StaffName);
            foreach (EnumFunctionUIType type in Enum.GetValues(typeof(EnumFunctionUIType)))
            {
                // The short-circuit && means only types with a factory reach CenterOf, so names of
                // other shapes are never parsed here; the Contains check keeps an enum value from
                // being listed twice.
                if (contentUIs.ContainsKey(type) && CenterOf(type) == contentType && !this.lstFunctions.Items.Contains(type))
                {
                    this.lstFunctions.Items.Add(type);
                }
            }
        }

        /// <summary>
        /// 当前显示的管理界面
        /// </summary>
        public EnumManageContentType ContentType { get; set; }

        /// <summary>
        /// 管理功能所属的中心：名称 Manager_{中心}_…
        /// </summary>
        internal static EnumManageContentType CenterOf(EnumFunctionUIType type)
        {
            // Example: Manager_RegisteCenter_Main splits into Manager, RegisteCenter and Main, and
            // index 1 parses to EnumManageContentType.RegisteCenter. A name without a second part,
            // or with an unknown centre, makes the index or Enum.Parse throw.
            return (EnumManageContentType)Enum.Parse(typeof(EnumManageContentType), type.ToString().Split('_')[1]);
        }

        /// <summary>
        /// 显示功能的界面
        /// </summary>
        public void ShowContent(EnumFunctionUIType type)
        {
            // Selection drives the content: when the selection changes, SelectedIndexChanged
            // builds the view.
            this.lstFunctions.SelectedItem = type;
        }

        private void lstFunctions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also returns when the selection is cleared, leaving the current content in place.
            if (!(this.lstFunctions.SelectedItem is EnumFunctionUIType))
            {
                return;
            }
            // The factory runs on every selection, so each visit gets a new control and no state
            // from an earlier visit is kept.
            Control content = contentUIs[(EnumFunctionUIType)this.lstFunctions.SelectedItem]();
            content.Dock = DockStyle.Fill;
            // Clear removes controls without disposing them, so the old content is disposed here
            // first.
            foreach (Control old in this.pnlContent.Controls)
            {
                old.Dispose();
            }
            this.pnlContent.Controls.Clear();
            this.pnlContent.Controls.Add(content);
        }

        /// <summary>
        /// 公司账号的登记中心是主窗体：关闭时退出登录
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Only the window registered at login as the main form logs out; ManageForms opened
            // for other centres by SwitchPlatformClick close without sending a logout.
            if (StaticDatas.CurrentMainForm == this)
            {
                StaticDatas.CurrentMainForm = null;
                MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.UserLogout, null, null));
            }
            base.OnFormClosed(e);
        }
    }
}
