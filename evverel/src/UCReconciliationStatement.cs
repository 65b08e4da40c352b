/*
 * Sets up a reconciliation statement screen as a content control holding a query bar (site,
 * category, date range, query and export buttons), a wide statement grid and a summary grid. The
 * constructor runs in a fixed order: it seeds the working state fields, builds the designer
 * controls, then styles them, colours and link-styles the income and payment columns, and binds
 * each statement column to a named property of whatever data source is later assigned. It then
 * overlays a footer panel and a total label on the bottom edge of the statement grid. Last, it
 * subscribes the control's handlers to paint, load, date, grid, key and application-wide
 * form-activation events.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace evverel
{
  public partial class UCReconciliationStatement : UCContentControl
  {
    public UCReconciliationStatement()
    {
      // One grey is kept in a field so the statement grid's header bottom line and column split
      // lines share the same colour.
      this.gridLineColor = Color.FromArgb(174, 174, 174);
      // The export record type starts at this enum member until something else assigns it.
      this.exportRecordType = EnumExportRecordType.非电子化费用;
      // Grid row indexes start at 0, so -1 matches no row and marks that no current row has been
      // chosen yet.
      this.currentRowIndex = -1;
      // The current site code, name and query text start as non-null strings. They are set before
      // InitializeComponent so they already hold values before any designer-built control exists.
      this.currentSiteCode = string.Empty;
      this.currentSiteName = string.Empty;
      this.currentQueryText = string.Empty;
      // This creates every designer control used below. Any line that touches dgvStatement,
      // txtSite, the columns or the panels must stay after this call or it would hit null
      // references.
      this.InitializeComponent();
      SetControlStyle.SetCommonDataGridViewStyle2014(this.dgvStatement);
      SetControlStyle.SetCommonDataGridViewStyle2014(this.dgvSummary);
      SetControlStyle.SetNewBlueButtonStyle(this.btnQuery, true);
      SetControlStyle.SetNewLineButtonStyle(this.btnExport);
      // The chained assignment gives the summary grid the same colour for normal and selected
      // cells, so selecting a summary cell shows no highlight.
      this.dgvSummary.DefaultCellStyle.SelectionBackColor = (this.dgvSummary.DefaultCellStyle.BackColor = Color.FromArgb(247, 251, 252));
      this.dgvStatement.ColumnHeaderColor = Color.White;
      this.dgvStatement.ColumnHeaderBottomLineColor = (this.dgvStatement.ColumnSplitLineColor = this.gridLineColor);
      // Both scroll bars are enabled because the statement grid has far more columns than fit
      // across the view. The frozen columns set further down stay in place while the rest scroll
      // sideways.
      this.dgvStatement.ScrollBars = ScrollBars.Both;
      this.txtSite.DropDownButtonImage = galdalor.Client.PublicResource.Properties.Resources.btn_login_dropdown_green;
      this.txtCategory.DropDownButtonImage = galdalor.Client.PublicResource.Properties.Resources.btn_login_dropdown_green;
      // The drop-down lists are sized from each box's width at construction time, 20 pixels wider
      // and 150 high. For example, a 180-wide box gets a 200 x 150 list, and later resizing of the
      // box does not change it.
      this.txtSite.DropDownSize = new Size(this.txtSite.Width + 20, 150);
      this.txtCategory.DropDownSize = new Size(this.txtCategory.Width + 20, 150);
      this.txtSite.ItemFont = this.txtCategory.ItemFont = FontManager.CommonFont;
      // Only the direct children of this control are visited, so controls nested inside panels
      // keep their inherited or designer fonts unless a loop like the next one covers them.
      foreach (Control control in this.Controls)
        control.Font = FontManager.CommonFont;
      // This runs after the first loop, so pnlTitle's own children get the 12-point font set
      // explicitly, which takes precedence over any font inherited from pnlTitle.
      foreach (Control control in this.pnlTitle.Controls)
        control.Font = FontManager.GetDefineFont(12f);
      // Site name, site code and statement date stay visible during horizontal scrolling. In a
      // DataGridView, freezing a column also freezes every column displayed to its left.
      this.colSiteName.Frozen = this.colSiteCode.Frozen = this.colStatementDate.Frozen = true;
      // The "0.00" format shows exactly two decimals, for example 1234.5 as 1234.50 and 7 as 7.00.
      // It applies only to these seven columns, so other amount columns keep their designer
      // format.
      this.colAmount.DefaultCellStyle.Format = this.colRefundReceivablesFee.DefaultCellStyle.Format = this.colRefundAvailableFee.DefaultCellStyle.Format = this.colOperationChargeFee.DefaultCellStyle.Format = this.colAlipayToCompanyAmount.DefaultCellStyle.Format = this.colDeliveryChargeFee.DefaultCellStyle.Format = this.colStayAmount.DefaultCellStyle.Format = "0.00";
      // These same seven columns get a fixed width of 108 pixels, enough to show the formatted
      // amounts side by side.
      this.colAmount.Width = this.colRefundReceivablesFee.Width = this.colRefundAvailableFee.Width = this.colOperationChargeFee.Width = this.colAlipayToCompanyAmount.Width = this.colDeliveryChargeFee.Width = this.colStayAmount.Width = 108;
      // Income columns get the income colour for both ForeColor and SelectionForeColor, so the
      // figure keeps its colour when the row is selected instead of switching to the default
      // selection text colour.
      this.colInAmount.DefaultCellStyle.ForeColor = this.colReceivableInAmount.DefaultCellStyle.ForeColor = this.colActualInAmount.DefaultCellStyle.ForeColor = this.colInFee.DefaultCellStyle.ForeColor = this.colVipAvailableCharge.DefaultCellStyle.ForeColor = this.colRmsChargeFee.DefaultCellStyle.ForeColor = this.colErrandAvailableAmount.DefaultCellStyle.ForeColor = this.colInAmount.DefaultCellStyle.SelectionForeColor = this.colReceivableInAmount.DefaultCellStyle.SelectionForeColor = this.colActualInAmount.DefaultCellStyle.SelectionForeColor = this.colInFee.DefaultCellStyle.SelectionForeColor = this.colVipAvailableCharge.DefaultCellStyle.SelectionForeColor = this.colRmsChargeFee.DefaultCellStyle.SelectionForeColor = this.colErrandAvailableAmount.DefaultCellStyle.SelectionForeColor = ColorManager.FeeIncom_ForeColor;
      // The payment colour is applied to these fourteen columns in the same two ways, so payment
      // figures stay distinguishable from income figures even on a selected row.
      this.colOutAmount.DefaultCellStyle.ForeColor = this.colReceivableOutAmount.DefaultCellStyle.ForeColor = this.colActualOutAmount.DefaultCellStyle.ForeColor = this.colOutFee.DefaultCellStyle.ForeColor = this.colErrandAmount.DefaultCellStyle.ForeColor = this.colElectronicFeeAvailableAmount.DefaultCellStyle.ForeColor = this.colNonElectronicFeeChargeFee.DefaultCellStyle.ForeColor = this.colNonElectronicFeeAvailableAmount.DefaultCellStyle.ForeColor = this.colAllocOutVoiceAvailableAmount.DefaultCellStyle.ForeColor = this.colAllocLiquidatedDamageChargeFee.DefaultCellStyle.ForeColor = this.colAllocLiquidatedDamageAvailableAmount.DefaultCellStyle.ForeColor = this.colRepairChargeFee.DefaultCellStyle.ForeColor = this.colEffectiveInpourFee.DefaultCellStyle.ForeColor = this.colEffectiveInpourAvailableAmount.DefaultCellStyle.ForeColor = this.colOutAmount.DefaultCellStyle.SelectionForeColor = this.colReceivableOutAmount.DefaultCellStyle.SelectionForeColor = this.colActualOutAmount.DefaultCellStyle.SelectionForeColor = this.colOutFee.DefaultCellStyle.SelectionForeColor = this.colErrandAmount.DefaultCellStyle.SelectionForeColor = this.colElectronicFeeAvailableAmount.DefaultCellStyle.SelectionForeColor = this.colNonElectronicFeeChargeFee.DefaultCellStyle.SelectionForeColor = this.colNonElectronicFeeAvailableAmount.DefaultCellStyle.SelectionForeColor = this.colAllocOutVoiceAvailableAmount.DefaultCellStyle.SelectionForeColor = this.colAllocLiquidatedDamageChargeFee.DefaultCellStyle.SelectionForeColor = this.colAllocLiquidatedDamageAvailableAmount.DefaultCellStyle.SelectionForeColor = this.colRepairChargeFee.DefaultCellStyle.SelectionForeColor = this.colEffectiveInpourFee.DefaultCellStyle.SelectionForeColor = this.colEffectiveInpourAvailableAmount.DefaultCellStyle.SelectionForeColor = ColorManager.FeePay_ForeColor;
      // The columns styled as links here are exactly the seven income columns coloured above. Each
      // gets its link colour passed in to match that text colour. Clicks on their content reach
      // the CellContentClick handler wired at the end.
      SetControlStyle.SetDataGridViewLinkColumnStyle(this.colInAmount, ColorManager.FeeIncom_ForeColor);
      SetControlStyle.SetDataGridViewLinkColumnStyle(this.colReceivableInAmount, ColorManager.FeeIncom_ForeColor);
      SetControlStyle.SetDataGridViewLinkColumnStyle(this.colActualInAmount, ColorManager.FeeIncom_ForeColor);
      SetControlStyle.SetDataGridViewLinkColumnStyle(this.colInFee, ColorManager.FeeIncom_ForeColor);
      SetControlStyle.SetDataGridViewLinkColumnStyle(this.colVipAvailableCharge, ColorManager.FeeIncom_ForeColor);
      SetControlStyle.SetDataGridViewLinkColumnStyle(this.colRmsChargeFee, ColorManager.FeeIncom_ForeColor);
      SetControlStyle.SetDataGridViewLinkColumnStyle(this.colErrandAvailableAmount, ColorManager.FeeIncom_ForeColor);
      // The fourteen payment columns coloured above are link-styled the same way, using the
      // payment colour.
      SetControlStyle.SetDataGridViewLinkColumnStyle(this.colOutAmount, ColorManager.FeePay_ForeColor);
      SetControlStyle.SetDataGridViewLinkColumnStyle(this.colReceivableOutAmount, ColorManager.FeePay_ForeColor);
      SetControlStyle.SetDataGridViewLinkColumnStyle(this.colActualOutAmount, ColorManager.FeePay_ForeColor);
      SetControlStyle.SetDataGridViewLinkColumnStyle(this.colOutFee, ColorManager.FeePay_ForeColor);
      SetControlStyle.SetDataGridViewLinkColumnStyle(this.colErrandAmount, ColorManager.FeePay_ForeColor);
      SetControlStyle.SetDataGridViewLinkColumnStyle(this.colElectronicFeeAvailableAmount, ColorManager.FeePay_ForeColor);
      SetControlStyle.SetDataGridViewLinkColumnStyle(this.colNonElectronicFeeChargeFee, ColorManager.FeePay_ForeColor);
      SetControlStyle.SetDataGridViewLinkColumnStyle(this.colNonElectronicFeeAvailableAmount, ColorManager.FeePay_ForeColor);
      SetControlStyle.SetDataGridViewLinkColumnStyle(this.colAllocOutVoiceAvailableAmount, ColorManager.FeePay_ForeColor);
      SetControlStyle.SetDataGridViewLinkColumnStyle(this.colAllocLiquidatedDamageChargeFee, ColorManager.FeePay_ForeColor);
      SetControlStyle.SetDataGridViewLinkColumnStyle(this.colAllocLiquidatedDamageAvailableAmount, ColorManager.FeePay_ForeColor);
      SetControlStyle.SetDataGridViewLinkColumnStyle(this.colRepairChargeFee, ColorManager.FeePay_ForeColor);
      SetControlStyle.SetDataGridViewLinkColumnStyle(this.colEffectiveInpourFee, ColorManager.FeePay_ForeColor);
      SetControlStyle.SetDataGridViewLinkColumnStyle(this.colEffectiveInpourAvailableAmount, ColorManager.FeePay_ForeColor);
      // From here on, each column is bound by the literal property name it reads from the bound
      // rows. Renaming a property on the data source means changing the matching string here, or
      // that column will not show the value.
      this.colAmount.DataPropertyName = "Amount";
      this.colBankTransferChargeFee.DataPropertyName = "BankTransferChargeFee";
      this.colBankTransferAvailableAmount.DataPropertyName = "BankTransferAvailableAmount";
      this.colBranchCompanyTransferAmount.DataPropertyName = "BranchCompanyTransferAmount";
      this.colBranchTransferChargeFee.DataPropertyName = "BranchTransferChargeFee";
      this.colBranchTransferAvailableAmount.DataPropertyName = "BranchTransferAvailableAmount";
      this.colVATInvoiceAmount.DataPropertyName = "VATInvoiceAmount";
      this.colVATInvoiceChargeFee.DataPropertyName = "VATInvoiceChargeFee";
      this.colVATInvoiceAvailableAmount.DataPropertyName = "VATInvoiceAvailableAmount";
      this.colGroupTransferAmount.DataPropertyName = "GroupTransferAmount";
      this.colGroupTransferChargeFee.DataPropertyName = "GroupTransferChargeFee";
      this.colGroupTransferAvailableAmount.DataPropertyName = "GroupTransferAvailableAmount";
      this.colExchangePayAmount.DataPropertyName = "ExchangePayAmount";
      this.colExchangePayChargeFee.DataPropertyName = "ExchangePayChargeFee";
      this.colExchangePayAvailableAmount.DataPropertyName = "ExchangePayAvailableAmount";
      this.colCashAmount.DataPropertyName = "CashAmount";
      this.colCashChargeFee.DataPropertyName = "CashChargeFee";
      this.colCashAvailableAmount.DataPropertyName = "CashAvailableAmount";
      this.colAlipayAmount.DataPropertyName = "AlipayAmount";
      this.colAlipayChargeFee.DataPropertyName = "AlipayChargeFee";
      this.colAlipayAvailableAmount.DataPropertyName = "AlipayAvailableAmount";
      this.colTUnionPayAmount.DataPropertyName = "TUnionPayAmount";
      this.colTUnionPayChargeFee.DataPropertyName = "TUnionPayChargeFee";
      this.colTUnionPayAvailableAmount.DataPropertyName = "TUnionPayAvailableAmount";
      this.colWeChatAmount.DataPropertyName = "WeChatAmount";
      this.colWeChatChargeFee.DataPropertyName = "WeChatChargeFee";
      this.colWeChatAvailableAmount.DataPropertyName = "WeChatAvailableAmount";
      this.colAPosAmount.DataPropertyName = "APosAmount";
      this.colAPosChargeFee.DataPropertyName = "APosChargeFee";
      this.colAPosAvailableAmount.DataPropertyName = "APosAvailableAmount";
      this.colEBankingAmount.DataPropertyName = "EBankingAmount";
      this.colEBankingChargeFee.DataPropertyName = "EBankingChargeFee";
      this.colEBankingAvailableAmount.DataPropertyName = "EBankingAvailableAmount";
      // Receivable, total, advance, receipt and charge figures bind one-to-one to same-named
      // properties, in the order the columns are listed here.
      this.colReceivableAmount.DataPropertyName = "ReceivableAmount";
      this.colTotalFee.DataPropertyName = "TotalFee";
      this.colTotalAvailableFee.DataPropertyName = "TotalAvailableFee";
      this.colAdvanceTotalCharge.DataPropertyName = "AdvanceTotalCharge";
      this.colAdvanceTotalAvailableFee.DataPropertyName = "AdvanceTotalAvailableFee";
      this.colReceiptAmount.DataPropertyName = "ReceiptAmount";
      this.colChargeFee.DataPropertyName = "ChargeFee";
      this.colMonthlyClearancePayment.DataPropertyName = "MonthlyClearancePayment";
      this.colDispatchFee.DataPropertyName = "DispatchFee";
      this.colProvinceFee.DataPropertyName = "ProvinceFee";
      this.colLowerCore.DataPropertyName = "LowerCore";
      this.colOutRetailPaymentFee.DataPropertyName = "OutRetailPaymentFee";
      this.colOutUpperAuditedFee.DataPropertyName = "OutUpperAuditedFee";
      // colAvailableAmount binds to the shared "AvailableAmount" property.
      this.colAvailableAmount.DataPropertyName = "AvailableAmount";
      this.colRefundReceivablesFee.DataPropertyName = "RefundReceivablesFee";
      this.colRefundActualPaymentFee.DataPropertyName = "RefundActualPaymentFee";
      this.colRefundChargeFee.DataPropertyName = "RefundChargeFee";
      this.colRefundAvailableFee.DataPropertyName = "RefundAvailableFee";
      this.colRefundApplyFee.DataPropertyName = "RefundApplyFee";
      // The binding string, not the column's field name, decides which property fills the column.
      // These two reward columns read whichever properties carry exactly the names written here.
      this.colRewardReceivablesAmount.DataPropertyName = "RwardReceivablesAmount";
      this.colRewardActualPaymentAmount.DataPropertyName = "RwardActualPaymentAmount";
      this.colRewardChargeFee.DataPropertyName = "RewardChargeFee";
      this.colRewardAvailableAmount.DataPropertyName = "RewardAvailableAmount";
      // The income and payment columns bound in this block are the ones link-styled and coloured
      // earlier. Changing their bindings changes what the clickable cells display.
      this.colInAmount.DataPropertyName = "InAmount";
      this.colReceivableInAmount.DataPropertyName = "ReceivableInAmount";
      this.colActualInAmount.DataPropertyName = "ActualInAmount";
      this.colInFee.DataPropertyName = "InFee";
      this.colOutAmount.DataPropertyName = "OutAmount";
      this.colReceivableOutAmount.DataPropertyName = "ReceivableOutAmount";
      this.colActualOutAmount.DataPropertyName = "ActualOutAmount";
      this.colOutFee.DataPropertyName = "OutFee";
      // Most payment channels from here on follow the same three-column pattern: gross amount,
      // charge fee, and available amount.
      this.colOperationAmount.DataPropertyName = "OperationAmount";
      this.colOperationChargeFee.DataPropertyName = "OperationChargeFee";
      this.colOperationAvailableFee.DataPropertyName = "OperationAvailableFee";
      this.colVipCharge.DataPropertyName = "VipCharge";
      this.colVipChargeFee.DataPropertyName = "VipChargeFee";
      this.colVipAvailableCharge.DataPropertyName = "VipAvailableCharge";
      this.colRmsAmount.DataPropertyName = "RmsAmount";
      this.colRmsChargeFee.DataPropertyName = "RmsChargeFee";
      this.colRmsAvailableAmount.DataPropertyName = "RmsAvailableAmount";
      this.colErrandAmount.DataPropertyName = "ErrandAmount";
      this.colErrandChargeFee.DataPropertyName = "ErrandChargeFee";
      this.colErrandAvailableAmount.DataPropertyName = "ErrandAvailableAmount";
      this.colAlipayToCompanyAmount.DataPropertyName = "AlipayToCompanyAmount";
      this.colAlipayToCompanyChargeFee.DataPropertyName = "AlipayToCompanyChargeFee";
      this.colAlipayToCompanyAvailableAmount.DataPropertyName = "AlipayToCompanyAvailableAmount";
      this.colWilAmount.DataPropertyName = "WilAmount";
      this.colWilChargeFee.DataPropertyName = "WilChargeFee";
      this.colWilAvailableAmount.DataPropertyName = "WilAvailableAmount";
      this.colKdAmount.DataPropertyName = "KdAmount";
      this.colKdChargeFee.DataPropertyName = "KdChargeFee";
      this.colKdAvailableAmount.DataPropertyName = "KdAvailableAmount";
      this.colSelfMentionAmount.DataPropertyName = "SelfMentionAmount";
      this.colSelfMentionChargeFee.DataPropertyName = "SelfMentionChargeFee";
      this.colSelfMentionAvailableAmount.DataPropertyName = "SelfMentionAvailableAmount";
      this.colBankPaymentAmount.DataPropertyName = "BankPaymentAmount";
      this.colBankPaymentChargeFee.DataPropertyName = "BankPaymentChargeFee";
      this.colBankPaymentAvailableAmount.DataPropertyName = "BankPaymentAvailableAmount";
      // The electronic and non-electronic fee groups each bind Amount, ChargeFee and
      // AvailableAmount to their own prefixed properties.
      this.colElectronicFeeAmount.DataPropertyName = "ElectronicFeeAmount";
      this.colElectronicFeeChargeFee.DataPropertyName = "ElectronicFeeChargeFee";
      // This binds to an ElectronicFee-prefixed property like the two columns before it.
      this.colElectronicFeeAvailableAmount.DataPropertyName = "ElectronicFeeAvailableAmount";
      this.colNonElectronicFeeAmount.DataPropertyName = "NonElectronicFeeAmount";
      this.colNonElectronicFeeChargeFee.DataPropertyName = "NonElectronicFeeChargeFee";
      // This uses its own NonElectronicFee-prefixed binding, like the electronic fee column above.
      this.colNonElectronicFeeAvailableAmount.DataPropertyName = "NonElectronicFeeAvailableAmount";
      // The delivery group binds four properties, including a clearing amount. Its charge fee
      // column is bound first, but the binding order does not affect the column layout.
      this.colDeliveryChargeFee.DataPropertyName = "DeliveryChargeFee";
      this.colDeliveryAmount.DataPropertyName = "DeliveryAmount";
      this.colDeliveryClearingAmount.DataPropertyName = "DeliveryClearingAmount";
      this.colDeliveryAvailableAmount.DataPropertyName = "DeliveryAvailableAmount";
      // The allocation groups (general, out, fare, out-voice, liquidated damage) each bind their
      // own prefixed Amount, ChargeFee and AvailableAmount; the general group also has an
      // allowance amount.
      this.colAllocAmount.DataPropertyName = "AllocAmount";
      this.colAllocChargeFee.DataPropertyName = "AllocChargeFee";
      this.colAllocAvailableAmount.DataPropertyName = "AllocAvailableAmount";
      this.colAllocAllowanceAmount.DataPropertyName = "AllocAllowanceAmount";
      this.colAllocOutAmount.DataPropertyName = "AllocOutAmount";
      this.colAllocOutChargeFee.DataPropertyName = "AllocOutChargeFee";
      this.colAllocOutAvailableAmount.DataPropertyName = "AllocOutAvailableAmount";
      this.colAllocFareAmount.DataPropertyName = "AllocFareAmount";
      this.colAllocFareChargeFee.DataPropertyName = "AllocFareChargeFee";
      this.colAllocFareAvailableAmount.DataPropertyName = "AllocFareAvailableAmount";
      this.colAllocOutVoiceAmount.DataPropertyName = "AllocOutVoiceAmount";
      this.colAllocOutVoiceChargeFee.DataPropertyName = "AllocOutVoiceChargeFee";
      this.colAllocOutVoiceAvailableAmount.DataPropertyName = "AllocOutVoiceAvailableAmount";
      this.colAllocLiquidatedDamageAmount.DataPropertyName = "AllocLiquidatedDamageAmount";
      this.colAllocLiquidatedDamageChargeFee.DataPropertyName = "AllocLiquidatedDamageChargeFee";
      this.colAllocLiquidatedDamageAvailableAmount.DataPropertyName = "AllocLiquidatedDamageAvailableAmount";
      this.colStayAmount.DataPropertyName = "StayAmount";
      this.colStayChargeFee.DataPropertyName = "StayChargeFee";
      this.colStayAvailableAmount.DataPropertyName = "StayAvailableAmount";
      this.colPassAmount.DataPropertyName = "PassAmount";
      this.colPassChargeFee.DataPropertyName = "PassChargeFee";
      this.colPassAvailableAmount.DataPropertyName = "PassAvailableAmount";
      this.colRepairAmount.DataPropertyName = "RepairAmount";
      this.colRepairChargeFee.DataPropertyName = "RepairChargeFee";
      this.colRepairAvailableAmount.DataPropertyName = "RepairAvailableAmount";
      // The effective-inpour group binds its fee where the other groups bind an amount, so it
      // reads EffectiveInpourFee instead.
      this.colEffectiveInpourFee.DataPropertyName = "EffectiveInpourFee";
      this.colEffectiveInpourChargeFee.DataPropertyName = "EffectiveInpourChargeFee";
      this.colEffectiveInpourAvailableAmount.DataPropertyName = "EffectiveInpourAvailableAmount";
      this.colTransferInAmount.DataPropertyName = "TransferInAmount";
      this.colTransferInChargeFee.DataPropertyName = "TransferInChargeFee";
      this.colTransferInAvailableAmount.DataPropertyName = "TransferInAvailableAmount";
      // The footer panel is created in code rather than by the designer and is laid out as a white
      // 1000 x 25 strip with top-down flow.
      this.pnlFooter = new FlowLayoutPanel();
      this.pnlFooter.BackColor = Color.White;
      this.pnlFooter.FlowDirection = FlowDirection.TopDown;
      this.pnlFooter.Size = new Size(1000, 25);
      // The panel's top edge is placed one panel height above the bottom of the grid's display
      // area. For example, with a display height of 400 it sits at y = 375 and covers the last 25
      // pixels.
      this.pnlFooter.Location = new Point(0, this.dgvStatement.DisplayRectangle.Height - this.pnlFooter.Height);
      this.lblTotal.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      // The panel is added to the grid's own Controls collection, so it is drawn on top of the
      // grid's cells rather than beside the grid.
      this.dgvStatement.Controls.Add(this.pnlFooter);
      // The total label sits one pixel below the footer panel's top. With a display height of 400
      // that gives y = 376, so the label lies inside the 25-pixel strip.
      this.lblTotal.Location = new Point(0, this.dgvStatement.DisplayRectangle.Height - this.pnlFooter.Height + 1);
      // The label spans the three frozen leading columns. For example, widths of 80, 150 and 100
      // give a 330-pixel label lined up with the frozen area.
      this.lblTotal.Width = this.colSiteCode.Width + this.colSiteName.Width + this.colStatementDate.Width;
      // This anchor replaces the one assigned earlier, so the label stays pinned to the
      // bottom-left corner when the grid is resized and does not stretch.
      this.lblTotal.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.dgvStatement.Controls.Add(this.lblTotal);
      // The label is added after the panel, and BringToFront keeps it drawn above the panel that
      // shares its area.
      this.lblTotal.BringToFront();
      // The footer panel and the query panel get their own Paint handlers, separate from the
      // control's own Paint handler.
      this.pnlFooter.Paint += new PaintEventHandler(this.PnlFooter_Paint);
      this.Paint += new PaintEventHandler(this.UCReconciliationStatement_Paint);
      this.pnlQuery.Paint += new PaintEventHandler(this.PnlQuery_Paint);
      this.Load += new EventHandler(this.UCReconciliationStatement_Load);
      // Both date pickers share one handler, so choosing either the start or the end date runs the
      // same reaction.
      this.dtpBegin.OnDateTimeSelected += new EventHandler(this.DateTime_Selected);
      this.dtpEnd.OnDateTimeSelected += new EventHandler(this.DateTime_Selected);
      // The statement grid reports binding completion, scrolling, content clicks and resizing to
      // this control. These are the points where the overlaid footer and total label sit next to
      // changing grid content and size.
      this.dgvStatement.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.DgvStatement_DataBindingComplete);
      this.dgvStatement.Scroll += new ScrollEventHandler(this.DgvStatement_Scroll);
      this.dgvStatement.CellContentClick += new DataGridViewCellEventHandler(this.DgvStatement_CellContentClick);
      this.dgvStatement.Resize += new EventHandler(this.DgvStatement_Resize);
      this.dgvSummary.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.DgvSummary_DataBindingComplete);
      // Key presses in the site box go to TxtSite_KeyDown.
      this.txtSite.KeyDown += new KeyEventHandler(this.TxtSite_KeyDown);
      // A static event holds a reference to this control for as long as the subscription exists.
      // The handler must be removed when this control is torn down, or the control cannot be
      // collected.
      StaticEventManager.OnFormActivate += new StaticEventManager.FormActivateHandler(this.StaticEventManager_FormActivate);
    }
  }
}
