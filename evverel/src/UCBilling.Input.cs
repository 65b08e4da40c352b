/*
 * Handles the input side of the billing control: it checks the entered fees before a bill is
 * accepted, switches fields between editable and print-only styles, and shows or hides delivery
 * and invoice fields as radio buttons and checkboxes change. CheckForm adds up five fee boxes and
 * compares the total with the agreement amount. It then asks for one further confirmation, either
 * about the missing insurance or about the dispatch transport details. Selections from the search
 * dropdowns are copied into their text boxes, with the target box's TextChanged handler detached
 * while the text is set, so the assignment does not raise that handler. These methods share the
 * control's fields functionUIType, dicScope, listScope and the customer memo state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DBOperatorLib;
using galdalor.Client.PublicResource;
using ee56ControlLib;
using galdalor.Client.BLL.Operate;
using log4net;
using EvveRel.Application.MainBoundedContext.DTO;
using static EvveRel.Application.MainBoundedContext.DTO.StateEnum;


namespace evverel
{
    /// <summary>
    /// 开单
    /// </summary>
    public partial class UCBilling : UCContentControl
    {
        private bool CheckForm()
        {
            #region 判断费用项是否需要校验，并做校验
            // Both start at zero so the first CalculateToDecimal call has a running value to
            // combine with.
            Decimal? amountFee = 0;
            Decimal? agreementFee = 0;

#pragma warning disable 612,618
            // Each fee box is converted with null as its fallback, and the result is passed back
            // in as amountFee for the next box. The agreement box below uses 0m as its fallback
            // instead.
            amountFee = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("UCBilling_CheckForm1", this.Name, this.txtFreightAmount.Text, null), amountFee);
            amountFee = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("UCBilling_CheckForm2", this.Name, this.txtDeliveryAmount.Text, null), amountFee);
            amountFee = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("UCBilling_CheckForm3", this.Name, this.txtMaterialAmount.Text, null), amountFee);
            amountFee = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("UCBilling_CheckForm4", this.Name, this.txtInstallAmount.Text, null), amountFee);
            amountFee = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("UCBilling_CheckForm5", this.Name, this.txtInsuredAmount.Text, null), amountFee);
            agreementFee = SetControlStyle.ConvertToDecimal("UCBilling_CheckForm6", this.Name, this.txtAgreementAmount.Text, 0m);
#pragma warning restore 612,618

            // These are lifted comparisons on Decimal?, so if either side is null both tests are
            // false and the fee check is skipped. For example, fees of 100 and 50 against an
            // agreement of 120 block the bill here, while the same fees against 200 reach the
            // confirmation below.
            if (amountFee > agreementFee)
            {
                OperateTipForm tipForm4 = new OperateTipForm("科目总价格不能超过签约价格", null, "运输费", "", false);
                tipForm4.ShowDialog(this);
                return false;
            }

            if (amountFee < agreementFee)
            {
                OperateTipForm tipForm3 = new OperateTipForm("科目总价格低于合同金额", null, "继续", "取消", true);
                // Only an explicit Yes continues; closing the dialog or choosing the second button
                // aborts the check.
                if (tipForm3.ShowDialog(this) != DialogResult.Yes)
                {
                    return false;
                }
            }
            #endregion

            // The no-insurance warning applies only when the combine-note box is shown and ticked,
            // PassConsignee is false and the account may buy insurance. Because of the else-if,
            // the transport confirmation below is shown only when this warning is not.
            if (this.chbCombineNote.Visible && this.chbCombineNote.Checked && !PassConsignee && OperateAccount.CanBuyInsurance())
            {
                // The same word fills both {0} slots: "提货" for JuMaoPickUp and "配送" for every
                // other type.
                string insureDes = string.Format("该笔{0}单不投保，确定继续添加普通{0}？", functionUIType == EnumFunctionUIType.JuMaoPickUp ? "提货" : "配送");

                OperateTipForm tipInfo = new OperateTipForm(insureDes, "", true, false);
                tipInfo.ShowDialog(this);
                if (tipInfo.DialogResult != DialogResult.Yes)
                {
                    return false;
                }
                tipInfo.Dispose();
            }
            //检查运输信息发生变化
            else if (DispatchTransport != null)
            {
                // The message is built from the bill number text and
                // DispatchTransport.ConsignorNameChange; the JuMaoPickUp branch below replaces it
                // with a different ordering of the same values.
                string tipString = string.Format("您本次开单选择货物的运输游戏币 {0}分公司{1} ，油箱金额 ￥{2} ,{3} 车牌{4}", Environment.NewLine, "提回"
                    , this.txtBillNumber.Text
                    , DispatchTransport.ConsignorNameChange
                    , StaticDatas.ExperienceIdentification && StaticDatas.HasDispatchStaff ? "车驾是" : "");

                if (functionUIType == EnumFunctionUIType.JuMaoPickUp)
                {
                    tipString = string.Format("您本次开单选择货物的运输游戏币 {0}车牌{1} ，油箱金额 ￥{2} ,{3}请仔细核对该信息是否正确。", Environment.NewLine,
                        StaticDatas.ExperienceIdentification && StaticDatas.HasDispatchStaff ? "车驾是" : ""
                        , this.txtBillNumber.Text
                        , DispatchTransport.ConsignorNameChange);
                }

                OperateTipNewForm tempform = new OperateTipNewForm("是否紧记信息", tipString, "是", "否", "", true);
                tempform.ShowDialog(this);
                // Only an explicit No aborts; any other dialog result lets the form pass.
                if (tempform.DialogResult == DialogResult.No)
                {
                    return false;
                }
            }

            return true;
        }

        private void ShowBatchNumberTip()
        {
            if (!PassConsignee && _batchBillInfo != null)
            {
                // Shows at most the last five characters of the bill number as the prefix,
                // together with the batch quantity. For example, "AB1234567" becomes "34567",
                // while "123" is shown whole.
                txtCargoCode.Text = string.Format("单量前缀{0},当前第{1}个", txtBillNumber.Text.Length > 5 ? txtBillNumber.Text.Substring(txtBillNumber.Text.Length - 5) : txtBillNumber.Text, _batchBillInfo.Quantity);
            }
        }

        /// <summary>
        /// 票据打印模式
        /// </summary>
        private void SetReadOnlyState(bool readOnly, bool flag = false)
        {
            // Setting readOnly to true locks the fields and strips their borders for print mode;
            // false restores editing and the Fixed3D borders.
            chbSelfId.ReadOnly = readOnly;
            chbUncertainNumber.ReadOnly = readOnly;
            cmbShipCompany.ReadOnly = readOnly;
            cmbShipCompany.IsTextBoxClickShowDropdown = !readOnly;
            textBoxTargetArea.ReadOnly = readOnly;
            textBoxTargetArea.IsTextBoxClickShowDropdown = !readOnly;
            cmbArrivalOutlets.EnableReadOnlyStyle = readOnly;
            cmbArrivalOutlets.Enabled = !readOnly;
            txtCargoCode.ReadOnly = readOnly;
            txtCargoName.ReadOnly = readOnly;
            txtCargoName.Enabled = !readOnly;
            txtCargoName.EnableReadOnlyStyle = readOnly;
            // In read-only mode the cargo name border turns white so it blends in; otherwise it
            // matches the goods panel border.
            this.txtCargoName.BorderColor = readOnly ? Color.White : this.panelGoodsContent.BorderColor;

            txtBillNumber.BorderStyle = cmbShipCompany.BorderStyle = textBoxTargetArea.BorderStyle = txtCargoCode.BorderStyle = readOnly ? BorderStyle.None : BorderStyle.Fixed3D;

            this.rbtnArrivalDelivery.Enabled = !readOnly;
            // An outlet of "未知" keeps the pickup radio disabled whether or not the form is
            // read-only, except in the InTickets type.
            if (this.cmbArrivalOutlets.Text == "未知" && this.functionUIType != EnumFunctionUIType.InTickets)
            {
                this.rbtnArrivedAtTheMention.Enabled = false;
            }
            else
            {
                this.rbtnArrivedAtTheMention.Enabled = !readOnly;
            }
            this.txtSendGoodsAdress.ReadOnly = readOnly;
            this.txtArrivalBranchCountryCode.ReadOnly = readOnly;
            this.txtArrivalBranchCode.ReadOnly = readOnly;
            this.txtShipper.ReadOnly = readOnly;
            this.txtShipperInvoicingCompany.ReadOnly = readOnly;
            this.txtShipperMobile.ReadOnly = readOnly;
            this.txtShipperTel.ReadOnly = readOnly;
            this.txtShipperEmail.ReadOnly = readOnly;
            this.txtShipperAddress.ReadOnly = readOnly;

            txtShipper.BorderStyle = txtShipperInvoicingCompany.BorderStyle = txtShipperMobile.BorderStyle = txtShipperTel.BorderStyle = txtShipperEmail.BorderStyle = txtShipperAddress.BorderStyle = readOnly ? BorderStyle.None : BorderStyle.Fixed3D;

            this.txtBarCode.ReadOnly = readOnly;
            this.txtDeliveryContactPerson.ReadOnly = readOnly;
            this.txtDeliveryPhone.ReadOnly = readOnly;
            this.txtConsigneeTel.ReadOnly = readOnly;
            this.txtConsigneeEmail.ReadOnly = readOnly;
            this.txtSenderAdress.ReadOnly = readOnly;

            txtBarCode.BorderStyle = txtDeliveryContactPerson.BorderStyle = txtDeliveryPhone.BorderStyle = txtConsigneeTel.BorderStyle = txtConsigneeEmail.BorderStyle = txtSenderAdress.BorderStyle = readOnly ? BorderStyle.None : BorderStyle.Fixed3D;

            this.UCBilling_txtScheduleCollectGoodsAdress.ReadOnly = readOnly;
            // The big-area button shows only when readOnly and flag are both true, and it is
            // always hidden for JuMaoPickUp.
            if (this.functionUIType != EnumFunctionUIType.JuMaoPickUp)
            {
                this.btnSelectBigArea.Visible = (readOnly && flag);
            }
            else
            {
                this.btnSelectBigArea.Visible = false;
            }
        }

        /// <summary>
        /// 设置送货方式相关的默认值
        /// </summary>
        private void SetDeliveryMode(int index)
        {
            // Index 0 means no delivery mode is chosen, and every mode-specific field is hidden.
            if (index == 0)
            {
                lblSendGoodsAdress.Visible = txtSendGoodsAdress.Visible = lblSendGoodsContactPerson.Visible = txtSendGoodsContactPerson.Visible = lblSendGoodsMobile.Visible = txtSendGoodsMobile.Visible = lblDeliveryAdress.Visible = lblDeliveryPhone.Visible = chbPasswordDelivery.Visible = txtArrivalBranchCountryCode.Visible = txtArrivalBranchCode.Visible = false;
            }
            else
            {
                // Index 2 (delivery) shows the send-goods address and contact fields. Index 1
                // (pickup at the arrival branch) shows the delivery labels and the branch code
                // boxes instead.
                bool bl = index == 2;
                lblSendGoodsAdress.Visible = bl;
                txtSendGoodsAdress.Visible = bl;
                lblSendGoodsContactPerson.Visible = bl;
                txtSendGoodsContactPerson.Visible = bl;
                lblSendGoodsMobile.Visible = bl;
                txtSendGoodsMobile.Visible = bl;
                lblDeliveryAdress.Visible = !bl;
                lblDeliveryPhone.Visible = !bl;
                // The password-delivery box is changed only for the two pickup types; other types
                // keep its current visibility.
                if(functionUIType== EnumFunctionUIType.PickUp||functionUIType==EnumFunctionUIType.JuMaoPickUp)
                {
                    chbPasswordDelivery.Visible = !bl;
                }
                txtArrivalBranchCountryCode.Visible = !bl;
                txtArrivalBranchCode.Visible = !bl;
                if (bl)
                {
                    // The send-goods contact and mobile start as copies of the delivery contact
                    // and phone, and are overwritten each time delivery mode is entered.
                    txtSendGoodsContactPerson.Text = txtDeliveryContactPerson.Text;
                    txtSendGoodsMobile.Text = txtDeliveryPhone.Text;
                }
            }
        }

        private void rbtnArrivalDelivery_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio handlers run when the selection moves between them. The else-if resets to
            // mode 0 only when neither radio is checked, so switching straight to the other radio
            // keeps that radio's mode.
            if (rbtnArrivalDelivery.Checked)
            {
                if (this.label71.Visible)
                {
                    this.label71.Visible = false;
                }
                SetDeliveryMode(2);
                // The sender address is copied in only as a default; an address already typed is
                // kept.
                if (string.IsNullOrEmpty(this.txtSendGoodsAdress.Text))
                {
                    this.txtSendGoodsAdress.Text = this.txtSenderAdress.Text;
                }
            }
            else if (!rbtnArrivedAtTheMention.Checked)
            {
                SetDeliveryMode(0);
            }
        }

        /// <summary>
        /// 送货方式
        /// </summary>
        private void rbtnArrivedAtTheMention_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnArrivedAtTheMention.Checked)
            {
                if (this.label71.Visible)
                {
                    this.label71.Visible = false;
                }
                SetDeliveryMode(1);
            }
            else if (!rbtnArrivalDelivery.Checked)
            {
                SetDeliveryMode(0);
            }
        }

        /// <summary>
        /// Turns TabStop on for a radio button once it receives focus, so tabbing can reach it
        /// afterwards.
        /// </summary>
        private void xRadioButton_GotFocus(object sender, EventArgs e)
        {
            if ( sender is XRadioButton && !((XRadioButton)sender).TabStop)
            {
                ((XRadioButton)sender).TabStop = true;
            }
        }

        private void chbInvoice_CheckedChanged(object sender, EventArgs e)
        {
            // Visibility always follows chbInvoice, even when the event comes from
            // chbIntermediaryFee, which also uses this handler.
            var cb = this.chbInvoice;
            var isChecked =  cb.Checked;
            SetInvoiceNumberVisible(isChecked);
            if (sender == this.chbIntermediaryFee)
            {
                if (this.chbIntermediaryFee.Checked)
                {
                    this.txtIntermediaryFee.Focus();
                }
            }
            else
            {
                if (sender == cb)
                {
                    // Unticking the invoice box clears both numbers, so hidden values are not
                    // carried forward; ticking it moves focus to the receipt number.
                    if (!cb.Checked)
                    {
                        this.txtReceiptNumber.Text = "";
                        this.txtInvoiceNumber.Text = "";
                    }
                    else
                    {
                        this.txtReceiptNumber.Focus();
                    }
                }
            }
        }

        private void SetInvoiceNumberVisible(bool @checked)
        {
            this.label37.Visible = @checked;
            this.label38.Visible = @checked;
            this.txtReceiptNumber.Visible = @checked;
            this.txtInvoiceNumber.Visible = @checked;
        }

        /// <summary>
        /// 到达网点变化事件
        /// </summary>
        private void UCBilling_arrivalOut_TextChanged(object sender, EventArgs e)
        {
            // Only the two pickup types react to outlet changes; other types leave the radios and
            // branch codes untouched.
            if (this.functionUIType == EnumFunctionUIType.PickUp||this.functionUIType==EnumFunctionUIType.JuMaoPickUp)
            {
                // dicScope maps an outlet name to an array that holds the country code at index 0
                // and the branch code at index 1.
                if (this.dicScope != null && this.dicScope.ContainsKey(this.cmbArrivalOutlets.Text))
                {
                    this.rbtnArrivedAtTheMention.Enabled = true;
                    this.txtArrivalBranchCountryCode.Text = this.dicScope[this.cmbArrivalOutlets.Text][0];
                    this.txtArrivalBranchCode.Text = this.dicScope[this.cmbArrivalOutlets.Text][1];
                }
                else if (this.cmbArrivalOutlets.Text == UCBill_V.NoScope)
                {
                    this.rbtnArrivedAtTheMention.Enabled = true;
                }
                else if (this.cmbArrivalOutlets.Text == "未知" || this.cmbArrivalOutlets.Text == "待定")
                {
                    this.rbtnArrivalDelivery.Checked = true;
                    this.rbtnArrivedAtTheMention.Enabled = false;
                }
            }
        }

        #region SearchBox控件KeyPress
        private void RightPanelShipperTel_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter is turned into a Tab keystroke, so pressing Enter moves focus to the next
            // control.
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void txtShipperMobile_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{TAB}");
            }
        }


        private void txtShipperAddress_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void txtShipperEmail_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{TAB}");              
            }
        }

        private void txtShipperFax_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{TAB}");
            }
        }
        #endregion



        private void SelectTargetBigArea()
        {
            #region 选择到达大区
            if (this.txtTargetBigArea.ReturnControl != null)
            {               
                // The handler is detached while the chosen item's text is written, and reattached
                // afterwards so that later typing still raises it.
                this.txtTargetBigArea.TextChanged -= new EventHandler(txtTargetBigArea_TextChanged);
                DropDownItemControl dropDownItem = (DropDownItemControl)this.txtTargetBigArea.ReturnControl;
               
                this.txtTargetBigArea.Text = dropDownItem.ItemText;
                this.txtTargetBigArea.TextChanged += new EventHandler(txtTargetBigArea_TextChanged);
            }
            #endregion
        }

        private void SelectShipper()
        {
            #region 选择寄件方

            // Nothing happens unless an item was actually chosen from the dropdown.
            if (this.txtShipper.ReturnControl != null)//选择寄件方
            {
                FillShipperInfo(this.txtShipper);
            }
            #endregion
        }

        private void SelectShipCompany()
        {
            #region 选择发货方
            if (this.cmbShipCompany.ReturnControl != null)
            {
                this.cmbShipCompany.TextChanged -= new EventHandler(UCBilling_textBoxSelectCompany_TextChanged);
                DropDownItemControl dropDownItem = (DropDownItemControl)this.cmbShipCompany.ReturnControl;
                this.cmbShipCompany.Text = dropDownItem.ItemText;
                this.cmbShipCompany.TextChanged += new EventHandler(UCBilling_textBoxSelectCompany_TextChanged);
            }
                        
            #endregion
        }

        private void SelectTargetArea()
        {
            #region 选择目的地
            if (this.textBoxTargetArea.ReturnControl != null)//选择目的地
            {
                this.textBoxTargetArea.TextChanged -= new EventHandler(textBoxTargetArea_TextChanged);
                DropDownItemControl dropDownItem = (DropDownItemControl)this.textBoxTargetArea.ReturnControl;
                this.textBoxTargetArea.Text = dropDownItem.ItemText;

                // Only the first area whose name matches the chosen text is used.
                foreach (TransportAreaDTO dto in this.listScope)
                {
                    if (dropDownItem.ItemText == dto.AreaName)
                    {
                        StationDTO stationDto = null;
                        if (!string.IsNullOrEmpty(dto.ArrivalStationId)&&StaticDatas.listStation != null)
                        {
                            stationDto = StaticDatas.listStation.Find(p => p.StationId == dto.ArrivalStationId);
                        }

                        // If the area names a station that is missing (including when listStation
                        // is null) or disabled ("0"), the loop stops and the arrival outlet is
                        // left unchanged.
                        if ((stationDto == null || stationDto.IsEnabled == "0") && !string.IsNullOrEmpty(dto.ArrivalStationId))
                        {
                            break;
                        }          
                    
                        // An area with no station id clears the outlet text. The station id is
                        // kept in Tag alongside the displayed station name.
                        this.cmbArrivalOutlets.Text = string.IsNullOrEmpty(dto.ArrivalStationId) ? null : dto.ArrivalStationName;
                        this.cmbArrivalOutlets.Tag = dto.ArrivalStationId;
                        break;
                    }
                }
                this.textBoxTargetArea.TextChanged += new EventHandler(textBoxTargetArea_TextChanged);
            }
            #endregion
        }

        private void FillShipperInfo(SearchTextBoxDropDown searchBox)
        {
            // ReturnControl must be a CustomerInfoDropDownItemControl, otherwise this cast throws.
            // Only txtShipper's own TextChanged handler is detached while the fields are filled.
            CustomerInfoDropDownItemControl temp = (CustomerInfoDropDownItemControl)searchBox.ReturnControl;
            this.txtShipper.TextChanged -= new EventHandler(txtShipper_TextChanged);
            
            this.txtShipper.Text = temp.ShipperName;
            this.txtShipperInvoicingCompany.Text = temp.OperatorName;
            this.txtShipperMobile.Text = temp.MobileNumber;
            this.txtShipperAddress.Text = temp.Adress;
            this.txtShipperEmail.Text = temp.MailBox;
            this.txtShipperTel.Text= temp.Phone;
            // Tag keeps the customer id, which is also passed to LoadCustomerDefaults below.
            this.txtShipper.Tag = temp.CompanyCustomerId;
            this.txtShipper.TextChanged += new EventHandler(txtShipper_TextChanged);
            // Scheduled pickup address and contact are filled only for JuMaoPickUp.
            if (functionUIType == EnumFunctionUIType.JuMaoPickUp)
            {
                this.UCBilling_txtScheduleCollectGoodsAdress.Text = temp.PlanPickUpAddress;
                this.UCBilling_txtScheduleCollectGoodsContact.Text = temp.PlanPickUpContactName;
                this.UCBilling_txtScheduleCollectGoodsPhone.Text = temp.PlanPickUpContactPhone;
            }
            string companyCustomerId = temp.CompanyCustomerId;
            // Without a bar code the customer's defaults are loaded from the shipper fields just
            // filled; with a bar code the route defaults are loaded instead.
            if (string.IsNullOrEmpty(this.txtBarCode.Text))
            {
                this.LoadCustomerDefaults(CustomerType.WaybillSendCustomer, companyCustomerId, this.txtShipper.Text, this.txtShipperInvoicingCompany.Text, this.txtShipperMobile.Text, this.txtShipperAddress.Text);
            }
            else
            {
                this.LoadRouteDefaults();
            }
            // A non-empty memo lights the message button and stores the memo, then returns early.
            // Otherwise the default icon is restored and any memo left from an earlier shipper is
            // cleared.
            if (!string.IsNullOrEmpty(temp.InformationMemo))
            {
                this.customerMessageBtn.Image = galdalor.Client.PublicResource.Properties.Resources.ico_arMessageLight;
                this.hasSendInformationMemo = true;
                this.sendInformationMemo = temp.InformationMemo;
                return;
            }
            this.customerMessageBtn.Image = galdalor.Client.PublicResource.Properties.Resources.ico_beforeMessage;
            this.hasSendInformationMemo = false;
            this.sendInformationMemo = null;
        }
    }
}
