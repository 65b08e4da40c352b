/*
 * Builds and wires the settlement-submission view: the constructor creates three search drop-down
 * boxes in code and adds them to the condition panel, styles the grid and colors its columns, and
 * binds each column to a data field by a name from the string table. It then attaches handlers for
 * painting, grid clicks, date and text changes, paging and the save message. On load it sets the
 * date box to the environment date and triggers the refresh button, and when the hosting form
 * closes it calls UnRegisterDele. On resize it recomputes how many rows fit when maximized, forces
 * a grid repaint and, only while this control is the front child of an XColorPanel, reloads the
 * current data.
 */
using galdalor.Client.BeneCommunication;
using ee56ControlLib;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace evverel
{
    public partial class UCSubmitConclusion : UCContentControl, IMessageControl
    {
        /// <summary>
        /// Field defaults are set first, then InitializeComponent, then the code-built controls,
        /// styling, column bindings and event wiring, in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UCSubmitConclusion()
        {
            dataProvider = null;
            // Starting row count for the visible area; UCBilling_Resize replaces it only when the
            // parent form is maximized, so in a normal window this value stays.
            lastVisibleRowIndex = 15;
            spRecordIDList = new List<string>();
            // Both maps start as null and are given empty dictionaries near the end of this
            // constructor.
            dctRIndexMap = null;
            dctCIndexMap = null;
            autoRefresh = true;
            currentSelection = null;
            powerBarChartLineColor = Color.FromArgb(0, 140, 141);
            payForeColor = ColorManager.FeePay_ForeColor;
            incomeForeColor = ColorManager.FeeIncom_ForeColor;
            lastQeuryDate = null;
            spQeuryDateLookFWD = true;
            // Runs before all the code below, which configures controls this constructor does not
            // create, such as tbResponsePerson, pnlCondition and gdvDognum.
            InitializeComponent();
            //创建非模态控件
            ucStationDropCondition = new SearchTextBoxDropDown(new Size(200, 150), 17);
            ucStationDropCondition.IsDropDownAutoClose = true;
            ucStationDropCondition.ContractForm = this.ParentForm;
            ucStationDropCondition.IsTextBoxClickShowDropdown = true;
            ucStationDropCondition.IsLoginDropDown = false;
            ucStationDropCondition.DropdownImage = galdalor.Client.PublicResource.Properties.Resources.comboBoxArrow;
            ucStationDropCondition.BorderStyle = BorderStyle.None;
            ucStationDropCondition.BorderColor = Color.FromArgb(164, 162, 163);
            ucStationDropCondition.AutoClose = false;
            ucStationDropCondition.Size = new Size(160, 20);
            ucStationDropCondition.textbox.MaxLength = 30;
            ucStationDropCondition.TabIndex = 0;
            ucStationDropCondition.WaterMarkForeColor = ColorManager.WaterMarkForeColor;
            ucStationDropCondition.IsMiddleVerticalAlign = true;
            ucStationDropBox = new SearchTextBoxDropDown(new Size(200, 150), 18);
            ucStationDropBox.IsDropDownAutoClose = true;
            ucStationDropBox.IsTextBoxClickShowDropdown = true;
            ucStationDropBox.IsLoginDropDown = false;
            ucStationDropBox.DropdownImage = galdalor.Client.PublicResource.Properties.Resources.comboBoxArrow;
            ucStationDropBox.BorderStyle = BorderStyle.None;
            ucStationDropBox.ContractForm = this.ParentForm;
            ucStationDropBox.AutoClose = false;
            ucStationDropBox.Size = new Size(160, 20);
            ucStationDropBox.textbox.MaxLength = 30;
            ucStationDropBox.TabIndex = 1;
            ucStationDropBox.BorderColor = Color.Red;
            ucStationDropBox.WaterMarkForeColor = ColorManager.WaterMarkForeColor;
            ucStationDropBox.IsMiddleVerticalAlign = true;
            // Only the station and block boxes send TextChanged, drop-close and set-data events
            // here; the condition box gets only the shared KeyUp handler further down.
            ucStationDropBox.TextChanged += new EventHandler(returnButtonEventHandle);
            ucStationDropBox.SetControlDataEventHandler += new SetControlDataDelegate(UCStationDropBox_SetControlDataEventHandler);
            ucStationDropBox.DropCloseEventHandler += new SetDropCloseDelegate(dropboxItem_DropCloseEventHandler);

            ucBlockDropBox = new SearchTextBoxDropDown(new Size(200, 150), 18);
            ucBlockDropBox.IsDropDownAutoClose = true;
            ucBlockDropBox.IsTextBoxClickShowDropdown = true;
            ucBlockDropBox.IsLoginDropDown = false;
            ucStationDropBox.Location = new Point(770, 8);
            ucBlockDropBox.DropdownImage = galdalor.Client.PublicResource.Properties.Resources.comboBoxArrow;
            ucBlockDropBox.BorderStyle = BorderStyle.Fixed3D;
            ucBlockDropBox.ContractForm = this.ParentForm;
            ucBlockDropBox.AutoClose = false;
            ucBlockDropBox.Size = new Size(160, 20);
            ucBlockDropBox.textbox.MaxLength = 30;
            ucBlockDropBox.TabIndex = 2;
            ucStationDropBox.BorderColor = Color.Red;
            ucBlockDropBox.WaterMarkForeColor = ColorManager.WaterMarkForeColor;
            ucBlockDropBox.IsMiddleVerticalAlign = true;
            ucBlockDropBox.TextChanged += new EventHandler(returnButtonEventHandle);
            ucBlockDropBox.DropCloseEventHandler += new SetDropCloseDelegate(dropboxItem_DropCloseEventHandler);
            ucBlockDropBox.SetControlDataEventHandler += new SetControlDataDelegate(UCBlockDropBox_SetControlDataEventHandler);

            // The drop-down list takes the current width of tbResponsePerson, as set by
            // InitializeComponent, and a fixed height of 70.
            tbResponsePerson.DropDownSize = new Size(tbResponsePerson.Width, 70);
            tbResponsePerson.DropDownBorderColor = Color.FromArgb(0, 117, 127);
            tbResponsePerson.IsMiddleVerticalAlign = true;

            tbResponsePerson.SetSkin(null, null, galdalor.Client.PublicResource.Properties.Resources.ico_ScollbarGreen_thumb, galdalor.Client.PublicResource.Properties.Resources.ico_ScollbarGray_background, false);

            //添加非模态控件
            pnlCondition.SuspendLayout();
            pnlCondition.Controls.Add(ucBlockDropBox);
            pnlCondition.Controls.Add(ucStationDropBox);
            pnlCondition.Controls.Add(ucStationDropCondition);
            pnlCondition.ResumeLayout(false);
            pnlCondition.PerformLayout();

            // Shared style helpers are applied first; the grid-specific values below are set after
            // them and take their place wherever the two set the same property.
            SetControlStyle.SetCommonDataGridViewStyle(gdvDognum);
            SetControlStyle.SetDataGridViewOperateColumnStyle(olcSearch);
            SetControlStyle.SetNewLineButtonStyle(rbtnNew);
            olcSearch.LinkBehavior = LinkBehavior.AlwaysUnderline;

            gdvDognum.ColumnHeadersHeight = 28;
            gdvDognum.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
            gdvDognum.GridViewLineColor = Color.Transparent;
            gdvDognum.ColumnHeaderBottomLineColor = Color.LightGray;
            gdvDognum.ColumnHeaderColor = Color.FromArgb(248, 248, 248);
            gdvDognum.IsShowEmptyTip = true;

            ucPagination.UpdateColorStyle(ColorManager.UcBillingForm_MainColor, EnumColorType.mouseover);

            // A 1×1 bitmap is the image shown in cells of these two image columns that have no
            // value; a single Bitmap instance is shared by both through the chained assignment.
            keyColumn.Image = imgFlagColumn.Image = new Bitmap(1, 1);
            // One format string from the string table is given to the default cell style of six
            // columns through a single chained assignment.
            numberColumn2.DefaultCellStyle.Format = sjcsmdList.DefaultCellStyle.Format = bqzgrq.DefaultCellStyle.Format =
                numberColumn1.DefaultCellStyle.Format = dataColumn57.DefaultCellStyle.Format =
                hb.DefaultCellStyle.Format = StringManager.GetString(770844);

            // Every listed link color and cell fore color, normal and selected, takes
            // incomeForeColor, which is set from ColorManager.FeeIncom_ForeColor at the top of
            // this constructor.
            shGrq.DefaultCellStyle.ForeColor =
                shGrq.DefaultCellStyle.SelectionForeColor =
                spGrq.ActiveLinkColor = spGrq.LinkColor =
                spGrq.VisitedLinkColor =
                jgTzgrq.ActiveLinkColor = jgTzgrq.LinkColor =
                jgTzgrq.VisitedLinkColor =
                HmTzgrq.ActiveLinkColor = HmTzgrq.LinkColor =
                HmTzgrq.VisitedLinkColor =
                shYjGrq.ActiveLinkColor = shYjGrq.LinkColor =
                shYjGrq.VisitedLinkColor =
                gzrbGrq.ActiveLinkColor = gzrbGrq.LinkColor =
                gzrbGrq.VisitedLinkColor =
                dataColumn59.ActiveLinkColor = dataColumn59.LinkColor =
                dataColumn59.VisitedLinkColor = incomeForeColor;

            // Likewise, these columns all take payForeColor, so pay values and income values show
            // in two separate colors.
            HmTzgrqtam.ActiveLinkColor = HmTzgrqtam.LinkColor =
                HmTzgrqtam.VisitedLinkColor =
                zt.ActiveLinkColor = zt.LinkColor =
                zt.VisitedLinkColor =
                jrNumber.ActiveLinkColor = jrNumber.LinkColor =
                jrNumber.VisitedLinkColor =
                lCzT.ActiveLinkColor = lCzT.LinkColor =
                lCzT.VisitedLinkColor =
                dataColumn44.DefaultCellStyle.ForeColor =
                dataColumn44.DefaultCellStyle.SelectionForeColor =
                dataColumn46.DefaultCellStyle.ForeColor =
                dataColumn46.DefaultCellStyle.SelectionForeColor =
                dataColumn48.DefaultCellStyle.ForeColor =
                dataColumn48.DefaultCellStyle.SelectionForeColor =
                dataColumn53.ActiveLinkColor = dataColumn53.LinkColor =
                dataColumn53.VisitedLinkColor = payForeColor;
            // This is the last border color set on the three drop-down boxes and the date box, so
            // it replaces the values given earlier, including Color.Red on the station box.
            ucStationDropCondition.BorderColor = ucStationDropBox.BorderColor = ucBlockDropBox.BorderColor = tbDateYmd.BorderColor = Color.FromArgb(201, 202, 200);

            // Goes through every column added by InitializeComponent, including any hidden ones.
            foreach (DataGridViewColumn column in gdvDognum.Columns)
            {
                // The exact type match leaves out subclasses of DataGridViewLinkColumn, and ygrq
                // is skipped, so that column keeps its own link behavior.
                if (column.GetType() == typeof(DataGridViewLinkColumn) && column != ygrq)
                {
                    (column as DataGridViewLinkColumn).LinkBehavior = LinkBehavior.AlwaysUnderline;
                }
            }

            lblSaveMsg.Font = FontManager.CommonFont;

            // Each column gets its DataPropertyName from the string table, and the grid fills that
            // column from the bound data field of the same name; a name with no matching field
            // leaves the column empty.
            ygrq.DataPropertyName = StringManager.GetString(770858);
            hb.DataPropertyName = StringManager.GetString(770904);
            zggrq.DataPropertyName = StringManager.GetString(770950);
            zgr.DataPropertyName = StringManager.GetString(770980);
            qsgrq.DataPropertyName = StringManager.GetString(771002);
            shGrq.DataPropertyName = StringManager.GetString(771052);
            spGrq.DataPropertyName = StringManager.GetString(771092);
            jgTzgrq.DataPropertyName = StringManager.GetString(771136);
            gsTgrq.DataPropertyName = StringManager.GetString(771182);
            HmTzgrq.DataPropertyName = StringManager.GetString(771230);
            HmTzgrqtam.DataPropertyName = StringManager.GetString(771294);
            QtTzgrq.DataPropertyName = StringManager.GetString(771354);
            zt.DataPropertyName = StringManager.GetString(771388);
            sjcsmdRepeat.DataPropertyName = StringManager.GetString(771430);
            sjcsmdList.DataPropertyName = StringManager.GetString(771460);
            txtAuditPerson.DataPropertyName = StringManager.GetString(771490);
            CsjpGrq.DataPropertyName = StringManager.GetString(771520);
            CSJP_FKZT.DataPropertyName = StringManager.GetString(771560);
            shYjGrq.DataPropertyName = StringManager.GetString(771582);
            txtApprovePerson.DataPropertyName = StringManager.GetString(771620);
            gzrbGrq.DataPropertyName = StringManager.GetString(771668);
            calCuderType.DataPropertyName = StringManager.GetString(771732);
            bqZcdyslsgrq.DataPropertyName = StringManager.GetString(771766);
            jrNumber.DataPropertyName = StringManager.GetString(771802);
            bqZcbl.DataPropertyName = StringManager.GetString(771846);
            jrBl.DataPropertyName = StringManager.GetString(771896);
            HcpHs.DataPropertyName = StringManager.GetString(771936);
            jrZhCountRecord.DataPropertyName = StringManager.GetString(771960);
            bxBt.DataPropertyName = StringManager.GetString(771990);
            mqmc.DataPropertyName = StringManager.GetString(772016);
            BillingTf.DataPropertyName = StringManager.GetString(772042);
            bqzgrq.DataPropertyName = StringManager.GetString(772082);
            cnbgr.DataPropertyName = StringManager.GetString(772108);
            lCzT.DataPropertyName = StringManager.GetString(772154);
            mqTjType.DataPropertyName = StringManager.GetString(772210);
            dataColumn36.DataPropertyName = StringManager.GetString(772240);
            dataColumn37.DataPropertyName = StringManager.GetString(772264);
            dataColumn38.DataPropertyName = StringManager.GetString(772288);
            dataColumn39.DataPropertyName = StringManager.GetString(772314);
            dataColumn40.DataPropertyName = StringManager.GetString(772340);
            dataColumn41.DataPropertyName = StringManager.GetString(772394);
            dataColumn42.DataPropertyName = StringManager.GetString(772428);
            dataColumn43.DataPropertyName = StringManager.GetString(772462);
            dataColumn44.DataPropertyName = StringManager.GetString(772486);
            dataColumn45.DataPropertyName = StringManager.GetString(772540);
            dataColumn46.DataPropertyName = StringManager.GetString(772566);
            dataColumn47.DataPropertyName = StringManager.GetString(772622);
            dataColumn48.DataPropertyName = StringManager.GetString(772642);
            dataColumn49.DataPropertyName = StringManager.GetString(772692);
            dataColumn50.DataPropertyName = StringManager.GetString(772724);
            dataColumn51.DataPropertyName = StringManager.GetString(772754);
            dataColumn52.DataPropertyName = StringManager.GetString(772778);
            dataColumn53.DataPropertyName = StringManager.GetString(772818);
            dataColumn54.DataPropertyName = StringManager.GetString(772866);
            dataColumn55.DataPropertyName = StringManager.GetString(772896);
            dataColumn56.DataPropertyName = StringManager.GetString(772926);
            dataColumn57.DataPropertyName = StringManager.GetString(772966);
            dataColumn58.DataPropertyName = StringManager.GetString(773012);
            dataColumn59.DataPropertyName = StringManager.GetString(773042);
            dataColumn60.DataPropertyName = StringManager.GetString(773080);

            // New empty maps replace the nulls set at the top; the index-map field types fix int
            // keys for both maps, with int values for the row map and object values for the column
            // map.
            dctRIndexMap = new Dictionary<int, int>();
            dctCIndexMap = new Dictionary<int, object>();
            // The header panel and the grid both get custom Paint handlers on top of their normal
            // drawing.
            pnlHeader.Paint += new PaintEventHandler(PnlHeader_Paint);
            gdvDognum.Paint += new PaintEventHandler(GridView_Paint);

            // The Load and Resize handlers are defined below; the grid handlers cover data
            // binding, content clicks and mouse enter and leave on cells.
            Load += new System.EventHandler(UCBilling_Load);
            this.Resize += new EventHandler(UCBilling_Resize);
            gdvDognum.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(gdvGroup_DataBindingComplete);
            gdvDognum.CellContentClick += new DataGridViewCellEventHandler(gdvSetCode_CellContentClick);
            gdvDognum.CellMouseEnter += new DataGridViewCellEventHandler(gdvSetCode_CellMouseEnter);
            gdvDognum.CellMouseLeave += new DataGridViewCellEventHandler(gdvGroup_CellMouseLeave);

            tbDateYmd.OnDateTimeSelected += new EventHandler(tbdatetime_OnDateTimeSelected);

            // All three drop-down text boxes share one KeyUp handler, so it must handle key input
            // from any of them.
            ucBlockDropBox.textbox.KeyUp += new KeyEventHandler(cbxArchivesType_KeyUp);
            ucStationDropBox.textbox.KeyUp += new KeyEventHandler(cbxArchivesType_KeyUp);
            ucStationDropCondition.textbox.KeyUp += new KeyEventHandler(cbxArchivesType_KeyUp);

            tbResponsePerson.TextChanged += new EventHandler(tbResponsePerson_TextChanged);

            // Every paging action, refresh included, is routed to its own handler.
            ucPagination.OnFirstPageClicked += new UCPagination.OnChangePageClicked(ucPagination_OnFirstPageClicked);
            ucPagination.OnLastPageClicked += new UCPagination.OnChangePageClicked(ucPagination_OnLastPageClicked);
            ucPagination.OnNextPageClicked += new UCPagination.OnChangePageClicked(ucPagination_OnNextPageClicked);
            ucPagination.OnPreviousClicked += new UCPagination.OnChangePageClicked(ucPagination_OnPreviousClicked);
            ucPagination.OnRefreshClicked += new UCPagination.OnChangePageClicked(ucPagination_OnRefreshClicked);

            lblSaveMsg.Click += new System.EventHandler(lblSaveMsg_Click);
        }
        #region Event Handlers

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UCBilling_Load(object sender, System.EventArgs e)
        {
            // The date box is set to the environment date before the refresh click, so anything
            // the refresh handler reads from tbDateYmd already holds that date.
            tbDateYmd.SelectDate = tbDateYmd.CurrentDate = StaticDatas.EnvironmentDateTime;
            // PerformClick raises the button's Click event as if the user had clicked it, which
            // runs the first data load through the refresh path.
            btnRefresh.PerformClick();

            // The close subscription is made only when the control already sits on a form at load
            // time; otherwise UnRegisterDele is not reached through this handler.
            if (this.ParentForm != null)
                this.ParentForm.Closed += new EventHandler(ParentForm_Closed);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ParentForm_Closed(object sender, System.EventArgs e)
        {
            // Runs once when the hosting form closes.
            UnRegisterDele();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UCBilling_Resize(object sender, EventArgs e)
        {
            // Returns early with no parent form or a minimized window, so the grid height at those
            // times never reaches the row count or the data reload.
            if (ParentForm == null || ParentForm.WindowState == FormWindowState.Minimized)
                return;

            if (ParentForm.WindowState == FormWindowState.Maximized)
            {
                // Integer division by a 23-pixel row height; for example, a 396-pixel grid minus
                // the 28-pixel header gives 368 / 23 = 16 rows.
                lastVisibleRowIndex = (gdvDognum.Height - gdvDognum.ColumnHeadersHeight) / 23;
            }

            //出现调整窗体大小时，滚动条上面显示的灰色部分会有闪烁的现象，直接设置列为隐藏，再显示后会刷新界面，灰色消失。
            //获取最右边的列，我们并没有将列隐藏掉，设置为不可见状态后，会调用界面刷新的方法。
            var lastCol = gdvDognum.Columns.GetLastColumn(DataGridViewElementStates.Visible, DataGridViewElementStates.None);

            // GetLastColumn returns null when no column is visible, and then the toggle is
            // skipped.
            if (lastCol != null)
            {
                lastCol.Visible = false;
                lastCol.Visible = true;
            }
            // Called after every resize that gets past the early return, whether the window is
            // maximized or normal.
            scrollPosSettingIncre();
            // The exact type check means a parent derived from XColorPanel does not count, and
            // child index 0 is the front of the panel's z-order, so only the control shown on top
            // reloads its data.
            if (Parent != null && Parent.GetType() == typeof(XColorPanel) && (Parent as XColorPanel).Controls.GetChildIndex(this) == 0)
            {
                // getCurDatas runs before noRefreshRowIDs(1), in that order, on each such resize.
                getCurDatas();
                noRefreshRowIDs(1);
            }
        }
        #endregion
    }
}
