/*
 * Handles the batch-loading screen's events: scrolling the tab strip, stepping between vehicles,
 * running and resetting batch queries, one-click loading, exporting the trunk-note grid and
 * opening the edit form from either grid. The handlers share state on the control: the selected
 * work button showLoadingGoodsControl, its BatchLoadingDTO in batchDictionary, the remembered
 * lastVehicleNumber, the stored batchQuery and batchSort, and the isEmptyTipShown flag. One-click
 * loading runs only after CheckShippingCode passes. A confirmed edit or load resets state and
 * queries the first page again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace evverel
{
    /// <summary>
    /// 批次装车（InitializeComponent 建的页签栏、干线单表 dgvOutbound 与明细表 dgvLoaders）的事件
    /// </summary>
    public partial class UCLoadingGoods
    {
        /// <summary>
        /// 一键装车找不到干线单时提示
        /// </summary>
        private void CheckEmptyTip()
        {
            // The point is the grid's top-left corner on screen; ShowToolTipMsg raises it by the
            // tooltip's height less 2, so the tip sits just above the grid.
            this.ShowToolTipMsg("没有可装车的干线单", this.dgvOutbound.PointToScreen(Point.Empty));
        }

        /// <summary>
        /// 装车后复位：重新提示、清除选中
        /// </summary>
        private void ResetLoadingState()
        {
            // Clearing the flag lets OneClickLoading show the empty tip again the next time no
            // note matches.
            this.isEmptyTipShown = false;
            this.ClearSelectedData();
        }

        /// <summary>
        /// 记下当前车牌，刷新后重新选中；refresh 为真时马上查
        /// </summary>
        private void SetWaitingCarNumber(bool refresh)
        {
            // The vehicle number is taken only when the selected button has batch data; otherwise
            // the previously remembered number is kept.
            if (this.showLoadingGoodsControl != null && this.batchDictionary.ContainsKey(this.showLoadingGoodsControl))
            {
                this.lastVehicleNumber = this.batchDictionary[this.showLoadingGoodsControl].VehicleNumber;
            }
            if (refresh)
            {
                this.RefreshData(false);
            }
        }

        private void dgvLoadingNote_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Each column move saves the new order; SetTableColumn detaches this handler while
            // restoring, so a restore is not saved back.
            this.GetTableColumn();
        }

        private void ScrollStrip(Control strip, Control host, int step)
        {
            // Left is kept between host.Width - strip.Width and 0. With a 300-pixel host and an
            // 800-pixel strip the range is -500 to 0, so a step of -100 from -450 stops at -500. A
            // strip narrower than its host stays at 0.
            strip.Left = Math.Max(Math.Min(0, host.Width - strip.Width), Math.Min(0, strip.Left + step));
        }

        private void picScrollLeft_Click(object sender, EventArgs e)
        {
            // A positive step moves the strip right and shows the tabs further left.
            this.ScrollStrip(this.flpTop, this.pnlTop, 100);
        }

        private void picScrollRight_Click(object sender, EventArgs e)
        {
            this.ScrollStrip(this.flpTop, this.pnlTop, -100);
        }

        private void picTabsLeft_Click(object sender, EventArgs e)
        {
            this.StepVehicle(-1);
        }

        private void picTabsRight_Click(object sender, EventArgs e)
        {
            this.StepVehicle(1);
        }

        /// <summary>
        /// 页签栏取得焦点：没有选中的车时选第一辆
        /// </summary>
        private void flpTabs_Enter(object sender, EventArgs e)
        {
            if (this.showLoadingGoodsControl == null)
            {
                this.StepVehicle(0);
            }
        }

        private void lnkViewLoaders_Click(object sender, EventArgs e)
        {
            this.RefreshCurrentTab();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The stored conditions and sort are reused, and paging restarts at page 1.
            this.QueryBatchLoading(this.batchQuery, 1, this.batchSort);
        }

        /// <summary>
        /// 清除查询条件，重新查
        /// </summary>
        private void btnRestoreIsolation_Click(object sender, EventArgs e)
        {
            this.ResetLoadingState();
            // Both vehicle boxes are emptied, and the query runs from page 1 with no conditions
            // and no sort.
            this.txtOutboundLoader.Text = this.txtLoaderName.Text = string.Empty;
            this.QueryBatchLoading(new Dictionary<string, string>(), 1, string.Empty);
        }

        private void picOutboundSearch_Click(object sender, EventArgs e)
        {
            this.SearchBatch(this.txtOutboundLoader.Text);
        }

        private void picLoaderSearch_Click(object sender, EventArgs e)
        {
            this.SearchBatch(this.txtLoaderName.Text);
        }

        /// <summary>
        /// 按车牌号查批次
        /// </summary>
        private void SearchBatch(string vehicleNumber)
        {
            // The stored conditions are copied so the vehicle number does not change batchQuery;
            // any earlier VehicleNumber entry in the copy is overwritten.
            Dictionary<string, string> query = new Dictionary<string, string>(this.batchQuery);
            query["VehicleNumber"] = vehicleNumber.Trim();
            this.lastVehicleNumber = vehicleNumber.Trim();
            this.QueryBatchLoading(query, 1, this.batchSort);
        }

        /// <summary>
        /// 一键发车：检查装车票号后一键装车
        /// </summary>
        private void picStaffCardPrinter_Click(object sender, EventArgs e)
        {
            // For users with the permission, the check fails with a prompt when no work is
            // selected or the shipping code is blank; loading runs only after it passes.
            if (this.CheckShippingCode())
            {
                this.OneClickLoading();
            }
        }

        /// <summary>
        /// 导出干线单表（可见列）
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = "Excel|*.xls";
                // Cancelling the dialog writes no file.
                if (sfd.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                ExcelWriter writer = new ExcelWriter();
                writer.CreateSheet("Sheet1");
                writer.CreateRow();
                List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
                // Visible columns are walked in display order, and image columns are skipped. The
                // kept columns go into one list, so each data row has its cells in the same order
                // as the header row.
                for (DataGridViewColumn col = this.dgvOutbound.Columns.GetFirstColumn(DataGridViewElementStates.Visible); col != null; col = this.dgvOutbound.Columns.GetNextColumn(col, DataGridViewElementStates.Visible, DataGridViewElementStates.None))
                {
                    if (!(col is DataGridViewImageColumn))
                    {
                        columns.Add(col);
                        writer.CreateCellString(col.HeaderText);
                    }
                }
                foreach (DataGridViewRow row in this.dgvOutbound.Rows)
                {
                    writer.CreateRow();
                    foreach (DataGridViewColumn col in columns)
                    {
                        // Convert.ToString turns a null cell into an empty string, so empty cells
                        // export as blank text.
                        writer.CreateCellString(Convert.ToString(row.Cells[col.Index].Value));
                    }
                }
                writer.Save(sfd.FileName);
            }
        }

        /// <summary>
        /// 点干线单号：编辑该干线单
        /// </summary>
        private void dgvOutbound_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The header row (index -1) is ignored. Only the two code columns open the form in
            // edit mode; a double-click on any row opens it with isEdit false.
            if (e.RowIndex >= 0 && (e.ColumnIndex == this.colOutboundNo.Index || e.ColumnIndex == this.colIssueApply.Index))
            {
                this.EditLoadingNoteOfRow(e.RowIndex, true);
            }
        }

        private void dgvOutbound_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                this.EditLoadingNoteOfRow(e.RowIndex, false);
            }
        }

        private void EditLoadingNoteOfRow(int rowIndex, bool isEdit)
        {
            DataGridViewRow row = this.dgvOutbound.Rows[rowIndex];
            // The note code, carriage number and arrival code are read from fixed columns.
            // ShowEditLoadingNoteForm does nothing unless the selected work has batch data.
            this.ShowEditLoadingNoteForm(Convert.ToString(row.Cells[this.colIssueApply.Index].Value), isEdit,
                Convert.ToString(row.Cells[this.colApplyCardNo.Index].Value), Convert.ToString(row.Cells[this.colRequisition.Index].Value));
        }

        private void dgvOutbound_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            this.SetLinkCursor(this.dgvOutbound, e);
        }

        private void dgvOutbound_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            this.dgvOutbound.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 明细表点链接列：该行到站的标签取得焦点（到站行变色）
        /// </summary>
        private void dgvLoaders_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && this.dgvLoaders.Columns[e.ColumnIndex] is DataGridViewLinkColumn)
            {
                // The cell text is passed on, and the first trunk-note row whose arrival code
                // equals it is recoloured.
                this.Laber_GotFocus(Convert.ToString(this.dgvLoaders.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
            }
        }

        /// <summary>
        /// 双击明细：重新查当前车辆
        /// </summary>
        private void dgvLoaders_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                this.RefreshCurrentTab();
            }
        }

        private void dgvLoaders_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            this.SetLinkCursor(this.dgvLoaders, e);
        }

        private void dgvLoaders_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            this.dgvLoaders.Cursor = Cursors.Default;
        }

        private void SetLinkCursor(DataGridView grid, DataGridViewCellEventArgs e)
        {
            // Both indexes are checked first, because a header cell reports -1 and Columns[-1]
            // would throw.
            grid.Cursor = e.RowIndex >= 0 && e.ColumnIndex >= 0 && grid.Columns[e.ColumnIndex] is DataGridViewLinkColumn ? Cursors.Hand : Cursors.Default;
        }

        private void lblLoaderOtherCaption_MouseEnter(object sender, EventArgs e)
        {
            Control label = (Control)sender;
            this.xToolTip1.Text = label.Text;
            Point point = label.PointToScreen(Point.Empty);
            // The tip is raised by its height less 2, so it overlaps the label's top edge by 2
            // pixels.
            point.Offset(0, -this.xToolTip1.Height + 2);
            this.xToolTip1.Show(point);
        }

        private void lblLoaderOtherCaption_MouseLeave(object sender, EventArgs e)
        {
            this.xToolTip1.Visible = false;
        }

        /// <summary>
        /// 太平洋保险的责任险回来：保单号显示在本车合计栏
        /// </summary>
        private void tOperateInsurance_OnGetLiabilityInsuranceForExceptionCPIC(bool success, EvveRel.Application.MainBoundedContext.DTO.LiabilityInsurancePolicyDTO liabilityInsurancePolicy, EvveRel.Application.MainBoundedContext.DTO.PayOrderDTO payOrder)
        {
            // On failure or a null policy, the label keeps its previous text.
            if (success && liabilityInsurancePolicy != null)
            {
                this.lbl_InsuranceFees.Text = liabilityInsurancePolicy.LiabilityInsurancePolicyId;
            }
        }
    }
}
