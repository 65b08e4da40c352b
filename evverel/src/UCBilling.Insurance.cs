/*
 * Handles skinning, colouring and the insurance purchase flow for the goods section of the billing
 * control. InitSkin and InitGoodsSkin store images and colours in fields that InitGoodsControl
 * reads when it creates the one GoodsListItem in panelGoodsList and wires its events.
 * InitGoodsSkin also restyles that item directly if it already exists. When the item raises
 * OnBuyInsurance, BuyInsureMatcheVerify checks the form, the consignment note is built and
 * enriched with per-goods classification data, and a dialog for the chosen insurer is shown. An OK
 * result leads to a save path chosen by functionUIType and the saved-state flags, while the
 * changefees event recomputes the totals labels from every item in panelGoodsList.
 */
using galdalor;
using galdalor.Client.BLL.Operate;
using ee56ControlLib;
using log4net;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Gma.QrCodeNet.Encoding;
using EvveRel.Application.MainBoundedContext.DTO;
using EvveRel.Application.MainBoundedContext;

namespace evverel
{
    public partial class UCBilling : UCContentControl
    {
        /// <summary>
        /// 初始化皮肤
        /// </summary>
        private void InitSkin(Image imgBtnUp, Image imgBtnDown, Image imgBtnThrumb, Image backGroundImage,
            Color dropDownBorderColor, Image imgCombox)
        {
            // The values are kept in fields because InitGoodsControl passes them to the
            // GoodsListItem constructor, so skin set here reaches the goods list through these
            // fields only if this runs before that item is created.
            skinDropDownBorderColor = dropDownBorderColor;
            skinComboImage = imgCombox;
            skinBtnUpImage = imgBtnUp;
            skinBtnDownImage = imgBtnDown;
            skinBtnThumbImage = imgBtnThrumb;
            skinBackgroundImage = backGroundImage;
            // Each of the five drop-down fields gets the same border colour as its selection
            // highlight, set separately from the four images given to SetSkin.
            this.OaEcHDwrRYx.SelectItemBackColor = dropDownBorderColor;
            this.OaEcHDwrRYx.SetSkin(imgBtnUp, imgBtnDown, imgBtnThrumb, backGroundImage);
            this.txtDeliveryMobileNo.SelectItemBackColor = dropDownBorderColor;
            this.txtDeliveryMobileNo.SetSkin(imgBtnUp, imgBtnDown, imgBtnThrumb, backGroundImage);
            this.dVucHGvOaNI.SelectItemBackColor = dropDownBorderColor;
            this.dVucHGvOaNI.SetSkin(imgBtnUp, imgBtnDown, imgBtnThrumb, backGroundImage);
            this.txtConsigneeMobileNo.SelectItemBackColor = dropDownBorderColor;
            this.txtConsigneeMobileNo.SetSkin(imgBtnUp, imgBtnDown, imgBtnThrumb, backGroundImage);
            this.txtStartOutlets.SelectItemBackColor = dropDownBorderColor;
            this.txtStartOutlets.SetSkin(imgBtnUp, imgBtnDown, imgBtnThrumb, backGroundImage);
            // The combo box takes only the drop-down button image, not the scroll images.
            cmbArrivalOutlets.DropDownButtonImage = skinComboImage;
        }

        /// <summary>
        /// Applies the scroll skin to one drop-down chosen by the caller, then repaints the whole
        /// billing control rather than only that drop-down.
        /// </summary>
        public void SetSkin(SpeciaTextBoxDropDown dropDown, Image imgBtnUp, Image imgBtnDown, Image imgBtnThrumb, Image imgBackgroundTexture)
        {
            dropDown.SetSkin(imgBtnUp, imgBtnDown, imgBtnThrumb, imgBackgroundTexture);
            this.Refresh();
        }

