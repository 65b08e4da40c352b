/*
 * Drives the delivery panel for one consignment note. UnpackConsignmentNote switches the panel
 * between an editable form and a read-only summary, depending on the note's state. ConfirmDelivery
 * turns the form's inputs into a delivery record. It first shows SendMessageTipForm with a figure
 * built from the entered amounts, and goes on only on a Yes or OK answer; OK also captures the SMS
 * texts and sets sendSms. It then derives receiptState from the receipt checkbox and, by
 * currentDeliveryType, writes the values onto selectedNote or into a new
 * ConsignmentNoteDeliveryDTO, which it hands to one of three submit methods. The two methods are
 * linked through the controls: the read-only view hides chkReceiptSigned, and ConfirmDelivery
 * reads a hidden chkReceiptSigned as no receipt needed.
 */
using System;
using System.Windows.Forms;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;
using System.Linq;
using static EvveRel.Application.MainBoundedContext.DTO.StateEnum;
using System.Runtime.CompilerServices;

namespace evverel
{
    public partial class UCConsignmentDelivery : UserControl
    {
        /// <summary>
        /// Runs when a delivery is confirmed. Nothing is submitted unless the tip dialog returns
        /// Yes or OK. Each branch reads form controls, the logged-in staff and station from
        /// StaticDatas, and selectedNote, and ends in at most one submit call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ConfirmDelivery()
        {
            // Cleared on every call so an earlier confirmation cannot leave SMS sending switched
            // on. Only the OK path below sets it again.
            sendSms = false;
            decimal? totalAmount;
            totalAmount = default(decimal?);
            // Each converted field is passed to CalculateToDecimal along with the running
            // totalAmount, which starts as null, and the result replaces it. The three calls chain
            // arrival pick-up pay, collection-goods payment and paid service charge, in that
            // order, into the figure the dialog receives.
            totalAmount = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal(Name + tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959132), Name, txtArrivalPickUpPay.Text), totalAmount);
            totalAmount = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal(Name + tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959164), Name, txtArrivalCollectionGoodsPayment.Text), totalAmount);
            totalAmount = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal(Name + tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959196), Name, txtPayServiceCharge.Text), totalAmount);
            // The second argument tells the dialog whether the note has a recipient mobile number.
            // The three SMS fields are passed in and, on OK, overwritten below from the dialog.
            var tipForm = new SendMessageTipForm(totalAmount, !string.IsNullOrWhiteSpace(selectedNote.AttnMobile), true, selectedNote, smsContent, smsContentNotEditable, smsContentEditable);
            tipForm.ShowDialog(this);
            // Yes and OK both go on to save the delivery. Any other result leaves the note,
            // receiptState and the SMS texts untouched, with sendSms already false.
            if (tipForm.DialogResult == DialogResult.Yes || tipForm.DialogResult == DialogResult.OK)
            {//发送短信
                if (tipForm.DialogResult == DialogResult.OK)
                {//发送短信
                    // Pulls the possibly edited SMS texts back into the fields. With Yes the
                    // delivery is still saved, but sendSms stays false and the texts are not
                    // refreshed.
                    tipForm.GetSmsMessage(out smsContent, out smsContentNotEditable, out smsContentEditable);
                    sendSms = true;
                }

                // Used only by the plan-delivery branch, where it is written onto selectedNote.
                // Each of the three receiptState values pairs with its own looked-up state string.
                string consignmentState;
                // The code in receiptState is 2 when the receipt checkbox is hidden, meaning no
                // receipt is needed. It is 1 when the receipt is signed and 0 when it is needed
                // but unsigned. Later branches rely on this three-way meaning.
                if (!chkReceiptSigned.Visible)
                {
                    consignmentState = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959228);
                    receiptState = 2;
                }
                else
                {
                    // Example: a visible, checked box gives receiptState 1 and the first of the
                    // two strings. A visible, unchecked box gives 0 and the second.
                    consignmentState = chkReceiptSigned.Checked ? tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959244) : tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959236);
                    receiptState = chkReceiptSigned.Checked ? 1 : 0;
                }
                // IsPlanDelivery edits selectedNote itself and passes receiptState on.
                // TakePlanDelivery and Delivery build a new ConsignmentNoteDeliveryDTO and pass
                // two 0/1 flags instead. Any other delivery type submits nothing.
                switch (currentDeliveryType)
                {
                    case DeliveryType.IsPlanDelivery:
                        if (selectedNote != null)
                        {
                            // These assignments change the selected note object in place, so every
                            // holder of a reference to it sees the form's values even before
                            // SubmitPlanDelivery runs.
                            selectedNote.ArrivalPickUpPay = SetControlStyle.ConvertToDecimal(Name + tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959252), txtArrivalPickUpPay.Name, txtArrivalPickUpPay.Text);
                            selectedNote.ArrivalCollectionGoodsPayment = SetControlStyle.ConvertToDecimal(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959284), txtArrivalCollectionGoodsPayment.Name, txtArrivalCollectionGoodsPayment.Text);
                            // Delivery staff and station come from the logged-in session in
                            // StaticDatas, not from the form.
                            selectedNote.DeliveryStaffId = StaticDatas.StaffId;
                            selectedNote.DeliveryStaffName = StaticDatas.StaffName;
                            selectedNote.DeliveryStationId = StaticDatas.InputStationId;
                            selectedNote.DeliveryStationName = StaticDatas.InputStationName;
                            selectedNote.DeliveryDate = calDeliveryDate.SelectDate;
                            selectedNote.DeliveryPersonName = txtDeliveryPersonName.Text;
                            selectedNote.DeliveryPersonPhone = txtDeliveryPersonPhone.Text;
                            selectedNote.DeliveryRemark = txtDeliveryRemark.Text;
                            selectedNote.ConsignmentState = consignmentState;
                            // Receipt count, staff and time are recorded only for a signed
                            // receipt. Otherwise ReceiptTime is cleared, and the receipt staff and
                            // count already on the note are left as they are.
                            if (receiptState == 1)
                            {
                                // The int result of ConvertToInt is narrowed to short? to fit
                                // SingleReceiptCount.
                                selectedNote.SingleReceiptCount = (short?)SetControlStyle.ConvertToInt(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959316), txtReceiptCount.Name, txtReceiptCount.Text.Trim());
                                selectedNote.ReceiptStaffId = StaticDatas.StaffId;
                                selectedNote.ReceiptStaffName = StaticDatas.StaffName;
                                selectedNote.ReceiptTime = StaticDatas.EnvironmentDateTime;
                            }
                            else
                            {
                                selectedNote.ReceiptTime = default(DateTime?);
                            }
                            // 上门派件或者自取件，把地址更新到对应字段里
                            if (selectedNote.GoodsDeliveryWay == tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959348))
                            {
                                // One delivery-way value routes the address box into
                                // DeliveryAddress and another into PickUpAddress. For any other
                                // value the typed address is not stored on the note.
                                selectedNote.DeliveryAddress = txtDeliveryAddress.Text;
                            }
                            else if (selectedNote.GoodsDeliveryWay == tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959354))
                            {
                                selectedNote.PickUpAddress = txtDeliveryAddress.Text;
                            }
                            selectedNote.ServiceCharge = SetControlStyle.ConvertToDecimal(Name + tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959360), txtServiceCharge.Name, txtServiceCharge.Text);
                            selectedNote.PayServiceCharge = SetControlStyle.ConvertToDecimal(Name + tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959392), txtPayServiceCharge.Name, txtPayServiceCharge.Text);
                            // Storage and delivery fees are read from properties of
                            // txtServiceCharge, so that one control supplies both the service
                            // charge text and these four amounts.
                            selectedNote.StorageFee = txtServiceCharge.StorageFee;
                            selectedNote.PayStorageFee = txtServiceCharge.StorageFeeReceived;
                            selectedNote.DeliveryCharge = txtServiceCharge.DeliveryCharges;
                            selectedNote.PayDeliveryCharge = (int?)txtServiceCharge.DeliveryChargesReceived;
                            selectedNote.DeliveryPersonIDNumber = txtDeliveryPersonIDNumber.Text;
                            // The current staff member is recorded as storage staff as well as
                            // delivery staff.
                            selectedNote.StorageStaffId = StaticDatas.StaffId;
                            selectedNote.StorageStaffName = StaticDatas.StaffName;
                            // The processing indicator is shown on the main form just before
                            // submission. The front-desk branch below submits without showing it.
                            DataProcessing.ShowDataProcessing(StaticDatas.CurrentMainForm);
                            // 提交到后台进行处理
                            SubmitPlanDelivery(selectedNote, receiptState, planDeliveryArg2);
                        }
                        break;
                    case DeliveryType.TakePlanDelivery:
                        if (selectedNote != null)
                        {
                            // A new DTO is filled here instead of editing selectedNote. Only
                            // ConsignmentNoteId and ConsignmentNoteNumber tie it back to the note.
                            var delivery = new ConsignmentNoteDeliveryDTO();
                            delivery.ArrivalPickUpPay = SetControlStyle.ConvertToDecimal(Name + tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959424), txtArrivalPickUpPay.Name, txtArrivalPickUpPay.Text);
                            delivery.ArrivalCollectionGoodsPayment = SetControlStyle.ConvertToDecimal(Name + tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959458), txtArrivalCollectionGoodsPayment.Name, txtArrivalCollectionGoodsPayment.Text);
                            delivery.ServiceCharge = SetControlStyle.ConvertToDecimal(Name + tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959492), txtServiceCharge.Name, txtServiceCharge.Text);
                            delivery.PayServiceCharge = SetControlStyle.ConvertToDecimal(Name + tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959526), txtPayServiceCharge.Name, txtPayServiceCharge.Text);
                            delivery.StorageFee = txtServiceCharge.StorageFee;
                            delivery.PayStorageFee = txtServiceCharge.StorageFeeReceived;
                            delivery.DeliveryCharge = txtServiceCharge.DeliveryCharges;
                            // The other two branches cast DeliveryChargesReceived directly, but
                            // this one converts it through ConvertToInt.
                            delivery.PayDeliveryCharge = SetControlStyle.ConvertToInt(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959560), Name, txtServiceCharge.DeliveryChargesReceived);
                            delivery.DeliveryPersonName = txtDeliveryPersonName.Text;
                            delivery.DeliveryPersonPhone = txtDeliveryPersonPhone.Text;
                            delivery.DeliveryRemark = txtDeliveryRemark.Text;
                            delivery.DeliveryPersonIDNumber = txtDeliveryPersonIDNumber.Text;
                            delivery.CompanyUserId = StaticDatas.CompanyUserId;
                            delivery.ConsignmentNoteId = selectedNote.ConsignmentNoteId;
                            delivery.ConsignmentNoteNumber = selectedNote.ConsignmentNoteNumber;
                            delivery.DeliveryAddress = txtDeliveryAddress.Text;
                            // The platform is stored as the string form of DeliveryPlatform.APP's
                            // hash code. The front-desk branch uses FRONTDESK the same way, which
                            // is what tells the two kinds of record apart.
                            delivery.DeliveryPlatform = DeliveryPlatform.APP.GetHashCode().ToString();
                            delivery.DeliveryStaffId = StaticDatas.StaffId;
                            delivery.DeliveryStaffName = StaticDatas.StaffName;
                            delivery.DeliveryStationId = StaticDatas.InputStationId;
                            delivery.DeliveryStationName = StaticDatas.InputStationName;
                            delivery.DeliveryDate = calDeliveryDate.SelectDate;
                            // signed and needReceipt are 0/1 flags for the submit call.
                            // needReceipt is 1 whenever the receipt checkbox was visible, and
                            // signed is 1 only when it was also checked. Example: visible and
                            // unchecked gives needReceipt 1, signed 0 and a null ReceiptTime.
                            var signed = 0;
                            var needReceipt = 0;
                            if (receiptState != 2)
                            {
                                needReceipt = 1;
                                if (chkReceiptSigned.Checked)
                                {
                                    delivery.ReceiptStaffId = StaticDatas.StaffId;
                                    delivery.ReceiptStaffName = StaticDatas.StaffName;
                                    delivery.ReceiptTime = StaticDatas.EnvironmentDateTime;
                                    signed = 1;
                                    // Sets receiptState to the same value computed before the
                                    // switch, since the checkbox is visible on this path.
                                    receiptState = 1;
                                    delivery.SingleReceiptCount = (short?)SetControlStyle.ConvertToInt(Name + tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959592), Name, txtReceiptCount.Text.Trim());
                                }
                                else
                                {
                                    delivery.ReceiptTime = default(DateTime?);
                                    receiptState = 0;
                                }
                            }
                            else
                            {
                                // No receipt is needed here: both flags stay 0 and ReceiptTime is
                                // null.
                                delivery.ReceiptTime = default(DateTime?);
                            }
                            DataProcessing.ShowDataProcessing(StaticDatas.CurrentMainForm);
                            SubmitAppDelivery(delivery, needReceipt, signed);
                        }
                        break;
                    case DeliveryType.Delivery:
                        if (selectedNote != null)
                        {
                            // Front-desk delivery has the same shape as the app branch, apart from
                            // the platform code and not showing the processing indicator.
                            var delivery = new ConsignmentNoteDeliveryDTO();
                            var personName = txtDeliveryPersonName.Text;
                            var personPhone = txtDeliveryPersonPhone.Text;
                            var remark = txtDeliveryRemark.Text;
                            // Person details and the two arrival amounts pass through locals
                            // before being copied to the DTO. The values match what reading the
                            // controls directly would give.
                            var arrivalPickUpPay = SetControlStyle.ConvertToDecimal(Name + tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959624), txtArrivalPickUpPay.Name, txtArrivalPickUpPay.Text);
                            var collectionGoodsPayment = SetControlStyle.ConvertToDecimal(Name + tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959656), txtArrivalCollectionGoodsPayment.Name, txtArrivalCollectionGoodsPayment.Text);
                            delivery.DeliveryPersonName = personName;
                            delivery.DeliveryPersonPhone = personPhone;
                            delivery.DeliveryRemark = remark;
                            delivery.ArrivalPickUpPay = arrivalPickUpPay;
                            delivery.ArrivalCollectionGoodsPayment = collectionGoodsPayment;
                            delivery.CompanyUserId = StaticDatas.CompanyUserId;
                            delivery.ConsignmentNoteId = selectedNote.ConsignmentNoteId;
                            delivery.ConsignmentNoteNumber = selectedNote.ConsignmentNoteNumber;
                            delivery.DeliveryAddress = txtDeliveryAddress.Text;
                            // FRONTDESK in place of APP marks this record as entered at the front
                            // desk.
                            delivery.DeliveryPlatform = DeliveryPlatform.FRONTDESK.GetHashCode().ToString();
                            delivery.ServiceCharge = SetControlStyle.ConvertToDecimal(Name + tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959690), txtServiceCharge.Name, txtServiceCharge.Text);
                            delivery.PayServiceCharge = SetControlStyle.ConvertToDecimal(Name + tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959724), txtPayServiceCharge.Name, txtPayServiceCharge.Text);
                            delivery.StorageFee = txtServiceCharge.StorageFee;
                            delivery.PayStorageFee = txtServiceCharge.StorageFeeReceived;
                            delivery.DeliveryCharge = txtServiceCharge.DeliveryCharges;
                            delivery.PayDeliveryCharge = (int?)txtServiceCharge.DeliveryChargesReceived;
                            delivery.DeliveryDate = calDeliveryDate.SelectDate;
                            delivery.DeliveryStaffId = StaticDatas.StaffId;
                            delivery.DeliveryStaffName = StaticDatas.StaffName;
                            delivery.DeliveryStationId = StaticDatas.InputStationId;
                            delivery.DeliveryStationName = StaticDatas.InputStationName;
                            delivery.DeliveryPersonIDNumber = txtDeliveryPersonIDNumber.Text;
                            var signed = 0;
                            var needReceipt = 0;
                            // Same flag logic as the app branch: needReceipt follows the
                            // checkbox's visibility, and signed follows its checked state.
                            if (receiptState != 2)
                            {
                                needReceipt = 1;
                                if (chkReceiptSigned.Checked)
                                {
                                    delivery.ReceiptStaffId = StaticDatas.StaffId;
                                    delivery.ReceiptStaffName = StaticDatas.StaffName;
                                    delivery.ReceiptTime = StaticDatas.EnvironmentDateTime;
                                    signed = 1;
                                    receiptState = 1;
                                    delivery.SingleReceiptCount = (short?)SetControlStyle.ConvertToInt(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959758), Name, txtReceiptCount.Text.Trim());
                                }
                                else
                                {
                                    delivery.ReceiptTime = default(DateTime?);
                                    receiptState = 0;
                                }
                            }
                            else
                            {
                                delivery.ReceiptTime = default(DateTime?);
                            }
                            // frontDeskDeliveryArg3 and frontDeskDeliveryArg4 are passed through
                            // from fields of this control. Nothing in this method sets them.
                            SubmitFrontDeskDelivery(delivery, needReceipt, signed, frontDeskDeliveryArg3, frontDeskDeliveryArg4);
                        }
                        break;
                }

            }
        }
        /// <summary>
        /// Prepares the panel for a note. Three listed states switch it to a read-only summary, and
        /// every other state to the editable form. A null note leaves the panel as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UnpackConsignmentNote(ConsignmentNoteDTO consignmentNote)
        {
            if (consignmentNote != null)
            {
                // Both sides are compared as text. The note's state is turned into a string, and
                // each listed ConsignmentState member's hash code is formatted with a looked-up
                // format string. A match depends on that format producing exactly the text the
                // note stores.
                if (consignmentNote.ConsignmentState.ToString() == ConsignmentState.已签收.GetHashCode().ToString(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959790))
                    || consignmentNote.ConsignmentState.ToString() == ConsignmentState.已退回发件人.GetHashCode().ToString(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959798))
                    || consignmentNote.ConsignmentState.ToString() == ConsignmentState.已退回中转点.GetHashCode().ToString(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959806))
                )
                {
                    // Hiding btnConfirmDelivery and the input controls turns the panel into a
                    // summary. Because chkReceiptSigned is hidden here, ConfirmDelivery would read
                    // this state as no receipt needed.
                    btnConfirmDelivery.Visible = calDeliveryDate.Visible = txtServiceCharge.Visible =
                        chkReceiptSigned.Visible = lblReceiptCountUnit.Visible = lblReceiptCaption.Visible = lblOtherFeeHeading.Visible = txtDeliveryRemark.Visible = false;
                    lblGoodsHeading.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959814);
                    lblStateMessage.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959828);
                    lblFeeHeading.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959844);
                    // Only AlphaBlendTextBox controls placed directly in pnlContent are hidden.
                    // Controls holds direct children only, so boxes nested in another container
                    // stay visible.
                    foreach (AlphaBlendTextBox TextBox in pnlContent.Controls.OfType<AlphaBlendTextBox>())
                    {
                        TextBox.Visible = false;
                    }
                    // Each label shows one stored value through a looked-up format string. A null
                    // value formats as empty text.
                    lblDeliveryPersonName.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959860), consignmentNote.DeliveryPersonName);
                    lblDeliveryPersonPhone.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959878), consignmentNote.DeliveryPersonPhone);
                    // The first delivery-way value maps to PickUpAddress and the second to
                    // DeliveryAddress. If neither matches, lblDeliveryAddress keeps its previous
                    // text.
                    if (consignmentNote.GoodsDeliveryWay == tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959894))
                    {
                        lblDeliveryAddress.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959900), consignmentNote.PickUpAddress);
                    }
                    else if (consignmentNote.GoodsDeliveryWay == tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959916))
                    {
                        lblDeliveryAddress.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959922), consignmentNote.DeliveryAddress);
                    }
                    lblDeliveryPersonIDNumber.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959938), consignmentNote.DeliveryPersonIDNumber);
                    lblDeliveryDate.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959960), consignmentNote.DeliveryDate);
                    lblArrivalPickUpPay.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(960020), consignmentNote.ArrivalPickUpPay);
                    lblArrivalCollectionGoodsPayment.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(960036), consignmentNote.ArrivalCollectionGoodsPayment);
                    lblServiceCharge.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(960052), consignmentNote.ServiceCharge);
                    lblPayServiceCharge.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(960070), consignmentNote.PayServiceCharge);
                    lblReceiptCount.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(960086), consignmentNote.SingleReceiptCount);
                    lblDeliveryRemark.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(960140), consignmentNote.DeliveryRemark);
                    // Raising lblDeliveryRemark draws it over overlapping siblings. The editable
                    // branch raises txtDeliveryRemark instead, so each view decides which of the
                    // two is on top.
                    lblDeliveryRemark.BringToFront();
                }
                else
                {
                    // This branch sets only headings, hint and z-order and makes nothing visible,
                    // so any control hidden earlier by the read-only branch remains hidden.
                    lblGoodsHeading.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(960160);
                    lblGoodsHint.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(960178);
                    lblFeeHeading.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(960198);
                    txtDeliveryRemark.BringToFront();
                }
            }
        }
    }
}
