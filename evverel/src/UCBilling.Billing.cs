/*
 * Backs the billing screen, where a user enters a consignment note, saves it, and moves on to the
 * next one. GetConsignmentNote turns the form fields into a ConsignmentNoteDTO. IsValidateControl
 * checks those fields one at a time. OnGetConsignmentNoteByIdCompelete does the reverse of
 * GetConsignmentNote, filling the form from a stored note. ClearConsignmentNoteData empties the
 * form for the next bill. Search boxes send queries as the user types, and each reply fills the
 * dropdown of the box that asked. Requests put on the MessageService come back through
 * HandleRecievedMsg, which dispatches on the business type. currentConsignmentNote is the shared
 * state: once it has an ID, PassConsignee turns saves into modifications and stops new note
 * numbers being requested.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System;
using ee56ControlLib;
using galdalor.Client.BLL.Operate;
using EvveRel.Application.MainBoundedContext.DTO;
using PublicResources = galdalor.Client.PublicResource.Properties.Resources;

namespace evverel
{
    /// <summary>
    /// 开单界面：各片段读写而未声明的字段
    /// </summary>
    public partial class UCBilling : IMessageControl
    {
        /// <summary>
        /// 主窗口功能列表打开的开单界面：界面模式取自该功能
        /// </summary>
        public UCBilling(EnumFunctionUIType functionType)
            : this()
        {
            // The chained this() runs first, so the designer controls already exist when the mode
            // is stored. GetConsignmentNote later writes this mode's integer value into
            // BusinessType.
            functionUIType = functionType;
        }

        #region 代码中创建的控件

        /// <summary>货物行（开单时创建，放在货物面板上）</summary>
        private GoodsListItem GngcHvpdHQC;
        /// <summary>托运方查询框</summary>
        private SearchTextBoxDropDown consignorSearch;
        /// <summary>托运方电话查询框</summary>
        private SearchTextBoxDropDown txtTelPhone;
        /// <summary>收货方查询框</summary>
        private SearchTextBoxDropDown txtReceivingCompanySearch;
        /// <summary>收货方电话查询框</summary>
        private SearchTextBoxDropDown txtConsigneePhoneSearch;
        /// <summary>到站查询框</summary>
        private SearchTextBoxDropDown arrivalSearch;
        /// <summary>中转站查询框</summary>
        private SearchTextBoxDropDown transitSearch;
        /// <summary>往期单号查询框</summary>
        private SearchTextBoxDropDown beforeTimeNumSearch;
        /// <summary>
        /// Shown under the hovered control by chkIsForInsurance_MouseEnter and closed by
        /// chkIsForInsurance_MouseLeave.
        /// </summary>
        private XToolTip tipCPickupPoint;
        private XToolTip tipCDeliveryPoint;
        /// <summary>单号框上方弹出的提示</summary>
        private ToolStripDropDown numberTipDropDown;

        #endregion

        #region 皮肤

        private Color skinDropDownBorderColor;
        private Image skinComboImage;
        private Image skinBtnUpImage;
        private Image skinBtnDownImage;
        private Image skinBtnThumbImage;
        private Image skinBackgroundImage;
        private Image goodsAddItemImage;
        private Image goodsToolStripAddItemImage;
        private Image goodsDeleteItemImage;
        private Image comboArrowImage;
        private Color goodsDeleteHeaderColor;
        private Color goodsFontColor;
        private Color goodsButtonTopColor;
        private Color goodsButtonBottomColor;
        private Color goodsButtonBorderColor;
        private Color goodsButtonSelectTopColor;
        private Color goodsButtonSelectBottomColor;
        private Color goodsButtonSelectBorderColor;

        #endregion

        #region 状态

        /// <summary>界面模式（开单、改单、中转…），取自打开它的功能</summary>
        private EnumFunctionUIType functionUIType;
        /// <summary>当前的运单（改单时为读出的运单）</summary>
        private ConsignmentNoteDTO currentConsignmentNote;
        private ConsignmentNoteDTO m_consignmentNote;
        private bool m_isFirstInput;
        private bool m_isAllowSearch;
        private string m_lastSearchText;
        private Dictionary<string, string[]> m_dicConsigneeAddress;
        /// <summary>站点名称 → 地址、电话</summary>
        private Dictionary<string, string[]> dicStationInfo;
        /// <summary>到站名称 → 国家代码、网点代码</summary>
        private Dictionary<string, string[]> dicScope;
        private List<TransportAreaDTO> listScope;
        /// <summary>
        /// Read by xddlArrivalCompany_TextChanged to list each company's stations. While it is
        /// null, choosing a company clears the station box and offers nothing.
        /// </summary>
        private List<CooperationCarrierDTO> listCooperationCarrier;
        /// <summary>已收到的承运商（其成员状态优先于服务器给的）</summary>
        private List<CarrierDropDownItemControl> receiveConsignmentList = new List<CarrierDropDownItemControl>();
        private List<CompanyCustomerDTO> listCustomer;
        private List<CompanyCustomerDTO> listProxyCustomer;
        private List<string> listArrivalStationState;
        private List<StationDTO> listArrivalStation;
        /// <summary>托运方、收货方的备注</summary>
        private string CtEcHnGM0Qs;
        /// <summary>
        /// The consignee's memo. It is taken from the chosen consignee dropdown item, written to
        /// ConsigneeInformationMemo when the note is built, and nulled by ClearConsignmentNoteData.
        /// </summary>
        private string pPFcHCl4Fqm;
        private string sendInformationMemo;
        private bool hasSendInformationMemo;
        private bool hasConsigneeInformationMemo;
        private bool hasConsignorInformationMemo;
        private bool isModifyingNote;
        private bool isOpenConfirmDialog;
        private bool isPause;
        private bool isPrintQRCode;
        /// <summary>打开本界面的页面（StationCentreOrderPageConst）</summary>
        private string openFromPage;
        private bool isPhotoConsignorFocused;
        private bool M5TcHAY80BM;
        /// <summary>
        /// Set true when a stored note is loaded for editing and false when the form is cleared for
        /// a new bill.
        /// </summary>
        private bool isNoteSaved;
        private bool VgUcHMiStGI;
        private bool Y7XcHlQ5SuW;
        /// <summary>
        /// PrintAfterInsuredSave resets this to false before it prints.
        /// </summary>
        private bool isSaveAfterInsurance;
        /// <summary>
        /// PrintLabelAfterSave resets this to false before it triggers the label print.
        /// </summary>
        private bool isPrintLabelAfterSave;
        private bool B1PcHPaf6rH;
        private bool isFormalModify;
        /// <summary>批量开单时的当前一单（第几个）</summary>
        private ConsignmentNoteDetailDTO _batchBillInfo;
        /// <summary>调度来的运输信息（托运方名称变更等）</summary>
        private OnlineConsignmentNoteDTO DispatchTransport;

        #endregion
        #region 运单

        /// <summary>
        /// 当前运单已由服务器保存（有运单ID）：保存即修改
        /// </summary>
        private bool PassConsignee
        {
            // True only when a note is held and that note carries a server ID. For example, a
            // freshly cleared form (note null) gives false, and a note loaded by ID with
            // ConsignmentNoteId "X1" gives true.
            get { return currentConsignmentNote != null && !string.IsNullOrEmpty(currentConsignmentNote.ConsignmentNoteId); }
        }

        /// <summary>
        /// 由界面上的内容生成运单：note 为空时新建，否则写入 note（修改时保留其ID等）
        /// </summary>
        private ConsignmentNoteDTO GetConsignmentNote(ConsignmentNoteDTO note)
        {
            // Reusing the passed note keeps its ID and any property the form does not cover. A
            // modification therefore sends the stored values back unchanged, except for what is
            // overwritten below.
            ConsignmentNoteDTO bill = note ?? new ConsignmentNoteDTO();
            bill.CompanyUserId = StaticDatas.CompanyUserId;
            // The number is written unless the "uncertain number" box is ticked and the number box
            // is blank. In that case a new note leaves the number null and a reused note keeps its
            // old number.
            if (!(chbUncertainNumber.Checked && string.IsNullOrWhiteSpace(WwdcH4cLVuV.Text)))
            {
                bill.ConsignmentNoteNumber = WwdcH4cLVuV.Text.Trim();
            }
            // The mode is stored as its underlying integer in text form; an enum value of 3 would
            // become "3".
            bill.BusinessType = ((int)functionUIType).ToString();
            bill.StartLocation = txtStartOutlets.Text;
            bill.ArrivalLocation = txtDestination.Text;
            bill.ArrivalStationName = cmbArrivalOutlets.Text;
            bill.ArrivalStationId = cmbArrivalOutlets.Tag as string;
            bill.ConsignorName = OaEcHDwrRYx.Text;
            bill.AttnName = txtAttnName.Text;
            bill.AttnMobile = txtDeliveryMobileNo.Text;
            bill.AttnAddress = txtSenderAdress.Text;
            bill.ConsigneeName = dVucHGvOaNI.Text;
            bill.ContactName = kXJcmyRBZMg.Text;
            bill.ContactMobile = txtConsigneeMobileNo.Text;
            bill.ContactPhone = txtConsigneePhone.Text;
            bill.ContactAddress = txtConsigneeAddress.Text;
            // Delivery wins if its radio is checked, then pickup. With neither checked the value
            // is null, which IsValidateControl rejects before a save.
            bill.GoodsDeliveryWay = rbtnArrivalDelivery.Checked ? ((int)StateEnum.GoodsDeliveryWay.Delivery).ToString()
                : (rbtnArrivedAtTheMention.Checked ? ((int)StateEnum.GoodsDeliveryWay.PickUp).ToString() : null);
            bill.PickUpAddress = txtPickUpAddress.Text;
            bill.DeliveryAddress = txtConsigneeAddress.Text;
            // Checkbox flags are sent as the strings "1" and "0", not as booleans.
            bill.IsNeedPasswordPickUp = chbPasswordDelivery.Checked ? "1" : "0";
            bill.IsUrgentTransport = chbUrgentTransport.Checked ? "1" : "0";
            bill.IsNotificationDelivery = chbDeliveryNoticeOfTheShipper.Checked ? "1" : "0";
            bill.IsPaymentReceiptDelivery = chbPaymentReceiptOfDelivery.Checked ? "1" : "0";
            bill.ReceiptNumber = txtReceiptNumber.Text;
            bill.ConsignmentRemark = txtConsignmentNote.Text;
            bill.ConsignorInformationMemo = CtEcHnGM0Qs;
            bill.ConsigneeInformationMemo = pPFcHCl4Fqm;

            // 货物：货物行收集的明细，合计件数、重量、体积，名称和包装取第一条
            List<ConsignmentNoteDetailDTO> details = GngcHvpdHQC == null ? new List<ConsignmentNoteDetailDTO>() : GngcHvpdHQC.ListConsignmentDetailDTO;
            bill.ConsignmentNoteDetailList = details;
            // The totals are zeroed before summing because a reused note may still carry totals
            // from the server. Null row values count as zero: quantities 3, null and 2 give a
            // TotalQuantity of 5.
            bill.TotalQuantity = 0;
            bill.TotalWeight = 0;
            bill.TotalVolume = 0;
            foreach (ConsignmentNoteDetailDTO detail in details)
            {
                bill.TotalQuantity += detail.Quantity ?? 0;
                bill.TotalWeight += detail.Weight ?? 0;
                bill.TotalVolume += detail.Volume ?? 0;
            }
            // Only the first goods row supplies the note-level goods name and package name; later
            // rows only add to the totals.
            if (details.Count > 0)
            {
                bill.GoodsName = details[0].GoodsName;
                bill.PackageName = details[0].PackageName;
            }

            // 费用与付款方式
            bill.TotalFreightFee = GngcHvpdHQC == null ? null : GngcHvpdHQC.TotalTranFee;
            bill.TotalValueInsuredTransport = GngcHvpdHQC == null ? null : GngcHvpdHQC.GoodsInsurance;
            bill.TotalFreightInsurance = GngcHvpdHQC == null ? null : GngcHvpdHQC.TransportInsurance;
            // TotalPayment is always parsed from the total label. Each payment amount below is
            // parsed only when its checkbox is ticked; otherwise it is set to null, which also
            // overwrites an amount left on a reused note.
            bill.TotalPayment = SetControlStyle.ConvertToDecimal("总费用", this.Name, lblTotalPayment.Text, null);
            bill.SpotPay = cbSpotPayment.Checked ? SetControlStyle.ConvertToDecimal("现付金额", this.Name, txtSpotPayment.Text, null) : null;
            bill.PickUpPay = cbToPay.Checked ? SetControlStyle.ConvertToDecimal("到付金额", this.Name, txtToPay.Text, null) : null;
            bill.GetReceiptPay = cbPayBack.Checked ? SetControlStyle.ConvertToDecimal("回单付款金额", this.Name, txtPayBack.Text, null) : null;
            bill.MonthlyStatement = cbMonthlyStatement.Checked ? SetControlStyle.ConvertToDecimal("月结金额", this.Name, txtMonthlyStatement.Text, null) : null;
            bill.DebtPay = cbTheUnpaid.Checked ? SetControlStyle.ConvertToDecimal("欠款金额", this.Name, txtTheUnpaid.Text, null) : null;
            bill.CollectionGoodsPayment = chbCollectionPayment.Checked ? SetControlStyle.ConvertToDecimal("代收货款", this.Name, txtCollectionPayment.Text, null) : null;
            bill.IsIntermediary = chbIntermediaryFee.Checked ? "1" : "0";
            bill.IntermediaryFee = chbIntermediaryFee.Checked ? SetControlStyle.ConvertToDecimal("中介费", this.Name, txtIntermediaryFee.Text, null) : null;
            bill.IsInvoice = chbInvoice.Checked ? "1" : "0";
            bill.InvoiceAmount = chbInvoice.Checked ? SetControlStyle.ConvertToDecimal("发票金额", this.Name, txtInvoiceAmount.Text, null) : null;
            // The tray fee and tray details are read from the controls' Tag values, not their
            // text. After ClearConsignmentNoteData nulls those tags, both come out null.
            bill.TotalTrayUseFee = labTrayTotalFee.Tag as decimal?;
            bill.ConsignmentTrayDetailList = ddlTray.Tag as List<ConsignmentTrayDetailDTO>;

            // Staff and station are stamped only on a note without an ID. A modified note keeps
            // the staff member and station that created it.
            if (string.IsNullOrEmpty(bill.ConsignmentNoteId))
            {
                bill.StaffId = StaticDatas.StaffId;
                bill.StaffName = StaticDatas.StaffName;
                bill.StationId = StaticDatas.InputStationId;
                bill.StationName = StaticDatas.InputStationName;
            }
            return bill;
        }

        /// <summary>
        /// 保存前检查界面：单号、托运方、收货方、到达网点、提送方式、货物，再检查费用（CheckForm）
        /// </summary>
        private bool IsValidateControl()
        {
            // The number passes when "uncertain number" is ticked, or when it is non-blank and
            // matches the box's regex rule. Each check below stops at the first failure and shows
            // one tip, so the user fixes one field at a time.
            if (!(chbUncertainNumber.Checked || (!string.IsNullOrWhiteSpace(WwdcH4cLVuV.Text) && WwdcH4cLVuV.IsRegexMatchs)))
            {
                WwdcH4cLVuV.ShowErrorTip();
                WwdcH4cLVuV.Focus();
                return false;
            }
            // Both name boxes must be non-blank, the consignor first; an empty consignee is
            // reported only after the consignor passes.
            foreach (SearchTextBoxDropDown required in new SearchTextBoxDropDown[] { OaEcHDwrRYx, dVucHGvOaNI })
            {
                if (string.IsNullOrWhiteSpace(required.Text))
                {
                    required.ShowErrorTip();
                    required.Focus();
                    return false;
                }
            }
            // This shows a tip but does not move focus, unlike the checks on either side of it.
            if (string.IsNullOrWhiteSpace(cmbArrivalOutlets.Text))
            {
                cmbArrivalOutlets.ShowErrorTip();
                return false;
            }
            // The tip is hidden again as soon as this check passes, so an earlier failure does not
            // leave it on screen.
            if (!rbtnArrivalDelivery.Checked && !rbtnArrivedAtTheMention.Checked)
            {
                lblDeliveryWayTip.Visible = true;
                return false;
            }
            lblDeliveryWayTip.Visible = false;
            // Goods need an existing row, a non-blank goods name, and text that passes the row's
            // regex check.
            if (GngcHvpdHQC == null || string.IsNullOrWhiteSpace(GngcHvpdHQC.GoodsName) || !GngcHvpdHQC.IsTextRegex)
            {
                lblGoodsNameTip.Visible = true;
                return false;
            }
            lblGoodsNameTip.Visible = false;
            // Only these five payment boxes are checked here, and only for format; their
            // checkboxes are not consulted.
            foreach (XTextBox amount in new XTextBox[] { txtSpotPayment, txtToPay, txtPayBack, txtMonthlyStatement, txtTheUnpaid })
            {
                if (!amount.IsRegexMatchs)
                {
                    amount.ShowErrorTip();
                    amount.Focus();
                    return false;
                }
            }
            // CheckForm runs last, so it is reached only after every field check above has passed.
            return CheckForm();
        }

        /// <summary>
        /// 只有登录到网点的员工能开单（公司账号没有网点）
        /// </summary>
        private bool CheckOperateRestriction()
        {
            // An empty InputStationId means the login has no station. The dialog is shown modally
            // and disposed once closed.
            if (string.IsNullOrEmpty(StaticDatas.InputStationId))
            {
                OperateTipForm tip = new OperateTipForm("没有网点", "请用网点员工登录后开单。", string.Empty, true, false);
                tip.ShowDialog(this);
                tip.Dispose();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 新增运单的回复
        /// </summary>
        private void AddConsignmentNote02Compelete(CMessage message)
        {
            // The reply re-enables the goods row and the two buttons before
            // ConsignmentNoteCallBack handles the result.
            if (GngcHvpdHQC != null)
            {
                GngcHvpdHQC.Enabled = true;
            }
            this.OnycmkZ88eu.Enabled = this.btnPrintNote.Enabled = true;
            // After an add reply, entering the destination box runs BTN_Save_Enter, which opens
            // the destination dropdown.
            txtDestination.Enter += new EventHandler(BTN_Save_Enter);
            ConsignmentNoteCallBack(message);
        }

        /// <summary>
        /// 修改运单的回复
        /// </summary>
        private void ModifyConsignmentNoteNoCopyCompelete(CMessage message)
        {
            // The processing indicator is closed first, so it goes away even when the reply
            // reports a failure.
            DataProcessing.CloseDataProcessing();
            if (GngcHvpdHQC != null)
            {
                GngcHvpdHQC.Enabled = true;
            }
            this.OnycmkZ88eu.Enabled = this.btnPrintNote.Enabled = true;
            // On a successful reply that carries no note, the held note is put in its place, so
            // UpdateCallBack always gets a ConsignmentNoteDTO on success.
            if (message.Resut == 200 && !(message.ContactObj is ConsignmentNoteDTO))
            {
                message.ContactObj = currentConsignmentNote;
            }
            UpdateCallBack(message);
        }

        /// <summary>
        /// 正式修改（已审单据）的回复
        /// </summary>
        private void ModifyConsignmentNoteNoCopyForFormalCompelete(CMessage message)
        {
            // A formal modification reply goes through exactly the same handling as an ordinary
            // modification reply.
            ModifyConsignmentNoteNoCopyCompelete(message);
        }

        /// <summary>
        /// 读出要修改的运单
        /// </summary>
        private void OnGetConsignmentNoteByIdCompelete(OperateConsignmentNotes sender, CMessage message, ConsignmentNoteDTO consignmentNote)
        {
            // On a failed reply or a null note, the error is shown and neither the form nor
            // currentConsignmentNote changes.
            if (message.Resut != 200 || consignmentNote == null)
            {
                DataProcessing.ShowErrorTips(message.ErrorTips, message.BussinessType, message.Resut, message);
                return;
            }
            // Holding the loaded note makes PassConsignee true, so the next save modifies this
            // note instead of adding a new one.
            currentConsignmentNote = consignmentNote;
            isNoteSaved = true;
            WwdcH4cLVuV.Text = consignmentNote.ConsignmentNoteNumber;
            OaEcHDwrRYx.Text = consignmentNote.ConsignorName;
            txtAttnName.Text = consignmentNote.AttnName;
            txtDeliveryMobileNo.Text = consignmentNote.AttnMobile;
            txtSenderAdress.Text = consignmentNote.AttnAddress;
            dVucHGvOaNI.Text = consignmentNote.ConsigneeName;
            kXJcmyRBZMg.Text = consignmentNote.ContactName;
            txtConsigneeMobileNo.Text = consignmentNote.ContactMobile;
            txtConsigneePhone.Text = consignmentNote.ContactPhone;
            txtStartOutlets.Text = consignmentNote.StartLocation;
            txtDestination.Text = consignmentNote.ArrivalLocation;
            cmbArrivalOutlets.Text = consignmentNote.ArrivalStationName;
            cmbArrivalOutlets.Tag = consignmentNote.ArrivalStationId;
            // Both radios are set by comparison. A stored way that is neither delivery nor pickup
            // leaves both unchecked, and validation will then ask for one.
            rbtnArrivalDelivery.Checked = consignmentNote.GoodsDeliveryWay == ((int)StateEnum.GoodsDeliveryWay.Delivery).ToString();
            rbtnArrivedAtTheMention.Checked = consignmentNote.GoodsDeliveryWay == ((int)StateEnum.GoodsDeliveryWay.PickUp).ToString();
            txtPickUpAddress.Text = consignmentNote.PickUpAddress;
            txtConsigneeAddress.Text = consignmentNote.DeliveryAddress;
            txtReceiptNumber.Text = consignmentNote.ReceiptNumber;
            txtConsignmentNote.Text = consignmentNote.ConsignmentRemark;
            if (GngcHvpdHQC != null)
            {
                // The goods rows are replaced only when the goods row exists. Fees and totals are
                // not copied back to the form here.
                GngcHvpdHQC.ListConsignmentDetailDTO = consignmentNote.ConsignmentNoteDetailList;
            }
            // Each amount follows the rule in SetPayment, so any payment the note does not carry
            // ends up unticked and blank.
            SetPayment(cbSpotPayment, txtSpotPayment, consignmentNote.SpotPay);
            SetPayment(cbToPay, txtToPay, consignmentNote.PickUpPay);
            SetPayment(cbPayBack, txtPayBack, consignmentNote.GetReceiptPay);
            SetPayment(cbMonthlyStatement, txtMonthlyStatement, consignmentNote.MonthlyStatement);
            SetPayment(cbTheUnpaid, txtTheUnpaid, consignmentNote.DebtPay);
        }

        /// <summary>
        /// A null amount unticks the box and empties the text; 12.5 ticks the box and writes
        /// "12.5". The number is formatted with the current culture.
        /// </summary>
        private static void SetPayment(XCheckBox check, XTextBox amount, decimal? value)
        {
            check.Checked = value.HasValue;
            amount.Text = value.HasValue ? value.Value.ToString() : string.Empty;
        }

        /// <summary>
        /// 保存后清空界面，准备开下一单
        /// </summary>
        private void ClearConsignmentNoteData()
        {
            // Dropping the note makes PassConsignee false, so the next save adds a new note.
            currentConsignmentNote = null;
            isNoteSaved = false;
            foreach (Control control in new Control[] { WwdcH4cLVuV, txtNoteNumberSuffix, OaEcHDwrRYx, txtAttnName, txtDeliveryMobileNo, txtSenderAdress, dVucHGvOaNI, kXJcmyRBZMg,
                txtConsigneeMobileNo, txtConsigneePhone, txtDestination, txtPickUpAddress, txtConsigneeAddress, txtReceiptNumber, txtConsignmentNote, txtSpotPayment, txtToPay, txtPayBack,
                txtMonthlyStatement, txtTheUnpaid, txtCollectionPayment, txtIntermediaryFee, txtInvoiceAmount, ddlTray, labTrayTotalFee })
            {
                control.Text = string.Empty;
            }
            // The tags are cleared separately because GetConsignmentNote reads the tray fee and
            // tray details from the tags, not the text.
            ddlTray.Tag = labTrayTotalFee.Tag = null;
            foreach (XCheckBox check in new XCheckBox[] { cbSpotPayment, cbToPay, cbPayBack, cbMonthlyStatement, cbTheUnpaid, chbCollectionPayment, chbIntermediaryFee, chbInvoice })
            {
                check.Checked = false;
            }
            // Both memos are cleared so the next note does not inherit them.
            CtEcHnGM0Qs = pPFcHCl4Fqm = null;
            if (GngcHvpdHQC != null)
            {
                GngcHvpdHQC.ClearData();
            }
        }

        #endregion
        #region 客户查询

        /// <summary>
        /// 按名称或电话查本公司的客户，结果放进 control 的下拉
        /// </summary>
        private void getCompanyList(StateEnum.CustomerType customerType, string customerName, string customerPhone, string staffId, SearchTextBoxDropDown control)
        {
            // A new OperateHistory is made per query, and its callback captures the target box, so
            // each reply fills the box that asked even when replies overlap.
            OperateHistory operateHistory = new OperateHistory();
            operateHistory.OnGetCompanyCustomersList += delegate(List<CompanyCustomerDTO> dtos, List<string> records, int totalCount)
            {
                // Every reply is passed on as a success with a null message; the callback does not
                // see a failure here.
                CompanyCustomerListCallback(true, null, dtos, customerType, control);
            };
            // The name or the phone is given and the other is null, matching the two kinds of
            // search box.
            operateHistory.GetCompanyCustomersList(customerType, null, customerName, null, customerPhone, null, 20);
        }

        #endregion
        #region 界面事件

        /// <summary>
        /// 回车跳到下一个输入框
        /// </summary>
        private void UCBilling_KeyDown(object sender, KeyEventArgs e)
        {
            // SuppressKeyPress stops Enter from also reaching the focused control. The search
            // moves forward through tab stops only, into nested containers, and wraps at the end.
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                this.SelectNextControl(sender as Control, true, true, true, true);
            }
        }

        private void txt_ConfirmKeyDown(object sender, KeyEventArgs e)
        {
            UCBilling_KeyDown(sender, e);
        }

        /// <summary>
        /// 进入数字框时全选，直接输入即替换
        /// </summary>
        private void txt_GotFocus(object sender, EventArgs e)
        {
            // Controls that are not TextBoxes are ignored.
            TextBox box = sender as TextBox;
            if (box != null)
            {
                box.SelectAll();
            }
        }

        /// <summary>
        /// 查询框里回车：关下拉，跳到下一个输入框
        /// </summary>
        private void SearchBoxEnterToNext(object sender, KeyPressEventArgs e)
        {
            // The dropdown is closed before focus moves, so its list does not stay open over the
            // next field.
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                SearchTextBoxDropDown box = sender as SearchTextBoxDropDown;
                if (box != null)
                {
                    box.dropDownClose();
                }
                this.SelectNextControl(sender as Control, true, true, true, true);
            }
        }

        /// <summary>
        /// 电话框只收数字
        /// </summary>
        private void PhoneKeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is a control character, so it is not blocked here and still reaches
            // SearchBoxEnterToNext to move focus.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
            SearchBoxEnterToNext(sender, e);
        }

        private void arrivalSearch_KeyPress(object sender, KeyPressEventArgs e) { SearchBoxEnterToNext(sender, e); }
        private void transitSearch_KeyPress(object sender, KeyPressEventArgs e) { SearchBoxEnterToNext(sender, e); }
        private void consignorSearch_KeyPress(object sender, KeyPressEventArgs e) { SearchBoxEnterToNext(sender, e); }
        private void txtReceivingCompanySearch_KeyPress(object sender, KeyPressEventArgs e) { SearchBoxEnterToNext(sender, e); }
        private void beforeTimeNumSearch_KeyPress(object sender, KeyPressEventArgs e) { SearchBoxEnterToNext(sender, e); }
        private void txtConsigneeConnection_KeyPress(object sender, KeyPressEventArgs e) { SearchBoxEnterToNext(sender, e); }
        private void txtTelPhone_KeyPress(object sender, KeyPressEventArgs e) { PhoneKeyPress(sender, e); }
        private void txtConsigneePhoneSearch_KeyPress(object sender, KeyPressEventArgs e) { PhoneKeyPress(sender, e); }

        /// <summary>
        /// 加价只收数字和一个小数点
        /// </summary>
        private void txtAddPriceForBill_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A '.' is let through only while the text has none. "12" then '.' is accepted; "12.5"
            // then '.' falls through to the digit check and is rejected.
            TextBox box = sender as TextBox;
            if (e.KeyChar == '.' && box != null && !box.Text.Contains("."))
            {
                return;
            }
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// These search boxes open their dropdown on entry and close it when focus leaves.
        /// </summary>
        private void arrivalSearch_Enter(object sender, EventArgs e) { arrivalSearch.dropDownShow(); }
        private void arrivalSearch_Leave(object sender, EventArgs e) { arrivalSearch.dropDownClose(); }
        private void transitSearch_Enter(object sender, EventArgs e) { transitSearch.dropDownShow(); }
        private void transitSearch_Leave(object sender, EventArgs e) { transitSearch.dropDownClose(); }
        private void txtReceivingCompanySearch_LostFocus(object sender, EventArgs e) { txtReceivingCompanySearch.dropDownClose(); }

        private void UCBilling_SizeChanged(object sender, EventArgs e)
        {
            AutoSetSize();
        }

        /// <summary>
        /// 开单区域在界面里水平居中
        /// </summary>
        private void AutoSetSize()
        {
            // The Max keeps the panel's left edge on screen. A width of 1000 with an 800-wide
            // panel gives a left of 100; a width of 600 gives 0 instead of -100.
            panelContainer.Left = Math.Max(0, (this.Width - panelContainer.Width) / 2);
        }

        #endregion

        #region 查询框

        /// <summary>
        /// 地区（到站、中转站）：按输入的名称查，结果放进 box 的下拉
        /// </summary>
        private void SearchArea(SearchTextBoxDropDown box, StateEnum.TransportAreaType areaType)
        {
            // The lambda captures the box, so each reply fills the list of the box that started
            // the search.
            OperateHistory operateHistory = new OperateHistory();
            operateHistory.OnGetAreaNameListCompelete += list => SetAreaList(box, list, true);
            // The area type is sent as its integer in text form, together with the box's current
            // text.
            operateHistory.GetAreaNameList(box.Text, ((int)areaType).ToString(), null, 50);
        }

        private void SetAreaList(SearchTextBoxDropDown box, List<TransportAreaDTO> list, bool show)
        {
            // The whole list is replaced on each reply, so an empty reply clears the dropdown.
            List<Control> clist = new List<Control>();
            foreach (TransportAreaDTO dto in list)
            {
                DropDownItemControl item = new DropDownItemControl();
                item.DtoId = dto.TransportAreaId;
                item.ItemText = dto.AreaName;
                item.Width = 90;
                clist.Add(item);
            }
            box.ControlList = clist;
            // The dropdown opens only when asked, when there are items, and while the box still
            // has focus. A slow reply that arrives after the user has moved on does not pop up.
            if (show && clist.Count > 0 && box.ContainsFocus)
            {
                box.dropDownShow();
            }
        }

        /// <summary>
        /// 选中的下拉项写回查询框（不再触发查询）
        /// </summary>
        private void SetChosenItemText(SearchTextBoxDropDown box, EventHandler textChanged)
        {
            // Nothing happens unless a DropDownItemControl was chosen.
            DropDownItemControl item = box.ReturnControl as DropDownItemControl;
            if (item == null)
            {
                return;
            }
            // Unhooking TextChanged while writing the chosen text stops that write from starting
            // another search. The caller must pass the same handler the box is subscribed with, or
            // the unhook does nothing.
            box.TextChanged -= textChanged;
            box.Text = item.ItemText;
            box.TextChanged += textChanged;
        }

        /// <summary>
        /// Both the arrival box and the transit box search destination areas.
        /// </summary>
        private void arrivalSearch_TextChanged(object sender, EventArgs e) { SearchArea(arrivalSearch, StateEnum.TransportAreaType.MyPieces_Destination); }
        private void transitSearch_TextChanged(object sender, EventArgs e) { SearchArea(transitSearch, StateEnum.TransportAreaType.MyPieces_Destination); }
        private void arrivalSearch_SetControlDataEventHandler() { SetChosenItemText(arrivalSearch, arrivalSearch_TextChanged); }
        private void transitSearch_SetControlDataEventHandler() { SetChosenItemText(transitSearch, transitSearch_TextChanged); }

        private void consignorSearch_TextChanged(object sender, EventArgs e)
        {
            // Name searches start at two characters and phone searches at three. For example, "13"
            // sends nothing and "138" sends a query.
            if (consignorSearch.Text.Length > 1)
            {
                getCompanyList(StateEnum.CustomerType.ConsignorCustomer, consignorSearch.Text, null, StaticDatas.StaffId, consignorSearch);
            }
        }

        private void txtTelPhone_TextChanged(object sender, EventArgs e)
        {
            if (txtTelPhone.Text.Length > 2)
            {
                getCompanyList(StateEnum.CustomerType.ConsignorCustomer, null, txtTelPhone.Text, StaticDatas.StaffId, txtTelPhone);
            }
        }

        private void txtReceivingCompanySearch_TextChanged(object sender, EventArgs e)
        {
            if (txtReceivingCompanySearch.Text.Length > 1)
            {
                getCompanyList(StateEnum.CustomerType.ConsigneeCustomer, txtReceivingCompanySearch.Text, null, StaticDatas.StaffId, txtReceivingCompanySearch);
            }
        }

        private void txtConsigneePhoneSearch_TextChanged(object sender, EventArgs e)
        {
            if (txtConsigneePhoneSearch.Text.Length > 2)
            {
                getCompanyList(StateEnum.CustomerType.ConsigneeCustomer, null, txtConsigneePhoneSearch.Text, StaticDatas.StaffId, txtConsigneePhoneSearch);
            }
        }

        private void txtShipper_TextChanged(object sender, EventArgs e)
        {
            if (txtShipper.Text.Length > 1)
            {
                getCompanyList(StateEnum.CustomerType.ConsignorCustomer, txtShipper.Text, null, StaticDatas.StaffId, txtShipper);
            }
        }

        /// <summary>
        /// 选了托运方：托运方的名称、联系人、电话、地址
        /// </summary>
        private void consignorSearch_SetControlDataEventHandler()
        {
            // Only customer items fill in the shipper; other dropdown items are ignored.
            if (consignorSearch.ReturnControl is CustomerInfoDropDownItemControl)
            {
                FillShipperInfo(consignorSearch);
            }
        }

        private void txtTelPhone_SetControlDataEventHandler()
        {
            if (txtTelPhone.ReturnControl is CustomerInfoDropDownItemControl)
            {
                FillShipperInfo(txtTelPhone);
            }
        }

        /// <summary>
        /// 选了收货方：收货方的名称、联系人、电话、地址、备注
        /// </summary>
        private void txtReceivingCompanySearch_SetControlDataEventHandler()
        {
            // This handler serves both consignee boxes. It reads from the phone box when that box
            // has a chosen item and focus, and otherwise from the name box.
            SearchTextBoxDropDown box = txtConsigneePhoneSearch.ReturnControl != null && txtConsigneePhoneSearch.ContainsFocus ? txtConsigneePhoneSearch : txtReceivingCompanySearch;
            CustomerInfoDropDownItemControl item = box.ReturnControl as CustomerInfoDropDownItemControl;
            if (item == null)
            {
                return;
            }
            dVucHGvOaNI.Text = item.ShipperName;
            kXJcmyRBZMg.Text = item.OperatorName;
            txtConsigneeMobileNo.Text = item.MobileNumber;
            txtConsigneePhone.Text = item.Phone;
            txtConsigneeAddress.Text = item.Adress;
            // The memo is kept and later written to ConsigneeInformationMemo when the note is
            // built.
            pPFcHCl4Fqm = item.InformationMemo;
        }

        private void txtConsigneePhoneSearch_SetControlDataEventHandler()
        {
            CustomerInfoDropDownItemControl item = txtConsigneePhoneSearch.ReturnControl as CustomerInfoDropDownItemControl;
            if (item != null)
            {
                // A newly made EventHandler still unhooks the existing subscription, because
                // delegates compare equal by target and method. This stops the mobile number write
                // from starting another search.
                txtConsigneePhoneSearch.TextChanged -= new EventHandler(txtConsigneePhoneSearch_TextChanged);
                txtConsigneePhoneSearch.Text = item.MobileNumber;
                txtConsigneePhoneSearch.TextChanged += new EventHandler(txtConsigneePhoneSearch_TextChanged);
            }
        }

        private void txtTargetBigArea_TextChanged(object sender, EventArgs e) { SearchArea(txtTargetBigArea, StateEnum.TransportAreaType.MyPieces_Destination); }
        private void textBoxTargetArea_TextChanged(object sender, EventArgs e) { SearchArea(textBoxTargetArea, StateEnum.TransportAreaType.MyPieces_Destination); }
        private void UCBilling_textBoxSelectCompany_TextChanged(object sender, EventArgs e)
        {
            if (cmbShipCompany.Text.Length > 1)
            {
                getCompanyList(StateEnum.CustomerType.ConsignorCustomer, cmbShipCompany.Text, null, StaticDatas.StaffId, cmbShipCompany);
            }
        }

        /// <summary>
        /// 目的地（输入的名称）查到的地区
        /// </summary>
        private void operateHistory_OnGetAreaNameListCompelete(List<TransportAreaDTO> list)
        {
            SetAreaList(txtDestination, list, true);
        }

        /// <summary>
        /// 点目的地框时查到的地区
        /// </summary>
        private void operateHistory_OnGetDestinationListCompelete(List<TransportAreaDTO> list)
        {
            SetAreaList(txtDestination, list, true);
        }

        /// <summary>
        /// 到达站的地区（后台加载时不打开下拉）
        /// </summary>
        private void operateHistory_OnGetArrivalStationListCompelete(List<TransportAreaDTO> list, bool isBackground)
        {
            // Background loads fill the list without opening the dropdown.
            SetAreaList(ULkcH2A7sBV, list, !isBackground);
        }

        private void deleteDestination_DeleteTransportArea(CMessage msg) { ShowFailure(msg); }
        private void deleteStartPlace_DeleteTransportArea(CMessage msg) { ShowFailure(msg); }
        private void deleteReceive_ModifyCompanyCustomer(CMessage msg) { ShowFailure(msg); }

        /// <summary>
        /// This passes the whole message to ShowErrorTips, whereas ShowErrorIfFailed passes
        /// msg.ContactMsg.
        /// </summary>
        private void ShowFailure(CMessage msg)
        {
            if (msg.Resut != 200)
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg);
            }
        }

        #endregion
        #region 单号与保存之后

        /// <summary>
        /// 向服务器要本网点的下一个运单号（回复到 GetWxQRCodeCallBack）
        /// </summary>
        private void GetConsignmentNoteNumber()
        {
            // The request names this control as its receiver, so the reply returns through
            // HandleRecievedMsg, which sends it on to GetWxQRCodeCallBack.
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetConsignmentNoteNumber, this,
                new object[] { StaticDatas.CompanyUserId, StaticDatas.InputStationId }));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            // Business types without a case of their own are only checked for failure. For the
            // package and history-number cases, a failed reply is skipped without a tip.
            switch (msg.BussinessType)
            {
                case EnumUIDataType.GetConsignmentNoteNumber:
                    GetWxQRCodeCallBack(msg);
                    break;
                case EnumUIDataType.GetPackageName:
                    if (msg.Resut == 200 && msg.ContactObj is List<string>)
                    {
                        cmbVolume.setItems((List<string>)msg.ContactObj);
                    }
                    break;
                case EnumUIDataType.GetConsignmentNoteListByConsignmentNoteNumber:
                    if (msg.Resut == 200 && msg.ContactObj is List<ConsignmentNoteTrackingDTO>)
                    {
                        // Each earlier note becomes one item showing its number, and the history
                        // box's list is replaced by these items.
                        List<Control> clist = new List<Control>();
                        foreach (ConsignmentNoteTrackingDTO tracking in (List<ConsignmentNoteTrackingDTO>)msg.ContactObj)
                        {
                            DropDownItemControl item = new DropDownItemControl();
                            item.ItemText = tracking.ConsignmentNoteNumber;
                            item.Width = 90;
                            clist.Add(item);
                        }
                        beforeTimeNumSearch.ControlList = clist;
                    }
                    break;
                default:
                    ShowErrorIfFailed(msg);
                    break;
            }
        }

        /// <summary>
        /// 服务器回复的统一处理：失败时提示
        /// </summary>
        private void ShowErrorIfFailed(CMessage msg)
        {
            if (msg.Resut != 200)
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
            }
        }

        /// <summary>
        /// 进入目的地框：打开目的地下拉
        /// </summary>
        private void BTN_Save_Enter(object sender, EventArgs e)
        {
            txtDestination_ClickTextBoxShowDropdownPanel(sender, e);
        }

        /// <summary>
        /// 记下这次的目的地，下次开单时带出
        /// </summary>
        private void SaveLastArrivalStation()
        {
            // An empty arrival text is not stored, so the last non-empty value is kept.
            if (!string.IsNullOrEmpty(arrivalSearch.Text))
            {
                new DBOperatorLib.ConfigOther().UpdateOtherConfig("ArrivalStation", arrivalSearch.Text);
            }
        }

        /// <summary>
        /// 准备开下一单：要新单号（getNumber 为真时），光标回到单号
        /// </summary>
        private void PrepareNextBill(bool getNumber)
        {
            if (getNumber)
            {
                GetConsignmentNoteNumber();
            }
            // Focus returns to the number box whether or not a new number was requested.
            WwdcH4cLVuV.Focus();
        }

        /// <summary>
        /// 保存（修改）成功后：界面显示已保存的运单，只读
        /// </summary>
        private void ShowSavedNote()
        {
            // The held note's number is written back before the form turns read-only.
            if (currentConsignmentNote != null)
            {
                WwdcH4cLVuV.Text = currentConsignmentNote.ConsignmentNoteNumber;
            }
            SetReadOnlyState(true);
        }

        /// <summary>
        /// 保存后接着打印（投保后保存时）
        /// </summary>
        private void PrintAfterInsuredSave()
        {
            // The flag is cleared before printing, so it is already false while the print runs.
            isSaveAfterInsurance = false;
            PrintSecondTab();
        }

        /// <summary>
        /// 自动添加后接着打印
        /// </summary>
        private void ShowSavedNoteAndPrint()
        {
            // The saved note is shown read-only first, and then printed.
            ShowSavedNote();
            PrintAfterInsuredSave();
        }

        #endregion
        #region 货物与费用

        /// <summary>
        /// 件数、重量改了：重算合计
        /// </summary>
        private void GetSumTotal(object sender, EventArgs e)
        {
            UCBilling_changefeesEventHandler();
        }

        private void txtWeightTotal_TextChanged(object sender, EventArgs e)
        {
            UCBilling_changefeesEventHandler();
        }

        /// <summary>
        /// 重量单位改了：货物行按新单位记重量
        /// </summary>
        private void ddlBillingType_TextChanged(object sender, EventArgs e)
        {
            // A blank unit is not passed on, so the row keeps its last unit.
            if (GngcHvpdHQC != null && !string.IsNullOrEmpty(ddlBillingType.Text))
            {
                GngcHvpdHQC.WeightUnit = ddlBillingType.Text;
            }
        }

        /// <summary>
        /// 发货方式：开始时没有选提货或送货，两种的地址栏都不显示
        /// </summary>
        private void FillFreightMode()
        {
            // Mode 0 is used before either delivery way is chosen.
            SetDeliveryMode(0);
        }

        /// <summary>
        /// 货物包装：向服务器要用过的包装名称，回复后放进包装下拉
        /// </summary>
        private void FillCargoPacking()
        {
            // The reply is handled in HandleRecievedMsg, which fills cmbVolume when it receives a
            // list of strings.
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetPackageName, this, new string[] { string.Empty, null }));
        }

        /// <summary>
        /// 往期单号：按输入的单号查以前的运单
        /// </summary>
        private void beforeTimeNumSearch_TextChanged(object sender, EventArgs e)
        {
            // The query starts at three characters and asks for notes of this company whose
            // numbers match the text.
            if (beforeTimeNumSearch.Text.Length > 2)
            {
                MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetConsignmentNoteListByConsignmentNoteNumber, this,
                    new object[] { StaticDatas.CompanyUserId, beforeTimeNumSearch.Text, null, null, (int?)20 }));
            }
        }

        private void beforeTimeNumSearch_SetControlDataEventHandler()
        {
            // Writing the chosen number does not trigger another history search.
            SetChosenItemText(beforeTimeNumSearch, beforeTimeNumSearch_TextChanged);
        }

        /// <summary>
        /// 到站相关的框是否自动显示输入错误提示
        /// </summary>
        private void SetAutoArrivalShowErrorTip(bool isShowErrorTip)
        {
            // The chained assignment gives all three boxes the same setting.
            ULkcH2A7sBV.IsAutoShowErrorTip = arrivalSearch.IsAutoShowErrorTip = transitSearch.IsAutoShowErrorTip = isShowErrorTip;
        }

        #endregion
        #region 区域状态

        /// <summary>
        /// 合同价格区：签约价格与各科目金额能否填写
        /// </summary>
        private void ContractCPStatus(bool enabled)
        {
            // All six contract amount boxes are switched together.
            foreach (Control control in new Control[] { txtAgreementAmount, txtFreightAmount, txtDeliveryAmount, txtMaterialAmount, txtInstallAmount, txtInsuredAmount })
            {
                control.Enabled = enabled;
            }
        }

        /// <summary>
        /// 到站（合单的到达公司、到达站、中转公司、中转站）能否选择
        /// </summary>
        private void ARStatus(bool enabled)
        {
            // The two company boxes and the two station boxes for combined notes are always
            // enabled or disabled as a group.
            xddlArrivalCompany.Enabled = xddlArrivalStation.Enabled = xddlTransportCompany.Enabled = xddlTransportStation.Enabled = enabled;
        }

        /// <summary>
        /// 勾上合单：到站才能选
        /// </summary>
        private void chbCombineNote_CheckedChanged(object sender, EventArgs e)
        {
            ARStatus(chbCombineNote.Checked);
        }

        /// <summary>
        /// 代收货款能否填写
        /// </summary>
        private void MoCuStatus(bool enabled)
        {
            // The collection amount box and XSPcmPjAk9l are switched together.
            txtCollectionPayment.Enabled = XSPcmPjAk9l.Enabled = enabled;
        }

        /// <summary>
        /// 条码框能否填写
        /// </summary>
        private void isenableBarCode(bool enabled)
        {
            // ReadOnly is used rather than Enabled, so a locked barcode box can still be focused
            // and its text selected.
            txtBarCode.ReadOnly = !enabled;
        }

        /// <summary>
        /// 启运地：按输入的名称查地区
        /// </summary>
        private void LoadStartOutletsInfo()
        {
            // The origin box searches origin areas, unlike the destination boxes.
            SearchArea(txtStartOutlets, StateEnum.TransportAreaType.MyPieces_Originplace);
        }

        /// <summary>
        /// 自提单号开单：单号取自提单号，按新单保存
        /// </summary>
        private void DownBillByGoodAmount(string selfPickupNumber)
        {
            // The self-pickup number goes into the number box before saving, so GetConsignmentNote
            // uses it as the note number.
            WwdcH4cLVuV.Text = selfPickupNumber;
            SaveOrModifyConsignmentNote(false, true);
        }

        /// <summary>
        /// 修改已归档的运单
        /// </summary>
        private void SaveGuidangModifyData(bool isSaveBill)
        {
            // This passes true as the first argument, where DownBillByGoodAmount passes false.
            SaveOrModifyConsignmentNote(true, isSaveBill);
        }

        /// <summary>
        /// 运单按 A4 分页打印
        /// </summary>
        private bool IsSeperate { get; set; }

        /// <summary>
        /// 货物行数改了：重算合计
        /// </summary>
        private void _goodsBox_changeGoodsLabelNumber()
        {
            UCBilling_changefeesEventHandler();
        }

        #endregion
        #region 载入与其他事件

        /// <summary>
        /// 界面显示后：皮肤、货物行、输入规则，再向服务器要到达网点、目的地和新单号
        /// </summary>
        private void UCBilling_OnLoadedCompelete(object sender, EventArgs e)
        {
            // The skin is applied first. The goods control is set up before its own skin is
            // applied, and the regex rules are set before any requests go out.
            InitSkin(PublicResources.btn_listUp, PublicResources.btn_listDown, PublicResources.btn_manageThrumb, PublicResources.background_SearchLight,
                Color.FromArgb(200, 200, 200), PublicResources.comboBoxArrow);
            InitGoodsControl();
            InitGoodsSkin(PublicResources.btn_listUp, PublicResources.btn_listDown, PublicResources.btn_manageThrumb, PublicResources.background_SearchLight,
                PublicResources.comboBoxArrow, PublicResources.btn_directDeliveryAdd, PublicResources.btn_directDeliveryDelete, Color.FromArgb(240, 240, 240),
                Color.Black, Color.White, Color.FromArgb(230, 230, 230), Color.FromArgb(200, 200, 200), Color.White, Color.FromArgb(210, 230, 250), Color.FromArgb(120, 170, 220));
            InitControlColor(Color.Black, Color.FromArgb(200, 200, 200), Color.White, Color.FromArgb(230, 230, 230), Color.FromArgb(200, 200, 200),
                Color.White, Color.FromArgb(210, 230, 250), Color.FromArgb(120, 170, 220), Color.FromArgb(210, 230, 250), Color.FromArgb(240, 240, 240));
            SetTextRegexRules();
            GetStationList();
            GetSendingCompanyNameList(true);
            // A new number is requested only for a form without a saved note; an edited note keeps
            // its stored number.
            if (!PassConsignee)
            {
                GetConsignmentNoteNumber();
            }
        }

        /// <summary>
        /// 不确定单号：单号框清空并不能填，取消时重新要单号
        /// </summary>
        private void chbUncertainNumber_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking the box clears the number and locks it. Unticking it requests a number only
            // for an unsaved note, so a saved note's box stays empty until text is entered.
            WwdcH4cLVuV.ReadOnly = chbUncertainNumber.Checked;
            if (chbUncertainNumber.Checked)
            {
                WwdcH4cLVuV.Text = string.Empty;
            }
            else if (!PassConsignee)
            {
                GetConsignmentNoteNumber();
            }
        }

        private void chkIsForInsurance_MouseEnter(object sender, EventArgs e)
        {
            Control control = sender as Control;
            // The tip appears just below the hovered control, at an offset equal to the control's
            // height.
            tipCPickupPoint.Show(control, new Point(0, control.Height));
        }

        private void chkIsForInsurance_MouseLeave(object sender, EventArgs e)
        {
            tipCPickupPoint.Close();
        }

        /// <summary>
        /// 置灰（不能选）的到达网点：鼠标移上去显示禁止的光标
        /// </summary>
        private void cmbArrivalOutlets_label_MouseEnter(object sender, EventArgs e)
        {
            ((Control)sender).Cursor = Cursors.No;
        }

        private void cmbArrivalOutlets_label_MouseLeave(object sender, EventArgs e)
        {
            ((Control)sender).Cursor = Cursors.Default;
        }

        /// <summary>
        /// 合单的到达公司（或中转公司）改了：对应的站点清空，候选项换成该公司的合作网点
        /// </summary>
        private void xddlArrivalCompany_TextChanged(object sender, EventArgs e)
        {
            // Both company boxes share this handler, and the station box is picked by which
            // company box raised the event. The station is cleared first, so a station from the
            // previous company never stays selected.
            XTextBoxDropDownList company = (XTextBoxDropDownList)sender;
            XTextBoxDropDownList station = company == xddlArrivalCompany ? xddlArrivalStation : xddlTransportStation;
            station.clearItems();
            station.Text = string.Empty;
            station.Tag = null;
            if (listCooperationCarrier == null)
            {
                return;
            }
            List<Control> clist = new List<Control>();
            foreach (CooperationCarrierDTO dto in listCooperationCarrier)
            {
                // Carriers are matched on the exact company name, and entries with no station name
                // are skipped.
                if (dto.CooperationCompanyName == company.Text && !string.IsNullOrEmpty(dto.CooperationStationName))
                {
                    Label label = new Label();
                    label.Text = dto.CooperationStationName;
                    // 合作商（其线路）随选中的站点带出：录入胶盘费时按它取线路
                    label.Tag = dto;
                    // Each label is 20 pixels narrower than the station box.
                    label.Size = new Size(station.Width - 20, 20);
                    label.Font = FontManager.CommonFont;
                    clist.Add(label);
                }
            }
            station.setItems(clist);
        }

        /// <summary>
        /// 合单的到达站改了：重算合计（到站决定中转费用）
        /// </summary>
        private void xddlArrivalStation_TextChanged(object sender, EventArgs e)
        {
            UCBilling_changefeesEventHandler();
        }

        #endregion
        #region 带出客户资料

        /// <summary>
        /// 选了客户：运单的托运方取这个客户，再按托运方、收货方带出上次的货物
        /// </summary>
        private void LoadCustomerDefaults(StateEnum.CustomerType customerType, string companyCustomerId, string customerName, string contactName, string mobile, string address)
        {
            // The customer ID is kept in the consignor box's Tag, and goods are loaded only after
            // the consignor fields are filled.
            OaEcHDwrRYx.Text = customerName;
            OaEcHDwrRYx.Tag = companyCustomerId;
            txtAttnName.Text = contactName;
            txtDeliveryMobileNo.Text = mobile;
            txtSenderAdress.Text = address;
            GetGoodsByCustomer();
        }

        /// <summary>
        /// 有条码时：重新取到达网点和目的地
        /// </summary>
        private void LoadRouteDefaults()
        {
            GetStationList();
            GetSendingCompanyNameList(true);
        }

        /// <summary>
        /// 从拍照开单打开时：取到单号后光标到托运方
        /// </summary>
        private void FocusConsignor()
        {
            OaEcHDwrRYx.Focus();
        }

        /// <summary>
        /// 保存后接着打印标签
        /// </summary>
        private void PrintLabelAfterSave()
        {
            isPrintLabelAfterSave = false;
            // The flag is cleared first, and then the label print runs as if the button had been
            // clicked, with this control as the sender.
            bantchProcess_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// 提货、送货的选择
        /// </summary>
        private void SetDeliveryWay(bool isDelivery, bool isPickUp)
        {
            // Both radios are set directly from the arguments.
            rbtnArrivalDelivery.Checked = isDelivery;
            rbtnArrivedAtTheMention.Checked = isPickUp;
        }

        /// <summary>
        /// 单号上方的提示：show 为假时关掉；clearNumber 为真时清空单号后五位
        /// </summary>
        private void SetNumberTip(bool show, bool clearNumber)
        {
            // The tip closes only when hiding and only if it exists. Clearing the suffix does not
            // depend on whether the tip is shown.
            if (!show && numberTipDropDown != null)
            {
                numberTipDropDown.Close();
            }
            if (clearNumber)
            {
                txtNoteNumberSuffix.Text = string.Empty;
            }
        }

        #endregion
        #region 合作承运商

        /// <summary>
        /// 本站合作的承运商：先要运输的，CooperationCarrierCallback 收到后再要到达运输的（调用处给的 InvalidCoo 不是要的类型）
        /// </summary>
        private void InitStation(string invalidCooperationType)
        {
            // GetHashCode on an enum value gives its underlying integer, so the cooperation type
            // is sent as that number in text form.
            LoadCooperationCarriers(StateEnum.CooperationType.Transport.GetHashCode().ToString());
        }

        /// <summary>
        /// 本站某一合作类型（运输、到达运输）的承运商，回复交给 CooperationCarrierCallback
        /// </summary>
        private void LoadCooperationCarriers(string cooperationType)
        {
            // Each load uses a new operate object, and the requested type is captured so
            // CooperationCarrierCallback knows which type replied.
            OperateOutSourcingNote operate = new OperateOutSourcingNote();
            operate.OnGetCooperationCarrierList += delegate(bool success, CMessage message, List<CompanyCarrierDTO> carriers)
            {
                List<CooperationCarrierDTO> list = new List<CooperationCarrierDTO>();
                // A null carrier list is treated as empty, so the callback always receives a list,
                // even after a failure.
                foreach (CompanyCarrierDTO carrier in carriers ?? new List<CompanyCarrierDTO>())
                {
                    // Each company carrier is copied field by field into a cooperation carrier,
                    // with the receiving station becoming the cooperation station.
                    list.Add(new CooperationCarrierDTO
                    {
                        CompanyUserId = carrier.CompanyUserId,
                        StationId = carrier.StationId,
                        CooperationCompanyUserId = carrier.CarrierPartnerCompanyId,
                        CooperationType = carrier.CarrierType,
                        CooperationCompanyName = carrier.CarrierPartnerName,
                        CooperationStationId = carrier.ReceiveStationId,
                        CooperationStationName = carrier.ReceiveStationName,
                        ContactName = carrier.ContactName,
                        ContactPhone = carrier.ContactPhone,
                        ContactAddress = carrier.ContactAddress
                    });
                }
                CooperationCarrierCallback(success, message, list, cooperationType);
            };
            operate.GetCooperationCarrierList(cooperationType, null);
        }

        #endregion
    }
}
