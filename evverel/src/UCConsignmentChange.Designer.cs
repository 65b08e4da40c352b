namespace evverel
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using ee56ControlLib;

    public partial class UCConsignmentChange
    {
        private Panel pnlTabs;
        private TabItemButton _tabItemPlan;
        private TabItemButton _tabItemExpress;
        private TabItemButton _tabItemHand;
        private TabItemButton _tabItemBigGoods;
        private TabItemButton _tabItemGeneral;
        private TabItemButton _tabItemReturn;
        private TabItemButton _tabItemReceipt;
        private Panel pnlConsignee;
        private Panel pnlTransport;
        private Panel pnlGoods;
        private Panel pnlFreight;
        private Panel pnlCharges;
        private Panel pnlOther;
        private Panel pnlSign;
        private Label lblJIHKL6cPBTR;
        private TextBox JIHKL6cPBTR;
        private Label lblXJ7KLLTsxi4;
        private TextBox XJ7KLLTsxi4;
        private Label lblConsigneePhone;
        private TextBox txtConsigneePhone;
        private Label lblConsigneeAddress;
        private TextBox txtConsigneeAddress;
        private Label lblfRvKYvRNegR;
        private Label lblcmbArrivalOutlets;
        private ClickChangedLabel cmbArrivalOutlets;
        private Label lblcmbArrivalStationName;
        private XTextBoxDropDownList cmbArrivalStationName;
        private Label lblPointOfOrigin;
        private TextBox txtPointOfOrigin;
        private Label lblDestination;
        private TextBox txtDestination;
        private Label lblNjcKLitELJh;
        private TextBox NjcKLitELJh;
        private Label lblConsignmentDate;
        private CalendarPicker calConsignmentDate;
        private Label lblSalesmanName;
        private TextBox txtSalesmanName;
        private Label lblMerchandiserName;
        private TextBox txtMerchandiserName;
        private Label lblRemark;
        private TextBox txtRemark;
        private RadioButton radioDelivery;
        private RadioButton radioPickUp;
        private Label lblAddressCaption;
        private Label lblSendGoodsAddress;
        private TextBox txtSendGoodsAddress;
        private Label lblSendGoodsContact;
        private TextBox txtSendGoodsContact;
        private Label lblSendGoodsMobile;
        private TextBox txtSendGoodsMobile;
        private Label lblSelfPickUpAddress;
        private TextBox txtSelfPickUpAddress;
        private Label lblSelfPickUpPhone;
        private TextBox txtSelfPickUpPhone;
        private AlphaBlendTextBox u7bK6Y830gx;
        private AlphaBlendTextBox txtGoodsWeight1;
        private AlphaBlendTextBox txtGoodsVolume1;
        private AlphaBlendTextBox txtGoodsQuantity2;
        private AlphaBlendTextBox txtGoodsWeight2;
        private AlphaBlendTextBox txtGoodsVolume2;
        private AlphaBlendTextBox txtGoodsQuantity3;
        private AlphaBlendTextBox txtGoodsWeight3;
        private AlphaBlendTextBox txtGoodsVolume3;
        private ComboBox cboWeightUnit;
        private Label lbloZWK63qGrnF;
        private TextBox oZWK63qGrnF;
        private Label lbljnrK6fj1M1A;
        private TextBox jnrK6fj1M1A;
        private Label lbli95K6WtCGZH;
        private TextBox txtDeliveryCharge;
        private Label lblSroKhtfE0nw;
        private TextBox SroKhtfE0nw;
        private Label lblaU0K6zXPiKv;
        private TextBox txtTotalDeclaredValue;
        private Label lblMSdK60lMb1d;
        private TextBox txtValueInsuredTransport;
        private Label lblzwlK6iHvyrB;
        private TextBox txtCollectionGoodsPayment;
        private XCheckBox chkIntermediary;
        private Label lblmcoKhDXxDEw;
        private TextBox mcoKhDXxDEw;
        private Label lblGetReceiptPay;
        private TextBox txtGetReceiptPay;
        private Label lbldwlKhqqGNVL;
        private TextBox txtMonthlyStatement;
        private Label lblm5nKhbbGt3N;
        private TextBox m5nKhbbGt3N;
        private Label lblxKNKhyKG0Ha;
        private TextBox txtDebtPay;
        private XCheckBox chkUrgentTransport;
        private XCheckBox chkNotificationDelivery;
        private XCheckBox chkPaymentReceiptDelivery;
        private XCheckBox chkReceipt;
        private Label lblIU3KhJFdDfJ;
        private TextBox IU3KhJFdDfJ;
        private Label lblAgtKhggyWmM;
        private TextBox AgtKhggyWmM;
        private XCheckBox chkInvoice;
        private TextBox txtInvoiceAmount;
        private TextBox txtInvoiceApplicant;
        private Label lblInvoiceAmount;
        private Label lblInvoiceApplicant;
        private Label lbltgAKhMnaxe6;
        private TextBox tgAKhMnaxe6;
        private Label lblVOIKhHXPtA7;
        private TextBox VOIKhHXPtA7;
        private Panel pnlButtons;
        private Button btnSave;
        private Button btnReturn;
        private Button btnUploadPhoto;
        private Button btnTerminate;
        private Label lblPictureNumber;
        private Label AxJKLkLPL1X;
        private Label vvJKhx3QoFV;
        private Label g6bKLyCqual;
        private Label ngxKh3Oh9Zq;
        private Label CWEKhSmZ1m0;
        private Panel tpn_Panel;
        private Panel panel_NoteDetails;
        private Panel pnlAddServiceDetail;
        private Button btnInsuranceOfAdded;
        private CheckBox GetCashOfArrivalCheckBox;
        private Label lblAddServiceExplain;
        private Button tsTtsbtNew;
        private Button btn_NoteSave;
        private Button btn_NoteCancel;
        private XTextBox cmbAddedServiceTypeSelect;
        private RadioButton rRadioFreightCollect;
        private RadioButton radioB2B;
        private XTextBox txtNumber;
        private XTextBox txtWeight;
        private XTextBox txtVolume;
        private XTextBox cbNotSpecifiedDimension;
        private XTextBox txtPackingFee;
        private XTextBox txtGoodsCostNumber;
        private XTextBox txtBasicFreight;
        private XTextBox txtShortHaulFreight;
        private XTextBox txtStickerFare;
        private XTextBox txtCounterFee;
        private XTextBox txtServiceCharges;
        private XTextBox txtMonthlyConcession;
        private CheckBox chkGetFreight;
        private XTextBox txtGetFreight;
        private XTextBox Txt_Cost;
        private XTextBox dateReceipt;
        private XTextBox dateClearingDate;
        private XTextBox dateArrival;
        private XTextBox dateLoadingDate;
        private CheckBox talcb代收货款;
        private XTextBox talcbCOD;
        private TextBox txtConsignee;
        private Label lblDeliveryMode;
        private Label lblDeliveryAddress;
        private Label lblDeliveryContact;
        private Label lblDeliveryMobile;
        private LinkLabel lnkDeliveryEdit;
        private Label lblPickUpAddress;
        private Label lblPickUpPhone;
        private CheckBox chkSignBack;
        private CheckBox chkNoSignBack;
        private SearchTextBoxDropDown drpGoodsName;
        private SearchTextBoxDropDown drpPackageType;
        private SearchTextBoxDropDown drpStorageType;
        private TextBox txtGoodsModel;
        private TextBox txtGoodsWeight;
        private TextBox txtPackageQuantity;
        private TextBox txtPackageVolume;
        private TextBox txtStorageRemark;
        private TextBox txtStorageFee;

        private void InitializeComponent()
        {
            this.pnlTabs = new Panel();
            this._tabItemPlan = new TabItemButton();
            this._tabItemExpress = new TabItemButton();
            this._tabItemHand = new TabItemButton();
            this._tabItemBigGoods = new TabItemButton();
            this._tabItemGeneral = new TabItemButton();
            this._tabItemReturn = new TabItemButton();
            this._tabItemReceipt = new TabItemButton();
            this.pnlConsignee = new Panel();
            this.pnlTransport = new Panel();
            this.pnlGoods = new Panel();
            this.pnlFreight = new Panel();
            this.pnlCharges = new Panel();
            this.pnlOther = new Panel();
            this.pnlSign = new Panel();
            this.lblJIHKL6cPBTR = new Label();
            this.JIHKL6cPBTR = new TextBox();
            this.lblXJ7KLLTsxi4 = new Label();
            this.XJ7KLLTsxi4 = new TextBox();
            this.lblConsigneePhone = new Label();
            this.txtConsigneePhone = new TextBox();
            this.lblConsigneeAddress = new Label();
            this.txtConsigneeAddress = new TextBox();
            this.lblfRvKYvRNegR = new Label();
            this.lblcmbArrivalOutlets = new Label();
            this.cmbArrivalOutlets = new ClickChangedLabel();
            this.lblcmbArrivalStationName = new Label();
            this.cmbArrivalStationName = new XTextBoxDropDownList();
            this.lblPointOfOrigin = new Label();
            this.txtPointOfOrigin = new TextBox();
            this.lblDestination = new Label();
            this.txtDestination = new TextBox();
            this.lblNjcKLitELJh = new Label();
            this.NjcKLitELJh = new TextBox();
            this.lblConsignmentDate = new Label();
            this.calConsignmentDate = new CalendarPicker();
            this.lblSalesmanName = new Label();
            this.txtSalesmanName = new TextBox();
            this.lblMerchandiserName = new Label();
            this.txtMerchandiserName = new TextBox();
            this.lblRemark = new Label();
            this.txtRemark = new TextBox();
            this.radioDelivery = new RadioButton();
            this.radioPickUp = new RadioButton();
            this.lblAddressCaption = new Label();
            this.lblSendGoodsAddress = new Label();
            this.txtSendGoodsAddress = new TextBox();
            this.lblSendGoodsContact = new Label();
            this.txtSendGoodsContact = new TextBox();
            this.lblSendGoodsMobile = new Label();
            this.txtSendGoodsMobile = new TextBox();
            this.lblSelfPickUpAddress = new Label();
            this.txtSelfPickUpAddress = new TextBox();
            this.lblSelfPickUpPhone = new Label();
            this.txtSelfPickUpPhone = new TextBox();
            this.u7bK6Y830gx = new AlphaBlendTextBox();
            this.txtGoodsWeight1 = new AlphaBlendTextBox();
            this.txtGoodsVolume1 = new AlphaBlendTextBox();
            this.txtGoodsQuantity2 = new AlphaBlendTextBox();
            this.txtGoodsWeight2 = new AlphaBlendTextBox();
            this.txtGoodsVolume2 = new AlphaBlendTextBox();
            this.txtGoodsQuantity3 = new AlphaBlendTextBox();
            this.txtGoodsWeight3 = new AlphaBlendTextBox();
            this.txtGoodsVolume3 = new AlphaBlendTextBox();
            this.cboWeightUnit = new ComboBox();
            this.lbloZWK63qGrnF = new Label();
            this.oZWK63qGrnF = new TextBox();
            this.lbljnrK6fj1M1A = new Label();
            this.jnrK6fj1M1A = new TextBox();
            this.lbli95K6WtCGZH = new Label();
            this.txtDeliveryCharge = new TextBox();
            this.lblSroKhtfE0nw = new Label();
            this.SroKhtfE0nw = new TextBox();
            this.lblaU0K6zXPiKv = new Label();
            this.txtTotalDeclaredValue = new TextBox();
            this.lblMSdK60lMb1d = new Label();
            this.txtValueInsuredTransport = new TextBox();
            this.lblzwlK6iHvyrB = new Label();
            this.txtCollectionGoodsPayment = new TextBox();
            this.chkIntermediary = new XCheckBox();
            this.lblmcoKhDXxDEw = new Label();
            this.mcoKhDXxDEw = new TextBox();
            this.lblGetReceiptPay = new Label();
            this.txtGetReceiptPay = new TextBox();
            this.lbldwlKhqqGNVL = new Label();
            this.txtMonthlyStatement = new TextBox();
            this.lblm5nKhbbGt3N = new Label();
            this.m5nKhbbGt3N = new TextBox();
            this.lblxKNKhyKG0Ha = new Label();
            this.txtDebtPay = new TextBox();
            this.chkUrgentTransport = new XCheckBox();
            this.chkNotificationDelivery = new XCheckBox();
            this.chkPaymentReceiptDelivery = new XCheckBox();
            this.chkReceipt = new XCheckBox();
            this.lblIU3KhJFdDfJ = new Label();
            this.IU3KhJFdDfJ = new TextBox();
            this.lblAgtKhggyWmM = new Label();
            this.AgtKhggyWmM = new TextBox();
            this.chkInvoice = new XCheckBox();
            this.txtInvoiceAmount = new TextBox();
            this.txtInvoiceApplicant = new TextBox();
            this.lblInvoiceAmount = new Label();
            this.lblInvoiceApplicant = new Label();
            this.lbltgAKhMnaxe6 = new Label();
            this.tgAKhMnaxe6 = new TextBox();
            this.lblVOIKhHXPtA7 = new Label();
            this.VOIKhHXPtA7 = new TextBox();
            this.pnlButtons = new Panel();
            this.btnSave = new Button();
            this.btnReturn = new Button();
            this.btnUploadPhoto = new Button();
            this.btnTerminate = new Button();
            this.lblPictureNumber = new Label();
            this.AxJKLkLPL1X = new Label();
            this.vvJKhx3QoFV = new Label();
            this.g6bKLyCqual = new Label();
            this.ngxKh3Oh9Zq = new Label();
            this.CWEKhSmZ1m0 = new Label();
            this.tpn_Panel = new Panel();
            this.panel_NoteDetails = new Panel();
            this.pnlAddServiceDetail = new Panel();
            this.btnInsuranceOfAdded = new Button();
            this.GetCashOfArrivalCheckBox = new CheckBox();
            this.lblAddServiceExplain = new Label();
            this.tsTtsbtNew = new Button();
            this.btn_NoteSave = new Button();
            this.btn_NoteCancel = new Button();
            this.cmbAddedServiceTypeSelect = new XTextBox();
            this.rRadioFreightCollect = new RadioButton();
            this.radioB2B = new RadioButton();
            this.txtNumber = new XTextBox();
            this.txtWeight = new XTextBox();
            this.txtVolume = new XTextBox();
            this.cbNotSpecifiedDimension = new XTextBox();
            this.txtPackingFee = new XTextBox();
            this.txtGoodsCostNumber = new XTextBox();
            this.txtBasicFreight = new XTextBox();
            this.txtShortHaulFreight = new XTextBox();
            this.txtStickerFare = new XTextBox();
            this.txtCounterFee = new XTextBox();
            this.txtServiceCharges = new XTextBox();
            this.txtMonthlyConcession = new XTextBox();
            this.chkGetFreight = new CheckBox();
            this.txtGetFreight = new XTextBox();
            this.Txt_Cost = new XTextBox();
            this.dateReceipt = new XTextBox();
            this.dateClearingDate = new XTextBox();
            this.dateArrival = new XTextBox();
            this.dateLoadingDate = new XTextBox();
            this.talcb代收货款 = new CheckBox();
            this.talcbCOD = new XTextBox();
            this.txtConsignee = new TextBox();
            this.lblDeliveryMode = new Label();
            this.lblDeliveryAddress = new Label();
            this.lblDeliveryContact = new Label();
            this.lblDeliveryMobile = new Label();
            this.lnkDeliveryEdit = new LinkLabel();
            this.lblPickUpAddress = new Label();
            this.lblPickUpPhone = new Label();
            this.chkSignBack = new CheckBox();
            this.chkNoSignBack = new CheckBox();
            this.drpGoodsName = new SearchTextBoxDropDown();
            this.drpPackageType = new SearchTextBoxDropDown();
            this.drpStorageType = new SearchTextBoxDropDown();
            this.txtGoodsModel = new TextBox();
            this.txtGoodsWeight = new TextBox();
            this.txtPackageQuantity = new TextBox();
            this.txtPackageVolume = new TextBox();
            this.txtStorageRemark = new TextBox();
            this.txtStorageFee = new TextBox();
            this.pnlTabs.SuspendLayout();
            this.pnlConsignee.SuspendLayout();
            this.pnlTransport.SuspendLayout();
            this.pnlGoods.SuspendLayout();
            this.pnlFreight.SuspendLayout();
            this.pnlCharges.SuspendLayout();
            this.pnlOther.SuspendLayout();
            this.pnlSign.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.tpn_Panel.SuspendLayout();
            this.panel_NoteDetails.SuspendLayout();
            this.pnlAddServiceDetail.SuspendLayout();
            this.SuspendLayout();
            // pnlTabs
            this.pnlTabs.Name = "sZ6KL5Vwxqx";
            this.pnlTabs.Location = new Point(0, 0);
            this.pnlTabs.Size = new Size(789, 30);
            // _tabItemPlan
            this._tabItemPlan.Name = "_tabItemPlan";
            this._tabItemPlan.Location = new Point(0, 2);
            this._tabItemPlan.Size = new Size(108, 26);
            this._tabItemPlan.Text = "收货人";
            this._tabItemPlan.TextAlign = ContentAlignment.MiddleCenter;
            this._tabItemPlan.Click += new EventHandler(this._tabItem_TabItemClick);
            this._tabItemPlan.Cursor = Cursors.Hand;
            // _tabItemExpress
            this._tabItemExpress.Name = "_tabItemExpress";
            this._tabItemExpress.Location = new Point(110, 2);
            this._tabItemExpress.Size = new Size(108, 26);
            this._tabItemExpress.Text = "运送";
            this._tabItemExpress.TextAlign = ContentAlignment.MiddleCenter;
            this._tabItemExpress.Click += new EventHandler(this._tabItem_TabItemClick);
            this._tabItemExpress.Cursor = Cursors.Hand;
            // _tabItemHand
            this._tabItemHand.Name = "_tabItemHand";
            this._tabItemHand.Location = new Point(220, 2);
            this._tabItemHand.Size = new Size(108, 26);
            this._tabItemHand.Text = "货物";
            this._tabItemHand.TextAlign = ContentAlignment.MiddleCenter;
            this._tabItemHand.Click += new EventHandler(this._tabItem_TabItemClick);
            this._tabItemHand.Cursor = Cursors.Hand;
            // _tabItemBigGoods
            this._tabItemBigGoods.Name = "_tabItemBigGoods";
            this._tabItemBigGoods.Location = new Point(330, 2);
            this._tabItemBigGoods.Size = new Size(108, 26);
            this._tabItemBigGoods.Text = "运费";
            this._tabItemBigGoods.TextAlign = ContentAlignment.MiddleCenter;
            this._tabItemBigGoods.Click += new EventHandler(this._tabItem_TabItemClick);
            this._tabItemBigGoods.Cursor = Cursors.Hand;
            // _tabItemGeneral
            this._tabItemGeneral.Name = "_tabItemGeneral";
            this._tabItemGeneral.Location = new Point(440, 2);
            this._tabItemGeneral.Size = new Size(108, 26);
            this._tabItemGeneral.Text = "收费";
            this._tabItemGeneral.TextAlign = ContentAlignment.MiddleCenter;
            this._tabItemGeneral.Click += new EventHandler(this._tabItem_TabItemClick);
            this._tabItemGeneral.Cursor = Cursors.Hand;
            // _tabItemReturn
            this._tabItemReturn.Name = "_tabItemReturn";
            this._tabItemReturn.Location = new Point(550, 2);
            this._tabItemReturn.Size = new Size(108, 26);
            this._tabItemReturn.Text = "其它";
            this._tabItemReturn.TextAlign = ContentAlignment.MiddleCenter;
            this._tabItemReturn.Click += new EventHandler(this._tabItem_TabItemClick);
            this._tabItemReturn.Cursor = Cursors.Hand;
            // _tabItemReceipt
            this._tabItemReceipt.Name = "_tabItemReceipt";
            this._tabItemReceipt.Location = new Point(660, 2);
            this._tabItemReceipt.Size = new Size(108, 26);
            this._tabItemReceipt.Text = "签收";
            this._tabItemReceipt.TextAlign = ContentAlignment.MiddleCenter;
            this._tabItemReceipt.Click += new EventHandler(this._tabItem_TabItemClick);
            this._tabItemReceipt.Cursor = Cursors.Hand;
            // pnlConsignee
            this.pnlConsignee.Location = new Point(0, 32);
            this.pnlConsignee.Size = new Size(789, 236);
            this.pnlConsignee.Name = "OOOO00";
            this.pnlConsignee.Visible = false;
            // pnlTransport
            this.pnlTransport.Location = new Point(0, 32);
            this.pnlTransport.Size = new Size(789, 157);
            this.pnlTransport.Name = "OOOO01";
            this.pnlTransport.Visible = false;
            // pnlGoods
            this.pnlGoods.Location = new Point(0, 32);
            this.pnlGoods.Size = new Size(789, 179);
            this.pnlGoods.Name = "OOOO02";
            this.pnlGoods.Visible = false;
            // pnlFreight
            this.pnlFreight.Location = new Point(0, 32);
            this.pnlFreight.Size = new Size(789, 230);
            this.pnlFreight.Name = "OOOO03";
            this.pnlFreight.Visible = false;
            // pnlCharges
            this.pnlCharges.Location = new Point(0, 32);
            this.pnlCharges.Size = new Size(789, 159);
            this.pnlCharges.Name = "OOOO04";
            this.pnlCharges.Visible = false;
            // pnlOther
            this.pnlOther.Location = new Point(0, 32);
            this.pnlOther.Size = new Size(789, 235);
            this.pnlOther.Name = "OOOO05";
            this.pnlOther.Visible = false;
            // pnlSign
            this.pnlSign.Location = new Point(0, 32);
            this.pnlSign.Size = new Size(789, 67);
            this.pnlSign.Name = "OOOO06";
            this.pnlSign.Visible = false;
            // lblJIHKL6cPBTR
            this.lblJIHKL6cPBTR.Name = "lblJIHKL6cPBTR";
            this.lblJIHKL6cPBTR.Location = new Point(5, 83);
            this.lblJIHKL6cPBTR.Size = new Size(92, 20);
            this.lblJIHKL6cPBTR.Text = "联系人";
            this.lblJIHKL6cPBTR.TextAlign = ContentAlignment.MiddleRight;
            // JIHKL6cPBTR
            this.JIHKL6cPBTR.Name = "JIHKL6cPBTR";
            this.JIHKL6cPBTR.Location = new Point(100, 80);
            this.JIHKL6cPBTR.Size = new Size(150, 23);
            this.JIHKL6cPBTR.TextChanged += new EventHandler(this._changeConfrim);
            // lblXJ7KLLTsxi4
            this.lblXJ7KLLTsxi4.Name = "lblXJ7KLLTsxi4";
            this.lblXJ7KLLTsxi4.Location = new Point(265, 83);
            this.lblXJ7KLLTsxi4.Size = new Size(92, 20);
            this.lblXJ7KLLTsxi4.Text = "手机";
            this.lblXJ7KLLTsxi4.TextAlign = ContentAlignment.MiddleRight;
            // XJ7KLLTsxi4
            this.XJ7KLLTsxi4.Name = "XJ7KLLTsxi4";
            this.XJ7KLLTsxi4.Location = new Point(360, 80);
            this.XJ7KLLTsxi4.Size = new Size(150, 23);
            this.XJ7KLLTsxi4.TextChanged += new EventHandler(this._changeConfrim);
            // lblConsigneePhone
            this.lblConsigneePhone.Name = "lblCYPKLVpv113";
            this.lblConsigneePhone.Location = new Point(525, 83);
            this.lblConsigneePhone.Size = new Size(92, 20);
            this.lblConsigneePhone.Text = "电话";
            this.lblConsigneePhone.TextAlign = ContentAlignment.MiddleRight;
            // txtConsigneePhone
            this.txtConsigneePhone.Name = "CYPKLVpv113";
            this.txtConsigneePhone.Location = new Point(620, 80);
            this.txtConsigneePhone.Size = new Size(150, 23);
            this.txtConsigneePhone.TextChanged += new EventHandler(this._changeConfrim);
            // lblConsigneeAddress
            this.lblConsigneeAddress.Name = "lblVP1KLg1Jfu1";
            this.lblConsigneeAddress.Location = new Point(5, 113);
            this.lblConsigneeAddress.Size = new Size(92, 20);
            this.lblConsigneeAddress.Text = "地址";
            this.lblConsigneeAddress.TextAlign = ContentAlignment.MiddleRight;
            // txtConsigneeAddress
            this.txtConsigneeAddress.Name = "VP1KLg1Jfu1";
            this.txtConsigneeAddress.Location = new Point(100, 110);
            this.txtConsigneeAddress.Size = new Size(150, 23);
            this.txtConsigneeAddress.TextChanged += new EventHandler(this._changeConfrim);
            // lblfRvKYvRNegR
            this.lblfRvKYvRNegR.Name = "lblfRvKYvRNegR";
            this.lblfRvKYvRNegR.Location = new Point(5, 50);
            this.lblfRvKYvRNegR.Size = new Size(92, 20);
            this.lblfRvKYvRNegR.Text = "收货人";
            this.lblfRvKYvRNegR.TextAlign = ContentAlignment.MiddleRight;
            // lblcmbArrivalOutlets
            this.lblcmbArrivalOutlets.Name = "lblcmbArrivalOutlets";
            this.lblcmbArrivalOutlets.Location = new Point(5, 7);
            this.lblcmbArrivalOutlets.Size = new Size(92, 20);
            this.lblcmbArrivalOutlets.Text = "到达网点";
            this.lblcmbArrivalOutlets.TextAlign = ContentAlignment.MiddleRight;
            // cmbArrivalOutlets
            this.cmbArrivalOutlets.Name = "cmbArrivalOutlets";
            this.cmbArrivalOutlets.Location = new Point(100, 4);
            this.cmbArrivalOutlets.Size = new Size(150, 23);
            this.cmbArrivalOutlets.Text = "请选择";
            this.cmbArrivalOutlets.MouseHover += new EventHandler(this.cmbArrivalOutlets_MouseHover);
            this.cmbArrivalOutlets.MouseLeave += new EventHandler(this.cmbArrivalOutlets_MouseLeave);
            // lblcmbArrivalStationName
            this.lblcmbArrivalStationName.Name = "lblcmbArrivalStationName";
            this.lblcmbArrivalStationName.Location = new Point(265, 7);
            this.lblcmbArrivalStationName.Size = new Size(92, 20);
            this.lblcmbArrivalStationName.Text = "到达站";
            this.lblcmbArrivalStationName.TextAlign = ContentAlignment.MiddleRight;
            // cmbArrivalStationName
            this.cmbArrivalStationName.Name = "cmbArrivalStationName";
            this.cmbArrivalStationName.Location = new Point(360, 4);
            this.cmbArrivalStationName.Size = new Size(150, 23);
            this.cmbArrivalStationName.TextChanged += new EventHandler(this._changeConfrim);
            // lblPointOfOrigin
            this.lblPointOfOrigin.Name = "lblrMjKLzjuN9p";
            this.lblPointOfOrigin.Location = new Point(525, 7);
            this.lblPointOfOrigin.Size = new Size(92, 20);
            this.lblPointOfOrigin.Text = "始发地";
            this.lblPointOfOrigin.TextAlign = ContentAlignment.MiddleRight;
            // txtPointOfOrigin
            this.txtPointOfOrigin.Name = "rMjKLzjuN9p";
            this.txtPointOfOrigin.Location = new Point(620, 4);
            this.txtPointOfOrigin.Size = new Size(150, 23);
            this.txtPointOfOrigin.TextChanged += new EventHandler(this._changeConfrim);
            // lblDestination
            this.lblDestination.Name = "lblVu9KL0TtMa5";
            this.lblDestination.Location = new Point(5, 32);
            this.lblDestination.Size = new Size(92, 20);
            this.lblDestination.Text = "目的地";
            this.lblDestination.TextAlign = ContentAlignment.MiddleRight;
            // txtDestination
            this.txtDestination.Name = "Vu9KL0TtMa5";
            this.txtDestination.Location = new Point(100, 29);
            this.txtDestination.Size = new Size(150, 23);
            this.txtDestination.TextChanged += new EventHandler(this._changeConfrim);
            // lblNjcKLitELJh
            this.lblNjcKLitELJh.Name = "lblNjcKLitELJh";
            this.lblNjcKLitELJh.Location = new Point(265, 32);
            this.lblNjcKLitELJh.Size = new Size(92, 20);
            this.lblNjcKLitELJh.Text = "标签号";
            this.lblNjcKLitELJh.TextAlign = ContentAlignment.MiddleRight;
            // NjcKLitELJh
            this.NjcKLitELJh.Name = "NjcKLitELJh";
            this.NjcKLitELJh.Location = new Point(360, 29);
            this.NjcKLitELJh.Size = new Size(150, 23);
            this.NjcKLitELJh.TextChanged += new EventHandler(this._changeConfrim);
            // lblConsignmentDate
            this.lblConsignmentDate.Name = "lblp2UKhzKieE8";
            this.lblConsignmentDate.Location = new Point(525, 32);
            this.lblConsignmentDate.Size = new Size(92, 20);
            this.lblConsignmentDate.Text = "托运日期";
            this.lblConsignmentDate.TextAlign = ContentAlignment.MiddleRight;
            // calConsignmentDate
            this.calConsignmentDate.Name = "p2UKhzKieE8";
            this.calConsignmentDate.Location = new Point(620, 29);
            this.calConsignmentDate.Size = new Size(150, 23);
            this.calConsignmentDate.TextChanged += new EventHandler(this._changeConfrim);
            // lblSalesmanName
            this.lblSalesmanName.Name = "lblUCIKLSsnsn6";
            this.lblSalesmanName.Location = new Point(5, 57);
            this.lblSalesmanName.Size = new Size(92, 20);
            this.lblSalesmanName.Text = "录入员";
            this.lblSalesmanName.TextAlign = ContentAlignment.MiddleRight;
            // txtSalesmanName
            this.txtSalesmanName.Name = "UCIKLSsnsn6";
            this.txtSalesmanName.Location = new Point(100, 54);
            this.txtSalesmanName.Size = new Size(150, 23);
            this.txtSalesmanName.TextChanged += new EventHandler(this._changeConfrim);
            // lblMerchandiserName
            this.lblMerchandiserName.Name = "lblNjGKL4TQoEF";
            this.lblMerchandiserName.Location = new Point(265, 57);
            this.lblMerchandiserName.Size = new Size(92, 20);
            this.lblMerchandiserName.Text = "开单员";
            this.lblMerchandiserName.TextAlign = ContentAlignment.MiddleRight;
            // txtMerchandiserName
            this.txtMerchandiserName.Name = "NjGKL4TQoEF";
            this.txtMerchandiserName.Location = new Point(360, 54);
            this.txtMerchandiserName.Size = new Size(150, 23);
            this.txtMerchandiserName.TextChanged += new EventHandler(this._changeConfrim);
            // lblRemark
            this.lblRemark.Name = "lblGYcKL7Duquo";
            this.lblRemark.Location = new Point(525, 57);
            this.lblRemark.Size = new Size(92, 20);
            this.lblRemark.Text = "备注";
            this.lblRemark.TextAlign = ContentAlignment.MiddleRight;
            // txtRemark
            this.txtRemark.Name = "GYcKL7Duquo";
            this.txtRemark.Location = new Point(620, 54);
            this.txtRemark.Size = new Size(150, 23);
            this.txtRemark.TextChanged += new EventHandler(this._changeConfrim);
            // radioDelivery
            this.radioDelivery.Name = "p4oK6p9Q4TK";
            this.radioDelivery.Location = new Point(100, 79);
            this.radioDelivery.Size = new Size(150, 23);
            this.radioDelivery.Text = "送货";
            this.radioDelivery.CheckedChanged += new EventHandler(this.YesDistributionMode_CheckedChanged);
            // radioPickUp
            this.radioPickUp.Name = "CdIK6EhaDOe";
            this.radioPickUp.Location = new Point(360, 79);
            this.radioPickUp.Size = new Size(150, 23);
            this.radioPickUp.Text = "自提";
            this.radioPickUp.CheckedChanged += new EventHandler(this.YesDistributionMode_CheckedChanged);
            // lblAddressCaption
            this.lblAddressCaption.Name = "o0wK6GqgAmB";
            this.lblAddressCaption.Location = new Point(620, 79);
            this.lblAddressCaption.Size = new Size(150, 23);
            this.lblAddressCaption.Text = "送货地址";
            // lblSendGoodsAddress
            this.lblSendGoodsAddress.Name = "lblCbJKLxIgdWf";
            this.lblSendGoodsAddress.Location = new Point(5, 107);
            this.lblSendGoodsAddress.Size = new Size(92, 20);
            this.lblSendGoodsAddress.Text = "送货地址";
            this.lblSendGoodsAddress.TextAlign = ContentAlignment.MiddleRight;
            // txtSendGoodsAddress
            this.txtSendGoodsAddress.Name = "CbJKLxIgdWf";
            this.txtSendGoodsAddress.Location = new Point(100, 104);
            this.txtSendGoodsAddress.Size = new Size(150, 23);
            this.txtSendGoodsAddress.TextChanged += new EventHandler(this._changeConfrim);
            // lblSendGoodsContact
            this.lblSendGoodsContact.Name = "lblnO4KLOG8W9y";
            this.lblSendGoodsContact.Location = new Point(265, 107);
            this.lblSendGoodsContact.Size = new Size(92, 20);
            this.lblSendGoodsContact.Text = "送货联系人";
            this.lblSendGoodsContact.TextAlign = ContentAlignment.MiddleRight;
            // txtSendGoodsContact
            this.txtSendGoodsContact.Name = "nO4KLOG8W9y";
            this.txtSendGoodsContact.Location = new Point(360, 104);
            this.txtSendGoodsContact.Size = new Size(150, 23);
            this.txtSendGoodsContact.TextChanged += new EventHandler(this._changeConfrim);
            // lblSendGoodsMobile
            this.lblSendGoodsMobile.Name = "lblYYUKLfghZH1";
            this.lblSendGoodsMobile.Location = new Point(525, 107);
            this.lblSendGoodsMobile.Size = new Size(92, 20);
            this.lblSendGoodsMobile.Text = "送货手机";
            this.lblSendGoodsMobile.TextAlign = ContentAlignment.MiddleRight;
            // txtSendGoodsMobile
            this.txtSendGoodsMobile.Name = "YYUKLfghZH1";
            this.txtSendGoodsMobile.Location = new Point(620, 104);
            this.txtSendGoodsMobile.Size = new Size(150, 23);
            this.txtSendGoodsMobile.TextChanged += new EventHandler(this._changeConfrim);
            // lblSelfPickUpAddress
            this.lblSelfPickUpAddress.Name = "lblUpmKYwicPXY";
            this.lblSelfPickUpAddress.Location = new Point(5, 132);
            this.lblSelfPickUpAddress.Size = new Size(92, 20);
            this.lblSelfPickUpAddress.Text = "提货地址";
            this.lblSelfPickUpAddress.TextAlign = ContentAlignment.MiddleRight;
            // txtSelfPickUpAddress
            this.txtSelfPickUpAddress.Name = "UpmKYwicPXY";
            this.txtSelfPickUpAddress.Location = new Point(100, 129);
            this.txtSelfPickUpAddress.Size = new Size(150, 23);
            this.txtSelfPickUpAddress.TextChanged += new EventHandler(this._changeConfrim);
            // lblSelfPickUpPhone
            this.lblSelfPickUpPhone.Name = "lblXLiKYtCdLTo";
            this.lblSelfPickUpPhone.Location = new Point(265, 132);
            this.lblSelfPickUpPhone.Size = new Size(92, 20);
            this.lblSelfPickUpPhone.Text = "提货电话";
            this.lblSelfPickUpPhone.TextAlign = ContentAlignment.MiddleRight;
            // txtSelfPickUpPhone
            this.txtSelfPickUpPhone.Name = "XLiKYtCdLTo";
            this.txtSelfPickUpPhone.Location = new Point(360, 129);
            this.txtSelfPickUpPhone.Size = new Size(150, 23);
            this.txtSelfPickUpPhone.TextChanged += new EventHandler(this._changeConfrim);
            // u7bK6Y830gx
            this.u7bK6Y830gx.Name = "u7bK6Y830gx";
            this.u7bK6Y830gx.Location = new Point(400, 47);
            this.u7bK6Y830gx.Size = new Size(110, 23);
            this.u7bK6Y830gx.TextChanged += new EventHandler(this._changeConfrim);
            // txtGoodsWeight1
            this.txtGoodsWeight1.Name = "MAtK66H0FO6";
            this.txtGoodsWeight1.Location = new Point(525, 47);
            this.txtGoodsWeight1.Size = new Size(110, 23);
            // txtGoodsVolume1
            this.txtGoodsVolume1.Name = "RCHK6JUb7rg";
            this.txtGoodsVolume1.Location = new Point(650, 47);
            this.txtGoodsVolume1.Size = new Size(110, 23);
            // txtGoodsQuantity2
            this.txtGoodsQuantity2.Name = "q4jK6hd9oqM";
            this.txtGoodsQuantity2.Location = new Point(400, 77);
            this.txtGoodsQuantity2.Size = new Size(110, 23);
            // txtGoodsWeight2
            this.txtGoodsWeight2.Name = "d2KK6LDg1Yf";
            this.txtGoodsWeight2.Location = new Point(525, 77);
            this.txtGoodsWeight2.Size = new Size(110, 23);
            // txtGoodsVolume2
            this.txtGoodsVolume2.Name = "F6GK6oAn7yp";
            this.txtGoodsVolume2.Location = new Point(650, 77);
            this.txtGoodsVolume2.Size = new Size(110, 23);
            // txtGoodsQuantity3
            this.txtGoodsQuantity3.Name = "GI4K6Q3j6Am";
            this.txtGoodsQuantity3.Location = new Point(400, 107);
            this.txtGoodsQuantity3.Size = new Size(110, 23);
            // txtGoodsWeight3
            this.txtGoodsWeight3.Name = "kNSK6RdCPqP";
            this.txtGoodsWeight3.Location = new Point(525, 107);
            this.txtGoodsWeight3.Size = new Size(110, 23);
            // txtGoodsVolume3
            this.txtGoodsVolume3.Name = "IZ9K6kbvgiY";
            this.txtGoodsVolume3.Location = new Point(650, 107);
            this.txtGoodsVolume3.Size = new Size(110, 23);
            // cboWeightUnit
            this.cboWeightUnit.Name = "eKaK6VaXaRg";
            this.cboWeightUnit.Location = new Point(400, 140);
            this.cboWeightUnit.Size = new Size(110, 23);
            this.cboWeightUnit.Items.AddRange(new object[] { "公斤", "克" });
            this.cboWeightUnit.Text = "公斤";
            this.cboWeightUnit.TextChanged += new EventHandler(this._handTextBox_TextChanged);
            // lbloZWK63qGrnF
            this.lbloZWK63qGrnF.Name = "lbloZWK63qGrnF";
            this.lbloZWK63qGrnF.Location = new Point(5, 11);
            this.lbloZWK63qGrnF.Size = new Size(92, 20);
            this.lbloZWK63qGrnF.Text = "基本运费";
            this.lbloZWK63qGrnF.TextAlign = ContentAlignment.MiddleRight;
            // oZWK63qGrnF
            this.oZWK63qGrnF.Name = "oZWK63qGrnF";
            this.oZWK63qGrnF.Location = new Point(100, 8);
            this.oZWK63qGrnF.Size = new Size(150, 23);
            this.oZWK63qGrnF.TextChanged += new EventHandler(this._changeConfrim);
            // lbljnrK6fj1M1A
            this.lbljnrK6fj1M1A.Name = "lbljnrK6fj1M1A";
            this.lbljnrK6fj1M1A.Location = new Point(265, 11);
            this.lbljnrK6fj1M1A.Size = new Size(92, 20);
            this.lbljnrK6fj1M1A.Text = "接货费";
            this.lbljnrK6fj1M1A.TextAlign = ContentAlignment.MiddleRight;
            // jnrK6fj1M1A
            this.jnrK6fj1M1A.Name = "jnrK6fj1M1A";
            this.jnrK6fj1M1A.Location = new Point(360, 8);
            this.jnrK6fj1M1A.Size = new Size(150, 23);
            this.jnrK6fj1M1A.TextChanged += new EventHandler(this._changeConfrim);
            // lbli95K6WtCGZH
            this.lbli95K6WtCGZH.Name = "lbli95K6WtCGZH";
            this.lbli95K6WtCGZH.Location = new Point(525, 11);
            this.lbli95K6WtCGZH.Size = new Size(92, 20);
            this.lbli95K6WtCGZH.Text = "送货费";
            this.lbli95K6WtCGZH.TextAlign = ContentAlignment.MiddleRight;
            // txtDeliveryCharge
            this.txtDeliveryCharge.Name = "i95K6WtCGZH";
            this.txtDeliveryCharge.Location = new Point(620, 8);
            this.txtDeliveryCharge.Size = new Size(150, 23);
            this.txtDeliveryCharge.TextChanged += new EventHandler(this._changeConfrim);
            // lblSroKhtfE0nw
            this.lblSroKhtfE0nw.Name = "lblSroKhtfE0nw";
            this.lblSroKhtfE0nw.Location = new Point(5, 41);
            this.lblSroKhtfE0nw.Size = new Size(92, 20);
            this.lblSroKhtfE0nw.Text = "其它费用";
            this.lblSroKhtfE0nw.TextAlign = ContentAlignment.MiddleRight;
            // SroKhtfE0nw
            this.SroKhtfE0nw.Name = "SroKhtfE0nw";
            this.SroKhtfE0nw.Location = new Point(100, 38);
            this.SroKhtfE0nw.Size = new Size(150, 23);
            this.SroKhtfE0nw.TextChanged += new EventHandler(this._changeConfrim);
            // lblaU0K6zXPiKv
            this.lblaU0K6zXPiKv.Name = "lblaU0K6zXPiKv";
            this.lblaU0K6zXPiKv.Location = new Point(265, 41);
            this.lblaU0K6zXPiKv.Size = new Size(92, 20);
            this.lblaU0K6zXPiKv.Text = "声明价值";
            this.lblaU0K6zXPiKv.TextAlign = ContentAlignment.MiddleRight;
            // txtTotalDeclaredValue
            this.txtTotalDeclaredValue.Name = "aU0K6zXPiKv";
            this.txtTotalDeclaredValue.Location = new Point(360, 38);
            this.txtTotalDeclaredValue.Size = new Size(150, 23);
            this.txtTotalDeclaredValue.TextChanged += new EventHandler(this._changeConfrim);
            // lblMSdK60lMb1d
            this.lblMSdK60lMb1d.Name = "lblMSdK60lMb1d";
            this.lblMSdK60lMb1d.Location = new Point(525, 41);
            this.lblMSdK60lMb1d.Size = new Size(92, 20);
            this.lblMSdK60lMb1d.Text = "保价费";
            this.lblMSdK60lMb1d.TextAlign = ContentAlignment.MiddleRight;
            // txtValueInsuredTransport
            this.txtValueInsuredTransport.Name = "MSdK60lMb1d";
            this.txtValueInsuredTransport.Location = new Point(620, 38);
            this.txtValueInsuredTransport.Size = new Size(150, 23);
            this.txtValueInsuredTransport.TextChanged += new EventHandler(this._changeConfrim);
            // lblzwlK6iHvyrB
            this.lblzwlK6iHvyrB.Name = "lblzwlK6iHvyrB";
            this.lblzwlK6iHvyrB.Location = new Point(5, 71);
            this.lblzwlK6iHvyrB.Size = new Size(92, 20);
            this.lblzwlK6iHvyrB.Text = "代收货款";
            this.lblzwlK6iHvyrB.TextAlign = ContentAlignment.MiddleRight;
            // txtCollectionGoodsPayment
            this.txtCollectionGoodsPayment.Name = "zwlK6iHvyrB";
            this.txtCollectionGoodsPayment.Location = new Point(100, 68);
            this.txtCollectionGoodsPayment.Size = new Size(150, 23);
            this.txtCollectionGoodsPayment.TextChanged += new EventHandler(this._changeConfrim);
            // chkIntermediary
            this.chkIntermediary.Location = new Point(360, 68);
            this.chkIntermediary.Size = new Size(150, 23);
            this.chkIntermediary.Name = "_check_Modify_FreightIns";
            this.chkIntermediary.Text = "中转";
            this.chkIntermediary.CheckedChanged += new EventHandler(this._check_change_CheckedChanged);
            // lblmcoKhDXxDEw
            this.lblmcoKhDXxDEw.Name = "lblmcoKhDXxDEw";
            this.lblmcoKhDXxDEw.Location = new Point(525, 71);
            this.lblmcoKhDXxDEw.Size = new Size(92, 20);
            this.lblmcoKhDXxDEw.Text = "中转费";
            this.lblmcoKhDXxDEw.TextAlign = ContentAlignment.MiddleRight;
            // mcoKhDXxDEw
            this.mcoKhDXxDEw.Name = "mcoKhDXxDEw";
            this.mcoKhDXxDEw.Location = new Point(620, 68);
            this.mcoKhDXxDEw.Size = new Size(150, 23);
            this.mcoKhDXxDEw.TextChanged += new EventHandler(this._changeConfrim);
            // lblGetReceiptPay
            this.lblGetReceiptPay.Name = "lblPTsKhUDj9a5";
            this.lblGetReceiptPay.Location = new Point(5, 11);
            this.lblGetReceiptPay.Size = new Size(92, 20);
            this.lblGetReceiptPay.Text = "回单付";
            this.lblGetReceiptPay.TextAlign = ContentAlignment.MiddleRight;
            // txtGetReceiptPay
            this.txtGetReceiptPay.Name = "PTsKhUDj9a5";
            this.txtGetReceiptPay.Location = new Point(100, 8);
            this.txtGetReceiptPay.Size = new Size(150, 23);
            this.txtGetReceiptPay.TextChanged += new EventHandler(this._changeConfrim);
            // lbldwlKhqqGNVL
            this.lbldwlKhqqGNVL.Name = "lbldwlKhqqGNVL";
            this.lbldwlKhqqGNVL.Location = new Point(265, 11);
            this.lbldwlKhqqGNVL.Size = new Size(92, 20);
            this.lbldwlKhqqGNVL.Text = "月结";
            this.lbldwlKhqqGNVL.TextAlign = ContentAlignment.MiddleRight;
            // txtMonthlyStatement
            this.txtMonthlyStatement.Name = "dwlKhqqGNVL";
            this.txtMonthlyStatement.Location = new Point(360, 8);
            this.txtMonthlyStatement.Size = new Size(150, 23);
            this.txtMonthlyStatement.TextChanged += new EventHandler(this._changeConfrim);
            // lblm5nKhbbGt3N
            this.lblm5nKhbbGt3N.Name = "lblm5nKhbbGt3N";
            this.lblm5nKhbbGt3N.Location = new Point(525, 11);
            this.lblm5nKhbbGt3N.Size = new Size(92, 20);
            this.lblm5nKhbbGt3N.Text = "提付";
            this.lblm5nKhbbGt3N.TextAlign = ContentAlignment.MiddleRight;
            // m5nKhbbGt3N
            this.m5nKhbbGt3N.Name = "m5nKhbbGt3N";
            this.m5nKhbbGt3N.Location = new Point(620, 8);
            this.m5nKhbbGt3N.Size = new Size(150, 23);
            this.m5nKhbbGt3N.TextChanged += new EventHandler(this._changeConfrim);
            // lblxKNKhyKG0Ha
            this.lblxKNKhyKG0Ha.Name = "lblxKNKhyKG0Ha";
            this.lblxKNKhyKG0Ha.Location = new Point(5, 41);
            this.lblxKNKhyKG0Ha.Size = new Size(92, 20);
            this.lblxKNKhyKG0Ha.Text = "欠付";
            this.lblxKNKhyKG0Ha.TextAlign = ContentAlignment.MiddleRight;
            // txtDebtPay
            this.txtDebtPay.Name = "xKNKhyKG0Ha";
            this.txtDebtPay.Location = new Point(100, 38);
            this.txtDebtPay.Size = new Size(150, 23);
            this.txtDebtPay.TextChanged += new EventHandler(this._changeConfrim);
            // chkUrgentTransport
            this.chkUrgentTransport.Name = "dSsKhLrq52I";
            this.chkUrgentTransport.Location = new Point(100, 8);
            this.chkUrgentTransport.Size = new Size(150, 23);
            this.chkUrgentTransport.Text = "加急";
            this.chkUrgentTransport.CheckedChanged += new EventHandler(this._check_change_CheckedChanged);
            // chkNotificationDelivery
            this.chkNotificationDelivery.Name = "XxfKh6lKEct";
            this.chkNotificationDelivery.Location = new Point(360, 8);
            this.chkNotificationDelivery.Size = new Size(150, 23);
            this.chkNotificationDelivery.Text = "等通知放货";
            this.chkNotificationDelivery.CheckedChanged += new EventHandler(this._check_change_CheckedChanged);
            // chkPaymentReceiptDelivery
            this.chkPaymentReceiptDelivery.Name = "ldZKhj8mMSb";
            this.chkPaymentReceiptDelivery.Location = new Point(620, 8);
            this.chkPaymentReceiptDelivery.Size = new Size(150, 23);
            this.chkPaymentReceiptDelivery.Text = "回单付放货";
            this.chkPaymentReceiptDelivery.CheckedChanged += new EventHandler(this._check_change_CheckedChanged);
            // chkReceipt
            this.chkReceipt.Location = new Point(100, 38);
            this.chkReceipt.Size = new Size(150, 23);
            this.chkReceipt.Name = "_F88F10000001F8810006F9530206FB830216FC930006FDF30D2E";
            this.chkReceipt.Text = "回单";
            this.chkReceipt.CheckedChanged += new EventHandler(this._check_change_CheckedChanged);
            // lblIU3KhJFdDfJ
            this.lblIU3KhJFdDfJ.Name = "lblIU3KhJFdDfJ";
            this.lblIU3KhJFdDfJ.Location = new Point(265, 41);
            this.lblIU3KhJFdDfJ.Size = new Size(92, 20);
            this.lblIU3KhJFdDfJ.Text = "回单份数";
            this.lblIU3KhJFdDfJ.TextAlign = ContentAlignment.MiddleRight;
            // IU3KhJFdDfJ
            this.IU3KhJFdDfJ.Name = "IU3KhJFdDfJ";
            this.IU3KhJFdDfJ.Location = new Point(360, 38);
            this.IU3KhJFdDfJ.Size = new Size(150, 23);
            this.IU3KhJFdDfJ.TextChanged += new EventHandler(this._changeConfrim);
            // lblAgtKhggyWmM
            this.lblAgtKhggyWmM.Name = "lblAgtKhggyWmM";
            this.lblAgtKhggyWmM.Location = new Point(525, 41);
            this.lblAgtKhggyWmM.Size = new Size(92, 20);
            this.lblAgtKhggyWmM.Text = "回单号";
            this.lblAgtKhggyWmM.TextAlign = ContentAlignment.MiddleRight;
            // AgtKhggyWmM
            this.AgtKhggyWmM.Name = "AgtKhggyWmM";
            this.AgtKhggyWmM.Location = new Point(620, 38);
            this.AgtKhggyWmM.Size = new Size(150, 23);
            this.AgtKhggyWmM.TextChanged += new EventHandler(this._changeConfrim);
            // chkInvoice
            this.chkInvoice.Location = new Point(100, 68);
            this.chkInvoice.Size = new Size(150, 23);
            this.chkInvoice.Name = "_check_ItemIns";
            this.chkInvoice.Text = "发票";
            this.chkInvoice.CheckedChanged += new EventHandler(this._check_change_CheckedChanged);
            // txtInvoiceAmount
            this.txtInvoiceAmount.Name = "RNqKhN8KuMo";
            this.txtInvoiceAmount.Location = new Point(360, 68);
            this.txtInvoiceAmount.Size = new Size(150, 23);
            this.txtInvoiceAmount.TextChanged += new EventHandler(this._changeConfrim);
            // txtInvoiceApplicant
            this.txtInvoiceApplicant.Name = "cPWKhEvF896";
            this.txtInvoiceApplicant.Location = new Point(620, 68);
            this.txtInvoiceApplicant.Size = new Size(150, 23);
            this.txtInvoiceApplicant.TextChanged += new EventHandler(this._changeConfrim);
            // lblInvoiceAmount
            this.lblInvoiceAmount.Name = "y44KhplAZSH";
            this.lblInvoiceAmount.Location = new Point(100, 98);
            this.lblInvoiceAmount.Size = new Size(150, 23);
            this.lblInvoiceAmount.Text = "发票金额";
            // lblInvoiceApplicant
            this.lblInvoiceApplicant.Name = "kL4KhPeUSdK";
            this.lblInvoiceApplicant.Location = new Point(360, 98);
            this.lblInvoiceApplicant.Size = new Size(150, 23);
            this.lblInvoiceApplicant.Text = "发票申请人";
            // lbltgAKhMnaxe6
            this.lbltgAKhMnaxe6.Name = "lbltgAKhMnaxe6";
            this.lbltgAKhMnaxe6.Location = new Point(5, 11);
            this.lbltgAKhMnaxe6.Size = new Size(92, 20);
            this.lbltgAKhMnaxe6.Text = "签收证件";
            this.lbltgAKhMnaxe6.TextAlign = ContentAlignment.MiddleRight;
            // tgAKhMnaxe6
            this.tgAKhMnaxe6.Name = "tgAKhMnaxe6";
            this.tgAKhMnaxe6.Location = new Point(100, 8);
            this.tgAKhMnaxe6.Size = new Size(250, 23);
            this.tgAKhMnaxe6.TextChanged += new EventHandler(this._changeConfrim);
            // lblVOIKhHXPtA7
            this.lblVOIKhHXPtA7.Name = "lblVOIKhHXPtA7";
            this.lblVOIKhHXPtA7.Location = new Point(385, 11);
            this.lblVOIKhHXPtA7.Size = new Size(92, 20);
            this.lblVOIKhHXPtA7.Text = "其它约定";
            this.lblVOIKhHXPtA7.TextAlign = ContentAlignment.MiddleRight;
            // VOIKhHXPtA7
            this.VOIKhHXPtA7.Name = "VOIKhHXPtA7";
            this.VOIKhHXPtA7.Location = new Point(480, 8);
            this.VOIKhHXPtA7.Size = new Size(250, 23);
            this.VOIKhHXPtA7.TextChanged += new EventHandler(this._changeConfrim);
            // pnlButtons
            this.pnlButtons.Name = "SvNKLNPR1XW";
            this.pnlButtons.Location = new Point(0, 270);
            this.pnlButtons.Size = new Size(789, 40);
            // btnSave
            this.btnSave.Name = "yS8KLXRantc";
            this.btnSave.Location = new Point(10, 8);
            this.btnSave.Size = new Size(88, 26);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this._btn_preservation_Click);
            // btnReturn
            this.btnReturn.Name = "fjyKLbH1Eil";
            this.btnReturn.Location = new Point(105, 8);
            this.btnReturn.Size = new Size(88, 26);
            this.btnReturn.Text = "返回";
            this.btnReturn.Click += new EventHandler(this._btn_roll_back_Click);
            // btnUploadPhoto
            this.btnUploadPhoto.Name = "LlHKhiuBhRi";
            this.btnUploadPhoto.Location = new Point(200, 8);
            this.btnUploadPhoto.Size = new Size(88, 26);
            this.btnUploadPhoto.Text = "上传图片";
            this.btnUploadPhoto.Click += new EventHandler(this._uploadPhoto_Click);
            // btnTerminate
            this.btnTerminate.Name = "U5jKhf8ww26";
            this.btnTerminate.Location = new Point(295, 8);
            this.btnTerminate.Size = new Size(88, 26);
            this.btnTerminate.Text = "终止运单";
            this.btnTerminate.Click += new EventHandler(this._btn_termination_Click);
            // lblPictureNumber
            this.lblPictureNumber.Name = "ouDKYKqhtGi";
            this.lblPictureNumber.Location = new Point(400, 12);
            this.lblPictureNumber.Size = new Size(40, 20);
            this.lblPictureNumber.Text = "0";
            // AxJKLkLPL1X
            this.AxJKLkLPL1X.Name = "AxJKLkLPL1X";
            this.AxJKLkLPL1X.Location = new Point(450, 12);
            this.AxJKLkLPL1X.Size = new Size(10, 20);
            // vvJKhx3QoFV
            this.vvJKhx3QoFV.Name = "vvJKhx3QoFV";
            this.vvJKhx3QoFV.Location = new Point(462, 12);
            this.vvJKhx3QoFV.Size = new Size(10, 20);
            // g6bKLyCqual
            this.g6bKLyCqual.Name = "g6bKLyCqual";
            this.g6bKLyCqual.Location = new Point(474, 12);
            this.g6bKLyCqual.Size = new Size(10, 20);
            // ngxKh3Oh9Zq
            this.ngxKh3Oh9Zq.Name = "ngxKh3Oh9Zq";
            this.ngxKh3Oh9Zq.Location = new Point(500, 12);
            this.ngxKh3Oh9Zq.Size = new Size(80, 20);
            this.ngxKh3Oh9Zq.Visible = false;
            // CWEKhSmZ1m0
            this.CWEKhSmZ1m0.Name = "CWEKhSmZ1m0";
            this.CWEKhSmZ1m0.Location = new Point(590, 12);
            this.CWEKhSmZ1m0.Size = new Size(80, 20);
            this.CWEKhSmZ1m0.Visible = false;
            // tpn_Panel
            this.tpn_Panel.Name = "tpn_Panel";
            this.tpn_Panel.Location = new Point(0, 320);
            this.tpn_Panel.Size = new Size(789, 200);
            this.tpn_Panel.Visible = false;
            // panel_NoteDetails
            this.panel_NoteDetails.Name = "panel_NoteDetails";
            this.panel_NoteDetails.Location = new Point(0, 0);
            this.panel_NoteDetails.Size = new Size(789, 200);
            // pnlAddServiceDetail
            this.pnlAddServiceDetail.Name = "pnlAddServiceDetail";
            this.pnlAddServiceDetail.Location = new Point(0, 0);
            this.pnlAddServiceDetail.Size = new Size(10, 10);
            // btnInsuranceOfAdded
            this.btnInsuranceOfAdded.Name = "btnInsuranceOfAdded";
            this.btnInsuranceOfAdded.Location = new Point(5, 5);
            this.btnInsuranceOfAdded.Size = new Size(125, 22);
            // GetCashOfArrivalCheckBox
            this.GetCashOfArrivalCheckBox.Name = "GetCashOfArrivalCheckBox";
            this.GetCashOfArrivalCheckBox.Location = new Point(135, 5);
            this.GetCashOfArrivalCheckBox.Size = new Size(125, 22);
            // lblAddServiceExplain
            this.lblAddServiceExplain.Name = "lblAddServiceExplain";
            this.lblAddServiceExplain.Location = new Point(265, 5);
            this.lblAddServiceExplain.Size = new Size(125, 22);
            // tsTtsbtNew
            this.tsTtsbtNew.Name = "tsTtsbtNew";
            this.tsTtsbtNew.Location = new Point(395, 5);
            this.tsTtsbtNew.Size = new Size(125, 22);
            // btn_NoteSave
            this.btn_NoteSave.Name = "btn_NoteSave";
            this.btn_NoteSave.Location = new Point(525, 5);
            this.btn_NoteSave.Size = new Size(125, 22);
            this.btn_NoteSave.Text = "保存";
            this.btn_NoteSave.Click += new EventHandler(this.btn_Save_Click);
            // btn_NoteCancel
            this.btn_NoteCancel.Name = "btn_NoteCancel";
            this.btn_NoteCancel.Location = new Point(655, 5);
            this.btn_NoteCancel.Size = new Size(125, 22);
            this.btn_NoteCancel.Text = "返回";
            this.btn_NoteCancel.Click += new EventHandler(this.btnNoteUpdate_Click);
            // cmbAddedServiceTypeSelect
            this.cmbAddedServiceTypeSelect.Name = "cmbAddedServiceTypeSelect";
            this.cmbAddedServiceTypeSelect.Location = new Point(5, 30);
            this.cmbAddedServiceTypeSelect.Size = new Size(125, 22);
            // rRadioFreightCollect
            this.rRadioFreightCollect.Name = "rRadioFreightCollect";
            this.rRadioFreightCollect.Location = new Point(135, 30);
            this.rRadioFreightCollect.Size = new Size(125, 22);
            // radioB2B
            this.radioB2B.Name = "radioB2B";
            this.radioB2B.Location = new Point(265, 30);
            this.radioB2B.Size = new Size(125, 22);
            this.radioB2B.CheckedChanged += new EventHandler(this.radioB2B_CheckedChanged);
            // txtNumber
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Location = new Point(395, 30);
            this.txtNumber.Size = new Size(125, 22);
            // txtWeight
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Location = new Point(525, 30);
            this.txtWeight.Size = new Size(125, 22);
            // txtVolume
            this.txtVolume.Name = "txtVolume";
            this.txtVolume.Location = new Point(655, 30);
            this.txtVolume.Size = new Size(125, 22);
            // cbNotSpecifiedDimension
            this.cbNotSpecifiedDimension.Name = "cbNotSpecifiedDimension";
            this.cbNotSpecifiedDimension.Location = new Point(5, 55);
            this.cbNotSpecifiedDimension.Size = new Size(125, 22);
            // txtPackingFee
            this.txtPackingFee.Name = "txtPackingFee";
            this.txtPackingFee.Location = new Point(135, 55);
            this.txtPackingFee.Size = new Size(125, 22);
            // txtGoodsCostNumber
            this.txtGoodsCostNumber.Name = "txtGoodsCostNumber";
            this.txtGoodsCostNumber.Location = new Point(265, 55);
            this.txtGoodsCostNumber.Size = new Size(125, 22);
            // txtBasicFreight
            this.txtBasicFreight.Name = "txtBasicFreight";
            this.txtBasicFreight.Location = new Point(395, 55);
            this.txtBasicFreight.Size = new Size(125, 22);
            // txtShortHaulFreight
            this.txtShortHaulFreight.Name = "txtShortHaulFreight";
            this.txtShortHaulFreight.Location = new Point(525, 55);
            this.txtShortHaulFreight.Size = new Size(125, 22);
            // txtStickerFare
            this.txtStickerFare.Name = "txtStickerFare";
            this.txtStickerFare.Location = new Point(655, 55);
            this.txtStickerFare.Size = new Size(125, 22);
            // txtCounterFee
            this.txtCounterFee.Name = "txtCounterFee";
            this.txtCounterFee.Location = new Point(5, 80);
            this.txtCounterFee.Size = new Size(125, 22);
            // txtServiceCharges
            this.txtServiceCharges.Name = "txtServiceCharges";
            this.txtServiceCharges.Location = new Point(135, 80);
            this.txtServiceCharges.Size = new Size(125, 22);
            // txtMonthlyConcession
            this.txtMonthlyConcession.Name = "txtMonthlyConcession";
            this.txtMonthlyConcession.Location = new Point(265, 80);
            this.txtMonthlyConcession.Size = new Size(125, 22);
            // chkGetFreight
            this.chkGetFreight.Name = "chkGetFreight";
            this.chkGetFreight.Location = new Point(395, 80);
            this.chkGetFreight.Size = new Size(125, 22);
            // txtGetFreight
            this.txtGetFreight.Name = "txtGetFreight";
            this.txtGetFreight.Location = new Point(525, 80);
            this.txtGetFreight.Size = new Size(125, 22);
            // Txt_Cost
            this.Txt_Cost.Name = "Txt_Cost";
            this.Txt_Cost.Location = new Point(655, 80);
            this.Txt_Cost.Size = new Size(125, 22);
            // dateReceipt
            this.dateReceipt.Name = "dateReceipt";
            this.dateReceipt.Location = new Point(5, 105);
            this.dateReceipt.Size = new Size(125, 22);
            // dateClearingDate
            this.dateClearingDate.Name = "dateClearingDate";
            this.dateClearingDate.Location = new Point(135, 105);
            this.dateClearingDate.Size = new Size(125, 22);
            // dateArrival
            this.dateArrival.Name = "dateArrival";
            this.dateArrival.Location = new Point(265, 105);
            this.dateArrival.Size = new Size(125, 22);
            // dateLoadingDate
            this.dateLoadingDate.Name = "dateLoadingDate";
            this.dateLoadingDate.Location = new Point(395, 105);
            this.dateLoadingDate.Size = new Size(125, 22);
            // talcb代收货款
            this.talcb代收货款.Name = "talcb代收货款";
            this.talcb代收货款.Location = new Point(525, 105);
            this.talcb代收货款.Size = new Size(125, 22);
            // talcbCOD
            this.talcbCOD.Name = "talcbCOD";
            this.talcbCOD.Location = new Point(655, 105);
            this.talcbCOD.Size = new Size(125, 22);
            // txtConsignee
            this.txtConsignee.Name = "txtConsignee";
            this.txtConsignee.Location = new Point(5, 130);
            this.txtConsignee.Size = new Size(125, 22);
            this.txtConsignee.TextChanged += new EventHandler(this.txtConsignee_TextChanged);
            // lblDeliveryMode
            this.lblDeliveryMode.Name = "lblDeliveryMode";
            this.lblDeliveryMode.Location = new Point(135, 130);
            this.lblDeliveryMode.Size = new Size(125, 22);
            // lblDeliveryAddress
            this.lblDeliveryAddress.Name = "lblDeliveryAddress";
            this.lblDeliveryAddress.Location = new Point(265, 130);
            this.lblDeliveryAddress.Size = new Size(125, 22);
            // lblDeliveryContact
            this.lblDeliveryContact.Name = "lblDeliveryContact";
            this.lblDeliveryContact.Location = new Point(395, 130);
            this.lblDeliveryContact.Size = new Size(125, 22);
            // lblDeliveryMobile
            this.lblDeliveryMobile.Name = "lblDeliveryMobile";
            this.lblDeliveryMobile.Location = new Point(525, 130);
            this.lblDeliveryMobile.Size = new Size(125, 22);
            // lnkDeliveryEdit
            this.lnkDeliveryEdit.Name = "lnkDeliveryEdit";
            this.lnkDeliveryEdit.Location = new Point(655, 130);
            this.lnkDeliveryEdit.Size = new Size(125, 22);
            // lblPickUpAddress
            this.lblPickUpAddress.Name = "lblPickUpAddress";
            this.lblPickUpAddress.Location = new Point(5, 155);
            this.lblPickUpAddress.Size = new Size(125, 22);
            // lblPickUpPhone
            this.lblPickUpPhone.Name = "lblPickUpPhone";
            this.lblPickUpPhone.Location = new Point(135, 155);
            this.lblPickUpPhone.Size = new Size(125, 22);
            // chkSignBack
            this.chkSignBack.Name = "chkSignBack";
            this.chkSignBack.Location = new Point(265, 155);
            this.chkSignBack.Size = new Size(125, 22);
            this.chkSignBack.CheckedChanged += new EventHandler(this.chkSignBack_CheckedChanged);
            // chkNoSignBack
            this.chkNoSignBack.Name = "chkNoSignBack";
            this.chkNoSignBack.Location = new Point(395, 155);
            this.chkNoSignBack.Size = new Size(125, 22);
            this.chkNoSignBack.CheckedChanged += new EventHandler(this.chkNoSignBack_CheckedChanged);
            // drpGoodsName
            this.drpGoodsName.Name = "drpGoodsName";
            this.drpGoodsName.Location = new Point(525, 155);
            this.drpGoodsName.Size = new Size(125, 22);
            this.drpGoodsName.TextChanged += new EventHandler(this.txtGoodsName_TextChanged);
            this.drpGoodsName.KeyPress += new KeyPressEventHandler(this.SearchDropDown_KeyPress);
            this.drpGoodsName.SetControlDataEventHandler += new SetControlDataDelegate(this.drpGoodsName_ItemSelected);
            // drpPackageType
            this.drpPackageType.Name = "drpPackageType";
            this.drpPackageType.Location = new Point(655, 155);
            this.drpPackageType.Size = new Size(125, 22);
            this.drpPackageType.KeyPress += new KeyPressEventHandler(this.SearchDropDown_KeyPress);
            // drpStorageType
            this.drpStorageType.Name = "drpStorageType";
            this.drpStorageType.Location = new Point(5, 180);
            this.drpStorageType.Size = new Size(125, 22);
            this.drpStorageType.KeyPress += new KeyPressEventHandler(this.SearchDropDown_KeyPress);
            // txtGoodsModel
            this.txtGoodsModel.Name = "txtGoodsModel";
            this.txtGoodsModel.Location = new Point(135, 180);
            this.txtGoodsModel.Size = new Size(125, 22);
            this.txtGoodsModel.KeyPress += new KeyPressEventHandler(this.NextInput_KeyPress);
            // txtGoodsWeight
            this.txtGoodsWeight.Name = "txtGoodsWeight";
            this.txtGoodsWeight.Location = new Point(265, 180);
            this.txtGoodsWeight.Size = new Size(125, 22);
            // txtPackageQuantity
            this.txtPackageQuantity.Name = "txtPackageQuantity";
            this.txtPackageQuantity.Location = new Point(395, 180);
            this.txtPackageQuantity.Size = new Size(125, 22);
            this.txtPackageQuantity.KeyPress += new KeyPressEventHandler(this.NextInput_KeyPress);
            // txtPackageVolume
            this.txtPackageVolume.Name = "txtPackageVolume";
            this.txtPackageVolume.Location = new Point(525, 180);
            this.txtPackageVolume.Size = new Size(125, 22);
            // txtStorageRemark
            this.txtStorageRemark.Name = "txtStorageRemark";
            this.txtStorageRemark.Location = new Point(655, 180);
            this.txtStorageRemark.Size = new Size(125, 22);
            this.txtStorageRemark.KeyPress += new KeyPressEventHandler(this.NextInput_KeyPress);
            // txtStorageFee
            this.txtStorageFee.Name = "txtStorageFee";
            this.txtStorageFee.Location = new Point(5, 205);
            this.txtStorageFee.Size = new Size(125, 22);
            this.Controls.Add(this.pnlTabs);
            this.Controls.Add(this.pnlConsignee);
            this.Controls.Add(this.pnlTransport);
            this.Controls.Add(this.pnlGoods);
            this.Controls.Add(this.pnlFreight);
            this.Controls.Add(this.pnlCharges);
            this.Controls.Add(this.pnlOther);
            this.Controls.Add(this.pnlSign);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.tpn_Panel);
            this.pnlTabs.Controls.Add(this._tabItemPlan);
            this.pnlTabs.Controls.Add(this._tabItemExpress);
            this.pnlTabs.Controls.Add(this._tabItemHand);
            this.pnlTabs.Controls.Add(this._tabItemBigGoods);
            this.pnlTabs.Controls.Add(this._tabItemGeneral);
            this.pnlTabs.Controls.Add(this._tabItemReturn);
            this.pnlTabs.Controls.Add(this._tabItemReceipt);
            this.pnlConsignee.Controls.Add(this.lblJIHKL6cPBTR);
            this.pnlConsignee.Controls.Add(this.JIHKL6cPBTR);
            this.pnlConsignee.Controls.Add(this.lblXJ7KLLTsxi4);
            this.pnlConsignee.Controls.Add(this.XJ7KLLTsxi4);
            this.pnlConsignee.Controls.Add(this.lblConsigneePhone);
            this.pnlConsignee.Controls.Add(this.txtConsigneePhone);
            this.pnlConsignee.Controls.Add(this.lblConsigneeAddress);
            this.pnlConsignee.Controls.Add(this.txtConsigneeAddress);
            this.pnlConsignee.Controls.Add(this.lblfRvKYvRNegR);
            this.pnlTransport.Controls.Add(this.lblcmbArrivalOutlets);
            this.pnlTransport.Controls.Add(this.cmbArrivalOutlets);
            this.pnlTransport.Controls.Add(this.lblcmbArrivalStationName);
            this.pnlTransport.Controls.Add(this.cmbArrivalStationName);
            this.pnlTransport.Controls.Add(this.lblPointOfOrigin);
            this.pnlTransport.Controls.Add(this.txtPointOfOrigin);
            this.pnlTransport.Controls.Add(this.lblDestination);
            this.pnlTransport.Controls.Add(this.txtDestination);
            this.pnlTransport.Controls.Add(this.lblNjcKLitELJh);
            this.pnlTransport.Controls.Add(this.NjcKLitELJh);
            this.pnlTransport.Controls.Add(this.lblConsignmentDate);
            this.pnlTransport.Controls.Add(this.calConsignmentDate);
            this.pnlTransport.Controls.Add(this.lblSalesmanName);
            this.pnlTransport.Controls.Add(this.txtSalesmanName);
            this.pnlTransport.Controls.Add(this.lblMerchandiserName);
            this.pnlTransport.Controls.Add(this.txtMerchandiserName);
            this.pnlTransport.Controls.Add(this.lblRemark);
            this.pnlTransport.Controls.Add(this.txtRemark);
            this.pnlTransport.Controls.Add(this.radioDelivery);
            this.pnlTransport.Controls.Add(this.radioPickUp);
            this.pnlTransport.Controls.Add(this.lblAddressCaption);
            this.pnlTransport.Controls.Add(this.lblSendGoodsAddress);
            this.pnlTransport.Controls.Add(this.txtSendGoodsAddress);
            this.pnlTransport.Controls.Add(this.lblSendGoodsContact);
            this.pnlTransport.Controls.Add(this.txtSendGoodsContact);
            this.pnlTransport.Controls.Add(this.lblSendGoodsMobile);
            this.pnlTransport.Controls.Add(this.txtSendGoodsMobile);
            this.pnlTransport.Controls.Add(this.lblSelfPickUpAddress);
            this.pnlTransport.Controls.Add(this.txtSelfPickUpAddress);
            this.pnlTransport.Controls.Add(this.lblSelfPickUpPhone);
            this.pnlTransport.Controls.Add(this.txtSelfPickUpPhone);
            this.pnlGoods.Controls.Add(this.u7bK6Y830gx);
            this.pnlGoods.Controls.Add(this.txtGoodsWeight1);
            this.pnlGoods.Controls.Add(this.txtGoodsVolume1);
            this.pnlGoods.Controls.Add(this.txtGoodsQuantity2);
            this.pnlGoods.Controls.Add(this.txtGoodsWeight2);
            this.pnlGoods.Controls.Add(this.txtGoodsVolume2);
            this.pnlGoods.Controls.Add(this.txtGoodsQuantity3);
            this.pnlGoods.Controls.Add(this.txtGoodsWeight3);
            this.pnlGoods.Controls.Add(this.txtGoodsVolume3);
            this.pnlGoods.Controls.Add(this.cboWeightUnit);
            this.pnlFreight.Controls.Add(this.lbloZWK63qGrnF);
            this.pnlFreight.Controls.Add(this.oZWK63qGrnF);
            this.pnlFreight.Controls.Add(this.lbljnrK6fj1M1A);
            this.pnlFreight.Controls.Add(this.jnrK6fj1M1A);
            this.pnlFreight.Controls.Add(this.lbli95K6WtCGZH);
            this.pnlFreight.Controls.Add(this.txtDeliveryCharge);
            this.pnlFreight.Controls.Add(this.lblSroKhtfE0nw);
            this.pnlFreight.Controls.Add(this.SroKhtfE0nw);
            this.pnlFreight.Controls.Add(this.lblaU0K6zXPiKv);
            this.pnlFreight.Controls.Add(this.txtTotalDeclaredValue);
            this.pnlFreight.Controls.Add(this.lblMSdK60lMb1d);
            this.pnlFreight.Controls.Add(this.txtValueInsuredTransport);
            this.pnlFreight.Controls.Add(this.lblzwlK6iHvyrB);
            this.pnlFreight.Controls.Add(this.txtCollectionGoodsPayment);
            this.pnlFreight.Controls.Add(this.chkIntermediary);
            this.pnlFreight.Controls.Add(this.lblmcoKhDXxDEw);
            this.pnlFreight.Controls.Add(this.mcoKhDXxDEw);
            this.pnlCharges.Controls.Add(this.lblGetReceiptPay);
            this.pnlCharges.Controls.Add(this.txtGetReceiptPay);
            this.pnlCharges.Controls.Add(this.lbldwlKhqqGNVL);
            this.pnlCharges.Controls.Add(this.txtMonthlyStatement);
            this.pnlCharges.Controls.Add(this.lblm5nKhbbGt3N);
            this.pnlCharges.Controls.Add(this.m5nKhbbGt3N);
            this.pnlCharges.Controls.Add(this.lblxKNKhyKG0Ha);
            this.pnlCharges.Controls.Add(this.txtDebtPay);
            this.pnlOther.Controls.Add(this.chkUrgentTransport);
            this.pnlOther.Controls.Add(this.chkNotificationDelivery);
            this.pnlOther.Controls.Add(this.chkPaymentReceiptDelivery);
            this.pnlOther.Controls.Add(this.chkReceipt);
            this.pnlOther.Controls.Add(this.lblIU3KhJFdDfJ);
            this.pnlOther.Controls.Add(this.IU3KhJFdDfJ);
            this.pnlOther.Controls.Add(this.lblAgtKhggyWmM);
            this.pnlOther.Controls.Add(this.AgtKhggyWmM);
            this.pnlOther.Controls.Add(this.chkInvoice);
            this.pnlOther.Controls.Add(this.txtInvoiceAmount);
            this.pnlOther.Controls.Add(this.txtInvoiceApplicant);
            this.pnlOther.Controls.Add(this.lblInvoiceAmount);
            this.pnlOther.Controls.Add(this.lblInvoiceApplicant);
            this.pnlSign.Controls.Add(this.lbltgAKhMnaxe6);
            this.pnlSign.Controls.Add(this.tgAKhMnaxe6);
            this.pnlSign.Controls.Add(this.lblVOIKhHXPtA7);
            this.pnlSign.Controls.Add(this.VOIKhHXPtA7);
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Controls.Add(this.btnReturn);
            this.pnlButtons.Controls.Add(this.btnUploadPhoto);
            this.pnlButtons.Controls.Add(this.btnTerminate);
            this.pnlButtons.Controls.Add(this.lblPictureNumber);
            this.pnlButtons.Controls.Add(this.AxJKLkLPL1X);
            this.pnlButtons.Controls.Add(this.vvJKhx3QoFV);
            this.pnlButtons.Controls.Add(this.g6bKLyCqual);
            this.pnlButtons.Controls.Add(this.ngxKh3Oh9Zq);
            this.pnlButtons.Controls.Add(this.CWEKhSmZ1m0);
            this.tpn_Panel.Controls.Add(this.panel_NoteDetails);
            this.tpn_Panel.Controls.Add(this.pnlAddServiceDetail);
            this.panel_NoteDetails.Controls.Add(this.btnInsuranceOfAdded);
            this.panel_NoteDetails.Controls.Add(this.GetCashOfArrivalCheckBox);
            this.panel_NoteDetails.Controls.Add(this.lblAddServiceExplain);
            this.panel_NoteDetails.Controls.Add(this.tsTtsbtNew);
            this.panel_NoteDetails.Controls.Add(this.btn_NoteSave);
            this.panel_NoteDetails.Controls.Add(this.btn_NoteCancel);
            this.panel_NoteDetails.Controls.Add(this.cmbAddedServiceTypeSelect);
            this.panel_NoteDetails.Controls.Add(this.rRadioFreightCollect);
            this.panel_NoteDetails.Controls.Add(this.radioB2B);
            this.panel_NoteDetails.Controls.Add(this.txtNumber);
            this.panel_NoteDetails.Controls.Add(this.txtWeight);
            this.panel_NoteDetails.Controls.Add(this.txtVolume);
            this.panel_NoteDetails.Controls.Add(this.cbNotSpecifiedDimension);
            this.panel_NoteDetails.Controls.Add(this.txtPackingFee);
            this.panel_NoteDetails.Controls.Add(this.txtGoodsCostNumber);
            this.panel_NoteDetails.Controls.Add(this.txtBasicFreight);
            this.panel_NoteDetails.Controls.Add(this.txtShortHaulFreight);
            this.panel_NoteDetails.Controls.Add(this.txtStickerFare);
            this.panel_NoteDetails.Controls.Add(this.txtCounterFee);
            this.panel_NoteDetails.Controls.Add(this.txtServiceCharges);
            this.panel_NoteDetails.Controls.Add(this.txtMonthlyConcession);
            this.panel_NoteDetails.Controls.Add(this.chkGetFreight);
            this.panel_NoteDetails.Controls.Add(this.txtGetFreight);
            this.panel_NoteDetails.Controls.Add(this.Txt_Cost);
            this.panel_NoteDetails.Controls.Add(this.dateReceipt);
            this.panel_NoteDetails.Controls.Add(this.dateClearingDate);
            this.panel_NoteDetails.Controls.Add(this.dateArrival);
            this.panel_NoteDetails.Controls.Add(this.dateLoadingDate);
            this.panel_NoteDetails.Controls.Add(this.talcb代收货款);
            this.panel_NoteDetails.Controls.Add(this.talcbCOD);
            this.panel_NoteDetails.Controls.Add(this.txtConsignee);
            this.panel_NoteDetails.Controls.Add(this.lblDeliveryMode);
            this.panel_NoteDetails.Controls.Add(this.lblDeliveryAddress);
            this.panel_NoteDetails.Controls.Add(this.lblDeliveryContact);
            this.panel_NoteDetails.Controls.Add(this.lblDeliveryMobile);
            this.panel_NoteDetails.Controls.Add(this.lnkDeliveryEdit);
            this.panel_NoteDetails.Controls.Add(this.lblPickUpAddress);
            this.panel_NoteDetails.Controls.Add(this.lblPickUpPhone);
            this.panel_NoteDetails.Controls.Add(this.chkSignBack);
            this.panel_NoteDetails.Controls.Add(this.chkNoSignBack);
            this.panel_NoteDetails.Controls.Add(this.drpGoodsName);
            this.panel_NoteDetails.Controls.Add(this.drpPackageType);
            this.panel_NoteDetails.Controls.Add(this.drpStorageType);
            this.panel_NoteDetails.Controls.Add(this.txtGoodsModel);
            this.panel_NoteDetails.Controls.Add(this.txtGoodsWeight);
            this.panel_NoteDetails.Controls.Add(this.txtPackageQuantity);
            this.panel_NoteDetails.Controls.Add(this.txtPackageVolume);
            this.panel_NoteDetails.Controls.Add(this.txtStorageRemark);
            this.panel_NoteDetails.Controls.Add(this.txtStorageFee);
            // UCConsignmentChange
            this.Name = "UCConsignmentChange";
            this.Size = new Size(789, 320);
            this.pnlTabs.ResumeLayout(false);
            this.pnlConsignee.ResumeLayout(false);
            this.pnlTransport.ResumeLayout(false);
            this.pnlGoods.ResumeLayout(false);
            this.pnlFreight.ResumeLayout(false);
            this.pnlCharges.ResumeLayout(false);
            this.pnlOther.ResumeLayout(false);
            this.pnlSign.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.tpn_Panel.ResumeLayout(false);
            this.panel_NoteDetails.ResumeLayout(false);
            this.pnlAddServiceDetail.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
