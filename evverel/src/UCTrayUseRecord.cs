/*
 * Shows tray use records for a date range and an optional branch in a grid, totals the consumed
 * quantity under that column, and exports the grid to a spreadsheet file. On Load, the control
 * sets the default dates, fills the branch drop-down, maps the columns to DTO properties and then
 * runs a search. A search clears the grid, records the export title in filedName, disables itself
 * and asks a business object for records. The result comes back through that object's
 * OnGetConsignmentTrayUseRecord event. The callback binds the list, and the grid's
 * DataBindingComplete handler then numbers the rows and refreshes the total label. Export reads
 * the grid, the summary panel and filedName, so it reflects the last completed search and binding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using EvveRel.Application.MainBoundedContext.DTO;
using galdalor;
using galdalor.Client.Model;

namespace evverel
{
    /// <summary>
    /// 托盘使用记录
    /// </summary>
    public class UCTrayUseRecord : UCContentControl
    {
        /// <summary>
        /// Holds the export title and default file name built by the last search. Both
        /// btnSearch_Click and btnExport_Click use it.
        /// </summary>
        private string filedName;
        public UCTrayUseRecord()
        {
            // Must run first, because every statement below uses controls created by the designer
            // method.
            InitializeComponent();
            // Stays empty until the first search. Load triggers a search, so it is normally filled
            // before the user can export.
            filedName = string.Empty;

            // Column reordering stays off because the header export walks the Columns collection
            // while the data export walks visible columns in display order. The two only line up
            // while display order matches collection order.
            this.dgvTrayUseRecord.AllowUserToOrderColumns = false;
            // With auto-generation off, only the nine designer columns appear. DTO properties
            // whose names are not mapped in SetColumnsSource are not shown.
            this.dgvTrayUseRecord.AutoGenerateColumns = false;
            // This repeats the designer setting, so the grid never shows a horizontal scroll bar.
            this.dgvTrayUseRecord.ScrollBars = ScrollBars.Vertical;

            // The colour assignments below run after the shared style helper, so these values
            // remain wherever both set the same property.
            SetControlStyle.SetManageDataGridViewStyle(this.dgvTrayUseRecord);
            this.xColorPanel1.BorderColor = Color.FromArgb(215, 215, 215);
            this.dgvTrayUseRecord.ColumnHeaderColor = Color.FromArgb(240, 240, 240);
            this.dgvTrayUseRecord.RowsDefaultCellStyle.BackColor = Color.FromArgb(255, 255, 255);
            this.dgvTrayUseRecord.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(248, 248, 248);

            //设置字体样式
            foreach (Control c in this.Controls)
            {
                // Every direct child gets the common font, including FlowLayoutPanels.
                c.Font = FontManager.CommonFont;
                if (c.GetType() == typeof(FlowLayoutPanel))
                {
                    c.Font = FontManager.CommonFont;
                }
            }

            //设置label字体样式
            foreach (Control c in xColorPanel1.Controls)
            {
                // The exact-type test skips Label subclasses. It also reaches only direct children
                // of xColorPanel1, so labels inside flowLayoutPanel1 and panSummary keep their own
                // fonts.
                if (c.GetType() == typeof(Label))
                {
                    c.Font = FontManager.GetDefineFont(13F);
                }
            }
            // This is set after the label loops so this label keeps its own larger font.
            this.lbSumQuantity.Font = FontManager.GetDefineFont(15F);
            // Colour comes from the shared ColorManager, the same as other statistic labels.
            this.lbSumQuantity.ForeColor = ColorManager.Common_StatisticsAndOperateFontColor;
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void UCTrayUseRecord_Load(object sender, EventArgs e)
        {
            // The date is read once so the year and month come from a single value. For example,
            // an environment date on the 27th gives a start date of the 1st of that month at
            // midnight.
            DateTime environmentDateTime = StaticDatas.EnvironmentDateTime;
            // The default range runs from the first day of the current month up to the environment
            // date.
            cpStartDate.SelectDate = new DateTime(environmentDateTime.Year, environmentDateTime.Month, 1);
            cpEndDate.SelectDate = StaticDatas.EnvironmentDateTime;

            // Each drop-down item is a Label. Its Text is what the user sees, and its Tag carries
            // the station id that the search sends.
            List<Control> stationList = new List<Control>();
            // If there is no station list, the drop-down gets no items, not even the "all
            // branches" entry.
            if (StaticDatas.listStation != null)
            {
                // Placed first, so it is the top entry of the drop-down.
                Label defalueLabel = new Label();
                defalueLabel.Text = "（所有网点）";
                defalueLabel.Tag = null;
                stationList.Add(defalueLabel);
                foreach (StationDTO station in StaticDatas.listStation)
                {
                    Label label = new Label();
                    label.Text = station.StationName;
                    label.Tag = station.StationId;
                    // Only station labels get an explicit size. The default label keeps the Label
                    // default size.
                    label.Size = new Size(80, cmbUseStationName.Height);
                    stationList.Add(label);
                }
                // The drop-down width matches the box, and its height is fixed at 150 pixels.
                // Longer lists rely on the drop-down's own scrolling.
                cmbUseStationName.DropDownSize = new Size(cmbUseStationName.Width, 150);
                cmbUseStationName.setItems(stationList);
            }

            //设置列的数据源
            SetColumnsSource();
            
            //默认搜索
            btnSearch.PerformClick();


        }

        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnSearch_Click(object sender, EventArgs e)
        {
            //表格有数据则清空表格
            if (this.dgvTrayUseRecord != null && this.dgvTrayUseRecord.RowCount > 0)
            {
                // The grid is cleared before the query because the callback only rebinds when rows
                // come back. Without this, an empty result would leave the previous rows on
                // screen.
                this.dgvTrayUseRecord.DataSource = null;
                this.dgvTrayUseRecord.Rows.Clear();
            }

            // The fully qualified name avoids any clash with other OperateHistory types reachable
            // through the using directives.
            galdalor.Client.BLL.Operate.OperateHistory bll = new galdalor.Client.BLL.Operate.OperateHistory();
            // A new business object is created for each search, and the handler is attached to
            // that instance only.
            bll.OnGetConsignmentTrayUseRecord += new galdalor.Client.BLL.Operate.OperateHistory.GetConsignmentTrayUseRecordHandler(bll_OnGetConsignmentTrayUseRecord);
            // The loading overlay stays on until bll_OnGetConsignmentTrayUseRecord turns it off.
            dgvTrayUseRecord.IsShowLoading = true;

            // The file-name text is fixed when a search starts. Export uses it both as the default
            // file name and as the title row, so it describes the last search, not whatever the
            // pickers show now.
            filedName = cpStartDate.SelectDate.ToString("yyyy-MM-dd") + "至" + cpEndDate.SelectDate.ToString("yyyy-MM-dd") + cmbUseStationName.Text + "操作";
            // Search stays disabled until the callback runs, so only one query is in flight at a
            // time.
            btnSearch.Enabled = false;
            // A null Tag here means no branch filter. The "all branches" entry is built with a
            // null Tag.
            bll.GetConsignmentTrayUseRecord((string)cmbUseStationName.Tag, cpStartDate.SelectDate, cpEndDate.SelectDate);
        }

        /// <summary>
        /// 绑定完成后设置序号并合计耗费数量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dgvTrayUseRecord_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // The total is declared nullable but starts at 0, so adding to it never produces null.
            decimal? sumPrice = 0;
            // With no rows, the loop is skipped, sumPrice stays 0 and the label still gets
            // repositioned.
            if (this.dgvTrayUseRecord != null && this.dgvTrayUseRecord.RowCount > 0)
            {
                for (int i = 0; i < this.dgvTrayUseRecord.RowCount; i++)
                {
                    // The serial number column has no data property, so it is filled here after
                    // every binding. Any rebinding or re-sorting renumbers the rows from 1 in
                    // their current order.
                    this.dgvTrayUseRecord.Rows[i].Cells[DataGridViewTextBoxColumn1.Name].Value = i + 1;
                    if (this.dgvTrayUseRecord.Rows[i].Cells[StationTrayConsumedQuantityColumn.Name].Value != null)
                    {
                        // Cells with a null value are skipped, so the total counts only rows that
                        // have a consumed quantity. With no rows, the label shows 0.
                        sumPrice = sumPrice + Convert.ToDecimal(this.dgvTrayUseRecord.Rows[i].Cells[StationTrayConsumedQuantityColumn.Name].Value);
                    }
                }
            }

            // Passing false asks for the column's full bounds instead of only its displayed part.
            // If the column is not displayed at all, the rectangle is empty and the label gets
            // zero width.
            Rectangle rectangle = dgvTrayUseRecord.GetColumnDisplayRectangle(StationTrayConsumedQuantityColumn.Index, false);
            lbSumQuantity.Width = rectangle.Width;
            // The label is aligned under the consumed-quantity column's visible part. When the
            // column is fully shown, the visible width equals the column width, so Left is simply
            // the column's X. When it is clipped, the label shifts left by the hidden amount. For
            // example, with X=400, column width 100 and visible width 60, Left comes out as 360.
            lbSumQuantity.Left = rectangle.X - StationTrayConsumedQuantityColumn.Width + rectangle.Width;
            // Decimal addition keeps the scale of its operands. For example, 3.50 plus 2 shows as
            // 5.50.
            lbSumQuantity.Text = sumPrice.ToString();
        }

      

        // 设置列的数据源
        private void SetColumnsSource()
        {
            // These strings must match the DTO property names exactly. A mismatch leaves the
            // column empty without any error.
            columnTransDate.DataPropertyName = "OperateDate";
            columnOperateType.DataPropertyName = "TrayOperateType";
            columnOpertateTrayCode.DataPropertyName = "TrayCode";
            columnOpertateTrayNumber.DataPropertyName = "TrayQuantity";
            // This column feeds the total label, the label's position and the summary cell in the
            // export, so its mapping matters beyond display.
            StationTrayConsumedQuantityColumn.DataPropertyName = "ConsumedQuantityStation";
            columnRemark.DataPropertyName = "Remark";
            columnOperator.DataPropertyName = "OperatorName";
            columnStation.DataPropertyName = "StationName";

        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            //选择目录
            SaveFileDialog sfd = new SaveFileDialog();
            // The filter is a single entry, so FilterIndex has only one choice to select.
            sfd.Filter = "Excel XLS File(*.xls)|*.xls";
            sfd.FilterIndex = 0;
            sfd.RestoreDirectory = true;
            // With CreatePrompt on, the dialog asks for confirmation before naming a file that
            // does not exist yet.
            sfd.CreatePrompt = true;
            sfd.Title = "导出EXCEL文件到";
            // The default name is the title text from the last search, with no extension. The
            // filter supplies the extension.
            sfd.FileName = filedName;

            // The dialog is modal, with this control as its owner, so the screen waits here until
            // the user closes it.
            DialogResult result = sfd.ShowDialog(this);
            // An empty or blank file name ends the export before the dialog result is checked.
            if (string.IsNullOrEmpty(sfd.FileName.Trim()))
            {
                // This returns even when the user pressed OK.
                return;
            }

            // Cancel writes nothing and leaves the grid untouched.
            if (result == DialogResult.OK)
            {
                //取得文件名
                string filePath = sfd.FileName;

                //创建写实例
                ExcelWriter ew = new ExcelWriter();
                // The sheet is filled strictly top to bottom. The order is a title row, a header
                // row, one row per grid row and a summary row, because each CreateRow starts the
                // next row.
                ew.CreateSheet("使用明细");

                // 创建列，设置单元格宽度
                ew.CreateColumn(1, 120);

                //创建行
                ew.CreateRow(25);

                //创建合并单元格
                ew.CreateMergeCellString(filedName, 8, 1, ExcelWriter.EnumStyle.字体居中);

                //创建行
                ew.CreateRow();

                //创建表头
                foreach (DataGridViewColumn column in dgvTrayUseRecord.Columns)
                {
                    // The serial number column is excluded by its Name string, so renaming it in
                    // the designer would bring it into the export.
                    if (column.Visible == true && column.Name != "DataGridViewTextBoxColumn1")
                        ew.CreateCellString(column.HeaderText, -1, ExcelWriter.EnumStyle.说明部分);
                }
                // RowCount covers every row in its current sorted order. AllowUserToAddRows is
                // off, so there is no blank new-row placeholder to skip.
                for (int i = 0; i < this.dgvTrayUseRecord.RowCount; i++)
                {
                    //数据
                    ew.CreateRow();
                    // Only visible columns are visited, in display order. Hidden columns are
                    // skipped, just as they are in the header row.
                    DataGridViewColumn col = this.dgvTrayUseRecord.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
                    // GetNextColumn returns null after the last visible column, which ends the
                    // row.
                    while (col != null)
                    {
                        // This name check must stay the same as the one in the header loop, or
                        // data cells would shift against the headers.
                        if (col.Visible == true && col.Name != "DataGridViewTextBoxColumn1")
                        {
                            // Each cell is written according to its declared value type. Dates
                            // keep only the day part, and a null date becomes an empty cell.
                            if (this.dgvTrayUseRecord.Rows[i].Cells[col.Name].ValueType == typeof(DateTime?))
                            {
                                // A null date writes an empty text cell, so later cells keep their
                                // positions.
                                if (this.dgvTrayUseRecord.Rows[i].Cells[col.Name].Value != null)
                                {
                                    // The cast assumes the boxed value really is a DateTime
                                    // whenever the declared type is DateTime?.
                                    ew.CreateCellString(((DateTime)this.dgvTrayUseRecord.Rows[i].Cells[col.Name].Value).ToString("yyyy-MM-dd"), -1, ExcelWriter.EnumStyle.说明部分);
                                }
                                else
                                {
                                    ew.CreateCellString(null, -1, ExcelWriter.EnumStyle.说明部分);
                                }


                            }
                            else if (this.dgvTrayUseRecord.Rows[i].Cells[col.Name].ValueType == typeof(decimal?))
                            {
                                // The value goes through as nullable, so a null quantity reaches
                                // the writer as null and not as zero.
                                ew.CreateCellNumber((decimal?)this.dgvTrayUseRecord.Rows[i].Cells[col.Name].Value);
                            }
                            else if (this.dgvTrayUseRecord.Rows[i].Cells[col.Name].ValueType == typeof(int?) || this.dgvTrayUseRecord.Rows[i].Cells[col.Name].ValueType == typeof(int))
                            {
                                // The int and int? cases share one cast, because a boxed int
                                // unboxes into int? just as well.
                                ew.CreateCellNumber((int?)this.dgvTrayUseRecord.Rows[i].Cells[col.Name].Value);
                            }
                            else if (this.dgvTrayUseRecord.Rows[i].Cells[col.Name].ValueType == typeof(short) || this.dgvTrayUseRecord.Rows[i].Cells[col.Name].ValueType == typeof(short?))
                            {
                                if (this.dgvTrayUseRecord.Rows[i].Cells[col.Name].Value == null)
                                {
                                    // The explicit cast to int? selects the nullable overload for
                                    // a null value.
                                    ew.CreateCellNumber((int?)null);
                                }
                                else
                                {
                                    // Short values are passed through their text form into an int,
                                    // because only int, long and decimal cells are written here.
                                    ew.CreateCellNumber(Int32.Parse(this.dgvTrayUseRecord.Rows[i].Cells[col.Name].Value.ToString()));
                                }
                            }
                            else if (this.dgvTrayUseRecord.Rows[i].Cells[col.Name].ValueType == typeof(long) || this.dgvTrayUseRecord.Rows[i].Cells[col.Name].ValueType == typeof(long?))
                            {
                                // Long values keep their own overload instead of narrowing to int.
                                ew.CreateCellNumber((long?)this.dgvTrayUseRecord.Rows[i].Cells[col.Name].Value);
                            }
                            else
                            {
                                // Every remaining value type lands here and becomes a text cell.
                                ew.CreateCellString((string)this.dgvTrayUseRecord.Rows[i].Cells[col.Name].Value, -1, ExcelWriter.EnumStyle.说明部分);
                            }
                        }

                        // Passing the Visible state with no excluded state walks the grid in
                        // display order, the same way GetFirstColumn started.
                        col = this.dgvTrayUseRecord.Columns.GetNextColumn(col, DataGridViewElementStates.Visible, DataGridViewElementStates.None);
                    }

                }
                // 加入底部的合计行
                ew.CreateRow();
                // The summary row is built from the labels in the summary panel. The export button
                // is not a Label, so it is skipped. Labels with text are placed at the consumed
                // column's display index.
                foreach (Control c in panSummary.Controls)
                {
                    // In the designer's panel, the order visited is btnExport, lbSumPriceTitle,
                    // lbSumQuantity. Only the two labels pass the exact-type test.
                    if (c.GetType() ==
                        typeof(Label))
                    {
                        // A label containing this marker text goes into the next free cell instead
                        // of the consumed column's position.
                        if (c.Text.Contains("统计网点使用"))
                        {
                            ew.CreateCellString(c.Text, -1, ExcelWriter.EnumStyle.说明部分);
                            continue;
                        }
                        else if (!string.IsNullOrEmpty(c.Text))
                        {
                            // With the designer texts, both lbSumPriceTitle and lbSumQuantity
                            // reach this branch, because both are non-empty and neither contains
                            // the marker.
                            ew.CreateCellString(c.Text, StationTrayConsumedQuantityColumn.DisplayIndex, ExcelWriter.EnumStyle.说明部分);
                        }
                        else
                        {
                            // An empty label still writes an empty cell, so a cleared label does
                            // not remove a cell from the row.
                            ew.CreateCellString(null, -1, ExcelWriter.EnumStyle.说明部分);
                        }
                    }
                }
              


                // The file is written only here, after the whole sheet has been built. Nothing
                // reaches disk if an earlier step throws.
                ew.Save(sfd.FileName);
            }
        }


        /// <summary>
        /// 返回
        /// </summary>
        /// <param name="isSuccess"></param>
        /// <param name="message"></param>
        /// <param name="consignmentTrayUseRecordDTOList"></param>
        void bll_OnGetConsignmentTrayUseRecord(bool isSuccess, CMessage message, List<ConsignmentTrayUseRecordDTO> consignmentTrayUseRecordDTOList)
        {
            // This runs before the result check so that both outcomes unlock the screen.
            dgvTrayUseRecord.IsShowLoading = false;
            // The button and the loading state are reset on both success and failure, so a failed
            // query does not leave the screen locked.
            btnSearch.Enabled = true;

            if (isSuccess == true)
            {

                // A null or empty list leaves the grid as cleared at search time.
                if (consignmentTrayUseRecordDTOList != null && consignmentTrayUseRecordDTOList.Count > 0)
                {
                    // Setting DataSource starts the binding, which raises DataBindingComplete.
                    // That handler adds the serial numbers and the total, so nothing more is
                    // needed here.
                    this.dgvTrayUseRecord.DataSource = new SortableBindingList<ConsignmentTrayUseRecordDTO>(consignmentTrayUseRecordDTOList);
                }
            }
            else
            {
                // A failed query only shows the error tips; the grid keeps whatever the search
                // step left in it.
                DataProcessing.ShowErrorTips(message.ErrorTips, message.BussinessType, message.Resut, null);
            }
        }

        #region Designer Generated Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCTrayUseRecord));
            this.xColorPanel1 = new ee56ControlLib.XColorPanel();
            this.dgvTrayUseRecord = new ee56ControlLib.XDataGridViewBase();
            this.DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTransDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnOperateType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnOpertateTrayCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnOpertateTrayNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StationTrayConsumedQuantityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnOperator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnStation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panSummary = new ee56ControlLib.XColorPanel();
            this.btnExport = new ee56ControlLib.TabItemButton();
            this.lbSumPriceTitle = new System.Windows.Forms.Label();
            this.lbSumQuantity = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbUseStationName = new ee56ControlLib.XTextBoxDropDownList();
            this.btnSearch = new ee56ControlLib.TabItemButton();
            this.cpEndDate = new ee56ControlLib.CalendarPicker();
            this.label10 = new System.Windows.Forms.Label();
            this.cpStartDate = new ee56ControlLib.CalendarPicker();
            this.xColorPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrayUseRecord)).BeginInit();
            this.panSummary.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xColorPanel1
            // 
            this.xColorPanel1.Angle = 90;
            this.xColorPanel1.BackColor = System.Drawing.Color.White;
            this.xColorPanel1.BelowColor = System.Drawing.Color.Empty;
            this.xColorPanel1.BorderColor = System.Drawing.Color.FromArgb(188, 215, 159);
            this.xColorPanel1.Controls.Add(this.dgvTrayUseRecord);
            this.xColorPanel1.Controls.Add(this.panSummary);
            this.xColorPanel1.Controls.Add(this.label1);
            this.xColorPanel1.Controls.Add(this.flowLayoutPanel1);
            this.xColorPanel1.Controls.Add(this.cpEndDate);
            this.xColorPanel1.Controls.Add(this.label10);
            this.xColorPanel1.Controls.Add(this.cpStartDate);
            this.xColorPanel1.isMouseWheelEnabled = true;
            this.xColorPanel1.IsTopBorderDraw = true;
            this.xColorPanel1.Location = new System.Drawing.Point(0, 0);
            this.xColorPanel1.Name = "xColorPanel1";
            this.xColorPanel1.Radius = 0;
            this.xColorPanel1.Size = new System.Drawing.Size(1014, 416);
            this.xColorPanel1.TabIndex = 1;
            this.xColorPanel1.TopColor = System.Drawing.Color.Empty;
            // 
            // dgvTrayUseRecord
            // 
            this.dgvTrayUseRecord.AllowUserToAddRows = false;
            this.dgvTrayUseRecord.AllowUserToDeleteRows = false;
            this.dgvTrayUseRecord.AllowUserToResizeColumns = false;
            this.dgvTrayUseRecord.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.dgvTrayUseRecord.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTrayUseRecord.BackgroundColor = System.Drawing.Color.White;
            this.dgvTrayUseRecord.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvTrayUseRecord.CellBackColor = System.Drawing.Color.FromArgb(254, 248, 188);
            this.dgvTrayUseRecord.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvTrayUseRecord.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvTrayUseRecord.ColumnHeaderBottomLineColor = System.Drawing.Color.FromArgb(153, 204, 207);
            this.dgvTrayUseRecord.ColumnHeaderColor = System.Drawing.Color.White;
            this.dgvTrayUseRecord.ColumnHeaderHoverColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTrayUseRecord.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTrayUseRecord.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTrayUseRecord.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DataGridViewTextBoxColumn1,
            this.columnTransDate,
            this.columnOperateType,
            this.columnOpertateTrayCode,
            this.columnOpertateTrayNumber,
            this.StationTrayConsumedQuantityColumn,
            this.columnRemark,
            this.columnOperator,
            this.columnStation});
            this.dgvTrayUseRecord.ColumnSplitLineColor = System.Drawing.Color.FromArgb(215, 215, 215);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(235, 241, 218);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTrayUseRecord.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTrayUseRecord.EnableHeadersVisualStyles = false;
            this.dgvTrayUseRecord.GridViewLineColor = System.Drawing.Color.FromArgb(191, 241, 240);
            this.dgvTrayUseRecord.GroupRowColor = System.Drawing.Color.LightGray;
            this.dgvTrayUseRecord.IsDescendingSorted = false;
            this.dgvTrayUseRecord.IsDisplayBackgroundImage = false;
            this.dgvTrayUseRecord.IsRowSeparate = false;
            this.dgvTrayUseRecord.IsSelectFullRow = false;
            this.dgvTrayUseRecord.IsShowAsSimpleStyle = false;
            this.dgvTrayUseRecord.IsShowEmptyTip = true;
            this.dgvTrayUseRecord.IsShowLoading = false;
            this.dgvTrayUseRecord.IsSplitColumnContent = false;
            this.dgvTrayUseRecord.ListGroupRow = null;
            this.dgvTrayUseRecord.Location = new System.Drawing.Point(1, 29);
            this.dgvTrayUseRecord.Name = "dgvTrayUseRecord";
            this.dgvTrayUseRecord.ReadOnly = true;
            this.dgvTrayUseRecord.RowHeadersVisible = false;
            this.dgvTrayUseRecord.RowTemplate.Height = 23;
            this.dgvTrayUseRecord.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvTrayUseRecord.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTrayUseRecord.SelectionRowsBackColor = System.Drawing.Color.FromArgb(235, 241, 218);
            this.dgvTrayUseRecord.Size = new System.Drawing.Size(1013, 362);
            this.dgvTrayUseRecord.SortedColumnIndex = -1;
            this.dgvTrayUseRecord.TabIndex = 75;
            this.dgvTrayUseRecord.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvTrayUseRecord_DataBindingComplete);
            // 
            // DataGridViewTextBoxColumn1
            // 
            this.DataGridViewTextBoxColumn1.HeaderText = "序号";
            this.DataGridViewTextBoxColumn1.Name = "DataGridViewTextBoxColumn1";
            this.DataGridViewTextBoxColumn1.ReadOnly = true;
            this.DataGridViewTextBoxColumn1.Width = 60;
            // 
            // columnTransDate
            // 
            this.columnTransDate.HeaderText = "操作日期";
            this.columnTransDate.Name = "columnTransDate";
            this.columnTransDate.ReadOnly = true;
            this.columnTransDate.Width = 130;
            // 
            // columnOperateType
            // 
            this.columnOperateType.HeaderText = "操作类型";
            this.columnOperateType.Name = "columnOperateType";
            this.columnOperateType.ReadOnly = true;
            this.columnOperateType.Width = 95;
            // 
            // columnOpertateTrayCode
            // 
            this.columnOpertateTrayCode.HeaderText = "托盘编码";
            this.columnOpertateTrayCode.Name = "columnOpertateTrayCode";
            this.columnOpertateTrayCode.ReadOnly = true;
            // 
            // columnOpertateTrayNumber
            // 
            this.columnOpertateTrayNumber.HeaderText = "托盘数量(马)";
            this.columnOpertateTrayNumber.Name = "columnOpertateTrayNumber";
            this.columnOpertateTrayNumber.ReadOnly = true;
            this.columnOpertateTrayNumber.Width = 80;
            // 
            // StationTrayConsumedQuantityColumn
            // 
            this.StationTrayConsumedQuantityColumn.HeaderText = "耗费数量(马)";
            this.StationTrayConsumedQuantityColumn.Name = "StationTrayConsumedQuantityColumn";
            this.StationTrayConsumedQuantityColumn.ReadOnly = true;
            // 
            // columnRemark
            // 
            this.columnRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.columnRemark.HeaderText = "备注";
            this.columnRemark.Name = "columnRemark";
            this.columnRemark.ReadOnly = true;
            // 
            // columnOperator
            // 
            this.columnOperator.HeaderText = "操作人";
            this.columnOperator.Name = "columnOperator";
            this.columnOperator.ReadOnly = true;
            // 
            // columnStation
            // 
            this.columnStation.HeaderText = "发起网点";
            this.columnStation.Name = "columnStation";
            this.columnStation.ReadOnly = true;
            this.columnStation.Width = 150;
            // 
            // panSummary
            // 
            this.panSummary.Angle = 90;
            this.panSummary.BelowColor = System.Drawing.Color.Empty;
            this.panSummary.BorderColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.panSummary.Controls.Add(this.btnExport);
            this.panSummary.Controls.Add(this.lbSumPriceTitle);
            this.panSummary.Controls.Add(this.lbSumQuantity);
            this.panSummary.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panSummary.isMouseWheelEnabled = true;
            this.panSummary.IsTopBorderDraw = true;
            this.panSummary.Location = new System.Drawing.Point(0, 389);
            this.panSummary.Name = "panSummary";
            this.panSummary.Radius = 0;
            this.panSummary.Size = new System.Drawing.Size(1014, 27);
            this.panSummary.TabIndex = 74;
            this.panSummary.TopColor = System.Drawing.Color.Empty;
            // 
            // btnExport
            // 
            this.btnExport.AutoEllipsis = true;
            this.btnExport.BackColor = System.Drawing.Color.White;
            this.btnExport.DrawLeftLine = false;
            this.btnExport.DrawRightLine = false;
            this.btnExport.ForeColor = System.Drawing.Color.FromArgb(0, 91, 170);
            this.btnExport.IsRemind = false;
            this.btnExport.IsRightAngel = true;
            this.btnExport.IsSwitchStyleMouseEnter = false;
            this.btnExport.IsSwitchStyleOnClick = true;
            this.btnExport.IsUseFromMessageStyle = false;
            this.btnExport.LeftDrawLineColor = System.Drawing.Color.Empty;
            this.btnExport.Location = new System.Drawing.Point(936, 2);
            this.btnExport.Name = "btnExport";
            this.btnExport.PerformTriangle = false;
            this.btnExport.RightDrawLineColor = System.Drawing.Color.White;
            this.btnExport.SelectedBackgroundColor = System.Drawing.Color.White;
            this.btnExport.SelectedBorderColor = System.Drawing.Color.FromArgb(0, 91, 170);
            this.btnExport.SelectedForeColor = System.Drawing.Color.FromArgb(0, 91, 170);
            this.btnExport.SelectedImage = null;
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 1;
            this.btnExport.Text = "导  出";
            this.btnExport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnExport.UnSelectedBackgroundColor = System.Drawing.Color.White;
            this.btnExport.UnSelectedBorderColor = System.Drawing.Color.FromArgb(0, 91, 170);
            this.btnExport.UnSelectedImage = null;
            this.btnExport.UnSelectForeColor = System.Drawing.Color.FromArgb(0, 91, 170);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // label13
            // 
            this.lbSumPriceTitle.AutoSize = true;
            this.lbSumPriceTitle.Location = new System.Drawing.Point(19, 5);
            this.lbSumPriceTitle.Name = "label13";
            this.lbSumPriceTitle.Size = new System.Drawing.Size(41, 16);
            this.lbSumPriceTitle.TabIndex = 0;
            this.lbSumPriceTitle.Text = "合计：";
            // 
            // lbSumQuantity
            // 
            this.lbSumQuantity.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbSumQuantity.Location = new System.Drawing.Point(504, 5);
            this.lbSumQuantity.Name = "lbSumQuantity";
            this.lbSumQuantity.Size = new System.Drawing.Size(14, 16);
            this.lbSumQuantity.TabIndex = 0;
            this.lbSumQuantity.Text = "0";
            this.lbSumQuantity.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(5, 6);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 73;
            this.label1.Text = "开始日期";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Controls.Add(this.cmbUseStationName);
            this.flowLayoutPanel1.Controls.Add(this.btnSearch);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(309, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(685, 23);
            this.flowLayoutPanel1.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(3, 3);
            this.label3.Margin = new System.Windows.Forms.Padding(3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 17);
            this.label3.TabIndex = 72;
            this.label3.Text = "操作网点";
            // 
            // cmbUseStationName
            // 
            this.cmbUseStationName.BackColor = System.Drawing.Color.Transparent;
            this.cmbUseStationName.BorderColor = System.Drawing.Color.Black;
            this.cmbUseStationName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbUseStationName.dropDownAutoClose = true;
            this.cmbUseStationName.DropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("cmbUseStationName.DropDownButtonImage")));
            this.cmbUseStationName.DropDownSize = new System.Drawing.Size(0, 0);
            this.cmbUseStationName.EnableReadOnlyStyle = false;
            this.cmbUseStationName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cmbUseStationName.IsAllowDropDown = true;
            this.cmbUseStationName.IsAlphaUcBilling = false;
            this.cmbUseStationName.IsAlphForeColor = System.Drawing.Color.Black;
            this.cmbUseStationName.IsAutoShowErrorTip = true;
            this.cmbUseStationName.IsDefaultTextForSetItems = true;
            this.cmbUseStationName.IsEnabled = true;
            this.cmbUseStationName.IsMiddleVerticalAlign = true;
            this.cmbUseStationName.IsShowDown = true;
            this.cmbUseStationName.Location = new System.Drawing.Point(65, 2);
            this.cmbUseStationName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.cmbUseStationName.MaximumSize = new System.Drawing.Size(500, 19);
            this.cmbUseStationName.MaxLength = 32767;
            this.cmbUseStationName.Multiline = false;
            this.cmbUseStationName.Name = "cmbUseStationName";
            this.cmbUseStationName.ReadOnly = true;
            this.cmbUseStationName.SelectionStart = 0;
            this.cmbUseStationName.SelectItemBackColor = System.Drawing.Color.SkyBlue;
            this.cmbUseStationName.Size = new System.Drawing.Size(100, 19);
            this.cmbUseStationName.TabIndex = 73;
            this.cmbUseStationName.TextBorderColor = System.Drawing.Color.Empty;
            this.cmbUseStationName.TextTips = "";
            this.cmbUseStationName.UsePasswordChar = false;
            this.cmbUseStationName.WaterMarkForeColor = System.Drawing.Color.Black;
            // 
            // btnSearch
            // 
            this.btnSearch.AutoEllipsis = true;
            this.btnSearch.BackColor = System.Drawing.Color.White;
            this.btnSearch.DrawLeftLine = false;
            this.btnSearch.DrawRightLine = false;
            this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(0, 91, 170);
            this.btnSearch.IsRemind = false;
            this.btnSearch.IsRightAngel = true;
            this.btnSearch.IsSwitchStyleMouseEnter = false;
            this.btnSearch.IsSwitchStyleOnClick = true;
            this.btnSearch.IsUseFromMessageStyle = false;
            this.btnSearch.LeftDrawLineColor = System.Drawing.Color.Empty;
            this.btnSearch.Location = new System.Drawing.Point(171, 2);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.PerformTriangle = false;
            this.btnSearch.RightDrawLineColor = System.Drawing.Color.White;
            this.btnSearch.SelectedBackgroundColor = System.Drawing.Color.White;
            this.btnSearch.SelectedBorderColor = System.Drawing.Color.FromArgb(0, 91, 170);
            this.btnSearch.SelectedForeColor = System.Drawing.Color.FromArgb(0, 91, 170);
            this.btnSearch.SelectedImage = null;
            this.btnSearch.Size = new System.Drawing.Size(47, 19);
            this.btnSearch.TabIndex = 76;
            this.btnSearch.Text = "搜索";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.UnSelectedBackgroundColor = System.Drawing.Color.White;
            this.btnSearch.UnSelectedBorderColor = System.Drawing.Color.FromArgb(0, 91, 170);
            this.btnSearch.UnSelectedImage = null;
            this.btnSearch.UnSelectForeColor = System.Drawing.Color.FromArgb(0, 91, 170);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cpStartDate
            // 
            this.cpStartDate.BackColor = System.Drawing.Color.Transparent;
            this.cpStartDate.BoldDateList = null;
            this.cpStartDate.BorderColor = System.Drawing.Color.FromArgb(220, 220, 210);
            this.cpStartDate.CalendarPickerStyle = ee56ControlLib.EnumCalendarPickerStyle.时间;
            this.cpStartDate.CalendarPickerType = ee56ControlLib.EnumCalendarPickerType.日期控件;
            this.cpStartDate.CurrentDate = new System.DateTime(2015, 5, 27, 10, 56, 10, 786);
            this.cpStartDate.DropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("cpStartDate.DropDownButtonImage")));
            this.cpStartDate.EnableReadOnlyStyle = false;
            this.cpStartDate.IsAlphaUcBilling = false;
            this.cpStartDate.IsAlphForeColor = System.Drawing.Color.Black;
            this.cpStartDate.IsAutoShowByText = true;
            this.cpStartDate.IsAutoShowErrorTip = true;
            this.cpStartDate.IsDropDownleftAlignment = true;
            this.cpStartDate.IsDropDownTopAlignment = false;
            this.cpStartDate.IsEnabled = true;
            this.cpStartDate.IsMiddleVerticalAlign = true;
            this.cpStartDate.Location = new System.Drawing.Point(67, 6);
            this.cpStartDate.MaxDate = null;
            this.cpStartDate.MaxLength = 32767;
            this.cpStartDate.MinDate = null;
            this.cpStartDate.Multiline = false;
            this.cpStartDate.Name = "dtStartDate";
            this.cpStartDate.ReadOnly = true;
            this.cpStartDate.SelectDate = new System.DateTime(2012, 9, 17, 21, 18, 24, 962);
            this.cpStartDate.SelectionStart = 0;
            this.cpStartDate.Size = new System.Drawing.Size(102, 19);
            this.cpStartDate.TabIndex = 7;
            this.cpStartDate.TextBorderColor = System.Drawing.Color.Empty;
            this.cpStartDate.TextTips = "";
            this.cpStartDate.UsePasswordChar = false;
            this.cpStartDate.WaterMarkForeColor = System.Drawing.Color.FromArgb(220, 220, 210);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(175, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(20, 17);
            this.label10.TabIndex = 8;
            this.label10.Text = "至";
            // 
            // cpEndDate
            // 
            this.cpEndDate.BackColor = System.Drawing.Color.Transparent;
            this.cpEndDate.BoldDateList = null;
            this.cpEndDate.BorderColor = System.Drawing.Color.FromArgb(220, 220, 210);
            this.cpEndDate.CalendarPickerStyle = ee56ControlLib.EnumCalendarPickerStyle.时间;
            this.cpEndDate.CalendarPickerType = ee56ControlLib.EnumCalendarPickerType.日期控件;
            this.cpEndDate.CurrentDate = new System.DateTime(2015, 5, 27, 10, 56, 10, 777);
            this.cpEndDate.DropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("cpEndDate.DropDownButtonImage")));
            this.cpEndDate.EnableReadOnlyStyle = false;
            this.cpEndDate.IsAlphaUcBilling = false;
            this.cpEndDate.IsAlphForeColor = System.Drawing.Color.Black;
            this.cpEndDate.IsAutoShowByText = true;
            this.cpEndDate.IsAutoShowErrorTip = true;
            this.cpEndDate.IsDropDownleftAlignment = true;
            this.cpEndDate.IsDropDownTopAlignment = false;
            this.cpEndDate.IsEnabled = true;
            this.cpEndDate.IsMiddleVerticalAlign = true;
            this.cpEndDate.Location = new System.Drawing.Point(201, 6);
            this.cpEndDate.MaxDate = null;
            this.cpEndDate.MaxLength = 32767;
            this.cpEndDate.MinDate = null;
            this.cpEndDate.Multiline = false;
            this.cpEndDate.Name = "dtEndData";
            this.cpEndDate.ReadOnly = true;
            this.cpEndDate.SelectDate = new System.DateTime(2012, 9, 17, 21, 18, 24, 962);
            this.cpEndDate.SelectionStart = 0;
            this.cpEndDate.Size = new System.Drawing.Size(102, 19);
            this.cpEndDate.TabIndex = 9;
            this.cpEndDate.TextBorderColor = System.Drawing.Color.Empty;
            this.cpEndDate.TextTips = "";
            this.cpEndDate.UsePasswordChar = false;
            this.cpEndDate.WaterMarkForeColor = System.Drawing.Color.FromArgb(220, 220, 210);
            // 
            // UCTrayUseRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xColorPanel1);
            this.Name = "UCTrayUseRecord";
            this.Size = new System.Drawing.Size(1014, 419);
            this.Load += new System.EventHandler(this.UCTrayUseRecord_Load);
            this.xColorPanel1.ResumeLayout(false);
            this.xColorPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrayUseRecord)).EndInit();
            this.panSummary.ResumeLayout(false);
            this.panSummary.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Dispose checks this container, and only disposes it when it is set.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ee56ControlLib.TabItemButton btnExport;
        private ee56ControlLib.XDataGridViewBase dgvTrayUseRecord;
        private ee56ControlLib.XColorPanel panSummary;
        private System.Windows.Forms.Label lbSumPriceTitle;
        private System.Windows.Forms.Label lbSumQuantity;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Its Tag supplies the station id for the query, and its Text goes into filedName and so
        /// into the export title.
        /// </summary>
        protected ee56ControlLib.XTextBoxDropDownList cmbUseStationName;
        private ee56ControlLib.TabItemButton btnSearch;
        private System.Windows.Forms.Label label1;
        private ee56ControlLib.XColorPanel xColorPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ee56ControlLib.CalendarPicker cpEndDate;
        private System.Windows.Forms.Label label10;
        private ee56ControlLib.CalendarPicker cpStartDate;
        /// <summary>
        /// This is the serial-number column. Export finds it by its Name string,
        /// "DataGridViewTextBoxColumn1", and not by this field.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTransDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnOperateType;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnOpertateTrayCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnOpertateTrayNumber;
        /// <summary>
        /// This is the consumed-quantity column. Its cells are summed after binding, its display
        /// rectangle positions lbSumQuantity, and its DisplayIndex places the summary cells in the
        /// export.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn StationTrayConsumedQuantityColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnOperator;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnStation;

        #endregion
        /// <summary>
        /// Only the designer container is disposed here; the grid and other controls are released
        /// through base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call and only if it exists.
            // Finalizer calls go straight to the base.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
