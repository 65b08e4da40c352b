using ee56ControlLib;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using tsOq4ruI5gNAZ7X2uf;
namespace evverel
{
    public partial class UCConsignmentDelivery : UserControl
    {
        /// <summary>
        /// Builds the delivery screen; pnlRecords and ucStateAndMessages share one location and
        /// size, so they overlap in pnlMain.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCConsignmentDelivery));
            this.btnPrint = new XShadowButton();
            this.btnConfirm = new XShadowButton();
            this.btnClose = new XShadowButton();
            this.pnlRecords = new XColorPanel();
            this.flpRecords = new FlowLayoutPanel();
            this.lblRecordsTitle = new Label();
            this.lblGoodsSection = new Label();
            this.lblFeeSection = new Label();
            this.lblRemarkSection = new Label();
            this.lblGoodsTip = new Label();
            this.lblFeeTip = new Label();
            this.lblStateTip = new Label();
            this.lblGoodsColumn1 = new Label();
            this.lblGoodsColumn2 = new Label();
            this.lblGoodsColumn3 = new Label();
            this.lblGoodsColumn4 = new Label();
            this.lblChangedCaption = new Label();
            this.txtRemark = new AlphaBlendTextBox();
            this.lblOriginalCaption = new Label();
            this.clblChanged1 = new ColorLabel();
            this.clblChanged2 = new ColorLabel();
            this.clblChanged3 = new ColorLabel();
            this.clblChanged4 = new ColorLabel();
            this.lblGoodsValue1 = new Label();
            this.lblReceiverCaption = new Label();
            this.lblGoodsValue2 = new Label();
            this.lblGoodsValue4 = new Label();
            this.txtReceiver = new AlphaBlendTextBox();
            this.lblDeliveryDateCaption = new Label();
            this.cpDeliveryDate = new CalendarPicker();
            this.lblServiceFeeReceivedCaption = new Label();
            this.lblServiceFeeCaption = new Label();
            this.lblOtherFeeCaption = new Label();
            this.txtFirstFee = new AlphaBlendTextBox();
            this.clblFirstFee = new ColorLabel();
            this.lblFirstFeeReceivedCaption = new Label();
            this.lblSecondFeeReceivedCaption = new Label();
            this.txtSecondFee = new AlphaBlendTextBox();
            this.txtGoodsValue1 = new AlphaBlendTextBox();
            this.txtGoodsValue2 = new AlphaBlendTextBox();
            this.txtGoodsValue4 = new AlphaBlendTextBox();
            this.txtServiceFeeReceived = new AlphaBlendTextBox();
            this.clblSecondFee = new ColorLabel();
            this.lblOptionCaption = new Label();
            this.chkOption = new XCheckBox();
            this.lblOptionAmountCaption = new Label();
            this.txtOptionAmount = new AlphaBlendTextBox();
            this.lblOptionUnit = new Label();
            this.lblRemark = new Label();
            this.pnlMain = new Panel();
            this.clblSecondFeeChanged = new ColorLabel();
            this.clblFirstFeeChanged = new ColorLabel();
            this.ucHeaderDetail = new UCConsignmentHeaderDetail();
            this.txtServiceFee = new ServiceFeeTextBoxDropdown();
            this.ucStateAndMessages = new UCConsignmentStateAndEMes();
            this.btnReturn = new XShadowButton();
            this.pnlExtra = new XColorPanel();
            this.txtExtra3 = new AlphaBlendTextBox();
            this.txtExtra2 = new AlphaBlendTextBox();
            this.txtExtra1 = new AlphaBlendTextBox();
            this.txtExtraRemark = new AlphaBlendTextBox();
            this.lblExtraInfo3 = new Label();
            this.lblExtraCaption3 = new Label();
            this.lblExtraInfo2 = new Label();
            this.lblExtraCaption2 = new Label();
            this.lblExtraCaption1 = new Label();
            this.lblExtraInfo1 = new Label();
            this.btnRevoke = new XShadowButton();
            this.pnlRecords.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlExtra.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            this.btnPrint.BorderColor = Color.FromArgb(131, 204, 210);
            this.btnPrint.BottomColor = Color.White;
            this.btnPrint.ButtonImage = ((Image)(resources.GetObject(aOxcETOthettnQ82ha.qJeFDQoJ309(961030))));
            this.btnPrint.Cursor = Cursors.Hand;
            this.btnPrint.EnableBorderColor = Color.Empty;
            this.btnPrint.EnabledBottomColor = Color.FromArgb(179, 179, 179);
            this.btnPrint.EnabledTopColor = Color.FromArgb(179, 179, 179);
            this.btnPrint.ForeColor = Color.FromArgb(0, 158, 150);
            this.btnPrint.IsAllBtnEnabled = true;
            this.btnPrint.IsRightAngle = true;
            this.btnPrint.LeftOrRight = false;
            this.btnPrint.Location = new Point(801, 588);
            this.btnPrint.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(961074);
            this.btnPrint.SelectBorderColor = Color.FromArgb(131, 204, 210);
            this.btnPrint.SelectBottomColor = Color.White;
            this.btnPrint.SelectFontColor = Color.Empty;
            this.btnPrint.SelectTopColor = Color.FromArgb(255, 255, 255);
            this.btnPrint.Size = new Size(78, 24);
            this.btnPrint.TabIndex = 293;
            this.btnPrint.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(961094);
            this.btnPrint.TopColor = Color.FromArgb(255, 255, 255);
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.OnPictureBoxClicked += new EventHandler(this.btnPrint_PictureBoxClicked);
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.BorderColor = Color.FromArgb(131, 204, 210);
            this.btnConfirm.BottomColor = Color.White;
            this.btnConfirm.ButtonImage = null;
            this.btnConfirm.Cursor = Cursors.Hand;
            this.btnConfirm.EnableBorderColor = Color.Empty;
            this.btnConfirm.EnabledBottomColor = Color.FromArgb(179, 179, 179);
            this.btnConfirm.EnabledTopColor = Color.FromArgb(179, 179, 179);
            this.btnConfirm.ForeColor = Color.FromArgb(0, 158, 150);
            this.btnConfirm.IsAllBtnEnabled = true;
            this.btnConfirm.IsRightAngle = true;
            this.btnConfirm.LeftOrRight = false;
            this.btnConfirm.Location = new Point(717, 588);
            this.btnConfirm.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(961102);
            this.btnConfirm.SelectBorderColor = Color.FromArgb(131, 204, 210);
            this.btnConfirm.SelectBottomColor = Color.White;
            this.btnConfirm.SelectFontColor = Color.Empty;
            this.btnConfirm.SelectTopColor = Color.FromArgb(255, 255, 255);
            this.btnConfirm.Size = new Size(75, 24);
            this.btnConfirm.TabIndex = 291;
            this.btnConfirm.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(961128);
            this.btnConfirm.TopColor = Color.FromArgb(255, 255, 255);
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
            // 
            // btnClose
            // 
            this.btnClose.BorderColor = Color.FromArgb(131, 204, 210);
            this.btnClose.BottomColor = Color.White;
            this.btnClose.ButtonImage = null;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.EnableBorderColor = Color.Empty;
            this.btnClose.EnabledBottomColor = Color.Empty;
            this.btnClose.EnabledTopColor = Color.Empty;
            this.btnClose.ForeColor = Color.FromArgb(0, 158, 150);
            this.btnClose.IsAllBtnEnabled = true;
            this.btnClose.IsRightAngle = true;
            this.btnClose.LeftOrRight = false;
            this.btnClose.Location = new Point(888, 588);
            this.btnClose.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(961140);
            this.btnClose.SelectBorderColor = Color.FromArgb(131, 204, 210);
            this.btnClose.SelectBottomColor = Color.FromArgb(230, 248, 251);
            this.btnClose.SelectFontColor = Color.Empty;
            this.btnClose.SelectTopColor = Color.FromArgb(255, 255, 255);
            this.btnClose.Size = new Size(68, 24);
            this.btnClose.TabIndex = 292;
            this.btnClose.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(961160);
            this.btnClose.TopColor = Color.FromArgb(255, 255, 255);
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // pnlRecords
            // 
            this.pnlRecords.Angle = 90;
            this.pnlRecords.BackColor = Color.White;
            this.pnlRecords.BelowColor = Color.Empty;
            this.pnlRecords.BorderColor = Color.FromArgb(183, 183, 183);
            this.pnlRecords.Controls.Add(this.flpRecords);
            this.pnlRecords.Controls.Add(this.lblRecordsTitle);
            this.pnlRecords.ForeColor = Color.FromArgb(7, 179, 169);
            this.pnlRecords.isMouseWheelEnabled = true;
            this.pnlRecords.IsTopBorderDraw = true;
            this.pnlRecords.Location = new Point(773, 117);
            this.pnlRecords.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(961168);
            this.pnlRecords.Radius = 0;
            this.pnlRecords.Size = new Size(200, 439);
            this.pnlRecords.TabIndex = 294;
            this.pnlRecords.TopColor = Color.Empty;
            // 
            // flpRecords
            // 
            this.flpRecords.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.flpRecords.AutoScroll = true;
            this.flpRecords.BackColor = Color.Transparent;
            this.flpRecords.Location = new Point(2, 41);
            this.flpRecords.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(961196);
            this.flpRecords.Padding = new Padding(0, 3, 0, 0);
            this.flpRecords.Size = new Size(226, 396);
            this.flpRecords.TabIndex = 223;
            // 
            // lblRecordsTitle
            // 
            this.lblRecordsTitle.BackColor = Color.Transparent;
            this.lblRecordsTitle.Font = new Font(aOxcETOthettnQ82ha.qJeFDQoJ309(961238), 13F);
            this.lblRecordsTitle.ForeColor = Color.FromArgb(7, 179, 169);
            this.lblRecordsTitle.Location = new Point(39, 7);
            this.lblRecordsTitle.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(961250);
            this.lblRecordsTitle.Size = new Size(118, 24);
            this.lblRecordsTitle.TabIndex = 222;
            this.lblRecordsTitle.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(961282);
            this.lblRecordsTitle.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblGoodsSection
            // 
            this.lblGoodsSection.AutoSize = true;
            this.lblGoodsSection.BackColor = Color.Transparent;
            this.lblGoodsSection.Font = new Font(aOxcETOthettnQ82ha.qJeFDQoJ309(961294), 11F);
            this.lblGoodsSection.ForeColor = Color.FromArgb(11, 127, 194);
            this.lblGoodsSection.Location = new Point(25, 130);
            this.lblGoodsSection.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(961306);
            this.lblGoodsSection.Size = new Size(84, 20);
            this.lblGoodsSection.TabIndex = 295;
            this.lblGoodsSection.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(961322);
            // 
            // lblFeeSection
            // 
            this.lblFeeSection.AutoSize = true;
            this.lblFeeSection.Font = new Font(aOxcETOthettnQ82ha.qJeFDQoJ309(961336), 11F);
            this.lblFeeSection.ForeColor = Color.FromArgb(11, 127, 194);
            this.lblFeeSection.Location = new Point(25, 278);
            this.lblFeeSection.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(961348);
            this.lblFeeSection.Size = new Size(99, 20);
            this.lblFeeSection.TabIndex = 295;
            this.lblFeeSection.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(961364);
            // 
            // lblRemarkSection
            // 
            this.lblRemarkSection.AutoSize = true;
            this.lblRemarkSection.Font = new Font(aOxcETOthettnQ82ha.qJeFDQoJ309(961380), 11F);
            this.lblRemarkSection.ForeColor = Color.FromArgb(11, 127, 192);
            this.lblRemarkSection.Location = new Point(25, 420);
            this.lblRemarkSection.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(961392);
            this.lblRemarkSection.Size = new Size(99, 20);
            this.lblRemarkSection.TabIndex = 295;
            this.lblRemarkSection.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(961408);
            // 
            // lblGoodsTip
            // 
            this.lblGoodsTip.AutoSize = true;
            this.lblGoodsTip.BackColor = Color.Transparent;
            this.lblGoodsTip.ForeColor = Color.Red;
            this.lblGoodsTip.Location = new Point(161, 130);
            this.lblGoodsTip.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(961424);
            this.lblGoodsTip.Size = new Size(320, 17);
            this.lblGoodsTip.TabIndex = 295;
            this.lblGoodsTip.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(961448);
            // 
            // lblFeeTip
            // 
            this.lblFeeTip.AutoSize = true;
            this.lblFeeTip.BackColor = Color.Transparent;
            this.lblFeeTip.ForeColor = Color.Red;
            this.lblFeeTip.Location = new Point(161, 278);
            this.lblFeeTip.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(961504);
            this.lblFeeTip.Size = new Size(320, 17);
            this.lblFeeTip.TabIndex = 295;
            this.lblFeeTip.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(961528);
            // 
            // lblStateTip
            // 
            this.lblStateTip.AutoSize = true;
            this.lblStateTip.BackColor = Color.Transparent;
            this.lblStateTip.ForeColor = Color.Red;
            this.lblStateTip.Location = new Point(647, 130);
            this.lblStateTip.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(961584);
            this.lblStateTip.Size = new Size(56, 17);
            this.lblStateTip.TabIndex = 295;
            this.lblStateTip.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(961622);
            // 
            // lblGoodsColumn1
            // 
            this.lblGoodsColumn1.AutoEllipsis = true;
            this.lblGoodsColumn1.Font = new Font(aOxcETOthettnQ82ha.qJeFDQoJ309(961634), 9F);
            this.lblGoodsColumn1.Location = new Point(67, 158);
            this.lblGoodsColumn1.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(961646);
            this.lblGoodsColumn1.Size = new Size(144, 18);
            this.lblGoodsColumn1.TabIndex = 295;
            this.lblGoodsColumn1.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(961682);
            // 
            // lblGoodsColumn2
            // 
            this.lblGoodsColumn2.AutoEllipsis = true;
            this.lblGoodsColumn2.Font = new Font(aOxcETOthettnQ82ha.qJeFDQoJ309(961704), 9F);
            this.lblGoodsColumn2.Location = new Point(217, 158);
            this.lblGoodsColumn2.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(961716);
            this.lblGoodsColumn2.Size = new Size(132, 18);
            this.lblGoodsColumn2.TabIndex = 295;
            this.lblGoodsColumn2.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(961752);
            // 
            // lblGoodsColumn3
            // 
            this.lblGoodsColumn3.AutoEllipsis = true;
            this.lblGoodsColumn3.Font = new Font(aOxcETOthettnQ82ha.qJeFDQoJ309(961784), 9F);
            this.lblGoodsColumn3.Location = new Point(355, 158);
            this.lblGoodsColumn3.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(961796);
            this.lblGoodsColumn3.Size = new Size(143, 18);
            this.lblGoodsColumn3.TabIndex = 295;
            this.lblGoodsColumn3.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(961830);
            // 
            // lblGoodsColumn4
            // 
            this.lblGoodsColumn4.AutoEllipsis = true;
            this.lblGoodsColumn4.Font = new Font(aOxcETOthettnQ82ha.qJeFDQoJ309(961866), 9F);
            this.lblGoodsColumn4.Location = new Point(504, 158);
            this.lblGoodsColumn4.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(961878);
            this.lblGoodsColumn4.Size = new Size(264, 18);
            this.lblGoodsColumn4.TabIndex = 295;
            this.lblGoodsColumn4.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(961916);
            // 
            // lblChangedCaption
            // 
            this.lblChangedCaption.AutoSize = true;
            this.lblChangedCaption.ForeColor = Color.Red;
            this.lblChangedCaption.Location = new Point(26, 187);
            this.lblChangedCaption.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(961926);
            this.lblChangedCaption.Size = new Size(32, 17);
            this.lblChangedCaption.TabIndex = 296;
            this.lblChangedCaption.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(961944);
            this.lblChangedCaption.Visible = false;
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = Color.Transparent;
            this.txtRemark.BorderColor = Color.Empty;
            this.txtRemark.BorderStyle = BorderStyle.Fixed3D;
            this.txtRemark.EnableReadOnlyStyle = true;
            this.txtRemark.IsAlphaUcBilling = false;
            this.txtRemark.IsAlphForeColor = Color.Black;
            this.txtRemark.IsAutoShowErrorTip = true;
            this.txtRemark.IsMiddleVerticalAlign = true;
            this.txtRemark.Location = new Point(29, 482);
            this.txtRemark.MaxLength = 32767;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(961952);
            this.txtRemark.ReadOnly = false;
            this.txtRemark.SelectionStart = 0;
            this.txtRemark.Size = new Size(723, 56);
            this.txtRemark.TabIndex = 297;
            this.txtRemark.TextBorderColor = Color.Empty;
            this.txtRemark.TextTips = aOxcETOthettnQ82ha.qJeFDQoJ309(961974);
            this.txtRemark.UsePasswordChar = false;
            this.txtRemark.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            // 
            // lblOriginalCaption
            // 
            this.lblOriginalCaption.AutoSize = true;
            this.lblOriginalCaption.Location = new Point(26, 158);
            this.lblOriginalCaption.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(961994);
            this.lblOriginalCaption.Size = new Size(32, 17);
            this.lblOriginalCaption.TabIndex = 298;
            this.lblOriginalCaption.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(962012);
            // 
            // clblChanged1
            // 
            this.clblChanged1.ChangeColors = ((List<Color>)(resources.GetObject(aOxcETOthettnQ82ha.qJeFDQoJ309(962020))));
            this.clblChanged1.ForeColor = Color.Red;
            this.clblChanged1.IsAutoAddLine = false;
            this.clblChanged1.IsChangeOfEmpty = false;
            this.clblChanged1.Location = new Point(67, 186);
            this.clblChanged1.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(962094);
            this.clblChanged1.RowSpacing = 1;
            this.clblChanged1.Size = new Size(144, 18);
            this.clblChanged1.SplitChar = '＊';
            this.clblChanged1.StringText = null;
            this.clblChanged1.TabIndex = 299;
            this.clblChanged1.Visible = false;
            // 
            // clblChanged2
            // 
            this.clblChanged2.ChangeColors = ((List<Color>)(resources.GetObject(aOxcETOthettnQ82ha.qJeFDQoJ309(962142))));
            this.clblChanged2.ForeColor = Color.Red;
            this.clblChanged2.IsAutoAddLine = false;
            this.clblChanged2.IsChangeOfEmpty = false;
            this.clblChanged2.Location = new Point(217, 186);
            this.clblChanged2.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(962216);
            this.clblChanged2.RowSpacing = 1;
            this.clblChanged2.Size = new Size(132, 18);
            this.clblChanged2.SplitChar = '＊';
            this.clblChanged2.StringText = null;
            this.clblChanged2.TabIndex = 299;
            this.clblChanged2.Visible = false;
            // 
            // clblChanged3
            // 
            this.clblChanged3.ChangeColors = ((List<Color>)(resources.GetObject(aOxcETOthettnQ82ha.qJeFDQoJ309(962264))));
            this.clblChanged3.ForeColor = Color.Red;
            this.clblChanged3.IsAutoAddLine = false;
            this.clblChanged3.IsChangeOfEmpty = false;
            this.clblChanged3.Location = new Point(355, 187);
            this.clblChanged3.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(962336);
            this.clblChanged3.RowSpacing = 1;
            this.clblChanged3.Size = new Size(143, 18);
            this.clblChanged3.SplitChar = '＊';
            this.clblChanged3.StringText = null;
            this.clblChanged3.TabIndex = 299;
            this.clblChanged3.Visible = false;
            // 
            // clblChanged4
            // 
            this.clblChanged4.AutoEllipsis = true;
            this.clblChanged4.ChangeColors = ((List<Color>)(resources.GetObject(aOxcETOthettnQ82ha.qJeFDQoJ309(962382))));
            this.clblChanged4.ForeColor = Color.Red;
            this.clblChanged4.IsAutoAddLine = false;
            this.clblChanged4.IsChangeOfEmpty = false;
            this.clblChanged4.Location = new Point(504, 187);
            this.clblChanged4.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(962458);
            this.clblChanged4.RowSpacing = 1;
            this.clblChanged4.Size = new Size(264, 18);
            this.clblChanged4.SplitChar = '＊';
            this.clblChanged4.StringText = null;
            this.clblChanged4.TabIndex = 299;
            this.clblChanged4.Visible = false;
            // 
            // lblGoodsValue1
            // 
            this.lblGoodsValue1.AutoEllipsis = true;
            this.lblGoodsValue1.Location = new Point(67, 214);
            this.lblGoodsValue1.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(962508);
            this.lblGoodsValue1.Size = new Size(144, 18);
            this.lblGoodsValue1.TabIndex = 296;
            this.lblGoodsValue1.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(962546);
            // 
            // lblReceiverCaption
            // 
            this.lblReceiverCaption.Location = new Point(26, 243);
            this.lblReceiverCaption.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(962556);
            this.lblReceiverCaption.Size = new Size(305, 17);
            this.lblReceiverCaption.TabIndex = 296;
            this.lblReceiverCaption.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(962598);
            // 
            // lblGoodsValue2
            // 
            this.lblGoodsValue2.AutoEllipsis = true;
            this.lblGoodsValue2.Location = new Point(217, 214);
            this.lblGoodsValue2.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(962612);
            this.lblGoodsValue2.Size = new Size(264, 18);
            this.lblGoodsValue2.TabIndex = 296;
            this.lblGoodsValue2.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(962648);
            // 
            // lblGoodsValue4
            // 
            this.lblGoodsValue4.AutoEllipsis = true;
            this.lblGoodsValue4.Font = new Font(aOxcETOthettnQ82ha.qJeFDQoJ309(962656), 9F);
            this.lblGoodsValue4.Location = new Point(502, 214);
            this.lblGoodsValue4.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(962668);
            this.lblGoodsValue4.Size = new Size(265, 18);
            this.lblGoodsValue4.TabIndex = 295;
            this.lblGoodsValue4.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(962708);
            // 
            // txtReceiver
            // 
            this.txtReceiver.BackColor = Color.White;
            this.txtReceiver.BorderColor = Color.FromArgb(220, 220, 210);
            this.txtReceiver.BorderStyle = BorderStyle.Fixed3D;
            this.txtReceiver.EnableReadOnlyStyle = true;
            this.txtReceiver.IsAlphaUcBilling = false;
            this.txtReceiver.IsAlphForeColor = Color.Black;
            this.txtReceiver.IsAutoShowErrorTip = true;
            this.txtReceiver.IsMiddleVerticalAlign = true;
            this.txtReceiver.Location = new Point(100, 243);
            this.txtReceiver.MaxLength = 32767;
            this.txtReceiver.Multiline = false;
            this.txtReceiver.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(962718);
            this.txtReceiver.ReadOnly = false;
            this.txtReceiver.SelectionStart = 0;
            this.txtReceiver.Size = new Size(231, 20);
            this.txtReceiver.TabIndex = 300;
            this.txtReceiver.TextBorderColor = Color.Empty;
            this.txtReceiver.TextTips = "";
            this.txtReceiver.UsePasswordChar = false;
            this.txtReceiver.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            // 
            // lblDeliveryDateCaption
            // 
            this.lblDeliveryDateCaption.Location = new Point(337, 243);
            this.lblDeliveryDateCaption.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(962740);
            this.lblDeliveryDateCaption.Size = new Size(203, 17);
            this.lblDeliveryDateCaption.TabIndex = 296;
            this.lblDeliveryDateCaption.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(962774);
            // 
            // cpDeliveryDate
            // 
            this.cpDeliveryDate.BackColor = Color.Transparent;
            this.cpDeliveryDate.BoldDateList = null;
            this.cpDeliveryDate.BorderColor = Color.Empty;
            this.cpDeliveryDate.BorderStyle = BorderStyle.Fixed3D;
            this.cpDeliveryDate.CalendarPickerStyle = EnumCalendarPickerStyle.Normal;
            this.cpDeliveryDate.CalendarPickerType = EnumCalendarPickerType.DateTime;
            this.cpDeliveryDate.CurrentDate = new DateTime(2014, 11, 12, 11, 20, 22, 23);
            this.cpDeliveryDate.DropDownButtonImage = ((Image)(resources.GetObject(aOxcETOthettnQ82ha.qJeFDQoJ309(962786))));
            this.cpDeliveryDate.EnableReadOnlyStyle = false;
            this.cpDeliveryDate.IsAlphaUcBilling = false;
            this.cpDeliveryDate.IsAlphForeColor = Color.Black;
            this.cpDeliveryDate.IsAutoShowByText = true;
            this.cpDeliveryDate.IsAutoShowErrorTip = true;
            this.cpDeliveryDate.IsDropDownleftAlignment = true;
            this.cpDeliveryDate.IsDropDownTopAlignment = false;
            this.cpDeliveryDate.IsEnabled = true;
            this.cpDeliveryDate.IsMiddleVerticalAlign = true;
            this.cpDeliveryDate.Location = new Point(399, 243);
            this.cpDeliveryDate.MaxDate = null;
            this.cpDeliveryDate.MaxLength = 32767;
            this.cpDeliveryDate.MinDate = null;
            this.cpDeliveryDate.Multiline = false;
            this.cpDeliveryDate.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(962860);
            this.cpDeliveryDate.ReadOnly = true;
            this.cpDeliveryDate.SelectDate = new DateTime(0L);
            this.cpDeliveryDate.SelectionStart = 0;
            this.cpDeliveryDate.Size = new Size(141, 19);
            this.cpDeliveryDate.TabIndex = 301;
            this.cpDeliveryDate.TextBorderColor = Color.Empty;
            this.cpDeliveryDate.TextTips = "";
            this.cpDeliveryDate.UsePasswordChar = false;
            this.cpDeliveryDate.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            // 
            // lblServiceFeeReceivedCaption
            // 
            this.lblServiceFeeReceivedCaption.Font = new Font(aOxcETOthettnQ82ha.qJeFDQoJ309(962894), 9F);
            this.lblServiceFeeReceivedCaption.ForeColor = Color.Black;
            this.lblServiceFeeReceivedCaption.Location = new Point(242, 392);
            this.lblServiceFeeReceivedCaption.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(962906);
            this.lblServiceFeeReceivedCaption.Size = new Size(128, 17);
            this.lblServiceFeeReceivedCaption.TabIndex = 308;
            this.lblServiceFeeReceivedCaption.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(962940);
            // 
            // lblServiceFeeCaption
            // 
            this.lblServiceFeeCaption.Font = new Font(aOxcETOthettnQ82ha.qJeFDQoJ309(962948), 9F);
            this.lblServiceFeeCaption.ForeColor = Color.Black;
            this.lblServiceFeeCaption.Location = new Point(28, 391);
            this.lblServiceFeeCaption.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(962960);
            this.lblServiceFeeCaption.Size = new Size(178, 17);
            this.lblServiceFeeCaption.TabIndex = 307;
            this.lblServiceFeeCaption.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(962992);
            // 
            // lblOtherFeeCaption
            // 
            this.lblOtherFeeCaption.AutoSize = true;
            this.lblOtherFeeCaption.Font = new Font(aOxcETOthettnQ82ha.qJeFDQoJ309(963002), 9F);
            this.lblOtherFeeCaption.ForeColor = Color.Black;
            this.lblOtherFeeCaption.Location = new Point(28, 363);
            this.lblOtherFeeCaption.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(963014);
            this.lblOtherFeeCaption.Size = new Size(63, 17);
            this.lblOtherFeeCaption.TabIndex = 306;
            this.lblOtherFeeCaption.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(963032);
            // 
            // txtFirstFee
            // 
            this.txtFirstFee.BackColor = Color.White;
            this.txtFirstFee.BorderColor = Color.FromArgb(220, 220, 210);
            this.txtFirstFee.BorderStyle = BorderStyle.Fixed3D;
            this.txtFirstFee.EnableReadOnlyStyle = true;
            this.txtFirstFee.IsAlphaUcBilling = false;
            this.txtFirstFee.IsAlphForeColor = Color.Black;
            this.txtFirstFee.IsAutoShowErrorTip = true;
            this.txtFirstFee.IsMiddleVerticalAlign = true;
            this.txtFirstFee.Location = new Point(400, 303);
            this.txtFirstFee.MaxLength = 32767;
            this.txtFirstFee.Multiline = false;
            this.txtFirstFee.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(963048);
            this.txtFirstFee.ReadOnly = false;
            this.txtFirstFee.SelectionStart = 0;
            this.txtFirstFee.Size = new Size(84, 20);
            this.txtFirstFee.TabIndex = 300;
            this.txtFirstFee.TextBorderColor = Color.Empty;
            this.txtFirstFee.TextTips = "";
            this.txtFirstFee.UsePasswordChar = false;
            this.txtFirstFee.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            // 
            // clblFirstFee
            // 
            this.clblFirstFee.ChangeColors = ((List<Color>)(resources.GetObject(aOxcETOthettnQ82ha.qJeFDQoJ309(963076))));
            this.clblFirstFee.IsAutoAddLine = false;
            this.clblFirstFee.IsChangeOfEmpty = false;
            this.clblFirstFee.Location = new Point(28, 303);
            this.clblFirstFee.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(963130);
            this.clblFirstFee.RowSpacing = 1;
            this.clblFirstFee.Size = new Size(170, 17);
            this.clblFirstFee.SplitChar = '＊';
            this.clblFirstFee.StringText = null;
            this.clblFirstFee.TabIndex = 311;
            this.clblFirstFee.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(963158);
            // 
            // lblFirstFeeReceivedCaption
            // 
            this.lblFirstFeeReceivedCaption.Font = new Font(aOxcETOthettnQ82ha.qJeFDQoJ309(963182), 9F);
            this.lblFirstFeeReceivedCaption.ForeColor = Color.Black;
            this.lblFirstFeeReceivedCaption.Location = new Point(360, 304);
            this.lblFirstFeeReceivedCaption.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(963194);
            this.lblFirstFeeReceivedCaption.Size = new Size(124, 17);
            this.lblFirstFeeReceivedCaption.TabIndex = 312;
            this.lblFirstFeeReceivedCaption.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(963224);
            // 
            // lblSecondFeeReceivedCaption
            // 
            this.lblSecondFeeReceivedCaption.Font = new Font(aOxcETOthettnQ82ha.qJeFDQoJ309(963232), 9F);
            this.lblSecondFeeReceivedCaption.ForeColor = Color.Black;
            this.lblSecondFeeReceivedCaption.Location = new Point(360, 335);
            this.lblSecondFeeReceivedCaption.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(963244);
            this.lblSecondFeeReceivedCaption.Size = new Size(124, 17);
            this.lblSecondFeeReceivedCaption.TabIndex = 314;
            this.lblSecondFeeReceivedCaption.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(963282);
            // 
            // txtSecondFee
            // 
            this.txtSecondFee.BackColor = Color.White;
            this.txtSecondFee.BorderColor = Color.FromArgb(220, 220, 210);
            this.txtSecondFee.BorderStyle = BorderStyle.Fixed3D;
            this.txtSecondFee.EnableReadOnlyStyle = true;
            this.txtSecondFee.IsAlphaUcBilling = false;
            this.txtSecondFee.IsAlphForeColor = Color.Black;
            this.txtSecondFee.IsAutoShowErrorTip = true;
            this.txtSecondFee.IsMiddleVerticalAlign = true;
            this.txtSecondFee.Location = new Point(400, 334);
            this.txtSecondFee.MaxLength = 32767;
            this.txtSecondFee.Multiline = false;
            this.txtSecondFee.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(963290);
            this.txtSecondFee.ReadOnly = false;
            this.txtSecondFee.SelectionStart = 0;
            this.txtSecondFee.Size = new Size(84, 20);
            this.txtSecondFee.TabIndex = 313;
            this.txtSecondFee.TextBorderColor = Color.Empty;
            this.txtSecondFee.TextTips = "";
            this.txtSecondFee.UsePasswordChar = false;
            this.txtSecondFee.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            // 
            // txtGoodsValue1
            // 
            this.txtGoodsValue1.BackColor = Color.White;
            this.txtGoodsValue1.BorderColor = Color.FromArgb(220, 220, 210);
            this.txtGoodsValue1.BorderStyle = BorderStyle.Fixed3D;
            this.txtGoodsValue1.EnableReadOnlyStyle = true;
            this.txtGoodsValue1.IsAlphaUcBilling = false;
            this.txtGoodsValue1.IsAlphForeColor = Color.Black;
            this.txtGoodsValue1.IsAutoShowErrorTip = true;
            this.txtGoodsValue1.IsMiddleVerticalAlign = true;
            this.txtGoodsValue1.Location = new Point(115, 213);
            this.txtGoodsValue1.MaxLength = 32767;
            this.txtGoodsValue1.Multiline = false;
            this.txtGoodsValue1.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(963334);
            this.txtGoodsValue1.ReadOnly = false;
            this.txtGoodsValue1.SelectionStart = 0;
            this.txtGoodsValue1.Size = new Size(96, 20);
            this.txtGoodsValue1.TabIndex = 300;
            this.txtGoodsValue1.TextBorderColor = Color.Empty;
            this.txtGoodsValue1.TextTips = "";
            this.txtGoodsValue1.UsePasswordChar = false;
            this.txtGoodsValue1.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            // 
            // txtGoodsValue2
            // 
            this.txtGoodsValue2.BackColor = Color.White;
            this.txtGoodsValue2.BorderColor = Color.FromArgb(220, 220, 210);
            this.txtGoodsValue2.BorderStyle = BorderStyle.Fixed3D;
            this.txtGoodsValue2.EnableReadOnlyStyle = true;
            this.txtGoodsValue2.IsAlphaUcBilling = false;
            this.txtGoodsValue2.IsAlphForeColor = Color.Black;
            this.txtGoodsValue2.IsAutoShowErrorTip = true;
            this.txtGoodsValue2.IsMiddleVerticalAlign = true;
            this.txtGoodsValue2.Location = new Point(257, 213);
            this.txtGoodsValue2.MaxLength = 32767;
            this.txtGoodsValue2.Multiline = false;
            this.txtGoodsValue2.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(963372);
            this.txtGoodsValue2.ReadOnly = false;
            this.txtGoodsValue2.SelectionStart = 0;
            this.txtGoodsValue2.Size = new Size(224, 20);
            this.txtGoodsValue2.TabIndex = 300;
            this.txtGoodsValue2.TextBorderColor = Color.Empty;
            this.txtGoodsValue2.TextTips = "";
            this.txtGoodsValue2.UsePasswordChar = false;
            this.txtGoodsValue2.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            // 
            // txtGoodsValue4
            // 
            this.txtGoodsValue4.BackColor = Color.White;
            this.txtGoodsValue4.BorderColor = Color.FromArgb(220, 220, 210);
            this.txtGoodsValue4.BorderStyle = BorderStyle.Fixed3D;
            this.txtGoodsValue4.EnableReadOnlyStyle = true;
            this.txtGoodsValue4.IsAlphaUcBilling = false;
            this.txtGoodsValue4.IsAlphForeColor = Color.Black;
            this.txtGoodsValue4.IsAutoShowErrorTip = true;
            this.txtGoodsValue4.IsMiddleVerticalAlign = true;
            this.txtGoodsValue4.Location = new Point(545, 213);
            this.txtGoodsValue4.MaxLength = 32767;
            this.txtGoodsValue4.Multiline = false;
            this.txtGoodsValue4.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(963408);
            this.txtGoodsValue4.ReadOnly = false;
            this.txtGoodsValue4.SelectionStart = 0;
            this.txtGoodsValue4.Size = new Size(207, 20);
            this.txtGoodsValue4.TabIndex = 300;
            this.txtGoodsValue4.TextBorderColor = Color.Empty;
            this.txtGoodsValue4.TextTips = "";
            this.txtGoodsValue4.UsePasswordChar = false;
            this.txtGoodsValue4.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            // 
            // txtServiceFeeReceived
            // 
            this.txtServiceFeeReceived.BackColor = Color.White;
            this.txtServiceFeeReceived.BorderColor = Color.FromArgb(220, 220, 210);
            this.txtServiceFeeReceived.BorderStyle = BorderStyle.Fixed3D;
            this.txtServiceFeeReceived.EnableReadOnlyStyle = true;
            this.txtServiceFeeReceived.IsAlphaUcBilling = false;
            this.txtServiceFeeReceived.IsAlphForeColor = Color.Black;
            this.txtServiceFeeReceived.IsAutoShowErrorTip = true;
            this.txtServiceFeeReceived.IsMiddleVerticalAlign = true;
            this.txtServiceFeeReceived.Location = new Point(281, 390);
            this.txtServiceFeeReceived.MaxLength = 32767;
            this.txtServiceFeeReceived.Multiline = false;
            this.txtServiceFeeReceived.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(963448);
            this.txtServiceFeeReceived.ReadOnly = false;
            this.txtServiceFeeReceived.SelectionStart = 0;
            this.txtServiceFeeReceived.Size = new Size(84, 20);
            this.txtServiceFeeReceived.TabIndex = 313;
            this.txtServiceFeeReceived.TextBorderColor = Color.Empty;
            this.txtServiceFeeReceived.TextTips = "";
            this.txtServiceFeeReceived.UsePasswordChar = false;
            this.txtServiceFeeReceived.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            // 
            // clblSecondFee
            // 
            this.clblSecondFee.ChangeColors = ((List<Color>)(resources.GetObject(aOxcETOthettnQ82ha.qJeFDQoJ309(963492))));
            this.clblSecondFee.IsAutoAddLine = false;
            this.clblSecondFee.IsChangeOfEmpty = false;
            this.clblSecondFee.Location = new Point(28, 334);
            this.clblSecondFee.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(963548);
            this.clblSecondFee.RowSpacing = 1;
            this.clblSecondFee.Size = new Size(170, 17);
            this.clblSecondFee.SplitChar = '＊';
            this.clblSecondFee.StringText = null;
            this.clblSecondFee.TabIndex = 311;
            this.clblSecondFee.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(963578);
            // 
            // lblOptionCaption
            // 
            this.lblOptionCaption.AutoEllipsis = true;
            this.lblOptionCaption.Font = new Font(aOxcETOthettnQ82ha.qJeFDQoJ309(963602), 9F);
            this.lblOptionCaption.ForeColor = Color.Black;
            this.lblOptionCaption.Location = new Point(28, 450);
            this.lblOptionCaption.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(963614);
            this.lblOptionCaption.Size = new Size(165, 18);
            this.lblOptionCaption.TabIndex = 306;
            this.lblOptionCaption.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(963650);
            // 
            // chkOption
            // 
            this.chkOption.AutoSize = true;
            this.chkOption.BaseColor = Color.FromArgb(98, 98, 98);
            this.chkOption.CheckColor = Color.Green;
            this.chkOption.CheckedFontColor = null;
            this.chkOption.CheckRectBackColor = Color.White;
            this.chkOption.DefaultCheckButtonWidth = 12;
            this.chkOption.IsChangeForeColor = false;
            this.chkOption.Location = new Point(308, 448);
            this.chkOption.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(963662);
            this.chkOption.ReadOnly = false;
            this.chkOption.SetCheckedForeColor = Color.Black;
            this.chkOption.SetUnCheckedForeColro = Color.Black;
            this.chkOption.Size = new Size(63, 21);
            this.chkOption.TabIndex = 315;
            this.chkOption.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(963684);
            this.chkOption.UseVisualStyleBackColor = true;
            // 
            // lblOptionAmountCaption
            // 
            this.lblOptionAmountCaption.Font = new Font(aOxcETOthettnQ82ha.qJeFDQoJ309(963694), 9F);
            this.lblOptionAmountCaption.ForeColor = Color.Black;
            this.lblOptionAmountCaption.Location = new Point(216, 450);
            this.lblOptionAmountCaption.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(963706);
            this.lblOptionAmountCaption.Size = new Size(250, 17);
            this.lblOptionAmountCaption.TabIndex = 306;
            this.lblOptionAmountCaption.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(963730);
            // 
            // txtOptionAmount
            // 
            this.txtOptionAmount.BackColor = Color.White;
            this.txtOptionAmount.BorderColor = Color.FromArgb(220, 220, 210);
            this.txtOptionAmount.BorderStyle = BorderStyle.Fixed3D;
            this.txtOptionAmount.EnableReadOnlyStyle = true;
            this.txtOptionAmount.IsAlphaUcBilling = false;
            this.txtOptionAmount.IsAlphForeColor = Color.Black;
            this.txtOptionAmount.IsAutoShowErrorTip = true;
            this.txtOptionAmount.IsMiddleVerticalAlign = true;
            this.txtOptionAmount.Location = new Point(380, 449);
            this.txtOptionAmount.MaxLength = 32767;
            this.txtOptionAmount.Multiline = false;
            this.txtOptionAmount.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(963750);
            this.txtOptionAmount.ReadOnly = false;
            this.txtOptionAmount.SelectionStart = 0;
            this.txtOptionAmount.Size = new Size(84, 20);
            this.txtOptionAmount.TabIndex = 313;
            this.txtOptionAmount.TextBorderColor = Color.Empty;
            this.txtOptionAmount.TextTips = "";
            this.txtOptionAmount.UsePasswordChar = false;
            this.txtOptionAmount.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            // 
            // lblOptionUnit
            // 
            this.lblOptionUnit.AutoSize = true;
            this.lblOptionUnit.Font = new Font(aOxcETOthettnQ82ha.qJeFDQoJ309(963776), 9F);
            this.lblOptionUnit.ForeColor = Color.Black;
            this.lblOptionUnit.Location = new Point(472, 449);
            this.lblOptionUnit.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(963788);
            this.lblOptionUnit.Size = new Size(20, 17);
            this.lblOptionUnit.TabIndex = 306;
            this.lblOptionUnit.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(963806);
            // 
            // lblRemark
            // 
            this.lblRemark.AutoEllipsis = true;
            this.lblRemark.Location = new Point(31, 484);
            this.lblRemark.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(963812);
            this.lblRemark.Size = new Size(721, 54);
            this.lblRemark.TabIndex = 316;
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = Color.Transparent;
            this.pnlMain.Controls.Add(this.clblSecondFeeChanged);
            this.pnlMain.Controls.Add(this.clblFirstFeeChanged);
            this.pnlMain.Controls.Add(this.chkOption);
            this.pnlMain.Controls.Add(this.ucHeaderDetail);
            this.pnlMain.Controls.Add(this.txtServiceFeeReceived);
            this.pnlMain.Controls.Add(this.txtOptionAmount);
            this.pnlMain.Controls.Add(this.txtRemark);
            this.pnlMain.Controls.Add(this.txtSecondFee);
            this.pnlMain.Controls.Add(this.lblSecondFeeReceivedCaption);
            this.pnlMain.Controls.Add(this.clblSecondFee);
            this.pnlMain.Controls.Add(this.clblFirstFee);
            this.pnlMain.Controls.Add(this.txtServiceFee);
            this.pnlMain.Controls.Add(this.lblServiceFeeReceivedCaption);
            this.pnlMain.Controls.Add(this.lblGoodsSection);
            this.pnlMain.Controls.Add(this.lblServiceFeeCaption);
            this.pnlMain.Controls.Add(this.lblGoodsTip);
            this.pnlMain.Controls.Add(this.lblOptionCaption);
            this.pnlMain.Controls.Add(this.lblStateTip);
            this.pnlMain.Controls.Add(this.lblOptionUnit);
            this.pnlMain.Controls.Add(this.lblFeeTip);
            this.pnlMain.Controls.Add(this.lblOptionAmountCaption);
            this.pnlMain.Controls.Add(this.lblFeeSection);
            this.pnlMain.Controls.Add(this.lblOtherFeeCaption);
            this.pnlMain.Controls.Add(this.lblGoodsColumn1);
            this.pnlMain.Controls.Add(this.cpDeliveryDate);
            this.pnlMain.Controls.Add(this.lblGoodsColumn2);
            this.pnlMain.Controls.Add(this.txtGoodsValue4);
            this.pnlMain.Controls.Add(this.lblGoodsColumn3);
            this.pnlMain.Controls.Add(this.txtGoodsValue2);
            this.pnlMain.Controls.Add(this.lblGoodsColumn4);
            this.pnlMain.Controls.Add(this.txtGoodsValue1);
            this.pnlMain.Controls.Add(this.lblGoodsValue4);
            this.pnlMain.Controls.Add(this.txtFirstFee);
            this.pnlMain.Controls.Add(this.lblRemarkSection);
            this.pnlMain.Controls.Add(this.txtReceiver);
            this.pnlMain.Controls.Add(this.lblChangedCaption);
            this.pnlMain.Controls.Add(this.clblChanged4);
            this.pnlMain.Controls.Add(this.lblGoodsValue1);
            this.pnlMain.Controls.Add(this.clblChanged3);
            this.pnlMain.Controls.Add(this.lblGoodsValue2);
            this.pnlMain.Controls.Add(this.clblChanged2);
            this.pnlMain.Controls.Add(this.lblReceiverCaption);
            this.pnlMain.Controls.Add(this.clblChanged1);
            this.pnlMain.Controls.Add(this.lblDeliveryDateCaption);
            this.pnlMain.Controls.Add(this.lblOriginalCaption);
            this.pnlMain.Controls.Add(this.ucStateAndMessages);
            this.pnlMain.Controls.Add(this.pnlRecords);
            this.pnlMain.Controls.Add(this.lblFirstFeeReceivedCaption);
            this.pnlMain.Controls.Add(this.lblRemark);
            this.pnlMain.Location = new Point(1, 0);
            this.pnlMain.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(963834);
            this.pnlMain.Size = new Size(976, 556);
            this.pnlMain.TabIndex = 317;
            // 
            // clblSecondFeeChanged
            // 
            this.clblSecondFeeChanged.ChangeColors = ((List<Color>)(resources.GetObject(aOxcETOthettnQ82ha.qJeFDQoJ309(963862))));
            this.clblSecondFeeChanged.IsAutoAddLine = false;
            this.clblSecondFeeChanged.IsChangeOfEmpty = false;
            this.clblSecondFeeChanged.Location = new Point(204, 335);
            this.clblSecondFeeChanged.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(963932);
            this.clblSecondFeeChanged.RowSpacing = 1;
            this.clblSecondFeeChanged.Size = new Size(150, 17);
            this.clblSecondFeeChanged.SplitChar = '＊';
            this.clblSecondFeeChanged.StringText = null;
            this.clblSecondFeeChanged.TabIndex = 318;
            this.clblSecondFeeChanged.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(963976);
            this.clblSecondFeeChanged.Visible = false;
            // 
            // clblFirstFeeChanged
            // 
            this.clblFirstFeeChanged.ChangeColors = ((List<Color>)(resources.GetObject(aOxcETOthettnQ82ha.qJeFDQoJ309(963994))));
            this.clblFirstFeeChanged.IsAutoAddLine = false;
            this.clblFirstFeeChanged.IsChangeOfEmpty = false;
            this.clblFirstFeeChanged.Location = new Point(204, 303);
            this.clblFirstFeeChanged.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(964062);
            this.clblFirstFeeChanged.RowSpacing = 1;
            this.clblFirstFeeChanged.Size = new Size(150, 17);
            this.clblFirstFeeChanged.SplitChar = '＊';
            this.clblFirstFeeChanged.StringText = null;
            this.clblFirstFeeChanged.TabIndex = 317;
            this.clblFirstFeeChanged.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(964104);
            this.clblFirstFeeChanged.Visible = false;
            // 
            // ucHeaderDetail
            // 
            this.ucHeaderDetail.BackColor = Color.Transparent;
            this.ucHeaderDetail.Location = new Point(0, 0);
            this.ucHeaderDetail.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(964122);
            this.ucHeaderDetail.Size = new Size(955, 116);
            this.ucHeaderDetail.TabIndex = 0;
            // 
            // txtServiceFee
            // 
            this.txtServiceFee.BorderColor = Color.FromArgb(220, 220, 210);
            this.txtServiceFee.DeliveryCharges = null;
            this.txtServiceFee.DeliveryChargesReceived = null;
            this.txtServiceFee.DropDownButtonImage = null;
            this.txtServiceFee.EnableReadOnlyStyle = true;
            this.txtServiceFee.Font = new Font(aOxcETOthettnQ82ha.qJeFDQoJ309(964178), 9F);
            this.txtServiceFee.FontColor = Color.Empty;
            this.txtServiceFee.IsAutoShowErrorTip = true;
            this.txtServiceFee.IsShowReceivedFeeControl = true;
            this.txtServiceFee.IsTextForeColor = Color.Black;
            this.txtServiceFee.IsUcBilling = false;
            this.txtServiceFee.Location = new Point(95, 390);
            this.txtServiceFee.MaximumSize = new Size(500, 20);
            this.txtServiceFee.MaxLength = 9;
            this.txtServiceFee.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(964190);
            this.txtServiceFee.OtherFeeDetailReadonly = false;
            this.txtServiceFee.ReceivedFeeControl = null;
            this.txtServiceFee.Size = new Size(111, 20);
            this.txtServiceFee.StorageFee = null;
            this.txtServiceFee.StorageFeeReceived = null;
            this.txtServiceFee.TabIndex = 310;
            this.txtServiceFee.TextTips = "";
            this.txtServiceFee.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            // 
            // ucStateAndMessages
            // 
            this.ucStateAndMessages.LeftButtonText = "";
            this.ucStateAndMessages.Location = new Point(773, 117);
            this.ucStateAndMessages.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(964246);
            this.ucStateAndMessages.RightButtonText = "";
            this.ucStateAndMessages.Size = new Size(200, 439);
            this.ucStateAndMessages.TabIndex = 1;
            // 
            // btnReturn
            // 
            this.btnReturn.BorderColor = Color.FromArgb(131, 204, 210);
            this.btnReturn.BottomColor = Color.FromArgb(188, 226, 232);
            this.btnReturn.ButtonImage = null;
            this.btnReturn.EnableBorderColor = Color.Empty;
            this.btnReturn.EnabledBottomColor = Color.Empty;
            this.btnReturn.EnabledTopColor = Color.Empty;
            this.btnReturn.IsAllBtnEnabled = true;
            this.btnReturn.IsRightAngle = true;
            this.btnReturn.LeftOrRight = false;
            this.btnReturn.Location = new Point(819, 580);
            this.btnReturn.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(964302);
            this.btnReturn.SelectBorderColor = Color.FromArgb(155, 237, 243);
            this.btnReturn.SelectBottomColor = Color.FromArgb(230, 248, 251);
            this.btnReturn.SelectFontColor = Color.Empty;
            this.btnReturn.SelectTopColor = Color.FromArgb(255, 255, 255);
            this.btnReturn.Size = new Size(65, 24);
            this.btnReturn.TabIndex = 319;
            this.btnReturn.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(964320);
            this.btnReturn.TopColor = Color.FromArgb(255, 255, 255);
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Visible = false;
            this.btnReturn.Click += new EventHandler(this.btnReturn_Click);
            // 
            // pnlExtra
            // 
            this.pnlExtra.Angle = 90;
            this.pnlExtra.BelowColor = Color.Empty;
            this.pnlExtra.BorderColor = Color.FromArgb(186, 186, 186);
            this.pnlExtra.Controls.Add(this.txtExtra3);
            this.pnlExtra.Controls.Add(this.txtExtra2);
            this.pnlExtra.Controls.Add(this.txtExtra1);
            this.pnlExtra.Controls.Add(this.txtExtraRemark);
            this.pnlExtra.Controls.Add(this.lblExtraInfo3);
            this.pnlExtra.Controls.Add(this.lblExtraCaption3);
            this.pnlExtra.Controls.Add(this.lblExtraInfo2);
            this.pnlExtra.Controls.Add(this.lblExtraCaption2);
            this.pnlExtra.Controls.Add(this.lblExtraCaption1);
            this.pnlExtra.Controls.Add(this.lblExtraInfo1);
            this.pnlExtra.isMouseWheelEnabled = true;
            this.pnlExtra.IsTopBorderDraw = true;
            this.pnlExtra.Location = new Point(3, 365);
            this.pnlExtra.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(964332);
            this.pnlExtra.Radius = 0;
            this.pnlExtra.Size = new Size(971, 192);
            this.pnlExtra.TabIndex = 318;
            this.pnlExtra.TopColor = Color.Empty;
            this.pnlExtra.Visible = false;
            // 
            // txtExtra3
            // 
            this.txtExtra3.BackColor = Color.White;
            this.txtExtra3.BorderColor = Color.Empty;
            this.txtExtra3.BorderStyle = BorderStyle.Fixed3D;
            this.txtExtra3.EnableReadOnlyStyle = true;
            this.txtExtra3.IsAlphaUcBilling = false;
            this.txtExtra3.IsAlphForeColor = Color.Black;
            this.txtExtra3.IsAutoShowErrorTip = true;
            this.txtExtra3.IsMiddleVerticalAlign = true;
            this.txtExtra3.Location = new Point(699, 77);
            this.txtExtra3.MaxLength = 32767;
            this.txtExtra3.Multiline = false;
            this.txtExtra3.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(964358);
            this.txtExtra3.ReadOnly = false;
            this.txtExtra3.SelectionStart = 0;
            this.txtExtra3.Size = new Size(73, 19);
            this.txtExtra3.TabIndex = 2;
            this.txtExtra3.TextBorderColor = Color.Empty;
            this.txtExtra3.TextTips = "";
            this.txtExtra3.UsePasswordChar = false;
            this.txtExtra3.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            // 
            // txtExtra2
            // 
            this.txtExtra2.BackColor = Color.White;
            this.txtExtra2.BorderColor = Color.Empty;
            this.txtExtra2.BorderStyle = BorderStyle.Fixed3D;
            this.txtExtra2.EnableReadOnlyStyle = true;
            this.txtExtra2.IsAlphaUcBilling = false;
            this.txtExtra2.IsAlphForeColor = Color.Black;
            this.txtExtra2.IsAutoShowErrorTip = true;
            this.txtExtra2.IsMiddleVerticalAlign = true;
            this.txtExtra2.Location = new Point(395, 77);
            this.txtExtra2.MaxLength = 32767;
            this.txtExtra2.Multiline = false;
            this.txtExtra2.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(964396);
            this.txtExtra2.ReadOnly = false;
            this.txtExtra2.SelectionStart = 0;
            this.txtExtra2.Size = new Size(73, 19);
            this.txtExtra2.TabIndex = 2;
            this.txtExtra2.TextBorderColor = Color.Empty;
            this.txtExtra2.TextTips = "";
            this.txtExtra2.UsePasswordChar = false;
            this.txtExtra2.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            // 
            // txtExtra1
            // 
            this.txtExtra1.BackColor = Color.White;
            this.txtExtra1.BorderColor = Color.Empty;
            this.txtExtra1.BorderStyle = BorderStyle.Fixed3D;
            this.txtExtra1.EnableReadOnlyStyle = true;
            this.txtExtra1.IsAlphaUcBilling = false;
            this.txtExtra1.IsAlphForeColor = Color.Black;
            this.txtExtra1.IsAutoShowErrorTip = true;
            this.txtExtra1.IsMiddleVerticalAlign = true;
            this.txtExtra1.Location = new Point(95, 77);
            this.txtExtra1.MaxLength = 32767;
            this.txtExtra1.Multiline = false;
            this.txtExtra1.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(964440);
            this.txtExtra1.ReadOnly = false;
            this.txtExtra1.SelectionStart = 0;
            this.txtExtra1.Size = new Size(73, 19);
            this.txtExtra1.TabIndex = 2;
            this.txtExtra1.TextBorderColor = Color.Empty;
            this.txtExtra1.TextTips = "";
            this.txtExtra1.UsePasswordChar = false;
            this.txtExtra1.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            // 
            // txtExtraRemark
            // 
            this.txtExtraRemark.BackColor = Color.White;
            this.txtExtraRemark.BorderColor = Color.Empty;
            this.txtExtraRemark.BorderStyle = BorderStyle.Fixed3D;
            this.txtExtraRemark.EnableReadOnlyStyle = true;
            this.txtExtraRemark.IsAlphaUcBilling = false;
            this.txtExtraRemark.IsAlphForeColor = Color.Black;
            this.txtExtraRemark.IsAutoShowErrorTip = true;
            this.txtExtraRemark.IsMiddleVerticalAlign = true;
            this.txtExtraRemark.Location = new Point(26, 120);
            this.txtExtraRemark.MaxLength = 32767;
            this.txtExtraRemark.Multiline = true;
            this.txtExtraRemark.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(964482);
            this.txtExtraRemark.ReadOnly = false;
            this.txtExtraRemark.SelectionStart = 0;
            this.txtExtraRemark.Size = new Size(927, 60);
            this.txtExtraRemark.TabIndex = 1;
            this.txtExtraRemark.TextBorderColor = Color.Empty;
            this.txtExtraRemark.TextTips = aOxcETOthettnQ82ha.qJeFDQoJ309(964516);
            this.txtExtraRemark.UsePasswordChar = false;
            this.txtExtraRemark.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            // 
            // lblExtraInfo3
            // 
            this.lblExtraInfo3.AutoEllipsis = true;
            this.lblExtraInfo3.Location = new Point(642, 45);
            this.lblExtraInfo3.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(964528);
            this.lblExtraInfo3.Size = new Size(326, 18);
            this.lblExtraInfo3.TabIndex = 0;
            this.lblExtraInfo3.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(964566);
            // 
            // lblExtraCaption3
            // 
            this.lblExtraCaption3.AutoSize = true;
            this.lblExtraCaption3.ForeColor = Color.FromArgb(237, 72, 35);
            this.lblExtraCaption3.Location = new Point(641, 80);
            this.lblExtraCaption3.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(964580);
            this.lblExtraCaption3.Size = new Size(56, 17);
            this.lblExtraCaption3.TabIndex = 0;
            this.lblExtraCaption3.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(964596);
            // 
            // lblExtraInfo2
            // 
            this.lblExtraInfo2.AutoEllipsis = true;
            this.lblExtraInfo2.Location = new Point(337, 45);
            this.lblExtraInfo2.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(964608);
            this.lblExtraInfo2.Size = new Size(299, 18);
            this.lblExtraInfo2.TabIndex = 0;
            this.lblExtraInfo2.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(964652);
            // 
            // lblExtraCaption2
            // 
            this.lblExtraCaption2.AutoSize = true;
            this.lblExtraCaption2.ForeColor = Color.FromArgb(237, 72, 35);
            this.lblExtraCaption2.Location = new Point(337, 80);
            this.lblExtraCaption2.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(964664);
            this.lblExtraCaption2.Size = new Size(56, 17);
            this.lblExtraCaption2.TabIndex = 0;
            this.lblExtraCaption2.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(964680);
            // 
            // lblExtraCaption1
            // 
            this.lblExtraCaption1.AutoSize = true;
            this.lblExtraCaption1.ForeColor = Color.FromArgb(237, 72, 35);
            this.lblExtraCaption1.Location = new Point(37, 80);
            this.lblExtraCaption1.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(964692);
            this.lblExtraCaption1.Size = new Size(56, 17);
            this.lblExtraCaption1.TabIndex = 0;
            this.lblExtraCaption1.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(964708);
            // 
            // lblExtraInfo1
            // 
            this.lblExtraInfo1.AutoEllipsis = true;
            this.lblExtraInfo1.Location = new Point(37, 45);
            this.lblExtraInfo1.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(964720);
            this.lblExtraInfo1.Size = new Size(294, 18);
            this.lblExtraInfo1.TabIndex = 0;
            this.lblExtraInfo1.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(964750);
            // 
            // btnRevoke
            // 
            this.btnRevoke.BorderColor = Color.FromArgb(131, 204, 210);
            this.btnRevoke.BottomColor = Color.White;
            this.btnRevoke.ButtonImage = null;
            this.btnRevoke.Cursor = Cursors.Hand;
            this.btnRevoke.EnableBorderColor = Color.Empty;
            this.btnRevoke.EnabledBottomColor = Color.Empty;
            this.btnRevoke.EnabledTopColor = Color.Empty;
            this.btnRevoke.ForeColor = Color.FromArgb(0, 158, 150);
            this.btnRevoke.IsAllBtnEnabled = true;
            this.btnRevoke.IsRightAngle = true;
            this.btnRevoke.LeftOrRight = false;
            this.btnRevoke.Location = new Point(643, 588);
            this.btnRevoke.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(964762);
            this.btnRevoke.SelectBorderColor = Color.FromArgb(131, 204, 210);
            this.btnRevoke.SelectBottomColor = Color.FromArgb(230, 248, 251);
            this.btnRevoke.SelectFontColor = Color.Empty;
            this.btnRevoke.SelectTopColor = Color.FromArgb(255, 255, 255);
            this.btnRevoke.Size = new Size(68, 24);
            this.btnRevoke.TabIndex = 320;
            this.btnRevoke.Text = aOxcETOthettnQ82ha.qJeFDQoJ309(964798);
            this.btnRevoke.TopColor = Color.FromArgb(255, 255, 255);
            this.btnRevoke.UseVisualStyleBackColor = true;
            this.btnRevoke.Visible = false;
            this.btnRevoke.Click += new EventHandler(this.btnRevoke_Click);
            // 
            // UCConsignmentDelivery
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.btnRevoke);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlExtra);
            this.Font = new Font(aOxcETOthettnQ82ha.qJeFDQoJ309(964810), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Name = aOxcETOthettnQ82ha.qJeFDQoJ309(964822);
            this.Size = new Size(977, 623);
            this.pnlRecords.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlExtra.ResumeLayout(false);
            this.pnlExtra.PerformLayout();
            this.ResumeLayout(false);
        }

        private XShadowButton btnPrint;
        private XShadowButton btnConfirm;
        private XShadowButton btnClose;
        private XColorPanel pnlRecords;
        private FlowLayoutPanel flpRecords;
        private Label lblRecordsTitle;
        private Label lblGoodsSection;
        private Label lblFeeSection;
        private Label lblRemarkSection;
        private Label lblGoodsTip;
        private Label lblFeeTip;
        private Label lblStateTip;
        private Label lblGoodsColumn1;
        private Label lblGoodsColumn2;
        private Label lblGoodsColumn3;
        private Label lblGoodsColumn4;
        private Label lblChangedCaption;
        private AlphaBlendTextBox txtRemark;
        private Label lblOriginalCaption;
        private ColorLabel clblChanged1;
        private ColorLabel clblChanged2;
        private ColorLabel clblChanged3;
        private ColorLabel clblChanged4;
        private Label lblGoodsValue1;
        private Label lblReceiverCaption;
        private Label lblGoodsValue2;
        private Label lblGoodsValue4;
        private AlphaBlendTextBox txtReceiver;
        private Label lblDeliveryDateCaption;
        private CalendarPicker cpDeliveryDate;
        private Label lblServiceFeeReceivedCaption;
        private Label lblServiceFeeCaption;
        private Label lblOtherFeeCaption;
        private AlphaBlendTextBox txtFirstFee;
        private ColorLabel clblFirstFee;
        private Label lblFirstFeeReceivedCaption;
        private Label lblSecondFeeReceivedCaption;
        private AlphaBlendTextBox txtSecondFee;
        private AlphaBlendTextBox txtGoodsValue1;
        private AlphaBlendTextBox txtGoodsValue2;
        private AlphaBlendTextBox txtGoodsValue4;
        private AlphaBlendTextBox txtServiceFeeReceived;
        private ColorLabel clblSecondFee;
        private Label lblOptionCaption;
        private XCheckBox chkOption;
        private Label lblOptionAmountCaption;
        private AlphaBlendTextBox txtOptionAmount;
        private Label lblOptionUnit;
        private Label lblRemark;
        private Panel pnlMain;
        private ColorLabel clblSecondFeeChanged;
        private ColorLabel clblFirstFeeChanged;
        private UCConsignmentHeaderDetail ucHeaderDetail;
        private ServiceFeeTextBoxDropdown txtServiceFee;
        private UCConsignmentStateAndEMes ucStateAndMessages;
        private XShadowButton btnReturn;
        private XColorPanel pnlExtra;
        private AlphaBlendTextBox txtExtra3;
        private AlphaBlendTextBox txtExtra2;
        private AlphaBlendTextBox txtExtra1;
        private AlphaBlendTextBox txtExtraRemark;
        private Label lblExtraInfo3;
        private Label lblExtraCaption3;
        private Label lblExtraInfo2;
        private Label lblExtraCaption2;
        private Label lblExtraCaption1;
        private Label lblExtraInfo1;
        private XShadowButton btnRevoke;
    } 
} 
