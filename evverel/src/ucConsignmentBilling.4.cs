/*
 * Loads a consignment note DTO into the billing control's labels, text boxes, check boxes and
 * goods list, and keeps the fee totals in step with that list. SetInfo fills the form from one
 * DTO. It builds or reuses a GoodsListItem in flowLayoutPanel1, and that item's fee-change and
 * save-check events call back into ChangeGoodsProperty and CheckSaveEnable. ChangeGoodsProperty
 * sums the goods items' insurance and freight amounts into the total boxes, using the consignment
 * note's combine state to decide whether goods insurance is counted. The isSetValue field is set
 * while SetInfo runs and cleared only at its end.
 */
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using log4net.Config;
using DBOperatorLib;
using log4net;
using System.Drawing;
using galdalor.Client.PublicResource;
using System.Runtime.CompilerServices;


namespace evverel
{
    public partial class UCConsignmentBilling : UserControl
    {


        #region 赋值

        /// <summary>
        /// 赋值
        /// </summary>
        /// <param name="_consignmentNoteDTO">托运单明细信息</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SetInfo(ConsignmentNoteDTO _consignmentNoteDTO)
        {
            // The flag stays raised for the whole fill and is lowered only after CheckSaveEnable
            // runs at the end of the method.
            isSetValue = true;
            // The six caption labels are reset to their bare prefixes first, so text left from a
            // previously shown note does not remain.
            lbStartCity.Text = "出发城市：";
            lbLandingCity.Text = "到达城市：";
            lbStartStation.Text = "出发网点：";
            lbLandingStation.Text = "到达网点：";
            lbCustomerCode.Text = "条码编号：";
            lbTagNumber.Text = "标签编号：";
            if (_consignmentNoteDTO != null)
            {
                // The manual note-number box is shown only when the DTO carries no number yet; a
                // note that already has one hides it.
                if (string.IsNullOrEmpty(_consignmentNoteDTO.ConsignmentNoteNumber))
                    txtConsignmentNoteNumber.Visible = true;
                else
                    txtConsignmentNoteNumber.Visible = false;
                // Business type "2" or "21" gives the freight caption; any other value, including
                // null, gives the logistics caption.
                ucBillingType.Text = _consignmentNoteDTO.BusinessType == "2" || _consignmentNoteDTO.BusinessType == "21" ? "货运托运单" : "物流托运单";
                txtStaff_name.Text = _consignmentNoteDTO.StaffName;
                // The input time is formatted as year, month, day and 24-hour time, for example 2
                // March at 14:05:09 shows as …年03月02日 14:05:09.
                lbCNInputTime.Text = string.Format("制单时间：{0:yyyy年MM月dd日 HH:mm:ss}", _consignmentNoteDTO.InputTime);
                txtbarcode_id.Text = _consignmentNoteDTO.ConsignmentNoteNumber;
                txtPointOfOrigin.Text = _consignmentNoteDTO.StartLocation;
                txtDestination.Text = _consignmentNoteDTO.ArrivalLocation;

                // The DTO stores combine state as a string, so the enum member is turned into its
                // hash code and then into text before comparing. For a collected note the arrival
                // outlet choice is hidden and the billing type is locked, and a sentence naming
                // arrival company, station, carrier and line is shown instead.
                if (_consignmentNoteDTO.CombineState == StateEnum.CombineState.集货.GetHashCode().ToString())
                {
                    lb_ArrivalCompanyName.Visible = true;
                    lb_ArrivalCompanyName.Text = string.Format("本单为集货单，车辆已调至【{0}】【{1}】，并已配载在【{2}】服务商承运的【{3}】--->【{4}】线路上,进行续运。", _consignmentNoteDTO.ArrivalCompanyName, _consignmentNoteDTO.ArrivalStationName, _consignmentNoteDTO.TransportCompanyName, _consignmentNoteDTO.LineStartLocation, _consignmentNoteDTO.LineArrivalLocation);
                    label12.Visible =  cmbArrivalOutlets.Visible = false;
                    ucBillingType.IsAllowDropDown = false;
                }
                else
                {
                    // The outlet combo is filled only when it is still empty, so a choice already
                    // on screen survives a reload. Special-line business gets a blank text, a
                    // missing station name gets the prompt, otherwise the station name is used.
                    if (string.IsNullOrEmpty(cmbArrivalOutlets.Text))
                    {
                        cmbArrivalOutlets.Text = _consignmentNoteDTO.BusinessType == StateEnum.BusinessType.专线.GetHashCode().ToString() ? "" : string.IsNullOrEmpty(_consignmentNoteDTO.ArrivalStationName) ? "请选择目的网点" : _consignmentNoteDTO.ArrivalStationName;
                    }
                    // The station id is stored in Tag even when the text was not replaced, so the
                    // id follows the DTO while the text may not.
                    cmbArrivalOutlets.Tag = _consignmentNoteDTO.ArrivalStationId;
                }
                txtGoodsNumber.Text = _consignmentNoteDTO.TagNumber;
                // A consignment date in the future is not shown; the picker falls back to the
                // environment time, capped at the picker's MaxDate. For example, with environment
                // time later than MaxDate, MaxDate is selected.
                if (_consignmentNoteDTO.ConsignmentDate != null && _consignmentNoteDTO.ConsignmentDate <= StaticDatas.EnvironmentDateTime)
                    dtpConsignmentTime.SelectDate = _consignmentNoteDTO.ConsignmentDate.Value;
                else
                    dtpConsignmentTime.SelectDate = StaticDatas.EnvironmentDateTime > dtpConsignmentTime.MaxDate.Value ? dtpConsignmentTime.MaxDate.Value : StaticDatas.EnvironmentDateTime;
                txtConsigmentName.Text = _consignmentNoteDTO.ConsignorName;
                txtOperator.Text = _consignmentNoteDTO.AttnName;
                txtCopyMobile.Text = _consignmentNoteDTO.AttnMobile;
                txtShipperPhone.Text = _consignmentNoteDTO.AttnPhone;
                txtShipperAdress.Text = _consignmentNoteDTO.AttnAddress;
                txtShipperEmail.Text = _consignmentNoteDTO.AttnEmail;
                txtConsigneeName.Text = _consignmentNoteDTO.ConsigneeName;
                txtCopyName.Text = _consignmentNoteDTO.ContactName;
                txtCopyMobile2.Text = _consignmentNoteDTO.ContactMobile;
                txtCopyPhone.Text = _consignmentNoteDTO.ContactPhone;
                txtConsigneeAddress.Text = _consignmentNoteDTO.ContactAddress;
                txtDeliveryEmail.Text = _consignmentNoteDTO.ContactEmail;

                // "1" means the consignee picks up, with the 500 compensation text; every other
                // value, null included, selects home delivery with 1000.
                if (_consignmentNoteDTO.GoodsDeliveryWay == "1")
                {
                    rbtnArrivedAtTheMention.Checked = true; lbCompensate.Text = "收货方提货（定额赔偿,金额：500元）";
                }
                else
                {
                    rbtnArrivalDelivery.Checked = true; lbCompensate.Text = "送货上门（定额赔偿,金额：1000元）";
                }
                // Each Y/N flag below is applied only when present, so a null flag leaves its
                // check box as it was; only "Y" checks it.
                if (_consignmentNoteDTO.IsUrgentTransport != null)
                {
                    try
                    {
                        chbUrgentTransport.Checked = _consignmentNoteDTO.IsUrgentTransport == "Y" ? true : false;
                    }
                    catch { }
                }

                if (_consignmentNoteDTO.IsNotificationDelivery != null)
                {
                    xcbWaitNoticeDelivery.Checked = _consignmentNoteDTO.IsNotificationDelivery == "Y" ? true : false;
                }
                if (_consignmentNoteDTO.IsPaymentReceiptDelivery != null)
                {
                    xcbPaidFeeDelivery.Checked = _consignmentNoteDTO.IsPaymentReceiptDelivery == "Y" ? true : false;
                }
                if (_consignmentNoteDTO.IsNeedPasswordPickUp != null)
                {
                    chbPasswordDelivery.Checked = _consignmentNoteDTO.IsNeedPasswordPickUp == "Y" ? true : false;
                }
                if (_consignmentNoteDTO.IsReceipt != null)
                {
                    chbRequestReceipt1.Checked = _consignmentNoteDTO.IsReceipt == "Y" ? true : false;
                }
                // LogisticsLabel is read as five one-character flags, one per package service, so
                // it must be at least five characters long or Substring throws
                // ArgumentOutOfRangeException.
                string[] logisticsLabelArray = new string[5];//物流标签的显示状态的数组
                for (int j = 0; j < 5; j++)
                {
                    logisticsLabelArray[j] = _consignmentNoteDTO.LogisticsLabel.Substring(j, 1);
                }
                // Position 0 controls fragile, 1 sampling, 2 bubble wrap, 3 cold storage and 4
                // dangerous goods; only the character "1" makes a service visible.
                PackageService_Fragile.Visible = logisticsLabelArray[0] == "1" ? true : false;//易碎
                PackageService_Sampling.Visible = logisticsLabelArray[1] == "1" ? true : false;//抽货
                PackageService_Bubble.Visible = logisticsLabelArray[2] == "1" ? true : false;//气泡膜
                PackageService_Coldstorage.Visible = logisticsLabelArray[3] == "1" ? true : false;//冷藏
                PackageService_Dangerous.Visible = logisticsLabelArray[4] == "1" ? true : false;//危险品
                // This runs without a null guard, so a null pick-up password flag unchecks the box
                // here even though the guarded assignment above left it alone.
                chbPasswordDelivery.Checked = _consignmentNoteDTO.IsNeedPasswordPickUp == "Y" ? true : false;//密码提货
                txtSendGoodsAdress.Text = _consignmentNoteDTO.DeliveryAddress;
                txtPickUpAdress.Text = _consignmentNoteDTO.PickUpAddress;
                txtSendGoodsContactPerson.Text = _consignmentNoteDTO.DeliveryContactName;
                txtDeliveryPhone.Text = _consignmentNoteDTO.PickUpPhone;
                txtSendGoodsMobile.Text = _consignmentNoteDTO.DeliveryContactMobile;
                txtCopy.Text = _consignmentNoteDTO.ReceiptQuantity.ToString();
                txtReceiptNumber.Text = _consignmentNoteDTO.ReceiptNumber;
                txtOtherDeliveryAgreement.Text = _consignmentNoteDTO.OtherDeliveryAgreement;
                // The same applies to these two flags: null or any value other than "Y" ends
                // unchecked.
                xcbWaitNoticeDelivery.Checked = _consignmentNoteDTO.IsNotificationDelivery == "Y";
                xcbPaidFeeDelivery.Checked = _consignmentNoteDTO.IsPaymentReceiptDelivery == "Y";

                // Goods rows are loaded only when the detail list has at least one entry; an empty
                // or null list leaves the goods panel untouched.
                if (_consignmentNoteDTO.ConsignmentNoteDetailList != null && _consignmentNoteDTO.ConsignmentNoteDetailList.Count > 0)
                {
                    // The goods list item is created, and its label-number handler attached, only
                    // the first time; later calls reuse the same instance.
                    if (ucListSinceTheTransorBusinesss == null)
                    {
                        ucListSinceTheTransorBusinesss = new GoodsListItem(galdalor.Client.PublicResource.Properties.Resources.ico_sinceTheTransporScollbar_up, galdalor.Client.PublicResource.Properties.Resources.ico_sinceTheTransporScollbar_down, galdalor.Client.PublicResource.Properties.Resources.ico_sinceTheTransporScollbar_thumb, galdalor.Client.PublicResource.Properties.Resources.ico_sinceTheTransporScollbar_background, ColorManager.SinceTheTransportBusiness_ToolStriptHeaderColor, galdalor.Client.PublicResource.Properties.Resources.btn_directDeliveryDrop);
                        ucListSinceTheTransorBusinesss.changeGoodsLabelNumber += new ChangeGoodsNumber(ucTList_changeGoodsLabelNumber);
                    }
                    ucListSinceTheTransorBusinesss.IsChangeState = true;
                    ucListSinceTheTransorBusinesss.Size = new System.Drawing.Size(946, 23);
                    ucListSinceTheTransorBusinesss.changeContentNoticeEventHandler += new ChangeContentNoticeDelegate(ChangeContentNoticeHandler);
                    ucListSinceTheTransorBusinesss.Margin = new Padding(1, 1, 1, 0);

                    // One chained assignment gives the add-item, fee drop-down and fee add images
                    // the same resource.
                    ucListSinceTheTransorBusinesss.AddItemImage = ucListSinceTheTransorBusinesss.OtherFeeDropDownButtonImage = ucListSinceTheTransorBusinesss.OtherFeeToolStripAddItemImage = galdalor.Client.PublicResource.Properties.Resources.ico_OutBlankReceipts;
                    ucListSinceTheTransorBusinesss.DeleteItemImage = ucListSinceTheTransorBusinesss.OtherFeeToolStripDeleteItemImage = galdalor.Client.PublicResource.Properties.Resources.ico_expand;
                    ucListSinceTheTransorBusinesss.ButtonBorderColor = ColorManager.UcBillingForm_MainColor;
                    ucListSinceTheTransorBusinesss.ButtonTopColor = ColorManager.UcBillingForm_MainColor;
                    ucListSinceTheTransorBusinesss.ButtonBottomColor = ColorManager.UcBillingForm_MainColor;
                    ucListSinceTheTransorBusinesss.ButtonSelectTopColor = ColorManager.UcBillingForm_MainColor;
                    ucListSinceTheTransorBusinesss.ButtonSelectBottomColor = ColorManager.UcBillingForm_MainColor;
                    ucListSinceTheTransorBusinesss.ButtonSelectBorderColor = ColorManager.UcBillingForm_MainColor;
                    ucListSinceTheTransorBusinesss.FontColor = ColorManager.UcBillingForm_MainColor;
                    ucListSinceTheTransorBusinesss.BorderColor = xTableLayoutPanel1.BorderColor;
                    // Fee changes inside the goods list call ChangeGoodsProperty, which recomputes
                    // the totals, and its save check calls CheckSaveEnable.
                    ucListSinceTheTransorBusinesss.changefeesEventHandler += new ChangeFeesDelegate(this.ChangeGoodsProperty);
                    ucListSinceTheTransorBusinesss.CheckSaveEnableEventHandler += new CheckSaveEnable(CheckSaveEnable);
                    flowLayoutPanel1.Controls.Add(ucListSinceTheTransorBusinesss);
                    ucListSinceTheTransorBusinesss.SetChangeNoteStyle();

                    // The sort works in place on the DTO's own list, by ArticleRowNo, so every row
                    // must have a row number or reading Value throws. The same, now ordered, list
                    // is handed to the goods item below.
                    List<ConsignmentNoteDetailDTO> list = _consignmentNoteDTO.ConsignmentNoteDetailList;
                    list.Sort(delegate(ConsignmentNoteDetailDTO a, ConsignmentNoteDetailDTO b)
                    {
                        return a.ArticleRowNo.Value.CompareTo(b.ArticleRowNo.Value);
                    });
                    // Notes that were collected into another note or split are flagged as combined
                    // on the goods item.
                    if (StateEnum.CombineState.被集货.GetHashCode().ToString().Equals(_consignmentNoteDTO.CombineState) || StateEnum.CombineState.分货.GetHashCode().ToString().Equals(_consignmentNoteDTO.CombineState))
                    {
                        ucListSinceTheTransorBusinesss.IsCombineNote = true;
                    }
                    ucListSinceTheTransorBusinesss.ListConsignmentDetailDTO = _consignmentNoteDTO.ConsignmentNoteDetailList;
                    ucListSinceTheTransorBusinesss.GoodsInsurance = _consignmentNoteDTO.TotalFreightInsurance;
                    ucListSinceTheTransorBusinesss.TransportInsurance = _consignmentNoteDTO.TotalValueInsuredTransport;
                    // The first row's weight unit decides the fee unit: if it matches the enabled
                    // dictionary data for key "5", that entry's name is shown, otherwise the name
                    // for key "3".
                    cmbFeeUnit.Text = _consignmentNoteDTO.ConsignmentNoteDetailList[0].WeightUnit == Util.GetEnabledData("5") ? Util.GetDataDictionaryName("5") : Util.GetDataDictionaryName("3");
                    // Only the first row's goods insurance fee is tested; a positive value locks
                    // the fee unit and switches the list to its purchased-insurance style.
                    if (ucListSinceTheTransorBusinesss.ListConsignmentDetailDTO[0].FreightInsuranceFee != null
                        && ucListSinceTheTransorBusinesss.ListConsignmentDetailDTO[0].FreightInsuranceFee > 0
                        && ucListSinceTheTransorBusinesss.ListConsignmentDetailDTO[0].FreightInsuranceFee != null)
                    {
                        cmbFeeUnit.Enabled = false;
                        ucListSinceTheTransorBusinesss.SetSucceseBuyInsStyle(false);
                        string PolicyId = string.Empty;
                        if (_consignmentNoteDTO.ConsignmentNoteDetailList != null)
                        {
                            // When several rows carry a policy id, the loop keeps the last
                            // non-empty one, and only that id is queried.
                            foreach (ConsignmentNoteDetailDTO item in _consignmentNoteDTO.ConsignmentNoteDetailList)
                            {
                                if (!string.IsNullOrEmpty(item.FreightInsurancePolicyId))
                                {
                                    PolicyId = item.FreightInsurancePolicyId;
                                }
                            }

                        }

                        if (!string.IsNullOrEmpty(PolicyId))
                        {
                            btnQuery_Click(null, null, PolicyId);
                        }
                    }
                    ucListSinceTheTransorBusinesss.IsReadonly = false;
                }
                txtDeliveryCredit.Text = _consignmentNoteDTO.SignCertificateName;
                // Null totals show as empty text rather than 0.
                txtTotalInsuranceGoodFee.Text = _consignmentNoteDTO.TotalFreightInsurance.HasValue ? _consignmentNoteDTO.TotalFreightInsurance.ToString() : string.Empty;
                txtTotalInsuranceTransportFee.Text = _consignmentNoteDTO.TotalValueInsuredTransport.HasValue ? _consignmentNoteDTO.TotalValueInsuredTransport.ToString() : string.Empty;
                txtSendGoodsFee.Text = _consignmentNoteDTO.TotalFreightFee.HasValue ? _consignmentNoteDTO.TotalFreightFee.ToString() : string.Empty;
                decimal insuranceGoodFee = 0;
                decimal insuranceTransportFee = 0;
                decimal sendGoodsFee = 0;
                // Each box's text is converted again, with the control's full name passed along
                // and the 0 start value, so the label totals what the boxes now hold. For example
                // 12.5, 3 and 100 give 115.5.
                insuranceGoodFee = SetControlStyle.ConvertToDecimal(this.Name + "." + txtTotalInsuranceGoodFee.Name, txtTotalInsuranceGoodFee.Name, txtTotalInsuranceGoodFee.Text, insuranceGoodFee);
                insuranceTransportFee = SetControlStyle.ConvertToDecimal(this.Name + "." + txtTotalInsuranceTransportFee.Name, txtTotalInsuranceTransportFee.Name, txtTotalInsuranceTransportFee.Text, insuranceTransportFee);
                sendGoodsFee = SetControlStyle.ConvertToDecimal(this.Name + "." + txtSendGoodsFee.Name, txtSendGoodsFee.Name, txtSendGoodsFee.Text, sendGoodsFee);
                lbl_TotalTranFee.Text =
                    (insuranceGoodFee + insuranceTransportFee + sendGoodsFee).ToString();
                txtCollectionGoodsPayment.Text = _consignmentNoteDTO.CollectionGoodsPayment.HasValue ? _consignmentNoteDTO.CollectionGoodsPayment.ToString() : "";
                txtSalesman.Text = _consignmentNoteDTO.SalesmanName;
                txtMerchandiser.Text = _consignmentNoteDTO.MerchandiserName;
                txtSpotPayment.Text = _consignmentNoteDTO.SpotPay.HasValue ? _consignmentNoteDTO.SpotPay.ToString() : "";
                txtToPay.Text = _consignmentNoteDTO.PickUpPay.HasValue ? _consignmentNoteDTO.PickUpPay.ToString() : "";
                txtPayBack.Text = _consignmentNoteDTO.GetReceiptPay.HasValue ? _consignmentNoteDTO.GetReceiptPay.ToString() : "";
                txtMonthlyStatement.Text = _consignmentNoteDTO.MonthlyStatement.HasValue ? _consignmentNoteDTO.MonthlyStatement.ToString() : "";
                txtTheUnpaid.Text = _consignmentNoteDTO.DebtPay.HasValue ? _consignmentNoteDTO.DebtPay.ToString() : "";
                txtOtherFee.Visible = true;
                txtRemark.Text = _consignmentNoteDTO.ConsignmentRemark;
            }

            // These assignments sit outside the null check above and always read from the DTO.
            chbCollectionPayment.Checked = _consignmentNoteDTO.CollectionGoodsPayment.HasValue ? true : false;
            txtCollectionGoodsPayment.Text = _consignmentNoteDTO.CollectionGoodsPayment.HasValue ? _consignmentNoteDTO.CollectionGoodsPayment.ToString() : null;
            // The monthly limit is taken from the advance collection amount on the DTO and placed
            // in the label text.
            lbLimitMonth.Text = string.Format("代收货款： (月代收限额{0}元)", _consignmentNoteDTO.AdvanceCollectionGoodsPayment);
            txtIntermediaryFee.Text = _consignmentNoteDTO.IntermediaryFee.HasValue ? _consignmentNoteDTO.IntermediaryFee.ToString() : null;
            txtIntermediaryFeePaid.Text = _consignmentNoteDTO.IntermediaryFeePaid.HasValue ? _consignmentNoteDTO.IntermediaryFeePaid.ToString() : null;
            // Once a paid intermediary fee is recorded, the intermediary check box can no longer
            // be changed.
            if (_consignmentNoteDTO.IntermediaryFeePaid != null)
            {
                chbIntermediaryFee.Enabled = false;
            }
            chbIntermediaryFee.Checked = _consignmentNoteDTO.IsIntermediary == "Y";
            txtInvoiceAmount.Text = _consignmentNoteDTO.InvoiceAmount.HasValue ? _consignmentNoteDTO.InvoiceAmount.ToString() : null;
            txtInvoiceApplicant.Text = _consignmentNoteDTO.InvoiceApplicant;
            chbInvoice.Checked = _consignmentNoteDTO.IsInvoice == "Y";

            #region 设置计划上门取货的预约时间
            // Without a planned pick-up time, both the time picker and the calendar show the
            // environment time.
            this.dtpPlan.Value = _consignmentNoteDTO.PlanPickUpTime.HasValue ? _consignmentNoteDTO.PlanPickUpTime.Value : StaticDatas.EnvironmentDateTime;
            cdrPlantDatetime.SelectDate = _consignmentNoteDTO.PlanPickUpTime.HasValue ? _consignmentNoteDTO.PlanPickUpTime.Value : StaticDatas.EnvironmentDateTime;
            this.txtPlanContactName.Text = _consignmentNoteDTO.PlanPickUpContactName;
            this.txtPlanTel.Text = _consignmentNoteDTO.PlanPickUpContactPhone;
            this.txtPlanAddress.Text = _consignmentNoteDTO.PlanPickUpAddress;
            #endregion

            #region 设置买了保险后的界面控制
            // A positive total goods insurance means insurance was bought. The consignment date,
            // shipper, consignee, origin, destination and goods number fields are then made
            // read-only and borderless so they match the insured data.
            if (_consignmentNoteDTO.TotalFreightInsurance != null && _consignmentNoteDTO.TotalFreightInsurance > 0)
            {
                dtpConsignmentTime.IsEnabled = false;
                txtConsigmentName.ReadOnly =
                    txtCopyMobile.ReadOnly =
                    txtOperator.ReadOnly =
                    txtShipperPhone.ReadOnly =
                    txtShipperAdress.ReadOnly =
                    txtShipperEmail.ReadOnly =
                    txtPointOfOrigin.ReadOnly =
                    txtDestination.ReadOnly =
                    txtGoodsNumber.ReadOnly =
                    txtConsigneeName.ReadOnly =
                    txtCopyName.ReadOnly =
                    txtCopyMobile2.ReadOnly =
                    txtCopyPhone.ReadOnly =
                    txtConsigneeAddress.ReadOnly =
                    txtDeliveryEmail.ReadOnly =
                    true;

                this.txtConsigmentName.BorderStyle =
                    this.txtCopyMobile.BorderStyle =
                    this.txtOperator.BorderStyle =
                    this.txtShipperPhone.BorderStyle =
                    this.txtShipperAdress.BorderStyle =
                    this.txtShipperEmail.BorderStyle =
                    this.txtPointOfOrigin.BorderStyle =
                    this.txtDestination.BorderStyle =
                    this.txtGoodsNumber.BorderStyle =
                    this.txtConsigneeName.BorderStyle =
                    this.txtCopyName.BorderStyle =
                    this.txtCopyMobile2.BorderStyle =
                    this.txtCopyPhone.BorderStyle =
                    this.txtConsigneeAddress.BorderStyle =
                    this.txtDeliveryEmail.BorderStyle =
                    this.dtpConsignmentTime.BorderStyle =
                    System.Windows.Forms.BorderStyle.None;
            }
            #endregion

            // The save check runs after every field and the goods list have been filled, so it
            // sees the final state.
            CheckSaveEnable();
            isSetValue = false;
        }
        /// <summary>
        /// 计算其它费用
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void ChangeGoodsProperty()
        {
            // The three totals start at 0 and each goods item's value is added by passing in the
            // running total and keeping the returned one.
            decimal? decGoodsInsuranceTotalfee = 0, decVolumeTotalfee = 0, decTransportTotalfee = 0;
            // Every control in the panel is treated as a GoodsListItem; a control of another type
            // turns into null here and its property read throws.
            foreach (Control item in flowLayoutPanel1.Controls)
            {
                // Goods insurance is counted only when there is no current note, its combine state
                // is empty, or the note is a collected note. Transport insurance and freight are
                // counted for every item. For example, one item with 10 goods insurance, 2
                // transport insurance and 50 freight on a split note gives 0, 2 and 50, total 52.
                if (consignmentNoteDTO == null || string.IsNullOrEmpty(consignmentNoteDTO.CombineState) || consignmentNoteDTO.CombineState.Equals(StateEnum.CombineState.集货.GetHashCode().ToString()))
                    decGoodsInsuranceTotalfee = SetControlStyle.CalculateToDecimal((item as GoodsListItem).GoodsInsurance, decGoodsInsuranceTotalfee);
                decVolumeTotalfee = SetControlStyle.CalculateToDecimal((item as GoodsListItem).TransportInsurance, decVolumeTotalfee);
                decTransportTotalfee = SetControlStyle.CalculateToDecimal((item as GoodsListItem).TotalTranFee, decTransportTotalfee);
            }
            txtTotalInsuranceGoodFee.Text = decGoodsInsuranceTotalfee.ToString();
            txtTotalInsuranceTransportFee.Text = decVolumeTotalfee.ToString();
            txtSendGoodsFee.Text = decTransportTotalfee.ToString();
            // The total label adds the three sums, so it stays equal to the three boxes just
            // written.
            lbl_TotalTranFee.Text = (decGoodsInsuranceTotalfee + decVolumeTotalfee + decTransportTotalfee).ToString();
        }
        /// <summary>
        /// 检查是否可以保存
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckSaveEnable()
        {
            // The flag starts true and becomes false as soon as any goods item reports that it
            // cannot be saved.
            bool enabled = true;
            if (enabled)
            {
                // The foreach casts each panel control to GoodsListItem, so the panel must hold
                // only goods items or the cast throws InvalidCastException.
                foreach (GoodsListItem ucList in flowLayoutPanel1.Controls)
                {
                    if (!ucList.UCBillingSaveEnabled)
                    {
                        enabled = false;
                        break;
                    }
                }
            }
        }
        #endregion
    }
}
