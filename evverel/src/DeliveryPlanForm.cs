/*
 * Shows a delivery plan. When the form is shown it asks for the in-transit distribution batches of
 * the current input station. It lists them in dgvGroup under one overlay label per departure
 * minute, and ticking batches there fills dgvDetail with their detail lines. Ticking detail lines,
 * one at a time or through the header checkbox, recomputes the footer totals and the state of the
 * register button, which alternates between narrowing the grid to the ticked lines and restoring
 * the full set. The export button writes the ticked lines and the footer totals to an .xls file.
 * ListBatchNote and dicNumber are filled by the query callback, lismydata holds the lines of the
 * current batch selection, and chooselismydata holds the ticked loading-note numbers that every
 * rebind of dgvDetail re-applies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using galdalor.Client.BLL.Operate;

using galdalor.Client.PublicResource;

using galdalor.Client.Model;

using ee56ControlLib;

using EvveRel.Application.MainBoundedContext.DTO;


namespace evverel
{
    /// <summary>
    /// 送货计划
    /// </summary>
    public class DeliveryPlanForm : PopupManageForm
    {
        /// <summary>
        /// Holds every batch row plus one departure-time header row per distinct time. This list is
        /// the dgvGroup data source, and the group click looks batches up in it by Id.
        /// </summary>
        SortableBindingList<DeliveryNoteDTO> ListBatchNote = new SortableBindingList<DeliveryNoteDTO>();
        /// <summary>
        /// The detail lines of every batch ticked in dgvGroup. The restore branch of the register
        /// button rebinds to this list, so it must keep the full, unfiltered set.
        /// </summary>
        SortableBindingList<DeliDetailNoteDTO> lismydata = null;//记录鼠标点击的出发日期组
        /// <summary>
        /// Loading-note numbers of the ticked detail lines. dgvDetail_DataBindingComplete re-ticks
        /// rows whose number is in this list, which is how ticks survive a rebind.
        /// </summary>
        List<string> chooselismydata = null;
        /// <summary>
        /// Counts batches per departure-time key in "yyyy-MM-dd HH:mm" form. A key is added once,
        /// together with its header row, and SetGroupName reads the count into the header label.
        /// </summary>
        Dictionary<string, int> dicNumber = new Dictionary<string, int>();
        /// <summary>
        /// Created on the first export attempt that finds no ticked line, then reused and restyled
        /// on each later attempt, so one tooltip instance serves the whole form.
        /// </summary>
        XToolTip tipPanel = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public DeliveryPlanForm()
        {
            // Must run first, because every following statement reads or restyles controls and
            // columns that InitializeComponent creates.
            InitializeComponent();

            // Created here so the Clear calls in the click handlers never meet null, while
            // lismydata stays null until the first batch tick in dgvGroup.
            chooselismydata = new List<string>();
            // Both buttons start disabled. DataBindingComplete enables export once dgvDetail has
            // rows, and SetControlBingdingValue enables the register button when any line is left
            // unticked.
            btnDispatchRegister.Enabled = false;
            btnAllRollback.Enabled = false;
            SetControlStyle.SetGreenButtonStyle(btnDispatchRegister);
            SetControlStyle.SetGreenButtonStyle(btnAllRollback);
            SetControlStyle.SetCommonDataGridViewStyle(dgvDetail);
            SetControlStyle.SetCommonDataGridViewStyle(dgvGroup);
            // The grids have their own ScrollBars set to None in the designer, so these external
            // scroll bars are the only scrolling controls, and each must be tied to its grid here.
            dataGridViewVScrollBar1.ConnectDatagrid = dgvGroup;
            dataGridViewVScrollBar2.ConnectDatagrid = dgvDetail;

            // Only the group scroll bar is given the yellow skin. The detail scroll bar keeps its
            // default look and is also hidden in the designer.
            SetControlStyle.SetStyleDataGiridViewVScrollBarBarSkin(dataGridViewVScrollBar1, EnumDataGirdScrollBarType.YeallowType);//设置滚动条样式

            // One chained assignment gives the five footer caption labels the common font colour.
            // The red value labels keep the colour set in the designer.
            lblCountTitle.ForeColor = lblFreightTitle.ForeColor = lblSwopTitle.ForeColor = lblFtotal.ForeColor = lblMemo.ForeColor = ColorManager.Common_FontColor;
            // The close button takes the same colour as panelTop's background, which the designer
            // sets to the same ARGB value, so the button blends into the title bar.
            xCloseBtn1.BackColor = Color.FromArgb(1, 147, 144);
            xCloseBtn1.Image = galdalor.Client.PublicResource.Properties.Resources.ico_Close_White;
            dgvDetail.ColumnHeadersDefaultCellStyle.ForeColor = ColorManager.DataGridView_ForeColor;
            dgvGroup.GridViewLineColor = dgvDetail.GridViewLineColor = Color.FromArgb(208, 208, 208);
            dgvGroup.ColumnHeaderBottomLineColor = dgvDetail.ColumnHeaderBottomLineColor = Color.FromArgb(208, 208, 208);

            // Only these detail columns are passed to dgvDetail as sortable. The header click in
            // dgvDetail_CellContentClick does the sorting itself.
            List<int> ints = new List<int>();
            // Index is the column's position in dgvDetail's designer column order, for example 1
            // for the loading-note number. Reordering the designer columns changes which positions
            // are passed.
            ints.Add(eepTranceLoadingNoteNumber_Column.Index);
            ints.Add(eepBillingQuantity_Column.Index);
            ints.Add(eepActualWeightNumber_Column.Index);
            ints.Add(eepArrivalQuantity_Column.Index);
            ints.Add(eepAccidentQuantity_Column.Index);
            ints.Add(eepBreakageQuantity_Column.Index);
            ints.Add(eepSwopQuantity_Column.Index);
            ints.Add(eepLackQuantity_Column.Index);
            ints.Add(eepOvermatchQuantity_Column.Index);
            ints.Add(eepCarQuantity_Column.Index);
            ints.Add(eepUnboxingCost_Column.Index);
            ints.Add(eepFreightCost_Column.Index);
            ints.Add(eepLineIdNote_Column.Index);
            ints.Add(eepCollectMoney_Column.Index);
            ints.Add(eepTotal_Column.Index);
            dgvDetail.ListSortableColumnIndex = ints;

            // Puts a select-all checkbox in the tick column header. Its click handler ticks or
            // unticks every row, and SetControlBingdingValue keeps its state matched to the rows.
            DataGridViewCheckboxHeaderCell hcell = new DataGridViewCheckboxHeaderCell();
            hcell.BorderColor = Color.FromArgb(99, 99, 99);
            DataGridViewCellStyle ds = new DataGridViewCellStyle();
            ds.Alignment = DataGridViewContentAlignment.BottomLeft;
            ds.Padding = new Padding(0, 0, 0, 0);
            hcell.Style = ds;
            hcell.OnCheckBoxClicked += new DataGridViewCheckboxHeaderEventHander(hcell_OnCheckBoxClicked);
            // The lookup uses the column's Name, which the designer sets to
            // "eepTranceAllSet_Column" and not to the field name, so other code that finds this
            // column by string must use that name.
            DataGridViewCheckBoxColumn checkboxColumn = dgvDetail.Columns[eepAllSetColumn.Name] as DataGridViewCheckBoxColumn;
            checkboxColumn.HeaderCell = hcell;
            // The select-all header shows a language text looked up by code, replacing the
            // designer's empty HeaderText.
            checkboxColumn.HeaderCell.Value = StaticMethod.GetLanguageInfoByCode("T1602000622");

            // Both check columns are read-only, so a click never toggles a cell by itself. The
            // CellContentClick handlers flip the values in code.
            eepAllSetColumn.ReadOnly = eepDel_Column.ReadOnly = true;
            eepAllSetColumn.FlatStyle = eepDel_Column.FlatStyle = FlatStyle.Standard;
            eepAllSetColumn.CheckColor = eepDel_Column.CheckColor = Color.Black;
            eepAllSetColumn.CheckBackColor = eepDel_Column.CheckBackColor = Color.White;
            eepAllSetColumn.CheckBorderColor = eepDel_Column.CheckBorderColor = Color.FromArgb(99, 99, 99);

            // The query starts on Shown rather than in the constructor, so the form is already on
            // screen when the result comes back.
            this.Shown += new EventHandler(DeliveryPlanForm_Shown);
            // These two handlers are wired in code rather than in InitializeComponent, so the
            // designer file does not show them.
            this.dgvDetail.CellMouseEnter += new DataGridViewCellEventHandler(dgvDetail_CellMouseEnter);
            this.dgvDetail.CellMouseLeave +=new DataGridViewCellEventHandler(dgvDetail_CellMouseLeave);
        }



        #region 光标设置成手型
        /// <summary>
        /// 数据退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDetail_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Only header cells can set the hand cursor, so leaving a header is the only case that
            // has to restore it.
            if (e.RowIndex == -1)
            {
                this.dgvDetail.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        ///  数据维入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDetail_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The hand marks headers that sort when clicked. The row-number and tick columns are
            // left out, matching the exclusions in dgvDetail_CellContentClick.
            if (e.RowIndex == -1 && e.ColumnIndex != eepNumber_Column.Index && e.ColumnIndex != eepAllSetColumn.Index)
            {
                this.dgvDetail.Cursor = Cursors.Hand;
            }
            else
            {
                this.dgvDetail.Cursor = Cursors.Default;
            }
        }
        #endregion


        #region 窗体显示时 调货查询
        /// <summary>
        /// 窗体显示时 调货查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeliveryPlanForm_Shown(object sender, EventArgs e)
        {
            // A fresh service object is created for each Shown event, and its result event is
            // hooked before the request is sent, so the callback cannot be missed.
            OperateDistribution operateDistribution = new OperateDistribution();
            operateDistribution.OnGetNoteListByInTransitDistribution += new OperateDistribution.GetNoteListByInTransitDistributionHandler(GetNoteListByInTransitDistribution_ServiceRequestSucceed);
            // The result arrives through the OnGetNoteListByInTransitDistribution event subscribed
            // on the line above, not as a return value.
            operateDistribution.GetNoteListByInTransitDistribution(StaticDatas.InputStationId, ((int)StateEnum.ClientLocate.Distribute).ToString(), "2", 1);
        }

        /// <summary>
        /// 调度查询
        /// </summary>
        /// <returns></returns>
        void GetNoteListByInTransitDistribution_ServiceRequestSucceed(bool result, CMessage message,
            List<BatchLoadingDTO> batchLoadingDTOList,
            List<BatchOutsourcingDTO> batchOutsourcingDTOList,
            List<BatchReconsignmentDTO> batchReconsignmentDTOList, int allquantity ,int allcarcount,int allbreaks)
        {
            // This starting value is always overwritten before it is read, because each use first
            // sets it from a non-null DepartureTime.
            string deliveryNodeTime = "9999-99-99 00:00";
            //在途提货 撤消 修改发车时间为空
            if (batchLoadingDTOList != null)
            {
                // Loading batches pass two filters: a batch with no DepartureTime is skipped, and
                // so is a batch none of whose detail lines is still active.
                for (int i = 0; i < batchLoadingDTOList.Count; i++)
                {
                    if (batchLoadingDTOList[i].DepartureTime != null)
                    {
                        // Becomes true on the first detail line that is not cancelled and has no
                        // in-transit return time. One such line is enough to keep the batch.
                        bool IsDaofa = false;
                        // A null LoadingNoteList or a null detail list leaves IsDaofa false, so
                        // such a batch is treated like one whose lines are all cancelled.
                        if (batchLoadingDTOList[i].LoadingNoteList != null)
                        {
                            foreach (LoadingNoteDTO loadingNoteDTO in batchLoadingDTOList[i].LoadingNoteList)
                            {
                                if (loadingNoteDTO.LoadingNoteDetailList != null)
                                {
                                    foreach (LoadingNoteDetailDTO loadingNoteDetailDTO in loadingNoteDTO.LoadingNoteDetailList)
                                    {
                                        // The constant goes on the left of Equals, so a null
                                        // DetailState counts as not cancelled instead of throwing.
                                        if (!((int)StateEnum.LoadingNoteDetailState.Cancel).ToString().Equals(loadingNoteDetailDTO.DetailState)
                                            && loadingNoteDetailDTO.InTransitReturnTime == null)
                                        {
                                            IsDaofa = true;
                                            break;
                                        }
                                    }
                                    // Leaves the outer loop as soon as an active line has been
                                    // found in any loading note, so the remaining notes of the
                                    // batch are not scanned.
                                    if (IsDaofa)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        // The batch is skipped when every detail line is cancelled or already
                        // returned, or when it has no detail lists at all.
                        if (!IsDaofa)
                        {
                            continue;
                        }
                        // The batch row is added before any header row for its time. The later
                        // sort by DepartureTime is what brings header and batches together.
                        ListBatchNote.Add(new DeliveryNoteDTO(batchLoadingDTOList[i]));
                        // The key keeps only the minute. Two batches leaving at 08:30:10 and
                        // 08:30:50 both give "…08:30" and share one header row and one count.
                        deliveryNodeTime = batchLoadingDTOList[i].DepartureTime.Value.ToString("yyyy-MM-dd HH:mm");
                        // Adding a key that already exists would throw, so the header row is added
                        // only on the first batch for each time.
                        if (dicNumber.Count < 1 || !dicNumber.ContainsKey(deliveryNodeTime))
                        {
                            // Worked example: three batches at the same minute. The first adds the
                            // key with count 1 plus a header row, and the next two raise the count
                            // to 2 and then 3, which the header label shows.
                            dicNumber.Add(deliveryNodeTime, 1);
                            ListBatchNote.Add(new DeliveryNoteDTO() { DepartureTime = deliveryNodeTime });
                        }
                        else
                        {
                            string tempstringkey = deliveryNodeTime;
                            // Reads and writes the same key; tempstringkey only holds a copy of
                            // deliveryNodeTime.
                            dicNumber[deliveryNodeTime] = dicNumber[tempstringkey] + 1;
                        }
                    }
                }
            }
            //外协 撤消 修改发车时间为空
            if (batchOutsourcingDTOList != null)
            {
                // Outsourcing batches are not checked for active detail lines. Any with a
                // DepartureTime is listed, and it shares keys, counts and header rows with loading
                // batches of the same minute.
                for (int i = 0; i < batchOutsourcingDTOList.Count; i++)
                {
                    if (batchOutsourcingDTOList[i].DepartureTime != null)
                    {
                        ListBatchNote.Add(new DeliveryNoteDTO(batchOutsourcingDTOList[i]));
                        deliveryNodeTime = batchOutsourcingDTOList[i].DepartureTime.Value.ToString("yyyy-MM-dd HH:mm");
                        if (dicNumber.Count < 1 || !dicNumber.ContainsKey(deliveryNodeTime))
                        {
                            dicNumber.Add(deliveryNodeTime, 1);
                            ListBatchNote.Add(new DeliveryNoteDTO() { DepartureTime = deliveryNodeTime });
                        }
                        else
                        {
                            string tempstringkey = deliveryNodeTime;
                            dicNumber[deliveryNodeTime] = dicNumber[tempstringkey] + 1;
                        }
                    }
                }
            }
            // The column bindings must be in place before DataSource is set, or the grid binds
            // with its designer settings.
            SetDataGridviewBingdingName();
            // dgvGroup is bound once, here. Later clicks in that grid change only cell values and
            // dgvDetail, never this source.
            this.dgvGroup.DataSource = ListBatchNote;
            // Sorting by DepartureTime is what places each header row among the batches of its
            // time. The labels in SetGroupName are laid out after this sort, because they are
            // positioned by row index.
            this.dgvGroup.Sort(this.dgvGroup.Columns["DepartureTime"], ListSortDirection.Ascending);
            // The header labels are overlaid by row position, so this must come after the sort.
            SetGroupName();
            // Runs last, once the group grid holds its final, sorted rows and the header labels
            // exist.
            dataGridViewVScrollBar1.setVisible();
        }
        #endregion

        #region   数据列绑定
        /// <summary>
        /// 数据列绑定
        /// </summary>
        private void SetDataGridviewBingdingName()
        {
            // The designer names this column "DepartureTime", which is the name the callback
            // passes to Columns[...] when sorting the group grid.
            eepDepartureTime_Column.DataPropertyName = "DepartureTime";//时间组
            // In dgvGroup this column's Name is "eepTranceLoadingNoteNumber_Column", and
            // SetGroupName reads that name to tell header rows from batch rows.
            eepTranceChooseNote_Column.DataPropertyName = "TrancechooseNote";//复选框状态组
            // This hidden value is what the batch-tick handler compares with each ListBatchNote Id
            // to find the batch's detail lines.
            eepTransferNumberNote_Column.DataPropertyName = "Transitnumber";//单据号
            eepPrimaryNumberNote_Column.DataPropertyName = "Primarynumber";//主单据号
            eepArmyIdNote_Column.DataPropertyName = "StoreID"; // 物资ID
            // From here on the bindings are for dgvDetail, whose column order is set by the
            // designer's AddRange list.
            eepTranceLoadingNoteNumber_Column.DataPropertyName = "TranceLoadingNoteNumber"; //单据号
            eepBillingQuantity_Column.DataPropertyName = "BillingNumber"; //开单数量
            eepActualWeightNumber_Column.DataPropertyName = "Factnumber"; //实际数量
            eepArrivalQuantity_Column.DataPropertyName = "ArrivalNumber"; //到货数量
            eepAccidentQuantity_Column.DataPropertyName = "Accidentnumber"; //事故数量
            eepBreakageQuantity_Column.DataPropertyName = "Breaknumber"; //破损数量
            eepSwopQuantity_Column.DataPropertyName = "ExchangeNumber"; //串货数量
            eepLackQuantity_Column.DataPropertyName = "LackNumber"; //短缺数量
            eepOvermatchQuantity_Column.DataPropertyName = "LeackNumber"; //过配数量
            // SetControlBingdingValue uses a null value in this hidden column to leave a row out
            // of the totals and to treat it as unticked.
            eepCarQuantity_Column.DataPropertyName = "carnumber";
            // The binding names and trailing comments are used as they stand.
            // SetControlBingdingValue and the export read these columns by name or index, so
            // renaming a property also changes what they read.
            eepFreightCost_Column.DataPropertyName = "chongNumber"; //短少数量
            eepUnboxingCost_Column.DataPropertyName = "transitnowarehouse"; //开箱费
            eepCollectMoney_Column.DataPropertyName = "hanwarenumber"; //代收费
            eepTotal_Column.DataPropertyName = "totalcost"; //合计
            // A non-null value in this hidden, last column makes a click on the loading-note link
            // open the consignment form filtered by it.
            eepFreightMainTransferNumberNote_Column.DataPropertyName = "currentstation";
            eepLineIdNote_Column.DataPropertyName = "currentLine";
        }
        #endregion

        #region 填充 站点编号
        /// <summary>
        /// 填充 站点编号
        /// </summary>
        private void SetGroupName()
        {
            // The column headers are hidden, and this small height is what remains above the first
            // row.
            this.dgvGroup.ColumnHeadersHeight = 7;
            int j = 0;
            foreach (DataGridViewRow r in dgvGroup.Rows)
            {
                // Header rows are the only rows expected to have neither a tick value nor a
                // loading-note number. A batch row with both empty would also get a label.
                if (r.Cells["eepDel_Column"].Value == null && r.Cells["eepTranceLoadingNoteNumber_Column"].Value == null)
                {
                    // Header rows are given the same 30-pixel height as their label, so the label
                    // covers the row exactly.
                    r.Height = 30;
                    // With cutOverflow false the rectangle is the row's full displayed area. A row
                    // that is not on screen yields an empty rectangle, and doresize repositions
                    // such labels after a scroll.
                    Rectangle rect = dgvGroup.GetRowDisplayRectangle(r.Index, false);//获取行显示矩形
                    Label lb = new Label();
                    // The text joins two language texts around Cells[3]'s value and the count from
                    // dicNumber under that value. That cell must therefore hold a key already in
                    // dicNumber, or the lookup throws KeyNotFoundException.
                    lb.Text = StaticMethod.GetLanguageInfoByCode("T1602000627") + r.Cells[3].Value.ToString() + StaticMethod.GetLanguageInfoByCode("T1602000628") + dicNumber[r.Cells[3].Value.ToString()].ToString() + "张单据):";
                    // The one-pixel shift and the width one pixel short of the grid leave the
                    // grid's left edge line visible beside the label.
                    lb.Location = new Point(rect.Location.X + 1, rect.Location.Y);
                    lb.AutoSize = false;
                    lb.Size = new Size(this.dgvGroup.Width - 1, 30);
                    lb.TextAlign = ContentAlignment.MiddleLeft;
                    lb.BackColor = Color.FromArgb(240, 235, 239); ;
                    lb.Font = new System.Drawing.Font(FontManager.SysFontFamily, 12f, System.Drawing.GraphicsUnit.Pixel);
                    // The Tag holds the row index that doresize uses to move the label when the
                    // grid scrolls.
                    lb.Tag = r.Index;
                    j++;

                    // The label is a child of the grid, so it scrolls with the grid's coordinates,
                    // but it must be moved by hand in doresize.
                    this.dgvGroup.Controls.Add(lb);

                }

            }
        }
        #endregion

        #region 滚动条
        /// <summary>
        /// The move is put off until the next idle pass, so row display rectangles already reflect
        /// the new scroll position.
        /// </summary>
        private void dgvGroup_Scroll(object sender, ScrollEventArgs e)
        {
            // Several scroll events before the next idle add the handler several times. Each run
            // removes one copy, and all copies run on that idle, so none stays subscribed.
            Application.Idle += new EventHandler(doresize);
        }

        private void doresize(object sender, EventArgs e)
        {
            // Unsubscribing first makes each scroll cause one repositioning pass, not a pass on
            // every later idle.
            Application.Idle -= doresize;
            int tmpRow = this.dgvGroup.FirstDisplayedScrollingRowIndex;
            foreach (Control c in this.dgvGroup.Controls)
            {

                // An exact type test: only plain Label children are moved, which are the ones
                // SetGroupName adds, and other child controls of the grid are skipped.
                if (c.GetType() == typeof(Label))
                {
                    int tag = -1;
                    if (c.Tag != null)
                    {
                        // A label whose Tag will not parse keeps -1 and is left alone.
                        int.TryParse(string.Format("{0}", c.Tag), out tag);
                    }
                    // The bound check skips a label whose stored row index no longer exists in the
                    // grid, so Rows[tag] cannot throw.
                    if (tag != -1 && this.dgvGroup.Rows.Count > tag)
                    {
                        // Rows scrolled out of view have an empty display rectangle, so their
                        // labels are hidden instead of moved.
                        if (this.dgvGroup.Rows[tag].Displayed)
                        {
                            Rectangle rect = this.dgvGroup.GetRowDisplayRectangle(tag, false);
                            c.Location = new Point(rect.Location.X + 1, rect.Location.Y);
                            c.Visible = true;
                        }
                        else
                        {
                            c.Visible = false;
                        }
                    }

                }
            }
        }

        #endregion

        #region 点击改变复选框
        /// <summary>
        /// 点击改变复选框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvGroup_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Toggles a batch tick and rebuilds the detail list from every ticked batch. Cells[2]
            // is eepDel_Column. A null value counts as unticked, so the first click ticks it.
            if (e.RowIndex > -1 && e.ColumnIndex == this.eepDel_Column.Index)
            {
                // Cells[2] is the third group column, eepDel_Column. Rows with a null tick are
                // taken as unticked, so the first click ticks them.
                if (this.dgvGroup.Rows[e.RowIndex].Cells[2].Value == null || !(bool)this.dgvGroup.Rows[e.RowIndex].Cells[2].Value)
                {
                    this.dgvGroup.Rows[e.RowIndex].Cells[2].Value = true;
                }
                else
                {
                    this.dgvGroup.Rows[e.RowIndex].Cells[2].Value = false;
                }
                // Unbinding first means the new list replaces the old one cleanly. The rebind
                // fires DataBindingComplete, which renumbers the rows and recomputes the totals.
                this.dgvDetail.DataSource = null;
                SortableBindingList<DeliDetailNoteDTO> tempDeliDetailNoteDTO = new SortableBindingList<DeliDetailNoteDTO>();
                // Every ticked batch row is visited, not only the clicked one, so the detail list
                // always holds the lines of all currently ticked batches.
                for (int i = 0; i < this.dgvGroup.Rows.Count; i++)
                {
                    if (this.dgvGroup.Rows[i].Cells[2].Value != null)
                    {
                        if ((bool)this.dgvGroup.Rows[i].Cells[2].Value)
                        {
                            // Each ListBatchNote entry with a matching Id contributes its lines,
                            // so two entries with the same Id would put their lines in twice.
                            for (int j = 0; j < ListBatchNote.Count; j++)
                            {
                                // Batches are matched by Id against the hidden
                                // eepTransferNumberNote_Column. A ticked row with a null value
                                // there would throw on ToString.
                                if (ListBatchNote[j].Id == this.dgvGroup.Rows[i].Cells["eepTransferNumberNote_Column"].Value.ToString())
                                {
                                    // ListDeliDetailNDTO is read without a null check, so every
                                    // batch that can be ticked must carry a list, even an empty
                                    // one.
                                    for (int k = 0; k < ListBatchNote[j].ListDeliDetailNDTO.Count; k++)
                                    {
                                        tempDeliDetailNoteDTO.Add(ListBatchNote[j].ListDeliDetailNDTO[k]);
                                    }
                                }
                            }
                        }

                    }

                }
                // lismydata now refers to the same list that is bound next. The register button's
                // filter and restore branches both read it.
                lismydata = tempDeliDetailNoteDTO;
                // A new batch selection starts with no ticked lines, and the register button goes
                // back to its filter text.
                chooselismydata.Clear();
                this.dgvDetail.DataSource = tempDeliDetailNoteDTO;
                // Column 1 is the loading-note number, so lines are ordered by it after each
                // rebuild.
                this.dgvDetail.Sort(this.dgvDetail.Columns[1], ListSortDirection.Ascending);
                // Resets the register button to the filter text, which btnDispatchRegister_Click
                // tests to choose between filtering and restoring.
                btnDispatchRegister.Text = StaticMethod.GetLanguageInfoByCode("T1602000629");
            }
        }
        #endregion

        #region 绑定完数据根据时间分组
        /// <summary>
        /// 绑定完数据根据时间分组
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDetail_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after every rebind of dgvDetail. It writes 1-based row numbers, re-ticks lines
            // recorded in chooselismydata, enables export only when rows exist, and refreshes the
            // totals.
            string checkstring;
            foreach (DataGridViewRow item in this.dgvDetail.Rows)
            {
                // Row numbers are written into the unbound number column after binding, counting
                // from 1 in the grid's current order. A grid of 4 rows shows 1 to 4.
                item.Cells[eepNumber_Column.Name].Value = item.Index + 1;
                checkstring = string.Format("{0}", item.Cells[eepTranceLoadingNoteNumber_Column.Name].Value);
                // The comparison uses the formatted cell text, so a null number becomes "" and
                // matches only an empty entry.
                if (chooselismydata != null)
                {
                    if (chooselismydata.Contains(checkstring))
                    {
                        item.Cells[eepAllSetColumn.Name].Value = true;
                    }
                }
            }
            // Export is enabled whenever rows exist, ticked or not. btnAllRollback_Click itself
            // checks for at least one tick.
            btnAllRollback.Enabled = this.dgvDetail.Rows.Count > 0;
            if (this.dgvDetail.Rows.Count == 0)
            {
                this.btnDispatchRegister.Enabled = false;
            }
            // Totals are refreshed after the re-ticking above, so they include the restored ticks.
            SetControlBingdingValue();
        }
        #endregion

        #region   单行改变选中
        /// <summary>
        /// 单行改变选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Toggles one line's tick. Casting a null cell value to bool throws
            // NullReferenceException, which is caught here so a never-set tick becomes true on the
            // first click.
            if (this.dgvDetail.Columns[e.ColumnIndex].Name == eepAllSetColumn.Name && e.RowIndex > -1)
            {
                try
                {
                    // The cell is found by "eepTranceAllSet_Column", the designer Name of
                    // eepAllSetColumn, so this matches the column tested in the if above.
                    if ((bool)this.dgvDetail.Rows[e.RowIndex].Cells["eepTranceAllSet_Column"].Value)
                    {
                        this.dgvDetail.Rows[e.RowIndex].Cells["eepTranceAllSet_Column"].Value = false;
                    }
                    else
                    {
                        this.dgvDetail.Rows[e.RowIndex].Cells["eepTranceAllSet_Column"].Value = true;
                    }
                }
                catch (NullReferenceException)
                {
                    this.dgvDetail.Rows[e.RowIndex].Cells["eepTranceAllSet_Column"].Value = true;
                }
                // Runs after each single tick, so the footer totals and the register button always
                // match the current ticks.
                SetControlBingdingValue();
            }
            else if (e.RowIndex == -1 && e.ColumnIndex != eepNumber_Column.Index && e.ColumnIndex != eepAllSetColumn.Index)//点击表头将数据排序
            {
                // The grid's current SortOrder decides the direction, whichever column it came
                // from. Clicking a new column after an ascending sort therefore sorts that column
                // descending.
                if (this.dgvDetail.SortOrder == SortOrder.Ascending)
                {
                    this.dgvDetail.Sort(dgvDetail.Columns[e.ColumnIndex], ListSortDirection.Descending);
                }
                else
                {
                    this.dgvDetail.Sort(dgvDetail.Columns[e.ColumnIndex], ListSortDirection.Ascending);
                }
            }

            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                // eepTranceLoadingNoteNumber_Column is a link column, so a click on its text
                // arrives here. This check runs after the tick and sort branches above.
                if (this.dgvDetail.Columns[e.ColumnIndex].Name == eepTranceLoadingNoteNumber_Column.Name)//点击物资id或配载单号
                {
                    // Only lines with a main consignment number open the note form. That number is
                    // filtered in a SQL-style condition with single quotes doubled, so a quote in
                    // the value cannot end the literal.
                    if (this.dgvDetail.Rows[e.RowIndex].Cells["eepFreightMainTransferNumberNote_Column"].Value != null)//点击配载单时弹出查询配载单收费页面
                    {
                        string car_hasListCost = "";
                        // Worked example: a value of A'B becomes the condition
                        // Freight_ConsignmentNoteNumber='A''B' with the quote doubled.
                        car_hasListCost = string.Format("Freight_ConsignmentNoteNumber='{0}' ", string.Format("{0}", this.dgvDetail.Rows[e.RowIndex].Cells["eepFreightMainTransferNumberNote_Column"].Value).Replace("'", "''"));
                        ConsignmentNoteForm op = new ConsignmentNoteForm(true, car_hasListCost);
                        // The cover form wraps the consignment form. When a main form is known, it
                        // is sized and placed exactly over it.
                        PopupCoverForm form = new PopupCoverForm(op, Point.Empty, Rectangle.Empty);
                        form.StartPosition = FormStartPosition.Manual;
                        if (StaticDatas.CurrentMainForm != null)
                        {
                            form.Size = StaticDatas.CurrentMainForm.Size;
                            form.Location = StaticDatas.CurrentMainForm.Location;
                        }
                        // The dialog blocks, and the inner form is disposed once it closes.
                        form.ShowDialog(this);
                        op.Dispose();
                    }
                }
            }
        }
        #endregion

        #region
        /// <summary>
        ///  显示数据值
        /// </summary>
        private void SetControlBingdingValue()
        {
            // Despite its name, IsAllrow ends true when at least one row is unticked or has a null
            // carnumber cell, and false only when every row is ticked and has one.
            bool IsAllrow = false;
            int Total = 0;
            // The totals start as null. string.Format with a null argument prints "", so with
            // nothing ticked the value parts of the labels come out empty instead of 0.
            int? TotalAddFreight = null;
            decimal? TotalBoxopenCost = null;
            System.Nullable<decimal> TotalTakecbmValue = null;
            decimal? TotalInsurance = null;

            decimal? staticTotalMorecollectionreceipt = null;
            for (int i = 0; i < this.dgvDetail.Rows.Count; i++)
            {
                // A row whose carnumber cell is null is never added to the totals, even when
                // ticked, and it also counts as not ticked for the header box.
                if (this.dgvDetail.Rows[i].Cells[eepCarQuantity_Column.Name].Value != null)
                {
                    // A null tick value counts as unticked.
                    if (Convert.ToBoolean(this.dgvDetail.Rows[i].Cells[eepAllSetColumn.Name].Value))
                    {
                        Total++;
                        //总串货数量
                        TotalAddFreight = SetControlStyle.CalculateToInt(TotalAddFreight, Convert.ToInt32(this.dgvDetail.Rows[i].Cells[eepSwopQuantity_Column.Name].Value));
                        //总运杂费小计
                        TotalBoxopenCost = SetControlStyle.CalculateToDecimal(TotalBoxopenCost, SetControlStyle.ConvertToDecimal("eepFreightCost_Column", this.Name, this.dgvDetail.Rows[i].Cells[eepFreightCost_Column.Name].Value));
                        //总开箱费小计
                        TotalTakecbmValue = SetControlStyle.CalculateToDecimal(TotalTakecbmValue, SetControlStyle.ConvertToDecimal("eepUnboxingCost_Column", this.Name, this.dgvDetail.Rows[i].Cells[eepUnboxingCost_Column.Name].Value));
                        //总代收费小计
                        TotalInsurance = SetControlStyle.CalculateToDecimal(TotalInsurance, SetControlStyle.ConvertToDecimal("eepCollectMoney_Column", this.Name, this.dgvDetail.Rows[i].Cells[eepCollectMoney_Column.Name].Value));
                        //总合计
                        staticTotalMorecollectionreceipt = SetControlStyle.CalculateToDecimal(staticTotalMorecollectionreceipt, SetControlStyle.ConvertToDecimal("eepTotal_Column", this.Name, this.dgvDetail.Rows[i].Cells[eepTotal_Column.Name].Value));

                    }
                    if (!Convert.ToBoolean(this.dgvDetail.Rows[i].Cells[eepAllSetColumn.Name].Value))
                    {
                        IsAllrow = true;
                    }
                }
                else
                {
                    IsAllrow = true;
                }
            }
            //总单数(合计)
            this.lblBtotaTid.Text = string.Format(StaticMethod.GetLanguageInfoByCode("T1602000630"), Total);
            //总串货收费(合计)
            this.lblAtotalCar.Text = string.Format(StaticMethod.GetLanguageInfoByCode("T1602000631"), TotalAddFreight);
            // The freight total is the one value shown as a bare number, with no language template
            // around it.
            this.lblTotalFreight.Text = string.Format("{0}", TotalBoxopenCost);
            this.lblWotalBattery.Text = string.Format(StaticMethod.GetLanguageInfoByCode("T1602000632"), TotalTakecbmValue);
            this.lblaPOT.Text = string.Format(StaticMethod.GetLanguageInfoByCode("T1602000633"), TotalInsurance);
            this.lblUpurchaseprice.Text = string.Format(StaticMethod.GetLanguageInfoByCode("T1602000634"), staticTotalMorecollectionreceipt);

            // With any line unticked, the header box is cleared and the register button enabled.
            if (IsAllrow)
            {
                this.btnDispatchRegister.Enabled = true;
                ((DataGridViewCheckboxHeaderCell)this.dgvDetail.Columns[this.eepAllSetColumn.Index].HeaderCell).Checked = false;
            }
            else
            {
                // When every line is ticked, the header box is set. The button is disabled only
                // while its text is not the T1602000635 text. With no rows neither branch runs,
                // and the header box keeps its state.
                if (this.dgvDetail.RowCount > 0)
                {
                    if (this.btnDispatchRegister.Text != StaticMethod.GetLanguageInfoByCode("T1602000635"))
                    {
                        this.btnDispatchRegister.Enabled = false;
                    }
                    ((DataGridViewCheckboxHeaderCell)this.dgvDetail.Columns[this.eepAllSetColumn.Index].HeaderCell).Checked = true;
                }
            }


        }
        #endregion



        #region   //设置整列复选框的选中状态
        /// <summary>
        ///    //设置整列复选框的选中状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void hcell_OnCheckBoxClicked(object sender, DataGridViewCheckboxHeaderEventArgs e)
        {
            // Only cells of the disable-checkbox type are changed. Any other cell type in that
            // column keeps its value.
            foreach (DataGridViewRow r in this.dgvDetail.Rows)
            {
                if (e.CheckedState)
                {


                    if (r.Cells[this.eepAllSetColumn.Name].GetType() == typeof(DataGridViewDisableCheckBoxCell))
                    {
                        r.Cells[this.eepAllSetColumn.Name].Value = true;
                    }

                }
                else
                {
                    if (r.Cells[this.eepAllSetColumn.Name].GetType() == typeof(DataGridViewDisableCheckBoxCell))
                    {
                        r.Cells[this.eepAllSetColumn.Name].Value = false;
                    }
                }

            }
            SetControlBingdingValue();
        }
        #endregion
        #region 调度登记(撤消)
        /// <summary>
        ///   调度登记(撤消)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDispatchRegister_Click(object sender, EventArgs e)
        {
            // The button text chooses the branch. After a filter the text is no longer the filter
            // text, so every later click takes the restore branch until a batch tick in dgvGroup
            // resets it.
            if (this.btnDispatchRegister.Text == StaticMethod.GetLanguageInfoByCode("T1602000629"))
            {
                // With no batch selected yet there is nothing to filter, and the button text stays
                // as it is.
                if (lismydata != null)
                {
                    // The filtered list holds the same line objects as lismydata, so ticks and
                    // values stay tied to the full set when it is restored.
                    SortableBindingList<DeliDetailNoteDTO> tempDeliDetailNoteDTO = new SortableBindingList<DeliDetailNoteDTO>();
                    // The list is rebuilt from the current ticks, so lines unticked since the last
                    // rebind drop out of it.
                    chooselismydata.Clear();
                    foreach (DataGridViewRow dr in this.dgvDetail.Rows)
                    {
                        if (Convert.ToBoolean(dr.Cells[this.eepAllSetColumn.Name].Value))
                        {
                            struct_chonxuan di = new struct_chonxuan();
                            di.number = string.Format("{0}", dr.Cells[this.eepTranceLoadingNoteNumber_Column.Name].Value);
                            chooselismydata.Add(di.number);

                            // First throws when no line in lismydata has the number, so every
                            // visible line must come from lismydata.
                            DeliDetailNoteDTO tempdeliDetailNoteDTO = lismydata.First(a => di.number.Equals(a.TranceLoadingNoteNumber));
                            if (tempdeliDetailNoteDTO != null)
                            {
                                tempDeliDetailNoteDTO.Add(tempdeliDetailNoteDTO);
                            }

                        }
                    }
                    // Binding an empty list first ensures the following assignment is a real
                    // source change, which fires DataBindingComplete again.
                    this.dgvDetail.DataSource = new List<object>();
                    this.dgvDetail.DataSource = tempDeliDetailNoteDTO;
                    // Enabled is forced true here, because the rebind can run
                    // SetControlBingdingValue, and that disables the button when every line is
                    // ticked.
                    this.btnDispatchRegister.Text = StaticMethod.GetLanguageInfoByCode("T1602000636");
                    this.btnDispatchRegister.Enabled = true;
                }
            }
            else
            {
                // The ticks are read before the full list is bound. Rebinding replaces the rows,
                // and DataBindingComplete re-ticks from this list.
                chooselismydata.Clear();
                // The visible rows may be the filtered subset here, so only their ticks are
                // carried over. Lines outside the filter return unticked.
                foreach (DataGridViewRow dr in this.dgvDetail.Rows)
                {
                    if (Convert.ToBoolean(dr.Cells[this.eepAllSetColumn.Name].Value))
                    {
                        string di = string.Format("{0}", dr.Cells[this.eepTranceLoadingNoteNumber_Column.Name].Value);
                        chooselismydata.Add(di);
                    }
                }
                this.dgvDetail.DataSource = new List<object>();
                // With no batch ever ticked, lismydata is null and the grid is left bound to the
                // empty list.
                if (lismydata != null)
                {
                    this.dgvDetail.DataSource = lismydata;
                }
                // Sets the text that keeps SetControlBingdingValue from disabling the button when
                // every line is ticked.
                this.btnDispatchRegister.Text = StaticMethod.GetLanguageInfoByCode("T1602000635");
            }
        }
        #endregion

        /// <summary>
        /// Holds one loading-note number for the lookup in the filter branch.
        /// </summary>
        private class struct_chonxuan
        {
            public string number;
        }

        #region 导出Excel
        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAllRollback_Click(object sender, EventArgs e)
        {
            #region 是否选中
            // Export needs at least one ticked line. Otherwise a tooltip is shown with its right
            // edge on the button's right edge, just above it.
            bool IsAllrow = false;
            // The loop stops at the first ticked line. An empty grid leaves IsAllrow false and
            // shows the tooltip.
            if (this.dgvDetail.Rows.Count > 0)
            {
                foreach (DataGridViewRow r in this.dgvDetail.Rows)
                {
                    if (Convert.ToBoolean(r.Cells[this.eepAllSetColumn.Name].Value))
                    {
                        IsAllrow = true;
                        break;

                    }
                }
            }
            #endregion
            if (!IsAllrow)
            {
                if (tipPanel == null)
                {
                    tipPanel = new XToolTip();
                }
                tipPanel.BackColor = Color.White;
                tipPanel.BorderColor = Color.DarkGray;
                tipPanel.ForeColor = ColorManager.DataGridView_ForeColor;
                tipPanel.Direction = XToolTip.DisPalyDirection.Right;
                tipPanel.AutoClose = true;
                tipPanel.AutoSize = true;
                tipPanel.Text = StaticMethod.GetLanguageInfoByCode("T1602000637");
                // The offsets are relative to the button: minus the tooltip's width plus the
                // button's width lines up the right edges, and minus the tooltip's height puts it
                // just above.
                tipPanel.Show(this.btnAllRollback, 0 - this.tipPanel.Width + this.btnAllRollback.Width, 0 - this.tipPanel.Height);
            }
            else
            {
                SaveFileDialog sfd = new SaveFileDialog();
                // Only the legacy .xls extension is offered, and it matches the default file name
                // below.
                sfd.Filter = "Excel Files(*.xls)|*.xls";
                sfd.FilterIndex = 0;
                sfd.RestoreDirectory = true;
                // CreatePrompt makes the dialog ask before creating a file that does not exist
                // yet.
                sfd.CreatePrompt = true;
                sfd.Title = StaticMethod.GetLanguageInfoByCode("T1602000636");
                // This file name also becomes the text of the merged title cell, so renaming the
                // default file also changes the sheet title.
                string strFileName = "送货计划.xls";
                sfd.FileName = strFileName;
                //调用文件对话框
                DialogResult r = sfd.ShowDialog();
                // A cancelled dialog returns something other than OK, so nothing is written.
                if (!string.IsNullOrEmpty(sfd.FileName.Trim()) && r == DialogResult.OK)
                {
                    ExcelWriter excel = new ExcelWriter();
                    excel.CreateSheet(StaticMethod.GetLanguageInfoByCode("T1602000638"));
                    // A title row merged across 16 cells, then a header row with the text of every
                    // column, hidden ones included.
                    excel.CreateRow(25);

                    excel.CreateMergeCellString(strFileName, 16);
                    excel.CreateRow(18);
                    // The header row takes every column's HeaderText in designer order, hidden
                    // ones included, starting from the first cell.
                    for (int i = 0; i < dgvDetail.Columns.Count; i++)
                    {
                        excel.CreateCellString(dgvDetail.Columns[i].HeaderText);
                    }
                    int tmpIndex = 0;
                    for (int i = 0; i < dgvDetail.Rows.Count; i++)
                    {
                        // The same tick test as the checks above, but with an explicit null check,
                        // so only ticked rows are written.
                        if (dgvDetail.Rows[i].Cells["eepTranceAllSet_Column"].Value != null && Convert.ToBoolean(dgvDetail.Rows[i].Cells["eepTranceAllSet_Column"].Value))
                        {
                            excel.CreateRow();
                            // The last column, the hidden main consignment number, is left out of
                            // each data row. Row cells therefore run one short of the header row.
                            for (int j = 0; j < dgvDetail.Columns.Count - 1; j++)
                            {
                                try
                                {
                                    if (dgvDetail.Columns[j].Name != "checkBox1")
                                    {
                                        // Column 0 gets a running number over the exported rows
                                        // only. Example: if rows 2 and 5 are ticked, they become 1
                                        // and 2.
                                        if (j == 0)
                                        {
                                            excel.CreateCellNumber(tmpIndex + 1);
                                            tmpIndex = tmpIndex + 1;
                                        }
                                        else if (j == 1)
                                        {
                                            // Column 1 is the loading-note number, written as
                                            // text. A null value throws NullReferenceException,
                                            // which the catch below turns into an empty cell.
                                            excel.CreateCellString(dgvDetail.Rows[i].Cells[j].Value.ToString());
                                        }
                                        else if (j == 4 || j == 5 || j == 6)
                                        {
                                            // Indexes 4, 5 and 6 are the arrival, accident and
                                            // breakage quantities in the designer order, and they
                                            // are written as numbers, not text.
                                            excel.CreateCellNumber(SetControlStyle.ConvertToDecimal("dgvDetail", this.Name, dgvDetail.Rows[i].Cells[j].Value));
                                        }
                                        else
                                        {
                                            excel.CreateCellString(dgvDetail.Rows[i].Cells[j].Value.ToString());
                                        }
                                    }
                                }
                                catch (NullReferenceException)
                                {
                                    // An empty cell is written for a null value, so the cells
                                    // after it keep their place under the header row.
                                    excel.CreateCellString(null);
                                }
                            }
                        }

                    }
                    // The totals row copies the footer label texts as shown, format included, so
                    // they must be refreshed before export.
                    excel.CreateRow(18);
                    // Layout of the totals row: one blank cell, the caption text, two blanks, then
                    // the five footer values from the fifth cell on. The count label lblBtotaTid
                    // is not exported.
                    excel.CreateCellString(null);
                    excel.CreateCellString(StaticMethod.GetLanguageInfoByCode("T1602000639"));
                    excel.CreateCellString(null);
                    excel.CreateCellString(null);
                    excel.CreateCellString(lblAtotalCar.Text);
                    excel.CreateCellString(lblTotalFreight.Text);
                    excel.CreateCellString(lblWotalBattery.Text);
                    excel.CreateCellString(lblaPOT.Text);
                    excel.CreateCellString(lblUpurchaseprice.Text);
                    // Only the file chosen in the dialog is written. Nothing is saved when it is
                    // cancelled or the name is blank.
                    excel.Save(sfd.FileName);
                }
            }

        }
        #endregion



        #region 抵消窗体自动释放资源()
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // InitializeComponent never assigns components, so unless it is set elsewhere this
                // branch does not run and only base.Dispose releases the child controls.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the layout. dgvGroup is docked to the left panel with its column headers hidden,
        /// and dgvDetail sits to its right above the footer panel. Both grids are read-only and
        /// have no built-in scroll bars. Two columns have a Name that differs from their field, and
        /// code that looks columns up by string depends on those names.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelGroup = new System.Windows.Forms.Panel();
            this.dataGridViewVScrollBar1 = new ee56ControlLib.DataGiridViewVScrollBar();
            this.dgvGroup = new ee56ControlLib.XDataGridViewBase();
            this.eepDepartureTime_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eepTranceChooseNote_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eepDel_Column = new ee56ControlLib.DataGridViewDisableCheckBoxColumn();
            this.eepTransferNumberNote_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eepPrimaryNumberNote_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eepArmyIdNote_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblGroupTitle = new System.Windows.Forms.Label();
            this.dgvDetail = new ee56ControlLib.XDataGridViewBase();
            this.eepNumber_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eepTranceLoadingNoteNumber_Column = new System.Windows.Forms.DataGridViewLinkColumn();
            this.eepBillingQuantity_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eepActualWeightNumber_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eepArrivalQuantity_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eepAccidentQuantity_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eepBreakageQuantity_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eepSwopQuantity_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eepLackQuantity_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eepOvermatchQuantity_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eepCarQuantity_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eepUnboxingCost_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eepFreightCost_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eepLineIdNote_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eepCollectMoney_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eepTotal_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eepAllSetColumn = new ee56ControlLib.DataGridViewDisableCheckBoxColumn();
            this.eepFreightMainTransferNumberNote_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.lblUpurchaseprice = new System.Windows.Forms.Label();
            this.lblaPOT = new System.Windows.Forms.Label();
            this.btnDispatchRegister = new ee56ControlLib.XShadowButton();
            this.btnAllRollback = new ee56ControlLib.XShadowButton();
            this.lblMemo = new System.Windows.Forms.Label();
            this.lblWotalBattery = new System.Windows.Forms.Label();
            this.lblFtotal = new System.Windows.Forms.Label();
            this.lblTotalFreight = new System.Windows.Forms.Label();
            this.lblFreightTitle = new System.Windows.Forms.Label();
            this.lblAtotalCar = new System.Windows.Forms.Label();
            this.lblSwopTitle = new System.Windows.Forms.Label();
            this.lblBtotaTid = new System.Windows.Forms.Label();
            this.lblCountTitle = new System.Windows.Forms.Label();
            this.dataGridViewVScrollBar2 = new ee56ControlLib.DataGiridViewVScrollBar();
            this.lblFormTitle = new System.Windows.Forms.Label();
            this.panelTop = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.xCloseBtn1)).BeginInit();
            this.panelGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Visible = false;
            // 
            // xCloseBtn1
            // 
            this.xCloseBtn1.BackColor = System.Drawing.Color.Transparent;
            this.xCloseBtn1.Image = null;
            this.xCloseBtn1.Location = new System.Drawing.Point(985, 3);
            // 
            // panelGroup
            // 
            this.panelGroup.BackColor = System.Drawing.Color.White;
            this.panelGroup.Controls.Add(this.dataGridViewVScrollBar1);
            this.panelGroup.Controls.Add(this.dgvGroup);
            this.panelGroup.Controls.Add(this.lblGroupTitle);
            this.panelGroup.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelGroup.Location = new System.Drawing.Point(0, 20);
            this.panelGroup.Name = "panelGroup";
            this.panelGroup.Size = new System.Drawing.Size(220, 460);
            this.panelGroup.TabIndex = 1;
            // 
            // dataGridViewVScrollBar1
            // 
            this.dataGridViewVScrollBar1.BackColor = System.Drawing.Color.White;
            this.dataGridViewVScrollBar1.ConnectDatagrid = null;
            this.dataGridViewVScrollBar1.ImageTextureBackground = null;
            this.dataGridViewVScrollBar1.Location = new System.Drawing.Point(202, 27);
            this.dataGridViewVScrollBar1.MaximumSize = new System.Drawing.Size(17, 500);
            this.dataGridViewVScrollBar1.MinimumSize = new System.Drawing.Size(10, 90);
            this.dataGridViewVScrollBar1.Name = "dataGridViewVScrollBar1";
            this.dataGridViewVScrollBar1.Size = new System.Drawing.Size(17, 431);
            this.dataGridViewVScrollBar1.TabIndex = 5;
            // 
            // dgvGroup
            // 
            this.dgvGroup.AllowUserToAddRows = false;
            this.dgvGroup.AllowUserToDeleteRows = false;
            this.dgvGroup.AllowUserToResizeColumns = false;
            this.dgvGroup.AllowUserToResizeRows = false;
            this.dgvGroup.BackgroundColor = System.Drawing.Color.White;
            this.dgvGroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvGroup.CellBackColor = System.Drawing.Color.FromArgb(254, 248, 188);
            this.dgvGroup.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvGroup.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvGroup.ColumnHeaderBottomLineColor = System.Drawing.Color.LightGray;
            this.dgvGroup.ColumnHeaderColor = System.Drawing.Color.White;
            this.dgvGroup.ColumnHeaderHoverColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(FontManager.SysFontFamily, 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGroup.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGroup.ColumnHeadersHeight = 40;
            this.dgvGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvGroup.ColumnHeadersVisible = false;
            this.dgvGroup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.eepDepartureTime_Column,
            this.eepTranceChooseNote_Column,
            this.eepDel_Column,
            this.eepTransferNumberNote_Column,
            this.eepPrimaryNumberNote_Column,
            this.eepArmyIdNote_Column});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(FontManager.SysFontFamily, 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(235, 241, 218);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGroup.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvGroup.EnableHeadersVisualStyles = false;
            this.dgvGroup.GridViewLineColor = System.Drawing.Color.LightGray;
            this.dgvGroup.GroupRowColor = System.Drawing.Color.LightGray;
            this.dgvGroup.IsDisplayBackgroundImage = false;
            this.dgvGroup.IsRowSeparate = false;
            this.dgvGroup.IsSelectFullRow = false;
            this.dgvGroup.IsShowAsSimpleStyle = false;
            this.dgvGroup.IsShowEmptyTip = false;
            this.dgvGroup.IsShowLoading = false;
            this.dgvGroup.ListGroupRow = null;
            this.dgvGroup.Location = new System.Drawing.Point(0, 26);
            this.dgvGroup.Name = "dgvGroup";
            this.dgvGroup.ReadOnly = true;
            this.dgvGroup.RowHeadersVisible = false;
            this.dgvGroup.RowTemplate.Height = 23;
            this.dgvGroup.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvGroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGroup.SelectionRowsBackColor = System.Drawing.Color.FromArgb(235, 241, 218);
            this.dgvGroup.Size = new System.Drawing.Size(220, 431);
            this.dgvGroup.TabIndex = 1;
            this.dgvGroup.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGroup_CellContentClick);
            this.dgvGroup.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvGroup_Scroll);
            // 
            // eepDepartureTime_Column
            // 
            this.eepDepartureTime_Column.HeaderText = "";
            this.eepDepartureTime_Column.Name = "DepartureTime";
            this.eepDepartureTime_Column.ReadOnly = true;
            this.eepDepartureTime_Column.Width = 90;
            // 
            // eepTranceChooseNote_Column
            // 
            this.eepTranceChooseNote_Column.HeaderText = "";
            this.eepTranceChooseNote_Column.Name = "eepTranceLoadingNoteNumber_Column";
            this.eepTranceChooseNote_Column.ReadOnly = true;
            this.eepTranceChooseNote_Column.Width = 75;
            // 
            // eepDel_Column
            // 
            this.eepDel_Column.CheckBackColor = System.Drawing.Color.FromArgb(241, 255, 255);
            this.eepDel_Column.CheckBorderColor = System.Drawing.Color.FromArgb(1, 128, 135);
            this.eepDel_Column.CheckColor = System.Drawing.Color.ForestGreen;
            this.eepDel_Column.EnabledBackColor = System.Drawing.Color.FromArgb(208, 209, 211);
            this.eepDel_Column.HeaderText = "";
            this.eepDel_Column.Name = "eepDel_Column";
            this.eepDel_Column.ReadOnly = true;
            this.eepDel_Column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.eepDel_Column.Width = 40;
            // 
            // eepTransferNumberNote_Column
            // 
            this.eepTransferNumberNote_Column.HeaderText = "";
            this.eepTransferNumberNote_Column.Name = "eepTransferNumberNote_Column";
            this.eepTransferNumberNote_Column.ReadOnly = true;
            this.eepTransferNumberNote_Column.Visible = false;
            // 
            // eepPrimaryNumberNote_Column
            // 
            this.eepPrimaryNumberNote_Column.HeaderText = "";
            this.eepPrimaryNumberNote_Column.Name = "eepPrimaryNumberNote_Column";
            this.eepPrimaryNumberNote_Column.ReadOnly = true;
            this.eepPrimaryNumberNote_Column.Visible = false;
            // 
            // eepArmyIdNote_Column
            // 
            this.eepArmyIdNote_Column.HeaderText = "";
            this.eepArmyIdNote_Column.Name = "eepArmyIdNote_Column";
            this.eepArmyIdNote_Column.ReadOnly = true;
            this.eepArmyIdNote_Column.Visible = false;
            // 
            // lblGroupTitle
            // 
            this.lblGroupTitle.BackColor = System.Drawing.Color.White;
            this.lblGroupTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblGroupTitle.Font = new System.Drawing.Font(FontManager.SysFontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGroupTitle.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lblGroupTitle.Location = new System.Drawing.Point(0, 0);
            this.lblGroupTitle.Name = "lblGroupTitle";
            this.lblGroupTitle.Size = new System.Drawing.Size(220, 26);
            this.lblGroupTitle.TabIndex = 0;
            this.lblGroupTitle.Text = "";
            this.lblGroupTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvDetail
            // 
            this.dgvDetail.AllowUserToAddRows = false;
            this.dgvDetail.AllowUserToDeleteRows = false;
            this.dgvDetail.AllowUserToResizeColumns = false;
            this.dgvDetail.AllowUserToResizeRows = false;
            this.dgvDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDetail.CellBackColor = System.Drawing.Color.FromArgb(254, 248, 188);
            this.dgvDetail.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvDetail.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvDetail.ColumnHeaderBottomLineColor = System.Drawing.Color.LightGray;
            this.dgvDetail.ColumnHeaderColor = System.Drawing.Color.White;
            this.dgvDetail.ColumnHeaderHoverColor = System.Drawing.Color.FromArgb(243, 248, 251);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(FontManager.SysFontFamily, 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDetail.ColumnHeadersHeight = 30;
            this.dgvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.eepNumber_Column,
            this.eepTranceLoadingNoteNumber_Column,
            this.eepBillingQuantity_Column,
            this.eepActualWeightNumber_Column,
            this.eepArrivalQuantity_Column,
            this.eepAccidentQuantity_Column,
            this.eepBreakageQuantity_Column,
            this.eepSwopQuantity_Column,
            this.eepLackQuantity_Column,
            this.eepOvermatchQuantity_Column,
            this.eepCarQuantity_Column,
            this.eepUnboxingCost_Column,
            this.eepFreightCost_Column,
            this.eepLineIdNote_Column,
            this.eepCollectMoney_Column,
            this.eepTotal_Column,
            this.eepAllSetColumn,
            this.eepFreightMainTransferNumberNote_Column});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(FontManager.SysFontFamily, 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(235, 241, 218);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetail.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDetail.EnableHeadersVisualStyles = false;
            this.dgvDetail.GridViewLineColor = System.Drawing.Color.LightGray;
            this.dgvDetail.GroupRowColor = System.Drawing.Color.LightGray;
            this.dgvDetail.IsDisplayBackgroundImage = false;
            this.dgvDetail.IsRowSeparate = false;
            this.dgvDetail.IsSelectFullRow = false;
            this.dgvDetail.IsShowAsSimpleStyle = false;
            this.dgvDetail.IsShowEmptyTip = false;
            this.dgvDetail.IsShowLoading = false;
            this.dgvDetail.ListGroupRow = null;
            this.dgvDetail.Location = new System.Drawing.Point(220, 20);
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.ReadOnly = true;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font(FontManager.SysFontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDetail.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvDetail.RowHeadersVisible = false;
            this.dgvDetail.RowTemplate.Height = 23;
            this.dgvDetail.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetail.SelectionRowsBackColor = System.Drawing.Color.FromArgb(235, 241, 218);
            this.dgvDetail.Size = new System.Drawing.Size(800, 430);
            this.dgvDetail.TabIndex = 2;
            this.dgvDetail.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetail_CellContentClick);
            this.dgvDetail.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvDetail_DataBindingComplete);
            // 
            // eepNumber_Column
            // 
            this.eepNumber_Column.FillWeight = 91.87251F;
            this.eepNumber_Column.HeaderText = "";
            this.eepNumber_Column.Name = "eepNumber_Column";
            this.eepNumber_Column.ReadOnly = true;
            this.eepNumber_Column.Width = 35;
            // 
            // eepTranceLoadingNoteNumber_Column
            // 
            this.eepTranceLoadingNoteNumber_Column.FillWeight = 157.1774F;
            this.eepTranceLoadingNoteNumber_Column.HeaderText = "";
            this.eepTranceLoadingNoteNumber_Column.Name = "eepTranceLoadingNoteNumber_Column";
            this.eepTranceLoadingNoteNumber_Column.ReadOnly = true;
            this.eepTranceLoadingNoteNumber_Column.ToolTipText = "";
            this.eepTranceLoadingNoteNumber_Column.Width = 95;
            // 
            // eepBillingQuantity_Column
            // 
            this.eepBillingQuantity_Column.FillWeight = 107.4052F;
            this.eepBillingQuantity_Column.HeaderText = "";
            this.eepBillingQuantity_Column.Name = "eepBillingQuantity_Column";
            this.eepBillingQuantity_Column.ReadOnly = true;
            this.eepBillingQuantity_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.eepBillingQuantity_Column.ToolTipText = "";
            this.eepBillingQuantity_Column.Width = 49;
            // 
            // eepActualWeightNumber_Column
            // 
            this.eepActualWeightNumber_Column.FillWeight = 100.046F;
            this.eepActualWeightNumber_Column.HeaderText = "";
            this.eepActualWeightNumber_Column.Name = "eepActualWeightNumber_Column";
            this.eepActualWeightNumber_Column.ReadOnly = true;
            this.eepActualWeightNumber_Column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.eepActualWeightNumber_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.eepActualWeightNumber_Column.ToolTipText = "";
            this.eepActualWeightNumber_Column.Width = 40;
            // 
            // eepArrivalQuantity_Column
            // 
            this.eepArrivalQuantity_Column.FillWeight = 70.05801F;
            this.eepArrivalQuantity_Column.HeaderText = "";
            this.eepArrivalQuantity_Column.Name = "eepArrivalQuantity_Column";
            this.eepArrivalQuantity_Column.ReadOnly = true;
            this.eepArrivalQuantity_Column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.eepArrivalQuantity_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.eepArrivalQuantity_Column.ToolTipText = "";
            this.eepArrivalQuantity_Column.Width = 36;
            // 
            // eepAccidentQuantity_Column
            // 
            this.eepAccidentQuantity_Column.FillWeight = 69.67742F;
            this.eepAccidentQuantity_Column.HeaderText = "";
            this.eepAccidentQuantity_Column.Name = "eepAccidentQuantity_Column";
            this.eepAccidentQuantity_Column.ReadOnly = true;
            this.eepAccidentQuantity_Column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.eepAccidentQuantity_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.eepAccidentQuantity_Column.ToolTipText = "";
            this.eepAccidentQuantity_Column.Width = 50;
            // 
            // eepBreakageQuantity_Column
            // 
            this.eepBreakageQuantity_Column.FillWeight = 70.79018F;
            this.eepBreakageQuantity_Column.HeaderText = "";
            this.eepBreakageQuantity_Column.Name = "eepBreakageQuantity_Column";
            this.eepBreakageQuantity_Column.ReadOnly = true;
            this.eepBreakageQuantity_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.eepBreakageQuantity_Column.ToolTipText = "";
            this.eepBreakageQuantity_Column.Width = 80;
            // 
            // eepSwopQuantity_Column
            // 
            this.eepSwopQuantity_Column.HeaderText = "";
            this.eepSwopQuantity_Column.Name = "eepSwopQuantity_Column";
            this.eepSwopQuantity_Column.ReadOnly = true;
            this.eepSwopQuantity_Column.ToolTipText = "";
            this.eepSwopQuantity_Column.Visible = false;
            // 
            // eepLackQuantity_Column
            // 
            this.eepLackQuantity_Column.HeaderText = "";
            this.eepLackQuantity_Column.Name = "eepLackQuantity_Column";
            this.eepLackQuantity_Column.ReadOnly = true;
            this.eepLackQuantity_Column.ToolTipText = "";
            this.eepLackQuantity_Column.Visible = false;
            // 
            // eepOvermatchQuantity_Column
            // 
            this.eepOvermatchQuantity_Column.HeaderText = "";
            this.eepOvermatchQuantity_Column.Name = "eepOvermatchQuantity_Column";
            this.eepOvermatchQuantity_Column.ReadOnly = true;
            this.eepOvermatchQuantity_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.eepOvermatchQuantity_Column.ToolTipText = "";
            this.eepOvermatchQuantity_Column.Width = 70;
            // 
            // eepCarQuantity_Column
            // 
            this.eepCarQuantity_Column.HeaderText = "";
            this.eepCarQuantity_Column.Name = "eepCarQuantity_Column";
            this.eepCarQuantity_Column.ReadOnly = true;
            this.eepCarQuantity_Column.ToolTipText = "";
            this.eepCarQuantity_Column.Visible = false;
            // 
            // eepUnboxingCost_Column
            // 
            this.eepUnboxingCost_Column.HeaderText = "";
            this.eepUnboxingCost_Column.Name = "eepUnboxingCost_Column";
            this.eepUnboxingCost_Column.ReadOnly = true;
            this.eepUnboxingCost_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.eepUnboxingCost_Column.ToolTipText = "";
            this.eepUnboxingCost_Column.Width = 70;
            // 
            // eepFreightCost_Column
            // 
            this.eepFreightCost_Column.HeaderText = "";
            this.eepFreightCost_Column.Name = "eepFreightCost_Column";
            this.eepFreightCost_Column.ReadOnly = true;
            this.eepFreightCost_Column.ToolTipText = "";
            this.eepFreightCost_Column.Visible = false;
            // 
            // eepLineIdNote_Column
            // 
            this.eepLineIdNote_Column.HeaderText = "";
            this.eepLineIdNote_Column.Name = "eepLineIdNote_Column";
            this.eepLineIdNote_Column.ReadOnly = true;
            this.eepLineIdNote_Column.ToolTipText = "";
            this.eepLineIdNote_Column.Visible = false;
            // 
            // eepCollectMoney_Column
            // 
            this.eepCollectMoney_Column.HeaderText = "";
            this.eepCollectMoney_Column.Name = "eepCollectMoney_Column";
            this.eepCollectMoney_Column.ReadOnly = true;
            this.eepCollectMoney_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.eepCollectMoney_Column.ToolTipText = "";
            this.eepCollectMoney_Column.Width = 70;
            // 
            // eepTotal_Column
            // 
            this.eepTotal_Column.HeaderText = "";
            this.eepTotal_Column.Name = "eepTotal_Column";
            this.eepTotal_Column.ReadOnly = true;
            this.eepTotal_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.eepTotal_Column.ToolTipText = "";
            this.eepTotal_Column.Width = 115;
            // 
            // eepAllSetColumn
            // 
            this.eepAllSetColumn.CheckBackColor = System.Drawing.Color.FromArgb(241, 255, 255);
            this.eepAllSetColumn.CheckBorderColor = System.Drawing.Color.FromArgb(1, 128, 135);
            this.eepAllSetColumn.CheckColor = System.Drawing.Color.ForestGreen;
            this.eepAllSetColumn.EnabledBackColor = System.Drawing.Color.FromArgb(208, 209, 211);
            this.eepAllSetColumn.HeaderText = "";
            this.eepAllSetColumn.Name = "eepTranceAllSet_Column";
            this.eepAllSetColumn.ReadOnly = true;
            this.eepAllSetColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // eepFreightMainTransferNumberNote_Column
            // 
            this.eepFreightMainTransferNumberNote_Column.HeaderText = "";
            this.eepFreightMainTransferNumberNote_Column.Name = "eepFreightMainTransferNumberNote_Column";
            this.eepFreightMainTransferNumberNote_Column.ReadOnly = true;
            this.eepFreightMainTransferNumberNote_Column.Visible = false;
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.White;
            this.panelBottom.Controls.Add(this.lblUpurchaseprice);
            this.panelBottom.Controls.Add(this.lblaPOT);
            this.panelBottom.Controls.Add(this.btnDispatchRegister);
            this.panelBottom.Controls.Add(this.btnAllRollback);
            this.panelBottom.Controls.Add(this.lblMemo);
            this.panelBottom.Controls.Add(this.lblWotalBattery);
            this.panelBottom.Controls.Add(this.lblFtotal);
            this.panelBottom.Controls.Add(this.lblTotalFreight);
            this.panelBottom.Controls.Add(this.lblFreightTitle);
            this.panelBottom.Controls.Add(this.lblAtotalCar);
            this.panelBottom.Controls.Add(this.lblSwopTitle);
            this.panelBottom.Controls.Add(this.lblBtotaTid);
            this.panelBottom.Controls.Add(this.lblCountTitle);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(220, 450);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(800, 30);
            this.panelBottom.TabIndex = 4;
            // 
            // lblUpurchaseprice
            // 
            this.lblUpurchaseprice.AutoSize = true;
            this.lblUpurchaseprice.Font = new System.Drawing.Font(FontManager.SysFontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUpurchaseprice.ForeColor = System.Drawing.Color.Red;
            this.lblUpurchaseprice.Location = new System.Drawing.Point(483, 7);
            this.lblUpurchaseprice.Name = "lblUpurchaseprice";
            this.lblUpurchaseprice.Size = new System.Drawing.Size(15, 17);
            this.lblUpurchaseprice.TabIndex = 153;
            this.lblUpurchaseprice.Text = "";
            this.lblUpurchaseprice.Visible = false;
            // 
            // lblaPOT
            // 
            this.lblaPOT.AutoSize = true;
            this.lblaPOT.Font = new System.Drawing.Font(FontManager.SysFontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblaPOT.ForeColor = System.Drawing.Color.Red;
            this.lblaPOT.Location = new System.Drawing.Point(449, 7);
            this.lblaPOT.Name = "lblaPOT";
            this.lblaPOT.Size = new System.Drawing.Size(15, 17);
            this.lblaPOT.TabIndex = 152;
            this.lblaPOT.Text = "";
            this.lblaPOT.Visible = false;
            // 
            // btnDispatchRegister
            // 
            this.btnDispatchRegister.BackColor = System.Drawing.Color.White;
            this.btnDispatchRegister.BorderColor = System.Drawing.Color.FromArgb(183, 183, 183);
            this.btnDispatchRegister.BottomColor = System.Drawing.Color.White;
            this.btnDispatchRegister.ButtonImage = null;
            this.btnDispatchRegister.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDispatchRegister.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnDispatchRegister.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnDispatchRegister.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnDispatchRegister.Font = new System.Drawing.Font(FontManager.SysFontFamily, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnDispatchRegister.ForeColor = System.Drawing.Color.White;
            this.btnDispatchRegister.IsAllBtnEnabled = true;
            this.btnDispatchRegister.IsRightAngle = true;
            this.btnDispatchRegister.LeftOrRight = false;
            this.btnDispatchRegister.Location = new System.Drawing.Point(621, 4);
            this.btnDispatchRegister.Name = "btnDispatchRegister";
            this.btnDispatchRegister.SelectBorderColor = System.Drawing.Color.Black;
            this.btnDispatchRegister.SelectBottomColor = System.Drawing.Color.White;
            this.btnDispatchRegister.SelectFontColor = System.Drawing.Color.Empty;
            this.btnDispatchRegister.SelectTopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnDispatchRegister.Size = new System.Drawing.Size(80, 22);
            this.btnDispatchRegister.TabIndex = 151;
            this.btnDispatchRegister.Text = "";
            this.btnDispatchRegister.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnDispatchRegister.UseVisualStyleBackColor = false;
            this.btnDispatchRegister.Click += new System.EventHandler(this.btnDispatchRegister_Click);
            // 
            // btnAllRollback
            // 
            this.btnAllRollback.BackColor = System.Drawing.Color.White;
            this.btnAllRollback.BorderColor = System.Drawing.Color.FromArgb(183, 183, 183);
            this.btnAllRollback.BottomColor = System.Drawing.Color.White;
            this.btnAllRollback.ButtonImage = null;
            this.btnAllRollback.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAllRollback.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnAllRollback.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnAllRollback.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnAllRollback.Font = new System.Drawing.Font(FontManager.SysFontFamily, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnAllRollback.ForeColor = System.Drawing.Color.White;
            this.btnAllRollback.IsAllBtnEnabled = true;
            this.btnAllRollback.IsRightAngle = true;
            this.btnAllRollback.LeftOrRight = false;
            this.btnAllRollback.Location = new System.Drawing.Point(708, 4);
            this.btnAllRollback.Name = "btnAllRollback";
            this.btnAllRollback.SelectBorderColor = System.Drawing.Color.Black;
            this.btnAllRollback.SelectBottomColor = System.Drawing.Color.White;
            this.btnAllRollback.SelectFontColor = System.Drawing.Color.Empty;
            this.btnAllRollback.SelectTopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnAllRollback.Size = new System.Drawing.Size(80, 22);
            this.btnAllRollback.TabIndex = 150;
            this.btnAllRollback.Text = "";
            this.btnAllRollback.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnAllRollback.UseVisualStyleBackColor = false;
            this.btnAllRollback.Click += new System.EventHandler(this.btnAllRollback_Click);
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Font = new System.Drawing.Font(FontManager.SysFontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMemo.Location = new System.Drawing.Point(410, 7);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(24, 17);
            this.lblMemo.TabIndex = 8;
            this.lblMemo.Text = "";
            // 
            // lblWotalBattery
            // 
            this.lblWotalBattery.AutoEllipsis = true;
            this.lblWotalBattery.Font = new System.Drawing.Font(FontManager.SysFontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWotalBattery.ForeColor = System.Drawing.Color.Red;
            this.lblWotalBattery.Location = new System.Drawing.Point(337, 7);
            this.lblWotalBattery.Name = "lblWotalBattery";
            this.lblWotalBattery.Size = new System.Drawing.Size(67, 17);
            this.lblWotalBattery.TabIndex = 7;
            this.lblWotalBattery.Text = "";
            this.lblWotalBattery.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFtotal
            // 
            this.lblFtotal.AutoSize = true;
            this.lblFtotal.Font = new System.Drawing.Font(FontManager.SysFontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFtotal.Location = new System.Drawing.Point(319, 7);
            this.lblFtotal.Name = "lblFtotal";
            this.lblFtotal.Size = new System.Drawing.Size(12, 17);
            this.lblFtotal.TabIndex = 6;
            this.lblFtotal.Text = "";
            // 
            // lblTotalFreight
            // 
            this.lblTotalFreight.AutoEllipsis = true;
            this.lblTotalFreight.Font = new System.Drawing.Font(FontManager.SysFontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotalFreight.ForeColor = System.Drawing.Color.Red;
            this.lblTotalFreight.Location = new System.Drawing.Point(249, 7);
            this.lblTotalFreight.Name = "lblTotalFreight";
            this.lblTotalFreight.Size = new System.Drawing.Size(64, 17);
            this.lblTotalFreight.TabIndex = 5;
            this.lblTotalFreight.Text = "";
            this.lblTotalFreight.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFreightTitle
            // 
            this.lblFreightTitle.AutoSize = true;
            this.lblFreightTitle.Font = new System.Drawing.Font(FontManager.SysFontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFreightTitle.Location = new System.Drawing.Point(223, 7);
            this.lblFreightTitle.Name = "lblFreightTitle";
            this.lblFreightTitle.Size = new System.Drawing.Size(20, 17);
            this.lblFreightTitle.TabIndex = 4;
            this.lblFreightTitle.Text = "";
            // 
            // lblAtotalCar
            // 
            this.lblAtotalCar.AutoEllipsis = true;
            this.lblAtotalCar.Font = new System.Drawing.Font(FontManager.SysFontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAtotalCar.ForeColor = System.Drawing.Color.Red;
            this.lblAtotalCar.Location = new System.Drawing.Point(150, 7);
            this.lblAtotalCar.Name = "lblAtotalCar";
            this.lblAtotalCar.Size = new System.Drawing.Size(67, 17);
            this.lblAtotalCar.TabIndex = 3;
            this.lblAtotalCar.Text = "";
            this.lblAtotalCar.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSwopTitle
            // 
            this.lblSwopTitle.AutoSize = true;
            this.lblSwopTitle.Font = new System.Drawing.Font(FontManager.SysFontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSwopTitle.Location = new System.Drawing.Point(124, 7);
            this.lblSwopTitle.Name = "lblSwopTitle";
            this.lblSwopTitle.Size = new System.Drawing.Size(20, 17);
            this.lblSwopTitle.TabIndex = 2;
            this.lblSwopTitle.Text = "";
            // 
            // lblBtotaTid
            // 
            this.lblBtotaTid.AutoEllipsis = true;
            this.lblBtotaTid.Font = new System.Drawing.Font(FontManager.SysFontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBtotaTid.ForeColor = System.Drawing.Color.Red;
            this.lblBtotaTid.Location = new System.Drawing.Point(70, 7);
            this.lblBtotaTid.Name = "lblBtotaTid";
            this.lblBtotaTid.Size = new System.Drawing.Size(48, 17);
            this.lblBtotaTid.TabIndex = 1;
            this.lblBtotaTid.Text = "";
            this.lblBtotaTid.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCountTitle
            // 
            this.lblCountTitle.AutoSize = true;
            this.lblCountTitle.Font = new System.Drawing.Font(FontManager.SysFontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCountTitle.Location = new System.Drawing.Point(3, 7);
            this.lblCountTitle.Name = "lblCountTitle";
            this.lblCountTitle.Size = new System.Drawing.Size(68, 17);
            this.lblCountTitle.TabIndex = 0;
            this.lblCountTitle.Text = "";
            // 
            // dataGridViewVScrollBar2
            // 
            this.dataGridViewVScrollBar2.BackColor = System.Drawing.Color.White;
            this.dataGridViewVScrollBar2.ConnectDatagrid = null;
            this.dataGridViewVScrollBar2.ImageTextureBackground = null;
            this.dataGridViewVScrollBar2.Location = new System.Drawing.Point(1002, 42);
            this.dataGridViewVScrollBar2.MaximumSize = new System.Drawing.Size(17, 500);
            this.dataGridViewVScrollBar2.MinimumSize = new System.Drawing.Size(10, 90);
            this.dataGridViewVScrollBar2.Name = "dataGridViewVScrollBar2";
            this.dataGridViewVScrollBar2.Size = new System.Drawing.Size(16, 408);
            this.dataGridViewVScrollBar2.TabIndex = 6;
            this.dataGridViewVScrollBar2.Visible = false;
            // 
            // lblFormTitle
            // 
            this.lblFormTitle.AutoSize = true;
            this.lblFormTitle.Font = new System.Drawing.Font(FontManager.SysFontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFormTitle.Location = new System.Drawing.Point(9, 2);
            this.lblFormTitle.Name = "lblFormTitle";
            this.lblFormTitle.Size = new System.Drawing.Size(56, 17);
            this.lblFormTitle.TabIndex = 1;
            this.lblFormTitle.Text = "";
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.FromArgb(1, 147, 144);
            this.panelTop.Controls.Add(this.lblFormTitle);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.ForeColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1020, 20);
            this.panelTop.TabIndex = 0;
            // 
            // DeliveryPlanForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(1020, 480);
            this.Controls.Add(this.dataGridViewVScrollBar2);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.dgvDetail);
            this.Controls.Add(this.panelGroup);
            this.Controls.Add(this.panelTop);
            this.Name = "DeliveryPlanForm";
            this.Text = "";
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.panelGroup, 0);
            this.Controls.SetChildIndex(this.dgvDetail, 0);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.dataGridViewVScrollBar2, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.xCloseBtn1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xCloseBtn1)).EndInit();
            this.panelGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panelGroup;
        private System.Windows.Forms.Label lblGroupTitle;
        /// <summary>
        /// Batch list on the left. Its rows are header rows and batch rows, and its overlay header
        /// labels are added as child controls at run time.
        /// </summary>
        private ee56ControlLib.XDataGridViewBase dgvGroup;
        private ee56ControlLib.DataGiridViewVScrollBar dataGridViewVScrollBar1;
        /// <summary>
        /// Detail grid. Its tick column, number column and totals are maintained by
        /// DataBindingComplete, the click handlers and SetControlBingdingValue.
        /// </summary>
        private ee56ControlLib.XDataGridViewBase dgvDetail;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Label lblMemo;
        private System.Windows.Forms.Label lblWotalBattery;
        private System.Windows.Forms.Label lblFtotal;
        private System.Windows.Forms.Label lblTotalFreight;
        private System.Windows.Forms.Label lblFreightTitle;
        private System.Windows.Forms.Label lblAtotalCar;
        private System.Windows.Forms.Label lblSwopTitle;
        private System.Windows.Forms.Label lblBtotaTid;
        private System.Windows.Forms.Label lblCountTitle;
        /// <summary>
        /// Its text switches between the filter, filtered and restore language texts, and
        /// btnDispatchRegister_Click uses that text to decide what a click does.
        /// </summary>
        private ee56ControlLib.XShadowButton btnDispatchRegister;
        /// <summary>
        /// Its click handler exports the ticked detail lines to Excel after checking that at least
        /// one line is ticked.
        /// </summary>
        private ee56ControlLib.XShadowButton btnAllRollback;
        /// <summary>
        /// Hidden in the designer, but its text is still updated with the grand total and copied
        /// into the export's totals row.
        /// </summary>
        private System.Windows.Forms.Label lblUpurchaseprice;
        /// <summary>
        /// Also hidden in the designer, yet refreshed with the collected-money total and exported
        /// like the visible footer values.
        /// </summary>
        private System.Windows.Forms.Label lblaPOT;
        /// <summary>
        /// Attached to dgvDetail in the constructor but set invisible in the designer, and nothing
        /// in this form shows it.
        /// </summary>
        private ee56ControlLib.DataGiridViewVScrollBar dataGridViewVScrollBar2;
        private System.Windows.Forms.Label lblFormTitle;
        private System.Windows.Forms.Panel panelTop;
        /// <summary>
        /// Designer Name "DepartureTime", the string used when the group grid is sorted.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn eepDepartureTime_Column;
        /// <summary>
        /// Designer Name "eepTranceLoadingNoteNumber_Column", the string SetGroupName reads to spot
        /// header rows.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn eepTranceChooseNote_Column;
        /// <summary>
        /// Batch tick column, index 2 in dgvGroup. Read-only, so its value only changes through
        /// dgvGroup_CellContentClick.
        /// </summary>
        private ee56ControlLib.DataGridViewDisableCheckBoxColumn eepDel_Column;
        /// <summary>
        /// Hidden column holding the value compared with ListBatchNote Ids when batch ticks are
        /// turned into detail lines.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn eepTransferNumberNote_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn eepPrimaryNumberNote_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn eepArmyIdNote_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn eepNumber_Column;
        /// <summary>
        /// Link column at index 1 of dgvDetail. A click on it can open the consignment form, and
        /// its value identifies ticked lines in chooselismydata.
        /// </summary>
        private System.Windows.Forms.DataGridViewLinkColumn eepTranceLoadingNoteNumber_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn eepBillingQuantity_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn eepActualWeightNumber_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn eepArrivalQuantity_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn eepAccidentQuantity_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn eepBreakageQuantity_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn eepSwopQuantity_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn eepLackQuantity_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn eepOvermatchQuantity_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn eepCarQuantity_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn eepUnboxingCost_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn eepFreightCost_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn eepLineIdNote_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn eepCollectMoney_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn eepTotal_Column;
        /// <summary>
        /// Designer Name "eepTranceAllSet_Column". Code reads it both through this field's Name and
        /// through that literal string.
        /// </summary>
        private ee56ControlLib.DataGridViewDisableCheckBoxColumn eepAllSetColumn;
        /// <summary>
        /// Last dgvDetail column, hidden. It is left out of exported data rows and supplies the
        /// filter for the consignment form.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn eepFreightMainTransferNumberNote_Column;

        #endregion
    }
}