        /// <summary>
        /// 货物列表皮肤初始化
        /// </summary>
        private void InitGoodsSkin(Image imgBtnUp, Image imgBtnDown, Image imgBtnThrumb, Image backGroundImage, Image imgCombox,
            Image imgAddItem, Image imgDeleteItem, Color deleteHeaderColor, Color fontColor, Color buttonTopColor,
            Color buttonBottomColor, Color buttonBorderColor, Color buttonSelectTopColor, Color buttonSelectBottomColor,
            Color buttonSelectBorderColor)
        {
            // Stored for InitGoodsControl, which copies these fields into a newly created goods
            // list; goodsToolStripAddItemImage receives the same image as the add button.
            goodsAddItemImage = imgAddItem;
            goodsToolStripAddItemImage = imgAddItem;
            goodsDeleteItemImage = imgDeleteItem;
            goodsDeleteHeaderColor = deleteHeaderColor;
            goodsFontColor = fontColor;
            goodsButtonTopColor = buttonTopColor;
            goodsButtonBottomColor = buttonBottomColor;
            goodsButtonBorderColor = buttonBorderColor;
            goodsButtonSelectTopColor = buttonSelectTopColor;
            goodsButtonSelectBottomColor = buttonSelectBottomColor;
            goodsButtonSelectBorderColor = buttonSelectBorderColor;
            // When the goods list already exists it is restyled directly, because InitGoodsControl
            // does not rebuild an existing item.
            if (GngcHvpdHQC != null)
            {
                GngcHvpdHQC.AddItemImage = GngcHvpdHQC.OtherFeeDropDownButtonImage = GngcHvpdHQC.OtherFeeToolStripAddItemImage = imgAddItem;
                GngcHvpdHQC.DeleteItemImage = GngcHvpdHQC.OtherFeeToolStripDeleteItemImage = imgDeleteItem;
                // A chained assignment gives every property in the chain the right-hand value;
                // ButtonBorderColor is assigned again on the next line, so it ends with
                // buttonSelectBottomColor while FontColor keeps buttonTopColor.
                GngcHvpdHQC.FontColor = GngcHvpdHQC.ButtonBorderColor = buttonTopColor;
                GngcHvpdHQC.ButtonBottomColor = GngcHvpdHQC.ButtonTopColor = GngcHvpdHQC.ButtonBorderColor = GngcHvpdHQC.ButtonSelectTopColor = GngcHvpdHQC.ButtonSelectBottomColor = buttonSelectBottomColor;
                // Restyling also enables cmbWeightUnit, calls ClearData on the goods item and
                // invalidates it so it repaints with the new colours.
                cmbWeightUnit.Enabled = true;
                GngcHvpdHQC.ClearData();
                GngcHvpdHQC.Invalidate();
            }
        }

