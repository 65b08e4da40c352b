/*
 * Moves goods details in both directions between a list of ConsignmentNoteDetailDTO and the
 * control's three goods rows and fee boxes, and keeps insurance fields when the rows are collected
 * again. SetConsignmentNoteDetailGoodsToControl writes the list into the text boxes. Around those
 * writes it detaches the TextChanged handlers, so loading does not fire them.
 * GetDataFromConsignmentNoteDetailList reads the rows back into new DTOs and puts every fee and
 * the subtotal on the first DTO only; unless the selected insurer is HuaGuoYu, it then asks
 * OperateInsurance for goods classes by name. HandleInsuranceOperate matches each fresh collection
 * against m_BackupDetailList by goods name, copies class, rate and policy data across, then passes
 * both lists to FreightInsuranceLogic.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using galdalor.Client.BLL.Operate;

using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    /// <summary>
    /// 物品集合类
    /// </summary>
    public partial class GoodsListItem : UserControl
    {
        /// <summary>
        /// 将物品集合的值设置到控件
        /// </summary>
        /// <param name="list">物品集合</param>
        private void SetConsignmentNoteDetailGoodsToControl(List<ConsignmentNoteDetailDTO> list)
        {
            // A null or empty list leaves every control untouched. Rows are filled by index, so
            // list[0] is row one and also carries all the fees, which is where
            // GetDataFromConsignmentNoteDetailList stores them on the way back.
            if (list != null && list.Count > 0)
            {
                //临时去掉抓取文本框TextChanged事件
                this.whGc6sB4qpH.TextChanged -= new System.EventHandler(ParentControlTextBoxGoodsName_TextChanged);
                //货物名称
                this.kYjc652IJOA.TextChanged -= new System.EventHandler(AllTextChanged);
                //包装
                this.wU5cLWHtjWK.TextChanged -= new System.EventHandler(AllTextChanged);
                //重量
                this.txtVolume1.TextChanged -= new System.EventHandler(AllTextChanged);
                //体积
                this.msaScCboOtherFee.TextChanged -= new System.EventHandler(AllTextChanged);
                //其它费用

                this.whGc6sB4qpH.Text = list[0].GoodsName;
                // The detail id is kept in the Tag so that collection can copy it back onto the
                // rebuilt DTO. Row one's Tag is always overwritten here, with null when the DTO
                // has no id.
                this.whGc6sB4qpH.Tag = list[0].ConsignmentNoteDetailId;
                this.kYjc652IJOA.Text = list[0].PackageName;
                // Concatenating with an empty string turns a null nullable value into an empty box
                // instead of throwing. Non-null numbers are written with their default ToString
                // format.
                this.QYtcL7Zo4Cg.Text = "" + list[0].Quantity;
                this.wU5cLWHtjWK.Text = "" + list[0].Weight;
                this.txtVolume1.Text = "" + list[0].Volume;
                this.rHMcLMuOlAF.Text = "" + list[0].FreightFee;
                this.XsbcLaqNeTj.Text = "" + list[0].PickUpFee;
                this.txtDeliveryFee.Text = "" + list[0].DeliveryFee;
                // 其他费用
                this.msaScCboOtherFee.Text = "" + list[0].TotalOtherFee;
                // The fee-detail list is handed to msaScCboOtherFee together with its total text.
                // Collection later reads both back from the same control, OtherFeeDetailData and
                // Text.
                this.msaScCboOtherFee.OtherFeeDetailData = list[0].OtherFeeDetailList;

                this.txtDeclaredValue.Text = "" + list[0].DeclaredValue;
                this.B3GcLHtiGlt.Text = "" + list[0].ValueInsuredTransport;

                // For a combined note the insurance fee is not shown in Yt8c6cliKTW. The insured
                // mark label and its tooltip report it instead, and the fee is also left out of
                // the total computed below.
                if (this.m_IsCombineNote)
                {
                    string policyNumber = "";
                    bool isOwn = true;
                    bool isHaveInsurance = false;
                    // Only the first row with a non-empty FreightInsurancePolicyId is used; the
                    // break skips any later rows, even ones with their own policy.
                    foreach (var item in list)
                    {
                        if (!string.IsNullOrEmpty(item.FreightInsurancePolicyId))
                        {
                            isHaveInsurance = true;
                            policyNumber = item.PolicyNumber;
                            // The leading character of the policy id picks the tooltip label: an
                            // id starting with "A" gives (快线), any other id gives (自主).
                            isOwn = !item.FreightInsurancePolicyId.StartsWith("A");
                            break;
                        }
                    }
                    // Tooltips are cleared first, so a reload without insurance does not leave the
                    // previous text on lblInsuredMark.
                    this.toolTipInsurance.RemoveAll();
                    if (isHaveInsurance)
                    {
                        // A policy id without a policy number still produces a tooltip, with
                        // placeholder text in place of the number.
                        if (string.IsNullOrEmpty(policyNumber))
                        {
                            policyNumber = "保单号未生成";
                        }
                        this.toolTipInsurance.SetToolTip(
                            this.lblInsuredMark,
                            string.Format(
                                "已{0}购买了保险{1},保单号为:{2}",
                                Environment.NewLine,
                                isOwn ? "(自主)" : "(快线)",
                                policyNumber));
                    }
                    // Visibility depends only on list[0]'s fee, whether or not a policy id was
                    // found. A null fee compares as false and hides the label.
                    this.lblInsuredMark.Visible = list[0].FreightInsuranceFee > 0;
                    // Raising the label in the z-order keeps it drawn above any sibling controls
                    // that overlap it.
                    this.lblInsuredMark.BringToFront();
                    // 将货物保险费置空
                    this.Yt8c6cliKTW.Text = string.Empty;
                }
                else
                {
                    // 运费保险
                    this.Yt8c6cliKTW.Text = "" + list[0].FreightInsuranceFee;
                }

                //恢复抓取文本框TextChanged事件
                this.whGc6sB4qpH.TextChanged += new System.EventHandler(ParentControlTextBoxGoodsName_TextChanged);
                //货物名称
                this.kYjc652IJOA.TextChanged += new System.EventHandler(AllTextChanged);
                //包装
                this.wU5cLWHtjWK.TextChanged += new System.EventHandler(AllTextChanged);
                //重量
                this.txtVolume1.TextChanged += new System.EventHandler(AllTextChanged);
                //体积
                this.msaScCboOtherFee.TextChanged += new System.EventHandler(AllTextChanged);
                //其它费用

                decimal? yunfei = SetControlStyle.CalculateToDecimal(list[0].FreightFee, null);
                // Each call receives the previous result as its second argument. This chains the
                // freight, pick-up, delivery, other-fee and value-insured amounts of list[0] into
                // yunfei.
                yunfei = SetControlStyle.CalculateToDecimal(list[0].PickUpFee, yunfei);
                yunfei = SetControlStyle.CalculateToDecimal(list[0].DeliveryFee, yunfei);
                yunfei = SetControlStyle.CalculateToDecimal(list[0].TotalOtherFee, yunfei);
                yunfei = SetControlStyle.CalculateToDecimal(list[0].ValueInsuredTransport, yunfei);
                // The insurance fee joins the total only outside combined notes. This matches how
                // Yt8c6cliKTW was filled above and how Subtotal is built during collection.
                if (!this.m_IsCombineNote)
                {
                    yunfei = SetControlStyle.CalculateToDecimal(list[0].FreightInsuranceFee, yunfei);
                }
                // If yunfei ends up null, string.Format prints nothing after the currency sign.
                this.vP4c6KB7Zyv.Text = string.Format("一共:￥{0}", yunfei);
                // Only a positive fee changes the purchase style. There is no else branch, so any
                // other fee leaves the style as it was.
                if (list[0].FreightInsuranceFee != null && list[0].FreightInsuranceFee > 0)
                {
                    // 已购买保险则将全部购买由绿色改为黑色字体
                    this.SetSucceseBuyInsStyle(false);
                }

                //显示第二行
                if (list.Count > 1)
                {
                    // PerformExpend(true) is called before row two is filled. Row three is handled
                    // below without a further call.
                    this.PerformExpend(true);
                    // Only the goods-name and package boxes have handlers detached. The quantity,
                    // weight and volume boxes of rows two and three are written with any handlers
                    // still attached.
                    this.PSfc6BDQ954.TextChanged -= new System.EventHandler(ParentControlTextBoxGoodsName_TextChanged);
                    //货物名称
                    this.PSfc6BDQ954.Text = list[1].GoodsName;
                    // The Tag carries list[1]'s detail id, so collection can return it with row
                    // two.
                    this.PSfc6BDQ954.Tag = list[1].ConsignmentNoteDetailId;
                    this.PSfc6BDQ954.TextChanged += new System.EventHandler(ParentControlTextBoxGoodsName_TextChanged);
                    //货物名称
                    this.txtPackage2.TextChanged -= new System.EventHandler(AllTextChanged);
                    //包装
                    this.txtPackage2.Text = list[1].PackageName;
                    this.txtPackage2.TextChanged += new System.EventHandler(AllTextChanged);
                    //包装
                    this.utucLSAlRad.Text = "" + list[1].Quantity;
                    this.txtWeight2.Text = "" + list[1].Weight;
                    this.jeGcL0GEtPR.Text = "" + list[1].Volume;
                }
                else if (this.PSfc6BDQ954 != null)
                {
                    // With fewer than two DTOs, row two is blanked and its Tag set to null, so a
                    // detail id from an earlier load is not collected again.
                    this.PSfc6BDQ954.TextChanged -= new System.EventHandler(ParentControlTextBoxGoodsName_TextChanged);
                    //货物名称
                    this.PSfc6BDQ954.Text = string.Empty;
                    this.PSfc6BDQ954.Tag = null;
                    this.PSfc6BDQ954.TextChanged += new System.EventHandler(ParentControlTextBoxGoodsName_TextChanged);
                    //货物名称

                    this.txtPackage2.TextChanged -= new System.EventHandler(AllTextChanged);
                    //包装
                    this.txtPackage2.Text = string.Empty;
                    this.txtPackage2.TextChanged += new System.EventHandler(AllTextChanged);
                    //包装
                    this.utucLSAlRad.Text = this.txtWeight2.Text = this.jeGcL0GEtPR.Text = string.Empty;
                }

                //显示第三行
                if (list.Count > 2)
                {
                    // Row three follows the same pattern as row two: it is filled from list[2]
                    // when that exists and cleared otherwise.
                    this.NrBc6DFjk4S.TextChanged -= new System.EventHandler(ParentControlTextBoxGoodsName_TextChanged);
                    //货物名称
                    this.NrBc6DFjk4S.Text = list[2].GoodsName;
                    this.NrBc6DFjk4S.Tag = list[2].ConsignmentNoteDetailId;
                    this.NrBc6DFjk4S.TextChanged += new System.EventHandler(ParentControlTextBoxGoodsName_TextChanged);
                    //货物名称
                    this.txtPackage3.TextChanged -= new System.EventHandler(AllTextChanged);
                    //包装
                    this.txtPackage3.Text = list[2].PackageName;
                    this.txtPackage3.TextChanged += new System.EventHandler(AllTextChanged);
                    //包装
                    this.txtQuantity3.Text = "" + list[2].Quantity;
                    this.txtWeight3.Text = "" + list[2].Weight;
                    this.txtVolume3.Text = "" + list[2].Volume;
                }
                else if (this.NrBc6DFjk4S != null)
                {
                    // Clearing the Tag here keeps a third-row detail id from a previous load out
                    // of later collections.
                    this.NrBc6DFjk4S.TextChanged -= new System.EventHandler(ParentControlTextBoxGoodsName_TextChanged);
                    //货物名称
                    this.NrBc6DFjk4S.Text = string.Empty;
                    this.NrBc6DFjk4S.Tag = null;
                    this.NrBc6DFjk4S.TextChanged += new System.EventHandler(ParentControlTextBoxGoodsName_TextChanged);
                    //货物名称

                    this.txtPackage3.TextChanged -= new System.EventHandler(AllTextChanged);
                    //包装
                    this.txtPackage3.Text = string.Empty;
                    this.txtPackage3.TextChanged += new System.EventHandler(AllTextChanged);
                    //包装
                    this.txtQuantity3.Text = this.txtWeight3.Text = this.txtVolume3.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// 处理保险逻辑
        /// </summary>
        private void HandleInsuranceOperate()
        {
            // On the first call, or whenever the backup is empty, the collected list is simply
            // stored as the backup and no insurance logic runs.
            if (this.m_BackupDetailList == null || this.m_BackupDetailList.Count == 0)
            {
                // 将备份的集合赋值为组建收集的货物集合
                this.m_BackupDetailList = this.GetDataFromConsignmentNoteDetailList();
            }
            else
            {
                // Each call takes a fresh collection. Its rows are then enriched from the backup
                // rows that have the same goods name.
                List<ConsignmentNoteDetailDTO> listcon = this.GetDataFromConsignmentNoteDetailList();
                //可能两次收集到的货物集合都为空
                if (listcon != null && listcon.Count > 0)
                {
                    foreach (ConsignmentNoteDetailDTO newDetail in listcon)
                    {
                        // Reset for each new row, these hold the first non-empty policy id and
                        // policy number found anywhere in the backup, not necessarily on the row
                        // with the matching name.
                        string policyNumber = string.Empty, freightInsurancePolicyId = string.Empty;
                        //将上次备份集合的属性赋值为本次收集货物集合,防止新增或删除货物时,保险费等属性发生变化
                        newDetail.ConsignmentNoteId = this.m_BackupDetailList[0].ConsignmentNoteId;

                        //把相同货物名称的货物 货物类别赋值给新的货物集合类里
                        foreach (ConsignmentNoteDetailDTO backUpDetail in this.m_BackupDetailList)
                        {
                            // Names are compared by exact string equality. When several backup
                            // rows share a name, the last one with a non-null GoodsTypeCode wins.
                            if (newDetail.GoodsName == backUpDetail.GoodsName)
                            {
                                //赋值的时候进行判断,若为null则不进行赋值
                                if (backUpDetail.GoodsTypeCode != null)
                                {
                                    // The five fields are copied together only when the backup's
                                    // GoodsTypeCode is non-null. A backup row without a class
                                    // therefore never clears values already on the new row.
                                    newDetail.GoodsTypeCode = backUpDetail.GoodsTypeCode;
                                    newDetail.FreightInsuranceRate = backUpDetail.FreightInsuranceRate;
                                    newDetail.LiabilityInsuranceLevel = backUpDetail.LiabilityInsuranceLevel;
                                    newDetail.IsCanInsurance = backUpDetail.IsCanInsurance;
                                    newDetail.SpecialAttribute = backUpDetail.SpecialAttribute;
                                }
                            }
                            //存储其中有购买的保险策略id，以供互斥保险之间在买其他互斥类型保险时使用
                            if (string.IsNullOrEmpty(freightInsurancePolicyId)
                                && !string.IsNullOrEmpty(backUpDetail.FreightInsurancePolicyId))
                            {
                                // The first backup row with a policy id supplies it for every new
                                // row in this pass.
                                freightInsurancePolicyId = backUpDetail.FreightInsurancePolicyId;
                            }
                            if (string.IsNullOrEmpty(policyNumber)
                                && !string.IsNullOrEmpty(backUpDetail.PolicyNumber))
                            {
                                policyNumber = backUpDetail.PolicyNumber;
                            }
                        }
                        //根据当前已购保险与保单号状态恢复到状态下
                        if (newDetail.FreightInsuranceRate != null || newDetail.IsCanInsurance == "0")
                        {
                            // Policy id and number are restored only on rows that have a rate or
                            // whose IsCanInsurance is "0". Other rows keep what collection gave
                            // them.
                            if (!string.IsNullOrEmpty(freightInsurancePolicyId))
                            {
                                newDetail.FreightInsurancePolicyId = freightInsurancePolicyId;
                            }
                            if (!string.IsNullOrEmpty(policyNumber))
                            {
                                newDetail.PolicyNumber = policyNumber;
                            }
                        }
                        // 取第一行的保险费
                        if (listcon.IndexOf(newDetail) == 0)
                        {
                            // 若第一行的保险费不为 null,则赋值给本次收集的集合第一个
                            if (this.m_BackupDetailList[0].FreightInsuranceFee != null)
                            {
                                // IndexOf compares by reference, so this applies to the first
                                // collected row only, which is where the fees live. The backup's
                                // fee and insured amount overwrite the new values only when they
                                // are non-null.
                                newDetail.FreightInsuranceFee = this.m_BackupDetailList[0].FreightInsuranceFee;
                            }
                            // 若第一行的保险额度不为 null,则赋值给本次收集的集合第一个
                            if (this.m_BackupDetailList[0].InsuredAmount != null)
                            {
                                newDetail.InsuredAmount = this.m_BackupDetailList[0].InsuredAmount;
                            }
                        }
                    }

                    // FreightInsuranceLogic receives the old backup and the adjusted new list, and
                    // it runs before the backup is replaced.
                    this.FreightInsuranceLogic(
                        this.m_BackupDetailList,
                        listcon);
                }
                // 将备份的集合重新赋值为本次获取的货物集合
                if (!string.IsNullOrEmpty(this.m_GoodsModifyDescription))
                {
                    // The backup is replaced only when m_GoodsModifyDescription is non-empty.
                    // Otherwise the older backup remains the reference for the next comparison.
                    this.m_BackupDetailList = listcon;
                }
            }
        }

        /// <summary>
        /// 获取货物集合
        /// </summary>
        /// <returns></returns>
        private List<ConsignmentNoteDetailDTO> GetDataFromConsignmentNoteDetailList()
        {
            // Returns a new list on every call. In unexpanded mode it never holds more than one
            // DTO, and in expanded mode never more than three.
            var tempGoodsDetailList = new List<ConsignmentNoteDetailDTO>();
            // 不是添加或修改状态,只读则拼装一条数据收集
            if (!this.m_IsExpanded)
            {
                // When the control is not expanded, exactly one DTO is built from row one even if
                // every box is empty, so the fee block below always has a row to write to.
                ConsignmentNoteDetailDTO firstGoods = new ConsignmentNoteDetailDTO();

                firstGoods.GoodsName = this.whGc6sB4qpH.Text;
                if (this.whGc6sB4qpH.Tag != null)
                {
                    // The cast expects a string Tag, as set by
                    // SetConsignmentNoteDetailGoodsToControl; a Tag of any other type would throw
                    // InvalidCastException here.
                    firstGoods.ConsignmentNoteDetailId = (string)this.whGc6sB4qpH.Tag;
                }
                firstGoods.PackageName = this.kYjc652IJOA.Text;
                // Each conversion gets a label and this.Name along with the text, and null as the
                // last argument, so the quantity, weight and volume fields are nullable results.
                firstGoods.Quantity = SetControlStyle.ConvertToInt("物品数量", this.Name, this.QYtcL7Zo4Cg.Text, null);
                firstGoods.Weight = SetControlStyle.ConvertToDecimal("物品重量", this.Name, this.wU5cLWHtjWK.Text, null);
                // Every collected row gets the same m_WeightUnit.
                firstGoods.WeightUnit = this.m_WeightUnit;
                firstGoods.Volume = SetControlStyle.ConvertToDecimal("物品体积", this.Name, this.txtVolume1.Text, null);

                tempGoodsDetailList.Add(firstGoods);
            }
            else
            {
                // 目前该组建最多支持3条数据,分别声明3个行物品dto
                //1
                if (!string.IsNullOrEmpty(this.whGc6sB4qpH.Text)
                    || !string.IsNullOrEmpty(this.kYjc652IJOA.Text)
                    || !string.IsNullOrEmpty(this.QYtcL7Zo4Cg.Text)
                    || !string.IsNullOrEmpty(this.wU5cLWHtjWK.Text)
                    || !string.IsNullOrEmpty(this.txtVolume1.Text))
                {
                    // In expanded mode a row is collected when any of its five boxes has text, and
                    // a fully blank row is skipped. For example, with row two blank, a filled row
                    // three ends up at list index 1.
                    ConsignmentNoteDetailDTO item = new ConsignmentNoteDetailDTO();
                    item.GoodsName = this.whGc6sB4qpH.Text;
                    if (this.whGc6sB4qpH.Tag != null)
                    {
                        item.ConsignmentNoteDetailId = (string)this.whGc6sB4qpH.Tag;
                    }
                    item.PackageName = this.kYjc652IJOA.Text;
                    item.Quantity = SetControlStyle.ConvertToInt("物品数量", this.Name, this.QYtcL7Zo4Cg.Text, null);
                    item.Weight = SetControlStyle.ConvertToDecimal("物品重量", this.Name, this.wU5cLWHtjWK.Text, null);
                    item.WeightUnit = this.m_WeightUnit;
                    item.Volume = SetControlStyle.ConvertToDecimal("物品体积", this.Name, this.txtVolume1.Text, null);

                    tempGoodsDetailList.Add(item);
                }
                //2
                if (!string.IsNullOrEmpty(this.PSfc6BDQ954.Text)
                    || !string.IsNullOrEmpty(this.txtPackage2.Text)
                    || !string.IsNullOrEmpty(this.utucLSAlRad.Text)
                    || !string.IsNullOrEmpty(this.txtWeight2.Text)
                    || !string.IsNullOrEmpty(this.jeGcL0GEtPR.Text))
                {
                    // Row two is built the same way, taking the detail id from PSfc6BDQ954's Tag
                    // when one is set.
                    ConsignmentNoteDetailDTO item = new ConsignmentNoteDetailDTO();
                    item.GoodsName = this.PSfc6BDQ954.Text;
                    if (this.PSfc6BDQ954.Tag != null)
                    {
                        item.ConsignmentNoteDetailId = (string)this.PSfc6BDQ954.Tag;
                    }
                    item.PackageName = this.txtPackage2.Text;
                    item.Quantity = SetControlStyle.ConvertToInt("物品数量", this.Name, this.utucLSAlRad.Text, null);
                    item.Weight = SetControlStyle.ConvertToDecimal("物品重量", this.Name, this.txtWeight2.Text, null);
                    item.WeightUnit = this.m_WeightUnit;
                    item.Volume = SetControlStyle.ConvertToDecimal("物品体积", this.Name, this.jeGcL0GEtPR.Text, null);

                    tempGoodsDetailList.Add(item);
                }
                //3
                if (!string.IsNullOrEmpty(this.NrBc6DFjk4S.Text)
                    || !string.IsNullOrEmpty(this.txtPackage3.Text)
                    || !string.IsNullOrEmpty(this.txtQuantity3.Text)
                    || !string.IsNullOrEmpty(this.txtWeight3.Text)
                    || !string.IsNullOrEmpty(this.txtVolume3.Text))
                {
                    // Row three is built the same way, taking the detail id from NrBc6DFjk4S's
                    // Tag.
                    ConsignmentNoteDetailDTO item = new ConsignmentNoteDetailDTO();
                    item.GoodsName = this.NrBc6DFjk4S.Text;
                    if (this.NrBc6DFjk4S.Tag != null)
                    {
                        item.ConsignmentNoteDetailId = (string)this.NrBc6DFjk4S.Tag;
                    }
                    item.PackageName = this.txtPackage3.Text;
                    item.Quantity = SetControlStyle.ConvertToInt("物品数量", this.Name, this.txtQuantity3.Text, null);
                    item.Weight = SetControlStyle.ConvertToDecimal("物品重量", this.Name, this.txtWeight3.Text, null);
                    item.WeightUnit = this.m_WeightUnit;
                    item.Volume = SetControlStyle.ConvertToDecimal("物品体积", this.Name, this.txtVolume3.Text, null);

                    tempGoodsDetailList.Add(item);
                }
            }

            //费用只加在第一个物品集合里
            if (tempGoodsDetailList != null && tempGoodsDetailList.Count > 0)
            {
                // The fees go to whichever row comes first. In expanded mode, with row one blank,
                // that is the DTO built from row two or row three.
                tempGoodsDetailList[0].FreightFee = SetControlStyle.ConvertToDecimal("货物费", this.Name, this.rHMcLMuOlAF.Text, null);
                tempGoodsDetailList[0].PickUpFee = SetControlStyle.ConvertToDecimal("提货费", this.Name, this.XsbcLaqNeTj.Text, null);
                tempGoodsDetailList[0].DeliveryFee = SetControlStyle.ConvertToDecimal("送货费", this.Name, this.txtDeliveryFee.Text,
                        null);
                tempGoodsDetailList[0].OtherFeeDetailList = this.msaScCboOtherFee.OtherFeeDetailData;
                tempGoodsDetailList[0].TotalOtherFee = SetControlStyle.ConvertToDecimal("其它费", this.Name, this.msaScCboOtherFee.Text, null);
                tempGoodsDetailList[0].DeclaredValue = SetControlStyle.ConvertToDecimal("声明价值", this.Name, this.txtDeclaredValue.Text, null);
                tempGoodsDetailList[0].ValueInsuredTransport = SetControlStyle.ConvertToDecimal("保价", this.Name, this.B3GcLHtiGlt.Text, null);

                // 保险费
                if (this.m_GoodsInsurance != null
                    && this.m_GoodsInsurance > 0)
                {
                    // m_GoodsInsurance is copied only when it is positive. Zero or null leaves
                    // FreightInsuranceFee as the new DTO left it.
                    tempGoodsDetailList[0].FreightInsuranceFee = this.m_GoodsInsurance;
                }

                //获取货物合计费用
                if (string.IsNullOrEmpty(this.rHMcLMuOlAF.Text)
                    && string.IsNullOrEmpty(this.XsbcLaqNeTj.Text)
                    && string.IsNullOrEmpty(this.txtDeliveryFee.Text)
                    && string.IsNullOrEmpty(this.msaScCboOtherFee.Text)
                    && string.IsNullOrEmpty(this.B3GcLHtiGlt.Text)
                    && string.IsNullOrEmpty(this.Yt8c6cliKTW.Text))
                {
                    // When all six fee boxes are empty, Subtotal is null rather than 0.
                    tempGoodsDetailList[0].Subtotal = null;
                }
                else
                {
                    // These conversions pass 0 as the last argument, where the field conversions
                    // above pass null. Example: freight 100, pick-up 10, delivery 20, other 5 and
                    // value-insured 3 give 138; with insurance 2 on a non-combined note, 140.
                    tempGoodsDetailList[0].Subtotal = SetControlStyle.ConvertToDecimal(
                        "货物费",
                        "第1条物品货物合计",
                        this.rHMcLMuOlAF.Text,
                        0)
                        + SetControlStyle.ConvertToDecimal(
                            "提货费",
                            "第1条物品货物合计",
                            this.XsbcLaqNeTj.Text,
                            0)
                        + SetControlStyle.ConvertToDecimal(
                            "送货费",
                            "第1条物品货物合计",
                            this.txtDeliveryFee.Text,
                            0)
                        + SetControlStyle.ConvertToDecimal(
                            "其它费",
                            "第1条物品货物合计",
                            this.msaScCboOtherFee.Text,
                            0)
                        + SetControlStyle.ConvertToDecimal(
                            "保价",
                            "第1条物品货物合计",
                            this.B3GcLHtiGlt.Text,
                            0);
                    // 将非调度进行处理
                    if (!this.m_IsCombineNote)
                    {
                        // 需要将保险费加入到货物合计中
                        tempGoodsDetailList[0].Subtotal += SetControlStyle.ConvertToDecimal(
                            "运费保险",
                            "第1条物品货物合计",
                            this.Yt8c6cliKTW.Text,
                            0);
                    }
                }
            }

            // For the HuaGuoYu insurer the list is returned immediately without the class lookup,
            // so GoodsTypeCode, rate, level, insurability and special attribute are not filled
            // here.
            if (StaticDatas.selectBx == (int)StateEnum.InsuranceCompany.HuaGuoYu)
            {
                return tempGoodsDetailList;
            }
            // A new OperateInsurance is created on each call, and its completion handler is
            // subscribed before the request is issued.
            OperateInsurance operateInsurance = new OperateInsurance();
            operateInsurance.OnGetGoodsClassifyByGoodsNameListCompelete += t =>
                {
                    // 判断是否为空,若为空则不处理,若不为空赋值.
                    if (tempGoodsDetailList != null)
                    {
                        // 将收集到的集合根据 货物名称 匹配对应结果集的货物类别.
                        for (int i = 0; i < tempGoodsDetailList.Count; i++)
                        {
                            // Every result entry is checked for each row by exact goods name. When
                            // the result holds duplicates they are applied in turn, so the last
                            // match wins.
                            foreach (var t1 in t)
                            {
                                if (tempGoodsDetailList[i].GoodsName == t1.GoodsName)
                                {
                                    // Rows whose names find no match in the result keep these five
                                    // fields unchanged.
                                    tempGoodsDetailList[i].GoodsTypeCode = t1.GoodsTypeCode;
                                    //需要将此货物类型对应的保险费率赋值过来
                                    tempGoodsDetailList[i].FreightInsuranceRate = t1.FreightInsuranceRate;
                                    //索赔级别（企业非自主使用）
                                    tempGoodsDetailList[i].LiabilityInsuranceLevel = t1.LiabilityInsuranceLevel;
                                    tempGoodsDetailList[i].IsCanInsurance = t1.IsCanInsurance;
                                    //保函险等级
                                    tempGoodsDetailList[i].SpecialAttribute = t1.SpecialAttribute;
                                }
                            }
                        }
                    }
                };
            //若集合不为空执行查询数据 调用操作类及时更新最新收集的各个货物名称的 类别集合
            if (tempGoodsDetailList != null)
            {
                // Names are sent in row order, including empty names from rows that had only other
                // fields filled.
                List<string> goodsNameList = new List<string>();
                foreach (ConsignmentNoteDetailDTO detail in tempGoodsDetailList)
                {
                    goodsNameList.Add(detail.GoodsName);
                }
                operateInsurance.GetGoodsClassifyByGoodsNameList(goodsNameList);
            }
            // This is the same list instance that the completion handler updates, so its class
            // fields are set whenever that handler runs.
            return tempGoodsDetailList;
        }

        /// <summary>
        /// 拼接文字信息
        /// </summary>
        /// <param name="name">默认信息</param>
        /// <param name="formerCode">要拼接的信息</param>
        /// <returns></returns>
        private string GetCode(string name, string formerCode)
        {
            // name and formerCode are joined with a slash after each: "A" and "B" give "A/B/". A
            // null part concatenates as empty, so "A" and null give "A//".
            string code = name + "/" + formerCode + "/";
            return code;
        }
    }
}
