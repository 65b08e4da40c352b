/*
 * Fills the daily cash report screen for the current station and date from a StationCashReportDTO,
 * and drives the detail report grid. BindCurrentDailyCashReport writes each amount to its label
 * and keeps four running totals (receivable, received, payable, paid), then sets the submitted or
 * editable view and the negative-balance tip. BindCurrentDailyAdjustItem passes the same DTO to
 * every adjust-item child control and shows the inflow and outflow totals. LoadData runs three
 * loads in a set order against the date held in j9IqNj75SwG. The grid part requests one detail
 * list for the item type in MldqNArT6Yi and places caption labels over its visible columns.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;
using static EvveRel.Application.MainBoundedContext.DTO.StateEnum;
using evverel.Properties;

#endregion

namespace evverel
{
    /// <summary>
    /// 当前员工日记账（代理员自定义报表）
    /// </summary>
    public partial class UCDailyCashReport : UCContentControl, IMessageControl
    {
        #region 当前日记账

        /// <summary>
        /// 绑定当前日报表数据(日报表数据)
        /// </summary>
        /// <param name="stationCashReportDTO">当前日报表对象</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void BindCurrentDailyCashReport(StationCashReportDTO stationCashReportDTO)
        {
            // Mock runs before the null check, so it runs on every call, even when the DTO is
            // null.
            Mock();

            // A null DTO returns at once; no label is cleared, so every label keeps the text from
            // the previous bind.
            if (stationCashReportDTO == null)
            {
                return;
            }

            //本日揽件-应收-网点
            decimal? countValue;
            // Each group's total starts from null. Every CalculateToDecimal call gets the running
            // total and returns the new one, so the value must be reassigned each time or the
            // amount is lost.
            countValue = null;
            // The label shows the registered amount and its makeup amount together, and both
            // amounts go into the running total.
            xsYq5856fH7.Text = StringToLabelText(stationCashReportDTO.ConsignmentSpotPay, stationCashReportDTO.ConsignmentSpotPayMakeup);
            //累计 = 补录收入 + 其他填写
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.ConsignmentSpotPayMakeup, countValue);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.ConsignmentSpotPay, countValue);

            sFIq5N049Sc.Text = StringToLabelText(stationCashReportDTO.ConsignmentPickUpPay, stationCashReportDTO.ConsignmentPickUpPayMakeup);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.ConsignmentPickUpPayMakeup, countValue);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.ConsignmentPickUpPay, countValue);

            xf4q5Zj2vYe.Text = StringToLabelText(stationCashReportDTO.ServiceCharge, stationCashReportDTO.ServiceChargeMakeup);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.ServiceChargeMakeup, countValue);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.ServiceCharge, countValue);

            Fcsq5wcDeSs.Text = StringToLabelText(stationCashReportDTO.CollectionGoodsPayment, stationCashReportDTO.CollectionGoodsPaymentMakeup);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.CollectionGoodsPaymentMakeup, countValue);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.CollectionGoodsPayment, countValue);

            // Supplement and other revenue have only a makeup amount, so only that one value is
            // shown and added.
            zEnq5S6IO8R.Text = IntToLabelText(stationCashReportDTO.ConsignmentSupplementMakeup);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.ConsignmentSupplementMakeup, countValue);

            Etbqr28K1y4.Text = IntToLabelText(stationCashReportDTO.OtherRevenueMakeup);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.OtherRevenueMakeup, countValue);

            // The receivable total adds ten amounts: four base and makeup pairs plus the two
            // makeup-only values.
            FNiqri0IHCM.Text = IntToLabelText(countValue);


            //本日揽件-实收（收款登记）-网点
            countValue = null;
            // The received group uses the ...Check amounts instead of the base amounts, but the
            // same ...Makeup amounts, so it differs from the receivable group only in those four
            // base values.
            Wfxq57el9ii.Text = StringToLabelText(stationCashReportDTO.ConsignmentSpotPayCheck, stationCashReportDTO.ConsignmentSpotPayMakeup);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.ConsignmentSpotPayMakeup, countValue);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.ConsignmentSpotPayCheck, countValue);

            TYVq5Q3GAUJ.Text = StringToLabelText(stationCashReportDTO.ConsignmentPickUpPayCheck, stationCashReportDTO.ConsignmentPickUpPayMakeup);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.ConsignmentPickUpPayMakeup, countValue);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.ConsignmentPickUpPayCheck, countValue);

            yCCq5kKeRDb.Text = StringToLabelText(stationCashReportDTO.ServiceChargeCheck, stationCashReportDTO.ServiceChargeMakeup);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.ServiceChargeMakeup, countValue);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.ServiceChargeCheck, countValue);

            zW2q5LdgKGi.Text = StringToLabelText(stationCashReportDTO.CollectionGoodsPaymentCheck, stationCashReportDTO.CollectionGoodsPaymentMakeup);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.CollectionGoodsPaymentMakeup, countValue);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.CollectionGoodsPaymentCheck, countValue);

            // The same supplement makeup amount appears in both revenue groups and goes into both
            // totals.
            xnRq5q9iF4A.Text = IntToLabelText(stationCashReportDTO.ConsignmentSupplementMakeup);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.ConsignmentSupplementMakeup, countValue);

            DFiqrDlggsV.Text = IntToLabelText(stationCashReportDTO.OtherRevenueMakeup);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.OtherRevenueMakeup, countValue);

            // The received total also adds ten amounts, built the same way as the receivable
            // total.
            PoZqrPCTPiM.Text = IntToLabelText(countValue);


            //调拨款
            PXDq5yBrN0g.Text = IntToLabelText(stationCashReportDTO.FundsSupplement);

            //本日支款-应付-网点
            countValue = null;
            // The payable group adds seven base and makeup pairs plus other expenditure makeup,
            // fifteen amounts in all.
            a5pq51sr92E.Text = StringToLabelText(stationCashReportDTO.PickUpCost, stationCashReportDTO.PickUpCostMakeup);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.PickUpCostMakeup, countValue);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.PickUpCost, countValue);

            Aprq5JL7VhX.Text = StringToLabelText(stationCashReportDTO.VehicleCost, stationCashReportDTO.VehicleCostMakeup);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.VehicleCostMakeup, countValue);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.VehicleCost, countValue);

            h69q5tJBt6l.Text = StringToLabelText(stationCashReportDTO.OutsourcingCost, stationCashReportDTO.OutsourcingCostMakeup);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.OutsourcingCostMakeup, countValue);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.OutsourcingCost, countValue);

            x7kq50EIBTN.Text = StringToLabelText(stationCashReportDTO.ReconsignmentCost, stationCashReportDTO.ReconsignmentCostMakeup);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.ReconsignmentCostMakeup, countValue);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.ReconsignmentCost, countValue);

            Nmtq5K8fJJR.Text = StringToLabelText(stationCashReportDTO.HandlingCost, stationCashReportDTO.HandlingCostMakeup);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.HandlingCostMakeup, countValue);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.HandlingCost, countValue);

            u2bq563aZUq.Text = StringToLabelText(stationCashReportDTO.IntermediaryFeePaid, stationCashReportDTO.IntermediaryFeePaidMakeup);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.IntermediaryFeePaidMakeup, countValue);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.IntermediaryFeePaid, countValue);

            e1yqrjdA8EU.Text = StringToLabelText(stationCashReportDTO.ReturnGoodsPayment, stationCashReportDTO.ReturnGoodsPaymentMakeup);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.ReturnGoodsPaymentMakeup, countValue);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.ReturnGoodsPayment, countValue);

            // Other expenditure has only a makeup amount, so only that value is shown and added.
            UbUqrltV4Ne.Text = IntToLabelText(stationCashReportDTO.OtherExpenditureMakeup);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.OtherExpenditureMakeup, countValue);

            // Payable total of the fifteen amounts summed above.
            kxMqrG98QOb.Text = IntToLabelText(countValue);


            //本日支款-实付（收款登记）-网点
            countValue = null;
            // The paid group mirrors the payable group. It swaps in the ...Check amounts and keeps
            // the same ...Makeup amounts.
            asUq5ub8q7d.Text = StringToLabelText(stationCashReportDTO.PickUpCostCheck, stationCashReportDTO.PickUpCostMakeup);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.PickUpCostMakeup, countValue);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.PickUpCostCheck, countValue);

            hcGq55wD6DR.Text = StringToLabelText(stationCashReportDTO.VehicleCostCheck, stationCashReportDTO.VehicleCostMakeup);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.VehicleCostMakeup, countValue);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.VehicleCostCheck, countValue);

            NtLq5mQYpkB.Text = StringToLabelText(stationCashReportDTO.OutsourcingCostCheck, stationCashReportDTO.OutsourcingCostMakeup);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.OutsourcingCostMakeup, countValue);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.OutsourcingCostCheck, countValue);

            y4pq5EOw1ry.Text = StringToLabelText(stationCashReportDTO.ReconsignmentCostCheck, stationCashReportDTO.ReconsignmentCostMakeup);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.ReconsignmentCostMakeup, countValue);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.ReconsignmentCostCheck, countValue);

            Ft6q5nqml2l.Text = StringToLabelText(stationCashReportDTO.HandlingCostCheck, stationCashReportDTO.HandlingCostMakeup);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.HandlingCostMakeup, countValue);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.HandlingCostCheck, countValue);

            JnuqrzBPyUP.Text = StringToLabelText(stationCashReportDTO.IntermediaryFeePaidCheck, stationCashReportDTO.IntermediaryFeePaidMakeup);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.IntermediaryFeePaidMakeup, countValue);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.IntermediaryFeePaidCheck, countValue);

            p7QqrTQO7jx.Text = StringToLabelText(stationCashReportDTO.ReturnGoodsPaymentCheck, stationCashReportDTO.ReturnGoodsPaymentMakeup);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.ReturnGoodsPaymentMakeup, countValue);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.ReturnGoodsPaymentCheck, countValue);

            QdZqrO7pCEF.Text = IntToLabelText(stationCashReportDTO.OtherExpenditureMakeup);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.OtherExpenditureMakeup, countValue);

            // Paid total, built from fifteen amounts like the payable total.
            aBdqrE9P4r9.Text = IntToLabelText(countValue);


            //调拨总款
            KOjq5B1EsoT.Text = IntToLabelText(stationCashReportDTO.FundsTurnedOver);

            //昨日结余
            arIqrWeKGjd.Text = IntToLabelText(stationCashReportDTO.PreviousBalance);
            //当日结余
            f6Hqrhe0NQY.Text = IntToLabelText(stationCashReportDTO.CurrentBalance);


            // The view is picked in order. When rEZqNzWOg0m is false and the station has a submit
            // time, the report counts as submitted. The read-only panel is shown and both submit
            // buttons are hidden.
            if (!rEZqNzWOg0m && (stationCashReportDTO.StationSubmitTime != null))
            {
                XJUq54N6GKa.Visible = false;
                VKQq5WJ9aau.Visible = true;

                //直接提交按钮
                pMCqrp0F4IL.Visible = RxXqreFs2k7.Visible = false;

                // The message date comes from mpsqNojL4IC.ReportDate, not from the DTO being
                // bound.
                GOjq5OLysL9.Text = String.Format(Lang.UCDailyCashReport_tool_Submit_CashRegisterMessageAreSureSubimit, mpsqNojL4IC.ReportDate);
                GOjq5OLysL9.Visible = true;
            }
            else if (!rEZqNzWOg0m && (kVdqNlKqtNS != null) && (stationCashReportDTO.ReportDate != null))
            {
                //不可以修改
                XJUq54N6GKa.Visible = true;
                // Reached only when rEZqNzWOg0m is false, there is no submit time, kVdqNlKqtNS is
                // set and the DTO has a report date.
                VKQq5WJ9aau.Visible = false;


                // A null balance is treated like a non-negative one, so the tip is closed in both
                // cases.
                if ((stationCashReportDTO.CurrentBalance == null) || (stationCashReportDTO.CurrentBalance >= 0))
                {
                    //余额不为负时关闭提示
                    if (RkLqNFgQi1p != null)
                    {
                        // The tip is closed only if it exists and is open; a null or hidden tip is
                        // left as it is.
                        if (RkLqNFgQi1p.Visible)
                        {
                            // Closing the tip when the balance is zero or more means a tip from an
                            // earlier negative bind does not stay on screen.
                            RkLqNFgQi1p.Close();
                        }
                    }
                }
                else
                {
                    //余额为负时显示提示
                    ShowNegativeBalanceTip();
                }
            }
            else
            {
                // Every other case hides XJUq54N6GKa. VKQq5WJ9aau is not touched here, so it keeps
                // the visibility set by an earlier bind.
                XJUq54N6GKa.Visible = false;
            }
        }

        #endregion

        #region 调拨请求

        /// <summary>
        /// Binds the DTO to the adjust-item controls and shows the inflow and outflow totals for
        /// the report date.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void BindCurrentDailyAdjustItem(StationCashReportDTO stationCashReportDTO)
        {
            // Mock runs before the null check, as in BindCurrentDailyCashReport.
            Mock();

            // A null DTO leaves the child controls and labels with their earlier values.
            if (stationCashReportDTO == null)
            {
                return;
            }

            //绑定数据源
            foreach (Control control in oStqrCRf9Dg.Controls)
            {
                // The exact-type test skips subclasses of UCDailyCashReportAdjustItem. Only direct
                // children of oStqrCRf9Dg are visited, so controls nested deeper are not bound.
                if (control.GetType() == typeof(UCDailyCashReportAdjustItem))
                {
                    UCDailyCashReportAdjustItem uc = control as UCDailyCashReportAdjustItem;
                    // Each matching child gets the same DTO instance.
                    uc.StationCashReportDTO = stationCashReportDTO;
                }
            }

            //日期
            QpbqrBfAQtj.Text = stationCashReportDTO.ReportDate != null ? stationCashReportDTO.ReportDate.Value.ToString("yyyy-MM-dd") : "";

            decimal? countValue;

            // The inflow total adds four adjust fields: consignment revenue, reconsignment
            // revenue, other revenue makeup and funds supplement.
            countValue = null;
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.ConsignmentRevenueAdjust, countValue);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.ReconsignmentRevenueAdjust, countValue);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.OtherRevenueMakeup, countValue);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.FundsSupplement, countValue);

            // The total is passed to the format string as a nullable decimal. If no amount was
            // added and the total stays null, the placeholder is formatted as empty.
            tVyq5o7tiVI.Text = string.Format(Lang.UCDailyCashReport_lbInflowQuantify_Format, countValue);

            // The outflow total restarts from null and adds six adjust or makeup fields, then
            // FundsTurnedOver.
            countValue = null;
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.ConsignmentExpenditureAdjust, countValue);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.ReconsignmentExpenditureAdjust, countValue);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.PickUpExpenditureAdjust, countValue);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.LoadingExpenditureAdjust, countValue);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.OutsourcingExpenditureAdjust, countValue);
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.OtherExpenditureMakeup, countValue);

            //调拨总款
            countValue = SetControlStyle.CalculateToDecimal(stationCashReportDTO.FundsTurnedOver, countValue);

            // Outflow text is built the same way as the inflow text.
            Xa9q5ltqE9i.Text = string.Format(Lang.UCDailyCashReport_lbOutflowQuantify_Format, countValue);
        }

        #endregion

        /// <summary>
        /// 加载数据-日结+调结+调拨
        /// </summary>
        /// <param name="stationCashReportDTO">站点日结模块对象</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void LoadData(StationCashReportDTO stationCashReportDTO)
        {
            // The argument only gates the loads. The three calls below use the date in
            // j9IqNj75SwG, not the DTO.
            if (stationCashReportDTO == null)
            {
                return;
            }

            //直接读取日记账
            DirectlyGetCashReport(j9IqNj75SwG, null);

            // The cash report is requested first, then the daily adjustments, then the month list.
            // The month list is keyed by the year and month of u3WqrMhOuGE.SelectDate, not by
            // j9IqNj75SwG.
            QueryDailyAdjust(j9IqNj75SwG);

            //日结查询
            QueryDailyCashReport(u3WqrMhOuGE.SelectDate.Year, u3WqrMhOuGE.SelectDate.Month);
        }

        #region 日查询

        /// <summary>
        ///     日报搜索-清空选项
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClearDailyCashReportQueryAndAmount()
        {
            // 设置未选中效果
            foreach (Label control in TCFqbSt9itx.Controls.OfType<Label>())
            {
                // Every label directly inside TCFqbSt9itx is hidden except AFZqba5tkuw.
                // AFZqba5tkuw stays visible because its Top is the row the other captions align
                // to.
                if (control != AFZqba5tkuw)
                {
                    control.Visible = false;
                }
            }
            //重置单一选中效果
            switch (MldqNArT6Yi)
            {
                //揽件
                case DailyCashReportItemType.DomesticExpress:
                    // For domestic express, six column captions are placed. Labels such as
                    // lAWqbrPBrQZ are shared between item types, and each type moves them over its
                    // own columns.
                    ModifyStationAmountCaption(qtQqbHagtqN, lAWqbrPBrQZ);
                    ModifyStationAmountCaption(GL9qbuIIVM3, cpVqbNLMDqQ);
                    ModifyStationAmountCaption(BOxqbMajHMd, zSAqbQ4lVoU);
                    ModifyStationAmountCaption(DaGqb3LdBVL, dhiqbteSTRj);
                    ModifyStationAmountCaption(NMGqbp7HeCv, cHCqbmpmi9e);
                    ModifyStationAmountCaption(GAWqb1HrpKW, FvxqbUvJWAV);
                    break;
                //补录收入
                case DailyCashReportItemType.InMakeup:
                    // The makeup-income view places four captions, two of them on labels also used
                    // by the express view.
                    ModifyStationAmountCaption(JEFqbBBVCbh, lAWqbrPBrQZ);
                    ModifyStationAmountCaption(oZaqbIZI5ZO, FvxqbUvJWAV);
                    ModifyStationAmountCaption(JAJqbXF8i4l, rD7qbZgEi9w);
                    ModifyStationAmountCaption(U76qbfiCI5b, eEWqbkYQk8L);
                    break;
                //派件转网点
                case DailyCashReportItemType.ReconsignmentToken:
                    // Reconsignment places only two captions. Any item type not listed in this
                    // switch shows no captions beyond AFZqba5tkuw.
                    ModifyStationAmountCaption(qtQqbHagtqN, lAWqbrPBrQZ);
                    ModifyStationAmountCaption(Ckjqbx9ceUn, cpVqbNLMDqQ);
                    break;
                //代投件应收
                case DailyCashReportItemType.PickUp:
                    // The pick-up view places six captions; Loading below uses four of the same
                    // pairs.
                    ModifyStationAmountCaption(tqCqbWL5fJA, lAWqbrPBrQZ);
                    ModifyStationAmountCaption(XeTqbdUQi0a, cpVqbNLMDqQ);
                    ModifyStationAmountCaption(T9fqbiw19jc, zSAqbQ4lVoU);
                    ModifyStationAmountCaption(FCKqbh9uECn, HsaqbvsageO);
                    ModifyStationAmountCaption(hJGqbcjGyN2, Glaqbwn69iG);
                    ModifyStationAmountCaption(O0kqb0XCXP4, fsaqbLkha8T);
                    break;
                //集中派件转网点
                case DailyCashReportItemType.Loading:
                    // Loading reuses four of the pick-up column and label pairs.
                    ModifyStationAmountCaption(tqCqbWL5fJA, lAWqbrPBrQZ);
                    ModifyStationAmountCaption(XeTqbdUQi0a, cpVqbNLMDqQ);
                    ModifyStationAmountCaption(FCKqbh9uECn, HsaqbvsageO);
                    ModifyStationAmountCaption(hJGqbcjGyN2, Glaqbwn69iG);
                    break;
                //外发件支款
                case DailyCashReportItemType.Outsourcing:
                    // Outsourcing places a single caption on cpVqbNLMDqQ.
                    ModifyStationAmountCaption(Ckjqbx9ceUn, cpVqbNLMDqQ);
                    break;
            }
        }

        /// <summary>
        ///     修改站点金额标题
        /// </summary>
        /// <param name="inputCol">当前列</param>
        /// <param name="inputLabel">当前为的标题label</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ModifyStationAmountCaption(DataGridViewColumn inputCol, Label inputLabel)
        {
            // A column that is not displayed leaves its label hidden, as the clearing step set it.
            if (inputCol.Displayed)
            {
                inputLabel.Visible = true;
                // With cutOverflow false, a column that is only partly scrolled into view still
                // gives its full rectangle, so the caption keeps the full column width.
                Rectangle rectangle = jNCqbn3KOGI.GetColumnDisplayRectangle(inputCol.Index, false);
                inputLabel.Width = rectangle.Width;
                // The label is shifted 15 pixels right of the column edge and set on AFZqba5tkuw's
                // row. For example, a column at Left 120 and Width 80 gives a label at x 135 that
                // is 80 wide.
                inputLabel.Location = new Point(rectangle.Left + 15, AFZqba5tkuw.Top);
            }
        }

        /// <summary>
        ///     重置控件报表显示值
        /// </summary>
        /// <param name="inputValue">输入的值</param>
        /// <param name="inputControlDetail">输入的控件</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ModifyControlToValue(object inputValue, Label inputControlDetail)
        {
            // The value is formatted through the Lang resource pattern, so the caption layout
            // lives in the resource, not in code.
            inputControlDetail.Text = string.Format(Lang.UCDailyCashReport_tool_Controls_ResetLabelBackgroundValue, inputValue);
        }

        #endregion

        #region 日报查询

        /// <summary>
        ///     代投件应收报表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DailyCashReportStationPickUpReport()
        {
            // Without QigqNTcNuMs there is no staff id to query by, so the grid and title stay as
            // they are.
            if (QigqNTcNuMs == null)
            {
                return;
            }
            // An empty list clears old rows before the new request, and the loading state is
            // switched on until data arrives.
            jNCqbn3KOGI.DataSource = new List<object>();
            jNCqbn3KOGI.IsShowLoading = true;

            // formatMessage stays null for any item type the switch does not handle. string.Format
            // then writes that part of the title as empty, and no request is made.
            string formatMessage = null;

            // Each case names the list in the title and starts one query for the staff id and the
            // date in j9IqNj75SwG.
            switch (MldqNArT6Yi)
            {
                //本日揽件报表
                case DailyCashReportItemType.DomesticExpress:
                    // Express and makeup income use the same consignment query and differ only in
                    // the NoteStationType passed.
                    formatMessage = Lang.UCDailyCashReport_lbExpressBillStationManagerList;
                    GetStationConsignmentDataCheckListByDateAndStaff(QigqNTcNuMs.StaffId, j9IqNj75SwG, null,
                        NoteStationType.ConsignmentStation,null);
                    break;
                //补录收入报表
                case DailyCashReportItemType.InMakeup:
                    formatMessage = Lang.UCDailyCashReport_lbInMakeupManagerList;
                    // MakeUpStation selects the makeup-income rows from the same query used for
                    // express.
                    GetStationConsignmentDataCheckListByDateAndStaff(QigqNTcNuMs.StaffId, j9IqNj75SwG, null,
                        NoteStationType.MakeUpStation,null);
                    break;
                //转网点-接单日别
                case DailyCashReportItemType.ReconsignmentToken:
                    formatMessage = Lang.UCDailyCashReport_lbReconsignmentTokenManagerList;
                    // Reconsignment is queried with no station type, unlike the two consignment
                    // cases.
                    GetStationReconsignmentDataCheckListByDateAndStaff(QigqNTcNuMs.StaffId, j9IqNj75SwG, null,
                        null,null);
                    break;
                //代投件应收报表
                case DailyCashReportItemType.PickUp:
                    formatMessage = Lang.UCDailyCashReport_lbPickUpManagerList;
                    // The pick-up settlement list and the loading list below use the same argument
                    // shape.
                    GetStationPickUpSettlementDataCheckListByDateAndStaff(QigqNTcNuMs.StaffId, j9IqNj75SwG, null, null,null);
                    break;
                //集中派件转网点报表
                case DailyCashReportItemType.Loading:
                    formatMessage = Lang.UCDailyCashReport_lbLoadingManagerList;
                    GetStationLoadingDataCheckListByDateAndStaff(QigqNTcNuMs.StaffId, j9IqNj75SwG, null, null,null);
                    break;
                //外发件支款
                case DailyCashReportItemType.Outsourcing:
                    formatMessage = Lang.UCDailyCashReport_lbOutsourcingManagerList;
                    GetStationOutsourcingDataCheckListByDateAndStaff(QigqNTcNuMs.StaffId, j9IqNj75SwG, null,null);
                    break;
            }
            // The title shows the staff name, the date from j9IqNj75SwG and the list name picked
            // above.
            QpbqrBfAQtj.Text = string.Format(Lang.UCDailyCashReport_lbStaffAndTime_Format, QigqNTcNuMs.StaffName, j9IqNj75SwG, formatMessage);
        }

        #endregion
    }
}
