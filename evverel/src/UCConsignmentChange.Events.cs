/*
 * Event handlers for the consignment note change control: leaving edit mode, saving the section
 * being edited, and keeping the receiver, delivery, receipt and goods inputs in step with the
 * model. The string field tabIndex holds the name of the section being edited. The save path
 * switches on it to run that section's checks, picks a one-letter note type for SaveNoteBelongs,
 * and then releases the note's lock through OperateLocker when the model carries a Locker.
 * btnNoteUpdate_Click clears tabIndex, so a later save only disables the save button. The input
 * handlers set isDataChanged and enable the save and cancel buttons, and the goods-name box loads
 * classifications through a callback once more than one character is typed.
 */
#region

using System; //为引用常用类 
using System.Collections; //为使用ArrayList序列表 
using System.Collections.Generic;
using System.ComponentModel; //为批量创建label 
using System.Data; //为引用DataSet类如果不用数据库不写这一句 
using System.Drawing; //如果是拖的控件义件用到Drawing可根据需要引用 
using System.Linq;
using System.Windows.Forms;
using galdalor;
using galdalor.Client.BLL.Operate;
using static EvveRel.Application.MainBoundedContext.DTO.StateEnum;


#endregion

namespace evverel
{
    public partial class UCConsignmentChange : UCContentControl
    {
        #region 修改按钮事件

