/*
 * Builds the fixed layout of a user control: a header detail control at the top, a strip of four
 * clickable tab labels, three content pages and action buttons anchored to the bottom right. Each
 * page is a panel with its own read-only grid, labels and input boxes. All three page panels sit
 * at (15,166) with size 945x381, so they cover one another exactly. When several are visible,
 * pnlPage2 is drawn over pnlPage1 and pnlPage3, because it is added to Controls first. Tab clicks,
 * panel paints, button clicks and Load are all routed to handlers in this class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ee56ControlLib;
using DBOperating;
using clientModel;
using ClientEnviroment.UserDefConfig;
using ClientPublicResource;
using ClientEnviroment;
using log4net;
using Microsoft.Reporting.WinForms;
using ee56ReportLib;
using ClientEnviroment.Enums;
using ClientPublicResource.UILib;
using ClientEnviroment.UILib;
using ClientEVVERELBL.WareHouseBusiness;
using ClientModel.WareHouseModels;
using ClientEVVERELBL.BillOfLandingBusiness;
using DBOperatorLib;
using ClientCommunication;
using ClientCommunication.Observer;

namespace evverel
{
    public partial class UCOutsoucingOnLine: System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Owns designer components; chatPage2Tip is constructed with this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// All four tab labels use the one Click handler aNIFKcFrkB7, so that handler can only tell
        /// them apart by sender.
        /// </summary>
        private ee56ControlLib.ClickChangedLabel lblTab1;
        private ee56ControlLib.ClickChangedLabel lblTab2;
        private ee56ControlLib.ClickChangedLabel lblTab3;
        private ee56ControlLib.ClickChangedLabel lblTab4;
        /// <summary>
        /// Lays the tabs out left to right at x = 0, 111, 222 and 333, because each label is 111 px
        /// wide with no side margin.
        /// </summary>
        public System.Windows.Forms.FlowLayoutPanel flpTabs;
        private System.Windows.Forms.Panel pnlPage1;
        private System.Windows.Forms.Label lblPage1Text1;
        private System.Windows.Forms.Label lblPage1Text2;
        private System.Windows.Forms.Label lblPage1Text3;
        private System.Windows.Forms.Label lblPage1Text4;
        private System.Windows.Forms.Label lblPage1Text5;
        private System.Windows.Forms.Label lblPage1Title1;
        private System.Windows.Forms.Label lblPage1Title2;
        private System.Windows.Forms.Label lblPage1Value1;
        private System.Windows.Forms.Label lblPage1Value2;
        public System.Windows.Forms.Label lblPage1Caption;
        /// <summary>
        /// The grid is 71 px tall with a 30 px header, 23 px rows and no scroll bars. 30+23=53
        /// fits, but 30+46=76 does not, so only one full row shows.
        /// </summary>
        public XDataGridViewBase dgvPage1;
        public XColorPanel pnlPage1Tip;
        private System.Windows.Forms.Label lblPage1Tip;
        private System.Windows.Forms.Panel pnlPage2;
        /// <summary>
        /// Sits at x=392, where txtPage2Remark ends (21+371). It shares that box's y of 246 and
        /// height of 58, so its left-pointing tip lines up beside the remark box.
        /// </summary>
        private ChatPanel chatPage2Tip;
        private System.Windows.Forms.Label lblPage2Tip;
        private System.Windows.Forms.Label lblPage2Remark;
        private ee56ControlLib.AlphaBlendTextBox txtPage2Remark;
        /// <summary>
        /// At 181 px tall with a 30 px header, (181-30)/23 gives six full 23 px rows, with no
        /// scroll bars.
        /// </summary>
        private XDataGridViewBase dgvPage2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPage2Col1;
        private System.Windows.Forms.DataGridViewLinkColumn colPage2Col2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPage2Col3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPage2Col4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPage2Col5;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPage2Col6;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPage2Col7;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPage2Col8;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPage2Col9;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPage2Col10;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPage2Col11;
        /// <summary>
        /// colPage2Col12 and colPage2Col13 are hidden, so they can hold row values that are never
        /// displayed.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colPage2Col12;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPage2Col13;
        private System.Windows.Forms.Panel pnlPage3;
        private ee56ControlLib.AlphaBlendTextBox txtPage3Input;
        private System.Windows.Forms.Label lblPage3Input;
        private System.Windows.Forms.Label lblPage3Text1;
        private System.Windows.Forms.Label lblPage3Text2;
        private System.Windows.Forms.Label lblPage3Text3;
        private System.Windows.Forms.Label lblPage3Text4;
        private System.Windows.Forms.Label lblPage3Text5;
        private System.Windows.Forms.Label lblPage3Text6;
        private System.Windows.Forms.Label lblPage3Text7;
        private System.Windows.Forms.Label lblPage3Text8;
        private System.Windows.Forms.Label lblPage3Text9;
        private System.Windows.Forms.Label lblPage3Text10;
        private System.Windows.Forms.Label lblPage3Text11;
        /// <summary>
        /// Same 71 px height and row sizes as dgvPage1, so one full row shows.
        /// </summary>
        private XDataGridViewBase dgvPage3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPage3Col1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPage3Col2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPage3Col3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPage3Col4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPage3Col5;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPage3Col6;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPage3Col7;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPage3Col8;
        private System.Windows.Forms.DataGridViewImageColumn colPage3Col9;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPage3Col10;
        /// <summary>
        /// Hidden column, not shown to the user.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colPage3Col11;
        public UCConsignmentHeaderDetail ucHeaderDetail;
        /// <summary>
        /// btnAction1 spans x 817–875 and btnAction3 spans x 809–880 on the same row. Where both
        /// are visible, btnAction1 is drawn on top, because it is added to Controls before
        /// btnAction3.
        /// </summary>
        private ee56ControlLib.XShadowButton btnAction1;
        /// <summary>
        /// Starts hidden, and its image is loaded from the control's resources.
        /// </summary>
        private ee56ControlLib.XShadowButton btnPrintNote;
        private ee56ControlLib.XShadowButton btnAction2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPage1Col1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPage1Col2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPage1Col3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPage1Col4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPage1Col5;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPage1Col6;
        private System.Windows.Forms.DataGridViewImageColumn colPage1Col7;
        /// <summary>
        /// Hidden column, like the hidden columns in the other grids.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colPage1Col8;
        private ee56ControlLib.AlphaBlendTextBox txtPage1Input;
        public ee56ControlLib.XShadowButton btnAction3;
        private System.Windows.Forms.Label lblPage2Info1;
        private System.Windows.Forms.Label lblPage2Info2;
        private System.Windows.Forms.Label lblPage2Info3;
        #region InitializeComponent
		/// <summary>
		/// Suspends layout and begins grid initialisation before any property is set. Resume and
		/// EndInit then run once at the end, so columns and sizes are applied in one pass rather
		/// than after every assignment.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCOutsoucingOnLine));
            this.flpTabs = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTab1 = new ee56ControlLib.ClickChangedLabel();
            this.lblTab2 = new ee56ControlLib.ClickChangedLabel();
            this.lblTab3 = new ee56ControlLib.ClickChangedLabel();
            this.lblTab4 = new ee56ControlLib.ClickChangedLabel();
            this.pnlPage1 = new System.Windows.Forms.Panel();
            this.txtPage1Input = new ee56ControlLib.AlphaBlendTextBox();
            this.lblPage1Text1 = new System.Windows.Forms.Label();
            this.lblPage1Text2 = new System.Windows.Forms.Label();
            this.lblPage1Text3 = new System.Windows.Forms.Label();
            this.lblPage1Text4 = new System.Windows.Forms.Label();
            this.lblPage1Text5 = new System.Windows.Forms.Label();
            this.lblPage1Title1 = new System.Windows.Forms.Label();
            this.lblPage1Title2 = new System.Windows.Forms.Label();
            this.lblPage1Value1 = new System.Windows.Forms.Label();
            this.lblPage1Value2 = new System.Windows.Forms.Label();
            this.lblPage1Caption = new System.Windows.Forms.Label();
            this.dgvPage1 = new ee56ControlLib.XDataGridViewBase();
            this.colPage1Col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPage1Col2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPage1Col3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPage1Col4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPage1Col5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPage1Col6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPage1Col7 = new System.Windows.Forms.DataGridViewImageColumn();
            this.colPage1Col8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlPage1Tip = new ee56ControlLib.XColorPanel();
            this.lblPage1Tip = new System.Windows.Forms.Label();
            this.pnlPage2 = new System.Windows.Forms.Panel();
            this.lblPage2Info1 = new System.Windows.Forms.Label();
            this.lblPage2Info2 = new System.Windows.Forms.Label();
            this.lblPage2Info3 = new System.Windows.Forms.Label();
            this.chatPage2Tip = new ChatPanel(this.components);
            this.lblPage2Tip = new System.Windows.Forms.Label();
            this.lblPage2Remark = new System.Windows.Forms.Label();
            this.txtPage2Remark = new ee56ControlLib.AlphaBlendTextBox();
            this.dgvPage2 = new ee56ControlLib.XDataGridViewBase();
            this.colPage2Col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPage2Col2 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colPage2Col3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPage2Col4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPage2Col5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPage2Col6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPage2Col7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPage2Col8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPage2Col9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPage2Col10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPage2Col11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPage2Col12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPage2Col13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlPage3 = new System.Windows.Forms.Panel();
            this.txtPage3Input = new ee56ControlLib.AlphaBlendTextBox();
            this.lblPage3Input = new System.Windows.Forms.Label();
            this.lblPage3Text1 = new System.Windows.Forms.Label();
            this.lblPage3Text2 = new System.Windows.Forms.Label();
            this.lblPage3Text3 = new System.Windows.Forms.Label();
            this.lblPage3Text4 = new System.Windows.Forms.Label();
            this.lblPage3Text5 = new System.Windows.Forms.Label();
            this.lblPage3Text6 = new System.Windows.Forms.Label();
            this.lblPage3Text7 = new System.Windows.Forms.Label();
            this.lblPage3Text8 = new System.Windows.Forms.Label();
            this.lblPage3Text9 = new System.Windows.Forms.Label();
            this.lblPage3Text10 = new System.Windows.Forms.Label();
            this.lblPage3Text11 = new System.Windows.Forms.Label();
            this.dgvPage3 = new ee56ControlLib.XDataGridViewBase();
            this.colPage3Col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPage3Col2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPage3Col3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPage3Col4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPage3Col5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPage3Col6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPage3Col7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPage3Col8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPage3Col9 = new System.Windows.Forms.DataGridViewImageColumn();
            this.colPage3Col10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPage3Col11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAction1 = new ee56ControlLib.XShadowButton();
            this.btnPrintNote = new ee56ControlLib.XShadowButton();
            this.btnAction2 = new ee56ControlLib.XShadowButton();
            this.btnAction3 = new ee56ControlLib.XShadowButton();
            this.ucHeaderDetail = new evverel.UCConsignmentHeaderDetail();
            this.flpTabs.SuspendLayout();
            this.pnlPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPage1)).BeginInit();
            this.pnlPage1Tip.SuspendLayout();
            this.pnlPage2.SuspendLayout();
            this.chatPage2Tip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPage2)).BeginInit();
            this.pnlPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPage3)).BeginInit();
            this.SuspendLayout();
            // 
            // flpTabs
            // 
            this.flpTabs.Controls.Add(this.lblTab1);
            this.flpTabs.Controls.Add(this.lblTab2);
            this.flpTabs.Controls.Add(this.lblTab3);
            this.flpTabs.Controls.Add(this.lblTab4);
            this.flpTabs.Location = new System.Drawing.Point(12, 130);
            this.flpTabs.Name = "P0tFKTCJhcJi0W";
            this.flpTabs.Size = new System.Drawing.Size(951, 33);
            this.flpTabs.TabIndex = 40;
            this.flpTabs.Paint += new System.Windows.Forms.PaintEventHandler(this.dd7FczvkrTY);
            // 
            // lblTab1
            // 
            this.lblTab1.BackColor = System.Drawing.Color.White;
            this.lblTab1.BackgroundColorClicked = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(103)))), ((int)(((byte)(180)))));
			this.lblTab1.BackgroundColorUnClick = System.Drawing.Color.White;
            this.lblTab1.BorderColor = System.Drawing.Color.Empty;
			this.lblTab1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblTab1.Font = new System.Drawing.Font("P0tFKNqa5kSn1W", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblTab1.ForeColor = System.Drawing.Color.Black;
            this.lblTab1.ForeColorClicked = System.Drawing.Color.White;
            this.lblTab1.ForeColorUnClick = System.Drawing.Color.Black;
            this.lblTab1.IsPerformClick = true;
			this.lblTab1.IsSelectBoldChange = false;
			this.lblTab1.IsSelectDispalyLine = false;
			this.lblTab1.IsShowTriangle = true;
            this.lblTab1.LeftLineColor = System.Drawing.Color.Empty;
            this.lblTab1.Location = new System.Drawing.Point(0, 0);
            this.lblTab1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lblTab1.Name = "RB8FKItfmHT21";
			this.lblTab1.RightLineColor = System.Drawing.Color.Empty;
			this.lblTab1.Size = new System.Drawing.Size(111, 30);
			this.lblTab1.TabIndex = 264;
			this.lblTab1.Text = "EhCzTHLAQZV";
			this.lblTab1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTab1.Click += new System.EventHandler(this.aNIFKcFrkB7);
			// 
			// lblTab2
			// 
			this.lblTab2.BackColor = System.Drawing.Color.White;
            this.lblTab2.BackgroundColorClicked = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(103)))), ((int)(((byte)(180)))));
			this.lblTab2.BackgroundColorUnClick = System.Drawing.Color.White;
            this.lblTab2.BorderColor = System.Drawing.Color.Empty;
			this.lblTab2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblTab2.Font = new System.Drawing.Font("P0tFKNqa5kSn1W", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblTab2.ForeColor = System.Drawing.Color.Black;
            this.lblTab2.ForeColorClicked = System.Drawing.Color.White;
            this.lblTab2.ForeColorUnClick = System.Drawing.Color.Black;
            this.lblTab2.IsPerformClick = true;
			this.lblTab2.IsSelectBoldChange = false;
			this.lblTab2.IsSelectDispalyLine = false;
			this.lblTab2.IsShowTriangle = true;
            this.lblTab2.LeftLineColor = System.Drawing.Color.Empty;
            this.lblTab2.Location = new System.Drawing.Point(111, 0);
            this.lblTab2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lblTab2.Name = "kzlFKcSCVMC3";
			this.lblTab2.RightLineColor = System.Drawing.Color.Empty;
			this.lblTab2.Size = new System.Drawing.Size(111, 30);
			this.lblTab2.TabIndex = 267;
			this.lblTab2.Text = "Uz7FKkEsHtI";
			this.lblTab2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTab2.Click += new System.EventHandler(this.aNIFKcFrkB7);
			// 
			// lblTab3
			// 
			this.lblTab3.BackColor = System.Drawing.Color.White;
            this.lblTab3.BackgroundColorClicked = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(103)))), ((int)(((byte)(180)))));
			this.lblTab3.BackgroundColorUnClick = System.Drawing.Color.White;
            this.lblTab3.BorderColor = System.Drawing.Color.Empty;
			this.lblTab3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblTab3.Font = new System.Drawing.Font("P0tFKNqa5kSn1W", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblTab3.ForeColor = System.Drawing.Color.Black;
            this.lblTab3.ForeColorClicked = System.Drawing.Color.White;
            this.lblTab3.ForeColorUnClick = System.Drawing.Color.Black;
            this.lblTab3.IsPerformClick = true;
			this.lblTab3.IsSelectBoldChange = false;
			this.lblTab3.IsSelectDispalyLine = false;
			this.lblTab3.IsShowTriangle = true;
            this.lblTab3.LeftLineColor = System.Drawing.Color.Empty;
            this.lblTab3.Location = new System.Drawing.Point(222, 0);
            this.lblTab3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lblTab3.Name = "KB1FKZXZPVJ4";
			this.lblTab3.RightLineColor = System.Drawing.Color.Empty;
			this.lblTab3.Size = new System.Drawing.Size(111, 30);
			this.lblTab3.TabIndex = 265;
			this.lblTab3.Text = "GeoFKdorjHD";
			this.lblTab3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTab3.Click += new System.EventHandler(this.aNIFKcFrkB7);
			// 
			// lblTab4
			// 
			this.lblTab4.BackColor = System.Drawing.Color.White;
            this.lblTab4.BackgroundColorClicked = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(103)))), ((int)(((byte)(180)))));
			this.lblTab4.BackgroundColorUnClick = System.Drawing.Color.White;
            this.lblTab4.BorderColor = System.Drawing.Color.Empty;
			this.lblTab4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblTab4.Font = new System.Drawing.Font("P0tFKNqa5kSn1W", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblTab4.ForeColor = System.Drawing.Color.Black;
            this.lblTab4.ForeColorClicked = System.Drawing.Color.White;
            this.lblTab4.ForeColorUnClick = System.Drawing.Color.Black;
            this.lblTab4.IsPerformClick = true;
			this.lblTab4.IsSelectBoldChange = false;
			this.lblTab4.IsSelectDispalyLine = false;
			this.lblTab4.IsShowTriangle = true;
            this.lblTab4.LeftLineColor = System.Drawing.Color.Empty;
            this.lblTab4.Location = new System.Drawing.Point(333, 0);
            this.lblTab4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lblTab4.Name = "WG3FKdsvRlj5";
			this.lblTab4.RightLineColor = System.Drawing.Color.Empty;
			this.lblTab4.Size = new System.Drawing.Size(111, 30);
			this.lblTab4.TabIndex = 266;
			this.lblTab4.Text = "71GFKcAMjDz";
			this.lblTab4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTab4.Click += new System.EventHandler(this.aNIFKcFrkB7);
			// 
			// pnlPage1
			// 
			this.pnlPage1.Controls.Add(this.txtPage1Input);
			this.pnlPage1.Controls.Add(this.lblPage1Text1);
			this.pnlPage1.Controls.Add(this.lblPage1Text2);
			this.pnlPage1.Controls.Add(this.lblPage1Text3);
			this.pnlPage1.Controls.Add(this.lblPage1Text4);
			this.pnlPage1.Controls.Add(this.lblPage1Text5);
			this.pnlPage1.Controls.Add(this.lblPage1Title1);
			this.pnlPage1.Controls.Add(this.lblPage1Title2);
			this.pnlPage1.Controls.Add(this.lblPage1Value1);
			this.pnlPage1.Controls.Add(this.lblPage1Value2);
			this.pnlPage1.Controls.Add(this.lblPage1Caption);
			this.pnlPage1.Controls.Add(this.dgvPage1);
			this.pnlPage1.Controls.Add(this.pnlPage1Tip);
			this.pnlPage1.Location = new System.Drawing.Point(15, 166);
			this.pnlPage1.Name = "PrqFK5zRY4U6";
			this.pnlPage1.Size = new System.Drawing.Size(945, 381);
			this.pnlPage1.TabIndex = 45;
			this.pnlPage1.Paint += new System.Windows.Forms.PaintEventHandler(this.O85FKtPkekE);
			// 
			// txtPage1Input
			// 
            this.txtPage1Input.BackColor = System.Drawing.Color.Transparent;
            this.txtPage1Input.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
			this.txtPage1Input.EnableReadOnlyStyle = true;
			this.txtPage1Input.IsAlphaUcBilling = false;
			this.txtPage1Input.IsAlphForeColor = System.Drawing.Color.Black;
			this.txtPage1Input.IsAutoShowErrorTip = true;
			this.txtPage1Input.IsMiddleVerticalAlign = true;
			this.txtPage1Input.Location = new System.Drawing.Point(104, 223);
			this.txtPage1Input.MaxLength = 32767;
			this.txtPage1Input.Multiline = false;
			this.txtPage1Input.Name = "BCAFKf32AlY7";
			this.txtPage1Input.ReadOnly = false;
			this.txtPage1Input.SelectionStart = 0;
			this.txtPage1Input.Size = new System.Drawing.Size(76, 21);
			this.txtPage1Input.TabIndex = 48;
			this.txtPage1Input.TextBorderColor = System.Drawing.Color.Empty;
            this.txtPage1Input.TextTips = "";
			this.txtPage1Input.UsePasswordChar = false;
			this.txtPage1Input.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
			// 
			// lblPage1Text1
			// 
			this.lblPage1Text1.AutoSize = true;
			this.lblPage1Text1.Location = new System.Drawing.Point(516, 171);
			this.lblPage1Text1.Name = "poPFKC9s4zT2";
			this.lblPage1Text1.Size = new System.Drawing.Size(369, 17);
			this.lblPage1Text1.TabIndex = 47;
			this.lblPage1Text1.Text = "Kd0FKCu0uic";
			// 
			// lblPage1Text2
			// 
			this.lblPage1Text2.AutoSize = true;
			this.lblPage1Text2.Location = new System.Drawing.Point(34, 171);
			this.lblPage1Text2.Name = "zbPFKplMYmZ4";
			this.lblPage1Text2.Size = new System.Drawing.Size(369, 17);
			this.lblPage1Text2.TabIndex = 47;
			this.lblPage1Text2.Text = "Jx6FKe6CwmO";
			// 
			// lblPage1Text3
			// 
			this.lblPage1Text3.AutoSize = true;
			this.lblPage1Text3.Location = new System.Drawing.Point(516, 199);
			this.lblPage1Text3.Name = "vZcFKWSjhqT5";
			this.lblPage1Text3.Size = new System.Drawing.Size(303, 17);
			this.lblPage1Text3.TabIndex = 47;
			this.lblPage1Text3.Text = "GpVFK5Qzxiw";
			// 
			// lblPage1Text4
			// 
			this.lblPage1Text4.AutoSize = true;
			this.lblPage1Text4.Location = new System.Drawing.Point(34, 227);
			this.lblPage1Text4.Name = "LoJFK8Jai9s6";
			this.lblPage1Text4.Size = new System.Drawing.Size(68, 17);
			this.lblPage1Text4.TabIndex = 47;
			this.lblPage1Text4.Text = "M54FLqiP58";
			// 
			// lblPage1Text5
			// 
			this.lblPage1Text5.AutoSize = true;
			this.lblPage1Text5.Location = new System.Drawing.Point(34, 199);
			this.lblPage1Text5.Name = "OLbFK6XRxKs2";
			this.lblPage1Text5.Size = new System.Drawing.Size(303, 17);
			this.lblPage1Text5.TabIndex = 47;
			this.lblPage1Text5.Text = "VLJFKSntIyP";
			// 
			// lblPage1Title1
			// 
			this.lblPage1Title1.AutoSize = true;
			this.lblPage1Title1.Font = new System.Drawing.Font("P0tFKl69QZE3q", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblPage1Title1.Location = new System.Drawing.Point(516, 142);
			this.lblPage1Title1.Name = "B2FFK5KQI9L5";
			this.lblPage1Title1.Size = new System.Drawing.Size(90, 12);
			this.lblPage1Title1.TabIndex = 47;
			this.lblPage1Title1.Text = "BnYFKuokZC9";
			// 
			// lblPage1Title2
			// 
			this.lblPage1Title2.AutoSize = true;
			this.lblPage1Title2.Font = new System.Drawing.Font("P0tFKl69QZE3q", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblPage1Title2.Location = new System.Drawing.Point(34, 142);
			this.lblPage1Title2.Name = "niQFK59tKPi6";
			this.lblPage1Title2.Size = new System.Drawing.Size(90, 12);
			this.lblPage1Title2.TabIndex = 47;
			this.lblPage1Title2.Text = "rUCFKlLZx7f";
			// 
			// lblPage1Value1
			// 
			this.lblPage1Value1.AutoSize = true;
			this.lblPage1Value1.Location = new System.Drawing.Point(607, 142);
			this.lblPage1Value1.Name = "XASFKSLVKDx7";
			this.lblPage1Value1.Size = new System.Drawing.Size(152, 17);
			this.lblPage1Value1.TabIndex = 47;
			this.lblPage1Value1.Text = "5twFKxJD6jP";
			// 
			// lblPage1Value2
			// 
			this.lblPage1Value2.AutoSize = true;
			this.lblPage1Value2.Location = new System.Drawing.Point(125, 142);
			this.lblPage1Value2.Name = "Q8rFK6gogwB5";
			this.lblPage1Value2.Size = new System.Drawing.Size(152, 17);
			this.lblPage1Value2.TabIndex = 47;
			this.lblPage1Value2.Text = "CawFKjsG2Gp";
			// 
			// lblPage1Caption
			// 
			this.lblPage1Caption.AutoSize = true;
			this.lblPage1Caption.Location = new System.Drawing.Point(34, 107);
			this.lblPage1Caption.Name = "vtkFKpVUUb83";
			this.lblPage1Caption.Size = new System.Drawing.Size(200, 17);
			this.lblPage1Caption.TabIndex = 47;
			this.lblPage1Caption.Text = "32pFKbocH47";
			// 
			// dgvPage1
			// 
			this.dgvPage1.AllowUserToAddRows = false;
			this.dgvPage1.AllowUserToDeleteRows = false;
			this.dgvPage1.AllowUserToResizeRows = false;
			this.dgvPage1.BackgroundColor = System.Drawing.Color.White;
			this.dgvPage1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPage1.CellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(248)))), ((int)(((byte)(188)))));
			this.dgvPage1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.dgvPage1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvPage1.ColumnHeaderBottomLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(207)))));
			this.dgvPage1.ColumnHeaderColor = System.Drawing.Color.White;
			this.dgvPage1.ColumnHeaderHoverColor = System.Drawing.Color.Empty;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("P0tFKNqa5kSn1W", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvPage1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvPage1.ColumnHeadersHeight = 30;
			this.dgvPage1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPage1Col1,
            this.colPage1Col2,
            this.colPage1Col3,
            this.colPage1Col4,
            this.colPage1Col5,
            this.colPage1Col6,
            this.colPage1Col7,
            this.colPage1Col8});
            this.dgvPage1.ColumnSplitLineColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("P0tFKNqa5kSn1W", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(218)))));
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvPage1.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvPage1.EnableHeadersVisualStyles = false;
            this.dgvPage1.GridViewLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(241)))), ((int)(((byte)(240)))));
			this.dgvPage1.GroupRowColor = System.Drawing.Color.LightGray;
			this.dgvPage1.IsDescendingSorted = false;
			this.dgvPage1.IsDisplayBackgroundImage = false;
			this.dgvPage1.IsRowSeparate = false;
			this.dgvPage1.IsSelectFullRow = false;
			this.dgvPage1.IsShowAsSimpleStyle = false;
			this.dgvPage1.IsShowEmptyTip = false;
			this.dgvPage1.IsShowLoading = false;
			this.dgvPage1.IsSplitColumnContent = false;
			this.dgvPage1.ListGroupRow = null;
			this.dgvPage1.Location = new System.Drawing.Point(18, 17);
			this.dgvPage1.Name = "N9qFKL1pcIK1";
			this.dgvPage1.ReadOnly = true;
			this.dgvPage1.RowHeadersVisible = false;
			this.dgvPage1.RowTemplate.Height = 23;
			this.dgvPage1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.dgvPage1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPage1.SelectionRowsBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(218)))));
			this.dgvPage1.Size = new System.Drawing.Size(909, 71);
			this.dgvPage1.SortedColumnIndex = -1;
			this.dgvPage1.TabIndex = 45;
			// 
			// colPage1Col1
			// 
			this.colPage1Col1.HeaderText = "4e2FKFU3kI97";
			this.colPage1Col1.MinimumWidth = 150;
			this.colPage1Col1.Name = "RJ1FKDkofPS1";
			this.colPage1Col1.ReadOnly = true;
			this.colPage1Col1.Width = 150;
			// 
			// colPage1Col2
			// 
			this.colPage1Col2.HeaderText = "8QEFKU0zYXM8";
			this.colPage1Col2.MinimumWidth = 100;
			this.colPage1Col2.Name = "UdBFK9lZ3Zn4";
			this.colPage1Col2.ReadOnly = true;
			this.colPage1Col2.Width = 115;
			// 
			// colPage1Col3
			// 
			this.colPage1Col3.HeaderText = "SVzFKkVIANB1";
			this.colPage1Col3.MinimumWidth = 100;
			this.colPage1Col3.Name = "aIoFKGSWAfd0";
			this.colPage1Col3.ReadOnly = true;
			// 
			// colPage1Col4
			// 
			this.colPage1Col4.HeaderText = "fOPFKE4VKEv8";
			this.colPage1Col4.MinimumWidth = 100;
			this.colPage1Col4.Name = "aMNFK9XGzeW0";
			this.colPage1Col4.ReadOnly = true;
			// 
			// colPage1Col5
			// 
			this.colPage1Col5.HeaderText = "kQIFK6AMk2X1";
			this.colPage1Col5.MinimumWidth = 95;
			this.colPage1Col5.Name = "nEBFKAcutDt3";
			this.colPage1Col5.ReadOnly = true;
			this.colPage1Col5.Width = 95;
			// 
			// colPage1Col6
			// 
			this.colPage1Col6.HeaderText = "RAOFKXDJUrH4";
			this.colPage1Col6.MinimumWidth = 80;
			this.colPage1Col6.Name = "fSQFKdfNsjt0";
			this.colPage1Col6.ReadOnly = true;
			this.colPage1Col6.Width = 80;
			// 
			// colPage1Col7
			// 
			this.colPage1Col7.HeaderText = "KGiFKTZBAfV7";
			this.colPage1Col7.MinimumWidth = 300;
			this.colPage1Col7.Name = "z3EFKwKvqq12";
			this.colPage1Col7.ReadOnly = true;
			this.colPage1Col7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colPage1Col7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colPage1Col7.Width = 300;
			// 
			// colPage1Col8
			// 
			this.colPage1Col8.HeaderText = "RxcFKiYEZbH9";
			this.colPage1Col8.Name = "PDcFFr0lbbk";
			this.colPage1Col8.ReadOnly = true;
			this.colPage1Col8.Visible = false;
			// 
			// pnlPage1Tip
			// 
			this.pnlPage1Tip.Angle = 90;
            this.pnlPage1Tip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
			this.pnlPage1Tip.BelowColor = System.Drawing.Color.Empty;
            this.pnlPage1Tip.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(223)))), ((int)(((byte)(186)))));
			this.pnlPage1Tip.Controls.Add(this.lblPage1Tip);
			this.pnlPage1Tip.isMouseWheelEnabled = true;
			this.pnlPage1Tip.IsTopBorderDraw = true;
			this.pnlPage1Tip.Location = new System.Drawing.Point(18, 298);
			this.pnlPage1Tip.Name = "BYTFKMHUgts2";
			this.pnlPage1Tip.Radius = 0;
			this.pnlPage1Tip.Size = new System.Drawing.Size(909, 55);
			this.pnlPage1Tip.TabIndex = 46;
			this.pnlPage1Tip.TopColor = System.Drawing.Color.Empty;
			// 
			// lblPage1Tip
			// 
            this.lblPage1Tip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
			this.lblPage1Tip.ForeColor = System.Drawing.Color.OrangeRed;
			this.lblPage1Tip.Location = new System.Drawing.Point(14, 1);
			this.lblPage1Tip.Name = "AhZFKFXLLy65";
			this.lblPage1Tip.Size = new System.Drawing.Size(881, 52);
			this.lblPage1Tip.TabIndex = 0;
			this.lblPage1Tip.Text = "Xs8FKytv5pC";
			this.lblPage1Tip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlPage2
			// 
			this.pnlPage2.Controls.Add(this.lblPage2Info1);
			this.pnlPage2.Controls.Add(this.lblPage2Info2);
			this.pnlPage2.Controls.Add(this.lblPage2Info3);
			this.pnlPage2.Controls.Add(this.chatPage2Tip);
			this.pnlPage2.Controls.Add(this.lblPage2Remark);
			this.pnlPage2.Controls.Add(this.txtPage2Remark);
			this.pnlPage2.Controls.Add(this.dgvPage2);
			this.pnlPage2.Location = new System.Drawing.Point(15, 166);
			this.pnlPage2.Name = "XsXFKHqBrfj8";
			this.pnlPage2.Size = new System.Drawing.Size(945, 381);
			this.pnlPage2.TabIndex = 49;
			// 
			// lblPage2Info1
			// 
			this.lblPage2Info1.AutoEllipsis = true;
			this.lblPage2Info1.Location = new System.Drawing.Point(260, 216);
			this.lblPage2Info1.Name = "ssaFK7A6lqZ4";
			this.lblPage2Info1.Size = new System.Drawing.Size(226, 30);
			this.lblPage2Info1.TabIndex = 50;
			this.lblPage2Info1.Text = "4G5FKcN8hen";
			this.lblPage2Info1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPage2Info2
			// 
			this.lblPage2Info2.AutoEllipsis = true;
			this.lblPage2Info2.Location = new System.Drawing.Point(627, 199);
			this.lblPage2Info2.Name = "ClpFKCwNGes0";
			this.lblPage2Info2.Size = new System.Drawing.Size(286, 30);
			this.lblPage2Info2.TabIndex = 50;
			this.lblPage2Info2.Text = "pSnFKxAnis9";
			this.lblPage2Info2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPage2Info3
			// 
			this.lblPage2Info3.AutoEllipsis = true;
			this.lblPage2Info3.Location = new System.Drawing.Point(260, 199);
			this.lblPage2Info3.Name = "VFiFKKdqUZk9";
			this.lblPage2Info3.Size = new System.Drawing.Size(226, 30);
			this.lblPage2Info3.TabIndex = 50;
			this.lblPage2Info3.Text = "JKVFKfoLhJ3";
			this.lblPage2Info3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chatPage2Tip
			// 
			this.chatPage2Tip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(212)))));
			this.chatPage2Tip.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(215)))), ((int)(((byte)(169)))));
			this.chatPage2Tip.Controls.Add(this.lblPage2Tip);
			this.chatPage2Tip.Location = new System.Drawing.Point(392, 246);
			this.chatPage2Tip.Name = "fJTFKW54CO76";
			this.chatPage2Tip.PointY = 29;
			this.chatPage2Tip.ShowDirection = ChatPanel.Direction.Left;
			this.chatPage2Tip.Size = new System.Drawing.Size(281, 58);
			this.chatPage2Tip.TabIndex = 49;
			// 
			// lblPage2Tip
			// 
			this.lblPage2Tip.ForeColor = System.Drawing.Color.OrangeRed;
			this.lblPage2Tip.Location = new System.Drawing.Point(16, 1);
			this.lblPage2Tip.Name = "LOWFKOU4uRa9";
			this.lblPage2Tip.Size = new System.Drawing.Size(262, 56);
			this.lblPage2Tip.TabIndex = 0;
			this.lblPage2Tip.Text = "AixFKjYsm20";
			this.lblPage2Tip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPage2Remark
			// 
			this.lblPage2Remark.AutoSize = true;
			this.lblPage2Remark.Location = new System.Drawing.Point(21, 224);
			this.lblPage2Remark.Name = "WsLFKXlUh0V8";
			this.lblPage2Remark.Size = new System.Drawing.Size(68, 17);
			this.lblPage2Remark.TabIndex = 48;
			this.lblPage2Remark.Text = "2t4FKtzae6z";
			// 
			// txtPage2Remark
			// 
            this.txtPage2Remark.BackColor = System.Drawing.Color.Transparent;
            this.txtPage2Remark.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
			this.txtPage2Remark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtPage2Remark.EnableReadOnlyStyle = true;
			this.txtPage2Remark.IsAlphaUcBilling = false;
			this.txtPage2Remark.IsAlphForeColor = System.Drawing.Color.Black;
			this.txtPage2Remark.IsAutoShowErrorTip = true;
			this.txtPage2Remark.IsMiddleVerticalAlign = true;
			this.txtPage2Remark.Location = new System.Drawing.Point(21, 246);
			this.txtPage2Remark.MaxLength = 32767;
			this.txtPage2Remark.Multiline = true;
			this.txtPage2Remark.Name = "tkSFKRBhaDg1";
			this.txtPage2Remark.ReadOnly = false;
			this.txtPage2Remark.SelectionStart = 0;
			this.txtPage2Remark.Size = new System.Drawing.Size(371, 58);
			this.txtPage2Remark.TabIndex = 47;
			this.txtPage2Remark.TextBorderColor = System.Drawing.Color.Empty;
            this.txtPage2Remark.TextTips = "";
			this.txtPage2Remark.UsePasswordChar = false;
			this.txtPage2Remark.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
			// 
			// dgvPage2
			// 
			this.dgvPage2.AllowUserToAddRows = false;
			this.dgvPage2.AllowUserToDeleteRows = false;
			this.dgvPage2.AllowUserToResizeRows = false;
			this.dgvPage2.BackgroundColor = System.Drawing.Color.White;
			this.dgvPage2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPage2.CellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(248)))), ((int)(((byte)(188)))));
			this.dgvPage2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.dgvPage2.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvPage2.ColumnHeaderBottomLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(207)))));
			this.dgvPage2.ColumnHeaderColor = System.Drawing.Color.White;
			this.dgvPage2.ColumnHeaderHoverColor = System.Drawing.Color.Empty;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("P0tFKNqa5kSn1W", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvPage2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgvPage2.ColumnHeadersHeight = 30;
			this.dgvPage2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPage2Col1,
            this.colPage2Col2,
            this.colPage2Col3,
            this.colPage2Col4,
            this.colPage2Col5,
            this.colPage2Col6,
            this.colPage2Col7,
            this.colPage2Col8,
            this.colPage2Col9,
            this.colPage2Col10,
            this.colPage2Col11,
            this.colPage2Col12,
            this.colPage2Col13});
			this.dgvPage2.ColumnSplitLineColor = System.Drawing.Color.Empty;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("P0tFKNqa5kSn1W", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(218)))));
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvPage2.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgvPage2.EnableHeadersVisualStyles = false;
            this.dgvPage2.GridViewLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(241)))), ((int)(((byte)(240)))));
			this.dgvPage2.GroupRowColor = System.Drawing.Color.LightGray;
			this.dgvPage2.IsDescendingSorted = false;
			this.dgvPage2.IsDisplayBackgroundImage = false;
			this.dgvPage2.IsRowSeparate = false;
			this.dgvPage2.IsSelectFullRow = false;
			this.dgvPage2.IsShowAsSimpleStyle = false;
			this.dgvPage2.IsShowEmptyTip = false;
			this.dgvPage2.IsShowLoading = false;
			this.dgvPage2.IsSplitColumnContent = false;
			this.dgvPage2.ListGroupRow = null;
			this.dgvPage2.Location = new System.Drawing.Point(20, 15);
			this.dgvPage2.Name = "gVlFKMYWDIj6";
			this.dgvPage2.ReadOnly = true;
			this.dgvPage2.RowHeadersVisible = false;
			this.dgvPage2.RowTemplate.Height = 23;
			this.dgvPage2.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.dgvPage2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPage2.SelectionRowsBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(218)))));
			this.dgvPage2.Size = new System.Drawing.Size(909, 181);
			this.dgvPage2.SortedColumnIndex = -1;
			this.dgvPage2.TabIndex = 46;
			// 
			// colPage2Col1
			// 
			this.colPage2Col1.HeaderText = "";
			this.colPage2Col1.MinimumWidth = 95;
			this.colPage2Col1.Name = "fTxF4Hax4";
			this.colPage2Col1.ReadOnly = true;
			this.colPage2Col1.Width = 95;
			// 
			// colPage2Col2
			// 
			this.colPage2Col2.HeaderText = "";
			this.colPage2Col2.MinimumWidth = 120;
			this.colPage2Col2.Name = "B4YF4oMT66";
			this.colPage2Col2.ReadOnly = true;
			this.colPage2Col2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colPage2Col2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colPage2Col2.Width = 140;
			// 
			// colPage2Col3
			// 
			this.colPage2Col3.HeaderText = "5USF4FfHBd";
			this.colPage2Col3.MinimumWidth = 80;
			this.colPage2Col3.Name = "O8ZFoS4qjQ";
			this.colPage2Col3.ReadOnly = true;
			this.colPage2Col3.Width = 80;
			// 
			// colPage2Col4
			// 
			this.colPage2Col4.HeaderText = "YNCF4ETtFlX";
			this.colPage2Col4.MinimumWidth = 80;
			this.colPage2Col4.Name = "oMVFxQ4a1i";
			this.colPage2Col4.ReadOnly = true;
			this.colPage2Col4.Width = 80;
			// 
			// colPage2Col5
			// 
			this.colPage2Col5.HeaderText = "LNOF4ubls9";
			this.colPage2Col5.MinimumWidth = 65;
			this.colPage2Col5.Name = "qCwFoJZqoJ";
			this.colPage2Col5.ReadOnly = true;
			this.colPage2Col5.Width = 65;
			// 
			// colPage2Col6
			// 
			this.colPage2Col6.HeaderText = "2WWF4Jeitgm";
			this.colPage2Col6.MinimumWidth = 70;
			this.colPage2Col6.Name = "Q14FKRrQqES1";
			this.colPage2Col6.ReadOnly = true;
			this.colPage2Col6.Width = 70;
			// 
			// colPage2Col7
			// 
			this.colPage2Col7.HeaderText = "7D14Fau4DmW";
			this.colPage2Col7.MinimumWidth = 70;
			this.colPage2Col7.Name = "uvGFKXOqEnC6";
			this.colPage2Col7.ReadOnly = true;
			this.colPage2Col7.Width = 70;
			// 
			// colPage2Col8
			// 
			this.colPage2Col8.HeaderText = "";
			this.colPage2Col8.Name = "xa4FKxIeccf1";
			this.colPage2Col8.ReadOnly = true;
			this.colPage2Col8.Width = 300;
			// 
			// colPage2Col9
			// 
			this.colPage2Col9.HeaderText = "K4iFKqS0iuB2";
			this.colPage2Col9.MinimumWidth = 75;
			this.colPage2Col9.Name = "BDAFKCyuigb8";
			this.colPage2Col9.ReadOnly = true;
			this.colPage2Col9.Width = 75;
			// 
			// colPage2Col10
			// 
			this.colPage2Col10.HeaderText = "tg4Fp4ZAIQ";
			this.colPage2Col10.MinimumWidth = 100;
			this.colPage2Col10.Name = "x04FeROIok";
			this.colPage2Col10.ReadOnly = true;
			// 
			// colPage2Col11
			// 
			this.colPage2Col11.HeaderText = "1ZhFKp2UHSQ1";
			this.colPage2Col11.MinimumWidth = 120;
			this.colPage2Col11.Name = "ld7FKBixxw88";
			this.colPage2Col11.ReadOnly = true;
			this.colPage2Col11.Width = 120;
			// 
			// colPage2Col12
			// 
			this.colPage2Col12.HeaderText = "Q1oFKThbdDf6";
			this.colPage2Col12.Name = "GDdFfucQwh";
			this.colPage2Col12.ReadOnly = true;
			this.colPage2Col12.Visible = false;
			// 
			// colPage2Col13
			// 
			this.colPage2Col13.HeaderText = "HpCFKQNl7Mh0";
			this.colPage2Col13.Name = "HFmFKheZ8Kb8";
			this.colPage2Col13.ReadOnly = true;
			this.colPage2Col13.Visible = false;
			// 
			// pnlPage3
			// 
			this.pnlPage3.Controls.Add(this.txtPage3Input);
			this.pnlPage3.Controls.Add(this.lblPage3Input);
			this.pnlPage3.Controls.Add(this.lblPage3Text1);
			this.pnlPage3.Controls.Add(this.lblPage3Text2);
			this.pnlPage3.Controls.Add(this.lblPage3Text3);
			this.pnlPage3.Controls.Add(this.lblPage3Text4);
			this.pnlPage3.Controls.Add(this.lblPage3Text5);
			this.pnlPage3.Controls.Add(this.lblPage3Text6);
			this.pnlPage3.Controls.Add(this.lblPage3Text7);
			this.pnlPage3.Controls.Add(this.lblPage3Text8);
			this.pnlPage3.Controls.Add(this.lblPage3Text9);
			this.pnlPage3.Controls.Add(this.lblPage3Text10);
			this.pnlPage3.Controls.Add(this.lblPage3Text11);
			this.pnlPage3.Controls.Add(this.dgvPage3);
			this.pnlPage3.Location = new System.Drawing.Point(15, 166);
			this.pnlPage3.Name = "YRXFKzerKNo3";
			this.pnlPage3.Size = new System.Drawing.Size(945, 381);
			this.pnlPage3.TabIndex = 50;
			this.pnlPage3.Paint += new System.Windows.Forms.PaintEventHandler(this.UCZFKwlI3gg);
			// 
			// txtPage3Input
			// 
            this.txtPage3Input.BackColor = System.Drawing.Color.Transparent;
            this.txtPage3Input.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
			this.txtPage3Input.EnableReadOnlyStyle = true;
			this.txtPage3Input.IsAlphaUcBilling = false;
			this.txtPage3Input.IsAlphForeColor = System.Drawing.Color.Black;
			this.txtPage3Input.IsAutoShowErrorTip = true;
			this.txtPage3Input.IsMiddleVerticalAlign = true;
			this.txtPage3Input.Location = new System.Drawing.Point(586, 133);
			this.txtPage3Input.MaxLength = 32767;
			this.txtPage3Input.Multiline = false;
			this.txtPage3Input.Name = "XlUFKYNBu0G7";
			this.txtPage3Input.ReadOnly = false;
			this.txtPage3Input.SelectionStart = 0;
			this.txtPage3Input.Size = new System.Drawing.Size(73, 21);
			this.txtPage3Input.TabIndex = 48;
			this.txtPage3Input.TextBorderColor = System.Drawing.Color.Empty;
            this.txtPage3Input.TextTips = "";
			this.txtPage3Input.UsePasswordChar = false;
			this.txtPage3Input.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
			// 
			// lblPage3Input
			// 
			this.lblPage3Input.AutoSize = true;
			this.lblPage3Input.Location = new System.Drawing.Point(515, 138);
			this.lblPage3Input.Name = "UtPFKX3WF9k3";
			this.lblPage3Input.Size = new System.Drawing.Size(68, 17);
			this.lblPage3Input.TabIndex = 47;
			this.lblPage3Input.Text = "aSzFKcrhCbV";
			// 
			// lblPage3Text1
			// 
			this.lblPage3Text1.AutoSize = true;
			this.lblPage3Text1.Location = new System.Drawing.Point(516, 209);
			this.lblPage3Text1.Name = "iKHFKWdoKEV3";
			this.lblPage3Text1.Size = new System.Drawing.Size(56, 17);
			this.lblPage3Text1.TabIndex = 47;
			this.lblPage3Text1.Text = "4d0FKhUF5pl";
			// 
			// lblPage3Text2
			// 
			this.lblPage3Text2.AutoSize = true;
			this.lblPage3Text2.Location = new System.Drawing.Point(17, 209);
			this.lblPage3Text2.Name = "TrgFKZPMJTz6";
			this.lblPage3Text2.Size = new System.Drawing.Size(56, 17);
			this.lblPage3Text2.TabIndex = 47;
			this.lblPage3Text2.Text = "T3lFKjAA95F";
			// 
			// lblPage3Text3
			// 
			this.lblPage3Text3.AutoSize = true;
			this.lblPage3Text3.Location = new System.Drawing.Point(515, 297);
			this.lblPage3Text3.Name = "bvcFKuRpPiJ7";
			this.lblPage3Text3.Size = new System.Drawing.Size(216, 17);
			this.lblPage3Text3.TabIndex = 47;
			this.lblPage3Text3.Text = "YoMFKTOUJ5Z";
			// 
			// lblPage3Text4
			// 
			this.lblPage3Text4.AutoSize = true;
			this.lblPage3Text4.Location = new System.Drawing.Point(17, 297);
			this.lblPage3Text4.Name = "dQbFKMa9MZJ5";
			this.lblPage3Text4.Size = new System.Drawing.Size(216, 17);
			this.lblPage3Text4.TabIndex = 47;
			this.lblPage3Text4.Text = "NCsFKp5iXk3";
			// 
			// lblPage3Text5
			// 
			this.lblPage3Text5.AutoSize = true;
			this.lblPage3Text5.Location = new System.Drawing.Point(18, 167);
			this.lblPage3Text5.Name = "aFQFKIjbY3O7";
			this.lblPage3Text5.Size = new System.Drawing.Size(216, 17);
			this.lblPage3Text5.TabIndex = 47;
			this.lblPage3Text5.Text = "mBeFKde9TZC";
			// 
			// lblPage3Text6
			// 
			this.lblPage3Text6.AutoSize = true;
			this.lblPage3Text6.Location = new System.Drawing.Point(516, 268);
			this.lblPage3Text6.Name = "S33FKepMLom0";
			this.lblPage3Text6.Size = new System.Drawing.Size(388, 17);
			this.lblPage3Text6.TabIndex = 47;
			this.lblPage3Text6.Text = "hHNFKf1xiyh";
			// 
			// lblPage3Text7
			// 
			this.lblPage3Text7.AutoSize = true;
			this.lblPage3Text7.Location = new System.Drawing.Point(516, 240);
			this.lblPage3Text7.Name = "dBZFKO0c6vp7";
			this.lblPage3Text7.Size = new System.Drawing.Size(344, 17);
			this.lblPage3Text7.TabIndex = 47;
			this.lblPage3Text7.Text = "yJxFK6ZxUus";
			// 
			// lblPage3Text8
			// 
			this.lblPage3Text8.AutoSize = true;
			this.lblPage3Text8.Location = new System.Drawing.Point(18, 268);
			this.lblPage3Text8.Name = "kPgFKRqC3NV7";
			this.lblPage3Text8.Size = new System.Drawing.Size(388, 17);
			this.lblPage3Text8.TabIndex = 47;
			this.lblPage3Text8.Text = "VQ5FKhBWMZr";
			// 
			// lblPage3Text9
			// 
			this.lblPage3Text9.AutoSize = true;
			this.lblPage3Text9.Location = new System.Drawing.Point(18, 240);
			this.lblPage3Text9.Name = "DNGFKtO3Qjp6";
			this.lblPage3Text9.Size = new System.Drawing.Size(344, 17);
			this.lblPage3Text9.TabIndex = 47;
			this.lblPage3Text9.Text = "ESEFKHLOM1J";
			// 
			// lblPage3Text10
			// 
			this.lblPage3Text10.AutoSize = true;
			this.lblPage3Text10.Location = new System.Drawing.Point(19, 138);
			this.lblPage3Text10.Name = "MpoFKG7iUxg8";
			this.lblPage3Text10.Size = new System.Drawing.Size(388, 17);
			this.lblPage3Text10.TabIndex = 47;
			this.lblPage3Text10.Text = "mb9FKTysgnb";
			// 
			// lblPage3Text11
			// 
			this.lblPage3Text11.AutoSize = true;
			this.lblPage3Text11.Location = new System.Drawing.Point(19, 110);
			this.lblPage3Text11.Name = "nLjFKAWL9IH4";
			this.lblPage3Text11.Size = new System.Drawing.Size(344, 17);
			this.lblPage3Text11.TabIndex = 47;
			this.lblPage3Text11.Text = "USCFKksBOlZ";
			// 
			// dgvPage3
			// 
			this.dgvPage3.AllowUserToAddRows = false;
			this.dgvPage3.AllowUserToDeleteRows = false;
			this.dgvPage3.AllowUserToResizeRows = false;
			this.dgvPage3.BackgroundColor = System.Drawing.Color.White;
			this.dgvPage3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPage3.CellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(248)))), ((int)(((byte)(188)))));
			this.dgvPage3.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.dgvPage3.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvPage3.ColumnHeaderBottomLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(207)))));
			this.dgvPage3.ColumnHeaderColor = System.Drawing.Color.White;
			this.dgvPage3.ColumnHeaderHoverColor = System.Drawing.Color.Empty;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("P0tFKNqa5kSn1W", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvPage3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.dgvPage3.ColumnHeadersHeight = 30;
			this.dgvPage3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPage3Col1,
            this.colPage3Col2,
            this.colPage3Col3,
            this.colPage3Col4,
            this.colPage3Col5,
            this.colPage3Col6,
            this.colPage3Col7,
            this.colPage3Col8,
            this.colPage3Col9,
            this.colPage3Col10,
            this.colPage3Col11});
            this.dgvPage3.ColumnSplitLineColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("P0tFKNqa5kSn1W", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(218)))));
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvPage3.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgvPage3.EnableHeadersVisualStyles = false;
            this.dgvPage3.GridViewLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(241)))), ((int)(((byte)(240)))));
			this.dgvPage3.GroupRowColor = System.Drawing.Color.LightGray;
			this.dgvPage3.IsDescendingSorted = false;
			this.dgvPage3.IsDisplayBackgroundImage = false;
			this.dgvPage3.IsRowSeparate = false;
			this.dgvPage3.IsSelectFullRow = false;
			this.dgvPage3.IsShowAsSimpleStyle = false;
			this.dgvPage3.IsShowEmptyTip = false;
			this.dgvPage3.IsShowLoading = false;
			this.dgvPage3.IsSplitColumnContent = false;
			this.dgvPage3.ListGroupRow = null;
			this.dgvPage3.Location = new System.Drawing.Point(19, 15);
			this.dgvPage3.Name = "WMzFK9U9R937";
			this.dgvPage3.ReadOnly = true;
			this.dgvPage3.RowHeadersVisible = false;
			this.dgvPage3.RowTemplate.Height = 23;
			this.dgvPage3.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.dgvPage3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPage3.SelectionRowsBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(218)))));
			this.dgvPage3.Size = new System.Drawing.Size(923, 71);
			this.dgvPage3.SortedColumnIndex = -1;
			this.dgvPage3.TabIndex = 46;
			// 
			// colPage3Col1
			// 
			this.colPage3Col1.HeaderText = "C7YF47srcgp7";
			this.colPage3Col1.MinimumWidth = 110;
			this.colPage3Col1.Name = "UayFePyEap";
			this.colPage3Col1.ReadOnly = true;
			this.colPage3Col1.Width = 140;
			// 
			// colPage3Col2
			// 
			this.colPage3Col2.HeaderText = "8wNF4cHVuc0";
			this.colPage3Col2.MinimumWidth = 90;
			this.colPage3Col2.Name = "ZQ9F4n5CzV2";
			this.colPage3Col2.ReadOnly = true;
			this.colPage3Col2.Width = 90;
			// 
			// colPage3Col3
			// 
			this.colPage3Col3.HeaderText = "0pIF46d9qr";
			this.colPage3Col3.MinimumWidth = 80;
			this.colPage3Col3.Name = "kzSFCvfH41";
			this.colPage3Col3.ReadOnly = true;
			this.colPage3Col3.Width = 80;
			// 
			// colPage3Col4
			// 
			this.colPage3Col4.HeaderText = "rkSF4GEdQvU7";
			this.colPage3Col4.MinimumWidth = 80;
			this.colPage3Col4.Name = "eMqF4bQK6J8";
			this.colPage3Col4.ReadOnly = true;
			this.colPage3Col4.Width = 80;
			// 
			// colPage3Col5
			// 
			this.colPage3Col5.HeaderText = "gLUFowxQPQ";
			this.colPage3Col5.MinimumWidth = 80;
			this.colPage3Col5.Name = "Zj1FHFotob";
			this.colPage3Col5.ReadOnly = true;
			this.colPage3Col5.Width = 80;
			// 
			// colPage3Col6
			// 
			this.colPage3Col6.HeaderText = "8R8F4pnkitK9";
			this.colPage3Col6.MinimumWidth = 80;
			this.colPage3Col6.Name = "nUVF4815IdI4";
			this.colPage3Col6.ReadOnly = true;
			this.colPage3Col6.Width = 80;
			// 
			// colPage3Col7
			// 
			this.colPage3Col7.HeaderText = "IaeFKJh2WaV9";
			this.colPage3Col7.MinimumWidth = 60;
			this.colPage3Col7.Name = "J5XF4HbliQL3";
			this.colPage3Col7.ReadOnly = true;
			this.colPage3Col7.Width = 60;
			// 
			// colPage3Col8
			// 
			this.colPage3Col8.HeaderText = "IOVF45YOx4D9";
			this.colPage3Col8.Name = "VWXFqAGo2H";
			this.colPage3Col8.ReadOnly = true;
			this.colPage3Col8.Width = 80;
			// 
			// colPage3Col9
			// 
			this.colPage3Col9.HeaderText = "8jjF40mOzRU7";
			this.colPage3Col9.MinimumWidth = 100;
			this.colPage3Col9.Name = "CB8FUkBiRJ";
			this.colPage3Col9.ReadOnly = true;
			this.colPage3Col9.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colPage3Col9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// colPage3Col10
			// 
			this.colPage3Col10.HeaderText = "H0hF4rxKi2Q3";
			this.colPage3Col10.Name = "rkLFrk1Np1";
			this.colPage3Col10.ReadOnly = true;
			// 
			// colPage3Col11
			// 
			this.colPage3Col11.HeaderText = "EAbFKTVD0pX9";
			this.colPage3Col11.Name = "q9dFFmXjLDp";
			this.colPage3Col11.ReadOnly = true;
			this.colPage3Col11.Visible = false;
			// 
			// btnAction1
			// 
			this.btnAction1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAction1.BorderColor = System.Drawing.Color.Gray;
			this.btnAction1.BottomColor = System.Drawing.Color.White;
			this.btnAction1.ButtonImage = null;
			this.btnAction1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAction1.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
			this.btnAction1.EnabledBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
			this.btnAction1.EnabledTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
			this.btnAction1.IsAllBtnEnabled = true;
			this.btnAction1.IsRightAngle = false;
			this.btnAction1.LeftOrRight = false;
			this.btnAction1.Location = new System.Drawing.Point(817, 588);
			this.btnAction1.Name = "aVcFKksOmsZ9";
			this.btnAction1.SelectBorderColor = System.Drawing.Color.Gray;
			this.btnAction1.SelectBottomColor = System.Drawing.Color.White;
			this.btnAction1.SelectFontColor = System.Drawing.Color.Black;
			this.btnAction1.SelectTopColor = System.Drawing.Color.White;
			this.btnAction1.Size = new System.Drawing.Size(58, 24);
			this.btnAction1.TabIndex = 51;
			this.btnAction1.Text = "Yyb7xmfIs";
			this.btnAction1.TopColor = System.Drawing.Color.White;
			this.btnAction1.UseVisualStyleBackColor = true;
			this.btnAction1.Click += new System.EventHandler(this.a8MFKFdadKy);
			// 
			// btnPrintNote
			// 
			this.btnPrintNote.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.btnPrintNote.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(186)))), ((int)(((byte)(186)))));
			this.btnPrintNote.BottomColor = System.Drawing.Color.White;
			this.btnPrintNote.ButtonImage = ((System.Drawing.Image)(resources.GetObject("ka3FKNrcCJV7")));
			this.btnPrintNote.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnPrintNote.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
			this.btnPrintNote.EnabledBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
			this.btnPrintNote.EnabledTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
			this.btnPrintNote.ForeColor = System.Drawing.Color.White;
			this.btnPrintNote.IsAllBtnEnabled = false;
			this.btnPrintNote.IsRightAngle = false;
			this.btnPrintNote.LeftOrRight = false;
			this.btnPrintNote.Location = new System.Drawing.Point(732, 587);
			this.btnPrintNote.Name = "hL2FKFmePiF0";
			this.btnPrintNote.SelectBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(186)))), ((int)(((byte)(186)))));
			this.btnPrintNote.SelectBottomColor = System.Drawing.Color.White;
			this.btnPrintNote.SelectFontColor = System.Drawing.Color.Black;
			this.btnPrintNote.SelectTopColor = System.Drawing.Color.White;
			this.btnPrintNote.Size = new System.Drawing.Size(65, 24);
			this.btnPrintNote.TabIndex = 43;
			this.btnPrintNote.Text = "r4IFKpmgopT";
			this.btnPrintNote.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(146)))));
			this.btnPrintNote.UseVisualStyleBackColor = true;
			this.btnPrintNote.Visible = false;
			this.btnPrintNote.Click += new System.EventHandler(this.QcgFK9kYhsO);
			// 
			// btnAction2
			// 
			this.btnAction2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAction2.BorderColor = System.Drawing.Color.Gray;
			this.btnAction2.BottomColor = System.Drawing.Color.White;
			this.btnAction2.ButtonImage = null;
			this.btnAction2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAction2.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
			this.btnAction2.EnabledBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
			this.btnAction2.EnabledTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
			this.btnAction2.IsAllBtnEnabled = true;
			this.btnAction2.IsRightAngle = false;
			this.btnAction2.LeftOrRight = false;
			this.btnAction2.Location = new System.Drawing.Point(890, 588);
			this.btnAction2.Name = "If9VZQg93";
			this.btnAction2.SelectBorderColor = System.Drawing.Color.Gray;
			this.btnAction2.SelectBottomColor = System.Drawing.Color.White;
			this.btnAction2.SelectFontColor = System.Drawing.Color.Black;
			this.btnAction2.SelectTopColor = System.Drawing.Color.White;
			this.btnAction2.Size = new System.Drawing.Size(58, 24);
			this.btnAction2.TabIndex = 42;
			this.btnAction2.Text = "5vwFKIpUTOd";
			this.btnAction2.TopColor = System.Drawing.Color.White;
			this.btnAction2.UseVisualStyleBackColor = true;
			this.btnAction2.Click += new System.EventHandler(this.jilFKT4tNLX);
			// 
			// btnAction3
			// 
			this.btnAction3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAction3.BorderColor = System.Drawing.Color.Gray;
			this.btnAction3.BottomColor = System.Drawing.Color.White;
			this.btnAction3.ButtonImage = null;
			this.btnAction3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAction3.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
			this.btnAction3.EnabledBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
			this.btnAction3.EnabledTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
			this.btnAction3.IsAllBtnEnabled = true;
			this.btnAction3.IsRightAngle = false;
			this.btnAction3.LeftOrRight = false;
			this.btnAction3.Location = new System.Drawing.Point(809, 588);
			this.btnAction3.Name = "fTyFKPCGiAz2";
			this.btnAction3.SelectBorderColor = System.Drawing.Color.Gray;
			this.btnAction3.SelectBottomColor = System.Drawing.Color.White;
			this.btnAction3.SelectFontColor = System.Drawing.Color.Black;
			this.btnAction3.SelectTopColor = System.Drawing.Color.White;
			this.btnAction3.Size = new System.Drawing.Size(71, 24);
			this.btnAction3.TabIndex = 42;
			this.btnAction3.Text = "cE3FKfXPhIm";
			this.btnAction3.TopColor = System.Drawing.Color.White;
			this.btnAction3.UseVisualStyleBackColor = true;
			this.btnAction3.Click += new System.EventHandler(this.VSoFKKQAKLt);
			// 
			// ucHeaderDetail
			// 
			this.ucHeaderDetail.BackColor = System.Drawing.Color.Transparent;
			this.ucHeaderDetail.Location = new System.Drawing.Point(12, 3);
			this.ucHeaderDetail.Name = "YgLFKreOb1R7";
			this.ucHeaderDetail.Size = new System.Drawing.Size(949, 113);
			this.ucHeaderDetail.TabIndex = 39;
			// 
			// UCOutsoucingOnLine
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.btnAction1);
			this.Controls.Add(this.btnPrintNote);
			this.Controls.Add(this.btnAction2);
			this.Controls.Add(this.btnAction3);
			this.Controls.Add(this.flpTabs);
			this.Controls.Add(this.ucHeaderDetail);
			this.Controls.Add(this.pnlPage2);
			this.Controls.Add(this.pnlPage1);
			this.Controls.Add(this.pnlPage3);
			this.Font = new System.Drawing.Font("P0tFKNqa5kSn1W", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Name = "jNgFKvbh4Av7";
			this.Size = new System.Drawing.Size(977, 623);
			this.Load += new System.EventHandler(this.LHoFc03HwYe);
			this.flpTabs.ResumeLayout(false);
			this.pnlPage1.ResumeLayout(false);
			this.pnlPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvPage1)).EndInit();
			this.pnlPage1Tip.ResumeLayout(false);
            this.pnlPage2.ResumeLayout(false);
            this.pnlPage2.PerformLayout();
			this.chatPage2Tip.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvPage2)).EndInit();
			this.pnlPage3.ResumeLayout(false);
			this.pnlPage3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvPage3)).EndInit();
			this.ResumeLayout(false);

		}
        #endregion
    }
}
