using ee56ControlLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace evverel
{
    partial class UCNewOrderForDelivery
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtSearch = new ee56ControlLib.XTextBox();
            this.lblSearch = new System.Windows.Forms.Label();
            this.dgvAppointment = new ee56ControlLib.XDataGridViewBase();
            this.colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCombineIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.colTransportType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConsignmentNoteNumber = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colBookingTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStationName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVolume = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPackageName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrintLabel = new System.Windows.Forms.DataGridViewImageColumn();
            this.colState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOperate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSelectCarrier = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colCombineState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConsignmentType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPickUpAppointmentNoteId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConsignmentNoteId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHarvestStationConfirm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHiddenConsignmentNoteNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colArrivalStationName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colArrivalStationId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAppointment)).BeginInit();
            this.SuspendLayout();
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtSearch.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(117)))), ((int)(((byte)(144)))));
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSearch.EnableReadOnlyStyle = true;
            this.txtSearch.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtSearch.IsAutoShowErrorTip = true;
            this.txtSearch.IsTextForeColor = System.Drawing.Color.Black;
            this.txtSearch.IsUcBilling = false;
            this.txtSearch.Location = new System.Drawing.Point(94, 415);
            this.txtSearch.MaximumSize = new System.Drawing.Size(500, 20);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(265, 20);
            this.txtSearch.TabIndex = 197;
            this.txtSearch.TextTips = "订单号/货物数量/货物品名";
            this.txtSearch.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            // 
            // lblSearch
            // 
            this.lblSearch.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblSearch.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblSearch.ForeColor = System.Drawing.Color.Black;
            this.lblSearch.Location = new System.Drawing.Point(20, 416);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(68, 17);
            this.lblSearch.TabIndex = 196;
            this.lblSearch.Text = "快速查询：";
            // 
            // dgvAppointment
            // 
            this.dgvAppointment.AllowUserToAddRows = false;
            this.dgvAppointment.AllowUserToDeleteRows = false;
            this.dgvAppointment.AllowUserToOrderColumns = true;
            this.dgvAppointment.AllowUserToResizeColumns = false;
            this.dgvAppointment.AllowUserToResizeRows = false;
            this.dgvAppointment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvAppointment.BackgroundColor = System.Drawing.Color.White;
            this.dgvAppointment.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvAppointment.CellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(248)))), ((int)(((byte)(188)))));
            this.dgvAppointment.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvAppointment.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvAppointment.ColumnHeaderBottomLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvAppointment.ColumnHeaderColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(255)))), ((int)(((byte)(241)))));
            this.dgvAppointment.ColumnHeaderHoverColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(127)))), ((int)(((byte)(134)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAppointment.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAppointment.ColumnHeadersHeight = 27;
            this.dgvAppointment.AutoGenerateColumns = false;
            this.dgvAppointment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIndex,
            this.colCombineIcon,
            this.colTransportType,
            this.colConsignmentNoteNumber,
            this.colBookingTime,
            this.colStationName,
            this.colQuantity,
            this.colWeight,
            this.colVolume,
            this.colGoodsName,
            this.colPackageName,
            this.colPrintLabel,
            this.colState,
            this.colOperate,
            this.colSelectCarrier,
            this.colCombineState,
            this.colBarCode,
            this.colConsignmentType,
            this.colPickUpAppointmentNoteId,
            this.colConsignmentNoteId,
            this.colHarvestStationConfirm,
            this.colHiddenConsignmentNoteNumber,
            this.colArrivalStationName,
            this.colArrivalStationId});
            this.dgvAppointment.ColumnSplitLineColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(218)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAppointment.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvAppointment.EnableHeadersVisualStyles = false;
            this.dgvAppointment.GridViewLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(229)))), ((int)(((byte)(181)))));
            this.dgvAppointment.GroupRowColor = System.Drawing.Color.LightGray;
            this.dgvAppointment.IsDescendingSorted = false;
            this.dgvAppointment.IsDisplayBackgroundImage = false;
            this.dgvAppointment.IsRowSeparate = false;
            this.dgvAppointment.IsSelectFullRow = false;
            this.dgvAppointment.IsShowAsSimpleStyle = false;
            this.dgvAppointment.IsShowEmptyTip = true;
            this.dgvAppointment.IsShowLoading = false;
            this.dgvAppointment.IsSplitColumnContent = false;
            this.dgvAppointment.ListGroupRow = null;
            this.dgvAppointment.Location = new System.Drawing.Point(1, 1);
            this.dgvAppointment.MultiSelect = false;
            this.dgvAppointment.Name = "dgvAppointment";
            this.dgvAppointment.ReadOnly = true;
            this.dgvAppointment.RowHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvAppointment.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvAppointment.RowTemplate.Height = 23;
            this.dgvAppointment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvAppointment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAppointment.SelectionRowsBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(218)))));
            this.dgvAppointment.Size = new System.Drawing.Size(1012, 400);
            this.dgvAppointment.SortedColumnIndex = -1;
            this.dgvAppointment.TabIndex = 193;
            // 
            // colIndex
            // 
            this.colIndex.HeaderText = "序号";
            this.colIndex.MinimumWidth = 38;
            this.colIndex.Name = "colIndex";
            this.colIndex.ReadOnly = true;
            this.colIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIndex.Width = 38;
            // 
            // colCombineIcon
            // 
            this.colCombineIcon.HeaderText = "";
            this.colCombineIcon.MinimumWidth = 15;
            this.colCombineIcon.Name = "colCombineIcon";
            this.colCombineIcon.ReadOnly = true;
            this.colCombineIcon.Width = 15;
            // 
            // colTransportType
            // 
            this.colTransportType.HeaderText = "运输方式";
            this.colTransportType.Name = "colTransportType";
            this.colTransportType.ReadOnly = true;
            this.colTransportType.Width = 80;
            // 
            // colConsignmentNoteNumber
            // 
            this.colConsignmentNoteNumber.FillWeight = 120F;
            this.colConsignmentNoteNumber.HeaderText = "托运单号";
            this.colConsignmentNoteNumber.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.colConsignmentNoteNumber.LinkColor = System.Drawing.Color.Red;
            this.colConsignmentNoteNumber.MinimumWidth = 85;
            this.colConsignmentNoteNumber.Name = "colConsignmentNoteNumber";
            this.colConsignmentNoteNumber.ReadOnly = true;
            this.colConsignmentNoteNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colConsignmentNoteNumber.VisitedLinkColor = System.Drawing.Color.Red;
            // 
            // colBookingTime
            // 
            dataGridViewCellStyle1.Format = "#,##0.00";
            dataGridViewCellStyle1.NullValue = null;
            this.colBookingTime.DefaultCellStyle = dataGridViewCellStyle1;
            this.colBookingTime.HeaderText = "预约时间";
            this.colBookingTime.Name = "colBookingTime";
            this.colBookingTime.ReadOnly = true;
            this.colBookingTime.Width = 85;
            // 
            // colStationName
            // 
            this.colStationName.HeaderText = "目的站";
            this.colStationName.Name = "colStationName";
            this.colStationName.ReadOnly = true;
            this.colStationName.Width = 120;
            // 
            // colQuantity
            // 
            this.colQuantity.HeaderText = "件数";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.ReadOnly = true;
            this.colQuantity.Width = 50;
            // 
            // colWeight
            // 
            this.colWeight.HeaderText = "重量";
            this.colWeight.Name = "colWeight";
            this.colWeight.ReadOnly = true;
            this.colWeight.Width = 50;
            // 
            // colVolume
            // 
            this.colVolume.FillWeight = 70F;
            this.colVolume.HeaderText = "体积";
            this.colVolume.Name = "colVolume";
            this.colVolume.ReadOnly = true;
            this.colVolume.Width = 50;
            // 
            // colGoodsName
            // 
            this.colGoodsName.HeaderText = "品名";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.ReadOnly = true;
            this.colGoodsName.Width = 50;
            // 
            // colPackageName
            // 
            this.colPackageName.HeaderText = "包装";
            this.colPackageName.Name = "colPackageName";
            this.colPackageName.ReadOnly = true;
            this.colPackageName.Width = 50;
            // 
            // colPrintLabel
            // 
            this.colPrintLabel.HeaderText = "预约单打印";
            this.colPrintLabel.Name = "colPrintLabel";
            this.colPrintLabel.ReadOnly = true;
            this.colPrintLabel.Width = 90;
            // 
            // colState
            // 
            this.colState.FillWeight = 80F;
            this.colState.HeaderText = "状态";
            this.colState.MinimumWidth = 75;
            this.colState.Name = "colState";
            this.colState.ReadOnly = true;
            this.colState.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colState.Width = 75;
            // 
            // colOperate
            // 
            this.colOperate.HeaderText = "操作";
            this.colOperate.Name = "colOperate";
            this.colOperate.ReadOnly = true;
            this.colOperate.Width = 80;
            // 
            // colSelectCarrier
            // 
            this.colSelectCarrier.HeaderText = "选择物流商";
            this.colSelectCarrier.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.colSelectCarrier.LinkColor = System.Drawing.Color.Red;
            this.colSelectCarrier.Name = "colSelectCarrier";
            this.colSelectCarrier.ReadOnly = true;
            this.colSelectCarrier.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSelectCarrier.TrackVisitedState = false;
            this.colSelectCarrier.VisitedLinkColor = System.Drawing.Color.Red;
            this.colSelectCarrier.Width = 80;
            // 
            // colCombineState
            // 
            this.colCombineState.HeaderText = "combineState";
            this.colCombineState.Name = "colCombineState";
            this.colCombineState.ReadOnly = true;
            this.colCombineState.Visible = false;
            // 
            // colBarCode
            // 
            this.colBarCode.HeaderText = "barCode";
            this.colBarCode.Name = "colBarCode";
            this.colBarCode.ReadOnly = true;
            this.colBarCode.Visible = false;
            // 
            // colConsignmentType
            // 
            this.colConsignmentType.HeaderText = "consignmentType";
            this.colConsignmentType.Name = "colConsignmentType";
            this.colConsignmentType.ReadOnly = true;
            this.colConsignmentType.Visible = false;
            // 
            // colPickUpAppointmentNoteId
            // 
            this.colPickUpAppointmentNoteId.HeaderText = "PickUpAppointmentNoteId";
            this.colPickUpAppointmentNoteId.Name = "colPickUpAppointmentNoteId";
            this.colPickUpAppointmentNoteId.ReadOnly = true;
            this.colPickUpAppointmentNoteId.Visible = false;
            // 
            // colConsignmentNoteId
            // 
            this.colConsignmentNoteId.HeaderText = "ConsignmentNoteId";
            this.colConsignmentNoteId.Name = "colConsignmentNoteId";
            this.colConsignmentNoteId.ReadOnly = true;
            this.colConsignmentNoteId.Visible = false;
            // 
            // colHarvestStationConfirm
            // 
            this.colHarvestStationConfirm.HeaderText = "WayBillharvestStationConfirm";
            this.colHarvestStationConfirm.Name = "colHarvestStationConfirm";
            this.colHarvestStationConfirm.ReadOnly = true;
            this.colHarvestStationConfirm.Visible = false;
            // 
            // colHiddenConsignmentNoteNumber
            // 
            this.colHiddenConsignmentNoteNumber.HeaderText = "ConsignmentNoteNumber";
            this.colHiddenConsignmentNoteNumber.Name = "colHiddenConsignmentNoteNumber";
            this.colHiddenConsignmentNoteNumber.ReadOnly = true;
            this.colHiddenConsignmentNoteNumber.Visible = false;
            // 
            // colArrivalStationName
            // 
            this.colArrivalStationName.HeaderText = "ArrivalStationName";
            this.colArrivalStationName.Name = "colArrivalStationName";
            this.colArrivalStationName.ReadOnly = true;
            this.colArrivalStationName.Visible = false;
            // 
            // colArrivalStationId
            // 
            this.colArrivalStationId.HeaderText = "ArrivalStationId";
            this.colArrivalStationId.Name = "colArrivalStationId";
            this.colArrivalStationId.ReadOnly = true;
            this.colArrivalStationId.Visible = false;
            // 
            // UCNewOrderForDelivery
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.dgvAppointment);
            this.Name = "UCNewOrderForDelivery";
            this.Size = new System.Drawing.Size(1014, 440);
            this.Load += new System.EventHandler(this.UCNewOrderForDelivery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAppointment)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private XDataGridViewBase dgvAppointment;
        private Label lblSearch;
        private XTextBox txtSearch;
        private DataGridViewTextBoxColumn colIndex;
        private DataGridViewImageColumn colCombineIcon;
        private DataGridViewTextBoxColumn colTransportType;
        private DataGridViewLinkColumn colConsignmentNoteNumber;
        private DataGridViewTextBoxColumn colBookingTime;
        private DataGridViewTextBoxColumn colStationName;
        private DataGridViewTextBoxColumn colQuantity;
        private DataGridViewTextBoxColumn colWeight;
        private DataGridViewTextBoxColumn colVolume;
        private DataGridViewTextBoxColumn colGoodsName;
        private DataGridViewTextBoxColumn colPackageName;
        private DataGridViewImageColumn colPrintLabel;
        private DataGridViewTextBoxColumn colState;
        private DataGridViewTextBoxColumn colOperate;
        private DataGridViewLinkColumn colSelectCarrier;
        private DataGridViewTextBoxColumn colCombineState;
        private DataGridViewTextBoxColumn colBarCode;
        private DataGridViewTextBoxColumn colConsignmentType;
        private DataGridViewTextBoxColumn colPickUpAppointmentNoteId;
        private DataGridViewTextBoxColumn colConsignmentNoteId;
        private DataGridViewTextBoxColumn colHarvestStationConfirm;
        private DataGridViewTextBoxColumn colHiddenConsignmentNoteNumber;
        private DataGridViewTextBoxColumn colArrivalStationName;
        private DataGridViewTextBoxColumn colArrivalStationId;
    }
}
