/*
 * Lays out the out-sourcing note screen and connects its workflow tabs and the header's work menu
 * to the controls. The constructor builds the control tree, titles the header, subscribes
 * OnWorkMenuChanged to the header panel and opens on the Completed tab. After that,
 * OnWorkMenuChanged and IsEditable switch groups of controls on or off, and
 * manifestPrintApproveChanged passes 0 or 1 to the header's approval setter. The summary,
 * document, list, fee and detail panels share one position and size, so only z-order and
 * visibility decide which one is seen.
 */
using Gma.QrCodeNet.Encoding;
using ee56ControlLib;
using clientBLL;
using clientModel;
using clientEnviroment;
using DBOperatorLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq.Expressions;
using System.Text;
using System.Windows.Forms;
using log4net;
using evverel.Models;
using evverel.Resources;

namespace evverel {
	public partial class UCOutSourcingNote : UCContentControl {
		#region  Fields & Properties
		private const string CHECK_CONFIRM_COST = "CHECK_CONFIRM_COST";
		/// <summary>
		/// Each business-layer object is created by its field initializer, which runs before the
		/// constructor body and so before InitializeComponent; every screen instance gets its own
		/// set.
		/// </summary>
		private ConsignmentBLL _consignmentBLL = new ConsignmentBLL();
		private UserBLL _userBLL = new UserBLL();
		private CustomerBLL _customerBLL = new CustomerBLL();
		private SupplierBLL _supplierBLL = new SupplierBLL();
		private eeQRCode _qr = new eeQRCode();
		/// <summary>
		/// The two numbers start as null while the reference number starts as string.Empty, so a
		/// null test alone does not tell whether the reference has been set.
		/// </summary>
		private string _waterNumber = null;
		private string _consignmentNoteNumber = null;
		private string _refnumber = string.Empty;
		private bool _isIdentifyTelephone = true;
		private bool _isNeedSetFtZone = false;
		private string[] _state;
		private int _primarykey;
		private int _customerPrimarykey;
		private int _supplyier;
		private string _caluLocalFinanceStateMes;
		private string _caluLocalOperationStateMes;
		protected bool _isContractID = false;
		bool isServiceFeeUpdateRemarks = false;
		/// <summary>
		/// Write-only switch for the document section; true unlocks the time picker, checkboxes,
		/// remark and both links, false locks them.
		/// </summary>
		public Boolean IsEditable {
			set {
				bool isEdit = value;
			
				#region 单证只读

				this.timeDocument.Enabled = isEdit;
				this.chkDetail.Enabled = isEdit;
				// The remark is locked here through ReadOnly, but OnWorkMenuChanged index 1 locks
				// it through Enabled; the two flags are separate, so setting IsEditable to true
				// does not undo Enabled = false.
				this.txtDocumentRemark.ReadOnly = !isEdit;
				this.chkSummary.Enabled = isEdit;
				this.timeDocument.Enabled = isEdit;

				this.lnkDocument1.Enabled = isEdit;
				this.lnkDocument2.Enabled = isEdit;
				#endregion
			}
		}

		private Boolean _isSelectAgent = false;
		public Boolean IsSelectAgent {
			get { return _isSelectAgent; }
			set { _isSelectAgent = value; }
		}

		#endregion End Fields & Properties

		#region Constructor
		public UCOutSourcingNote() {
			InitializeComponent();
			// The title text comes from the language resource by key and the icon from an embedded
			// image resource, both loaded at run time.
			topPannel.titleLabel.Text = LanguageResource.GetString(LanguageKey.Key_OutSourcingNote);
			topPannel.titleLabel.Image = clientEnviroment.ConfigTool.ReadFromResource<Image>(@"Image/icon/OutSourcingNote.png");
			Pallet_Copy.Visible = false;
			((UCConsignmentHeaderDetail)this.topPannel).WorkMenuChanged += new WorkMenuChangedEventHandler(OnWorkMenuChanged);
			// Each tab carries its workflow state as an int in Tag, so one shared click handler
			// can tell the tabs apart without comparing controls.
			tabNoSubmit.Tag = (int)ColorLabelText.ConsignmentState.NoSubmit;
			tabWaitForOperater.Tag = (int)ColorLabelText.ConsignmentState.WaitForOperater;
			tabWaitingFinanceConfirm.Tag = (int)ColorLabelText.ConsignmentState.WaitingFinanceConfirm;
			tabCompleted.Tag = (int)ColorLabelText.ConsignmentState.Completed;
			// Raising the click here selects the Completed tab as the opening view; it must follow
			// the Tag assignments above so any handler reading Tag sees the state value.
			tabCompleted.PerformClick();
		}
		#endregion Constructor

		/// <summary>
		/// button on click event to display different panel
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnTabMenuChanged(object sender, EventArgs e) {

			TabItemButton tabIteButton = sender as TabItemButton;
			// Sending the list panel back lets the document, fee and detail panels that share its
			// location show in front.
			listFlowPanel.SendToBack();
		}

		

		/// <summary>
		/// 计算流程状态
		/// </summary>
		/// <param name="entryInfo"></param>
		private void CalculationStateMessage(OutSourcing entryInfo) {
			// Each status label receives a single-element array; the labels split on '*'
			// themselves, so one message string can still render as several lines.
			this.lblOperationMes.StringText = new string[] { entryInfo.MesOperation };
			this.lblFinanceMes.StringText = new string[] { entryInfo.MesFinance };
			this.lblLocalOperationMes.StringText = new string[] { entryInfo.MesLocalOperation };
		}


		/// <summary>
		/// UCConsignmentHeaderDetail 工作面板Event 动态修改内容
		/// </summary>
		/// <param name="index"></param>
		private void OnWorkMenuChanged(int index) {
			// Index 0 and unknown indexes leave the controls as they are; cases 2 and 3 apply the
			// same settings.
			switch (index) {
				case 0:
					break;
				case 1:
					// Index 1 routes the navigation menu to the second tip panel; indexes 2 and 3
					// route it to the third.
					this.topPannel.workNavigationMenu.switchController = this.topPannel.tipSwitchPanel2;
					this.topPannel.workNavigationMenu.ButtonPanel.Enabled = true;
					// Everything is first enabled wholesale, then the document controls below are
					// switched off again; reversing the order would re-enable them.
					ControlHelper.SetContainAllCotrolStatus(this.Controls, true, new string[] { });
					this.timeDocument.Enabled = false;
					this.chkDetail.Enabled = false;
					this.txtDocumentRemark.Enabled = false;
					this.chkSummary.Enabled = false;
					this.timeDocument.Enabled = false;
					// The state-and-message control is disabled for indexes 1, 2 and 3, after the
					// blanket enable, so it stays locked whichever of these is chosen.
					this.consignmentStateAndMes.Enabled = false;
					break;
				case 2:
					this.topPannel.workNavigationMenu.switchController = this.topPannel.tipSwitchPanel3;
					this.topPannel.workNavigationMenu.ButtonPanel.Enabled = true;
					ControlHelper.SetContainAllCotrolStatus(this.Controls, true, new string[] { });
					// Unlike case 1, only the state message panel is locked here, after the
					// blanket enable, and the pallet columns are hidden.
					ControlHelper.SetContainAllCotrolStatus(this.stateFlowPanel.Controls, false, new string[] { });
					this.consignmentStateAndMes.Enabled = false;
					// These three columns are hidden for indexes 2 and 3, and index 1 does not set
					// their visibility, so returning to index 1 leaves them hidden.
					this.Pallet.Visible = false;
					this.Pos_Plt.Visible = false;
					this.Dtn.Visible = false;
					
					break;
				case 3:
					this.topPannel.workNavigationMenu.switchController = this.topPannel.tipSwitchPanel3;
					this.topPannel.workNavigationMenu.ButtonPanel.Enabled = true;
					ControlHelper.SetContainAllCotrolStatus(this.Controls, true, new string[] { });
					ControlHelper.SetContainAllCotrolStatus(this.stateFlowPanel.Controls, false, new string[] { });
					this.consignmentStateAndMes.Enabled = false;
					this.Pallet.Visible = false;
					this.Pos_Plt.Visible = false;
					this.Dtn.Visible = false;
					break;
								
				default:
					break;
			}
		}
		/// <summary>
		/// manifestPrintApproveChanged 按钮 OnClick 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void manifestPrintApproveChanged(object sender, EventArgs e) {
			// A direct cast is used, so a sender of any other type throws InvalidCastException
			// instead of being ignored.
			evverel.Models.TopBarButtonModels model = (evverel.Models.TopBarButtonModels)sender;
			// The action is chosen by comparing the button's localized caption, so changing the
			// language resource text changes which approval value is sent; a caption matching
			// neither leaves the approval untouched.
			if (model.Text == LanguageResource.GetString(LanguageKey.Key_WithdrawApprove)) {//如果额为取消审核
				((UCConsignmentHeaderDetail)this.topPannel).setManifestApprove(0);
			} else if (model.Text == LanguageResource.GetString(LanguageKey.Key_Approve)) {//如果为审核
				((UCConsignmentHeaderDetail)this.topPannel).setManifestApprove(1);
			}
		}

