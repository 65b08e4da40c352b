/*
 * Applies the edits made on the consignment-change form to the loaded consignment and records what
 * changed. VerifyInfo walks the form section by section, and most sections run only while their
 * panel is visible. For each field it compares the control with the matching field of
 * currentConsignment through IsSameString. On a difference it writes the control value into the
 * consignment and appends a fragment from GetLogString to the out string. The pick-up and delivery
 * sections hand the same accumulated log to VerifyReceivablesInfo and VerifyDeliveryInfo, which
 * return it extended. Fee edits are mirrored onto one detail row and the freight and payment
 * totals are rebuilt, while the goods section only logs differences and writes nothing back.
 */
namespace evverel
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;
    using System.Media;
    using System.Drawing.Printing;

    public partial class UCConsignmentChange : UCContentControl
    {
        /// <summary>
        /// 增量更新单据信息
        /// </summary>
        private void VerifyInfo(out string updateInfo)
        {
            // The out parameter starts empty, so a caller gets an empty log rather than an
            // unassigned value when no consignment is loaded or nothing differs; every later step
            // appends to it.
            updateInfo = "";
            // All work mutates currentConsignment in place; with no consignment loaded the method
            // ends at once with the empty log.
            if (currentConsignment != null)
            {
                // Contact fields are compared only while their panel is shown, so hidden controls
                // cannot overwrite stored values with stale or blank text.
                if (pnlConsignment.Visible)
                {
                    // Each field follows one pattern: compare the trimmed text with the stored
                    // value, and only on a difference assign it and append a log fragment keyed by
                    // the first GetLogString argument.
                    if (!IsSameString(currentConsignment.ConsigneeName, txtConsigneeName.Text.Trim()))
                    {
                        currentConsignment.ConsigneeName = txtConsigneeName.Text.Trim().Trim();
                        updateInfo = updateInfo + GetLogString("Mobile", txtConsigneeName.Text.Trim());
                    }
                    if (!IsSameString(currentConsignment.ContactName, txtContactName.Text.Trim()))
                    {
                        currentConsignment.ContactName = txtContactName.Text.Trim();
                        updateInfo = updateInfo + GetLogString("Contact", txtContactName.Text.Trim());
                    }
                    if (!IsSameString(currentConsignment.ContactMobile, txtContactMobile.Text.Trim()))
                    {
                        currentConsignment.ContactMobile = txtContactMobile.Text.Trim();
                        updateInfo = updateInfo + GetLogString("Mobile", txtContactMobile.Text.Trim());
                    }
                    if (!IsSameString(currentConsignment.ContactPhone, txtContactPhone.Text.Trim()))
                    {
                        currentConsignment.ContactPhone = txtContactPhone.Text.Trim();
                        updateInfo = updateInfo + GetLogString("Phone", txtContactPhone.Text.Trim());
                    }
                    if (!IsSameString(currentConsignment.ContactAddress, txtContactAddress.Text.Trim()))
                    {
                        currentConsignment.ContactAddress = txtContactAddress.Text.Trim();
                        updateInfo = updateInfo + GetLogString("Address", txtContactAddress.Text.Trim());
                    }
                }
                // The business type is reclassified from the arrival-outlet combo text; any text
                // other than the two literal cases leaves it unchanged.
                if (pnlstationName.Visible)
                {
                    switch (cmbArrivalOutlets.Text)
                    {
                        case "本部装货":
                            {
                                // A consignment already of type T_AZ_Branch or T_Z_Branch keeps
                                // its type. Otherwise the change is logged as T_Consignment, and
                                // the type becomes T_A_Branch when the visible station combo names
                                // T_Arrive or T_ArriveGo, or T_Branch for any other station.
                                if (currentConsignment.BusinessType != ConsignmentBLL.T_AZ_Branch
                                    && currentConsignment.BusinessType != ConsignmentBLL.T_Z_Branch)
                                {
                                    updateInfo = updateInfo + GetLogString("BusinessType", ConsignmentBLL.T_Consignment);
                                    if (cmbArrivalStationName.Visible && (cmbArrivalStationName.Text == ConsignmentBLL.T_Arrive
                                        || cmbArrivalStationName.Text == ConsignmentBLL.T_ArriveGo))
                                    {
                                        currentConsignment.BusinessType = ConsignmentBLL.T_A_Branch;
                                    }
                                    else
                                    {
                                        currentConsignment.BusinessType = ConsignmentBLL.T_Branch;
                                    }
                                }
                            }
                            break;

                        // Choosing "一级配载" sets the type to CombineConsignment; if the consignment
                        // already has that type, nothing is logged.
                        case "一级配载":
                            {
                                if (currentConsignment.BusinessType != ConsignmentBLL.CombineConsignment)
                                {
                                    updateInfo = updateInfo + GetLogString("BusinessType", LibraryDefStyle.DescriptCombineConsignment);
                                    currentConsignment.BusinessType = ConsignmentBLL.CombineConsignment;
                                }
                            }
                            break;
                    }
                }
                // Unlike the contact block, start and arrival locations are logged before
                // assignment, but both use the same trimmed text, so the order does not change the
                // result.
                if (!IsSameString(currentConsignment.StartLocation, txtStartLocation.Text.Trim()))
                {
                    updateInfo = updateInfo + GetLogString("StartLocation", txtStartLocation.Text.Trim());
                    currentConsignment.StartLocation = txtStartLocation.Text.Trim();
                }
                if (!IsSameString(currentConsignment.ArrivalLocation, txtArrivalLocation.Text.Trim()))
                {
                    updateInfo = updateInfo + GetLogString("ArrivalLocation", txtArrivalLocation.Text.Trim());
                    currentConsignment.ArrivalLocation = txtArrivalLocation.Text.Trim();
                }
                // The arrival station is updated only for the "本部装货" outlet and only while the
                // outlet combo is visible. This block runs after the switch above and can override
                // the BusinessType chosen there, because it is driven by a changed station name
                // rather than by the outlet.
                if (cmbArrivalOutlets.Text == "本部装货")
                {
                    if (!IsSameString(currentConsignment.ArrivalStationName, cmbArrivalStationName.Text.Trim()) && cmbArrivalOutlets.Visible)
                    {
                        updateInfo += GetLogString("ArrivalStationName", cmbArrivalStationName.Text.Trim());
                        currentConsignment.ArrivalStationName = cmbArrivalStationName.Text.Trim();
                        // Picking T_Arrive or T_ArriveGo as the station also sets the delivery way
                        // to WillCall. That value is stored with the same GetHashCode().ToString()
                        // encoding used for CombineState below, so stored codes and comparisons
                        // share one format.
                        if (cmbArrivalStationName.Text == ConsignmentBLL.T_Arrive
                            || cmbArrivalStationName.Text == ConsignmentBLL.T_ArriveGo)
                        {
                            currentConsignment.BusinessType = ConsignmentBLL.T_A_Branch;
                            currentConsignment.GoodsDeliveryWay = EvveRel.Application.MainBoundedContext.DTO.StateEnum.GoodsDeliveryWay.WillCall.GetHashCode().ToString();
                        }
                        else
                        {
                            currentConsignment.BusinessType = ConsignmentBLL.T_Branch;
                        }
                        // The station id is found by a linear search of StaticDatas.listStation on
                        // the exact trimmed name, and the first match wins. If no station has that
                        // name, ArrivalStationId keeps its previous value while the name is still
                        // replaced.
                        foreach (StationDTO station in StaticDatas.listStation)
                        {
                            if (station.StationName == cmbArrivalStationName.Text.Trim())
                            {
                                currentConsignment.ArrivalStationId = station.StationId;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // For any other outlet text the arrival station name and id are cleared,
                    // except on consignments whose CombineState is Combine, which keep their
                    // station.
                    if (currentConsignment.CombineState != EvveRel.Application.MainBoundedContext.DTO.StateEnum.CombineState.Combine.GetHashCode().ToString())
                    {
                        // The chained assignment sets ArrivalStationId to null first and then
                        // assigns that same null to ArrivalStationName.
                        currentConsignment.ArrivalStationName = currentConsignment.ArrivalStationId = null;
                    }
                }
                // Tag number, date, salesman, merchandiser and remark are compared whenever a
                // consignment is loaded, independent of any panel's visibility.
                if (!IsSameString(currentConsignment.TagNumber, txtTagNumber.Text.Trim()))
                {
                    currentConsignment.TagNumber = txtTagNumber.Text.Trim();
                    updateInfo = updateInfo + GetLogString("TagNumber", txtTagNumber.Text.Trim());
                }
                // The comparison is on full DateTime values, so a difference in time of day alone
                // counts as a change, while the log entry shows only the short date.
                if (currentConsignment.ConsignmentDate != calNeedDateTime.SelectDate)
                {
                    currentConsignment.ConsignmentDate = calNeedDateTime.SelectDate;
                    updateInfo = updateInfo + GetLogString("Time", calNeedDateTime.SelectDate.ToShortDateString());
                }
                if (!IsSameString(currentConsignment.SalesmanName, txtSalesman.Text.Trim()))
                {
                    updateInfo = updateInfo + GetLogString("Reasons", txtSalesman.Text.Trim());
                    currentConsignment.SalesmanName = txtSalesman.Text.Trim();
                }
                if (!IsSameString(currentConsignment.MerchandiserName, txtMerchandiser.Text.Trim()))
                {
                    updateInfo = updateInfo + GetLogString("Owner", txtMerchandiser.Text.Trim());
                    currentConsignment.MerchandiserName = txtMerchandiser.Text.Trim();
                }
                // If pick-up was already the delivery way, only VerifyReceivablesInfo runs.
                // Otherwise the way is switched and the switch is logged with T_PickUp, then
                // VerifyReceivablesInfo runs. The pick-up address and phone are then copied
                // untrimmed, without their own log entries.
                if (radPickUpWay.Checked)
                {
                    if (currentConsignment.GoodsDeliveryWay == ConsignmentBLL.T_GoodsDeliveryWay_PickUp)
                    {
                        updateInfo = VerifyReceivablesInfo(updateInfo);
                    }
                    else
                    {
                        currentConsignment.GoodsDeliveryWay = ConsignmentBLL.T_GoodsDeliveryWay_PickUp;
                        updateInfo += GetLogString("GoodsDeliveryWay", ConsignmentBLL.T_PickUp);
                        updateInfo = VerifyReceivablesInfo(updateInfo);
                        currentConsignment.PickUpAddress = txtPickUpAddress.Text;
                        currentConsignment.PickUpPhone = txtPickUpPhone.Text;
                    }
                }
                // The delivery branch mirrors the pick-up one with VerifyDeliveryInfo; on a switch
                // the delivery address, contact name and mobile are copied trimmed and unlogged.
                // The two radio checks are independent ifs, so with neither checked the stored
                // delivery way is left as it is.
                if (radDeliverWay.Checked)
                {
                    if (currentConsignment.GoodsDeliveryWay == ConsignmentBLL.T_GoodsDeliveryWay_Delivery)
                    {
                        updateInfo = VerifyDeliveryInfo(updateInfo);
                    }
                    else
                    {
                        currentConsignment.GoodsDeliveryWay = ConsignmentBLL.T_GoodsDeliveryWay_Delivery;
                        updateInfo += GetLogString("GoodsDeliveryWay", ConsignmentBLL.T_Delivery);
                        updateInfo = VerifyDeliveryInfo(updateInfo);
                        currentConsignment.DeliveryAddress = txtDeliveryAddress.Text.Trim();
                        currentConsignment.DeliveryContactName = txtDeliveryContactName.Text.Trim();
                        currentConsignment.DeliveryContactMobile = txtDeliveryMobile.Text.Trim();
                    }
                }
                if (!IsSameString(currentConsignment.ConsignmentRemark, txtConsignmentRemark.Text.Trim()))
                {
                    currentConsignment.ConsignmentRemark = txtConsignmentRemark.Text.Trim();
                    updateInfo = updateInfo + GetLogString("ConsignmentRemark", txtConsignmentRemark.Text.Trim());
                }
                // The goods section only builds before-and-after summaries and logs differences;
                // it writes nothing back to the consignment details. It runs only when the
                // consignment already has at least one detail row.
                if (pnlGoodsInformation.Visible)
                {
                    if (currentConsignment.ConsignmentNoteDetailList.Count > 0)
                    {
                        // The str variables summarize the grid's current rows and the new
                        // variables summarize the three fixed input rows. Both sides are built
                        // into one joined string per column so each column can be compared as a
                        // whole.
                        string strGoodsName = string.Empty;
                        string strPackageName = string.Empty;
                        string strQty = string.Empty;
                        string strWeight = string.Empty;
                        string strVolume = string.Empty;
                        string newGoodsName = string.Empty;
                        string newPackageName = string.Empty;
                        string newWeight = string.Empty;
                        string newVolume = string.Empty;
                        string newQty = string.Empty;
                        // Each grid row adds one piece per column followed by a separator. Weight
                        // carries its unit as "Kg-" when WeightUnit equals T_Kg and "T-"
                        // otherwise, so two rows weighing 5 Kg and 2 tonnes give strWeight
                        // "5Kg-2T-" before trimming.
                        foreach (ConsignmentNoteDetailDTO consignmentDetail in dgConsignmentDetail.ConsignmentNoteDetailList)
                        {
                            strGoodsName = strGoodsName + consignmentDetail.GoodsName + ConsignmentBLL.T_Comma;
                            strPackageName = strPackageName + consignmentDetail.PackageName + ConsignmentBLL.T_Comma;
                            strQty = strQty + consignmentDetail.Quantity + ConsignmentBLL.T_Short_Comma;
                            strWeight = strWeight + string.Format("{0}", consignmentDetail.Weight) + (consignmentDetail.WeightUnit == ConsignmentBLL.T_Kg ? "Kg-" : "T-");
                            strVolume = strVolume + consignmentDetail.Volume + ConsignmentBLL.T_Short_Comma;
                        }
                        // Each summary drops its final character, the trailing separator or dash
                        // the loop added, so "5Kg-2T-" becomes "5Kg-2T". This relies on the grid
                        // list having at least one row.
                        strGoodsName = strGoodsName.Remove(strGoodsName.Length - 1, 1);
                        strPackageName = strPackageName.Remove(strPackageName.Length - 1, 1);
                        strQty = strQty.Remove(strQty.Length - 1, 1);
                        strWeight = strWeight.Remove(strWeight.Length - 1, 1);
                        strVolume = strVolume.Remove(strVolume.Length - 1, 1);
                        // Only non-empty input boxes contribute, so a blank row adds no empty slot
                        // between separators.
                        if (!string.IsNullOrEmpty(txtGoodsName1.Text))
                        {
                            newGoodsName = newGoodsName + txtGoodsName1.Text.Trim() + ConsignmentBLL.T_Short_Comma;
                        }
                        if (!string.IsNullOrEmpty(txtGoodsName2.Text))
                        {
                            newGoodsName = newGoodsName + txtGoodsName2.Text.Trim() + ConsignmentBLL.T_Short_Comma;
                        }
                        if (!string.IsNullOrEmpty(txtGoodsName3.Text))
                        {
                            newGoodsName = newGoodsName + txtGoodsName3.Text.Trim() + ConsignmentBLL.T_Short_Comma;
                        }
                        // The trailing separator is removed only when something was added, because
                        // Remove(-1, 1) on an empty string throws ArgumentOutOfRangeException.
                        if (!string.IsNullOrEmpty(newGoodsName))
                        {
                            newGoodsName = newGoodsName.Remove(newGoodsName.Length - 1, 1);
                        }
                        if (!string.IsNullOrEmpty(txtPackageName1.Text))
                        {
                            newPackageName = newPackageName + txtPackageName1.Text.Trim() + ConsignmentBLL.T_Comma;
                        }
                        if (!string.IsNullOrEmpty(txtPackageName2.Text))
                        {
                            newPackageName = newPackageName + txtPackageName2.Text.Trim() + ConsignmentBLL.T_Comma;
                        }
                        if (!string.IsNullOrEmpty(txtPackageName3.Text))
                        {
                            newPackageName = newPackageName + txtPackageName3.Text.Trim() + ConsignmentBLL.T_Comma;
                        }
                        if (!string.IsNullOrEmpty(newPackageName))
                        {
                            newPackageName = newPackageName.Remove(newPackageName.Length - 1, 1);
                        }
                        if (!string.IsNullOrEmpty(txtQty1.Text))
                        {
                            newQty = newQty + txtQty1.Text.Trim() + ConsignmentBLL.T_Short_Comma;
                        }
                        if (!string.IsNullOrEmpty(txtQty2.Text))
                        {
                            newQty = newQty + txtQty2.Text.Trim() + ConsignmentBLL.T_Short_Comma;
                        }
                        if (!string.IsNullOrEmpty(txtQty3.Text))
                        {
                            newQty = newQty + txtQty3.Text.Trim() + ConsignmentBLL.T_Short_Comma;
                        }
                        if (!string.IsNullOrEmpty(newQty))
                        {
                            newQty = newQty.Remove(newQty.Length - 1, 1);
                        }
                        // Each new weight is followed by the unit text from cmbWeightUnit, the
                        // counterpart of the Kg or T suffix on the stored rows.
                        if (!string.IsNullOrEmpty(txtWeight1.Text))
                        {
                            newWeight = newWeight + txtWeight1.Text.Trim() + cmbWeightUnit.Text + ConsignmentBLL.T_Comma;
                        }
                        if (!string.IsNullOrEmpty(txtWeight2.Text))
                        {
                            newWeight = newWeight + txtWeight2.Text.Trim() + cmbWeightUnit.Text + ConsignmentBLL.T_Comma;
                        }
                        if (!string.IsNullOrEmpty(txtWeight3.Text))
                        {
                            newWeight = newWeight + txtWeight3.Text.Trim() + cmbWeightUnit.Text + ConsignmentBLL.T_Comma;
                        }
                        // With no weights entered, the new summary becomes the bare unit text
                        // instead of an empty string.
                        if (!string.IsNullOrEmpty(newWeight))
                        {
                            newWeight = newWeight.Remove(newWeight.Length - 1, 1);
                        }
                        else
                        {
                            newWeight += cmbWeightUnit.Text;
                        }

                        if (!string.IsNullOrEmpty(txtVolume1.Text))
                        {
                            newVolume = newVolume + txtVolume1.Text.Trim() + ConsignmentBLL.T_Comma;
                        }
                        if (!string.IsNullOrEmpty(txtVolume2.Text))
                        {
                            newVolume = newVolume + txtVolume2.Text.Trim() + ConsignmentBLL.T_Comma;
                        }
                        if (!string.IsNullOrEmpty(txtVolume3.Text))
                        {
                            newVolume = newVolume + txtVolume3.Text.Trim() + ConsignmentBLL.T_Comma;
                        }
                        // In the same way, an empty volume summary becomes "m³".
                        if (!string.IsNullOrEmpty(newVolume))
                        {
                            newVolume = newVolume.Remove(newVolume.Length - 1, 1);
                        }
                        else
                        {
                            newVolume += "m³";
                        }

                        // Each column is compared as one joined string, so a change in one row
                        // logs the complete new list for that column, for example all three goods
                        // names rather than only the edited one.
                        if (!IsSameString(strGoodsName, newGoodsName))
                        {
                            updateInfo = updateInfo + GetLogString("Goods", newGoodsName);
                        }
                        if (!IsSameString(strPackageName, newPackageName))
                        {
                            updateInfo = updateInfo + GetLogString("PackageName", newPackageName);
                        }
                        if (!IsSameString(strQty, newQty))
                        {
                            updateInfo = updateInfo + GetLogString("Qty", newQty);
                        }
                        if (!IsSameString(strWeight, newWeight))
                        {
                            updateInfo = updateInfo + GetLogString("LumpWeight", newWeight);
                        }
                        if (!IsSameString(strVolume, newVolume))
                        {
                            updateInfo = updateInfo + GetLogString("LumpVolume", newVolume);
                        }
                    }
                }
                // The fees panel updates each fee on the consignment and mirrors it onto a single
                // detail row, keeping the header and that row in step.
                if (pnlReceipt.Visible)
                {
                    ConsignmentNoteDetailDTO consignmentDetailDTO = null;
                    if (currentConsignment.ConsignmentNoteDetailList != null && currentConsignment.ConsignmentNoteDetailList.Count > 0)
                    {
                        // Only the first detail in GetDetailSortKey order receives the mirrored
                        // fees and the other rows are untouched; with no details, only the header
                        // fields are updated.
                        consignmentDetailDTO = currentConsignment.ConsignmentNoteDetailList.OrderBy(GetDetailSortKey).First();
                    }
                    // Stored fees are compared through their string.Format text against the
                    // trimmed box. They are then parsed by SetControlStyle.ConvertToDecimal, which
                    // receives a caption and the control's Name alongside the text.
                    if (!IsSameString(string.Format("{0}", currentConsignment.BasicFreightFee), txtBasicFreightFee.Text.Trim()))
                    {
                        updateInfo = updateInfo + GetLogString("GoodsFee", txtBasicFreightFee.Text.Trim());
                        currentConsignment.BasicFreightFee = SetControlStyle.ConvertToDecimal("基本运费", this.Name, txtBasicFreightFee.Text.Trim(), null);
                        if (consignmentDetailDTO != null)
                        {
                            consignmentDetailDTO.FreightFee = currentConsignment.BasicFreightFee;
                        }
                    }
                    if (!IsSameString(string.Format("{0}", currentConsignment.PickUpFee), txtPickUpFee.Text.Trim()))
                    {
                        updateInfo = updateInfo + GetLogString("PickUpFee", txtPickUpFee.Text.Trim());
                        currentConsignment.PickUpFee = SetControlStyle.ConvertToDecimal("上门接货费", this.Name, txtPickUpFee.Text.Trim(), null);
                        if (consignmentDetailDTO != null)
                        {
                            consignmentDetailDTO.PickUpFee = currentConsignment.PickUpFee;
                        }
                    }
                    if (!IsSameString(string.Format("{0}", currentConsignment.DeliveryFee), txtDefiveryFee.Text.Trim()))
                    {
                        updateInfo = updateInfo + GetLogString("DeliveryFee", txtDefiveryFee.Text.Trim());
                        currentConsignment.DeliveryFee = SetControlStyle.ConvertToDecimal("送货上门费", this.Name, txtDefiveryFee.Text.Trim(), null);
                        if (consignmentDetailDTO != null)
                        {
                            consignmentDetailDTO.DeliveryFee = currentConsignment.DeliveryFee;
                        }
                    }
                    // OtherFee is mirrored to the row's TotalOtherFee, not to a field of the same
                    // name.
                    if (!IsSameString(string.Format("{0}", currentConsignment.OtherFee), txtOtherFee.Text.Trim()))
                    {
                        updateInfo = updateInfo + GetLogString("OtherFee", txtOtherFee.Text.Trim());
                        currentConsignment.OtherFee = SetControlStyle.ConvertToDecimal("其它费用", this.Name, txtOtherFee.Text.Trim(), null);
                        if (consignmentDetailDTO != null)
                        {
                            consignmentDetailDTO.TotalOtherFee = currentConsignment.OtherFee;
                        }
                    }
                    // The declared goods value goes to TotalDeclaredValue on the header and
                    // DeclaredValue on the row; the insured-transport fee below follows the same
                    // pairing with ValueInsuredTransport.
                    if (!IsSameString(string.Format("{0}", currentConsignment.TotalDeclaredValue), txtDeclareValue.Text.Trim()))
                    {
                        updateInfo = updateInfo + GetLogString("DeclareValue", txtDeclareValue.Text.Trim());
                        currentConsignment.TotalDeclaredValue = SetControlStyle.ConvertToDecimal("货物金额", this.Name, txtDeclareValue.Text.Trim(), null);
                        if (consignmentDetailDTO != null)
                        {
                            consignmentDetailDTO.DeclaredValue = currentConsignment.TotalDeclaredValue;
                        }
                    }

                    //保价费
                    if (!IsSameString(string.Format("{0}", currentConsignment.TotalValueInsuredTransport), txtProtectPrice.Text.Trim()))
                    {
                        updateInfo = updateInfo + GetLogString("ProtectPrice", txtProtectPrice.Text.Trim());
                        currentConsignment.TotalValueInsuredTransport = SetControlStyle.ConvertToDecimal("保价费", this.Name, txtProtectPrice.Text.Trim(), null);
                        if (consignmentDetailDTO != null)
                        {
                            consignmentDetailDTO.ValueInsuredTransport = currentConsignment.TotalValueInsuredTransport;
                        }
                    }

                    // The collection payment is updated on the header only and is not mirrored
                    // onto a detail row.
                    if (!IsSameString(string.Format("{0}", currentConsignment.CollectionGoodsPayment), txtAgentPayment.Text.Trim()))
                    {
                        updateInfo = updateInfo + GetLogString("AgentPayment", txtAgentPayment.Text.Trim());
                        currentConsignment.CollectionGoodsPayment = SetControlStyle.ConvertToDecimal("到付款", this.Name, txtAgentPayment.Text.Trim(), null);
                    }

                    //中转
                    if (this.chkIsIntermediary.Checked != (currentConsignment.IsIntermediary == ConsignmentConsts.ToYES))
                    {
                        // The intermediary flag is stored as ConsignmentConsts.ToYES or ToNO and
                        // changes without a log entry. The fee below is compared and logged only
                        // while the box is ticked, so unticking leaves the previous fee stored.
                        currentConsignment.IsIntermediary = this.chkIsIntermediary.Checked ? ConsignmentConsts.ToYES : ConsignmentConsts.ToNO;
                    }
                    if (!IsSameString(string.Format("{0}", currentConsignment.IntermediaryFee), txtIntermediaryFee.Text.Trim())
                        && this.chkIsIntermediary.Checked)
                    {
                        updateInfo = updateInfo + GetLogString("IntermediaryFee", txtIntermediaryFee.Text.Trim());
                        currentConsignment.IntermediaryFee = SetControlStyle.ConvertToDecimal("中转费", this.Name, txtIntermediaryFee.Text.Trim(), null);
                    }

                    // TotalFreightFee is rebuilt on every pass, whether or not any fee changed.
                    // CalculateToDecimal combines delivery with pick-up, then adds basic freight,
                    // then other fees.
                    decimal? totalFee = SetControlStyle.CalculateToDecimal(currentConsignment.DeliveryFee, currentConsignment.PickUpFee);
                    totalFee = SetControlStyle.CalculateToDecimal(currentConsignment.BasicFreightFee, totalFee);
                    currentConsignment.TotalFreightFee = SetControlStyle.CalculateToDecimal(currentConsignment.OtherFee, totalFee);
                    // TotalPayment adds the freight-insurance total when it is positive, and
                    // otherwise adds the insured-transport fee, so at most one of the two is
                    // included.
                    if (currentConsignment.TotalFreightInsurance != null
                        && currentConsignment.TotalFreightInsurance > 0)
                    {
                        currentConsignment.TotalPayment = SetControlStyle.CalculateToDecimal(currentConsignment.TotalFreightFee, currentConsignment.TotalFreightInsurance);
                    }
                    else
                    {
                        currentConsignment.TotalPayment = SetControlStyle.CalculateToDecimal(currentConsignment.TotalFreightFee, currentConsignment.TotalValueInsuredTransport); // 这里需要将保价费也加上
                    }
                }
                if (pnlCollectPayment.Visible)
                {
                    // This flag records whether any of the four payment amounts changed, because
                    // PaymentTerm is rebuilt only in that case.
                    bool isPaymentTermChange = false;
                    // A blank PaymentTerm is seeded with a default so that the Substring(0, 1)
                    // below has a first character to keep.
                    if (string.IsNullOrWhiteSpace(currentConsignment.PaymentTerm))
                    {
                        currentConsignment.PaymentTerm = "P:0,M:0,D:0,B:0";
                    }
                    // New and stored amounts are compared as nullable decimals, so if a blank box
                    // converts to null against a stored null, no change is recorded. The log uses
                    // the raw, untrimmed box text.
                    decimal? newpay = SetControlStyle.ConvertToDecimal("上门接货付", this.Name, this.txtPickUpPay.Text, null);
                    if (currentConsignment.PickUpPay != newpay)
                    {
                        isPaymentTermChange = true;
                        currentConsignment.PickUpPay = newpay;
                        updateInfo = updateInfo + GetLogString("SendToServer", txtPickUpPay.Text);
                    }
                    newpay = SetControlStyle.ConvertToDecimal("回单付", this.Name, this.txtReceiptFeePay.Text, null);
                    if (currentConsignment.GetReceiptPay != newpay)
                    {
                        isPaymentTermChange = true;
                        currentConsignment.GetReceiptPay = newpay;
                        updateInfo = updateInfo + GetLogString("ReceiptFeePay", txtReceiptFeePay.Text);
                    }
                    newpay = SetControlStyle.ConvertToDecimal("月结付", this.Name, this.txtMonth.Text, null);
                    if (currentConsignment.MonthlyStatement != newpay)
                    {
                        isPaymentTermChange = true;
                        currentConsignment.MonthlyStatement = newpay;
                        updateInfo = updateInfo + GetLogString("MonthlyPay", txtMonth.Text);
                    }
                    newpay = SetControlStyle.ConvertToDecimal("欠款付", this.Name, this.txtOweFeePay.Text, null);
                    if (currentConsignment.DebtPay != newpay)
                    {
                        isPaymentTermChange = true;
                        currentConsignment.DebtPay = newpay;
                        updateInfo = updateInfo + GetLogString("DebtPay", txtOweFeePay.Text);
                    }
                    if (isPaymentTermChange)
                    {
                        // The rebuilt term keeps the first character of the old term and appends
                        // one digit per payment, in the order receipt, monthly, pick-up, debt,
                        // where 1 means a non-null amount. With the seeded default and only
                        // receipt and debt amounts set, the result is "P1001".
                        currentConsignment.PaymentTerm = String.Format("{0}{1}{2}{3}{4}",
                            currentConsignment.PaymentTerm.Substring(0, 1),
                            currentConsignment.GetReceiptPay == null ? "0" : "1",
                            currentConsignment.MonthlyStatement == null ? "0" : "1",
                            currentConsignment.PickUpPay == null ? "0" : "1",
                            currentConsignment.DebtPay == null ? "0" : "1");
                    }
                }
                #region 手机商联自定义标签
                // The custom-label flags are stored as "T" or "F"; each change is logged as "是"
                // when turned on and as an empty value when turned off.
                if (plShoujishanglian.Visible)
                {
                    string Ispeci; Ispeci = string.Empty;
                    if (CBurgent.Checked)
                    {
                        Ispeci = "T";
                    }
                    else
                    {
                        Ispeci = "F";
                    }
                    if (!IsSameString(currentConsignment.IsUrgentTransport, Ispeci))
                    {
                        updateInfo = updateInfo + GetLogString("Speciality", Ispeci == "T" ? "是" : "");
                        currentConsignment.IsUrgentTransport = Ispeci;
                    }
                    // Ispeci is reused for each check box and reset before every new one, so no
                    // value carries over between flags.
                    Ispeci = string.Empty;
                    if (CBackDelivery.Checked)
                    {
                        Ispeci = "T";
                    }
                    else
                    {
                        Ispeci = "F";
                    }
                    if (!IsSameString(currentConsignment.IsNotificationDelivery, Ispeci))
                    {
                        updateInfo = updateInfo + GetLogString("Reminder", Ispeci == "T" ? "是" : "");
                        currentConsignment.IsNotificationDelivery = Ispeci;
                    }
                    Ispeci = string.Empty;
                    if (CBAlone.Checked)
                    {
                        Ispeci = "T";
                    }
                    else
                    {
                        Ispeci = "F";
                    }
                    if (!IsSameString(currentConsignment.IsPaymentReceiptDelivery, Ispeci))
                    {
                        updateInfo = updateInfo + GetLogString("Local", Ispeci == "T" ? "是" : "");
                        currentConsignment.IsPaymentReceiptDelivery = Ispeci;
                    }
                    // Ticking the receipt box sets IsReceipt and records the current staff from
                    // StaticDatas on every pass, changed or not. Leaving it unticked does not
                    // reset IsReceipt, ReceiptQuantity or ReceiptNumber.
                    if (CBReceipt.Checked)
                    {
                        currentConsignment.IsReceipt = "T";
                        currentConsignment.ReceiptConfirmStaffId = StaticDatas.StaffId;
                        currentConsignment.ReceiptConfirmStaffName = StaticDatas.StaffName;

                        if (!IsSameString(string.Format("{0}", currentConsignment.ReceiptQuantity), this.txtCustQty.Text.Trim()))
                        {
                            updateInfo = updateInfo + GetLogString("RequiredNumber", this.txtCustQty.Text.Trim());
                            // The quantity is unwrapped with .Value, so a null result from
                            // ConvertToInt raises InvalidOperationException; the value is then
                            // cast to short.
                            currentConsignment.ReceiptQuantity = (short)SetControlStyle.ConvertToInt("单据数量", this.Name, this.txtCustQty.Text.Trim(), null).Value;
                        }
                        if (!IsSameString(currentConsignment.ReceiptNumber, this.txtReceiptCode.Text.Trim()))
                        {
                            updateInfo = updateInfo + GetLogString("ReceiptCode", this.txtReceiptCode.Text.Trim());
                            currentConsignment.ReceiptNumber = this.txtReceiptCode.Text.Trim();
                        }
                    }
                    Ispeci = string.Empty;
                    // The VAT amount and applicant are read only while the VAT box is ticked. The
                    // IsInvoice flag itself is compared and logged after this block in both
                    // states.
                    if (CBVatInvoice.Checked)  //增值税发票 onlyone 
                    {
                        Ispeci = "T";
                        if (!IsSameString(string.Format("{0}", currentConsignment.InvoiceAmount), this.txtVatAmount.Text.Trim()))
                        {
                            updateInfo = updateInfo + GetLogString("VatAmount", this.txtVatAmount.Text.Trim());
                            currentConsignment.InvoiceAmount = SetControlStyle.ConvertToDecimal("增值税金额", this.Name, this.txtVatAmount.Text.Trim(), null);
                        }
                        if (!IsSameString(currentConsignment.InvoiceApplicant, this.txtVatApplicant.Text.Trim()))
                        {
                            updateInfo = updateInfo + GetLogString("PayVatApply", this.txtVatApplicant.Text.Trim());
                            currentConsignment.InvoiceApplicant = this.txtVatApplicant.Text.Trim();
                        }
                    }
                    else
                    {
                        Ispeci = "F";
                    }
                    if (!IsSameString(currentConsignment.IsInvoice, Ispeci))
                    {
                        updateInfo = updateInfo + GetLogString("VatInvoice", Ispeci == "T" ? "是" : "");
                        currentConsignment.IsInvoice = Ispeci;
                    }
                    //运单备注
                    string consignmentRemark = "";
                    // LogisticsLabel is regenerated from the check boxes on every pass rather than
                    // compared, and it is never logged. A positive freight-insurance total adds
                    // the first segment, then urgency, locality and reminder each add one of two
                    // segments, and a final "/" closes it. Insurance of 5 with only the urgent box
                    // ticked gives "保费/加急/外地/不提醒//".
                    if (currentConsignment.TotalFreightInsurance.HasValue)
                    {
                        if (currentConsignment.TotalFreightInsurance.Value > 0)
                        {
                            consignmentRemark = "保费/";
                        }
                    }
                    if (CBurgent.Checked)
                    {
                        consignmentRemark += "加急/";
                    }
                    else
                    {
                        consignmentRemark += "平件/";
                    }
                    if (CBAlone.Checked)
                    {
                        consignmentRemark += "当地/";
                    }
                    else
                    {
                        consignmentRemark += "外地/";
                    }
                    if (CBackDelivery.Checked)
                    {
                        consignmentRemark += "提醒/";
                    }
                    else
                    {
                        consignmentRemark += "不提醒/";
                    }
                    consignmentRemark += "/";
                    currentConsignment.LogisticsLabel = consignmentRemark;
                }
                #endregion

                // The extension panel handles the sign-certificate name and the other delivery
                // agreement, each trimmed, compared and logged like the contact fields.
                if (plExpand.Visible)
                {
                    if (!IsSameString(currentConsignment.SignCertificateName, txtSignCertificateName.Text.Trim()))
                    {
                        updateInfo = updateInfo + GetLogString("SignCertificateName", txtSignCertificateName.Text.Trim());
                        currentConsignment.SignCertificateName = txtSignCertificateName.Text.Trim();
                    }
                    if (!IsSameString(currentConsignment.OtherDeliveryAgreement, txtOtherDeliveryAgreement.Text.Trim()))
                    {
                        updateInfo = updateInfo + GetLogString("OtherDeliveryAgreement", txtOtherDeliveryAgreement.Text.Trim());
                        currentConsignment.OtherDeliveryAgreement = txtOtherDeliveryAgreement.Text.Trim();
                    }
                }
            }
        }
    }
}
