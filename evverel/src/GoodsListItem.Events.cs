/*
 * Handles the input events of one goods row and keeps the row's shared state in step: the expanded
 * flag, whether a goods name is present, the box being searched and the fee totals. Typing in a
 * goods-name box raises change notices, then defers a classification search to the next
 * Application.Idle. The insurance click recomputes fees before it sends the goods names off for
 * classification. Key handlers filter numeric input and turn Enter or Tab into SendKeys moves.
 * Each remote request takes one of two paths, chosen by comparing StaticDatas.selectBx with the 华农
 * enum value.
 */
using DBOperatorLib;
using EvveRel.Application.MainBoundedContext.DTO;
using galdalor.Client.BLL.Operate;
using ee56ControlLib;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using galdalor.Client.PublicResource;
namespace evverel
{
    /// <summary>
    /// 货物详细信息项，货物列表使用
    /// </summary>
    public partial class GoodsListItem : UserControl
    {
        /// <summary>
        /// 保险页面的查看详情事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gotoLookInsurancePact_Click(object sender, EventArgs e)
        {
            // Recomputes all fee fields from the current text first, which also raises
            // changefeesEventHandler, so the totals are fresh even when the click ends at the
            // permission check below.
            TransPrice_TextChanged(rHMcLMuOlAF, null);
            // When OperateAccount.CanBuyInsurance() returns false nothing else happens, but the
            // fee recalculation above has already run.
            if (!OperateAccount.CanBuyInsurance())
            {
                return;
            }
            // The names are only sent for classification when m_BuyInsuranceHandler is set;
            // results come back through the completion callbacks subscribed below, not through a
            // return value.
            if (m_BuyInsuranceHandler != null)
            {
                List<string> NameList = new List<string>();
                // When m_IsExpanded is set, all three goods-name boxes are sent for classification.
                // Otherwise only the first one is sent.
                if (m_IsExpanded)
                {
                    NameList.Add(whGc6sB4qpH.Text);
                    NameList.Add(PSfc6BDQ954.Text);
                    NameList.Add(NrBc6DFjk4S.Text);
                }
                else
                {
                    NameList.Add(whGc6sB4qpH.Text);
                }

                // For the 华农 company the request goes through GetGoodsNameClassificationList with
                // the company's integer value as a string and 0, 0 as the other arguments;
                // Application_Idle uses the same call with 1 and 40.
                if (StaticDatas.selectBx != (short)StateEnum.InsuranceCompany.华农)
                {
                    OperateInsurance insurances = new OperateInsurance();
                    // The completion handler is attached before the request starts, so a result
                    // raised while the call is still running is not missed; a new OperateInsurance
                    // object is created on every click.
                    insurances.OnGetGoodsClassifyByGoodsNameListCompelete += new OperateInsurance.GetGoodsClassifyByGoodsNameListHandler(insurance_OnGetGoodsClassifyByGoodsNameListCompelete);
                    insurances.GetGoodsClassifyByGoodsNameList(NameList);
                }
                else
                {
                    OperateInsurance mdoeln = new OperateInsurance();
                    mdoeln.OnGetGoodsNameClassificationList += new OperateInsurance.GetGoodsNameClassificationListHandler(model_OnGetGoodsNameClassificationList);
                    mdoeln.GetGoodsNameClassificationList(NameList, 0, ((int)StateEnum.InsuranceCompany.华农).ToString(), 0);
                }
            }
        }

        /// <summary>
        /// 小货和物流的是否有值改变事件.小货用查看,物流用勾选框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkTheft_CheckedChanged(object sender, EventArgs e)
        {
            // Toggles the expanded state first, so the handler below receives the new m_IsExpanded
            // value.
            PerformExpend(!m_IsExpanded);
            // The handler receives both flags, and m_HasGoodsName keeps whatever value the last
            // goods-name text change gave it.
            if (m_IsChangedGoodsNameHandler != null)
            {
                m_IsChangedGoodsNameHandler(m_HasGoodsName, m_IsExpanded);
            }
        }

