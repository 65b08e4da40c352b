/*
 * Drives the tab and view switching of the daily report grid dgBill. Clicking a tab button sets
 * checkType from the pressed button, clears the header selection and the send button, then clicks
 * btnNoCheck. label_Click then switches between two views: the unchecked view, which rebinds,
 * renames and reorders the grid columns for the current checkType, and the checked view, which
 * swaps in a plain header cell. Paging and RefreshData both end in refillData, which asks for a
 * permission code from checkType when hasPermissionParticulars is set and otherwise loads without
 * one. checkType, hcHeader, isChangingPage and isQueryUser are the state these handlers share.
 */
using System;
using System.Linq;
using galdalor.Client.Communication;
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;
using System.Windows.Forms;
using galdalor.Client.Model;
using galdalor.Client.PublicResource;
using System.Drawing;
using galdalor.Client.BLL;

namespace evverel
{
    /// <summary>
    /// 日结报表
    /// </summary>
    public partial class UCDailyCashReportControl : UCContentControl
    {
        /// <summary>
        /// Only a sender whose exact type is TabItemButton resets the view and changes checkType.
        /// Any sender still refreshes the btnNoCheck caption from checkTypeCount at the end.
        /// </summary>
        void lblQuery_Click(object sender, EventArgs e)
        {
            this.txtBillNo.Focus();
            if (sender.GetType() == typeof(TabItemButton))
            {
                // This runs before checkType is reassigned below, so checkType_checkedChanged
                // still sees the previous type.
                if (this.checkTypeFilter != null)
                {
                    this.checkType_checkedChanged();
                }

                // The header checkbox is cleared only while the custom checkbox header cell is
                // installed. After the checked view has swapped in a plain header cell, the type
                // test skips this.
                DataGridViewCheckBoxColumn chkHeader = dgBill.Columns[this.chkColumn.Name] as DataGridViewCheckBoxColumn;
                if (chkHeader.HeaderCell.GetType() == typeof(DataGridViewCheckboxHeaderCell))
                {
                    ((DataGridViewCheckboxHeaderCell)chkHeader.HeaderCell).Checked = false;
                }
                // Nothing is selected after the reset, so sending stays disabled until rows are
                // checked again.
                this.btnSend.Enabled = false;

                TabItemButton cd = (TabItemButton)sender;
                this.txtBillNo.Text = string.Empty;
                // If the sender matches none of these buttons, checkType keeps its previous value.
                if (cd.Equals(this.cstPayCheck))
                {
                    checkType = StateEnum.CheckType.Cash;
                }
                else if (cd.Equals(this.cstPresenterCheck))
                {
                    checkType = StateEnum.CheckType.POS;
                }
                else if (cd.Equals(this.cstOperating))
                {
                    checkType = StateEnum.CheckType.CreditCounter;
                }
                else if (cd.Equals(this.cstCashier))
                {
                    checkType = StateEnum.CheckType.Cheque;
                }
                else if (cd.Equals(this.cstSystems))
                {
                    checkType = StateEnum.CheckType.OYSterCard;
                }
                else if (cd.Equals(this.cstCashierAccounts))
                {
                    checkType = StateEnum.CheckType.SkiptracingCheck;
                }
                // Raising the btnNoCheck click makes every tab change land on the unchecked view,
                // laid out for the new checkType.
                this.btnNoCheck.PerformClick();
            }
            // The key is the decimal string of checkType's underlying integer, because an
            // int-backed enum's hash code is that integer. The count is formatted into the
            // BalanceOfFunds resource text.
            if (this.checkTypeCount != null&&this.checkTypeCount.Count>0)
            {
                this.btnNoCheck.Text = string.Format(Resource.DailyCashReportControl.BalanceOfFunds, this.checkTypeCount[this.checkType.GetHashCode().ToString()]);
            }
        }