        /// <summary>
        /// 控件颜色初始化
        /// </summary>
        private void InitControlColor(Color fontColor, Color borderColor, Color titleStartColor, Color titleEndColor, Color titleBorderColor,
            Color hotTitleStartColor, Color hotTitleEndColor, Color hotTitleBorderColor, Color selectColor, Color backColor)
        {
            // cmbArrivalOutlets and both border properties of msTcmJs49sK take the font colour as
            // their border colour.
            cmbArrivalOutlets.BorderColor = msTcmJs49sK.BorderColor = msTcmJs49sK.TextBorderColor = fontColor;
            foreach (Control control in panelGoodsContent.Controls)
            {
                // Types are compared exactly with GetType, so a control whose class derives from
                // Label, XCheckBox or XRadioButton is left unchanged by this loop.
                if (control.GetType() == typeof(Label))
                {
                    (control as Label).ForeColor = fontColor;
                }
                if (control.GetType() == typeof(XCheckBox))
                {
                    (control as XCheckBox).ForeColor = fontColor;
                    (control as XCheckBox).SetUnCheckedForeColro = fontColor;
                }
                if (control.GetType() == typeof(XRadioButton))
                {
                    (control as XRadioButton).SetUnCheckedColor = fontColor;
                    (control as XRadioButton).ForeColor = fontColor;
                }
            }
            List<Color> colors;
            foreach (Control control in xTableLayoutPanel1.Controls)
            {
                if (control.GetType() == typeof(Label))
                {
                    (control as Label).ForeColor = fontColor;
                }
                // Each ColorLabel gets its own new two-colour list, with the font colour first and
                // red second, so the labels never share one list instance.
                if (control.GetType() == typeof(ColorLabel))
                {
                    ColorLabel colorLabel = control as ColorLabel;
                    colors = new List<Color>();
                    colors.Add(fontColor);
                    colors.Add(Color.Red);
                    colorLabel.ChangeColors = colors;
                }
            }
            // label45 sits outside both containers looped over above, so it is coloured on its
            // own.
            label45.ForeColor = fontColor;
            btnPrintLabel.BorderColor = btnPrintLabel.SelectBorderColor = btnPrintLabel.ForeColor = fontColor;
            btnPrintLabel.TopColor = btnPrintLabel.BottomColor = btnPrintLabel.SelectBottomColor = btnPrintLabel.SelectTopColor = Color.White;
            btnPrintNote.BorderColor = btnPrintNote.SelectBorderColor = Color.White;
            // This chain runs after the White assignments above, so the border, top and bottom
            // colours of btnPrintLabel and btnPrintNote end with fontColor. The next line sets
            // only the fore and select-font colours of OnycmkZ88eu and btnPrintLabel, plus the
            // enabled-border colour of btnPrintNote, back to White.
            OnycmkZ88eu.BorderColor = OnycmkZ88eu.SelectBorderColor = OnycmkZ88eu.TopColor = OnycmkZ88eu.BottomColor = OnycmkZ88eu.SelectTopColor = OnycmkZ88eu.SelectBottomColor =
                btnPrintNote.BorderColor = btnPrintNote.SelectBorderColor = btnPrintNote.TopColor = btnPrintNote.BottomColor = btnPrintNote.SelectTopColor = btnPrintNote.SelectBottomColor =
                btnPrintLabel.BorderColor = btnPrintLabel.SelectBorderColor = btnPrintLabel.TopColor = btnPrintLabel.BottomColor = btnPrintLabel.SelectTopColor = btnPrintLabel.SelectBottomColor =
                NSJcmo5IWp7.BorderColor = NSJcmo5IWp7.SelectBorderColor = NSJcmo5IWp7.ForeColor = NSJcmo5IWp7.SelectFontColor = fontColor;
            OnycmkZ88eu.ForeColor = OnycmkZ88eu.SelectFontColor = btnPrintLabel.ForeColor = btnPrintLabel.SelectFontColor = btnPrintNote.EnableBorderColor = Color.White;
            // Only OnycmkZ88eu and btnPrintNote are invalidated explicitly here.
            OnycmkZ88eu.Invalidate();
            btnPrintNote.Invalidate();
            // All seven drop-down text fields share the font colour as their drop-down border.
            txtDestination.DropDownBorderColor = ULkcH2A7sBV.DropDownBorderColor = OaEcHDwrRYx.DropDownBorderColor = txtDeliveryMobileNo.DropDownBorderColor =
                dVucHGvOaNI.DropDownBorderColor = txtConsigneeMobileNo.DropDownBorderColor = txtStartOutlets.DropDownBorderColor = fontColor;
        }

        /// <summary>
        /// GoodsListItem对象初始化
        /// </summary>
        private void InitGoodsControl()
        {
            // The null guard creates the goods list only once, so repeated calls neither add a
            // second item nor subscribe the handlers twice.
            if (GngcHvpdHQC == null)
            {
                // The constructor receives the skin fields set by InitSkin, and the goods fields
                // stored by InitGoodsSkin are copied in right after.
                GngcHvpdHQC = new GoodsListItem(skinBtnUpImage, skinBtnDownImage, skinBtnThumbImage, skinBackgroundImage, skinDropDownBorderColor, skinComboImage);
                GngcHvpdHQC.IsChangedGoodsNameHandler += new DelIsChangedGoodsName(UCBilling_IsChangedGoodsNameHandler);
                GngcHvpdHQC.AddItemImage = goodsAddItemImage;
                GngcHvpdHQC.DeleteItemImage = goodsDeleteItemImage;
                GngcHvpdHQC.OtherFeeDropDownButtonImage = goodsAddItemImage;
                GngcHvpdHQC.OtherFeeToolStripAddItemImage = goodsToolStripAddItemImage;
                GngcHvpdHQC.OtherFeeToolStripDeleteItemImage = goodsDeleteItemImage;
                GngcHvpdHQC.OtherFeeToolStripDeleteHeaderColor = goodsDeleteHeaderColor;
                GngcHvpdHQC.OtherFeeDropDownButtonImage = goodsAddItemImage;
                GngcHvpdHQC.ButtonBorderColor = goodsButtonBorderColor;
                GngcHvpdHQC.ButtonTopColor = goodsButtonTopColor;
                GngcHvpdHQC.ButtonBottomColor = goodsButtonBottomColor;
                GngcHvpdHQC.ButtonSelectTopColor = goodsButtonSelectTopColor;
                GngcHvpdHQC.ButtonSelectBottomColor = goodsButtonSelectBottomColor;
                GngcHvpdHQC.ButtonSelectBorderColor = goodsButtonSelectBorderColor;
                GngcHvpdHQC.FunctionUIType = functionUIType;

                // The item starts at 24 by 976 pixels with a one-pixel margin on the left, right
                // and bottom; later height changes are followed by _goodsBox_SizeChanged.
                GngcHvpdHQC.Height = 24;
                GngcHvpdHQC.Width = 976;
                GngcHvpdHQC.Margin = new System.Windows.Forms.Padding(1, 0, 1, 1);

                // The events subscribed here drive the fee totals, the goods label count, the
                // panel height and the insurance purchase flow below.
                GngcHvpdHQC.IsUcBilling = true;
                GngcHvpdHQC.changefeesEventHandler += new ChangeFeesDelegate(UCBilling_changefeesEventHandler);
                GngcHvpdHQC.changeGoodsLabelNumber += new ChangeGoodsNumber(_goodsBox_changeGoodsLabelNumber);
                GngcHvpdHQC.SizeChanged += new EventHandler(_goodsBox_SizeChanged);
                // Whether insurance can be bought is read from OperateAccount only once, when the
                // item is created.
                GngcHvpdHQC.CanBuyInsurance = OperateAccount.CanBuyInsurance();

                GngcHvpdHQC.FontColor = goodsFontColor;
                GngcHvpdHQC.BorderColor = Color.Gray;
                GngcHvpdHQC.IsReadonly = false;
                GngcHvpdHQC.OnBuyInsurance += new BuyInsuranceDelegate(_goodsBox_OnBuyInsurance);
                GngcHvpdHQC.TabIndex = 56;
                panelGoodsList.Controls.Add(GngcHvpdHQC);
            }
        }

