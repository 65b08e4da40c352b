/*
 * Drives the outsourcing-note screen through its workflow stages and saves it with an optional SMS
 * notice. btStatus resets the shared panel Wnfc5xbQPAW, then for status codes "0" to "3" shows the
 * matching child controls, sets the status caption and button texts, and fills labels from the
 * note DTO WcBcBMR4k3M or the consignment DTO l5KcBZirZ6p. tiShiKuang and ReceiveForYes each open
 * a SendMessageTipForm, copy the edited SMS texts back into WjgcB4h1Uf5, aUgcBOrKqVw and
 * pkRcBiAdITH when the result is OK, and then call SaveData. tiShiKuang reads back the labels that
 * btStatus("0") filled, so that call must come first.
 */
using EvveRel.Application.MainBoundedContext.DTO;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ee56ControlLib;

namespace evverel
{
    public partial class UCOutSourcingNote : UCContentControl
    {
        /// <summary>
        /// 0-确认托运单 1-补充外发信息 2-签收 3-查看外发信息
        /// </summary>
        private void btStatus(string status)
        {
            // Any exception below goes to the catch block, which logs it and shows a message box
            // without rethrowing, so the screen keeps whatever was set before the failure.
            try
            {
                #region 展现按钮状态

                //展现签收信息
                if (!OPOcDc7Abi8)
                {
                    // i7AcGC995Cn is only hidden here, never shown, so it stays in its prior state
                    // when OPOcDc7Abi8 is true.
                    i7AcGC995Cn.Visible = false;
                }

                nuDc5MJMl1x.Visible = false;
                Wnfc5xbQPAW.Visible = true;
                NX8c57jdPxj.Visible = false;
                // Every child of Wnfc5xbQPAW is hidden first so that each case shows only what it
                // names again; an unknown status, via default, leaves them all hidden.
                foreach (Control con in Wnfc5xbQPAW.Controls)
                {
                    con.Visible = false;
                }

                switch (status)
                {
                    case "0"://确认托运单，
                        {
                            #region 按钮装填
                            // Status "0" shows rpLcDLXt3m5 and keeps the other three panels
                            // hidden, with the caption "waiting for the salesperson to confirm".
                            rpLcDLXt3m5.Visible = VZicDR33aEY.Visible = HkRcDJQMVBo.Visible = true;
                            VZicDR33aEY.Text = "等待业务员确认";
                            VZicDR33aEY.ForeColor = System.Drawing.Color.OrangeRed;
                            tCwcDOG3nUm.Visible = tFuc5D4LfyZ.Visible = MILc5JPZpsy.Visible = false;
                            dXQcDqluam9.Enabled = true;
                            dBlcDoj64mo.Text = "确认托运单";
                            // dBlcDoj64mo sits at x 799 in cases 0 and 3 and at x 825 in cases 1
                            // and 2, where HkRcDJQMVBo is hidden.
                            dBlcDoj64mo.Location = new System.Drawing.Point(799, 12);

                            HkRcDJQMVBo.Location = new System.Drawing.Point(898, 15);

                            // Case 0 passes true here while case 3 passes false.
                            isEditAndClick(WcBcBMR4k3M, true);
                            #endregion
                            // IUtcBfjSCVF records whether the consignment has an AttnMobile, and
                            // tiShiKuang uses it later to choose between the two dialog variants.
                            this.IUtcBfjSCVF = !string.IsNullOrWhiteSpace(l5KcBZirZ6p.AttnMobile);
                            if (WcBcBMR4k3M != null)
                            {
                                // pTKcBxw41iR stays false while the labels below are written and
                                // is set to true only after the last one, so an exception part-way
                                // through leaves it false.
                                this.pTKcBxw41iR = false;

                                this.TjucGhPhbYv.Text = string.Format("提货费   [{0}]", this.WcBcBMR4k3M.TotalPickUpPay);

                                this.Od4cGYiWdwo.Text = string.Format("货款      [{0}]", this.WcBcBMR4k3M.TotalCollectionGoodsPayment);

                                // The carrier number comes from the first detail entry; with a
                                // null or empty list the argument is null, which string.Format
                                // renders as empty, giving "单号      []".
                                this.f7vcDAR9h4K.Text = string.Format("单号      [{0}]", this.WcBcBMR4k3M.ReconsignmentNoteDetailList != null && this.WcBcBMR4k3M.ReconsignmentNoteDetailList.Count > 0 ? this.WcBcBMR4k3M.ReconsignmentNoteDetailList[0].CarrierNumber : null);

                                this.w2FcBSiGba6.Text = string.Format("外发网点[{0}]", this.WcBcBMR4k3M.CarrierPartnerName);

                                this.khicDnRftY8.Text = string.Format("接货中转[{0}]", this.WcBcBMR4k3M.ReceiveStationName);

                                this.kLWcDg8ixgT.Text = string.Format("联系人   [{0}]", this.WcBcBMR4k3M.ContactName);

                                this.VbHcDCrgd8p.Text = this.WcBcBMR4k3M.ContactPhone;

                                this.IHvcGNiA86P.Text = this.WcBcBMR4k3M.ContactMobile;

                                this.vrWcDhhAnPs.Text = string.Format("提货地址  [{0}]", this.WcBcBMR4k3M.ContactAddress);

                                this.xHGcDlECaAB.Text = string.Format("外发提货费 [{0}]", this.WcBcBMR4k3M.OutsetPickUpPay);

                                this.wqocDMwsjDH.Text = string.Format("外发代收款 [{0}]", this.WcBcBMR4k3M.OutsetCollectionGoodsPayment);

                                // The fee caption depends on the button text set by an earlier
                                // call: case 3 sets it to "保存", so a later "0" shows
                                // PlanReconsignmentFee as the estimated fee, while "补充信息" or
                                // "确认费用" gives TotalReconsignmentFee.
                                if (this.dXQcDqluam9.Text == "保存")
                                {
                                    this.YNjcDmoXNbT.Text = string.Format("预估外发费[{0}]", this.WcBcBMR4k3M.PlanReconsignmentFee);
                                }
                                else
                                {
                                    this.YNjcDmoXNbT.Text = string.Format("外发费     [{0}]", this.WcBcBMR4k3M.TotalReconsignmentFee);
                                }

                                // The three settlement parts are shown in separate labels: fixed
                                // payment, cash payment and monthly payment.
                                this.NO3cDHX8Wpy.Text = string.Format("定额付     [{0}]", this.WcBcBMR4k3M.PayReconsignmentFee);

                                this.GmxcDidlbKU.Text = string.Format("现付款     [{0}]", this.WcBcBMR4k3M.ReceiptPayReconsignmentFee);

                                this.YGMcDf5YmLu.Text = string.Format("月结付     [{0}]", this.WcBcBMR4k3M.MonthlyPayReconsignmentFee);

                                this.pTKcBxw41iR = true;
                            }
                        };
                        break;
                    // Status "3" is the read-only view after the salesperson's confirmation; the
                    // save button is relabelled "保存" and disabled.
                    case "3":
                        {
                            isEditAndClick(WcBcBMR4k3M, false);
                            this.tCwcDOG3nUm.Visible = this.VZicDR33aEY.Visible = true;
                            this.VZicDR33aEY.Text = "业务员已确认，等待外发";
                            this.VZicDR33aEY.ForeColor = System.Drawing.Color.OrangeRed;
                            // umfcDXt8Gt1 is disabled in cases 3 and 1, while cases 0 and 2 leave
                            // it as an earlier call set it.
                            this.rpLcDLXt3m5.Visible = this.tFuc5D4LfyZ.Visible = this.MILc5JPZpsy.Visible = this.umfcDXt8Gt1.Enabled = false;
                            this.dXQcDqluam9.Text = "保存";
                            this.dXQcDqluam9.Enabled = false;
                            this.dBlcDoj64mo.Text = "外发信息";
                            this.dBlcDoj64mo.Location = new System.Drawing.Point(799, 12);

                            this.HkRcDJQMVBo.Visible = true;
                            this.HkRcDJQMVBo.Location = new System.Drawing.Point(898, 15);
                            if (this.WcBcBMR4k3M != null)
                            {
                                // Same first-detail lookup as in case 0, but written into the
                                // case-3 label.
                                this.RLMcDSWi0cL.Text = string.Format("外发单号[{0}]", this.WcBcBMR4k3M.ReconsignmentNoteDetailList != null && this.WcBcBMR4k3M.ReconsignmentNoteDetailList.Count > 0 ? this.WcBcBMR4k3M.ReconsignmentNoteDetailList[0].CarrierNumber : null);

                                this.WgVcDzGJh7a.Text = string.Format("外发网点[{0}]", this.WcBcBMR4k3M.CarrierPartnerName);

                                this.SICc5w6HKem.Text = string.Format("接货中转[{0}]", this.WcBcBMR4k3M.ReceiveStationName);

                                this.iIFcD039pCB.Text = string.Format("联系人[{0}]", this.WcBcBMR4k3M.ContactName);

                                // Phone and mobile share one label here, whereas case 0 puts them
                                // into two separate controls.
                                this.DyGc5tPa3lU.Text = string.Format("电话[{0}] 手机[{1}]", this.WcBcBMR4k3M.ContactPhone, this.WcBcBMR4k3M.ContactMobile);

                                this.jHhcDxr60Py.Text = string.Format("提货地址[{0}]", this.WcBcBMR4k3M.ContactAddress);

                                // Only this case shows the handling station and staff name.
                                this.REMc5FtvhKn.Text = string.Format("经办网点[{0}] 经办人[{1}]", this.WcBcBMR4k3M.StationName, this.WcBcBMR4k3M.StaffName);
                            }
                        }; break;
                    // Status "1" lets the outsourcing clerk add the return information;
                    // InitReceiveControls runs before any label is filled.
                    case "1"://业务员审核完成但是外发回单还没有填写
                        {
                            InitReceiveControls();
                            this.tFuc5D4LfyZ.Visible = this.VZicDR33aEY.Visible = true;
                            this.VZicDR33aEY.Text = "业务员审核完成，请外发员补充信息";
                            this.VZicDR33aEY.ForeColor = System.Drawing.Color.Red;

                            this.rpLcDLXt3m5.Visible = this.tCwcDOG3nUm.Visible = this.MILc5JPZpsy.Visible = this.umfcDXt8Gt1.Enabled = false;

                            this.dXQcDqluam9.Text = "补充信息";
                            this.dXQcDqluam9.Enabled = true;
                            this.dBlcDoj64mo.Text = "追加外发信息";

                            this.dBlcDoj64mo.Location = new System.Drawing.Point(825, 12);

                            this.HkRcDJQMVBo.Visible = false;
                            if (this.WcBcBMR4k3M != null)
                            {
                                this.kvAc52rHEiu.Text = string.Format("外发单号:[{0}]", this.WcBcBMR4k3M.ReconsignmentNoteDetailList != null && this.WcBcBMR4k3M.ReconsignmentNoteDetailList.Count > 0 ? this.WcBcBMR4k3M.ReconsignmentNoteDetailList[0].CarrierNumber : null);
                            }

                            // Contact name, mobile and address in this case come from the
                            // consignment l5KcBZirZ6p, not from the note.
                            this.wgJc58RsJB5.Text = string.Format("联系人[{0}]", this.l5KcBZirZ6p.ContactName);

                            this.mZBc5kCJQe2.Text = string.Format("联系方式[{0}]", this.l5KcBZirZ6p.ContactMobile);

                            // The pick-up address caption is filled from ContactAddress.
                            this.CK1c5q2OrVP.Text = string.Format("提货地址[{0}]", this.l5KcBZirZ6p.ContactAddress);

                            // The date picker starts at the environment time and cannot be set
                            // earlier than it.
                            this.DD1c5duUX6f.SelectDate = StaticDatas.EnvironmentDateTime;
                            this.DD1c5duUX6f.MinDate = StaticDatas.EnvironmentDateTime;
                            // IsReceipt is compared as the string "1"; any other value, null
                            // included, hides the five signed-receipt controls.
                            if (this.l5KcBZirZ6p.IsReceipt =="1")
                            {
                                this.nQ1c55fGtwu.Checked = true;

                                this.B3pc5QVWat0.Text = string.Format("签单返还单据[{0}]", this.l5KcBZirZ6p.ReceiptQuantity);

                                this.dBLc5oHDYJ4.Text = string.Format("客户[{0}]", this.l5KcBZirZ6p.ReceiptNumber);
                            }
                            else
                            {
                                this.q33c5vEtavk.Visible = this.u2Gc5RmYBrn.Visible = this.nQ1c55fGtwu.Visible = this.B3pc5QVWat0.Visible = this.dBLc5oHDYJ4.Visible = false;
                            } 
                        }; break;
                    // Status "2" waits for the salesperson's sign-off and the clerk's fee
                    // confirmation; it also calls InitReceiveControls first.
                    case "2"://外发回单已经填写,但是没签收

                        {
                            this.InitReceiveControls();

                            this.MILc5JPZpsy.Visible = this.VZicDR33aEY.Visible = true;

                            this.VZicDR33aEY.Text = "等待业务员签收_等待外发员确认费用";
                            this.VZicDR33aEY.ForeColor = System.Drawing.Color.Red;
                            this.rpLcDLXt3m5.Visible = this.tCwcDOG3nUm.Visible = this.tFuc5D4LfyZ.Visible = false;

                            this.dXQcDqluam9.Text = "确认费用";
                            this.dXQcDqluam9.Enabled = true;

                            this.dBlcDoj64mo.Text = "确认外发费用";

                            this.dBlcDoj64mo.Location = new System.Drawing.Point(825, 12);

                            this.HkRcDJQMVBo.Visible = false;

                            // Unlike cases 0, 1 and 3, this block reads WcBcBMR4k3M without a null
                            // check.
                            this.YTac5gOnMw9.Text = string.Format("提货费：{0}单", this.WcBcBMR4k3M.TotalPickUpPay);
                            this.Ovnc5aoOutM.Text = string.Format("外发提货费[{0}]", this.WcBcBMR4k3M.OutsetPickUpPay);
                            this.qwJc51yomgL.Text = string.Format("货款：{0}单", this.WcBcBMR4k3M.TotalCollectionGoodsPayment);
                            this.enAc5lNB3J8.Text = string.Format("外发代收款[{0}]", this.WcBcBMR4k3M.OutsetCollectionGoodsPayment);

                            this.Ey0c5nQ86JP.Text = string.Format("预估外发费：{0}", this.WcBcBMR4k3M.TotalReconsignmentFee);
                            this.WWjc5P33mLI.Text = string.Format("定额付：{0}", this.WcBcBMR4k3M.PayReconsignmentFee);

                            // The four placeholders take TotalReconsignmentFee,
                            // PayReconsignmentFee, ReceiptPayReconsignmentFee and
                            // MonthlyPayReconsignmentFee in that order, so values 100, 20, 30 and
                            // 50 print as 「100+20」, 「30」 and 「50」.
                            this.QRFc5h0galQ.Text = string.Format("结算方式：预计外发费：「{0}+{1}」 定额付:「{2}」外发费：「{3}」"
                                                             , this.WcBcBMR4k3M.TotalReconsignmentFee, this.WcBcBMR4k3M.PayReconsignmentFee,
                                                             this.WcBcBMR4k3M.ReceiptPayReconsignmentFee, this.WcBcBMR4k3M.MonthlyPayReconsignmentFee);

                        }; break;
                    default:
                        break;
                }

                #endregion
            }
            catch (Exception ex)
            {
                // The full exception is logged with the format text, and the user sees only a
                // short message.
                StaticDatas.EvveRelLog.ErrorFormat("外发单状态展现出错:{0}", ex);
                MessageBox.Show("外发单状态加载失败");
            }
        }

