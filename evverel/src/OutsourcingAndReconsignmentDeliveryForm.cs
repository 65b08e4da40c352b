/*
 * Shows a monthly list of outsourcing notes or reconsignment notes in the upper grid. Opening one
 * note number swaps in a detail panel whose second grid lists that note's items. Both panels sit
 * at the same place, and only their visibility and z-order decide which one shows. Every query is
 * packed into a positional object array, wrapped in a CMessage whose MsgControl is this form, and
 * put on the MessageService queue; HandleRecievedMsg then dispatches the reply on BussinessType to
 * bind a grid, fill the header labels or fill the search suggestions. Binding-complete handlers
 * derive display cells, row numbers, state names and totals from hidden or bound columns. The
 * fields _isArravalPlat, _outsourcingNoteNumber and _isExpand decide which query is sent, which
 * fields are shown and what the back button does.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using galdalor.Client.BLL;
using galdalor.Client.Model;
using galdalor.Client.PublicResource.Properties;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    /// <summary>
    /// 外发接业务界面
    /// </summary>
    public partial class OutsourcingAndReconsignmentDeliveryForm : PopupManageForm, IMessageControl
    {
        /// <summary>
        /// 当前是否显示明细
        /// </summary>
        private bool _isExpand = false;
        /// <summary>
        /// 外发接单列表
        /// </summary>
        private List<OutsourcingNoteDTO> _outsourcingNoteList = null;
        /// <summary>
        /// 联运单列表
        /// </summary>
        private List<ReconsignmentNoteDTO> _reconsignmentNoteList = null;
        /// <summary>
        /// key外发单号，value外发联运list
        /// </summary>
        private Dictionary<string, List<OutsourcingNoteDTO>> dicOutsourcingList = null;
        /// <summary>
        /// 当前显示台 true到达，false出发
        /// </summary>
        private bool? _isArravalPlat = false;
        /// <summary>
        /// Colour of the separator line drawn in OutsourcingAndReconsignmentDeliveryForm_Paint. The
        /// note-specific constructor switches it to grey together with the header background.
        /// </summary>
        private Color titleColor = Color.FromArgb(1, 147, 144);
        /// <summary>
        /// Built in code rather than in the designer and added to tableLayoutPanel1 in the
        /// constructor. It feeds both the keyword-suggestion query and the list query text.
        /// </summary>
        private SearchTextBoxDropDown searchtextbox;
        /// <summary>
        /// 查询的关键字
        /// </summary>
        private string _outsourcingNoteNumber = string.Empty;
        /// <summary>
        /// Station used by querySingle in place of StaticDatas.InputStationId when the form was
        /// opened for a given note number.
        /// </summary>
        private string _stationId = string.Empty;
        /// <summary>
        /// Read only in querySingle. There, together with a non-empty _outsourcingNoteNumber, it
        /// routes the lookup to the outsourcing-note query instead of the reconsignment query.
        /// </summary>
        private bool _isStationChange = true;

        /// <summary>
        /// 主界面
        /// </summary>
        public OutsourcingAndReconsignmentDeliveryForm()
        {
            // Must run first, because every statement below configures controls that
            // InitializeComponent creates.
            InitializeComponent();

            //查询下拉框
            searchtextbox = new SearchTextBoxDropDown(new Size(150, 150),18);
            searchtextbox.TextTips = "条件查询";
            searchtextbox.WaterMarkForeColor = ColorManager.WaterMarkForeColor;
            searchtextbox.IsDropDownAutoClose = true;
            searchtextbox.ContractForm = this.ParentForm;

            // The box starts at x 771, just right of the 642-wide-120 field selector (ending at
            // 762). With width 150 it ends at 921, so the clear icon pictureBox1 at x 901 overlaps
            // its right end.
            searchtextbox.Location = new Point(771, 7);
            searchtextbox.AutoClose = false;
            searchtextbox.Size = new System.Drawing.Size(150, 19);
            searchtextbox.BorderColor = Color.White;
            searchtextbox.textbox.Font = new Font(FontManager.SysFontFamily, 12f, GraphicsUnit.Pixel);
            searchtextbox.textbox.ForeColor = Color.Black;

            searchtextbox.SelectItemBackColor = Color.FromArgb(254, 192, 155);

            //下拉菜单的下边框
            searchtextbox.DropDownBorderColor = Color.Gray;
            // Opens the suggestion drop-down 2 px below the box's bottom edge, shifted 1 px left
            // so its border lines up with the box border.
            searchtextbox.DropDownLocation = new Point(-1, searchtextbox.Height + 2);
            searchtextbox.textbox.MaxLength = 30;
            searchtextbox.BorderStyle = BorderStyle.None;
            searchtextbox.BorderColor = Color.FromArgb(26, 183, 162);
            // TextChanged drives keyword suggestions, SetControlDataEventHandler fires when a
            // suggestion is picked, and KeyPress runs the list query on Enter.
            searchtextbox.TextChanged += new EventHandler(searchtextbox_TextChanged);
            searchtextbox.SetControlDataEventHandler += new SetControlDataDelegate(searchtextbox_SetControlDataEventHandler);
            searchtextbox.KeyPress += new KeyPressEventHandler(searchtextbox_KeyPress);
            this.tableLayoutPanel1.Controls.Add(searchtextbox);

            // The clear icon overlaps the search box added just above, so it must be raised over
            // it to stay clickable.
            pictureBox1.BringToFront();
            //设置搜索框下拉区域
            myDyTextBoxList.DropDownSize = new Size(myDyTextBoxList.Width, 100);
            myDyTextBoxList.Font = FontManager.CommonFont;
            myDyTextBoxList.TextChanged += new EventHandler(myDyTextBoxList_TextChanged);
            // Initial choices only; btnSX_Click replaces them for each list mode.
            myDyTextBoxList.setItems(new string[] { "快递单号", "外发单号" });
            dicOutsourcingList = new Dictionary<string, List<OutsourcingNoteDTO>>();
            //设置数据显示样式
            SetControlStyle.SetGreenButtonStyle(rectBtnGoBack);
            // The shared style helper runs before the property assignments below, so those later
            // per-property values override whatever the helper set.
            SetControlStyle.SetManageDataGridViewStyle(dataGriView);
            SetControlStyle.SetManageDataGridViewStyle(tableLayoutDataGridView);
            lblCarrierPartnerName.Font = FontManager.CommonFont;

            dataGriView.Font = new Font(FontManager.SysFontFamily, 12f, GraphicsUnit.Pixel);

            // Chained assignments give both grids the same colours. The header style object at the
            // end of this block is one instance shared by both grids, so changing it affects both
            // headers.
            dataGriView.ForeColor = tableLayoutDataGridView.ForeColor = ColorManager.DataGridView_ForeColor;
            dataGriView.GridViewLineColor = tableLayoutDataGridView.GridViewLineColor = Color.Transparent;
            dataGriView.ColumnHeaderBottomLineColor = tableLayoutDataGridView.ColumnHeaderBottomLineColor = Color.FromArgb(139, 139, 139);
            dataGriView.ColumnHeaderColor = tableLayoutDataGridView.ColumnHeaderColor = Color.White;
            DataGridViewCellStyle topHeadDataGridViewColumnStyle = new System.Windows.Forms.DataGridViewCellStyle();
            topHeadDataGridViewColumnStyle.Font = FontManager.CommonFont;
            topHeadDataGridViewColumnStyle.ForeColor = ColorManager.DataGridView_ForeColor;
            dataGriView.ColumnHeadersDefaultCellStyle = tableLayoutDataGridView.ColumnHeadersDefaultCellStyle = topHeadDataGridViewColumnStyle;
            dataGriView.IsShowEmptyTip = true;
            //设置滚动条
            dataGiridViewVScrollBar1.ConnectDatagrid = dataGriView as DataGridView;
            dgVScrollBar1.ConnectDatagrid = tableLayoutDataGridView as DataGridView;

            //设置标签、备注列默认显示的图标
            DataGridViewImageColumn cloumnNoticeIcon = (DataGridViewImageColumn)ico_remark;
            // A 1x1 bitmap serves as the blank image, so empty image cells do not show the default
            // missing-image glyph. Click and hover handlers treat an image of size 1x1 as "no
            // icon".
            Bitmap imgIconNoticeCell = new Bitmap(1, 1);
            cloumnNoticeIcon.Image = imgIconNoticeCell;
            colLabelSet.Image = imgIconNoticeCell;

            //标题高度
            dataGriView.ColumnHeadersHeight = 36;
            //页面加载事件
            Load += new EventHandler(DeliveryForm_Load);
            //关闭窗口时
            Closed += new EventHandler(OutsourcingAndReconsignmentDeliveryForm_Closed);
            //列表数据绑定时事件
            dataGriView.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(total_DataBindingComplete);
            //明细
            tableLayoutDataGridView.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(tableLayoutDataGridView_DataBindingComplete);
            // Keeps the labels inside the detail grid aligned with the rows when it scrolls.
            tableLayoutDataGridView.Scroll += new ScrollEventHandler(tableLayoutDataGridView_Scroll);

            // Detail-grid quantity, weight and volume are bound to hidden "Value" columns.
            // tableLayoutDataGridView_DataBindingComplete fills the visible colQuantity, colWeight
            // and colVolume from them with unit suffixes.
            colGoodsName.DataPropertyName = "GoodsName";
            colPackageName.DataPropertyName = "PackageName";
            colQuantityValue.DataPropertyName = "ConsignmentTotalQuantity";
            colWeightValue.DataPropertyName = "OutsourcingWeight";
            colVolumeValue.DataPropertyName = "OutsourcingVolume";
            colAmount.DataPropertyName = "BasicFreightFee";
            colArrivalStation.DataPropertyName = "ArrivalLocation";
            colLabelFlags.DataPropertyName = "StatusColor";
            reconsignmentAdviceOfDelivery.DataPropertyName = "ConsignmentNoteNumber";
            colDetailId.DataPropertyName = "OutsourcingRowNumb";
            colDataNoticeInformation.DataPropertyName = "NoticeInformation";
            colOutsourcingNoteId.DataPropertyName = "OutsourcingNoteNumber";
            colCustomerBillNumber.DataPropertyName = "CustomerBillNumber";
            colbillingNote.DataPropertyName = "ConsignmentNoteId";
            // Upper-grid bindings that hold in both list modes. outsourceNote, the carrier and the
            // total columns get their property names in HandleRecievedMsg, depending on which list
            // arrived.
            outsourcingDate.DataPropertyName = "OutsourcingCreateTime";
            outsourcingStation.DataPropertyName = "DestinationStationName";
            colCurrentState.DataPropertyName = "CurrentState";
            colReconsignmentNoteNumber.DataPropertyName = "ReconsignmentNoteNumber";
            // Sets the column image that new cells default to, replacing the blank set above. The
            // detail binding handler then sets every row's remark image explicitly.
            ico_remark.Image = galdalor.Client.PublicResource.Properties.Resources.ico_remark_read;
            //差异数量
            colDifferenceQuantity.DefaultCellStyle.ForeColor = Color.Red;
            // Short-date format. In outsourcing mode total_DataBindingComplete replaces the value
            // with a preformatted string, and a string cell is not reformatted.
            outsourcingDate.DefaultCellStyle.Format = "d";

            // Initial month for the picker. DeliveryForm_Load sets it again to the date part only.
            US_EndDate.SelectDate = StaticDatas.EnvironmentDateTime;

            //设置自绘
            this.SetStyle(ControlStyles.UserPaint, true);
            // With UserPaint and AllPaintingInWmPaint, the double-buffer flags make the form paint
            // through an off-screen buffer, which the custom separator-line Paint handlers draw
            // into.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true); //双缓冲
            this.SetStyle(ControlStyles.DoubleBuffer, true);   //双缓冲
            this.SetStyle(ControlStyles.ContainerControl, true); //顶级控件
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        }

        /// <summary>
        /// 状态绑定
        /// </summary>
        /// <param name="isArravalPlat"></param>
        public OutsourcingAndReconsignmentDeliveryForm(bool isArravalPlat)
            : this()
        {
            // Arrival mode repurposes the upper grid's columns and hides the mode tabs and the
            // detail panel. Departure mode only brings the detail panel forward; Load raises the
            // list panel again when no note number is set.
            _isArravalPlat = isArravalPlat;
            if (isArravalPlat)
            {
                // outsourcingDate.DataPropertyName is assigned again further down. The later value
                // is the one the grid binds to.
                outsourcingDate.HeaderText = "配载量";
                outsourcingDate.DataPropertyName = "OutsourcingReconsignmentVolume";
                // Moves the planner-number label into the hidden planner-code slot at x 199 and
                // puts the freight label 10 px before its right edge. With the designer width 68
                // that gives 199 + 68 − 10 = 257.
                lblPlannerNumber.Left = lblPlannerCode.Left;
                labelTransportFee.Left = lblPlannerNumber.Left + lblPlannerNumber.Width - 10;
                lblPlannerCode.Visible = false;

                lblStationName.Text = "箱号：";
                labelPrintTime.Text = "箱型：";
                // Hiding rectType_RdbDelivery also stops btnSX_Click from reapplying column
                // widths, since that step checks its Visible flag.
                rectType_RdbAll.Visible = labelSeparator.Visible = rectType_RdbDelivery.Visible = false;
                tabPage1.Visible = false;
                colCurrentState.Visible = false;
                outsourcingStation.Width = 150;
                outsourceNoteCarrier.Width = 130;

                // Arrival-mode bindings for the date, note-link and station columns.
                outsourcingDate.DataPropertyName = "Reconsignment";
                outsourceNote.DataPropertyName = "Description";
                outsourcingStation.DataPropertyName = "TotalPayFreight";
            }
            else
            {
                tabPage1.BringToFront();
            }
        }

        /// <summary>
        /// 状态绑定
        /// </summary>
        /// <param name="outsourcingNoteNumber"></param>
        /// <param name="stationId"></param>
        /// <param name="isArravalPlat"></param>
        public OutsourcingAndReconsignmentDeliveryForm(string outsourcingNoteNumber, string stationId, bool? isArravalPlat)
            : this()
        {
            //关键字
            this._outsourcingNoteNumber = outsourcingNoteNumber;
            //站
            this._stationId = stationId;
            _isArravalPlat = isArravalPlat;
            _isStationChange = true;
            // Grey theme for the note-specific view: header background, border, scroll bar skin
            // and back button all change together.
            HeaderBackgroundColor = titleColor = Color.FromArgb(164, 164, 164);
            this.BorderColor = Color.FromArgb(105, 101, 102);
            SetControlStyle.SetStyleDataGiridViewVScrollBarBarSkin(dataGiridViewVScrollBar1, EnumDataGirdScrollBarType.Blue);
            //按钮颜色设置
            SetControlStyle.SetGrayButtonStyle(rectBtnGoBack);
            // The detail grid shows the arrival text column in place of the freight amount.
            colArrivalInfo.Visible = true;
            colAmount.Visible = false;

            // Same label shift as the arrival constructor: the planner-number label takes the
            // hidden planner-code position, and the freight label follows it.
            lblPlannerNumber.Left = lblPlannerCode.Left;
            labelTransportFee.Left = lblPlannerNumber.Left + lblPlannerNumber.Width - 10;
            lblPlannerCode.Visible = false;
            lblTitle.Text = "外发接单";

            // Only an explicit false (departure) hides the difference column here; null leaves it
            // visible. HandleRecievedMsg may later reset _isArravalPlat from the arrival station
            // of the loaded note.
            if (_isArravalPlat.HasValue && !_isArravalPlat.Value)
            {
                //下面界面不显示差异数量
                colDifferenceQuantity.Visible = false;
            }
        }

        #region 页面事件
        /// <summary>
        /// 数据加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeliveryForm_Load(object sender, EventArgs e)
        {
            // Without a note number the form starts in list mode. Otherwise it goes straight to
            // the detail lookup for that number.
            if (string.IsNullOrEmpty(_outsourcingNoteNumber))
            {
                tableLayoutPanel1.BringToFront();
                // Drops the time part so the month query starts from a plain date.
                US_EndDate.SelectDate = StaticDatas.EnvironmentDateTime.Date;

                // The tab label's Click event is wired to btnSX_Click, so this simulated click
                // sets up the outsourcing columns and runs the first list query.
                rectType_RdbDelivery.PerformClick();
            }
            else
            {
                querySingle(_outsourcingNoteNumber);
            }
        }


        /// <summary>
        /// 窗口关闭时，把所属from设置焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OutsourcingAndReconsignmentDeliveryForm_Closed(object sender, EventArgs e)
        {
            if (this.Owner != null)
            {
                // Returns focus to the owning window, because this form may be shown without a
                // modal parent.
                this.Owner.Activate();
            }
        }
        #endregion

        #region 数据表格中方法
        /// <summary>
        /// 滚动明细表格时,同步移动表格中的标签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tableLayoutDataGridView_Scroll(object sender, ScrollEventArgs e)
        {
            // Each scrolled row moves the labels 23 px, matching RowTemplate.Height. Scrolling
            // from row 0 to row 2 gives (0 − 2) × 23 = −46, so the labels shift up 46 px. A label
            // is hidden once its Y is 20 or less, and only controls exactly of type Label are
            // moved.
            int viewValue = (e.OldValue - e.NewValue) * 23;
            foreach (Control c in tableLayoutDataGridView.Controls)
            {
                if (c.GetType() == typeof(Label))
                {
                    Point p = c.Location;
                    p.Offset(0, viewValue);
                    c.Visible = (p.Y > 20);
                    c.Location = p;
                }
            }
        }

        /// <summary>
        /// 绘制ROW划线样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridPanel_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Pen pen = new Pen(Color.Gray);
            // Draws a grey line under the grid's bottom edge. With the designer values that is y 1
            // + 345 = 346 in panel coordinates, just above the totals row.
            g.DrawLine(pen, 0, dataGriView.Top + dataGriView.Height, gridPanel.Width, dataGriView.Top + dataGriView.Height);

        }

        /// <summary>
        /// 绘制底部分隔线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OutsourcingAndReconsignmentDeliveryForm_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Pen pen = new Pen(titleColor);
            // y 436 falls between the bottom of the 23-high-412 panels (y 435) and the back button
            // at y 440.
            g.DrawLine(pen, 0, 436, this.Width, 436);
        }

        /// <summary>
        /// 绘制明细标题下的分隔线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabPage1_Paint(object sender, PaintEventArgs e)
        {
            Pen pen = new Pen(Color.Gray);
            // Draws the line in the gap between the header labels and the detail grid, which
            // starts at y 83.
            e.Graphics.DrawLine(pen, 12, 80, 1002, 80);
        }

        #endregion

        /// <summary>
        /// Centres each total label under its column using the column's on-screen rectangle. For
        /// example, a column with Left 600 and Width 100 and a label 36 wide gives 600 + (100 − 36)
        /// / 2 = 632. A column that is not displayed returns an empty rectangle, so its label moves
        /// to the column-width offset from x 0.
        /// </summary>
        private void drawCalculate()
        {
            rectLabel_DataCount.Left = dataGriView.GetColumnDisplayRectangle(colreconsignmentQuantity.Index, false).Left + (colreconsignmentQuantity.Width - rectLabel_DataCount.Width) / 2;
            reconsignmentWeightLabel.Left = dataGriView.GetColumnDisplayRectangle(colreconsignmentWeight.Index, false).Left + (colreconsignmentWeight.Width - reconsignmentWeightLabel.Width) / 2;
            reconsignmentVolumeLabel.Left = dataGriView.GetColumnDisplayRectangle(colreconsignmentVolume.Index, false).Left + (colreconsignmentVolume.Width - reconsignmentVolumeLabel.Width) / 2;
            // In outsourcing mode reconsignmentQuantityLabel sits under the votes column. In
            // reconsignment mode it follows the "合计：" caption and shows the row count.
            if (rectType_RdbDelivery.IsSelected)
            {
                reconsignmentQuantityLabel.Left = dataGriView.GetColumnDisplayRectangle(reconsignmentCollected.Index, false).Left + (reconsignmentCollected.Width - reconsignmentQuantityLabel.Width) / 2;
            }
            else
            {
                reconsignmentQuantityLabel.Left = labelAssembleQuantity.Left + labelAssembleQuantity.Width;
            }
        }

        /// <summary>
        /// 查询单元格值变化后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myDyTextBoxList_TextChanged(object sender, EventArgs e)
        {
            // Changing the search field discards the old text and hides the clear icon. Setting
            // empty text does not reach the suggestion query, because that needs more than one
            // character.
            searchtextbox.Text = string.Empty;
            pictureBox1.Visible = false;
            //快递单号快速查询
            if (myDyTextBoxList.Text.Equals("快递单号"))
            {
                // Only courier-number search shows the suggestion drop-down when the text box is
                // clicked.
                searchtextbox.IsTextBoxClickShowDropdown = true;
                searchtextbox.TextTips = "请输入快递单号";
            }
            else
            {
                searchtextbox.IsTextBoxClickShowDropdown = false;
                searchtextbox.TextTips = "请输入外发单号";
            }
        }

        private void searchtextbox_TextChanged(object sender, EventArgs e)
        {
            // Suggestions start at the second character in courier mode; typing "12" triggers the
            // query. The handler detaches itself so further typing sends no more requests until
            // HandleRecievedMsg reattaches it for the keyword reply.
            if (searchtextbox.Text.Length > 1
                && myDyTextBoxList.Text.Equals("快递单号"))
            {
                searchtextbox.TextChanged -= new EventHandler(searchtextbox_TextChanged);
                //快递单号快速查询
                QuickSearchConsignmentNumberByWord();
            }
        }

        private void searchtextbox_SetControlDataEventHandler()
        {
            // Copies the picked suggestion with TextChanged detached, so the new text does not
            // trigger another suggestion query, then runs the list search.
            if (searchtextbox.ReturnControl != null)
            {
                searchtextbox.TextChanged -= new EventHandler(searchtextbox_TextChanged);
                searchtextbox.Text = searchtextbox.ReturnControl.Text;
                searchtextbox.TextChanged += new EventHandler(searchtextbox_TextChanged);
                //执行查询
                pictureBox2_Click(null, null);
            }
        }

        private void searchtextbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            //执行查询.
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                pictureBox2_Click(null, null);
            }
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            // The clear icon appears only for non-blank search text. The query always uses the
            // picker's year and month.
            pictureBox1.Visible = !string.IsNullOrEmpty(searchtextbox.Text.Trim());
            QueryCardBaseRecordInfo(US_EndDate.SelectDate.Year, US_EndDate.SelectDate.Month);
        }

        private void btnSX_Click(object sender, EventArgs e)
        {
            // Clearing the search runs a list query through pictureBox1_Click before the columns
            // change. Another query runs at the end of this method with the new mode.
            pictureBox1_Click(sender, new EventArgs());
            // Widths are applied in order to visible columns only: 10 for outsourcing mode and 9
            // for reconsignment mode.
            List<int> widthList = null;
            // Drops any suggestions left from the previous mode.
            searchtextbox.ControlList = null;
            if (sender == rectType_RdbDelivery)
            {
                outsourceNoteCarrier.Visible = reconsignmentCollected.Visible = true;
                goodsName.Visible = false;
                outsourceNote.HeaderText = "外发单号";
                //参数
                widthList = new List<int>();
                widthList.Add(70);
                widthList.Add(120);
                widthList.Add(130);
                widthList.Add(130);
                widthList.Add(100);
                widthList.Add(100);
                widthList.Add(80);
                widthList.Add(80);
                widthList.Add(80);
                widthList.Add(80);
                // QueryCardBaseRecordInfo treats any selected text other than "快递单号" as a note
                // number, so this second choice searches by note number.
                myDyTextBoxList.setItems(new string[] { "快递单号", "外发联运单号" });
            }
            else if (sender == rectType_RdbAll)
            {
                //列表显示
                outsourceNoteCarrier.Visible = reconsignmentCollected.Visible = false;
                goodsName.Visible = true;
                outsourceNote.HeaderText = "快递单号";
                //参数
                widthList = new List<int>();
                widthList.Add(70);
                widthList.Add(120);
                widthList.Add(130);
                widthList.Add(170);
                widthList.Add(100);
                widthList.Add(100);
                widthList.Add(100);
                widthList.Add(100);
                widthList.Add(80);
                myDyTextBoxList.setItems(new string[] { "快递单号" });
            }

            if (rectType_RdbDelivery.Visible)
            {
                // i walks the grid columns and w walks the widths, skipping hidden columns. In
                // outsourcing mode goodsName is hidden, so billNo 70, date 120, station 130, note
                // 130, carrier 100, votes 100, then quantity, weight, volume and state name at 80
                // each use up all 10 widths.
                int w = 0;
                for (int i = 0; w < widthList.Count; i++)
                {
                    if (dataGriView.Columns[i].Visible)
                    {
                        dataGriView.Columns[i].Width = widthList[w];
                        w++;
                    }
                }
            }
            QueryCardBaseRecordInfo(US_EndDate.SelectDate.Year, US_EndDate.SelectDate.Month);
        }

        /// <summary>
        /// 点击返回按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rectBtnGoBack_Click(object sender, EventArgs e)
        {
            // Opened for one note, the form has no list to return to, so it closes. In the detail
            // view it returns to the list. pictureBoxClose shares this handler.
            if (!string.IsNullOrEmpty(_outsourcingNoteNumber))
            {
                this.Close();
            }
            else if (_isExpand)
            {
                // Reverses what the ud_outsourcing_query reply did when it opened the detail view.
                lblTitle.Text = "外发接业务";
                _isExpand = false;
                tableLayoutPanel1.Visible = true;
                tabPage1.Visible = false;
            }
            else
            {
                this.Close();
            }
        }

        private void US_EndDate_OnDateTimeSelected(object sender, EventArgs e)
        {
            // Picking a month re-runs the list query for it.
            QueryCardBaseRecordInfo(US_EndDate.SelectDate.Year, US_EndDate.SelectDate.Month);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Empties the search and re-queries. pictureBox2_Click then keeps the clear icon
            // hidden because the text is empty.
            searchtextbox.Text = null;
            pictureBox1.Visible = false;
            pictureBox2_Click(null, null);
        }

        /// <summary>
        /// Runs after every DataSource assignment, including the empty lists set before a query and
        /// on errors, so the totals are reset each time. The accumulators start null; with no rows
        /// they stay null, and null.ToString() on a Nullable gives an empty label.
        /// </summary>
        private void total_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            //货物笔数
            //件数、重量、体积合计
            decimal? consignmentTotalQuantity = null, differenceQuantity = null, outsourcingQuantity = null, outsourcingVolume = null;

            foreach (DataGridViewRow row in dataGriView.Rows)
            {
                // Writes the 1-based sequence number into the unbound first column.
                row.Cells[billNo.Name].Value = row.Index + 1;
                if (rectType_RdbDelivery.IsSelected)
                {
                    if (row.Cells[outsourcingDate.Name].Value != null)
                    {
                        // Replaces the bound DateTime with a "yyyy-MM-dd HH:mm" string. The cast
                        // requires the cell to hold a DateTime.
                        row.Cells[outsourcingDate.Name].Value = ((DateTime)row.Cells[outsourcingDate.Name].Value).ToString("yyyy-MM-dd HH:mm");
                    }
                    consignmentTotalQuantity = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("货物笔数", this.Name, row.Cells[reconsignmentCollected.Name].Value, null), consignmentTotalQuantity);
                }
                else if (rectType_RdbAll.IsSelected)
                {
                    // In reconsignment mode the quantity, weight and volume columns have no
                    // binding. Each row is matched by note number against _reconsignmentNoteList,
                    // and the first detail item of the match fills the courier number, goods and
                    // totals. Every row scans the whole list.
                    foreach (ReconsignmentNoteDTO item in _reconsignmentNoteList)
                    {
                        if (item.ReconsignmentNoteNumber == row.Cells[colReconsignmentNoteNumber.Name].Value.ToString())
                        {
                            row.Cells[outsourceNote.Name].Value = item.ReconsignmentNoteDetailList[0].ConsignmentNoteNumber;
                            row.Cells[goodsName.Name].Value = item.ReconsignmentNoteDetailList[0].GoodsName;
                            row.Cells[colreconsignmentQuantity.Name].Value = item.ReconsignmentNoteDetailList[0].ReconsignmentQuantity;
                            row.Cells[colreconsignmentWeight.Name].Value = item.ReconsignmentNoteDetailList[0].ReconsignmentWeight;
                            row.Cells[colreconsignmentVolume.Name].Value = item.ReconsignmentNoteDetailList[0].ReconsignmentVolume;
                            row.Cells[colOriginalOutsourcingItemID.Name].Value = item.ReconsignmentNoteDetailList[0].ReconsignmentNoteDetailId;
                        }
                    }
                }

                //状态
                if (((int)StateEnum.CurrentState.NoSend).ToString().Equals(row.Cells[colCurrentState.Name].Value))
                {
                    // Compares the enum's numeric code as a string with the cell value.
                    // string.Equals(object) matches only when the cell holds an equal string, and
                    // a code outside these five leaves the state name blank.
                    row.Cells[colStateName.Name].Value = "未签收";
                }
                else if (((int)StateEnum.CurrentState.HaveInDelivery).ToString().Equals(row.Cells[colCurrentState.Name].Value))
                {
                    row.Cells[colStateName.Name].Value = "已接货";
                }
                else if (((int)StateEnum.CurrentState.Delivered).ToString().Equals(row.Cells[colCurrentState.Name].Value))
                {
                    row.Cells[colStateName.Name].Value = "已签收";
                }
                else if (((int)StateEnum.CurrentState.HaveVerify).ToString().Equals(row.Cells[colCurrentState.Name].Value))
                {
                    //审核
                    row.Cells[colStateName.Name].Value = "待审核";
                }
                else if (((int)StateEnum.CurrentState.HaveAudid).ToString().Equals(row.Cells[colCurrentState.Name].Value))
                {
                    //审核
                    row.Cells[colStateName.Name].Value = "已审核";
                }

                //件数
                differenceQuantity = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("耗损数量", this.Name, row.Cells[colreconsignmentQuantity.Name].Value, null), differenceQuantity);

                //重量
                outsourcingQuantity = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("件数", this.Name, row.Cells[colreconsignmentWeight.Name].Value, null), outsourcingQuantity);
                //体积
                outsourcingVolume = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("件数", this.Name, row.Cells[colreconsignmentVolume.Name].Value, null), outsourcingVolume);
            }
            // Reconsignment mode shows the row count; outsourcing mode shows the summed votes.
            // rectLabel_DataCount receives the quantity-column total.
            reconsignmentQuantityLabel.Text = rectType_RdbAll.IsSelected ? dataGriView.RowCount.ToString() : consignmentTotalQuantity.ToString();
            rectLabel_DataCount.Text = differenceQuantity.ToString();
            reconsignmentWeightLabel.Text = outsourcingQuantity.ToString();
            reconsignmentVolumeLabel.Text = outsourcingVolume.ToString();

            // Runs after the texts are set, because the AutoSize labels change width with their
            // text and the centring uses that width.
            drawCalculate();

        }

        /// <summary>
        /// 明细数据绑定后，设置序号、单位、标签和备注图标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tableLayoutDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // One buffer is reused across rows; each row overwrites all five entries.
            string[] labelFlags = new string[5];
            foreach (DataGridViewRow row in tableLayoutDataGridView.Rows)
            {
                row.Cells[colRowNumber.Name].Value = row.Index + 1;
                // The visible number prefers the customer bill number and falls back to the
                // consignment note id.
                if (row.Cells[colCustomerBillNumber.Name].Value != null)
                {
                    row.Cells[colConsignmentNoteNumber.Name].Value = row.Cells[colCustomerBillNumber.Name].Value;
                }
                else
                {
                    row.Cells[colConsignmentNoteNumber.Name].Value = row.Cells[colbillingNote.Name].Value;
                }
                // Appending a unit turns the value into a string, so the column's N0, N2 or N3
                // format no longer applies. A null source value stays null.
                row.Cells[colQuantity.Name].Value = row.Cells[colQuantityValue.Name].Value == null ? null : row.Cells[colQuantityValue.Name].Value.ToString() + "件";
                row.Cells[colWeight.Name].Value = row.Cells[colWeightValue.Name].Value == null ? null : row.Cells[colWeightValue.Name].Value.ToString() + "kg";
                row.Cells[colVolume.Name].Value = row.Cells[colVolumeValue.Name].Value == null ? null : row.Cells[colVolumeValue.Name].Value.ToString() + "m³";
                // A null station gives just the "到达：" prefix, since concatenating null adds
                // nothing.
                row.Cells[colArrivalInfo.Name].Value = "到达：" + (string)row.Cells[colArrivalStation.Name].Value;
                for (int i = 0; i < 5; i++)
                {
                    // The first five characters of StatusColor are read as flags, with "1" meaning
                    // on. For "10010" the flags are true, false, false, true, false. The value
                    // must be non-null and at least five characters long.
                    labelFlags[i] = row.Cells[colLabelFlags.Name].Value.ToString().Substring(i, 1);
                }
                row.Cells[colLabelSet.Name].Value = new Bitmap(1, 1);
                row.Cells[colLabelSet.Name].Value = DrawManager.GetLabelSet(labelFlags[0] == "1", labelFlags[1] == "1", labelFlags[2] == "1", labelFlags[3] == "1", labelFlags[4] == "1", 0);
                // A row with notice text gets the remark icon and the word "备注" in the difference
                // column. Otherwise it gets the 1x1 blank, which the click and hover handlers
                // ignore.
                if (row.Cells[colDataNoticeInformation.Name].Value != null)
                {
                    row.Cells[ico_remark.Name].Value = galdalor.Client.PublicResource.Properties.Resources.ico_remark_read;
                    row.Cells[colDifferenceQuantity.Name].Value = "备注";
                }
                else
                {
                    row.Cells[ico_remark.Name].Value = new Bitmap(1, 1);
                    row.Cells[colDifferenceQuantity.Name].Value = "";
                }
            }
        }

        /// <summary>
        /// 点击单号时显示明细或单票信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGirdView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index −1 is the header row or column. Only a non-empty cell in the outsourceNote
            // link column reacts.
            if (e.ColumnIndex != -1 && e.RowIndex != -1)
            {
                if (dataGriView.Columns[e.ColumnIndex].Name == outsourceNote.Name && dataGriView.Rows[e.RowIndex].Cells[outsourceNote.Name].Value != null)
                {
                    if (rectType_RdbDelivery.IsSelected)
                    {
                        string outsourceNoteID = dataGriView.Rows[e.RowIndex].Cells[outsourceNote.Name].Value.ToString();
                        // In outsourcing mode the link value is the outsourcing note number, and
                        // querySingle opens its detail view.
                        querySingle(outsourceNoteID);
                    }
                    else
                    {
                        // The first argument is true when the row's state code equals the audited
                        // code. The single-note form is shown modal to this form's owner and
                        // disposed afterwards, since ShowDialog leaves disposal to the caller.
                        ConsignmentNoteForm consignmentNoteForm = new ConsignmentNoteForm(((int)StateEnum.CurrentState.HaveAudid).ToString().Equals(dataGriView.Rows[e.RowIndex].Cells[colCurrentState.Name].Value), dataGriView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), dataGriView.Rows[e.RowIndex].Cells[colReconsignmentNoteNumber.Name].Value.ToString());
                        consignmentNoteForm.StartPosition = FormStartPosition.CenterParent;
                        consignmentNoteForm.ShowDialog(this.Owner);
                        consignmentNoteForm.Dispose();
                    }
                }
            }
        }

        private void dgvTotalData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                //点击明细图标时
                if (tableLayoutDataGridView.Columns[e.ColumnIndex].Name == ico_remark.Name
                    && tableLayoutDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value is Image
                    && (tableLayoutDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as Image).Size != new Size(1, 1))
                {
                    // Passes the bound consignment number and the notice text, either of which may
                    // be null.
                    PhotoViewForm photoView = new PhotoViewForm(tableLayoutDataGridView.Rows[e.RowIndex].Cells[reconsignmentAdviceOfDelivery.Name].Value == null ? null : tableLayoutDataGridView.Rows[e.RowIndex].Cells[reconsignmentAdviceOfDelivery.Name].Value.ToString(),
                        tableLayoutDataGridView.Rows[e.RowIndex].Cells[colDataNoticeInformation.Name].Value == null ? null : tableLayoutDataGridView.Rows[e.RowIndex].Cells[colDataNoticeInformation.Name].Value.ToString()
                        );
                    photoView.StartPosition = FormStartPosition.Manual;
                    // Centres the viewer horizontally and aligns its bottom with this form's
                    // bottom. For a 1017-wide form and a 400-wide viewer, X is Location.X + 308.
                    photoView.Location = new Point(Location.X + (Width - photoView.Width) / 2, Location.Y + Height - photoView.Height);
                    photoView.ShowDialog(this);
                }
                else if (tableLayoutDataGridView.Columns[e.ColumnIndex].Name == colConsignmentNoteNumber.Name
                    && tableLayoutDataGridView.Rows[e.RowIndex].Cells[colConsignmentNoteNumber.Name].Value != null)
                {
                    //显示单票界面
                    string consignmentNoteNumber = tableLayoutDataGridView.Rows[e.RowIndex].Cells[colbillingNote.Name].Value.ToString();
                    // Opens the note by its hidden consignment id (colbillingNote), not by the
                    // displayed number, which may be the customer bill number.
                    ConsignmentNoteForm consignmentNoteForm = new ConsignmentNoteForm(StaticDatas.CompanyUserId, consignmentNoteNumber);
                    consignmentNoteForm.ShowDialog(this.Owner);
                    consignmentNoteForm.Dispose();
                }
            }
        }

        /// <summary>
        /// 鼠标移到备注图标时显示手形
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tableLayoutDataGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The hand cursor appears only over a real remark icon, never over the 1x1 blank.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                if (tableLayoutDataGridView.Columns[e.ColumnIndex].Name == ico_remark.Name
                    && tableLayoutDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value is Image
                    && (tableLayoutDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as Image).Size != new Size(1, 1))
                {
                    tableLayoutDataGridView.Cursor = Cursors.Hand;
                }
                else
                {
                    tableLayoutDataGridView.Cursor = Cursors.Default;
                }
            }
        }

        private void tableLayoutDataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Leaving the remark column restores the default cursor set by CellMouseEnter.
            if (e.ColumnIndex != -1 && e.RowIndex != -1)
            {
                if (tableLayoutDataGridView.Columns[e.ColumnIndex].Name == ico_remark.Name)
                {
                    tableLayoutDataGridView.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// 快递单号快速查询
        /// </summary>
        private void QuickSearchConsignmentNumberByWord()
        {
            // The slots are positional and read by the message service. Index 7 is left null.
            object[] conditions = new object[9];
            //operatorId
            conditions[0] = StaticDatas.CompanyUserId;
            //stationId
            conditions[1] = StaticDatas.InputStationId;
            //querywords
            conditions[2] = searchtextbox.Text;
            //carriertype
            conditions[3] = rectType_RdbAll.IsSelected ? ((int)StateEnum.CarrierType.Atrran).ToString() : ((int)StateEnum.CarrierType.Delivery).ToString();
            //clientLocate出发还是到达
            conditions[4] = _isArravalPlat.HasValue && _isArravalPlat.Value ? ((int)StateEnum.ClientLocate.Target).ToString() : ((int)StateEnum.ClientLocate.Source).ToString();
            //查询时间
            conditions[5] = US_EndDate.SelectDate.Year;
            // Index 8 adds a span of days to the queried month.
            conditions[6] = US_EndDate.SelectDate.Month;
            //DaySpanParaValue:加查询天数
            conditions[8] = 10;
            // Passing false skips the progress overlay, so typing is not interrupted. The reply
            // arrives as ud_load_data_with_KeyWords.
            UIDataHandle((EnumUIDataType.ud_load_data_with_KeyWords), conditions, false);
        }

        /// <summary>
        /// 根据单号查询明细
        /// </summary>
        private void querySingle(string re)
        {
            // A blank number is ignored. The first branch runs in list mode on the outsourcing
            // tab, or when the form was opened for a note number while _isStationChange is true;
            // every other case searches reconsignment notes.
            if (!string.IsNullOrWhiteSpace(re))
            {
                object[] conditions;
                //外发单
                if ((string.IsNullOrEmpty(_outsourcingNoteNumber) && rectType_RdbDelivery.IsSelected)
                    || (_isStationChange && !string.IsNullOrEmpty(_outsourcingNoteNumber)))
                {
                    // The origin station is null when _isArravalPlat is null or true. Otherwise it
                    // is the input station in list mode, or _stationId. The destination slot
                    // mirrors this and is set only for arrival.
                    conditions = new object[10];
                    //operatorid
                    conditions[0] = StaticDatas.CompanyUserId;
                    //起始站
                    conditions[1] = (_isArravalPlat ?? true) ? null : string.IsNullOrEmpty(_outsourcingNoteNumber) ? StaticDatas.InputStationId : _stationId;
                    //目的站
                    conditions[2] = (_isArravalPlat.HasValue && _isArravalPlat.Value) ? (string.IsNullOrEmpty(_outsourcingNoteNumber) ? StaticDatas.InputStationId : _stationId) : null;
                    //stateid
                    conditions[3] = null;
                    conditions[4] = null;
                    //关键字
                    conditions[5] = re;
                    //到达还是出发
                    conditions[6] = null;
                    // The default state filter is Arrived only. Whenever _isArravalPlat is not
                    // true, including null, it widens to five states.
                    conditions[7] = new string[] { ((int)StateEnum.OutsourcingNoteState.Arrived).ToString() };
                    conditions[8] = null;
                    conditions[9] = 1;
                    if (!(_isArravalPlat.HasValue && _isArravalPlat.Value))
                    {
                        conditions[7] = new string[] { ((int)StateEnum.OutsourcingNoteState.Received).ToString(),
                            ((int)StateEnum.OutsourcingNoteState.Unassembled).ToString(),
                            ((int)StateEnum.OutsourcingNoteState.Arrived).ToString(),
                            ((int)StateEnum.OutsourcingNoteState.Demolition).ToString(),
                            ((int)StateEnum.OutsourcingNoteState.InAndOutOfStock).ToString()
                        };
                    }

                    // A successful reply switches the form to the detail panel and sets _isExpand.
                    UIDataHandle(EnumUIDataType.ud_outsourcing_query, conditions);
                }
                //联运单
                else
                {
                    // The reconsignment search has nine slots. The station comes from the input
                    // station in list mode, or from _stationId.
                    conditions = new object[9];
                    //operatorid
                    conditions[0] = StaticDatas.CompanyUserId;
                    //起始站
                    conditions[1] = string.IsNullOrEmpty(_outsourcingNoteNumber) ? StaticDatas.InputStationId : _stationId;
                    //stateid
                    conditions[2] = null;
                    conditions[3] = null;
                    //关键字
                    conditions[4] = re;
                    //到达还是出发
                    conditions[5] = null;
                    conditions[6] = new string[] { ((int)StateEnum.ReconsignmentNoteState.Arrived).ToString() };
                    conditions[7] = null;
                    //正式表
                    conditions[8] = 1;
                    if (!string.IsNullOrEmpty(_outsourcingNoteNumber))
                    {
                        // When opened for a specific note, delivered notes are accepted as well as
                        // arrived ones.
                        conditions[6] = new string[] { ((int)StateEnum.ReconsignmentNoteState.Delivered).ToString(), ((int)StateEnum.ReconsignmentNoteState.Arrived).ToString() };
                    }
                    // The reply binds the detail grid but does not switch panels or set _isExpand.
                    UIDataHandle(EnumUIDataType.ud_reconsignment_query_by_keyword_condition, conditions);
                }
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        private void QueryCardBaseRecordInfo(int year, int month)
        {
            //设置loading显示时间
            this.dataGriView.IsShowLoading = true;

            //设置当datasource为空时，清空数据
            dataGriView.DataSource = new List<object>();
            //请求基础信息
            Dictionary<string, string> searchCondition = new Dictionary<string, string>();
            // The grid is first bound to an empty list so it clears while loading, and its binding
            // handler resets the totals. The search text goes to the courier slot or the
            // note-number slot, according to the selected field.
            if (rectType_RdbDelivery.IsSelected)
            {
                //出发还是到达
                string clientLocate = (_isArravalPlat.HasValue && _isArravalPlat.Value) ? ((int)StateEnum.ClientLocate.Target).ToString() : ((int)StateEnum.ClientLocate.Source).ToString();
                string consignmentNumber = string.Empty, atrranNumber = string.Empty;
                //快递单号或外发单号
                if (myDyTextBoxList.Text.Equals("快递单号"))
                {
                    consignmentNumber = searchtextbox.Text.Trim();
                }
                else
                {
                    atrranNumber = searchtextbox.Text.Trim();
                }

                // Index 6 is left null, index 7 carries the empty condition dictionary and index 8
                // is 0. This branch trims the search text.
                object[] conditions = new object[9];
                //站点
                conditions[0] = StaticDatas.InputStationId;
                conditions[1] = year;
                conditions[2] = month;
                conditions[3] = consignmentNumber;
                conditions[4] = atrranNumber;
                conditions[5] = clientLocate;
                conditions[7] = searchCondition;
                conditions[8] = 0;
                UIDataHandle(EnumUIDataType.ud_query_outsourcing_by_datetime, conditions);
            }
            else
            {
                // This branch passes the untrimmed text. Indexes 4 and 5 stay null.
                object[] conditions = new object[7];
                //站点
                conditions[0] = StaticDatas.InputStationId;
                //year
                conditions[1] = year;
                //month
                conditions[2] = month;
                //value
                conditions[3] = searchtextbox.Text;
                conditions[6] = 1;
                UIDataHandle(EnumUIDataType.ud_query_reconsignment_By_Datetime, conditions);
            }
        }
        /// <summary>
        /// UI数据服务类调用，同时显示loading
        /// </summary>
        /// <param name="dataType"></param>
        /// <param name="param"></param>
        /// <param name="waittingResp"></param>
        private void UIDataHandle(EnumUIDataType dataType, object param, bool waittingResp = true)
        {
            // The overlay opened on the main form is closed at the start of HandleRecievedMsg for
            // every reply type.
            if (waittingResp)
            {
                DataProcessing.ShowDataProcessing(StaticDatas.CurrentMainForm);
            }
            CMessage msg = new CMessage(EnumMsgType.ms_nomal);
            // The reply for this message is handled by this form's HandleRecievedMsg, which
            // dispatches on BussinessType.
            msg.MsgControl = this;
            msg.ContactObj = param;

            msg.BussinessType = dataType;
            MessageService.GetInstant().PutMessage(msg);
        }

        /// <summary>
        /// 选择当前消息处理
        /// </summary>
        /// <param name="msg">CMsg对象</param>
        public void HandleRecievedMsg(CMessage msg)
        {
            // Runs for every reply, including keyword replies that never opened an overlay.
            DataProcessing.CloseDataProcessing();
            //外发单列表
            if (msg.BussinessType == EnumUIDataType.ud_query_outsourcing_by_datetime)
            {
                this.dataGriView.IsShowLoading = false;
                if (msg.Resut == EnumAsyncResult.ar_OK)
                {
                    // Bindings are set before DataSource so the new list binds to them. The
                    // reconsignment branch clears the three total bindings so that
                    // total_DataBindingComplete can write those cells.
                    outsourceNote.DataPropertyName = "OutsourcingNoteNumber";
                    outsourceNoteCarrier.DataPropertyName = "CarrierPartnerName";
                    reconsignmentCollected.DataPropertyName = "TotalVotes";
                    colreconsignmentQuantity.DataPropertyName = "TotalQuantity";
                    colreconsignmentWeight.DataPropertyName = "TotalWeight";
                    colreconsignmentVolume.DataPropertyName = "TotalVolume";
                    // A null or empty result binds an empty list, which clears the grid and resets
                    // the totals.
                    _outsourcingNoteList = msg.ContactObj as List<OutsourcingNoteDTO>;
                    if (_outsourcingNoteList != null && _outsourcingNoteList.Count > 0)
                    {
                        dataGriView.DataSource = _outsourcingNoteList;
                    }
                    else
                    {
                        List<object> list = new List<object>();
                        dataGriView.DataSource = list;
                    }
                }
                else
                {
                    ///显示错误提示
                    DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
                    List<object> list = new List<object>();
                    dataGriView.DataSource = list;
                }
            }

            //联运单列表
            else if (msg.BussinessType == EnumUIDataType.ud_query_reconsignment_By_Datetime)
            {
                this.dataGriView.IsShowLoading = false;
                if (msg.Resut == EnumAsyncResult.ar_OK)
                {
                    // These columns become unbound, so values copied from each note's first detail
                    // item can be written into them.
                    colreconsignmentQuantity.DataPropertyName = null;
                    colreconsignmentWeight.DataPropertyName = null;
                    colreconsignmentVolume.DataPropertyName = null;
                    _reconsignmentNoteList = msg.ContactObj as List<ReconsignmentNoteDTO>;
                    if (_reconsignmentNoteList != null && _reconsignmentNoteList.Count > 0)
                    {
                        dataGriView.DataSource = _reconsignmentNoteList;
                    }
                    else
                    {
                        List<object> list = new List<object>();
                        dataGriView.DataSource = list;
                    }
                }
                else
                {
                    ///显示错误提示
                    DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
                    List<object> list = new List<object>();
                    dataGriView.DataSource = list;
                }
            }
            else if (msg.BussinessType == EnumUIDataType.ud_outsourcing_query)
            {
                if (msg.Resut == EnumAsyncResult.ar_OK)
                {
                    #region 显示明细
                    // Marks the detail view so the back button returns to the list instead of
                    // closing.
                    _isExpand = true;
                    lblTitle.Text = "外发接单明细";
                    List<OutsourcingNoteDTO> outsourcingNoteList = msg.ContactObj as List<OutsourcingNoteDTO>;
                    List<OutsourcingNoteDetailDTO> listOutsourcingNoteDetail = new List<OutsourcingNoteDetailDTO>();
                    if (outsourcingNoteList != null && outsourcingNoteList.Count > 0)
                    {
                        // The side is re-derived from whether the input station is the first
                        // note's arrival station, overriding the constructor's value. Departure
                        // also hides the difference column. All header labels come from the first
                        // note only.
                        if (StaticDatas.InputStationId.Equals(outsourcingNoteList[0].ArrivalStationId))
                        {
                            _isArravalPlat = true;
                        }
                        else
                        {
                            _isArravalPlat = false;
                            colDifferenceQuantity.Visible = false;
                        }
                        lblOutsourcingNoteNumber.Text = "外发接单单号：" + outsourcingNoteList[0].OutsourcingNoteNumber;
                        lblPlannerCode.Text = "计划单号：" + outsourcingNoteList[0].BatchNumber;
                        // Arrival shows the arrival-side freight and handling fees; departure
                        // shows the departure-side ones.
                        labelTransportFee.Text = string.Format("运费：{0}", _isArravalPlat.HasValue && _isArravalPlat.Value ? outsourcingNoteList[0].ArrivalPayFreightFee : outsourcingNoteList[0].DeparturePayFreightFee);
                        lblCarrierPartnerName.Text = "承运商：" + outsourcingNoteList[0].CarrierPartnerName;
                        // Arrival shows the origin StationName; departure shows the
                        // ArrivalStationName.
                        lblStationName.Text = _isArravalPlat.HasValue && _isArravalPlat.Value ? string.Format("线路：{0}", outsourcingNoteList[0].StationName) : string.Format("线路：{0}", outsourcingNoteList[0].ArrivalStationName);
                        labelHandlingFee.Text = string.Format("装卸费：{0}", _isArravalPlat.HasValue && _isArravalPlat.Value ? outsourcingNoteList[0].ArrivalHandlingFee : outsourcingNoteList[0].DepartureHandlingFee);
                        labelPayHandlingFee.Text = string.Format("付款装卸：{0}", _isArravalPlat.HasValue && _isArravalPlat.Value ? outsourcingNoteList[0].ArrivalPayHandlingFee : outsourcingNoteList[0].DeparturePayHandlingFee);
                        labelContacts.Text = "联系人：" + outsourcingNoteList[0].ContactName;
                        labelPhone.Text = "联系电话：" + outsourcingNoteList[0].ContactPhone;
                        labelPrintTime.Text = _isArravalPlat.HasValue && _isArravalPlat.Value ? string.Format("打印时间：{0}", outsourcingNoteList[0].ArrivalDate) : string.Format("发车时间：{0}", outsourcingNoteList[0].DepartureTime);
                        labelContactAddress.Text = "联系地址：" + outsourcingNoteList[0].ContactAddress;

                        // Flattens the detail items of every returned note into one list for the
                        // detail grid.
                        foreach (OutsourcingNoteDTO dto in outsourcingNoteList)
                        {
                            foreach (OutsourcingNoteDetailDTO outsourcingNoteDetail in dto.OutsourcingNoteDetailList)
                            {
                                listOutsourcingNoteDetail.Add(outsourcingNoteDetail);
                            }
                        }
                        tableLayoutDataGridView.DataSource = listOutsourcingNoteDetail;
                    }
                    #endregion
                    // The panels swap even when the result is empty, leaving the detail view
                    // showing an empty grid.
                    tabPage1.Visible = true;
                    tableLayoutPanel1.Visible = false;
                }
                else
                {
                    ///显示错误提示
                    DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
                }
            }
            else if (msg.BussinessType == EnumUIDataType.ud_reconsignment_query_by_keyword_condition)
            {
                if (msg.Resut == EnumAsyncResult.ar_OK)
                {
                    List<ReconsignmentNoteDTO> reconsignmentNoteList = msg.ContactObj as List<ReconsignmentNoteDTO>;
                    List<ReconsignmentNoteDetailDTO> reconsignmentNoteDetailList = new List<ReconsignmentNoteDetailDTO>();
                    // Flattens all detail items of the returned notes into the detail grid's data
                    // source.
                    foreach (ReconsignmentNoteDTO dto in reconsignmentNoteList)
                    {
                        foreach (ReconsignmentNoteDetailDTO reconsignmentNoteDetail in dto.ReconsignmentNoteDetailList)
                        {
                            reconsignmentNoteDetailList.Add(reconsignmentNoteDetail);
                        }
                    }
                    tableLayoutDataGridView.DataSource = reconsignmentNoteDetailList;
                }
                else
                {
                    ///显示错误提示
                    DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
                }
            }
            else if (msg.BussinessType == EnumUIDataType.ud_load_data_with_KeyWords)
            {
                //搜索条件提示
                if (msg.Resut == EnumAsyncResult.ar_OK)
                {
                    List<string> list = msg.ContactObj as List<string>;
                    if (list != null && list.Count > 0)
                    {
                        // Closes the open drop-down before its ControlList is replaced.
                        searchtextbox.dropDownClose();
                        List<Control> listContol = new List<Control>();
                        foreach (string str in list)
                        {
                            // Each suggestion is a 145-wide Label whose text is the selected
                            // value.
                            Label label = new Label();
                            label.Width = 145;
                            label.Text = str;
                            listContol.Add(label);
                        }
                        searchtextbox.ControlList = listContol;
                        if (listContol.Count > 0)
                        {
                            // The height is count × (label height + top and bottom margin) + 10.
                            // With the default Label height of 23 and margins of 3, three
                            // suggestions give 3 × 29 + 10 = 97.
                            searchtextbox.DropdownSize = new System.Drawing.Size(searchtextbox.DropdownSize.Width, listContol.Count * (listContol[0].Height + listContol[0].Margin.Top + listContol[0].Margin.Bottom) + 10);
                        }
                        searchtextbox.dropDownShow();
                    }
                }
                // Reattaches the handler detached in searchtextbox_TextChanged, whether or not the
                // reply succeeded, and moves the caret to the end of the text.
                searchtextbox.TextChanged += new EventHandler(searchtextbox_TextChanged);
                searchtextbox.SelectionStart = searchtextbox.textbox.TextLength;
            }
            else
            {
                // Any reply type not handled above also reattaches TextChanged and shows the error
                // tip.
                searchtextbox.TextChanged += new EventHandler(searchtextbox_TextChanged);
                ///显示错误提示
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
            }
        }
    }
}
