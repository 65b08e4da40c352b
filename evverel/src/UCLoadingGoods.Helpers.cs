/*
 * Helper methods for the loading-goods control. IsInitRow and SetNotePropertyText put a
 * consignment note through the same business-type branches to find the arrival station it is
 * grouped under, and ConvertComboBoxToSourceParam turns a source combo text into a source type and
 * station. SetWaittingState and CheckReadCompleted work as a pair around background loads: the
 * first disables the inputs and records a pending data type in uiDataTypes, and the second
 * re-enables everything only once that collection is empty. The edit and one-click actions work on
 * the batch that batchDictionary maps from showLoadingGoodsControl. GetTableColumn and
 * SetTableColumn save and restore the grid column order through SetConfigOther.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ee56ControlLib;

using DBOperatorLib;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    public partial class UCLoadingGoods : UCContentControl, IMessageControl
    {
        #region method

        /// <summary>
        /// 检查发货方向
        /// </summary>
        /// <param name="noteDTO"></param>
        /// <param name="arriveStationId"></param>
        /// <returns></returns>
        private bool IsInitRow(ConsignmentNoteDTO noteDTO, out string arriveStationId)
        {
            // Starts empty so the caller gets an empty key, and a false result, when no branch
            // sets a station.
            arriveStationId = string.Empty;

            // The enum values are compared as numeric strings, because an enum's GetHashCode
            // returns its underlying integer. Baggage notes, and lump notes to this station that
            // are sent on, are all grouped under the localized no-need-line text instead of a real
            // station id.
            if (noteDTO.BusinessType == StateEnum.BusinessType.Baggage.GetHashCode().ToString() ||
                (noteDTO.BusinessType.Equals(StateEnum.BusinessType.Lump.GetHashCode().ToString()) &&
                StaticDatas.InputStationName.Equals(noteDTO.ArrivalStationName) &&
                noteDTO.GoodsDeliveryWay.Equals(StateEnum.GoodsDeliveryWay.SendGoods.GetHashCode().ToString())))
            {
                // The localized text itself is the key in batchByArrivalStation, so that
                // dictionary must be built with the same resource strings.
                arriveStationId = Language.StringByID(R.NO_NEED_LINE);
            }
            else
            {
                // Seal notes all go under the localized train text, whatever arrival station they
                // carry.
                if (noteDTO.BusinessType == StateEnum.BusinessType.Seal.GetHashCode().ToString())
                {
                    arriveStationId = Language.StringByID(R.OVER_STATION_GOODS_TRAIN);
                }
                else
                {
                    // A lump note to the input station is matched here by station name;
                    // SetNotePropertyText's first branch matches by id.
                    if (noteDTO.BusinessType.Equals(StateEnum.BusinessType.Lump.GetHashCode().ToString()) &&
                        StaticDatas.InputStationName.Equals(noteDTO.ArrivalStationName))
                    {
                        // For example, a lump note arriving at this station with OutGoods as its
                        // delivery way gets the center-sorting-station text as its key.
                        if (noteDTO.GoodsDeliveryWay.Equals(StateEnum.GoodsDeliveryWay.OutGoods.GetHashCode().ToString()))
                        {
                            arriveStationId = Language.StringByID(R.CENTER_SORTING_STATION);
                        }
                        else
                        {
                            // Other delivery ways for a lump note to this station keep the note's
                            // own arrival station id.
                            arriveStationId = noteDTO.ArrivalStationId;
                        }
                    }
                    else
                    {
                        // Every other note is grouped by its own ArrivalStationId.
                        arriveStationId = noteDTO.ArrivalStationId;
                    }
                }
            }

            // An empty key is rejected before the dictionary lookup, so a note with no arrival id
            // never matches a row.
            if (string.IsNullOrEmpty(arriveStationId))
            {
                return false;
            }

            // True only when a grouping row for that resolved station already exists.
            return this.batchByArrivalStation.ContainsKey(arriveStationId);
        }

        /// <summary>
        /// 设置到站名称和编号
        /// </summary>
        /// <param name="noteDTO"></param>
        /// <param name="arrivalStationId"></param>
        /// <param name="arrivalStationName"></param>
        private void SetNotePropertyText(ConsignmentNoteDTO noteDTO, out string arrivalStationId, out string arrivalStationName)
        {
            // Follows the same branch order as IsInitRow but returns both a display name and a
            // code. Here the first branch compares the input station by id, not by name.
            if (noteDTO.BusinessType == StateEnum.BusinessType.Baggage.GetHashCode().ToString() ||
                (noteDTO.BusinessType.Equals(StateEnum.BusinessType.Lump.GetHashCode().ToString()) &&
                StaticDatas.InputStationId.Equals(noteDTO.ArrivalStationId) &&
                noteDTO.GoodsDeliveryWay.Equals(StateEnum.GoodsDeliveryWay.SendGoods.GetHashCode().ToString())))
            {
                // The no-need-line text is shown as the name, and the over-station-goods text is
                // used as the code.
                arrivalStationName = Language.StringByID(R.NO_NEED_LINE);
                arrivalStationId = Language.StringByID(R.OVER_STATION_GOODS);
            }
            else
            {
                if (noteDTO.BusinessType == StateEnum.BusinessType.Seal.GetHashCode().ToString())
                {
                    // Seal notes get a fixed localized name and code pair instead of the note's
                    // station.
                    arrivalStationName = Language.StringByID(R.OVER_STATION_GOODS_TRAIN);
                    arrivalStationId = Language.StringByID(R.OVER_STATION_GOODS_TRAIN_CODE);
                }
                else
                {
                    // A lump note whose arrival station name equals this station's name is
                    // rerouted only when its delivery way is OutGoods.
                    if (noteDTO.BusinessType.Equals(StateEnum.BusinessType.Lump.GetHashCode().ToString()) &&
                        StaticDatas.InputStationName.Equals(noteDTO.ArrivalStationName))
                    {
                        if (noteDTO.GoodsDeliveryWay.Equals(StateEnum.GoodsDeliveryWay.OutGoods.GetHashCode().ToString()))
                        {
                            // The center sorting station's localized name and code take the place
                            // of the note's own station.
                            arrivalStationName = Language.StringByID(R.CENTER_SORTING_STATION);
                            arrivalStationId = Language.StringByID(R.CENTER_SORTING_STATION_CODE);
                        }
                        else
                        {
                            arrivalStationName = noteDTO.ArrivalStationName;
                            arrivalStationId = noteDTO.ArrivalStationId;
                        }
                    }
                    else
                    {
                        // The default case passes the note's own station name and id through
                        // unchanged.
                        arrivalStationName = noteDTO.ArrivalStationName;
                        arrivalStationId = noteDTO.ArrivalStationId;
                    }
                }
            }
        }

        /// <summary>
        /// 解析下拉框
        /// </summary>
        /// <param name="inText"></param>
        /// <param name="sourceStationId"></param>
        /// <param name="sourceType"></param>
        private void ConvertComboBoxToSourceParam(string inText, out string sourceStationId, out string sourceType)
        {
            // Both outputs start empty, and each branch then overwrites both of them.
            sourceStationId = string.Empty;
            sourceType = string.Empty;

            // The combo text is compared with localized labels, so the combo items must be filled
            // from the same resources for these branches to match.
            if (Language.StringByID(R.SHORT_TRUNK_LOADING) == inText)//短途装车
            {
                sourceType = StateEnum.SourceType.Summary.GetHashCode().ToString();
                // Short-trunk loading uses the Summary source type and sets the station to null
                // rather than empty, so no source station is sent.
                sourceStationId = null;
            }
            else if (Language.StringByID(R.ROUTE_LOADING) == inText)
            {
                // Route loading likewise sends no source station, with the line-transport source
                // type.
                sourceType = StateEnum.SourceType.FCC_LineTransport.GetHashCode().ToString();
                sourceStationId = null;
            }
            else if (Language.StringByID(R.WHOLE_STATION_LOADING) == inText)//全站装车
            {
                sourceType = StateEnum.SourceType.Batch.GetHashCode().ToString();
                // Whole-station loading is a batch source tied to this station's own id.
                sourceStationId = StaticDatas.InputStationId;
            }
            else//其他车站
            {
                sourceType = StateEnum.SourceType.Batch.GetHashCode().ToString();
                sourceStationId = inText;
            }
        }

        /// <summary>
        /// 自动刷新是否加载完
        /// </summary>
        /// <param name="complete"></param>
        private void CheckReadCompleted(bool complete = true)
        {
            // Only the last finished load re-enables the UI. This method removes nothing from
            // uiDataTypes, so entries added by SetWaittingState must be removed before calling it.
            if (uiDataTypes.Count == 0)
            {
                // Turns back on the controls that SetWaittingState disabled, except a4acAwkXoTN,
                // which is handled below.
                this.dgvOutbound.Enabled
                    = this.rapcACdAJGR.Enabled
                    = this.EL6cAVgUoMt.Enabled
                    = this.VZZcVfDEcPT.Enabled
                    = this.yJqcAtFNEow.Enabled
                    = this.gPKcAamsS2q.Enabled
                    = this.oZJcAM0RMfy.Enabled
                    = this.picOutboundSearch.Enabled
                    = this.picLoaderSearch.Enabled = true;

                // a4acAwkXoTN comes back only when sCRcA8Tsnoq holds no text apart from
                // whitespace.
                this.a4acAwkXoTN.Enabled = string.IsNullOrWhiteSpace(this.sCRcA8Tsnoq.Text);
                // The processing panel is closed only when complete is true and this control is at
                // child index 0 of its parent, so a background refresh of a control further back
                // in the z-order leaves the panel open.
                if (complete && this.Parent.Controls.GetChildIndex(this) == 0)//只有当前控件取消面板
                {
                    DataProcessing.CloseDataProcessing();
                }
            }
        }

        /// <summary>
        /// 设置等待冒泡
        /// </summary>
        /// <param name="control"></param>
        private void SetWaittingState(EnumUIDataType control)
        {
            // Locks the grid, buttons and search icons so the user cannot start another action
            // while data loads.
            this.dgvOutbound.Enabled
                = this.rapcACdAJGR.Enabled
                = this.EL6cAVgUoMt.Enabled
                = this.VZZcVfDEcPT.Enabled
                = this.a4acAwkXoTN.Enabled
                = this.gPKcAamsS2q.Enabled
                = this.oZJcAM0RMfy.Enabled
                = this.picOutboundSearch.Enabled
                = this.picLoaderSearch.Enabled
                = this.yJqcAtFNEow.Enabled = false;

            // Records which data type is pending; CheckReadCompleted waits until no entries
            // remain.
            this.uiDataTypes.Add(control);
            // Shows the processing overlay on the main form. Each call shows it, even while
            // earlier loads are still pending.
            DataProcessing.ShowDataProcessing(StaticDatas.CurrentMainForm);
        }

        /// <summary>
        /// 标签焦点切换
        /// </summary>
        /// <param name="labelText"></param>
        private void Laber_GotFocus(string labelText)
        {
            // The label text is kept in focusedStationLabels whether or not any grid row matches
            // it.
            this.focusedStationLabels.Add(labelText);

            // Finds the first row whose requisition cell equals the label text and colors only
            // that row. A null cell, or one holding a value that is not a string, does not match.
            foreach (DataGridViewRow row in dgvOutbound.Rows)
            {
                if (labelText.Equals(row.Cells[colRequisition.Name].Value))
                {
                    // SelectionForeColor is set as well, so the highlight color stays when the row
                    // is selected.
                    row.DefaultCellStyle.ForeColor = row.DefaultCellStyle.SelectionForeColor = this.focusedStationRowColor;
                    break;
                }
            }
        }

        /// <summary>
        /// 检查装车票号
        /// </summary>
        private bool CheckShippingCode()
        {
            // The checks apply only with LH permission; without it the method always returns true.
            if (StaticDatas.IsLhPermission)
            {
                // With no loading entry selected, a modal tip is shown and the caller is blocked.
                if (this.showLoadingGoodsControl == null)
                {
                    OperateTipForm operateTip = new OperateTipForm(Language.StringByID(R.ONECLICK_TO_SEND),
                        Language.StringByID(R.PLAESE_SELECT_WORK), false, false);
                    operateTip.ShowDialog(this);
                    return false;
                }

                // An empty printer dropdown shows a tooltip anchored at the dropdown's top-left
                // corner, converted to screen coordinates.
                if (string.IsNullOrEmpty(this.ddlStaffCardPrinter.Text))
                {
                    Point point = this.ddlStaffCardPrinter.PointToScreen(new Point(0, 0));
                    this.ShowToolTipMsg(Language.StringByID(R.PlEASE_SHIPPING_CODE), point);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 滑动提示lable
        /// </summary>
        /// <param name="txt"></param>
        /// <param name="point"></param>
        private void ShowToolTipMsg(string txt, Point point)
        {
            // The tooltip is created once, on first use, and then reused for every later message.
            if (this.NmNcV129HeN == null)
            {
                this.NmNcV129HeN = new XToolTip();
                this.NmNcV129HeN.AutoClose = true;
                this.NmNcV129HeN.AutoSize = true;
            }
            this.NmNcV129HeN.Text = txt;
            this.NmNcV129HeN.Direction = XToolTip.DisPalyDirection.TOP;
            // Point is a struct, so this shifts only the local copy: the tooltip is raised by its
            // own height less 2 pixels, which places it just above the anchor point.
            point.Offset(0, -this.NmNcV129HeN.Height + 2);
            this.NmNcV129HeN.Show(point);
        }

        private void setLHUI(bool state)
        {
            // The layout changes only for users with LH permission; for others the call changes
            // nothing.
            if (StaticDatas.IsLhPermission)
            {
                // The same state sets the visibility of all six controls together.
                this.UWjcAATOmTb.Visible = this.gGLcrruhtdd.Visible =
                   this.cUdcAXsSyx2.Visible = this.mSScAEa9okL.Visible =
                   this.UHvcAjTLJ3S.Visible = this.rapcACdAJGR.Visible = state;
                // The heading text switches between the two localized captions to match that
                // state.
                this.frCcAyS2AKy.Text = state ? Language.StringByID(R.YF_LH) : Language.StringByID(R.LH_SUM);
            }
        }

        /// <summary>
        /// 编辑装车单
        /// </summary>
        /// <param name="loadingTableCode"></param>
        /// <param name="isEdit"></param>
        /// <param name="carriageNumber"></param>
        /// <param name="tagText"></param>
        private void ShowEditLoadingNoteForm(string loadingTableCode, bool isEdit, string carriageNumber, string tagText)
        {
            // Does nothing unless the selected loading entry has a batch in batchDictionary.
            if (this.showLoadingGoodsControl != null &&
                this.batchDictionary != null &&
                this.batchDictionary.ContainsKey(this.showLoadingGoodsControl))
            {
                BatchLoadingDTO batchLoadingNoteDto = this.batchDictionary[this.showLoadingGoodsControl];
                FCC_LineTransportDTO lineTransport = null;
                // The line-transport record is looked up only with LH permission. With no
                // permission, or no matching id, null is passed to the form.
                if (StaticDatas.IsLhPermission && this.lineTransportList != null)
                {
                    lineTransport = this.lineTransportList.Find(line => line.LineTransportId == batchLoadingNoteDto.LineTransportId);
                }

                EditLoadingNoteForm frm = new EditLoadingNoteForm(true, isEdit, batchLoadingNoteDto, loadingTableCode,
                    carriageNumber, tagText, this.currencyInfo, false, lineTransport);
                frm.ShowDialog(this);
                // After a confirmed edit the method refreshes and returns, skipping the textbox
                // reset below.
                if (frm.DialogResult == DialogResult.OK)
                {
                    SetWaitingCarNumber(true);
                    RefreshCurrentTab();
                    return;
                }

                // When the edit is not confirmed and the user lacks LH permission, the vehicle,
                // driver and mobile boxes are reloaded from the batch.
                if (!StaticDatas.IsLhPermission)
                {
                    this.txtVehicleNumber.Text = batchLoadingNoteDto.VehicleNumber;
                    this.txtDriverName.Text = batchLoadingNoteDto.DriverName;
                    this.txtDriverMobile.Text = batchLoadingNoteDto.DriverMobile;
                }
            }
        }

        /// <summary>
        /// 快速装车
        /// </summary>
        private void OneClickLoading()
        {
            // Requires a selected entry that has a batch, plus a current station with a non-empty
            // id.
            if (this.showLoadingGoodsControl != null &&
                this.batchDictionary != null &&
                this.batchDictionary.ContainsKey(this.showLoadingGoodsControl) &&
                this.currentStation != null &&
                !string.IsNullOrEmpty(this.currentStation.StationId))
            {
                string loadingNoteId = string.Empty;
                // The station id may be one of the localized pseudo-station labels rather than a
                // real id, and each label selects loading notes by a different rule.
                string stationId = this.currentStation.StationId;

                // Takes the first loading note in list order that fits the station's rule.
                foreach (LoadingNoteDTO loadingNote in this.batchDictionary[this.showLoadingGoodsControl].LoadingNoteList)
                {
                    // A label branch that fails to match moves on to the next note with continue,
                    // so it never falls through to the real-station check below.
                    if (stationId == Language.StringByID(R.SHORT_TRUNK_LOADING))
                    {
                        if (!StateEnum.SourceType.Summary.GetHashCode().ToString().Equals(loadingNote.SourceType))
                        {
                            continue;
                        }
                        loadingNoteId = loadingNote.LoadingNoteId;
                        break;
                    }

                    if (stationId == Language.StringByID(R.ROUTE_LOADING))
                    {
                        if (!StateEnum.SourceType.FCC_LineTransport.GetHashCode().ToString().Equals(loadingNote.SourceType))
                        {
                            continue;
                        }
                        loadingNoteId = loadingNote.LoadingNoteId;
                        break;
                    }

                    if (stationId == Language.StringByID(R.WHOLE_STATION_LOADING))
                    {
                        // Whole-station loading needs a Batch note whose source station is this
                        // input station.
                        if (!StateEnum.SourceType.Batch.GetHashCode().ToString().Equals(loadingNote.SourceType) ||
                            !StaticDatas.InputStationId.Equals(loadingNote.SourceStationId))
                        {
                            continue;
                        }
                        loadingNoteId = loadingNote.LoadingNoteId;
                        break;
                    }

                    // Any other station id is treated as a real station: the note must be a Batch
                    // from that station.
                    if (StateEnum.SourceType.Batch.GetHashCode().ToString().Equals(loadingNote.SourceType) &&
                        stationId.Equals(loadingNote.SourceStationId))
                    {
                        loadingNoteId = loadingNote.LoadingNoteId;
                        break;
                    }
                }

                // Opens the form only when a note was found. The empty-prompt flag is passed
                // inverted, so the form is told whether the empty tip is still to be shown.
                if (!string.IsNullOrEmpty(loadingNoteId))
                {
                    OneClickLoadingForm frm = new OneClickLoadingForm(EnumLoadingGoodsType.LoadingGoods,
                        this.currentStation.StationId, this.currentStation.StationName, loadingNoteId,
                        this.batchDictionary[this.showLoadingGoodsControl], !this.isEmptyTipShown);
                    frm.ShowDialog(this);
                    if (frm.DialogResult == DialogResult.Yes)
                    {
                        // On a Yes result, the loading state is reset, page 1 is queried again and
                        // the entry is re-clicked to reload its details.
                        ResetLoadingState();
                        QueryBatchLoading(this.batchQuery, 1, this.batchSort);
                        this.showLoadingGoodsControl.PerformClick();
                        return;
                    }
                }
                else if (!this.isEmptyTipShown)
                {
                    this.isEmptyTipShown = true;
                    this.CheckEmptyTip();
                }
            }
        }

        /// <summary>
        /// 列宽保存类型
        /// </summary>
        private void GetTableColumn()
        {
            // Builds a separator-joined list of column type numbers in current display order.
            string columnsValue = string.Empty;
            DataGridViewColumnCollection collection = this.dgvOutbound.Columns;
            // GetFirstColumn and GetNextColumn with the Visible filter walk the visible columns by
            // display index, not by collection index, so the saved order is the order on screen.
            DataGridViewColumn column = collection.GetFirstColumn(DataGridViewElementStates.Visible);
            while (column != null)
            {
                string type = string.Empty;
                if (column.Index == colApplyCardNo.Index)
                {
                    // Casting to int and then calling GetHashCode gives the enum's integer value
                    // itself.
                    type = ((int)EnumLoadingColumns.CarriageNumber).GetHashCode().ToString();
                }
                else if (column.Index == colIssueApply.Index)
                {
                    type = ((int)EnumLoadingColumns.LoadingNoteCode).GetHashCode().ToString();
                }
                else if (column.Index == colRequisition.Index)
                {
                    type = ((int)EnumLoadingColumns.ArrivalCode).GetHashCode().ToString();
                }
                else if (column.Index == colJobNo.Index)
                {
                    type = ((int)EnumLoadingColumns.ArrivalName).GetHashCode().ToString();
                }
                else if (column.Index == colContract.Index)
                {
                    type = ((int)EnumLoadingColumns.DispatchCount).GetHashCode().ToString();
                }
                else if (column.Index == colGoodsName.Index)
                {
                    type = ((int)EnumLoadingColumns.DispatchWeight).GetHashCode().ToString();
                }
                else if (column.Index == colManufacturer.Index)
                {
                    type = ((int)EnumLoadingColumns.LoadingCount).GetHashCode().ToString();
                }
                else if (column.Index == colStatus.Index)
                {
                    type = ((int)EnumLoadingColumns.LoadingWeight).GetHashCode().ToString();
                }
                else if (column.Index == colWarehouse.Index)
                {
                    type = ((int)EnumLoadingColumns.ArrivalTime).GetHashCode().ToString();
                }
                else if (column.Index == colFinish.Index)
                {
                    type = ((int)EnumLoadingColumns.DepartTime).GetHashCode().ToString();
                }
                else if (column.Index == colStorekeeper.Index)
                {
                    type = ((int)EnumLoadingColumns.UpDownBelt).GetHashCode().ToString();
                }
                else if (column.Index == colApplicant.Index)
                {
                    type = ((int)EnumLoadingColumns.ArrivalOverCount).GetHashCode().ToString();
                }
                else if (column.Index == colApplyTime.Index)
                {
                    type = ((int)EnumLoadingColumns.ArrivalOverWeight).GetHashCode().ToString();
                }
                else if (column.Index == colPlant.Index)
                {
                    type = ((int)EnumLoadingColumns.ArrivalWeightVolume).GetHashCode().ToString();
                }
                else if (column.Index == colFinishTime.Index)
                {
                    type = ((int)EnumLoadingColumns.ArrivalVolume).GetHashCode().ToString();
                }
                else if (column.Index == colRequisitionIcon.Index)
                {
                    type = ((int)EnumLoadingColumns.Status).GetHashCode().ToString();
                }

                // Columns with no mapping, such as the four leading fixed columns, are left out of
                // the saved string.
                if (!string.IsNullOrEmpty(type))
                {
                    columnsValue += type + DevConfig.SPLIT;
                }
                // The None exclusion filter means no visible column is skipped.
                column = collection.GetNextColumn(column, DataGridViewElementStates.Visible, DataGridViewElementStates.None);
            }

            // Nothing is saved when no mapped column is visible, so any earlier saved value
            // remains.
            if (!string.IsNullOrEmpty(columnsValue))
            {
                // Trims the trailing separator added after the last entry before saving under the
                // UCLoadingGoods key.
                columnsValue = columnsValue.Remove(columnsValue.Length - 1, 1);
                this.SetConfigOther(OtherConfigName.UCLoadingGoods, columnsValue);
            }
        }

        /// <summary>
        /// 设置列宽顺序
        /// </summary>
        /// <param name="columnsValue"></param>
        private void SetTableColumn(string columnsValue)
        {
            // The handler is detached so these DisplayIndex assignments do not raise it; it is
            // reattached at the end.
            this.dgvOutbound.ColumnDisplayIndexChanged -= new DataGridViewColumnEventHandler(dgvLoadingNote_ColumnDisplayIndexChanged);

            // The four leading columns are always pinned to display indexes 0 to 3, whatever was
            // saved.
            this.colSerialNo.DisplayIndex = 0;
            this.colOutboundNo.DisplayIndex = 1;
            this.colPrintOutbound.DisplayIndex = 2;
            this.colOutboundLog.DisplayIndex = 3;

            // Saved entries start after those four fixed columns, so an entry at position i gets
            // display index i + 4. For example, the third entry (i = 2) lands at index 6.
            int count = 4;
            // Entries are split on '*'.
            string[] values = columnsValue.Split(new char[] { '*' });
            if (values != null)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    string value = values[i];
                    int loadingColumns;
                    // Entries that are not numbers, or not defined in EnumLoadingColumns, are
                    // skipped, but they still use up their position i, so the columns after them
                    // keep their original slots.
                    if (int.TryParse(value, out loadingColumns) &&
                        Enum.IsDefined(typeof(EnumLoadingColumns), loadingColumns))
                    {
                        EnumLoadingColumns loadingcolumn = (EnumLoadingColumns)loadingColumns;

                        // Each enum value maps back to the same column that GetTableColumn mapped
                        // to it. Assigning in ascending i places each column after those already
                        // placed.
                        switch (loadingcolumn)
                        {
                            case EnumLoadingColumns.CarriageNumber:
                                colApplyCardNo.DisplayIndex = i + count; break;
                            case EnumLoadingColumns.LoadingNoteCode:
                                colIssueApply.DisplayIndex = i + count; break;
                            case EnumLoadingColumns.ArrivalCode:
                                colRequisition.DisplayIndex = i + count; break;
                            case EnumLoadingColumns.ArrivalName:
                                colJobNo.DisplayIndex = i + count; break;
                            case EnumLoadingColumns.DispatchCount:
                                colContract.DisplayIndex = i + count; break;
                            case EnumLoadingColumns.DispatchWeight:
                                colGoodsName.DisplayIndex = i + count; break;
                            case EnumLoadingColumns.LoadingCount:
                                colManufacturer.DisplayIndex = i + count; break;
                            case EnumLoadingColumns.LoadingWeight:
                                colStatus.DisplayIndex = i + count; break;
                            case EnumLoadingColumns.ArrivalTime:
                                colWarehouse.DisplayIndex = i + count; break;
                            case EnumLoadingColumns.DepartTime:
                                colFinish.DisplayIndex = i + count; break;
                            case EnumLoadingColumns.UpDownBelt:
                                colStorekeeper.DisplayIndex = i + count; break;
                            case EnumLoadingColumns.ArrivalOverCount:
                                colApplicant.DisplayIndex = i + count; break;
                            case EnumLoadingColumns.ArrivalOverWeight:
                                colApplyTime.DisplayIndex = i + count; break;
                            case EnumLoadingColumns.ArrivalWeightVolume:
                                colPlant.DisplayIndex = i + count; break;
                            case EnumLoadingColumns.ArrivalVolume:
                                colFinishTime.DisplayIndex = i + count; break;
                            case EnumLoadingColumns.Status:
                                colRequisitionIcon.DisplayIndex = i + count; break;
                        }
                    }
                }
            }

            // Reattached only after every assignment, so later user reordering is handled again.
            this.dgvOutbound.ColumnDisplayIndexChanged += new DataGridViewColumnEventHandler(dgvLoadingNote_ColumnDisplayIndexChanged);
        }

        /// <summary>
        /// 列头保存配置
        /// </summary>
        /// <param name="configName">保存枚举</param>
        /// <param name="configValue">枚举值</param>
        private void SetConfigOther(OtherConfigName configName, string configValue)
        {
            // Writes the value under the enum's name as the key.
            ConfigOther config = new ConfigOther();
            // A failed write is only logged: the caller gets no result and the user sees no
            // message.
            if (!config.AddOrUpdateOtherConfig(configName.ToString(), configValue))
            {
                StaticDatas.EvveRelLog.ErrorFormat("更新数据库配置表失败");
            }
        }

        #endregion
    }
}
