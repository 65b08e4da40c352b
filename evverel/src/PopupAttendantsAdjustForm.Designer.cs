namespace evverel
{
    partial class PopupAttendantsAdjustForm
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

        #region 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xDataGridView_UnLoad = new ee56ControlLib.XDataGridViewBase();
            this.col_AttendantsId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_AttendantsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ApplyImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.col_DriverId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ApplyState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xlabel_Count = new System.Windows.Forms.Label();
            this.xbtn_OK_Adapter = new ee56ControlLib.XShadowButton();
            this.xbtn_Cancle = new ee56ControlLib.XShadowButton();
            this.xpnl_Main = new ee56ControlLib.XColorPanel();
            this.xpnl_Adjust = new ee56ControlLib.XColorPanel();
            this.xLbl_CarrierName = new System.Windows.Forms.Label();
            this.xLbl_CarrierPhoneNum = new System.Windows.Forms.Label();
            this.xLbl_AdjustTip = new System.Windows.Forms.Label();
            this.xbtn_OK_Cancle = new ee56ControlLib.XShadowButton();
            this.xbtn_OK_Change = new ee56ControlLib.XShadowButton();
            this.xpnl_Title = new ee56ControlLib.XColorPanel();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGridView_UnLoad)).BeginInit();
            this.xpnl_Main.SuspendLayout();
            this.xpnl_Adjust.SuspendLayout();
            this.xpnl_Title.SuspendLayout();
            this.SuspendLayout();
            // 
            // xDataGridView_UnLoad
            // 
            this.xDataGridView_UnLoad.AllowUserToAddRows = false;
            this.xDataGridView_UnLoad.AllowUserToDeleteRows = false;
            this.xDataGridView_UnLoad.AllowUserToResizeRows = false;
            this.xDataGridView_UnLoad.BackgroundColor = System.Drawing.Color.White;
            this.xDataGridView_UnLoad.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.xDataGridView_UnLoad.CellBackColor = System.Drawing.Color.White;
            this.xDataGridView_UnLoad.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.xDataGridView_UnLoad.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xDataGridView_UnLoad.ColumnHeaderBottomLineColor = System.Drawing.Color.White;
            this.xDataGridView_UnLoad.ColumnHeaderColor = System.Drawing.Color.White;
            this.xDataGridView_UnLoad.ColumnHeaderHoverColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 13F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xDataGridView_UnLoad.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xDataGridView_UnLoad.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xDataGridView_UnLoad.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_AttendantsId,
            this.col_AttendantsName,
            this.col_ApplyImage,
            this.col_DriverId,
            this.col_ApplyState});
            this.xDataGridView_UnLoad.ColumnSplitLineColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xDataGridView_UnLoad.DefaultCellStyle = dataGridViewCellStyle2;
            this.xDataGridView_UnLoad.EnableHeadersVisualStyles = false;
            this.xDataGridView_UnLoad.GridColor = System.Drawing.Color.Silver;
            this.xDataGridView_UnLoad.GridViewLineColor = System.Drawing.Color.Silver;
            this.xDataGridView_UnLoad.GroupRowColor = System.Drawing.Color.White;
            this.xDataGridView_UnLoad.IsDescendingSorted = false;
            this.xDataGridView_UnLoad.IsDisplayBackgroundImage = false;
            this.xDataGridView_UnLoad.IsRowSeparate = false;
            this.xDataGridView_UnLoad.IsSelectFullRow = true;
            this.xDataGridView_UnLoad.IsShowAsSimpleStyle = false;
            this.xDataGridView_UnLoad.IsShowEmptyTip = false;
            this.xDataGridView_UnLoad.IsShowLoading = false;
            this.xDataGridView_UnLoad.IsSplitColumnContent = false;
            this.xDataGridView_UnLoad.ListGroupRow = null;
            this.xDataGridView_UnLoad.Location = new System.Drawing.Point(12, 3);
            this.xDataGridView_UnLoad.MultiSelect = false;
            this.xDataGridView_UnLoad.Name = "xDataGridView_UnLoad";
            this.xDataGridView_UnLoad.ReadOnly = true;
            this.xDataGridView_UnLoad.RowHeadersVisible = false;
            this.xDataGridView_UnLoad.RowTemplate.Height = 23;
            this.xDataGridView_UnLoad.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xDataGridView_UnLoad.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGridView_UnLoad.SelectionRowsBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(224)))));
            this.xDataGridView_UnLoad.Size = new System.Drawing.Size(257, 237);
            this.xDataGridView_UnLoad.SortedColumnIndex = -1;
            this.xDataGridView_UnLoad.TabIndex = 0;
            // 
            // col_AttendantsId
            // 
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.col_AttendantsId.DefaultCellStyle = dataGridViewCellStyle3;
            this.col_AttendantsId.HeaderText = "电话";
            this.col_AttendantsId.Name = "col_AttendantsId";
            this.col_AttendantsId.ReadOnly = true;
            // 
            // col_AttendantsName
            // 
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.col_AttendantsName.DefaultCellStyle = dataGridViewCellStyle4;
            this.col_AttendantsName.HeaderText = "配载员";
            this.col_AttendantsName.Name = "col_AttendantsName";
            this.col_AttendantsName.ReadOnly = true;
            // 
            // col_ApplyImage
            // 
            this.col_ApplyImage.HeaderText = "";
            this.col_ApplyImage.Name = "col_ApplyImage";
            this.col_ApplyImage.ReadOnly = true;
            this.col_ApplyImage.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_ApplyImage.Width = 50;
            // 
            // col_DriverId
            // 
            this.col_DriverId.DataPropertyName = "DriverId";
            this.col_DriverId.HeaderText = "DriverId";
            this.col_DriverId.Name = "col_DriverId";
            this.col_DriverId.ReadOnly = true;
            this.col_DriverId.Visible = false;
            // 
            // col_ApplyState
            // 
            this.col_ApplyState.HeaderText = "状态";
            this.col_ApplyState.Name = "col_ApplyState";
            this.col_ApplyState.ReadOnly = true;
            this.col_ApplyState.Visible = false;
            // 
            // xlabel_Count
            // 
            this.xlabel_Count.AutoEllipsis = true;
            this.xlabel_Count.AutoSize = true;
            this.xlabel_Count.BackColor = System.Drawing.Color.Transparent;
            this.xlabel_Count.Location = new System.Drawing.Point(0, 7);
            this.xlabel_Count.Name = "xlabel_Count";
            this.xlabel_Count.Size = new System.Drawing.Size(98, 18);
            this.xlabel_Count.TabIndex = 1;
            this.xlabel_Count.Text = "共计：0人";
            this.xlabel_Count.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xbtn_OK_Adapter
            // 
            this.xbtn_OK_Adapter.BackColor = System.Drawing.Color.White;
            this.xbtn_OK_Adapter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.xbtn_OK_Adapter.BottomColor = System.Drawing.Color.White;
            this.xbtn_OK_Adapter.ButtonImage = null;
            this.xbtn_OK_Adapter.EnableBorderColor = System.Drawing.Color.Empty;
            this.xbtn_OK_Adapter.EnabledBottomColor = System.Drawing.Color.White;
            this.xbtn_OK_Adapter.EnabledTopColor = System.Drawing.Color.White;
            this.xbtn_OK_Adapter.Font = new System.Drawing.Font("宋体", 9.25F);
            this.xbtn_OK_Adapter.IsAllBtnEnabled = true;
            this.xbtn_OK_Adapter.IsRightAngle = true;
            this.xbtn_OK_Adapter.LeftOrRight = false;
            this.xbtn_OK_Adapter.Location = new System.Drawing.Point(53, 246);
            this.xbtn_OK_Adapter.Name = "xbtn_OK_Adapter";
            this.xbtn_OK_Adapter.SelectBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(204)))), ((int)(((byte)(217)))));
            this.xbtn_OK_Adapter.SelectBottomColor = System.Drawing.Color.White;
            this.xbtn_OK_Adapter.SelectFontColor = System.Drawing.Color.Empty;
            this.xbtn_OK_Adapter.SelectTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.xbtn_OK_Adapter.Size = new System.Drawing.Size(51, 23);
            this.xbtn_OK_Adapter.TabIndex = 2;
            this.xbtn_OK_Adapter.Text = "调整";
            this.xbtn_OK_Adapter.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.xbtn_OK_Adapter.UseVisualStyleBackColor = false;
            this.xbtn_OK_Adapter.Click += new System.EventHandler(this.xbtn_Change_Click);
            // 
            // xbtn_Cancle
            // 
            this.xbtn_Cancle.BackColor = System.Drawing.Color.White;
            this.xbtn_Cancle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.xbtn_Cancle.BottomColor = System.Drawing.Color.White;
            this.xbtn_Cancle.ButtonImage = null;
            this.xbtn_Cancle.EnableBorderColor = System.Drawing.Color.Empty;
            this.xbtn_Cancle.EnabledBottomColor = System.Drawing.Color.Empty;
            this.xbtn_Cancle.EnabledTopColor = System.Drawing.Color.Empty;
            this.xbtn_Cancle.IsAllBtnEnabled = true;
            this.xbtn_Cancle.IsRightAngle = true;
            this.xbtn_Cancle.LeftOrRight = false;
            this.xbtn_Cancle.Location = new System.Drawing.Point(144, 246);
            this.xbtn_Cancle.Name = "xbtn_Cancle";
            this.xbtn_Cancle.SelectBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(204)))), ((int)(((byte)(217)))));
            this.xbtn_Cancle.SelectBottomColor = System.Drawing.Color.White;
            this.xbtn_Cancle.SelectFontColor = System.Drawing.Color.Empty;
            this.xbtn_Cancle.SelectTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.xbtn_Cancle.Size = new System.Drawing.Size(51, 23);
            this.xbtn_Cancle.TabIndex = 2;
            this.xbtn_Cancle.Text = "取消";
            this.xbtn_Cancle.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.xbtn_Cancle.UseVisualStyleBackColor = false;
            this.xbtn_Cancle.Click += new System.EventHandler(this.xbtn_Cancle_Click);
            // 
            // xpnl_Main
            // 
            this.xpnl_Main.Angle = 90;
            this.xpnl_Main.BackColor = System.Drawing.Color.White;
            this.xpnl_Main.BelowColor = System.Drawing.Color.White;
            this.xpnl_Main.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(170)))), ((int)(((byte)(196)))));
            this.xpnl_Main.Controls.Add(this.xpnl_Adjust);
            this.xpnl_Main.Controls.Add(this.xDataGridView_UnLoad);
            this.xpnl_Main.Controls.Add(this.xbtn_Cancle);
            this.xpnl_Main.Controls.Add(this.xbtn_OK_Adapter);
            this.xpnl_Main.isMouseWheelEnabled = true;
            this.xpnl_Main.IsTopBorderDraw = true;
            this.xpnl_Main.Location = new System.Drawing.Point(0, 33);
            this.xpnl_Main.Name = "xpnl_Main";
            this.xpnl_Main.Radius = 0;
            this.xpnl_Main.Size = new System.Drawing.Size(271, 276);
            this.xpnl_Main.TabIndex = 3;
            this.xpnl_Main.TopColor = System.Drawing.Color.Empty;
            // 
            // xpnl_Adjust
            // 
            this.xpnl_Adjust.Angle = 90;
            this.xpnl_Adjust.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(69)))), ((int)(((byte)(69)))));
            this.xpnl_Adjust.BelowColor = System.Drawing.Color.Empty;
            this.xpnl_Adjust.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(215)))), ((int)(((byte)(159)))));
            this.xpnl_Adjust.Controls.Add(this.xLbl_CarrierName);
            this.xpnl_Adjust.Controls.Add(this.xLbl_CarrierPhoneNum);
            this.xpnl_Adjust.Controls.Add(this.xLbl_AdjustTip);
            this.xpnl_Adjust.Controls.Add(this.xbtn_OK_Cancle);
            this.xpnl_Adjust.Controls.Add(this.xbtn_OK_Change);
            this.xpnl_Adjust.isMouseWheelEnabled = true;
            this.xpnl_Adjust.IsTopBorderDraw = true;
            this.xpnl_Adjust.Location = new System.Drawing.Point(0, 0);
            this.xpnl_Adjust.Name = "xpnl_Adjust";
            this.xpnl_Adjust.Radius = 0;
            this.xpnl_Adjust.Size = new System.Drawing.Size(271, 276);
            this.xpnl_Adjust.TabIndex = 3;
            this.xpnl_Adjust.TopColor = System.Drawing.Color.Empty;
            this.xpnl_Adjust.Visible = false;
            // 
            // xLbl_CarrierName
            // 
            this.xLbl_CarrierName.AutoSize = true;
            this.xLbl_CarrierName.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLbl_CarrierName.ForeColor = System.Drawing.Color.White;
            this.xLbl_CarrierName.Location = new System.Drawing.Point(57, 117);
            this.xLbl_CarrierName.Name = "xLbl_CarrierName";
            this.xLbl_CarrierName.Size = new System.Drawing.Size(62, 18);
            this.xLbl_CarrierName.TabIndex = 7;
            this.xLbl_CarrierName.Text = "配载员：";
            // 
            // xLbl_CarrierPhoneNum
            // 
            this.xLbl_CarrierPhoneNum.AutoSize = true;
            this.xLbl_CarrierPhoneNum.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLbl_CarrierPhoneNum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(213)))), ((int)(((byte)(42)))));
            this.xLbl_CarrierPhoneNum.Location = new System.Drawing.Point(57, 77);
            this.xLbl_CarrierPhoneNum.Name = "xLbl_CarrierPhoneNum";
            this.xLbl_CarrierPhoneNum.Size = new System.Drawing.Size(62, 18);
            this.xLbl_CarrierPhoneNum.TabIndex = 6;
            this.xLbl_CarrierPhoneNum.Text = "电话：";
            // 
            // xLbl_AdjustTip
            // 
            this.xLbl_AdjustTip.AutoSize = true;
            this.xLbl_AdjustTip.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLbl_AdjustTip.ForeColor = System.Drawing.Color.White;
            this.xLbl_AdjustTip.Location = new System.Drawing.Point(53, 36);
            this.xLbl_AdjustTip.Name = "xLbl_AdjustTip";
            this.xLbl_AdjustTip.Size = new System.Drawing.Size(170, 18);
            this.xLbl_AdjustTip.TabIndex = 5;
            this.xLbl_AdjustTip.Text = "确定调整为以下配载员？";
            // 
            // xbtn_OK_Cancle
            // 
            this.xbtn_OK_Cancle.BorderColor = System.Drawing.Color.White;
            this.xbtn_OK_Cancle.BottomColor = System.Drawing.Color.White;
            this.xbtn_OK_Cancle.ButtonImage = null;
            this.xbtn_OK_Cancle.EnableBorderColor = System.Drawing.Color.Empty;
            this.xbtn_OK_Cancle.EnabledBottomColor = System.Drawing.Color.Empty;
            this.xbtn_OK_Cancle.EnabledTopColor = System.Drawing.Color.Empty;
            this.xbtn_OK_Cancle.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xbtn_OK_Cancle.IsAllBtnEnabled = true;
            this.xbtn_OK_Cancle.IsRightAngle = true;
            this.xbtn_OK_Cancle.LeftOrRight = false;
            this.xbtn_OK_Cancle.Location = new System.Drawing.Point(144, 164);
            this.xbtn_OK_Cancle.Name = "xbtn_OK_Cancle";
            this.xbtn_OK_Cancle.SelectBorderColor = System.Drawing.Color.White;
            this.xbtn_OK_Cancle.SelectBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.xbtn_OK_Cancle.SelectFontColor = System.Drawing.Color.Empty;
            this.xbtn_OK_Cancle.SelectTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.xbtn_OK_Cancle.Size = new System.Drawing.Size(75, 23);
            this.xbtn_OK_Cancle.TabIndex = 4;
            this.xbtn_OK_Cancle.Text = "取消";
            this.xbtn_OK_Cancle.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.xbtn_OK_Cancle.UseVisualStyleBackColor = true;
            this.xbtn_OK_Cancle.Click += new System.EventHandler(this.xbtn_OK_Cancle_Click);
            // 
            // xbtn_OK_Change
            // 
            this.xbtn_OK_Change.BackColor = System.Drawing.Color.White;
            this.xbtn_OK_Change.BorderColor = System.Drawing.Color.White;
            this.xbtn_OK_Change.BottomColor = System.Drawing.Color.White;
            this.xbtn_OK_Change.ButtonImage = null;
            this.xbtn_OK_Change.EnableBorderColor = System.Drawing.Color.Empty;
            this.xbtn_OK_Change.EnabledBottomColor = System.Drawing.Color.Empty;
            this.xbtn_OK_Change.EnabledTopColor = System.Drawing.Color.Empty;
            this.xbtn_OK_Change.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xbtn_OK_Change.IsAllBtnEnabled = true;
            this.xbtn_OK_Change.IsRightAngle = true;
            this.xbtn_OK_Change.LeftOrRight = false;
            this.xbtn_OK_Change.Location = new System.Drawing.Point(53, 164);
            this.xbtn_OK_Change.Name = "xbtn_OK_Change";
            this.xbtn_OK_Change.SelectBorderColor = System.Drawing.Color.White;
            this.xbtn_OK_Change.SelectBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.xbtn_OK_Change.SelectFontColor = System.Drawing.Color.Empty;
            this.xbtn_OK_Change.SelectTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.xbtn_OK_Change.Size = new System.Drawing.Size(75, 23);
            this.xbtn_OK_Change.TabIndex = 3;
            this.xbtn_OK_Change.Text = "确定";
            this.xbtn_OK_Change.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.xbtn_OK_Change.UseVisualStyleBackColor = false;
            this.xbtn_OK_Change.Click += new System.EventHandler(this.xbtn_OK_Change_Click);
            // 
            // xpnl_Title
            // 
            this.xpnl_Title.Angle = 90;
            this.xpnl_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(133)))), ((int)(((byte)(237)))));
            this.xpnl_Title.BelowColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(133)))), ((int)(((byte)(237)))));
            this.xpnl_Title.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(126)))), ((int)(((byte)(196)))));
            this.xpnl_Title.Controls.Add(this.xlabel_Count);
            this.xpnl_Title.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xpnl_Title.ForeColor = System.Drawing.Color.White;
            this.xpnl_Title.isMouseWheelEnabled = true;
            this.xpnl_Title.IsTopBorderDraw = true;
            this.xpnl_Title.Location = new System.Drawing.Point(0, 0);
            this.xpnl_Title.Name = "xpnl_Title";
            this.xpnl_Title.Radius = 0;
            this.xpnl_Title.Size = new System.Drawing.Size(271, 34);
            this.xpnl_Title.TabIndex = 4;
            this.xpnl_Title.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(133)))), ((int)(((byte)(237)))));
            // 
            // PopupAttendantsAdjustForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(220)))), ((int)(((byte)(250)))));
            this.ClientSize = new System.Drawing.Size(271, 309);
            this.Controls.Add(this.xpnl_Title);
            this.Controls.Add(this.xpnl_Main);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "PopupAttendantsAdjustForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "调整配载员";
            this.Load += new System.EventHandler(this.PopupAttendantsAdjustForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xDataGridView_UnLoad)).EndInit();
            this.xpnl_Main.ResumeLayout(false);
            this.xpnl_Adjust.ResumeLayout(false);
            this.xpnl_Adjust.PerformLayout();
            this.xpnl_Title.ResumeLayout(false);
            this.xpnl_Title.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ee56ControlLib.XDataGridViewBase xDataGridView_UnLoad;
        private System.Windows.Forms.Label xlabel_Count;
        private ee56ControlLib.XShadowButton xbtn_OK_Adapter;
        private ee56ControlLib.XShadowButton xbtn_Cancle;
        private ee56ControlLib.XColorPanel xpnl_Main;
        private ee56ControlLib.XColorPanel xpnl_Title;
        private ee56ControlLib.XColorPanel xpnl_Adjust;
        private ee56ControlLib.XShadowButton xbtn_OK_Cancle;
        private ee56ControlLib.XShadowButton xbtn_OK_Change;
        private System.Windows.Forms.Label xLbl_AdjustTip;
        private System.Windows.Forms.Label xLbl_CarrierName;
        private System.Windows.Forms.Label xLbl_CarrierPhoneNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_AttendantsId;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_AttendantsName;
        private System.Windows.Forms.DataGridViewImageColumn col_ApplyImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_DriverId;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ApplyState;
    }
}