        /// <summary>
        /// 货物名称改变值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GoodsName_TextChanged(object sender, EventArgs e)
        {
            SearchTextBoxDropDown dd = null;
            // The exact type comparison means a subclass of SearchTextBoxDropDown, or a null
            // sender, is ignored and nothing is notified.
            if (sender != null && sender.GetType() == typeof(SearchTextBoxDropDown))
                dd = sender as SearchTextBoxDropDown;
            else
                return;
            // m_HasGoodsName records whether a goods name is present. Listeners use it together with
            // m_IsExpanded.
            m_HasGoodsName = !string.IsNullOrEmpty(dd.Text);
            // Clearing ControlList drops the drop-down items built for the previous text, so a
            // later search starts from an empty list.
            dd.ControlList = null;
            // Notifications fire in a fixed order: save-enable check, content change, then the
            // goods-name listener with both flags.
            if (CheckSaveEnableEventHandler != null)
                CheckSaveEnableEventHandler();
            if (changeContentNoticeEventHandler != null)
                changeContentNoticeEventHandler();
            if (m_IsChangedGoodsNameHandler != null)
            {
                m_IsChangedGoodsNameHandler(m_HasGoodsName, m_IsExpanded);
            }
            // IsAuto is cleared by prohibitChangeFromKeyPress on each key typed in the three name
            // boxes, so a search runs only for typed text; text of only spaces trims to length 0
            // and starts no search.
            if (!dd.IsAuto && dd.Text.Trim().Length >= 1)
            {
                // Detach first so the search below runs once per pause in typing, not on every
                // keystroke. The box is kept in m_SearchingGoodsNameBox for the idle handler.
                dd.TextChanged -= new EventHandler(GoodsName_TextChanged);
                m_SearchingGoodsNameBox = dd;
                System.Windows.Forms.Application.Idle += new EventHandler(Application_Idle);
            }
        }

        /// <summary>
        /// 货物名称搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Application_Idle(object sender, EventArgs e)
        {
            // Idle is raised each time the message queue empties, so the handler removes itself
            // first to run once per subscription made in GoodsName_TextChanged.
            System.Windows.Forms.Application.Idle -= new EventHandler(Application_Idle);

            // For companies other than 华农 the trimmed text goes to OperateConsignmentNotes with
            // 40, and the early return keeps the 华农 request below from also being sent.
            if (StaticDatas.selectBx != (short)StateEnum.InsuranceCompany.华农)
            {
                OperateConsignmentNotes operate1 = new OperateConsignmentNotes();
                operate1.OnGetGoodsClassifyByGoodsName += new OperateConsignmentNotes.GetGoodsClassifyByGoodsNameHandler(operate_OnGetGoodsClassifyByGoodsName);
                operate1.GetGoodsClassifyByGoodsName(m_SearchingGoodsNameBox.Text.Trim(), 40);
                return;
            }
            OperateInsurance model = new OperateInsurance();
            model.OnGetGoodsNameClassificationList += new OperateInsurance.GetGoodsNameClassificationListHandler(operate_OnGetGoodsNameClassificationList);
            List<string> nameList = new List<string>();
            // The insurance path takes a list, so the single trimmed name is wrapped in a
            // one-element list.
            nameList.Add(m_SearchingGoodsNameBox.Text.Trim());
            model.GetGoodsNameClassificationList(nameList, 1, ((int)StateEnum.InsuranceCompany.华农).ToString(), 40);
        }

        /// <summary>
        /// 内勤输入改变值时，通知内容已改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DeliveryAddress_SelectedItemChanged(object sender, EventArgs e)
        {
            // Only raises the content-changed notice; the selected item itself is not read here.
            if (changeContentNoticeEventHandler != null)
            {
                changeContentNoticeEventHandler();
            }
        }