        /// <summary>
        /// 短信提示框
        /// </summary>
        private void tiShiKuang()
        {
            SendMessageTipForm frm = null;
            // With a contact mobile, the dialog offers SMS sending; without one it shows a notice
            // about missing numbers and passes false as the send flag.
            if (this.IUtcBfjSCVF)
            {
                frm = new SendMessageTipForm("是否发送短信给客户?", this.l5KcBZirZ6p, "该短信将发送给客户" + System.Environment.NewLine + "手机号为托运单上的收货人手机号",
                                             "提醒:请先保存数据,再发送短信;以免造成数据不同步", this.IUtcBfjSCVF, WjgcB4h1Uf5, aUgcBOrKqVw, pkRcBiAdITH, "如果您选择短信提醒,可以修改短信内容");
            }
            else
            {
                frm = new SendMessageTipForm("消息发送者没有内线手机号\n请通知收件人及时打印签收", this.l5KcBZirZ6p, "该托运单没有收货人手机号" + System.Environment.NewLine + "该托运单也会发送至之前客户的电子对账邮箱",
                                              "提醒:请先保存数据,再发送短信;以免造成数据不同步", false, WjgcB4h1Uf5, aUgcBOrKqVw, pkRcBiAdITH, "如果您选择短信提醒,可以修改短信内容");
            }

            frm.ShowDialog(this);
            // Only Yes or OK continues; any other result, such as closing the dialog, saves
            // nothing.
            if (frm.DialogResult == DialogResult.Yes || frm.DialogResult == DialogResult.OK)
            {
                // Saving happens only when the note's state, as text, equals the decimal text of
                // Consigned's hash code, which for an int-backed enum is its numeric value.
                if (WcBcBMR4k3M.ReconsignmentNoteState.ToString() == StateEnum.ReconsignmentNoteState.Consigned.GetHashCode().ToString())
                {
                    #region 托运单处于已确认状态

                    // The dialog's edited texts overwrite the three SMS fields, so the next dialog
                    // opens with them.
                    frm.GetSmsMessage(out WjgcB4h1Uf5, out aUgcBOrKqVw, out pkRcBiAdITH);

                    // OK marks that an SMS should go out, while Yes saves without it.
                    this.gd2cB09Mwe6 = (frm.DialogResult == DialogResult.OK);

                    TGbcBzHXgeE = false;

                    List<ReconsignmentNoteDTO> list = new List<ReconsignmentNoteDTO>();

                    #region 编辑的输运单数据

                    // The carrier number and detail fee are written only when a first detail
                    // exists.
                    if (WcBcBMR4k3M.ReconsignmentNoteDetailList != null && WcBcBMR4k3M.ReconsignmentNoteDetailList.Count > 0)
                    {
                        WcBcBMR4k3M.ReconsignmentNoteDetailList[0].CarrierNumber = this.f7vcDAR9h4K.Text.Trim();
                        // Values are read back from the same labels btStatus("0") filled, so the
                        // two methods must stay paired when a field is added or moved.
                        WcBcBMR4k3M.ReconsignmentNoteDetailList[0].ReconsignmentFee = SetControlStyle.ConvertToDecimal("外发费", this.Name, this.YNjcDmoXNbT.Text);//预估外发费
                    }
                    WcBcBMR4k3M.CarrierPartnerName = this.w2FcBSiGba6.Text.Trim();

                    WcBcBMR4k3M.ReceiveStationName = this.khicDnRftY8.Text.Trim();

                    WcBcBMR4k3M.ContactName = this.kLWcDg8ixgT.Text.Trim();

                    WcBcBMR4k3M.ContactPhone = this.VbHcDCrgd8p.Text.Trim();

                    WcBcBMR4k3M.ContactMobile = this.IHvcGNiA86P.Text.Trim();

                    WcBcBMR4k3M.ContactAddress = this.vrWcDhhAnPs.Text.Trim();

                    // TotalReconsignmentFee is read from the same label as the detail fee above,
                    // so both get the same value.
                    WcBcBMR4k3M.TotalReconsignmentFee = SetControlStyle.ConvertToDecimal("外发费", this.Name, this.YNjcDmoXNbT.Text);

                    WcBcBMR4k3M.TotalPickUpPay = SetControlStyle.ConvertToDecimal("提货费", this.Name, this.TjucGhPhbYv.Text);

                    WcBcBMR4k3M.OutsetPickUpPay = SetControlStyle.ConvertToDecimal("外发提货费", this.Name, this.xHGcDlECaAB.Text);

                    WcBcBMR4k3M.TotalCollectionGoodsPayment = SetControlStyle.ConvertToDecimal("提货费", this.Name, this.Od4cGYiWdwo.Text);

                    WcBcBMR4k3M.OutsetCollectionGoodsPayment = SetControlStyle.ConvertToDecimal("外发代收款", this.Name, this.wqocDMwsjDH.Text);

                    WcBcBMR4k3M.PayReconsignmentFee = SetControlStyle.ConvertToDecimal("定额付", this.Name, this.NO3cDHX8Wpy.Text);

                    WcBcBMR4k3M.ReceiptPayReconsignmentFee = SetControlStyle.ConvertToDecimal("现付款", this.Name, this.GmxcDidlbKU.Text);

                    WcBcBMR4k3M.MonthlyPayReconsignmentFee = SetControlStyle.ConvertToDecimal("月结付", this.Name, this.YGMcDf5YmLu.Text);

                    // The remark is taken untrimmed, unlike the text fields above.
                    WcBcBMR4k3M.Remark = this.w3VcD4QWRFM.Text;

                    list.Add(WcBcBMR4k3M);
                    #endregion

                    // The edited note is saved as a one-item list through the two-argument
                    // SaveData overload.
                    SaveData(list, 1);
                    #endregion
                }
            }
        }


