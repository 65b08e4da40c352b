namespace evverel {
	partial class UCDynamicControl {
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCDynamicControl));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.ER3Krijw8qn = new System.Windows.Forms.Label();
			this.pnlLeftBar = new ee56ControlLib.XColorPanel();
			this.B22KA4o2Lg0 = new System.Windows.Forms.Label();
			this.lblStationToggle = new ee56ControlLib.ClickChangedLabel();
			this.VK2KA3WX7tc = new ee56ControlLib.ImageButton();
			this.RggKAHZsMG4 = new System.Windows.Forms.Panel();
			this.miBKAmeTAXe = new System.Windows.Forms.Panel();
			this.EkOKrtQcIbj = new System.Windows.Forms.FlowLayoutPanel();
			this.btnRefresh = new ee56ControlLib.ImageButton();
			this.btnNextStations = new ee56ControlLib.ImageButton();
			this.btnPreviousStations = new ee56ControlLib.ImageButton();
			this.pnlQueryBar = new ee56ControlLib.XColorPanel();
			this.lblByDate = new ee56ControlLib.ClickChangedLabel();
			this.lblByMonth = new ee56ControlLib.ClickChangedLabel();
			this.lblByYear = new ee56ControlLib.ClickChangedLabel();
			this.qL6KASNRMwc = new ee56ControlLib.CalendarPicker();
			this.SKpKAZFQlEN = new System.Windows.Forms.Label();
			this.MlVKA7Nc3Vv = new ee56ControlLib.ImageButton();
			this.lblStationName = new System.Windows.Forms.Label();
			this.mm0KAaZV1hU = new ee56ControlLib.ImageButton();
			this.pnlGrids = new ee56ControlLib.XColorPanel();
			this.flpPager = new System.Windows.Forms.FlowLayoutPanel();
			this.rYrKNw1EoYY = new global::evverel.UCPagination();
			this.btnExport = new ee56ControlLib.XShadowButton();
			this.pnlHeaderTip = new ee56ControlLib.XColorPanel();
			this.lblHeaderTipText = new System.Windows.Forms.Label();
			this.lblHeaderTipTitle = new System.Windows.Forms.Label();
			this.lblHeaderTipLine2 = new System.Windows.Forms.Label();
			this.oowKr4ACJCn = new ee56ControlLib.DataGiridViewVScrollBar();
			this.pnlSummary = new ee56ControlLib.XColorPanel();
			this.hYlKpM99sCU = new System.Windows.Forms.Label();
			this.lblArrivalPayHandlingFee = new System.Windows.Forms.Label();
			this.lblArrivalHandlingFee = new System.Windows.Forms.Label();
			this.lblDeparturePayHandlingFee = new System.Windows.Forms.Label();
			this.toYKr93OwJt = new System.Windows.Forms.Label();
			this.cnLKrsvj51c = new System.Windows.Forms.Label();
			this.lblDeparturePayVehicleFee = new System.Windows.Forms.Label();
			this.EPWKrDw6fgS = new System.Windows.Forms.Label();
			this.lblTotalVehicleFee = new System.Windows.Forms.Label();
			this.lblArrivalPayVehicleFee = new System.Windows.Forms.Label();
			this.mw0KrdUuMF4 = new System.Windows.Forms.Label();
			this.lblDepartureHandlingFee = new System.Windows.Forms.Label();
			this.HQyKr2S9XBQ = new System.Windows.Forms.Label();
			this.lblTotalVotes = new System.Windows.Forms.Label();
			this.lblSettlementOtherFeeCheck = new System.Windows.Forms.Label();
			this.lblSettlementHandlingFeeCheck = new System.Windows.Forms.Label();
			this.av2Kr8OoM6I = new System.Windows.Forms.Label();
			this.lblSettlementVehicleFeeCheck = new System.Windows.Forms.Label();
			this.GRqKrXX6cfN = new System.Windows.Forms.Label();
			this.lblReturnGoodsPaymentCheck = new System.Windows.Forms.Label();
			this.lblCollectionGoodsPaymentCheck = new System.Windows.Forms.Label();
			this.lblAdvanceCollectionGoodsPayment = new System.Windows.Forms.Label();
			this.lblCollectionGoodsPayment = new System.Windows.Forms.Label();
			this.lblIntermediaryFeePaidCheck = new System.Windows.Forms.Label();
			this.lblIntermediaryFee = new System.Windows.Forms.Label();
			this.lblServiceChargeCheck = new System.Windows.Forms.Label();
			this.lblSupplementCheck = new System.Windows.Forms.Label();
			this.lblPickUpPayCheck = new System.Windows.Forms.Label();
			this.lblSpotPayCheck = new System.Windows.Forms.Label();
			this.lblCheckTotal = new System.Windows.Forms.Label();
			this.yFyKrmefxlI = new System.Windows.Forms.Label();
			this.lblArrivalCollectionGoodsPayment = new System.Windows.Forms.Label();
			this.lfSKrWBY51x = new System.Windows.Forms.Label();
			this.p1PKrf8ZHrq = new System.Windows.Forms.Label();
			this.lblArrivalPickUpPay = new System.Windows.Forms.Label();
			this.lblDebtPay = new System.Windows.Forms.Label();
			this.lblMonthlyStatement = new System.Windows.Forms.Label();
			this.lblGetReceiptPay = new System.Windows.Forms.Label();
			this.lblPickUpPay = new System.Windows.Forms.Label();
			this.lblSpotPay = new System.Windows.Forms.Label();
			this.lblPayServiceCharge = new System.Windows.Forms.Label();
			this.lblServiceCharge = new System.Windows.Forms.Label();
			this.lblTotalValueInsuredTransport = new System.Windows.Forms.Label();
			this.lblTotalFreightInsurance = new System.Windows.Forms.Label();
			this.lblOtherFee = new System.Windows.Forms.Label();
			this.lblDeliveryFee = new System.Windows.Forms.Label();
			this.lblPickUpFee = new System.Windows.Forms.Label();
			this.lblBasicFreightFee = new System.Windows.Forms.Label();
			this.lblTotalPayment = new System.Windows.Forms.Label();
			this.lblTotalDeclaredValue = new System.Windows.Forms.Label();
			this.lblTotalVolume = new System.Windows.Forms.Label();
			this.lblTotalWeight = new System.Windows.Forms.Label();
			this.lblTotalQuantity = new System.Windows.Forms.Label();
			this.wjYKr7YPqUP = new System.Windows.Forms.Label();
			this.dgvSecondLevel = new ee56ControlLib.XDataGridViewBase();
			this.augKpZ8EL12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OeRKp7bh6X4 = new System.Windows.Forms.DataGridViewLinkColumn();
			this.iGyKpHZ7F8N = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BjRKpm0J7qu = new System.Windows.Forms.DataGridViewLinkColumn();
			this.ws3Kp3P4C45 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Vm8KpWtAgTC = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.FV8KpfJ2aRk = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IUvKpinDHnM = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.kR4Kp4UiS4d = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.mAMKpO0XydN = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.EwcKpS8Wwpy = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OhCKpxkrtly = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.fDmKp0ylSyG = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.O6iKpzWIMJL = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PtiKEtdOTkD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UJtKEwV9AyW = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.uFnKEcvOonC = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.g0uKEKiCcqw = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.W15KEFQQDMw = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.F9VKETxNm8v = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OVEKE9pGS69 = new System.Windows.Forms.DataGridViewLinkColumn();
			this.g60KEs0LFeA = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pleKEBQJmOM = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.S7jKEDgFE3I = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.I4eKE5TkEWi = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.oJ7KEGn43YV = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.WOHKEdnlhps = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.hr2KEUw9WRW = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.foUKE21xIUe = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.rwcKEvMPv96 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.KBPKEuvAe53 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IN4KEIEjaLt = new System.Windows.Forms.DataGridViewImageColumn();
			this.lesKE8e6qyD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GMVKEyadk0J = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.WNVKEXbUFOl = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.M9rKEbj7dtU = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.oG9KEem8yC5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.xHwKEqhXX8s = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.q2jKEkSAJ0C = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ig6KERAdAMV = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.nJVKEQLQGQD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.T77KEoUboa4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.uY9KEJrua01 = new System.Windows.Forms.DataGridViewLinkColumn();
			this.PkmKELo4JGm = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cGKKE6NGEfd = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PIFKEhRXt4w = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.fmEKEYjRs3j = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AJ9KECbIrlU = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.zQSKEjGtlhY = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.KbnKEnjg0Sp = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.W1uKE1c3eEZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.jWRKEg6t8E3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gTkKEVhvKmq = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.nqJKEABE73C = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.aQlKErMMUTj = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Ak1KENFPov0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DOSKEpX4GjE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.m3xKEEe9VLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.vy2KEPvKyXm = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.H1oKElQr8fG = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.JRIKEaMDlwI = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.aqNKEMQvuU5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IFuKEZOZ0OA = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GM3KE7kYXSa = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DM3KEHf2G63 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TOrKEm3PMkI = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dk3KE3Ebmt3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.O2kKEWTocyF = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.vDiKEfvcUrt = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CT7KEi1k91P = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.hjvKE4Jw4j5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.wgXKEOTFB33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.a6RKESvFnSS = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.EiVKExu8ege = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.KRUKE0cMvHT = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.g7ZKEzXVEn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TdWKPt0CfN1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.JHJKPwkJ5VZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LaBKPcbKkLj = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.NUUKPKha96h = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.jDRKPFUK7SC = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dHNKPTah0Oq = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PwqKP9BYbXd = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BOhKPsRtoOa = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.YwbKAf0MAQk = new global::evverel.MergerDataGridView();
			this.pfAKNKV8mfL = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.hlRKNFSp1dS = new System.Windows.Forms.DataGridViewLinkColumn();
			this.WntKNT5YXdN = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Jn8KN9odr45 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.KW8KNs5gTkG = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Eh0KNByYqOb = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.hcAKNDSwXTj = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Ji2KN5KByuY = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.finKNGYlAD8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UHdKNdZvc0b = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.eOCKNUDZQwU = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MtYKN2D9O4w = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.S1GKNvhB8cv = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.qDbKNuWkIst = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.VKmKNI8S5sN = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.FN4KN8GFV54 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTotalWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTotalVolume = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CWZKNbGyBjF = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTotalDeclaredValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.WgpKNqOZUQL = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iamKNkds3sQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.aRMKNRqClFu = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pauKNQGyO4u = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.k4AKNoOgAJ6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.fNSKNJO8JqC = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.JAqKNLX2hPc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PwRKN6Vp4ru = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DgRKNh3Rc0J = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.F95KNY5bbaH = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTotalPayment = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cIBKNjrDG3j = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colPickUpFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDeliveryFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colOtherFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTotalFreightInsurance = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTotalValueInsuredTransport = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colPayServiceCharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colSpotPay = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colPickUpPay = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colGetReceiptPay = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colMonthlyStatement = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDebtPay = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCheckTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colSpotPayCheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colPickUpPayCheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colSupplementCheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colServiceChargeCheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colIntermediaryFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colIntermediaryFeePaidCheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCollectionGoodsPayment = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colAdvanceCollectionGoodsPayment = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCollectionGoodsPaymentCheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colReturnGoodsPaymentCheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OvaKNOhCQhK = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AcfKNSF2RAG = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DlSKNxNWthF = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.FXuKN0V4PkV = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gW8KNzieYOG = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.vUVKptt5T3g = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.fGuKpw8MDB8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IibKpcxHjWs = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dHQKpKQlEvW = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gNbKpF1CoMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tymKpTcgMkW = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PERKp9p0ElY = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.vvgKpsLMked = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sMmKpB2atuW = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.JExKpDx7NEg = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.unYKp5PDasK = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BK4KpGCUHBw = new System.Windows.Forms.DataGridViewImageColumn();
			this.EdfKpdK40b0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.HIGKpUofYxj = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OwQKp2Z0ApY = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.rRPKpvpuOcZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dJmKpuiVJ8x = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LUIKpImama1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.vhLKp8D1r8B = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.m3SKpysj0rU = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cxSKpXKy0cb = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.as5Kpbs9kJu = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Sb8KpeYItKC = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colLoadingTotalVotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colLoadingTotalQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colLoadingTotalWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colLoadingTotalVolume = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.qAwKpoqlAow = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colLoadingPickUpPay = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colLoadingCollectionGoodsPayment = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colNetFreight = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colLoadingTotalVehicleFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colLoadingDeparturePayVehicleFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colLoadingDepartureHandlingFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colLoadingDeparturePayHandlingFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colLoadingArrivalPayVehicleFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colLoadingArrivalHandlingFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colLoadingArrivalPayHandlingFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.mMIKpViOYXn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.F6OKpAUIM2w = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.VKpKprIibxg = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dHRKpNJ30LD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Up0Kppgkjfn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UH1KpEagj4X = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.l16KpPwmZPb = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.C0KKplmFsdn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.upbKpa1h08C = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlLeftBar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.VK2KA3WX7tc)).BeginInit();
			this.miBKAmeTAXe.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.btnRefresh)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.btnNextStations)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.btnPreviousStations)).BeginInit();
			this.pnlQueryBar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.MlVKA7Nc3Vv)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.mm0KAaZV1hU)).BeginInit();
			this.pnlGrids.SuspendLayout();
			this.flpPager.SuspendLayout();
			this.pnlHeaderTip.SuspendLayout();
			this.pnlSummary.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.dgvSecondLevel)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.YwbKAf0MAQk)).BeginInit();
			this.SuspendLayout();
			this.ER3Krijw8qn.AutoSize = true;
			this.ER3Krijw8qn.Location = new System.Drawing.Point(358, 200);
			this.ER3Krijw8qn.Name = "ER3Krijw8qn";
			this.ER3Krijw8qn.Size = new System.Drawing.Size(228, 16);
			this.ER3Krijw8qn.TabIndex = 12;
			this.ER3Krijw8qn.Text = "暂无相关检查记录，请选择其他记录";
			this.ER3Krijw8qn.Visible = false;
			this.pnlLeftBar.Anchor =
				(System.Windows.Forms.AnchorStyles)
				((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				 | System.Windows.Forms.AnchorStyles.Left);
			this.pnlLeftBar.Angle = 90;
			this.pnlLeftBar.BackColor = System.Drawing.Color.White;
			this.pnlLeftBar.BelowColor = System.Drawing.Color.Empty;
			this.pnlLeftBar.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (25)))), ((int) (((byte) (125)))),
			                                                             ((int) (((byte) (175)))));
			this.pnlLeftBar.Controls.Add(this.B22KA4o2Lg0);
			this.pnlLeftBar.Controls.Add(this.lblStationToggle);
			this.pnlLeftBar.Controls.Add(this.VK2KA3WX7tc);
			this.pnlLeftBar.Controls.Add(this.RggKAHZsMG4);
			this.pnlLeftBar.Controls.Add(this.miBKAmeTAXe);
			this.pnlLeftBar.Controls.Add(this.btnRefresh);
			this.pnlLeftBar.Controls.Add(this.btnNextStations);
			this.pnlLeftBar.Controls.Add(this.btnPreviousStations);
			this.pnlLeftBar.isMouseWheelEnabled = true;
			this.pnlLeftBar.IsTopBorderDraw = true;
			this.pnlLeftBar.Location = new System.Drawing.Point(2, 3);
			this.pnlLeftBar.Name = "VpUKANpk4m5";
			this.pnlLeftBar.Radius = 0;
			this.pnlLeftBar.Size = new System.Drawing.Size(130, 416);
			this.pnlLeftBar.TabIndex = 0;
			this.pnlLeftBar.TopColor = System.Drawing.Color.Empty;
			this.pnlLeftBar.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlLeftBar_Paint);
			this.B22KA4o2Lg0.Anchor =
				(System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.B22KA4o2Lg0.AutoSize = true;
			this.B22KA4o2Lg0.BackColor = System.Drawing.Color.Transparent;
			this.B22KA4o2Lg0.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular,
			                                                System.Drawing.GraphicsUnit.Point, ((byte) (134)));
			this.B22KA4o2Lg0.ForeColor = System.Drawing.Color.Coral;
			this.B22KA4o2Lg0.Location = new System.Drawing.Point(76, 8);
			this.B22KA4o2Lg0.Name = "B22KA4o2Lg0";
			this.B22KA4o2Lg0.Size = new System.Drawing.Size(24, 16);
			this.B22KA4o2Lg0.TabIndex = 7;
			this.B22KA4o2Lg0.Text = "展开";
			this.B22KA4o2Lg0.Visible = false;
			this.lblStationToggle.Anchor =
				(System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.lblStationToggle.AutoSize = true;
			this.lblStationToggle.BackColor = System.Drawing.Color.Transparent;
			this.lblStationToggle.BackgroundColorClicked = System.Drawing.Color.Transparent;
			this.lblStationToggle.BackgroundColorUnClick = System.Drawing.Color.Transparent;
			this.lblStationToggle.BorderColor = System.Drawing.Color.Empty;
			this.lblStationToggle.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular,
			                                                System.Drawing.GraphicsUnit.Point, ((byte) (134)));
			this.lblStationToggle.ForeColor = System.Drawing.Color.Coral;
			this.lblStationToggle.ForeColorClicked = System.Drawing.Color.Coral;
			this.lblStationToggle.ForeColorUnClick = System.Drawing.Color.Coral;
			this.lblStationToggle.IsPerformClick = true;
			this.lblStationToggle.IsSelectBoldChange = false;
			this.lblStationToggle.IsSelectDispalyLine = false;
			this.lblStationToggle.LeftLineColor = System.Drawing.Color.Empty;
			this.lblStationToggle.Location = new System.Drawing.Point(24, 9);
			this.lblStationToggle.Name = "CX7KrwMme1x";
			this.lblStationToggle.RightLineColor = System.Drawing.Color.Empty;
			this.lblStationToggle.Size = new System.Drawing.Size(52, 16);
			this.lblStationToggle.TabIndex = 8;
			this.lblStationToggle.Text = "收拢标签";
			this.lblStationToggle.Visible = false;
			this.lblStationToggle.Click += new System.EventHandler(this.lblStationToggle_Click);
			this.VK2KA3WX7tc.Anchor =
				(System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.VK2KA3WX7tc.Cursor = System.Windows.Forms.Cursors.Hand;
			this.VK2KA3WX7tc.ImgMouseon = null;
			this.VK2KA3WX7tc.ImgOrignal = null;
			this.VK2KA3WX7tc.IsAutoSwitchImage = true;
			this.VK2KA3WX7tc.IsFireClick = true;
			this.VK2KA3WX7tc.Location = new System.Drawing.Point(18, 175);
			this.VK2KA3WX7tc.Name = "VK2KA3WX7tc";
			this.VK2KA3WX7tc.Size = new System.Drawing.Size(8, 48);
			this.VK2KA3WX7tc.TabIndex = 5;
			this.VK2KA3WX7tc.TabStop = false;
			this.VK2KA3WX7tc.Visible = false;
			this.RggKAHZsMG4.Anchor =
				(System.Windows.Forms.AnchorStyles)
				((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				   | System.Windows.Forms.AnchorStyles.Right)));
			this.RggKAHZsMG4.Location = new System.Drawing.Point(1, 29);
			this.RggKAHZsMG4.Name = "RggKAHZsMG4";
			this.RggKAHZsMG4.Size = new System.Drawing.Size(127, 385);
			this.RggKAHZsMG4.TabIndex = 4;
			this.miBKAmeTAXe.Anchor =
				(System.Windows.Forms.AnchorStyles)
				((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				   | System.Windows.Forms.AnchorStyles.Right)));
			this.miBKAmeTAXe.Controls.Add(this.EkOKrtQcIbj);
			this.miBKAmeTAXe.Location = new System.Drawing.Point(-117, 29);
			this.miBKAmeTAXe.Name = "miBKAmeTAXe";
			this.miBKAmeTAXe.Size = new System.Drawing.Size(110, 384);
			this.miBKAmeTAXe.TabIndex = 3;
			this.EkOKrtQcIbj.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.EkOKrtQcIbj.Location = new System.Drawing.Point(2, 18);
			this.EkOKrtQcIbj.Name = "EkOKrtQcIbj";
			this.EkOKrtQcIbj.Size = new System.Drawing.Size(103, 355);
			this.EkOKrtQcIbj.TabIndex = 0;
			this.EkOKrtQcIbj.WrapContents = false;
			this.btnRefresh.Anchor =
				(System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnRefresh.ImgMouseon = null;
			this.btnRefresh.ImgOrignal = null;
			this.btnRefresh.IsAutoSwitchImage = true;
			this.btnRefresh.IsFireClick = true;
			this.btnRefresh.Location = new System.Drawing.Point(35, 4);
			this.btnRefresh.Name = "SY2KAE3fylI";
			this.btnRefresh.Size = new System.Drawing.Size(60, 24);
			this.btnRefresh.TabIndex = 0;
			this.btnRefresh.TabStop = false;
			this.btnRefresh.Visible = false;
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			this.btnNextStations.Anchor =
				(System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.btnNextStations.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnNextStations.ImgMouseon = null;
			this.btnNextStations.ImgOrignal = null;
			this.btnNextStations.IsAutoSwitchImage = true;
			this.btnNextStations.IsFireClick = true;
			this.btnNextStations.Location = new System.Drawing.Point(-52, 6);
			this.btnNextStations.Name = "kNYKAPbS6Mk";
			this.btnNextStations.Size = new System.Drawing.Size(18, 18);
			this.btnNextStations.TabIndex = 0;
			this.btnNextStations.TabStop = false;
			this.btnNextStations.Click += new System.EventHandler(this.btnNextStations_Click);
			this.btnPreviousStations.Anchor =
				(System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.btnPreviousStations.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnPreviousStations.ImgMouseon = null;
			this.btnPreviousStations.ImgOrignal = null;
			this.btnPreviousStations.IsAutoSwitchImage = true;
			this.btnPreviousStations.IsFireClick = true;
			this.btnPreviousStations.Location = new System.Drawing.Point(-89, 6);
			this.btnPreviousStations.Name = "lYGKAl7Jbeg";
			this.btnPreviousStations.Size = new System.Drawing.Size(18, 18);
			this.btnPreviousStations.TabIndex = 0;
			this.btnPreviousStations.TabStop = false;
			this.btnPreviousStations.Click += new System.EventHandler(this.btnPreviousStations_Click);
			this.pnlQueryBar.Anchor =
				(System.Windows.Forms.AnchorStyles)
				((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				   | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlQueryBar.Angle = 90;
			this.pnlQueryBar.BelowColor = System.Drawing.Color.Empty;
			this.pnlQueryBar.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (29)))), ((int) (((byte) (125)))),
			                                                             ((int) (((byte) (186)))));
			this.pnlQueryBar.Controls.Add(this.lblByDate);
			this.pnlQueryBar.Controls.Add(this.lblByMonth);
			this.pnlQueryBar.Controls.Add(this.lblByYear);
			this.pnlQueryBar.Controls.Add(this.qL6KASNRMwc);
			this.pnlQueryBar.Controls.Add(this.SKpKAZFQlEN);
			this.pnlQueryBar.Controls.Add(this.MlVKA7Nc3Vv);
			this.pnlQueryBar.Controls.Add(this.lblStationName);
			this.pnlQueryBar.Controls.Add(this.mm0KAaZV1hU);
			this.pnlQueryBar.isMouseWheelEnabled = true;
			this.pnlQueryBar.IsTopBorderDraw = true;
			this.pnlQueryBar.Location = new System.Drawing.Point(136, 3);
			this.pnlQueryBar.Name = "K6OKApcx3sa";
			this.pnlQueryBar.Radius = 0;
			this.pnlQueryBar.Size = new System.Drawing.Size(875, 27);
			this.pnlQueryBar.TabIndex = 1;
			this.pnlQueryBar.TopColor = System.Drawing.Color.Empty;
			this.lblByDate.AutoSize = true;
			this.lblByDate.BackgroundColorClicked = System.Drawing.Color.Empty;
			this.lblByDate.BackgroundColorUnClick = System.Drawing.Color.Empty;
			this.lblByDate.BorderColor = System.Drawing.Color.Empty;
			this.lblByDate.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblByDate.ForeColor = System.Drawing.Color.Black;
			this.lblByDate.ForeColorClicked = System.Drawing.Color.FromArgb(((int) (((byte) (236)))), ((int) (((byte) (82)))),
			                                                                  ((int) (((byte) (48)))));
			this.lblByDate.ForeColorUnClick = System.Drawing.Color.Black;
			this.lblByDate.IsPerformClick = true;
			this.lblByDate.IsSelectBoldChange = false;
			this.lblByDate.IsSelectDispalyLine = true;
			this.lblByDate.LeftLineColor = System.Drawing.Color.Empty;
			this.lblByDate.Location = new System.Drawing.Point(96, 7);
			this.lblByDate.Name = "WLxKAxG54Jk";
			this.lblByDate.RightLineColor = System.Drawing.Color.Empty;
			this.lblByDate.Size = new System.Drawing.Size(41, 16);
			this.lblByDate.TabIndex = 6;
			this.lblByDate.Text = "统计图";
			this.lblByDate.Click += new System.EventHandler(this.lblByDate_Click);
			this.lblByMonth.AutoSize = true;
			this.lblByMonth.BackgroundColorClicked = System.Drawing.Color.Empty;
			this.lblByMonth.BackgroundColorUnClick = System.Drawing.Color.Empty;
			this.lblByMonth.BorderColor = System.Drawing.Color.Empty;
			this.lblByMonth.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblByMonth.ForeColor = System.Drawing.Color.Black;
			this.lblByMonth.ForeColorClicked = System.Drawing.Color.FromArgb(((int) (((byte) (236)))), ((int) (((byte) (82)))),
			                                                                  ((int) (((byte) (48)))));
			this.lblByMonth.ForeColorUnClick = System.Drawing.Color.Black;
			this.lblByMonth.IsPerformClick = true;
			this.lblByMonth.IsSelectBoldChange = false;
			this.lblByMonth.IsSelectDispalyLine = true;
			this.lblByMonth.LeftLineColor = System.Drawing.Color.Empty;
			this.lblByMonth.Location = new System.Drawing.Point(51, 7);
			this.lblByMonth.Name = "I8MKA0vb34e";
			this.lblByMonth.RightLineColor = System.Drawing.Color.Empty;
			this.lblByMonth.Size = new System.Drawing.Size(41, 16);
			this.lblByMonth.TabIndex = 6;
			this.lblByMonth.Text = "列表式";
			this.lblByMonth.Click += new System.EventHandler(this.lblByMonth_Click);
			this.lblByYear.AutoSize = true;
			this.lblByYear.BackgroundColorClicked = System.Drawing.Color.Empty;
			this.lblByYear.BackgroundColorUnClick = System.Drawing.Color.Empty;
			this.lblByYear.BorderColor = System.Drawing.Color.Empty;
			this.lblByYear.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblByYear.ForeColor = System.Drawing.Color.Black;
			this.lblByYear.ForeColorClicked = System.Drawing.Color.FromArgb(((int) (((byte) (236)))), ((int) (((byte) (82)))),
			                                                                  ((int) (((byte) (48)))));
			this.lblByYear.ForeColorUnClick = System.Drawing.Color.Black;
			this.lblByYear.IsPerformClick = true;
			this.lblByYear.IsSelectBoldChange = false;
			this.lblByYear.IsSelectDispalyLine = true;
			this.lblByYear.LeftLineColor = System.Drawing.Color.Empty;
			this.lblByYear.Location = new System.Drawing.Point(5, 7);
			this.lblByYear.Name = "H07KAzD8G9r";
			this.lblByYear.RightLineColor = System.Drawing.Color.Empty;
			this.lblByYear.Size = new System.Drawing.Size(41, 16);
			this.lblByYear.TabIndex = 6;
			this.lblByYear.Text = "图文式";
			this.lblByYear.Click += new System.EventHandler(this.lblByYear_Click);
			this.qL6KASNRMwc.BackColor = System.Drawing.Color.Transparent;
			this.qL6KASNRMwc.BoldDateList = null;
			this.qL6KASNRMwc.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (220)))), ((int) (((byte) (220)))),
			                                                             ((int) (((byte) (210)))));
			this.qL6KASNRMwc.CalendarPickerStyle = ee56ControlLib.EnumCalendarPickerStyle.StyleMenu;
			this.qL6KASNRMwc.CalendarPickerType = ee56ControlLib.EnumCalendarPickerType.Month;
			this.qL6KASNRMwc.DropDownButtonImage =
				((System.Drawing.Image)
				 (resources.GetObject("qL6KASNRMwc.DropDownButtonImage")));
			this.qL6KASNRMwc.EnableReadOnlyStyle = false;
			this.qL6KASNRMwc.IsAlphaUcBilling = false;
			this.qL6KASNRMwc.IsAlphForeColor = System.Drawing.Color.Black;
			this.qL6KASNRMwc.IsAutoShowErrorTip = true;
			this.qL6KASNRMwc.IsDropDownleftAlignment = true;
			this.qL6KASNRMwc.IsDropDownTopAlignment = false;
			this.qL6KASNRMwc.IsEnabled = true;
			this.qL6KASNRMwc.IsMiddleVerticalAlign = true;
			this.qL6KASNRMwc.Location = new System.Drawing.Point(143, 5);
			this.qL6KASNRMwc.MaxDate = null;
			this.qL6KASNRMwc.MaxLength = 32767;
			this.qL6KASNRMwc.MinDate = null;
			this.qL6KASNRMwc.Multiline = false;
			this.qL6KASNRMwc.Name = "qL6KASNRMwc";
			this.qL6KASNRMwc.ReadOnly = true;
			this.qL6KASNRMwc.SelectDate = new System.DateTime(2014, 2, 25, 16, 41, 11, 0);
			this.qL6KASNRMwc.SelectionStart = 0;
			this.qL6KASNRMwc.Size = new System.Drawing.Size(84, 19);
			this.qL6KASNRMwc.TabIndex = 5;
			this.qL6KASNRMwc.TextBorderColor = System.Drawing.Color.Empty;
			this.qL6KASNRMwc.TextTips = "";
			this.qL6KASNRMwc.UsePasswordChar = false;
			this.qL6KASNRMwc.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (220)))), ((int) (((byte) (220)))),
			                                                                    ((int) (((byte) (210)))));
			this.qL6KASNRMwc.OnDateTimeSelected += new System.EventHandler(this.qL6KASNRMwc_OnDateTimeSelected);
			this.SKpKAZFQlEN.AutoSize = true;
			this.SKpKAZFQlEN.Location = new System.Drawing.Point(435, 7);
			this.SKpKAZFQlEN.Name = "SKpKAZFQlEN";
			this.SKpKAZFQlEN.Size = new System.Drawing.Size(74, 16);
			this.SKpKAZFQlEN.TabIndex = 4;
			this.SKpKAZFQlEN.Text = "下次检查：";
			this.MlVKA7Nc3Vv.ImgMouseon = null;
			this.MlVKA7Nc3Vv.ImgOrignal = null;
			this.MlVKA7Nc3Vv.IsAutoSwitchImage = true;
			this.MlVKA7Nc3Vv.IsFireClick = true;
			this.MlVKA7Nc3Vv.Location = new System.Drawing.Point(419, 11);
			this.MlVKA7Nc3Vv.Name = "MlVKA7Nc3Vv";
			this.MlVKA7Nc3Vv.Size = new System.Drawing.Size(10, 10);
			this.MlVKA7Nc3Vv.TabIndex = 0;
			this.MlVKA7Nc3Vv.TabStop = false;
			this.lblStationName.AutoSize = true;
			this.lblStationName.Location = new System.Drawing.Point(354, 7);
			this.lblStationName.Name = "io8KAMZQ9hc";
			this.lblStationName.Size = new System.Drawing.Size(52, 16);
			this.lblStationName.TabIndex = 4;
			this.lblStationName.Text = "上次检查";
			this.mm0KAaZV1hU.ImgMouseon = null;
			this.mm0KAaZV1hU.ImgOrignal = null;
			this.mm0KAaZV1hU.IsAutoSwitchImage = true;
			this.mm0KAaZV1hU.IsFireClick = true;
			this.mm0KAaZV1hU.Location = new System.Drawing.Point(333, 6);
			this.mm0KAaZV1hU.Name = "mm0KAaZV1hU";
			this.mm0KAaZV1hU.Size = new System.Drawing.Size(14, 18);
			this.mm0KAaZV1hU.TabIndex = 0;
			this.mm0KAaZV1hU.TabStop = false;
			this.pnlGrids.Anchor =
				(System.Windows.Forms.AnchorStyles)
				((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				   | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.pnlGrids.Angle = 90;
			this.pnlGrids.BelowColor = System.Drawing.Color.Empty;
			this.pnlGrids.BorderColor = System.Drawing.Color.White;
			this.pnlGrids.Controls.Add(this.flpPager);
			this.pnlGrids.Controls.Add(this.btnExport);
			this.pnlGrids.Controls.Add(this.pnlHeaderTip);
			this.pnlGrids.Controls.Add(this.oowKr4ACJCn);
			this.pnlGrids.Controls.Add(this.pnlSummary);
			this.pnlGrids.Controls.Add(this.dgvSecondLevel);
			this.pnlGrids.Controls.Add(this.YwbKAf0MAQk);
			this.pnlGrids.isMouseWheelEnabled = true;
			this.pnlGrids.IsTopBorderDraw = true;
			this.pnlGrids.Location = new System.Drawing.Point(137, 30);
			this.pnlGrids.Name = "Lv6KAWxFfV0";
			this.pnlGrids.Radius = 0;
			this.pnlGrids.Size = new System.Drawing.Size(873, 389);
			this.pnlGrids.TabIndex = 2;
			this.pnlGrids.TopColor = System.Drawing.Color.Empty;
			this.flpPager.Anchor =
				(System.Windows.Forms.AnchorStyles)
				((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.flpPager.Controls.Add(this.rYrKNw1EoYY);
			this.flpPager.Location = new System.Drawing.Point(358, 362);
			this.flpPager.Name = "AEEKNtBMkY7";
			this.flpPager.Size = new System.Drawing.Size(437, 21);
			this.flpPager.TabIndex = 15;
			this.rYrKNw1EoYY.Anchor =
				(System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.rYrKNw1EoYY.CurrentPage = 1;
			this.rYrKNw1EoYY.Cursor = System.Windows.Forms.Cursors.Default;
			this.rYrKNw1EoYY.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular,
			                                                System.Drawing.GraphicsUnit.Point, ((byte) (134)));
			this.rYrKNw1EoYY.IsVisibleRefresh = false;
			this.rYrKNw1EoYY.Location = new System.Drawing.Point(3, 3);
			this.rYrKNw1EoYY.Name = "rYrKNw1EoYY";
			this.rYrKNw1EoYY.Size = new System.Drawing.Size(487, 24);
			this.rYrKNw1EoYY.TabIndex = 1;
			this.rYrKNw1EoYY.TotalPage = 1;
			this.btnExport.Anchor =
				(System.Windows.Forms.AnchorStyles)
				((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.btnExport.BackColor = System.Drawing.SystemColors.ControlLight;
			this.btnExport.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (131)))), ((int) (((byte) (204)))),
			                                                             ((int) (((byte) (210)))));
			this.btnExport.BottomColor = System.Drawing.Color.FromArgb(((int) (((byte) (188)))), ((int) (((byte) (226)))),
			                                                             ((int) (((byte) (232)))));
			this.btnExport.ButtonImage = null;
			this.btnExport.EnableBorderColor = System.Drawing.Color.Empty;
			this.btnExport.EnabledBottomColor = System.Drawing.Color.Empty;
			this.btnExport.EnabledTopColor = System.Drawing.Color.Empty;
			this.btnExport.IsAllBtnEnabled = true;
			this.btnExport.IsRightAngle = true;
			this.btnExport.LeftOrRight = false;
			this.btnExport.Location = new System.Drawing.Point(800, 367);
			this.btnExport.Name = "rpQKNcgSGJP";
			this.btnExport.SelectBorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (155)))), ((int) (((byte) (237)))),
			                                                                   ((int) (((byte) (243)))));
			this.btnExport.SelectBottomColor = System.Drawing.Color.FromArgb(((int) (((byte) (230)))), ((int) (((byte) (248)))),
			                                                                   ((int) (((byte) (251)))));
			this.btnExport.SelectFontColor = System.Drawing.Color.Empty;
			this.btnExport.SelectTopColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))),
			                                                                ((int) (((byte) (255)))));
			this.btnExport.Size = new System.Drawing.Size(70, 19);
			this.btnExport.TabIndex = 15;
			this.btnExport.Text = "跳";
			this.btnExport.TopColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))),
			                                                          ((int) (((byte) (255)))));
			this.btnExport.UseVisualStyleBackColor = false;
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			this.pnlHeaderTip.Angle = 90;
			this.pnlHeaderTip.BelowColor = System.Drawing.Color.Empty;
			this.pnlHeaderTip.BorderColor = System.Drawing.Color.Silver;
			this.pnlHeaderTip.Controls.Add(this.lblHeaderTipText);
			this.pnlHeaderTip.Controls.Add(this.lblHeaderTipTitle);
			this.pnlHeaderTip.Controls.Add(this.lblHeaderTipLine2);
			this.pnlHeaderTip.isMouseWheelEnabled = true;
			this.pnlHeaderTip.IsTopBorderDraw = true;
			this.pnlHeaderTip.Location = new System.Drawing.Point(345, 239);
			this.pnlHeaderTip.Name = "OBCKrSX1E8e";
			this.pnlHeaderTip.Radius = 0;
			this.pnlHeaderTip.Size = new System.Drawing.Size(222, 56);
			this.pnlHeaderTip.TabIndex = 14;
			this.pnlHeaderTip.TopColor = System.Drawing.Color.Empty;
			this.pnlHeaderTip.Visible = false;
			this.lblHeaderTipText.AutoSize = true;
			this.lblHeaderTipText.BackColor = System.Drawing.Color.Transparent;
			this.lblHeaderTipText.Location = new System.Drawing.Point(57, 11);
			this.lblHeaderTipText.Name = "aQ0Kr0dUw5H";
			this.lblHeaderTipText.Size = new System.Drawing.Size(167, 16);
			this.lblHeaderTipText.TabIndex = 1;
			this.lblHeaderTipText.Text = "此检查无法进行对比分析";
			this.lblHeaderTipTitle.AutoSize = true;
			this.lblHeaderTipTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblHeaderTipTitle.ForeColor = System.Drawing.Color.Red;
			this.lblHeaderTipTitle.Location = new System.Drawing.Point(10, 11);
			this.lblHeaderTipTitle.Name = "a4pKrx9sP8e";
			this.lblHeaderTipTitle.Size = new System.Drawing.Size(52, 16);
			this.lblHeaderTipTitle.TabIndex = 0;
			this.lblHeaderTipTitle.Text = "★提示：";
			this.lblHeaderTipLine2.AutoSize = true;
			this.lblHeaderTipLine2.Location = new System.Drawing.Point(10, 30);
			this.lblHeaderTipLine2.Name = "iHRKrzuTWCD";
			this.lblHeaderTipLine2.Size = new System.Drawing.Size(52, 16);
			this.lblHeaderTipLine2.TabIndex = 1;
			this.lblHeaderTipLine2.Text = "1.备注";
			this.oowKr4ACJCn.Anchor =
				(System.Windows.Forms.AnchorStyles)
				((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.oowKr4ACJCn.BackColor = System.Drawing.Color.White;
			this.oowKr4ACJCn.ConnectDatagrid = null;
			this.oowKr4ACJCn.ImageTextureBackground = null;
			this.oowKr4ACJCn.Location = new System.Drawing.Point(857, 41);
			this.oowKr4ACJCn.MaximumSize = new System.Drawing.Size(17, 1500);
			this.oowKr4ACJCn.MinimumSize = new System.Drawing.Size(17, 90);
			this.oowKr4ACJCn.Name = "oowKr4ACJCn";
			this.oowKr4ACJCn.Size = new System.Drawing.Size(17, 294);
			this.oowKr4ACJCn.TabIndex = 13;
			this.pnlSummary.Anchor =
				(System.Windows.Forms.AnchorStyles)
				((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
				   | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlSummary.Angle = 90;
			this.pnlSummary.BelowColor = System.Drawing.Color.Empty;
			this.pnlSummary.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (25)))), ((int) (((byte) (125)))),
			                                                             ((int) (((byte) (175)))));
			this.pnlSummary.Controls.Add(this.hYlKpM99sCU);
			this.pnlSummary.Controls.Add(this.lblArrivalPayHandlingFee);
			this.pnlSummary.Controls.Add(this.lblArrivalHandlingFee);
			this.pnlSummary.Controls.Add(this.lblDeparturePayHandlingFee);
			this.pnlSummary.Controls.Add(this.toYKr93OwJt);
			this.pnlSummary.Controls.Add(this.cnLKrsvj51c);
			this.pnlSummary.Controls.Add(this.lblDeparturePayVehicleFee);
			this.pnlSummary.Controls.Add(this.EPWKrDw6fgS);
			this.pnlSummary.Controls.Add(this.lblTotalVehicleFee);
			this.pnlSummary.Controls.Add(this.lblArrivalPayVehicleFee);
			this.pnlSummary.Controls.Add(this.mw0KrdUuMF4);
			this.pnlSummary.Controls.Add(this.lblDepartureHandlingFee);
			this.pnlSummary.Controls.Add(this.HQyKr2S9XBQ);
			this.pnlSummary.Controls.Add(this.lblTotalVotes);
			this.pnlSummary.Controls.Add(this.lblSettlementOtherFeeCheck);
			this.pnlSummary.Controls.Add(this.lblSettlementHandlingFeeCheck);
			this.pnlSummary.Controls.Add(this.av2Kr8OoM6I);
			this.pnlSummary.Controls.Add(this.lblSettlementVehicleFeeCheck);
			this.pnlSummary.Controls.Add(this.GRqKrXX6cfN);
			this.pnlSummary.Controls.Add(this.lblReturnGoodsPaymentCheck);
			this.pnlSummary.Controls.Add(this.lblCollectionGoodsPaymentCheck);
			this.pnlSummary.Controls.Add(this.lblAdvanceCollectionGoodsPayment);
			this.pnlSummary.Controls.Add(this.lblCollectionGoodsPayment);
			this.pnlSummary.Controls.Add(this.lblIntermediaryFeePaidCheck);
			this.pnlSummary.Controls.Add(this.lblIntermediaryFee);
			this.pnlSummary.Controls.Add(this.lblServiceChargeCheck);
			this.pnlSummary.Controls.Add(this.lblSupplementCheck);
			this.pnlSummary.Controls.Add(this.lblPickUpPayCheck);
			this.pnlSummary.Controls.Add(this.lblSpotPayCheck);
			this.pnlSummary.Controls.Add(this.lblCheckTotal);
			this.pnlSummary.Controls.Add(this.yFyKrmefxlI);
			this.pnlSummary.Controls.Add(this.lblArrivalCollectionGoodsPayment);
			this.pnlSummary.Controls.Add(this.lfSKrWBY51x);
			this.pnlSummary.Controls.Add(this.p1PKrf8ZHrq);
			this.pnlSummary.Controls.Add(this.lblArrivalPickUpPay);
			this.pnlSummary.Controls.Add(this.lblDebtPay);
			this.pnlSummary.Controls.Add(this.lblMonthlyStatement);
			this.pnlSummary.Controls.Add(this.lblGetReceiptPay);
			this.pnlSummary.Controls.Add(this.lblPickUpPay);
			this.pnlSummary.Controls.Add(this.lblSpotPay);
			this.pnlSummary.Controls.Add(this.lblPayServiceCharge);
			this.pnlSummary.Controls.Add(this.lblServiceCharge);
			this.pnlSummary.Controls.Add(this.lblTotalValueInsuredTransport);
			this.pnlSummary.Controls.Add(this.lblTotalFreightInsurance);
			this.pnlSummary.Controls.Add(this.lblOtherFee);
			this.pnlSummary.Controls.Add(this.lblDeliveryFee);
			this.pnlSummary.Controls.Add(this.lblPickUpFee);
			this.pnlSummary.Controls.Add(this.lblBasicFreightFee);
			this.pnlSummary.Controls.Add(this.lblTotalPayment);
			this.pnlSummary.Controls.Add(this.lblTotalDeclaredValue);
			this.pnlSummary.Controls.Add(this.lblTotalVolume);
			this.pnlSummary.Controls.Add(this.lblTotalWeight);
			this.pnlSummary.Controls.Add(this.lblTotalQuantity);
			this.pnlSummary.Controls.Add(this.wjYKr7YPqUP);
			this.pnlSummary.isMouseWheelEnabled = true;
			this.pnlSummary.IsTopBorderDraw = true;
			this.pnlSummary.Location = new System.Drawing.Point(-3, 335);
			this.pnlSummary.Name = "BHYKrcY1Frw";
			this.pnlSummary.Radius = 0;
			this.pnlSummary.Size = new System.Drawing.Size(882, 27);
			this.pnlSummary.TabIndex = 11;
			this.pnlSummary.TopColor = System.Drawing.Color.Empty;
			this.hYlKpM99sCU.Location = new System.Drawing.Point(796, 6);
			this.hYlKpM99sCU.Name = "hYlKpM99sCU";
			this.hYlKpM99sCU.Size = new System.Drawing.Size(14, 16);
			this.hYlKpM99sCU.TabIndex = 1;
			this.hYlKpM99sCU.Text = "10";
			this.hYlKpM99sCU.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblArrivalPayHandlingFee.Location = new System.Drawing.Point(776, 6);
			this.lblArrivalPayHandlingFee.Name = "IHFKrKpfwqM";
			this.lblArrivalPayHandlingFee.Size = new System.Drawing.Size(14, 16);
			this.lblArrivalPayHandlingFee.TabIndex = 0;
			this.lblArrivalPayHandlingFee.Text = "3";
			this.lblArrivalPayHandlingFee.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblArrivalHandlingFee.Location = new System.Drawing.Point(776, 6);
			this.lblArrivalHandlingFee.Name = "aV1KrF3wrwI";
			this.lblArrivalHandlingFee.Size = new System.Drawing.Size(14, 16);
			this.lblArrivalHandlingFee.TabIndex = 0;
			this.lblArrivalHandlingFee.Text = "4";
			this.lblArrivalHandlingFee.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDeparturePayHandlingFee.Location = new System.Drawing.Point(776, 6);
			this.lblDeparturePayHandlingFee.Name = "mp1KrT9qi6Q";
			this.lblDeparturePayHandlingFee.Size = new System.Drawing.Size(14, 16);
			this.lblDeparturePayHandlingFee.TabIndex = 0;
			this.lblDeparturePayHandlingFee.Text = "1";
			this.lblDeparturePayHandlingFee.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toYKr93OwJt.Location = new System.Drawing.Point(836, 6);
			this.toYKr93OwJt.Name = "toYKr93OwJt";
			this.toYKr93OwJt.Size = new System.Drawing.Size(14, 16);
			this.toYKr93OwJt.TabIndex = 0;
			this.toYKr93OwJt.Text = "18";
			this.toYKr93OwJt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cnLKrsvj51c.Location = new System.Drawing.Point(836, 6);
			this.cnLKrsvj51c.Name = "cnLKrsvj51c";
			this.cnLKrsvj51c.Size = new System.Drawing.Size(14, 16);
			this.cnLKrsvj51c.TabIndex = 0;
			this.cnLKrsvj51c.Text = "19";
			this.cnLKrsvj51c.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDeparturePayVehicleFee.Location = new System.Drawing.Point(776, 6);
			this.lblDeparturePayVehicleFee.Name = "VTfKrBu7rAS";
			this.lblDeparturePayVehicleFee.Size = new System.Drawing.Size(14, 16);
			this.lblDeparturePayVehicleFee.TabIndex = 0;
			this.lblDeparturePayVehicleFee.Text = "2";
			this.lblDeparturePayVehicleFee.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.EPWKrDw6fgS.Location = new System.Drawing.Point(836, 6);
			this.EPWKrDw6fgS.Name = "EPWKrDw6fgS";
			this.EPWKrDw6fgS.Size = new System.Drawing.Size(14, 16);
			this.EPWKrDw6fgS.TabIndex = 0;
			this.EPWKrDw6fgS.Text = "19";
			this.EPWKrDw6fgS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTotalVehicleFee.Location = new System.Drawing.Point(776, 6);
			this.lblTotalVehicleFee.Name = "E6bKr5FABls";
			this.lblTotalVehicleFee.Size = new System.Drawing.Size(14, 16);
			this.lblTotalVehicleFee.TabIndex = 0;
			this.lblTotalVehicleFee.Text = "17";
			this.lblTotalVehicleFee.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblArrivalPayVehicleFee.Location = new System.Drawing.Point(776, 6);
			this.lblArrivalPayVehicleFee.Name = "MfxKrGvkRHR";
			this.lblArrivalPayVehicleFee.Size = new System.Drawing.Size(14, 16);
			this.lblArrivalPayVehicleFee.TabIndex = 0;
			this.lblArrivalPayVehicleFee.Text = "25";
			this.lblArrivalPayVehicleFee.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.mw0KrdUuMF4.Location = new System.Drawing.Point(776, 6);
			this.mw0KrdUuMF4.Name = "mw0KrdUuMF4";
			this.mw0KrdUuMF4.Size = new System.Drawing.Size(14, 16);
			this.mw0KrdUuMF4.TabIndex = 0;
			this.mw0KrdUuMF4.Text = "26";
			this.mw0KrdUuMF4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDepartureHandlingFee.Location = new System.Drawing.Point(776, 6);
			this.lblDepartureHandlingFee.Name = "MePKrU3XKRg";
			this.lblDepartureHandlingFee.Size = new System.Drawing.Size(14, 16);
			this.lblDepartureHandlingFee.TabIndex = 0;
			this.lblDepartureHandlingFee.Text = "27";
			this.lblDepartureHandlingFee.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.HQyKr2S9XBQ.Location = new System.Drawing.Point(776, 6);
			this.HQyKr2S9XBQ.Name = "HQyKr2S9XBQ";
			this.HQyKr2S9XBQ.Size = new System.Drawing.Size(14, 16);
			this.HQyKr2S9XBQ.TabIndex = 0;
			this.HQyKr2S9XBQ.Text = "28";
			this.HQyKr2S9XBQ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTotalVotes.Location = new System.Drawing.Point(776, 6);
			this.lblTotalVotes.Name = "iMpKrvEBGEk";
			this.lblTotalVotes.Size = new System.Drawing.Size(14, 16);
			this.lblTotalVotes.TabIndex = 0;
			this.lblTotalVotes.Text = "29";
			this.lblTotalVotes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSettlementOtherFeeCheck.Location = new System.Drawing.Point(680, 6);
			this.lblSettlementOtherFeeCheck.Name = "I2XKrusAXNl";
			this.lblSettlementOtherFeeCheck.Size = new System.Drawing.Size(14, 16);
			this.lblSettlementOtherFeeCheck.TabIndex = 0;
			this.lblSettlementOtherFeeCheck.Text = "7";
			this.lblSettlementOtherFeeCheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSettlementHandlingFeeCheck.Location = new System.Drawing.Point(660, 6);
			this.lblSettlementHandlingFeeCheck.Name = "nkHKrIsGmog";
			this.lblSettlementHandlingFeeCheck.Size = new System.Drawing.Size(14, 16);
			this.lblSettlementHandlingFeeCheck.TabIndex = 0;
			this.lblSettlementHandlingFeeCheck.Text = "50";
			this.lblSettlementHandlingFeeCheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.av2Kr8OoM6I.Location = new System.Drawing.Point(660, 6);
			this.av2Kr8OoM6I.Name = "av2Kr8OoM6I";
			this.av2Kr8OoM6I.Size = new System.Drawing.Size(14, 16);
			this.av2Kr8OoM6I.TabIndex = 0;
			this.av2Kr8OoM6I.Text = "30";
			this.av2Kr8OoM6I.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSettlementVehicleFeeCheck.Location = new System.Drawing.Point(600, 6);
			this.lblSettlementVehicleFeeCheck.Name = "PcTKryT19My";
			this.lblSettlementVehicleFeeCheck.Size = new System.Drawing.Size(14, 16);
			this.lblSettlementVehicleFeeCheck.TabIndex = 0;
			this.lblSettlementVehicleFeeCheck.Text = "500";
			this.lblSettlementVehicleFeeCheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.GRqKrXX6cfN.Location = new System.Drawing.Point(600, 6);
			this.GRqKrXX6cfN.Name = "GRqKrXX6cfN";
			this.GRqKrXX6cfN.Size = new System.Drawing.Size(14, 16);
			this.GRqKrXX6cfN.TabIndex = 0;
			this.GRqKrXX6cfN.Text = "100";
			this.GRqKrXX6cfN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblReturnGoodsPaymentCheck.Location = new System.Drawing.Point(726, 6);
			this.lblReturnGoodsPaymentCheck.Name = "EmHKrbHN7Rs";
			this.lblReturnGoodsPaymentCheck.Size = new System.Drawing.Size(14, 16);
			this.lblReturnGoodsPaymentCheck.TabIndex = 0;
			this.lblReturnGoodsPaymentCheck.Text = "9";
			this.lblReturnGoodsPaymentCheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblCollectionGoodsPaymentCheck.Location = new System.Drawing.Point(726, 6);
			this.lblCollectionGoodsPaymentCheck.Name = "KKiKrewxJTW";
			this.lblCollectionGoodsPaymentCheck.Size = new System.Drawing.Size(14, 16);
			this.lblCollectionGoodsPaymentCheck.TabIndex = 0;
			this.lblCollectionGoodsPaymentCheck.Text = "14";
			this.lblCollectionGoodsPaymentCheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblAdvanceCollectionGoodsPayment.Location = new System.Drawing.Point(726, 6);
			this.lblAdvanceCollectionGoodsPayment.Name = "RElKrq1cdnS";
			this.lblAdvanceCollectionGoodsPayment.Size = new System.Drawing.Size(14, 16);
			this.lblAdvanceCollectionGoodsPayment.TabIndex = 0;
			this.lblAdvanceCollectionGoodsPayment.Text = "13";
			this.lblAdvanceCollectionGoodsPayment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblCollectionGoodsPayment.Location = new System.Drawing.Point(726, 6);
			this.lblCollectionGoodsPayment.Name = "g8fKrkOVJvb";
			this.lblCollectionGoodsPayment.Size = new System.Drawing.Size(14, 16);
			this.lblCollectionGoodsPayment.TabIndex = 0;
			this.lblCollectionGoodsPayment.Text = "12";
			this.lblCollectionGoodsPayment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblIntermediaryFeePaidCheck.Location = new System.Drawing.Point(726, 6);
			this.lblIntermediaryFeePaidCheck.Name = "MAMKrRdU7Bj";
			this.lblIntermediaryFeePaidCheck.Size = new System.Drawing.Size(14, 16);
			this.lblIntermediaryFeePaidCheck.TabIndex = 0;
			this.lblIntermediaryFeePaidCheck.Text = "11";
			this.lblIntermediaryFeePaidCheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblIntermediaryFee.Location = new System.Drawing.Point(726, 6);
			this.lblIntermediaryFee.Name = "Gy3KrQV6bMc";
			this.lblIntermediaryFee.Size = new System.Drawing.Size(14, 16);
			this.lblIntermediaryFee.TabIndex = 0;
			this.lblIntermediaryFee.Text = "10";
			this.lblIntermediaryFee.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblServiceChargeCheck.Location = new System.Drawing.Point(512, 6);
			this.lblServiceChargeCheck.Name = "UdHKroXkgPI";
			this.lblServiceChargeCheck.Size = new System.Drawing.Size(14, 16);
			this.lblServiceChargeCheck.TabIndex = 0;
			this.lblServiceChargeCheck.Text = "22";
			this.lblServiceChargeCheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSupplementCheck.Location = new System.Drawing.Point(512, 6);
			this.lblSupplementCheck.Name = "rEuKrJxsFWH";
			this.lblSupplementCheck.Size = new System.Drawing.Size(14, 16);
			this.lblSupplementCheck.TabIndex = 0;
			this.lblSupplementCheck.Text = "26";
			this.lblSupplementCheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblPickUpPayCheck.Location = new System.Drawing.Point(512, 6);
			this.lblPickUpPayCheck.Name = "BKwKrL8y6LC";
			this.lblPickUpPayCheck.Size = new System.Drawing.Size(14, 16);
			this.lblPickUpPayCheck.TabIndex = 0;
			this.lblPickUpPayCheck.Text = "24";
			this.lblPickUpPayCheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSpotPayCheck.Location = new System.Drawing.Point(512, 6);
			this.lblSpotPayCheck.Name = "OwiKr617uP9";
			this.lblSpotPayCheck.Size = new System.Drawing.Size(14, 16);
			this.lblSpotPayCheck.TabIndex = 0;
			this.lblSpotPayCheck.Text = "27";
			this.lblSpotPayCheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblCheckTotal.Location = new System.Drawing.Point(512, 6);
			this.lblCheckTotal.Name = "mTFKrh2TiQU";
			this.lblCheckTotal.Size = new System.Drawing.Size(14, 16);
			this.lblCheckTotal.TabIndex = 0;
			this.lblCheckTotal.Text = "25";
			this.lblCheckTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.yFyKrmefxlI.Location = new System.Drawing.Point(467, 6);
			this.yFyKrmefxlI.Name = "yFyKrmefxlI";
			this.yFyKrmefxlI.Size = new System.Drawing.Size(14, 16);
			this.yFyKrmefxlI.TabIndex = 0;
			this.yFyKrmefxlI.Text = "40";
			this.yFyKrmefxlI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblArrivalCollectionGoodsPayment.Location = new System.Drawing.Point(447, 6);
			this.lblArrivalCollectionGoodsPayment.Name = "MrBKr3Tqww7";
			this.lblArrivalCollectionGoodsPayment.Size = new System.Drawing.Size(14, 16);
			this.lblArrivalCollectionGoodsPayment.TabIndex = 0;
			this.lblArrivalCollectionGoodsPayment.Text = "50";
			this.lblArrivalCollectionGoodsPayment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lfSKrWBY51x.Location = new System.Drawing.Point(427, 6);
			this.lfSKrWBY51x.Name = "lfSKrWBY51x";
			this.lfSKrWBY51x.Size = new System.Drawing.Size(14, 16);
			this.lfSKrWBY51x.TabIndex = 0;
			this.lfSKrWBY51x.Text = "60";
			this.lfSKrWBY51x.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.p1PKrf8ZHrq.Location = new System.Drawing.Point(407, 6);
			this.p1PKrf8ZHrq.Name = "p1PKrf8ZHrq";
			this.p1PKrf8ZHrq.Size = new System.Drawing.Size(14, 16);
			this.p1PKrf8ZHrq.TabIndex = 0;
			this.p1PKrf8ZHrq.Text = "70";
			this.p1PKrf8ZHrq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblArrivalPickUpPay.Location = new System.Drawing.Point(387, 6);
			this.lblArrivalPickUpPay.Name = "uf9KrHRw3vJ";
			this.lblArrivalPickUpPay.Size = new System.Drawing.Size(14, 16);
			this.lblArrivalPickUpPay.TabIndex = 0;
			this.lblArrivalPickUpPay.Text = "80";
			this.lblArrivalPickUpPay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDebtPay.Location = new System.Drawing.Point(367, 6);
			this.lblDebtPay.Name = "R15KrY52JN3";
			this.lblDebtPay.Size = new System.Drawing.Size(14, 16);
			this.lblDebtPay.TabIndex = 0;
			this.lblDebtPay.Text = "90";
			this.lblDebtPay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblMonthlyStatement.Location = new System.Drawing.Point(367, 6);
			this.lblMonthlyStatement.Name = "zhAKrCnbLOS";
			this.lblMonthlyStatement.Size = new System.Drawing.Size(14, 16);
			this.lblMonthlyStatement.TabIndex = 0;
			this.lblMonthlyStatement.Text = "150";
			this.lblMonthlyStatement.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblGetReceiptPay.Location = new System.Drawing.Point(367, 6);
			this.lblGetReceiptPay.Name = "m4NKrjNTFaj";
			this.lblGetReceiptPay.Size = new System.Drawing.Size(14, 16);
			this.lblGetReceiptPay.TabIndex = 0;
			this.lblGetReceiptPay.Text = "120";
			this.lblGetReceiptPay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblPickUpPay.Location = new System.Drawing.Point(367, 6);
			this.lblPickUpPay.Name = "FVmKrnFp2Y9";
			this.lblPickUpPay.Size = new System.Drawing.Size(14, 16);
			this.lblPickUpPay.TabIndex = 0;
			this.lblPickUpPay.Text = "110";
			this.lblPickUpPay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSpotPay.Location = new System.Drawing.Point(367, 6);
			this.lblSpotPay.Name = "FelKr142ky4";
			this.lblSpotPay.Size = new System.Drawing.Size(14, 16);
			this.lblSpotPay.TabIndex = 0;
			this.lblSpotPay.Text = "100";
			this.lblSpotPay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblPayServiceCharge.Location = new System.Drawing.Point(367, 6);
			this.lblPayServiceCharge.Name = "AvTKrgk6eUA";
			this.lblPayServiceCharge.Size = new System.Drawing.Size(14, 16);
			this.lblPayServiceCharge.TabIndex = 0;
			this.lblPayServiceCharge.Text = "400";
			this.lblPayServiceCharge.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblServiceCharge.Location = new System.Drawing.Point(257, 6);
			this.lblServiceCharge.Name = "SJkKrOTwyQx";
			this.lblServiceCharge.Size = new System.Drawing.Size(14, 16);
			this.lblServiceCharge.TabIndex = 0;
			this.lblServiceCharge.Text = "15";
			this.lblServiceCharge.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTotalValueInsuredTransport.Location = new System.Drawing.Point(217, 6);
			this.lblTotalValueInsuredTransport.Name = "fV5KrVQb1GK";
			this.lblTotalValueInsuredTransport.Size = new System.Drawing.Size(14, 16);
			this.lblTotalValueInsuredTransport.TabIndex = 0;
			this.lblTotalValueInsuredTransport.Text = "30";
			this.lblTotalValueInsuredTransport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTotalFreightInsurance.Location = new System.Drawing.Point(215, 6);
			this.lblTotalFreightInsurance.Name = "S38KrAEdGhs";
			this.lblTotalFreightInsurance.Size = new System.Drawing.Size(14, 16);
			this.lblTotalFreightInsurance.TabIndex = 0;
			this.lblTotalFreightInsurance.Text = "29";
			this.lblTotalFreightInsurance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblOtherFee.Location = new System.Drawing.Point(217, 6);
			this.lblOtherFee.Name = "D8LKrr1ssy2";
			this.lblOtherFee.Size = new System.Drawing.Size(14, 16);
			this.lblOtherFee.TabIndex = 0;
			this.lblOtherFee.Text = "28";
			this.lblOtherFee.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDeliveryFee.Location = new System.Drawing.Point(217, 6);
			this.lblDeliveryFee.Name = "FwdKrNu4GGR";
			this.lblDeliveryFee.Size = new System.Drawing.Size(14, 16);
			this.lblDeliveryFee.TabIndex = 0;
			this.lblDeliveryFee.Text = "27";
			this.lblDeliveryFee.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblPickUpFee.Location = new System.Drawing.Point(217, 6);
			this.lblPickUpFee.Name = "A6mKrpgLvHv";
			this.lblPickUpFee.Size = new System.Drawing.Size(14, 16);
			this.lblPickUpFee.TabIndex = 0;
			this.lblPickUpFee.Text = "26";
			this.lblPickUpFee.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblBasicFreightFee.Location = new System.Drawing.Point(217, 6);
			this.lblBasicFreightFee.Name = "G9UKrE7h1Nl";
			this.lblBasicFreightFee.Size = new System.Drawing.Size(14, 16);
			this.lblBasicFreightFee.TabIndex = 0;
			this.lblBasicFreightFee.Text = "25";
			this.lblBasicFreightFee.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTotalPayment.Location = new System.Drawing.Point(90, 6);
			this.lblTotalPayment.Name = "ONtKrPpY4aS";
			this.lblTotalPayment.Size = new System.Drawing.Size(14, 16);
			this.lblTotalPayment.TabIndex = 0;
			this.lblTotalPayment.Text = "6";
			this.lblTotalPayment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTotalDeclaredValue.Location = new System.Drawing.Point(90, 6);
			this.lblTotalDeclaredValue.Name = "PbsKrlENB3o";
			this.lblTotalDeclaredValue.Size = new System.Drawing.Size(14, 16);
			this.lblTotalDeclaredValue.TabIndex = 0;
			this.lblTotalDeclaredValue.Text = "5";
			this.lblTotalDeclaredValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTotalVolume.Location = new System.Drawing.Point(90, 6);
			this.lblTotalVolume.Name = "QBqKraY4jFE";
			this.lblTotalVolume.Size = new System.Drawing.Size(14, 16);
			this.lblTotalVolume.TabIndex = 0;
			this.lblTotalVolume.Text = "4";
			this.lblTotalVolume.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTotalWeight.Location = new System.Drawing.Point(90, 6);
			this.lblTotalWeight.Name = "VDcKrMZ7ukQ";
			this.lblTotalWeight.Size = new System.Drawing.Size(14, 16);
			this.lblTotalWeight.TabIndex = 0;
			this.lblTotalWeight.Text = "3";
			this.lblTotalWeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTotalQuantity.Location = new System.Drawing.Point(90, 6);
			this.lblTotalQuantity.Name = "euDKrZnlCfq";
			this.lblTotalQuantity.Size = new System.Drawing.Size(14, 16);
			this.lblTotalQuantity.TabIndex = 0;
			this.lblTotalQuantity.Text = "2";
			this.lblTotalQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.wjYKr7YPqUP.AutoSize = true;
			this.wjYKr7YPqUP.Location = new System.Drawing.Point(0, 6);
			this.wjYKr7YPqUP.Name = "wjYKr7YPqUP";
			this.wjYKr7YPqUP.Size = new System.Drawing.Size(59, 16);
			this.wjYKr7YPqUP.TabIndex = 0;
			this.wjYKr7YPqUP.Text = "1时间";
			this.wjYKr7YPqUP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dgvSecondLevel.AllowUserToAddRows = false;
			this.dgvSecondLevel.AllowUserToDeleteRows = false;
			this.dgvSecondLevel.AllowUserToResizeRows = false;
			this.dgvSecondLevel.Anchor =
				(System.Windows.Forms.AnchorStyles)
				(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				    | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvSecondLevel.BackgroundColor = System.Drawing.Color.White;
			this.dgvSecondLevel.CellBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (254)))), ((int) (((byte) (248)))),
			                                                               ((int) (((byte) (188)))));
			this.dgvSecondLevel.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.dgvSecondLevel.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
			this.dgvSecondLevel.ColumnHeaderBottomLineColor = System.Drawing.Color.FromArgb(((int) (((byte) (13)))), ((int) (((byte) (126)))),
			                                                                             ((int) (((byte) (196)))));
			this.dgvSecondLevel.ColumnHeaderColor = System.Drawing.Color.White;
			this.dgvSecondLevel.ColumnHeaderHoverColor = System.Drawing.Color.Empty;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor =
				System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font =
				new System.Drawing.Font("宋体",
				                        11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			dataGridViewCellStyle1.ForeColor =
				System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor =
				System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor =
				System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvSecondLevel.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvSecondLevel.ColumnHeadersHeightSizeMode =
				System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvSecondLevel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
			                                  {
			                                  	this.augKpZ8EL12,
			                                  	this.OeRKp7bh6X4,
			                                  	this.iGyKpHZ7F8N,
			                                  	this.BjRKpm0J7qu,
			                                  	this.ws3Kp3P4C45,
			                                  	this.Vm8KpWtAgTC,
			                                  	this.FV8KpfJ2aRk,
			                                  	this.IUvKpinDHnM,
			                                  	this.kR4Kp4UiS4d,
			                                  	this.mAMKpO0XydN,
			                                  	this.EwcKpS8Wwpy,
			                                  	this.OhCKpxkrtly,
			                                  	this.fDmKp0ylSyG,
			                                  	this.O6iKpzWIMJL,
			                                  	this.PtiKEtdOTkD,
			                                  	this.UJtKEwV9AyW,
			                                  	this.uFnKEcvOonC,
			                                  	this.g0uKEKiCcqw,
			                                  	this.W15KEFQQDMw,
			                                  	this.F9VKETxNm8v,
			                                  	this.OVEKE9pGS69,
			                                  	this.g60KEs0LFeA,
			                                  	this.pleKEBQJmOM,
			                                  	this.S7jKEDgFE3I,
			                                  	this.I4eKE5TkEWi,
			                                  	this.oJ7KEGn43YV,
			                                  	this.WOHKEdnlhps,
			                                  	this.hr2KEUw9WRW,
			                                  	this.foUKE21xIUe,
			                                  	this.rwcKEvMPv96,
			                                  	this.KBPKEuvAe53,
			                                  	this.IN4KEIEjaLt,
			                                  	this.lesKE8e6qyD,
			                                  	this.GMVKEyadk0J,
			                                  	this.WNVKEXbUFOl,
			                                  	this.M9rKEbj7dtU,
			                                  	this.oG9KEem8yC5,
			                                  	this.xHwKEqhXX8s,
			                                  	this.q2jKEkSAJ0C,
			                                  	this.ig6KERAdAMV,
			                                  	this.nJVKEQLQGQD,
			                                  	this.T77KEoUboa4,
			                                  	this.uY9KEJrua01,
			                                  	this.PkmKELo4JGm,
			                                  	this.cGKKE6NGEfd,
			                                  	this.PIFKEhRXt4w,
			                                  	this.fmEKEYjRs3j,
			                                  	this.AJ9KECbIrlU,
			                                  	this.zQSKEjGtlhY,
			                                  	this.KbnKEnjg0Sp,
			                                  	this.W1uKE1c3eEZ,
			                                  	this.jWRKEg6t8E3,
			                                  	this.gTkKEVhvKmq,
			                                  	this.nqJKEABE73C,
			                                  	this.aQlKErMMUTj,
			                                  	this.Ak1KENFPov0,
			                                  	this.DOSKEpX4GjE,
			                                  	this.m3xKEEe9VLE,
			                                  	this.vy2KEPvKyXm,
			                                  	this.H1oKElQr8fG,
			                                  	this.JRIKEaMDlwI,
			                                  	this.aqNKEMQvuU5,
			                                  	this.IFuKEZOZ0OA,
			                                  	this.GM3KE7kYXSa,
			                                  	this.DM3KEHf2G63,
			                                  	this.TOrKEm3PMkI,
			                                  	this.dk3KE3Ebmt3,
			                                  	this.O2kKEWTocyF,
			                                  	this.vDiKEfvcUrt,
			                                  	this.CT7KEi1k91P,
			                                  	this.hjvKE4Jw4j5,
			                                  	this.wgXKEOTFB33,
			                                  	this.a6RKESvFnSS,
			                                  	this.EiVKExu8ege,
			                                  	this.KRUKE0cMvHT,
			                                  	this.g7ZKEzXVEn9,
			                                  	this.TdWKPt0CfN1,
			                                  	this.JHJKPwkJ5VZ,
			                                  	this.LaBKPcbKkLj,
			                                  	this.NUUKPKha96h,
			                                  	this.jDRKPFUK7SC,
			                                  	this.dHNKPTah0Oq,
			                                  	this.PwqKP9BYbXd,
			                                  	this.BOhKPsRtoOa
			                                  });
			this.dgvSecondLevel.ColumnSplitLineColor = System.Drawing.Color.Empty;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor =
				System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font =
				new System.Drawing.Font("宋体",
				                        11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			dataGridViewCellStyle2.ForeColor =
				System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor =
				System.Drawing.Color.FromArgb(((int) (((byte) (235)))), ((int) (((byte) (241)))), ((int) (((byte) (218)))));
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvSecondLevel.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvSecondLevel.EnableHeadersVisualStyles = false;
			this.dgvSecondLevel.GridViewLineColor = System.Drawing.Color.Empty;
			this.dgvSecondLevel.GroupRowColor = System.Drawing.Color.LightGray;
			this.dgvSecondLevel.IsDescendingSorted = false;
			this.dgvSecondLevel.IsDisplayBackgroundImage = false;
			this.dgvSecondLevel.IsRowSeparate = false;
			this.dgvSecondLevel.IsSelectFullRow = false;
			this.dgvSecondLevel.IsShowAsSimpleStyle = false;
			this.dgvSecondLevel.IsShowEmptyTip = true;
			this.dgvSecondLevel.IsShowLoading = false;
			this.dgvSecondLevel.ListGroupRow = null;
			this.dgvSecondLevel.Location = new System.Drawing.Point(2, 0);
			this.dgvSecondLevel.Name = "V2RKAOKuyv3";
			this.dgvSecondLevel.ReadOnly = true;
			this.dgvSecondLevel.RowHeadersVisible = false;
			this.dgvSecondLevel.RowTemplate.Height = 23;
			this.dgvSecondLevel.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.dgvSecondLevel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvSecondLevel.SelectionRowsBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (235)))), ((int) (((byte) (241)))),
			                                                                        ((int) (((byte) (218)))));
			this.dgvSecondLevel.Size = new System.Drawing.Size(869, 335);
			this.dgvSecondLevel.SortedColumnIndex = -1;
			this.dgvSecondLevel.TabIndex = 8;
			this.dgvSecondLevel.ColumnWidthChanged +=
				new System.Windows.Forms.DataGridViewColumnEventHandler(this.SecondeDataGridView_ColumnWidthChanged);
			this.dgvSecondLevel.Scroll += new System.Windows.Forms.ScrollEventHandler(this.SecondeDataGridView_Scroll);
			this.augKpZ8EL12.FillWeight = 40F;
			this.augKpZ8EL12.HeaderText = "序号";
			this.augKpZ8EL12.MinimumWidth = 40;
			this.augKpZ8EL12.Name = "augKpZ8EL12";
			this.augKpZ8EL12.ReadOnly = true;
			this.augKpZ8EL12.Width = 40;
			this.OeRKp7bh6X4.HeaderText = "报告描述";
			this.OeRKp7bh6X4.MinimumWidth = 100;
			this.OeRKp7bh6X4.Name = "OeRKp7bh6X4";
			this.OeRKp7bh6X4.ReadOnly = true;
			this.OeRKp7bh6X4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.OeRKp7bh6X4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.iGyKpHZ7F8N.HeaderText = "审核操作医生";
			this.iGyKpHZ7F8N.MinimumWidth = 100;
			this.iGyKpHZ7F8N.Name = "iGyKpHZ7F8N";
			this.iGyKpHZ7F8N.ReadOnly = true;
			this.BjRKpm0J7qu.HeaderText = "导出日期";
			this.BjRKpm0J7qu.MinimumWidth = 80;
			this.BjRKpm0J7qu.Name = "BjRKpm0J7qu";
			this.BjRKpm0J7qu.ReadOnly = true;
			this.BjRKpm0J7qu.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.BjRKpm0J7qu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.BjRKpm0J7qu.Width = 80;
			this.ws3Kp3P4C45.HeaderText = "审核日期";
			this.ws3Kp3P4C45.MinimumWidth = 80;
			this.ws3Kp3P4C45.Name = "ws3Kp3P4C45";
			this.ws3Kp3P4C45.ReadOnly = true;
			this.ws3Kp3P4C45.Width = 80;
			this.Vm8KpWtAgTC.HeaderText = "检验编码";
			this.Vm8KpWtAgTC.MinimumWidth = 100;
			this.Vm8KpWtAgTC.Name = "Vm8KpWtAgTC";
			this.Vm8KpWtAgTC.ReadOnly = true;
			this.FV8KpfJ2aRk.HeaderText = "备注";
			this.FV8KpfJ2aRk.MinimumWidth = 60;
			this.FV8KpfJ2aRk.Name = "FV8KpfJ2aRk";
			this.FV8KpfJ2aRk.ReadOnly = true;
			this.FV8KpfJ2aRk.Width = 60;
			this.IUvKpinDHnM.HeaderText = "前次对比";
			this.IUvKpinDHnM.MinimumWidth = 60;
			this.IUvKpinDHnM.Name = "IUvKpinDHnM";
			this.IUvKpinDHnM.ReadOnly = true;
			this.IUvKpinDHnM.Width = 60;
			this.kR4Kp4UiS4d.HeaderText = "进展情况";
			this.kR4Kp4UiS4d.MinimumWidth = 60;
			this.kR4Kp4UiS4d.Name = "kR4Kp4UiS4d";
			this.kR4Kp4UiS4d.ReadOnly = true;
			this.kR4Kp4UiS4d.Width = 60;
			this.mAMKpO0XydN.HeaderText = "诊断";
			this.mAMKpO0XydN.MinimumWidth = 60;
			this.mAMKpO0XydN.Name = "mAMKpO0XydN";
			this.mAMKpO0XydN.ReadOnly = true;
			this.mAMKpO0XydN.Width = 60;
			this.EwcKpS8Wwpy.HeaderText = "检验医师";
			this.EwcKpS8Wwpy.MinimumWidth = 60;
			this.EwcKpS8Wwpy.Name = "EwcKpS8Wwpy";
			this.EwcKpS8Wwpy.ReadOnly = true;
			this.EwcKpS8Wwpy.Width = 60;
			this.OhCKpxkrtly.HeaderText = "检验医师";
			this.OhCKpxkrtly.MinimumWidth = 60;
			this.OhCKpxkrtly.Name = "OhCKpxkrtly";
			this.OhCKpxkrtly.ReadOnly = true;
			this.OhCKpxkrtly.Width = 60;
			this.fDmKp0ylSyG.HeaderText = "检验医师";
			this.fDmKp0ylSyG.MinimumWidth = 60;
			this.fDmKp0ylSyG.Name = "fDmKp0ylSyG";
			this.fDmKp0ylSyG.ReadOnly = true;
			this.fDmKp0ylSyG.Width = 60;
			this.O6iKpzWIMJL.HeaderText = "检验医师";
			this.O6iKpzWIMJL.MinimumWidth = 60;
			this.O6iKpzWIMJL.Name = "O6iKpzWIMJL";
			this.O6iKpzWIMJL.ReadOnly = true;
			this.O6iKpzWIMJL.Width = 60;
			this.PtiKEtdOTkD.HeaderText = "分辨率";
			this.PtiKEtdOTkD.MinimumWidth = 60;
			this.PtiKEtdOTkD.Name = "PtiKEtdOTkD";
			this.PtiKEtdOTkD.ReadOnly = true;
			this.PtiKEtdOTkD.Width = 60;
			this.UJtKEwV9AyW.HeaderText = "扫描范围";
			this.UJtKEwV9AyW.MinimumWidth = 60;
			this.UJtKEwV9AyW.Name = "UJtKEwV9AyW";
			this.UJtKEwV9AyW.ReadOnly = true;
			this.UJtKEwV9AyW.Width = 60;
			this.uFnKEcvOonC.HeaderText = "扫描范围";
			this.uFnKEcvOonC.MinimumWidth = 60;
			this.uFnKEcvOonC.Name = "uFnKEcvOonC";
			this.uFnKEcvOonC.ReadOnly = true;
			this.uFnKEcvOonC.Width = 60;
			this.g0uKEKiCcqw.HeaderText = "扫描范围";
			this.g0uKEKiCcqw.MinimumWidth = 60;
			this.g0uKEKiCcqw.Name = "g0uKEKiCcqw";
			this.g0uKEKiCcqw.ReadOnly = true;
			this.g0uKEKiCcqw.Width = 60;
			this.W15KEFQQDMw.HeaderText = "造影信息";
			this.W15KEFQQDMw.MinimumWidth = 60;
			this.W15KEFQQDMw.Name = "W15KEFQQDMw";
			this.W15KEFQQDMw.ReadOnly = true;
			this.W15KEFQQDMw.Width = 60;
			this.F9VKETxNm8v.HeaderText = "造影信息";
			this.F9VKETxNm8v.MinimumWidth = 60;
			this.F9VKETxNm8v.Name = "F9VKETxNm8v";
			this.F9VKETxNm8v.ReadOnly = true;
			this.F9VKETxNm8v.Width = 60;
			this.OVEKE9pGS69.HeaderText = "报告医生";
			this.OVEKE9pGS69.MinimumWidth = 90;
			this.OVEKE9pGS69.Name = "OVEKE9pGS69";
			this.OVEKE9pGS69.ReadOnly = true;
			this.OVEKE9pGS69.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.OVEKE9pGS69.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.OVEKE9pGS69.Width = 90;
			this.g60KEs0LFeA.HeaderText = "随访";
			this.g60KEs0LFeA.MinimumWidth = 57;
			this.g60KEs0LFeA.Name = "g60KEs0LFeA";
			this.g60KEs0LFeA.ReadOnly = true;
			this.g60KEs0LFeA.Width = 57;
			this.pleKEBQJmOM.HeaderText = "术后病理报告";
			this.pleKEBQJmOM.MinimumWidth = 100;
			this.pleKEBQJmOM.Name = "pleKEBQJmOM";
			this.pleKEBQJmOM.ReadOnly = true;
			this.S7jKEDgFE3I.HeaderText = "术后病理报告";
			this.S7jKEDgFE3I.MinimumWidth = 100;
			this.S7jKEDgFE3I.Name = "S7jKEDgFE3I";
			this.S7jKEDgFE3I.ReadOnly = true;
			this.I4eKE5TkEWi.HeaderText = "传染病";
			this.I4eKE5TkEWi.MinimumWidth = 60;
			this.I4eKE5TkEWi.Name = "I4eKE5TkEWi";
			this.I4eKE5TkEWi.ReadOnly = true;
			this.I4eKE5TkEWi.Width = 60;
			this.oJ7KEGn43YV.HeaderText = "检查可行性";
			this.oJ7KEGn43YV.MinimumWidth = 80;
			this.oJ7KEGn43YV.Name = "oJ7KEGn43YV";
			this.oJ7KEGn43YV.ReadOnly = true;
			this.oJ7KEGn43YV.Width = 80;
			this.WOHKEdnlhps.HeaderText = "操作者";
			this.WOHKEdnlhps.MinimumWidth = 60;
			this.WOHKEdnlhps.Name = "WOHKEdnlhps";
			this.WOHKEdnlhps.ReadOnly = true;
			this.WOHKEdnlhps.Width = 60;
			this.hr2KEUw9WRW.HeaderText = "显示内容";
			this.hr2KEUw9WRW.MinimumWidth = 60;
			this.hr2KEUw9WRW.Name = "hr2KEUw9WRW";
			this.hr2KEUw9WRW.ReadOnly = true;
			this.hr2KEUw9WRW.Width = 60;
			this.foUKE21xIUe.HeaderText = "处理意见";
			this.foUKE21xIUe.MinimumWidth = 60;
			this.foUKE21xIUe.Name = "foUKE21xIUe";
			this.foUKE21xIUe.ReadOnly = true;
			this.foUKE21xIUe.Width = 60;
			this.rwcKEvMPv96.HeaderText = "测量";
			this.rwcKEvMPv96.MinimumWidth = 60;
			this.rwcKEvMPv96.Name = "rwcKEvMPv96";
			this.rwcKEvMPv96.ReadOnly = true;
			this.rwcKEvMPv96.Width = 60;
			this.KBPKEuvAe53.HeaderText = "临床诊断";
			this.KBPKEuvAe53.MinimumWidth = 60;
			this.KBPKEuvAe53.Name = "KBPKEuvAe53";
			this.KBPKEuvAe53.ReadOnly = true;
			this.KBPKEuvAe53.Width = 60;
			this.IN4KEIEjaLt.HeaderText = "三级检查";
			this.IN4KEIEjaLt.MinimumWidth = 90;
			this.IN4KEIEjaLt.Name = "IN4KEIEjaLt";
			this.IN4KEIEjaLt.ReadOnly = true;
			this.IN4KEIEjaLt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.IN4KEIEjaLt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.IN4KEIEjaLt.Width = 90;
			this.lesKE8e6qyD.HeaderText = "摄像成功帧数";
			this.lesKE8e6qyD.Name = "lesKE8e6qyD";
			this.lesKE8e6qyD.ReadOnly = true;
			this.GMVKEyadk0J.HeaderText = "术后病理报告";
			this.GMVKEyadk0J.MinimumWidth = 80;
			this.GMVKEyadk0J.Name = "GMVKEyadk0J";
			this.GMVKEyadk0J.ReadOnly = true;
			this.GMVKEyadk0J.Width = 80;
			this.WNVKEXbUFOl.HeaderText = "社保中心上传标识";
			this.WNVKEXbUFOl.MinimumWidth = 100;
			this.WNVKEXbUFOl.Name = "WNVKEXbUFOl";
			this.WNVKEXbUFOl.ReadOnly = true;
			this.M9rKEbj7dtU.HeaderText = "RIS报告单号";
			this.M9rKEbj7dtU.MinimumWidth = 80;
			this.M9rKEbj7dtU.Name = "M9rKEbj7dtU";
			this.M9rKEbj7dtU.ReadOnly = true;
			this.M9rKEbj7dtU.Width = 80;
			this.oG9KEem8yC5.HeaderText = "诊疗目的";
			this.oG9KEem8yC5.MinimumWidth = 60;
			this.oG9KEem8yC5.Name = "oG9KEem8yC5";
			this.oG9KEem8yC5.ReadOnly = true;
			this.oG9KEem8yC5.Width = 60;
			this.xHwKEqhXX8s.HeaderText = "危险因素";
			this.xHwKEqhXX8s.MinimumWidth = 60;
			this.xHwKEqhXX8s.Name = "xHwKEqhXX8s";
			this.xHwKEqhXX8s.ReadOnly = true;
			this.xHwKEqhXX8s.Width = 60;
			this.q2jKEkSAJ0C.HeaderText = "影像质量评价";
			this.q2jKEkSAJ0C.MinimumWidth = 60;
			this.q2jKEkSAJ0C.Name = "q2jKEkSAJ0C";
			this.q2jKEkSAJ0C.ReadOnly = true;
			this.q2jKEkSAJ0C.Width = 60;
			this.ig6KERAdAMV.HeaderText = "影像资料";
			this.ig6KERAdAMV.MinimumWidth = 60;
			this.ig6KERAdAMV.Name = "ig6KERAdAMV";
			this.ig6KERAdAMV.ReadOnly = true;
			this.ig6KERAdAMV.Width = 60;
			this.nJVKEQLQGQD.HeaderText = "影像资料";
			this.nJVKEQLQGQD.MinimumWidth = 60;
			this.nJVKEQLQGQD.Name = "nJVKEQLQGQD";
			this.nJVKEQLQGQD.ReadOnly = true;
			this.nJVKEQLQGQD.Width = 60;
			this.T77KEoUboa4.HeaderText = "共享治疗";
			this.T77KEoUboa4.MinimumWidth = 60;
			this.T77KEoUboa4.Name = "T77KEoUboa4";
			this.T77KEoUboa4.ReadOnly = true;
			this.T77KEoUboa4.Width = 60;
			this.uY9KEJrua01.HeaderText = "检车CT诊断";
			this.uY9KEJrua01.MinimumWidth = 80;
			this.uY9KEJrua01.Name = "uY9KEJrua01";
			this.uY9KEJrua01.ReadOnly = true;
			this.uY9KEJrua01.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.uY9KEJrua01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.uY9KEJrua01.Width = 80;
			this.PkmKELo4JGm.HeaderText = "检查者签名";
			this.PkmKELo4JGm.Name = "PkmKELo4JGm";
			this.PkmKELo4JGm.ReadOnly = true;
			this.PkmKELo4JGm.Visible = false;
			this.cGKKE6NGEfd.HeaderText = "影像质量评价";
			this.cGKKE6NGEfd.MinimumWidth = 60;
			this.cGKKE6NGEfd.Name = "cGKKE6NGEfd";
			this.cGKKE6NGEfd.ReadOnly = true;
			this.cGKKE6NGEfd.Width = 60;
			this.PIFKEhRXt4w.HeaderText = "超声描述";
			this.PIFKEhRXt4w.MinimumWidth = 60;
			this.PIFKEhRXt4w.Name = "PIFKEhRXt4w";
			this.PIFKEhRXt4w.ReadOnly = true;
			this.PIFKEhRXt4w.Width = 60;
			this.fmEKEYjRs3j.HeaderText = "物贴费";
			this.fmEKEYjRs3j.MinimumWidth = 60;
			this.fmEKEYjRs3j.Name = "fmEKEYjRs3j";
			this.fmEKEYjRs3j.ReadOnly = true;
			this.fmEKEYjRs3j.Width = 60;
			this.AJ9KECbIrlU.HeaderText = "药物";
			this.AJ9KECbIrlU.MinimumWidth = 60;
			this.AJ9KECbIrlU.Name = "AJ9KECbIrlU";
			this.AJ9KECbIrlU.ReadOnly = true;
			this.AJ9KECbIrlU.Width = 60;
			this.zQSKEjGtlhY.HeaderText = "确认医办建议";
			this.zQSKEjGtlhY.MinimumWidth = 60;
			this.zQSKEjGtlhY.Name = "zQSKEjGtlhY";
			this.zQSKEjGtlhY.ReadOnly = true;
			this.zQSKEjGtlhY.Width = 60;
			this.KbnKEnjg0Sp.HeaderText = "入ICU";
			this.KbnKEnjg0Sp.MinimumWidth = 60;
			this.KbnKEnjg0Sp.Name = "KbnKEnjg0Sp";
			this.KbnKEnjg0Sp.ReadOnly = true;
			this.KbnKEnjg0Sp.Width = 60;
			this.W1uKE1c3eEZ.HeaderText = "病理号";
			this.W1uKE1c3eEZ.MinimumWidth = 60;
			this.W1uKE1c3eEZ.Name = "W1uKE1c3eEZ";
			this.W1uKE1c3eEZ.ReadOnly = true;
			this.W1uKE1c3eEZ.Width = 60;
			this.jWRKEg6t8E3.HeaderText = "导管号";
			this.jWRKEg6t8E3.MinimumWidth = 60;
			this.jWRKEg6t8E3.Name = "jWRKEg6t8E3";
			this.jWRKEg6t8E3.ReadOnly = true;
			this.jWRKEg6t8E3.Width = 60;
			this.gTkKEVhvKmq.HeaderText = "支架号";
			this.gTkKEVhvKmq.MinimumWidth = 60;
			this.gTkKEVhvKmq.Name = "gTkKEVhvKmq";
			this.gTkKEVhvKmq.ReadOnly = true;
			this.gTkKEVhvKmq.Width = 60;
			this.nqJKEABE73C.HeaderText = "桡动脉";
			this.nqJKEABE73C.MinimumWidth = 60;
			this.nqJKEABE73C.Name = "nqJKEABE73C";
			this.nqJKEABE73C.ReadOnly = true;
			this.nqJKEABE73C.Width = 60;
			this.aQlKErMMUTj.HeaderText = "材料费";
			this.aQlKErMMUTj.MinimumWidth = 60;
			this.aQlKErMMUTj.Name = "aQlKErMMUTj";
			this.aQlKErMMUTj.ReadOnly = true;
			this.aQlKErMMUTj.Width = 60;
			this.Ak1KENFPov0.HeaderText = "造影剂";
			this.Ak1KENFPov0.MinimumWidth = 60;
			this.Ak1KENFPov0.Name = "Ak1KENFPov0";
			this.Ak1KENFPov0.ReadOnly = true;
			this.Ak1KENFPov0.Width = 60;
			this.DOSKEpX4GjE.HeaderText = "治疗方式";
			this.DOSKEpX4GjE.MinimumWidth = 60;
			this.DOSKEpX4GjE.Name = "DOSKEpX4GjE";
			this.DOSKEpX4GjE.ReadOnly = true;
			this.DOSKEpX4GjE.Width = 60;
			this.m3xKEEe9VLE.HeaderText = "修改者、修改时间";
			this.m3xKEEe9VLE.MinimumWidth = 60;
			this.m3xKEEe9VLE.Name = "m3xKEEe9VLE";
			this.m3xKEEe9VLE.ReadOnly = true;
			this.m3xKEEe9VLE.Width = 60;
			this.vy2KEPvKyXm.HeaderText = "医保结算";
			this.vy2KEPvKyXm.MinimumWidth = 60;
			this.vy2KEPvKyXm.Name = "vy2KEPvKyXm";
			this.vy2KEPvKyXm.ReadOnly = true;
			this.vy2KEPvKyXm.Width = 60;
			this.H1oKElQr8fG.HeaderText = "检查可行性";
			this.H1oKElQr8fG.MinimumWidth = 60;
			this.H1oKElQr8fG.Name = "H1oKElQr8fG";
			this.H1oKElQr8fG.ReadOnly = true;
			this.H1oKElQr8fG.Width = 60;
			this.JRIKEaMDlwI.HeaderText = "影像质量评价";
			this.JRIKEaMDlwI.MinimumWidth = 60;
			this.JRIKEaMDlwI.Name = "JRIKEaMDlwI";
			this.JRIKEaMDlwI.ReadOnly = true;
			this.JRIKEaMDlwI.Width = 60;
			this.aqNKEMQvuU5.HeaderText = "辅助诊断";
			this.aqNKEMQvuU5.MinimumWidth = 60;
			this.aqNKEMQvuU5.Name = "aqNKEMQvuU5";
			this.aqNKEMQvuU5.ReadOnly = true;
			this.aqNKEMQvuU5.Width = 60;
			this.IFuKEZOZ0OA.HeaderText = "诊断依据";
			this.IFuKEZOZ0OA.MinimumWidth = 60;
			this.IFuKEZOZ0OA.Name = "IFuKEZOZ0OA";
			this.IFuKEZOZ0OA.ReadOnly = true;
			this.IFuKEZOZ0OA.Width = 60;
			this.GM3KE7kYXSa.HeaderText = "环境";
			this.GM3KE7kYXSa.MinimumWidth = 60;
			this.GM3KE7kYXSa.Name = "GM3KE7kYXSa";
			this.GM3KE7kYXSa.ReadOnly = true;
			this.GM3KE7kYXSa.Width = 60;
			this.DM3KEHf2G63.HeaderText = "检查内容";
			this.DM3KEHf2G63.MinimumWidth = 60;
			this.DM3KEHf2G63.Name = "DM3KEHf2G63";
			this.DM3KEHf2G63.ReadOnly = true;
			this.DM3KEHf2G63.Width = 60;
			this.TOrKEm3PMkI.HeaderText = "突出防确定";
			this.TOrKEm3PMkI.MinimumWidth = 70;
			this.TOrKEm3PMkI.Name = "TOrKEm3PMkI";
			this.TOrKEm3PMkI.ReadOnly = true;
			this.TOrKEm3PMkI.Width = 70;
			this.dk3KE3Ebmt3.HeaderText = "摄像部位";
			this.dk3KE3Ebmt3.MinimumWidth = 60;
			this.dk3KE3Ebmt3.Name = "dk3KE3Ebmt3";
			this.dk3KE3Ebmt3.ReadOnly = true;
			this.dk3KE3Ebmt3.Width = 60;
			this.O2kKEWTocyF.HeaderText = "基础疾病血酶";
			this.O2kKEWTocyF.MinimumWidth = 70;
			this.O2kKEWTocyF.Name = "O2kKEWTocyF";
			this.O2kKEWTocyF.ReadOnly = true;
			this.O2kKEWTocyF.Width = 70;
			this.vDiKEfvcUrt.HeaderText = "术前诊断";
			this.vDiKEfvcUrt.MinimumWidth = 60;
			this.vDiKEfvcUrt.Name = "vDiKEfvcUrt";
			this.vDiKEfvcUrt.ReadOnly = true;
			this.vDiKEfvcUrt.Width = 60;
			this.CT7KEi1k91P.HeaderText = "冠脉CTA说明";
			this.CT7KEi1k91P.MinimumWidth = 70;
			this.CT7KEi1k91P.Name = "CT7KEi1k91P";
			this.CT7KEi1k91P.ReadOnly = true;
			this.CT7KEi1k91P.Width = 70;
			this.hjvKE4Jw4j5.HeaderText = "不良影响";
			this.hjvKE4Jw4j5.MinimumWidth = 60;
			this.hjvKE4Jw4j5.Name = "hjvKE4Jw4j5";
			this.hjvKE4Jw4j5.ReadOnly = true;
			this.hjvKE4Jw4j5.Width = 60;
			this.wgXKEOTFB33.HeaderText = "胎盘、羊膜、脐带邻接关系扫描";
			this.wgXKEOTFB33.MinimumWidth = 70;
			this.wgXKEOTFB33.Name = "wgXKEOTFB33";
			this.wgXKEOTFB33.ReadOnly = true;
			this.wgXKEOTFB33.Width = 70;
			this.a6RKESvFnSS.HeaderText = "DSA操作";
			this.a6RKESvFnSS.MinimumWidth = 60;
			this.a6RKESvFnSS.Name = "a6RKESvFnSS";
			this.a6RKESvFnSS.ReadOnly = true;
			this.a6RKESvFnSS.Width = 60;
			this.EiVKExu8ege.HeaderText = "处置费";
			this.EiVKExu8ege.MinimumWidth = 60;
			this.EiVKExu8ege.Name = "EiVKExu8ege";
			this.EiVKExu8ege.ReadOnly = true;
			this.EiVKExu8ege.Width = 60;
			this.KRUKE0cMvHT.HeaderText = "临床提供信息";
			this.KRUKE0cMvHT.MinimumWidth = 60;
			this.KRUKE0cMvHT.Name = "KRUKE0cMvHT";
			this.KRUKE0cMvHT.ReadOnly = true;
			this.KRUKE0cMvHT.Width = 60;
			this.g7ZKEzXVEn9.HeaderText = "打印状态";
			this.g7ZKEzXVEn9.MinimumWidth = 60;
			this.g7ZKEzXVEn9.Name = "g7ZKEzXVEn9";
			this.g7ZKEzXVEn9.ReadOnly = true;
			this.g7ZKEzXVEn9.Width = 60;
			this.TdWKPt0CfN1.HeaderText = "患者过敏史";
			this.TdWKPt0CfN1.MinimumWidth = 60;
			this.TdWKPt0CfN1.Name = "TdWKPt0CfN1";
			this.TdWKPt0CfN1.ReadOnly = true;
			this.TdWKPt0CfN1.Width = 60;
			this.JHJKPwkJ5VZ.HeaderText = "报告信息";
			this.JHJKPwkJ5VZ.MinimumWidth = 60;
			this.JHJKPwkJ5VZ.Name = "JHJKPwkJ5VZ";
			this.JHJKPwkJ5VZ.ReadOnly = true;
			this.JHJKPwkJ5VZ.Width = 60;
			this.LaBKPcbKkLj.HeaderText = "统计_内部随访";
			this.LaBKPcbKkLj.MinimumWidth = 90;
			this.LaBKPcbKkLj.Name = "LaBKPcbKkLj";
			this.LaBKPcbKkLj.ReadOnly = true;
			this.LaBKPcbKkLj.Width = 90;
			this.NUUKPKha96h.HeaderText = "三级检查";
			this.NUUKPKha96h.MinimumWidth = 70;
			this.NUUKPKha96h.Name = "NUUKPKha96h";
			this.NUUKPKha96h.ReadOnly = true;
			this.NUUKPKha96h.Width = 70;
			this.jDRKPFUK7SC.HeaderText = "是否治疗";
			this.jDRKPFUK7SC.Name = "jDRKPFUK7SC";
			this.jDRKPFUK7SC.ReadOnly = true;
			this.dHNKPTah0Oq.HeaderText = "日志最后修改时间";
			this.dHNKPTah0Oq.Name = "dHNKPTah0Oq";
			this.dHNKPTah0Oq.ReadOnly = true;
			this.PwqKP9BYbXd.HeaderText = "超声设备信息";
			this.PwqKP9BYbXd.Name = "PwqKP9BYbXd";
			this.PwqKP9BYbXd.ReadOnly = true;
			this.BOhKPsRtoOa.HeaderText = "医保标志";
			this.BOhKPsRtoOa.Name = "BOhKPsRtoOa";
			this.BOhKPsRtoOa.ReadOnly = true;
			this.YwbKAf0MAQk.AddCheckBoxByDynamic = null;
			this.YwbKAf0MAQk.AddorDelColumnIndexAndCount = null;
			this.YwbKAf0MAQk.AddorDelColumnIndexByDynamic = null;
			this.YwbKAf0MAQk.AllowUserToAddRows = false;
			this.YwbKAf0MAQk.AllowUserToDeleteRows = false;
			this.YwbKAf0MAQk.AllowUserToResizeRows = false;
			this.YwbKAf0MAQk.Anchor =
				(System.Windows.Forms.AnchorStyles)
				((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left |
				  System.Windows.Forms.AnchorStyles.Right));
			this.YwbKAf0MAQk.BackgroundColor = System.Drawing.Color.White;
			this.YwbKAf0MAQk.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.YwbKAf0MAQk.CellBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (254)))), ((int) (((byte) (248)))),
			                                                               ((int) (((byte) (188)))));
			this.YwbKAf0MAQk.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.YwbKAf0MAQk.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
			this.YwbKAf0MAQk.ColNameDictionary = null;
			this.YwbKAf0MAQk.ColumnHeaderBottomLineColor = System.Drawing.Color.FromArgb(((int) (((byte) (153)))), ((int) (((byte) (204)))),
			                                                                             ((int) (((byte) (207)))));
			this.YwbKAf0MAQk.ColumnHeaderColor = System.Drawing.Color.White;
			this.YwbKAf0MAQk.ColumnHeaderHoverColor = System.Drawing.Color.Empty;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor =
				System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font =
				new System.Drawing.Font("宋体",
				                        11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			dataGridViewCellStyle3.ForeColor =
				System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor =
				System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor =
				System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.YwbKAf0MAQk.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.YwbKAf0MAQk.ColumnHeadersHeightSizeMode =
				System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.YwbKAf0MAQk.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
			                                  {
			                                  	this.pfAKNKV8mfL,
			                                  	this.hlRKNFSp1dS,
			                                  	this.WntKNT5YXdN,
			                                  	this.Jn8KN9odr45,
			                                  	this.KW8KNs5gTkG,
			                                  	this.Eh0KNByYqOb,
			                                  	this.hcAKNDSwXTj,
			                                  	this.Ji2KN5KByuY,
			                                  	this.finKNGYlAD8,
			                                  	this.UHdKNdZvc0b,
			                                  	this.eOCKNUDZQwU,
			                                  	this.MtYKN2D9O4w,
			                                  	this.S1GKNvhB8cv,
			                                  	this.qDbKNuWkIst,
			                                  	this.VKmKNI8S5sN,
			                                  	this.FN4KN8GFV54,
			                                  	this.colTotalWeight,
			                                  	this.colTotalVolume,
			                                  	this.CWZKNbGyBjF,
			                                  	this.colTotalDeclaredValue,
			                                  	this.WgpKNqOZUQL,
			                                  	this.iamKNkds3sQ,
			                                  	this.aRMKNRqClFu,
			                                  	this.pauKNQGyO4u,
			                                  	this.k4AKNoOgAJ6,
			                                  	this.fNSKNJO8JqC,
			                                  	this.JAqKNLX2hPc,
			                                  	this.PwRKN6Vp4ru,
			                                  	this.DgRKNh3Rc0J,
			                                  	this.F95KNY5bbaH,
			                                  	this.colTotalPayment,
			                                  	this.cIBKNjrDG3j,
			                                  	this.colPickUpFee,
			                                  	this.colDeliveryFee,
			                                  	this.colOtherFee,
			                                  	this.colTotalFreightInsurance,
			                                  	this.colTotalValueInsuredTransport,
			                                  	this.colPayServiceCharge,
			                                  	this.colSpotPay,
			                                  	this.colPickUpPay,
			                                  	this.colGetReceiptPay,
			                                  	this.colMonthlyStatement,
			                                  	this.colDebtPay,
			                                  	this.colCheckTotal,
			                                  	this.colSpotPayCheck,
			                                  	this.colPickUpPayCheck,
			                                  	this.colSupplementCheck,
			                                  	this.colServiceChargeCheck,
			                                  	this.colIntermediaryFee,
			                                  	this.colIntermediaryFeePaidCheck,
			                                  	this.colCollectionGoodsPayment,
			                                  	this.colAdvanceCollectionGoodsPayment,
			                                  	this.colCollectionGoodsPaymentCheck,
			                                  	this.colReturnGoodsPaymentCheck,
			                                  	this.OvaKNOhCQhK,
			                                  	this.AcfKNSF2RAG,
			                                  	this.DlSKNxNWthF,
			                                  	this.FXuKN0V4PkV,
			                                  	this.gW8KNzieYOG,
			                                  	this.vUVKptt5T3g,
			                                  	this.fGuKpw8MDB8,
			                                  	this.IibKpcxHjWs,
			                                  	this.dHQKpKQlEvW,
			                                  	this.gNbKpF1CoMC,
			                                  	this.tymKpTcgMkW,
			                                  	this.PERKp9p0ElY,
			                                  	this.vvgKpsLMked,
			                                  	this.sMmKpB2atuW,
			                                  	this.JExKpDx7NEg,
			                                  	this.unYKp5PDasK,
			                                  	this.BK4KpGCUHBw,
			                                  	this.EdfKpdK40b0,
			                                  	this.HIGKpUofYxj,
			                                  	this.OwQKp2Z0ApY,
			                                  	this.rRPKpvpuOcZ,
			                                  	this.dJmKpuiVJ8x,
			                                  	this.LUIKpImama1,
			                                  	this.vhLKp8D1r8B,
			                                  	this.m3SKpysj0rU,
			                                  	this.cxSKpXKy0cb,
			                                  	this.as5Kpbs9kJu,
			                                  	this.Sb8KpeYItKC,
			                                  	this.colLoadingTotalVotes,
			                                  	this.colLoadingTotalQuantity,
			                                  	this.colLoadingTotalWeight,
			                                  	this.colLoadingTotalVolume,
			                                  	this.qAwKpoqlAow,
			                                  	this.colLoadingPickUpPay,
			                                  	this.colLoadingCollectionGoodsPayment,
			                                  	this.colNetFreight,
			                                  	this.colLoadingTotalVehicleFee,
			                                  	this.colLoadingDeparturePayVehicleFee,
			                                  	this.colLoadingDepartureHandlingFee,
			                                  	this.colLoadingDeparturePayHandlingFee,
			                                  	this.colLoadingArrivalPayVehicleFee,
			                                  	this.colLoadingArrivalHandlingFee,
			                                  	this.colLoadingArrivalPayHandlingFee,
			                                  	this.mMIKpViOYXn,
			                                  	this.F6OKpAUIM2w,
			                                  	this.VKpKprIibxg,
			                                  	this.dHRKpNJ30LD,
			                                  	this.Up0Kppgkjfn,
			                                  	this.UH1KpEagj4X,
			                                  	this.l16KpPwmZPb,
			                                  	this.C0KKplmFsdn,
			                                  	this.upbKpa1h08C
			                                  });
			this.YwbKAf0MAQk.ColumnSplitLineColor = System.Drawing.Color.Empty;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.BackColor =
				System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font =
				new System.Drawing.Font("宋体",
				                        11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			dataGridViewCellStyle4.ForeColor =
				System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle4.SelectionBackColor =
				System.Drawing.Color.FromArgb(((int) (((byte) (235)))), ((int) (((byte) (241)))), ((int) (((byte) (218)))));
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.YwbKAf0MAQk.DefaultCellStyle = dataGridViewCellStyle4;
			this.YwbKAf0MAQk.EnableHeadersVisualStyles = false;
			this.YwbKAf0MAQk.GridViewLineColor = System.Drawing.Color.FromArgb(((int) (((byte) (191)))), ((int) (((byte) (241)))),
			                                                                   ((int) (((byte) (240)))));
			this.YwbKAf0MAQk.GroupRowColor = System.Drawing.Color.LightGray;
			this.YwbKAf0MAQk.HeaderHorizonalLineColor = System.Drawing.Color.FromArgb(((int) (((byte) (12)))), ((int) (((byte) (163)))),
			                                                                          ((int) (((byte) (159)))));
			this.YwbKAf0MAQk.IsDescendingSorted = false;
			this.YwbKAf0MAQk.IsDisplayBackgroundImage = false;
			this.YwbKAf0MAQk.IsRowSeparate = false;
			this.YwbKAf0MAQk.IsSelectFullRow = false;
			this.YwbKAf0MAQk.IsShowAsSimpleStyle = false;
			this.YwbKAf0MAQk.IsShowEmptyTip = true;
			this.YwbKAf0MAQk.IsShowLoading = true;
			this.YwbKAf0MAQk.ListGroupRow = null;
			this.YwbKAf0MAQk.Location = new System.Drawing.Point(2, 0);
			this.YwbKAf0MAQk.MergerHeaderForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (191)))), ((int) (((byte) (106)))),
			                                                                       ((int) (((byte) (77)))));
			this.YwbKAf0MAQk.Name = "YwbKAf0MAQk";
			this.YwbKAf0MAQk.ReadOnly = true;
			this.YwbKAf0MAQk.RowHeadersVisible = false;
			this.YwbKAf0MAQk.RowTemplate.Height = 23;
			this.YwbKAf0MAQk.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.YwbKAf0MAQk.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.YwbKAf0MAQk.SelectionRowsBackColor =
				System.Drawing.Color.FromArgb(((int) (((byte) (235)))), ((int) (((byte) (241)))), ((int) (((byte) (218)))));
			this.YwbKAf0MAQk.Size = new System.Drawing.Size(869, 335);
			this.YwbKAf0MAQk.SortedColumnIndex = -1;
			this.YwbKAf0MAQk.TabIndex = 7;
			this.YwbKAf0MAQk.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellMouseEnter);
			this.YwbKAf0MAQk.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellMouseLeave);
			this.YwbKAf0MAQk.ColumnWidthChanged +=
				new System.Windows.Forms.DataGridViewColumnEventHandler(this.DataGridViewColumnWidthChanged);
			this.YwbKAf0MAQk.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataGridViewScroll);
			this.pfAKNKV8mfL.HeaderText = "序号";
			this.pfAKNKV8mfL.MinimumWidth = 48;
			this.pfAKNKV8mfL.Name = "pfAKNKV8mfL";
			this.pfAKNKV8mfL.ReadOnly = true;
			this.pfAKNKV8mfL.Width = 48;
			this.hlRKNFSp1dS.HeaderText = "报告描述";
			this.hlRKNFSp1dS.MinimumWidth = 120;
			this.hlRKNFSp1dS.Name = "hlRKNFSp1dS";
			this.hlRKNFSp1dS.ReadOnly = true;
			this.hlRKNFSp1dS.Width = 120;
			this.WntKNT5YXdN.HeaderText = "状态";
			this.WntKNT5YXdN.MinimumWidth = 60;
			this.WntKNT5YXdN.Name = "WntKNT5YXdN";
			this.WntKNT5YXdN.ReadOnly = true;
			this.WntKNT5YXdN.Width = 60;
			this.Jn8KN9odr45.HeaderText = "检查医师";
			this.Jn8KN9odr45.MinimumWidth = 60;
			this.Jn8KN9odr45.Name = "Jn8KN9odr45";
			this.Jn8KN9odr45.ReadOnly = true;
			this.Jn8KN9odr45.Width = 60;
			this.KW8KNs5gTkG.HeaderText = "扫描方式";
			this.KW8KNs5gTkG.MinimumWidth = 58;
			this.KW8KNs5gTkG.Name = "KW8KNs5gTkG";
			this.KW8KNs5gTkG.ReadOnly = true;
			this.KW8KNs5gTkG.Width = 58;
			this.Eh0KNByYqOb.HeaderText = "厚度(MM)";
			this.Eh0KNByYqOb.MinimumWidth = 70;
			this.Eh0KNByYqOb.Name = "Eh0KNByYqOb";
			this.Eh0KNByYqOb.ReadOnly = true;
			this.Eh0KNByYqOb.Width = 70;
			this.hcAKNDSwXTj.HeaderText = "升压药1用量(CC)";
			this.hcAKNDSwXTj.MinimumWidth = 100;
			this.hcAKNDSwXTj.Name = "hcAKNDSwXTj";
			this.hcAKNDSwXTj.ReadOnly = true;
			this.Ji2KN5KByuY.HeaderText = "升压药2用量(CC)";
			this.Ji2KN5KByuY.MinimumWidth = 70;
			this.Ji2KN5KByuY.Name = "Ji2KN5KByuY";
			this.Ji2KN5KByuY.ReadOnly = true;
			this.Ji2KN5KByuY.Width = 70;
			this.finKNGYlAD8.HeaderText = "增速1(UG/KG/M)";
			this.finKNGYlAD8.MinimumWidth = 58;
			this.finKNGYlAD8.Name = "finKNGYlAD8";
			this.finKNGYlAD8.ReadOnly = true;
			this.finKNGYlAD8.Width = 58;
			this.UHdKNdZvc0b.HeaderText = "增速2(UG/KG/M)";
			this.UHdKNdZvc0b.MinimumWidth = 70;
			this.UHdKNdZvc0b.Name = "UHdKNdZvc0b";
			this.UHdKNdZvc0b.ReadOnly = true;
			this.UHdKNdZvc0b.Width = 70;
			this.eOCKNUDZQwU.HeaderText = "扫描速度(MM/SEC)";
			this.eOCKNUDZQwU.MinimumWidth = 70;
			this.eOCKNUDZQwU.Name = "eOCKNUDZQwU";
			this.eOCKNUDZQwU.ReadOnly = true;
			this.eOCKNUDZQwU.Width = 70;
			this.MtYKN2D9O4w.HeaderText = "输液速度(ML/H)";
			this.MtYKN2D9O4w.MinimumWidth = 58;
			this.MtYKN2D9O4w.Name = "MtYKN2D9O4w";
			this.MtYKN2D9O4w.ReadOnly = true;
			this.MtYKN2D9O4w.Width = 58;
			this.S1GKNvhB8cv.HeaderText = "扫描时间(MM:SS)";
			this.S1GKNvhB8cv.MinimumWidth = 58;
			this.S1GKNvhB8cv.Name = "S1GKNvhB8cv";
			this.S1GKNvhB8cv.ReadOnly = true;
			this.S1GKNvhB8cv.Width = 58;
			this.qDbKNuWkIst.HeaderText = "DIS血浆容量(ML/M2)";
			this.qDbKNuWkIst.MinimumWidth = 58;
			this.qDbKNuWkIst.Name = "qDbKNuWkIst";
			this.qDbKNuWkIst.ReadOnly = true;
			this.qDbKNuWkIst.Width = 58;
			this.VKmKNI8S5sN.HeaderText = "单元造影剂容量(ML)";
			this.VKmKNI8S5sN.MinimumWidth = 80;
			this.VKmKNI8S5sN.Name = "VKmKNI8S5sN";
			this.VKmKNI8S5sN.ReadOnly = true;
			this.VKmKNI8S5sN.Width = 80;
			this.FN4KN8GFV54.HeaderText = "DIS压力(KPA)";
			this.FN4KN8GFV54.MinimumWidth = 48;
			this.FN4KN8GFV54.Name = "FN4KN8GFV54";
			this.FN4KN8GFV54.ReadOnly = true;
			this.FN4KN8GFV54.Width = 48;
			this.colTotalWeight.HeaderText = "单元造影剂浓度(MGI/ML)";
			this.colTotalWeight.MinimumWidth = 58;
			this.colTotalWeight.Name = "uKNKNy0iBg8";
			this.colTotalWeight.ReadOnly = true;
			this.colTotalWeight.Width = 58;
			this.colTotalVolume.HeaderText = "柱塞前进速度(ML/S)";
			this.colTotalVolume.MinimumWidth = 58;
			this.colTotalVolume.Name = "AXvKNX02vMB";
			this.colTotalVolume.ReadOnly = true;
			this.colTotalVolume.Width = 58;
			this.CWZKNbGyBjF.HeaderText = "DIS速度(ML/S)";
			this.CWZKNbGyBjF.MinimumWidth = 48;
			this.CWZKNbGyBjF.Name = "CWZKNbGyBjF";
			this.CWZKNbGyBjF.ReadOnly = true;
			this.CWZKNbGyBjF.Width = 48;
			this.colTotalDeclaredValue.HeaderText = "DIS后注射量(ML)";
			this.colTotalDeclaredValue.MinimumWidth = 70;
			this.colTotalDeclaredValue.Name = "R8GKNeU0WxC";
			this.colTotalDeclaredValue.ReadOnly = true;
			this.colTotalDeclaredValue.Width = 70;
			this.WgpKNqOZUQL.HeaderText = "单位造影剂浓度(微克/KG/M)";
			this.WgpKNqOZUQL.MinimumWidth = 90;
			this.WgpKNqOZUQL.Name = "WgpKNqOZUQL";
			this.WgpKNqOZUQL.ReadOnly = true;
			this.WgpKNqOZUQL.Width = 90;
			this.iamKNkds3sQ.HeaderText = "柱塞后移速度(ML/S)";
			this.iamKNkds3sQ.MinimumWidth = 58;
			this.iamKNkds3sQ.Name = "iamKNkds3sQ";
			this.iamKNkds3sQ.ReadOnly = true;
			this.iamKNkds3sQ.Width = 58;
			this.aRMKNRqClFu.HeaderText = "柱塞前进容量(ML)";
			this.aRMKNRqClFu.MinimumWidth = 48;
			this.aRMKNRqClFu.Name = "aRMKNRqClFu";
			this.aRMKNRqClFu.ReadOnly = true;
			this.aRMKNRqClFu.Width = 48;
			this.pauKNQGyO4u.HeaderText = "单位糖或盐浓度(微克/KG/M)";
			this.pauKNQGyO4u.MinimumWidth = 90;
			this.pauKNQGyO4u.Name = "pauKNQGyO4u";
			this.pauKNQGyO4u.ReadOnly = true;
			this.pauKNQGyO4u.Width = 90;
			this.k4AKNoOgAJ6.HeaderText = "柱塞后移容量(ML)";
			this.k4AKNoOgAJ6.MinimumWidth = 80;
			this.k4AKNoOgAJ6.Name = "k4AKNoOgAJ6";
			this.k4AKNoOgAJ6.ReadOnly = true;
			this.k4AKNoOgAJ6.Width = 80;
			this.fNSKNJO8JqC.HeaderText = "单位冲洗水浓度(微克/KG/M)";
			this.fNSKNJO8JqC.MinimumWidth = 90;
			this.fNSKNJO8JqC.Name = "fNSKNJO8JqC";
			this.fNSKNJO8JqC.ReadOnly = true;
			this.fNSKNJO8JqC.Width = 90;
			this.JAqKNLX2hPc.HeaderText = "DIS中止容量(ML)";
			this.JAqKNLX2hPc.MinimumWidth = 58;
			this.JAqKNLX2hPc.Name = "JAqKNLX2hPc";
			this.JAqKNLX2hPc.ReadOnly = true;
			this.JAqKNLX2hPc.Width = 58;
			this.PwRKN6Vp4ru.HeaderText = "持续时间(SEC)";
			this.PwRKN6Vp4ru.MinimumWidth = 48;
			this.PwRKN6Vp4ru.Name = "PwRKN6Vp4ru";
			this.PwRKN6Vp4ru.ReadOnly = true;
			this.PwRKN6Vp4ru.Width = 48;
			this.DgRKNh3Rc0J.HeaderText = "单位糖或盐容量(克/KG)";
			this.DgRKNh3Rc0J.MinimumWidth = 90;
			this.DgRKNh3Rc0J.Name = "DgRKNh3Rc0J";
			this.DgRKNh3Rc0J.ReadOnly = true;
			this.DgRKNh3Rc0J.Width = 90;
			this.F95KNY5bbaH.HeaderText = "单位冲洗水容量(ML/KG)";
			this.F95KNY5bbaH.MinimumWidth = 80;
			this.F95KNY5bbaH.Name = "F95KNY5bbaH";
			this.F95KNY5bbaH.ReadOnly = true;
			this.F95KNY5bbaH.Width = 80;
			this.colTotalPayment.HeaderText = "升压药容量(CC)";
			this.colTotalPayment.MinimumWidth = 70;
			this.colTotalPayment.Name = "gRMKNCdbVvo";
			this.colTotalPayment.ReadOnly = true;
			this.colTotalPayment.Width = 70;
			this.cIBKNjrDG3j.HeaderText = "单位补液容量(ML/KG)";
			this.cIBKNjrDG3j.MinimumWidth = 70;
			this.cIBKNjrDG3j.Name = "cIBKNjrDG3j";
			this.cIBKNjrDG3j.ReadOnly = true;
			this.cIBKNjrDG3j.Width = 70;
			this.colPickUpFee.HeaderText = "扫描时间(SEC)";
			this.colPickUpFee.MinimumWidth = 58;
			this.colPickUpFee.Name = "AUhKNniqr2g";
			this.colPickUpFee.ReadOnly = true;
			this.colPickUpFee.Width = 58;
			this.colDeliveryFee.HeaderText = "DIS中止压力(KPA)";
			this.colDeliveryFee.MinimumWidth = 58;
			this.colDeliveryFee.Name = "oERKN110OEk";
			this.colDeliveryFee.ReadOnly = true;
			this.colDeliveryFee.Width = 58;
			this.colOtherFee.HeaderText = "单元冲洗水容量(ML)";
			this.colOtherFee.MinimumWidth = 70;
			this.colOtherFee.Name = "Hj7KNgjFk35";
			this.colOtherFee.ReadOnly = true;
			this.colOtherFee.Width = 70;
			this.colTotalFreightInsurance.HeaderText = "DIS后持续时间(SEC)";
			this.colTotalFreightInsurance.MinimumWidth = 58;
			this.colTotalFreightInsurance.Name = "E1iKNVu0w4V";
			this.colTotalFreightInsurance.ReadOnly = true;
			this.colTotalFreightInsurance.Width = 58;
			this.colTotalValueInsuredTransport.HeaderText = "注射时间(SEC)";
			this.colTotalValueInsuredTransport.MinimumWidth = 48;
			this.colTotalValueInsuredTransport.Name = "KpOKNAkhTfR";
			this.colTotalValueInsuredTransport.ReadOnly = true;
			this.colTotalValueInsuredTransport.Width = 48;
			this.colPayServiceCharge.HeaderText = "单位造影剂容量(ML/KG)";
			this.colPayServiceCharge.MinimumWidth = 90;
			this.colPayServiceCharge.Name = "vFpKNrf4f4p";
			this.colPayServiceCharge.ReadOnly = true;
			this.colPayServiceCharge.Width = 90;
			this.colSpotPay.HeaderText = "单位核素注射容量(ML/KG)";
			this.colSpotPay.MinimumWidth = 70;
			this.colSpotPay.Name = "q0bKNNqu4c7";
			this.colSpotPay.ReadOnly = true;
			this.colSpotPay.Width = 70;
			this.colPickUpPay.HeaderText = "扫描时间(MS)";
			this.colPickUpPay.MinimumWidth = 48;
			this.colPickUpPay.Name = "Uv8KNp4N5xv";
			this.colPickUpPay.ReadOnly = true;
			this.colPickUpPay.Width = 48;
			this.colGetReceiptPay.HeaderText = "机器调压Kv";
			this.colGetReceiptPay.MinimumWidth = 58;
			this.colGetReceiptPay.Name = "SgkKNEAIEwZ";
			this.colGetReceiptPay.ReadOnly = true;
			this.colGetReceiptPay.Width = 58;
			this.colMonthlyStatement.HeaderText = "机器调流";
			this.colMonthlyStatement.MinimumWidth = 48;
			this.colMonthlyStatement.Name = "hktKNPaqyq9";
			this.colMonthlyStatement.ReadOnly = true;
			this.colMonthlyStatement.Width = 48;
			this.colDebtPay.HeaderText = "照射时间(MM:SS)";
			this.colDebtPay.MinimumWidth = 48;
			this.colDebtPay.Name = "Q57KNl7u4eM";
			this.colDebtPay.ReadOnly = true;
			this.colDebtPay.Width = 48;
			this.colCheckTotal.HeaderText = "单位造影剂容量(ML/M2)";
			this.colCheckTotal.MinimumWidth = 70;
			this.colCheckTotal.Name = "IEUKNacybKF";
			this.colCheckTotal.ReadOnly = true;
			this.colCheckTotal.Width = 70;
			this.colSpotPayCheck.HeaderText = "单位脉冲冲洗水浓度(微克/KG/M)";
			this.colSpotPayCheck.MinimumWidth = 70;
			this.colSpotPayCheck.Name = "kAMKNMowOvi";
			this.colSpotPayCheck.ReadOnly = true;
			this.colSpotPayCheck.Width = 70;
			this.colPickUpPayCheck.HeaderText = "单位糖或盐容量(克/M2)";
			this.colPickUpPayCheck.MinimumWidth = 70;
			this.colPickUpPayCheck.Name = "XqUKNZb3OxH";
			this.colPickUpPayCheck.ReadOnly = true;
			this.colPickUpPayCheck.Width = 70;
			this.colSupplementCheck.HeaderText = "单位冲洗水容量(ML/M2)";
			this.colSupplementCheck.MinimumWidth = 70;
			this.colSupplementCheck.Name = "RnxKN7ONRlJ";
			this.colSupplementCheck.ReadOnly = true;
			this.colSupplementCheck.Width = 70;
			this.colServiceChargeCheck.HeaderText = "单位核素注射浓度(微居里/KG)";
			this.colServiceChargeCheck.MinimumWidth = 90;
			this.colServiceChargeCheck.Name = "kyDKNHY93eA";
			this.colServiceChargeCheck.ReadOnly = true;
			this.colServiceChargeCheck.Width = 90;
			this.colIntermediaryFee.HeaderText = "单位补液容量(ML/M2)";
			this.colIntermediaryFee.MinimumWidth = 70;
			this.colIntermediaryFee.Name = "qxVKNmM8PXZ";
			this.colIntermediaryFee.ReadOnly = true;
			this.colIntermediaryFee.Width = 70;
			this.colIntermediaryFeePaidCheck.HeaderText = "单位脉冲诊察浓度(微克/KG/M)";
			this.colIntermediaryFeePaidCheck.MinimumWidth = 90;
			this.colIntermediaryFeePaidCheck.Name = "EF4KN3XMLFW";
			this.colIntermediaryFeePaidCheck.ReadOnly = true;
			this.colIntermediaryFeePaidCheck.Width = 90;
			this.colCollectionGoodsPayment.HeaderText = "单位脉冲冲洗水容量(ML/KG)";
			this.colCollectionGoodsPayment.MinimumWidth = 70;
			this.colCollectionGoodsPayment.Name = "vr6KNWFg1t5";
			this.colCollectionGoodsPayment.ReadOnly = true;
			this.colCollectionGoodsPayment.Width = 70;
			this.colAdvanceCollectionGoodsPayment.HeaderText = "单位脉冲诊察容量(ML/KG)";
			this.colAdvanceCollectionGoodsPayment.MinimumWidth = 70;
			this.colAdvanceCollectionGoodsPayment.Name = "QLjKNffY7bw";
			this.colAdvanceCollectionGoodsPayment.ReadOnly = true;
			this.colAdvanceCollectionGoodsPayment.Width = 70;
			this.colCollectionGoodsPaymentCheck.HeaderText = "STEPI(ML/S)";
			this.colCollectionGoodsPaymentCheck.MinimumWidth = 70;
			this.colCollectionGoodsPaymentCheck.Name = "HUoKNir2s5i";
			this.colCollectionGoodsPaymentCheck.ReadOnly = true;
			this.colCollectionGoodsPaymentCheck.Width = 70;
			this.colReturnGoodsPaymentCheck.HeaderText = "单位核素注射容量(MCI/KG)";
			this.colReturnGoodsPaymentCheck.MinimumWidth = 70;
			this.colReturnGoodsPaymentCheck.Name = "R73KN4b55qY";
			this.colReturnGoodsPaymentCheck.ReadOnly = true;
			this.colReturnGoodsPaymentCheck.Width = 70;
			this.OvaKNOhCQhK.HeaderText = "单位核素注射容量(MCI/M2)";
			this.OvaKNOhCQhK.Name = "OvaKNOhCQhK";
			this.OvaKNOhCQhK.ReadOnly = true;
			this.AcfKNSF2RAG.HeaderText = "机器调毫安";
			this.AcfKNSF2RAG.MinimumWidth = 58;
			this.AcfKNSF2RAG.Name = "AcfKNSF2RAG";
			this.AcfKNSF2RAG.ReadOnly = true;
			this.AcfKNSF2RAG.Width = 58;
			this.DlSKNxNWthF.HeaderText = "升压药浓度(UG/ML)";
			this.DlSKNxNWthF.MinimumWidth = 58;
			this.DlSKNxNWthF.Name = "DlSKNxNWthF";
			this.DlSKNxNWthF.ReadOnly = true;
			this.DlSKNxNWthF.Width = 58;
			this.FXuKN0V4PkV.HeaderText = "单位脉冲冲洗水容量(ML/M2)";
			this.FXuKN0V4PkV.MinimumWidth = 90;
			this.FXuKN0V4PkV.Name = "FXuKN0V4PkV";
			this.FXuKN0V4PkV.ReadOnly = true;
			this.FXuKN0V4PkV.Width = 90;
			this.gW8KNzieYOG.HeaderText = "单位脉冲诊察容量(ML/M2)";
			this.gW8KNzieYOG.MinimumWidth = 100;
			this.gW8KNzieYOG.Name = "gW8KNzieYOG";
			this.gW8KNzieYOG.ReadOnly = true;
			this.vUVKptt5T3g.HeaderText = "DIS后千伏(KV)";
			this.vUVKptt5T3g.MinimumWidth = 90;
			this.vUVKptt5T3g.Name = "vUVKptt5T3g";
			this.vUVKptt5T3g.ReadOnly = true;
			this.vUVKptt5T3g.Width = 90;
			this.fGuKpw8MDB8.HeaderText = "注射时间(MS)";
			this.fGuKpw8MDB8.MinimumWidth = 70;
			this.fGuKpw8MDB8.Name = "fGuKpw8MDB8";
			this.fGuKpw8MDB8.ReadOnly = true;
			this.fGuKpw8MDB8.Width = 70;
			this.IibKpcxHjWs.HeaderText = "单位糖或盐浓度(微克/KG/SEC)";
			this.IibKpcxHjWs.MinimumWidth = 70;
			this.IibKpcxHjWs.Name = "IibKpcxHjWs";
			this.IibKpcxHjWs.ReadOnly = true;
			this.IibKpcxHjWs.Width = 70;
			this.dHQKpKQlEvW.HeaderText = "对比剂注射容量(ML/M2)";
			this.dHQKpKQlEvW.MinimumWidth = 100;
			this.dHQKpKQlEvW.Name = "dHQKpKQlEvW";
			this.dHQKpKQlEvW.ReadOnly = true;
			this.gNbKpF1CoMC.HeaderText = "两针间隔(小时)";
			this.gNbKpF1CoMC.MinimumWidth = 58;
			this.gNbKpF1CoMC.Name = "gNbKpF1CoMC";
			this.gNbKpF1CoMC.ReadOnly = true;
			this.gNbKpF1CoMC.Width = 58;
			this.tymKpTcgMkW.HeaderText = "单位脉冲注射容量(ML/M2)";
			this.tymKpTcgMkW.MinimumWidth = 90;
			this.tymKpTcgMkW.Name = "tymKpTcgMkW";
			this.tymKpTcgMkW.ReadOnly = true;
			this.tymKpTcgMkW.Width = 90;
			this.PERKp9p0ElY.HeaderText = "单位脉冲诊察浓度(微克/M2/M)";
			this.PERKp9p0ElY.MinimumWidth = 70;
			this.PERKp9p0ElY.Name = "PERKp9p0ElY";
			this.PERKp9p0ElY.ReadOnly = true;
			this.PERKp9p0ElY.Width = 70;
			this.vvgKpsLMked.HeaderText = "单位脉冲冲洗水浓度(微克/M2/M)";
			this.vvgKpsLMked.MinimumWidth = 70;
			this.vvgKpsLMked.Name = "vvgKpsLMked";
			this.vvgKpsLMked.ReadOnly = true;
			this.vvgKpsLMked.Width = 70;
			this.sMmKpB2atuW.HeaderText = "多针数";
			this.sMmKpB2atuW.MinimumWidth = 48;
			this.sMmKpB2atuW.Name = "sMmKpB2atuW";
			this.sMmKpB2atuW.ReadOnly = true;
			this.sMmKpB2atuW.Width = 48;
			this.JExKpDx7NEg.HeaderText = "单位脉冲诊察浓度(微克/M2/SEC)";
			this.JExKpDx7NEg.MinimumWidth = 70;
			this.JExKpDx7NEg.Name = "JExKpDx7NEg";
			this.JExKpDx7NEg.ReadOnly = true;
			this.JExKpDx7NEg.Width = 70;
			this.unYKp5PDasK.HeaderText = "单位核素注射浓度(微居里/M2)";
			this.unYKp5PDasK.MinimumWidth = 58;
			this.unYKp5PDasK.Name = "unYKp5PDasK";
			this.unYKp5PDasK.ReadOnly = true;
			this.unYKp5PDasK.Width = 58;
			this.BK4KpGCUHBw.HeaderText = "是否治疗";
			this.BK4KpGCUHBw.MinimumWidth = 70;
			this.BK4KpGCUHBw.Name = "BK4KpGCUHBw";
			this.BK4KpGCUHBw.ReadOnly = true;
			this.BK4KpGCUHBw.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.BK4KpGCUHBw.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.BK4KpGCUHBw.Width = 70;
			this.EdfKpdK40b0.HeaderText = "员工信息";
			this.EdfKpdK40b0.Name = "EdfKpdK40b0";
			this.EdfKpdK40b0.ReadOnly = true;
			this.HIGKpUofYxj.HeaderText = "主机参数";
			this.HIGKpUofYxj.MinimumWidth = 58;
			this.HIGKpUofYxj.Name = "HIGKpUofYxj";
			this.HIGKpUofYxj.ReadOnly = true;
			this.OwQKp2Z0ApY.HeaderText = "医师信息";
			this.OwQKp2Z0ApY.MinimumWidth = 48;
			this.OwQKp2Z0ApY.Name = "OwQKp2Z0ApY";
			this.OwQKp2Z0ApY.ReadOnly = true;
			this.rRPKpvpuOcZ.HeaderText = "心肌代谢研究方案";
			this.rRPKpvpuOcZ.MinimumWidth = 100;
			this.rRPKpvpuOcZ.Name = "rRPKpvpuOcZ";
			this.rRPKpvpuOcZ.ReadOnly = true;
			this.dJmKpuiVJ8x.HeaderText = "植入时间";
			this.dJmKpuiVJ8x.MinimumWidth = 70;
			this.dJmKpuiVJ8x.Name = "dJmKpuiVJ8x";
			this.dJmKpuiVJ8x.ReadOnly = true;
			this.dJmKpuiVJ8x.Width = 70;
			this.LUIKpImama1.HeaderText = "检查状态标识";
			this.LUIKpImama1.MinimumWidth = 80;
			this.LUIKpImama1.Name = "LUIKpImama1";
			this.LUIKpImama1.ReadOnly = true;
			this.LUIKpImama1.Width = 80;
			this.vhLKp8D1r8B.HeaderText = "检查医生评价";
			this.vhLKp8D1r8B.MinimumWidth = 70;
			this.vhLKp8D1r8B.Name = "vhLKp8D1r8B";
			this.vhLKp8D1r8B.ReadOnly = true;
			this.vhLKp8D1r8B.Width = 70;
			this.m3SKpysj0rU.HeaderText = "检查顺利否";
			this.m3SKpysj0rU.MinimumWidth = 50;
			this.m3SKpysj0rU.Name = "m3SKpysj0rU";
			this.m3SKpysj0rU.ReadOnly = true;
			this.m3SKpysj0rU.Width = 67;
			this.cxSKpXKy0cb.HeaderText = "记录时间";
			this.cxSKpXKy0cb.MinimumWidth = 50;
			this.cxSKpXKy0cb.Name = "cxSKpXKy0cb";
			this.cxSKpXKy0cb.ReadOnly = true;
			this.cxSKpXKy0cb.Width = 50;
			this.as5Kpbs9kJu.HeaderText = "超声诊断描述1";
			this.as5Kpbs9kJu.MinimumWidth = 75;
			this.as5Kpbs9kJu.Name = "as5Kpbs9kJu";
			this.as5Kpbs9kJu.ReadOnly = true;
			this.as5Kpbs9kJu.Width = 75;
			this.Sb8KpeYItKC.HeaderText = "防护器具";
			this.Sb8KpeYItKC.MinimumWidth = 50;
			this.Sb8KpeYItKC.Name = "Sb8KpeYItKC";
			this.Sb8KpeYItKC.ReadOnly = true;
			this.Sb8KpeYItKC.Width = 67;
			this.colLoadingTotalVotes.HeaderText = "图像质量";
			this.colLoadingTotalVotes.MinimumWidth = 48;
			this.colLoadingTotalVotes.Name = "yCqKpq3vrQl";
			this.colLoadingTotalVotes.ReadOnly = true;
			this.colLoadingTotalVotes.Width = 48;
			this.colLoadingTotalQuantity.HeaderText = "并发症情况";
			this.colLoadingTotalQuantity.MinimumWidth = 48;
			this.colLoadingTotalQuantity.Name = "kXNKpkl7nZw";
			this.colLoadingTotalQuantity.ReadOnly = true;
			this.colLoadingTotalQuantity.Width = 48;
			this.colLoadingTotalWeight.HeaderText = "材料实收";
			this.colLoadingTotalWeight.MinimumWidth = 58;
			this.colLoadingTotalWeight.Name = "dM7KpRHEc2J";
			this.colLoadingTotalWeight.ReadOnly = true;
			this.colLoadingTotalWeight.Width = 58;
			this.colLoadingTotalVolume.HeaderText = "客户端";
			this.colLoadingTotalVolume.MinimumWidth = 60;
			this.colLoadingTotalVolume.Name = "gXIKpQ6jkdZ";
			this.colLoadingTotalVolume.ReadOnly = true;
			this.colLoadingTotalVolume.Width = 60;
			this.qAwKpoqlAow.HeaderText = "心电图";
			this.qAwKpoqlAow.MinimumWidth = 48;
			this.qAwKpoqlAow.Name = "qAwKpoqlAow";
			this.qAwKpoqlAow.ReadOnly = true;
			this.qAwKpoqlAow.Width = 67;
			this.colLoadingPickUpPay.HeaderText = "术前Hb";
			this.colLoadingPickUpPay.MinimumWidth = 70;
			this.colLoadingPickUpPay.Name = "xwbKpJHIff4";
			this.colLoadingPickUpPay.ReadOnly = true;
			this.colLoadingPickUpPay.Width = 70;
			this.colLoadingCollectionGoodsPayment.HeaderText = "图像质量评分";
			this.colLoadingCollectionGoodsPayment.MinimumWidth = 70;
			this.colLoadingCollectionGoodsPayment.Name = "agcKpLPbacW";
			this.colLoadingCollectionGoodsPayment.ReadOnly = true;
			this.colLoadingCollectionGoodsPayment.Width = 70;
			this.colNetFreight.HeaderText = "单位核素注射浓度";
			this.colNetFreight.MinimumWidth = 70;
			this.colNetFreight.Name = "p2kKp6JiuJ3";
			this.colNetFreight.ReadOnly = true;
			this.colNetFreight.Width = 70;
			this.colLoadingTotalVehicleFee.HeaderText = "心电图诊断";
			this.colLoadingTotalVehicleFee.MinimumWidth = 70;
			this.colLoadingTotalVehicleFee.Name = "BEYKphBxYmA";
			this.colLoadingTotalVehicleFee.ReadOnly = true;
			this.colLoadingTotalVehicleFee.Width = 70;
			this.colLoadingDeparturePayVehicleFee.HeaderText = "扫描基线问题";
			this.colLoadingDeparturePayVehicleFee.MinimumWidth = 100;
			this.colLoadingDeparturePayVehicleFee.Name = "cInKpYMReT4";
			this.colLoadingDeparturePayVehicleFee.ReadOnly = true;
			this.colLoadingDepartureHandlingFee.HeaderText = "DIS后心电图术后";
			this.colLoadingDepartureHandlingFee.MinimumWidth = 85;
			this.colLoadingDepartureHandlingFee.Name = "r0EKpCh83WY";
			this.colLoadingDepartureHandlingFee.ReadOnly = true;
			this.colLoadingDepartureHandlingFee.Width = 85;
			this.colLoadingDeparturePayHandlingFee.HeaderText = "升压药清洗容量(CC)";
			this.colLoadingDeparturePayHandlingFee.MinimumWidth = 110;
			this.colLoadingDeparturePayHandlingFee.Name = "IhRKpjvRYtg";
			this.colLoadingDeparturePayHandlingFee.ReadOnly = true;
			this.colLoadingDeparturePayHandlingFee.Width = 110;
			this.colLoadingArrivalPayVehicleFee.HeaderText = "检查部位图像质量";
			this.colLoadingArrivalPayVehicleFee.MinimumWidth = 100;
			this.colLoadingArrivalPayVehicleFee.Name = "zYvKpnUd9Af";
			this.colLoadingArrivalPayVehicleFee.ReadOnly = true;
			this.colLoadingArrivalHandlingFee.HeaderText = "单位核素注射容量";
			this.colLoadingArrivalHandlingFee.MinimumWidth = 90;
			this.colLoadingArrivalHandlingFee.Name = "vFoKp1qnPDO";
			this.colLoadingArrivalHandlingFee.ReadOnly = true;
			this.colLoadingArrivalHandlingFee.Width = 90;
			this.colLoadingArrivalPayHandlingFee.HeaderText = "摄( 录) 像板清洗容量(ML)";
			this.colLoadingArrivalPayHandlingFee.MinimumWidth = 110;
			this.colLoadingArrivalPayHandlingFee.Name = "qXpKpgADcXv";
			this.colLoadingArrivalPayHandlingFee.ReadOnly = true;
			this.colLoadingArrivalPayHandlingFee.Width = 110;
			this.mMIKpViOYXn.HeaderText = "检查时间";
			this.mMIKpViOYXn.MinimumWidth = 60;
			this.mMIKpViOYXn.Name = "mMIKpViOYXn";
			this.mMIKpViOYXn.ReadOnly = true;
			this.mMIKpViOYXn.Width = 60;
			this.F6OKpAUIM2w.HeaderText = "就诊号";
			this.F6OKpAUIM2w.Name = "F6OKpAUIM2w";
			this.F6OKpAUIM2w.ReadOnly = true;
			this.F6OKpAUIM2w.Visible = false;
			this.VKpKprIibxg.HeaderText = "处方号";
			this.VKpKprIibxg.Name = "VKpKprIibxg";
			this.VKpKprIibxg.ReadOnly = true;
			this.VKpKprIibxg.Visible = false;
			this.dHRKpNJ30LD.HeaderText = "诊次号";
			this.dHRKpNJ30LD.Name = "dHRKpNJ30LD";
			this.dHRKpNJ30LD.ReadOnly = true;
			this.dHRKpNJ30LD.Visible = false;
			this.Up0Kppgkjfn.HeaderText = "报告人";
			this.Up0Kppgkjfn.Name = "Up0Kppgkjfn";
			this.Up0Kppgkjfn.ReadOnly = true;
			this.UH1KpEagj4X.HeaderText = "哮喘";
			this.UH1KpEagj4X.Name = "UH1KpEagj4X";
			this.UH1KpEagj4X.ReadOnly = true;
			this.l16KpPwmZPb.HeaderText = "审核医生";
			this.l16KpPwmZPb.Name = "l16KpPwmZPb";
			this.l16KpPwmZPb.ReadOnly = true;
			this.l16KpPwmZPb.Visible = false;
			this.C0KKplmFsdn.HeaderText = "面色";
			this.C0KKplmFsdn.Name = "C0KKplmFsdn";
			this.C0KKplmFsdn.ReadOnly = true;
			this.C0KKplmFsdn.Visible = false;
			this.upbKpa1h08C.HeaderText = "药物过敏史";
			this.upbKpa1h08C.Name = "upbKpa1h08C";
			this.upbKpa1h08C.ReadOnly = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.ER3Krijw8qn);
			this.Controls.Add(this.pnlLeftBar);
			this.Controls.Add(this.pnlQueryBar);
			this.Controls.Add(this.pnlGrids);
			this.Name = "UCDynamicControl";
			this.Size = new System.Drawing.Size(1014, 420);
			this.pnlLeftBar.ResumeLayout(false);
			this.pnlLeftBar.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.VK2KA3WX7tc)).EndInit();
			this.miBKAmeTAXe.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.btnRefresh)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.btnNextStations)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.btnPreviousStations)).EndInit();
			this.pnlQueryBar.ResumeLayout(false);
			this.pnlQueryBar.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.MlVKA7Nc3Vv)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.mm0KAaZV1hU)).EndInit();
			this.pnlGrids.ResumeLayout(false);
			this.flpPager.ResumeLayout(false);
			this.pnlHeaderTip.ResumeLayout(false);
			this.pnlHeaderTip.PerformLayout();
			this.pnlSummary.ResumeLayout(false);
			this.pnlSummary.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.dgvSecondLevel)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.YwbKAf0MAQk)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label ER3Krijw8qn;
		private ee56ControlLib.XColorPanel pnlLeftBar;
		private System.Windows.Forms.Label B22KA4o2Lg0;
		private ee56ControlLib.ClickChangedLabel lblStationToggle;
		private ee56ControlLib.ImageButton VK2KA3WX7tc;
		private System.Windows.Forms.Panel RggKAHZsMG4;
		private System.Windows.Forms.Panel miBKAmeTAXe;
		private System.Windows.Forms.FlowLayoutPanel EkOKrtQcIbj;
		private ee56ControlLib.ImageButton btnRefresh;
		private ee56ControlLib.ImageButton btnNextStations;
		private ee56ControlLib.ImageButton btnPreviousStations;
		private ee56ControlLib.XColorPanel pnlQueryBar;
		private ee56ControlLib.ClickChangedLabel lblByDate;
		private ee56ControlLib.ClickChangedLabel lblByMonth;
		private ee56ControlLib.ClickChangedLabel lblByYear;
		private ee56ControlLib.CalendarPicker qL6KASNRMwc;
		private System.Windows.Forms.Label SKpKAZFQlEN;
		private ee56ControlLib.ImageButton MlVKA7Nc3Vv;
		private System.Windows.Forms.Label lblStationName;
		private ee56ControlLib.ImageButton mm0KAaZV1hU;
		private ee56ControlLib.XColorPanel pnlGrids;
		private System.Windows.Forms.FlowLayoutPanel flpPager;
		private global::evverel.UCPagination rYrKNw1EoYY;
		private ee56ControlLib.XShadowButton btnExport;
		private ee56ControlLib.XColorPanel pnlHeaderTip;
		private System.Windows.Forms.Label lblHeaderTipText;
		private System.Windows.Forms.Label lblHeaderTipTitle;
		private System.Windows.Forms.Label lblHeaderTipLine2;
		private ee56ControlLib.DataGiridViewVScrollBar oowKr4ACJCn;
		private ee56ControlLib.XColorPanel pnlSummary;
		private System.Windows.Forms.Label hYlKpM99sCU;
		private System.Windows.Forms.Label lblArrivalPayHandlingFee;
		private System.Windows.Forms.Label lblArrivalHandlingFee;
		private System.Windows.Forms.Label lblDeparturePayHandlingFee;
		private System.Windows.Forms.Label toYKr93OwJt;
		private System.Windows.Forms.Label cnLKrsvj51c;
		private System.Windows.Forms.Label lblDeparturePayVehicleFee;
		private System.Windows.Forms.Label EPWKrDw6fgS;
		private System.Windows.Forms.Label lblTotalVehicleFee;
		private System.Windows.Forms.Label lblArrivalPayVehicleFee;
		private System.Windows.Forms.Label mw0KrdUuMF4;
		private System.Windows.Forms.Label lblDepartureHandlingFee;
		private System.Windows.Forms.Label HQyKr2S9XBQ;
		private System.Windows.Forms.Label lblTotalVotes;
		private System.Windows.Forms.Label lblSettlementOtherFeeCheck;
		private System.Windows.Forms.Label lblSettlementHandlingFeeCheck;
		private System.Windows.Forms.Label av2Kr8OoM6I;
		private System.Windows.Forms.Label lblSettlementVehicleFeeCheck;
		private System.Windows.Forms.Label GRqKrXX6cfN;
		private System.Windows.Forms.Label lblReturnGoodsPaymentCheck;
		private System.Windows.Forms.Label lblCollectionGoodsPaymentCheck;
		private System.Windows.Forms.Label lblAdvanceCollectionGoodsPayment;
		private System.Windows.Forms.Label lblCollectionGoodsPayment;
		private System.Windows.Forms.Label lblIntermediaryFeePaidCheck;
		private System.Windows.Forms.Label lblIntermediaryFee;
		private System.Windows.Forms.Label lblServiceChargeCheck;
		private System.Windows.Forms.Label lblSupplementCheck;
		private System.Windows.Forms.Label lblPickUpPayCheck;
		private System.Windows.Forms.Label lblSpotPayCheck;
		private System.Windows.Forms.Label lblCheckTotal;
		private System.Windows.Forms.Label yFyKrmefxlI;
		private System.Windows.Forms.Label lblArrivalCollectionGoodsPayment;
		private System.Windows.Forms.Label lfSKrWBY51x;
		private System.Windows.Forms.Label p1PKrf8ZHrq;
		private System.Windows.Forms.Label lblArrivalPickUpPay;
		private System.Windows.Forms.Label lblDebtPay;
		private System.Windows.Forms.Label lblMonthlyStatement;
		private System.Windows.Forms.Label lblGetReceiptPay;
		private System.Windows.Forms.Label lblPickUpPay;
		private System.Windows.Forms.Label lblSpotPay;
		private System.Windows.Forms.Label lblPayServiceCharge;
		private System.Windows.Forms.Label lblServiceCharge;
		private System.Windows.Forms.Label lblTotalValueInsuredTransport;
		private System.Windows.Forms.Label lblTotalFreightInsurance;
		private System.Windows.Forms.Label lblOtherFee;
		private System.Windows.Forms.Label lblDeliveryFee;
		private System.Windows.Forms.Label lblPickUpFee;
		private System.Windows.Forms.Label lblBasicFreightFee;
		private System.Windows.Forms.Label lblTotalPayment;
		private System.Windows.Forms.Label lblTotalDeclaredValue;
		private System.Windows.Forms.Label lblTotalVolume;
		private System.Windows.Forms.Label lblTotalWeight;
		private System.Windows.Forms.Label lblTotalQuantity;
		private System.Windows.Forms.Label wjYKr7YPqUP;
		private ee56ControlLib.XDataGridViewBase dgvSecondLevel;
		private System.Windows.Forms.DataGridViewTextBoxColumn augKpZ8EL12;
		private System.Windows.Forms.DataGridViewLinkColumn OeRKp7bh6X4;
		private System.Windows.Forms.DataGridViewTextBoxColumn iGyKpHZ7F8N;
		private System.Windows.Forms.DataGridViewLinkColumn BjRKpm0J7qu;
		private System.Windows.Forms.DataGridViewTextBoxColumn ws3Kp3P4C45;
		private System.Windows.Forms.DataGridViewTextBoxColumn Vm8KpWtAgTC;
		private System.Windows.Forms.DataGridViewTextBoxColumn FV8KpfJ2aRk;
		private System.Windows.Forms.DataGridViewTextBoxColumn IUvKpinDHnM;
		private System.Windows.Forms.DataGridViewTextBoxColumn kR4Kp4UiS4d;
		private System.Windows.Forms.DataGridViewTextBoxColumn mAMKpO0XydN;
		private System.Windows.Forms.DataGridViewTextBoxColumn EwcKpS8Wwpy;
		private System.Windows.Forms.DataGridViewTextBoxColumn OhCKpxkrtly;
		private System.Windows.Forms.DataGridViewTextBoxColumn fDmKp0ylSyG;
		private System.Windows.Forms.DataGridViewTextBoxColumn O6iKpzWIMJL;
		private System.Windows.Forms.DataGridViewTextBoxColumn PtiKEtdOTkD;
		private System.Windows.Forms.DataGridViewTextBoxColumn UJtKEwV9AyW;
		private System.Windows.Forms.DataGridViewTextBoxColumn uFnKEcvOonC;
		private System.Windows.Forms.DataGridViewTextBoxColumn g0uKEKiCcqw;
		private System.Windows.Forms.DataGridViewTextBoxColumn W15KEFQQDMw;
		private System.Windows.Forms.DataGridViewTextBoxColumn F9VKETxNm8v;
		private System.Windows.Forms.DataGridViewLinkColumn OVEKE9pGS69;
		private System.Windows.Forms.DataGridViewTextBoxColumn g60KEs0LFeA;
		private System.Windows.Forms.DataGridViewTextBoxColumn pleKEBQJmOM;
		private System.Windows.Forms.DataGridViewTextBoxColumn S7jKEDgFE3I;
		private System.Windows.Forms.DataGridViewTextBoxColumn I4eKE5TkEWi;
		private System.Windows.Forms.DataGridViewTextBoxColumn oJ7KEGn43YV;
		private System.Windows.Forms.DataGridViewTextBoxColumn WOHKEdnlhps;
		private System.Windows.Forms.DataGridViewTextBoxColumn hr2KEUw9WRW;
		private System.Windows.Forms.DataGridViewTextBoxColumn foUKE21xIUe;
		private System.Windows.Forms.DataGridViewTextBoxColumn rwcKEvMPv96;
		private System.Windows.Forms.DataGridViewTextBoxColumn KBPKEuvAe53;
		private System.Windows.Forms.DataGridViewImageColumn IN4KEIEjaLt;
		private System.Windows.Forms.DataGridViewTextBoxColumn lesKE8e6qyD;
		private System.Windows.Forms.DataGridViewTextBoxColumn GMVKEyadk0J;
		private System.Windows.Forms.DataGridViewTextBoxColumn WNVKEXbUFOl;
		private System.Windows.Forms.DataGridViewTextBoxColumn M9rKEbj7dtU;
		private System.Windows.Forms.DataGridViewTextBoxColumn oG9KEem8yC5;
		private System.Windows.Forms.DataGridViewTextBoxColumn xHwKEqhXX8s;
		private System.Windows.Forms.DataGridViewTextBoxColumn q2jKEkSAJ0C;
		private System.Windows.Forms.DataGridViewTextBoxColumn ig6KERAdAMV;
		private System.Windows.Forms.DataGridViewTextBoxColumn nJVKEQLQGQD;
		private System.Windows.Forms.DataGridViewTextBoxColumn T77KEoUboa4;
		private System.Windows.Forms.DataGridViewLinkColumn uY9KEJrua01;
		private System.Windows.Forms.DataGridViewTextBoxColumn PkmKELo4JGm;
		private System.Windows.Forms.DataGridViewTextBoxColumn cGKKE6NGEfd;
		private System.Windows.Forms.DataGridViewTextBoxColumn PIFKEhRXt4w;
		private System.Windows.Forms.DataGridViewTextBoxColumn fmEKEYjRs3j;
		private System.Windows.Forms.DataGridViewTextBoxColumn AJ9KECbIrlU;
		private System.Windows.Forms.DataGridViewTextBoxColumn zQSKEjGtlhY;
		private System.Windows.Forms.DataGridViewTextBoxColumn KbnKEnjg0Sp;
		private System.Windows.Forms.DataGridViewTextBoxColumn W1uKE1c3eEZ;
		private System.Windows.Forms.DataGridViewTextBoxColumn jWRKEg6t8E3;
		private System.Windows.Forms.DataGridViewTextBoxColumn gTkKEVhvKmq;
		private System.Windows.Forms.DataGridViewTextBoxColumn nqJKEABE73C;
		private System.Windows.Forms.DataGridViewTextBoxColumn aQlKErMMUTj;
		private System.Windows.Forms.DataGridViewTextBoxColumn Ak1KENFPov0;
		private System.Windows.Forms.DataGridViewTextBoxColumn DOSKEpX4GjE;
		private System.Windows.Forms.DataGridViewTextBoxColumn m3xKEEe9VLE;
		private System.Windows.Forms.DataGridViewTextBoxColumn vy2KEPvKyXm;
		private System.Windows.Forms.DataGridViewTextBoxColumn H1oKElQr8fG;
		private System.Windows.Forms.DataGridViewTextBoxColumn JRIKEaMDlwI;
		private System.Windows.Forms.DataGridViewTextBoxColumn aqNKEMQvuU5;
		private System.Windows.Forms.DataGridViewTextBoxColumn IFuKEZOZ0OA;
		private System.Windows.Forms.DataGridViewTextBoxColumn GM3KE7kYXSa;
		private System.Windows.Forms.DataGridViewTextBoxColumn DM3KEHf2G63;
		private System.Windows.Forms.DataGridViewTextBoxColumn TOrKEm3PMkI;
		private System.Windows.Forms.DataGridViewTextBoxColumn dk3KE3Ebmt3;
		private System.Windows.Forms.DataGridViewTextBoxColumn O2kKEWTocyF;
		private System.Windows.Forms.DataGridViewTextBoxColumn vDiKEfvcUrt;
		private System.Windows.Forms.DataGridViewTextBoxColumn CT7KEi1k91P;
		private System.Windows.Forms.DataGridViewTextBoxColumn hjvKE4Jw4j5;
		private System.Windows.Forms.DataGridViewTextBoxColumn wgXKEOTFB33;
		private System.Windows.Forms.DataGridViewTextBoxColumn a6RKESvFnSS;
		private System.Windows.Forms.DataGridViewTextBoxColumn EiVKExu8ege;
		private System.Windows.Forms.DataGridViewTextBoxColumn KRUKE0cMvHT;
		private System.Windows.Forms.DataGridViewTextBoxColumn g7ZKEzXVEn9;
		private System.Windows.Forms.DataGridViewTextBoxColumn TdWKPt0CfN1;
		private System.Windows.Forms.DataGridViewTextBoxColumn JHJKPwkJ5VZ;
		private System.Windows.Forms.DataGridViewTextBoxColumn LaBKPcbKkLj;
		private System.Windows.Forms.DataGridViewTextBoxColumn NUUKPKha96h;
		private System.Windows.Forms.DataGridViewTextBoxColumn jDRKPFUK7SC;
		private System.Windows.Forms.DataGridViewTextBoxColumn dHNKPTah0Oq;
		private System.Windows.Forms.DataGridViewTextBoxColumn PwqKP9BYbXd;
		private System.Windows.Forms.DataGridViewTextBoxColumn BOhKPsRtoOa;
		private global::evverel.MergerDataGridView YwbKAf0MAQk;
		private System.Windows.Forms.DataGridViewTextBoxColumn pfAKNKV8mfL;
		private System.Windows.Forms.DataGridViewLinkColumn hlRKNFSp1dS;
		private System.Windows.Forms.DataGridViewTextBoxColumn WntKNT5YXdN;
		private System.Windows.Forms.DataGridViewTextBoxColumn Jn8KN9odr45;
		private System.Windows.Forms.DataGridViewTextBoxColumn KW8KNs5gTkG;
		private System.Windows.Forms.DataGridViewTextBoxColumn Eh0KNByYqOb;
		private System.Windows.Forms.DataGridViewTextBoxColumn hcAKNDSwXTj;
		private System.Windows.Forms.DataGridViewTextBoxColumn Ji2KN5KByuY;
		private System.Windows.Forms.DataGridViewTextBoxColumn finKNGYlAD8;
		private System.Windows.Forms.DataGridViewTextBoxColumn UHdKNdZvc0b;
		private System.Windows.Forms.DataGridViewTextBoxColumn eOCKNUDZQwU;
		private System.Windows.Forms.DataGridViewTextBoxColumn MtYKN2D9O4w;
		private System.Windows.Forms.DataGridViewTextBoxColumn S1GKNvhB8cv;
		private System.Windows.Forms.DataGridViewTextBoxColumn qDbKNuWkIst;
		private System.Windows.Forms.DataGridViewTextBoxColumn VKmKNI8S5sN;
		private System.Windows.Forms.DataGridViewTextBoxColumn FN4KN8GFV54;
		private System.Windows.Forms.DataGridViewTextBoxColumn colTotalWeight;
		private System.Windows.Forms.DataGridViewTextBoxColumn colTotalVolume;
		private System.Windows.Forms.DataGridViewTextBoxColumn CWZKNbGyBjF;
		private System.Windows.Forms.DataGridViewTextBoxColumn colTotalDeclaredValue;
		private System.Windows.Forms.DataGridViewTextBoxColumn WgpKNqOZUQL;
		private System.Windows.Forms.DataGridViewTextBoxColumn iamKNkds3sQ;
		private System.Windows.Forms.DataGridViewTextBoxColumn aRMKNRqClFu;
		private System.Windows.Forms.DataGridViewTextBoxColumn pauKNQGyO4u;
		private System.Windows.Forms.DataGridViewTextBoxColumn k4AKNoOgAJ6;
		private System.Windows.Forms.DataGridViewTextBoxColumn fNSKNJO8JqC;
		private System.Windows.Forms.DataGridViewTextBoxColumn JAqKNLX2hPc;
		private System.Windows.Forms.DataGridViewTextBoxColumn PwRKN6Vp4ru;
		private System.Windows.Forms.DataGridViewTextBoxColumn DgRKNh3Rc0J;
		private System.Windows.Forms.DataGridViewTextBoxColumn F95KNY5bbaH;
		private System.Windows.Forms.DataGridViewTextBoxColumn colTotalPayment;
		private System.Windows.Forms.DataGridViewTextBoxColumn cIBKNjrDG3j;
		private System.Windows.Forms.DataGridViewTextBoxColumn colPickUpFee;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDeliveryFee;
		private System.Windows.Forms.DataGridViewTextBoxColumn colOtherFee;
		private System.Windows.Forms.DataGridViewTextBoxColumn colTotalFreightInsurance;
		private System.Windows.Forms.DataGridViewTextBoxColumn colTotalValueInsuredTransport;
		private System.Windows.Forms.DataGridViewTextBoxColumn colPayServiceCharge;
		private System.Windows.Forms.DataGridViewTextBoxColumn colSpotPay;
		private System.Windows.Forms.DataGridViewTextBoxColumn colPickUpPay;
		private System.Windows.Forms.DataGridViewTextBoxColumn colGetReceiptPay;
		private System.Windows.Forms.DataGridViewTextBoxColumn colMonthlyStatement;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDebtPay;
		private System.Windows.Forms.DataGridViewTextBoxColumn colCheckTotal;
		private System.Windows.Forms.DataGridViewTextBoxColumn colSpotPayCheck;
		private System.Windows.Forms.DataGridViewTextBoxColumn colPickUpPayCheck;
		private System.Windows.Forms.DataGridViewTextBoxColumn colSupplementCheck;
		private System.Windows.Forms.DataGridViewTextBoxColumn colServiceChargeCheck;
		private System.Windows.Forms.DataGridViewTextBoxColumn colIntermediaryFee;
		private System.Windows.Forms.DataGridViewTextBoxColumn colIntermediaryFeePaidCheck;
		private System.Windows.Forms.DataGridViewTextBoxColumn colCollectionGoodsPayment;
		private System.Windows.Forms.DataGridViewTextBoxColumn colAdvanceCollectionGoodsPayment;
		private System.Windows.Forms.DataGridViewTextBoxColumn colCollectionGoodsPaymentCheck;
		private System.Windows.Forms.DataGridViewTextBoxColumn colReturnGoodsPaymentCheck;
		private System.Windows.Forms.DataGridViewTextBoxColumn OvaKNOhCQhK;
		private System.Windows.Forms.DataGridViewTextBoxColumn AcfKNSF2RAG;
		private System.Windows.Forms.DataGridViewTextBoxColumn DlSKNxNWthF;
		private System.Windows.Forms.DataGridViewTextBoxColumn FXuKN0V4PkV;
		private System.Windows.Forms.DataGridViewTextBoxColumn gW8KNzieYOG;
		private System.Windows.Forms.DataGridViewTextBoxColumn vUVKptt5T3g;
		private System.Windows.Forms.DataGridViewTextBoxColumn fGuKpw8MDB8;
		private System.Windows.Forms.DataGridViewTextBoxColumn IibKpcxHjWs;
		private System.Windows.Forms.DataGridViewTextBoxColumn dHQKpKQlEvW;
		private System.Windows.Forms.DataGridViewTextBoxColumn gNbKpF1CoMC;
		private System.Windows.Forms.DataGridViewTextBoxColumn tymKpTcgMkW;
		private System.Windows.Forms.DataGridViewTextBoxColumn PERKp9p0ElY;
		private System.Windows.Forms.DataGridViewTextBoxColumn vvgKpsLMked;
		private System.Windows.Forms.DataGridViewTextBoxColumn sMmKpB2atuW;
		private System.Windows.Forms.DataGridViewTextBoxColumn JExKpDx7NEg;
		private System.Windows.Forms.DataGridViewTextBoxColumn unYKp5PDasK;
		private System.Windows.Forms.DataGridViewImageColumn BK4KpGCUHBw;
		private System.Windows.Forms.DataGridViewTextBoxColumn EdfKpdK40b0;
		private System.Windows.Forms.DataGridViewTextBoxColumn HIGKpUofYxj;
		private System.Windows.Forms.DataGridViewTextBoxColumn OwQKp2Z0ApY;
		private System.Windows.Forms.DataGridViewTextBoxColumn rRPKpvpuOcZ;
		private System.Windows.Forms.DataGridViewTextBoxColumn dJmKpuiVJ8x;
		private System.Windows.Forms.DataGridViewTextBoxColumn LUIKpImama1;
		private System.Windows.Forms.DataGridViewTextBoxColumn vhLKp8D1r8B;
		private System.Windows.Forms.DataGridViewTextBoxColumn m3SKpysj0rU;
		private System.Windows.Forms.DataGridViewTextBoxColumn cxSKpXKy0cb;
		private System.Windows.Forms.DataGridViewTextBoxColumn as5Kpbs9kJu;
		private System.Windows.Forms.DataGridViewTextBoxColumn Sb8KpeYItKC;
		private System.Windows.Forms.DataGridViewTextBoxColumn colLoadingTotalVotes;
		private System.Windows.Forms.DataGridViewTextBoxColumn colLoadingTotalQuantity;
		private System.Windows.Forms.DataGridViewTextBoxColumn colLoadingTotalWeight;
		private System.Windows.Forms.DataGridViewTextBoxColumn colLoadingTotalVolume;
		private System.Windows.Forms.DataGridViewTextBoxColumn qAwKpoqlAow;
		private System.Windows.Forms.DataGridViewTextBoxColumn colLoadingPickUpPay;
		private System.Windows.Forms.DataGridViewTextBoxColumn colLoadingCollectionGoodsPayment;
		private System.Windows.Forms.DataGridViewTextBoxColumn colNetFreight;
		private System.Windows.Forms.DataGridViewTextBoxColumn colLoadingTotalVehicleFee;
		private System.Windows.Forms.DataGridViewTextBoxColumn colLoadingDeparturePayVehicleFee;
		private System.Windows.Forms.DataGridViewTextBoxColumn colLoadingDepartureHandlingFee;
		private System.Windows.Forms.DataGridViewTextBoxColumn colLoadingDeparturePayHandlingFee;
		private System.Windows.Forms.DataGridViewTextBoxColumn colLoadingArrivalPayVehicleFee;
		private System.Windows.Forms.DataGridViewTextBoxColumn colLoadingArrivalHandlingFee;
		private System.Windows.Forms.DataGridViewTextBoxColumn colLoadingArrivalPayHandlingFee;
		private System.Windows.Forms.DataGridViewTextBoxColumn mMIKpViOYXn;
		private System.Windows.Forms.DataGridViewTextBoxColumn F6OKpAUIM2w;
		private System.Windows.Forms.DataGridViewTextBoxColumn VKpKprIibxg;
		private System.Windows.Forms.DataGridViewTextBoxColumn dHRKpNJ30LD;
		private System.Windows.Forms.DataGridViewTextBoxColumn Up0Kppgkjfn;
		private System.Windows.Forms.DataGridViewTextBoxColumn UH1KpEagj4X;
		private System.Windows.Forms.DataGridViewTextBoxColumn l16KpPwmZPb;
		private System.Windows.Forms.DataGridViewTextBoxColumn C0KKplmFsdn;
		private System.Windows.Forms.DataGridViewTextBoxColumn upbKpa1h08C;
	}
}