        /// <summary>
        /// 禁止输入框中监听文字输入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void prohibitChangeFromKeyPress(object sender, KeyPressEventArgs e)
        {
            // The sender is the inner textbox of a SearchTextBoxDropDown, so it is matched against
            // each box's textbox; clearing IsAuto marks the next text change as typed, which lets
            // GoodsName_TextChanged start a search.
            if (this.whGc6sB4qpH != null && sender.Equals(this.whGc6sB4qpH.textbox))
            {
                this.whGc6sB4qpH.IsAuto = false;
            }
            else if (this.PSfc6BDQ954 != null && sender.Equals(this.PSfc6BDQ954.textbox))
            {
                this.PSfc6BDQ954.IsAuto = false;
            }
            else if (this.NrBc6DFjk4S != null && sender.Equals(NrBc6DFjk4S.textbox))
            {
                this.NrBc6DFjk4S.IsAuto = false;
            }


            char key = e.KeyChar;
            // Convert.ToChar(Keys.Tab) is character 9. Enter or Tab in one of the three name boxes
            // sends a Down arrow instead of moving focus; e.Handled stays false here. Any other
            // key only raises the content-changed notice.
            if (key == '\r' || key == Convert.ToChar(Keys.Tab))
            {
                if (this.whGc6sB4qpH != null && sender.Equals(this.whGc6sB4qpH.textbox))
                {
                    SendKeys.Send("{DOWN}");
                }
                else if (this.PSfc6BDQ954 != null && sender.Equals(this.PSfc6BDQ954.textbox))
                {
                    SendKeys.Send("{DOWN}");
                }
                else if (this.NrBc6DFjk4S != null && sender.Equals(this.NrBc6DFjk4S.textbox))
                {
                    SendKeys.Send("{DOWN}");
                }
            }
            else
            {
                if (changeContentNoticeEventHandler != null)
                    changeContentNoticeEventHandler();
            }
        }
        /// <summary>
        /// 禁止输入框中监听文字输入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void prohibitChangeFromKeyPress1(object sender, KeyPressEventArgs e)
        {
            // Same Enter/Tab handling as prohibitChangeFromKeyPress, but for kYjc652IJOA,
            // txtPackage2 and txtPackage3, and without touching IsAuto.
            char key = e.KeyChar;
            if (key == '\r' || key == Convert.ToChar(Keys.Tab))
            {
                if (this.kYjc652IJOA != null && sender.Equals(this.kYjc652IJOA.textbox))
                {
                    SendKeys.Send("{DOWN}");
                }
                else if (this.txtPackage2 != null && sender.Equals(this.txtPackage2.textbox))
                {
                    SendKeys.Send("{DOWN}");
                }
                else if (this.txtPackage3 != null && sender.Equals(this.txtPackage3.textbox))
                {
                    SendKeys.Send("{DOWN}");
                }
            }
            else
            {
                if (changeContentNoticeEventHandler != null)
                    changeContentNoticeEventHandler();
            }
        }

