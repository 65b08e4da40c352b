/*
 * Reads a station cash report's figures as null-safe decimal totals and handles the replies to
 * asynchronous lookups for this control. Each amount helper adds up a report's paired Check and
 * Makeup nullable fields and counts a missing value as zero. The date helpers choose which report
 * date a row uses. On the query path, the project cash group reply stores the custom revenue and
 * expenditure name lists on the owning control and then requests the report list. That reply goes
 * to onReportSearched, which passes the list on or shows an error. The occupancy reply records who
 * holds the document before calling QueryData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    public partial class UCCashBudgetSolutionControl : UCContentControl
    {
        /// <summary>
        /// Passes ReportDate through unchanged, so a null report date stays null.
        /// </summary>
        private static DateTime? reportDateOf(StationCashReportDTO c)
        {
            return c.ReportDate;
        }

        /// <summary>
        /// Uses SummaryReportDate when it is set. Otherwise it falls back to ReportDate only if the
        /// station has a submit time. For example, with no summary date, a submit time present and
        /// a ReportDate of D, the result is D; with no submit time, the result is null.
        /// </summary>
        private static DateTime? summaryReportDateOf(StationCashReportDTO c)
        {
            if (c.SummaryReportDate != null)
                return c.SummaryReportDate;

            return c.StationSubmitTime == null ? null : c.ReportDate;
        }

        /// <summary>
        /// Returns the same value as reportDateOf.
        /// </summary>
        private static DateTime? orderReportDateOf(StationCashReportDTO c)
        {
            return c.ReportDate;
        }

        /// <summary>
        /// Adds the supplement makeup to the spot pay check and makeup. For example, makeup 100,
        /// check null and supplement 20 give 120.
        /// </summary>
        private static decimal consignSpotPayOf(StationCashReportDTO c)
        {
            return (c.ConsignmentSpotPayMakeup == null ? 0 : c.ConsignmentSpotPayMakeup.Value) + (c.ConsignmentSpotPayCheck == null ? 0 : c.ConsignmentSpotPayCheck.Value) + (c.ConsignmentSupplementMakeup == null ? 0 : c.ConsignmentSupplementMakeup.Value);
        }

        /// <summary>
        /// Pick-up pay is the check amount plus the makeup amount, with null counted as zero.
        /// </summary>
        private static decimal consignPickUpPayOf(StationCashReportDTO c)
        {
            return (c.ConsignmentPickUpPayCheck == null ? 0 : c.ConsignmentPickUpPayCheck.Value) + (c.ConsignmentPickUpPayMakeup == null ? 0 : c.ConsignmentPickUpPayMakeup.Value);
        }

        /// <summary>
        /// Service charge is the check amount plus the makeup amount, with null counted as zero.
        /// </summary>
        private static decimal serviceChargeOf(StationCashReportDTO c)
        {
            return (c.ServiceChargeCheck == null ? 0 : c.ServiceChargeCheck.Value) + (c.ServiceChargeMakeup == null ? 0 : c.ServiceChargeMakeup.Value);
        }

        private static decimal collectionGoodsPaymentOf(StationCashReportDTO c)
        {
            return (c.CollectionGoodsPaymentCheck == null ? 0 : c.CollectionGoodsPaymentCheck.Value) + (c.CollectionGoodsPaymentMakeup == null ? 0 : c.CollectionGoodsPaymentMakeup.Value);
        }

        /// <summary>
        /// Other revenue is the check amount plus the makeup amount, with null counted as zero.
        /// </summary>
        private static decimal otherRevenueOf(StationCashReportDTO c)
        {
            return (c.OtherRevenueCheck == null ? 0 : c.OtherRevenueCheck.Value) + (c.OtherRevenueMakeup == null ? 0 : c.OtherRevenueMakeup.Value);
        }

        /// <summary>
        /// Adds the same eleven fields that the five revenue helpers above cover, so it always
        /// equals their sum. Custom revenue entries are not included here.
        /// </summary>
        private static decimal revenueOf(StationCashReportDTO c)
        {
            return (c.ConsignmentSpotPayMakeup == null ? 0 : c.ConsignmentSpotPayMakeup.Value) + (c.ConsignmentSpotPayCheck == null ? 0 : c.ConsignmentSpotPayCheck.Value) + (c.ConsignmentPickUpPayCheck == null ? 0 : c.ConsignmentPickUpPayCheck.Value) + (c.ConsignmentPickUpPayMakeup == null ? 0 : c.ConsignmentPickUpPayMakeup.Value) + (c.ServiceChargeCheck == null ? 0 : c.ServiceChargeCheck.Value) + (c.ServiceChargeMakeup == null ? 0 : c.ServiceChargeMakeup.Value) + (c.CollectionGoodsPaymentCheck == null ? 0 : c.CollectionGoodsPaymentCheck.Value) + (c.CollectionGoodsPaymentMakeup == null ? 0 : c.CollectionGoodsPaymentMakeup.Value) + (c.OtherRevenueCheck == null ? 0 : c.OtherRevenueCheck.Value) + (c.OtherRevenueMakeup == null ? 0 : c.OtherRevenueMakeup.Value) + (c.ConsignmentSupplementMakeup == null ? 0 : c.ConsignmentSupplementMakeup.Value);
        }

        /// <summary>
        /// Sums MakeupAmount over the custom revenue list, counting null amounts as zero. A null
        /// list and an empty list both give 0.
        /// </summary>
        private static decimal customRevenueOf(StationCashReportDTO c)
        {
            return c.StationCashMakeupCustomRevenueList == null ? 0 : c.StationCashMakeupCustomRevenueList.Sum(r => customMakeupAmountOf(r));
        }

        private static decimal vehicleCostOf(StationCashReportDTO c)
        {
            return (c.VehicleCostCheck == null ? 0 : c.VehicleCostCheck.Value) + (c.VehicleCostMakeup == null ? 0 : c.VehicleCostMakeup.Value);
        }

        private static decimal pickUpCostOf(StationCashReportDTO c)
        {
            return (c.PickUpCostCheck == null ? 0 : c.PickUpCostCheck.Value) + (c.PickUpCostMakeup == null ? 0 : c.PickUpCostMakeup.Value);
        }

        private static decimal reconsignmentCostOf(StationCashReportDTO c)
        {
            return (c.ReconsignmentCostCheck == null ? 0 : c.ReconsignmentCostCheck.Value) + (c.ReconsignmentCostMakeup == null ? 0 : c.ReconsignmentCostMakeup.Value);
        }

        private static decimal outsourcingCostOf(StationCashReportDTO c)
        {
            return (c.OutsourcingCostCheck == null ? 0 : c.OutsourcingCostCheck.Value) + (c.OutsourcingCostMakeup == null ? 0 : c.OutsourcingCostMakeup.Value);
        }

        private static decimal intermediaryOf(StationCashReportDTO c)
        {
            return (c.IntermediaryFeePaidCheck == null ? 0 : c.IntermediaryFeePaidCheck.Value) + (c.IntermediaryFeePaidMakeup == null ? 0 : c.IntermediaryFeePaidMakeup.Value);
        }

        private static decimal returnGoodsPaymentOf(StationCashReportDTO c)
        {
            return (c.ReturnGoodsPaymentCheck == null ? 0 : c.ReturnGoodsPaymentCheck.Value) + (c.ReturnGoodsPaymentMakeup == null ? 0 : c.ReturnGoodsPaymentMakeup.Value);
        }

        private static decimal otherExpenditureOf(StationCashReportDTO c)
        {
            // Besides the other-expenditure pair, this total includes both handling cost fields,
            // which have no helper of their own here.
            return (c.OtherExpenditureCheck == null ? 0 : c.OtherExpenditureCheck.Value) + (c.OtherExpenditureMakeup == null ? 0 : c.OtherExpenditureMakeup.Value) + (c.HandlingCostCheck == null ? 0 : c.HandlingCostCheck.Value) + (c.HandlingCostMakeup == null ? 0 : c.HandlingCostMakeup.Value);
        }

        /// <summary>
        /// Funds turned over is a single field with no check and makeup pair.
        /// </summary>
        private static decimal turnedOverOf(StationCashReportDTO c)
        {
            return c.FundsTurnedOver == null ? 0 : c.FundsTurnedOver.Value;
        }

        /// <summary>
        /// Adds seventeen fields, including FundsTurnedOver and the handling cost pair. It
        /// therefore equals the sum of the vehicle, pick-up, reconsignment, outsourcing,
        /// intermediary, return goods, other expenditure and turned-over helpers. Custom
        /// expenditure entries are not included.
        /// </summary>
        private static decimal expenditureOf(StationCashReportDTO c)
        {
            return (c.VehicleCostCheck == null ? 0 : c.VehicleCostCheck.Value) + (c.VehicleCostMakeup == null ? 0 : c.VehicleCostMakeup.Value) + (c.PickUpCostCheck == null ? 0 : c.PickUpCostCheck.Value) + (c.PickUpCostMakeup == null ? 0 : c.PickUpCostMakeup.Value) + (c.ReconsignmentCostCheck == null ? 0 : c.ReconsignmentCostCheck.Value) + (c.ReconsignmentCostMakeup == null ? 0 : c.ReconsignmentCostMakeup.Value) + (c.OutsourcingCostCheck == null ? 0 : c.OutsourcingCostCheck.Value) + (c.OutsourcingCostMakeup == null ? 0 : c.OutsourcingCostMakeup.Value) + (c.HandlingCostCheck == null ? 0 : c.HandlingCostCheck.Value) + (c.HandlingCostMakeup == null ? 0 : c.HandlingCostMakeup.Value) + (c.IntermediaryFeePaidCheck == null ? 0 : c.IntermediaryFeePaidCheck.Value) + (c.IntermediaryFeePaidMakeup == null ? 0 : c.IntermediaryFeePaidMakeup.Value) + (c.ReturnGoodsPaymentCheck == null ? 0 : c.ReturnGoodsPaymentCheck.Value) + (c.ReturnGoodsPaymentMakeup == null ? 0 : c.ReturnGoodsPaymentMakeup.Value) + (c.FundsTurnedOver == null ? 0 : c.FundsTurnedOver.Value) + (c.OtherExpenditureCheck == null ? 0 : c.OtherExpenditureCheck.Value) + (c.OtherExpenditureMakeup == null ? 0 : c.OtherExpenditureMakeup.Value);
        }

        /// <summary>
        /// This helper, otherMakeupAmountOf and customMakeupAmountOf all read MakeupAmount the same
        /// way and map null to zero.
        /// </summary>
        private static decimal makeupAmountOf(StationCashMakeupDTO r)
        {
            return r.MakeupAmount == null ? 0 : r.MakeupAmount.Value;
        }

        private static decimal otherMakeupAmountOf(StationCashMakeupDTO e)
        {
            return e.MakeupAmount == null ? 0 : e.MakeupAmount.Value;
        }

        private static decimal customMakeupAmountOf(StationCashMakeupDTO r)
        {
            return r.MakeupAmount == null ? 0 : r.MakeupAmount.Value;
        }

        /// <summary>
        /// Handles the reply to a report search.
        /// </summary>
        private void onReportSearched(bool isSuccessful, CMessage msg, List<StationCashReportDTO> cashReportList)
        {
            // The query button is re-enabled before the outcome is checked, so the user can query
            // again after either success or failure.
            btnQuery.Enabled = true;
            if (isSuccessful)
            {
                // On success the loading panel is raised and the cash makeup view is rebuilt from
                // the returned reports.
                panLoading.BringToFront();
                // The list is handed on exactly as received, and nothing else runs in this method
                // after it.
                StationCashReportGetCompleted(isSuccessful, msg, cashReportList);
                return;
            }

            // The result code is read only on the failure path.
            int resultCode = msg.Resut;

            switch (resultCode)
            {
                // Code 503 shows a modal tip instead of the generic error. The tip says the
                // franchise company has expired, its data is locked, and the person in charge must
                // renew it.
                case 503:
                    var stationLeagueForm = new OperateTipForm(
                        "您所在的加盟公司已经过期,数据全部锁定" + System.Environment.NewLine +
                        "继续使用数据录入功能，需要续费您所在的加盟公司" + System.Environment.NewLine +
                        "请联系您的加盟公司负责人进行续费", false, false);
                    stationLeagueForm.ShowDialog(this);
                    return;
                default:
                    // Every other failure code goes to the shared error display along with the
                    // message's tips, business type and contact text.
                    DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, resultCode, msg.ContactMsg);
                    break;
            }
        }

        /// <summary>
        /// Handles the reply to the resource-occupancy lookup. The result code decides whether the
        /// document counts as held by another staff member and whether loading continues.
        /// </summary>
        private void OnGetResourcesOccupiedByPermissions(int resultCode, CMessage msg, ResourcesOccupiedDTO resourceOccupiedDTO)
        {
            switch (resultCode)
            {
                case 200:
                    // A 200 reply with no DTO stops here, so QueryData is not called.
                    if (resourceOccupiedDTO == null)
                        return;

                    // When the holder is the current staff member, the label is hidden and the
                    // document is not treated as occupied. Otherwise the holder's name is shown.
                    // The DTO is stored in both cases.
                    if (resourceOccupiedDTO.StaffId.Equals(StaticDatas.StaffId))
                    {
                        isOccupiedSourece = false;
                        labStaffName.Visible = false;
                        resourcesOccupied = resourceOccupiedDTO;
                    }
                    else
                    {
                        isOccupiedSourece = true;
                        labStaffName.Visible = true;

                        labStaffName.Text = resourceOccupiedDTO.StaffName + "  正在使用此单据...";
                        resourcesOccupied = resourceOccupiedDTO;
                    }

                    // QueryData runs only after isOccupiedSourece and resourcesOccupied are set,
                    // so the query sees the current occupancy.
                    QueryData();
                    return;
                // A 404 reply returns without querying and leaves m_IsQuery unchanged.
                case 404:
                    return;
                // A 409 reply is handled like the case where another staff member holds the
                // document.
                case 409:
                    isOccupiedSourece = true;
                    labStaffName.Visible = true;
                    labStaffName.Text = resourceOccupiedDTO.StaffName + "  正在使用此单据...";
                    resourcesOccupied = resourceOccupiedDTO;

                    QueryData();
                    return;
                default:
                    // Clears m_IsQuery before showing the error, the same way the project cash
                    // group failure path does.
                    m_IsQuery = false;
                    DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
                    break;
            }
        }

        /// <summary>
        /// Holds one project name in cashName and picks the amount for that name from a report's
        /// custom revenue or expenditure list. Only the first matching entry counts. For example,
        /// entries named A with 5 and A with 7 give 5. A missing list, no match or a null amount
        /// gives 0.
        /// </summary>
        private sealed class CashNameFilter
        {
            public string cashName;

            public decimal revenueAmountOf(StationCashReportDTO customDto)
            {
                if (customDto.StationCashMakeupCustomRevenueList == null)
                    return 0;

                // The first lookup only checks that a match exists, and the lookup is repeated to
                // read the amount.
                if (customDto.StationCashMakeupCustomRevenueList.FirstOrDefault(matchesCashName) == null)
                    return 0;

                var amount = customDto.StationCashMakeupCustomRevenueList.FirstOrDefault(matchesCashName).MakeupAmount;
                return amount == null ? 0 : amount.Value;
            }

            public decimal expenditureAmountOf(StationCashReportDTO customDto)
            {
                if (customDto.StationCashMakeupCustomExpenditureList == null)
                    return 0;

                if (customDto.StationCashMakeupCustomExpenditureList.FirstOrDefault(matchesCashName) == null)
                    return 0;

                var amount = customDto.StationCashMakeupCustomExpenditureList.FirstOrDefault(matchesCashName).MakeupAmount;
                return amount == null ? 0 : amount.Value;
            }

            /// <summary>
            /// Gives the same result as expenditureAmountOf because it reads the same expenditure
            /// list.
            /// </summary>
            public decimal otherExpenditureAmountOf(StationCashReportDTO customDto)
            {
                if (customDto.StationCashMakeupCustomExpenditureList == null)
                    return 0;

                if (customDto.StationCashMakeupCustomExpenditureList.FirstOrDefault(matchesCashName) == null)
                    return 0;

                var amount = customDto.StationCashMakeupCustomExpenditureList.FirstOrDefault(matchesCashName).MakeupAmount;
                return amount == null ? 0 : amount.Value;
            }

            /// <summary>
            /// Uses string Equals on MakeupProjectName, so the match is ordinal and case-sensitive,
            /// and a null cashName matches no entry.
            /// </summary>
            public bool matchesCashName(StationCashMakeupDTO custrom)
            {
                return custrom.MakeupProjectName.Equals(cashName);
            }
        }

        /// <summary>
        /// Carries the owning control and the query date range into the callback for the project
        /// cash group lookup.
        /// </summary>
        private sealed class ProjectCashGroupQuery
        {
            public UCCashBudgetSolutionControl owner;
            public DateTime? startQueryTime;
            public DateTime? endQueryTime;

            public void onProjectCashGroupQueried(bool isSuccessful, CMessage msg, List<string> dailyRevenueCustomNameLIst0, List<string> dailyExpenditureCustomNameList0)
            {
                if (isSuccessful)
                {
                    // Both name lists are stored on the owner before the report list is requested.
                    owner.dailyRevenueCustomNameLIst0 = dailyRevenueCustomNameLIst0;
                    owner.dailyExpenditureCustomNameList0 = dailyExpenditureCustomNameList0;

                    // Passes "Verify" as the fifth argument when the owner is in verify mode and
                    // null otherwise, with the same date range as the group query.
                    owner.GetStationCashReportList(owner.stationId, startQueryTime, endQueryTime, null, owner.isVerify ? "Verify" : null, null);
                    return;
                }

                owner.m_IsQuery = false;
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
            }
        }

        /// <summary>
        /// Carries the owner, the date range and isSearch for a cash detail lookup. Both helpers
        /// return CheckAmount, with null mapped to zero.
        /// </summary>
        private sealed class CashDetailQuery
        {
            public UCCashBudgetSolutionControl owner;
            public DateTime? startQueryTime;
            public DateTime? endQueryTime;
            public bool isSearch;

            private static decimal checkAmountOf(StationCashDetailDTO o)
            {
                return o.CheckAmount == null ? 0 : o.CheckAmount.Value;
            }

            private static decimal otherCheckAmountOf(StationCashDetailDTO o)
            {
                return o.CheckAmount == null ? 0 : o.CheckAmount.Value;
            }
        }
    }
}
