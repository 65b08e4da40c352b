namespace evverel
{
    partial class ExportNoteForm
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
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle numberCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle numberCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlInfo = new ee56ControlLib.XColorPanel();
            this.labVehicleInfo = new System.Windows.Forms.Label();
            this.statisticsFee = new System.Windows.Forms.Label();
            this.btnExport = new ee56ControlLib.XShadowButton();
            this.dgvData = new ee56ControlLib.XDataGridViewBase();
            this.pOperate = new System.Windows.Forms.FlowLayoutPanel();
            this.columnNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.linkColumnFormSet = new System.Windows.Forms.DataGridViewLinkColumn();
            this.columnOne = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnOneA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnOneB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnOneC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTwoA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTwoB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTwoC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTwoD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnThreeA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnThreeB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnThreeC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnThreeD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnThreeE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnThreeF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnThreeG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnThreeH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnThreeI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnThreeJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnThreeK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnThreeL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnThreeM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnThreeN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnThreeO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnThreeP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnThreeQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnThreeR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnThreeS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnThreeT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnThreeU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnThreeW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnThreeX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnThreeY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnThreeZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnThreeAA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnThreeAB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnThreeAC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnFourX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnThreeV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xCloseBtn1)).BeginInit();
            this.pnlInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(16, 3);
            this.lblTitle.Size = new System.Drawing.Size(48, 19);
            this.lblTitle.Text = "发运单";
            // 
            // xCloseBtn1
            // 
            this.xCloseBtn1.BackColor = System.Drawing.Color.Transparent;
            this.xCloseBtn1.Image = null;
            this.xCloseBtn1.Location = new System.Drawing.Point(989, 4);
            // 
            // pnlInfo
            // 
            this.pnlInfo.Angle = 90;
            this.pnlInfo.BackColor = System.Drawing.Color.FromArgb(236, 241, 219);
            this.pnlInfo.BelowColor = System.Drawing.Color.FromArgb(216, 235, 250);
            this.pnlInfo.BorderColor = System.Drawing.Color.Empty;
            this.pnlInfo.Controls.Add(this.labVehicleInfo);
            this.pnlInfo.Controls.Add(this.statisticsFee);
            this.pnlInfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlInfo.isMouseWheelEnabled = true;
            this.pnlInfo.IsTopBorderDraw = true;
            this.pnlInfo.Location = new System.Drawing.Point(1, 23);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Radius = 0;
            this.pnlInfo.Size = new System.Drawing.Size(1014, 61);
            this.pnlInfo.TabIndex = 150;
            this.pnlInfo.TopColor = System.Drawing.Color.FromArgb(216, 235, 250);
            // 
            // labVehicleInfo
            // 
            this.labVehicleInfo.BackColor = System.Drawing.Color.FromArgb(216, 235, 250);
            this.labVehicleInfo.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labVehicleInfo.Location = new System.Drawing.Point(12, 7);
            this.labVehicleInfo.Name = "labVehicleInfo";
            this.labVehicleInfo.Size = new System.Drawing.Size(989, 20);
            this.labVehicleInfo.TabIndex = 25;
            this.labVehicleInfo.Text = "发运单：";
            // 
            // statisticsFee
            // 
            this.statisticsFee.BackColor = System.Drawing.Color.FromArgb(216, 235, 250);
            this.statisticsFee.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.statisticsFee.Location = new System.Drawing.Point(12, 33);
            this.statisticsFee.Name = "statisticsFee";
            this.statisticsFee.Size = new System.Drawing.Size(989, 20);
            this.statisticsFee.TabIndex = 19;
            this.statisticsFee.Text = "总运费：";
            // 
            // btnExport
            // 
            this.btnExport.BorderColor = System.Drawing.Color.Black;
            this.btnExport.BottomColor = System.Drawing.Color.White;
            this.btnExport.ButtonImage = null;
            this.btnExport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExport.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnExport.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnExport.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnExport.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnExport.IsAllBtnEnabled = true;
            this.btnExport.IsRightAngle = true;
            this.btnExport.LeftOrRight = false;
            this.btnExport.Location = new System.Drawing.Point(873, 447);
            this.btnExport.Name = "btnExport";
            this.btnExport.SelectBorderColor = System.Drawing.Color.Black;
            this.btnExport.SelectBottomColor = System.Drawing.Color.White;
            this.btnExport.SelectFontColor = System.Drawing.Color.Empty;
            this.btnExport.SelectTopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnExport.Size = new System.Drawing.Size(80, 22);
            this.btnExport.TabIndex = 29;
            this.btnExport.Text = "导出";
            this.btnExport.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvData.CellBackColor = System.Drawing.Color.FromArgb(254, 248, 188);
            this.dgvData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvData.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvData.ColumnHeaderBottomLineColor = System.Drawing.Color.FromArgb(153, 204, 207);
            this.dgvData.ColumnHeaderColor = System.Drawing.Color.White;
            this.dgvData.ColumnHeaderHoverColor = System.Drawing.Color.Empty;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnNum,
            this.linkColumnFormSet,
            this.columnOne,
            this.columnOneA,
            this.columnOneB,
            this.columnOneC,
            this.columnTwoA,
            this.columnTwoB,
            this.columnTwoC,
            this.columnTwoD,
            this.columnThreeA,
            this.columnThreeB,
            this.columnThreeC,
            this.columnThreeD,
            this.columnThreeE,
            this.columnThreeF,
            this.columnThreeG,
            this.columnThreeH,
            this.columnThreeI,
            this.columnThreeJ,
            this.columnThreeK,
            this.columnThreeL,
            this.columnThreeM,
            this.columnThreeN,
            this.columnThreeO,
            this.columnThreeP,
            this.columnThreeQ,
            this.columnThreeR,
            this.columnThreeS,
            this.columnThreeT,
            this.columnThreeU,
            this.columnThreeW,
            this.columnThreeX,
            this.columnThreeY,
            this.columnThreeZ,
            this.columnThreeAA,
            this.columnThreeAB,
            this.columnThreeAC,
            this.columnFourX,
            this.columnThreeV});
            this.dgvData.ColumnSplitLineColor = System.Drawing.Color.Empty;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(235, 241, 218);
            defaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = defaultCellStyle;
            this.dgvData.EnableHeadersVisualStyles = false;
            this.dgvData.GridViewLineColor = System.Drawing.Color.FromArgb(191, 241, 240);
            this.dgvData.GroupRowColor = System.Drawing.Color.LightGray;
            this.dgvData.IsDescendingSorted = false;
            this.dgvData.IsDisplayBackgroundImage = false;
            this.dgvData.IsRowSeparate = false;
            this.dgvData.IsSelectFullRow = true;
            this.dgvData.IsShowAsSimpleStyle = false;
            this.dgvData.IsShowEmptyTip = false;
            this.dgvData.IsShowLoading = false;
            this.dgvData.IsSplitColumnContent = false;
            this.dgvData.ListGroupRow = null;
            this.dgvData.Location = new System.Drawing.Point(2, 116);
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.SelectionRowsBackColor = System.Drawing.Color.FromArgb(235, 241, 218);
            this.dgvData.Size = new System.Drawing.Size(1013, 324);
            this.dgvData.SortedColumnIndex = -1;
            this.dgvData.TabIndex = 151;
            // 
            // pOperate
            // 
            this.pOperate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pOperate.AutoScroll = true;
            this.pOperate.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pOperate.Location = new System.Drawing.Point(1, 85);
            this.pOperate.Name = "pOperate";
            this.pOperate.Size = new System.Drawing.Size(1011, 30);
            this.pOperate.TabIndex = 152;
            // 
            // columnNum
            // 
            this.columnNum.HeaderText = "序号";
            this.columnNum.Name = "columnNum";
            this.columnNum.ReadOnly = true;
            this.columnNum.Width = 50;
            // 
            // linkColumnFormSet
            // 
            this.linkColumnFormSet.HeaderText = "运单号";
            this.linkColumnFormSet.Name = "linkColumnFormSet";
            this.linkColumnFormSet.ReadOnly = true;
            this.linkColumnFormSet.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.linkColumnFormSet.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.linkColumnFormSet.Width = 85;
            // 
            // columnOne
            // 
            this.columnOne.HeaderText = "开单时间";
            this.columnOne.Name = "columnOne";
            this.columnOne.ReadOnly = true;
            this.columnOne.Visible = false;
            this.columnOne.Width = 108;
            // 
            // columnOneA
            // 
            this.columnOneA.HeaderText = "时间";
            this.columnOneA.Name = "columnOneA";
            this.columnOneA.ReadOnly = true;
            this.columnOneA.Visible = false;
            this.columnOneA.Width = 57;
            // 
            // columnOneB
            // 
            this.columnOneB.HeaderText = "网点";
            this.columnOneB.Name = "columnOneB";
            this.columnOneB.ReadOnly = true;
            this.columnOneB.Visible = false;
            this.columnOneB.Width = 57;
            // 
            // columnOneC
            // 
            this.columnOneC.HeaderText = "始发地";
            this.columnOneC.Name = "columnOneC";
            this.columnOneC.ReadOnly = true;
            this.columnOneC.Visible = false;
            this.columnOneC.Width = 57;
            // 
            // columnTwoA
            // 
            this.columnTwoA.HeaderText = "经办人";
            this.columnTwoA.Name = "columnTwoA";
            this.columnTwoA.ReadOnly = true;
            this.columnTwoA.Visible = false;
            this.columnTwoA.Width = 80;
            // 
            // columnTwoB
            // 
            this.columnTwoB.HeaderText = "经办人手机";
            this.columnTwoB.Name = "columnTwoB";
            this.columnTwoB.ReadOnly = true;
            this.columnTwoB.Visible = false;
            this.columnTwoB.Width = 57;
            // 
            // columnTwoC
            // 
            this.columnTwoC.HeaderText = "经办人电话";
            this.columnTwoC.Name = "columnTwoC";
            this.columnTwoC.ReadOnly = true;
            this.columnTwoC.Visible = false;
            this.columnTwoC.Width = 57;
            // 
            // columnTwoD
            // 
            numberCellStyle1.Format = "N2";
            this.columnTwoD.DefaultCellStyle = numberCellStyle1;
            this.columnTwoD.HeaderText = "经办人地址";
            this.columnTwoD.Name = "columnTwoD";
            this.columnTwoD.ReadOnly = true;
            this.columnTwoD.Visible = false;
            this.columnTwoD.Width = 57;
            // 
            // columnThreeA
            // 
            numberCellStyle2.Format = "N2";
            this.columnThreeA.DefaultCellStyle = numberCellStyle2;
            this.columnThreeA.HeaderText = "现付";
            this.columnThreeA.Name = "columnThreeA";
            this.columnThreeA.ReadOnly = true;
            this.columnThreeA.Visible = false;
            this.columnThreeA.Width = 57;
            // 
            // columnThreeB
            // 
            this.columnThreeB.HeaderText = "回单付";
            this.columnThreeB.Name = "columnThreeB";
            this.columnThreeB.ReadOnly = true;
            this.columnThreeB.Visible = false;
            this.columnThreeB.Width = 57;
            // 
            // columnThreeC
            // 
            this.columnThreeC.HeaderText = "月结";
            this.columnThreeC.Name = "columnThreeC";
            this.columnThreeC.ReadOnly = true;
            this.columnThreeC.Visible = false;
            this.columnThreeC.Width = 57;
            // 
            // columnThreeD
            // 
            this.columnThreeD.HeaderText = "提付";
            this.columnThreeD.Name = "columnThreeD";
            this.columnThreeD.ReadOnly = true;
            this.columnThreeD.Visible = false;
            this.columnThreeD.Width = 57;
            // 
            // columnThreeE
            // 
            this.columnThreeE.HeaderText = "欠付";
            this.columnThreeE.Name = "columnThreeE";
            this.columnThreeE.ReadOnly = true;
            this.columnThreeE.Visible = false;
            this.columnThreeE.Width = 57;
            // 
            // columnThreeF
            // 
            this.columnThreeF.HeaderText = "付款条件";
            this.columnThreeF.Name = "columnThreeF";
            this.columnThreeF.ReadOnly = true;
            this.columnThreeF.Visible = false;
            this.columnThreeF.Width = 57;
            // 
            // columnThreeG
            // 
            this.columnThreeG.HeaderText = "声明价值";
            this.columnThreeG.Name = "columnThreeG";
            this.columnThreeG.ReadOnly = true;
            this.columnThreeG.Visible = false;
            this.columnThreeG.Width = 57;
            // 
            // columnThreeH
            // 
            this.columnThreeH.HeaderText = "回单份数";
            this.columnThreeH.Name = "columnThreeH";
            this.columnThreeH.ReadOnly = true;
            this.columnThreeH.Visible = false;
            this.columnThreeH.Width = 66;
            // 
            // columnThreeI
            // 
            this.columnThreeI.HeaderText = "包装";
            this.columnThreeI.Name = "columnThreeI";
            this.columnThreeI.ReadOnly = true;
            this.columnThreeI.Visible = false;
            this.columnThreeI.Width = 66;
            // 
            // columnThreeJ
            // 
            this.columnThreeJ.HeaderText = "品名";
            this.columnThreeJ.Name = "columnThreeJ";
            this.columnThreeJ.ReadOnly = true;
            this.columnThreeJ.Visible = false;
            this.columnThreeJ.Width = 66;
            // 
            // columnThreeK
            // 
            this.columnThreeK.HeaderText = "编码";
            this.columnThreeK.Name = "columnThreeK";
            this.columnThreeK.ReadOnly = true;
            this.columnThreeK.Visible = false;
            this.columnThreeK.Width = 57;
            // 
            // columnThreeL
            // 
            this.columnThreeL.HeaderText = "件数";
            this.columnThreeL.Name = "columnThreeL";
            this.columnThreeL.ReadOnly = true;
            this.columnThreeL.Visible = false;
            this.columnThreeL.Width = 57;
            // 
            // columnThreeM
            // 
            this.columnThreeM.HeaderText = "重量";
            this.columnThreeM.Name = "columnThreeM";
            this.columnThreeM.ReadOnly = true;
            this.columnThreeM.Visible = false;
            this.columnThreeM.Width = 66;
            // 
            // columnThreeN
            // 
            this.columnThreeN.HeaderText = "体积";
            this.columnThreeN.Name = "columnThreeN";
            this.columnThreeN.ReadOnly = true;
            this.columnThreeN.Visible = false;
            this.columnThreeN.Width = 66;
            // 
            // columnThreeO
            // 
            this.columnThreeO.HeaderText = "属性";
            this.columnThreeO.Name = "columnThreeO";
            this.columnThreeO.ReadOnly = true;
            this.columnThreeO.Visible = false;
            this.columnThreeO.Width = 66;
            // 
            // columnThreeP
            // 
            this.columnThreeP.HeaderText = "到达地";
            this.columnThreeP.Name = "columnThreeP";
            this.columnThreeP.ReadOnly = true;
            this.columnThreeP.Visible = false;
            this.columnThreeP.Width = 57;
            // 
            // columnThreeQ
            // 
            this.columnThreeQ.HeaderText = "交货方式";
            this.columnThreeQ.Name = "columnThreeQ";
            this.columnThreeQ.ReadOnly = true;
            this.columnThreeQ.Visible = false;
            this.columnThreeQ.Width = 57;
            // 
            // columnThreeR
            // 
            this.columnThreeR.HeaderText = "收货单位";
            this.columnThreeR.Name = "columnThreeR";
            this.columnThreeR.ReadOnly = true;
            this.columnThreeR.Visible = false;
            this.columnThreeR.Width = 57;
            // 
            // columnThreeS
            // 
            this.columnThreeS.HeaderText = "收货人";
            this.columnThreeS.Name = "columnThreeS";
            this.columnThreeS.ReadOnly = true;
            this.columnThreeS.Visible = false;
            this.columnThreeS.Width = 57;
            // 
            // columnThreeT
            // 
            this.columnThreeT.HeaderText = "收货人手机";
            this.columnThreeT.Name = "columnThreeT";
            this.columnThreeT.ReadOnly = true;
            this.columnThreeT.Visible = false;
            this.columnThreeT.Width = 57;
            // 
            // columnThreeU
            // 
            this.columnThreeU.HeaderText = "收货人电话";
            this.columnThreeU.Name = "columnThreeU";
            this.columnThreeU.ReadOnly = true;
            this.columnThreeU.Visible = false;
            this.columnThreeU.Width = 57;
            // 
            // columnThreeW
            // 
            this.columnThreeW.HeaderText = "发货人";
            this.columnThreeW.Name = "columnThreeW";
            this.columnThreeW.ReadOnly = true;
            this.columnThreeW.Visible = false;
            this.columnThreeW.Width = 57;
            // 
            // columnThreeX
            // 
            this.columnThreeX.HeaderText = "备注";
            this.columnThreeX.Name = "columnThreeX";
            this.columnThreeX.ReadOnly = true;
            this.columnThreeX.Visible = false;
            this.columnThreeX.Width = 57;
            // 
            // columnThreeY
            // 
            this.columnThreeY.HeaderText = "送货";
            this.columnThreeY.Name = "columnThreeY";
            this.columnThreeY.ReadOnly = true;
            this.columnThreeY.Visible = false;
            this.columnThreeY.Width = 57;
            // 
            // columnThreeZ
            // 
            this.columnThreeZ.HeaderText = "运费";
            this.columnThreeZ.Name = "columnThreeZ";
            this.columnThreeZ.ReadOnly = true;
            this.columnThreeZ.Visible = false;
            this.columnThreeZ.Width = 57;
            // 
            // columnThreeAA
            // 
            this.columnThreeAA.HeaderText = "代收款";
            this.columnThreeAA.Name = "columnThreeAA";
            this.columnThreeAA.ReadOnly = true;
            this.columnThreeAA.Visible = false;
            this.columnThreeAA.Width = 80;
            // 
            // columnThreeAB
            // 
            this.columnThreeAB.HeaderText = "中介费";
            this.columnThreeAB.Name = "columnThreeAB";
            this.columnThreeAB.ReadOnly = true;
            this.columnThreeAB.Visible = false;
            this.columnThreeAB.Width = 57;
            // 
            // columnThreeAC
            // 
            this.columnThreeAC.HeaderText = "送货费";
            this.columnThreeAC.Name = "columnThreeAC";
            this.columnThreeAC.ReadOnly = true;
            this.columnThreeAC.Visible = false;
            this.columnThreeAC.Width = 57;
            // 
            // columnFourX
            // 
            this.columnFourX.HeaderText = "其他";
            this.columnFourX.Name = "columnFourX";
            this.columnFourX.ReadOnly = true;
            this.columnFourX.Visible = false;
            // 
            // columnThreeV
            // 
            this.columnThreeV.HeaderText = "收货地址";
            this.columnThreeV.Name = "columnThreeV";
            this.columnThreeV.ReadOnly = true;
            this.columnThreeV.Visible = false;
            // 
            // ExportNoteForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColor = System.Drawing.Color.FromArgb(8, 130, 207);
            this.ClientSize = new System.Drawing.Size(1017, 476);
            this.Controls.Add(this.pOperate);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.pnlInfo);
            this.Controls.Add(this.btnExport);
            this.HeaderBackgroundColor = System.Drawing.Color.FromArgb(8, 130, 207);
            this.Name = "ExportNoteForm";
            this.Text = "导出";
            this.Controls.SetChildIndex(this.xCloseBtn1, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            this.Controls.SetChildIndex(this.pnlInfo, 0);
            this.Controls.SetChildIndex(this.dgvData, 0);
            this.Controls.SetChildIndex(this.pOperate, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xCloseBtn1)).EndInit();
            this.pnlInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ee56ControlLib.XShadowButton btnExport;
        private ee56ControlLib.XColorPanel pnlInfo;
        private System.Windows.Forms.Label labVehicleInfo;
        private System.Windows.Forms.Label statisticsFee;
        private ee56ControlLib.XDataGridViewBase dgvData;
        private System.Windows.Forms.FlowLayoutPanel pOperate;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnNum;
        private System.Windows.Forms.DataGridViewLinkColumn linkColumnFormSet;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnOne;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnOneA;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnOneB;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnOneC;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTwoA;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTwoB;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTwoC;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTwoD;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnThreeA;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnThreeB;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnThreeC;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnThreeD;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnThreeE;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnThreeF;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnThreeG;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnThreeH;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnThreeI;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnThreeJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnThreeK;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnThreeL;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnThreeM;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnThreeN;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnThreeO;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnThreeP;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnThreeQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnThreeR;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnThreeS;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnThreeT;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnThreeU;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnThreeW;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnThreeX;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnThreeY;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnThreeZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnThreeAA;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnThreeAB;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnThreeAC;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnFourX;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnThreeV;
    }
}