        /// <summary>
        /// 监听文本框是否有筛选词
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void prohibitChangeFromKeyPress2(object sender, KeyPressEventArgs e)
        {
            // The notice fires for every key, Enter and Tab included, before the key is examined.
            if (changeContentNoticeEventHandler != null)
                changeContentNoticeEventHandler();
            char key = e.KeyChar;
            if (key == '\r' || key == Convert.ToChar(Keys.Tab))
            {
                // Marking the key handled keeps the Enter or Tab character out of the box, and the
                // sent Tab moves focus to the next control in tab order.
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// 货物标签个数改变时，检查保存按钮并通知修改标签个数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GoodsLabelNumber_Changed(object sender, EventArgs e)
        {
            // The save-enable check runs before the label-count listener.
            if (CheckSaveEnableEventHandler != null)
                CheckSaveEnableEventHandler();
            if (changeGoodsLabelNumber != null)
                changeGoodsLabelNumber();
        }

        /// <summary>
        /// 数字输入框监听键盘输入（整数4位，小数3位）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void WeightInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            XTextBox box = sender as XTextBox;
            if (box != null)
            {
                string text = box.Text;
                // Builds the text as it would look after this key, with the key replacing any
                // selection. For example, "12.3" with the caret at the end and '4' gives "12.34";
                // "1234" fully selected with '5' gives "5".
                string newText = string.Format("{0}{1}{2}", text.Substring(0, box.SelectionStart), e.KeyChar, text.Substring(box.SelectionStart + box.SelectionLength));
                // The decimal point, backspace (8) and any result ending in '.' skip the check, so
                // "12" can become "12." before a fraction is typed; other results go to
                // CheckInputNumber with 4 and 3, and a false result suppresses the key.
                if (e.KeyChar != '.' && e.KeyChar != 8 && !newText.EndsWith(".") && !CheckInputNumber(newText, 4, 3, sender))
                    e.Handled = true;
            }
            // Enter and Tab are handled even when sender is not an XTextBox, because this check
            // sits outside the validation block.
            char key = e.KeyChar;
            if (key == '\r' || key == Convert.ToChar(Keys.Tab))
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// 数字输入框监听键盘输入（整数6位，小数2位）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void AmountInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            XTextBox box = sender as XTextBox;
            if (box != null)
            {
                string text = box.Text;
                string newText = string.Format("{0}{1}{2}", text.Substring(0, box.SelectionStart), e.KeyChar, text.Substring(box.SelectionStart + box.SelectionLength));
                // Same rule as WeightInput_KeyPress but with 6 and 2; for example "123456" plus
                // '7' gives "1234567", which is passed to CheckInputNumber.
                if (e.KeyChar != '.' && e.KeyChar != 8 && !newText.EndsWith(".") && !CheckInputNumber(newText, 6, 2, sender))
                    e.Handled = true;
            }
            // The notice fires even for a key that was just suppressed.
            if (changeContentNoticeEventHandler != null)
                changeContentNoticeEventHandler();
            char key = e.KeyChar;
            if (key == '\r' || key == Convert.ToChar(Keys.Tab))
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// 文本框输入时通知内容改变，回车或Tab跳到下一个控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void prohibitChangeFromKeyPress3(object sender, KeyPressEventArgs e)
        {
            // Same behaviour as prohibitChangeFromKeyPress2: notify on every key, and replace
            // Enter or Tab with a sent Tab.
            if (changeContentNoticeEventHandler != null)
                changeContentNoticeEventHandler();
            char key = e.KeyChar;
            if (key == '\r' || key == Convert.ToChar(Keys.Tab))
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }


        #region 费用计算

        /// <summary>
        /// 运费输入框监听变化，合计各项费用、估计费用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void TransPrice_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Resets to zero on every call so repeated text changes do not accumulate; each of
                // the four boxes is converted with its own label and scale key.
                this.m_TotalTranFee = 0.0M;
                this.m_TotalTranFee += SetControlStyle.ConvertToDecimal("CNS_运费", "TransitFeeScale", this.rHMcLMuOlAF.Text, 0M);
                this.m_TotalTranFee += SetControlStyle.ConvertToDecimal("CNS_送货费", "DeliverFeeScale", this.XsbcLaqNeTj.Text, 0M);
                this.m_TotalTranFee += SetControlStyle.ConvertToDecimal("CNS_保险费", "PricedPackageFeeScale", this.txtDeliveryFee.Text, 0M);
                this.m_TotalTranFee += SetControlStyle.ConvertToDecimal("CNS_提货费", "PackageTypeScale", this.msaScCboOtherFee.Text, 0M);
                // The subtotal starts from the four-fee total and adds B3GcLHtiGlt; for example
                // 100 and 10 in the first two boxes and 0 in the rest give 110, and 5 in
                // B3GcLHtiGlt makes 115.
                this.m_GoodsSubtotal = this.m_TotalTranFee;
                this.m_GoodsSubtotal += SetControlStyle.ConvertToDecimal("运费", "TransitFeeScale", this.B3GcLHtiGlt.Text, 0M);
                // 保价费 is added only when m_IsCombineNote is false. For example, 120 + 1 = 121; with
                // the flag set the estimate stays 120.
                if (!this.m_IsCombineNote)
                {
                    this.m_GoodsSubtotal += SetControlStyle.ConvertToDecimal("保价费", "PricedPackageFeeScale", this.Yt8c6cliKTW.Text, 0M);
                }
                // These two read the same boxes as the subtotal lines but pass a null decimal? as
                // the last argument, and both are set whatever m_IsCombineNote is.
                this.m_TransportInsurance = SetControlStyle.ConvertToDecimal("运费", "TransitFeeScale", this.B3GcLHtiGlt.Text, default(decimal?));
                this.m_GoodsInsurance = SetControlStyle.ConvertToDecimal("保价费", "PricedPackageFeeScale", this.Yt8c6cliKTW.Text, default(decimal?));
                // decimal.ToString uses the current culture's format for the displayed subtotal.
                this.vP4c6KB7Zyv.Text = this.m_GoodsSubtotal.ToString();

                // Listeners are told only after every fee field has been updated; an exception
                // above skips this call.
                if (changefeesEventHandler != null)
                {
                    changefeesEventHandler();
                }
            }
            catch
            {
                // On any failure the sender's text is overwritten. An OtherFeeTextBoxDropDown is
                // cast to its own type; any other sender is cast to AlphaBlendTextBox.
                if ((sender as Control).GetType() != typeof(OtherFeeTextBoxDropDown))
                    ((AlphaBlendTextBox)sender).Text = "0.00.";
                else
                    ((OtherFeeTextBoxDropDown)sender).Text = "0.00.";
            }
        }
        #endregion

