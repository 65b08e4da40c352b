namespace evverel
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using ee56ControlLib;

    public partial class UCAlterationOrderControl
    {
        private XTableLayoutPanel xTableLayoutPanel1;
        private Label lblSec1;
        private Label lblOrderType;
        private Label lblConsignmentNoteNumber;
        private Label lbl_txtConsignmentNoteNumber;
        private TextBox txtConsignmentNoteNumber;
        private Label lblBillingDateValue;
        private Label lbl_txtBillingOperator;
        private TextBox txtBillingOperator;
        private Label lblSwitchStatus;
        private Label lblSec10;
        private Label lbl_cmbBusinessType;
        private ComboBox cmbBusinessType;
        private Label lbl_txtPointOfOrigin;
        private TextBox txtPointOfOrigin;
        private Label lbl_txtDestination;
        private TextBox txtDestination;
        private Label lbl_lblArriveBranch;
        private Label lblArriveBranch;
        private ComboBox cmbArrivalOutlets;
        private Label lblCombieInfo;
        private Label lbl_txtGoodsNumber;
        private TextBox txtGoodsNumber;
        private Label lbl_dataConsignment;
        private CalendarPicker dataConsignment;
        private Label lblSec25;
        private Label lbl_txtShipper;
        private TextBox txtShipper;
        private Label lbl_txtOperator;
        private TextBox txtOperator;
        private Label lbl_txtMobile;
        private TextBox txtMobile;
        private Label lbl_txtShipperPhone;
        private TextBox txtShipperPhone;
        private Label lbl_txtShipperAdress;
        private TextBox txtShipperAdress;
        private Label lbl_txtEmail;
        private TextBox txtEmail;
        private Label lblSec38;
        private Label lbl_txtConsigneeName;
        private TextBox txtConsigneeName;
        private Label lbl_txtConsigneeContactPhone;
        private TextBox txtConsigneeContactName;
        private Label lbl_txtConsigneeMobile;
        private TextBox txtConsigneeMobile;
        private Label lbl_txtConsigneePhone;
        private TextBox txtConsigneePhone;
        private Label lbl_txtConsigneeAddress;
        private TextBox txtConsigneeAddress;
        private Label lbl_txtConsigneeEmail;
        private TextBox txtConsigneeEmail;
        private Label lblSec51;
        private RadioButton rbtnArrivedAtTheMention;
        private RadioButton rbtnArrivalDelivery;
        private Label labclaimWay;
        private Label lbl_txtPickUpAdress;
        private TextBox txtPickUpAdress;
        private Label lbl_txtDeliveryPhone;
        private TextBox txtDeliveryPhone;
        private Label lbl_txtSendGoodsAdress;
        private TextBox txtSendGoodsAdress;
        private Label lbl_txtSendGoodsContactPerson;
        private TextBox txtSendGoodsContactPerson;
        private Label lbl_txtSendGoodsMobile;
        private TextBox txtSendGoodsMobile;
        private Label lblSec65;
        private XCheckBox chbUrgentTransport;
        private XCheckBox xcbPaidFeeDelivery;
        private XCheckBox xcbWaitNoticeDelivery;
        private XCheckBox chbPasswordDelivery;
        private Label lblDisceiveAtTheOffice;
        private Label lblDischargedProcurementPoint;
        private Label lblPretest;
        private Label lblShortHaulTransferAtNight;
        private Label lblProvidingInAdvance;
        private Label lblSec75;
        private XCheckBox chbRequestReceipt1;
        private Label lbl_txtCopy;
        private TextBox txtCopy;
        private Label lbl_txtReceiptNumber;
        private TextBox txtReceiptNumber;
        private Label lbl_txtDeliveryCredit;
        private TextBox txtDeliveryCredit;
        private Label lbl_txtOtherDeliveryAgreement;
        private TextBox txtOtherDeliveryAgreement;
        private Label lblSec85;
        private Label lbl_cmbChargeWeightUnit;
        private ComboBox cmbChargeWeightUnit;
        private FlowLayoutPanel baseLayoutPanel2;
        private Label lblSec89;
        private Label lbl_lblInsuranceValue;
        private Label lblInsuranceValue;
        private Label lbl_lblReturnValue;
        private Label lblReturnValue;
        private Label lbl_lblFreightValue;
        private Label lblFreightValue;
        private Label lbl_lblTotalCostValue;
        private Label lblTotalCostValue;
        private XCheckBox chbCollectionPayment;
        private TextBox txtCollectionGooPayments;
        private Label lbl_lblReturnGoodsPayment;
        private Label lblReturnGoodsPayment;
        private TextBox txtAdvanceCollectionGoodsPayment;
        private XCheckBox chbIntermediaryFee;
        private TextBox txtIntermediaryFee;
        private Label lbl_txtIntermediaryFeePaid;
        private TextBox txtIntermediaryFeePaid;
        private XCheckBox chbInvoice;
        private Label lbl_txtInvoiceAmount;
        private TextBox txtInvoiceAmount;
        private Label lbl_txtInvoiceApplicant;
        private TextBox txtInvoiceApplicant;
        private Label lblSec112;
        private Label lbl_txtSpotPayment;
        private TextBox txtSpotPayment;
        private Label lbl_txtToPay;
        private TextBox txtToPay;
        private Label lbl_txtPayBack;
        private TextBox txtPayBack;
        private Label lbl_txtMonthlyStatement;
        private TextBox txtMonthlyStatement;
        private Label lbl_txtTheUnpaid;
        private TextBox txtTheUnpaid;
        private Label lbl_txtSalesman;
        private TextBox txtSalesman;
        private Label lbl_txtMerchandiser;
        private TextBox txtMerchandiser;
        private Label lbl_txtConsignorRemarks;
        private TextBox txtConsignorRemarks;
        private Label lblSec129;
        private Label lbl_dtpLPlanPickUpTime;
        private CalendarPicker dtpLPlanPickUpTime;
        private Label lbl_dtpPlanPickUpTime;
        private DateTimePicker dtpPlanPickUpTime;
        private Label lbl_txtPlanContactName;
        private TextBox txtPlanContactName;
        private Label lbl_txtPlanTel;
        private TextBox txtPlanTel;
        private Label lbl_txtPlanAddress;
        private TextBox txtPlanAddress;
        private Label lblSec140;
        private Button btnSave;
        private Button btnPrint;
        private Label lblSec143;
        private Label lblIf;
        private Label lblBill;
        private Label lblTransport;
        private Label lblSpot;
        private Label lblPickUp;
        private Label lblBack;

        private void InitializeComponent()
        {
            this.xTableLayoutPanel1 = new XTableLayoutPanel();
            this.lblSec1 = new Label();
            this.lblOrderType = new Label();
            this.lblConsignmentNoteNumber = new Label();
            this.lbl_txtConsignmentNoteNumber = new Label();
            this.txtConsignmentNoteNumber = new TextBox();
            this.lblBillingDateValue = new Label();
            this.lbl_txtBillingOperator = new Label();
            this.txtBillingOperator = new TextBox();
            this.lblSwitchStatus = new Label();
            this.lblSec10 = new Label();
            this.lbl_cmbBusinessType = new Label();
            this.cmbBusinessType = new ComboBox();
            this.lbl_txtPointOfOrigin = new Label();
            this.txtPointOfOrigin = new TextBox();
            this.lbl_txtDestination = new Label();
            this.txtDestination = new TextBox();
            this.lbl_lblArriveBranch = new Label();
            this.lblArriveBranch = new Label();
            this.cmbArrivalOutlets = new ComboBox();
            this.lblCombieInfo = new Label();
            this.lbl_txtGoodsNumber = new Label();
            this.txtGoodsNumber = new TextBox();
            this.lbl_dataConsignment = new Label();
            this.dataConsignment = new CalendarPicker();
            this.lblSec25 = new Label();
            this.lbl_txtShipper = new Label();
            this.txtShipper = new TextBox();
            this.lbl_txtOperator = new Label();
            this.txtOperator = new TextBox();
            this.lbl_txtMobile = new Label();
            this.txtMobile = new TextBox();
            this.lbl_txtShipperPhone = new Label();
            this.txtShipperPhone = new TextBox();
            this.lbl_txtShipperAdress = new Label();
            this.txtShipperAdress = new TextBox();
            this.lbl_txtEmail = new Label();
            this.txtEmail = new TextBox();
            this.lblSec38 = new Label();
            this.lbl_txtConsigneeName = new Label();
            this.txtConsigneeName = new TextBox();
            this.lbl_txtConsigneeContactPhone = new Label();
            this.txtConsigneeContactName = new TextBox();
            this.lbl_txtConsigneeMobile = new Label();
            this.txtConsigneeMobile = new TextBox();
            this.lbl_txtConsigneePhone = new Label();
            this.txtConsigneePhone = new TextBox();
            this.lbl_txtConsigneeAddress = new Label();
            this.txtConsigneeAddress = new TextBox();
            this.lbl_txtConsigneeEmail = new Label();
            this.txtConsigneeEmail = new TextBox();
            this.lblSec51 = new Label();
            this.rbtnArrivedAtTheMention = new RadioButton();
            this.rbtnArrivalDelivery = new RadioButton();
            this.labclaimWay = new Label();
            this.lbl_txtPickUpAdress = new Label();
            this.txtPickUpAdress = new TextBox();
            this.lbl_txtDeliveryPhone = new Label();
            this.txtDeliveryPhone = new TextBox();
            this.lbl_txtSendGoodsAdress = new Label();
            this.txtSendGoodsAdress = new TextBox();
            this.lbl_txtSendGoodsContactPerson = new Label();
            this.txtSendGoodsContactPerson = new TextBox();
            this.lbl_txtSendGoodsMobile = new Label();
            this.txtSendGoodsMobile = new TextBox();
            this.lblSec65 = new Label();
            this.chbUrgentTransport = new XCheckBox();
            this.xcbPaidFeeDelivery = new XCheckBox();
            this.xcbWaitNoticeDelivery = new XCheckBox();
            this.chbPasswordDelivery = new XCheckBox();
            this.lblDisceiveAtTheOffice = new Label();
            this.lblDischargedProcurementPoint = new Label();
            this.lblPretest = new Label();
            this.lblShortHaulTransferAtNight = new Label();
            this.lblProvidingInAdvance = new Label();
            this.lblSec75 = new Label();
            this.chbRequestReceipt1 = new XCheckBox();
            this.lbl_txtCopy = new Label();
            this.txtCopy = new TextBox();
            this.lbl_txtReceiptNumber = new Label();
            this.txtReceiptNumber = new TextBox();
            this.lbl_txtDeliveryCredit = new Label();
            this.txtDeliveryCredit = new TextBox();
            this.lbl_txtOtherDeliveryAgreement = new Label();
            this.txtOtherDeliveryAgreement = new TextBox();
            this.lblSec85 = new Label();
            this.lbl_cmbChargeWeightUnit = new Label();
            this.cmbChargeWeightUnit = new ComboBox();
            this.baseLayoutPanel2 = new FlowLayoutPanel();
            this.lblSec89 = new Label();
            this.lbl_lblInsuranceValue = new Label();
            this.lblInsuranceValue = new Label();
            this.lbl_lblReturnValue = new Label();
            this.lblReturnValue = new Label();
            this.lbl_lblFreightValue = new Label();
            this.lblFreightValue = new Label();
            this.lbl_lblTotalCostValue = new Label();
            this.lblTotalCostValue = new Label();
            this.chbCollectionPayment = new XCheckBox();
            this.txtCollectionGooPayments = new TextBox();
            this.lbl_lblReturnGoodsPayment = new Label();
            this.lblReturnGoodsPayment = new Label();
            this.txtAdvanceCollectionGoodsPayment = new TextBox();
            this.chbIntermediaryFee = new XCheckBox();
            this.txtIntermediaryFee = new TextBox();
            this.lbl_txtIntermediaryFeePaid = new Label();
            this.txtIntermediaryFeePaid = new TextBox();
            this.chbInvoice = new XCheckBox();
            this.lbl_txtInvoiceAmount = new Label();
            this.txtInvoiceAmount = new TextBox();
            this.lbl_txtInvoiceApplicant = new Label();
            this.txtInvoiceApplicant = new TextBox();
            this.lblSec112 = new Label();
            this.lbl_txtSpotPayment = new Label();
            this.txtSpotPayment = new TextBox();
            this.lbl_txtToPay = new Label();
            this.txtToPay = new TextBox();
            this.lbl_txtPayBack = new Label();
            this.txtPayBack = new TextBox();
            this.lbl_txtMonthlyStatement = new Label();
            this.txtMonthlyStatement = new TextBox();
            this.lbl_txtTheUnpaid = new Label();
            this.txtTheUnpaid = new TextBox();
            this.lbl_txtSalesman = new Label();
            this.txtSalesman = new TextBox();
            this.lbl_txtMerchandiser = new Label();
            this.txtMerchandiser = new TextBox();
            this.lbl_txtConsignorRemarks = new Label();
            this.txtConsignorRemarks = new TextBox();
            this.lblSec129 = new Label();
            this.lbl_dtpLPlanPickUpTime = new Label();
            this.dtpLPlanPickUpTime = new CalendarPicker();
            this.lbl_dtpPlanPickUpTime = new Label();
            this.dtpPlanPickUpTime = new DateTimePicker();
            this.lbl_txtPlanContactName = new Label();
            this.txtPlanContactName = new TextBox();
            this.lbl_txtPlanTel = new Label();
            this.txtPlanTel = new TextBox();
            this.lbl_txtPlanAddress = new Label();
            this.txtPlanAddress = new TextBox();
            this.lblSec140 = new Label();
            this.btnSave = new Button();
            this.btnPrint = new Button();
            this.lblSec143 = new Label();
            this.lblIf = new Label();
            this.lblBill = new Label();
            this.lblTransport = new Label();
            this.lblSpot = new Label();
            this.lblPickUp = new Label();
            this.lblBack = new Label();
            this.SuspendLayout();
            // xTableLayoutPanel1
            this.xTableLayoutPanel1.Name = "xTableLayoutPanel1";
            this.xTableLayoutPanel1.Location = new Point(0, 0);
            this.xTableLayoutPanel1.Size = new Size(960, 10);
            this.xTableLayoutPanel1.Visible = false;
            // lblSec1
            this.lblSec1.Name = "lblSec1";
            this.lblSec1.Location = new Point(4, 7);
            this.lblSec1.Size = new Size(70, 20);
            this.lblSec1.Text = "运单";
            // lblOrderType
            this.lblOrderType.Name = "lblOrderType";
            this.lblOrderType.Location = new Point(80, 4);
            this.lblOrderType.Size = new Size(100, 23);
            // lblConsignmentNoteNumber
            this.lblConsignmentNoteNumber.Name = "lblConsignmentNoteNumber";
            this.lblConsignmentNoteNumber.Location = new Point(188, 4);
            this.lblConsignmentNoteNumber.Size = new Size(100, 23);
            // lbl_txtConsignmentNoteNumber
            this.lbl_txtConsignmentNoteNumber.Name = "lbl_txtConsignmentNoteNumber";
            this.lbl_txtConsignmentNoteNumber.Location = new Point(296, 7);
            this.lbl_txtConsignmentNoteNumber.Size = new Size(70, 20);
            this.lbl_txtConsignmentNoteNumber.Text = "运单号";
            this.lbl_txtConsignmentNoteNumber.TextAlign = ContentAlignment.MiddleRight;
            // txtConsignmentNoteNumber
            this.txtConsignmentNoteNumber.Name = "txtConsignmentNoteNumber";
            this.txtConsignmentNoteNumber.Location = new Point(368, 4);
            this.txtConsignmentNoteNumber.Size = new Size(150, 23);
            this.txtConsignmentNoteNumber.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lblBillingDateValue
            this.lblBillingDateValue.Name = "lblBillingDateValue";
            this.lblBillingDateValue.Location = new Point(526, 4);
            this.lblBillingDateValue.Size = new Size(100, 23);
            // lbl_txtBillingOperator
            this.lbl_txtBillingOperator.Name = "lbl_txtBillingOperator";
            this.lbl_txtBillingOperator.Location = new Point(634, 7);
            this.lbl_txtBillingOperator.Size = new Size(70, 20);
            this.lbl_txtBillingOperator.Text = "开单人";
            this.lbl_txtBillingOperator.TextAlign = ContentAlignment.MiddleRight;
            // txtBillingOperator
            this.txtBillingOperator.Name = "txtBillingOperator";
            this.txtBillingOperator.Location = new Point(706, 4);
            this.txtBillingOperator.Size = new Size(150, 23);
            this.txtBillingOperator.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lblSwitchStatus
            this.lblSwitchStatus.Name = "lblSwitchStatus";
            this.lblSwitchStatus.Location = new Point(80, 32);
            this.lblSwitchStatus.Size = new Size(100, 23);
            this.lblSwitchStatus.Visible = false;
            // lblSec10
            this.lblSec10.Name = "lblSec10";
            this.lblSec10.Location = new Point(4, 65);
            this.lblSec10.Size = new Size(70, 20);
            this.lblSec10.Text = "运输";
            // lbl_cmbBusinessType
            this.lbl_cmbBusinessType.Name = "lbl_cmbBusinessType";
            this.lbl_cmbBusinessType.Location = new Point(80, 65);
            this.lbl_cmbBusinessType.Size = new Size(70, 20);
            this.lbl_cmbBusinessType.Text = "业务类型";
            this.lbl_cmbBusinessType.TextAlign = ContentAlignment.MiddleRight;
            // cmbBusinessType
            this.cmbBusinessType.Name = "cmbBusinessType";
            this.cmbBusinessType.Location = new Point(152, 62);
            this.cmbBusinessType.Size = new Size(150, 23);
            this.cmbBusinessType.Items.AddRange(new object[] { "到付", "自提", "月结" });
            // lbl_txtPointOfOrigin
            this.lbl_txtPointOfOrigin.Name = "lbl_txtPointOfOrigin";
            this.lbl_txtPointOfOrigin.Location = new Point(310, 65);
            this.lbl_txtPointOfOrigin.Size = new Size(70, 20);
            this.lbl_txtPointOfOrigin.Text = "起点";
            this.lbl_txtPointOfOrigin.TextAlign = ContentAlignment.MiddleRight;
            // txtPointOfOrigin
            this.txtPointOfOrigin.Name = "txtPointOfOrigin";
            this.txtPointOfOrigin.Location = new Point(382, 62);
            this.txtPointOfOrigin.Size = new Size(150, 23);
            this.txtPointOfOrigin.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lbl_txtDestination
            this.lbl_txtDestination.Name = "lbl_txtDestination";
            this.lbl_txtDestination.Location = new Point(540, 65);
            this.lbl_txtDestination.Size = new Size(70, 20);
            this.lbl_txtDestination.Text = "终点";
            this.lbl_txtDestination.TextAlign = ContentAlignment.MiddleRight;
            // txtDestination
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.Location = new Point(612, 62);
            this.txtDestination.Size = new Size(150, 23);
            this.txtDestination.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lbl_lblArriveBranch
            this.lbl_lblArriveBranch.Name = "lbl_lblArriveBranch";
            this.lbl_lblArriveBranch.Location = new Point(770, 65);
            this.lbl_lblArriveBranch.Size = new Size(70, 20);
            this.lbl_lblArriveBranch.Text = "到达网点";
            this.lbl_lblArriveBranch.TextAlign = ContentAlignment.MiddleRight;
            // lblArriveBranch
            this.lblArriveBranch.Name = "lblArriveBranch";
            this.lblArriveBranch.Location = new Point(842, 62);
            this.lblArriveBranch.Size = new Size(100, 23);
            // cmbArrivalOutlets
            this.cmbArrivalOutlets.Name = "cmbArrivalOutlets";
            this.cmbArrivalOutlets.Location = new Point(80, 90);
            this.cmbArrivalOutlets.Size = new Size(150, 23);
            // lblCombieInfo
            this.lblCombieInfo.Name = "lblCombieInfo";
            this.lblCombieInfo.Location = new Point(238, 90);
            this.lblCombieInfo.Size = new Size(100, 23);
            this.lblCombieInfo.Visible = false;
            // lbl_txtGoodsNumber
            this.lbl_txtGoodsNumber.Name = "lbl_txtGoodsNumber";
            this.lbl_txtGoodsNumber.Location = new Point(346, 93);
            this.lbl_txtGoodsNumber.Size = new Size(70, 20);
            this.lbl_txtGoodsNumber.Text = "标签号";
            this.lbl_txtGoodsNumber.TextAlign = ContentAlignment.MiddleRight;
            // txtGoodsNumber
            this.txtGoodsNumber.Name = "txtGoodsNumber";
            this.txtGoodsNumber.Location = new Point(418, 90);
            this.txtGoodsNumber.Size = new Size(150, 23);
            this.txtGoodsNumber.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lbl_dataConsignment
            this.lbl_dataConsignment.Name = "lbl_dataConsignment";
            this.lbl_dataConsignment.Location = new Point(576, 93);
            this.lbl_dataConsignment.Size = new Size(70, 20);
            this.lbl_dataConsignment.Text = "日期";
            this.lbl_dataConsignment.TextAlign = ContentAlignment.MiddleRight;
            // dataConsignment
            this.dataConsignment.Name = "dataConsignment";
            this.dataConsignment.Location = new Point(648, 90);
            this.dataConsignment.Size = new Size(150, 23);
            // lblSec25
            this.lblSec25.Name = "lblSec25";
            this.lblSec25.Location = new Point(4, 123);
            this.lblSec25.Size = new Size(70, 20);
            this.lblSec25.Text = "发货人";
            // lbl_txtShipper
            this.lbl_txtShipper.Name = "lbl_txtShipper";
            this.lbl_txtShipper.Location = new Point(80, 123);
            this.lbl_txtShipper.Size = new Size(70, 20);
            this.lbl_txtShipper.Text = "发货人";
            this.lbl_txtShipper.TextAlign = ContentAlignment.MiddleRight;
            // txtShipper
            this.txtShipper.Name = "txtShipper";
            this.txtShipper.Location = new Point(152, 120);
            this.txtShipper.Size = new Size(150, 23);
            this.txtShipper.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lbl_txtOperator
            this.lbl_txtOperator.Name = "lbl_txtOperator";
            this.lbl_txtOperator.Location = new Point(310, 123);
            this.lbl_txtOperator.Size = new Size(70, 20);
            this.lbl_txtOperator.Text = "经办人";
            this.lbl_txtOperator.TextAlign = ContentAlignment.MiddleRight;
            // txtOperator
            this.txtOperator.Name = "txtOperator";
            this.txtOperator.Location = new Point(382, 120);
            this.txtOperator.Size = new Size(150, 23);
            this.txtOperator.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lbl_txtMobile
            this.lbl_txtMobile.Name = "lbl_txtMobile";
            this.lbl_txtMobile.Location = new Point(540, 123);
            this.lbl_txtMobile.Size = new Size(70, 20);
            this.lbl_txtMobile.Text = "手机";
            this.lbl_txtMobile.TextAlign = ContentAlignment.MiddleRight;
            // txtMobile
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Location = new Point(612, 120);
            this.txtMobile.Size = new Size(150, 23);
            this.txtMobile.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lbl_txtShipperPhone
            this.lbl_txtShipperPhone.Name = "lbl_txtShipperPhone";
            this.lbl_txtShipperPhone.Location = new Point(80, 151);
            this.lbl_txtShipperPhone.Size = new Size(70, 20);
            this.lbl_txtShipperPhone.Text = "电话";
            this.lbl_txtShipperPhone.TextAlign = ContentAlignment.MiddleRight;
            // txtShipperPhone
            this.txtShipperPhone.Name = "txtShipperPhone";
            this.txtShipperPhone.Location = new Point(152, 148);
            this.txtShipperPhone.Size = new Size(150, 23);
            this.txtShipperPhone.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lbl_txtShipperAdress
            this.lbl_txtShipperAdress.Name = "lbl_txtShipperAdress";
            this.lbl_txtShipperAdress.Location = new Point(310, 151);
            this.lbl_txtShipperAdress.Size = new Size(70, 20);
            this.lbl_txtShipperAdress.Text = "地址";
            this.lbl_txtShipperAdress.TextAlign = ContentAlignment.MiddleRight;
            // txtShipperAdress
            this.txtShipperAdress.Name = "txtShipperAdress";
            this.txtShipperAdress.Location = new Point(382, 148);
            this.txtShipperAdress.Size = new Size(150, 23);
            this.txtShipperAdress.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lbl_txtEmail
            this.lbl_txtEmail.Name = "lbl_txtEmail";
            this.lbl_txtEmail.Location = new Point(540, 151);
            this.lbl_txtEmail.Size = new Size(70, 20);
            this.lbl_txtEmail.Text = "邮件";
            this.lbl_txtEmail.TextAlign = ContentAlignment.MiddleRight;
            // txtEmail
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Location = new Point(612, 148);
            this.txtEmail.Size = new Size(150, 23);
            this.txtEmail.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lblSec38
            this.lblSec38.Name = "lblSec38";
            this.lblSec38.Location = new Point(4, 181);
            this.lblSec38.Size = new Size(70, 20);
            this.lblSec38.Text = "收货人";
            // lbl_txtConsigneeName
            this.lbl_txtConsigneeName.Name = "lbl_txtConsigneeName";
            this.lbl_txtConsigneeName.Location = new Point(80, 181);
            this.lbl_txtConsigneeName.Size = new Size(70, 20);
            this.lbl_txtConsigneeName.Text = "收货人";
            this.lbl_txtConsigneeName.TextAlign = ContentAlignment.MiddleRight;
            // txtConsigneeName
            this.txtConsigneeName.Name = "txtConsigneeName";
            this.txtConsigneeName.Location = new Point(152, 178);
            this.txtConsigneeName.Size = new Size(150, 23);
            this.txtConsigneeName.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lbl_txtConsigneeContactPhone
            this.lbl_txtConsigneeContactPhone.Name = "lbl_txtConsigneeContactPhone";
            this.lbl_txtConsigneeContactPhone.Location = new Point(310, 181);
            this.lbl_txtConsigneeContactPhone.Size = new Size(70, 20);
            this.lbl_txtConsigneeContactPhone.Text = "联系人";
            this.lbl_txtConsigneeContactPhone.TextAlign = ContentAlignment.MiddleRight;
            // txtConsigneeContactName
            this.txtConsigneeContactName.Name = "txtConsigneeContactPhone";
            this.txtConsigneeContactName.Location = new Point(382, 178);
            this.txtConsigneeContactName.Size = new Size(150, 23);
            this.txtConsigneeContactName.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lbl_txtConsigneeMobile
            this.lbl_txtConsigneeMobile.Name = "lbl_txtConsigneeMobile";
            this.lbl_txtConsigneeMobile.Location = new Point(540, 181);
            this.lbl_txtConsigneeMobile.Size = new Size(70, 20);
            this.lbl_txtConsigneeMobile.Text = "手机";
            this.lbl_txtConsigneeMobile.TextAlign = ContentAlignment.MiddleRight;
            // txtConsigneeMobile
            this.txtConsigneeMobile.Name = "txtConsigneeMobile";
            this.txtConsigneeMobile.Location = new Point(612, 178);
            this.txtConsigneeMobile.Size = new Size(150, 23);
            this.txtConsigneeMobile.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lbl_txtConsigneePhone
            this.lbl_txtConsigneePhone.Name = "lbl_txtConsigneePhone";
            this.lbl_txtConsigneePhone.Location = new Point(80, 209);
            this.lbl_txtConsigneePhone.Size = new Size(70, 20);
            this.lbl_txtConsigneePhone.Text = "电话";
            this.lbl_txtConsigneePhone.TextAlign = ContentAlignment.MiddleRight;
            // txtConsigneePhone
            this.txtConsigneePhone.Name = "txtConsigneePhone";
            this.txtConsigneePhone.Location = new Point(152, 206);
            this.txtConsigneePhone.Size = new Size(150, 23);
            this.txtConsigneePhone.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lbl_txtConsigneeAddress
            this.lbl_txtConsigneeAddress.Name = "lbl_txtConsigneeAddress";
            this.lbl_txtConsigneeAddress.Location = new Point(310, 209);
            this.lbl_txtConsigneeAddress.Size = new Size(70, 20);
            this.lbl_txtConsigneeAddress.Text = "地址";
            this.lbl_txtConsigneeAddress.TextAlign = ContentAlignment.MiddleRight;
            // txtConsigneeAddress
            this.txtConsigneeAddress.Name = "txtConsigneeAddress";
            this.txtConsigneeAddress.Location = new Point(382, 206);
            this.txtConsigneeAddress.Size = new Size(150, 23);
            this.txtConsigneeAddress.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lbl_txtConsigneeEmail
            this.lbl_txtConsigneeEmail.Name = "lbl_txtConsigneeEmail";
            this.lbl_txtConsigneeEmail.Location = new Point(540, 209);
            this.lbl_txtConsigneeEmail.Size = new Size(70, 20);
            this.lbl_txtConsigneeEmail.Text = "邮件";
            this.lbl_txtConsigneeEmail.TextAlign = ContentAlignment.MiddleRight;
            // txtConsigneeEmail
            this.txtConsigneeEmail.Name = "txtConsigneeEmail";
            this.txtConsigneeEmail.Location = new Point(612, 206);
            this.txtConsigneeEmail.Size = new Size(150, 23);
            this.txtConsigneeEmail.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lblSec51
            this.lblSec51.Name = "lblSec51";
            this.lblSec51.Location = new Point(4, 239);
            this.lblSec51.Size = new Size(70, 20);
            this.lblSec51.Text = "提送货";
            // rbtnArrivedAtTheMention
            this.rbtnArrivedAtTheMention.Name = "rbtnArrivedAtTheMention";
            this.rbtnArrivedAtTheMention.Location = new Point(80, 236);
            this.rbtnArrivedAtTheMention.Size = new Size(100, 23);
            this.rbtnArrivedAtTheMention.Text = "到达站自提";
            this.rbtnArrivedAtTheMention.CheckedChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // rbtnArrivalDelivery
            this.rbtnArrivalDelivery.Name = "rbtnArrivalDelivery";
            this.rbtnArrivalDelivery.Location = new Point(188, 236);
            this.rbtnArrivalDelivery.Size = new Size(100, 23);
            this.rbtnArrivalDelivery.Text = "送货上门";
            this.rbtnArrivalDelivery.CheckedChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // labclaimWay
            this.labclaimWay.Name = "labclaimWay";
            this.labclaimWay.Location = new Point(296, 236);
            this.labclaimWay.Size = new Size(100, 23);
            // lbl_txtPickUpAdress
            this.lbl_txtPickUpAdress.Name = "lbl_txtPickUpAdress";
            this.lbl_txtPickUpAdress.Location = new Point(404, 239);
            this.lbl_txtPickUpAdress.Size = new Size(70, 20);
            this.lbl_txtPickUpAdress.Text = "提货地址";
            this.lbl_txtPickUpAdress.TextAlign = ContentAlignment.MiddleRight;
            // txtPickUpAdress
            this.txtPickUpAdress.Name = "txtPickUpAdress";
            this.txtPickUpAdress.Location = new Point(476, 236);
            this.txtPickUpAdress.Size = new Size(150, 23);
            this.txtPickUpAdress.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lbl_txtDeliveryPhone
            this.lbl_txtDeliveryPhone.Name = "lbl_txtDeliveryPhone";
            this.lbl_txtDeliveryPhone.Location = new Point(634, 239);
            this.lbl_txtDeliveryPhone.Size = new Size(70, 20);
            this.lbl_txtDeliveryPhone.Text = "提货电话";
            this.lbl_txtDeliveryPhone.TextAlign = ContentAlignment.MiddleRight;
            // txtDeliveryPhone
            this.txtDeliveryPhone.Name = "txtDeliveryPhone";
            this.txtDeliveryPhone.Location = new Point(706, 236);
            this.txtDeliveryPhone.Size = new Size(150, 23);
            this.txtDeliveryPhone.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lbl_txtSendGoodsAdress
            this.lbl_txtSendGoodsAdress.Name = "lbl_txtSendGoodsAdress";
            this.lbl_txtSendGoodsAdress.Location = new Point(80, 267);
            this.lbl_txtSendGoodsAdress.Size = new Size(70, 20);
            this.lbl_txtSendGoodsAdress.Text = "送货地址";
            this.lbl_txtSendGoodsAdress.TextAlign = ContentAlignment.MiddleRight;
            // txtSendGoodsAdress
            this.txtSendGoodsAdress.Name = "txtSendGoodsAdress";
            this.txtSendGoodsAdress.Location = new Point(152, 264);
            this.txtSendGoodsAdress.Size = new Size(150, 23);
            this.txtSendGoodsAdress.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lbl_txtSendGoodsContactPerson
            this.lbl_txtSendGoodsContactPerson.Name = "lbl_txtSendGoodsContactPerson";
            this.lbl_txtSendGoodsContactPerson.Location = new Point(310, 267);
            this.lbl_txtSendGoodsContactPerson.Size = new Size(70, 20);
            this.lbl_txtSendGoodsContactPerson.Text = "送货联系人";
            this.lbl_txtSendGoodsContactPerson.TextAlign = ContentAlignment.MiddleRight;
            // txtSendGoodsContactPerson
            this.txtSendGoodsContactPerson.Name = "txtSendGoodsContactPerson";
            this.txtSendGoodsContactPerson.Location = new Point(382, 264);
            this.txtSendGoodsContactPerson.Size = new Size(150, 23);
            this.txtSendGoodsContactPerson.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lbl_txtSendGoodsMobile
            this.lbl_txtSendGoodsMobile.Name = "lbl_txtSendGoodsMobile";
            this.lbl_txtSendGoodsMobile.Location = new Point(540, 267);
            this.lbl_txtSendGoodsMobile.Size = new Size(70, 20);
            this.lbl_txtSendGoodsMobile.Text = "送货手机";
            this.lbl_txtSendGoodsMobile.TextAlign = ContentAlignment.MiddleRight;
            // txtSendGoodsMobile
            this.txtSendGoodsMobile.Name = "txtSendGoodsMobile";
            this.txtSendGoodsMobile.Location = new Point(612, 264);
            this.txtSendGoodsMobile.Size = new Size(150, 23);
            this.txtSendGoodsMobile.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lblSec65
            this.lblSec65.Name = "lblSec65";
            this.lblSec65.Location = new Point(4, 297);
            this.lblSec65.Size = new Size(70, 20);
            this.lblSec65.Text = "标签";
            // chbUrgentTransport
            this.chbUrgentTransport.Name = "chbUrgentTransport";
            this.chbUrgentTransport.Location = new Point(80, 294);
            this.chbUrgentTransport.Size = new Size(100, 23);
            this.chbUrgentTransport.Text = "加急";
            this.chbUrgentTransport.CheckedChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // xcbPaidFeeDelivery
            this.xcbPaidFeeDelivery.Name = "xcbPaidFeeDelivery";
            this.xcbPaidFeeDelivery.Location = new Point(188, 294);
            this.xcbPaidFeeDelivery.Size = new Size(100, 23);
            this.xcbPaidFeeDelivery.Text = "回款放货";
            this.xcbPaidFeeDelivery.CheckedChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // xcbWaitNoticeDelivery
            this.xcbWaitNoticeDelivery.Name = "xcbWaitNoticeDelivery";
            this.xcbWaitNoticeDelivery.Location = new Point(296, 294);
            this.xcbWaitNoticeDelivery.Size = new Size(100, 23);
            this.xcbWaitNoticeDelivery.Text = "等通知放货";
            this.xcbWaitNoticeDelivery.CheckedChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // chbPasswordDelivery
            this.chbPasswordDelivery.Name = "chbPasswordDelivery";
            this.chbPasswordDelivery.Location = new Point(404, 294);
            this.chbPasswordDelivery.Size = new Size(100, 23);
            this.chbPasswordDelivery.Text = "密码提货";
            this.chbPasswordDelivery.CheckedChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lblDisceiveAtTheOffice
            this.lblDisceiveAtTheOffice.Name = "lblDisceiveAtTheOffice";
            this.lblDisceiveAtTheOffice.Location = new Point(512, 294);
            this.lblDisceiveAtTheOffice.Size = new Size(100, 23);
            // lblDischargedProcurementPoint
            this.lblDischargedProcurementPoint.Name = "lblDischargedProcurementPoint";
            this.lblDischargedProcurementPoint.Location = new Point(620, 294);
            this.lblDischargedProcurementPoint.Size = new Size(100, 23);
            // lblPretest
            this.lblPretest.Name = "lblPretest";
            this.lblPretest.Location = new Point(728, 294);
            this.lblPretest.Size = new Size(100, 23);
            // lblShortHaulTransferAtNight
            this.lblShortHaulTransferAtNight.Name = "lblShortHaulTransferAtNight";
            this.lblShortHaulTransferAtNight.Location = new Point(836, 294);
            this.lblShortHaulTransferAtNight.Size = new Size(100, 23);
            // lblProvidingInAdvance
            this.lblProvidingInAdvance.Name = "lblProvidingInAdvance";
            this.lblProvidingInAdvance.Location = new Point(80, 322);
            this.lblProvidingInAdvance.Size = new Size(100, 23);
            // lblSec75
            this.lblSec75.Name = "lblSec75";
            this.lblSec75.Location = new Point(4, 355);
            this.lblSec75.Size = new Size(70, 20);
            this.lblSec75.Text = "回单";
            // chbRequestReceipt1
            this.chbRequestReceipt1.Name = "chbRequestReceipt1";
            this.chbRequestReceipt1.Location = new Point(80, 352);
            this.chbRequestReceipt1.Size = new Size(100, 23);
            this.chbRequestReceipt1.Text = "回单";
            this.chbRequestReceipt1.CheckedChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lbl_txtCopy
            this.lbl_txtCopy.Name = "lbl_txtCopy";
            this.lbl_txtCopy.Location = new Point(188, 355);
            this.lbl_txtCopy.Size = new Size(70, 20);
            this.lbl_txtCopy.Text = "联数";
            this.lbl_txtCopy.TextAlign = ContentAlignment.MiddleRight;
            // txtCopy
            this.txtCopy.Name = "txtCopy";
            this.txtCopy.Location = new Point(260, 352);
            this.txtCopy.Size = new Size(150, 23);
            this.txtCopy.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lbl_txtReceiptNumber
            this.lbl_txtReceiptNumber.Name = "lbl_txtReceiptNumber";
            this.lbl_txtReceiptNumber.Location = new Point(418, 355);
            this.lbl_txtReceiptNumber.Size = new Size(70, 20);
            this.lbl_txtReceiptNumber.Text = "编号";
            this.lbl_txtReceiptNumber.TextAlign = ContentAlignment.MiddleRight;
            // txtReceiptNumber
            this.txtReceiptNumber.Name = "txtReceiptNumber";
            this.txtReceiptNumber.Location = new Point(490, 352);
            this.txtReceiptNumber.Size = new Size(150, 23);
            this.txtReceiptNumber.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lbl_txtDeliveryCredit
            this.lbl_txtDeliveryCredit.Name = "lbl_txtDeliveryCredit";
            this.lbl_txtDeliveryCredit.Location = new Point(648, 355);
            this.lbl_txtDeliveryCredit.Size = new Size(70, 20);
            this.lbl_txtDeliveryCredit.Text = "送货证件";
            this.lbl_txtDeliveryCredit.TextAlign = ContentAlignment.MiddleRight;
            // txtDeliveryCredit
            this.txtDeliveryCredit.Name = "txtDeliveryCredit";
            this.txtDeliveryCredit.Location = new Point(720, 352);
            this.txtDeliveryCredit.Size = new Size(150, 23);
            this.txtDeliveryCredit.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lbl_txtOtherDeliveryAgreement
            this.lbl_txtOtherDeliveryAgreement.Name = "lbl_txtOtherDeliveryAgreement";
            this.lbl_txtOtherDeliveryAgreement.Location = new Point(80, 383);
            this.lbl_txtOtherDeliveryAgreement.Size = new Size(70, 20);
            this.lbl_txtOtherDeliveryAgreement.Text = "其他约定";
            this.lbl_txtOtherDeliveryAgreement.TextAlign = ContentAlignment.MiddleRight;
            // txtOtherDeliveryAgreement
            this.txtOtherDeliveryAgreement.Name = "txtOtherDeliveryAgreement";
            this.txtOtherDeliveryAgreement.Location = new Point(152, 380);
            this.txtOtherDeliveryAgreement.Size = new Size(150, 23);
            this.txtOtherDeliveryAgreement.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lblSec85
            this.lblSec85.Name = "lblSec85";
            this.lblSec85.Location = new Point(4, 413);
            this.lblSec85.Size = new Size(70, 20);
            this.lblSec85.Text = "货物";
            // lbl_cmbChargeWeightUnit
            this.lbl_cmbChargeWeightUnit.Name = "lbl_cmbChargeWeightUnit";
            this.lbl_cmbChargeWeightUnit.Location = new Point(80, 413);
            this.lbl_cmbChargeWeightUnit.Size = new Size(70, 20);
            this.lbl_cmbChargeWeightUnit.Text = "重量单位";
            this.lbl_cmbChargeWeightUnit.TextAlign = ContentAlignment.MiddleRight;
            // cmbChargeWeightUnit
            this.cmbChargeWeightUnit.Name = "cmbChargeWeightUnit";
            this.cmbChargeWeightUnit.Location = new Point(152, 410);
            this.cmbChargeWeightUnit.Size = new Size(150, 23);
            this.cmbChargeWeightUnit.Items.AddRange(new object[] { "千克", "吨" });
            // baseLayoutPanel2
            this.baseLayoutPanel2.Name = "baseLayoutPanel2";
            this.baseLayoutPanel2.Location = new Point(80, 440);
            this.baseLayoutPanel2.Size = new Size(950, 80);
            // lblSec89
            this.lblSec89.Name = "lblSec89";
            this.lblSec89.Location = new Point(4, 527);
            this.lblSec89.Size = new Size(70, 20);
            this.lblSec89.Text = "费用";
            // lbl_lblInsuranceValue
            this.lbl_lblInsuranceValue.Name = "lbl_lblInsuranceValue";
            this.lbl_lblInsuranceValue.Location = new Point(80, 527);
            this.lbl_lblInsuranceValue.Size = new Size(70, 20);
            this.lbl_lblInsuranceValue.Text = "保险费";
            this.lbl_lblInsuranceValue.TextAlign = ContentAlignment.MiddleRight;
            // lblInsuranceValue
            this.lblInsuranceValue.Name = "lblInsuranceValue";
            this.lblInsuranceValue.Location = new Point(152, 524);
            this.lblInsuranceValue.Size = new Size(100, 23);
            // lbl_lblReturnValue
            this.lbl_lblReturnValue.Name = "lbl_lblReturnValue";
            this.lbl_lblReturnValue.Location = new Point(260, 527);
            this.lbl_lblReturnValue.Size = new Size(70, 20);
            this.lbl_lblReturnValue.Text = "保价费";
            this.lbl_lblReturnValue.TextAlign = ContentAlignment.MiddleRight;
            // lblReturnValue
            this.lblReturnValue.Name = "lblReturnValue";
            this.lblReturnValue.Location = new Point(332, 524);
            this.lblReturnValue.Size = new Size(100, 23);
            // lbl_lblFreightValue
            this.lbl_lblFreightValue.Name = "lbl_lblFreightValue";
            this.lbl_lblFreightValue.Location = new Point(440, 527);
            this.lbl_lblFreightValue.Size = new Size(70, 20);
            this.lbl_lblFreightValue.Text = "运费";
            this.lbl_lblFreightValue.TextAlign = ContentAlignment.MiddleRight;
            // lblFreightValue
            this.lblFreightValue.Name = "lblFreightValue";
            this.lblFreightValue.Location = new Point(512, 524);
            this.lblFreightValue.Size = new Size(100, 23);
            // lbl_lblTotalCostValue
            this.lbl_lblTotalCostValue.Name = "lbl_lblTotalCostValue";
            this.lbl_lblTotalCostValue.Location = new Point(620, 527);
            this.lbl_lblTotalCostValue.Size = new Size(70, 20);
            this.lbl_lblTotalCostValue.Text = "合计";
            this.lbl_lblTotalCostValue.TextAlign = ContentAlignment.MiddleRight;
            // lblTotalCostValue
            this.lblTotalCostValue.Name = "lblTotalCostValue";
            this.lblTotalCostValue.Location = new Point(692, 524);
            this.lblTotalCostValue.Size = new Size(100, 23);
            // chbCollectionPayment
            this.chbCollectionPayment.Name = "chbCollectionPayment";
            this.chbCollectionPayment.Location = new Point(800, 524);
            this.chbCollectionPayment.Size = new Size(100, 23);
            this.chbCollectionPayment.Text = "代收货款";
            this.chbCollectionPayment.CheckedChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // txtCollectionGooPayments
            this.txtCollectionGooPayments.Name = "txtCollectionGooPayments";
            this.txtCollectionGooPayments.Location = new Point(80, 552);
            this.txtCollectionGooPayments.Size = new Size(150, 23);
            this.txtCollectionGooPayments.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lbl_lblReturnGoodsPayment
            this.lbl_lblReturnGoodsPayment.Name = "lbl_lblReturnGoodsPayment";
            this.lbl_lblReturnGoodsPayment.Location = new Point(238, 555);
            this.lbl_lblReturnGoodsPayment.Size = new Size(70, 20);
            this.lbl_lblReturnGoodsPayment.Text = "预付货款";
            this.lbl_lblReturnGoodsPayment.TextAlign = ContentAlignment.MiddleRight;
            // lblReturnGoodsPayment
            this.lblReturnGoodsPayment.Name = "lblReturnGoodsPayment";
            this.lblReturnGoodsPayment.Location = new Point(310, 552);
            this.lblReturnGoodsPayment.Size = new Size(100, 23);
            // txtAdvanceCollectionGoodsPayment
            this.txtAdvanceCollectionGoodsPayment.Name = "txtAdvanceCollectionGoodsPayment";
            this.txtAdvanceCollectionGoodsPayment.Location = new Point(418, 552);
            this.txtAdvanceCollectionGoodsPayment.Size = new Size(150, 23);
            this.txtAdvanceCollectionGoodsPayment.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // chbIntermediaryFee
            this.chbIntermediaryFee.Name = "chbIntermediaryFee";
            this.chbIntermediaryFee.Location = new Point(576, 552);
            this.chbIntermediaryFee.Size = new Size(100, 23);
            this.chbIntermediaryFee.Text = "中介费";
            this.chbIntermediaryFee.CheckedChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // txtIntermediaryFee
            this.txtIntermediaryFee.Name = "txtIntermediaryFee";
            this.txtIntermediaryFee.Location = new Point(684, 552);
            this.txtIntermediaryFee.Size = new Size(150, 23);
            this.txtIntermediaryFee.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lbl_txtIntermediaryFeePaid
            this.lbl_txtIntermediaryFeePaid.Name = "lbl_txtIntermediaryFeePaid";
            this.lbl_txtIntermediaryFeePaid.Location = new Point(80, 583);
            this.lbl_txtIntermediaryFeePaid.Size = new Size(70, 20);
            this.lbl_txtIntermediaryFeePaid.Text = "已付中介费";
            this.lbl_txtIntermediaryFeePaid.TextAlign = ContentAlignment.MiddleRight;
            // txtIntermediaryFeePaid
            this.txtIntermediaryFeePaid.Name = "txtIntermediaryFeePaid";
            this.txtIntermediaryFeePaid.Location = new Point(152, 580);
            this.txtIntermediaryFeePaid.Size = new Size(150, 23);
            this.txtIntermediaryFeePaid.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // chbInvoice
            this.chbInvoice.Name = "chbInvoice";
            this.chbInvoice.Location = new Point(310, 580);
            this.chbInvoice.Size = new Size(100, 23);
            this.chbInvoice.Text = "发票";
            this.chbInvoice.CheckedChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lbl_txtInvoiceAmount
            this.lbl_txtInvoiceAmount.Name = "lbl_txtInvoiceAmount";
            this.lbl_txtInvoiceAmount.Location = new Point(418, 583);
            this.lbl_txtInvoiceAmount.Size = new Size(70, 20);
            this.lbl_txtInvoiceAmount.Text = "发票金额";
            this.lbl_txtInvoiceAmount.TextAlign = ContentAlignment.MiddleRight;
            // txtInvoiceAmount
            this.txtInvoiceAmount.Name = "txtInvoiceAmount";
            this.txtInvoiceAmount.Location = new Point(490, 580);
            this.txtInvoiceAmount.Size = new Size(150, 23);
            this.txtInvoiceAmount.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lbl_txtInvoiceApplicant
            this.lbl_txtInvoiceApplicant.Name = "lbl_txtInvoiceApplicant";
            this.lbl_txtInvoiceApplicant.Location = new Point(648, 583);
            this.lbl_txtInvoiceApplicant.Size = new Size(70, 20);
            this.lbl_txtInvoiceApplicant.Text = "申请人";
            this.lbl_txtInvoiceApplicant.TextAlign = ContentAlignment.MiddleRight;
            // txtInvoiceApplicant
            this.txtInvoiceApplicant.Name = "txtInvoiceApplicant";
            this.txtInvoiceApplicant.Location = new Point(720, 580);
            this.txtInvoiceApplicant.Size = new Size(150, 23);
            this.txtInvoiceApplicant.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lblSec112
            this.lblSec112.Name = "lblSec112";
            this.lblSec112.Location = new Point(4, 613);
            this.lblSec112.Size = new Size(70, 20);
            this.lblSec112.Text = "付款";
            // lbl_txtSpotPayment
            this.lbl_txtSpotPayment.Name = "lbl_txtSpotPayment";
            this.lbl_txtSpotPayment.Location = new Point(80, 613);
            this.lbl_txtSpotPayment.Size = new Size(70, 20);
            this.lbl_txtSpotPayment.Text = "现付";
            this.lbl_txtSpotPayment.TextAlign = ContentAlignment.MiddleRight;
            // txtSpotPayment
            this.txtSpotPayment.Name = "txtSpotPayment";
            this.txtSpotPayment.Location = new Point(152, 610);
            this.txtSpotPayment.Size = new Size(150, 23);
            this.txtSpotPayment.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lbl_txtToPay
            this.lbl_txtToPay.Name = "lbl_txtToPay";
            this.lbl_txtToPay.Location = new Point(310, 613);
            this.lbl_txtToPay.Size = new Size(70, 20);
            this.lbl_txtToPay.Text = "提付";
            this.lbl_txtToPay.TextAlign = ContentAlignment.MiddleRight;
            // txtToPay
            this.txtToPay.Name = "txtToPay";
            this.txtToPay.Location = new Point(382, 610);
            this.txtToPay.Size = new Size(150, 23);
            this.txtToPay.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lbl_txtPayBack
            this.lbl_txtPayBack.Name = "lbl_txtPayBack";
            this.lbl_txtPayBack.Location = new Point(540, 613);
            this.lbl_txtPayBack.Size = new Size(70, 20);
            this.lbl_txtPayBack.Text = "回单付";
            this.lbl_txtPayBack.TextAlign = ContentAlignment.MiddleRight;
            // txtPayBack
            this.txtPayBack.Name = "txtPayBack";
            this.txtPayBack.Location = new Point(612, 610);
            this.txtPayBack.Size = new Size(150, 23);
            this.txtPayBack.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lbl_txtMonthlyStatement
            this.lbl_txtMonthlyStatement.Name = "lbl_txtMonthlyStatement";
            this.lbl_txtMonthlyStatement.Location = new Point(80, 641);
            this.lbl_txtMonthlyStatement.Size = new Size(70, 20);
            this.lbl_txtMonthlyStatement.Text = "月结";
            this.lbl_txtMonthlyStatement.TextAlign = ContentAlignment.MiddleRight;
            // txtMonthlyStatement
            this.txtMonthlyStatement.Name = "txtMonthlyStatement";
            this.txtMonthlyStatement.Location = new Point(152, 638);
            this.txtMonthlyStatement.Size = new Size(150, 23);
            this.txtMonthlyStatement.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lbl_txtTheUnpaid
            this.lbl_txtTheUnpaid.Name = "lbl_txtTheUnpaid";
            this.lbl_txtTheUnpaid.Location = new Point(310, 641);
            this.lbl_txtTheUnpaid.Size = new Size(70, 20);
            this.lbl_txtTheUnpaid.Text = "欠付";
            this.lbl_txtTheUnpaid.TextAlign = ContentAlignment.MiddleRight;
            // txtTheUnpaid
            this.txtTheUnpaid.Name = "txtTheUnpaid";
            this.txtTheUnpaid.Location = new Point(382, 638);
            this.txtTheUnpaid.Size = new Size(150, 23);
            this.txtTheUnpaid.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lbl_txtSalesman
            this.lbl_txtSalesman.Name = "lbl_txtSalesman";
            this.lbl_txtSalesman.Location = new Point(540, 641);
            this.lbl_txtSalesman.Size = new Size(70, 20);
            this.lbl_txtSalesman.Text = "业务员";
            this.lbl_txtSalesman.TextAlign = ContentAlignment.MiddleRight;
            // txtSalesman
            this.txtSalesman.Name = "txtSalesman";
            this.txtSalesman.Location = new Point(612, 638);
            this.txtSalesman.Size = new Size(150, 23);
            this.txtSalesman.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lbl_txtMerchandiser
            this.lbl_txtMerchandiser.Name = "lbl_txtMerchandiser";
            this.lbl_txtMerchandiser.Location = new Point(80, 669);
            this.lbl_txtMerchandiser.Size = new Size(70, 20);
            this.lbl_txtMerchandiser.Text = "跟单人";
            this.lbl_txtMerchandiser.TextAlign = ContentAlignment.MiddleRight;
            // txtMerchandiser
            this.txtMerchandiser.Name = "txtMerchandiser";
            this.txtMerchandiser.Location = new Point(152, 666);
            this.txtMerchandiser.Size = new Size(150, 23);
            this.txtMerchandiser.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lbl_txtConsignorRemarks
            this.lbl_txtConsignorRemarks.Name = "lbl_txtConsignorRemarks";
            this.lbl_txtConsignorRemarks.Location = new Point(310, 669);
            this.lbl_txtConsignorRemarks.Size = new Size(70, 20);
            this.lbl_txtConsignorRemarks.Text = "托运备注";
            this.lbl_txtConsignorRemarks.TextAlign = ContentAlignment.MiddleRight;
            // txtConsignorRemarks
            this.txtConsignorRemarks.Name = "txtConsignorRemarks";
            this.txtConsignorRemarks.Location = new Point(382, 666);
            this.txtConsignorRemarks.Size = new Size(150, 23);
            this.txtConsignorRemarks.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lblSec129
            this.lblSec129.Name = "lblSec129";
            this.lblSec129.Location = new Point(4, 699);
            this.lblSec129.Size = new Size(70, 20);
            this.lblSec129.Text = "计划提货";
            // lbl_dtpLPlanPickUpTime
            this.lbl_dtpLPlanPickUpTime.Name = "lbl_dtpLPlanPickUpTime";
            this.lbl_dtpLPlanPickUpTime.Location = new Point(80, 699);
            this.lbl_dtpLPlanPickUpTime.Size = new Size(70, 20);
            this.lbl_dtpLPlanPickUpTime.Text = "日期";
            this.lbl_dtpLPlanPickUpTime.TextAlign = ContentAlignment.MiddleRight;
            // dtpLPlanPickUpTime
            this.dtpLPlanPickUpTime.Name = "dtpLPlanPickUpTime";
            this.dtpLPlanPickUpTime.Location = new Point(152, 696);
            this.dtpLPlanPickUpTime.Size = new Size(150, 23);
            // lbl_dtpPlanPickUpTime
            this.lbl_dtpPlanPickUpTime.Name = "lbl_dtpPlanPickUpTime";
            this.lbl_dtpPlanPickUpTime.Location = new Point(310, 699);
            this.lbl_dtpPlanPickUpTime.Size = new Size(70, 20);
            this.lbl_dtpPlanPickUpTime.Text = "时间";
            this.lbl_dtpPlanPickUpTime.TextAlign = ContentAlignment.MiddleRight;
            // dtpPlanPickUpTime
            this.dtpPlanPickUpTime.Name = "dtpPlanPickUpTime";
            this.dtpPlanPickUpTime.Location = new Point(382, 696);
            this.dtpPlanPickUpTime.Size = new Size(150, 23);
            this.dtpPlanPickUpTime.Format = DateTimePickerFormat.Custom;
            this.dtpPlanPickUpTime.CustomFormat = "HH:mm";
            this.dtpPlanPickUpTime.ShowUpDown = true;
            // lbl_txtPlanContactName
            this.lbl_txtPlanContactName.Name = "lbl_txtPlanContactName";
            this.lbl_txtPlanContactName.Location = new Point(540, 699);
            this.lbl_txtPlanContactName.Size = new Size(70, 20);
            this.lbl_txtPlanContactName.Text = "联系人";
            this.lbl_txtPlanContactName.TextAlign = ContentAlignment.MiddleRight;
            // txtPlanContactName
            this.txtPlanContactName.Name = "txtPlanContactName";
            this.txtPlanContactName.Location = new Point(612, 696);
            this.txtPlanContactName.Size = new Size(150, 23);
            this.txtPlanContactName.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lbl_txtPlanTel
            this.lbl_txtPlanTel.Name = "lbl_txtPlanTel";
            this.lbl_txtPlanTel.Location = new Point(80, 727);
            this.lbl_txtPlanTel.Size = new Size(70, 20);
            this.lbl_txtPlanTel.Text = "电话";
            this.lbl_txtPlanTel.TextAlign = ContentAlignment.MiddleRight;
            // txtPlanTel
            this.txtPlanTel.Name = "txtPlanTel";
            this.txtPlanTel.Location = new Point(152, 724);
            this.txtPlanTel.Size = new Size(150, 23);
            this.txtPlanTel.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lbl_txtPlanAddress
            this.lbl_txtPlanAddress.Name = "lbl_txtPlanAddress";
            this.lbl_txtPlanAddress.Location = new Point(310, 727);
            this.lbl_txtPlanAddress.Size = new Size(70, 20);
            this.lbl_txtPlanAddress.Text = "地址";
            this.lbl_txtPlanAddress.TextAlign = ContentAlignment.MiddleRight;
            // txtPlanAddress
            this.txtPlanAddress.Name = "txtPlanAddress";
            this.txtPlanAddress.Location = new Point(382, 724);
            this.txtPlanAddress.Size = new Size(150, 23);
            this.txtPlanAddress.TextChanged += new EventHandler(this.txtConsigneeName_TextChanged);
            // lblSec140
            this.lblSec140.Name = "lblSec140";
            this.lblSec140.Location = new Point(4, 757);
            this.lblSec140.Size = new Size(70, 20);
            this.lblSec140.Text = "操作";
            // btnSave
            this.btnSave.Name = "btnSave";
            this.btnSave.Location = new Point(80, 754);
            this.btnSave.Size = new Size(150, 23);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // btnPrint
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Location = new Point(238, 754);
            this.btnPrint.Size = new Size(150, 23);
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // lblSec143
            this.lblSec143.Name = "lblSec143";
            this.lblSec143.Location = new Point(4, 787);
            this.lblSec143.Size = new Size(70, 20);
            this.lblSec143.Text = "说明";
            // lblIf
            this.lblIf.Name = "lblIf";
            this.lblIf.Location = new Point(80, 784);
            this.lblIf.Size = new Size(100, 23);
            // lblBill
            this.lblBill.Name = "lblBill";
            this.lblBill.Location = new Point(188, 784);
            this.lblBill.Size = new Size(100, 23);
            // lblTransport
            this.lblTransport.Name = "lblTransport";
            this.lblTransport.Location = new Point(296, 784);
            this.lblTransport.Size = new Size(100, 23);
            // lblSpot
            this.lblSpot.Name = "lblSpot";
            this.lblSpot.Location = new Point(404, 784);
            this.lblSpot.Size = new Size(100, 23);
            // lblPickUp
            this.lblPickUp.Name = "lblPickUp";
            this.lblPickUp.Location = new Point(512, 784);
            this.lblPickUp.Size = new Size(100, 23);
            // lblBack
            this.lblBack.Name = "lblBack";
            this.lblBack.Location = new Point(620, 784);
            this.lblBack.Size = new Size(100, 23);
            this.Controls.Add(this.xTableLayoutPanel1);
            this.Controls.Add(this.lblSec1);
            this.Controls.Add(this.lblOrderType);
            this.Controls.Add(this.lblConsignmentNoteNumber);
            this.Controls.Add(this.lbl_txtConsignmentNoteNumber);
            this.Controls.Add(this.txtConsignmentNoteNumber);
            this.Controls.Add(this.lblBillingDateValue);
            this.Controls.Add(this.lbl_txtBillingOperator);
            this.Controls.Add(this.txtBillingOperator);
            this.Controls.Add(this.lblSwitchStatus);
            this.Controls.Add(this.lblSec10);
            this.Controls.Add(this.lbl_cmbBusinessType);
            this.Controls.Add(this.cmbBusinessType);
            this.Controls.Add(this.lbl_txtPointOfOrigin);
            this.Controls.Add(this.txtPointOfOrigin);
            this.Controls.Add(this.lbl_txtDestination);
            this.Controls.Add(this.txtDestination);
            this.Controls.Add(this.lbl_lblArriveBranch);
            this.Controls.Add(this.lblArriveBranch);
            this.Controls.Add(this.cmbArrivalOutlets);
            this.Controls.Add(this.lblCombieInfo);
            this.Controls.Add(this.lbl_txtGoodsNumber);
            this.Controls.Add(this.txtGoodsNumber);
            this.Controls.Add(this.lbl_dataConsignment);
            this.Controls.Add(this.dataConsignment);
            this.Controls.Add(this.lblSec25);
            this.Controls.Add(this.lbl_txtShipper);
            this.Controls.Add(this.txtShipper);
            this.Controls.Add(this.lbl_txtOperator);
            this.Controls.Add(this.txtOperator);
            this.Controls.Add(this.lbl_txtMobile);
            this.Controls.Add(this.txtMobile);
            this.Controls.Add(this.lbl_txtShipperPhone);
            this.Controls.Add(this.txtShipperPhone);
            this.Controls.Add(this.lbl_txtShipperAdress);
            this.Controls.Add(this.txtShipperAdress);
            this.Controls.Add(this.lbl_txtEmail);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblSec38);
            this.Controls.Add(this.lbl_txtConsigneeName);
            this.Controls.Add(this.txtConsigneeName);
            this.Controls.Add(this.lbl_txtConsigneeContactPhone);
            this.Controls.Add(this.txtConsigneeContactName);
            this.Controls.Add(this.lbl_txtConsigneeMobile);
            this.Controls.Add(this.txtConsigneeMobile);
            this.Controls.Add(this.lbl_txtConsigneePhone);
            this.Controls.Add(this.txtConsigneePhone);
            this.Controls.Add(this.lbl_txtConsigneeAddress);
            this.Controls.Add(this.txtConsigneeAddress);
            this.Controls.Add(this.lbl_txtConsigneeEmail);
            this.Controls.Add(this.txtConsigneeEmail);
            this.Controls.Add(this.lblSec51);
            this.Controls.Add(this.rbtnArrivedAtTheMention);
            this.Controls.Add(this.rbtnArrivalDelivery);
            this.Controls.Add(this.labclaimWay);
            this.Controls.Add(this.lbl_txtPickUpAdress);
            this.Controls.Add(this.txtPickUpAdress);
            this.Controls.Add(this.lbl_txtDeliveryPhone);
            this.Controls.Add(this.txtDeliveryPhone);
            this.Controls.Add(this.lbl_txtSendGoodsAdress);
            this.Controls.Add(this.txtSendGoodsAdress);
            this.Controls.Add(this.lbl_txtSendGoodsContactPerson);
            this.Controls.Add(this.txtSendGoodsContactPerson);
            this.Controls.Add(this.lbl_txtSendGoodsMobile);
            this.Controls.Add(this.txtSendGoodsMobile);
            this.Controls.Add(this.lblSec65);
            this.Controls.Add(this.chbUrgentTransport);
            this.Controls.Add(this.xcbPaidFeeDelivery);
            this.Controls.Add(this.xcbWaitNoticeDelivery);
            this.Controls.Add(this.chbPasswordDelivery);
            this.Controls.Add(this.lblDisceiveAtTheOffice);
            this.Controls.Add(this.lblDischargedProcurementPoint);
            this.Controls.Add(this.lblPretest);
            this.Controls.Add(this.lblShortHaulTransferAtNight);
            this.Controls.Add(this.lblProvidingInAdvance);
            this.Controls.Add(this.lblSec75);
            this.Controls.Add(this.chbRequestReceipt1);
            this.Controls.Add(this.lbl_txtCopy);
            this.Controls.Add(this.txtCopy);
            this.Controls.Add(this.lbl_txtReceiptNumber);
            this.Controls.Add(this.txtReceiptNumber);
            this.Controls.Add(this.lbl_txtDeliveryCredit);
            this.Controls.Add(this.txtDeliveryCredit);
            this.Controls.Add(this.lbl_txtOtherDeliveryAgreement);
            this.Controls.Add(this.txtOtherDeliveryAgreement);
            this.Controls.Add(this.lblSec85);
            this.Controls.Add(this.lbl_cmbChargeWeightUnit);
            this.Controls.Add(this.cmbChargeWeightUnit);
            this.Controls.Add(this.baseLayoutPanel2);
            this.Controls.Add(this.lblSec89);
            this.Controls.Add(this.lbl_lblInsuranceValue);
            this.Controls.Add(this.lblInsuranceValue);
            this.Controls.Add(this.lbl_lblReturnValue);
            this.Controls.Add(this.lblReturnValue);
            this.Controls.Add(this.lbl_lblFreightValue);
            this.Controls.Add(this.lblFreightValue);
            this.Controls.Add(this.lbl_lblTotalCostValue);
            this.Controls.Add(this.lblTotalCostValue);
            this.Controls.Add(this.chbCollectionPayment);
            this.Controls.Add(this.txtCollectionGooPayments);
            this.Controls.Add(this.lbl_lblReturnGoodsPayment);
            this.Controls.Add(this.lblReturnGoodsPayment);
            this.Controls.Add(this.txtAdvanceCollectionGoodsPayment);
            this.Controls.Add(this.chbIntermediaryFee);
            this.Controls.Add(this.txtIntermediaryFee);
            this.Controls.Add(this.lbl_txtIntermediaryFeePaid);
            this.Controls.Add(this.txtIntermediaryFeePaid);
            this.Controls.Add(this.chbInvoice);
            this.Controls.Add(this.lbl_txtInvoiceAmount);
            this.Controls.Add(this.txtInvoiceAmount);
            this.Controls.Add(this.lbl_txtInvoiceApplicant);
            this.Controls.Add(this.txtInvoiceApplicant);
            this.Controls.Add(this.lblSec112);
            this.Controls.Add(this.lbl_txtSpotPayment);
            this.Controls.Add(this.txtSpotPayment);
            this.Controls.Add(this.lbl_txtToPay);
            this.Controls.Add(this.txtToPay);
            this.Controls.Add(this.lbl_txtPayBack);
            this.Controls.Add(this.txtPayBack);
            this.Controls.Add(this.lbl_txtMonthlyStatement);
            this.Controls.Add(this.txtMonthlyStatement);
            this.Controls.Add(this.lbl_txtTheUnpaid);
            this.Controls.Add(this.txtTheUnpaid);
            this.Controls.Add(this.lbl_txtSalesman);
            this.Controls.Add(this.txtSalesman);
            this.Controls.Add(this.lbl_txtMerchandiser);
            this.Controls.Add(this.txtMerchandiser);
            this.Controls.Add(this.lbl_txtConsignorRemarks);
            this.Controls.Add(this.txtConsignorRemarks);
            this.Controls.Add(this.lblSec129);
            this.Controls.Add(this.lbl_dtpLPlanPickUpTime);
            this.Controls.Add(this.dtpLPlanPickUpTime);
            this.Controls.Add(this.lbl_dtpPlanPickUpTime);
            this.Controls.Add(this.dtpPlanPickUpTime);
            this.Controls.Add(this.lbl_txtPlanContactName);
            this.Controls.Add(this.txtPlanContactName);
            this.Controls.Add(this.lbl_txtPlanTel);
            this.Controls.Add(this.txtPlanTel);
            this.Controls.Add(this.lbl_txtPlanAddress);
            this.Controls.Add(this.txtPlanAddress);
            this.Controls.Add(this.lblSec140);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.lblSec143);
            this.Controls.Add(this.lblIf);
            this.Controls.Add(this.lblBill);
            this.Controls.Add(this.lblTransport);
            this.Controls.Add(this.lblSpot);
            this.Controls.Add(this.lblPickUp);
            this.Controls.Add(this.lblBack);
            // UCAlterationOrderControl
            this.Name = "UCAlterationOrderControl";
            this.Size = new Size(960, 824);
            this.ResumeLayout(false);
        }
    }
}
