/*
 * Shows the waybills of one station that still wait for audit, grouped into one tab per staff
 * name, and sends the rows the user ticks for approval. On Load, queryData puts a list request on
 * the MessageService, and the reply comes back in HandleRecievedMsg. That method sorts and
 * reorders the list, builds the staff tabs and binds the first tab through
 * SquareManageTabButton_Click, which copies that staff member's rows into consignmentNoteList.
 * After each bind, dataGrid_DataBindingComplete fills the derived cells, marks rows that need no
 * audit and writes the column totals into the footer labels. The cell-click handler and
 * chbox_CheckedChanged share selecteRowCount to decide whether the OK button is enabled.
 * button_ok_Click gathers the ticked ids into consignmentNoteIdDic and sends them, and a reply of
 * 200 removes those ids from the list and rebinds the current tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using ee56ControlLib;
using System.Linq;

namespace evverel
{
	/// <summary>
	/// 运费审核窗口
	/// </summary>
	public class WaybillReceiveVerifyForm : PopupContentForm, IMessageControl
	{
		/// <summary>
		/// Holds designer components so Dispose can release them together with the form.
		/// </summary>
		private IContainer components = null;
		private XColorPanel panel_main;
		private Label label_totalAmount;
		private Label label4;
		private XShadowButton button_ok;
		private XShadowButton button_cancel;
		private ee56ControlLib.DataGiridViewVScrollBar dataGiridViewVScrollBar1;
		private Label label_tm;
		private Label label6;
		private Label label5;
		private Label label3;
		private XDataGridViewBase dataGrid;
		private CheckBox chbox;
		private Label label2;
		private Label label9;
		private Label label8;
		private Label label7;
		private XColorPanel panel2;
		private XColorPanel panel1;
		private PictureBox picWait;
		private UCSearchBox tbSearch;
		private DataGridViewTextBoxColumn 序号;
		private DataGridViewTextBoxColumn 交单时间;
		/// <summary>
		/// This column is third in the AddRange order, index 2, and dataGrid_CellContentClick tests
		/// that index by number, so moving the column changes which click opens the waybill view.
		/// </summary>
		private DataGridViewLinkColumn 运单号;
		private DataGridViewImageColumn _否;
		private DataGridViewTextBoxColumn 发货人姓名;
		/// <summary>
		/// Unbound column headed 运费类型. dataGrid_DataBindingComplete copies the text into it from
		/// the hidden 装车状态 cell.
		/// </summary>
		private DataGridViewTextBoxColumn TerminalfreightCollectionState;
		private DataGridViewTextBoxColumn 原应收运费;
		private DataGridViewTextBoxColumn 提货费;
		private DataGridViewTextBoxColumn 声明价值;
		private DataGridViewTextBoxColumn 退运费;
		private DataGridViewTextBoxColumn 其他费用;
		private DataGridViewTextBoxColumn 保价费;
		private DataGridViewTextBoxColumn 件数;
		private DataGridViewTextBoxColumn 退运过程费;
		private DataGridViewTextBoxEditColumn 备注;
		private DataGridViewCheckBoxColumn 确认;
		/// <summary>
		/// Hidden column bound to ConsignmentNoteId. It is the key used for the DTO lookup, the
		/// audit batch and the removal after a successful audit.
		/// </summary>
		private DataGridViewTextBoxColumn ConsignmentId;
		private DataGridViewTextBoxColumn 装车状态;
		private DataGridViewTextBoxColumn 修改价格;
		private DataGridViewTextBoxColumn 送货费;
		/// <summary>
		/// Hidden state columns. ConsignmentState, 有无货物 and 缴费状态 are read only in
		/// dataGrid_DataBindingComplete, to pick the rows that get the disable icon and the rows
		/// that are left out of the audit.
		/// </summary>
		private DataGridViewTextBoxColumn ConsignmentState;
		private DataGridViewTextBoxColumn 到站名称;
		private DataGridViewTextBoxColumn 有无货物;
		private DataGridViewTextBoxColumn 缴费状态;
		/// <summary>
		/// Sent both in the list query and in the audit request, so both talk about the same
		/// station.
		/// </summary>
		private string stationId = "";
		//列表选中行数
		private int selecteRowCount = 0;
		/// <summary>
		/// 没有审核的运单
		/// </summary>
		private List<ConsignmentNoteDTO> consignmentNoteNotAuditList = new List<ConsignmentNoteDTO>();
		/// <summary>
		/// 领款单位选择显示集合
		/// </summary>
		private List<ConsignmentNoteDTO> consignmentNoteList = new List<ConsignmentNoteDTO>();
		//最后审核确定的集合
		private Dictionary<string, string> consignmentNoteIdDic = new Dictionary<string, string>();

		/// <summary>
		/// Disposes the designer container only on an explicit dispose, then lets the base form
		/// release the rest.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer layout. Column order, sizes and most event hookups are set here, including
		/// Load, the grid events, the checkbox, the search box and both buttons.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			this.panel2 = new XColorPanel();
			this.dataGiridViewVScrollBar1 = new ee56ControlLib.DataGiridViewVScrollBar();
			this.label_totalAmount = new Label();
			this.chbox = new CheckBox();
			this.label7 = new Label();
			this.label8 = new Label();
			this.label9 = new Label();
			this.dataGrid = new XDataGridViewBase();
			this.序号 = new DataGridViewTextBoxColumn();
			this.交单时间 = new DataGridViewTextBoxColumn();
			this.运单号 = new DataGridViewLinkColumn();
			this._否 = new DataGridViewImageColumn();
			this.发货人姓名 = new DataGridViewTextBoxColumn();
			this.TerminalfreightCollectionState = new DataGridViewTextBoxColumn();
			this.原应收运费 = new DataGridViewTextBoxColumn();
			this.提货费 = new DataGridViewTextBoxColumn();
			this.声明价值 = new DataGridViewTextBoxColumn();
			this.退运费 = new DataGridViewTextBoxColumn();
			this.其他费用 = new DataGridViewTextBoxColumn();
			this.保价费 = new DataGridViewTextBoxColumn();
			this.件数 = new DataGridViewTextBoxColumn();
			this.退运过程费 = new DataGridViewTextBoxColumn();
			this.备注 = new DataGridViewTextBoxEditColumn();
			this.确认 = new DataGridViewCheckBoxColumn();
			this.ConsignmentId = new DataGridViewTextBoxColumn();
			this.装车状态 = new DataGridViewTextBoxColumn();
			this.修改价格 = new DataGridViewTextBoxColumn();
			this.送货费 = new DataGridViewTextBoxColumn();
			this.ConsignmentState = new DataGridViewTextBoxColumn();
			this.到站名称 = new DataGridViewTextBoxColumn();
			this.有无货物 = new DataGridViewTextBoxColumn();
			this.缴费状态 = new DataGridViewTextBoxColumn();
			this.label2 = new Label();
			this.label_tm = new Label();
			this.label3 = new Label();
			this.label6 = new Label();
			this.label5 = new Label();
			this.panel1 = new XColorPanel();
			this.tbSearch = new UCSearchBox();
			this.picWait = new PictureBox();
			this.button_cancel = new XShadowButton();
			this.button_ok = new XShadowButton();
			this.panel_main = new XColorPanel();
			this.label4 = new Label();
			this.panelHeader.SuspendLayout();
			( (ISupportInitialize)this.xCloseBtn1 ).BeginInit();
			this.panel2.SuspendLayout();
			( (ISupportInitialize)this.dataGrid ).BeginInit();
			this.panel1.SuspendLayout();
			( (ISupportInitialize)this.picWait ).BeginInit();
			this.panel_main.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelHeader
			// 
			this.panelHeader.BackColor = Color.Transparent;
			this.panelHeader.BorderColor = Color.FromArgb( 168, 169, 173 );
			this.panelHeader.Location = new Point( -1, -1 );
			this.panelHeader.Size = new Size( 1015, 27 );
			// 
			// lblTitle
			// 
			this.lblTitle.ForeColor = Color.FromArgb( 89, 89, 89 );
			this.lblTitle.Location = new Point( 16, 4 );
			this.lblTitle.Size = new Size( 181, 19 );
			this.lblTitle.Text = "运单审核";
			// 
			// xCloseBtn1
			// 
			this.xCloseBtn1.Location = new Point( 984, 5 );
			// 
			// panel2
			// 
			this.panel2.Angle = 90;
			this.panel2.BelowColor = Color.Empty;
			this.panel2.BorderColor = Color.Transparent;
			this.panel2.Controls.Add( this.dataGiridViewVScrollBar1 );
			this.panel2.Controls.Add( this.label_totalAmount );
			this.panel2.Controls.Add( this.chbox );
			this.panel2.Controls.Add( this.label7 );
			this.panel2.Controls.Add( this.label8 );
			this.panel2.Controls.Add( this.label9 );
			this.panel2.Controls.Add( this.dataGrid );
			this.panel2.Controls.Add( this.label2 );
			this.panel2.Controls.Add( this.label_tm );
			this.panel2.Controls.Add( this.label3 );
			this.panel2.Controls.Add( this.label6 );
			this.panel2.Controls.Add( this.label5 );
			this.panel2.IsTopBorderDraw = true;
			this.panel2.Location = new Point( 1, 27 );
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size( 1001, 327 );
			this.panel2.TabIndex = 2;
			this.panel2.TopColor = Color.Empty;
			// 
			// dataGiridViewVScrollBar1
			// 
			this.dataGiridViewVScrollBar1.BackColor = Color.White;
			this.dataGiridViewVScrollBar1.ConnectDatagrid = null;
			this.dataGiridViewVScrollBar1.Location = new Point( 981, 42 );
			this.dataGiridViewVScrollBar1.MaximumSize = new Size( 17, 500 );
			this.dataGiridViewVScrollBar1.MinimumSize = new Size( 17, 90 );
			this.dataGiridViewVScrollBar1.Name = "dataGiridViewVScrollBar1";
			this.dataGiridViewVScrollBar1.Size = new Size( 17, 262 );
			this.dataGiridViewVScrollBar1.TabIndex = 5;
			// 
			// label_totalAmount
			// 
			this.label_totalAmount.BackColor = Color.Transparent;
			this.label_totalAmount.Font = new Font( "宋体", 11F, FontStyle.Regular, GraphicsUnit.Pixel );
			this.label_totalAmount.Location = new Point( 775, 310 );
			this.label_totalAmount.Name = "label_totalAmount";
			this.label_totalAmount.Size = new Size( 47, 16 );
			this.label_totalAmount.TabIndex = 6;
			this.label_totalAmount.Text = "0";
			this.label_totalAmount.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// chbox
			// 
			this.chbox.BackColor = Color.Transparent;
			this.chbox.Font = new Font( "宋体", 11F, FontStyle.Regular, GraphicsUnit.Pixel );
			this.chbox.Location = new Point( 966, 16 );
			this.chbox.Name = "chbox";
			this.chbox.Size = new Size( 15, 14 );
			this.chbox.TabIndex = 6;
			this.chbox.UseVisualStyleBackColor = false;
			this.chbox.CheckedChanged += new EventHandler( this.chbox_CheckedChanged );
			// 
			// label7
			// 
			this.label7.BackColor = Color.Transparent;
			this.label7.Font = new Font( "宋体", 11F, FontStyle.Regular, GraphicsUnit.Pixel );
			this.label7.Location = new Point( 712, 310 );
			this.label7.Name = "label7";
			this.label7.Size = new Size( 47, 16 );
			this.label7.TabIndex = 6;
			this.label7.Text = "0";
			this.label7.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// label8
			// 
			this.label8.BackColor = Color.Transparent;
			this.label8.Font = new Font( "宋体", 11F, FontStyle.Regular, GraphicsUnit.Pixel );
			this.label8.Location = new Point( 655, 310 );
			this.label8.Name = "label8";
			this.label8.Size = new Size( 47, 16 );
			this.label8.TabIndex = 6;
			this.label8.Text = "0";
			this.label8.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// label9
			// 
			this.label9.BackColor = Color.Transparent;
			this.label9.Font = new Font( "宋体", 11F, FontStyle.Regular, GraphicsUnit.Pixel );
			this.label9.Location = new Point( 596, 310 );
			this.label9.Name = "label9";
			this.label9.Size = new Size( 47, 16 );
			this.label9.TabIndex = 6;
			this.label9.Text = "0";
			this.label9.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// dataGrid
			// 
			this.dataGrid.AllowUserToAddRows = false;
			this.dataGrid.AllowUserToDeleteRows = false;
			this.dataGrid.AllowUserToResizeColumns = false;
			this.dataGrid.AllowUserToResizeRows = false;
			this.dataGrid.BackgroundColor = Color.White;
			this.dataGrid.BorderStyle = BorderStyle.None;
			this.dataGrid.CellBackColor = Color.FromArgb( 254, 248, 188 );
			this.dataGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
			this.dataGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
			this.dataGrid.ColumnHeaderBottomLineColor = Color.FromArgb( 64, 64, 64 );
			this.dataGrid.ColumnHeaderColor = SystemColors.ControlLight;
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = SystemColors.ControlDark;
			dataGridViewCellStyle1.Font = new Font( "宋体", 11F, FontStyle.Regular, GraphicsUnit.Pixel );
			dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = SystemColors.ControlDark;
			dataGridViewCellStyle1.SelectionForeColor = SystemColors.WindowText;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
			this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGrid.ColumnHeadersHeight = 43;
			this.dataGrid.Columns.AddRange( new DataGridViewColumn[] {
				this.序号,
				this.交单时间,
				this.运单号,
				this._否,
				this.发货人姓名,
				this.TerminalfreightCollectionState,
				this.原应收运费,
				this.提货费,
				this.声明价值,
				this.退运费,
				this.其他费用,
				this.保价费,
				this.件数,
				this.退运过程费,
				this.备注,
				this.确认,
				this.ConsignmentId,
				this.装车状态,
				this.修改价格,
				this.送货费,
				this.ConsignmentState,
				this.到站名称,
				this.有无货物,
				this.缴费状态} );
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = SystemColors.Window;
			dataGridViewCellStyle2.Font = new Font( "宋体", 11F, FontStyle.Regular, GraphicsUnit.Pixel );
			dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Window;
			dataGridViewCellStyle2.SelectionForeColor = Color.Black;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.dataGrid.DefaultCellStyle = dataGridViewCellStyle2;
			this.dataGrid.EnableHeadersVisualStyles = false;
			this.dataGrid.GridViewLineColor = Color.FromArgb( 183, 184, 186 );
			this.dataGrid.ImeMode = ImeMode.On;
			this.dataGrid.IsDisplayBackgroundImage = false;
			this.dataGrid.IsRowSeparate = false;
			this.dataGrid.IsShowAsSimpleStyle = false;
			this.dataGrid.Location = new Point( 0, 0 );
			this.dataGrid.Name = "dataGrid";
			this.dataGrid.ReadOnly = true;
			this.dataGrid.RowHeadersVisible = false;
			this.dataGrid.RowTemplate.Height = 23;
			this.dataGrid.ScrollBars = ScrollBars.None;
			this.dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGrid.SelectionRowsBackColor = Color.White;
			this.dataGrid.Size = new Size( 999, 304 );
			this.dataGrid.TabIndex = 0;
			this.dataGrid.CellContentClick += new DataGridViewCellEventHandler( this.dataGrid_CellContentClick );
			this.dataGrid.DataBindingComplete += new DataGridViewBindingCompleteEventHandler( this.dataGrid_DataBindingComplete );
			this.dataGrid.Paint += new PaintEventHandler( this.dataGrid_Paint );
			// 
			// 序号
			// 
			this.序号.HeaderText = "序号";
			this.序号.Name = "序号";
			this.序号.ReadOnly = true;
			this.序号.Width = 38;
			// 
			// 交单时间
			// 
			this.交单时间.HeaderText = "交单时间";
			this.交单时间.Name = "交单时间";
			this.交单时间.ReadOnly = true;
			this.交单时间.Width = 80;
			// 
			// 运单号
			// 
			this.运单号.ActiveLinkColor = Color.FromArgb( 242, 143, 84 );
			this.运单号.HeaderText = "运单号";
			this.运单号.LinkColor = Color.FromArgb( 242, 143, 84 );
			this.运单号.Name = "运单号";
			this.运单号.ReadOnly = true;
			this.运单号.Resizable = DataGridViewTriState.True;
			this.运单号.SortMode = DataGridViewColumnSortMode.Automatic;
			this.运单号.VisitedLinkColor = Color.FromArgb( 242, 143, 84 );
			this.运单号.Width = 85;
			// 
			// _否
			// 
			this._否.HeaderText = "";
			this._否.Name = "_否";
			this._否.ReadOnly = true;
			this._否.Width = 30;
			// 
			// 发货人姓名
			// 
			this.发货人姓名.HeaderText = "发货人姓名";
			this.发货人姓名.Name = "发货人姓名";
			this.发货人姓名.ReadOnly = true;
			this.发货人姓名.Width = 55;
			// 
			// TerminalfreightCollectionState
			// 
			this.TerminalfreightCollectionState.HeaderText = "运费类型";
			this.TerminalfreightCollectionState.Name = "TerminalfreightCollectionState";
			this.TerminalfreightCollectionState.ReadOnly = true;
			this.TerminalfreightCollectionState.Width = 55;
			// 
			// 原应收运费
			// 
			this.原应收运费.HeaderText = "原应收运费";
			this.原应收运费.Name = "原应收运费";
			this.原应收运费.ReadOnly = true;
			this.原应收运费.Width = 55;
			// 
			// 提货费
			// 
			this.提货费.HeaderText = "提货费";
			this.提货费.Name = "提货费";
			this.提货费.ReadOnly = true;
			this.提货费.Width = 60;
			// 
			// 声明价值
			// 
			this.声明价值.HeaderText = "声明价值";
			this.声明价值.Name = "声明价值";
			this.声明价值.ReadOnly = true;
			this.声明价值.Width = 60;
			// 
			// 退运费
			// 
			this.退运费.HeaderText = "退运费";
			this.退运费.Name = "退运费";
			this.退运费.ReadOnly = true;
			this.退运费.Width = 68;
			// 
			// 其他费用
			// 
			this.其他费用.HeaderText = "其他费用";
			this.其他费用.Name = "其他费用";
			this.其他费用.ReadOnly = true;
			this.其他费用.Width = 58;
			// 
			// 保价费
			// 
			this.保价费.HeaderText = "保价费";
			this.保价费.Name = "保价费";
			this.保价费.ReadOnly = true;
			this.保价费.Width = 58;
			// 
			// 件数
			// 
			this.件数.HeaderText = "件数";
			this.件数.Name = "件数";
			this.件数.ReadOnly = true;
			this.件数.Width = 65;
			// 
			// 退运过程费
			// 
			this.退运过程费.HeaderText = "退运过程费";
			this.退运过程费.Name = "退运过程费";
			this.退运过程费.ReadOnly = true;
			this.退运过程费.Width = 70;
			// 
			// 备注
			// 
			this.备注.HeaderText = "备注";
			this.备注.Name = "备注";
			this.备注.ReadOnly = true;
			this.备注.Resizable = DataGridViewTriState.True;
			this.备注.SortMode = DataGridViewColumnSortMode.Automatic;
			this.备注.ToolTipText = "可编辑备注";
			this.备注.WaterMarkForeColor = Color.Gray;
			this.备注.WaterMarkString = "";
			this.备注.Width = 120;
			// 
			// 确认
			// 
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.NullValue = false;
			dataGridViewCellStyle3.Padding = new Padding( 0, 0, 20, 0 );
			this.确认.DefaultCellStyle = dataGridViewCellStyle3;
			this.确认.HeaderText = "确认";
			this.确认.Name = "确认";
			this.确认.ReadOnly = true;
			this.确认.Resizable = DataGridViewTriState.True;
			this.确认.SortMode = DataGridViewColumnSortMode.Automatic;
			this.确认.Width = 50;
			// 
			// ConsignmentId
			// 
			this.ConsignmentId.HeaderText = "ConsignmentId";
			this.ConsignmentId.Name = "ConsignmentId";
			this.ConsignmentId.ReadOnly = true;
			this.ConsignmentId.Visible = false;
			// 
			// 装车状态
			// 
			this.装车状态.HeaderText = "装车状态";
			this.装车状态.Name = "装车状态";
			this.装车状态.ReadOnly = true;
			this.装车状态.Visible = false;
			// 
			// 修改价格
			// 
			this.修改价格.HeaderText = "修改价格";
			this.修改价格.Name = "修改价格";
			this.修改价格.ReadOnly = true;
			this.修改价格.Visible = false;
			// 
			// 送货费
			// 
			this.送货费.HeaderText = "送货费";
			this.送货费.Name = "送货费";
			this.送货费.ReadOnly = true;
			this.送货费.Visible = false;
			// 
			// ConsignmentState
			// 
			this.ConsignmentState.HeaderText = "";
			this.ConsignmentState.Name = "ConsignmentState";
			this.ConsignmentState.ReadOnly = true;
			this.ConsignmentState.Visible = false;
			// 
			// 到站名称
			// 
			this.到站名称.HeaderText = "";
			this.到站名称.Name = "到站名称";
			this.到站名称.ReadOnly = true;
			this.到站名称.Visible = false;
			// 
			// 有无货物
			// 
			this.有无货物.HeaderText = "有无货物";
			this.有无货物.Name = "有无货物";
			this.有无货物.ReadOnly = true;
			this.有无货物.Visible = false;
			// 
			// 缴费状态
			// 
			this.缴费状态.HeaderText = "缴费状态";
			this.缴费状态.Name = "缴费状态";
			this.缴费状态.ReadOnly = true;
			this.缴费状态.Visible = false;
			// 
			// label2
			// 
			this.label2.BackColor = Color.Transparent;
			this.label2.Font = new Font( "宋体", 11F, FontStyle.Regular, GraphicsUnit.Pixel );
			this.label2.Location = new Point( 531, 310 );
			this.label2.Name = "label2";
			this.label2.Size = new Size( 47, 16 );
			this.label2.TabIndex = 6;
			this.label2.Text = "0";
			this.label2.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// label_tm
			// 
			this.label_tm.AutoSize = true;
			this.label_tm.BackColor = Color.Transparent;
			this.label_tm.Font = new Font( "宋体", 11F, FontStyle.Regular, GraphicsUnit.Pixel );
			this.label_tm.Location = new Point( 12, 310 );
			this.label_tm.Name = "label_tm";
			this.label_tm.Size = new Size( 76, 16 );
			this.label_tm.TabIndex = 2;
			this.label_tm.Text = "总计：";
			// 
			// label3
			// 
			this.label3.BackColor = Color.Transparent;
			this.label3.Font = new Font( "宋体", 11F, FontStyle.Regular, GraphicsUnit.Pixel );
			this.label3.Location = new Point( 464, 310 );
			this.label3.Name = "label3";
			this.label3.Size = new Size( 47, 16 );
			this.label3.TabIndex = 5;
			this.label3.Text = "0";
			this.label3.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// label6
			// 
			this.label6.BackColor = Color.Transparent;
			this.label6.Font = new Font( "宋体", 11F, FontStyle.Regular, GraphicsUnit.Pixel );
			this.label6.Location = new Point( 346, 310 );
			this.label6.Name = "label6";
			this.label6.Size = new Size( 49, 16 );
			this.label6.TabIndex = 3;
			this.label6.Text = "0";
			this.label6.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// label5
			// 
			this.label5.BackColor = Color.Transparent;
			this.label5.Font = new Font( "宋体", 11F, FontStyle.Regular, GraphicsUnit.Pixel );
			this.label5.Location = new Point( 405, 310 );
			this.label5.Name = "label5";
			this.label5.Size = new Size( 41, 16 );
			this.label5.TabIndex = 4;
			this.label5.Text = "0";
			this.label5.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// panel1
			// 
			this.panel1.Angle = 90;
			this.panel1.BackColor = Color.Transparent;
			this.panel1.BelowColor = Color.Empty;
			this.panel1.BorderColor = Color.FromArgb( 183, 184, 186 );
			this.panel1.Controls.Add( this.tbSearch );
			this.panel1.Controls.Add( this.picWait );
			this.panel1.Controls.Add( this.button_cancel );
			this.panel1.Controls.Add( this.button_ok );
			this.panel1.IsTopBorderDraw = true;
			this.panel1.Location = new Point( -1, 389 );
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size( 1015, 31 );
			this.panel1.TabIndex = 4;
			this.panel1.TopColor = Color.Empty;
			// 
			// tbSearch
			// 
			this.tbSearch.BorderColor = Color.FromArgb( 220, 220, 210 );
			this.tbSearch.BorderStyle = BorderStyle.None;
			this.tbSearch.EnableReadOnlyStyle = true;
			this.tbSearch.Font = new Font( "宋体", 9F );
			this.tbSearch.Location = new Point( 441, 6 );
			this.tbSearch.MaximumSize = new Size( 500, 17 );
			this.tbSearch.Name = "tbSearch";
			this.tbSearch.Size = new Size( 120, 17 );
			this.tbSearch.TabIndex = 3;
			this.tbSearch.TextTips = "输入运单号查询";
			this.tbSearch.WaterMarkForeColor = Color.FromArgb( 220, 220, 210 );
			this.tbSearch.PreviewKeyDown += new PreviewKeyDownEventHandler( this.tbSearch_PreviewKeyDown );
			// 
			// picWait
			// 
			this.picWait.Image = global::evverel.Properties.Resources.wait;
			this.picWait.Location = new Point( 873, 5 );
			this.picWait.Name = "picWait";
			this.picWait.Size = new Size( 16, 16 );
			this.picWait.SizeMode = PictureBoxSizeMode.AutoSize;
			this.picWait.TabIndex = 2;
			this.picWait.TabStop = false;
			this.picWait.Visible = false;
			// 
			// button_cancel
			// 
			this.button_cancel.BorderColor = Color.FromArgb( 249, 178, 146 );
			this.button_cancel.BottomColor = Color.White;
			this.button_cancel.ButtonImage = null;
			this.button_cancel.EnableBorderColor = Color.Empty;
			this.button_cancel.EnabledBottomColor = Color.Empty;
			this.button_cancel.EnabledTopColor = Color.Empty;
			this.button_cancel.Font = new Font( "宋体", 11F, FontStyle.Regular, GraphicsUnit.Pixel );
			this.button_cancel.ForeColor = Color.FromArgb( 173, 75, 28 );
			this.button_cancel.LeftOrRight = false;
			this.button_cancel.Location = new Point( 955, 4 );
			this.button_cancel.Name = "button_cancel";
			this.button_cancel.SelectBorderColor = Color.FromArgb( 155, 237, 243 );
			this.button_cancel.SelectBottomColor = Color.FromArgb( 230, 248, 251 );
			this.button_cancel.SelectFontColor = Color.Empty;
			this.button_cancel.SelectTopColor = Color.FromArgb( 255, 255, 255 );
			this.button_cancel.Size = new Size( 37, 17 );
			this.button_cancel.TabIndex = 1;
			this.button_cancel.Text = "取消";
			this.button_cancel.TopColor = Color.FromArgb( 255, 255, 255 );
			this.button_cancel.UseVisualStyleBackColor = true;
			this.button_cancel.Click += new EventHandler( this.GoBackWaybillReceiveVerifyBtn_Click );
			// 
			// button_ok
			// 
			this.button_ok.BorderColor = Color.FromArgb( 249, 178, 146 );
			this.button_ok.BottomColor = Color.White;
			this.button_ok.ButtonImage = null;
			this.button_ok.EnableBorderColor = Color.Empty;
			this.button_ok.EnabledBottomColor = Color.Empty;
			this.button_ok.EnabledTopColor = Color.Empty;
			this.button_ok.Font = new Font( "宋体", 11F, FontStyle.Regular, GraphicsUnit.Pixel );
			this.button_ok.ForeColor = Color.FromArgb( 173, 75, 28 );
			this.button_ok.LeftOrRight = false;
			this.button_ok.Location = new Point( 895, 4 );
			this.button_ok.Name = "button_ok";
			this.button_ok.SelectBorderColor = Color.FromArgb( 155, 237, 243 );
			this.button_ok.SelectBottomColor = Color.FromArgb( 230, 248, 251 );
			this.button_ok.SelectFontColor = Color.Empty;
			this.button_ok.SelectTopColor = Color.FromArgb( 255, 255, 255 );
			this.button_ok.Size = new Size( 54, 17 );
			this.button_ok.TabIndex = 0;
			this.button_ok.Text = "确认审核";
			this.button_ok.TopColor = Color.FromArgb( 255, 255, 255 );
			this.button_ok.UseVisualStyleBackColor = true;
			this.button_ok.Click += new EventHandler( this.button_ok_Click );
			// 
			// panel_main
			// 
			this.panel_main.Angle = 90;
			this.panel_main.BackColor = Color.Transparent;
			this.panel_main.BelowColor = Color.Empty;
			this.panel_main.BorderColor = Color.FromArgb( 215, 215, 215 );
			this.panel_main.Controls.Add( this.label4 );
			this.panel_main.Controls.Add( this.panel2 );
			this.panel_main.IsTopBorderDraw = true;
			this.panel_main.Location = new Point( 5, 31 );
			this.panel_main.Name = "panel_main";
			this.panel_main.Size = new Size( 1005, 355 );
			this.panel_main.TabIndex = 7;
			this.panel_main.TopColor = Color.Empty;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new Font( "宋体", 11F );
			this.label4.ForeColor = Color.Red;
			this.label4.Location = new Point( 391, 22 );
			this.label4.Name = "label4";
			this.label4.Size = new Size( 144, 20 );
			this.label4.TabIndex = 0;
			this.label4.Text = "没有需要审核的运单";
			this.label4.Visible = false;
			// 
			// WaybillReceiveVerifyForm
			// 
			this.AutoScaleDimensions = new SizeF( 6F, 12F );
			this.ClientSize = new Size( 1013, 419 );
			this.Controls.Add( this.panel1 );
			this.Controls.Add( this.panel_main );
			this.Location = new Point( 145, 405 );
			this.Name = "WaybillReceiveVerifyForm";
			this.TopMost = false;
			this.Load += new EventHandler( this.WaybillReceiveVerifyForm_Load );
			this.Controls.SetChildIndex( this.panelHeader, 0 );
			this.Controls.SetChildIndex( this.xCloseBtn1, 0 );
			this.Controls.SetChildIndex( this.panel_main, 0 );
			this.Controls.SetChildIndex( this.panel1, 0 );
			this.panelHeader.ResumeLayout( false );
			this.panelHeader.PerformLayout();
			( (ISupportInitialize)this.xCloseBtn1 ).EndInit();
			this.panel2.ResumeLayout( false );
			this.panel2.PerformLayout();
			( (ISupportInitialize)this.dataGrid ).EndInit();
			this.panel1.ResumeLayout( false );
			this.panel1.PerformLayout();
			( (ISupportInitialize)this.picWait ).EndInit();
			this.panel_main.ResumeLayout( false );
			this.panel_main.PerformLayout();
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="stationName">发站名称</param>
		/// <param name="stationId">发站ID</param>
		public WaybillReceiveVerifyForm( string stationName, string stationId )
		{
			// Must run first, because every line below touches controls created here.
			InitializeComponent();
			// Kept for queryData and button_ok_Click.
			this.stationId = stationId;
			lblTitle.Text = stationName + "-运单审核";

			//设置样式
			SetControlStyle.SetManageDataGridViewStyle( dataGrid );
			SetControlStyle.setDataGridViewColumnReadonly( dataGrid );
			// The grid's own scroll bars are turned off in the layout, so this custom bar is the
			// only way to scroll it.
			dataGiridViewVScrollBar1.ConnectDatagrid = this.dataGrid;

			// These values are assigned after SetManageDataGridViewStyle, so they replace anything
			// that call set for the line color and header height.
			dataGrid.GridViewLineColor = Color.White;
			dataGrid.ColumnHeadersHeight = 43;

			// Text shown in empty remark cells.
			备注.WaterMarkString = "可编辑";


			//重绘窗体
			this.panel2.Paint += new PaintEventHandler( xcp1_paint );
			SetControlStyle.SetManagePopupFormButtonStyle( button_ok );
			SetControlStyle.SetManagePopupFormButtonStyle( button_cancel  );
			// The button stays disabled until at least one row is ticked.
			button_ok.Enabled = false;

			// The six images are the up, down and thumb parts in normal and hover states, followed
			// by the track color.
			dataGiridViewVScrollBar1.SetSkin( global::evverel.Properties.Resources.btn_manageUp, global::evverel.Properties.Resources.btn_manageUp_on, global::evverel.Properties.Resources.btn_manageDown, global::evverel.Properties.Resources.btn_manageDown_on, global::evverel.Properties.Resources.btn_manageThrumb, global::evverel.Properties.Resources.btn_manageThrumb_on, Color.FromArgb( 241, 241, 241 ) );

			button_cancel.Click += new EventHandler( GoBackWaybillReceiveVerifyBtn_Click );

			// Sorting would rebind the rows and lose the ticks, which are not bound data.
			this.dataGrid.Columns[确认.Name].SortMode = DataGridViewColumnSortMode.NotSortable;

			this.dataGrid.DataBindingComplete += new DataGridViewBindingCompleteEventHandler( dataGrid_DataBindingComplete );

			//查询运单
			tbSearch.SearchClick += new EventHandler( tbSearch_SearchClick );

		}

		#region 表格点击
		/// <summary>
		/// Header clicks come with index -1 and are ignored. Only the link column and the 确认 column
		/// react.
		/// </summary>
		private void dataGrid_CellContentClick( object sender, DataGridViewCellEventArgs e )
		{
			if( e.RowIndex != -1 && e.ColumnIndex != -1 )
			{
				//点击运单号查看运单
				if( e.ColumnIndex == 2 )
				{
					// Opens the waybill form for the number in the clicked row and shows it
					// modally inside a cover form owned by this form.
					ConsignmentNoteForm consignmentNoteForm = new ConsignmentNoteForm( StaticDatas.CompanyUserId, dataGrid.Rows[e.RowIndex].Cells[运单号.Name].Value.ToString() );
					consignmentNoteForm.StartPosition = FormStartPosition.Manual;
					PopupCoverForm coverForm = new PopupCoverForm( consignmentNoteForm, new Point( 25, 110 ), Rectangle.Empty );
					coverForm.StartPosition = FormStartPosition.Manual;
					// Assumes the form has an Owner. Without one, this.Owner is null and this line
					// throws.
					coverForm.Location = this.Owner.Location;
					coverForm.ShowInTaskbar = false;
					coverForm.ShowDialog( this );
				}
				//勾选确认
				if( e.ColumnIndex == dataGrid.Columns[确认.Name].Index )
				{
					// EditedFormattedValue is the value the cell shows now, so one click flips a
					// cell's state exactly once. selecteRowCount follows those flips. It must stay
					// in step with chbox_CheckedChanged, which sets the counter to the full row
					// count.
					if( !Convert.ToBoolean( dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue ) )
					{
						// Writing Value directly is required because the 确认 column is read-only
						// and cannot be toggled by the grid itself.
						dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = true;
						selecteRowCount++;
					}
					else
					{
						dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = false;
						selecteRowCount--;
					}
					if( selecteRowCount < 1 )
					{
						// Unchecking chbox here fires chbox_CheckedChanged. That clears every tick
						// and sets the counter to 0.
						button_ok.Enabled = false;
						chbox.Checked = false;
						return;
					}
					// All rows ticked: setting chbox to checked fires chbox_CheckedChanged, which
					// enables the OK button, so this branch returns early. The comparison counts
					// excluded rows too, so a grid that has any excluded rows never reaches this
					// branch.
					if( selecteRowCount == dataGrid.Rows.Count )
					{
						chbox.Checked = true;
						return;
					}
					// Reached when some rows, but not all, are ticked.
					button_ok.Enabled = true;
				}
			}
		}
		#endregion

		/// <summary>
		/// The counter is cleared before closing so a later reuse of the form does not start with
		/// stale ticks.
		/// </summary>
		void GoBackWaybillReceiveVerifyBtn_Click( object sender, EventArgs e )
		{
			selecteRowCount = 0;
			this.Close();
		}

		//查询运单
		void tbSearch_SearchClick( object sender, EventArgs e )
		{
			//搜索运单号
			doSearch();
		}

		/// <summary>
		/// Enter in the search box runs the same exact-number search as the search button.
		/// </summary>
		private void tbSearch_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
		{
			if( e.KeyCode == Keys.Return )
			{
				doSearch();
			}
		}

		#region  数据绑定
		/// <summary>
		/// Rewrites the cells that are not bound directly and sums eight columns into the footer
		/// labels. The sums are computed again from every row on each bind.
		/// </summary>
		void dataGrid_DataBindingComplete( object sender, DataGridViewBindingCompleteEventArgs e )
		{
			//运费
			int yyyfContntRow = 0, shfContentRow = 0, jkfContentRow = 0, bjfContentRow = 0, tyfContentRow = 0;
			//运费总和
			decimal lqfContentTotal = 0, dgfContentTotal = 0;
			//不需要审核的行数
			int excludedRowCount = 0;

			//总件数
			int jsContentTotal = 0;

			//重绘部分列
			foreach( DataGridViewRow dr in dataGrid.Rows )
			{
				//序号0开始
				dr.Cells[序号.Name].Value = ( dr.Index + 1 ).ToString();

				//审核时间
				if( dr.Cells[交单时间.Name].Value != null )
					dr.Cells[交单时间.Name].Value = ( (DateTime)dr.Cells[交单时间.Name].Value ).ToString( "yyyy-MM-dd" );

				//退运费
				int _txj = 0;
				// For example, a hidden 送货费 of 20 and a 修改价格 of 5 make the 退运费 cell show 25.
				int _txgcf = 0;
				//退运过程费
				_txj = SetControlStyle.ConvertToInt( this.Name + "DataGridViewRefundFee", "Refund", dr.Cells[送货费.Name].Value, _txj );
				_txgcf = SetControlStyle.ConvertToInt( this.Name + "DataGridViewrefundProcessFee", "RefundProcess", dr.Cells[修改价格.Name].Value, _txgcf );
				dr.Cells[退运费.Name].Value = _txj + _txgcf;

				// Rows in the returning-goods state, unless NoteState equals the GoDeparture code (a null
				// NoteState does not), show the disable icon and have their fee cells blanked. 其他费用 is
				// then filled with the termination pick-up fee plus the termination other fee of the
				// matching DTO.
				// Example: a pick-up fee of 10 and an other fee of 5 put 15 in the cell.
				if( dr.Cells[ConsignmentState.Name].Value.ToString() == ( (int)StateEnum.ConsignmentState.ReturningGoods ).ToString() && ( dr.Cells[有无货物.Name].Value == null || dr.Cells[有无货物.Name].Value.ToString() != ( (int)StateEnum.ConsignmentState.GoDeparture ).ToString() ) )
				{
					// The cells blanked below are then read as empty when the totals are summed,
					// so these rows add nothing to those columns.
					dr.Cells[_否.Name].Value = Properties.Resources.ico_datagridview_disable; //如果是离港垫资退运 显示圆形的图
					dr.Cells[原应收运费.Name].Value = null;
					dr.Cells[提货费.Name].Value = null;
					dr.Cells[声明价值.Name].Value = null;
					dr.Cells[保价费.Name].Value = null;
					dr.Cells[件数.Name].Value = null;
					dr.Cells[退运过程费.Name].Value = null;

					// Every DTO is checked, and a later match with the same id would overwrite an
					// earlier one.
					foreach( ConsignmentNoteDTO item in consignmentNoteNotAuditList )
					{
						if( item.ConsignmentNoteId == dr.Cells[ConsignmentId.Name].Value.ToString() )
						{
							//将提货费和其他费提出来
							int peratingCharges = SetControlStyle.ConvertToInt( this.Name + "TerminationPickUpFeeDispaly", "TerminationPickUpFee", item.TerminationPickUpFee, 0 );
							int terminalOtherCharges = SetControlStyle.ConvertToInt( this.Name + "TerminationOtherFeeDispaly", "TerminationOtherFee", item.TerminationOtherFee, 0 );
							dr.Cells[其他费用.Name].Value = peratingCharges + terminalOtherCharges;
						}
					}
				}
				else
				{
					// A 1x1 bitmap is used instead of null, so the image column shows no
					// placeholder image for ordinary rows.
					dr.Cells[_否.Name].Value = new Bitmap( 1, 1 );
				}

				// Same state test as the reorder step in HandleRecievedMsg. Both must agree on
				// which rows count as no goods and already paid.
				if( dr.Cells[ConsignmentState.Name].Value.ToString() == ( (int)StateEnum.ConsignmentState.GoDeparture ).ToString() || dr.Cells[ConsignmentState.Name].Value.ToString() == ( (int)StateEnum.ConsignmentState.ReturningGoods ).ToString() )
				{
					//无货 已缴费
					if( dr.Cells[有无货物.Name].Value != null && dr.Cells[有无货物.Name].Value.ToString() == "0" && dr.Cells[缴费状态.Name].Value != null && dr.Cells[缴费状态.Name].Value.ToString().Substring( 0, 1 ) == "2" )
					{
						// Red text marks the excluded rows. The same color is set for selection so
						// it stays visible when the row is selected.
						dr.DefaultCellStyle.ForeColor = Color.Red;
						dr.DefaultCellStyle.SelectionForeColor = Color.Red;
						// The cell objects themselves are replaced, not only their values. The
						// type tests in chbox_CheckedChanged and button_ok_Click look for
						// DataGridViewCheckBoxCell, so these rows can never be ticked.
						dr.Cells[备注.Name] = new DataGridViewTextBoxCell { Value = "" };
						dr.Cells[确认.Name] = new DataGridViewTextBoxCell { Value = "" };
						// Subtracted from the row count in label_tm.
						excludedRowCount++;
						// This excluded row is subtracted here and then added once by the common
						// summing block below, so it adds nothing to the totals.
						yyyfContntRow -= SetControlStyle.ConvertToInt( this.Name + "DataGridViewtAIntransport", "AIntransport", dr.Cells[原应收运费.Name].Value, 0 );
						lqfContentTotal -= SetControlStyle.ConvertToInt( this.Name + "DataGridViewtAIDispatchCharge", "DispatchCharge", dr.Cells[提货费.Name].Value, 0 );
						dgfContentTotal -= SetControlStyle.ConvertToInt( this.Name + "DataGridViewtAIDFreightCollectionPickup", "FreightCollectionPickup", dr.Cells[声明价值.Name].Value, 0 );
						shfContentRow -= SetControlStyle.ConvertToInt( this.Name + "DataGridViewtAIDeliveryCharge", "DeliveryCharge", dr.Cells[退运费.Name].Value, 0 );
						jkfContentRow -= SetControlStyle.ConvertToInt( this.Name + "DataGridViewtAIOtherFee", "OtherFee", dr.Cells[其他费用.Name].Value, 0 );
						bjfContentRow -= SetControlStyle.ConvertToInt( this.Name + "DataGridViewtAIAccountPaid", "AccountPaid", dr.Cells[保价费.Name].Value, 0 );
						jsContentTotal -= SetControlStyle.ConvertToInt( this.Name + "DataGridViewPieces", "Pieces", dr.Cells[件数.Name].Value, 0 );
						tyfContentRow -= SetControlStyle.ConvertToInt( this.Name + "DataGridViewtAICancellingMoney", "CancellingMoney", dr.Cells[退运过程费.Name].Value, 0 );
					}
				}

				//代收到付运费或返款运费
				switch( dr.Cells[装车状态.Name].Value.ToString() )
				{
					// Only these three values are copied into the 运费类型 column. Any other 装车状态
					// value leaves that cell as it was.
					case "代收到付运费":
						dr.Cells[TerminalfreightCollectionState.Name].Value = "代收到付运费";
						break;
					case "返款运费":
						dr.Cells[TerminalfreightCollectionState.Name].Value = "返款运费";
						break;
					case "无运费":
						dr.Cells[TerminalfreightCollectionState.Name].Value = "无运费";
						break;
				}

				#region
				//运费
				int yyyfsingerrow = SetControlStyle.ConvertToInt( this.Name + "DataGridViewtAIntransport", "AIntransport", dr.Cells[原应收运费.Name].Value, 0 );//在途运费
				// For example, two counted rows with 原应收运费 of 30 and 50 make label6 show 80.
				yyyfContntRow = yyyfContntRow + yyyfsingerrow;

				int dgfsingerrow = SetControlStyle.ConvertToInt( this.Name + "DataGridViewtAIDFreightCollectionPickup", "FreightCollectionPickup", dr.Cells[声明价值.Name].Value, 0 );
				dgfContentTotal = dgfContentTotal + dgfsingerrow;

				int shfsingerrow = SetControlStyle.ConvertToInt( this.Name + "DataGridViewtAIDeliveryCharge", "DeliveryCharge", dr.Cells[退运费.Name].Value, 0 );//退运费
				shfContentRow = shfContentRow + shfsingerrow;

				int bjIpRrow = SetControlStyle.ConvertToInt( this.Name + "DataGridViewtAIAccountPaid", "AccountPaid", dr.Cells[保价费.Name].Value, 0 );
				bjfContentRow = bjfContentRow + bjIpRrow;

				int jkfsingerrow = SetControlStyle.ConvertToInt( this.Name + "DataGridViewtAIOtherFee", "OtherFee", dr.Cells[其他费用.Name].Value, 0 );//其他费用 
				jkfContentRow = jkfContentRow + jkfsingerrow;

				// 提货费 and 声明价值 are summed into decimal totals. The other columns go into int
				// totals.
				int lqfsingerrow = SetControlStyle.ConvertToInt( this.Name + "DataGridViewtAIDispatchCharge", "DispatchCharge", dr.Cells[提货费.Name].Value, 0 );//提货费--领取费

				lqfContentTotal = lqfContentTotal + lqfsingerrow;

				int tyfsingerrow = SetControlStyle.ConvertToInt( this.Name + "DataGridViewtAICancellingMoney", "CancellingMoney", dr.Cells[退运过程费.Name].Value, 0 );
				tyfContentRow = tyfContentRow + tyfsingerrow;

				// 件数 adds piece counts, not money. It is shown in label7.
				jsContentTotal = jsContentTotal + SetControlStyle.ConvertToInt( this.Name + "DataGridViewPieces", "Pieces", dr.Cells[件数.Name].Value, 0 );
				#endregion
			}
			#region
			// The row count shown leaves out the excluded "no goods, already paid" rows.
			label_tm.Text = "总计：共" + ( dataGrid.RowCount - excludedRowCount ).ToString() + "行需要审核";
			// The labels sit left to right under their columns: 原应收运费, 提货费, 声明价值, 退运费, 其他费用, 保价费,
			// 件数 and 退运过程费.
			label6.Text = yyyfContntRow.ToString();
			label5.Text = lqfContentTotal.ToString();
			label3.Text = dgfContentTotal.ToString();
			label2.Text = shfContentRow.ToString();
			label9.Text = jkfContentRow.ToString();
			label8.Text = bjfContentRow.ToString();
			label7.Text = jsContentTotal.ToString();
			label_totalAmount.Text = tyfContentRow.ToString();
			#endregion
		}
		#endregion

		#region 界面
		/// <summary>
		/// Draws a solid light line along the top edge of the grid, at y = 1, across the full
		/// width.
		/// </summary>
		private void dataGrid_Paint( object sender, PaintEventArgs e )
		{
			Graphics g = e.Graphics;
			Pen pen = new Pen( Color.FromArgb( 215, 215, 215 ), 1 );
			pen.DashStyle = DashStyle.Solid;
			g.DrawLine( pen, 0, 1, 1002, 1 );
		}

		/// <summary>
		/// The grid is 304 px high and the footer labels start at y = 310, so the dash at y = 306
		/// falls between them. It draws 3 px on and 2 px off.
		/// </summary>
		public void xcp1_paint( object sender, PaintEventArgs e )
		{
			//绘制合计栏上方的细虚线
			Graphics g = e.Graphics;
			Pen pen = new Pen( Color.FromArgb( 215, 215, 215 ) );
			pen.DashStyle = DashStyle.Dash;
			pen.DashPattern = new float[] { 3f, 2f };
			g.DrawLine( pen, 0, 306, 1003, 306 );
		}

		/// <summary>
		/// Draws a dark one-pixel frame around the form. Width − 1 and Height − 1 keep the right
		/// and bottom edges inside the client area.
		/// </summary>
		protected override void OnPaint( PaintEventArgs e )
		{
			base.OnPaint( e );
			Graphics g = e.Graphics;
			Pen pen = new Pen( Color.FromArgb( 68, 68, 68 ), 1 );
			g.DrawRectangle( pen, new Rectangle( 0, 0, this.Width - 1, this.Height - 1 ) );
		}
		#endregion

		#region 运单运输审核查找

		//搜查运单号
		private void doSearch()
		{
			// Needs an exact match of the whole waybill number. Only the first matching row is
			// selected and scrolled into view.
			if( !string.IsNullOrEmpty( tbSearch.Text ) )
			{
				// Rows are searched in display order, which is the sorted and reordered list
				// order.
				foreach( DataGridViewRow dr in dataGrid.Rows )
				{
					// Rows with no waybill number are skipped so ToString is never called on null.
					if( dr.Cells[运单号.Name].Value != null && dr.Cells[运单号.Name].Value.ToString() == tbSearch.Text )
					{
						dr.Selected = true;//设置指定行为选中行
						// Scrolling is set through FirstDisplayedScrollingRowIndex, which the
						// connected custom scroll bar follows.
						dataGrid.FirstDisplayedScrollingRowIndex = dr.Index;//滚动条定位到该行
						break;
					}
				}
			}
		}
		#endregion

		#region   确认页面点击事件
		private void button_ok_Click( object sender, EventArgs e )
		{
			// Clears the previous batch so an earlier request's ids are not sent again.
			consignmentNoteIdDic.Clear();
			// The loop runs from the bottom row upwards. The order has no effect on the result,
			// because the dictionary is keyed by ConsignmentNoteId.
			for( int i = dataGrid.Rows.Count - 1; i >= 0; i-- )
			{
				// Only real checkbox cells count. Excluded rows had their 确认 cell replaced by a
				// text cell in dataGrid_DataBindingComplete, so the type test keeps them out of
				// the batch.
				if( dataGrid.Rows[i].Cells[确认.Name].GetType() == typeof( DataGridViewCheckBoxCell ) && Convert.ToBoolean( dataGrid.Rows[i].Cells[确认.Name].FormattedValue ) )
				{
					// The guard is needed because the split-waybill loop below may already have
					// added this id while handling another row.
					if( !consignmentNoteIdDic.ContainsKey( dataGrid.Rows[i].Cells[ConsignmentId.Name].Value.ToString() ) )
						consignmentNoteIdDic.Add( dataGrid.Rows[i].Cells[ConsignmentId.Name].Value.ToString(), dataGrid.Rows[i].Cells[备注.Name].Value != null ? dataGrid.Rows[i].Cells[备注.Name].Value.ToString() : "" );
					//处理零单情况 假如 A1 A2 都是零单  若选A1 后面需要加上A2
					for( int j = 0; j < dataGrid.RowCount; j++ )
					{
						// A row with the same waybill number is added even if it is not ticked and
						// even if it is an excluded row, because this loop makes no cell-type
						// test. Rows added this way get null as their remark when the cell is
						// empty, while ticked rows get an empty string.
						if( dataGrid.Rows[j].Cells[运单号.Name].Value.ToString() == dataGrid.Rows[i].Cells[运单号.Name].Value.ToString() && i != j && !consignmentNoteIdDic.ContainsKey( dataGrid.Rows[j].Cells[ConsignmentId.Name].Value.ToString() ) )
						{
							consignmentNoteIdDic.Add( dataGrid.Rows[j].Cells[ConsignmentId.Name].Value.ToString(), dataGrid.Rows[j].Cells[备注.Name].Value != null ? dataGrid.Rows[j].Cells[备注.Name].Value.ToString() : null );;
						}
					}
				}
			}
			// Payload is the id-to-remark map, a literal 1 and the station id. The receiver
			// depends on this order.
			object[] submitmsg = { consignmentNoteIdDic, 1, stationId };
			// The form passes itself as the sender. HandleRecievedMsg handles the
			// AuditConsignmentNote reply.
			CMessage cMessage = new CMessage( EnumMsgType.request, EnumUIDataType.AuditConsignmentNote, this, submitmsg );
			// Shown until HandleRecievedMsg hides it at its end.
			picWait.Visible = true;
			MessageService.GetInstant().PutMessage( cMessage );
			// The tick counter is reset as soon as the request is sent, before the server replies.
			// The grid's ticks stay set until the reply rebinds the grid.
			selecteRowCount = 0;
		}
		#endregion

		#region 分类筛选
		/// <summary>
		/// 分类筛选
		/// </summary>
		private void SquareManageTabButton_Click( object sender, System.EventArgs e )
		{
			// The list is rebuilt in place and holds the rows whose StaffName equals the clicked
			// tab's text.
			this.consignmentNoteList.Clear();
			foreach( ConsignmentNoteDTO model in this.consignmentNoteNotAuditList )
			{

				if( model.StaffName == ( sender as ee56ControlLib.SquareManageTabButton ).Text )
				{
					this.consignmentNoteList.Add( model );
				}
			}
			// The grid is unbound before it is rebound to the same list instance. Without this,
			// reassigning the same reference would not refresh the grid.
			this.dataGrid.DataSource = null;
			// A tab with no waybills left is removed, the tabs to its right close the gap, and the
			// first remaining tab is clicked.
			if( consignmentNoteList.Count == 0 )
			{
				foreach( Control item in this.panel_main.Controls )
				{

					if( item.GetType() == typeof( ee56ControlLib.SquareManageTabButton ) )
					{
						// Every tab to the right moves left by 67 px, the tab pitch used when the
						// tabs are created: a 57 px width plus a 10 px gap.
						if( item.Location.X > ( sender as ee56ControlLib.SquareManageTabButton ).Location.X )
						{
							item.Location = new Point( item.Location.X - 67, 5 );
						}
					}

				}
				// Removed only after the shift loop, because that loop reads this tab's X
				// position.
				this.panel_main.Controls.Remove( sender as ee56ControlLib.SquareManageTabButton );
				// The first tab found in the Controls order is clicked. If none is left, the grid
				// stays unbound.
				foreach( Control item in this.panel_main.Controls )
				{

					if( item.GetType() == typeof( ee56ControlLib.SquareManageTabButton ) )
					{
						( item as ee56ControlLib.SquareManageTabButton ).PerformClick();
						break;
					}

				}

			}
			else
			{
				// The DataPropertyName bindings are set again on every bind. 送货费 and 修改价格 are
				// hidden source columns, and DataBindingComplete combines them into 退运费.
				交单时间.DataPropertyName = "Index";
				运单号.DataPropertyName = "ConsignmentNoteNumber";
				发货人姓名.DataPropertyName = "ConsignorName";
				原应收运费.DataPropertyName = "ReceivableFee";
				提货费.DataPropertyName = "DispatchCharge";
				声明价值.DataPropertyName = "DeclareTransportation";
				送货费.DataPropertyName = "DeliveryCharge";
				其他费用.DataPropertyName = "OtherFee";
				保价费.DataPropertyName = "AccountPaid";
				件数.DataPropertyName = "Pieces";
				退运过程费.DataPropertyName = "TerminationProcessFee";
				修改价格.DataPropertyName = "ReceivableFeeModify";
				ConsignmentId.DataPropertyName = "ConsignmentNoteId";
				装车状态.DataPropertyName = "TallyingState";
				ConsignmentState.DataPropertyName = "ConsignmentState";
				到站名称.DataPropertyName = "StationToName";
				有无货物.DataPropertyName = "NoteState";
				缴费状态.DataPropertyName = "FinancialAuditState";
				// Binding raises DataBindingComplete, which fills the derived cells and the totals
				// for this staff member.
				this.dataGrid.DataSource = this.consignmentNoteList;
			}

		}

		#endregion
		/// <summary>
		/// 复选框选择
		/// </summary>

		private void chbox_CheckedChanged( object sender, EventArgs e )
		{
			// Both branches change only checkbox cells. Excluded rows keep their text cells.
			if( chbox.Checked )
			{
				for( int i = 0; i < dataGrid.Rows.Count; i++ )
				{

					if( dataGrid.Rows[i].Cells[确认.Name].GetType() == typeof( DataGridViewCheckBoxCell ) )
					{
						dataGrid.Rows[i].Cells[确认.Name].Value = true;
					}
				}
				// Select-all enables submit even if the grid has no checkbox cells.
				button_ok.Enabled = true;
				// The counter is set to every row, including excluded rows that cannot be ticked.
				// Unticking one row afterwards leaves the count above the real number of ticks.
				selecteRowCount = dataGrid.Rows.Count;
			}
			else
			{
				// Clearing resets the counter, whichever path unchecked the box: the user, the
				// cell-click handler or a successful audit reply.
				for( int i = 0; i < dataGrid.Rows.Count; i++ )
				{

					if( dataGrid.Rows[i].Cells[确认.Name].GetType() == typeof( DataGridViewCheckBoxCell ) )
					{
						dataGrid.Rows[i].Cells[确认.Name].Value = false;
					}
				}
				button_ok.Enabled = false;
				selecteRowCount = 0;
			}
		}


		#region 实现更新页面的接口

		/// <summary>
		/// Handles two replies, the pending-list reply and the audit result. The wait icon is
		/// hidden after either one.
		/// </summary>
		public void HandleRecievedMsg( CMessage msg )
		{

			if( msg.BussinessType == EnumUIDataType.GetConsignmentNoteListBySubmit && msg.ContactObj != null )
			{
				// The list field is replaced by the received instance, and the sort below refills
				// that same instance.
				consignmentNoteNotAuditList = msg.ContactObj as List<ConsignmentNoteDTO>;
				List<ConsignmentNoteDTO> tempList = new List<ConsignmentNoteDTO>();
				IEnumerable<ConsignmentNoteDTO> temp = null;
				// Sorted by waybill number so that rows sharing a number sit next to each other.
				// The reordering below and the split-waybill step in button_ok_Click both rely on
				// this.
				temp = consignmentNoteNotAuditList.OrderBy( p => p.ConsignmentNoteNumber );

				// The sorted sequence is copied into tempList before Clear. OrderBy is deferred
				// and reads consignmentNoteNotAuditList itself, so clearing first would leave
				// nothing to copy.
				foreach( var item in temp )
				{
					tempList.Add( item );
				}
				this.consignmentNoteNotAuditList.Clear();
				for( int i = 0; i < tempList.Count; i++ )
				{
					consignmentNoteNotAuditList.Add( tempList[i] );
				}
				tempList.Clear();
				// Reorders split waybills that share one waybill number. A "no goods, already
				// paid" row is moved so that it sits in front of the first other row with the same
				// number.
				for( int i = 0; i < consignmentNoteNotAuditList.Count; i++ )
				{
					if( consignmentNoteNotAuditList[i].ConsignmentState == ( (int)StateEnum.ConsignmentState.GoDeparture ).ToString() || consignmentNoteNotAuditList[i].ConsignmentState == ( (int)StateEnum.ConsignmentState.ReturningGoods ).ToString() )
					{
						//无货 已缴费
						if( consignmentNoteNotAuditList[i].NoteState != null && consignmentNoteNotAuditList[i].NoteState == "0" && consignmentNoteNotAuditList[i].FinancialAuditState != null && consignmentNoteNotAuditList[i].FinancialAuditState.ToString().Substring( 0, 1 ) == "2" )
						{
							//查找是否有重复运单号
							for( int j = 0; j < consignmentNoteNotAuditList.Count; j++ )
							{
								if( consignmentNoteNotAuditList[j].ConsignmentNoteNumber == consignmentNoteNotAuditList[i].ConsignmentNoteNumber && i != j )
								{
									// The row is taken out before the insert point is searched, so
									// the index s points into the list without it. The outer index
									// i is not adjusted after the move.
									ConsignmentNoteDTO temps = consignmentNoteNotAuditList[i];
									consignmentNoteNotAuditList.RemoveAt( i );
									//将重复的零单插到后面
									for( int s = 0; s < consignmentNoteNotAuditList.Count; s++ )
									{
										// Example: [A normal, A excluded] at i = 1. Removing it
										// gives [A normal], a match is found at s = 0, and the
										// result is [A excluded, A normal].
										if( consignmentNoteNotAuditList[s].ConsignmentNoteNumber == temps.ConsignmentNoteNumber )
										{
											consignmentNoteNotAuditList.Insert( s, temps );
											break;
										}
									}
									// Only the first duplicate found triggers a move, so each
									// excluded row is moved at most once in this pass.
									break;
								}
							}

						}
					}
				}



				if( consignmentNoteNotAuditList.Count != 0 )
				{
					// The names keep their order of first appearance in the sorted list, and this
					// sets the tab order.
					List<string> stafffNameList = new List<string>();
					foreach( ConsignmentNoteDTO item in consignmentNoteNotAuditList )
					{
						if( !stafffNameList.Contains( item.StaffName ) )
						{
							stafffNameList.Add( item.StaffName );
						}
					}
					// Old staff tabs are removed before new ones are built.
					foreach( Control item in this.panel_main.Controls )
					{
						if( item.GetType() == typeof( ee56ControlLib.SquareManageTabButton ) )
						{
							this.panel_main.Controls.Remove( item );
						}
					}

					for( int i = 0; i < stafffNameList.Count; i++ )
					{
						ee56ControlLib.SquareManageTabButton manageBussinessTypeButton = new ee56ControlLib.SquareManageTabButton();
						manageBussinessTypeButton.Text = stafffNameList[i];
						manageBussinessTypeButton.Size = new System.Drawing.Size( 57, 24 );
						// Tabs are 57 px wide with a 67 px pitch, so the first three start at x =
						// 22, 89 and 156.
						manageBussinessTypeButton.Location = new Point( 22 + 67 * i, 5 );
						// Each tab filters through the same handler that the reply code calls
						// directly.
						manageBussinessTypeButton.Click += new EventHandler( SquareManageTabButton_Click );
						this.panel_main.Controls.Add( manageBussinessTypeButton );
						// The first tab is filtered directly and then clicked, so the grid is
						// bound right away.
						if( i == 0 )
						{
							SquareManageTabButton_Click( manageBussinessTypeButton, new EventArgs() );
							manageBussinessTypeButton.PerformClick();
						}
					}
				}
				else
				{
					// With no waybills, every non-label control in panel_main is hidden, which
					// leaves the 没有需要审核的运单 label visible.
					foreach( Control item in this.panel_main.Controls )
					{
						// This hides panel2, which holds the grid and the totals, and any tab
						// buttons. Labels are left as they are.
						if( item.GetType() != typeof( System.Windows.Forms.Label ) )
						{
							item.Visible = false;
						}
					}
					label4.Visible = true;
					// Hidden rather than disabled, because there is nothing to submit.
					button_ok.Visible = false;

				}
			}

			// Audit reply: a ContactObj of 200 means the batch in consignmentNoteIdDic was
			// accepted. Any other reply leaves the lists and the ticks untouched; only the wait
			// icon is hidden.
			if( msg.BussinessType == EnumUIDataType.AuditConsignmentNote && msg.ContactObj != null && (int)msg.ContactObj == 200 )
			{
				//把审核成功的剔除
				foreach( var item in consignmentNoteIdDic )
				{
					// Each submitted id removes at most one entry. The scan runs backwards so
					// RemoveAt does not shift the entries still to be checked.
					for( int i = consignmentNoteNotAuditList.Count - 1; i >= 0; i-- )
					{
						// Ids are compared as strings against ConsignmentNoteId, the same value
						// the ConsignmentId column is bound to.
						if( item.Key == consignmentNoteNotAuditList[i].ConsignmentNoteId )
						{
							consignmentNoteNotAuditList.RemoveAt( i );
							break;
						}
					}
				}




				// Re-runs the filter for the tab that is currently clicked so the grid rebinds
				// without the audited waybills. If that staff member has none left, the filter
				// removes the tab and clicks the next one.
				foreach( Control item in this.panel_main.Controls )
				{
					// Only the tab whose IsClicked is set is refiltered. Other staff tabs pick up
					// the shortened list when they are clicked next.
					if( item.GetType() == typeof( ee56ControlLib.SquareManageTabButton ) && ( item as ee56ControlLib.SquareManageTabButton ).IsClicked )
					{
						SquareManageTabButton_Click( item as ee56ControlLib.SquareManageTabButton, new EventArgs() );
					}
				}

				// Cleared only after the removal loop above, because that loop reads the submitted
				// ids from this dictionary.
				consignmentNoteIdDic.Clear();

				// Disabled after every successful audit, because the rebind drops the submitted
				// rows and their ticks.
				button_ok.Enabled = false;
				if( consignmentNoteNotAuditList == null || consignmentNoteNotAuditList.Count == 0 )
				{
					// Unchecking fires chbox_CheckedChanged, which resets the counter to zero.
					chbox.Checked = false;
					// Hides every footer label, label_tm included, so no stale totals stay on
					// screen once the list is empty.
					foreach( Control item in this.panel2.Controls )
					{
						if( item.GetType() == typeof( Label ) )
						{
							item.Visible = false;
						}
					}

				}
			}
			// Runs for every message, whatever its type or result.
			picWait.Visible = false;
		}

		#endregion

		private void WaybillReceiveVerifyForm_Load( object sender, EventArgs e )
		{
			// The data is requested on Load, so the reply cannot arrive before the controls exist.
			queryData();
		}

		/// <summary>
		/// 查询审核数据
		/// </summary>
		private void queryData()
		{
			// Asks for the state codes in the order the server expects. The trailing "2" and the
			// null are passed through unchanged.
			object[] queryMsg = { this.stationId, new string[] { (int)StateEnum.ConsignmentState.TicketOut + "", 4 + "", 8 + "", 9 + "", 10 + "", 7 + "", 11 + "", 12 + "", 13 + "", 14 + "", 15 + "" }, null, "2" };
			// Request of type GetConsignmentNoteListBySubmit. Its reply is handled by the first
			// branch of HandleRecievedMsg.
			CMessage msg = new CMessage( EnumMsgType.request, EnumUIDataType.GetConsignmentNoteListBySubmit, this, queryMsg );
			// Hidden again when HandleRecievedMsg returns.
			picWait.Visible = true;
			MessageService.GetInstant().PutMessage( msg );
		}
	}
}
