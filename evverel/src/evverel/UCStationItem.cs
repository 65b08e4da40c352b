/*
 * Inline editor for one station row. Setting Station keeps the original, copies its identity
 * fields into a fresh working object and fills the text boxes. Reading Station writes the trimmed
 * box texts into that working object and returns it. HasSave compares the boxes with the original,
 * and IsAddStation is true when there is no original. Save clicks and city clicks are passed out
 * as events for the owning form to handle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// 站点管理表格里一行的站点编辑条（盖在表格行上）：站点名称、城市（点击选省份）、地址、电话和保存按钮。
    /// Station 为 null 时为新建站点
    /// </summary>
    public class UCStationItem : UserControl
    {
        /// <summary>
        /// 点了城市框（由窗体弹出省份选择）
        /// </summary>
        public event EventHandler OnCityClick;

        /// <summary>
        /// 点了保存
        /// </summary>
        public event EventHandler OnSaveClick;

        private TextBox txtName;
        private XTextBox txtCity;
        private TextBox txtAddress;
        private TextBox txtPhone;
        private XShadowButton btnSave;

        /// <summary>
        /// 编辑前的站点；新建时为 null
        /// </summary>
        private StationDTO m_original;

        /// <summary>
        /// 编辑中的站点（原站点的副本）
        /// </summary>
        private StationDTO m_edited = new StationDTO();

        public UCStationItem()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 编辑的站点：读时为按输入框更新了的副本；设置时填入输入框（null 为新建）
        /// </summary>
        public StationDTO Station
        {
            get
            {
                // Each read overwrites and returns the same instance, so references returned
                // earlier also see later edits.
                this.m_edited.StationName = this.txtName.Text.Trim();
                this.m_edited.StationCity = this.txtCity.Text.Trim();
                this.m_edited.StationAddress = this.txtAddress.Text.Trim();
                this.m_edited.StationPhone = this.txtPhone.Text.Trim();
                return this.m_edited;
            }
            set
            {
                this.m_original = value;
                // CancelModify does the copying and the filling, so setting Station also discards
                // any typing in progress.
                this.CancelModify();
            }
        }

        /// <summary>
        /// 已有站点且改过（保存为修改）
        /// </summary>
        public bool HasSave
        {
            get
            {
                // Differences are checked on trimmed text, so adding only spaces does not count as
                // a change. A new station always gives false.
                return this.m_original != null && (this.m_original.StationName != this.txtName.Text.Trim() || this.m_original.StationCity != this.txtCity.Text.Trim()
                    || this.m_original.StationAddress != this.txtAddress.Text.Trim() || this.m_original.StationPhone != this.txtPhone.Text.Trim());
            }
        }

        /// <summary>
        /// 新建站点
        /// </summary>
        public bool IsAddStation
        {
            get { return this.m_original == null; }
        }

        /// <summary>
        /// 管理界面用（站点管理窗体）
        /// </summary>
        public bool IsManagerType { get; set; }

        /// <summary>
        /// 只读：输入框和保存不可用
        /// </summary>
        public bool IsReadOnly
        {
            // Only the name box is read, because the setter keeps all four boxes in step.
            get { return this.txtName.ReadOnly; }
            set
            {
                this.txtName.ReadOnly = this.txtCity.ReadOnly = this.txtAddress.ReadOnly = this.txtPhone.ReadOnly = value;
                this.btnSave.Enabled = !value;
            }
        }

        /// <summary>
        /// 城市输入框（省份选择把选中的写入它）
        /// </summary>
        public XTextBox TextBoxCity
        {
            get { return this.txtCity; }
        }

        /// <summary>
        /// 放弃修改：输入框恢复为编辑前的站点（新建时清空）
        /// </summary>
        public void CancelModify()
        {
            // A new station starts with the current company's user id and empty texts.
            StationDTO station = this.m_original ?? new StationDTO { CompanyUserId = StaticDatas.CompanyUserId };
            // A new working object is made each time, which drops any earlier edits. Only the
            // identity and status fields are copied, because the text fields come from the boxes.
            this.m_edited = new StationDTO
            {
                StationId = station.StationId,
                CompanyUserId = station.CompanyUserId,
                StationProperty = station.StationProperty,
                IsEnabled = station.IsEnabled,
                InputTime = station.InputTime
            };
            this.txtName.Text = station.StationName;
            this.txtCity.Text = station.StationCity;
            this.txtAddress.Text = station.StationAddress;
            this.txtPhone.Text = station.StationPhone;
        }

        /// <summary>
        /// 进入编辑：输入框可用，焦点在站点名称
        /// </summary>
        public void PerformClick()
        {
            this.IsReadOnly = false;
            this.txtName.Focus();
        }

        private void txtCity_Click(object sender, EventArgs e)
        {
            // Clicks on a read-only city box are ignored.
            if (this.OnCityClick != null && !this.IsReadOnly)
            {
                this.OnCityClick(this, e);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name puts focus back on the name box and raises no event.
            if (string.IsNullOrWhiteSpace(this.txtName.Text))
            {
                this.txtName.Focus();
                return;
            }
            if (this.OnSaveClick != null)
            {
                this.OnSaveClick(this, e);
            }
        }

        /// <summary>
        /// The four boxes and the button sit left to right at x=2, 102, 182, 536 and 660 in a
        /// 720×30 row.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtName = new TextBox();
            this.txtCity = new XTextBox();
            this.txtAddress = new TextBox();
            this.txtPhone = new TextBox();
            this.btnSave = new XShadowButton();
            this.SuspendLayout();
            this.txtName.Location = new Point(2, 3);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(96, 24);
            this.txtCity.Location = new Point(102, 3);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new Size(76, 24);
            this.txtCity.Click += new EventHandler(this.txtCity_Click);
            this.txtAddress.Location = new Point(182, 3);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new Size(350, 24);
            this.txtPhone.Location = new Point(536, 3);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new Size(120, 24);
            this.btnSave.Location = new Point(660, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(56, 26);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            SetControlStyle.SetWhiteBackAndGrayForeButtonStyle(this.btnSave);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.btnSave);
            this.Name = "UCStationItem";
            this.Size = new Size(720, 30);
            this.ResumeLayout(false);
        }
    }
}
