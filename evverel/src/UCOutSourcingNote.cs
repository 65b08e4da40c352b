/*
 * Drives a partial WinForms user control for outsourced (外协) consignment work: on load it marks
 * the selected tab, it validates and saves whichever panel is visible, records reconciliation
 * checks, keeps a memo history of at most ten entries, and copies carrier details into the form
 * when a drop-down item is picked. SaveButton_Click routes by panel visibility and by whether
 * WcBcBMR4k3M is null: non-null goes to CenterSave or ReconsignmentNoteCreate, while null asks the
 * user and builds a ReconsignmentNoteDTO from the form and l5KcBZirZ6p. The memo methods share
 * gJQcD5aKBur, the items of VnBcGALIC0T and the text of Dpjc5BZuwKu.
 */
#region
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DBOperatorLib;
using EvveRel.Application.MainBoundedContext.DTO;
using EvveRel.ConsignmentForm;
using galdalor.Client.BLL.Base;
using galdalor.Client.BLL.Base.Other;
using galdalor.Client.BLL.Constraint;
using galdalor.Client.BLL.Operate;
using ee56ControlLib;
using galdalor.Client.BLL.Print;
using galdalor.Client.BLL.Query;
using galdalor.Client.Communication;
using galdalor.Client.UtilityTool.Tools;
using galdalor.Client.UtilityTool.Collection;
#endregion
namespace evverel
{
    /// <summary>
    /// 承接单(生成dll时请修改“外协”文字)
    /// </summary>
    public partial class UCOutSourcingNote : UCContentControl
    {
        /// <summary>
        /// 加载界面事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void UC_Load(object sender, EventArgs e)
        {
            // Only acts when raised with a sender; a call with a null sender changes nothing.
            if (sender != null)
            {
                this.NX8c57jdPxj.Visible = false;
                this.vwZcDks4MuF.Text = "确认签约";
                this.vwZcDks4MuF.Visible = this.dXQcDqluam9.Visible = true;
                // The selected TabItemButton in IPDcDuZUSIX gets the "(当前)" suffix and is passed
                // by Name to GroupButton_IsSelectedChanged.
                foreach (TabItemButton item in this.IPDcDuZUSIX.Controls.OfType<TabItemButton>())
                {
                    if (item.IsSelected)
                    {
                        // The Contains check keeps repeated loads from appending the marker twice,
                        // so "A(当前)" stays "A(当前)".
                        if (!item.Text.Contains("(当前)"))
                        {
                            item.Text += "(当前)";
                        }
                        this.GroupButton_IsSelectedChanged(item.Name);
                    }
                    else if (item.Text.Contains("(当前)"))
                    {
                        // Cuts the text starting at the last "(当前", so only the marker is
                        // dropped from tabs that are no longer selected.
                        item.Text = item.Text.Remove(item.Text.LastIndexOf("(当前"));
                    }
                }
            }
        }
        /// <summary>
        /// 点击保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SaveButton_Click(object sender, EventArgs e)
        {
            // First panel, rpLcDLXt3m5. Validation runs in order: blank w2FcBSiGba6 text, then the
            // VbHcDCrgd8p regex. The first failure shows a tip and leaves the whole method, so the
            // later panels are not saved either.
            if (this.rpLcDLXt3m5.Visible)
            {
                if (string.IsNullOrWhiteSpace(this.w2FcBSiGba6.Text))
                {
                    OperateTipForm tip = new OperateTipForm("保存失败", "必填项未填完整" + Environment.NewLine + "外协点不能为空", "", false, true);
                    tip.ShowDialog(this);
                    return;
                }
                if (!this.VbHcDCrgd8p.IsRegexMatchs)
                {
                    OperateTipForm tip = new OperateTipForm("保存失败", "格式错误" + Environment.NewLine + "电话格式不正确", "", false, true);
                    tip.ShowDialog(this);
                    this.VbHcDCrgd8p.ShowErrorTip();
                    return;
                }
                // A non-null WcBcBMR4k3M takes the direct save path. Otherwise the user is asked,
                // and a new DTO is assembled from the form.
                if (this.WcBcBMR4k3M != null)
                {
                    // The check is an exact type match, so a form derived from ConsignmentNoteForm
                    // would not receive the trimmed carrier name.
                    if (this.ParentForm != null && this.ParentForm.GetType() == typeof(ConsignmentNoteForm))
                    {
                        (this.ParentForm as ConsignmentNoteForm).CarrierPersonName = this.w2FcBSiGba6.Text.Trim();
                    }
                    if (this.IUtcBfjSCVF) //联运中心保存
                    {
                        this.CenterSave();
                    }
                    else
                    {
                        this.ReconsignmentNoteCreate();
                    }
                }
                else
                {
                    // Only a Yes result saves anything in this branch. Any other result still
                    // falls through to the panel checks below.
                    OperateTipForm tip = new OperateTipForm("是否要保存外协单?" + Environment.NewLine + "填写的数据将会丢失", "", "保存为托单", "修改托单");
                    DialogResult saveDialog = tip.ShowDialog(this);
                    if (saveDialog == DialogResult.Yes)
                    {
                        ReconsignmentNoteDTO reNoteDTO = new ReconsignmentNoteDTO();
                        reNoteDTO.CarrierPartnerName = this.w2FcBSiGba6.Text;
                        reNoteDTO.ReceiveStationName = this.khicDnRftY8.Text;
                        reNoteDTO.ContactName = this.kLWcDg8ixgT.Text;
                        reNoteDTO.ContactPhone = this.VbHcDCrgd8p.Text;
                        reNoteDTO.ContactMobile = this.IHvcGNiA86P.Text;
                        reNoteDTO.ContactAddress = this.vrWcDhhAnPs.Text;
                        reNoteDTO.IsOnlineType = "未上线";
                        // The chained assignment writes the same converted decimal to l5KcBZirZ6p
                        // and to the DTO, so both carry identical outset amounts.
                        this.l5KcBZirZ6p.OutsetPickUpPay = reNoteDTO.OutsetPickUpPay = SetControlStyle.ConvertToDecimal("外协应提金额", this.Name, this.xHGcDlECaAB.Text);
                        this.l5KcBZirZ6p.OutsetCollectionGoodsPayment = reNoteDTO.OutsetCollectionGoodsPayment = SetControlStyle.ConvertToDecimal("外协应返金额", this.Name, this.wqocDMwsjDH.Text);
                        reNoteDTO.TotalCollectionGoodsPayment = SetControlStyle.ConvertToDecimal("应返金额", this.Name, this.Od4cGYiWdwo.Text);
                        // YNjcDmoXNbT is converted twice: here as the total fee and again below as
                        // the single detail's ReconsignmentFee, so both values come from one text
                        // box.
                        reNoteDTO.TotalReconsignmentFee = SetControlStyle.ConvertToDecimal("应返运费", this.Name, this.YNjcDmoXNbT.Text);
                        reNoteDTO.TotalPickUpPay = SetControlStyle.ConvertToDecimal("应返提金额", this.Name, this.TjucGhPhbYv.Text);
                        reNoteDTO.PayReconsignmentFee = SetControlStyle.ConvertToDecimal("已返运费", this.Name, this.NO3cDHX8Wpy.Text);
                        reNoteDTO.ReceiptPayReconsignmentFee = SetControlStyle.ConvertToDecimal("回单付款已返运费", this.Name, this.GmxcDidlbKU.Text);
                        reNoteDTO.MonthlyPayReconsignmentFee = SetControlStyle.ConvertToDecimal("月结已返运费", this.Name, this.YGMcDf5YmLu.Text);
                        // Staff, company and input station come from the session values in
                        // StaticDatas. The same staff is also stamped on l5KcBZirZ6p as storage
                        // staff.
                        reNoteDTO.StaffId = StaticDatas.StaffId;
                        reNoteDTO.StaffName = StaticDatas.StaffName;
                        reNoteDTO.CompanyUserId = StaticDatas.CompanyUserId;
                        reNoteDTO.StationId = StaticDatas.InputStationId;
                        reNoteDTO.StationName = StaticDatas.InputStationName;
                        this.l5KcBZirZ6p.StorageStaffId = StaticDatas.StaffId;
                        this.l5KcBZirZ6p.StorageStaffName = StaticDatas.StaffName;
                        // Exactly one detail row is built, tying the new note to l5KcBZirZ6p by
                        // its consignment note id and number.
                        reNoteDTO.ReconsignmentNoteDetailList = new List<ReconsignmentNoteDetailDTO>(){
											new ReconsignmentNoteDetailDTO(){
												CarrierNumber=this.f7vcDAR9h4K.Text,
												ReconsignmentFee=SetControlStyle.ConvertToDecimal("外协运费",this.Name,this.YNjcDmoXNbT.Text),
												ConsignmentNoteId=this.l5KcBZirZ6p.ConsignmentNoteId,
												ConsignmentNoteNumber=this.l5KcBZirZ6p.ConsignmentNoteNumber
				}
											};
                        reNoteDTO.Remark = this.w3VcD4QWRFM.Text;

                        // OPOcDc7Abi8 selects the 联运 path. Otherwise SaveOutSourcingNoteInfo
                        // stores the DTO directly.
                        if (this.OPOcDc7Abi8)
                        {
                            if (!this.fHCcDdxDxAk && this.l5KcBZirZ6p.ConsignmentSubmitTime == null)//联运拿回来未接收的未入库托单时没有生成预约托单
                            {
                                this.SaveLianYunConsignment(this.l5KcBZirZ6p, reNoteDTO, this.PickUpNoteId);
                            }
                            else
                            {
                                // When txscDDprWuB is null, the update passes a null appointment
                                // id instead of reading the property.
                                this.UpdateLianYunConsignment(this.l5KcBZirZ6p, reNoteDTO, this.txscDDprWuB == null ? null : this.txscDDprWuB.PickUpAppointmentNoteId);
                            }
                        }
                        else
                        {
                            this.SaveOutSourcingNoteInfo(reNoteDTO);
                        }
                    }
                }
            }
            if (this.tCwcDOG3nUm.Visible && this.WcBcBMR4k3M != null)//业务联系单
            {
                // The contact time takes its date from Xphc5TxIhF0 and its hour, minute and second
                // from rSMc5sAB9En. For example, a chosen day plus a time of 14:30:05 gives that
                // day at 14:30:05 with zero milliseconds.
                DateTime selectDate = this.Xphc5TxIhF0.SelectDate;
                DateTime selectTime = this.rSMc5sAB9En.Value;
                DateTime contactTime = new DateTime(selectDate.Year, selectDate.Month, selectDate.Day, selectTime.Hour, selectTime.Minute, selectTime.Second);
                this.AddOrUpdateOutSourcingNote(this.l5KcBZirZ6p.ConsignmentNoteId, contactTime, null, this.Dpjc5BZuwKu.Text);
            }
            // Third panel. The three regex checks run in order and stop at the first failing
            // control. Pass or fail, the method returns here, so the MILc5JPZpsy panel below is
            // never handled while tFuc5D4LfyZ is visible.
            if (this.tFuc5D4LfyZ.Visible)
            {
                if (!this.ifZc5yThVTF.IsRegexMatchs)
                {
                    this.ifZc5yThVTF.ShowErrorTip();
                    return;
                }
                if (!this.LDZc5XlAxus.IsRegexMatchs)
                {
                    this.LDZc5XlAxus.ShowErrorTip();
                    return;
                }
                if (!this.h08c5G3ptKK.IsRegexMatchs)
                {
                    this.h08c5G3ptKK.ShowErrorTip();
                    return;
                }
                if (this.WcBcBMR4k3M != null)
                {
                    // Saving is handed to umfcDXt8Gt1 by raising its Click with PerformClick. The
                    // button is enabled first because a disabled button does not raise Click.
                    this.umfcDXt8Gt1.Enabled = true;
                    this.umfcDXt8Gt1.PerformClick();
                }
                return;
            }
            // Last panel. With IUtcBfjSCVF true, only UpdateNoteReserveFeeFlag runs; otherwise
            // CenterSave runs. This is the opposite of the first panel, where IUtcBfjSCVF true led
            // to CenterSave.
            if (this.MILc5JPZpsy.Visible && this.WcBcBMR4k3M != null)
            {
                if (this.IUtcBfjSCVF)
                {
                    this.UpdateNoteReserveFeeFlag();
                    return;
                }
                else
                {
                    this.CenterSave();
                }
            }
        }
        /// <summary>
        /// 保存对账信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SaveCheckButton_Click(object sender, EventArgs e)
        {
            // Collects the WLxcD9Zxf6j rows to submit. Rows with no CheckTime are stamped with the
            // current staff, the remark and the check amounts for their station type. Rows already
            // checked are resent only when their remark differs from the trimmed remark text.
            if (this.WLxcD9Zxf6j != null)
            {
                List<StationReconsignmentDataDTO> listdata = new List<StationReconsignmentDataDTO>();
                foreach (var data in this.WLxcD9Zxf6j)
                {
                    if (data.CheckTime == null)
                    {
                        data.CheckStaffId = StaticDatas.StaffId;
                        data.CheckStaffName = StaticDatas.StaffName;
                        data.CheckRemark = this.x4tcGFsrH3h.Text;
                        // NoteStationType is a string, so the enum's int value is compared as
                        // decimal text. GetHashCode on an int returns the int itself.
                        if (((int)StateEnum.NoteStationType.外协点).GetHashCode().ToString().Equals(data.NoteStationType))
                        {
                            // 外协点 rows take their three amounts from hOQcGK1RqSB, VeicGcyVRuh and
                            // UnucGwjrvY4.
                            data.ReconsignmentFeePaidCheck = SetControlStyle.ConvertToDecimal("", "", this.hOQcGK1RqSB.Text, 0);
                            data.PickUpPayReceivedCheck = SetControlStyle.ConvertToDecimal("", "", this.VeicGcyVRuh.Text, 0);
                            data.CollectionGoodsPaymentCheck = SetControlStyle.ConvertToDecimal("", "", this.UnucGwjrvY4.Text, 0);
                        }
                        else if (((int)StateEnum.NoteStationType.路由).GetHashCode().ToString().Equals(data.NoteStationType))
                        {
                            // 路由 and 乙方 rows read the same three text boxes. Only 路由 also sets
                            // ServiceChargePaidCheck, from F0GcGG7Ahh5.
                            data.ReconsignmentFeePaidCheck = SetControlStyle.ConvertToDecimal("", "", this.mC8cGyLXTjU.Text, 0);
                            data.PickUpPayReceivedCheck = SetControlStyle.ConvertToDecimal("", "", this.RIScG8OR3uP.Text, 0);
                            data.CollectionGoodsPaymentCheck = SetControlStyle.ConvertToDecimal("", "", this.jiccGIvyB0F.Text, 0);
                            data.ServiceChargePaidCheck = SetControlStyle.ConvertToDecimal("", "", this.F0GcGG7Ahh5.Text, 0);
                        }
                        else if (((int)StateEnum.NoteStationType.乙方).GetHashCode().ToString().Equals(data.NoteStationType))
                        {
                            data.ReconsignmentFeePaidCheck = SetControlStyle.ConvertToDecimal("", "", this.mC8cGyLXTjU.Text, 0);
                            data.PickUpPayReceivedCheck = SetControlStyle.ConvertToDecimal("", "", this.RIScG8OR3uP.Text, 0);
                            data.CollectionGoodsPaymentCheck = SetControlStyle.ConvertToDecimal("", "", this.jiccGIvyB0F.Text, 0);
                        }
                        // An unchecked row is added even when its station type matches none of the
                        // three branches; it then carries only staff and remark.
                        listdata.Add(data);
                    }
                    else if (!data.CheckRemark.Equals(this.x4tcGFsrH3h.Text.Trim()))
                    {
                        data.CheckRemark = this.x4tcGFsrH3h.Text;
                        listdata.Add(data);
                    }
                }
                // If nothing changed, no request is made and t1pc5zCf3Yg stays enabled.
                if (listdata.Count == 0)
                {
                    return;
                }
                OperateCashReport operate = new OperateCashReport();
                // The outcome arrives through the OnCheckStationReconsignmentDataList event, which
                // operate_OnCheckStationReconsignmentDataList handles. t1pc5zCf3Yg is disabled
                // before the call is made.
                operate.OnCheckStationReconsignmentDataList += this.operate_OnCheckStationReconsignmentDataList;
                this.t1pc5zCf3Yg.Enabled = false;
                operate.CheckStationReconsignmentDataList(null, null, listdata);
            }
        }
        /// <summary>
        /// 签约完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ConfirmSigningButton_Click(object sender, EventArgs e)
        {
            // Shows dphcGVNwOkN in front of its sibling controls; PaiCi_Click hides it again.
            this.dphcGVNwOkN.Visible = true;
            this.dphcGVNwOkN.BringToFront();
        }
        /// <summary>
        /// 备忘录内容改变时与框体内容联动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void JiYiLv_TextChanged(object sender, EventArgs e)
        {
            // dXQcDqluam9 is enabled on any edit. enqcG1WxqIu is enabled only when the memo text
            // is non-blank and differs from the text PaiCi_Click would compose from the current
            // date, time and selected item.
            this.dXQcDqluam9.Enabled = true;
            if (this.Dpjc5BZuwKu.Text.Trim() != "")
            {
                if (this.VnBcGALIC0T.SelectedItem != null)
                {
                    // Remove(0, 2) drops the first two characters of the item, which
                    // noteSave_Click writes as the 1-based index followed by "：". For example,
                    // "3：text" becomes "text".
                    string temp = string.Format("{0} - {1}", this.Xphc5TxIhF0.SelectDate.ToLongDateString() + " " + this.rSMc5sAB9En.Text, this.VnBcGALIC0T.SelectedItem.ToString().Remove(0, 2));
                    if (temp != this.Dpjc5BZuwKu.Text.Trim())
                    {
                        this.enqcG1WxqIu.Enabled = true;
                        this.Jw3cGgCoa0e.Visible = false;
                        return;
                    }
                    else
                    {
                        this.enqcG1WxqIu.Enabled = false;
                        return;
                    }
                }
                else
                {
                    // With no item selected, any non-blank text counts as a change.
                    this.enqcG1WxqIu.Enabled = true;
                    this.Jw3cGgCoa0e.Visible = false;
                }
            }
            else
            {
                this.enqcG1WxqIu.Enabled = false;
            }
        }
        /// <summary>
        /// Composes the memo text from the picked date, the time box text and the selected item
        /// without its two-character prefix. VnBcGALIC0T must have a selection when this runs.
        /// </summary>
        void PaiCi_Click(object sender, EventArgs e)
        {
            this.dphcGVNwOkN.Visible = false;
            this.dXQcDqluam9.Enabled = true;
            // The handler is detached during the write so JiYiLv_TextChanged cannot re-enable
            // enqcG1WxqIu for composed text, then reattached. enqcG1WxqIu ends up disabled.
            this.Dpjc5BZuwKu.TextChanged -= JiYiLv_TextChanged;
            this.Dpjc5BZuwKu.Text = string.Format("{0} - {1}", this.Xphc5TxIhF0.SelectDate.ToLongDateString() + " " + this.rSMc5sAB9En.Text, this.VnBcGALIC0T.SelectedItem.ToString().Remove(0, 2));
            // Text over 50 characters keeps only its last 50 characters after trimming, cut from
            // the front. For example, a 62-character text loses its first 12.
            if (this.Dpjc5BZuwKu.Text.Trim().Length > 50)
            {
                string temps = (this.Dpjc5BZuwKu.Text.Trim());
                temps = temps.Remove(0, temps.Length - 50);
                this.Dpjc5BZuwKu.Text = temps;
            }
            this.Dpjc5BZuwKu.TextChanged += JiYiLv_TextChanged;
            this.enqcG1WxqIu.Enabled = false;
        }
        /// <summary>
        /// 保存单条备忘录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void noteSave_Click(object sender, EventArgs e)
        {
            // gJQcD5aKBur is the memo history, newest first. The current text goes in at index 0,
            // and past ten entries the last one is removed, so at most ten remain.
            if (this.gJQcD5aKBur != null)
            {
                this.gJQcD5aKBur.Insert(0, this.Dpjc5BZuwKu.Text);
                if (this.gJQcD5aKBur.Count > 10)
                {
                    this.gJQcD5aKBur.Remove(this.gJQcD5aKBur[this.gJQcD5aKBur.Count - 1]);
                }
                // Entries are joined with Constant.REGEX_SEPARATE_CHAR between them and none at
                // the end. For example, three entries give A, separator, B, separator, C.
                StringBuilder buidler = new StringBuilder();
                for (int i = 0; i < this.gJQcD5aKBur.Count; i++)
                {
                    if (i != this.gJQcD5aKBur.Count - 1)
                    {
                        buidler.Append(this.gJQcD5aKBur[i] + Constant.REGEX_SEPARATE_CHAR);
                    }
                    else
                    {
                        buidler.Append(this.gJQcD5aKBur[i]);
                    }
                }
                ConfigOther configOther = new ConfigOther();

                // The joined string is stored under the YeWuLianXiMemo config name. enqcG1WxqIu
                // stays enabled only when that store reports failure.
                bool result = configOther.AddOrUpdateOtherConfig(OtherConfigName.YeWuLianXiMemo.ToString(), buidler.ToString());
                this.enqcG1WxqIu.Enabled = !result;
                this.Jw3cGgCoa0e.Visible = true;
                // The drop-down is rebuilt from the list with 1-based prefixes such as "1：", so
                // its order matches the stored history.
                this.VnBcGALIC0T.Items.Clear();
                for (int i = 0; i < this.gJQcD5aKBur.Count; i++)
                {
                    this.VnBcGALIC0T.Items.Add((i + 1) + @"：" + this.gJQcD5aKBur[i]);
                }
            }
        }

