/*
 * Shows the shared station list (StaticDatas.listStation) in a read-only grid and lets the user
 * add or edit stations by laying a UCStationItem editor over a grid row. Adding binds a copy of
 * the list with a blank StationDTO appended, and the "修改" link builds an editor for its row. Save
 * on an editor checks that the name is not taken, then sends an add or modify request through
 * OperateStation. The completion handlers update the shared list, record edits in
 * DicModifiedStation and rebind the grid. Editors follow scrolling and row-height changes by being
 * repositioned on the next Application.Idle.
 */
using EvveRel.Application;
using EvveRel.Application.MainBoundedContext.DTO;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DBOperatorLib;
using galdalor.Client.BLL.Operate;
using ee56ControlLib;



namespace evverel
{
    /// <summary>
    /// 站点管理窗体
    /// </summary>
    public class StationManagerNewForm : PopupManageForm
    {
        #region 自动生成的代码


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true, that is, when called from
            // Dispose() rather than from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StationManagerNewForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageButtonClose = new ee56ControlLib.ImageButton();
            this.lblTip = new System.Windows.Forms.Label();
            this.btnClose = new ee56ControlLib.XShadowButton();
            this.dgvStation = new ee56ControlLib.XDataGridViewBase();
            this.colStationName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProvinceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStationAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrincipal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModify = new System.Windows.Forms.DataGridViewLinkColumn();
            this.btnAddStation = new ee56ControlLib.XShadowButton();
            ((System.ComponentModel.ISupportInitialize)(this.xCloseBtn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButtonClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStation)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(16, 3);
            this.lblTitle.Size = new System.Drawing.Size(61, 19);
            this.lblTitle.Text = "站点管理";
            // 
            // xCloseBtn1
            // 
            this.xCloseBtn1.Location = new System.Drawing.Point(1160, 7);
            // 
            // imageButtonClose
            // 
            this.imageButtonClose.BackColor = System.Drawing.Color.Transparent;
            this.imageButtonClose.Image = ((System.Drawing.Image)(resources.GetObject("QCfKup7Mrej.Image")));
            this.imageButtonClose.ImgMouseon = ((System.Drawing.Image)(resources.GetObject("QCfKup7Mrej.ImgMouseon")));
            this.imageButtonClose.ImgOrignal = ((System.Drawing.Image)(resources.GetObject("QCfKup7Mrej.ImgOrignal")));
            this.imageButtonClose.IsAutoSwitchImage = true;
            this.imageButtonClose.IsFireClick = true;
            this.imageButtonClose.Location = new System.Drawing.Point(715, 1);
            this.imageButtonClose.Name = "imageButton1";
            this.imageButtonClose.Size = new System.Drawing.Size(34, 25);
            this.imageButtonClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imageButtonClose.TabIndex = 148;
            this.imageButtonClose.TabStop = false;
            this.imageButtonClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTip.Location = new System.Drawing.Point(12, 288);
            this.lblTip.Name = "label1";
            this.lblTip.Size = new System.Drawing.Size(320, 17);
            this.lblTip.TabIndex = 149;
            this.lblTip.Text = "双击会对列表进行编辑，删除操作清空文本框即可";
            // 
            // btnClose
            // 
            this.btnClose.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.btnClose.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(226)))), ((int)(((byte)(232)))));
            this.btnClose.ButtonImage = null;
            this.btnClose.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnClose.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnClose.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnClose.IsAllBtnEnabled = true;
            this.btnClose.IsRightAngle = false;
            this.btnClose.LeftOrRight = false;
            this.btnClose.Location = new System.Drawing.Point(683, 286);
            this.btnClose.Name = "btnOk";
            this.btnClose.SelectBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(237)))), ((int)(((byte)(243)))));
            this.btnClose.SelectBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.btnClose.SelectFontColor = System.Drawing.Color.Empty;
            this.btnClose.SelectTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnClose.Size = new System.Drawing.Size(48, 22);
            this.btnClose.TabIndex = 150;
            this.btnClose.Text = "关闭";
            this.btnClose.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // dgvStation
            // 
            this.dgvStation.AllowUserToAddRows = false;
            this.dgvStation.AllowUserToDeleteRows = false;
            this.dgvStation.AllowUserToResizeRows = false;
            this.dgvStation.BackgroundColor = System.Drawing.Color.White;
            this.dgvStation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvStation.CellBackColor = System.Drawing.Color.FromArgb(254, 248, 188);
            this.dgvStation.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvStation.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvStation.ColumnHeaderBottomLineColor = System.Drawing.Color.FromArgb(223, 223, 223);
            this.dgvStation.ColumnHeaderColor = System.Drawing.Color.White;
            this.dgvStation.ColumnHeaderHoverColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStation.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvStation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colStationName,
            this.colProvinceName,
            this.colStationAddress,
            this.colPrincipal,
            this.colModify});
            this.dgvStation.ColumnSplitLineColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(235, 241, 218);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStation.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvStation.EnableHeadersVisualStyles = false;
            this.dgvStation.GridViewLineColor = System.Drawing.Color.FromArgb(223, 223, 223);
            this.dgvStation.GroupRowColor = System.Drawing.Color.LightGray;
            this.dgvStation.IsDescendingSorted = false;
            this.dgvStation.IsDisplayBackgroundImage = false;
            this.dgvStation.IsRowSeparate = false;
            this.dgvStation.IsSelectFullRow = false;
            this.dgvStation.IsShowAsSimpleStyle = false;
            this.dgvStation.IsShowEmptyTip = true;
            this.dgvStation.IsShowLoading = false;
            this.dgvStation.IsSplitColumnContent = false;
            this.dgvStation.ListGroupRow = null;
            this.dgvStation.Location = new System.Drawing.Point(6, 33);
            this.dgvStation.Name = "dataGridViewX1";
            this.dgvStation.ReadOnly = true;
            this.dgvStation.RowHeadersVisible = false;
            this.dgvStation.RowTemplate.Height = 23;
            this.dgvStation.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvStation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStation.SelectionRowsBackColor = System.Drawing.Color.FromArgb(235, 241, 218);
            this.dgvStation.Size = new System.Drawing.Size(740, 247);
            this.dgvStation.SortedColumnIndex = -1;
            this.dgvStation.TabIndex = 151;
            // 
            // colStationName
            // 
            this.colStationName.HeaderText = "站点名称";
            this.colStationName.MinimumWidth = 100;
            this.colStationName.Name = "StationName";
            this.colStationName.ReadOnly = true;
            // 
            // colProvinceName
            // 
            this.colProvinceName.HeaderText = "所属省份";
            this.colProvinceName.MinimumWidth = 80;
            this.colProvinceName.Name = "ProvinceName";
            this.colProvinceName.ReadOnly = true;
            this.colProvinceName.Width = 80;
            // 
            // colStationAddress
            // 
            this.colStationAddress.HeaderText = "站点地址";
            this.colStationAddress.MinimumWidth = 355;
            this.colStationAddress.Name = "StationAddress";
            this.colStationAddress.ReadOnly = true;
            this.colStationAddress.Width = 355;
            // 
            // colPrincipal
            // 
            this.colPrincipal.HeaderText = "站点负责人";
            this.colPrincipal.MinimumWidth = 125;
            this.colPrincipal.Name = "Principal";
            this.colPrincipal.ReadOnly = true;
            this.colPrincipal.Width = 125;
            // 
            // colModify
            // 
            this.colModify.HeaderText = "";
            this.colModify.MinimumWidth = 60;
            this.colModify.Name = "Modify";
            this.colModify.ReadOnly = true;
            this.colModify.Width = 60;
            // 
            // btnAddStation
            // 
            this.btnAddStation.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.btnAddStation.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(226)))), ((int)(((byte)(232)))));
            this.btnAddStation.ButtonImage = null;
            this.btnAddStation.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnAddStation.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnAddStation.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnAddStation.IsAllBtnEnabled = true;
            this.btnAddStation.IsRightAngle = false;
            this.btnAddStation.LeftOrRight = false;
            this.btnAddStation.Location = new System.Drawing.Point(583, 286);
            this.btnAddStation.Name = "btnOk";
            this.btnAddStation.SelectBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(237)))), ((int)(((byte)(243)))));
            this.btnAddStation.SelectBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.btnAddStation.SelectFontColor = System.Drawing.Color.Empty;
            this.btnAddStation.SelectTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnAddStation.Size = new System.Drawing.Size(82, 22);
            this.btnAddStation.TabIndex = 152;
            this.btnAddStation.Text = "新增站点";
            this.btnAddStation.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnAddStation.UseVisualStyleBackColor = true;
            this.btnAddStation.Click += new System.EventHandler(this.BtnAddStation_Click);
            // 
            // StationManagerNewForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.ClientSize = new System.Drawing.Size(753, 314);
            this.Controls.Add(this.btnAddStation);
            this.Controls.Add(this.dgvStation);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblTip);
            this.Controls.Add(this.imageButtonClose);
            this.HeaderBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(223)))), ((int)(((byte)(223)))));
            this.Name = "StationManagerForm";
            this.Text = "站点管理";
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.xCloseBtn1, 0);
            this.Controls.SetChildIndex(this.imageButtonClose, 0);
            this.Controls.SetChildIndex(this.lblTip, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.dgvStation, 0);
            this.Controls.SetChildIndex(this.btnAddStation, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xCloseBtn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButtonClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStation)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        /// <summary>
        /// 是否正在等待滚动处理
        /// </summary>
        private bool isScrollHandling;
        /// <summary>
        /// 提示框
        /// </summary>
        private XToolTip toolTip;
        /// <summary>
        /// 是否新添加站点
        /// </summary>
        private bool isAddingStation;
        /// <summary>
        /// 操作提示框
        /// </summary>
        private OperateTipsForm operateTipsForm;
        /// <summary>
        /// 当前所操作站点项
        /// </summary>
        private UCStationItem currentStationItem;

        /// <summary>
        /// 当前被更改的站点
        /// </summary>
        private System.Collections.Generic.Dictionary<string, StationDTO> dicModifiedStation;

        /// <summary>
        /// 当前被更改的站点
        /// </summary>
        public System.Collections.Generic.Dictionary<string, StationDTO> DicModifiedStation
        {
            // Keyed by StationId and holding the latest DTO of each station modified since the
            // form last loaded; null until the Load handler has run.
            get { return dicModifiedStation; }
        }


        /// <summary>
        /// 当前被选择的站点
        /// </summary>
        private StationDTO stationDtoSelect;

        /// <summary>
        /// 当前被选择的站点
        /// </summary>
        public StationDTO StationDtoSelect
        {
            // Set by OnReqAddStationCompleted to the station just added, so a caller can read it
            // after the form closes.
            get { return stationDtoSelect; }
            set { stationDtoSelect = value; }
        }

        #region 容器
        private IContainer components;
        #endregion
        private ImageButton imageButtonClose;
        private Label lblTip;
        private XShadowButton btnClose;
        private XDataGridViewBase dgvStation;
        private XShadowButton btnAddStation;
        private DataGridViewTextBoxColumn colStationName;
        private DataGridViewTextBoxColumn colProvinceName;
        private DataGridViewTextBoxColumn colStationAddress;
        private DataGridViewTextBoxColumn colPrincipal;
        private DataGridViewLinkColumn colModify;

        public StationManagerNewForm()
            : base()
        {
            #region 控件初始化

            // Must run first, because every following statement touches controls that
            // InitializeComponent creates.
            this.InitializeComponent();

            SetControlStyle.SetWhiteBackAndGrayForeButtonStyle(btnAddStation);
            SetControlStyle.SetWhiteBackAndGrayForeButtonStyle(btnClose);

            SetControlStyle.SetMessageFormDataGridViewStyle(dgvStation);
            lblTip.Font = new System.Drawing.Font(FontManager.SysFontFamily, 12F, System.Drawing.GraphicsUnit.Pixel);
            // The chained assignment left-aligns only the address and principal columns; the
            // others keep the centred alignment from the grid's DefaultCellStyle.
            colStationAddress.DefaultCellStyle.Alignment = colPrincipal.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvStation.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.DgvStation_DataBindingComplete);
            dgvStation.Scroll += new ScrollEventHandler(this.DgvStation_Scroll);
            dgvStation.CellContentClick += new DataGridViewCellEventHandler(this.DgvStation_CellContentClick);
            this.Load += new EventHandler(this.StationManagerNewForm_Load);

            #endregion

            #region 绑定数据网格列

            // These names map the columns to StationDTO properties; colModify has none, so its
            // link text is written in DgvStation_DataBindingComplete.
            colStationName.DataPropertyName = "StationName";
            colProvinceName.DataPropertyName = "ProvinceName";
            colStationAddress.DataPropertyName = "StationAddress";
            colPrincipal.DataPropertyName = "Principal";
            #endregion
            // The grid is bound only when the shared list has entries; otherwise it stays empty
            // and shows its empty tip (IsShowEmptyTip is true).
            if (StaticDatas.listStation != null && StaticDatas.listStation.Count > 0)
            {
                dgvStation.DataSource = StaticDatas.listStation;
            }
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StationManagerNewForm_Load(object sender, System.EventArgs e)
        {
            // Created on first load and cleared on every load, so each showing of the form starts
            // with no recorded modifications.
            if (dicModifiedStation == null)
            {
                dicModifiedStation = new System.Collections.Generic.Dictionary<string, StationDTO>();
            }

            dicModifiedStation.Clear();

        }

        /// <summary>
        /// 保存站点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StationItem_OnSaveClick(object sender, System.EventArgs e)
        {
            UCStationItem stationItem = sender as UCStationItem;
            if (StaticDatas.listStation != null)
            {
                foreach (var station in StaticDatas.listStation)
                {
                    // A duplicate is a station with the same name but a different StationId, so an
                    // edited station may keep its own name.
                    if (station.StationName == stationItem.Station.StationName && station.StationId != stationItem.Station.StationId)
                    {
                        // Built once and reused with fixed text; later duplicates only show it
                        // again.
                        if (toolTip == null)
                        {
                            toolTip = new XToolTip();
                            toolTip.AutoClose = true;
                            toolTip.AutoSize = true;
                            toolTip.BackColor = System.Drawing.Color.White;
                            toolTip.BorderColor = System.Drawing.Color.DimGray;
                            toolTip.ForeColor = System.Drawing.Color.Black;
                            toolTip.Text = "该站点名称已存在";
                        }
                        // A negative y offset equal to the tooltip's height places it just above
                        // the editor.
                        toolTip.Show(stationItem, 0, -toolTip.Height);
                        return;
                    }
                }
            }
            // Three outcomes: an edited station (HasSave) is confirmed and then modified, a new
            // station (IsAddStation) is added without confirmation, and in any other case the
            // editor is just removed.
            if (stationItem.HasSave)
            {
                // The confirmation form is created once and reused; ShowDialog blocks, so its
                // DialogResult is read after the user answers, and a refusal reverts the editor
                // through CancelModify.
                if (operateTipsForm == null)
                {
                    operateTipsForm = new OperateTipsForm("确定要修改该站点信息吗？");
                }
                operateTipsForm.ShowDialog(this);
                if (operateTipsForm.DialogResult == DialogResult.OK)
                {
                    ModifyStation(stationItem);
                }
                else
                {
                    stationItem.CancelModify();
                }
                return;
            }
            if (stationItem.IsAddStation)
            {
                AddStation(stationItem);
                return;
            }
            // Removes every editor whose station name matches, without sending any request.
            foreach (var item in dgvStation.Controls.OfType<UCStationItem>())
            {
                if (item.Station != null && item.Station.StationName == stationItem.Station.StationName)
                {
                    dgvStation.Controls.Remove(item);
                }
            }
        }

        /// <summary>
        /// 关闭页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 点击添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnAddStation_Click(object sender, EventArgs e)
        {
            // A fresh list is built so the blank placeholder row never enters
            // StaticDatas.listStation itself.
            System.Collections.Generic.List<StationDTO> stations = new System.Collections.Generic.List<StationDTO>();
            //添加行,将此行设置为新建站点状态
            if (StaticDatas.listStation != null)
            {
                stations.AddRange(StaticDatas.listStation);
            }
            stations.Add(new StationDTO());
            // Set before rebinding because DgvStation_DataBindingComplete reads it to give the
            // last row 45 px instead of 23 px and to skip its own scrolling.
            this.isAddingStation = true;
            dgvStation.DataSource = stations;
            // Scrolls the placeholder row into view so that its display rectangle below is not
            // empty.
            dgvStation.FirstDisplayedScrollingRowIndex = dgvStation.Rows.Count - 1;
            UCStationItem stationItem = new UCStationItem();
            stationItem.OnCityClick += new EventHandler(StationItem_OnCityClick);
            stationItem.SizeChanged += new EventHandler(StationItem_SizeChanged);
            stationItem.OnSaveClick += new EventHandler(StationItem_OnSaveClick);
            // The row index in Tag is what StationItem_SizeChanged and Application_Idle use to
            // size the row and place the editor.
            stationItem.Tag = dgvStation.Rows.Count - 1;
            stationItem.Margin = new System.Windows.Forms.Padding(2, 0, 1, 0);
            stationItem.IsManagerType = true;
            stationItem.Station = null;
            stationItem.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            // Aligns the editor with the top of the placeholder row at x = 1; the row must be
            // displayed, or the rectangle is empty and Top is 0.
            var cellRect = dgvStation.GetCellDisplayRectangle(colStationName.Index, dgvStation.Rows.Count - 1, false);
            stationItem.Location = new System.Drawing.Point(1, cellRect.Top);
            dgvStation.Controls.Add(stationItem);
            // Hidden while the add is in progress; AddStation and OnReqAddStationCompleted show it
            // again.
            btnAddStation.Visible = false;
        }
        /// <summary>
        /// 站点项大小改变时调整对应行高
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StationItem_SizeChanged(object sender, System.EventArgs e)
        {
            // Each editor's row is resized to the editor's height so the overlay covers its row;
            // editors whose Tag is null or outside the row range are skipped.
            foreach (var item in dgvStation.Controls.OfType<UCStationItem>())
            {
                if (item.Tag != null)
                {
                    int rowIndex = (int)item.Tag;
                    if (rowIndex >= 0 && rowIndex < dgvStation.RowCount)
                    {
                        dgvStation.Rows[rowIndex].Height = item.Height;
                    }
                }
            }
            // Repositions all editors once layout settles, since changing row heights moves the
            // rows below.
            System.Windows.Forms.Application.Idle += new EventHandler(Application_Idle);
        }

        /// <summary>
        /// 选择城市
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StationItem_OnCityClick(object sender, EventArgs e)
        {
            // Opened modeless and topmost, with the clicked editor's city text box passed as
            // CurrentTextBox.
            ProvinceListForm provinceListForm = new ProvinceListForm();
            provinceListForm.IsDisplayDistric = false;
            provinceListForm.TopMost = true;
            provinceListForm.StartPosition = FormStartPosition.Manual;
            ee56ControlLib.XTextBox textBoxCity = ((sender as UCStationItem).TextBoxCity);
            provinceListForm.CurrentTextBox = textBoxCity;
            // Starts from the editor's location in the grid, adds the grid's Top, its
            // AutoScrollOffset.Y and a fixed (145, 20) offset, then converts to screen
            // coordinates; an editor at (1, 50) with the grid at Top 33 and no scroll offset gives
            // client point (146, 103).
            System.Drawing.Point location = (sender as UCStationItem).Location;
            location.Offset(0, dgvStation.Top);
            location.Offset(0, dgvStation.AutoScrollOffset.Y);
            location.Offset(145, 20);
            provinceListForm.Location = PointToScreen(location);
            // Any exception thrown by Show is discarded, and the editor stays open.
            try
            {
                provinceListForm.Show();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 单击操作链接
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvStation_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report -1 for the row or column index.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }
            if (e.ColumnIndex == colModify.Index)
            {
                UCStationItem stationItem = new UCStationItem();
                stationItem.OnCityClick += new EventHandler(StationItem_OnCityClick);
                stationItem.OnSaveClick += new EventHandler(StationItem_OnSaveClick);
                stationItem.SizeChanged += new EventHandler(StationItem_SizeChanged);
                stationItem.Margin = new System.Windows.Forms.Padding(2, 0, 1, 0);
                stationItem.IsManagerType = true;
                // The editor takes its row's stripe colour, set in DgvStation_DataBindingComplete.
                stationItem.BackColor = dgvStation.Rows[e.RowIndex].DefaultCellStyle.BackColor;
                stationItem.Tag = e.RowIndex;
                stationItem.IsReadOnly = false;
                // Finds the station by comparing the row's displayed name with each station name;
                // string.Format turns a null cell value into "", the loop does not stop at a match
                // so the last match wins, and with no match Station is left unassigned.
                foreach (var station in StaticDatas.listStation)
                {
                    if (string.Format("{0}", (this.dgvStation.Rows[e.RowIndex].Cells[colStationName.Name]).Value) == station.StationName)
                    {
                        stationItem.Station = station;
                    }
                }

                // Placed over the clicked row the same way BtnAddStation_Click places the editor
                // for a new row.
                var cellRect = dgvStation.GetCellDisplayRectangle(colStationName.Index, e.RowIndex, false);
                stationItem.Location = new System.Drawing.Point(1, cellRect.Top);
                dgvStation.Controls.Add(stationItem);
                stationItem.PerformClick();
            }
        }
        /// <summary>
        /// DataGridView数据绑定后处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvStation_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after every rebind: the link text is rewritten because colModify has no data
            // property, and rows are striped with even indices grey (245) and odd ones white, so
            // row 0 is grey and row 1 white.
            foreach (DataGridViewRow row in dgvStation.Rows)
            {
                row.Cells[colModify.Name].Value = "修改";
                row.DefaultCellStyle.BackColor = row.Index % 2 == 0
                    ? System.Drawing.Color.FromArgb(245, 245, 245)
                    : System.Drawing.Color.White;
            }
            // While adding, the last row is the placeholder and gets 45 px for the editor;
            // otherwise the last row is set to 23 px and scrolled into view.
            if (this.isAddingStation)
            {
                dgvStation.Rows[dgvStation.Rows.Count - 1].Height = 45;
            }
            else
            {
                dgvStation.Rows[dgvStation.Rows.Count - 1].Height = 23;
                dgvStation.FirstDisplayedScrollingRowIndex = dgvStation.Rows.Count - 1;
            }
        }
        /// <summary>
        /// 网格滚动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvStation_Scroll(object sender, ScrollEventArgs e)
        {
            // The flag folds a burst of Scroll events into a single Idle callback.
            if (!this.isScrollHandling)
            {
                this.isScrollHandling = true;
                System.Windows.Forms.Application.Idle += new EventHandler(this.Application_Idle);
            }
        }
        /// <summary>
        /// 网格滚动处理完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Application_Idle(object sender, EventArgs e)
        {
            // The handler removes itself so it runs once per subscription, and resetting the flag
            // lets the next scroll schedule it again.
            this.isScrollHandling = false;
            System.Windows.Forms.Application.Idle -= new EventHandler(this.Application_Idle);
            foreach (var item in dgvStation.Controls.OfType<UCStationItem>())
            {
                // Only editors with an int Tag inside the row range are moved; a Top of 0 means
                // the row is not displayed (GetCellDisplayRectangle returns an empty rectangle),
                // so that editor is hidden instead.
                if ((item.Tag != null) && (item.Tag.GetType() == typeof(int)) && ((int)item.Tag >= 0) &&
                    ((int)item.Tag < dgvStation.RowCount))
                {
                    int top = dgvStation.GetCellDisplayRectangle(0, (int)item.Tag, false).Top;
                    if (top > 0)
                    {
                        item.Visible = true;
                        item.Top = top;
                    }
                    else
                    {
                        item.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// 修改已有站点信息
        /// </summary>
        /// <param name="uc"></param>
        private void ModifyStation(UCStationItem uc)
        {
            // The completion handler acts on whichever editor was stored here most recently.
            currentStationItem = uc;
            var operateStation = new OperateStation();
            // A new OperateStation is made for each request, and the result comes back through its
            // OnReqModifyStationCompeleted event.
            operateStation.OnReqModifyStationCompeleted += new OperateStation.RequestStationHandler(OnReqModifyStationCompleted);
            operateStation.ModifyStation(uc.Station);
        }
        /// <summary>
        /// 修改已有站点信息完成事件
        /// </summary>
        /// <param name="stationBLL"></param>
        /// <param name="res"></param>
        /// <param name="msg"></param>
        private void OnReqModifyStationCompleted(OperateStation stationBLL, bool res, CMessage msg)
        {

            // On failure the editor is reverted and the error is shown using the details in msg.
            if (!res)
            {
                if (currentStationItem != null)
                {
                    currentStationItem.CancelModify();
                }
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType,
                    msg.Resut, msg.ContactMsg);
                return;
            }

            //服务器站点列表更新
            new OperateStation().GetTheLatestStationList();

            // On success the editor's DTO replaces every list entry with the same StationId.
            UCStationItem stationItem = currentStationItem;
            StationDTO station = stationItem.Station;
            StaticDatas.EvveRelLog.InfoFormat("修改了站点成功：{0}", station.StationName);
            if (StaticDatas.listStation != null)
            {
                for (int i = 0; i < StaticDatas.listStation.Count; i++)
                {
                    if (StaticDatas.listStation[i].StationId == station.StationId)
                    {
                        StaticDatas.listStation[i] = station;
                    }
                }
            }


            // Editing the same station twice overwrites its entry, so the dictionary keeps one
            // latest DTO per StationId.
            if (dicModifiedStation.ContainsKey(station.StationId))
            {
                dicModifiedStation[station.StationId] = station;
            }
            else
            {
                dicModifiedStation.Add(station.StationId, station);
            }

            // Closes the editors for this station name before the grid is rebound to the updated
            // shared list.
            foreach (var item in dgvStation.Controls.OfType<UCStationItem>())
            {
                if (item.Station != null && item.Station.StationName == stationItem.Station.StationName)
                {
                    dgvStation.Controls.Remove(item);
                }
            }

            dgvStation.DataSource = StaticDatas.listStation;
        }

        /// <summary>
        /// 添加一个新的站点
        /// </summary>
        /// <param name="uc"></param>
        private void AddStation(UCStationItem uc)
        {
            // The add button is shown again as soon as the request is sent, whatever its outcome.
            currentStationItem = uc;
            var operateStation = new OperateStation();
            operateStation.OnReqAddStationCompeleted += new OperateStation.RequestStationHandler(OnReqAddStationCompleted);
            operateStation.AddStation(uc.Station);
            btnAddStation.Visible = true;
        }

        /// <summary>
        /// 添加站点操作完成事件
        /// </summary>
        /// <param name="stationBLL"></param>
        /// <param name="res"></param>
        /// <param name="msg"></param>
        private void OnReqAddStationCompleted(OperateStation stationBLL, bool res, CMessage msg)
        {
            // On failure the editor is reverted and the error is shown, and the placeholder row
            // stays bound.
            if (!res)
            {
                if (currentStationItem != null)
                {
                    currentStationItem.CancelModify();
                }
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType,
                    msg.Resut, msg.ContactMsg);
                return;
            }

            //服务器站点列表更新
            new OperateStation().GetTheLatestStationList();

            // The first element of msg.ContactObj is taken as the new station's id.
            object[] contactObj = msg.ContactObj as object[];
            UCStationItem stationItem = currentStationItem;
            StationDTO station = stationItem.Station;
            StaticDatas.EvveRelLog.InfoFormat("添加站点成功：{0}", station.StationName);
            //添加成功后为新记录赋予站点ID，否则修改时会丢失站点ID
            station.StationId = (string)contactObj[0];
            stationItem.Station = station;

            // The shared list is created if it does not exist yet, so the first station can be
            // stored.
            if (StaticDatas.listStation == null)
            {
                StaticDatas.listStation = new System.Collections.Generic.List<StationDTO>();
            }
            StaticDatas.listStation.Add(station);
            //记录最新添加的站点
            stationDtoSelect = stationItem.Station;
            var configOther = new ConfigOther();
            // The follow-up prompt appears only when the config value "IsShowMsgAfterAddOutlets"
            // is "Y".
            if (configOther.GetConfigByName("IsShowMsgAfterAddOutlets").configValue == "Y")
            {
                AddOutletsOperateTipsForm addOutletsTipsForm = new AddOutletsOperateTipsForm();
                addOutletsTipsForm.ShowDialog(this);
            }

            foreach (var item in dgvStation.Controls.OfType<UCStationItem>())
            {
                if (item.Station != null && item.Station.StationName == stationItem.Station.StationName)
                {
                    dgvStation.Controls.Remove(item);
                }
            }

            // Cleared before rebinding to the shared list, which drops the placeholder row and
            // makes DgvStation_DataBindingComplete use 23 px heights and scroll to the last row.
            isAddingStation = false;
            dgvStation.DataSource = StaticDatas.listStation;
            btnAddStation.Visible = true;
            // When the new station is the only one in the list, the form closes itself.
            if (StaticDatas.listStation != null && StaticDatas.listStation.Count == 1)
            {
                this.Close();
            }
        }
    }
}