		/// <summary>
		/// Builds the control tree: layout is suspended on every container, each control is
		/// configured and added to its parent, then layout is resumed. The five content panels all
		/// sit at (150, 49) with size 612 by 340 inside contentColorPanel, while costColorPanel is
		/// added straight to this control and starts hidden.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCOutSourcingNote));
			this.btnHiddenBottom = new ee56ControlLib.XShadowButton();
			this.bottomButtonPanel = new System.Windows.Forms.Panel();
			this.btnBottom1 = new ee56ControlLib.XShadowButton();
			this.btnBottom2 = new ee56ControlLib.XShadowButton();
			this.btnBottom3 = new ee56ControlLib.XShadowButton();
			this.btnBottom4 = new ee56ControlLib.XShadowButton();
			this.mainPanel = new System.Windows.Forms.Panel();
			this.topPannel = new UCConsignmentHeaderDetail();
			this.contentColorPanel = new ee56ControlLib.XColorPanel();
			this.optionColorPanel = new ee56ControlLib.XColorPanel();
			this.optionListBox = new System.Windows.Forms.ListBox();
			this.btnHiddenContent = new ee56ControlLib.XShadowButton();
			this.consignmentStateAndMes = new UCConsignmentStateAndEMes();
			this.lblStateTitle = new System.Windows.Forms.Label();
			this.lblStateValue = new System.Windows.Forms.Label();
			this.lblNumberTitle = new System.Windows.Forms.Label();
			this.lblNumberValue = new System.Windows.Forms.Label();
			this.btnContent1 = new ee56ControlLib.XShadowButton();
			this.btnContent2 = new ee56ControlLib.XShadowButton();
			this.tabHeaderPanel = new ee56ControlLib.XColorPanel();
			this.lblTabHeader = new System.Windows.Forms.Label();
			this.tabNoSubmit = new ee56ControlLib.TabItemButton();
			this.tabWaitForOperater = new ee56ControlLib.TabItemButton();
			this.tabWaitingFinanceConfirm = new ee56ControlLib.TabItemButton();
			this.tabCompleted = new ee56ControlLib.TabItemButton();
			this.stateColorPanel = new ee56ControlLib.XColorPanel();
			this.stateFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.lblLocalOperationMes = new ee56ControlLib.ColorLabel();
			this.lblStateSpace1 = new System.Windows.Forms.Label();
			this.lblFinanceMes = new ee56ControlLib.ColorLabel();
			this.lblStateSpace2 = new System.Windows.Forms.Label();
			this.lblOperationMes = new ee56ControlLib.ColorLabel();
			this.summaryPanel = new System.Windows.Forms.Panel();
			this.chkSummary = new ee56ControlLib.XCheckBox();
			this.txtSummary1 = new ee56ControlLib.AlphaBlendTextBox();
			this.txtSummary2 = new ee56ControlLib.AlphaBlendTextBox();
			this.txtSummary3 = new ee56ControlLib.AlphaBlendTextBox();
			this.txtSummary4 = new ee56ControlLib.AlphaBlendTextBox();
			this.dateSummary = new ee56ControlLib.CalendarPicker();
			this.lblSummaryTitle2 = new System.Windows.Forms.Label();
			this.lblSummaryTitle1 = new System.Windows.Forms.Label();
			this.lblSummary1 = new System.Windows.Forms.Label();
			this.lblSummary2 = new System.Windows.Forms.Label();
			this.lblSummary3 = new System.Windows.Forms.Label();
			this.lblSummary4 = new System.Windows.Forms.Label();
			this.lblSummary5 = new System.Windows.Forms.Label();
			this.lblSummary6 = new System.Windows.Forms.Label();
			this.lblSummary7 = new System.Windows.Forms.Label();
			this.lblSummary8 = new System.Windows.Forms.Label();
			this.lblSummary9 = new System.Windows.Forms.Label();
			this.lblSummary10 = new System.Windows.Forms.Label();
			this.documentPanel = new System.Windows.Forms.Panel();
			this.lblDocumentHint = new System.Windows.Forms.Label();
			this.lnkDocument2 = new ee56ControlLib.ClickChangedLabel();
			this.lnkDocument1 = new ee56ControlLib.ClickChangedLabel();
			this.txtDocumentRemark = new ee56ControlLib.AlphaBlendTextBox();
			this.timeDocument = new System.Windows.Forms.DateTimePicker();
			this.dateDocument = new ee56ControlLib.CalendarPicker();
			this.lblDocumentTitle = new System.Windows.Forms.Label();
			this.lblDocument1 = new System.Windows.Forms.Label();
			this.lblDocument2 = new System.Windows.Forms.Label();
			this.lblDocument3 = new System.Windows.Forms.Label();
			this.lblDocument4 = new System.Windows.Forms.Label();
			this.lblDocument5 = new System.Windows.Forms.Label();
			this.lblDocument6 = new System.Windows.Forms.Label();
			this.lblDocument7 = new System.Windows.Forms.Label();
			this.lblDocument8 = new System.Windows.Forms.Label();
			this.lblDocument9 = new System.Windows.Forms.Label();
			this.listFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.feePanel = new System.Windows.Forms.Panel();
			this.lblFee1 = new System.Windows.Forms.Label();
			this.txtServiceFee = new ServiceFeeTextBoxDropdown();
			this.txtFee1 = new ee56ControlLib.AlphaBlendTextBox();
			this.lblFee2 = new System.Windows.Forms.Label();
			this.lblFee3 = new System.Windows.Forms.Label();
			this.txtFee2 = new ee56ControlLib.AlphaBlendTextBox();
			this.txtFee3 = new ee56ControlLib.AlphaBlendTextBox();
			this.txtFee4 = new ee56ControlLib.AlphaBlendTextBox();
			this.txtFeeRemark = new ee56ControlLib.AlphaBlendTextBox();
			this.lblFee4 = new System.Windows.Forms.Label();
			this.lblFee5 = new System.Windows.Forms.Label();
			this.lblFeeTitle = new System.Windows.Forms.Label();
			this.lblFee6 = new System.Windows.Forms.Label();
			this.lblFee7 = new System.Windows.Forms.Label();
			this.lblFee8 = new System.Windows.Forms.Label();
			this.lblFee9 = new System.Windows.Forms.Label();
			this.lblFee10 = new System.Windows.Forms.Label();
			this.lblFee11 = new System.Windows.Forms.Label();
			this.lblFee12 = new System.Windows.Forms.Label();
			this.lblFee13 = new System.Windows.Forms.Label();
			this.lblFee14 = new System.Windows.Forms.Label();
			this.lblFee15 = new System.Windows.Forms.Label();
			this.lblFee16 = new System.Windows.Forms.Label();
			this.detailPanel = new System.Windows.Forms.Panel();
			this.chkDetail = new ee56ControlLib.XCheckBox();
			this.txtDetail1 = new ee56ControlLib.AlphaBlendTextBox();
			this.txtDetail2 = new ee56ControlLib.AlphaBlendTextBox();
			this.txtDetailRemark = new ee56ControlLib.AlphaBlendTextBox();
			this.lblDetailTitle = new System.Windows.Forms.Label();
			this.txtDetail3 = new ee56ControlLib.AlphaBlendTextBox();
			this.lblDetail1 = new System.Windows.Forms.Label();
			this.lblDetail2 = new System.Windows.Forms.Label();
			this.lblDetail3 = new System.Windows.Forms.Label();
			this.lblDetail4 = new System.Windows.Forms.Label();
			this.lblDetail5 = new System.Windows.Forms.Label();
			this.lblDetail6 = new System.Windows.Forms.Label();
			this.lblDetail7 = new System.Windows.Forms.Label();
			this.txtDetail4 = new ee56ControlLib.AlphaBlendTextBox();
			this.lblDetail8 = new System.Windows.Forms.Label();
			this.txtDetail5 = new ee56ControlLib.AlphaBlendTextBox();
			this.lblDetail9 = new System.Windows.Forms.Label();
			this.txtDetail6 = new ee56ControlLib.AlphaBlendTextBox();
			this.lblDetail10 = new System.Windows.Forms.Label();
			this.txtDetail7 = new ee56ControlLib.AlphaBlendTextBox();
			this.txtDetail8 = new ee56ControlLib.AlphaBlendTextBox();
			this.txtDetail9 = new ee56ControlLib.AlphaBlendTextBox();
			this.txtDetail10 = new ee56ControlLib.AlphaBlendTextBox();
			this.txtDetail11 = new ee56ControlLib.AlphaBlendTextBox();
			this.txtDetail12 = new ee56ControlLib.AlphaBlendTextBox();
			this.txtDetail13 = new ee56ControlLib.AlphaBlendTextBox();
			this.lblDetail11 = new System.Windows.Forms.Label();
			this.txtDetail14 = new ee56ControlLib.AlphaBlendTextBox();
			this.lblDetail12 = new System.Windows.Forms.Label();
			this.lblDetail13 = new System.Windows.Forms.Label();
			this.lblDetail14 = new System.Windows.Forms.Label();
			this.lblDetail15 = new System.Windows.Forms.Label();
			this.costColorPanel = new ee56ControlLib.XColorPanel();
			this.txtCost1 = new ee56ControlLib.AlphaBlendTextBox();
			this.lblCost1 = new System.Windows.Forms.Label();
			this.lblCost2 = new System.Windows.Forms.Label();
			this.txtCost2 = new ee56ControlLib.AlphaBlendTextBox();
			this.lblCost3 = new System.Windows.Forms.Label();
			this.lblCost4 = new System.Windows.Forms.Label();
			this.txtCost3 = new ee56ControlLib.AlphaBlendTextBox();
			this.txtCost4 = new ee56ControlLib.AlphaBlendTextBox();
			this.txtCost5 = new ee56ControlLib.AlphaBlendTextBox();
			this.lblCost5 = new System.Windows.Forms.Label();
			this.lblCost6 = new System.Windows.Forms.Label();
			this.lblCost7 = new System.Windows.Forms.Label();
			this.lblCost8 = new System.Windows.Forms.Label();
			this.lblCost9 = new System.Windows.Forms.Label();
			this.lblCost10 = new System.Windows.Forms.Label();
			this.txtCost6 = new ee56ControlLib.AlphaBlendTextBox();
			this.txtCost7 = new ee56ControlLib.AlphaBlendTextBox();
			this.txtCost8 = new ee56ControlLib.AlphaBlendTextBox();
			this.txtCostRemark = new ee56ControlLib.AlphaBlendTextBox();
			this.lblCost11 = new System.Windows.Forms.Label();
			this.lblCost12 = new System.Windows.Forms.Label();
			this.lblCost13 = new System.Windows.Forms.Label();
			this.lblCost14 = new System.Windows.Forms.Label();
			this.lblCost15 = new System.Windows.Forms.Label();
			this.lblCost16 = new System.Windows.Forms.Label();
			this.bottomButtonPanel.SuspendLayout();
			this.mainPanel.SuspendLayout();
			this.contentColorPanel.SuspendLayout();
			this.optionColorPanel.SuspendLayout();
			this.tabHeaderPanel.SuspendLayout();
			this.stateColorPanel.SuspendLayout();
			this.stateFlowPanel.SuspendLayout();
			this.summaryPanel.SuspendLayout();
			this.documentPanel.SuspendLayout();
			this.feePanel.SuspendLayout();
			this.detailPanel.SuspendLayout();
			this.costColorPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnHiddenBottom
			// 
			this.btnHiddenBottom.BorderColor = Color.FromArgb(131, 204, 210);
			this.btnHiddenBottom.BottomColor = Color.FromArgb(188, 226, 232);
			this.btnHiddenBottom.ButtonImage = null;
			this.btnHiddenBottom.EnableBorderColor = Color.Empty;
			this.btnHiddenBottom.EnabledBottomColor = Color.Empty;
			this.btnHiddenBottom.EnabledTopColor = Color.Empty;
			this.btnHiddenBottom.IsAllBtnEnabled = true;
			this.btnHiddenBottom.IsRightAngle = true;
			this.btnHiddenBottom.LeftOrRight = false;
			this.btnHiddenBottom.Location = new Point(807, 588);
			this.btnHiddenBottom.Name = "btnHiddenBottom";
			this.btnHiddenBottom.SelectBorderColor = Color.FromArgb(155, 237, 243);
			this.btnHiddenBottom.SelectBottomColor = Color.FromArgb(230, 248, 251);
			this.btnHiddenBottom.SelectFontColor = Color.Empty;
			this.btnHiddenBottom.SelectTopColor = Color.FromArgb(255, 255, 255);
			this.btnHiddenBottom.Size = new Size(65, 24);
			this.btnHiddenBottom.TabIndex = 321;
			this.btnHiddenBottom.Text = "";
			this.btnHiddenBottom.TopColor = Color.FromArgb(255, 255, 255);
			this.btnHiddenBottom.UseVisualStyleBackColor = true;
			this.btnHiddenBottom.Visible = false;
			this.btnHiddenBottom.Click += new System.EventHandler(this.btnHiddenBottom_Click);
			// 
			// bottomButtonPanel
			// 
			this.bottomButtonPanel.Controls.Add(this.btnBottom1);
			this.bottomButtonPanel.Controls.Add(this.btnBottom2);
			this.bottomButtonPanel.Controls.Add(this.btnBottom3);
			this.bottomButtonPanel.Controls.Add(this.btnBottom4);
			this.bottomButtonPanel.Location = new Point(644, 586);
			this.bottomButtonPanel.Name = "bottomButtonPanel";
			this.bottomButtonPanel.Size = new Size(312, 30);
			this.bottomButtonPanel.TabIndex = 39;
			// 
			// btnBottom1
			// 
			this.btnBottom1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnBottom1.BorderColor = Color.FromArgb(253, 57, 5);
			this.btnBottom1.BottomColor = Color.FromArgb(255, 162, 27);
			this.btnBottom1.ButtonImage = null;
			this.btnBottom1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnBottom1.EnableBorderColor = Color.Empty;
			this.btnBottom1.EnabledBottomColor = Color.FromArgb(179, 179, 179);
			this.btnBottom1.EnabledTopColor = Color.FromArgb(179, 179, 179);
			this.btnBottom1.ForeColor = Color.White;
			this.btnBottom1.IsAllBtnEnabled = true;
			this.btnBottom1.IsRightAngle = true;
			this.btnBottom1.LeftOrRight = false;
			this.btnBottom1.Location = new Point(11, 3);
			this.btnBottom1.Name = "btnBottom1";
			this.btnBottom1.SelectBorderColor = Color.FromArgb(253, 57, 5);
			this.btnBottom1.SelectBottomColor = Color.FromArgb(255, 162, 27);
			this.btnBottom1.SelectFontColor = Color.White;
			this.btnBottom1.SelectTopColor = Color.FromArgb(255, 191, 75);
			this.btnBottom1.Size = new Size(70, 22);
			this.btnBottom1.TabIndex = 41;
			this.btnBottom1.Text = "";
			this.btnBottom1.TopColor = Color.FromArgb(255, 191, 75);
			this.btnBottom1.UseVisualStyleBackColor = true;
			this.btnBottom1.Click += new System.EventHandler(this.btnBottom1_Click);
			// 
			// btnBottom2
			// 
			this.btnBottom2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnBottom2.BorderColor = Color.FromArgb(131, 204, 210);
			this.btnBottom2.BottomColor = Color.White;
			this.btnBottom2.ButtonImage = null;
			this.btnBottom2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnBottom2.EnableBorderColor = Color.Empty;
			this.btnBottom2.EnabledBottomColor = Color.FromArgb(168, 168, 168);
			this.btnBottom2.EnabledTopColor = Color.FromArgb(168, 168, 168);
			this.btnBottom2.ForeColor = Color.FromArgb(0, 158, 150);
			this.btnBottom2.IsAllBtnEnabled = true;
			this.btnBottom2.IsRightAngle = true;
			this.btnBottom2.LeftOrRight = false;
			this.btnBottom2.Location = new Point(87, 3);
			this.btnBottom2.Name = "btnBottom2";
			this.btnBottom2.SelectBorderColor = Color.FromArgb(131, 204, 210);
			this.btnBottom2.SelectBottomColor = Color.White;
			this.btnBottom2.SelectFontColor = Color.Empty;
			this.btnBottom2.SelectTopColor = Color.FromArgb(255, 255, 255);
			this.btnBottom2.Size = new Size(70, 22);
			this.btnBottom2.TabIndex = 39;
			this.btnBottom2.Text = "";
			this.btnBottom2.TopColor = Color.FromArgb(255, 255, 255);
			this.btnBottom2.UseVisualStyleBackColor = true;
			this.btnBottom2.Click += new System.EventHandler(this.btnBottom2_Click);
			// 
			// btnBottom3
			// 
			this.btnBottom3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnBottom3.BorderColor = Color.FromArgb(131, 204, 210);
			this.btnBottom3.BottomColor = Color.White;
			this.btnBottom3.ButtonImage = null;
			this.btnBottom3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnBottom3.EnableBorderColor = Color.Empty;
			this.btnBottom3.EnabledBottomColor = Color.FromArgb(168, 168, 168);
			this.btnBottom3.EnabledTopColor = Color.FromArgb(168, 168, 168);
			this.btnBottom3.ForeColor = Color.FromArgb(0, 158, 150);
			this.btnBottom3.IsAllBtnEnabled = true;
			this.btnBottom3.IsRightAngle = true;
			this.btnBottom3.LeftOrRight = false;
			this.btnBottom3.Location = new Point(163, 3);
			this.btnBottom3.Name = "btnBottom3";
			this.btnBottom3.SelectBorderColor = Color.FromArgb(131, 204, 210);
			this.btnBottom3.SelectBottomColor = Color.White;
			this.btnBottom3.SelectFontColor = Color.Empty;
			this.btnBottom3.SelectTopColor = Color.FromArgb(255, 255, 255);
			this.btnBottom3.Size = new Size(70, 22);
			this.btnBottom3.TabIndex = 38;
			this.btnBottom3.Text = "";
			this.btnBottom3.TopColor = Color.FromArgb(255, 255, 255);
			this.btnBottom3.UseVisualStyleBackColor = true;
			this.btnBottom3.Click += new System.EventHandler(this.btnBottom3_Click);
			// 
			// btnBottom4
			// 
			this.btnBottom4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnBottom4.BorderColor = Color.Teal;
			this.btnBottom4.BottomColor = Color.White;
			this.btnBottom4.ButtonImage = null;
			this.btnBottom4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnBottom4.EnableBorderColor = Color.Empty;
			this.btnBottom4.EnabledBottomColor = Color.Empty;
			this.btnBottom4.EnabledTopColor = Color.Empty;
			this.btnBottom4.ForeColor = Color.FromArgb(0, 158, 150);
			this.btnBottom4.IsAllBtnEnabled = true;
			this.btnBottom4.IsRightAngle = true;
			this.btnBottom4.LeftOrRight = false;
			this.btnBottom4.Location = new Point(239, 3);
			this.btnBottom4.Name = "btnBottom4";
			this.btnBottom4.SelectBorderColor = Color.DarkSlateGray;
			this.btnBottom4.SelectBottomColor = Color.FromArgb(230, 248, 251);
			this.btnBottom4.SelectFontColor = Color.Empty;
			this.btnBottom4.SelectTopColor = Color.FromArgb(255, 255, 255);
			this.btnBottom4.Size = new Size(70, 22);
			this.btnBottom4.TabIndex = 40;
			this.btnBottom4.Text = "";
			this.btnBottom4.TopColor = Color.FromArgb(255, 255, 255);
			this.btnBottom4.UseVisualStyleBackColor = true;
			this.btnBottom4.Click += new System.EventHandler(this.btnBottom4_Click);
			// 
			// mainPanel
			// 
			this.mainPanel.BackColor = Color.Transparent;
			this.mainPanel.Controls.Add(this.topPannel);
			this.mainPanel.Controls.Add(this.contentColorPanel);
			this.mainPanel.Location = new Point(7, 5);
			this.mainPanel.Name = "mainPanel";
			this.mainPanel.Size = new Size(965, 562);
			this.mainPanel.TabIndex = 40;
			// 
			// topPannel
			// 
			this.topPannel.BackColor = Color.Transparent;
			this.topPannel.Location = new Point(0, 3);
			this.topPannel.Name = "topPannel";
			this.topPannel.Size = new Size(943, 113);
			this.topPannel.TabIndex = 38;
			// 
			// contentColorPanel
			// 
			this.contentColorPanel.Angle = 90;
			this.contentColorPanel.BelowColor = Color.Empty;
			this.contentColorPanel.BorderColor = Color.Silver;
			this.contentColorPanel.Controls.Add(this.optionColorPanel);
			this.contentColorPanel.Controls.Add(this.btnHiddenContent);
			this.contentColorPanel.Controls.Add(this.consignmentStateAndMes);
			this.contentColorPanel.Controls.Add(this.lblStateTitle);
			this.contentColorPanel.Controls.Add(this.lblStateValue);
			this.contentColorPanel.Controls.Add(this.lblNumberTitle);
			this.contentColorPanel.Controls.Add(this.lblNumberValue);
			this.contentColorPanel.Controls.Add(this.btnContent1);
			this.contentColorPanel.Controls.Add(this.btnContent2);
			this.contentColorPanel.Controls.Add(this.tabHeaderPanel);
			this.contentColorPanel.Controls.Add(this.tabNoSubmit);
			this.contentColorPanel.Controls.Add(this.tabWaitForOperater);
			this.contentColorPanel.Controls.Add(this.tabWaitingFinanceConfirm);
			this.contentColorPanel.Controls.Add(this.tabCompleted);
			this.contentColorPanel.Controls.Add(this.stateColorPanel);
			this.contentColorPanel.Controls.Add(this.summaryPanel);
			this.contentColorPanel.Controls.Add(this.documentPanel);
			this.contentColorPanel.Controls.Add(this.listFlowPanel);
			this.contentColorPanel.Controls.Add(this.feePanel);
			this.contentColorPanel.Controls.Add(this.detailPanel);
			this.contentColorPanel.isMouseWheelEnabled = true;
			this.contentColorPanel.IsTopBorderDraw = true;
			this.contentColorPanel.Location = new Point(0, 119);
			this.contentColorPanel.Name = "contentColorPanel";
			this.contentColorPanel.Radius = 0;
			this.contentColorPanel.Size = new Size(965, 443);
			this.contentColorPanel.TabIndex = 20;
			this.contentColorPanel.TopColor = Color.Empty;
			this.contentColorPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.contentColorPanel_Paint);
			// 
			// optionColorPanel
			// 
			this.optionColorPanel.Angle = 90;
			this.optionColorPanel.BelowColor = Color.Empty;
			this.optionColorPanel.BorderColor = Color.FromArgb(13, 126, 196);
			this.optionColorPanel.Controls.Add(this.optionListBox);
			this.optionColorPanel.isMouseWheelEnabled = true;
			this.optionColorPanel.IsTopBorderDraw = true;
			this.optionColorPanel.Location = new Point(437, 259);
			this.optionColorPanel.Name = "optionColorPanel";
			this.optionColorPanel.Radius = 0;
			this.optionColorPanel.Size = new Size(319, 122);
			this.optionColorPanel.TabIndex = 291;
			this.optionColorPanel.TopColor = Color.Empty;
			this.optionColorPanel.Visible = false;
			// 
			// optionListBox
			// 
			this.optionListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.optionListBox.Cursor = System.Windows.Forms.Cursors.Hand;
			this.optionListBox.FormattingEnabled = true;
			this.optionListBox.HorizontalScrollbar = true;
			this.optionListBox.ItemHeight = 16;
			this.optionListBox.Items.AddRange(new object[] {
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				""});
			this.optionListBox.Location = new Point(1, 1);
			this.optionListBox.Name = "optionListBox";
			this.optionListBox.Size = new Size(317, 128);
			this.optionListBox.TabIndex = 292;
			this.optionListBox.SelectedIndexChanged += new System.EventHandler(this.optionListBox_SelectedIndexChanged);
			// 
			// btnHiddenContent
			// 
			this.btnHiddenContent.BorderColor = Color.FromArgb(131, 204, 210);
			this.btnHiddenContent.BottomColor = Color.White;
			this.btnHiddenContent.ButtonImage = null;
			this.btnHiddenContent.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnHiddenContent.EnableBorderColor = Color.Empty;
			this.btnHiddenContent.EnabledBottomColor = Color.Empty;
			this.btnHiddenContent.EnabledTopColor = Color.Empty;
			this.btnHiddenContent.ForeColor = Color.FromArgb(0, 158, 150);
			this.btnHiddenContent.IsAllBtnEnabled = true;
			this.btnHiddenContent.IsRightAngle = true;
			this.btnHiddenContent.LeftOrRight = false;
			this.btnHiddenContent.Location = new Point(727, 413);
			this.btnHiddenContent.Name = "btnHiddenContent";
			this.btnHiddenContent.SelectBorderColor = Color.FromArgb(131, 204, 210);
			this.btnHiddenContent.SelectBottomColor = Color.FromArgb(230, 248, 251);
			this.btnHiddenContent.SelectFontColor = Color.Empty;
			this.btnHiddenContent.SelectTopColor = Color.FromArgb(255, 255, 255);
			this.btnHiddenContent.Size = new Size(68, 22);
			this.btnHiddenContent.TabIndex = 290;
			this.btnHiddenContent.Text = "";
			this.btnHiddenContent.TopColor = Color.FromArgb(255, 255, 255);
			this.btnHiddenContent.UseVisualStyleBackColor = true;
			this.btnHiddenContent.Visible = false;
			this.btnHiddenContent.Click += new System.EventHandler(this.btnHiddenContent_Click);
			// 
			// consignmentStateAndMes
			// 
			this.consignmentStateAndMes.LeftButtonText = "";
			this.consignmentStateAndMes.Location = new Point(765, 0);
			this.consignmentStateAndMes.Name = "consignmentStateAndMes";
			this.consignmentStateAndMes.RightButtonText = "";
			this.consignmentStateAndMes.Size = new Size(199, 400);
			this.consignmentStateAndMes.TabIndex = 30;
			this.consignmentStateAndMes.Visible = false;
			// 
			// lblStateTitle
			// 
			this.lblStateTitle.AutoSize = true;
			this.lblStateTitle.BackColor = Color.Transparent;
			this.lblStateTitle.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.lblStateTitle.ForeColor = Color.Gray;
			this.lblStateTitle.Location = new Point(811, 12);
			this.lblStateTitle.Name = "lblStateTitle";
			this.lblStateTitle.Size = new Size(83, 21);
			this.lblStateTitle.TabIndex = 30;
			this.lblStateTitle.Text = "";
			// 
			// lblStateValue
			// 
			this.lblStateValue.AutoSize = true;
			this.lblStateValue.BackColor = Color.Transparent;
			this.lblStateValue.ForeColor = Color.OrangeRed;
			this.lblStateValue.Location = new Point(899, 15);
			this.lblStateValue.Name = "lblStateValue";
			this.lblStateValue.Size = new Size(52, 16);
			this.lblStateValue.TabIndex = 31;
			this.lblStateValue.Text = "";
			this.lblStateValue.Visible = false;
			// 
			// lblNumberTitle
			// 
			this.lblNumberTitle.AutoSize = true;
			this.lblNumberTitle.BackColor = Color.Transparent;
			this.lblNumberTitle.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.lblNumberTitle.ForeColor = Color.Gray;
			this.lblNumberTitle.Location = new Point(400, 12);
			this.lblNumberTitle.Name = "lblNumberTitle";
			this.lblNumberTitle.Size = new Size(74, 21);
			this.lblNumberTitle.TabIndex = 0;
			this.lblNumberTitle.Text = "";
			// 
			// lblNumberValue
			// 
			this.lblNumberValue.AutoSize = true;
			this.lblNumberValue.BackColor = Color.Transparent;
			this.lblNumberValue.ForeColor = Color.Red;
			this.lblNumberValue.Location = new Point(490, 15);
			this.lblNumberValue.Name = "lblNumberValue";
			this.lblNumberValue.Size = new Size(129, 16);
			this.lblNumberValue.TabIndex = 27;
			this.lblNumberValue.Text = "";
			this.lblNumberValue.Visible = false;
			// 
			// btnContent1
			// 
			this.btnContent1.BorderColor = Color.DarkSlateGray;
			this.btnContent1.BottomColor = Color.White;
			this.btnContent1.ButtonImage = null;
			this.btnContent1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnContent1.EnableBorderColor = Color.Empty;
			this.btnContent1.EnabledBottomColor = Color.FromArgb(168, 168, 168);
			this.btnContent1.EnabledTopColor = Color.FromArgb(168, 168, 168);
			this.btnContent1.ForeColor = Color.FromArgb(0, 158, 150);
			this.btnContent1.IsAllBtnEnabled = true;
			this.btnContent1.IsRightAngle = true;
			this.btnContent1.LeftOrRight = false;
			this.btnContent1.Location = new Point(801, 413);
			this.btnContent1.Name = "btnContent1";
			this.btnContent1.SelectBorderColor = Color.Teal;
			this.btnContent1.SelectBottomColor = Color.White;
			this.btnContent1.SelectFontColor = Color.Empty;
			this.btnContent1.SelectTopColor = Color.FromArgb(255, 255, 255);
			this.btnContent1.Size = new Size(70, 22);
			this.btnContent1.TabIndex = 25;
			this.btnContent1.Text = "";
			this.btnContent1.TopColor = Color.FromArgb(255, 255, 255);
			this.btnContent1.UseVisualStyleBackColor = true;
			this.btnContent1.Click += new System.EventHandler(this.btnContent1_Click);
			// 
			// btnContent2
			// 
			this.btnContent2.BorderColor = Color.DarkSlateGray;
			this.btnContent2.BottomColor = Color.White;
			this.btnContent2.ButtonImage = null;
			this.btnContent2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnContent2.EnableBorderColor = Color.Empty;
			this.btnContent2.EnabledBottomColor = Color.Empty;
			this.btnContent2.EnabledTopColor = Color.Empty;
			this.btnContent2.ForeColor = Color.FromArgb(0, 158, 150);
			this.btnContent2.IsAllBtnEnabled = true;
			this.btnContent2.IsRightAngle = true;
			this.btnContent2.LeftOrRight = false;
			this.btnContent2.Location = new Point(877, 413);
			this.btnContent2.Name = "btnContent2";
			this.btnContent2.SelectBorderColor = Color.Teal;
			this.btnContent2.SelectBottomColor = Color.FromArgb(230, 248, 251);
			this.btnContent2.SelectFontColor = Color.Empty;
			this.btnContent2.SelectTopColor = Color.FromArgb(255, 255, 255);
			this.btnContent2.Size = new Size(70, 22);
			this.btnContent2.TabIndex = 26;
			this.btnContent2.Text = "";
			this.btnContent2.TopColor = Color.FromArgb(255, 255, 255);
			this.btnContent2.UseVisualStyleBackColor = true;
			this.btnContent2.Click += new System.EventHandler(this.btnContent2_Click);
			// 
			// tabHeaderPanel
			// 
			this.tabHeaderPanel.Angle = 90;
			this.tabHeaderPanel.BelowColor = Color.FromArgb(224, 224, 224);
			this.tabHeaderPanel.BorderColor = Color.Silver;
			this.tabHeaderPanel.Controls.Add(this.lblTabHeader);
			this.tabHeaderPanel.isMouseWheelEnabled = true;
			this.tabHeaderPanel.IsTopBorderDraw = true;
			this.tabHeaderPanel.Location = new Point(1, 1);
			this.tabHeaderPanel.Name = "tabHeaderPanel";
			this.tabHeaderPanel.Radius = 0;
			this.tabHeaderPanel.Size = new Size(145, 46);
			this.tabHeaderPanel.TabIndex = 22;
			this.tabHeaderPanel.TopColor = Color.White;
			// 
			// lblTabHeader
			// 
			this.lblTabHeader.AutoSize = true;
			this.lblTabHeader.BackColor = Color.Transparent;
			this.lblTabHeader.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.lblTabHeader.ForeColor = Color.FromArgb(237, 83, 50);
			this.lblTabHeader.Location = new Point(36, 11);
			this.lblTabHeader.Name = "lblTabHeader";
			this.lblTabHeader.Size = new Size(74, 21);
			this.lblTabHeader.TabIndex = 0;
			this.lblTabHeader.Text = "";
			// 
			// tabNoSubmit
			// 
			this.tabNoSubmit.AutoEllipsis = true;
			this.tabNoSubmit.BackColor = Color.FromArgb(242, 242, 242);
			this.tabNoSubmit.DrawLeftLine = false;
			this.tabNoSubmit.DrawRightLine = true;
			this.tabNoSubmit.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.tabNoSubmit.ForeColor = Color.Black;
			this.tabNoSubmit.IsRemind = false;
			this.tabNoSubmit.IsRightAngel = true;
			this.tabNoSubmit.IsSwitchStyleMouseEnter = false;
			this.tabNoSubmit.IsSwitchStyleOnClick = true;
			this.tabNoSubmit.IsUseFromMessageStyle = false;
			this.tabNoSubmit.LeftDrawLineColor = Color.Empty;
			this.tabNoSubmit.Location = new Point(1, 85);
			this.tabNoSubmit.Name = "tabNoSubmit";
			this.tabNoSubmit.PerformTriangle = false;
			this.tabNoSubmit.RightDrawLineColor = Color.White;
			this.tabNoSubmit.SelectedBackgroundColor = Color.White;
			this.tabNoSubmit.SelectedBorderColor = Color.Silver;
			this.tabNoSubmit.SelectedForeColor = Color.OrangeRed;
			this.tabNoSubmit.SelectedImage = null;
			this.tabNoSubmit.Size = new Size(145, 40);
			this.tabNoSubmit.TabIndex = 20;
			this.tabNoSubmit.Text = "";
			this.tabNoSubmit.TextAlign = ContentAlignment.MiddleCenter;
			this.tabNoSubmit.UnSelectedBackgroundColor = Color.FromArgb(242, 242, 242);
			this.tabNoSubmit.UnSelectedBorderColor = Color.Silver;
			this.tabNoSubmit.UnSelectedImage = null;
			this.tabNoSubmit.UnSelectForeColor = Color.Black;
			this.tabNoSubmit.Click += new System.EventHandler(this.OnTabMenuChanged);
			// 
			// tabWaitForOperater
			// 
			this.tabWaitForOperater.AutoEllipsis = true;
			this.tabWaitForOperater.BackColor = Color.FromArgb(242, 242, 242);
			this.tabWaitForOperater.DrawLeftLine = false;
			this.tabWaitForOperater.DrawRightLine = true;
			this.tabWaitForOperater.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.tabWaitForOperater.ForeColor = Color.Black;
			this.tabWaitForOperater.IsRemind = false;
			this.tabWaitForOperater.IsRightAngel = true;
			this.tabWaitForOperater.IsSwitchStyleMouseEnter = false;
			this.tabWaitForOperater.IsSwitchStyleOnClick = true;
			this.tabWaitForOperater.IsUseFromMessageStyle = false;
			this.tabWaitForOperater.LeftDrawLineColor = Color.Empty;
			this.tabWaitForOperater.Location = new Point(1, 163);
			this.tabWaitForOperater.Name = "tabWaitForOperater";
			this.tabWaitForOperater.PerformTriangle = false;
			this.tabWaitForOperater.RightDrawLineColor = Color.White;
			this.tabWaitForOperater.SelectedBackgroundColor = Color.White;
			this.tabWaitForOperater.SelectedBorderColor = Color.Silver;
			this.tabWaitForOperater.SelectedForeColor = Color.OrangeRed;
			this.tabWaitForOperater.SelectedImage = null;
			this.tabWaitForOperater.Size = new Size(145, 40);
			this.tabWaitForOperater.TabIndex = 21;
			this.tabWaitForOperater.Text = "";
			this.tabWaitForOperater.TextAlign = ContentAlignment.MiddleCenter;
			this.tabWaitForOperater.UnSelectedBackgroundColor = Color.FromArgb(242, 242, 242);
			this.tabWaitForOperater.UnSelectedBorderColor = Color.Silver;
			this.tabWaitForOperater.UnSelectedImage = null;
			this.tabWaitForOperater.UnSelectForeColor = Color.Black;
			this.tabWaitForOperater.Click += new System.EventHandler(this.OnTabMenuChanged);
			// 
			// tabWaitingFinanceConfirm
			// 
			this.tabWaitingFinanceConfirm.AutoEllipsis = true;
			this.tabWaitingFinanceConfirm.BackColor = Color.FromArgb(242, 242, 242);
			this.tabWaitingFinanceConfirm.DrawLeftLine = false;
			this.tabWaitingFinanceConfirm.DrawRightLine = true;
			this.tabWaitingFinanceConfirm.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.tabWaitingFinanceConfirm.ForeColor = Color.Black;
			this.tabWaitingFinanceConfirm.IsRemind = false;
			this.tabWaitingFinanceConfirm.IsRightAngel = true;
			this.tabWaitingFinanceConfirm.IsSwitchStyleMouseEnter = false;
			this.tabWaitingFinanceConfirm.IsSwitchStyleOnClick = true;
			this.tabWaitingFinanceConfirm.IsUseFromMessageStyle = false;
			this.tabWaitingFinanceConfirm.LeftDrawLineColor = Color.Empty;
			this.tabWaitingFinanceConfirm.Location = new Point(1, 124);
			this.tabWaitingFinanceConfirm.Name = "tabWaitingFinanceConfirm";
			this.tabWaitingFinanceConfirm.PerformTriangle = false;
			this.tabWaitingFinanceConfirm.RightDrawLineColor = Color.White;
			this.tabWaitingFinanceConfirm.SelectedBackgroundColor = Color.White;
			this.tabWaitingFinanceConfirm.SelectedBorderColor = Color.Silver;
			this.tabWaitingFinanceConfirm.SelectedForeColor = Color.OrangeRed;
			this.tabWaitingFinanceConfirm.SelectedImage = null;
			this.tabWaitingFinanceConfirm.Size = new Size(145, 40);
			this.tabWaitingFinanceConfirm.TabIndex = 24;
			this.tabWaitingFinanceConfirm.Text = "";
			this.tabWaitingFinanceConfirm.TextAlign = ContentAlignment.MiddleCenter;
			this.tabWaitingFinanceConfirm.UnSelectedBackgroundColor = Color.FromArgb(242, 242, 242);
			this.tabWaitingFinanceConfirm.UnSelectedBorderColor = Color.Silver;
			this.tabWaitingFinanceConfirm.UnSelectedImage = null;
			this.tabWaitingFinanceConfirm.UnSelectForeColor = Color.Black;
			this.tabWaitingFinanceConfirm.Click += new System.EventHandler(this.OnTabMenuChanged);
			// 
			// tabCompleted
			// 
			this.tabCompleted.AutoEllipsis = true;
			this.tabCompleted.BackColor = Color.FromArgb(242, 242, 242);
			this.tabCompleted.DrawLeftLine = false;
			this.tabCompleted.DrawRightLine = true;
			this.tabCompleted.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.tabCompleted.ForeColor = Color.Black;
			this.tabCompleted.IsRemind = false;
			this.tabCompleted.IsRightAngel = true;
			this.tabCompleted.IsSwitchStyleMouseEnter = false;
			this.tabCompleted.IsSwitchStyleOnClick = true;
			this.tabCompleted.IsUseFromMessageStyle = false;
			this.tabCompleted.LeftDrawLineColor = Color.Empty;
			this.tabCompleted.Location = new Point(1, 46);
			this.tabCompleted.Name = "tabCompleted";
			this.tabCompleted.PerformTriangle = false;
			this.tabCompleted.RightDrawLineColor = Color.White;
			this.tabCompleted.SelectedBackgroundColor = Color.White;
			this.tabCompleted.SelectedBorderColor = Color.Silver;
			this.tabCompleted.SelectedForeColor = Color.OrangeRed;
			this.tabCompleted.SelectedImage = null;
			this.tabCompleted.Size = new Size(145, 40);
			this.tabCompleted.TabIndex = 23;
			this.tabCompleted.Text = "";
			this.tabCompleted.TextAlign = ContentAlignment.MiddleCenter;
			this.tabCompleted.UnSelectedBackgroundColor = Color.FromArgb(242, 242, 242);
			this.tabCompleted.UnSelectedBorderColor = Color.Silver;
			this.tabCompleted.UnSelectedImage = null;
			this.tabCompleted.UnSelectForeColor = Color.Black;
			this.tabCompleted.Click += new System.EventHandler(this.OnTabMenuChanged);
			// 
			// stateColorPanel
			// 
			this.stateColorPanel.Angle = 90;
			this.stateColorPanel.BelowColor = Color.Empty;
			this.stateColorPanel.BorderColor = Color.Transparent;
			this.stateColorPanel.Controls.Add(this.stateFlowPanel);
			this.stateColorPanel.isMouseWheelEnabled = true;
			this.stateColorPanel.IsTopBorderDraw = true;
			this.stateColorPanel.Location = new Point(768, 48);
			this.stateColorPanel.Name = "stateColorPanel";
			this.stateColorPanel.Radius = 0;
			this.stateColorPanel.Size = new Size(195, 350);
			this.stateColorPanel.TabIndex = 19;
			this.stateColorPanel.TopColor = Color.Empty;
			this.stateColorPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.stateColorPanel_Paint);
			// 
			// stateFlowPanel
			// 
			this.stateFlowPanel.AutoScroll = true;
			this.stateFlowPanel.Controls.Add(this.lblLocalOperationMes);
			this.stateFlowPanel.Controls.Add(this.lblStateSpace1);
			this.stateFlowPanel.Controls.Add(this.lblFinanceMes);
			this.stateFlowPanel.Controls.Add(this.lblStateSpace2);
			this.stateFlowPanel.Controls.Add(this.lblOperationMes);
			this.stateFlowPanel.Location = new Point(0, 0);
			this.stateFlowPanel.Name = "stateFlowPanel";
			this.stateFlowPanel.Padding = new System.Windows.Forms.Padding(5, 10, 5, 8);
			this.stateFlowPanel.Size = new Size(195, 347);
			this.stateFlowPanel.TabIndex = 0;
			// 
			// lblLocalOperationMes
			// 
			this.lblLocalOperationMes.ChangeColors = ((List<Color>)(resources.GetObject("lblLocalOperationMes.ChangeColors")));
			this.lblLocalOperationMes.IsAutoAddLine = true;
			this.lblLocalOperationMes.IsChangeOfEmpty = true;
			this.lblLocalOperationMes.Location = new Point(8, 10);
			this.lblLocalOperationMes.Name = "lblLocalOperationMes";
			this.lblLocalOperationMes.RowSpacing = 1;
			this.lblLocalOperationMes.Size = new Size(167, 16);
			this.lblLocalOperationMes.SplitChar = '*';
			this.lblLocalOperationMes.StringText = null;
			this.lblLocalOperationMes.TabIndex = 27;
			// 
			// lblStateSpace1
			// 
			this.lblStateSpace1.Location = new Point(8, 31);
			this.lblStateSpace1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.lblStateSpace1.Name = "lblStateSpace1";
			this.lblStateSpace1.Size = new Size(160, 10);
			this.lblStateSpace1.TabIndex = 2;
			this.lblStateSpace1.Text = "";
			// 
			// lblFinanceMes
			// 
			this.lblFinanceMes.ChangeColors = ((List<Color>)(resources.GetObject("lblFinanceMes.ChangeColors")));
			this.lblFinanceMes.IsAutoAddLine = true;
			this.lblFinanceMes.IsChangeOfEmpty = true;
			this.lblFinanceMes.Location = new Point(8, 46);
			this.lblFinanceMes.Name = "lblFinanceMes";
			this.lblFinanceMes.RowSpacing = 1;
			this.lblFinanceMes.Size = new Size(160, 16);
			this.lblFinanceMes.SplitChar = '*';
			this.lblFinanceMes.StringText = null;
			this.lblFinanceMes.TabIndex = 29;
			// 
			// lblStateSpace2
			// 
			this.lblStateSpace2.Location = new Point(8, 67);
			this.lblStateSpace2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.lblStateSpace2.Name = "lblStateSpace2";
			this.lblStateSpace2.Size = new Size(160, 10);
			this.lblStateSpace2.TabIndex = 2;
			this.lblStateSpace2.Text = "";
			// 
			// lblOperationMes
			// 
			this.lblOperationMes.ChangeColors = ((List<Color>)(resources.GetObject("lblOperationMes.ChangeColors")));
			this.lblOperationMes.IsAutoAddLine = true;
			this.lblOperationMes.IsChangeOfEmpty = true;
			this.lblOperationMes.Location = new Point(8, 85);
			this.lblOperationMes.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.lblOperationMes.Name = "lblOperationMes";
			this.lblOperationMes.RowSpacing = 1;
			this.lblOperationMes.Size = new Size(167, 16);
			this.lblOperationMes.SplitChar = '*';
			this.lblOperationMes.StringText = null;
			this.lblOperationMes.TabIndex = 28;
			// 
			// summaryPanel
			// 
			this.summaryPanel.Controls.Add(this.chkSummary);
			this.summaryPanel.Controls.Add(this.txtSummary1);
			this.summaryPanel.Controls.Add(this.txtSummary2);
			this.summaryPanel.Controls.Add(this.txtSummary3);
			this.summaryPanel.Controls.Add(this.txtSummary4);
			this.summaryPanel.Controls.Add(this.dateSummary);
			this.summaryPanel.Controls.Add(this.lblSummaryTitle2);
			this.summaryPanel.Controls.Add(this.lblSummaryTitle1);
			this.summaryPanel.Controls.Add(this.lblSummary1);
			this.summaryPanel.Controls.Add(this.lblSummary2);
			this.summaryPanel.Controls.Add(this.lblSummary3);
			this.summaryPanel.Controls.Add(this.lblSummary4);
			this.summaryPanel.Controls.Add(this.lblSummary5);
			this.summaryPanel.Controls.Add(this.lblSummary6);
			this.summaryPanel.Controls.Add(this.lblSummary7);
			this.summaryPanel.Controls.Add(this.lblSummary8);
			this.summaryPanel.Controls.Add(this.lblSummary9);
			this.summaryPanel.Controls.Add(this.lblSummary10);
			this.summaryPanel.Location = new Point(150, 49);
			this.summaryPanel.Name = "summaryPanel";
			this.summaryPanel.Size = new Size(612, 340);
			this.summaryPanel.TabIndex = 33;
			// 
			// chkSummary
			// 
			this.chkSummary.AutoSize = true;
			this.chkSummary.BaseColor = Color.Black;
			this.chkSummary.CheckColor = Color.Teal;
			this.chkSummary.Checked = true;
			this.chkSummary.CheckedFontColor = null;
			this.chkSummary.CheckRectBackColor = Color.White;
			this.chkSummary.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSummary.DefaultCheckButtonWidth = 12;
			this.chkSummary.IsChangeForeColor = false;
			this.chkSummary.Location = new Point(113, 219);
			this.chkSummary.Name = "chkSummary";
			this.chkSummary.ReadOnly = false;
			this.chkSummary.SetCheckedForeColor = Color.Black;
			this.chkSummary.SetUnCheckedForeColro = Color.Black;
			this.chkSummary.Size = new Size(60, 20);
			this.chkSummary.TabIndex = 26;
			this.chkSummary.Text = "";
			this.chkSummary.UseVisualStyleBackColor = true;
			// 
			// txtSummary1
			// 
			this.txtSummary1.BackColor = Color.Transparent;
			this.txtSummary1.BorderColor = Color.Empty;
			this.txtSummary1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtSummary1.EnableReadOnlyStyle = true;
			this.txtSummary1.IsAlphaUcBilling = false;
			this.txtSummary1.IsAlphForeColor = Color.Black;
			this.txtSummary1.IsAutoShowErrorTip = true;
			this.txtSummary1.IsMiddleVerticalAlign = true;
			this.txtSummary1.Location = new Point(211, 104);
			this.txtSummary1.MaxLength = 32767;
			this.txtSummary1.Multiline = false;
			this.txtSummary1.Name = "txtSummary1";
			this.txtSummary1.ReadOnly = false;
			this.txtSummary1.SelectionStart = 0;
			this.txtSummary1.Size = new Size(177, 21);
			this.txtSummary1.TabIndex = 25;
			this.txtSummary1.TextBorderColor = Color.Empty;
			this.txtSummary1.TextTips = "";
			this.txtSummary1.UsePasswordChar = false;
			this.txtSummary1.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
			// 
			// txtSummary2
			// 
			this.txtSummary2.BackColor = Color.Transparent;
			this.txtSummary2.BorderColor = Color.Empty;
			this.txtSummary2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtSummary2.EnableReadOnlyStyle = true;
			this.txtSummary2.IsAlphaUcBilling = false;
			this.txtSummary2.IsAlphForeColor = Color.Black;
			this.txtSummary2.IsAutoShowErrorTip = true;
			this.txtSummary2.IsMiddleVerticalAlign = true;
			this.txtSummary2.Location = new Point(176, 219);
			this.txtSummary2.MaxLength = 32767;
			this.txtSummary2.Multiline = false;
			this.txtSummary2.Name = "txtSummary2";
			this.txtSummary2.ReadOnly = false;
			this.txtSummary2.SelectionStart = 0;
			this.txtSummary2.Size = new Size(56, 21);
			this.txtSummary2.TabIndex = 25;
			this.txtSummary2.TextBorderColor = Color.Empty;
			this.txtSummary2.TextTips = "";
			this.txtSummary2.UsePasswordChar = false;
			this.txtSummary2.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
			// 
			// txtSummary3
			// 
			this.txtSummary3.BackColor = Color.Transparent;
			this.txtSummary3.BorderColor = Color.Empty;
			this.txtSummary3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtSummary3.EnableReadOnlyStyle = true;
			this.txtSummary3.IsAlphaUcBilling = false;
			this.txtSummary3.IsAlphForeColor = Color.Black;
			this.txtSummary3.IsAutoShowErrorTip = true;
			this.txtSummary3.IsMiddleVerticalAlign = true;
			this.txtSummary3.Location = new Point(73, 104);
			this.txtSummary3.MaxLength = 32767;
			this.txtSummary3.Multiline = false;
			this.txtSummary3.Name = "txtSummary3";
			this.txtSummary3.ReadOnly = false;
			this.txtSummary3.SelectionStart = 0;
			this.txtSummary3.Size = new Size(75, 21);
			this.txtSummary3.TabIndex = 25;
			this.txtSummary3.TextBorderColor = Color.Empty;
			this.txtSummary3.TextTips = "";
			this.txtSummary3.UsePasswordChar = false;
			this.txtSummary3.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
			// 
			// txtSummary4
			// 
			this.txtSummary4.BackColor = Color.Transparent;
			this.txtSummary4.BorderColor = Color.Empty;
			this.txtSummary4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtSummary4.EnableReadOnlyStyle = true;
			this.txtSummary4.IsAlphaUcBilling = false;
			this.txtSummary4.IsAlphForeColor = Color.Black;
			this.txtSummary4.IsAutoShowErrorTip = true;
			this.txtSummary4.IsMiddleVerticalAlign = true;
			this.txtSummary4.Location = new Point(92, 131);
			this.txtSummary4.MaxLength = 32767;
			this.txtSummary4.Multiline = false;
			this.txtSummary4.Name = "txtSummary4";
			this.txtSummary4.ReadOnly = false;
			this.txtSummary4.SelectionStart = 0;
			this.txtSummary4.Size = new Size(296, 21);
			this.txtSummary4.TabIndex = 25;
			this.txtSummary4.TextBorderColor = Color.Empty;
			this.txtSummary4.TextTips = "";
			this.txtSummary4.UsePasswordChar = false;
			this.txtSummary4.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
			// 
			// dateSummary
			// 
			this.dateSummary.BackColor = Color.Transparent;
			this.dateSummary.BoldDateList = null;
			this.dateSummary.BorderColor = Color.FromArgb(220, 220, 210);
			this.dateSummary.CalendarPickerStyle = ((ee56ControlLib.EnumCalendarPickerStyle)(0));
			this.dateSummary.CalendarPickerType = ((ee56ControlLib.EnumCalendarPickerType)(2));
			this.dateSummary.CurrentDate = new DateTime(2014, 9, 1, 15, 24, 55, 238);
			this.dateSummary.DropDownButtonImage = ((Image)(resources.GetObject("dateSummary.DropDownButtonImage")));
			this.dateSummary.EnableReadOnlyStyle = false;
			this.dateSummary.IsAlphaUcBilling = false;
			this.dateSummary.IsAlphForeColor = Color.Black;
			this.dateSummary.IsAutoShowByText = true;
			this.dateSummary.IsAutoShowErrorTip = true;
			this.dateSummary.IsDropDownleftAlignment = true;
			this.dateSummary.IsDropDownTopAlignment = false;
			this.dateSummary.IsEnabled = true;
			this.dateSummary.IsMiddleVerticalAlign = true;
			this.dateSummary.Location = new Point(448, 131);
			this.dateSummary.MaxDate = null;
			this.dateSummary.MaxLength = 32767;
			this.dateSummary.MinDate = null;
			this.dateSummary.Multiline = false;
			this.dateSummary.Name = "dateSummary";
			this.dateSummary.ReadOnly = true;
			this.dateSummary.SelectDate = new DateTime(2014, 2, 26, 0, 0, 0, 0);
			this.dateSummary.SelectionStart = 0;
			this.dateSummary.Size = new Size(104, 21);
			this.dateSummary.TabIndex = 24;
			this.dateSummary.TextBorderColor = Color.Empty;
			this.dateSummary.TextTips = "";
			this.dateSummary.UsePasswordChar = false;
			this.dateSummary.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
			// 
			// lblSummaryTitle2
			// 
			this.lblSummaryTitle2.AutoSize = true;
			this.lblSummaryTitle2.Font = new Font("", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.lblSummaryTitle2.ForeColor = Color.OrangeRed;
			this.lblSummaryTitle2.Location = new Point(24, 188);
			this.lblSummaryTitle2.Name = "lblSummaryTitle2";
			this.lblSummaryTitle2.Size = new Size(121, 20);
			this.lblSummaryTitle2.TabIndex = 23;
			this.lblSummaryTitle2.Text = "";
			// 
			// lblSummaryTitle1
			// 
			this.lblSummaryTitle1.AutoSize = true;
			this.lblSummaryTitle1.Font = new Font("", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.lblSummaryTitle1.ForeColor = Color.OrangeRed;
			this.lblSummaryTitle1.Location = new Point(24, 20);
			this.lblSummaryTitle1.Name = "lblSummaryTitle1";
			this.lblSummaryTitle1.Size = new Size(107, 20);
			this.lblSummaryTitle1.TabIndex = 23;
			this.lblSummaryTitle1.Text = "";
			// 
			// lblSummary1
			// 
			this.lblSummary1.AutoSize = true;
			this.lblSummary1.Location = new Point(390, 133);
			this.lblSummary1.Name = "lblSummary1";
			this.lblSummary1.Size = new Size(52, 16);
			this.lblSummary1.TabIndex = 22;
			this.lblSummary1.Text = "";
			// 
			// lblSummary2
			// 
			this.lblSummary2.AutoSize = true;
			this.lblSummary2.Location = new Point(171, 107);
			this.lblSummary2.Name = "lblSummary2";
			this.lblSummary2.Size = new Size(30, 16);
			this.lblSummary2.TabIndex = 22;
			this.lblSummary2.Text = "";
			// 
			// lblSummary3
			// 
			this.lblSummary3.AutoSize = true;
			this.lblSummary3.Location = new Point(25, 134);
			this.lblSummary3.Name = "lblSummary3";
			this.lblSummary3.Size = new Size(63, 16);
			this.lblSummary3.TabIndex = 22;
			this.lblSummary3.Text = "";
			// 
			// lblSummary4
			// 
			this.lblSummary4.AutoSize = true;
			this.lblSummary4.Location = new Point(25, 222);
			this.lblSummary4.Name = "lblSummary4";
			this.lblSummary4.Size = new Size(85, 16);
			this.lblSummary4.TabIndex = 22;
			this.lblSummary4.Text = "";
			// 
			// lblSummary5
			// 
			this.lblSummary5.AutoSize = true;
			this.lblSummary5.Location = new Point(25, 106);
			this.lblSummary5.Name = "lblSummary5";
			this.lblSummary5.Size = new Size(41, 16);
			this.lblSummary5.TabIndex = 22;
			this.lblSummary5.Text = "";
			// 
			// lblSummary6
			// 
			this.lblSummary6.AutoEllipsis = true;
			this.lblSummary6.Location = new Point(303, 81);
			this.lblSummary6.Name = "lblSummary6";
			this.lblSummary6.Size = new Size(139, 16);
			this.lblSummary6.TabIndex = 22;
			this.lblSummary6.Text = "";
			// 
			// lblSummary7
			// 
			this.lblSummary7.AutoEllipsis = true;
			this.lblSummary7.Location = new Point(171, 81);
			this.lblSummary7.Name = "lblSummary7";
			this.lblSummary7.Size = new Size(132, 16);
			this.lblSummary7.TabIndex = 22;
			this.lblSummary7.Text = "";
			// 
			// lblSummary8
			// 
			this.lblSummary8.AutoEllipsis = true;
			this.lblSummary8.Location = new Point(25, 81);
			this.lblSummary8.Name = "lblSummary8";
			this.lblSummary8.Size = new Size(135, 16);
			this.lblSummary8.TabIndex = 22;
			this.lblSummary8.Text = "";
			// 
			// lblSummary9
			// 
			this.lblSummary9.Location = new Point(25, 52);
			this.lblSummary9.Name = "lblSummary9";
			this.lblSummary9.Size = new Size(240, 16);
			this.lblSummary9.TabIndex = 22;
			this.lblSummary9.Text = "";
			// 
			// lblSummary10
			// 
			this.lblSummary10.Location = new Point(239, 222);
			this.lblSummary10.Name = "lblSummary10";
			this.lblSummary10.Size = new Size(313, 16);
			this.lblSummary10.TabIndex = 22;
			this.lblSummary10.Text = "";
			// 
			// documentPanel
			// 
			this.documentPanel.Controls.Add(this.lblDocumentHint);
			this.documentPanel.Controls.Add(this.lnkDocument2);
			this.documentPanel.Controls.Add(this.lnkDocument1);
			this.documentPanel.Controls.Add(this.txtDocumentRemark);
			this.documentPanel.Controls.Add(this.timeDocument);
			this.documentPanel.Controls.Add(this.dateDocument);
			this.documentPanel.Controls.Add(this.lblDocumentTitle);
			this.documentPanel.Controls.Add(this.lblDocument1);
			this.documentPanel.Controls.Add(this.lblDocument2);
			this.documentPanel.Controls.Add(this.lblDocument3);
			this.documentPanel.Controls.Add(this.lblDocument4);
			this.documentPanel.Controls.Add(this.lblDocument5);
			this.documentPanel.Controls.Add(this.lblDocument6);
			this.documentPanel.Controls.Add(this.lblDocument7);
			this.documentPanel.Controls.Add(this.lblDocument8);
			this.documentPanel.Controls.Add(this.lblDocument9);
			this.documentPanel.Location = new Point(150, 49);
			this.documentPanel.Name = "documentPanel";
			this.documentPanel.Size = new Size(612, 340);
			this.documentPanel.TabIndex = 4;
			this.documentPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.MidPanel_Paint);
			// 
			// lblDocumentHint
			// 
			this.lblDocumentHint.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.lblDocumentHint.ForeColor = Color.Red;
			this.lblDocumentHint.Location = new Point(413, 206);
			this.lblDocumentHint.Name = "lblDocumentHint";
			this.lblDocumentHint.Size = new Size(78, 20);
			this.lblDocumentHint.TabIndex = 25;
			this.lblDocumentHint.Text = "";
			this.lblDocumentHint.TextAlign = ContentAlignment.MiddleCenter;
			this.lblDocumentHint.Visible = false;
			// 
			// lnkDocument2
			// 
			this.lnkDocument2.BackgroundColorClicked = Color.Empty;
			this.lnkDocument2.BackgroundColorUnClick = Color.Empty;
			this.lnkDocument2.BorderColor = Color.Empty;
			this.lnkDocument2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lnkDocument2.Enabled = false;
			this.lnkDocument2.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.lnkDocument2.ForeColor = Color.Green;
			this.lnkDocument2.ForeColorClicked = Color.Green;
			this.lnkDocument2.ForeColorUnClick = Color.Green;
			this.lnkDocument2.Image = ((Image)(resources.GetObject("lnkDocument2.Image")));
			this.lnkDocument2.ImageAlign = ContentAlignment.MiddleRight;
			this.lnkDocument2.IsPerformClick = true;
			this.lnkDocument2.IsSelectBoldChange = false;
			this.lnkDocument2.IsSelectDispalyLine = false;
			this.lnkDocument2.LeftLineColor = Color.Empty;
			this.lnkDocument2.Location = new Point(326, 206);
			this.lnkDocument2.Name = "lnkDocument2";
			this.lnkDocument2.RightLineColor = Color.Empty;
			this.lnkDocument2.Size = new Size(70, 20);
			this.lnkDocument2.TabIndex = 24;
			this.lnkDocument2.Text = "";
			this.lnkDocument2.TextAlign = ContentAlignment.MiddleLeft;
			this.lnkDocument2.Click += new System.EventHandler(this.lnkDocument2_Click);
			// 
			// lnkDocument1
			// 
			this.lnkDocument1.BackgroundColorClicked = Color.Empty;
			this.lnkDocument1.BackgroundColorUnClick = Color.Empty;
			this.lnkDocument1.BorderColor = Color.Empty;
			this.lnkDocument1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lnkDocument1.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.lnkDocument1.ForeColor = Color.Green;
			this.lnkDocument1.ForeColorClicked = Color.Green;
			this.lnkDocument1.ForeColorUnClick = Color.Green;
			this.lnkDocument1.Image = ((Image)(resources.GetObject("lnkDocument1.Image")));
			this.lnkDocument1.ImageAlign = ContentAlignment.BottomRight;
			this.lnkDocument1.IsPerformClick = true;
			this.lnkDocument1.IsSelectBoldChange = false;
			this.lnkDocument1.IsSelectDispalyLine = false;
			this.lnkDocument1.LeftLineColor = Color.Empty;
			this.lnkDocument1.Location = new Point(234, 206);
			this.lnkDocument1.Name = "lnkDocument1";
			this.lnkDocument1.RightLineColor = Color.Empty;
			this.lnkDocument1.Size = new Size(73, 20);
			this.lnkDocument1.TabIndex = 23;
			this.lnkDocument1.Text = "";
			this.lnkDocument1.TextAlign = ContentAlignment.MiddleLeft;
			this.lnkDocument1.Click += new System.EventHandler(this.lnkDocument1_Click);
			// 
			// txtDocumentRemark
			// 
			this.txtDocumentRemark.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.txtDocumentRemark.BackColor = Color.Transparent;
			this.txtDocumentRemark.BorderColor = Color.Empty;
			this.txtDocumentRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtDocumentRemark.EnableReadOnlyStyle = true;
			this.txtDocumentRemark.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.txtDocumentRemark.IsAlphaUcBilling = false;
			this.txtDocumentRemark.IsAlphForeColor = Color.Black;
			this.txtDocumentRemark.IsAutoShowErrorTip = true;
			this.txtDocumentRemark.IsMiddleVerticalAlign = false;
			this.txtDocumentRemark.Location = new Point(24, 232);
			this.txtDocumentRemark.MaxLength = 32767;
			this.txtDocumentRemark.Multiline = true;
			this.txtDocumentRemark.Name = "txtDocumentRemark";
			this.txtDocumentRemark.ReadOnly = false;
			this.txtDocumentRemark.SelectionStart = 0;
			this.txtDocumentRemark.Size = new Size(572, 96);
			this.txtDocumentRemark.TabIndex = 22;
			this.txtDocumentRemark.TextBorderColor = Color.Empty;
			this.txtDocumentRemark.TextTips = "";
			this.txtDocumentRemark.UsePasswordChar = false;
			this.txtDocumentRemark.WaterMarkForeColor = Color.Gray;
			// 
			// timeDocument
			// 
			this.timeDocument.Checked = false;
			this.timeDocument.CustomFormat = "";
			this.timeDocument.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.timeDocument.Location = new Point(168, 206);
			this.timeDocument.Name = "timeDocument";
			this.timeDocument.ShowUpDown = true;
			this.timeDocument.Size = new Size(55, 22);
			this.timeDocument.TabIndex = 20;
			// 
			// dateDocument
			// 
			this.dateDocument.BackColor = Color.Transparent;
			this.dateDocument.BoldDateList = null;
			this.dateDocument.BorderColor = Color.FromArgb(220, 220, 210);
			this.dateDocument.CalendarPickerStyle = ((ee56ControlLib.EnumCalendarPickerStyle)(0));
			this.dateDocument.CalendarPickerType = ((ee56ControlLib.EnumCalendarPickerType)(2));
			this.dateDocument.CurrentDate = new DateTime(2014, 9, 1, 15, 24, 55, 285);
			this.dateDocument.DropDownButtonImage = ((Image)(resources.GetObject("dateDocument.DropDownButtonImage")));
			this.dateDocument.EnableReadOnlyStyle = false;
			this.dateDocument.IsAlphaUcBilling = false;
			this.dateDocument.IsAlphForeColor = Color.Black;
			this.dateDocument.IsAutoShowByText = true;
			this.dateDocument.IsAutoShowErrorTip = true;
			this.dateDocument.IsDropDownleftAlignment = true;
			this.dateDocument.IsDropDownTopAlignment = false;
			this.dateDocument.IsEnabled = true;
			this.dateDocument.IsMiddleVerticalAlign = true;
			this.dateDocument.Location = new Point(60, 206);
			this.dateDocument.MaxDate = null;
			this.dateDocument.MaxLength = 32767;
			this.dateDocument.MinDate = null;
			this.dateDocument.Multiline = false;
			this.dateDocument.Name = "dateDocument";
			this.dateDocument.ReadOnly = true;
			this.dateDocument.SelectDate = new DateTime(2014, 2, 26, 0, 0, 0, 0);
			this.dateDocument.SelectionStart = 0;
			this.dateDocument.Size = new Size(100, 23);
			this.dateDocument.TabIndex = 6;
			this.dateDocument.TextBorderColor = Color.Empty;
			this.dateDocument.TextTips = "";
			this.dateDocument.UsePasswordChar = false;
			this.dateDocument.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
			// 
			// lblDocumentTitle
			// 
			this.lblDocumentTitle.AutoSize = true;
			this.lblDocumentTitle.Font = new Font("", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.lblDocumentTitle.ForeColor = Color.Teal;
			this.lblDocumentTitle.Location = new Point(23, 152);
			this.lblDocumentTitle.Name = "lblDocumentTitle";
			this.lblDocumentTitle.Size = new Size(121, 20);
			this.lblDocumentTitle.TabIndex = 3;
			this.lblDocumentTitle.Text = "";
			// 
			// lblDocument1
			// 
			this.lblDocument1.AutoSize = true;
			this.lblDocument1.Location = new Point(145, 155);
			this.lblDocument1.Name = "lblDocument1";
			this.lblDocument1.Size = new Size(272, 16);
			this.lblDocument1.TabIndex = 1;
			this.lblDocument1.Text = "";
			// 
			// lblDocument2
			// 
			this.lblDocument2.AutoSize = true;
			this.lblDocument2.Location = new Point(24, 210);
			this.lblDocument2.Name = "lblDocument2";
			this.lblDocument2.Size = new Size(30, 16);
			this.lblDocument2.TabIndex = 1;
			this.lblDocument2.Text = "";
			// 
			// lblDocument3
			// 
			this.lblDocument3.AutoSize = true;
			this.lblDocument3.Location = new Point(24, 182);
			this.lblDocument3.Name = "lblDocument3";
			this.lblDocument3.Size = new Size(167, 16);
			this.lblDocument3.TabIndex = 1;
			this.lblDocument3.Text = "";
			// 
			// lblDocument4
			// 
			this.lblDocument4.Location = new Point(24, 85);
			this.lblDocument4.Name = "lblDocument4";
			this.lblDocument4.Size = new Size(149, 16);
			this.lblDocument4.TabIndex = 1;
			this.lblDocument4.Text = "";
			// 
			// lblDocument5
			// 
			this.lblDocument5.Location = new Point(24, 56);
			this.lblDocument5.Name = "lblDocument5";
			this.lblDocument5.Size = new Size(179, 16);
			this.lblDocument5.TabIndex = 1;
			this.lblDocument5.Text = "";
			// 
			// lblDocument6
			// 
			this.lblDocument6.Location = new Point(299, 57);
			this.lblDocument6.Name = "lblDocument6";
			this.lblDocument6.Size = new Size(226, 16);
			this.lblDocument6.TabIndex = 1;
			this.lblDocument6.Text = "";
			// 
			// lblDocument7
			// 
			this.lblDocument7.Location = new Point(24, 26);
			this.lblDocument7.Name = "lblDocument7";
			this.lblDocument7.Size = new Size(179, 16);
			this.lblDocument7.TabIndex = 1;
			this.lblDocument7.Text = "";
			// 
			// lblDocument8
			// 
			this.lblDocument8.Location = new Point(24, 114);
			this.lblDocument8.Name = "lblDocument8";
			this.lblDocument8.Size = new Size(501, 16);
			this.lblDocument8.TabIndex = 1;
			this.lblDocument8.Text = "";
			// 
			// lblDocument9
			// 
			this.lblDocument9.Location = new Point(200, 85);
			this.lblDocument9.Name = "lblDocument9";
			this.lblDocument9.Size = new Size(325, 16);
			this.lblDocument9.TabIndex = 1;
			this.lblDocument9.Text = "";
			// 
			// listFlowPanel
			// 
			this.listFlowPanel.AutoScroll = true;
			this.listFlowPanel.Location = new Point(150, 49);
			this.listFlowPanel.Name = "listFlowPanel";
			this.listFlowPanel.Size = new Size(612, 340);
			this.listFlowPanel.TabIndex = 26;
			// 
			// feePanel
			// 
			this.feePanel.Controls.Add(this.lblFee1);
			this.feePanel.Controls.Add(this.txtServiceFee);
			this.feePanel.Controls.Add(this.txtFee1);
			this.feePanel.Controls.Add(this.lblFee2);
			this.feePanel.Controls.Add(this.lblFee3);
			this.feePanel.Controls.Add(this.txtFee2);
			this.feePanel.Controls.Add(this.txtFee3);
			this.feePanel.Controls.Add(this.txtFee4);
			this.feePanel.Controls.Add(this.txtFeeRemark);
			this.feePanel.Controls.Add(this.lblFee4);
			this.feePanel.Controls.Add(this.lblFee5);
			this.feePanel.Controls.Add(this.lblFeeTitle);
			this.feePanel.Controls.Add(this.lblFee6);
			this.feePanel.Controls.Add(this.lblFee7);
			this.feePanel.Controls.Add(this.lblFee8);
			this.feePanel.Controls.Add(this.lblFee9);
			this.feePanel.Controls.Add(this.lblFee10);
			this.feePanel.Controls.Add(this.lblFee11);
			this.feePanel.Controls.Add(this.lblFee12);
			this.feePanel.Controls.Add(this.lblFee13);
			this.feePanel.Controls.Add(this.lblFee14);
			this.feePanel.Controls.Add(this.lblFee15);
			this.feePanel.Controls.Add(this.lblFee16);
			this.feePanel.Location = new Point(150, 49);
			this.feePanel.Name = "feePanel";
			this.feePanel.Size = new Size(612, 340);
			this.feePanel.TabIndex = 34;
			// 
			// lblFee1
			// 
			this.lblFee1.AutoSize = true;
			this.lblFee1.Font = new Font("", 9F);
			this.lblFee1.ForeColor = Color.Black;
			this.lblFee1.Location = new Point(28, 136);
			this.lblFee1.Name = "lblFee1";
			this.lblFee1.Size = new Size(63, 17);
			this.lblFee1.TabIndex = 318;
			this.lblFee1.Text = "";
			// 
			// txtServiceFee
			// 
			this.txtServiceFee.BorderColor = Color.FromArgb(220, 220, 210);
			this.txtServiceFee.DeliveryCharges = null;
			this.txtServiceFee.DeliveryChargesReceived = null;
			this.txtServiceFee.DropDownButtonImage = null;
			this.txtServiceFee.EnableReadOnlyStyle = true;
			this.txtServiceFee.Font = new Font("", 9F);
			this.txtServiceFee.FontColor = Color.Empty;
			this.txtServiceFee.IsAutoShowErrorTip = true;
			this.txtServiceFee.IsShowReceivedFeeControl = true;
			this.txtServiceFee.IsTextForeColor = Color.Black;
			this.txtServiceFee.IsUcBilling = false;
			this.txtServiceFee.Location = new Point(189, 135);
			this.txtServiceFee.MaximumSize = new Size(500, 20);
			this.txtServiceFee.MaxLength = 9;
			this.txtServiceFee.Name = "txtServiceFee";
			this.txtServiceFee.OtherFeeDetailReadonly = false;
			this.txtServiceFee.ReceivedFeeControl = null;
			this.txtServiceFee.Size = new Size(76, 20);
			this.txtServiceFee.StorageFee = null;
			this.txtServiceFee.StorageFeeReceived = null;
			this.txtServiceFee.TabIndex = 317;
			this.txtServiceFee.TextTips = "";
			this.txtServiceFee.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
			// 
			// txtFee1
			// 
			this.txtFee1.BackColor = Color.White;
			this.txtFee1.BorderColor = Color.FromArgb(220, 220, 210);
			this.txtFee1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtFee1.EnableReadOnlyStyle = true;
			this.txtFee1.IsAlphaUcBilling = false;
			this.txtFee1.IsAlphForeColor = Color.Black;
			this.txtFee1.IsAutoShowErrorTip = true;
			this.txtFee1.IsMiddleVerticalAlign = true;
			this.txtFee1.Location = new Point(329, 136);
			this.txtFee1.MaxLength = 32767;
			this.txtFee1.Multiline = false;
			this.txtFee1.Name = "txtFee1";
			this.txtFee1.ReadOnly = false;
			this.txtFee1.SelectionStart = 0;
			this.txtFee1.Size = new Size(77, 20);
			this.txtFee1.TabIndex = 316;
			this.txtFee1.TextBorderColor = Color.Empty;
			this.txtFee1.TextTips = "";
			this.txtFee1.UsePasswordChar = false;
			this.txtFee1.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
			// 
			// lblFee2
			// 
			this.lblFee2.Font = new Font("", 9F);
			this.lblFee2.ForeColor = Color.Black;
			this.lblFee2.Location = new Point(273, 137);
			this.lblFee2.Name = "lblFee2";
			this.lblFee2.Size = new Size(133, 17);
			this.lblFee2.TabIndex = 315;
			this.lblFee2.Text = "";
			// 
			// lblFee3
			// 
			this.lblFee3.Font = new Font("", 9F);
			this.lblFee3.ForeColor = Color.Black;
			this.lblFee3.Location = new Point(133, 136);
			this.lblFee3.Name = "lblFee3";
			this.lblFee3.Size = new Size(135, 17);
			this.lblFee3.TabIndex = 314;
			this.lblFee3.Text = "";
			// 
			// txtFee2
			// 
			this.txtFee2.BackColor = Color.Transparent;
			this.txtFee2.BorderColor = Color.Empty;
			this.txtFee2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtFee2.EnableReadOnlyStyle = true;
			this.txtFee2.IsAlphaUcBilling = false;
			this.txtFee2.IsAlphForeColor = Color.Black;
			this.txtFee2.IsAutoShowErrorTip = true;
			this.txtFee2.IsMiddleVerticalAlign = true;
			this.txtFee2.Location = new Point(188, 106);
			this.txtFee2.MaxLength = 32767;
			this.txtFee2.Multiline = false;
			this.txtFee2.Name = "txtFee2";
			this.txtFee2.ReadOnly = false;
			this.txtFee2.SelectionStart = 0;
			this.txtFee2.Size = new Size(77, 20);
			this.txtFee2.TabIndex = 25;
			this.txtFee2.TextBorderColor = Color.Empty;
			this.txtFee2.TextTips = "";
			this.txtFee2.UsePasswordChar = false;
			this.txtFee2.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
			// 
			// txtFee3
			// 
			this.txtFee3.BackColor = Color.Transparent;
			this.txtFee3.BorderColor = Color.Empty;
			this.txtFee3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtFee3.EnableReadOnlyStyle = true;
			this.txtFee3.IsAlphaUcBilling = false;
			this.txtFee3.IsAlphForeColor = Color.Black;
			this.txtFee3.IsAutoShowErrorTip = true;
			this.txtFee3.IsMiddleVerticalAlign = true;
			this.txtFee3.Location = new Point(466, 107);
			this.txtFee3.MaxLength = 32767;
			this.txtFee3.Multiline = false;
			this.txtFee3.Name = "txtFee3";
			this.txtFee3.ReadOnly = false;
			this.txtFee3.SelectionStart = 0;
			this.txtFee3.Size = new Size(77, 20);
			this.txtFee3.TabIndex = 25;
			this.txtFee3.TextBorderColor = Color.Empty;
			this.txtFee3.TextTips = "";
			this.txtFee3.UsePasswordChar = false;
			this.txtFee3.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
			// 
			// txtFee4
			// 
			this.txtFee4.BackColor = Color.Transparent;
			this.txtFee4.BorderColor = Color.Empty;
			this.txtFee4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtFee4.EnableReadOnlyStyle = true;
			this.txtFee4.IsAlphaUcBilling = false;
			this.txtFee4.IsAlphForeColor = Color.Black;
			this.txtFee4.IsAutoShowErrorTip = true;
			this.txtFee4.IsMiddleVerticalAlign = true;
			this.txtFee4.Location = new Point(329, 106);
			this.txtFee4.MaxLength = 32767;
			this.txtFee4.Multiline = false;
			this.txtFee4.Name = "txtFee4";
			this.txtFee4.ReadOnly = false;
			this.txtFee4.SelectionStart = 0;
			this.txtFee4.Size = new Size(77, 20);
			this.txtFee4.TabIndex = 25;
			this.txtFee4.TextBorderColor = Color.Empty;
			this.txtFee4.TextTips = "";
			this.txtFee4.UsePasswordChar = false;
			this.txtFee4.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
			// 
			// txtFeeRemark
			// 
			this.txtFeeRemark.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.txtFeeRemark.BackColor = Color.Transparent;
			this.txtFeeRemark.BorderColor = Color.Empty;
			this.txtFeeRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtFeeRemark.EnableReadOnlyStyle = true;
			this.txtFeeRemark.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.txtFeeRemark.IsAlphaUcBilling = false;
			this.txtFeeRemark.IsAlphForeColor = Color.Black;
			this.txtFeeRemark.IsAutoShowErrorTip = true;
			this.txtFeeRemark.IsMiddleVerticalAlign = false;
			this.txtFeeRemark.Location = new Point(31, 193);
			this.txtFeeRemark.MaxLength = 32767;
			this.txtFeeRemark.Multiline = true;
			this.txtFeeRemark.Name = "txtFeeRemark";
			this.txtFeeRemark.ReadOnly = false;
			this.txtFeeRemark.SelectionStart = 0;
			this.txtFeeRemark.Size = new Size(539, 132);
			this.txtFeeRemark.TabIndex = 24;
			this.txtFeeRemark.TextBorderColor = Color.Empty;
			this.txtFeeRemark.TextTips = "";
			this.txtFeeRemark.UsePasswordChar = false;
			this.txtFeeRemark.WaterMarkForeColor = Color.Gray;
			// 
			// lblFee4
			// 
			this.lblFee4.AutoSize = true;
			this.lblFee4.Location = new Point(132, 108);
			this.lblFee4.Name = "lblFee4";
			this.lblFee4.Size = new Size(52, 16);
			this.lblFee4.TabIndex = 22;
			this.lblFee4.Text = "";
			// 
			// lblFee5
			// 
			this.lblFee5.AutoSize = true;
			this.lblFee5.Location = new Point(411, 108);
			this.lblFee5.Name = "lblFee5";
			this.lblFee5.Size = new Size(52, 16);
			this.lblFee5.TabIndex = 22;
			this.lblFee5.Text = "";
			// 
			// lblFeeTitle
			// 
			this.lblFeeTitle.AutoSize = true;
			this.lblFeeTitle.Font = new Font("", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.lblFeeTitle.ForeColor = Color.OrangeRed;
			this.lblFeeTitle.Location = new Point(27, 20);
			this.lblFeeTitle.Name = "lblFeeTitle";
			this.lblFeeTitle.Size = new Size(121, 20);
			this.lblFeeTitle.TabIndex = 23;
			this.lblFeeTitle.Text = "";
			// 
			// lblFee6
			// 
			this.lblFee6.AutoSize = true;
			this.lblFee6.Location = new Point(272, 108);
			this.lblFee6.Name = "lblFee6";
			this.lblFee6.Size = new Size(52, 16);
			this.lblFee6.TabIndex = 22;
			this.lblFee6.Text = "";
			// 
			// lblFee7
			// 
			this.lblFee7.AutoSize = true;
			this.lblFee7.Location = new Point(28, 109);
			this.lblFee7.Name = "lblFee7";
			this.lblFee7.Size = new Size(52, 16);
			this.lblFee7.TabIndex = 22;
			this.lblFee7.Text = "";
			// 
			// lblFee8
			// 
			this.lblFee8.AutoSize = true;
			this.lblFee8.Location = new Point(28, 81);
			this.lblFee8.Name = "lblFee8";
			this.lblFee8.Size = new Size(63, 16);
			this.lblFee8.TabIndex = 22;
			this.lblFee8.Text = "";
			// 
			// lblFee9
			// 
			this.lblFee9.Location = new Point(411, 52);
			this.lblFee9.Name = "lblFee9";
			this.lblFee9.Size = new Size(103, 16);
			this.lblFee9.TabIndex = 22;
			this.lblFee9.Text = "";
			// 
			// lblFee10
			// 
			this.lblFee10.Location = new Point(272, 52);
			this.lblFee10.Name = "lblFee10";
			this.lblFee10.Size = new Size(103, 16);
			this.lblFee10.TabIndex = 22;
			this.lblFee10.Text = "";
			// 
			// lblFee11
			// 
			this.lblFee11.Location = new Point(411, 81);
			this.lblFee11.Name = "lblFee11";
			this.lblFee11.Size = new Size(103, 16);
			this.lblFee11.TabIndex = 22;
			this.lblFee11.Text = "";
			// 
			// lblFee12
			// 
			this.lblFee12.Location = new Point(272, 81);
			this.lblFee12.Name = "lblFee12";
			this.lblFee12.Size = new Size(103, 16);
			this.lblFee12.TabIndex = 22;
			this.lblFee12.Text = "";
			// 
			// lblFee13
			// 
			this.lblFee13.Location = new Point(132, 81);
			this.lblFee13.Name = "lblFee13";
			this.lblFee13.Size = new Size(103, 16);
			this.lblFee13.TabIndex = 22;
			this.lblFee13.Text = "";
			// 
			// lblFee14
			// 
			this.lblFee14.Location = new Point(132, 52);
			this.lblFee14.Name = "lblFee14";
			this.lblFee14.Size = new Size(103, 16);
			this.lblFee14.TabIndex = 22;
			this.lblFee14.Text = "";
			// 
			// lblFee15
			// 
			this.lblFee15.AutoSize = true;
			this.lblFee15.Location = new Point(28, 52);
			this.lblFee15.Name = "lblFee15";
			this.lblFee15.Size = new Size(52, 16);
			this.lblFee15.TabIndex = 22;
			this.lblFee15.Text = "";
			// 
			// lblFee16
			// 
			this.lblFee16.Location = new Point(28, 168);
			this.lblFee16.Name = "lblFee16";
			this.lblFee16.Size = new Size(542, 16);
			this.lblFee16.TabIndex = 22;
			this.lblFee16.Text = "";
			// 
			// detailPanel
			// 
			this.detailPanel.Controls.Add(this.chkDetail);
			this.detailPanel.Controls.Add(this.txtDetail1);
			this.detailPanel.Controls.Add(this.txtDetail2);
			this.detailPanel.Controls.Add(this.txtDetailRemark);
			this.detailPanel.Controls.Add(this.lblDetailTitle);
			this.detailPanel.Controls.Add(this.txtDetail3);
			this.detailPanel.Controls.Add(this.lblDetail1);
			this.detailPanel.Controls.Add(this.lblDetail2);
			this.detailPanel.Controls.Add(this.lblDetail3);
			this.detailPanel.Controls.Add(this.lblDetail4);
			this.detailPanel.Controls.Add(this.lblDetail5);
			this.detailPanel.Controls.Add(this.lblDetail6);
			this.detailPanel.Controls.Add(this.lblDetail7);
			this.detailPanel.Controls.Add(this.txtDetail4);
			this.detailPanel.Controls.Add(this.lblDetail8);
			this.detailPanel.Controls.Add(this.txtDetail5);
			this.detailPanel.Controls.Add(this.lblDetail9);
			this.detailPanel.Controls.Add(this.txtDetail6);
			this.detailPanel.Controls.Add(this.lblDetail10);
			this.detailPanel.Controls.Add(this.txtDetail7);
			this.detailPanel.Controls.Add(this.txtDetail8);
			this.detailPanel.Controls.Add(this.txtDetail9);
			this.detailPanel.Controls.Add(this.txtDetail10);
			this.detailPanel.Controls.Add(this.txtDetail11);
			this.detailPanel.Controls.Add(this.txtDetail12);
			this.detailPanel.Controls.Add(this.txtDetail13);
			this.detailPanel.Controls.Add(this.lblDetail11);
			this.detailPanel.Controls.Add(this.txtDetail14);
			this.detailPanel.Controls.Add(this.lblDetail12);
			this.detailPanel.Controls.Add(this.lblDetail13);
			this.detailPanel.Controls.Add(this.lblDetail14);
			this.detailPanel.Controls.Add(this.lblDetail15);
			this.detailPanel.Location = new Point(150, 49);
			this.detailPanel.Name = "detailPanel";
			this.detailPanel.Size = new Size(612, 340);
			this.detailPanel.TabIndex = 32;
			this.detailPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.MidPanel_Paint);
			// 
			// chkDetail
			// 
			this.chkDetail.AutoSize = true;
			this.chkDetail.BaseColor = Color.Black;
			this.chkDetail.CheckAlign = ContentAlignment.MiddleRight;
			this.chkDetail.CheckColor = Color.Red;
			this.chkDetail.CheckedFontColor = null;
			this.chkDetail.CheckRectBackColor = Color.White;
			this.chkDetail.DefaultCheckButtonWidth = 12;
			this.chkDetail.ForeColor = Color.OrangeRed;
			this.chkDetail.IsChangeForeColor = false;
			this.chkDetail.Location = new Point(314, 22);
			this.chkDetail.Name = "chkDetail";
			this.chkDetail.ReadOnly = false;
			this.chkDetail.SetCheckedForeColor = Color.Black;
			this.chkDetail.SetUnCheckedForeColro = Color.Black;
			this.chkDetail.Size = new Size(71, 20);
			this.chkDetail.TabIndex = 210;
			this.chkDetail.Text = "";
			this.chkDetail.UseVisualStyleBackColor = true;
			this.chkDetail.CheckedChanged += new System.EventHandler(this.chkDetail_CheckedChanged);
			// 
			// txtDetail1
			// 
			this.txtDetail1.BackColor = Color.Transparent;
			this.txtDetail1.BorderColor = Color.Empty;
			this.txtDetail1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtDetail1.EnableReadOnlyStyle = true;
			this.txtDetail1.IsAlphaUcBilling = false;
			this.txtDetail1.IsAlphForeColor = Color.Black;
			this.txtDetail1.IsAutoShowErrorTip = true;
			this.txtDetail1.IsMiddleVerticalAlign = true;
			this.txtDetail1.Location = new Point(77, 181);
			this.txtDetail1.MaxLength = 32767;
			this.txtDetail1.Multiline = false;
			this.txtDetail1.Name = "txtDetail1";
			this.txtDetail1.ReadOnly = false;
			this.txtDetail1.SelectionStart = 0;
			this.txtDetail1.Size = new Size(104, 21);
			this.txtDetail1.TabIndex = 5;
			this.txtDetail1.TextBorderColor = Color.Empty;
			this.txtDetail1.TextTips = "";
			this.txtDetail1.UsePasswordChar = false;
			this.txtDetail1.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
			// 
			// txtDetail2
			// 
			this.txtDetail2.BackColor = Color.Transparent;
			this.txtDetail2.BorderColor = Color.Empty;
			this.txtDetail2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtDetail2.EnableReadOnlyStyle = true;
			this.txtDetail2.IsAlphaUcBilling = false;
			this.txtDetail2.IsAlphForeColor = Color.Black;
			this.txtDetail2.IsAutoShowErrorTip = true;
			this.txtDetail2.IsMiddleVerticalAlign = true;
			this.txtDetail2.Location = new Point(77, 208);
			this.txtDetail2.MaxLength = 32767;
			this.txtDetail2.Multiline = false;
			this.txtDetail2.Name = "txtDetail2";
			this.txtDetail2.ReadOnly = false;
			this.txtDetail2.SelectionStart = 0;
			this.txtDetail2.Size = new Size(104, 21);
			this.txtDetail2.TabIndex = 4;
			this.txtDetail2.TextBorderColor = Color.Empty;
			this.txtDetail2.TextTips = "";
			this.txtDetail2.UsePasswordChar = false;
			this.txtDetail2.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
			// 
			// txtDetailRemark
			// 
			this.txtDetailRemark.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.txtDetailRemark.BackColor = Color.Transparent;
			this.txtDetailRemark.BorderColor = Color.Empty;
			this.txtDetailRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtDetailRemark.EnableReadOnlyStyle = true;
			this.txtDetailRemark.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.txtDetailRemark.IsAlphaUcBilling = false;
			this.txtDetailRemark.IsAlphForeColor = Color.Black;
			this.txtDetailRemark.IsAutoShowErrorTip = true;
			this.txtDetailRemark.IsMiddleVerticalAlign = false;
			this.txtDetailRemark.Location = new Point(27, 294);
			this.txtDetailRemark.MaxLength = 32767;
			this.txtDetailRemark.Multiline = true;
			this.txtDetailRemark.Name = "txtDetailRemark";
			this.txtDetailRemark.ReadOnly = false;
			this.txtDetailRemark.SelectionStart = 0;
			this.txtDetailRemark.Size = new Size(569, 31);
			this.txtDetailRemark.TabIndex = 3;
			this.txtDetailRemark.TextBorderColor = Color.Empty;
			this.txtDetailRemark.TextTips = "";
			this.txtDetailRemark.UsePasswordChar = false;
			this.txtDetailRemark.WaterMarkForeColor = Color.Gray;
			// 
			// lblDetailTitle
			// 
			this.lblDetailTitle.AutoSize = true;
			this.lblDetailTitle.Font = new Font("", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.lblDetailTitle.ForeColor = Color.Teal;
			this.lblDetailTitle.Location = new Point(23, 152);
			this.lblDetailTitle.Name = "lblDetailTitle";
			this.lblDetailTitle.Size = new Size(65, 20);
			this.lblDetailTitle.TabIndex = 2;
			this.lblDetailTitle.Text = "";
			// 
			// txtDetail3
			// 
			this.txtDetail3.BackColor = Color.Transparent;
			this.txtDetail3.BorderColor = Color.Empty;
			this.txtDetail3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtDetail3.EnableReadOnlyStyle = true;
			this.txtDetail3.IsAlphaUcBilling = false;
			this.txtDetail3.IsAlphForeColor = Color.Black;
			this.txtDetail3.IsAutoShowErrorTip = true;
			this.txtDetail3.IsMiddleVerticalAlign = true;
			this.txtDetail3.Location = new Point(79, 111);
			this.txtDetail3.MaxLength = 32767;
			this.txtDetail3.Multiline = false;
			this.txtDetail3.Name = "txtDetail3";
			this.txtDetail3.ReadOnly = false;
			this.txtDetail3.SelectionStart = 0;
			this.txtDetail3.Size = new Size(517, 21);
			this.txtDetail3.TabIndex = 1;
			this.txtDetail3.TextBorderColor = Color.Empty;
			this.txtDetail3.TextTips = "";
			this.txtDetail3.UsePasswordChar = false;
			this.txtDetail3.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
			// 
			// lblDetail1
			// 
			this.lblDetail1.AutoSize = true;
			this.lblDetail1.Location = new Point(24, 266);
			this.lblDetail1.Name = "lblDetail1";
			this.lblDetail1.Size = new Size(118, 16);
			this.lblDetail1.TabIndex = 0;
			this.lblDetail1.Text = "";
			// 
			// lblDetail2
			// 
			this.lblDetail2.AutoSize = true;
			this.lblDetail2.Location = new Point(24, 239);
			this.lblDetail2.Name = "lblDetail2";
			this.lblDetail2.Size = new Size(96, 16);
			this.lblDetail2.TabIndex = 0;
			this.lblDetail2.Text = "";
			// 
			// lblDetail3
			// 
			this.lblDetail3.AutoSize = true;
			this.lblDetail3.Location = new Point(440, 266);
			this.lblDetail3.Name = "lblDetail3";
			this.lblDetail3.Size = new Size(30, 16);
			this.lblDetail3.TabIndex = 0;
			this.lblDetail3.Text = "";
			// 
			// lblDetail4
			// 
			this.lblDetail4.AutoSize = true;
			this.lblDetail4.Location = new Point(271, 266);
			this.lblDetail4.Name = "lblDetail4";
			this.lblDetail4.Size = new Size(41, 16);
			this.lblDetail4.TabIndex = 0;
			this.lblDetail4.Text = "";
			// 
			// lblDetail5
			// 
			this.lblDetail5.AutoSize = true;
			this.lblDetail5.Location = new Point(196, 210);
			this.lblDetail5.Name = "lblDetail5";
			this.lblDetail5.Size = new Size(30, 16);
			this.lblDetail5.TabIndex = 0;
			this.lblDetail5.Text = "";
			// 
			// lblDetail6
			// 
			this.lblDetail6.AutoSize = true;
			this.lblDetail6.Location = new Point(196, 184);
			this.lblDetail6.Name = "lblDetail6";
			this.lblDetail6.Size = new Size(30, 16);
			this.lblDetail6.TabIndex = 0;
			this.lblDetail6.Text = "";
			// 
			// lblDetail7
			// 
			this.lblDetail7.Location = new Point(21, 114);
			this.lblDetail7.Name = "lblDetail7";
			this.lblDetail7.Size = new Size(52, 16);
			this.lblDetail7.TabIndex = 0;
			this.lblDetail7.Text = "";
			// 
			// txtDetail4
			// 
			this.txtDetail4.BackColor = Color.Transparent;
			this.txtDetail4.BorderColor = Color.Empty;
			this.txtDetail4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtDetail4.EnableReadOnlyStyle = true;
			this.txtDetail4.IsAlphaUcBilling = false;
			this.txtDetail4.IsAlphForeColor = Color.Black;
			this.txtDetail4.IsAutoShowErrorTip = true;
			this.txtDetail4.IsMiddleVerticalAlign = true;
			this.txtDetail4.Location = new Point(443, 83);
			this.txtDetail4.MaxLength = 32767;
			this.txtDetail4.Multiline = false;
			this.txtDetail4.Name = "txtDetail4";
			this.txtDetail4.ReadOnly = false;
			this.txtDetail4.SelectionStart = 0;
			this.txtDetail4.Size = new Size(153, 21);
			this.txtDetail4.TabIndex = 1;
			this.txtDetail4.TextBorderColor = Color.Empty;
			this.txtDetail4.TextTips = "";
			this.txtDetail4.UsePasswordChar = false;
			this.txtDetail4.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
			// 
			// lblDetail8
			// 
			this.lblDetail8.AutoSize = true;
			this.lblDetail8.Location = new Point(405, 83);
			this.lblDetail8.Name = "lblDetail8";
			this.lblDetail8.Size = new Size(30, 16);
			this.lblDetail8.TabIndex = 0;
			this.lblDetail8.Text = "";
			// 
			// txtDetail5
			// 
			this.txtDetail5.BackColor = Color.Transparent;
			this.txtDetail5.BorderColor = Color.Empty;
			this.txtDetail5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtDetail5.EnableReadOnlyStyle = true;
			this.txtDetail5.IsAlphaUcBilling = false;
			this.txtDetail5.IsAlphForeColor = Color.Black;
			this.txtDetail5.IsAutoShowErrorTip = true;
			this.txtDetail5.IsMiddleVerticalAlign = true;
			this.txtDetail5.Location = new Point(239, 83);
			this.txtDetail5.MaxLength = 32767;
			this.txtDetail5.Multiline = false;
			this.txtDetail5.Name = "txtDetail5";
			this.txtDetail5.ReadOnly = false;
			this.txtDetail5.SelectionStart = 0;
			this.txtDetail5.Size = new Size(145, 21);
			this.txtDetail5.TabIndex = 1;
			this.txtDetail5.TextBorderColor = Color.Empty;
			this.txtDetail5.TextTips = "";
			this.txtDetail5.UsePasswordChar = false;
			this.txtDetail5.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
			// 
			// lblDetail9
			// 
			this.lblDetail9.AutoSize = true;
			this.lblDetail9.Location = new Point(197, 84);
			this.lblDetail9.Name = "lblDetail9";
			this.lblDetail9.Size = new Size(30, 16);
			this.lblDetail9.TabIndex = 0;
			this.lblDetail9.Text = "";
			// 
			// txtDetail6
			// 
			this.txtDetail6.BackColor = Color.Transparent;
			this.txtDetail6.BorderColor = Color.Empty;
			this.txtDetail6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtDetail6.EnableReadOnlyStyle = true;
			this.txtDetail6.IsAlphaUcBilling = false;
			this.txtDetail6.IsAlphForeColor = Color.Black;
			this.txtDetail6.IsAutoShowErrorTip = true;
			this.txtDetail6.IsMiddleVerticalAlign = true;
			this.txtDetail6.Location = new Point(372, 52);
			this.txtDetail6.MaxLength = 32767;
			this.txtDetail6.Multiline = false;
			this.txtDetail6.Name = "txtDetail6";
			this.txtDetail6.ReadOnly = false;
			this.txtDetail6.SelectionStart = 0;
			this.txtDetail6.Size = new Size(224, 21);
			this.txtDetail6.TabIndex = 1;
			this.txtDetail6.TextBorderColor = Color.Empty;
			this.txtDetail6.TextTips = "";
			this.txtDetail6.UsePasswordChar = false;
			this.txtDetail6.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
			// 
			// lblDetail10
			// 
			this.lblDetail10.AutoSize = true;
			this.lblDetail10.Location = new Point(314, 54);
			this.lblDetail10.Name = "lblDetail10";
			this.lblDetail10.Size = new Size(52, 16);
			this.lblDetail10.TabIndex = 0;
			this.lblDetail10.Text = "";
			// 
			// txtDetail7
			// 
			this.txtDetail7.AccessibleDescription = "";
			this.txtDetail7.BackColor = Color.Transparent;
			this.txtDetail7.BorderColor = Color.Empty;
			this.txtDetail7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtDetail7.EnableReadOnlyStyle = true;
			this.txtDetail7.IsAlphaUcBilling = false;
			this.txtDetail7.IsAlphForeColor = Color.Black;
			this.txtDetail7.IsAutoShowErrorTip = true;
			this.txtDetail7.IsMiddleVerticalAlign = true;
			this.txtDetail7.Location = new Point(153, 263);
			this.txtDetail7.MaxLength = 32767;
			this.txtDetail7.Multiline = false;
			this.txtDetail7.Name = "txtDetail7";
			this.txtDetail7.ReadOnly = false;
			this.txtDetail7.SelectionStart = 0;
			this.txtDetail7.Size = new Size(117, 21);
			this.txtDetail7.TabIndex = 1;
			this.txtDetail7.TextBorderColor = Color.Empty;
			this.txtDetail7.TextTips = "";
			this.txtDetail7.UsePasswordChar = false;
			this.txtDetail7.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
			// 
			// txtDetail8
			// 
			this.txtDetail8.BackColor = Color.Transparent;
			this.txtDetail8.BorderColor = Color.Empty;
			this.txtDetail8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtDetail8.EnableReadOnlyStyle = true;
			this.txtDetail8.IsAlphaUcBilling = false;
			this.txtDetail8.IsAlphForeColor = Color.Black;
			this.txtDetail8.IsAutoShowErrorTip = true;
			this.txtDetail8.IsMiddleVerticalAlign = true;
			this.txtDetail8.Location = new Point(131, 236);
			this.txtDetail8.MaxLength = 32767;
			this.txtDetail8.Multiline = false;
			this.txtDetail8.Name = "txtDetail8";
			this.txtDetail8.ReadOnly = false;
			this.txtDetail8.SelectionStart = 0;
			this.txtDetail8.Size = new Size(104, 21);
			this.txtDetail8.TabIndex = 1;
			this.txtDetail8.TextBorderColor = Color.Empty;
			this.txtDetail8.TextTips = "";
			this.txtDetail8.UsePasswordChar = false;
			this.txtDetail8.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
			// 
			// txtDetail9
			// 
			this.txtDetail9.BackColor = Color.Transparent;
			this.txtDetail9.BorderColor = Color.Empty;
			this.txtDetail9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtDetail9.EnableReadOnlyStyle = true;
			this.txtDetail9.IsAlphaUcBilling = false;
			this.txtDetail9.IsAlphForeColor = Color.Black;
			this.txtDetail9.IsAutoShowErrorTip = true;
			this.txtDetail9.IsMiddleVerticalAlign = true;
			this.txtDetail9.Location = new Point(476, 263);
			this.txtDetail9.MaxLength = 32767;
			this.txtDetail9.Multiline = false;
			this.txtDetail9.Name = "txtDetail9";
			this.txtDetail9.ReadOnly = false;
			this.txtDetail9.SelectionStart = 0;
			this.txtDetail9.Size = new Size(120, 21);
			this.txtDetail9.TabIndex = 1;
			this.txtDetail9.TextBorderColor = Color.Empty;
			this.txtDetail9.TextTips = "";
			this.txtDetail9.UsePasswordChar = false;
			this.txtDetail9.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
			// 
			// txtDetail10
			// 
			this.txtDetail10.BackColor = Color.Transparent;
			this.txtDetail10.BorderColor = Color.Empty;
			this.txtDetail10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtDetail10.EnableReadOnlyStyle = true;
			this.txtDetail10.IsAlphaUcBilling = false;
			this.txtDetail10.IsAlphForeColor = Color.Black;
			this.txtDetail10.IsAutoShowErrorTip = true;
			this.txtDetail10.IsMiddleVerticalAlign = true;
			this.txtDetail10.Location = new Point(322, 263);
			this.txtDetail10.MaxLength = 32767;
			this.txtDetail10.Multiline = false;
			this.txtDetail10.Name = "txtDetail10";
			this.txtDetail10.ReadOnly = false;
			this.txtDetail10.SelectionStart = 0;
			this.txtDetail10.Size = new Size(104, 21);
			this.txtDetail10.TabIndex = 1;
			this.txtDetail10.TextBorderColor = Color.Empty;
			this.txtDetail10.TextTips = "";
			this.txtDetail10.UsePasswordChar = false;
			this.txtDetail10.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
			// 
			// txtDetail11
			// 
			this.txtDetail11.BackColor = Color.Transparent;
			this.txtDetail11.BorderColor = Color.Empty;
			this.txtDetail11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtDetail11.EnableReadOnlyStyle = true;
			this.txtDetail11.IsAlphaUcBilling = false;
			this.txtDetail11.IsAlphForeColor = Color.Black;
			this.txtDetail11.IsAutoShowErrorTip = true;
			this.txtDetail11.IsMiddleVerticalAlign = true;
			this.txtDetail11.Location = new Point(229, 207);
			this.txtDetail11.MaxLength = 32767;
			this.txtDetail11.Multiline = false;
			this.txtDetail11.Name = "txtDetail11";
			this.txtDetail11.ReadOnly = false;
			this.txtDetail11.SelectionStart = 0;
			this.txtDetail11.Size = new Size(104, 21);
			this.txtDetail11.TabIndex = 1;
			this.txtDetail11.TextBorderColor = Color.Empty;
			this.txtDetail11.TextTips = "";
			this.txtDetail11.UsePasswordChar = false;
			this.txtDetail11.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
			// 
			// txtDetail12
			// 
			this.txtDetail12.BackColor = Color.Transparent;
			this.txtDetail12.BorderColor = Color.Empty;
			this.txtDetail12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtDetail12.EnableReadOnlyStyle = true;
			this.txtDetail12.IsAlphaUcBilling = false;
			this.txtDetail12.IsAlphForeColor = Color.Black;
			this.txtDetail12.IsAutoShowErrorTip = true;
			this.txtDetail12.IsMiddleVerticalAlign = true;
			this.txtDetail12.Location = new Point(229, 181);
			this.txtDetail12.MaxLength = 32767;
			this.txtDetail12.Multiline = false;
			this.txtDetail12.Name = "txtDetail12";
			this.txtDetail12.ReadOnly = false;
			this.txtDetail12.SelectionStart = 0;
			this.txtDetail12.Size = new Size(104, 21);
			this.txtDetail12.TabIndex = 1;
			this.txtDetail12.TextBorderColor = Color.Empty;
			this.txtDetail12.TextTips = "";
			this.txtDetail12.UsePasswordChar = false;
			this.txtDetail12.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
			// 
			// txtDetail13
			// 
			this.txtDetail13.BackColor = Color.Transparent;
			this.txtDetail13.BorderColor = Color.Empty;
			this.txtDetail13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtDetail13.EnableReadOnlyStyle = true;
			this.txtDetail13.IsAlphaUcBilling = false;
			this.txtDetail13.IsAlphForeColor = Color.Black;
			this.txtDetail13.IsAutoShowErrorTip = true;
			this.txtDetail13.IsMiddleVerticalAlign = true;
			this.txtDetail13.Location = new Point(79, 83);
			this.txtDetail13.MaxLength = 32767;
			this.txtDetail13.Multiline = false;
			this.txtDetail13.Name = "txtDetail13";
			this.txtDetail13.ReadOnly = false;
			this.txtDetail13.SelectionStart = 0;
			this.txtDetail13.Size = new Size(94, 21);
			this.txtDetail13.TabIndex = 1;
			this.txtDetail13.TextBorderColor = Color.Empty;
			this.txtDetail13.TextTips = "";
			this.txtDetail13.UsePasswordChar = false;
			this.txtDetail13.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
			// 
			// lblDetail11
			// 
			this.lblDetail11.AutoSize = true;
			this.lblDetail11.Location = new Point(21, 86);
			this.lblDetail11.Name = "lblDetail11";
			this.lblDetail11.Size = new Size(41, 16);
			this.lblDetail11.TabIndex = 0;
			this.lblDetail11.Text = "";
			// 
			// txtDetail14
			// 
			this.txtDetail14.BackColor = Color.Transparent;
			this.txtDetail14.BorderColor = Color.Empty;
			this.txtDetail14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtDetail14.EnableReadOnlyStyle = true;
			this.txtDetail14.IsAlphaUcBilling = false;
			this.txtDetail14.IsAlphForeColor = Color.Black;
			this.txtDetail14.IsAutoShowErrorTip = true;
			this.txtDetail14.IsMiddleVerticalAlign = true;
			this.txtDetail14.Location = new Point(79, 23);
			this.txtDetail14.MaxLength = 32767;
			this.txtDetail14.Multiline = false;
			this.txtDetail14.Name = "txtDetail14";
			this.txtDetail14.ReadOnly = false;
			this.txtDetail14.SelectionStart = 0;
			this.txtDetail14.Size = new Size(224, 21);
			this.txtDetail14.TabIndex = 1;
			this.txtDetail14.TextBorderColor = Color.Empty;
			this.txtDetail14.TextTips = "";
			this.txtDetail14.UsePasswordChar = false;
			this.txtDetail14.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
			// 
			// lblDetail12
			// 
			this.lblDetail12.AutoSize = true;
			this.lblDetail12.Location = new Point(21, 56);
			this.lblDetail12.Name = "lblDetail12";
			this.lblDetail12.Size = new Size(41, 16);
			this.lblDetail12.TabIndex = 0;
			this.lblDetail12.Text = "";
			// 
			// lblDetail13
			// 
			this.lblDetail13.AutoSize = true;
			this.lblDetail13.Location = new Point(24, 211);
			this.lblDetail13.Name = "lblDetail13";
			this.lblDetail13.Size = new Size(52, 16);
			this.lblDetail13.TabIndex = 0;
			this.lblDetail13.Text = "";
			// 
			// lblDetail14
			// 
			this.lblDetail14.AutoSize = true;
			this.lblDetail14.Location = new Point(24, 184);
			this.lblDetail14.Name = "lblDetail14";
			this.lblDetail14.Size = new Size(52, 16);
			this.lblDetail14.TabIndex = 0;
			this.lblDetail14.Text = "";
			// 
			// lblDetail15
			// 
			this.lblDetail15.AutoSize = true;
			this.lblDetail15.Location = new Point(21, 24);
			this.lblDetail15.Name = "lblDetail15";
			this.lblDetail15.Size = new Size(52, 16);
			this.lblDetail15.TabIndex = 0;
			this.lblDetail15.Text = "";
			// 
			// costColorPanel
			// 
			this.costColorPanel.Angle = 90;
			this.costColorPanel.BelowColor = Color.Empty;
			this.costColorPanel.BorderColor = Color.FromArgb(186, 186, 186);
			this.costColorPanel.Controls.Add(this.txtCost1);
			this.costColorPanel.Controls.Add(this.lblCost1);
			this.costColorPanel.Controls.Add(this.lblCost2);
			this.costColorPanel.Controls.Add(this.txtCost2);
			this.costColorPanel.Controls.Add(this.lblCost3);
			this.costColorPanel.Controls.Add(this.lblCost4);
			this.costColorPanel.Controls.Add(this.txtCost3);
			this.costColorPanel.Controls.Add(this.txtCost4);
			this.costColorPanel.Controls.Add(this.txtCost5);
			this.costColorPanel.Controls.Add(this.lblCost5);
			this.costColorPanel.Controls.Add(this.lblCost6);
			this.costColorPanel.Controls.Add(this.lblCost7);
			this.costColorPanel.Controls.Add(this.lblCost8);
			this.costColorPanel.Controls.Add(this.lblCost9);
			this.costColorPanel.Controls.Add(this.lblCost10);
			this.costColorPanel.Controls.Add(this.txtCost6);
			this.costColorPanel.Controls.Add(this.txtCost7);
			this.costColorPanel.Controls.Add(this.txtCost8);
			this.costColorPanel.Controls.Add(this.txtCostRemark);
			this.costColorPanel.Controls.Add(this.lblCost11);
			this.costColorPanel.Controls.Add(this.lblCost12);
			this.costColorPanel.Controls.Add(this.lblCost13);
			this.costColorPanel.Controls.Add(this.lblCost14);
			this.costColorPanel.Controls.Add(this.lblCost15);
			this.costColorPanel.Controls.Add(this.lblCost16);
			this.costColorPanel.isMouseWheelEnabled = true;
			this.costColorPanel.IsTopBorderDraw = true;
			this.costColorPanel.Location = new Point(3, 306);
			this.costColorPanel.Name = "costColorPanel";
			this.costColorPanel.Radius = 0;
			this.costColorPanel.Size = new Size(971, 251);
			this.costColorPanel.TabIndex = 320;
			this.costColorPanel.TopColor = Color.Empty;
			this.costColorPanel.Visible = false;
			// 
			// txtCost1
			// 
			this.txtCost1.BackColor = Color.White;
			this.txtCost1.BorderColor = Color.Empty;
			this.txtCost1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtCost1.EnableReadOnlyStyle = true;
			this.txtCost1.IsAlphaUcBilling = false;
			this.txtCost1.IsAlphForeColor = Color.Black;
			this.txtCost1.IsAutoShowErrorTip = true;
			this.txtCost1.IsMiddleVerticalAlign = true;
			this.txtCost1.Location = new Point(889, 150);
			this.txtCost1.MaxLength = 32767;
			this.txtCost1.Multiline = false;
			this.txtCost1.Name = "txtCost1";
			this.txtCost1.ReadOnly = false;
			this.txtCost1.SelectionStart = 0;
			this.txtCost1.Size = new Size(73, 19);
			this.txtCost1.TabIndex = 17;
			this.txtCost1.TextBorderColor = Color.Empty;
			this.txtCost1.TextTips = "";
			this.txtCost1.UsePasswordChar = false;
			this.txtCost1.Visible = false;
			this.txtCost1.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
			// 
			// lblCost1
			// 
			this.lblCost1.AutoEllipsis = true;
			this.lblCost1.Location = new Point(740, 126);
			this.lblCost1.Name = "lblCost1";
			this.lblCost1.Size = new Size(222, 16);
			this.lblCost1.TabIndex = 16;
			this.lblCost1.Text = "";
			this.lblCost1.Visible = false;
			// 
			// lblCost2
			// 
			this.lblCost2.AutoSize = true;
			this.lblCost2.ForeColor = Color.FromArgb(237, 72, 35);
			this.lblCost2.Location = new Point(831, 153);
			this.lblCost2.Name = "lblCost2";
			this.lblCost2.Size = new Size(52, 16);
			this.lblCost2.TabIndex = 15;
			this.lblCost2.Text = "";
			this.lblCost2.Visible = false;
			// 
			// txtCost2
			// 
			this.txtCost2.BackColor = Color.White;
			this.txtCost2.BorderColor = Color.Empty;
			this.txtCost2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtCost2.EnableReadOnlyStyle = true;
			this.txtCost2.IsAlphaUcBilling = false;
			this.txtCost2.IsAlphForeColor = Color.Black;
			this.txtCost2.IsAutoShowErrorTip = true;
			this.txtCost2.IsMiddleVerticalAlign = true;
			this.txtCost2.Location = new Point(294, 42);
			this.txtCost2.MaxLength = 32767;
			this.txtCost2.Multiline = false;
			this.txtCost2.Name = "txtCost2";
			this.txtCost2.ReadOnly = false;
			this.txtCost2.SelectionStart = 0;
			this.txtCost2.Size = new Size(73, 19);
			this.txtCost2.TabIndex = 14;
			this.txtCost2.TextBorderColor = Color.Empty;
			this.txtCost2.TextTips = "";
			this.txtCost2.UsePasswordChar = false;
			this.txtCost2.Visible = false;
			this.txtCost2.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
			// 
			// lblCost3
			// 
			this.lblCost3.AutoSize = true;
			this.lblCost3.ForeColor = Color.FromArgb(237, 72, 35);
			this.lblCost3.Location = new Point(236, 45);
			this.lblCost3.Name = "lblCost3";
			this.lblCost3.Size = new Size(52, 16);
			this.lblCost3.TabIndex = 13;
			this.lblCost3.Text = "";
			this.lblCost3.Visible = false;
			// 
			// lblCost4
			// 
			this.lblCost4.AutoEllipsis = true;
			this.lblCost4.Location = new Point(23, 45);
			this.lblCost4.Name = "lblCost4";
			this.lblCost4.Size = new Size(211, 18);
			this.lblCost4.TabIndex = 12;
			this.lblCost4.Text = "";
			// 
			// txtCost3
			// 
			this.txtCost3.BackColor = Color.White;
			this.txtCost3.BorderColor = Color.Empty;
			this.txtCost3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtCost3.EnableReadOnlyStyle = true;
			this.txtCost3.IsAlphaUcBilling = false;
			this.txtCost3.IsAlphForeColor = Color.Black;
			this.txtCost3.IsAutoShowErrorTip = true;
			this.txtCost3.IsMiddleVerticalAlign = true;
			this.txtCost3.Location = new Point(653, 150);
			this.txtCost3.MaxLength = 32767;
			this.txtCost3.Multiline = false;
			this.txtCost3.Name = "txtCost3";
			this.txtCost3.ReadOnly = false;
			this.txtCost3.SelectionStart = 0;
			this.txtCost3.Size = new Size(73, 19);
			this.txtCost3.TabIndex = 9;
			this.txtCost3.TextBorderColor = Color.Empty;
			this.txtCost3.TextTips = "";
			this.txtCost3.UsePasswordChar = false;
			this.txtCost3.Visible = false;
			this.txtCost3.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
			// 
			// txtCost4
			// 
			this.txtCost4.BackColor = Color.White;
			this.txtCost4.BorderColor = Color.Empty;
			this.txtCost4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtCost4.EnableReadOnlyStyle = true;
			this.txtCost4.IsAlphaUcBilling = false;
			this.txtCost4.IsAlphForeColor = Color.Black;
			this.txtCost4.IsAutoShowErrorTip = true;
			this.txtCost4.IsMiddleVerticalAlign = true;
			this.txtCost4.Location = new Point(412, 150);
			this.txtCost4.MaxLength = 32767;
			this.txtCost4.Multiline = false;
			this.txtCost4.Name = "txtCost4";
			this.txtCost4.ReadOnly = false;
			this.txtCost4.SelectionStart = 0;
			this.txtCost4.Size = new Size(73, 19);
			this.txtCost4.TabIndex = 11;
			this.txtCost4.TextBorderColor = Color.Empty;
			this.txtCost4.TextTips = "";
			this.txtCost4.UsePasswordChar = false;
			this.txtCost4.Visible = false;
			this.txtCost4.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
			// 
			// txtCost5
			// 
			this.txtCost5.BackColor = Color.White;
			this.txtCost5.BorderColor = Color.Empty;
			this.txtCost5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtCost5.EnableReadOnlyStyle = true;
			this.txtCost5.IsAlphaUcBilling = false;
			this.txtCost5.IsAlphForeColor = Color.Black;
			this.txtCost5.IsAutoShowErrorTip = true;
			this.txtCost5.IsMiddleVerticalAlign = true;
			this.txtCost5.Location = new Point(173, 150);
			this.txtCost5.MaxLength = 32767;
			this.txtCost5.Multiline = false;
			this.txtCost5.Name = "txtCost5";
			this.txtCost5.ReadOnly = false;
			this.txtCost5.SelectionStart = 0;
			this.txtCost5.Size = new Size(73, 19);
			this.txtCost5.TabIndex = 10;
			this.txtCost5.TextBorderColor = Color.Empty;
			this.txtCost5.TextTips = "";
			this.txtCost5.UsePasswordChar = false;
			this.txtCost5.Visible = false;
			this.txtCost5.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
			// 
			// lblCost5
			// 
			this.lblCost5.AutoEllipsis = true;
			this.lblCost5.Location = new Point(508, 126);
			this.lblCost5.Name = "lblCost5";
			this.lblCost5.Size = new Size(230, 16);
			this.lblCost5.TabIndex = 8;
			this.lblCost5.Text = "";
			this.lblCost5.Visible = false;
			// 
			// lblCost6
			// 
			this.lblCost6.AutoSize = true;
			this.lblCost6.ForeColor = Color.FromArgb(237, 72, 35);
			this.lblCost6.Location = new Point(595, 153);
			this.lblCost6.Name = "lblCost6";
			this.lblCost6.Size = new Size(52, 16);
			this.lblCost6.TabIndex = 7;
			this.lblCost6.Text = "";
			this.lblCost6.Visible = false;
			// 
			// lblCost7
			// 
			this.lblCost7.AutoEllipsis = true;
			this.lblCost7.Location = new Point(268, 126);
			this.lblCost7.Name = "lblCost7";
			this.lblCost7.Size = new Size(238, 16);
			this.lblCost7.TabIndex = 3;
			this.lblCost7.Text = "";
			this.lblCost7.Visible = false;
			// 
			// lblCost8
			// 
			this.lblCost8.AutoSize = true;
			this.lblCost8.ForeColor = Color.FromArgb(237, 72, 35);
			this.lblCost8.Location = new Point(354, 153);
			this.lblCost8.Name = "lblCost8";
			this.lblCost8.Size = new Size(52, 16);
			this.lblCost8.TabIndex = 6;
			this.lblCost8.Text = "";
			this.lblCost8.Visible = false;
			// 
			// lblCost9
			// 
			this.lblCost9.AutoSize = true;
			this.lblCost9.ForeColor = Color.FromArgb(237, 72, 35);
			this.lblCost9.Location = new Point(115, 153);
			this.lblCost9.Name = "lblCost9";
			this.lblCost9.Size = new Size(52, 16);
			this.lblCost9.TabIndex = 5;
			this.lblCost9.Text = "";
			this.lblCost9.Visible = false;
			// 
			// lblCost10
			// 
			this.lblCost10.AutoEllipsis = true;
			this.lblCost10.Location = new Point(23, 126);
			this.lblCost10.Name = "lblCost10";
			this.lblCost10.Size = new Size(238, 16);
			this.lblCost10.TabIndex = 4;
			this.lblCost10.Text = "";
			this.lblCost10.Visible = false;
			// 
			// txtCost6
			// 
			this.txtCost6.BackColor = Color.White;
			this.txtCost6.BorderColor = Color.Empty;
			this.txtCost6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtCost6.EnableReadOnlyStyle = true;
			this.txtCost6.IsAlphaUcBilling = false;
			this.txtCost6.IsAlphForeColor = Color.Black;
			this.txtCost6.IsAutoShowErrorTip = true;
			this.txtCost6.IsMiddleVerticalAlign = true;
			this.txtCost6.Location = new Point(653, 95);
			this.txtCost6.MaxLength = 32767;
			this.txtCost6.Multiline = false;
			this.txtCost6.Name = "txtCost6";
			this.txtCost6.ReadOnly = false;
			this.txtCost6.SelectionStart = 0;
			this.txtCost6.Size = new Size(73, 19);
			this.txtCost6.TabIndex = 2;
			this.txtCost6.TextBorderColor = Color.Empty;
			this.txtCost6.TextTips = "";
			this.txtCost6.UsePasswordChar = false;
			this.txtCost6.Visible = false;
			this.txtCost6.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
			// 
			// txtCost7
			// 
			this.txtCost7.BackColor = Color.White;
			this.txtCost7.BorderColor = Color.Empty;
			this.txtCost7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtCost7.EnableReadOnlyStyle = true;
			this.txtCost7.IsAlphaUcBilling = false;
			this.txtCost7.IsAlphForeColor = Color.Black;
			this.txtCost7.IsAutoShowErrorTip = true;
			this.txtCost7.IsMiddleVerticalAlign = true;
			this.txtCost7.Location = new Point(412, 95);
			this.txtCost7.MaxLength = 32767;
			this.txtCost7.Multiline = false;
			this.txtCost7.Name = "txtCost7";
			this.txtCost7.ReadOnly = false;
			this.txtCost7.SelectionStart = 0;
			this.txtCost7.Size = new Size(73, 19);
			this.txtCost7.TabIndex = 2;
			this.txtCost7.TextBorderColor = Color.Empty;
			this.txtCost7.TextTips = "";
			this.txtCost7.UsePasswordChar = false;
			this.txtCost7.Visible = false;
			this.txtCost7.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
			// 
			// txtCost8
			// 
			this.txtCost8.BackColor = Color.White;
			this.txtCost8.BorderColor = Color.Empty;
			this.txtCost8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtCost8.EnableReadOnlyStyle = true;
			this.txtCost8.IsAlphaUcBilling = false;
			this.txtCost8.IsAlphForeColor = Color.Black;
			this.txtCost8.IsAutoShowErrorTip = true;
			this.txtCost8.IsMiddleVerticalAlign = true;
			this.txtCost8.Location = new Point(173, 95);
			this.txtCost8.MaxLength = 32767;
			this.txtCost8.Multiline = false;
			this.txtCost8.Name = "txtCost8";
			this.txtCost8.ReadOnly = false;
			this.txtCost8.SelectionStart = 0;
			this.txtCost8.Size = new Size(73, 19);
			this.txtCost8.TabIndex = 2;
			this.txtCost8.TextBorderColor = Color.Empty;
			this.txtCost8.TextTips = "";
			this.txtCost8.UsePasswordChar = false;
			this.txtCost8.Visible = false;
			this.txtCost8.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
			// 
			// txtCostRemark
			// 
			this.txtCostRemark.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.txtCostRemark.BackColor = Color.White;
			this.txtCostRemark.BorderColor = Color.Empty;
			this.txtCostRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtCostRemark.EnableReadOnlyStyle = true;
			this.txtCostRemark.IsAlphaUcBilling = false;
			this.txtCostRemark.IsAlphForeColor = Color.Black;
			this.txtCostRemark.IsAutoShowErrorTip = true;
			this.txtCostRemark.IsMiddleVerticalAlign = true;
			this.txtCostRemark.Location = new Point(26, 179);
			this.txtCostRemark.MaxLength = 32767;
			this.txtCostRemark.Multiline = true;
			this.txtCostRemark.Name = "txtCostRemark";
			this.txtCostRemark.ReadOnly = false;
			this.txtCostRemark.SelectionStart = 0;
			this.txtCostRemark.Size = new Size(927, 60);
			this.txtCostRemark.TabIndex = 1;
			this.txtCostRemark.TextBorderColor = Color.Empty;
			this.txtCostRemark.TextTips = "";
			this.txtCostRemark.UsePasswordChar = false;
			this.txtCostRemark.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
			// 
			// lblCost11
			// 
			this.lblCost11.AutoEllipsis = true;
			this.lblCost11.Location = new Point(510, 71);
			this.lblCost11.Name = "lblCost11";
			this.lblCost11.Size = new Size(322, 16);
			this.lblCost11.TabIndex = 0;
			this.lblCost11.Text = "";
			this.lblCost11.Visible = false;
			// 
			// lblCost12
			// 
			this.lblCost12.AutoSize = true;
			this.lblCost12.ForeColor = Color.FromArgb(237, 72, 35);
			this.lblCost12.Location = new Point(595, 98);
			this.lblCost12.Name = "lblCost12";
			this.lblCost12.Size = new Size(52, 16);
			this.lblCost12.TabIndex = 0;
			this.lblCost12.Text = "";
			this.lblCost12.Visible = false;
			// 
			// lblCost13
			// 
			this.lblCost13.AutoEllipsis = true;
			this.lblCost13.Location = new Point(270, 71);
			this.lblCost13.Name = "lblCost13";
			this.lblCost13.Size = new Size(238, 16);
			this.lblCost13.TabIndex = 0;
			this.lblCost13.Text = "";
			this.lblCost13.Visible = false;
			// 
			// lblCost14
			// 
			this.lblCost14.AutoSize = true;
			this.lblCost14.ForeColor = Color.FromArgb(237, 72, 35);
			this.lblCost14.Location = new Point(354, 98);
			this.lblCost14.Name = "lblCost14";
			this.lblCost14.Size = new Size(52, 16);
			this.lblCost14.TabIndex = 0;
			this.lblCost14.Text = "";
			this.lblCost14.Visible = false;
			// 
			// lblCost15
			// 
			this.lblCost15.AutoSize = true;
			this.lblCost15.ForeColor = Color.FromArgb(237, 72, 35);
			this.lblCost15.Location = new Point(115, 98);
			this.lblCost15.Name = "lblCost15";
			this.lblCost15.Size = new Size(52, 16);
			this.lblCost15.TabIndex = 0;
			this.lblCost15.Text = "";
			this.lblCost15.Visible = false;
			// 
			// lblCost16
			// 
			this.lblCost16.AutoEllipsis = true;
			this.lblCost16.Location = new Point(23, 71);
			this.lblCost16.Name = "lblCost16";
			this.lblCost16.Size = new Size(238, 16);
			this.lblCost16.TabIndex = 0;
			this.lblCost16.Text = "";
			this.lblCost16.Visible = false;
			// 
			// UCOutSourcingNote
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = Color.White;
			this.BorderColor = Color.Transparent;
			this.Controls.Add(this.btnHiddenBottom);
			this.Controls.Add(this.bottomButtonPanel);
			this.Controls.Add(this.mainPanel);
			this.Controls.Add(this.costColorPanel);
			this.Name = "UCOutSourcingNote";
			this.Size = new Size(977, 623);
			this.bottomButtonPanel.ResumeLayout(false);
			this.mainPanel.ResumeLayout(false);
			this.contentColorPanel.ResumeLayout(false);
			this.contentColorPanel.PerformLayout();
			this.optionColorPanel.ResumeLayout(false);
			this.tabHeaderPanel.ResumeLayout(false);
			this.tabHeaderPanel.PerformLayout();
			this.stateColorPanel.ResumeLayout(false);
			this.stateFlowPanel.ResumeLayout(false);
			this.summaryPanel.ResumeLayout(false);
			this.summaryPanel.PerformLayout();
			this.documentPanel.ResumeLayout(false);
			this.documentPanel.PerformLayout();
			this.feePanel.ResumeLayout(false);
			this.feePanel.PerformLayout();
			this.detailPanel.ResumeLayout(false);
			this.detailPanel.PerformLayout();
			this.costColorPanel.ResumeLayout(false);
			this.costColorPanel.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
