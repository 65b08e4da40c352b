/*
 * Moves the insurance purchase wizard from the fill step to confirmation, and from confirmation to
 * payment or back. initInsurModify checks the sum insured and shows a dialog that depends on the
 * selected insurer. It then switches to the confirm panel, copies the insured party from the
 * consignor or consignee and prices the cover through InsurancePremium. That pricing sets the
 * shared totalPremium, premiumRate, deductionAmountDesc and specialAgreement. NextToPayment_Click
 * reads those values for the payment summary and then posts a balance request to MessageService,
 * so confirmation has to run first.
 */
using galdalor.Client.BLL.Operate;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace evverel
{
    public partial class InsuranceFormBase : PopupContentForm, IMessageControl
    {
        #region 初始化设置
        private void initInsurModify(object sender, EventArgs e)
        {
            // The amount text must pass its regex before any dialog appears. On failure the
            // control shows its own error tip.
            if (!fvucErxENWY.IsRegexMatchs)
            {
                fvucErxENWY.ShowErrorTip();
                return;
            }
            // Only the CPIC insurer needs both dropdowns filled, and it gets its own policy
            // dialog.
            if (StaticDatas.selectBx == (short)StateEnum.InsuranceCompany.中国太平洋财产保险股份有限公司)
            {
                if (string.IsNullOrWhiteSpace(xddlStartProvince.Text))
                {
                    FocusAndShowTip(xddlStartProvince, "请选择保单协议！");
                    return;
                }
                if (string.IsNullOrWhiteSpace(xddlEndProvince.Text))
                {
                    FocusAndShowTip(xddlEndProvince, "请选择公共名称！");
                    return;
                }
                CPICInsurancepolicyForm policyForm = new CPICInsurancepolicyForm(CPICInsurancepolicyForm.TypeofInsurance.CargoInsurance);
                policyForm.ShowDialog(this);
                // The CPIC dialog counts as accepted only on DialogResult.Yes, while the generic
                // prompt below needs OK. Both forms are disposed whether they are accepted or not.
                if (policyForm.DialogResult != DialogResult.Yes)
                {
                    policyForm.Dispose();
                    return;
                }
                policyForm.Dispose();
            }
            else
            {
                InsurancePromptForm promptForm = new InsurancePromptForm(false);
                promptForm.ShowDialog(this);
                if (promptForm.DialogResult != DialogResult.OK)
                {
                    promptForm.Dispose();
                    return;
                }
                promptForm.Dispose();
            }
            // Accepting the dialog counts as agreeing to the terms, and NextToPayment_Click
            // requires this box to be checked.
            chkAgreeTerms.Checked = true;
            pnlFill.SendToBack();
            pnlConfirm.BringToFront();
            HighlightStep(2);
            btnStepConfirm.PerformClick();

            // The insured party is the consignor when the selected name equals the consignor
            // label, which brings in the Attn contact fields. Any other value falls back to the
            // consignee and the Contact fields.
            bool isConsignor = pEqcPn4UpV7.Text == lblConsignorName.Text;
            H1QcE81jtm1.Text = isConsignor ? YWgcphg2NPL.ConsignorName : YWgcphg2NPL.ConsigneeName;
            lblInsuredLinkman.Text = isConsignor ? YWgcphg2NPL.AttnName : YWgcphg2NPL.ContactName;
            lblInsuredMobile.Text = isConsignor ? YWgcphg2NPL.AttnMobile : YWgcphg2NPL.ContactMobile;
            lblInsuredAddress.Text = isConsignor ? YWgcphg2NPL.AttnAddress : YWgcphg2NPL.ContactAddress;
            lblInsuredPhone.Text = isConsignor ? YWgcphg2NPL.AttnPhone : YWgcphg2NPL.ContactPhone;
            lblConfirmGoodsInfo.Text = lblGoodsInfo.Text;
            this.aeHcP9xPgnV.Text = "保险编码: " + txtStartAddress.Text;
            SIgcPcwM11j.Text = "运单编码" + txtEndAddress.Text;
            lblSailDate.Text = StaticDatas.EnvironmentDateTime.ToString("yyyy年MM月dd日 启运");
            ScwcED5m8RR.Text = this.fvucErxENWY.Text + "元  保费";
            
            // When the amount cannot be converted, lowPrice has no value. The whole premium block
            // is then skipped, but the applicant labels below are still filled.
            decimal? lowPrice = SetControlStyle.ConvertToDecimal("goodsPrice.", "最低保险额不能为空、格式不正确或者不大于零！", this.fvucErxENWY.Text, 0);
            bool dang=false;
           
          
            if (lowPrice.HasValue)
            {
                // Goods type codes are collected here but are only passed on in the non-CPIC
                // pricing branch.
                List<string> types = new List<string>();//货物类型列表
                if (consignmentNoteDetails != null && consignmentNoteDetails.Count > 0)
                {
                    foreach (ConsignmentNoteDetailDTO itemConDetailDTO in consignmentNoteDetails)
                    {
                        types.Add(itemConDetailDTO.GoodsTypeCode);
                    }
                }
                InsurancePremium insur = new InsurancePremium();
                
                if (StaticDatas.selectBx == (short)StateEnum.InsuranceCompany.中国太平洋财产保险股份有限公司)
                {
                    // The CPIC pricing works from goodsSpecialAttribute and not from the goods
                    // type list or a rate. Any result other than 200 stops the method before the
                    // premium labels and applicant details are set.
                    var res = insur.GetFreightInsuranceTotalPremiumForCPIC(lowPrice.Value, goodsSpecialAttribute, out totalPremium, out dang, out deductionAmountDesc, out specialAgreement);
                    if (res != 200) { return; }
                }
                else
                {
                    // Without a freight rate on the highest-rate goods class there is nothing to
                    // price with, so the method stops here.
                    if (topRateGoodsClassify.FreightInsuranceRate == null) { return; }
                    lblGoodsType.Text = ("货物：" + topRateGoodsClassify.GoodsTypeCode);
                    var res = insur.GetFreightInsuranceTotalPremium(types, lowPrice.Value, (decimal)topRateGoodsClassify.FreightInsuranceRate, out totalPremium, out dang, out deductionAmountDesc, out specialAgreement);
                    if (res != 200) { return; }
                }      
                cQNcEsnEkm2.Text = totalPremium.ToString() + "元";
                premiumRate = decimal.Round(totalPremium / lowPrice.Value, 6);//浮点数有可能会存在精度问题
                lblRate.Text = String.Format("+{0:f3}%", (premiumRate * 100));
                //是否为险种费率
                if (dang)
                {
                    cQNcEsnEkm2.Text += "(险种费)";
                    lblRateCaption.Visible = false;
                    lblRate.Visible = false;
                }
                else
                {
                    lblRateCaption.Visible = true;
                    lblRate.Visible = true;
                }
                var sb = new StringBuilder();
                if (StaticDatas.selectBx == (short)StateEnum.InsuranceCompany.中国太平洋财产保险股份有限公司)
                {
                    // For CPIC the opening sentence depends on isImmediatelyEffective. The other
                    // insurer always states that the policy is already in effect.
                    if (isImmediatelyEffective)
                    {
                        sb.Append("该保单已经生效，内容如下：");
                    }
                    else
                    {
                        sb.Append("预计该保单会在客户确认后生成，内容如下：");
                    }
                    sb.Append(System.Environment.NewLine);
                    sb.AppendFormat("保险编码:${0}$, 保险名称或类型:保险, 投保项目:保险公司, 保险期间:0.5小时", deductionAmountDesc);
                    sb.Append(System.Environment.NewLine);
                    sb.Append("产品系列代码码:TPIC - 车务通系统");
                    sb.Append(System.Environment.NewLine);
                    sb.Append("TPIC - 2009H11产品版本");
                    sb.Append(System.Environment.NewLine);
                    // specialAgreement is appended only when it differs from string.Empty.
                    if (specialAgreement != string.Empty)
                        sb.AppendFormat("错误消息:{0},此保单生成下单", specialAgreement);
                }
                else
                {
                    sb.Append("该保单已经生效，内容如下：");
                    sb.Append(System.Environment.NewLine);
                    sb.Append("保险名称：货物运输保险");
                    sb.Append(System.Environment.NewLine);
                    sb.AppendFormat("保险条款：{0}", deductionAmountDesc);
                    sb.Append(System.Environment.NewLine);
                    if (specialAgreement != string.Empty)
                        sb.AppendFormat("错误消息:{0}", specialAgreement);
                }
                sb.Append(System.Environment.NewLine);
                lblPolicyContent.Text = sb.ToString();
            }
            // This account check runs only after the confirm panel has been filled. Failing it
            // just logs and returns, so the applicant labels keep whatever they held before.
            if (!OperateAccount.CanBuyInsurance())//查找消费点
            {
                StaticDatas.EvveRelLog.Error("该企业找不到当前上车地的消费点，于是不允许购买保险！");
                return;
            }
            // For CPIC the applicant block is fixed text, while other insurers use the logged-in
            // company's details.
            if (StaticDatas.selectBx == (short)StateEnum.InsuranceCompany.中国太平洋财产保险股份有限公司)
            {
                lblApplicantName.Text = "联系人：示例供应链有限公司";
                lblApplicantLinkman.Text = "联系人：示例";
                lblApplicantEmail.Text = "委托人Email地址：consignment@example.com";
                lblApplicantMobile.Text = "联系电话：000-00000000";
                lblApplicantTelephone.Text = "联系电话：000-00000001";
                lblApplicantAddress.Text = "收货人地址：示例市示例区示例大街1号";
            }
            else
            {
                lblApplicantName.Text = StaticDatas.ebtCompanyInfoDTO.CompanyName;
                lblApplicantLinkman.Text = StaticDatas.ebtCompanyInfoDTO.Name;
                lblApplicantEmail.Text = StaticDatas.ebtCompanyInfoDTO.Email;
                lblApplicantAddress.Text = StaticDatas.ebtCompanyInfoDTO.RegisterAddress;
                lblApplicantMobile.Text = StaticDatas.ebtCompanyInfoDTO.MobilePhone;
                lblApplicantTelephone.Text = StaticDatas.ebtCompanyInfoDTO.Telephone;
            }
        }
        #endregion

        /// <summary>
        /// Event handler that moves from confirm to pay. It does nothing when jywcp7bw9Y4 holds any
        /// text, or when the terms box is unchecked.
        /// </summary>
        private void NextToPayment_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(jywcp7bw9Y4))
            {
                return;
            }
            if (chkAgreeTerms.Checked)
            {
                pnlConfirm.SendToBack();
                pnlPay.BringToFront();
                HighlightStep(3);
                btnStepPay.PerformClick();
                if (topRateGoodsClassify == null)
                {
                    topRateGoodsClassify = new GoodsClassifyDTO();
                }
                if (consignmentNoteDetails != null && consignmentNoteDetails.Count > 0)
                {
                    lblGoodsList.Text = lblGoodsInfo.Text;
                }
                lblPayApplicantName.Text = StaticDatas.ebtCompanyInfoDTO.CompanyName;
                if (StaticDatas.selectBx == (short)StateEnum.InsuranceCompany.中国太平洋财产保险股份有限公司)
                {
                    mxYcPg1AMDK.Text = "货物运输保险";
                    string format = "货物类型：{0}" + System.Environment.NewLine
                        + "保险金额：{1}元" + System.Environment.NewLine
                        + "保险费率：{2:f3}%" + System.Environment.NewLine
                        + "保费：{3}元" + System.Environment.NewLine
                        + "被保险人：{4}";
                    // The rate and premium shown here come from the values initInsurModify stored.
                    // If pricing was skipped or failed there, they are whatever those fields
                    // already held.
                    lblPolicySummary.Text = string.Format(format, topRateGoodsClassify.GoodsTypeCode, fvucErxENWY.Text, premiumRate * 100, totalPremium, H1QcE81jtm1.Text);
                }
                else
                {
                    // The non-CPIC summary reuses the already formatted rate label instead of
                    // recomputing premiumRate.
                    lblPolicySummary.Text = string.Format("保险金额：{0}元，被保险人：{1}，费率：{2}，保费：{3}元", fvucErxENWY.Text, H1QcE81jtm1.Text, lblRate.Text, totalPremium);
                }
                // The processing indicator is shown before the request is posted, and this method
                // does not close it itself.
                DataProcessing.ShowDataProcessing(StaticDatas.CurrentMainForm);
                // With no cached balance id, the balance is looked up by company user id.
                // Otherwise it is looked up directly by the cached id. The method returns right
                // after posting either request.
                if (StaticDatas.InsuranceAccountBalanceId == string.Empty)
                {
                    MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.Request, EnumUIDataType.GetInsuranceAccountBalanceByUser, this, StaticDatas.CompanyUserId));
                    return;
                }
                MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.Request, EnumUIDataType.GetInsuranceAccountBalance, this, StaticDatas.InsuranceAccountBalanceId));
            }
        }

        /// <summary>
        /// Event handler that returns from confirm to the fill step without clearing anything the
        /// confirm step set.
        /// </summary>
        private void BackToContract_Click(object sender, EventArgs e)
        {
            pnlConfirm.SendToBack();
            pnlFill.BringToFront();
            HighlightStep(1);
            btnStepFill.PerformClick();
        }
    }
}
