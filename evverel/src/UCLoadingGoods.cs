/*
 * Builds and runs the goods-loading screen, which shows a grid of consignments waiting to load and
 * a grid of those already loaded. The default constructor sets field defaults, styles both grids
 * and the statistics and search panels, binds the pending grid's columns to row properties and
 * subscribes every paint, grid, text, pagination and resize handler. The constructor taking a
 * loading type chains to it, then adds a tooltip and lookup dictionaries, and builds the
 * vehicle-number and driver-phone search boxes when StaticDatas.IsLhPermission is false. Once
 * loading completes, the load handler reads saved settings, creates a two-minute timer, refreshes
 * data and hooks the parent form's close and the static station-dispatch event, which both clear
 * the current selection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using galdalor.Client.Communication;
using galdalor.Client.Model;
using galdalor.Client.PublicResource.Properties;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    /// <summary>
    /// 装货界面
    /// </summary> 
    public partial class UCLoadingGoods : UCContentControl, IMessageControl
    {
        /// <summary>
        /// Fields get their defaults before InitializeComponent and InitializeLoadingControls run,
        /// so those calls see these values rather than nulls.
        /// </summary>
        public UCLoadingGoods()
        {
            gridLineColor = Color.FromArgb(204, 204, 204);
            searchKeyword = string.Empty;
            isFirstLoad = true;
            currentStation = new StationDTO();
            uiDataTypes = new List<EnumUIDataType>();
            tipOffset = 13;
            grayBorderColor = Color.FromArgb(180, 180, 180);
            selectedNumbers = new List<string>();
            isAssistantNameVisible = "true";
            mouseDownPoint = new Point();
            lockOperate = EnumOperateOfLockConsignment.L2RConsignment;
            isCanDrag = true;
            // deathLine starts at 67 here and is raised to 84 by the load handler when
            // StaticDatas.IsLhPermission is true.
            deathLine = 67;
            lastVehicleNumber = string.Empty;
            InitializeComponent();
            InitializeLoadingControls();
            //双缓冲
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
            // SetStyle above only affects this control itself, so the inner panel gets double
            // buffering separately; DoubleBuffered is a protected property, hence the reflection
            // lookup with the NonPublic and Instance binding flags.
            this.pl_ALlData.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(this.pl_ALlData, true, null);

            SetControlStyle.SetManageDataGridViewStyle(this.gridCtrlPendingLoading);
            SetControlStyle.SetManageDataGridViewStyle(this.gridCtrlHaveLoading);
            SetControlStyle.SetNewBlueButtonStyle(this.btnSearchVehicle,true);

            // Chained assignment gives both search boxes the same grey as the grid lines.
            this.tb_GoodsNumber.BorderColor = this.tb_ConsignmentNumber.BorderColor = gridLineColor;
            this.gridCtrlPendingLoading.AllowUserToOrderColumns = true;
            this.col_SendNum.Frozen = true;
            this.gridCtrlPendingLoading.ScrollBars = ScrollBars.Horizontal;

            //表格线颜色
            this.gridCtrlPendingLoading.ColumnHeaderBottomLineColor = this.gridCtrlHaveLoading.ColumnHeaderBottomLineColor = this.gridCtrlHaveLoading.GridViewLineColor = gridLineColor;
            // The pending grid hides its cell lines, while the loaded grid keeps the grey lines
            // assigned just above.
            this.gridCtrlPendingLoading.GridViewLineColor = Color.Transparent;

            this.gridCtrlPendingLoading.ColumnHeadersHeight = 28;
            this.gridCtrlPendingLoading.ColumnHeaderColor = Color.FromArgb(213, 231, 245);
            this.gridCtrlHaveLoading.ColumnHeadersHeight = 25;
            this.gridCtrlHaveLoading.ColumnHeaderColor = Color.White;

            gridCtrlPendingLoading.IsShowEmptyTip = true;
            col_SendNum.Image = Resources.ico_notSplited;

            this.col_LoadedActual.DefaultCellStyle.Format = "0.##";
            // One 1x1 bitmap is shared by the three image columns as their column image, so rows
            // with no picture show this tiny image instead of the column's default image.
            Bitmap bmp = new Bitmap(1, 1);

            col_SignImages.Image = bmp;
            col_Images.Image = col_ProductImages.Image = bmp;

            // Walks exactly two levels below splitContainer2's panels; the checks compare exact
            // types with GetType(), so a control whose class derives from Label, FlowLayoutPanel
            // or XColorPanel is skipped.
            foreach (Control item in splitContainer2.Controls)
            {
                if (item.GetType() == typeof(SplitterPanel))
                {
                    foreach (Control subItem in (item as Panel).Controls)
                    {
                        if (subItem.GetType() == typeof(FlowLayoutPanel))//运单统计
                        {
                            foreach (Control fighterItem in subItem.Controls)
                            {
                                if (fighterItem.GetType() == typeof(Label))
                                {
                                    fighterItem.Font = FontManager.CommonFont;
                                    // Only the listed statistic value labels get the highlight
                                    // colour; every other label in the statistics flow panel gets
                                    // the grid text colour.
                                    if (fighterItem == lb_SendNumberValue || fighterItem == lb_UnitNumberValue || fighterItem == lb_SendCountValue || fighterItem == lb_AmountValue ||
                                        fighterItem == lb_FeeValue || fighterItem == lb_NumberOfSegmentationValue || fighterItem == lb_ReceiveValue ||
                                        fighterItem == lbl_InsuranceFees || fighterItem == lbl_PaymentToDwellingValue || fighterItem == lbl_ProceedsAndHuiDan)
                                        fighterItem.ForeColor = ColorManager.Common_StatisticsAndOperateFontColor;
                                    else
                                        fighterItem.ForeColor = ColorManager.DataGridView_ForeColor;
                                }
                            }
                        }
                        else if (subItem.GetType() == typeof(XColorPanel))
                        {
                            // Only the XColorPanel tagged "LHPlanNo" gets the grey border; its
                            // children are still restyled like those of any other XColorPanel.
                            if (subItem.Tag != null && subItem.Tag.ToString() == "LHPlanNo")
                                (subItem as XColorPanel).BorderColor = gridLineColor;
                            foreach (Control comItem in subItem.Controls)
                            {
                                // Every child first gets the common font, and the Label branch
                                // below replaces it for labels tagged "558", so the order of these
                                // two steps matters.
                                comItem.Font = FontManager.CommonFont;
                                if (comItem.GetType()==typeof(XShadowButton))
                                {
                                    SetControlStyle.SetNewBlueButtonStyle(comItem as XShadowButton,true);
                                }
                                else if (comItem.GetType() == typeof(Label) && comItem.Tag != null && comItem.Tag.ToString() == "558")
                                {
                                    comItem.Font = FontManager.GetDefineFont(12f);
                                }
                            }
                        }
                    }
                }
            }

            //设置主题颜色
            this.lb_Title.ForeColor = ColorManager.DataGridView_ForeColor;
            this.VehicleNumberForTheTime.ForeColor = this.VehicleNumberForTheTime.LinkColor =
                this.VehicleNumberForTheTime.ActiveLinkColor = ColorManager.UcBillingForm_MainColor;
            VehicleNumberForTheTime.VisitedLinkColor = ColorManager.Common_StatisticsAndOperateFontColor;
            VehicleNumberForTheTime.Font = FontManager.GetDefineFont(13f);
            this.pb_Left.Image = Resources.btn_managerMain_left;
            this.pb_Right.Image = Resources.btn_managerMain_right;
            this.pb_VehicleNumberClose.Image = Resources.btn_close;

            //表格伸缩
            this.gridCtrlPendingLoading.ColIndexListRTL.Add(this.col_Number.Index);
            this.gridCtrlHaveLoading.ColIndexListRTL.Add(this.Col_HaveLoadingOrderNumber.Index);

            // Builds a hidden 100x22 panel with a centred label filling it and adds it to the
            // pending grid's own Controls, so its Location is measured from the grid's top-left
            // corner.
            lblFullCargoMove = new XColorPanel();
            lblFullCargoMove.BorderColor = Color.FromArgb(192, 241, 248);
            lblFullCargoMove.BackColor = Color.Transparent;
            lblFullCargoMove.Visible = false;
            lblFullCargoMove.Location = new Point(0, 10);
            lblFullCargoMove.Size = new Size(100, 22);
            lblFullCargoMoveText = new Label();
            lblFullCargoMoveText.ForeColor = ColorManager.Common_FontColor;
            lblFullCargoMoveText.Font = FontManager.CommonFont;
            lblFullCargoMoveText.Location = new Point(0, 0);
            lblFullCargoMoveText.Size = new Size(100, 22);
            lblFullCargoMoveText.Dock = DockStyle.Fill;
            lblFullCargoMoveText.TextAlign = ContentAlignment.MiddleCenter;
            lblFullCargoMove.Controls.Add(lblFullCargoMoveText);
            this.gridCtrlPendingLoading.Controls.Add(lblFullCargoMove);
            // Each DataPropertyName must match a property of the rows bound to the pending grid; a
            // name matching no property leaves that column blank. The actual-loaded column binds
            // to "Loaded", not to a name like its own.
            this.col_ConsignmentNoteId.DataPropertyName = "ConsignmentNoteId";
            this.col_FromStationId.DataPropertyName = "FromStationId";
            this.col_ToStationId.DataPropertyName = "ToStationId";
            this.col_ConsignmentNumber.DataPropertyName = "ConsignmentNumber";
            this.col_ConsignDate.DataPropertyName = "ConsignDate";
            this.col_FromStationName.DataPropertyName = "FromStationName";
            this.col_ToStationName.DataPropertyName = "ToStationName";
            this.col_ConsignerName.DataPropertyName = "ConsignerName";
            this.col_ConsigneeName.DataPropertyName = "ConsigneeName";
            this.col_ConsignerPhone.DataPropertyName = "ConsignerPhone";
            this.col_ConsigneePhone.DataPropertyName = "ConsigneePhone";
            this.col_ConsigneeAddress.DataPropertyName = "ConsigneeAddress";
            this.col_GoodsName.DataPropertyName = "GoodsName";
            this.col_PackageType.DataPropertyName = "PackageType";
            this.col_TotalNumber.DataPropertyName = "TotalNumber";
            this.col_Weight.DataPropertyName = "Weight";
            this.col_PackageNumber.DataPropertyName = "PackageNumber";
            this.col_Volume.DataPropertyName = "Volume";
            this.col_LoadedActual.DataPropertyName = "Loaded";
            this.col_UnloadedNumber.DataPropertyName = "UnloadedNumber";
            this.col_TotalFee.DataPropertyName = "TotalFee";
            this.col_PaymentMethod.DataPropertyName = "PaymentMethod";
            this.col_CollectionAmount.DataPropertyName = "CollectionAmount";
            this.col_InsuranceAmount.DataPropertyName = "InsuranceAmount";
            this.col_DeliveryMethod.DataPropertyName = "DeliveryMethod";
            this.col_ReceiptRequirement.DataPropertyName = "ReceiptRequirement";
            this.col_Remark.DataPropertyName = "Remark";
            this.col_TransferFee.DataPropertyName = "TransferFee";
            this.col_HandlingFee.DataPropertyName = "HandlingFee";
            this.col_DeliveryFee.DataPropertyName = "DeliveryFee";
            this.col_CurrentStationName.DataPropertyName = "CurrentStationName";
            this.col_StockDays.DataPropertyName = "StockDays";
            this.col_Operator.DataPropertyName = "Operator";
            this.col_CustomerNumber.DataPropertyName = "CustomerNumber";
            this.col_GoodsNumber.DataPropertyName = "GoodsNumber";
            this.col_StatusName.DataPropertyName = "StatusName";
            this.col_LoadingPriority.DataPropertyName = "LoadingPriority";
            this.col_BatchNumber.DataPropertyName = "BatchNumber";

            // Both dictionaries are keyed by int and start empty; they are created after the
            // column setup, still inside the constructor.
            vehicleConsignments = new Dictionary<int, List<ConsignmentNoteDTO>>();
            pendingVehicle = new Dictionary<int, int>();
            lbl_PaymentToDwelling.Visible = false;
            lb_ProceedingToPaymentValue.Visible = false;

            // Handlers are attached once per instance here; the paint handlers draw borders on the
            // statistics, search and data panels and on the control itself.
            this.pl_Statistics.Paint += new PaintEventHandler(pl_Statistics_Paint);
            this.pl_Search.Paint += new PaintEventHandler(Panel_BorderPaint);
            this.pl_ALlData.Paint += new PaintEventHandler(Panel_BorderPaint);
            this.Paint += new PaintEventHandler(CallLogisticsPaint);
            this.gridCtrlHaveLoading.Scroll += new ScrollEventHandler(gridCtrlHaveLoading_Scroll);
            this.gridCtrlPendingLoading.DataBindingComplete += DataBindingComplete;
            this.gridCtrlHaveLoading.DataBindingComplete += DataBindingCompleteforGridCtrlHaveLoading;
            gridCtrlPendingLoading.CellMouseDown += gridCtrlPendingLoading_CellMouseDown;
            gridCtrlPendingLoading.MouseUp += new MouseEventHandler(MoveVehicle_MouseUp);
            gridCtrlPendingLoading.MouseMove += new MouseEventHandler(MoveVehicle_MouseMove);
            gridCtrlPendingLoading.ColumnDisplayIndexChanged += new DataGridViewColumnEventHandler(gridCtrlPendingLoading_ColumnDisplayIndexChanged);
            tb_ConsignmentNumber.KeyDown += tb_ConsignmentNumber_KeyDown;
            tb_GoodsNumber.KeyDown += tb_GoodsNumber_KeyDown;
            tb_GoodsNumber.TextChanged += tb_GoodsNumber_TextChanged;
            OnLoadedCompelete += new EventHandler(UCLoadingGoods_OnLoadedCompelete);
            splitContainer2.Resize += new EventHandler(splitContainer2_Resize);

            //设置分页事件
            upPagination.OnFirstPageClicked += new UCPagination.OnChangePageClicked(upPagination_OnFirstPageClicked);
            upPagination.OnLastPageClicked += new UCPagination.OnChangePageClicked(upPagination_OnLastPageClicked);
            upPagination.OnNextPageClicked += new UCPagination.OnChangePageClicked(upPagination_OnNextPageClicked);
            upPagination.OnPreviousClicked += new UCPagination.OnChangePageClicked(upPagination_OnPreviousClicked);
            upPagination.OnRefreshClicked += new UCPagination.OnChangePageClicked(upPagination_OnRefreshClicked);

            // RestorePageSize is given the page-size box first, and the box's Text is then set
            // directly.
            RestorePageSize(this.tb_PageSize);
            this.tb_PageSize.Text = "_lh";

            // In this mode the search website panel is hidden in favour of pl_LhTool, and the
            // loaded grid moves down 26 px while its height shrinks by 26, so its bottom edge
            // stays put: Top 100, Height 300 becomes Top 126, Height 274, bottom still 400.
            if (StaticDatas.IsLhPermission == true)
            {
                this.websiteControl.Visible = false;
                this.pl_LhTool.Visible = true;


                this.gridCtrlHaveLoading.Height -= 26;
                this.gridCtrlHaveLoading.Top += 26;

                this.cbo_StationName.IsDefaultTextForSetItems = false;
                // The station combo's dropdown is 5 px wider than the combo and 100 px tall, and
                // typing in it triggers cbo_StationName_TextChanged.
                this.cbo_StationName.DropDownSize = new Size(this.cbo_StationName.Width + 5, 100);
                this.cbo_StationName.TextChanged += new EventHandler(cbo_StationName_TextChanged);
            }
        }

        /// <param name="type">1为普通调度装货2为站间调度装货</param>
        public UCLoadingGoods(EnumLoadingGoodsType type)
            : this()
        {
            // Runs after the chained default constructor, so all grid styling and event wiring is
            // already in place; the tooltip explains the total loaded quantity and closes by
            // itself.
            toolTipLoading = new XToolTip();
            toolTipLoading.Text = "已经装货总数量的合计";
            toolTipLoading.AutoClose = true;

            toolTipLoading.BackColor = Color.FromArgb(251, 251, 221);
            toolTipLoading.ForeColor = Color.Black;
            toolTipLoading.BorderColor = Color.FromArgb(101, 197, 193);
            toolTipLoading.Direction = XToolTip.DisPalyDirection.RightUp;
            currencyInfo = new Dictionary<string, string>();
            // The type passed in is kept for later use; per the parameter note, 1 means ordinary
            // dispatch loading and 2 means loading dispatched between stations.
            loadingGoodsType = type;
            batchDictionary = new Dictionary<Control, BatchLoadingDTO>();

            //锁定 都可访问
            pl_LockUpInto.Visible = true;

            //添加 查询车辆信息
            if (StaticDatas.IsLhPermission == false)
            {
                // The three search boxes are only created when the Lh permission is off, matching
                // the base constructor, which hides websiteControl in Lh mode; in that mode these
                // fields are not assigned here.
                tb_VehicleNumber = new SearchTextBoxDropDown(new Size(395, 195), 18);

                tb_VehicleNumber.BorderColor = Color.Transparent;
                tb_VehicleNumber.IsDropDownAutoClose = true;
                tb_VehicleNumber.IsTextBoxClickShowDropdown = false;
                tb_VehicleNumber.BorderStyle = BorderStyle.Fixed3D;
                tb_VehicleNumber.ContractForm = this.ParentForm;
                tb_VehicleNumber.Location = new Point(62, 5);
                tb_VehicleNumber.AutoClose = false;
                tb_VehicleNumber.Size = new System.Drawing.Size(85, 22);
                this.tb_VehicleNumber.textbox.MaxLength = 10;
                // Only the primary vehicle box handles Click; all three boxes share the
                // text-changed, data-set, dropdown-close and lost-focus handlers, which receive
                // the box that raised the event as sender.
                tb_VehicleNumber.Click += new EventHandler(tb_VehicleNumber_Click);
                tb_VehicleNumber.TextChanged += new EventHandler(tb_VehicleNumber_TextChanged);
                tb_VehicleNumber.SetControlDataEventHandler += new SetControlDataDelegate(tb_VehicleNumber_SetControlDataEventHandler);
                tb_VehicleNumber.DropCloseEventHandler += new SetDropCloseDelegate(tb_VehicleNumber_DropCloseEventHandler);
                tb_VehicleNumber.textbox.LostFocus += new EventHandler(tb_VehicleNumber_textbox_LostFocus);
                this.websiteControl.Controls.Add(tb_VehicleNumber);

                tb_VehicleNumber_backup = new SearchTextBoxDropDown(new Size(395, 195), 18);

                tb_VehicleNumber_backup.BorderColor = Color.Transparent;
                tb_VehicleNumber_backup.IsDropDownAutoClose = true;
                tb_VehicleNumber_backup.IsTextBoxClickShowDropdown = false;
                tb_VehicleNumber_backup.BorderStyle = BorderStyle.Fixed3D;
                tb_VehicleNumber_backup.ContractForm = this.ParentForm;
                tb_VehicleNumber_backup.Location = new Point(205, 5);
                // The X offset lines this box's dropdown up with the primary vehicle box: 62 - 205
                // = -143 px relative to this box, and Y places it one box height down.
                tb_VehicleNumber_backup.DropDownLocation = new Point(tb_VehicleNumber.Location.X - tb_VehicleNumber_backup.Location.X, tb_VehicleNumber_backup.Height);
                tb_VehicleNumber_backup.AutoClose = false;
                tb_VehicleNumber_backup.Size = new System.Drawing.Size(85, 22);
                this.tb_VehicleNumber_backup.MaxLength = 10;
                tb_VehicleNumber_backup.TextChanged += new EventHandler(tb_VehicleNumber_TextChanged);
                tb_VehicleNumber_backup.SetControlDataEventHandler += new SetControlDataDelegate(tb_VehicleNumber_SetControlDataEventHandler);
                tb_VehicleNumber_backup.DropCloseEventHandler += new SetDropCloseDelegate(tb_VehicleNumber_DropCloseEventHandler);
                tb_VehicleNumber_backup.textbox.LostFocus += new EventHandler(tb_VehicleNumber_textbox_LostFocus);
                this.websiteControl.Controls.Add(tb_VehicleNumber_backup);

                txb_DriverPhone = new SearchTextBoxDropDown(new Size(395, 195), 18);

                txb_DriverPhone.BorderColor = Color.Transparent;
                txb_DriverPhone.IsDropDownAutoClose = true;
                txb_DriverPhone.IsTextBoxClickShowDropdown = false;
                txb_DriverPhone.BorderStyle = BorderStyle.Fixed3D;
                txb_DriverPhone.ContractForm = this.ParentForm;
                txb_DriverPhone.Location = new Point(348, 5);
                // Same alignment for the phone box: 62 - 348 = -286 px, so its dropdown also opens
                // under the primary vehicle box.
                txb_DriverPhone.DropDownLocation = new Point(tb_VehicleNumber.Location.X - txb_DriverPhone.Location.X, tb_VehicleNumber_backup.Height);
                txb_DriverPhone.AutoClose = false;
                txb_DriverPhone.Size = new System.Drawing.Size(102, 22);
                this.txb_DriverPhone.textbox.MaxLength = 11;
                txb_DriverPhone.TextChanged += new EventHandler(tb_VehicleNumber_TextChanged);
                txb_DriverPhone.SetControlDataEventHandler += new SetControlDataDelegate(tb_VehicleNumber_SetControlDataEventHandler);
                txb_DriverPhone.DropCloseEventHandler += new SetDropCloseDelegate(tb_VehicleNumber_DropCloseEventHandler);
                txb_DriverPhone.textbox.LostFocus += new EventHandler(tb_VehicleNumber_textbox_LostFocus);
                this.websiteControl.Controls.Add(txb_DriverPhone);

                // The phone box takes a mobile-number pattern and may be left empty; the vehicle
                // boxes are limited to 15 and 10 characters.
                SetControlStyle.SetTextRegexMobile(txb_DriverPhone);
                SetControlStyle.SetTextRegexMaxLength(tb_VehicleNumber, 15);
                SetControlStyle.SetTextRegexMaxLength(tb_VehicleNumber_backup, 10);
                SetControlStyle.SetTextRegexNullable(txb_DriverPhone);
            }
        }

        #region Load加载

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UCLoadingGoods_OnLoadedCompelete(object sender, EventArgs e)
        {
            // Each saved setting is optional; when a lookup returns null the constructor default
            // stays, so the assistant name stays visible ("true") and no loading rule is applied.
            DBOperatorLib.ConfigOther configOtherObj = new DBOperatorLib.ConfigOther();

            //是否显示助手名字
            DBOperatorLib.OtherCfg otherCfgObj = configOtherObj.GetConfigByName(DBOperatorLib.OtherConfigName.IsAssistantNameVisible.ToString());
            if (otherCfgObj != null)
                this.isAssistantNameVisible = otherCfgObj.configValue;

            //加载计算选择货号数量规则
            DBOperatorLib.OtherCfg otherCfgObj1 = configOtherObj.GetConfigByName(DBOperatorLib.OtherConfigName.LoadingRule.ToString());
            if (otherCfgObj1 != null)
            {
                string configValue = otherCfgObj1.configValue;
                SetLoadingRule(configValue);
            }

            //两分钟刷新一次
            if (jkTimerObj == null)
            {
                jkTimerObj = new System.Windows.Forms.Timer();
                jkTimerObj.Interval = 1000 * 120;
                jkTimerObj.Tick += new EventHandler(jkTimerObj_Tick);
                // 切换功能时 WorkForm 释放本界面而不关窗体：定时器随界面停止
                this.Disposed += delegate { SetTimer(false); };
            }

            // Data is loaded before the Lh-specific setup below runs, and the loaded flag is set
            // only after both.
            RefreshData(false);//加载数据

            if (StaticDatas.IsLhPermission == true)
            {
                // Lh mode also swaps the configuration button to the gear icon, hooks its click
                // and loads the station's vehicle numbers.
                this.deathLine = 84;

                this.pb_LcConfiguration.ButtonImage = Resources.ico_gear_white;
                this.pb_LcConfiguration.Text = "站点派车配置";
                this.pb_LcConfiguration.OnPictureBoxClicked += Pb_LcConfiguration_OnPictureBoxClicked;

                this.GetVehicleNumberListByStationId();
            }

            isUCLoadingGoodsOnLoaded = true;

            // The label returned for id "488" is stored and then hidden in Lh mode.
            this.lb_HasAccessForDtl = this.GetLableInfoById("488");
            if (StaticDatas.IsLhPermission == true)
            {
                this.lb_HasAccessForDtl.Visible = false;
            }

            // When the control is not yet inside a form, ParentForm is null and the close hook is
            // skipped; the Disposed hook above still stops the timer.
            if (this.ParentForm != null)
                this.ParentForm.Closed += new EventHandler(ParentForm_Closed);
            // Subscribes to a static event, so this instance stays referenced by
            // StaticEventManager and keeps receiving dispatch notices while subscribed.
            StaticEventManager.OnStationDispatch += StaticDataManager_OnStationDispatch;
        }

        #endregion

        /// <summary>
        /// Every dispatch notice clears the selection, but data reloads only when an input station
        /// id is set and this control is child 0 of its parent, the front of the WinForms z-order,
        /// so screens hidden behind it do not refresh.
        /// </summary>
        private void StaticDataManager_OnStationDispatch()
        {
            ClearSelectedData();
            if (!string.IsNullOrWhiteSpace(StaticDatas.InputStationId) && this.Parent != null && this.Parent.Controls.GetChildIndex(this) == 0)
            {
                RefreshData(false);
            }
        }

        /// <summary>
        /// 关闭上层窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ParentForm_Closed(object sender, EventArgs e)
        {
            // Clears the selection and stops the timer when the hosting form closes, so no
            // two-minute refresh fires after the form is gone.
            ClearSelectedData();
            SetTimer(false);
        }
    }
}