        private void ReceiveForYes()
        {
            // The flag is cleared first, so only an OK result below turns it on.
            this.gd2cB09Mwe6 = false;
            decimal? outsetCollectionGoodsPayment = null;
            // The outset pick-up fee from sUlc5Vg4p3A and the outset collection payment from
            // ODwc5rgSPce are combined through CalculateToDecimal, starting from null, and the
            // result is passed to the dialog.
            outsetCollectionGoodsPayment = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("外发提货费", this.Name, this.sUlc5Vg4p3A.Text), outsetCollectionGoodsPayment);
            outsetCollectionGoodsPayment = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("外发代收款", this.Name, this.ODwc5rgSPce.Text), outsetCollectionGoodsPayment);
            // The delivery person is set on the consignment before the dialog opens, because the
            // dialog receives that same object.
            l5KcBZirZ6p.DeliveryPersonName = this.LDZc5XlAxus.Text;
            SendMessageTipForm frm = new SendMessageTipForm(
              outsetCollectionGoodsPayment,
              string.IsNullOrWhiteSpace(l5KcBZirZ6p.AttnMobile) == false, true,
              l5KcBZirZ6p, WjgcB4h1Uf5, aUgcBOrKqVw,
              pkRcBiAdITH);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.Yes || frm.DialogResult == DialogResult.OK)
            {
                // Only OK copies the edited SMS texts back and sets the send flag; Yes saves with
                // the flag still false.
                if (frm.DialogResult == DialogResult.OK)
                {
                    frm.GetSmsMessage(out WjgcB4h1Uf5, out aUgcBOrKqVw, out pkRcBiAdITH);
                    this.gd2cB09Mwe6 = true;
                }
                // Both Yes and OK end in the parameterless SaveData.
                this.SaveData();
            }
        }
    }
}
