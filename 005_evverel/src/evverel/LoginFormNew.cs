namespace evverel
{
    using System;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;

    /// <summary>
    /// 登录窗体：公司账号登录，成功后初始化静态数据并打开工作台
    /// </summary>
    public partial class LoginFormNew : Form, IMessageControl
    {
        private InitalStaticDatasControl m_initControl;

        public LoginFormNew()
        {
            this.InitializeComponent();
            this.m_initControl = new InitalStaticDatasControl();
            this.m_initControl.OnInitalStaticDatased += this.InitControl_OnInitalStaticDatased;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            SplashLoading.CloseLoading();
            this.Activate();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtUserName.Text) || string.IsNullOrEmpty(this.txtPassword.Text))
            {
                return;
            }
            this.btnLogin.Enabled = false;
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.LoginByCompanyUser, this, new object[] { this.txtUserName.Text.Trim(), this.txtPassword.Text }));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            if (msg.BussinessType != EnumUIDataType.LoginByCompanyUser)
            {
                return;
            }
            if (msg.Resut == 200 && msg.ContactObj is CompanyUserDTO)
            {
                StaticDatas.CompanyUserId = (msg.ContactObj as CompanyUserDTO).CompanyUserId;
                this.m_initControl.StartInit(msg.ContactObj as CompanyUserDTO);
                return;
            }
            this.btnLogin.Enabled = true;
            DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
        }

        /// <summary>
        /// 静态数据初始化完成：成功时打开工作台，关闭工作台时退出
        /// </summary>
        private void InitControl_OnInitalStaticDatased(InitalStaticDatasControl sender, bool isInitedSuccess, EnumUIDataType type, int errorCode)
        {
            this.BeginInvoke((MethodInvoker)delegate
            {
                this.btnLogin.Enabled = true;
                if (!isInitedSuccess)
                {
                    DataProcessing.ShowErrorTips(string.Empty, type, errorCode);
                    return;
                }
                WorkForm workForm = new WorkForm();
                StaticDatas.CurrentMainForm = workForm;
                workForm.FormClosed += (s, e) => this.Close();
                this.Hide();
                workForm.Show();
            });
        }
    }
}
