/*
 * Loads a consignment note DTO into the alteration form. SetFormConsignmentModelData sets the
 * localized captions and copies the shipper, consignee, delivery, fee and flag values into the
 * controls. It then builds or refreshes the goods list item and recomputes save enablement and
 * receipt confirmation. The goods list item is created lazily and kept in the goodsListItem field;
 * its label-number event is answered by GoodsListItem_changeGoodsLabelNumber, which rewrites the
 * tag number text from newConsignment. When an item exists, the fill reads the currConsignment and
 * newConsignment fields to colour changed values, and it sorts the DTO's detail list in place.
 */
using ee56ControlLib;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using log4net;
using EvveRel.Application.MainBoundedContext.DTO;
using galdalor.Client.PublicResource.Properties;
using System.Drawing.Imaging;
using System.Text;
using Gma.QrCodeNet.Encoding;
using System.Drawing.Drawing2D;
using DBOperatorLib;

namespace evverel
{
    public partial class UCAlterationOrderControl : UCContentControl
    {
        #region 填充数据库数据
        /// <summary>
        /// Copies every displayed value from tm into the form. It flags the form as loading for the
        /// duration of the fill, then rechecks save enablement and receipt confirmation afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetFormConsignmentModelData(ConsignmentNoteDTO tm)
        {
            // isLoading stays true through the whole fill and SetSaveEnable, and is cleared just
            // before CheckConfirmReceipt, so anything reading it during the fill sees a load in
            // progress.
            isLoading = true;
            // Captions are set before the null check, so they are refreshed even when tm is null.
            lblIf.Text = ApplicationResource.GetString("lblbjifsxxyydz");
            lblBill.Text = ApplicationResource.GetString("lblfdydz");
            lblTransport.Text = ApplicationResource.GetString("lbldhyy");
            lblSpot.Text = ApplicationResource.GetString("lblxchsk");
            lblPickUp.Text = ApplicationResource.GetString("lbltdkk");
            lblBack.Text = ApplicationResource.GetString("lblthyf");

            // Every DTO read below sits inside this null check, including the outdented block from
            // the collection payment down to the insurance style; with a null tm only the
            // captions, SetSaveEnable and CheckConfirmReceipt run.
            if (tm != null)
            {
                // The number entry box is shown only for a note that has no number yet.
                if (string.IsNullOrEmpty(tm.ConsignmentNoteNumber))
                {
                    txtConsignmentNoteNumber.Visible = true;
                }
                else
                {
                    txtConsignmentNoteNumber.Visible = false;
                }
                //单据类型

                lblOrderType.Text = (tm.BusinessType == ((int)StateEnum.BusinessType.运输业务).ToString() || tm.BusinessType == ((int)StateEnum.BusinessType.物流协议).ToString()) ? ApplicationResource.GetString("lblwlyjd") : ApplicationResource.GetString("lblgnzdd");
                //开单人
                txtBillingOperator.Text = tm.StaffName;
                //开单时间
                lblBillingDateValue.Text = String.Format(ApplicationResource.GetString("lblkdsj"), tm.InputTime);
                //单号
                lblConsignmentNoteNumber.Text = tm.ConsignmentNoteNumber;
                //起点
                txtPointOfOrigin.Text = tm.StartLocation;
                //终点
                txtDestination.Text = tm.ArrivalLocation;

                //多式联运单特殊处理
                if (tm.CombineState == ((int)StateEnum.CombineState.多式联运单).GetHashCode().ToString())
                {
                    // A multimodal note shows the combined route summary instead of an arrival
                    // branch, so the outlet picker and its caption are hidden; nothing in this
                    // method shows them again.
                    lblCombieInfo.Visible = true;
                    lblCombieInfo.Text = String.Format(ApplicationResource.GetString("lblcombieinfo"), tm.ArrivalCompanyName, tm.ArrivalStationName, tm.TransportCompanyName, tm.LineStartLocation, tm.LineArrivalLocation);
                    cmbArrivalOutlets.Visible = lblArriveBranch.Visible = false;
                }
                else
                {
                    // Only an empty outlet text is filled, so a branch already in the combo is
                    // kept; LTL business gets a blank, other types get the station name or the
                    // localized empty caption when the DTO has none.
                    if (string.IsNullOrEmpty(cmbArrivalOutlets.Text))
                    {
                        cmbArrivalOutlets.Text = tm.BusinessType == ((int)StateEnum.BusinessType.零担).ToString()
                                                     ? ""
                                                     : string.IsNullOrEmpty(tm.ArrivalStationName)
                                                           ? ApplicationResource.GetString("lblempty")
                                                           : tm.ArrivalStationName;
                    }
                    // The station id goes into Tag whether or not the text above was replaced, so
                    // Tag can come from the DTO while the text is kept.
                    cmbArrivalOutlets.Tag = tm.ArrivalStationId;
                }

                //标签号
                txtGoodsNumber.Text = tm.TagNumber;

                //日期
                dataConsignment.SelectDate = tm.ConsignmentDate != null && tm.ConsignmentDate <= StaticDatas.EnvironmentDateTime ? tm.ConsignmentDate.Value : (StaticDatas.EnvironmentDateTime > dataConsignment.MaxDate.Value) ? dataConsignment.MaxDate.Value : StaticDatas.EnvironmentDateTime;

                txtShipper.Text = tm.ConsignorName;
                //经办人
                txtOperator.Text = tm.AttnName;
                //手机
                txtMobile.Text = tm.AttnMobile;
                //电话
                txtShipperPhone.Text = tm.AttnPhone;
                //地址
                txtShipperAdress.Text = tm.AttnAddress;
                //邮件
                txtEmail.Text = tm.AttnEmail;

                //收货
                txtConsigneeName.TextChanged -= txtConsigneeName_TextChanged;
                // The handler is detached while the consignee name is written so this programmatic
                // change does not fire txtConsigneeName_TextChanged; it is attached again right
                // after.
                txtConsigneeName.Text = tm.ConsigneeName;
                txtConsigneeName.TextChanged += txtConsigneeName_TextChanged;
                txtConsigneeContactName.Text = tm.ContactName;
                //收货手机
                txtConsigneeMobile.Text = tm.ContactMobile;
                //收货电话
                txtConsigneePhone.Text = tm.ContactPhone;
                //收货地址
                txtConsigneeAddress.Text = tm.ContactAddress;
                //收货邮件
                txtConsigneeEmail.Text = tm.ContactEmail;

                //委 托 书：到达站自提　claimWay
                //                    送货上门
                if (tm.GoodsDeliveryWay == (((int)StateEnum.ExpressWay.到达站自提).GetHashCode().ToString()))
                {
                    this.rbtnArrivedAtTheMention.Checked = true;
                    this.labclaimWay.Text = ApplicationResource.GetString("lblclaimWay.到达站自提");
                }
                else
                {
                    // Any delivery-way value other than the station-pickup code, including null or
                    // empty, is treated as door delivery.
                    this.rbtnArrivalDelivery.Checked = true;
                    this.labclaimWay.Text = ApplicationResource.GetString("lblclaimWay.送货上门");
                }

                //加急运输
                if (tm.IsUrgentTransport != null)
                {
                    // An exception while setting the urgent checkbox is swallowed, leaving the box
                    // in its previous state.
                    try
                    {
                        this.chbUrgentTransport.Checked = (tm.IsUrgentTransport == StateEnum.EnumBool.Yes.ToString());
                    }
                    catch
                    {
                    }
                }

                //代收点货通知
                if (tm.IsNotificationDelivery != null)
                {
                    this.xcbWaitNoticeDelivery.Checked = (tm.IsNotificationDelivery == StateEnum.EnumBool.Yes.ToString());
                }

                //代收点货款回执
                if (tm.IsPaymentReceiptDelivery != null)
                {
                    this.xcbPaidFeeDelivery.Checked = (tm.IsPaymentReceiptDelivery == StateEnum.EnumBool.Yes.ToString());
                }

                //密码提货
                if (tm.IsNeedPasswordPickUp != null)
                {
                    this.chbPasswordDelivery.Checked = (tm.IsNeedPasswordPickUp == StateEnum.EnumBool.Yes.ToString());
                }

                //回单返还
                if (tm.IsReceipt != null)
                {
                    // A null IsReceipt leaves this checkbox untouched, while any value other than
                    // the Yes name string unchecks it.
                    this.chbRequestReceipt1.Checked = (tm.IsReceipt == StateEnum.EnumBool.Yes.ToString());
                }

                //显示物流标签

                string[] logisticsLabel = new string[5];

                // Takes the first five characters of LogisticsLabel, one flag each. A shorter
                // string throws ArgumentOutOfRangeException and a null one throws
                // NullReferenceException, while characters past the fifth are ignored.
                for (int i = 0; i < 5; i++)
                {
                    logisticsLabel[i] = tm.LogisticsLabel.Substring(i, 1);
                }
                // Only the character 1 shows a tag; for example "10100" shows the first and third
                // labels and hides the other three.
                lblDisceiveAtTheOffice.Visible = logisticsLabel[0] == "1";
                lblDischargedProcurementPoint.Visible = logisticsLabel[1] == "1";
                lblPretest.Visible = logisticsLabel[2] == "1";
                lblShortHaulTransferAtNight.Visible = logisticsLabel[3] == "1";
                lblProvidingInAdvance.Visible = logisticsLabel[4] == "1";
                //密码提货
                this.chbPasswordDelivery.Checked = (tm.IsNeedPasswordPickUp == StateEnum.EnumBool.Yes.ToString());

                //送货地址
                txtSendGoodsAdress.Text = tm.DeliveryAddress;
                //提貨地址
                txtPickUpAdress.Text = tm.PickUpAddress;

                //送货联系人
                txtSendGoodsContactPerson.Text = tm.DeliveryContactName;
                //送货电话
                txtDeliveryPhone.Text = tm.PickUpPhone;
                //送貨聯系人手機
                txtSendGoodsMobile.Text = tm.DeliveryContactMobile;
                //回单联数
                txtCopy.Text = tm.ReceiptQuantity.ToString();
                //回单编号
                txtReceiptNumber.Text = tm.ReceiptNumber;
                //其他代收货款协议
                txtOtherDeliveryAgreement.Text = tm.OtherDeliveryAgreement;
                //代收点货通知
                this.xcbWaitNoticeDelivery.Checked = (tm.IsNotificationDelivery == StateEnum.EnumBool.Yes.ToString());
                //代收点货款回执
                this.xcbPaidFeeDelivery.Checked = (tm.IsPaymentReceiptDelivery == StateEnum.EnumBool.Yes.ToString());

                //票货明细列表
                if (tm.ConsignmentNoteDetailList != null && tm.ConsignmentNoteDetailList.Count > 0 && this.baseLayoutPanel2.Controls.Count == 0)
                {
                    // This setup runs only for a non-empty detail list while baseLayoutPanel2 is
                    // still empty. Once the item is added there, later fills skip it and only the
                    // refresh block further down runs. The item is created once and reused, and
                    // the label-number handler is attached only at creation.
                    if (goodsListItem == null)
                    {
                        goodsListItem = new GoodsListItem(galdalor.Client.PublicResource.Properties.Resources.ico_sinceTheTransporScollbar_up, galdalor.Client.PublicResource.Properties.Resources.ico_sinceTheTransporScollbar_down, galdalor.Client.PublicResource.Properties.Resources.ico_sinceTheTransporScollbar_thumb, galdalor.Client.PublicResource.Properties.Resources.ico_sinceTheTransporScollbar_background, ColorManager.SinceTheTransportBusiness_ToolStriptHeaderColor,
                            galdalor.Client.PublicResource.Properties.Resources.btn_directDeliveryDrop);
                        goodsListItem.changeGoodsLabelNumber += GoodsListItem_changeGoodsLabelNumber;
                    }
                    goodsListItem.IsChangeState = true;
                    goodsListItem.Size = new System.Drawing.Size(946, 23);
                    goodsListItem.IsUcBilling = false;
                    // Unlike the label-number handler, these handlers are attached each time this
                    // setup block runs.
                    goodsListItem.changeContentNoticeEventHandler += GoodsListItem_changeContentNoticeEventHandler;
                    goodsListItem.Margin = new Padding(1, 1, 1, 0);
                    //填充明细Item的按钮  
                    goodsListItem.AddItemImage = goodsListItem.OtherFeeDropDownButtonImage = goodsListItem.OtherFeeToolStripAddItemImage = galdalor.Client.PublicResource.Properties.Resources.ico_OutBlankReceipts;
                    goodsListItem.DeleteItemImage = goodsListItem.OtherFeeToolStripDeleteItemImage = galdalor.Client.PublicResource.Properties.Resources.ico_expand;
                    goodsListItem.ButtonBorderColor = ColorManager.UcBillingForm_MainColor;
                    goodsListItem.ButtonTopColor = ColorManager.UcBillingForm_MainColor;
                    goodsListItem.ButtonBottomColor = ColorManager.UcBillingForm_MainColor;
                    goodsListItem.ButtonSelectTopColor = ColorManager.UcBillingForm_MainColor;
                    goodsListItem.ButtonSelectBottomColor = ColorManager.UcBillingForm_MainColor;
                    goodsListItem.ButtonSelectBorderColor = ColorManager.UcBillingForm_MainColor;
                    goodsListItem.FontColor = ColorManager.UcBillingForm_MainColor;
                    goodsListItem.BorderColor = xTableLayoutPanel1.BorderColor;
                    goodsListItem.changefeesEventHandler += goodsListItem_changefeesEventHandler;
                    goodsListItem.CheckSaveEnableEventHandler += SetSaveEnable;
                    this.baseLayoutPanel2.Controls.Add(goodsListItem);
                    goodsListItem.SetChangeNoteStyle();
                    // The sort works on the DTO's own list, ordering details by TagNumber
                    // ascending, so the caller's list is reordered as well.
                    tm.ConsignmentNoteDetailList.Sort((a, b) => a.TagNumber.CompareTo(b.TagNumber));
                    goodsListItem.GoodsInsurance = tm.TotalFreightInsurance;
                    goodsListItem.TransportInsurance = tm.TotalValueInsuredTransport;
                    //填充货物明细里的收费重量和其他费里面值的单位
                    this.cmbChargeWeightUnit.Text = tm.ConsignmentNoteDetailList[0].WeightUnit == (((int)StateEnum.WeightUnit.公斤).GetHashCode().ToString()) ? ApplicationResource.GetString("chargeWeighUnitKg") : ApplicationResource.GetString("chargeWeighUnitTon");

                    goodsListItem.IsReadonly = true;

                    // Insurance is judged from the first detail only. A positive fee there marks
                    // insurance as bought, locks the weight unit combo and applies the bought
                    // style. A null or zero fee changes nothing, so an earlier lock is not undone
                    // here.
                    if (tm.ConsignmentNoteDetailList[0].FreightInsuranceFee != null &&
                        tm.ConsignmentNoteDetailList[0].FreightInsuranceFee > 0)
                    {
                        isSuccesefulBuyIns = true;
                        this.cmbChargeWeightUnit.Enabled = false;
                        goodsListItem.SetSucceseBuyInsStyle(true);
                    }
                }

                // Runs on every fill where an item exists, including one made in an earlier call,
                // so the list, insurance totals and unit are refreshed even when the setup block
                // was skipped.
                if (goodsListItem != null)
                {
                    if (tm.ConsignmentNoteDetailList != null)
                        tm.ConsignmentNoteDetailList.Sort((a, b) => a.TagNumber.CompareTo(b.TagNumber));
                    // Whole-note decomposition and subcontracted transport notes are flagged as
                    // combine notes; any other state leaves the flag as it was instead of clearing
                    // it.
                    if ((((int)StateEnum.CombineState.整单分解单).GetHashCode().ToString()).Equals(tm.CombineState) ||
                        (((int)StateEnum.CombineState.转包运输单).GetHashCode().ToString()).Equals(tm.CombineState))
                    {
                        goodsListItem.IsCombineNote = true;
                    }
                    goodsListItem.ListConsignmentDetailDTO = tm.ConsignmentNoteDetailList;
                    goodsListItem.GoodsInsurance = tm.TotalFreightInsurance;
                    goodsListItem.TransportInsurance = tm.TotalValueInsuredTransport;
                    // The unit comes from the first detail after sorting, that is the smallest tag
                    // number: kilograms for the kilogram code, tons for any other value.
                    if (tm.ConsignmentNoteDetailList != null && tm.ConsignmentNoteDetailList.Count > 0)
                        this.cmbChargeWeightUnit.Text = tm.ConsignmentNoteDetailList[0].WeightUnit == (((int)StateEnum.WeightUnit.公斤).GetHashCode().ToString()) ? ApplicationResource.GetString("chargeWeighUnitKg") : ApplicationResource.GetString("chargeWeighUnitTon");

                    // Colours the list's text boxes by comparing currConsignment's details with
                    // newConsignment's, so both fields must be non-null whenever an item exists,
                    // or reading their lists throws.
                    goodsListItem.SetTextBoxForeColorByChanged(currConsignment.ConsignmentNoteDetailList, newConsignment.ConsignmentNoteDetailList);
                }

                //送货证件
                this.txtDeliveryCredit.Text = tm.SignCertificateName;
                //保险费
                lblInsuranceValue.Text = (tm.TotalFreightInsurance ?? 0).ToString();
                //保价费
                lblReturnValue.Text = (tm.TotalValueInsuredTransport ?? 0).ToString();
                //运费
                lblFreightValue.Text = (tm.TotalFreightFee ?? 0).ToString();

                decimal customerFreightFee = 0;
                decimal totalInsurance = 0;
                decimal totalReturnValue = 0;

                // Each local parses a different label than its name suggests: customerFreightFee
                // holds insurance, totalInsurance holds the valuation fee and totalReturnValue
                // holds freight. Only their sum is used, so labels showing 10, 5 and 100 give a
                // total of 115. A null fee was already shown as 0 above, so it adds nothing.
                customerFreightFee = SetControlStyle.ConvertToDecimal(this.Name + ".lblInsuranceValue", lblInsuranceValue.Name, lblInsuranceValue.Text, customerFreightFee);
                //保价费
                totalInsurance = SetControlStyle.ConvertToDecimal(this.Name + ".lblReturnValue", lblReturnValue.Name, lblReturnValue.Text, totalInsurance);

                totalReturnValue = +SetControlStyle.ConvertToDecimal(this.Name + ".lblFreightValue", lblFreightValue.Name, lblFreightValue.Text, totalReturnValue);

                //总的费用 = 运费+保险费+保价费
                lblTotalCostValue.Text = (customerFreightFee + totalInsurance + totalReturnValue).ToString();

                //代收货款
                this.txtCollectionGooPayments.Text = tm.CollectionGoodsPayment != null ? tm.CollectionGoodsPayment.ToString() : "";

                //业务员
                txtSalesman.Text = tm.SalesmanName;
                //跟单人
                txtMerchandiser.Text = tm.MerchandiserName;
                //现场付款
                txtSpotPayment.Text = tm.SpotPay != null ? tm.SpotPay.ToString() : "";
                //提货付款
                txtToPay.Text = tm.PickUpPay != null ? tm.PickUpPay.ToString() : "";
                // These payment amounts show as empty text when null, unlike the fee totals above,
                // which show 0.
                txtPayBack.Text = tm.GetReceiptPay != null ? tm.GetReceiptPay.ToString() : "";
                txtMonthlyStatement.Text = tm.MonthlyStatement != null ? tm.MonthlyStatement.ToString() : "";
                txtTheUnpaid.Text = tm.DebtPay != null ? tm.DebtPay.ToString() : "";

                //表示需要转换单号
                lblSwitchStatus.Visible = true;
                //托运备注
                txtConsignorRemarks.Text = tm.ConsignmentRemark;

            //代收货款
            chbCollectionPayment.Checked = tm.CollectionGoodsPayment.HasValue;
            // Overwrites the collection text set earlier, now with null instead of an empty string
            // for a missing amount. The checkbox and the advance-payment field with its caption
            // all follow whether the amount has a value.
            txtCollectionGooPayments.Text = tm.CollectionGoodsPayment.HasValue ? tm.CollectionGoodsPayment.ToString() : null;
            txtAdvanceCollectionGoodsPayment.Visible = lblReturnGoodsPayment.Visible = tm.CollectionGoodsPayment.HasValue;
            // The advance amount is formatted into the localized template even while the field is
            // hidden, and a null amount formats as empty.
            txtAdvanceCollectionGoodsPayment.Text = String.Format(ApplicationResource.GetString("lbladvancecollectiongoodspayment"), tm.AdvanceCollectionGoodsPayment);
            //中介费
            txtIntermediaryFee.Text = tm.IntermediaryFee.HasValue ? tm.IntermediaryFee.ToString() : null;
            txtIntermediaryFeePaid.Text = tm.IntermediaryFeePaid.HasValue ? tm.IntermediaryFeePaid.ToString() : null;
            // Once any intermediary fee has been paid, the checkbox is disabled so the flag can't
            // be toggled. This method never re-enables it, so a disabled state from an earlier
            // fill persists.
            if ((tm.IntermediaryFeePaid ?? 0) > 0)
            {
                chbIntermediaryFee.Enabled = false;
            }
            chbIntermediaryFee.Checked = (tm.IsIntermediary == StateEnum.EnumBool.Yes.ToString());
            //发票
            txtInvoiceAmount.Text = tm.InvoiceAmount.HasValue ? tm.InvoiceAmount.ToString() : null;
            txtInvoiceApplicant.Text = tm.InvoiceApplicant;
            chbInvoice.Checked = (tm.IsInvoice == StateEnum.EnumBool.Yes.ToString());

            //计划提货时间
            this.dtpPlanPickUpTime.Value = this.dtpLPlanPickUpTime.SelectDate = tm.PlanPickUpTime.HasValue ? tm.PlanPickUpTime.Value : StaticDatas.EnvironmentDateTime;
            //计划提货联系人
            txtPlanContactName.Text = tm.PlanPickUpContactName;
            //计划提货电话
            txtPlanTel.Text = tm.PlanPickUpContactPhone;
            //计划提货地址
            txtPlanAddress.Text = tm.PlanPickUpAddress;

            // A positive total freight insurance switches the controls into insured mode; zero or
            // null leaves them as they are.
            if ((tm.TotalFreightInsurance ?? 0) > 0)
            {
                SetControlStypeInsTrue();
            }
            }

            // Save enablement is recomputed after all fields are filled, whether or not tm was
            // null.
            SetSaveEnable();

            isLoading = false;

            // Runs after isLoading has been cleared, against the fully populated form.
            CheckConfirmReceipt();
        }
        #endregion

        /// <summary>
        /// Answers the goods list item's changeGoodsLabelNumber event, which is attached when the
        /// item is created. It writes the last five characters of newConsignment's note number, a
        /// slash and the item's quantity, so ABC123456 with quantity 3 gives 23456/3, and a number
        /// of five characters or fewer is used whole. Nothing changes while
        /// isChangedConsignmentDateTime is set, when the item or newConsignment is missing, or when
        /// the note number is blank.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GoodsListItem_changeGoodsLabelNumber()
        {
            if (!isChangedConsignmentDateTime && goodsListItem != null && newConsignment != null && !string.IsNullOrWhiteSpace(newConsignment.ConsignmentNoteNumber))
            {
                txtGoodsNumber.Text = string.Format("{0}/{1}", newConsignment.ConsignmentNoteNumber.Length > 5 ? newConsignment.ConsignmentNoteNumber.Substring(newConsignment.ConsignmentNoteNumber.Length - 5) : newConsignment.ConsignmentNoteNumber, goodsListItem.Quantity);
            }
        }
    }
}
