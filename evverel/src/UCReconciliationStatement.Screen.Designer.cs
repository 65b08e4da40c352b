using System.Windows.Forms;

namespace evverel
{
    public partial class UCReconciliationStatement : UCContentControl
    {
        /// <summary>设计器变量。</summary>
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.pnlTitle = new ee56ControlLib.XColorPanel();
            this.pnlQuery = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTotal = new System.Windows.Forms.Label();
            this.dtpBegin = new ee56ControlLib.CalendarPicker();
            this.dtpEnd = new ee56ControlLib.CalendarPicker();
            this.txtSite = new ee56ControlLib.CheckedListBoxDropDown();
            this.txtCategory = new ee56ControlLib.CheckedListBoxDropDown();
            this.chkStatistics = new ee56ControlLib.XCheckBox();
            this.chkNoteDetail = new ee56ControlLib.XCheckBox();
            this.rdbCarrier = new ee56ControlLib.XRadioButton();
            this.btnQuery = new ee56ControlLib.XShadowButton();
            this.btnExport = new ee56ControlLib.XShadowButton();
            this.scbLoadingProgress = new System.Windows.Forms.Label();
            this.dgvStatement = new ee56ControlLib.XDataGridViewBase();
            this.pnlDetailPopup = new ee56ControlLib.XColorPanel();
            this.dgvSummary = new ee56ControlLib.XDataGridViewBase();
            this.tabBtnConsignmentNote = new ee56ControlLib.TabItemButton();
            this.tabBtnReturnNote = new ee56ControlLib.TabItemButton();
            this.tabBtnCheckStatement = new ee56ControlLib.TabItemButton();
            this.tabBtnReturnDetail = new ee56ControlLib.TabItemButton();
            this.tabBtnDeliveryNote = new ee56ControlLib.TabItemButton();
            this.tabBtnOutsourcingNote = new ee56ControlLib.TabItemButton();
            this.lblDateCaption = new System.Windows.Forms.Label();
            this.lblSiteCaption = new System.Windows.Forms.Label();
            this.lblCategoryCaption = new System.Windows.Forms.Label();
            this.colSiteCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSiteName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatementDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAPosAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAPosAvailableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAPosChargeFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colActualInAmount = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colActualOutAmount = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colAdvanceTotalAvailableFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAdvanceTotalCharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAlipayAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAlipayAvailableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAlipayChargeFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAlipayToCompanyAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAlipayToCompanyAvailableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAlipayToCompanyChargeFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllocAllowanceAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllocAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllocAvailableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllocChargeFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllocFareAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllocFareAvailableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllocFareChargeFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllocLiquidatedDamageAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllocLiquidatedDamageAvailableAmount = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colAllocLiquidatedDamageChargeFee = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colAllocOutAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllocOutAvailableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllocOutChargeFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllocOutVoiceAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllocOutVoiceAvailableAmount = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colAllocOutVoiceChargeFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAvailableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBankPaymentAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBankPaymentAvailableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBankPaymentChargeFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBankTransferAvailableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBankTransferChargeFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBranchCompanyTransferAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBranchTransferAvailableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBranchTransferChargeFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCashAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCashAvailableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCashChargeFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChargeFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeliveryAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeliveryAvailableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeliveryChargeFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeliveryClearingAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDispatchFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEBankingAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEBankingAvailableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEBankingChargeFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEffectiveInpourAvailableAmount = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colEffectiveInpourChargeFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEffectiveInpourFee = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colElectronicFeeAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colElectronicFeeAvailableAmount = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colElectronicFeeChargeFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colErrandAmount = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colErrandAvailableAmount = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colErrandChargeFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExchangePayAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExchangePayAvailableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExchangePayChargeFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGroupTransferAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGroupTransferAvailableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGroupTransferChargeFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInAmount = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colInFee = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colKdAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKdAvailableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKdChargeFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLowerCore = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMonthlyClearancePayment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNonElectronicFeeAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNonElectronicFeeAvailableAmount = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colNonElectronicFeeChargeFee = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colOperationAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOperationAvailableFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOperationChargeFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOutAmount = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colOutFee = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colOutRetailPaymentFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOutUpperAuditedFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPassAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPassAvailableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPassChargeFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProvinceFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReceiptAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReceivableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReceivableInAmount = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colReceivableOutAmount = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colRefundActualPaymentFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRefundApplyFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRefundAvailableFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRefundChargeFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRefundReceivablesFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRepairAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRepairAvailableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRepairChargeFee = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colRewardActualPaymentAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRewardAvailableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRewardChargeFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRewardReceivablesAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRmsAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRmsAvailableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRmsChargeFee = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colSelfMentionAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSelfMentionAvailableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSelfMentionChargeFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStayAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStayAvailableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStayChargeFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTUnionPayAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTUnionPayAvailableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTUnionPayChargeFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalAvailableFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTransferInAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTransferInAvailableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTransferInChargeFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVATInvoiceAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVATInvoiceAvailableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVATInvoiceChargeFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVipAvailableCharge = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colVipCharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVipChargeFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWeChatAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWeChatAvailableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWeChatChargeFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWilAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWilAvailableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWilChargeFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRowNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNoteNumberSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNoteDataType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WmqwUdC0X9t = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R6Zwvbf1XGf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rOGwveu02SO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNoteNumberLink = new System.Windows.Forms.DataGridViewLinkColumn();
            this.f6Jw2B0MKn5 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.jL6w2DsVNiE = new System.Windows.Forms.DataGridViewLinkColumn();
            this.c63w25bThrw = new System.Windows.Forms.DataGridViewLinkColumn();
            this.P14w2G5Tk5O = new System.Windows.Forms.DataGridViewLinkColumn();
            this.L6yw2b7M3lE = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Glpw2qukUJ3 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.V6Lw2ojcduy = new System.Windows.Forms.DataGridViewLinkColumn();
            this.fIdw2dcNEO7 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ru4w2UkudCX = new System.Windows.Forms.DataGridViewLinkColumn();
            this.eD2w22EX2h7 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.wTKw2vL8ZO4 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.QKQw2RoCmIB = new System.Windows.Forms.DataGridViewLinkColumn();
            this.OoXw2lPuZKP = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Q0Ow2MhokhV = new System.Windows.Forms.DataGridViewLinkColumn();
            this.FGpw2ZbbMYo = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dBmwvKFMHaZ = new System.Windows.Forms.DataGridViewLinkColumn();
            this.cdBwvT4Mctk = new System.Windows.Forms.DataGridViewLinkColumn();
            this.m7twv9kVYYo = new System.Windows.Forms.DataGridViewLinkColumn();
            this.QbAwv2rKKnK = new System.Windows.Forms.DataGridViewLinkColumn();
            this.OfFwvueJwoE = new System.Windows.Forms.DataGridViewLinkColumn();
            this.z0Fwv8DFAAN = new System.Windows.Forms.DataGridViewLinkColumn();
            this.hGdwU5SS9a1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zarwUDDMr4g = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL收件人名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL派件网点 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL运达方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL快递单号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL托运日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL制单日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL终端网点 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL一级网点 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL二级网点 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL是否到付 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL付款方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL包装方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL移动电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL寄件人名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL到货派费 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL单据类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL签回联数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL揽件网点 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL上架包数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL退货单号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL热敏单号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL市场名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL固定电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL下级网点 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL货品重量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL会员名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL退货单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL退货地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL退件快递 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL退货页数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL货品名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL上级网点 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL配送网点 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LABEL接收单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            // pnlTitle
            this.pnlTitle.Location = new System.Drawing.Point(10, 40);
            this.pnlTitle.Size = new System.Drawing.Size(1180, 70);
            this.pnlTitle.Name = "pnlTitle";
            this.Controls.Add(this.pnlTitle);
            this.pnlTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabBtnConsignmentNote.Location = new System.Drawing.Point(0, 0);
            this.tabBtnConsignmentNote.Size = new System.Drawing.Size(100, 30);
            this.tabBtnConsignmentNote.Name = "OHFwdN0Qeka";
            this.tabBtnConsignmentNote.Text = "托运单";
            this.pnlTitle.Controls.Add(this.tabBtnConsignmentNote);
            this.tabBtnConsignmentNote.Click += new System.EventHandler(this.ChangeTab);
            this.tabBtnReturnNote.Location = new System.Drawing.Point(100, 0);
            this.tabBtnReturnNote.Size = new System.Drawing.Size(100, 30);
            this.tabBtnReturnNote.Name = "OcgwdpPxcFx";
            this.tabBtnReturnNote.Text = "退货单";
            this.pnlTitle.Controls.Add(this.tabBtnReturnNote);
            this.tabBtnReturnNote.Click += new System.EventHandler(this.ChangeTab);
            this.tabBtnCheckStatement.Location = new System.Drawing.Point(200, 0);
            this.tabBtnCheckStatement.Size = new System.Drawing.Size(100, 30);
            this.tabBtnCheckStatement.Name = "dHjwdEFpAH5";
            this.tabBtnCheckStatement.Text = "验货对账单";
            this.pnlTitle.Controls.Add(this.tabBtnCheckStatement);
            this.tabBtnCheckStatement.Click += new System.EventHandler(this.ChangeTab);
            this.tabBtnReturnDetail.Location = new System.Drawing.Point(300, 0);
            this.tabBtnReturnDetail.Size = new System.Drawing.Size(100, 30);
            this.tabBtnReturnDetail.Name = "a3TwdPrt7le";
            this.tabBtnReturnDetail.Text = "退货明细";
            this.pnlTitle.Controls.Add(this.tabBtnReturnDetail);
            this.tabBtnReturnDetail.Click += new System.EventHandler(this.ChangeTab);
            this.tabBtnDeliveryNote.Location = new System.Drawing.Point(400, 0);
            this.tabBtnDeliveryNote.Size = new System.Drawing.Size(100, 30);
            this.tabBtnDeliveryNote.Name = "IENwdltADvU";
            this.tabBtnDeliveryNote.Text = "配送单";
            this.pnlTitle.Controls.Add(this.tabBtnDeliveryNote);
            this.tabBtnDeliveryNote.Click += new System.EventHandler(this.ChangeTab);
            this.tabBtnOutsourcingNote.Location = new System.Drawing.Point(500, 0);
            this.tabBtnOutsourcingNote.Size = new System.Drawing.Size(100, 30);
            this.tabBtnOutsourcingNote.Name = "pnhwdaPacBI";
            this.tabBtnOutsourcingNote.Text = "外发单";
            this.pnlTitle.Controls.Add(this.tabBtnOutsourcingNote);
            this.tabBtnOutsourcingNote.Click += new System.EventHandler(this.ChangeTab);
            this.lblDateCaption.Location = new System.Drawing.Point(0, 40);
            this.lblDateCaption.Size = new System.Drawing.Size(70, 24);
            this.lblDateCaption.Name = "avjwd0xxCoe";
            this.pnlTitle.Controls.Add(this.lblDateCaption);
            this.dtpBegin.Location = new System.Drawing.Point(70, 38);
            this.dtpBegin.Size = new System.Drawing.Size(110, 26);
            this.dtpBegin.Name = "dtpBegin";
            this.pnlTitle.Controls.Add(this.dtpBegin);
            this.dtpEnd.Location = new System.Drawing.Point(185, 38);
            this.dtpEnd.Size = new System.Drawing.Size(110, 26);
            this.dtpEnd.Name = "dtpEnd";
            this.pnlTitle.Controls.Add(this.dtpEnd);
            this.lblSiteCaption.Location = new System.Drawing.Point(300, 40);
            this.lblSiteCaption.Size = new System.Drawing.Size(70, 24);
            this.lblSiteCaption.Name = "sKHwdOyK7L0";
            this.pnlTitle.Controls.Add(this.lblSiteCaption);
            this.txtSite.Location = new System.Drawing.Point(370, 38);
            this.txtSite.Size = new System.Drawing.Size(141, 26);
            this.txtSite.Name = "txtSite";
            this.txtSite.ReadOnly = false;
            this.txtSite.IsAutoShowByText = true;
            this.pnlTitle.Controls.Add(this.txtSite);
            this.lblCategoryCaption.Location = new System.Drawing.Point(520, 40);
            this.lblCategoryCaption.Size = new System.Drawing.Size(70, 24);
            this.lblCategoryCaption.Name = "hauwdSZafhF";
            this.pnlTitle.Controls.Add(this.lblCategoryCaption);
            this.txtCategory.Location = new System.Drawing.Point(590, 38);
            this.txtCategory.Size = new System.Drawing.Size(141, 26);
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.IsAutoShowByText = true;
            this.pnlTitle.Controls.Add(this.txtCategory);
            this.btnQuery.Location = new System.Drawing.Point(749, 36);
            this.btnQuery.Size = new System.Drawing.Size(80, 30);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Text = "查看数据";
            this.pnlTitle.Controls.Add(this.btnQuery);
            this.btnQuery.Click += new System.EventHandler(this.bExportRecord_Click);
            this.btnQuery.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnQuery_KeyDown);
            this.chkStatistics.Location = new System.Drawing.Point(840, 40);
            this.chkStatistics.Size = new System.Drawing.Size(90, 24);
            this.chkStatistics.Name = "chkStatistics";
            this.chkStatistics.Text = "统计";
            this.pnlTitle.Controls.Add(this.chkStatistics);
            this.chkStatistics.Click += new System.EventHandler(this.btnQuery_Click);
            this.chkNoteDetail.Location = new System.Drawing.Point(935, 40);
            this.chkNoteDetail.Size = new System.Drawing.Size(90, 24);
            this.chkNoteDetail.Name = "chkNoteDetail";
            this.chkNoteDetail.Text = "明细";
            this.pnlTitle.Controls.Add(this.chkNoteDetail);
            this.chkNoteDetail.Click += new System.EventHandler(this.btnQuery_Click);
            this.rdbCarrier.Location = new System.Drawing.Point(1030, 40);
            this.rdbCarrier.Size = new System.Drawing.Size(80, 24);
            this.rdbCarrier.Name = "rdbCarrier";
            this.rdbCarrier.Text = "承运商";
            this.pnlTitle.Controls.Add(this.rdbCarrier);
            // pnlQuery
            this.pnlQuery.Location = new System.Drawing.Point(10, 115);
            this.pnlQuery.Size = new System.Drawing.Size(1060, 30);
            this.pnlQuery.Name = "pnlQuery";
            this.Controls.Add(this.pnlQuery);
            this.pnlQuery.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnExport.Location = new System.Drawing.Point(1090, 115);
            this.btnExport.Size = new System.Drawing.Size(90, 30);
            this.btnExport.Name = "btnExport";
            this.btnExport.Text = "导出Excel";
            this.Controls.Add(this.btnExport);
            this.btnExport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnExport.Click += new System.EventHandler(this.btnExcel_Click);
            // dgvStatement
            this.dgvStatement.AllowUserToAddRows = false;
            this.dgvStatement.ReadOnly = true;
            this.dgvStatement.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNoteDataType,
            this.colNoteNumberSource,
            this.colNoteNumberLink,
            this.colSiteCode,
            this.colSiteName,
            this.colStatementDate,
            this.colAPosAmount,
            this.colAPosAvailableAmount,
            this.colAPosChargeFee,
            this.colActualInAmount,
            this.colActualOutAmount,
            this.colAdvanceTotalAvailableFee,
            this.colAdvanceTotalCharge,
            this.colAlipayAmount,
            this.colAlipayAvailableAmount,
            this.colAlipayChargeFee,
            this.colAlipayToCompanyAmount,
            this.colAlipayToCompanyAvailableAmount,
            this.colAlipayToCompanyChargeFee,
            this.colAllocAllowanceAmount,
            this.colAllocAmount,
            this.colAllocAvailableAmount,
            this.colAllocChargeFee,
            this.colAllocFareAmount,
            this.colAllocFareAvailableAmount,
            this.colAllocFareChargeFee,
            this.colAllocLiquidatedDamageAmount,
            this.colAllocLiquidatedDamageAvailableAmount,
            this.colAllocLiquidatedDamageChargeFee,
            this.colAllocOutAmount,
            this.colAllocOutAvailableAmount,
            this.colAllocOutChargeFee,
            this.colAllocOutVoiceAmount,
            this.colAllocOutVoiceAvailableAmount,
            this.colAllocOutVoiceChargeFee,
            this.colAmount,
            this.colAvailableAmount,
            this.colBankPaymentAmount,
            this.colBankPaymentAvailableAmount,
            this.colBankPaymentChargeFee,
            this.colBankTransferAvailableAmount,
            this.colBankTransferChargeFee,
            this.colBranchCompanyTransferAmount,
            this.colBranchTransferAvailableAmount,
            this.colBranchTransferChargeFee,
            this.colCashAmount,
            this.colCashAvailableAmount,
            this.colCashChargeFee,
            this.colChargeFee,
            this.colDeliveryAmount,
            this.colDeliveryAvailableAmount,
            this.colDeliveryChargeFee,
            this.colDeliveryClearingAmount,
            this.colDispatchFee,
            this.colEBankingAmount,
            this.colEBankingAvailableAmount,
            this.colEBankingChargeFee,
            this.colEffectiveInpourAvailableAmount,
            this.colEffectiveInpourChargeFee,
            this.colEffectiveInpourFee,
            this.colElectronicFeeAmount,
            this.colElectronicFeeAvailableAmount,
            this.colElectronicFeeChargeFee,
            this.colErrandAmount,
            this.colErrandAvailableAmount,
            this.colErrandChargeFee,
            this.colExchangePayAmount,
            this.colExchangePayAvailableAmount,
            this.colExchangePayChargeFee,
            this.colGroupTransferAmount,
            this.colGroupTransferAvailableAmount,
            this.colGroupTransferChargeFee,
            this.colInAmount,
            this.colInFee,
            this.colKdAmount,
            this.colKdAvailableAmount,
            this.colKdChargeFee,
            this.colLowerCore,
            this.colMonthlyClearancePayment,
            this.colNonElectronicFeeAmount,
            this.colNonElectronicFeeAvailableAmount,
            this.colNonElectronicFeeChargeFee,
            this.colOperationAmount,
            this.colOperationAvailableFee,
            this.colOperationChargeFee,
            this.colOutAmount,
            this.colOutFee,
            this.colOutRetailPaymentFee,
            this.colOutUpperAuditedFee,
            this.colPassAmount,
            this.colPassAvailableAmount,
            this.colPassChargeFee,
            this.colProvinceFee,
            this.colReceiptAmount,
            this.colReceivableAmount,
            this.colReceivableInAmount,
            this.colReceivableOutAmount,
            this.colRefundActualPaymentFee,
            this.colRefundApplyFee,
            this.colRefundAvailableFee,
            this.colRefundChargeFee,
            this.colRefundReceivablesFee,
            this.colRepairAmount,
            this.colRepairAvailableAmount,
            this.colRepairChargeFee,
            this.colRewardActualPaymentAmount,
            this.colRewardAvailableAmount,
            this.colRewardChargeFee,
            this.colRewardReceivablesAmount,
            this.colRmsAmount,
            this.colRmsAvailableAmount,
            this.colRmsChargeFee,
            this.colSelfMentionAmount,
            this.colSelfMentionAvailableAmount,
            this.colSelfMentionChargeFee,
            this.colStayAmount,
            this.colStayAvailableAmount,
            this.colStayChargeFee,
            this.colTUnionPayAmount,
            this.colTUnionPayAvailableAmount,
            this.colTUnionPayChargeFee,
            this.colTotalAvailableFee,
            this.colTotalFee,
            this.colTransferInAmount,
            this.colTransferInAvailableAmount,
            this.colTransferInChargeFee,
            this.colVATInvoiceAmount,
            this.colVATInvoiceAvailableAmount,
            this.colVATInvoiceChargeFee,
            this.colVipAvailableCharge,
            this.colVipCharge,
            this.colVipChargeFee,
            this.colWeChatAmount,
            this.colWeChatAvailableAmount,
            this.colWeChatChargeFee,
            this.colWilAmount,
            this.colWilAvailableAmount,
            this.colWilChargeFee,
            this.colRowNumber,
            this.WmqwUdC0X9t,
            this.R6Zwvbf1XGf,
            this.rOGwveu02SO,
            this.f6Jw2B0MKn5,
            this.jL6w2DsVNiE,
            this.c63w25bThrw,
            this.P14w2G5Tk5O,
            this.L6yw2b7M3lE,
            this.Glpw2qukUJ3,
            this.V6Lw2ojcduy,
            this.fIdw2dcNEO7,
            this.ru4w2UkudCX,
            this.eD2w22EX2h7,
            this.wTKw2vL8ZO4,
            this.QKQw2RoCmIB,
            this.OoXw2lPuZKP,
            this.Q0Ow2MhokhV,
            this.FGpw2ZbbMYo,
            this.dBmwvKFMHaZ,
            this.cdBwvT4Mctk,
            this.m7twv9kVYYo,
            this.QbAwv2rKKnK,
            this.OfFwvueJwoE,
            this.z0Fwv8DFAAN,
            this.LABEL收件人名,
            this.LABEL联系电话,
            this.LABEL派件网点,
            this.LABEL运达方式,
            this.LABEL快递单号,
            this.LABEL托运日期,
            this.LABEL制单日期,
            this.LABEL终端网点,
            this.LABEL一级网点,
            this.LABEL二级网点,
            this.LABEL是否到付,
            this.LABEL付款方式,
            this.LABEL包装方式,
            this.LABEL移动电话,
            this.LABEL寄件人名,
            this.LABEL到货派费,
            this.LABEL单据类型,
            this.LABEL签回联数,
            this.LABEL揽件网点,
            this.LABEL上架包数,
            this.LABEL退货单号,
            this.LABEL热敏单号,
            this.LABEL市场名称,
            this.LABEL固定电话,
            this.LABEL下级网点,
            this.LABEL货品重量,
            this.LABEL会员名称,
            this.LABEL退货单位,
            this.LABEL退货地址,
            this.LABEL退件快递,
            this.LABEL退货页数,
            this.LABEL货品名称,
            this.LABEL上级网点,
            this.LABEL配送网点,
            this.LABEL接收单位});
            this.dgvStatement.Location = new System.Drawing.Point(10, 150);
            this.dgvStatement.Size = new System.Drawing.Size(1180, 540);
            this.dgvStatement.Name = "dgvStatement";
            this.Controls.Add(this.dgvStatement);
            this.dgvStatement.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvStatement.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_ColumnHeaderMouseClick);
            this.colSiteCode.Name = "colSiteCode";
            this.colSiteName.Name = "colSiteName";
            this.colStatementDate.Name = "colStatementDate";
            this.colAPosAmount.Name = "colAPosAmount";
            this.colAPosAvailableAmount.Name = "colAPosAvailableAmount";
            this.colAPosChargeFee.Name = "colAPosChargeFee";
            this.colActualInAmount.Name = "colActualInAmount";
            this.colActualOutAmount.Name = "colActualOutAmount";
            this.colAdvanceTotalAvailableFee.Name = "colAdvanceTotalAvailableFee";
            this.colAdvanceTotalCharge.Name = "colAdvanceTotalCharge";
            this.colAlipayAmount.Name = "colAlipayAmount";
            this.colAlipayAvailableAmount.Name = "colAlipayAvailableAmount";
            this.colAlipayChargeFee.Name = "colAlipayChargeFee";
            this.colAlipayToCompanyAmount.Name = "colAlipayToCompanyAmount";
            this.colAlipayToCompanyAvailableAmount.Name = "colAlipayToCompanyAvailableAmount";
            this.colAlipayToCompanyChargeFee.Name = "colAlipayToCompanyChargeFee";
            this.colAllocAllowanceAmount.Name = "colAllocAllowanceAmount";
            this.colAllocAmount.Name = "colAllocAmount";
            this.colAllocAvailableAmount.Name = "colAllocAvailableAmount";
            this.colAllocChargeFee.Name = "colAllocChargeFee";
            this.colAllocFareAmount.Name = "colAllocFareAmount";
            this.colAllocFareAvailableAmount.Name = "colAllocFareAvailableAmount";
            this.colAllocFareChargeFee.Name = "colAllocFareChargeFee";
            this.colAllocLiquidatedDamageAmount.Name = "colAllocLiquidatedDamageAmount";
            this.colAllocLiquidatedDamageAvailableAmount.Name = "colAllocLiquidatedDamageAvailableAmount";
            this.colAllocLiquidatedDamageChargeFee.Name = "colAllocLiquidatedDamageChargeFee";
            this.colAllocOutAmount.Name = "colAllocOutAmount";
            this.colAllocOutAvailableAmount.Name = "colAllocOutAvailableAmount";
            this.colAllocOutChargeFee.Name = "colAllocOutChargeFee";
            this.colAllocOutVoiceAmount.Name = "colAllocOutVoiceAmount";
            this.colAllocOutVoiceAvailableAmount.Name = "colAllocOutVoiceAvailableAmount";
            this.colAllocOutVoiceChargeFee.Name = "colAllocOutVoiceChargeFee";
            this.colAmount.Name = "colAmount";
            this.colAvailableAmount.Name = "colAvailableAmount";
            this.colBankPaymentAmount.Name = "colBankPaymentAmount";
            this.colBankPaymentAvailableAmount.Name = "colBankPaymentAvailableAmount";
            this.colBankPaymentChargeFee.Name = "colBankPaymentChargeFee";
            this.colBankTransferAvailableAmount.Name = "colBankTransferAvailableAmount";
            this.colBankTransferChargeFee.Name = "colBankTransferChargeFee";
            this.colBranchCompanyTransferAmount.Name = "colBranchCompanyTransferAmount";
            this.colBranchTransferAvailableAmount.Name = "colBranchTransferAvailableAmount";
            this.colBranchTransferChargeFee.Name = "colBranchTransferChargeFee";
            this.colCashAmount.Name = "colCashAmount";
            this.colCashAvailableAmount.Name = "colCashAvailableAmount";
            this.colCashChargeFee.Name = "colCashChargeFee";
            this.colChargeFee.Name = "colChargeFee";
            this.colDeliveryAmount.Name = "colDeliveryAmount";
            this.colDeliveryAvailableAmount.Name = "colDeliveryAvailableAmount";
            this.colDeliveryChargeFee.Name = "colDeliveryChargeFee";
            this.colDeliveryClearingAmount.Name = "colDeliveryClearingAmount";
            this.colDispatchFee.Name = "colDispatchFee";
            this.colEBankingAmount.Name = "colEBankingAmount";
            this.colEBankingAvailableAmount.Name = "colEBankingAvailableAmount";
            this.colEBankingChargeFee.Name = "colEBankingChargeFee";
            this.colEffectiveInpourAvailableAmount.Name = "colEffectiveInpourAvailableAmount";
            this.colEffectiveInpourChargeFee.Name = "colEffectiveInpourChargeFee";
            this.colEffectiveInpourFee.Name = "colEffectiveInpourFee";
            this.colElectronicFeeAmount.Name = "colElectronicFeeAmount";
            this.colElectronicFeeAvailableAmount.Name = "colElectronicFeeAvailableAmount";
            this.colElectronicFeeChargeFee.Name = "colElectronicFeeChargeFee";
            this.colErrandAmount.Name = "colErrandAmount";
            this.colErrandAvailableAmount.Name = "colErrandAvailableAmount";
            this.colErrandChargeFee.Name = "colErrandChargeFee";
            this.colExchangePayAmount.Name = "colExchangePayAmount";
            this.colExchangePayAvailableAmount.Name = "colExchangePayAvailableAmount";
            this.colExchangePayChargeFee.Name = "colExchangePayChargeFee";
            this.colGroupTransferAmount.Name = "colGroupTransferAmount";
            this.colGroupTransferAvailableAmount.Name = "colGroupTransferAvailableAmount";
            this.colGroupTransferChargeFee.Name = "colGroupTransferChargeFee";
            this.colInAmount.Name = "colInAmount";
            this.colInFee.Name = "colInFee";
            this.colKdAmount.Name = "colKdAmount";
            this.colKdAvailableAmount.Name = "colKdAvailableAmount";
            this.colKdChargeFee.Name = "colKdChargeFee";
            this.colLowerCore.Name = "colLowerCore";
            this.colMonthlyClearancePayment.Name = "colMonthlyClearancePayment";
            this.colNonElectronicFeeAmount.Name = "colNonElectronicFeeAmount";
            this.colNonElectronicFeeAvailableAmount.Name = "colNonElectronicFeeAvailableAmount";
            this.colNonElectronicFeeChargeFee.Name = "colNonElectronicFeeChargeFee";
            this.colOperationAmount.Name = "colOperationAmount";
            this.colOperationAvailableFee.Name = "colOperationAvailableFee";
            this.colOperationChargeFee.Name = "colOperationChargeFee";
            this.colOutAmount.Name = "colOutAmount";
            this.colOutFee.Name = "colOutFee";
            this.colOutRetailPaymentFee.Name = "colOutRetailPaymentFee";
            this.colOutUpperAuditedFee.Name = "colOutUpperAuditedFee";
            this.colPassAmount.Name = "colPassAmount";
            this.colPassAvailableAmount.Name = "colPassAvailableAmount";
            this.colPassChargeFee.Name = "colPassChargeFee";
            this.colProvinceFee.Name = "colProvinceFee";
            this.colReceiptAmount.Name = "colReceiptAmount";
            this.colReceivableAmount.Name = "colReceivableAmount";
            this.colReceivableInAmount.Name = "colReceivableInAmount";
            this.colReceivableOutAmount.Name = "colReceivableOutAmount";
            this.colRefundActualPaymentFee.Name = "colRefundActualPaymentFee";
            this.colRefundApplyFee.Name = "colRefundApplyFee";
            this.colRefundAvailableFee.Name = "colRefundAvailableFee";
            this.colRefundChargeFee.Name = "colRefundChargeFee";
            this.colRefundReceivablesFee.Name = "colRefundReceivablesFee";
            this.colRepairAmount.Name = "colRepairAmount";
            this.colRepairAvailableAmount.Name = "colRepairAvailableAmount";
            this.colRepairChargeFee.Name = "colRepairChargeFee";
            this.colRewardActualPaymentAmount.Name = "colRewardActualPaymentAmount";
            this.colRewardAvailableAmount.Name = "colRewardAvailableAmount";
            this.colRewardChargeFee.Name = "colRewardChargeFee";
            this.colRewardReceivablesAmount.Name = "colRewardReceivablesAmount";
            this.colRmsAmount.Name = "colRmsAmount";
            this.colRmsAvailableAmount.Name = "colRmsAvailableAmount";
            this.colRmsChargeFee.Name = "colRmsChargeFee";
            this.colSelfMentionAmount.Name = "colSelfMentionAmount";
            this.colSelfMentionAvailableAmount.Name = "colSelfMentionAvailableAmount";
            this.colSelfMentionChargeFee.Name = "colSelfMentionChargeFee";
            this.colStayAmount.Name = "colStayAmount";
            this.colStayAvailableAmount.Name = "colStayAvailableAmount";
            this.colStayChargeFee.Name = "colStayChargeFee";
            this.colTUnionPayAmount.Name = "colTUnionPayAmount";
            this.colTUnionPayAvailableAmount.Name = "colTUnionPayAvailableAmount";
            this.colTUnionPayChargeFee.Name = "colTUnionPayChargeFee";
            this.colTotalAvailableFee.Name = "colTotalAvailableFee";
            this.colTotalFee.Name = "colTotalFee";
            this.colTransferInAmount.Name = "colTransferInAmount";
            this.colTransferInAvailableAmount.Name = "colTransferInAvailableAmount";
            this.colTransferInChargeFee.Name = "colTransferInChargeFee";
            this.colVATInvoiceAmount.Name = "colVATInvoiceAmount";
            this.colVATInvoiceAvailableAmount.Name = "colVATInvoiceAvailableAmount";
            this.colVATInvoiceChargeFee.Name = "colVATInvoiceChargeFee";
            this.colVipAvailableCharge.Name = "colVipAvailableCharge";
            this.colVipCharge.Name = "colVipCharge";
            this.colVipChargeFee.Name = "colVipChargeFee";
            this.colWeChatAmount.Name = "colWeChatAmount";
            this.colWeChatAvailableAmount.Name = "colWeChatAvailableAmount";
            this.colWeChatChargeFee.Name = "colWeChatChargeFee";
            this.colWilAmount.Name = "colWilAmount";
            this.colWilAvailableAmount.Name = "colWilAvailableAmount";
            this.colWilChargeFee.Name = "colWilChargeFee";
            this.colRowNumber.Name = "CApwUGWrFnV";
            this.colNoteNumberSource.Name = "QZcwvXGpRXu";
            this.colNoteDataType.Name = "GjPwvyQQMCk";
            this.colNoteDataType.DataPropertyName = "NoteDataType";
            this.WmqwUdC0X9t.Name = "WmqwUdC0X9t";
            this.R6Zwvbf1XGf.Name = "R6Zwvbf1XGf";
            this.rOGwveu02SO.Name = "rOGwveu02SO";
            this.colNoteNumberLink.Name = "nD6wUUfRlrT";
            this.f6Jw2B0MKn5.Name = "f6Jw2B0MKn5";
            this.jL6w2DsVNiE.Name = "jL6w2DsVNiE";
            this.c63w25bThrw.Name = "c63w25bThrw";
            this.P14w2G5Tk5O.Name = "P14w2G5Tk5O";
            this.L6yw2b7M3lE.Name = "L6yw2b7M3lE";
            this.Glpw2qukUJ3.Name = "Glpw2qukUJ3";
            this.V6Lw2ojcduy.Name = "V6Lw2ojcduy";
            this.fIdw2dcNEO7.Name = "fIdw2dcNEO7";
            this.ru4w2UkudCX.Name = "ru4w2UkudCX";
            this.eD2w22EX2h7.Name = "eD2w22EX2h7";
            this.wTKw2vL8ZO4.Name = "wTKw2vL8ZO4";
            this.QKQw2RoCmIB.Name = "QKQw2RoCmIB";
            this.OoXw2lPuZKP.Name = "OoXw2lPuZKP";
            this.Q0Ow2MhokhV.Name = "Q0Ow2MhokhV";
            this.FGpw2ZbbMYo.Name = "FGpw2ZbbMYo";
            this.dBmwvKFMHaZ.Name = "dBmwvKFMHaZ";
            this.cdBwvT4Mctk.Name = "cdBwvT4Mctk";
            this.m7twv9kVYYo.Name = "m7twv9kVYYo";
            this.QbAwv2rKKnK.Name = "QbAwv2rKKnK";
            this.OfFwvueJwoE.Name = "OfFwvueJwoE";
            this.z0Fwv8DFAAN.Name = "z0Fwv8DFAAN";
            this.LABEL收件人名.Name = "LABEL收件人名";
            this.LABEL收件人名.HeaderText = "收件人名";
            this.LABEL联系电话.Name = "LABEL联系电话";
            this.LABEL联系电话.HeaderText = "联系电话";
            this.LABEL派件网点.Name = "LABEL派件网点";
            this.LABEL派件网点.HeaderText = "派件网点";
            this.LABEL运达方式.Name = "LABEL运达方式";
            this.LABEL运达方式.HeaderText = "运达方式";
            this.LABEL快递单号.Name = "LABEL快递单号";
            this.LABEL快递单号.HeaderText = "快递单号";
            this.LABEL托运日期.Name = "LABEL托运日期";
            this.LABEL托运日期.HeaderText = "托运日期";
            this.LABEL制单日期.Name = "LABEL制单日期";
            this.LABEL制单日期.HeaderText = "制单日期";
            this.LABEL终端网点.Name = "LABEL终端网点";
            this.LABEL终端网点.HeaderText = "终端网点";
            this.LABEL一级网点.Name = "LABEL一级网点";
            this.LABEL一级网点.HeaderText = "一级网点";
            this.LABEL二级网点.Name = "LABEL二级网点";
            this.LABEL二级网点.HeaderText = "二级网点";
            this.LABEL是否到付.Name = "LABEL是否到付";
            this.LABEL是否到付.HeaderText = "是否到付";
            this.LABEL付款方式.Name = "LABEL付款方式";
            this.LABEL付款方式.HeaderText = "付款方式";
            this.LABEL包装方式.Name = "LABEL包装方式";
            this.LABEL包装方式.HeaderText = "包装方式";
            this.LABEL移动电话.Name = "LABEL移动电话";
            this.LABEL移动电话.HeaderText = "移动电话";
            this.LABEL寄件人名.Name = "LABEL寄件人名";
            this.LABEL寄件人名.HeaderText = "寄件人名";
            this.LABEL到货派费.Name = "LABEL到货派费";
            this.LABEL到货派费.HeaderText = "到货派费";
            this.LABEL单据类型.Name = "LABEL单据类型";
            this.LABEL单据类型.HeaderText = "单据类型";
            this.LABEL签回联数.Name = "LABEL签回联数";
            this.LABEL签回联数.HeaderText = "签回联数";
            this.LABEL揽件网点.Name = "LABEL揽件网点";
            this.LABEL揽件网点.HeaderText = "揽件网点";
            this.LABEL上架包数.Name = "LABEL上架包数";
            this.LABEL上架包数.HeaderText = "上架包数";
            this.LABEL退货单号.Name = "LABEL退货单号";
            this.LABEL退货单号.HeaderText = "退货单号";
            this.LABEL热敏单号.Name = "LABEL热敏单号";
            this.LABEL热敏单号.HeaderText = "热敏单号";
            this.LABEL市场名称.Name = "LABEL市场名称";
            this.LABEL市场名称.HeaderText = "市场名称";
            this.LABEL固定电话.Name = "LABEL固定电话";
            this.LABEL固定电话.HeaderText = "固定电话";
            this.LABEL下级网点.Name = "LABEL下级网点";
            this.LABEL下级网点.HeaderText = "下级网点";
            this.LABEL货品重量.Name = "LABEL货品重量";
            this.LABEL货品重量.HeaderText = "货品重量";
            this.LABEL会员名称.Name = "LABEL会员名称";
            this.LABEL会员名称.HeaderText = "会员名称";
            this.LABEL退货单位.Name = "LABEL退货单位";
            this.LABEL退货单位.HeaderText = "退货单位";
            this.LABEL退货地址.Name = "LABEL退货地址";
            this.LABEL退货地址.HeaderText = "退货地址";
            this.LABEL退件快递.Name = "LABEL退件快递";
            this.LABEL退件快递.HeaderText = "退件快递";
            this.LABEL退货页数.Name = "LABEL退货页数";
            this.LABEL退货页数.HeaderText = "退货页数";
            this.LABEL货品名称.Name = "LABEL货品名称";
            this.LABEL货品名称.HeaderText = "货品名称";
            this.LABEL上级网点.Name = "LABEL上级网点";
            this.LABEL上级网点.HeaderText = "上级网点";
            this.LABEL配送网点.Name = "LABEL配送网点";
            this.LABEL配送网点.HeaderText = "配送网点";
            this.LABEL接收单位.Name = "LABEL接收单位";
            this.LABEL接收单位.HeaderText = "接收单位";
            // pnlDetailPopup: the detail popup over the statement grid
            this.pnlDetailPopup.Location = new System.Drawing.Point(300, 300);
            this.pnlDetailPopup.Size = new System.Drawing.Size(500, 200);
            this.pnlDetailPopup.Name = "UM0wU9AsEN2";
            this.Controls.Add(this.pnlDetailPopup);
            this.pnlDetailPopup.Visible = false;
            this.dgvSummary.AllowUserToAddRows = false;
            this.dgvSummary.ReadOnly = true;
            this.dgvSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSummary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.hGdwU5SS9a1, this.zarwUDDMr4g });
            this.hGdwU5SS9a1.Name = "hGdwU5SS9a1";
            this.zarwUDDMr4g.Name = "zarwUDDMr4g";
            this.dgvSummary.Name = "dgvSummary";
            this.pnlDetailPopup.Controls.Add(this.dgvSummary);
            this.lblTotal.Location = new System.Drawing.Point(0, 0);
            this.lblTotal.Size = new System.Drawing.Size(300, 20);
            this.lblTotal.Name = "lblTotal";
            this.Controls.Add(this.lblTotal);
            this.scbLoadingProgress.Location = new System.Drawing.Point(560, 400);
            this.scbLoadingProgress.Size = new System.Drawing.Size(80, 20);
            this.scbLoadingProgress.Name = "scbLoadingProgress";
            this.Controls.Add(this.scbLoadingProgress);
            this.scbLoadingProgress.Visible = false;
            // UCReconciliationStatement
            this.Name = "UCReconciliationStatement";
            this.Size = new System.Drawing.Size(1200, 700);
            this.ResumeLayout(false);
        }

        private ee56ControlLib.XColorPanel pnlTitle;
        private System.Windows.Forms.FlowLayoutPanel pnlQuery;
        private System.Windows.Forms.Label lblTotal;
        private ee56ControlLib.CalendarPicker dtpBegin;
        private ee56ControlLib.CalendarPicker dtpEnd;
        private ee56ControlLib.CheckedListBoxDropDown txtSite;
        private ee56ControlLib.CheckedListBoxDropDown txtCategory;
        private ee56ControlLib.XCheckBox chkStatistics;
        private ee56ControlLib.XCheckBox chkNoteDetail;
        private ee56ControlLib.XRadioButton rdbCarrier;
        private ee56ControlLib.XShadowButton btnQuery;
        private ee56ControlLib.XShadowButton btnExport;
        private System.Windows.Forms.Label scbLoadingProgress;
        private ee56ControlLib.XDataGridViewBase dgvStatement;
        private ee56ControlLib.XColorPanel pnlDetailPopup;
        private ee56ControlLib.XDataGridViewBase dgvSummary;
        private ee56ControlLib.TabItemButton tabBtnConsignmentNote;
        private ee56ControlLib.TabItemButton tabBtnReturnNote;
        private ee56ControlLib.TabItemButton tabBtnCheckStatement;
        private ee56ControlLib.TabItemButton tabBtnReturnDetail;
        private ee56ControlLib.TabItemButton tabBtnDeliveryNote;
        private ee56ControlLib.TabItemButton tabBtnOutsourcingNote;
        private System.Windows.Forms.Label lblDateCaption;
        private System.Windows.Forms.Label lblSiteCaption;
        private System.Windows.Forms.Label lblCategoryCaption;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSiteCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSiteName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatementDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAPosAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAPosAvailableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAPosChargeFee;
        private System.Windows.Forms.DataGridViewLinkColumn colActualInAmount;
        private System.Windows.Forms.DataGridViewLinkColumn colActualOutAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAdvanceTotalAvailableFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAdvanceTotalCharge;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAlipayAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAlipayAvailableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAlipayChargeFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAlipayToCompanyAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAlipayToCompanyAvailableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAlipayToCompanyChargeFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllocAllowanceAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllocAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllocAvailableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllocChargeFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllocFareAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllocFareAvailableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllocFareChargeFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllocLiquidatedDamageAmount;
        private System.Windows.Forms.DataGridViewLinkColumn colAllocLiquidatedDamageAvailableAmount;
        private System.Windows.Forms.DataGridViewLinkColumn colAllocLiquidatedDamageChargeFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllocOutAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllocOutAvailableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllocOutChargeFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllocOutVoiceAmount;
        private System.Windows.Forms.DataGridViewLinkColumn colAllocOutVoiceAvailableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllocOutVoiceChargeFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAvailableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBankPaymentAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBankPaymentAvailableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBankPaymentChargeFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBankTransferAvailableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBankTransferChargeFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBranchCompanyTransferAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBranchTransferAvailableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBranchTransferChargeFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCashAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCashAvailableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCashChargeFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChargeFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeliveryAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeliveryAvailableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeliveryChargeFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeliveryClearingAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDispatchFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEBankingAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEBankingAvailableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEBankingChargeFee;
        private System.Windows.Forms.DataGridViewLinkColumn colEffectiveInpourAvailableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEffectiveInpourChargeFee;
        private System.Windows.Forms.DataGridViewLinkColumn colEffectiveInpourFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colElectronicFeeAmount;
        private System.Windows.Forms.DataGridViewLinkColumn colElectronicFeeAvailableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colElectronicFeeChargeFee;
        private System.Windows.Forms.DataGridViewLinkColumn colErrandAmount;
        private System.Windows.Forms.DataGridViewLinkColumn colErrandAvailableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colErrandChargeFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExchangePayAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExchangePayAvailableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExchangePayChargeFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGroupTransferAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGroupTransferAvailableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGroupTransferChargeFee;
        private System.Windows.Forms.DataGridViewLinkColumn colInAmount;
        private System.Windows.Forms.DataGridViewLinkColumn colInFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKdAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKdAvailableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKdChargeFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLowerCore;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMonthlyClearancePayment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNonElectronicFeeAmount;
        private System.Windows.Forms.DataGridViewLinkColumn colNonElectronicFeeAvailableAmount;
        private System.Windows.Forms.DataGridViewLinkColumn colNonElectronicFeeChargeFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOperationAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOperationAvailableFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOperationChargeFee;
        private System.Windows.Forms.DataGridViewLinkColumn colOutAmount;
        private System.Windows.Forms.DataGridViewLinkColumn colOutFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOutRetailPaymentFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOutUpperAuditedFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPassAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPassAvailableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPassChargeFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProvinceFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReceiptAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReceivableAmount;
        private System.Windows.Forms.DataGridViewLinkColumn colReceivableInAmount;
        private System.Windows.Forms.DataGridViewLinkColumn colReceivableOutAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRefundActualPaymentFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRefundApplyFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRefundAvailableFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRefundChargeFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRefundReceivablesFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRepairAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRepairAvailableAmount;
        private System.Windows.Forms.DataGridViewLinkColumn colRepairChargeFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRewardActualPaymentAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRewardAvailableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRewardChargeFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRewardReceivablesAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRmsAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRmsAvailableAmount;
        private System.Windows.Forms.DataGridViewLinkColumn colRmsChargeFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSelfMentionAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSelfMentionAvailableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSelfMentionChargeFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStayAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStayAvailableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStayChargeFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTUnionPayAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTUnionPayAvailableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTUnionPayChargeFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalAvailableFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTransferInAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTransferInAvailableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTransferInChargeFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVATInvoiceAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVATInvoiceAvailableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVATInvoiceChargeFee;
        private System.Windows.Forms.DataGridViewLinkColumn colVipAvailableCharge;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVipCharge;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVipChargeFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWeChatAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWeChatAvailableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWeChatChargeFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWilAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWilAvailableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWilChargeFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRowNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNoteNumberSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNoteDataType;
        private System.Windows.Forms.DataGridViewTextBoxColumn WmqwUdC0X9t;
        private System.Windows.Forms.DataGridViewTextBoxColumn R6Zwvbf1XGf;
        private System.Windows.Forms.DataGridViewTextBoxColumn rOGwveu02SO;
        private System.Windows.Forms.DataGridViewLinkColumn colNoteNumberLink;
        private System.Windows.Forms.DataGridViewLinkColumn f6Jw2B0MKn5;
        private System.Windows.Forms.DataGridViewLinkColumn jL6w2DsVNiE;
        private System.Windows.Forms.DataGridViewLinkColumn c63w25bThrw;
        private System.Windows.Forms.DataGridViewLinkColumn P14w2G5Tk5O;
        private System.Windows.Forms.DataGridViewLinkColumn L6yw2b7M3lE;
        private System.Windows.Forms.DataGridViewLinkColumn Glpw2qukUJ3;
        private System.Windows.Forms.DataGridViewLinkColumn V6Lw2ojcduy;
        private System.Windows.Forms.DataGridViewLinkColumn fIdw2dcNEO7;
        private System.Windows.Forms.DataGridViewLinkColumn ru4w2UkudCX;
        private System.Windows.Forms.DataGridViewLinkColumn eD2w22EX2h7;
        private System.Windows.Forms.DataGridViewLinkColumn wTKw2vL8ZO4;
        private System.Windows.Forms.DataGridViewLinkColumn QKQw2RoCmIB;
        private System.Windows.Forms.DataGridViewLinkColumn OoXw2lPuZKP;
        private System.Windows.Forms.DataGridViewLinkColumn Q0Ow2MhokhV;
        private System.Windows.Forms.DataGridViewLinkColumn FGpw2ZbbMYo;
        private System.Windows.Forms.DataGridViewLinkColumn dBmwvKFMHaZ;
        private System.Windows.Forms.DataGridViewLinkColumn cdBwvT4Mctk;
        private System.Windows.Forms.DataGridViewLinkColumn m7twv9kVYYo;
        private System.Windows.Forms.DataGridViewLinkColumn QbAwv2rKKnK;
        private System.Windows.Forms.DataGridViewLinkColumn OfFwvueJwoE;
        private System.Windows.Forms.DataGridViewLinkColumn z0Fwv8DFAAN;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL收件人名;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL派件网点;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL运达方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL快递单号;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL托运日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL制单日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL终端网点;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL一级网点;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL二级网点;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL是否到付;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL包装方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL移动电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL寄件人名;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL到货派费;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL单据类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL签回联数;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL揽件网点;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL上架包数;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL退货单号;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL热敏单号;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL市场名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL固定电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL下级网点;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL货品重量;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL会员名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL退货单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL退货地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL退件快递;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL退货页数;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL货品名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL上级网点;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL配送网点;
        private System.Windows.Forms.DataGridViewTextBoxColumn LABEL接收单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn hGdwU5SS9a1;
        private System.Windows.Forms.DataGridViewTextBoxColumn zarwUDDMr4g;
    }
}
