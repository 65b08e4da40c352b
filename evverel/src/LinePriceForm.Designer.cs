using System.Windows.Forms;
using System;
using ee56ControlLib;
using evverel;
using System.Drawing;

namespace evverel
{
	public partial class LinePriceForm
	{
        /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;



		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 生成的代码
		
		private void InitializeComponent() {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            DataGridViewCellStyle style7 = new DataGridViewCellStyle();
            DataGridViewCellStyle style8 = new DataGridViewCellStyle();
            DataGridViewCellStyle style9 = new DataGridViewCellStyle();
            this.dataGirdView_NewPriceInfo = new ee56ControlLib.XDataGridViewBase();
            this.col_ApplyDepartmentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ApplyUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ApplyTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ApproveUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ApproveDepartmentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ApproveTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ApproveMemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lb_NewPrice = new ee56ControlLib.ManageTabButton();
            this.lb_HistoryPrice = new ee56ControlLib.ManageTabButton();
            this.lb_PriceDetail = new ee56ControlLib.ManageTabButton();
            this.dataGiridViewVScrollBar_newPriceList = new ee56ControlLib.DataGiridViewVScrollBar();
            this.btn_New = new ee56ControlLib.XShadowButton();
            this.dataGirdView_Price = new ee56ControlLib.XDataGridViewBase();
            this.col_Operator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_OperateType = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col_Memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ApproveTime_Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGiridViewVScrollBar_Price = new ee56ControlLib.DataGiridViewVScrollBar();
            this.btn_Back = new ee56ControlLib.XShadowButton();
            this.dataGirdView_PriceDetail = new ee56ControlLib.XDataGridViewBase();
            this.col_PriceDetail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGiridViewVScrollBar_PriceDetail = new ee56ControlLib.DataGiridViewVScrollBar();
            this.lb_platName = new System.Windows.Forms.Label();
            this.lb_deptName = new System.Windows.Forms.Label();
            this.xColorPanel2 = new ee56ControlLib.XColorPanel();
            this.xColorPanel1 = new ee56ControlLib.XColorPanel();
            this.grayScrollPanel = new ee56ControlLib.ScrollContainer();
            this.lb_WaitForDataLoad = new System.Windows.Forms.Label();
            this.pic_Wait = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGirdView_NewPriceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGirdView_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGirdView_PriceDetail)).BeginInit();
            this.xColorPanel2.SuspendLayout();
            this.xColorPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Wait)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(16, 3);
            this.lblTitle.Size = new System.Drawing.Size(61, 19);
            this.lblTitle.Text = "价格表";
            // 
            // dataGirdView_NewPriceInfo
            // 
            this.dataGirdView_NewPriceInfo.AllowUserToAddRows = false;
            this.dataGirdView_NewPriceInfo.AllowUserToDeleteRows = false;
            this.dataGirdView_NewPriceInfo.AllowUserToResizeRows = false;
            this.dataGirdView_NewPriceInfo.BackgroundColor = System.Drawing.Color.White;
            this.dataGirdView_NewPriceInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGirdView_NewPriceInfo.CellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(248)))), ((int)(((byte)(188)))));
            this.dataGirdView_NewPriceInfo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGirdView_NewPriceInfo.ColumnHeaderBottomLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(207)))));
            this.dataGirdView_NewPriceInfo.ColumnHeaderColor = System.Drawing.Color.White;
            style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = System.Drawing.SystemColors.Control;
            style.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            style.ForeColor = System.Drawing.SystemColors.WindowText;
            style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            style.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGirdView_NewPriceInfo.ColumnHeadersDefaultCellStyle = style;
            this.dataGirdView_NewPriceInfo.ColumnHeadersHeight = 30;
            this.dataGirdView_NewPriceInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGirdView_NewPriceInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_ApplyDepartmentName,
            this.col_ApplyUserName,
            this.col_ApplyTime,
            this.col_ApproveUserName,
            this.col_ApproveDepartmentName,
            this.col_ApproveTime,
            this.col_ApproveMemo});
            style2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = System.Drawing.SystemColors.Window;
            style2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            style2.ForeColor = System.Drawing.SystemColors.ControlText;
            style2.SelectionBackColor = System.Drawing.Color.White;
            style2.SelectionForeColor = System.Drawing.Color.Black;
            style2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGirdView_NewPriceInfo.DefaultCellStyle = style2;
            this.dataGirdView_NewPriceInfo.EnableHeadersVisualStyles = false;
            this.dataGirdView_NewPriceInfo.GridViewLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(241)))), ((int)(((byte)(240)))));
            this.dataGirdView_NewPriceInfo.IsDisplayBackgroundImage = false;
            this.dataGirdView_NewPriceInfo.IsRowSeparate = false;
            this.dataGirdView_NewPriceInfo.IsShowAsSimpleStyle = false;
            this.dataGirdView_NewPriceInfo.Location = new System.Drawing.Point(139, 62);
            this.dataGirdView_NewPriceInfo.Name = "dataGirdView_NewPriceInfo";
            this.dataGirdView_NewPriceInfo.ReadOnly = true;
            this.dataGirdView_NewPriceInfo.RowHeadersVisible = false;
            this.dataGirdView_NewPriceInfo.RowTemplate.Height = 23;
            this.dataGirdView_NewPriceInfo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGirdView_NewPriceInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGirdView_NewPriceInfo.SelectionRowsBackColor = System.Drawing.Color.White;
            this.dataGirdView_NewPriceInfo.Size = new System.Drawing.Size(857, 325);
            this.dataGirdView_NewPriceInfo.TabIndex = 3;
            // 
            // col_ApplyDepartmentName
            // 
            this.col_ApplyDepartmentName.HeaderText = "申请部门";
            this.col_ApplyDepartmentName.Name = "col_ApplyDepartmentName";
            this.col_ApplyDepartmentName.ReadOnly = true;
            this.col_ApplyDepartmentName.Width = 80;
            // 
            // col_ApplyUserName
            // 
            this.col_ApplyUserName.HeaderText = "申请人";
            this.col_ApplyUserName.Name = "col_ApplyUserName";
            this.col_ApplyUserName.ReadOnly = true;
            this.col_ApplyUserName.Width = 180;
            // 
            // col_ApplyTime
            // 
            this.col_ApplyTime.HeaderText = "申请时间";
            this.col_ApplyTime.Name = "col_ApplyTime";
            this.col_ApplyTime.ReadOnly = true;
            this.col_ApplyTime.Width = 105;
            // 
            // col_ApproveUserName
            // 
            this.col_ApproveUserName.HeaderText = "审批人";
            this.col_ApproveUserName.Name = "col_ApproveUserName";
            this.col_ApproveUserName.ReadOnly = true;
            this.col_ApproveUserName.Width = 105;
            // 
            // col_ApproveDepartmentName
            // 
            this.col_ApproveDepartmentName.HeaderText = "异动后部门";
            this.col_ApproveDepartmentName.Name = "col_ApproveDepartmentName";
            this.col_ApproveDepartmentName.ReadOnly = true;
            this.col_ApproveDepartmentName.Width = 105;
            // 
            // col_ApproveTime
            // 
            this.col_ApproveTime.HeaderText = "审批时间";
            this.col_ApproveTime.Name = "col_ApproveTime";
            this.col_ApproveTime.ReadOnly = true;
            this.col_ApproveTime.Width = 80;
            // 
            // col_ApproveMemo
            // 
            this.col_ApproveMemo.HeaderText = "价格备注";
            this.col_ApproveMemo.Name = "col_ApproveMemo";
            this.col_ApproveMemo.ReadOnly = true;
            this.col_ApproveMemo.Width = 200;
            // 
            // lb_NewPrice
            // 
            this.lb_NewPrice.BackColor = System.Drawing.Color.Transparent;
            this.lb_NewPrice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_NewPrice.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_NewPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lb_NewPrice.Location = new System.Drawing.Point(164, 40);
            this.lb_NewPrice.Name = "lb_NewPrice";
            this.lb_NewPrice.Size = new System.Drawing.Size(83, 24);
            this.lb_NewPrice.TabIndex = 4;
            this.lb_NewPrice.Text = "新价格表";
            this.lb_NewPrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_NewPrice.Click += new System.EventHandler(this.lb_NewPrice_Click);
            // 
            // lb_HistoryPrice
            // 
            this.lb_HistoryPrice.BackColor = System.Drawing.Color.Transparent;
            this.lb_HistoryPrice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_HistoryPrice.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_HistoryPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lb_HistoryPrice.Location = new System.Drawing.Point(253, 40);
            this.lb_HistoryPrice.Name = "lb_HistoryPrice";
            this.lb_HistoryPrice.Size = new System.Drawing.Size(83, 24);
            this.lb_HistoryPrice.TabIndex = 5;
            this.lb_HistoryPrice.Text = "历史价格表";
            this.lb_HistoryPrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_HistoryPrice.Click += new System.EventHandler(this.lb_HistoryPrice_Click);
            // 
            // lb_PriceDetail
            // 
            this.lb_PriceDetail.BackColor = System.Drawing.Color.Transparent;
            this.lb_PriceDetail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_PriceDetail.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_PriceDetail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lb_PriceDetail.Location = new System.Drawing.Point(342, 40);
            this.lb_PriceDetail.Name = "lb_PriceDetail";
            this.lb_PriceDetail.Size = new System.Drawing.Size(83, 24);
            this.lb_PriceDetail.TabIndex = 6;
            this.lb_PriceDetail.Text = "价格详细";
            this.lb_PriceDetail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_PriceDetail.Click += new System.EventHandler(this.lb_PriceDetail_Click);
            // 
            // dataGiridViewVScrollBar_newPriceList
            // 
            this.dataGiridViewVScrollBar_newPriceList.BackColor = System.Drawing.Color.White;
            this.dataGiridViewVScrollBar_newPriceList.ConnectDatagrid = null;
            this.dataGiridViewVScrollBar_newPriceList.Location = new System.Drawing.Point(977, 93);
            this.dataGiridViewVScrollBar_newPriceList.MaximumSize = new System.Drawing.Size(17, 500);
            this.dataGiridViewVScrollBar_newPriceList.MinimumSize = new System.Drawing.Size(17, 90);
            this.dataGiridViewVScrollBar_newPriceList.Name = "dataGiridViewVScrollBar_newPriceList";
            this.dataGiridViewVScrollBar_newPriceList.Size = new System.Drawing.Size(17, 294);
            this.dataGiridViewVScrollBar_newPriceList.TabIndex = 7;
            // 
            // btn_New
            // 
            this.btn_New.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.btn_New.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(226)))), ((int)(((byte)(232)))));
            this.btn_New.ButtonImage = null;
            this.btn_New.EnableBorderColor = System.Drawing.Color.Empty;
            this.btn_New.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btn_New.EnabledTopColor = System.Drawing.Color.Empty;
            this.btn_New.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_New.LeftOrRight = false;
            this.btn_New.Location = new System.Drawing.Point(924, 393);
            this.btn_New.Name = "btn_New";
            this.btn_New.SelectBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(237)))), ((int)(((byte)(243)))));
            this.btn_New.SelectBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.btn_New.SelectFontColor = System.Drawing.Color.Empty;
            this.btn_New.SelectTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_New.Size = new System.Drawing.Size(38, 18);
            this.btn_New.TabIndex = 8;
            this.btn_New.Text = "新增";
            this.btn_New.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_New.UseVisualStyleBackColor = true;
            this.btn_New.Click += new System.EventHandler(this.btn_New_Click);
            // 
            // dataGirdView_Price
            // 
            this.dataGirdView_Price.AllowUserToAddRows = false;
            this.dataGirdView_Price.AllowUserToDeleteRows = false;
            this.dataGirdView_Price.AllowUserToResizeRows = false;
            this.dataGirdView_Price.BackgroundColor = System.Drawing.Color.White;
            this.dataGirdView_Price.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGirdView_Price.CellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(248)))), ((int)(((byte)(188)))));
            this.dataGirdView_Price.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGirdView_Price.ColumnHeaderBottomLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(207)))));
            this.dataGirdView_Price.ColumnHeaderColor = System.Drawing.Color.White;
            style3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            style3.BackColor = System.Drawing.SystemColors.Control;
            style3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            style3.ForeColor = System.Drawing.SystemColors.WindowText;
            style3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            style3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            style3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGirdView_Price.ColumnHeadersDefaultCellStyle = style3;
            this.dataGirdView_Price.ColumnHeadersHeight = 30;
            this.dataGirdView_Price.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGirdView_Price.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_Operator,
            this.col_OperateType,
            this.col_Memo,
            this.col_ApproveTime_Price});
            style4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            style4.BackColor = System.Drawing.SystemColors.Window;
            style4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            style4.ForeColor = System.Drawing.SystemColors.ControlText;
            style4.SelectionBackColor = System.Drawing.Color.White;
            style4.SelectionForeColor = System.Drawing.Color.Black;
            style4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGirdView_Price.DefaultCellStyle = style4;
            this.dataGirdView_Price.EnableHeadersVisualStyles = false;
            this.dataGirdView_Price.GridViewLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(241)))), ((int)(((byte)(240)))));
            this.dataGirdView_Price.IsDisplayBackgroundImage = false;
            this.dataGirdView_Price.IsRowSeparate = false;
            this.dataGirdView_Price.IsShowAsSimpleStyle = false;
            this.dataGirdView_Price.Location = new System.Drawing.Point(139, 62);
            this.dataGirdView_Price.Name = "dataGirdView_Price";
            this.dataGirdView_Price.ReadOnly = true;
            this.dataGirdView_Price.RowHeadersVisible = false;
            this.dataGirdView_Price.RowTemplate.Height = 23;
            this.dataGirdView_Price.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGirdView_Price.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGirdView_Price.SelectionRowsBackColor = System.Drawing.Color.White;
            this.dataGirdView_Price.Size = new System.Drawing.Size(857, 325);
            this.dataGirdView_Price.TabIndex = 9;
            this.dataGirdView_Price.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGirdView_Price_CellContentClick);
            // 
            // col_Operator
            // 
            this.col_Operator.HeaderText = "操作人";
            this.col_Operator.Name = "col_Operator";
            this.col_Operator.ReadOnly = true;
            this.col_Operator.Width = 80;
            // 
            // col_OperateType
            // 
            this.col_OperateType.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(143)))), ((int)(((byte)(84)))));
            this.col_OperateType.HeaderText = "操作类型";
            this.col_OperateType.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(143)))), ((int)(((byte)(84)))));
            this.col_OperateType.Name = "col_OperateType";
            this.col_OperateType.ReadOnly = true;
            this.col_OperateType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_OperateType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col_OperateType.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(143)))), ((int)(((byte)(84)))));
            this.col_OperateType.Width = 240;
            // 
            // col_Memo
            // 
            this.col_Memo.HeaderText = "备注";
            this.col_Memo.Name = "col_Memo";
            this.col_Memo.ReadOnly = true;
            this.col_Memo.Width = 410;
            // 
            // col_ApproveTime_Price
            // 
            this.col_ApproveTime_Price.HeaderText = "审核时间";
            this.col_ApproveTime_Price.Name = "col_ApproveTime_Price";
            this.col_ApproveTime_Price.ReadOnly = true;
            this.col_ApproveTime_Price.Width = 130;
            // 
            // dataGiridViewVScrollBar_Price
            // 
            this.dataGiridViewVScrollBar_Price.BackColor = System.Drawing.Color.White;
            this.dataGiridViewVScrollBar_Price.ConnectDatagrid = null;
            this.dataGiridViewVScrollBar_Price.Location = new System.Drawing.Point(977, 93);
            this.dataGiridViewVScrollBar_Price.MaximumSize = new System.Drawing.Size(17, 500);
            this.dataGiridViewVScrollBar_Price.MinimumSize = new System.Drawing.Size(17, 90);
            this.dataGiridViewVScrollBar_Price.Name = "dataGiridViewVScrollBar_Price";
            this.dataGiridViewVScrollBar_Price.Size = new System.Drawing.Size(17, 294);
            this.dataGiridViewVScrollBar_Price.TabIndex = 10;
            // 
            // btn_Back
            // 
            this.btn_Back.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.btn_Back.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(226)))), ((int)(((byte)(232)))));
            this.btn_Back.ButtonImage = null;
            this.btn_Back.EnableBorderColor = System.Drawing.Color.Empty;
            this.btn_Back.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btn_Back.EnabledTopColor = System.Drawing.Color.Empty;
            this.btn_Back.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Back.LeftOrRight = false;
            this.btn_Back.Location = new System.Drawing.Point(880, 393);
            this.btn_Back.Name = "btn_Back";
            this.btn_Back.SelectBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(237)))), ((int)(((byte)(243)))));
            this.btn_Back.SelectBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.btn_Back.SelectFontColor = System.Drawing.Color.Empty;
            this.btn_Back.SelectTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_Back.Size = new System.Drawing.Size(38, 18);
            this.btn_Back.TabIndex = 11;
            this.btn_Back.Text = "返回";
            this.btn_Back.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_Back.UseVisualStyleBackColor = true;
            this.btn_Back.Visible = false;
            this.btn_Back.Click += new System.EventHandler(this.btn_Back_Click);
            // 
            // dataGirdView_PriceDetail
            // 
            this.dataGirdView_PriceDetail.AllowUserToAddRows = false;
            this.dataGirdView_PriceDetail.AllowUserToDeleteRows = false;
            this.dataGirdView_PriceDetail.AllowUserToResizeRows = false;
            this.dataGirdView_PriceDetail.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGirdView_PriceDetail.BackgroundColor = System.Drawing.Color.White;
            this.dataGirdView_PriceDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGirdView_PriceDetail.CellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(248)))), ((int)(((byte)(188)))));
            this.dataGirdView_PriceDetail.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGirdView_PriceDetail.ColumnHeaderBottomLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(207)))));
            this.dataGirdView_PriceDetail.ColumnHeaderColor = System.Drawing.Color.White;
            style5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            style5.BackColor = System.Drawing.SystemColors.Control;
            style5.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            style5.ForeColor = System.Drawing.SystemColors.WindowText;
            style5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            style5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            style5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGirdView_PriceDetail.ColumnHeadersDefaultCellStyle = style5;
            this.dataGirdView_PriceDetail.ColumnHeadersHeight = 30;
            this.dataGirdView_PriceDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_PriceDetail});
            style6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            style6.BackColor = System.Drawing.SystemColors.Window;
            style6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            style6.ForeColor = System.Drawing.SystemColors.ControlText;
            style6.SelectionBackColor = System.Drawing.Color.White;
            style6.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            style6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGirdView_PriceDetail.DefaultCellStyle = style6;
            this.dataGirdView_PriceDetail.EnableHeadersVisualStyles = false;
            this.dataGirdView_PriceDetail.GridViewLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(241)))), ((int)(((byte)(240)))));
            this.dataGirdView_PriceDetail.IsDisplayBackgroundImage = false;
            this.dataGirdView_PriceDetail.IsRowSeparate = false;
            this.dataGirdView_PriceDetail.IsShowAsSimpleStyle = false;
            this.dataGirdView_PriceDetail.Location = new System.Drawing.Point(0, 0);
            this.dataGirdView_PriceDetail.Name = "dataGirdView_PriceDetail";
            this.dataGirdView_PriceDetail.ReadOnly = true;
            style7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            style7.BackColor = System.Drawing.SystemColors.Control;
            style7.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            style7.ForeColor = System.Drawing.SystemColors.WindowText;
            style7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            style7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            style7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGirdView_PriceDetail.RowHeadersDefaultCellStyle = style7;
            this.dataGirdView_PriceDetail.RowHeadersVisible = false;
            style8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            style8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGirdView_PriceDetail.RowsDefaultCellStyle = style8;
            this.dataGirdView_PriceDetail.RowTemplate.Height = 23;
            this.dataGirdView_PriceDetail.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGirdView_PriceDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGirdView_PriceDetail.SelectionRowsBackColor = System.Drawing.Color.White;
            this.dataGirdView_PriceDetail.Size = new System.Drawing.Size(857, 325);
            this.dataGirdView_PriceDetail.TabIndex = 12;
            // 
            // col_PriceDetail
            // 
            style9.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.col_PriceDetail.DefaultCellStyle = style9;
            this.col_PriceDetail.HeaderText = "价格详细";
            this.col_PriceDetail.Name = "col_PriceDetail";
            this.col_PriceDetail.ReadOnly = true;
            this.col_PriceDetail.Width = 855;
            // 
            // dataGiridViewVScrollBar_PriceDetail
            // 
            this.dataGiridViewVScrollBar_PriceDetail.BackColor = System.Drawing.Color.White;
            this.dataGiridViewVScrollBar_PriceDetail.ConnectDatagrid = null;
            this.dataGiridViewVScrollBar_PriceDetail.Location = new System.Drawing.Point(977, 93);
            this.dataGiridViewVScrollBar_PriceDetail.MaximumSize = new System.Drawing.Size(17, 500);
            this.dataGiridViewVScrollBar_PriceDetail.MinimumSize = new System.Drawing.Size(17, 90);
            this.dataGiridViewVScrollBar_PriceDetail.Name = "dataGiridViewVScrollBar_PriceDetail";
            this.dataGiridViewVScrollBar_PriceDetail.Size = new System.Drawing.Size(17, 294);
            this.dataGiridViewVScrollBar_PriceDetail.TabIndex = 13;
            // 
            // lb_platName
            // 
            this.lb_platName.AutoSize = true;
            this.lb_platName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lb_platName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_platName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.lb_platName.Location = new System.Drawing.Point(630, 13);
            this.lb_platName.Name = "lb_platName";
            this.lb_platName.Size = new System.Drawing.Size(121, 16);
            this.lb_platName.TabIndex = 14;
            this.lb_platName.Text = "无任何历史价格表";
            // 
            // lb_deptName
            // 
            this.lb_deptName.AutoSize = true;
            this.lb_deptName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lb_deptName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_deptName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.lb_deptName.Location = new System.Drawing.Point(748, 13);
            this.lb_deptName.Name = "lb_deptName";
            this.lb_deptName.Size = new System.Drawing.Size(110, 16);
            this.lb_deptName.TabIndex = 15;
            this.lb_deptName.Text = "无任何异动记录";
            // 
            // xColorPanel2
            // 
            this.xColorPanel2.Angle = 90;
            this.xColorPanel2.BelowColor = System.Drawing.Color.Empty;
            this.xColorPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(215)))), ((int)(((byte)(159)))));
            this.xColorPanel2.Controls.Add(this.lb_deptName);
            this.xColorPanel2.Controls.Add(this.lb_platName);
            this.xColorPanel2.Controls.Add(this.dataGirdView_PriceDetail);
            this.xColorPanel2.IsTopBorderDraw = true;
            this.xColorPanel2.Location = new System.Drawing.Point(139, 62);
            this.xColorPanel2.Name = "xColorPanel2";
            this.xColorPanel2.Size = new System.Drawing.Size(855, 325);
            this.xColorPanel2.TabIndex = 16;
            this.xColorPanel2.TopColor = System.Drawing.Color.Empty;
            // 
            // xColorPanel1
            // 
            this.xColorPanel1.Angle = 90;
            this.xColorPanel1.BelowColor = System.Drawing.Color.Empty;
            this.xColorPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(169)))), ((int)(((byte)(173)))));
            this.xColorPanel1.Controls.Add(this.grayScrollPanel);
            this.xColorPanel1.IsTopBorderDraw = true;
            this.xColorPanel1.Location = new System.Drawing.Point(-1, 25);
            this.xColorPanel1.Name = "xColorPanel1";
            this.xColorPanel1.Size = new System.Drawing.Size(142, 362);
            this.xColorPanel1.TabIndex = 17;
            this.xColorPanel1.TopColor = System.Drawing.Color.Empty;
            // 
            // grayScrollPanel
            // 
            this.grayScrollPanel.BackColor = System.Drawing.Color.Transparent;
            this.grayScrollPanel.DropDown = null;
            this.grayScrollPanel.ImageBtnDown = global::evverel.Properties.Resources.listScrollBtn_down_default;
            this.grayScrollPanel.ImageBtnDown_MouseOn = global::evverel.Properties.Resources.listScrollBtn_down_default;
            this.grayScrollPanel.ImageBtnPointX = 67;
            this.grayScrollPanel.ImageBtnUp = global::evverel.Properties.Resources.listScrollBtn_up_default;
            this.grayScrollPanel.ImageBtnUp_MouseOn = global::evverel.Properties.Resources.listScrollBtn_up_default;
            this.grayScrollPanel.IsFireMouseOnAndLeaveEvent = true;
            this.grayScrollPanel.IsTopAndBottomEvent = false;
            this.grayScrollPanel.ItemBackgroundColor_MouseOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.grayScrollPanel.Location = new System.Drawing.Point(3, 14);
            this.grayScrollPanel.Name = "grayScrollPanel";
            this.grayScrollPanel.Size = new System.Drawing.Size(143, 345);
            this.grayScrollPanel.TabIndex = 0;
            // 
            // lb_WaitForDataLoad
            // 
            this.lb_WaitForDataLoad.AutoSize = true;
            this.lb_WaitForDataLoad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lb_WaitForDataLoad.Location = new System.Drawing.Point(494, 43);
            this.lb_WaitForDataLoad.Name = "lb_WaitForDataLoad";
            this.lb_WaitForDataLoad.Size = new System.Drawing.Size(53, 12);
            this.lb_WaitForDataLoad.TabIndex = 139;
            this.lb_WaitForDataLoad.Text = "加载中…";
            this.lb_WaitForDataLoad.Visible = false;
            // 
            // pic_Wait
            // 
            this.pic_Wait.Image = global::evverel.Properties.Resources.wait;
            this.pic_Wait.Location = new System.Drawing.Point(459, 39);
            this.pic_Wait.Name = "pic_Wait";
            this.pic_Wait.Size = new System.Drawing.Size(16, 16);
            this.pic_Wait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic_Wait.TabIndex = 138;
            this.pic_Wait.TabStop = false;
            this.pic_Wait.Visible = false;
            // 
            // PriceFixForm
            // 
            this.ClientSize = new System.Drawing.Size(996, 419);
            this.Controls.Add(this.lb_WaitForDataLoad);
            this.Controls.Add(this.pic_Wait);
            this.Controls.Add(this.xColorPanel1);
            this.Controls.Add(this.lb_NewPrice);
            this.Controls.Add(this.lb_HistoryPrice);
            this.Controls.Add(this.lb_PriceDetail);
            this.Controls.Add(this.dataGirdView_NewPriceInfo);
            this.Controls.Add(this.dataGirdView_Price);
            this.Controls.Add(this.xColorPanel2);
            this.Controls.Add(this.btn_New);
            this.Controls.Add(this.dataGiridViewVScrollBar_newPriceList);
            this.Controls.Add(this.dataGiridViewVScrollBar_Price);
            this.Controls.Add(this.dataGiridViewVScrollBar_PriceDetail);
            this.Controls.Add(this.btn_Back);
            this.Location = new System.Drawing.Point(145, 406);
            this.Name = "PriceFixForm";
            this.Controls.SetChildIndex(this.btn_Back, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.dataGiridViewVScrollBar_PriceDetail, 0);
            this.Controls.SetChildIndex(this.dataGiridViewVScrollBar_Price, 0);
            this.Controls.SetChildIndex(this.dataGiridViewVScrollBar_newPriceList, 0);
            this.Controls.SetChildIndex(this.btn_New, 0);
            this.Controls.SetChildIndex(this.xColorPanel2, 0);
            this.Controls.SetChildIndex(this.dataGirdView_Price, 0);
            this.Controls.SetChildIndex(this.dataGirdView_NewPriceInfo, 0);
            this.Controls.SetChildIndex(this.lb_PriceDetail, 0);
            this.Controls.SetChildIndex(this.lb_HistoryPrice, 0);
            this.Controls.SetChildIndex(this.lb_NewPrice, 0);
            this.Controls.SetChildIndex(this.xColorPanel1, 0);
            this.Controls.SetChildIndex(this.pic_Wait, 0);
            this.Controls.SetChildIndex(this.lb_WaitForDataLoad, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGirdView_NewPriceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGirdView_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGirdView_PriceDetail)).EndInit();
            this.xColorPanel2.ResumeLayout(false);
            this.xColorPanel2.PerformLayout();
            this.xColorPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Wait)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion

        private ee56ControlLib.XDataGridViewBase dataGirdView_NewPriceInfo;
        private ee56ControlLib.ManageTabButton lb_NewPrice;
        private ee56ControlLib.ManageTabButton lb_HistoryPrice;
        private ee56ControlLib.ManageTabButton lb_PriceDetail;
        private ee56ControlLib.DataGiridViewVScrollBar dataGiridViewVScrollBar_newPriceList;
        private ee56ControlLib.XShadowButton btn_New;
        private ee56ControlLib.XDataGridViewBase dataGirdView_Price;
        private ee56ControlLib.DataGiridViewVScrollBar dataGiridViewVScrollBar_Price;
        private ee56ControlLib.XShadowButton btn_Back;
        private ee56ControlLib.XDataGridViewBase dataGirdView_PriceDetail;
        private ee56ControlLib.DataGiridViewVScrollBar dataGiridViewVScrollBar_PriceDetail;
        private System.Windows.Forms.Label lb_platName;
        private System.Windows.Forms.Label lb_deptName;
        private ee56ControlLib.XColorPanel xColorPanel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_PriceDetail;
        private XColorPanel xColorPanel1;
        private ScrollContainer grayScrollPanel;
        private DataGridViewTextBoxColumn col_ApplyDepartmentName;
        private DataGridViewTextBoxColumn col_Operator;
        private DataGridViewLinkColumn col_OperateType;
        private DataGridViewTextBoxColumn col_Memo;
        private DataGridViewTextBoxColumn col_ApproveTime_Price;
        private DataGridViewTextBoxColumn col_ApplyUserName;
        private DataGridViewTextBoxColumn col_ApplyTime;
        private DataGridViewTextBoxColumn col_ApproveUserName;
        private DataGridViewTextBoxColumn col_ApproveDepartmentName;
        private DataGridViewTextBoxColumn col_ApproveTime;
        private DataGridViewTextBoxColumn col_ApproveMemo;
        private Label lb_WaitForDataLoad;
        private PictureBox pic_Wait;
    }
}
