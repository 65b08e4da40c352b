namespace evverel
{
    partial class OutsourcingAndReconsignmentDeliveryForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutsourcingAndReconsignmentDeliveryForm));
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle detailHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle detailCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle quantityStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle weightStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle volumeStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle amountStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new ee56ControlLib.XColorPanel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.myDyTextBoxList = new ee56ControlLib.XTextBoxDropDownList();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelSeparator = new System.Windows.Forms.Label();
            this.rectType_RdbAll = new ee56ControlLib.ClickChangedLabel();
            this.rectType_RdbDelivery = new ee56ControlLib.ClickChangedLabel();
            this.gridPanel = new ee56ControlLib.XColorPanel();
            this.reconsignmentQuantityLabel = new System.Windows.Forms.Label();
            this.reconsignmentVolumeLabel = new System.Windows.Forms.Label();
            this.reconsignmentWeightLabel = new System.Windows.Forms.Label();
            this.rectLabel_DataCount = new System.Windows.Forms.Label();
            this.labelAssembleQuantity = new System.Windows.Forms.Label();
            this.dataGiridViewVScrollBar1 = new ee56ControlLib.DataGiridViewVScrollBar();
            this.dataGriView = new ee56ControlLib.XDataGridViewBase();
            this.US_EndDate = new ee56ControlLib.CalendarPicker();
            this.rectBtnGoBack = new ee56ControlLib.XShadowButton();
            this.pictureBoxClose = new System.Windows.Forms.PictureBox();
            this.tabPage1 = new ee56ControlLib.XColorPanel();
            this.tableLayoutDataGridView = new ee56ControlLib.XDataGridViewBase();
            this.colRowNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConsignmentNoteNumber = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colGoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPackageName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVolume = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colArrivalInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLabelSet = new System.Windows.Forms.DataGridViewImageColumn();
            this.colAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ico_remark = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDifferenceQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSpace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLabelFlags = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reconsignmentAdviceOfDelivery = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataNoticeInformation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetailId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOutsourcingNoteId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantityValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWeightValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVolumeValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colArrivalStation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colbillingNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustomerBillNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgVScrollBar1 = new ee56ControlLib.DataGiridViewVScrollBar();
            this.lblStationName = new System.Windows.Forms.Label();
            this.labelPayHandlingFee = new System.Windows.Forms.Label();
            this.lblCarrierPartnerName = new System.Windows.Forms.Label();
            this.labelTransportFee = new System.Windows.Forms.Label();
            this.labelCaption = new System.Windows.Forms.Label();
            this.labelHandlingFee = new System.Windows.Forms.Label();
            this.labelContactAddress = new System.Windows.Forms.Label();
            this.lblPlannerNumber = new System.Windows.Forms.Label();
            this.lblPlannerCode = new System.Windows.Forms.Label();
            this.labelPhone = new System.Windows.Forms.Label();
            this.labelContacts = new System.Windows.Forms.Label();
            this.labelPrintTime = new System.Windows.Forms.Label();
            this.lblOutsourcingNoteNumber = new System.Windows.Forms.Label();
            this.billNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.outsourcingDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.outsourcingStation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.outsourceNote = new System.Windows.Forms.DataGridViewLinkColumn();
            this.outsourceNoteCarrier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reconsignmentCollected = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colreconsignmentQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colreconsignmentWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colreconsignmentVolume = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrentState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBlank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOriginalOutsourcingItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReconsignmentNoteNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xCloseBtn1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.gridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGriView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClose)).BeginInit();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tableLayoutDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(16, 3);
            this.lblTitle.Size = new System.Drawing.Size(48, 19);
            this.lblTitle.Text = "外发接业务";
            // 
            // xCloseBtn1
            // 
            this.xCloseBtn1.Location = new System.Drawing.Point(1088, 7);
            this.xCloseBtn1.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Angle = 90;
            this.tableLayoutPanel1.BelowColor = System.Drawing.Color.Empty;
            this.tableLayoutPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.Controls.Add(this.pictureBox2);
            this.tableLayoutPanel1.Controls.Add(this.myDyTextBoxList);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1);
            this.tableLayoutPanel1.Controls.Add(this.labelSeparator);
            this.tableLayoutPanel1.Controls.Add(this.rectType_RdbAll);
            this.tableLayoutPanel1.Controls.Add(this.rectType_RdbDelivery);
            this.tableLayoutPanel1.Controls.Add(this.gridPanel);
            this.tableLayoutPanel1.Controls.Add(this.US_EndDate);
            this.tableLayoutPanel1.isMouseWheelEnabled = true;
            this.tableLayoutPanel1.IsTopBorderDraw = true;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 23);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Radius = 0;
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1014, 412);
            this.tableLayoutPanel1.TabIndex = 9;
            this.tableLayoutPanel1.TopColor = System.Drawing.Color.Empty;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(933, 7);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(26, 19);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 163;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // myDyTextBoxList
            // 
            this.myDyTextBoxList.BackColor = System.Drawing.Color.Transparent;
            this.myDyTextBoxList.BorderColor = System.Drawing.Color.FromArgb(26, 183, 162);
            this.myDyTextBoxList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myDyTextBoxList.dropDownAutoClose = true;
            this.myDyTextBoxList.DropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("myDyTextBoxList.DropDownButtonImage")));
            this.myDyTextBoxList.DropDownSize = new System.Drawing.Size(0, 0);
            this.myDyTextBoxList.EnableReadOnlyStyle = false;
            this.myDyTextBoxList.IsAllowDropDown = true;
            this.myDyTextBoxList.IsAutoShowErrorTip = true;
            this.myDyTextBoxList.IsDefaultTextForSetItems = true;
            this.myDyTextBoxList.IsEnabled = true;
            this.myDyTextBoxList.IsMiddleVerticalAlign = true;
            this.myDyTextBoxList.IsShowDown = true;
            this.myDyTextBoxList.Location = new System.Drawing.Point(642, 6);
            this.myDyTextBoxList.MaxLength = 32767;
            this.myDyTextBoxList.Multiline = false;
            this.myDyTextBoxList.Name = "myDyTextBoxList";
            this.myDyTextBoxList.ReadOnly = true;
            this.myDyTextBoxList.SelectionStart = 0;
            this.myDyTextBoxList.SelectItemBackColor = System.Drawing.Color.SkyBlue;
            this.myDyTextBoxList.Size = new System.Drawing.Size(120, 20);
            this.myDyTextBoxList.TabIndex = 150;
            this.myDyTextBoxList.TextTips = "";
            this.myDyTextBoxList.UsePasswordChar = false;
            this.myDyTextBoxList.WaterMarkForeColor = System.Drawing.Color.FromArgb(220, 220, 210);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(901, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(14, 13);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 149;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // labelSeparator
            // 
            this.labelSeparator.AutoSize = true;
            this.labelSeparator.ForeColor = System.Drawing.Color.Gray;
            this.labelSeparator.Location = new System.Drawing.Point(74, 9);
            this.labelSeparator.Name = "labelSeparator";
            this.labelSeparator.Size = new System.Drawing.Size(11, 17);
            this.labelSeparator.TabIndex = 148;
            this.labelSeparator.Text = "|";
            // 
            // rectType_RdbAll
            // 
            this.rectType_RdbAll.AutoSize = true;
            this.rectType_RdbAll.BackgroundColorClicked = System.Drawing.Color.Empty;
            this.rectType_RdbAll.BackgroundColorUnClick = System.Drawing.Color.Empty;
            this.rectType_RdbAll.BorderColor = System.Drawing.Color.Empty;
            this.rectType_RdbAll.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.rectType_RdbAll.ForeColor = System.Drawing.Color.FromArgb(0, 127, 134);
            this.rectType_RdbAll.ForeColorClicked = System.Drawing.Color.FromArgb(249, 92, 21);
            this.rectType_RdbAll.ForeColorUnClick = System.Drawing.Color.FromArgb(0, 127, 134);
            this.rectType_RdbAll.IsPerformClick = true;
            this.rectType_RdbAll.IsSelectBoldChange = false;
            this.rectType_RdbAll.IsSelectDispalyLine = false;
            this.rectType_RdbAll.Location = new System.Drawing.Point(12, 8);
            this.rectType_RdbAll.Name = "rectType_RdbAll";
            this.rectType_RdbAll.Size = new System.Drawing.Size(61, 19);
            this.rectType_RdbAll.TabIndex = 147;
            this.rectType_RdbAll.Text = "联运单";
            this.rectType_RdbAll.Click += new System.EventHandler(this.btnSX_Click);
            // 
            // rectType_RdbDelivery
            // 
            this.rectType_RdbDelivery.AutoSize = true;
            this.rectType_RdbDelivery.BackgroundColorClicked = System.Drawing.Color.Empty;
            this.rectType_RdbDelivery.BackgroundColorUnClick = System.Drawing.Color.Empty;
            this.rectType_RdbDelivery.BorderColor = System.Drawing.Color.Empty;
            this.rectType_RdbDelivery.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.rectType_RdbDelivery.ForeColor = System.Drawing.Color.FromArgb(0, 127, 134);
            this.rectType_RdbDelivery.ForeColorClicked = System.Drawing.Color.FromArgb(249, 92, 21);
            this.rectType_RdbDelivery.ForeColorUnClick = System.Drawing.Color.FromArgb(0, 127, 134);
            this.rectType_RdbDelivery.IsPerformClick = true;
            this.rectType_RdbDelivery.IsSelectBoldChange = false;
            this.rectType_RdbDelivery.IsSelectDispalyLine = false;
            this.rectType_RdbDelivery.Location = new System.Drawing.Point(84, 8);
            this.rectType_RdbDelivery.Name = "rectType_RdbDelivery";
            this.rectType_RdbDelivery.Size = new System.Drawing.Size(61, 19);
            this.rectType_RdbDelivery.TabIndex = 146;
            this.rectType_RdbDelivery.Text = "外发单";
            this.rectType_RdbDelivery.Click += new System.EventHandler(this.btnSX_Click);
            // 
            // gridPanel
            // 
            this.gridPanel.Angle = 90;
            this.gridPanel.BelowColor = System.Drawing.Color.Empty;
            this.gridPanel.BorderColor = System.Drawing.Color.Gray;
            this.gridPanel.Controls.Add(this.reconsignmentQuantityLabel);
            this.gridPanel.Controls.Add(this.reconsignmentVolumeLabel);
            this.gridPanel.Controls.Add(this.reconsignmentWeightLabel);
            this.gridPanel.Controls.Add(this.rectLabel_DataCount);
            this.gridPanel.Controls.Add(this.labelAssembleQuantity);
            this.gridPanel.Controls.Add(this.dataGiridViewVScrollBar1);
            this.gridPanel.Controls.Add(this.dataGriView);
            this.gridPanel.isMouseWheelEnabled = true;
            this.gridPanel.IsTopBorderDraw = true;
            this.gridPanel.Location = new System.Drawing.Point(8, 33);
            this.gridPanel.Name = "gridPanel";
            this.gridPanel.Radius = 0;
            this.gridPanel.Size = new System.Drawing.Size(998, 373);
            this.gridPanel.TabIndex = 9;
            this.gridPanel.TopColor = System.Drawing.Color.Empty;
            this.gridPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.gridPanel_Paint);
            // 
            // reconsignmentQuantityLabel
            // 
            this.reconsignmentQuantityLabel.AutoSize = true;
            this.reconsignmentQuantityLabel.Location = new System.Drawing.Point(606, 352);
            this.reconsignmentQuantityLabel.Name = "reconsignmentQuantityLabel";
            this.reconsignmentQuantityLabel.Size = new System.Drawing.Size(36, 17);
            this.reconsignmentQuantityLabel.TabIndex = 10;
            this.reconsignmentQuantityLabel.Text = "0";
            // 
            // reconsignmentVolumeLabel
            // 
            this.reconsignmentVolumeLabel.AutoSize = true;
            this.reconsignmentVolumeLabel.Location = new System.Drawing.Point(903, 352);
            this.reconsignmentVolumeLabel.Name = "reconsignmentVolumeLabel";
            this.reconsignmentVolumeLabel.Size = new System.Drawing.Size(36, 17);
            this.reconsignmentVolumeLabel.TabIndex = 9;
            this.reconsignmentVolumeLabel.Text = "0";
            // 
            // reconsignmentWeightLabel
            // 
            this.reconsignmentWeightLabel.AutoSize = true;
            this.reconsignmentWeightLabel.Location = new System.Drawing.Point(821, 353);
            this.reconsignmentWeightLabel.Name = "reconsignmentWeightLabel";
            this.reconsignmentWeightLabel.Size = new System.Drawing.Size(36, 17);
            this.reconsignmentWeightLabel.TabIndex = 8;
            this.reconsignmentWeightLabel.Text = "0";
            // 
            // rectLabel_DataCount
            // 
            this.rectLabel_DataCount.AutoSize = true;
            this.rectLabel_DataCount.Location = new System.Drawing.Point(721, 352);
            this.rectLabel_DataCount.Name = "rectLabel_DataCount";
            this.rectLabel_DataCount.Size = new System.Drawing.Size(36, 17);
            this.rectLabel_DataCount.TabIndex = 7;
            this.rectLabel_DataCount.Text = "0";
            // 
            // labelAssembleQuantity
            // 
            this.labelAssembleQuantity.AutoSize = true;
            this.labelAssembleQuantity.Location = new System.Drawing.Point(16, 352);
            this.labelAssembleQuantity.Name = "labelAssembleQuantity";
            this.labelAssembleQuantity.Size = new System.Drawing.Size(44, 17);
            this.labelAssembleQuantity.TabIndex = 6;
            this.labelAssembleQuantity.Text = "合计：";
            // 
            // dataGiridViewVScrollBar1
            // 
            this.dataGiridViewVScrollBar1.BackColor = System.Drawing.Color.White;
            this.dataGiridViewVScrollBar1.ConnectDatagrid = null;
            this.dataGiridViewVScrollBar1.ImageTextureBackground = null;
            this.dataGiridViewVScrollBar1.Location = new System.Drawing.Point(979, 37);
            this.dataGiridViewVScrollBar1.MaximumSize = new System.Drawing.Size(17, 500);
            this.dataGiridViewVScrollBar1.MinimumSize = new System.Drawing.Size(17, 90);
            this.dataGiridViewVScrollBar1.Name = "dataGiridViewVScrollBar1";
            this.dataGiridViewVScrollBar1.Size = new System.Drawing.Size(17, 310);
            this.dataGiridViewVScrollBar1.TabIndex = 5;
            // 
            // dataGriView
            // 
            this.dataGriView.AllowUserToAddRows = false;
            this.dataGriView.AllowUserToDeleteRows = false;
            this.dataGriView.AllowUserToResizeRows = false;
            this.dataGriView.BackgroundColor = System.Drawing.Color.White;
            this.dataGriView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGriView.CellBackColor = System.Drawing.Color.FromArgb(254, 248, 188);
            this.dataGriView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGriView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dataGriView.ColumnHeaderBottomLineColor = System.Drawing.Color.FromArgb(139, 139, 139);
            this.dataGriView.ColumnHeaderColor = System.Drawing.Color.White;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGriView.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dataGriView.ColumnHeadersHeight = 36;
            this.dataGriView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.billNo,
            this.outsourcingDate,
            this.outsourcingStation,
            this.outsourceNote,
            this.outsourceNoteCarrier,
            this.reconsignmentCollected,
            this.goodsName,
            this.colreconsignmentQuantity,
            this.colreconsignmentWeight,
            this.colreconsignmentVolume,
            this.colStateName,
            this.colCurrentState,
            this.colBlank,
            this.colOriginalOutsourcingItemID,
            this.colReconsignmentNoteNumber});
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(235, 241, 218);
            cellStyle.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGriView.DefaultCellStyle = cellStyle;
            this.dataGriView.EnableHeadersVisualStyles = false;
            this.dataGriView.GridViewLineColor = System.Drawing.Color.Empty;
            this.dataGriView.GroupRowColor = System.Drawing.Color.LightGray;
            this.dataGriView.IsDisplayBackgroundImage = false;
            this.dataGriView.IsRowSeparate = true;
            this.dataGriView.IsSelectFullRow = false;
            this.dataGriView.IsShowAsSimpleStyle = false;
            this.dataGriView.IsShowEmptyTip = false;
            this.dataGriView.IsShowLoading = false;
            this.dataGriView.ListGroupRow = null;
            this.dataGriView.Location = new System.Drawing.Point(1, 1);
            this.dataGriView.Name = "dataGriView";
            this.dataGriView.ReadOnly = true;
            this.dataGriView.RowHeadersVisible = false;
            this.dataGriView.RowTemplate.Height = 23;
            this.dataGriView.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGriView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGriView.SelectionRowsBackColor = System.Drawing.Color.FromArgb(235, 241, 218);
            this.dataGriView.Size = new System.Drawing.Size(996, 345);
            this.dataGriView.TabIndex = 4;
            this.dataGriView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGirdView_CellContentClick);
            // 
            // US_EndDate
            // 
            this.US_EndDate.BackColor = System.Drawing.Color.Transparent;
            this.US_EndDate.BoldDateList = null;
            this.US_EndDate.BorderColor = System.Drawing.Color.FromArgb(26, 183, 162);
            this.US_EndDate.CalendarPickerStyle = default(ee56ControlLib.EnumCalendarPickerStyle);
            this.US_EndDate.CalendarPickerType = ee56ControlLib.EnumCalendarPickerType.Month;
            this.US_EndDate.DropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("US_EndDate.DropDownButtonImage")));
            this.US_EndDate.EnableReadOnlyStyle = false;
            this.US_EndDate.IsAutoShowErrorTip = true;
            this.US_EndDate.IsDropDownleftAlignment = false;
            this.US_EndDate.IsDropDownTopAlignment = false;
            this.US_EndDate.IsEnabled = true;
            this.US_EndDate.IsMiddleVerticalAlign = true;
            this.US_EndDate.Location = new System.Drawing.Point(551, 6);
            this.US_EndDate.MaxDate = null;
            this.US_EndDate.MaxLength = 32767;
            this.US_EndDate.MinDate = null;
            this.US_EndDate.Multiline = false;
            this.US_EndDate.Name = "US_EndDate";
            this.US_EndDate.ReadOnly = true;
            this.US_EndDate.SelectDate = new System.DateTime(((long)(0)));
            this.US_EndDate.SelectionStart = 0;
            this.US_EndDate.Size = new System.Drawing.Size(80, 20);
            this.US_EndDate.TabIndex = 6;
            this.US_EndDate.TextTips = "";
            this.US_EndDate.UsePasswordChar = false;
            this.US_EndDate.WaterMarkForeColor = System.Drawing.Color.FromArgb(220, 220, 210);
            this.US_EndDate.OnDateTimeSelected += new System.EventHandler(this.US_EndDate_OnDateTimeSelected);
            // 
            // rectBtnGoBack
            // 
            this.rectBtnGoBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rectBtnGoBack.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
            this.rectBtnGoBack.BottomColor = System.Drawing.Color.FromArgb(188, 226, 232);
            this.rectBtnGoBack.ButtonImage = null;
            this.rectBtnGoBack.EnableBorderColor = System.Drawing.Color.Empty;
            this.rectBtnGoBack.EnabledBottomColor = System.Drawing.Color.Empty;
            this.rectBtnGoBack.EnabledTopColor = System.Drawing.Color.Empty;
            this.rectBtnGoBack.IsAllBtnEnabled = true;
            this.rectBtnGoBack.IsRightAngle = true;
            this.rectBtnGoBack.LeftOrRight = false;
            this.rectBtnGoBack.Location = new System.Drawing.Point(946, 440);
            this.rectBtnGoBack.Name = "rectBtnGoBack";
            this.rectBtnGoBack.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
            this.rectBtnGoBack.SelectBottomColor = System.Drawing.Color.FromArgb(230, 248, 251);
            this.rectBtnGoBack.SelectFontColor = System.Drawing.Color.Empty;
            this.rectBtnGoBack.SelectTopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.rectBtnGoBack.Size = new System.Drawing.Size(50, 21);
            this.rectBtnGoBack.TabIndex = 10;
            this.rectBtnGoBack.Text = "返回";
            this.rectBtnGoBack.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.rectBtnGoBack.UseVisualStyleBackColor = true;
            this.rectBtnGoBack.Click += new System.EventHandler(this.rectBtnGoBack_Click);
            // 
            // pictureBoxClose
            // 
            this.pictureBoxClose.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxClose.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxClose.Image")));
            this.pictureBoxClose.Location = new System.Drawing.Point(990, 4);
            this.pictureBoxClose.Name = "pictureBoxClose";
            this.pictureBoxClose.Size = new System.Drawing.Size(15, 15);
            this.pictureBoxClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxClose.TabIndex = 11;
            this.pictureBoxClose.TabStop = false;
            this.pictureBoxClose.Click += new System.EventHandler(this.rectBtnGoBack_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Angle = 90;
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.BelowColor = System.Drawing.Color.Empty;
            this.tabPage1.BorderColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.tableLayoutDataGridView);
            this.tabPage1.Controls.Add(this.dgVScrollBar1);
            this.tabPage1.Controls.Add(this.lblStationName);
            this.tabPage1.Controls.Add(this.labelPayHandlingFee);
            this.tabPage1.Controls.Add(this.lblCarrierPartnerName);
            this.tabPage1.Controls.Add(this.labelTransportFee);
            this.tabPage1.Controls.Add(this.labelCaption);
            this.tabPage1.Controls.Add(this.labelHandlingFee);
            this.tabPage1.Controls.Add(this.labelContactAddress);
            this.tabPage1.Controls.Add(this.lblPlannerNumber);
            this.tabPage1.Controls.Add(this.lblPlannerCode);
            this.tabPage1.Controls.Add(this.labelPhone);
            this.tabPage1.Controls.Add(this.labelContacts);
            this.tabPage1.Controls.Add(this.labelPrintTime);
            this.tabPage1.Controls.Add(this.lblOutsourcingNoteNumber);
            this.tabPage1.isMouseWheelEnabled = true;
            this.tabPage1.IsTopBorderDraw = true;
            this.tabPage1.Location = new System.Drawing.Point(1, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Radius = 0;
            this.tabPage1.Size = new System.Drawing.Size(1013, 412);
            this.tabPage1.TabIndex = 144;
            this.tabPage1.TopColor = System.Drawing.Color.Empty;
            this.tabPage1.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage1_Paint);
            // 
            // tableLayoutDataGridView
            // 
            this.tableLayoutDataGridView.AllowUserToAddRows = false;
            this.tableLayoutDataGridView.AllowUserToDeleteRows = false;
            this.tableLayoutDataGridView.AllowUserToResizeRows = false;
            this.tableLayoutDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.tableLayoutDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tableLayoutDataGridView.CellBackColor = System.Drawing.Color.FromArgb(254, 248, 188);
            this.tableLayoutDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.tableLayoutDataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.tableLayoutDataGridView.ColumnHeaderBottomLineColor = System.Drawing.Color.FromArgb(139, 139, 139);
            this.tableLayoutDataGridView.ColumnHeaderColor = System.Drawing.Color.White;
            detailHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            detailHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            detailHeaderStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            detailHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            detailHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            detailHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            detailHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tableLayoutDataGridView.ColumnHeadersDefaultCellStyle = detailHeaderStyle;
            this.tableLayoutDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tableLayoutDataGridView.ColumnHeadersVisible = false;
            this.tableLayoutDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRowNumber,
            this.colConsignmentNoteNumber,
            this.colGoodsName,
            this.colPackageName,
            this.colQuantity,
            this.colWeight,
            this.colVolume,
            this.colArrivalInfo,
            this.colLabelSet,
            this.colAmount,
            this.ico_remark,
            this.colDifferenceQuantity,
            this.colSpace,
            this.colLabelFlags,
            this.reconsignmentAdviceOfDelivery,
            this.colDataNoticeInformation,
            this.colDetailId,
            this.colOutsourcingNoteId,
            this.colQuantityValue,
            this.colWeightValue,
            this.colVolumeValue,
            this.colArrivalStation,
            this.colbillingNote,
            this.colCustomerBillNumber});
            detailCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            detailCellStyle.BackColor = System.Drawing.SystemColors.Window;
            detailCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            detailCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            detailCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(235, 241, 218);
            detailCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            detailCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tableLayoutDataGridView.DefaultCellStyle = detailCellStyle;
            this.tableLayoutDataGridView.EnableHeadersVisualStyles = false;
            this.tableLayoutDataGridView.GridViewLineColor = System.Drawing.Color.Empty;
            this.tableLayoutDataGridView.GroupRowColor = System.Drawing.Color.LightGray;
            this.tableLayoutDataGridView.IsDisplayBackgroundImage = false;
            this.tableLayoutDataGridView.IsRowSeparate = false;
            this.tableLayoutDataGridView.IsSelectFullRow = false;
            this.tableLayoutDataGridView.IsShowAsSimpleStyle = false;
            this.tableLayoutDataGridView.IsShowEmptyTip = false;
            this.tableLayoutDataGridView.IsShowLoading = false;
            this.tableLayoutDataGridView.ListGroupRow = null;
            this.tableLayoutDataGridView.Location = new System.Drawing.Point(13, 83);
            this.tableLayoutDataGridView.Name = "tableLayoutDataGridView";
            this.tableLayoutDataGridView.ReadOnly = true;
            this.tableLayoutDataGridView.RowHeadersVisible = false;
            this.tableLayoutDataGridView.RowTemplate.Height = 23;
            this.tableLayoutDataGridView.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tableLayoutDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tableLayoutDataGridView.SelectionRowsBackColor = System.Drawing.Color.FromArgb(235, 241, 218);
            this.tableLayoutDataGridView.Size = new System.Drawing.Size(990, 326);
            this.tableLayoutDataGridView.TabIndex = 4;
            this.tableLayoutDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTotalData_CellContentClick);
            this.tableLayoutDataGridView.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.tableLayoutDataGridView_CellMouseEnter);
            this.tableLayoutDataGridView.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.tableLayoutDataGridView_CellMouseLeave);
            // 
            // colRowNumber
            // 
            this.colRowNumber.HeaderText = "序号";
            this.colRowNumber.Name = "colRowNumber";
            this.colRowNumber.ReadOnly = true;
            this.colRowNumber.Width = 50;
            // 
            // colConsignmentNoteNumber
            // 
            this.colConsignmentNoteNumber.HeaderText = "快递单号";
            this.colConsignmentNoteNumber.Name = "colConsignmentNoteNumber";
            this.colConsignmentNoteNumber.ReadOnly = true;
            this.colConsignmentNoteNumber.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colConsignmentNoteNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colGoodsName
            // 
            this.colGoodsName.HeaderText = "货物名称";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.ReadOnly = true;
            // 
            // colPackageName
            // 
            this.colPackageName.HeaderText = "包装";
            this.colPackageName.Name = "colPackageName";
            this.colPackageName.ReadOnly = true;
            this.colPackageName.Width = 80;
            // 
            // colQuantity
            // 
            quantityStyle.Format = "N0";
            this.colQuantity.DefaultCellStyle = quantityStyle;
            this.colQuantity.HeaderText = "件数";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.ReadOnly = true;
            this.colQuantity.Width = 68;
            // 
            // colWeight
            // 
            weightStyle.Format = "N2";
            this.colWeight.DefaultCellStyle = weightStyle;
            this.colWeight.HeaderText = "重量";
            this.colWeight.Name = "colWeight";
            this.colWeight.ReadOnly = true;
            this.colWeight.Width = 68;
            // 
            // colVolume
            // 
            volumeStyle.Format = "N3";
            this.colVolume.DefaultCellStyle = volumeStyle;
            this.colVolume.HeaderText = "体积";
            this.colVolume.Name = "colVolume";
            this.colVolume.ReadOnly = true;
            this.colVolume.Width = 68;
            // 
            // colArrivalInfo
            // 
            this.colArrivalInfo.HeaderText = "到达";
            this.colArrivalInfo.Name = "colArrivalInfo";
            this.colArrivalInfo.ReadOnly = true;
            this.colArrivalInfo.Visible = false;
            this.colArrivalInfo.Width = 180;
            // 
            // colLabelSet
            // 
            this.colLabelSet.HeaderText = "标签";
            this.colLabelSet.Name = "colLabelSet";
            this.colLabelSet.ReadOnly = true;
            this.colLabelSet.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colLabelSet.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colAmount
            // 
            amountStyle.Format = "N2";
            this.colAmount.DefaultCellStyle = amountStyle;
            this.colAmount.HeaderText = "运费";
            this.colAmount.Name = "colAmount";
            this.colAmount.ReadOnly = true;
            this.colAmount.Width = 180;
            // 
            // ico_remark
            // 
            this.ico_remark.HeaderText = "备注";
            this.ico_remark.Name = "ico_remark";
            this.ico_remark.ReadOnly = true;
            this.ico_remark.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ico_remark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ico_remark.Width = 25;
            // 
            // colDifferenceQuantity
            // 
            this.colDifferenceQuantity.HeaderText = "差异";
            this.colDifferenceQuantity.Name = "colDifferenceQuantity";
            this.colDifferenceQuantity.ReadOnly = true;
            this.colDifferenceQuantity.Width = 55;
            // 
            // colSpace
            // 
            this.colSpace.HeaderText = "";
            this.colSpace.Name = "colSpace";
            this.colSpace.ReadOnly = true;
            this.colSpace.Width = 200;
            // 
            // colLabelFlags
            // 
            this.colLabelFlags.HeaderText = "标签标识";
            this.colLabelFlags.Name = "colLabelFlags";
            this.colLabelFlags.ReadOnly = true;
            this.colLabelFlags.Visible = false;
            // 
            // reconsignmentAdviceOfDelivery
            // 
            this.reconsignmentAdviceOfDelivery.HeaderText = "单号";
            this.reconsignmentAdviceOfDelivery.Name = "reconsignmentAdviceOfDelivery";
            this.reconsignmentAdviceOfDelivery.ReadOnly = true;
            this.reconsignmentAdviceOfDelivery.Visible = false;
            // 
            // colDataNoticeInformation
            // 
            this.colDataNoticeInformation.HeaderText = "备注信息";
            this.colDataNoticeInformation.Name = "colDataNoticeInformation";
            this.colDataNoticeInformation.ReadOnly = true;
            this.colDataNoticeInformation.Visible = false;
            // 
            // colDetailId
            // 
            this.colDetailId.HeaderText = "明细编号";
            this.colDetailId.Name = "colDetailId";
            this.colDetailId.ReadOnly = true;
            this.colDetailId.Visible = false;
            // 
            // colOutsourcingNoteId
            // 
            this.colOutsourcingNoteId.HeaderText = "外发单号";
            this.colOutsourcingNoteId.Name = "colOutsourcingNoteId";
            this.colOutsourcingNoteId.ReadOnly = true;
            this.colOutsourcingNoteId.Visible = false;
            // 
            // colQuantityValue
            // 
            this.colQuantityValue.HeaderText = "件数";
            this.colQuantityValue.Name = "colQuantityValue";
            this.colQuantityValue.ReadOnly = true;
            this.colQuantityValue.Visible = false;
            // 
            // colWeightValue
            // 
            this.colWeightValue.HeaderText = "重量";
            this.colWeightValue.Name = "colWeightValue";
            this.colWeightValue.ReadOnly = true;
            this.colWeightValue.Visible = false;
            // 
            // colVolumeValue
            // 
            this.colVolumeValue.HeaderText = "体积";
            this.colVolumeValue.Name = "colVolumeValue";
            this.colVolumeValue.ReadOnly = true;
            this.colVolumeValue.Visible = false;
            // 
            // colArrivalStation
            // 
            this.colArrivalStation.HeaderText = "到达站";
            this.colArrivalStation.Name = "colArrivalStation";
            this.colArrivalStation.ReadOnly = true;
            this.colArrivalStation.Visible = false;
            // 
            // colbillingNote
            // 
            this.colbillingNote.HeaderText = "运单编号";
            this.colbillingNote.Name = "colbillingNote";
            this.colbillingNote.ReadOnly = true;
            this.colbillingNote.Visible = false;
            // 
            // colCustomerBillNumber
            // 
            this.colCustomerBillNumber.HeaderText = "客户单号";
            this.colCustomerBillNumber.Name = "colCustomerBillNumber";
            this.colCustomerBillNumber.ReadOnly = true;
            this.colCustomerBillNumber.Visible = false;
            // 
            // dgVScrollBar1
            // 
            this.dgVScrollBar1.BackColor = System.Drawing.Color.White;
            this.dgVScrollBar1.ConnectDatagrid = null;
            this.dgVScrollBar1.ImageTextureBackground = null;
            this.dgVScrollBar1.Location = new System.Drawing.Point(987, 82);
            this.dgVScrollBar1.MaximumSize = new System.Drawing.Size(17, 500);
            this.dgVScrollBar1.MinimumSize = new System.Drawing.Size(17, 90);
            this.dgVScrollBar1.Name = "dgVScrollBar1";
            this.dgVScrollBar1.Size = new System.Drawing.Size(17, 329);
            this.dgVScrollBar1.TabIndex = 5;
            // 
            // lblStationName
            // 
            this.lblStationName.AutoSize = true;
            this.lblStationName.Location = new System.Drawing.Point(14, 32);
            this.lblStationName.Name = "lblStationName";
            this.lblStationName.Size = new System.Drawing.Size(68, 17);
            this.lblStationName.TabIndex = 15;
            this.lblStationName.Text = "线路：";
            // 
            // labelPayHandlingFee
            // 
            this.labelPayHandlingFee.AutoSize = true;
            this.labelPayHandlingFee.Location = new System.Drawing.Point(388, 34);
            this.labelPayHandlingFee.Name = "labelPayHandlingFee";
            this.labelPayHandlingFee.Size = new System.Drawing.Size(40, 17);
            this.labelPayHandlingFee.TabIndex = 11;
            this.labelPayHandlingFee.Text = "付款装卸：";
            // 
            // lblCarrierPartnerName
            // 
            this.lblCarrierPartnerName.AutoSize = true;
            this.lblCarrierPartnerName.Location = new System.Drawing.Point(481, 10);
            this.lblCarrierPartnerName.Name = "lblCarrierPartnerName";
            this.lblCarrierPartnerName.Size = new System.Drawing.Size(56, 17);
            this.lblCarrierPartnerName.TabIndex = 13;
            this.lblCarrierPartnerName.Text = "承运商：";
            // 
            // labelTransportFee
            // 
            this.labelTransportFee.AutoSize = true;
            this.labelTransportFee.Location = new System.Drawing.Point(388, 12);
            this.labelTransportFee.Name = "labelTransportFee";
            this.labelTransportFee.Size = new System.Drawing.Size(40, 17);
            this.labelTransportFee.TabIndex = 12;
            this.labelTransportFee.Text = "运费：";
            // 
            // labelCaption
            // 
            this.labelCaption.AutoSize = true;
            this.labelCaption.Location = new System.Drawing.Point(327, 33);
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.Size = new System.Drawing.Size(68, 17);
            this.labelCaption.TabIndex = 9;
            this.labelCaption.Text = "费用：";
            // 
            // labelHandlingFee
            // 
            this.labelHandlingFee.AutoSize = true;
            this.labelHandlingFee.Location = new System.Drawing.Point(199, 31);
            this.labelHandlingFee.Name = "labelHandlingFee";
            this.labelHandlingFee.Size = new System.Drawing.Size(56, 17);
            this.labelHandlingFee.TabIndex = 10;
            this.labelHandlingFee.Text = "装卸费：";
            // 
            // labelContactAddress
            // 
            this.labelContactAddress.AutoEllipsis = true;
            this.labelContactAddress.Location = new System.Drawing.Point(481, 53);
            this.labelContactAddress.Name = "labelContactAddress";
            this.labelContactAddress.Size = new System.Drawing.Size(476, 19);
            this.labelContactAddress.TabIndex = 8;
            this.labelContactAddress.Text = "联系地址：";
            // 
            // lblPlannerNumber
            // 
            this.lblPlannerNumber.AutoSize = true;
            this.lblPlannerNumber.Location = new System.Drawing.Point(327, 11);
            this.lblPlannerNumber.Name = "lblPlannerNumber";
            this.lblPlannerNumber.Size = new System.Drawing.Size(68, 17);
            this.lblPlannerNumber.TabIndex = 2;
            this.lblPlannerNumber.Text = "计划单号：";
            // 
            // lblPlannerCode
            // 
            this.lblPlannerCode.AutoSize = true;
            this.lblPlannerCode.Location = new System.Drawing.Point(199, 11);
            this.lblPlannerCode.Name = "lblPlannerCode";
            this.lblPlannerCode.Size = new System.Drawing.Size(56, 17);
            this.lblPlannerCode.TabIndex = 2;
            this.lblPlannerCode.Text = "计划单号：";
            // 
            // labelPhone
            // 
            this.labelPhone.AutoSize = true;
            this.labelPhone.Location = new System.Drawing.Point(605, 33);
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.Size = new System.Drawing.Size(44, 17);
            this.labelPhone.TabIndex = 2;
            this.labelPhone.Text = "联系电话：";
            // 
            // labelContacts
            // 
            this.labelContacts.AutoSize = true;
            this.labelContacts.Location = new System.Drawing.Point(481, 32);
            this.labelContacts.Name = "labelContacts";
            this.labelContacts.Size = new System.Drawing.Size(56, 17);
            this.labelContacts.TabIndex = 2;
            this.labelContacts.Text = "联系人：";
            // 
            // labelPrintTime
            // 
            this.labelPrintTime.AutoSize = true;
            this.labelPrintTime.Location = new System.Drawing.Point(14, 54);
            this.labelPrintTime.Name = "labelPrintTime";
            this.labelPrintTime.Size = new System.Drawing.Size(68, 17);
            this.labelPrintTime.TabIndex = 2;
            this.labelPrintTime.Text = "发车时间：";
            // 
            // lblOutsourcingNoteNumber
            // 
            this.lblOutsourcingNoteNumber.AutoSize = true;
            this.lblOutsourcingNoteNumber.Location = new System.Drawing.Point(14, 10);
            this.lblOutsourcingNoteNumber.Name = "lblOutsourcingNoteNumber";
            this.lblOutsourcingNoteNumber.Size = new System.Drawing.Size(56, 17);
            this.lblOutsourcingNoteNumber.TabIndex = 2;
            this.lblOutsourcingNoteNumber.Text = "外发接单单号：";
            // 
            // billNo
            // 
            this.billNo.HeaderText = "序号";
            this.billNo.Name = "billNo";
            this.billNo.ReadOnly = true;
            this.billNo.Width = 70;
            // 
            // outsourcingDate
            // 
            this.outsourcingDate.HeaderText = "日期";
            this.outsourcingDate.Name = "outsourcingDate";
            this.outsourcingDate.ReadOnly = true;
            this.outsourcingDate.Width = 120;
            // 
            // outsourcingStation
            // 
            this.outsourcingStation.HeaderText = "到达站";
            this.outsourcingStation.Name = "outsourcingStation";
            this.outsourcingStation.ReadOnly = true;
            this.outsourcingStation.Width = 130;
            // 
            // outsourceNote
            // 
            this.outsourceNote.HeaderText = "单号";
            this.outsourceNote.Name = "outsourceNote";
            this.outsourceNote.ReadOnly = true;
            this.outsourceNote.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.outsourceNote.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.outsourceNote.Width = 130;
            // 
            // outsourceNoteCarrier
            // 
            this.outsourceNoteCarrier.HeaderText = "承运商";
            this.outsourceNoteCarrier.Name = "outsourceNoteCarrier";
            this.outsourceNoteCarrier.ReadOnly = true;
            // 
            // reconsignmentCollected
            // 
            this.reconsignmentCollected.HeaderText = "票数";
            this.reconsignmentCollected.Name = "reconsignmentCollected";
            this.reconsignmentCollected.ReadOnly = true;
            // 
            // goodsName
            // 
            this.goodsName.HeaderText = "货物名称";
            this.goodsName.Name = "goodsName";
            this.goodsName.ReadOnly = true;
            // 
            // colreconsignmentQuantity
            // 
            this.colreconsignmentQuantity.HeaderText = "件数";
            this.colreconsignmentQuantity.Name = "colreconsignmentQuantity";
            this.colreconsignmentQuantity.ReadOnly = true;
            // 
            // colreconsignmentWeight
            // 
            this.colreconsignmentWeight.HeaderText = "重量";
            this.colreconsignmentWeight.Name = "colreconsignmentWeight";
            this.colreconsignmentWeight.ReadOnly = true;
            // 
            // colreconsignmentVolume
            // 
            this.colreconsignmentVolume.HeaderText = "体积";
            this.colreconsignmentVolume.Name = "colreconsignmentVolume";
            this.colreconsignmentVolume.ReadOnly = true;
            // 
            // colStateName
            // 
            this.colStateName.HeaderText = "状态";
            this.colStateName.Name = "colStateName";
            this.colStateName.ReadOnly = true;
            this.colStateName.Width = 80;
            // 
            // colCurrentState
            // 
            this.colCurrentState.HeaderText = "状态代码";
            this.colCurrentState.Name = "colCurrentState";
            this.colCurrentState.ReadOnly = true;
            // 
            // colBlank
            // 
            this.colBlank.HeaderText = "";
            this.colBlank.Name = "colBlank";
            this.colBlank.ReadOnly = true;
            this.colBlank.Width = 24;
            // 
            // colOriginalOutsourcingItemID
            // 
            this.colOriginalOutsourcingItemID.HeaderText = "明细编号";
            this.colOriginalOutsourcingItemID.Name = "colOriginalOutsourcingItemID";
            this.colOriginalOutsourcingItemID.ReadOnly = true;
            this.colOriginalOutsourcingItemID.Visible = false;
            // 
            // colReconsignmentNoteNumber
            // 
            this.colReconsignmentNoteNumber.HeaderText = "联运单号";
            this.colReconsignmentNoteNumber.Name = "colReconsignmentNoteNumber";
            this.colReconsignmentNoteNumber.ReadOnly = true;
            this.colReconsignmentNoteNumber.Visible = false;
            // 
            // OutsourcingAndReconsignmentDeliveryForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BorderColor = System.Drawing.Color.FromArgb(1, 125, 133);
            this.ClientSize = new System.Drawing.Size(1017, 469);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.pictureBoxClose);
            this.Controls.Add(this.rectBtnGoBack);
            this.Controls.Add(this.tabPage1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HeaderBackgroundColor = System.Drawing.Color.FromArgb(1, 147, 144);
            this.Name = "OutsourcingAndReconsignmentDeliveryForm";
            this.Text = "外发接业务";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.OutsourcingAndReconsignmentDeliveryForm_Paint);
            this.Controls.SetChildIndex(this.tabPage1, 0);
            this.Controls.SetChildIndex(this.rectBtnGoBack, 0);
            this.Controls.SetChildIndex(this.pictureBoxClose, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.xCloseBtn1, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xCloseBtn1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.gridPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGriView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClose)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tableLayoutDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ee56ControlLib.XColorPanel tableLayoutPanel1;
        private ee56ControlLib.DataGiridViewVScrollBar dataGiridViewVScrollBar1;
        private ee56ControlLib.XDataGridViewBase dataGriView;
        private ee56ControlLib.CalendarPicker US_EndDate;
        private ee56ControlLib.XShadowButton rectBtnGoBack;
        private System.Windows.Forms.PictureBox pictureBoxClose;
        private ee56ControlLib.DataGiridViewVScrollBar dgVScrollBar1;
        private ee56ControlLib.XDataGridViewBase tableLayoutDataGridView;
        private ee56ControlLib.XColorPanel tabPage1;
        private System.Windows.Forms.Label lblPlannerNumber;
        private System.Windows.Forms.Label lblPlannerCode;
        private System.Windows.Forms.Label labelPhone;
        private System.Windows.Forms.Label labelContacts;
        private System.Windows.Forms.Label labelPrintTime;
        private System.Windows.Forms.Label lblOutsourcingNoteNumber;
        private System.Windows.Forms.Label labelContactAddress;
        private System.Windows.Forms.Label labelPayHandlingFee;
        private System.Windows.Forms.Label labelTransportFee;
        private System.Windows.Forms.Label labelCaption;
        private System.Windows.Forms.Label labelHandlingFee;
        private ee56ControlLib.XColorPanel gridPanel;
        private System.Windows.Forms.Label reconsignmentVolumeLabel;
        private System.Windows.Forms.Label reconsignmentWeightLabel;
        private System.Windows.Forms.Label rectLabel_DataCount;
        private System.Windows.Forms.Label labelAssembleQuantity;
        private System.Windows.Forms.Label labelSeparator;
        private ee56ControlLib.ClickChangedLabel rectType_RdbAll;
        private ee56ControlLib.ClickChangedLabel rectType_RdbDelivery;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label reconsignmentQuantityLabel;
        private System.Windows.Forms.Label lblCarrierPartnerName;
        private System.Windows.Forms.Label lblStationName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRowNumber;
        private System.Windows.Forms.DataGridViewLinkColumn colConsignmentNoteNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPackageName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVolume;
        private System.Windows.Forms.DataGridViewTextBoxColumn colArrivalInfo;
        private System.Windows.Forms.DataGridViewImageColumn colLabelSet;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmount;
        private System.Windows.Forms.DataGridViewImageColumn ico_remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDifferenceQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSpace;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLabelFlags;
        private System.Windows.Forms.DataGridViewTextBoxColumn reconsignmentAdviceOfDelivery;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataNoticeInformation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetailId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOutsourcingNoteId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantityValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWeightValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVolumeValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colArrivalStation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colbillingNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustomerBillNumber;
        private ee56ControlLib.XTextBoxDropDownList myDyTextBoxList;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.DataGridViewTextBoxColumn billNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn outsourcingDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn outsourcingStation;
        private System.Windows.Forms.DataGridViewLinkColumn outsourceNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn outsourceNoteCarrier;
        private System.Windows.Forms.DataGridViewTextBoxColumn reconsignmentCollected;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colreconsignmentQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colreconsignmentWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn colreconsignmentVolume;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrentState;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBlank;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOriginalOutsourcingItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReconsignmentNoteNumber;
    }
}