        /// <summary>
        /// Acts only on senders whose exact type is ClickChangedLabel, meaning the unchecked label
        /// btnNoCheck and the checked label lblCheck.
        /// </summary>
        private void label_Click(object sender, EventArgs e)
        {
            this.txtBillNo.Focus();
            if (sender.GetType() == typeof(ClickChangedLabel))
            {
                // If several tab buttons report IsSelected, the last one in control order wins. If
                // none does, currentButton stays null when it is passed to RedrawPrintButton.
                TabItemButton currentButton = null;
                foreach (TabItemButton item in this.shadePanel1.Controls.OfType<TabItemButton>())
                {
                    if (item.IsSelected)
                    {
                        currentButton = item;
                    }
                }

                DataGridViewCheckBoxColumn chkHeader = dgBill.Columns["chkColumn"] as DataGridViewCheckBoxColumn;
                // Column visibility follows each label's IsSelected state at the moment of the
                // click. The selection checkbox shows only in the unchecked view and coluChecked
                // only in the checked view.
                this.chkColumn.Visible = this.btnNoCheck.IsSelected;
                this.coluChecked.Visible = lblCheck.IsSelected;
                if (sender.Equals(this.btnNoCheck))
                {
                    this.btnNoCheck.Image = galdalor.Client.PublicResource.Properties.Resources.ico_NoCheckRed;
                    this.lblCheck.Image = galdalor.Client.PublicResource.Properties.Resources.ico_CheckGray;

                    // The custom header cell is built once and kept in hcHeader. Later returns to
                    // the unchecked view reuse it, so the click handler is never subscribed twice.
                    if (this.hcHeader == null)
                    {
                        this.hcHeader = new DataGridViewCheckboxHeaderCell();
                        this.hcHeader.Value = string.Empty;
                        this.hcHeader.Style.Font = FontManager.CommonFont;
                        // Pixel offset of the checkbox inside the header cell.
                        this.hcHeader.CheckPoint = new System.Drawing.Point(19, 8);
                        this.hcHeader.OnCheckBoxClicked += new DataGridViewCheckboxHeaderEventHander(hcHeader_OnCheckBoxClicked);
                    }
                    chkHeader.HeaderCell = this.hcHeader;

                    // Layout is suspended so the many width, visibility and order changes below
                    // are applied in one pass by ResumeLayout(true).
                    this.dgBill.SuspendLayout();
                    // These defaults are reapplied on every switch, so each case starts from the
                    // same layout and only overrides what differs. A checkType with no case keeps
                    // just these defaults.
                    this.colhandCashMoney.Visible = true;
                    this.creditCardMoney.Visible = this.colreferCardMoney.Visible = false;
                    cjine.Width = ye.Width = 80;
                    cjine.MinimumWidth = ye.MinimumWidth = 80;
                    ch.Width = ch.MinimumWidth = 90;
                    chke.Width = chke.MinimumWidth = 80;
                    this.txtBillNo.Width = 136;
                    this.txtBillNo.TextTips = "搜索编号/三方流水号";
                    this.coluserCode.HeaderText = "制单人";
                    this.colBillNo.DataPropertyName = "billNo";
                    this.coluserCode.DataPropertyName = "userCode";
                    switch (checkType)
                    {
                        // Cash is the only case that shows creditCardMoney, bound to "total", and
                        // widens ch to 110.
                        case StateEnum.CheckType.Cash:
                            creditCardMoney.Visible = true;
                            this.ch.Width = ch.MinimumWidth = 110;
                            this.ch.HeaderText = "票据凭证号";
                            this.colUserName.HeaderText = "收款人";
                            this.chke.HeaderText = "缴款单位";
                            this.creditCardMoney.HeaderText = "银行卡";
                            this.cjine.HeaderText = "款额";
                            this.ye.HeaderText = "实存冻结金额";
                            // MoveColumnTo places columns into the positions marked by
                            // colSlotFirst, colSlotSecond and colhandCashMoney. Each case fills
                            // these slots differently.
                            this.MoveColumnTo(this.creditCardMoney, this.colSlotFirst);
                            this.MoveColumnTo(this.cjine, this.colSlotSecond);
                            this.MoveColumnTo(this.ye, this.colhandCashMoney);
                            this.colUserName.DataPropertyName = "userName";
                            this.creditCardMoney.DataPropertyName = "total";
                            // An empty DataPropertyName unbinds a column, so it shows no data from
                            // the bound source for this type.
                            this.chke.DataPropertyName = "";
                            this.cjine.DataPropertyName = "";
                            this.ye.DataPropertyName = "storedValueAmount";
                            this.colSerialNumber.DataPropertyName = "thirdPartySerialNumber";
                            this.colSerialBillNo.DataPropertyName = "serialDocumentNo";
                            this.colBankPaymentNumber.DataPropertyName = "";
                            this.colDetailA.DataPropertyName = "";
                            this.colStartNo.DataPropertyName = "";
                            break;
                        case StateEnum.CheckType.CreditCounter:
                            // For CreditCounter, cjine and ye get blank headers and no binding,
                            // and the search hint lists amount, payee and paying unit.
                            this.ch.HeaderText = "现金总计";
                            this.colUserName.HeaderText = "收款人";
                            this.chke.HeaderText = "缴款单位";
                            this.cjine.HeaderText = "";
                            this.ye.HeaderText = "";
                            this.MoveColumnTo(this.colUserName, this.colSlotFirst);
                            this.MoveColumnTo(this.cjine, this.colSlotSecond);
                            this.MoveColumnTo(this.ye, this.colhandCashMoney);
                            this.txtBillNo.TextTips = "搜索款额/收款人/缴款单位";
                            this.colSerialBillNo.DataPropertyName = "";
                            this.colUserName.DataPropertyName = "userName";
                            this.chke.DataPropertyName = "tellerNumber";
                            this.cjine.DataPropertyName = "";
                            this.ye.DataPropertyName = "";
                            this.colSerialNumber.DataPropertyName = "serialDocumentNo";
                            break;
                        case StateEnum.CheckType.Cheque:
                            this.ch.HeaderText = "票据总计";
                            this.colUserName.HeaderText = "";
                            this.chke.HeaderText = "支票总计";
                            this.cjine.HeaderText = "";
                            this.ye.HeaderText = "";
                            this.MoveColumnTo(this.cjine, this.colSlotFirst);
                            this.MoveColumnTo(this.ye, this.colSlotSecond);
                            this.txtBillNo.TextTips = "搜索询证函号/票面金额/小写金额";
                            // Cheque needs a wider search box for its longer hint. It hides
                            // colhandCashMoney and binds the start and end check number columns.
                            this.txtBillNo.Width = 160;
                            this.colhandCashMoney.Visible = false;
                            this.colSerialBillNo.DataPropertyName = "serialDocumentNo";
                            this.colUserName.DataPropertyName = "";
                            this.chke.DataPropertyName = "chequeAmount";
                            this.cjine.DataPropertyName = "";
                            this.ye.DataPropertyName = "bondsAmount";
                            this.colStartNo.DataPropertyName = "startingCheckNo";
                            this.colEndNo.DataPropertyName = "endingCheckNo";
                            this.colSerialNumber.DataPropertyName = "";
                            break;
                        case StateEnum.CheckType.OYSterCard:
                            this.ch.HeaderText = "货运钱包总计";
                            this.colUserName.HeaderText = "";
                            this.chke.HeaderText = "高铁卡总计";
                            this.cjine.HeaderText = "钓鱼台卡总计";
                            this.ye.HeaderText = "法士特权卡总计";
                            this.txtBillNo.TextTips = "";
                            this.MoveColumnTo(this.cjine, this.colSlotFirst);
                            this.MoveColumnTo(this.ye, this.colSlotSecond);
                            // OYSterCard also hides colhandCashMoney. ye keeps its header but is
                            // unbound.
                            this.colhandCashMoney.Visible = false;
                            this.colSerialBillNo.DataPropertyName = "serialDocumentNo";
                            this.colUserName.DataPropertyName = "userName";
                            this.chke.DataPropertyName = "highSpeedRailCardFigure";
                            this.cjine.DataPropertyName = "yudiaotaiCardFigures";
                            this.ye.DataPropertyName = "";
                            this.colDetailA.DataPropertyName = "";
                            this.colDetailB.DataPropertyName = "";
                            this.colStartNo.DataPropertyName = "";
                            this.colEndNo.DataPropertyName = "";
                            this.colBankPaymentNumber.DataPropertyName = "bankPaymentInformationNumber";
                            this.colSerialNumber.DataPropertyName = "thirdPartySerialNumber";
                            break;
                        case StateEnum.CheckType.POS:
                            this.txtBillNo.TextTips = "搜索流水号/信用卡/储蓄卡";
                            // POS is the only case that shows both creditCardMoney and
                            // colreferCardMoney, and it narrows the four amount columns to 65 so
                            // they fit beside each other.
                            this.creditCardMoney.Visible = this.colreferCardMoney.Visible = true;
                            this.ch.HeaderText = "信用卡总计";
                            this.colUserName.HeaderText = "";
                            this.chke.HeaderText = "储蓄卡总计";
                            this.creditCardMoney.HeaderText = "";
                            this.cjine.HeaderText = "";
                            this.ye.HeaderText = "";
                            this.cjine.MinimumWidth = this.ye.MinimumWidth = this.creditCardMoney.MinimumWidth = this.colreferCardMoney.MinimumWidth = 65;
                            this.cjine.Width = this.ye.Width = this.creditCardMoney.Width = this.colreferCardMoney.Width = 65;
                            this.chke.Width = this.chke.MinimumWidth = 80;
                            this.ch.Width = this.ch.MinimumWidth = 85;
                            this.colreferCardMoney.HeaderText = "";
                            this.MoveColumnTo(this.cjine, this.colSlotFirst);
                            this.MoveColumnTo(this.ye, this.colSlotSecond);
                            this.MoveColumnTo(this.colreferCardMoney, this.colhandCashMoney);
                            this.colSerialBillNo.DataPropertyName = "serialDocumentNo";
                            this.colUserName.DataPropertyName = "";
                            this.chke.DataPropertyName = "savingsCardNumber";
                            this.creditCardMoney.DataPropertyName = "";
                            this.cjine.DataPropertyName = "";
                            this.ye.DataPropertyName = "creditCardNumber";
                            this.colBankPaymentNumber.DataPropertyName = "bankPaymentInformationNumber";
                            this.colDetailA.DataPropertyName = "";
                            this.colDetailB.DataPropertyName = "";
                            this.colDetailC.DataPropertyName = "";
                            this.colStartNo.DataPropertyName = "";
                            this.colEndNo.DataPropertyName = "";
                            this.colreferCardMoney.DataPropertyName = "";
                            this.colSerialNumber.DataPropertyName = "approvalNo";
                            this.colDetailD.DataPropertyName = "";
                            this.colDetailE.DataPropertyName = "";
                            break;
                        case StateEnum.CheckType.SkiptracingCheck:
                            this.ch.HeaderText = "";
                            this.colUserName.HeaderText = "";
                            this.chke.HeaderText = "";
                            this.cjine.HeaderText = "";
                            this.ye.HeaderText = "";
                            this.txtBillNo.TextTips = "";
                            this.MoveColumnTo(this.colUserName, this.colSlotFirst);
                            this.MoveColumnTo(this.cjine, this.colSlotSecond);
                            this.MoveColumnTo(this.ye, this.colhandCashMoney);
                            this.colSerialBillNo.DataPropertyName = "";
                            this.colUserName.DataPropertyName = "";
                            this.chke.DataPropertyName = "";
                            this.cjine.DataPropertyName = "";
                            this.ye.DataPropertyName = "";
                            this.colSerialNumber.DataPropertyName = "";
                            // SkiptracingCheck is the only case that also unbinds coluserCode. The
                            // binding comes back from the default above on the next switch.
                            this.coluserCode.DataPropertyName = "";
                            break;
                    }
                    this.dgBill.ResumeLayout(true);
                    // false marks the unchecked view for the print button, while the checked
                    // branch passes true.
                    RedrawPrintButton(currentButton, false);
                }
                else if (sender.Equals(this.lblCheck))
                {
                    // In the checked view a plain header cell replaces the checkbox header, so the
                    // header shows no checkbox. hcHeader is kept for the next return to the
                    // unchecked view.
                    this.btnNoCheck.Image = galdalor.Client.PublicResource.Properties.Resources.ico_NoCheckGray;
                    this.lblCheck.Image = galdalor.Client.PublicResource.Properties.Resources.ico_CheckGreen;
                    DataGridViewColumnHeaderCell headerCell = new DataGridViewColumnHeaderCell();
                    headerCell.Value = "";
                    chkHeader.HeaderCell = headerCell;
                    this.RedrawPrintButton(currentButton, true);
                }
            }
        }

