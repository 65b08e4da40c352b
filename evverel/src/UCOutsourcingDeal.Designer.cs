namespace evverel
{
    partial class UCOutsourcingDeal
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new ee56ControlLib.XTextBox();
            this.dgvData = new ee56ControlLib.XDataGridViewBase();
            this.NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isCombineTransport = new System.Windows.Forms.DataGridViewImageColumn();
            this.consignmentNOteNumber = new System.Windows.Forms.DataGridViewLinkColumn();
            this.distributeStationName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transportState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transportWarningTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transportSiteName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receiveGoodsSite = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.weightAndPackage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receiveGoodsPerson = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.barCode = new System.Windows.Forms.DataGridViewImageColumn();
            this.handleState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transportReconsignmentNoteId = new System.Windows.Forms.DataGridViewLinkColumn();
            this.confirm = new System.Windows.Forms.DataGridViewLinkColumn();
            this.barCodeNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.distributeReconsignmentState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transportReconsignmentState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transferInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transportAcceptInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.secondAllocatedInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.distributeAcceptInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transportConsignmentState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consignmentState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.packageName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.senderStationName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.senderCompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transportStationName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSearch
            // 
            this.lblSearch.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblSearch.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblSearch.ForeColor = System.Drawing.Color.Black;
            this.lblSearch.Location = new System.Drawing.Point(16, 415);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(68, 17);
            this.lblSearch.TabIndex = 198;
            this.lblSearch.Text = "单据搜索：";
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtSearch.BorderColor = System.Drawing.Color.FromArgb(0, 117, 144);
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSearch.EnableReadOnlyStyle = true;
            this.txtSearch.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtSearch.IsAutoShowErrorTip = true;
            this.txtSearch.IsTextForeColor = System.Drawing.Color.Black;
            this.txtSearch.IsUcBilling = false;
            this.txtSearch.Location = new System.Drawing.Point(90, 414);
            this.txtSearch.MaximumSize = new System.Drawing.Size(500, 20);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(265, 20);
            this.txtSearch.TabIndex = 199;
            this.txtSearch.TextTips = "请输入单号、货物名称..";
            this.txtSearch.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToOrderColumns = true;
            this.dgvData.AllowUserToResizeColumns = false;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvData.CellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(248)))), ((int)(((byte)(188)))));
            this.dgvData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvData.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvData.ColumnHeaderBottomLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvData.ColumnHeaderColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(255)))), ((int)(((byte)(241)))));
            this.dgvData.ColumnHeaderHoverColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(127)))), ((int)(((byte)(134)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvData.ColumnHeadersHeight = 27;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NO,
            this.isCombineTransport,
            this.consignmentNOteNumber,
            this.distributeStationName,
            this.transportState,
            this.transportWarningTime,
            this.transportSiteName,
            this.receiveGoodsSite,
            this.weightAndPackage,
            this.sender,
            this.receiveGoodsPerson,
            this.barCode,
            this.handleState,
            this.transportReconsignmentNoteId,
            this.confirm,
            this.barCodeNumber,
            this.distributeReconsignmentState,
            this.transportReconsignmentState,
            this.transferInfo,
            this.transportAcceptInfo,
            this.secondAllocatedInfo,
            this.distributeAcceptInfo,
            this.transportConsignmentState,
            this.consignmentState,
            this.totalWeight,
            this.totalQuantity,
            this.packageName,
            this.senderStationName,
            this.senderCompanyName,
            this.transportStationName});
            this.dgvData.ColumnSplitLineColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(218)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvData.EnableHeadersVisualStyles = false;
            this.dgvData.GridViewLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(229)))), ((int)(((byte)(181)))));
            this.dgvData.GroupRowColor = System.Drawing.Color.LightGray;
            this.dgvData.IsDescendingSorted = false;
            this.dgvData.IsDisplayBackgroundImage = false;
            this.dgvData.IsRowSeparate = false;
            this.dgvData.IsSelectFullRow = false;
            this.dgvData.IsShowAsSimpleStyle = false;
            this.dgvData.IsShowEmptyTip = true;
            this.dgvData.IsShowLoading = false;
            this.dgvData.IsSplitColumnContent = false;
            this.dgvData.ListGroupRow = null;
            this.dgvData.Location = new System.Drawing.Point(1, 1);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersVisible = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvData.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.SelectionRowsBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(218)))));
            this.dgvData.Size = new System.Drawing.Size(1012, 400);
            this.dgvData.SortedColumnIndex = -1;
            this.dgvData.TabIndex = 194;
            // 
            // NO
            // 
            this.NO.HeaderText = "序号";
            this.NO.MinimumWidth = 38;
            this.NO.Name = "NO";
            this.NO.ReadOnly = true;
            this.NO.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.NO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NO.Width = 38;
            // 
            // isCombineTransport
            // 
            this.isCombineTransport.HeaderText = "";
            this.isCombineTransport.MinimumWidth = 15;
            this.isCombineTransport.Name = "isCombineTransport";
            this.isCombineTransport.ReadOnly = true;
            this.isCombineTransport.Width = 15;
            // 
            // consignmentNOteNumber
            // 
            this.consignmentNOteNumber.FillWeight = 120F;
            this.consignmentNOteNumber.HeaderText = "单号";
            this.consignmentNOteNumber.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.consignmentNOteNumber.LinkColor = System.Drawing.Color.Red;
            this.consignmentNOteNumber.Name = "consignmentNOteNumber";
            this.consignmentNOteNumber.ReadOnly = true;
            this.consignmentNOteNumber.TrackVisitedState = false;
            this.consignmentNOteNumber.VisitedLinkColor = System.Drawing.Color.Red;
            // 
            // distributeStationName
            // 
            this.distributeStationName.HeaderText = "下单网点";
            this.distributeStationName.Name = "distributeStationName";
            this.distributeStationName.ReadOnly = true;
            this.distributeStationName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.distributeStationName.Width = 60;
            // 
            // transportState
            // 
            this.transportState.HeaderText = "状态";
            this.transportState.Name = "transportState";
            this.transportState.ReadOnly = true;
            this.transportState.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.transportState.Width = 50;
            // 
            // transportWarningTime
            // 
            this.transportWarningTime.FillWeight = 70F;
            this.transportWarningTime.HeaderText = "预计到站";
            this.transportWarningTime.Name = "transportWarningTime";
            this.transportWarningTime.ReadOnly = true;
            this.transportWarningTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.transportWarningTime.Width = 50;
            // 
            // transportSiteName
            // 
            this.transportSiteName.HeaderText = "下一站";
            this.transportSiteName.Name = "transportSiteName";
            this.transportSiteName.ReadOnly = true;
            this.transportSiteName.Width = 60;
            // 
            // receiveGoodsSite
            // 
            this.receiveGoodsSite.HeaderText = "收货地址";
            this.receiveGoodsSite.Name = "receiveGoodsSite";
            this.receiveGoodsSite.ReadOnly = true;
            this.receiveGoodsSite.Width = 60;
            // 
            // weightAndPackage
            // 
            this.weightAndPackage.HeaderText = "重量/件数";
            this.weightAndPackage.Name = "weightAndPackage";
            this.weightAndPackage.ReadOnly = true;
            this.weightAndPackage.Width = 90;
            // 
            // sender
            // 
            this.sender.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(706848);
            this.sender.Name = "sender";
            this.sender.ReadOnly = true;
            this.sender.Width = 90;
            // 
            // receiveGoodsPerson
            // 
            this.receiveGoodsPerson.HeaderText = "收货人";
            this.receiveGoodsPerson.Name = "receiveGoodsPerson";
            this.receiveGoodsPerson.ReadOnly = true;
            this.receiveGoodsPerson.Width = 50;
            // 
            // barCode
            // 
            this.barCode.HeaderText = "条码";
            this.barCode.Name = "barCode";
            this.barCode.ReadOnly = true;
            this.barCode.Width = 90;
            // 
            // handleState
            // 
            this.handleState.FillWeight = 80F;
            this.handleState.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(706976);
            this.handleState.MinimumWidth = 75;
            this.handleState.Name = "handleState";
            this.handleState.ReadOnly = true;
            this.handleState.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.handleState.Width = 95;
            // 
            // transportReconsignmentNoteId
            // 
            this.transportReconsignmentNoteId.HeaderText = "接单";
            this.transportReconsignmentNoteId.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.transportReconsignmentNoteId.LinkColor = System.Drawing.Color.Red;
            this.transportReconsignmentNoteId.MinimumWidth = 60;
            this.transportReconsignmentNoteId.Name = "transportReconsignmentNoteId";
            this.transportReconsignmentNoteId.ReadOnly = true;
            this.transportReconsignmentNoteId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.transportReconsignmentNoteId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.transportReconsignmentNoteId.VisitedLinkColor = System.Drawing.Color.Red;
            this.transportReconsignmentNoteId.Width = 80;
            // 
            // confirm
            // 
            this.confirm.HeaderText = "";
            this.confirm.Name = "confirm";
            this.confirm.ReadOnly = true;
            this.confirm.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.confirm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.confirm.Width = 80;
            // 
            // barCodeNumber
            // 
            this.barCodeNumber.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(707070);
            this.barCodeNumber.Name = "barCodeNumber";
            this.barCodeNumber.ReadOnly = true;
            this.barCodeNumber.Visible = false;
            // 
            // distributeReconsignmentState
            // 
            this.distributeReconsignmentState.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(707140);
            this.distributeReconsignmentState.Name = "distributeReconsignmentState";
            this.distributeReconsignmentState.ReadOnly = true;
            this.distributeReconsignmentState.Visible = false;
            // 
            // transportReconsignmentState
            // 
            this.transportReconsignmentState.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(707262);
            this.transportReconsignmentState.Name = "transportReconsignmentState";
            this.transportReconsignmentState.ReadOnly = true;
            this.transportReconsignmentState.Visible = false;
            // 
            // transferInfo
            // 
            this.transferInfo.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(707396);
            this.transferInfo.Name = "transferInfo";
            this.transferInfo.ReadOnly = true;
            this.transferInfo.Visible = false;
            // 
            // transportAcceptInfo
            // 
            this.transportAcceptInfo.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(707458);
            this.transportAcceptInfo.Name = "transportAcceptInfo";
            this.transportAcceptInfo.ReadOnly = true;
            this.transportAcceptInfo.Visible = false;
            // 
            // secondAllocatedInfo
            // 
            this.secondAllocatedInfo.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(707576);
            this.secondAllocatedInfo.Name = "secondAllocatedInfo";
            this.secondAllocatedInfo.ReadOnly = true;
            this.secondAllocatedInfo.Visible = false;
            // 
            // distributeAcceptInfo
            // 
            this.distributeAcceptInfo.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(707706);
            this.distributeAcceptInfo.Name = "distributeAcceptInfo";
            this.distributeAcceptInfo.ReadOnly = true;
            this.distributeAcceptInfo.Visible = false;
            // 
            // transportConsignmentState
            // 
            this.transportConsignmentState.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(707800);
            this.transportConsignmentState.Name = "transportConsignmentState";
            this.transportConsignmentState.ReadOnly = true;
            this.transportConsignmentState.Visible = false;
            // 
            // consignmentState
            // 
            this.consignmentState.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(707914);
            this.consignmentState.Name = "consignmentState";
            this.consignmentState.ReadOnly = true;
            this.consignmentState.Visible = false;
            // 
            // totalWeight
            // 
            this.totalWeight.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(708040);
            this.totalWeight.Name = "totalWeight";
            this.totalWeight.ReadOnly = true;
            this.totalWeight.Visible = false;
            // 
            // totalQuantity
            // 
            this.totalQuantity.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(708134);
            this.totalQuantity.Name = "totalQuantity";
            this.totalQuantity.ReadOnly = true;
            this.totalQuantity.Visible = false;
            // 
            // packageName
            // 
            this.packageName.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(708216);
            this.packageName.Name = "packageName";
            this.packageName.ReadOnly = true;
            this.packageName.Visible = false;
            // 
            // senderStationName
            // 
            this.senderStationName.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(708306);
            this.senderStationName.Name = "senderStationName";
            this.senderStationName.ReadOnly = true;
            this.senderStationName.Visible = false;
            // 
            // senderCompanyName
            // 
            this.senderCompanyName.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(708392);
            this.senderCompanyName.Name = "senderCompanyName";
            this.senderCompanyName.ReadOnly = true;
            this.senderCompanyName.Visible = false;
            // 
            // transportStationName
            // 
            this.transportStationName.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(708478);
            this.transportStationName.Name = "transportStationName";
            this.transportStationName.ReadOnly = true;
            this.transportStationName.Visible = false;
            // 
            // UCOutsourcingDeal
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.dgvData);
            this.Name = "UCOutsourcingDeal";
            this.Load += new System.EventHandler(this.UcDesignDealInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private ee56ControlLib.XDataGridViewBase dgvData;
        private ee56ControlLib.XTextBox txtSearch;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn NO;
        private System.Windows.Forms.DataGridViewImageColumn isCombineTransport;
        private System.Windows.Forms.DataGridViewLinkColumn consignmentNOteNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn distributeStationName;
        private System.Windows.Forms.DataGridViewTextBoxColumn transportState;
        private System.Windows.Forms.DataGridViewTextBoxColumn transportWarningTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn transportSiteName;
        private System.Windows.Forms.DataGridViewTextBoxColumn receiveGoodsSite;
        private System.Windows.Forms.DataGridViewTextBoxColumn weightAndPackage;
        private System.Windows.Forms.DataGridViewTextBoxColumn sender;
        private System.Windows.Forms.DataGridViewTextBoxColumn receiveGoodsPerson;
        private System.Windows.Forms.DataGridViewImageColumn barCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn handleState;
        private System.Windows.Forms.DataGridViewLinkColumn transportReconsignmentNoteId;
        private System.Windows.Forms.DataGridViewLinkColumn confirm;
        private System.Windows.Forms.DataGridViewTextBoxColumn barCodeNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn distributeReconsignmentState;
        private System.Windows.Forms.DataGridViewTextBoxColumn transportReconsignmentState;
        private System.Windows.Forms.DataGridViewTextBoxColumn transferInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn transportAcceptInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondAllocatedInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn distributeAcceptInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn transportConsignmentState;
        private System.Windows.Forms.DataGridViewTextBoxColumn consignmentState;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn packageName;
        private System.Windows.Forms.DataGridViewTextBoxColumn senderStationName;
        private System.Windows.Forms.DataGridViewTextBoxColumn senderCompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn transportStationName;
    }

}
