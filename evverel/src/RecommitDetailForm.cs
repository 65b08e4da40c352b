/*
 * A popup form that shows one bill in two panels: a column of labels on the left and a read-only
 * grid of rows on the right, with a close button below. Its three Paint handlers draw fixed
 * separator lines whose coordinates match the designer positions of the controls, so moving a
 * control means editing both places. Clicking a cell in the link column opens a modal
 * ConsignmentNoteForm for that row's value, placed so its bottom edge lines up with this form's
 * bottom edge.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ee56ControlLib;
using evverel;
using Gma.QrCodeNet.Encoding;

namespace evverel{
public class RecommitDetailForm:PopupContentForm{
		/// <summary>
		/// Left panel at x=4, 220 wide, holding every label of the bill; its Paint handler draws
		/// the horizontal rules between label groups.
		/// </summary>
		protected XColorPanel xcpOutsourcingBill;

		protected System.Windows.Forms.Label label14;

		protected System.Windows.Forms.Label label13;

		protected System.Windows.Forms.Label label12;

		protected System.Windows.Forms.Label label11;

		protected System.Windows.Forms.Label label10;

		protected System.Windows.Forms.Label label9;

		protected System.Windows.Forms.Label label8;

		protected System.Windows.Forms.Label label7;

		protected System.Windows.Forms.Label label6;

		protected System.Windows.Forms.Label label5;

		protected System.Windows.Forms.Label lblRecommitDate;

		protected System.Windows.Forms.Label lblRecommitBillNo;

		protected System.Windows.Forms.Label lblRecommitBill;

		/// <summary>
		/// Right panel at x=223, 788 wide, holding the grid, its scroll bar and the two footer
		/// labels.
		/// </summary>
		protected XColorPanel xColorPanel1;

		private System.Windows.Forms.Label lblTip;

		private System.Windows.Forms.Label lblTotal;

		/// <summary>
		/// The designer leaves ConnectDatagrid null and turns off the grid's own ScrollBars.
		/// </summary>
		protected DataGiridViewVScrollBar dataGiridViewVScrollBar1;

		protected XDataGridViewBase xDataGridViewBase1;

		private System.Windows.Forms.DataGridViewTextBoxColumn colSerial;

		/// <summary>
		/// The only link column; CellContentClick reacts to clicks in it alone.
		/// </summary>
		private System.Windows.Forms.DataGridViewLinkColumn colConsignmentNo;

		private System.Windows.Forms.DataGridViewTextBoxColumn column3;

		private System.Windows.Forms.DataGridViewTextBoxColumn column4;

		private System.Windows.Forms.DataGridViewTextBoxColumn column5;



		private System.Windows.Forms.DataGridViewTextBoxColumn column6;

		private System.Windows.Forms.DataGridViewTextBoxColumn column7;

		private System.Windows.Forms.DataGridViewTextBoxColumn column8;

		private System.Windows.Forms.DataGridViewTextBoxColumn column9;

		private System.Windows.Forms.DataGridViewTextBoxColumn column10;

		private System.Windows.Forms.DataGridViewTextBoxColumn column11;



		protected XShadowButton xsbClose;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RecommitDetailForm()
		{
			j1wWpdd7HOlbfK2dgd.kNNTLD867dhGsH9lhK.CYxAbGVzOB8gD();
			InitializeComponent();
			// Must follow InitializeComponent, because xDataGridViewBase1 is created there.
			SetControlStyle.SetPopupDataGridViewStyle(xDataGridViewBase1);
		}
		/// <summary>
		/// panelHeader, xCloseBtn1 and lblTitle are not declared in this class, so they come from
		/// the base form. Each SetChildIndex moves a control to the front, so the last call wins
		/// and xCloseBtn1 ends up above panelHeader and both panels.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle=new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2=new System.Windows.Forms.DataGridViewCellStyle();
			this.xcpOutsourcingBill=new ee56ControlLib.XColorPanel();
			this.label14=new System.Windows.Forms.Label();
			this.label13=new System.Windows.Forms.Label();
			this.label12=new System.Windows.Forms.Label();
			this.label11=new System.Windows.Forms.Label();
			this.label10=new System.Windows.Forms.Label();
			this.label9=new System.Windows.Forms.Label();
			this.label8=new System.Windows.Forms.Label();
			this.label7=new System.Windows.Forms.Label();
			this.label6=new System.Windows.Forms.Label();
			this.label5=new System.Windows.Forms.Label();
			this.lblRecommitDate=new System.Windows.Forms.Label();
			this.lblRecommitBillNo=new System.Windows.Forms.Label();
			this.lblRecommitBill=new System.Windows.Forms.Label();
			this.xColorPanel1=new ee56ControlLib.XColorPanel();
			this.dataGiridViewVScrollBar1=new ee56ControlLib.DataGiridViewVScrollBar();
			this.lblTip=new System.Windows.Forms.Label();
			this.lblTotal=new System.Windows.Forms.Label();
			this.xDataGridViewBase1=new ee56ControlLib.XDataGridViewBase();
			this.colSerial=new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colConsignmentNo=new System.Windows.Forms.DataGridViewLinkColumn();
			this.column3=new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.column4=new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.column5=new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.column6=new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.column7=new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.column8=new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.column9=new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.column10=new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.column11=new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.xsbClose=new ee56ControlLib.XShadowButton();
			this.panelHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xCloseBtn1)).BeginInit();
			this.xcpOutsourcingBill.SuspendLayout();
			this.xColorPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xDataGridViewBase1)).BeginInit();
			this.SuspendLayout();
			this.lblTitle.ForeColor=System.Drawing.Color.FromArgb(244,90,36);
			this.lblTitle.Location=new System.Drawing.Point(17,3);
			this.lblTitle.Size=new System.Drawing.Size(74,19);
			this.lblTitle.Text=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(531786);
			this.xcpOutsourcingBill.Angle=90;
			this.xcpOutsourcingBill.BackColor=System.Drawing.Color.FromArgb(246,246,246);
			this.xcpOutsourcingBill.BelowColor=System.Drawing.Color.Empty;
			this.xcpOutsourcingBill.BorderColor=System.Drawing.Color.FromArgb(151,231,228);
			this.xcpOutsourcingBill.Controls.Add(this.label14);
			this.xcpOutsourcingBill.Controls.Add(this.label13);
			this.xcpOutsourcingBill.Controls.Add(this.label12);
			this.xcpOutsourcingBill.Controls.Add(this.label11);
			this.xcpOutsourcingBill.Controls.Add(this.label10);
			this.xcpOutsourcingBill.Controls.Add(this.label9);
			this.xcpOutsourcingBill.Controls.Add(this.label8);
			this.xcpOutsourcingBill.Controls.Add(this.label7);
			this.xcpOutsourcingBill.Controls.Add(this.label6);
			this.xcpOutsourcingBill.Controls.Add(this.label5);
			this.xcpOutsourcingBill.Controls.Add(this.lblRecommitDate);
			this.xcpOutsourcingBill.Controls.Add(this.lblRecommitBillNo);
			this.xcpOutsourcingBill.Controls.Add(this.lblRecommitBill);
			this.xcpOutsourcingBill.IsTopBorderDraw=true;
			this.xcpOutsourcingBill.Location=new System.Drawing.Point(4,26);
			this.xcpOutsourcingBill.Name=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(531800);
			this.xcpOutsourcingBill.Size=new System.Drawing.Size(220,417);
			this.xcpOutsourcingBill.TabIndex=1;
			this.xcpOutsourcingBill.TopColor=System.Drawing.Color.Empty;
			this.xcpOutsourcingBill.Paint+=new System.Windows.Forms.PaintEventHandler(this.xcpOutsourcingBill_Paint);
			this.label14.AutoSize=true;
			this.label14.BackColor=System.Drawing.Color.Transparent;
			this.label14.Font=new System.Drawing.Font(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(531840),11F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Pixel);
			this.label14.ForeColor=System.Drawing.Color.FromArgb(61,151,159);
			this.label14.Location=new System.Drawing.Point(7,295);
			this.label14.MaximumSize=new System.Drawing.Size(210,0);
			this.label14.Name=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(531852);
			this.label14.Size=new System.Drawing.Size(41,16);
			this.label14.TabIndex=15;
			this.label14.Text=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(531870);
			this.label13.AutoSize=true;
			this.label13.BackColor=System.Drawing.Color.Transparent;
			this.label13.Font=new System.Drawing.Font(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(531880),11F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Pixel);
			this.label13.ForeColor=System.Drawing.Color.FromArgb(61,151,159);
			this.label13.Location=new System.Drawing.Point(7,270);
			this.label13.Name=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(531892);
			this.label13.Size=new System.Drawing.Size(52,16);
			this.label13.TabIndex=14;
			this.label13.Text=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(531910);
			this.label12.AutoSize=true;
			this.label12.BackColor=System.Drawing.Color.Transparent;
			this.label12.Font=new System.Drawing.Font(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(531922),11F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Pixel);
			this.label12.ForeColor=System.Drawing.Color.FromArgb(61,151,159);
			this.label12.Location=new System.Drawing.Point(7,250);
			this.label12.Name=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(531934);
			this.label12.Size=new System.Drawing.Size(52,16);
			this.label12.TabIndex=13;
			this.label12.Text=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(531952);
			this.label11.AutoSize=true;
			this.label11.BackColor=System.Drawing.Color.Transparent;
			this.label11.Font=new System.Drawing.Font(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(531964),11F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Pixel);
			this.label11.ForeColor=System.Drawing.Color.FromArgb(61,151,159);
			this.label11.Location=new System.Drawing.Point(7,225);
			this.label11.Name=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(531976);
			this.label11.Size=new System.Drawing.Size(63,16);
			this.label11.TabIndex=12;
			this.label11.Text=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(531994);
			this.label10.AutoSize=true;
			this.label10.BackColor=System.Drawing.Color.Transparent;
			this.label10.Font=new System.Drawing.Font(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532008),11F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Pixel);
			this.label10.ForeColor=System.Drawing.Color.FromArgb(61,151,159);
			this.label10.Location=new System.Drawing.Point(7,205);
			this.label10.Name=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532020);
			this.label10.Size=new System.Drawing.Size(63,16);
			this.label10.TabIndex=10;
			this.label10.Text=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532038);
			this.label9.AutoSize=true;
			this.label9.BackColor=System.Drawing.Color.Transparent;
			this.label9.Font=new System.Drawing.Font(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532052),11F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Pixel);
			this.label9.ForeColor=System.Drawing.Color.FromArgb(61,151,159);
			this.label9.Location=new System.Drawing.Point(7,160);
			this.label9.Name=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532064);
			this.label9.Size=new System.Drawing.Size(41,16);
			this.label9.TabIndex=9;
			this.label9.Text=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532080);
			this.label8.AutoSize=true;
			this.label8.BackColor=System.Drawing.Color.Transparent;
			this.label8.Font=new System.Drawing.Font(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532090),11F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Pixel);
			this.label8.ForeColor=System.Drawing.Color.FromArgb(61,151,159);
			this.label8.Location=new System.Drawing.Point(7,140);
			this.label8.Name=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532102);
			this.label8.Size=new System.Drawing.Size(41,16);
			this.label8.TabIndex=8;
			this.label8.Text=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532118);
			this.label7.AutoSize=true;
			this.label7.BackColor=System.Drawing.Color.Transparent;
			this.label7.Font=new System.Drawing.Font(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532128),11F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Pixel);
			this.label7.ForeColor=System.Drawing.Color.FromArgb(61,151,159);
			this.label7.Location=new System.Drawing.Point(7,120);
			this.label7.Name=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532140);
			this.label7.Size=new System.Drawing.Size(52,16);
			this.label7.TabIndex=7;
			this.label7.Text=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532156);
			this.label6.AutoSize=true;
			this.label6.BackColor=System.Drawing.Color.Transparent;
			this.label6.Font=new System.Drawing.Font(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532168),11F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Pixel);
			this.label6.ForeColor=System.Drawing.Color.FromArgb(61,151,159);
			this.label6.Location=new System.Drawing.Point(7,100);
			this.label6.Name=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532180);
			this.label6.Size=new System.Drawing.Size(63,16);
			this.label6.TabIndex=6;
			this.label6.Text=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532196);
			this.label5.AutoSize=true;
			this.label5.BackColor=System.Drawing.Color.Transparent;
			this.label5.Font=new System.Drawing.Font(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532210),11F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Pixel);
			this.label5.ForeColor=System.Drawing.Color.FromArgb(61,151,159);
			this.label5.Location=new System.Drawing.Point(7,80);
			this.label5.Name=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532222);
			this.label5.Size=new System.Drawing.Size(63,16);
			this.label5.TabIndex=5;
			this.label5.Text=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532238);
			this.lblRecommitDate.AutoSize=true;
			this.lblRecommitDate.BackColor=System.Drawing.Color.Transparent;
			this.lblRecommitDate.Font=new System.Drawing.Font(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532252),11F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Pixel);
			this.lblRecommitDate.ForeColor=System.Drawing.Color.FromArgb(61,151,159);
			this.lblRecommitDate.Location=new System.Drawing.Point(7,55);
			this.lblRecommitDate.Name=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532264);
			this.lblRecommitDate.Size=new System.Drawing.Size(74,16);
			this.lblRecommitDate.TabIndex=2;
			this.lblRecommitDate.Text=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532298);
			this.lblRecommitBillNo.AutoSize=true;
			this.lblRecommitBillNo.BackColor=System.Drawing.Color.Transparent;
			this.lblRecommitBillNo.Font=new System.Drawing.Font(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532314),11F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Pixel);
			this.lblRecommitBillNo.ForeColor=System.Drawing.Color.FromArgb(61,151,159);
			this.lblRecommitBillNo.Location=new System.Drawing.Point(7,35);
			this.lblRecommitBillNo.Name=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532326);
			this.lblRecommitBillNo.Size=new System.Drawing.Size(74,16);
			this.lblRecommitBillNo.TabIndex=1;
			this.lblRecommitBillNo.Text=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532364);
			this.lblRecommitBill.AutoSize=true;
			this.lblRecommitBill.Font=new System.Drawing.Font(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532380),9F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(134)));
			this.lblRecommitBill.ForeColor=System.Drawing.Color.FromArgb(61,151,159);
			this.lblRecommitBill.Location=new System.Drawing.Point(70,8);
			this.lblRecommitBill.Name=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532392);
			this.lblRecommitBill.Size=new System.Drawing.Size(56,17);
			this.lblRecommitBill.TabIndex=0;
			this.lblRecommitBill.Text=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532426);
			this.xColorPanel1.Angle=90;
			this.xColorPanel1.BelowColor=System.Drawing.Color.Empty;
			this.xColorPanel1.BorderColor=System.Drawing.Color.FromArgb(127,228,222);
			this.xColorPanel1.Controls.Add(this.dataGiridViewVScrollBar1);
			this.xColorPanel1.Controls.Add(this.lblTip);
			this.xColorPanel1.Controls.Add(this.lblTotal);
			this.xColorPanel1.Controls.Add(this.xDataGridViewBase1);
			this.xColorPanel1.IsTopBorderDraw=true;
			this.xColorPanel1.Location=new System.Drawing.Point(223,26);
			this.xColorPanel1.Name=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532438);
			this.xColorPanel1.Size=new System.Drawing.Size(788,417);
			this.xColorPanel1.TabIndex=3;
			this.xColorPanel1.TopColor=System.Drawing.Color.Empty;
			this.xColorPanel1.Paint+=new System.Windows.Forms.PaintEventHandler(this.xColorPanel1_Paint);
			this.dataGiridViewVScrollBar1.BackColor=System.Drawing.Color.White;
			this.dataGiridViewVScrollBar1.ConnectDatagrid=null;
			this.dataGiridViewVScrollBar1.Location=new System.Drawing.Point(771,26);
			this.dataGiridViewVScrollBar1.MaximumSize=new System.Drawing.Size(17,500);
			this.dataGiridViewVScrollBar1.MinimumSize=new System.Drawing.Size(17,90);
			this.dataGiridViewVScrollBar1.Name=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532466);
			this.dataGiridViewVScrollBar1.Size=new System.Drawing.Size(17,365);
			this.dataGiridViewVScrollBar1.TabIndex=5;
			this.lblTip.AutoSize=true;
			this.lblTip.BackColor=System.Drawing.Color.Transparent;
			this.lblTip.Font=new System.Drawing.Font(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532518),11F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Pixel);
			this.lblTip.ForeColor=System.Drawing.Color.FromArgb(91,91,91);
			this.lblTip.Location=new System.Drawing.Point(267,400);
			this.lblTip.Name=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532530);
			this.lblTip.Size=new System.Drawing.Size(260,16);
			this.lblTip.TabIndex=4;
			this.lblTip.Text=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532548);
			this.lblTotal.AutoSize=true;
			this.lblTotal.BackColor=System.Drawing.Color.Transparent;
			this.lblTotal.Font=new System.Drawing.Font(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532692),11F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Pixel);
			this.lblTotal.ForeColor=System.Drawing.Color.FromArgb(91,91,91);
			this.lblTotal.Location=new System.Drawing.Point(21,400);
			this.lblTotal.Name=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532704);
			this.lblTotal.Size=new System.Drawing.Size(68,16);
			this.lblTotal.TabIndex=3;
			this.lblTotal.Text=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532720);
			this.xDataGridViewBase1.AllowUserToAddRows=false;
			this.xDataGridViewBase1.AllowUserToDeleteRows=false;
			this.xDataGridViewBase1.AllowUserToResizeRows=false;
			this.xDataGridViewBase1.BackgroundColor=System.Drawing.Color.White;
			this.xDataGridViewBase1.BorderStyle=System.Windows.Forms.BorderStyle.None;
			this.xDataGridViewBase1.CellBackColor=System.Drawing.Color.FromArgb(254,248,188);
			this.xDataGridViewBase1.CellBorderStyle=System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.xDataGridViewBase1.ClipboardCopyMode=System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
			this.xDataGridViewBase1.ColumnHeaderBottomLineColor=System.Drawing.Color.FromArgb(153,204,207);
			this.xDataGridViewBase1.ColumnHeaderColor=System.Drawing.Color.White;
			dataGridViewCellStyle.Alignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle.BackColor=System.Drawing.SystemColors.Control;
			dataGridViewCellStyle.Font=new System.Drawing.Font(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532740),9F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(134)));
			dataGridViewCellStyle.ForeColor=System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor=System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor=System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode=System.Windows.Forms.DataGridViewTriState.True;
			this.xDataGridViewBase1.ColumnHeadersDefaultCellStyle=dataGridViewCellStyle;
			this.xDataGridViewBase1.ColumnHeadersHeight=30;
			this.xDataGridViewBase1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]{
			this.colSerial,
			this.colConsignmentNo,
			this.column3,
			this.column4,
			this.column5,
			this.column6,
			this.column7,
			this.column8,
			this.column9,
			this.column10,
			this.column11});
			dataGridViewCellStyle2.Alignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor=System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font=new System.Drawing.Font(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532748),9F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(134)));
			dataGridViewCellStyle2.ForeColor=System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor=System.Drawing.Color.FromArgb(235,241,218);
			dataGridViewCellStyle2.SelectionForeColor=System.Drawing.Color.Black;
			dataGridViewCellStyle2.WrapMode=System.Windows.Forms.DataGridViewTriState.False;
			this.xDataGridViewBase1.DefaultCellStyle=dataGridViewCellStyle2;
			this.xDataGridViewBase1.EnableHeadersVisualStyles=false;
			this.xDataGridViewBase1.GridViewLineColor=System.Drawing.Color.FromArgb(191,241,240);
			this.xDataGridViewBase1.IsDisplayBackgroundImage=true;
			this.xDataGridViewBase1.IsRowSeparate=true;
			this.xDataGridViewBase1.IsShowAsSimpleStyle=true;
			this.xDataGridViewBase1.Location=new System.Drawing.Point(0,1);
			this.xDataGridViewBase1.Name=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532756);
			this.xDataGridViewBase1.ReadOnly=true;
			this.xDataGridViewBase1.RowHeadersVisible=false;
			this.xDataGridViewBase1.RowTemplate.Height=23;
			this.xDataGridViewBase1.ScrollBars=System.Windows.Forms.ScrollBars.None;
			this.xDataGridViewBase1.SelectionMode=System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.xDataGridViewBase1.SelectionRowsBackColor=System.Drawing.Color.FromArgb(235,241,218);
			this.xDataGridViewBase1.Size=new System.Drawing.Size(786,390);
			this.xDataGridViewBase1.TabIndex=2;
			this.xDataGridViewBase1.CellContentClick+=new System.Windows.Forms.DataGridViewCellEventHandler(this.xDataGridViewBase1_CellContentClick);
			this.colSerial.HeaderText=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532796);
			this.colSerial.Name=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532804);
			this.colSerial.ReadOnly=true;
			this.colSerial.Width=60;
			this.colConsignmentNo.HeaderText=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532818);
			this.colConsignmentNo.Name=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532828);
			this.colConsignmentNo.ReadOnly=true;
			this.colConsignmentNo.Resizable=System.Windows.Forms.DataGridViewTriState.True;
			this.colConsignmentNo.SortMode=System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colConsignmentNo.Width=90;
			this.column3.HeaderText=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532850);
			this.column3.Name=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532858);
			this.column3.ReadOnly=true;
			this.column3.Width=70;
			this.column4.HeaderText=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532876);
			this.column4.Name=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532884);
			this.column4.ReadOnly=true;
			this.column4.Width=60;
			this.column5.HeaderText=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532902);
			this.column5.Name=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532910);
			this.column5.ReadOnly=true;
			this.column5.Width=55;
			this.column6.HeaderText=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532934);
			this.column6.Name=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532942);
			this.column6.ReadOnly=true;
			this.column6.Width=60;
			this.column7.HeaderText=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532964);
			this.column7.Name=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532972);
			this.column7.ReadOnly=true;
			this.column7.Width=60;
			this.column8.HeaderText=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(532994);
			this.column8.Name=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(533004);
			this.column8.ReadOnly=true;
			this.column8.Width=70;
			this.column9.HeaderText=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(533036);
			this.column9.Name=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(533048);
			this.column9.ReadOnly=true;
			this.column9.Width=80;
			this.column10.HeaderText=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(533080);
			this.column10.Name=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(533092);
			this.column10.ReadOnly=true;
			this.column10.Width=85;
			this.column11.HeaderText=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(533122);
			this.column11.Name=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(533134);
			this.column11.ReadOnly=true;
			this.column11.Width=110;
			this.xsbClose.BorderColor=System.Drawing.Color.FromArgb(131,204,210);
			this.xsbClose.BottomColor=System.Drawing.Color.FromArgb(188,226,232);
			this.xsbClose.ButtonImage=null;
			this.xsbClose.EnableBorderColor=System.Drawing.Color.Empty;
			this.xsbClose.EnabledBottomColor=System.Drawing.Color.Empty;
			this.xsbClose.EnabledTopColor=System.Drawing.Color.Empty;
			this.xsbClose.Font=new System.Drawing.Font(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(533164),11F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Pixel);
			this.xsbClose.ForeColor=System.Drawing.Color.FromArgb(14,130,127);
			this.xsbClose.LeftOrRight=false;
			this.xsbClose.Location=new System.Drawing.Point(965,447);
			this.xsbClose.Name=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(533176);
			this.xsbClose.SelectBorderColor=System.Drawing.Color.FromArgb(155,237,243);
			this.xsbClose.SelectBottomColor=System.Drawing.Color.FromArgb(230,248,251);
			this.xsbClose.SelectFontColor=System.Drawing.Color.Empty;
			this.xsbClose.SelectTopColor=System.Drawing.Color.FromArgb(255,255,255);
			this.xsbClose.Size=new System.Drawing.Size(42,16);
			this.xsbClose.TabIndex=4;
			this.xsbClose.Text=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(533196);
			this.xsbClose.TopColor=System.Drawing.Color.FromArgb(255,255,255);
			this.xsbClose.UseVisualStyleBackColor=true;
			this.xsbClose.Click+=new System.EventHandler(this.xsbClose_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.ClientSize=new System.Drawing.Size(1014,465);
			this.Controls.Add(this.xcpOutsourcingBill);
			this.Controls.Add(this.xColorPanel1);
			this.Controls.Add(this.xsbClose);
			this.Name=YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(533204);
			this.Paint+=new System.Windows.Forms.PaintEventHandler(this.RecommitDetailForm_Paint);
			this.Controls.SetChildIndex(this.xsbClose,0);
			this.Controls.SetChildIndex(this.xColorPanel1,0);
			this.Controls.SetChildIndex(this.xcpOutsourcingBill,0);
			this.Controls.SetChildIndex(this.panelHeader,0);
			this.Controls.SetChildIndex(this.xCloseBtn1,0);
			this.panelHeader.ResumeLayout(false);
			this.panelHeader.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.xCloseBtn1)).EndInit();
			this.xcpOutsourcingBill.ResumeLayout(false);
			this.xcpOutsourcingBill.PerformLayout();
			this.xColorPanel1.ResumeLayout(false);
			this.xColorPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.xDataGridViewBase1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void xcpOutsourcingBill_Paint(object sender,System.Windows.Forms.PaintEventArgs e){
			System.Drawing.Graphics graphics=e.Graphics;
			System.Drawing.Pen pen=new System.Drawing.Pen(System.Drawing.Color.FromArgb(237,237,237));
			pen.DashStyle=System.Drawing.Drawing2D.DashStyle.Solid;
			// The rules fall in the gaps between labels. For example, y=33 sits between
			// lblRecommitBill (8 to 25) and lblRecommitBillNo (starts at 35), and y=288 sits
			// between label13 (270 to 286) and label14 (starts at 295).
			System.Drawing.Point point=new System.Drawing.Point(9,33);
			System.Drawing.Point point2=new System.Drawing.Point(213,33);
			graphics.DrawLine(pen,point,point2);
			point=new System.Drawing.Point(9,75);
			point2=new System.Drawing.Point(213,75);
			graphics.DrawLine(pen,point,point2);
			point=new System.Drawing.Point(9,118);
			point2=new System.Drawing.Point(213,118);
			graphics.DrawLine(pen,point,point2);
			point=new System.Drawing.Point(9,243);
			point2=new System.Drawing.Point(213,243);
			graphics.DrawLine(pen,point,point2);
			point=new System.Drawing.Point(9,288);
			point2=new System.Drawing.Point(213,288);
			graphics.DrawLine(pen,point,point2);
			point=new System.Drawing.Point(9,333);
			point2=new System.Drawing.Point(213,333);
			graphics.DrawLine(pen,point,point2);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void RecommitDetailForm_Paint(object sender,System.Windows.Forms.PaintEventArgs e){
			System.Drawing.Graphics graphics=e.Graphics;
			System.Drawing.Pen pen=new System.Drawing.Pen(System.Drawing.Color.FromArgb(192,233,227));
			// y=445 is just below both panels (26+417=443) and just above the close button at
			// y=447.
			System.Drawing.Point point=new System.Drawing.Point(0,445);
			System.Drawing.Point point2=new System.Drawing.Point(1017,445);
			pen.DashStyle=System.Drawing.Drawing2D.DashStyle.Solid;
			graphics.DrawLine(pen,point,point2);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void xColorPanel1_Paint(object sender,System.Windows.Forms.PaintEventArgs e){
			System.Drawing.Graphics graphics=e.Graphics;
			System.Drawing.Pen pen=new System.Drawing.Pen(System.Drawing.Color.FromArgb(153,204,207),1f);
			pen.DashStyle=System.Drawing.Drawing2D.DashStyle.Dash;
			pen.DashPattern=new float[]{
			5f,
			3f};
			// y=392 is just below the grid (1+390=391) and above the footer labels at y=400.
			System.Drawing.Point point=new System.Drawing.Point(3,392);
			System.Drawing.Point point2=new System.Drawing.Point(788,392);
			graphics.DrawLine(pen,point,point2);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void xsbClose_Click(object sender,System.EventArgs e){
			base.Close();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void xDataGridViewBase1_CellContentClick(object sender,System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// A RowIndex of -1 is the header row. The clicked column is matched against the link
			// column through its name.
			if (e.RowIndex > -1 && xDataGridViewBase1.Columns[colConsignmentNo.Name] == xDataGridViewBase1.Columns[e.ColumnIndex])
			{
				// ToString is called on the cell value directly, so the clicked cell must hold a
				// value.
				ConsignmentNoteForm consignmentNoteForm = new ConsignmentNoteForm(StaticDatas.CompanyUserId, xDataGridViewBase1.Rows[e.RowIndex].Cells[colConsignmentNo.Name].Value.ToString());
				consignmentNoteForm.StartPosition = FormStartPosition.Manual;
				Point location = base.Location;
				// This lines up the bottom edges: if this form is 500 tall and the new one 300,
				// the new form's top goes 200 below this form's top and 13 pixels to its left.
				location.Offset(-13, base.Height - consignmentNoteForm.Height);
				consignmentNoteForm.Location = location;
				// Blocks until the note form closes; this form's own owner becomes its owner.
				consignmentNoteForm.ShowDialog(base.Owner);
			}
		}
	}
	}
