/*
 * Registration screen that loads company staff and station staff through two separate
 * OperateRegisteStaff requests when the control loads, and binds each returned list to its own
 * grid. The lists kept here are the source for the post-name choice arrays and for the editor rows
 * that are opened over grid rows. Editor rows report height changes and station picks back to this
 * class, which resizes the covered row (found by the editor's Tag index) or fills in the picked
 * station. A print and manage panel is raised over the grids by the tabs, and is sent back behind
 * them to return to the registration grids.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using galdalor.Client.BLL.Operate;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// 登记中心：上为网点员工表（新增网点员工连同网点），下为公司员工表（新增员工，管理员行可修改）；
    /// 选项卡“表册打印”“表册管理”盖在其上，“退回”回到登记表
    /// </summary>
    public partial class UCRegisteContent : UCContentControl
    {
        /// <summary>
        /// 说明区的显示：网点说明（显示、可编辑、显示取消、显示清除选中行），员工说明（显示、显示保存/修改按钮）
        /// </summary>
        public delegate void ShowDescriptionDelegate(bool show, bool edit, bool showCancle, bool isShowClearCheckedRow, bool showStaff, bool isShowSaveOrModifyButton);

        /// <summary>
        /// 外层的说明区；没有时不显示说明
        /// </summary>
        public ShowDescriptionDelegate mCtrDelegateShowDescription;

        /// <summary>
        /// 新加了一行、下次绑定时跳过它
        /// </summary>
        private bool firstTimeLoaded;

        /// <summary>
        /// 已排了一次滚动后的编辑条重排
        /// </summary>
        private bool IsTodoRedraw;

        /// <summary>
        /// Set and cleared by the scroll handler and by the idle relocation pass.
        /// </summary>
        private bool isScrollPending;

        /// <summary>
        /// Set when a clicked editor is added; the next binding-complete pass of dgvLeft skips one
        /// matching row and clears it.
        /// </summary>
        private bool isNewRowAdded;

        /// <summary>
        /// Replaced on each successful response, and never null because a null response becomes an
        /// empty list; the company post names are built from it.
        /// </summary>
        private List<StaffDTO> staffDtoList = new List<StaffDTO>();

        /// <summary>
        /// Lookups by StationID and the station post names read this list.
        /// </summary>
        private List<StationStaffDTO> stationStaffDtoList = new List<StationStaffDTO>();

        /// <summary>
        /// 网点员工的岗位名称（BuildStationStaffPostNames 取得）
        /// </summary>
        private string[] staffPostNames = new string[0];

        /// <summary>
        /// 公司员工的岗位名称（BuildCompanyStaffPostNames 取得）
        /// </summary>
        private string[] companyStaffPostNames = new string[0];

        /// <summary>
        /// Created on the first tip and then reused and restyled by both tip methods.
        /// </summary>
        private XToolTip toolTip;

        public UCRegisteContent()
        {
            this.InitializeComponent();
            SetControlStyle.SetWhiteBackAndGrayForeButtonStyle(this.btnAddStaffInfo);
            SetControlStyle.SetWhiteBackAndGrayForeButtonStyle(this.btnAddStationStaffInfo);
            // Binding-complete handlers run after every DataSource assignment, so row numbers are
            // rebuilt on each reload.
            this.dgvRegisteInfo.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.DgvRegisteInfo_DataBindingComplete);
            this.dgvRegisteInfo.Scroll += new ScrollEventHandler(this.DgvRegisteInfo_Scroll);
            this.dgvStationStaffInfo.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.DgvStationStaffInfo_DataBindingComplete);
            // 没有标记的行显示空图
            this.ColStaffPhoto.DefaultCellStyle.NullValue = this.ColStaffPwdImage.DefaultCellStyle.NullValue = new Bitmap(1, 1);
            this.btnAddStaffInfo.Click += new EventHandler(this.BtnAddStaffInfo_Click);
            this.btnAddStationStaffInfo.Click += new EventHandler(this.BtnAddStationStaffInfo_Click);
            this.Load += new EventHandler(this.UCRegisteContent_Load);
        }

        private void UCRegisteContent_Load(object sender, EventArgs e)
        {
            // Each request reports through its own handler, so each grid fills or fails without
            // depending on the other.
            this.OnReq();
            this.OnReqStationStaffInfo();
        }

        /// <summary>
        /// 员工编辑条的岗位选项
        /// </summary>
        private string[] PositionTypes
        {
            get
            {
                // Rebuilt on every read, so the choices follow the current station staff list; an
                // empty list falls back to the fixed four names.
                this.BuildStationStaffPostNames();
                return this.staffPostNames;
            }
        }

        /// <summary>
        /// 网点员工编辑条的网点选项：已有网点的名称
        /// </summary>
        private string[] StationInfos
        {
            // A null station list gives an empty array rather than throwing.
            get { return StaticDatas.listStation == null ? new string[0] : StaticDatas.listStation.Select(s => s.StationName).ToArray(); }
        }

        /// <summary>
        /// 取公司员工
        /// </summary>
        private void OnReq()
        {
            OperateRegisteStaff operateRegisteStaff = new OperateRegisteStaff();
            // The handler is attached before GetStaffs runs so a completion is not missed.
            operateRegisteStaff.OnReqStaffsCompeleted += new OperateRegisteStaff.RequestStaffInfoHandler(this.StaffsReceived);
            this.dgvRegisteInfo.IsShowLoading = true;
            operateRegisteStaff.GetStaffs();
        }

        /// <summary>
        /// 取网点员工
        /// </summary>
        private void OnReqStationStaffInfo()
        {
            OperateRegisteStaff operateRegisteStaff = new OperateRegisteStaff();
            operateRegisteStaff.OnReqStationStaffsCompeleted += new OperateRegisteStaff.RequestStationStaffInfoHandler(this.StationStaffsReceived);
            this.dgvStationStaffInfo.IsShowLoading = true;
            // A false return is treated as a failed send: the loading indicator is turned off and
            // the operation is disposed here.
            if (!operateRegisteStaff.GetStationStaffs())
            {
                this.dgvStationStaffInfo.IsShowLoading = false;
                operateRegisteStaff.Dispose();
                DataProcessing.ShowErrorTips("获取后台工作站列表发生错误!", EnumUIDataType.NOTSHOW);
            }
        }

        private void StaffsReceived(OperateRegisteStaff sender, bool isSuccessful, CMessage msg, List<StaffDTO> staffList)
        {
            this.dgvRegisteInfo.IsShowLoading = false;
            if (!isSuccessful)
            {
                // On failure the previous list and binding are left as they were.
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
                return;
            }
            this.staffDtoList = staffList ?? new List<StaffDTO>();
            this.dgvRegisteInfo.DataSource = this.staffDtoList;
        }

        private void StationStaffsReceived(OperateRegisteStaff sender, bool isSuccessful, CMessage msg, List<StationStaffDTO> stationStaffList)
        {
            // dgvLeft's indicator is cleared too, because LoadStationStaffs uses this same
            // handler.
            this.dgvStationStaffInfo.IsShowLoading = this.dgvLeft.IsShowLoading = false;
            if (!isSuccessful)
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
                return;
            }
            this.stationStaffDtoList = stationStaffList ?? new List<StationStaffDTO>();
            this.dgvStationStaffInfo.DataSource = this.stationStaffDtoList;
        }

        /// <summary>
        /// 网点员工表每次绑定后编序号（从001起）
        /// </summary>
        private void DgvStationStaffInfo_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in this.dgvStationStaffInfo.Rows)
            {
                // "D3" pads to at least three digits: index 0 gives "001" and index 11 gives
                // "012", and a 1000th row shows "1000".
                row.Cells[this.ColStationStaffNo.Name].Value = (row.Index + 1).ToString("D3");
            }
        }

        /// <summary>
        /// 公司员工的岗位名称，按出现的先后、不重复
        /// </summary>
        private void BuildCompanyStaffPostNames()
        {
            // Empty and null names are dropped and the first occurrence wins, e.g. A, null, B, A
            // gives A, B.
            this.companyStaffPostNames = this.staffDtoList.Select(s => s.StaffPostName).Where(p => !string.IsNullOrEmpty(p)).Distinct().ToArray();
        }

        /// <summary>
        /// 标记图：区域大小的透明图，中间一个绿色圆点
        /// </summary>
        private Bitmap CreateCellImage(Rectangle bounds)
        {
            // The caller owns the returned bitmap.
            Bitmap bitmap = new Bitmap(bounds.Width, bounds.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (Brush brush = new SolidBrush(Color.FromArgb(76, 175, 80)))
            {
                // The dot's diameter is half the shorter side; for 18x23 it is 9, drawn at (4,7)
                // using integer division.
                int d = Math.Min(bounds.Width, bounds.Height) / 2;
                g.FillEllipse(brush, (bounds.Width - d) / 2, (bounds.Height - d) / 2, d, d);
            }
            return bitmap;
        }

        /// <summary>
        /// 错误图：区域大小的透明图，中间一个红色圆点
        /// </summary>
        private Bitmap CreateErrorBitmap(Rectangle bounds)
        {
            Bitmap bitmap = new Bitmap(bounds.Width, bounds.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                // The geometry matches CreateCellImage; only the colour differs.
                int d = Math.Min(bounds.Width, bounds.Height) / 2;
                g.FillEllipse(Brushes.Red, (bounds.Width - d) / 2, (bounds.Height - d) / 2, d, d);
            }
            return bitmap;
        }

        /// <summary>
        /// 编辑条高度改变：它所盖的表格行（Tag 为行号）同高
        /// </summary>
        private void BriefRowHeightChanged(Control sender)
        {
            DataGridView grid = sender.Parent as DataGridView;
            // Tag must be an int inside the row range; with 5 rows, a Tag of 5 is ignored instead
            // of throwing.
            if (grid != null && sender.Tag is int && (int)sender.Tag >= 0 && (int)sender.Tag < grid.RowCount)
            {
                grid.Rows[(int)sender.Tag].Height = sender.Height;
            }
        }

        /// <summary>
        /// 网点员工编辑条选了已有网点：填入该网点
        /// </summary>
        private void BriefStationChanged(UCBriefOutletsRegistion sender, string stationName)
        {
            // The first station with an equal name is taken; a null list or no match leaves the
            // editor unchanged.
            StationDTO station = StaticDatas.listStation == null ? null : StaticDatas.listStation.Find(s => s.StationName == stationName);
            if (station != null)
            {
                sender.SetStation(station);
            }
        }

        /// <summary>
        /// These handlers match the editor event signatures and pass their arguments unchanged to
        /// the Brief methods.
        /// </summary>
        private void OnModifyStationChanged(StaffDTO staffDTO, StationDTO stationDTO, Control sender)
        {
            this.BriefModifyStationChanged(staffDTO, stationDTO, sender);
        }

        private void OnAddStationChanged(StaffDTO staffDTO, StationDTO stationDTO, Control sender)
        {
            this.BriefAddStationChanged(staffDTO, stationDTO, sender);
        }

        private void OnModifyStaffChanged(StaffDTO staffDTO, Control sender)
        {
            this.BriefModifyStaffChanged(staffDTO, sender);
        }

        #region 表册选项卡
        /// <summary>
        /// 选项卡显示其面板（TabMenuButton 自己切换），表册区移到登记表之上
        /// </summary>
        private void tabManage_Click(object sender, EventArgs e)
        {
            // BringToFront changes the z-order within the parent, so the panel covers the grids
            // without hiding them.
            this.panelContainer.BringToFront();
        }

        private void btnManageSelectAll_Click(object sender, EventArgs e)
        {
            this.dgvManage.SelectAll();
        }

        private void btnAction_PictureBoxClicked(object sender, EventArgs e)
        {
            // The same sender is passed on, so the btnPrint check below still works for clicks on
            // the picture.
            this.btnAction_Click(sender, e);
        }

        /// <summary>
        /// “打印”：打印设置；“退回”：表册区退到登记表之下
        /// </summary>
        private void btnAction_Click(object sender, EventArgs e)
        {
            // Any sender other than btnPrint acts as the return button.
            if (sender == this.btnPrint)
            {
                this.BtnPrintSetting_Click(sender, e);
                return;
            }
            this.panelContainer.SendToBack();
        }

        private void linkViewPrintRecords_Click(object sender, EventArgs e)
        {
            // tabManage_Click ignores its sender, so this only raises the panel.
            this.tabManage_Click(this.tabPrint, e);
        }

        /// <summary>
        /// 查看异常登记：回到登记表，选中未启用的网点员工
        /// </summary>
        private void btnViewAbnormal_Click(object sender, EventArgs e)
        {
            // The panel goes behind first so that the selection is visible.
            this.panelContainer.SendToBack();
            this.dgvStationStaffInfo.ClearSelection();
            foreach (DataGridViewRow row in this.dgvStationStaffInfo.Rows)
            {
                // The cell value is compared with the string "1", so null or any non-string value
                // counts as not enabled and is selected.
                row.Selected = !"1".Equals(row.Cells[this.ColStationStaffIsEnable.Name].Value);
            }
        }
        #endregion
    }
}
