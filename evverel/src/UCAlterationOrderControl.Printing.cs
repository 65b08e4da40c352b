/*
 * Computes fee totals for the alteration order screen, prints a waybill for editedNote, and turns
 * red the screen fields that differ between originalNote and editedNote. CalculateTotalFee reads
 * every GoodsListItem in flpGoodsList and writes the subtotals into labels. PrintWaybill builds a
 * print-data dictionary from editedNote, a QR image, a goods summary and station details. It then
 * sends that data to printer setup, preview or direct print, depending on PrintManager's state.
 * MarkChangedFields compares the two notes field by field, using IsSameText through MarkIfChanged
 * for text and plain != for the rest. Each of these reads editedNote, so it must be set before any
 * of them runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using galdalor.Client.Model;
using evverel.CustomModel;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;
using Gma.QrCodeNet.Encoding.Windows.Forms;
using galdalor.Client.BLL.Operate;
using System.Text;

namespace evverel
{
    public partial class UCAlterationOrderControl : UCContentControl
    {
        /// <summary>
        /// Sums the insurance and freight fees of every goods line under flpGoodsList and writes the
        /// three subtotals and their sum into the fee boxes.
        /// </summary>
        private void CalculateTotalFee()
        {
            // The running totals start at zero rather than null, so an empty goods list still
            // shows 0 in every label.
            decimal? goodsInsurance = new decimal?((decimal)0);
            decimal? transportInsurance = new decimal?((decimal)0);
            decimal? totalTranFee = new decimal?((decimal)0);

            // Each child is cast with as GoodsListItem and dereferenced without a check, so
            // flpGoodsList must hold only GoodsListItem controls or this loop throws.
            foreach (Control item in flpGoodsList.Controls)
            {
                // The decision depends only on editedNote, not on the item, so every item is
                // treated the same way within one call.
                bool includeGoodsInsurance = true;
                if (null != editedNote && !string.IsNullOrEmpty(editedNote.CombineState))
                {
                    // Goods insurance is left out when the note has a CombineState that is
                    // anything other than the merged-in state. A null or empty CombineState keeps
                    // it included.
                    if (!editedNote.CombineState.Equals(((int)StateEnum.CombineState.合入Ep_Consignment_170009).ToString()))
                    {
                        includeGoodsInsurance = false;
                    }
                }
                if (includeGoodsInsurance)
                {
                    goodsInsurance = SetControlStyle.CalculateToDecimal(
                        (item as GoodsListItem).GoodsInsurance, goodsInsurance);
                }
                transportInsurance = SetControlStyle.CalculateToDecimal(
                    (item as GoodsListItem).TransportInsurance, transportInsurance);
                totalTranFee = SetControlStyle.CalculateToDecimal(
                    (item as GoodsListItem).TotalTranFee, totalTranFee);
            }
            // Nullable<decimal>.ToString gives an empty string when the value is null, so a null
            // subtotal shows as a blank label.
            lblGoodsInsuranceTotal.Text = goodsInsurance.ToString();
            lblTransportInsuranceTotal.Text = transportInsurance.ToString();
            lblFreightTotal.Text = totalTranFee.ToString();
            // The grand total is the plain sum of the three subtotals. For example, 15 goods
            // insurance, 5 transport insurance and 150 freight show 170. If any subtotal is null,
            // the lifted + gives null and the label is blank.
            lblTotalPayment.Text = (goodsInsurance + transportInsurance + totalTranFee).ToString();
        }

        /// <summary>
        /// Assembles the waybill print data for editedNote and hands it to PrintManager. If no
        /// printer is set up, it first walks the user through setup.
        /// </summary>
        private void PrintWaybill()
        {
            EnumPrintType type = EnumPrintType.Waybill;
            Dictionary<string, object> printData = new Dictionary<string, object>();
            Dictionary<string, string> printSetting = new Dictionary<string, string>();

            List<ConsignmentNoteDTO> consignmentNoteList = new List<ConsignmentNoteDTO>();
            // The print templates take lists, so the single edited note is wrapped in a
            // one-element list.
            consignmentNoteList.Add(editedNote);

            List<ImageModel> imagemModelList = new List<ImageModel>();
            ImageModel imagemModel = new ImageModel();

            QrCodeImgControl code = new QrCodeImgControl();
            // The QR image is produced only when the document-number setting exists. Otherwise
            // imagemModel.bytes stays unset and the waybill carries no QR image.
            if (null != StaticDatas.DicInitParams &&
                StaticDatas.DicInitParams.ContainsKey(EnumConfigCode.GENERATE_DOCUMENT_NUMBER_CODE))
            {
                code.Size = new Size(100, 100);
                // The QR content is the configured delivery URL with the note's UniqueCode
                // appended. The image is read back from the control and stored as Base64 PNG text.
                code.Text = StaticDatas.DicInitParams[EnumConfigCode.DELIVERY_OF_GOODS_URL] + editedNote.UniqueCode;
                Image image = code.Image;
                imagemModel.bytes = PrintManager.ConvertImageToBase64(image, System.Drawing.Imaging.ImageFormat.Png);
            }

            StringBuilder goodsName = new StringBuilder();
            // Builds one summary line per detail row, separated by newlines, from name, package,
            // quantity, weight and volume. Any part whose value is missing is skipped.
            if (null != editedNote.ConsignmentNoteDetailList)
            {
                foreach (ConsignmentNoteDetailDTO con in editedNote.ConsignmentNoteDetailList)
                {
                    if (0 < goodsName.Length)
                    {
                        goodsName.Append(Environment.NewLine);
                    }
                    if (!string.IsNullOrEmpty(con.GoodsName))
                    {
                        goodsName.Append(string.Format("{0}{1}", con.GoodsName, 0 < goodsName.Length ? "/" : string.Empty));
                    }
                    if (!string.IsNullOrEmpty(con.GoodsName))
                    {
                        goodsName.Append(string.Format("{0}", con.PackageName));
                    }
                    if (null != con.Quantity)
                    {
                        // Quantity is followed by 件, the piece count unit.
                        goodsName.Append(string.Format("{0}件", con.Quantity));
                    }
                    if (null != con.Weight)
                    {
                        // The weight unit is 吨 (tonne) only when WeightUnit equals the Ton enum
                        // value as a string; anything else, including null, prints 千克 (kilogram).
                        // For example, quantity 3, weight 2 in tonnes and volume 1.5 append
                        // "3件2吨1.5m³".
                        goodsName.Append(string.Format("{0}{1}", con.Weight,
                            ((int)StateEnum.WeightUnit.Ton).ToString().Equals(con.WeightUnit) ? "吨" : "千克"));
                    }
                    if (null != con.Volume)
                    {
                        goodsName.Append(string.Format("{0}m³", con.Volume));
                    }
                }
            }
            imagemModel.GoodsName = goodsName.ToString();

            // These literal values are the fallbacks used when no station matches or the matching
            // station has empty fields.
            string StationAddress = "广州市番禺区南村镇新造大学街382号广州华商学院";
            string StationPhone = "020-89967819";
            string CompanyName = "移动快递";
            // A non-empty company name from StaticDatas replaces the default.
            if (!string.IsNullOrEmpty(StaticDatas.CompanyName))
            {
                CompanyName = StaticDatas.CompanyName;
            }

            // Only the first station whose StationId equals the note's StationId is used. Empty
            // address or phone values on it keep the fallbacks.
            foreach (StationDTO station in StaticDatas.listStation)
            {
                if (station.StationId == editedNote.StationId)
                {
                    if (!string.IsNullOrEmpty(station.StationAddress))
                    {
                        StationAddress = station.StationAddress;
                    }
                    if (!string.IsNullOrEmpty(station.StationPhone))
                    {
                        StationPhone = station.StationPhone;
                    }
                    break;
                }
            }

            // The enum's database text serves as a format string, and the company domain address
            // returned by OperateSMS is inserted into it.
            imagemModel.Companyeeid = string.Format(EnumBase.ComanyURL.WebAccess_Real_Home.GetDatabaseEnum(),
                OperateSMS.GetCompanyDomainNameAddress());
            imagemModel.StationAddress = StationAddress;
            imagemModel.StationPhone = StationPhone;
            imagemModel.CompanyName = CompanyName;
            imagemModelList.Add(imagemModel);

            // Each of the three entries is keyed by a name looked up from the Print_Waybill print
            // configuration. Dictionary.Add throws on a duplicate key, so those three configured
            // names must differ.
            printData.Add(StaticDatas.PrintData[EnumConfigCode.Print_Waybill][PrintManager.ConsignmentList], consignmentNoteList);
            printData.Add(StaticDatas.PrintData[EnumConfigCode.Print_Waybill][PrintManager.GoodsList], editedNote.ConsignmentNoteDetailList);
            printData.Add(StaticDatas.PrintData[EnumConfigCode.Print_Waybill][PrintManager.ImageModel], imagemModelList);

            //打印
            PrintManager printManager = new PrintManager();
            //1、判断是否有未设置的打印机
            if (printManager.IsEmptyPrinter(type))
            {
                // Only OK on the tips dialog leads on to the settings form. Any other result ends
                // the method without printing.
                DialogResult dr = new PrintSetTipsForm().ShowDialog(this);
                if (dr == DialogResult.OK)
                {
                    Form printTemplateSetting = null;
                    // type is fixed to Waybill above, so the waybill settings form is the one
                    // opened here.
                    if (type == EnumPrintType.Waybill)
                    {
                        //如果是运单打印，那么则打开最新格式的打印设置界面
                        printTemplateSetting = new PrintWayBillArgsSettingForm(EnumPrintType.Waybill);
                    }
                    else
                    {
                        printTemplateSetting = new PrintArgsSettingForm(false, type);
                    }
                    printTemplateSetting.StartPosition = FormStartPosition.CenterParent;
                    printTemplateSetting.ShowDialog(this);
                    // The preview opens only when the settings form closes with Yes. After any
                    // other result the method returns without printing.
                    if (printTemplateSetting.DialogResult == DialogResult.Yes)
                    {
                        PrintPreviewForm frm = new PrintPreviewForm(type, printData, null);
                        frm.ShowDialog(this);
                        frm.Dispose();
                    }
                    // The settings form is disposed after its result is read, since DialogResult
                    // is checked on the form itself.
                    printTemplateSetting.Dispose();
                    return;
                }
            }
            else
            {
                //2、打印配置正常，打印单据
                if (printManager.IsPreView(type))
                {
                    // With preview enabled, the user prints from the preview form, which is
                    // disposed once it closes.
                    PrintPreviewForm frm = new PrintPreviewForm(type, printData, null);
                    frm.ShowDialog(this);
                    frm.Dispose();
                    return;
                }
                else
                {
                    // Without preview, the waybill goes straight to the configured printer with no
                    // dialog.
                    printManager.Print(type, printData, null);
                }
            }
        }

        /// <summary>
        /// Treats null and empty as equal; otherwise uses ordinal, case-sensitive string equality.
        /// For example, null and "" give true, while "a" and null give false.
        /// </summary>
        private bool IsSameText(string arg, string replacedArg)
        {
            if (string.IsNullOrEmpty(arg) && string.IsNullOrEmpty(replacedArg))
            {
                return true;
            }
            return arg == replacedArg;
        }

        /// <summary>
        /// Produces one labelled text line with a CRLF ending. For example, "Name" and "x" give
        /// "Name: x\r\n".
        /// </summary>
        private string FormatLine(string lab, string val)
        {
            string str = lab + ": " + val + "\r\n";
            return str;
        }

        /// <summary>
        /// Compares the earlier note originalNote with the revised note editedNote and turns the
        /// control of each differing field red. It only sets red and never resets colours, so
        /// controls must start in their normal colour.
        /// </summary>
        private void MarkChangedFields()
        {
            MarkIfChanged(
                originalNote.ConsignmentNoteNumber, //托运单号
                editedNote.ConsignmentNoteNumber,
                txtConsignmentNoteNumber);
            MarkIfChanged(
                originalNote.BusinessType,          //运单类型
                editedNote.BusinessType, 
                cboBusinessType);
            MarkIfChanged(
                originalNote.StartLocation,         //起始网点
                editedNote.StartLocation,
                txtPointOfOrigin);
            MarkIfChanged(
                originalNote.ArrivalLocation,       //目的地
                editedNote.ArrivalLocation,
                txtDestination);
            MarkIfChanged(
                originalNote.ArrivalStationName,    //到达网点
                editedNote.ArrivalStationName,
                cmbArrivalOutlets);
            MarkIfChanged(
                originalNote.TagNumber,             //件数
                editedNote.TagNumber,
                txtGoodsNumber);

            // This field and the others compared with != below skip IsSameText. If any of them are
            // strings, null and empty count as different for them.
            if (originalNote.ConsignmentDate != editedNote.ConsignmentDate)
            {
                calConsignmentDate.ForeColor = Color.Red;
            }
            MarkIfChanged(
                originalNote.ConsigneeName,
                editedNote.ConsigneeName,
                tbConsigneeName);
            MarkIfChanged(originalNote.ContactName,
                editedNote.ContactName,
                tbContactName);
            MarkIfChanged(originalNote.ContactMobile,
                editedNote.ContactMobile,
                tbContactMobile);
            MarkIfChanged(originalNote.ContactPhone,
                editedNote.ContactPhone,
                tbContactPhone);
            MarkIfChanged(originalNote.ContactAddress,
                editedNote.ContactAddress,
                txtConsigneeAddress);
            MarkIfChanged(originalNote.ContactEmail,
                editedNote.ContactEmail,
                tbContactEmail);

            // The control to mark follows the edited value. If the edited way is 到站自提 (pick up at
            // the station), the pick-up radio button turns red; otherwise the delivery radio
            // button does.
            MarkIfChanged(originalNote.GoodsDeliveryWay,
                editedNote.GoodsDeliveryWay,
                editedNote.GoodsDeliveryWay == "到站自提" ? rbtnArrivedAtTheMention : rbtnArrivalDelivery);
            MarkIfChanged(originalNote.PickUpAddress,
                editedNote.PickUpAddress,
                txtPickUpAdress);
            MarkIfChanged(originalNote.PickUpPhone,
                editedNote.PickUpPhone, 
                txtDeliveryPhone);
            MarkIfChanged(originalNote.DeliveryAddress,
                editedNote.DeliveryAddress,
                txtSendGoodsAdress);
            MarkIfChanged(originalNote.DeliveryContactMobile,
                editedNote.DeliveryContactMobile, 
                txtSendGoodsMobile);
            MarkIfChanged(originalNote.DeliveryContactName,
                editedNote.DeliveryContactName, 
                txtSendGoodsContactPerson);
            // The Is… flags pass through MarkIfChanged, so they are compared as text, and a null
            // flag on one note matches an empty one on the other.
            MarkIfChanged(originalNote.IsUrgentTransport,
                editedNote.IsUrgentTransport, 
                chbUrgentTransport);
            MarkIfChanged(originalNote.IsPaymentReceiptDelivery,
                editedNote.IsPaymentReceiptDelivery,
                xcbPaidFeeDelivery);
            MarkIfChanged(originalNote.IsNotificationDelivery,
                editedNote.IsNotificationDelivery,
                xcbWaitNoticeDelivery);
            MarkIfChanged(originalNote.IsNeedPasswordPickUp,
                editedNote.IsNeedPasswordPickUp,
                chbPasswordDelivery);

            MarkIfChanged(originalNote.IsReceipt,
                editedNote.IsReceipt, 
                chbRequestReceipt1);
            if (originalNote.ReceiptQuantity != editedNote.ReceiptQuantity)
            {
                txtCopy.ForeColor = Color.Red;
            }
            MarkIfChanged(originalNote.ReceiptNumber,
                editedNote.ReceiptNumber,
                txtReceiptNumber);
            // The total is compared against the note values, but the label marked is the one
            // CalculateTotalFee fills. A difference is flagged even when the on-screen sum happens
            // to match.
            if (originalNote.TotalPayment != editedNote.TotalPayment)
            {
                lblTotalPayment.ForeColor = Color.Red;
            }
            MarkIfChanged(originalNote.SignCertificateName,
                editedNote.SignCertificateName, 
                txtDeliveryCredit);
            MarkIfChanged(originalNote.OtherDeliveryAgreement, 
                editedNote.OtherDeliveryAgreement,
                txtOtherDeliveryAgreement);
            if (originalNote.PickUpPay != editedNote.PickUpPay)
            {
                txtToPay.ForeColor = Color.Red;
            }
            if (originalNote.SpotPay != editedNote.SpotPay)
            {
                txtSpotPayment.ForeColor = Color.Red;
            }
            if (originalNote.GetReceiptPay != editedNote.GetReceiptPay)
            {
                txtPayBack.ForeColor = Color.Red;
            }
            if (originalNote.MonthlyStatement != editedNote.MonthlyStatement)
            {
                txtMonthlyStatement.ForeColor = Color.Red;
            }
            if (originalNote.DebtPay != editedNote.DebtPay)
            {
                txtTheUnpaid.ForeColor = Color.Red;
            }
            if (originalNote.CollectionGoodsPayment != editedNote.CollectionGoodsPayment)
            {
                tbCollectionGoodsPayment.ForeColor = Color.Red;
            }
            if (originalNote.AdvanceCollectionGoodsPayment != editedNote.AdvanceCollectionGoodsPayment)
            {
                tbAdvanceCollectionGoodsPayment.ForeColor = Color.Red;
            }
            if (originalNote.IntermediaryFee != editedNote.IntermediaryFee)
            {
                tbIntermediaryFee.ForeColor = Color.Red;
            }
            if (originalNote.IntermediaryFeePaid != editedNote.IntermediaryFeePaid)
            {
                tbIntermediaryFeePaid.ForeColor = Color.Red;
            }
            MarkIfChanged(originalNote.IsInvoice,
                editedNote.IsInvoice,
                chbInvoice);
            if (originalNote.InvoiceAmount != editedNote.InvoiceAmount)
            {
                tbInvoiceAmount.ForeColor = Color.Red;
            }
            MarkIfChanged(originalNote.InvoiceApplicant,
                editedNote.InvoiceApplicant, 
                tbInvoiceApplicant);
            MarkIfChanged(originalNote.SalesmanName, 
                editedNote.SalesmanName,
                txtSalesman);
            MarkIfChanged(originalNote.MerchandiserName,
                editedNote.MerchandiserName,
                txtMerchandiser);
            MarkIfChanged(originalNote.ConsignmentRemark,
                editedNote.ConsignmentRemark, 
                tbConsignmentRemark);
        }

        /// <summary>
        /// Turns the control red when the two texts differ under IsSameText's rules. It never
        /// clears the colour, so a control stays red until something else resets it.
        /// </summary>
        private void MarkIfChanged(string previous, string current, Control control)
        {
            if (!IsSameText(previous, current))
            {
                control.ForeColor = Color.Red;
            }
        }
    }
}
