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
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ConfirmDelivery()
        {
            // The flag is cleared before the dialog opens and set again only when the dialog
            // closes with OK. A cancelled or plain Yes confirmation therefore never keeps a stale
            // true from an earlier run.
            DnBK0jVlOFE = false;
            decimal? totalAmount;
            totalAmount = default(decimal?);
            // The total passed to the dialog builds up from null across three fields. It is the
            // pick-up pay, the collection payment and the paid service charge. It is only shown in
            // the dialog and not saved here.
            totalAmount = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal(Name + tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959132), Name, SMBKzyIYrNl.Text), totalAmount);
            totalAmount = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal(Name + tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959164), Name, nSJKzqHBe5I.Text), totalAmount);
            totalAmount = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal(Name + tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959196), Name, m64Kzo2BqVG.Text), totalAmount);
            // The second argument is true only when the attention mobile has visible characters.
            // Blank or whitespace-only mobiles count as no number.
            var tipForm = new SendMessageTipForm(totalAmount, !string.IsNullOrWhiteSpace(AwrK0LytWYW.AttnMobile), true, AwrK0LytWYW, uuGK0gOAQLe, LmCK0V9uKvY, mlhK01b7LV4);
            tipForm.ShowDialog(this);
            // Yes and OK both go on to save the delivery, and only OK also takes the SMS text. Any
            // other result, including closing the dialog, leaves the consignment unchanged.
            if (tipForm.DialogResult == DialogResult.Yes || tipForm.DialogResult == DialogResult.OK)
            {//发送短信
                if (tipForm.DialogResult == DialogResult.OK)
                {//发送短信
                    // The three out values overwrite the SMS fields held by this control. They are
                    // passed on from here with the next dialog.
                    tipForm.GetSmsMessage(out uuGK0gOAQLe, out LmCK0V9uKvY, out mlhK01b7LV4);
                    DnBK0jVlOFE = true;
                }

                string consignmentState;
                // The code in GnYK0AaGZ2H is 2 when the receipt checkbox is hidden, meaning no
                // receipt is needed. It is 1 when the receipt is signed and 0 when it is needed
                // but unsigned. Later branches rely on this three-way meaning.
                if (!rKkKz6hHxfQ.Visible)
                {
                    consignmentState = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959228);
                    GnYK0AaGZ2H = 2;
                }
                else
                {
                    // The state string and the numeric code must come from the same checkbox
                    // reading, so they are set side by side.
                    consignmentState = rKkKz6hHxfQ.Checked ? tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959244) : tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959236);
                    GnYK0AaGZ2H = rKkKz6hHxfQ.Checked ? 1 : 0;
                }
                // Each delivery type builds its own record and goes to its own submit call. Only
                // the planned delivery edits the loaded consignment in place; the other two send a
                // new delivery DTO.
                switch (dixK0CoSUg5)
                {
                    case DeliveryType.IsPlanDelivery:
                        if (AwrK0LytWYW != null)
                        {
                            AwrK0LytWYW.ArrivalPickUpPay = SetControlStyle.ConvertToDecimal(Name + tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959252), SMBKzyIYrNl.Name, SMBKzyIYrNl.Text);
                            AwrK0LytWYW.ArrivalCollectionGoodsPayment = SetControlStyle.ConvertToDecimal(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959284), nSJKzqHBe5I.Name, nSJKzqHBe5I.Text);
                            AwrK0LytWYW.DeliveryStaffId = StaticDatas.StaffId;
                            AwrK0LytWYW.DeliveryStaffName = StaticDatas.StaffName;
                            AwrK0LytWYW.DeliveryStationId = StaticDatas.InputStationId;
                            AwrK0LytWYW.DeliveryStationName = StaticDatas.InputStationName;
                            AwrK0LytWYW.DeliveryDate = XiMKz23QxIq.SelectDate;
                            AwrK0LytWYW.DeliveryPersonName = l2mKzk1uc0V.Text;
                            AwrK0LytWYW.DeliveryPersonPhone = tL2KzReh1Ix.Text;
                            AwrK0LytWYW.DeliveryRemark = zKeKzciKjhR.Text;
                            AwrK0LytWYW.ConsignmentState = consignmentState;
                            // Receipt staff, time and count are filled in only for a signed
                            // receipt. Otherwise the receipt time is cleared, so a save does not
                            // keep an earlier signing time.
                            if (GnYK0AaGZ2H == 1)
                            {
                                AwrK0LytWYW.SingleReceiptCount = (short?)SetControlStyle.ConvertToInt(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959316), pXVKzYPFYsw.Name, pXVKzYPFYsw.Text.Trim());
                                AwrK0LytWYW.ReceiptStaffId = StaticDatas.StaffId;
                                AwrK0LytWYW.ReceiptStaffName = StaticDatas.StaffName;
                                AwrK0LytWYW.ReceiptTime = StaticDatas.EnvironmentDateTime;
                            }
                            else
                            {
                                AwrK0LytWYW.ReceiptTime = default(DateTime?);
                            }
                            // 上门派件或者自取件，把地址更新到对应字段里
                            if (AwrK0LytWYW.GoodsDeliveryWay == tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959348))
                            {
                                AwrK0LytWYW.DeliveryAddress = Sx6KzQKU7dO.Text;
                            }
                            else if (AwrK0LytWYW.GoodsDeliveryWay == tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959354))
                            {
                                AwrK0LytWYW.PickUpAddress = Sx6KzQKU7dO.Text;
                            }
                            AwrK0LytWYW.ServiceCharge = SetControlStyle.ConvertToDecimal(Name + tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959360), DT8KzvwPKsw.Name, DT8KzvwPKsw.Text);
                            AwrK0LytWYW.PayServiceCharge = SetControlStyle.ConvertToDecimal(Name + tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959392), m64Kzo2BqVG.Name, m64Kzo2BqVG.Text);
                            // Storage and delivery fees come from the fee control's own
                            // properties, not from its text. Only the service charge is parsed
                            // from text.
                            AwrK0LytWYW.StorageFee = DT8KzvwPKsw.StorageFee;
                            AwrK0LytWYW.PayStorageFee = DT8KzvwPKsw.StorageFeeReceived;
                            AwrK0LytWYW.DeliveryCharge = DT8KzvwPKsw.DeliveryCharges;
                            AwrK0LytWYW.PayDeliveryCharge = (int?)DT8KzvwPKsw.DeliveryChargesReceived;
                            AwrK0LytWYW.DeliveryPersonIDNumber = zPIKzdX3uye.Text;
                            AwrK0LytWYW.StorageStaffId = StaticDatas.StaffId;
                            AwrK0LytWYW.StorageStaffName = StaticDatas.StaffName;
                            // The progress indicator is shown on the main form before the submit
                            // call. The submit handler is expected to close it.
                            DataProcessing.ShowDataProcessing(StaticDatas.CurrentMainForm);
                            // 提交到后台进行处理
                            jRqK0I6pESe(AwrK0LytWYW, GnYK0AaGZ2H, VQWK0YtEhbj);
                        }
                        break;
                    case DeliveryType.TakePlanDelivery:
                        if (AwrK0LytWYW != null)
                        {
                            // A fresh DTO is sent, so fields not set here travel as their
                            // defaults.
                            var delivery = new ConsignmentNoteDeliveryDTO();
                            delivery.ArrivalPickUpPay = SetControlStyle.ConvertToDecimal(Name + tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959424), SMBKzyIYrNl.Name, SMBKzyIYrNl.Text);
                            delivery.ArrivalCollectionGoodsPayment = SetControlStyle.ConvertToDecimal(Name + tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959458), nSJKzqHBe5I.Name, nSJKzqHBe5I.Text);
                            delivery.ServiceCharge = SetControlStyle.ConvertToDecimal(Name + tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959492), DT8KzvwPKsw.Name, DT8KzvwPKsw.Text);
                            delivery.PayServiceCharge = SetControlStyle.ConvertToDecimal(Name + tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959526), m64Kzo2BqVG.Name, m64Kzo2BqVG.Text);
                            delivery.StorageFee = DT8KzvwPKsw.StorageFee;
                            delivery.PayStorageFee = DT8KzvwPKsw.StorageFeeReceived;
                            delivery.DeliveryCharge = DT8KzvwPKsw.DeliveryCharges;
                            delivery.PayDeliveryCharge = SetControlStyle.ConvertToInt(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959560), Name, DT8KzvwPKsw.DeliveryChargesReceived);
                            delivery.DeliveryPersonName = l2mKzk1uc0V.Text;
                            delivery.DeliveryPersonPhone = tL2KzReh1Ix.Text;
                            delivery.DeliveryRemark = zKeKzciKjhR.Text;
                            delivery.DeliveryPersonIDNumber = zPIKzdX3uye.Text;
                            delivery.CompanyUserId = StaticDatas.CompanyUserId;
                            delivery.ConsignmentNoteId = AwrK0LytWYW.ConsignmentNoteId;
                            delivery.ConsignmentNoteNumber = AwrK0LytWYW.ConsignmentNoteNumber;
                            delivery.DeliveryAddress = Sx6KzQKU7dO.Text;
                            // For an enum, GetHashCode gives its underlying number, so the
                            // platform is sent as that number in text form. It is not sent as the
                            // name.
                            delivery.DeliveryPlatform = DeliveryPlatform.APP.GetHashCode().ToString();
                            delivery.DeliveryStaffId = StaticDatas.StaffId;
                            delivery.DeliveryStaffName = StaticDatas.StaffName;
                            delivery.DeliveryStationId = StaticDatas.InputStationId;
                            delivery.DeliveryStationName = StaticDatas.InputStationName;
                            delivery.DeliveryDate = XiMKz23QxIq.SelectDate;
                            // needReceipt and signed are sent as 0/1 flags. signed can only be 1
                            // when needReceipt is 1.
                            var signed = 0;
                            var needReceipt = 0;
                            // When no receipt is needed, the receipt time is cleared, both flags
                            // stay 0 and the receipt count is left unset.
                            if (GnYK0AaGZ2H != 2)
                            {
                                needReceipt = 1;
                                if (rKkKz6hHxfQ.Checked)
                                {
                                    delivery.ReceiptStaffId = StaticDatas.StaffId;
                                    delivery.ReceiptStaffName = StaticDatas.StaffName;
                                    delivery.ReceiptTime = StaticDatas.EnvironmentDateTime;
                                    signed = 1;
                                    // The code is set again from the checkbox so it matches the
                                    // flags sent with this submit.
                                    GnYK0AaGZ2H = 1;
                                    delivery.SingleReceiptCount = (short?)SetControlStyle.ConvertToInt(Name + tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959592), Name, pXVKzYPFYsw.Text.Trim());
                                }
                                else
                                {
                                    delivery.ReceiptTime = default(DateTime?);
                                    GnYK0AaGZ2H = 0;
                                }
                            }
                            else
                            {
                                delivery.ReceiptTime = default(DateTime?);
                            }
                            DataProcessing.ShowDataProcessing(StaticDatas.CurrentMainForm);
                            r6sK0ykXq2B(delivery, needReceipt, signed);
                        }
                        break;
                    case DeliveryType.Delivery:
                        if (AwrK0LytWYW != null)
                        {
                            var delivery = new ConsignmentNoteDeliveryDTO();
                            var personName = l2mKzk1uc0V.Text;
                            var personPhone = tL2KzReh1Ix.Text;
                            var remark = zKeKzciKjhR.Text;
                            var arrivalPickUpPay = SetControlStyle.ConvertToDecimal(Name + tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959624), SMBKzyIYrNl.Name, SMBKzyIYrNl.Text);
                            var collectionGoodsPayment = SetControlStyle.ConvertToDecimal(Name + tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959656), nSJKzqHBe5I.Name, nSJKzqHBe5I.Text);
                            delivery.DeliveryPersonName = personName;
                            delivery.DeliveryPersonPhone = personPhone;
                            delivery.DeliveryRemark = remark;
                            delivery.ArrivalPickUpPay = arrivalPickUpPay;
                            delivery.ArrivalCollectionGoodsPayment = collectionGoodsPayment;
                            delivery.CompanyUserId = StaticDatas.CompanyUserId;
                            delivery.ConsignmentNoteId = AwrK0LytWYW.ConsignmentNoteId;
                            delivery.ConsignmentNoteNumber = AwrK0LytWYW.ConsignmentNoteNumber;
                            delivery.DeliveryAddress = Sx6KzQKU7dO.Text;
                            // This branch marks the record as a front-desk delivery, while the
                            // planned-take branch marks it as app.
                            delivery.DeliveryPlatform = DeliveryPlatform.FRONTDESK.GetHashCode().ToString();
                            delivery.ServiceCharge = SetControlStyle.ConvertToDecimal(Name + tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959690), DT8KzvwPKsw.Name, DT8KzvwPKsw.Text);
                            delivery.PayServiceCharge = SetControlStyle.ConvertToDecimal(Name + tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959724), m64Kzo2BqVG.Name, m64Kzo2BqVG.Text);
                            delivery.StorageFee = DT8KzvwPKsw.StorageFee;
                            delivery.PayStorageFee = DT8KzvwPKsw.StorageFeeReceived;
                            delivery.DeliveryCharge = DT8KzvwPKsw.DeliveryCharges;
                            delivery.PayDeliveryCharge = (int?)DT8KzvwPKsw.DeliveryChargesReceived;
                            delivery.DeliveryDate = XiMKz23QxIq.SelectDate;
                            delivery.DeliveryStaffId = StaticDatas.StaffId;
                            delivery.DeliveryStaffName = StaticDatas.StaffName;
                            delivery.DeliveryStationId = StaticDatas.InputStationId;
                            delivery.DeliveryStationName = StaticDatas.InputStationName;
                            delivery.DeliveryPersonIDNumber = zPIKzdX3uye.Text;
                            var signed = 0;
                            var needReceipt = 0;
                            if (GnYK0AaGZ2H != 2)
                            {
                                needReceipt = 1;
                                if (rKkKz6hHxfQ.Checked)
                                {
                                    delivery.ReceiptStaffId = StaticDatas.StaffId;
                                    delivery.ReceiptStaffName = StaticDatas.StaffName;
                                    delivery.ReceiptTime = StaticDatas.EnvironmentDateTime;
                                    signed = 1;
                                    GnYK0AaGZ2H = 1;
                                    delivery.SingleReceiptCount = (short?)SetControlStyle.ConvertToInt(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959758), Name, pXVKzYPFYsw.Text.Trim());
                                }
                                else
                                {
                                    delivery.ReceiptTime = default(DateTime?);
                                    GnYK0AaGZ2H = 0;
                                }
                            }
                            else
                            {
                                delivery.ReceiptTime = default(DateTime?);
                            }
                            // The two extra arguments are handed through unchanged to the submit
                            // handler together with the flags.
                            gXPK089qfdI(delivery, needReceipt, signed, j7GK0re0ORR, MHlK0NuM8tD);
                        }
                        break;
                }

            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UnpackConsignmentNote(ConsignmentNoteDTO consignmentNote)
        {
            // A null consignment leaves the screen as it was.
            if (consignmentNote != null)
            {
                // The state is compared as text with the enum's numeric value, formatted by the
                // given format string. Signed, returned to sender and returned to transfer point
                // are the states that switch the screen to read-only.
                if (consignmentNote.ConsignmentState.ToString() == ConsignmentState.已签收.GetHashCode().ToString(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959790))
                    || consignmentNote.ConsignmentState.ToString() == ConsignmentState.已退回发件人.GetHashCode().ToString(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959798))
                    || consignmentNote.ConsignmentState.ToString() == ConsignmentState.已退回中转点.GetHashCode().ToString(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959806))
                )
                {
                    // Every input control for a new delivery is hidden at once. The saved details
                    // in the labels below then take their place.
                    qpVK0MrIPFb.Visible = XiMKz23QxIq.Visible = DT8KzvwPKsw.Visible =
                        rKkKz6hHxfQ.Visible = BGBK0722nad.Visible = aDMK0Z6UVo8.Visible = IVtKzCX8RHS.Visible = zKeKzciKjhR.Visible = false;
                    i5uK0WvYm49.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959814);
                    xSQKz8ALyZi.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959828);
                    d5TK0i1DOoW.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959844);
                    // All AlphaBlendTextBox controls inside this container are hidden, whatever
                    // their number. A text box added there later is hidden in read-only mode too.
                    foreach (AlphaBlendTextBox TextBox in hkmKz1s5hLQ.Controls.OfType<AlphaBlendTextBox>())
                    {
                        TextBox.Visible = false;
                    }
                    // Each label uses its own format text with the saved value inserted. A null
                    // value is inserted as empty text.
                    eAcKzBCCyBH.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959860), consignmentNote.DeliveryPersonName);
                    RMmKz5dCmit.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959878), consignmentNote.DeliveryPersonPhone);
                    // The shown address follows the delivery way, matching how ConfirmDelivery
                    // stores it. For any other way the address label keeps its previous text.
                    if (consignmentNote.GoodsDeliveryWay == tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959894))
                    {
                        iD4KzGO49N3.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959900), consignmentNote.PickUpAddress);
                    }
                    else if (consignmentNote.GoodsDeliveryWay == tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959916))
                    {
                        iD4KzGO49N3.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959922), consignmentNote.DeliveryAddress);
                    }
                    aFBKzDafBvN.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959938), consignmentNote.DeliveryPersonIDNumber);
                    XKEKzUxOTcI.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(959960), consignmentNote.DeliveryDate);
                    mxHKzbSsTOQ.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(960020), consignmentNote.ArrivalPickUpPay);
                    J6yKzeKJUaC.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(960036), consignmentNote.ArrivalCollectionGoodsPayment);
                    HtBKzItxcf8.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(960052), consignmentNote.ServiceCharge);
                    TFXKzuY7Umy.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(960070), consignmentNote.PayServiceCharge);
                    p1NKzhZKmWn.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(960086), consignmentNote.SingleReceiptCount);
                    oCPKzjfYtxJ.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(960140), consignmentNote.DeliveryRemark);
                    // The remark label is brought to the front because it sits where the hidden
                    // remark input overlaps it.
                    oCPKzjfYtxJ.BringToFront();
                }
                else
                {
                    // For consignments not yet finished, only captions change and the input
                    // controls stay as designed.
                    i5uK0WvYm49.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(960160);
                    GhmK0fyW2xW.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(960178);
                    d5TK0i1DOoW.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(960198);
                    // The remark input is raised above the read-only remark label that shares its
                    // place.
                    zKeKzciKjhR.BringToFront();
                }
            }
        }
    }
}
