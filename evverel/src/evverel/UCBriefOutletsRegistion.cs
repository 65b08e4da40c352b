/*
 * Edit strip for a station staff member and their station. The constructor splits one
 * StationStaffDTO into m_staff and m_station and fills six text boxes. The base combo box lists
 * stations, and picking one raises OnChangeStation so the owner can hand the chosen StationDTO
 * back through SetStation. Save validates, builds a staff DTO and a station DTO and raises the add
 * or modify event; after a successful add the owner calls ConfirmSave, which stores the new ids
 * and reports through stop whether to open a new strip. m_addNext carries the 保存并新建 choice from
 * the click to ConfirmSave.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// 登记中心网点员工表的编辑条：员工姓名、岗位、密码，网点（选择框选已有网点）名称、地址、电话；
    /// 保存时新增或修改网点员工（连同网点）。“保存并新建”保存后再开一条新的
    /// </summary>
    public class UCBriefOutletsRegistion : UCBriefBaseRegistionRow
    {
        public delegate void ModifyDataChangedEventHandler(StaffDTO staffDTO, StationDTO stationDTO, Control sender);

        public delegate void AddDataChangedEventHandler(StaffDTO staffDTO, StationDTO stationDTO, Control sender);

        /// <summary>
        /// 选择框选了网点
        /// </summary>
        public delegate void ChangeStationHandler(UCBriefOutletsRegistion sender, string stationName);

        /// <summary>
        /// 说明区的显示：是否显示、可编辑、显示取消、显示清除选中行
        /// </summary>
        public delegate void ShowDescriptionHandler(bool show, bool edit, bool showCancle, bool isShowClearCheckedRow);

        public event ModifyDataChangedEventHandler OnModifyStationChanged;
        public event AddDataChangedEventHandler OnAddStationChanged;
        public event ChangeStationHandler OnChangeStation;
        public event ShowDescriptionHandler OnShowDescription;

        private TextBox txtName;
        private TextBox txtPost;
        private TextBox txtPassword;
        private TextBox txtStation;
        private TextBox txtAddress;
        private TextBox txtPhone;
        private XShadowButton btnSaveNext;

        /// <summary>
        /// Hold ids and other fields that no box shows; the shown fields are read from the boxes at
        /// save time.
        /// </summary>
        private readonly StaffDTO m_staff = new StaffDTO();
        private readonly StationDTO m_station = new StationDTO();

        /// <summary>
        /// 保存后接着新建
        /// </summary>
        private bool m_addNext;

        public UCBriefOutletsRegistion()
            : this(new StationStaffDTO())
        {
        }

        public UCBriefOutletsRegistion(StationStaffDTO stationStaff)
        {
            // Only fields without a box are copied here. The password also goes into m_staff so
            // that Save can tell whether it was changed.
            this.m_staff.StaffId = stationStaff.StaffId;
            this.m_staff.CompanyUserId = stationStaff.CompanyUserId;
            this.m_staff.StaffEeid = stationStaff.StaffEeid;
            this.m_staff.PositionType = stationStaff.PositionType;
            this.m_staff.ModulePermission = stationStaff.ModulePermission;
            this.m_staff.IsModifyPassword = stationStaff.IsModifyPassword;
            this.m_staff.IsEnabled = stationStaff.IsEnabled;
            this.m_staff.Password = stationStaff.Password;
            this.m_station.StationId = stationStaff.StationId;
            this.m_station.CompanyUserId = stationStaff.CompanyUserId;
            this.m_station.StationCity = stationStaff.StationCity;
            // The boxes sit in one row at y 10: name spans 150–210, post starts at 212, and so on
            // to the phone box ending at 610, left of the save button at 614.
            this.txtName = this.AddBox(150, 60, stationStaff.StaffName);
            this.txtPost = this.AddBox(212, 50, stationStaff.StaffPostName);
            this.txtPassword = this.AddBox(264, 60, stationStaff.Password);
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtStation = this.AddBox(326, 80, stationStaff.StationName);
            this.txtAddress = this.AddBox(408, 110, stationStaff.StationAddress);
            this.txtPhone = this.AddBox(520, 90, stationStaff.StationPhone);
            this.btnSaveNext = new XShadowButton { Location = new Point(668, 9), Size = new Size(80, 26), Text = "保存并新建" };
            this.btnSaveNext.Click += new EventHandler(this.btnSaveNext_Click);
            SetControlStyle.SetWhiteBackAndGrayForeButtonStyle(this.btnSaveNext);
            this.Controls.Add(this.btnSaveNext);
            // Here the combo box lists stations rather than posts; the post is a plain text box.
            this.cmbItems.SelectedIndexChanged += new EventHandler(this.cmbItems_SelectedIndexChanged);
            this.txtName.Enter += (s, e) => this.ShowDescription(true);
        }

        private TextBox AddBox(int left, int width, string text)
        {
            TextBox box = new TextBox { Location = new Point(left, 10), Size = new Size(width, 24), Text = text };
            this.Controls.Add(box);
            return box;
        }

        private void ShowDescription(bool show)
        {
            if (this.OnShowDescription != null)
            {
                // The description shows with editing and cancel turned on together; the
                // clear-checked-row option is always off from this strip.
                this.OnShowDescription(show, show, show, false);
            }
        }

        private void cmbItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            // No event is raised while nothing is selected.
            if (this.OnChangeStation != null && this.cmbItems.SelectedItem != null)
            {
                this.OnChangeStation(this, this.cmbItems.SelectedItem.ToString());
            }
        }

        /// <summary>
        /// 填入所选的已有网点
        /// </summary>
        public void SetStation(StationDTO station)
        {
            // Id, company and city go to m_station because no box shows them; the rest fill the
            // boxes, where the user can still edit them before saving.
            this.m_station.StationId = station.StationId;
            this.m_station.CompanyUserId = station.CompanyUserId;
            this.m_station.StationCity = station.StationCity;
            this.txtStation.Text = station.StationName;
            this.txtAddress.Text = station.StationAddress;
            this.txtPhone.Text = station.StationPhone;
        }

        private void btnSaveNext_Click(object sender, EventArgs e)
        {
            // The flag is set before Save so that ConfirmSave can read it after an add; the plain
            // save button goes through the base click and does not set it.
            this.m_addNext = true;
            this.ShowError(string.Empty);
            this.Save();
        }

        /// <summary>
        /// 检查员工姓名、密码、网点名称，发出新增（未保存过）或修改
        /// </summary>
        protected override void Save()
        {
            // The first failing check wins, in the order name, password, station name; post,
            // address and phone may be empty.
            string error = string.IsNullOrWhiteSpace(this.txtName.Text) ? "请输入员工姓名"
                : string.IsNullOrEmpty(this.txtPassword.Text) ? "请输入密码"
                : string.IsNullOrWhiteSpace(this.txtStation.Text) ? "请输入网点名称" : null;
            if (error != null)
            {
                this.ShowError(error);
                // Clearing the flag on failure keeps a later plain save from opening a new strip.
                this.m_addNext = false;
                return;
            }
            StaffDTO staff = new StaffDTO
            {
                StaffId = this.m_staff.StaffId,
                CompanyUserId = this.m_staff.CompanyUserId == 0 ? StaticDatas.CompanyUserId : this.m_staff.CompanyUserId,
                StaffEeid = this.m_staff.StaffEeid,
                StaffName = this.txtName.Text.Trim(),
                StaffPostName = this.txtPost.Text.Trim(),
                Password = this.txtPassword.Text,
                PositionType = this.m_staff.PositionType ?? StaffPositionType.StaffCommonPosition,
                StationId = this.m_station.StationId,
                StationName = this.txtStation.Text.Trim(),
                ModulePermission = this.m_staff.ModulePermission,
                IsModifyPassword = this.txtPassword.Text != this.m_staff.Password ? "1" : this.m_staff.IsModifyPassword,
                IsEnabled = this.m_staff.IsEnabled ?? "1"
            };
            StationDTO station = new StationDTO
            {
                StationId = this.m_station.StationId,
                CompanyUserId = staff.CompanyUserId,
                StationName = this.txtStation.Text.Trim(),
                StationCity = this.m_station.StationCity,
                StationAddress = this.txtAddress.Text.Trim(),
                StationPhone = this.txtPhone.Text.Trim()
            };
            // HasSave chooses modify over add; if nothing subscribes to that event, nothing is
            // sent.
            if (this.HasSave)
            {
                if (this.OnModifyStationChanged != null)
                {
                    this.OnModifyStationChanged(staff, station, this);
                }
            }
            else if (this.OnAddStationChanged != null)
            {
                this.OnAddStationChanged(staff, station, this);
            }
        }

        /// <summary>
        /// 新增成功：记下服务器编的员工EEID、员工号和网点ID，转为已保存、只读。
        /// stop 为 1 时接着新建一条，为 2 时重新取列表；module 为该员工的模块权限
        /// </summary>
        public void ConfirmSave(int staffEeid, string staffId, string stationId, out int stop, out string module)
        {
            this.m_staff.StaffEeid = staffEeid;
            this.m_staff.StaffId = staffId;
            this.m_station.StationId = stationId;
            this.HasSave = true;
            this.IsReadOnly = true;
            this.SetrolState(ControlState.Modify);
            this.ShowDescription(false);
            // Example: after 保存并新建 the flag is true, so stop is 1 and the flag is reset; after the
            // plain save button stop is 2.
            stop = this.m_addNext ? 1 : 2;
            this.m_addNext = false;
            // This is the permission loaded at construction, since no method here changes it.
            module = this.m_staff.ModulePermission;
        }
    }
}
