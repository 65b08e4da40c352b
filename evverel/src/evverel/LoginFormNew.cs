/*
 * Logs a user in as station staff or, with the checkbox ticked, as a company user, then opens the
 * matching main window. A click sends a login request through MessageService, and the reply
 * arrives in HandleRecievedMsg, which on success passes the returned DTO to
 * InitalStaticDatasControl.StartInit. When static data loading finishes, its event opens WorkForm
 * for staff or a ManageForm on the registration centre for company users. This form is then hidden
 * and closes once that window closes. The login button stays disabled from the click until a
 * failed reply or the end of initialisation.
 */
namespace evverel
{
    using System;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;

    /// <summary>
    /// 登录窗体：网点员工（工号）或公司账号登录，成功后初始化静态数据，员工打开工作台，公司账号打开登记中心
    /// </summary>
    public partial class LoginFormNew : Form, IMessageControl
    {
        private InitalStaticDatasControl m_initControl;

        public LoginFormNew()
        {
            this.InitializeComponent();
            this.m_initControl = new InitalStaticDatasControl();
            // The handler is attached once here, before any StartInit call, so every
            // initialisation result reaches this form.
            this.m_initControl.OnInitalStaticDatased += this.InitControl_OnInitalStaticDatased;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Closes the splash screen only once the login form is on screen, then brings the form
            // to the front.
            SplashLoading.CloseLoading();
            this.Activate();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // Empty fields return without any message and without disabling the button.
            if (string.IsNullOrEmpty(this.txtUserName.Text) || string.IsNullOrEmpty(this.txtPassword.Text))
            {
                return;
            }
            this.btnLogin.Enabled = false;
            EnumUIDataType loginType = this.chkCompanyUser.Checked ? EnumUIDataType.LoginByCompanyUser : EnumUIDataType.LoginByStaff;
            // The user name is trimmed, but the password is sent exactly as typed.
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, loginType, this, new object[] { this.txtUserName.Text.Trim(), this.txtPassword.Text }));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            // Replies for other business types are ignored and leave the button state as it is.
            if (msg.BussinessType != EnumUIDataType.LoginByCompanyUser && msg.BussinessType != EnumUIDataType.LoginByStaff)
            {
                return;
            }
            // A 200 result counts as success only together with the expected DTO type; any other
            // combination falls through to the error branch, which re-enables the button.
            if (msg.Resut == 200 && msg.ContactObj is CompanyUserDTO)
            {
                // The company user id is stored before initialisation starts.
                StaticDatas.CompanyUserId = (msg.ContactObj as CompanyUserDTO).CompanyUserId;
                this.m_initControl.StartInit(msg.ContactObj as CompanyUserDTO);
                return;
            }
            if (msg.Resut == 200 && msg.ContactObj is StaffDTO)
            {
                this.m_initControl.StartInit(msg.ContactObj as StaffDTO);
                return;
            }
            this.btnLogin.Enabled = true;
            DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
        }

        /// <summary>
        /// 静态数据初始化完成：成功时打开员工的工作台或公司账号的登记中心，关闭它时退出
        /// </summary>
        private void InitControl_OnInitalStaticDatased(InitalStaticDatasControl sender, bool isInitedSuccess, EnumUIDataType type, int errorCode)
        {
            // BeginInvoke runs the body on this form's UI thread, so the event may be raised from
            // any thread.
            this.BeginInvoke((MethodInvoker)delegate
            {
                this.btnLogin.Enabled = true;
                if (!isInitedSuccess)
                {
                    DataProcessing.ShowErrorTips(string.Empty, type, errorCode);
                    return;
                }
                // IsInitCompanyUser picks the window. The window is then registered as
                // StaticDatas.CurrentMainForm, which ManageForm.OnFormClosed checks before sending
                // a logout.
                Form mainForm = sender.IsInitCompanyUser ? (Form)new ManageForm(EnumManageContentType.RegisteCenter) : new WorkForm();
                StaticDatas.CurrentMainForm = mainForm;
                mainForm.FormClosed += (s, e) => this.Close();
                // The login form is hidden rather than closed, and it closes itself when the main
                // window closes.
                this.Hide();
                mainForm.Show();
            });
        }
    }
}