        /// <summary>
        /// A page change reloads data only while some tab button is selected, so paging before any
        /// tab is chosen does nothing.
        /// </summary>
        private void page_OnPageChanged(object a, EventArgs b)
        {
            bool hasSelectedTab = false;
            foreach (TabItemButton item in this.shadePanel1.Controls.OfType<TabItemButton>())
            {
                if (item.IsSelected)
                {
                    hasSelectedTab = true;
                }
            }
            if (!hasSelectedTab)
            {
                return;
            }
            // isChangingPage is set before refillData so the reload can tell a page change from a
            // fresh query.
            this.isChangingPage = true;
            this.refillData();
        }

        /// <summary>
        /// 搜索框中，回车事件
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        void txtBillNo_KeyDown(object a, KeyEventArgs b)
        {
            // Enter in the search box runs the same search as clicking btnSearch.
            if (b.KeyCode == Keys.Return)
            {
                this.btnSearch.PerformClick();
            }
        }

        /// <summary>
        /// 构造一个新行
        /// </summary>
        /// <param name="row"></param>
        private void SetEmptyCellTypeValue(DataGridViewRow row)
        {
            // Replacing the checkbox cell with an empty text cell removes the selection checkbox
            // from this one row only. The column and other rows are unchanged.
            DataGridViewTextBoxCell cellContent = new DataGridViewTextBoxCell();
            cellContent.Value = string.Empty;
            row.Cells[this.chkColumn.Name] = cellContent;
        }

