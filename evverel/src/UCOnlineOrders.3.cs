/*
 * Builds the consignment-note print data from the online order in cohKk0ZrJ9o, its goods records
 * in CEOKRtKSvq6 and its services in f3AKRwyjo2f, then sends it to preview, direct print or
 * printer setup. It also pages the order or note list eight items per page, which rebuilds the
 * panel and the paging buttons. When the goods are handed on, OpenGoodsConsolidation either merges
 * them through the consolidation dialog or builds one detail per goods record.
 * GenerateConsignmentDetailDTO then puts all order-level fees on the first detail.
 * InvokeFillConsignmentHandler passes the result, along with the first order in cohKk0ZrJ9o, to
 * the NRPKkSmoYm5 callback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using galdalor.Client.Model;
using galdalor.Client.BLL.Util;
using ee56ControlLib;
using log4net;
using galdalor.Client.BLL;
using galdalor.Client.Communication;

using EvveRel.Application.MainBoundedContext.DTO;
namespace evverel
{
    /// <summary>
    /// 在线单管理用户控件
    /// </summary>
    public partial class UCOnlineOrders : UCContentControl
    {
        /// <summary>
        /// 打印委托
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrintOnlineOrder(object sender, EventArgs e)
        {
            // Printing needs both lists to be non-null and at least one order; otherwise the
            // handler does nothing at all.
            if (cohKk0ZrJ9o != null && CEOKRtKSvq6 != null && cohKk0ZrJ9o.Count > 0)
            {
                PrintManager printManager = new PrintManager();
                List<ImageModel> imageList = new List<ImageModel>();
                // This single ImageModel goes into imageList before it is filled in, so the values
                // assigned to it further down still reach the print parameters through the same
                // reference.
                ImageModel imageModel = new ImageModel();
                imageList.Add(imageModel);
                List<PrintServicesOrderModel> printServicesList =new List<PrintServicesOrderModel>();
                // With no services, the list gets only the volume and weight placeholder rows
                // added below.
                if (f3AKRwyjo2f != null)
                {
                    foreach (ServicesOrderDTO services in f3AKRwyjo2f)
                    {
                        PrintServicesOrderModel printService = new PrintServicesOrderModel();
                        printService.Area = services.Area;
                        printService.City = services.City;
                        printService.Description = services.Description;
                        printService.Goodsnumber = services.Goodsnumber;
                        printService.Logisticsservicesname = services.Logisticsservicesname;
                        printService.Lowestprice = services.Lowestprice;
                        printService.Province = services.Province;
                        printService.Quantity = services.Quantity;
                        printService.Servicecode = services.Servicecode;
                        printService.SubTotal = services.SubTotal;
                        printService.Unit = services.Unit;
                        printService.UnitPrice = services.UnitPrice;
                        // The service code picks the printed labels; codes not listed here leave
                        // DetailType and OtherType unset, while the other fields are still copied.
                        switch (services.Servicecode)
                        {
                            // Two codes can share a label, e.g. a service with code 1006 or with
                            // code 3001 both print as 个人送货.
                            case 1006L:
                            case 3001L:
                                printService.DetailType = "个人送货";
                                break;
                            case 1007L:
                            case 3004L:
                                printService.DetailType = galdalor.Client.Public.Constants.Wording.printText_07;
                                break;
                            case 1002L:
                            case 1003L:
                            case 1004L:
                                printService.DetailType = galdalor.Client.Public.Constants.Wording.printText_04;
                                printService.OtherType = galdalor.Client.Public.Constants.Wording.printText_05;
                                break;
                            case 3002L:
                                printService.DetailType = "司机带货";
                                break;
                            case 2001L:
                                printService.DetailType = galdalor.Client.Public.Constants.Wording.printText_03;
                                printService.OtherType = galdalor.Client.Public.Constants.Wording.printText_06;
                                break;
                            case 2002L:
                                printService.DetailType = galdalor.Client.Public.Constants.Wording.printText_08;
                                printService.OtherType = galdalor.Client.Public.Constants.Wording.printText_09;
                                break;
                        }
                        printServicesList.Add(printService);
                    }
                }

                // Without a volume service, a zero-subtotal volume row is appended so the note
                // still has a volume line, and the image shows a different volume label than when
                // a real volume service exists.
                if (printServicesList.Find(delegate(PrintServicesOrderModel p2s) { return (long)ServiceType.volume == p2s.Servicecode; }) == null)
                {
                    printServicesList.Add(new PrintServicesOrderModel() { Servicecode = (long)ServiceType.volume, SubTotal = 0, DetailType = "体积费" });
                    imageModel.Volume = galdalor.Client.Public.Constants.Wording.PrintThreeLetterVolume;
                }
                else
                    imageModel.Volume = galdalor.Client.Public.Constants.Wording.PrintThreeLetterLabel;
                // The weight row follows the same rule as volume: a zero-subtotal placeholder and
                // a distinct image label when no weight service is present.
                if (printServicesList.Find(delegate(PrintServicesOrderModel p2s) { return (long)ServiceType.weight == p2s.Servicecode; }) == null)
                {
                    printServicesList.Add(new PrintServicesOrderModel() { Servicecode = (long)ServiceType.weight, SubTotal = 0, DetailType = "重量费" });
                    imageModel.Weight = galdalor.Client.Public.Constants.Wording.PrintThreeLetterWeight;
                }
                else
                    imageModel.Weight = galdalor.Client.Public.Constants.Wording.PrintThreeLetterLabel;
                // The same dictionary is passed to both PrintPreviewForm and PrintManager.Print,
                // so either path gets the services, goods, orders and image lists under these
                // keys.
                Dictionary<string, object> printParams = new Dictionary<string, object>();
                printParams.Add(galdalor.Client.Public.Constants.Wording.printParamsList, printServicesList);
                printParams.Add(galdalor.Client.Public.Constants.Wording.printParamsGoods, CEOKRtKSvq6);
                printParams.Add(galdalor.Client.Public.Constants.Wording.printParamsOltList, cohKk0ZrJ9o);
                printParams.Add(galdalor.Client.Public.Constants.Wording.printParamsOltImage, imageList);
                imageModel.StaffName = StaticDatas.StaffName;//总站人员名字
                imageModel.PrintDate = StaticDatas.EnvironmentDateTime.ToString("yyyy年MM月dd日 HH:mm");
                // The whitespace check ensures at least one character, so Substring(1) cannot
                // throw; it drops the first character, and a one-character text yields an empty
                // string.
                if (!string.IsNullOrWhiteSpace(MiCKktw49qi.Text) && MiCKktw49qi.Text.Length > 0)
                {
                    imageModel.ServiceCharge = MiCKktw49qi.Text.Substring(1);//收费标准
                }
                // ReportType is only ever set, never cleared, so a single goods record with
                // Hasbaoxian equal to 1 is enough to print it.
                foreach(GoodsRecordDTO goodsDTO in CEOKRtKSvq6)
                {
                    if(goodsDTO.Hasbaoxian==1&&goodsDTO.Hasbaoxian!=null){
                        imageModel.ReportType = galdalor.Client.Public.Constants.Wording.printText_02;
                    }
                }
                       
                EnumPrintType whichPrint = EnumPrintType.OnlineConsignmentNotePrint;
                // With no printer configured, the user is prompted first. Only OK on the tips
                // dialog opens the settings form, and only Yes there leads to a preview. If the
                // tips dialog is cancelled, nothing is printed.
                if (printManager.IsEmptyPrinter(whichPrint))
                {
                    if (new PrintSetTipsForm().ShowDialog(this) == DialogResult.OK)
                    {
                        PrintArgsSettingForm pasform = new PrintArgsSettingForm(false, whichPrint);
                        pasform.StartPosition = FormStartPosition.CenterParent;
                        pasform.ShowDialog(this);
                        if (pasform.DialogResult == DialogResult.Yes)
                        {
                            PrintPreviewForm previewForm = new PrintPreviewForm(whichPrint, printParams);
                            previewForm.ShowDialog(this);
                            previewForm.Dispose();
                        }
                        pasform.Dispose();
                        return;
                    }
                }
                else
                {
                    // With a printer configured, the preview setting for this print type decides
                    // between showing the preview and printing straight away.
                    if (printManager.IsPreView(whichPrint))
                    {
                        PrintPreviewForm previewForm = new PrintPreviewForm(whichPrint, printParams);
                        previewForm.ShowDialog(this);
                        previewForm.Dispose();
                        return;
                    }
                    else
                        printManager.Print(whichPrint, printParams);
                }
                            
                           
            }

        }

        /// <summary>
        /// 打印设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrintSetting(object sender, EventArgs e)
        {
            // Unlike the print path, which passes false, this opens the settings form with true
            // for the same print type, owned by the parent form.
            PrintArgsSettingForm pasform = new PrintArgsSettingForm(true, EnumPrintType.OnlineConsignmentNotePrint);
            pasform.StartPosition = FormStartPosition.CenterParent;
            pasform.ShowDialog(this.ParentForm);
            pasform.Dispose();
        }

        /// <summary>
        /// 获得去掉结尾部分的订单编号
        /// </summary>
        /// <param name="strFilterOrderCode"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetOrderCodeWithoutSuffix(string strFilterOrderCode)
        {
            // A null or empty code is returned unchanged. Otherwise the code is cut at its last
            // hyphen, e.g. "A-1-2" gives "A-1", and a code without a hyphen such as "ABC" comes
            // back whole.
            if (strFilterOrderCode != null && strFilterOrderCode != string.Empty)
            {
                int index = strFilterOrderCode.LastIndexOf("-");
                if (index < 0)
                {
                    return strFilterOrderCode;
                }
                return strFilterOrderCode.Substring(0,index);
            }
            return strFilterOrderCode;

        }

        /// <summary>
        /// 刷新页数
        /// </summary>
        /// <param name="page"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshPage(int page)
        {
            // r55KRUqoVwd selects which list is paged: LrAKkzclga2 of OnlineOrderDTO when true,
            // Gu5KRKVPIyM of OnlineConsignmentNoteDTO when false.
            int totalpage = 0;
            //(0是运单模式，否则是订单模式)
            if (r55KRUqoVwd)
            {
                if(LrAKkzclga2 == null)
                {
                    // A null list returns here before the panel or the paging buttons are touched,
                    // so they keep their previous state.
                    return;
                }
                // Integer division gives the page count: 17 items give (16/8)+1 = 3 pages. An
                // empty list gives (-1/8)+1 = 1, because division truncates toward zero, so it
                // shows one empty page.
                totalpage = ((LrAKkzclga2.Count - 1) / 8) + 1;
                if (page < 1)
                {
                    page = 1;
                }
                else if (page > totalpage)
                {
                    page = totalpage;
                }
                // The panel is cleared before it is refilled, and wc4KRBIUMil stores the page
                // after clamping, not the one requested.
                this.g4iKk2jEcJs.ClearChildControls();
                wc4KRBIUMil = page;
                List<OnlineOrderDTO> ucontrolList = new List<OnlineOrderDTO>();
                // The loop bound also checks Count, so a short last page works: page 3 of 17 items
                // would cover indices 16 to 23 but takes only index 16.
                for (int i = (page - 1) * 8; i < 8 * page && i < LrAKkzclga2.Count; i++)
                {
                    ucontrolList.Add(LrAKkzclga2[i]);
                }
                AddBtntoPanel(ucontrolList);

            }
            else
            {
                if(Gu5KRKVPIyM == null)
                {
                    return;
                }
                // This branch uses the same eight-per-page arithmetic and clamping as the order
                // list above.
                totalpage = ((Gu5KRKVPIyM.Count - 1) / 8) + 1;
                if (page < 1)
                {
                    page = 1;
                }
                else if (page > totalpage)
                {
                    page = totalpage;
                }
                this.g4iKk2jEcJs.ClearChildControls();
                wc4KRBIUMil = page;
                List<OnlineConsignmentNoteDTO> ucontrolList = new List<OnlineConsignmentNoteDTO>();
                for (int i = (page - 1) * 8; i < 8 * page && i < Gu5KRKVPIyM.Count; i++)
                {
                    ucontrolList.Add(Gu5KRKVPIyM[i]);
                }
                AddBtntoPanel(ucontrolList);
            }
            //设置上下页按钮和lable的enable状态
            this.fcVKkfZBPmB.Enabled = this.DO8KkinSfEq.Enabled = (page > 1);
            this.eRgKk41W4Zq.Enabled = this.eK6KkOoAoj4.Enabled =(page < totalpage);

        }

        /// <summary>
        /// 打开货品合单窗口
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OpenGoodsConsolidation()
        {
            //判断是否需要合单
            if (this.tkiKkUtxcTh.RowCount > 3)
            {
                // More than three rows in tkiKkUtxcTh sends the goods records through the
                // consolidation dialog, where they are merged before filling.
                GoodsConsolidationForm goodsConsolidationForm = new GoodsConsolidationForm(this.CEOKRtKSvq6);
                //获取在线单重量单位
                goodsConsolidationForm.WeightUnitT = cohKk0ZrJ9o[0].Unit == "重量（件）";
                goodsConsolidationForm.StartPosition = FormStartPosition.CenterParent;
                goodsConsolidationForm.ShowDialog(this);
                if (goodsConsolidationForm.DialogResult == DialogResult.OK)
                {
                    // The dialog's result is copied into a new list. fillGoods is false, so no
                    // goods records are added and the fees land on the dialog's first item. If the
                    // dialog is not confirmed, the callback is never called.
                    List<ConsignmentNoteDetailDTO> theUsingGoodsDTO = new List<ConsignmentNoteDetailDTO>(goodsConsolidationForm.UsingGoodsDTO);
                    GenerateConsignmentDetailDTO(theUsingGoodsDTO, false);
                    //填开货品信息--合单
                    InvokeFillConsignmentHandler(theUsingGoodsDTO);
                }
                goodsConsolidationForm.Dispose();
            }
            else
            {
                //不进行合单 
                    List<ConsignmentNoteDetailDTO> theUsingGoodsDTO = new List<ConsignmentNoteDetailDTO>();
                    // fillGoods is true, so one detail is built per goods record; the fees are
                    // then written to element 0, which means at least one goods record must exist.
                    GenerateConsignmentDetailDTO(theUsingGoodsDTO, true);
                    //填开货品信息--未合单
                    InvokeFillConsignmentHandler(theUsingGoodsDTO);
            }
        }
        
        /// <summary>
        /// 调用订单回调方法
        /// </summary>
        /// <param name="theUsingGoodsDTO"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InvokeFillConsignmentHandler(List<ConsignmentNoteDetailDTO> theUsingGoodsDTO)
        {
            //货品信息处理完成,填开货品信息到0751-1
            OnlineOrderDTO onlineOrder = cohKk0ZrJ9o[0];
            // With no subscriber, the control stays visible and nothing is passed on. The control
            // and panelAboutOrder are hidden before the callback runs, and the state argument is
            // the numeric value of EnumConsignmentState.Fill as a string.
            if (this.NRPKkSmoYm5 != null)
            {
                panelAboutOrder.Visible=this.Visible = false;
                NRPKkSmoYm5(onlineOrder, theUsingGoodsDTO, lupKRFoVec2,EnumConsignmentState.Fill.GetHashCode().ToString());
            }
        }
        /// <summary>
        /// 生成ConsignmentNoteDetailDTO
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GenerateConsignmentDetailDTO(List<ConsignmentNoteDetailDTO> theUsingGoodsDTO,bool fillGoods)
        {
            if (fillGoods)
            {
                //先填如货品操作
                foreach (GoodsRecordDTO goodsDTO in CEOKRtKSvq6)
                {
                    ConsignmentNoteDetailDTO cond = new ConsignmentNoteDetailDTO();
                    // The goods name is the species, followed by the model in parentheses when one
                    // is present: species "Steel" with model "A3" gives "Steel(A3)"; with no model
                    // it is just "Steel".
                    cond.GoodsName = string.Format("{0}{1}", goodsDTO.Goodsspecies, string.IsNullOrEmpty(goodsDTO.ModelFormat) ? "" : string.Format("({0})", goodsDTO.ModelFormat));
                    cond.PackageName = goodsDTO.GoodsPackage;
                    // A null GoodsNumber stays null; any other value is cast to int.
                    cond.Quantity = goodsDTO.GoodsNumber == null ? (int?)null : (int)goodsDTO.GoodsNumber;
                    // For per-piece weight orders, the weight in kilograms is divided by 1000 and
                    // marked as tonnes, e.g. 2000 becomes 2. A null weight leaves Weight unset,
                    // but the unit is still set to tonnes.
                    if (cohKk0ZrJ9o[0].Unit == "重量（件）")
                    {
                        if (goodsDTO.GoodsWeight != null)
                            cond.Weight = goodsDTO.GoodsWeight / 1000;//订单无重量单位（一律为公斤）
                        // The weight unit is stored as the string form of the enum's numeric
                        // value, not as its name.
                        cond.WeightUnit = StateEnum.WeightUnit.Ton.GetHashCode().ToString();//默认为吨
                    }
                    else
                    {
                        cond.Weight = goodsDTO.GoodsWeight;
                        cond.WeightUnit = StateEnum.WeightUnit.Kilogram.GetHashCode().ToString();//默认为千克
                    }
                    cond.Volume = goodsDTO.GoodsVolume;
                    theUsingGoodsDTO.Add(cond);
                }
            }
            //其他业务填入第一条货品信息中
            theUsingGoodsDTO[0].FreightFee = cohKk0ZrJ9o[0].Baseprice;
            theUsingGoodsDTO[0].PickUpFee = uEqKRTkLRtd;
            theUsingGoodsDTO[0].DeliveryFee = mr7KR99wKRT;
            theUsingGoodsDTO[0].TotalOtherFee = cohKk0ZrJ9o[0].Otherprice;
            theUsingGoodsDTO[0].OtherFeeDetailList = GBMKR5fwFZa;
        }
        /// <summary>
        /// 根据服务码查找相关的服务对象
        /// </summary>
        /// <param name="list"></param>
        /// <param name="serviceCode"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private ServicesOrderDTO FindServiceByCode(List<ServicesOrderDTO> list, long serviceCode)
        {
            ServicesOrderDTO services = null;
            if (list != null)
            {
                // List.Find returns the first service whose code matches, or null when nothing
                // matches. Servicecode is converted with Convert.ToInt64 so the comparison is
                // numeric.
                services = list.Find(delegate(ServicesOrderDTO dto)
                {
                    return Convert.ToInt64(dto.Servicecode) == serviceCode;
                });
            }
            // A null list also returns null, so callers must handle a missing service.
            return services;
        }
    }
}
