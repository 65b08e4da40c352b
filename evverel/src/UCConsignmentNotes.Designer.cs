using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace evverel
{
    public partial class UCConsignmentNotes : UCContentControl
    {
        private System.ComponentModel.IContainer components = null;
        private Panel panel;
        private ee56ControlLib.ChatPanel pnlCenter;
        private Label lblTotalText;
        private Label lblWeightTotal;
        private Label lblTotalBillingWeight;
        private Label lblTotalWeight;
        private Label lblTotalSize;
        private Label lblTotalTheoryWeight;
        private Label lblCaptionTotal;
        private ee56ControlLib.XShadowButton btnLandDelivery;
        private ee56ControlLib.XDataGridViewBase dgvDataDetail;
        private ee56ControlLib.XColorPanel fillPanel1;
        private Label labHaveFinish;
        private ee56ControlLib.XColorPanel fillPanel5;
        private Label labSearchDate;
        private ee56ControlLib.XColorPanel fillPanel3;
        private Label labAllConsignmnets;
        private ee56ControlLib.XColorPanel fillPanel4;
        private Label labUnDeal;
        private ee56ControlLib.XColorPanel fillPanel2;
        private Label labWatiAcceptData;
        private ee56ControlLib.XColorPanel fillPanel6;
        private Label labWaitAcceptTip;
        private ee56ControlLib.XDataGridViewBase toolShipComboDataGridView;
        private DataGridViewTextBoxColumn wayBillId;
        private DataGridViewTextBoxColumn clctNetName;
        private DataGridViewLinkColumn orderId;
        private DataGridViewTextBoxColumn CustomerCode;
        private DataGridViewTextBoxColumn handleType;
        private DataGridViewTextBoxColumn orderShipName;
        private DataGridViewTextBoxColumn shipperTelNo;
        private DataGridViewTextBoxColumn receiverName;
        private DataGridViewTextBoxColumn receiverAddress;
        private DataGridViewTextBoxColumn receiverTelNo;
        private DataGridViewTextBoxColumn wayBillNo;
        private DataGridViewTextBoxColumn TotalPiece;
        private DataGridViewTextBoxColumn vNextLevelWebsite;
        private DataGridViewTextBoxColumn orderStatus;
        private DataGridViewImageColumn handlerStatus;
        private DataGridViewTextBoxColumn linkFee;
        private DataGridViewImageColumn linkProblem;
        private DataGridViewLinkColumn linkOperate;
        private DataGridViewLinkColumn linkDetail;
        private ee56ControlLib.DataGridViewDisableCheckBoxColumn choice;
        private DataGridViewTextBoxColumn CustomerClctNetCode;
        private DataGridViewTextBoxColumn CustomerShipCode;
        private DataGridViewTextBoxColumn BerthAreaCode;
        private DataGridViewTextBoxColumn BerthNo;
        private DataGridViewTextBoxColumn BillingClientEmpCode;
        private DataGridViewTextBoxColumn BillingEmpName;
        private DataGridViewTextBoxColumn ClctEmpCode;
        private DataGridViewTextBoxColumn ShipEmpCode;
        private DataGridViewTextBoxColumn spcMarks;
        private ee56ControlLib.CalendarPicker date_ctrl;
        private ee56ControlLib.XShadowButton refleshBtn;
        private Label PALblWaybill;
        private ee56ControlLib.ClickChangedLabel PALblProtectDay;
        private Label P2Lbl;
        private ee56ControlLib.ClickChangedLabel P2LblNotProtect;
        private ee56ControlLib.ClickChangedLabel P2lblWaybill;
        private Label lblTextTotal;
        private Label ldaty;
        private Label PALblWaybillNo;
        private Label PALblOrderNo;
        private Label PALblOrderTime;
        private Label wayBillTime;
        private Label receiveType;
        private Label wayBillStatus;
        private DataGridViewTextBoxColumn detailColumn1;
        private DataGridViewImageColumn detailColumn2;
        private DataGridViewLinkColumn detailColumn3;
        private DataGridViewTextBoxColumn detailColumn4;
        private DataGridViewTextBoxColumn detailColumn5;
        private DataGridViewTextBoxColumn detailColumn6;
        private DataGridViewTextBoxColumn detailColumn7;
        private DataGridViewTextBoxColumn detailColumn8;
        private DataGridViewTextBoxColumn detailColumn9;
        private DataGridViewTextBoxColumn detailColumn10;
        private DataGridViewTextBoxColumn detailColumn11;
        private DataGridViewTextBoxColumn detailColumn12;
        private DataGridViewTextBoxColumn detailColumn13;
        private DataGridViewTextBoxColumn detailColumn14;
        private DataGridViewImageColumn detailColumn15;
        private DataGridViewLinkColumn detailColumn16;
        private ee56ControlLib.DataGridViewDisableCheckBoxColumn detailColumn17;
        private DataGridViewTextBoxColumn detailColumn18;
        private DataGridViewTextBoxColumn detailColumn19;
        private DataGridViewTextBoxColumn detailColumn20;
        private DataGridViewTextBoxColumn detailColumn21;
        private DataGridViewTextBoxColumn detailColumn22;
        private DataGridViewTextBoxColumn detailColumn23;
        private DataGridViewTextBoxColumn detailColumn24;
        private DataGridViewTextBoxColumn 情况;
        private ee56ControlLib.XDataGridViewBase LAZwHsOLn52;
        private ee56ControlLib.XDataGridViewBase kSAw74BTjsi;
        private DataGridViewTextBoxColumn colTodayRowNo;
        private ee56ControlLib.DataGridViewDisableCheckBoxColumn colTodaySelect;
        private DataGridViewLinkColumn colTodayAction;
        private DataGridViewLinkColumn colTodayView;
        private DataGridViewTextBoxColumn colTodayNoteNumber;
        private DataGridViewTextBoxColumn colTodayNoteId;
        private DataGridViewTextBoxColumn colTodayPlanState;
        private DataGridViewTextBoxColumn colTodayState;
        private DataGridViewTextBoxColumn colTodayConsignorName;
        private DataGridViewTextBoxColumn colTodayConsigneeName;
        private DataGridViewTextBoxColumn colTodayArrivalStation;
        private DataGridViewTextBoxColumn colTodayQuantity;
        private DataGridViewTextBoxColumn colTodayWeight;
        private DataGridViewTextBoxColumn colTodayVolume;
        private DataGridViewTextBoxColumn colTodayFreightFee;
        private DataGridViewTextBoxColumn colTodaySpotPay;
        private DataGridViewTextBoxColumn colTodayIntermediaryFeePaid;
        private DataGridViewTextBoxColumn colTodayAdvanceGoodsPayment;
        private DataGridViewTextBoxColumn colTodayTotalAdvance;
        private DataGridViewTextBoxColumn colTodayCombineTransport;
        private DataGridViewImageColumn colTodayCombineIcon;
        private DataGridViewTextBoxColumn colTodayLabelFlags;
        private DataGridViewImageColumn colTodayLabelImage;
        private DataGridViewTextBoxColumn colHistoryRowNo;
        private ee56ControlLib.DataGridViewDisableCheckBoxColumn colHistorySelect;
        private DataGridViewLinkColumn colHistoryNoteNumberLink;
        private DataGridViewTextBoxColumn colHistoryNoteNumber;
        private DataGridViewTextBoxColumn colHistoryNoteId;
        private DataGridViewTextBoxColumn colHistoryState;
        private DataGridViewTextBoxColumn colHistoryPlanState;
        private DataGridViewTextBoxColumn colHistoryConsigneeName;
        private DataGridViewTextBoxColumn colHistoryContactAddress;
        private DataGridViewTextBoxColumn colHistoryQuantity;
        private DataGridViewTextBoxColumn colHistoryWeight;
        private DataGridViewTextBoxColumn colHistoryVolume;
        private DataGridViewTextBoxColumn colHistoryFreightFee;
        private DataGridViewTextBoxColumn colHistorySpotPay;
        private DataGridViewTextBoxColumn colHistoryIntermediaryFeePaid;
        private DataGridViewTextBoxColumn colHistoryAdvanceGoodsPayment;
        private DataGridViewTextBoxColumn colHistoryTotalAdvance;
        private DataGridViewTextBoxColumn colHistoryCreateType;
        private DataGridViewTextBoxColumn colHistoryBusinessType;
        private DataGridViewTextBoxColumn colHistoryEntryState;
        private DataGridViewTextBoxColumn colHistoryLabelFlags;
        private DataGridViewImageColumn colHistoryLabelImage;
        private DataGridViewLinkColumn iBWwHasIRpa;
        private Label lblTodayRowCount;
        private Label lblTodayTotalQuantity;
        private Label lblTodayTotalWeight;
        private Label lblTodayTotalVolume;
        private Label lblTodayTotalFreightFee;
        private Label lblTodayTotalSpotPay;
        private Label lblTodayTotalAdvance;
        private Label D6dw70QVbb0;
        private Label E6Yw7zqnUT2;
        private Label lblHistoryTotalWeight;
        private Label lblHistoryTotalVolume;
        private Label lblHistoryTotalFreightFee;
        private Label lblHistoryTotalSpotPay;
        private Label lblHistoryTotalAdvance;
        private ee56ControlLib.XShadowButton XRawHbBnt2e;
        private ee56ControlLib.XShadowButton oaew7OLnnAu;
        private ee56ControlLib.TabItemButton rXvw7idJPgT;

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCConsignmentNotes));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel = new System.Windows.Forms.Panel();
            this.pnlCenter = new ee56ControlLib.ChatPanel(this.components);
            this.lblTotalText = new System.Windows.Forms.Label();
            this.lblWeightTotal = new System.Windows.Forms.Label();
            this.lblTotalBillingWeight = new System.Windows.Forms.Label();
            this.lblTotalWeight = new System.Windows.Forms.Label();
            this.lblTotalSize = new System.Windows.Forms.Label();
            this.lblTotalTheoryWeight = new System.Windows.Forms.Label();
            this.lblCaptionTotal = new System.Windows.Forms.Label();
            this.btnLandDelivery = new ee56ControlLib.XShadowButton();
            this.dgvDataDetail = new ee56ControlLib.XDataGridViewBase();
            this.fillPanel1 = new ee56ControlLib.XColorPanel();
            this.labHaveFinish = new System.Windows.Forms.Label();
            this.fillPanel5 = new ee56ControlLib.XColorPanel();
            this.labSearchDate = new System.Windows.Forms.Label();
            this.fillPanel3 = new ee56ControlLib.XColorPanel();
            this.labAllConsignmnets = new System.Windows.Forms.Label();
            this.fillPanel4 = new ee56ControlLib.XColorPanel();
            this.labUnDeal = new System.Windows.Forms.Label();
            this.fillPanel2 = new ee56ControlLib.XColorPanel();
            this.labWatiAcceptData = new System.Windows.Forms.Label();
            this.fillPanel6 = new ee56ControlLib.XColorPanel();
            this.labWaitAcceptTip = new System.Windows.Forms.Label();
            this.toolShipComboDataGridView = new ee56ControlLib.XDataGridViewBase();
            this.wayBillId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.情况 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clctNetName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderId = new System.Windows.Forms.DataGridViewLinkColumn();
            this.CustomerCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.handleType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderShipName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shipperTelNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receiverName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receiverAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receiverTelNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wayBillNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalPiece = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vNextLevelWebsite = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.handlerStatus = new System.Windows.Forms.DataGridViewImageColumn();
            this.linkFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.linkProblem = new System.Windows.Forms.DataGridViewImageColumn();
            this.linkOperate = new System.Windows.Forms.DataGridViewLinkColumn();
            this.linkDetail = new System.Windows.Forms.DataGridViewLinkColumn();
            this.choice = new ee56ControlLib.DataGridViewDisableCheckBoxColumn();
            this.CustomerClctNetCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomerShipCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BerthAreaCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BerthNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillingClientEmpCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillingEmpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClctEmpCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShipEmpCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spcMarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date_ctrl = new ee56ControlLib.CalendarPicker();
            this.refleshBtn = new ee56ControlLib.XShadowButton();
            this.PALblWaybill = new System.Windows.Forms.Label();
            this.PALblProtectDay = new ee56ControlLib.ClickChangedLabel();
            this.P2Lbl = new System.Windows.Forms.Label();
            this.P2LblNotProtect = new ee56ControlLib.ClickChangedLabel();
            this.P2lblWaybill = new ee56ControlLib.ClickChangedLabel();
            this.lblTextTotal = new System.Windows.Forms.Label();
            this.ldaty = new System.Windows.Forms.Label();
            this.PALblWaybillNo = new System.Windows.Forms.Label();
            this.PALblOrderNo = new System.Windows.Forms.Label();
            this.PALblOrderTime = new System.Windows.Forms.Label();
            this.wayBillTime = new System.Windows.Forms.Label();
            this.receiveType = new System.Windows.Forms.Label();
            this.wayBillStatus = new System.Windows.Forms.Label();
            this.detailColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detailColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.detailColumn3 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.detailColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detailColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detailColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detailColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detailColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detailColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detailColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detailColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detailColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detailColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detailColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detailColumn15 = new System.Windows.Forms.DataGridViewImageColumn();
            this.detailColumn16 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.detailColumn17 = new ee56ControlLib.DataGridViewDisableCheckBoxColumn();
            this.detailColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detailColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detailColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detailColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detailColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detailColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detailColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataDetail)).BeginInit();
            this.fillPanel1.SuspendLayout();
            this.fillPanel3.SuspendLayout();
            this.fillPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolShipComboDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel.BackColor = System.Drawing.Color.White;
            this.panel.Controls.Add(this.pnlCenter);
            this.panel.Controls.Add(this.fillPanel1);
            this.panel.Controls.Add(this.fillPanel3);
            this.panel.Controls.Add(this.fillPanel2);
            this.panel.Location = new System.Drawing.Point(0, 2);
            this.panel.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362244);
            this.panel.Size = new System.Drawing.Size(1024, 477);
            this.panel.TabIndex = 42;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(228)))), ((int)(((byte)(222)))));
            this.pnlCenter.Controls.Add(this.lblTotalText);
            this.pnlCenter.Controls.Add(this.lblWeightTotal);
            this.pnlCenter.Controls.Add(this.lblTotalBillingWeight);
            this.pnlCenter.Controls.Add(this.lblTotalWeight);
            this.pnlCenter.Controls.Add(this.lblTotalSize);
            this.pnlCenter.Controls.Add(this.lblTotalTheoryWeight);
            this.pnlCenter.Controls.Add(this.lblCaptionTotal);
            this.pnlCenter.Controls.Add(this.btnLandDelivery);
            this.pnlCenter.Controls.Add(this.dgvDataDetail);
            this.pnlCenter.Location = new System.Drawing.Point(125, 2);
            this.pnlCenter.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362278);
            this.pnlCenter.PointY = -20;
            this.pnlCenter.ShowDirection = ee56ControlLib.ChatPanel.Direction.Left;
            this.pnlCenter.Size = new System.Drawing.Size(896, 472);
            this.pnlCenter.TabIndex = 2;
            this.pnlCenter.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlCenter_Paint);
            // 
            // lblTotalText
            // 
            this.lblTotalText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotalText.AutoEllipsis = true;
            this.lblTotalText.Location = new System.Drawing.Point(182, 448);
            this.lblTotalText.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362306);
            this.lblTotalText.Size = new System.Drawing.Size(52, 16);
            this.lblTotalText.TabIndex = 42;
            this.lblTotalText.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362342);
            this.lblTotalText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTotalText.Visible = false;
            // 
            // lblWeightTotal
            // 
            this.lblWeightTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblWeightTotal.AutoEllipsis = true;
            this.lblWeightTotal.Location = new System.Drawing.Point(240, 448);
            this.lblWeightTotal.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362348);
            this.lblWeightTotal.Size = new System.Drawing.Size(62, 16);
            this.lblWeightTotal.TabIndex = 43;
            this.lblWeightTotal.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362380);
            this.lblWeightTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWeightTotal.Visible = false;
            // 
            // lblTotalBillingWeight
            // 
            this.lblTotalBillingWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotalBillingWeight.AutoEllipsis = true;
            this.lblTotalBillingWeight.Location = new System.Drawing.Point(304, 448);
            this.lblTotalBillingWeight.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362386);
            this.lblTotalBillingWeight.Size = new System.Drawing.Size(57, 16);
            this.lblTotalBillingWeight.TabIndex = 44;
            this.lblTotalBillingWeight.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362418);
            this.lblTotalBillingWeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTotalBillingWeight.Visible = false;
            // 
            // lblTotalWeight
            // 
            this.lblTotalWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotalWeight.AutoEllipsis = true;
            this.lblTotalWeight.Location = new System.Drawing.Point(367, 448);
            this.lblTotalWeight.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362424);
            this.lblTotalWeight.Size = new System.Drawing.Size(63, 16);
            this.lblTotalWeight.TabIndex = 45;
            this.lblTotalWeight.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362450);
            this.lblTotalWeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTotalWeight.Visible = false;
            // 
            // lblTotalSize
            // 
            this.lblTotalSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotalSize.AutoEllipsis = true;
            this.lblTotalSize.Location = new System.Drawing.Point(432, 448);
            this.lblTotalSize.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362456);
            this.lblTotalSize.Size = new System.Drawing.Size(69, 16);
            this.lblTotalSize.TabIndex = 46;
            this.lblTotalSize.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362478);
            this.lblTotalSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTotalSize.Visible = false;
            // 
            // lblTotalTheoryWeight
            // 
            this.lblTotalTheoryWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotalTheoryWeight.AutoEllipsis = true;
            this.lblTotalTheoryWeight.Location = new System.Drawing.Point(497, 448);
            this.lblTotalTheoryWeight.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362484);
            this.lblTotalTheoryWeight.Size = new System.Drawing.Size(69, 16);
            this.lblTotalTheoryWeight.TabIndex = 47;
            this.lblTotalTheoryWeight.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362506);
            this.lblTotalTheoryWeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTotalTheoryWeight.Visible = false;
            // 
            // lblCaptionTotal
            // 
            this.lblCaptionTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCaptionTotal.AutoSize = true;
            this.lblCaptionTotal.Location = new System.Drawing.Point(18, 450);
            this.lblCaptionTotal.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362512);
            this.lblCaptionTotal.Size = new System.Drawing.Size(103, 16);
            this.lblCaptionTotal.TabIndex = 36;
            this.lblCaptionTotal.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362544);
            this.lblCaptionTotal.Visible = false;
            // 
            // btnLandDelivery
            // 
            this.btnLandDelivery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLandDelivery.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.btnLandDelivery.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(226)))), ((int)(((byte)(232)))));
            this.btnLandDelivery.ButtonImage = null;
            this.btnLandDelivery.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnLandDelivery.Enabled = false;
            this.btnLandDelivery.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnLandDelivery.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnLandDelivery.IsAllBtnEnabled = true;
            this.btnLandDelivery.IsRightAngle = false;
            this.btnLandDelivery.LeftOrRight = false;
            this.btnLandDelivery.Location = new System.Drawing.Point(830, 446);
            this.btnLandDelivery.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362568);
            this.btnLandDelivery.SelectBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(237)))), ((int)(((byte)(243)))));
            this.btnLandDelivery.SelectBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.btnLandDelivery.SelectFontColor = System.Drawing.Color.Empty;
            this.btnLandDelivery.SelectTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnLandDelivery.Size = new System.Drawing.Size(58, 20);
            this.btnLandDelivery.TabIndex = 30;
            this.btnLandDelivery.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362596);
            this.btnLandDelivery.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnLandDelivery.UseVisualStyleBackColor = true;
            this.btnLandDelivery.Click += new System.EventHandler(this.btnLandDelivery_Click);
            // 
            // dgvDataDetail
            // 
            this.dgvDataDetail.AllowUserToAddRows = false;
            this.dgvDataDetail.AllowUserToDeleteRows = false;
            this.dgvDataDetail.AllowUserToResizeRows = false;
            this.dgvDataDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDataDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvDataDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDataDetail.CellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(248)))), ((int)(((byte)(188)))));
            this.dgvDataDetail.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvDataDetail.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvDataDetail.ColumnHeaderBottomLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(207)))));
            this.dgvDataDetail.ColumnHeaderColor = System.Drawing.Color.White;
            this.dgvDataDetail.ColumnHeaderHoverColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362606), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDataDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDataDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDataDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.detailColumn1,
            this.detailColumn2,
            this.detailColumn3,
            this.detailColumn4,
            this.detailColumn5,
            this.detailColumn6,
            this.detailColumn7,
            this.detailColumn8,
            this.detailColumn9,
            this.detailColumn10,
            this.detailColumn11,
            this.detailColumn12,
            this.detailColumn13,
            this.detailColumn14,
            this.detailColumn15,
            this.detailColumn16,
            this.detailColumn17,
            this.detailColumn18,
            this.detailColumn19,
            this.detailColumn20,
            this.detailColumn21,
            this.detailColumn22,
            this.detailColumn23,
            this.detailColumn24});
            this.dgvDataDetail.ColumnSplitLineColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362618), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(218)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDataDetail.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDataDetail.EnableHeadersVisualStyles = false;
            this.dgvDataDetail.GridViewLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(241)))), ((int)(((byte)(240)))));
            this.dgvDataDetail.GroupRowColor = System.Drawing.Color.LightGray;
            this.dgvDataDetail.IsDescendingSorted = false;
            this.dgvDataDetail.IsDisplayBackgroundImage = false;
            this.dgvDataDetail.IsRowSeparate = true;
            this.dgvDataDetail.IsSelectFullRow = false;
            this.dgvDataDetail.IsShowAsSimpleStyle = false;
            this.dgvDataDetail.IsShowEmptyTip = true;
            this.dgvDataDetail.IsShowLoading = false;
            this.dgvDataDetail.IsSplitColumnContent = false;
            this.dgvDataDetail.ListGroupRow = null;
            this.dgvDataDetail.Location = new System.Drawing.Point(13, 1);
            this.dgvDataDetail.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362630);
            this.dgvDataDetail.ReadOnly = true;
            this.dgvDataDetail.RowHeadersVisible = false;
            this.dgvDataDetail.RowTemplate.Height = 23;
            this.dgvDataDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvDataDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDataDetail.SelectionRowsBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(218)))));
            this.dgvDataDetail.Size = new System.Drawing.Size(882, 438);
            this.dgvDataDetail.SortedColumnIndex = -1;
            this.dgvDataDetail.TabIndex = 0;
            // 
            // fillPanel1
            // 
            this.fillPanel1.Angle = 90;
            this.fillPanel1.BelowColor = System.Drawing.Color.Empty;
            this.fillPanel1.BorderColor = System.Drawing.Color.Silver;
            this.fillPanel1.Controls.Add(this.labHaveFinish);
            this.fillPanel1.Controls.Add(this.fillPanel5);
            this.fillPanel1.Controls.Add(this.labSearchDate);
            this.fillPanel1.isMouseWheelEnabled = true;
            this.fillPanel1.IsTopBorderDraw = true;
            this.fillPanel1.Location = new System.Drawing.Point(2, 161);
            this.fillPanel1.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362650);
            this.fillPanel1.Radius = 0;
            this.fillPanel1.Size = new System.Drawing.Size(136, 157);
            this.fillPanel1.TabIndex = 1;
            this.fillPanel1.TopColor = System.Drawing.Color.Empty;
            this.fillPanel1.Click += new System.EventHandler(this.fillPanel_Click);
            // 
            // labHaveFinish
            // 
            this.labHaveFinish.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(177)))), ((int)(((byte)(212)))));
            this.labHaveFinish.ForeColor = System.Drawing.Color.White;
            this.labHaveFinish.Location = new System.Drawing.Point(1, 1);
            this.labHaveFinish.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362682);
            this.labHaveFinish.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.labHaveFinish.Size = new System.Drawing.Size(134, 33);
            this.labHaveFinish.TabIndex = 1;
            this.labHaveFinish.Tag = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362710);
            this.labHaveFinish.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362726);
            this.labHaveFinish.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labHaveFinish.Click += new System.EventHandler(this.fillPanel_Click);
            // 
            // fillPanel5
            // 
            this.fillPanel5.Angle = 90;
            this.fillPanel5.BelowColor = System.Drawing.Color.Empty;
            this.fillPanel5.BorderColor = System.Drawing.Color.Silver;
            this.fillPanel5.isMouseWheelEnabled = true;
            this.fillPanel5.IsTopBorderDraw = true;
            this.fillPanel5.Location = new System.Drawing.Point(0, 33);
            this.fillPanel5.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362738);
            this.fillPanel5.Radius = 0;
            this.fillPanel5.Size = new System.Drawing.Size(136, 2);
            this.fillPanel5.TabIndex = 3;
            this.fillPanel5.TopColor = System.Drawing.Color.Empty;
            // 
            // labSearchDate
            // 
            this.labSearchDate.Location = new System.Drawing.Point(1, 38);
            this.labSearchDate.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362766);
            this.labSearchDate.Size = new System.Drawing.Size(134, 117);
            this.labSearchDate.TabIndex = 2;
            this.labSearchDate.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362800);
            this.labSearchDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labSearchDate.Click += new System.EventHandler(this.fillPanel_Click);
            // 
            // fillPanel3
            // 
            this.fillPanel3.Angle = 90;
            this.fillPanel3.BelowColor = System.Drawing.Color.Empty;
            this.fillPanel3.BorderColor = System.Drawing.Color.Silver;
            this.fillPanel3.Controls.Add(this.labAllConsignmnets);
            this.fillPanel3.Controls.Add(this.fillPanel4);
            this.fillPanel3.Controls.Add(this.labUnDeal);
            this.fillPanel3.isMouseWheelEnabled = true;
            this.fillPanel3.IsTopBorderDraw = true;
            this.fillPanel3.Location = new System.Drawing.Point(2, 319);
            this.fillPanel3.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362840);
            this.fillPanel3.Radius = 0;
            this.fillPanel3.Size = new System.Drawing.Size(136, 155);
            this.fillPanel3.TabIndex = 1;
            this.fillPanel3.TopColor = System.Drawing.Color.Empty;
            this.fillPanel3.Click += new System.EventHandler(this.fillPanel_Click);
            // 
            // labAllConsignmnets
            // 
            this.labAllConsignmnets.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(183)))), ((int)(((byte)(79)))));
            this.labAllConsignmnets.ForeColor = System.Drawing.Color.White;
            this.labAllConsignmnets.Location = new System.Drawing.Point(1, 1);
            this.labAllConsignmnets.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362874);
            this.labAllConsignmnets.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.labAllConsignmnets.Size = new System.Drawing.Size(134, 33);
            this.labAllConsignmnets.TabIndex = 1;
            this.labAllConsignmnets.Tag = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362904);
            this.labAllConsignmnets.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362920);
            this.labAllConsignmnets.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labAllConsignmnets.Click += new System.EventHandler(this.fillPanel_Click);
            // 
            // fillPanel4
            // 
            this.fillPanel4.Angle = 90;
            this.fillPanel4.BelowColor = System.Drawing.Color.Empty;
            this.fillPanel4.BorderColor = System.Drawing.Color.Silver;
            this.fillPanel4.isMouseWheelEnabled = true;
            this.fillPanel4.IsTopBorderDraw = true;
            this.fillPanel4.Location = new System.Drawing.Point(0, 33);
            this.fillPanel4.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362932);
            this.fillPanel4.Radius = 0;
            this.fillPanel4.Size = new System.Drawing.Size(136, 2);
            this.fillPanel4.TabIndex = 4;
            this.fillPanel4.TopColor = System.Drawing.Color.Empty;
            // 
            // labUnDeal
            // 
            this.labUnDeal.Location = new System.Drawing.Point(1, 38);
            this.labUnDeal.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362964);
            this.labUnDeal.Size = new System.Drawing.Size(134, 115);
            this.labUnDeal.TabIndex = 3;
            this.labUnDeal.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(362986);
            this.labUnDeal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labUnDeal.Click += new System.EventHandler(this.fillPanel_Click);
            // 
            // fillPanel2
            // 
            this.fillPanel2.Angle = 90;
            this.fillPanel2.BelowColor = System.Drawing.Color.Empty;
            this.fillPanel2.BorderColor = System.Drawing.Color.Silver;
            this.fillPanel2.Controls.Add(this.labWatiAcceptData);
            this.fillPanel2.Controls.Add(this.fillPanel6);
            this.fillPanel2.Controls.Add(this.labWaitAcceptTip);
            this.fillPanel2.isMouseWheelEnabled = true;
            this.fillPanel2.IsTopBorderDraw = true;
            this.fillPanel2.Location = new System.Drawing.Point(2, 2);
            this.fillPanel2.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363004);
            this.fillPanel2.Radius = 0;
            this.fillPanel2.Size = new System.Drawing.Size(136, 158);
            this.fillPanel2.TabIndex = 0;
            this.fillPanel2.Tag = "";
            this.fillPanel2.TopColor = System.Drawing.Color.Empty;
            this.fillPanel2.Click += new System.EventHandler(this.fillPanel_Click);
            // 
            // labWatiAcceptData
            // 
            this.labWatiAcceptData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(168)))), ((int)(((byte)(89)))));
            this.labWatiAcceptData.ForeColor = System.Drawing.Color.White;
            this.labWatiAcceptData.Location = new System.Drawing.Point(1, 1);
            this.labWatiAcceptData.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363026);
            this.labWatiAcceptData.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.labWatiAcceptData.Size = new System.Drawing.Size(134, 33);
            this.labWatiAcceptData.TabIndex = 0;
            this.labWatiAcceptData.Tag = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363044);
            this.labWatiAcceptData.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363060);
            this.labWatiAcceptData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labWatiAcceptData.Click += new System.EventHandler(this.fillPanel_Click);
            // 
            // fillPanel6
            // 
            this.fillPanel6.Angle = 90;
            this.fillPanel6.BelowColor = System.Drawing.Color.Empty;
            this.fillPanel6.BorderColor = System.Drawing.Color.Silver;
            this.fillPanel6.isMouseWheelEnabled = true;
            this.fillPanel6.IsTopBorderDraw = true;
            this.fillPanel6.Location = new System.Drawing.Point(0, 33);
            this.fillPanel6.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363072);
            this.fillPanel6.Radius = 0;
            this.fillPanel6.Size = new System.Drawing.Size(136, 2);
            this.fillPanel6.TabIndex = 2;
            this.fillPanel6.TopColor = System.Drawing.Color.Empty;
            // 
            // labWaitAcceptTip
            // 
            this.labWaitAcceptTip.Location = new System.Drawing.Point(1, 50);
            this.labWaitAcceptTip.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363092);
            this.labWaitAcceptTip.Size = new System.Drawing.Size(134, 33);
            this.labWaitAcceptTip.TabIndex = 1;
            this.labWaitAcceptTip.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363116);
            this.labWaitAcceptTip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labWaitAcceptTip.Click += new System.EventHandler(this.fillPanel_Click);
            // 
            // toolShipComboDataGridView
            // 
            this.toolShipComboDataGridView.AllowUserToAddRows = false;
            this.toolShipComboDataGridView.AllowUserToDeleteRows = false;
            this.toolShipComboDataGridView.AllowUserToResizeColumns = false;
            this.toolShipComboDataGridView.AllowUserToResizeRows = false;
            this.toolShipComboDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolShipComboDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.toolShipComboDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.toolShipComboDataGridView.CellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(248)))), ((int)(((byte)(188)))));
            this.toolShipComboDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.toolShipComboDataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.toolShipComboDataGridView.ColumnHeaderBottomLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.toolShipComboDataGridView.ColumnHeaderColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(255)))), ((int)(((byte)(241)))));
            this.toolShipComboDataGridView.ColumnHeaderHoverColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363134), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.toolShipComboDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.toolShipComboDataGridView.ColumnHeadersHeight = 30;
            this.toolShipComboDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.wayBillId,
            this.情况,
            this.clctNetName,
            this.orderId,
            this.CustomerCode,
            this.handleType,
            this.orderShipName,
            this.shipperTelNo,
            this.receiverName,
            this.receiverAddress,
            this.receiverTelNo,
            this.wayBillNo,
            this.TotalPiece,
            this.vNextLevelWebsite,
            this.orderStatus,
            this.handlerStatus,
            this.linkFee,
            this.linkProblem,
            this.linkOperate,
            this.linkDetail,
            this.choice,
            this.CustomerClctNetCode,
            this.CustomerShipCode,
            this.BerthAreaCode,
            this.BerthNo,
            this.BillingClientEmpCode,
            this.BillingEmpName,
            this.ClctEmpCode,
            this.ShipEmpCode,
            this.spcMarks});
            this.toolShipComboDataGridView.ColumnSplitLineColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363146), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(218)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.toolShipComboDataGridView.DefaultCellStyle = dataGridViewCellStyle4;
            this.toolShipComboDataGridView.EnableHeadersVisualStyles = false;
            this.toolShipComboDataGridView.GridViewLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(229)))), ((int)(((byte)(181)))));
            this.toolShipComboDataGridView.GroupRowColor = System.Drawing.Color.LightGray;
            this.toolShipComboDataGridView.IsDescendingSorted = false;
            this.toolShipComboDataGridView.IsDisplayBackgroundImage = false;
            this.toolShipComboDataGridView.IsRowSeparate = true;
            this.toolShipComboDataGridView.IsSelectFullRow = false;
            this.toolShipComboDataGridView.IsShowAsSimpleStyle = false;
            this.toolShipComboDataGridView.IsShowEmptyTip = false;
            this.toolShipComboDataGridView.IsShowLoading = false;
            this.toolShipComboDataGridView.IsSplitColumnContent = false;
            this.toolShipComboDataGridView.ListGroupRow = null;
            this.toolShipComboDataGridView.Location = new System.Drawing.Point(1, 27);
            this.toolShipComboDataGridView.MultiSelect = false;
            this.toolShipComboDataGridView.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363158);
            this.toolShipComboDataGridView.ReadOnly = true;
            this.toolShipComboDataGridView.RowHeadersVisible = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.toolShipComboDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.toolShipComboDataGridView.RowTemplate.Height = 23;
            this.toolShipComboDataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.toolShipComboDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.toolShipComboDataGridView.SelectionRowsBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(218)))));
            this.toolShipComboDataGridView.Size = new System.Drawing.Size(1023, 418);
            this.toolShipComboDataGridView.SortedColumnIndex = -1;
            this.toolShipComboDataGridView.TabIndex = 28;
            this.toolShipComboDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvToolStripCombo_CellContentClick);
            this.toolShipComboDataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvToolStripCombo_DataBindingComplete);
            // 
            // wayBillId
            // 
            this.wayBillId.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363168);
            this.wayBillId.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363176);
            this.wayBillId.ReadOnly = true;
            this.wayBillId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.wayBillId.Width = 68;
            // 
            // 情况
            // 
            this.情况.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.情况.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363198);
            this.情况.MinimumWidth = 100;
            this.情况.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363210);
            this.情况.ReadOnly = true;
            this.情况.Visible = false;
            // 
            // clctNetName
            // 
            this.clctNetName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clctNetName.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363240);
            this.clctNetName.MinimumWidth = 60;
            this.clctNetName.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363252);
            this.clctNetName.ReadOnly = true;
            this.clctNetName.Visible = false;
            // 
            // orderId
            // 
            this.orderId.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(143)))), ((int)(((byte)(84)))));
            this.orderId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.orderId.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363292);
            this.orderId.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.orderId.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(143)))), ((int)(((byte)(84)))));
            this.orderId.MinimumWidth = 90;
            this.orderId.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363302);
            this.orderId.ReadOnly = true;
            this.orderId.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(143)))), ((int)(((byte)(84)))));
            // 
            // CustomerCode
            // 
            this.CustomerCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Format = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363346);
            this.CustomerCode.DefaultCellStyle = dataGridViewCellStyle6;
            this.CustomerCode.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363370);
            this.CustomerCode.MinimumWidth = 100;
            this.CustomerCode.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363382);
            this.CustomerCode.ReadOnly = true;
            this.CustomerCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // handleType
            // 
            this.handleType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.handleType.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363430);
            this.handleType.MinimumWidth = 100;
            this.handleType.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363440);
            this.handleType.ReadOnly = true;
            // 
            // orderShipName
            // 
            this.orderShipName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.orderShipName.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363476);
            this.orderShipName.MinimumWidth = 60;
            this.orderShipName.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363486);
            this.orderShipName.ReadOnly = true;
            // 
            // shipperTelNo
            // 
            this.shipperTelNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.shipperTelNo.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363524);
            this.shipperTelNo.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363532);
            this.shipperTelNo.ReadOnly = true;
            this.shipperTelNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // receiverName
            // 
            this.receiverName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.receiverName.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363558);
            this.receiverName.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363566);
            this.receiverName.ReadOnly = true;
            this.receiverName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // receiverAddress
            // 
            this.receiverAddress.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.receiverAddress.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363592);
            this.receiverAddress.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363600);
            this.receiverAddress.ReadOnly = true;
            this.receiverAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // receiverTelNo
            // 
            this.receiverTelNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.receiverTelNo.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363628);
            this.receiverTelNo.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363642);
            this.receiverTelNo.ReadOnly = true;
            this.receiverTelNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // wayBillNo
            // 
            this.wayBillNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.wayBillNo.FillWeight = 101.0108F;
            this.wayBillNo.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363672);
            this.wayBillNo.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363688);
            this.wayBillNo.ReadOnly = true;
            this.wayBillNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // TotalPiece
            // 
            this.TotalPiece.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TotalPiece.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363718);
            this.TotalPiece.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363732);
            this.TotalPiece.ReadOnly = true;
            this.TotalPiece.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // vNextLevelWebsite
            // 
            this.vNextLevelWebsite.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.vNextLevelWebsite.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363770);
            this.vNextLevelWebsite.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363784);
            this.vNextLevelWebsite.ReadOnly = true;
            // 
            // orderStatus
            // 
            this.orderStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.orderStatus.FillWeight = 66F;
            this.orderStatus.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363824);
            this.orderStatus.MinimumWidth = 66;
            this.orderStatus.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363838);
            this.orderStatus.ReadOnly = true;
            // 
            // handlerStatus
            // 
            this.handlerStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.handlerStatus.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363874);
            this.handlerStatus.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363886);
            this.handlerStatus.ReadOnly = true;
            this.handlerStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // linkFee
            // 
            this.linkFee.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.linkFee.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363932);
            this.linkFee.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363944);
            this.linkFee.ReadOnly = true;
            this.linkFee.Visible = false;
            // 
            // linkProblem
            // 
            this.linkProblem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.linkProblem.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363974);
            this.linkProblem.Image = ((System.Drawing.Image)(resources.GetObject(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(363986))));
            this.linkProblem.MinimumWidth = 65;
            this.linkProblem.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364020);
            this.linkProblem.ReadOnly = true;
            this.linkProblem.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.linkProblem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.linkProblem.Visible = false;
            // 
            // linkOperate
            // 
            this.linkOperate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.linkOperate.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364042);
            this.linkOperate.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364050);
            this.linkOperate.ReadOnly = true;
            this.linkOperate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // linkDetail
            // 
            this.linkDetail.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(143)))), ((int)(((byte)(84)))));
            this.linkDetail.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.linkDetail.HeaderText = "";
            this.linkDetail.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkDetail.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(143)))), ((int)(((byte)(84)))));
            this.linkDetail.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364078);
            this.linkDetail.ReadOnly = true;
            this.linkDetail.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.linkDetail.Text = "";
            this.linkDetail.Visible = false;
            this.linkDetail.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(143)))), ((int)(((byte)(84)))));
            // 
            // choice
            // 
            this.choice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.choice.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.choice.CheckBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(128)))), ((int)(((byte)(135)))));
            this.choice.CheckColor = System.Drawing.Color.ForestGreen;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.NullValue = false;
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.choice.DefaultCellStyle = dataGridViewCellStyle7;
            this.choice.EnabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(209)))), ((int)(((byte)(211)))));
            this.choice.HeaderText = "";
            this.choice.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364108);
            this.choice.ReadOnly = true;
            this.choice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CustomerClctNetCode
            // 
            this.CustomerClctNetCode.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364136);
            this.CustomerClctNetCode.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364148);
            this.CustomerClctNetCode.ReadOnly = true;
            this.CustomerClctNetCode.Visible = false;
            // 
            // CustomerShipCode
            // 
            this.CustomerShipCode.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364192);
            this.CustomerShipCode.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364210);
            this.CustomerShipCode.ReadOnly = true;
            this.CustomerShipCode.Visible = false;
            // 
            // BerthAreaCode
            // 
            this.BerthAreaCode.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364248);
            this.BerthAreaCode.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364262);
            this.BerthAreaCode.ReadOnly = true;
            this.BerthAreaCode.Visible = false;
            // 
            // BerthNo
            // 
            this.BerthNo.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364290);
            this.BerthNo.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364310);
            this.BerthNo.ReadOnly = true;
            this.BerthNo.Visible = false;
            // 
            // BillingClientEmpCode
            // 
            this.BillingClientEmpCode.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364360);
            this.BillingClientEmpCode.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364406);
            this.BillingClientEmpCode.ReadOnly = true;
            this.BillingClientEmpCode.Visible = false;
            // 
            // BillingEmpName
            // 
            this.BillingEmpName.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364458);
            this.BillingEmpName.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364474);
            this.BillingEmpName.ReadOnly = true;
            this.BillingEmpName.Visible = false;
            // 
            // ClctEmpCode
            // 
            this.ClctEmpCode.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364530);
            this.ClctEmpCode.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364542);
            this.ClctEmpCode.ReadOnly = true;
            this.ClctEmpCode.Visible = false;
            // 
            // ShipEmpCode
            // 
            this.ShipEmpCode.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364618);
            this.ShipEmpCode.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364634);
            this.ShipEmpCode.ReadOnly = true;
            this.ShipEmpCode.Visible = false;
            // 
            // spcMarks
            // 
            this.spcMarks.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364660);
            this.spcMarks.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364676);
            this.spcMarks.ReadOnly = true;
            this.spcMarks.Visible = false;
            // 
            // date_ctrl
            // 
            this.date_ctrl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.date_ctrl.BackColor = System.Drawing.Color.Transparent;
            this.date_ctrl.BoldDateList = null;
            this.date_ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            this.date_ctrl.CalendarPickerStyle = ee56ControlLib.EnumCalendarPickerStyle.Normal;
            this.date_ctrl.CalendarPickerType = ee56ControlLib.EnumCalendarPickerType.MonthOnly;
            this.date_ctrl.CurrentDate = new System.DateTime(2015, 3, 4, 15, 25, 30, 662);
            this.date_ctrl.DropDownButtonImage = ((System.Drawing.Image)(resources.GetObject(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364710))));
            this.date_ctrl.EnableReadOnlyStyle = false;
            this.date_ctrl.IsAlphaUcBilling = false;
            this.date_ctrl.IsAlphForeColor = System.Drawing.Color.Black;
            this.date_ctrl.IsAutoShowByText = true;
            this.date_ctrl.IsAutoShowErrorTip = true;
            this.date_ctrl.IsDropDownleftAlignment = false;
            this.date_ctrl.IsDropDownTopAlignment = false;
            this.date_ctrl.IsEnabled = true;
            this.date_ctrl.IsMiddleVerticalAlign = true;
            this.date_ctrl.Location = new System.Drawing.Point(912, 4);
            this.date_ctrl.MaxDate = null;
            this.date_ctrl.MaxLength = 32767;
            this.date_ctrl.MinDate = null;
            this.date_ctrl.Multiline = false;
            this.date_ctrl.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364784);
            this.date_ctrl.ReadOnly = true;
            this.date_ctrl.SelectDate = new System.DateTime(((long)(0)));
            this.date_ctrl.SelectionStart = 0;
            this.date_ctrl.Size = new System.Drawing.Size(102, 19);
            this.date_ctrl.TabIndex = 31;
            this.date_ctrl.TextBorderColor = System.Drawing.Color.Empty;
            this.date_ctrl.TextTips = "";
            this.date_ctrl.UsePasswordChar = false;
            this.date_ctrl.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            this.date_ctrl.OnDateTimeSelected += new System.EventHandler(this.date_ctrl_OnDateTimeSelected);
            // 
            // refleshBtn
            // 
            this.refleshBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.refleshBtn.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.refleshBtn.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(226)))), ((int)(((byte)(232)))));
            this.refleshBtn.ButtonImage = null;
            this.refleshBtn.EnableBorderColor = System.Drawing.Color.Empty;
            this.refleshBtn.Enabled = false;
            this.refleshBtn.EnabledBottomColor = System.Drawing.Color.Empty;
            this.refleshBtn.EnabledTopColor = System.Drawing.Color.Empty;
            this.refleshBtn.IsAllBtnEnabled = true;
            this.refleshBtn.IsRightAngle = true;
            this.refleshBtn.LeftOrRight = false;
            this.refleshBtn.Location = new System.Drawing.Point(963, 451);
            this.refleshBtn.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364818);
            this.refleshBtn.SelectBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(237)))), ((int)(((byte)(243)))));
            this.refleshBtn.SelectBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.refleshBtn.SelectFontColor = System.Drawing.Color.Empty;
            this.refleshBtn.SelectTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.refleshBtn.Size = new System.Drawing.Size(50, 20);
            this.refleshBtn.TabIndex = 29;
            this.refleshBtn.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364840);
            this.refleshBtn.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.refleshBtn.UseVisualStyleBackColor = true;
            this.refleshBtn.Click += new System.EventHandler(this.refleshBtn_Click);
            // 
            // PALblWaybill
            // 
            this.PALblWaybill.AutoSize = true;
            this.PALblWaybill.Font = new System.Drawing.Font(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364850), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.PALblWaybill.Location = new System.Drawing.Point(238, 5);
            this.PALblWaybill.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364862);
            this.PALblWaybill.Size = new System.Drawing.Size(11, 17);
            this.PALblWaybill.TabIndex = 27;
            this.PALblWaybill.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364878);
            // 
            // PALblProtectDay
            // 
            this.PALblProtectDay.AutoSize = true;
            this.PALblProtectDay.BackgroundColorClicked = System.Drawing.Color.Empty;
            this.PALblProtectDay.BackgroundColorUnClick = System.Drawing.Color.Empty;
            this.PALblProtectDay.BorderColor = System.Drawing.Color.Empty;
            this.PALblProtectDay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PALblProtectDay.Font = new System.Drawing.Font(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364884), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.PALblProtectDay.ForeColorClicked = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(97)))), ((int)(((byte)(4)))));
            this.PALblProtectDay.ForeColorUnClick = System.Drawing.Color.Empty;
            this.PALblProtectDay.IsPerformClick = true;
            this.PALblProtectDay.IsSelectBoldChange = false;
            this.PALblProtectDay.IsSelectDispalyLine = false;
            this.PALblProtectDay.LeftLineColor = System.Drawing.Color.Empty;
            this.PALblProtectDay.Location = new System.Drawing.Point(253, 5);
            this.PALblProtectDay.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364896);
            this.PALblProtectDay.RightLineColor = System.Drawing.Color.Empty;
            this.PALblProtectDay.Size = new System.Drawing.Size(64, 17);
            this.PALblProtectDay.TabIndex = 26;
            this.PALblProtectDay.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364928);
            this.PALblProtectDay.Click += new System.EventHandler(this.PALblProtectDay_Click);
            // 
            // P2Lbl
            // 
            this.P2Lbl.AutoSize = true;
            this.P2Lbl.Font = new System.Drawing.Font(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364944), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.P2Lbl.Location = new System.Drawing.Point(119, 5);
            this.P2Lbl.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364956);
            this.P2Lbl.Size = new System.Drawing.Size(11, 17);
            this.P2Lbl.TabIndex = 25;
            this.P2Lbl.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364972);
            // 
            // P2LblNotProtect
            // 
            this.P2LblNotProtect.AutoSize = true;
            this.P2LblNotProtect.BackgroundColorClicked = System.Drawing.Color.Empty;
            this.P2LblNotProtect.BackgroundColorUnClick = System.Drawing.Color.Empty;
            this.P2LblNotProtect.BorderColor = System.Drawing.Color.Empty;
            this.P2LblNotProtect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.P2LblNotProtect.Font = new System.Drawing.Font(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364978), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.P2LblNotProtect.ForeColorClicked = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(97)))), ((int)(((byte)(4)))));
            this.P2LblNotProtect.ForeColorUnClick = System.Drawing.Color.Empty;
            this.P2LblNotProtect.IsPerformClick = true;
            this.P2LblNotProtect.IsSelectBoldChange = false;
            this.P2LblNotProtect.IsSelectDispalyLine = false;
            this.P2LblNotProtect.LeftLineColor = System.Drawing.Color.Empty;
            this.P2LblNotProtect.Location = new System.Drawing.Point(134, 5);
            this.P2LblNotProtect.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(364990);
            this.P2LblNotProtect.RightLineColor = System.Drawing.Color.Empty;
            this.P2LblNotProtect.Size = new System.Drawing.Size(64, 17);
            this.P2LblNotProtect.TabIndex = 24;
            this.P2LblNotProtect.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365018);
            this.P2LblNotProtect.Click += new System.EventHandler(this.PALblProtectDay_Click);
            // 
            // P2lblWaybill
            // 
            this.P2lblWaybill.AutoSize = true;
            this.P2lblWaybill.BackgroundColorClicked = System.Drawing.Color.Empty;
            this.P2lblWaybill.BackgroundColorUnClick = System.Drawing.Color.Empty;
            this.P2lblWaybill.BorderColor = System.Drawing.Color.Empty;
            this.P2lblWaybill.Cursor = System.Windows.Forms.Cursors.Hand;
            this.P2lblWaybill.Font = new System.Drawing.Font(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365034), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.P2lblWaybill.ForeColorClicked = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(97)))), ((int)(((byte)(4)))));
            this.P2lblWaybill.ForeColorUnClick = System.Drawing.Color.Empty;
            this.P2lblWaybill.IsPerformClick = true;
            this.P2lblWaybill.IsSelectBoldChange = false;
            this.P2lblWaybill.IsSelectDispalyLine = false;
            this.P2lblWaybill.LeftLineColor = System.Drawing.Color.Empty;
            this.P2lblWaybill.Location = new System.Drawing.Point(15, 5);
            this.P2lblWaybill.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365046);
            this.P2lblWaybill.RightLineColor = System.Drawing.Color.Empty;
            this.P2lblWaybill.Size = new System.Drawing.Size(64, 17);
            this.P2lblWaybill.TabIndex = 23;
            this.P2lblWaybill.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365064);
            this.P2lblWaybill.Click += new System.EventHandler(this.PALblProtectDay_Click);
            // 
            // lblTextTotal
            // 
            this.lblTextTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTextTotal.AutoSize = true;
            this.lblTextTotal.Location = new System.Drawing.Point(855, 6);
            this.lblTextTotal.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365080);
            this.lblTextTotal.Size = new System.Drawing.Size(52, 16);
            this.lblTextTotal.TabIndex = 30;
            this.lblTextTotal.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365096);
            // 
            // ldaty
            // 
            this.ldaty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ldaty.AutoSize = true;
            this.ldaty.Location = new System.Drawing.Point(12, 453);
            this.ldaty.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365108);
            this.ldaty.Size = new System.Drawing.Size(103, 16);
            this.ldaty.TabIndex = 35;
            this.ldaty.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365138);
            // 
            // PALblWaybillNo
            // 
            this.PALblWaybillNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PALblWaybillNo.AutoEllipsis = true;
            this.PALblWaybillNo.Location = new System.Drawing.Point(361, 455);
            this.PALblWaybillNo.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365162);
            this.PALblWaybillNo.Size = new System.Drawing.Size(52, 16);
            this.PALblWaybillNo.TabIndex = 36;
            this.PALblWaybillNo.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365188);
            this.PALblWaybillNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PALblOrderNo
            // 
            this.PALblOrderNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PALblOrderNo.AutoEllipsis = true;
            this.PALblOrderNo.Location = new System.Drawing.Point(418, 455);
            this.PALblOrderNo.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365194);
            this.PALblOrderNo.Size = new System.Drawing.Size(62, 16);
            this.PALblOrderNo.TabIndex = 37;
            this.PALblOrderNo.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365216);
            this.PALblOrderNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PALblOrderTime
            // 
            this.PALblOrderTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PALblOrderTime.AutoEllipsis = true;
            this.PALblOrderTime.Location = new System.Drawing.Point(482, 455);
            this.PALblOrderTime.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365222);
            this.PALblOrderTime.Size = new System.Drawing.Size(57, 16);
            this.PALblOrderTime.TabIndex = 38;
            this.PALblOrderTime.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365244);
            this.PALblOrderTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // wayBillTime
            // 
            this.wayBillTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.wayBillTime.AutoEllipsis = true;
            this.wayBillTime.Location = new System.Drawing.Point(545, 455);
            this.wayBillTime.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365250);
            this.wayBillTime.Size = new System.Drawing.Size(63, 16);
            this.wayBillTime.TabIndex = 39;
            this.wayBillTime.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365274);
            this.wayBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // receiveType
            // 
            this.receiveType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.receiveType.AutoEllipsis = true;
            this.receiveType.Location = new System.Drawing.Point(610, 455);
            this.receiveType.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365280);
            this.receiveType.Size = new System.Drawing.Size(69, 16);
            this.receiveType.TabIndex = 40;
            this.receiveType.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365304);
            this.receiveType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // wayBillStatus
            // 
            this.wayBillStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.wayBillStatus.AutoEllipsis = true;
            this.wayBillStatus.Location = new System.Drawing.Point(675, 455);
            this.wayBillStatus.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365310);
            this.wayBillStatus.Size = new System.Drawing.Size(69, 16);
            this.wayBillStatus.TabIndex = 41;
            this.wayBillStatus.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365342);
            this.wayBillStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // detailColumn1
            // 
            this.detailColumn1.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365348);
            this.detailColumn1.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365356);
            this.detailColumn1.ReadOnly = true;
            this.detailColumn1.Width = 40;
            // 
            // detailColumn2
            // 
            this.detailColumn2.HeaderText = "";
            this.detailColumn2.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365370);
            this.detailColumn2.ReadOnly = true;
            this.detailColumn2.Width = 18;
            // 
            // detailColumn3
            // 
            this.detailColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.detailColumn3.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365400);
            this.detailColumn3.MinimumWidth = 100;
            this.detailColumn3.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365410);
            this.detailColumn3.ReadOnly = true;
            this.detailColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.detailColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // detailColumn4
            // 
            this.detailColumn4.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365432);
            this.detailColumn4.MinimumWidth = 100;
            this.detailColumn4.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365444);
            this.detailColumn4.ReadOnly = true;
            // 
            // detailColumn5
            // 
            this.detailColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.detailColumn5.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365474);
            this.detailColumn5.MinimumWidth = 60;
            this.detailColumn5.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365484);
            this.detailColumn5.ReadOnly = true;
            this.detailColumn5.Visible = false;
            // 
            // detailColumn6
            // 
            this.detailColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.detailColumn6.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365524);
            this.detailColumn6.MinimumWidth = 60;
            this.detailColumn6.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365534);
            this.detailColumn6.ReadOnly = true;
            // 
            // detailColumn7
            // 
            this.detailColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.detailColumn7.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365572);
            this.detailColumn7.MinimumWidth = 60;
            this.detailColumn7.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365580);
            this.detailColumn7.ReadOnly = true;
            // 
            // detailColumn8
            // 
            this.detailColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.detailColumn8.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365608);
            this.detailColumn8.MinimumWidth = 60;
            this.detailColumn8.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365616);
            this.detailColumn8.ReadOnly = true;
            // 
            // detailColumn9
            // 
            this.detailColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.detailColumn9.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365640);
            this.detailColumn9.MinimumWidth = 50;
            this.detailColumn9.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365648);
            this.detailColumn9.ReadOnly = true;
            // 
            // detailColumn10
            // 
            this.detailColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.detailColumn10.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365674);
            this.detailColumn10.MinimumWidth = 60;
            this.detailColumn10.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365688);
            this.detailColumn10.ReadOnly = true;
            // 
            // detailColumn11
            // 
            this.detailColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.detailColumn11.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365710);
            this.detailColumn11.MinimumWidth = 60;
            this.detailColumn11.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365726);
            this.detailColumn11.ReadOnly = true;
            // 
            // detailColumn12
            // 
            this.detailColumn12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.detailColumn12.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365748);
            this.detailColumn12.MinimumWidth = 50;
            this.detailColumn12.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365756);
            this.detailColumn12.ReadOnly = true;
            // 
            // detailColumn13
            // 
            this.detailColumn13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.detailColumn13.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365786);
            this.detailColumn13.MinimumWidth = 65;
            this.detailColumn13.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365800);
            this.detailColumn13.ReadOnly = true;
            // 
            // detailColumn14
            // 
            this.detailColumn14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.detailColumn14.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365822);
            this.detailColumn14.MinimumWidth = 65;
            this.detailColumn14.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365836);
            this.detailColumn14.ReadOnly = true;
            // 
            // detailColumn15
            // 
            this.detailColumn15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.detailColumn15.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365858);
            this.detailColumn15.MinimumWidth = 80;
            this.detailColumn15.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365870);
            this.detailColumn15.ReadOnly = true;
            this.detailColumn15.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // detailColumn16
            // 
            this.detailColumn16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.detailColumn16.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365902);
            this.detailColumn16.MinimumWidth = 60;
            this.detailColumn16.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365910);
            this.detailColumn16.ReadOnly = true;
            // 
            // detailColumn17
            // 
            this.detailColumn17.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.detailColumn17.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.detailColumn17.CheckBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(128)))), ((int)(((byte)(135)))));
            this.detailColumn17.CheckColor = System.Drawing.Color.ForestGreen;
            this.detailColumn17.EnabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(209)))), ((int)(((byte)(211)))));
            this.detailColumn17.HeaderText = "";
            this.detailColumn17.MinimumWidth = 50;
            this.detailColumn17.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365930);
            this.detailColumn17.ReadOnly = true;
            this.detailColumn17.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // detailColumn18
            // 
            this.detailColumn18.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365950);
            this.detailColumn18.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(365970);
            this.detailColumn18.ReadOnly = true;
            this.detailColumn18.Visible = false;
            // 
            // detailColumn19
            // 
            this.detailColumn19.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(366010);
            this.detailColumn19.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(366030);
            this.detailColumn19.ReadOnly = true;
            this.detailColumn19.Visible = false;
            // 
            // detailColumn20
            // 
            this.detailColumn20.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(366078);
            this.detailColumn20.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(366098);
            this.detailColumn20.ReadOnly = true;
            this.detailColumn20.Visible = false;
            // 
            // detailColumn21
            // 
            this.detailColumn21.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(366138);
            this.detailColumn21.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(366158);
            this.detailColumn21.ReadOnly = true;
            this.detailColumn21.Visible = false;
            // 
            // detailColumn22
            // 
            this.detailColumn22.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(366210);
            this.detailColumn22.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(366228);
            this.detailColumn22.ReadOnly = true;
            this.detailColumn22.Visible = false;
            // 
            // detailColumn23
            // 
            this.detailColumn23.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(366296);
            this.detailColumn23.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(366316);
            this.detailColumn23.ReadOnly = true;
            this.detailColumn23.Visible = false;
            // 
            // detailColumn24
            // 
            this.detailColumn24.HeaderText = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(366364);
            this.detailColumn24.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(366392);
            this.detailColumn24.ReadOnly = true;
            this.detailColumn24.Visible = false;
            // 
            // UCConsignmentNotes
            // 
            this.Controls.Add(this.panel);
            this.Controls.Add(this.toolShipComboDataGridView);
            this.Controls.Add(this.date_ctrl);
            this.Controls.Add(this.refleshBtn);
            this.Controls.Add(this.PALblWaybill);
            this.Controls.Add(this.PALblProtectDay);
            this.Controls.Add(this.P2Lbl);
            this.Controls.Add(this.P2LblNotProtect);
            this.Controls.Add(this.P2lblWaybill);
            this.Controls.Add(this.lblTextTotal);
            this.Controls.Add(this.ldaty);
            this.Controls.Add(this.PALblWaybillNo);
            this.Controls.Add(this.PALblOrderNo);
            this.Controls.Add(this.PALblOrderTime);
            this.Controls.Add(this.wayBillTime);
            this.Controls.Add(this.receiveType);
            this.Controls.Add(this.wayBillStatus);
            this.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(366426);
            this.Size = new System.Drawing.Size(1024, 478);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.UCConsignmentNotes_Paint);
            // 
            // LAZwHsOLn52：今日运单列表（List 版式，在 pnlCenter 中）
            // 
            this.LAZwHsOLn52 = new ee56ControlLib.XDataGridViewBase();
            this.LAZwHsOLn52.AutoGenerateColumns = false;
            this.LAZwHsOLn52.AllowUserToAddRows = false;
            this.LAZwHsOLn52.Name = "LAZwHsOLn52";
            this.LAZwHsOLn52.Location = new System.Drawing.Point(13, 1);
            this.LAZwHsOLn52.Size = new System.Drawing.Size(882, 438);
            this.pnlCenter.Controls.Add(this.LAZwHsOLn52);
            this.LAZwHsOLn52.BringToFront();
            // 
            // kSAw74BTjsi：历史、作废运单列表
            // 
            this.kSAw74BTjsi = new ee56ControlLib.XDataGridViewBase();
            this.kSAw74BTjsi.AutoGenerateColumns = false;
            this.kSAw74BTjsi.AllowUserToAddRows = false;
            this.kSAw74BTjsi.Name = "kSAw74BTjsi";
            this.kSAw74BTjsi.Location = new System.Drawing.Point(1, 27);
            this.kSAw74BTjsi.Size = new System.Drawing.Size(1023, 418);
            this.Controls.Add(this.kSAw74BTjsi);
            this.kSAw74BTjsi.BringToFront();
            this.colTodayRowNo = new DataGridViewTextBoxColumn();
            this.colTodayRowNo.Name = "zuXwHSlYdjq";
            this.LAZwHsOLn52.Columns.Add(this.colTodayRowNo);
            this.colTodaySelect = new ee56ControlLib.DataGridViewDisableCheckBoxColumn();
            this.colTodaySelect.Name = "ckbSelected";
            this.LAZwHsOLn52.Columns.Add(this.colTodaySelect);
            this.colTodayAction = new DataGridViewLinkColumn();
            this.colTodayAction.Name = "lHIwmGlMjjl";
            this.LAZwHsOLn52.Columns.Add(this.colTodayAction);
            this.colTodayView = new DataGridViewLinkColumn();
            this.colTodayView.Name = "sJxwH0CoxXu";
            this.LAZwHsOLn52.Columns.Add(this.colTodayView);
            this.colTodayNoteNumber = new DataGridViewTextBoxColumn();
            this.colTodayNoteNumber.Name = "LLdwmcjsbDB";
            this.colTodayNoteNumber.DataPropertyName = "ConsignmentNoteNumber";
            this.LAZwHsOLn52.Columns.Add(this.colTodayNoteNumber);
            this.colTodayNoteId = new DataGridViewTextBoxColumn();
            this.colTodayNoteId.Name = "QrLwmumi8Dt";
            this.colTodayNoteId.DataPropertyName = "ConsignmentNoteId";
            this.colTodayNoteId.Visible = false;
            this.LAZwHsOLn52.Columns.Add(this.colTodayNoteId);
            this.colTodayPlanState = new DataGridViewTextBoxColumn();
            this.colTodayPlanState.Name = "HDWwm2m5nvL";
            this.colTodayPlanState.DataPropertyName = "PlanConsignmentState";
            this.colTodayPlanState.Visible = false;
            this.LAZwHsOLn52.Columns.Add(this.colTodayPlanState);
            this.colTodayState = new DataGridViewTextBoxColumn();
            this.colTodayState.Name = "LcpwmUiIKoh";
            this.colTodayState.DataPropertyName = "ConsignmentState";
            this.LAZwHsOLn52.Columns.Add(this.colTodayState);
            this.colTodayConsignorName = new DataGridViewTextBoxColumn();
            this.colTodayConsignorName.Name = "oCjwHzu1V2G";
            this.colTodayConsignorName.DataPropertyName = "ConsignorName";
            this.LAZwHsOLn52.Columns.Add(this.colTodayConsignorName);
            this.colTodayConsigneeName = new DataGridViewTextBoxColumn();
            this.colTodayConsigneeName.Name = "SddwmtZebgQ";
            this.colTodayConsigneeName.DataPropertyName = "ConsigneeName";
            this.LAZwHsOLn52.Columns.Add(this.colTodayConsigneeName);
            this.colTodayArrivalStation = new DataGridViewTextBoxColumn();
            this.colTodayArrivalStation.Name = "aTJwmwm9prq";
            this.colTodayArrivalStation.DataPropertyName = "ArrivalStationName";
            this.LAZwHsOLn52.Columns.Add(this.colTodayArrivalStation);
            this.colTodayQuantity = new DataGridViewTextBoxColumn();
            this.colTodayQuantity.Name = "QgGwmFhUtUq";
            this.colTodayQuantity.DataPropertyName = "TotalQuantity";
            this.LAZwHsOLn52.Columns.Add(this.colTodayQuantity);
            this.colTodayWeight = new DataGridViewTextBoxColumn();
            this.colTodayWeight.Name = "lgTwmTqLxDL";
            this.colTodayWeight.DataPropertyName = "TotalWeight";
            this.LAZwHsOLn52.Columns.Add(this.colTodayWeight);
            this.colTodayVolume = new DataGridViewTextBoxColumn();
            this.colTodayVolume.Name = "dlRwm92Dc4R";
            this.colTodayVolume.DataPropertyName = "TotalVolume";
            this.LAZwHsOLn52.Columns.Add(this.colTodayVolume);
            this.colTodayFreightFee = new DataGridViewTextBoxColumn();
            this.colTodayFreightFee.Name = "iDewmsEQo2j";
            this.colTodayFreightFee.DataPropertyName = "TotalFreightFee";
            this.LAZwHsOLn52.Columns.Add(this.colTodayFreightFee);
            this.colTodaySpotPay = new DataGridViewTextBoxColumn();
            this.colTodaySpotPay.Name = "iBuwmBooVYR";
            this.colTodaySpotPay.DataPropertyName = "SpotPay";
            this.LAZwHsOLn52.Columns.Add(this.colTodaySpotPay);
            this.colTodayIntermediaryFeePaid = new DataGridViewTextBoxColumn();
            this.colTodayIntermediaryFeePaid.Name = "k48wmI8b8CJ";
            this.colTodayIntermediaryFeePaid.DataPropertyName = "IntermediaryFeePaid";
            this.colTodayIntermediaryFeePaid.Visible = false;
            this.LAZwHsOLn52.Columns.Add(this.colTodayIntermediaryFeePaid);
            this.colTodayAdvanceGoodsPayment = new DataGridViewTextBoxColumn();
            this.colTodayAdvanceGoodsPayment.Name = "sV9wm8s9voA";
            this.colTodayAdvanceGoodsPayment.DataPropertyName = "AdvanceCollectionGoodsPayment";
            this.colTodayAdvanceGoodsPayment.Visible = false;
            this.LAZwHsOLn52.Columns.Add(this.colTodayAdvanceGoodsPayment);
            this.colTodayTotalAdvance = new DataGridViewTextBoxColumn();
            this.colTodayTotalAdvance.Name = "yTEwmDoEPJy";
            this.LAZwHsOLn52.Columns.Add(this.colTodayTotalAdvance);
            this.colTodayCombineTransport = new DataGridViewTextBoxColumn();
            this.colTodayCombineTransport.Name = "ahZwmyP9cbt";
            this.colTodayCombineTransport.Visible = false;
            this.LAZwHsOLn52.Columns.Add(this.colTodayCombineTransport);
            this.colTodayCombineIcon = new DataGridViewImageColumn();
            this.colTodayCombineIcon.Name = "jbdwHxVG9lN";
            this.LAZwHsOLn52.Columns.Add(this.colTodayCombineIcon);
            this.colTodayLabelFlags = new DataGridViewTextBoxColumn();
            this.colTodayLabelFlags.Name = "R9xwmvl9FDF";
            this.colTodayLabelFlags.Visible = false;
            this.LAZwHsOLn52.Columns.Add(this.colTodayLabelFlags);
            this.colTodayLabelImage = new DataGridViewImageColumn();
            this.colTodayLabelImage.Name = "UeEwm5UZPos";
            this.LAZwHsOLn52.Columns.Add(this.colTodayLabelImage);
            this.colHistoryRowNo = new DataGridViewTextBoxColumn();
            this.colHistoryRowNo.Name = "wR0wHJi4Ly2";
            this.kSAw74BTjsi.Columns.Add(this.colHistoryRowNo);
            this.colHistorySelect = new ee56ControlLib.DataGridViewDisableCheckBoxColumn();
            this.colHistorySelect.Name = "ad3wHZQSpiY";
            this.kSAw74BTjsi.Columns.Add(this.colHistorySelect);
            this.iBWwHasIRpa = new DataGridViewLinkColumn();
            this.iBWwHasIRpa.Name = "iBWwHasIRpa";
            this.kSAw74BTjsi.Columns.Add(this.iBWwHasIRpa);
            this.colHistoryNoteNumberLink = new DataGridViewLinkColumn();
            this.colHistoryNoteNumberLink.Name = "yZowHhkdRYB";
            this.kSAw74BTjsi.Columns.Add(this.colHistoryNoteNumberLink);
            this.colHistoryNoteNumber = new DataGridViewTextBoxColumn();
            this.colHistoryNoteNumber.Name = "dNbwHWkul6t";
            this.colHistoryNoteNumber.DataPropertyName = "ConsignmentNoteNumber";
            this.colHistoryNoteNumber.Visible = false;
            this.kSAw74BTjsi.Columns.Add(this.colHistoryNoteNumber);
            this.colHistoryNoteId = new DataGridViewTextBoxColumn();
            this.colHistoryNoteId.Name = "K2lwH7BskSJ";
            this.colHistoryNoteId.DataPropertyName = "ConsignmentNoteId";
            this.colHistoryNoteId.Visible = false;
            this.kSAw74BTjsi.Columns.Add(this.colHistoryNoteId);
            this.colHistoryState = new DataGridViewTextBoxColumn();
            this.colHistoryState.Name = "gFxwHmfweiY";
            this.colHistoryState.DataPropertyName = "ConsignmentState";
            this.kSAw74BTjsi.Columns.Add(this.colHistoryState);
            this.colHistoryPlanState = new DataGridViewTextBoxColumn();
            this.colHistoryPlanState.Name = "KkZwH3Cn29i";
            this.colHistoryPlanState.DataPropertyName = "PlanConsignmentState";
            this.colHistoryPlanState.Visible = false;
            this.kSAw74BTjsi.Columns.Add(this.colHistoryPlanState);
            this.colHistoryConsigneeName = new DataGridViewTextBoxColumn();
            this.colHistoryConsigneeName.Name = "oubwHlL1y6P";
            this.colHistoryConsigneeName.DataPropertyName = "ConsigneeName";
            this.kSAw74BTjsi.Columns.Add(this.colHistoryConsigneeName);
            this.colHistoryContactAddress = new DataGridViewTextBoxColumn();
            this.colHistoryContactAddress.Name = "Sg1wHPKSFcr";
            this.colHistoryContactAddress.DataPropertyName = "ContactAddress";
            this.colHistoryContactAddress.Visible = false;
            this.kSAw74BTjsi.Columns.Add(this.colHistoryContactAddress);
            this.colHistoryQuantity = new DataGridViewTextBoxColumn();
            this.colHistoryQuantity.Name = "CXkwHgwl5sf";
            this.colHistoryQuantity.DataPropertyName = "TotalQuantity";
            this.kSAw74BTjsi.Columns.Add(this.colHistoryQuantity);
            this.colHistoryWeight = new DataGridViewTextBoxColumn();
            this.colHistoryWeight.Name = "TxywHV8saVC";
            this.colHistoryWeight.DataPropertyName = "TotalWeight";
            this.kSAw74BTjsi.Columns.Add(this.colHistoryWeight);
            this.colHistoryVolume = new DataGridViewTextBoxColumn();
            this.colHistoryVolume.Name = "C2iwHAtauGc";
            this.colHistoryVolume.DataPropertyName = "TotalVolume";
            this.kSAw74BTjsi.Columns.Add(this.colHistoryVolume);
            this.colHistoryFreightFee = new DataGridViewTextBoxColumn();
            this.colHistoryFreightFee.Name = "v6ywHrahrUI";
            this.colHistoryFreightFee.DataPropertyName = "TotalFreightFee";
            this.kSAw74BTjsi.Columns.Add(this.colHistoryFreightFee);
            this.colHistorySpotPay = new DataGridViewTextBoxColumn();
            this.colHistorySpotPay.Name = "hvLwHNDiwRp";
            this.colHistorySpotPay.DataPropertyName = "SpotPay";
            this.kSAw74BTjsi.Columns.Add(this.colHistorySpotPay);
            this.colHistoryIntermediaryFeePaid = new DataGridViewTextBoxColumn();
            this.colHistoryIntermediaryFeePaid.Name = "n8GwHiNnSO8";
            this.colHistoryIntermediaryFeePaid.DataPropertyName = "IntermediaryFeePaid";
            this.colHistoryIntermediaryFeePaid.Visible = false;
            this.kSAw74BTjsi.Columns.Add(this.colHistoryIntermediaryFeePaid);
            this.colHistoryAdvanceGoodsPayment = new DataGridViewTextBoxColumn();
            this.colHistoryAdvanceGoodsPayment.Name = "O1VwHfuxtuO";
            this.colHistoryAdvanceGoodsPayment.DataPropertyName = "AdvanceCollectionGoodsPayment";
            this.colHistoryAdvanceGoodsPayment.Visible = false;
            this.kSAw74BTjsi.Columns.Add(this.colHistoryAdvanceGoodsPayment);
            this.colHistoryTotalAdvance = new DataGridViewTextBoxColumn();
            this.colHistoryTotalAdvance.Name = "RstwHpZBG9L";
            this.kSAw74BTjsi.Columns.Add(this.colHistoryTotalAdvance);
            this.colHistoryCreateType = new DataGridViewTextBoxColumn();
            this.colHistoryCreateType.Name = "aOvwH4h8gu1";
            this.colHistoryCreateType.DataPropertyName = "CreateType";
            this.colHistoryCreateType.Visible = false;
            this.kSAw74BTjsi.Columns.Add(this.colHistoryCreateType);
            this.colHistoryBusinessType = new DataGridViewTextBoxColumn();
            this.colHistoryBusinessType.Name = "rV0wHOv85Nr";
            this.colHistoryBusinessType.DataPropertyName = "BusinessType";
            this.colHistoryBusinessType.Visible = false;
            this.kSAw74BTjsi.Columns.Add(this.colHistoryBusinessType);
            this.colHistoryEntryState = new DataGridViewTextBoxColumn();
            this.colHistoryEntryState.Name = "D52wH6Rwyso";
            this.kSAw74BTjsi.Columns.Add(this.colHistoryEntryState);
            this.colHistoryLabelFlags = new DataGridViewTextBoxColumn();
            this.colHistoryLabelFlags.Name = "jSGwHHvYikJ";
            this.colHistoryLabelFlags.Visible = false;
            this.kSAw74BTjsi.Columns.Add(this.colHistoryLabelFlags);
            this.colHistoryLabelImage = new DataGridViewImageColumn();
            this.colHistoryLabelImage.Name = "TVvwHEL3AeW";
            this.kSAw74BTjsi.Columns.Add(this.colHistoryLabelImage);
            this.colTodaySelect.HeaderCell = new ee56ControlLib.DataGridViewCheckboxHeaderCell();
            this.lblTodayRowCount = new Label();
            this.lblTodayRowCount.Name = "r8ZwHXNXyDo";
            this.lblTodayRowCount.AutoSize = false;
            this.lblTodayRowCount.Location = new System.Drawing.Point(0, 445);
            this.lblTodayRowCount.Size = new System.Drawing.Size(80, 17);
            this.pnlCenter.Controls.Add(this.lblTodayRowCount);
            this.lblTodayRowCount.BringToFront();
            this.lblTodayTotalQuantity = new Label();
            this.lblTodayTotalQuantity.Name = "B3cwHealSZJ";
            this.lblTodayTotalQuantity.AutoSize = false;
            this.lblTodayTotalQuantity.Location = new System.Drawing.Point(0, 445);
            this.lblTodayTotalQuantity.Size = new System.Drawing.Size(80, 17);
            this.pnlCenter.Controls.Add(this.lblTodayTotalQuantity);
            this.lblTodayTotalQuantity.BringToFront();
            this.lblTodayTotalWeight = new Label();
            this.lblTodayTotalWeight.Name = "ajKwHqSiEl8";
            this.lblTodayTotalWeight.AutoSize = false;
            this.lblTodayTotalWeight.Location = new System.Drawing.Point(0, 445);
            this.lblTodayTotalWeight.Size = new System.Drawing.Size(80, 17);
            this.pnlCenter.Controls.Add(this.lblTodayTotalWeight);
            this.lblTodayTotalWeight.BringToFront();
            this.lblTodayTotalVolume = new Label();
            this.lblTodayTotalVolume.Name = "dw1wHkmFVqq";
            this.lblTodayTotalVolume.AutoSize = false;
            this.lblTodayTotalVolume.Location = new System.Drawing.Point(0, 445);
            this.lblTodayTotalVolume.Size = new System.Drawing.Size(80, 17);
            this.pnlCenter.Controls.Add(this.lblTodayTotalVolume);
            this.lblTodayTotalVolume.BringToFront();
            this.lblTodayTotalFreightFee = new Label();
            this.lblTodayTotalFreightFee.Name = "ovkwHRLxRyP";
            this.lblTodayTotalFreightFee.AutoSize = false;
            this.lblTodayTotalFreightFee.Location = new System.Drawing.Point(0, 445);
            this.lblTodayTotalFreightFee.Size = new System.Drawing.Size(80, 17);
            this.pnlCenter.Controls.Add(this.lblTodayTotalFreightFee);
            this.lblTodayTotalFreightFee.BringToFront();
            this.lblTodayTotalSpotPay = new Label();
            this.lblTodayTotalSpotPay.Name = "HiCwHQawFAb";
            this.lblTodayTotalSpotPay.AutoSize = false;
            this.lblTodayTotalSpotPay.Location = new System.Drawing.Point(0, 445);
            this.lblTodayTotalSpotPay.Size = new System.Drawing.Size(80, 17);
            this.pnlCenter.Controls.Add(this.lblTodayTotalSpotPay);
            this.lblTodayTotalSpotPay.BringToFront();
            this.lblTodayTotalAdvance = new Label();
            this.lblTodayTotalAdvance.Name = "rd4wHooEVNR";
            this.lblTodayTotalAdvance.AutoSize = false;
            this.lblTodayTotalAdvance.Location = new System.Drawing.Point(0, 445);
            this.lblTodayTotalAdvance.Size = new System.Drawing.Size(80, 17);
            this.pnlCenter.Controls.Add(this.lblTodayTotalAdvance);
            this.lblTodayTotalAdvance.BringToFront();
            this.D6dw70QVbb0 = new Label();
            this.D6dw70QVbb0.Name = "D6dw70QVbb0";
            this.D6dw70QVbb0.AutoSize = false;
            this.D6dw70QVbb0.Location = new System.Drawing.Point(0, 455);
            this.D6dw70QVbb0.Size = new System.Drawing.Size(80, 17);
            this.Controls.Add(this.D6dw70QVbb0);
            this.D6dw70QVbb0.BringToFront();
            this.E6Yw7zqnUT2 = new Label();
            this.E6Yw7zqnUT2.Name = "E6Yw7zqnUT2";
            this.E6Yw7zqnUT2.AutoSize = false;
            this.E6Yw7zqnUT2.Location = new System.Drawing.Point(0, 455);
            this.E6Yw7zqnUT2.Size = new System.Drawing.Size(80, 17);
            this.Controls.Add(this.E6Yw7zqnUT2);
            this.E6Yw7zqnUT2.BringToFront();
            this.lblHistoryTotalWeight = new Label();
            this.lblHistoryTotalWeight.Name = "q4rwHt2mRvD";
            this.lblHistoryTotalWeight.AutoSize = false;
            this.lblHistoryTotalWeight.Location = new System.Drawing.Point(0, 455);
            this.lblHistoryTotalWeight.Size = new System.Drawing.Size(80, 17);
            this.Controls.Add(this.lblHistoryTotalWeight);
            this.lblHistoryTotalWeight.BringToFront();
            this.lblHistoryTotalVolume = new Label();
            this.lblHistoryTotalVolume.Name = "ke6wHwcmGLZ";
            this.lblHistoryTotalVolume.AutoSize = false;
            this.lblHistoryTotalVolume.Location = new System.Drawing.Point(0, 455);
            this.lblHistoryTotalVolume.Size = new System.Drawing.Size(80, 17);
            this.Controls.Add(this.lblHistoryTotalVolume);
            this.lblHistoryTotalVolume.BringToFront();
            this.lblHistoryTotalFreightFee = new Label();
            this.lblHistoryTotalFreightFee.Name = "BEVwHcLYqBW";
            this.lblHistoryTotalFreightFee.AutoSize = false;
            this.lblHistoryTotalFreightFee.Location = new System.Drawing.Point(0, 455);
            this.lblHistoryTotalFreightFee.Size = new System.Drawing.Size(80, 17);
            this.Controls.Add(this.lblHistoryTotalFreightFee);
            this.lblHistoryTotalFreightFee.BringToFront();
            this.lblHistoryTotalSpotPay = new Label();
            this.lblHistoryTotalSpotPay.Name = "ikpwHK5PIVy";
            this.lblHistoryTotalSpotPay.AutoSize = false;
            this.lblHistoryTotalSpotPay.Location = new System.Drawing.Point(0, 455);
            this.lblHistoryTotalSpotPay.Size = new System.Drawing.Size(80, 17);
            this.Controls.Add(this.lblHistoryTotalSpotPay);
            this.lblHistoryTotalSpotPay.BringToFront();
            this.lblHistoryTotalAdvance = new Label();
            this.lblHistoryTotalAdvance.Name = "PVbwHFie8rD";
            this.lblHistoryTotalAdvance.AutoSize = false;
            this.lblHistoryTotalAdvance.Location = new System.Drawing.Point(0, 455);
            this.lblHistoryTotalAdvance.Size = new System.Drawing.Size(80, 17);
            this.Controls.Add(this.lblHistoryTotalAdvance);
            this.lblHistoryTotalAdvance.BringToFront();
            this.XRawHbBnt2e = new ee56ControlLib.XShadowButton();
            this.XRawHbBnt2e.Name = "XRawHbBnt2e";
            this.XRawHbBnt2e.Enabled = false;
            this.XRawHbBnt2e.Location = new System.Drawing.Point(700, 451);
            this.XRawHbBnt2e.Size = new System.Drawing.Size(58, 20);
            this.Controls.Add(this.XRawHbBnt2e);
            this.oaew7OLnnAu = new ee56ControlLib.XShadowButton();
            this.oaew7OLnnAu.Name = "oaew7OLnnAu";
            this.oaew7OLnnAu.Enabled = false;
            this.oaew7OLnnAu.Location = new System.Drawing.Point(770, 451);
            this.oaew7OLnnAu.Size = new System.Drawing.Size(58, 20);
            this.Controls.Add(this.oaew7OLnnAu);
            this.rXvw7idJPgT = new ee56ControlLib.TabItemButton();
            this.rXvw7idJPgT.Name = "rXvw7idJPgT";
            this.rXvw7idJPgT.Visible = false;
            this.Controls.Add(this.rXvw7idJPgT);
            this.panel.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataDetail)).EndInit();
            this.fillPanel1.ResumeLayout(false);
            this.fillPanel3.ResumeLayout(false);
            this.fillPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolShipComboDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
