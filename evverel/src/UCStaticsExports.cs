/*
 * Hosts the export settings panel: it styles its controls, fills default dates, and keeps grid
 * columns in step with field checkboxes. Checkboxes in the fee-item panel and the fund area show
 * or hide grid columns that they find by name patterns built from each checkbox's Name or Tag.
 * Each newly shown column is moved to the end of the visible order. Two mode checkboxes,
 * chkIsSelectConsOrMp and chkIsSplitTitle, decide which of a field's columns may appear. Tax
 * checkboxes add or remove a tax marker in the tbcompress text. The scope and search boxes drive
 * customer and metering-point loading, and several paint handlers draw dashed remark lines and
 * header separators.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Runtime.ExceptionServices;
using Gma.QrCodeNet.Encoding;
using System.Drawing.Imaging;
using static EvveRel.Application.MainBoundedContext.DTO.StateEnum;
using ee56ControlLib;
using log4net;

namespace evverel
{
    public partial class UCStaticsExports : UCContentControl
    {
        /// <summary>
        /// Columns whose names end with this mark are companion columns. The checkbox handler skips
        /// one extra display slot for them, and the grid paint handler can leave out their header
        /// separator.
        /// </summary>
        private const string exportMarkText = "*";
        #region 导入数据加载
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UCStaticsExports()
        {
            // Any failure during setup shows a message and is logged, so the control may end up
            // only partly wired.
            try
            {
                // ExportReportVPPs is the mode that xTxtBussinessScope_TextChanged requires before
                // it shows the metering search box.
                _defaultvaluetype = EnumFunctionUIType.ExportReportVPPs;
                _notetypeenum = ReconciliationNoteType.InstantPay;
                // While m_inLoadData is false, typing in the search box is allowed to trigger
                // LoadCustomerAndMp.
                m_inLoadData = false;
                _funcUIExportsDataGridPanel = new FlowLayoutPanel();
                // With this false, chkIsSelectConsOrMp_CheckedChanged recomputes column widths
                // once the grid has rows.
                _ispayreconciliationBalanceTime = false;

                InitializeComponent();
                // ResizeRedraw repaints the whole surface on resize, so the custom border lines
                // follow the new size; the buffering flags reduce flicker. UpdateStyles applies
                // the flags.
                this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
                this.UpdateStyles();

                SetControlStyle.SetWhiteBlueButtonStyle(button2, true);
                SetControlStyle.SetNewBlueButtonStyle(btnExport, true);

                SetControlStyle.SetLinkLabelStyle(linkLabel1);
                this.linkLabel1.LinkColor = this.linkLabel1.ActiveLinkColor = this.linkLabel1.VisitedLinkColor = ColorManager.DataGridView_ForeColor;
                SetControlStyle.SetManageDataGridViewStyle(dataGridView1);
                this.dataGridView1.GridViewLineColor = Color.White;
                this.dataGridView1.ColumnHeaderColor = Color.White;
                this.dataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

                xTxtBussinessScope.IsDefaultTextForSetItems = true;
                // Drop-down sizes come from the widths at construction time, e.g. a 200 px scope
                // box gets a 205 x 150 drop-down.
                xTxtBussinessScope.DropDownSize = new Size(xTxtBussinessScope.Width + 5, 150);
                xTxtBussinessScope.DropDownBorderColor = Color.FromArgb(0, 140, 141);
                xTxtMeteringCenterElectricitySearch.DropDownSize = new Size(xTxtMeteringCenterElectricitySearch.Width, 150);
                xTxtMeteringCenterElectricitySearch.IsDefaultTextForSetItems = false;
                xTxtMeteringCenterElectricitySearch.DropDownBorderColor = Color.FromArgb(0, 140, 141);

                tbcompress.ForeColor = Color.FromArgb(35, 35, 35);
                tbcompressget.ForeColor = Color.FromArgb(35, 35, 35);
                xTxtBussinessScope.WaterMarkForeColor = ColorManager.WaterMarkForeColor;
                txtTheEarliestDateOfTheElectricityData.BorderColor = Color.FromArgb(204, 204, 204);
                alphaBlendTextBox3.BorderColor = Color.FromArgb(204, 204, 204);
                xTxtBussinessScope.BorderColor = Color.FromArgb(204, 204, 204);
                xTxtMeteringCenterElectricitySearch.BorderColor = Color.FromArgb(204, 204, 204);

                // These panels and remark boxes span both columns of their table layouts.
                this.tableLayoutPanel17.SetColumnSpan(panel16, 2);
                this.tableLayoutPanel17.SetColumnSpan(richTextBox, 2);
                this.tableLayoutPanel17.SetColumnSpan(panel15, 2);

                this.tableLayoutPanel18.SetColumnSpan(panel25, 2);
                this.tableLayoutPanel18.SetColumnSpan(richTextBoxDetailTitleRow, 2);
                this.tableLayoutPanel18.SetColumnSpan(panel24, 2);

                this.panel10.Font =
                this.dataGridViewColDetailRowRemark.Font = FontManager.GetDefineFont(12f);
                // All of these date columns share one minute-precision format string, taken from
                // the enum's description.
                this.ConsPNo.DefaultCellStyle.Format =
                    this.ccDataCode.DefaultCellStyle.Format =
                    this.SelectName.DefaultCellStyle.Format =
                    this.dataGridViewColTitleMostRecentTime.DefaultCellStyle.Format =
                    this.dataGridViewColTitleRecentTime.DefaultCellStyle.Format =
                    this.dataGridViewColTitleOpeningBalanceTime.DefaultCellStyle.Format =
                    this.dataGridViewColTitleCloseBalanceTime.DefaultCellStyle.Format =
                    this.dataGridViewColDetailMostRecentTime.DefaultCellStyle.Format =
                    this.dataGridViewColDetailRecentTime.DefaultCellStyle.Format =
                    this.dataGridViewColDetailOpeningBalanceTime.DefaultCellStyle.Format =
                    this.dataGridViewColDetailCloseBalanceTime.DefaultCellStyle.Format = EnumDesc.GetDesc(StaticModel.EnumDateTimeFormat.Minute);

                //绑定判断事件
                foreach (Control item in tableLayoutPanelQueryStaticsResult.Controls) //取出下边的所有控件
                {
                    item.GetType().GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(pnlIsSetFeeItemPanel, true, null);

                    // Only checkboxes one level inside a TableLayoutPanel child are wired. The
                    // exact-type tests leave out subclasses of TableLayoutPanel and XCheckBox.
                    if (item.GetType() == typeof(TableLayoutPanel))
                    {
                        foreach (Control innerItem in (item as TableLayoutPanel).Controls) //取出下边的所有控件
                        {
                            if (innerItem.GetType() == typeof(XCheckBox))
                            {
                                innerItem.Cursor = Cursors.Hand;
                                (innerItem as XCheckBox).BaseColor = Color.FromArgb(99, 99, 99);
                                (innerItem as XCheckBox).CheckColor = ColorManager.DataGridView_ForeColor;
                                (innerItem as XCheckBox).CheckedChanged += ucExportsDataGridPanelControl_CheckedChanged;
                            }
                        }
                    }
                }
                // Scans cells (0..9, 6) of the fee-item panel. Empty cells return null and are
                // skipped, and each XCheckBox found there also drives the tax-marker logic.
                for (int i = 0; i < 10; i++)
                {
                    Control control = pnlIsSetFeeItemPanel.GetControlFromPosition(i, 6);
                    if (control != null && control.GetType() == typeof(XCheckBox))
                    {
                        (control as XCheckBox).CheckedChanged += Education_Symbols_CheckedChanged;
                    }
                }

                // The designer width becomes both the minimum width and the fill weight. Columns
                // of 100 and 50 px therefore share spare width 2:1 and never shrink below their
                // design width.
                foreach (DataGridViewColumn col in this.dataGridView1.Columns)
                {
                    col.MinimumWidth = col.Width;
                    col.FillWeight = col.Width;
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }

                this.dataGridView1.ScrollBars = ScrollBars.Both;
                //初始化选择的日期
                this.alphaBlendTextBox3.SelectDate = StaticDatas.EnvironmentDateTime;
                DateTime day = StaticDatas.EnvironmentDateTime;
                // AddDays(1 - Day) moves to the first of the month and keeps the time of day, e.g.
                // the 17th plus -16 days gives the 1st.
                day = day.AddDays(1 - day.Day);//本月月初日期
                this.txtTheEarliestDateOfTheElectricityData.SelectDate = day;

                // The handlers below are attached after this call, so changes made synchronously
                // inside it do not reach them.
                LoadingDataStartAsync();

                _funcUIExportsDataGridPanel.Paint += ucExportsDataGridPanel_Paint;
                dataGridView1.Scroll += xDataGridView_Scroll;
                pnlIsSetFeeItemPanel.Paint += pnlIsSetFeeItemPanel_Paint;
                pnlFiximageTitleBar.Paint += pnlFiximageTitleBar_Paint;
                xTxtBussinessScope.TextChanged += xTxtBussinessScope_TextChanged;
                xTxtMeteringCenterElectricitySearch.TextChanged += xTxtSearch_TextChanged;
                xTxtMeteringCenterElectricitySearch.dropdownClosecing += xTxtSearch_dropdownClosecing;
                chkIsSelectConsOrMp.CheckedChanged += chkIsSelectConsOrMp_CheckedChanged;
                // Both mode checkboxes share one handler because column visibility depends on the
                // pair of them.
                chkIsSplitTitle.CheckedChanged += chkIsSelectConsOrMp_CheckedChanged;
                this.tableLayoutPanelQueryStaticsResult.Resize += UCStaticsExports_Resize;
            }
            catch (Exception ex)
            {
                MessageEx.Show("可能由于网络或配置问题导致加载失败，详细请查看log日志");
                StaticDatas.EvveRelLog.Error("UCStaticsExports加载异常", ex);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UCStaticsExports_Resize(object sender, EventArgs e)
        {
            // Nothing is resized without a parent form or while it is minimized, since the
            // collapsed size would shrink every child.
            if (this.ParentForm == null || this.ParentForm.WindowState == FormWindowState.Minimized)
            {
                return;
            }
            foreach (Control ctrl in this.tableLayoutPanelQueryStaticsResult.Controls)
            {
                // Each child is made 6 px narrower than the results panel, e.g. 800 gives 794.
                ctrl.Width = this.tableLayoutPanelQueryStaticsResult.Width - 6;
            }
            // panel4 stretches from its own top down to the bottom of the results panel.
            this.panel4.Height = this.tableLayoutPanelQueryStaticsResult.Height - this.panel4.Top;
            
            ResetDataGridViewColumnsWidth();
        }
        /// <summary>
        /// 选择字段变化事件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void chkIsSelectConsOrMp_CheckedChanged(object sender, EventArgs e)
        {
            // For each XCheckBox in the fee-item panel, the lookup uses "{Name}ColTitle". A
            // checkbox whose column is missing gets null and is skipped.
            DataGridViewColumn dcolTitle;
            DataGridViewColumn dcol;
            foreach (Control ctrl in pnlIsSetFeeItemPanel.Controls)
            {
                if (ctrl.GetType() == typeof(XCheckBox))
                {
                    XCheckBox chkBox = ctrl as XCheckBox;
                    dcol = dataGridView1.Columns[string.Format("{0}ColTitle", chkBox.Name)];

                    if (dcol != null)
                    {
                        // Quantity-tagged boxes that have a "{Name}Col数量数值" column split into two
                        // columns. The main column shows only in ConsOrMp mode and the title-row
                        // column only in split-title mode. With both modes and the box checked,
                        // both columns show and the title header reads "数量数值(含税)".
                        if ("数量数值".Equals(chkBox.Tag)
                            && dataGridView1.Columns[string.Format("{0}Col{1}", chkBox.Name, chkBox.Tag)] != null)
                        {
                            //数量数值分开电价和费用
                            dcol.Visible = chkIsSelectConsOrMp.Checked && chkBox.Checked;

                            dcolTitle = dataGridView1.Columns[string.Format("{0}Col{1}_标题行", chkBox.Name, chkBox.Tag)];

                            dcolTitle.HeaderText =
                            (chkIsSplitTitle.Checked && chkIsSelectConsOrMp.Checked)
                                ? "数量数值(含税)"
                                : dcol.HeaderText;

                            dcolTitle.Visible = chkIsSplitTitle.Checked && chkBox.Checked;
                        }
                        else
                        {
                            // Other fields need either mode turned on and their own box checked.
                            dcol.Visible = (chkIsSelectConsOrMp.Checked || chkIsSplitTitle.Checked)
                                            && chkBox.Checked;
                        }
                    }
                }
            }//END循环所有查询字段
            // Widths are recomputed only when there are rows to size against and the flag is
            // false.
            if (!_ispayreconciliationBalanceTime
                && dataGridView1.Rows.Count > 0)
                ResetDataGridViewColumnsWidth();
        }
        /// <summary>
        /// 费用组成和数量数值的逻辑
        /// 选择费用组成的数量数值实际属于选择了费用组成标题行
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void ucExportsDataGridPanelControl_CheckedChanged(object sender, EventArgs e)
        {
            XCheckBox cbx = sender as XCheckBox;
            string colren = string.Empty;
            try
            {
                if (cbx.Parent != null && cbx.Parent.Equals(pnlIsSetFeeItemPanel))
                {
                    // The insertion point is one past the last visible column. If the next column
                    // by Index is a "*" companion, it moves one further, e.g. last visible
                    // DisplayIndex 4 followed by a "*" column gives 6.
                    int colldisplayindex = 0;
                    DataGridViewColumn lastCol = this.dataGridView1.Columns.GetLastColumn(DataGridViewElementStates.Visible, DataGridViewElementStates.None);
                    if (lastCol != null)
                    {
                        colldisplayindex = lastCol.DisplayIndex + 1;
                        if (lastCol.Index + 1 < this.dataGridView1.Columns.Count
                            && this.dataGridView1.Columns[lastCol.Index + 1] != null
                            && this.dataGridView1.Columns[lastCol.Index + 1].Name.EndsWith(exportMarkText))
                        {
                            colldisplayindex++;
                        }
                    }
                    // Fee-item boxes address their column by Name as "{Name}Col金额_收费明细".
                    colren = string.Format("{0}Col金额_收费明细", cbx.Name);

                    // For quantity fields, the amount column follows ConsOrMp mode and the
                    // title-row column follows split-title mode. When checked, the two are placed
                    // side by side at the insertion point and the slot after it.
                    if ("数量数值".Equals(cbx.Tag))
                    {
                        this.dataGridView1.Columns[colren].Visible =
                        chkIsSelectConsOrMp.Checked && cbx.Checked;

                        string dcolrenTitleRow = string.Format("{0}Col{1}_标题行", cbx.Name, cbx.Tag);
                        this.dataGridView1.Columns[dcolrenTitleRow].Visible =
                        chkIsSplitTitle.Checked && cbx.Checked;

                        if (cbx.Checked)
                        {
                            this.dataGridView1.Columns[colren].DisplayIndex = colldisplayindex;
                            this.dataGridView1.Columns[dcolrenTitleRow].DisplayIndex = colldisplayindex + 1;
                        }
                    }
                    else
                    {
                        // Other fee items show in either mode and take the insertion point when
                        // checked.
                        this.dataGridView1.Columns[colren].Visible =
                            (chkIsSelectConsOrMp.Checked || chkIsSplitTitle.Checked) && cbx.Checked;

                        if (cbx.Checked)
                        {
                            this.dataGridView1.Columns[colren].DisplayIndex = colldisplayindex;
                        }
                    }
                }
                else
                {
                    //基金列处理方式
                    colren = string.Format("{0}Col_基金", cbx.Tag);
                    // Fund columns are named from the checkbox Tag, not its Name, and their
                    // visibility depends only on the box itself.
                    this.dataGridView1.Columns[colren].Visible = cbx.Checked;
                    if (cbx.Checked)
                    {
                        DataGridViewColumn lastCol = this.dataGridView1.Columns.GetLastColumn(DataGridViewElementStates.Visible, DataGridViewElementStates.None);
                        // With no visible column the fund column goes first; otherwise it goes one
                        // past the last visible one.
                        if (lastCol == null)
                        {
                            this.dataGridView1.Columns[colren].DisplayIndex = 0;
                        }
                        else
                        {
                            this.dataGridView1.Columns[colren].DisplayIndex = lastCol.DisplayIndex + 1;
                        }
                    }

                    #region 税金列的特殊处理

                    // The tax sell-charge box also shows both split-symbol columns and places them
                    // right after its fund column, e.g. fund column at 7 puts them at 8 and 9.
                    if (this.chkTaxSellCharge.Equals(cbx))
                    {
                        this.dataGridViewSplitSymbol1.Visible =
                        this.dataGridViewSplitSymbol2.Visible =
                        cbx.Checked;
                        if (cbx.Checked)
                        {
                            this.dataGridViewSplitSymbol1.DisplayIndex
                             = this.dataGridView1.Columns[colren].DisplayIndex + 1;
                            this.dataGridViewSplitSymbol2.DisplayIndex
                                = this.dataGridView1.Columns[colren].DisplayIndex + 2;
                        }
                    }

                    #endregion
                }
            }
            catch (Exception ex)
            {
                // A name with no matching column gives null from the string indexer. The resulting
                // exception is logged here instead of propagating out of the event.
                StaticDatas.EvveRelLog.ErrorFormat("多选框的事件处理异常:{0},{1}", ex, cbx.Name, colren);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void Education_Symbols_CheckedChanged(object sender, EventArgs e)
        {
            bool ishaveTax = false;
            // The marker is needed when any of these seven tax or title boxes is checked.
            ishaveTax =
                this.chkTaxElectricityCharge.Checked
                || this.chkTaxDataCenterCharge.Checked
                || this.chkTaxFundCharge.Checked
                || this.chkTaxPowerResourceSurcharge.Checked
                || this.chkTaxCustomerProfitCharge.Checked
                || this.chkTaxMpSellCharge.Checked
                || this.chkYongFeiTitle.Checked;

            #region 税金列的特殊处理

            string exportTextHaveTax =
                StaticDatas.specialTax;
            if (ishaveTax)
            {
                // The marker is inserted before the last character, and only when it is absent and
                // the text is not empty. For example, "ab)" with marker "X" becomes "abX)".
                if (!tbcompress.Text.Contains(exportTextHaveTax)
                    && tbcompress.Text.Length > 0)
                {
                    tbcompress.Text =
                        tbcompress.Text.Substring(0, tbcompress.Text.Length - 1)
                        + exportTextHaveTax + tbcompress.Text.Substring(tbcompress.Text.Length - 1);
                }
            }
            else
            {
                // Everything from the marker's first occurrence onward, including the final
                // character, is replaced by globalTax. For example, "abX)" becomes "ab" followed
                // by globalTax.
                if (tbcompress.Text.Contains(exportTextHaveTax))
                {
                    //删除已存的标识
                    tbcompress.Text =
                        tbcompress.Text.Substring(0, tbcompress.Text.IndexOf(exportTextHaveTax)) + StaticDatas.globalTax;
                }
            }

            #endregion
        }
        #endregion
        [MethodImpl(MethodImplOptions.NoInlining)]
        void xTxtBussinessScope_TextChanged(object sender, EventArgs e)
        {
            bool isdisplay = false;
            // The search box shows only in this mode, with one of the four radio options selected
            // and the scope text different from the setting placeholder.
            if (_defaultvaluetype == EnumFunctionUIType.ExportReportVPPs)
            {
                if (rbCons.IsSelected || rbMp.IsSelected || rbBalanceStart.IsSelected || rbBalanceEnd.IsSelected)
                {
                    isdisplay = !StaticDatas.SETTING_STRING.Equals(this.xTxtBussinessScope.Text);
                }
            }
            // Clearing raises xTxtSearch_TextChanged, which loads data only when the search
            // textbox has focus.
            this.xTxtMeteringCenterElectricitySearch.Text = string.Empty;

            this.xTxtMeteringCenterElectricitySearch.Visible = isdisplay;

            // These modes also refresh the remaining-data text whenever the scope changes.
            if (rbCons.IsSelected || rbBalanceStart.IsSelected || this.rbDate.IsSelected || _defaultvaluetype == EnumFunctionUIType.ExportReport)
            {
                SetText_RemainingData();
            }
            if (isdisplay)
            {
                // An empty filter asks LoadCustomerAndMp for the unfiltered list.
                LoadCustomerAndMp(string.Empty);
            }
        }
        /// <summary>
        /// Set when the search drop-down closes, so the text change from picking an item is ignored
        /// exactly once.
        /// </summary>
        private bool DropDownLinkedTextBox_on_TextChanged = false;
        [MethodImpl(MethodImplOptions.NoInlining)]
        void xTxtSearch_dropdownClosecing(object sender, EventArgs e) { DropDownLinkedTextBox_on_TextChanged = true; }
        #region 查询设置条件逻辑
        /// <summary>
        /// 条件赋值
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void xTxtSearch_TextChanged(object sender, EventArgs e)
        {

            // The one-shot flag is consumed here so later typing filters normally again.
            if (this.DropDownLinkedTextBox_on_TextChanged)
            {
                this.DropDownLinkedTextBox_on_TextChanged = false;
                return;
            }
            // Loading happens only while the user is typing in a visible box and no load is
            // running.
            if (this.xTxtMeteringCenterElectricitySearch.Visible
                && !m_inLoadData && this.xTxtMeteringCenterElectricitySearch.textbox.Focused)
            {
                // Two or more characters filter the list; a single character does nothing. An
                // emptied box with a scope set reloads with null.
                if (this.xTxtMeteringCenterElectricitySearch.Text.Length > 1)
                {
                    LoadCustomerAndMp(this.xTxtMeteringCenterElectricitySearch.Text);
                }
                else if (!string.IsNullOrEmpty(this.xTxtBussinessScope.Text)
                    && string.IsNullOrEmpty(this.xTxtMeteringCenterElectricitySearch.Text))
                {
                    LoadCustomerAndMp(null);
                }
            }
        }
        #endregion
        /// <summary>
        /// 导入模块查询结果panel的边框绘制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void uc14_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(Color.FromArgb(204, 204, 204)))
            {
                // The border starts at (6, 4), with fixed rules at y 36 and 67 and rules at the
                // bottoms of panel10 and the results table.
                e.Graphics.DrawRectangle(pen, 6, 4, this.Width - 7, this.Bottom - 5);
                e.Graphics.DrawLine(pen, 6, 36, this.Width - 1, 36);
                e.Graphics.DrawLine(pen, 6, 67, this.Width - 1, 67);
                e.Graphics.DrawLine(pen, 6, this.panel10.Bottom - 1, this.Width - 1, this.panel10.Bottom - 1);
                e.Graphics.DrawLine(pen, 6, this.tableLayoutPanelQueryStaticsResult.Bottom, this.Width - 1, this.tableLayoutPanelQueryStaticsResult.Bottom);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void pnlIsSetFeeItemPanel_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Each row's top is the sum of the earlier row heights, e.g. heights 30, 25, 25, 25,
            // 30 put row 4 at 105. Rows 0, 4, 5 and 6 are remembered.
            int[] heights = pnlIsSetFeeItemPanel.GetRowHeights();
            int titleRemarkTop = 0;
            int detailRemarkTop = 0;
            int oddtitleRow = 0;//标题行
            int odddetailRow = 0;//明细行
            //y轴赋值
            int y = 0;
            for (int i = 0; i < heights.Length; i++)
            {
                switch (i)
                {
                    case 0:
                        //标题行数据备注
                        oddtitleRow = y;
                        break;
                    case 4:
                        //标题行数据备注的电量副属性
                        titleRemarkTop = y;
                        break;
                    case 5:
                        //明细行
                        odddetailRow = y;
                        break;
                    case 6:
                        //明细行数据备注的电量副属性
                        detailRemarkTop = y;
                        break;
                }
                y += heights[i];
            }
            Pen pen;

            using (pen = new Pen(Color.Silver))
            {
                pen.DashStyle = DashStyle.Dash;
                pen.DashPattern = new float[] { 3f, 2f };
                // A dashed line (3 px on, 2 px off) runs 12 px below each remembered row top,
                // starting at x 60 to leave room for the label.
                g.DrawLine(pen, 60, titleRemarkTop + 12, pnlIsSetFeeItemPanel.Width - 2, titleRemarkTop + 12);//备注上的虚线
                g.DrawLine(pen, 60, detailRemarkTop + 12, pnlIsSetFeeItemPanel.Width - 2, detailRemarkTop + 12);//备注上的虚线
                g.DrawLine(pen, 60, oddtitleRow + 12, pnlIsSetFeeItemPanel.Width - 2, oddtitleRow + 12);
                g.DrawLine(pen, 60, odddetailRow + 12, pnlIsSetFeeItemPanel.Width - 2, odddetailRow + 12);
            }
            Brush strandColor;
            using (strandColor = new SolidBrush(ColorManager.DataGridView_ForeColor))
            {
                // Each "字段备注" label sits at x 3, 5 px below the row top, so it lines up with its
                // dashed line.
                g.DrawString("字段备注", new System.Drawing.Font(FontManager.SysFontFamily, 12f, GraphicsUnit.Pixel), strandColor, 3, oddtitleRow + 5);
                g.DrawString("字段备注", new System.Drawing.Font(FontManager.SysFontFamily, 12f, GraphicsUnit.Pixel), strandColor, 3, titleRemarkTop + 5);
                g.DrawString("字段备注", new System.Drawing.Font(FontManager.SysFontFamily, 12f, GraphicsUnit.Pixel), strandColor, 3, odddetailRow + 5);
                g.DrawString("字段备注", new System.Drawing.Font(FontManager.SysFontFamily, 12f, GraphicsUnit.Pixel), strandColor, 3, detailRemarkTop + 5);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void pnlFiximageTitleBar_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            Pen pen;
            using (pen = new Pen(Color.Silver))
            {
                pen.DashStyle = DashStyle.Dash;
                pen.DashPattern = new float[] { 3f, 2f };
                // Fixed positions keep the same 7 px offset between label and line as the fee-item
                // panel: lines at 12 and 77, labels at 5 and 70.
                g.DrawLine(pen, 60, 12, pnlFiximageTitleBar.Width - 2, 12);//备注上的虚线
                g.DrawLine(pen, 60, 77, pnlFiximageTitleBar.Width - 2, 77);//备注上的虚线
            }
            Brush strandColor;
            using (strandColor = new SolidBrush(ColorManager.DataGridView_ForeColor))
            {
                g.DrawString("字段备注", new System.Drawing.Font(FontManager.SysFontFamily, 12f, GraphicsUnit.Pixel), strandColor, 3, 5);
                g.DrawString("字段备注", new System.Drawing.Font(FontManager.SysFontFamily, 12f, GraphicsUnit.Pixel), strandColor, 3, 70);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void pnlFiximage_Paint(object sender, PaintEventArgs e)
        {
            Pen pen = new Pen(Color.Silver);
            // Draws a silver rule 28 px down across the width of panel4.
            e.Graphics.DrawLine(pen, 0, 28, this.panel4.Width, 28);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void dataGridView_Paint(object sender, PaintEventArgs e)
        {
            #region 列上的分隔线
            using (Pen pen = new Pen(Color.Black))
            {
                // A separator is drawn at the left edge of each visible header except the first in
                // display order and the two split symbols. A "*" column whose header equals the
                // tax marker is also skipped, but only while both modes are checked.
                for (int i = 0; i < dataGridView1.ColumnCount; i++)
                {
                    if (dataGridView1.Columns[i].Visible
                        && dataGridView1.Columns[i].DisplayIndex > 0
                        && i != dataGridViewSplitSymbol1.Index
                        && i != dataGridViewSplitSymbol2.Index
                        && (!chkIsSplitTitle.Checked
                            || !chkIsSelectConsOrMp.Checked
                            || !dataGridView1.Columns[i].Name.EndsWith(exportMarkText)
                            || !dataGridView1.Columns[i].HeaderText.Equals(StaticDatas.specialTax)))
                    {
                        // Row index -1 selects the header cell, and the line spans y 5 to 19
                        // inside it.
                        e.Graphics.DrawLine(pen, dataGridView1.GetCellDisplayRectangle(i, -1, false).X, 5,
                                  dataGridView1.GetCellDisplayRectangle(i, -1, false).X, 19);
                    }
                }
            }
            #endregion
            //顶部灰线
            Pen penWhite;
            using (penWhite = new Pen(Color.FromArgb(223, 215, 213)))
            {
                // A light rule marks the bottom edge of the column header row.
                e.Graphics.DrawLine(penWhite, 0, dataGridView1.ColumnHeadersHeight - 1, this.dataGridView1.Width, dataGridView1.ColumnHeadersHeight - 1);
            }
        }

    }
}
