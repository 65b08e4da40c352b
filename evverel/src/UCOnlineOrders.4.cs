/*
 * Fills the online-order detail view from the first order in a search result and the list of
 * services bought with it. Only SearchList[0] is read: its fields set the header labels, the
 * pickup and delivery choices, the invoice and settlement text, and the rows of detailTable.
 * Service codes in ServicesOrderDTOList decide which sections appear, and extra fees are also
 * collected in GenerateItems. The method writes the shared fields pickupSubTotal,
 * deliverySubTotal, deliveryModeFlag, GenerateItems and otherFeeDetail, and it sets ClosingMode
 * and ReceiptMode on the order DTO itself. noticeText, invoicelabel and settlementlabel are
 * appended to rather than replaced, so their earlier text stays in front.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    public partial class UCOnlineOrders
    {
        /// <summary>
        /// 显示订单明细
        /// </summary>
        /// <param name="SearchList"></param> 
        /// <param name="ServicesOrderDTOList"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowOrderDetail(List<OnlineOrderDTO> SearchList, List<ServicesOrderDTO> ServicesOrderDTOList)
        {
            // Both subtotals are reset before anything else, so a null list, or a list without
            // code 2001 or 1005, leaves them null instead of keeping values from the previously
            // shown order.
            pickupSubTotal = null;
            deliverySubTotal = null;
            //清空明细
            detailTable.Rows.Clear();
            // This runs even when SearchList is null or empty; in that case only the resets, the
            // cleared table and this newline happen, and every label keeps its previous text.
            noticeText.Text += "\n\r";
            if (SearchList != null && SearchList.Count > 0)
            {
                //给订单赋值
                orderIdLabel.Text = SearchList[0].OrderId.ToString();
                // 订单时间
                if (SearchList[0].OrderCreateDate != null)
                {
                    // When OrderCreateDate is null, ordertime is not touched and keeps whatever it
                    // showed before.
                    ordertime.Text = "下单时间：" + SearchList[0].OrderCreateDate.Value.ToString("yyyy/MM/dd HH:mm") + "    " + SearchList[0].Buyername + "     " + SearchList[0].Buyertelphone + "   " + SearchList[0].Buyermobile + "    ";
                }
                // The label shows the start and end city joined by a dash, so missing cities leave
                // a bare dash.
                startaddress.Text = "起始市：" + SearchList[0].StartCity + "-" + SearchList[0].EndCity;
                consignor.Text = "   发货人：" + SearchList[0].Consignor;
                consignormobile.Text = "联系人：" + SearchList[0].Operators + blankSpace + "手机：" + SearchList[0].ConsignorMoblie + "   电话：" + SearchList[0].ConsignorPhone;
                // A non-null result for code 1006 is treated as truck pickup at the sender's
                // address; otherwise the sender brings the goods to the station.
                ServicesOrderDTO selectdto = FindServiceByCode(ServicesOrderDTOList, 1006L);
                if (selectdto != null)
                {
                    worktimelabel.Visible = true;
                    if (SearchList[0].Dropdate != null)
                    {
                        // A pickup time is shown only when Dropdate has a value; otherwise the
                        // label says the time is to be negotiated.
                        worktimelabel.Text = "上门时间：" + SearchList[0].Dropdate.Value.ToString("yyyy/MM/dd HH:mm");
                    }
                    else
                    {
                        worktimelabel.Text = "上门时间：面议";
                    }
                    noticeText.Text += "订单为卡车上门提货出货！";
                    customslabel.Text = "配送方式：上门提取货";
                    // deliveryModeFlag is kept as a string, "0" for pickup and "1" for
                    // self-delivery, matching the ClosingMode value set on the DTO just below.
                    deliveryModeFlag = "0";
                    //订单关闭方式 0上门取货关闭 1自取关闭
                    SearchList[0].ClosingMode = 0;
                    // The pickup address is built from the order's province, city, area and street
                    // fields in that order.
                    dropaddress.Text = string.Format("取货地：{0}{1}{2}{3}", SearchList[0].Droppovince, SearchList[0].Dropcity, SearchList[0].Droparea, SearchList[0].Dropaddress);
                }
                else
                {
                    worktimelabel.Visible = false;
                    customslabel.Text = "配送方式：自送到站";
                    deliveryModeFlag = "1";
                    //订单关闭方式 0上门取货关闭 1自取关闭
                    SearchList[0].ClosingMode = 1;
                    // For self-delivery the address shown is ReceiotAddress, followed by a note
                    // that the sender goes to the station.
                    dropaddress.Text = string.Format("取货地：{0}（请自行到站）", SearchList[0].ReceiotAddress);
                }
                consignee.Text = "收货人：" + SearchList[0].Consignee;
                consigneemobile.Text = "联系人：" + SearchList[0].Consigneecontact + blankSpace + "手机：" + SearchList[0].ConsigneeMoblie + "  电话：" + SearchList[0].ConsigneePhone;
                // Code 1007 selects delivery to the consignee's address, and ReceiptMode on the
                // DTO is set to 0; without it the consignee picks up at the station and
                // ReceiptMode is set to 1.
                ServicesOrderDTO recselect = FindServiceByCode(ServicesOrderDTOList, 1007L);
                if (recselect != null)
                {
                    noticeText.Text += "特殊情况，须送到指定地址！";
                    //送货方式 0送货到地址 1自取
                    SearchList[0].ReceiptMode = 0;
                    sendaddress.Text = string.Format("送货地：{0}{1}{2}{3}", SearchList[0].Sendpovince, SearchList[0].Sendcity, SearchList[0].Sendarea, SearchList[0].Sendaddress);
                }
                else
                {
                    noticeText.Text += "到站自取！";
                    //送货方式 0送货到地址 1自取
                    SearchList[0].ReceiptMode = 1;
                    sendaddress.Text = string.Format("送货地：{0}（请自行到站）", SearchList[0].ClosingAddress);
                }
                // Only Hasbx equal to 1 adds the insured-order note; any other value adds nothing.
                if (SearchList[0].Hasbx == 1)
                {
                    noticeText.Text += "\n\r保价订单";
                }
                // A null Invoiceprice is shown as 0, so the freight text never ends up blank.
                invoicelabel.Text = "发票信息：" + blankSpace + "启票名：" + SearchList[0].Invoicehead + blankSpace + "运费：" + (SearchList[0].Invoiceprice ?? 0) + "元";
                //订单明细列表
                GenerateItems = new List<OtherFeeDetailDTO>();
                //运输明细
                int i = 1;
                // Columns of detailTable are used as follows: 0 holds a row number or label, 1 a
                // description, 2 a unit price or amount, and 3 a subtotal.
                DataRow dr = detailTable.NewRow();
                // Numbered rows take i and then increase it, so numbers stay gapless when sections
                // are missing. Example: with no 2001 entry but a 1005 entry, the delivery row
                // becomes 2 and the other-fees row 3.
                dr[0] = string.Format("{0}", i++);
                dr[1] = "";
                dr[3] = (SearchList[0].Baseprice ?? 0).ToString() + "      (小计)";
                detailTable.Rows.Add(dr);
                // With a null service list only the transport row is added, GenerateItems stays
                // empty, and the total and settlement lines below are still filled.
                if (ServicesOrderDTOList != null)
                {
                    //基础服务
                    ServicesOrderDTO stand = new ServicesOrderDTO();

                    // FirstOrDefault keeps only the first entry with a code, so a duplicate 2001
                    // (and likewise 1004, 1005, 1008, 1009, 1010, 1012, 1014, 1021) is ignored.
                    stand = (from scode in ServicesOrderDTOList where scode.Servicecode == 2001 select scode).FirstOrDefault();
                    if (stand != null)
                    {
                        DataRow dr1 = detailTable.NewRow();
                        dr1[0] = string.Format("{0}", i++);
                        dr1[1] = "";
                        dr1[3] = (stand.SubTotal ?? 0).ToString() + "      (小计)";
                        detailTable.Rows.Add(dr1);
                        // pickupSubTotal takes SubTotal as it is, so it stays null when the entry
                        // has no SubTotal even though the row shows 0.
                        pickupSubTotal = stand.SubTotal;
                    }
                    stand = (from scode in ServicesOrderDTOList where scode.Servicecode == 1004 select scode).FirstOrDefault();
                    if (stand != null)
                    {
                        DataRow dr2 = detailTable.NewRow();
                        // Lettered rows such as "A" and "B" do not use i, so they do not shift the
                        // numbering.
                        dr2[0] = "A";
                        dr2[1] = string.Format("面积：{0}平方", stand.Area);
                        dr2[2] = (stand.UnitPrice ?? 0).ToString() + "    (元/m2)";
                        detailTable.Rows.Add(dr2);
                    }
                    // Unlike the single-entry codes, every 3001 entry gets its own row, one per
                    // item, each showing its quantity and subtotal.
                    foreach (var item in ServicesOrderDTOList)
                    {
                        //货物价值险
                        if (item.Servicecode == 3001 && item != null)
                        {
                            DataRow dr3 = detailTable.NewRow();
                            dr3[0] = "–保价险—" + item.Logisticsservicesname;
                            // The unit is wrapped in parentheses before transitunit is called; the
                            // 3002 rows further down pass it without them.
                            string temp = transitunit(string.Format("({0})", item.Unit));
                            dr3[1] = (item.Quantity ?? 0) + string.Format("{0}数量", temp);
                            dr3[2] = (item.SubTotal ?? 0) + "      (元)";
                            detailTable.Rows.Add(dr3);
                        }
                    }
                    //送货明细
                    stand = (from scode in ServicesOrderDTOList where scode.Servicecode == 1005 select scode).FirstOrDefault();
                    // Code 1005 gives the delivery subtotal row and is the only source of
                    // deliverySubTotal.
                    if (stand != null)
                    {
                        DataRow dr4 = detailTable.NewRow();
                        dr4[0] = string.Format("{0}", i++);
                        dr4[1] = "";
                        dr4[3] = (stand.SubTotal ?? 0).ToString() + "      (小计)";
                        detailTable.Rows.Add(dr4);
                        deliverySubTotal = stand.SubTotal;
                    }
                    stand = (from scode in ServicesOrderDTOList where scode.Servicecode == 1008 select scode).FirstOrDefault();
                    if (stand != null)
                    {
                        DataRow dr5 = detailTable.NewRow();
                        dr5[0] = "B";
                        dr5[1] = string.Format("面积：{0}平方", stand.Area);
                        dr5[2] = (stand.UnitPrice ?? 0).ToString() + "    (元/m2)";
                        detailTable.Rows.Add(dr5);
                    }
                    // Every 3004 entry becomes its own row under the delivery section, in the same
                    // format as the 3001 rows.
                    foreach (var item in ServicesOrderDTOList)
                    {
                        //货物价值险
                        if (item.Servicecode == 3004 && item != null)
                        {
                            DataRow dr6 = detailTable.NewRow();
                            dr6[0] = "–保价险—" + item.Logisticsservicesname;
                            string unitName = transitunit(string.Format("({0})", item.Unit));
                            dr6[1] = (item.Quantity ?? 0) + string.Format("{0}数量", unitName);
                            dr6[2] = (item.SubTotal ?? 0) + "      (元)";
                            detailTable.Rows.Add(dr6);
                        }
                    }
                    //其他费用
                    DataRow orherdr = detailTable.NewRow();
                    orherdr[0] = string.Format("{0}", i++);
                    orherdr[1] = "";
                    // Otherprice is passed straight to string.Format, so a null value prints as an
                    // empty string before the subtotal marker rather than as 0.
                    orherdr[3] = string.Format("{0}      (小计)", SearchList[0].Otherprice);
                    detailTable.Rows.Add(orherdr);
                    /*
                     * 回货服务和不回货费
                     */
                    //(1009) 回货提货
                    stand = (from scode in ServicesOrderDTOList where scode.Servicecode == 1009 select scode).FirstOrDefault();
                    if (stand != null)
                    {
                        DataRow dr7 = detailTable.NewRow();
                        dr7[0] = "–回货服务—" + stand.Logisticsservicesname;
                        dr7[1] = "";
                        dr7[2] = (stand.SubTotal ?? 0) + "      (元)";
                        detailTable.Rows.Add(dr7);
                        // Each fee section appends one line to invoicelabel and ends it with
                        // Environment.NewLine, so several fees stack as separate lines.
                        invoicelabel.Text += stand.Logisticsservicesname + "首趟最低:" + blankSpace + (stand.Lowestprice ?? 0) + "(元)" + Environment.NewLine;
                        noticeText.Text += "\n\r";
                        // otherFeeDetail is a shared field that is replaced with a new object for
                        // each fee; the list keeps each instance added.
                        otherFeeDetail = new OtherFeeDetailDTO();
                        otherFeeDetail.FeeName = stand.Logisticsservicesname;
                        otherFeeDetail.Amount = stand.SubTotal;
                        GenerateItems.Add(otherFeeDetail);
                    }
                    //(1010) 不返货提回单
                    stand = null;
                    stand = (from scode in ServicesOrderDTOList where scode.Servicecode == 1010 select scode).FirstOrDefault();
                    if (stand != null)
                    {
                        DataRow dr8 = detailTable.NewRow();
                        dr8[0] = "–不返货提回单—" + stand.Logisticsservicesname;
                        dr8[1] = "";
                        dr8[2] = (stand.SubTotal ?? 0) + "      (元)";
                        detailTable.Rows.Add(dr8);
                        invoicelabel.Text += stand.Logisticsservicesname + "：" + blankSpace + "单价:" + blankSpace + string.Format("{0}", stand.UnitPrice ?? 0) + string.Format("/{0}", stand.Unit) + blankSpace + string.Format("返程最低:{0}", stand.Lowestprice ?? 0) + Environment.NewLine;
                        noticeText.Text += "\n\r";
                        otherFeeDetail = new OtherFeeDetailDTO();
                        // The 1010 fee is stored under a fixed name, while the 1009 and 1012 fees
                        // use the service name.
                        otherFeeDetail.FeeName = "不返货提回单";
                        otherFeeDetail.Amount = stand.SubTotal;
                        GenerateItems.Add(otherFeeDetail);
                    }
                    //装货上楼
                    stand = null;
                    stand = (from scode in ServicesOrderDTOList where scode.Servicecode == 1012 select scode).FirstOrDefault();
                    if (stand != null)
                    {
                        DataRow dr9 = detailTable.NewRow();
                        dr9[0] = "–" + stand.Logisticsservicesname;
                        dr9[1] = "";
                        dr9[2] = (stand.SubTotal ?? 0) + "      (元)";
                        detailTable.Rows.Add(dr9);
                        // The invoice line for 1012 shows Lowestprice under a unit-price caption,
                        // and its table row shows SubTotal.
                        invoicelabel.Text += stand.Logisticsservicesname + "单价:" + blankSpace + (stand.Lowestprice ?? 0) + "(元)" + Environment.NewLine;
                        noticeText.Text += "\n\r";
                        otherFeeDetail = new OtherFeeDetailDTO();
                        otherFeeDetail.FeeName = stand.Logisticsservicesname;
                        otherFeeDetail.Amount = stand.SubTotal;
                        GenerateItems.Add(otherFeeDetail);
                    }
                    //上楼费用
                    stand = (from scode in ServicesOrderDTOList where scode.Servicecode == 1014 select scode).FirstOrDefault();
                    // Codes 1014 and 1021 only add information to invoicelabel; they create no
                    // table row and no fee item.
                    if (stand != null)
                    {
                        invoicelabel.Text += stand.City + stand.Area + stand.Logisticsservicesname + "：" + blankSpace + "最低" + (stand.Lowestprice ?? 0) + "(元)" + Environment.NewLine;
                    }
                    //下车上楼费用
                    stand = (from scode in ServicesOrderDTOList where scode.Servicecode == 1021 select scode).FirstOrDefault();
                    if (stand != null)
                    {
                        invoicelabel.Text += stand.City + stand.Area + stand.Logisticsservicesname + "：" + blankSpace + "最低" + (stand.Lowestprice ?? 0) + "(元)" + Environment.NewLine;
                    }
                    OtherFeeDetailDTO returnFee = new OtherFeeDetailDTO();
                    returnFee.FeeName = "返货上楼";
                    // The total starts at 0, not null. A null SubTotal is added as 0, so it does not
                    // turn the sum null and drop the whole return fee. Example: 20 + null counts as 20.
                    decimal? returnTotal = 0;
                    //返货上楼费用
                    foreach (var item in ServicesOrderDTOList.Where(p => p.Servicecode == 3002))
                    {
                        // Every 3002 entry is shown as its own row and is also added into one
                        // combined fee instead of a separate fee per entry.
                        DataRow dr9 = detailTable.NewRow();
                        dr9[0] = "–返货上楼—" + item.Logisticsservicesname;
                        string temp = transitunit(string.Format("{0}", item.Unit));
                        dr9[1] = string.Format("{0}", temp) + blankSpace + (item.Quantity ?? 0) + "数量";
                        dr9[2] = (item.SubTotal ?? 0) + "      (元)";
                        detailTable.Rows.Add(dr9);
                        returnTotal += item.SubTotal ?? 0;
                    }
                    returnFee.Amount = returnTotal;
                    // The combined fee is added only when the sum is non-zero. Example: entries of
                    // 15 and null give 15 and are added; no 3002 entries give 0 and nothing is
                    // added.
                    if (returnTotal.HasValue && returnTotal != 0)
                    {
                        GenerateItems.Add(returnFee);
                    }
                }
                // A null Totalorder is shown as 0.
                totalordercount.Text = "总价：" + (SearchList[0].Totalorder ?? 0) + "      (元)";
                if (SearchList[0].Settlementagreement == null)
                {
                    // When there is no agreement, only the caption is appended after the existing
                    // label text.
                    settlementlabel.Text += "结算约定：";
                }
                else
                {
                    settlementlabel.Text = settlementlabel.Text + "结算约定：" + SearchList[0].Settlementagreement;
                }
                //结算方式（1、现级2、先款后货3、回单付4、在线支付5、记账月结6、提货付款7、预存）
                if (SearchList[0].Settlementtype == null)
                {
                    // A null Settlementtype writes only the tracking-number line with no
                    // settlement method; 1 means cash settlement and any other value is shown as
                    // non-cash.
                    settlementlabel.Text += Environment.NewLine + "（快递单号：" + "）";
                }
                else if (SearchList[0].Settlementtype == 1)
                {
                    settlementlabel.Text += blankSpace + "结算方式：现结" + Environment.NewLine + "（快递单号：）";
                }
                else
                {
                    settlementlabel.Text += blankSpace + "结算方式：非现结" + Environment.NewLine + "（快递单号：）";
                }
                // Paytype values other than 1, 2 or 3, including null, match no case and leave
                // settlementtype with its previous text.
                switch (SearchList[0].Paytype)
                {
                    case 1:
                        settlementtype.Text = "付款方式：现金";
                        break;
                    case 2:
                        settlementtype.Text = "付款方式：在线支付";
                        break;
                    case 3:
                        settlementtype.Text = "付款方式：转账";
                        break;
                }
                // The remark comes from Deliverydescr; a null value leaves only the caption.
                remark.Text = "备注：" + SearchList[0].Deliverydescr;
            }
        }
    }
}
