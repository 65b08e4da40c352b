/*
 * Edits one consignment note inside a tabbed control and sends the changes to the server. The note
 * lives in editingNote, and every alias property returns either that note or an existing control.
 * The constructor fills each of the seven section panels in turn, and a tab click then shows one
 * of them. Input handlers mark the edit as unsaved. On save, the goods rows are checked,
 * VerifyInfo produces a change text, the goods rows are rebuilt into detail records, and the note
 * and a change remark go out as one ModifyConsignmentNote2 request. HandleRecievedMsg takes the
 * reply: on success it releases the lock and closes the host form.
 */
namespace evverel
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;
    using galdalor.Client.BLL.Operate;
    using ee56ControlLib;

    /// <summary>
    /// 运单修改：按选项卡分区显示一张运单（收货人、运送、货物、运费、收费、其它、签收），改后保存到服务器并记下修改内容
    /// </summary>
    public partial class UCConsignmentChange : IMessageControl
    {
        #region 字段

        /// <summary>
        /// 正在修改的运单
        /// </summary>
        private ConsignmentNoteDTO editingNote;

        /// <summary>
        /// 有未保存的修改
        /// </summary>
        private bool hasUnsavedChanges;

        private bool YoBKYDNN25F;

        /// <summary>
        /// 修改了班次之外的称重或收货人（图片备注的修改内容）
        /// </summary>
        private bool isWeightOrConsigneeChanged;

        /// <summary>
        /// 当前显示的分区（分区面板的名字）
        /// </summary>
        private string currentSection;

        private bool isDataChanged;

        private string tabIndex;

        private XToolTip xTipWorkshopA;

        /// <summary>
        /// 货物分区的三行货名、三行包装（第一次打开货物选项卡时建）
        /// </summary>
        private SearchTextBoxDropDown IkMKYu7MIhw, drpGoodsName2, drpGoodsName3, drpPackageName1, drpPackageName2, drpPackageName3;

        /// <summary>
        /// 收货人（第一次显示收货人分区时建）
        /// </summary>
        private SearchTextBoxDropDown fRvKYvRNegR;

        #endregion

        /// <param name="consignmentNote">要修改的运单（已锁给本人时带 Locker）</param>
        public UCConsignmentChange(ConsignmentNoteDTO consignmentNote)
        {
            this.InitializeComponent();
            this.editingNote = consignmentNote;
            // 各分区先按运单填好，没打开的分区保存时与运单一致
            foreach (Panel panel in this.BatchPanels)
            {
                // InitData takes no arguments, so the section to fill is passed only through
                // currentSection. Each of the seven panels in BatchPanels is named here in turn,
                // which gives seven calls.
                this.currentSection = panel.Name;
                this.InitData();
            }
            // Set back to null after the loop, so no section counts as open until a tab is
            // clicked.
            this.currentSection = null;
            // Cleared after all the fills, so no flag raised while the controls were being filled
            // counts as a user edit.
            this.hasUnsavedChanges = false;
            this.btnSave.Enabled = this.btnReturn.Enabled = true;
            // Calls the tab click handler directly with _tabItemPlan, so a section is already
            // showing when the control first appears.
            this._tabItem_TabItemClick(this._tabItemPlan, EventArgs.Empty);
        }

        #region 同一运单、同一控件的其他名字

        /// <summary>
        /// These properties all return editingNote. Any change made through one of them changes the
        /// same object, with no copy in between.
        /// </summary>
        private ConsignmentNoteDTO currentConsignment { get { return this.editingNote; } }
        private ConsignmentNoteDTO consignmentNotesModel { get { return this.editingNote; } }
        /// <summary>
        /// 货物明细的原值
        /// </summary>
        private ConsignmentNoteDTO dgConsignmentDetail { get { return this.editingNote; } }

        /// <summary>
        /// Each panel alias returns one of the seven section panels; for example, pnlReceipt
        /// returns pnlFreight and plExpand returns pnlSign.
        /// </summary>
        private Panel pnlConsignment { get { return this.pnlConsignee; } }
        private Panel pnlstationName { get { return this.pnlTransport; } }
        private Panel pnlGoodsInformation { get { return this.pnlGoods; } }
        private Panel pnlReceipt { get { return this.pnlFreight; } }
        private Panel pnlCollectPayment { get { return this.pnlCharges; } }
        private Panel plShoujishanglian { get { return this.pnlOther; } }
        private Panel plExpand { get { return this.pnlSign; } }

        /// <summary>
        /// Read-only aliases that return the real control. Setting Text through an alias writes to
        /// that control, and an alias backed by a field returns whatever the field holds at that
        /// moment, null included.
        /// </summary>
        private Control txtConsigneeName { get { return this.fRvKYvRNegR; } }
        private Control txtContactName { get { return this.JIHKL6cPBTR; } }
        private Control txtContactMobile { get { return this.XJ7KLLTsxi4; } }
        private Control txtContactPhone { get { return this.txtConsigneePhone; } }
        private Control txtContactAddress { get { return this.txtConsigneeAddress; } }
        private Control txtStartLocation { get { return this.txtPointOfOrigin; } }
        private Control txtArrivalLocation { get { return this.txtDestination; } }
        private Control txtTagNumber { get { return this.NjcKLitELJh; } }
        private CalendarPicker calNeedDateTime { get { return this.calConsignmentDate; } }
        private Control txtSalesman { get { return this.txtSalesmanName; } }
        private Control txtMerchandiser { get { return this.txtMerchandiserName; } }
        private RadioButton radDeliverWay { get { return this.radioDelivery; } }
        private RadioButton radPickUpWay { get { return this.radioPickUp; } }
        private Control txtDeliveryAddress { get { return this.txtSendGoodsAddress; } }
        private Control txtDeliveryContactName { get { return this.txtSendGoodsContact; } }
        private Control txtDeliveryMobile { get { return this.txtSendGoodsMobile; } }
        private Control txtPickUpAddress { get { return this.txtSelfPickUpAddress; } }
        private Control txtPickUpPhone { get { return this.txtSelfPickUpPhone; } }
        private Control txtConsignmentRemark { get { return this.txtRemark; } }
        private Control txtGoodsName1 { get { return this.IkMKYu7MIhw; } }
        private Control txtGoodsName2 { get { return this.drpGoodsName2; } }
        private Control txtGoodsName3 { get { return this.drpGoodsName3; } }
        private Control txtPackageName1 { get { return this.drpPackageName1; } }
        private Control txtPackageName2 { get { return this.drpPackageName2; } }
        private Control txtPackageName3 { get { return this.drpPackageName3; } }
        private Control txtQty1 { get { return this.u7bK6Y830gx; } }
        private Control txtQty2 { get { return this.txtGoodsQuantity2; } }
        private Control txtQty3 { get { return this.txtGoodsQuantity3; } }
        private Control txtWeight1 { get { return this.txtGoodsWeight1; } }
        private Control txtWeight2 { get { return this.txtGoodsWeight2; } }
        private Control txtWeight3 { get { return this.txtGoodsWeight3; } }
        private Control txtVolume1 { get { return this.txtGoodsVolume1; } }
        private Control txtVolume2 { get { return this.txtGoodsVolume2; } }
        private Control txtVolume3 { get { return this.txtGoodsVolume3; } }
        private Control cmbWeightUnit { get { return this.cboWeightUnit; } }
        /// <summary>
        /// The fee, payment, receipt and invoice aliases follow the same rule: each one only
        /// returns the named control.
        /// </summary>
        private Control txtBasicFreightFee { get { return this.oZWK63qGrnF; } }
        private Control txtPickUpFee { get { return this.jnrK6fj1M1A; } }
        private Control txtDefiveryFee { get { return this.txtDeliveryCharge; } }
        private Control txtOtherFee { get { return this.SroKhtfE0nw; } }
        private Control txtDeclareValue { get { return this.txtTotalDeclaredValue; } }
        private Control txtProtectPrice { get { return this.txtValueInsuredTransport; } }
        private Control txtAgentPayment { get { return this.txtCollectionGoodsPayment; } }
        private CheckBox chkIsIntermediary { get { return this.chkIntermediary; } }
        private Control txtIntermediaryFee { get { return this.mcoKhDXxDEw; } }
        private Control txtReceiptFeePay { get { return this.txtGetReceiptPay; } }
        private Control txtMonth { get { return this.txtMonthlyStatement; } }
        private Control txtPickUpPay { get { return this.m5nKhbbGt3N; } }
        private Control txtOweFeePay { get { return this.txtDebtPay; } }
        private CheckBox CBurgent { get { return this.chkUrgentTransport; } }
        private CheckBox CBackDelivery { get { return this.chkNotificationDelivery; } }
        private CheckBox CBAlone { get { return this.chkPaymentReceiptDelivery; } }
        private CheckBox CBReceipt { get { return this.chkReceipt; } }
        private Control txtCustQty { get { return this.IU3KhJFdDfJ; } }
        private Control txtReceiptCode { get { return this.AgtKhggyWmM; } }
        private CheckBox CBVatInvoice { get { return this.chkInvoice; } }
        private Control txtVatAmount { get { return this.txtInvoiceAmount; } }
        private Control txtVatApplicant { get { return this.txtInvoiceApplicant; } }
        private Control txtSignCertificateName { get { return this.tgAKhMnaxe6; } }
        private Control txtOtherDeliveryAgreement { get { return this.VOIKhHXPtA7; } }

        /// <summary>
        /// This and the next three wrappers pass their arguments on unchanged and return the result
        /// of the call as it is.
        /// </summary>
        private string GetLogString(string text, string value)
        {
            return this.AddValueLine(text, value);
        }

        private bool IsSameString(string left, string right)
        {
            return this.IsConsistencyString(left, right);
        }

        private string VerifyDeliveryInfo(string modifyDetail)
        {
            return this.CheckDeliveryInfo(modifyDetail);
        }

        private string VerifyReceivablesInfo(string modifyDetail)
        {
            return this.CheckPickUpInfo(modifyDetail);
        }

        #endregion

        #region 分区

        /// <summary>
        /// A new array is built on every read, always in the same tab order. That order sets the
        /// fill order in the constructor, and changing the returned array has no effect on later
        /// reads.
        /// </summary>
        private Panel[] BatchPanels
        {
            get { return new Panel[] { this.pnlConsignee, this.pnlTransport, this.pnlGoods, this.pnlFreight, this.pnlCharges, this.pnlOther, this.pnlSign }; }
        }

        /// <summary>
        /// 只显示选中选项卡的分区，按钮栏放在它下面
        /// </summary>
        private void ShowBatchPanel(Size size, Panel panel)
        {
            // Shows only the chosen section. ShowPan, called next, also hides the named popup
            // panels and records panel.Name in currentSection.
            foreach (Panel other in this.BatchPanels)
            {
                other.Visible = other == panel;
            }
            // The width comes from size, but the height stays at pnlButtons' current height. For
            // example, size 800×600 with a 40-high bar gives 800×40.
            this.ShowPan(new Size(size.Width, this.pnlButtons.Height), panel);
            // ShowPan has just set the bar's top to pnlTransport.Top + panel.Height. This line
            // overrides it with panel.Bottom, so it must come after that call, or its value would
            // be overwritten.
            this.pnlButtons.Top = panel.Bottom;
        }

        /// <summary>
        /// 收费分区按运单重填
        /// </summary>
        private void PaymethodPanel3Bind()
        {
            // currentSection is saved and then restored. InitData picks its section from that
            // field, and without the restore a later save would take the charges section as the
            // open one.
            string shown = this.currentSection;
            this.currentSection = this.pnlCharges.Name;
            this.InitData();
            this.currentSection = shown;
        }

        /// <summary>
        /// 收费分区里输入的金额去掉首尾空白
        /// </summary>
        private void EnterPayWay()
        {
            // Only direct TextBox children of pnlCharges are visited. Boxes inside nested
            // containers are not reached.
            foreach (Control box in this.pnlCharges.Controls.OfType<TextBox>())
            {
                // Only a box whose text changes when trimmed is written to; a box such as " 12 "
                // becomes "12".
                if (box.Text != box.Text.Trim())
                {
                    box.Text = box.Text.Trim();
                }
            }
        }

        /// <summary>
        /// 分区内的输入框都只读
        /// </summary>
        private void SetPanelControlReadOnly(Panel panel)
        {
            // Like EnterPayWay, only the panel's direct children are made read-only.
            foreach (Control control in panel.Controls)
            {
                if (control is TextBoxBase)
                {
                    ((TextBoxBase)control).ReadOnly = true;
                }
                else if (control is AlphaBlendTextBox)
                {
                    ((AlphaBlendTextBox)control).ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// 到达网点回到未选
        /// </summary>
        private void resetArrivalOutlet()
        {
            // Puts the prompt text back into the outlet box and clears the station name, so no
            // outlet is shown as chosen.
            this.cmbArrivalOutlets.Text = "请选择";
            this.cmbArrivalStationName.Text = string.Empty;
        }

        #endregion

        #region 货物分区

        /// <summary>
        /// Like BatchPanels, these arrays are built on each read. Position i is goods row i+1, and
        /// a slot holds whatever its field holds.
        /// </summary>
        private SearchTextBoxDropDown[] GoodsNameBoxes { get { return new SearchTextBoxDropDown[] { this.IkMKYu7MIhw, this.drpGoodsName2, this.drpGoodsName3 }; } }
        private SearchTextBoxDropDown[] PackageBoxes { get { return new SearchTextBoxDropDown[] { this.drpPackageName1, this.drpPackageName2, this.drpPackageName3 }; } }

        /// <summary>
        /// 三行件数、重量、体积按货物明细填（多于三条的不显示）
        /// </summary>
        private void InitUIPackageDetail(List<ConsignmentNoteDetailDTO> details)
        {
            // A 3×3 grid in which row i is goods row i+1 and the columns are quantity, weight and
            // volume.
            Control[,] rows = new Control[,] { { this.u7bK6Y830gx, this.txtGoodsWeight1, this.txtGoodsVolume1 }, { this.txtGoodsQuantity2, this.txtGoodsWeight2, this.txtGoodsVolume2 }, { this.txtGoodsQuantity3, this.txtGoodsWeight3, this.txtGoodsVolume3 } };
            for (int i = 0; i < 3; i++)
            {
                // A null list, or a list shorter than the row index, blanks that row, and any
                // detail after the third is not shown. For example, two details leave row 3 empty.
                ConsignmentNoteDetailDTO detail = details != null && i < details.Count ? details[i] : null;
                // string.Format renders a null value as an empty string, so a detail with no
                // quantity shows a blank box rather than text.
                rows[i, 0].Text = detail == null ? string.Empty : string.Format("{0}", detail.Quantity);
                rows[i, 1].Text = detail == null ? string.Empty : string.Format("{0}", detail.Weight);
                rows[i, 2].Text = detail == null ? string.Empty : string.Format("{0}", detail.Volume);
            }
            if (details != null && details.Count > 0)
            {
                // The unit comes from the first detail only. A stored "g" shows as 克, and any
                // other value, null included, shows as 公斤. SetConsignmentNoteDetailList writes
                // "kg" for 公斤 and "g" for anything else, so the unit shown here saves back
                // unchanged.
                this.cboWeightUnit.Text = details[0].WeightUnit == "g" ? "克" : "公斤";
            }
        }

        /// <summary>
        /// 货物分区按货物明细填：三行货名、包装，及件数、重量、体积
        /// </summary>
        private void BindHandPanel(List<ConsignmentNoteDetailDTO> details)
        {
            // Fills the name and package box of each of the three rows in the same way as the
            // numbers: a missing detail gives empty text.
            for (int i = 0; i < 3; i++)
            {
                ConsignmentNoteDetailDTO detail = details != null && i < details.Count ? details[i] : null;
                this.GoodsNameBoxes[i].Text = detail == null ? string.Empty : string.Format("{0}", detail.GoodsName);
                this.PackageBoxes[i].Text = detail == null ? string.Empty : string.Format("{0}", detail.PackageName);
            }
            this.InitUIPackageDetail(details);
            // 只显示运单已有的货物行（至少一行）
            Control[,] rows = new Control[,] { { this.IkMKYu7MIhw, this.drpPackageName1, this.u7bK6Y830gx, this.txtGoodsWeight1, this.txtGoodsVolume1 }, { this.drpGoodsName2, this.drpPackageName2, this.txtGoodsQuantity2, this.txtGoodsWeight2, this.txtGoodsVolume2 }, { this.drpGoodsName3, this.drpPackageName3, this.txtGoodsQuantity3, this.txtGoodsWeight3, this.txtGoodsVolume3 } };
            // Row 1 (i = 0) is never hidden here. Rows 2 and 3 are shown only when the list has
            // more details than their index; for example, two details show row 2 and hide row 3.
            // CheckControlTextIsEmpty skips hidden rows, so hidden rows are not checked on save.
            for (int i = 1; i < 3; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    rows[i, j].Visible = details != null && i < details.Count;
                }
            }
        }

        /// <summary>
        /// 包装下拉项：本运单已有的包装
        /// </summary>
        private List<Control> GetHandDropDownItems()
        {
            // Builds one item per distinct non-empty package name found in the note's details.
            // With no note or no detail list the result is an empty list.
            List<Control> items = new List<Control>();
            if (this.editingNote != null && this.editingNote.ConsignmentNoteDetailList != null)
            {
                foreach (string packageName in this.editingNote.ConsignmentNoteDetailList.Select(d => d.PackageName).Where(p => !string.IsNullOrEmpty(p)).Distinct())
                {
                    DropDownItemControl item = new DropDownItemControl();
                    item.ItemText = packageName;
                    items.Add(item);
                }
            }
            return items;
        }

        /// <summary>
        /// 选中的下拉项写进下拉框
        /// </summary>
        private void SetHandDropDownText(SearchTextBoxDropDown box)
        {
            // A selected item of any other type is ignored. A DropDownItemControl puts its text in
            // the box and marks the edit as unsaved.
            DropDownItemControl item = box.ReturnControl as DropDownItemControl;
            if (item != null)
            {
                box.Text = item.ItemText;
                this._changeConfrim(box, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Each of these six handlers is tied to one box: 1 to 3 are the goods names, 4 to 6 the
        /// packages.
        /// </summary>
        private void HandDropDown1_SetControlData() { this.SetHandDropDownText(this.IkMKYu7MIhw); }
        private void HandDropDown2_SetControlData() { this.SetHandDropDownText(this.drpGoodsName2); }
        private void HandDropDown3_SetControlData() { this.SetHandDropDownText(this.drpGoodsName3); }
        private void HandDropDown4_SetControlData() { this.SetHandDropDownText(this.drpPackageName1); }
        private void HandDropDown5_SetControlData() { this.SetHandDropDownText(this.drpPackageName2); }
        private void HandDropDown6_SetControlData() { this.SetHandDropDownText(this.drpPackageName3); }

        /// <summary>
        /// 货物明细的副本（改动不落到原运单上）
        /// </summary>
        private ConsignmentNoteDetailDTO CopyConsignmentNoteDetailDTO(ConsignmentNoteDetailDTO detail)
        {
            // Every public property that can be both read and written is copied across, so the
            // copy starts with all the values the stored detail had. Values of reference type are
            // assigned, not cloned, so the copy and the stored detail share those objects.
            ConsignmentNoteDetailDTO copy = new ConsignmentNoteDetailDTO();
            foreach (System.Reflection.PropertyInfo property in typeof(ConsignmentNoteDetailDTO).GetProperties())
            {
                // Indexed properties are skipped because GetValue with a null index list cannot
                // read them. Read-only and write-only properties are skipped as well.
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                {
                    property.SetValue(copy, property.GetValue(detail, null), null);
                }
            }
            return copy;
        }

        /// <summary>
        /// 费用改动落到的货物明细：货品行号最小的一条（没有行号的排在后面）
        /// </summary>
        private int GetDetailSortKey(ConsignmentNoteDetailDTO detail)
        {
            // A missing row number maps to int.MaxValue, so such details come after all numbered
            // ones. For example, keys 2, none and 1 sort as 1, 2, none.
            return detail.ArticleRowNo ?? int.MaxValue;
        }

        /// <summary>
        /// 货名查到的货物类别列为下拉项
        /// </summary>
        private void FillGoodsClassifyDropDown(SearchTextBoxDropDown drop, List<GoodsClassifyDTO> goodsClassifyList)
        {
            // The box's whole list is replaced. Each item shows a goods name and gets
            // DropDownItem_Removed for its remove event. The list opens only when at least one
            // item exists.
            List<Control> items = new List<Control>();
            foreach (GoodsClassifyDTO goodsClassify in goodsClassifyList)
            {
                DropDownItemControl item = new DropDownItemControl();
                item.ItemText = goodsClassify.GoodsName;
                item.onRemoveItem += new EventHandler(this.DropDownItem_Removed);
                items.Add(item);
            }
            drop.ControlList = items;
            if (items.Count > 0)
            {
                drop.dropDownShow();
            }
        }

        #endregion

        #region 输入事件

        /// <summary>
        /// 输入有改动：可保存
        /// </summary>
        private void _changeConfrim(object sender, EventArgs e)
        {
            // Enables Save and Return again; these may have been turned off by
            // CheckControlTextIsEmpty.
            this.hasUnsavedChanges = true;
            this.btnSave.Enabled = this.btnReturn.Enabled = true;
        }

        private void _handTextBox_TextChanged(object sender, EventArgs e)
        {
            // This flag is set in addition to the general unsaved flag. A successful save clears
            // both.
            this.isWeightOrConsigneeChanged = true;
            this._changeConfrim(sender, e);
        }

        /// <summary>
        /// 只收数字、一个小数点和退格
        /// </summary>
        private void _decimal_KeyPress(object sender, KeyPressEventArgs e)
        {
            Control box = sender as Control;
            // Accepts digits, backspace, and a dot only when the box has no dot yet. For example,
            // with "12.5" a second '.' is rejected. If the sender is not a Control, a dot is
            // always accepted.
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == '\b' || (e.KeyChar == '.' && (box == null || !box.Text.Contains("."))));
        }

        /// <summary>
        /// 只收数字和退格
        /// </summary>
        private void _integer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true drops the key, so only digits and backspace reach the box.
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == '\b');
        }

        /// <summary>
        /// 送货、自提切换：地址栏换成对应的地址
        /// </summary>
        private void YesDistributionMode_CheckedChanged(object sender, EventArgs e)
        {
            // Only the boxes for the chosen mode can be edited. The other boxes keep their text
            // but are disabled.
            bool delivery = this.radioDelivery.Checked;
            this.lblAddressCaption.Text = delivery ? "送货地址" : "提货地址";
            this.txtSendGoodsAddress.Enabled = this.txtSendGoodsContact.Enabled = this.txtSendGoodsMobile.Enabled = delivery;
            this.txtSelfPickUpAddress.Enabled = this.txtSelfPickUpPhone.Enabled = !delivery;
            this._changeConfrim(sender, e);
        }

        /// <summary>
        /// 收货人输入：两个字起查收货方客户
        /// </summary>
        private void MinghuiCboReceiver_TextChanged(object sender, EventArgs e)
        {
            this.txb_Comsigner_TextChanged(sender, e);
        }

        private void txb_Comsigner_TextChanged(object sender, EventArgs e)
        {
            // Every text change, typed or set in code, marks the edit as unsaved and flags the
            // consignee as changed. CboHintItem detaches this handler while it sets the name.
            this._changeConfrim(sender, e);
            this.isWeightOrConsigneeChanged = true;
            // 选中的客户名写进框时不再查
            CustomerInfoDropDownItemControl chosen = this.fRvKYvRNegR.ReturnControl as CustomerInfoDropDownItemControl;
            // A lookup runs only when IsAuto is off, the trimmed text has at least two characters,
            // and the text differs from the chosen suggestion's name. For example, "A" sends no
            // query and "AB" does.
            if (!this.fRvKYvRNegR.IsAuto && this.fRvKYvRNegR.Text.Trim().Length > 1 && (chosen == null || chosen.ShipperName != this.fRvKYvRNegR.Text))
            {
                this.BindCustomerDropDown(StateEnum.CustomerType.Consignee, this.fRvKYvRNegR.Text.Trim(), null, StaticDatas.StaffId, this.fRvKYvRNegR);
            }
            // IsAuto is reset after every change, so only the first change after a selection is
            // skipped.
            this.fRvKYvRNegR.IsAuto = false;
        }

        private void MinghuiCboReceiver_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus on to the contact-name box.
            if (e.KeyChar == '\r')
            {
                this.JIHKL6cPBTR.Focus();
            }
        }

        private void MinghuiCboReceiver_SetControlDataEventHandler()
        {
            this.ConsignerHintSelected();
        }

        /// <summary>
        /// 按名称查本公司的客户，结果列进下拉框
        /// </summary>
        private void BindCustomerDropDown(StateEnum.CustomerType customerType, string name, string mobile, string staffId, Control box)
        {
            // Does nothing for any box that is not a SearchTextBoxDropDown.
            SearchTextBoxDropDown drop = box as SearchTextBoxDropDown;
            if (drop == null)
            {
                return;
            }
            // The box travels inside the request. On reply, HandleRecievedMsg reads it back from
            // index 1 to know which list to fill.
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetCompanyCustomersByNameOrMobile, this, new object[] { name, mobile, StaticDatas.CompanyUserId.ToString(), null, drop }));
        }

        #endregion

        #region 保存

        /// <summary>
        /// 保存：当前分区的改动写进运单（货物分区另按三行货物重建明细），连同修改内容交给服务器
        /// </summary>
        private void _btn_preservation_Click(object sender, EventArgs e)
        {
            // With no note loaded there is nothing to save.
            if (this.editingNote == null)
            {
                return;
            }
            // The goods rows are checked only while the goods section is visible and its boxes
            // exist. If a visible row is empty, saving stops and the buttons stay disabled.
            if (this.pnlGoods.Visible && this.IkMKYu7MIhw != null)
            {
                if (this.CheckControlTextIsEmpty())
                {
                    return;
                }
            }
            // The open section's name becomes the remark's ChangeDataType.
            this.SaveNoteBelongs(this.currentSection);
        }

        /// <summary>
        /// 改过的内容写进运单并保存；修改内容为空时不保存
        /// </summary>
        private void SaveNoteBelongs(string noteType)
        {
            string updateInfo;
            // VerifyInfo supplies the change text that decides, together with hasUnsavedChanges,
            // whether anything is sent.
            this.VerifyInfo(out updateInfo);
            if (this.pnlGoods.Visible && this.IkMKYu7MIhw != null)
            {
                // The rebuilt list replaces the note's details outright. Rows that were left empty
                // no longer appear in it.
                List<ConsignmentNoteDetailDTO> details = this.SetConsignmentNoteDetailList(noteType);
                this.editingNote.ConsignmentNoteDetailList = details;
                // Joined with a full-width comma and no trailing separator; for example, "A" and
                // "B" give "A，B", and an empty list gives an empty string.
                this.editingNote.GoodsName = string.Join("，", details.Select(d => d.GoodsName));
                // Each detail's value is passed with the running result, starting from null. With
                // no details, each of the three totals stays null.
                this.editingNote.TotalQuantity = details.Aggregate((int?)null, (sum, d) => SetControlStyle.CalculateToInt(d.Quantity, sum));
                this.editingNote.TotalWeight = details.Aggregate((decimal?)null, (sum, d) => SetControlStyle.CalculateToDecimal(d.Weight, sum));
                this.editingNote.TotalVolume = details.Aggregate((decimal?)null, (sum, d) => SetControlStyle.CalculateToDecimal(d.Volume, sum));
            }
            // The details and totals were already written to editingNote above, even when this
            // branch returns without sending.
            if (string.IsNullOrEmpty(updateInfo) && !this.hasUnsavedChanges)
            {
                new OperateTipForm("提示", "运单没有修改", true, false).ShowDialog(this);
                return;
            }
            // The remark records the change text, the section and the signed-in staff and station,
            // taken from StaticDatas.
            GoodsRemarkDTO remark = new GoodsRemarkDTO();
            remark.ChangeDetail = updateInfo;
            remark.ChangeDataType = noteType;
            remark.CompanyUserId = StaticDatas.CompanyUserId;
            remark.ConsignmentNoteId = this.editingNote.ConsignmentNoteId;
            remark.ConsignmentNoteNumber = this.editingNote.ConsignmentNoteNumber;
            remark.InputTime = new DateTime?(StaticDatas.EnvironmentDateTime);
            remark.RemarkType = (short)StateEnum.RemarkType.ChangeRemark;
            remark.StaffEeid = StaticDatas.StaffEeId;
            remark.StaffId = StaticDatas.StaffId;
            remark.StaffName = StaticDatas.StaffName;
            remark.StationId = StaticDatas.InputStationId;
            remark.StationName = StaticDatas.InputStationName;
            // Save stays disabled until the reply arrives, which keeps a second request from going
            // out while one is pending.
            this.btnSave.Enabled = false;
            // The payload order is note first, then remark.
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.ModifyConsignmentNote2, this, new object[] { this.editingNote, remark }));
        }

        /// <summary>
        /// 窗口标题显示正在修改（锁着）的运单号：values 里的 ConsignmentNoteNumber，没有时为这张运单的号；isLock 为假时不再显示
        /// </summary>
        private void UpdateCheckNoteBill(string consignmentNoteNumber, Dictionary<string, string> values, bool isLock)
        {
            string shown;
            // The number in values takes precedence. The parameter is used only when values has no
            // "ConsignmentNoteNumber" key.
            if (!values.TryGetValue("ConsignmentNoteNumber", out shown))
            {
                shown = consignmentNoteNumber;
            }
            if (this.ParentForm != null)
            {
                // When isLock is false, the title is cleared. With no parent form, nothing is
                // shown.
                this.ParentForm.Text = isLock ? shown : string.Empty;
            }
        }

        private void AddGoodsRemarkCompleted(OperateConsignmentNotes sender, CMessage message, string goodsRemarkId)
        {
            // 200 is treated as success. Only other codes show an error tip.
            if (message.Resut != 200)
            {
                DataProcessing.ShowErrorTips(message.ErrorTips, message.BussinessType, message.Resut, message, this.FindForm());
            }
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            // A reply can arrive after the control has closed. In that case it is dropped.
            if (base.IsDisposed)
            {
                return;
            }
            switch (msg.BussinessType)
            {
                case EnumUIDataType.ModifyConsignmentNote2:
                    // Save is enabled again on every reply, success or failure, so a failed save
                    // can be retried.
                    this.btnSave.Enabled = true;
                    if (msg.Resut != 200)
                    {
                        DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg, this.FindForm());
                        return;
                    }
                    // The change flags are cleared only after a successful save.
                    this.hasUnsavedChanges = this.isWeightOrConsigneeChanged = false;
                    // The lock is released once and then set to null, so a later reply cannot
                    // release it a second time.
                    if (this.editingNote.Locker != null)
                    {
                        new OperateLocker().UnLockNote(this.editingNote.Locker.ResourcesOccupiedId);
                        this.editingNote.Locker = null;
                    }
                    new OperateTipForm("提示", "运单修改已保存", true, false).ShowDialog(this);
                    if (this.ParentForm != null)
                    {
                        // The host form closes with OK, which tells its caller that the note was
                        // saved.
                        this.ParentForm.DialogResult = DialogResult.OK;
                        this.ParentForm.Close();
                    }
                    break;
                case EnumUIDataType.GetCompanyCustomersByNameOrMobile:
                    // The reply is expected to carry the customers at index 0 and the target box
                    // at index 1. Any other shape is ignored.
                    object[] reply = msg.ContactObj as object[];
                    List<CompanyCustomerDTO> customers = reply != null ? reply[0] as List<CompanyCustomerDTO> : null;
                    SearchTextBoxDropDown drop = reply != null ? reply[1] as SearchTextBoxDropDown : null;
                    if (drop == null || customers == null)
                    {
                        return;
                    }
                    // Each customer becomes one suggestion item. Its id is stored as text, and
                    // CboHintItem later puts it in the box's Tag.
                    drop.ControlList = customers.Select(c => (Control)new CustomerInfoDropDownItemControl { CompanyCustomerId = c.CompanyCustomerId.ToString(), ShipperName = c.CustomerName, MobileNumber = c.Mobile, OperatorName = c.ContactName, Phone = c.Phone, Adress = c.Address }).ToList();
                    if (drop.ControlList.Count > 0)
                    {
                        drop.dropDownShow();
                    }
                    break;
            }
        }

        #endregion
    }
}
