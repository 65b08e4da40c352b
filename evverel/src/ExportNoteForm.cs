/*
 * Shows the shipments of one loading note or outsourcing note in a grid, with a totals strip under
 * the grid, and saves the visible grid to an Excel sheet. On load, the column settings are applied
 * first. Then the note is fetched by number, and its completion handler adds one tab button per
 * note and requests the consignment notes for all note IDs. The second completion handler builds
 * dicExport, one row list per note ID plus a combined list under the empty key, and clicks the
 * first tab. That click binds the matching list and rebuilds the totals labels. loadingNoteList or
 * outSourcingNoteList, dicExport and the statPanel labels carry state between these asynchronous
 * steps.
 */
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;
using galdalor.Client.BLL.Operate;
using galdalor.Client.PublicResource;
using galdalor.Client.PublicResource.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using galdalor.Client.Model;
using DBOperatorLib;

namespace evverel
{
    public partial class ExportNoteForm : PopupManageForm
    {
        /// <summary>
        /// Strip of per-column total labels placed inside dgvData itself, so it overlays the bottom
        /// of the grid area and must be moved by hand when the grid scrolls or its columns change.
        /// </summary>
        FlowLayoutPanel statPanel;
        /// <summary>
        /// Note number passed to the second constructor; when it is blank, ExportNoteForm_Load
        /// fetches nothing and the grid stays empty.
        /// </summary>
        private string key;//查询条件
        /// <summary>
        /// When false, the visible columns come from the saved export settings instead of the
        /// built-in default string.
        /// </summary>
        private bool isDefault;//是否是默认导出格式
        /// <summary>
        /// Chooses between the loading-note path and the outsourcing-note path for fetching, titles
        /// and the export file name.
        /// </summary>
        private bool isLoadingNote;//是否是发运单
        /// <summary>
        /// Set only by GetLoadingReportComplete; when it is not null, the consignment completion
        /// handler builds rows from loading-note details.
        /// </summary>
        private List<LoadingNoteDTO> loadingNoteList;
        /// <summary>
        /// Set only by GetOutsourcingReportComplete; when it is not null, the consignment
        /// completion handler builds rows from outsourcing-note details.
        /// </summary>
        private List<OutsourcingNoteDTO> outSourcingNoteList;
        /// <summary>
        /// Each tab button's Tag is a key here. The empty string holds the combined list, and a
        /// missing key binds an empty list.
        /// </summary>
        private Dictionary<string, List<ExportNoteDetailModel>> dicExport;//key:发运单id或者合作伙伴应付单ID,value:最后显示的结果集。

        /// <summary>
        /// Parameterless constructor that builds the layout, binds columns to model properties and
        /// wires every event. The other constructor chains to it first, so the defaults set here
        /// are overwritten there.
        /// </summary>
        public ExportNoteForm()
        {
            // Must run first, because every control and column touched below is created inside
            // InitializeComponent.
            InitializeComponent();
            key = string.Empty;
            isDefault = true;
            isLoadingNote = true;

            SetControlStyle.SetCommonDataGridViewStyle2014(this.dgvData);
            SetControlStyle.SetNewLineButtonStyle(btnExport);

            // Replaces the designer value of None, so the grid gets both scroll bars; the Scroll
            // handler then keeps the totals strip aligned.
            this.dgvData.ScrollBars = ScrollBars.Both;
            this.xCloseBtn1.Image = Resources.ico_Close_White;
            // Freezing the link column keeps the note-number link visible while the other columns
            // scroll horizontally.
            this.linkColumnFormSet.Frozen = true;
            this.columnOne.DefaultCellStyle.Format = StringMarket.FORMAT_YMDHMS;

            statPanel = new FlowLayoutPanel();
            statPanel.BackColor = Color.White;
            statPanel.FlowDirection = FlowDirection.TopDown;
            statPanel.Size = new Size(1000, 25);
            // The strip sits at the bottom edge of the grid's display rectangle; SetStatText
            // places it again each time the columns change.
            statPanel.Location = new Point(0, this.dgvData.DisplayRectangle.Height - statPanel.Height);
            this.dgvData.Controls.Add(statPanel);

            // Each DataPropertyName ties a column to a property name given by DGVColumnNameUtil,
            // so binding a list of ExportNoteDetailModel fills the cells without per-cell code.
            this.columnOne.DataPropertyName = DGVColumnNameUtil.NODE;
            this.columnOneA.DataPropertyName = DGVColumnNameUtil.TIME;
            this.columnOneB.DataPropertyName = DGVColumnNameUtil.STATION;
            this.columnOneC.DataPropertyName = DGVColumnNameUtil.START_LOCATION;
            this.columnTwoA.DataPropertyName = DGVColumnNameUtil.ATTN_NAME;
            this.columnTwoB.DataPropertyName = DGVColumnNameUtil.ATTN_MOBILE;
            this.columnTwoC.DataPropertyName = DGVColumnNameUtil.ATTN_PHONE;
            this.columnTwoD.DataPropertyName = DGVColumnNameUtil.ATTN_ADDRESS;
            this.columnThreeA.DataPropertyName = DGVColumnNameUtil.SPOT_PAY;
            this.columnThreeB.DataPropertyName = DGVColumnNameUtil.GET_RECEIPT_PAY;
            this.columnThreeC.DataPropertyName = DGVColumnNameUtil.MONTHLY_STATEMENT;
            this.columnThreeD.DataPropertyName = DGVColumnNameUtil.PICK_UP_PAY;
            this.columnThreeE.DataPropertyName = DGVColumnNameUtil.DEBT;
            this.columnThreeF.DataPropertyName = DGVColumnNameUtil.PAYMENT_TERM;
            this.columnThreeG.DataPropertyName = DGVColumnNameUtil.DECLARED_VALUE;
            this.columnThreeH.DataPropertyName = DGVColumnNameUtil.RECEIPT_NUM;
            this.columnThreeI.DataPropertyName = DGVColumnNameUtil.PACKAGE;
            this.columnThreeJ.DataPropertyName = DGVColumnNameUtil.NAME;
            this.columnThreeK.DataPropertyName = DGVColumnNameUtil.CODE;
            this.columnThreeL.DataPropertyName = DGVColumnNameUtil.QUANTITY;
            this.columnThreeM.DataPropertyName = DGVColumnNameUtil.WEIGHT;
            this.columnThreeN.DataPropertyName = DGVColumnNameUtil.VOLUME;
            this.columnThreeO.DataPropertyName = DGVColumnNameUtil.PROPERTY;
            this.columnThreeP.DataPropertyName = DGVColumnNameUtil.ARR_STATION;
            this.columnThreeQ.DataPropertyName = DGVColumnNameUtil.MODE;
            this.columnThreeR.DataPropertyName = DGVColumnNameUtil.CONSIGNEE;
            this.columnThreeS.DataPropertyName = DGVColumnNameUtil.CONSIGNEE_NAME;
            this.columnThreeT.DataPropertyName = DGVColumnNameUtil.CONSIGNEE_MOBILE;
            this.columnThreeU.DataPropertyName = DGVColumnNameUtil.CONSIGNEE_PHONE;
            this.columnThreeV.DataPropertyName = DGVColumnNameUtil.CONSIGNEE_ADRESS;
            this.columnThreeW.DataPropertyName = DGVColumnNameUtil.CONSIGNOR;
            this.columnThreeX.DataPropertyName = DGVColumnNameUtil.REMARK;
            this.columnThreeY.DataPropertyName = DGVColumnNameUtil.DELIVERY;
            this.columnThreeZ.DataPropertyName = DGVColumnNameUtil.FREIGHT;
            this.columnThreeAA.DataPropertyName = DGVColumnNameUtil.TOLL_COLLECTION;
            this.columnThreeAB.DataPropertyName = DGVColumnNameUtil.FARE;
            this.columnThreeAC.DataPropertyName = DGVColumnNameUtil.CHARGE_FOR_DISPATCHING;
            this.columnFourX.DataPropertyName = DGVColumnNameUtil.OTHER;

            // The totals strip and the form paint their own separator lines; the grid events below
            // keep the link text, row numbers and strip position in step with the data.
            statPanel.Paint += new PaintEventHandler(SummaryText_Paint);
            this.Paint += new PaintEventHandler(ExportNoteForm_Paint);
            this.Closed += new System.EventHandler(ExportLoadingNoteForm_FormClosed);
            this.Load += new EventHandler(ExportNoteForm_Load);
            this.dgvData.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(dgvLoadingNoteList_DataBindingComplete);
            this.dgvData.Scroll += new ScrollEventHandler(dgvLoadingNoteList_Scroll);
            this.dgvData.CellContentClick += new DataGridViewCellEventHandler(dgvLoadingNoteList_CellContentClick);
        }