        /// <summary>
        /// 外协点值改变事件
        /// </summary>
        private void ControlLinkage()
        {
            // Runs only when w2FcBSiGba6 has a ReturnControl. pTKcBxw41iR is false while the
            // fields are filled and is set to true afterwards.
            Control returnControl = this.w2FcBSiGba6.ReturnControl;
            if (returnControl != null)
            {
                this.pTKcBxw41iR = false;
                ////是否为快递时点中快递方式
                if (returnControl is CustomerInfoDropDownItemControl)
                {
                    // With MWXcGriPM9C visible and checked, details come from a
                    // CooperationCarrierDTO in the item's Tag, and its ids go into the Tags of
                    // w2FcBSiGba6 and khicDnRftY8. Otherwise details come from the item's
                    // CompanyCarrierDto, which also fills IHvcGNiA86P but sets no Tags.
                    if (this.MWXcGriPM9C.Visible && this.MWXcGriPM9C.Checked)
                    {
                        // The exact-type test already rules out a null or other Tag, so the
                        // as-cast that follows cannot yield null.
                        if ((returnControl as CustomerInfoDropDownItemControl).Tag != null && (returnControl as CustomerInfoDropDownItemControl).Tag.GetType() == typeof(CooperationCarrierDTO))
                        {
                            CooperationCarrierDTO cooperationCarrierDTO = (returnControl as CustomerInfoDropDownItemControl).Tag as CooperationCarrierDTO;
                            if (cooperationCarrierDTO != null)
                            {
                                this.w2FcBSiGba6.Text = cooperationCarrierDTO.CooperationCompanyName;
                                this.vrWcDhhAnPs.Text = cooperationCarrierDTO.ContactAddress;
                                this.kLWcDg8ixgT.Text = cooperationCarrierDTO.ContactName;
                                this.khicDnRftY8.Text = cooperationCarrierDTO.CooperationStationName;
                                this.VbHcDCrgd8p.Text = cooperationCarrierDTO.ContactPhone;
                                this.w2FcBSiGba6.Tag = cooperationCarrierDTO.CooperationCompanyUserId;
                                this.khicDnRftY8.Tag = cooperationCarrierDTO.CooperationStationId;
                            }
                        }
                    }
                    else
                    {
                        CompanyCarrierDTO temp = (returnControl as CustomerInfoDropDownItemControl).CompanyCarrierDto;
                        if (temp != null)
                        {
                            this.w2FcBSiGba6.Text = temp.CarrierPartnerName;
                            this.vrWcDhhAnPs.Text = temp.ContactAddress;
                            this.kLWcDg8ixgT.Text = temp.ContactName;
                            this.VbHcDCrgd8p.Text = temp.ContactPhone;
                            this.IHvcGNiA86P.Text = temp.ContactMobile;
                            this.khicDnRftY8.Text = temp.ReceiveStationName;
                        }
                    }
                }
                // Reached only when a ReturnControl existed; a null ReturnControl leaves
                // pTKcBxw41iR unchanged.
                this.pTKcBxw41iR = true;
            }
        }
    }
}
