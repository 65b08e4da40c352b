/*
 * A popup form shows a sample record: a car list on the left, a read-only grid with its own scroll
 * bar and a summary strip in the middle, and a detail panel on the right, with a product drop-down
 * and a date picker above them. The constructor builds and restyles the controls, fills the car
 * list and the drop-down with fixed entries, and hooks the events. Clicking any car replaces the
 * grid's data and fills the detail labels. OnPaint and the detail panel's Paint handler draw rules
 * at fixed coordinates that line up with the control positions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// lblTitle, panelHeader and xCloseBtn1 are inherited from PopupContentForm, since this class
    /// is not partial.
    /// </summary>
    public class ClientInPaperPopupForm : PopupContentForm
    {
        private System.ComponentModel.IContainer components;
        XColorPanel colorPanelSummary;
        Label lblSumValue3;
        Label lblSumValue6;
        Label lblSumValue5;
        Label lblSumValue4;
        Label lblSumValue2;
        Label lblSumValue1;
        XDataGridViewBase dgvRecords;
        XShadowButton btnCancel;
        Label lblSampleProduct;
        Label lblSampleDate;
        XColorPanel colorPanelDetail;
        Label lblRechecker;
        Label lblRecheckerCaption;
        Label lblSampleTime;
        Label lblSampleTimeCaption;
        Label lblNextSampleTime;
        Label lblNextSampleTimeCaption;
        Label lblAuditor;
        Label lblAuditorCaption;
        Label lblSigner;
        Label lblSignerCaption;
        Label lblBatchNo;
        Label lblBatchNoCaption;
        DataGiridViewVScrollBar vScrollBarRecords;
        UCArrangeCarsList ucCarsList;
        XTextBoxDropDownList ddlProduct;
        Label lblSumOpinion;
        Label lblSumMark;
        DataGridViewTextBoxColumn colNoticeNo;
        DataGridViewTextBoxColumn colBackupSampleNo;
        DataGridViewTextBoxColumn colSendMode;
        DataGridViewTextBoxColumn colVehicle;
        DataGridViewTextBoxColumn colProductName;
        DataGridViewTextBoxColumn colCarType;
        DataGridViewTextBoxColumn colAcceptTime;
        DataGridViewTextBoxColumn colFurnaceNo;
        DataGridViewTextBoxColumn colBatchNo;
        DataGridViewTextBoxColumn colFinishedTime;
        CalendarPicker calendarPickerDate;
        #region 释放资源

        /// <summary>
        /// Disposes the component container only on an explicit dispose, and only when it exists,
        /// then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 构造方法，绘制窗体
        /// <summary>
        /// Child layout is suspended while properties are set. Each SetChildIndex call moves a
        /// control to index 0, so the last one moved, calendarPickerDate, ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientInPaperPopupForm));
            this.colorPanelSummary = new XColorPanel();
            this.lblSumOpinion = new System.Windows.Forms.Label();
            this.lblSumMark = new System.Windows.Forms.Label();
            this.lblSumValue3 = new System.Windows.Forms.Label();
            this.lblSumValue6 = new System.Windows.Forms.Label();
            this.lblSumValue5 = new System.Windows.Forms.Label();
            this.lblSumValue4 = new System.Windows.Forms.Label();
            this.lblSumValue2 = new System.Windows.Forms.Label();
            this.lblSumValue1 = new System.Windows.Forms.Label();
            this.dgvRecords = new XDataGridViewBase();
            this.colNoticeNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBackupSampleNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSendMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVehicle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCarType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAcceptTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFurnaceNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFinishedTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCancel = new XShadowButton();
            this.lblSampleProduct = new System.Windows.Forms.Label();
            this.lblSampleDate = new System.Windows.Forms.Label();
            this.colorPanelDetail = new XColorPanel();
            this.lblRechecker = new System.Windows.Forms.Label();
            this.lblRecheckerCaption = new System.Windows.Forms.Label();
            this.lblSampleTime = new System.Windows.Forms.Label();
            this.lblSampleTimeCaption = new System.Windows.Forms.Label();
            this.lblNextSampleTime = new System.Windows.Forms.Label();
            this.lblNextSampleTimeCaption = new System.Windows.Forms.Label();
            this.lblAuditor = new System.Windows.Forms.Label();
            this.lblAuditorCaption = new System.Windows.Forms.Label();
            this.lblSigner = new System.Windows.Forms.Label();
            this.lblSignerCaption = new System.Windows.Forms.Label();
            this.lblBatchNo = new System.Windows.Forms.Label();
            this.lblBatchNoCaption = new System.Windows.Forms.Label();
            this.vScrollBarRecords = new ee56ControlLib.DataGiridViewVScrollBar();
            this.ucCarsList = new UCArrangeCarsList();
            this.ddlProduct = new ee56ControlLib.XTextBoxDropDownList();
            this.calendarPickerDate = new ee56ControlLib.CalendarPicker();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xCloseBtn1)).BeginInit();
            this.colorPanelSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecords)).BeginInit();
            this.colorPanelDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(17, 3);
            this.lblTitle.Size = new System.Drawing.Size(61, 19);
            this.lblTitle.Text = "制样记录";
            // 
            // colorPanelSummary
            // 
            this.colorPanelSummary.Angle = 90;
            this.colorPanelSummary.BackColor = System.Drawing.Color.Transparent;
            this.colorPanelSummary.BelowColor = System.Drawing.Color.Empty;
            this.colorPanelSummary.BorderColor = System.Drawing.Color.Transparent;
            this.colorPanelSummary.Controls.Add(this.lblSumOpinion);
            this.colorPanelSummary.Controls.Add(this.lblSumMark);
            this.colorPanelSummary.Controls.Add(this.lblSumValue3);
            this.colorPanelSummary.Controls.Add(this.lblSumValue6);
            this.colorPanelSummary.Controls.Add(this.lblSumValue5);
            this.colorPanelSummary.Controls.Add(this.lblSumValue4);
            this.colorPanelSummary.Controls.Add(this.lblSumValue2);
            this.colorPanelSummary.Controls.Add(this.lblSumValue1);
            this.colorPanelSummary.IsTopBorderDraw = true;
            this.colorPanelSummary.Location = new System.Drawing.Point(159, 411);
            this.colorPanelSummary.Name = "colorPanel1";
            this.colorPanelSummary.Size = new System.Drawing.Size(684, 19);
            this.colorPanelSummary.TabIndex = 6;
            this.colorPanelSummary.TopColor = System.Drawing.Color.Empty;
            // 
            // lblSumOpinion
            // 
            this.lblSumOpinion.AutoSize = true;
            this.lblSumOpinion.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSumOpinion.Location = new System.Drawing.Point(617, 1);
            this.lblSumOpinion.Name = "label8";
            this.lblSumOpinion.Size = new System.Drawing.Size(43, 17);
            this.lblSumOpinion.TabIndex = 3;
            this.lblSumOpinion.Text = "处理意见";
            // 
            // lblSumMark
            // 
            this.lblSumMark.AutoSize = true;
            this.lblSumMark.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSumMark.Location = new System.Drawing.Point(553, 1);
            this.lblSumMark.Name = "label9";
            this.lblSumMark.Size = new System.Drawing.Size(15, 17);
            this.lblSumMark.TabIndex = 2;
            this.lblSumMark.Text = "*";
            // 
            // lblSumValue3
            // 
            this.lblSumValue3.AutoSize = true;
            this.lblSumValue3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSumValue3.Location = new System.Drawing.Point(81, 1);
            this.lblSumValue3.Name = "label4";
            this.lblSumValue3.Size = new System.Drawing.Size(20, 17);
            this.lblSumValue3.TabIndex = 1;
            this.lblSumValue3.Text = "304";
            // 
            // lblSumValue6
            // 
            this.lblSumValue6.AutoSize = true;
            this.lblSumValue6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSumValue6.Location = new System.Drawing.Point(296, 1);
            this.lblSumValue6.Name = "label1";
            this.lblSumValue6.Size = new System.Drawing.Size(43, 17);
            this.lblSumValue6.TabIndex = 1;
            this.lblSumValue6.Text = "220.00";
            // 
            // lblSumValue5
            // 
            this.lblSumValue5.AutoSize = true;
            this.lblSumValue5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSumValue5.Location = new System.Drawing.Point(234, 1);
            this.lblSumValue5.Name = "label7";
            this.lblSumValue5.Size = new System.Drawing.Size(43, 17);
            this.lblSumValue5.TabIndex = 1;
            this.lblSumValue5.Text = "136.76";
            // 
            // lblSumValue4
            // 
            this.lblSumValue4.AutoSize = true;
            this.lblSumValue4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSumValue4.Location = new System.Drawing.Point(177, 1);
            this.lblSumValue4.Name = "label3";
            this.lblSumValue4.Size = new System.Drawing.Size(36, 17);
            this.lblSumValue4.TabIndex = 1;
            this.lblSumValue4.Text = "9.00";
            // 
            // lblSumValue2
            // 
            this.lblSumValue2.AutoSize = true;
            this.lblSumValue2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSumValue2.Location = new System.Drawing.Point(49, 1);
            this.lblSumValue2.Name = "label2";
            this.lblSumValue2.Size = new System.Drawing.Size(29, 17);
            this.lblSumValue2.TabIndex = 1;
            this.lblSumValue2.Text = "非常";
            // 
            // lblSumValue1
            // 
            this.lblSumValue1.AutoSize = true;
            this.lblSumValue1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSumValue1.Location = new System.Drawing.Point(12, 1);
            this.lblSumValue1.Name = "label6";
            this.lblSumValue1.Size = new System.Drawing.Size(32, 17);
            this.lblSumValue1.TabIndex = 0;
            this.lblSumValue1.Text = "7.50";
            // 
            // dgvRecords
            // 
            this.dgvRecords.AllowUserToAddRows = false;
            this.dgvRecords.AllowUserToDeleteRows = false;
            this.dgvRecords.AllowUserToResizeRows = false;
            this.dgvRecords.BackgroundColor = System.Drawing.Color.White;
            this.dgvRecords.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRecords.CellBackColor = System.Drawing.Color.FromArgb(254, 248, 188);
            this.dgvRecords.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvRecords.ColumnHeaderBottomLineColor = System.Drawing.Color.Black;
            this.dgvRecords.ColumnHeaderColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRecords.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRecords.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNoticeNo,
            this.colBackupSampleNo,
            this.colSendMode,
            this.colVehicle,
            this.colProductName,
            this.colCarType,
            this.colAcceptTime,
            this.colFurnaceNo,
            this.colBatchNo,
            this.colFinishedTime});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(235, 241, 218);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRecords.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRecords.EnableHeadersVisualStyles = false;
            this.dgvRecords.GridViewLineColor = System.Drawing.Color.FromArgb(191, 241, 240);
            this.dgvRecords.IsDisplayBackgroundImage = false;
            this.dgvRecords.IsRowSeparate = true;
            this.dgvRecords.IsShowAsSimpleStyle = true;
            this.dgvRecords.Location = new System.Drawing.Point(159, 70);
            this.dgvRecords.Name = "dataGridViewBase1";
            this.dgvRecords.ReadOnly = true;
            this.dgvRecords.RowHeadersVisible = false;
            this.dgvRecords.RowTemplate.Height = 23;
            this.dgvRecords.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvRecords.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRecords.SelectionRowsBackColor = System.Drawing.Color.FromArgb(235, 241, 218);
            this.dgvRecords.Size = new System.Drawing.Size(684, 339);
            this.dgvRecords.TabIndex = 7;
            // 
            // colNoticeNo
            // 
            this.colNoticeNo.HeaderText = "通知单";
            this.colNoticeNo.Name = "colNoticeNo";
            this.colNoticeNo.ReadOnly = true;
            this.colNoticeNo.Width = 55;
            // 
            // colBackupSampleNo
            // 
            this.colBackupSampleNo.HeaderText = "备样号";
            this.colBackupSampleNo.Name = "colBackupSampleNo";
            this.colBackupSampleNo.ReadOnly = true;
            this.colBackupSampleNo.Width = 55;
            // 
            // colSendMode
            // 
            this.colSendMode.HeaderText = "送样方式";
            this.colSendMode.Name = "colSendMode";
            this.colSendMode.ReadOnly = true;
            this.colSendMode.Width = 55;
            // 
            // colVehicle
            // 
            this.colVehicle.HeaderText = "机车";
            this.colVehicle.Name = "colVehicle";
            this.colVehicle.ReadOnly = true;
            this.colVehicle.Width = 60;
            // 
            // colProductName
            // 
            this.colProductName.HeaderText = "品名";
            this.colProductName.Name = "colProductName";
            this.colProductName.ReadOnly = true;
            this.colProductName.Width = 60;
            // 
            // colCarType
            // 
            this.colCarType.HeaderText = "车型";
            this.colCarType.Name = "colCarType";
            this.colCarType.ReadOnly = true;
            this.colCarType.Width = 60;
            // 
            // colAcceptTime
            // 
            this.colAcceptTime.HeaderText = "受理时间";
            this.colAcceptTime.Name = "colAcceptTime";
            this.colAcceptTime.ReadOnly = true;
            this.colAcceptTime.Width = 95;
            // 
            // colFurnaceNo
            // 
            this.colFurnaceNo.HeaderText = "炉号";
            this.colFurnaceNo.Name = "colFurnaceNo";
            this.colFurnaceNo.ReadOnly = true;
            this.colFurnaceNo.Width = 80;
            // 
            // colBatchNo
            // 
            this.colBatchNo.HeaderText = "批次号";
            this.colBatchNo.Name = "colBatchNo";
            this.colBatchNo.ReadOnly = true;
            this.colBatchNo.Width = 80;
            // 
            // colFinishedTime
            // 
            this.colFinishedTime.HeaderText = "成品部时间";
            this.colFinishedTime.Name = "colFinishedTime";
            this.colFinishedTime.ReadOnly = true;
            this.colFinishedTime.Width = 80;
            // 
            // btnCancel
            // 
            this.btnCancel.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
            this.btnCancel.BottomColor = System.Drawing.Color.FromArgb(188, 226, 232);
            this.btnCancel.ButtonImage = null;
            this.btnCancel.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnCancel.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnCancel.LeftOrRight = false;
            this.btnCancel.Location = new System.Drawing.Point(952, 441);
            this.btnCancel.Name = "shadowButton10";
            this.btnCancel.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
            this.btnCancel.SelectBottomColor = System.Drawing.Color.FromArgb(230, 248, 251);
            this.btnCancel.SelectFontColor = System.Drawing.Color.Empty;
            this.btnCancel.SelectTopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnCancel.Size = new System.Drawing.Size(49, 19);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取消";
            this.btnCancel.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblSampleProduct
            // 
            this.lblSampleProduct.AutoSize = true;
            this.lblSampleProduct.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSampleProduct.Location = new System.Drawing.Point(663, 26);
            this.lblSampleProduct.Name = "label15";
            this.lblSampleProduct.Size = new System.Drawing.Size(56, 17);
            this.lblSampleProduct.TabIndex = 9;
            this.lblSampleProduct.Text = "抽样品名";
            // 
            // lblSampleDate
            // 
            this.lblSampleDate.AutoSize = true;
            this.lblSampleDate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSampleDate.Location = new System.Drawing.Point(841, 26);
            this.lblSampleDate.Name = "label12";
            this.lblSampleDate.Size = new System.Drawing.Size(56, 17);
            this.lblSampleDate.TabIndex = 10;
            this.lblSampleDate.Text = "抽样日期";
            // 
            // colorPanelDetail
            // 
            this.colorPanelDetail.Angle = 90;
            this.colorPanelDetail.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.colorPanelDetail.BelowColor = System.Drawing.Color.Empty;
            this.colorPanelDetail.BorderColor = System.Drawing.Color.FromArgb(134, 178, 174);
            this.colorPanelDetail.Controls.Add(this.lblRechecker);
            this.colorPanelDetail.Controls.Add(this.lblRecheckerCaption);
            this.colorPanelDetail.Controls.Add(this.lblSampleTime);
            this.colorPanelDetail.Controls.Add(this.lblSampleTimeCaption);
            this.colorPanelDetail.Controls.Add(this.lblNextSampleTime);
            this.colorPanelDetail.Controls.Add(this.lblNextSampleTimeCaption);
            this.colorPanelDetail.Controls.Add(this.lblAuditor);
            this.colorPanelDetail.Controls.Add(this.lblAuditorCaption);
            this.colorPanelDetail.Controls.Add(this.lblSigner);
            this.colorPanelDetail.Controls.Add(this.lblSignerCaption);
            this.colorPanelDetail.Controls.Add(this.lblBatchNo);
            this.colorPanelDetail.Controls.Add(this.lblBatchNoCaption);
            this.colorPanelDetail.IsTopBorderDraw = true;
            this.colorPanelDetail.Location = new System.Drawing.Point(841, 60);
            this.colorPanelDetail.Name = "colorPanel2";
            this.colorPanelDetail.Size = new System.Drawing.Size(164, 371);
            this.colorPanelDetail.TabIndex = 11;
            this.colorPanelDetail.TopColor = System.Drawing.Color.Empty;
            // 
            // lblRechecker
            // 
            this.lblRechecker.AutoSize = true;
            this.lblRechecker.Location = new System.Drawing.Point(44, 177);
            this.lblRechecker.Name = "label31";
            this.lblRechecker.Size = new System.Drawing.Size(0, 12);
            this.lblRechecker.TabIndex = 11;
            // 
            // lblRecheckerCaption
            // 
            this.lblRecheckerCaption.AutoSize = true;
            this.lblRecheckerCaption.Location = new System.Drawing.Point(7, 177);
            this.lblRecheckerCaption.Name = "label3";
            this.lblRecheckerCaption.Size = new System.Drawing.Size(41, 12);
            this.lblRecheckerCaption.TabIndex = 10;
            this.lblRecheckerCaption.Text = "复核人";
            // 
            // lblSampleTime
            // 
            this.lblSampleTime.AutoSize = true;
            this.lblSampleTime.Location = new System.Drawing.Point(56, 157);
            this.lblSampleTime.Name = "label37";
            this.lblSampleTime.Size = new System.Drawing.Size(0, 12);
            this.lblSampleTime.TabIndex = 9;
            // 
            // lblSampleTimeCaption
            // 
            this.lblSampleTimeCaption.AutoSize = true;
            this.lblSampleTimeCaption.Location = new System.Drawing.Point(7, 157);
            this.lblSampleTimeCaption.Name = "label39";
            this.lblSampleTimeCaption.Size = new System.Drawing.Size(53, 12);
            this.lblSampleTimeCaption.TabIndex = 8;
            this.lblSampleTimeCaption.Text = "取样时间";
            // 
            // lblNextSampleTime
            // 
            this.lblNextSampleTime.AutoSize = true;
            this.lblNextSampleTime.Location = new System.Drawing.Point(68, 137);
            this.lblNextSampleTime.Name = "label29";
            this.lblNextSampleTime.Size = new System.Drawing.Size(0, 12);
            this.lblNextSampleTime.TabIndex = 7;
            // 
            // lblNextSampleTimeCaption
            // 
            this.lblNextSampleTimeCaption.AutoSize = true;
            this.lblNextSampleTimeCaption.Location = new System.Drawing.Point(7, 137);
            this.lblNextSampleTimeCaption.Name = "label23";
            this.lblNextSampleTimeCaption.Size = new System.Drawing.Size(65, 12);
            this.lblNextSampleTimeCaption.TabIndex = 6;
            this.lblNextSampleTimeCaption.Text = "下次抽样时间";
            // 
            // lblAuditor
            // 
            this.lblAuditor.AutoSize = true;
            this.lblAuditor.Location = new System.Drawing.Point(43, 73);
            this.lblAuditor.Name = "label19";
            this.lblAuditor.Size = new System.Drawing.Size(0, 12);
            this.lblAuditor.TabIndex = 5;
            // 
            // lblAuditorCaption
            // 
            this.lblAuditorCaption.AutoSize = true;
            this.lblAuditorCaption.Location = new System.Drawing.Point(7, 73);
            this.lblAuditorCaption.Name = "label13";
            this.lblAuditorCaption.Size = new System.Drawing.Size(41, 12);
            this.lblAuditorCaption.TabIndex = 4;
            this.lblAuditorCaption.Text = "审核人";
            // 
            // lblSigner
            // 
            this.lblSigner.AutoSize = true;
            this.lblSigner.Location = new System.Drawing.Point(44, 53);
            this.lblSigner.Name = "label25";
            this.lblSigner.Size = new System.Drawing.Size(0, 12);
            this.lblSigner.TabIndex = 3;
            // 
            // lblSignerCaption
            // 
            this.lblSignerCaption.AutoSize = true;
            this.lblSignerCaption.Location = new System.Drawing.Point(7, 53);
            this.lblSignerCaption.Name = "label27";
            this.lblSignerCaption.Size = new System.Drawing.Size(41, 12);
            this.lblSignerCaption.TabIndex = 2;
            this.lblSignerCaption.Text = "签样人";
            // 
            // lblBatchNo
            // 
            this.lblBatchNo.AutoSize = true;
            this.lblBatchNo.Location = new System.Drawing.Point(56, 33);
            this.lblBatchNo.Name = "label10";
            this.lblBatchNo.Size = new System.Drawing.Size(0, 12);
            this.lblBatchNo.TabIndex = 1;
            // 
            // lblBatchNoCaption
            // 
            this.lblBatchNoCaption.AutoSize = true;
            this.lblBatchNoCaption.Location = new System.Drawing.Point(7, 33);
            this.lblBatchNoCaption.Name = "label11";
            this.lblBatchNoCaption.Size = new System.Drawing.Size(53, 12);
            this.lblBatchNoCaption.TabIndex = 0;
            this.lblBatchNoCaption.Text = "抽样批号";
            // 
            // vScrollBarRecords
            // 
            this.vScrollBarRecords.BackColor = System.Drawing.Color.White;
            this.vScrollBarRecords.ConnectDatagrid = this.dgvRecords;
            this.vScrollBarRecords.Location = new System.Drawing.Point(824, 91);
            this.vScrollBarRecords.MaximumSize = new System.Drawing.Size(17, 500);
            this.vScrollBarRecords.MinimumSize = new System.Drawing.Size(17, 90);
            this.vScrollBarRecords.Name = "dataGiridViewVScrollBar1";
            this.vScrollBarRecords.Size = new System.Drawing.Size(17, 318);
            this.vScrollBarRecords.TabIndex = 14;
            // 
            // ucCarsList
            // 
            this.ucCarsList.BackColor = System.Drawing.Color.White;
            this.ucCarsList.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucCarsList.Location = new System.Drawing.Point(0, 52);
            this.ucCarsList.Name = "ucArrangeCarsList1";
            this.ucCarsList.Size = new System.Drawing.Size(160, 385);
            this.ucCarsList.TabIndex = 3;
            // 
            // ddlProduct
            // 
            this.ddlProduct.BorderColor = System.Drawing.Color.FromArgb(134, 178, 174);
            this.ddlProduct.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ddlProduct.DropDownButtonImage = global::evverel.Properties.Resources.ico_dropDownGreen;
            this.ddlProduct.DropDownSize = new System.Drawing.Size(0, 0);
            this.ddlProduct.EnableReadOnlyStyle = true;
            this.ddlProduct.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ddlProduct.Location = new System.Drawing.Point(725, 26);
            this.ddlProduct.MaximumSize = new System.Drawing.Size(500, 17);
            this.ddlProduct.Name = "xTextBoxDropDownList1";
            this.ddlProduct.SelectItemBackColor = System.Drawing.Color.SkyBlue;
            this.ddlProduct.Size = new System.Drawing.Size(100, 17);
            this.ddlProduct.TabIndex = 15;
            this.ddlProduct.TextTips = "";
            this.ddlProduct.WaterMarkForeColor = System.Drawing.Color.FromArgb(220, 220, 210);
            // 
            // calendarPickerDate
            // 
            this.calendarPickerDate.BackColor = System.Drawing.Color.White;
            this.calendarPickerDate.BorderColor = System.Drawing.Color.FromArgb(134, 178, 177);
            this.calendarPickerDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.calendarPickerDate.CalendarPickerStyle = ee56ControlLib.EnumCalendarPickerStyle.Default;
            this.calendarPickerDate.CalendarPickerType = ee56ControlLib.EnumCalendarPickerType.Date;
            this.calendarPickerDate.DropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("calendarPicker1.DropDownButtonImage")));
            this.calendarPickerDate.EnableReadOnlyStyle = false;
            this.calendarPickerDate.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.calendarPickerDate.IsDropDownleftAlignment = false;
            this.calendarPickerDate.Location = new System.Drawing.Point(903, 26);
            this.calendarPickerDate.MaximumSize = new System.Drawing.Size(500, 17);
            this.calendarPickerDate.Name = "calendarPicker1";
            this.calendarPickerDate.ReadOnly = true;
            this.calendarPickerDate.SelectDate = new System.DateTime(2012, 6, 14, 15, 5, 19, 445);
            this.calendarPickerDate.Size = new System.Drawing.Size(100, 17);
            this.calendarPickerDate.TabIndex = 24;
            this.calendarPickerDate.Text = "2012-06-14";
            this.calendarPickerDate.TextTips = "选择日期";
            this.calendarPickerDate.WaterMarkForeColor = System.Drawing.Color.FromArgb(220, 220, 210);
            // 
            // ClientInPaperPopupForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CanMove = false;
            this.ClientSize = new System.Drawing.Size(1014, 465);
            this.Controls.Add(this.calendarPickerDate);
            this.Controls.Add(this.vScrollBarRecords);
            this.Controls.Add(this.colorPanelDetail);
            this.Controls.Add(this.lblSampleDate);
            this.Controls.Add(this.ddlProduct);
            this.Controls.Add(this.lblSampleProduct);
            this.Controls.Add(this.ucCarsList);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.colorPanelSummary);
            this.Controls.Add(this.dgvRecords);
            this.Name = "ClientInPaperPopupForm";
            this.Text = "YYYY年MM月DD日 制样记录";
            this.Controls.SetChildIndex(this.dgvRecords, 0);
            this.Controls.SetChildIndex(this.colorPanelSummary, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.ucCarsList, 0);
            this.Controls.SetChildIndex(this.lblSampleProduct, 0);
            this.Controls.SetChildIndex(this.ddlProduct, 0);
            this.Controls.SetChildIndex(this.lblSampleDate, 0);
            this.Controls.SetChildIndex(this.colorPanelDetail, 0);
            this.Controls.SetChildIndex(this.vScrollBarRecords, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.xCloseBtn1, 0);
            this.Controls.SetChildIndex(this.calendarPickerDate, 0);
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xCloseBtn1)).EndInit();
            this.colorPanelSummary.ResumeLayout(false);
            this.colorPanelSummary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecords)).EndInit();
            this.colorPanelDetail.ResumeLayout(false);
            this.colorPanelDetail.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public ClientInPaperPopupForm()
        {
            InitializeComponent();
            // These calls run after InitializeComponent, so they override designer values. The
            // header line colour is set after SetPopupDataGridViewStyle so that it takes effect
            // over that call.
            SetControlStyle.SetPopupDataGridViewStyle(this.dgvRecords);
            this.dgvRecords.ColumnHeaderBottomLineColor = Color.FromArgb(176, 176, 176);
            SetControlStyle.SetCommonButtonStyle(this.btnCancel);
            this.lblTitle.ForeColor = ColorManager.TabMenuSelectFontColor;
            // The exact type test restyles plain Label controls only, not subclasses of Label.
            foreach (Control c in this.colorPanelDetail.Controls)
            {
                if (c.GetType() == typeof(Label))
                {
                    c.Font = FontManager.CommonFont;
                    c.ForeColor = ColorManager.Common_FontColor;
                }
            }
            this.colorPanelDetail.Paint += new PaintEventHandler(this.colorPanelDetail_Paint);

            #region tab标签页
            // Adds twenty identical entries.
            for (int i = 0; i < 20; i++)
            {
                ucCarsList.AddCarItem("兔车#");
            }
            ucCarsList.onCarItemClick += new UCArrangeCarsList.CarItemClickHandler(ucCarsList_onCarItemClick);
            this.ddlProduct.setItems(new string[] { "长春氰钛车间", "攀枝花氰钛车间", "上海兔包装车间", "红河L型钛车间", "长春硫酸亚铁车间" });
            // Sizes the drop-down list to the box width and 100 pixels high.
            this.ddlProduct.DropDownSize = new Size(this.ddlProduct.Width, 100);
            #endregion
        }
        #endregion

        #region 相关事件
        /// <summary>
        /// Ignores the clicked item and rebuilds the grid on every click. Columns Grade0 to Grade9
        /// are bound by index, so dr[i] lands in grid column i. This needs the grid to have at
        /// least ten columns.
        /// </summary>
        void ucCarsList_onCarItemClick(ee56ControlLib.TabCarNameButton tabCarNameButton)
        {
            DataTable dataTable = new DataTable();

            for ( int i = 0 ; i < 10 ; i ++)
            {
                dataTable.Columns.Add("Grade" + i.ToString());
                this.dgvRecords.Columns[i].DataPropertyName = "Grade" + i.ToString();
            }

            for ( int i = 0 ; i < 50 ; i ++ )
            {
                DataRow dr = dataTable.NewRow();
                // Zero-pads the row number, for example 7 becomes "007".
                dr[0] = i.ToString().PadLeft(3, '0');
                dr[1] = "20130714";
                dr[2] = "松散";
                dr[3] = "汽车";
                dr[4] = "钛白粉";
                dr[5] = "LP312";
                dr[6] = "20130714 08:00:00";
                dr[7] = "10705001-1";
                dr[8] = "7705011049";
                dr[9] = "20130714 08:00:00";
                dataTable.Rows.Add(dr);
            }
            this.dgvRecords.DataSource = dataTable;
            this.lblBatchNo.Text = "7170501-02";
            this.lblSigner.Text = "2013年07月14日 08:00:00";
            // Joins three lines with NewLine, so this label grows to three rows.
            this.lblAuditor.Text = "1#DP44391"
                + System.Environment.NewLine + "2#DP44401"
                + System.Environment.NewLine + "O3#DP33440";
            this.lblNextSampleTime.Text = "张明";
            this.lblSampleTime.Text = "李华";
            this.lblRechecker.Text = "王强";
        }
        /// <summary>
        /// Draws a dashed separator at y=127, between the auditor row (y=73) and the next-sample
        /// row (y=137). The dash pattern is 5 on, 3 off.
        /// </summary>
        void colorPanelDetail_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Pen p = new Pen(ColorManager.Common_FontColor);//虚线画笔
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            p.DashPattern = new float[] { 5, 3 };
            g.DrawLine(p, 5, 127, 154, 127);

        }
        //取消按钮点击事件
        void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 窗体绘制
        /// <summary>
        /// The light rules at y=52 and y=436 span the width right of the car list. The darker rules
        /// at y=60 and y=430 stop at x=841, where the detail panel begins. The dashed rule at y=410
        /// sits just above the summary strip, which starts at y=411.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Pen p3 = new Pen(Color.FromArgb(191, 241, 238));
            g.DrawLine(p3, 160, 52, 1010, 52);
            g.DrawLine(p3, 160, 436, 1010, 436);

            Pen p2 = new Pen(Color.FromArgb(154, 190, 190));
            g.DrawLine(p2, 160, 430, 841, 430);
            g.DrawLine(p2, 160, 60, 841, 60);

            Pen p = new Pen(Color.FromArgb(176, 176, 176));
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            p.DashPattern = new float[] { 5, 3 };
            g.DrawLine(p, 160, 410, 841, 410);
        }
        #endregion
    }
}
