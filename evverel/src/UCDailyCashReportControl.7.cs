/*
 * Queries daily check data through OperateCashReport and shows it in a staff dropdown, per-type
 * count labels and a paged grid, and tracks note locks through OperateLocker.
 * BindDataGridViewCheckStaffAll empties cmbConsignee and requests staff. Its callback fills the
 * dropdown and then calls BindDataGridViewStateType, which resets the summary labels, shows the
 * loading state and sends one of five paged queries chosen by the current check type in
 * Wi6KmbwAvlw. The lock handlers share gKaKmuPKARl and o09KmIDN82S with UnLockCurrentNote, and
 * Dispose detaches the grid handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using galdalor.Client.BLL.Operate;
using galdalor.Client.Communication;
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;
using System.Linq;
using Microsoft.Reporting.WinForms;

namespace evverel
{
    public partial class UCDailyCashReportControl : evverel.UCContentControl
    {
        /// <summary>
        /// On explicit disposal this releases aYiKmyCWnls and UP9KHI12Alm and detaches four grid
        /// handlers. On both paths it clears rADKmepRQKx before calling the base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && aYiKmyCWnls != null)
                { aYiKmyCWnls.Dispose(); }

                // This reference is cleared whether or not disposing is set, so the finalizer path
                // drops it too.
                rADKmepRQKx = null;

                if (disposing)
                {
                    // Each handler is removed with a new delegate instance. Removal still works
                    // because delegate equality compares the target and the method.
                    this.q1kKHr5j2fg.DataBindingComplete -= new DataGridViewBindingCompleteEventHandler(this.AtkKHFHpTrR);
                    this.q1kKHr5j2fg.CellContentClick -= new DataGridViewCellEventHandler(this.RPaKHKV6Nub);
                    this.q1kKHr5j2fg.CellClick -= new DataGridViewCellEventHandler(this.PjCKHwXNpo7);
                    this.q1kKHr5j2fg.DataError -= new DataGridViewDataErrorEventHandler(this.x3jK7zKDnyV);
                }
                if (disposing && (UP9KHI12Alm != null))
                {
                    UP9KHI12Alm.Dispose();
                }
                base.Dispose(disposing);
                // After an explicit Dispose(true), this keeps the finalizer below from running
                // later.
                GC.SuppressFinalize(this);
            }
            catch (Exception ex)
            {
                // Any exception raised by the steps above is logged here and not rethrown to the
                // caller.
                StaticDatas.EvveRelLog.ErrorFormat("释放", ex);
            }
        }

        /// <summary>
        /// The finalizer takes only the disposing=false path. Managed members are not disposed and
        /// the grid handlers stay attached; only rADKmepRQKx is cleared before base.Dispose(false).
        /// </summary>
        ~UCDailyCashReportControl()
        {
            Dispose(false);
        }

        #region 合计标签
        /// <summary>
        /// 把合计标签对齐到指定列并显示合计值
        /// </summary>
        private void SetColumnSumLabel(Label sumLabel, decimal? value, DataGridViewColumn column)
        {
            // With cutOverflow false this gives the column's full bounds in grid coordinates, even
            // when it is partly scrolled out. WinForms returns an empty rectangle when the column
            // is not displayed, which gives the label zero width.
            Rectangle rect = this.q1kKHr5j2fg.GetColumnDisplayRectangle(column.Index, false);
            sumLabel.Left = rect.Left;
            sumLabel.Width = rect.Width;
            sumLabel.Text = string.Format("", value);
            sumLabel.Visible = true;
        }
        #endregion

        #region 绑定控件数据源

        #region 初始化service站点盘点查询负责人数据
        /// <summary>
        /// Each call creates a new OperateCashReport and subscribes to it, so handlers don't pile
        /// up on a shared object. The reply arrives in OnGetStationCheckStaffList.
        /// </summary>
        private void BindDataGridViewCheckStaffAll(DateTime? startDate, DateTime? endDate, string CheckType, string checkStaffName, string ConsignmentNoteNumber, Dictionary<string, string> orderList)
        {
            OperateCashReport great = new OperateCashReport();
            great.OnGetStationCheckStaffList += new OperateCashReport.GetStationCheckStaffListHandler(OnGetStationCheckStaffList);
            // The dropdown is emptied before the request is sent.
            this.cmbConsignee.clearItems();
            great.GetStationCheckStaffList(startDate, endDate, CheckType, checkStaffName, ConsignmentNoteNumber, orderList);
        }


        void OnGetStationCheckStaffList(bool isSuccess, CMessage messageObj, List<StaffDTO> staffDTOList)
        {
            if (isSuccess)
            {
                List<Control> listControl = new List<Control>();

                // The first entry has a null Tag and stands for every staff member, as opposed to
                // one staff id.
                Label labelAll = new Label();
                labelAll.Text = "全部";
                labelAll.Tag = null;
                // Each item's width is the dropdown's current width less 15 pixels, and its height
                // matches the dropdown.
                labelAll.Size = new Size(this.cmbConsignee.Width - 15, this.cmbConsignee.Height);
                listControl.Add(labelAll);

                if (staffDTOList != null && staffDTOList.Count > 0)
                {
                    foreach (StaffDTO staffDTO in staffDTOList)
                    {
                        Label label = new Label();
                        label.Size = new Size(this.cmbConsignee.Width - 15, this.cmbConsignee.Height);
                        label.Text = staffDTO.StaffName;
                        // The staff id is kept in Tag, and the dropdown's Tag is read back below
                        // to build the staff filter.
                        label.Tag = staffDTO.StaffId;

                        listControl.Add(label);
                    }
                }
                this.cmbConsignee.IsDefaultTextForSetItems = true;
                this.cmbConsignee.setItems(listControl);

                // If the dropdown has no text or its Tag is null, StaffId stays null and the query
                // is sent without a staff id.
                string StaffId = null;
                if (!string.IsNullOrEmpty(this.cmbConsignee.Text)
                    && this.cmbConsignee.Tag != null)
                { StaffId = this.cmbConsignee.Tag.ToString(); }

                // Only StationInventory and BranchInventory map to a NoteStationType code, sent as
                // the enum value's GetHashCode in text form. For any other check type, CheckType
                // stays null.
                string CheckType = null;
                if (Wi6KmbwAvlw == StateEnum.CheckType.StationInventory)
                {
                    CheckType = StateEnum.NoteStationType.StationStorage.GetHashCode().ToString();
                }
                else if (Wi6KmbwAvlw == StateEnum.CheckType.BranchInventory)
                {
                    CheckType = StateEnum.NoteStationType.Store.GetHashCode().ToString();
                }

                // When WbqKHhVHNPt is selected, no note-number filter is sent; otherwise the
                // trimmed text of fX9KHpjNY2i is used. Sort order and paging are left null.
                BindDataGridViewStateType(StaffId, WbqKHhVHNPt.IsSelected ? null : fX9KHpjNY2i.Text.Trim(),
                    CheckType, WbqKHhVHNPt.IsSelected ? "" : "",
                    null, null, null);
            }
            else
            {
                // On failure the service's error tips are shown and the grid is not queried.
                DataProcessing.ShowErrorTips(messageObj.ErrorTips, messageObj.BussinessType, messageObj.Resut, messageObj.ContactMsg);
            }
        }

        #endregion

        #region 获取各盘点类型的笔数
        /// <summary>
        /// Like the staff query, each call uses its own OperateCashReport instance, and the counts
        /// come back in OnGetStationCheckCountListByDate.
        /// </summary>
        private void BindGetStationCheckCountList(string CheckStaffId, DateTime checkDate, StateEnum.CheckType? checkType, StateEnum.NoteStationType? noteStationType)
        {
            OperateCashReport great = new OperateCashReport();
            great.OnGetStationCheckCountListByDate += new OperateCashReport.GetStationCheckCountListByDateHandler(OnGetStationCheckCountListByDate);
            great.GetStationCheckCountListByDate(CheckStaffId, checkDate, checkType, noteStationType);
        }
        /// <summary>
        /// Keys are check-type codes in text form. Each key present updates its tab label as
        /// "name[count]"; for example, if the StationInventory code maps to 12, that label reads
        /// 站点盘点[12]. A missing key leaves its label unchanged.
        /// </summary>
        void OnGetStationCheckCountListByDate(bool isSuccess, CMessage messageObj, Dictionary<string, int> CheckCountList)
        {
            if (isSuccess)
            {
                // A failed call shows error tips. A null or empty result changes nothing, and
                // hV0Km8uQsyd keeps its previous value.
                if (CheckCountList != null && CheckCountList.Count > 0)
                {
                    // The whole dictionary is kept in hV0Km8uQsyd and replaced only when a
                    // non-empty result arrives.
                    this.hV0Km8uQsyd = CheckCountList;
                    if (CheckCountList.ContainsKey(((int)StateEnum.CheckType.StationInventory).ToString()))
                    { this.H8aKHyKELwl.Text = string.Format("站点盘点[{0}]", CheckCountList[((int)StateEnum.CheckType.StationInventory).ToString()]); }

                    if (CheckCountList.ContainsKey(((int)StateEnum.CheckType.BranchInventory).ToString()))
                    { this.ju2KHqRaGr0.Text = string.Format("分部盘点[{0}]", CheckCountList[((int)StateEnum.CheckType.BranchInventory).ToString()]); }

                    if (CheckCountList.ContainsKey(((int)StateEnum.CheckType.StationInventoryContainer).ToString()))
                    { this.rZQKHkroXth.Text = string.Format("站点货柜盘点[{0}]", CheckCountList[((int)StateEnum.CheckType.StationInventoryContainer).ToString()]); }

                    if (CheckCountList.ContainsKey(((int)StateEnum.CheckType.StationInventoryBag).ToString()))
                    { this.SatKHXHMcat.Text = string.Format("站内包区盘点[{0}]", CheckCountList[((int)StateEnum.CheckType.StationInventoryBag).ToString()]); }

                    if (CheckCountList.ContainsKey(((int)StateEnum.CheckType.TransitStationInventory).ToString()))
                    { this.NnYKHe6avRN.Text = string.Format("中转出站盘点[{0}]", CheckCountList[((int)StateEnum.CheckType.TransitStationInventory).ToString()]); }

                    if (CheckCountList.ContainsKey(((int)StateEnum.CheckType.ThirdPartyInventory).ToString()))
                    { this.oAaKHbnlKo5.Text = string.Format("第三方盘点[{0}]", CheckCountList[((int)StateEnum.CheckType.ThirdPartyInventory).ToString()]); }

                    // The count for the current type in Wi6KmbwAvlw is also written to K0sKHYcgBMB
                    // as "[n笔]", using the same enum's code text as the key.
                    if (CheckCountList.ContainsKey(Wi6KmbwAvlw.GetHashCode().ToString()))
                    { this.K0sKHYcgBMB.Text = string.Format("[{0}笔]", CheckCountList[Wi6KmbwAvlw.GetHashCode().ToString()]); }
                }
            }
            else
            {
                DataProcessing.ShowErrorTips(messageObj.ErrorTips, messageObj.BussinessType, messageObj.Resut, messageObj.ContactMsg);
            }
        }
        #endregion

        #endregion

        #region 票据锁定

        /// <summary>
        /// Asks the locker service who holds resourceId; OnGetResourcesOccupiedByPermissions
        /// handles the answer.
        /// </summary>
        private void GetResourcesOccupied(string resourceId)
        {
            OperateLocker locker = new OperateLocker();
            locker.OnGetResourcesOccupiedByPermissions += new OperateLocker.GetResourcesOccupiedByPermissionsHandler(OnGetResourcesOccupiedByPermissions);
            locker.GetResourcesOccupiedByPermissions(resourceId);
        }

        private void UnLockCurrentNote()
        {
            // Does nothing when no lock record is held. Otherwise it sends an unlock for the
            // record's ResourceId, clears the record and sets o09KmIDN82S to true, the same value
            // used when another staff member holds the note.
            if (gKaKmuPKARl != null)
            {
                OperateLocker locker = new OperateLocker();
                locker.UnLockNote(gKaKmuPKARl.ResourceId);
                gKaKmuPKARl = null;
                o09KmIDN82S = true;
            }
        }

        void OnGetResourcesOccupiedByPermissions(int statusCode, CMessage messageObj, ResourcesOccupiedDTO resourcesOccupied)
        {
            // statusCode follows HTTP-style codes: 200 means a holder record may be present, 409
            // means the resource is held, 404 means no holder was found, and any other code is an
            // error.
            switch (statusCode)
            {
                case 200:
                    if (resourcesOccupied != null)
                    {
                        // If the holder is the logged-in staff member, o09KmIDN82S is set false
                        // and the holder label is hidden. Otherwise o09KmIDN82S is set true and
                        // the label shows the holder's name. The record is stored in gKaKmuPKARl
                        // either way.
                        if (resourcesOccupied.StaffId.Equals(StaticDatas.StaffId))
                        {
                            o09KmIDN82S = false;
                            jLJKmUJJWy5.Visible = false;
                            gKaKmuPKARl = resourcesOccupied;
                        }
                        else
                        {
                            o09KmIDN82S = true;
                            jLJKmUJJWy5.Visible = true;
                            jLJKmUJJWy5.Text = resourcesOccupied.StaffName + "";
                            gKaKmuPKARl = resourcesOccupied;
                        }
                    }
                    // eq6K74rUm8l is called even when no record came back, in which case the flags
                    // stay as they were.
                    eq6K74rUm8l();
                    break;
                // A 409 is handled like a lock held by another staff member: the holder's name is
                // shown and the record is stored.
                case 409:
                    o09KmIDN82S = true;
                    jLJKmUJJWy5.Visible = true;
                    jLJKmUJJWy5.Text = resourcesOccupied.StaffName + "";
                    gKaKmuPKARl = resourcesOccupied;
                    eq6K74rUm8l();
                    break;
                // A 404 changes no state and skips eq6K74rUm8l.
                case 404:
                    break;
                default:
                    // Every other status code shows the service's error tips and leaves the lock
                    // state unchanged.
                    DataProcessing.ShowErrorTips(messageObj.ErrorTips, messageObj.BussinessType, messageObj.Resut, messageObj.ContactMsg);
                    break;
            }
        }

        #endregion

        #region 票据类型判断

        /// <summary>
        /// NoteStationType is text, so it is compared with the enum's code as a string.
        /// </summary>
        private static bool IsOutsideTransferNote(StationReconsignmentDataDTO item)
        {
            return item.NoteStationType == StateEnum.NoteStationType.OutsideTransfer.GetHashCode().ToString();
        }

        /// <summary>
        /// True for both SortingOutside and SortingMerchant notes, while IsSortingMerchantNote
        /// below matches only the latter.
        /// </summary>
        private static bool IsSortingOutsideOrMerchantNote(StationReconsignmentDataDTO item)
        {
            if (item.NoteStationType == StateEnum.NoteStationType.SortingOutside.GetHashCode().ToString())
            {
                return true;
            }
            return item.NoteStationType == StateEnum.NoteStationType.SortingMerchant.GetHashCode().ToString();
        }

        private static bool IsSortingMerchantNote(StationReconsignmentDataDTO item)
        {
            return item.NoteStationType == StateEnum.NoteStationType.SortingMerchant.GetHashCode().ToString();
        }

        #endregion

        #region 绑定DataGridView数据源

        #region 绑定票据状态
        /// <summary>
        /// 按盘点类型查询并绑定票据
        /// </summary>
        private void BindDataGridViewStateType(string checkStaffId, string ConsignmentNoteNumber,
            string CheckType, string isCheck, Dictionary<string, string> orderList,
            int? pageIndex, int? pageCount)
        {
            // Before the new result arrives, each summary label in gaWKHoVyyMi is reset. The label
            // whose Name matches z3OKHMv3nwU shows a zero amount in 元, and every other label shows
            // a zero count in 笔.
            foreach (Label item in this.gaWKHoVyyMi.Controls.OfType<Label>())
            {
                if (item.Name == this.z3OKHMv3nwU.Name)
                {
                    item.Text = "共 [0] 元";
                }
                else 
                {
                    item.Text = "共 [0] 笔";
                }
            }

            DateTime? checkStartTime = null, checkEndTime = null;
            // A date range is sent only when WbqKHhVHNPt is selected. Adding one day to the end
            // date makes the range include the whole last day; if SelectDate has no time part,
            // picking the same day for both ends gives a window from that day's start to the next
            // day's start.
            if (WbqKHhVHNPt.IsSelected)
            {
                checkStartTime = this.fwZKH1mSdON.SelectDate;
                checkEndTime = this.hrvKHVFZd5m.SelectDate.AddDays(1);
            }

            OperateCashReport fef = new OperateCashReport();

            // YrrKH8A1qCF is disabled while the query runs.
            this.YrrKH8A1qCF.Enabled = false;

            // A placeholder object replaces the grid's data source, and the loading indicator is
            // switched on until a callback binds real rows.
            this.q1kKHr5j2fg.DataSource = new object();
            this.q1kKHr5j2fg.IsShowLoading = true;

            // yApKm25yv40 is cleared before every query.
            yApKm25yv40 = false;

            // StationInventory and BranchInventory share one consignment query, while the
            // container, transit, third-party and bag types each use their own query. Any other
            // check type sends no request.
            if (this.Wi6KmbwAvlw == StateEnum.CheckType.StationInventory
                || this.Wi6KmbwAvlw == StateEnum.CheckType.BranchInventory)
            {
                // The anonymous delegate captures isCheck, so the handler receives the same check
                // filter that this request was sent with.
                fef.OnGetStationConsignmentDataCheckListByPage += delegate(bool isSuccess, CMessage messageObj, List<StationConsignmentDataDTO> StationNote, int? count, decimal? sumTotalFreight, decimal? sumsumCashPayment, decimal? sumsumRecipientPayFreight, decimal? sumsumMonthlyClearingFreight, string operateResultFlag)
                {
                    OnGetStationConsignmentDataCheckListByPage(isSuccess, messageObj, StationNote, count, sumTotalFreight, sumsumCashPayment, sumsumRecipientPayFreight, sumsumMonthlyClearingFreight, operateResultFlag, isCheck);
                };
                fef.GetStationConsignmentDataCheckListByPage(checkStaffId, checkStartTime, checkEndTime, ConsignmentNoteNumber, CheckType,
                    isCheck, orderList, pageIndex, pageCount);
            }
            else if (this.Wi6KmbwAvlw == StateEnum.CheckType.StationInventoryContainer)
            {
                fef.OnGetStationReconsignmentDataCheckListByPage += delegate(bool isSuccess, CMessage messageObj, List<StationReconsignmentDataDTO> StationNote, int? count, decimal? sumTotalFreight, decimal? sumsumCashPayment, decimal? sumsumRecipientPayFreight, decimal? sumsumMonthlyClearingFreight, string operateResultFlag)
                {
                    OnGetStationReconsignmentDataCheckListByPage(isSuccess, messageObj, StationNote, count, sumTotalFreight, sumsumCashPayment, sumsumRecipientPayFreight, sumsumMonthlyClearingFreight, operateResultFlag, isCheck);
                };
                fef.GetStationReconsignmentDataCheckListByPage(checkStaffId, checkStartTime, checkEndTime, ConsignmentNoteNumber, CheckType,
                    isCheck, orderList, pageIndex, pageCount);
            }
            else if (this.Wi6KmbwAvlw == StateEnum.CheckType.TransitStationInventory)
            {
                fef.OnGetStationLoadingDataCheckListByPage += delegate(bool isSuccess, CMessage messageObj, List<StationLoadingDataDTO> StationNote, int? count, decimal? sumTotalFreight, decimal? sumsumCashPayment, decimal? sumsumRecipientPayFreight, decimal? sumsumMonthlyClearingFreight, string operateResultFlag)
                {
                    OnGetStationLoadingDataCheckListByPage(isSuccess, messageObj, StationNote, count, sumTotalFreight, sumsumCashPayment, sumsumRecipientPayFreight, sumsumMonthlyClearingFreight, operateResultFlag, isCheck);
                };
                fef.GetStationLoadingDataCheckListByPage(checkStaffId, checkStartTime, checkEndTime, ConsignmentNoteNumber, CheckType,
                    isCheck, orderList, pageIndex, pageCount);
            }
            else if (this.Wi6KmbwAvlw == StateEnum.CheckType.ThirdPartyInventory)
            {
                fef.OnGetStationOutsourcingDataCheckListByPage += delegate(bool isSuccess, CMessage messageObj, List<StationOutsourcingDataDTO> StationNote, int? count, decimal? sumTotalFreight, decimal? sumsumCashPayment, decimal? sumsumRecipientPayFreight, decimal? sumsumMonthlyClearingFreight, string operateResultFlag)
                {
                    OnGetStationOutsourcingDataCheckListByPage(isSuccess, messageObj, StationNote, count, sumTotalFreight, sumsumCashPayment, sumsumRecipientPayFreight, sumsumMonthlyClearingFreight, operateResultFlag, isCheck);
                };
                fef.GetStationOutsourcingDataCheckListByPage(checkStaffId, checkStartTime, checkEndTime, ConsignmentNoteNumber, CheckType,
                    isCheck, orderList, pageIndex, pageCount);
            }
            else if (this.Wi6KmbwAvlw == StateEnum.CheckType.StationInventoryBag)
            {
                // The in-station bag type is served by the pickup-settlement query, whose rows are
                // PickUpSettlementNoteDTO.
                fef.OnGetStationPickUpSettlementDataCheckListByPage += delegate(bool isSuccess, CMessage messageObj, List<PickUpSettlementNoteDTO> StationNote, int? count, decimal? sumTotalFreight, decimal? sumsumCashPayment, decimal? sumsumRecipientPayFreight, decimal? sumsumMonthlyClearingFreight, string operateResultFlag)
                {
                    OnGetStationPickUpSettlementDataCheckListByPage(isSuccess, messageObj, StationNote, count, sumTotalFreight, sumsumCashPayment, sumsumRecipientPayFreight, sumsumMonthlyClearingFreight, operateResultFlag, isCheck);
                };
                fef.GetStationPickUpSettlementDataCheckListByPage(checkStaffId, checkStartTime, checkEndTime, ConsignmentNoteNumber, CheckType,
                    isCheck, orderList, pageIndex, pageCount);
            }
        }
        #endregion

        #endregion
    }
}