        /// <summary>
        /// Chains to the parameterless constructor so the layout exists before the title and info
        /// labels are changed.
        /// </summary>
        public ExportNoteForm(string noteNumber, bool isLoadingNote, bool isDefault)
            : this()
        {
            key = noteNumber;
            this.isDefault = isDefault;
            this.isLoadingNote = isLoadingNote;

            // The loading-note path and the outsourcing-note path differ here only in the title
            // and the label prefix; the data itself arrives later, in the Load handler.
            if (isLoadingNote)
            {
                this.lblTitle.Text = "发运单";
                this.labVehicleInfo.Text = string.Format("发运单：{0}", noteNumber);
            }
            else
            {
                this.lblTitle.Text = "外发付款";
                this.labVehicleInfo.Text = string.Format("外发单：{0}", noteNumber);
            }
        }

        /// <summary>
        /// Applies the column settings before any data request starts. The completion handlers
        /// later bind data and call SetStatText, which relies on the visible columns already being
        /// set.
        /// </summary>
        void ExportNoteForm_Load(object sender, EventArgs e)
        {
            ReadExportNoteColumnInfo();//加载导出设置

            // A blank or whitespace-only key skips both fetches, so no tab buttons are added and
            // dicExport stays null.
            if (!string.IsNullOrWhiteSpace(key))
            {
                if (isLoadingNote)
                {
                    GetLoadingSingle(key);
                }
                else
                {
                    GetOutsourcingSingle(key);
                }
            }
        }

        /// <summary>
        /// Gives focus back to the owning window after this popup closes; with no owner, nothing is
        /// activated.
        /// </summary>
        void ExportLoadingNoteForm_FormClosed(object sender, EventArgs e)
        {
            if (this.Owner != null)
            {
                this.Owner.Activate();
            }
        }


        /// <summary>
        /// Draws three full-width lines in the form's border color: just above pOperate, at its
        /// bottom edge, and at the bottom edge of the grid.
        /// </summary>
        void ExportNoteForm_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics; //dgvData绘制边线
            using (Pen p = new Pen(this.BorderColor))
            {
                g.DrawLine(p, 0, this.pOperate.Top - 1, this.Width, this.pOperate.Top - 1);
                g.DrawLine(p, 0, this.pOperate.Bottom, this.Width, this.pOperate.Bottom);
                g.DrawLine(p, 0, this.dgvData.Bottom, this.Width, this.dgvData.Bottom);
            }
        }

        /// <summary>
        /// Draws a single light-gray line along the top edge of the totals strip to separate it
        /// from the grid rows.
        /// </summary>
        void SummaryText_Paint(object sender, PaintEventArgs e) //dgvData绘制边线
        {
            using (Pen p = new Pen(Color.FromArgb(200, 200, 200)))
            {
                e.Graphics.DrawLine(p, 0, 0, statPanel.Width, 0);
            }
        }

