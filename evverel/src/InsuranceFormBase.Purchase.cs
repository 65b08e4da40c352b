/*
 * Runs the payment flow behind the insurance form's pay-now label, plus the handlers for viewing
 * terms, stepping back a page and opening the invitation agreement. After the premium notice
 * dialog is confirmed and the purchase permission check passes, the click handler builds one of
 * two policy DTOs; StaticDatas.selectBx decides which. It then builds a PayOrderDTO and submits
 * both, either as a message through MessageService or through OperateInsurance with an event
 * callback. The policy and pay-order objects live in fields and are built only while null, so a
 * later confirmed click reuses them. Finally a modal InsPayingTip is shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using DBOperatorLib;
using EvveRel.Application.MainBoundedContext.DTO;
using galdalor.Client.BLL;
using galdalor.Client.BLL.Operate;

namespace evverel
{
    public partial class InsuranceFormBase : PopupContentForm, IMessageControl
    {
        /// <summary>
        /// 描述: 立即投保
        /// </summary>
        private void t_insurance_lblPayNowClick(object sender, EventArgs e)
        {
            //如果点击过出现邀请标签则不可点击
            if (!string.IsNullOrEmpty(jywcp7bw9Y4))
            {
                // Any non-empty jywcp7bw9Y4 ends the handler here, before the label is disabled or
                // the message label is hidden, so nothing on the form changes.
                return;
            }
            // The label is disabled before the notice dialog opens. Only the non-OK branch at the
            // end enables it again, so after an OK it stays disabled, even when the permission
            // check below fails.
            t_insurance_lblPayNow.Enabled = false;
            n2ycEqAZcbQ.Visible = false;

            // The notice dialog shows totalPremium and the appointment flag. Only DialogResult.OK
            // moves on to building and submitting the policy.
            NoticeInsForm noticeInsForm = new NoticeInsForm(totalPremium, isAppointmentNote);
            noticeInsForm.ShowDialog(this);
            if (noticeInsForm.DialogResult == DialogResult.OK)
            {
                //判断是否还有投保权限
                if (!OperateAccount.CanBuyInsurance())
                {
                    // With no purchase permission, the message text is shown, the pay panel is
                    // hidden and an error is logged. The handler then returns without building any
                    // policy or order.
                    n2ycEqAZcbQ.Visible = true;
                    n2ycEqAZcbQ.Text = Messages._400134;
                    this.t_insurance_pnlPayNow.Visible = false;
                    StaticDatas.EvveRelLog.Error(Messages._400136);
                    return;
                }
                // Any selected insurer other than TPYBXGS fills jiGcp3b1w1Y, and TPYBXGS fills
                // policyCPIC. The same test is repeated when the request is sent, so the DTO built
                // here is the one submitted.
                if ((int)StateEnum.InsuranceCompany.TPYBXGS != StaticDatas.selectBx)
                {
                    #region 新亿保险投保信息
                    // Built only while the field is null. A later confirmed click sends the first
                    // policy again with the values it had then, including its dates and amounts.
                    if (jiGcp3b1w1Y == null)
                    {
                        //投保单信息
                        jiGcp3b1w1Y = new FreightInsurancePolicyDTO();
                        //投保人地址
                        jiGcp3b1w1Y.App_address = StaticDatas.ebtCompanyInfoDTO.RegisterAddress;
                        //投保日期
                        jiGcp3b1w1Y.App_date = StaticDatas.EnvironmentDateTime.ToString("yyyy-MM-dd");
                        //投保人证件号码
                        jiGcp3b1w1Y.App_idno = StaticDatas.ebtCompanyInfoDTO.RegistrationNo;
                        //联系人姓名(用户名)
                        jiGcp3b1w1Y.App_linkman = StaticDatas.ebtCompanyInfoDTO.Name;
                        //投保人移动电话
                        jiGcp3b1w1Y.App_mobile_tel = StaticDatas.ebtCompanyInfoDTO.MobilePhone;
                        //投保人联系电话
                        jiGcp3b1w1Y.App_office_tel = StaticDatas.ebtCompanyInfoDTO.Telephone;
                        //投保人姓名
                        jiGcp3b1w1Y.App_name = StaticDatas.ebtCompanyInfoDTO.CompanyName;
                        //投保人邮编
                        jiGcp3b1w1Y.App_postcode = StaticDatas.ebtCompanyInfoDTO.ZipCode;
                        //投保人E-mail
                        jiGcp3b1w1Y.App_email = StaticDatas.ebtCompanyInfoDTO.Email;
                        //租户ID
                        jiGcp3b1w1Y.CompanyUserId = StaticDatas.CompanyUserId;

                        //根据配置的最高赔偿限额转为保险购买保额
                        decimal? compensation_factor = SetControlStyle.ConvertToDecimal(StaticDatas.compensation_max_amount, "compensation_factor", fvucErxENWY.Text.Trim(), 0);
                        // If the amount cannot be converted, Compensation_max_amount stays unset
                        // and insuredAmount keeps its previous value.
                        if (compensation_factor != null)
                        {
                            // Compensation_max_amount later also feeds Insured_amount, Number_1
                            // and Total_insured_amount, so all of them carry the converted
                            // compensation amount.
                            jiGcp3b1w1Y.Compensation_max_amount = compensation_factor;
                            insuredAmount = compensation_factor.Value;
                        }
                        //票据单ID
                        if (consignmentNoteDetails.Count == 1)
                        {
                            // The detail id is set only when there is exactly one detail line.
                            // With several, it stays unset, and each line's id travels in
                            // FreightInsuranceDetailList instead.
                            jiGcp3b1w1Y.ConsignmentNoteDetailId = consignmentNoteDetails[0].ConsignmentNoteDetailId;
                        }
                        //单号
                        jiGcp3b1w1Y.Varchar_7 = jiGcp3b1w1Y.ConsignmentNoteNumber = YWgcphg2NPL.ConsignmentNoteNumber;
                        //主单Id 供保险公司使用的作担保提货uri使用
                        jiGcp3b1w1Y.ConsignmentNoteId = YWgcphg2NPL.ConsignmentNoteId;
                        //签发日期
                        jiGcp3b1w1Y.Date_1 = StaticDatas.EnvironmentDateTime.ToString("yyyy-MM-dd");
                        //保险金额
                        jiGcp3b1w1Y.DeclaredValue = consignmentNoteDetail.DeclaredValue;
                        //投保日期
                        jiGcp3b1w1Y.InputTime = StaticDatas.EnvironmentDateTime;
                        //免赔额或免赔率描述、备注
                        jiGcp3b1w1Y.Noclaim_desc = "公路货物基本险" + deductionAmountDesc;
                        //保险担保拉单号码
                        jiGcp3b1w1Y.Alterable_special_promise = YWgcphg2NPL.ConsignmentNoteNumber;
                        //被保险人地址
                        jiGcp3b1w1Y.Ins_address = lblInsuredAddress.Text;
                        //被保险人联系人姓名
                        jiGcp3b1w1Y.Ins_linkman = lblInsuredLinkman.Text;
                        //被保险人移动电话
                        jiGcp3b1w1Y.Ins_mobile_tel = lblInsuredMobile.Text;
                        //被保险人姓名
                        jiGcp3b1w1Y.Ins_name = H1QcE81jtm1.Text;
                        //被保险人联系电话
                        jiGcp3b1w1Y.Ins_office_tel = lblInsuredPhone.Text;
                        //被保险人E-mail
                        jiGcp3b1w1Y.Ins_email = this.pEqcPn4UpV7.Text == lblConsignorName.Text ? YWgcphg2NPL.AttnEmail : YWgcphg2NPL.ContactEmail;
                            
                        //保险起期
                        jiGcp3b1w1Y.Insurance_begin_date = StaticDatas.EnvironmentDateTime.ToString("yyyy-MM-dd");
                        //投保截期
                        jiGcp3b1w1Y.Insurance_end_date = StaticDatas.EnvironmentDateTime.AddDays(60).ToString("yyyy-MM-dd");
                        //保险金额
                        jiGcp3b1w1Y.Insured_amount = jiGcp3b1w1Y.Compensation_max_amount;
                        //免赔额
                        jiGcp3b1w1Y.Number_1 = jiGcp3b1w1Y.Compensation_max_amount;
                        //保险费率
                        jiGcp3b1w1Y.Premium_rate = topRateGoodsClassify.FreightInsuranceRate;
                        //登录用户ID
                        jiGcp3b1w1Y.StaffId = StaticDatas.StaffId;
                        // Staff and station names sit beside their ids, all read from StaticDatas
                        // at the moment of the click.
                        jiGcp3b1w1Y.StaffName = StaticDatas.StaffName;
                        //投保部门ID
                        jiGcp3b1w1Y.StationId = StaticDatas.InputStationId;
                        jiGcp3b1w1Y.StationName = StaticDatas.InputStationName;
                        //投保保额
                        jiGcp3b1w1Y.Total_insured_amount = (decimal)jiGcp3b1w1Y.Compensation_max_amount;
                        //保费
                        jiGcp3b1w1Y.Total_premium = totalPremium;
                        //应付保费
                        jiGcp3b1w1Y.Total_standard_premium = totalPremium;
                        //实际保费
                        jiGcp3b1w1Y.Total_actual_premium = totalPremium;
                        // The insured is classed as SENDER when pEqcPn4UpV7 shows the consignor's
                        // name, and as DELIVER otherwise. The same comparison chose AttnEmail or
                        // ContactEmail for Ins_email above.
                        jiGcp3b1w1Y.InsuredCustomerType = this.pEqcPn4UpV7.Text == lblConsignorName.Text ? ((int) StateEnum.CustomerType.SENDER).ToString() : ((int) StateEnum.CustomerType.DELIVER).ToString();

                        // Builds one FreightInsuranceDetailDTO per consignment detail and, in the
                        // same pass, joins the per-line texts into summary strings.
                        if (consignmentNoteDetails != null && consignmentNoteDetails.Count > 0)
                        {
                            List<FreightInsuranceDetailDTO> freightInsuranceDetailList = new List<FreightInsuranceDetailDTO>();
                            string goodsname = string.Empty; //货物名称
                            string quantity = string.Empty; //数量
                            string weight = string.Empty; //重量

                            string volume = string.Empty; //体积
                            string packagename = string.Empty; //包装名称
                            // The weight unit label comes from the first detail only and is used
                            // for every line. Any unit code other than KG's is labeled 克.
                            string weightUnit = ((int)StateEnum.WeightUnit.KG).ToString().Equals(consignmentNoteDetails[0].WeightUnit) ? "公斤" : "克"; //重量单位


                            // Each detail adds its name, quantity, weight, volume and package to
                            // the running strings through the NoticeInsForm format strings. Its
                            // fields are also copied into a new detail DTO.
                            foreach (ConsignmentNoteDetailDTO consignmentNoteDetailDto in consignmentNoteDetails)
                            {
                                goodsname = goodsname + string.Format(NoticeInsForm.goodsStr, consignmentNoteDetailDto.GoodsName); //货物名称
                                quantity = quantity + string.Format(NoticeInsForm.quantityStr, (consignmentNoteDetailDto.Quantity));
                                weight = weight + string.Format(NoticeInsForm.weightStr, consignmentNoteDetailDto.Weight, weightUnit); //重量
                                volume = volume + string.Format(NoticeInsForm.volumeStr, consignmentNoteDetailDto.Volume); //体积
                                packagename = packagename + string.Format(NoticeInsForm.packageStr, consignmentNoteDetailDto.PackageName); //包装名称

                                FreightInsuranceDetailDTO detailDto = new FreightInsuranceDetailDTO();
                                detailDto.CompanyUserId = StaticDatas.CompanyUserId;
                                detailDto.ConsignmentNoteDetailId = consignmentNoteDetailDto.ConsignmentNoteDetailId;
                                detailDto.ConsignmentNoteId = consignmentNoteDetailDto.ConsignmentNoteId;
                                detailDto.ConsignmentNoteNumber = YWgcphg2NPL.ConsignmentNoteNumber;
                                detailDto.FreightInsuranceRate = consignmentNoteDetailDto.FreightInsuranceRate;
                                detailDto.GoodsName = consignmentNoteDetailDto.GoodsName;
                                detailDto.GoodsTypeCode = consignmentNoteDetailDto.GoodsTypeCode;
                                detailDto.PackageName = consignmentNoteDetailDto.PackageName;
                                detailDto.Quantity = consignmentNoteDetailDto.Quantity;
                                detailDto.Weight = consignmentNoteDetailDto.Weight;
                                detailDto.WeightUnit = consignmentNoteDetailDto.WeightUnit;
                                detailDto.Volume = consignmentNoteDetailDto.Volume;
                                freightInsuranceDetailList.Add(detailDto);

                            }
                            jiGcp3b1w1Y.FreightInsuranceDetailList = freightInsuranceDetailList;
                            // TrimEnd('/') removes any trailing slash characters left after the
                            // last appended entry.
                            jiGcp3b1w1Y.Lvarchar_1 = goodsname.TrimEnd('/');
                            // Lvarchar_2 holds four lines, joined by Environment.NewLine:
                            // quantities, weights, volumes and package names.
                            jiGcp3b1w1Y.Lvarchar_2 = quantity.TrimEnd('/') + System.Environment.NewLine + weight.TrimEnd('/') + System.Environment.NewLine + volume.TrimEnd('/') + System.Environment.NewLine + packagename.TrimEnd('/');
                        }

                        //货物类型（所属险种）
                        jiGcp3b1w1Y.Varchar_1 = topRateGoodsClassify.GoodsTypeCode;
                        // Varchar_9 and Varchar_10 take the start and end addresses held in this
                        // form's fields.
                        jiGcp3b1w1Y.Varchar_9 = startAddress;
                        jiGcp3b1w1Y.Varchar_10 = endAddress;
                        //特约条款
                        if (!string.IsNullOrWhiteSpace(specialAgreement))
                        {
                            // A non-blank specialAgreement follows the customer-remark prefix. A
                            // null, empty or whitespace-only value gets the fixed notice text
                            // below instead.
                            jiGcp3b1w1Y.Lvarchar_3 = "客户备注:" + System.Environment.NewLine + specialAgreement;
                        }
                        else
                        {
                            jiGcp3b1w1Y.Lvarchar_3 = "客户备注:" + System.Environment.NewLine + "本保单是示例物流集团为客户提供的承接查询式保险服务，本保单仅作为客户根据主单号使用示例物流商品超市的 “从门到门承接查询” 服务的合法保险凭证。客户的正式投保信息需以保险公司档案为准，保险公司的理陪信息也以保险公司的档案为准，不以本保单所载内容为准。故本保单信息仅供参考，敬请审核。";
                        }

                        //通过包装名称查询数据库中包装代码
                        HistoryPackage historyDAL = new HistoryPackage();
                        // Package codes are looked up per selected insurer, and the first entry
                        // whose name equals goodsPackageName wins. With no match, Varchar_3 is left
                        // unset.
                        IList<PackageHsty> packageList = historyDAL.GetPackageList(StaticDatas.selectBx);
                        foreach (PackageHsty packageHsty in packageList)
                        {
                            if (packageHsty.PackName == goodsPackageName)
                            {
                                jiGcp3b1w1Y.Varchar_3 = packageHsty.PackCode; //包装类型
                                break;
                            }
                        }
                        if(isAppointmentNote){
                            // Only appointment notes set IsAppointmentInsure, to the INDEPENDENT
                            // type code. For other notes it stays unset.
                            jiGcp3b1w1Y.IsAppointmentInsure = ((int)StateEnum.FreightInsuranceType.INDEPENDENT).ToString();
                        }
                    }
                    #endregion
                }
                else
                {
                    #region 太平洋保险投保信息
                    // Same caching as the other branch: policyCPIC is filled only on the first
                    // confirmed click and reused afterwards.
                    if (policyCPIC == null)
                    {
                        //投保单信息
                        policyCPIC = new FreightInsurancePolicyCPICDTO();
                        // The fixed codes and names set here are passed on unchanged with every
                        // policy built in this branch.
                        policyCPIC.ApplyName = "示例物流集团";
                        policyCPIC.CompanyUserId = StaticDatas.CompanyUserId;
                        policyCPIC.StaffId = StaticDatas.StaffId;
                        policyCPIC.StaffName = StaticDatas.StaffName;
                        policyCPIC.StationId = StaticDatas.InputStationId;                       
                         policyCPIC.StationName = StaticDatas.InputStationName;
                        policyCPIC.ClassesType = "P0192";
                        policyCPIC.ClassType = "A";
                        policyCPIC.CurrencyCode = "RMB";
                        policyCPIC.FCurrencyCode = "USD";
                        policyCPIC.Kind = "2";
                        policyCPIC.KindName = "货主投保单";
                        policyCPIC.VoyNo = "1";
                        // isTaiping chooses between two fixed pairs of clause text and main item
                        // code.
                        if (isTaiping)
                        {
                            policyCPIC.ItemContent = "太平洋商品超市运输保险条款;太平洋商品超市运输保险条款-兼容中国保险条款（88年版）";
                            policyCPIC.MainItemCode = "I16_2016_008_00029";
                        }
                        else
                        {
                            policyCPIC.ItemContent = "人行人身险公司营业费用清算产品－27";
                            policyCPIC.MainItemCode = "K06_2003_005_00058";
                        }
                        policyCPIC.InputTime = StaticDatas.EnvironmentDateTime;

                        policyCPIC.InsurantEmail = this.pEqcPn4UpV7.Text == lblConsignorName.Text ? YWgcphg2NPL.AttnEmail : YWgcphg2NPL.ContactEmail;
                        policyCPIC.InsurantName = H1QcE81jtm1.Text;
                        // The insurant phone is the mobile number, or the office phone when the
                        // mobile label is empty or only whitespace.
                        policyCPIC.InsurantTel = string.IsNullOrWhiteSpace(lblInsuredMobile.Text) ? lblInsuredPhone.Text : lblInsuredMobile.Text;
                        policyCPIC.InsuredCustomerType = this.pEqcPn4UpV7.Text == lblConsignorName.Text ? ((int)StateEnum.CustomerType.SENDER).ToString() : ((int)StateEnum.CustomerType.DELIVER).ToString();

                        policyCPIC.StartProvince = xddlStartProvince.Text;
                        policyCPIC.EndProvince = xddlEndProvince.Text;

                        // EffectDate and SailDate are both set to the same environment time as
                        // InputTime.
                        policyCPIC.EffectDate = StaticDatas.EnvironmentDateTime;
                        policyCPIC.SailDate = StaticDatas.EnvironmentDateTime;

                        // The deductible text is embedded in a fixed sentence. The other branch
                        // instead appends it to Noclaim_desc.
                        policyCPIC.Franchise = string.Format("本保单每次事故绝对免赔额：{0}", deductionAmountDesc);
                        
                        // A null topRateGoodsClassify falls back to the fixed item code G0001.
                        policyCPIC.ItemCode = topRateGoodsClassify != null ? topRateGoodsClassify.GoodsTypeCode : "G0001";
                        policyCPIC.Premium = totalPremium;
                        // The rate comes from the premiumRate field. The other branch reads
                        // FreightInsuranceRate from topRateGoodsClassify instead.
                        policyCPIC.Rate = premiumRate;
                        policyCPIC.EndPort = endAddress;
                        policyCPIC.StartPort = startAddress;
                        policyCPIC.ConsignmentNoteId = YWgcphg2NPL.ConsignmentNoteId;
                        // Mark and ConsignmentNoteNumber both receive the consignment note number
                        // through a chained assignment.
                        policyCPIC.ConsignmentNoteNumber = policyCPIC.Mark = YWgcphg2NPL.ConsignmentNoteNumber;
                        policyCPIC.DeclaredValue = consignmentNoteDetail.DeclaredValue;

                        decimal? compensation_factor = SetControlStyle.ConvertToDecimal(StaticDatas.compensation_max_amount, "compensation_factor", fvucErxENWY.Text.Trim(), 0);
                        if (compensation_factor != null)
                        {
                            policyCPIC.Amount = compensation_factor;
                            // When conversion returns null, Amount is left unset and insuredAmount
                            // keeps its earlier value, as in the other branch.
                            insuredAmount = (decimal)compensation_factor;
                        }
                        if (consignmentNoteDetails.Count > 0)
                        {
                            // This branch uses the first detail's id even when there are several
                            // lines, whereas the other branch sets it only for exactly one.
                            policyCPIC.ConsignmentNoteDetailId = consignmentNoteDetails[0].ConsignmentNoteDetailId;
                        }

                        policyCPIC.InsuredCustomerType = this.pEqcPn4UpV7.Text == lblConsignorName.Text ? ((int)StateEnum.CustomerType.SENDER).ToString() : ((int)StateEnum.CustomerType.DELIVER).ToString();

                        if (consignmentNoteDetails != null && consignmentNoteDetails.Count > 0)
                        {
                            // The totals start at zero and are passed back into the
                            // SetControlStyle helpers on each loop pass.
                            int? quantity_total = 0;
                            decimal? weight_total = 0;
                            decimal? volume_total = 0;
                            //货物名称
                            string goodsname = string.Empty;
                            //包装名称
                            string packagename = string.Empty;
                            List<FreightInsuranceDetailCPICDTO> freightInsuranceDetailList = new List<FreightInsuranceDetailCPICDTO>();
                            foreach (ConsignmentNoteDetailDTO detailDTO in consignmentNoteDetails)
                            {
                                //拼装包装名称
                                packagename = packagename + string.Format("{0}/", detailDTO.PackageName);
                                FreightInsuranceDetailCPICDTO detailCPICDTO = new FreightInsuranceDetailCPICDTO();
                                detailCPICDTO.CompanyUserId = StaticDatas.CompanyUserId;
                                detailCPICDTO.ConsignmentNoteId = detailDTO.ConsignmentNoteId;
                                detailCPICDTO.ConsignmentNoteNumber = YWgcphg2NPL.ConsignmentNoteNumber;
                                detailCPICDTO.ConsignmentNoteDetailId = detailDTO.ConsignmentNoteDetailId;
                                string zajsxx = string.Empty;
                                // A length above 2 guarantees that positions 1 and 2 exist. A 'Y'
                                // at position 1 wins over one at position 2: "NYY" yields (干冰),
                                // and "NNY" yields (整件货物).
                                if (detailDTO.SpecialAttribute != null && detailDTO.SpecialAttribute.Length > 2)
                                {
                                    if (detailDTO.SpecialAttribute.Substring(1, 1) == "Y")
                                    {
                                        zajsxx = "(干冰)";
                                    }
                                    else if (detailDTO.SpecialAttribute.Substring(2, 1) == "Y")
                                    {
                                        zajsxx = "(整件货物)";
                                    }
                                }
                                // The special-attribute suffix goes only into the joined goods
                                // name for the policy. Each detail DTO keeps the plain GoodsName.
                                goodsname = goodsname + string.Format("{0}/", detailDTO.GoodsName + zajsxx);
                                detailCPICDTO.GoodsName = detailDTO.GoodsName;
                                detailCPICDTO.GoodsTypeCode = detailDTO.GoodsTypeCode;
                                detailCPICDTO.PackageName = detailDTO.PackageName;
                                detailCPICDTO.Quantity = detailDTO.Quantity;
                                detailCPICDTO.SpecialAttribute = detailDTO.SpecialAttribute;

                                
                                // A null weight leaves the detail's Weight unassigned. A non-KG
                                // unit is divided by 1000, so 2500 becomes 2.5, which matches the
                                // 公斤 label used on the total.
                                if (detailDTO.Weight != null)
                                {
                                    //判断重量单位
                                    if (!((int)StateEnum.WeightUnit.KG).ToString().Equals(detailDTO.WeightUnit))
                                    {
                                        //换算单位
                                        detailCPICDTO.Weight = detailDTO.Weight == null ? null : detailDTO.Weight / 1000;
                                    }
                                    else
                                    {
                                        detailCPICDTO.Weight = detailDTO.Weight;
                                    }
                                }
                                
                                detailCPICDTO.Volume = detailDTO.Volume;
                                freightInsuranceDetailList.Add(detailCPICDTO);

                                // The weight total is summed from the converted detail weights,
                                // not the raw ones, so mixed units add up in one scale.
                                quantity_total = SetControlStyle.CalculateToInt(detailDTO.Quantity, quantity_total);
                                weight_total = SetControlStyle.CalculateToDecimal(detailCPICDTO.Weight, weight_total);
                                volume_total = SetControlStyle.CalculateToDecimal(detailCPICDTO.Volume, volume_total);
                            }
                            //货物名称
                            policyCPIC.GoodsName = goodsname.TrimEnd('/');
                            //包装方式
                            policyCPIC.PackageName = packagename.TrimEnd('/');
                            //特殊属性
                            policyCPIC.SpecialAttribute = goodsSpecialAttribute;
                            //货物明细
                            policyCPIC.FreightInsuranceDetailList = freightInsuranceDetailList;

                            // The totals are sent as formatted text, not numbers. For example, a
                            // quantity total of 12 becomes 件数总量：12件.
                            policyCPIC.Quantity = string.Format("件数总量：{0}件", quantity_total);
                            policyCPIC.Weight = string.Format("重量总数量：{0}公斤", weight_total);
                            policyCPIC.Volume = string.Format("体积总数量：{0}立方厘米", volume_total);
                        }

                        //通过包装名称查询数据库中包装代码
                        HistoryPackage historyDAL = new HistoryPackage();
                        // Same lookup as the other branch: the first package whose name equals
                        // goodsPackageName supplies PackCode. With no match, PackCode stays unset.
                        IList<PackageHsty> packageList = historyDAL.GetPackageList(StaticDatas.selectBx);
                        foreach (PackageHsty packageHsty in packageList)
                        {
                            if (packageHsty.PackName == goodsPackageName)
                            {
                                policyCPIC.PackCode = packageHsty.PackCode; //包装类型
                                break;
                            }
                        }
                    }
                    #endregion
                }

                #region 建立支付订单
                //建立支付订单
                if (insurancePayOrder == null)
                {
                    // The pay order is built once and reused on later confirmed clicks, like the
                    // policy DTOs.
                    insurancePayOrder = new PayOrderDTO();
                    insurancePayOrder.AccountBalanceId = StaticDatas.InsuranceAccountBalanceId;
                    insurancePayOrder.CompanyName = StaticDatas.CompanyName;
                    insurancePayOrder.CompanyUserId = StaticDatas.CompanyUserId;
                    insurancePayOrder.InputTime = StaticDatas.EnvironmentDateTime;
                    // PaymentAmount is the premium times 100, truncated by the int cast. A premium
                    // of 12.345 gives 1234.
                    insurancePayOrder.PaymentAmount = (int)(totalPremium * 100);
                    insurancePayOrder.StaffEeid = StaticDatas.StaffEeId;
                    insurancePayOrder.StaffId = StaticDatas.StaffId;
                    insurancePayOrder.StaffName = StaticDatas.StaffName;
                    insurancePayOrder.StationId = StaticDatas.InputStationId;
                    insurancePayOrder.StationName = StaticDatas.InputStationName;
                }
                #endregion

                #region 开始投保(新亿)
                // The request carries this form as the message target and an array of [policy, pay
                // order]. Appointment notes use the AddAdvanceRightInPolicy data type instead of
                // AddInPolicy.
                if ((int)StateEnum.InsuranceCompany.TPYBXGS != StaticDatas.selectBx)
                {
                    //发送请求消息 
                    MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.EVT_REQUEST, (isAppointmentNote ? EnumUIDataType.FreightInsurance_AddAdvanceRightInPolicy : EnumUIDataType.FreightInsurance_AddInPolicy), this, new object[] { jiGcp3b1w1Y, insurancePayOrder }));  
                }
                #endregion
                #region 开始投保(太保)
                else
                {
                    // A new OperateInsurance is created per submission, and its completion event
                    // is wired to this form's handler before the call is made.
                    OperateInsurance operateInsDal = new OperateInsurance();
                    operateInsDal.OnAddFreightInsurancePolicyForCPIC += new OperateInsurance.AddInsurancePolicyForCPICHandler(
                        InsuranceFormBase_OnAddFreightInsurancePolicyForCPIC);
                    // The appointment flag is passed as 1 for an appointment note and 0 otherwise.
                    operateInsDal.AddFreightInsurancePolicyForCPIC(policyCPIC, insurancePayOrder, isAppointmentNote ? 1 : 0);
                }
                #endregion
                #region 显示订单支付页面
                // The paying tip is stored in the payingTip field, not a local, and is shown
                // modally with base.Owner as its owner once the request has been issued.
                payingTip = new InsPayingTip();
                payingTip.StartPosition = FormStartPosition.CenterParent;
                payingTip.ShowDialog(base.Owner);
                #endregion
            }
            else
            {
                // Cancelling the notice dialog re-enables the pay-now label, so the user can start
                // again.
                t_insurance_lblPayNow.Enabled = true;
            }
        }

        /// <summary>
        /// 查看服务条款
        /// </summary>
        private void t_insurance_lblServeProvision_Click(object sender, System.EventArgs e) {
            // The message label is hidden and the terms label is greyed while the terms dialog is
            // open.
            n2ycEqAZcbQ.Visible = false;
            t_insurance_lblServeProvision.ForeColor = Color.FromArgb(89, 87, 87);
            NoticeInsForm noticeInsForm = new NoticeInsForm("ServiceItems");
            // Appointment notes open the terms dialog in ELEMENT style, and all others in
            // INSURANCE style.
            noticeInsForm.StyleType = this.isAppointmentNote ? EnumPoupFormStyleType.ELEMENT : EnumPoupFormStyleType.INSURANCE;
            noticeInsForm.ShowDialog(this);
            // The label is disabled only after the modal dialog returns. An OK then closes this
            // form, and any other result re-enables the label and restores the orange color.
            t_insurance_lblServeProvision.Enabled = false;
            if (noticeInsForm.DialogResult == DialogResult.OK)
            {
                Close();
            }
            else
            {
                t_insurance_lblServeProvision.Enabled = true;
                t_insurance_lblServeProvision.ForeColor = Color.FromArgb(235, 97, 20);
            }
        }
        /// <summary>
        /// 保险页面向左切换
        /// </summary>
        private void btnInsuranceLeft_Click(object sender, System.EventArgs e) {
            // pnlPay goes behind and pnlPolicy comes forward. The step indicator is set to 4, and
            // btnStepPolicy's click handler is then run through PerformClick.
            pnlPay.SendToBack();

            this.pnlPolicy.BringToFront();
            HighlightStep(4);
            btnStepPolicy.PerformClick();
        }
        /// <summary>
        /// 跳转责任险协议条款
        /// </summary>
        private void lblInvitationCode_Click(object sender, System.EventArgs e) {
            // The agreement form opens only when jywcp7bw9Y4 holds a value. It receives that value
            // and ttScpHvcHXj.
            if (!string.IsNullOrEmpty(jywcp7bw9Y4))
            {
                ResponsibleInsuranceBillForm form = new ResponsibleInsuranceBillForm(true, jywcp7bw9Y4, ttScpHvcHXj);
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog(this);
                // Forms shown with ShowDialog are not disposed when they close, so Dispose is
                // called here after the dialog returns.
                form.Dispose();
            }
        }
        /// <summary>
        /// 跳转责任险协议条款
        /// </summary>
        private void lblInvitationDesc_Click(object sender, System.EventArgs e) {
            // Same dialog as the invitation-code label, opened with the same arguments.
            if (!string.IsNullOrEmpty(jywcp7bw9Y4))
            {
                ResponsibleInsuranceBillForm form = new ResponsibleInsuranceBillForm(true, jywcp7bw9Y4, ttScpHvcHXj);
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog(this);
                form.Dispose();
                // Unlike the invitation-code handler, this one calls Activate after the dialog
                // closes, which brings this form back to the foreground.
                this.Activate();
            }
        }
    }
}
