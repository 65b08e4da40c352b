using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using log4net;

using ee56ControlLib;

using Microsoft.Reporting.WinForms;
using System.Drawing.Printing;
using System.Drawing.Imaging;

using Gma.QrCodeNet.Encoding;

namespace evverel
{
public partial class UCDailyCashReportControl : UCContentControl
{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCDailyCashReportControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xColorPanel2 = new ee56ControlLib.XColorPanel();
            this.labWeek = new System.Windows.Forms.Label();
            this.btnSave = new ee56ControlLib.XShadowButton();
            this.xColorPanel3 = new ee56ControlLib.XColorPanel();
            this.labCashExcess = new System.Windows.Forms.Label();
            this.labCashTransfer = new System.Windows.Forms.Label();
            this.labCashInvoice = new System.Windows.Forms.Label();
            this.labTransferAmount = new System.Windows.Forms.Label();
            this.labHoarding = new System.Windows.Forms.Label();
            this.xColorPanel4 = new ee56ControlLib.XColorPanel();
            this.XtxGH_Remark = new System.Windows.Forms.Label();
            this.kryptonLabel20 = new System.Windows.Forms.Label();
            this.btnShowRemark = new ee56ControlLib.ClickChangedLabel();
            this.btnShowAll = new ee56ControlLib.ClickChangedLabel();
            this.xColorPanel1 = new ee56ControlLib.XColorPanel();
            this.pnlDateYearMonth = new System.Windows.Forms.FlowLayoutPanel();
            this.kryptonLabel1 = new System.Windows.Forms.Label();
            this.cpMonth = new ee56ControlLib.CalendarPicker();
            this.kryptonLabel11 = new System.Windows.Forms.Label();
            this.cpWeek = new ee56ControlLib.CalendarPicker();
            this.kryptonLabel12 = new System.Windows.Forms.Label();
            this.cmbConsignee = new ee56ControlLib.XTextBoxDropDownList();
            this.kryptonLabel2 = new System.Windows.Forms.Label();
            this.selShippingNoteNumber = new ee56ControlLib.AlphaBlendTextBox();
            this.btnQuery = new ee56ControlLib.XShadowButton();
            this.dgCash = new ee56ControlLib.XDataGridViewBase();
            this.colOutAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWeek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuarter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMonth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemarkBtn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colShowGHRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLastCash = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCashInvoice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCashTransfer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHoardingCash = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTransfer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl19970610 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cl521915 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Createdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShippingNoteNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Consignee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StockName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BrandMemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Specification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StockNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductionPlace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consigneeAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consigneeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabCashStatus = new ee56ControlLib.XColorPanel();
            this.tpToday7 = new ee56ControlLib.TabItemButton();
            this.tpWeek = new ee56ControlLib.TabItemButton();
            this.tpMouth = new ee56ControlLib.TabItemButton();
            this.tpQuarter = new ee56ControlLib.TabItemButton();
            this.tp3Mouth = new ee56ControlLib.TabItemButton();
            this.tp7Day = new ee56ControlLib.TabItemButton();
            this.xColorPanel2.SuspendLayout();
            this.xColorPanel3.SuspendLayout();
            this.xColorPanel4.SuspendLayout();
            this.xColorPanel1.SuspendLayout();
            this.pnlDateYearMonth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCash)).BeginInit();
            this.tabCashStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // xColorPanel2
            // 
            this.xColorPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            |System.Windows.Forms.AnchorStyles.Left) 
            |System.Windows.Forms.AnchorStyles.Right)));
            this.xColorPanel2.Angle = 90;
            this.xColorPanel2.BelowColor = System.Drawing.Color.Empty;
            this.xColorPanel2.BorderColor = System.Drawing.Color.DarkGray;
            this.xColorPanel2.Controls.Add(this.labWeek);
            this.xColorPanel2.Controls.Add(this.btnSave);
            this.xColorPanel2.Controls.Add(this.xColorPanel3);
            this.xColorPanel2.Controls.Add(this.xColorPanel4);
            this.xColorPanel2.Controls.Add(this.xColorPanel1);
            this.xColorPanel2.isMouseWheelEnabled = true;
            this.xColorPanel2.IsTopBorderDraw = true;
            this.xColorPanel2.Location = new System.Drawing.Point(155, 4);
            this.xColorPanel2.Name = "xColorPanel2";
            this.xColorPanel2.Radius = 0;
            this.xColorPanel2.Size = new System.Drawing.Size(856, 465);
            this.xColorPanel2.TabIndex = 1;
            this.xColorPanel2.TopColor = System.Drawing.Color.Empty;
            // 
            // labWeek
            // 
            this.labWeek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labWeek.AutoSize = true;
            this.labWeek.ForeColor = System.Drawing.Color.Gray;
            this.labWeek.Location = new System.Drawing.Point(4, 444);
            this.labWeek.Name = "labWeek";
            this.labWeek.Size = new System.Drawing.Size(349, 16);
            this.labWeek.TabIndex = 5;
            this.labWeek.Text = "3015";
            this.labWeek.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.White;
            this.btnSave.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.btnSave.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(226)))), ((int)(((byte)(232)))));
            this.btnSave.ButtonImage = null;
            this.btnSave.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnSave.Enabled = false;
            this.btnSave.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnSave.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnSave.IsAllBtnEnabled = true;
            this.btnSave.IsRightAngle = true;
            this.btnSave.LeftOrRight = false;
            this.btnSave.Location = new System.Drawing.Point(787, 437);
            this.btnSave.Name = "btnSave";
            this.btnSave.SelectBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(237)))), ((int)(((byte)(243)))));
            this.btnSave.SelectBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.btnSave.SelectFontColor = System.Drawing.Color.Empty;
            this.btnSave.SelectTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnSave.Size = new System.Drawing.Size(65, 23);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "导出数据";
            this.btnSave.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // xColorPanel3
            // 
            this.xColorPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            |System.Windows.Forms.AnchorStyles.Right)));
            this.xColorPanel3.Angle = 90;
            this.xColorPanel3.BelowColor = System.Drawing.Color.Empty;
            this.xColorPanel3.BorderColor = System.Drawing.Color.DarkGray;
            this.xColorPanel3.Controls.Add(this.labCashExcess);
            this.xColorPanel3.Controls.Add(this.labCashTransfer);
            this.xColorPanel3.Controls.Add(this.labCashInvoice);
            this.xColorPanel3.Controls.Add(this.labTransferAmount);
            this.xColorPanel3.Controls.Add(this.labHoarding);
            this.xColorPanel3.isMouseWheelEnabled = true;
            this.xColorPanel3.IsTopBorderDraw = true;
            this.xColorPanel3.Location = new System.Drawing.Point(0, 397);
            this.xColorPanel3.Name = "xColorPanel3";
            this.xColorPanel3.Radius = 0;
            this.xColorPanel3.Size = new System.Drawing.Size(856, 36);
            this.xColorPanel3.TabIndex = 12;
            this.xColorPanel3.TopColor = System.Drawing.Color.Empty;
            // 
            // labCashExcess
            // 
            this.labCashExcess.AutoEllipsis = true;
            this.labCashExcess.Location = new System.Drawing.Point(395, 10);
            this.labCashExcess.Name = "labCashExcess";
            this.labCashExcess.Size = new System.Drawing.Size(67, 16);
            this.labCashExcess.TabIndex = 4;
            this.labCashExcess.Text = "现金溢余";
            this.labCashExcess.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labCashExcess.Visible = false;
            // 
            // labCashTransfer
            // 
            this.labCashTransfer.AutoEllipsis = true;
            this.labCashTransfer.Location = new System.Drawing.Point(708, 10);
            this.labCashTransfer.Name = "labCashTransfer";
            this.labCashTransfer.Size = new System.Drawing.Size(67, 16);
            this.labCashTransfer.TabIndex = 3;
            this.labCashTransfer.Text = "现金转账";
            this.labCashTransfer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labCashTransfer.Visible = false;
            // 
            // labCashInvoice
            // 
            this.labCashInvoice.AutoEllipsis = true;
            this.labCashInvoice.Location = new System.Drawing.Point(608, 10);
            this.labCashInvoice.Name = "labCashInvoice";
            this.labCashInvoice.Size = new System.Drawing.Size(67, 16);
            this.labCashInvoice.TabIndex = 2;
            this.labCashInvoice.Text = "现金凭证";
            this.labCashInvoice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labCashInvoice.Visible = false;
            // 
            // labTransferAmount
            // 
            this.labTransferAmount.AutoEllipsis = true;
            this.labTransferAmount.Location = new System.Drawing.Point(499, 10);
            this.labTransferAmount.Name = "labTransferAmount";
            this.labTransferAmount.Size = new System.Drawing.Size(67, 16);
            this.labTransferAmount.TabIndex = 1;
            this.labTransferAmount.Text = "转账金额";
            this.labTransferAmount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labTransferAmount.Visible = false;
            // 
            // labHoarding
            // 
            this.labHoarding.AutoSize = true;
            this.labHoarding.Location = new System.Drawing.Point(4, 10);
            this.labHoarding.Name = "labHoarding";
            this.labHoarding.Size = new System.Drawing.Size(67, 16);
            this.labHoarding.TabIndex = 0;
            this.labHoarding.Text = "囤货现金";
            // 
            // xColorPanel4
            // 
            this.xColorPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            |System.Windows.Forms.AnchorStyles.Right)));
            this.xColorPanel4.Angle = 90;
            this.xColorPanel4.BelowColor = System.Drawing.Color.Empty;
            this.xColorPanel4.BorderColor = System.Drawing.Color.DarkGray;
            this.xColorPanel4.Controls.Add(this.XtxGH_Remark);
            this.xColorPanel4.Controls.Add(this.kryptonLabel20);
            this.xColorPanel4.Controls.Add(this.btnShowRemark);
            this.xColorPanel4.Controls.Add(this.btnShowAll);
            this.xColorPanel4.isMouseWheelEnabled = true;
            this.xColorPanel4.IsTopBorderDraw = true;
            this.xColorPanel4.Location = new System.Drawing.Point(0, 0);
            this.xColorPanel4.Name = "xColorPanel4";
            this.xColorPanel4.Radius = 0;
            this.xColorPanel4.Size = new System.Drawing.Size(856, 31);
            this.xColorPanel4.TabIndex = 11;
            this.xColorPanel4.TopColor = System.Drawing.Color.Empty;
            // 
            // XtxGH_Remark
            // 
            this.XtxGH_Remark.AutoEllipsis = true;
            this.XtxGH_Remark.ForeColor = System.Drawing.Color.Red;
            this.XtxGH_Remark.Location = new System.Drawing.Point(614, 6);
            this.XtxGH_Remark.Name = "XtxGH_Remark";
            this.XtxGH_Remark.Size = new System.Drawing.Size(219, 19);
            this.XtxGH_Remark.TabIndex = 3;
            this.XtxGH_Remark.Text = "囤货现金为本店代收款";
            this.XtxGH_Remark.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.XtxGH_Remark.Visible = false;
            // 
            // kryptonLabel20
            // 
            this.kryptonLabel20.AutoSize = true;
            this.kryptonLabel20.Location = new System.Drawing.Point(106, 8);
            this.kryptonLabel20.Name = "kryptonLabel20";
            this.kryptonLabel20.Size = new System.Drawing.Size(11, 16);
            this.kryptonLabel20.TabIndex = 2;
            this.kryptonLabel20.Text = "|";
            // 
            // btnShowRemark
            // 
            this.btnShowRemark.BackgroundColorClicked = System.Drawing.Color.Empty;
            this.btnShowRemark.BackgroundColorUnClick = System.Drawing.Color.Empty;
            this.btnShowRemark.BorderColor = System.Drawing.Color.Empty;
            this.btnShowRemark.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShowRemark.ForeColor = System.Drawing.Color.Black;
            this.btnShowRemark.ForeColorClicked = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(188)))), ((int)(((byte)(82)))));
            this.btnShowRemark.ForeColorUnClick = System.Drawing.Color.Black;
            this.btnShowRemark.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowRemark.IsPerformClick = true;
            this.btnShowRemark.IsSelectBoldChange = false;
            this.btnShowRemark.IsSelectDispalyLine = false;
            this.btnShowRemark.LeftLineColor = System.Drawing.Color.Empty;
            this.btnShowRemark.Location = new System.Drawing.Point(118, 8);
            this.btnShowRemark.Name = "btnShowRemark";
            this.btnShowRemark.RightLineColor = System.Drawing.Color.Empty;
            this.btnShowRemark.Size = new System.Drawing.Size(56, 16);
            this.btnShowRemark.TabIndex = 1;
            this.btnShowRemark.Text = "显示备注";
            this.btnShowRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShowRemark.Click += new System.EventHandler(this.ItemBtn_Click);
            // 
            // btnShowAll
            // 
            this.btnShowAll.BackgroundColorClicked = System.Drawing.Color.Empty;
            this.btnShowAll.BackgroundColorUnClick = System.Drawing.Color.Empty;
            this.btnShowAll.BorderColor = System.Drawing.Color.Empty;
            this.btnShowAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShowAll.ForeColor = System.Drawing.Color.Black;
            this.btnShowAll.ForeColorClicked = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(43)))), ((int)(((byte)(44)))));
            this.btnShowAll.ForeColorUnClick = System.Drawing.Color.Black;
            this.btnShowAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowAll.IsPerformClick = true;
            this.btnShowAll.IsSelectBoldChange = false;
            this.btnShowAll.IsSelectDispalyLine = false;
            this.btnShowAll.LeftLineColor = System.Drawing.Color.Empty;
            this.btnShowAll.Location = new System.Drawing.Point(14, 8);
            this.btnShowAll.Name = "btnShowAll";
            this.btnShowAll.RightLineColor = System.Drawing.Color.Empty;
            this.btnShowAll.Size = new System.Drawing.Size(90, 16);
            this.btnShowAll.TabIndex = 0;
            this.btnShowAll.Text = "";
            this.btnShowAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShowAll.Click += new System.EventHandler(this.ItemBtn_Click);
            // 
            // xColorPanel1
            // 
            this.xColorPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            |System.Windows.Forms.AnchorStyles.Left) 
            |System.Windows.Forms.AnchorStyles.Right)));
            this.xColorPanel1.Angle = 90;
            this.xColorPanel1.BelowColor = System.Drawing.Color.Empty;
            this.xColorPanel1.BorderColor = System.Drawing.Color.DarkGray;
            this.xColorPanel1.Controls.Add(this.pnlDateYearMonth);
            this.xColorPanel1.Controls.Add(this.dgCash);
            this.xColorPanel1.isMouseWheelEnabled = true;
            this.xColorPanel1.IsTopBorderDraw = true;
            this.xColorPanel1.Location = new System.Drawing.Point(0, 30);
            this.xColorPanel1.Name = "xColorPanel1";
            this.xColorPanel1.Radius = 0;
            this.xColorPanel1.Size = new System.Drawing.Size(856, 369);
            this.xColorPanel1.TabIndex = 5;
            this.xColorPanel1.TopColor = System.Drawing.Color.Empty;
            // 
            // pnlDateYearMonth
            // 
            this.pnlDateYearMonth.Controls.Add(this.kryptonLabel1);
            this.pnlDateYearMonth.Controls.Add(this.cpMonth);
            this.pnlDateYearMonth.Controls.Add(this.kryptonLabel11);
            this.pnlDateYearMonth.Controls.Add(this.cpWeek);
            this.pnlDateYearMonth.Controls.Add(this.kryptonLabel12);
            this.pnlDateYearMonth.Controls.Add(this.cmbConsignee);
            this.pnlDateYearMonth.Controls.Add(this.kryptonLabel2);
            this.pnlDateYearMonth.Controls.Add(this.selShippingNoteNumber);
            this.pnlDateYearMonth.Controls.Add(this.btnQuery);
            this.pnlDateYearMonth.Location = new System.Drawing.Point(3, 3);
            this.pnlDateYearMonth.Name = "pnlDateYearMonth";
            this.pnlDateYearMonth.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.pnlDateYearMonth.Size = new System.Drawing.Size(850, 32);
            this.pnlDateYearMonth.TabIndex = 1;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.AutoSize = true;
            this.kryptonLabel1.Location = new System.Drawing.Point(3, 7);
            this.kryptonLabel1.Margin = new System.Windows.Forms.Padding(3, 4, 0, 0);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(33, 16);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Text = "月份";
            // 
            // cpMonth
            // 
            this.cpMonth.BackColor = System.Drawing.Color.Transparent;
            this.cpMonth.BoldDateList = null;
            this.cpMonth.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            this.cpMonth.CalendarPickerStyle = ee56ControlLib.EnumCalendarPickerStyle.CalendarPicker;
            this.cpMonth.CalendarPickerType = ee56ControlLib.EnumCalendarPickerType.EumDate_YearMonth;
            this.cpMonth.CurrentDate = new System.DateTime(2014, 9, 16, 10, 26, 45, 130);
            this.cpMonth.DropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("cpMonth.DropDownButtonImage")));
            this.cpMonth.EnableReadOnlyStyle = false;
            this.cpMonth.IsAlphaUcBilling = false;
            this.cpMonth.IsAlphForeColor = System.Drawing.Color.Black;
            this.cpMonth.IsAutoShowByText = true;
            this.cpMonth.IsAutoShowErrorTip = true;
            this.cpMonth.IsDropDownleftAlignment = true;
            this.cpMonth.IsDropDownTopAlignment = false;
            this.cpMonth.IsEnabled = true;
            this.cpMonth.IsMiddleVerticalAlign = true;
            this.cpMonth.Location = new System.Drawing.Point(39, 6);
            this.cpMonth.MaxDate = null;
            this.cpMonth.MaxLength = 32767;
            this.cpMonth.MinDate = null;
            this.cpMonth.Multiline = false;
            this.cpMonth.Name = "cpMonth";
            this.cpMonth.ReadOnly = true;
            this.cpMonth.SelectDate = new System.DateTime(((long)(0)));
            this.cpMonth.SelectionStart = 0;
            this.cpMonth.Size = new System.Drawing.Size(102, 20);
            this.cpMonth.TabIndex = 1;
            this.cpMonth.TextBorderColor = System.Drawing.Color.Empty;
            this.cpMonth.TextTips = "";
            this.cpMonth.UsePasswordChar = false;
            this.cpMonth.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.AutoSize = true;
            this.kryptonLabel11.Location = new System.Drawing.Point(144, 7);
            this.kryptonLabel11.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(19, 16);
            this.kryptonLabel11.TabIndex = 2;
            this.kryptonLabel11.Text = "年";
            // 
            // cpWeek
            // 
            this.cpWeek.BackColor = System.Drawing.Color.Transparent;
            this.cpWeek.BoldDateList = null;
            this.cpWeek.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            this.cpWeek.CalendarPickerStyle = ee56ControlLib.EnumCalendarPickerStyle.CalendarPicker;
            this.cpWeek.CalendarPickerType = ee56ControlLib.EnumCalendarPickerType.EumDate_YearMonth;
            this.cpWeek.CurrentDate = new System.DateTime(2014, 9, 16, 10, 26, 45, 130);
            this.cpWeek.DropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("cpWeek.DropDownButtonImage")));
            this.cpWeek.EnableReadOnlyStyle = false;
            this.cpWeek.IsAlphaUcBilling = false;
            this.cpWeek.IsAlphForeColor = System.Drawing.Color.Black;
            this.cpWeek.IsAutoShowByText = true;
            this.cpWeek.IsAutoShowErrorTip = true;
            this.cpWeek.IsDropDownleftAlignment = true;
            this.cpWeek.IsDropDownTopAlignment = false;
            this.cpWeek.IsEnabled = true;
            this.cpWeek.IsMiddleVerticalAlign = true;
            this.cpWeek.Location = new System.Drawing.Point(166, 6);
            this.cpWeek.MaxDate = null;
            this.cpWeek.MaxLength = 32767;
            this.cpWeek.MinDate = null;
            this.cpWeek.Multiline = false;
            this.cpWeek.Name = "cpWeek";
            this.cpWeek.ReadOnly = true;
            this.cpWeek.SelectDate = new System.DateTime(((long)(0)));
            this.cpWeek.SelectionStart = 0;
            this.cpWeek.Size = new System.Drawing.Size(102, 20);
            this.cpWeek.TabIndex = 3;
            this.cpWeek.TextBorderColor = System.Drawing.Color.Empty;
            this.cpWeek.TextTips = "";
            this.cpWeek.UsePasswordChar = false;
            this.cpWeek.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.AutoSize = true;
            this.kryptonLabel12.Location = new System.Drawing.Point(281, 7);
            this.kryptonLabel12.Margin = new System.Windows.Forms.Padding(10, 4, 0, 0);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(44, 16);
            this.kryptonLabel12.TabIndex = 4;
            this.kryptonLabel12.Text = "送货周";
            // 
            // cmbConsignee
            // 
            this.cmbConsignee.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbConsignee.BackColor = System.Drawing.Color.Transparent;
            this.cmbConsignee.BorderColor = System.Drawing.Color.DarkGray;
            this.cmbConsignee.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbConsignee.dropDownAutoClose = true;
            this.cmbConsignee.DropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("cmbConsignee.DropDownButtonImage")));
            this.cmbConsignee.DropDownSize = new System.Drawing.Size(0, 0);
            this.cmbConsignee.EnableReadOnlyStyle = false;
            this.cmbConsignee.Font = new System.Drawing.Font("宋体", 9F);
            this.cmbConsignee.IsAllowDropDown = true;
            this.cmbConsignee.IsAlphaUcBilling = false;
            this.cmbConsignee.IsAlphForeColor = System.Drawing.Color.Black;
            this.cmbConsignee.IsAutoShowErrorTip = true;
            this.cmbConsignee.IsDefaultTextForSetItems = true;
            this.cmbConsignee.IsEnabled = true;
            this.cmbConsignee.IsMiddleVerticalAlign = true;
            this.cmbConsignee.IsShowDown = true;
            this.cmbConsignee.Location = new System.Drawing.Point(328, 6);
            this.cmbConsignee.MaximumSize = new System.Drawing.Size(500, 20);
            this.cmbConsignee.MaxLength = 32767;
            this.cmbConsignee.Multiline = false;
            this.cmbConsignee.Name = "cmbConsignee";
            this.cmbConsignee.ReadOnly = true;
            this.cmbConsignee.SelectionStart = 0;
            this.cmbConsignee.SelectItemBackColor = System.Drawing.Color.SkyBlue;
            this.cmbConsignee.Size = new System.Drawing.Size(91, 20);
            this.cmbConsignee.TabIndex = 68;
            this.cmbConsignee.TextBorderColor = System.Drawing.Color.Empty;
            this.cmbConsignee.TextTips = "";
            this.cmbConsignee.UsePasswordChar = false;
            this.cmbConsignee.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.AutoSize = true;
            this.kryptonLabel2.Location = new System.Drawing.Point(427, 7);
            this.kryptonLabel2.Margin = new System.Windows.Forms.Padding(5, 4, 0, 0);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(55, 16);
            this.kryptonLabel2.TabIndex = 69;
            this.kryptonLabel2.Text = "送货单号";
            this.kryptonLabel2.Visible = false;
            // 
            // selShippingNoteNumber
            // 
            this.selShippingNoteNumber.BackColor = System.Drawing.Color.Transparent;
            this.selShippingNoteNumber.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            this.selShippingNoteNumber.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.selShippingNoteNumber.EnableReadOnlyStyle = true;
            this.selShippingNoteNumber.IsAlphaUcBilling = false;
            this.selShippingNoteNumber.IsAlphForeColor = System.Drawing.Color.Black;
            this.selShippingNoteNumber.IsAutoShowErrorTip = true;
            this.selShippingNoteNumber.IsMiddleVerticalAlign = true;
            this.selShippingNoteNumber.Location = new System.Drawing.Point(485, 6);
            this.selShippingNoteNumber.MaxLength = 32767;
            this.selShippingNoteNumber.Multiline = false;
            this.selShippingNoteNumber.Name = "selShippingNoteNumber";
            this.selShippingNoteNumber.ReadOnly = false;
            this.selShippingNoteNumber.SelectionStart = 0;
            this.selShippingNoteNumber.Size = new System.Drawing.Size(136, 20);
            this.selShippingNoteNumber.TabIndex = 70;
            this.selShippingNoteNumber.TextBorderColor = System.Drawing.Color.Empty;
            this.selShippingNoteNumber.TextTips = "";
            this.selShippingNoteNumber.UsePasswordChar = false;
            this.selShippingNoteNumber.Visible = false;
            this.selShippingNoteNumber.WaterMarkForeColor = System.Drawing.Color.DarkGray;
            this.selShippingNoteNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.selShippingNoteNumber_KeyDown);
            // 
            // btnQuery
            // 
            this.btnQuery.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.btnQuery.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(226)))), ((int)(((byte)(232)))));
            this.btnQuery.ButtonImage = null;
            this.btnQuery.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnQuery.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnQuery.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnQuery.IsAllBtnEnabled = true;
            this.btnQuery.IsRightAngle = true;
            this.btnQuery.LeftOrRight = false;
            this.btnQuery.Location = new System.Drawing.Point(627, 5);
            this.btnQuery.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.SelectBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(237)))), ((int)(((byte)(243)))));
            this.btnQuery.SelectBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.btnQuery.SelectFontColor = System.Drawing.Color.Empty;
            this.btnQuery.SelectTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnQuery.Size = new System.Drawing.Size(45, 20);
            this.btnQuery.TabIndex = 71;
            this.btnQuery.Text = "查询";
            this.btnQuery.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // dgCash
            // 
            this.dgCash.AllowUserToAddRows = false;
            this.dgCash.AllowUserToDeleteRows = false;
            this.dgCash.AllowUserToResizeRows = false;
            this.dgCash.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            |System.Windows.Forms.AnchorStyles.Left) 
            |System.Windows.Forms.AnchorStyles.Right)));
            this.dgCash.BackgroundColor = System.Drawing.Color.White;
            this.dgCash.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgCash.CellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(248)))), ((int)(((byte)(188)))));
            this.dgCash.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgCash.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgCash.ColumnHeaderBottomLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(207)))));
            this.dgCash.ColumnHeaderColor = System.Drawing.Color.White;
            this.dgCash.ColumnHeaderHoverColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgCash.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgCash.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgCash.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOutAccount,
            this.colWeek,
            this.colQuarter,
            this.colMonth,
            this.colRemarkBtn,
            this.colShowGHRemark,
            this.colLastCash,
            this.colCashInvoice,
            this.colCashTransfer,
            this.colHoardingCash,
            this.colTransfer,
            this.cl19970610,
            this.cl521915,
            this.Createdate,
            this.ShippingNoteNumber,
            this.Number,
            this.Consignee,
            this.StockName,
            this.UnitPrice,
            this.BrandMemo,
            this.Specification,
            this.StockNumber,
            this.ProductionPlace,
            this.consigneeAddress,
            this.consigneeName});
            this.dgCash.ColumnSplitLineColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(218)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgCash.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgCash.EnableHeadersVisualStyles = false;
            this.dgCash.GridViewLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(241)))), ((int)(((byte)(240)))));
            this.dgCash.GroupRowColor = System.Drawing.Color.LightGray;
            this.dgCash.IsDescendingSorted = false;
            this.dgCash.IsDisplayBackgroundImage = false;
            this.dgCash.IsRowSeparate = false;
            this.dgCash.IsSelectFullRow = false;
            this.dgCash.IsShowAsSimpleStyle = false;
            this.dgCash.IsShowEmptyTip = false;
            this.dgCash.IsShowLoading = false;
            this.dgCash.IsSplitColumnContent = false;
            this.dgCash.ListGroupRow = null;
            this.dgCash.Location = new System.Drawing.Point(0, 37);
            this.dgCash.Name = "dgCash";
            this.dgCash.ReadOnly = true;
            this.dgCash.RowHeadersVisible = false;
            this.dgCash.RowTemplate.Height = 23;
            this.dgCash.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgCash.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgCash.SelectionRowsBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(218)))));
            this.dgCash.Size = new System.Drawing.Size(856, 332);
            this.dgCash.SortedColumnIndex = -1;
            this.dgCash.TabIndex = 0;
            // 
            // colOutAccount
            // 
            this.colOutAccount.HeaderText = "外账凭证";
            this.colOutAccount.MinimumWidth = 40;
            this.colOutAccount.Name = "colOutAccount";
            this.colOutAccount.ReadOnly = true;
            this.colOutAccount.Width = 40;
            // 
            // colWeek
            // 
            this.colWeek.HeaderText = "本周囤货现金";
            this.colWeek.MinimumWidth = 70;
            this.colWeek.Name = "colWeek";
            this.colWeek.ReadOnly = true;
            this.colWeek.Width = 70;
            // 
            // colQuarter
            // 
            this.colQuarter.HeaderText = "本季度囤货现金";
            this.colQuarter.MinimumWidth = 70;
            this.colQuarter.Name = "colQuarter";
            this.colQuarter.ReadOnly = true;
            this.colQuarter.Width = 70;
            // 
            // colMonth
            // 
            this.colMonth.HeaderText = "本月囤货现金";
            this.colMonth.MinimumWidth = 110;
            this.colMonth.Name = "colMonth";
            this.colMonth.ReadOnly = true;
            this.colMonth.Width = 110;
            // 
            // colRemarkBtn
            // 
            this.colRemarkBtn.HeaderText = "带镇货款账号";
            this.colRemarkBtn.MinimumWidth = 110;
            this.colRemarkBtn.Name = "colRemarkBtn";
            this.colRemarkBtn.ReadOnly = true;
            this.colRemarkBtn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colRemarkBtn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colRemarkBtn.Width = 110;
            // 
            // colShowGHRemark
            // 
            this.colShowGHRemark.HeaderText = "送货现金";
            this.colShowGHRemark.MinimumWidth = 80;
            this.colShowGHRemark.Name = "colShowGHRemark";
            this.colShowGHRemark.ReadOnly = true;
            this.colShowGHRemark.Width = 80;
            // 
            // colLastCash
            // 
            this.colLastCash.HeaderText = "实际囤货现金";
            this.colLastCash.MinimumWidth = 80;
            this.colLastCash.Name = "colLastCash";
            this.colLastCash.ReadOnly = true;
            this.colLastCash.Width = 80;
            // 
            // colCashInvoice
            // 
            this.colCashInvoice.HeaderText = "囤货转账";
            this.colCashInvoice.MinimumWidth = 60;
            this.colCashInvoice.Name = "colCashInvoice";
            this.colCashInvoice.ReadOnly = true;
            this.colCashInvoice.Width = 60;
            // 
            // colCashTransfer
            // 
            this.colCashTransfer.HeaderText = "囤货现金";
            this.colCashTransfer.MinimumWidth = 90;
            this.colCashTransfer.Name = "colCashTransfer";
            this.colCashTransfer.ReadOnly = true;
            this.colCashTransfer.Width = 90;
            // 
            // colHoardingCash
            // 
            this.colHoardingCash.HeaderText = "囤货累计";
            this.colHoardingCash.MinimumWidth = 90;
            this.colHoardingCash.Name = "colHoardingCash";
            this.colHoardingCash.ReadOnly = true;
            this.colHoardingCash.Width = 90;
            // 
            // colTransfer
            // 
            this.colTransfer.HeaderText = "是否调拨";
            this.colTransfer.MinimumWidth = 65;
            this.colTransfer.Name = "colTransfer";
            this.colTransfer.ReadOnly = true;
            this.colTransfer.Visible = false;
            // 
            // cl19970610
            // 
            this.cl19970610.HeaderText = "";
            this.cl19970610.MinimumWidth = 52;
            this.cl19970610.Name = "cl19970610";
            this.cl19970610.ReadOnly = true;
            this.cl19970610.Width = 52;
            // 
            // cl521915
            // 
            this.cl521915.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.cl521915.HeaderText = "";
            this.cl521915.MinimumWidth = 70;
            this.cl521915.Name = "cl521915";
            this.cl521915.ReadOnly = true;
            this.cl521915.Visible = false;
            this.cl521915.Width = 70;
            // 
            // Createdate
            // 
            this.Createdate.HeaderText = "送货日期";
            this.Createdate.Name = "Createdate";
            this.Createdate.ReadOnly = true;
            this.Createdate.Visible = false;
            // 
            // ShippingNoteNumber
            // 
            this.ShippingNoteNumber.HeaderText = "送货单号";
            this.ShippingNoteNumber.Name = "ShippingNoteNumber";
            this.ShippingNoteNumber.ReadOnly = true;
            this.ShippingNoteNumber.Visible = false;
            // 
            // Number
            // 
            this.Number.HeaderText = "数量";
            this.Number.Name = "Number";
            this.Number.ReadOnly = true;
            this.Number.Visible = false;
            // 
            // Consignee
            // 
            this.Consignee.HeaderText = "配送商";
            this.Consignee.Name = "Consignee";
            this.Consignee.ReadOnly = true;
            this.Consignee.Visible = false;
            // 
            // StockName
            // 
            this.StockName.HeaderText = "商品名称";
            this.StockName.Name = "StockName";
            this.StockName.ReadOnly = true;
            this.StockName.Visible = false;
            // 
            // UnitPrice
            // 
            this.UnitPrice.HeaderText = "价格";
            this.UnitPrice.Name = "UnitPrice";
            this.UnitPrice.ReadOnly = true;
            this.UnitPrice.Visible = false;
            // 
            // BrandMemo
            // 
            this.BrandMemo.HeaderText = "品牌";
            this.BrandMemo.Name = "BrandMemo";
            this.BrandMemo.ReadOnly = true;
            this.BrandMemo.Visible = false;
            // 
            // Specification
            // 
            this.Specification.HeaderText = "规格";
            this.Specification.Name = "Specification";
            this.Specification.ReadOnly = true;
            this.Specification.Visible = false;
            // 
            // StockNumber
            // 
            this.StockNumber.HeaderText = "单号";
            this.StockNumber.Name = "StockNumber";
            this.StockNumber.ReadOnly = true;
            this.StockNumber.Visible = false;
            // 
            // ProductionPlace
            // 
            this.ProductionPlace.HeaderText = "产地";
            this.ProductionPlace.Name = "ProductionPlace";
            this.ProductionPlace.ReadOnly = true;
            this.ProductionPlace.Visible = false;
            // 
            // consigneeAddress
            // 
            this.consigneeAddress.HeaderText = "收货地址";
            this.consigneeAddress.Name = "consigneeAddress";
            this.consigneeAddress.ReadOnly = true;
            this.consigneeAddress.Visible = false;
            // 
            // consigneeName
            // 
            this.consigneeName.HeaderText = "收货人";
            this.consigneeName.Name = "consigneeName";
            this.consigneeName.ReadOnly = true;
            this.consigneeName.Visible = false;
            // 
            // tabCashStatus
            // 
            this.tabCashStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            |System.Windows.Forms.AnchorStyles.Left)));
            this.tabCashStatus.Angle = 90;
            this.tabCashStatus.BelowColor = System.Drawing.Color.Empty;
            this.tabCashStatus.BorderColor = System.Drawing.Color.DarkGray;
            this.tabCashStatus.Controls.Add(this.tpToday7);
            this.tabCashStatus.Controls.Add(this.tpWeek);
            this.tabCashStatus.Controls.Add(this.tpMouth);
            this.tabCashStatus.Controls.Add(this.tpQuarter);
            this.tabCashStatus.Controls.Add(this.tp3Mouth);
            this.tabCashStatus.Controls.Add(this.tp7Day);
            this.tabCashStatus.isMouseWheelEnabled = true;
            this.tabCashStatus.IsTopBorderDraw = true;
            this.tabCashStatus.Location = new System.Drawing.Point(4, 4);
            this.tabCashStatus.Name = "tabCashStatus";
            this.tabCashStatus.Radius = 0;
            this.tabCashStatus.Size = new System.Drawing.Size(145, 465);
            this.tabCashStatus.TabIndex = 0;
            this.tabCashStatus.TopColor = System.Drawing.Color.Empty;
            // 
            // tpToday7
            // 
            this.tpToday7.AutoEllipsis = true;
            this.tpToday7.BackColor = System.Drawing.Color.White;
            this.tpToday7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tpToday7.DrawLeftLine = false;
            this.tpToday7.DrawRightLine = false;
            this.tpToday7.ForeColor = System.Drawing.Color.Black;
            this.tpToday7.IsRightAngel = true;
            this.tpToday7.IsSwitchStyleMouseEnter = false;
            this.tpToday7.IsSwitchStyleOnClick = true;
            this.tpToday7.IsUseFromMessageStyle = false;
            this.tpToday7.LeftDrawLineColor = System.Drawing.Color.Empty;
            this.tpToday7.Location = new System.Drawing.Point(1, 185);
            this.tpToday7.Name = "tpToday7";
            this.tpToday7.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.tpToday7.PerformTriangle = false;
            this.tpToday7.RightDrawLineColor = System.Drawing.Color.White;
            this.tpToday7.SelectedBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(126)))), ((int)(((byte)(196)))));
            this.tpToday7.SelectedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(126)))), ((int)(((byte)(196)))));
            this.tpToday7.SelectedForeColor = System.Drawing.Color.White;
            this.tpToday7.SelectedImage = null;
            this.tpToday7.Size = new System.Drawing.Size(143, 23);
            this.tpToday7.TabIndex = 5;
            this.tpToday7.Text = "              今日";
            this.tpToday7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tpToday7.UnSelectedBackgroundColor = System.Drawing.Color.White;
            this.tpToday7.UnSelectedBorderColor = System.Drawing.Color.White;
            this.tpToday7.UnSelectedImage = null;
            this.tpToday7.UnSelectForeColor = System.Drawing.Color.Black;
            this.tpToday7.Click += new System.EventHandler(this.tpBuy30_Click);
            // 
            // tpWeek
            // 
            this.tpWeek.AutoEllipsis = true;
            this.tpWeek.BackColor = System.Drawing.Color.White;
            this.tpWeek.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tpWeek.DrawLeftLine = false;
            this.tpWeek.DrawRightLine = false;
            this.tpWeek.ForeColor = System.Drawing.Color.Black;
            this.tpWeek.IsRightAngel = true;
            this.tpWeek.IsSwitchStyleMouseEnter = false;
            this.tpWeek.IsSwitchStyleOnClick = true;
            this.tpWeek.IsUseFromMessageStyle = false;
            this.tpWeek.LeftDrawLineColor = System.Drawing.Color.Empty;
            this.tpWeek.Location = new System.Drawing.Point(1, 151);
            this.tpWeek.Name = "tpWeek";
            this.tpWeek.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.tpWeek.PerformTriangle = false;
            this.tpWeek.RightDrawLineColor = System.Drawing.Color.White;
            this.tpWeek.SelectedBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(126)))), ((int)(((byte)(196)))));
            this.tpWeek.SelectedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(126)))), ((int)(((byte)(196)))));
            this.tpWeek.SelectedForeColor = System.Drawing.Color.White;
            this.tpWeek.SelectedImage = null;
            this.tpWeek.Size = new System.Drawing.Size(143, 23);
            this.tpWeek.TabIndex = 4;
            this.tpWeek.Text = "              本周";
            this.tpWeek.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tpWeek.UnSelectedBackgroundColor = System.Drawing.Color.White;
            this.tpWeek.UnSelectedBorderColor = System.Drawing.Color.White;
            this.tpWeek.UnSelectedImage = null;
            this.tpWeek.UnSelectForeColor = System.Drawing.Color.Black;
            this.tpWeek.Click += new System.EventHandler(this.tpBuy30_Click);
            // 
            // tpQuarter
            // 
            this.tpQuarter.AutoEllipsis = true;
            this.tpQuarter.BackColor = System.Drawing.Color.White;
            this.tpQuarter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tpQuarter.DrawLeftLine = false;
            this.tpQuarter.DrawRightLine = false;
            this.tpQuarter.ForeColor = System.Drawing.Color.Black;
            this.tpQuarter.IsRightAngel = true;
            this.tpQuarter.IsSwitchStyleMouseEnter = false;
            this.tpQuarter.IsSwitchStyleOnClick = true;
            this.tpQuarter.IsUseFromMessageStyle = false;
            this.tpQuarter.LeftDrawLineColor = System.Drawing.Color.Empty;
            this.tpQuarter.Location = new System.Drawing.Point(1, 83);
            this.tpQuarter.Name = "tpQuarter";
            this.tpQuarter.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.tpQuarter.PerformTriangle = false;
            this.tpQuarter.RightDrawLineColor = System.Drawing.Color.White;
            this.tpQuarter.SelectedBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(126)))), ((int)(((byte)(196)))));
            this.tpQuarter.SelectedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(126)))), ((int)(((byte)(196)))));
            this.tpQuarter.SelectedForeColor = System.Drawing.Color.White;
            this.tpQuarter.SelectedImage = null;
            this.tpQuarter.Size = new System.Drawing.Size(143, 23);
            this.tpQuarter.TabIndex = 2;
            this.tpQuarter.Text = "              本季度";
            this.tpQuarter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tpQuarter.UnSelectedBackgroundColor = System.Drawing.Color.White;
            this.tpQuarter.UnSelectedBorderColor = System.Drawing.Color.White;
            this.tpQuarter.UnSelectedImage = null;
            this.tpQuarter.UnSelectForeColor = System.Drawing.Color.Black;
            this.tpQuarter.Click += new System.EventHandler(this.tpBuy30_Click);
            // 
            // tpMouth
            // 
            this.tpMouth.AutoEllipsis = true;
            this.tpMouth.BackColor = System.Drawing.Color.White;
            this.tpMouth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tpMouth.DrawLeftLine = false;
            this.tpMouth.DrawRightLine = false;
            this.tpMouth.ForeColor = System.Drawing.Color.Black;
            this.tpMouth.IsRightAngel = true;
            this.tpMouth.IsSwitchStyleMouseEnter = false;
            this.tpMouth.IsSwitchStyleOnClick = true;
            this.tpMouth.IsUseFromMessageStyle = false;
            this.tpMouth.LeftDrawLineColor = System.Drawing.Color.Empty;
            this.tpMouth.Location = new System.Drawing.Point(1, 117);
            this.tpMouth.Name = "tpMouth";
            this.tpMouth.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.tpMouth.PerformTriangle = false;
            this.tpMouth.RightDrawLineColor = System.Drawing.Color.White;
            this.tpMouth.SelectedBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(126)))), ((int)(((byte)(196)))));
            this.tpMouth.SelectedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(126)))), ((int)(((byte)(196)))));
            this.tpMouth.SelectedForeColor = System.Drawing.Color.White;
            this.tpMouth.SelectedImage = null;
            this.tpMouth.Size = new System.Drawing.Size(143, 23);
            this.tpMouth.TabIndex = 3;
            this.tpMouth.Text = "              本月";
            this.tpMouth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tpMouth.UnSelectedBackgroundColor = System.Drawing.Color.White;
            this.tpMouth.UnSelectedBorderColor = System.Drawing.Color.White;
            this.tpMouth.UnSelectedImage = null;
            this.tpMouth.UnSelectForeColor = System.Drawing.Color.Black;
            this.tpMouth.Click += new System.EventHandler(this.tpBuy30_Click);
            // 
            // tp3Mouth
            // 
            this.tp3Mouth.AutoEllipsis = true;
            this.tp3Mouth.BackColor = System.Drawing.Color.White;
            this.tp3Mouth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tp3Mouth.DrawLeftLine = false;
            this.tp3Mouth.DrawRightLine = false;
            this.tp3Mouth.ForeColor = System.Drawing.Color.Black;
            this.tp3Mouth.IsRightAngel = true;
            this.tp3Mouth.IsSwitchStyleMouseEnter = false;
            this.tp3Mouth.IsSwitchStyleOnClick = true;
            this.tp3Mouth.IsUseFromMessageStyle = false;
            this.tp3Mouth.LeftDrawLineColor = System.Drawing.Color.Empty;
            this.tp3Mouth.Location = new System.Drawing.Point(1, 49);
            this.tp3Mouth.Name = "tp3Mouth";
            this.tp3Mouth.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.tp3Mouth.PerformTriangle = false;
            this.tp3Mouth.RightDrawLineColor = System.Drawing.Color.White;
            this.tp3Mouth.SelectedBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(126)))), ((int)(((byte)(196)))));
            this.tp3Mouth.SelectedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(126)))), ((int)(((byte)(196)))));
            this.tp3Mouth.SelectedForeColor = System.Drawing.Color.White;
            this.tp3Mouth.SelectedImage = null;
            this.tp3Mouth.Size = new System.Drawing.Size(143, 23);
            this.tp3Mouth.TabIndex = 1;
            this.tp3Mouth.Text = "              近三月";
            this.tp3Mouth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tp3Mouth.UnSelectedBackgroundColor = System.Drawing.Color.White;
            this.tp3Mouth.UnSelectedBorderColor = System.Drawing.Color.White;
            this.tp3Mouth.UnSelectedImage = null;
            this.tp3Mouth.UnSelectForeColor = System.Drawing.Color.Black;
            this.tp3Mouth.Click += new System.EventHandler(this.tpBuy30_Click);
            // 
            // tp7Day
            // 
            this.tp7Day.AutoEllipsis = true;
            this.tp7Day.BackColor = System.Drawing.Color.White;
            this.tp7Day.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tp7Day.DrawLeftLine = false;
            this.tp7Day.DrawRightLine = false;
            this.tp7Day.ForeColor = System.Drawing.Color.Black;
            this.tp7Day.IsRightAngel = true;
            this.tp7Day.IsSwitchStyleMouseEnter = false;
            this.tp7Day.IsSwitchStyleOnClick = true;
            this.tp7Day.IsUseFromMessageStyle = false;
            this.tp7Day.LeftDrawLineColor = System.Drawing.Color.Empty;
            this.tp7Day.Location = new System.Drawing.Point(1, 15);
            this.tp7Day.Name = "tp7Day";
            this.tp7Day.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.tp7Day.PerformTriangle = false;
            this.tp7Day.RightDrawLineColor = System.Drawing.Color.White;
            this.tp7Day.SelectedBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(126)))), ((int)(((byte)(196)))));
            this.tp7Day.SelectedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(126)))), ((int)(((byte)(196)))));
            this.tp7Day.SelectedForeColor = System.Drawing.Color.White;
            this.tp7Day.SelectedImage = null;
            this.tp7Day.Size = new System.Drawing.Size(143, 23);
            this.tp7Day.TabIndex = 0;
            this.tp7Day.Text = "              近七日";
            this.tp7Day.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tp7Day.UnSelectedBackgroundColor = System.Drawing.Color.White;
            this.tp7Day.UnSelectedBorderColor = System.Drawing.Color.White;
            this.tp7Day.UnSelectedImage = null;
            this.tp7Day.UnSelectForeColor = System.Drawing.Color.Black;
            this.tp7Day.Click += new System.EventHandler(this.tpBuy30_Click);
            // 
            // UCCashInvoiceManager
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.xColorPanel2);
            this.Controls.Add(this.tabCashStatus);
            this.Name = "UCCashInvoiceManager";
            this.Size = new System.Drawing.Size(1014, 472);
            this.xColorPanel2.ResumeLayout(false);
            this.xColorPanel2.PerformLayout();
            this.xColorPanel3.ResumeLayout(false);
            this.xColorPanel3.PerformLayout();
            this.xColorPanel4.ResumeLayout(false);
            this.xColorPanel4.PerformLayout();
            this.xColorPanel1.ResumeLayout(false);
            this.pnlDateYearMonth.ResumeLayout(false);
            this.pnlDateYearMonth.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCash)).EndInit();
            this.tabCashStatus.ResumeLayout(false);
            this.ResumeLayout(false);

        }

}
}
