/*
 * Event handlers for a billing entry control keep its five payment amounts and their tick boxes in
 * step. They also swap tip icons by the screen's function type, switch the delivery and barcode
 * modes, copy phone fields, and query area and customer lists as the user types. Calculate and
 * txt_TextChanged work as a pair: ticking a box fills its amount with what is still unpaid, and
 * typing an amount ticks its box. Several text handlers detach themselves, run a lookup through
 * OperateHistory or getCompanyList, then reattach, so that text written during the lookup cannot
 * re-enter the same handler. Lookup results come back through completion events handled elsewhere
 * in the class.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;
using log4net;
using log4net.Config;
using EvveRel.Application.MainBoundedContext.DTO;
using galdalor.Client.Model;
using DBOperatorLib;
using ee56ControlLib;
using galdalor.Client.BLL.Operate;
using PublicResource = galdalor.Client.PublicResource;


namespace evverel
{
    public partial class UCBilling : UCContentControl
    {
        #region 事件

        /// <summary>
        /// 运单金额运算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Calculate(object sender, EventArgs e)
        {
            // The total is read from the total label and, unlike the five amounts below, is passed
            // null rather than 0 as the last argument; the remaining amount is only worked out
            // when the total is non-null and positive.
            decimal? amountPaidTotal = SetControlStyle.ConvertToDecimal("总费用", this.Name, lblTotalPayment.Text, null);///总费用
            decimal? amountPaidTotalValidate = null;
            decimal? clearingShouldBeAmount = null;///应付金额

            // With a null, zero or negative total, clearingShouldBeAmount stays null, and ticking
            // any box writes an empty string, because ToString on a nullable decimal with no value
            // returns "".
            if (amountPaidTotal != null && amountPaidTotal > 0)
            {
                // The five entered amounts are folded into amountPaidTotalValidate one at a time
                // through CalculateToDecimal, starting from null; blank boxes are converted with 0
                // as their last argument.
                amountPaidTotalValidate = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("现付金额", this.Name, txtSpotPayment.Text, (decimal)0), amountPaidTotalValidate);///现付金额
                amountPaidTotalValidate = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("回单付款金额", this.Name, txtPayBack.Text, (decimal)0), amountPaidTotalValidate);///回单付款金额
                amountPaidTotalValidate = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("月结金额", this.Name, txtMonthlyStatement.Text, (decimal)0), amountPaidTotalValidate);///月结金额
                amountPaidTotalValidate = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("到付金额", this.Name, txtToPay.Text, (decimal)0), amountPaidTotalValidate);///到付金额
                amountPaidTotalValidate = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("欠款金额", this.Name, txtTheUnpaid.Text, (decimal)0), amountPaidTotalValidate);///欠款金额

                // The lifted subtraction gives null if amountPaidTotalValidate is still null. With
                // a total of 100 and a folded value of 80 the remainder is 20; with a folded value
                // of 100 or more the check below clears it.
                clearingShouldBeAmount = amountPaidTotal - amountPaidTotalValidate;
                // A remainder of zero or less becomes null, so a newly ticked box shows an empty
                // amount instead of 0 or a negative figure.
                if (clearingShouldBeAmount <= 0m && clearingShouldBeAmount != null)
                {
                    clearingShouldBeAmount = null;
                }
            }

            // Only the box that raised the event gets a new amount; any other sender runs the sum
            // and writes nothing.
            if (sender == this.cbSpotPayment)
            {
                // Ticking writes the remainder into the matching amount box and focuses it.
                // Unticking sets the box to null, which shows as empty, and txt_TextChanged then
                // returns early, so the box stays unticked.
                this.txtSpotPayment.Text = this.cbSpotPayment.Checked ? clearingShouldBeAmount.ToString() : null;
                if (this.cbSpotPayment.Checked)
                {
                    this.txtSpotPayment.Focus();
                }
            }
            else if (sender == this.cbPayBack)
            {
                // Same pattern as the spot payment branch, for the receipt payment pair.
                this.txtPayBack.Text = this.cbPayBack.Checked ? clearingShouldBeAmount.ToString() : null;
                if (this.cbPayBack.Checked)
                {
                    this.txtPayBack.Focus();
                }
            }
            else if (sender == this.cbMonthlyStatement)
            {
                // Same pattern, for the monthly statement pair.
                this.txtMonthlyStatement.Text = this.cbMonthlyStatement.Checked ? clearingShouldBeAmount.ToString() : null;
                if (this.cbMonthlyStatement.Checked)
                {
                    this.txtMonthlyStatement.Focus();
                }
            }
            else if (sender == this.cbToPay)
            {
                // Same pattern, for the pay-on-arrival pair.
                this.txtToPay.Text = this.cbToPay.Checked ? clearingShouldBeAmount.ToString() : null;
                if (this.cbToPay.Checked)
                {
                    this.txtToPay.Focus();
                }
            }
            else if (sender == this.cbTheUnpaid)
            {
                // Same pattern, for the unpaid pair; this is the last sender the handler knows.
                this.txtTheUnpaid.Text = this.cbTheUnpaid.Checked ? clearingShouldBeAmount.ToString() : null;
                if (this.cbTheUnpaid.Checked)
                {
                    this.txtTheUnpaid.Focus();
                }
            }
        }

        /// <summary>
        /// Typing into any payment amount ticks its payment method, keeping the tick boxes in step
        /// with the amounts. An emptied amount box, such as one cleared by Calculate on untick,
        /// leaves its tick box as it is.
        /// </summary>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            // An empty amount returns here before any box is ticked, which is what lets Calculate
            // clear a box on untick without the box ticking itself again.
            if (sender is Control && string.IsNullOrEmpty((sender as Control).Text)) return;
            // Each amount box maps to exactly one tick box; a sender that is none of the five
            // changes nothing.
            if (sender == txtSpotPayment)
            {
                this.cbSpotPayment.Checked = true;
            }
            else if (sender == txtPayBack)
            {
                this.cbPayBack.Checked = true;
            }
            else if (sender == txtToPay)
            {
                this.cbToPay.Checked = true;
            }
            else if (sender == txtMonthlyStatement)
            {
                this.cbMonthlyStatement.Checked = true;
            }
            else if (sender == txtTheUnpaid)
            {
                this.cbTheUnpaid.Checked = true;
            }
        }

        /// <summary>
        /// 计价重量单位
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void cmbWeightUnit_SelectedIndexChanged(object a, EventArgs b)
        {
            // Does nothing until GngcHvpdHQC is set.
            if (GngcHvpdHQC != null)
            {
                // Only these two unit texts are recognised; any other combo text leaves WeightUnit
                // as it was.
                if (this.cmbWeightUnit.Text == "公斤")
                {
                    // WeightUnit holds the string returned by EnumHelp.GetEnumDescription, not the
                    // enum value itself.
                    GngcHvpdHQC.WeightUnit = EnumHelp.GetEnumDescription(UnitType.Kilogram);
                }
                else if (this.cmbWeightUnit.Text == "吨")
                {
                    GngcHvpdHQC.WeightUnit = EnumHelp.GetEnumDescription(UnitType.Ton);
                }
            }
        }
        #endregion

        /// <summary>
        /// 提货信息的子复选框的过滤器
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        void chbPaymentReceiptOfDelivery_CheckedChanged(object a, EventArgs b)
        {
            #region 提货是否需要密码
            // This one handler serves four check boxes, each matched by sender. In each block the
            // checked state picks a coloured icon and the unchecked state restores the plain one.
            if (a == this.chbPasswordDelivery)
            {
                // Immutable and Turnout share the green icons, Send uses brown and Receive blue;
                // for any other functionUIType the picture is left unchanged, even on untick.
                switch (this.functionUIType)
                {
                    case EnumFunctionUIType.Immutable:
                    case EnumFunctionUIType.Turnout:
                        //// 绿色 
                        pbTipsPwd.Image = this.chbPasswordDelivery.Checked ? PublicResource.Properties.Resources.ico_mi_green : PublicResource.Properties.Resources.ico_Mi;
                        break;
                    case EnumFunctionUIType.Send:
                        //// 棕色 
                        pbTipsPwd.Image = this.chbPasswordDelivery.Checked ? PublicResource.Properties.Resources.ico_mi_brown : PublicResource.Properties.Resources.ico_Mi;
                        break;
                    case EnumFunctionUIType.Receive:
                        //// 蓝色 
                        pbTipsPwd.Image = this.chbPasswordDelivery.Checked ? PublicResource.Properties.Resources.ico_mi_blue : PublicResource.Properties.Resources.ico_Mi;
                        break;
                    default:
                        break;
                }
            }
            #endregion
            #region 是否急货
            // Same colour scheme for the urgent-goods flag and its icon.
            if (a == this.chbUrgentTransport)
            {
                switch (this.functionUIType)
                {
                    case EnumFunctionUIType.Immutable:
                    case EnumFunctionUIType.Turnout:
                        //// 绿色
                        pbTipsEmergen.Image = this.chbUrgentTransport.Checked ? PublicResource.Properties.Resources.ico_ji_green : PublicResource.Properties.Resources.ico_Ji;
                        break;
                    case EnumFunctionUIType.Send:
                        //// 棕色 
                        pbTipsEmergen.Image = this.chbUrgentTransport.Checked ? PublicResource.Properties.Resources.ico_ji_brown : PublicResource.Properties.Resources.ico_Ji;
                        break;
                    case EnumFunctionUIType.Receive:
                        //// 蓝色 
                        pbTipsEmergen.Image = this.chbUrgentTransport.Checked ? PublicResource.Properties.Resources.ico_ji_blue : PublicResource.Properties.Resources.ico_Ji;
                        break;
                    default:
                        break;
                }
            }
            #endregion
            #region 是否到货通知发货人
            // Same colour scheme for the notify-shipper-on-arrival flag.
            if (a == this.chbDeliveryNoticeOfTheShipper)
            {
                switch (this.functionUIType)
                {
                    case EnumFunctionUIType.Immutable:
                    case EnumFunctionUIType.Turnout:
                        //// 绿色 
                        pbTipsRelease.Image = this.chbDeliveryNoticeOfTheShipper.Checked ? PublicResource.Properties.Resources.ico_fang_green : PublicResource.Properties.Resources.ico_Fang;
                        break;
                    case EnumFunctionUIType.Send:
                        //// 棕色 
                        pbTipsRelease.Image = this.chbDeliveryNoticeOfTheShipper.Checked ? PublicResource.Properties.Resources.ico_fang_brown : PublicResource.Properties.Resources.ico_Fang;
                        break;
                    case EnumFunctionUIType.Receive:
                        //// 蓝色 
                        pbTipsRelease.Image = this.chbDeliveryNoticeOfTheShipper.Checked ? PublicResource.Properties.Resources.ico_fang_blue : PublicResource.Properties.Resources.ico_Fang;
                        break;
                    default:
                        break;
                }
            }
            #endregion
            #region 是否回单
            // Same colour scheme for the receipt flag, the box the handler is named after.
            if (a == this.chbPaymentReceiptOfDelivery)
            {
                switch (this.functionUIType)
                {
                    case EnumFunctionUIType.Immutable:
                    case EnumFunctionUIType.Turnout:
                        //// 绿色 
                        pbTipsBilling.Image = this.chbPaymentReceiptOfDelivery.Checked ? PublicResource.Properties.Resources.ico_kuan_green : PublicResource.Properties.Resources.ico_Kuan;
                        break;
                    case EnumFunctionUIType.Send:
                        //// 棕色 
                        pbTipsBilling.Image = this.chbPaymentReceiptOfDelivery.Checked ? PublicResource.Properties.Resources.ico_kuan_brown : PublicResource.Properties.Resources.ico_Kuan;
                        break;
                    case EnumFunctionUIType.Receive:
                        //// 蓝色 
                        pbTipsBilling.Image = this.chbPaymentReceiptOfDelivery.Checked ? PublicResource.Properties.Resources.ico_kuan_blue : PublicResource.Properties.Resources.ico_Kuan;
                        break;
                    default:
                        break;
                }
            }
            #endregion
        }

        #region ArrivalDelivery_CheckedChanged
        private void ArrivalDelivery_CheckedChanged(object sender, EventArgs e)
        {
            // The sender is cast with as, so the handler must only be wired to XCheckBox controls;
            // any other sender gives null and reading Checked throws.
            if ((sender as XCheckBox).Checked)
            {
                ////条码模式
                isenableBarCode(true);
                // In Turnout mode the arrival outlet label and combo are hidden while this box is
                // checked.
                if (this.functionUIType == EnumFunctionUIType.Turnout)
                {
                    this.lblArrivalOutlets.Visible = this.cmbArrivalOutlets.Visible = false;
                }
                // Both address boxes are cleared and the two delivery-mode radio buttons are
                // enabled. The early return leaves the station and tray reset below to the
                // unchecked path only.
                this.txtPickUpAddress.Text = string.Empty;
                this.dCXcm8XaDd8.Text = string.Empty;
                this.rbtnArrivalDelivery.Enabled = this.rbtnArrivedAtTheMention.Enabled = true;
                return;
            }

            // Unchecked in Turnout mode shows the arrival outlet again and calls its text-changed
            // handler directly, since making a control visible raises no text change.
            if (this.functionUIType == EnumFunctionUIType.Turnout)
            {
                this.lblArrivalOutlets.Visible = this.cmbArrivalOutlets.Visible = true;
                UCBilling_arrivalOut_TextChanged(cmbArrivalOutlets, new EventArgs());
            }
            else
            {
                // Outside Turnout mode the two address boxes are cleared on untick as well.
                this.txtPickUpAddress.Text = string.Empty;
                this.dCXcm8XaDd8.Text = string.Empty;
            }
            ////到达网点
            this.xddlArrivalCompany.Text = this.xddlArrivalStation.Text = this.xddlTransportCompany.Text = this.xddlTransportStation.Text = string.Empty;
            // Tags are reset together with the texts, so a selection kept in Tag does not outlive
            // the cleared text; the two station lists are emptied too.
            this.xddlArrivalCompany.Tag = this.xddlArrivalStation.Tag = this.xddlTransportCompany.Tag = this.xddlTransportStation.Tag = null;
            this.xddlArrivalStation.clearItems();
            this.xddlTransportStation.clearItems();

            ///托盘
            this.ddlTray.Text = string.Empty;
            // Clearing the tray also resets cA7cm0JiMAE to a fixed caption and clears both Tags.
            this.cA7cm0JiMAE.Text = "直接装车：";
            this.ddlTray.Tag = null;
            this.cA7cm0JiMAE.Tag = null;

            ////条码模式
            isenableBarCode(false);
        }
        #endregion
        #region 手机和固话文本改变事件

        /// <summary>
        /// 电话文本同步到对应的联系电话
        /// </summary>
        /// <param name="a"></param>
        /// <param name="e"></param>
        void phonetxt_Enter(object a, EventArgs e)
        {
            // Either the wrapper control or its inner textbox may be the sender, so both are
            // matched.
            if (a == wfkcHzx61oZ.textbox || a == wfkcHzx61oZ)
            {
                // Copies wfkcHzx61oZ text into the consignee address box; the other branch copies
                // the consignee phone into cwdcmIe3LEf.
                this.txtConsigneeAddress.Text = this.wfkcHzx61oZ.Text;
            }
            else if (a == txtConsigneePhone.textbox || a == txtConsigneePhone)
            {
                this.cwdcmIe3LEf.Text = this.txtConsigneePhone.Text;
            }
        }
        #endregion

        #region 启运网点、目的地、到达站点

        /// <summary>
        /// 启运网点文本改变
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void txtStartOutlets_TextChanged(object a, EventArgs b)
        {
            // Detaching first keeps any text LoadStartOutletsInfo writes into txtStartOutlets from
            // calling this handler again. A new delegate can be removed and re-added because
            // delegate equality compares target and method.
            this.txtStartOutlets.TextChanged -= new EventHandler(txtStartOutlets_TextChanged);
            LoadStartOutletsInfo();
            this.txtStartOutlets.TextChanged += new EventHandler(txtStartOutlets_TextChanged);
        }

        /// <summary>
        /// 目的地文本改变，按关键字加载地区列表
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void txtDestination_TextChanged(object a, EventArgs b)
        {
            this.txtDestination.TextChanged -= new EventHandler(txtDestination_TextChanged);
            // A fresh OperateHistory is made on every text change, and results go to
            // operateHistory_OnGetAreaNameListCompelete.
            OperateHistory operateHistory = new OperateHistory();
            operateHistory.OnGetAreaNameListCompelete += operateHistory_OnGetAreaNameListCompelete;
            // The area type code is the enum's underlying integer (GetHashCode on an enum returns
            // it) turned into a string; the destination box queries MyPieces_Originplace.
            operateHistory.GetAreaNameList(this.txtDestination.Text, StateEnum.TransportAreaType.MyPieces_Originplace.GetHashCode().ToString(), null, 50);
            this.txtDestination.TextChanged += new EventHandler(txtDestination_TextChanged);
        }

        /// <summary>
        /// 点击目的地文本框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void txtDestination_ClickTextBoxShowDropdownPanel(object sender, EventArgs e)
        {
            // Clicking only opens the list when IsTextBoxClickShowDropdown is set.
            if (!this.txtDestination.IsTextBoxClickShowDropdown) return;
            // A list that is already loaded is shown again without a new query.
            if (this.txtDestination.ControlList != null && this.txtDestination.ControlList.Count > 0)
            {
                this.txtDestination.dropDownShow();
                return;
            }
            this.txtDestination.TextChanged -= new EventHandler(txtDestination_TextChanged);
            OperateHistory operateHistory = new OperateHistory();
            // A click sends its results to operateHistory_OnGetDestinationListCompelete, not to
            // the handler used while typing.
            operateHistory.OnGetAreaNameListCompelete += operateHistory_OnGetDestinationListCompelete;
            // When ControlList is null the query uses an empty keyword; when it exists but is
            // empty, the current text is the keyword.
            operateHistory.GetAreaNameList(this.txtDestination.ControlList == null ? string.Empty : this.txtDestination.Text, StateEnum.TransportAreaType.MyPieces_Originplace.GetHashCode().ToString(), null, 50);
            this.txtDestination.TextChanged += new EventHandler(txtDestination_TextChanged);
        }

        void txtDestination_Leave(object sender, EventArgs e)
        {
            // Leaving the destination box always closes its dropdown.
            this.txtDestination.dropDownClose();
        }

        /// <summary>
        /// 到达站点文本改变，过滤下拉项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void txtArrivalStation_TextChanged(object sender, EventArgs e)
        {
            // Filters the already loaded items locally and runs no query; with no items loaded,
            // typing does nothing.
            if (this.ULkcH2A7sBV.ControlList != null && this.ULkcH2A7sBV.ControlList.Count > 0)
            {
                // The dropdown is closed before visibility changes and reopened at the end only if
                // something matched.
                this.ULkcH2A7sBV.dropDownClose();
                bool isFirst = true;
                // The loop runs from last to first, so the highest-index match gets bottom margin
                // 6 and every other match gets 1. For items A1, B, A2 and text "A": A2 gets 6, A1
                // gets 1, and B is hidden.
                for (int index = this.ULkcH2A7sBV.ControlList.Count - 1; index >= 0; index--)
                {
                    DropDownItemControl item = this.ULkcH2A7sBV.ControlList[index] as DropDownItemControl;
                    if (item != null)
                    {
                        // Contains is an ordinal, case-sensitive match; empty or all-space text
                        // trims to "" and matches every item.
                        if (item.ItemText.Contains(this.ULkcH2A7sBV.Text.Trim()))
                        {
                            item.Visible = true;
                            if (isFirst)
                            {
                                isFirst = false;
                                item.Margin = new Padding(0, 0, 0, 6);
                            }
                            else
                            {
                                item.Margin = new Padding(0, 0, 0, 1);
                            }
                        }
                        else
                        {
                            item.Visible = false;
                        }
                    }
                }
                // isFirst is false only once some item matched. The list also reopens only while
                // the station box is the active control, so a filter run from code does not pop it
                // open.
                if (!isFirst && this.ActiveControl == this.ULkcH2A7sBV)
                {
                    this.ULkcH2A7sBV.dropDownShow();
                }
            }
        }

        void txtArrivalStation_ClickTextBoxShowDropdownPanel(object sender, EventArgs e)
        {
            // Clicking opens the list only when IsTextBoxClickShowDropdown is set and at least one
            // item is still visible after filtering.
            if (!this.ULkcH2A7sBV.IsTextBoxClickShowDropdown) return;
            if (this.ULkcH2A7sBV.ControlList != null && this.ULkcH2A7sBV.ControlList.Count > 0)
            {
                foreach (Control c in this.ULkcH2A7sBV.ControlList)
                {
                    if (c.Visible)
                    {
                        this.ULkcH2A7sBV.dropDownShow();
                        break;
                    }
                }
            }
            else
            {
                // With no list loaded yet, the click triggers a full load in the foreground
                // (isBackground false).
                GetSendingCompanyNameList(false);
            }
        }

        /// <summary>
        /// 加载到达站点列表
        /// </summary>
        /// <param name="isBackground"></param>
        private void GetSendingCompanyNameList(bool isBackground)
        {
            OperateHistory operateHistory = new OperateHistory();
            // The lambda captures isBackground and passes it on to the completion handler together
            // with the returned table.
            operateHistory.OnGetAreaNameListCompelete += table => operateHistory_OnGetArrivalStationListCompelete(table, isBackground);
            // An empty keyword asks for the whole list, using the MyPieces_Destination area type
            // rather than the MyPieces_Originplace type used by the destination box.
            operateHistory.GetAreaNameList(string.Empty, StateEnum.TransportAreaType.MyPieces_Destination.GetHashCode().ToString(), null, 50);
        }

        void txtArrivalStation_Leave(object sender, EventArgs e)
        {
            // Leaving the arrival station box always closes its dropdown.
            this.ULkcH2A7sBV.dropDownClose();
        }
        #endregion

        #region 客户账号

        /// <summary>
        /// 收货人账号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void reciveCompanyNameKeyup(object sender, EventArgs e)
        {
            // The account lookup starts at two or more characters, but the memo icon below is
            // refreshed on every change, including shorter text.
            if (this.dVucHGvOaNI.Text.Length > 1)
            {
                this.dVucHGvOaNI.TextChanged -= new EventHandler(reciveCompanyNameKeyup);
                // Searches consignee accounts (收货账号) by name, passing null for the phone, with the
                // box as the target control.
                getCompanyList(StateEnum.CustomerType.收货账号, this.dVucHGvOaNI.Text, null, StaticDatas.StaffId, dVucHGvOaNI);
                this.dVucHGvOaNI.TextChanged += new EventHandler(reciveCompanyNameKeyup);
            }
            // false selects the consignee side; the second false means a missing memo resets the
            // icon, flag and memo.
            GetShowAndHideCompanyHaveInformationMemo(false, false);
        }

        /// <summary>
        /// 收货人手机号
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void txtConsigneeMobileNo_TextChanged(object a, EventArgs b)
        {
            // Any non-empty mobile is mirrored into kXJcmyRBZMg; clearing the mobile leaves
            // kXJcmyRBZMg holding its last value.
            if (this.txtConsigneeMobileNo.Text != "")
            {
                this.kXJcmyRBZMg.Text = this.txtConsigneeMobileNo.Text;
                // The lookup by mobile runs from three characters, and only while both the
                // consignee phone and account name are empty.
                if (this.txtConsigneeMobileNo.Text.Length > 2 && string.IsNullOrEmpty(txtConsigneePhone.Text) && string.IsNullOrEmpty(dVucHGvOaNI.Text))
                {
                    this.txtConsigneeMobileNo.TextChanged -= new EventHandler(txtConsigneeMobileNo_TextChanged);
                    getCompanyList(StateEnum.CustomerType.收货账号, null, this.txtConsigneeMobileNo.Text, StaticDatas.StaffId, txtConsigneeMobileNo);
                    this.txtConsigneeMobileNo.TextChanged += new EventHandler(txtConsigneeMobileNo_TextChanged);
                }
            }
        }

        /// <summary>
        /// 显示隐藏营业网点客户备注
        /// </summary>
        private void GetShowAndHideCompanyHaveInformationMemo(bool isSend, bool isDelivery)
        {
            // isSend picks the consignor side (listCustomer, OaEcHDwrRYx, pbConsignorMessage);
            // otherwise the consignee side (listProxyCustomer, dVucHGvOaNI, pbConsigneeMessage).
            if (isSend)
            {
                string memo = null;
                if ((listCustomer != null) && (listCustomer.Count > 0))
                {
                    // The first customer whose name equals the box text exactly supplies the memo;
                    // a null or empty list leaves memo null.
                    foreach (CompanyCustomerDTO dto in listCustomer)
                    {
                        if (this.OaEcHDwrRYx.Text == dto.CustomerName)
                        {
                            memo = dto.InformationMemo;
                            break;
                        }
                    }
                }

                ////判断是否有备注
                if (!string.IsNullOrWhiteSpace(memo))
                {
                    this.pbConsignorMessage.Image = PublicResource.Properties.Resources.ico_arMessageLight;
                    hasConsignorInformationMemo = true;
                    pPFcHCl4Fqm = memo;
                }
                else
                {
                    // With isDelivery true, a missing memo keeps the previous icon, flag and
                    // stored memo. sendCompanyNameKeyup and reciveCompanyNameKeyup pass false, so
                    // from them a missing memo always resets.
                    if (!isDelivery)
                    {
                        this.pbConsignorMessage.Image = PublicResource.Properties.Resources.ico_beforeMessage;
                        hasConsignorInformationMemo = false;
                        pPFcHCl4Fqm = null;
                    }
                }
            }
            else
            {
                string memo = null;
                // Same lookup on the consignee side against listProxyCustomer.
                if ((listProxyCustomer != null) && (listProxyCustomer.Count > 0))
                {
                    foreach (CompanyCustomerDTO dto in listProxyCustomer)
                    {
                        if (this.dVucHGvOaNI.Text == dto.CustomerName)
                        {
                            memo = dto.InformationMemo;
                            break;
                        }
                    }
                }

                ////判断是否有备注
                if (!string.IsNullOrWhiteSpace(memo))
                {
                    this.pbConsigneeMessage.Image = PublicResource.Properties.Resources.ico_arMessageLight;
                    hasConsigneeInformationMemo = true;
                    CtEcHnGM0Qs = memo;
                }
                else
                {
                    if (!isDelivery)
                    {
                        this.pbConsigneeMessage.Image = PublicResource.Properties.Resources.ico_beforeMessage;
                        hasConsigneeInformationMemo = false;
                        CtEcHnGM0Qs = null;
                    }
                }
            }
        }

        /// <summary>
        /// 发货人账号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void sendCompanyNameKeyup(object sender, EventArgs e)
        {
            // Same two-character rule as the consignee account, searching original accounts (原账号).
            if (this.OaEcHDwrRYx.Text.Length > 1)
            {
                this.OaEcHDwrRYx.TextChanged -= new EventHandler(sendCompanyNameKeyup);
                getCompanyList(StateEnum.CustomerType.原账号, this.OaEcHDwrRYx.Text, null, StaticDatas.StaffId, OaEcHDwrRYx);
                this.OaEcHDwrRYx.TextChanged += new EventHandler(sendCompanyNameKeyup);
            }
            // true selects the consignor side for the memo refresh.
            GetShowAndHideCompanyHaveInformationMemo(true, false);
        }

        /// <summary>
        /// 发货人手机号
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void txtDeliveryMobileNo_TextChanged(object a, EventArgs b)
        {
            // The lookup by mobile runs from three characters, and only while both the consignor
            // account and the attention name are empty; unlike the consignee mobile, nothing is
            // mirrored.
            if (this.txtDeliveryMobileNo.Text != "" && this.txtDeliveryMobileNo.Text.Length > 2 && string.IsNullOrEmpty(OaEcHDwrRYx.Text) && string.IsNullOrEmpty(txtAttnName.Text))
            {
                this.txtDeliveryMobileNo.TextChanged -= new EventHandler(txtDeliveryMobileNo_TextChanged);
                // Searches by phone only, passing null for the name.
                getCompanyList(StateEnum.CustomerType.原账号, null, this.txtDeliveryMobileNo.Text, StaticDatas.StaffId, txtDeliveryMobileNo);
                this.txtDeliveryMobileNo.TextChanged += new EventHandler(txtDeliveryMobileNo_TextChanged);
            }
        }
        #endregion

        /// <summary>
        /// 中转时联系信息为空则自动带入
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void txtTurnoutContact_TextChanged(object a, EventArgs b)
        {
            // Only in Turnout mode, and only when the planned pickup address is empty or
            // whitespace, so text already entered there is never overwritten.
            if (this.functionUIType == EnumFunctionUIType.Turnout && string.IsNullOrWhiteSpace(this.txtPlanPickUpAddress.Text))
            {
                this.txtPlanPickUpAddress.Text = this.l1HcH0vdK7C.Text;
            }
        }

        private void txtConsignee_FocusOnDropDown(object a, EventArgs b)
        {
            // While the consignee account dropdown is open, focus is sent back to that box.
            if (this.dVucHGvOaNI.DropDownVisible)
            {
                this.dVucHGvOaNI.Focus();
            }
        }
    }
}
