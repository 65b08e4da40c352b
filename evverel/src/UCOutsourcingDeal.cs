/*
 * Shows pickup handover records for the dispatch stations in a read-only grid, lets the user
 * filter them by text, and starts the accept and refusal actions for a clicked row. getList
 * requests the records, stores them in list_allData and passes them to doSearch, which filters and
 * binds them. dgvData_DataBindingComplete then fills the row number, barcode, weight, sender and
 * status columns from hidden bound columns. Clicking an accept or confirm link locks the record
 * through OperateLocker and keeps the lock id in str_balanceNoteId. The code then either prompts
 * for a refusal or loads the handover notes into ConsignmentNoteForm; UnLockNote releases the lock
 * afterwards, and a confirmed result calls getList again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using galdalor.Client.BLL.Operate;
using galdalor.Client.BLL;
using galdalor.Client.Model;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    /// <summary> 交接处理 </summary>
    public partial class UCOutsourcingDeal : UCContentControl
    {
        /// <summary> 当前滚动行 </summary>
        private int int_visibleOld;
        /// <summary> 当前选中行 </summary>
        private int int_selectedRowOld;
        /// <summary>
        /// 存储解锁锁定编号
        /// </summary>
        private string str_balanceNoteId;
        /// <summary> 保存所有数据 </summary>
        private List<PickUpReconsignmentDTO> list_allData;
        #region 窗体加载
        /// <summary>
        /// 网点配送交接处理 构造函数
        /// </summary>
        public UCOutsourcingDeal()
        {
            // InitializeComponent has to run first: every statement below uses the grid, columns
            // and text box that it creates.
            InitializeComponent();
            // Starts with no lock held, so UnLockNote does nothing until a lock callback stores an
            // id here.
            this.str_balanceNoteId = string.Empty;
            //设置控件样式
            SetControlStyle.SetCommonDataGridViewStyle2014(dgvData);
            // These colour and font settings come after the shared SetCommonDataGridViewStyle2014
            // call, so they win over anything that call sets on the same properties.
            this.dgvData.ColumnHeaderColor = Color.FromArgb(235, 240, 244);
            this.dgvData.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
            this.dgvData.GridViewLineColor = Color.FromArgb(180, 180, 181);
            this.txtSearch.BorderColor = Color.FromArgb(206, 206, 206);
            this.dgvData.DefaultCellStyle.Font = FontManager.GetDefineFont(12);
            txtSearch.WaterMarkForeColor = ColorManager.WaterMarkForeColor;

            // The chained assignment gives the handle-state text the same blue whether or not the
            // row is selected. It is set on the cell template, so it applies to cells created
            // later when rows are bound.
            this.handleState.CellTemplate.Style.ForeColor =
                this.handleState.CellTemplate.Style.SelectionForeColor = Color.FromArgb(6, 103, 183);
            // Both link columns get the same statistics/operate font colour through one chained
            // assignment on their cell templates.
            this.transportReconsignmentNoteId.CellTemplate.Style.ForeColor =
                this.confirm.CellTemplate.Style.ForeColor = ColorManager.Common_StatisticsAndOperateFontColor;
            // A DataGridViewImageColumn shows its Image when a cell has no value. A blank 1x1
            // bitmap keeps rows without a barcode number from showing the default missing-image
            // glyph.
            this.barCode.Image = new Bitmap(1, 1);

            // Binds the visible and hidden columns to DTO properties whose names come from
            // qJeFDQoJ309. Columns not bound here (NO, isCombineTransport, weightAndPackage,
            // sender, barCode, handleState and the two link columns) are filled in
            // dgvData_DataBindingComplete from these bound values.
            consignmentNOteNumber.DataPropertyName = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(705114);
            distributeStationName.DataPropertyName = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(705160);
            transportState.DataPropertyName = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(705182);
            transportWarningTime.DataPropertyName = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(705208);
            transportSiteName.DataPropertyName = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(705238);
            receiveGoodsSite.DataPropertyName = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(705264);
            receiveGoodsPerson.DataPropertyName = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(705290);
            // The hidden columns from here down hold raw DTO values that only the binding-complete
            // handler reads to build the displayed cells and status texts.
            barCodeNumber.DataPropertyName = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(705316);
            distributeReconsignmentState.DataPropertyName = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(705348);
            transportReconsignmentState.DataPropertyName = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(705406);
            transferInfo.DataPropertyName = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(705466);
            transportAcceptInfo.DataPropertyName = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(705494);
            secondAllocatedInfo.DataPropertyName = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(705550);
            distributeAcceptInfo.DataPropertyName = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(705608);
            transportConsignmentState.DataPropertyName = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(705652);
            consignmentState.DataPropertyName = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(705706);
            totalWeight.DataPropertyName = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(705762);
            totalQuantity.DataPropertyName = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(705806);
            packageName.DataPropertyName = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(705844);
            senderStationName.DataPropertyName = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(705886);
            senderCompanyName.DataPropertyName = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(705926);
            transportStationName.DataPropertyName = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(705966);

            // The binding-complete handler runs after every DataSource assignment, including the
            // empty lists set in getList, so it has to cope with zero rows.
            this.dgvData.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(dgvData_DataBindingComplete);
            this.dgvData.CellContentClick += new DataGridViewCellEventHandler(dgv_CellContentClick);
            // RefreshData detaches and reattaches this same handler around clearing the text.
            this.txtSearch.TextChanged += new EventHandler(txtSearch_TextChanged);
        }
        /// <summary>
        /// 重新加载数据
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void UcDesignDealInfo_Load(object a, System.EventArgs b)
        {
            // Load and RefreshData follow the same path: clear the search text without filtering,
            // then request fresh data.
            this.RefreshData();
        }
        /// <summary>
        /// 搜索按钮事件
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void txtSearch_TextChanged(object a, System.EventArgs b)
        {
            // Each keystroke filters the cached list again on the client side; no server request
            // is made here.
            this.doSearch();
        }
        /// <summary>
        /// 数据绑定完成事件
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void dgvData_DataBindingComplete(object a, DataGridViewBindingCompleteEventArgs b)
        {
            // Rebuilds the display-only cells of every row after each bind. These cells are
            // unbound, so rebinding loses them and they must be recomputed every time.
            foreach (DataGridViewRow dgvr in this.dgvData.Rows)
            {
                // Row numbers are 1-based positions in the current filtered view, not in
                // list_allData; for example, the third visible row shows 3.
                dgvr.Cells[this.NO.Name].Value = dgvr.Index + 1;
                if (dgvr.Cells[this.barCodeNumber.Name].Value != null)
                {
                    // The barcode number is wrapped in asterisks before it is drawn, so a value of
                    // 123 is passed as "*123*". Rows with a null number keep the blank column
                    // image.
                    dgvr.Cells[this.barCode.Name].Value =
                        DrawManager.GetLogisticsLabel(string.Format("*{0}*", dgvr.Cells[this.barCodeNumber.Name].Value), 0, false);
                }
                if (dgvr.Cells[this.transferInfo.Name].Value != null)
                {
                    // A non-null transferInfo is the only test for showing the combined-transport
                    // icon; its content is not inspected.
                    dgvr.Cells[this.isCombineTransport.Name].Value =
                        galdalor.Client.PublicResource.Properties.Resources.ico_combineTransport;
                }
                // Produces text such as "12.5KG/3box" from weight 12.5, quantity 3 and package
                // name "box". A null part becomes an empty string, for example "KG/" when all
                // three are null.
                dgvr.Cells[this.weightAndPackage.Name].Value =
                    string.Format("{0}KG/{1}{2}", dgvr.Cells[this.totalWeight.Name].Value,
                    dgvr.Cells[this.totalQuantity.Name].Value, dgvr.Cells[this.packageName.Name].Value);
                // Gives "station(company)", for example "StationA(CompanyB)". If both values are
                // null the cell shows "()".
                dgvr.Cells[this.sender.Name].Value =
                    string.Format("{0}({1})", dgvr.Cells[this.senderStationName.Name].Value, dgvr.Cells[this.senderCompanyName.Name].Value);
                if (dgvr.Cells[this.transportStationName.Name].Value != null)
                {
                    // A row with a transport station name skips all the state checks below and
                    // always gets this fixed trio of texts, drawn in the ordinary grid fore colour
                    // instead of the template blue.
                    dgvr.Cells[this.handleState.Name].Value = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(706064);
                    dgvr.Cells[this.transportReconsignmentNoteId.Name].Value = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(706082);
                    dgvr.Cells[this.confirm.Name].Value = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(706090);
                    dgvr.Cells[this.handleState.Name].Style.ForeColor =
                        dgvr.Cells[this.handleState.Name].Style.SelectionForeColor = ColorManager.DataGridView_ForeColor;
                }
                else
                {
                    object objConsignmentState = dgvr.Cells[this.consignmentState.Name].Value;
                    object objTransportConsignmentState = dgvr.Cells[this.transportConsignmentState.Name].Value;
                    object objTransportState = dgvr.Cells[this.transportReconsignmentState.Name].Value;
                    object objDistributeState = dgvr.Cells[this.distributeReconsignmentState.Name].Value;

                    // The state checks compare enum numbers turned into strings with the cell
                    // objects through string.Equals. A match needs the cell to hold a string with
                    // the same digits; an int or a null cell never matches. The branches are tried
                    // in order, and the first three end the row with continue.
                    if ((((int)(StateEnum.ConsignmentState.SecondAllocation)).ToString().Equals(objConsignmentState)
                        || ((int)(StateEnum.ConsignmentState.SecondAllocated)).ToString().Equals(objConsignmentState)
                        || ((int)(StateEnum.ConsignmentState.Packaged)).ToString().Equals(objConsignmentState))
                        && ((int)(StateEnum.ReconsignmentNoteState.SecondTransportCheck)).ToString().Equals(objTransportState)
                        && ((int)(StateEnum.ReconsignmentNoteState.BalanceEnd)).ToString().Equals(objDistributeState))
                    {
                        dgvr.Cells[this.handleState.Name].Value = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(706102);
                        dgvr.Cells[this.transportReconsignmentNoteId.Name].Value = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(706120);
                        dgvr.Cells[this.confirm.Name].Value = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(706128);
                        continue;
                    }
                    // This branch needs secondAllocatedInfo to be present, the consignment state
                    // to be neither Loaded nor Arrived, and the distribute note to be at
                    // BalanceEnd. Loaded and Arrived are formatted with a format string from
                    // qJeFDQoJ309, unlike the plain ToString used elsewhere.
                    if (dgvr.Cells[this.secondAllocatedInfo.Name].Value != null
                        && !((int)(StateEnum.ConsignmentState.Loaded)).ToString(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(706136)).Equals(objConsignmentState)
                        && !((int)(StateEnum.ConsignmentState.Arrived)).ToString(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(706144)).Equals(objConsignmentState)
                        && ((int)(StateEnum.ReconsignmentNoteState.BalanceEnd)).ToString().Equals(objDistributeState))
                    {
                        dgvr.Cells[this.handleState.Name].Value = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(706152);
                        dgvr.Cells[this.transportReconsignmentNoteId.Name].Value = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(706170);
                        dgvr.Cells[this.confirm.Name].Value = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(706178);
                        continue;
                    }
                    // This branch tests the transport-side consignment state rather than
                    // consignmentState, together with a transport refusal.
                    if ((((int)(StateEnum.ConsignmentState.SecondAllocation)).ToString().Equals(objTransportConsignmentState)
                        || ((int)(StateEnum.ConsignmentState.SecondAllocated)).ToString().Equals(objTransportConsignmentState)
                        || ((int)(StateEnum.ConsignmentState.Packaged)).ToString().Equals(objTransportConsignmentState))
                        && ((int)(StateEnum.ReconsignmentNoteState.BalanceRefuse)).ToString().Equals(objTransportState))
                    {
                        dgvr.Cells[this.handleState.Name].Value = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(706190);
                        dgvr.Cells[this.transportReconsignmentNoteId.Name].Value = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(706208);
                        // In the transport-refused case the confirm link is left empty once the
                        // distribute side has reached BalanceEnd; otherwise it gets its own text.
                        if (((int)(StateEnum.ReconsignmentNoteState.BalanceEnd)).ToString().Equals(objDistributeState))
                        {
                            dgvr.Cells[this.confirm.Name].Value = string.Empty;
                        }
                        else
                        {
                            dgvr.Cells[this.confirm.Name].Value = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(706216);
                        }
                        continue;
                    }
                    // From here one if/else-if chain picks the first matching case. A row that
                    // matches none keeps these three cells unset.
                    if (((int)(StateEnum.ReconsignmentNoteState.BalanceRefuse)).ToString().Equals(objTransportState))
                    {
                        dgvr.Cells[this.handleState.Name].Value = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(706224);
                        dgvr.Cells[this.transportReconsignmentNoteId.Name].Value = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(706242);
                        dgvr.Cells[this.confirm.Name].Value = string.Empty;
                    }
                    else if (((int)(StateEnum.ReconsignmentNoteState.SecondTransportCheck)).ToString().Equals(objDistributeState))
                    {
                        dgvr.Cells[this.handleState.Name].Value = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(706250);
                        dgvr.Cells[this.transportReconsignmentNoteId.Name].Value = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(706268);
                        dgvr.Cells[this.confirm.Name].Value = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(706276);
                    }
                    else if (dgvr.Cells[this.transportAcceptInfo.Name].Value != null && dgvr.Cells[this.distributeAcceptInfo.Name].Value != null)
                    {
                        dgvr.Cells[this.handleState.Name].Value = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(706288);
                        dgvr.Cells[this.transportReconsignmentNoteId.Name].Value = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(706306);
                        dgvr.Cells[this.confirm.Name].Value = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(706314);
                    }
                    else if (((int)(StateEnum.ReconsignmentNoteState.BalanceRefuse)).ToString().Equals(objDistributeState))
                    {
                        dgvr.Cells[this.handleState.Name].Value = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(706326);
                        dgvr.Cells[this.transportReconsignmentNoteId.Name].Value = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(706344);
                        dgvr.Cells[this.confirm.Name].Value = string.Empty;
                    }
                    else if (((int)(StateEnum.ReconsignmentNoteState.SecondTransportAccept)).ToString().Equals(objDistributeState))
                    {
                        dgvr.Cells[this.handleState.Name].Value = string.Empty;
                        dgvr.Cells[this.transportReconsignmentNoteId.Name].Value = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(706352);
                        dgvr.Cells[this.confirm.Name].Value = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// 单元格单机
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void dgv_CellContentClick(object a, DataGridViewCellEventArgs b)
        {
            // Header clicks come with index -1, so only body cells are handled.
            if (b.ColumnIndex != -1 && b.RowIndex != -1)
            {
                if (b.ColumnIndex == this.consignmentNOteNumber.Index)
                {
                    //运单号
                    string strConsignmentNoteNumber = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(706364), dgvData.Rows[b.RowIndex].Cells[this.consignmentNOteNumber.Name].Value);
                    if (this.list_allData != null)
                    {
                        PickUpReconsignmentDTO pickUpReconsignment;
                        // List.Find returns the first record with that number, or null; when it is
                        // null nothing happens.
                        pickUpReconsignment = this.list_allData.Find(item => item.ConsignmentNoteNumber == strConsignmentNoteNumber);
                        if (pickUpReconsignment != null)
                        {
                            //改变运单 站点 为当前站点
                            StaticDatas.InputStationId = pickUpReconsignment.StationId;
                            // The input station is switched to the record's station only while the
                            // modal form is open. ShowDialog blocks, so the reset below runs after
                            // the form closes.
                            StaticDatas.InputStationName = pickUpReconsignment.StationName;
                            // The true argument selects a different ConsignmentNoteForm
                            // constructor than the handover dialog in showConsignmentNoteForm, and
                            // this path never reloads the grid.
                            ConsignmentNoteForm frmConsignmentNote = new ConsignmentNoteForm(true, strConsignmentNoteNumber);
                            frmConsignmentNote.ShowDialog(this);
                            //恢复站点
                            StaticDatas.InputStationId = string.Empty;
                            StaticDatas.InputStationName = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(706374);
                        }
                    }
                }
                else if (b.ColumnIndex == this.confirm.Index || b.ColumnIndex == this.transportReconsignmentNoteId.Index)
                {
                    string strConsignmentNoteNumber = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(706384), dgvData.Rows[b.RowIndex].Cells[this.consignmentNOteNumber.Name].Value);
                    if (this.list_allData != null)
                    {
                        PickUpReconsignmentDTO pickUpReconsignment;
                        pickUpReconsignment = this.list_allData.Find(item => item.ConsignmentNoteNumber == strConsignmentNoteNumber);
                        if (pickUpReconsignment != null)
                        {
                            // The refusal prompt is chosen only when the accept column was clicked
                            // and TransportRefuseTime is set. A click on the confirm column always
                            // takes the lock-and-check path.
                            getReconsignmentNote(pickUpReconsignment.TransportReconsignmentNoteId, strConsignmentNoteNumber, pickUpReconsignment, b.ColumnIndex == this.transportReconsignmentNoteId.Index && pickUpReconsignment.TransportRefuseTime != null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 搜索
        /// </summary>
        private void doSearch()
        {
            if (this.list_allData != null)
            {
                // Leading and trailing spaces are trimmed. An empty search matches every record,
                // because the quantity text always contains the empty string.
                string search = txtSearch.Text.Trim();

                // A record is kept if its number, goods name or package name contains the text, or
                // if its quantity printed as text does. For example, a search for "3" keeps a
                // record with quantity 13.
                List<PickUpReconsignmentDTO> list = this.list_allData.FindAll(
                    a =>
                    (!string.IsNullOrEmpty(a.ConsignmentNoteNumber) && a.ConsignmentNoteNumber.Contains(search))
                    || (!string.IsNullOrEmpty(a.GoodsName) && a.GoodsName.Contains(search))
                    || (!string.IsNullOrEmpty(a.PackageName) && a.PackageName.Contains(search))
                    || (string.Format("{0}", a.TotalQuantity).Contains(search))
                    );
                // Assigning a new list raises DataBindingComplete, which rebuilds the derived
                // cells before the scroll and selection are restored.
                dgvData.DataSource = list;
                // Restores the scroll position saved in getList only when it still fits. If 20 was
                // the first visible row but the filter leaves 10 rows, the scroll is skipped; 0 is
                // also skipped because it is the default.
                if (dgvData.Rows.Count > int_visibleOld && int_visibleOld > 0)
                {
                    dgvData.FirstDisplayedScrollingRowIndex = int_visibleOld;
                }
                if (dgvData.Rows.Count > int_selectedRowOld && int_selectedRowOld >= 0)
                {
                    // Reselects the row index saved in getList when it still exists. After a
                    // filter this may be a different record than before.
                    dgvData.Rows[int_selectedRowOld].Selected = true;
                }
            }
        }

        /// <summary>
        /// 弹出运单界面 确认后重新加载数据
        /// </summary>
        /// <param name="consignmentNumber"></param>
        /// <param name="balanceNote"></param>
        /// <param name="list"></param>
        private void showConsignmentNoteForm(string consignmentNumber, PickUpReconsignmentDTO balanceNote, List<ReconsignmentNoteDTO> list)
        {
            //改变运单 站点 为当前站点
            StaticDatas.InputStationId = balanceNote.StationId;
            // Same station switch as in the cell click handler, wrapped around the modal handover
            // form so that the form sees the record's station.
            StaticDatas.InputStationName = balanceNote.StationName;
            ConsignmentNoteForm frmConsignmentNote = new ConsignmentNoteForm(consignmentNumber, balanceNote, list);
            frmConsignmentNote.ShowDialog(this);
            //恢复站点
            StaticDatas.InputStationId = string.Empty;
            StaticDatas.InputStationName = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(706394);
            // The grid is reloaded only when the form closes with OK; any other result leaves the
            // current rows in place.
            if (frmConsignmentNote.DialogResult == DialogResult.OK)
            {
                this.getList();
            }
        }

        /// <summary>
        /// 获取物流交接单据 是否同时确接单操作
        /// </summary>
        /// <param name="strBalanceNoteId"></param>
        /// <param name="consignmentNumber"></param>
        /// <param name="pickUpReconsignmentDto"></param>
        /// <param name="isConfirmRefuse"></param>
        private void getReconsignmentNote(string strBalanceNoteId, string consignmentNumber, PickUpReconsignmentDTO pickUpReconsignmentDto, bool isConfirmRefuse = false)
        {
            // With no transport note id, no lock is requested and the click has no effect.
            if (!string.IsNullOrEmpty(strBalanceNoteId))
            {
                OperateLocker operateLocker = new OperateLocker();
                // The handler is attached before GetUnlockedReconsignmentNote is called, so the
                // result is handled even if it arrives during that call.
                operateLocker.OnGetUnlockedReconsignmentNote +=
                    (isSuccessful, msg, ocupiedUserName, ocupiedStationName, dto) =>
                    {
                        if (isSuccessful)
                        {
                            // The lock id is stored only when the returned dto carries a Locker.
                            // Otherwise str_balanceNoteId keeps its earlier value and UnLockNote
                            // acts on that.
                            if (dto != null && dto.Locker != null)
                            { str_balanceNoteId = dto.Locker.ResourcesOccupiedId; }
                            // The refusal path shows its own prompt and changes the state only on
                            // Yes. The lock taken above is released in modifyReconsignmentNote's
                            // callback, or at once when the prompt is declined.
                            if (isConfirmRefuse)
                            {
                                //确认拒绝 不检查 不锁定
                                OperateTipNewForm d = new OperateTipNewForm("待拒接确认", string.Format("{0}{1}【拒绝原因】：{2}", pickUpReconsignmentDto.TransportCompanyName, Environment.NewLine, pickUpReconsignmentDto.TransportRefuseRemark), "确认拒绝", "暂时不拒绝", "确认拒绝请进入单据详情里操作", true);
                                // The prompt is modal; Yes sends the refusal state change and any
                                // other result releases the lock straight away.
                                d.ShowDialog(this);
                                if (d.DialogResult == DialogResult.Yes)
                                {
                                    //更改物流接单状态
                                    modifyReconsignmentNote(pickUpReconsignmentDto.TransportReconsignmentNoteId, pickUpReconsignmentDto.StationId, pickUpReconsignmentDto.StationName);
                                }
                                else
                                {
                                    //收回锁定命令
                                    UnLockNote();
                                }
                            }
                            else
                            {
                                //根据单据号 锁定单据 + 检查线路是否存在
                                checkConsignmentNote(consignmentNumber, pickUpReconsignmentDto);
                            }
                        }
                        else
                        {
                            // Codes 401 and 409 are shown as "occupied by user (station)" using
                            // the names from the callback; any other failure shows the server's
                            // error tip.
                            if (msg.Resut == 401 || msg.Resut == 409)
                            { DataProcessing.ShowErrorTips(string.Format("已被用户({0})(归属网点:{1})占用", ocupiedUserName, ocupiedStationName), msg.BussinessType, msg.Resut, null); }
                            else
                            { DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, null); }
                        }
                    }
                    ;
                operateLocker.GetUnlockedReconsignmentNote(strBalanceNoteId);
            }
        }

        /// <summary>
        /// 根据单据号 锁定单据 + 检查线路是否存在
        /// </summary>
        /// <param name="consignmentNumber"></param>
        /// <param name="balanceNote"></param>
        private void checkConsignmentNote(string consignmentNumber, PickUpReconsignmentDTO balanceNote)
        {
            // Collects up to two note ids, the distribute one first and then the transport one;
            // empty ids are skipped.
            List<string> idList = new List<string>();
            //配送物流换单记录不为空添加记录主键至idList
            if (!string.IsNullOrEmpty(balanceNote.DistributeReconsignmentNoteId))
            { idList.Add(balanceNote.DistributeReconsignmentNoteId); }
            //转站物流换单记录不为空添加记录主键至idList
            if (!string.IsNullOrEmpty(balanceNote.TransportReconsignmentNoteId))
            { idList.Add(balanceNote.TransportReconsignmentNoteId); }
            // With both ids empty no request is sent, so the callback below never runs in that
            // case.
            if (idList.Count > 0)
            {
                OperateReconsignmentNote operateReconsignmentNote = new OperateReconsignmentNote();
                operateReconsignmentNote.OnGetReconsignmentNoteListByNumber +=
                    (isSuccessful, msg, list) =>
                    {
                        //操作成功获取物流交接单集合后	
                        //	弹出确认接单窗口	
                        if (isSuccessful)
                        {
                            // The handover form is modal, so the UnLockNote call below runs only
                            // after it closes, and after any reload it started.
                            showConsignmentNoteForm(consignmentNumber, balanceNote, list);
                        }
                        else
                        {
                            DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, null);
                        }
                        // The lock is released whether the note list was fetched or not.
                        UnLockNote();
                    }
                    ;
                // Only idList identifies the notes here; the other arguments are passed as empty,
                // null and 1.
                operateReconsignmentNote.GetReconsignmentNoteListByNumber(string.Empty, string.Empty, null, 1, idList);
            }
        }

        /// <summary>
        /// 更改物流接单状态
        /// </summary>
        /// <param name="strNumber"></param>
        /// <param name="strStationId"></param>
        /// <param name="strStationName"></param>
        private void modifyReconsignmentNote(string strNumber, string strStationId, string strStationName)
        {
            // The refusal is sent for the transport note id along with the record's station. The
            // station name is passed before the station id, which is the order this call takes
            // them in.
            OperateReconsignmentNote operateTransportReconsignmentNote = new OperateReconsignmentNote();
            operateTransportReconsignmentNote.OnModifyReconsignmentNoteForTransportOnlineRefuse +=
                (isSuccessful, msg) =>
                {
                    // On success the list is reloaded so the row shows its new state.
                    if (isSuccessful)
                    {
                        //操作成功后加载初始化网点接货交接表单数据
                        this.getList();
                    }
                    else
                    {
                        DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, null);
                    }
                    //收回锁定命令
                    UnLockNote();
                }
                ;
            operateTransportReconsignmentNote.ModifyReconsignmentNoteForTransportOnlineRefuse(strNumber, strStationName, strStationId);
        }

        /// <summary>
        /// 收回锁定命令
        /// </summary>
        public void UnLockNote()
        {
            // Does nothing when no lock is held. The id is cleared after the unlock request, so a
            // second call does not unlock the same note again.
            if (!string.IsNullOrEmpty(str_balanceNoteId))
            {
                OperateLocker operateLocker = new OperateLocker();
                operateLocker.UnLockNote(str_balanceNoteId);
                str_balanceNoteId = string.Empty;
            }
        }

        /// <summary>
        /// 强制解锁
        /// </summary>
        /// <param name="strNumber"></param>
        private void unLock(string strNumber)
        {
            // A blank number returns before any locker request is made.
            if (string.IsNullOrWhiteSpace(strNumber))
            {
                return;
            }
            OperateLocker operateLocker = new OperateLocker();
            operateLocker.OnGetUnlockedConsignmentNote +=
                (msg, userName, stationName, dto) =>
                {
                    // Only non-200 results are reported. For 401 or 409 the occupying station and
                    // user names are joined with a text from qJeFDQoJ309 and shown in a prompt.
                    if (msg.Resut != 200)
                    {
                        if (msg.Resut == 401 || msg.Resut == 409)
                        {
                            OperateTipForm frm = new OperateTipForm("操作提示", stationName + userName + tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(708614), "", false, true);
                            frm.ShowDialog(this);
                        }
                        else
                        {
                            DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
                        }
                    }
                }
                ;
            // The edit type is cast to short for the locker call.
            operateLocker.GetUnlockedConsignmentNote(strNumber, (short)ConsignmentNoteEditType.OVERLOAD_EDIT);
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        public new void RefreshData()
        {
            // The handler is detached while the text is cleared, so the reset does not run
            // doSearch against the old cached list. It is then reattached for later typing.
            this.txtSearch.TextChanged -= new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearch.Text = string.Empty;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);

            // Because the text is now empty, the doSearch that getList's callback runs shows every
            // record.
            this.getList();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void getList()
        {
            OperatePickUpNote operatePickUpNote = new OperatePickUpNote();
            operatePickUpNote.OnGetPickUpReconsignmentListByDistributionHandler +=
                (isSuccessful, msg, list) =>
                {
                    // The loading indicator is cleared and the cache replaced even on failure, in
                    // which case list_allData holds whatever list the callback supplied.
                    this.dgvData.IsShowLoading = false;
                    this.list_allData = list;
                    if (isSuccessful)
                    {
                        // A non-empty list goes through doSearch so that the current search text
                        // and the saved scroll and selection apply. An empty result binds an empty
                        // list so the grid can show its empty tip.
                        if (list != null && list.Count > 0)
                        {
                            //数据
                            this.doSearch();
                        }
                        else
                        {
                            this.dgvData.DataSource = new List<object>();
                        }
                    }
                    else
                    {
                        DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, null);
                    }
                };
            // Scroll and selection are saved before the grid is cleared below, because clearing
            // removes the rows they are read from. A grid with no rows saves 0 for both.
            int_visibleOld = (this.dgvData.Rows.Count > 0) ? this.dgvData.FirstDisplayedScrollingRowIndex : 0;
            int_selectedRowOld = (this.dgvData.SelectedRows.Count > 0) ? this.dgvData.SelectedRows[0].Index : 0;
            // The grid is emptied and the loading indicator shown while the request is in flight.
            this.dgvData.DataSource = new List<object>();
            this.dgvData.IsShowLoading = true;
            //查询数据
            this.list_allData = null;
            // Requests the records for the stations from OperateStation.GetDispatchStationList,
            // with the select type GetGoods passed as its number in text form.
            operatePickUpNote.GetPickUpReconsignmentListByDistribution(OperateStation.GetDispatchStationList(), ((int)StateEnum.DistributionSelectType.GetGoods).ToString(), string.Empty);
        }
        #endregion 窗体加载
    }
}
