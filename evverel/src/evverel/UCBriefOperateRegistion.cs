/*
 * Edit strip for one staff member, with name and password boxes and the base combo box used for
 * the post. Save validates the inputs, builds a fresh StaffDTO from the boxes and the held
 * m_staff, and raises the add event while the row has never been saved, or the modify event after
 * that. After a successful add the owner calls ConfirmSave, which writes the new ids back into
 * m_staff and locks the strip. Entering the name box raises OnShowDescription.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    /// <summary>
    /// 登记中心员工表的编辑条：姓名、岗位（选择框）、密码；保存时新增或修改员工
    /// </summary>
    public class UCBriefOperateRegistion : UCBriefBaseRegistionRow
    {
        public delegate void ModifyDataChangedEventHandler(StaffDTO staffDTO, Control sender);

        public delegate void AddDataChangedEventHandler(StaffDTO staffDTO, Control sender);

        /// <summary>
        /// 说明区的显示：是否显示、是否显示保存/修改按钮
        /// </summary>
        public delegate void ShowDescriptionHandler(bool show, bool isShowSaveOrModifyButton);

        public event ModifyDataChangedEventHandler OnModifyStaffChanged;
        public event AddDataChangedEventHandler OnAddStaffChanged;
        public event ShowDescriptionHandler OnShowDescription;

        private TextBox txtName;
        private TextBox txtPassword;
        private StaffDTO m_staff;

        /// <summary>
        /// Starts from an empty StaffDTO, giving a new row that has not been saved.
        /// </summary>
        public UCBriefOperateRegistion()
            : this(new StaffDTO())
        {
        }

        public UCBriefOperateRegistion(StaffDTO staff)
        {
            this.m_staff = staff;
            this.txtName = new TextBox { Location = new Point(150, 10), Size = new Size(120, 24), Text = staff.StaffName };
            this.txtPassword = new TextBox { Location = new Point(280, 10), Size = new Size(120, 24), Text = staff.Password, UseSystemPasswordChar = true };
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtPassword);
            this.cmbItems.Text = staff.StaffPostName;
            // Both arguments get the same flag, so the save/modify button in the description area
            // shows exactly when the description does.
            this.txtName.Enter += (s, e) => this.ShowDescription(true);
        }

        /// <summary>
        /// 编辑的员工（保存后为服务器编的号）
        /// </summary>
        public StaffDTO Staff
        {
            get { return this.m_staff; }
        }

        private void ShowDescription(bool show)
        {
            if (this.OnShowDescription != null)
            {
                this.OnShowDescription(show, show);
            }
        }

        /// <summary>
        /// 检查姓名、岗位、密码，发出新增（未保存过）或修改
        /// </summary>
        protected override void Save()
        {
            // Checks run in the order name, post, password and stop at the first failure; the
            // password uses IsNullOrEmpty, so a password of spaces passes while a name of spaces
            // does not.
            if (string.IsNullOrWhiteSpace(this.txtName.Text))
            {
                this.ShowError("请输入员工姓名");
                return;
            }
            if (string.IsNullOrWhiteSpace(this.cmbItems.Text))
            {
                this.ShowError("请选择岗位");
                return;
            }
            if (string.IsNullOrEmpty(this.txtPassword.Text))
            {
                this.ShowError("请输入密码");
                return;
            }
            // A new DTO is built instead of editing m_staff, so m_staff changes only through
            // ConfirmSave.
            StaffDTO staff = new StaffDTO
            {
                StaffId = this.m_staff.StaffId,
                CompanyUserId = this.m_staff.CompanyUserId == 0 ? StaticDatas.CompanyUserId : this.m_staff.CompanyUserId,
                StaffEeid = this.m_staff.StaffEeid,
                StaffName = this.txtName.Text.Trim(),
                StaffPostName = this.cmbItems.Text.Trim(),
                Password = this.txtPassword.Text,
                PositionType = this.m_staff.PositionType ?? StaffPositionType.StaffCommonPosition,
                StationId = this.m_staff.StationId,
                StationName = this.m_staff.StationName,
                ModulePermission = this.m_staff.ModulePermission,
                RegisteredTime = this.m_staff.RegisteredTime,
                IsModifyPassword = this.txtPassword.Text != this.m_staff.Password ? "1" : this.m_staff.IsModifyPassword,
                IsEnabled = this.m_staff.IsEnabled ?? "1",
                AdditionalPermission = this.m_staff.AdditionalPermission,
                CompanyName = this.m_staff.CompanyName
            };
            // HasSave chooses modify over add; if nothing subscribes to the chosen event, nothing
            // is sent.
            if (this.HasSave)
            {
                if (this.OnModifyStaffChanged != null)
                {
                    this.OnModifyStaffChanged(staff, this);
                }
            }
            else if (this.OnAddStaffChanged != null)
            {
                this.OnAddStaffChanged(staff, this);
            }
        }

        /// <summary>
        /// 新增成功：记下服务器编的员工EEID和员工号，转为已保存、只读
        /// </summary>
        public void ConfirmSave(int staffEeid, string staffId)
        {
            this.m_staff.StaffEeid = staffEeid;
            this.m_staff.StaffId = staffId;
            // Name and post are taken from the boxes, trimmed as Save trims them; the password is
            // not written back.
            this.m_staff.StaffName = this.txtName.Text.Trim();
            this.m_staff.StaffPostName = this.cmbItems.Text.Trim();
            this.HasSave = true;
            this.IsReadOnly = true;
            this.SetrolState(ControlState.Modify);
            // Hides the description area and its button once the row is saved.
            this.ShowDescription(false);
        }
    }
}