        /// <summary>
        /// 修改按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNoteUpdate_Click(object sender, EventArgs e)
        {

            // Leaving edit mode starts by hiding the added-service controls, so none of them stay
            // on screen over the note details shown below.
            this.btnInsuranceOfAdded.Visible =
                GetCashOfArrivalCheckBox.Visible = this.lblAddServiceExplain.Visible = this.pnlAddServiceDetail.Visible = false;
            foreach (var myPanel in this.tpn_Panel.Controls.OfType<Panel>())
            {
                // tabIndex holds the name of the section panel being edited, so only that panel is
                // hidden; the loop stops at the first match.
                if (myPanel.Name.Equals(this.tabIndex))
                {
                    myPanel.Visible = false;
                    break;
                }
            }
            foreach (var tabItem in this.tpn_Panel.Controls.OfType<ee56ControlLib.TabItemButton>())
            {
                if (tabItem.IsSelected)
                {
                    // Each selected tab button is reset, not only the first one found.
                    tabItem.UndoClick();
                    if (tabItem.Text.Contains("*"))
                    {
                        // Text is cut from one character before the last asterisk to the end,
                        // which drops the asterisk and the character before it; for example "Goods
                        // *" has its asterisk at index 6, so Remove(5) leaves "Goods".
                        tabItem.Text = tabItem.Text.Remove(tabItem.Text.LastIndexOf("*") - 1);
                    }
                }
            }
            this.panel_NoteDetails.Visible = this.tsTtsbtNew.Visible = true;
            // With tabIndex empty, btn_Save_Click_new no longer saves and instead disables
            // btn_NoteSave.
            tabIndex = string.Empty;
            Dictionary<string, string> dicts = new Dictionary<string, string>();
            dicts.Add("ConsignmentNoteNumber", "");
            // The dictionary passes one entry, "ConsignmentNoteNumber" with an empty value,
            // together with the current note number and false.
            UpdateCheckNoteBill(this.consignmentNotesModel.ConsignmentNoteNumber, dicts, false);
            // The lock is released only when the model has a Locker; its ResourcesOccupiedId
            // identifies the lock to release.
            if (this.consignmentNotesModel.Locker != null)
            {
                new OperateLocker().UnLockNote(this.consignmentNotesModel.Locker.ResourcesOccupiedId);
            }

        }
        #endregion
        #region 保存按钮事件
        bool isClickBtnSave;
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // The flag is set back to false on every click, before the save logic runs.
            isClickBtnSave = false;
            btn_Save_Click_new();
        }
        private void btn_Save_Click_new()
        {
            string noteType = string.Empty;
            // Saving needs both a section name in tabIndex and a loaded model; otherwise the else
            // branch disables the save button.
            if (!string.IsNullOrWhiteSpace(tabIndex) && consignmentNotesModel != null)
            {
                this.btn_NoteSave.Enabled = true;
                // Each case validates only its own section and returns early at the first failure,
                // which also skips the unlock below, so the lock is kept while the user corrects
                // the input. A tabIndex that matches no case leaves noteType empty and still
                // reaches SaveNoteBelongs.
                switch (tabIndex)
                {
                    case "AdditionalServicesbtn"://附加服务
                        if (!this.cmbAddedServiceTypeSelect.IsRegexMatchs) { this.cmbAddedServiceTypeSelect.ShowErrorTip(); return; }
                        noteType = "S";
                        break;
                    case "statusSendbtn"://运送信息
                        // The placeholder text together with an empty station name means no
                        // arrival point was chosen; the user gets a tip and then the station
                        // picker is opened for them.
                        if (this.cmbArrivalOutlets.Text == "请选择" && string.IsNullOrEmpty(this.cmbArrivalStationName.Text))
                        {
                            OperateTipForm toolTip = new OperateTipForm("到达网点为空,请先输入再转正式单据", null, false, false);
                            toolTip.ShowDialog(this);
                            this.cmbArrivalStationName.PerformClick();
                            return;
                        }
                        // One of the two freight options must be checked before the delivery
                        // section can be saved.
                        if (!this.rRadioFreightCollect.Checked && !this.radioB2B.Checked)
                        {
                            OperateEnableTipForm toolTip = new OperateEnableTipForm("请选择运费账单");
                            toolTip.ShowDialog(this);
                            toolTip.Dispose();
                            return;
                        }
                        // A second placeholder text is handled the same way, except that the
                        // picker opens without a tip.
                        if (this.cmbArrivalOutlets.Text == "选择网点" && string.IsNullOrEmpty(this.cmbArrivalStationName.Text))
                        {
                            this.cmbArrivalStationName.PerformClick();
                            return;
                        }
                        noteType = "R";
                        break;
                    case "GoodsInfobtn"://货物信息
                        if (string.IsNullOrEmpty(this.consignmentNotesModel.GoodsName))
                        {
                            OperateEnableTipForm toolTip = new OperateEnableTipForm("货物名称为空,请先输入再转正式单据");
                            toolTip.ShowDialog(this);
                            toolTip.Dispose();
                            return;
                        }
                        // A null quantity fails the first comparison and is caught by the HasValue
                        // test, so both null and zero are refused.
                        if (this.consignmentNotesModel.TotalQuantity == 0 || !this.consignmentNotesModel.TotalQuantity.HasValue)
                        {
                            OperateEnableTipForm toolTip = new OperateEnableTipForm("货物件数为空,请先输入货物件数再转正式单据");
                            toolTip.ShowDialog(this);
                            toolTip.Dispose();
                            return;
                        }
                        if (!this.txtNumber.IsRegexMatchs) { this.txtNumber.ShowErrorTip(); return; }
                        if (!this.txtWeight.IsRegexMatchs) { this.txtWeight.ShowErrorTip(); return; }
                        if (!this.txtVolume.IsRegexMatchs) { this.txtVolume.ShowErrorTip(); return; }
                        if (!this.cbNotSpecifiedDimension.IsRegexMatchs) { this.cbNotSpecifiedDimension.ShowErrorTip(); return; }
                        if (!this.txtPackingFee.IsRegexMatchs) { this.txtPackingFee.ShowErrorTip(); return; }
                        if (!this.txtGoodsCostNumber.IsRegexMatchs) { this.txtGoodsCostNumber.ShowErrorTip(); return; }
                        // The goods tab saves, releases the lock here and returns at once, so it
                        // never reaches the unlock after the switch.
                        noteType = "G";
                        this.SaveNoteBelongs(noteType);
                        if (this.consignmentNotesModel.Locker != null)
                        {
                            new OperateLocker().UnLockNote(this.consignmentNotesModel.Locker.ResourcesOccupiedId);
                        }
                        return;
                    case "CostInformationbtn"://费用信息
                        if (!this.txtBasicFreight.IsRegexMatchs) { this.txtBasicFreight.ShowErrorTip(); return; }
                        if (!this.txtShortHaulFreight.IsRegexMatchs) { this.txtShortHaulFreight.ShowErrorTip(); return; }
                        if (!this.txtStickerFare.IsRegexMatchs) { this.txtStickerFare.ShowErrorTip(); return; }
                        if (!this.txtCounterFee.IsRegexMatchs) { this.txtCounterFee.ShowErrorTip(); return; }
                        if (!this.txtServiceCharges.IsRegexMatchs) { this.txtServiceCharges.ShowErrorTip(); return; }
                        if (!this.txtMonthlyConcession.IsRegexMatchs) { this.txtMonthlyConcession.ShowErrorTip(); return; }
                        if ((chkGetFreight.Checked) && (!this.txtGetFreight.IsRegexMatchs))
                        { this.txtGetFreight.ShowErrorTip(); return; }
                        // GetCalculateMoneyTotal also writes "0" into blank fee boxes. A positive
                        // total needs a Yes in the dialog, a negative total blocks the save, and
                        // zero saves without asking; for example a basic freight of 100 plus a
                        // short-haul freight of 20 gives 120, which asks for confirmation.
                        if (this.GetCalculateMoneyTotal() > 0)
                        {
                            OperateTipForm toolTip = new OperateTipForm("此运单的总费用大于 0 ,您确认保存吗？", null, "是", "否", true);
                            if (toolTip.ShowDialog(this) != System.Windows.Forms.DialogResult.Yes) return;
                        }
                        else if (this.GetCalculateMoneyTotal() < 0)
                        {
                            OperateTipForm toolTip = new OperateTipForm("此运单的总费用小于 0 ,请确认再保存！", null, false, false);
                            toolTip.ShowDialog(this);
                            return;
                        }
                        noteType = "M";
                        break;
                    case "OtherInformationbtn"://其他信息
                        if (!this.Txt_Cost.IsRegexMatchs) { this.Txt_Cost.ShowErrorTip(); return; }
                        if (!this.dateReceipt.IsRegexMatchs) { this.dateReceipt.ShowErrorTip(); return; }
                        if (!this.dateClearingDate.IsRegexMatchs) { this.dateClearingDate.ShowErrorTip(); return; }
                        if (!this.dateArrival.IsRegexMatchs) { this.dateArrival.ShowErrorTip(); return; }
                        if (!this.dateLoadingDate.IsRegexMatchs) { this.dateLoadingDate.ShowErrorTip(); return; }
                        // The same confirm-or-block rule on the total is applied when the
                        // other-information section is saved.
                        if (this.GetCalculateMoneyTotal() > 0)
                        {
                            OperateTipForm toolTip = new OperateTipForm("此运单的总费用大于 0 ,您确认保存吗？", null, "是", "否", true);
                            if (toolTip.ShowDialog(this) != System.Windows.Forms.DialogResult.Yes) return;
                        }
                        else if (this.GetCalculateMoneyTotal() < 0)
                        {
                            OperateTipForm toolTip = new OperateTipForm("此运单的总费用小于 0 ,请确认再保存！", null, false, false);
                            toolTip.ShowDialog(this);
                            return;
                        }
                        noteType = "O";
                        break;
                    case "CodLinkInformation":
                        // The collection-amount box is checked only while the collection checkbox
                        // is ticked.
                        if (this.talcb代收货款.Checked && !this.talcbCOD.IsRegexMatchs) { this.talcbCOD.ShowErrorTip(); return; }
                        noteType = "C";
                        break;
                }
                // The save and the unlock run only after the chosen section passed all of its
                // checks.
                this.SaveNoteBelongs(noteType);
                if (this.consignmentNotesModel.Locker != null)
                {
                    OperateLocker insertLocker = new OperateLocker();
                    insertLocker.UnLockNote(this.consignmentNotesModel.Locker.ResourcesOccupiedId);
                }

            }
            else
            {
                this.btn_NoteSave.Enabled = false;
            }
        }
        #region 计算总费用

