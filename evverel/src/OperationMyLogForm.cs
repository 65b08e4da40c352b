/*
 * Shows the signed-in staff member's notes in a paged grid, with a detail view and a panel for
 * writing a new note. The constructor builds the controls, sets fonts and styles, shows only the
 * list, and sends a GetStaffLogList request. HandleRecievedMsg stores the reply in staffLogs and
 * binds the first page. The paging links bind slices of 11 notes from staffLogs. Clicking a title
 * sets currentLogIndex, which the previous and next links then step through. Saving sends
 * AddStaffLog, and a successful reply hides the write panel, clears it and requests the list
 * again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace evverel
{
    /// <summary>
    /// Implements IMessageControl so replies reach HandleRecievedMsg; every request built here
    /// passes the form itself as the third CMessage argument.
    /// </summary>
    public class OperationMyLogForm : PopupManageForm, IMessageControl
    {
        /// <summary>
        /// 设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from a finalizer, and managed objects such as
            // components must not be touched.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlWriteLog = new ee56ControlLib.XColorPanel();
            this.btnSave = new ee56ControlLib.XShadowButton();
            this.btnBack = new ee56ControlLib.XShadowButton();
            this.txtLogContent = new ee56ControlLib.XTextBox();
            this.txtLogTitle = new ee56ControlLib.XTextBox();
            this.lblWriteDate = new System.Windows.Forms.Label();
            this.pnlLogDetail = new ee56ControlLib.XColorPanel();
            this.btnCloseDetail = new ee56ControlLib.XShadowButton();
            this.btnWriteLogDetail = new ee56ControlLib.XShadowButton();
            this.lnkNextLog = new System.Windows.Forms.LinkLabel();
            this.lnkPrevLog = new System.Windows.Forms.LinkLabel();
            this.lblDetailDate = new System.Windows.Forms.Label();
            this.lblDetailTitle = new System.Windows.Forms.Label();
            this.txtDetailContent = new ee56ControlLib.XTextBox();
            this.pnlLogList = new ee56ControlLib.XColorPanel();
            this.btnClose = new ee56ControlLib.XShadowButton();
            this.lnkWriteLog = new System.Windows.Forms.LinkLabel();
            this.picWriteLog = new System.Windows.Forms.PictureBox();
            this.lblLogList = new System.Windows.Forms.Label();
            this.btnGoToPage = new ee56ControlLib.XShadowButton();
            this.lblGoTo = new System.Windows.Forms.Label();
            this.pnlGrid = new ee56ControlLib.XColorPanel();
            this.dgvLogs = new ee56ControlLib.XDataGridViewBase();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTitle = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLogId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblPageTotal = new System.Windows.Forms.Label();
            this.txtPageNumber = new ee56ControlLib.XTextBox();
            this.lnkNextPage = new System.Windows.Forms.LinkLabel();
            this.lnkPrevPage = new System.Windows.Forms.LinkLabel();
            this.lblPageCount = new System.Windows.Forms.Label();
            this.pnlWriteLog.SuspendLayout();
            this.pnlLogDetail.SuspendLayout();
            this.pnlLogList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWriteLog)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogs)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(16, 3);
            this.lblTitle.Size = new System.Drawing.Size(61, 19);
            this.lblTitle.Text = "记事本";
            // 
            // pnlWriteLog
            // 
            this.pnlWriteLog.Angle = 90;
            this.pnlWriteLog.BelowColor = System.Drawing.Color.Empty;
            this.pnlWriteLog.BorderColor = System.Drawing.Color.Transparent;
            this.pnlWriteLog.Controls.Add(this.btnSave);
            this.pnlWriteLog.Controls.Add(this.btnBack);
            this.pnlWriteLog.Controls.Add(this.txtLogContent);
            this.pnlWriteLog.Controls.Add(this.txtLogTitle);
            this.pnlWriteLog.Controls.Add(this.lblWriteDate);
            this.pnlWriteLog.IsTopBorderDraw = true;
            this.pnlWriteLog.Location = new System.Drawing.Point(508, 20);
            this.pnlWriteLog.Name = "pnlWriteLog";
            this.pnlWriteLog.Size = new System.Drawing.Size(479, 314);
            this.pnlWriteLog.TabIndex = 3;
            this.pnlWriteLog.TopColor = System.Drawing.Color.Empty;
            // 
            // btnSave
            // 
            this.btnSave.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
            this.btnSave.BottomColor = System.Drawing.Color.FromArgb(188, 226, 232);
            this.btnSave.ButtonImage = null;
            this.btnSave.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnSave.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnSave.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnSave.LeftOrRight = false;
            this.btnSave.Location = new System.Drawing.Point(365, 288);
            this.btnSave.Name = "btnSave";
            this.btnSave.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
            this.btnSave.SelectBottomColor = System.Drawing.Color.FromArgb(230, 248, 251);
            this.btnSave.SelectFontColor = System.Drawing.Color.Empty;
            this.btnSave.SelectTopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnSave.Size = new System.Drawing.Size(40, 18);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "保存";
            this.btnSave.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnBack
            // 
            this.btnBack.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
            this.btnBack.BottomColor = System.Drawing.Color.FromArgb(188, 226, 232);
            this.btnBack.ButtonImage = null;
            this.btnBack.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnBack.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnBack.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnBack.LeftOrRight = false;
            this.btnBack.Location = new System.Drawing.Point(411, 288);
            this.btnBack.Name = "btnBack";
            this.btnBack.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
            this.btnBack.SelectBottomColor = System.Drawing.Color.FromArgb(230, 248, 251);
            this.btnBack.SelectFontColor = System.Drawing.Color.Empty;
            this.btnBack.SelectTopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnBack.Size = new System.Drawing.Size(40, 18);
            this.btnBack.TabIndex = 9;
            this.btnBack.Text = "返回";
            this.btnBack.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // txtLogContent
            // 
            this.txtLogContent.BorderColor = System.Drawing.Color.FromArgb(220, 220, 210);
            this.txtLogContent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLogContent.EnableReadOnlyStyle = true;
            this.txtLogContent.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLogContent.Location = new System.Drawing.Point(14, 69);
            this.txtLogContent.MaximumSize = new System.Drawing.Size(500, 300);
            this.txtLogContent.Multiline = true;
            this.txtLogContent.Name = "txtLogContent";
            this.txtLogContent.Size = new System.Drawing.Size(450, 213);
            this.txtLogContent.TabIndex = 4;
            this.txtLogContent.TextTips = "记录内容";
            this.txtLogContent.WaterMarkForeColor = System.Drawing.Color.FromArgb(220, 220, 210);
            this.txtLogContent.TextChanged += new System.EventHandler(this.txtLog_TextChanged);
            // 
            // txtLogTitle
            // 
            this.txtLogTitle.BorderColor = System.Drawing.Color.FromArgb(220, 220, 210);
            this.txtLogTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLogTitle.EnableReadOnlyStyle = true;
            this.txtLogTitle.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLogTitle.Location = new System.Drawing.Point(15, 35);
            this.txtLogTitle.MaximumSize = new System.Drawing.Size(500, 28);
            this.txtLogTitle.Name = "txtLogTitle";
            this.txtLogTitle.Size = new System.Drawing.Size(449, 28);
            this.txtLogTitle.TabIndex = 3;
            this.txtLogTitle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLogTitle.TextTips = "记录标题";
            this.txtLogTitle.WaterMarkForeColor = System.Drawing.Color.FromArgb(220, 220, 210);
            this.txtLogTitle.TextChanged += new System.EventHandler(this.txtLog_TextChanged);
            // 
            // lblWriteDate
            // 
            this.lblWriteDate.AutoSize = true;
            this.lblWriteDate.Location = new System.Drawing.Point(402, 16);
            this.lblWriteDate.Name = "lblWriteDate";
            this.lblWriteDate.Size = new System.Drawing.Size(65, 12);
            this.lblWriteDate.TabIndex = 2;
            this.lblWriteDate.Text = "2015-10-12";
            // 
            // pnlLogDetail
            // 
            this.pnlLogDetail.Angle = 90;
            this.pnlLogDetail.BelowColor = System.Drawing.Color.Empty;
            this.pnlLogDetail.BorderColor = System.Drawing.Color.Transparent;
            this.pnlLogDetail.Controls.Add(this.btnCloseDetail);
            this.pnlLogDetail.Controls.Add(this.btnWriteLogDetail);
            this.pnlLogDetail.Controls.Add(this.lnkNextLog);
            this.pnlLogDetail.Controls.Add(this.lnkPrevLog);
            this.pnlLogDetail.Controls.Add(this.lblDetailDate);
            this.pnlLogDetail.Controls.Add(this.lblDetailTitle);
            this.pnlLogDetail.Controls.Add(this.txtDetailContent);
            this.pnlLogDetail.IsTopBorderDraw = true;
            this.pnlLogDetail.Location = new System.Drawing.Point(3, 30);
            this.pnlLogDetail.Name = "pnlLogDetail";
            this.pnlLogDetail.Size = new System.Drawing.Size(987, 334);
            this.pnlLogDetail.TabIndex = 11;
            this.pnlLogDetail.TopColor = System.Drawing.Color.Empty;
            // 
            // btnCloseDetail
            // 
            this.btnCloseDetail.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
            this.btnCloseDetail.BottomColor = System.Drawing.Color.FromArgb(188, 226, 232);
            this.btnCloseDetail.ButtonImage = null;
            this.btnCloseDetail.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnCloseDetail.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnCloseDetail.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnCloseDetail.LeftOrRight = false;
            this.btnCloseDetail.Location = new System.Drawing.Point(870, 308);
            this.btnCloseDetail.Name = "btnCloseDetail";
            this.btnCloseDetail.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
            this.btnCloseDetail.SelectBottomColor = System.Drawing.Color.FromArgb(230, 248, 251);
            this.btnCloseDetail.SelectFontColor = System.Drawing.Color.Empty;
            this.btnCloseDetail.SelectTopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnCloseDetail.Size = new System.Drawing.Size(40, 18);
            this.btnCloseDetail.TabIndex = 13;
            this.btnCloseDetail.Text = "关闭";
            this.btnCloseDetail.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnCloseDetail.UseVisualStyleBackColor = true;
            this.btnCloseDetail.Click += new System.EventHandler(this.btnCloseDetail_Click);
            // 
            // btnWriteLogDetail
            // 
            this.btnWriteLogDetail.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
            this.btnWriteLogDetail.BottomColor = System.Drawing.Color.FromArgb(188, 226, 232);
            this.btnWriteLogDetail.ButtonImage = null;
            this.btnWriteLogDetail.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnWriteLogDetail.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnWriteLogDetail.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnWriteLogDetail.LeftOrRight = false;
            this.btnWriteLogDetail.Location = new System.Drawing.Point(916, 308);
            this.btnWriteLogDetail.Name = "btnWriteLogDetail";
            this.btnWriteLogDetail.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
            this.btnWriteLogDetail.SelectBottomColor = System.Drawing.Color.FromArgb(230, 248, 251);
            this.btnWriteLogDetail.SelectFontColor = System.Drawing.Color.Empty;
            this.btnWriteLogDetail.SelectTopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnWriteLogDetail.Size = new System.Drawing.Size(40, 18);
            this.btnWriteLogDetail.TabIndex = 12;
            this.btnWriteLogDetail.Text = "写记录";
            this.btnWriteLogDetail.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnWriteLogDetail.UseVisualStyleBackColor = true;
            this.btnWriteLogDetail.Click += new System.EventHandler(this.btnWriteLogDetail_Click);
            // 
            // lnkNextLog
            // 
            this.lnkNextLog.AutoSize = true;
            this.lnkNextLog.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkNextLog.LinkColor = System.Drawing.Color.Black;
            this.lnkNextLog.Location = new System.Drawing.Point(800, 309);
            this.lnkNextLog.Name = "lnkNextLog";
            this.lnkNextLog.Size = new System.Drawing.Size(41, 12);
            this.lnkNextLog.TabIndex = 10;
            this.lnkNextLog.TabStop = true;
            this.lnkNextLog.Text = "下一条";
            this.lnkNextLog.VisitedLinkColor = System.Drawing.Color.Black;
            this.lnkNextLog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNextLog_LinkClicked);
            // 
            // lnkPrevLog
            // 
            this.lnkPrevLog.AutoSize = true;
            this.lnkPrevLog.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkPrevLog.LinkColor = System.Drawing.Color.Black;
            this.lnkPrevLog.Location = new System.Drawing.Point(745, 309);
            this.lnkPrevLog.Name = "lnkPrevLog";
            this.lnkPrevLog.Size = new System.Drawing.Size(41, 12);
            this.lnkPrevLog.TabIndex = 9;
            this.lnkPrevLog.TabStop = true;
            this.lnkPrevLog.Text = "上一条";
            this.lnkPrevLog.VisitedLinkColor = System.Drawing.Color.Black;
            this.lnkPrevLog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPrevLog_LinkClicked);
            // 
            // lblDetailDate
            // 
            this.lblDetailDate.AutoSize = true;
            this.lblDetailDate.Location = new System.Drawing.Point(886, 14);
            this.lblDetailDate.Name = "lblDetailDate";
            this.lblDetailDate.Size = new System.Drawing.Size(65, 12);
            this.lblDetailDate.TabIndex = 1;
            this.lblDetailDate.Text = "2015-10-12";
            // 
            // lblDetailTitle
            // 
            this.lblDetailTitle.AutoSize = true;
            this.lblDetailTitle.Font = new System.Drawing.Font("宋体", 11F);
            this.lblDetailTitle.Location = new System.Drawing.Point(463, 6);
            this.lblDetailTitle.Name = "lblDetailTitle";
            this.lblDetailTitle.Size = new System.Drawing.Size(129, 20);
            this.lblDetailTitle.TabIndex = 0;
            this.lblDetailTitle.Text = "工作中收获心得";
            // 
            // txtDetailContent
            // 
            this.txtDetailContent.BackColor = System.Drawing.Color.White;
            this.txtDetailContent.BorderColor = System.Drawing.Color.Transparent;
            this.txtDetailContent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDetailContent.EnableReadOnlyStyle = true;
            this.txtDetailContent.Font = new System.Drawing.Font("宋体", 9F);
            this.txtDetailContent.Location = new System.Drawing.Point(17, 41);
            this.txtDetailContent.MaximumSize = new System.Drawing.Size(1000, 300);
            this.txtDetailContent.Multiline = true;
            this.txtDetailContent.Name = "txtDetailContent";
            this.txtDetailContent.ReadOnly = true;
            this.txtDetailContent.Size = new System.Drawing.Size(951, 257);
            this.txtDetailContent.TabIndex = 14;
            this.txtDetailContent.Text = "今天五悄所所吃的苹果很好吃";
            this.txtDetailContent.TextTips = "";
            this.txtDetailContent.WaterMarkForeColor = System.Drawing.Color.FromArgb(220, 220, 210);
            // 
            // pnlLogList
            // 
            this.pnlLogList.Angle = 90;
            this.pnlLogList.BelowColor = System.Drawing.Color.Empty;
            this.pnlLogList.BorderColor = System.Drawing.Color.Transparent;
            this.pnlLogList.Controls.Add(this.pnlWriteLog);
            this.pnlLogList.Controls.Add(this.btnClose);
            this.pnlLogList.Controls.Add(this.lnkWriteLog);
            this.pnlLogList.Controls.Add(this.picWriteLog);
            this.pnlLogList.Controls.Add(this.lblLogList);
            this.pnlLogList.Controls.Add(this.btnGoToPage);
            this.pnlLogList.Controls.Add(this.lblGoTo);
            this.pnlLogList.Controls.Add(this.pnlGrid);
            this.pnlLogList.Controls.Add(this.lblPageTotal);
            this.pnlLogList.Controls.Add(this.txtPageNumber);
            this.pnlLogList.Controls.Add(this.lnkNextPage);
            this.pnlLogList.Controls.Add(this.lnkPrevPage);
            this.pnlLogList.Controls.Add(this.lblPageCount);
            this.pnlLogList.IsTopBorderDraw = true;
            this.pnlLogList.Location = new System.Drawing.Point(3, 30);
            this.pnlLogList.Name = "pnlLogList";
            this.pnlLogList.Size = new System.Drawing.Size(987, 334);
            this.pnlLogList.TabIndex = 14;
            this.pnlLogList.TopColor = System.Drawing.Color.Empty;
            // 
            // btnClose
            // 
            this.btnClose.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
            this.btnClose.BottomColor = System.Drawing.Color.FromArgb(188, 226, 232);
            this.btnClose.ButtonImage = null;
            this.btnClose.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnClose.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnClose.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnClose.LeftOrRight = false;
            this.btnClose.Location = new System.Drawing.Point(933, 312);
            this.btnClose.Name = "btnClose";
            this.btnClose.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
            this.btnClose.SelectBottomColor = System.Drawing.Color.FromArgb(230, 248, 251);
            this.btnClose.SelectFontColor = System.Drawing.Color.Empty;
            this.btnClose.SelectTopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnClose.Size = new System.Drawing.Size(40, 18);
            this.btnClose.TabIndex = 28;
            this.btnClose.Text = "关闭";
            this.btnClose.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lnkWriteLog
            // 
            this.lnkWriteLog.ActiveLinkColor = System.Drawing.Color.Black;
            this.lnkWriteLog.AutoSize = true;
            this.lnkWriteLog.Font = new System.Drawing.Font("宋体", 10F);
            this.lnkWriteLog.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkWriteLog.LinkColor = System.Drawing.Color.Black;
            this.lnkWriteLog.Location = new System.Drawing.Point(899, 0);
            this.lnkWriteLog.Name = "lnkWriteLog";
            this.lnkWriteLog.Size = new System.Drawing.Size(51, 20);
            this.lnkWriteLog.TabIndex = 18;
            this.lnkWriteLog.TabStop = true;
            this.lnkWriteLog.Text = "写记事";
            this.lnkWriteLog.VisitedLinkColor = System.Drawing.Color.Black;
            this.lnkWriteLog.Click += new System.EventHandler(this.lnkWriteLog_Click);
            // 
            // picWriteLog
            // 
            this.picWriteLog.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picWriteLog.Image = global::evverel.Properties.Resources.ico_writeLog;
            this.picWriteLog.Location = new System.Drawing.Point(949, 4);
            this.picWriteLog.Name = "picWriteLog";
            this.picWriteLog.Size = new System.Drawing.Size(18, 16);
            this.picWriteLog.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picWriteLog.TabIndex = 19;
            this.picWriteLog.TabStop = false;
            this.picWriteLog.Click += new System.EventHandler(this.lnkWriteLog_Click);
            // 
            // lblLogList
            // 
            this.lblLogList.AutoSize = true;
            this.lblLogList.Font = new System.Drawing.Font("方正书宋_GBK", 10F);
            this.lblLogList.Location = new System.Drawing.Point(41, 0);
            this.lblLogList.Name = "lblLogList";
            this.lblLogList.Size = new System.Drawing.Size(37, 20);
            this.lblLogList.TabIndex = 17;
            this.lblLogList.Text = "记事";
            // 
            // btnGoToPage
            // 
            this.btnGoToPage.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
            this.btnGoToPage.BottomColor = System.Drawing.Color.FromArgb(188, 226, 232);
            this.btnGoToPage.ButtonImage = null;
            this.btnGoToPage.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnGoToPage.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnGoToPage.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnGoToPage.LeftOrRight = false;
            this.btnGoToPage.Location = new System.Drawing.Point(877, 312);
            this.btnGoToPage.Name = "btnGoToPage";
            this.btnGoToPage.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
            this.btnGoToPage.SelectBottomColor = System.Drawing.Color.FromArgb(230, 248, 251);
            this.btnGoToPage.SelectFontColor = System.Drawing.Color.Empty;
            this.btnGoToPage.SelectTopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnGoToPage.Size = new System.Drawing.Size(40, 18);
            this.btnGoToPage.TabIndex = 27;
            this.btnGoToPage.Text = "指定";
            this.btnGoToPage.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnGoToPage.UseVisualStyleBackColor = true;
            this.btnGoToPage.Click += new System.EventHandler(this.btnGoToPage_Click);
            // 
            // lblGoTo
            // 
            this.lblGoTo.AutoSize = true;
            this.lblGoTo.Location = new System.Drawing.Point(844, 314);
            this.lblGoTo.Name = "lblGoTo";
            this.lblGoTo.Size = new System.Drawing.Size(17, 12);
            this.lblGoTo.TabIndex = 26;
            this.lblGoTo.Text = "转";
            // 
            // pnlGrid
            // 
            this.pnlGrid.Angle = 90;
            this.pnlGrid.BelowColor = System.Drawing.Color.Empty;
            this.pnlGrid.BorderColor = System.Drawing.Color.Transparent;
            this.pnlGrid.Controls.Add(this.dgvLogs);
            this.pnlGrid.IsTopBorderDraw = true;
            this.pnlGrid.Location = new System.Drawing.Point(0, 20);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(987, 284);
            this.pnlGrid.TabIndex = 20;
            this.pnlGrid.TopColor = System.Drawing.Color.Empty;
            // 
            // dgvLogs
            // 
            this.dgvLogs.AllowUserToAddRows = false;
            this.dgvLogs.AllowUserToDeleteRows = false;
            this.dgvLogs.AllowUserToResizeRows = false;
            this.dgvLogs.BackgroundColor = System.Drawing.Color.White;
            this.dgvLogs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLogs.CellBackColor = System.Drawing.Color.FromArgb(254, 248, 188);
            this.dgvLogs.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvLogs.ColumnHeaderBottomLineColor = System.Drawing.Color.FromArgb(115, 115, 115);
            this.dgvLogs.ColumnHeaderColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLogs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLogs.ColumnHeadersHeight = 30;
            this.dgvLogs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDate,
            this.colNumber,
            this.colTitle,
            this.colContent,
            this.colLogId});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(235, 241, 218);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLogs.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvLogs.EnableHeadersVisualStyles = false;
            this.dgvLogs.GridViewLineColor = System.Drawing.Color.FromArgb(191, 241, 240);
            this.dgvLogs.IsDisplayBackgroundImage = false;
            this.dgvLogs.IsRowSeparate = false;
            this.dgvLogs.IsShowAsSimpleStyle = true;
            this.dgvLogs.Location = new System.Drawing.Point(2, 9);
            this.dgvLogs.Name = "dgvLogs";
            this.dgvLogs.ReadOnly = true;
            this.dgvLogs.RowHeadersVisible = false;
            this.dgvLogs.RowTemplate.Height = 23;
            this.dgvLogs.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvLogs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLogs.SelectionRowsBackColor = System.Drawing.Color.FromArgb(235, 241, 218);
            this.dgvLogs.Size = new System.Drawing.Size(984, 273);
            this.dgvLogs.TabIndex = 2;
            this.dgvLogs.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLogs_CellContentClick);
            // 
            // colDate
            // 
            this.colDate.HeaderText = "日期";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 80;
            // 
            // colNumber
            // 
            this.colNumber.HeaderText = "编号";
            this.colNumber.Name = "colNumber";
            this.colNumber.ReadOnly = true;
            // 
            // colTitle
            // 
            this.colTitle.HeaderText = "标题";
            this.colTitle.Name = "colTitle";
            this.colTitle.ReadOnly = true;
            this.colTitle.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTitle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colTitle.Width = 250;
            // 
            // colContent
            // 
            this.colContent.HeaderText = "内容";
            this.colContent.Name = "colContent";
            this.colContent.ReadOnly = true;
            this.colContent.Width = 554;
            // 
            // colLogId
            // 
            this.colLogId.HeaderText = "";
            this.colLogId.Name = "colLogId";
            this.colLogId.ReadOnly = true;
            // 
            // lblPageTotal
            // 
            this.lblPageTotal.AutoSize = true;
            this.lblPageTotal.Location = new System.Drawing.Point(745, 314);
            this.lblPageTotal.Name = "lblPageTotal";
            this.lblPageTotal.Size = new System.Drawing.Size(53, 12);
            this.lblPageTotal.TabIndex = 25;
            this.lblPageTotal.Text = "共 5 页 第";
            // 
            // txtPageNumber
            // 
            this.txtPageNumber.BorderColor = System.Drawing.Color.FromArgb(250, 179, 147);
            this.txtPageNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPageNumber.EnableReadOnlyStyle = true;
            this.txtPageNumber.Font = new System.Drawing.Font("宋体", 9F);
            this.txtPageNumber.Location = new System.Drawing.Point(806, 312);
            this.txtPageNumber.MaximumSize = new System.Drawing.Size(500, 17);
            this.txtPageNumber.Name = "txtPageNumber";
            this.txtPageNumber.Size = new System.Drawing.Size(30, 17);
            this.txtPageNumber.TabIndex = 24;
            this.txtPageNumber.TextTips = "";
            this.txtPageNumber.WaterMarkForeColor = System.Drawing.Color.FromArgb(220, 220, 210);
            // 
            // lnkNextPage
            // 
            this.lnkNextPage.AutoSize = true;
            this.lnkNextPage.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkNextPage.LinkColor = System.Drawing.Color.Black;
            this.lnkNextPage.Location = new System.Drawing.Point(687, 314);
            this.lnkNextPage.Name = "lnkNextPage";
            this.lnkNextPage.Size = new System.Drawing.Size(41, 12);
            this.lnkNextPage.TabIndex = 23;
            this.lnkNextPage.TabStop = true;
            this.lnkNextPage.Text = "下一页";
            this.lnkNextPage.VisitedLinkColor = System.Drawing.Color.Black;
            this.lnkNextPage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNextPage_LinkClicked);
            // 
            // lnkPrevPage
            // 
            this.lnkPrevPage.AutoSize = true;
            this.lnkPrevPage.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkPrevPage.LinkColor = System.Drawing.Color.Black;
            this.lnkPrevPage.Location = new System.Drawing.Point(637, 314);
            this.lnkPrevPage.Name = "lnkPrevPage";
            this.lnkPrevPage.Size = new System.Drawing.Size(41, 12);
            this.lnkPrevPage.TabIndex = 22;
            this.lnkPrevPage.TabStop = true;
            this.lnkPrevPage.Text = "上一页";
            this.lnkPrevPage.VisitedLinkColor = System.Drawing.Color.Black;
            this.lnkPrevPage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPrevPage_LinkClicked);
            // 
            // lblPageCount
            // 
            this.lblPageCount.AutoSize = true;
            this.lblPageCount.Location = new System.Drawing.Point(576, 314);
            this.lblPageCount.Name = "lblPageCount";
            this.lblPageCount.Size = new System.Drawing.Size(47, 12);
            this.lblPageCount.TabIndex = 21;
            this.lblPageCount.Text = "共X页第";
            // 
            // OperationMyLogForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(994, 369);
            this.Controls.Add(this.pnlLogList);
            this.Controls.Add(this.pnlLogDetail);
            this.Name = "OperationMyLogForm";
            this.Text = "工作日志";
            this.Controls.SetChildIndex(this.pnlLogDetail, 0);
            this.Controls.SetChildIndex(this.pnlLogList, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.pnlWriteLog.ResumeLayout(false);
            this.pnlWriteLog.PerformLayout();
            this.pnlLogDetail.ResumeLayout(false);
            this.pnlLogDetail.PerformLayout();
            this.pnlLogList.ResumeLayout(false);
            this.pnlLogList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWriteLog)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// pnlLogList and pnlLogDetail share the same location and size on the form, so only their
        /// Visible flags decide which one shows; pnlWriteLog is a child of pnlLogList and overlaps
        /// its right half.
        /// </summary>
        private ee56ControlLib.XColorPanel pnlWriteLog;
        private System.Windows.Forms.Label lblWriteDate;
        private ee56ControlLib.XTextBox txtLogContent;
        private ee56ControlLib.XTextBox txtLogTitle;
        private ee56ControlLib.XShadowButton btnSave;
        private ee56ControlLib.XShadowButton btnBack;
        private ee56ControlLib.XColorPanel pnlLogDetail;
        private ee56ControlLib.XTextBox txtDetailContent;
        private ee56ControlLib.XShadowButton btnCloseDetail;
        private ee56ControlLib.XShadowButton btnWriteLogDetail;
        private System.Windows.Forms.LinkLabel lnkNextLog;
        private System.Windows.Forms.LinkLabel lnkPrevLog;
        private System.Windows.Forms.Label lblDetailDate;
        private System.Windows.Forms.Label lblDetailTitle;
        private ee56ControlLib.XColorPanel pnlLogList;
        private ee56ControlLib.XShadowButton btnClose;
        private ee56ControlLib.XShadowButton btnGoToPage;
        private System.Windows.Forms.Label lblGoTo;
        private ee56ControlLib.XColorPanel pnlGrid;
        private ee56ControlLib.XDataGridViewBase dgvLogs;
        private System.Windows.Forms.Label lblLogList;
        private System.Windows.Forms.LinkLabel lnkWriteLog;
        private System.Windows.Forms.PictureBox picWriteLog;
        private System.Windows.Forms.Label lblPageTotal;
        private ee56ControlLib.XTextBox txtPageNumber;
        private System.Windows.Forms.LinkLabel lnkNextPage;
        private System.Windows.Forms.LinkLabel lnkPrevPage;
        private System.Windows.Forms.Label lblPageCount;
        /// <summary>
        /// colLogId and colNumber both bind to StaffLogId; colLogId is the key that
        /// dgvLogs_CellContentClick reads to find the clicked note.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumber;
        private System.Windows.Forms.DataGridViewLinkColumn colTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colContent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLogId;

        /// <summary>
        /// Holds every note from the last successful GetStaffLogList reply. Each reload replaces
        /// it. Grid pages are slices of it, and currentLogIndex indexes into it.
        /// </summary>
        private List<StaffLogDTO> staffLogs;
        
        //当前页码
        private int currentPage;
        //当前日志索引
         private int currentLogIndex;
        
        //当前页日志列表
        private List<StaffLogDTO> currentPageLogs;
        /// <summary>
        /// OperationMyLogForm构造函数
        /// </summary>
        public OperationMyLogForm()
        {
            // Must run first, because every later line uses controls that InitializeComponent
            // creates.
            InitializeComponent();
            staffLogs = new List<StaffLogDTO>();
            currentPage = 1;
            currentPageLogs = new List<StaffLogDTO>();
            // The header colors are set after the shared grid style, so these two values hold even
            // if the helper changes them.
            SetControlStyle.SetManageDataGridViewStyle(dgvLogs);
            this.dgvLogs.ColumnHeaderBottomLineColor = Color.FromArgb(115, 115, 115);
            this.dgvLogs.ColumnHeaderColor = Color.White;
            // Only the buttons listed here get the shared popup style; the designer colors stay on
            // any other button.
            SetControlStyle.SetManagePopupFormButtonStyle(btnGoToPage);
            SetControlStyle.SetManagePopupFormButtonStyle(btnClose);
            SetControlStyle.SetManagePopupFormButtonStyle(btnSave);
            SetControlStyle.SetManagePopupFormButtonStyle(btnBack);
            SetControlStyle.SetManagePopupFormButtonStyle(btnCloseDetail);
            SetControlStyle.SetManagePopupFormButtonStyle(btnWriteLogDetail);
            // This scans only the panels that are direct children of the form, so labels inside
            // pnlWriteLog, a panel nested inside pnlLogList, are skipped. That is why lblWriteDate
            // gets its font set separately below. The exact type test also skips subclasses of
            // Label and LinkLabel.
            foreach (Control item in this.Controls)
            {
                if (item.GetType() == typeof(XColorPanel))
                {
                    foreach (Control control in item.Controls)
                    {
                        if (control.GetType() == typeof(Label))
                        {
                            // These two labels keep the larger fonts set in the designer.
                            if (control != this.lblDetailTitle && control != this.lblLogList)
                            {
                                control.Font = FontManager.CommonFont;
                            }
                        }
                        else if (control.GetType() == typeof(LinkLabel))
                        {
                            if (control != this.lnkWriteLog)
                            {
                                control.Font = FontManager.CommonFont;
                            }
                        }
                    }
                }
            }
            //让标题居中
            this.lblDetailTitle.Location = new Point((this.pnlLogDetail.Width - this.lblDetailTitle.Width) / 2, 6);
            this.lblWriteDate.Font = FontManager.CommonFont;
            // The border painters are hooked up here, after the panels exist; each one redraws on
            // every Paint of its panel.
            this.pnlGrid.Paint += new PaintEventHandler(this.pnlGrid_Paint);
            this.pnlWriteLog.Paint += new PaintEventHandler(this.pnlWriteLog_Paint);
            this.pnlLogDetail.Paint += new PaintEventHandler(this.pnlLogDetail_Paint);
            // btnClose_Click calls Close, which raises this event, so every close path goes
            // through the unsaved-text prompt.
            this.Closing += new CancelEventHandler(this.OperationMyLogForm_Closing);
            //默认显示记事列表
            this.pnlLogDetail.Visible = false;
            this.pnlWriteLog.Visible = false;
            this.btnSave.Enabled = false;//保存按钮默认为不可用
            // The note list is requested asynchronously, keyed by the signed-in staff id. The grid
            // fills only when HandleRecievedMsg receives the GetStaffLogList reply.
            CMessage msg = new CMessage(EnumMsgType.request, EnumUIDataType.GetStaffLogList, this, StaticDatas.StaffId);
            MessageService.GetInstant().PutMessage(msg);
            dgvLogs.DataBindingComplete += dgvLogs_DataBindingComplete;
        }
        private void dgvLogs_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            return;
        }
        private void OperationMyLogForm_Closing(object sender, CancelEventArgs e)
        {
            if (this.pnlWriteLog.Visible)
            {
                // The content is trimmed but the title is not, so a title made only of spaces
                // still counts as unsaved input. txtLog_TextChanged and btnBack_Click use the same
                // test.
                if (this.txtLogContent.Text.Trim() != "" || this.txtLogTitle.Text != "")
                {
                    WritingMyLogTipForm tipForm = new WritingMyLogTipForm();
                    DialogResult result = tipForm.ShowDialog(this);
                    // Yes lets the form close and drops the draft without saving it.
                    if (result != DialogResult.Yes)
                    {
                        // Cancelling keeps the form open. The prompt only appears while the write
                        // panel is visible.
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }
        //画线
        private void pnlLogDetail_Paint(object sender, PaintEventArgs e)
        {
            // The dashed line at y 36 sits under the title and date labels. The solid line at y
            // 303 sits just above the navigation links and buttons at y 308 to 309.
            Graphics g = e.Graphics;
            Pen pen = new Pen(Color.FromArgb(115, 115, 115));
            pen.DashStyle = DashStyle.Dash;
            pen.DashPattern = new float[] { 4, 2 };
            // These coordinates are fixed to the 987-pixel panel width, so they must change if the
            // panel is resized.
            g.DrawLine(pen, 5, 36, 982, 36);
            Pen pen1 = new Pen(Color.FromArgb(166, 170, 173));
            g.DrawLine(pen1, 5, 303, 982, 303);
        }
        //划边框
        private void pnlWriteLog_Paint(object sender, PaintEventArgs e)
        {
            // The outline starts 8 pixels down so the notch can rise to y 0. For the 479 by 314
            // panel, p5 is (478, 8) and p6 is (478, 313), which keeps the right and bottom edges
            // inside the client area.
            Graphics g = e.Graphics;
            int w = pnlWriteLog.Width;
            int h = pnlWriteLog.Height;
            GraphicsPath gp = new GraphicsPath();

            // Points p2 to p4 draw a small notch on the top edge. Its x position (428 to 440 here,
            // 50 to 62 in pnlGrid_Paint) is fixed and does not depend on the panel width.
            Point p1 = new Point(0, 8);
            Point p2 = new Point(428, 8);
            Point p3 = new Point(434, 0);
            Point p4 = new Point(440, 8);
            Point p5 = new Point(w - 1, 8);
            Point p6 = new Point(w - 1, h - 1);
            Point p7 = new Point(0, h - 1);

            gp.AddPolygon(new Point[] { p1, p2, p3, p4, p5, p6, p7 });
            gp.CloseFigure();
            Pen p = new Pen(Color.FromArgb(166, 170, 173), 1);
            g.DrawPath(p, gp);
        }
        //划边框
        private void pnlGrid_Paint(object sender, PaintEventArgs e)
        {
            // For the 987 by 284 panel, the outline reaches (986, 283). The notch at x 50 to 62
            // lies under lblLogList, which spans x 41 to 78 in the same parent.
            Graphics g = e.Graphics;
            int w = pnlGrid.Width;
            int h = pnlGrid.Height;
            GraphicsPath gp = new GraphicsPath();

            Point p1 = new Point(0, 8);
            Point p2 = new Point(50, 8);
            Point p3 = new Point(56, 0);
            Point p4 = new Point(62, 8);
            Point p5 = new Point(w - 1, 8);
            Point p6 = new Point(w - 1, h - 1);
            Point p7 = new Point(0, h - 1);

            gp.AddPolygon(new Point[] { p1, p2, p3, p4, p5, p6, p7 });
            gp.CloseFigure();
            Pen p = new Pen(Color.FromArgb(166, 170, 173), 1);
            g.DrawPath(p, gp);
        }
        private void lnkWriteLog_Click(object sender, EventArgs e)
        {
            // Earlier text in the boxes is kept, so a draft hidden by btnBack_Click shows again;
            // picWriteLog clicks also route here.
            this.pnlWriteLog.Visible = true;
            // The date shown comes from StaticDatas.EnvironmentDateTime, the same source
            // btnSave_Click uses for the saved timestamps.
            this.lblWriteDate.Text = StaticDatas.EnvironmentDateTime.ToString("yyyy年MM月dd日");
        }

        private void btnGoToPage_Click(object sender, EventArgs e)
        {

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The Closing handler can still cancel this if the write panel holds text.
            this.Close();   
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Both timestamps take the same environment time, so a new note's InputTime and
            // LastModifyTime match. Nothing changes on screen until HandleRecievedMsg gets the
            // AddStaffLog reply.
            StaffLogDTO staffLog = new StaffLogDTO();
            staffLog.InputTime = StaticDatas.EnvironmentDateTime;
            staffLog.LastModifyTime = StaticDatas.EnvironmentDateTime;
            // Title and content are sent untrimmed, exactly as typed; txtLog_TextChanged has
            // already required a non-empty title and non-blank content before enabling this
            // button.
            staffLog.LogContent = this.txtLogContent.Text;
            staffLog.LogTitle = this.txtLogTitle.Text;
            // The owner fields come from the session data, not from the form, so a note is always
            // saved under the signed-in staff member.
            staffLog.CompanyUserId = StaticDatas.CompanyUserId;
            staffLog.StaffId = StaticDatas.StaffId;
            staffLog.StationId = StaticDatas.InputStationId;
            CMessage msg = new CMessage(EnumMsgType.request, EnumUIDataType.AddStaffLog, this, staffLog);
            MessageService.GetInstant().PutMessage(msg);
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Hiding the panel here leaves both text boxes filled and btnSave's state unchanged;
            // only a successful save clears them.
            if (this.txtLogContent.Text.Trim() != "" || this.txtLogTitle.Text != "")
            {
                WritingMyLogTipForm tipForm = new WritingMyLogTipForm();
                DialogResult result = tipForm.ShowDialog(this);
                // Any answer other than Yes leaves the write panel open with its text as it was.
                if (result == DialogResult.Yes)
                {
                    this.pnlWriteLog.Visible = false;
                    return;
                }
            }
            else
            {
                this.pnlWriteLog.Visible = false;
                return;  
            }
          
        }

        /// <summary>
        /// The grid returns on the same page, since no paging state is touched.
        /// </summary>
        private void btnCloseDetail_Click(object sender, EventArgs e)
        {
            this.pnlLogDetail.Visible = false;
            this.pnlLogList.Visible = true;
        }

        private void btnWriteLogDetail_Click(object sender, EventArgs e)
        {
            // pnlLogList must be made visible because pnlWriteLog is nested inside it; showing
            // only the write panel would leave it hidden.
            this.pnlLogDetail.Visible = false;
            this.pnlLogList.Visible = true;
            lnkWriteLog_Click(sender, e);
        }


        /// <summary>
        /// Both text boxes share this handler, so an edit in either one checks both. Example: title
        /// "A" with content "  " keeps Save disabled, and title "A" with content "x" enables it.
        /// </summary>
        private void txtLog_TextChanged(object sender, EventArgs e)
        {
            // Save is enabled only when both title and content have text, using the same trim rule
            // as the close prompt.
            if (this.txtLogContent.Text.Trim() == "" || this.txtLogTitle.Text == "")
            {
                this.btnSave.Enabled = false;
            }
            else
            {
                this.btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Rows are matched by id and not by row index, because the grid holds only one page of
        /// staffLogs while the index has to point into the whole list.
        /// </summary>
        private void dgvLogs_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a click on the title link column opens a note. RowIndex -1 is the header row.
            if (e.RowIndex != -1 && e.ColumnIndex != -1 && this.dgvLogs.Columns[e.ColumnIndex] == this.dgvLogs.Columns[this.colTitle.Name])
            {
                for (int i = 0; i < staffLogs.Count; i++)
                {
                    // The hidden colLogId cell is unboxed as long, so StaffLogId must be a long
                    // for this comparison to work. The loop searches the whole list and not just
                    // the page, so currentLogIndex points into staffLogs, the list that
                    // previous/next walk through.
                    if (staffLogs[i].StaffLogId == (long)this.dgvLogs.Rows[e.RowIndex].Cells[colLogId.Name].Value)
                    {
                        this.lblDetailTitle.Text = staffLogs[i].LogTitle;
                        // The detail view shows InputTime when a note is opened, but
                        // LastModifyTime when stepping with previous/next. Both are nullable, and
                        // .Value throws if the field is null.
                        this.lblDetailDate.Text = staffLogs[i].InputTime.Value.ToString("yyyy年MM月dd日");
                        this.txtDetailContent.Text = staffLogs[i].LogContent;
                        //更新当前日志索引
                        currentLogIndex = i;
                        break;
                    }
                }
                // The detail panel opens even if no note with that id is found; in that case it
                // keeps whatever text and index it showed before.
                this.pnlLogDetail.Visible = true;
                // Only this handler shows pnlLogDetail, so the detail view always opens from a
                // grid click.
                this.pnlLogList.Visible = false;
            }
        }
        #region 实现IMessageControl接口  
        /// <summary>
        /// Acts only on GetStaffLogList and AddStaffLog replies and ignores other types. A
        /// GetStaffLogList reply with a null ContactObj is skipped with no error tips.
        /// </summary>
        public void HandleRecievedMsg(CMessage msg)
        {
            if (msg.BussinessType == EnumUIDataType.GetStaffLogList)
            {
                if (msg.ContactObj != null)
                {
                    // 200 is the success code; any other code shows the server's error tips
                    // instead.
                    if (msg.Resut == 200)
                    {
                        // The "as" cast gives null if the payload is a different type, and the
                        // Count below would then throw.
                        this.staffLogs = msg.ContactObj as List<StaffLogDTO>;
                        // The columns are mapped to StaffLogDTO properties by name here, before
                        // the DataSource assignment below binds the rows.
                        this.colDate.DataPropertyName = "InputTime";
                        this.colDate.DefaultCellStyle.Format = "yyyy-MM-dd";
                        this.colNumber.DataPropertyName = "StaffLogId";
                        this.colTitle.DataPropertyName = "LogTitle";
                        // The grid shows the first page of 11 notes after loading; the paging
                        // links move through the rest.
                        this.colContent.DataPropertyName = "LogContent"; 
                        this.colLogId.DataPropertyName = "StaffLogId";
                        // A reload resets to page 1 and enables both paging links even when there
                        // is only one page; the first click on a link that cannot move then
                        // disables it.
                        currentPage = 1;
                        this.lnkNextPage.Enabled = true;
                        this.lnkPrevPage.Enabled = true;
                        // GetRange with Math.Min gives an empty list for zero notes instead of
                        // throwing. Example: with 25 notes, rows 0 to 10 are bound.
                        this.dgvLogs.DataSource = this.staffLogs.GetRange(0, Math.Min(11, this.staffLogs.Count));
                       
                        //更新记事总页数
                        this.lblPageCount.Text = "共" + Math.Ceiling(this.staffLogs.Count / Convert.ToDouble(11)) + "页第";
                      
                    }
                    else
                    {
                        DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut);
                    }
                }
            }
            else if (msg.BussinessType == EnumUIDataType.AddStaffLog)
            {
                if (msg.Resut == 200)
                {
                    // After a save succeeds the panel is hidden, its text boxes are cleared, and
                    // the list is requested again so the new note shows.
                    this.pnlWriteLog.Visible = false;
                    // Clearing the boxes fires txtLog_TextChanged, which disables btnSave again
                    // for the next note.
                    this.txtLogTitle.Text = "";
                    this.txtLogContent.Text = "";
                    CMessage listMsg = new CMessage(EnumMsgType.request, EnumUIDataType.GetStaffLogList, this, StaticDatas.StaffId);
                    MessageService.GetInstant().PutMessage(listMsg);
                }
                else
                {
                    DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut);
                }
            }
            
        }
          #endregion

        //下一条记事
        private void lnkNextLog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The index runs over all loaded notes, not one page, so stepping can go past the rows
            // shown in the grid. It stops at either end without wrapping.
            if (currentLogIndex + 1 < staffLogs.Count)
            {
                // currentLogIndex defaults to 0 and gets a real value only in
                // dgvLogs_CellContentClick; stepping never changes the grid page or currentPage.
                currentLogIndex++;
                //设置标题
                this.lblDetailTitle.Text = staffLogs[currentLogIndex].LogTitle;
                //设置日期
                this.lblDetailDate.Text = staffLogs[currentLogIndex].LastModifyTime.Value.ToString("yyyy年MM月dd日");
                //设置内容
                this.txtDetailContent.Text = staffLogs[currentLogIndex].LogContent;
                
            }
        }

        //上一条记事
        private void lnkPrevLog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Example: at index 0 the test 0 - 1 >= 0 fails and the first note stays on screen.
            if (currentLogIndex - 1 >= 0)
            {
                currentLogIndex--;
                //设置标题
                this.lblDetailTitle.Text = staffLogs[currentLogIndex].LogTitle;
                //设置日期
                this.lblDetailDate.Text = staffLogs[currentLogIndex].LastModifyTime.Value.ToString("yyyy年MM月dd日");
                //设置内容
                this.txtDetailContent.Text = staffLogs[currentLogIndex].LogContent;
            }
        }

        //下一页记事
        private void lnkNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The page count is worked out again from staffLogs each time, so it follows a
            // reloaded list. Past the last page the link is disabled until a step back or a
            // reload enables it again.
            if (currentPage < Math.Ceiling(staffLogs.Count / Convert.ToDouble(11)))
            {
                // Example: with 25 notes there are 3 pages. From page 2 this moves to 3, and a
                // further click fails the test 3 < 3 and disables the link.
                currentPage++;
                this.lnkPrevPage.Enabled = true;
                currentPageLogs.Clear();
                // Pages are 1-based. Example: page 3 starts at index (3 - 1) * 11 = 22, and the
                // loop stops at index 32 or at the end of the list, whichever comes first.
                int start = (currentPage - 1) * 11;
                // Example: with 25 notes, page 3 starts at 22 and the end-of-list test stops the
                // loop after index 24, so 3 rows are bound.
                for (int i = start; i < start + 11 && i<staffLogs.Count; i++)
                {
                    currentPageLogs.Add(staffLogs[i]);
                }
                // The same list instance is cleared and refilled, then a copy of it is bound.
                // Binding a new DataSource is what makes the grid read the new rows.
                dgvLogs.DataSource = new List<StaffLogDTO>(currentPageLogs);
            }
            else
            {
                this.lnkNextPage.Enabled = false;
            }
        }

        //上一页记事
        private void lnkPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Page 1 is the floor. At that point the link disables itself until a later page is
            // reached or the list reloads.
            if (currentPage > 1)
            {
                // This mirrors the next-page handler. Example: moving back from page 2 to page 1
                // rebinds indexes 0 to 10 and enables the next link again.
                currentPage--;
                this.lnkNextPage.Enabled = true;
                currentPageLogs.Clear();
                int start = (currentPage - 1) * 11;
                for (int i = start; i < start + 11 && i < staffLogs.Count; i++)
                {
                    currentPageLogs.Add(staffLogs[i]);
                }

                dgvLogs.DataSource = new List<StaffLogDTO>(currentPageLogs);
            }
            else
            {
                // Reached only when the link is clicked on page 1.
                this.lnkPrevPage.Enabled = false;
            }
        }
    }
}
