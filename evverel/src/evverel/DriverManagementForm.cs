namespace evverel
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using ee56ControlLib;
    using EvveRel.Application.MainBoundedContext.DTO;

    /// <summary>
    /// 司机管理：新增公司的司机（姓名、手机号必填，身份证号可填），保存成功为 Yes
    /// </summary>
    public class DriverManagementForm : PopupFormBase, IMessageControl
    {
        private readonly DriverManagementTypes m_type;
        private XTextBox txtDriverName;
        private XTextBox txtContactPhone;
        private XTextBox txtIdCard;
        private XShadowButton btnSave;

        /// <param name="type">用途</param>
        /// <param name="driver">填入的司机信息（可为 null）</param>
        public DriverManagementForm(DriverManagementTypes type, DriverDTO driver)
        {
            this.m_type = type;
            this.InitializeComponent();
            this.lblHeadline.Text = "新增司机";
            if (driver != null)
            {
                this.txtDriverName.Text = driver.DriverName;
                this.txtContactPhone.Text = driver.ContactPhone;
                this.txtIdCard.Text = driver.IdCard;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.txtDriverName.Text))
            {
                this.lblTip.Text = "请输入司机姓名！";
                return;
            }
            if (string.IsNullOrWhiteSpace(this.txtContactPhone.Text))
            {
                this.lblTip.Text = "请输入司机手机号！";
                return;
            }
            DriverDTO driver = new DriverDTO
            {
                CompanyUserId = StaticDatas.CompanyUserId,
                DriverName = this.txtDriverName.Text.Trim(),
                ContactPhone = this.txtContactPhone.Text.Trim(),
                IdCard = this.txtIdCard.Text.Trim(),
                StationId = StaticDatas.InputStationId,
                StationName = StaticDatas.InputStationName,
                StaffId = StaticDatas.StaffId,
                StaffName = StaticDatas.StaffName
            };
            this.btnSave.Enabled = false;
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.AddDriver, this, driver));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            this.btnSave.Enabled = true;
            if (msg.Resut == 200)
            {
                base.DialogResult = DialogResult.Yes;
                return;
            }
            DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg, this);
        }

        private void InitializeComponent()
        {
            this.txtDriverName = new XTextBox();
            this.txtContactPhone = new XTextBox();
            this.txtIdCard = new XTextBox();
            this.btnSave = new XShadowButton();
            this.panelContent.SuspendLayout();
            this.SuspendLayout();
            int y = 84;
            foreach (Control[] row in new[]
            {
                new Control[] { new Label { Text = "司机姓名：" }, this.txtDriverName },
                new Control[] { new Label { Text = "手机号：" }, this.txtContactPhone },
                new Control[] { new Label { Text = "身份证号：" }, this.txtIdCard },
            })
            {
                row[0].Location = new Point(30, y + 4);
                row[0].Size = new Size(84, 20);
                row[1].Location = new Point(115, y);
                row[1].Size = new Size(200, 24);
                this.panelContent.Controls.Add(row[0]);
                this.panelContent.Controls.Add(row[1]);
                y += 34;
            }
            this.txtDriverName.Name = "txtDriverName";
            this.txtContactPhone.Name = "txtContactPhone";
            this.txtIdCard.Name = "txtIdCard";
            this.btnSave.Location = new Point(235, y + 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(80, 28);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            SetControlStyle.SetNewBlueButtonStyle(this.btnSave, false);
            this.panelContent.Controls.Add(this.btnSave);
            this.ClientSize = new Size(343, 280);
            this.Name = "DriverManagementForm";
            this.panelContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
