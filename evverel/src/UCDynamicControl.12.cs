/*
 * Rebuilds the work panel's grid after a query, for the view held in dynamicType. It first resets
 * state that every view shares: the result collection, the page number, the sort markers, the
 * condition labels and the header hover colour. A switch then picks one of two grids and sets
 * column visibility, headers, data bindings and, for some views, filter groups, before calling a
 * loader and a matching statistics method. Column objects, ColNameDictionary and
 * FilterColIndexList are shared by all views, so each case has to rebind or clear what an earlier
 * view left on them. Per-station views load nothing without a current station, while the day,
 * month and year views pass null as the station id.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static EvveRel.Application.MainBoundedContext.DTO.StateEnum;
using EvveRel.Application.MainBoundedContext.DTO;
using System.Runtime.CompilerServices;
using DBOperatorLib;
using System.Drawing.Imaging;
using Gma.QrCodeNet.Encoding;
using log4net;

namespace evverel {
    /// <summary>
    /// 工作面板
    /// </summary>
    public partial class UCDynamicControl : UCContentControl {
        #region  私有方法
        /// <summary>
        /// 查询数据后显示数据
        /// </summary>
        /// <param name="orderList"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowDataAfterQuery(Dictionary<string, string> orderList) {
            //用于点击翻页后回到最前端
            if (dgvCommonPairQuery.Visible) dgvCommonPairQuery.BringToFront();
            //设置为刷新状态不显示过滤器
            if (btnReload.IsSelected || btnSure.IsSelected) dgvCommonPairQuery.ColumnHeaderHoverColor = Color.White;
            else dgvCommonPairQuery.ColumnHeaderHoverColor = ColorManager.DataGridView_ColumnHeaderMouseHover_BackColor;
            // Drop the previous query's rows first so a view that loads nothing does not show
            // stale results.
            _dynamicQueryResult.Clear();
            //页码初始为第一页
            ucCommonPairQuery.CurrentPage = 1;
            // Clear the sort marker on both grids, because a new query arrives unsorted whatever
            // column was sorted before.
            dataGridViewEx.SortedColumnIndex = dgvCommonPairQuery.SortedColumnIndex = -1;
            //初始化 查询条件和查询结果统计栏
            foreach (Label item in pnlLabels.Controls) {
                // The loop variable is declared as Label, so each child of pnlLabels is cast as it
                // is read, and a control of any other type in that panel would throw
                // InvalidCastException here. Every label is emptied so that conditions and totals
                // from the previous view cannot show next to the new rows. Only the label calls
                // made later in this method decide what is filled in again.
                item.Text = "";
                // Hiding is a separate step from clearing. A label that gets new text later still
                // stays hidden until something sets Visible back to true. Clearing alone would
                // leave empty captions on screen, and hiding alone would keep stale text that
                // could reappear.
                item.Visible = false;
            }
            //显示查询菜单
            pnlQueryConditionalContainer.Visible = true;
            // Every new query starts from the first page; cases that page pass this value on to
            // their loader.
            _bottomPageIndex = 1;

            // Each case sets columns, headers, bindings and filter groups for its view, then loads
            // rows and totals. Grid setup has to come first because the loaders fill the grid that
            // is visible.
            switch (dynamicType) {
                //一受
                case UCDynamicType.OneReceipt: {
                    //显示网格
                    dataGridViewEx.Visible = true;
                    // Only one of the two grids is shown at a time; this case switches directly
                    // rather than through ChangeCurrentView.
                    dgvCommonPairQuery.Visible = false;

                    // Only the header of colEndStation is set here. Its DataPropertyName is left
                    // as it is, including the Code binding that the arrival notice case gives it,
                    // so this view shows whatever that column was last bound to.
                    colEndStation.HeaderText = "终点站";
                    // Freezing the start-station column keeps it in view when the wide receipt
                    // layout scrolls sideways.
                    colStartStation.Frozen = true;
                    //清空列名列号字典
                    ColNameDictionary.Clear();
                    // Both filter lists are refilled for this view, so whatever the last view
                    // added must go first.
                    FilterColIndexList.Clear();

                    // Show or hide columns by name. Any text column whose name contains "OS" is
                    // shown, so a new column picks up visibility from its name alone.
                    foreach (DataGridViewColumn col in dataGridViewEx.Columns) {
                        // The exact type check matches only plain text columns; a subclass is
                        // neither shown nor hidden here and keeps its last state.
                        if (col.GetType() == typeof(DataGridViewTextBoxColumn))//文本列
                        {
                            // The exact type test above means this as-cast always succeeds, so
                            // TextCol is never null here. The cast only gives typed access to the
                            // column's Name and Visible.
                            DataGridViewTextBoxColumn TextCol = col as DataGridViewTextBoxColumn;
                            // String.Contains is ordinal and case sensitive. For example
                            // dgvClmnOSID matches and is shown, and so does any name containing
                            // "EOS". Names such as colState or colEndStation have no "OS" in them,
                            // so if they are plain text columns they are hidden by this rule.
                            if (TextCol.Name.Contains("OS")) {
                                TextCol.Visible = true;
                            } else {
                                TextCol.Visible = false;
                            }
                        } else if (col.GetType() == typeof(DataGridViewLinkColumn))//操作列
                        {
                            // This is the same guaranteed cast as in the text branch, here for
                            // link columns. A column of any third type, such as an image or button
                            // column, falls through both branches and keeps its visibility from
                            // the previous view.
                            DataGridViewLinkColumn ChildCol = col as DataGridViewLinkColumn;
                            // Among link columns only those named with "child" stay visible as the
                            // row action links.
                            if (ChildCol.Name.Contains("child")) {
                                // A link column stays only when its name contains lower-case
                                // "child", and "Child" would not match. A plain link column
                                // without that text, for example colDepartLink, is hidden by this
                                // loop, while the transport and car views switch it on in their
                                // own lists.
                                ChildCol.Visible = true;
                            } else {
                                ChildCol.Visible = false;
                            }
                        }
                    }
                    // The grid's old filter map is emptied before a new one is assigned, so
                    // nothing from the previous view stays on it.
                    if (dataGridViewEx.ColNameDictionary != null) {
                        // The grid's map may be the ColNameDictionary field itself, handed over by
                        // a transport or car view. In that case it is the same object already
                        // emptied by the Clear near the top of this case. If the map came from
                        // GetColumnListForFilter, this call is what empties it before the
                        // reference below replaces it.
                        dataGridViewEx.ColNameDictionary.Clear();
                    }
                    // The true argument selects the receipt filter layout; the outsourcing cases
                    // pass false.
                    dataGridViewEx.ColNameDictionary = GetColumnListForFilter(true);

                    // This is the same clear-then-replace step for the column index groups. If the
                    // previous view handed FilterColIndexList to the grid directly, this list is
                    // that field, which FilterColIndexList.Clear() above has already emptied.
                    if (dataGridViewEx.AddorDelColumnIndexByDynamic != null) {
                        dataGridViewEx.AddorDelColumnIndexByDynamic.Clear();
                    }
                    // The column index groups have to match the filter map assigned above, so both
                    // are built with the same flag.
                    dataGridViewEx.AddorDelColumnIndexByDynamic = getAddorDelColumnIndexByDynamic(true);

                    // The state column matches neither name rule above and is switched on by hand.
                    colState.Visible = true;
                    // This runs after column visibility and both filter structures are set, so it
                    // sees this view's layout. The transport views call ShowTransJobQO_Filter at
                    // this point and the outsourcing views call ReSetColumnInFilter. The receipt
                    // views on the paired grid call none of the three.
                    ShowReceiptQO_Filter();
                    // Every case that works on the main grid calls ShowLabels before asking for
                    // data, and none of the paired-grid cases does. The paired-grid views still
                    // reach SetLabels after the switch.
                    ShowLabels();

                    // Without a current station nothing is loaded and the grid stays empty.
                    if (nowStation != null) {
                        // Loads the first page, along with the caller's order list.
                        ExecuteQO_LoadGrid(QueryType.shouUnEnd, nowStation.StationId, _bottomPageIndex, orderList);
                        // 四个统计数字的设置
                        ExecuteQO_Statistics(QueryType.shouUnEnd, nowStation.StationId);
                    }
                    break;
                }
                //发车
                case UCDynamicType.DepartCar: {
                    // ChangeCurrentView chooses the visible grid by name instead of setting both
                    // Visible flags here.
                    ChangeCurrentView(dataGridViewEx.Name);
                    //倒序
                    setInverted(true);
                    //默认到已到点查询
                    setDefauleQueryView();

                    // The link column header is set per view, because the car views reuse the same
                    // column for a different action.
                    colDepartLink.HeaderText = "命令监控";
                    // This case neither clears nor refills ColNameDictionary or
                    // FilterColIndexList, and it sets no Visible flags. The grid keeps the filter
                    // groups and columns left from the previous view unless one of the calls above
                    // changes them.
                    ShowLabels();

                    // The station check guards only the two data calls inside it. All of the
                    // layout work above runs whether or not a station is chosen.
                    if (nowStation != null) {
                        // The departure list is loaded with no page number and no order list,
                        // unlike the receipt views.
                        ExecuteCMD_LoadGrid(QueryType.NearlyDepart, nowStation.StationId, default(int?), null);
                        // The statistics call takes the same QueryType and station id as the
                        // loader. That pairing holds in every case of this switch, so changing a
                        // view's query type means changing both calls together.
                        ExecuteCMD_Statistics(QueryType.NearlyDepart, nowStation.StationId);
                    }
                    break;
                }
                // 委外查询
                case UCDynamicType.OneOutSourcing: {
                    //显示网格
                    dataGridViewEx.Visible = true;
                    dgvCommonPairQuery.Visible = false;

                    // The header and the frozen start column are set again here because every
                    // main-grid view shares colEndStation and colStartStation. The view that ran
                    // last may have left them otherwise.
                    colEndStation.HeaderText = "终点站";
                    colStartStation.Frozen = true;
                    //清空列名列号字典
                    ColNameDictionary.Clear();
                    FilterColIndexList.Clear();

                    // This is the same visibility pass as in the one-receipt view, but with a
                    // narrower name rule. Every plain text or link column is decided again on each
                    // visit, so only columns of other types keep their state from the previous
                    // view.
                    foreach (DataGridViewColumn col in dataGridViewEx.Columns) {
                        if (col.GetType() == typeof(DataGridViewTextBoxColumn))//文本列
                        {
                            DataGridViewTextBoxColumn TextCol = col as DataGridViewTextBoxColumn;
                            // This rule is narrower than the receipt view: only columns whose
                            // names contain "dgvClmnOS" are shown, which leaves out other names
                            // that contain "OS".
                            if (TextCol.Name.Contains("dgvClmnOS")) {
                                TextCol.Visible = true;
                            } else {
                                TextCol.Visible = false;
                            }
                        } else if (col.GetType() == typeof(DataGridViewLinkColumn))//操作列
                        {
                            DataGridViewLinkColumn ChildCol = col as DataGridViewLinkColumn;
                            if (ChildCol.Name.Contains("child")) {
                                ChildCol.Visible = true;
                            } else {
                                ChildCol.Visible = false;
                            }
                        }
                    }

                    // The receipt code column matches the name rule above, so it has to be hidden
                    // after the loop.
                    dgvClmnOSReceiptCode.Visible = false;

                    // One chained assignment sets all of these columns to visible; they have to
                    // stay after the loop or it would hide them again.
                    dgvClmnOS297Status.Visible = dgvClmnOS298TransportCount.Visible = dgvClmnOS299MonopolyCount.Visible =
                        dgvClmnOS300TransatlanticCount.Visible = dgvClmnOS301Lines.Visible = dgvClmnOS302LinesRemark.Visible =
                        colState.Visible = dgvClmnOS329TrainFrom.Visible = true;
                    // This clears the old filter map in the same way as the one-receipt view. The
                    // only difference between the two views' filter builder calls is the false
                    // flag below.
                    if (dataGridViewEx.ColNameDictionary != null) {
                        dataGridViewEx.ColNameDictionary.Clear();
                    }

                    // False selects the outsourcing filter layout, which matches the narrower
                    // column set shown above.
                    dataGridViewEx.ColNameDictionary = GetColumnListForFilter(false);

                    if (dataGridViewEx.AddorDelColumnIndexByDynamic != null) {
                        dataGridViewEx.AddorDelColumnIndexByDynamic.Clear();
                    }
                    // Built with the same false flag as the map above, so the index groups match
                    // the outsourcing filter layout and not the receipt one. Mixing the flags
                    // would pair receipt index groups with outsourcing names.
                    dataGridViewEx.AddorDelColumnIndexByDynamic = getAddorDelColumnIndexByDynamic(false);

                    // Runs after the filter map and index groups are in place, because it resets
                    // filter columns against them.
                    ReSetColumnInFilter();

                    ShowLabels();

                    if (nowStation != null) {
                        // This view is paged. _bottomPageIndex, which is always 1 at this point,
                        // goes to the outsourcing loader together with the caller's orderList,
                        // while the statistics call below gets neither.
                        ExecuteOS_LoadGrid(QueryType.shouOwnUnEnd, nowStation.StationId, _bottomPageIndex, orderList);
                        ExecuteOS_Statistics(QueryType.shouOwnUnEnd, nowStation.StationId);
                    }
                    break;
                }
                // 委外运输
                case UCDynamicType.OneTransportSourcing: {
                    // Unlike the outsourcing views, this case calls ChangeCurrentView instead of
                    // setting both grids' Visible flags. It never runs the name-based loop, so the
                    // chained list below is the only visibility this case sets.
                    ChangeCurrentView(dataGridViewEx.Name);

                    colEndStation.HeaderText = "终点站";
                    // The start column is frozen before the visible list is applied. The chained
                    // list below switches colStartStation on, so the frozen column is also one
                    // that is shown in this view.
                    colStartStation.Frozen = true;
                    //清空列名列号字典
                    ColNameDictionary.Clear();
                    FilterColIndexList.Clear();

                    // This view shows an explicit list of columns instead of filtering by name, so
                    // any column left on from the previous view stays visible unless
                    // ChangeCurrentView resets it.
                    colState.Visible = colEndStation.Visible = colStartStation.Visible = dgvClmnOS297Status.Visible =
                        dgvClmnTSDelRecord.Visible = dgvClmnOSID.Visible = dgvClmnJobBeginTime.Visible = dgvClmnCarNumber.Visible =
                        dgvClmnDrivers.Visible = dgvClmnOSStationId.Visible = dgvClmnOSStationName.Visible = dgvClmnOSCustomerId.Visible =
                        dgvClmnOSCustomerUnit.Visible = dgvClmnOSSignName.Visible = dgvClmnOSSendStation.Visible = dgvClmnOSEndStation.Visible =
                        dgvClmnOSCreator.Visible = dgvClmnTSAbnormalType.Visible = dgvClmnTaskCenter.Visible = dgvClmnTaskLinkManName.Visible =
                        dgvClmnVipCustomer.Visible = dgvClmnSpecialMark.Visible = dgvClmnLoadingMark.Visible = dgvClmnTSNote.Visible =
                        colDepartLink.Visible = true;

                    // These headers are set again on every visit, because the car views use the
                    // same columns with other headers.
                    dgvClmnTSAbnormalType.HeaderText = "异常类型";
                    // The other transport views write these same seven headers with the same text:
                    // the second transport view and the daily transport view. A wording change has
                    // to be made in all three cases, and also in the car views, which change the
                    // abnormal-type header.
                    dgvClmnTaskCenter.HeaderText = "任务好";
                    dgvClmnTaskLinkManName.HeaderText = "联系人";
                    dgvClmnVipCustomer.HeaderText = "重要客户";
                    dgvClmnSpecialMark.HeaderText = "调度备注";
                    dgvClmnLoadingMark.HeaderText = "装车描述";
                    dgvClmnTSNote.HeaderText = "备注";

                    // Each filter group is a list of column names and a separate array of column
                    // indexes. The dictionary keys are the group titles shown to the user.
                    List<string> ColNameDic = new List<string> {
                        dgvClmnTSDelRecord.Name, dgvClmnOS297Status.Name, dgvClmnOSID.Name, dgvClmnJobBeginTime.Name,
                        dgvClmnCarNumber.Name, dgvClmnDrivers.Name, dgvClmnOSStationId.Name
                    };
                    // Indexes are taken from the live columns, so reordering columns in the
                    // designer changes them without any edit here.
                    int[] DictionaryCon = new int[] {
                        dgvClmnTSDelRecord.Index, dgvClmnOSID.Index, dgvClmnJobBeginTime.Index,
                        dgvClmnCarNumber.Index, dgvClmnDrivers.Index, dgvClmnOSStationId.Index
                    };
                    // The second name group and its index array are two separate literals. Each
                    // group's names and indexes are therefore kept up by hand, and adding a column
                    // to one of them does not add it to the other.
                    List<string> ColNameDicttwo = new List<string> {
                        dgvClmnOSStationName.Name, dgvClmnOSCustomerId.Name, dgvClmnOSCustomerUnit.Name, dgvClmnOSSignName.Name,
                        dgvClmnOSSendStation.Name, dgvClmnOSEndStation.Name, dgvClmnOSCreator.Name
                    };
                    // Index is the column's position in the grid's Columns collection, not its
                    // DisplayIndex. For example, a column at collection position 12 adds 12 here
                    // even if the user has dragged it to the first display slot.
                    int[] DictionaryColIndexConwo = new int[] {
                        dgvClmnOSStationName.Index, dgvClmnOSCustomerId.Index, dgvClmnOSSendStation.Index, dgvClmnOSEndStation.Index
                    };
                    List<string> ColNameDicthree = new List<string> {
                        dgvClmnTSAbnormalType.Name, dgvClmnTaskCenter.Name, dgvClmnTaskLinkManName.Name, dgvClmnVipCustomer.Name,
                        dgvClmnSpecialMark.Name, dgvClmnLoadingMark.Name, dgvClmnTSNote.Name
                    };
                    // The third index array is built from the abnormal-type, task, contact,
                    // customer, mark and note columns, the same columns whose headers are set
                    // above. Their positions are read at this point, after the headers are
                    // written.
                    int[] DictionaryColIndexConthree = new int[] {
                        dgvClmnTSAbnormalType.Index, dgvClmnTaskCenter.Index, dgvClmnTaskLinkManName.Index, dgvClmnVipCustomer.Index,
                        dgvClmnSpecialMark.Index, dgvClmnLoadingMark.Index, dgvClmnTSNote.Index
                    };
                    // At this point the grid points either at the field dictionary, already
                    // emptied at the top of this case, or at a dictionary from
                    // GetColumnListForFilter built by a receipt or outsourcing view. Only in the
                    // second case does this call change anything.
                    if (dataGridViewEx.ColNameDictionary != null) {
                        dataGridViewEx.ColNameDictionary.Clear();
                    }
                    // Adding a key that is already present throws, so the clear at the top of this
                    // case has to run before these adds.
                    ColNameDictionary.Add("分拣查询", ColNameDic);
                    // The three keys are the group titles the filter UI shows. The second and
                    // daily transport views add the same three keys with the same name lists. The
                    // car views use a different set of titles: GPS查询 appears there too, but it
                    // maps to the abnormal-type group of columns.
                    ColNameDictionary.Add("GPS查询", ColNameDicttwo);
                    ColNameDictionary.Add("司机查询", ColNameDicthree);
                    // The grid keeps a reference to this field's dictionary, so the next
                    // ColNameDictionary.Clear() on the field also empties what the grid holds.
                    dataGridViewEx.ColNameDictionary = ColNameDictionary;
                    // The grid's current index list is cleared before FilterColIndexList is handed
                    // to it. If that list is FilterColIndexList itself, it was already emptied at
                    // the top of this case and is filled again just below.
                    if (dataGridViewEx.AddorDelColumnIndexByDynamic != null) {
                        dataGridViewEx.AddorDelColumnIndexByDynamic.Clear();
                    }
                    // Index groups are stored in list order; the grid reads them in that order
                    // next to the name groups.
                    FilterColIndexList.Add(DictionaryCon);
                    FilterColIndexList.Add(DictionaryColIndexConthree);
                    FilterColIndexList.Add(DictionaryColIndexConwo);
                    // Handing over FilterColIndexList by reference means the grid and this control
                    // share one list. The next view's FilterColIndexList.Clear() therefore empties
                    // the grid's index groups at the same moment.
                    dataGridViewEx.AddorDelColumnIndexByDynamic = FilterColIndexList;

                    // This is called after both filter structures are in the grid, at the same
                    // point as in the other two transport views. The receipt views call
                    // ShowReceiptQO_Filter here instead.
                    ShowTransJobQO_Filter();
                    ShowLabels();

                    if (nowStation != null) {
                        // Transport jobs load without a page number or order list.
                        ExecuteTransJob_LoadGrid(QueryType.TransJob, nowStation.StationId, default(int?), null);
                        // The second transport view uses these same two methods with
                        // QueryType.receiJob instead of TransJob. The query type alone decides
                        // which of the two transport lists is loaded, since the layout code for
                        // both is identical.
                        ExecuteTransJob_Statistics(QueryType.TransJob, nowStation.StationId);
                    }
                    break;
                }
                //查询作业计划
                case UCDynamicType.TakePlan: {
                    // The plan view uses the paired query grid, not the main grid.
                    ChangeCurrentView(dgvCommonPairQuery.Name);
                    //颠倒
                    setPlanInverted(true);
                    // Plan columns are rebound on every visit, because the delivery notice view
                    // binds the same columns to other properties.
                    colTakePlanCode.DataPropertyName = "Code"; //作业编号
                    // colTakePlanEntrust is bound only in this case. The delivery notice view
                    // shows the Entrust property through colTakePlanSendName instead, so Entrust
                    // appears in different columns in the two views.
                    colTakePlanEntrust.DataPropertyName = "Entrust"; //委托名称
                    colTakePlanReceivePrefecture.DataPropertyName = "ReceivePrefecture"; //交货地点
                    // For example, after the delivery notice view has run, colTakePlanSendName
                    // holds Entrust. Only this line puts it back on SendName, and the same holds
                    // for each shared plan column rebound below.
                    colTakePlanSendName.DataPropertyName = "SendName"; //发货人
                    colTakePlanSendUnit.DataPropertyName = "SendUnit"; //发货单位
                    colTakePlanReceiveName.DataPropertyName = "ReceiveName"; //收货人
                    colTakePlanReceiveUnit.DataPropertyName = "ReceiveUnit"; //收货人
                    colTakePlanBillingUnit.DataPropertyName = "BillingUnit"; //委托单位
                    colTakePlanSender.DataPropertyName = "Sender"; //制单人
                    colTakePlanContact.DataPropertyName = "Contact"; //联系人
                    colTakePlanNativeSupply.DataPropertyName = "NativeSupply"; //来源何处
                    colTakePlanRelatedTranslate.DataPropertyName = "RelatedTranslate"; //相关运输单据
                    colTakePlanNote.DataPropertyName = "Note"; //备注
                    colTakePlanSendPrefecture.DataPropertyName = "SendPrefecture"; //发货地区
                    colTakePlanTransCount.DataPropertyName = "TransCount"; // 运输数量
                    // All sixteen bindings in this case are set on every visit, so none of these
                    // plan columns carries a binding from an earlier view into the plan layout.
                    colTakePlanEndTranslateArea.DataPropertyName = "EndTranslateArea"; // 下达日期

                    // TakePlan sets no Visible flags and no filter groups, and it calls neither
                    // ShowLabels nor any filter setup method. The columns it shows and the filter
                    // map on the grid depend on setPlanInverted, ChangeCurrentView and earlier
                    // views.
                    if (nowStation != null) {
                        // The plan view is paged like the receipt views: page 1 and the caller's
                        // orderList go to the loader. The statistics call gets only the query type
                        // and the station.
                        ExecuteTakePlan_LoadGrid(QueryType.TakePlan, nowStation.StationId, _bottomPageIndex, orderList);
                        ExecuteTakePlan_Statistics(QueryType.TakePlan, nowStation.StationId);
                    }
                    break;
                }
                //车辆预接单
                case UCDynamicType.Car: {
                    // This is the car booking view. It uses the same grid switch as the transport
                    // views, and it is the only per-station case that combines the car filter
                    // groups with setDefauleQueryView.
                    ChangeCurrentView(dataGridViewEx.Name);
                    // The car booking view shares most columns with transport jobs but binds
                    // another set of filter groups.
                    colEndStation.HeaderText = "终点站";
                    // This freezes the start column as the other main-grid views do. A frozen
                    // column stays at the left when the row scrolls sideways across the long
                    // booking layout.
                    colStartStation.Frozen = true;
                    //清空列名列号字典
                    ColNameDictionary.Clear();
                    FilterColIndexList.Clear();

                    // A chained assignment is evaluated right to left, and each property receives
                    // the assigned true, so all twenty-five columns end visible. Only the
                    // abnormal-type header is changed in this case. The task, contact, customer,
                    // mark and note columns keep the headers they last had, for example those
                    // written by a transport view.
                    colState.Visible = colEndStation.Visible = colStartStation.Visible = colCarName.Visible =
                        dgvClmnCarNumberPlate.Visible = dgvClmnOSID.Visible = dgvClmnJobBeginTime.Visible = dgvClmnOSGoodsCodes.Visible =
                        dgvClmnOS330.Visible = dgvClmnSpecialName.Visible = dgvClmnOSStationName.Visible = dgvClmnOSCustomerId.Visible =
                        dgvClmnOSCustomerUnit.Visible = dgvClmnOSSignName.Visible = dgvClmnOSSendStation.Visible = dgvClmnOSEndStation.Visible =
                        dgvClmnOSCreator.Visible = dgvClmnTSAbnormalType.Visible = dgvClmnTaskCenter.Visible = dgvClmnTaskLinkManName.Visible =
                        dgvClmnVipCustomer.Visible = dgvClmnSpecialMark.Visible = dgvClmnLoadingMark.Visible = dgvClmnTSNote.Visible =
                        colDepartLink.Visible = true;

                    // The abnormal type column is headed "回单" in the car views. The transport
                    // views put their own header back on each visit.
                    dgvClmnTSAbnormalType.HeaderText = "回单";

                    // The group lists are new local objects on each visit. The lists stored in
                    // ColNameDictionary belong to this visit only, and clearing the dictionary
                    // later drops them without touching any other view's lists.
                    List<string> ColNameDicttwo = new List<string> {
                        colCarName.Name, dgvClmnCarNumberPlate.Name, dgvClmnOSID.Name, dgvClmnJobBeginTime.Name,
                        dgvClmnOSGoodsCodes.Name, dgvClmnOS330.Name, dgvClmnSpecialName.Name
                    };
                    int[] DictionaryColConwo = new int[] {
                        colCarName.Index, dgvClmnOSID.Index, dgvClmnJobBeginTime.Index,
                        dgvClmnOSGoodsCodes.Index, dgvClmnOS330.Index, dgvClmnSpecialName.Index
                    };
                    List<string> ColNameDicthree = new List<string> {
                        dgvClmnOSStationName.Name, dgvClmnOSCustomerId.Name, dgvClmnOSCustomerUnit.Name, dgvClmnOSSignName.Name,
                        dgvClmnOSSendStation.Name, dgvClmnOSEndStation.Name, dgvClmnOSCreator.Name
                    };
                    int[] GetListColIndexthree = new int[] {
                        dgvClmnOSStationName.Index, dgvClmnOSCustomerId.Index, dgvClmnOSSendStation.Index, dgvClmnOSEndStation.Index
                    };
                    List<string> ColNameDicfour = new List<string> {
                        dgvClmnTSAbnormalType.Name, dgvClmnTaskCenter.Name, dgvClmnTaskLinkManName.Name, dgvClmnVipCustomer.Name,
                        dgvClmnSpecialMark.Name, dgvClmnLoadingMark.Name, dgvClmnTSNote.Name
                    };
                    int[] GetListColIndexfour = new int[] {
                        dgvClmnTSAbnormalType.Index, dgvClmnTaskCenter.Index, dgvClmnTaskLinkManName.Index, dgvClmnVipCustomer.Index,
                        dgvClmnSpecialMark.Index, dgvClmnLoadingMark.Index, dgvClmnTSNote.Index
                    };

                    if (dataGridViewEx.ColNameDictionary != null) {
                        dataGridViewEx.ColNameDictionary.Clear();
                    }

                    // The keys are added in the order 货量查询, 商家查询, GPS查询, and the index arrays
                    // below are appended in that same order. Keys must differ within one
                    // dictionary, and these three do.
                    ColNameDictionary.Add("货量查询", ColNameDicttwo);
                    ColNameDictionary.Add("商家查询", ColNameDicthree);
                    ColNameDictionary.Add("GPS查询", ColNameDicfour);
                    dataGridViewEx.ColNameDictionary = ColNameDictionary;

                    if (dataGridViewEx.AddorDelColumnIndexByDynamic != null) {
                        dataGridViewEx.AddorDelColumnIndexByDynamic.Clear();
                    }
                    // The three index arrays are appended in the same order as the keys above, so
                    // the first array pairs with the first group title in FilterColIndexList's
                    // order.
                    FilterColIndexList.Add(DictionaryColConwo);
                    FilterColIndexList.Add(GetListColIndexthree);
                    FilterColIndexList.Add(GetListColIndexfour);
                    // The list is handed over by reference, as in the transport views. The Clear
                    // calls at the top of whichever view next reaches them empty this same list,
                    // on both sides.
                    dataGridViewEx.AddorDelColumnIndexByDynamic = FilterColIndexList;

                    // Switches to the default query view after the filter groups are set, the same
                    // as the departure view.
                    setDefauleQueryView();
                    ShowLabels();

                    if (nowStation != null) {
                        // Booking rows load without a page number or order list.
                        ExecuteCMD_LoadGrid(QueryType.CarAppointment, nowStation.StationId, default(int?), null);
                        // Booking and departure use the same CMD loader and statistics pair, with
                        // CarAppointment here and NearlyDepart in the departure case. Neither
                        // passes a page number or order list, so the caller's orderList is not
                        // used in either view.
                        ExecuteCMD_Statistics(QueryType.CarAppointment, nowStation.StationId);
                    }
                    break;
                }
                //二受
                case UCDynamicType.TwoOutSourcing: {
                    //显示网格
                    dataGridViewEx.Visible = true;
                    // This case shows the main grid by setting both Visible flags directly, as the
                    // outsourcing and receipt-by-date views do, instead of calling
                    // ChangeCurrentView.
                    dgvCommonPairQuery.Visible = false;

                    colEndStation.HeaderText = "终点站";
                    colStartStation.Frozen = true;
                    //清空列名和列号字典
                    ColNameDictionary.Clear();
                    FilterColIndexList.Clear();
                    // This loop differs from the other name-based loops only in its rule. For
                    // example, a plain text column named with "dgvClmnOS" but without "EOS" is
                    // hidden here, although the first outsourcing view shows it.
                    foreach (DataGridViewColumn col in dataGridViewEx.Columns) {
                        if (col.GetType() == typeof(DataGridViewTextBoxColumn))//文本列
                        {
                            DataGridViewTextBoxColumn TextCol = col as DataGridViewTextBoxColumn;
                            // In this view the name rule is "EOS", a smaller set than the
                            // one-receipt view.
                            if (TextCol.Name.Contains("EOS")) {
                                TextCol.Visible = true;
                            } else {
                                TextCol.Visible = false;
                            }
                        } else if (col.GetType() == typeof(DataGridViewLinkColumn))//操作列
                        {
                            DataGridViewLinkColumn ChildCol = col as DataGridViewLinkColumn;
                            if (ChildCol.Name.Contains("child")) {
                                ChildCol.Visible = true;
                            } else {
                                ChildCol.Visible = false;
                            }
                        }
                    }

                    dgvClmnOSReceiptCode.Visible = false;

                    // These eight columns are shown whatever the name rule says. None of their
                    // names contains "EOS", so if they are plain text columns the loop above has
                    // just hidden them, and only this line brings them back in this view.
                    dgvClmnOS297Status.Visible = dgvClmnOS298TransportCount.Visible = dgvClmnOS299MonopolyCount.Visible =
                        dgvClmnOS300TransatlanticCount.Visible = dgvClmnOS301Lines.Visible = dgvClmnOS302LinesRemark.Visible =
                        colState.Visible = dgvClmnOS329TrainFrom.Visible = true;

                    if (dataGridViewEx.ColNameDictionary != null) {
                        dataGridViewEx.ColNameDictionary.Clear();
                    }

                    dataGridViewEx.ColNameDictionary = GetColumnListForFilter(false);
                    if (dataGridViewEx.AddorDelColumnIndexByDynamic != null) {
                        dataGridViewEx.AddorDelColumnIndexByDynamic.Clear();
                    }
                    dataGridViewEx.AddorDelColumnIndexByDynamic = getAddorDelColumnIndexByDynamic(false);

                    // As in the first outsourcing view, this runs after the filter map and index
                    // groups built with false have been assigned to the grid.
                    ReSetColumnInFilter();

                    ShowLabels();

                    if (nowStation != null) {
                        // Same loader as the first outsourcing view; only the query type decides
                        // which rows come back.
                        ExecuteOS_LoadGrid(QueryType.receOwnUnArri, nowStation.StationId, _bottomPageIndex, orderList);
                        ExecuteOS_Statistics(QueryType.receOwnUnArri, nowStation.StationId);
                    }
                    break;
                }
                // 二委外运输
                case UCDynamicType.TwoTransportSourcing: {
                    // This case repeats the first transport view's setup line for line: the same
                    // column list, headers, filter titles and group order. A layout change in one
                    // transport view has to be copied here and into the daily transport view.
                    ChangeCurrentView(dataGridViewEx.Name);

                    colEndStation.HeaderText = "终点站";
                    colStartStation.Frozen = true;
                    //清空列名列号字典
                    ColNameDictionary.Clear();
                    FilterColIndexList.Clear();

                    // This is the same twenty-five-column list as the first transport view, and it
                    // is evaluated right to left like the other chained assignments, so each
                    // column receives true.
                    colState.Visible = colEndStation.Visible = colStartStation.Visible = dgvClmnOS297Status.Visible =
                        dgvClmnTSDelRecord.Visible = dgvClmnOSID.Visible = dgvClmnJobBeginTime.Visible = dgvClmnCarNumber.Visible =
                        dgvClmnDrivers.Visible = dgvClmnOSStationId.Visible = dgvClmnOSStationName.Visible = dgvClmnOSCustomerId.Visible =
                        dgvClmnOSCustomerUnit.Visible = dgvClmnOSSignName.Visible = dgvClmnOSSendStation.Visible = dgvClmnOSEndStation.Visible =
                        dgvClmnOSCreator.Visible = dgvClmnTSAbnormalType.Visible = dgvClmnTaskCenter.Visible = dgvClmnTaskLinkManName.Visible =
                        dgvClmnVipCustomer.Visible = dgvClmnSpecialMark.Visible = dgvClmnLoadingMark.Visible = dgvClmnTSNote.Visible =
                        colDepartLink.Visible = true;

                    dgvClmnTSAbnormalType.HeaderText = "异常类型";
                    dgvClmnTaskCenter.HeaderText = "任务好";
                    dgvClmnTaskLinkManName.HeaderText = "联系人";
                    dgvClmnVipCustomer.HeaderText = "重要客户";
                    dgvClmnSpecialMark.HeaderText = "调度备注";
                    dgvClmnLoadingMark.HeaderText = "装车描述";
                    dgvClmnTSNote.HeaderText = "备注";

                    List<string> ColNameDic = new List<string> {
                        dgvClmnTSDelRecord.Name, dgvClmnOS297Status.Name, dgvClmnOSID.Name, dgvClmnJobBeginTime.Name,
                        dgvClmnCarNumber.Name, dgvClmnDrivers.Name, dgvClmnOSStationId.Name
                    };
                    int[] DictionaryCon = new int[] {
                        dgvClmnTSDelRecord.Index, dgvClmnOSID.Index, dgvClmnJobBeginTime.Index,
                        dgvClmnCarNumber.Index, dgvClmnDrivers.Index, dgvClmnOSStationId.Index
                    };
                    List<string> ColNameDicttwo = new List<string> {
                        dgvClmnOSStationName.Name, dgvClmnOSCustomerId.Name, dgvClmnOSCustomerUnit.Name, dgvClmnOSSignName.Name,
                        dgvClmnOSSendStation.Name, dgvClmnOSEndStation.Name, dgvClmnOSCreator.Name
                    };
                    // This index array is built from the station, customer, send-station and
                    // end-station columns and is appended third, after the abnormal-type array,
                    // exactly as in the first transport view.
                    int[] DictionaryColIndexConone = new int[] {
                        dgvClmnOSStationName.Index, dgvClmnOSCustomerId.Index, dgvClmnOSSendStation.Index, dgvClmnOSEndStation.Index
                    };
                    List<string> ColNameDicthree = new List<string> {
                        dgvClmnTSAbnormalType.Name, dgvClmnTaskCenter.Name, dgvClmnTaskLinkManName.Name, dgvClmnVipCustomer.Name,
                        dgvClmnSpecialMark.Name, dgvClmnLoadingMark.Name, dgvClmnTSNote.Name
                    };
                    int[] DictionaryColConthree = new int[] {
                        dgvClmnTSAbnormalType.Index, dgvClmnTaskCenter.Index, dgvClmnTaskLinkManName.Index, dgvClmnVipCustomer.Index,
                        dgvClmnSpecialMark.Index, dgvClmnLoadingMark.Index, dgvClmnTSNote.Index
                    };
                    if (dataGridViewEx.ColNameDictionary != null) {
                        dataGridViewEx.ColNameDictionary.Clear();
                    }
                    ColNameDictionary.Add("分拣查询", ColNameDic);
                    ColNameDictionary.Add("GPS查询", ColNameDicttwo);
                    ColNameDictionary.Add("司机查询", ColNameDicthree);
                    dataGridViewEx.ColNameDictionary = ColNameDictionary;

                    if (dataGridViewEx.AddorDelColumnIndexByDynamic != null) {
                        dataGridViewEx.AddorDelColumnIndexByDynamic.Clear();
                    }
                    FilterColIndexList.Add(DictionaryCon);
                    FilterColIndexList.Add(DictionaryColConthree);
                    FilterColIndexList.Add(DictionaryColIndexConone);
                    dataGridViewEx.AddorDelColumnIndexByDynamic = FilterColIndexList;

                    ShowTransJobQO_Filter();

                    ShowLabels();

                    if (nowStation != null) {
                        // The second transport list loads without a page number or order list, so
                        // paging and the caller's ordering are not passed for either transport
                        // view.
                        ExecuteTransJob_LoadGrid(QueryType.receiJob, nowStation.StationId, default(int?), null);
                        ExecuteTransJob_Statistics(QueryType.receiJob, nowStation.StationId);
                    }
                    break;
                }
                //二受
                case UCDynamicType.TwoReceipt: {
                    // The receipt views on the paired grid set no filter groups; they only clear
                    // the lists left from the previous view.
                    ChangeCurrentView(dgvCommonPairQuery.Name);

                    //清空列名列号字典
                    ColNameDictionary.Clear();
                    FilterColIndexList.Clear();

                    // Only columns switched on here are made visible; whether the others are
                    // hidden depends on ChangeCurrentView.
                    hlReceiptCode.Visible = colReceiptEndStation.Visible = colPlaceOrigin.Visible = colReceiptMoveOrderId.Visible =
                        colReceiptReserve1.Visible = colReceiptDeliveryNum.Visible = colReceiptSendUnit.Visible = colHopeArriveTime.Visible =
                        colReceiptStateImage.Visible = colReceiptSendAddress.Visible = colReceiptSendName.Visible =
                        colReceiptRemark.Visible = true;

                    colReceiptEndStation.HeaderText = "终点站";
                    hlReceiptCode.DataPropertyName = "Code";
                    // The destination column is bound even though it is not in the visible list,
                    // so its data is ready if it is shown.
                    dgvClmnJobDestination.DataPropertyName = "Destination";
                    colPlaceOrigin.DataPropertyName = "PlaceOrigin";
                    colReceiptMoveOrderId.DataPropertyName = "MoveOrderId";
                    colReceiptReserve1.DataPropertyName = "Reserve1";
                    colReceiptDeliveryNum.DataPropertyName = "DeliveryNum";
                    colReceiptSendUnit.DataPropertyName = "SendUnit";
                    colHopeArriveTime.DataPropertyName = "HopeArriveTime";
                    colReceiveName.DataPropertyName = "ReceiveName";
                    colReceiptSendAddress.DataPropertyName = "SendAddress";
                    colReceiptSendName.DataPropertyName = "SendName";
                    colReceiveUnit.DataPropertyName = "ReceiveUnit";
                    dgvClmnDeliveryWay.DataPropertyName = "DeliveryWay";

                    if (nowStation != null) {
                        ExecuteQO_LoadGrid(QueryType.shouReceiptInputs, nowStation.StationId, _bottomPageIndex, orderList);
                        ExecuteQO_Statistics(QueryType.shouReceiptInputs, nowStation.StationId);
                    }
                    break;
                }
                //一受订单
                case UCDynamicType.OneTransfer: {
                    ChangeCurrentView(dgvCommonPairQuery.Name);

                    //清空列名列号字典
                    ColNameDictionary.Clear();
                    FilterColIndexList.Clear();

                    hlReceiptCode.Visible = colPlaceOrigin.Visible = colReceiptOrderId.Visible = colReceiptMoveOrderId.Visible =
                        colReceiptReserve1.Visible = colReceiptDeliveryNum.Visible = colReceiptSendUnit.Visible = colHopeArriveTime.Visible =
                        colReceiptStateImage.Visible = colReceiptSendAddress.Visible = colReceiptSendName.Visible =
                        colReceiptRemark.Visible = true;

                    hlReceiptCode.DataPropertyName = "Code";
                    colPlaceOrigin.DataPropertyName = "PlaceOrigin";
                    colReceiptOrderId.DataPropertyName = "OrderId";
                    colReceiptMoveOrderId.DataPropertyName = "MoveOrderId";
                    colReceiptReserve1.DataPropertyName = "Reserve1";
                    colReceiptDeliveryNum.DataPropertyName = "DeliveryNum";
                    colReceiptSendUnit.DataPropertyName = "SendUnit";
                    colHopeArriveTime.DataPropertyName = "HopeArriveTime";
                    colReceiveName.DataPropertyName = "ReceiveName";
                    colReceiptSendAddress.DataPropertyName = "SendAddress";
                    colReceiptSendName.DataPropertyName = "SendName";
                    colReceiveUnit.DataPropertyName = "ReceiveUnit";
                    dgvClmnDeliveryWay.DataPropertyName = "DeliveryWay";
                    if (nowStation != null) {
                        ExecuteQO_LoadGrid(QueryType.shouTransfer, nowStation.StationId, _bottomPageIndex, orderList);
                        ExecuteQO_Statistics(QueryType.shouTransfer, nowStation.StationId);
                    }
                    break;
                }
                //一到
                case UCDynamicType.OneArrive: {
                    ChangeCurrentView(dgvCommonPairQuery.Name);

                    //清空列名列号字典
                    ColNameDictionary.Clear();
                    FilterColIndexList.Clear();

                    hlReceiptCode.Visible = colPlaceOrigin.Visible = colReceiptOrderId.Visible = colReceiptMoveOrderId.Visible =
                        colReceiptReserve1.Visible = colReceiptDeliveryNum.Visible = colReceiptSendUnit.Visible = colHopeArriveTime.Visible =
                        colReceiptPatrolTime.Visible = colReceiptStateImage.Visible = colReceiptSendAddress.Visible =
                        colReceiptSendName.Visible = colReceiptRemark.Visible = true;

                    hlReceiptCode.DataPropertyName = "Code";
                    colPlaceOrigin.DataPropertyName = "PlaceOrigin";
                    colReceiptOrderId.DataPropertyName = "OrderId";
                    colReceiptMoveOrderId.DataPropertyName = "MoveOrderId";
                    colReceiptReserve1.DataPropertyName = "Reserve1";
                    colReceiptDeliveryNum.DataPropertyName = "DeliveryNum";
                    colReceiptSendUnit.DataPropertyName = "SendUnit";
                    colHopeArriveTime.DataPropertyName = "HopeArriveTime";
                    dgvClmnPatrolPlace.DataPropertyName = "PatrolPlace";
                    colReceiveName.DataPropertyName = "ReceiveName";
                    colReceiptSendAddress.DataPropertyName = "SendAddress";
                    colReceiptSendName.DataPropertyName = "SendName";
                    colReceiveUnit.DataPropertyName = "ReceiveUnit";
                    dgvClmnDeliveryWay.DataPropertyName = "DeliveryWay";
                    if (nowStation != null) {
                        ExecuteQO_LoadGrid(QueryType.shouArrive, nowStation.StationId, _bottomPageIndex, orderList);
                        ExecuteQO_Statistics(QueryType.shouArrive, nowStation.StationId);
                    }
                    break;
                }
                //二转
                case UCDynamicType.TwoTransfer: {
                    ChangeCurrentView(dgvCommonPairQuery.Name);

                    //清空列名列号字典
                    ColNameDictionary.Clear();
                    FilterColIndexList.Clear();

                    hlReceiptCode.Visible = colReceiptEndStation.Visible = colReceiptOrderId.Visible = colReceiptMoveOrderId.Visible =
                        colReceiptReserve1.Visible = colReceiptDeliveryNum.Visible = colReceiptSendUnit.Visible = colHopeArriveTime.Visible =
                        colReceiptTransferTime.Visible = colReceiptTransferStation.Visible = colReceiptSendAddress.Visible =
                        colReceiptSendName.Visible = true;

                    colReceiptTransferStation.HeaderText = "中转站";
                    colReceiptEndStation.HeaderText = "终点站";
                    // These three checks move the hoped arrival, transfer time and transfer
                    // station columns in front of the order id column. Each check only moves a
                    // column that currently sits after it.
                    if (colHopeArriveTime.DisplayIndex > colReceiptOrderId.DisplayIndex) {
                        colHopeArriveTime.DisplayIndex = colReceiptOrderId.DisplayIndex;
                    }
                    // Setting DisplayIndex pushes the columns after it one place to the right, so
                    // the order of these checks changes the final layout.
                    if (colReceiptTransferTime.DisplayIndex > colReceiptOrderId.DisplayIndex) {
                        colReceiptTransferTime.DisplayIndex = colReceiptOrderId.DisplayIndex;
                    }
                    if (colReceiptTransferStation.DisplayIndex > colReceiptOrderId.DisplayIndex) {
                        colReceiptTransferStation.DisplayIndex = colReceiptOrderId.DisplayIndex;
                    }
                    hlReceiptCode.DataPropertyName = "Code";
                    dgvClmnJobDestination.DataPropertyName = "Destination";
                    colHopeArriveTime.DataPropertyName = "HopeArriveTime";
                    colReceiptOrderId.DataPropertyName = "OrderId";
                    colReceiptTransferStation.DataPropertyName = "TransferStation";
                    colReceiptTransferTime.DataPropertyName = "TransferTime";
                    colReceiptMoveOrderId.DataPropertyName = "MoveOrderId";
                    colReceiptReserve1.DataPropertyName = "Reserve1";
                    colReceiptDeliveryNum.DataPropertyName = "DeliveryNum";
                    colReceiptSendUnit.DataPropertyName = "SendUnit";
                    colReceiptSendAddress.DataPropertyName = "SendAddress";
                    colReceiptSendName.DataPropertyName = "SendName";
                    if (nowStation != null) {
                        ExecuteQO_LoadGrid(QueryType.receTransfer, nowStation.StationId, _bottomPageIndex, orderList);
                        ExecuteQO_Statistics(QueryType.receTransfer, nowStation.StationId);
                    }
                    break;
                }
                //二到
                case UCDynamicType.TwoArrive: {
                    ChangeCurrentView(dgvCommonPairQuery.Name);

                    //清空列名列号字典
                    ColNameDictionary.Clear();
                    FilterColIndexList.Clear();

                    hlReceiptCode.Visible = colReceiptEndStation.Visible = colReceiptOrderId.Visible = colReceiptMoveOrderId.Visible =
                        colReceiptReserve1.Visible = colReceiptDeliveryNum.Visible = colReceiptSendUnit.Visible = colReceiptArriveStation.Visible =
                        colReceiptSendAddress.Visible = colReceiptSignName.Visible = colReceiptSendName.Visible =
                        colReceiptSignTime.Visible = true;

                    colReceiptEndStation.HeaderText = "终点站";
                    hlReceiptCode.DataPropertyName = "Code";
                    dgvClmnJobDestination.DataPropertyName = "Destination";
                    colReceiptOrderId.DataPropertyName = "OrderId";
                    colReceiptMoveOrderId.DataPropertyName = "MoveOrderId";
                    colReceiptReserve1.DataPropertyName = "Reserve1";
                    colReceiptDeliveryNum.DataPropertyName = "DeliveryNum";
                    colReceiptSendUnit.DataPropertyName = "SendUnit";
                    // The arrive station column is bound to the arrival time property.
                    colReceiptArriveStation.DataPropertyName = "ArriveTime";
                    colReceiptSendAddress.DataPropertyName = "SendAddress";
                    colReceiptSendName.DataPropertyName = "SendName";
                    colReceiptSignName.DataPropertyName = "SignName";
                    colReceiptSignTime.DataPropertyName = "SignTime";
                    if (nowStation != null) {
                        ExecuteQO_LoadGrid(QueryType.receArrive, nowStation.StationId, _bottomPageIndex, orderList);
                        ExecuteQO_Statistics(QueryType.receArrive, nowStation.StationId);
                    }
                    break;
                }
                //二取
                case UCDynamicType.TakeTheir: {
                    ChangeCurrentView(dgvCommonPairQuery.Name);

                    //清空列名列号字典
                    ColNameDictionary.Clear();
                    FilterColIndexList.Clear();

                    hlReceiptCode.Visible = colReceiptOrderId.Visible = colReceiptMoveOrderId.Visible = colReceiptReserve1.Visible =
                        colReceiptDeliveryNum.Visible = colReceiptSendUnit.Visible = colReceiptSendAddress.Visible = colReceiptSendName.Visible =
                        colReceiptSignName.Visible = colReceiptSignTime.Visible = colReceiptTakeTime.Visible = true;

                    hlReceiptCode.DataPropertyName = "Code";
                    colReceiptOrderId.DataPropertyName = "OrderId";
                    colReceiptMoveOrderId.DataPropertyName = "MoveOrderId";
                    colReceiptReserve1.DataPropertyName = "Reserve1";
                    colReceiptDeliveryNum.DataPropertyName = "DeliveryNum";
                    colReceiptSendUnit.DataPropertyName = "SendUnit";
                    colReceiptSendAddress.DataPropertyName = "SendAddress";
                    colReceiptSendName.DataPropertyName = "SendName";
                    colReceiptSignName.DataPropertyName = "SignName";
                    colReceiptSignTime.DataPropertyName = "SignTime";
                    colReceiptTakeTime.DataPropertyName = "TakeTime";
                    if (nowStation != null) {
                        ExecuteQO_LoadGrid(QueryType.receTake, nowStation.StationId, _bottomPageIndex, orderList);
                        ExecuteQO_Statistics(QueryType.receTake, nowStation.StationId);
                    }
                    break;
                }
                //以下为合并查
                //按日发货查单
                case UCDynamicType.ReceiptsForDate: {
                    //显示网格
                    dataGridViewEx.Visible = true;
                    // This repeats the one-receipt layout exactly, down to the "OS" name rule and
                    // the receipt filter flag. Only the loaders differ: they take the selected
                    // date and a range type.
                    dgvCommonPairQuery.Visible = false;

                    colEndStation.HeaderText = "终点站";
                    colStartStation.Frozen = true;
                    //清空列名列号字典
                    ColNameDictionary.Clear();
                    FilterColIndexList.Clear();

                    foreach (DataGridViewColumn col in dataGridViewEx.Columns) {
                        if (col.GetType() == typeof(DataGridViewTextBoxColumn))//文本列
                        {
                            DataGridViewTextBoxColumn TextCol = col as DataGridViewTextBoxColumn;
                            if (TextCol.Name.Contains("OS")) {
                                TextCol.Visible = true;
                            } else {
                                TextCol.Visible = false;
                            }
                        } else if (col.GetType() == typeof(DataGridViewLinkColumn))//操作列
                        {
                            DataGridViewLinkColumn ChildCol = col as DataGridViewLinkColumn;
                            if (ChildCol.Name.Contains("child")) {
                                ChildCol.Visible = true;
                            } else {
                                ChildCol.Visible = false;
                            }
                        }
                    }
                    if (dataGridViewEx.ColNameDictionary != null) {
                        dataGridViewEx.ColNameDictionary.Clear();
                    }
                    // The receipt filter layout is chosen with true, as in the one-receipt view. A
                    // day-level receipt query therefore offers the same filter groups as the
                    // per-station receipt list.
                    dataGridViewEx.ColNameDictionary = GetColumnListForFilter(true);

                    if (dataGridViewEx.AddorDelColumnIndexByDynamic != null) {
                        dataGridViewEx.AddorDelColumnIndexByDynamic.Clear();
                    }
                    dataGridViewEx.AddorDelColumnIndexByDynamic = getAddorDelColumnIndexByDynamic(true);

                    colState.Visible = true;
                    ShowReceiptQO_Filter();
                    ShowLabels();

                    //dtp时间
                    if (nowStation != null) {
                        // The selected date together with StatisticsTimeType.Day sets the range;
                        // the month and year views pass the same date with another range type.
                        ExecuteQO_LoadGridMerge(QueryType.shouMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Day, _bottomPageIndex, orderList);
                        // 四个统计数字的设置
                        ExecuteQO_StatisticsMerge(QueryType.shouMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Day);
                    } else {
                        // With no station chosen, the merged views still load, passing null as the
                        // station id. This is the difference from the per-station views, which
                        // skip both calls when nowStation is null.
                        ExecuteQO_LoadGridMerge(QueryType.shouMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Day, _bottomPageIndex, orderList);
                        ExecuteQO_StatisticsMerge(QueryType.shouMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Day);
                    }
                    break;
                }
                //发车
                case UCDynamicType.CarForDate: {
                    // This uses the same column list and filter groups as the car booking view,
                    // plus the departure link header and the default query view. The abnormal-type
                    // header is set before the visible list here and after it in the booking view,
                    // which gives the same result.
                    ChangeCurrentView(dataGridViewEx.Name);
                    colEndStation.HeaderText = "终点站";
                    colStartStation.Frozen = true;
                    //清空列名列号字典
                    ColNameDictionary.Clear();
                    FilterColIndexList.Clear();
                    dgvClmnTSAbnormalType.HeaderText = "回单";

                    colState.Visible = colEndStation.Visible = colStartStation.Visible = colCarName.Visible =
                        dgvClmnCarNumberPlate.Visible = dgvClmnOSID.Visible = dgvClmnJobBeginTime.Visible = dgvClmnOSGoodsCodes.Visible =
                        dgvClmnOS330.Visible = dgvClmnSpecialName.Visible = dgvClmnOSStationName.Visible = dgvClmnOSCustomerId.Visible =
                        dgvClmnOSCustomerUnit.Visible = dgvClmnOSSignName.Visible = dgvClmnOSSendStation.Visible = dgvClmnOSEndStation.Visible =
                        dgvClmnOSCreator.Visible = dgvClmnTSAbnormalType.Visible = dgvClmnTaskCenter.Visible = dgvClmnTaskLinkManName.Visible =
                        dgvClmnVipCustomer.Visible = dgvClmnSpecialMark.Visible = dgvClmnLoadingMark.Visible = dgvClmnTSNote.Visible =
                        colDepartLink.Visible = true;

                    List<string> ColNameDicttwo = new List<string> {
                        colCarName.Name, dgvClmnCarNumberPlate.Name, dgvClmnOSID.Name, dgvClmnJobBeginTime.Name,
                        dgvClmnOSGoodsCodes.Name, dgvClmnOS330.Name, dgvClmnSpecialName.Name
                    };
                    int[] DictionaryColConwo = new int[] {
                        colCarName.Index, dgvClmnOSID.Index, dgvClmnJobBeginTime.Index,
                        dgvClmnOSGoodsCodes.Index, dgvClmnOS330.Index, dgvClmnSpecialName.Index
                    };
                    List<string> ColNameDicthree = new List<string> {
                        dgvClmnOSStationName.Name, dgvClmnOSCustomerId.Name, dgvClmnOSCustomerUnit.Name, dgvClmnOSSignName.Name,
                        dgvClmnOSSendStation.Name, dgvClmnOSEndStation.Name, dgvClmnOSCreator.Name
                    };
                    int[] GetListColIndexthree = new int[] {
                        dgvClmnOSStationName.Index, dgvClmnOSCustomerId.Index, dgvClmnOSSendStation.Index, dgvClmnOSEndStation.Index
                    };
                    List<string> ColNameDicfour = new List<string> {
                        dgvClmnTSAbnormalType.Name, dgvClmnTaskCenter.Name, dgvClmnTaskLinkManName.Name, dgvClmnVipCustomer.Name,
                        dgvClmnSpecialMark.Name, dgvClmnLoadingMark.Name, dgvClmnTSNote.Name
                    };
                    int[] GetListColIndexfour = new int[] {
                        dgvClmnTSAbnormalType.Index, dgvClmnTaskCenter.Index, dgvClmnTaskLinkManName.Index, dgvClmnVipCustomer.Index,
                        dgvClmnSpecialMark.Index, dgvClmnLoadingMark.Index, dgvClmnTSNote.Index
                    };

                    if (dataGridViewEx.ColNameDictionary != null) {
                        dataGridViewEx.ColNameDictionary.Clear();
                    }
                    ColNameDictionary.Add("货量查询", ColNameDicttwo);
                    ColNameDictionary.Add("商家查询", ColNameDicthree);
                    ColNameDictionary.Add("GPS查询", ColNameDicfour);
                    dataGridViewEx.ColNameDictionary = ColNameDictionary;

                    if (dataGridViewEx.AddorDelColumnIndexByDynamic != null) {
                        dataGridViewEx.AddorDelColumnIndexByDynamic.Clear();
                    }
                    FilterColIndexList.Add(DictionaryColConwo);
                    FilterColIndexList.Add(GetListColIndexthree);
                    FilterColIndexList.Add(GetListColIndexfour);
                    dataGridViewEx.AddorDelColumnIndexByDynamic = FilterColIndexList;

                    // Only this case and the departure view set the departure link header. The
                    // booking view shows colDepartLink without setting it, so there the column
                    // keeps the header it last had.
                    colDepartLink.HeaderText = "命令监控";
                    //默认到已到点查询
                    setDefauleQueryView();
                    ShowLabels();

                    //dtp时间
                    if (nowStation != null) {
                        // Departure data for one day loads without paging; the month and year car
                        // views pass the page number and order list.
                        ExecuteCMD_LoadGridMerge(QueryType.CarMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Day, default(int?), null);
                        ExecuteCMD_StatisticsMerge(QueryType.CarMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Day);
                    } else {
                        // The else branch differs only in passing null for the station id. The
                        // date, the range type and the empty page and order arguments are the same
                        // as in the branch above.
                        ExecuteCMD_LoadGridMerge(QueryType.CarMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Day, default(int?), null);
                        ExecuteCMD_StatisticsMerge(QueryType.CarMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Day);
                    }
                    break;
                }
                //委外查询
                case UCDynamicType.OutSourcingForDate: {
                    //显示网格
                    dataGridViewEx.Visible = true;
                    // This copies the first outsourcing view's layout. The merged loaders below
                    // take the selected date and StatisticsTimeType.Day in place of the
                    // per-station query.
                    dgvCommonPairQuery.Visible = false;

                    colEndStation.HeaderText = "终点站";
                    colStartStation.Frozen = true;
                    //清空列名列号字典
                    ColNameDictionary.Clear();
                    FilterColIndexList.Clear();
                    foreach (DataGridViewColumn col in dataGridViewEx.Columns) {
                        if (col.GetType() == typeof(DataGridViewTextBoxColumn))//文本列
                        {
                            DataGridViewTextBoxColumn TextCol = col as DataGridViewTextBoxColumn;
                            if (TextCol.Name.Contains("dgvClmnOS")) {
                                TextCol.Visible = true;
                            } else {
                                TextCol.Visible = false;
                            }
                        } else if (col.GetType() == typeof(DataGridViewLinkColumn))//操作列
                        {
                            DataGridViewLinkColumn ChildCol = col as DataGridViewLinkColumn;
                            if (ChildCol.Name.Contains("child")) {
                                ChildCol.Visible = true;
                            } else {
                                ChildCol.Visible = false;
                            }
                        }
                    }

                    dgvClmnOSReceiptCode.Visible = false;

                    dgvClmnOS297Status.Visible = dgvClmnOS298TransportCount.Visible = dgvClmnOS299MonopolyCount.Visible =
                        dgvClmnOS300TransatlanticCount.Visible = dgvClmnOS301Lines.Visible = dgvClmnOS302LinesRemark.Visible =
                        colState.Visible = dgvClmnOS329TrainFrom.Visible = true;
                    if (dataGridViewEx.ColNameDictionary != null) {
                        dataGridViewEx.ColNameDictionary.Clear();
                    }

                    dataGridViewEx.ColNameDictionary = GetColumnListForFilter(false);

                    if (dataGridViewEx.AddorDelColumnIndexByDynamic != null) {
                        dataGridViewEx.AddorDelColumnIndexByDynamic.Clear();
                    }
                    dataGridViewEx.AddorDelColumnIndexByDynamic = getAddorDelColumnIndexByDynamic(false);

                    ReSetColumnInFilter();

                    ShowLabels();

                    //dtp时间
                    if (nowStation != null) {
                        // Unlike the daily departure and transport views, daily outsourcing
                        // results are paged. _bottomPageIndex and orderList are passed in both
                        // branches.
                        ExecuteOS_LoadGridMerge(QueryType.shouOwnMerDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Day, _bottomPageIndex, orderList);
                        ExecuteOS_StatisticsMerge(QueryType.shouOwnMerDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Day);
                    } else {
                        ExecuteOS_LoadGridMerge(QueryType.shouOwnMerDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Day, _bottomPageIndex, orderList);
                        ExecuteOS_StatisticsMerge(QueryType.shouOwnMerDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Day);
                    }
                    break;
                }
                // 委外运输
                case UCDynamicType.TransportForDate: {
                    // This repeats the first transport view's layout. Only the merged loaders with
                    // the selected date and the Day range below differ.
                    ChangeCurrentView(dataGridViewEx.Name);

                    colEndStation.HeaderText = "终点站";
                    colStartStation.Frozen = true;
                    //清空列名列号字典
                    ColNameDictionary.Clear();
                    FilterColIndexList.Clear();

                    colState.Visible = colEndStation.Visible = colStartStation.Visible = dgvClmnOS297Status.Visible =
                        dgvClmnTSDelRecord.Visible = dgvClmnOSID.Visible = dgvClmnJobBeginTime.Visible = dgvClmnCarNumber.Visible =
                        dgvClmnDrivers.Visible = dgvClmnOSStationId.Visible = dgvClmnOSStationName.Visible = dgvClmnOSCustomerId.Visible =
                        dgvClmnOSCustomerUnit.Visible = dgvClmnOSSignName.Visible = dgvClmnOSSendStation.Visible = dgvClmnOSEndStation.Visible =
                        dgvClmnOSCreator.Visible = dgvClmnTSAbnormalType.Visible = dgvClmnTaskCenter.Visible = dgvClmnTaskLinkManName.Visible =
                        dgvClmnVipCustomer.Visible = dgvClmnSpecialMark.Visible = dgvClmnLoadingMark.Visible = dgvClmnTSNote.Visible =
                        colDepartLink.Visible = true;

                    dgvClmnTSAbnormalType.HeaderText = "异常类型";
                    dgvClmnTaskCenter.HeaderText = "任务好";
                    dgvClmnTaskLinkManName.HeaderText = "联系人";
                    dgvClmnVipCustomer.HeaderText = "重要客户";
                    dgvClmnSpecialMark.HeaderText = "调度备注";
                    dgvClmnLoadingMark.HeaderText = "装车描述";
                    dgvClmnTSNote.HeaderText = "备注";

                    List<string> ColNameDic = new List<string> {
                        dgvClmnTSDelRecord.Name, dgvClmnOS297Status.Name, dgvClmnOSID.Name, dgvClmnJobBeginTime.Name,
                        dgvClmnCarNumber.Name, dgvClmnDrivers.Name, dgvClmnOSStationId.Name
                    };
                    int[] DictionaryCon = new int[] {
                        dgvClmnTSDelRecord.Index, dgvClmnOSID.Index, dgvClmnJobBeginTime.Index,
                        dgvClmnCarNumber.Index, dgvClmnDrivers.Index, dgvClmnOSStationId.Index
                    };
                    List<string> ColNameDicttwo = new List<string> {
                        dgvClmnOSStationName.Name, dgvClmnOSCustomerId.Name, dgvClmnOSCustomerUnit.Name, dgvClmnOSSignName.Name,
                        dgvClmnOSSendStation.Name, dgvClmnOSEndStation.Name, dgvClmnOSCreator.Name
                    };
                    int[] DictionaryColIndexConwo = new int[] {
                        dgvClmnOSStationName.Index, dgvClmnOSCustomerId.Index, dgvClmnOSSendStation.Index, dgvClmnOSEndStation.Index
                    };
                    List<string> ColNameDicthree = new List<string> {
                        dgvClmnTSAbnormalType.Name, dgvClmnTaskCenter.Name, dgvClmnTaskLinkManName.Name, dgvClmnVipCustomer.Name,
                        dgvClmnSpecialMark.Name, dgvClmnLoadingMark.Name, dgvClmnTSNote.Name
                    };
                    int[] DictionaryColIndexConthree = new int[] {
                        dgvClmnTSAbnormalType.Index, dgvClmnTaskCenter.Index, dgvClmnTaskLinkManName.Index, dgvClmnVipCustomer.Index,
                        dgvClmnSpecialMark.Index, dgvClmnLoadingMark.Index, dgvClmnTSNote.Index
                    };
                    if (dataGridViewEx.ColNameDictionary != null) {
                        dataGridViewEx.ColNameDictionary.Clear();
                    }
                    ColNameDictionary.Add("分拣查询", ColNameDic);
                    ColNameDictionary.Add("GPS查询", ColNameDicttwo);
                    ColNameDictionary.Add("司机查询", ColNameDicthree);
                    dataGridViewEx.ColNameDictionary = ColNameDictionary;
                    if (dataGridViewEx.AddorDelColumnIndexByDynamic != null) {
                        dataGridViewEx.AddorDelColumnIndexByDynamic.Clear();
                    }
                    FilterColIndexList.Add(DictionaryCon);
                    FilterColIndexList.Add(DictionaryColIndexConthree);
                    FilterColIndexList.Add(DictionaryColIndexConwo);
                    dataGridViewEx.AddorDelColumnIndexByDynamic = FilterColIndexList;

                    ShowTransJobQO_Filter();
                    ShowLabels();

                    //dtp时间
                    if (nowStation != null) {
                        // The daily transport view loads without paging, like the per-station
                        // transport view.
                        ExecuteTransJob_LoadGridMerge(QueryType.TransJobMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Day, default(int?), null);
                        ExecuteTransJob_StatisticsMerge(QueryType.TransJobMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Day);
                    } else {
                        // This is the null-station branch for the daily transport view. Like the
                        // station branch, it passes no page number and no order list.
                        ExecuteTransJob_LoadGridMerge(QueryType.TransJobMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Day, default(int?), null);
                        ExecuteTransJob_StatisticsMerge(QueryType.TransJobMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Day);
                    }
                    break;
                }
                //提货通知
                case UCDynamicType.TakeDelForDate: {
                    // The delivery notice view reuses the plan columns and binds them to different
                    // properties, so the column names no longer describe what they hold.
                    ChangeCurrentView(dgvCommonPairQuery.Name);
                    //颠倒
                    setPlanInverted(false);
                    // setPlanInverted(false) above is the counterpart to TakePlan's true. No other
                    // case calls it, so its last value stays until one of these two views runs.
                    // colTake_Send, colTake_BillID and colTake_Reserve1 are bound only in this
                    // view.
                    colTake_Send.DataPropertyName = "ReceiptCode"; //送货编号
                    colTake_BillID.DataPropertyName = "OrderId"; //到货通知单号
                    colTake_Reserve1.DataPropertyName = "Reserve1"; //出货单号
                    // From here on, each shared plan column is bound to a different property than
                    // in TakePlan. For example, colTakePlanSendName shows SendName in TakePlan but
                    // Entrust here, and colTakePlanSendUnit moves from SendUnit to SendName.
                    colTakePlanSendName.DataPropertyName = "Entrust"; //委托名称
                    colTakePlanSendUnit.DataPropertyName = "SendName"; //发货人
                    colTakePlanReceiveName.DataPropertyName = "SendUnit"; //发货单位
                    colTakePlanReceiveUnit.DataPropertyName = "SendPrefecture"; //发货地区
                    colTakePlanBillingUnit.DataPropertyName = "SendAddress"; //发货地址
                    colTakePlanSender.DataPropertyName = "ReceivePrefecture"; //收货地区
                    colTakePlanContact.DataPropertyName = "ReceiveUnit"; //收货单位
                    colTakePlanNativeSupply.DataPropertyName = "ReceiveName"; //收货人
                    colTakePlanRelatedTranslate.DataPropertyName = "ReceiveAddress"; //收货地址
                    colTakePlanNote.DataPropertyName = "ConsigneeUnit"; //客户单位
                    colTakePlanSendPrefecture.DataPropertyName = "ContactName"; //联系人
                    colTakePlanTransCount.DataPropertyName = "ContactAddress"; //联系地址
                    // Each of the two views binds all thirteen shared plan columns. Switching
                    // between them therefore leaves no binding from the other view on any of these
                    // columns.
                    colTakePlanEndTranslateArea.DataPropertyName = "Tel"; //联系电话

                    //dtp时间
                    if (nowStation != null) {
                        // The daily delivery notice list is paged, passing page 1 and the caller's
                        // orderList, like the plan view whose columns it reuses.
                        ExecuteTakeDel_LoadGridMerge(QueryType.TakeDelMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Day, _bottomPageIndex, orderList);
                        ExecuteTakeDel_StatisticsMerge(QueryType.TakeDelMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Day);
                    } else {
                        ExecuteTakeDel_LoadGridMerge(QueryType.TakeDelMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Day, _bottomPageIndex, orderList);
                        ExecuteTakeDel_StatisticsMerge(QueryType.TakeDelMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Day);
                    }
                    break;
                }
                //到货通知
                case UCDynamicType.ArriverDelForDate: {
                    // The arrival notice view rebinds existing main-grid columns to notice
                    // properties. A view visited later has to bind its own properties again to get
                    // its layout back.
                    ChangeCurrentView(dataGridViewEx.Name);
                    // The false argument puts back the order the departure view sets with true.
                    setInverted(false);
                    // The other main-grid cases set only the header text of colEndStation, so
                    // after this view it stays bound to Code in those cases too.
                    colEndStation.DataPropertyName = "Code"; //到货通知单号
                    dgvClmnEntrustName.DataPropertyName = "Entrust"; //委托客户名称
                    // dgvClmnOS297Status, dgvClmnOSID, dgvClmnJobBeginTime and several of the
                    // columns rebound below also appear in the transport and car visibility lists.
                    // Those cases set visibility and some headers but not DataPropertyName, so the
                    // bindings set here stay in place when those views run next.
                    dgvClmnOS297Status.DataPropertyName = "OrderId"; //制单号
                    dgvClmnBuyNum.DataPropertyName = "BuyNum"; //采购单号
                    dgvClmnOSID.DataPropertyName = "ConsigneeType"; //发货客户
                    dgvClmnJobBeginTime.DataPropertyName = "ConsigneeUnit"; //发货客户单位
                    dgvClmnOSGoodsCodes.DataPropertyName = "ContactName"; //收货客户
                    dgvClmnOSStationName.DataPropertyName = "ContactUnit"; //收货客户单位
                    dgvClmnOSCustomerUnit.DataPropertyName = "DeliveryStation"; //交货地
                    // dgvClmnOSSignName is bound to StatisticsTime here. The daily delivery notice
                    // view binds its arrival date column to the same property.
                    dgvClmnOSSignName.DataPropertyName = "StatisticsTime"; //到货日期
                    dgvClmnEstimateTime.DataPropertyName = "EstimateTime"; //提货时间
                    dgvClmnOSSendStation.DataPropertyName = "SupplierName"; //供应商名称
                    dgvClmnOSEndStation.DataPropertyName = "SupplierContact"; //供应商联系人
                    dgvClmnTSAbnormalType.DataPropertyName = "SupplierTel"; //供应商联系人电话
                    dgvClmnSpecialMark.DataPropertyName = "Address"; //供应商联系人地址
                    dgvClmnLoadingMark.DataPropertyName = "CarrierName"; //承运商名称
                    dgvClmnTSNote.DataPropertyName = "CarrierContact"; //承运商联系人
                    // This case rebinds columns but sets no Visible flags, clears no filter lists
                    // and builds no filter groups. The grid keeps the filter map and column set
                    // left by earlier views unless ChangeCurrentView or setInverted changes them.
                    ShowLabels();

                    //dtp时间
                    if (nowStation != null) {
                        // The daily arrival notice list loads without a page number or order list.
                        // The month and year arrival summaries do pass both.
                        ExecuteArriverDel_LoadGridMerge(QueryType.ArriverDelMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Day, default(int?), null);
                        ExecuteArriverDel_StatisticsMerge(QueryType.ArriverDelMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Day);
                    } else {
                        ExecuteArriverDel_LoadGridMerge(QueryType.ArriverDelMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Day, default(int?), null);
                        ExecuteArriverDel_StatisticsMerge(QueryType.ArriverDelMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Day);
                    }
                    break;
                }
                //发货通知
                case UCDynamicType.DeliveryForDate: {
                    // This view binds every visible column by hand, because the paired grid keeps
                    // the bindings from whichever view used it last.
                    ChangeCurrentView(dgvCommonPairQuery.Name);

                    // Seventeen columns are listed, including colReceiptEntrust, colReceiptTel and
                    // receive columns that the per-station receipt views never show. This case
                    // does not clear ColNameDictionary or FilterColIndexList, so the filter lists
                    // from the last view that filled them stay in place.
                    hlReceiptCode.Visible = colReceiptEntrust.Visible = colReceiptOrderId.Visible = colReceiptMoveOrderId.Visible =
                        colReceiptReserve1.Visible = colReceiptDeliveryNum.Visible = colReceiptSendUnit.Visible = colReceiptSendAddress.Visible =
                        colReceiptSendName.Visible = colReceiptTel.Visible = colReceiptReceiveUnit.Visible = colReceiptPlace.Visible =
                        colReceiptReceiveName.Visible = colReceiptReceiveTel.Visible = colReceiptArriveTime.Visible =
                        colReceiptEstimateTime.Visible = colReceiptPrice.Visible = true;

                    hlReceiptCode.DataPropertyName = "Code"; //提货通知单号
                    colReceiptEntrust.DataPropertyName = "Entrust"; //委托客户名称
                    colReceiptOrderId.DataPropertyName = "OrderId"; //制单号
                    colReceiptMoveOrderId.DataPropertyName = "MoveOrderId"; //送货单据号
                    colReceiptReserve1.DataPropertyName = "Reserve1"; //出货单号
                    colReceiptDeliveryNum.DataPropertyName = "DeliveryNum"; //送货通知单号
                    colReceiptSendUnit.DataPropertyName = "SendUnit"; //发货单位
                    colReceiptSendAddress.DataPropertyName = "SendAddress"; //发货地址
                    colReceiptSendName.DataPropertyName = "SendName"; //发货人
                    colReceiptTel.DataPropertyName = "Tel"; //发货人电话
                    colReceiptReceiveUnit.DataPropertyName = "ReceiveUnit"; //收货单位
                    colReceiptPlace.DataPropertyName = "Place"; //收货地点
                    colReceiptReceiveName.DataPropertyName = "ReceiveName"; //收货人
                    colReceiptReceiveTel.DataPropertyName = "ReceiveTel"; //收货人电话
                    // colReceiptArriveTime is bound to StatisticsTime rather than a property of
                    // its own name, and colReceiptEstimateTime to EstimateTime.
                    colReceiptArriveTime.DataPropertyName = "StatisticsTime"; //到货日期
                    colReceiptEstimateTime.DataPropertyName = "EstimateTime"; //发货时间
                    colReceiptPrice.DataPropertyName = "Price"; //单价(元)

                    //dtp时间
                    if (nowStation != null) {
                        // QueryType.DeliveryForDateMergeDate is also used by the month and year
                        // delivery summaries. Only the StatisticsTimeType argument tells the three
                        // apart.
                        ExecuteQO_LoadGridMerge(QueryType.DeliveryForDateMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Day, _bottomPageIndex, orderList);
                        ExecuteQO_StatisticsMerge(QueryType.DeliveryForDateMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Day);
                    } else {
                        ExecuteQO_LoadGridMerge(QueryType.DeliveryForDateMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Day, _bottomPageIndex, orderList);
                        ExecuteQO_StatisticsMerge(QueryType.DeliveryForDateMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Day);
                    }
                    break;
                }
                //以下为按月查询
                //按月发货查单
                case UCDynamicType.ReceiptsForMonth: {
                    // The month and year summaries share one set of merge columns on the paired
                    // grid. The first column's binding is set per view.
                    ChangeCurrentView(dgvCommonPairQuery.Name);

                    // hlMergeMonthDetail comes first in every month and year summary's visible
                    // list. colReceiptPlace, which the delivery notice view also uses, is borrowed
                    // here and bound to the same Place property.
                    hlMergeMonthDetail.Visible = colMergeMonthBillId.Visible = colMergeMonthSendAndReceiveName.Visible =
                        colMergeMonthSendAndReceiveUnit.Visible = dgvClmnMergeMMend1.Visible = dgvClmnMergeMMend2.Visible =
                        dgvClmnMergeMMend3.Visible = dgvClmnMergeMMend4.Visible = dgvClmnMergeMMend5.Visible =
                        dgvClmnMergeMMend6.Visible = colReceiptPlace.Visible = dgvClmnMergeMMend9.Visible = true;

                    // dgvClmnMergeMonthEntrustName is rebound in every summary case but is in none
                    // of their visible lists. Whether it shows depends on the state it was left in
                    // by other code.
                    dgvClmnMergeMonthEntrustName.DataPropertyName = "Code";
                    colMergeMonthBillId.DataPropertyName = "OrderId"; //制单号
                    colMergeMonthSendAndReceiveName.DataPropertyName = "SendDistribution";
                    colMergeMonthSendAndReceiveUnit.DataPropertyName = "ReceiveDistribution";
                    dgvClmnMergeMMend1.DataPropertyName = "Material"; //物料名
                    dgvClmnMergeMMend2.DataPropertyName = "Length"; //长
                    dgvClmnMergeMMend3.DataPropertyName = "Width"; //宽
                    dgvClmnMergeMMend4.DataPropertyName = "Height"; //高
                    dgvClmnMergeMMend5.DataPropertyName = "TheoryWeight"; //重量
                    dgvClmnMergeMMend6.DataPropertyName = "Qty"; //件数
                    colReceiptPlace.DataPropertyName = "Place";
                    dgvClmnMergeMMend9.DataPropertyName = "Customer"; //客户

                    if (nowStation != null) {
                        // Month summaries pass the current page and order list, so paging applies
                        // to them.
                        ExecuteQO_LoadGridMerge(QueryType.shouMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Month, _bottomPageIndex, orderList);
                        // 四个统计数字的设置
                        ExecuteQO_StatisticsMerge(QueryType.shouMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Month);
                    } else {
                        // All three receipt levels, day, month and year, pass
                        // QueryType.shouMergeDate. Here the statistics call also receives Month,
                        // so its range argument stays the same as the rows'.
                        ExecuteQO_LoadGridMerge(QueryType.shouMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Month, _bottomPageIndex, orderList);
                        ExecuteQO_StatisticsMerge(QueryType.shouMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Month);
                    }
                    break;
                }
                //发车
                case UCDynamicType.CarForMonth: {
                    ChangeCurrentView(dgvCommonPairQuery.Name);

                    // colMergeMonthStatisticsTime, colMergeMonthTotal, colMergeMonthCarCount and
                    // colMergeMonthCarState are made visible without a binding in this case. They
                    // show whatever DataPropertyName they already have.
                    hlMergeMonthDetail.Visible = colMergeMonthCarNumber.Visible = colMergeMonthBillId.Visible =
                        colMergeMonthStatisticsTime.Visible = colMergeMonthSendAndReceiveName.Visible = colMergeMonthSendAndReceiveUnit.Visible =
                        colMergeMonthTotal.Visible = colMergeMonthCarCount.Visible = colMergeMonthDriver.Visible =
                        colMergeMonthCarState.Visible = true;

                    // The car summary binds its first column to "code" written in lower case,
                    // unlike the other summaries.
                    dgvClmnMergeMonthEntrustName.DataPropertyName = "code"; //调度计划单号
                    colMergeMonthCarNumber.DataPropertyName = "CarNumber";
                    colMergeMonthBillId.DataPropertyName = "OrderId";
                    colMergeMonthSendAndReceiveName.DataPropertyName = "SendDistribution";
                    colMergeMonthSendAndReceiveUnit.DataPropertyName = "ReceiveDistribution";
                    // These bindings are set even though the columns are not in the visible list
                    // for this view.
                    colReceiveUnit.DataPropertyName = "ReceiveUnit";
                    dgvClmnDeliveryWay.DataPropertyName = "DeliveryWay";
                    colMergeMonthDriver.DataPropertyName = "Driver";

                    if (nowStation != null) {
                        // The month departure summary is paged, unlike the daily departure view,
                        // which passes no page number.
                        ExecuteCMD_LoadGridMerge(QueryType.CarMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Month, _bottomPageIndex, orderList);
                        ExecuteCMD_StatisticsMerge(QueryType.CarMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Month);
                    } else {
                        ExecuteCMD_LoadGridMerge(QueryType.CarMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Month, _bottomPageIndex, orderList);
                        ExecuteCMD_StatisticsMerge(QueryType.CarMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Month);
                    }
                    break;
                }
                //委外查询
                case UCDynamicType.OutSourcingForMonth: {
                    ChangeCurrentView(dgvCommonPairQuery.Name);

                    // The outsourcing and transport month summaries show the same eight columns
                    // with the same bindings. Only the loader pair tells them apart.
                    hlMergeMonthDetail.Visible = colMergeMonthBillId.Visible = colMergeMonthSendAndReceiveName.Visible =
                        colMergeMonthSendAndReceiveUnit.Visible = colReceiptTel.Visible = colMergeMonthOutSourcingUnit.Visible =
                        colMergeMonthTotal.Visible = colMergeMonthOutSourcingState.Visible = true;

                    dgvClmnMergeMonthEntrustName.DataPropertyName = "Code";
                    colMergeMonthBillId.DataPropertyName = "OrderId";
                    colMergeMonthSendAndReceiveName.DataPropertyName = "SendDistribution";
                    colMergeMonthSendAndReceiveUnit.DataPropertyName = "ReceiveDistribution";
                    colReceiptTel.DataPropertyName = "Tel";
                    colMergeMonthOutSourcingUnit.DataPropertyName = "OutSourcingUnit";
                    colReceiveUnit.DataPropertyName = "ReceiveUnit";
                    dgvClmnDeliveryWay.DataPropertyName = "DeliveryWay";
                    colMergeMonthOutSourcingState.DataPropertyName = "OutSourcingState";

                    if (nowStation != null) {
                        ExecuteOS_LoadGridMerge(QueryType.shouOwnMerDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Month, _bottomPageIndex, orderList);
                        ExecuteOS_StatisticsMerge(QueryType.shouOwnMerDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Month);
                    } else {
                        ExecuteOS_LoadGridMerge(QueryType.shouOwnMerDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Month, _bottomPageIndex, orderList);
                        ExecuteOS_StatisticsMerge(QueryType.shouOwnMerDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Month);
                    }
                    break;
                }
                // 委外运输
                case UCDynamicType.TransportForMonth: {
                    // This uses the same layout as the month outsourcing summary. The TransJob
                    // merge loaders with QueryType.TransJobMergeDate supply the rows instead.
                    ChangeCurrentView(dgvCommonPairQuery.Name);

                    hlMergeMonthDetail.Visible = colMergeMonthBillId.Visible = colMergeMonthSendAndReceiveName.Visible =
                        colMergeMonthSendAndReceiveUnit.Visible = colReceiptTel.Visible = colMergeMonthOutSourcingUnit.Visible =
                        colMergeMonthTotal.Visible = colMergeMonthOutSourcingState.Visible = true;

                    dgvClmnMergeMonthEntrustName.DataPropertyName = "Code";
                    colMergeMonthBillId.DataPropertyName = "OrderId";
                    colMergeMonthSendAndReceiveName.DataPropertyName = "SendDistribution";
                    colMergeMonthSendAndReceiveUnit.DataPropertyName = "ReceiveDistribution";
                    colReceiptTel.DataPropertyName = "Tel";
                    colMergeMonthOutSourcingUnit.DataPropertyName = "OutSourcingUnit";
                    colReceiveUnit.DataPropertyName = "ReceiveUnit";
                    dgvClmnDeliveryWay.DataPropertyName = "DeliveryWay";
                    colMergeMonthOutSourcingState.DataPropertyName = "OutSourcingState";

                    if (nowStation != null) {
                        ExecuteTransJob_LoadGridMerge(QueryType.TransJobMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Month, _bottomPageIndex, orderList);
                        ExecuteTransJob_StatisticsMerge(QueryType.TransJobMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Month);
                    } else {
                        ExecuteTransJob_LoadGridMerge(QueryType.TransJobMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Month, _bottomPageIndex, orderList);
                        ExecuteTransJob_StatisticsMerge(QueryType.TransJobMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Month);
                    }
                    break;
                }
                //提货通知
                case UCDynamicType.TakeDelForMonth: {
                    ChangeCurrentView(dgvCommonPairQuery.Name);

                    // The take-delivery summaries bind three of the numbered Take columns. The
                    // year version also shows colMergeMonthTake30 and colMergeMonthTake33, which
                    // neither summary binds.
                    hlMergeMonthDetail.Visible = colMergeMonthBillId.Visible = colMergeMonthSendAndReceiveName.Visible =
                        colMergeMonthSendAndReceiveUnit.Visible = colMergeMonthTake29.Visible = colMergeMonthTake31.Visible =
                        colMergeMonthTake34.Visible = true;

                    dgvClmnMergeMonthEntrustName.DataPropertyName = "Code";
                    colMergeMonthBillId.DataPropertyName = "OrderId";
                    colMergeMonthSendAndReceiveName.DataPropertyName = "SendDistribution";
                    colMergeMonthSendAndReceiveUnit.DataPropertyName = "ReceiveDistribution";
                    colMergeMonthTake29.DataPropertyName = "SendPrefecture"; //发货地区
                    colMergeMonthTake31.DataPropertyName = "ReceivePrefecture"; //收货地区
                    colMergeMonthTake34.DataPropertyName = "ReceiveAddress"; //收货地址

                    if (nowStation != null) {
                        ExecuteTakeDel_LoadGridMerge(QueryType.TakeDelMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Month, _bottomPageIndex, orderList);
                        ExecuteTakeDel_StatisticsMerge(QueryType.TakeDelMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Month);
                    } else {
                        ExecuteTakeDel_LoadGridMerge(QueryType.TakeDelMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Month, _bottomPageIndex, orderList);
                        ExecuteTakeDel_StatisticsMerge(QueryType.TakeDelMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Month);
                    }
                    break;
                }
                //到货通知
                case UCDynamicType.ArriverDelForMonth: {
                    ChangeCurrentView(dgvCommonPairQuery.Name);

                    // dgvClmnMergeMonthSumbill12 and dgvClmnMergeMonthSumbill16 are used only by
                    // the arrival summaries, month and year. Both times they are bound to
                    // SupplierName and CarrierName.
                    hlMergeMonthDetail.Visible = colMergeMonthBillId.Visible = colMergeMonthSendAndReceiveName.Visible =
                        colMergeMonthSendAndReceiveUnit.Visible = colReceiptTel.Visible = colMergeMonthOutSourcingUnit.Visible =
                        dgvClmnMergeMonthSumbill12.Visible = dgvClmnMergeMonthSumbill16.Visible = true;

                    dgvClmnMergeMonthEntrustName.DataPropertyName = "Code";
                    colMergeMonthBillId.DataPropertyName = "OrderId";
                    colMergeMonthSendAndReceiveName.DataPropertyName = "SendDistribution";
                    colMergeMonthSendAndReceiveUnit.DataPropertyName = "ReceiveDistribution";
                    colReceiptTel.DataPropertyName = "Tel";
                    colMergeMonthOutSourcingUnit.DataPropertyName = "OutSourcingUnit";
                    dgvClmnMergeMonthSumbill12.DataPropertyName = "SupplierName"; //供应商名称
                    dgvClmnMergeMonthSumbill16.DataPropertyName = "CarrierName"; //承运商名称

                    if (nowStation != null) {
                        ExecuteArriverDel_LoadGridMerge(QueryType.ArriverDelMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Month, _bottomPageIndex, orderList);
                        ExecuteArriverDel_StatisticsMerge(QueryType.ArriverDelMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Month);
                    } else {
                        ExecuteArriverDel_LoadGridMerge(QueryType.ArriverDelMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Month, _bottomPageIndex, orderList);
                        ExecuteArriverDel_StatisticsMerge(QueryType.ArriverDelMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Month);
                    }
                    break;
                }
                //发货通知
                case UCDynamicType.DeliveryForMonth: {
                    ChangeCurrentView(dgvCommonPairQuery.Name);

                    // The delivery summary borrows four receive columns from the daily delivery
                    // notice layout, with the same bindings, so those columns show the same
                    // properties in both views.
                    hlMergeMonthDetail.Visible = colMergeMonthBillId.Visible = colMergeMonthSendAndReceiveName.Visible =
                        colMergeMonthSendAndReceiveUnit.Visible = colReceiptTel.Visible = colReceiptReceiveUnit.Visible =
                        colReceiptPlace.Visible = colReceiptReceiveName.Visible = colReceiptReceiveTel.Visible = true;

                    dgvClmnMergeMonthEntrustName.DataPropertyName = "Code";
                    colMergeMonthBillId.DataPropertyName = "OrderId";
                    colMergeMonthSendAndReceiveName.DataPropertyName = "SendDistribution";
                    colMergeMonthSendAndReceiveUnit.DataPropertyName = "ReceiveDistribution";
                    colReceiptTel.DataPropertyName = "Tel"; //发货人电话
                    colReceiptReceiveUnit.DataPropertyName = "ReceiveUnit"; //收货单位
                    colReceiptPlace.DataPropertyName = "Place"; //收货地点
                    colReceiptReceiveName.DataPropertyName = "ReceiveName"; //收货人
                    colReceiptReceiveTel.DataPropertyName = "ReceiveTel"; //收货人电话

                    if (nowStation != null) {
                        // This uses the same query type as the daily delivery notice list, with
                        // Month as the range.
                        ExecuteQO_LoadGridMerge(QueryType.DeliveryForDateMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Month, _bottomPageIndex, orderList);
                        ExecuteQO_StatisticsMerge(QueryType.DeliveryForDateMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Month);
                    } else {
                        ExecuteQO_LoadGridMerge(QueryType.DeliveryForDateMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Month, _bottomPageIndex, orderList);
                        ExecuteQO_StatisticsMerge(QueryType.DeliveryForDateMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Month);
                    }
                    break;
                }
                //以下为按年查询
                //按年发货查单
                case UCDynamicType.ReceiptsForYear: {
                    // The column set is the same as the month receipt summary plus
                    // colMergeMonthStatisticsTime, whose header is set to 年份 below.
                    ChangeCurrentView(dgvCommonPairQuery.Name);

                    hlMergeMonthDetail.Visible = colMergeMonthBillId.Visible = colMergeMonthStatisticsTime.Visible =
                        colMergeMonthSendAndReceiveName.Visible = colMergeMonthSendAndReceiveUnit.Visible = dgvClmnMergeMMend1.Visible =
                        dgvClmnMergeMMend2.Visible = dgvClmnMergeMMend3.Visible = dgvClmnMergeMMend4.Visible =
                        dgvClmnMergeMMend5.Visible = dgvClmnMergeMMend6.Visible = colReceiptPlace.Visible =
                        dgvClmnMergeMMend9.Visible = true;

                    // Year summaries reuse the month column for the period and only change its
                    // header to "年份". The month views never set this header back.
                    colMergeMonthStatisticsTime.HeaderText = "年份";
                    dgvClmnMergeMonthEntrustName.DataPropertyName = "Code";
                    colMergeMonthBillId.DataPropertyName = "OrderId";
                    colMergeMonthSendAndReceiveName.DataPropertyName = "SendDistribution";
                    colMergeMonthSendAndReceiveUnit.DataPropertyName = "ReceiveDistribution";
                    dgvClmnMergeMMend1.DataPropertyName = "Material"; //物料名
                    dgvClmnMergeMMend2.DataPropertyName = "Length"; //长
                    dgvClmnMergeMMend3.DataPropertyName = "Width"; //宽
                    dgvClmnMergeMMend4.DataPropertyName = "Height"; //高
                    dgvClmnMergeMMend5.DataPropertyName = "TheoryWeight"; //重量
                    dgvClmnMergeMMend6.DataPropertyName = "Qty"; //件数
                    colReceiptPlace.DataPropertyName = "Place";
                    dgvClmnMergeMMend9.DataPropertyName = "Customer"; //客户

                    if (nowStation != null) {
                        ExecuteQO_LoadGridMerge(QueryType.shouMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Year, _bottomPageIndex, orderList);
                        ExecuteQO_StatisticsMerge(QueryType.shouMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Year);
                    } else {
                        ExecuteQO_LoadGridMerge(QueryType.shouMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Year, _bottomPageIndex, orderList);
                        ExecuteQO_StatisticsMerge(QueryType.shouMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Year);
                    }
                    break;
                }
                //发车
                case UCDynamicType.CarForYear: {
                    // This adds colMergeMonthCarLine to the month car column set. Like the month
                    // view, it binds neither that column nor the time, total, count and state
                    // columns.
                    ChangeCurrentView(dgvCommonPairQuery.Name);

                    hlMergeMonthDetail.Visible = colMergeMonthCarNumber.Visible = colMergeMonthCarLine.Visible =
                        colMergeMonthBillId.Visible = colMergeMonthStatisticsTime.Visible = colMergeMonthSendAndReceiveName.Visible =
                        colMergeMonthSendAndReceiveUnit.Visible = colMergeMonthTotal.Visible = colMergeMonthCarCount.Visible =
                        colMergeMonthDriver.Visible = colMergeMonthCarState.Visible = true;

                    colMergeMonthStatisticsTime.HeaderText = "年份";
                    dgvClmnMergeMonthEntrustName.DataPropertyName = "code"; //调度计划单号
                    colMergeMonthCarNumber.DataPropertyName = "CarNumber";
                    colMergeMonthBillId.DataPropertyName = "OrderId";
                    colMergeMonthSendAndReceiveName.DataPropertyName = "SendDistribution";
                    colMergeMonthSendAndReceiveUnit.DataPropertyName = "ReceiveDistribution";
                    colReceiveUnit.DataPropertyName = "ReceiveUnit";
                    dgvClmnDeliveryWay.DataPropertyName = "DeliveryWay";
                    colMergeMonthDriver.DataPropertyName = "Driver";

                    //年 
                    if (nowStation != null) {
                        ExecuteCMD_LoadGridMerge(QueryType.CarMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Year, _bottomPageIndex, orderList);
                        ExecuteCMD_StatisticsMerge(QueryType.CarMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Year);
                    } else {
                        ExecuteCMD_LoadGridMerge(QueryType.CarMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Year, _bottomPageIndex, orderList);
                        ExecuteCMD_StatisticsMerge(QueryType.CarMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Year);
                    }
                    break;
                }
                //委外查询
                case UCDynamicType.OutSourcingForYear: {
                    // This is identical to the month outsourcing summary except for the Year
                    // range. It neither shows colMergeMonthStatisticsTime nor sets the 年份 header.
                    ChangeCurrentView(dgvCommonPairQuery.Name);

                    hlMergeMonthDetail.Visible = colMergeMonthBillId.Visible = colMergeMonthSendAndReceiveName.Visible =
                        colMergeMonthSendAndReceiveUnit.Visible = colReceiptTel.Visible = colMergeMonthOutSourcingUnit.Visible =
                        colMergeMonthTotal.Visible = colMergeMonthOutSourcingState.Visible = true;

                    dgvClmnMergeMonthEntrustName.DataPropertyName = "Code";
                    colMergeMonthBillId.DataPropertyName = "OrderId";
                    colMergeMonthSendAndReceiveName.DataPropertyName = "SendDistribution";
                    colMergeMonthSendAndReceiveUnit.DataPropertyName = "ReceiveDistribution";
                    colReceiptTel.DataPropertyName = "Tel";
                    colMergeMonthOutSourcingUnit.DataPropertyName = "OutSourcingUnit";
                    colReceiveUnit.DataPropertyName = "ReceiveUnit";
                    dgvClmnDeliveryWay.DataPropertyName = "DeliveryWay";
                    colMergeMonthOutSourcingState.DataPropertyName = "OutSourcingState";

                    if (nowStation != null) {
                        ExecuteOS_LoadGridMerge(QueryType.shouOwnMerDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Year, _bottomPageIndex, orderList);
                        ExecuteOS_StatisticsMerge(QueryType.shouOwnMerDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Year);
                    } else {
                        ExecuteOS_LoadGridMerge(QueryType.shouOwnMerDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Year, _bottomPageIndex, orderList);
                        ExecuteOS_StatisticsMerge(QueryType.shouOwnMerDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Year);
                    }
                    break;
                }
                // 委外运输
                case UCDynamicType.TransportForYear: {
                    ChangeCurrentView(dgvCommonPairQuery.Name);

                    // Unlike its month counterpart, the year transport summary also shows
                    // colMergeMonthStatisticsTime, colMergeMonthTransCount and
                    // colMergeMonthTransState. The last two, colMergeMonthTotal and
                    // colMergeMonthOutSourcingUnit are visible but not bound in this case.
                    hlMergeMonthDetail.Visible = colMergeMonthBillId.Visible = colMergeMonthStatisticsTime.Visible =
                        colMergeMonthSendAndReceiveName.Visible = colMergeMonthSendAndReceiveUnit.Visible = colReceiptTel.Visible =
                        colMergeMonthOutSourcingUnit.Visible = colMergeMonthTotal.Visible = colMergeMonthTransCount.Visible =
                        colMergeMonthOutSourcingState.Visible = colMergeMonthTransState.Visible = true;

                    colMergeMonthStatisticsTime.HeaderText = "年份";
                    dgvClmnMergeMonthEntrustName.DataPropertyName = "Code";
                    colMergeMonthBillId.DataPropertyName = "OrderId";
                    colReceiptTel.DataPropertyName = "Tel";
                    colMergeMonthSendAndReceiveName.DataPropertyName = "SendDistribution";
                    colMergeMonthSendAndReceiveUnit.DataPropertyName = "ReceiveDistribution";
                    colReceiveUnit.DataPropertyName = "ReceiveUnit";
                    dgvClmnDeliveryWay.DataPropertyName = "DeliveryWay";
                    colMergeMonthOutSourcingState.DataPropertyName = "OutSourcingState";

                    if (nowStation != null) {
                        ExecuteTransJob_LoadGridMerge(QueryType.TransJobMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Year, _bottomPageIndex, orderList);
                        ExecuteTransJob_StatisticsMerge(QueryType.TransJobMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Year);
                    } else {
                        ExecuteTransJob_LoadGridMerge(QueryType.TransJobMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Year, _bottomPageIndex, orderList);
                        ExecuteTransJob_StatisticsMerge(QueryType.TransJobMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Year);
                    }
                    break;
                }
                //提货通知
                case UCDynamicType.TakeDelForYear: {
                    ChangeCurrentView(dgvCommonPairQuery.Name);

                    // This shows the month take-delivery columns plus the time column and
                    // colMergeMonthTake30 and colMergeMonthTake33. Only the same three Take
                    // columns as in the month view get bindings.
                    hlMergeMonthDetail.Visible = colMergeMonthBillId.Visible = colMergeMonthStatisticsTime.Visible =
                        colMergeMonthSendAndReceiveName.Visible = colMergeMonthSendAndReceiveUnit.Visible = colMergeMonthTake29.Visible =
                        colMergeMonthTake30.Visible = colMergeMonthTake31.Visible = colMergeMonthTake34.Visible =
                        colMergeMonthTake33.Visible = true;

                    colMergeMonthStatisticsTime.HeaderText = "年份";
                    dgvClmnMergeMonthEntrustName.DataPropertyName = "Code";
                    colMergeMonthBillId.DataPropertyName = "OrderId";
                    colMergeMonthSendAndReceiveName.DataPropertyName = "SendDistribution";
                    colMergeMonthSendAndReceiveUnit.DataPropertyName = "ReceiveDistribution";
                    colMergeMonthTake29.DataPropertyName = "SendPrefecture"; //发货地区
                    colMergeMonthTake31.DataPropertyName = "ReceivePrefecture"; //收货地区
                    colMergeMonthTake34.DataPropertyName = "ReceiveAddress"; //收货地址

                    //年 
                    if (nowStation != null) {
                        ExecuteTakeDel_LoadGridMerge(QueryType.TakeDelMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Year, _bottomPageIndex, orderList);
                        ExecuteTakeDel_StatisticsMerge(QueryType.TakeDelMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Year);
                    } else {
                        ExecuteTakeDel_LoadGridMerge(QueryType.TakeDelMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Year, _bottomPageIndex, orderList);
                        ExecuteTakeDel_StatisticsMerge(QueryType.TakeDelMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Year);
                    }
                    break;
                }
                //到货通知
                case UCDynamicType.ArriverDelForYear: {
                    ChangeCurrentView(dgvCommonPairQuery.Name);

                    // The columns and bindings are the same as in the month arrival summary, with
                    // colMergeMonthStatisticsTime added and its header set for the year.
                    hlMergeMonthDetail.Visible = colMergeMonthBillId.Visible = colMergeMonthStatisticsTime.Visible =
                        colMergeMonthSendAndReceiveName.Visible = colMergeMonthSendAndReceiveUnit.Visible = colReceiptTel.Visible =
                        colMergeMonthOutSourcingUnit.Visible = dgvClmnMergeMonthSumbill12.Visible =
                        dgvClmnMergeMonthSumbill16.Visible = true;

                    colMergeMonthStatisticsTime.HeaderText = "年份";
                    dgvClmnMergeMonthEntrustName.DataPropertyName = "Code";
                    colMergeMonthBillId.DataPropertyName = "OrderId";
                    colMergeMonthSendAndReceiveName.DataPropertyName = "SendDistribution";
                    colMergeMonthSendAndReceiveUnit.DataPropertyName = "ReceiveDistribution";
                    colReceiptTel.DataPropertyName = "Tel";
                    colMergeMonthOutSourcingUnit.DataPropertyName = "OutSourcingUnit";
                    dgvClmnMergeMonthSumbill12.DataPropertyName = "SupplierName"; //供应商名称
                    dgvClmnMergeMonthSumbill16.DataPropertyName = "CarrierName"; //承运商名称

                    //年 
                    if (nowStation != null) {
                        ExecuteArriverDel_LoadGridMerge(QueryType.ArriverDelMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Year, _bottomPageIndex, orderList);
                        ExecuteArriverDel_StatisticsMerge(QueryType.ArriverDelMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Year);
                    } else {
                        ExecuteArriverDel_LoadGridMerge(QueryType.ArriverDelMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Year, _bottomPageIndex, orderList);
                        ExecuteArriverDel_StatisticsMerge(QueryType.ArriverDelMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Year);
                    }
                    break;
                }
                //发货通知
                case UCDynamicType.DeliveryForYear: {
                    ChangeCurrentView(dgvCommonPairQuery.Name);

                    // The columns and bindings are the same as in the month delivery summary, with
                    // colMergeMonthStatisticsTime added and headed 年份.
                    hlMergeMonthDetail.Visible = colMergeMonthBillId.Visible = colMergeMonthStatisticsTime.Visible =
                        colMergeMonthSendAndReceiveName.Visible = colMergeMonthSendAndReceiveUnit.Visible = colReceiptTel.Visible =
                        colReceiptReceiveUnit.Visible = colReceiptPlace.Visible = colReceiptReceiveName.Visible =
                        colReceiptReceiveTel.Visible = true;

                    colMergeMonthStatisticsTime.HeaderText = "年份";
                    dgvClmnMergeMonthEntrustName.DataPropertyName = "Code";
                    colMergeMonthBillId.DataPropertyName = "OrderId";
                    colMergeMonthSendAndReceiveName.DataPropertyName = "SendDistribution";
                    colMergeMonthSendAndReceiveUnit.DataPropertyName = "ReceiveDistribution";
                    colReceiptTel.DataPropertyName = "Tel"; //发货人电话
                    colReceiptReceiveUnit.DataPropertyName = "ReceiveUnit"; //收货单位
                    colReceiptPlace.DataPropertyName = "Place"; //收货地点
                    colReceiptReceiveName.DataPropertyName = "ReceiveName"; //收货人
                    colReceiptReceiveTel.DataPropertyName = "ReceiveTel"; //收货人电话

                    if (nowStation != null) {
                        // This is the last case. Like the other summaries, it passes the page
                        // index and order list, and its statistics call gets the same Year range
                        // as the rows.
                        ExecuteQO_LoadGridMerge(QueryType.DeliveryForDateMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Year, _bottomPageIndex, orderList);
                        ExecuteQO_StatisticsMerge(QueryType.DeliveryForDateMergeDate, nowStation.StationId, ctrlSelectDate.SelectDate, StatisticsTimeType.Year);
                    } else {
                        ExecuteQO_LoadGridMerge(QueryType.DeliveryForDateMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Year, _bottomPageIndex, orderList);
                        ExecuteQO_StatisticsMerge(QueryType.DeliveryForDateMergeDate, null, ctrlSelectDate.SelectDate, StatisticsTimeType.Year);
                    }
                    break;
                }
                // Any other view type changes no grid, but the labels are still refreshed below.
                default:
                    break;
            }
            // Runs after every case so the labels reflect the totals the loaders just fetched.
            SetLabels();
        }
        #endregion
    }
}