        /// <summary>
        /// 设置列的值
        /// </summary>
        /// <param name="row"></param>
        private void SetCellTypeValue(DataGridViewRow row)
        {
            if (this.lblCheck.IsSelected)
            {
                // In the checked view, coluChecked gets a 1×1 bitmap as its image value.
                row.Cells[this.coluChecked.Name].Value = new Bitmap(1, 1);
            }
            // ch shows the same value as colSerialBillNo for this row.
            row.Cells[this.ch.Name].Value = row.Cells[this.colSerialBillNo.Name].Value;
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        public void RefreshData()
        {
            // isQueryUser is set just before it is tested, so RefreshData always re-queries the
            // per-type counts for StaticDatas.EnvironmentDateTime before reloading.
            this.isQueryUser = true;
            if (isQueryUser)
            {
                QueryCheckTypeCount(null, StaticDatas.EnvironmentDateTime, null, null);
            }
            this.refillData();
        }

        /// <summary>
        /// 补充数据
        /// </summary>
        private void refillData()
        {
            // With hasPermissionParticulars set, loading goes through activate with a permission
            // code for the current checkType. The return keeps refillDataWithoutPermission from
            // also running.
            if (this.hasPermissionParticulars)
            {
                string code = string.Empty;
                switch (this.checkType)
                {
                    case StateEnum.CheckType.CreditCounter:
                        // An int's hash code is the int itself, so code becomes the resource
                        // number as a decimal string.
                        code = ((int)StateEnum.PermissionsResourceNumber.NoteCounter_07).GetHashCode().ToString();
                        break;
                    case StateEnum.CheckType.Cash:
                        code = ((int)StateEnum.PermissionsResourceNumber.DailyCash_02).GetHashCode().ToString();
                        break;
                    case StateEnum.CheckType.Cheque:
                        code = ((int)StateEnum.PermissionsResourceNumber.NoteCheque_03).GetHashCode().ToString();
                        break;
                    case StateEnum.CheckType.OYSterCard:
                        code = ((int)StateEnum.PermissionsResourceNumber.OystercardCount_04).GetHashCode().ToString();
                        break;
                    case StateEnum.CheckType.SkiptracingCheck:
                        code = ((int)StateEnum.PermissionsResourceNumber.EscapeVerify_06).GetHashCode().ToString();
                        break;
                    case StateEnum.CheckType.POS:
                        code = ((int)StateEnum.PermissionsResourceNumber.Pos_05).GetHashCode().ToString();
                        break;
                }
                // If checkType matches no case, code stays string.Empty when it is passed to
                // activate.
                activate(code);
                return;
            }
            refillDataWithoutPermission();
        }
    }
}
