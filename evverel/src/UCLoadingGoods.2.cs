/*
 * Decorates two grids on the loading-goods screen and handles their clicks. One grid lists
 * deliveries not yet weighed and the other lists the split details of those deliveries. The two
 * binding-complete handlers run after each data bind: they group rows by the ysch value, number
 * rows across pages, set icons and status text, and overlay labels on group rows. The click
 * handlers share row state with this code: rows painted in warningForeColor are ignored by later
 * split and weigh clicks. Split and re-weigh clicks record the chosen operation in
 * deliveryAfterOperateOfLockConsignmentState before asking for confirmation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using galdalor.Client.BLL;
using galdalor.Client.BLL.Util;
using galdalor.Client.Communication;
using galdalor.Client.Model;
using galdalor.Client.PublicResource.Properties;
using ee56ControlLib;
using System.Linq;
namespace evverel
{
    public partial class UCLoadingGoods : UCContentControl, IMessageControl
    {
        #region 交货未过磅界面
        /// <summary>
        /// Runs after dgvGoodsDeliveryAfter binds. A first pass collects group boundaries, and a
        /// second pass fills each row's display cells from the bound values. Any exception is
        /// logged rather than rethrown, so a failing row leaves that row and every later row
        /// undecorated.
        /// </summary>
        private void dgvGoodsDeliveryAfterLoad(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                // Holds boundary row indexes as start/end pairs, so even positions are group
                // starts and odd positions are group ends. For rows with ysch values A, A, B, each
                // with a No value, the list becomes [0, 1, 2, 2].
                var splitRowIndexList = new List<int>();
                // An empty value means no group is open. While a group is open, this holds the
                // ysch text of the current group.
                string lastConsignmentCode = string.Empty;
                //分运单
                foreach (DataGridViewRow row in dgvGoodsDeliveryAfter.Rows)
                {
                    // A group opens only on a row whose No cell is set. Rows without a No value do
                    // not start a group while none is open.
                    if (lastConsignmentCode == "")
                    {
                        if (row.Cells[colDeliveryAfterNo.Name].Value != null)
                        {
                            splitRowIndexList.Add(row.Index);
                            lastConsignmentCode = "" + row.Cells[colDeliveryAfter_ysch.Name].Value;
                        }
                    }
                    else if (!lastConsignmentCode.Equals(row.Cells[colDeliveryAfter_ysch.Name].Value) && row.Index > 0)
                    {
                        // The ysch value changed, so the previous row closes the open group. A
                        // one-row group adds its index twice: rows A, B give [0, 0, 1, 1].
                        splitRowIndexList.Add(row.Index - 1);
                        if (row.Cells[colDeliveryAfterNo.Name].Value != null)
                        {
                            splitRowIndexList.Add(row.Index);
                            lastConsignmentCode = "" + row.Cells[colDeliveryAfter_ysch.Name].Value;
                        }
                        else
                        {
                            // The new row has no No value, so no group is open until a later row
                            // with a No value starts one.
                            lastConsignmentCode = string.Empty;
                        }
                    }
                }
                // Closes a group that is still open at the last row by adding the final row index
                // as its end.
                if (!string.IsNullOrEmpty(lastConsignmentCode))
                {
                    splitRowIndexList.Add(dgvGoodsDeliveryAfter.Rows.Count - 1);
                }
                dgvGoodsDeliveryAfter.ListGroupRow = splitRowIndexList;

                foreach (DataGridViewRow row in dgvGoodsDeliveryAfter.Rows)
                {
                    // A CurrentPage of 0 is treated as page 1, so the numbering never goes
                    // negative.
                    int currpage = this.evverelContPageCtrl3.CurrentPage == 0 ? 1 : this.evverelContPageCtrl3.CurrentPage;
                    // Continues row numbers across pages. For example, on page 3 with a page size
                    // of 20, the row at Index 4 shows 4 + 1 + 2 × 20 = 45.
                    int rowindex = row.Index + 1 + (currpage - 1) * deliveryAfterPageSize;
                    row.Cells[colDeliveryAfterRowNo.Name].Value = rowindex;

                    #region 运单号需要显示有效的第一个
                    // The shown order text is "*" plus the No value when one exists, otherwise "-"
                    // plus the ysch value. That same text is what ListExceptionConsignmentCode is
                    // checked against.
                    string value = string.Empty;
                    if (row.Cells[colDeliveryAfterNo.Name].Value != null)
                        value = "*" + row.Cells[colDeliveryAfterNo.Name].Value;
                    else
                        value = "-" + row.Cells[colDeliveryAfter_ysch.Name].Value;
                    row.Cells[colDeliveryAfter_shydh.Name].Value = value;

                    // Rows matching an exception code are painted in warningForeColor. The split
                    // and re-weigh handlers return early for rows with this colour, which disables
                    // those actions for the row.
                    if (ListExceptionConsignmentCode.Contains(value))
                    {
                        row.DefaultCellStyle.ForeColor = row.DefaultCellStyle.SelectionForeColor = warningForeColor;
                    }
                    #endregion

                    //交货未过磅无直接过磅
                    if (row.Cells[colDeliveryAfterNo.Name].Value == null || 1.Equals(row.Cells[colDeliveryAfter_Gt.Name].Value)
                        || (!"34010200".Equals(stationInfo.StationId) && !"34010300".Equals(stationInfo.StationId)))
                    {
                        // The row gets no-permission text when it has no No value, when Gt holds
                        // the boxed integer 1, or when the station is not one of the two listed
                        // IDs.
                        row.Cells[colOperDeliveryAfter.Name].Value = "无权限操作";
                    }

                    #region 分单
                    // The split tip icon appears when the row has a No value, or when its tP value
                    // is greater than zero. tP is converted through SetControlStyle.ConvertToInt
                    // with the k4 settings, and the conversion defaults to 0.
                    if ((row.Cells[colDeliveryAfterNo.Name].Value != null) || (row.Cells[colDeliveryAfter_tP.Name].Value != null && SetControlStyle.ConvertToInt(ClientEnviroment.Settings.SelectValue_k4, ClientEnviroment.Settings.SelectKey_k4, row.Cells[colDeliveryAfter_tP.Name].Value, 0) > 0))
                    {
                        row.Cells[colIsHaveDeliveryAfterSplitTip.Name].Value = galdalor.Client.PublicResource.Properties.Resources.ico_splitTip;
                        // A row without a No value is shown as already split. Its operation image
                        // is replaced by a 1×1 bitmap so the cell looks empty.
                        if (row.Cells[colDeliveryAfterNo.Name].Value == null)
                        {
                            row.Cells[colShowDeliveryAfterConsignmentSplit.Name].Value = galdalor.Client.PublicResource.Properties.Resources.ico_splited;
                            row.Cells[colOperDeliveryAfater.Name].Value = new Bitmap(1, 1);
                        }
                        else
                        {
                            // Only rows that meet all three conditions keep their operation image:
                            // Gt is 1, the row is the last row of a multi-row group, and the
                            // station is one of the two listed IDs. The last-row test requires an
                            // odd position found by IndexOf. IndexOf returns the first match, so a
                            // one-row group such as [0, 0] yields position 0 and never qualifies.
                            if (!((1.Equals(row.Cells[colDeliveryAfter_Gt.Name].Value) && splitRowIndexList.Contains(row.Index) && splitRowIndexList.IndexOf(row.Index) % 2 == 1)
                                && ("36490200".Equals(stationInfo.StationId) || "36500200".Equals(stationInfo.StationId))))
                            {
                                row.Cells[colOperDeliveryAfater.Name].Value = new Bitmap(1, 1);
                                row.Cells[colShowDeliveryAfterConsignmentSplit.Name].Value = new Bitmap(1, 1);
                            }
                            else
                            {
                                // Only the split image is blanked here, so the operation column
                                // keeps whatever image it already held.
                                row.Cells[colShowDeliveryAfterConsignmentSplit.Name].Value = new Bitmap(1, 1);
                            }
                        }
                    }
                    #endregion
                    // Zhuangtai "0" is shown as 新开 and "1" as 完成. Any other value leaves the
                    // display cell as bound.
                    if (row.Cells[colDeliveryAfter_Zhuangtai.Name].Value != null && row.Cells[colDeliveryAfter_Zhuangtai.Name].Value.ToString() == "0")//新开
                    {
                        row.Cells[colDeliveryAfter_zhaungtai.Name].Value = "新开";
                    }
                    else if (row.Cells[colDeliveryAfter_Zhuangtai.Name].Value != null && row.Cells[colDeliveryAfter_Zhuangtai.Name].Value.ToString() == "1")//完成
                    {
                        row.Cells[colDeliveryAfter_zhaungtai.Name].Value = "完成";
                    }
                    // Sjzl is read as a string of flag characters. Each of the first five
                    // characters becomes a true/false value, true when the character is "1", and
                    // these drive the label image drawn for the row.
                    if(row.Cells[colDeliveryAfterSjzl.Name].Value != null)
                    { 
                    string shuzu = row.Cells[colDeliveryAfterSjzl.Name].Value.ToString();
                    String[] shu = new String[5];

                    int n;
                    for (n = 0; n < 5; n++)
                    {
                        // This expects at least five characters. A shorter string throws from
                        // Substring, the catch below logs it, and no later row is decorated.
                        shu[n] = shuzu.Substring(n, 1); //按一个个提出来，从0开始
                    }
                       bool curr;
                    bool curr2;
                    bool curr3;
                    bool curr4;
                    bool curr5;

                    curr = shu[0] == "1" ? true : false;
                    curr2 = shu[1] == "1" ? true : false;
                    curr3 = shu[2] == "1" ? true : false;
                    curr4 = shu[3] == "1" ? true : false;
                    curr5 = shu[4] == "1" ? true : false;
                        (row.Cells[colDeliveryAfterSIns.Name] as DataGridViewImageCell).Value = DrawManager.GetLabelSet(curr, curr2, curr3, curr4, curr5, 0);

                    }
                }
            }
            catch (Exception ex)
            {
                StaticDatas.EvveRelLog.ErrorFormat("交货未过磅界面过磅离开刷新出错！原因：{0}", ex.Message);
            }
        }
        /// <summary>
        /// Runs after the split-detail grid binds. Rows without a tpih value act as group headers:
        /// they are shaded grey and get two floating labels. Rows with a tpih value are numbered as
        /// merged entries. Finally, the controls in the surrounding container are shown or hidden
        /// depending on whether any data is present.
        /// </summary>
        private void dgvGoodsDeliveryAfterDSLoad(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                #region 画出表格内的两列
                // Removes the labels added by the previous bind before adding new ones, so labels
                // do not pile up across rebinds. The loop walks backwards so that removing a
                // control does not shift the indexes still to be visited.
                for (int i = dgvGoodsDeliveryAfterDS.Controls.Count - 1; i >= 0; i--)
                {
                    if (dgvGoodsDeliveryAfterDS.Controls[i].GetType() == typeof(Label))
                    {
                        Control priorLabel = dgvGoodsDeliveryAfterDS.Controls[i];
                        DisposeManager.RemoveChildControl(dgvGoodsDeliveryAfterDS, priorLabel);
                    }
                }
                int increase = 0;
                foreach (DataGridViewRow r in dgvGoodsDeliveryAfterDS.Rows)
                {
                    // A null tpih marks a header row. It gets the same grey colour for normal and
                    // selected states, so selecting it causes no visible change.
                    if (r.Cells[colGoodsDeliveryAfterDS_tpih.Name].Value == null)
                    {
                        DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
                        dataGridViewCellStyle.BackColor = Color.FromArgb(231, 231, 231);
                        dataGridViewCellStyle.SelectionBackColor = Color.FromArgb(231, 231, 231);
                        dataGridViewCellStyle.SelectionForeColor = dataGridViewCellStyle.ForeColor = ColorManager.DataGridView_ForeColor;
                        r.DefaultCellStyle = dataGridViewCellStyle;

                        Label lblSeqCode = new Label();
                        string seqCode = string.Empty;
                        if (r.Cells[colGoodsDeliveryAfterDS_wlhyfh.Name].Value != null)
                        {
                            seqCode = r.Cells[colGoodsDeliveryAfterDS_wlhyfh.Name].Value.ToString();
                        }
                        lblSeqCode.AutoSize = false;
                        lblSeqCode.Size = new Size(80, 23);
                        lblSeqCode.TextAlign = ContentAlignment.MiddleLeft;
                        lblSeqCode.Padding = new Padding(0, 1, 0, 0);
                        lblSeqCode.BackColor = Color.FromArgb(231, 231, 231);
                        // The label position assumes every row is 23 pixels tall and sits directly
                        // below the column headers, at 7 pixels from the left edge. For example,
                        // the row at Index 2 with a 25-pixel header lands at y = 2 × 23 + 25 = 71.
                        // The same point is also stored in Tag.
                        Point drawSeqCodePoint = new Point(7, r.Index * 23 + dgvGoodsDeliveryAfterDS.ColumnHeadersHeight);
                        lblSeqCode.Location = drawSeqCodePoint;
                        lblSeqCode.Tag = drawSeqCodePoint;
                        lblSeqCode.Text = seqCode;
                        dgvGoodsDeliveryAfterDS.Controls.Add(lblSeqCode);


                        Label lblConsignmentState = new Label();
                        lblConsignmentState.Text = r.Cells[colGoodsDeliveryAfterDSConsignmentState.Name].Value != null ? r.Cells[colGoodsDeliveryAfterDSConsignmentState.Name].Value.ToString() : "";
                        lblConsignmentState.AutoSize = false;
                        lblConsignmentState.AutoEllipsis = true;
                        // The state label takes the width of the display column and takes its x
                        // position from that cell's display rectangle, so it covers that cell on
                        // the header row.
                        lblConsignmentState.Size = new Size(colGoodsDeliveryAfterDSShowConsignmentState.Width, 23);
                        lblConsignmentState.TextAlign = ContentAlignment.MiddleCenter;
                        lblConsignmentState.Padding = new Padding(0, 1, 0, 0);
                        lblConsignmentState.BackColor = Color.FromArgb(231, 231, 231);
                        Rectangle consignmentStateRect = dgvGoodsDeliveryAfterDS.GetCellDisplayRectangle(colGoodsDeliveryAfterDSShowConsignmentState.Index, r.Index, false);
                        Point drawConsignmentStatePoint = new Point(consignmentStateRect.X, r.Index * 23 + dgvGoodsDeliveryAfterDS.ColumnHeadersHeight);
                        lblConsignmentState.Location = drawConsignmentStatePoint;
                        lblConsignmentState.Tag = drawConsignmentStatePoint;
                        dgvGoodsDeliveryAfterDS.Controls.Add(lblConsignmentState);
                    }
                    else
                    {
                        r.Cells[colGoodsDeliveryAfterDSFlag.Name].Value = "拼单";
                        // The counter increases only on merged rows, so header rows do not consume
                        // numbers. Rows with tpih values are numbered 1, 2, 3 in grid order.
                        increase++;
                        r.Cells[colGoodsDeliveryAfterDS_jes.Name].Value = increase.ToString();
                        r.Cells[colGoodsDeliveryAfterDSConsignmentOrder.Name].Value = r.Cells[colGoodsDeliveryAfterDS_wlhyfh.Name].Value;
                        // When a pdyfh value exists, the row shows it together with the split tip
                        // icon. Otherwise the row shows its tpih value.
                        if (r.Cells[colGoodsDeliveryAfterDS_pdyfh.Name].Value != null)
                        {
                            (r.Cells[colGoodsDeliveryAfterDSSplitTip.Name] as DataGridViewImageCell).Value = Resources.ico_splitTip;
                            r.Cells[colGoodsDeliveryAfterDSShowConsignmentOrder.Name].Value = r.Cells[colGoodsDeliveryAfterDS_pdyfh.Name].Value;
                        }
                        else
                        {
                            r.Cells[colGoodsDeliveryAfterDSShowConsignmentOrder.Name].Value = r.Cells[colGoodsDeliveryAfterDS_tpih.Name].Value;
                        }
                    }
                }
                // With rows bound, every control in the container is shown. Otherwise everything
                // except the control named dgvGoodsDeliveryAfterDS is hidden, so the empty grid
                // itself stays visible.
                if (dgvGoodsDeliveryAfterDS.Rows.Count != 0 && dgvGoodsDeliveryAfterDS.DataSource != null)
                {
                    foreach (Control ctrl in cUCSplitConsignmentDeliveryAfter.Controls)
                    {
                        ctrl.Visible = true;
                    }
                }
                else
                {
                    foreach (Control ctrl in cUCSplitConsignmentDeliveryAfter.Controls)
                    {
                        if (ctrl.Name != "dgvGoodsDeliveryAfterDS")
                        {
                            ctrl.Visible = false;
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                StaticDatas.EvveRelLog.ErrorFormat("交货未过磅界面分单详情刷新出错！原因：{0}", ex.Message);
            }

        }

        #region 交货未过磅 重新过磅/ 取消过磅 单元格 Event

        /// <summary>
        /// Handles clicks on dgvGoodsDeliveryAfter. On data cells it either opens the order, starts
        /// a split, or forwards to the re-weigh handler. On column headers it reloads the current
        /// page sorted by the clicked column.
        /// </summary>
        private void dgvGoodsDeliveryAfter_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Hides any tooltip still open from an earlier click before handling this one.
                if (ConsignmentStopTip != null && ConsignmentStopTip.Visible == true)
                {
                    ConsignmentStopTip.Visible = false;
                }
                //交货未过磅数量 || 没有权限
                if ((e.RowIndex != -1) && (e.ColumnIndex != -1))
                {
                    #region 点击单元格
                    string csdTmp_hyydh = string.Empty;
                    var row = dgvGoodsDeliveryAfter.Rows[e.RowIndex];
                    //运单号列
                    if (dgvGoodsDeliveryAfter.Columns[e.ColumnIndex].Name == colDeliveryAfter_shydh.Name || dgvGoodsDeliveryAfter.Columns[e.ColumnIndex].Name == colOperDeliveryAfater.Name)
                    {
                        //点击显示运单信息
                        if (row.Cells[colDeliveryAfter_ysch.Name].Value != null)
                        {
                            // The form is opened with the ysch value added to a fixed prefix.
                            csdTmp_hyydh = String.Format("0986031532@{0}", row.Cells[colDeliveryAfter_ysch.Name].Value);
                            ConsignmentNoteForm noteForm = new ConsignmentNoteForm(true, csdTmp_hyydh);

                            RequestShowPopupForm(noteForm, true);

                            // The dialog result decides the lock handling: OK passes the same code
                            // to unlockSplitConsignment, and Abort passes it to
                            // removeLockSplitConsignment. The result is read before the form is
                            // disposed.
                            if (noteForm.DialogResult == DialogResult.OK)
                            {
                                this.unlockSplitConsignment(csdTmp_hyydh);
                            }
                            else if (noteForm.DialogResult == DialogResult.Abort)
                            {
                                removeLockSplitConsignment(csdTmp_hyydh);
                            }
                            noteForm.Dispose();
                        }
                    }
                    #region 分单


                    else if (dgvGoodsDeliveryAfter.Columns[e.ColumnIndex].Name == colShowDeliveryAfterConsignmentSplit.Name)
                    {
                        //权限控制 && 没有被完全分出去
                        if (!CheckPermission()) return;
                        // Rows in warningForeColor, which match an exception code, cannot be
                        // split.
                        if (row.DefaultCellStyle.ForeColor == warningForeColor) return;
                        int splitState = SetControlStyle.ConvertToInt(ClientEnviroment.Settings.SelectValue_k4, ClientEnviroment.Settings.SelectKey_k4, row.Cells[colConsignmentStateDeliveryAfter.Name].Value, 0);
                        // A state of 1 or lower, after conversion with the k4 settings and a
                        // default of 0, blocks the split. A tooltip then explains why, and no
                        // operation state is recorded.
                        if (splitState <= 1)
                        {
                            string tipString = string.Empty;
                            // A tP value above zero means the row is being merged. Otherwise the
                            // row is a whole order. A tP value that is not numeric throws from
                            // Convert.ToInt16, and the catch below logs it.
                            if (row.Cells[colDeliveryAfter_tP.Name].Value != null && Convert.ToInt16(row.Cells[colDeliveryAfter_tP.Name].Value) > 0)
                            {
                                tipString = "正在拼单中";
                            }
                            else
                            {
                                tipString = "整单";
                            }
                            // The tooltip is created on first use and reused afterwards. With
                            // AutoClose set, it closes itself.
                            if (consignmentStopTip == null)
                            {
                                consignmentStopTip = new XToolTip();
                                this.consignmentStopTip.AutoClose = true;
                                this.consignmentStopTip.AutoSize = true;
                            }
                            this.consignmentStopTip.Text = tipString;
                            Rectangle cellRect = dgvGoodsDeliveryAfter.GetCellDisplayRectangle(colDeliveryAfter_shydh.Index, e.RowIndex, false);
                            Point showPoint = this.PointToScreen(cellRect.Location);
                            // Converts the cell position to screen coordinates and offsets it by
                            // the grid position and the paging header, then lifts it by the
                            // tooltip height so the tip sits just above the order cell.
                            showPoint.Offset(dgvGoodsDeliveryAfter.Left, dgvGoodsDeliveryAfter.Top + uCPagingHead1.Top);
                            consignmentStopTip.Direction = XToolTip.DisPalyDirection.WnW;
                            showPoint.Offset(0, -consignmentStopTip.Height + 2);
                            consignmentStopTip.Show(showPoint);
                            return;
                        }
                        //允许分单操作
                        deliveryAfterOperateOfLockConsignmentState = EnumOperateOfLockConsignment.SplitConsignment;

                        selectRowDeliveryAfter = dgvGoodsDeliveryAfter.Rows[e.RowIndex];
                        string tipStr = string.Format("请确认是否要《分开为两单》，运单单号【{0}】！", dgvGoodsDeliveryAfter.Rows[e.RowIndex].Cells[colDeliveryAfter_jes.Name].Value);
                        GetDeliveryAfterValidateOrSplitPwdConfirm(tipStr);
                    }
                    #endregion

                    #region 过磅
                    else if (e.ColumnIndex == colOperDeliveryAfter.Index)
                    {
                        // The operation column reuses the re-weigh handler with the same row and
                        // column indexes and a null sender.
                        CellClick_MouseDoubleClick(null, new DataGridViewCellEventArgs(e.ColumnIndex, e.RowIndex));
                    }
                    #endregion
                    #endregion
                }
                //列头排序
                else if (e.RowIndex == -1 && e.ColumnIndex != -1)
                {
                    // Header clicks on the icon, row-number and operation columns do not sort.
                    if (e.ColumnIndex == colOperDeliveryAfater.Index || e.ColumnIndex == colIsHaveDeliveryAfterSplitTip.Index
                        || e.ColumnIndex == colDeliveryAfterRowNo.Index || e.ColumnIndex == colOperDeliveryAfter.Index)
                    {
                        return;
                    }
                    string sortDirection = "asc";
                    DataGridViewColumn sortColumn = dgvGoodsDeliveryAfter.Columns[e.ColumnIndex];
                    // Display-only columns sort by the data column behind them. For example, the
                    // shown order column sorts by ysch and the label image sorts by Sjzl.
                    if (e.ColumnIndex == colDeliveryAfter_shydh.Index)
                    {
                        sortColumn = colDeliveryAfter_ysch;
                    }
                    else if (e.ColumnIndex == colDeliveryAfterSIns.Index)
                    {
                        sortColumn = colDeliveryAfterSjzl;
                    }
                    else if (e.ColumnIndex == colShowDeliveryAfterConsignmentSplit.Index)
                    {
                        sortColumn = colDeliveryAfter_tP;
                    }
                    else if (e.ColumnIndex == colDeliveryAfter_zhaungtai.Index)
                    {
                        sortColumn = colDeliveryAfter_Zhuangtai;
                    }
                    // deliveryAfterSortString has the form "column*direction". Clicking the same
                    // column flips the direction, and a different column keeps the previous
                    // direction. For example, after "colX*asc", clicking colX gives desc, while
                    // clicking colY gives asc.
                    if (!string.IsNullOrEmpty(deliveryAfterSortString))
                    {
                        string[] sortParts = deliveryAfterSortString.Split('*');
                        if (sortParts[0].Equals(sortColumn.Name))
                        {
                            sortDirection = sortParts[1].Equals("asc") ? "desc" : "asc";
                        }
                        else
                        {
                            sortDirection = sortParts[1];
                        }
                    }
                    PrepareDeliveryAfterReload();
                    // Reloads the current page using the same query with the new sort string.
                    LoadDeliveryAfterPage(deliveryAfterQuery, this.evverelContPageCtrl3.CurrentPage, string.Format("{0}*{1}", sortColumn.Name, sortDirection));
                }
            }
            catch (Exception ex)
            {
                StaticDatas.EvveRelLog.ErrorFormat("交货未过磅操作列点击失败！原因：{0}", ex.Message);
            }
        }
        /// <summary>
        /// 交货未过磅重新过磅
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CellClick_MouseDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (ConsignmentStopTip != null && ConsignmentStopTip.Visible == true)
                {
                    ConsignmentStopTip.Visible = false;
                }
                //没有权限 过磅权限
                if (null == selectDeliveryAfterWeighUC && !StaticDatas.IsLhPermission)
                {

                    if (deliveryAfterBtn76 != null)
                    {
                        deliveryAfterBtn76.PerformClick();
                    }
                    else if (deliveryAfterBtn15 != null)
                    {
                        deliveryAfterBtn15.PerformClick();
                    }
                    return;
                }
                //权限控制
                if (!CheckPermission()) return;
                //交货未过磅点击操作毛皮信息 || 分单图片列
                if (e.ColumnIndex == colShowDeliveryAfterConsignmentSplit.Index || e.ColumnIndex == colDeliveryAfter_shydh.Index
                    || e.ColumnIndex == colOperDeliveryAfater.Index)
                {
                    return;
                }
                //交货未过磅
                if ((e.RowIndex != -1) && (e.ColumnIndex != -1))
                {
                    if (dgvGoodsDeliveryAfter.Rows[e.RowIndex].DefaultCellStyle.ForeColor == warningForeColor) return;
                    // The operation state is set before any of the checks below can return early,
                    // so a blocked attempt still leaves L2RConsignment recorded.
                    deliveryAfterOperateOfLockConsignmentState = EnumOperateOfLockConsignment.L2RConsignment;
                    //开单提示重过磅
                    if (dgvGoodsDeliveryAfter.Rows[e.RowIndex].Cells[colDeliveryAfterNo.Name].Value != null)
                    {
                        // At the two listed stations, a row with a No value whose Gt is not the
                        // boxed integer 1 shows 已开单！ and cannot be re-weighed. Unlike the split
                        // tooltip, this one is not offset by the paging header.
                        if (!(1.Equals(dgvGoodsDeliveryAfter.Rows[e.RowIndex].Cells[colDeliveryAfter_Gt.Name].Value)))
                        {
                            //已开单暂时不能过磅
                            if ("36490200".Equals(stationInfo.StationId) || "36500200".Equals(stationInfo.StationId))
                            {
                                if (consignmentStopTip == null)
                                {
                                    consignmentStopTip = new  XToolTip();
                                    this.consignmentStopTip.AutoClose = true;
                                    this.consignmentStopTip.AutoSize = true;
                                }
                                this.consignmentStopTip.Text = "已开单！";
                                Rectangle cellRect = dgvGoodsDeliveryAfter.GetCellDisplayRectangle(colDeliveryAfter_shydh.Index, e.RowIndex, false);
                                Point showPoint = this.PointToScreen(cellRect.Location);
                                showPoint.Offset(dgvGoodsDeliveryAfter.Left, dgvGoodsDeliveryAfter.Top);
                                consignmentStopTip.Direction = XToolTip.DisPalyDirection.WnW;
                                showPoint.Offset(0, -consignmentStopTip.Height + 2);
                                consignmentStopTip.Show(showPoint);
                                return;
                            }
                        }
                    }
                    // The id combines a fixed prefix with the No value. An empty No value still
                    // produces a non-empty id.
                    string id = String.Format("0986031586@{0}", dgvGoodsDeliveryAfter.Rows[e.RowIndex].Cells[colDeliveryAfterNo.Name].Value);
                    // The two listed stations re-weigh only through the confirmation prompt. Every
                    // other station passes the id and the Gt value, or 0 when Gt is null, to
                    // hex_DeliveryAfte.
                    if ("36160200".Equals(stationInfo.StationId) || "42240200".Equals(stationInfo.StationId) || string.IsNullOrEmpty(id))
                    {
                        string tipString = string.Format("请确认是否《重新过磅》，运单单号【{0}】！", dgvGoodsDeliveryAfter.Rows[e.RowIndex].Cells[colDeliveryAfter_jes.Name].Value);
                        GetDeliveryAfterValidateOrSplitPwdConfirm(tipString);
                    }
                    else
                    {
                        int deliveryAfter_tp = 0;
                        if (dgvGoodsDeliveryAfter.Rows[e.RowIndex].Cells[colDeliveryAfter_Gt.Name].Value != null)
                        {
                            deliveryAfter_tp = Convert.ToInt32(dgvGoodsDeliveryAfter.Rows[e.RowIndex].Cells[colDeliveryAfter_Gt.Name].Value);
                        }
                        hex_DeliveryAfte(id, deliveryAfter_tp);
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                StaticDatas.EvveRelLog.ErrorFormat("交货未过磅双击列重新过磅出错！原因：{0}", ex.Message);
            }
        }

        #endregion
        #region 交货未过磅 分单详情 Event
        /// <summary>
        /// Handles clicks in the split-detail grid. The order column opens the order form for the
        /// row's tpih value, and the flag column offers to undo a merge.
        /// </summary>
        private void dgvGoodsDeliveryAfterDS_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (ConsignmentStopTip != null && ConsignmentStopTip.Visible == true)
                {
                    ConsignmentStopTip.Visible = false;
                }
                if (e.RowIndex != -1 && e.ColumnIndex != -1)
                {
                    #region 点击运单
                    if (dgvGoodsDeliveryAfterDS.Columns[e.ColumnIndex].Name == colGoodsDeliveryAfterDSShowConsignmentOrder.Name)
                    {
                        // Header rows have no tpih value, so clicking their order cell does
                        // nothing. The dialog result is not used here; the form is disposed right
                        // after it closes.
                        if (dgvGoodsDeliveryAfterDS.Rows[e.RowIndex].Cells[colGoodsDeliveryAfterDS_tpih.Name].Value != null)
                        {
                            string tempCsdNoteCode = string.Format("0986031532@{0}", dgvGoodsDeliveryAfterDS.Rows[e.RowIndex].Cells[colGoodsDeliveryAfterDS_tpih.Name].Value);
                            ConsignmentNoteForm noteForm = new ConsignmentNoteForm(true, tempCsdNoteCode);

                            RequestShowPopupForm(noteForm, true);

                            noteForm.Dispose();
                        }
                    }
                    #endregion
                    else if (dgvGoodsDeliveryAfterDS.Columns[e.ColumnIndex].Name == colGoodsDeliveryAfterDSFlag.Name)
                    {
                        // Only rows flagged 拼单 by the bind handler are offered for unmerging. A
                        // null flag cell throws on ToString and ends in the catch below.
                        if ("拼单".Equals(dgvGoodsDeliveryAfterDS.Rows[e.RowIndex].Cells[colGoodsDeliveryAfterDSFlag.Name].Value.ToString()))
                        {
                            var tip = string.Format("请确认是否《解除拼单》，单号【{0}】！", dgvGoodsDeliveryAfterDS.Rows[e.RowIndex].Cells[colGoodsDeliveryAfterDSSelectWeightID.Name].Value);
                            RemoveRows(tip);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                StaticDatas.EvveRelLog.ErrorFormat("交货未过磅界面分单详情列点击失败！原因：{0}", ex.Message);
            }
        }
        /// <summary>
        /// Offers to undo a merge when any cell of a 拼单 row is clicked, except the flag column,
        /// which dgvGoodsDeliveryAfterDS_CellContentClick handles. Equals is called on the string
        /// literal, so a null flag value simply fails the test instead of throwing.
        /// </summary>
        private void btnGoodsDeliveryAfterDS_Click(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (ConsignmentStopTip != null && ConsignmentStopTip.Visible == true)
                {
                    ConsignmentStopTip.Visible = false;
                }
                if (e.ColumnIndex != -1 && e.RowIndex != -1 && e.ColumnIndex != colGoodsDeliveryAfterDSFlag.Index && "拼单".Equals(dgvGoodsDeliveryAfterDS.Rows[e.RowIndex].Cells[colGoodsDeliveryAfterDSFlag.Name].Value))
                {
                    var tip = string.Format("请确认是否《解除拼单》，运单单号【{0}】！", dgvGoodsDeliveryAfterDS.Rows[e.RowIndex].Cells[colGoodsDeliveryAfterDSSelectWeightID.Name].Value);
                    RemoveRows(tip);
                }
            }
            catch (Exception ex)
            {
                StaticDatas.EvveRelLog.ErrorFormat("交货未过磅界面分单详情行点击失败！原因：{0}", ex.Message);
            }
        }


        #endregion
        #endregion

    }
}
