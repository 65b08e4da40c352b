/*
 * Drives the policy side of an insurance popup form. It checks the amount typed into fvucErxENWY
 * and gates KgJcEztu00w on it, loads either of two policy DTO shapes into the policy panel labels,
 * and reacts to the result message of an insurance request. CkBox_ConfirmInsurant is the shared
 * check called from the checkbox and text handlers, and it and ShowTips both create the shared
 * toolTip on first need. The two bind methods and HandOperStateChanged write jywcp7bw9Y4 and
 * ttScpHvcHXj, and btnClose_Click reads jywcp7bw9Y4 to decide how the form closes. The insurer is
 * chosen by comparing StaticDatas.selectBx with the CPIC enum value's hash code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;
using System.ComponentModel.Design;
using log4net;


namespace evverel
{
    public partial class InsuranceFormBase : PopupContentForm, IMessageControl
    {
        private void OK_Button_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close lets a caller that opened this form with
            // ShowDialog read OK once it returns.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void lk_inputrishkinfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // For an int-based enum, GetHashCode returns the underlying value, so this compares
            // selectBx with CPIC's numeric value.
            if (StateEnum.InsuranceCompany.CPIC.GetHashCode() == StaticDatas.selectBx)
            {
                CPICInsurancepolicyForm cpicMf = new CPICInsurancepolicyForm(CPICInsurancepolicyForm.TypeofInsurance.CargoInsurance);
                cpicMf.ShowDialog(this);
                // The terms box is checked only when the CPIC form closes with Yes, so any other
                // result also clears an earlier agreement.
                this.chkAgreeTerms.Checked = cpicMf.DialogResult == DialogResult.Yes;
            }
            else
            {
                // For other insurers the article form is only shown, and its result leaves the
                // terms box as it was.
                InsArticleReadForm ms = new InsArticleReadForm();
                ms.StartPosition = FormStartPosition.CenterParent;
                ms.ShowDialog(this);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // An empty jywcp7bw9Y4 means no policy id has been bound or returned yet. The notice
            // form is then shown, and this form is disposed only if the notice returns OK,
            // otherwise it stays open.
            if (string.IsNullOrEmpty(jywcp7bw9Y4))
            {
                NoticeInsForm notice = new NoticeInsForm();
                notice.ShowDialog(this);
                if (notice.DialogResult == DialogResult.OK)
                {
                    Dispose();
                }
                return;
            }
            DialogResult = DialogResult.OK;
            Dispose();
        }

        private void chk_ins_CheckedChanged(object sender, EventArgs e)
        {
            // The amount is checked again on every checkbox change, because KgJcEztu00w's enabled
            // state also depends on wqDcEZ98mjK being checked.
            CkBox_ConfirmInsurant();
            if (StateEnum.InsuranceCompany.CPIC.GetHashCode() == StaticDatas.selectBx)
            {
                // Under CPIC, SW8clw2qL5H is visible exactly while wqDcEZ98mjK is checked.
                this.SW8clw2qL5H.Visible = this.wqDcEZ98mjK.Checked;
            }
        }

        private void Txt_insured_amount_TextChanged(object sender, EventArgs e)
        {
            // huQcpSw9ixu is enabled only when it was disabled and both texts are non-null. In
            // every other case, including when it was already enabled, it is set to disabled.
            if (!huQcpSw9ixu.Enabled && fvucErxENWY.Text != null && pEqcPn4UpV7.Text != null)
            {
                huQcpSw9ixu.Enabled = true;
            }
            else
            {
                huQcpSw9ixu.Enabled = false;
            }
        }

        private void chk_ins_place_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This is a shared handler that branches on which control raised the event, and senders
        /// other than the two amount-related controls do nothing.
        /// </summary>
        private void VerifyInputChange(object sender, EventArgs e)
        {
            if (sender == fvucErxENWY)
            {
                CkBox_ConfirmInsurant();
                // The 150% hint is only written when isAppointmentNote is false, and its third value is
                // the insured-amount text itself.
                if (!isAppointmentNote)
                {
                    lblInsuredAmountTip.Text = string.Format("可赔保险金额:货物价值 × 150% = {0}*{1}*150%={2}元", lblConsignmentNoteNumber.Text, lblGoodsInfo.Text, fvucErxENWY.Text);
                }
                // CkBox_ConfirmInsurant has just run, so this Enabled value reflects the current
                // text. When the amount passes, the red color set for an invalid amount goes back
                // to black.
                if (KgJcEztu00w.Enabled)
                {
                    fvucErxENWY.ForeColor = Color.Black;
                    CkBox_ConfirmInsurant();
                }
            }
            else if (sender == pEqcPn4UpV7)
            {
                CkBox_ConfirmInsurant();
            }
        }

        private void CkBox_ConfirmInsurant()
        {
            // The amount must parse as an int from 1 to 1,000,000, and under CPIC must also be at
            // most 300,000. For example, 350000 fails under CPIC but passes for any other insurer.
            int goodsMoneyResult = 0;
            bool parseIntegraGoodsMoney = int.TryParse(fvucErxENWY.Text, out goodsMoneyResult);
            // KgJcEztu00w additionally needs pEqcPn4UpV7 to be non-empty and wqDcEZ98mjK to be
            // checked, so a valid amount alone does not enable it.
            KgJcEztu00w.Enabled = (parseIntegraGoodsMoney && goodsMoneyResult > 0 && goodsMoneyResult <= 1000000 && ((goodsMoneyResult <= 300000 || StateEnum.InsuranceCompany.CPIC.GetHashCode() != StaticDatas.selectBx)) && (!string.IsNullOrEmpty(pEqcPn4UpV7.Text) && wqDcEZ98mjK.Checked));
            // The two empty branches mean a valid amount, or an empty amount text, shows no tip.
            // Only non-empty text that fails the range falls through to the warning, even though
            // empty text still leaves KgJcEztu00w disabled.
            if (parseIntegraGoodsMoney && goodsMoneyResult > 0 && goodsMoneyResult <= 1000000 && ((goodsMoneyResult <= 300000 || StateEnum.InsuranceCompany.CPIC.GetHashCode() != StaticDatas.selectBx)))
            {
            }
            else if (string.IsNullOrEmpty(fvucErxENWY.Text))
            {
            }
            else
            {
                // Focus moves back to the amount box so the tip is shown beside the control the
                // user must correct.
                if (!fvucErxENWY.Focused)
                {
                    fvucErxENWY.Focus();
                }
                string mss = string.Empty;
                // The messages are tried in order: not a number, not positive, over 300,000 under
                // CPIC, over one million. So 1,200,000 under CPIC gets the 300,000 message,
                // because that check comes first.
                if (!parseIntegraGoodsMoney)
                {
                    mss = "请输入数字";
                }
                else if (goodsMoneyResult <= 0)
                {
                    mss = "保险额必须大于0";
                }
                else if (goodsMoneyResult > 300000 && StateEnum.InsuranceCompany.CPIC.GetHashCode() == StaticDatas.selectBx)
                {
                    mss = string.Format("保险额必须小于={0}", 300000);
                }
                else if (goodsMoneyResult > 1000000)
                {
                    mss = "投保金额不能超过一百万。如有特殊情况请转账至公司对公账户联系示例保险代理。或者联系客服";
                }
                // Red text marks the amount as invalid until VerifyInputChange sees KgJcEztu00w
                // enabled again.
                fvucErxENWY.ForeColor = Color.Red;
                // The tooltip is created once with a fixed style and size and then reused, so
                // later calls only change its text.
                if (toolTip == null)
                {
                    toolTip = new XToolTip();
                    toolTip.BackColor = Color.FromArgb(252, 251, 221);
                    toolTip.BorderColor = Color.Green;
                    toolTip.ForeColor = Color.Black;
                    toolTip.AutoSize = false;
                    toolTip.Size = new Size(209, 45);
                    toolTip.AutoClose = true;
                    toolTip.Padding = new Padding(3, 10, 3, 3);
                    toolTip.Direction = XToolTip.DisPalyDirection.TopToRight;
                }
                ShowTips(fvucErxENWY, mss);

            }
        }

        /// <summary>
        /// Shows mss in the shared tooltip next to control, creating the tooltip with the same
        /// fixed style on first use.
        /// </summary>
        private void ShowTips(Control control, string mss)
        {
            if (toolTip == null)
            {
                toolTip = new XToolTip();
                toolTip.BackColor = Color.FromArgb(252, 251, 221);
                toolTip.BorderColor = Color.Green;
                toolTip.ForeColor = Color.Black;
                toolTip.AutoSize = false;
                toolTip.Size = new Size(209, 45);
                toolTip.AutoClose = true;
                toolTip.Padding = new Padding(3, 10, 3, 3);
                toolTip.Direction = XToolTip.DisPalyDirection.TopToRight;
            }
            toolTip.Text = mss;
            // The offset places the tooltip 30 pixels right of the control's left edge and one
            // tooltip height above its top.
            toolTip.Show(control, 30, -toolTip.Height);
        }

        /// <summary>
        /// Stage 1 applying, 2 underwriting, 3 issuing, 4 success. isAppointmentNote picks the wording,
        /// and other values leave the label unchanged.
        /// </summary>
        private void SetLabelMessage(int stateFlag)
        {
            switch (stateFlag)
            {
                case 1:
                    lblInsureState.Text = isAppointmentNote ? "正在投保货运险" : "正在投保货物运输险";
                    break;
                case 2:
                    lblInsureState.Text = "正在核保";
                    break;
                case 3:
                    lblInsureState.Text = isAppointmentNote ? "正在签发货运险" : "正在出具保险单";
                    break;
                case 4:
                    lblInsureState.Text = isAppointmentNote ? "成功投保货运险" : "成功投保";
                    break;
            }
        }


        //绑定货代投保数据
        private void BindFreightInsurancePolicyCPIC(bool queryInfo, FreightInsurancePolicyCPICDTO data, PayOrderDTO payOrder)
        {
            // A missing premium, amount or rate becomes 0 rather than leaving the previous value
            // in place.
            totalPremium = data.Premium.HasValue ? data.Premium.Value : 0;
            insuredAmount = data.Amount.HasValue ? data.Amount.Value : 0;
            premiumRate = data.Rate.HasValue ? data.Rate.Value : 0;
            jywcp7bw9Y4 = data.FreightInsurancePolicyId;
            // With queryInfo set, the applicant, insured, goods list and summary are filled.
            // Without it, only the policy number is stored and shown.
            if (queryInfo)
            {
                lblPayApplicantName.Text = data.ApplyName;

                H1QcE81jtm1.Text = data.InsurantName;//被保险人


                startAddress = data.StartPort;//启运港
                endAddress = data.EndPort;//目的港

                if (data.FreightInsuranceDetailList != null && data.FreightInsuranceDetailList.Count > 0)
                {
                    string list = "";
                    foreach (FreightInsuranceDetailCPICDTO item in data.FreightInsuranceDetailList)
                    {
                        // A newline is placed only between items, so the joined list has no
                        // trailing newline.
                        if (!string.IsNullOrEmpty(list))
                        {
                            list += Environment.NewLine;
                        }
                        // SpecialAttribute is read by character position, and the first position
                        // holding '1' picks one of three fixed texts. For example, "011" gives the
                        // second text even though the third position is also '1'. Values shorter
                        // than three characters give an empty text.
                        list += string.Format("品 名:{0}        {1}   {2}   件数{3}   {4}{5}   {6}立方", item.GoodsName, string.IsNullOrEmpty(item.SpecialAttribute) || item.SpecialAttribute.Length < 3 ? "" : item.SpecialAttribute.Substring(0, 1) == "1" ? "液体" : item.SpecialAttribute.Substring(1, 1) == "1" ? "带电池" : item.SpecialAttribute.Substring(2, 1) == "1" ? "带磁" : "", item.PackageName, item.Quantity, item.Weight, "", item.Volume);
                    }
                    lblGoodsList.Text = list;
                }
                lblPayApplicantName.Text = StaticDatas.ebtCompanyInfoDTO.CompanyName;
                mxYcPg1AMDK.Text = "保险责任:";

                string renderText = "请阅读《{0}》保险条款\r\n１．本保险人保障范围:" + Environment.NewLine + "２．本保险单承保的货物：{1}" + Environment.NewLine + "３．保险金额:{2}元" + Environment.NewLine + "４．保险费：{3}％" + Environment.NewLine + "５：缮制费：每一保险单缮制{4}元人民币\r\n６.本保险单不计\"免赔额.\"\r\n如需货物损失赔偿，请携带“具有长期有效的货物索赔清算代理合同单位的货运代理责任保险单正本”或者保险公司委托的唯一保险公司授权的织视频单位出具的有效《货物索赔清算代理证书》的正本与《示例物流公司》客户部索赔人联系\r\n入司姓名：王五\r\n联系电话：000-00000000";
                // The placeholders are filled from ItemCode, the amount text, premiumRate times
                // 100, totalPremium and InsurantName, in that order. For example, a rate of 0.003
                // is shown as 0.3.
                lblPolicySummary.Text = string.Format(renderText, data.ItemCode, fvucErxENWY.Text, premiumRate * 100, totalPremium, data.InsurantName);
            }
            else
            {
                ttScpHvcHXj = data.PolicyNumber;
                aiZcPm8o3ag.Text = string.Format("《{0}》", data.PolicyNumber);
            }
            // With isAppointmentNote set, the headline and date labels get fixed texts and
            // aiZcPm8o3ag is hidden, including a policy number just written to it above.
            if (isAppointmentNote)
            {
                lblPolicyHeadline.Text = "签单时间";
                lblPolicyDate.Text = "保险到期日期";
                aiZcPm8o3ag.Visible = false;
            }
            else
            {
                lblPolicyDate.Text = "签单日期: " + data.EffectDate;
            }
            // A blank consignment note number leaves the label showing only its fixed prefix.
            lblConsignmentNoteNumber.Text = string.IsNullOrWhiteSpace(data.ConsignmentNoteNumber) ? "运单号:" : data.ConsignmentNoteNumber;

            lblPolicyInsuredName.Text = "被保险人:" + data.InsurantName;
            lblPolicyStartPort.Text = "启运港:" + data.StartPort;
            lblPolicyEndPort.Text = "目的港:" + data.EndPort;
        }


        /// <summary>
        /// 绑定货场数据
        /// </summary>
        /// <param name="queryInfo">查询/投保标记</param>
        private void BindFreightInsurancePolicy(bool queryInfo, FreightInsurancePolicyDTO data, PayOrderDTO payOrder)
        {
            // This DTO's totals are non-nullable and are copied as they are, and premiumRate is
            // not updated by this method.
            totalPremium = data.Total_premium;
            insuredAmount = data.Total_insured_amount;
            jywcp7bw9Y4 = data.FreightInsurancePolicyId;
            if (queryInfo)
            {
                lblPayApplicantName.Text = data.App_name;

                H1QcE81jtm1.Text = data.Ins_name;//被保险人


                startAddress = data.Varchar_9;//启运港
                endAddress = data.Varchar_10;//目的港

                if (data.FreightInsuranceDetailList != null && data.FreightInsuranceDetailList.Count > 0)
                {
                    // A new GoodsClassifyDTO is made on each bind, so a top rate from an earlier
                    // bind does not carry over. If no item has a rate, it keeps a null rate and
                    // goodsPackageName is left unchanged.
                    topRateGoodsClassify = new GoodsClassifyDTO();
                    string list = "";
                    foreach (FreightInsuranceDetailDTO item in data.FreightInsuranceDetailList)
                    {
                        // Tracks the item with the highest rate. Its goods type and package go to
                        // topRateGoodsClassify and goodsPackageName, and null rates are skipped.
                        if (item.FreightInsuranceRate != null && item.FreightInsuranceRate > (topRateGoodsClassify.FreightInsuranceRate ?? 0))
                        {
                            topRateGoodsClassify.FreightInsuranceRate = item.FreightInsuranceRate;
                            topRateGoodsClassify.GoodsTypeCode = item.GoodsTypeCode;
                            goodsPackageName = item.PackageName;

                        }
                        // Every item line ends with a newline. The weight unit shows KG only when
                        // WeightUnit equals the KG enum's numeric value as a string, and any other
                        // value, including null, shows CBM.
                        list += string.Format("品 名:{0}         {1}   {2}   件数{3}   {4}{5}   {6}立方" + Environment.NewLine, item.GoodsName, item.GoodsTypeCode, item.PackageName, item.Quantity, item.Weight, StateEnum.WeightUnit.KG.GetHashCode().ToString().Equals(item.WeightUnit) ? "KG" : "CBM", item.Volume);
                    }
                    // Varchar_1 is appended after a blank line, below the goods lines.
                    list += string.Format("\r\n{0}", data.Varchar_1);
                    lblGoodsList.Text = list;
                }
                lblPayApplicantName.Text = StaticDatas.ebtCompanyInfoDTO.CompanyName;

                // Premium_rate is shown as stored, with no scaling, unlike the CPIC bind, which
                // multiplies its rate by 100.
                lblPolicySummary.Text = string.Format("保险责任:\r\n保险金额{0}元 保险条款:《{1}》保险费率{2}％，保险费{3}元", insuredAmount, data.Ins_name, data.Premium_rate, totalPremium);
            }
            else
            {
                ttScpHvcHXj = data.PolicyNumber;
                aiZcPm8o3ag.Text = string.Format("《{0}》", data.PolicyNumber);
            }
            lblConsignmentNoteNumber.Text = string.IsNullOrWhiteSpace(data.ConsignmentNoteNumber) ? "运单号:" : data.ConsignmentNoteNumber;

            lblPolicyDate.Text = "保险到期日期:" + data.Insurance_begin_date;

            lblPolicyInsuredName.Text = "被保险人:" + data.Ins_name;
            lblPolicyStartPort.Text = "启运港:" + data.Varchar_9;
            lblPolicyEndPort.Text = "目的港:" + data.Varchar_10;
        }



        /// <summary>
        /// 状态改变
        /// </summary>
        private void HandOperStateChanged(CMessage m, string insurancePolicyId, string policyNumber)
        {
            // The paying tip is closed only while it still exists and is not being or already
            // disposed. Activate then brings this form back to the front.
            if (payingTip != null && !payingTip.Disposing && !payingTip.IsDisposed)
            {
                payingTip.Close();
                payingTip.Dispose();
                this.Activate();
            }
            // The invitation label and one insurer-specific control are made visible whatever the
            // result. Code 0 below hides them again.
            if (StateEnum.InsuranceCompany.CPIC.GetHashCode() == StaticDatas.selectBx)
            {
                lblInvitationCode.Visible = FCKcP41Wxgs.Visible = true;
            }
            else
            {
                lblInvitationCode.Visible = HoHcEb115wc.Visible = true;
            }
            wqDcEZ98mjK.Focus();
            // The pay link is re-enabled and recolored on every result, so the user can retry
            // after a failure.
            t_insurance_lblPayNow.Enabled = true;
            t_insurance_lblPayNow.ForeColor = Color.FromArgb(89, 87, 87);
            int result = m.Resut;
            // A result of 200 counts as success, and any other value takes the failure branch
            // below.
            if (result == 200)
            {
                n2ycEqAZcbQ.Visible = false;
                ttScpHvcHXj = policyNumber;
                jywcp7bw9Y4 = insurancePolicyId;
                // Stamps the new policy id and number onto every item in consignmentNoteDetails so later use
                // sees the issued policy.
                foreach (var cc in consignmentNoteDetails)
                {
                    cc.FreightInsurancePolicyId = jywcp7bw9Y4;
                    cc.PolicyNumber = ttScpHvcHXj;
                }
                // The policy panel is raised over the pay panel, the stage label is set to
                // success, and btnStepPolicy is clicked to run its own handler.
                pnlPay.SendToBack();
                pnlPolicy.BringToFront();
                SetLabelMessage(4);
                btnStepPolicy.PerformClick();
                if (isAppointmentNote)
                {
                    lblPolicyHeadline.Text = "投保成功";
                    lblPolicyDate.Text = "投保成功";
                }
                else
                {
                    // With no policy number, a plain success headline is shown and the number
                    // controls are hidden. With one, the submitted-for-underwriting headline and
                    // the number are shown.
                    if (string.IsNullOrEmpty(ttScpHvcHXj))
                    {
                        lblPolicyHeadline.Text = "投保成功";
                        aiZcPm8o3ag.Visible = kbgcEoc6WVU.Visible = false;
                    }
                    else
                    {
                        lblPolicyHeadline.Text = "投保申请已提交到保险公司，保险公司受理核保后将出具保险单";
                        aiZcPm8o3ag.Visible = kbgcEoc6WVU.Visible = true;
                        aiZcPm8o3ag.Text = string.Format("《{0}》", ttScpHvcHXj);
                    }
                    // The time shown is StaticDatas.EnvironmentDateTime, not a date taken from the
                    // policy.
                    lblPolicyDate.Text = string.Format("成功出单时间:{0}", StaticDatas.EnvironmentDateTime);
                }
                lblPolicyInsuredName.Text = "被保险人:" + H1QcE81jtm1.Text;
                lblPolicyStartPort.Text = "启运港:" + startAddress;
                lblPolicyEndPort.Text = "目的港:" + endAddress;
            }
            else
            {
                // When the request failed but a policy id was still returned, an outgoing
                // UnconfirmedFreightInsurancePolicyPV message is queued with the user id, station
                // id, that id and a fixed name text.
                if (!string.IsNullOrEmpty(insurancePolicyId))
                {
                    MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.Out, EnumUIDataType.UnconfirmedFreightInsurancePolicyPV, this, new object[] { StaticDatas.CompanyUserId, StaticDatas.InputStationId, insurancePolicyId, "投保代理人姓名" }));
                }
                n2ycEqAZcbQ.Visible = true;
                lblBalanceWarning.Visible = false;
                // Known codes only set a fixed error text. Code 0 also hides the invitation and
                // insurer controls and shows error tips, and any unlisted code shows a
                // server-error text plus error tips.
                if (result == 403)
                {
                    n2ycEqAZcbQ.Text = "您不在当前公司操作人员列表中";
                }
                else if (result == 404)
                {
                    n2ycEqAZcbQ.Text = "您不具备当前操作的权限";
                }
                else if (result == 503)
                {
                    n2ycEqAZcbQ.Text = "当前操作人员暂无法办理保险业务";
                }
                else if (result == 608)
                {
                    n2ycEqAZcbQ.Text = "运单号重复投保(保险公司要求运单号不能重复投保)";
                }
                else if (result == 601 || result == 602 || result == 603)
                {
                    n2ycEqAZcbQ.Text = "货运险数据验证错误。请检查货物信息。操作错误或者重新启动。";
                }
                else if (result == 605 || result == 606 || result == 607)
                {
                    n2ycEqAZcbQ.Text = "货值超过40万元。并且您的货物名称可能和国标品名不一致。您可以选择无国标货物，自己输入保险类型。";
                }
                else if (result == 610)
                {
                    n2ycEqAZcbQ.Text = "您输入的电话超过了生命期限如果投保失败。请您重新投保。在投保第二张以后的保险单时，订单号必须是唯一的。请勿复制粘贴已发送的订单号";
                }

                else if (result == 0)
                {
                    lblInvitationCode.Visible = HoHcEb115wc.Visible = FCKcP41Wxgs.Visible = false;
                    n2ycEqAZcbQ.Text = "操作失败,请重试\r\n如果一直失败请联系客服";
                    DataProcessing.ShowErrorTips(m.ErrorTips, m.BussinessType, m.Resut, m.ContactMsg);
                }
                else
                {
                    n2ycEqAZcbQ.Text = "保险服务器异常,请联系客服或保险公司";

                    DataProcessing.ShowErrorTips(m.ErrorTips, m.BussinessType, m.Resut, m.ContactMsg);

                }
                // Every failure is logged with its result code, whichever text was shown.
                StaticDatas.EvveRelLog.ErrorFormat(string.Format("投保失败{0}", result.ToString()));

            }
        }
    }
}