        /// <summary>
        /// Keeps panelGoodsList one pixel shorter than the goods list; for example, a list height
        /// of 120 gives a panel height of 119.
        /// </summary>
        void _goodsBox_SizeChanged(object sender, EventArgs e)
        {
            panelGoodsList.Height = this.GngcHvpdHQC.Height - 1;
        }

        /// <summary>
        /// The missing-goods-name hint lblGoodsNameTip is hidden when isEightGoods is set or when the
        /// name really changed, and is shown otherwise.
        /// </summary>
        void UCBilling_IsChangedGoodsNameHandler(bool isRealChanged, bool isEightGoods)
        {
            if (isEightGoods)
            {
                lblGoodsNameTip.Visible = false;
                return;
            }
            if (isRealChanged)
                lblGoodsNameTip.Visible = false;
            else
                lblGoodsNameTip.Visible = true;
        }

        /// <summary>
        /// Returns true only when every check before buying insurance passes. Most failures show a
        /// dialog or an inline error tip and return at once. A failed goods check instead leaves
        /// bSuc false and lets the payment field checks run, so their tips can appear first; the
        /// false result is then returned at the end.
        /// </summary>
        bool BuyInsureMatcheVerify()
        {
            // When WwdcH4cLVuV fails its pattern, buying is refused with a dialog saying the
            // waybill number breaks the coding standard, except in modify mode with
            // chbUncertainNumber checked.
            if (!WwdcH4cLVuV.IsRegexMatchs)
            {
                if (!(functionUIType == EnumFunctionUIType.MODIFY && chbUncertainNumber.Checked))
                {
                    OperateTipForm tipForm1 = new OperateTipForm("运单号不符合编码标准,禁止投保", "", false, false);
                    tipForm1.ShowDialog(this);
                    tipForm1.Dispose();
                    return false;
                }
            }
            // For a special combined note, the arrival company and station, then the transport
            // company and station, each need both display text and a non-null Tag; the first
            // incomplete pair stops the check with its own message.
            if (chbCombineNote.Checked)
            {
                if (string.IsNullOrEmpty(xddlArrivalCompany.Text) ||
                    string.IsNullOrEmpty(xddlArrivalStation.Text) ||
                    xddlArrivalCompany.Tag == null ||
                    xddlArrivalStation.Tag == null)
                {
                    OperateTipForm tipForm1 = new OperateTipForm("特殊合单，到站信息不全,禁止投保", "", false, false);
                    tipForm1.ShowDialog(this);
                    tipForm1.Dispose();
                    return false;
                }
                if (string.IsNullOrEmpty(xddlTransportCompany.Text) ||
                    string.IsNullOrEmpty(xddlTransportStation.Text) ||
                    xddlTransportCompany.Tag == null ||
                    xddlTransportStation.Tag == null)
                {
                    OperateTipForm tipForm1 = new OperateTipForm("特殊合单，中转站信息不全,禁止投保", "", false, false);
                    tipForm1.ShowDialog(this);
                    tipForm1.Dispose();
                    return false;
                }
            }
            // Pickup or delivery must be chosen. Otherwise the hint lblDeliveryWayTip is shown and false
            // is returned without a dialog.
            bool bSuc = rbtnArrivalDelivery.Checked || rbtnArrivedAtTheMention.Checked;
            if (!bSuc)
            {
                lblDeliveryWayTip.Visible = true;
                return bSuc;
            }
            else
            {
                // Once a delivery method is chosen, the goods-name hint is reset here; the goods
                // check below may show it again.
                this.lblGoodsNameTip.Visible = false;
            }
            //货物名称信息判断
            if (GngcHvpdHQC != null)
            {
                // In create mode the item's own save-enabled and text-pattern flags decide; in
                // modify mode they are replaced by a non-blank goods name plus the WwdcH4cLVuV
                // pattern. If GngcHvpdHQC is null, bSuc stays true from the delivery check.
                bSuc = GngcHvpdHQC.UCBillingSaveEnabled && GngcHvpdHQC.IsTextRegex;
                if (functionUIType == EnumFunctionUIType.MODIFY)
                {
                    bSuc = !string.IsNullOrWhiteSpace(GngcHvpdHQC.GoodsName) && WwdcH4cLVuV.IsRegexMatchs;
                }
                if (!bSuc)
                {
                    // A blank name expands the item through PerformExpend(false) and shows the
                    // inline hint, while a missing or non-positive quantity gets a dialog instead;
                    // if both name and quantity pass but bSuc is false, nothing is shown here.
                    if (string.IsNullOrWhiteSpace(GngcHvpdHQC.GoodsName))
                    {
                        GngcHvpdHQC.PerformExpend(false);
                        lblGoodsNameTip.Visible = true;
                    }
                    else if (!GngcHvpdHQC.Quantity.HasValue || GngcHvpdHQC.Quantity <= 0)
                    {
                        OperateEnableTipForm tipForm = new OperateEnableTipForm("货物包装数量小于或等于0，禁止投保");
                        tipForm.ShowDialog(this);
                        tipForm.Dispose();
                    }
                }
                else
                {
                    lblGoodsNameTip.Visible = false;
                }
            }
            // Each payment field must match its pattern. The first mismatch shows that field's
            // error tip and returns false, checked in the order spot payment, pay back, monthly
            // statement, to-pay and unpaid.
            if (!txtSpotPayment.IsRegexMatchs)
            {
                txtSpotPayment.ShowErrorTip();
                return false;
            }
            if (!txtPayBack.IsRegexMatchs)
            {
                txtPayBack.ShowErrorTip();
                return false;
            }
            if (!txtMonthlyStatement.IsRegexMatchs)
            {
                txtMonthlyStatement.ShowErrorTip();
                return false;
            }
            if (!txtToPay.IsRegexMatchs)
            {
                txtToPay.ShowErrorTip();
                return false;
            }
            if (!txtTheUnpaid.IsRegexMatchs)
            {
                txtTheUnpaid.ShowErrorTip();
                return false;
            }
            // The two collection-payment fields are checked only when chbCollectionPayment is
            // checked, and the invoice amount only when chbInvoice is checked.
            if (chbCollectionPayment.Checked && !txtCollectionPayment.IsRegexMatchs)
            {
                txtCollectionPayment.ShowErrorTip();
                return false;
            }
            if (chbCollectionPayment.Checked && !XSPcmPjAk9l.IsRegexMatchs)
            {
                XSPcmPjAk9l.ShowErrorTip();
                return false;
            }
            if (chbInvoice.Checked && !txtInvoiceAmount.IsRegexMatchs)
            {
                txtInvoiceAmount.ShowErrorTip();
                return false;
            }
            return bSuc;
        }

