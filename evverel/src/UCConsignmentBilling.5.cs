/*
 * Copies the edited values of the waybill form's controls back into the shared ConsignmentNoteDTO,
 * field by field, and builds a change log in the MSG out string. For most fields the stored value
 * is compared with the control, and only a difference is written and logged through GetModifyLog.
 * The sections run in a fixed order: note number, business type, locations and destination
 * station, sender and receiver contacts, delivery way, label flags, receipt, goods totals and
 * fees, station payments, collection, intermediary and invoice amounts, staff, remark, and planned
 * pickup. Order matters in several places: a later section may override what an earlier one set,
 * such as BusinessType or the invoice fields. The DTO is changed in place, so the caller reads
 * both the updated DTO and the returned MSG.
 */
using System;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using EvveRel.Application.MainBoundedContext;
using System.Drawing.Printing;


namespace evverel
{
    /// <summary>
    /// 运单数据整理
    /// </summary>
    public partial class UCConsignmentBilling : UserControl
    {
        #region 数据整理
        /// <summary>
        /// Each section reads a control, compares it with the current DTO value, and on a
        /// difference assigns the new value and appends one GetModifyLog entry to MSG. A few flag
        /// and planned-pickup fields are written without any log entry. The method throws if the
        /// goods detail list is null or empty, or if the planned-pickup date text cannot be parsed.
        /// </summary>
        private void ModifyConsignment(out string MSG)
        {
            // An out parameter must be assigned before it can be read, and every later += builds
            // on this starting value.
            MSG = string.Empty;
            #region 提单号

            // The note number is read only while its box is visible. When it is, the entry is
            // logged and assigned with no comparison, so MSG gets a line even if the number did
            // not change.
            if (this.txtConsignmentNoteNumber.Visible)
            {
                MSG += GetModifyLog(日志.收件单据号, this.txtConsignmentNoteNumber.Text);
                ConsignmentNoteDTO.ConsignmentNoteNumber = this.txtConsignmentNoteNumber.Text;
            }

            #endregion

            if (this.cmbBusinessType.Text != null)
            {
                #region 交运方式

                // The switch matches the combo's displayed text. Any other text leaves
                // BusinessType as stored. Each case writes the enum's integer value as a string,
                // and only when that value differs.
                switch (this.cmbBusinessType.Text)
                {
                    #region 交站
                    case "交站":
                        if (ConsignmentNoteDTO.BusinessType != ((int)EnumBusinessType.Assign).ToString())
                        {
                            MSG += GetModifyLog(日志.交运方式, "变更为交站");
                            ConsignmentNoteDTO.BusinessType = ((int)EnumBusinessType.Assign).ToString();
                        }
                        break;
                    #endregion

                    #region 站交站
                    case "站交站":
                        if (ConsignmentNoteDTO.BusinessType != ((int)EnumBusinessType.Site).ToString())
                        {
                            MSG += GetModifyLog(日志.交运方式, "变更为站交站");
                            ConsignmentNoteDTO.BusinessType = ((int)EnumBusinessType.Site).ToString();
                        }
                        break;
                    #endregion
                    #region 到达派送

                    case "到达派送":
                        // A note already stored as Arrival or DeliveryAndArrival is treated as
                        // already delivered on arrival, so nothing is logged or changed.
                        if (ConsignmentNoteDTO.BusinessType != ((int)EnumBusinessType.Arrival).ToString() && ConsignmentNoteDTO.BusinessType != ((int)EnumBusinessType.DeliveryAndArrival).ToString())
                        {
                            MSG += GetModifyLog(日志.交运方式, "变更为到达派送");
                            // If the arrival outlet combo is visible but still shows the
                            // placeholder or is empty, the note falls back to Site rather than
                            // Arrival, because no destination station was chosen.
                            if (this.cmbArrivalOutlets.Visible && (this.cmbArrivalOutlets.Text == 资源.请选择 || this.cmbArrivalOutlets.Text == ""))
                            {
                                ConsignmentNoteDTO.BusinessType = ((int)EnumBusinessType.Site).ToString();
                            }
                            else
                            {
                                ConsignmentNoteDTO.BusinessType = ((int)EnumBusinessType.Arrival).ToString();
                            }
                        }
                        break;
                    #endregion
                }

                #endregion
            }
            #region 始发站
            if (!isEqualString(ConsignmentNoteDTO.StartLocation, this.txtPointOfOrigin.Text))
            {
                MSG += GetModifyLog(日志.始发站, this.txtPointOfOrigin.Text);
                ConsignmentNoteDTO.StartLocation = this.txtPointOfOrigin.Text;
            }

            #endregion

            #region 到达地

            if (!isEqualString(ConsignmentNoteDTO.ArrivalLocation, this.txtDestination.Text))
            {
                MSG += GetModifyLog(日志.到达地, this.txtDestination.Text);
                ConsignmentNoteDTO.ArrivalLocation = this.txtDestination.Text;
            }

            #endregion
            #region 目的网点
            // The destination station section runs after the switch and can overwrite the
            // BusinessType it set. Example: "交站" with the outlet combo left on 资源.请选择 ends as
            // Site, with GoodsDeliveryWay set to the Partner value.
            if (this.cmbBusinessType.Text == "交站")
            {
                if (!isEqualString(ConsignmentNoteDTO.ArrivalStationName, this.cmbArrivalOutlets.Text) && this.cmbArrivalOutlets.Visible)
                {
                    if (this.cmbArrivalOutlets.Text == 资源.请选择 || this.cmbArrivalOutlets.Text == "")
                    {
                        ConsignmentNoteDTO.BusinessType = ((int)EnumBusinessType.Site).ToString();
                        // The delivery way is stored as the string form of the enum value's
                        // GetHashCode result.
                        ConsignmentNoteDTO.GoodsDeliveryWay = StateEnum.GoodsDeliveryWay.Partner.GetHashCode().ToString();
                    }
                    else
                    {
                        ConsignmentNoteDTO.BusinessType = ((int)EnumBusinessType.Assign).ToString();//交站
                    }
                    // The log entry and name are written on any difference while the combo is
                    // visible, including when the new text is the placeholder.
                    MSG += GetModifyLog(日志.目的地网点, this.cmbArrivalOutlets.Text);
                    ConsignmentNoteDTO.ArrivalStationName = this.cmbArrivalOutlets.Text;
                    // This is a linear search of the cached station list by display name, and the
                    // first match wins. If no station has that name, ArrivalStationId keeps its
                    // previous value while the name is replaced.
                    foreach (StationDTO StationItem in StaticDatas.listStation)
                    {
                        if (StationItem.StationName == this.cmbArrivalOutlets.Text)
                        {
                            ConsignmentNoteDTO.ArrivalStationId = StationItem.StationId;
                            break;
                        }
                    }
                }
            }
            else if (this.ConsignmentNoteDTO.CombineState != StateEnum.CombineState.Danger.GetHashCode().ToString())
            {
                // For any business type other than "交站", the station id and name are cleared,
                // unless the note's CombineState is Danger, in which case both are kept. No log
                // entry is written for this clearing.
                this.ConsignmentNoteDTO.ArrivalStationId = ConsignmentNoteDTO.ArrivalStationName = null;
            }
            #endregion
            #region 物品编码
            if (!isEqualString(ConsignmentNoteDTO.TagNumber, this.txtGoodsNumber.Text))
            {
                ConsignmentNoteDTO.TagNumber = this.txtGoodsNumber.Text;
                MSG += GetModifyLog(日志.物品编码, this.txtGoodsNumber.Text);
            }
            #endregion

            
            #region 货物到达日期

            // The date is compared directly rather than through isEqualString. The log shows it in
            // the current culture's short date format.
            if (this.dateValue.SelectDate != ConsignmentNoteDTO.ConsignmentDate)
            {
                ConsignmentNoteDTO.ConsignmentDate = this.dateValue.SelectDate;
                MSG += GetModifyLog(日志.货物到达日期, this.dateValue.SelectDate.ToShortDateString());
            }

            #endregion

            #region 寄件人资料
            #region 寄件公司/人
            // The sender fields follow the same pattern: compare with isEqualString, assign on a
            // difference, then log with the matching 日志 label.
            if (!isEqualString(ConsignmentNoteDTO.ConsignorName, this.txtShipperCompany.Text))
            {
                ConsignmentNoteDTO.ConsignorName = this.txtShipperCompany.Text;
                MSG += GetModifyLog(日志.寄件公司人, this.txtShipperCompany.Text);
            }

            #endregion

            #region 寄件负责人
            if (!isEqualString(ConsignmentNoteDTO.AttnName, this.txtOperator.Text))
            {
                ConsignmentNoteDTO.AttnName = this.txtOperator.Text;
                MSG += GetModifyLog(日志.寄件负责人, this.txtOperator.Text);
            }

            #endregion

            #region 手机
            if (!isEqualString(ConsignmentNoteDTO.AttnMobile, this.cmbShipperMobile.Text))
            {
                ConsignmentNoteDTO.AttnMobile = this.cmbShipperMobile.Text;
                MSG += GetModifyLog(日志.寄件手机, this.cmbShipperMobile.Text);
            }

            #endregion

            #region 固定电话
            if (!isEqualString(ConsignmentNoteDTO.AttnPhone, this.txtShipperPhone.Text))
            {
                ConsignmentNoteDTO.AttnPhone = this.txtShipperPhone.Text;
                MSG += GetModifyLog(日志.寄件固定电话, this.txtShipperPhone.Text);
            }

            #endregion

            #region 地址
            if (!isEqualString(ConsignmentNoteDTO.AttnAddress, this.txtShipperAdress.Text))
            {
                ConsignmentNoteDTO.AttnAddress = this.txtShipperAdress.Text;
                MSG += GetModifyLog(日志.寄件地址, this.txtShipperAdress.Text);
            }


            #endregion
            #region email
            if (!isEqualString(ConsignmentNoteDTO.AttnEmail, this.cmbShipperMail.Text))
            {
                ConsignmentNoteDTO.AttnEmail = this.cmbShipperMail.Text;
                // This entry uses the 日志.收件人邮箱 label, the same one used for the receiver email
                // below.
                MSG += GetModifyLog(日志.收件人邮箱, this.cmbShipperMail.Text);
            }
            #endregion
            #endregion

            #region 收件人资料

            #region 收件公司/人

            if (!isEqualString(ConsignmentNoteDTO.ConsigneeName, this.txtReceiveCompany.Text))
            {
                ConsignmentNoteDTO.ConsigneeName = this.txtReceiveCompany.Text;
                MSG += GetModifyLog(日志.收件公司人, this.txtReceiveCompany.Text);
            }

            #endregion

            #region 联系人
            if (!isEqualString(ConsignmentNoteDTO.ContactName, this.txtContactPerson.Text))
            {
                ConsignmentNoteDTO.ContactName = this.txtContactPerson.Text;
                MSG += GetModifyLog(日志.收件人联系人, this.txtContactPerson.Text);
            }
            #endregion

            #region 收件手机号码
            // The receiver mobile and email come from comboBox3 and comboBox1. Those names do not
            // describe the fields, so check the designer before changing them.
            if (!isEqualString(ConsignmentNoteDTO.ContactMobile, this.comboBox3.Text))
            {
                ConsignmentNoteDTO.ContactMobile = this.comboBox3.Text;
                MSG += GetModifyLog(日志.收件人联系手机, this.comboBox3.Text);
            }
            #endregion

            #region 收件固定电话

            if (!isEqualString(ConsignmentNoteDTO.ContactPhone, this.cmbDestinationPhone.Text))
            {
                ConsignmentNoteDTO.ContactPhone = this.cmbDestinationPhone.Text;
                MSG += GetModifyLog(日志.收件人固定电话, this.cmbDestinationPhone.Text);
            }

            #endregion

            #region 地址

            if (!isEqualString(ConsignmentNoteDTO.ContactAddress, this.txtConsigneeAddress.Text))
            {
                ConsignmentNoteDTO.ContactAddress = this.txtConsigneeAddress.Text;
                MSG += GetModifyLog(日志.收件人地址, this.txtConsigneeAddress.Text);
            }


            #endregion

            #region 收件人email
            if (!isEqualString(ConsignmentNoteDTO.ContactEmail, this.comboBox1.Text))
            {
                ConsignmentNoteDTO.ContactEmail = this.comboBox1.Text;
                MSG += GetModifyLog(日志.收件人邮箱, this.comboBox1.Text);
            }
            #endregion
            #endregion

            #region 服务-取件/送货方式
            // Self-pickup mode. If the stored way is already "头程件站自提", the pickup address and
            // phone are compared and logged one by one. Otherwise the way is switched and both are
            // copied in without a per-field log.
            if (this.rbtnArrivedAtTheMention.Checked)
            {
                if (ConsignmentNoteDTO.GoodsDeliveryWay == "头程件站自提")
                {
                    if (!isEqualString(ConsignmentNoteDTO.PickUpAddress, this.txtPickUpAdress.Text))
                    {
                        ConsignmentNoteDTO.PickUpAddress = this.txtPickUpAdress.Text;
                        MSG += GetModifyLog(日志.提货地, this.txtPickUpAdress.Text);
                    }
                    if (!isEqualString(ConsignmentNoteDTO.PickUpPhone, this.txtDeliveryPhone.Text))
                    {
                        ConsignmentNoteDTO.PickUpPhone = this.txtDeliveryPhone.Text;
                        MSG += GetModifyLog(日志.头程提货电话, this.txtDeliveryPhone.Text);
                    }
                }
                else
                {
                    // When switching, only one entry describing the mode change is logged. Its
                    // text always names "送货上门" as the previous way, whatever string was stored
                    // before.
                    ConsignmentNoteDTO.GoodsDeliveryWay = "头程件站自提";//到提
                    ConsignmentNoteDTO.PickUpAddress = this.txtPickUpAdress.Text;
                    ConsignmentNoteDTO.PickUpPhone = this.txtDeliveryPhone.Text;
                    MSG += GetModifyLog(日志.送货方式, "由" + "送货上门" + "变更为" + "头程件站自提");
                }
            }

            #endregion

            #region  服务-送货地址
            // Home-delivery mode mirrors the self-pickup block. On a switch it also copies the
            // delivery contact name and mobile, which are not compared or logged when the way is
            // already "送货上门".
            if (this.rbtnArrivalDelivery.Checked)
            {
                if (ConsignmentNoteDTO.GoodsDeliveryWay == "送货上门")
                {
                    if (!isEqualString(ConsignmentNoteDTO.DeliveryAddress, this.txtSendGoodsAdress.Text))
                    {
                        ConsignmentNoteDTO.DeliveryAddress = this.txtSendGoodsAdress.Text;
                        MSG += GetModifyLog(日志.送货地址, this.txtSendGoodsAdress.Text);
                    }
                }
                else
                {
                    ConsignmentNoteDTO.GoodsDeliveryWay = "送货上门";
                    ConsignmentNoteDTO.DeliveryAddress = this.txtSendGoodsAdress.Text;
                    ConsignmentNoteDTO.DeliveryContactName = this.txtSendGoodsContactPerson.Text;
                    ConsignmentNoteDTO.DeliveryContactMobile = this.txtSendGoodsMobile.Text;
                    MSG += GetModifyLog(日志.送货方式, "由" + "头程件站自提" + "变更为" + "送货上门");
                }
            }
            #endregion
            #region 物流标签

            // The label must be at least five characters long, or the Substring calls below throw
            // ArgumentOutOfRangeException. An empty label is replaced by the default first.
            if (string.IsNullOrEmpty(ConsignmentNoteDTO.LogisticsLabel))
            {
                ConsignmentNoteDTO.LogisticsLabel = "ZNNN00"; //表示全没选中默认为 
            }
            // The unchanged label is kept so each checkbox is compared with the original
            // character, even after an earlier flag's part has been reassigned.
            string logisticsLabel = ConsignmentNoteDTO.LogisticsLabel;//5位
            // p1 is carried through unchanged. p2 to p4 use "Z" for set and p5 uses "S". Any other
            // character, including the default "N", reads as not set.
            string p1 = ConsignmentNoteDTO.LogisticsLabel.Substring(0, 1);
            string p2 = ConsignmentNoteDTO.LogisticsLabel.Substring(1, 1);
            string p3 = ConsignmentNoteDTO.LogisticsLabel.Substring(2, 1);
            string p4 = ConsignmentNoteDTO.LogisticsLabel.Substring(3, 1);
            string p5 = ConsignmentNoteDTO.LogisticsLabel.Substring(4, 1);
            //1.p1 （始发地提回单）不用判断了
            //2.p2(加急)
            if (this.chbUrgentTransport.Checked != (logisticsLabel.Substring(1, 1) == "Z") )
            {
                // A log entry is made only when the checkbox disagrees with the stored character.
                // Example: with the default "ZNNN00" and the urgent box checked, position 1 is
                // "N", so it differs; p2 becomes "Z" and "设置为是" is logged.
                MSG += GetModifyLog(日志.加急运输, this.chbUrgentTransport.Checked ? "设置为是" : "设置为否");
                // The chained assignment writes the same character to the DTO's own flag field and
                // to the label part.
                p2 = ConsignmentNoteDTO.IsUrgentTransport = this.chbUrgentTransport.Checked ? "Z" : "0";
            }
            //3.p3 （代收货款回款）
            if (this.xcbPaidFeeDelivery.Checked != (logisticsLabel.Substring(2, 1) == "Z"))
            {
                MSG += GetModifyLog(日志.已付费传送, this.xcbPaidFeeDelivery.Checked ? "设置为是" : "设置为否");
                p3 = ConsignmentNoteDTO.IsPaymentReceiptDelivery = this.xcbPaidFeeDelivery.Checked ? "Z" : "0";
            }
            //4.p4 (派件等通知)
            if (this.xcbWaitNoticeDelivery.Checked != (logisticsLabel.Substring(3, 1) == "Z"))
            {
                MSG += GetModifyLog(日志.等通知派送, this.xcbWaitNoticeDelivery.Checked ? "设置为是" : "设置为否");
                p4 = ConsignmentNoteDTO.IsNotificationDelivery = this.xcbWaitNoticeDelivery.Checked ? "Z" : "0";
            }
            //5.p5 (密码取件)
            if (this.chbPasswordDelivery.Checked != (logisticsLabel.Substring(4, 1) == "S"))
            {
                MSG += GetModifyLog(日志.密码取件, this.chbPasswordDelivery.Checked ? "设置为是" : "设置为否");
                p5 = ConsignmentNoteDTO.IsNeedPasswordPickUp = this.chbPasswordDelivery.Checked ? "S" : "0";
            }
            //合并
            ConsignmentNoteDTO.LogisticsLabel = p1 + p2 + p3 + p4 + p5;
            #endregion

            #region 回单要求
            // IsReceipt is only rewritten and logged when the checkbox disagrees with "Z". Both
            // branches then sync the receipt count and receipt number the same way, so those two
            // fields are updated whether or not the flag changed.
            if (this.chbRequestReceipt1.Checked != (ConsignmentNoteDTO.IsReceipt == "Z"))
            {
                ConsignmentNoteDTO.IsReceipt = this.chbRequestReceipt1.Checked ? "Z" : "0";
                MSG += GetModifyLog(日志.要求回单, this.chbRequestReceipt1.Checked ? "设置为是" : "设置为否");
                // The stored short? count is widened to int? so it can be compared with the value
                // parsed from the copies box.
                if ((int?)ConsignmentNoteDTO.ReceiptQuantity != SetControlStyle.ConvertToInt("回单份数", this.Name, this.txtCopy.Text))
                {
                    ConsignmentNoteDTO.ReceiptQuantity = (short?)SetControlStyle.ConvertToInt("回单份数", this.Name, this.txtCopy.Text);
                    MSG += GetModifyLog(日志.回单份数, txtCopy.Text);
                }
                if (!isEqualString(ConsignmentNoteDTO.ReceiptNumber, this.txtReceiptNumber.Text))
                {
                    ConsignmentNoteDTO.ReceiptNumber = this.txtReceiptNumber.Text;
                    MSG += GetModifyLog(日志.单号, txtReceiptNumber.Text);
                }
            }
            else
            {
                if ((int?)ConsignmentNoteDTO.ReceiptQuantity != SetControlStyle.ConvertToInt("回单份数", this.Name, this.txtCopy.Text))
                {
                    ConsignmentNoteDTO.ReceiptQuantity = (short?)SetControlStyle.ConvertToInt("回单份数", this.Name, this.txtCopy.Text);
                    MSG += GetModifyLog(日志.回单份数, txtCopy.Text);
                }
                if (!isEqualString(ConsignmentNoteDTO.ReceiptNumber, this.txtReceiptNumber.Text))
                {
                    ConsignmentNoteDTO.ReceiptNumber = this.txtReceiptNumber.Text;
                    MSG += GetModifyLog(日志.单号, txtReceiptNumber.Text);
                }
            }
            #endregion

            #region 货物详细

            // The DTO takes the goods control's list object itself, so the WeightUnit edits below
            // also apply to the list that addGoodsDetails1 exposes.
            ConsignmentNoteDTO.ConsignmentNoteDetailList = this.addGoodsDetails1.ListConsignmentDetailDTO;
            //重量单位
            if (ConsignmentNoteDTO.ConsignmentNoteDetailList != null)
            {
                for (int weightUnit = 0; weightUnit < ConsignmentNoteDTO.ConsignmentNoteDetailList.Count; weightUnit++)
                {
                    // Every row gets "公斤" when the unit box shows "公斤", and "克" for any other
                    // text.
                    ConsignmentNoteDTO.ConsignmentNoteDetailList[weightUnit].WeightUnit = this.txtWeightUnit.Text == "公斤" ? "公斤" : "克";
                }
            }
            decimal? TotalWeight;
            decimal? TotalVolume;
            int? TotalQuantity;
            decimal? TotalInsuredMoney;
            // This is cleared here and reassigned from the first detail row a few lines below.
            ConsignmentNoteDTO.BasicFreightFee = null;
            #region 计算运单的总重量、总体积、总数量、总保价

            // The totals start as null and are fed back into the SetControlStyle helpers row by
            // row. With no rows they stay null.
            TotalWeight = null;
            TotalVolume = null;
            TotalQuantity = null;
            TotalInsuredMoney = null;

            // The goods control's own change text is appended to MSG, so detail-row edits are
            // logged there rather than in this method.
            MSG += this.addGoodsDetails1.ModifyRemark;

            // Unlike the loop above, this foreach has no null guard, so a null detail list throws
            // NullReferenceException here.
            foreach (ConsignmentNoteDetailDTO consignmentNoteDetailDTO in ConsignmentNoteDTO.ConsignmentNoteDetailList)
            {
                TotalQuantity = SetControlStyle.CalculateToInt(consignmentNoteDetailDTO.Quantity, TotalQuantity);

                TotalWeight = SetControlStyle.CalculateToDecimal(consignmentNoteDetailDTO.Weight, TotalWeight);

                TotalVolume = SetControlStyle.CalculateToDecimal(consignmentNoteDetailDTO.Volume, TotalVolume);
            }
            // Weight is stored in kilograms. Gram totals are divided by 1000, so 2500 grams is
            // stored as 2.5. The remainder weight, volume and quantity are reset to the new
            // totals.
            ConsignmentNoteDTO.TotalWeight = ConsignmentNoteDTO.RemainderWeight = TotalWeight == null ? null : this.txtWeightUnit.Text == "公斤" ? TotalWeight : TotalWeight / 1000;
            ConsignmentNoteDTO.TotalVolume = ConsignmentNoteDTO.RemainderVolume = TotalVolume;
            ConsignmentNoteDTO.TotalQuantity = ConsignmentNoteDTO.RemainderQuantity = TotalQuantity;
            // All fee and value fields come from the first detail row only, and index 0 throws
            // ArgumentOutOfRangeException on an empty list.
            ConsignmentNoteDTO.BasicFreightFee = ConsignmentNoteDTO.ConsignmentNoteDetailList[0].FreightFee;
            ConsignmentNoteDTO.PickUpFee = ConsignmentNoteDTO.ConsignmentNoteDetailList[0].PickUpFee;
            ConsignmentNoteDTO.DeliveryFee = ConsignmentNoteDTO.ConsignmentNoteDetailList[0].DeliveryFee;
            ConsignmentNoteDTO.OtherFee = ConsignmentNoteDTO.ConsignmentNoteDetailList[0].TotalOtherFee;
            ConsignmentNoteDTO.TotalDeclaredValue = ConsignmentNoteDTO.ConsignmentNoteDetailList[0].DeclaredValue;
            ConsignmentNoteDTO.TotalValueInsuredTransport = ConsignmentNoteDTO.ConsignmentNoteDetailList[0].ValueInsuredTransport;
            // Four first-row fees (freight, pickup, delivery and other) are folded into one value
            // through CalculateToDecimal, and the result becomes TotalFreightFee.
            TotalInsuredMoney = SetControlStyle.CalculateToDecimal(ConsignmentNoteDTO.ConsignmentNoteDetailList[0].FreightFee, TotalInsuredMoney);
            TotalInsuredMoney = SetControlStyle.CalculateToDecimal(ConsignmentNoteDTO.ConsignmentNoteDetailList[0].PickUpFee, TotalInsuredMoney);
            TotalInsuredMoney = SetControlStyle.CalculateToDecimal(ConsignmentNoteDTO.ConsignmentNoteDetailList[0].DeliveryFee, TotalInsuredMoney);
            TotalInsuredMoney = SetControlStyle.CalculateToDecimal(ConsignmentNoteDTO.ConsignmentNoteDetailList[0].TotalOtherFee, TotalInsuredMoney);
            //已付运费
            ConsignmentNoteDTO.TotalFreightFee = TotalInsuredMoney;
            //已付款
            ConsignmentNoteDTO.TotalPayment = SetControlStyle.ConvertToDecimal("已付款", this.Name, this.txtTotalPayment.Text);
            #endregion

            #endregion
            #region 签收证明

            if (!isEqualString(ConsignmentNoteDTO.SignCertificateName, this.txtDeliveryCredit.Text))
            {
                MSG += GetModifyLog(日志.签收证明, this.txtDeliveryCredit.Text);
                ConsignmentNoteDTO.SignCertificateName = this.txtDeliveryCredit.Text;
            }
            #endregion
            #region 送货要求
            if (!isEqualString(ConsignmentNoteDTO.OtherDeliveryAgreement, this.txtOtherDeliveryAgreement.Text))
            {
                MSG += GetModifyLog(日志.送货要求, this.txtOtherDeliveryAgreement.Text);
                ConsignmentNoteDTO.OtherDeliveryAgreement = this.txtOtherDeliveryAgreement.Text;
            }
            #endregion
            #region 场站付
            // Set when any of the five station-payment amounts changes, so that PaymentTerm is
            // rebuilt only in that case.
            bool isUpdateOrAdd = false;
            if (String.IsNullOrWhiteSpace(ConsignmentNoteDTO.PaymentTerm))
            {
                // A blank term gets a default, so the Substring(0, 1) below always has a first
                // character to read.
                ConsignmentNoteDTO.PaymentTerm = "0000";
            }
            #region 自提件支付-----
            // This one variable is reused for each of the five payment boxes in turn. Each parsed
            // value is compared with its own DTO field, then assigned and logged on a difference.
            decimal? pickUpPayment = SetControlStyle.ConvertToDecimal("场站付_提货费", this.Name, this.txtToPay.Text);
            if (ConsignmentNoteDTO.PickUpPay != pickUpPayment)
            {
                isUpdateOrAdd = true;
                ConsignmentNoteDTO.PickUpPay = pickUpPayment;
                MSG += GetModifyLog(日志.场站付_提货费, this.txtToPay.Text);
            }

            pickUpPayment = SetControlStyle.ConvertToDecimal("场站付_零担费", this.Name, this.txtSpotPayment.Text);
            if (ConsignmentNoteDTO.SpotPay != pickUpPayment)
            {
                isUpdateOrAdd = true;
                ConsignmentNoteDTO.SpotPay = pickUpPayment;
                MSG += GetModifyLog(日志.场站付_零担费, this.txtSpotPayment.Text);
            }

            pickUpPayment = SetControlStyle.ConvertToDecimal("场站付_回单付", this.Name, this.txtPayBack.Text);
            if (ConsignmentNoteDTO.GetReceiptPay != pickUpPayment)
            {
                isUpdateOrAdd = true;
                ConsignmentNoteDTO.GetReceiptPay = pickUpPayment;
                MSG += GetModifyLog(日志.场站付_回单付, this.txtPayBack.Text);
            }

            pickUpPayment = SetControlStyle.ConvertToDecimal("场站付_月结付", this.Name, this.txtMonthlyStatement.Text);
            if (ConsignmentNoteDTO.MonthlyStatement != pickUpPayment)
            {
                isUpdateOrAdd = true;
                ConsignmentNoteDTO.MonthlyStatement = pickUpPayment;
                MSG += GetModifyLog(日志.场站付_月结付, this.txtMonthlyStatement.Text);
            }

            pickUpPayment = SetControlStyle.ConvertToDecimal("场站付_欠付", this.Name, this.txtTheUnpaid.Text);
            if (ConsignmentNoteDTO.DebtPay != pickUpPayment)
            {
                isUpdateOrAdd = true;
                ConsignmentNoteDTO.DebtPay = pickUpPayment;
                MSG += GetModifyLog(日志.场站付_欠付, this.txtTheUnpaid.Text);
            }

            if (isUpdateOrAdd)
            {

                // The term keeps its old first character, followed by four 0/1 flags joined with
                // "、" for receipt, monthly, pickup and debt payment, in that order. SpotPay has no
                // flag. Example: default "0000" with only GetReceiptPay set gives "0、1、0、0、0".
                ConsignmentNoteDTO.PaymentTerm = String.Format("{0}、{1}、{2}、{3}、{4}", ConsignmentNoteDTO.PaymentTerm.Substring(0, 1), ConsignmentNoteDTO.GetReceiptPay == null ? "0" : "1", ConsignmentNoteDTO.MonthlyStatement == null ? "0" : "1", ConsignmentNoteDTO.PickUpPay == null ? "0" : "1", ConsignmentNoteDTO.DebtPay == null ? "0" : "1");
            }
            #endregion
            #endregion
            #region 代收货款
            //数据日志
            if (!isEqualString(ConsignmentNoteDTO.CollectionGoodsPayment == null ? null : ConsignmentNoteDTO.CollectionGoodsPayment.ToString(), this.CollectionGoodsPayment.Text))
            {
                // The comparison is textual, against the stored decimal's ToString, so text that
                // parses to the same amount but is written differently (for example "100" against
                // a stored 100.00) still counts as a change.
                MSG += GetModifyLog(日志.代收货款, this.CollectionGoodsPayment.Text);
                ConsignmentNoteDTO.CollectionGoodsPayment = SetControlStyle.ConvertToDecimal("代收货款", this.Name, this.CollectionGoodsPayment.Text);
            }
            // The advance payment is compared as a parsed decimal, and the box is converted a
            // second time for the assignment.
            if (ConsignmentNoteDTO.AdvanceCollectionGoodsPayment != SetControlStyle.ConvertToDecimal("代垫货款", this.Name, this.UncollectedGoodsPayment.Text))
            {
                MSG += GetModifyLog(日志.代垫货款, this.UncollectedGoodsPayment.Text);
                ConsignmentNoteDTO.AdvanceCollectionGoodsPayment = SetControlStyle.ConvertToDecimal("代垫货款", this.Name, this.UncollectedGoodsPayment.Text);
            }
            #endregion
            #region 垫付中介费
            // The intermediary flag is synced without a log entry. The fee and the paid amount are
            // compared and logged separately below.
            if (this.chbIntermediaryFee.Checked != (ConsignmentNoteDTO.IsIntermediary == "Z"))
            {
                ConsignmentNoteDTO.IsIntermediary = this.chbIntermediaryFee.Checked ? "Z" : "0";
            }
            if (ConsignmentNoteDTO.IntermediaryFee != SetControlStyle.ConvertToDecimal("中介费", this.Name, this.txtIntermediaryFee.Text))
            {
                MSG += GetModifyLog(日志.中介费, this.txtIntermediaryFee.Text);
                ConsignmentNoteDTO.IntermediaryFee = SetControlStyle.ConvertToDecimal("中介费", this.Name, this.txtIntermediaryFee.Text);
            }
            if (ConsignmentNoteDTO.IntermediaryFeePaid != SetControlStyle.ConvertToDecimal("中介垫付", this.Name, this.txtIntermediaryPad.Text))
            {
                MSG += GetModifyLog(日志.中介垫付, this.txtIntermediaryPad.Text);
                ConsignmentNoteDTO.IntermediaryFeePaid = SetControlStyle.ConvertToDecimal("中介垫付", this.Name, this.txtIntermediaryPad.Text);
            }
            #endregion
            #region 开具增票
            // Unchecking the invoice box clears the stored amount and applicant first. The
            // comparisons that follow then refill them, with log entries, if the boxes still hold
            // text.
            if (this.chbInvoice.Checked != (ConsignmentNoteDTO.IsInvoice == "Z"))
            {
                ConsignmentNoteDTO.IsInvoice = this.chbInvoice.Checked ? "Z" : "0";
                if (!chbInvoice.Checked)
                {
                    ConsignmentNoteDTO.InvoiceAmount = null;
                    ConsignmentNoteDTO.InvoiceApplicant = null;
                }
            }
            // The amount is compared as a parsed decimal, so a box that parses to the stored value
            // leaves it unchanged.
            if (ConsignmentNoteDTO.InvoiceAmount != SetControlStyle.ConvertToDecimal("开票金额", this.Name, this.txtAmountOfBilling.Text))
            {
                MSG += GetModifyLog(日志.开票金额, this.txtAmountOfBilling.Text);
                ConsignmentNoteDTO.InvoiceAmount = SetControlStyle.ConvertToDecimal("开票金额", this.Name, this.txtAmountOfBilling.Text);
            }

            if (!isEqualString(ConsignmentNoteDTO.InvoiceApplicant, this.txtInvoiceApplicant.Text))
            {
                MSG += GetModifyLog(日志.开票人, this.txtInvoiceApplicant.Text);
                ConsignmentNoteDTO.InvoiceApplicant = this.txtInvoiceApplicant.Text;
            }
            #endregion
            #region 跟单业务员
            // The salesman and merchandiser names are compared as text, and each is logged on its
            // own.
            if (!isEqualString(ConsignmentNoteDTO.SalesmanName, this.txtSalesman.Text))
            {
                MSG += GetModifyLog(日志.业务员, this.txtSalesman.Text);
                ConsignmentNoteDTO.SalesmanName = this.txtSalesman.Text;
            }
            if (!isEqualString(ConsignmentNoteDTO.MerchandiserName, this.txtMerchandiser.Text))
            {
                MSG += GetModifyLog(日志.跟单员, this.txtMerchandiser.Text);
                ConsignmentNoteDTO.MerchandiserName = this.txtMerchandiser.Text;
            }
            #endregion
            #region 备注
            // The remark is logged and assigned on a difference. The locked branch at the end
            // assigns it again.
            if (!isEqualString(ConsignmentNoteDTO.ConsignmentRemark, this.txtRemark.Text))
            {
                MSG += GetModifyLog(日志.单票备注, this.txtRemark.Text);
                ConsignmentNoteDTO.ConsignmentRemark = this.txtRemark.Text;
            }
            #endregion
            #region 预约取件修改
            // While the planned pickup is not locked, its time, contact, phone and address are
            // synced with no log entries. When it is locked, none of them change.
            if (!isPlanPickUpLocked)
            {
                // Convert.ToDateTime throws a FormatException if the date and time boxes do not
                // together form a parseable date. The boxes are parsed only while the panel is visible.
                DateTime selectDate = pnlPlanPickUp.Visible ? Convert.ToDateTime(this.txtUpdateDate.Text + " " + txtUpdateTime.Text) : DateTime.MinValue;


                // The visibility check means the DateTime.MinValue placeholder from a hidden panel
                // is never stored.
                if (ConsignmentNoteDTO.PlanPickUpTime != selectDate && pnlPlanPickUp.Visible)
                {
                    ConsignmentNoteDTO.PlanPickUpTime = selectDate;
                }
                // The planned contact, phone and address are synced even while the panel is
                // hidden, using whatever the boxes hold.
                if (!isEqualString(ConsignmentNoteDTO.PlanPickUpContactName, this.txtPlanContactName.Text))
                {
                    ConsignmentNoteDTO.PlanPickUpContactName = this.txtPlanContactName.Text;
                }
                if (!isEqualString(ConsignmentNoteDTO.PlanPickUpContactPhone, this.txtPlanTel.Text))
                {
                    ConsignmentNoteDTO.PlanPickUpContactPhone = this.txtPlanTel.Text;
                }
                if (!isEqualString(ConsignmentNoteDTO.PlanPickUpAddress, this.txtPlanAddress.Text))
                {
                    ConsignmentNoteDTO.PlanPickUpAddress = this.txtPlanAddress.Text;
                }
            }
            else
            {
                // The remark is written again with the same box text, which the remark section
                // above has already synced.
                ConsignmentNoteDTO.ConsignmentRemark = this.txtRemark.Text;
            }
            #endregion
        }

        #endregion
    }
}
