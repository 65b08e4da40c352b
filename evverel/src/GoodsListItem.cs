/*
 * Builds the goods row's child controls, places them and wires their events to the handlers in the
 * other part of this class. The name, package, quantity, weight and volume boxes form three rows
 * at y 1, 26 and 51. The control itself is sized 26px tall, so only the first row lies inside its
 * bounds as laid out. The four fee boxes and Yt8c6cliKTW all feed TransPrice_TextChanged, and a
 * click on pbExpand runs chkTheft_CheckedChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ee56ControlLib;

namespace evverel
{
    public partial class GoodsListItem : UserControl
    {
        /// <summary>
        /// Designer layout; rows are 26px tall with many fields hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uoScPicBoxDelGoodsRow = new System.Windows.Forms.PictureBox();
            this.ucScrPicBoxAddGoodsRow = new System.Windows.Forms.PictureBox();
            this.DcuScLbGoodNumAbove = new System.Windows.Forms.Label();
            this.DcuScPnlGoodsRow = new ee56ControlLib.XColorPanel();
            this.msaScCboOtherFee = new evverel.OtherFeeTextBoxDropDown();
            this.csaScAtbxGoodsType = new ee56ControlLib.AlphaBlendTextBox();
            this.csaScAtbxGoodNum = new ee56ControlLib.AlphaBlendTextBox();
            this.csaScAtbxCustomsCode = new ee56ControlLib.AlphaBlendTextBox();
            this.csaScAtbxGoodsName = new ee56ControlLib.AlphaBlendTextBox();
            this.csaScAtbxHSCode = new ee56ControlLib.AlphaBlendTextBox();
            this.csaScAtbxCIQName = new ee56ControlLib.AlphaBlendTextBox();
            this.csaScAtbxGoodsModel = new ee56ControlLib.AlphaBlendTextBox();
            this.csaScAtbxProductionCountry = new ee56ControlLib.AlphaBlendTextBox();
            this.csaScAtbxUnit = new ee56ControlLib.AlphaBlendTextBox();
            this.csaScAtbxCIQUnit = new ee56ControlLib.AlphaBlendTextBox();
            this.csaScAtbxCIQProductionCountry = new ee56ControlLib.AlphaBlendTextBox();
            this.csaScAtbxCreditAmount = new ee56ControlLib.AlphaBlendTextBox();
            this.csaScAtbxDeclareAmount = new ee56ControlLib.AlphaBlendTextBox();
            this.csaScAtbxCurrency = new ee56ControlLib.AlphaBlendTextBox();
            this.csaScAtbxCreditGoodsRowNO = new ee56ControlLib.XShadowButton();
            this.csaScAtbxMainGoodsNum = new ee56ControlLib.AlphaBlendTextBox();
            this.coToopMsg = new System.Windows.Forms.ToolTip(this.components);
            this.whGc6sB4qpH = new ee56ControlLib.SearchTextBoxDropDown();
            this.kYjc652IJOA = new ee56ControlLib.SearchTextBoxDropDown();
            this.QYtcL7Zo4Cg = new ee56ControlLib.XTextBox();
            this.wU5cLWHtjWK = new ee56ControlLib.XTextBox();
            this.txtVolume1 = new ee56ControlLib.XTextBox();
            this.PSfc6BDQ954 = new ee56ControlLib.SearchTextBoxDropDown();
            this.txtPackage2 = new ee56ControlLib.SearchTextBoxDropDown();
            this.utucLSAlRad = new ee56ControlLib.XTextBox();
            this.txtWeight2 = new ee56ControlLib.XTextBox();
            this.jeGcL0GEtPR = new ee56ControlLib.XTextBox();
            this.NrBc6DFjk4S = new ee56ControlLib.SearchTextBoxDropDown();
            this.txtPackage3 = new ee56ControlLib.SearchTextBoxDropDown();
            this.txtQuantity3 = new ee56ControlLib.XTextBox();
            this.txtWeight3 = new ee56ControlLib.XTextBox();
            this.txtVolume3 = new ee56ControlLib.XTextBox();
            this.rHMcLMuOlAF = new ee56ControlLib.AlphaBlendTextBox();
            this.XsbcLaqNeTj = new ee56ControlLib.AlphaBlendTextBox();
            this.txtDeliveryFee = new ee56ControlLib.AlphaBlendTextBox();
            this.B3GcLHtiGlt = new ee56ControlLib.AlphaBlendTextBox();
            this.txtDeclaredValue = new ee56ControlLib.XTextBox();
            this.Yt8c6cliKTW = new ee56ControlLib.AlphaBlendTextBox();
            this.vP4c6KB7Zyv = new System.Windows.Forms.Label();
            this.lblInsurance = new System.Windows.Forms.Label();
            this.pbExpand = new System.Windows.Forms.PictureBox();
            this.lblInsuredMark = new System.Windows.Forms.Label();
            this.toolTipInsurance = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uoScPicBoxDelGoodsRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucScrPicBoxAddGoodsRow)).BeginInit();
            this.DcuScPnlGoodsRow.SuspendLayout();
            this.SuspendLayout();
            // 
            // uoScPicBoxDelGoodsRow
            // 
            this.uoScPicBoxDelGoodsRow.Location = new System.Drawing.Point(866, 2);
            this.uoScPicBoxDelGoodsRow.Name = "uoScPicBoxDelGoodsRow";
            this.uoScPicBoxDelGoodsRow.Size = new System.Drawing.Size(21, 21);
            this.uoScPicBoxDelGoodsRow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.uoScPicBoxDelGoodsRow.TabIndex = 2;
            this.uoScPicBoxDelGoodsRow.TabStop = false;
            this.uoScPicBoxDelGoodsRow.Visible = false;
            // 
            // ucScrPicBoxAddGoodsRow
            // 
            this.ucScrPicBoxAddGoodsRow.BackColor = System.Drawing.Color.Transparent;
            this.ucScrPicBoxAddGoodsRow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucScrPicBoxAddGoodsRow.Location = new System.Drawing.Point(92, 7);
            this.ucScrPicBoxAddGoodsRow.Name = "ucScrPicBoxAddGoodsRow";
            this.ucScrPicBoxAddGoodsRow.Size = new System.Drawing.Size(12, 12);
            this.ucScrPicBoxAddGoodsRow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ucScrPicBoxAddGoodsRow.TabIndex = 18;
            this.ucScrPicBoxAddGoodsRow.TabStop = false;
            this.ucScrPicBoxAddGoodsRow.Click += new System.EventHandler(this.CopyGoodsRow);
            // 
            // DcuScLbGoodNumAbove
            // 
            this.DcuScLbGoodNumAbove.AutoEllipsis = true;
            this.DcuScLbGoodNumAbove.BackColor = System.Drawing.Color.Transparent;
            this.DcuScLbGoodNumAbove.Location = new System.Drawing.Point(912, 1);
            this.DcuScLbGoodNumAbove.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.DcuScLbGoodNumAbove.Name = "DcuScLbGoodNumAbove";
            this.DcuScLbGoodNumAbove.Size = new System.Drawing.Size(66, 23);
            this.DcuScLbGoodNumAbove.TabIndex = 26;
            this.DcuScLbGoodNumAbove.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DcuScPnlGoodsRow
            // 
            this.DcuScPnlGoodsRow.Angle = 90;
            this.DcuScPnlGoodsRow.BackColor = System.Drawing.Color.White;
            this.DcuScPnlGoodsRow.BelowColor = System.Drawing.Color.Empty;
            this.DcuScPnlGoodsRow.BorderColor = System.Drawing.Color.Transparent;
            this.DcuScPnlGoodsRow.Controls.Add(this.msaScCboOtherFee);
            this.DcuScPnlGoodsRow.isMouseWheelEnabled = true;
            this.DcuScPnlGoodsRow.IsTopBorderDraw = true;
            this.DcuScPnlGoodsRow.Location = new System.Drawing.Point(626, 0);
            this.DcuScPnlGoodsRow.Name = "DcuScPnlGoodsRow";
            this.DcuScPnlGoodsRow.Radius = 0;
            this.DcuScPnlGoodsRow.Size = new System.Drawing.Size(73, 24);
            this.DcuScPnlGoodsRow.TabIndex = 20;
            this.DcuScPnlGoodsRow.TopColor = System.Drawing.Color.Empty;
            // 
            // msaScCboOtherFee
            // 
            this.msaScCboOtherFee.BackColor = System.Drawing.Color.White;
            this.msaScCboOtherFee.BorderColor = System.Drawing.Color.Empty;
            this.msaScCboOtherFee.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.msaScCboOtherFee.ButtonBorderColor = System.Drawing.Color.Empty;
            this.msaScCboOtherFee.ButtonBottomColor = System.Drawing.Color.Empty;
            this.msaScCboOtherFee.ButtonSelectBorderColor = System.Drawing.Color.Empty;
            this.msaScCboOtherFee.ButtonSelectBottomColor = System.Drawing.Color.Empty;
            this.msaScCboOtherFee.ButtonSelectTopColor = System.Drawing.Color.Empty;
            this.msaScCboOtherFee.ButtonTopColor = System.Drawing.Color.Empty;
            this.msaScCboOtherFee.DropDownButtonImage = null;
            this.msaScCboOtherFee.EnableReadOnlyStyle = true;
            this.msaScCboOtherFee.Font = new System.Drawing.Font("Arial", 9F);
            this.msaScCboOtherFee.FontColor = System.Drawing.Color.Empty;
            this.msaScCboOtherFee.ImgBackgroundTexture = null;
            this.msaScCboOtherFee.IsAutoShowErrorTip = true;
            this.msaScCboOtherFee.IsTextForeColor = System.Drawing.Color.Black;
            this.msaScCboOtherFee.IsUcBilling = false;
            this.msaScCboOtherFee.IsUcBillingColor = false;
            this.msaScCboOtherFee.ItemFont = null;
            this.msaScCboOtherFee.Location = new System.Drawing.Point(0, 2);
            this.msaScCboOtherFee.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.msaScCboOtherFee.MaximumSize = new System.Drawing.Size(500, 270);
            this.msaScCboOtherFee.MaxLength = 6;
            this.msaScCboOtherFee.Name = "msaScCboOtherFee";
            this.msaScCboOtherFee.OtherFeeDetailReadonly = false;
            this.msaScCboOtherFee.Size = new System.Drawing.Size(73, 23);
            this.msaScCboOtherFee.TabIndex = 20;
            this.msaScCboOtherFee.TextTips = "";
            this.msaScCboOtherFee.ThrumbBackgroundColor = System.Drawing.Color.Empty;
            this.msaScCboOtherFee.ToolStriptAddItemImage = null;
            this.msaScCboOtherFee.ToolStriptborderColor = System.Drawing.Color.Empty;
            this.msaScCboOtherFee.ToolStriptDeleteItemImage = null;
            this.msaScCboOtherFee.ToolStriptHeaderColor = System.Drawing.Color.Empty;
            this.msaScCboOtherFee.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            this.msaScCboOtherFee.TextChanged += new System.EventHandler(this.MSAcinUse_TextChanged);
            this.msaScCboOtherFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Atb_KeyPress);
            this.msaScCboOtherFee.Leave += new System.EventHandler(this.TextBoxTipFalse);
            // 
            // csaScAtbxGoodsType
            // 
            this.csaScAtbxGoodsType.BackColor = System.Drawing.Color.White;
            this.csaScAtbxGoodsType.BorderColor = System.Drawing.Color.Empty;
            this.csaScAtbxGoodsType.EnableReadOnlyStyle = true;
            this.csaScAtbxGoodsType.Font = new System.Drawing.Font("宋体", 10F);
            this.csaScAtbxGoodsType.IsAlphaUcBilling = false;
            this.csaScAtbxGoodsType.IsAlphForeColor = System.Drawing.Color.Black;
            this.csaScAtbxGoodsType.IsAutoShowErrorTip = true;
            this.csaScAtbxGoodsType.IsMiddleVerticalAlign = true;
            this.csaScAtbxGoodsType.Location = new System.Drawing.Point(171, 49);
            this.csaScAtbxGoodsType.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.csaScAtbxGoodsType.MaximumSize = new System.Drawing.Size(500, 28);
            this.csaScAtbxGoodsType.MaxLength = 32767;
            this.csaScAtbxGoodsType.Multiline = false;
            this.csaScAtbxGoodsType.Name = "csaScAtbxGoodsType";
            this.csaScAtbxGoodsType.ReadOnly = false;
            this.csaScAtbxGoodsType.SelectionStart = 0;
            this.csaScAtbxGoodsType.Size = new System.Drawing.Size(63, 24);
            this.csaScAtbxGoodsType.TabIndex = 13;
            this.csaScAtbxGoodsType.TextBorderColor = System.Drawing.Color.Empty;
            this.csaScAtbxGoodsType.TextTips = "";
            this.csaScAtbxGoodsType.UsePasswordChar = false;
            this.csaScAtbxGoodsType.Visible = false;
            this.csaScAtbxGoodsType.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            // 
            // csaScAtbxGoodNum
            // 
            this.csaScAtbxGoodNum.BackColor = System.Drawing.Color.White;
            this.csaScAtbxGoodNum.BorderColor = System.Drawing.Color.Empty;
            this.csaScAtbxGoodNum.EnableReadOnlyStyle = true;
            this.csaScAtbxGoodNum.Font = new System.Drawing.Font("宋体", 10F);
            this.csaScAtbxGoodNum.IsAlphaUcBilling = false;
            this.csaScAtbxGoodNum.IsAlphForeColor = System.Drawing.Color.Black;
            this.csaScAtbxGoodNum.IsAutoShowErrorTip = true;
            this.csaScAtbxGoodNum.IsMiddleVerticalAlign = true;
            this.csaScAtbxGoodNum.Location = new System.Drawing.Point(330, 49);
            this.csaScAtbxGoodNum.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.csaScAtbxGoodNum.MaximumSize = new System.Drawing.Size(500, 28);
            this.csaScAtbxGoodNum.MaxLength = 32767;
            this.csaScAtbxGoodNum.Multiline = false;
            this.csaScAtbxGoodNum.Name = "csaScAtbxGoodNum";
            this.csaScAtbxGoodNum.ReadOnly = false;
            this.csaScAtbxGoodNum.SelectionStart = 0;
            this.csaScAtbxGoodNum.Size = new System.Drawing.Size(73, 24);
            this.csaScAtbxGoodNum.TabIndex = 15;
            this.csaScAtbxGoodNum.TextBorderColor = System.Drawing.Color.Empty;
            this.csaScAtbxGoodNum.TextTips = "";
            this.csaScAtbxGoodNum.UsePasswordChar = false;
            this.csaScAtbxGoodNum.Visible = false;
            this.csaScAtbxGoodNum.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            // 
            // csaScAtbxCustomsCode
            // 
            this.csaScAtbxCustomsCode.BackColor = System.Drawing.Color.White;
            this.csaScAtbxCustomsCode.BorderColor = System.Drawing.Color.Empty;
            this.csaScAtbxCustomsCode.EnableReadOnlyStyle = true;
            this.csaScAtbxCustomsCode.Font = new System.Drawing.Font("宋体", 9F);
            this.csaScAtbxCustomsCode.IsAlphaUcBilling = false;
            this.csaScAtbxCustomsCode.IsAlphForeColor = System.Drawing.Color.Black;
            this.csaScAtbxCustomsCode.IsAutoShowErrorTip = true;
            this.csaScAtbxCustomsCode.IsMiddleVerticalAlign = true;
            this.csaScAtbxCustomsCode.Location = new System.Drawing.Point(552, 1);
            this.csaScAtbxCustomsCode.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.csaScAtbxCustomsCode.MaximumSize = new System.Drawing.Size(500, 280);
            this.csaScAtbxCustomsCode.MaxLength = 32767;
            this.csaScAtbxCustomsCode.Multiline = false;
            this.csaScAtbxCustomsCode.Name = "csaScAtbxCustomsCode";
            this.csaScAtbxCustomsCode.ReadOnly = false;
            this.csaScAtbxCustomsCode.SelectionStart = 0;
            this.csaScAtbxCustomsCode.Size = new System.Drawing.Size(73, 23);
            this.csaScAtbxCustomsCode.TabIndex = 18;
            this.csaScAtbxCustomsCode.TextBorderColor = System.Drawing.Color.Empty;
            this.csaScAtbxCustomsCode.TextTips = "";
            this.csaScAtbxCustomsCode.UsePasswordChar = false;
            this.csaScAtbxCustomsCode.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            this.csaScAtbxCustomsCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Atb_KeyPress);
            this.csaScAtbxCustomsCode.Leave += new System.EventHandler(this.TextBoxTipFalse);
            // 
            // csaScAtbxGoodsName
            // 
            this.csaScAtbxGoodsName.BackColor = System.Drawing.Color.White;
            this.csaScAtbxGoodsName.BorderColor = System.Drawing.Color.Empty;
            this.csaScAtbxGoodsName.EnableReadOnlyStyle = true;
            this.csaScAtbxGoodsName.Font = new System.Drawing.Font("宋体", 10F);
            this.csaScAtbxGoodsName.IsAlphaUcBilling = false;
            this.csaScAtbxGoodsName.IsAlphForeColor = System.Drawing.Color.Black;
            this.csaScAtbxGoodsName.IsAutoShowErrorTip = true;
            this.csaScAtbxGoodsName.IsMiddleVerticalAlign = true;
            this.csaScAtbxGoodsName.Location = new System.Drawing.Point(171, 25);
            this.csaScAtbxGoodsName.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.csaScAtbxGoodsName.MaximumSize = new System.Drawing.Size(500, 28);
            this.csaScAtbxGoodsName.MaxLength = 32767;
            this.csaScAtbxGoodsName.Multiline = false;
            this.csaScAtbxGoodsName.Name = "csaScAtbxGoodsName";
            this.csaScAtbxGoodsName.ReadOnly = false;
            this.csaScAtbxGoodsName.SelectionStart = 0;
            this.csaScAtbxGoodsName.Size = new System.Drawing.Size(63, 23);
            this.csaScAtbxGoodsName.TabIndex = 8;
            this.csaScAtbxGoodsName.TextBorderColor = System.Drawing.Color.Empty;
            this.csaScAtbxGoodsName.TextTips = "";
            this.csaScAtbxGoodsName.UsePasswordChar = false;
            this.csaScAtbxGoodsName.Visible = false;
            this.csaScAtbxGoodsName.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            // 
            // csaScAtbxHSCode
            // 
            this.csaScAtbxHSCode.BackColor = System.Drawing.Color.White;
            this.csaScAtbxHSCode.BorderColor = System.Drawing.Color.Empty;
            this.csaScAtbxHSCode.EnableReadOnlyStyle = true;
            this.csaScAtbxHSCode.Font = new System.Drawing.Font("宋体", 9F);
            this.csaScAtbxHSCode.IsAlphaUcBilling = false;
            this.csaScAtbxHSCode.IsAlphForeColor = System.Drawing.Color.Black;
            this.csaScAtbxHSCode.IsAutoShowErrorTip = true;
            this.csaScAtbxHSCode.IsMiddleVerticalAlign = true;
            this.csaScAtbxHSCode.Location = new System.Drawing.Point(235, 49);
            this.csaScAtbxHSCode.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.csaScAtbxHSCode.MaximumSize = new System.Drawing.Size(500, 28);
            this.csaScAtbxHSCode.MaxLength = 32767;
            this.csaScAtbxHSCode.Multiline = false;
            this.csaScAtbxHSCode.Name = "csaScAtbxHSCode";
            this.csaScAtbxHSCode.ReadOnly = false;
            this.csaScAtbxHSCode.SelectionStart = 0;
            this.csaScAtbxHSCode.Size = new System.Drawing.Size(94, 24);
            this.csaScAtbxHSCode.TabIndex = 14;
            this.csaScAtbxHSCode.TextBorderColor = System.Drawing.Color.Empty;
            this.csaScAtbxHSCode.TextTips = "";
            this.csaScAtbxHSCode.UsePasswordChar = false;
            this.csaScAtbxHSCode.Visible = false;
            this.csaScAtbxHSCode.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            // 
            // csaScAtbxCIQName
            // 
            this.csaScAtbxCIQName.BackColor = System.Drawing.Color.White;
            this.csaScAtbxCIQName.BorderColor = System.Drawing.Color.Empty;
            this.csaScAtbxCIQName.EnableReadOnlyStyle = true;
            this.csaScAtbxCIQName.Font = new System.Drawing.Font("宋体", 9F);
            this.csaScAtbxCIQName.IsAlphaUcBilling = false;
            this.csaScAtbxCIQName.IsAlphForeColor = System.Drawing.Color.Black;
            this.csaScAtbxCIQName.IsAutoShowErrorTip = true;
            this.csaScAtbxCIQName.IsMiddleVerticalAlign = true;
            this.csaScAtbxCIQName.Location = new System.Drawing.Point(700, 1);
            this.csaScAtbxCIQName.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.csaScAtbxCIQName.MaximumSize = new System.Drawing.Size(500, 280);
            this.csaScAtbxCIQName.MaxLength = 32767;
            this.csaScAtbxCIQName.Multiline = false;
            this.csaScAtbxCIQName.Name = "csaScAtbxCIQName";
            this.csaScAtbxCIQName.ReadOnly = false;
            this.csaScAtbxCIQName.SelectionStart = 0;
            this.csaScAtbxCIQName.Size = new System.Drawing.Size(73, 23);
            this.csaScAtbxCIQName.TabIndex = 21;
            this.csaScAtbxCIQName.TextBorderColor = System.Drawing.Color.Empty;
            this.csaScAtbxCIQName.TextTips = "";
            this.csaScAtbxCIQName.UsePasswordChar = false;
            this.csaScAtbxCIQName.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            this.csaScAtbxCIQName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NextControlIfKeyDown);
            // 
            // csaScAtbxGoodsModel
            // 
            this.csaScAtbxGoodsModel.BackColor = System.Drawing.Color.White;
            this.csaScAtbxGoodsModel.BorderColor = System.Drawing.Color.Empty;
            this.csaScAtbxGoodsModel.EnableReadOnlyStyle = true;
            this.csaScAtbxGoodsModel.Font = new System.Drawing.Font("宋体", 9F);
            this.csaScAtbxGoodsModel.IsAlphaUcBilling = false;
            this.csaScAtbxGoodsModel.IsAlphForeColor = System.Drawing.Color.Black;
            this.csaScAtbxGoodsModel.IsAutoShowErrorTip = true;
            this.csaScAtbxGoodsModel.IsMiddleVerticalAlign = true;
            this.csaScAtbxGoodsModel.Location = new System.Drawing.Point(478, 1);
            this.csaScAtbxGoodsModel.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.csaScAtbxGoodsModel.MaximumSize = new System.Drawing.Size(500, 280);
            this.csaScAtbxGoodsModel.MaxLength = 32767;
            this.csaScAtbxGoodsModel.Multiline = false;
            this.csaScAtbxGoodsModel.Name = "csaScAtbxGoodsModel";
            this.csaScAtbxGoodsModel.ReadOnly = false;
            this.csaScAtbxGoodsModel.SelectionStart = 0;
            this.csaScAtbxGoodsModel.Size = new System.Drawing.Size(73, 23);
            this.csaScAtbxGoodsModel.TabIndex = 17;
            this.csaScAtbxGoodsModel.TextBorderColor = System.Drawing.Color.Empty;
            this.csaScAtbxGoodsModel.TextTips = "";
            this.csaScAtbxGoodsModel.UsePasswordChar = false;
            this.csaScAtbxGoodsModel.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            this.csaScAtbxGoodsModel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Atb_KeyPress);
            this.csaScAtbxGoodsModel.Leave += new System.EventHandler(this.TextBoxTipFalse);
            // 
            // csaScAtbxProductionCountry
            // 
            this.csaScAtbxProductionCountry.BackColor = System.Drawing.Color.White;
            this.csaScAtbxProductionCountry.BorderColor = System.Drawing.Color.Empty;
            this.csaScAtbxProductionCountry.EnableReadOnlyStyle = true;
            this.csaScAtbxProductionCountry.Font = new System.Drawing.Font("宋体", 9F);
            this.csaScAtbxProductionCountry.IsAlphaUcBilling = false;
            this.csaScAtbxProductionCountry.IsAlphForeColor = System.Drawing.Color.Black;
            this.csaScAtbxProductionCountry.IsAutoShowErrorTip = true;
            this.csaScAtbxProductionCountry.IsMiddleVerticalAlign = true;
            this.csaScAtbxProductionCountry.Location = new System.Drawing.Point(404, 1);
            this.csaScAtbxProductionCountry.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.csaScAtbxProductionCountry.MaximumSize = new System.Drawing.Size(500, 280);
            this.csaScAtbxProductionCountry.MaxLength = 32767;
            this.csaScAtbxProductionCountry.Multiline = false;
            this.csaScAtbxProductionCountry.Name = "csaScAtbxProductionCountry";
            this.csaScAtbxProductionCountry.ReadOnly = false;
            this.csaScAtbxProductionCountry.SelectionStart = 0;
            this.csaScAtbxProductionCountry.Size = new System.Drawing.Size(73, 23);
            this.csaScAtbxProductionCountry.TabIndex = 16;
            this.csaScAtbxProductionCountry.TextBorderColor = System.Drawing.Color.Empty;
            this.csaScAtbxProductionCountry.TextTips = "";
            this.csaScAtbxProductionCountry.UsePasswordChar = false;
            this.csaScAtbxProductionCountry.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            this.csaScAtbxProductionCountry.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Atb_KeyPress);
            this.csaScAtbxProductionCountry.Leave += new System.EventHandler(this.TextBoxTipFalse);
            // 
            // csaScAtbxUnit
            // 
            this.csaScAtbxUnit.BackColor = System.Drawing.Color.White;
            this.csaScAtbxUnit.BorderColor = System.Drawing.Color.Empty;
            this.csaScAtbxUnit.EnableReadOnlyStyle = true;
            this.csaScAtbxUnit.Font = new System.Drawing.Font("宋体", 10F);
            this.csaScAtbxUnit.IsAlphaUcBilling = false;
            this.csaScAtbxUnit.IsAlphForeColor = System.Drawing.Color.Black;
            this.csaScAtbxUnit.IsAutoShowErrorTip = true;
            this.csaScAtbxUnit.IsMiddleVerticalAlign = true;
            this.csaScAtbxUnit.Location = new System.Drawing.Point(330, 25);
            this.csaScAtbxUnit.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.csaScAtbxUnit.MaximumSize = new System.Drawing.Size(500, 28);
            this.csaScAtbxUnit.MaxLength = 32767;
            this.csaScAtbxUnit.Multiline = false;
            this.csaScAtbxUnit.Name = "csaScAtbxUnit";
            this.csaScAtbxUnit.ReadOnly = false;
            this.csaScAtbxUnit.SelectionStart = 0;
            this.csaScAtbxUnit.Size = new System.Drawing.Size(73, 23);
            this.csaScAtbxUnit.TabIndex = 10;
            this.csaScAtbxUnit.TextBorderColor = System.Drawing.Color.Empty;
            this.csaScAtbxUnit.TextTips = "";
            this.csaScAtbxUnit.UsePasswordChar = false;
            this.csaScAtbxUnit.Visible = false;
            this.csaScAtbxUnit.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            // 
            // csaScAtbxCIQUnit
            // 
            this.csaScAtbxCIQUnit.BackColor = System.Drawing.Color.White;
            this.csaScAtbxCIQUnit.BorderColor = System.Drawing.Color.Empty;
            this.csaScAtbxCIQUnit.EnableReadOnlyStyle = true;
            this.csaScAtbxCIQUnit.Font = new System.Drawing.Font("宋体", 9F);
            this.csaScAtbxCIQUnit.IsAlphaUcBilling = false;
            this.csaScAtbxCIQUnit.IsAlphForeColor = System.Drawing.Color.Black;
            this.csaScAtbxCIQUnit.IsAutoShowErrorTip = true;
            this.csaScAtbxCIQUnit.IsMiddleVerticalAlign = true;
            this.csaScAtbxCIQUnit.Location = new System.Drawing.Point(774, 1);
            this.csaScAtbxCIQUnit.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.csaScAtbxCIQUnit.MaximumSize = new System.Drawing.Size(500, 200);
            this.csaScAtbxCIQUnit.MaxLength = 32767;
            this.csaScAtbxCIQUnit.Multiline = false;
            this.csaScAtbxCIQUnit.Name = "csaScAtbxCIQUnit";
            this.csaScAtbxCIQUnit.ReadOnly = false;
            this.csaScAtbxCIQUnit.SelectionStart = 0;
            this.csaScAtbxCIQUnit.Size = new System.Drawing.Size(73, 23);
            this.csaScAtbxCIQUnit.TabIndex = 22;
            this.csaScAtbxCIQUnit.TextBorderColor = System.Drawing.Color.Empty;
            this.csaScAtbxCIQUnit.TextTips = "";
            this.csaScAtbxCIQUnit.UsePasswordChar = false;
            this.csaScAtbxCIQUnit.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            this.csaScAtbxCIQUnit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Atb_KeyPress);
            this.csaScAtbxCIQUnit.Leave += new System.EventHandler(this.TextBoxTipFalse);
            // 
            // csaScAtbxCIQProductionCountry
            // 
            this.csaScAtbxCIQProductionCountry.BackColor = System.Drawing.Color.White;
            this.csaScAtbxCIQProductionCountry.BorderColor = System.Drawing.Color.Empty;
            this.csaScAtbxCIQProductionCountry.EnableReadOnlyStyle = true;
            this.csaScAtbxCIQProductionCountry.Font = new System.Drawing.Font("宋体", 10F);
            this.csaScAtbxCIQProductionCountry.IsAlphaUcBilling = false;
            this.csaScAtbxCIQProductionCountry.IsAlphForeColor = System.Drawing.Color.Black;
            this.csaScAtbxCIQProductionCountry.IsAutoShowErrorTip = true;
            this.csaScAtbxCIQProductionCountry.IsMiddleVerticalAlign = true;
            this.csaScAtbxCIQProductionCountry.Location = new System.Drawing.Point(330, 1);
            this.csaScAtbxCIQProductionCountry.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.csaScAtbxCIQProductionCountry.MaximumSize = new System.Drawing.Size(500, 28);
            this.csaScAtbxCIQProductionCountry.MaxLength = 32767;
            this.csaScAtbxCIQProductionCountry.Multiline = false;
            this.csaScAtbxCIQProductionCountry.Name = "csaScAtbxCIQProductionCountry";
            this.csaScAtbxCIQProductionCountry.ReadOnly = false;
            this.csaScAtbxCIQProductionCountry.SelectionStart = 0;
            this.csaScAtbxCIQProductionCountry.Size = new System.Drawing.Size(73, 23);
            this.csaScAtbxCIQProductionCountry.TabIndex = 5;
            this.csaScAtbxCIQProductionCountry.TextBorderColor = System.Drawing.Color.Empty;
            this.csaScAtbxCIQProductionCountry.TextTips = "";
            this.csaScAtbxCIQProductionCountry.UsePasswordChar = false;
            this.csaScAtbxCIQProductionCountry.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            this.csaScAtbxCIQProductionCountry.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AmountTextBox_KeyPress);
            // 
            // csaScAtbxCreditAmount
            // 
            this.csaScAtbxCreditAmount.BackColor = System.Drawing.Color.White;
            this.csaScAtbxCreditAmount.BorderColor = System.Drawing.Color.Empty;
            this.csaScAtbxCreditAmount.EnableReadOnlyStyle = true;
            this.csaScAtbxCreditAmount.Font = new System.Drawing.Font("宋体", 9F);
            this.csaScAtbxCreditAmount.IsAlphaUcBilling = false;
            this.csaScAtbxCreditAmount.IsAlphForeColor = System.Drawing.Color.Black;
            this.csaScAtbxCreditAmount.IsAutoShowErrorTip = true;
            this.csaScAtbxCreditAmount.IsMiddleVerticalAlign = true;
            this.csaScAtbxCreditAmount.Location = new System.Drawing.Point(235, 25);
            this.csaScAtbxCreditAmount.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.csaScAtbxCreditAmount.MaximumSize = new System.Drawing.Size(500, 28);
            this.csaScAtbxCreditAmount.MaxLength = 32767;
            this.csaScAtbxCreditAmount.Multiline = false;
            this.csaScAtbxCreditAmount.Name = "csaScAtbxCreditAmount";
            this.csaScAtbxCreditAmount.ReadOnly = false;
            this.csaScAtbxCreditAmount.SelectionStart = 0;
            this.csaScAtbxCreditAmount.Size = new System.Drawing.Size(94, 23);
            this.csaScAtbxCreditAmount.TabIndex = 9;
            this.csaScAtbxCreditAmount.TextBorderColor = System.Drawing.Color.Empty;
            this.csaScAtbxCreditAmount.TextTips = "";
            this.csaScAtbxCreditAmount.UsePasswordChar = false;
            this.csaScAtbxCreditAmount.Visible = false;
            this.csaScAtbxCreditAmount.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            // 
            // csaScAtbxDeclareAmount
            // 
            this.csaScAtbxDeclareAmount.BackColor = System.Drawing.Color.White;
            this.csaScAtbxDeclareAmount.BorderColor = System.Drawing.Color.Empty;
            this.csaScAtbxDeclareAmount.EnableReadOnlyStyle = true;
            this.csaScAtbxDeclareAmount.Font = new System.Drawing.Font("宋体", 9F);
            this.csaScAtbxDeclareAmount.IsAlphaUcBilling = false;
            this.csaScAtbxDeclareAmount.IsAlphForeColor = System.Drawing.Color.Black;
            this.csaScAtbxDeclareAmount.IsAutoShowErrorTip = true;
            this.csaScAtbxDeclareAmount.IsMiddleVerticalAlign = true;
            this.csaScAtbxDeclareAmount.Location = new System.Drawing.Point(235, 1);
            this.csaScAtbxDeclareAmount.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.csaScAtbxDeclareAmount.MaximumSize = new System.Drawing.Size(500, 28);
            this.csaScAtbxDeclareAmount.MaxLength = 32767;
            this.csaScAtbxDeclareAmount.Multiline = false;
            this.csaScAtbxDeclareAmount.Name = "csaScAtbxDeclareAmount";
            this.csaScAtbxDeclareAmount.ReadOnly = false;
            this.csaScAtbxDeclareAmount.SelectionStart = 0;
            this.csaScAtbxDeclareAmount.Size = new System.Drawing.Size(94, 23);
            this.csaScAtbxDeclareAmount.TabIndex = 4;
            this.csaScAtbxDeclareAmount.TextBorderColor = System.Drawing.Color.Empty;
            this.csaScAtbxDeclareAmount.TextTips = "";
            this.csaScAtbxDeclareAmount.UsePasswordChar = false;
            this.csaScAtbxDeclareAmount.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            this.csaScAtbxDeclareAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AmountTextBox_KeyPress);
            // 
            // csaScAtbxCurrency
            // 
            this.csaScAtbxCurrency.BackColor = System.Drawing.Color.White;
            this.csaScAtbxCurrency.BorderColor = System.Drawing.Color.Empty;
            this.csaScAtbxCurrency.EnableReadOnlyStyle = true;
            this.csaScAtbxCurrency.Font = new System.Drawing.Font("宋体", 10F);
            this.csaScAtbxCurrency.IsAlphaUcBilling = false;
            this.csaScAtbxCurrency.IsAlphForeColor = System.Drawing.Color.Black;
            this.csaScAtbxCurrency.IsAutoShowErrorTip = true;
            this.csaScAtbxCurrency.IsMiddleVerticalAlign = true;
            this.csaScAtbxCurrency.Location = new System.Drawing.Point(171, 1);
            this.csaScAtbxCurrency.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.csaScAtbxCurrency.MaximumSize = new System.Drawing.Size(500, 28);
            this.csaScAtbxCurrency.MaxLength = 32767;
            this.csaScAtbxCurrency.Multiline = false;
            this.csaScAtbxCurrency.Name = "csaScAtbxCurrency";
            this.csaScAtbxCurrency.ReadOnly = false;
            this.csaScAtbxCurrency.SelectionStart = 0;
            this.csaScAtbxCurrency.Size = new System.Drawing.Size(63, 23);
            this.csaScAtbxCurrency.TabIndex = 3;
            this.csaScAtbxCurrency.TextBorderColor = System.Drawing.Color.Empty;
            this.csaScAtbxCurrency.TextTips = "";
            this.csaScAtbxCurrency.UsePasswordChar = false;
            this.csaScAtbxCurrency.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            this.csaScAtbxCurrency.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.csaScAtbxCurrency_KeyPress);
            // 
            // csaScAtbxCreditGoodsRowNO
            // 
            this.csaScAtbxCreditGoodsRowNO.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.csaScAtbxCreditGoodsRowNO.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(226)))), ((int)(((byte)(232)))));
            this.csaScAtbxCreditGoodsRowNO.ButtonImage = null;
            this.csaScAtbxCreditGoodsRowNO.EnableBorderColor = System.Drawing.Color.Empty;
            this.csaScAtbxCreditGoodsRowNO.EnabledBottomColor = System.Drawing.Color.Empty;
            this.csaScAtbxCreditGoodsRowNO.EnabledTopColor = System.Drawing.Color.Empty;
            this.csaScAtbxCreditGoodsRowNO.IsAllBtnEnabled = true;
            this.csaScAtbxCreditGoodsRowNO.IsRightAngle = true;
            this.csaScAtbxCreditGoodsRowNO.LeftOrRight = false;
            this.csaScAtbxCreditGoodsRowNO.Location = new System.Drawing.Point(848, 1);
            this.csaScAtbxCreditGoodsRowNO.Margin = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.csaScAtbxCreditGoodsRowNO.Name = "csaScAtbxCreditGoodsRowNO";
            this.csaScAtbxCreditGoodsRowNO.SelectBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(237)))), ((int)(((byte)(243)))));
            this.csaScAtbxCreditGoodsRowNO.SelectBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.csaScAtbxCreditGoodsRowNO.SelectFontColor = System.Drawing.Color.Empty;
            this.csaScAtbxCreditGoodsRowNO.SelectTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.csaScAtbxCreditGoodsRowNO.Size = new System.Drawing.Size(63, 23);
            this.csaScAtbxCreditGoodsRowNO.TabIndex = 23;
            this.csaScAtbxCreditGoodsRowNO.TabStop = false;
            this.csaScAtbxCreditGoodsRowNO.Text = "删除";
            this.csaScAtbxCreditGoodsRowNO.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.csaScAtbxCreditGoodsRowNO.UseVisualStyleBackColor = true;
            this.csaScAtbxCreditGoodsRowNO.Click += new System.EventHandler(this.RemoveGoodsRow);
            // 
            // csaScAtbxMainGoodsNum
            // 
            this.csaScAtbxMainGoodsNum.BackColor = System.Drawing.Color.Transparent;
            this.csaScAtbxMainGoodsNum.BorderColor = System.Drawing.Color.Empty;
            this.csaScAtbxMainGoodsNum.EnableReadOnlyStyle = true;
            this.csaScAtbxMainGoodsNum.Font = new System.Drawing.Font("宋体", 9F);
            this.csaScAtbxMainGoodsNum.IsAlphaUcBilling = false;
            this.csaScAtbxMainGoodsNum.IsAlphForeColor = System.Drawing.Color.Black;
            this.csaScAtbxMainGoodsNum.IsAutoShowErrorTip = true;
            this.csaScAtbxMainGoodsNum.IsMiddleVerticalAlign = true;
            this.csaScAtbxMainGoodsNum.Location = new System.Drawing.Point(848, 1);
            this.csaScAtbxMainGoodsNum.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.csaScAtbxMainGoodsNum.MaximumSize = new System.Drawing.Size(500, 200);
            this.csaScAtbxMainGoodsNum.MaxLength = 32767;
            this.csaScAtbxMainGoodsNum.Multiline = false;
            this.csaScAtbxMainGoodsNum.Name = "csaScAtbxMainGoodsNum";
            this.csaScAtbxMainGoodsNum.ReadOnly = true;
            this.csaScAtbxMainGoodsNum.SelectionStart = 0;
            this.csaScAtbxMainGoodsNum.Size = new System.Drawing.Size(63, 23);
            this.csaScAtbxMainGoodsNum.TabIndex = 25;
            this.csaScAtbxMainGoodsNum.TabStop = false;
            this.csaScAtbxMainGoodsNum.TextBorderColor = System.Drawing.Color.Empty;
            this.csaScAtbxMainGoodsNum.TextTips = "";
            this.csaScAtbxMainGoodsNum.UsePasswordChar = false;
            this.csaScAtbxMainGoodsNum.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            // 
            // whGc6sB4qpH
            // 
            this.whGc6sB4qpH.Location = new System.Drawing.Point(0, 1);
            this.whGc6sB4qpH.Name = "whGc6sB4qpH";
            this.whGc6sB4qpH.Size = new System.Drawing.Size(110, 23);
            this.whGc6sB4qpH.TabIndex = 30;
            this.whGc6sB4qpH.TextChanged += new System.EventHandler(this.GoodsName_TextChanged);
            this.whGc6sB4qpH.TextChanged += new System.EventHandler(this.ParentControlTextBoxGoodsName_TextChanged);
            this.whGc6sB4qpH.textbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.prohibitChangeFromKeyPress);
            this.whGc6sB4qpH.SetControlDataEventHandler += new ee56ControlLib.SetControlDataDelegate(this.ApplyGoodsName1Selection);
            // 
            // kYjc652IJOA
            // 
            this.kYjc652IJOA.Location = new System.Drawing.Point(111, 1);
            this.kYjc652IJOA.Name = "kYjc652IJOA";
            this.kYjc652IJOA.Size = new System.Drawing.Size(70, 23);
            this.kYjc652IJOA.TabIndex = 31;
            this.kYjc652IJOA.TextChanged += new System.EventHandler(this.AllTextChanged);
            this.kYjc652IJOA.textbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.prohibitChangeFromKeyPress1);
            this.kYjc652IJOA.Enter += new System.EventHandler(this.PackageBox_Enter);
            this.kYjc652IJOA.SetControlDataEventHandler += new ee56ControlLib.SetControlDataDelegate(this.ApplyPackage1Selection);
            // 
            // QYtcL7Zo4Cg
            // 
            this.QYtcL7Zo4Cg.Location = new System.Drawing.Point(182, 1);
            this.QYtcL7Zo4Cg.Name = "QYtcL7Zo4Cg";
            this.QYtcL7Zo4Cg.Size = new System.Drawing.Size(45, 23);
            this.QYtcL7Zo4Cg.TabIndex = 32;
            this.QYtcL7Zo4Cg.TextChanged += new System.EventHandler(this.GoodsLabelNumber_Changed);
            this.QYtcL7Zo4Cg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.prohibitChangeFromKeyPress3);
            // 
            // wU5cLWHtjWK
            // 
            this.wU5cLWHtjWK.Location = new System.Drawing.Point(228, 1);
            this.wU5cLWHtjWK.Name = "wU5cLWHtjWK";
            this.wU5cLWHtjWK.Size = new System.Drawing.Size(55, 23);
            this.wU5cLWHtjWK.TabIndex = 33;
            this.wU5cLWHtjWK.TextChanged += new System.EventHandler(this.AllTextChanged);
            this.wU5cLWHtjWK.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WeightInput_KeyPress);
            // 
            // txtVolume1
            // 
            this.txtVolume1.Location = new System.Drawing.Point(284, 1);
            this.txtVolume1.Name = "JAFcLZOs2K6";
            this.txtVolume1.Size = new System.Drawing.Size(55, 23);
            this.txtVolume1.TabIndex = 34;
            this.txtVolume1.TextChanged += new System.EventHandler(this.AllTextChanged);
            this.txtVolume1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WeightInput_KeyPress);
            // 
            // PSfc6BDQ954
            // 
            this.PSfc6BDQ954.Location = new System.Drawing.Point(0, 26);
            this.PSfc6BDQ954.Name = "PSfc6BDQ954";
            this.PSfc6BDQ954.Size = new System.Drawing.Size(110, 23);
            this.PSfc6BDQ954.TabIndex = 35;
            this.PSfc6BDQ954.TextChanged += new System.EventHandler(this.GoodsName_TextChanged);
            this.PSfc6BDQ954.TextChanged += new System.EventHandler(this.ParentControlTextBoxGoodsName_TextChanged);
            this.PSfc6BDQ954.textbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.prohibitChangeFromKeyPress);
            this.PSfc6BDQ954.SetControlDataEventHandler += new ee56ControlLib.SetControlDataDelegate(this.ApplyGoodsName2Selection);
            // 
            // txtPackage2
            // 
            this.txtPackage2.Location = new System.Drawing.Point(111, 26);
            this.txtPackage2.Name = "DbMc6GfM2PM";
            this.txtPackage2.Size = new System.Drawing.Size(70, 23);
            this.txtPackage2.TabIndex = 36;
            this.txtPackage2.TextChanged += new System.EventHandler(this.AllTextChanged);
            this.txtPackage2.textbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.prohibitChangeFromKeyPress1);
            this.txtPackage2.Enter += new System.EventHandler(this.PackageBox_Enter);
            this.txtPackage2.SetControlDataEventHandler += new ee56ControlLib.SetControlDataDelegate(this.ApplyPackage2Selection);
            // 
            // utucLSAlRad
            // 
            this.utucLSAlRad.Location = new System.Drawing.Point(182, 26);
            this.utucLSAlRad.Name = "utucLSAlRad";
            this.utucLSAlRad.Size = new System.Drawing.Size(45, 23);
            this.utucLSAlRad.TabIndex = 37;
            this.utucLSAlRad.TextChanged += new System.EventHandler(this.GoodsLabelNumber_Changed);
            this.utucLSAlRad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.prohibitChangeFromKeyPress3);
            // 
            // txtWeight2
            // 
            this.txtWeight2.Location = new System.Drawing.Point(228, 26);
            this.txtWeight2.Name = "ff8c6t6kEj3";
            this.txtWeight2.Size = new System.Drawing.Size(55, 23);
            this.txtWeight2.TabIndex = 38;
            this.txtWeight2.TextChanged += new System.EventHandler(this.AllTextChanged);
            this.txtWeight2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WeightInput_KeyPress);
            // 
            // jeGcL0GEtPR
            // 
            this.jeGcL0GEtPR.Location = new System.Drawing.Point(284, 26);
            this.jeGcL0GEtPR.Name = "jeGcL0GEtPR";
            this.jeGcL0GEtPR.Size = new System.Drawing.Size(55, 23);
            this.jeGcL0GEtPR.TabIndex = 39;
            this.jeGcL0GEtPR.TextChanged += new System.EventHandler(this.AllTextChanged);
            this.jeGcL0GEtPR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WeightInput_KeyPress);
            // 
            // NrBc6DFjk4S
            // 
            this.NrBc6DFjk4S.Location = new System.Drawing.Point(0, 51);
            this.NrBc6DFjk4S.Name = "NrBc6DFjk4S";
            this.NrBc6DFjk4S.Size = new System.Drawing.Size(110, 23);
            this.NrBc6DFjk4S.TabIndex = 40;
            this.NrBc6DFjk4S.TextChanged += new System.EventHandler(this.GoodsName_TextChanged);
            this.NrBc6DFjk4S.TextChanged += new System.EventHandler(this.ParentControlTextBoxGoodsName_TextChanged);
            this.NrBc6DFjk4S.textbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.prohibitChangeFromKeyPress);
            this.NrBc6DFjk4S.SetControlDataEventHandler += new ee56ControlLib.SetControlDataDelegate(this.ApplyGoodsName3Selection);
            // 
            // txtPackage3
            // 
            this.txtPackage3.Location = new System.Drawing.Point(111, 51);
            this.txtPackage3.Name = "JBIc6d18OFI";
            this.txtPackage3.Size = new System.Drawing.Size(70, 23);
            this.txtPackage3.TabIndex = 41;
            this.txtPackage3.TextChanged += new System.EventHandler(this.AllTextChanged);
            this.txtPackage3.textbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.prohibitChangeFromKeyPress1);
            this.txtPackage3.Enter += new System.EventHandler(this.PackageBox_Enter);
            this.txtPackage3.SetControlDataEventHandler += new ee56ControlLib.SetControlDataDelegate(this.ApplyPackage3Selection);
            // 
            // txtQuantity3
            // 
            this.txtQuantity3.Location = new System.Drawing.Point(182, 51);
            this.txtQuantity3.Name = "DivcLOp2BlY";
            this.txtQuantity3.Size = new System.Drawing.Size(45, 23);
            this.txtQuantity3.TabIndex = 42;
            this.txtQuantity3.TextChanged += new System.EventHandler(this.GoodsLabelNumber_Changed);
            this.txtQuantity3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.prohibitChangeFromKeyPress3);
            // 
            // txtWeight3
            // 
            this.txtWeight3.Location = new System.Drawing.Point(228, 51);
            this.txtWeight3.Name = "GIfcLz65QMM";
            this.txtWeight3.Size = new System.Drawing.Size(55, 23);
            this.txtWeight3.TabIndex = 43;
            this.txtWeight3.TextChanged += new System.EventHandler(this.AllTextChanged);
            this.txtWeight3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WeightInput_KeyPress);
            // 
            // txtVolume3
            // 
            this.txtVolume3.Location = new System.Drawing.Point(284, 51);
            this.txtVolume3.Name = "NVQcLxVRVst";
            this.txtVolume3.Size = new System.Drawing.Size(55, 23);
            this.txtVolume3.TabIndex = 44;
            this.txtVolume3.TextChanged += new System.EventHandler(this.AllTextChanged);
            this.txtVolume3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WeightInput_KeyPress);
            // 
            // rHMcLMuOlAF
            // 
            this.rHMcLMuOlAF.Location = new System.Drawing.Point(340, 1);
            this.rHMcLMuOlAF.Name = "rHMcLMuOlAF";
            this.rHMcLMuOlAF.Size = new System.Drawing.Size(55, 23);
            this.rHMcLMuOlAF.TabIndex = 45;
            this.rHMcLMuOlAF.TextChanged += new System.EventHandler(this.TransPrice_TextChanged);
            this.rHMcLMuOlAF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.prohibitChangeFromKeyPress2);
            // 
            // XsbcLaqNeTj
            // 
            this.XsbcLaqNeTj.Location = new System.Drawing.Point(396, 1);
            this.XsbcLaqNeTj.Name = "XsbcLaqNeTj";
            this.XsbcLaqNeTj.Size = new System.Drawing.Size(50, 23);
            this.XsbcLaqNeTj.TabIndex = 46;
            this.XsbcLaqNeTj.TextChanged += new System.EventHandler(this.TransPrice_TextChanged);
            this.XsbcLaqNeTj.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.prohibitChangeFromKeyPress2);
            // 
            // txtDeliveryFee
            // 
            this.txtDeliveryFee.Location = new System.Drawing.Point(447, 1);
            this.txtDeliveryFee.Name = "u27cLlyneXR";
            this.txtDeliveryFee.Size = new System.Drawing.Size(50, 23);
            this.txtDeliveryFee.TabIndex = 47;
            this.txtDeliveryFee.TextChanged += new System.EventHandler(this.TransPrice_TextChanged);
            this.txtDeliveryFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.prohibitChangeFromKeyPress2);
            // 
            // B3GcLHtiGlt
            // 
            this.B3GcLHtiGlt.Location = new System.Drawing.Point(559, 1);
            this.B3GcLHtiGlt.Name = "B3GcLHtiGlt";
            this.B3GcLHtiGlt.Size = new System.Drawing.Size(66, 23);
            this.B3GcLHtiGlt.TabIndex = 48;
            this.B3GcLHtiGlt.TextChanged += new System.EventHandler(this.TransPrice_TextChanged);
            this.B3GcLHtiGlt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.prohibitChangeFromKeyPress2);
            // 
            // txtDeclaredValue
            // 
            this.txtDeclaredValue.Location = new System.Drawing.Point(498, 1);
            this.txtDeclaredValue.Name = "Wa9cLmRWOty";
            this.txtDeclaredValue.Size = new System.Drawing.Size(60, 23);
            this.txtDeclaredValue.TabIndex = 49;
            this.txtDeclaredValue.TextChanged += new System.EventHandler(this.AllTextChanged);
            this.txtDeclaredValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AmountInput_KeyPress);
            // 
            // Yt8c6cliKTW
            // 
            this.Yt8c6cliKTW.Location = new System.Drawing.Point(700, 1);
            this.Yt8c6cliKTW.Name = "Yt8c6cliKTW";
            this.Yt8c6cliKTW.Size = new System.Drawing.Size(55, 23);
            this.Yt8c6cliKTW.TabIndex = 50;
            this.Yt8c6cliKTW.ReadOnly = true;
            this.Yt8c6cliKTW.TextChanged += new System.EventHandler(this.TransPrice_TextChanged);
            // 
            // vP4c6KB7Zyv
            // 
            this.vP4c6KB7Zyv.Location = new System.Drawing.Point(756, 1);
            this.vP4c6KB7Zyv.Name = "vP4c6KB7Zyv";
            this.vP4c6KB7Zyv.Size = new System.Drawing.Size(110, 23);
            this.vP4c6KB7Zyv.TabIndex = 51;
            this.vP4c6KB7Zyv.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInsurance
            // 
            this.lblInsurance.Location = new System.Drawing.Point(867, 1);
            this.lblInsurance.Name = "mJWcLiZ6yUO";
            this.lblInsurance.Size = new System.Drawing.Size(40, 23);
            this.lblInsurance.TabIndex = 52;
            this.lblInsurance.Text = "保险";
            this.lblInsurance.ForeColor = System.Drawing.Color.Green;
            this.lblInsurance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblInsurance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblInsurance.Visible = false;
            this.lblInsurance.Click += new System.EventHandler(this.gotoLookInsurancePact_Click);
            // 
            // pbExpand
            // 
            this.pbExpand.Location = new System.Drawing.Point(910, 4);
            this.pbExpand.Name = "epQcL4OlWSS";
            this.pbExpand.Size = new System.Drawing.Size(16, 16);
            this.pbExpand.TabIndex = 53;
            this.pbExpand.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbExpand.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbExpand.Click += new System.EventHandler(this.chkTheft_CheckedChanged);
            // 
            // lblInsuredMark
            // 
            this.lblInsuredMark.Location = new System.Drawing.Point(928, 1);
            this.lblInsuredMark.Name = "eoKcLfcYr3e";
            this.lblInsuredMark.Size = new System.Drawing.Size(18, 23);
            this.lblInsuredMark.TabIndex = 54;
            this.lblInsuredMark.Text = "保";
            this.lblInsuredMark.ForeColor = System.Drawing.Color.Red;
            this.lblInsuredMark.Visible = false;
            // 
            // GoodsListItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.whGc6sB4qpH);
            this.Controls.Add(this.kYjc652IJOA);
            this.Controls.Add(this.QYtcL7Zo4Cg);
            this.Controls.Add(this.wU5cLWHtjWK);
            this.Controls.Add(this.txtVolume1);
            this.Controls.Add(this.PSfc6BDQ954);
            this.Controls.Add(this.txtPackage2);
            this.Controls.Add(this.utucLSAlRad);
            this.Controls.Add(this.txtWeight2);
            this.Controls.Add(this.jeGcL0GEtPR);
            this.Controls.Add(this.NrBc6DFjk4S);
            this.Controls.Add(this.txtPackage3);
            this.Controls.Add(this.txtQuantity3);
            this.Controls.Add(this.txtWeight3);
            this.Controls.Add(this.txtVolume3);
            this.Controls.Add(this.rHMcLMuOlAF);
            this.Controls.Add(this.XsbcLaqNeTj);
            this.Controls.Add(this.txtDeliveryFee);
            this.Controls.Add(this.B3GcLHtiGlt);
            this.Controls.Add(this.txtDeclaredValue);
            this.Controls.Add(this.Yt8c6cliKTW);
            this.Controls.Add(this.vP4c6KB7Zyv);
            this.Controls.Add(this.lblInsurance);
            this.Controls.Add(this.pbExpand);
            this.Controls.Add(this.lblInsuredMark);
            this.Controls.Add(this.DcuScLbGoodNumAbove);
            this.Controls.Add(this.DcuScPnlGoodsRow);
            this.Controls.Add(this.csaScAtbxGoodsType);
            this.Controls.Add(this.ucScrPicBoxAddGoodsRow);
            this.Controls.Add(this.uoScPicBoxDelGoodsRow);
            this.Controls.Add(this.csaScAtbxGoodNum);
            this.Controls.Add(this.csaScAtbxCustomsCode);
            this.Controls.Add(this.csaScAtbxGoodsName);
            this.Controls.Add(this.csaScAtbxHSCode);
            this.Controls.Add(this.csaScAtbxCIQName);
            this.Controls.Add(this.csaScAtbxGoodsModel);
            this.Controls.Add(this.csaScAtbxProductionCountry);
            this.Controls.Add(this.csaScAtbxUnit);
            this.Controls.Add(this.csaScAtbxCIQUnit);
            this.Controls.Add(this.csaScAtbxCIQProductionCountry);
            this.Controls.Add(this.csaScAtbxCreditAmount);
            this.Controls.Add(this.csaScAtbxDeclareAmount);
            this.Controls.Add(this.csaScAtbxCurrency);
            this.Controls.Add(this.csaScAtbxCreditGoodsRowNO);
            this.Controls.Add(this.csaScAtbxMainGoodsNum);
            this.Name = "GoodsListItem";
            this.Size = new System.Drawing.Size(1096, 26);
            ((System.ComponentModel.ISupportInitialize)(this.uoScPicBoxDelGoodsRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucScrPicBoxAddGoodsRow)).EndInit();
            this.DcuScPnlGoodsRow.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Holds the two ToolTips, which are created with this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox uoScPicBoxDelGoodsRow;
        private System.Windows.Forms.PictureBox ucScrPicBoxAddGoodsRow;
        private System.Windows.Forms.Label DcuScLbGoodNumAbove;
        private ee56ControlLib.XColorPanel DcuScPnlGoodsRow;
        private evverel.OtherFeeTextBoxDropDown msaScCboOtherFee;
        private ee56ControlLib.AlphaBlendTextBox csaScAtbxGoodsType;
        private ee56ControlLib.AlphaBlendTextBox csaScAtbxGoodNum;
        private ee56ControlLib.AlphaBlendTextBox csaScAtbxCustomsCode;
        private ee56ControlLib.AlphaBlendTextBox csaScAtbxGoodsName;
        private ee56ControlLib.AlphaBlendTextBox csaScAtbxHSCode;
        private ee56ControlLib.AlphaBlendTextBox csaScAtbxCIQName;
        private ee56ControlLib.AlphaBlendTextBox csaScAtbxGoodsModel;
        private ee56ControlLib.AlphaBlendTextBox csaScAtbxProductionCountry;
        private ee56ControlLib.AlphaBlendTextBox csaScAtbxUnit;
        private ee56ControlLib.AlphaBlendTextBox csaScAtbxCIQUnit;
        private ee56ControlLib.AlphaBlendTextBox csaScAtbxCIQProductionCountry;
        private ee56ControlLib.AlphaBlendTextBox csaScAtbxCreditAmount;
        private ee56ControlLib.AlphaBlendTextBox csaScAtbxDeclareAmount;
        private ee56ControlLib.AlphaBlendTextBox csaScAtbxCurrency;
        private ee56ControlLib.XShadowButton csaScAtbxCreditGoodsRowNO;
        private ee56ControlLib.AlphaBlendTextBox csaScAtbxMainGoodsNum;
        private System.Windows.Forms.ToolTip coToopMsg;
        private System.Windows.Forms.ToolTip toolTipInsurance;
        /// <summary>
        /// First goods-name box, sent for classification whether the row is expanded or not.
        /// </summary>
        private ee56ControlLib.SearchTextBoxDropDown whGc6sB4qpH;
        private ee56ControlLib.SearchTextBoxDropDown kYjc652IJOA;
        private ee56ControlLib.XTextBox QYtcL7Zo4Cg;
        private ee56ControlLib.XTextBox wU5cLWHtjWK;
        private ee56ControlLib.XTextBox txtVolume1;
        /// <summary>
        /// The second and third goods-name boxes are sent for classification only when m_IsExpanded
        /// is set.
        /// </summary>
        private ee56ControlLib.SearchTextBoxDropDown PSfc6BDQ954;
        private ee56ControlLib.SearchTextBoxDropDown txtPackage2;
        private ee56ControlLib.XTextBox utucLSAlRad;
        private ee56ControlLib.XTextBox txtWeight2;
        private ee56ControlLib.XTextBox jeGcL0GEtPR;
        private ee56ControlLib.SearchTextBoxDropDown NrBc6DFjk4S;
        private ee56ControlLib.SearchTextBoxDropDown txtPackage3;
        private ee56ControlLib.XTextBox txtQuantity3;
        private ee56ControlLib.XTextBox txtWeight3;
        private ee56ControlLib.XTextBox txtVolume3;
        /// <summary>
        /// Also passed as the sender when the insurance click recomputes fees, so an exception in
        /// that recompute writes into this box.
        /// </summary>
        private ee56ControlLib.AlphaBlendTextBox rHMcLMuOlAF;
        private ee56ControlLib.AlphaBlendTextBox XsbcLaqNeTj;
        private ee56ControlLib.AlphaBlendTextBox txtDeliveryFee;
        private ee56ControlLib.AlphaBlendTextBox B3GcLHtiGlt;
        private ee56ControlLib.XTextBox txtDeclaredValue;
        /// <summary>
        /// Read-only; its value counts toward the estimate only when m_IsCombineNote is false.
        /// </summary>
        private ee56ControlLib.AlphaBlendTextBox Yt8c6cliKTW;
        /// <summary>
        /// Shows m_GoodsSubtotal after each fee recompute.
        /// </summary>
        private System.Windows.Forms.Label vP4c6KB7Zyv;
        /// <summary>
        /// Starts hidden; PackLevel sets its visibility.
        /// </summary>
        private System.Windows.Forms.Label lblInsurance;
        private System.Windows.Forms.PictureBox pbExpand;
        private System.Windows.Forms.Label lblInsuredMark;
    }
}