        /// <summary>
        /// 投保
        /// </summary>
        /// <param name="standardPackName"></param>
        /// <param name="goodsClassifyDtos"></param>
        /// <param name="listGoodsNameClassfication"></param>
        void _goodsBox_OnBuyInsurance(List<string> standardPackName, List<GoodsClassifyDTO> goodsClassifyDtos, List<GoodsNameClassificationDTO> listGoodsNameClassfication)
        {
            // When validation fails nothing else happens, and the parent form is not reactivated.
            if (!BuyInsureMatcheVerify()) return;
            string end = string.Empty;
            string StartStationAddress = string.Empty;
            // In modify mode the start address is the planned pickup address text. Otherwise it is
            // the address of the station in StaticDatas.listStation whose id equals
            // StaticDatas.InputStationId; the loop has no break, so the last match wins, and the
            // address stays empty when no station matches.
            if (functionUIType == EnumFunctionUIType.MODIFY)
            {
                StartStationAddress = txtPlanPickUpAddress.Text;

            }
            else
            {
                foreach (StationDTO station in StaticDatas.listStation)
                {
                    if (station.StationId == StaticDatas.InputStationId)
                    {
                        StartStationAddress = station.StationAddress;
                    }
                }
            }
            // The destination address follows the delivery choice: the text of txtPickUpAddress for
            // pickup at arrival, the text of txtConsigneeAddress for delivery, and empty if neither option
            // is checked.
            end = rbtnArrivedAtTheMention.Checked ? txtPickUpAddress.Text : (rbtnArrivalDelivery.Checked ? txtConsigneeAddress.Text : "");
            // GetConsignmentNote(null) builds the note from the form, and its detail rows are
            // enriched below before being passed to the dialog.
            ConsignmentNoteDTO modelNote = GetConsignmentNote(null);
            DialogResult result = DialogResult.Cancel;
            if (modelNote.ConsignmentNoteDetailList != null && modelNote.ConsignmentNoteDetailList.Count > 0)
            {
                foreach (var noteDetailDto in modelNote.ConsignmentNoteDetailList)
                {
                    // The insurer test compares StaticDatas.selectBx with the hash code of
                    // TAIPINGYANG_BAOXIAN converted to Int16. For any other insurer, each row's
                    // goods type code and freight rate are cleared, then filled from the first
                    // goodsClassifyDtos entry with the same goods name, which also sets
                    // LiabilityInsuranceLevel. Rows without a match keep a null code and rate.
                    if (StaticDatas.selectBx !=
                        Convert.ToInt16(StateEnum.InsuranceCompany.TAIPINGYANG_BAOXIAN.GetHashCode()))
                    {
                        noteDetailDto.GoodsTypeCode = null;
                        noteDetailDto.FreightInsuranceRate = null;
                        if (goodsClassifyDtos != null)
                        {
                            foreach (var dto in goodsClassifyDtos)
                            {
                                if (noteDetailDto.GoodsName == dto.GoodsName)
                                {
                                    noteDetailDto.GoodsTypeCode = dto.GoodsTypeCode;
                                    noteDetailDto.FreightInsuranceRate = dto.FreightInsuranceRate;
                                    noteDetailDto.LiabilityInsuranceLevel = dto.LiabilityInsuranceLevel;
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // For TAIPINGYANG_BAOXIAN, rows take IsCanInsurance and SpecialAttribute
                        // from listGoodsNameClassfication by goods name; this loop has no break,
                        // so the last matching entry wins.
                        if (listGoodsNameClassfication != null)
                        {
                            foreach (var dto in listGoodsNameClassfication)
                            {
                                if (noteDetailDto.GoodsName == dto.GoodsName)
                                {
                                    noteDetailDto.IsCanInsurance = dto.IsCanInsurance;
                                    noteDetailDto.SpecialAttribute = dto.SpecialAttribute;
                                }
                            }
                        }
                    }
                }
            }
            // The same insurer test picks the dialog: InsuranceBeginValidateTipsForm for other
            // insurers, InsuranceCPICBaseForm for TAIPINGYANG_BAOXIAN. Both get the enriched note,
            // the standard package names, both addresses and the modify-mode flag, and both open
            // centred on the parent form.
            if (StaticDatas.selectBx != Convert.ToInt16(StateEnum.InsuranceCompany.TAIPINGYANG_BAOXIAN.GetHashCode()))
            {
                InsuranceBeginValidateTipsForm form = new InsuranceBeginValidateTipsForm(modelNote.ConsignmentNoteDetailList, standardPackName, StartStationAddress, end, modelNote, functionUIType == EnumFunctionUIType.MODIFY);
                form.StartPosition = FormStartPosition.CenterParent;
                result = form.ShowDialog(this.ParentForm);

            }
            else
            {
                InsuranceCPICBaseForm form = new InsuranceCPICBaseForm(modelNote, functionUIType == EnumFunctionUIType.MODIFY, standardPackName, StartStationAddress, end);
                form.StartPosition = FormStartPosition.CenterParent;
                result = form.ShowDialog(this.ParentForm);
            }
            // Saving happens only on an OK result, and isSaveAfterInsurance is set before any save
            // path runs.
            if (result == DialogResult.OK)
            {
                isSaveAfterInsurance = true;
                if (functionUIType == EnumFunctionUIType.MODIFY)
                {
                    // In modify mode, the note is rebuilt into currentConsignmentNote, given the current
                    // environment time, and sent to the print-and-temporary-save path when
                    // B1PcHPaf6rH is set, or when isNoteSaved is set and isFormalModify is not. Every
                    // other case goes to the archive modify save.
                    if (B1PcHPaf6rH || (isNoteSaved && !isFormalModify))
                    {
                        isSaveAfterInsurance = true;
                        currentConsignmentNote = GetConsignmentNote(currentConsignmentNote);
                        currentConsignmentNote.ModifyTime = StaticDatas.EnvironmentDateTime;
                        UpdateBill(currentConsignmentNote, 0);
                    }
                    else
                    {
                        SaveGuidangModifyData(false);
                    }
                }
                else
                {
                    // Outside modify mode, SaveOrModifyConsignmentNote receives isNoteSaved, with
                    // false as its second argument.
                    SaveOrModifyConsignmentNote(isNoteSaved, false);
                }
            }
            // The parent form is activated after either dialog closes, whatever its result.
            this.ParentForm.Activate();
        }

        /// <summary>
        /// Recomputes the totals labels from every item in panelGoodsList, adding each amount into
        /// nullable running totals through SetControlStyle.CalculateToDecimal.
        /// </summary>
        void UCBilling_changefeesEventHandler()
        {
            decimal? totalGoodsInsurance = null;
            decimal? totalGoodsTranInsurance = null;
            decimal? totalGoodsTranFee = null;
            foreach (var con in panelGoodsList.Controls)
            {
                // When the current note has a non-empty CombineState other than NOT_COMBINE, goods
                // insurance is left out of the sums. Its total stays null, so
                // lblTotalGoodsInsurance shows an empty string, because a null nullable decimal
                // formats as empty.
                if (currentConsignmentNote != null &&
                    !string.IsNullOrEmpty(currentConsignmentNote.CombineState) &&
                    !currentConsignmentNote.CombineState.Equals(
                    StateEnum.CombineState.NOT_COMBINE.GetHashCode().ToString()))
                {
                    totalGoodsTranInsurance = SetControlStyle.CalculateToDecimal((con as GoodsListItem).TransportInsurance, totalGoodsTranInsurance);
                    totalGoodsTranFee = SetControlStyle.CalculateToDecimal((con as GoodsListItem).TotalTranFee, totalGoodsTranFee);
                }
                else
                {
                    totalGoodsInsurance = SetControlStyle.CalculateToDecimal((con as GoodsListItem).GoodsInsurance, totalGoodsInsurance);
                    totalGoodsTranInsurance = SetControlStyle.CalculateToDecimal((con as GoodsListItem).TransportInsurance, totalGoodsTranInsurance);
                    totalGoodsTranFee = SetControlStyle.CalculateToDecimal((con as GoodsListItem).TotalTranFee, totalGoodsTranFee);
                }
            }
            this.lblTotalGoodsInsurance.Text = totalGoodsInsurance.ToString();
            this.lblTotalTransportInsurance.Text = totalGoodsTranInsurance.ToString();
            this.lblTotalTranFee.Text = totalGoodsTranFee.ToString();
            // The grand total counts any null total as zero; for example, goods insurance 2.5,
            // transport insurance null and fees 30 give 32.5.
            this.lblTotalPayment.Text = ((totalGoodsInsurance ?? 0) + (totalGoodsTranInsurance ?? 0) + (totalGoodsTranFee ?? 0)).ToString();
            // When B1PcHPaf6rH is set, a fee change also sets VgUcHMiStGI, which is never cleared
            // here.
            if (B1PcHPaf6rH)
            {
                VgUcHMiStGI = true;
            }
        }
    }
}
