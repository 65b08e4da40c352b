/*
 * Creates, places and styles the billing form's labels, inputs, panels and buttons, and hooks the
 * button click handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using evverel.Properties;
using System.Runtime.CompilerServices;

namespace evverel
{
    public partial class UCConsignmentBilling : UserControl
    {
        /// <summary>
        /// Layout is suspended on the panels and the control before their properties are set, and
        /// resumed only after every child is added.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UCConsignmentBilling));
            lblConsigneeOther = new Label();
            lblConsigneeMobile = new Label();
            lblConsigneePhone = new Label();
            lblConsigneeContact = new Label();
            lblConsignee = new Label();
            lblTotalFreight = new Label();
            lblTotalFreightTitle = new Label();
            flpIcons = new FlowLayoutPanel();
            picIcon1 = new PictureBox();
            picIcon2 = new PictureBox();
            picIcon3 = new PictureBox();
            picIcon4 = new PictureBox();
            picIcon5 = new PictureBox();
            flpPayment = new FlowLayoutPanel();
            lblSpotPayment = new Label();
            txtSpotPayment = new ee56ControlLib.AlphaBlendTextBox();
            lblToPay = new Label();
            txtToPay = new ee56ControlLib.AlphaBlendTextBox();
            lblPayBack = new Label();
            txtPayBack = new ee56ControlLib.AlphaBlendTextBox();
            lblMonthlyStatement = new Label();
            txtMonthlyStatement = new ee56ControlLib.AlphaBlendTextBox();
            lblTheUnpaid = new Label();
            txtTheUnpaid = new ee56ControlLib.AlphaBlendTextBox();
            lblBillingInfo = new Label();
            lblTotalQuantity = new Label();
            lblTotalQuantityTitle = new Label();
            lblPlanTitle = new Label();
            lblTotalVolume = new Label();
            lblTotalWeight = new Label();
            lblMerchandiser = new Label();
            lblSalesman = new Label();
            lblTotalVolumeTitle = new Label();
            lblTotalWeightTitle = new Label();
            lblBillingDate = new Label();
            lblGoodsNumber = new Label();
            lblArrivalOutlets = new Label();
            lblDestination = new Label();
            lblPointOfOrigin = new Label();
            lblConsignmentNoteNumber = new Label();
            lblConsignmentNoteNumberTitle = new Label();
            lblBillingOutletName = new Label();
            lblBillingOutletNameTitle = new Label();
            lblBillingOutlet = new Label();
            lblConsigneeAddress = new Label();

            txtConsignmentNoteNumber = new ee56ControlLib.AlphaBlendTextBox();
            btnSaveAndPrint = new ee56ControlLib.XShadowButton();
            btnPrint = new ee56ControlLib.XShadowButton();
            btnSave = new ee56ControlLib.XShadowButton();
            btnReset = new ee56ControlLib.XShadowButton();
            txtConsigneeContact = new ee56ControlLib.AlphaBlendTextBox();
            txtConsigneePhone = new ee56ControlLib.AlphaBlendTextBox();
            txtConsigneeMobile = new ee56ControlLib.AlphaBlendTextBox();
            txtConsigneeAddress = new ee56ControlLib.AlphaBlendTextBox();
            txtConsigneeOther = new ee56ControlLib.AlphaBlendTextBox();
            pnlPlan = new ee56ControlLib.XColorPanel();
            txtPlanAddress = new ee56ControlLib.AlphaBlendTextBox();
            txtPlanTel = new ee56ControlLib.AlphaBlendTextBox();
            txtPlanContactName = new ee56ControlLib.AlphaBlendTextBox();
            dtpPlanTime = new DateTimePicker();
            cpPlanDate = new ee56ControlLib.CalendarPicker();
            lblPlanTime = new Label();
            lblPlanTel = new Label();
            lblPlanContactName = new Label();
            lblPlanAddress = new Label();
            txtMerchandiser = new ee56ControlLib.AlphaBlendTextBox();
            txtSalesman = new ee56ControlLib.AlphaBlendTextBox();
            txtRemark = new ee56ControlLib.AlphaBlendTextBox();
            txtGoodsNumber = new ee56ControlLib.AlphaBlendTextBox();
            cmbArrivalOutlets = new ee56ControlLib.XTextBoxDropDownList();
            txtDestination = new ee56ControlLib.AlphaBlendTextBox();
            txtPointOfOrigin = new ee56ControlLib.AlphaBlendTextBox();
            cpBillingDate = new ee56ControlLib.CalendarPicker();
            cmbBillingOutlet = new ee56ControlLib.XTextBoxDropDownList();
            pnlDelivery = new ee56ControlLib.XColorPanel();
            txtSendGoodsAdress = new ee56ControlLib.AlphaBlendTextBox();
            txtSendGoodsContactPerson = new ee56ControlLib.AlphaBlendTextBox();
            txtOtherDeliveryAgreement = new ee56ControlLib.AlphaBlendTextBox();
            label26 = new Label();
            txtDeliveryCredit = new ee56ControlLib.AlphaBlendTextBox();
            rbtnArrivedAtTheMention = new ee56ControlLib.XRadioButton();
            label27 = new Label();
            xcbPaidFeeDelivery = new ee56ControlLib.XCheckBox();
            xcbWaitNoticeDelivery = new ee56ControlLib.XCheckBox();
            lblDeliveryMode = new Label();
            lblPickUpMode = new Label();
            xTableLayoutPanel1 = new ee56ControlLib.XTableLayoutPanel();
            pnlUnit = new Panel();
            cmbUnit = new ee56ControlLib.XTextBoxDropDownList();
            label45 = new Label();
            clblQuantity = new ee56ControlLib.ColorLabel();
            clblGoodsName = new ee56ControlLib.ColorLabel();
            label55 = new Label();
            label54 = new Label();
            label53 = new Label();
            label52 = new Label();
            label51 = new Label();
            label49 = new Label();
            label48 = new Label();
            label47 = new Label();
            label46 = new Label();
            label81 = new Label();
            chbUrgentTransport = new ee56ControlLib.XCheckBox();
            lblDeliveryPhone = new Label();
            lblSendGoodsMobile = new Label();
            lblSendGoodsContactPerson = new Label();
            lblSendGoodsAdress = new Label();
            txtCopy = new ee56ControlLib.AlphaBlendTextBox();
            chbRequestReceipt1 = new ee56ControlLib.XCheckBox();
            label83 = new Label();
            label84 = new Label();
            txtReceiptNumber = new ee56ControlLib.AlphaBlendTextBox();
            rbtnArrivalDelivery = new ee56ControlLib.XRadioButton();
            txtPickUpAdress = new ee56ControlLib.AlphaBlendTextBox();
            lblDeliveryAdress = new Label();
            chbPasswordDelivery = new ee56ControlLib.XCheckBox();
            flpGoodsDetail = new FlowLayoutPanel();
            txtDeliveryPhone = new ee56ControlLib.AlphaBlendTextBox();
            txtSendGoodsMobile = new ee56ControlLib.AlphaBlendTextBox();
            pnlExtraFee = new ee56ControlLib.XColorPanel();
            txtReturnGoodsPayment = new ee56ControlLib.AlphaBlendTextBox();
            chbCollectionPayment = new ee56ControlLib.XCheckBox();
            txtCollectionPayment = new ee56ControlLib.AlphaBlendTextBox();
            txtInvoiceTitle = new ee56ControlLib.AlphaBlendTextBox();
            txtInvoiceAmount = new ee56ControlLib.AlphaBlendTextBox();
            txtIntermediaryAmount = new ee56ControlLib.AlphaBlendTextBox();
            txtIntermediaryFee = new ee56ControlLib.AlphaBlendTextBox();
            label38 = new Label();
            label6 = new Label();
            chbInvoice = new ee56ControlLib.XCheckBox();
            label29 = new Label();
            chbIntermediaryFee = new ee56ControlLib.XCheckBox();
            label36 = new Label();
            lblReturnGoodsPayment = new Label();
            pnlShipper = new ee56ControlLib.XColorPanel();
            txtShipperOther = new ee56ControlLib.AlphaBlendTextBox();
            lblShipperOther = new Label();
            txtShipperAdress = new ee56ControlLib.AlphaBlendTextBox();
            txtShipperPhone = new ee56ControlLib.AlphaBlendTextBox();
            txtOperator = new ee56ControlLib.AlphaBlendTextBox();
            lblShipperAdress = new Label();
            lblShipperPhone = new Label();
            lblShipper = new Label();
            lblOperator = new Label();
            lblShipperMobile = new Label();
            lblBillingOutletAddress = new Label();
            flpIcons.SuspendLayout();
            ((ISupportInitialize)picIcon1).BeginInit();
            ((ISupportInitialize)picIcon2).BeginInit();
            ((ISupportInitialize)picIcon3).BeginInit();
            ((ISupportInitialize)picIcon4).BeginInit();
            ((ISupportInitialize)picIcon5).BeginInit();
            flpPayment.SuspendLayout();
            pnlPlan.SuspendLayout();
            pnlDelivery.SuspendLayout();
            xTableLayoutPanel1.SuspendLayout();
            pnlUnit.SuspendLayout();
            pnlExtraFee.SuspendLayout();
            pnlShipper.SuspendLayout();
            SuspendLayout();
            //  
            // lblConsigneeOther
            //
            lblConsigneeOther.AutoSize = true;
            lblConsigneeOther.BackColor = Color.Transparent;
            lblConsigneeOther.Location = new Point(791, 118);
            lblConsigneeOther.Name = ProtectedStrings.Table.Get(462040);
            lblConsigneeOther.Size = new Size(29, 12);
            lblConsigneeOther.TabIndex = 13;
            lblConsigneeOther.Text = ProtectedStrings.Table.Get(462056);
            //  
            // lblConsigneeMobile
            //
            lblConsigneeMobile.AutoSize = true;
            lblConsigneeMobile.BackColor = Color.Transparent;
            lblConsigneeMobile.Location = new Point(432, 118);
            lblConsigneeMobile.Name = ProtectedStrings.Table.Get(462064);
            lblConsigneeMobile.Size = new Size(29, 12);
            lblConsigneeMobile.TabIndex = 9;
            lblConsigneeMobile.Text = ProtectedStrings.Table.Get(462082);
            //  
            // lblConsigneePhone
            //
            lblConsigneePhone.AutoSize = true;
            lblConsigneePhone.BackColor = Color.Transparent;
            lblConsigneePhone.Location = new Point(309, 118);
            lblConsigneePhone.Name = ProtectedStrings.Table.Get(462090);
            lblConsigneePhone.Size = new Size(29, 12);
            lblConsigneePhone.TabIndex = 7;
            lblConsigneePhone.Text = ProtectedStrings.Table.Get(462108);
            //  
            // lblConsigneeContact
            //
            lblConsigneeContact.AutoSize = true;
            lblConsigneeContact.BackColor = Color.Transparent;
            lblConsigneeContact.Location = new Point(198, 118);
            lblConsigneeContact.Name = ProtectedStrings.Table.Get(462116);
            lblConsigneeContact.Size = new Size(41, 12);
            lblConsigneeContact.TabIndex = 5;
            lblConsigneeContact.Text = ProtectedStrings.Table.Get(462134);
            //  
            // lblConsignee
            //
            lblConsignee.AutoSize = true;
            lblConsignee.BackColor = Color.Transparent;
            lblConsignee.Location = new Point(21, 118);
            lblConsignee.Name = ProtectedStrings.Table.Get(462144);
            lblConsignee.Size = new Size(41, 12);
            lblConsignee.TabIndex = 4;
            lblConsignee.Text = ProtectedStrings.Table.Get(462162);
            //  
            // lblTotalFreight
            //
            lblTotalFreight.AutoSize = true;
            lblTotalFreight.BackColor = Color.White;
            lblTotalFreight.Location = new Point(374, 391);
            lblTotalFreight.Name = ProtectedStrings.Table.Get(462172);
            lblTotalFreight.Size = new Size(11, 12);
            lblTotalFreight.TabIndex = 29;
            lblTotalFreight.Text = ProtectedStrings.Table.Get(462192);
            //  
            // lblTotalFreightTitle
            //
            lblTotalFreightTitle.AutoSize = true;
            lblTotalFreightTitle.BackColor = Color.White;
            lblTotalFreightTitle.Location = new Point(339, 391);
            lblTotalFreightTitle.Name = ProtectedStrings.Table.Get(462198);
            lblTotalFreightTitle.Size = new Size(41, 12);
            lblTotalFreightTitle.TabIndex = 28;
            lblTotalFreightTitle.Text = ProtectedStrings.Table.Get(462216);
            //  
            // flpIcons
            //
            flpIcons.BackColor = Color.White;
            flpIcons.Controls.Add(picIcon1);
            flpIcons.Controls.Add(picIcon2);
            flpIcons.Controls.Add(picIcon3);
            flpIcons.Controls.Add(picIcon4);
            flpIcons.Controls.Add(picIcon5);
            flpIcons.Location = new Point(18, 505);
            flpIcons.Name = ProtectedStrings.Table.Get(462226);
            flpIcons.Size = new Size(202, 28);
            flpIcons.TabIndex = 31;
            //  
            // picIcon1
            //
            picIcon1.Image = (Image)resources.GetObject(ProtectedStrings.Table.Get(462262));
            picIcon1.Location = new Point(1, 1);
            picIcon1.Margin = new Padding(1, 1, 5, 1);
            picIcon1.Name = ProtectedStrings.Table.Get(462290);
            picIcon1.Size = new Size(25, 25);
            picIcon1.SizeMode = PictureBoxSizeMode.AutoSize;
            picIcon1.TabIndex = 8;
            picIcon1.TabStop = false;
            picIcon1.Visible = false;
            //  
            // picIcon2
            //
            picIcon2.Image = (Image)resources.GetObject(ProtectedStrings.Table.Get(462306));
            picIcon2.Location = new Point(32, 1);
            picIcon2.Margin = new Padding(1, 1, 5, 1);
            picIcon2.Name = ProtectedStrings.Table.Get(462332);
            picIcon2.Size = new Size(25, 25);
            picIcon2.SizeMode = PictureBoxSizeMode.AutoSize;
            picIcon2.TabIndex = 9;
            picIcon2.TabStop = false;
            picIcon2.Visible = false;
            //  
            // picIcon3
            //
            picIcon3.Image = (Image)resources.GetObject(ProtectedStrings.Table.Get(462346));
            picIcon3.Location = new Point(63, 1);
            picIcon3.Margin = new Padding(1, 1, 5, 1);
            picIcon3.Name = ProtectedStrings.Table.Get(462376);
            picIcon3.Size = new Size(25, 25);
            picIcon3.SizeMode = PictureBoxSizeMode.AutoSize;
            picIcon3.TabIndex = 10;
            picIcon3.TabStop = false;
            picIcon3.Visible = false;
            //  
            // picIcon4
            //
            picIcon4.Image = (Image)resources.GetObject(ProtectedStrings.Table.Get(462394));
            picIcon4.Location = new Point(94, 1);
            picIcon4.Margin = new Padding(1, 1, 5, 1);
            picIcon4.Name = ProtectedStrings.Table.Get(462424);
            picIcon4.Size = new Size(25, 25);
            picIcon4.SizeMode = PictureBoxSizeMode.AutoSize;
            picIcon4.TabIndex = 11;
            picIcon4.TabStop = false;
            picIcon4.Visible = false;
            //  
            // picIcon5
            //
            picIcon5.Image = (Image)resources.GetObject(ProtectedStrings.Table.Get(462442));
            picIcon5.Location = new Point(125, 1);
            picIcon5.Margin = new Padding(1, 1, 1, 1);
            picIcon5.Name = ProtectedStrings.Table.Get(462468);
            picIcon5.Size = new Size(25, 25);
            picIcon5.SizeMode = PictureBoxSizeMode.AutoSize;
            picIcon5.TabIndex = 12;
            picIcon5.TabStop = false;
            picIcon5.Visible = false;
            //  
            // flpPayment
            //
            flpPayment.BackColor = Color.White;
            flpPayment.Controls.Add(lblSpotPayment);
            flpPayment.Controls.Add(txtSpotPayment);
            flpPayment.Controls.Add(lblToPay);
            flpPayment.Controls.Add(txtToPay);
            flpPayment.Controls.Add(lblPayBack);
            flpPayment.Controls.Add(txtPayBack);
            flpPayment.Controls.Add(lblMonthlyStatement);
            flpPayment.Controls.Add(txtMonthlyStatement);
            flpPayment.Controls.Add(lblTheUnpaid);
            flpPayment.Controls.Add(txtTheUnpaid);
            flpPayment.Location = new Point(459, 387);
            flpPayment.Name = ProtectedStrings.Table.Get(462482);
            flpPayment.Size = new Size(509, 24);
            flpPayment.TabIndex = 13;
            //  
            // lblSpotPayment
            //
            lblSpotPayment.AutoSize = true;
            lblSpotPayment.Location = new Point(3, 0);
            lblSpotPayment.Name = ProtectedStrings.Table.Get(462518);
            lblSpotPayment.Padding = new Padding(0, 5, 0, 0);
            lblSpotPayment.Size = new Size(29, 17);
            lblSpotPayment.TabIndex = 5;
            lblSpotPayment.Text = ProtectedStrings.Table.Get(462536);

            txtSpotPayment.BackColor = Color.Transparent;
            txtSpotPayment.BorderColor = Color.White;
            txtSpotPayment.BorderStyle = BorderStyle.Fixed3D;
            txtSpotPayment.EnableReadOnlyStyle = true;
            txtSpotPayment.Font = new Font(
                ProtectedStrings.Table.Get(462544),
                11f, FontStyle.Regular, GraphicsUnit.Pixel);
            txtSpotPayment.IsAlphaUcBilling = false;
            txtSpotPayment.IsAlphForeColor = Color.Black;
            txtSpotPayment.IsAutoShowErrorTip = true;
            txtSpotPayment.IsMiddleVerticalAlign = true;
            txtSpotPayment.Location = new Point(38, 3);
            txtSpotPayment.MaximumSize = new Size(500, 20);
            txtSpotPayment.MaxLength = 32767;
            txtSpotPayment.Multiline = false;
            txtSpotPayment.Name = ProtectedStrings.Table.Get(462556);
            txtSpotPayment.ReadOnly = false;
            txtSpotPayment.SelectionStart = 0;
            txtSpotPayment.Size = new Size(60, 19);
            txtSpotPayment.TabIndex = 1;
            txtSpotPayment.TextBorderColor = Color.Empty;
            txtSpotPayment.TextTips = "";
            txtSpotPayment.UsePasswordChar = false;
            txtSpotPayment.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            //  
            // lblToPay
            //
            lblToPay.AutoSize = true;
            lblToPay.Location = new Point(104, 0);
            lblToPay.Name = ProtectedStrings.Table.Get(462588);
            lblToPay.Padding = new Padding(0, 5, 0, 0);
            lblToPay.Size = new Size(29, 17);
            lblToPay.TabIndex = 6;
            lblToPay.Text = ProtectedStrings.Table.Get(462606);

            txtToPay.BackColor = Color.Transparent;
            txtToPay.BorderColor = Color.White;
            txtToPay.BorderStyle = BorderStyle.Fixed3D;
            txtToPay.EnableReadOnlyStyle = true;
            txtToPay.Font = new Font(
                ProtectedStrings.Table.Get(462614),
                11f, FontStyle.Regular, GraphicsUnit.Pixel);
            txtToPay.IsAlphaUcBilling = false;
            txtToPay.IsAlphForeColor = Color.Black;
            txtToPay.IsAutoShowErrorTip = true;
            txtToPay.IsMiddleVerticalAlign = true;
            txtToPay.Location = new Point(139, 3);
            txtToPay.MaximumSize = new Size(500, 20);
            txtToPay.MaxLength = 32767;
            txtToPay.Multiline = false;
            txtToPay.Name = ProtectedStrings.Table.Get(462626);
            txtToPay.ReadOnly = false;
            txtToPay.SelectionStart = 0;
            txtToPay.Size = new Size(60, 19);
            txtToPay.TabIndex = 2;
            txtToPay.TextBorderColor = Color.Empty;
            txtToPay.TextTips = "";
            txtToPay.UsePasswordChar = false;
            txtToPay.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            //  
            // lblPayBack
            //
            lblPayBack.AutoSize = true;
            lblPayBack.Location = new Point(202, 0);
            lblPayBack.Margin = new Padding(0);
            lblPayBack.Name = ProtectedStrings.Table.Get(462646);
            lblPayBack.Padding = new Padding(0, 5, 0, 0);
            lblPayBack.Size = new Size(41, 17);
            lblPayBack.TabIndex = 7;
            lblPayBack.Text = ProtectedStrings.Table.Get(462664);
            lblPayBack.TextAlign = ContentAlignment.MiddleCenter;

            txtPayBack.BackColor = Color.Transparent;
            txtPayBack.BorderColor = Color.White;
            txtPayBack.BorderStyle = BorderStyle.Fixed3D;
            txtPayBack.EnableReadOnlyStyle = true;
            txtPayBack.Font = new Font(
                ProtectedStrings.Table.Get(462674),
                11f, FontStyle.Regular, GraphicsUnit.Pixel);
            txtPayBack.IsAlphaUcBilling = false;
            txtPayBack.IsAlphForeColor = Color.Black;
            txtPayBack.IsAutoShowErrorTip = true;
            txtPayBack.IsMiddleVerticalAlign = true;
            txtPayBack.Location = new Point(246, 3);
            txtPayBack.MaximumSize = new Size(500, 20);
            txtPayBack.MaxLength = 32767;
            txtPayBack.Multiline = false;
            txtPayBack.Name = ProtectedStrings.Table.Get(462686);
            txtPayBack.ReadOnly = false;
            txtPayBack.SelectionStart = 0;
            txtPayBack.Size = new Size(60, 19);
            txtPayBack.TabIndex = 3;
            txtPayBack.TextBorderColor = Color.Empty;
            txtPayBack.TextTips = "";
            txtPayBack.UsePasswordChar = false;
            txtPayBack.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            //  
            // lblMonthlyStatement
            //
            lblMonthlyStatement.AutoSize = true;
            lblMonthlyStatement.Location = new Point(312, 0);
            lblMonthlyStatement.Name = ProtectedStrings.Table.Get(462710);
            lblMonthlyStatement.Padding = new Padding(0, 5, 0, 0);
            lblMonthlyStatement.Size = new Size(29, 17);
            lblMonthlyStatement.TabIndex = 8;
            lblMonthlyStatement.Text = ProtectedStrings.Table.Get(462728);

            txtMonthlyStatement.BackColor = Color.Transparent;
            txtMonthlyStatement.BorderColor = Color.White;
            txtMonthlyStatement.BorderStyle = BorderStyle.Fixed3D;
            txtMonthlyStatement.EnableReadOnlyStyle = true;
            txtMonthlyStatement.Font = new Font(
                ProtectedStrings.Table.Get(462736),
                11f, FontStyle.Regular, GraphicsUnit.Pixel);
            txtMonthlyStatement.IsAlphaUcBilling = false;
            txtMonthlyStatement.IsAlphForeColor = Color.Black;
            txtMonthlyStatement.IsAutoShowErrorTip = true;
            txtMonthlyStatement.IsMiddleVerticalAlign = true;
            txtMonthlyStatement.Location = new Point(347, 3);
            txtMonthlyStatement.MaximumSize = new Size(500, 20);
            txtMonthlyStatement.MaxLength = 32767;
            txtMonthlyStatement.Multiline = false;
            txtMonthlyStatement.Name = ProtectedStrings.Table.Get(462748);
            txtMonthlyStatement.ReadOnly = false;
            txtMonthlyStatement.SelectionStart = 0;
            txtMonthlyStatement.Size = new Size(60, 19);
            txtMonthlyStatement.TabIndex = 4;
            txtMonthlyStatement.TextBorderColor = Color.Empty;
            txtMonthlyStatement.TextTips = "";
            txtMonthlyStatement.UsePasswordChar = false;
            txtMonthlyStatement.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            //  
            // lblTheUnpaid
            //
            lblTheUnpaid.AutoSize = true;
            lblTheUnpaid.Location = new Point(410, 0);
            lblTheUnpaid.Margin = new Padding(0);
            lblTheUnpaid.Name = ProtectedStrings.Table.Get(462790);
            lblTheUnpaid.Padding = new Padding(0, 5, 0, 0);
            lblTheUnpaid.Size = new Size(29, 17);
            lblTheUnpaid.TabIndex = 9;
            lblTheUnpaid.Text = ProtectedStrings.Table.Get(462808);

            txtTheUnpaid.BackColor = Color.Transparent;
            txtTheUnpaid.BorderColor = Color.White;
            txtTheUnpaid.BorderStyle = BorderStyle.Fixed3D;
            txtTheUnpaid.EnableReadOnlyStyle = true;
            txtTheUnpaid.Font = new Font(
                ProtectedStrings.Table.Get(462816),
                11f, FontStyle.Regular, GraphicsUnit.Pixel);
            txtTheUnpaid.IsAlphaUcBilling = false;
            txtTheUnpaid.IsAlphForeColor = Color.Black;
            txtTheUnpaid.IsAutoShowErrorTip = true;
            txtTheUnpaid.IsMiddleVerticalAlign = true;
            txtTheUnpaid.Location = new Point(442, 3);
            txtTheUnpaid.MaximumSize = new Size(500, 20);
            txtTheUnpaid.MaxLength = 32767;
            txtTheUnpaid.Multiline = false;
            txtTheUnpaid.Name = ProtectedStrings.Table.Get(462828);
            txtTheUnpaid.ReadOnly = false;
            txtTheUnpaid.SelectionStart = 0;
            txtTheUnpaid.Size = new Size(60, 19);
            txtTheUnpaid.TabIndex = 5;
            txtTheUnpaid.TextBorderColor = Color.Empty;
            txtTheUnpaid.TextTips = "";
            txtTheUnpaid.UsePasswordChar = false;
            txtTheUnpaid.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            //  
            // lblBillingInfo
            //
            lblBillingInfo.AutoSize = true;
            lblBillingInfo.BackColor = Color.White;
            lblBillingInfo.Location = new Point(792, 27);
            lblBillingInfo.Name = ProtectedStrings.Table.Get(462856);
            lblBillingInfo.Size = new Size(125, 12);
            lblBillingInfo.TabIndex = 44;
            lblBillingInfo.Text = ProtectedStrings.Table.Get(462888);
            //  
            // lblTotalQuantity
            //
            lblTotalQuantity.AutoSize = true;
            lblTotalQuantity.BackColor = Color.White;
            lblTotalQuantity.Location = new Point(65, 391);
            lblTotalQuantity.Name = ProtectedStrings.Table.Get(462932);
            lblTotalQuantity.Size = new Size(11, 12);
            lblTotalQuantity.TabIndex = 23;
            lblTotalQuantity.Text = ProtectedStrings.Table.Get(462970);
            //  
            // lblTotalQuantityTitle
            //
            lblTotalQuantityTitle.AutoSize = true;
            lblTotalQuantityTitle.BackColor = Color.White;
            lblTotalQuantityTitle.Location = new Point(19, 391);
            lblTotalQuantityTitle.Name = ProtectedStrings.Table.Get(462976);
            lblTotalQuantityTitle.Size = new Size(53, 12);
            lblTotalQuantityTitle.TabIndex = 22;
            lblTotalQuantityTitle.Text = ProtectedStrings.Table.Get(462994);
            //  
            // lblPlanTitle
            //
            lblPlanTitle.AutoSize = true;
            lblPlanTitle.BackColor = Color.White;
            lblPlanTitle.Location = new Point(19, 148);
            lblPlanTitle.Name = ProtectedStrings.Table.Get(463006);
            lblPlanTitle.Size = new Size(77, 12);
            lblPlanTitle.TabIndex = 291;
            lblPlanTitle.Text = ProtectedStrings.Table.Get(463024);
            //  
            // lblTotalVolume
            //
            lblTotalVolume.AutoEllipsis = true;
            lblTotalVolume.BackColor = Color.White;
            lblTotalVolume.Location = new Point(284, 391);
            lblTotalVolume.Name = ProtectedStrings.Table.Get(463040);
            lblTotalVolume.Size = new Size(55, 12);
            lblTotalVolume.TabIndex = 27;
            lblTotalVolume.Text = ProtectedStrings.Table.Get(463074);
            //  
            // lblTotalWeight
            //
            lblTotalWeight.AutoSize = true;
            lblTotalWeight.BackColor = Color.White;
            lblTotalWeight.Location = new Point(181, 391);
            lblTotalWeight.Name = ProtectedStrings.Table.Get(463080);
            lblTotalWeight.Size = new Size(11, 12);
            lblTotalWeight.TabIndex = 25;
            lblTotalWeight.Text = ProtectedStrings.Table.Get(463148);
            //  
            // lblMerchandiser
            //
            lblMerchandiser.AutoSize = true;
            lblMerchandiser.BackColor = Color.White;
            lblMerchandiser.Location = new Point(346, 515);
            lblMerchandiser.Name = ProtectedStrings.Table.Get(463154);
            lblMerchandiser.Size = new Size(53, 12);
            lblMerchandiser.TabIndex = 19;
            lblMerchandiser.Text = ProtectedStrings.Table.Get(463172);
            //  
            // lblSalesman
            //
            lblSalesman.AutoSize = true;
            lblSalesman.BackColor = Color.White;
            lblSalesman.Location = new Point(233, 515);
            lblSalesman.Name = ProtectedStrings.Table.Get(463184);
            lblSalesman.Size = new Size(53, 12);
            lblSalesman.TabIndex = 17;
            lblSalesman.Text = ProtectedStrings.Table.Get(463202);
            //  
            // lblTotalVolumeTitle
            //
            lblTotalVolumeTitle.AutoSize = true;
            lblTotalVolumeTitle.BackColor = Color.White;
            lblTotalVolumeTitle.Location = new Point(237, 391);
            lblTotalVolumeTitle.Name = ProtectedStrings.Table.Get(463214);
            lblTotalVolumeTitle.Size = new Size(53, 12);
            lblTotalVolumeTitle.TabIndex = 26;
            lblTotalVolumeTitle.Text = ProtectedStrings.Table.Get(463232);
            //  
            // lblTotalWeightTitle
            //
            lblTotalWeightTitle.AutoSize = true;
            lblTotalWeightTitle.BackColor = Color.White;
            lblTotalWeightTitle.Location = new Point(122, 391);
            lblTotalWeightTitle.Name = ProtectedStrings.Table.Get(463244);
            lblTotalWeightTitle.Size = new Size(65, 12);
            lblTotalWeightTitle.TabIndex = 24;
            lblTotalWeightTitle.Text = ProtectedStrings.Table.Get(463262);
            //  
            // lblBillingDate
            //
            lblBillingDate.AutoSize = true;
            lblBillingDate.BackColor = Color.White;
            lblBillingDate.Location = new Point(792, 56);
            lblBillingDate.Name = ProtectedStrings.Table.Get(463276);
            lblBillingDate.Size = new Size(65, 12);
            lblBillingDate.TabIndex = 42;
            lblBillingDate.Text = ProtectedStrings.Table.Get(463294);
            //  
            // lblGoodsNumber
            //
            lblGoodsNumber.AutoSize = true;
            lblGoodsNumber.BackColor = Color.White;
            lblGoodsNumber.Location = new Point(634, 56);
            lblGoodsNumber.Name = ProtectedStrings.Table.Get(463308);
            lblGoodsNumber.Size = new Size(53, 12);
            lblGoodsNumber.TabIndex = 43;
            lblGoodsNumber.Text = ProtectedStrings.Table.Get(463326);
            //  
            // lblArrivalOutlets
            //
            lblArrivalOutlets.AutoSize = true;
            lblArrivalOutlets.BackColor = Color.White;
            lblArrivalOutlets.Location = new Point(478, 56);
            lblArrivalOutlets.Name = ProtectedStrings.Table.Get(463338);
            lblArrivalOutlets.Size = new Size(65, 12);
            lblArrivalOutlets.TabIndex = 40;
            lblArrivalOutlets.Text = ProtectedStrings.Table.Get(463354);
            //  
            // lblDestination
            //
            lblDestination.AutoSize = true;
            lblDestination.BackColor = Color.White;
            lblDestination.Location = new Point(349, 56);
            lblDestination.Name = ProtectedStrings.Table.Get(463368);
            lblDestination.Size = new Size(53, 12);
            lblDestination.TabIndex = 39;
            lblDestination.Text = ProtectedStrings.Table.Get(463384);
            //  
            // lblPointOfOrigin
            //
            lblPointOfOrigin.AutoSize = true;
            lblPointOfOrigin.BackColor = Color.White;
            lblPointOfOrigin.Location = new Point(221, 56);
            lblPointOfOrigin.Name = ProtectedStrings.Table.Get(463396);
            lblPointOfOrigin.Size = new Size(53, 12);
            lblPointOfOrigin.TabIndex = 38;
            lblPointOfOrigin.Text = ProtectedStrings.Table.Get(463412);
            //  
            // lblConsignmentNoteNumber
            //
            lblConsignmentNoteNumber.AutoSize = true;
            lblConsignmentNoteNumber.BackColor = Color.White;
            lblConsignmentNoteNumber.Location = new Point(78, 56);
            lblConsignmentNoteNumber.Name = ProtectedStrings.Table.Get(463424);
            lblConsignmentNoteNumber.Size = new Size(131, 12);
            lblConsignmentNoteNumber.TabIndex = 38;
            lblConsignmentNoteNumber.Text = ProtectedStrings.Table.Get(463468);
            //  
            // lblConsignmentNoteNumberTitle
            //
            lblConsignmentNoteNumberTitle.AutoSize = true;
            lblConsignmentNoteNumberTitle.BackColor = Color.Transparent;
            lblConsignmentNoteNumberTitle.Location = new Point(19, 56);
            lblConsignmentNoteNumberTitle.Name = ProtectedStrings.Table.Get(463514);
            lblConsignmentNoteNumberTitle.Size = new Size(65, 12);
            lblConsignmentNoteNumberTitle.TabIndex = 36;
            lblConsignmentNoteNumberTitle.Text = ProtectedStrings.Table.Get(463530);
            //  
            // lblBillingOutletName
            //
            lblBillingOutletName.AutoEllipsis = true;
            lblBillingOutletName.BackColor = Color.White;
            lblBillingOutletName.Location = new Point(216, 27);
            lblBillingOutletName.Name = ProtectedStrings.Table.Get(463544);
            lblBillingOutletName.Size = new Size(66, 18);
            lblBillingOutletName.TabIndex = 35;
            lblBillingOutletName.Text = ProtectedStrings.Table.Get(463580);
            //  
            // lblBillingOutletNameTitle
            //
            lblBillingOutletNameTitle.AutoSize = true;
            lblBillingOutletNameTitle.BackColor = Color.White;
            lblBillingOutletNameTitle.Location = new Point(167, 27);
            lblBillingOutletNameTitle.Name = ProtectedStrings.Table.Get(463598);
            lblBillingOutletNameTitle.Size = new Size(53, 12);
            lblBillingOutletNameTitle.TabIndex = 34;
            lblBillingOutletNameTitle.Text = ProtectedStrings.Table.Get(463616);
            //  
            // lblBillingOutlet
            //
            lblBillingOutlet.AutoSize = true;
            lblBillingOutlet.BackColor = Color.White;
            lblBillingOutlet.Location = new Point(19, 27);
            lblBillingOutlet.Name = ProtectedStrings.Table.Get(463628);
            lblBillingOutlet.Size = new Size(65, 12);
            lblBillingOutlet.TabIndex = 32;
            lblBillingOutlet.Text = ProtectedStrings.Table.Get(463646);
            //  
            // lblConsigneeAddress
            //
            lblConsigneeAddress.AutoSize = true;
            lblConsigneeAddress.BackColor = Color.Transparent;
            lblConsigneeAddress.Location = new Point(562, 118);
            lblConsigneeAddress.Name = ProtectedStrings.Table.Get(463660);
            lblConsigneeAddress.Size = new Size(29, 12);
            lblConsigneeAddress.TabIndex = 11;
            lblConsigneeAddress.Text = ProtectedStrings.Table.Get(463696);
            //  
            // txtConsignmentNoteNumber
            //
            txtConsignmentNoteNumber.BackColor = Color.White;
            txtConsignmentNoteNumber.BorderColor = Color.White;
            txtConsignmentNoteNumber.BorderStyle = BorderStyle.Fixed3D;
            txtConsignmentNoteNumber.EnableReadOnlyStyle = true;
            txtConsignmentNoteNumber.Font = new Font(
                ProtectedStrings.Table.Get(463704),
                11f, FontStyle.Regular, GraphicsUnit.Pixel);
            txtConsignmentNoteNumber.IsAlphaUcBilling = false;
            txtConsignmentNoteNumber.IsAlphForeColor = Color.Black;
            txtConsignmentNoteNumber.IsAutoShowErrorTip = true;
            txtConsignmentNoteNumber.IsMiddleVerticalAlign = true;
            txtConsignmentNoteNumber.Location = new Point(78, 53);
            txtConsignmentNoteNumber.Margin = new Padding(3, 4, 3, 4);
            txtConsignmentNoteNumber.MaximumSize = new Size(500, 19);
            txtConsignmentNoteNumber.MaxLength = 15;
            txtConsignmentNoteNumber.Multiline = false;
            txtConsignmentNoteNumber.Name = ProtectedStrings.Table.Get(463716);
            txtConsignmentNoteNumber.ReadOnly = false;
            txtConsignmentNoteNumber.SelectionStart = 0;
            txtConsignmentNoteNumber.Size = new Size(132, 19);
            txtConsignmentNoteNumber.TabIndex = 37;
            txtConsignmentNoteNumber.TextBorderColor = Color.Empty;
            txtConsignmentNoteNumber.TextTips = "";
            txtConsignmentNoteNumber.UsePasswordChar = false;
            txtConsignmentNoteNumber.Visible = false;
            txtConsignmentNoteNumber.WaterMarkForeColor = Color.FromArgb(220, 220, 210);

            // 
            // btnSaveAndPrint
            // 
            btnSaveAndPrint.BorderColor = Color.FromArgb(131, 204, 210);
            btnSaveAndPrint.BottomColor = Color.White;
            btnSaveAndPrint.ButtonImage = (Image)resources.GetObject(ProtectedStrings.Table.Get(463768));
            btnSaveAndPrint.Cursor = Cursors.Hand;
            btnSaveAndPrint.EnableBorderColor = Color.Empty;
            btnSaveAndPrint.EnabledBottomColor = Color.FromArgb(179, 179, 179);
            btnSaveAndPrint.EnabledTopColor = Color.FromArgb(179, 179, 179);
            btnSaveAndPrint.ForeColor = Color.FromArgb(0, 158, 150);
            btnSaveAndPrint.IsAllBtnEnabled = true;
            btnSaveAndPrint.IsRightAngle = true;
            btnSaveAndPrint.LeftOrRight = false;
            btnSaveAndPrint.Location = new Point(670, 587);
            btnSaveAndPrint.Name = ProtectedStrings.Table.Get(463826);
            btnSaveAndPrint.SelectBorderColor = Color.FromArgb(131, 204, 210);
            btnSaveAndPrint.SelectBottomColor = Color.White;
            btnSaveAndPrint.SelectFontColor = Color.Empty;
            btnSaveAndPrint.SelectTopColor = Color.FromArgb(255, 255, 255);
            btnSaveAndPrint.Size = new Size(111, 24);
            btnSaveAndPrint.TabIndex = 19;
            btnSaveAndPrint.Text = ProtectedStrings.Table.Get(463860);
            btnSaveAndPrint.TopColor = Color.FromArgb(255, 255, 255);
            btnSaveAndPrint.UseVisualStyleBackColor = true;
            btnSaveAndPrint.Visible = false;
            btnSaveAndPrint.OnPictureBoxClicked += PrintButton_PictureBoxClicked;
            btnSaveAndPrint.Click += btnSaveAndPrint_Click;
            // 
            // btnPrint
            // 
            btnPrint.BorderColor = Color.FromArgb(131, 204, 210);
            btnPrint.BottomColor = Color.White;
            btnPrint.ButtonImage = (Image)resources.GetObject(ProtectedStrings.Table.Get(463874));
            btnPrint.Cursor = Cursors.Hand;
            btnPrint.EnableBorderColor = Color.Empty;
            btnPrint.EnabledBottomColor = Color.FromArgb(179, 179, 179);
            btnPrint.EnabledTopColor = Color.FromArgb(179, 179, 179);
            btnPrint.ForeColor = Color.FromArgb(0, 158, 150);
            btnPrint.IsAllBtnEnabled = true;
            btnPrint.IsRightAngle = true;
            btnPrint.LeftOrRight = false;
            btnPrint.Location = new Point(571, 587);
            btnPrint.Name = ProtectedStrings.Table.Get(463928);
            btnPrint.SelectBorderColor = Color.FromArgb(131, 204, 210);
            btnPrint.SelectBottomColor = Color.White;
            btnPrint.SelectFontColor = Color.Empty;
            btnPrint.SelectTopColor = Color.FromArgb(255, 255, 255);
            btnPrint.Size = new Size(89, 24);
            btnPrint.TabIndex = 18;
            btnPrint.Text = ProtectedStrings.Table.Get(463958);
            btnPrint.TopColor = Color.FromArgb(255, 255, 255);
            btnPrint.UseVisualStyleBackColor = true;
            btnPrint.Visible = false;
            btnPrint.OnPictureBoxClicked += PrintButton_PictureBoxClicked;
            btnPrint.Click += btnPrint_Click;
            // 
            // btnSave
            // 
            btnSave.BorderColor = Color.FromArgb(131, 204, 210);
            btnSave.BottomColor = Color.White;
            btnSave.ButtonImage = null;
            btnSave.Cursor = Cursors.Hand;
            btnSave.EnableBorderColor = Color.Empty;
            btnSave.EnabledBottomColor = Color.Empty;
            btnSave.EnabledTopColor = Color.Empty;
            btnSave.ForeColor = Color.FromArgb(0, 158, 150);
            btnSave.IsAllBtnEnabled = true;
            btnSave.IsRightAngle = true;
            btnSave.LeftOrRight = false;
            btnSave.Location = new Point(793, 587);
            btnSave.Name = ProtectedStrings.Table.Get(463970);
            btnSave.SelectBorderColor = Color.FromArgb(131, 204, 210);
            btnSave.SelectBottomColor = Color.FromArgb(230, 248, 251);
            btnSave.SelectFontColor = Color.Empty;
            btnSave.SelectTopColor = Color.FromArgb(255, 255, 255);
            btnSave.Size = new Size(68, 24);
            btnSave.TabIndex = 20;
            btnSave.Text = ProtectedStrings.Table.Get(463988);
            btnSave.TopColor = Color.FromArgb(255, 255, 255);
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // btnReset
            // 
            btnReset.BorderColor = Color.FromArgb(131, 204, 210);
            btnReset.BottomColor = Color.White;
            btnReset.ButtonImage = null;
            btnReset.Cursor = Cursors.Hand;
            btnReset.EnableBorderColor = Color.Empty;
            btnReset.EnabledBottomColor = Color.Empty;
            btnReset.EnabledTopColor = Color.Empty;
            btnReset.ForeColor = Color.FromArgb(0, 158, 150);
            btnReset.IsAllBtnEnabled = true;
            btnReset.IsRightAngle = true;
            btnReset.LeftOrRight = false;
            btnReset.Location = new Point(871, 587);
            btnReset.Name = ProtectedStrings.Table.Get(463996);
            btnReset.SelectBorderColor = Color.FromArgb(131, 204, 210);
            btnReset.SelectBottomColor = Color.FromArgb(230, 248, 251);
            btnReset.SelectFontColor = Color.Empty;
            btnReset.SelectTopColor = Color.FromArgb(255, 255, 255);
            btnReset.Size = new Size(68, 24);
            btnReset.TabIndex = 21;
            btnReset.Text = ProtectedStrings.Table.Get(464016);
            btnReset.TopColor = Color.FromArgb(255, 255, 255);
            btnReset.UseVisualStyleBackColor = true;
            btnReset.Click += btnReset_Click;
            //  
            // txtConsigneeContact
            //
            txtConsigneeContact.BackColor = Color.White;
            txtConsigneeContact.BorderColor = Color.White;
            txtConsigneeContact.BorderStyle = BorderStyle.Fixed3D;
            txtConsigneeContact.EnableReadOnlyStyle = true;
            txtConsigneeContact.Font = new Font(
                ProtectedStrings.Table.Get(464024),
                11f, FontStyle.Regular, GraphicsUnit.Pixel);
            txtConsigneeContact.IsAlphaUcBilling = false;
            txtConsigneeContact.IsAlphForeColor = Color.Black;
            txtConsigneeContact.IsAutoShowErrorTip = true;
            txtConsigneeContact.IsMiddleVerticalAlign = true;
            txtConsigneeContact.Location = new Point(250, 116);
            txtConsigneeContact.MaxLength = 32767;
            txtConsigneeContact.Multiline = false;
            txtConsigneeContact.Name = ProtectedStrings.Table.Get(464036);
            txtConsigneeContact.ReadOnly = false;
            txtConsigneeContact.SelectionStart = 0;
            txtConsigneeContact.Size = new Size(58, 19);
            txtConsigneeContact.TabIndex = 6;
            txtConsigneeContact.TextBorderColor = Color.Empty;
            txtConsigneeContact.TextTips = "";
            txtConsigneeContact.UsePasswordChar = false;
            txtConsigneeContact.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            //  
            // txtConsigneePhone
            //
            txtConsigneePhone.BackColor = Color.White;
            txtConsigneePhone.BorderColor = Color.White;
            txtConsigneePhone.BorderStyle = BorderStyle.Fixed3D;
            txtConsigneePhone.EnableReadOnlyStyle = true;
            txtConsigneePhone.Font = new Font(
               ProtectedStrings.Table.Get(464072),
                11f, FontStyle.Regular, GraphicsUnit.Pixel);
            txtConsigneePhone.IsAlphaUcBilling = false;
            txtConsigneePhone.IsAlphForeColor = Color.Black;
            txtConsigneePhone.IsAutoShowErrorTip = true;
            txtConsigneePhone.IsMiddleVerticalAlign = true;
            txtConsigneePhone.Location = new Point(346, 116);
            txtConsigneePhone.MaxLength = 32767;
            txtConsigneePhone.Multiline = false;
            txtConsigneePhone.Name = ProtectedStrings.Table.Get(464084);
            txtConsigneePhone.ReadOnly = false;
            txtConsigneePhone.SelectionStart = 0;
            txtConsigneePhone.Size = new Size(80, 19);
            txtConsigneePhone.TabIndex = 7;
            txtConsigneePhone.TextBorderColor = Color.Empty;
            txtConsigneePhone.TextTips = "";
            txtConsigneePhone.UsePasswordChar = false;
            txtConsigneePhone.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            //  
            // txtConsigneeMobile
            //
            txtConsigneeMobile.BackColor = Color.White;
            txtConsigneeMobile.BorderColor = Color.White;
            txtConsigneeMobile.BorderStyle = BorderStyle.Fixed3D;
            txtConsigneeMobile.EnableReadOnlyStyle = true;
            txtConsigneeMobile.Font = new Font(
                ProtectedStrings.Table.Get(464124),
                11f, FontStyle.Regular, GraphicsUnit.Pixel);
            txtConsigneeMobile.IsAlphaUcBilling = false;
            txtConsigneeMobile.IsAlphForeColor = Color.Black;
            txtConsigneeMobile.IsAutoShowErrorTip = true;
            txtConsigneeMobile.IsMiddleVerticalAlign = true;
            txtConsigneeMobile.Location = new Point(464, 116);
            txtConsigneeMobile.MaxLength = 32767;
            txtConsigneeMobile.Multiline = false;
            txtConsigneeMobile.Name = ProtectedStrings.Table.Get(464136);
            txtConsigneeMobile.ReadOnly = false;
            txtConsigneeMobile.SelectionStart = 0;
            txtConsigneeMobile.Size = new Size(95, 19);
            txtConsigneeMobile.TabIndex = 8;
            txtConsigneeMobile.TextBorderColor = Color.Empty;
            txtConsigneeMobile.TextTips = "";
            txtConsigneeMobile.UsePasswordChar = false;
            txtConsigneeMobile.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            //  
            // txtConsigneeAddress
            //
            txtConsigneeAddress.BackColor = Color.White;
            txtConsigneeAddress.BorderColor = Color.White;
            txtConsigneeAddress.BorderStyle = BorderStyle.Fixed3D;
            txtConsigneeAddress.EnableReadOnlyStyle = true;
            txtConsigneeAddress.Font = new Font(
                ProtectedStrings.Table.Get(464174),
                11f, FontStyle.Regular, GraphicsUnit.Pixel);
            txtConsigneeAddress.IsAlphaUcBilling = false;
            txtConsigneeAddress.IsAlphForeColor = Color.Black;
            txtConsigneeAddress.IsAutoShowErrorTip = true;
            txtConsigneeAddress.IsMiddleVerticalAlign = true;
            txtConsigneeAddress.Location = new Point(595, 116);
            txtConsigneeAddress.Margin = new Padding(3, 4, 3, 4);
            txtConsigneeAddress.MaximumSize = new Size(500, 19);
            txtConsigneeAddress.MaxLength = 32767;
            txtConsigneeAddress.Multiline = false;
            txtConsigneeAddress.Name = ProtectedStrings.Table.Get(464186);
            txtConsigneeAddress.ReadOnly = false;
            txtConsigneeAddress.SelectionStart = 0;
            txtConsigneeAddress.Size = new Size(191, 19);
            txtConsigneeAddress.TabIndex = 9;
            txtConsigneeAddress.TextBorderColor = Color.Empty;
            txtConsigneeAddress.TextTips = "";
            txtConsigneeAddress.UsePasswordChar = false;
            txtConsigneeAddress.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            //  
            // txtConsigneeOther
            //
            txtConsigneeOther.BackColor = Color.White;
            txtConsigneeOther.BorderColor = Color.White;
            txtConsigneeOther.BorderStyle = BorderStyle.Fixed3D;
            txtConsigneeOther.EnableReadOnlyStyle = true;
            txtConsigneeOther.Font = new Font(
                ProtectedStrings.Table.Get(464228),
                11f, FontStyle.Regular, GraphicsUnit.Pixel);
            txtConsigneeOther.IsAlphaUcBilling = false;
            txtConsigneeOther.IsAlphForeColor = Color.Black;
            txtConsigneeOther.IsAutoShowErrorTip = true;
            txtConsigneeOther.IsMiddleVerticalAlign = true;
            txtConsigneeOther.Location = new Point(827, 116);
            txtConsigneeOther.MaxLength = 32767;
            txtConsigneeOther.Multiline = false;
            txtConsigneeOther.Name = ProtectedStrings.Table.Get(464240);
            txtConsigneeOther.ReadOnly = false;
            txtConsigneeOther.SelectionStart = 0;
            txtConsigneeOther.Size = new Size(129, 19);
            txtConsigneeOther.TabIndex = 10;
            txtConsigneeOther.TextBorderColor = Color.Empty;
            txtConsigneeOther.TextTips = "";
            txtConsigneeOther.UsePasswordChar = false;
            txtConsigneeOther.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            //  
            // pnlPlan
            //
            pnlPlan.Angle = 90;
            pnlPlan.BackColor = Color.White;
            pnlPlan.BelowColor = Color.Empty;
            pnlPlan.BorderColor = Color.Transparent;
            pnlPlan.Controls.Add(txtPlanAddress);
            pnlPlan.Controls.Add(txtPlanTel);
            pnlPlan.Controls.Add(txtPlanContactName);
            pnlPlan.Controls.Add(dtpPlanTime);
            pnlPlan.Controls.Add(cpPlanDate);
            pnlPlan.Controls.Add(lblPlanTime);
            pnlPlan.Controls.Add(lblPlanTel);
            pnlPlan.Controls.Add(lblPlanContactName);
            pnlPlan.Controls.Add(lblPlanAddress);
            pnlPlan.isMouseWheelEnabled = true;
            pnlPlan.IsTopBorderDraw = true;
            pnlPlan.Location = new Point(14, 145);
            pnlPlan.Name = ProtectedStrings.Table.Get(464276);
            pnlPlan.Radius = 0;
            pnlPlan.Size = new Size(946, 23);
            pnlPlan.TabIndex = 11;
            pnlPlan.TopColor = Color.Empty;
            pnlPlan.Visible = false;
            //  
            // txtPlanAddress
            //
            txtPlanAddress.BackColor = Color.Transparent;
            txtPlanAddress.BorderColor = Color.White;
            txtPlanAddress.BorderStyle = BorderStyle.Fixed3D;
            txtPlanAddress.EnableReadOnlyStyle = true;
            txtPlanAddress.Font = new Font(
                ProtectedStrings.Table.Get(464310),
                11f, FontStyle.Regular, GraphicsUnit.Pixel);
            txtPlanAddress.IsAlphaUcBilling = false;
            txtPlanAddress.IsAlphForeColor = Color.Black;
            txtPlanAddress.IsAutoShowErrorTip = true;
            txtPlanAddress.IsMiddleVerticalAlign = true;
            txtPlanAddress.Location = new Point(583, 3);
            txtPlanAddress.Margin = new Padding(3, 4, 3, 4);
            txtPlanAddress.MaximumSize = new Size(500, 19);
            txtPlanAddress.MaxLength = 32767;
            txtPlanAddress.Multiline = false;
            txtPlanAddress.Name = ProtectedStrings.Table.Get(464322);
            txtPlanAddress.ReadOnly = false;
            txtPlanAddress.SelectionStart = 0;
            txtPlanAddress.Size = new Size(360, 19);
            txtPlanAddress.TabIndex = 3;
            txtPlanAddress.TextBorderColor = Color.Empty;
            txtPlanAddress.TextTips = "";
            txtPlanAddress.UsePasswordChar = false;
            txtPlanAddress.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            //  
            // txtPlanTel
            //
            txtPlanTel.BackColor = Color.Transparent;
            txtPlanTel.BorderColor = Color.White;
            txtPlanTel.BorderStyle = BorderStyle.Fixed3D;
            txtPlanTel.EnableReadOnlyStyle = true;
            txtPlanTel.Font = new Font(
                ProtectedStrings.Table.Get(464354),
                11f, FontStyle.Regular, GraphicsUnit.Pixel);
            txtPlanTel.IsAlphaUcBilling = false;
            txtPlanTel.IsAlphForeColor = Color.Black;
            txtPlanTel.IsAutoShowErrorTip = true;
            txtPlanTel.IsMiddleVerticalAlign = true;
            txtPlanTel.Location = new Point(453, 3);
            txtPlanTel.Margin = new Padding(3, 4, 3, 4);
            txtPlanTel.MaximumSize = new Size(500, 19);
            txtPlanTel.MaxLength = 32767;
            txtPlanTel.Multiline = false;
            txtPlanTel.Name = ProtectedStrings.Table.Get(464366);
            txtPlanTel.ReadOnly = false;
            txtPlanTel.SelectionStart = 0;
            txtPlanTel.Size = new Size(91, 19);
            txtPlanTel.TabIndex = 2;
            txtPlanTel.TextBorderColor = Color.Empty;
            txtPlanTel.TextTips = "";
            txtPlanTel.UsePasswordChar = false;
            txtPlanTel.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            //  
            // txtPlanContactName
            //
            txtPlanContactName.BackColor = Color.Transparent;
            txtPlanContactName.BorderColor = Color.White;
            txtPlanContactName.BorderStyle = BorderStyle.Fixed3D;
            txtPlanContactName.EnableReadOnlyStyle = true;
            txtPlanContactName.Font = new Font(
                ProtectedStrings.Table.Get(464390),
                11f, FontStyle.Regular, GraphicsUnit.Pixel);
            txtPlanContactName.IsAlphaUcBilling = false;
            txtPlanContactName.IsAlphForeColor = Color.Black;
            txtPlanContactName.IsAutoShowErrorTip = true;
            txtPlanContactName.IsMiddleVerticalAlign = true;
            txtPlanContactName.Location = new Point(317, 3);
            txtPlanContactName.Margin = new Padding(3, 4, 3, 4);
            txtPlanContactName.MaximumSize = new Size(500, 19);
            txtPlanContactName.MaxLength = 15;
            txtPlanContactName.Multiline = false;
            txtPlanContactName.Name = ProtectedStrings.Table.Get(464402);
            txtPlanContactName.ReadOnly = false;
            txtPlanContactName.SelectionStart = 0;
            txtPlanContactName.Size = new Size(94, 19);
            txtPlanContactName.TabIndex = 1;
            txtPlanContactName.TextBorderColor = Color.Empty;
            txtPlanContactName.TextTips = "";
            txtPlanContactName.UsePasswordChar = false;
            txtPlanContactName.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            //  
            // dtpPlanTime
            //
            dtpPlanTime.Location = new Point(179, 1);
            dtpPlanTime.Name = ProtectedStrings.Table.Get(464442);
            dtpPlanTime.ShowUpDown = true;
            dtpPlanTime.Size = new Size(60, 21);
            dtpPlanTime.TabIndex = 0;
            //  
            // cpPlanDate
            //
            cpPlanDate.BackColor = Color.Transparent;
            cpPlanDate.BoldDateList = null;
            cpPlanDate.BorderColor = Color.White;
            cpPlanDate.BorderStyle = BorderStyle.Fixed3D;
            cpPlanDate.CalendarPickerStyle = ee56ControlLib.EnumCalendarPickerStyle.DateAndTime;
            cpPlanDate.CalendarPickerType = ee56ControlLib.EnumCalendarPickerType.Arrangement;
            cpPlanDate.CurrentDate = new DateTime(2014, 9, 10, 22, 8, 42, 552);
            cpPlanDate.DropDownButtonImage = (Image)resources.GetObject(ProtectedStrings.Table.Get(464476));
            cpPlanDate.EnableReadOnlyStyle = false;
            cpPlanDate.IsAlphaUcBilling = false;
            cpPlanDate.IsAlphForeColor = Color.Black;
            cpPlanDate.IsAutoShowByText = true;
            cpPlanDate.IsAutoShowErrorTip = true;
            cpPlanDate.IsDropDownleftAlignment = true;
            cpPlanDate.IsDropDownTopAlignment = false;
            cpPlanDate.IsEnabled = true;
            cpPlanDate.IsMiddleVerticalAlign = true;
            cpPlanDate.Location = new Point(70, 2);
            cpPlanDate.MaxDate = null;
            cpPlanDate.MaxLength = 32767;
            cpPlanDate.MinDate = null;
            cpPlanDate.Multiline = false;
            cpPlanDate.Name = ProtectedStrings.Table.Get(464550);
            cpPlanDate.ReadOnly = true;
            cpPlanDate.SelectDate = new DateTime(2012, 11, 15, 0, 0, 0, 0);
            cpPlanDate.SelectionStart = 0;
            cpPlanDate.Size = new Size(102, 19);
            cpPlanDate.TabIndex = 0;
            cpPlanDate.TextBorderColor = Color.Empty;
            cpPlanDate.TextTips = "";
            cpPlanDate.UsePasswordChar = false;
            cpPlanDate.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            //  
            // lblPlanTime
            //
            lblPlanTime.AutoSize = true;
            lblPlanTime.Location = new Point(7, 6);
            lblPlanTime.Name = ProtectedStrings.Table.Get(464584);
            lblPlanTime.Size = new Size(53, 12);
            lblPlanTime.TabIndex = 0;
            lblPlanTime.Text = ProtectedStrings.Table.Get(464600);
            //  
            // lblPlanTel
            //
            lblPlanTel.AutoSize = true;
            lblPlanTel.Location = new Point(418, 5);
            lblPlanTel.Name = ProtectedStrings.Table.Get(464612);
            lblPlanTel.Size = new Size(29, 12);
            lblPlanTel.TabIndex = 5;
            lblPlanTel.Text = ProtectedStrings.Table.Get(464630);
            //  
            // lblPlanContactName
            //
            lblPlanContactName.AutoSize = true;
            lblPlanContactName.Location = new Point(272, 5);
            lblPlanContactName.Name = ProtectedStrings.Table.Get(464638);
            lblPlanContactName.Size = new Size(41, 12);
            lblPlanContactName.TabIndex = 3;
            lblPlanContactName.Text = ProtectedStrings.Table.Get(464656);
            //  
            // lblPlanAddress
            //
            lblPlanAddress.AutoSize = true;
            lblPlanAddress.Location = new Point(546, 5);
            lblPlanAddress.Name = ProtectedStrings.Table.Get(464666);
            lblPlanAddress.Size = new Size(29, 12);
            lblPlanAddress.TabIndex = 7;
            lblPlanAddress.Text = ProtectedStrings.Table.Get(464684);
            //  
            // txtMerchandiser
            //
            txtMerchandiser.BackColor = Color.White;
            txtMerchandiser.BorderColor = Color.White;
            txtMerchandiser.BorderStyle = BorderStyle.Fixed3D;
            txtMerchandiser.EnableReadOnlyStyle = true;
            txtMerchandiser.Font = new Font(
                ProtectedStrings.Table.Get(464692),
                11f, FontStyle.Regular, GraphicsUnit.Pixel);
            txtMerchandiser.IsAlphaUcBilling = false;
            txtMerchandiser.IsAlphForeColor = Color.Black;
            txtMerchandiser.IsAutoShowErrorTip = true;
            txtMerchandiser.IsMiddleVerticalAlign = true;
            txtMerchandiser.Location = new Point(395, 513);
            txtMerchandiser.Margin = new Padding(3, 4, 3, 4);
            txtMerchandiser.MaximumSize = new Size(500, 19);
            txtMerchandiser.MaxLength = 30;
            txtMerchandiser.Multiline = false;
            txtMerchandiser.Name = ProtectedStrings.Table.Get(464704);
            txtMerchandiser.ReadOnly = false;
            txtMerchandiser.SelectionStart = 0;
            txtMerchandiser.Size = new Size(58, 19);
            txtMerchandiser.TabIndex = 17;
            txtMerchandiser.TextBorderColor = Color.Empty;
            txtMerchandiser.TextTips = "";
            txtMerchandiser.UsePasswordChar = false;
            txtMerchandiser.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            //  
            // txtSalesman
            //
            txtSalesman.BackColor = Color.White;
            txtSalesman.BorderColor = Color.White;
            txtSalesman.BorderStyle = BorderStyle.Fixed3D;
            txtSalesman.EnableReadOnlyStyle = true;
            txtSalesman.Font = new Font(
                ProtectedStrings.Table.Get(464738),
                11f, FontStyle.Regular, GraphicsUnit.Pixel);
            txtSalesman.IsAlphaUcBilling = false;
            txtSalesman.IsAlphForeColor = Color.Black;
            txtSalesman.IsAutoShowErrorTip = true;
            txtSalesman.IsMiddleVerticalAlign = true;
            txtSalesman.Location = new Point(279, 513);
            txtSalesman.Margin = new Padding(3, 4, 3, 4);
            txtSalesman.MaximumSize = new Size(500, 19);
            txtSalesman.MaxLength = 30;
            txtSalesman.Multiline = false;
            txtSalesman.Name = ProtectedStrings.Table.Get(464750);
            txtSalesman.ReadOnly = false;
            txtSalesman.SelectionStart = 0;
            txtSalesman.Size = new Size(58, 19);
            txtSalesman.TabIndex = 16;
            txtSalesman.TextBorderColor = Color.Empty;
            txtSalesman.TextTips = "";
            txtSalesman.UsePasswordChar = false;
            txtSalesman.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            //  
            // txtRemark
            //
            txtRemark.BackColor = Color.White;
            txtRemark.BorderColor = Color.White;
            txtRemark.BorderStyle = BorderStyle.Fixed3D;
            txtRemark.EnableReadOnlyStyle = true;
            txtRemark.IsAlphaUcBilling = false;
            txtRemark.IsAlphForeColor = Color.Black;
            txtRemark.IsAutoShowErrorTip = true;
            txtRemark.IsMiddleVerticalAlign = true;
            txtRemark.Location = new Point(467, 464);
            txtRemark.MaxLength = 50;
            txtRemark.Multiline = true;
            txtRemark.Name = ProtectedStrings.Table.Get(464776);
            txtRemark.ReadOnly = false;
            txtRemark.SelectionStart = 0;
            txtRemark.Size = new Size(499, 78);
            txtRemark.TabIndex = 15;
            txtRemark.TextBorderColor = Color.Empty;
            txtRemark.TextTips = ProtectedStrings.Table.Get(464798);
            txtRemark.UsePasswordChar = false;
            txtRemark.WaterMarkForeColor = Color.FromArgb(171, 171, 171);
            //  
            // txtGoodsNumber
            //
            txtGoodsNumber.BackColor = Color.White;
            txtGoodsNumber.BorderColor = Color.White;
            txtGoodsNumber.BorderStyle = BorderStyle.Fixed3D;
            txtGoodsNumber.EnableReadOnlyStyle = true;
            txtGoodsNumber.Font = new Font(
                ProtectedStrings.Table.Get(464814),
                11f, FontStyle.Regular, GraphicsUnit.Pixel);
            txtGoodsNumber.IsAlphaUcBilling = false;
            txtGoodsNumber.IsAlphForeColor = Color.Black;
            txtGoodsNumber.IsAutoShowErrorTip = true;
            txtGoodsNumber.IsMiddleVerticalAlign = true;
            txtGoodsNumber.Location = new Point(681, 53);
            txtGoodsNumber.Margin = new Padding(3, 4, 3, 4);
            txtGoodsNumber.MaximumSize = new Size(500, 19);
            txtGoodsNumber.MaxLength = 12;
            txtGoodsNumber.Multiline = false;
            txtGoodsNumber.Name = ProtectedStrings.Table.Get(464826);
            txtGoodsNumber.ReadOnly = false;
            txtGoodsNumber.SelectionStart = 0;
            txtGoodsNumber.Size = new Size(103, 19);
            txtGoodsNumber.TabIndex = 3;
            txtGoodsNumber.TextBorderColor = Color.Empty;
            txtGoodsNumber.TextTips = "";
            txtGoodsNumber.UsePasswordChar = false;
            txtGoodsNumber.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            //  
            // cmbArrivalOutlets
            //
            cmbArrivalOutlets.BackColor = Color.Transparent;
            cmbArrivalOutlets.BorderColor = Color.White;
            cmbArrivalOutlets.BorderStyle = BorderStyle.Fixed3D;
            cmbArrivalOutlets.Cursor = Cursors.Hand;
            cmbArrivalOutlets.dropDownAutoClose = true;
            cmbArrivalOutlets.DropDownButtonImage = (Image)resources.GetObject(ProtectedStrings.Table.Get(464858));
            cmbArrivalOutlets.DropDownSize = new Size(0, 0);
            cmbArrivalOutlets.EnableReadOnlyStyle = true;
            cmbArrivalOutlets.Font= new Font(
                ProtectedStrings.Table.Get(464936), 
                9F);
            cmbArrivalOutlets.IsAllowDropDown = true;
            cmbArrivalOutlets.IsAlphaUcBilling = false;
            cmbArrivalOutlets.IsAlphForeColor = Color.Black;
            cmbArrivalOutlets.IsAutoShowErrorTip = true;
            cmbArrivalOutlets.IsDefaultTextForSetItems = true;
            cmbArrivalOutlets.IsEnabled = true;
            cmbArrivalOutlets.IsMiddleVerticalAlign = true;
            cmbArrivalOutlets.IsShowDown = true;
            cmbArrivalOutlets.Location = new Point(540, 53);
            cmbArrivalOutlets.Margin = new Padding(3, 4, 3, 4);
            cmbArrivalOutlets.MaximumSize = new Size(500, 19);
            cmbArrivalOutlets.MaxLength = 32767;
            cmbArrivalOutlets.Multiline = false;
            cmbArrivalOutlets.Name = ProtectedStrings.Table.Get(464948);
            cmbArrivalOutlets.ReadOnly = true;
            cmbArrivalOutlets.SelectionStart = 0;
            cmbArrivalOutlets.SelectItemBackColor = Color.SkyBlue;
            cmbArrivalOutlets.Size = new Size(91, 19);
            cmbArrivalOutlets.TabIndex = 2;
            cmbArrivalOutlets.TextBorderColor = Color.Empty;
            cmbArrivalOutlets.TextTips = "";
            cmbArrivalOutlets.UsePasswordChar = false;
            cmbArrivalOutlets.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            //  
            // txtDestination
            //
            txtDestination.BackColor = Color.White;
            txtDestination.BorderColor = Color.White;
            txtDestination.BorderStyle = BorderStyle.Fixed3D;
            txtDestination.EnableReadOnlyStyle = true;
            txtDestination.Font = new Font(
                ProtectedStrings.Table.Get(464986),
                11f, FontStyle.Regular, GraphicsUnit.Pixel);
            txtDestination.IsAlphaUcBilling = false;
            txtDestination.IsAlphForeColor = Color.Black;
            txtDestination.IsAutoShowErrorTip = true;
            txtDestination.IsMiddleVerticalAlign = true;
            txtDestination.Location = new Point(397, 53);
            txtDestination.Margin = new Padding(3, 4, 3, 4);
            txtDestination.MaximumSize = new Size(500, 19);
            txtDestination.MaxLength = 15;
            txtDestination.Multiline = false;
            txtDestination.Name = ProtectedStrings.Table.Get(464998);
            txtDestination.ReadOnly = false;
            txtDestination.SelectionStart = 0;
            txtDestination.Size = new Size(78, 19);
            txtDestination.TabIndex = 1;
            txtDestination.TextBorderColor = Color.Empty;
            txtDestination.TextTips = "";
            txtDestination.UsePasswordChar = false;
            txtDestination.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            //  
            // txtPointOfOrigin
            //
            txtPointOfOrigin.BackColor = Color.White;
            txtPointOfOrigin.BorderColor = Color.White;
            txtPointOfOrigin.BorderStyle = BorderStyle.Fixed3D;
            txtPointOfOrigin.EnableReadOnlyStyle = true;
            txtPointOfOrigin.Font = new Font(
                ProtectedStrings.Table.Get(465030),
                11f, FontStyle.Regular, GraphicsUnit.Pixel);
            txtPointOfOrigin.IsAlphaUcBilling = false;
            txtPointOfOrigin.IsAlphForeColor = Color.Black;
            txtPointOfOrigin.IsAutoShowErrorTip = true;
            txtPointOfOrigin.IsMiddleVerticalAlign = true;
            txtPointOfOrigin.Location = new Point(271, 53);
            txtPointOfOrigin.Margin = new Padding(3, 4, 3, 4);
            txtPointOfOrigin.MaximumSize = new Size(500, 19);
            txtPointOfOrigin.MaxLength = 15;
            txtPointOfOrigin.Multiline = false;
            txtPointOfOrigin.Name = ProtectedStrings.Table.Get(465042);
            txtPointOfOrigin.ReadOnly = false;
            txtPointOfOrigin.SelectionStart = 0;
            txtPointOfOrigin.Size = new Size(67, 19);
            txtPointOfOrigin.TabIndex = 0;
            txtPointOfOrigin.TextBorderColor = Color.Empty;
            txtPointOfOrigin.TextTips = "";
            txtPointOfOrigin.UsePasswordChar = false;
            txtPointOfOrigin.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            // 
            // cpBillingDate
            // 
            cpBillingDate.BackColor = Color.Transparent;
            cpBillingDate.BoldDateList = null;
            cpBillingDate.BorderColor = Color.White;
            cpBillingDate.BorderStyle = BorderStyle.Fixed3D;
            cpBillingDate.CalendarPickerStyle = ee56ControlLib.EnumCalendarPickerStyle.DateAndTime;
            cpBillingDate.CalendarPickerType = ee56ControlLib.EnumCalendarPickerType.Arrangement;
            cpBillingDate.CurrentDate = new DateTime(2014, 9, 10, 22, 8, 42, 591);
            cpBillingDate.DropDownButtonImage = (Image)resources.GetObject(ProtectedStrings.Table.Get(465078));
            cpBillingDate.EnableReadOnlyStyle = false;
            cpBillingDate.IsAlphaUcBilling = false;
            cpBillingDate.IsAlphForeColor = Color.Black;
            cpBillingDate.IsAutoShowByText = true;
            cpBillingDate.IsAutoShowErrorTip = true;
            cpBillingDate.IsDropDownleftAlignment = false;
            cpBillingDate.IsDropDownTopAlignment = false;
            cpBillingDate.IsEnabled = true;
            cpBillingDate.IsMiddleVerticalAlign = true;
            cpBillingDate.Location = new Point(852, 53);
            cpBillingDate.MaxDate = null;
            cpBillingDate.MaxLength = 32767;
            cpBillingDate.MinDate = null;
            cpBillingDate.Multiline = false;
            cpBillingDate.Name = ProtectedStrings.Table.Get(465152);
            cpBillingDate.ReadOnly = true;
            cpBillingDate.SelectDate = new DateTime(2012, 11, 15, 0, 0, 0, 0);
            cpBillingDate.SelectionStart = 0;
            cpBillingDate.Size = new Size(102, 19);
            cpBillingDate.TabIndex = 43;
            cpBillingDate.TabStop = false;
            cpBillingDate.TextBorderColor = Color.Empty;
            cpBillingDate.TextTips = "";
            cpBillingDate.UsePasswordChar = false;
            cpBillingDate.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            // 
            // cmbBillingOutlet
            // 
            cmbBillingOutlet.BackColor = Color.Transparent;
            cmbBillingOutlet.BorderColor = Color.White;
            cmbBillingOutlet.BorderStyle = BorderStyle.Fixed3D;
            cmbBillingOutlet.Cursor = Cursors.Hand;
            cmbBillingOutlet.dropDownAutoClose = true;
            cmbBillingOutlet.DropDownButtonImage = (Image)resources.GetObject(ProtectedStrings.Table.Get(465186));
            cmbBillingOutlet.DropDownSize = new Size(0, 0);
            cmbBillingOutlet.EnableReadOnlyStyle = true;
            cmbBillingOutlet.Font = new Font(
                 ProtectedStrings.Table.Get(465244),
                 9F);
            cmbBillingOutlet.IsAllowDropDown = true;
            cmbBillingOutlet.IsAlphaUcBilling = false;
            cmbBillingOutlet.IsAlphForeColor = Color.Black;
            cmbBillingOutlet.IsAutoShowErrorTip = true;
            cmbBillingOutlet.IsDefaultTextForSetItems = true;
            cmbBillingOutlet.IsEnabled = true;
            cmbBillingOutlet.IsMiddleVerticalAlign = true;
            cmbBillingOutlet.IsShowDown = true;
            cmbBillingOutlet.Location = new Point(78, 23);
            cmbBillingOutlet.Margin = new Padding(3, 4, 3, 4);
            cmbBillingOutlet.MaximumSize = new Size(500, 19);
            cmbBillingOutlet.MaxLength = 32767;
            cmbBillingOutlet.Multiline = false;
            cmbBillingOutlet.Name = ProtectedStrings.Table.Get(465256);
            cmbBillingOutlet.ReadOnly = true;
            cmbBillingOutlet.SelectionStart = 0;
            cmbBillingOutlet.SelectItemBackColor = Color.SkyBlue;
            cmbBillingOutlet.Size = new Size(83, 19);
            cmbBillingOutlet.TabIndex = 33;
            cmbBillingOutlet.TextBorderColor = Color.Empty;
            cmbBillingOutlet.TextTips = "";
            cmbBillingOutlet.UsePasswordChar = false;
            cmbBillingOutlet.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            //  
            // pnlDelivery
            //
            pnlDelivery.Angle = 90;
            pnlDelivery.BackColor = Color.White;
            pnlDelivery.BelowColor = Color.Empty;
            pnlDelivery.BorderColor = Color.FromArgb(188, 215, 159);
            pnlDelivery.Controls.Add(txtSendGoodsAdress);
            pnlDelivery.Controls.Add(txtSendGoodsContactPerson);
            pnlDelivery.Controls.Add(txtOtherDeliveryAgreement);
            pnlDelivery.Controls.Add(label26);
            pnlDelivery.Controls.Add(txtDeliveryCredit);
            pnlDelivery.Controls.Add(rbtnArrivedAtTheMention);
            pnlDelivery.Controls.Add(label27);
            pnlDelivery.Controls.Add(xcbPaidFeeDelivery);
            pnlDelivery.Controls.Add(xcbWaitNoticeDelivery);
            pnlDelivery.Controls.Add(lblDeliveryMode);
            pnlDelivery.Controls.Add(lblPickUpMode);
            pnlDelivery.Controls.Add(xTableLayoutPanel1);
            pnlDelivery.Controls.Add(chbUrgentTransport);
            pnlDelivery.Controls.Add(lblDeliveryPhone);
            pnlDelivery.Controls.Add(lblSendGoodsMobile);
            pnlDelivery.Controls.Add(lblSendGoodsContactPerson);
            pnlDelivery.Controls.Add(lblSendGoodsAdress);
            pnlDelivery.Controls.Add(txtCopy);
            pnlDelivery.Controls.Add(chbRequestReceipt1);
            pnlDelivery.Controls.Add(label83);
            pnlDelivery.Controls.Add(label84);
            pnlDelivery.Controls.Add(txtReceiptNumber);
            pnlDelivery.Controls.Add(rbtnArrivalDelivery);
            pnlDelivery.Controls.Add(txtPickUpAdress);
            pnlDelivery.Controls.Add(lblDeliveryAdress);
            pnlDelivery.Controls.Add(chbPasswordDelivery);
            pnlDelivery.Controls.Add(flpGoodsDetail);
            pnlDelivery.Controls.Add(txtDeliveryPhone);
            pnlDelivery.Controls.Add(txtSendGoodsMobile);
            pnlDelivery.isMouseWheelEnabled = true;
            pnlDelivery.IsTopBorderDraw = true;
            pnlDelivery.Location = new Point(10, 174);
            pnlDelivery.Name = ProtectedStrings.Table.Get(465274);
            pnlDelivery.Radius = 0;
            pnlDelivery.Size = new Size(955, 207);
            pnlDelivery.TabIndex = 12;
            pnlDelivery.TopColor = Color.Empty;
            //  
            // txtSendGoodsAdress
            //
            txtSendGoodsAdress.BackColor = Color.Transparent;
            txtSendGoodsAdress.BorderColor = Color.White;
            txtSendGoodsAdress.BorderStyle = BorderStyle.Fixed3D;
            txtSendGoodsAdress.EnableReadOnlyStyle = true;
            txtSendGoodsAdress.Font = new Font(
                ProtectedStrings.Table.Get(465312), 9f);
            txtSendGoodsAdress.IsAlphaUcBilling = false;
            txtSendGoodsAdress.IsAlphForeColor = Color.Black;
            txtSendGoodsAdress.IsAutoShowErrorTip = true;
            txtSendGoodsAdress.IsMiddleVerticalAlign = true;
            txtSendGoodsAdress.Location = new Point(216, 9);
            txtSendGoodsAdress.Margin = new Padding(3, 4, 3, 4);
            txtSendGoodsAdress.MaximumSize = new Size(500, 19);
            txtSendGoodsAdress.MaxLength = 32767;
            txtSendGoodsAdress.Multiline = false;
            txtSendGoodsAdress.Name = ProtectedStrings.Table.Get(465324);
            txtSendGoodsAdress.ReadOnly = false;
            txtSendGoodsAdress.SelectionStart = 0;
            txtSendGoodsAdress.Size = new Size(389, 19);
            txtSendGoodsAdress.TabIndex = 3;
            txtSendGoodsAdress.TextBorderColor = Color.Empty;
            txtSendGoodsAdress.TextTips = "";
            txtSendGoodsAdress.UsePasswordChar = false;
            txtSendGoodsAdress.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            //  
            // txtSendGoodsContactPerson
            //
            txtSendGoodsContactPerson.BackColor = Color.Transparent;
            txtSendGoodsContactPerson.BorderColor = Color.White;
            txtSendGoodsContactPerson.BorderStyle = BorderStyle.Fixed3D;
            txtSendGoodsContactPerson.EnableReadOnlyStyle = true;
            txtSendGoodsContactPerson.Font = new Font(
                ProtectedStrings.Table.Get(465364), 9f);
            txtSendGoodsContactPerson.IsAlphaUcBilling = false;
            txtSendGoodsContactPerson.IsAlphForeColor = Color.Black;
            txtSendGoodsContactPerson.IsAutoShowErrorTip = true;
            txtSendGoodsContactPerson.IsMiddleVerticalAlign = true;
            txtSendGoodsContactPerson.Location = new Point(658, 9);
            txtSendGoodsContactPerson.Margin = new Padding(3, 4, 3, 4);
            txtSendGoodsContactPerson.MaximumSize = new Size(500, 19);
            txtSendGoodsContactPerson.MaxLength = 32767;
            txtSendGoodsContactPerson.Multiline = false;
            txtSendGoodsContactPerson.Name = ProtectedStrings.Table.Get(465376);
            txtSendGoodsContactPerson.ReadOnly = false;
            txtSendGoodsContactPerson.SelectionStart = 0;
            txtSendGoodsContactPerson.Size = new Size(90, 19);
            txtSendGoodsContactPerson.TabIndex = 4;
            txtSendGoodsContactPerson.TextBorderColor = Color.Empty;
            txtSendGoodsContactPerson.TextTips = "";
            txtSendGoodsContactPerson.UsePasswordChar = false;
            txtSendGoodsContactPerson.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            //  
            // txtOtherDeliveryAgreement
            //
            txtOtherDeliveryAgreement.BackColor = Color.Transparent;
            txtOtherDeliveryAgreement.BorderColor = Color.White;
            txtOtherDeliveryAgreement.BorderStyle = BorderStyle.Fixed3D;
            txtOtherDeliveryAgreement.EnableReadOnlyStyle = true;
            txtOtherDeliveryAgreement.Font = new Font(
                ProtectedStrings.Table.Get(465430),
                11f, FontStyle.Regular, GraphicsUnit.Pixel);
            txtOtherDeliveryAgreement.IsAlphaUcBilling = false;
            txtOtherDeliveryAgreement.IsAlphForeColor = Color.Black;
            txtOtherDeliveryAgreement.IsAutoShowErrorTip = true;
            txtOtherDeliveryAgreement.IsMiddleVerticalAlign = true;
            txtOtherDeliveryAgreement.Location = new Point(793, 173);
            txtOtherDeliveryAgreement.Margin = new Padding(3, 4, 3, 4);
            txtOtherDeliveryAgreement.MaximumSize = new Size(500, 19);
            txtOtherDeliveryAgreement.MaxLength = 50;
            txtOtherDeliveryAgreement.Multiline = false;
            txtOtherDeliveryAgreement.Name = ProtectedStrings.Table.Get(465442);
            txtOtherDeliveryAgreement.ReadOnly = false;
            txtOtherDeliveryAgreement.SelectionStart = 0;
            txtOtherDeliveryAgreement.Size = new Size(160, 19);
            txtOtherDeliveryAgreement.TabIndex = 17;
            txtOtherDeliveryAgreement.TextBorderColor = Color.Empty;
            txtOtherDeliveryAgreement.TextTips = "";
            txtOtherDeliveryAgreement.UsePasswordChar = false;
            txtOtherDeliveryAgreement.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            //  
            // label26
            //
            label26.AutoSize = true;
            label26.ForeColor = Color.FromArgb(0, 158, 150);
            label26.Location = new Point(714, 176);
            label26.Name = ProtectedStrings.Table.Get(465496);
            label26.Size = new Size(77, 12);
            label26.TabIndex = 23;
            label26.Text = ProtectedStrings.Table.Get(465514);
            //  
            // txtDeliveryCredit
            //
            txtDeliveryCredit.BackColor = Color.Transparent;
            txtDeliveryCredit.BorderColor = Color.White;
            txtDeliveryCredit.BorderStyle = BorderStyle.Fixed3D;
            txtDeliveryCredit.EnableReadOnlyStyle = true;
            txtDeliveryCredit.Font = new Font(
                ProtectedStrings.Table.Get(465530),
                11f, FontStyle.Regular, GraphicsUnit.Pixel);
            txtDeliveryCredit.IsAlphaUcBilling = false;
            txtDeliveryCredit.IsAlphForeColor = Color.Black;
            txtDeliveryCredit.IsAutoShowErrorTip = true;
            txtDeliveryCredit.IsMiddleVerticalAlign = true;
            txtDeliveryCredit.Location = new Point(623, 173);
            txtDeliveryCredit.MaximumSize = new Size(500, 20);
            txtDeliveryCredit.MaxLength = 32767;
            txtDeliveryCredit.Multiline = false;
            txtDeliveryCredit.Name = ProtectedStrings.Table.Get(465542);
            txtDeliveryCredit.ReadOnly = false;
            txtDeliveryCredit.SelectionStart = 0;
            txtDeliveryCredit.Size = new Size(87, 19);
            txtDeliveryCredit.TabIndex = 16;
            txtDeliveryCredit.TextBorderColor = Color.Empty;
            txtDeliveryCredit.TextTips = "";
            txtDeliveryCredit.UsePasswordChar = false;
            txtDeliveryCredit.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            // 
            // rbtnArrivedAtTheMention
            // 
            rbtnArrivedAtTheMention.AutoSize = true;
            rbtnArrivedAtTheMention.BaseColor = Color.Gray;
            rbtnArrivedAtTheMention.CheckColor = Color.FromArgb(0, 192, 0);
            rbtnArrivedAtTheMention.ForeColor = Color.Silver;
            rbtnArrivedAtTheMention.IsBlendColor = false;
            rbtnArrivedAtTheMention.IsChangedColor = false;
            rbtnArrivedAtTheMention.Location = new Point(6, 9);
            rbtnArrivedAtTheMention.Name = ProtectedStrings.Table.Get(465580);
            rbtnArrivedAtTheMention.RightToLeft = RightToLeft.Yes;
            rbtnArrivedAtTheMention.SetCheckedColor = Color.Black;
            rbtnArrivedAtTheMention.SetUnCheckedColor = Color.Black;
            rbtnArrivedAtTheMention.Size = new Size(71, 16);
            rbtnArrivedAtTheMention.TabIndex = 0;
            rbtnArrivedAtTheMention.TabStop = true;
            rbtnArrivedAtTheMention.Text = ProtectedStrings.Table.Get(465630);
            rbtnArrivedAtTheMention.UseVisualStyleBackColor = true;
            rbtnArrivedAtTheMention.TabStopChanged += rbtnDeliveryMode_TabStopChanged;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.ForeColor = Color.FromArgb(0, 158, 150);
            label27.Location = new Point(541, 176);
            label27.Name = ProtectedStrings.Table.Get(465642);
            label27.Size = new Size(77, 12);
            label27.TabIndex = 22;
            label27.Text = ProtectedStrings.Table.Get(465660);
            // 
            // xcbPaidFeeDelivery
            //
            xcbPaidFeeDelivery.AutoSize = true;
            xcbPaidFeeDelivery.BaseColor = Color.FromArgb(11, 127, 194);
            xcbPaidFeeDelivery.CheckColor = Color.Black;
            xcbPaidFeeDelivery.CheckedFontColor = null;
            xcbPaidFeeDelivery.CheckRectBackColor = Color.Transparent;
            xcbPaidFeeDelivery.DefaultCheckButtonWidth = 12;
            xcbPaidFeeDelivery.ForeColor = Color.FromArgb(0, 158, 150);
            xcbPaidFeeDelivery.IsChangeForeColor = false;
            xcbPaidFeeDelivery.Location = new Point(176, 174);
            xcbPaidFeeDelivery.Name = ProtectedStrings.Table.Get(465676);
            xcbPaidFeeDelivery.ReadOnly = false;
            xcbPaidFeeDelivery.RightToLeft = RightToLeft.Yes;
            xcbPaidFeeDelivery.SetCheckedForeColor = Color.Black;
            xcbPaidFeeDelivery.SetUnCheckedForeColro = Color.Black;
            xcbPaidFeeDelivery.Size = new Size(96, 16);
            xcbPaidFeeDelivery.TabIndex = 11;
            xcbPaidFeeDelivery.Text = ProtectedStrings.Table.Get(465716);
            xcbPaidFeeDelivery.UseVisualStyleBackColor = true;
            //  
            // xcbWaitNoticeDelivery
            //
            xcbWaitNoticeDelivery.AutoSize = true;
            xcbWaitNoticeDelivery.BaseColor = Color.FromArgb(11, 127, 194);
            xcbWaitNoticeDelivery.CheckColor = Color.Black;
            xcbWaitNoticeDelivery.CheckedFontColor = null;
            xcbWaitNoticeDelivery.CheckRectBackColor = Color.Transparent;
            xcbWaitNoticeDelivery.DefaultCheckButtonWidth = 12;
            xcbWaitNoticeDelivery.ForeColor = Color.FromArgb(0, 158, 150);
            xcbWaitNoticeDelivery.IsChangeForeColor = false;
            xcbWaitNoticeDelivery.Location = new Point(86, 174);
            xcbWaitNoticeDelivery.Name = ProtectedStrings.Table.Get(465732);
            xcbWaitNoticeDelivery.ReadOnly = false;
            xcbWaitNoticeDelivery.RightToLeft = RightToLeft.Yes;
            xcbWaitNoticeDelivery.SetCheckedForeColor = Color.Black;
            xcbWaitNoticeDelivery.SetUnCheckedForeColro = Color.Black;
            xcbWaitNoticeDelivery.Size = new Size(84, 16);
            xcbWaitNoticeDelivery.TabIndex = 10;
            xcbWaitNoticeDelivery.Text = ProtectedStrings.Table.Get(465778);
            xcbWaitNoticeDelivery.UseVisualStyleBackColor = true;
            // 
            // lblDeliveryMode
            // 
            lblDeliveryMode.AutoSize = true;
            lblDeliveryMode.ForeColor = Color.FromArgb(0, 158, 150);
            lblDeliveryMode.Location = new Point(4, 11);
            lblDeliveryMode.Name = ProtectedStrings.Table.Get(465792);
            lblDeliveryMode.Size = new Size(53, 12);
            lblDeliveryMode.TabIndex = 0;
            lblDeliveryMode.Text = ProtectedStrings.Table.Get(465840);
            // 
            // lblPickUpMode
            // 
            lblPickUpMode.AutoSize = true;
            lblPickUpMode.ForeColor = Color.FromArgb(0, 158, 150);
            lblPickUpMode.Location = new Point(8, 11);
            lblPickUpMode.Name = ProtectedStrings.Table.Get(465852);
            lblPickUpMode.Size = new Size(53, 12);
            lblPickUpMode.TabIndex = 2;
            lblPickUpMode.Text = ProtectedStrings.Table.Get(465870);
            //  
            // xTableLayoutPanel1
            //
            xTableLayoutPanel1.BackColor = Color.Transparent;
            xTableLayoutPanel1.BorderColor = Color.FromArgb(11, 127, 194);
            xTableLayoutPanel1.ColumnCount = 13;
            xTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 124f));
            xTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 72f));
            xTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 64f));
            xTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 64f));
            xTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 64f));
            xTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 64f));
            xTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 64f));
            xTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 64f));
            xTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 64f));
            xTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 64f));
            xTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 64f));
            xTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 64f));
            xTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 113f));
            xTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            xTableLayoutPanel1.Controls.Add(pnlUnit, 3, 0);
            xTableLayoutPanel1.Controls.Add(clblQuantity, 2, 0);
            xTableLayoutPanel1.Controls.Add(clblGoodsName, 0, 0);
            xTableLayoutPanel1.Controls.Add(label55, 12, 0);
            xTableLayoutPanel1.Controls.Add(label54, 11, 0);
            xTableLayoutPanel1.Controls.Add(label53, 10, 0);
            xTableLayoutPanel1.Controls.Add(label52, 9, 0);
            xTableLayoutPanel1.Controls.Add(label51, 8, 0);
            xTableLayoutPanel1.Controls.Add(label49, 7, 0);
            xTableLayoutPanel1.Controls.Add(label48, 6, 0);
            xTableLayoutPanel1.Controls.Add(label47, 5, 0);
            xTableLayoutPanel1.Controls.Add(label46, 4, 0);
            xTableLayoutPanel1.Controls.Add(label81, 1, 0);
            xTableLayoutPanel1.IsFirstRowAsHeader = true;
            xTableLayoutPanel1.Location = new Point(3, 43);
            xTableLayoutPanel1.Name = ProtectedStrings.Table.Get(465882);
            xTableLayoutPanel1.RowCount = 1;
            xTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            xTableLayoutPanel1.Size = new Size(949, 30);
            xTableLayoutPanel1.TabIndex = 6;
            // 
            // pnlUnit
            // 
            pnlUnit.Controls.Add(cmbUnit);
            pnlUnit.Controls.Add(label45);
            pnlUnit.Location = new Point(263, 3);
            pnlUnit.Name = ProtectedStrings.Table.Get(465922);
            pnlUnit.Size = new Size(58, 23);
            pnlUnit.TabIndex = 3;
            // 
            // cmbUnit
            //
            cmbUnit.BackColor = Color.Transparent;
            cmbUnit.BorderColor = Color.Transparent;
            cmbUnit.Cursor = Cursors.Hand;
            cmbUnit.dropDownAutoClose = true;
            cmbUnit.DropDownButtonImage = (Image)resources.GetObject(ProtectedStrings.Table.Get(465938));
            cmbUnit.DropDownSize = new Size(0, 0);
            cmbUnit.EnableReadOnlyStyle = true;
            cmbUnit.Font = new Font(ProtectedStrings.Table.Get(466008),
                10f, FontStyle.Regular, GraphicsUnit.Pixel);
            cmbUnit.IsAllowDropDown = true;
            cmbUnit.IsAlphaUcBilling = false;
            cmbUnit.IsAlphForeColor = Color.Black;
            cmbUnit.IsAutoShowErrorTip = true;
            cmbUnit.IsDefaultTextForSetItems = true;
            cmbUnit.IsEnabled = true;
            cmbUnit.IsMiddleVerticalAlign = true;
            cmbUnit.IsShowDown = true;
            cmbUnit.Location = new Point(33, 2);
            cmbUnit.Margin = new Padding(0);
            cmbUnit.MaximumSize = new Size(500, 20);
            cmbUnit.MaxLength = 32767;
            cmbUnit.Multiline = false;
            cmbUnit.Name = ProtectedStrings.Table.Get(466020);
            cmbUnit.ReadOnly = true;
            cmbUnit.SelectionStart = 0;
            cmbUnit.SelectItemBackColor = Color.SkyBlue;
            cmbUnit.Size = new Size(28, 20);
            cmbUnit.TabIndex = 1;
            cmbUnit.TabStop = false;
            cmbUnit.TextBorderColor = Color.Empty;
            cmbUnit.TextTips = "";
            cmbUnit.UsePasswordChar = false;
            cmbUnit.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.ForeColor = Color.FromArgb(11, 127, 194);
            label45.Location = new Point(4, 6);
            label45.Name = ProtectedStrings.Table.Get(466050);
            label45.Size = new Size(29, 12);
            label45.TabIndex = 3;
            label45.Text = ProtectedStrings.Table.Get(466068);
            // 
            // clblQuantity
            // 
            clblQuantity.Anchor = AnchorStyles.None;
            clblQuantity.ChangeColors = (List<Color>)resources.GetObject(ProtectedStrings.Table.Get(466076));
            clblQuantity.IsAutoAddLine = true;
            clblQuantity.IsChangeOfEmpty = false;
            clblQuantity.Location = new Point(209, 7);
            clblQuantity.Name = ProtectedStrings.Table.Get(466128);
            clblQuantity.RowSpacing = 1;
            clblQuantity.Size = new Size(37, 15);
            clblQuantity.SplitChar = '-';
            clblQuantity.StringText = null;
            clblQuantity.TabIndex = 2;
            clblQuantity.Text = ProtectedStrings.Table.Get(466154);
            // 
            // clblGoodsName
            // 
            clblGoodsName.Anchor = AnchorStyles.None;
            clblGoodsName.ChangeColors = (List<Color>)resources.GetObject(ProtectedStrings.Table.Get(466166));
            clblGoodsName.IsAutoAddLine = true;
            clblGoodsName.IsChangeOfEmpty = false;
            clblGoodsName.Location = new Point(31, 7);
            clblGoodsName.Name = ProtectedStrings.Table.Get(466218);
            clblGoodsName.RowSpacing = 1;
            clblGoodsName.Size = new Size(62, 15);
            clblGoodsName.SplitChar = '-';
            clblGoodsName.StringText = null;
            clblGoodsName.TabIndex = 0;
            clblGoodsName.Text = ProtectedStrings.Table.Get(466244);
            // 
            // label55
            // 
            label55.Anchor = AnchorStyles.None;
            label55.AutoSize = true;
            label55.ForeColor = Color.FromArgb(0, 158, 150);
            label55.Location = new Point(878, 9);
            label55.Name = ProtectedStrings.Table.Get(466260);
            label55.Size = new Size(29, 12);
            label55.TabIndex = 1;
            label55.Text = ProtectedStrings.Table.Get(466278);
            // 
            // label54
            // 
            label54.Anchor = AnchorStyles.None;
            label54.AutoSize = true;
            label54.ForeColor = Color.FromArgb(0, 158, 150);
            label54.Location = new Point(783, 9);
            label54.Name = ProtectedStrings.Table.Get(466286);
            label54.Size = new Size(41, 12);
            label54.TabIndex = 13;
            label54.Text = ProtectedStrings.Table.Get(466304);
            // 
            // label53
            // 
            label53.Anchor = AnchorStyles.None;
            label53.AutoSize = true;
            label53.ForeColor = Color.FromArgb(0, 158, 150);
            label53.Location = new Point(713, 9);
            label53.Name = ProtectedStrings.Table.Get(466314);
            label53.Size = new Size(53, 12);
            label53.TabIndex = 12;
            label53.Text = ProtectedStrings.Table.Get(466332);
            // 
            // label52
            // 
            label52.Anchor = AnchorStyles.None;
            label52.AutoSize = true;
            label52.ForeColor = Color.FromArgb(0, 158, 150);
            label52.Location = new Point(649, 9);
            label52.Name = ProtectedStrings.Table.Get(466344);
            label52.Size = new Size(53, 12);
            label52.TabIndex = 11;
            label52.Text = ProtectedStrings.Table.Get(466362);
            // 
            // label51
            // 
            label51.Anchor = AnchorStyles.None;
            label51.AutoSize = true;
            label51.ForeColor = Color.FromArgb(0, 158, 150);
            label51.Location = new Point(585, 9);
            label51.Name = ProtectedStrings.Table.Get(466374);
            label51.Size = new Size(53, 12);
            label51.TabIndex = 10;
            label51.Text = ProtectedStrings.Table.Get(466392);
            // 
            // label49
            // 
            label49.Anchor = AnchorStyles.None;
            label49.AutoSize = true;
            label49.ForeColor = Color.FromArgb(0, 158, 150);
            label49.Location = new Point(527, 9);
            label49.Name = ProtectedStrings.Table.Get(466404);
            label49.Size = new Size(41, 12);
            label49.TabIndex = 8;
            label49.Text = ProtectedStrings.Table.Get(466422);
            // 
            // label48
            // 
            label48.Anchor = AnchorStyles.None;
            label48.AutoSize = true;
            label48.ForeColor = Color.FromArgb(0, 158, 150);
            label48.Location = new Point(463, 9);
            label48.Name = ProtectedStrings.Table.Get(466432);
            label48.Size = new Size(41, 12);
            label48.TabIndex = 6;
            label48.Text = ProtectedStrings.Table.Get(466450);
            // 
            // label47
            // 
            label47.Anchor = AnchorStyles.None;
            label47.AutoSize = true;
            label47.ForeColor = Color.FromArgb(0, 158, 150);
            label47.Location = new Point(393, 9);
            label47.Name = ProtectedStrings.Table.Get(466460);
            label47.Size = new Size(53, 12);
            label47.TabIndex = 5;
            label47.Text = ProtectedStrings.Table.Get(466478);
            // 
            // label46
            // 
            label46.Anchor = AnchorStyles.None;
            label46.AutoSize = true;
            label46.ForeColor = Color.FromArgb(0, 158, 150);
            label46.Location = new Point(335, 9);
            label46.Name = ProtectedStrings.Table.Get(466490);
            label46.Size = new Size(41, 12);
            label46.TabIndex = 4;
            label46.Text = ProtectedStrings.Table.Get(466508);
            // 
            // label81
            // 
            label81.Anchor = AnchorStyles.None;
            label81.AutoSize = true;
            label81.ForeColor = Color.FromArgb(0, 158, 150);
            label81.Location = new Point(145, 9);
            label81.Name = ProtectedStrings.Table.Get(466520);
            label81.Size = new Size(29, 12);
            label81.TabIndex = 1;
            label81.Text = ProtectedStrings.Table.Get(466538);
            // 
            // chbUrgentTransport
            // 
            chbUrgentTransport.AutoSize = true;
            chbUrgentTransport.BaseColor = Color.FromArgb(11, 127, 194);
            chbUrgentTransport.CheckColor = Color.Black;
            chbUrgentTransport.CheckedFontColor = null;
            chbUrgentTransport.CheckRectBackColor = Color.Transparent;
            chbUrgentTransport.DefaultCheckButtonWidth = 12;
            chbUrgentTransport.ForeColor = Color.FromArgb(0, 158, 150);
            chbUrgentTransport.IsChangeForeColor = false;
            chbUrgentTransport.Location = new Point(10, 174);
            chbUrgentTransport.Name = ProtectedStrings.Table.Get(466546);
            chbUrgentTransport.ReadOnly = false;
            chbUrgentTransport.RightToLeft = RightToLeft.Yes;
            chbUrgentTransport.SetCheckedForeColor = Color.Black;
            chbUrgentTransport.SetUnCheckedForeColro = Color.Black;
            chbUrgentTransport.Size = new Size(72, 16);
            chbUrgentTransport.TabIndex = 9;
            chbUrgentTransport.Text = ProtectedStrings.Table.Get(466586);
            chbUrgentTransport.UseVisualStyleBackColor = true;
            // 
            // lblDeliveryPhone
            // 
            lblDeliveryPhone.AutoSize = true;
            lblDeliveryPhone.ForeColor = Color.Silver;
            lblDeliveryPhone.Location = new Point(758, 12);
            lblDeliveryPhone.Name = ProtectedStrings.Table.Get(466598);
            lblDeliveryPhone.Size = new Size(29, 12);
            lblDeliveryPhone.TabIndex = 8;
            lblDeliveryPhone.Text = ProtectedStrings.Table.Get(466634);
            // 
            // lblSendGoodsMobile
            // 
            lblSendGoodsMobile.AutoSize = true;
            lblSendGoodsMobile.ForeColor = Color.FromArgb(0, 158, 150);
            lblSendGoodsMobile.Location = new Point(758, 12);
            lblSendGoodsMobile.Name = ProtectedStrings.Table.Get(466642);
            lblSendGoodsMobile.Size = new Size(29, 12);
            lblSendGoodsMobile.TabIndex = 24;
            lblSendGoodsMobile.Text = ProtectedStrings.Table.Get(466682);
            // 
            // lblSendGoodsContactPerson
            // 
            lblSendGoodsContactPerson.AutoSize = true;
            lblSendGoodsContactPerson.ForeColor = Color.Silver;
            lblSendGoodsContactPerson.Location = new Point(611, 12);
            lblSendGoodsContactPerson.Name = ProtectedStrings.Table.Get(466690);
            lblSendGoodsContactPerson.Size = new Size(41, 12);
            lblSendGoodsContactPerson.TabIndex = 6;
            lblSendGoodsContactPerson.Text = ProtectedStrings.Table.Get(466744);
            // 
            // lblSendGoodsAdress
            // 
            lblSendGoodsAdress.AutoSize = true;
            lblSendGoodsAdress.ForeColor = Color.Silver;
            lblSendGoodsAdress.Location = new Point(156, 11);
            lblSendGoodsAdress.Name = ProtectedStrings.Table.Get(466754);
            lblSendGoodsAdress.Size = new Size(53, 12);
            lblSendGoodsAdress.TabIndex = 2;
            lblSendGoodsAdress.Text = ProtectedStrings.Table.Get(466794);
            //  
            // txtCopy
            //
            txtCopy.BackColor = Color.Transparent;
            txtCopy.BorderColor = Color.White;
            txtCopy.BorderStyle = BorderStyle.Fixed3D;
            txtCopy.EnableReadOnlyStyle = true;
            txtCopy.Font = new Font(
                ProtectedStrings.Table.Get(466806),
                11f, FontStyle.Regular, GraphicsUnit.Pixel);
            txtCopy.IsAlphaUcBilling = false;
            txtCopy.IsAlphForeColor = Color.Black;
            txtCopy.IsAutoShowErrorTip = true;
            txtCopy.IsMiddleVerticalAlign = true;
            txtCopy.Location = new Point(351, 174);
            txtCopy.Margin = new Padding(3, 4, 3, 4);
            txtCopy.MaximumSize = new Size(500, 19);
            txtCopy.MaxLength = 32767;
            txtCopy.Multiline = false;
            txtCopy.Name = ProtectedStrings.Table.Get(466818);
            txtCopy.ReadOnly = false;
            txtCopy.SelectionStart = 0;
            txtCopy.Size = new Size(38, 19);
            txtCopy.TabIndex = 13;
            txtCopy.TextBorderColor = Color.Empty;
            txtCopy.TextTips = "";
            txtCopy.UsePasswordChar = false;
            txtCopy.Visible = false;
            txtCopy.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            // 
            // chbRequestReceipt1
            // 
            chbRequestReceipt1.AutoSize = true;
            chbRequestReceipt1.BaseColor = Color.FromArgb(11, 127, 194);
            chbRequestReceipt1.CheckColor = Color.Black;
            chbRequestReceipt1.CheckedFontColor = null;
            chbRequestReceipt1.CheckRectBackColor = Color.Transparent;
            chbRequestReceipt1.DefaultCheckButtonWidth = 12;
            chbRequestReceipt1.ForeColor = Color.FromArgb(0, 158, 150);
            chbRequestReceipt1.IsChangeForeColor = false;
            chbRequestReceipt1.Location = new Point(273, 174);
            chbRequestReceipt1.Name = ProtectedStrings.Table.Get(466836);
            chbRequestReceipt1.ReadOnly = false;
            chbRequestReceipt1.RightToLeft = RightToLeft.Yes;
            chbRequestReceipt1.SetCheckedForeColor = Color.Black;
            chbRequestReceipt1.SetUnCheckedForeColro = Color.Black;
            chbRequestReceipt1.Size = new Size(72, 16);
            chbRequestReceipt1.TabIndex = 12;
            chbRequestReceipt1.Text = ProtectedStrings.Table.Get(466876);
            chbRequestReceipt1.UseVisualStyleBackColor = true;
            // 
            // label83
            // 
            label83.AutoSize = true;
            label83.ForeColor = Color.FromArgb(0, 158, 150);
            label83.Location = new Point(393, 177);
            label83.Name = ProtectedStrings.Table.Get(466888);
            label83.Size = new Size(17, 12);
            label83.TabIndex = 19;
            label83.Text = ProtectedStrings.Table.Get(466906);
            label83.Visible = false;
            // 
            // label84
            // 
            label84.AutoSize = true;
            label84.ForeColor = Color.FromArgb(0, 158, 150);
            label84.Location = new Point(412, 177);
            label84.Name = ProtectedStrings.Table.Get(466912);
            label84.Size = new Size(41, 12);
            label84.TabIndex = 14;
            label84.Text = ProtectedStrings.Table.Get(466930);
            label84.Visible = false;
            //  
            // txtReceiptNumber
            //
            txtReceiptNumber.BackColor = Color.Transparent;
            txtReceiptNumber.BorderColor = Color.White;
            txtReceiptNumber.BorderStyle = BorderStyle.Fixed3D;
            txtReceiptNumber.EnableReadOnlyStyle = true;
            txtReceiptNumber.Font = new Font(
                ProtectedStrings.Table.Get(466940),
                11f, FontStyle.Regular, GraphicsUnit.Pixel);
            txtReceiptNumber.IsAlphaUcBilling = false;
            txtReceiptNumber.IsAlphForeColor = Color.Black;
            txtReceiptNumber.IsAutoShowErrorTip = true;
            txtReceiptNumber.IsMiddleVerticalAlign = true;
            txtReceiptNumber.Location = new Point(456, 174);
            txtReceiptNumber.Margin = new Padding(3, 4, 3, 4);
            txtReceiptNumber.MaximumSize = new Size(500, 19);
            txtReceiptNumber.MaxLength = 32767;
            txtReceiptNumber.Multiline = false;
            txtReceiptNumber.Name = ProtectedStrings.Table.Get(466952);
            txtReceiptNumber.ReadOnly = false;
            txtReceiptNumber.SelectionStart = 0;
            txtReceiptNumber.Size = new Size(78, 19);
            txtReceiptNumber.TabIndex = 15;
            txtReceiptNumber.TextBorderColor = Color.Empty;
            txtReceiptNumber.TextTips = "";
            txtReceiptNumber.UsePasswordChar = false;
            txtReceiptNumber.Visible = false;
            txtReceiptNumber.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            // 
            // rbtnArrivalDelivery
            // 
            rbtnArrivalDelivery.AutoSize = true;
            rbtnArrivalDelivery.BaseColor = Color.Gray;
            rbtnArrivalDelivery.CheckColor = Color.FromArgb(0, 192, 0);
            rbtnArrivalDelivery.ForeColor = Color.Silver;
            rbtnArrivalDelivery.IsBlendColor = false;
            rbtnArrivalDelivery.IsChangedColor = false;
            rbtnArrivalDelivery.Location = new Point(78, 9);
            rbtnArrivalDelivery.Name = ProtectedStrings.Table.Get(466988);
            rbtnArrivalDelivery.RightToLeft = RightToLeft.Yes;
            rbtnArrivalDelivery.SetCheckedColor = Color.Black;
            rbtnArrivalDelivery.SetUnCheckedColor = Color.Black;
            rbtnArrivalDelivery.Size = new Size(71, 16);
            rbtnArrivalDelivery.TabIndex = 1;
            rbtnArrivalDelivery.TabStop = true;
            rbtnArrivalDelivery.Text = ProtectedStrings.Table.Get(467030);
            rbtnArrivalDelivery.UseVisualStyleBackColor = true;
            rbtnArrivalDelivery.TabStopChanged += rbtnDeliveryMode_TabStopChanged;
            //  
            // txtPickUpAdress
            //
            txtPickUpAdress.BackColor = Color.Transparent;
            txtPickUpAdress.BorderColor = Color.White;
            txtPickUpAdress.BorderStyle = BorderStyle.Fixed3D;
            txtPickUpAdress.EnableReadOnlyStyle = true;
            txtPickUpAdress.Font = new Font(
                ProtectedStrings.Table.Get(467042),
                9f);
            txtPickUpAdress.IsAlphaUcBilling = false;
            txtPickUpAdress.IsAlphForeColor = Color.Black;
            txtPickUpAdress.IsAutoShowErrorTip = true;
            txtPickUpAdress.IsMiddleVerticalAlign = true;
            txtPickUpAdress.Location = new Point(296, 9);
            txtPickUpAdress.Margin = new Padding(3, 4, 3, 4);
            txtPickUpAdress.MaximumSize = new Size(500, 19);
            txtPickUpAdress.MaxLength = 32767;
            txtPickUpAdress.Multiline = false;
            txtPickUpAdress.Name = ProtectedStrings.Table.Get(467054);
            txtPickUpAdress.ReadOnly = false;
            txtPickUpAdress.SelectionStart = 0;
            txtPickUpAdress.Size = new Size(444, 19);
            txtPickUpAdress.TabIndex = 4;
            txtPickUpAdress.TextBorderColor = Color.Empty;
            txtPickUpAdress.TextTips = "";
            txtPickUpAdress.UsePasswordChar = false;
            txtPickUpAdress.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            //  
            // lblDeliveryAdress
            //
            lblDeliveryAdress.AutoSize = true;
            lblDeliveryAdress.ForeColor = Color.Silver;
            lblDeliveryAdress.Location = new Point(237, 11);
            lblDeliveryAdress.Name = ProtectedStrings.Table.Get(467088);
            lblDeliveryAdress.Size = new Size(53, 12);
            lblDeliveryAdress.TabIndex = 3;
            lblDeliveryAdress.Text = ProtectedStrings.Table.Get(467126);
            // 
            // chbPasswordDelivery
            // 
            chbPasswordDelivery.AutoSize = true;
            chbPasswordDelivery.BaseColor = Color.Silver;
            chbPasswordDelivery.CheckColor = Color.Black;
            chbPasswordDelivery.CheckedFontColor = null;
            chbPasswordDelivery.CheckRectBackColor = Color.White;
            chbPasswordDelivery.DefaultCheckButtonWidth = 12;
            chbPasswordDelivery.Enabled = false;
            chbPasswordDelivery.ForeColor = Color.Silver;
            chbPasswordDelivery.IsChangeForeColor = false;
            chbPasswordDelivery.Location = new Point(155, 9);
            chbPasswordDelivery.Name = ProtectedStrings.Table.Get(467138);
            chbPasswordDelivery.ReadOnly = false;
            chbPasswordDelivery.RightToLeft = RightToLeft.Yes;
            chbPasswordDelivery.SetCheckedForeColor = Color.Black;
            chbPasswordDelivery.SetUnCheckedForeColro = Color.Black;
            chbPasswordDelivery.Size = new Size(72, 16);
            chbPasswordDelivery.TabIndex = 2;
            chbPasswordDelivery.Text = ProtectedStrings.Table.Get(467180);
            chbPasswordDelivery.UseVisualStyleBackColor = true;
            // 
            // flpGoodsDetail
            // 
            flpGoodsDetail.AutoSize = true;
            flpGoodsDetail.BackColor = Color.Transparent;
            flpGoodsDetail.Location = new Point(3, 72);
            flpGoodsDetail.MaximumSize = new Size(950, 125);
            flpGoodsDetail.Name = ProtectedStrings.Table.Get(467192);
            flpGoodsDetail.Padding = new Padding(0, 0, 1, 1);
            flpGoodsDetail.Size = new Size(948, 12);
            flpGoodsDetail.TabIndex = 8;
            //  
            // txtDeliveryPhone
            //
            txtDeliveryPhone.BackColor = Color.Transparent;
            txtDeliveryPhone.BorderColor = Color.White;
            txtDeliveryPhone.BorderStyle = BorderStyle.Fixed3D;
            txtDeliveryPhone.EnableReadOnlyStyle = true;
            txtDeliveryPhone.Font = new Font(
                ProtectedStrings.Table.Get(467228),
                9f);
            txtDeliveryPhone.IsAlphaUcBilling = false;
            txtDeliveryPhone.IsAlphForeColor = Color.Black;
            txtDeliveryPhone.IsAutoShowErrorTip = true;
            txtDeliveryPhone.IsMiddleVerticalAlign = true;
            txtDeliveryPhone.Location = new Point(795, 10);
            txtDeliveryPhone.Margin = new Padding(3, 4, 3, 4);
            txtDeliveryPhone.MaximumSize = new Size(500, 19);
            txtDeliveryPhone.MaxLength = 32767;
            txtDeliveryPhone.Multiline = false;
            txtDeliveryPhone.Name = ProtectedStrings.Table.Get(467240);
            txtDeliveryPhone.ReadOnly = false;
            txtDeliveryPhone.SelectionStart = 0;
            txtDeliveryPhone.Size = new Size(157, 19);
            txtDeliveryPhone.TabIndex = 5;
            txtDeliveryPhone.TextBorderColor = Color.Empty;
            txtDeliveryPhone.TextTips = "";
            txtDeliveryPhone.UsePasswordChar = false;
            txtDeliveryPhone.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            //  
            // txtSendGoodsMobile
            //
            txtSendGoodsMobile.BackColor = Color.Transparent;
            txtSendGoodsMobile.BorderColor = Color.White;
            txtSendGoodsMobile.BorderStyle = BorderStyle.Fixed3D;
            txtSendGoodsMobile.EnableReadOnlyStyle = true;
            txtSendGoodsMobile.Font = new Font(
                ProtectedStrings.Table.Get(467276),
                9f);
            txtSendGoodsMobile.IsAlphaUcBilling = false;
            txtSendGoodsMobile.IsAlphForeColor = Color.Black;
            txtSendGoodsMobile.IsAutoShowErrorTip = true;
            txtSendGoodsMobile.IsMiddleVerticalAlign = true;
            txtSendGoodsMobile.Location = new Point(795, 10);
            txtSendGoodsMobile.Margin = new Padding(3, 4, 3, 4);
            txtSendGoodsMobile.MaximumSize = new Size(500, 19);
            txtSendGoodsMobile.MaxLength = 32767;
            txtSendGoodsMobile.Multiline = false;
            txtSendGoodsMobile.Name = ProtectedStrings.Table.Get(467288);
            txtSendGoodsMobile.ReadOnly = false;
            txtSendGoodsMobile.SelectionStart = 0;
            txtSendGoodsMobile.Size = new Size(154, 19);
            txtSendGoodsMobile.TabIndex = 5;
            txtSendGoodsMobile.TextBorderColor = Color.Empty;
            txtSendGoodsMobile.TextTips = "";
            txtSendGoodsMobile.UsePasswordChar = false;
            txtSendGoodsMobile.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            // 
            // pnlExtraFee
            // 
            pnlExtraFee.Angle = 90;
            pnlExtraFee.BackColor = Color.White;
            pnlExtraFee.BelowColor = Color.Empty;
            pnlExtraFee.BorderColor = Color.Transparent;
            pnlExtraFee.Controls.Add(txtReturnGoodsPayment);
            pnlExtraFee.Controls.Add(chbCollectionPayment);
            pnlExtraFee.Controls.Add(txtCollectionPayment);
            pnlExtraFee.Controls.Add(txtInvoiceTitle);
            pnlExtraFee.Controls.Add(txtInvoiceAmount);
            pnlExtraFee.Controls.Add(txtIntermediaryAmount);
            pnlExtraFee.Controls.Add(txtIntermediaryFee);
            pnlExtraFee.Controls.Add(label38);
            pnlExtraFee.Controls.Add(label6);
            pnlExtraFee.Controls.Add(chbInvoice);
            pnlExtraFee.Controls.Add(label29);
            pnlExtraFee.Controls.Add(chbIntermediaryFee);
            pnlExtraFee.Controls.Add(label36);
            pnlExtraFee.Controls.Add(lblReturnGoodsPayment);
            pnlExtraFee.isMouseWheelEnabled = true;
            pnlExtraFee.IsTopBorderDraw = true;
            pnlExtraFee.Location = new Point(11, 416);
            pnlExtraFee.Name = ProtectedStrings.Table.Get(467328);
            pnlExtraFee.Radius = 0;
            pnlExtraFee.Size = new Size(591, 79);
            pnlExtraFee.TabIndex = 14;
            pnlExtraFee.TopColor = Color.Empty;
            //  
            // txtReturnGoodsPayment
            //
            txtReturnGoodsPayment.BackColor = Color.Transparent;
            txtReturnGoodsPayment.BorderColor = Color.White;
            txtReturnGoodsPayment.BorderStyle = BorderStyle.Fixed3D;
            txtReturnGoodsPayment.Enabled = false;
            txtReturnGoodsPayment.EnableReadOnlyStyle = true;
            txtReturnGoodsPayment.IsAlphaUcBilling = false;
            txtReturnGoodsPayment.IsAlphForeColor = Color.Black;
            txtReturnGoodsPayment.IsAutoShowErrorTip = true;
            txtReturnGoodsPayment.IsMiddleVerticalAlign = true;
            txtReturnGoodsPayment.Location = new Point(225, 12);
            txtReturnGoodsPayment.MaxLength = 32767;
            txtReturnGoodsPayment.Multiline = false;
            txtReturnGoodsPayment.Name = ProtectedStrings.Table.Get(467370);
            txtReturnGoodsPayment.ReadOnly = false;
            txtReturnGoodsPayment.SelectionStart = 0;
            txtReturnGoodsPayment.Size = new Size(74, 21);
            txtReturnGoodsPayment.TabIndex = 3;
            txtReturnGoodsPayment.TextBorderColor = Color.Empty;
            txtReturnGoodsPayment.TextTips = "";
            txtReturnGoodsPayment.UsePasswordChar = false;
            txtReturnGoodsPayment.Visible = false;
            txtReturnGoodsPayment.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            // 
            // chbCollectionPayment
            // 
            chbCollectionPayment.AutoSize = true;
            chbCollectionPayment.BaseColor = Color.FromArgb(132, 132, 132);
            chbCollectionPayment.CheckColor = Color.FromArgb(0, 64, 0);
            chbCollectionPayment.CheckedFontColor = null;
            chbCollectionPayment.CheckRectBackColor = Color.White;
            chbCollectionPayment.DefaultCheckButtonWidth = 12;
            chbCollectionPayment.Font = new Font(ProtectedStrings.Table.Get(467416), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            chbCollectionPayment.IsChangeForeColor = false;
            chbCollectionPayment.Location = new Point(7, 12);
            chbCollectionPayment.Name = ProtectedStrings.Table.Get(467428);
            chbCollectionPayment.ReadOnly = false;
            chbCollectionPayment.RightToLeft = RightToLeft.Yes;
            chbCollectionPayment.SetCheckedForeColor = Color.Black;
            chbCollectionPayment.SetUnCheckedForeColro = Color.Black;
            chbCollectionPayment.Size = new Size(75, 21);
            chbCollectionPayment.TabIndex = 1;
            chbCollectionPayment.Text = ProtectedStrings.Table.Get(467472);
            chbCollectionPayment.UseVisualStyleBackColor = true;
            //  
            // txtCollectionPayment
            //
            txtCollectionPayment.BackColor = Color.Transparent;
            txtCollectionPayment.BorderColor = Color.White;
            txtCollectionPayment.BorderStyle = BorderStyle.Fixed3D;
            txtCollectionPayment.EnableReadOnlyStyle = true;
            txtCollectionPayment.IsAlphaUcBilling = false;
            txtCollectionPayment.IsAlphForeColor = Color.Black;
            txtCollectionPayment.IsAutoShowErrorTip = true;
            txtCollectionPayment.IsMiddleVerticalAlign = true;
            txtCollectionPayment.Location = new Point(84, 12);
            txtCollectionPayment.MaxLength = 32767;
            txtCollectionPayment.Multiline = false;
            txtCollectionPayment.Name = ProtectedStrings.Table.Get(467484);
            txtCollectionPayment.ReadOnly = false;
            txtCollectionPayment.SelectionStart = 0;
            txtCollectionPayment.Size = new Size(74, 21);
            txtCollectionPayment.TabIndex = 2;
            txtCollectionPayment.TextBorderColor = Color.Empty;
            txtCollectionPayment.TextTips = "";
            txtCollectionPayment.UsePasswordChar = false;
            txtCollectionPayment.Visible = false;
            txtCollectionPayment.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            //  
            // txtInvoiceTitle
            //
            txtInvoiceTitle.BackColor = Color.Transparent;
            txtInvoiceTitle.BorderColor = Color.White;
            txtInvoiceTitle.BorderStyle = BorderStyle.Fixed3D;
            txtInvoiceTitle.EnableReadOnlyStyle = true;
            txtInvoiceTitle.IsAlphaUcBilling = false;
            txtInvoiceTitle.IsAlphForeColor = Color.Black;
            txtInvoiceTitle.IsAutoShowErrorTip = true;
            txtInvoiceTitle.IsMiddleVerticalAlign = true;
            txtInvoiceTitle.Location = new Point(224, 48);
            txtInvoiceTitle.MaxLength = 32767;
            txtInvoiceTitle.Multiline = false;
            txtInvoiceTitle.Name = ProtectedStrings.Table.Get(467534);
            txtInvoiceTitle.ReadOnly = false;
            txtInvoiceTitle.SelectionStart = 0;
            txtInvoiceTitle.Size = new Size(184, 21);
            txtInvoiceTitle.TabIndex = 9;
            txtInvoiceTitle.TextBorderColor = Color.Empty;
            txtInvoiceTitle.TextTips = "";
            txtInvoiceTitle.UsePasswordChar = false;
            txtInvoiceTitle.Visible = false;
            txtInvoiceTitle.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            //  
            // txtInvoiceAmount
            //
            txtInvoiceAmount.BackColor = Color.Transparent;
            txtInvoiceAmount.BorderColor = Color.White;
            txtInvoiceAmount.BorderStyle = BorderStyle.Fixed3D;
            txtInvoiceAmount.EnableReadOnlyStyle = true;
            txtInvoiceAmount.IsAlphaUcBilling = false;
            txtInvoiceAmount.IsAlphForeColor = Color.Black;
            txtInvoiceAmount.IsAutoShowErrorTip = true;
            txtInvoiceAmount.IsMiddleVerticalAlign = true;
            txtInvoiceAmount.Location = new Point(116, 48);
            txtInvoiceAmount.MaxLength = 32767;
            txtInvoiceAmount.Multiline = false;
            txtInvoiceAmount.Name = ProtectedStrings.Table.Get(467576);
            txtInvoiceAmount.ReadOnly = false;
            txtInvoiceAmount.SelectionStart = 0;
            txtInvoiceAmount.Size = new Size(63, 21);
            txtInvoiceAmount.TabIndex = 8;
            txtInvoiceAmount.Tag = ProtectedStrings.Table.Get(467598);
            txtInvoiceAmount.TextBorderColor = Color.Empty;
            txtInvoiceAmount.TextTips = "";
            txtInvoiceAmount.UsePasswordChar = false;
            txtInvoiceAmount.Visible = false;
            txtInvoiceAmount.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            //  
            // txtIntermediaryAmount
            //
            txtIntermediaryAmount.BackColor = Color.Transparent;
            txtIntermediaryAmount.BorderColor = Color.White;
            txtIntermediaryAmount.BorderStyle = BorderStyle.Fixed3D;
            txtIntermediaryAmount.EnableReadOnlyStyle = true;
            txtIntermediaryAmount.IsAlphaUcBilling = false;
            txtIntermediaryAmount.IsAlphForeColor = Color.Black;
            txtIntermediaryAmount.IsAutoShowErrorTip = true;
            txtIntermediaryAmount.IsMiddleVerticalAlign = true;
            txtIntermediaryAmount.Location = new Point(522, 12);
            txtIntermediaryAmount.MaxLength = 32767;
            txtIntermediaryAmount.Multiline = false;
            txtIntermediaryAmount.Name = ProtectedStrings.Table.Get(467604);
            txtIntermediaryAmount.ReadOnly = false;
            txtIntermediaryAmount.SelectionStart = 0;
            txtIntermediaryAmount.Size = new Size(63, 21);
            txtIntermediaryAmount.TabIndex = 6;
            txtIntermediaryAmount.TextBorderColor = Color.Empty;
            txtIntermediaryAmount.TextTips = "";
            txtIntermediaryAmount.UsePasswordChar = false;
            txtIntermediaryAmount.Visible = false;
            txtIntermediaryAmount.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            //  
            // txtIntermediaryFee
            //
            txtIntermediaryFee.BackColor = Color.Transparent;
            txtIntermediaryFee.BorderColor = Color.White;
            txtIntermediaryFee.BorderStyle = BorderStyle.Fixed3D;
            txtIntermediaryFee.EnableReadOnlyStyle = true;
            txtIntermediaryFee.IsAlphaUcBilling = false;
            txtIntermediaryFee.IsAlphForeColor = Color.Black;
            txtIntermediaryFee.IsAutoShowErrorTip = true;
            txtIntermediaryFee.IsMiddleVerticalAlign = true;
            txtIntermediaryFee.Location = new Point(421, 12);
            txtIntermediaryFee.MaxLength = 32767;
            txtIntermediaryFee.Multiline = false;
            txtIntermediaryFee.Name = ProtectedStrings.Table.Get(467622);
            txtIntermediaryFee.ReadOnly = false;
            txtIntermediaryFee.SelectionStart = 0;
            txtIntermediaryFee.Size = new Size(63, 21);
            txtIntermediaryFee.TabIndex = 5;
            txtIntermediaryFee.TextBorderColor = Color.Empty;
            txtIntermediaryFee.TextTips = "";
            txtIntermediaryFee.UsePasswordChar = false;
            txtIntermediaryFee.Visible = false;
            txtIntermediaryFee.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Font = new Font(ProtectedStrings.Table.Get(467662), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            label38.Location = new Point(188, 52);
            label38.Name = ProtectedStrings.Table.Get(467674);
            label38.Size = new Size(32, 17);
            label38.TabIndex = 13;
            label38.Text = ProtectedStrings.Table.Get(467692);
            label38.Visible = false;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font(ProtectedStrings.Table.Get(467700),
                12f, FontStyle.Regular, GraphicsUnit.Pixel);
            label6.Location = new Point(84, 52);
            label6.Name = ProtectedStrings.Table.Get(467712);
            label6.Size = new Size(32, 17);
            label6.TabIndex = 11;
            label6.Text = ProtectedStrings.Table.Get(467728);
            label6.Visible = false;
            // 
            // chbInvoice
            // 
            chbInvoice.AutoSize = true;
            chbInvoice.BaseColor = Color.FromArgb(132, 132, 132);
            chbInvoice.CheckColor = Color.FromArgb(0, 64, 0);
            chbInvoice.CheckedFontColor = null;
            chbInvoice.CheckRectBackColor = Color.White;
            chbInvoice.DefaultCheckButtonWidth = 12;
            chbInvoice.Font = new Font(ProtectedStrings.Table.Get(467736), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            chbInvoice.IsChangeForeColor = false;
            chbInvoice.Location = new Point(7, 49);
            chbInvoice.Name = ProtectedStrings.Table.Get(467748);
            chbInvoice.ReadOnly = false;
            chbInvoice.RightToLeft = RightToLeft.Yes;
            chbInvoice.SetCheckedForeColor = Color.Black;
            chbInvoice.SetUnCheckedForeColro = Color.Black;
            chbInvoice.Size = new Size(75, 21);
            chbInvoice.TabIndex = 7;
            chbInvoice.Text = ProtectedStrings.Table.Get(467772);
            chbInvoice.UseVisualStyleBackColor = true;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Font = new Font(ProtectedStrings.Table.Get(467784),
                12f, FontStyle.Regular, GraphicsUnit.Pixel);
            label29.Location = new Point(489, 14);
            label29.Name = ProtectedStrings.Table.Get(467796);
            label29.Size = new Size(32, 17);
            label29.TabIndex = 9;
            label29.Text = ProtectedStrings.Table.Get(467814);
            label29.Visible = false;
            // 
            // chbIntermediaryFee
            // 
            chbIntermediaryFee.AutoSize = true;
            chbIntermediaryFee.BaseColor = Color.FromArgb(132, 132, 132);
            chbIntermediaryFee.CheckColor = Color.FromArgb(0, 64, 0);
            chbIntermediaryFee.CheckedFontColor = null;
            chbIntermediaryFee.CheckRectBackColor = Color.White;
            chbIntermediaryFee.DefaultCheckButtonWidth = 12;
            chbIntermediaryFee.Font = new Font(ProtectedStrings.Table.Get(467822), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            chbIntermediaryFee.IsChangeForeColor = false;
            chbIntermediaryFee.Location = new Point(323, 12);
            chbIntermediaryFee.Name = ProtectedStrings.Table.Get(467834);
            chbIntermediaryFee.ReadOnly = false;
            chbIntermediaryFee.RightToLeft = RightToLeft.Yes;
            chbIntermediaryFee.SetCheckedForeColor = Color.Black;
            chbIntermediaryFee.SetUnCheckedForeColro = Color.Black;
            chbIntermediaryFee.Size = new Size(63, 21);
            chbIntermediaryFee.TabIndex = 4;
            chbIntermediaryFee.Text = ProtectedStrings.Table.Get(467874);
            chbIntermediaryFee.UseVisualStyleBackColor = true;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Font = new Font(ProtectedStrings.Table.Get(467884),
                12f, FontStyle.Regular, GraphicsUnit.Pixel);
            label36.Location = new Point(389, 14);
            label36.Name = ProtectedStrings.Table.Get(467896);
            label36.Size = new Size(32, 17);
            label36.TabIndex = 8;
            label36.Text = ProtectedStrings.Table.Get(467914);
            label36.Visible = false;
            // 
            // lblReturnGoodsPayment
            // 
            lblReturnGoodsPayment.AutoSize = true;
            lblReturnGoodsPayment.Font = new Font(ProtectedStrings.Table.Get(467922),
                12f, FontStyle.Regular, GraphicsUnit.Pixel);
            lblReturnGoodsPayment.Location = new Point(169, 14);
            lblReturnGoodsPayment.Name = ProtectedStrings.Table.Get(467934);
            lblReturnGoodsPayment.Size = new Size(56, 17);
            lblReturnGoodsPayment.TabIndex = 5;
            lblReturnGoodsPayment.Text = ProtectedStrings.Table.Get(467980);
            lblReturnGoodsPayment.Visible = false;
            // 
            // pnlShipper
            // 
            pnlShipper.Angle = 90;
            pnlShipper.BackColor = Color.Transparent;
            pnlShipper.BelowColor = Color.Empty;
            pnlShipper.BorderColor = Color.Transparent;
            pnlShipper.Controls.Add(txtShipperOther);
            pnlShipper.Controls.Add(lblShipperOther);
            pnlShipper.Controls.Add(txtShipperAdress);
            pnlShipper.Controls.Add(txtShipperPhone);
            pnlShipper.Controls.Add(txtOperator);
            pnlShipper.Controls.Add(lblShipperAdress);
            pnlShipper.Controls.Add(lblShipperPhone);
            pnlShipper.Controls.Add(lblShipper);
            pnlShipper.Controls.Add(lblOperator);
            pnlShipper.Controls.Add(lblShipperMobile);
            pnlShipper.isMouseWheelEnabled = true;
            pnlShipper.IsTopBorderDraw = true;
            pnlShipper.Location = new Point(14, 81);
            pnlShipper.Name = ProtectedStrings.Table.Get(467992);
            pnlShipper.Radius = 0;
            pnlShipper.Size = new Size(950, 24);
            pnlShipper.TabIndex = 4;
            pnlShipper.TopColor = Color.Empty;
            //  
            // txtShipperOther
            //
            txtShipperOther.BackColor = Color.Transparent;
            txtShipperOther.BorderColor = Color.White;
            txtShipperOther.BorderStyle = BorderStyle.Fixed3D;
            txtShipperOther.EnableReadOnlyStyle = true;
            txtShipperOther.Font = new Font(
                ProtectedStrings.Table.Get(468020),
                11f, FontStyle.Regular, GraphicsUnit.Pixel);
            txtShipperOther.IsAlphaUcBilling = false;
            txtShipperOther.IsAlphForeColor = Color.Black;
            txtShipperOther.IsAutoShowErrorTip = true;
            txtShipperOther.IsMiddleVerticalAlign = true;
            txtShipperOther.Location = new Point(813, 3);
            txtShipperOther.MaxLength = 32767;
            txtShipperOther.Multiline = false;
            txtShipperOther.Name = ProtectedStrings.Table.Get(468032);
            txtShipperOther.ReadOnly = false;
            txtShipperOther.SelectionStart = 0;
            txtShipperOther.Size = new Size(130, 19);
            txtShipperOther.TabIndex = 6;
            txtShipperOther.TextBorderColor = Color.Empty;
            txtShipperOther.TextTips = "";
            txtShipperOther.UsePasswordChar = false;
            txtShipperOther.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            // 
            // lblShipperOther
            // 
            lblShipperOther.AutoSize = true;
            lblShipperOther.Location = new Point(777, 5);
            lblShipperOther.Name = ProtectedStrings.Table.Get(468070);
            lblShipperOther.Size = new Size(29, 12);
            lblShipperOther.TabIndex = 8;
            lblShipperOther.Text = ProtectedStrings.Table.Get(468088);
            //  
            // txtShipperAdress
            //
            txtShipperAdress.BackColor = Color.Transparent;
            txtShipperAdress.BorderColor = Color.White;
            txtShipperAdress.BorderStyle = BorderStyle.Fixed3D;
            txtShipperAdress.EnableReadOnlyStyle = true;
            txtShipperAdress.Font = new Font(
                ProtectedStrings.Table.Get(468096),
                11f, FontStyle.Regular, GraphicsUnit.Pixel);
            txtShipperAdress.IsAlphaUcBilling = false;
            txtShipperAdress.IsAlphForeColor = Color.Black;
            txtShipperAdress.IsAutoShowErrorTip = true;
            txtShipperAdress.IsMiddleVerticalAlign = true;
            txtShipperAdress.Location = new Point(581, 4);
            txtShipperAdress.Margin = new Padding(3, 4, 3, 4);
            txtShipperAdress.MaximumSize = new Size(500, 19);
            txtShipperAdress.MaxLength = 32767;
            txtShipperAdress.Multiline = false;
            txtShipperAdress.Name = ProtectedStrings.Table.Get(468108);
            txtShipperAdress.ReadOnly = false;
            txtShipperAdress.SelectionStart = 0;
            txtShipperAdress.Size = new Size(191, 19);
            txtShipperAdress.TabIndex = 5;
            txtShipperAdress.TextBorderColor = Color.Empty;
            txtShipperAdress.TextTips = "";
            txtShipperAdress.UsePasswordChar = false;
            txtShipperAdress.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            //  
            // txtShipperPhone
            //
            txtShipperPhone.BackColor = Color.Transparent;
            txtShipperPhone.BorderColor = Color.White;
            txtShipperPhone.BorderStyle = BorderStyle.Fixed3D;
            txtShipperPhone.EnableReadOnlyStyle = true;
            txtShipperPhone.Font = new Font(
                 ProtectedStrings.Table.Get(468144),
                 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            txtShipperPhone.IsAlphaUcBilling = false;
            txtShipperPhone.IsAlphForeColor = Color.Black;
            txtShipperPhone.IsAutoShowErrorTip = true;
            txtShipperPhone.IsMiddleVerticalAlign = true;
            txtShipperPhone.Location = new Point(450, 4);
            txtShipperPhone.Margin = new Padding(3, 4, 3, 4);
            txtShipperPhone.MaximumSize = new Size(500, 19);
            txtShipperPhone.MaxLength = 32767;
            txtShipperPhone.Multiline = false;
            txtShipperPhone.Name = ProtectedStrings.Table.Get(468156);
            txtShipperPhone.ReadOnly = false;
            txtShipperPhone.SelectionStart = 0;
            txtShipperPhone.Size = new Size(95, 19);
            txtShipperPhone.TabIndex = 4;
            txtShipperPhone.TextBorderColor = Color.Empty;
            txtShipperPhone.TextTips = "";
            txtShipperPhone.UsePasswordChar = false;
            txtShipperPhone.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            // 
            // txtOperator
            // 
            txtOperator.BackColor = Color.Transparent;
            txtOperator.BorderColor = Color.White;
            txtOperator.BorderStyle = BorderStyle.Fixed3D;
            txtOperator.EnableReadOnlyStyle = true;
            txtOperator.Font = new Font(ProtectedStrings.Table.Get(468190),
                 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            txtOperator.IsAlphaUcBilling = false;
            txtOperator.IsAlphForeColor = Color.Black;
            txtOperator.IsAutoShowErrorTip = true;
            txtOperator.IsMiddleVerticalAlign = true;
            txtOperator.Location = new Point(236, 3);
            txtOperator.Margin = new Padding(3, 4, 3, 4);
            txtOperator.MaximumSize = new Size(500, 19);
            txtOperator.MaxLength = 15;
            txtOperator.Multiline = false;
            txtOperator.Name = ProtectedStrings.Table.Get(468202);
            txtOperator.ReadOnly = false;
            txtOperator.SelectionStart = 0;
            txtOperator.Size = new Size(58, 19);
            txtOperator.TabIndex = 2;
            txtOperator.TextBorderColor = Color.Empty;
            txtOperator.TextTips = "";
            txtOperator.UsePasswordChar = false;
            txtOperator.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            // 
            // lblShipperAdress
            // 
            lblShipperAdress.AutoEllipsis = true;
            lblShipperAdress.AutoSize = true;
            lblShipperAdress.Location = new Point(548, 5);
            lblShipperAdress.Name = ProtectedStrings.Table.Get(468228);
            lblShipperAdress.Size = new Size(29, 12);
            lblShipperAdress.TabIndex = 6;
            lblShipperAdress.Text = ProtectedStrings.Table.Get(468246);
            // 
            // lblShipperPhone
            // 
            lblShipperPhone.AutoSize = true;
            lblShipperPhone.Location = new Point(418, 5);
            lblShipperPhone.Name = ProtectedStrings.Table.Get(468254);
            lblShipperPhone.Size = new Size(29, 12);
            lblShipperPhone.TabIndex = 4;
            lblShipperPhone.Text = ProtectedStrings.Table.Get(468272);
            // 
            // lblShipper
            // 
            lblShipper.AutoSize = true;
            lblShipper.BackColor = Color.Transparent;
            lblShipper.Location = new Point(7, 5);
            lblShipper.Name = ProtectedStrings.Table.Get(468280);
            lblShipper.Size = new Size(41, 12);
            lblShipper.TabIndex = 0;
            lblShipper.Text = ProtectedStrings.Table.Get(468298);
            // 
            // lblOperator
            // 
            lblOperator.AutoSize = true;
            lblOperator.Location = new Point(184, 5);
            lblOperator.Name = ProtectedStrings.Table.Get(468308);
            lblOperator.Size = new Size(41, 12);
            lblOperator.TabIndex = 1;
            lblOperator.Text = ProtectedStrings.Table.Get(468326);
            // 
            // lblShipperMobile
            // 
            lblShipperMobile.AutoSize = true;
            lblShipperMobile.BackColor = Color.Transparent;
            lblShipperMobile.Location = new Point(295, 5);
            lblShipperMobile.Name = ProtectedStrings.Table.Get(468336);
            lblShipperMobile.Size = new Size(29, 12);
            lblShipperMobile.TabIndex = 3;
            lblShipperMobile.Text = ProtectedStrings.Table.Get(468354);
            // 
            // lblBillingOutletAddress
            // 
            lblBillingOutletAddress.AutoEllipsis = true;
            lblBillingOutletAddress.BackColor = Color.White;
            lblBillingOutletAddress.Location = new Point(289, 27);
            lblBillingOutletAddress.Name = ProtectedStrings.Table.Get(468362);
            lblBillingOutletAddress.Size = new Size(497, 18);
            lblBillingOutletAddress.TabIndex = 292;
            lblBillingOutletAddress.Text = ProtectedStrings.Table.Get(468390);
            lblBillingOutletAddress.Visible = false;
            // 
            // UCConsignmentBilling
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(lblBillingOutletAddress);
            Controls.Add(txtConsignmentNoteNumber);
            Controls.Add(btnSaveAndPrint);
            Controls.Add(btnPrint);
            Controls.Add(btnSave);
            Controls.Add(btnReset);
            Controls.Add(txtConsigneeContact);
            Controls.Add(txtConsigneePhone);
            Controls.Add(txtConsigneeMobile);
            Controls.Add(txtConsigneeAddress);
            Controls.Add(txtConsigneeOther);
            Controls.Add(lblConsigneeOther);
            Controls.Add(lblConsigneeMobile);
            Controls.Add(lblConsigneePhone);
            Controls.Add(lblConsigneeContact);
            Controls.Add(lblConsignee);
            Controls.Add(pnlPlan);
            Controls.Add(lblTotalFreight);
            Controls.Add(lblTotalFreightTitle);
            Controls.Add(flpIcons);
            Controls.Add(txtMerchandiser);
            Controls.Add(txtSalesman);
            Controls.Add(flpPayment);
            Controls.Add(txtRemark);
            Controls.Add(txtGoodsNumber);
            Controls.Add(cmbArrivalOutlets);
            Controls.Add(txtDestination);
            Controls.Add(txtPointOfOrigin);
            Controls.Add(lblBillingInfo);
            Controls.Add(cpBillingDate);
            Controls.Add(cmbBillingOutlet);
            Controls.Add(lblTotalQuantity);
            Controls.Add(lblTotalQuantityTitle);
            Controls.Add(lblPlanTitle);
            Controls.Add(lblTotalVolume);
            Controls.Add(lblTotalWeight);
            Controls.Add(lblMerchandiser);
            Controls.Add(lblSalesman);
            Controls.Add(lblTotalVolumeTitle);
            Controls.Add(lblTotalWeightTitle);
            Controls.Add(lblBillingDate);
            Controls.Add(lblGoodsNumber);
            Controls.Add(lblArrivalOutlets);
            Controls.Add(lblDestination);
            Controls.Add(lblPointOfOrigin);
            Controls.Add(lblConsignmentNoteNumber);
            Controls.Add(lblConsignmentNoteNumberTitle);
            Controls.Add(lblBillingOutletName);
            Controls.Add(lblBillingOutletNameTitle);
            Controls.Add(lblBillingOutlet);
            Controls.Add(pnlDelivery);
            Controls.Add(lblConsigneeAddress);
            Controls.Add(pnlExtraFee);
            Controls.Add(pnlShipper);
            Name = ProtectedStrings.Table.Get(468408);
            Size = new Size(977, 623);
            flpIcons.ResumeLayout(false);
            flpIcons.PerformLayout();
            ((ISupportInitialize)picIcon1).EndInit();
            ((ISupportInitialize)picIcon2).EndInit();
            ((ISupportInitialize)picIcon3).EndInit();
            ((ISupportInitialize)picIcon4).EndInit();
            ((ISupportInitialize)picIcon5).EndInit();
            flpPayment.ResumeLayout(false);
            flpPayment.PerformLayout();
            pnlPlan.ResumeLayout(false);
            pnlPlan.PerformLayout();
            pnlDelivery.ResumeLayout(false);
            pnlDelivery.PerformLayout();
            xTableLayoutPanel1.ResumeLayout(false);
            xTableLayoutPanel1.PerformLayout();
            pnlUnit.ResumeLayout(false);
            pnlUnit.PerformLayout();
            pnlExtraFee.ResumeLayout(false);
            pnlExtraFee.PerformLayout();
            pnlShipper.ResumeLayout(false);
            pnlShipper.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
