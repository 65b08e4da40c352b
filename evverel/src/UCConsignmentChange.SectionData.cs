/*
 * Fills the consignment-change screen's controls from the note being edited, one section at a
 * time. `InitData` reads the shared `currentSection` code and copies the matching fields of
 * `editingNote` into text boxes, check boxes, radio buttons and combo boxes. Both fields must be
 * set before the call. The receiver search box is built lazily on first use and then reused. Where
 * a control has a change handler, the handler is detached while the value is written and
 * reattached after it, so loading data does not run the handler.
 */
using System;
using System.Windows.Forms;
using EvveRel;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    public partial class UCConsignmentChange : UCContentControl
    {
        /// <summary>
        /// Picks one branch by exact, case-sensitive string match on `currentSection` and fills
        /// only that section's controls; any branch that matches dereferences `editingNote`, so it
        /// must not be null then.
        /// </summary>
        private void  InitData()
        {
            switch (currentSection)
            {
                case "OOOO00": //收件人、收件人电话信息
                    // The search box is created and added to `pnlConsignee` only on the first load
                    // of this section; later loads skip this block, so its handlers are attached
                    // once and the box is never added twice.
                    if (fRvKYvRNegR == null)
                    {
                        fRvKYvRNegR = new SearchTextBoxDropDown(new System.Drawing.Size(380, 195), 18);
                        this.fRvKYvRNegR.Location = new System.Drawing.Point(103, 47);
                        this.fRvKYvRNegR.Size = new System.Drawing.Size(87, 20);
                        this.fRvKYvRNegR.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                        this.fRvKYvRNegR.BorderColor = System.Drawing.Color.White;
                        this.fRvKYvRNegR.MaxLength = 30;
                        this.fRvKYvRNegR.AutoClose = false;
                        this.fRvKYvRNegR.IsDropDownAutoClose = true;
                        this.fRvKYvRNegR.Font = FontManager.CommonFont;
                        this.fRvKYvRNegR.TextChanged += new System.EventHandler(this.MinghuiCboReceiver_TextChanged);
                        this.fRvKYvRNegR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MinghuiCboReceiver_KeyPress);
                        this.fRvKYvRNegR.IsFocusShowDropdown = true;
                        this.fRvKYvRNegR.SetControlDataEventHandler += new SetControlDataDelegate(this.MinghuiCboReceiver_SetControlDataEventHandler);
                        // `BringToFront` puts the new box at the top of the panel's z-order, above
                        // any control drawn in the same place.
                        this.pnlConsignee.Controls.Add(this.fRvKYvRNegR);
                        this.fRvKYvRNegR.BringToFront();
                    }
                    // Removing a new delegate with the same target and method removes the one
                    // attached earlier, so setting `Text` below does not run
                    // `MinghuiCboReceiver_TextChanged`; the handler is put back right after.
                    this.fRvKYvRNegR.TextChanged -= new System.EventHandler(this.MinghuiCboReceiver_TextChanged);
                    // `string.Format("{0}", x)` yields an empty string when `x` is null, so a
                    // missing name clears the box instead of throwing; the same pattern is used
                    // for every field in this method.
                    this.fRvKYvRNegR.Text = string.Format("{0}", editingNote.ConsigneeName);
                    this.fRvKYvRNegR.TextChanged += new System.EventHandler(this.MinghuiCboReceiver_TextChanged);
                    this.fRvKYvRNegR.IsFocusShowDropdown = true;
                    this.JIHKL6cPBTR.Text = string.Format("{0}", editingNote.ContactName);
                    this.XJ7KLLTsxi4.Text = string.Format("{0}", editingNote.ContactMobile);
                    this.txtConsigneePhone.Text = string.Format("{0}", editingNote.ContactPhone);
                    this.txtConsigneeAddress.Text = string.Format("{0}", editingNote.ContactAddress);
                    break;
                case "OOOO01": //始发、到达营业网点及快递员、客户地址
                    //到达营业网点及快递员
                    resetArrivalOutlet();
                    // Business type is stored as a string holding the enum's integer value, so
                    // each enum member is turned into an int and then into a decimal string before
                    // comparing. If the note matches none of the three types, the outlet box keeps
                    // what `resetArrivalOutlet` left.
                    int xOne = Convert.ToInt32(EvveRel.Application.MainBoundedContext.DTO.StateEnum.BusinessType.Transport);
                    if (xOne.ToString().Equals(editingNote.BusinessType))
                    {
                        this.cmbArrivalOutlets.Text = "龙兴";
                        // The arrival station name is loaded only for the transport type; the
                        // other types set just the outlet text.
                        this.cmbArrivalStationName.Text = string.Format("{0}", editingNote.ArrivalStationName);
                    }
                    else
                    {
                        int xTwo = Convert.ToInt32(EvveRel.Application.MainBoundedContext.DTO.StateEnum.BusinessType.Express);
                        if (xTwo.ToString().Equals(editingNote.BusinessType))
                        {
                            this.cmbArrivalOutlets.Text = "石沙湾";
                        }
                        else
                        {
                            int xThree = Convert.ToInt32(EvveRel.Application.MainBoundedContext.DTO.StateEnum.BusinessType.Air);
                            if (xThree.ToString().Equals(editingNote.BusinessType))
                            {
                                this.cmbArrivalOutlets.Text = "机场";
                            }
                        }
                    }

                    this.txtPointOfOrigin.Text = string.Format("{0}", editingNote.StartLocation);
                    this.txtDestination.Text = string.Format("{0}", editingNote.ArrivalLocation);
                    this.NjcKLitELJh.Text = string.Format("{0}", editingNote.TagNumber);
                    if (editingNote.ConsignmentDate.HasValue)
                        this.calConsignmentDate.SelectDate = Convert.ToDateTime(editingNote.ConsignmentDate);
                    else
                        this.calConsignmentDate.SelectDate = Convert.ToDateTime(editingNote.ConsignmentDate);
                    //录入员
                    this.txtSalesmanName.Text = string.Format("{0}", editingNote.SalesmanName);

                    //开单员
                    this.txtMerchandiserName.Text = string.Format("{0}", editingNote.MerchandiserName);

                    //货物送货方式
                    int xxOne = Convert.ToInt32(EvveRel.Application.MainBoundedContext.DTO.StateEnum.GoodsDeliveryWay.Custody);
                    // Delivery way is also a string of the enum's integer value; the delivery
                    // fields and the pick-up fields are filled only in their own branch, and a
                    // value matching neither leaves both groups and the radio buttons as they
                    // were.
                    if (xxOne.ToString() == editingNote.GoodsDeliveryWay)
                    {
                        // Detached so that checking the button here does not run
                        // `YesDistributionMode_CheckedChanged` as if the user had changed the
                        // mode.
                        this.radioDelivery.CheckedChanged -= new System.EventHandler(this.YesDistributionMode_CheckedChanged);
                        this.radioDelivery.Checked = true;
                        this.radioDelivery.CheckedChanged += new System.EventHandler(this.YesDistributionMode_CheckedChanged);

                        this.lblAddressCaption.Text = "送货地址";
                        this.txtSendGoodsAddress.Text = string.Format("{0}", editingNote.DeliveryAddress);
                        this.txtSendGoodsContact.Text = string.Format("{0}", editingNote.DeliveryContactName);
                        this.txtSendGoodsMobile.Text = string.Format("{0}", editingNote.DeliveryContactMobile);
                        // Raises the delivery address and mobile boxes above other controls
                        // sharing their place on the form.
                        this.txtSendGoodsAddress.BringToFront();
                        this.txtSendGoodsMobile.BringToFront();
                    }
                    else if ((Convert.ToInt32(EvveRel.Application.MainBoundedContext.DTO.StateEnum.GoodsDeliveryWay.CustomerToSelf)).GetHashCode().ToString() == editingNote.GoodsDeliveryWay)
                    {
                        this.radioDelivery.CheckedChanged -= new System.EventHandler(this.YesDistributionMode_CheckedChanged);
                        this.radioPickUp.Checked = true;
                        this.radioDelivery.CheckedChanged += new System.EventHandler(this.YesDistributionMode_CheckedChanged);

                        this.lblAddressCaption.Text = "提货地址";//客户自提   
                        this.txtSelfPickUpAddress.Text = string.Format("{0}", editingNote.PickUpAddress);
                        this.txtSelfPickUpPhone.Text = string.Format("{0}", editingNote.PickUpPhone);
                        this.txtSelfPickUpPhone.BringToFront();

                    }
                    this.txtRemark.Text = string.Format("{0}", editingNote.ConsignmentRemark);
                    break;
                case "OOOO02": //快递公司、快递单号、总件数、重量、体积
                    // The package section is filled by `InitUIPackageDetail` from the note's
                    // detail list.
                    InitUIPackageDetail(editingNote.ConsignmentNoteDetailList);                 
                    break;
                case "OOOO03": //运费信息
                    // Fee amounts are shown with their default string form; a null amount shows as
                    // an empty box.
                    this.oZWK63qGrnF.Text = string.Format("{0}", editingNote.BasicFreightFee);
                    this.jnrK6fj1M1A.Text = string.Format("{0}", editingNote.PickUpFee);
                    this.txtDeliveryCharge.Text = string.Format("{0}", editingNote.DeliveryCharge);
                    this.SroKhtfE0nw.Text = string.Format("{0}", editingNote.OtherFee);
                    this.txtTotalDeclaredValue.Text = string.Format("{0}", editingNote.TotalDeclaredValue);
                    this.txtValueInsuredTransport.Text = string.Format("{0}", editingNote.TotalValueInsuredTransport);
                    this.txtCollectionGoodsPayment.Text = string.Format("{0}", editingNote.CollectionGoodsPayment);
                    // Yes/no flags are stored as strings where "1" means true; any other value,
                    // null included, leaves the check box cleared.
                    chkIntermediary.Checked = editingNote.IsIntermediary == "1";
                    this.mcoKhDXxDEw.Text = string.Format("{0}", editingNote.IntermediaryFee);
                    // The intermediary fee box is shown only when the intermediary flag is set,
                    // though its text is loaded either way.
                    this.mcoKhDXxDEw.Visible = chkIntermediary.Checked;
                    break;
                case "OOOO04":  //收费信息
                    this.txtGetReceiptPay.Text = string.Format("{0}", editingNote.GetReceiptPay);
                    this.txtMonthlyStatement.Text = string.Format("{0}", editingNote.MonthlyStatement);
                    this.m5nKhbbGt3N.Text = string.Format("{0}", editingNote.PickUpPay);
                    this.txtDebtPay.Text = string.Format("{0}", editingNote.DebtPay);
                    break;
                case "OOOO05": //其它信息
                    {
                        this.chkUrgentTransport.Checked = editingNote.IsUrgentTransport == "1";
                        this.chkNotificationDelivery.Checked = editingNote.IsNotificationDelivery == "1";
                        this.chkPaymentReceiptDelivery.Checked = editingNote.IsPaymentReceiptDelivery == "1";
                        // A null receipt quantity means no receipt: the check box is cleared and
                        // the quantity box hidden. A value checks the box and shows the number,
                        // leaving the box's visibility as it was.
                        int? number = editingNote.ReceiptQuantity;
                        if (number != null)
                        {
                            this.chkReceipt.Checked = true;
                            this.IU3KhJFdDfJ.Text = string.Format("{0}", editingNote.ReceiptQuantity);
                        }
                        else
                        {
                            this.chkReceipt.Checked = false;
                            this.IU3KhJFdDfJ.Visible = false;
                        }
                     
                        // The receipt number is loaded whatever the receipt quantity is.
                        this.AgtKhggyWmM.Text = string.Format("{0}", editingNote.ReceiptNumber);
                        this.chkInvoice.Checked = editingNote.IsInvoice == "1";
                        // Invoice amount and applicant are loaded only when the invoice flag is
                        // "1"; otherwise those boxes and their two labels are hidden.
                        if(chkInvoice.Checked)
                        {
                          this.txtInvoiceAmount.Text = string.Format("{0}", editingNote.InvoiceAmount);
                          this.txtInvoiceApplicant.Text = string.Format("{0}", editingNote.InvoiceApplicant);
                        }
                        else
                        {
                          this.txtInvoiceAmount.Visible = this.txtInvoiceApplicant.Visible = this.lblInvoiceAmount.Visible = this.lblInvoiceApplicant.Visible = false;
                        }
                        break;
                    }
                case "OOOO06":  //签名和签收情况
                    //签收情况

                    this.tgAKhMnaxe6.Text = string.Format("{0}", editingNote.SignCertificateName);
                    // Both signing fields are copied as text, with null shown as empty.
                    this.VOIKhHXPtA7.Text = string.Format("{0}", editingNote.OtherDeliveryAgreement);
                    break;

                // Any other section code leaves every control untouched.
                default:
                    break;

            }

        }
    }
}