        /// <summary>
        /// 计算总费用
        /// </summary>
        /// <returns></returns>
        private decimal GetCalculateMoneyTotal()
        {
            // Starts at zero and is then built up from four other inputs, each passed through
            // SetControlStyle.CalculateToDecimal with the running value.
            decimal amountReductionFreight = 0;
            decimal amountFreight = 0;

            // A blank fee box is written back as "0" before the sum; a box that is not a number
            // counts as 0.
            this.txtBasicFreight.Text = this.txtBasicFreight.Text.Trim() == "" ? "0" : this.txtBasicFreight.Text.Trim();
            this.txtShortHaulFreight.Text = this.txtShortHaulFreight.Text.Trim() == "" ? "0" : this.txtShortHaulFreight.Text.Trim();
            this.txtStickerFare.Text = this.txtStickerFare.Text.Trim() == "" ? "0" : this.txtStickerFare.Text.Trim();
            this.txtCounterFee.Text = this.txtCounterFee.Text.Trim() == "" ? "0" : this.txtCounterFee.Text.Trim();
            this.txtServiceCharges.Text = this.txtServiceCharges.Text.Trim() == "" ? "0" : this.txtServiceCharges.Text.Trim();

            //运费总价 减去 优惠
            amountFreight = SetControlStyle.ConvertToDecimal("txtBasicFreight", this.Name, this.txtBasicFreight.Text, 0m) + SetControlStyle.ConvertToDecimal("txtShortHaulFreight", this.Name, this.txtShortHaulFreight.Text, 0m) + SetControlStyle.ConvertToDecimal("txtStickerFare", this.Name, this.txtStickerFare.Text, 0m) + SetControlStyle.ConvertToDecimal("txtCounterFee", this.Name, this.txtCounterFee.Text, 0m) + SetControlStyle.ConvertToDecimal("txtServiceCharges", this.Name, this.txtServiceCharges.Text, 0m);
            // Each call takes .Value from the result of CalculateToDecimal, and its output becomes
            // the input of the next call.
            amountReductionFreight = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("dateClearingDate", this.Name, this.dateClearingDate.Text, 0), amountReductionFreight).Value;
            amountReductionFreight = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("Txt_Cost", this.Name, this.Txt_Cost.Text, 0), amountReductionFreight).Value;
            amountReductionFreight = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("dateReceipt", this.Name, this.dateReceipt.Text, 0), amountReductionFreight).Value;
            amountReductionFreight = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("dateArrival", this.Name, this.dateArrival.Text, 0), amountReductionFreight).Value;
            // The result is the sum of the five fee boxes minus the running value; the save path
            // reads only its sign.
            decimal calculateCostResult = (amountFreight - amountReductionFreight);

            return calculateCostResult;
        }
        #endregion
        #endregion
        #region 清楚验证显示信息方法
        private void ClearControlErrorShowTipPublic()
        {
            // Clears the text of the added-service type selector.
            this.cmbAddedServiceTypeSelect.Text = null;
        }
        #endregion
        #region 到达网点下拉框获取焦点事件

        /// <summary>
        /// 到达网点下拉框获取焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbArrivalOutlets_MouseHover(object sender, EventArgs e)
        {
            // The station drop-down is kept from closing while the pointer is over the label;
            // MouseLeave turns this back on.
            cmbArrivalStationName.dropDownAutoClose = false;
            // A new tip is made on each hover and stored in xTipWorkshopA, so MouseLeave closes
            // the most recent one.
            this.xTipWorkshopA = new ee56ControlLib.XToolTip();
            this.xTipWorkshopA.TopLevel = true;

            // The handler expects sender to be a Label and builds the tip text from that label's
            // text.
            this.xTipWorkshopA.Text = (sender as Label).Text + ",车间必须与网点一致！";
            this.xTipWorkshopA.BorderColor = System.Drawing.Color.Green;
            this.xTipWorkshopA.ForeColor = System.Drawing.Color.Black;
            this.xTipWorkshopA.BackColor = System.Drawing.Color.FromArgb(251, 252, 221);
            this.xTipWorkshopA.AutoClose = false;

            // The tip is placed at half the label's width and raised by its own height less 5
            // pixels, so it sits just above the label; for example a label 80 wide and a tip 30
            // high give the offset (40, -25).
            this.xTipWorkshopA.Show(sender as Label, (sender as Label).Width / 2, -this.xTipWorkshopA.Height + 5);
        }

        /// <summary>
        /// 到达网点鼠标离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbArrivalOutlets_MouseLeave(object sender, EventArgs e)
        {
            cmbArrivalStationName.dropDownAutoClose = true;
            if (this.xTipWorkshopA != null)
                this.xTipWorkshopA.Close();
        }
        #endregion
        #region KeyPress回车事件

        /// <summary>
        /// KeyPress回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbArrivalOutlets_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter is turned into a Tab key press, which moves focus to the next control in tab
            // order.
            if (e.KeyChar == '\r')
                System.Windows.Forms.SendKeys.Send("{TAB}");
        }
        #endregion
        #region 收货人输入事件

        /// <summary>
        /// 收货人输入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtConsignee_TextChanged(object sender, EventArgs e)
        {
            // The customer drop-down is filled only once more than one character has been typed.
            if (this.txtConsignee.Text.Length > 1)
            {
                // The handler is detached while the drop-down is filled, so any change it makes to
                // this box's text does not run this handler again, then attached again.
                this.txtConsignee.TextChanged -= new EventHandler(txtConsignee_TextChanged);
                BindCustomerDropDown(CustomerType.Consignee, this.txtConsignee.Text, null, StaticDatas.StaffId, this.txtConsignee);
                this.txtConsignee.TextChanged += new EventHandler(txtConsignee_TextChanged);
            }
            isDataChanged = true;
            // The buttons are switched on only when both are off.
            if (!this.btn_NoteSave.Enabled && !this.btn_NoteCancel.Enabled)
            {
                this.btn_NoteSave.Enabled = this.btn_NoteCancel.Enabled = true;
            }
        }
        #endregion
        #region 送货方式切换事件

        /// <summary>
        /// 送货方式切换事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioB2B_CheckedChanged(object sender, EventArgs e)
        {
            isDataChanged = true;
            // The checked state switches the summary between delivery mode, with address, contact,
            // phone and an edit link, and pick-up mode, with the pick-up address and phone.
            if (this.radioB2B.Checked)
            {
                this.lblDeliveryMode.Text = "送货";
                this.lblDeliveryAddress.Visible = this.lblDeliveryContact.Visible = this.lblDeliveryMobile.Visible = this.lnkDeliveryEdit.Visible = true;
                this.lblPickUpAddress.Visible = this.lblPickUpPhone.Visible = false;
                // The labels are filled from the model only when one is loaded; without it only
                // visibility and mode text change.
                if (this.consignmentNotesModel != null)
                {
                    this.lblDeliveryAddress.Text = string.Format("送货地址：{0}", this.consignmentNotesModel.DeliveryAddress);
                    this.lblDeliveryContact.Text = string.Format("联系人：{0}", this.consignmentNotesModel.DeliveryContactName);
                    this.lblDeliveryMobile.Text = string.Format("联系电话：{0}", this.consignmentNotesModel.DeliveryContactMobile);
                }
            }
            else
            {
                this.lblDeliveryMode.Text = "自提";
                this.lblDeliveryAddress.Visible = this.lblDeliveryContact.Visible = this.lblDeliveryMobile.Visible = this.lnkDeliveryEdit.Visible = false;
                this.lblPickUpAddress.Visible = this.lblPickUpPhone.Visible = true;
                if (this.consignmentNotesModel != null)
                {
                    this.lblPickUpAddress.Text = string.Format("提货地址：{0}", this.consignmentNotesModel.PickUpAddress);
                    this.lblPickUpPhone.Text = string.Format("提货电话：{0}", this.consignmentNotesModel.PickUpPhone);
                }
            }
            // Any change of delivery mode counts as an edit and turns on saving and cancelling.
            if (!this.btn_NoteSave.Enabled)
            {
                this.btn_NoteSave.Enabled = this.btn_NoteCancel.Enabled = true;
            }
        }
        #endregion
        #region 回单选项互斥事件

        /// <summary>
        /// 回单选项互斥事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkSignBack_CheckedChanged(object sender, EventArgs e)
        {
            // Because CheckedChanged fires only on a real change, the two handlers settle after
            // one round: checking this box clears the other, whose handler then sets this box to
            // true again, which it already is. Exactly one of the pair stays checked.
            if (this.chkSignBack.Checked)
            {
                this.chkNoSignBack.Checked = false;
                return;
            }
            this.chkNoSignBack.Checked = true;
        }

        /// <summary>
        /// 回单选项互斥事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkNoSignBack_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkNoSignBack.Checked)
            {
                this.chkSignBack.Checked = false;
                return;
            }
            // Unchecking this box checks the other one, so the pair never ends with both cleared.
            this.chkSignBack.Checked = true;
        }
        #endregion
        #region 货物名称输入事件

        /// <summary>
        /// 货物名称输入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtGoodsName_TextChanged(object sender, EventArgs e)
        {
            isDataChanged = true;
            this.btn_NoteSave.Enabled = this.btn_NoteCancel.Enabled = true;
            ee56ControlLib.SearchTextBoxDropDown drop = null;
            // Only an exact SearchTextBoxDropDown sender gets a lookup; a subclass or any other
            // sender returns here after the edit flags have been set.
            if (sender != null && sender.GetType() == typeof(ee56ControlLib.SearchTextBoxDropDown))
            {
                drop = sender as ee56ControlLib.SearchTextBoxDropDown;
            }
            else
            {
                return;
            }
            // Earlier suggestions are cleared before any new lookup.
            drop.ControlList = null;
            // IsAuto is set to false by SearchDropDown_KeyPress when the user types, so a lookup
            // runs only after typing and only for more than one trimmed character.
            if (!drop.IsAuto && drop.Text.Trim().Length > 1)
            {
                OperateConsignmentNotes operateNotes = new OperateConsignmentNotes();
                // The result comes back through the OnGetGoodsClassifyByGoodsName event, which
                // fills this drop-down; each call creates its own OperateConsignmentNotes and
                // subscription.
                operateNotes.OnGetGoodsClassifyByGoodsName += result => FillGoodsClassifyDropDown(drop, result);
                operateNotes.GetGoodsClassifyByGoodsName(drop.Text.Trim(), -1);
            }
        }
        #endregion
        #region 下拉项移除事件

        /// <summary>
        /// 下拉项移除事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DropDownItem_Removed(object sender, EventArgs e)
        {
            Control control = sender as Control;
            // Only items still in the goods-name list are removed, and the drop-down closes once
            // the list becomes empty.
            if (this.drpGoodsName.ControlList.Contains(control))
            {
                this.drpGoodsName.ControlList.Remove(control);
                if (this.drpGoodsName.ControlList == null || this.drpGoodsName.ControlList.Count == 0)
                {
                    this.drpGoodsName.dropDownClose();
                }
            }
        }
        #endregion
        #region 下拉框回车跳转事件

        /// <summary>
        /// 下拉框回车跳转事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchDropDown_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The first part compares sender with each drop-down's inner text box and marks typing
            // as manual, which lets txtGoodsName_TextChanged run its lookup.
            if (this.drpGoodsName != null && sender.Equals(this.drpGoodsName.textbox))
            {
                this.drpGoodsName.IsAuto = false;
            }
            else if (this.drpPackageType != null && sender.Equals(this.drpPackageType.textbox))
            {
                this.drpPackageType.IsAuto = false;
            }
            else if (this.drpStorageType != null && sender.Equals(this.drpStorageType.textbox))
            {
                this.drpStorageType.IsAuto = false;
            }
            // Keys.Tab converts to the tab character, so both Enter and Tab move focus.
            if (e.KeyChar == '\r' || e.KeyChar == Convert.ToChar(Keys.Tab))
            {
                // These checks compare sender with the drop-down controls themselves, not their
                // inner text boxes. Goods name goes to model, package type to package quantity,
                // and storage type to storage remark.
                if (sender.Equals(this.drpGoodsName))
                {
                    this.txtGoodsModel.Focus();
                    return;
                }
                if (sender.Equals(this.drpPackageType))
                {
                    this.txtPackageQuantity.Focus();
                    return;
                }
                if (sender.Equals(this.drpStorageType))
                {
                    this.txtStorageRemark.Focus();
                }
            }
        }

        /// <summary>
        /// 输入框回车跳转事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NextInput_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Continues the focus chain after SearchDropDown_KeyPress: model goes to weight,
            // package quantity to package volume, and storage remark to storage fee.
            if (e.KeyChar == '\r' || e.KeyChar == Convert.ToChar(Keys.Tab))
            {
                if (sender.Equals(this.txtGoodsModel))
                {
                    this.txtGoodsWeight.Focus();
                    return;
                }
                if (sender.Equals(this.txtPackageQuantity))
                {
                    this.txtPackageVolume.Focus();
                    return;
                }
                if (sender.Equals(this.txtStorageRemark))
                {
                    this.txtStorageFee.Focus();
                }
            }
        }
        #endregion
        #region 货物名称选中事件

        /// <summary>
        /// 货物名称选中事件
        /// </summary>
        private void drpGoodsName_ItemSelected()
        {
            isDataChanged = true;
            // The selected item is expected to be a DropDownItemControl, and its ItemText replaces
            // the text in the goods-name box.
            if (this.drpGoodsName.ReturnControl != null)
            {
                DropDownItemControl item = (DropDownItemControl)this.drpGoodsName.ReturnControl;
                this.drpGoodsName.Text = item.ItemText;
            }
            this.btn_NoteSave.Enabled = this.btn_NoteCancel.Enabled = true;
        }
        #endregion
    }
}
