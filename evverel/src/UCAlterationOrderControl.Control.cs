/*
 * Copies the values on the alteration form into the shared ConsignmentInfo object and builds a
 * readable change log. LoadConsignmentAddress reads each control, compares it with the stored
 * value, and overwrites the field only where they differ. For most changed fields it appends one
 * note, built from a localized format string, to the editDescribe out parameter. Sections run in a
 * fixed order, and later ones can overwrite earlier results: the arrival-station step resets
 * BusinessType, and the delivery radio buttons reset GoodsDeliveryWay. It also depends on state
 * that is set outside this method: modelDescribeGoodsInfo supplies the goods rows,
 * StaticDatas.listStation supplies station ids, and isExpandPlanPickUp picks which plan-pickup
 * branch runs. ConsignmentInfo must already hold the loaded record before the call.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;

namespace evverel
{
    public partial class UCAlterationOrderControl
    {
        /// <summary>
        /// Fills ConsignmentInfo from the controls and returns, through editDescribe, the
        /// concatenated notes for the fields it changed. Some fields are written without a note,
        /// such as IsIntermediary, the totals, the fees and the plan-pickup details.
        /// </summary>
        private void LoadConsignmentAddress(out string editDescribe)
        {
            // Notes are appended straight after one another with no separator, so any spacing has
            // to come from the resource format strings themselves.
            editDescribe = string.Empty;
            #region 运单号
            // While this box is visible, its number is copied and noted on every call, even when
            // it matches the stored value.
            if (txtConsignmentNoteNumber.Visible)
            {
                // This is the only text field copied without a ConvertString comparison.
                editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66107"), txtConsignmentNoteNumber.Text);
                ConsignmentInfo.ConsignmentNoteNumber = txtConsignmentNoteNumber.Text;
            }
            #endregion

            #region 业务类型
            // Only these three literal texts are handled. Any other combo text leaves BusinessType
            // and the log untouched.
            switch (cmbBusinessType.Text)
            {
                case "到付":
                    // DestinationPay and CashOnDelivery both count as already being 到付, so moving
                    // between those two adds no note here. Both sides of the comparison use the
                    // enum's GetHashCode() string, the same form that is written back.
                    if (ConsignmentInfo.BusinessType != StateEnum.BusinessType.DestinationPay.GetHashCode().ToString()
                        && ConsignmentInfo.BusinessType != Convert.ToString(StateEnum.BusinessType.CashOnDelivery.GetHashCode()))
                    {
                        editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66110") , EvveRel.Resource.StringResource.GetString("string_66115"));

                        if (cmbArrivalOutlets.Visible)
                        {
                            // The two door or warehouse delivery outlet texts select
                            // CashOnDelivery. Any other outlet, or a hidden combo, falls through
                            // to DestinationPay.
                            if (cmbArrivalOutlets.Text == "送货上门" || cmbArrivalOutlets.Text == "送货进仓")
                            {
                                ConsignmentInfo.BusinessType = StateEnum.BusinessType.CashOnDelivery.GetHashCode().ToString();
                                // This break leaves the whole switch, so the DestinationPay
                                // assignment below is skipped.
                                break;
                            }
                        }
                        ConsignmentInfo.BusinessType = StateEnum.BusinessType.DestinationPay.GetHashCode().ToString();
                    }
                    break;
                case "自提":
                    // Any stored type other than Send, including both to-pay kinds, is replaced
                    // and noted.
                    if (ConsignmentInfo.BusinessType != StateEnum.BusinessType.Send.GetHashCode().ToString())
                    {
                        editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66120"), EvveRel.Resource.StringResource.GetString("string_66125"));
                        ConsignmentInfo.BusinessType = StateEnum.BusinessType.Send.GetHashCode().ToString();
                    }
                    break;
                case "月结":
                    // MonthlySettlement is compared and stored in the Convert.ToString form, which
                    // gives the same text as the ToString form used in the other cases.
                    if (ConsignmentInfo.BusinessType != Convert.ToString(StateEnum.BusinessType.MonthlySettlement.GetHashCode()))
                    {
                        editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66130"), EvveRel.Resource.StringResource.GetString("string_66135"));
                        ConsignmentInfo.BusinessType = Convert.ToString(StateEnum.BusinessType.MonthlySettlement.GetHashCode());
                    }
                    break;
            }
            #endregion

            #region 出发地
            //出发地
            if (!ConvertString(ConsignmentInfo.StartLocation, txtPointOfOrigin.Text))
            {
                // Reached only when ConvertString reports a mismatch between the stored and
                // on-screen values. The same test guards each text field below, and each one
                // writes the screen value and appends one note.
                editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66140"),  txtPointOfOrigin.Text);
                ConsignmentInfo.StartLocation = txtPointOfOrigin.Text;
            }
            #endregion

            #region 到达地
            //到达地
            if (!ConvertString(ConsignmentInfo.ArrivalLocation,txtDestination.Text))
            {
                // The destination is compared and noted separately from the arrival station, which
                // is only handled for 到付.
                editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66142"), txtDestination.Text);
                ConsignmentInfo.ArrivalLocation = txtDestination.Text;
            }
            #endregion

            #region 到站
            // Runs after the business-type switch and, when the outlet changes, sets BusinessType
            // again. The outlet choice therefore decides between CashOnDelivery and DestinationPay
            // even if the switch above left the type alone.
            if (cmbBusinessType.Text == "到付")
            {
                //到站
                if (!ConvertString(ConsignmentInfo.ArrivalStationName, cmbArrivalOutlets.Text) && cmbArrivalOutlets.Visible)
                {
                    // Only a visible outlet combo can change the station. A hidden combo leaves
                    // the stored name and id as they were.
                    editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66147"), cmbArrivalOutlets.Text);
                    ConsignmentInfo.ArrivalStationName = cmbArrivalOutlets.Text;
                    if (cmbArrivalOutlets.Text == "送货上门" || cmbArrivalOutlets.Text == "送货进仓")
                    {
                        ConsignmentInfo.BusinessType = Convert.ToString(StateEnum.BusinessType.CashOnDelivery.GetHashCode());
                        // Door or warehouse delivery also sets GoodsDeliveryWay to SendGoods. The
                        // pickup radio block further down can still switch it back to PickUpGoods.
                        ConsignmentInfo.GoodsDeliveryWay = StateEnum.GoodsDeliveryWay.SendGoods.GetHashCode().ToString();
                    }
                    else
                    {
                        ConsignmentInfo.BusinessType = Convert.ToString(StateEnum.BusinessType.DestinationPay.GetHashCode());
                    }
                    // This is a linear search by name that stops at the first match. If no station
                    // has that name, the new ArrivalStationName is saved while ArrivalStationId
                    // keeps its previous value.
                    foreach (StationDTO info in StaticDatas.listStation)
                    {
                        if (info.StationName == cmbArrivalOutlets.Text)
                        {
                            ConsignmentInfo.ArrivalStationId = info.StationId;
                            break;
                        }
                    }
                }
            }
            else if (ConsignmentInfo.CombineState != StateEnum.CombineState.WaitingCombine.GetHashCode().ToString())
            {
                // For types other than 到付, the station id and name are both cleared in one chained
                // assignment. Only a record still in the WaitingCombine state keeps them.
                ConsignmentInfo.ArrivalStationId = ConsignmentInfo.ArrivalStationName = null;
            }
            #endregion

            #region 货物标签
            // Here the field is assigned before the note is built. The order makes no difference
            // because the note uses the textbox text.
            if (!ConvertString(ConsignmentInfo.TagNumber, txtGoodsNumber.Text))
            {
                ConsignmentInfo.TagNumber = txtGoodsNumber.Text;
                editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66150"), txtGoodsNumber.Text);
            }
            #endregion

            //日期
            if (dtpConsignmentDate.SelectDate != ConsignmentInfo.ConsignmentDate)
            {
                // The note shows the date through ToShortDateString, so its format follows the
                // current culture.
                ConsignmentInfo.ConsignmentDate = dtpConsignmentDate.SelectDate;
                editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66152"), dtpConsignmentDate.SelectDate.ToShortDateString());
            }

            #region 收货人信息改变
            //收货人信息
            if (!ConvertString(ConsignmentInfo.ConsigneeName, txtConsigneeName.Text))
            {
                // The six consignee and contact fields that follow all use the same pattern: write
                // the field and note it only on a ConvertString mismatch.
                ConsignmentInfo.ConsigneeName = txtConsigneeName.Text;
                editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66154"), txtConsigneeName.Text);
            }
            if (!ConvertString(ConsignmentInfo.ContactName, txtContactName.Text))
            {
                ConsignmentInfo.ContactName = txtContactName.Text;
                editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66156"), txtContactName.Text);
            }
            if (!ConvertString(ConsignmentInfo.ContactMobile, txtContactMobile.Text))
            {
                ConsignmentInfo.ContactMobile = txtContactMobile.Text;
                editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66158"), txtContactMobile.Text);
            }
            if (!ConvertString(ConsignmentInfo.ContactPhone, txtContactPhone.Text))
            {
                ConsignmentInfo.ContactPhone = txtContactPhone.Text;
                editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66160"), txtContactPhone.Text);
            }
            if (!ConvertString(ConsignmentInfo.ContactAddress, txtConsigneeAddress.Text))
            {
                ConsignmentInfo.ContactAddress = txtConsigneeAddress.Text;
                editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66162"), txtConsigneeAddress.Text);
            }
            if (!ConvertString(ConsignmentInfo.ContactEmail, txtContactEmail.Text))
            {
                ConsignmentInfo.ContactEmail = txtContactEmail.Text;
                editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66164"), txtContactEmail.Text);
            }

            // This block runs only when the pickup radio is checked. The pickup and delivery
            // blocks each act only on their own radio.
            if (rbtnArrivedAtTheMention.Checked)
            {
                // When the record is already in pickup mode, the address and phone are each
                // compared and noted on their own.
                if (ConsignmentInfo.GoodsDeliveryWay == StateEnum.GoodsDeliveryWay.PickUpGoods.GetHashCode().ToString())
                {
                    if (!ConvertString(ConsignmentInfo.PickUpAddress, txtPickUpAdress.Text))
                    {
                        ConsignmentInfo.PickUpAddress = txtPickUpAdress.Text;
                        editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66166"), txtPickUpAdress.Text);
                    }

                    if (!ConvertString(ConsignmentInfo.PickUpPhone, txtDeliveryPhone.Text))
                    {
                        ConsignmentInfo.PickUpPhone = txtDeliveryPhone.Text;
                        editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66168"), txtDeliveryPhone.Text);
                    }
                }
                else
                {
                    // When switching into pickup mode, the address and phone are copied without
                    // comparison and one mode-change note is logged instead of per-field notes.
                    // This can override the SendGoods value set in the arrival-station step.
                    ConsignmentInfo.GoodsDeliveryWay = StateEnum.GoodsDeliveryWay.PickUpGoods.GetHashCode().ToString();
                    ConsignmentInfo.PickUpAddress = txtPickUpAdress.Text;
                    ConsignmentInfo.PickUpPhone = txtDeliveryPhone.Text;
                    editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66170"),EvveRel.Resource.StringResource.GetString("string_66172"));
                }
            }

            // If neither radio is checked, GoodsDeliveryWay keeps whatever the earlier steps left,
            // including SendGoods from the arrival-station step.
            if (rbtnArrivalDelivery.Checked)
            {
                if (ConsignmentInfo.GoodsDeliveryWay == StateEnum.GoodsDeliveryWay.SendGoods.GetHashCode().ToString())
                {
                    // In existing delivery mode, the address, contact name and contact mobile are
                    // each compared and noted separately.
                    if (!ConvertString(ConsignmentInfo.DeliveryAddress, txtSendGoodsAdress.Text))
                    {
                        ConsignmentInfo.DeliveryAddress = txtSendGoodsAdress.Text;
                        editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66174"), txtSendGoodsAdress.Text);
                    }

                    if (!ConvertString(ConsignmentInfo.DeliveryContactName, txtSendGoodsContactPerson.Text))
                    {
                        ConsignmentInfo.DeliveryContactName = txtSendGoodsContactPerson.Text;
                        editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66176"), txtSendGoodsContactPerson.Text);
                    }

                    if (!ConvertString(ConsignmentInfo.DeliveryContactMobile, txtSendGoodsMobile.Text))
                    {
                        ConsignmentInfo.DeliveryContactMobile = txtSendGoodsMobile.Text;
                        editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66178"), txtSendGoodsMobile.Text);
                    }
                }
                else
                {
                    // When switching to delivery mode, all three delivery fields are copied as
                    // they are and one mode-change note replaces the per-field notes.
                    ConsignmentInfo.GoodsDeliveryWay = StateEnum.GoodsDeliveryWay.SendGoods.GetHashCode().ToString();
                    ConsignmentInfo.DeliveryAddress = txtSendGoodsAdress.Text;
                    ConsignmentInfo.DeliveryContactName = txtSendGoodsContactPerson.Text;
                    ConsignmentInfo.DeliveryContactMobile = txtSendGoodsMobile.Text;
                    editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66180"), EvveRel.Resource.StringResource.GetString("string_66182"));
                }
            }
            #endregion

            #region 物流标签
            // LogisticsLabel is handled as a five-character flag string of '1' and '0'. A null or
            // empty label starts as "11111", and a non-empty label must have at least five
            // characters or the Substring calls throw.
            if (string.IsNullOrEmpty(ConsignmentInfo.LogisticsLabel)) ConsignmentInfo.LogisticsLabel = "11111";
            string oldLogisticsLabel = ConsignmentInfo.LogisticsLabel;
            // The first character has no checkbox here and is always written back unchanged.
            string logisticsLabel1 = ConsignmentInfo.LogisticsLabel.Substring(0, 1);
            string logisticsLabel2 = ConsignmentInfo.LogisticsLabel.Substring(1, 1);
            string logisticsLabel3 = ConsignmentInfo.LogisticsLabel.Substring(2, 1);
            string logisticsLabel4 = ConsignmentInfo.LogisticsLabel.Substring(3, 1);
            string logisticsLabel5 = ConsignmentInfo.LogisticsLabel.Substring(4, 1);
            // Each checkbox is compared with its own position in the original label. Example: with
            // "11111" and urgent transport unchecked, position 1 becomes "0" and the label is
            // rebuilt as "10111".
            if (chbUrgentTransport.Checked != (oldLogisticsLabel.Substring(1, 1) == "1"))
            {
                editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66184"), chbUrgentTransport.Checked ? EvveRel.Resource.StringResource.GetString("string_66186") : EvveRel.Resource.StringResource.GetString("string_66188"));
                // The chained assignment stores the same "1" or "0" both in the label part and in
                // IsUrgentTransport. The next three checks do the same for positions 2 to 4.
                logisticsLabel2 = ConsignmentInfo.IsUrgentTransport = chbUrgentTransport.Checked?"1":"0";
            }
            if (xcbPaidFeeDelivery.Checked != (oldLogisticsLabel.Substring(2, 1) == "1"))
            {
                editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66190"), xcbPaidFeeDelivery.Checked ? EvveRel.Resource.StringResource.GetString("string_66193") : EvveRel.Resource.StringResource.GetString("string_66195"));
                logisticsLabel3 = ConsignmentInfo.IsPaymentReceiptDelivery = xcbPaidFeeDelivery.Checked ? "1" : "0";
            }
            if (xcbWaitNoticeDelivery.Checked != (oldLogisticsLabel.Substring(3, 1) == "1"))
            {
                editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66198"), xcbWaitNoticeDelivery.Checked ? EvveRel.Resource.StringResource.GetString("string_66200") : EvveRel.Resource.StringResource.GetString("string_66202"));
                logisticsLabel4 = ConsignmentInfo.IsNotificationDelivery = xcbWaitNoticeDelivery.Checked ? "1" : "0";
            }
            if (chbPasswordDelivery.Checked != (oldLogisticsLabel.Substring(4, 1) == "1"))
            {
                editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66204"), chbPasswordDelivery.Checked ? EvveRel.Resource.StringResource.GetString("string_66206") : EvveRel.Resource.StringResource.GetString("string_66208"));
                logisticsLabel5 = ConsignmentInfo.IsNeedPasswordPickUp = chbPasswordDelivery.Checked ? "1" : "0";
            }
            // Positions that did not change keep their original character, so only toggled flags
            // alter the rebuilt label.
            ConsignmentInfo.LogisticsLabel = logisticsLabel1 + logisticsLabel2 + logisticsLabel3+logisticsLabel4+logisticsLabel5;
            #endregion

            #region 是否要回单
            // Quantity and receipt number are checked in both branches. The branches differ only
            // in whether the receipt flag itself changed and in which resource keys the notes use.
            if (chbRequestReceipt1.Checked != (ConsignmentInfo.IsReceipt == "1"))
            {
                ConsignmentInfo.IsReceipt = chbRequestReceipt1.Checked ? "1" : "0";
                editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66210"), chbRequestReceipt1.Checked ? EvveRel.Resource.StringResource.GetString("string_66212") : EvveRel.Resource.StringResource.GetString("string_66214"));
                // The copies text is parsed once for the comparison and again for the assignment.
                // The parsed value is narrowed to short? before it is stored.
                if (ConsignmentInfo.ReceiptQuantity != SetControlStyle.ConvertToInt(EvveRel.Resource.StringResource.GetString("string_66216"), this.Name, this.txtCopy.Text))
                {
                    ConsignmentInfo.ReceiptQuantity = (short?)SetControlStyle.ConvertToInt(EvveRel.Resource.StringResource.GetString("string_66218"), this.Name, this.txtCopy.Text);
                    editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66220"), this.txtCopy.Text);
                }
                if (!ConvertString(ConsignmentInfo.ReceiptNumber, txtReceiptNumber.Text))
                {
                    ConsignmentInfo.ReceiptNumber = txtReceiptNumber.Text;
                    editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66222"), txtReceiptNumber.Text);
                }
            }
            else
            {
                // Even when the receipt flag is unchanged, a new copy count or receipt number is
                // still saved and noted.
                if (ConsignmentInfo.ReceiptQuantity != SetControlStyle.ConvertToInt(EvveRel.Resource.StringResource.GetString("string_66224"), this.Name, this.txtCopy.Text))
                {
                    ConsignmentInfo.ReceiptQuantity = (short?)SetControlStyle.ConvertToInt(EvveRel.Resource.StringResource.GetString("string_66226"), this.Name, this.txtCopy.Text);
                    editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66228"), this.txtCopy.Text);
                }
                if (!ConvertString(ConsignmentInfo.ReceiptNumber, txtReceiptNumber.Text))
                {
                    ConsignmentInfo.ReceiptNumber = txtReceiptNumber.Text;
                    editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66230"), txtReceiptNumber.Text);
                }
            }
            #endregion

            //添加单位
            ConsignmentInfo.ConsignmentNoteDetailList = modelDescribeGoodsInfo.ListConsignmentDetailDTO;
            // Every goods row gets the same unit from the combo: "KG" when it shows 千克, otherwise
            // "G".
            if (ConsignmentInfo.ConsignmentNoteDetailList != null)
                for (int i = 0; i < ConsignmentInfo.ConsignmentNoteDetailList.Count; i++)
                    ConsignmentInfo.ConsignmentNoteDetailList[i].WeightUnit = this.cmbWeightUnit.Text == "千克" ? "KG" : "G";

            #region 清空运费信息
            // BasicFreightFee is cleared first, so it stays null when there are no detail rows.
            // PickUpFee, DeliveryFee and OtherFee keep their earlier values in that case.
            ConsignmentInfo.BasicFreightFee = null;
            int? quantity = null;
            decimal? totalWeight = null;
            decimal? totalVolume = null;
            decimal? totalFreightFee = null;
            // The goods model's own change text is appended without a format string.
            editDescribe = editDescribe + modelDescribeGoodsInfo.ModifyRemark;

            // This loop is skipped when ConsignmentNoteDetailList is null, as the unit loop
            // above is.
            if (ConsignmentInfo.ConsignmentNoteDetailList != null)
                foreach (ConsignmentNoteDetailDTO detail in ConsignmentInfo.ConsignmentNoteDetailList)
                {
                    // The running totals start at null and are folded through the SetControlStyle
                    // helpers one row at a time.
                    quantity = SetControlStyle.CalculateToInt(detail.Quantity, quantity);
                    totalWeight = SetControlStyle.CalculateToDecimal(detail.Weight, totalWeight);
                    totalVolume = SetControlStyle.CalculateToDecimal(detail.Volume, totalVolume);
                }
            // Gram totals are divided by 1000 so the stored weight is always in kilograms.
            // Example: rows totaling 2500 in "G" store 2.5, and 2500 in 千克 stores 2500. The
            // remainder values are reset to the new totals.
            ConsignmentInfo.RemainderWeight = ConsignmentInfo.TotalWeight = this.cmbWeightUnit.Text == "千克" ? totalWeight : (totalWeight == null ? null : totalWeight / 1000);
            ConsignmentInfo.RemainderVolume = ConsignmentInfo.TotalVolume = totalVolume;
            ConsignmentInfo.RemainderQuantity=ConsignmentInfo.TotalQuantity = quantity;
            // Only the first detail row supplies the fees, declared value and insured value, so
            // a list that is present must hold at least one row. Fees on other rows are not summed here.
            if (ConsignmentInfo.ConsignmentNoteDetailList != null)
            {
                // Assigning BasicFreightFee here replaces the null set above.
                ConsignmentInfo.BasicFreightFee = ConsignmentInfo.ConsignmentNoteDetailList[0].FreightFee;
                ConsignmentInfo.PickUpFee = ConsignmentInfo.ConsignmentNoteDetailList[0].PickUpFee;
                ConsignmentInfo.DeliveryFee = ConsignmentInfo.ConsignmentNoteDetailList[0].DeliveryFee;
                ConsignmentInfo.OtherFee = ConsignmentInfo.ConsignmentNoteDetailList[0].TotalOtherFee;
                ConsignmentInfo.TotalDeclaredValue = ConsignmentInfo.ConsignmentNoteDetailList[0].DeclaredValue;
                ConsignmentInfo.TotalValueInsuredTransport = ConsignmentInfo.ConsignmentNoteDetailList[0].ValueInsuredTransport;

                // TotalFreightFee folds row 0's freight, pickup, delivery and other fees, starting
                // from null, so it stays null when there are no rows.
                totalFreightFee = SetControlStyle.CalculateToDecimal(ConsignmentInfo.ConsignmentNoteDetailList[0].FreightFee, totalFreightFee);
                totalFreightFee = SetControlStyle.CalculateToDecimal(ConsignmentInfo.ConsignmentNoteDetailList[0].PickUpFee, totalFreightFee);
                totalFreightFee = SetControlStyle.CalculateToDecimal(ConsignmentInfo.ConsignmentNoteDetailList[0].DeliveryFee, totalFreightFee);
                totalFreightFee = SetControlStyle.CalculateToDecimal(ConsignmentInfo.ConsignmentNoteDetailList[0].TotalOtherFee, totalFreightFee);
            }

            ConsignmentInfo.TotalFreightFee = totalFreightFee;
            // TotalPayment is replaced on every call and adds no note.
            ConsignmentInfo.TotalPayment = SetControlStyle.ConvertToDecimal("string_66232",this.Name,this.txtTotalPayment.Text);
            #endregion

            #region 运费信息

            // The sign certificate and other delivery agreement follow the usual compare, write
            // and note pattern.
            if (!ConvertString(ConsignmentInfo.SignCertificateName , this.txtDeliveryCredit.Text))
            {
                editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66234"), this.txtDeliveryCredit.Text);
                ConsignmentInfo.SignCertificateName = this.txtDeliveryCredit.Text;
            }
            if (!ConvertString(ConsignmentInfo.OtherDeliveryAgreement , this.txtOtherDeliveryAgreement.Text))
            {
                editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66236"), this.txtOtherDeliveryAgreement.Text);
                ConsignmentInfo.OtherDeliveryAgreement = this.txtOtherDeliveryAgreement.Text;
            }

            // The flag records whether any of the five payment amounts below changed. Only then is
            // PaymentTerm rebuilt.
            bool isModifyPaymentTerm = false;
            if (string.IsNullOrWhiteSpace(ConsignmentInfo.PaymentTerm))
            {
                // A blank PaymentTerm gets a three-character default, so the Substring(0, 1) in
                // the rebuild always has a character to read.
                ConsignmentInfo.PaymentTerm = "111";
            }
            //实收运费
            decimal? input = SetControlStyle.ConvertToDecimal(EvveRel.Resource.StringResource.GetString("string_66238"), this.Name, this.txtToPay.Text);
            // Each amount is parsed from its textbox and compared as a nullable decimal, so
            // clearing a box (if it parses to null) counts as a change from a stored value.
            if (ConsignmentInfo.PickUpPay != input)
            {
                isModifyPaymentTerm = true;
                ConsignmentInfo.PickUpPay = input;
                editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66240"), this.txtToPay.Text);
            }
            //现场付款
            input = SetControlStyle.ConvertToDecimal(EvveRel.Resource.StringResource.GetString("string_66242"), this.Name, this.txtSpotPayment.Text);
            if (ConsignmentInfo.SpotPay != input)
            {
                // A change in spot pay triggers the rebuild, but spot pay has no flag of its own
                // in the new PaymentTerm.
                isModifyPaymentTerm = true;
                ConsignmentInfo.SpotPay = input;
                editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66244"), txtSpotPayment.Text);
            }
            //回单付
            input = SetControlStyle.ConvertToDecimal(EvveRel.Resource.StringResource.GetString("string_66246"), this.Name, this.txtPayBack.Text);
            if (ConsignmentInfo.GetReceiptPay != input)
            {
                isModifyPaymentTerm = true;
                ConsignmentInfo.GetReceiptPay = input;
                editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66248"), this.txtPayBack.Text);
            }
            //月结
            input = SetControlStyle.ConvertToDecimal(EvveRel.Resource.StringResource.GetString("string_66250"), this.Name, this.txtMonthlyStatement.Text);
            if (ConsignmentInfo.MonthlyStatement != input)
            {
                isModifyPaymentTerm = true;
                ConsignmentInfo.MonthlyStatement = input;
                editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66252"), this.txtMonthlyStatement.Text);
            }
            //到付
            input = SetControlStyle.ConvertToDecimal(EvveRel.Resource.StringResource.GetString("string_66254"), this.Name, this.txtTheUnpaid.Text);
            if (ConsignmentInfo.DebtPay != input)
            {
                isModifyPaymentTerm = true;
                ConsignmentInfo.DebtPay = input;
                editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66256"), this.txtTheUnpaid.Text);
            }
            // The new term keeps the first character of the old term and adds four flags, in this
            // order: receipt pay, monthly, pickup pay and debt pay. Each flag is "1" when that
            // amount is null. Example: PickUpPay set to 50 with the other three null gives the
            // arguments "1","1","1","0","1" for an old term starting with "1".
            if (isModifyPaymentTerm)
                ConsignmentInfo.PaymentTerm = string.Format(EvveRel.Resource.StringResource.GetString("string_66258"), ConsignmentInfo.PaymentTerm.Substring(0, 1), ConsignmentInfo.GetReceiptPay == null ? "1" : "0", ConsignmentInfo.MonthlyStatement == null ? "1" : "0", ConsignmentInfo.PickUpPay == null ? "1" : "0", ConsignmentInfo.DebtPay == null ? "1" : "0");


            // The stored decimal is turned into a string so that ConvertString can compare it with
            // the textbox. The note and the new value both come from the box text.
            string collectionGoodsPayment = ConsignmentInfo.CollectionGoodsPayment == null ? null : ConsignmentInfo.CollectionGoodsPayment.ToString();
            if (!ConvertString(collectionGoodsPayment, this.txtCollectionGoodsPayment.Text))
            {
                editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66260"), this.txtCollectionGoodsPayment.Text);
                ConsignmentInfo.CollectionGoodsPayment = SetControlStyle.ConvertToDecimal(EvveRel.Resource.StringResource.GetString("string_66262"), this.Name, this.txtCollectionGoodsPayment.Text);
            }
            // Unlike the collected payment above, the advance amount is compared as parsed
            // decimals. It is then parsed again to be stored.
            decimal? collectionGoodsPayPre = SetControlStyle.ConvertToDecimal(EvveRel.Resource.StringResource.GetString("string_66264"), this.Name, this.txtAdvanceCollectionGoodsPayment.Text);
            if (collectionGoodsPayPre != ConsignmentInfo.AdvanceCollectionGoodsPayment)
            {
                editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66266"), this.txtAdvanceCollectionGoodsPayment.Text);
                ConsignmentInfo.AdvanceCollectionGoodsPayment = SetControlStyle.ConvertToDecimal(EvveRel.Resource.StringResource.GetString("string_66268"), this.Name, this.txtAdvanceCollectionGoodsPayment.Text);
            }
            //中转运费
            if (chbIntermediaryFee.Checked != (ConsignmentInfo.IsIntermediary == "1"))
            {
                // The intermediary flag is updated without adding a note.
                ConsignmentInfo.IsIntermediary = chbIntermediaryFee.Checked ? "1" : "0";
            }
            // The intermediary fee and the amount paid are each compared as parsed decimals and
            // noted when they differ.
            if (SetControlStyle.ConvertToDecimal(EvveRel.Resource.StringResource.GetString("string_66270"), this.Name, this.txtIntermediaryFee.Text) != ConsignmentInfo.IntermediaryFee)
            {
                editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66272"), this.txtIntermediaryFee.Text);
                ConsignmentInfo.IntermediaryFee = SetControlStyle.ConvertToDecimal(EvveRel.Resource.StringResource.GetString("string_66274"), this.Name, this.txtIntermediaryFee.Text);
            }
            if (SetControlStyle.ConvertToDecimal(EvveRel.Resource.StringResource.GetString("string_66276"), this.Name, this.txtIntermediaryFeePaid.Text) != ConsignmentInfo.IntermediaryFeePaid)
            {
                editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66278"), this.txtIntermediaryFeePaid.Text);
                ConsignmentInfo.IntermediaryFeePaid = SetControlStyle.ConvertToDecimal(EvveRel.Resource.StringResource.GetString("string_66280"), this.Name, this.txtIntermediaryFeePaid.Text);
            }
            // Unchecking the invoice box clears the amount and applicant first. The comparisons
            // below then run against those nulls, so any text still in the two boxes is written
            // back and noted.
            if (chbInvoice.Checked != (ConsignmentInfo.IsInvoice == "1"))
            {
                ConsignmentInfo.IsInvoice = chbInvoice.Checked ? "1" : "0";
                if (!chbInvoice.Checked)
                {
                    ConsignmentInfo.InvoiceAmount = null;
                    ConsignmentInfo.InvoiceApplicant = null;
                }
            }

            // This runs whether or not the invoice box is checked.
            if (SetControlStyle.ConvertToDecimal(EvveRel.Resource.StringResource.GetString("string_66282"), this.Name, this.txtInvoiceAmount.Text) != ConsignmentInfo.InvoiceAmount)
            {
                editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66284"), this.txtInvoiceAmount.Text);
                ConsignmentInfo.InvoiceAmount = SetControlStyle.ConvertToDecimal(EvveRel.Resource.StringResource.GetString("string_66286"), this.Name, this.txtInvoiceAmount.Text);
            }
            if (!ConvertString(ConsignmentInfo.InvoiceApplicant, this.txtInvoiceApplicant.Text))
            {
                editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66288"), this.txtInvoiceApplicant.Text);
                ConsignmentInfo.InvoiceApplicant = this.txtInvoiceApplicant.Text;
            }

            //业务员
            if (!ConvertString(ConsignmentInfo.SalesmanName, txtSalesman.Text))
            {
                // The salesman, merchandiser and remark fields use the same pattern: write and
                // note only on a ConvertString mismatch.
                editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66290"), txtSalesman.Text);
                ConsignmentInfo.SalesmanName = txtSalesman.Text;
            }
            //跟单员
            if (!ConvertString(ConsignmentInfo.MerchandiserName, txtMerchandiser.Text))
            {
                editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66292"), txtMerchandiser.Text);
                ConsignmentInfo.MerchandiserName = txtMerchandiser.Text;
            }

            //备注
            if (!ConvertString(ConsignmentInfo.ConsignmentRemark, txtConsignmentRemark.Text))
            {
                editDescribe = editDescribe + string.Format(EvveRel.Resource.StringResource.GetString("string_66294"), txtConsignmentRemark.Text);
                ConsignmentInfo.ConsignmentRemark = txtConsignmentRemark.Text;
            }

            #endregion

            #region 货物计划提取信息

            // When isExpandPlanPickUp is false, the plan-pickup time, contact, phone and address
            // are saved, but none of them adds a note.
            if (!isExpandPlanPickUp)
            {
                // Date and time text are joined with a space and parsed by Convert.ToDateTime.
                // Text that cannot be parsed throws a FormatException out of this method.
                DateTime dt = Convert.ToDateTime(dateHourTxtPlan.Text + " " + minuteTxtPlan.Text);
                //预约提货时间
                if (dt != ConsignmentInfo.PlanPickUpTime)
                {
                    // The pickup time is stored only when it differs from PlanPickUpTime.
                    ConsignmentInfo.PlanPickUpTime = dt;
                }
                //计划提货人
                if (!ConvertString(ConsignmentInfo.PlanPickUpContactName, txtPlanContactName.Text))
                {
                    ConsignmentInfo.PlanPickUpContactName = txtPlanContactName.Text;
                }
                //联系电话
                if (!ConvertString(ConsignmentInfo.PlanPickUpContactPhone, txtPlanTel.Text))
                {
                    ConsignmentInfo.PlanPickUpContactPhone = txtPlanTel.Text;
                }
                //提货地址
                if (!ConvertString(ConsignmentInfo.PlanPickUpAddress, txtPlanAddress.Text))
                {
                    ConsignmentInfo.PlanPickUpAddress = txtPlanAddress.Text;
                }
            }
            else
            {
                // In the other branch the remark is copied again from the same textbox used in the
                // remark step above, with no comparison and no note.
                ConsignmentInfo.ConsignmentRemark = txtConsignmentRemark.Text;
            }
            #endregion
        }

    }
}
