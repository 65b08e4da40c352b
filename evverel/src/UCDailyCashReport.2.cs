/*
 * Handles the user actions of a station's daily cash report view: choosing a report category, a
 * print operator and a day, then opening the checked notes in detail, exporting or printing.
 * Category clicks set nowCashReportItemType and operator choices set currentPrintStaff, and the
 * batch-view and print handlers read both to decide how to treat dgvNoteData.DataSource. A
 * category must therefore be chosen before those buttons give a result. RefreshCalendar builds a
 * newest-first list of day labels. Clicking a label through Label_OnClick stores the day in dtp
 * and reloads data, while selectLabelDateControl and preSelectDateHover keep a marker beside the
 * chosen day as the list scrolls. Export clears the shared export fields and sends one statistics
 * request for the current station and report date.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using galdalor;
using EvveRel.Application.MainBoundedContext.DTO;
using static EvveRel.Application.MainBoundedContext.DTO.StateEnum;
using galdalor.Client.Model;
using galdalor.Client.BLL;
using galdalor.Client.Communication;
using System.Reflection;

namespace evverel
{
    /// <summary>
    /// 日结报表
    /// </summary>
    public partial class UCDailyCashReport : UCContentControl, IMessageControl
    {
        
        /// <summary>
        /// 批量查看，添加单据选择控制
        /// </summary>
        private void btnAddNoteControl2Detail_Click(object sender, EventArgs e)
        {
            // Collects the ref numbers of the ticked rows in grid order; Convert.ToBoolean gives
            // false for a null cell value, so rows whose checkbox was never set count as unticked.
            List<string> noteNumberList = new List<string>();
            foreach (DataGridViewRow row in dgvNoteData.Rows)
            { 
                if(Convert.ToBoolean( row.Cells[dataGridViewCheckboxHeaderCell_NS.Name].Value))
                {
                    // string.Format turns a null cell value into an empty string instead of
                    // throwing, so such a row adds "" and later matches nothing.
                    string noteName = string.Format("{0}", row.Cells[ColumnRefNumber.Name].Value);
                    noteNumberList.Add(noteName);
                }
            }
            //转换数据格式
            //获取单据明细信息
            if (noteNumberList.Count == 0)
            {
                contextMenuStrip_AddNoteControl2Detail_NoItemTip.Text = "至少需要勾选一条单据";
                contextMenuStrip_AddNoteControl2Detail_NoItemTip.Direction = ee56ControlLib.XToolTip.DisPalyDirection.Auto;
                // The vertical offset is minus the tooltip's own height, so the hint appears just
                // above the button rather than over it.
                contextMenuStrip_AddNoteControl2Detail_NoItemTip.Show(btnAddNoteControl2Detail, 0, -contextMenuStrip_AddNoteControl2Detail_NoItemTip.Height);
                return;
            }


            // Each case casts the grid's DataSource to the list type of its category; if the grid
            // is bound to another type, the cast yields null and that case does nothing, and
            // categories without a case, such as 未知, also do nothing.
            switch (nowCashReportItemType)
            { 
                case DailyCashReportItemType.收入_总公司零担货物签发:
                    List<StationConsignmentDataDTO> list = dgvNoteData.DataSource as List<StationConsignmentDataDTO>;
                    //判断数据源类型
                    if (list != null && list.Count > 0)
                    {
                        List<StationConsignmentDataDTO> viewList = new List<StationConsignmentDataDTO>();
                        //数据源强制转换
                        //依次获取选择的单据记录
                        foreach (string notNumber in noteNumberList)
                        {
                            // Find returns the first record with that ref number, and ticked
                            // numbers that match no record are skipped, so viewList follows the
                            // order of the ticked rows.
                            StationConsignmentDataDTO temp = list.Find(p => p.ConsignmentNoteData.RefNumber == notNumber);
                            if (temp != null)
                            {
                                viewList.Add(temp);
                            }
                        }

                        // The detail check runs only when at least one ticked row was found in the
                        // data source.
                        if (viewList.Count > 0)
                        {
                            CheckStationConsignmentDataList(NoteStationType.收入_总公司零担货物签发, viewList);
                        }

                    }
                    break;
                case DailyCashReportItemType.收入_站点零担货物签发:
                    List<StationConsignmentDataDTO> listZhan = dgvNoteData.DataSource as List<StationConsignmentDataDTO>;
                    //判断数据源类型
                    if (listZhan != null && listZhan.Count > 0)
                    {
                        List<StationConsignmentDataDTO> viewList = new List<StationConsignmentDataDTO>();
                        //数据源强制转换
                        //依次获取选择的单据记录
                        foreach (string notNumber in noteNumberList)
                        {
                            StationConsignmentDataDTO temp = listZhan.Find(p => p.ConsignmentNoteData.RefNumber == notNumber);
                            if (temp != null)
                            {
                                viewList.Add(temp);
                            }
                        }

                        if (viewList.Count > 0)
                        {
                            CheckStationConsignmentDataList(NoteStationType.收入_站点零担货物签发, viewList);
                        }

                    }
                    break;
                case DailyCashReportItemType.成本_中转应收到达:
                    List<StationReconsignmentDataDTO> listReconsignment = dgvNoteData.DataSource as List<StationReconsignmentDataDTO>;
                    //判断数据源类型
                    if (listReconsignment != null && listReconsignment.Count > 0)
                    {
                        List<StationReconsignmentDataDTO> viewList = new List<StationReconsignmentDataDTO>();

                        //依次获取选择的单据记录
                        foreach (string notNumber in noteNumberList)
                        {
                            // Here the ticked row only identifies a transfer: its
                            // MainReconsignmentData.ReconsignmentId is used to pull the detail
                            // lines from reconsignmentBusinessList.
                            StationReconsignmentDataDTO temp = listReconsignment.Find(p => p.ConsignmentNoteData.RefNumber == notNumber);
                            if (temp != null)
                            {
                                if (reconsignmentBusinessList!=null)
                                {
                                    // Every business entry sharing the ReconsignmentId is added,
                                    // so one ticked row can add several lines, and two ticked rows
                                    // with the same id each add the whole group; if
                                    // reconsignmentBusinessList is null, nothing is added.
                                    List<StationReconsignmentDataDTO> temps = reconsignmentBusinessList.FindAll(p => p.MainReconsignmentData != null && p.MainReconsignmentData.ReconsignmentId == temp.MainReconsignmentData.ReconsignmentId);//中转单据一致的明细
                                    if (temps != null)
                                    { 
                                         viewList.AddRange(temps);
                                    }
                                }
                            }
                        }
                        
                        if (viewList.Count > 0)
                        {
                            // Unlike the consignment cases, no NoteStationType is passed; the
                            // first argument is null.
                            CheckStationReconsignmentDataList(null, viewList);
                        }

                    }
                    break;
                case DailyCashReportItemType.成本_站点通知提货支付:
                    List<PickUpSettlementNoteDTO> list2 = dgvNoteData.DataSource as List<PickUpSettlementNoteDTO>;
                    //判断数据源类型
                    if (list2 != null && list2.Count > 0)
                    {
                        List<PickUpSettlementNoteDTO> viewList2 = new List<PickUpSettlementNoteDTO>();
                        //数据源强制转换
                        //依次获取选择的单据记录
                        foreach (string notNumber in noteNumberList)
                        {
                            PickUpSettlementNoteDTO temp = list2.Find(p => p.PickUpSettlementNoteData.RefNumber == notNumber);
                            if (temp != null)
                            {
                                viewList2.Add(temp);
                            }
                        }

                        if (viewList2.Count > 0)
                        {
                            CheckStationPickUpSettlementDataList(viewList2);
                        }

                    }
                    break;
                case DailyCashReportItemType.收入_站点零担装车:
                    List<StationLoadingDataDTO> list3 = dgvNoteData.DataSource as List<StationLoadingDataDTO>;
                    //判断数据源类型
                    if (list3 != null && list3.Count > 0)
                    {
                        List<StationLoadingDataDTO> viewList3 = new List<StationLoadingDataDTO>();
                        //数据源强制转换
                        //依次获取选择的单据记录
                        foreach (string notNumber in noteNumberList)
                        {
                            // Loading records are matched on DeliveryRefNumber, so a row matches
                            // only when the grid's ref-number column holds that delivery number.
                            StationLoadingDataDTO temp = list3.Find(p => p.DeliveryRefNumber == notNumber);
                            if (temp != null)
                            {
                                viewList3.Add(temp);
                            }
                        }

                        if (viewList3.Count > 0)
                        {
                            CheckStationLoadingDataList(viewList3);
                        }

                    }
                    break;
                case DailyCashReportItemType.收入_站点提货服务:
                    List<StationOutsourcingDataDTO> list4 = dgvNoteData.DataSource as List<StationOutsourcingDataDTO>;
                    //判断数据源类型
                    if (list4 != null && list4.Count > 0)
                    {
                        List<StationOutsourcingDataDTO> viewList4 = new List<StationOutsourcingDataDTO>();
                        //数据源强制转换
                        //依次获取选择的单据记录
                        foreach (string notNumber in noteNumberList)
                        {
                            StationOutsourcingDataDTO temp = list4.Find(p => p.OutsourcingNoteData.RefNumber == notNumber);
                            if (temp != null)
                            {
                                // As with transfers, the ticked row only gives a PickupServiceId,
                                // and all entries of outsourcingBusinessList with that id are
                                // added, once per ticked row.
                                if (outsourcingBusinessList != null)
                                {
                                    List<StationOutsourcingDataDTO> temps = outsourcingBusinessList.FindAll(p => p.PickupServiceData != null && p.PickupServiceData.PickupServiceId == temp.PickupServiceData.PickupServiceId);
                                    if (temps != null)
                                    {
                                        viewList4.AddRange(temps);
                                    }
                                }

                            }
                        }
                        if (viewList4.Count > 0)
                        {
                            CheckStationOutsourcingDataList(viewList4);
                        }

                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 明细分类列表项 点击事件
        /// </summary>
        private void ulbCashReport_Item_Click(object sender, EventArgs e)
        {

            (dgvNoteData.Columns[dataGridViewCheckboxHeaderCell_NS.Name].HeaderCell as ee56ControlLib.DataGridViewCheckboxHeaderCell).Checked = false;

            // The header checkbox has already been cleared above, so a click on a control without
            // a Tag only resets the tick-all state.
            if ((sender as Control).Tag != null)
            {
                foreach (LinkLabel item in ulbCashReport_Item.Controls.OfType<LinkLabel>())
                {
                    if (item.Equals(sender))
                    {
                        item.LinkVisited = true;
                        // Centres the marker on the clicked link, shifted up by 34: a link at Top
                        // 100 with Height 20 puts it at 100 - 34 + 10 = 76.
                        preSelectItemHover.PointY = item.Top - 34 + item.Height/2;
                    }
                    else
                    {
                        item.LinkVisited = false;
                    }
                }
                DailyCashReportItemType type = DailyCashReportItemType.未知;
                string tagValue = (sender as Control).Tag.ToString();
                // Enum.IsDefined with a string checks member names exactly, so the Tag must hold a
                // category name; if it does not, the link highlight and marker have still moved
                // but the category and grid stay as they were.
                if (Enum.IsDefined(typeof(DailyCashReportItemType), tagValue))
                {
                    type = (DailyCashReportItemType)Enum.Parse(typeof(DailyCashReportItemType), tagValue);
                    nowCashReportItemType = type;
                    // The grid columns are rebuilt for the new category before dtp_RefreshEvent
                    // reloads the lists for the selected day.
                    InitItemTableDataGridView(nowCashReportItemType);

                    //获取各列表数据
                    dtp_RefreshEvent(dtp, null);
                }

            }
        }

        private void pnlReport_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 导出报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Every export field is cleared before the request so data gathered by an earlier
            // export is not mixed into this one.
            exportResponseCount = 0;
            exportItemData1 = null;
            exportItemData2 = null;
            exportItemData3 = null;
            exportItemData4 = null;
            exportItemData5 = null;
            exportItemData6 = null;
            exportItemData7 = null;
            exportItemData8 = null;
            exportItemData9 = null;
            exportItemData10 = null;
            exportItemData11 = null;
            exportItemData12 = null;
            exportItemData13 = null;
            incomeExportList = new List<DailyCashReportExportModel>();
            costExportList = new List<DailyCashReportExportModel>();
            // The button is disabled here and not re-enabled in this method, which prevents a
            // second export request while this one is pending.
            btnExport.Enabled = false;
            // The statistic type is sent as the string form of the 日结报表 member's hash code.
            LoadExportData(StatisticType.日结报表.GetHashCode().ToString());
        }

        /// <summary>
        /// 按统计类型加载导出数据
        /// </summary>
        /// <param name="statisticType"></param>
        private void LoadExportData(string statisticType)
        {
            EnumUIDataType uiDataType = EnumUIDataType.Load_StatisticData4DailyCashReport;
            // Five slots are allocated but only the first four are filled, so args[4] is sent as
            // null; the station and date come from currentStationDailyCashReportDTO, which must
            // already be loaded.
            object[] args = new object[5];
            args[0] = StaticDatas.CompanyUserId;
            args[1] = currentStationDailyCashReportDTO.StationId;
            args[2] = currentStationDailyCashReportDTO.ReportDate;
            args[3] = statisticType;
            SendUIDataRequest(uiDataType, args, false);
        }

        /// <summary>
        /// 打印报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing needs bound data, at least one row and an operator chosen through
            // ucLineLinkCheckBox_OptionChecked; otherwise the click is ignored.
            if (dgvNoteData.DataSource == null || dgvNoteData.Rows.Count == 0 || currentPrintStaff == null)
            {
                return;
            }

            PrintManager printManager = new PrintManager();
            // printInitType is the key under which printer settings are looked up, while printType
            // picks the report layout; the default for printType is replaced by every category
            // case.
            EnumPrintType printInitType = (EnumPrintType)PrintTypeManager.日结报表_打印选择;
            EnumPrintType printType = (EnumPrintType)PrintTypeManager.日结报表_收入_总公司零担货物签发;
            Dictionary<string, object> parameterDic = new Dictionary<string, object>();
            List<ImageModel> imageList = new List<ImageModel>();          
            // A single footer model is added now and its fields are filled after the switch.
            ImageModel imageModel = new ImageModel();
            imageList.Add(imageModel);
            string stationAddress = null;
            // For a category without a case, the report data parameter is never added and the
            // footer line stays null, yet printing still goes ahead.
            switch (nowCashReportItemType)
            {
                case DailyCashReportItemType.收入_总公司零担货物签发:
                    printType = (EnumPrintType)PrintTypeManager.日结报表_收入_总公司零担货物签发;
                    parameterDic.Add(reportName4Parameter, dgvNoteData.DataSource);
                    // The footer line names the chosen print operator and formats dtp, the
                    // selected day, in its default string form.
                    stationAddress = string.Format("打印人：{0}  日期：{1}", currentPrintStaff.StaffName, dtp);
                    break;
                case DailyCashReportItemType.收入_站点零担货物签发:
                    printType = (EnumPrintType)PrintTypeManager.日结报表_收入_站点零担货物签发;
                    parameterDic.Add(reportName4Parameter, dgvNoteData.DataSource);
                    stationAddress = string.Format("打印人：{0}  日期：{1}", currentPrintStaff.StaffName, dtp);
                    break;
                case DailyCashReportItemType.成本_中转应收到达:
                    printType = (EnumPrintType)PrintTypeManager.日结报表_成本_总公司零担中转应收到达;
                    parameterDic.Add(reportName4Parameter, dgvNoteData.DataSource);
                    stationAddress = string.Format("打印人：{0}  日期：{1}", currentPrintStaff.StaffName, dtp);
                    break;
                case DailyCashReportItemType.成本_站点通知提货支付:
                    printType = (EnumPrintType)PrintTypeManager.日结报表_成本_站点通知提货支付;
                    parameterDic.Add(reportName4Parameter, dgvNoteData.DataSource);
                    stationAddress = string.Format("打印人：{0}  日期：{1}", currentPrintStaff.StaffName, dtp);
                    break;
                case DailyCashReportItemType.收入_站点零担装车:
                    printType = (EnumPrintType)PrintTypeManager.日结报表_收入_站点零担装车;
                    parameterDic.Add(reportName4Parameter, dgvNoteData.DataSource);
                    stationAddress = string.Format("打印人：{0}  日期：{1}", currentPrintStaff.StaffName, dtp);
                    break;
                case DailyCashReportItemType.收入_站点提货服务:
                    printType = (EnumPrintType)PrintTypeManager.日结报表_收入_站点提货服务;
                    parameterDic.Add(reportName4Parameter, dgvNoteData.DataSource);
                    stationAddress = string.Format("打印人：{0}  日期：{1}", currentPrintStaff.StaffName, dtp);
                    break;

                default:
                    break;
            }
            imageModel.StaffName = StaticDatas.StaffName;
            // The footer's print date comes from StaticDatas.EnvironmentDateTime, not from the
            // selected report day.
            imageModel.PrintDate =string.Format( "日期：{0}", StaticDatas.EnvironmentDateTime);
            imageModel.StationAddress = stationAddress;
            parameterDic.Add(reportFooter4Parameter, imageList );//页脚参数

            
             // There are three paths: with no printer set, the user is asked to set one first;
             // otherwise the stored setting decides between preview and direct printing.
             if(printManager.IsEmptyPrinter(printInitType))
             {
                 //直接跳转到打印设置窗口
                 DialogResult isSureSetPrint = new PrintSetTipsForm().ShowDialog(this.ParentForm);
                 if (isSureSetPrint == DialogResult.OK)
                 {
                     PrintArgsSettingForm printSetFrm = new PrintArgsSettingForm(false, printInitType);
                     printSetFrm.StartPosition = FormStartPosition.CenterParent;
                     printSetFrm.ShowDialog(this);
                     // A preview opens only when the settings dialog returns Yes; any other result
                     // closes without printing.
                     if (printSetFrm.DialogResult == DialogResult.Yes)
                     {
                         PrintPreviewForm frm = null;
                         frm = new PrintPreviewForm(printType, parameterDic);
                         frm.ShowDialog(this);
                         frm.Dispose();
                     }
                     printSetFrm.Dispose();
                 }
             }
             else
            {
                if (printManager.IsPreView(printInitType))//预览
                {
                    PrintPreviewForm frm = null;
                    frm = new PrintPreviewForm(printType, parameterDic);
                    frm.ShowDialog(this);
                    frm.Dispose();
                }
                else//直接打印
                {
                    printManager.Print(printType, parameterDic);
                }
            }          
        }
/// <summary>
        /// 显示打印机设置窗口
/// </summary>
/// <param name="sender"></param>
/// <param name="e"></param>
        private void lbSetPrint_Click(object sender, EventArgs e)
        {
            // Opens the settings for the same 日结报表_打印选择 type that btnPrint_Click checks with
            // IsEmptyPrinter and IsPreView.
            PrintArgsSettingForm frm = new PrintArgsSettingForm(true, (EnumPrintType)PrintTypeManager.日结报表_打印选择);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog(this.ParentForm);
        }

       
        


 

 

        /// <summary>
        /// 选择查看报表的打印操作员并查询数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucLineLinkCheckBox_OptionChecked(object sender, EventArgs e)
        {
            (dgvNoteData.Columns[dataGridViewCheckboxHeaderCell_NS.Name].HeaderCell as ee56ControlLib.DataGridViewCheckboxHeaderCell).Checked = false;
            Control control = sender as Control;
            if (control != null && control.Tag != null)
            {
                // The operator object is created on first use and then reused, with its id and
                // name overwritten on each choice.
                if (currentPrintStaff == null)
                {
                    currentPrintStaff = new StaffDTO();
                }
                // The Tag is formatted as the staff id, and the control's text is used as the name
                // shown in the print footer.
                currentPrintStaff.StaffId = string.Format("{0}", control.Tag); ;
                currentPrintStaff.StaffName = control.Text;
                QueryReportData();
            }
        }

       

        /// <summary>
        /// 更新操作时间之前 的日期 样式
        /// </summary>
        /// <param name="dt"></param>
        private void RefreshCalendar(DateTime dt, DateTime? unSubmittedDate, DateTime? startDate)
        {
            // Days are listed only when both dates are given and dt is not before startDate; admin
            // or finance staff also need unSubmittedDate in the same month number as startDate,
            // while other staff do not. Otherwise the end-date label is shown, the marker hidden
            // and the calendar emptied.
            if (unSubmittedDate != null && startDate != null && dt.Date >= startDate.Value.Date && (!IsAdmin1OrFinacneStaff || unSubmittedDate.Value.Month == startDate.Value.Month))
            { }
            else
            {
                lb_EndDate.Visible = true;
                preSelectDateHover.Visible = false;
                flowLayoutPanel_Calendar.AddItems(null);
                return;
            }


            // For other staff a reference time from 06:00 on is moved a day ahead, so the loop's
            // first label is dt's own day: at 08:00 on day D the list starts at D, at 05:00 it
            // starts at D-1.
            if(!IsAdmin1OrFinacneStaff)
            {
                if(dt.Hour>=6 && dt.Hour<24)
                {
                    dt=dt.AddDays(1);
                }

            }
            Label label_Backward = null;
            #region 逆序显示 反向显示之前日期
            List<Control> listNotSubmitDate = new List<Control>();
            // The loop steps back before creating each label, so labels run from the day before dt
            // down to startDate inclusive: with dt on D+1 and startDate D-2 they are D, D-1, D-2.
            while (dt.Date > startDate.Value.Date)
            {
                dt = dt.AddDays(-1);
                Label label_PreviousDay = new Label();
                label_PreviousDay.Text = dt.ToString("yyyy.M.d（ddd）");
                // The Tag keeps dt's time of day, and that time is used in the colour comparison
                // below and copied into dtp when the label is clicked.
                label_PreviousDay.Tag = dt;
                label_PreviousDay.Font = new Font(FontManager.SysFontFamily, 10, FontStyle.Regular);
                label_PreviousDay.Size = new Size(100, 23);
                label_PreviousDay.AutoEllipsis = true;
                // The label for the unsubmitted day becomes the default selection, and dtp is set
                // to its date.
                if (dt.Date == unSubmittedDate.Value.Date)//最后一个数据 处理中的日期
                {
                    label_Backward = label_PreviousDay;
                    dtp = dt.Date;
                }
                // For staff other than admin or finance, days at or after endOperateTime get the
                // highlight colour and earlier days stay black.
                label_PreviousDay.ForeColor = (endOperateTime != null && !IsAdmin1OrFinacneStaff) && dt >= endOperateTime.Value ? ColorManager.Common_StatisticsAndOperateFontColor : Color.Black;
                label_PreviousDay.Click += new EventHandler(Label_OnClick);
                label_PreviousDay.Cursor = Cursors.Hand;
               
                // Only the day of the month is compared; the last label, which is startDate,
                // always matches, and it then moves the marker when the list scrolls.
                if (dt.Day == startDate.Value.Day)
                { 
                    label_PreviousDay.LocationChanged += new EventHandler(flowLayoutPanel_Calendar_Scroll);
                }
                
                listNotSubmitDate.Add(label_PreviousDay);
            }
            #endregion
            // The list is added even when empty, which clears any earlier days.
            flowLayoutPanel_Calendar.AddItems(listNotSubmitDate);

            if (label_Backward != null)
            {
                if (label_Backward.Parent != null && label_Backward.Parent is FlowLayoutPanel)
                {
                    (label_Backward.Parent as FlowLayoutPanel).ScrollControlIntoView(label_Backward);
                }
                selectLabelDateControl = label_Backward;
                label_Backward.Font = new Font(FontManager.SysFontFamily, 10, FontStyle.Bold);
                // The marker sits 45 pixels below the label's top, the same offset used by the
                // scroll handler and Label_OnClick.
                preSelectDateHover.PointY = label_Backward.Location.Y + 45;
                // Admin or finance staff get a simulated click, which also loads that day's data;
                // other staff only see the date text and the recoloured days, without a reload.
                if (IsAdmin1OrFinacneStaff)
                {
                    Label_OnClick(label_Backward, new EventArgs());
                }
                else if (label_Backward.Tag != null && label_Backward.Tag.GetType() == typeof(DateTime))
                { 
                    tb_Date.Text =  ((label_Backward.Tag as DateTime?).Value).ToString("yyyy-MM-dd");
                    finishDataAndRefColor();
                }
                
                // If no label matches the unsubmitted day, nothing is selected and the end-date
                // label is shown instead.
                flowLayoutPanel_Calendar.SetPBVisible();//根据当前结果集判断
            }
            else 
            {
                lb_EndDate.Visible = true;
                preSelectDateHover.Visible = false;
            }

        }

        private void flowLayoutPanel_Calendar_Scroll(object sender, EventArgs e)
        {
            if (selectLabelDateControl != null)
            { 
                // A selected day scrolled above the visible area puts the marker at -20, out of
                // view; otherwise it follows the label at the usual 45-pixel offset.
                if(selectLabelDateControl.Location.Y<0)
                {
                    preSelectDateHover.PointY =-20;// 当前页面上没有显示的日期 上下向箭头 当前处理日期的箭头
                }
                else
                { 
                    preSelectDateHover.PointY = selectLabelDateControl.Location.Y + 45;
                }
            }
        }

        private void finishDataAndRefColor()
        { 
            // Recolours every day label against endOperateTime for all staff, unlike
            // RefreshCalendar, which skips the highlight for admin or finance; nothing changes
            // when endOperateTime is null.
            if (endOperateTime != null)
            {
                DateTime cursorDate;
                foreach (var item in flowLayoutPanel_Calendar.GetControls())
                {
                    if (item.Tag != null && item.Tag.GetType() == typeof(DateTime))
                    {
                        cursorDate = (DateTime)item.Tag;
                        if (cursorDate < endOperateTime.Value)
                        {
                            item.ForeColor = Color.Black;
                        }
                        else
                        {
                            item.ForeColor = ColorManager.Common_StatisticsAndOperateFontColor;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 显示某一天 样式修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Label_OnClick(object sender, EventArgs e)
        {
            Label control = sender as Label;
            // The selection is stored even when the sender is not a Label, in which case it
            // becomes null and the marker stops following any day.
            selectLabelDateControl = control;
            if (control != null)
            {
                foreach (var item in control.Parent.Controls)
                {
                    // Only controls of the exact Label type are restyled; subclasses of Label in
                    // the same panel are left alone.
                    if (item.GetType() == typeof(Label))
                    {

                        if ((item as Control) != control)
                        {
                            (item as Label).Font = new Font(FontManager.SysFontFamily, 10, FontStyle.Regular);
                        }
                        else
                        {
                            control.Font = new Font(FontManager.SysFontFamily, 10, FontStyle.Bold);
                            preSelectDateHover.PointY = control.Location.Y + 45;
                            if (control.Tag != null && control.Tag.GetType() == typeof(DateTime))
                            {
                                // dtp takes the full Tag value, time of day included, before the
                                // text box and RefreshData receive the selected day.
                                dtp = (DateTime)control.Tag;
                                //赋值 tb_Date的值
                                tb_Date.Text = ((DateTime)control.Tag).ToString("yyyy-MM-dd");
                                RefreshData(control.Tag as DateTime?);
                            }
                        }
                    }

                }

            }
        }

        /// <summary>
        /// 取明细记录
        /// </summary>
        private void ShowDetail(DailyCashReportItemType itemType)
        {
            CashReportDetailForm reportDetail = null;
            // The dialog opens only for a known category once a station report has been loaded.
            if (itemType!=DailyCashReportItemType.未知&&currentStationDailyCashReportDTO!=null)
            {
                // The last argument tells the detail form whether the station has already
                // submitted this report, judged by StationSubmitTime being set.
                reportDetail = new CashReportDetailForm(itemType, currentStationDailyCashReportDTO.StationId, currentStationDailyCashReportDTO.ReportDate, currentStationDailyCashReportDTO.StationSubmitTime != null);
                reportDetail.ShowDialog(this);
                reportDetail.Dispose();
            }
        }
    }
}