        /// <summary>
        /// 移除失去了选择的ItemControl
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void deliveryTypeRemoveControl(object sender, EventArgs e)
        {
            Control p = sender as Control;
            // Only whGc6sB4qpH's drop-down list is searched; a control not in it is ignored.
            if (whGc6sB4qpH.ControlList.Contains(p))
            {
                whGc6sB4qpH.ControlList.Remove(p);
                // Closes the drop-down once the last item is removed, so an empty list is not left
                // open.
                if (whGc6sB4qpH.ControlList == null || whGc6sB4qpH.ControlList.Count == 0)
                    whGc6sB4qpH.dropDownClose();
            }
        }

        /// <summary>
        /// 移除历史包装记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void RemoveHistoryPack(object sender, EventArgs e)//处理移除历史包装记录
        {
            // Only DropDownItemControl senders with non-blank text lead to a delete, which is by
            // name through HistoryPackage; InitControlList wires this only to items whose PackCode
            // is blank.
            if (sender is DropDownItemControl)
            {
                string p = (sender as DropDownItemControl).ItemText;
                if (string.IsNullOrWhiteSpace(p))
                    return;
                HistoryPackage h = new HistoryPackage();
                h.DeletePackName(p);
            }
        }

        /// <summary>
        /// 设置保险按钮是否显示
        /// </summary>
        private void PackLevel()
        {
            if (m_FunctionUIType == EnumFunctionUIType.inOrder)
            {
                // In inOrder mode the label also needs StaticDatas.selectBx to equal 华农; with any
                // other company it stays hidden even when the three flags allow it.
                this.lblInsurance.Visible = !this.m_IsChangeState && !this.m_IsCombineNote && this.m_CanBuyInsurance && StaticDatas.selectBx == (short)StateEnum.InsuranceCompany.华农;
            }
            else
            {
                this.lblInsurance.Visible = !this.m_IsChangeState && !this.m_IsCombineNote && this.m_CanBuyInsurance;
            }
        }
        /// <summary>
        /// 历史记录
        /// </summary>
        private List<Control> InitControlList()
        {
            List<Control> controls = new List<Control>();
            List<Control> revControls = new List<Control>();
            HistoryPackage hp = new HistoryPackage();
            List<PackageHsty> packList = hp.GetPackageList(StaticDatas.selectBx);
            // m_StandardPackNames is replaced on every call, so it is empty when the history list
            // is null or empty.
            m_StandardPackNames = new List<string>();
            if (packList != null && packList.Count > 0)
            {
                Label noneLable = new Label();
                noneLable.Size = new Size(90, 25);
                noneLable.Tag = "Tag";
                noneLable.Text = "未检测历史";
                noneLable.TextAlign = ContentAlignment.MiddleLeft;
                noneLable.BackColor = Color.LightGray;
                controls.Add(noneLable);
                // Items with a PackCode follow the first header, cannot be removed, and have their
                // names kept in m_StandardPackNames; items with a blank PackCode are collected for
                // the second section.
                for (int i = 0; i < packList.Count; i++)
                {
                    DropDownItemControl item = new DropDownItemControl();
                    item.ItemText = packList[i].PackName;
                    item.Width = 90;
                    if (string.IsNullOrWhiteSpace(packList[i].PackCode))
                    {
                        item.CanRemove = true;
                        item.onRemoveItem += new EventHandler(RemoveHistoryPack);
                        revControls.Add(item);
                    }
                    else
                    {
                        m_StandardPackNames.Add(packList[i].PackName);
                        item.CanRemove = false;
                        controls.Add(item);
                    }
                }
                // The second header and its removable items are appended only when at least one
                // blank-code item exists. For example, A(code), B(no code), C(code) gives: header,
                // A, C, "检测过的历史" header, B.
                if (revControls.Count > 0)
                {
                    Label okLable = new Label();
                    okLable.Size = new Size(90, 25);
                    okLable.Tag = "Tag1";
                    okLable.Text = "检测过的历史";
                    okLable.TextAlign = ContentAlignment.BottomLeft;
                    okLable.BackColor = Color.LightGray;
                    controls.Add(okLable);
                    controls.AddRange(revControls);
                }
                if (controls.Count > 0)
                {
                    return controls;
                }
            }
            // A null or empty history list yields null instead of an empty list, so callers have
            // to handle null.
            return null;

        }
    }

}