        /// <summary>
        /// 数据绑定完成后设置链接列内容与序号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dgvLoadingNoteList_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after every rebinding, for example each tab switch, so the link text and row
            // numbers are rebuilt from the newly bound rows.
            foreach (DataGridViewRow dgvi in this.dgvData.Rows)
            {
                // The link cell shows the columnFourX value when it has one, and otherwise falls
                // back to the columnThreeV value.
                if (dgvi.Cells[this.columnFourX.Name].Value != null)
                {
                    dgvi.Cells[this.linkColumnFormSet.Name].Value = dgvi.Cells[this.columnFourX.Name].Value;
                }
                else
                {
                    dgvi.Cells[this.linkColumnFormSet.Name].Value = dgvi.Cells[this.columnThreeV.Name].Value;
                }

                // The last row is the blank row appended to every list in the consignment
                // completion handler. It gets no sequence number, and its white selection color
                // keeps it from looking selected.
                if (dgvi.Index == (this.dgvData.RowCount - 1))
                {
                    dgvi.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
                }
                else
                {
                    // Sequence numbers start at 1. For example, a list with three data rows plus
                    // the blank row numbers rows 0 to 2 as 1, 2 and 3.
                    dgvi.Cells[this.columnNum.Name].Value = dgvi.Index + 1;
                }
            }
        }

        /// <summary>
        /// 执行operation事件，打开其他窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dgvLoadingNoteList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks in the link column open a form; clicks on content in any other column
            // are ignored.
            if (e.ColumnIndex == this.linkColumnFormSet.Index)
            {
                // The key sent to ConsignmentNoteForm is the columnThreeV cell value followed by
                // the literal suffix "*_*1".
                string key = string.Format("{0}*_*1", this.dgvData.Rows[e.RowIndex].Cells[this.columnThreeV.Name].Value);
                ConsignmentNoteForm frmConsignment = new ConsignmentNoteForm(true, key);
                frmConsignment.StartPosition = FormStartPosition.Manual;
                // The dialog is centered horizontally on this form, and its bottom edge lines up
                // with this form's bottom edge.
                frmConsignment.Location = new Point(this.Left + (this.Width - frmConsignment.Width) / 2, this.Bottom - frmConsignment.Height);
                frmConsignment.ShowDialog(this);
                // Forms shown with ShowDialog are not disposed when they close, so the form is
                // disposed here after the modal loop returns.
                frmConsignment.Dispose();
            }
        }
        /// <summary>
        /// 列列表水平滚动条与统计面板水平滚动条保持一致
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dgvLoadingNoteList_Scroll(object sender, ScrollEventArgs e)
        {
            // Moves the strip left by the grid's horizontal scroll offset so each total label
            // stays under its column. For example, an offset of 120 sets Left to -120.
            statPanel.Left = -this.dgvData.HorizontalScrollingOffset;
        }

        /// <summary>
        /// 导出按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Exports whatever is currently bound, which is the list of the selected tab, together
            // with the current total labels.
            ExportLoadingNote();
        }

        /// <summary>
        /// 选择标签页，显示对应的明细数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OperateItem_Click(object sender, EventArgs e)
        {
            // dicExport stays null until the consignment data arrives, so clicks made before then
            // change nothing.
            if (dicExport != null)
            {
                // Formatting the Tag through string.Format turns a null Tag into an empty string,
                // which is the key of the combined list.
                string key = string.Format("{0}", (sender as Control).Tag);

                if (dicExport.ContainsKey(key))
                {
                    this.dgvData.DataSource = dicExport[key];
                }
                else
                {
                    this.dgvData.DataSource = new List<object>();
                }
                // The totals must be recalculated after each rebinding, because the labels hold
                // sums of the rows that were bound before.
                SetStatText();
            }
        }

        /// <summary>
        /// 读取导出Excel的设置栏位
        /// </summary>
        private void ReadExportNoteColumnInfo()
        {
            // Settings are a '*'-separated string. Each four-character entry is appended to
            // "columnThree" to find a grid column by name, and entries of any other length are
            // skipped.
            string dataColumnInfo = string.Empty;
            // The saved settings are read only when the caller asked for a non-default format. The
            // settings type depends on whether this is a loading note or an outsourcing note.
            if (!isDefault)//读取指定格式。
            {
                HistoryStaticExport staticQuery = new HistoryStaticExport();
                List<StaticExportCfg> configList = staticQuery.GetExportCfgs(isLoadingNote ? StaticExportType.发运单信息导出列样式.ToString() : StaticExportType.外发单信息导出列样式.ToString());
                if (configList != null && configList.Count > 0)
                {
                    // Only the first stored settings record is used, even when several are
                    // returned.
                    dataColumnInfo = configList[0].SelectRecord;
                }
            }
            // Falls back to the built-in string when no record exists or the stored SelectRecord
            // is blank, and also when isDefault is true.
            if (string.IsNullOrWhiteSpace(dataColumnInfo))//读取默认栏位。
            {
                dataColumnInfo = "1*28";
            }
            string[] columns = dataColumnInfo.Split('*');
            for (int i = 0; i < columns.Length; i++)
            {
                string column = columns[i];
                if (column.Length == 4)
                {
                    dgvData.Columns[string.Format("columnThree{0}", column)].Visible = true;
                    // DisplayIndex is the entry's position in the list plus 3, so the first entry
                    // follows the three leading columns. For example, the entry at position 2 gets
                    // display index 5.
                    dgvData.Columns[string.Format("columnThree{0}", column)].DisplayIndex = i + 3;
                }
            }
            // Recalculates the totals strip so its labels match the columns that are now visible.
            SetStatText();
        }

        /// <summary>
        /// 设置底部统计面板的内容
        /// </summary>
        private void SetStatText()
        {
            // The strip is as wide as the larger of the summed widths of the visible columns and
            // the grid's own width. For example, visible columns adding up to 600 in a grid 1013
            // wide give a width of 1013.
            int maxWidth = this.dgvData.Columns.GetColumnsWidth(DataGridViewElementStates.Visible);
            if (maxWidth < this.dgvData.Width)
            {
                maxWidth = this.dgvData.Width;
            }
            statPanel.Size = new Size(maxWidth, 25);
            // The strip is placed again here because its width may have changed; it keeps the
            // current scroll offset and stays on the bottom edge of the display rectangle.
            statPanel.Location = new Point(-this.dgvData.HorizontalScrollingOffset, this.dgvData.DisplayRectangle.Height - statPanel.Height);

            // i counts the labels used in this pass. Existing labels are reused in order, and new
            // ones are created only when the strip has fewer labels than visible columns.
            int i = 0;
            // GetFirstColumn and GetNextColumn with the Visible filter walk the visible columns in
            // display order, so each label lines up with one column left to right.
            DataGridViewColumn dgvc = this.dgvData.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            while (dgvc != null)
            {
                Label lblSumText = null;
                if (dgvc.Visible)
                {
                    if (statPanel.Controls.Count > i)
                    {
                        lblSumText = statPanel.Controls[i++] as Label;
                    }
                    else
                    {
                        lblSumText = new Label()
                        {
                            TextAlign = ContentAlignment.TopCenter,
                            Margin = new Padding(0, 1, 0, 0),
                            Padding = new Padding(0, 2, 0, 0),
                            AutoSize = false,
                            AutoEllipsis = true
                        };
                        statPanel.Controls.Add(lblSumText);
                        i++;
                    }
                    lblSumText.Visible = true;
                    // Each label takes its column's width, so the labels, laid out side by side,
                    // match the column edges.
                    lblSumText.Size = new Size(dgvc.Width, 20);
                    lblSumText.ForeColor = dgvc.DefaultCellStyle.ForeColor;

                    // Columns typed as nullable decimal are totaled by folding each row's cell
                    // through CalculateToDecimal, starting from null; the result is shown as its
                    // default text.
                    if (dgvc.ValueType == typeof(decimal?))
                    {
                        decimal? result = null;
                        foreach (DataGridViewRow dgvi in this.dgvData.Rows)
                        {
                            result = SetControlStyle.CalculateToDecimal((decimal?)dgvi.Cells[dgvc.Name].Value, result);
                        }
                        lblSumText.Text = string.Format("{0}", result);
                    }
                    else if (dgvc.ValueType == typeof(int?))
                    {
                        int? result = null;
                        foreach (DataGridViewRow dgvi in this.dgvData.Rows)
                        {
                            result = SetControlStyle.CalculateToInt((int?)dgvi.Cells[dgvc.Name].Value, result);
                        }
                        lblSumText.Text = string.Format("{0}", result);
                    }
                    else if (dgvc.ValueType == typeof(short?))
                    {
                        int? result = null;
                        foreach (DataGridViewRow dgvi in this.dgvData.Rows)
                        {
                            result = SetControlStyle.CalculateToInt((short?)dgvi.Cells[dgvc.Name].Value, result);
                        }
                        lblSumText.Text = string.Format("{0}", result);
                    }
                    else if (dgvc.ValueType == typeof(long?))
                    {
                        long? result = null;
                        foreach (DataGridViewRow dgvi in this.dgvData.Rows)
                        {
                            result = SetControlStyle.CalculateToLong((long?)dgvi.Cells[dgvc.Name].Value, result);
                        }
                        lblSumText.Text = string.Format("{0}", result);
                    }
                    else if (dgvc.Index == 0)
                    {
                        lblSumText.Text = "合计：";
                    }
                    else
                    {
                        lblSumText.Text = string.Empty;
                    }

                    dgvc = this.dgvData.Columns.GetNextColumn(dgvc, DataGridViewElementStates.Visible, DataGridViewElementStates.None);
                }
            }
            // Labels left over from an earlier pass with more visible columns are hidden, not
            // removed, so they can be reused next time.
            for (int j = i; j < statPanel.Controls.Count; j++)
            {
                statPanel.Controls[j].Visible = false;
            }
        }

        /// <summary>
        /// 添加切换按钮
        /// </summary>
        /// <param name="text"></param>
        /// <param name="tagName"></param>
        private void AddBtn(string text, string tagName)
        {
            // Adds one tab button to pOperate; its Tag is the dicExport key that OperateItem_Click
            // binds when the button is clicked.
            TabItemButton btn = new TabItemButton();
            btn.Margin = new Padding(0, 0, 0, 0);
            // 80 * 3 / 2 gives a width of 120, and the height equals pOperate's height, which is
            // 30 in the designer.
            btn.Size = new System.Drawing.Size(80 * 3 / 2, pOperate.Height);
            btn.Cursor = Cursors.Hand;
            btn.Font = FontManager.GetDefineFont(12F);
            btn.Text = text;
            btn.Tag = tagName;
            btn.PerformTriangle = true;
            btn.SelectedBackgroundColor = Color.FromArgb(238, 252, 239);
            btn.SelectedBorderColor = btn.UnSelectedBorderColor = Color.FromArgb(200, 200, 200);
            btn.UnSelectedBackgroundColor = Color.White;
            btn.Click += new EventHandler(OperateItem_Click);
            pOperate.Controls.Add(btn);
        }

        /// <summary>
        /// 导出EXCEL
        /// </summary>
        private void ExportLoadingNote()
        {
            // The Excel layout is a merged title row, two merged info rows, a header row, one row
            // per grid row and a final totals row.
            SaveFileDialog dialogSave = new SaveFileDialog();
            dialogSave.Filter = "Excel文件(*.xls)|*.xls";
            dialogSave.FilterIndex = 0;
            dialogSave.RestoreDirectory = true;
            dialogSave.CreatePrompt = true;
            dialogSave.Title = "导出Excel文件";
            string fileName = isLoadingNote ? "发运单信息" : "发运单详细信息";
            dialogSave.FileName = fileName;
            DialogResult result = dialogSave.ShowDialog();
            // The file is written only when the user confirms and the chosen file name is not
            // blank.
            if (!string.IsNullOrEmpty(dialogSave.FileName.Trim()) && result == DialogResult.OK)
            {
                ExcelWriter excel = new ExcelWriter();
                // The sheet is named with the same text as the default file name, which depends on
                // whether this is a loading note.
                excel.CreateSheet(fileName);//创建sheet.
                // Visible nullable DateTime columns get width 110 in the sheet; the column number
                // used is the display index plus 1.
                DataGridViewColumn dgvc = this.dgvData.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
                while (dgvc != null)
                {
                    if (dgvc.Visible)
                    {
                        if (dgvc.ValueType == typeof(DateTime?))
                        {
                            excel.CreateColumn(dgvc.DisplayIndex + 1, 110);
                        }                        
                    }
                    dgvc = this.dgvData.Columns.GetNextColumn(dgvc, DataGridViewElementStates.Visible, DataGridViewElementStates.None);
                }
                excel.CreateRow(25);
                int showColumnCount = 0;
                // The number of visible columns sets how many cells the title row and the two info
                // rows span.
                for (int i = 0; i < this.dgvData.ColumnCount; i++)//计算导出列总数
                {
                    if (this.dgvData.Columns[i].Visible) { showColumnCount++; }
                }
                excel.CreateMergeHeaderCellString(fileName, showColumnCount);
                excel.CreateRow(22);
                // The two info rows copy the text of labVehicleInfo and statisticsFee as they are
                // shown on the form.
                excel.CreateMergeCellString(this.labVehicleInfo.Text, showColumnCount, 1, ExcelWriter.EnumStyle.IntervalTipStyle);
                excel.CreateRow(22);
                excel.CreateMergeCellString(this.statisticsFee.Text, showColumnCount, 1, ExcelWriter.EnumStyle.IntervalTipStyle);

                excel.CreateRow();
                // Header cells are written in visible display order, the same order the data rows
                // use below.
                dgvc = this.dgvData.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
                while (dgvc != null)
                {
                    if (dgvc.Visible)
                    {
                        excel.CreateCellString(dgvc.HeaderText);
                    }
                    dgvc = this.dgvData.Columns.GetNextColumn(dgvc, DataGridViewElementStates.Visible, DataGridViewElementStates.None);
                }
                // RowCount includes the trailing blank row, so the sheet also gets an empty line
                // before the totals row.
                for (int i = 0; i < this.dgvData.RowCount; i++)
                {
                    excel.CreateRow();
                    dgvc = this.dgvData.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
                    while (dgvc != null)
                    {
                        if (dgvc.Visible)
                        {                            
                            // Nullable DateTime cells are written as text in the FORMAT_YMDHMS
                            // pattern, and null dates become empty string cells.
                            if (this.dgvData.Rows[i].Cells[dgvc.Name].ValueType == typeof(DateTime?))
                            {
                                if (this.dgvData.Rows[i].Cells[dgvc.Name].Value != null)
                                {
                                    excel.CreateCellString(((DateTime)this.dgvData.Rows[i].Cells[dgvc.Name].Value).ToString(StringMarket.FORMAT_YMDHMS));
                                }
                                else
                                {
                                    excel.CreateCellString(null);
                                }
                            }
                            else if (this.dgvData.Rows[i].Cells[dgvc.Name].ValueType == typeof(decimal?))
                            {
                                excel.CreateCellNumber((decimal?)this.dgvData.Rows[i].Cells[dgvc.Name].Value);
                            }
                            else if (this.dgvData.Rows[i].Cells[dgvc.Name].ValueType == typeof(int?) || this.dgvData.Rows[i].Cells[dgvc.Name].ValueType == typeof(int))
                            {
                                excel.CreateCellNumber((int?)this.dgvData.Rows[i].Cells[dgvc.Name].Value);
                            }
                            else if (this.dgvData.Rows[i].Cells[dgvc.Name].ValueType == typeof(short) || this.dgvData.Rows[i].Cells[dgvc.Name].ValueType == typeof(short?))
                            {
                                // Short cells are converted through their text form with int.Parse
                                // before being written as numbers, and null cells become empty
                                // numeric cells.
                                if (this.dgvData.Rows[i].Cells[dgvc.Name].Value == null)
                                {
                                    excel.CreateCellNumber((int?)null);
                                }
                                else
                                {
                                    excel.CreateCellNumber(int.Parse(this.dgvData.Rows[i].Cells[dgvc.Name].Value.ToString()));
                                }
                            }
                            else if (this.dgvData.Rows[i].Cells[dgvc.Name].ValueType == typeof(long) || this.dgvData.Rows[i].Cells[dgvc.Name].ValueType == typeof(long?))
                            {
                                excel.CreateCellNumber((long?)this.dgvData.Rows[i].Cells[dgvc.Name].Value);
                            }
                            else
                            {
                                // Any other type is written as its formatted text, and a null
                                // value becomes an empty string.
                                excel.CreateCellString(string.Format("{0}",this.dgvData.Rows[i].Cells[dgvc.Name].Value));
                            }
                        }
                        dgvc = this.dgvData.Columns.GetNextColumn(dgvc, DataGridViewElementStates.Visible, DataGridViewElementStates.None);
                    }
                }
                // The totals row reads the strip's labels in order, so its cells follow the
                // visible column order used by SetStatText.
                excel.CreateRow();
                foreach (Control c in statPanel.Controls)
                {
                    if (c.GetType() == typeof(Label))
                    {
                        // The caption label is written as text, labels with a total are written as
                        // numbers through ConvertToDecimal, and empty labels become empty cells.
                        if (c.Text.Contains("合计"))//字符型
                        {
                            excel.CreateCellString(c.Text);
                        }
                        else if (!string.IsNullOrEmpty(c.Text))//数值（正数）
                        {
                            excel.CreateCellNumber(SetControlStyle.ConvertToDecimal(StringMarket.DIGIT_PATTERN, Name, c.Text, null));
                        }
                        else
                        {
                            excel.CreateCellString(null);
                        }
                    }
                }
                // Nothing is written to disk until every row has been built, so the file appears
                // only at this last step.
                excel.Save(dialogSave.FileName);
            }
        }
        
        /// <summary>
        /// 将任务单的统计数据写入导出明细。
        /// </summary>
        /// <param name="outNote"></param>
        /// <param name="detailModel"></param>
        private void SetBottomLabText(ConsignmentNoteDTO outNote, ExportNoteDetailModel detailModel)
        {
            detailModel.StationName = outNote.StationName;
            detailModel.StartLocation = outNote.StartLocation;
            detailModel.ConsignmentSubmitTime = outNote.ConsignmentSubmitTime;
            detailModel.AttnName = outNote.AttnName;
            detailModel.AttnMobile = outNote.AttnMobile;
            detailModel.AttnPhone = outNote.AttnPhone;
            detailModel.AttnAddress = outNote.AttnAddress;
            detailModel.SpotPay = outNote.SpotPay;
            detailModel.GetReceiptPay = outNote.GetReceiptPay;
            detailModel.MonthlyStatement = outNote.MonthlyStatement;
            detailModel.PickUpPay = outNote.PickUpPay;
            detailModel.DebtPay = outNote.DebtPay;
            // PaymentTerm is read as five flag characters. Strings that are null, empty or shorter
            // than five characters leave the row's PaymentTerm unset.
            if (!string.IsNullOrEmpty(outNote.PaymentTerm) && outNote.PaymentTerm.Length >= 5)
            {
                StringBuilder term = new StringBuilder();
                for (int i = 0; i < 5; i++)
                {
                    // A '1' at a position appends the matching dispatch state name; any other
                    // character at that position adds nothing.
                    if (outNote.PaymentTerm.Substring(i, 1) == "1")
                    {
                        switch (i)
                        {
                            case 0:
                                term.Append(StateString.NoteDispatchState.提货);
                                break;

                            case 1:
                                term.Append(StateString.NoteDispatchState.入仓);
                                break;

                            case 2:
                                term.Append(StateString.NoteDispatchState.运输中);
                                break;

                            case 3:
                                term.Append(StateString.NoteDispatchState.配送完成);
                                break;

                            case 4:
                                term.Append(StateString.NoteDispatchState.回单返回时间);
                                break;
                        }
                    }
                }
                if (term.Length > 0)
                {
                    // The last character of the joined text is dropped. For example, flags "10100"
                    // append the names at positions 0 and 2, and the final character of that
                    // joined text is removed.
                    detailModel.PaymentTerm = term.ToString().Substring(0, term.Length - 1);
                }
            }
            detailModel.TotalDeclaredValue = outNote.TotalDeclaredValue;
            detailModel.ReceiptQuantity = outNote.ReceiptQuantity;
        }
       
        /// <summary>
        /// 加载发运单详情。
        /// </summary>
        /// <param name="loadingNoteNum"></param>
        private void GetLoadingSingle(string loadingNoteNum)
        {
            // The result arrives through the OnGetLoadingNoteListByNumber event, so the handler
            // must be attached before the request is sent.
            OperateLoadingNote operateLoadingNote = new OperateLoadingNote();
            operateLoadingNote.OnGetLoadingNoteListByNumber += new OperateLoadingNote.GetLoadingNoteListByNumberHandler(GetLoadingReportComplete);

            //条件为单号，发运站id为LOGIN用户的站点，状态限定在6待发车，7运输中，4已发车。
            this.dgvData.IsShowLoading = true;
            // GetHashCode on an int returns the int itself, so each state is sent as the decimal
            // text of its enum value.
            string[] states = new string[] { ((int)StateEnum.LoadingNoteState.待发车).GetHashCode().ToString(), ((int)StateEnum.LoadingNoteState.运输中).GetHashCode().ToString(), ((int)StateEnum.LoadingNoteState.已发车).GetHashCode().ToString() };
            // The query is limited to the current login station through
            // StaticDatas.InputStationId; the two null arguments are passed through as they are.
            operateLoadingNote.GetLoadingNoteListByNumber(loadingNoteNum, null, null, StaticDatas.InputStationId, states);
        }

        /// <summary>
        /// 绑定发运单统计信息到窗体
        /// </summary>
        /// <param name="loadingNote"></param>
        private void GetLoadingReportComplete(bool success, CMessage message, List<LoadingNoteDTO> loadingNote)
        {
            // The loading indicator is cleared whether or not the request succeeded.
            this.dgvData.IsShowLoading = false;
            if (success)
            {
                // The list is stored even when it is null or empty. The consignment handler later
                // tests only for null, but it is reached only when the list has entries.
                loadingNoteList = loadingNote;
                if (loadingNote != null && loadingNote.Count > 0)
                {
                    DateTime? minDepartureTime = loadingNote[0].DepartureTime;//发车时间（保留一位即可）                       
                    List<string> loadingNoteIdList = new List<string>();
                    // The combined button is added first with an empty Tag, so it is pOperate's
                    // first control and the one clicked automatically once the data arrives.
                    AddBtn("总计统计", string.Empty);
                    foreach (LoadingNoteDTO noteInfo in loadingNote)
                    {
                        loadingNoteIdList.Add(noteInfo.LoadingNoteId);
                        AddBtn(string.Format("{0} →{1}", noteInfo.StationName, noteInfo.ArrivalStationName), noteInfo.LoadingNoteId);

                        // Keeps the earliest departure time that is not null. For example, times
                        // of 10:00, null and 08:30 leave 08:30, and when every time is null, the
                        // value stays null.
                        if (noteInfo.DepartureTime != null && (minDepartureTime == null || minDepartureTime > noteInfo.DepartureTime.Value))
                        {
                            minDepartureTime = noteInfo.DepartureTime;
                        }
                    }
                    // The vehicle number and note number come from the first note, while the
                    // departure time is the earliest one found across all notes.
                    this.labVehicleInfo.Text = string.Format("车号：{0}         发运单号：{1}   发车时间：{2}", loadingNote[0].VehicleNumber, loadingNote[0].LoadingNoteNumber, minDepartureTime);
                    GetConsignmentNoteListByNoteIdList(loadingNoteIdList);
                }
            }
            else
            {
                // On failure, the message is shown, no buttons are added and the consignment
                // request is never sent.
                DataProcessing.ShowErrorTips(message.ErrorTips, message.BussinessType, message.Resut, null, this);
            }
        }

        /// <summary>
        /// 加载外发单详情。
        /// </summary>
        /// <param name="loadingNoteNum"></param>
        private void GetOutsourcingSingle(string loadingNoteNum)
        {
            // Mirrors GetLoadingSingle for outsourcing notes: the handler is attached before the
            // request, and states are sent as the decimal text of their enum values.
            OperateOutSourcingNote operateConsignment = new OperateOutSourcingNote();
            operateConsignment.OnGetOutsourcingNoteListByNumber += new OperateOutSourcingNote.GetOutsourcingNoteListByNumberHandler(GetOutsourcingReportComplete);

            this.dgvData.IsShowLoading = true;
            string[] states = new string[] { ((int)StateEnum.OutsourcingNoteState.待出库).GetHashCode().ToString(), ((int)StateEnum.OutsourcingNoteState.在途).GetHashCode().ToString(), ((int)StateEnum.OutsourcingNoteState.到达目的地).GetHashCode().ToString(), ((int)StateEnum.OutsourcingNoteState.已签收).GetHashCode().ToString(), ((int)StateEnum.OutsourcingNoteState.返单回上级网点).GetHashCode().ToString() };
            // The station ID goes in the second position here, with null third, unlike the
            // loading-note call.
            operateConsignment.GetOutsourcingNoteListByNumber(loadingNoteNum, StaticDatas.InputStationId, null, states);
        }

        /// <summary>
        /// Mirrors GetLoadingReportComplete for outsourcing notes, adding one button per note
        /// labelled with its origin and destination station names.
        /// </summary>
        private void GetOutsourcingReportComplete(bool success, CMessage message, List<OutsourcingNoteDTO> outsourcingNoteList)
        {
            this.dgvData.IsShowLoading = false;
            if (success)
            {
                // Stored for the consignment completion handler, which builds outsourcing rows
                // whenever this list is not null.
                outSourcingNoteList = outsourcingNoteList;
                if (outsourcingNoteList != null && outsourcingNoteList.Count > 0)
                {
                    DateTime? minDepartureTime = outsourcingNoteList[0].DepartureTime;//发车时间（保留一位即可）                       
                    List<string> outsourcingNoteIdList = new List<string>();
                    AddBtn("总计统计", string.Empty);
                    foreach (OutsourcingNoteDTO noteInfo in outsourcingNoteList)
                    {
                        outsourcingNoteIdList.Add(noteInfo.OutsourcingNoteId);
                        AddBtn(string.Format("{0} →{1}", noteInfo.StationName, noteInfo.DestinationStationName), noteInfo.OutsourcingNoteId);

                        if (noteInfo.DepartureTime != null && (minDepartureTime == null || minDepartureTime > noteInfo.DepartureTime.Value))
                        {
                            minDepartureTime = noteInfo.DepartureTime;
                        }
                    }
                    // The partner name and note number come from the first note, and the time
                    // shown is the earliest departure time across all notes.
                    this.labVehicleInfo.Text = string.Format("合作伙伴：{0}         外发单号：{1}   发车时间：{2}", outsourcingNoteList[0].CarrierPartnerName, outsourcingNoteList[0].OutsourcingNoteNumber, minDepartureTime);
                    GetConsignmentNoteListByNoteIdList(outsourcingNoteIdList);
                }
            }
            else
            {
                DataProcessing.ShowErrorTips(message.ErrorTips, message.BussinessType, message.Resut, null, this);
            }
        }

        /// <summary>
        /// 加载任务单。
        /// </summary>
        /// <param name="noteId"></param>
        private void GetConsignmentNoteListByNoteIdList(List<string> noteId)
        {
            // Fetches the consignment notes for every collected note ID in one request; the reply
            // arrives through OnGetConsignmentNoteListByNoteIdList.
            OperateConsignmentNotes operateConsignment = new OperateConsignmentNotes();
            operateConsignment.OnGetConsignmentNoteListByNoteIdList += new OperateConsignmentNotes.GetConsignmentNoteListByNoteIdListHandler(GetConsignmentNoteListByNoteIdListComplete);

            this.dgvData.IsShowLoading = true;
            operateConsignment.GetConsignmentNoteListByNoteIdList(noteId, 1);
        }

        /// <summary>
        /// The dictionary maps each note ID to its consignment notes, keyed by consignment note
        /// number. Success is judged only by a result code of 200.
        /// </summary>
        private void GetConsignmentNoteListByNoteIdListComplete(OperateConsignmentNotes sender, CMessage message, Dictionary<string, Dictionary<string, ConsignmentNoteDTO>> dic)
        {
            this.dgvData.IsShowLoading = false;
            if (message.Resut == 200)
            {
                // When the reply is empty, dicExport stays null and the tab buttons bind nothing.
                if (dic != null && dic.Count > 0)//任务单详情不为空。
                {
                    dicExport = new Dictionary<string, List<ExportNoteDetailModel>>();//key:发运单id或者合作伙伴应付单ID,value:最后显示的结果集。
                    // These three totals are shown only in statisticsFee; valueFreight is replaced
                    // with the first note's fee in the loops below.
                    decimal? valueFreight = 0;//总运费
                    decimal? valueHandlingFee = 0;//总交接费
                    decimal? FreightFee = 0;//基本运费
                    List<string> StationIdList = new List<string>();//交接费用统计的操作网点id记录。
                    if (loadingNoteList != null)//加载发运单详情。
                    {
                        List<ExportNoteDetailModel> loadingSumList = new List<ExportNoteDetailModel>();//所有发运单明细总计。

                        foreach (LoadingNoteDTO item in loadingNoteList)
                        {
                            // Only the first loading note's TotalVehicleFee is used as the total
                            // freight.
                            if (loadingNoteList.IndexOf(item) == 0) { valueFreight = item.TotalVehicleFee; }
                            // Handling fees are counted once per distinct StationId, so further
                            // notes from the same station add nothing.
                            if (!StationIdList.Contains(item.StationId))
                            {
                                StationIdList.Add(item.StationId);
                                valueHandlingFee = SetControlStyle.CalculateToDecimal(item.DepartureHandlingFee, valueHandlingFee);
                                valueHandlingFee = SetControlStyle.CalculateToDecimal(item.ArrivalHandlingFee, valueHandlingFee);
                            }

                            List<ExportNoteDetailModel> loadingReportList = new List<ExportNoteDetailModel>();//当前发运单的明细。
                            if (dic.ContainsKey(item.LoadingNoteId))
                            {
                                Dictionary<string, ConsignmentNoteDTO> dicOutNote = dic[item.LoadingNoteId];//任务单详情对应的数据字典。
                                if (item.LoadingNoteDetailList != null)//读取当前发运单的明细.退货、中转退货类型的明细不加载。
                                {
                                    foreach (LoadingNoteDetailDTO detailEach in item.LoadingNoteDetailList)
                                    {
                                        // Details with a return time or an in-transit return time
                                        // set produce no row and add nothing to FreightFee.
                                        if (detailEach.ReturnTime == null && detailEach.InTransitReturnTime == null)
                                        {
                                            ExportNoteDetailModel exportModel = new ExportNoteDetailModel();
                                            exportModel.ConsignmentNoteNumber = detailEach.ConsignmentNoteNumber;
                                            exportModel.PackageName = detailEach.PackageName;
                                            exportModel.GoodsName = detailEach.GoodsName;
                                            exportModel.TotalQuantity = detailEach.LoadingQuantity;
                                            exportModel.TotalWeight = detailEach.LoadingWeight;
                                            exportModel.TotalVolume = detailEach.LoadingVolume;
                                            exportModel.ArrivalLocation = detailEach.ArrivalLocation;
                                            // Only a value equal to the numeric text of the
                                            // delivery enum value shows the delivery text; any
                                            // other value, including null, shows the pickup text.
                                            exportModel.GoodsDeliveryWay = ((int)StateEnum.GoodsDeliveryWay.送货).GetHashCode().ToString().Equals(detailEach.GoodsDeliveryWay) ? "送货" : "自提";//自提
                                            exportModel.ConsigneeName = detailEach.ConsigneeName;
                                            exportModel.ContactName = detailEach.ContactName;
                                            exportModel.ContactMobile = detailEach.ContactMobile;
                                            exportModel.ContactPhone = detailEach.ContactPhone;
                                            exportModel.ContactAddress = detailEach.ContactAddress;
                                            exportModel.ConsignorName = detailEach.ConsignorName;
                                            exportModel.ConsignmentRemark = detailEach.ConsignmentRemark;
                                            exportModel.IntermediaryFee = detailEach.IntermediaryFee;
                                            exportModel.TotalPayment = detailEach.TotalFreightFee;
                                            exportModel.CollectionGoodsPayment = detailEach.CollectionGoodsPayment;
                                            exportModel.TotalPayment = detailEach.TotalPayment;
                                            exportModel.DeliveryFee = detailEach.DeliveryFee;
                                            exportModel.BasicFreightFee = detailEach.BasicFreightFee;
                                            exportModel.OtherFee = detailEach.OtherFee;
                                            exportModel.PickUpFee = detailEach.PickUpFee;
                                            // FreightFee accumulates across all notes: each detail
                                            // adds its basic freight and then subtracts its
                                            // intermediary fee through the SetControlStyle
                                            // helpers.
                                            FreightFee = SetControlStyle.CalculateToDecimal(detailEach.BasicFreightFee, FreightFee);
                                            FreightFee = SetControlStyle.SubstractToDecimal(FreightFee, detailEach.IntermediaryFee);

                                            // Details whose consignment number has no entry in the
                                            // reply keep only the fields copied from the detail
                                            // itself.
                                            if (dicOutNote.ContainsKey(detailEach.ConsignmentNoteNumber))//加载运单统计数据。
                                            {
                                                SetBottomLabText(dicOutNote[detailEach.ConsignmentNoteNumber], exportModel);
                                            }
                                            loadingReportList.Add(exportModel);
                                        }
                                    }
                                }
                            }
                            // The combined list receives this note's rows before the blank row is
                            // appended, so blank rows appear only at the end of each per-note list
                            // and once at the end of the combined list.
                            loadingSumList.AddRange(loadingReportList);
                            // Dictionary.Add throws if the same note ID occurs twice, and the key
                            // is added even when the reply had no entry for it, in which case its
                            // list holds only the blank row.
                            dicExport.Add(item.LoadingNoteId, loadingReportList);
                            loadingReportList.Add(new ExportNoteDetailModel { });//添加空白行
                        }
                        loadingSumList.Add(new ExportNoteDetailModel { });//添加空白行
                        // The empty key matches the Tag of the combined button added in the fetch
                        // completion handler.
                        dicExport.Add(string.Empty, loadingSumList);
                    }
                    if (outSourcingNoteList != null)//加载外发单详情。
                    {
                        List<ExportNoteDetailModel> outSourcingSumList = new List<ExportNoteDetailModel>();//所有外发单明细总计。

                        foreach (OutsourcingNoteDTO item in outSourcingNoteList)
                        {
                            // For outsourcing notes, only the first note supplies the freight and
                            // both handling fees; later notes add nothing to these two totals.
                            if (outSourcingNoteList.IndexOf(item) == 0)                            
                            {
                                valueFreight = item.OutsourcingFreightFee;
                                valueHandlingFee = SetControlStyle.CalculateToDecimal(item.DepartureHandlingFee, valueHandlingFee);
                                valueHandlingFee = SetControlStyle.CalculateToDecimal(item.ArrivalHandlingFee, valueHandlingFee);
                            }                      

                            List<ExportNoteDetailModel> outSourcingReportList = new List<ExportNoteDetailModel>();//当前外发单的明细。
                            if (dic.ContainsKey(item.OutsourcingNoteId))
                            {
                                Dictionary<string, ConsignmentNoteDTO> dicOutNote = dic[item.OutsourcingNoteId];//任务单详情对应的数据字典
                                if (item.OutsourcingNoteDetailList != null)//读取当前外发单的明细。
                                {
                                    foreach (OutsourcingNoteDetailDTO detailEach in item.OutsourcingNoteDetailList)
                                    {
                                            // Builds rows the same way as the loading-note loop,
                                            // except that no details are skipped for returns and
                                            // quantities come from the outsourcing fields.
                                            ExportNoteDetailModel exportModel = new ExportNoteDetailModel();
                                            exportModel.ConsignmentNoteNumber = detailEach.ConsignmentNoteNumber;
                                            exportModel.PackageName = detailEach.PackageName;
                                            exportModel.GoodsName = detailEach.GoodsName;
                                            exportModel.TotalQuantity = detailEach.OutsourcingQuantity;
                                            exportModel.TotalWeight = detailEach.OutsourcingWeight;
                                            exportModel.TotalVolume = detailEach.OutsourcingVolume;
                                            exportModel.ArrivalLocation = detailEach.ArrivalLocation;
                                            exportModel.GoodsDeliveryWay = ((int)StateEnum.GoodsDeliveryWay.送货).GetHashCode().ToString().Equals(detailEach.GoodsDeliveryWay) ? "送货" : "自提";//自提
                                            exportModel.ConsigneeName = detailEach.ConsigneeName;
                                            exportModel.ContactName = detailEach.ContactName;
                                            exportModel.ContactMobile = detailEach.ContactMobile;
                                            exportModel.ContactPhone = detailEach.ContactPhone;
                                            exportModel.IntermediaryFee = detailEach.IntermediaryFee;
                                            exportModel.TotalPayment = detailEach.TotalFreightFee;
                                            exportModel.CollectionGoodsPayment = detailEach.CollectionGoodsPayment;
                                            exportModel.TotalPayment = detailEach.TotalPayment;
                                            exportModel.DeliveryFee = detailEach.DeliveryFee;
                                            exportModel.BasicFreightFee = detailEach.BasicFreightFee;
                                            exportModel.OtherFee = detailEach.OtherFee;
                                            exportModel.PickUpFee = detailEach.PickUpFee;
                                            FreightFee = SetControlStyle.CalculateToDecimal(detailEach.BasicFreightFee, FreightFee);
                                            FreightFee = SetControlStyle.SubstractToDecimal(FreightFee, detailEach.IntermediaryFee);

                                            if (dicOutNote.ContainsKey(detailEach.ConsignmentNoteNumber))//加载运单统计数据。
                                            {
                                                SetBottomLabText(dicOutNote[detailEach.ConsignmentNoteNumber], exportModel);
                                            }
                                            outSourcingReportList.Add(exportModel);
                                    }
                                }
                            }
                            outSourcingSumList.AddRange(outSourcingReportList);
                            dicExport.Add(item.OutsourcingNoteId, outSourcingReportList);
                            // The blank row is appended after the AddRange above, for the same
                            // reason as in the loading-note loop.
                            outSourcingReportList.Add(new ExportNoteDetailModel { });//添加空白行
                        }
                        outSourcingSumList.Add(new ExportNoteDetailModel { });//添加空白行
                        dicExport.Add(string.Empty, outSourcingSumList);
                    }

                    // The summary label shows the three computed totals, with the collection
                    // amount left blank.
                    this.statisticsFee.Text = string.Format("总运费： {0}          总交接费：{1}          基本运费：{2}          代收款：", valueFreight, valueHandlingFee, FreightFee, isLoadingNote ? "发运单" : "外发单");
                    // Clicking the first tab, the combined one added first, binds the combined
                    // list and builds the totals strip, so the grid shows data without a user
                    // click.
                    if (pOperate.Controls.Count > 0 && pOperate.Controls[0] is TabItemButton)
                    {
                        (pOperate.Controls[0] as TabItemButton).PerformClick();
                    }
                }
            }
            else
            {
                // On failure, the error is shown and dicExport and the grid are left unchanged.
                DataProcessing.ShowErrorTips(message.ErrorTips, message.BussinessType, message.Resut, null, this);
            }
        }
    }
}
