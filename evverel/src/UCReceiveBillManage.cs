/*
 * Shows a station's consignment notes as a grid with tick boxes, and lets the user store the
 * ticked notes, open a note, or send one back. Loading the control calls InitData, which queues a
 * query for the last five days. ToSendMessage posts every request to MessageService, and each
 * reply comes back through HandleRecievedMsg. A successful query replaces MydgCenter and binds it
 * to DGVDgCenter. Each bind fires DataBindingComplete, which fills the derived cells and then
 * refreshes the total labels from MydgCenter. Ticking rows, one at a time or through the header
 * checkbox, decides whether the storage button is enabled, and a storage reply starts a fresh
 * query.
 */
using EvveRel.Application.MainBoundedContext.DTO;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace evverel
{
    /// <summary>
    /// 到付件录入
    /// </summary>
    public class UCReceiveBillManage : UCContentControl, evverel.IMessageControl
    {
        #region 窗体设计代码
        /// <summary>
        /// Designer container. InitializeComponent never assigns it, so it stays null and Dispose
        /// skips it through the null check.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs whatever the disposing flag is, so the child controls are
            // released through the base class.
            base.Dispose(disposing);
        }
        private ee56ControlLib.XColorPanel xColorPanel1;
        private System.Windows.Forms.Label lbConsignmentNoteAmount;
        private System.Windows.Forms.Label lbWeightAmount;
        private System.Windows.Forms.Label lbQuantityAmont;
        private System.Windows.Forms.Label lbvolumeAmount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Main grid. It is read-only and has its built-in scroll bars turned off, so scrolling
        /// goes through dataGiridViewVScrollBar1.
        /// </summary>
        private ee56ControlLib.XDataGridViewBase DGVDgCenter;
        private System.Windows.Forms.DataGridViewTextBoxColumn listserial_number;
        private System.Windows.Forms.DataGridViewLinkColumn serial_number;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn destination;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantityForReportsheet;
        private System.Windows.Forms.DataGridViewTextBoxColumn weightForReportSheet;
        private System.Windows.Forms.DataGridViewTextBoxColumn listvolume;
        private System.Windows.Forms.DataGridViewImageColumn remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerDisplayOther2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_DestinationFee;
        private System.Windows.Forms.DataGridViewLinkColumn col_Detail;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_FreightInsuranceFee;
        /// <summary>
        /// Tick column. It has no DataPropertyName, so its values live only in the grid cells and
        /// are lost whenever the grid is rebound.
        /// </summary>
        private ee56ControlLib.DataGridViewDisableCheckBoxColumn CheckSelect;
        /// <summary>
        /// Hidden column that carries each note's id. Both the click handler and the storage
        /// request read the id from here rather than from the DTO.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn consignmentNoteId;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vehiclenum;
        private System.Windows.Forms.DataGridViewTextBoxColumn signType;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalFreight;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerPickupOrDelivery;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_status;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_FreightAmount;
        /// <summary>
        /// The list behind the grid. A list reply replaces it wholesale, a return edits it in
        /// place, and the footer totals are summed from it rather than from the grid rows.
        /// </summary>
        private List<ConsignmentNoteDTO> MydgCenter = new List<ConsignmentNoteDTO>();
        /// <summary>
        /// Starts disabled in the designer. Only the tick handlers, ButtonCanClick and the reply
        /// handling change its state.
        /// </summary>
        private ee56ControlLib.XShadowButton btStorageWaybill;
        private ee56ControlLib.XColorPanel xColorPanel2;
        private ee56ControlLib.DataGiridViewVScrollBar dataGiridViewVScrollBar1;

        /// <summary>
        /// AddRange fixes the display order of the columns, which differs from the field order
        /// above. The last five columns are hidden and hold bound values for the code to read, not
        /// for display.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xColorPanel2 = new ee56ControlLib.XColorPanel();
            this.btStorageWaybill = new ee56ControlLib.XShadowButton();
            this.xColorPanel1 = new ee56ControlLib.XColorPanel();
            this.dataGiridViewVScrollBar1 = new ee56ControlLib.DataGiridViewVScrollBar();
            this.lbConsignmentNoteAmount = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbQuantityAmont = new System.Windows.Forms.Label();
            this.lbWeightAmount = new System.Windows.Forms.Label();
            this.lbvolumeAmount = new System.Windows.Forms.Label();
            this.DGVDgCenter = new ee56ControlLib.XDataGridViewBase();
            this.listserial_number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.serial_number = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col_vehiclenum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.destination = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantityForReportsheet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.weightForReportSheet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.listvolume = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_FreightAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerDisplayOther2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remark = new System.Windows.Forms.DataGridViewImageColumn();
            this.col_DestinationFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Detail = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col_FreightInsuranceFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckSelect = new ee56ControlLib.DataGridViewDisableCheckBoxColumn();
            this.consignmentNoteId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.signType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalFreight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerPickupOrDelivery = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xColorPanel2.SuspendLayout();
            this.xColorPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVDgCenter)).BeginInit();
            this.SuspendLayout();
            // 
            // xColorPanel2
            // 
            this.xColorPanel2.Angle = 90;
            this.xColorPanel2.BelowColor = System.Drawing.Color.Empty;
            this.xColorPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(233)))), ((int)(((byte)(229)))));
            this.xColorPanel2.Controls.Add(this.btStorageWaybill);
            this.xColorPanel2.isMouseWheelEnabled = true;
            this.xColorPanel2.IsTopBorderDraw = true;
            this.xColorPanel2.Location = new System.Drawing.Point(0, 440);
            this.xColorPanel2.Name = "xColorPanel2";
            this.xColorPanel2.Size = new System.Drawing.Size(1017, 26);
            this.xColorPanel2.TabIndex = 5;
            this.xColorPanel2.TopColor = System.Drawing.Color.Empty;
            // 
            // btStorageWaybill
            // 
            this.btStorageWaybill.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.btStorageWaybill.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(226)))), ((int)(((byte)(232)))));
            this.btStorageWaybill.ButtonImage = null;
            this.btStorageWaybill.EnableBorderColor = System.Drawing.Color.Empty;
            this.btStorageWaybill.Enabled = false;
            this.btStorageWaybill.EnabledBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btStorageWaybill.EnabledTopColor = System.Drawing.Color.Silver;
            this.btStorageWaybill.IsAllBtnEnabled = true;
            this.btStorageWaybill.IsRightAngle = true;
            this.btStorageWaybill.LeftOrRight = false;
            this.btStorageWaybill.Location = new System.Drawing.Point(966, 3);
            this.btStorageWaybill.Name = "btStorageWaybill";
            this.btStorageWaybill.SelectBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(237)))), ((int)(((byte)(243)))));
            this.btStorageWaybill.SelectBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.btStorageWaybill.SelectFontColor = System.Drawing.Color.Empty;
            this.btStorageWaybill.SelectTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btStorageWaybill.Size = new System.Drawing.Size(45, 19);
            this.btStorageWaybill.TabIndex = 25;
            this.btStorageWaybill.Text = "入库";
            this.btStorageWaybill.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btStorageWaybill.UseVisualStyleBackColor = true;
            this.btStorageWaybill.Click += new System.EventHandler(this.btStorageWaybill_Click);
            // 
            // xColorPanel1
            // 
            this.xColorPanel1.Angle = 90;
            this.xColorPanel1.BelowColor = System.Drawing.Color.Empty;
            this.xColorPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(233)))), ((int)(((byte)(229)))));
            this.xColorPanel1.Controls.Add(this.dataGiridViewVScrollBar1);
            this.xColorPanel1.Controls.Add(this.lbConsignmentNoteAmount);
            this.xColorPanel1.Controls.Add(this.label1);
            this.xColorPanel1.Controls.Add(this.label5);
            this.xColorPanel1.Controls.Add(this.lbQuantityAmont);
            this.xColorPanel1.Controls.Add(this.lbWeightAmount);
            this.xColorPanel1.Controls.Add(this.lbvolumeAmount);
            this.xColorPanel1.Controls.Add(this.DGVDgCenter);
            this.xColorPanel1.isMouseWheelEnabled = true;
            this.xColorPanel1.IsTopBorderDraw = true;
            this.xColorPanel1.Location = new System.Drawing.Point(0, 0);
            this.xColorPanel1.Name = "xColorPanel1";
            this.xColorPanel1.Size = new System.Drawing.Size(1017, 441);
            this.xColorPanel1.TabIndex = 4;
            this.xColorPanel1.TopColor = System.Drawing.Color.Empty;
            // 
            // dataGiridViewVScrollBar1
            // 
            this.dataGiridViewVScrollBar1.BackColor = System.Drawing.Color.White;
            this.dataGiridViewVScrollBar1.ConnectDatagrid = null;
            this.dataGiridViewVScrollBar1.ImageTextureBackground = null;
            this.dataGiridViewVScrollBar1.Location = new System.Drawing.Point(997, 30);
            this.dataGiridViewVScrollBar1.MaximumSize = new System.Drawing.Size(17, 500);
            this.dataGiridViewVScrollBar1.MinimumSize = new System.Drawing.Size(17, 90);
            this.dataGiridViewVScrollBar1.Name = "dataGiridViewVScrollBar1";
            this.dataGiridViewVScrollBar1.Size = new System.Drawing.Size(17, 388);
            this.dataGiridViewVScrollBar1.TabIndex = 7;
            // 
            // lbConsignmentNoteAmount
            // 
            this.lbConsignmentNoteAmount.AutoSize = true;
            this.lbConsignmentNoteAmount.Location = new System.Drawing.Point(462, 423);
            this.lbConsignmentNoteAmount.Name = "lbConsignmentNoteAmount";
            this.lbConsignmentNoteAmount.Size = new System.Drawing.Size(32, 16);
            this.lbConsignmentNoteAmount.TabIndex = 6;
            this.lbConsignmentNoteAmount.Text = "0(元)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(391, 423);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 16);
            this.label1.TabIndex = 5;
            this.label1.Text = "0方";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(321, 423);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 16);
            this.label5.TabIndex = 4;
            this.label5.Text = "0(kg)";
            // 
            // lbQuantityAmont
            // 
            this.lbQuantityAmont.AutoSize = true;
            this.lbQuantityAmont.Location = new System.Drawing.Point(263, 423);
            this.lbQuantityAmont.Name = "lbQuantityAmont";
            this.lbQuantityAmont.Size = new System.Drawing.Size(32, 16);
            this.lbQuantityAmont.TabIndex = 3;
            this.lbQuantityAmont.Text = "0(件)";
            this.lbQuantityAmont.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbWeightAmount
            // 
            this.lbWeightAmount.AutoSize = true;
            this.lbWeightAmount.Location = new System.Drawing.Point(76, 423);
            this.lbWeightAmount.Name = "lbWeightAmount";
            this.lbWeightAmount.Size = new System.Drawing.Size(43, 16);
            this.lbWeightAmount.TabIndex = 2;
            this.lbWeightAmount.Text = "0台/艘";
            // 
            // lbvolumeAmount
            // 
            this.lbvolumeAmount.AutoSize = true;
            this.lbvolumeAmount.Location = new System.Drawing.Point(31, 423);
            this.lbvolumeAmount.Name = "lbvolumeAmount";
            this.lbvolumeAmount.Size = new System.Drawing.Size(30, 16);
            this.lbvolumeAmount.TabIndex = 1;
            this.lbvolumeAmount.Text = "0票";
            // 
            // DGVDgCenter
            // 
            this.DGVDgCenter.AllowUserToAddRows = false;
            this.DGVDgCenter.AllowUserToDeleteRows = false;
            this.DGVDgCenter.AllowUserToResizeColumns = false;
            this.DGVDgCenter.AllowUserToResizeRows = false;
            this.DGVDgCenter.BackgroundColor = System.Drawing.Color.White;
            this.DGVDgCenter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DGVDgCenter.CellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(248)))), ((int)(((byte)(188)))));
            this.DGVDgCenter.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.DGVDgCenter.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.DGVDgCenter.ColumnHeaderBottomLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(233)))), ((int)(((byte)(229)))));
            this.DGVDgCenter.ColumnHeaderColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVDgCenter.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGVDgCenter.ColumnHeadersHeight = 30;
            this.DGVDgCenter.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.listserial_number,
            this.serial_number,
            this.col_vehiclenum,
            this.SupplierSN,
            this.quantityForReportsheet,
            this.weightForReportSheet,
            this.listvolume,
            this.col_FreightAmount,
            this.destination,
            this.customerDisplayOther2,
            this.remark,
            this.col_DestinationFee,
            this.col_Detail,
            this.col_FreightInsuranceFee,
            this.CheckSelect,
            this.consignmentNoteId,
            this.signType,
            this.totalFreight,
            this.customerPickupOrDelivery,
            this.col_status});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(218)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVDgCenter.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGVDgCenter.EnableHeadersVisualStyles = false;
            this.DGVDgCenter.GridViewLineColor = System.Drawing.Color.Empty;
            this.DGVDgCenter.GroupRowColor = System.Drawing.Color.LightGray;
            this.DGVDgCenter.IsDisplayBackgroundImage = true;
            this.DGVDgCenter.IsRowSeparate = true;
            this.DGVDgCenter.IsShowAsSimpleStyle = false;
            this.DGVDgCenter.ListGroupRow = null;
            this.DGVDgCenter.Location = new System.Drawing.Point(-1, 0);
            this.DGVDgCenter.Name = "DGVDgCenter";
            this.DGVDgCenter.ReadOnly = true;
            this.DGVDgCenter.RowHeadersVisible = false;
            this.DGVDgCenter.RowTemplate.Height = 23;
            this.DGVDgCenter.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.DGVDgCenter.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVDgCenter.SelectionRowsBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(218)))));
            this.DGVDgCenter.Size = new System.Drawing.Size(1018, 418);
            this.DGVDgCenter.TabIndex = 0;
            this.DGVDgCenter.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVDgCenter_CellContentClick);
            this.DGVDgCenter.Paint += new System.Windows.Forms.PaintEventHandler(this.DGVDgCenter_Paint);
            // 
            // listserial_number
            // 
            this.listserial_number.HeaderText = "次 序";
            this.listserial_number.Name = "listserial_number";
            this.listserial_number.ReadOnly = true;
            this.listserial_number.Width = 55;
            // 
            // serial_number
            // 
            this.serial_number.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.serial_number.HeaderText = "单  号";
            this.serial_number.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.serial_number.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.serial_number.Name = "serial_number";
            this.serial_number.ReadOnly = true;
            this.serial_number.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.serial_number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.serial_number.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.serial_number.Width = 85;
            // 
            // col_vehiclenum
            // 
            this.col_vehiclenum.HeaderText = "车  号";
            this.col_vehiclenum.Name = "col_vehiclenum";
            this.col_vehiclenum.ReadOnly = true;
            this.col_vehiclenum.Width = 55;
            // 
            // SupplierSN
            // 
            this.SupplierSN.HeaderText = "客户编码";
            this.SupplierSN.Name = "SupplierSN";
            this.SupplierSN.ReadOnly = true;
            this.SupplierSN.Width = 55;
            // 
            // destination
            // 
            this.destination.HeaderText = "到达地";
            this.destination.Name = "destination";
            this.destination.ReadOnly = true;
            this.destination.Width = 75;
            // 
            // quantityForReportsheet
            // 
            this.quantityForReportsheet.HeaderText = "件数";
            this.quantityForReportsheet.Name = "quantityForReportsheet";
            this.quantityForReportsheet.ReadOnly = true;
            this.quantityForReportsheet.Width = 55;
            // 
            // weightForReportSheet
            // 
            this.weightForReportSheet.HeaderText = "重量(kg)";
            this.weightForReportSheet.Name = "weightForReportSheet";
            this.weightForReportSheet.ReadOnly = true;
            this.weightForReportSheet.Width = 70;
            // 
            // listvolume
            // 
            this.listvolume.HeaderText = "体积(方)";
            this.listvolume.Name = "listvolume";
            this.listvolume.ReadOnly = true;
            this.listvolume.Width = 72;
            // 
            // col_FreightAmount
            // 
            this.col_FreightAmount.HeaderText = "运费(元)";
            this.col_FreightAmount.Name = "col_FreightAmount";
            this.col_FreightAmount.ReadOnly = true;
            this.col_FreightAmount.Width = 72;
            // 
            // customerDisplayOther2
            // 
            this.customerDisplayOther2.HeaderText = "提送";
            this.customerDisplayOther2.Name = "customerDisplayOther2";
            this.customerDisplayOther2.ReadOnly = true;
            this.customerDisplayOther2.Width = 55;
            // 
            // remark
            // 
            this.remark.HeaderText = "标 签";
            this.remark.Name = "remark";
            this.remark.ReadOnly = true;
            this.remark.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.remark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // col_DestinationFee
            // 
            this.col_DestinationFee.HeaderText = "目的费";
            this.col_DestinationFee.Name = "col_DestinationFee";
            this.col_DestinationFee.ReadOnly = true;
            this.col_DestinationFee.Width = 80;
            // 
            // col_Detail
            // 
            this.col_Detail.HeaderText = "";
            this.col_Detail.Name = "col_Detail";
            this.col_Detail.ReadOnly = true;
            this.col_Detail.Width = 50;
            // 
            // col_FreightInsuranceFee
            // 
            this.col_FreightInsuranceFee.HeaderText = "送货费(元)";
            this.col_FreightInsuranceFee.Name = "col_FreightInsuranceFee";
            this.col_FreightInsuranceFee.ReadOnly = true;
            this.col_FreightInsuranceFee.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_FreightInsuranceFee.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_FreightInsuranceFee.Width = 65;
            // 
            // CheckSelect
            // 
            this.CheckSelect.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CheckSelect.CheckBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(128)))), ((int)(((byte)(135)))));
            this.CheckSelect.CheckColor = System.Drawing.Color.ForestGreen;
            this.CheckSelect.EnabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(209)))), ((int)(((byte)(211)))));
            this.CheckSelect.HeaderText = "";
            this.CheckSelect.Name = "CheckSelect";
            this.CheckSelect.ReadOnly = true;
            this.CheckSelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CheckSelect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CheckSelect.Width = 68;
            // 
            // consignmentNoteId
            // 
            this.consignmentNoteId.HeaderText = "送货单ID";
            this.consignmentNoteId.Name = "consignmentNoteId";
            this.consignmentNoteId.ReadOnly = true;
            this.consignmentNoteId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.consignmentNoteId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.consignmentNoteId.Visible = false;
            // 
            // signType
            // 
            this.signType.HeaderText = "标签类型";
            this.signType.Name = "signType";
            this.signType.ReadOnly = true;
            this.signType.Visible = false;
            // 
            // totalFreight
            // 
            this.totalFreight.HeaderText = "目的运费";
            this.totalFreight.Name = "totalFreight";
            this.totalFreight.ReadOnly = true;
            this.totalFreight.Visible = false;
            // 
            // customerPickupOrDelivery
            // 
            this.customerPickupOrDelivery.HeaderText = "提送类型";
            this.customerPickupOrDelivery.Name = "customerPickupOrDelivery";
            this.customerPickupOrDelivery.ReadOnly = true;
            this.customerPickupOrDelivery.Visible = false;
            // 
            // col_status
            // 
            this.col_status.HeaderText = "状态";
            this.col_status.Name = "col_status";
            this.col_status.ReadOnly = true;
            this.col_status.Visible = false;
            // 
            // UCReceiveBillManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.xColorPanel2);
            this.Controls.Add(this.xColorPanel1);
            this.Name = "UCReceiveBillManage";
            this.Size = new System.Drawing.Size(1017, 466);
            this.Load += new System.EventHandler(this.UDCollectionMoneyManage4LJDelivery_Load);
            this.xColorPanel2.ResumeLayout(false);
            this.xColorPanel1.ResumeLayout(false);
            this.xColorPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVDgCenter)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// 公路联合-到付件录入界面
        /// </summary>
        public UCReceiveBillManage()
        {
            // Everything below touches controls that InitializeComponent creates, so it must come
            // first.
            InitializeComponent();
            // The custom scroll bar is tied to the grid here because the grid's own scroll bars
            // are turned off in InitializeComponent.
            dataGiridViewVScrollBar1.ConnectDatagrid = this.DGVDgCenter;//查询结果与滚动条联动
            // Overrides the designer's header height of 30.
            this.DGVDgCenter.ColumnHeadersHeight = 25;
            // Clearing the source before the columns get their DataPropertyName means nothing is
            // bound until the first query result arrives.
            this.DGVDgCenter.DataSource = null;
            //当当前页面就一行的时候,remark有一个bug  需要remark上面增加一张图片
            this.remark.Image = new Bitmap(1, 1);
            // The shared button and grid styling is applied first. The header colour set next
            // therefore comes last and is not overwritten by these calls.
            SetControlStyle.SetCommonButtonStyle(btStorageWaybill);
            SetControlStyle.setDataGridViewColumnReadonly(this.DGVDgCenter);
            SetControlStyle.SetCommonDataGridViewStyle(this.DGVDgCenter);
            // Gives the column header text an orange foreground.
            this.DGVDgCenter.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(227, 105, 32);
            //给中间表格添加事件
            this.DGVDgCenter.DataBindingComplete += DGVDgCenter_DataBindingComplete;

            #region 点击查询列头checkbox事件
            //点击查询列头checkbox事件
            ee56ControlLib.DataGridViewCheckboxHeaderCell HeaderCell = new ee56ControlLib.DataGridViewCheckboxHeaderCell();
            // Uses the same border colour as the CheckSelect column's own tick border.
            HeaderCell.BorderColor = System.Drawing.Color.FromArgb(1, 128, 135);
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            HeaderCell.Style = dataGridViewCellStyle2;
            // Ticking the header raises HeaderCell_OnCheckBoxClicked rather than CellContentClick.
            HeaderCell.OnCheckBoxClicked += new ee56ControlLib.DataGridViewCheckboxHeaderEventHander(HeaderCell_OnCheckBoxClicked);
            // The header checkbox cell replaces the column's header cell. This must happen after
            // InitializeComponent has created the CheckSelect column.
            DataGridViewCheckBoxColumn CheckBoxColumn = (DataGridViewCheckBoxColumn)this.DGVDgCenter.Columns[this.CheckSelect.Name];
            // The lookup by name goes through the column collection, and the cast works because
            // the column type derives from the standard checkbox column.
            CheckBoxColumn.HeaderCell = HeaderCell;
            // A single space gives the header a non-empty value while showing no text.
            CheckBoxColumn.HeaderCell.Value = " ";
            //查询列表列头颜色
            this.DGVDgCenter.GridViewLineColor = Color.White;
            // Repeats the designer colour so that the header line stays the same after the shared
            // styling calls above.
            this.DGVDgCenter.ColumnHeaderBottomLineColor = Color.FromArgb(192, 233, 229);

            #endregion

            // Reasserts read-only after the shared styling. CheckSelect is opened again a few
            // lines below.
            this.DGVDgCenter.ReadOnly = true;
            // Each DataPropertyName names a ConsignmentNoteDTO property. Columns left without one,
            // such as the row number, pickup text, destination-fee caption, label image and return
            // link, are filled by DataBindingComplete instead.
            this.serial_number.DataPropertyName = "ConsignmentNoteNumber";
            this.listvolume.DataPropertyName = "TotalVolume";
            this.destination.DataPropertyName = "ArrivalLocation";
            this.signType.DataPropertyName = "LogisticsLabel";//标签为
            this.totalFreight.DataPropertyName = "totalFreight";
            this.customerPickupOrDelivery.DataPropertyName = "GoodsDeliveryWay";
            this.quantityForReportsheet.DataPropertyName = "totalQuantity";
            this.col_FreightInsuranceFee.DataPropertyName = "totalFreightInsurance";
            this.consignmentNoteId.DataPropertyName = "consignmentNoteId";
            this.weightForReportSheet.DataPropertyName = "totalweight";
            this.col_FreightAmount.DataPropertyName = "totalFreightFee";
            // CheckSelect is the only column made editable, so ticking stays possible on a
            // read-only grid.
            this.CheckSelect.ReadOnly = false;
            // Standard flat style together with a black tick, which overrides the designer's green
            // tick colour.
            this.CheckSelect.FlatStyle = FlatStyle.Standard;
            this.CheckSelect.CheckColor = Color.Black;
            this.col_status.DataPropertyName = "ConsignmentState";//状态为
            this.SupplierSN.DataPropertyName = "CostomerSN";
            // The column maps to the vehicle-number property of each note.
            this.col_vehiclenum.DataPropertyName = "vehicleNum";
            //超链接列
            this.DGVDgCenter.AddShowColumn(this.serial_number);
        }

        /// <summary>
        /// 查询结果与滚动条联动
        /// </summary>
        private void DGVDgCenter_DataBindingComplete(object sender, System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after every bind, including the rebinds done after a return. The derived cells
            // are therefore rebuilt each time from the bound values.
            foreach (DataGridViewRow dgr in DGVDgCenter.Rows)
            {
                // Row numbers start at 1: the row at index 0 shows "1".
                int ii = dgr.Index + 1;
                dgr.Cells[listserial_number.Name].Value = ii.ToString();

                // A destination-fee caption is shown only when the note's totalFreight cell holds
                // a value above zero. Null and zero both leave the cell empty.
                if (dgr.Cells[totalFreight.Name].Value != null && (decimal?)dgr.Cells[totalFreight.Name].Value > 0 && ((decimal?)dgr.Cells[totalFreight.Name].Value).HasValue)
                {
                    // Only a caption is shown. The amount itself stays in the hidden totalFreight
                    // column.
                    dgr.Cells[col_DestinationFee.Name].Value = "目的费";
                }

                // When a row has no label string, the remark cell keeps no value, so the 1×1
                // column image set in the constructor is shown.
                if (dgr.Cells[signType.Name].Value != null)
                {
                    string strType = dgr.Cells[signType.Name].Value.ToString();
                    // signType must hold at least five characters. Each of the first five is a
                    // flag that counts as set only when it is "1". Example: "10100" sets dangerous
                    // and returnGoods and clears the other three.
                    string[] format = new string[5];
                    for (int i = 0; i < 5; i++)
                    {
                        // Takes one character at a time, so position i of the string becomes flag
                        // i.
                        format[i] = strType.Substring(i, 1);
                    }
                    bool dangerous = format[0] == "1";
                    bool big = format[1] == "1";
                    bool returnGoods = format[2] == "1";
                    bool receivepay = format[3] == "1";
                    bool giveSMS = format[4] == "1";

                    ((DataGridViewImageCell)dgr.Cells[remark.Name]).Value = DrawManager.GetLabelSet(dangerous, big, returnGoods, receivepay, giveSMS);
                }
                //客户自提送货判断逻辑 1：送货 2：自提
                if (dgr.Cells[customerPickupOrDelivery.Name].Value.ToString() == "1")
                {
                    // A value of "1" shows 送货 (delivery).
                    dgr.Cells[customerDisplayOther2.Name].Value = "送货";

                }
                else if (dgr.Cells[customerPickupOrDelivery.Name].Value.ToString() == "2")
                {
                    // A value of "2" shows 自提 (self-pickup).
                    dgr.Cells[customerDisplayOther2.Name].Value = "自提";
                }
                else
                {
                    // Any other value, for example "0" or an empty string, shows 未知 (unknown).
                    dgr.Cells[customerDisplayOther2.Name].Value = "未知";
                }
                // Every row gets the same return-goods link text. Clicking it is handled in
                // DGVDgCenter_CellContentClick.
                dgr.Cells[col_Detail.Name].Value = "返货";
            }

            // Totals are worked out after the row loop, from MydgCenter rather than from the grid
            // rows. They therefore follow whatever list was last bound.
            DataGridVScrollBarUtil();
        }

        /// <summary>
        /// 点击单号查看送货单，点击返货列返货，点击勾选列选中
        /// </summary>
        private void DGVDgCenter_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row gives RowIndex -1 and is ignored. The header checkbox has
            // its own handler.
            if (e.RowIndex == -1)
            {
                return;
            }
            // Columns are matched by name here, but the tick column further down is matched by
            // index.
            if (this.DGVDgCenter.Columns[e.ColumnIndex].Name == this.serial_number.Name)
            {
                // The id comes from the hidden grid cell, so it reflects the bound DTO at the time
                // of the last bind.
                object idValue = this.DGVDgCenter.Rows[e.RowIndex].Cells[this.consignmentNoteId.Name].Value;
                if (idValue != null)
                {
                    // The note id is read from the hidden consignmentNoteId column and cast to
                    // string. Rows whose id cell is null do not open a form.
                    ConsignmentNoteForm noteForm = new ConsignmentNoteForm((string)idValue, EnumViewWaybill.DeliveryPlatformReceivingWaybill);
                    // Opens the note in the read-only view that is used for received waybills.
                    RequestShowPopupForm(noteForm, true);
                }
            }
            else if (this.DGVDgCenter.Columns[e.ColumnIndex].Name == this.col_Detail.Name)
            {
                // Read as a plain object, so it can be compared directly with the DTO's id inside
                // the loop.
                object idValue = this.DGVDgCenter.Rows[e.RowIndex].Cells[this.consignmentNoteId.Name].Value;
                // The list is searched for the DTO whose id matches the clicked row, because the
                // return form needs the DTO's insurance value.
                foreach (ConsignmentNoteDTO dto in MydgCenter)
                {
                    if (object.ReferenceEquals(dto.ConsignmentNoteId, idValue))
                    {
                        // A missing insurance value is sent to the return form as "0".
                        string freightInsurance = dto.TotalFreightInsurance.HasValue ? dto.TotalFreightInsurance.ToString() : "0";
                        // The return form is given the note id and the insurance text. Its dialog
                        // result decides what happens to the row.
                        TerminateConsignmentNoteForm terminateForm = new TerminateConsignmentNoteForm(dto.ConsignmentNoteId, freightInsurance);
                        terminateForm.TopMost = false;
                        // Centred on the owning form because ShowDialog is given this control as
                        // the owner.
                        terminateForm.StartPosition = FormStartPosition.CenterParent;
                        // The row is dropped only when the dialog answers Yes. Any other result
                        // leaves the list and the grid as they were.
                        if (terminateForm.ShowDialog(this) == DialogResult.Yes)
                        {
                            // The list is changed while it is being walked. This is allowed only
                            // because the break right after ends the loop before the enumerator
                            // moves on.
                            MydgCenter.Remove(dto);
                            // Setting the source to null first and then rebinding the same list
                            // forces the grid to rebuild its rows, which also fires
                            // DataBindingComplete and recalculates the totals.
                            this.DGVDgCenter.DataSource = null;
                            this.DGVDgCenter.DataSource = MydgCenter;
                        }
                        break;
                    }
                }
            }
            else if (e.ColumnIndex == this.CheckSelect.Index)
            {
                // The grid is read-only, so the tick is flipped here by hand rather than by the
                // cell's own editing.
                DataGridViewCell checkCell = this.DGVDgCenter.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // A null value converts to false, so the first click on an untouched cell ticks
                // it.
                checkCell.Value = !Convert.ToBoolean(checkCell.Value);
                // Counts every ticked row so that the header can mirror the whole column. Example:
                // 3 of 4 ticked leaves the header unticked, and 4 of 4 ticks it.
                int checkedCount = 0;
                foreach (DataGridViewRow dgr in this.DGVDgCenter.Rows)
                {
                    if (Convert.ToBoolean(dgr.Cells[this.CheckSelect.Name].Value))
                    {
                        checkedCount++;
                    }
                }
                ((ee56ControlLib.DataGridViewCheckboxHeaderCell)this.DGVDgCenter.Columns[e.ColumnIndex].HeaderCell).Checked = checkedCount == this.DGVDgCenter.Rows.Count;
                // Re-evaluates the storage button from the new tick state.
                ButtonCanClick();
            }
        }

        #region 点击查询列头checkbox事件 CHECKBOX事件
        /// <summary>
        /// 点击查询列头checkbox事件
        /// </summary>
        private void HeaderCell_OnCheckBoxClicked(object sender, ee56ControlLib.DataGridViewCheckboxHeaderEventArgs e)
        {
            // With no rows the loop body never runs, so neither the ticks nor the button state
            // change.
            foreach (DataGridViewRow dgr in this.DGVDgCenter.Rows)
            {
                // Only cells of the disable-checkbox type are changed; any other cell type in the
                // column is skipped.
                if (e.CheckedState)
                {
                    //这里要进行判断刷选出不能选的列
                    if (dgr.Cells[CheckSelect.Name].GetType() == typeof(ee56ControlLib.DataGridViewDisableCheckBoxCell))
                    {
                        dgr.Cells[CheckSelect.Name].Value = true;
                    }
                    // The button state follows the header click even when no row cell was changed.
                    btStorageWaybill.Enabled = true;
                }
                else
                {
                    //这里要进行判断刷选出不能选的列
                    if (dgr.Cells[CheckSelect.Name].GetType() == typeof(ee56ControlLib.DataGridViewDisableCheckBoxCell))
                    {
                        dgr.Cells[CheckSelect.Name].Value = false;
                    }
                    // Clearing the header disables storage even though no row is then ticked.
                    btStorageWaybill.Enabled = false;
                }
            }
        }
        #endregion

        /// <summary>
        /// 初始化数据
        /// </summary>
        public void InitData()
        {
            // Disabled before the query so that nothing can be stored until new rows arrive and
            // are ticked.
            this.btStorageWaybill.Enabled = false;
            object[] contactObj = new object[4];
            // The request slots are positional: station id, route id, a string array giving the
            // number of recent days, and trunk line name. Null in slots 1 and 3 leaves those
            // fields unset.
            contactObj[0] = StaticDatas.InputStationId;
            //线路id  合伙人编号
            contactObj[1] = null;
            //获取最近几天数据
            string[] time = { string.Format("{0}", 5) };
            // The day count travels as a one-element string array, here "5".
            contactObj[2] = time;
            //干线名称
            contactObj[3] = null;
            // The reply arrives as GetConsignmentNoteListBySubmitTime in HandleRecievedMsg.
            ToSendMessage(EnumUIDataType.GetConsignmentNoteListBySubmitTime, contactObj);
        }

        #region  发送消息给后台

        /// <summary>
        /// Holds the id of the note whose return request is in flight. HandleRecievedMsg uses it to
        /// find the row to remove when the answer arrives.
        /// </summary>
        string ConsignmentID = string.Empty;
        /// <summary>
        /// 调用后台返货送货单接口
        /// </summary>
        private void GetterminateConsignmentNote(string ConsignmentNoteId)
        {
            // This is stored before sending so that the reply handler, which runs later, can match
            // the note.
            ConsignmentID = ConsignmentNoteId;
            // Two slots: the note id and a staff snapshot.
            object[] contactObj = new object[2];
            contactObj[0] = ConsignmentNoteId;
            //涉及到权限
            StaffDTO staff = new StaffDTO()
            {
                CompanyUserId = StaticDatas.CompanyUserId,
                StationId = StaticDatas.InputStationId,
                StationName = StaticDatas.InputStationName,
                StaffId = StaticDatas.StaffId,
                StaffName = StaticDatas.StaffName,
                StaffEeid = StaticDatas.StaffEeId,
                ModulePermission = StaticDatas.StaffModulePermission.ToString(),
                StaffPostName = StaticDatas.staffPostName
            };
            // The staff snapshot is built from StaticDatas at the moment of the call, so it
            // carries the current login and station.
            contactObj[1] = staff;
            // Answered through the ReturnConsignmentNote branch of HandleRecievedMsg, which
            // removes the note matching ConsignmentID.
            ToSendMessage(EnumUIDataType.ReturnConsignmentNote, contactObj);
        }

        /// <summary>
        /// 调用后台入库管理接口
        /// </summary>
        private void InputPickingManageInfo()
        {
            object[] contactObj = new object[2];
            List<string> ConsignmentNoteIdList = new List<string>();
            // Walks every grid row, including rows whose tick cells are of another type.
            for (int i = 0; i < this.DGVDgCenter.Rows.Count; i++)
            {
                // FormattedValue is parsed rather than Value, so a cell that has never been ticked
                // still gives "False" rather than null.
                if (bool.Parse(this.DGVDgCenter.Rows[i].Cells[this.CheckSelect.Name].FormattedValue.ToString()) == true)
                {
                    // The id is taken as text from the hidden column. This is the value the
                    // backend receives for each ticked row.
                    ConsignmentNoteIdList.Add(this.DGVDgCenter.Rows[i].Cells[this.consignmentNoteId.Name].Value.ToString());
                }
            }
            // With no ticked rows the method ends silently: no dialog is shown and no request is
            // sent.
            if (ConsignmentNoteIdList != null && ConsignmentNoteIdList.Count > 0)
            {
                // The confirmation dialog is given the number of ticked notes. Nothing is sent
                // unless the user answers Yes.
                WarehousingTipForm dg = new WarehousingTipForm(ConsignmentNoteIdList.Count.ToString());
                // The dialog is modal and owned by this control, so the grid cannot change while
                // it is open.
                if (dg.ShowDialog(this) == DialogResult.Yes)
                {
                    // The id list is stored as a List<string>, not as an array.
                    contactObj[0] = ConsignmentNoteIdList;
                    StaffDTO staff = new StaffDTO()
                    {
                        CompanyUserId = StaticDatas.CompanyUserId,
                        StationId = StaticDatas.InputStationId,
                        StationName = StaticDatas.InputStationName,
                        StaffId = StaticDatas.StaffId,
                        StaffName = StaticDatas.StaffName,
                        StaffEeid = StaticDatas.StaffEeId,
                        ModulePermission = StaticDatas.StaffModulePermission.ToString(),
                        StaffPostName = StaticDatas.staffPostName
                    };
                    // The second slot carries the same staff snapshot shape as the return request.
                    contactObj[1] = staff;

                    // The request carries the list of ids together with a snapshot of the current
                    // staff, which the backend needs for permission checks.
                    ToSendMessage(EnumUIDataType.StorageConsignmentNote, contactObj);
                }
            }
        }
        #endregion

        /// <summary>
        /// 设置endContent的控件值
        /// </summary>
        private void DataGridVScrollBarUtil()
        {
            // MydgCenter can be null after a reply whose payload is not a
            // List<ConsignmentNoteDTO>. In that case the labels keep their last text.
            if (MydgCenter != null)
            {
                // Running totals for one pass over MydgCenter. Decimals are used for weight,
                // volume and fee so the sums keep their fractional parts.
                int allQuantity = 0;
                decimal deliveryFee = 0;
                decimal allVolume = 0;
                decimal weight = 0;
                // Null totals on a note are treated as zero. Example: quantities 3, null and 5
                // give 8.
                foreach (ConsignmentNoteDTO cnDTO in MydgCenter)
                {
                    if (cnDTO.TotalQuantity != null)
                    {
                        allQuantity += cnDTO.TotalQuantity.Value;
                    }
                    if (cnDTO.TotalWeight != null)
                    {
                        weight += cnDTO.TotalWeight.Value;
                    }
                    if (cnDTO.TotalVolume != null)
                    {
                        allVolume += cnDTO.TotalVolume.Value;
                    }
                    if (cnDTO.TotalFreightFee != null)
                    {
                        deliveryFee += cnDTO.TotalFreightFee.Value;
                    }
                }
                // lbWeightAmount is the label that shows the note count. The other labels show
                // quantity, volume, freight fee and weight, matched by position in the panel.
                lbWeightAmount.Text = MydgCenter.Count.ToString() + "票";
                // Raw numbers with no unit suffix. Example: a total of 8 replaces the designer
                // text "0(件)" with "8".
                lbQuantityAmont.Text = allQuantity.ToString();
                label1.Text = allVolume.ToString();
                // The fee total is the sum of TotalFreightFee only. Destination freight and
                // insurance are not included.
                lbConsignmentNoteAmount.Text = deliveryFee.ToString();
                // The weight total is written without the "(kg)" suffix that the designer text
                // had.
                label5.Text = weight.ToString();


            }
        }

        /// <summary>
        /// 设置按钮是否可点
        /// </summary>
        private void ButtonCanClick()
        {

            // Stays false when the grid has no rows, which disables the button.
            bool flag = false;
            for (int i = 0; i < this.DGVDgCenter.Rows.Count; i++)
            {
                // Stops at the first ticked row. One tick is enough to enable the storage button.
                if (bool.Parse(this.DGVDgCenter.Rows[i].Cells[this.CheckSelect.Name].FormattedValue.ToString()) == true)
                {
                    flag = true;
                    break;
                }
            }
            if (flag)
            {
                btStorageWaybill.Enabled = true;
            }
            else
            {
                // Reached when no row is ticked, whether or not rows exist.
                btStorageWaybill.Enabled = false;
            }
        }

        #region 运输发送message给后台
        /// <summary>
        /// 运输发送message给后台
        /// </summary>
        /// <param name="type"></param>
        /// <param name="contactObj"></param>
        private void ToSendMessage(EnumUIDataType type, object contactObj)
        {
            // Requests are queued and answered later through HandleRecievedMsg. This method does
            // not wait for the result.
            CMessage msg = new CMessage(EnumMsgType.request, type, this, contactObj);
            // MessageService is reached through its single shared instance. The reply is routed
            // back to this control because it is passed as the sender.
            MessageService.GetInstant().PutMessage(msg);
            //提示用户正在处理
            if (this.ParentForm != null)
            {
                // The progress display is shown only while the control sits on a form.
                // HandleRecievedMsg closes it first thing for every reply.
                DataProcessing.ShowDataProcessing(StaticDatas.CurrentMainForm);
            }
        }
        #endregion

        #region  接收返回的结果
        /// <summary>
        /// 后台返回消息
        /// </summary>
        public void HandleRecievedMsg(CMessage msg)
        {
            // Closed before the business type is checked, so error replies and unknown types also
            // dismiss it.
            DataProcessing.CloseDataProcessing();
            //调取送货单数据
            if (msg.BussinessType == EnumUIDataType.GetConsignmentNoteListBySubmitTime)
            {
                // The payload is read before the status is checked. A failed query therefore
                // replaces the list too, often with null.
                MydgCenter = msg.ContactObj as List<ConsignmentNoteDTO>;
                #region  调后台返回status
                // Any status other than 200 only shows the error tips, and leaves the grid bound
                // to whatever list it had.
                switch (msg.Resut)
                {
                    case 200:
                        // A null payload and an empty list both take the else branch.
                        if (MydgCenter != null && MydgCenter.Count > 0)
                        {
                            this.DGVDgCenter.DataSource = null;
                            // Binding the new list raises DataBindingComplete, which numbers the
                            // rows and updates the totals.
                            this.DGVDgCenter.DataSource = MydgCenter;
                            // The footer labels are shown again after an empty result hid them.
                            lbConsignmentNoteAmount.Visible = true;
                            lbWeightAmount.Visible = true;
                            this.lbQuantityAmont.Visible = true;
                            label5.Visible = true;
                            this.label1.Visible = true;

                            ((ee56ControlLib.DataGridViewCheckboxHeaderCell)(DGVDgCenter.Columns[CheckSelect.Name].HeaderCell)).Checked = false;
                        }
                        else
                        {
                            // An empty list is bound instead of null so that the grid keeps its
                            // columns while showing no rows.
                            List<object> list = new List<object>();
                            // This bind also raises DataBindingComplete. Because the totals are
                            // summed from MydgCenter, a non-null empty list sets them to 0.
                            this.DGVDgCenter.DataSource = list;
                            lbConsignmentNoteAmount.Visible = false;
                            lbWeightAmount.Visible = false;
                            this.lbQuantityAmont.Visible = false;
                            label5.Visible = false;
                            this.label1.Visible = false;
                            // No rows means nothing to store, so the button is turned off here as
                            // well.
                            this.btStorageWaybill.Enabled = false;
                        }
                        break;
                    // The error handler receives the tips, the business type, the status and the
                    // message text together.
                    default:
                        //提示错误信息
                        DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
                        break;
                }
                #endregion
            }
            // The three business types are checked as separate ifs. A reply matches at most one,
            // since BussinessType holds a single value.
            if (msg.BussinessType == EnumUIDataType.StorageConsignmentNote)
            {
                switch (msg.Resut)
                {
                    case 200:
                    // Status 400 is handled the same way as 200: the grid is cleared and the list
                    // is queried again.
                    case 400:
                        // Only the grid is cleared. MydgCenter stays as it was until the query
                        // started below replaces it.
                        this.DGVDgCenter.DataSource = null;
                        lbConsignmentNoteAmount.Visible = false;
                        lbWeightAmount.Visible = false;
                        this.lbQuantityAmont.Visible = false;
                        label5.Visible = false;
                        this.label1.Visible = false;
                        // Storage finished, so the button is disabled until rows are ticked again.
                        this.btStorageWaybill.Enabled = false;
                        //添加逻辑处理，一旦入库成功就查询一次入库管理的接口
                        this.InitData();

                        // InitData has already queued a new query, which shows the progress
                        // display again.
                        break;
                    default:
                        //提示错误信息
                        DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
                        break;
                }
            }
            if (msg.BussinessType == EnumUIDataType.ReturnConsignmentNote)
            {
                switch (msg.Resut)
                {
                    // On success, the note whose id was saved in ConsignmentID is taken out of the
                    // list.
                    case 200:
                        // 移除刚刚操作完成之后行
                        foreach (ConsignmentNoteDTO dto in MydgCenter)
                        {
                            // The id saved when the return request was sent is matched here. Only
                            // the first match is removed, and the break keeps the loop from
                            // continuing after the list has changed.
                            if (dto.ConsignmentNoteId == ConsignmentID)
                            {
                                MydgCenter.Remove(dto);
                                break;
                            }
                        }
                        // The rebind rebuilds the rows and reruns DataBindingComplete, so the
                        // numbering and totals follow the shorter list.
                        this.DGVDgCenter.DataSource = null;
                        this.DGVDgCenter.DataSource = MydgCenter;
                        break;
                    default:
                        // On failure the list and the grid are left unchanged.
                        DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
                        break;
                }
            }

        }
        #endregion
        #region  按钮操作事件

        /// <summary>
        /// 入库
        /// </summary>
        private void btStorageWaybill_Click(object sender, EventArgs e)
        {
            // 添加入库数据
            InputPickingManageInfo();
        }

        #endregion
        /// <summary>
        /// 载入界面时，进场初始化操作
        /// </summary>
        private void UDCollectionMoneyManage4LJDelivery_Load(object sender, EventArgs e)
        {
            // The first query runs as soon as the control is loaded.
            InitData();
        }

        /// <summary>
        /// Draws border lines over the grid after it paints, because the designer sets the grid's
        /// own border style to None.
        /// </summary>
        private void DGVDgCenter_Paint(object sender, PaintEventArgs e)
        {
            // The lines are drawn in the grid's client coordinates, so they scroll and resize with
            // it only through its Height and Width.
            Graphics g = e.Graphics;
            // The pen is created on every paint. The lines draw a bottom border and two vertical
            // borders below the header. The right-hand one is fixed at x 1014 to match the
            // control's width.
            Pen penX = new Pen(Color.FromArgb(192, 233, 229));
            // Bottom line, 2 pixels above the grid's lower edge and spanning its full width.
            g.DrawLine(penX, 0, this.DGVDgCenter.Height - 2, this.DGVDgCenter.Width, this.DGVDgCenter.Height - 2);
            // Left edge at x 1, starting at y 22 just below the header. Example: with the grid 418
            // high, it runs from 22 to 418.
            g.DrawLine(penX, 1, 22, 1, this.DGVDgCenter.Height);
            // Right edge at a fixed x of 1014. It starts one pixel higher than the left line, at y
            // 21.
            g.DrawLine(penX, 1014, 21, 1014, this.DGVDgCenter.Height);
        }
    }
}
