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
        /// Sums the insurance and freight fees of every goods line under xotcCuKD4Sk and writes the
        /// three subtotals and their sum into the fee boxes.
        /// </summary>
        private void CalculateTotalFee()
        {
            // Totals start at zero, not null, so an empty goods list shows "0" in every total box
            // instead of blanks.
            decimal? goodsInsurance = new decimal?((decimal)0);
            decimal? transportInsurance = new decimal?((decimal)0);
            decimal? totalTranFee = new decimal?((decimal)0);

            foreach (Control item in xotcCuKD4Sk.Controls)
            {
                // Goods insurance counts when the note or its CombineState is null or empty, or
                // when CombineState equals the numeric code of the 合入 state. Any other combine
                // state leaves it out of the total, while transport insurance and freight are
                // always summed.
                bool includeGoodsInsurance = true;
                if (null != F8CcC7036R9 && !string.IsNullOrEmpty(F8CcC7036R9.CombineState))
                {
                    if (!F8CcC7036R9.CombineState.Equals(((int)StateEnum.CombineState.合入Ep_Consignment_170009).ToString()))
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
            JAWcY3n8M75.Text = goodsInsurance.ToString();
            Y97cY4aJ6U6.Text = transportInsurance.ToString();
            UX0cYitk9Gx.Text = totalTranFee.ToString();
            // Lifted addition on decimal? gives null if any of the three totals is null, and a
            // null decimal? prints as an empty string, so the grand total box would then be blank.
            timcYjJ8Qk9.Text = (goodsInsurance + transportInsurance + totalTranFee).ToString();
        }

        /// <summary>
        /// Builds the waybill print data (the note, its goods lines and one ImageModel with QR,
        /// goods summary and station details) and then prints, previews or asks for printer setup.
        /// </summary>
        private void PrintWaybill()
        {
            EnumPrintType type = EnumPrintType.Waybill;
            Dictionary<string, object> printData = new Dictionary<string, object>();
            Dictionary<string, string> printSetting = new Dictionary<string, string>();

            List<ConsignmentNoteDTO> consignmentNoteList = new List<ConsignmentNoteDTO>();
            consignmentNoteList.Add(F8CcC7036R9);

            List<ImageModel> imagemModelList = new List<ImageModel>();
            ImageModel imagemModel = new ImageModel();

            QrCodeImgControl code = new QrCodeImgControl();
            // The QR image is built only when the config dictionary exists and has this key.
            // Otherwise imagemModel.bytes stays unset and the waybill prints without a code.
            if (null != StaticDatas.DicInitParams &&
                StaticDatas.DicInitParams.ContainsKey(EnumConfigCode.GENERATE_DOCUMENT_NUMBER_CODE))
            {
                code.Size = new Size(100, 100);
                // The QR payload is the configured delivery URL with the note's UniqueCode
                // appended.
                code.Text = StaticDatas.DicInitParams[EnumConfigCode.DELIVERY_OF_GOODS_URL] + F8CcC7036R9.UniqueCode;
                Image image = code.Image;
                imagemModel.bytes = PrintManager.ConvertImageToBase64(image, System.Drawing.Imaging.ImageFormat.Png);
            }

            StringBuilder goodsName = new StringBuilder();
            if (null != F8CcC7036R9.ConsignmentNoteDetailList)
            {
                foreach (ConsignmentNoteDetailDTO con in F8CcC7036R9.ConsignmentNoteDetailList)
                {
                    // A newline goes between details once text has been written, so each goods
                    // line after the first starts on its own row.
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
                        goodsName.Append(string.Format("{0}件", con.Quantity));
                    }
                    if (null != con.Weight)
                    {
                        // The unit is 吨 only when WeightUnit holds the Ton code as a string. Any
                        // other value, including null, prints 千克.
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

            string StationAddress = "广州市番禺区南村镇新造大学街382号广州华商学院";
            string StationPhone = "020-89967819";
            string CompanyName = "移动快递";
            // The cached company name replaces the default only when it is non-empty.
            if (!string.IsNullOrEmpty(StaticDatas.CompanyName))
            {
                CompanyName = StaticDatas.CompanyName;
            }

            // The first station whose StationId matches the note supplies address and phone. A
            // blank field on that station keeps the default value for that field.
            foreach (StationDTO station in StaticDatas.listStation)
            {
                if (station.StationId == F8CcC7036R9.StationId)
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

            // The company web address is the enum's URL template filled with the company domain
            // name.
            imagemModel.Companyeeid = string.Format(EnumBase.ComanyURL.WebAccess_Real_Home.GetDatabaseEnum(),
                OperateSMS.GetCompanyDomainNameAddress());
            imagemModel.StationAddress = StationAddress;
            imagemModel.StationPhone = StationPhone;
            imagemModel.CompanyName = CompanyName;
            imagemModelList.Add(imagemModel);

            // Dictionary.Add throws on a duplicate key, so the three PrintData names configured
            // for the waybill must all differ.
            printData.Add(StaticDatas.PrintData[EnumConfigCode.Print_Waybill][PrintManager.ConsignmentList], consignmentNoteList);
            printData.Add(StaticDatas.PrintData[EnumConfigCode.Print_Waybill][PrintManager.GoodsList], F8CcC7036R9.ConsignmentNoteDetailList);
            printData.Add(StaticDatas.PrintData[EnumConfigCode.Print_Waybill][PrintManager.ImageModel], imagemModelList);

            //打印
            PrintManager printManager = new PrintManager();
            //1、判断是否有未设置的打印机
            if (printManager.IsEmptyPrinter(type))
            {
                // No printer is set for this print type, so the user is offered printer setup
                // first. Printing only happens as a preview after the settings are saved.
                DialogResult dr = new PrintSetTipsForm().ShowDialog(this);
                if (dr == DialogResult.OK)
                {
                    Form printTemplateSetting = null;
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
                    // Only a Yes result from the settings form opens the preview. Cancelling
                    // there, or declining the tips dialog, prints nothing.
                    if (printTemplateSetting.DialogResult == DialogResult.Yes)
                    {
                        PrintPreviewForm frm = new PrintPreviewForm(type, printData, null);
                        frm.ShowDialog(this);
                        frm.Dispose();
                    }
                    printTemplateSetting.Dispose();
                    return;
                }
            }
            else
            {
                //2、打印配置正常，打印单据
                if (printManager.IsPreView(type))
                {
                    PrintPreviewForm frm = new PrintPreviewForm(type, printData, null);
                    frm.ShowDialog(this);
                    frm.Dispose();
                    return;
                }
                else
                {
                    printManager.Print(type, printData, null);
                }
            }
        }

        private bool IsSameText(string arg, string replacedArg)
        {
            // Null and empty count as equal, so a field changed from null to "" is not marked.
            // Otherwise the comparison is ordinal and case-sensitive.
            if (string.IsNullOrEmpty(arg) && string.IsNullOrEmpty(replacedArg))
            {
                return true;
            }
            return arg == replacedArg;
        }

        /// <summary>
        /// Produces "label: value" ending in CRLF, for example ("件数", "3") gives "件数: 3\r\n".
        /// </summary>
        private string FormatLine(string lab, string val)
        {
            string str = lab + ": " + val + "\r\n";
            return str;
        }

        /// <summary>
        /// Compares the earlier note U1RcCfNUYfb with the revised note F8CcC7036R9 and turns the
        /// control of each differing field red. It only sets red and never resets colours, so
        /// controls must start in their normal colour.
        /// </summary>
        private void MarkChangedFields()
        {
            MarkIfChanged(
                U1RcCfNUYfb.ConsignmentNoteNumber, //托运单号
                F8CcC7036R9.ConsignmentNoteNumber,
                txtConsignmentNoteNumber);
            MarkIfChanged(
                U1RcCfNUYfb.BusinessType,          //运单类型
                F8CcC7036R9.BusinessType, 
                NHWcYmscVxa);
            MarkIfChanged(
                U1RcCfNUYfb.StartLocation,         //起始网点
                F8CcC7036R9.StartLocation,
                txtPointOfOrigin);
            MarkIfChanged(
                U1RcCfNUYfb.ArrivalLocation,       //目的地
                F8CcC7036R9.ArrivalLocation,
                txtDestination);
            MarkIfChanged(
                U1RcCfNUYfb.ArrivalStationName,    //到达网点
                F8CcC7036R9.ArrivalStationName,
                cmbArrivalOutlets);
            MarkIfChanged(
                U1RcCfNUYfb.TagNumber,             //件数
                F8CcC7036R9.TagNumber,
                txtGoodsNumber);

            // Non-string fields are compared with != directly rather than through IsSameText, so
            // null against a value counts as changed.
            if (U1RcCfNUYfb.ConsignmentDate != F8CcC7036R9.ConsignmentDate)
            {
                ofwcYHne4MB.ForeColor = Color.Red;
            }
            MarkIfChanged(
                U1RcCfNUYfb.ConsigneeName,
                F8CcC7036R9.ConsigneeName,
                wSlcCPMGRPY);
            MarkIfChanged(U1RcCfNUYfb.ContactName,
                F8CcC7036R9.ContactName,
                BxacY8LKhqu);
            MarkIfChanged(U1RcCfNUYfb.ContactMobile,
                F8CcC7036R9.ContactMobile,
                IZ9cYyZnIjp);
            MarkIfChanged(U1RcCfNUYfb.ContactPhone,
                F8CcC7036R9.ContactPhone,
                Qg5cYXhcunJ);
            MarkIfChanged(U1RcCfNUYfb.ContactAddress,
                F8CcC7036R9.ContactAddress,
                txtConsigneeAddress);
            MarkIfChanged(U1RcCfNUYfb.ContactEmail,
                F8CcC7036R9.ContactEmail,
                eJXcYbMIfC1);

            // Which radio button is marked depends on the revised delivery way. A change away from
            // 到站自提 marks the delivery button, not the self-pickup one.
            MarkIfChanged(U1RcCfNUYfb.GoodsDeliveryWay,
                F8CcC7036R9.GoodsDeliveryWay,
                F8CcC7036R9.GoodsDeliveryWay == "到站自提" ? rbtnArrivedAtTheMention : rbtnArrivalDelivery);
            MarkIfChanged(U1RcCfNUYfb.PickUpAddress,
                F8CcC7036R9.PickUpAddress,
                txtPickUpAdress);
            MarkIfChanged(U1RcCfNUYfb.PickUpPhone,
                F8CcC7036R9.PickUpPhone, 
                txtDeliveryPhone);
            MarkIfChanged(U1RcCfNUYfb.DeliveryAddress,
                F8CcC7036R9.DeliveryAddress,
                txtSendGoodsAdress);
            MarkIfChanged(U1RcCfNUYfb.DeliveryContactMobile,
                F8CcC7036R9.DeliveryContactMobile, 
                txtSendGoodsMobile);
            MarkIfChanged(U1RcCfNUYfb.DeliveryContactName,
                F8CcC7036R9.DeliveryContactName, 
                txtSendGoodsContactPerson);
            MarkIfChanged(U1RcCfNUYfb.IsUrgentTransport,
                F8CcC7036R9.IsUrgentTransport, 
                chbUrgentTransport);
            MarkIfChanged(U1RcCfNUYfb.IsPaymentReceiptDelivery,
                F8CcC7036R9.IsPaymentReceiptDelivery,
                xcbPaidFeeDelivery);
            MarkIfChanged(U1RcCfNUYfb.IsNotificationDelivery,
                F8CcC7036R9.IsNotificationDelivery,
                xcbWaitNoticeDelivery);
            MarkIfChanged(U1RcCfNUYfb.IsNeedPasswordPickUp,
                F8CcC7036R9.IsNeedPasswordPickUp,
                chbPasswordDelivery);

            MarkIfChanged(U1RcCfNUYfb.IsReceipt,
                F8CcC7036R9.IsReceipt, 
                chbRequestReceipt1);
            if (U1RcCfNUYfb.ReceiptQuantity != F8CcC7036R9.ReceiptQuantity)
            {
                txtCopy.ForeColor = Color.Red;
            }
            MarkIfChanged(U1RcCfNUYfb.ReceiptNumber,
                F8CcC7036R9.ReceiptNumber,
                txtReceiptNumber);
            // The total payment difference is shown on the grand total box that CalculateTotalFee
            // fills.
            if (U1RcCfNUYfb.TotalPayment != F8CcC7036R9.TotalPayment)
            {
                timcYjJ8Qk9.ForeColor = Color.Red;
            }
            MarkIfChanged(U1RcCfNUYfb.SignCertificateName,
                F8CcC7036R9.SignCertificateName, 
                txtDeliveryCredit);
            MarkIfChanged(U1RcCfNUYfb.OtherDeliveryAgreement, 
                F8CcC7036R9.OtherDeliveryAgreement,
                txtOtherDeliveryAgreement);
            if (U1RcCfNUYfb.PickUpPay != F8CcC7036R9.PickUpPay)
            {
                txtToPay.ForeColor = Color.Red;
            }
            if (U1RcCfNUYfb.SpotPay != F8CcC7036R9.SpotPay)
            {
                txtSpotPayment.ForeColor = Color.Red;
            }
            if (U1RcCfNUYfb.GetReceiptPay != F8CcC7036R9.GetReceiptPay)
            {
                txtPayBack.ForeColor = Color.Red;
            }
            if (U1RcCfNUYfb.MonthlyStatement != F8CcC7036R9.MonthlyStatement)
            {
                txtMonthlyStatement.ForeColor = Color.Red;
            }
            if (U1RcCfNUYfb.DebtPay != F8CcC7036R9.DebtPay)
            {
                txtTheUnpaid.ForeColor = Color.Red;
            }
            if (U1RcCfNUYfb.CollectionGoodsPayment != F8CcC7036R9.CollectionGoodsPayment)
            {
                modcCXjFRq3.ForeColor = Color.Red;
            }
            if (U1RcCfNUYfb.AdvanceCollectionGoodsPayment != F8CcC7036R9.AdvanceCollectionGoodsPayment)
            {
                xbhcCy6x9d0.ForeColor = Color.Red;
            }
            if (U1RcCfNUYfb.IntermediaryFee != F8CcC7036R9.IntermediaryFee)
            {
                cpGcCk9NbIY.ForeColor = Color.Red;
            }
            if (U1RcCfNUYfb.IntermediaryFeePaid != F8CcC7036R9.IntermediaryFeePaid)
            {
                Jj3cCq9njPu.ForeColor = Color.Red;
            }
            MarkIfChanged(U1RcCfNUYfb.IsInvoice,
                F8CcC7036R9.IsInvoice,
                chbInvoice);
            if (U1RcCfNUYfb.InvoiceAmount != F8CcC7036R9.InvoiceAmount)
            {
                KKPcCex1Por.ForeColor = Color.Red;
            }
            MarkIfChanged(U1RcCfNUYfb.InvoiceApplicant,
                F8CcC7036R9.InvoiceApplicant, 
                cAOcCb852eN);
            MarkIfChanged(U1RcCfNUYfb.SalesmanName, 
                F8CcC7036R9.SalesmanName,
                txtSalesman);
            MarkIfChanged(U1RcCfNUYfb.MerchandiserName,
                F8CcC7036R9.MerchandiserName,
                txtMerchandiser);
            MarkIfChanged(U1RcCfNUYfb.ConsignmentRemark,
                F8CcC7036R9.ConsignmentRemark, 
                VKxcYZd90Qe);
        }

        /// <summary>
        /// Marks the control red when the two texts differ under IsSameText rules. An unchanged
        /// field leaves the control's colour as it is.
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
